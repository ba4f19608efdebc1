/*
 * Declares the COM tab grid control: through CoClass, new EVBERATabGrid() creates
 * EVBERATabGridClass. The runtime forwards its extern members to the COM object. Its ValueChanged
 * and CopyVarLiveLink events come through the _DASCTabGridEvents source interface.
 */
namespace BeldeRo
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00360006-412F-4EF7-BB10-DB79994E8313"), CoClass(typeof(EVBERATabGridClass))]
    public interface EVBERATabGrid : _DASCTabGrid, _DASCTabGridEvents_Event
    {
    }

    [ComImport, Guid("00360003-D509-4A53-AE05-F52FFD0E2008"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("BeldeRo._DASCTabGridEvents\0\0")]
    public class EVBERATabGridClass : _DASCTabGrid, EVBERATabGrid, _DASCTabGridEvents_Event
    {
        /// <summary>
        /// PreserveSig applies the declared signature directly, with no HRESULT-to-exception
        /// translation.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutToClose();
        public virtual extern event _DASCTabGridEvents_ValueChangedEventHandler ValueChanged;
        public virtual extern event _DASCTabGridEvents_CopyVarLiveLinkEventHandler CopyVarLiveLink;
    }
}
