/*
 * Fills integer arrays with random values and combines them element by element, printing each
 * result. The arithmetic methods loop to the Length field, not the arrays' own sizes, and change
 * the first array in place, so each call works on what the previous one left.
 */
using System;

namespace pr_32_prakt16_4_OAP_Selrerel.Arrays
{
    class ArrayProcessor
    {
        public int Length, MinValue, MaxValue;
        public void FillRandom(int[] a, int n, int lim_min, int lim_max)
        {
            Random r = new Random();
            for (int i = 0; i < n; i++)
            {
                // Next excludes lim_max, so the limits 20 and 33 give values from 20 to 32.
                a[i] = r.Next(lim_min, lim_max);
                Console.Write("{0} ", a[i]);
            }
            Console.ReadLine();
        }
        public void Add(int[] a, int[] b)
        {
            for (int i = 0; i < Length; i++)
            {
                a[i] += b[i];
                Console.Write("{0} ", a[i]);
            }
        }
        public void Subtract(int[] a, int[] b)
        {
            for (int i = 0; i < Length; i++)
            {
                a[i] -= b[i];
                Console.Write("{0} ", a[i]);
            }
        }
        public void Multiply(int[] a, int t)
        {
            for (int i = 0; i < Length; i++)
            {
                a[i] *= t;
                Console.Write("{0} ", a[i]);
            }
        }
    }
}
