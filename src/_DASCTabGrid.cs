/*
 * Mirrors the grid interfaces for a tabbed grid with its own interface GUIDs, so subscribers bind
 * to this control's connection point rather than the other grid's. Handlers attached to
 * _DASCTabGridEvents_Event are wired through the event provider named in ComEventInterface. Each
 * delegate's signature matches the source method it receives.
 */
namespace BeldeRo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00360006-412F-4EF7-BB10-DB79994E8313"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DASCTabGrid
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void AboutToClose();
    }

    [ComImport, Guid("00360007-412F-4EF7-BB10-DB79994E8313"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DASCTabGridEvents
    {
        /// <summary>
        /// DispIds 1 and 2 identify these callbacks when the control invokes them by number through
        /// IDispatch, so the numbers must stay in step with the control's type information.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void ValueChanged([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string Attribute, [MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void CopyVarLiveLink([MarshalAs(UnmanagedType.BStr)] string Variable);
    }

    /// <summary>
    /// ComVisible(false) keeps this managed-only event view out of COM, so it serves only .NET
    /// subscribers.
    /// </summary>
    [ComEventInterface(typeof(_DASCTabGridEvents), typeof(_DASCTabGridEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DASCTabGridEvents_Event
    {
        event _DASCTabGridEvents_ValueChangedEventHandler ValueChanged;
        event _DASCTabGridEvents_CopyVarLiveLinkEventHandler CopyVarLiveLink;
    }

    [ComVisible(false)]
    public delegate void _DASCTabGridEvents_CopyVarLiveLinkEventHandler([MarshalAs(UnmanagedType.BStr)] string Variable);

    [ComVisible(false)]
    public delegate void _DASCTabGridEvents_ValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string Attribute, [MarshalAs(UnmanagedType.Struct)] object value);
}
