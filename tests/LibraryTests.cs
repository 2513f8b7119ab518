/*
 * Runs Example.Main once and checks each part's line in that shared output; two tests also call a
 * part directly to check a tie and a division by zero.
 */
extern alias p012_part;
extern alias p023_SamplesMathCalculator;
using System;
using Xunit;

// The library parts as the example calls them, and the error paths they check.
public class LibraryTests
{
    /// <summary>
    /// Being static, this runs Main, and so its port 8085 registration, just once however many
    /// tests read Output.
    /// </summary>
    static readonly string Output = ProgramTests.Run("", null, () => Example.Main());

    [Fact]
    public void SortsByAgeAndByName()
    {
        Assert.Contains("003 by age: Cleo Abe\n003 by name: Abe Cleo\n", Output);
    }

    [Fact]
    public void ReadsAVariableOrItsMarker()
    {
        Assert.Contains("006 HOME: " + Environment.GetEnvironmentVariable("HOME") + ", EXAMPLE_UNSET: *Not Set*\n", Output);
    }

    [Fact]
    public void GivesBothCheckMessages()
    {
        Assert.Contains("011 Declarative check for Administrators group passed! Declarative check for Guests group passed!\n", Output);
    }

    [Fact]
    public void MaxKeepsTheFirstOfATie()
    {
        Assert.Contains("012 Max(3, 5) is 5: True\n", Output);
        p012_part::MyType first = new p012_part::MyType(4);
        // With equal values, Max must return the first argument itself, not merely an equal one.
        Assert.Same(first, p012_part::Module.Max(first, new p012_part::MyType(4)));
    }

    [Fact]
    public void GetsTheColoursThroughITest()
    {
        Assert.Contains("017 red yellow blue\n", Output);
    }

    [Fact]
    public void FormatsThroughIFormattable()
    {
        Assert.Contains("020 001234 4D2\n", Output);
    }

    [Fact]
    public void CountsThroughARemotingProxy()
    {
        Assert.Contains("022 CountMe: 1 2\n", Output);
    }

    [Fact]
    public void CalculatesOrRejectsTheOperator()
    {
        Assert.Contains("023 7 + 2: Result: 9\n023 7 - 2: Result: 5\n023 7 * 2: Result: 14\n023 7 / 2: Result: 3\n023 7 % 2: Invalid operator: %\n", Output);
        // A zero divisor is expected to throw rather than print a message as the % case does.
        Assert.Throws<DivideByZeroException>(() => new p023_SamplesMathCalculator::Samples.Math.Calculator.Calc().GetResult(7, '/', 0));
    }

    [Fact]
    public void PrintsTheNewTitle()
    {
        Assert.Contains("Title changes to Example\n", Output);
    }
}
