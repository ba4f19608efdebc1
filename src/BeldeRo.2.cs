/*
 * Three provider classes connect COM connection-point events to .NET delegates, one class for each
 * event interface. Each provider keeps the container it was built with and looks up its connection
 * point only when the first handler is subscribed. Every subscribed delegate gets its own sink
 * helper, which is registered with Advise and kept in a list together with its cookie. Removing a
 * delegate finds the first helper holding an equal delegate and unregisters it by cookie. When the
 * last helper goes, the provider releases the connection point and drops the list, so the next
 * subscription looks the connection point up again. All add and remove calls lock on the provider
 * instance.
 */
using System;

namespace BeldeRo {
    internal sealed partial class _DASCOSensGridEvents_EventProvider : _DASCOSensGridEvents_Event, IDisposable {
        /// <summary>
        /// Kept for the provider's whole lifetime so that Init can query it again after the
        /// connection point has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised on the connection point. It is null until the first
        /// subscription and becomes null again after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means there is no live subscription, and the add methods treat that as the signal
        /// to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID below and starts
        /// an empty helper list. Callers invoke it under the provider lock, and only when the
        /// connection point is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            System.Guid eventInterfaceId = new System.Guid(new byte[] { 9, 0, 54, 0, 47, 65, 247, 78, 187, 16, 219, 121, 153, 78, 131, 19 });
            // If this lookup throws, m_ConnectionPoint stays null and no list is created, so the
            // next add calls Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // Init creates a fresh list each time it runs, because the previous list was dropped
            // together with the released connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The argument must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException. Nothing is looked up or advised here, so constructing a provider
        /// registers no events.
        /// </summary>
        public _DASCOSensGridEvents_EventProvider(object pConnectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pConnectionPointContainer));
        }

        /// <summary>
        /// Calls Finalize directly and then suppresses finalization, so the garbage collector does
        /// not run the same cleanup a second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}

namespace BeldeRo {
    internal sealed partial class _DASCTabGridEvents_EventProvider : _DASCTabGridEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as in the other providers, but for this interface's own connection point
        /// identifier.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            System.Guid eventInterfaceId = new System.Guid(new byte[] { 7, 0, 54, 0, 47, 65, 247, 78, 187, 16, 219, 121, 153, 78, 131, 19 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call advises a new sink. Adding the same delegate twice therefore creates two
        /// helpers with two cookies, and each one needs its own remove.
        /// </summary>
        public void add_ValueChanged(_DASCTabGridEvents_ValueChangedEventHandler Event) {
            bool lockTaken = false;
            try {
                // lockTaken lets the finally block exit the monitor only if Enter actually
                // acquired it.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // True on the first subscription, and again on the first subscription after all
                // handlers were removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DASCTabGridEvents_SinkHelper sinkHelper = new _DASCTabGridEvents_SinkHelper();
                // The sink is advised before the helper joins the list. If Advise throws, the
                // helper is never added, so nothing is left behind that would need to be
                // unadvised.
                // Advise stores the cookie on the helper, and remove later passes it to Unadvise
                // to end exactly this registration.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Only the ValueChanged slot is set and the CopyVarLiveLink slot stays null. That
                // is how the remove methods tell the two kinds of helper apart in the shared list.
                sinkHelper.m_ValueChangedDelegate = Event;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one registration whose delegate equals Event. An unknown handler, or no
        /// subscriptions at all, leaves everything unchanged.
        /// </summary>
        public void remove_ValueChanged(_DASCTabGridEvents_ValueChangedEventHandler Event) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before any add and after the last removal, and in that case
                // there is nothing to remove.
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is the list size before removal. The loop breaks right after RemoveAt,
                    // so the shortened list is never indexed with a stale bound.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DASCTabGridEvents_SinkHelper sinkHelper = ((_DASCTabGridEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate Equals compares target and method, so a newly created
                            // delegate for the same method on the same object still matches. Only
                            // the first match is removed per call.
                            if (((sinkHelper.m_ValueChangedDelegate != null) 
                                        && sinkHelper.m_ValueChangedDelegate.Equals(Event))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was read before RemoveAt, so a count of 1 means the list
                                // is now empty. For example, with one ValueChanged helper and one
                                // CopyVarLiveLink helper, removing ValueChanged sees count 2 and
                                // keeps the connection. Removing CopyVarLiveLink later sees count
                                // 1 and releases it.
                                if ((count <= 1)) {
                                    // Both fields are cleared after the release, so the next add
                                    // runs Init and gets a new connection point and list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_ValueChanged, but fills the CopyVarLiveLink slot. Both kinds of
        /// handler share one connection point and one helper list.
        /// </summary>
        public void add_CopyVarLiveLink(_DASCTabGridEvents_CopyVarLiveLinkEventHandler Event) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DASCTabGridEvents_SinkHelper sinkHelper = new _DASCTabGridEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_CopyVarLiveLinkDelegate = Event;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Scans the shared list and matches only helpers whose CopyVarLiveLink delegate is
        /// non-null, so ValueChanged helpers are skipped.
        /// </summary>
        public void remove_CopyVarLiveLink(_DASCTabGridEvents_CopyVarLiveLinkEventHandler Event) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DASCTabGridEvents_SinkHelper sinkHelper = ((_DASCTabGridEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CopyVarLiveLinkDelegate != null) 
                                        && sinkHelper.m_CopyVarLiveLinkDelegate.Equals(Event))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The release test counts the whole shared list, so a remaining
                                // ValueChanged helper keeps the connection point alive.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container; the connection point is found lazily by the first add.
        /// </summary>
        public _DASCTabGridEvents_EventProvider(object pConnectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pConnectionPointContainer));
        }

        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}

namespace BeldeRo {
    internal sealed partial class _DASCOGridEvents_EventProvider : _DASCOGridEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same pattern as the other providers, using this interface's own identifier.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            System.Guid eventInterfaceId = new System.Guid(new byte[] { 5, 0, 54, 0, 47, 65, 247, 78, 187, 16, 219, 121, 153, 78, 131, 19 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Locks the provider and runs Init if there is no connection point. It then advises a new
        /// sink and records its cookie and delegate.
        /// </summary>
        public void add_ValueChanged(_DASCOGridEvents_ValueChangedEventHandler Event) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DASCOGridEvents_SinkHelper sinkHelper = new _DASCOGridEvents_SinkHelper();
                // The cookie must be stored on the helper before it joins the list, because remove
                // has only that stored cookie to unadvise with.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_ValueChangedDelegate = Event;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes at most one matching registration per call. A delegate that was added several
        /// times needs one remove call per add to be fully unsubscribed.
        /// </summary>
        public void remove_ValueChanged(_DASCOGridEvents_ValueChangedEventHandler Event) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DASCOGridEvents_SinkHelper sinkHelper = ((_DASCOGridEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ValueChangedDelegate != null) 
                                        && sinkHelper.m_ValueChangedDelegate.Equals(Event))) {
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper is already gone from the list and the
                                // connection point is not released.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Fills the CopyVarLiveLink slot of a new helper, and remove_CopyVarLiveLink uses that
        /// slot to find it.
        /// </summary>
        public void add_CopyVarLiveLink(_DASCOGridEvents_CopyVarLiveLinkEventHandler Event) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DASCOGridEvents_SinkHelper sinkHelper = new _DASCOGridEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_CopyVarLiveLinkDelegate = Event;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public void remove_CopyVarLiveLink(_DASCOGridEvents_CopyVarLiveLinkEventHandler Event) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            _DASCOGridEvents_SinkHelper sinkHelper = ((_DASCOGridEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // A helper that holds only a ValueChanged delegate has a null slot
                            // here and is passed over.
                            if (((sinkHelper.m_CopyVarLiveLinkDelegate != null) 
                                        && sinkHelper.m_CopyVarLiveLinkDelegate.Equals(Event))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // From here on m_ConnectionPoint is null, so a later
                                    // add_ValueChanged or add_CopyVarLiveLink looks the connection
                                    // point up again from the kept container.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast fails at once if the object is not a connection-point container, before any
        /// subscription is attempted.
        /// </summary>
        public _DASCOGridEvents_EventProvider(object pConnectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pConnectionPointContainer));
        }

        /// <summary>
        /// Same disposal sequence as the other two providers.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
