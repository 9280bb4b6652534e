using System;

namespace pr_32_prakt16_4_OAP_Selrerel.Arrays
{
    class Program
    {
        static void Main(string[] args)
        {
            ArrayProcessor z = new ArrayProcessor();
            ArrayProcessor a = new ArrayProcessor();
            z.Length = 10;
            z.MinValue = 20;
            z.MaxValue = 33;
            a.Length = 10;
            a.MinValue = 5;
            a.MaxValue = 18;
            // One gets 20..32 and Two gets 5..17, so every One minus Two stays positive.
            int[] One = new int[z.Length];
            int[] Two = new int[a.Length];


            z.FillRandom(One, z.Length, z.MinValue, z.MaxValue);
            // Two Random objects made back to back on .NET Framework can share a time seed, giving
            // both arrays the same offsets.
            a.FillRandom(Two, a.Length, a.MinValue, a.MaxValue);
            try
            {
                Console.Write("индекс элемента = ");
                // A non-number, a value outside short, or an index outside 0..9 all fall into the
                // catch below.
                short tpIndex = short.Parse(Console.ReadLine());
                Console.WriteLine("One[{0}]={1}", tpIndex, One[tpIndex]);
            }
            catch
            {
                Console.WriteLine("индекс элемента выходит за рамки массива");
            }
            Console.WriteLine("Сложение: ");
            z.Add(One, Two);
            Console.ReadLine();
            Console.WriteLine("Вичитание: ");
            z.Subtract(One, Two);
            Console.ReadLine();
            Console.WriteLine("Умножение: ");
            z.Multiply(One, 2);
            Console.ReadLine();
        }
    }
}
