/*
 * Connects the COM connection-point protocol to .NET event add and remove accessors for the chart
 * events this class exposes. The constructor only stores the connection point container. The first
 * add call runs Init, which looks up one connection point and creates the list of sink helpers.
 * Each add creates a new sink helper, advises it on that one shared connection point, stores the
 * returned cookie and one handler on the helper, and appends it to the shared list. Each remove
 * scans the list for the first helper whose slot for its own event holds an equal handler,
 * unadvises it, and releases the connection point when that was the last subscription of any event
 * type; all add and remove calls lock on the instance.
 */
using Microsoft.Office.Interop.Excel;
using Excel=Microsoft.Office.Interop.Excel;
using System.Collections;
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace Microsoft.Office.Interop.Excel
{
    internal sealed partial class ChartEvents_EventProvider : ChartEvents_Event, System.IDisposable
    {

        /// <summary>
        /// Set by the constructor and used only by Init to look up the event connection point; the
        /// remove methods do not clear it, so Init can run again after a teardown.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per successful add, across all event types, so its Count is the
        /// total number of live subscriptions. It is null before the first add and again after the
        /// last subscription is removed, which is what makes the remove methods return early.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Shared by every event type: all sink helpers are advised on this one connection point.
        /// It is null until the first add and is reset to null when the last remove releases it;
        /// that null state is what triggers Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;


		/// <summary>
		/// Called only from the add methods, under the lock, when no connection point is held; it
		/// must run before Advise can be called. It also replaces the helper list with a new empty
		/// one, which fits because the remove methods clear the list and the connection point
		/// together.
		/// </summary>
		private void Init() {
			System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
			// The interface ID is built from a fixed 16-byte array and passed by ref to
			// FindConnectionPoint; the container hands back the matching connection point through
			// pCP.
			Guid IID_ChartEvents = new System.Guid(new byte[] {15,68,2,0,0,0,0,0,192,0,0,0,0,0,0,70});
			m_ConnectionPointContainer.FindConnectionPoint(ref IID_ChartEvents, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes one Calculate handler. Every call makes its own sink helper and its own
		/// Advise, even for a handler already added, so adding the same handler twice gives two
		/// list entries and two cookies, and each needs its own remove call.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_Calculate(ChartEvents_CalculateEventHandler eventHandler) {
			try {
				// Locking on the instance keeps the lazy Init and the list updates from
				// interleaving with another add or remove on the same provider.
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				// A new helper per subscription gives each cookie exactly one handler, so each
				// subscription can be unadvised on its own.
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise registers the helper as a sink and returns the cookie that Unadvise needs
				// later; if the call throws, the helper never reaches the list.
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				// Only the Calculate slot is set here; remove_Calculate matches on this slot
				// alone, so it passes over entries from other add methods when their Calculate
				// slot is null.
				eventSinkHelper.m_CalculateDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one subscription: the first entry whose Calculate delegate equals the
		/// handler. Example: the list holds a Calculate helper, then a Select helper, so count is
		/// 2. remove_Select skips index 0, matches index 1, removes and unadvises it, and breaks
		/// because 1 &lt; 2, so the connection point is kept. A later remove_Calculate sees count
		/// 1, removes index 0, and because 1 &lt; 1 is false it releases the connection point and
		/// nulls both fields.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_Calculate(ChartEvents_CalculateEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				// The list is null before any add and after the last subscription was removed, so
				// a remove with nothing registered returns without touching the connection point.
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				// Count is read before any removal, so the later check 1 < count asks whether
				// other subscriptions existed besides the one being taken out.
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_CalculateEventHandler eventDelegate = eventSinkHelper.m_CalculateDelegate;
						// object.Equals on delegates compares target and method, so a separately
						// created delegate for the same method and target still matches. A null
						// handler never matches, because a non-null slot is not equal to null.
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							// The entry is removed from the list before Unadvise. The loop breaks
							// right after, so the shifted indexes are never read.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// If other subscriptions remain, of this event type or any other, the
							// shared connection point has to stay in place for them.
							if ((1 < count)) {
								break;
							}
							// The last subscription is gone, so the connection point's COM
							// reference is released and both fields are nulled. The next add then
							// runs Init again, and the next remove returns early.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same subscription path as add_Calculate but stores the handler in the
		/// SeriesChange slot; the first add of any event type, not only this one, triggers Init.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_SeriesChange(ChartEvents_SeriesChangeEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				// The cookie returned here is the only key kept for undoing this particular
				// subscription.
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_SeriesChangeDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Looks only at SeriesChange slots and passes over entries from the other add methods when
		/// this slot is null. If no entry matches, the list and the connection point are left
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_SeriesChange(ChartEvents_SeriesChangeEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_SeriesChangeEventHandler eventDelegate = eventSinkHelper.m_SeriesChangeDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// count is the total of all event subscriptions, so removing a lone
							// SeriesChange handler does not tear down the connection point while
							// handlers for other events still exist.
							if ((1 < count)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a Select subscription. Each call appends one helper to the end of the shared list,
		/// so the remove methods scan entries in the order they were added.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_Select(ChartEvents_SelectEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_SelectDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest-added Select entry whose delegate equals the handler. If the same
		/// handler was added twice, the later entry and its cookie stay advised until a second
		/// call.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_Select(ChartEvents_SelectEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_SelectEventHandler eventDelegate = eventSinkHelper.m_SelectDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((1 < count)) {
								break;
							}
							// Reached only when count was 1, which means the list is now empty.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Registers a BeforeDoubleClick handler through its own helper and cookie; the finally
		/// block releases the lock even when Init or Advise throws.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_BeforeDoubleClick(ChartEvents_BeforeDoubleClickEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_BeforeDoubleClickDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Uses the same scan as the other remove methods but reads the BeforeDoubleClick slot. The
		/// do-while body runs only when count is above zero, because the outer check guards the
		/// empty list.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_BeforeDoubleClick(ChartEvents_BeforeDoubleClickEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_BeforeDoubleClickEventHandler eventDelegate = eventSinkHelper.m_BeforeDoubleClickDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise uses the cookie saved at add time, so only this helper's
							// subscription is cancelled.
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((1 < count)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a DragOver subscription. The helper is appended only after Advise returns, so every
		/// list entry holds the cookie that Advise produced for it.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_DragOver(ChartEvents_DragOverEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_DragOverDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Drops the first matching DragOver entry. The break after a match means at most one entry
		/// changes per call.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_DragOver(ChartEvents_DragOverEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_DragOverEventHandler eventDelegate = eventSinkHelper.m_DragOverDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((1 < count)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a DragPlot subscription. If an earlier last remove released the connection point,
		/// Init looks it up again here and starts a new empty list.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_DragPlot(ChartEvents_DragPlotEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_DragPlotDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Checks only DragPlot slots, comparing each with object.Equals; entries that don't match
		/// just advance i until it reaches count.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_DragPlot(ChartEvents_DragPlotEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_DragPlotEventHandler eventDelegate = eventSinkHelper.m_DragPlotDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((1 < count)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Builds the BeforeRightClick subscription the same way as the other add methods: lazy
		/// Init, new helper, Advise, cookie and delegate stored, helper appended, all under the
		/// instance lock.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_BeforeRightClick(ChartEvents_BeforeRightClickEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_BeforeRightClickDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one BeforeRightClick entry. When no entry matches, the loop ends after count
		/// iterations and nothing is unadvised.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_BeforeRightClick(ChartEvents_BeforeRightClickEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_BeforeRightClickEventHandler eventDelegate = eventSinkHelper.m_BeforeRightClickDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((1 < count)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a MouseMove subscription. Every helper is advised on the one shared connection
		/// point, so an entry added here also counts in the teardown decision of every other remove
		/// method.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_MouseMove(ChartEvents_MouseMoveEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_MouseMoveDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Finds the first MouseMove entry equal to the handler and unadvises it by its cookie. The
		/// connection point is released only if that entry was the sole item in the list.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_MouseMove(ChartEvents_MouseMoveEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_MouseMoveEventHandler eventDelegate = eventSinkHelper.m_MouseMoveDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((1 < count)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a MouseUp subscription on the shared connection point, initializing it first when
		/// no subscription of any kind is live.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_MouseUp(ChartEvents_MouseUpEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_MouseUpDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The MouseUp version of the remove scan. The early return on a null list covers both a
		/// provider that never subscribed and one whose last subscription was already removed.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_MouseUp(ChartEvents_MouseUpEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_MouseUpEventHandler eventDelegate = eventSinkHelper.m_MouseUpDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((1 < count)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a MouseDown subscription with its own helper and cookie, appended at the end of the
		/// list.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_MouseDown(ChartEvents_MouseDownEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_MouseDownDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first MouseDown entry equal to the handler. Example: the list has three
		/// entries with the MouseDown match at index 2; i advances through 0, 1 and 2, the entry is
		/// removed and unadvised, and because 1 &lt; 3 the connection point stays.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_MouseDown(ChartEvents_MouseDownEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_MouseDownEventHandler eventDelegate = eventSinkHelper.m_MouseDownDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((1 < count)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a Resize subscription; the helper list grows by exactly one entry per successful
		/// call.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_Resize(ChartEvents_ResizeEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_ResizeDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one Resize entry. When count is 1 and the entry matches, the list is
		/// dropped rather than left empty, so a null list always means no subscriptions.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_Resize(ChartEvents_ResizeEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_ResizeEventHandler eventDelegate = eventSinkHelper.m_ResizeDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((1 < count)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a Deactivate subscription. The handler goes only into the Deactivate slot, so only
		/// remove_Deactivate can find this entry.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_Deactivate(ChartEvents_DeactivateEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_DeactivateDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first Deactivate entry equal to the handler, with the same teardown when it
		/// was the only subscription left.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_Deactivate(ChartEvents_DeactivateEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_DeactivateEventHandler eventDelegate = eventSinkHelper.m_DeactivateDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((1 < count)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds an Activate subscription through the same lazy Init, Advise and append sequence
		/// used by every add method here.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void add_Activate(ChartEvents_ActivateEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				Excel.ChartEvents_SinkHelper eventSinkHelper = new Excel.ChartEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out pdwCookie);
				eventSinkHelper.m_dwCookie = pdwCookie;
				eventSinkHelper.m_ActivateDelegate = eventHandler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first Activate entry equal to the handler. Handlers for other events stay
		/// advised, and the connection point stays unless the list held only this one entry.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void remove_Activate(ChartEvents_ActivateEventHandler eventHandler) {
			try {
				System.Threading.Monitor.Enter(this);
				if ((m_aEventSinkHelpers == null)) {
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if ((0 < count)) {
					Excel.ChartEvents_SinkHelper eventSinkHelper;
					do {
						eventSinkHelper = ((Excel.ChartEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						Excel.ChartEvents_ActivateEventHandler eventDelegate = eventSinkHelper.m_ActivateDelegate;
						if (((eventDelegate != null) 
									&& object.Equals(eventDelegate, eventHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if ((1 < count)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i = (i + 1);
					}
					while((i < count));
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only casts and stores the container; no connection point is looked up until the first
		/// add. An object that does not implement the container interface throws
		/// InvalidCastException at this cast.
		/// </summary>
		public ChartEvents_EventProvider(object connectionPointContainer) {
			m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(connectionPointContainer));
		}

		/// <summary>
		/// Calls Finalize directly, then SuppressFinalize tells the garbage collector not to run
		/// the finalizer for this object again.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		public void Dispose() {
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}
    }
}
