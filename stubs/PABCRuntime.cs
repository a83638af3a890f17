// A small working replacement for the Pascal runtime's modules PABCSystem, PABCExtensions and
// __RedirectIOMode, which no registry serves. It holds only the members that src/1b.cs calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace PABCSystem
{
    public static class PABCSystem
    {
        /// <summary>
        /// Settings of the runtime; Add throws on a key already there.
        /// </summary>
        public static Dictionary<string, string> __CONFIG__ = new Dictionary<string, string>();

        static Stopwatch Clock = new Stopwatch();

        public static void __InitModule__()
        {
            Clock.Start();
        }

        public static void __FinalizeModule__()
        {
            Console.Out.Flush();
        }

        /// <summary>
        /// Whole milliseconds since __InitModule__ started the runtime.
        /// </summary>
        public static int Milliseconds()
        {
            return (int)Clock.ElapsedMilliseconds;
        }

        public static void Writeln(string s)
        {
            Console.Out.WriteLine(s);
        }

        /// <summary>
        /// The value with digits digits after a '.' point, right-aligned in width characters.
        /// </summary>
        public static string FormatValue(double value, int width, int digits)
        {
            return value.ToString("F" + digits, CultureInfo.InvariantCulture).PadLeft(width);
        }
    }
}

namespace PABCExtensions
{
    public static class PABCExtensions
    {
        public static void __InitModule__()
        {
        }
    }
}

namespace __RedirectIOMode
{
    public static class __RedirectIOMode
    {
        public static void __InitModule__()
        {
        }
    }
}
