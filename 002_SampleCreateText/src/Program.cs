/*
 * Appends one text line to a fixed file path, creating the file when it is absent.
 */
using System.IO;
using System.Text;
namespace Sample_CreateText
{
    class Program
    {
        static void Main(string[] args)
        {
            // The folder must already exist, since only the file is created.
            StreamWriter sw = new StreamWriter(@"C:\FileTest\mydata3.txt", true, Encoding.Default);
            sw.WriteLine("AAAAAAAAAAAA");
            // Closing flushes the buffered line to disk, and skipping it can leave the file
            // unchanged.
            sw.Close();
        }
    }
}
