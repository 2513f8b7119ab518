// Calls each library part and prints what it gives; hosts HelloServer on loopback.
extern alias p003_part;
extern alias p006_part;
extern alias p008_part;
extern alias p010_AssembliesStrongName;
extern alias p011_part;
extern alias p012_part;
extern alias p017_TestServer;
extern alias p018_SharedSamples;
extern alias p020_StringFormat;
extern alias p022_RemotingSamples;
extern alias p023_SamplesMathCalculator;
extern alias p024_part;
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using MyType = p003_part::MyType;
using HelloServer = p022_RemotingSamples::RemotingSamples.HelloServer;

class Example
{
    /// <summary>
    /// An empty subclass of Test, which Main creates and reaches GetArray on only through ITest.
    /// </summary>
    class Colours : p017_TestServer::TestServer.Test { }

    internal static void Main()
    {
        MyType[] people = { new MyType("Cleo", 29), new MyType("Abe", 41) };
        // The default sort uses MyType's own comparison, which LibraryTests expects to give age
        // order: Cleo (29) before Abe (41).
        Array.Sort(people);
        Console.WriteLine("003 by age: {0} {1}", people[0].Name, people[1].Name);
        // The same array is sorted again with the name comparer, giving Abe before Cleo.
        Array.Sort(people, new p003_part::MyTypeNameComparer());
        Console.WriteLine("003 by name: {0} {1}", people[0].Name, people[1].Name);
        Console.WriteLine("006 HOME: {0}, EXAMPLE_UNSET: {1}", p006_part::Module.GetEnvironmentValue("HOME"), p006_part::Module.GetEnvironmentValue("EXAMPLE_UNSET"));
        p008_part::Car car = new p008_part::Car("red");
        car.Color = "green";
        Console.WriteLine("008 car: {0}", car.Color);
        Console.WriteLine("010 {0}", new p010_AssembliesStrongName::Assemblies.StrongName.Tester());
        Console.WriteLine("011 {0} {1}", p011_part::Module.DeclAdminCheck(), p011_part::Module.DeclGuestCheck());
        p012_part::MyType five = new p012_part::MyType(5);
        // LibraryTests expects True here, meaning Max hands back the five object itself.
        Console.WriteLine("012 Max(3, 5) is 5: {0}", p012_part::Module.Max(new p012_part::MyType(3), five) == five);
        Console.WriteLine("017 {0}", String.Join(" ", ((p017_TestServer::TestServer.ITest)new Colours()).GetArray()));
        Console.WriteLine("018 {0}", new p018_SharedSamples::SharedSamples.SharedComponent().GetInfo());
        // {0} appears twice, so the one MyType(1234) prints as D6, 001234, and as X, 4D2.
        Console.WriteLine(String.Format("020 {0:D6} {0:X}", new p020_StringFormat::StringFormat.MyType(1234)));

        ChannelServices.RegisterChannel(new TcpChannel(new Hashtable { { "port", 8085 }, { "bindTo", "127.0.0.1" } }, null, null), false);
        // SingleCall makes the server create a new HelloServer for every call, yet LibraryTests
        // expects CountMe to give 1 and then 2.
        RemotingConfiguration.RegisterWellKnownServiceType(typeof(HelloServer), "SayHello", WellKnownObjectMode.SingleCall);
        HelloServer hello = (HelloServer)Activator.GetObject(typeof(HelloServer), "tcp://127.0.0.1:8085/SayHello");
        Console.WriteLine("022 CountMe: {0} {1}", hello.CountMe(), hello.CountMe());

        p023_SamplesMathCalculator::Samples.Math.Calculator.Calc calc = new p023_SamplesMathCalculator::Samples.Math.Calculator.Calc();
        // Tries five operators on 7 and 2; LibraryTests expects 9, 5, 14, and 3 from integer
        // division, and "Invalid operator" for %.
        foreach (char op in "+-*/%")
            Console.WriteLine("023 7 {0} 2: {1}", op, calc.GetResult(7, op, 2));
        p024_part::TitleChangeLogger.OnTitleChange("Example");
    }
}
