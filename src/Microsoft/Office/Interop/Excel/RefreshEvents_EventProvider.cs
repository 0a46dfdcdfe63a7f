/*
 * Bridges .NET subscriptions to the AfterRefresh and BeforeRefresh events onto a COM connection
 * point of the object given to the constructor. The connection point is looked up on the first
 * add, and each add advises its own sink helper and records the cookie it gets back. Each remove
 * unadvises the first helper holding an equal delegate. When the last helper goes, the connection
 * point is released and both fields are cleared, so the next add looks it up again.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Excel
{
    using System.Runtime.InteropServices;

    // Event provider implementation 
    internal sealed partial class RefreshEvents_EventProvider : System.Object, RefreshEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per successful add. It is null before the first add and after the last
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value here makes each add method call Init first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
    
        private void Init()
        {
            UCOMIConnectionPoint pCP = null;
            // The interface ID comes from a fixed 16-byte array, and FindConnectionPoint uses it
            // to pick the outgoing interface.
            System.Guid IID_RefreshEvents = new System.Guid(new System.Byte[]{27,68,2,0,0,0,0,0,192,0,0,0,0,0,0,70});
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_RefreshEvents, out pCP);
            m_ConnectionPoint = pCP;
            // Any earlier list is discarded; Init only runs while the connection point is null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        
        [ComVisible(true)]
        public void add_AfterRefresh(RefreshEvents_AfterRefreshEventHandler c)
        {
            // Locking on the instance keeps adds and removes from interleaving on the shared list
            // and connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                RefreshEvents_SinkHelper o2 = new RefreshEvents_SinkHelper();
                int i = 0;
                // If Advise throws, the helper is never stored, and finally still releases the
                // lock.
                m_ConnectionPoint.Advise(o2, out i);
                o2.m_dwCookie = i;
                // Only the AfterRefresh delegate is set, so remove_BeforeRefresh skips this
                // helper.
                o2.m_AfterRefreshDelegate = c;
                m_aEventSinkHelpers.Add(o2);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        [ComVisible(true)]
        public void remove_AfterRefresh(RefreshEvents_AfterRefreshEventHandler c)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int i = 0;
                // If nothing has been added, or everything has been removed, there is nothing to
                // unadvise.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                // The count is taken before any removal, and the loop breaks right after RemoveAt,
                // so the shrunk list is never indexed past its end.
                int j = m_aEventSinkHelpers.Count;
                for (i = 0; i < j; i++)
                {
                    RefreshEvents_SinkHelper h = (RefreshEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate equality compares target and method, and only the first match is
                    // removed, so a handler added twice needs two removes.
                    if (h.m_AfterRefreshDelegate != null && h.m_AfterRefreshDelegate.Equals(c))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(h.m_dwCookie);
                        // If the count was 1 before removal, the list is now empty. For example,
                        // with one helper, one remove releases the connection point.
                        if (j == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        [ComVisible(true)]
        public void add_BeforeRefresh(RefreshEvents_BeforeRefreshEventHandler c)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                RefreshEvents_SinkHelper o2 = new RefreshEvents_SinkHelper();
                int i = 0;
                m_ConnectionPoint.Advise(o2, out i);
                o2.m_dwCookie = i;
                // Only the BeforeRefresh delegate is set, so remove_AfterRefresh never matches
                // this helper.
                o2.m_BeforeRefreshDelegate = c;
                m_aEventSinkHelpers.Add(o2);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        [ComVisible(true)]
        public void remove_BeforeRefresh(RefreshEvents_BeforeRefreshEventHandler c)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int i = 0;
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int j = m_aEventSinkHelpers.Count;
                for (i = 0; i < j; i++)
                {
                    RefreshEvents_SinkHelper h = (RefreshEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                    if (h.m_BeforeRefreshDelegate != null && h.m_BeforeRefreshDelegate.Equals(c))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(h.m_dwCookie);
                        if (j == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The argument must implement the connection point container interface, or this cast
        /// throws.
        /// </summary>
        public RefreshEvents_EventProvider(object c)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)c;
        }
        
        [ComVisible(true)]
        public void Dispose()
        {
            // Runs the class's Finalize cleanup directly, then SuppressFinalize stops the runtime
            // from running it a second time.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
