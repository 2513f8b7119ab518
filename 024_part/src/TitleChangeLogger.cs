/*
 * Writes a console line reporting the new title passed to the handler.
 */
using System;
using Microsoft.VisualC;

[MiscellaneousBits(1)]
class TitleChangeLogger
{
    public static void OnTitleChange(String text)
    {
        // The text replaces {0}; a null text prints as empty.
        Console.WriteLine("Title changes to {0}", text);
    }
}
