/*
 * Drives the console program end to end by redirecting Console.In to typed lines and capturing
 * Console.Out, then checks the printed text. Between cuts the text between two markers, and
 * Numbers pulls every signed integer from that slice. One test types index 3 and checks the two
 * ten-value arrays and their combined results, and the other types 10 and expects an error line
 * before printing continues.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace pr_32_prakt16_4_OAP_Selrerel.Arrays
{
    public class ProgramTests
    {
        // Runs Main as the program starts it, typing the given lines, and returns what it prints.
        static string Run(string typed)
        {
            // Saved so the finally block restores the real streams even if Main throws.
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(typed));
                Console.SetOut(output);
                // Main is given one empty args array.
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }
            return output.ToString();
        }

        static int[] Numbers(string text)
        {
            return Regex.Matches(text, @"-?\d+").Select(m => int.Parse(m.Value)).ToArray();
        }

        static string Between(string text, string from, string to)
        {
            // An empty from gives IndexOf 0 and length 0, so the slice starts at the beginning.
            int start = text.IndexOf(from) + from.Length;
            // A null to runs the slice to the end of the text.
            return text.Substring(start, (to == null ? text.Length : text.IndexOf(to)) - start);
        }

        [Fact]
        public void FillsLooksUpAddsSubtractsAndMultiplies()
        {
            // The third typed line supplies the index; the blank lines answer the other reads.
            string output = Run("\n\n3\n\n\n\n");

            int[] filled = Numbers(Between(output, "", "индекс элемента = "));
            Assert.Equal(20, filled.Length);
            // The first ten numbers are array One and the next ten are the second array.
            int[] one = filled.Take(10).ToArray();
            int[] two = filled.Skip(10).ToArray();
            Assert.All(one, v => Assert.InRange(v, 20, 32));
            Assert.All(two, v => Assert.InRange(v, 5, 17));

            Assert.Contains("One[3]=" + one[3] + Environment.NewLine, output);
            Assert.Equal(one.Select((v, i) => v + two[i]), Numbers(Between(output, "Сложение: ", "Вичитание: ")));
            Assert.Equal(one, Numbers(Between(output, "Вичитание: ", "Умножение: ")));
            Assert.Equal(one.Select(v => v * 2), Numbers(Between(output, "Умножение: ", null)));
        }

        [Fact]
        public void IndexOutsideTheArrayPrintsTheErrorLineAndGoesOn()
        {
            string output = Run("\n\n10\n\n\n\n");

            Assert.Contains("индекс элемента выходит за рамки массива" + Environment.NewLine, output);
            Assert.DoesNotContain("One[", output);
            Assert.Contains("Умножение: ", output);
        }
    }
}
