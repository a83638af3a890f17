using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using PABCSystem;
using PABCExtensions;
using __RedirectIOMode;

public class ModuleInfoAttribute : Attribute
{
    public ModuleInfoAttribute(int count, string ns)
    {
        this.count = count; this.Namespace = ns;
    }

    public string Namespace;
    public int count;
}

namespace c
{
    [ModuleInfoAttribute(4,
        "\u0010__RedirectIOMode\u0005Utils\nPABCSystem\u000EPABCExtensions")]
    public class Program
    {

        public static void Main()
        {
            JohnTrotAlg.JohnTrotAlg.InitializeRuntime();
            // The arrays must exist before RunSort writes sentinels and values into them.
            JohnTrotAlg.JohnTrotAlg.CreateArrays();
            JohnTrotAlg.JohnTrotAlg.RunSort();
            PABCSystem.PABCSystem.__FinalizeModule__();
        }
    }
}

namespace JohnTrotAlg
{
    /// <summary>
    /// Алгоритм Джонсона
    /// </summary>
    [SortingAlgorithm]
    public partial class JohnTrotAlg
    {

        /// <summary>
        /// N; loop #2 runs once for each of the N! orderings, here 11! = 39,916,800.
        /// </summary>
        public const int ElementCount = 11;

        /// <summary>
        /// Индекс наибольшего мобильного элемента
        /// </summary>
        public static int CurrentIndex; // Индекс наибольшего мобильного элемента

        /// <summary>
        /// Индекс соседа наибольшего мобильного элемента, отвечающий за направление
        /// </summary>
        public static int Id; // Индекс соседа наибольшего мобильного элемента, отвечающий за направление

        /// <summary>
        /// Затраченное время на выполнение вычислений
        /// </summary>
        public static double Seconds;

        /// <summary>
        /// Перестановка
        /// </summary>
        public static IndexedIntArray P; // Перестановка

        /// <summary>
        /// Направление смены каждого элемента: -1 влево, 1 вправо
        /// </summary>
        public static IndexedIntArray D; // Направление смены каждого элемента

        public static bool IsInitialized;

        public static void DoNothing()
        {
        }

        /// <summary>
        /// Swaps through a temporary; both arguments are refs into the arrays, so the stored
        /// elements change in place.
        /// </summary>
        public static void SWAP(ref int A, ref int B)
        {
            //temp - Начальзначение
            var temp = A; //Присваиваем A
            //V2 - Конечное значение
            A = B; //Меняем B 
            B = temp; //Возвращаем первоначальное значение A
        }

        public static void RunSort()
        {
            for (CurrentIndex = 1; CurrentIndex <= ElementCount; CurrentIndex++) //Начало цикла #1. Цикл до количества элементов
            {
                // Starts from the identity 1..N with every element pointing left, which makes N
                // mobile first.
                P[CurrentIndex] = CurrentIndex; //Присваиваем перестановке значение счетчика
                D[CurrentIndex] = -1; //D - направление смены. -1 означает влево
            } //Конец цикла #1. Цикл до количества элементов 
            //[0],[N+1] - Сентинелы равные N+1
            P[0] = ElementCount + 1; //Сентинел 1 присвоить N + 1
            // The sentinels hold N+1, larger than every real value, so an element at either end
            // that points outward is never mobile and P[CurrentIndex + D[CurrentIndex]] never
            // leaves the array. Example: N=11 gives P[0] = P[12] = 12.
            P[ElementCount + 1] = ElementCount + 1; //Сентинел 2 присвоить N + 1
            while (true) //Начало цикла #2
            {
                // Id stays -1 until some element is found mobile; -1 then means no element can
                // move, which ends the enumeration.
                Id = -1; //Id - изначально присваиваем -1
                for (CurrentIndex = 1; CurrentIndex <= ElementCount; CurrentIndex++) //Начало цикла #3. Цикл до количества перестановки
                {
                    //Условие #1. Id - меньше нуля 
                    if (Id == -1) //Если еще нет мобильных элементов
                    {
                        //Проверка первого наибольшего мобильного случая
                        if ((P[CurrentIndex] > P[CurrentIndex + D[CurrentIndex]])) //Если перестановка на индексе I > чем перестановка [I + направление смены 
                        { //Наблюдаем что элемент мобильный 
                            Id = CurrentIndex; //И присваиваем к Id индекс. Изначально первым вариантом будет элемент с максимальным значением
                        } 
                    } 
                    //Условие #2 Проверка на наибольший мобильный элемент
                    //Получим следующий элемент, хотя бы таковой существует
                    else if ((P[CurrentIndex] > P[CurrentIndex + D[CurrentIndex]]) & (P[CurrentIndex] > P[Id]))
                    {
                        Id = CurrentIndex; //Если найдем наибольший мобильный элемент, то обновляем значение Id
                    }
                } //Конец цикла #3. Цикл до количества перестановки
                //Проверка на достижение наибольшей перестановки
                if ((Id == -1))
                {
                    break; //Если достигли, то завершаем цикл #2
                } 
                //Проверка элементов, которые больше чем наибольший мобильный
                //Переворачиваем все элементы, большие наибольшего мобильного 
                //На противоположное направление.
                for (CurrentIndex = 1; CurrentIndex <= ElementCount; CurrentIndex++) //Начало цикла #4. Цикл до количества перестановки
                {
                    // Only values strictly larger than the moved element change direction; the
                    // moved element and smaller ones keep theirs.
                    if (P[CurrentIndex] > P[Id]) //Если перестановка на индексе I > чем наибольшая мобильная перестановка
                    {
                        D[CurrentIndex] = (-D[CurrentIndex]); //то переворачиваем направление смены для I 
                    } 
                } //Конец цикла #4. Цикл до количества перестановки
                //Обмен наибольшего мобильного элемента и его соседа
                SWAP(ref P.NullBasedArray[Id], ref P.NullBasedArray[Id + D[Id]]);
                // The direction travels with its element, so it is swapped with the same two
                // indices as P. Id + D[Id] is read afresh here, but D[Id] was not flipped in loop
                // #4 because P[Id] is not greater than itself.
                SWAP(ref D.NullBasedArray[Id], ref D.NullBasedArray[Id + D[Id]]);
            } //Конец цикла #2
            // This is the runtime's elapsed milliseconds at this point, divided by 1000 to give
            // seconds.
            Seconds = PABCSystem.PABCSystem.Milliseconds() / 1000d; //Высчитываем время отработки в секундах
            // Prints the seconds with two digits after the decimal point.
            PABCSystem.PABCSystem.Writeln(PABCSystem.PABCSystem.FormatValue(Seconds, 0, 2)); //Округление
        }

        public static void InitializeRuntime()
        {
            // Guards against a second initialization, because __CONFIG__.Add would fail on keys
            // that already exist.
            if (!IsInitialized)
            {
                IsInitialized = true;
                // The locale keys are added before the module initializers run.
                PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
                PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
                __RedirectIOMode.__RedirectIOMode.__InitModule__();
                PABCSystem.PABCSystem.__InitModule__();
                PABCExtensions.PABCExtensions.__InitModule__();
            }
        }

        public static void CreateArrays()
        {
            // Creates each array only when it is absent, so calling this again keeps the existing
            // contents.
            if (P == null)
            {
                P = new IndexedIntArray();
            }

            if (D == null)
            {
                D = new IndexedIntArray();
            }

        }
    }

    public class SortingAlgorithmAttribute : Attribute
    {
    }

    /// <summary>
    /// nullbased_array_in_cs
    /// </summary>
    public sealed partial class IndexedIntArray : IEnumerable<int>
    {
        /// <summary>
        /// Элементы массива с индексами от 0
        /// </summary>
        public int[] NullBasedArray;

        [IndexerName("index")]
        internal int this[int param]
        {
            get
            {
                // The index is used as given; index 0 is a real slot that holds a sentinel.
                return this.NullBasedArray[param];
            }
            set
            {
                NullBasedArray[param] = value;
            }
        }

        public IndexedIntArray()
        {
            // Indices 0..N+1 for N=11 give 13 slots: 1..11 for the permutation and 0 and 12 for
            // the sentinels.
            NullBasedArray = new int[JohnTrotAlg.ElementCount + 2];
        }

        public IndexedIntArray Clone()
        {
            var result = new IndexedIntArray();
            // Copies all 13 slots, sentinels included, into a fresh array.
            System.Array.Copy(this.NullBasedArray, result.NullBasedArray, JohnTrotAlg.ElementCount + 2);
            return result;
        }

        /// <summary>
        /// Compares element by element over all 13 slots; a null operand equals only null.
        /// </summary>
        public static bool operator == (IndexedIntArray a, IndexedIntArray b)
        {
            if (a is null || b is null)
            {
                return a is null && b is null;
            }
            for (var i = 0; i < JohnTrotAlg.ElementCount + 2; i++) 
            {
                if (!(a.NullBasedArray[i] == b.NullBasedArray[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The exact negation of ==, kept as a separate loop with the same 13-slot range.
        /// </summary>
        public static bool operator != (IndexedIntArray a, IndexedIntArray b)
        {
            if (a is null || b is null)
            {
                return !(a is null && b is null);
            }
            for (var i = 0; i < JohnTrotAlg.ElementCount + 2; i++) 
            {
                if (!(a.NullBasedArray[i] == b.NullBasedArray[i]))
                {
                    return true;
                }
            }
            return false;
        }

        public IEnumerator GetEnumerator()
        {
            return NullBasedArray.GetEnumerator();
        }

        IEnumerator<int> IEnumerable<int>.GetEnumerator()
        {
            return ((IEnumerable<int>)NullBasedArray).GetEnumerator();
        }

        void Init()
        {
        }
    }
}
