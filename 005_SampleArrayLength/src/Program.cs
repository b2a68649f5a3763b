/*
 * Fills a 2-by-3 integer array row by row with 0 through 5, then prints one element, the total
 * element count and the number of dimensions, and waits for a key.
 */
using System;

namespace Sample_ArrayLength
{
    class Program
    {
        /// <summary>
        /// Filling row by row makes a[1,1] = 1*3+1 = 4; Length counts all 6 elements across both
        /// dimensions, and Rank reports 2.
        /// </summary>
        static void Main(string[] args)
        {
            // 要素数が2行3列の2次元配列を宣言
            int[,] a = new int[2, 3];

            // 格納する値を初期化
            int num = 0;

            // 0から2に1ずつ加算しながら2回繰り返す
            for (int i = 0; i < 2; ++i)
            {
                // 0から3に1ずつ加算しながら3回繰り返す
                for (int j = 0; j < 3; ++j)
                {
                    // 配列に値を代入
                    a[i, j] = num;

                    // 格納する値を1増やす
                    num++;
                }
            }

            // 配列の1行1列に格納されている値を出力
            Console.WriteLine("配列の1行1列に格納されている値は{0}です。", a[1, 1]);

            // 配列の要素の総数を出力
            Console.WriteLine("配列の要素の総数は{0}です。", a.Length);

            // 配列の次元を出力
            Console.WriteLine("配列の次元は{0}です。", a.Rank);

            // キー入力待ち
            Console.ReadKey();
        }
    }
}
