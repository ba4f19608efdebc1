/*
 * The rest of the three event providers of BeldeRo.2.cs: each event of the event interface is
 * implemented explicitly by the provider's add and remove methods, and Finalize, which Dispose
 * calls, ends every registration still in the helper list.
 */
using System;

namespace BeldeRo {
    internal sealed partial class _DASCOSensGridEvents_EventProvider {
        public void Finalize() {
            EventProviderCleanup.Finalize(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, sinkHelper => ((_DASCOSensGridEvents_SinkHelper)(sinkHelper)).m_dwCookie);
        }
    }
}

namespace BeldeRo {
    internal sealed partial class _DASCTabGridEvents_EventProvider {
        event _DASCTabGridEvents_ValueChangedEventHandler _DASCTabGridEvents_Event.ValueChanged {
            add { this.add_ValueChanged(value); }
            remove { this.remove_ValueChanged(value); }
        }

        event _DASCTabGridEvents_CopyVarLiveLinkEventHandler _DASCTabGridEvents_Event.CopyVarLiveLink {
            add { this.add_CopyVarLiveLink(value); }
            remove { this.remove_CopyVarLiveLink(value); }
        }

        public void Finalize() {
            EventProviderCleanup.Finalize(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, sinkHelper => ((_DASCTabGridEvents_SinkHelper)(sinkHelper)).m_dwCookie);
        }
    }
}

namespace BeldeRo {
    internal sealed partial class _DASCOGridEvents_EventProvider {
        event _DASCOGridEvents_ValueChangedEventHandler _DASCOGridEvents_Event.ValueChanged {
            add { this.add_ValueChanged(value); }
            remove { this.remove_ValueChanged(value); }
        }

        event _DASCOGridEvents_CopyVarLiveLinkEventHandler _DASCOGridEvents_Event.CopyVarLiveLink {
            add { this.add_CopyVarLiveLink(value); }
            remove { this.remove_CopyVarLiveLink(value); }
        }

        public void Finalize() {
            EventProviderCleanup.Finalize(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, sinkHelper => ((_DASCOGridEvents_SinkHelper)(sinkHelper)).m_dwCookie);
        }
    }
}

namespace BeldeRo {
    internal static class EventProviderCleanup {
        /// <summary>
        /// A provider's final cleanup, under the provider lock: unadvises the cookie of every
        /// helper still in the list, then releases the connection point and clears both fields.
        /// Does nothing when there is no connection point, and lets no exception out.
        /// </summary>
        internal static void Finalize(object provider, ref System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint, ref System.Collections.ArrayList sinkHelpers, Func<object, int> cookieOf) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(provider, ref lockTaken);
                if ((connectionPoint != null)) {
                    foreach (object sinkHelper in sinkHelpers) {
                        connectionPoint.Unadvise(cookieOf(sinkHelper));
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(connectionPoint);
                    connectionPoint = null;
                    sinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(provider);
                }
            }
        }
    }
}
