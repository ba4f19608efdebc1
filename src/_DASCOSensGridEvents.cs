/*
 * Declares the memberless dispatch source interface _DASCOSensGridEvents and its event interface,
 * whose ComEventInterface attribute pairs that source with _DASCOSensGridEvents_EventProvider.
 */
namespace BeldeRo
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00360009-412F-4EF7-BB10-DB79994E8313"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DASCOSensGridEvents
    {
    }

    [ComEventInterface(typeof(_DASCOSensGridEvents), typeof(_DASCOSensGridEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DASCOSensGridEvents_Event
    {
    }
}
