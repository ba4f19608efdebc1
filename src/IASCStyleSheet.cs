/*
 * Declares an IUnknown-based COM interface for one style sheet: its name, several int settings, a
 * property bag read as a VARIANT, and calls to clear the bag or disable the sheet. Calls bind by
 * vtable slot in declaration order. Adding, removing or moving any member, property accessors
 * included, shifts every later slot and makes calls reach the wrong native method.
 */
namespace BeldeRo
{
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00360003-412F-4EF7-BB10-DB79994E8313")]
    public interface IASCStyleSheet
    {
        /// <summary>
        /// The name is exposed through explicit get_ and set_ methods marked SpecialName instead of
        /// a C# property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_StyleSheetName();
        /// <summary>
        /// Unlike the other setters, this one takes the BSTR by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_StyleSheetName([In, MarshalAs(UnmanagedType.BStr)] ref string bName);
        /// <summary>
        /// This property is read-only: only a getter is declared, so it takes one vtable slot,
        /// while read-write properties take two.
        /// </summary>
        [DispId(0x60010002)]
        int StyleSheetMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(0x60010003)]
        int StyleSheetType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        [DispId(0x60010005)]
        int AutoSave
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearPropertyBag();
        /// <summary>
        /// The VARIANT comes back boxed as object, and the property is read-only.
        /// </summary>
        [DispId(0x60010008)]
        object PropertyBag
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        [DispId(0x60010009)]
        int StyleSheetView
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        [DispId(0x6001000b)]
        int StyleSheetIsDef
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableSheet();
    }
}
