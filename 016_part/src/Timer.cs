/*
 * Runs a repeating timer that prints a greeting each second, while the constructor blocks on
 * console input until 'q' is typed.
 */
using System;
using System.Timers;

class Module
{
    public static int Main() { return main(); }
    public static int main()
    {
        new WaitableTimerSample();
        return 0;
    }
}
public class WaitableTimerSample {
    public WaitableTimerSample()
    {
        System.Timers.Timer t = new System.Timers.Timer();
        t.Elapsed += OnTimer;
        t.Interval = 1000;
        t.Enabled = true;

        System.Console.WriteLine("Press 'q' to quit the sample");
        // Blocking here keeps Main from returning, so ticks keep printing meanwhile; every
        // character read, newlines included, is checked.
        while (System.Console.Read() != 'q') {}
    }

    public void OnTimer(System.Object source, ElapsedEventArgs e) {
        System.Console.WriteLine("Hello World!");
    }
}
