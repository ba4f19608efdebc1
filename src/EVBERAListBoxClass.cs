/*
 * Declares a COM list box component: through CoClass, EVBERAListBox lets .NET code create
 * EVBERAListBoxClass. The runtime forwards its extern methods to the COM object. Besides
 * InitListBox and GetVariablesToSet, it offers configuration setters, InvokeDialog to run it, and
 * GetReturnValues to read back a count and a VARIANT of results.
 */
namespace BeldeRo
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00360010-412F-4EF7-BB10-DB79994E8313"), CoClass(typeof(EVBERAListBoxClass))]
    public interface EVBERAListBox : IASCListBox
    {
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("00360001-D509-4A53-AE05-F52FFD0E2008")]
    public class EVBERAListBoxClass : IASCListBox, EVBERAListBox, _IASCListBoxConfig
    {
        /// <summary>
        /// Two COM objects are passed as IUnknown, the path as a BSTR and three ints by value; the
        /// outcome comes back in plRetCode, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void InitListBox([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkApp, [In, MarshalAs(UnmanagedType.IUnknown)] object pISSMgrUnk, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] int lMode, [In] int bMultiSelect, [In] int lSpecial, out int plRetCode);
        /// <summary>
        /// pvtVariables is marshalled as a VARIANT and arrives as object, with plNumVariables
        /// giving the count alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void GetVariablesToSet(out int plNumVariables, [MarshalAs(UnmanagedType.Struct)] out object pvtVariables);
        /// <summary>
        /// From here on the members carry no DispId, unlike the two IASCListBox methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetApplication([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkApp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetStyleSheetManager([In, MarshalAs(UnmanagedType.IUnknown)] object pMgr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPath([In, MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetExcludePath([In, MarshalAs(UnmanagedType.BStr)] string Exclude);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMultiSelect([In] int bMultiSelect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCollectionType([In] LBCollectionType Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjectType([In] LBObjectType Type);
        /// <summary>
        /// Name is marshalled as a VARIANT passed by reference, and [In] limits marshalling to the
        /// inbound direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSelection([In, MarshalAs(UnmanagedType.Struct)] ref object Name);
        /// <summary>
        /// The parent window handle is passed by reference as the _RemotableHandle struct, which
        /// the type library aliases as wireHWND.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetParentHWnd([In, ComAliasName("BeldeRo.wireHWND")] ref _RemotableHandle hParent);
        /// <summary>
        /// Like InitListBox, this reports its outcome in plRetCode instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InvokeDialog(out int plRetCode);
        /// <summary>
        /// It has the same out shape as GetVariablesToSet: a count plus a VARIANT boxed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetReturnValues(out int plNumVariables, [MarshalAs(UnmanagedType.Struct)] out object pvtVariables);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetScope([In, MarshalAs(UnmanagedType.BStr)] string Scope);
    }
}
