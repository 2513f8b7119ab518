/*
 * Runs sample programs in-process with Console input and output redirected and the current folder
 * set to the sample's folder, then checks what they printed or wrote. Parallel test runs are
 * switched off for the whole assembly because Run changes process-wide state, such as the console
 * streams and the current directory, which concurrent tests would overwrite. The timer sample
 * alone runs as a separate mono process.
 */
extern alias p002_HowToSamplesXML;
extern alias p005_HowToSamplesXML;
extern alias p007_part;
extern alias p009_part;
extern alias p013_part;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProgramTests
{
    /// <summary>
    /// Four levels up from the test binaries, the folder that holds the sample folders named in Run
    /// calls.
    /// </summary>
    internal static readonly string Root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../");

    // Starts a program in a folder of the project with the given input; returns what it printed.
    internal static string Run(string folder, TextReader input, Action start)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // Without a given reader, input is empty, so a program calling ReadLine gets null instead
        // of blocking.
        Console.SetIn(input ?? TextReader.Null);
        // Root ends in a slash from "../../../../", so plain concatenation with a folder such as
        // "013_part" gives a valid path.
        Environment.CurrentDirectory = Root + folder;
        start();
        return output.ToString();
    }

    [Fact]
    public void ReadsEachPartThroughItsOwnReader()
    {
        string output = Run("002_HowToSamplesXML", null, () => p002_HowToSamplesXML::HowToSamplesXML.MultipleXmlReaderSample.Main());
        Assert.Contains("customer:\n  name: Ann Smith\n  city: Oslo\nitems:\n  item: Pencil\n  item: Notebook\n", output);
    }

    [Fact]
    public void ReadsXmlFromAStream()
    {
        string output = Run("005_HowToSamplesXML", null, () => p005_HowToSamplesXML::Module.main());
        Assert.Contains("<books>\n<book>\n<title>\n  The Sea Road\n<price>\n  8.99\n<book>", output);
    }

    [Fact]
    public void PrintsSharedInfoAndWaitsForEnter()
    {
        string output = Run("007_part", new StringReader("\n"), () => p007_part::Module.main());
        Assert.Contains("Information only trusted callers should get.\n\nPress Enter to exit...", output);
    }

    [Fact]
    public void WritesTheOrderItRead()
    {
        // Deleting the old file first means the assertion can only pass if this run wrote the
        // file.
        File.Delete(Root + "009_part/bin/PurchaseOrder2.xml");
        Run("009_part/bin", null, () => p009_part::Module.main());
        Assert.Contains("<ItemName>Notebook</ItemName>\n      <UnitPrice>3.20</UnitPrice>\n      <Quantity>2</Quantity>",
            File.ReadAllText(Root + "009_part/bin/PurchaseOrder2.xml"));
    }

    [Fact]
    public void ShowsCurrentCultureAndRegion()
    {
        // Run calls main on this same thread, so the sample sees fr-FR as its current culture.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
        string output = Run("013_part", null, () => p013_part::CultureAndRegion.Main(null));
        Assert.Contains("Culture: fr-FR (French (France))\nRegion: ", output);
    }

    [Fact]
    public void SaysHelloEachSecondUntilQ()
    {
        // A process of its own: the timer goes on firing after main returns.
        ProcessStartInfo start = new ProcessStartInfo("mono", Root + "016_part/bin/Debug/net48/016_part.exe");
        start.UseShellExecute = false;
        start.RedirectStandardInput = start.RedirectStandardOutput = true;
        Process program = Process.Start(start);
        // Leaves enough time for the timer, which fires each second, to print at least once before
        // q is sent.
        Thread.Sleep(1500);
        program.StandardInput.Write("q");
        Assert.True(program.WaitForExit(5000));
        Assert.Contains("Press 'q' to quit the sample\nHello World!\n", program.StandardOutput.ReadToEnd());
    }
}
