/*
 * Sink classes take events from COM grid controls and pass them to .NET delegates. Each sink holds
 * one delegate field per event and an int cookie, and each event method calls its delegate only
 * when one is set. The _DASCOSensGridEvents sink declares only the cookie and has no event
 * methods. The constructors are internal, so only code in this assembly can create these sinks.
 */
namespace BeldeRo
{
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DASCOSensGridEvents_SinkHelper : _DASCOSensGridEvents
    {
        /// <summary>
        /// It is public so that the code connecting the sink can store an int here; nothing in this
        /// class reads it.
        /// </summary>
        public int m_dwCookie;

        internal _DASCOSensGridEvents_SinkHelper()
        {
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DASCTabGridEvents_SinkHelper : _DASCTabGridEvents
    {
        /// <summary>
        /// The field is null until a handler is assigned; a multicast delegate here calls each
        /// attached handler in order.
        /// </summary>
        public _DASCTabGridEvents_ValueChangedEventHandler m_ValueChangedDelegate;
        public _DASCTabGridEvents_CopyVarLiveLinkEventHandler m_CopyVarLiveLinkDelegate;
        public int m_dwCookie;

        public void ValueChanged(string variableName, string propertyName, object value)
        {
            // With no handler attached the event is dropped silently; an exception thrown by a
            // handler goes back to the caller of ValueChanged.
            if (this.m_ValueChangedDelegate != null)
            {
                this.m_ValueChangedDelegate(variableName, propertyName, value);
            }
        }

        public void CopyVarLiveLink(string variableName)
        {
            if (this.m_CopyVarLiveLinkDelegate != null)
            {
                this.m_CopyVarLiveLinkDelegate(variableName);
            }
        }

        internal _DASCTabGridEvents_SinkHelper()
        {
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DASCOGridEvents_SinkHelper : _DASCOGridEvents
    {
        public _DASCOGridEvents_ValueChangedEventHandler m_ValueChangedDelegate;
        public _DASCOGridEvents_CopyVarLiveLinkEventHandler m_CopyVarLiveLinkDelegate;
        public int m_dwCookie;

        public void ValueChanged(string variableName, string propertyName, object value)
        {
            if (this.m_ValueChangedDelegate != null)
            {
                this.m_ValueChangedDelegate(variableName, propertyName, value);
            }
        }

        public void CopyVarLiveLink(string variableName)
        {
            if (this.m_CopyVarLiveLinkDelegate != null)
            {
                this.m_CopyVarLiveLinkDelegate(variableName);
            }
        }

        internal _DASCOGridEvents_SinkHelper()
        {
        }
    }
}
