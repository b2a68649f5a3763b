/*
 * Indexes past a five-element array, prints the caught exception's message, then waits for a
 * keypress.
 */
using System;

namespace Sample_Exception
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                int[] d = { 1, 3, 5, 7, 11 };
                // Valid indexes are 0 to 4, so this throws.
                Console.WriteLine(d[5]);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                Console.ReadKey();
            }
        }
    }
}
