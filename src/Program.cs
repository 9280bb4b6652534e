/*
 * Builds two ten-element random arrays with different ranges, shows one element the user picks,
 * then adds, subtracts and multiplies through the first processor, pausing for Enter between
 * steps.
 */
using System;

namespace pr_32_prakt16_4_OAP_Selrerel.Arrays
{
    class Program
    {
        static void Main(string[] args)
        {
            ArrayProcessor processorOne = new ArrayProcessor();
            ArrayProcessor processorTwo = new ArrayProcessor();
            processorOne.Length = 10;
            processorOne.MinValue = 20;
            processorOne.MaxValue = 33;
            processorTwo.Length = 10;
            processorTwo.MinValue = 5;
            processorTwo.MaxValue = 18;
            int[] One = new int[processorOne.Length];
            int[] Two = new int[processorTwo.Length];


            processorOne.FillRandom(One, processorOne.Length, processorOne.MinValue, processorOne.MaxValue);
            processorTwo.FillRandom(Two, processorTwo.Length, processorTwo.MinValue, processorTwo.MaxValue);
            try
            {
                Console.Write("индекс элемента = ");
                // Input that is not a number, falls outside short's range, or is an index outside
                // 0 to 9 all reach the catch below.
                short index = short.Parse(Console.ReadLine());
                Console.WriteLine("One[{0}]={1}", index, One[index]);
            }
            catch
            {
                Console.WriteLine("индекс элемента выходит за рамки массива");
            }
            Console.WriteLine("Сложение: ");
            processorOne.Add(One, Two);
            Console.ReadLine();
            Console.WriteLine("Вичитание: ");
            // Add already changed One in place, so subtracting Two brings back the random values:
            // 25 plus 7 gives 32, and 32 minus 7 gives 25 again.
            processorOne.Subtract(One, Two);
            Console.ReadLine();
            Console.WriteLine("Умножение: ");
            // Doubles those values, so 25 prints as 50.
            processorOne.Multiply(One, 2);
            Console.ReadLine();
        }
    }
}
