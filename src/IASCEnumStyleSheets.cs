/*
 * Declares an IUnknown-based COM enumerator over style sheets, in the usual Next, Skip, Reset and
 * Clone shape. Calls bind by vtable slot, so the members must keep their declared order.
 */
namespace BeldeRo
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00360002-412F-4EF7-BB10-DB79994E8313")]
    public interface IASCEnumStyleSheets
    {
        /// <summary>
        /// rgelt is one int passed by reference, so the callee gets the address of a single int;
        /// pceltFetched is optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Next([In] int celt, [In, Out] ref int rgelt, [In, Out, Optional] ref int pceltFetched);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip([In] int celt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IASCEnumStyleSheets Clone();
    }
}
