/*
 * Declares a COM interface for managing style sheets identified by integer handles, plus two enums
 * used as arguments by the list box configuration interface. CreateStyleSheet and CopyStyleSheet
 * return a handle, and the other members take a handle or a sheet mode. EnumStyleSheets and
 * get_StyleSheet hand back further COM interfaces. Because the interface derives from IUnknown,
 * the runtime calls its members through vtable slots in declaration order, so the members must not
 * be reordered.
 */
namespace BeldeRo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00360001-412F-4EF7-BB10-DB79994E8313"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IASCStyleSheetManager
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CreateStyleSheet([In] int dwSheetMode, [In, MarshalAs(UnmanagedType.BStr)] ref string bSheetName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteStyleSheet([In] int SSHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CopyStyleSheet([In] int SSSrcHandle, [In] int dwSheetMode, [In, MarshalAs(UnmanagedType.BStr)] ref string bSheetName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConnectStyleSheet([In] int SSHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisconnectStyleSheet([In] int SSHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IASCEnumStyleSheets EnumStyleSheets([In] int dwSheetMode);
        /// <summary>
        /// IndexerName makes this read-only indexer appear as DefaultStyleSheet, which returns a
        /// handle for the given sheet mode.
        /// </summary>
        [IndexerName("DefaultStyleSheet"), DispId(0x60050006)]
        int this[[In] int dwSheetMode] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IASCStyleSheet get_StyleSheet([In] int SSHandle);
    }

    /// <summary>
    /// These values cross to native code as plain integers through SetCollectionType, so each one
    /// is fixed explicitly.
    /// </summary>
    public enum LBCollectionType
    {
        LB_EVBERAVariables = 1,
        LB_EVBERAParameters = 2,
        LB_EVBERAPorts = 3,
        LB_EVBERAEquations = 4
    }

    public enum LBObjectType
    {
        LB_Invalid = 0,
        LB_EO = 1,
        LB_ACM = 2,
        LB_CAPEOPEN = 3
    }
}
