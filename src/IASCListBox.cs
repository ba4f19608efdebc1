/*
 * Declares the dual, automation-compatible COM interface behind EVBERAListBox, whose DispIds 1 and
 * 2 match those on EVBERAListBoxClass. Because it is dual, callers can reach it by vtable slot or
 * by dispatch ID.
 */
namespace BeldeRo
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("00360010-412F-4EF7-BB10-DB79994E8313")]
    public interface IASCListBox
    {
        /// <summary>
        /// Results come back in plRetCode, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void InitListBox([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkApp, [In, MarshalAs(UnmanagedType.IUnknown)] object pISSMgrUnk, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] int lMode, [In] int bMultiSelect, [In] int lSpecial, out int plRetCode);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetVariablesToSet(out int plNumVariables, [MarshalAs(UnmanagedType.Struct)] out object pvtVariables);
    }
}
