using System;
using SharedSamples;

/// <summary>
/// Module is the entry point for the caller sample
/// </summary>
class Module
{
    [System.Runtime.CompilerServices.MethodImplAttribute(
        System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern UInt32 _mainCRTStartup();

    public static int Main() { return main(); }

    /// <summary>
    /// Get the string from SharedComponent and display it
    /// </summary>
    public static int main()
    {
        SharedComponent cls = new SharedComponent();

        try
        {
            Console.WriteLine(cls.GetInfo());
        }
        catch(Exception e)
        {
            // The caught exception is printed whole, so its type and message appear in place of
            // the info text.
            Console.WriteLine("\nException occurred: {0}\n", e);
        }
        Console.Write("\nPress Enter to exit...");
        // Blocks until Enter is pressed so the window stays open to show the output.
        Console.Read();
        // Returns 0 even when the call failed; errors appear only in the printed text.
        return 0;
    }
}
