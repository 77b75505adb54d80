// Subscribes to the frequency-view control's events and prints what the handlers receive. With no
// registered control on this machine, the COM stand-in in stubs/ComHost plays the control's part:
// it raises Initialized, then LineRemoved for each line name given on the command line.
using System;
using ComHost;
using LIFEFREQVIEWLib;

if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run --project example -- <line name> [<line name> ...]");
    return 1;
}

var control = new ComComponent(typeof(SignalViewerClass));
_ILifeDisplayEvents_Event events = control.Events<_ILifeDisplayEvents_Event>();
events.Initialized += () => Console.WriteLine("Initialized");
events.LineRemoved += name => Console.WriteLine("LineRemoved: " + name);

control.Raise("Initialized");
foreach (string name in args)
    control.Raise("LineRemoved", name);
return 0;
