/*
 * Runs Program.Main with console output captured and checks the printed text and P's final slots,
 * then checks that calling InitializeRuntime and CreateArrays again keeps the same P and D objects
 * with unchanged slots.
 */
using System;
using System.IO;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void MainPrintsTheSecondsAndEndsAtTheLastOrdering()
    {
        var output = new StringWriter();
        var standardOutput = Console.Out;
        Console.SetOut(output);
        try
        {
            c.Program.Main();
        }
        finally
        {
            Console.SetOut(standardOutput);
        }

        var p = JohnTrotAlg.JohnTrotAlg.P;
        var d = JohnTrotAlg.JohnTrotAlg.D;
        // \A and \z anchor the whole output, so it must be exactly one two-decimal number and one
        // line end.
        Assert.Matches(@"\A\d+\.\d{2}\r?\n\z", output.ToString());
        Assert.Equal(new[] { 12, 2, 1, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }, p.NullBasedArray);

        var pSlots = (int[])p.NullBasedArray.Clone();
        var dSlots = (int[])d.NullBasedArray.Clone();
        JohnTrotAlg.JohnTrotAlg.InitializeRuntime();
        JohnTrotAlg.JohnTrotAlg.CreateArrays();
        Assert.Same(p, JohnTrotAlg.JohnTrotAlg.P);
        Assert.Same(d, JohnTrotAlg.JohnTrotAlg.D);
        Assert.Equal(pSlots, p.NullBasedArray);
        Assert.Equal(dSlots, d.NullBasedArray);
    }
}
