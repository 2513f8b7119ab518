/*
 * Checks the printed output of the database sample programs. They run against the SqlServer
 * program, which SqlServerStandIn starts once for this class as an xUnit class fixture and kills
 * afterwards. Every test shares that one database, so an update made by one test can show up in
 * another.
 */
extern alias p001_part;
extern alias p004_part;
extern alias p014_part;
extern alias p015_part;
extern alias p019_part;
extern alias p021_part;
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Xunit;

// Starts the SQL Server stand-in where App.config points, and stops it after the database tests.
public class SqlServerStandIn : IDisposable
{
    readonly Process server = Process.Start(new ProcessStartInfo("mono", "stubs/SqlServer/bin/Debug/net48/SqlServer.exe")
        { WorkingDirectory = ProgramTests.Root, UseShellExecute = false, RedirectStandardOutput = true });

    /// <summary>
    /// Blocks until the server prints its "Listening on" line, so no test connects before the
    /// listener has started.
    /// </summary>
    public SqlServerStandIn() { server.StandardOutput.ReadLine(); }

    public void Dispose() { server.Kill(); }
}

public class DatabaseTests : IClassFixture<SqlServerStandIn>
{
    /// <summary>
    /// The rows both customer readers must print; NEWCO is absent because the insert test deletes
    /// it again.
    /// </summary>
    const string Customers = "BLUEH Blue Harbour Foods Bergen\nGREEM Green Meadow Dairy Lyon\nOLDMI Old Mill Bakery York\n";

    [Fact]
    public void WritesTheChangedStockBack()
    {
        string output = ProgramTests.Run("", null, () => p001_part::Module.main());
        // The pattern also requires exactly one updated row; the captured stock must then read one
        // higher, for example 5 becoming 6, when p019_part lists the products.
        int before = int.Parse(Regex.Match(output, "^Before: 1 Rye Bread (\\d+)\nRows updated: 1\n$").Groups[1].Value);
        Assert.StartsWith("1 Rye Bread " + (before + 1) + "\n", ProgramTests.Run("", null, () => p019_part::Module.main()));
    }

    [Fact]
    public void InsertsCountsAndDeletesACustomer()
    {
        Assert.Equal("Rows inserted: 1\nCustomers: 4\nRows deleted: 1\n", ProgramTests.Run("", null, () => p004_part::Module.main()));
    }

    [Fact]
    public void ReadsCustomersThroughADataReader()
    {
        Assert.Equal(Customers, ProgramTests.Run("", null, () => p014_part::Module.main()));
    }

    [Fact]
    public void FillsADataSetWithCustomers()
    {
        Assert.Equal(Customers, ProgramTests.Run("", null, () => p015_part::Module.main()));
    }

    [Fact]
    public void ReadsProductsBackFromADataTable()
    {
        // Rye Bread's stock is matched loosely because the update test may already have raised it.
        Assert.Matches("^1 Rye Bread \\d+\n2 Goat Cheese 0\n3 Smoked Salmon 12\n$", ProgramTests.Run("", null, () => p019_part::Module.main()));
    }

    [Fact]
    public void ReadsOnlyProductsInStock()
    {
        Assert.Matches("^1 Rye Bread \\d+\n3 Smoked Salmon 12\n$", ProgramTests.Run("", null, () => p021_part::Module.main()));
    }
}
