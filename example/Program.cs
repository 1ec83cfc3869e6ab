// Burns the files named on the command line as a data disc, printing the progress events, grabs
// track 1 back to a file and erases the disc. Usage: Example.exe [--licence=KEY] FILE...
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using MisaFen.StarBurnX;

static class Program
{
    static int Main(string[] args)
    {
        string licence = "";
        if (args.Length > 0 && args[0].StartsWith("--licence="))
        {
            licence = args[0].Substring("--licence=".Length);
            args = args.Skip(1).ToArray();
        }
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: Example.exe [--licence=KEY] FILE...");
            return 2;
        }

        // The registry's part: on Windows the engine's classes are registered when it is installed.
        EngineStandIn.Registration.RegisterAll();

        var engine = new StarBurnX();
        Run("Initialize", () => engine.Initialize(licence));

        var burner = new DataBurner();
        var events = Events<IDataBurnerEvents_Event>(burner);
        events.OnProgress += (written, total) => Console.WriteLine("progress: sector {0} of {1}", written, total);
        events.OnCloseSessionEnd += () => Console.WriteLine("session closed");
        foreach (string file in args)
        {
            Run("AddFile " + file, () => burner.AddFile(Path.GetFullPath(file)));
        }
        Run("Burn", () => burner.Burn(false, "EXAMPLE", "", ""));

        string grabbed = Path.Combine(Path.GetTempPath(), "track1.bin");
        if (Run("GrabTrackAsData 1 to " + grabbed, () => new Grabber().GrabTrackAsData(1, grabbed)))
        {
            Console.WriteLine("grabbed {0} bytes", new FileInfo(grabbed).Length);
        }
        Run("Erase", () => new DiscEraser().Erase(false));
        return 0;
    }

    // What .NET Framework does itself when a handler is added on a COM object: create the event
    // provider that the _Event interface names, with the COM object as its event source.
    static T Events<T>(object comObject)
    {
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
        return (T)Activator.CreateInstance(attribute.EventProvider,
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { comObject }, null);
    }

    static bool Run(string what, Action call)
    {
        try
        {
            call();
            Console.WriteLine("{0}: done", what);
            return true;
        }
        catch (COMException e)
        {
            Console.WriteLine("{0}: failed, {1}", what, (STARBURN_RESULT_CODES)(e.ErrorCode & 0xFFFF));
            return false;
        }
    }
}
