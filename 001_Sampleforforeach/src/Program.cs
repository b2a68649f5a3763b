/*
 * Prints every element of a fixed integer array twice, once with an indexed for loop and once with
 * foreach, waiting for a keypress after each pass.
 */
using System;

namespace Sample_for_foreach
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] elements = new int[] { 0, 1, 1, 2, 3, 5, 8, 13 };

            /// for文による繰り返し処理
            for (int i = 0; i < elements.Length; i++)
            {
                Console.WriteLine("現在の要素は {0} です", elements[i]);
            }
            Console.WriteLine("Hit any key...");
            Console.ReadKey();


            /// foreach文による繰り返し処理
            foreach (int element in elements)
            {
                // Prints the same eight values in the same order as the indexed loop, without an
                // index variable.
                Console.WriteLine("現在の要素は {0} です", element);
            }
            Console.WriteLine("Hit any key...");
            Console.ReadKey();
        }
    }
}
