/*
 * Declares a COM grid control: through CoClass, new ASCOGrid() creates ASCOGridClass. The runtime
 * forwards its extern members to the COM object, and its events arrive through the
 * _DASCOGridEvents source interface.
 */
namespace BeldeRo
{
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("00360004-412F-4EF7-BB10-DB79994E8313"), CoClass(typeof(ASCOGridClass))]
    public interface ASCOGrid : _DASCOGrid, _DASCOGridEvents_Event
    {
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("00360002-D509-4A53-AE05-F52FFD0E2008"), ComSourceInterfaces("BeldeRo._DASCOGridEvents\0\0")]
    public class ASCOGridClass : _DASCOGrid, ASCOGrid, _DASCOGridEvents_Event
    {
        /// <summary>
        /// PreserveSig uses the declared signature as is, so this call gets no HRESULT-to-exception
        /// translation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void AboutToClose();
        public virtual extern event _DASCOGridEvents_ValueChangedEventHandler ValueChanged;
        public virtual extern event _DASCOGridEvents_CopyVarLiveLinkEventHandler CopyVarLiveLink;
    }
}
