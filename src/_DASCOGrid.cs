/*
 * Declares the IDispatch-based COM interfaces for a grid control: a hidden control interface with
 * AboutToClose, and a source interface whose ValueChanged and CopyVarLiveLink calls report
 * changes. _DASCOGridEvents_Event exposes those callbacks as .NET events. ComEventInterface points
 * the runtime at the event provider type, which subscribes the matching delegates to the control's
 * connection point.
 */
namespace BeldeRo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00360004-412F-4EF7-BB10-DB79994E8313"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DASCOGrid
    {
        /// <summary>
        /// PreserveSig leaves any HRESULT unconverted, so a failure raises no exception. IDispatch
        /// calls this member through DispId 4, so member order does not matter here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void AboutToClose();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00360005-412F-4EF7-BB10-DB79994E8313")]
    public interface _DASCOGridEvents
    {
        /// <summary>
        /// The object parameter is marshaled as a VARIANT, so the runtime type of value depends on
        /// what the control sends.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void ValueChanged([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string Attribute, [MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void CopyVarLiveLink([MarshalAs(UnmanagedType.BStr)] string Variable);
    }

    [ComEventInterface(typeof(_DASCOGridEvents), typeof(_DASCOGridEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DASCOGridEvents_Event
    {
        event _DASCOGridEvents_ValueChangedEventHandler ValueChanged;
        event _DASCOGridEvents_CopyVarLiveLinkEventHandler CopyVarLiveLink;
    }

    [ComVisible(false)]
    public delegate void _DASCOGridEvents_CopyVarLiveLinkEventHandler([MarshalAs(UnmanagedType.BStr)] string Variable);

    [ComVisible(false)]
    public delegate void _DASCOGridEvents_ValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string Variable, [MarshalAs(UnmanagedType.BStr)] string Attribute, [MarshalAs(UnmanagedType.Struct)] object value);
}
