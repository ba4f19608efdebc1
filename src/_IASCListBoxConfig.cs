/*
 * Declares a vtable-based COM interface for configuring and showing a list box dialog, along with
 * the handle structures used to pass its parent window. The Set methods supply the application
 * object, the style sheet manager, paths, scope, selection, and the LBCollectionType and
 * LBObjectType values. InvokeDialog reports a return code through an out integer. GetReturnValues
 * returns a count and a VARIANT of variables. Because the interface derives from IUnknown,
 * declaration order fixes the vtable slots.
 */
namespace BeldeRo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00360011-412F-4EF7-BB10-DB79994E8313"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IASCListBoxConfig
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetApplication([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkApp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStyleSheetManager([In, MarshalAs(UnmanagedType.IUnknown)] object pMgr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPath([In, MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetExcludePath([In, MarshalAs(UnmanagedType.BStr)] string Exclude);
        /// <summary>
        /// Takes the flag as a four-byte integer rather than a marshaled bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMultiSelect([In] int bMultiSelect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCollectionType([In] LBCollectionType Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetObjectType([In] LBObjectType Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSelection([In, MarshalAs(UnmanagedType.Struct)] ref object Name);
        /// <summary>
        /// Passing the struct by ref hands the native side a pointer to it, matching the wireHWND
        /// alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetParentHWnd([In, ComAliasName("BeldeRo.wireHWND")] ref _RemotableHandle hParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InvokeDialog(out int plRetCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetReturnValues(out int plNumVariables, [MarshalAs(UnmanagedType.Struct)] out object pvtVariables);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetScope([In, MarshalAs(UnmanagedType.BStr)] string Scope);
    }

    /// <summary>
    /// Pack=4 lays out fContext followed by the four-byte union u, for eight bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _RemotableHandle
    {
        public int fContext;
        public __MIDL_IWinTypes_0009 u;
    }

    /// <summary>
    /// Both fields sit at offset 0, so writing hInproc or hRemote overwrites the other; they are
    /// two views of the same four bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0009
    {
        [FieldOffset(0)]
        public int hInproc;
        [FieldOffset(0)]
        public int hRemote;
    }
}
