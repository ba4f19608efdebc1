/*
 * Tests the grid event providers over GridEventSource. Each test builds a provider from the event
 * interface's ComEventInterface attribute, subscribes through that event interface, raises events
 * on the source, and checks both the handler log and the source's Connections count. The theories
 * run each registration rule against both grid event interfaces. The last theory checks only the
 * attributes of the coclass interfaces.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using BeldeRo;
using GridControlStub;
using Xunit;

public class GridEventTests
{
    // The runtime's part: the provider named by the event interface's ComEventInterface attribute,
    // created over the stand-in for the control's connection-point container.
    static object CreateProvider(Type eventInterface, GridEventSource source) =>
        Activator.CreateInstance(eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, source);

    /// <summary>
    /// The source is built for the attribute's own SourceInterface so that it accepts the provider.
    /// The other overload lets a test pair a provider with a source for some other interface.
    /// </summary>
    static object CreateProvider(Type eventInterface, out GridEventSource source)
    {
        source = new GridEventSource(eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface);
        return CreateProvider(eventInterface, source);
    }

    [Fact]
    public void ASCOGridEventsReachBothHandlers()
    {
        var grid = (_DASCOGridEvents_Event)CreateProvider(typeof(_DASCOGridEvents_Event), out var source);
        var log = new List<string>();
        grid.ValueChanged += (variable, attribute, value) => log.Add($"{variable}.{attribute}={value}");
        grid.CopyVarLiveLink += variable => log.Add(variable);

        // The double 300.0 formats as "300" in the interpolated log entry.
        source.Raise("ValueChanged", "T1", "Value", 300.0);
        source.Raise("CopyVarLiveLink", "F2");

        // Raise calls each sink synchronously, so log entries appear in raise order.
        Assert.Equal(new[] { "T1.Value=300", "F2" }, log);
    }

    [Fact]
    public void EVBERATabGridEventsReachBothHandlers()
    {
        var grid = (_DASCTabGridEvents_Event)CreateProvider(typeof(_DASCTabGridEvents_Event), out var source);
        var log = new List<string>();
        grid.ValueChanged += (variable, attribute, value) => log.Add($"{variable}.{attribute}={value}");
        grid.CopyVarLiveLink += variable => log.Add(variable);

        source.Raise("ValueChanged", "T1", "Spec", "Fixed");
        source.Raise("CopyVarLiveLink", "F2");

        Assert.Equal(new[] { "T1.Spec=Fixed", "F2" }, log);
    }

    /// <summary>
    /// Runs each theory once per grid event interface.
    /// </summary>
    public static TheoryData<Type> EventInterfaces => new TheoryData<Type> { typeof(_DASCOGridEvents_Event), typeof(_DASCTabGridEvents_Event) };

    // Handlers for either grid, subscribed through the grid's event interface.
    sealed class Recorder
    {
        /// <summary>
        /// Records ValueChanged as "variable.attribute=value" and CopyVarLiveLink as the bare
        /// variable.
        /// </summary>
        public readonly List<string> Log = new List<string>();
        public void ValueChanged(string variable, string attribute, object value) => Log.Add($"{variable}.{attribute}={value}");
        public void CopyVarLiveLink(string variable) => Log.Add(variable);

        public void Add(Type eventInterface, object provider, string eventName) =>
            eventInterface.GetEvent(eventName).AddEventHandler(provider, Handler(eventInterface, eventName));

        public void Remove(Type eventInterface, object provider, string eventName) =>
            eventInterface.GetEvent(eventName).RemoveEventHandler(provider, Handler(eventInterface, eventName));

        /// <summary>
        /// Binds the recorder method that has the event's own name to the event's handler type. Two
        /// calls on the same recorder yield equal delegates (same target and method), which is what
        /// lets Remove find a delegate that Add registered.
        /// </summary>
        Delegate Handler(Type eventInterface, string eventName) =>
            Delegate.CreateDelegate(eventInterface.GetEvent(eventName).EventHandlerType, this, eventName);
    }

    [Theory, MemberData(nameof(EventInterfaces))]
    public void RemovingAHandlerEndsOnlyItsRegistration(Type eventInterface)
    {
        var provider = CreateProvider(eventInterface, out var source);
        var recorder = new Recorder();
        recorder.Add(eventInterface, provider, "ValueChanged");
        recorder.Add(eventInterface, provider, "CopyVarLiveLink");

        // A fresh Recorder is a different delegate target, so removing its handler matches no
        // registration and both connections stay.
        new Recorder().Remove(eventInterface, provider, "ValueChanged");
        Assert.Equal(2, source.Connections);

        // Removing the equal delegate ends only the ValueChanged connection, so the count drops
        // from 2 to 1.
        recorder.Remove(eventInterface, provider, "ValueChanged");
        Assert.Equal(1, source.Connections);
        source.Raise("ValueChanged", "T1", "Value", 1);
        source.Raise("CopyVarLiveLink", "T1");
        // The ValueChanged raise reaches no handler, so only the CopyVarLiveLink entry is logged.
        Assert.Equal(new[] { "T1" }, recorder.Log);
    }

    [Theory, MemberData(nameof(EventInterfaces))]
    public void AHandlerAddedTwiceIsRegisteredTwiceAndRemovedOnce(Type eventInterface)
    {
        var provider = CreateProvider(eventInterface, out var source);
        var recorder = new Recorder();
        recorder.Add(eventInterface, provider, "CopyVarLiveLink");
        // Each add advises its own connection, even though both delegates are equal.
        recorder.Add(eventInterface, provider, "CopyVarLiveLink");
        Assert.Equal(2, source.Connections);

        // One remove ends one of the two connections, so the raise below logs "T1" once, not
        // twice.
        recorder.Remove(eventInterface, provider, "CopyVarLiveLink");
        source.Raise("CopyVarLiveLink", "T1");
        Assert.Equal(new[] { "T1" }, recorder.Log);
    }

    [Theory, MemberData(nameof(EventInterfaces))]
    public void DisposeUnadvisesEveryRegistration(Type eventInterface)
    {
        var provider = CreateProvider(eventInterface, out var source);
        var recorder = new Recorder();
        recorder.Add(eventInterface, provider, "ValueChanged");
        recorder.Add(eventInterface, provider, "CopyVarLiveLink");
        recorder.Add(eventInterface, provider, "CopyVarLiveLink");

        ((IDisposable)provider).Dispose();

        // Dispose has unadvised all three connections, including both copies of the duplicate
        // handler, so the later raise reaches no sink.
        Assert.Equal(0, source.Connections);
        source.Raise("CopyVarLiveLink", "T1");
        Assert.Empty(recorder.Log);
    }

    [Fact]
    public void AProviderOverAControlThatDoesNotSourceItsEventsAdvisesNothing()
    {
        // This source is built for _DASCOGridEvents, and its FindConnectionPoint throws
        // COMException for any other interface GUID. The test therefore expects each add on the
        // tab-grid provider to throw and no connection to be made.
        var source = new GridEventSource(typeof(_DASCOGridEvents));
        var tabGrid = (_DASCTabGridEvents_Event)CreateProvider(typeof(_DASCTabGridEvents_Event), source);

        Assert.Throws<COMException>(() => tabGrid.CopyVarLiveLink += variable => { });
        Assert.Throws<COMException>(() => tabGrid.ValueChanged += (variable, attribute, value) => { });
        Assert.Equal(0, source.Connections);
    }

    [Theory]
    [InlineData(typeof(ASCOGrid), typeof(ASCOGridClass), typeof(_DASCOGrid))]
    [InlineData(typeof(EVBERATabGrid), typeof(EVBERATabGridClass), typeof(_DASCTabGrid))]
    [InlineData(typeof(EVBERAListBox), typeof(EVBERAListBoxClass), typeof(IASCListBox))]
    public void EachCoclassInterfaceNamesItsClassAndDefaultInterface(Type coclassInterface, Type coclass, Type defaultInterface)
    {
        // Each coclass interface must be a ComImport, name its class in CoClass, and carry the
        // GUID of its default interface.
        Assert.True(coclassInterface.IsImport);
        Assert.Equal(coclass, coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
        Assert.Equal(defaultInterface.GUID, coclassInterface.GUID);
    }
}
