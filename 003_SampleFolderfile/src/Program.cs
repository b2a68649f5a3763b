/*
 * Makes sure C:\FileTest and an empty test.txt inside it exist, creating each only if it is
 * missing.
 */
using System.IO;

namespace Sample_Folder_file
{
    class Program
    {
        static void Main(string[] args)
        {
            //Create a directory c:/FileTest

            DirectoryInfo dirInfo = new DirectoryInfo(@"C:\FileTest");
            FileInfo newFile;
            if (!dirInfo.Exists)
                dirInfo.Create();
            newFile = new FileInfo(dirInfo.FullName + @"\test.txt");

            if (!newFile.Exists)
                newFile.Create().Dispose();


        }
    }
}
