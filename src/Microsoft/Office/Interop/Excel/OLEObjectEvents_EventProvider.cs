/*
 * Bridges the COM event source of an Excel OLE object to .NET delegates for its LostFocus and
 * GotFocus events. The constructor keeps the connection point container, and the first handler
 * added looks up the event connection point and creates the helper list. Each added handler gets
 * its own sink helper, registered with Advise and remembered by its cookie. Removing a handler
 * finds its helper and calls Unadvise, and when that helper was the last one it releases the
 * connection point so the next add starts over. Every add and remove call locks on the instance.
 */
namespace Microsoft.Office.Interop.Excel
{
   using System;
   using System.Runtime.InteropServices;
   using System.Windows.Forms;	      
   
     internal sealed partial class OLEObjectEvents_EventProvider : Microsoft.Office.Interop.Excel.OLEObjectEvents_Event, IDisposable
     {
          /// <summary>
          /// Source object given to the constructor; Init asks it for the event connection point.
          /// </summary>
          private System.Runtime.InteropServices.UCOMIConnectionPointContainer 
          m_ConnectionPointContainer;
          /// <summary>
          /// Sink helpers currently advised, one per added handler; null until Init runs and again
          /// after the last removal.
          /// </summary>
          private System.Collections.ArrayList m_aEventSinkHelpers;
          /// <summary>
          /// Event connection point; null means not connected, which makes the next add call Init.
          /// </summary>
          private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
          /// <summary>
          /// Looks up the connection point for the event interface ID and starts an empty helper
          /// list; it is called only from add methods, while the instance lock is held.
          /// </summary>
          private void Init() 
          {
               System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
               System.Guid IID_OLEObjectEvents = new System.Guid(
               new byte[16] { 16,
               68, 2, 0, 0, 0, 0, 0, 192,
               0, 0, 0, 0, 0, 0, 70 });
               m_ConnectionPointContainer.FindConnectionPoint(
               ref IID_OLEObjectEvents, out pCP);
               m_ConnectionPoint = pCP;
               m_aEventSinkHelpers = new System.Collections.ArrayList();
          }
          /// <summary>
          /// Advises a new sink helper that carries only the LostFocus delegate, so adding the same
          /// handler twice makes two separate registrations with different cookies.
          /// </summary>
          [System.Runtime.InteropServices.ComVisible(true)]
          public void add_LostFocus(OLEObjectEvents_LostFocusEventHandler 
          handler) 
          {
               System.Threading.Monitor.Enter(this);
               try 
               {
                    if (m_ConnectionPoint == null) Init();
                    OLEObjectEvents_SinkHelper helper = new 
                    OLEObjectEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the helper is listed, so if it throws, the list is left
                    // unchanged.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    // The cookie is kept so that removal can Unadvise exactly this helper.
                    helper.m_dwCookie = cookie;
                    helper.m_LostFocusDelegate = handler;
                    m_aEventSinkHelpers.Add(helper);
               } 
               finally 
               {
                    System.Threading.Monitor.Exit(this);
               }
          }
          /// <summary>
          /// Removes the first helper whose LostFocus delegate equals the handler; it does nothing
          /// if no handler was ever added or none matches.
          /// </summary>
          [System.Runtime.InteropServices.ComVisible(true)]
          public void remove_LostFocus(OLEObjectEvents_LostFocusEventHandler 
          handler) 
          {
               System.Threading.Monitor.Enter(this);
               try 
               {
                    if (m_aEventSinkHelpers == null) return;
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                         OLEObjectEvents_SinkHelper helper = 
                         (OLEObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
                         if ((helper.m_LostFocusDelegate != null) 
                         && 
                         (helper.m_LostFocusDelegate.Equals(handler))) 
                         {
                              m_aEventSinkHelpers.RemoveAt(i);
                              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                              // size is the count before removal. With two helpers, removing one
                              // leaves one and the connection stays open. With one helper, the
                              // list empties, so the connection point is released and both fields
                              // are cleared, and the next add calls Init again.
                              if (size > 1) break;
                              System.Runtime.InteropServices.Marshal.ReleaseComObject(
                              m_ConnectionPoint);
                              m_ConnectionPoint = null;
                              m_aEventSinkHelpers = null;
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
          /// Same steps as add_LostFocus, but the helper carries the GotFocus delegate; helpers for
          /// both events share one connection point and one list.
          /// </summary>
          [System.Runtime.InteropServices.ComVisible(true)]
          public void add_GotFocus(OLEObjectEvents_GotFocusEventHandler handler) 
          {
               System.Threading.Monitor.Enter(this);
               try 
               {
                    if (m_ConnectionPoint == null) Init();
                    OLEObjectEvents_SinkHelper helper = new 
                    OLEObjectEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_GotFocusDelegate = handler;
                    m_aEventSinkHelpers.Add(helper);
               } 
               finally 
               {
                    System.Threading.Monitor.Exit(this);
               }
          }
          /// <summary>
          /// Mirror of remove_LostFocus that matches on the GotFocus delegate; the count includes
          /// helpers of both events, so the connection is released only when the removed helper was
          /// the only one left of either kind.
          /// </summary>
          [System.Runtime.InteropServices.ComVisible(true)]
          public void remove_GotFocus(OLEObjectEvents_GotFocusEventHandler 
          handler) 
          {
               System.Threading.Monitor.Enter(this);
               try 
               {
                    if (m_aEventSinkHelpers == null) return;
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++) {
                         OLEObjectEvents_SinkHelper helper = 
                         (OLEObjectEvents_SinkHelper)m_aEventSinkHelpers[i];
                         if ((helper.m_GotFocusDelegate != null) && 
                         (helper.m_GotFocusDelegate.Equals(handler))) 
                         {
                              m_aEventSinkHelpers.RemoveAt(i);
                              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                              if (size > 1) break;
                              System.Runtime.InteropServices.Marshal.ReleaseComObject(
                              m_ConnectionPoint);
                              m_ConnectionPoint = null;
                              m_aEventSinkHelpers = null;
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
          /// The cast happens at once, so an object that is not a connection point container throws
          /// here; no connection is made until a handler is added.
          /// </summary>
          public OLEObjectEvents_EventProvider(Object container) 
          {
               m_ConnectionPointContainer = 
               (System.Runtime.InteropServices.UCOMIConnectionPointContainer)
               container;
          }
          /// <summary>
          /// Runs Finalize for cleanup, then suppresses finalization so the garbage collector does
          /// not run it a second time.
          /// </summary>
          [System.Runtime.InteropServices.ComVisible(true)]
          public void Dispose() 
          {
               Finalize();
               System.GC.SuppressFinalize(this);
          }
     }
}
