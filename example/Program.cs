// Subscribes to a grid control's events the way the .NET runtime wires them, over the stand-in
// event source in stubs/ (this machine has no COM server), and prints what the handlers receive.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using BeldeRo;
using GridControlStub;

static class Program
{
    /// <summary>
    /// Raises every event argument twice: once with both handlers, then again after ValueChanged is
    /// removed, so the second pass prints only CopyVarLiveLink lines. It then disposes the provider
    /// and prints the source's remaining connection count. A missing or unknown grid name prints
    /// usage and returns 2.
    /// </summary>
    static int Main(string[] args)
    {
        IDisposable provider;
        GridEventSource source;
        Action removeValueChanged;
        // With no arguments the switch sees null and falls to the usage branch.
        switch (args.Length > 0 ? args[0] : null)
        {
            case "ASCOGrid":
                var grid = (_DASCOGridEvents_Event)CreateProvider(typeof(_DASCOGridEvents_Event), out source);
                grid.ValueChanged += ValueChanged;
                grid.CopyVarLiveLink += CopyVarLiveLink;
                // The lambda captures this grid so that the later removal goes through the same
                // provider that added the handler.
                removeValueChanged = () => grid.ValueChanged -= ValueChanged;
                provider = (IDisposable)grid;
                break;
            case "EVBERATabGrid":
                var tabGrid = (_DASCTabGridEvents_Event)CreateProvider(typeof(_DASCTabGridEvents_Event), out source);
                tabGrid.ValueChanged += ValueChanged;
                tabGrid.CopyVarLiveLink += CopyVarLiveLink;
                removeValueChanged = () => tabGrid.ValueChanged -= ValueChanged;
                provider = (IDisposable)tabGrid;
                break;
            default:
                Console.Error.WriteLine("usage: dotnet run --project example -- ASCOGrid|EVBERATabGrid Variable.Attribute=Value|Variable ...");
                return 2;
        }
        RaiseAll(source, args);
        removeValueChanged();
        Console.WriteLine("-- ValueChanged handler removed");
        RaiseAll(source, args);
        provider.Dispose();
        Console.WriteLine($"-- provider disposed: {source.Connections} connections left");
        return 0;
    }

    // The runtime's part: the provider named by the event interface's ComEventInterface attribute,
    // created over the control's connection-point container.
    static object CreateProvider(Type eventInterface, out GridEventSource source)
    {
        // SourceInterface is the interface the source raises. EventProvider is the provider type,
        // which is constructed with the source as its only argument.
        var attribute = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
        source = new GridEventSource(attribute.SourceInterface);
        return Activator.CreateInstance(attribute.EventProvider, source);
    }

    static void RaiseAll(GridEventSource source, string[] args)
    {
        for (int i = 1; i < args.Length; i++)
        {
            int equals = args[i].IndexOf('=');
            int dot = equals < 0 ? -1 : args[i].LastIndexOf('.', equals);
            if (dot < 0)
                source.Raise("CopyVarLiveLink", args[i]);
            else
                source.Raise("ValueChanged", args[i].Substring(0, dot), args[i].Substring(dot + 1, equals - dot - 1), args[i].Substring(equals + 1));
        }
    }

    static void ValueChanged(string variable, string attribute, object value) =>
        Console.WriteLine($"ValueChanged: {variable}.{attribute} = {value}");

    static void CopyVarLiveLink(string variable) =>
        Console.WriteLine($"CopyVarLiveLink: {variable}");
}
