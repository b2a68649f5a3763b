/*
 * Runs built console samples as child processes in a temporary folder and checks the text they
 * print or the files they leave behind. Each test calls Run, which starts the sample under script,
 * types the given keys and returns all of its output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

public class ProgramTests
{
    // Each test gets a fresh working folder: the samples' Windows paths are plain file names there.
    readonly string dir = Directory.CreateTempSubdirectory().FullName;

    // Starts a built sample as a user does, under a pseudo-terminal for Console.ReadKey, typing keys.
    string Run(string name, string keys = "\n")
    {
        var p = Process.Start(new ProcessStartInfo("script", $"-qec \"dotnet {AppContext.BaseDirectory}{name}.dll\" /dev/null")
            { WorkingDirectory = dir, RedirectStandardInput = true, RedirectStandardOutput = true });
        p.StandardInput.Write(keys);
        p.StandardInput.Close();
        // Reading output to the end before WaitForExit keeps a full output pipe from blocking the
        // child.
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return output;
    }

    [Fact]
    public void ForAndForeachEachPrintAllElements()
    {
        string pass = string.Concat(new[] { 0, 1, 1, 2, 3, 5, 8, 13 }.Select(n => $"現在の要素は {n} です\r\n")) + "Hit any key...\r\n";
        // Splitting on one full pass gives three parts only when the listing appears twice, once
        // per loop, with one Enter for each prompt.
        Assert.Equal(3, Run("Sample_for_foreach", "\n\n").Split(pass).Length);
    }

    [Fact]
    public void CreateTextAppendsALine()
    {
        Run("Sample_CreateText", "");
        // A second run must add a line rather than replace the file.
        Run("Sample_CreateText", "");
        Assert.Equal(new[] { "AAAAAAAAAAAA", "AAAAAAAAAAAA" }, File.ReadAllLines(Path.Combine(dir, @"C:\FileTest\mydata3.txt")));
    }

    [Fact]
    public void FolderFileCreatesBothAndKeepsAnExistingFile()
    {
        Run("Sample_Folder_file", "");
        Assert.True(Directory.Exists(Path.Combine(dir, @"C:\FileTest")));
        string file = Path.Combine(dir, @"C:\FileTest\test.txt");
        Assert.Equal("", File.ReadAllText(file));
        // Overwriting the file, then running again, shows an existing file is left untouched.
        File.WriteAllText(file, "kept");
        Run("Sample_Folder_file", "");
        Assert.Equal("kept", File.ReadAllText(file));
    }

    [Fact]
    public void ExceptionMessageIsPrinted() =>
        Assert.Contains("Index was outside the bounds of the array.", Run("Sample_Exception"));

    [Fact]
    public void ArrayValueLengthAndRankArePrinted()
    {
        string output = Run("Sample_ArrayLength");
        Assert.Contains("配列の1行1列に格納されている値は4です。", output);
        Assert.Contains("配列の要素の総数は6です。", output);
        Assert.Contains("配列の次元は2です。", output);
    }
}
