/*
 * Connects .NET delegates to a COM event source through its connection point, with one COM
 * subscription per handler. The constructor stores the connection-point container, and the first
 * add_ call runs Init to look up the connection point and create the helper list. Each add_ method
 * builds a new AppEvents_SinkHelper, advises it, stores the returned cookie and the handler in it,
 * and appends it to the list. Each remove_ method finds the first helper holding an equal
 * delegate, drops it from the list and unadvises its cookie. When the last helper is removed, or
 * Dispose runs, the connection point is released and both fields are nulled, so a later add starts
 * again with Init. Every method that touches this shared state locks on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;


namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	/// Implements the AppEvents_Event accessors by hand: every handler gets its own sink helper and
	/// cookie rather than sharing one multicast sink, and IDisposable lets callers drop all
	/// subscriptions at once.
	/// </summary>
	internal sealed class AppEvents_EventProvider : AppEvents_Event, IDisposable
	{   
		/// <summary>
		/// Set once by the constructor and never cleared; Init reads it each time the connection
		/// point has to be looked up again after a full teardown.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one AppEvents_SinkHelper per successful add_, in subscription order. It is null
		/// before the first add and after the last remove or Dispose, and non-null exactly while
		/// m_ConnectionPoint is non-null.
		/// </summary>
		private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Lazily obtained by Init. It is released through Marshal.ReleaseComObject and set back to
        /// null when the helper list empties or on Dispose, and a null value is what triggers Init
        /// on the next add.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Called only from add_ methods while the instance lock is held and m_ConnectionPoint is
		/// null. It needs the container set by the constructor, and it replaces the helper list
		/// with an empty one.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint tmpConnectionPoint = null;
			// Interface ID of the outgoing event interface requested from the container; every
			// sink helper advised later must be able to receive calls for this interface.
			Guid CPGuid = new Guid(0x00024413, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46);

			// FindConnectionPoint is the container's lookup by interface ID; a COM failure here
			// surfaces as an exception, which leaves m_ConnectionPoint null so the next add tries
			// again.
			m_ConnectionPointContainer.FindConnectionPoint(ref CPGuid, out tmpConnectionPoint);

			// Assigned only after the lookup returns, so a failed lookup never leaves a half-set
			// field.
			this.m_ConnectionPoint = tmpConnectionPoint;

			// Created here rather than in the constructor so that the list and the connection
			// point come into being and are discarded together.
			m_aEventSinkHelpers = new ArrayList();
		}

		#region AppEvents_EventProvider Members

		/// <summary>
		/// Subscribes one handler. The lock covers lazy Init, Advise and the list append, so two
		/// concurrent adds cannot both run Init or interleave list changes.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookAfterXmlExport(AppEvents_WorkbookAfterXmlExportEventHandler EventHandler)
		{
			lock (this)
			{
				// First subscription on this instance, or first after a full teardown: look up the
				// connection point and create the list before advising.
				if (this.m_ConnectionPoint == null)
					Init();				

				// A fresh helper per call, so adding the same handler twice gives two helpers with
				// two cookies, and each needs its own remove.
				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				// Advise registers the helper as a sink and returns the cookie that identifies
				// this registration. If it throws, the helper is never added to the list, so no
				// unadvise is attempted later.
				m_ConnectionPoint.Advise(helper, out cookie);

				// The cookie is kept on the helper because remove_ and Dispose pass it back to
				// Unadvise.
				helper.m_dwCookie = cookie;
				// Only this one delegate field is set on the helper; all its other event fields
				// stay null, which is why remove_ methods test for null before comparing.
				helper.m_WorkbookAfterXmlExportDelegate = EventHandler;

				// Appended last, after a successful Advise, so every listed helper owns a live
				// cookie.
				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Unsubscribes one handler. It scans the list for the first helper whose
		/// m_WorkbookAfterXmlExportDelegate equals the argument, which for delegates means the same
		/// target object and method, not necessarily the same delegate instance.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookAfterXmlExport(AppEvents_WorkbookAfterXmlExportEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				// Nothing was ever added, or everything was already torn down, so there is nothing
				// to remove and no connection point to release.
				if (m_aEventSinkHelpers == null)
					return;
				// Count is taken before any removal and serves both as the loop bound and, in the
				// count == 1 test, as a check that the list held a single helper.
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				// The loop stops right after the first match, so the index shift caused by
				// RemoveAt never affects further iterations. A handler that matches no helper is
				// ignored silently.
				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					// Helpers created for other event kinds have null in this field and are
					// skipped. For example, with a SheetChange helper at index 0 and a matching
					// helper at index 1, index 1 is the one removed.
					if ((helper.m_WorkbookAfterXmlExportDelegate != null) && (helper.m_WorkbookAfterXmlExportDelegate.Equals(EventHandler)))
					{
						// The helper leaves the list before Unadvise runs, so an exception from
						// Unadvise still leaves the list without it.
						m_aEventSinkHelpers.RemoveAt(index);
						// Ends this helper's COM registration using the cookie recorded when it
						// was advised.
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						// Trace: with count 3, RemoveAt leaves 2 helpers and the connection point
						// is kept. With count 1, the list is now empty, so the connection point is
						// released and the next add_ goes through Init again.
						if (count == 1)
						{
							// Releases this wrapper's reference to the connection point once no
							// helper needs it.
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							// Nulling the list as well as the connection point restores the state
							// before the first add, which both the null guard above and Init rely
							// on.
							m_aEventSinkHelpers = null;
                        }

						// Removes at most one subscription per call, even when the same handler
						// was added several times.
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern for m_WorkbookBeforeXmlExportDelegate: lazy Init under the lock, one
		/// advised helper per call, cookie stored before the helper is listed.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookBeforeXmlExport(AppEvents_WorkbookBeforeXmlExportEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookBeforeXmlExportDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Removes the first helper with a non-null, equal m_WorkbookBeforeXmlExportDelegate; it
		/// returns early when the list is null and releases the connection point when that helper
		/// was the only one.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookBeforeXmlExport(AppEvents_WorkbookBeforeXmlExportEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookBeforeXmlExportDelegate != null) && (helper.m_WorkbookBeforeXmlExportDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Subscribes through a new helper whose only set event field is
		/// m_WorkbookAfterXmlImportDelegate; a second add of the same handler creates a second COM
		/// registration.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookAfterXmlImport(AppEvents_WorkbookAfterXmlImportEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookAfterXmlImportDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Matches on m_WorkbookAfterXmlImportDelegate. Example: a list of 2 helpers with the match
		/// at index 0 leaves 1 helper, and the connection point stays open.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookAfterXmlImport(AppEvents_WorkbookAfterXmlImportEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookAfterXmlImportDelegate != null) && (helper.m_WorkbookAfterXmlImportDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Lazily creates the connection point on first use, then advises a helper that carries the
		/// handler in m_WorkbookBeforeXmlImportDelegate.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookBeforeXmlImport(AppEvents_WorkbookBeforeXmlImportEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookBeforeXmlImportDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Searches m_WorkbookBeforeXmlImportDelegate only; helpers for every other event have null
		/// there and are passed over.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookBeforeXmlImport(AppEvents_WorkbookBeforeXmlImportEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookBeforeXmlImportDelegate != null) && (helper.m_WorkbookBeforeXmlImportDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Adds a WorkbookSync subscription; the cookie returned by Advise is what
		/// remove_WorkbookSync and Dispose later use to end it.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookSync(AppEvents_WorkbookSyncEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookSyncDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Finds the helper for this handler by m_WorkbookSyncDelegate, removes it from the list,
		/// then unadvises it; an empty list afterwards triggers full teardown.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookSync(AppEvents_WorkbookSyncEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookSyncDelegate != null) && (helper.m_WorkbookSyncDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Advises a fresh helper holding the handler in
		/// m_WorkbookPivotTableOpenConnectionDelegate, inside the instance lock shared with all
		/// other accessors.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookPivotTableOpenConnection(AppEvents_WorkbookPivotTableOpenConnectionEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookPivotTableOpenConnectionDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Unsubscribes by comparing m_WorkbookPivotTableOpenConnectionDelegate; when nothing has
		/// been added yet, the null list makes this a no-op.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookPivotTableOpenConnection(AppEvents_WorkbookPivotTableOpenConnectionEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookPivotTableOpenConnectionDelegate != null) && (helper.m_WorkbookPivotTableOpenConnectionDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Registers one helper per call with its m_WorkbookPivotTableCloseConnectionDelegate set;
		/// the list grows by one only after Advise succeeds.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookPivotTableCloseConnection(AppEvents_WorkbookPivotTableCloseConnectionEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookPivotTableCloseConnectionDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Removes the earliest matching m_WorkbookPivotTableCloseConnectionDelegate helper; later
		/// duplicates of the same handler stay subscribed.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookPivotTableCloseConnection(AppEvents_WorkbookPivotTableCloseConnectionEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookPivotTableCloseConnectionDelegate != null) && (helper.m_WorkbookPivotTableCloseConnectionDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a SheetPivotTableUpdate handler; if this is the first helper since teardown,
		/// Init first fetches a new connection point.
		/// </summary>
		[ComVisible(true)]
		public void add_SheetPivotTableUpdate(AppEvents_SheetPivotTableUpdateEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_SheetPivotTableUpdateDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Matches on m_SheetPivotTableUpdateDelegate. With one helper in the list, removing it
		/// releases the connection point and nulls both fields.
		/// </summary>
		[ComVisible(true)]
		public void remove_SheetPivotTableUpdate(AppEvents_SheetPivotTableUpdateEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_SheetPivotTableUpdateDelegate != null) && (helper.m_SheetPivotTableUpdateDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Stores the handler in m_SheetFollowHyperlinkDelegate on a newly advised helper, together
		/// with that helper's cookie.
		/// </summary>
		[ComVisible(true)]
		public void add_SheetFollowHyperlink(AppEvents_SheetFollowHyperlinkEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_SheetFollowHyperlinkDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Looks for m_SheetFollowHyperlinkDelegate equal to the argument; a handler never added
		/// here, or already removed, changes nothing.
		/// </summary>
		[ComVisible(true)]
		public void remove_SheetFollowHyperlink(AppEvents_SheetFollowHyperlinkEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_SheetFollowHyperlinkDelegate != null) && (helper.m_SheetFollowHyperlinkDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a WindowDeactivate handler through its own helper and cookie, under the same
		/// lazy-initialisation rule as every add_.
		/// </summary>
		[ComVisible(true)]
		public void add_WindowDeactivate(AppEvents_WindowDeactivateEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WindowDeactivateDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Drops the first helper whose m_WindowDeactivateDelegate equals the argument and ends its
		/// registration with Unadvise.
		/// </summary>
		[ComVisible(true)]
		public void remove_WindowDeactivate(AppEvents_WindowDeactivateEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WindowDeactivateDelegate != null) && (helper.m_WindowDeactivateDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Creates and advises a helper holding the handler in m_WindowActivateDelegate, then
		/// appends it to the shared list.
		/// </summary>
		[ComVisible(true)]
		public void add_WindowActivate(AppEvents_WindowActivateEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WindowActivateDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Compares only m_WindowActivateDelegate; after the match the loop breaks, so at most one
		/// subscription is removed.
		/// </summary>
		[ComVisible(true)]
		public void remove_WindowActivate(AppEvents_WindowActivateEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WindowActivateDelegate != null) && (helper.m_WindowActivateDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Adds a helper for m_WindowResizeDelegate; an exception from Advise leaves the list
		/// unchanged.
		/// </summary>
		[ComVisible(true)]
		public void add_WindowResize(AppEvents_WindowResizeEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WindowResizeDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Removes a WindowResize subscription; the count taken before removal decides whether the
		/// connection point is released.
		/// </summary>
		[ComVisible(true)]
		public void remove_WindowResize(AppEvents_WindowResizeEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WindowResizeDelegate != null) && (helper.m_WindowResizeDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Subscribes through a fresh helper with m_WorkbookAddinUninstallDelegate set and every
		/// other event field left null.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookAddinUninstall(AppEvents_WorkbookAddinUninstallEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookAddinUninstallDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Finds the m_WorkbookAddinUninstallDelegate helper, removes it from the list first and
		/// then unadvises its cookie.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookAddinUninstall(AppEvents_WorkbookAddinUninstallEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookAddinUninstallDelegate != null) && (helper.m_WorkbookAddinUninstallDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Registers a WorkbookAddinInstall handler; running Init first is needed only when
		/// m_ConnectionPoint is null.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookAddinInstall(AppEvents_WorkbookAddinInstallEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookAddinInstallDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Matches m_WorkbookAddinInstallDelegate. Example: 4 helpers with the match at index 3
		/// leaves 3 helpers and keeps the connection point.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookAddinInstall(AppEvents_WorkbookAddinInstallEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookAddinInstallDelegate != null) && (helper.m_WorkbookAddinInstallDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Advises a new helper carrying the handler in m_WorkbookNewSheetDelegate and records its
		/// cookie for the later Unadvise.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookNewSheet(AppEvents_WorkbookNewSheetEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookNewSheetDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Unsubscribes by m_WorkbookNewSheetDelegate; a null list, meaning no subscriptions or a
		/// completed teardown, returns at once.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookNewSheet(AppEvents_WorkbookNewSheetEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookNewSheetDelegate != null) && (helper.m_WorkbookNewSheetDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Adds one WorkbookBeforePrint subscription per call; the same handler added twice is held
		/// by two separate helpers.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookBeforePrint(AppEvents_WorkbookBeforePrintEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookBeforePrintDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Removes the first m_WorkbookBeforePrintDelegate match; if it was the last helper, the
		/// connection point is released and nulled.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookBeforePrint(AppEvents_WorkbookBeforePrintEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookBeforePrintDelegate != null) && (helper.m_WorkbookBeforePrintDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Creates the helper for m_WorkbookBeforeSaveDelegate and appends it only after Advise has
		/// produced its cookie.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookBeforeSave(AppEvents_WorkbookBeforeSaveEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookBeforeSaveDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Scans for m_WorkbookBeforeSaveDelegate equal to the argument and unadvises only that
		/// helper's cookie.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookBeforeSave(AppEvents_WorkbookBeforeSaveEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookBeforeSaveDelegate != null) && (helper.m_WorkbookBeforeSaveDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a WorkbookBeforeClose handler with its own COM registration, inside the
		/// instance lock.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookBeforeClose(AppEvents_WorkbookBeforeCloseEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookBeforeCloseDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Compares m_WorkbookBeforeCloseDelegate; helpers for other events are skipped because
		/// their field here is null.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookBeforeClose(AppEvents_WorkbookBeforeCloseEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookBeforeCloseDelegate != null) && (helper.m_WorkbookBeforeCloseDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Advises a helper whose only set event field is m_WorkbookDeactivateDelegate.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookDeactivate(AppEvents_WorkbookDeactivateEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookDeactivateDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Drops one m_WorkbookDeactivateDelegate subscription; when the list held a single helper
		/// before the call, full teardown follows.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookDeactivate(AppEvents_WorkbookDeactivateEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookDeactivateDelegate != null) && (helper.m_WorkbookDeactivateDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Adds a WorkbookActivate subscription, running Init first when no connection point is
		/// held.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookActivate(AppEvents_WorkbookActivateEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookActivateDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Removes the earliest helper with an equal m_WorkbookActivateDelegate; if none matches,
		/// the list and connection point are left as they were.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookActivate(AppEvents_WorkbookActivateEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookActivateDelegate != null) && (helper.m_WorkbookActivateDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Stores the handler in m_WorkbookOpenDelegate on a newly advised helper, together with
		/// its cookie.
		/// </summary>
		[ComVisible(true)]
		public void add_WorkbookOpen(AppEvents_WorkbookOpenEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_WorkbookOpenDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Matches m_WorkbookOpenDelegate and breaks after the first hit, so repeated adds of the
		/// same handler need the same number of removes.
		/// </summary>
		[ComVisible(true)]
		public void remove_WorkbookOpen(AppEvents_WorkbookOpenEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_WorkbookOpenDelegate != null) && (helper.m_WorkbookOpenDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a SheetChange handler through a new helper and cookie appended to the shared
		/// list.
		/// </summary>
		[ComVisible(true)]
		public void add_SheetChange(AppEvents_SheetChangeEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_SheetChangeDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Looks up m_SheetChangeDelegate. Example: 1 helper in the list means count == 1, so after
		/// removal the connection point is released and the list is nulled.
		/// </summary>
		[ComVisible(true)]
		public void remove_SheetChange(AppEvents_SheetChangeEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_SheetChangeDelegate != null) && (helper.m_SheetChangeDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Advises a helper carrying the handler in m_SheetCalculateDelegate; a failed Advise adds
		/// nothing to the list.
		/// </summary>
		[ComVisible(true)]
		public void add_SheetCalculate(AppEvents_SheetCalculateEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_SheetCalculateDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Removes the m_SheetCalculateDelegate helper from the list before unadvising its cookie.
		/// </summary>
		[ComVisible(true)]
		public void remove_SheetCalculate(AppEvents_SheetCalculateEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_SheetCalculateDelegate != null) && (helper.m_SheetCalculateDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Adds one SheetDeactivate subscription, lazily creating the connection point and list if
		/// they are null.
		/// </summary>
		[ComVisible(true)]
		public void add_SheetDeactivate(AppEvents_SheetDeactivateEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_SheetDeactivateDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Compares m_SheetDeactivateDelegate only; returns immediately when no list exists.
		/// </summary>
		[ComVisible(true)]
		public void remove_SheetDeactivate(AppEvents_SheetDeactivateEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_SheetDeactivateDelegate != null) && (helper.m_SheetDeactivateDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Creates a helper with m_SheetActivateDelegate set and registers it on the connection
		/// point.
		/// </summary>
		[ComVisible(true)]
		public void add_SheetActivate(AppEvents_SheetActivateEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_SheetActivateDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Unsubscribes the first m_SheetActivateDelegate match and tears down the connection point
		/// if that empties the list.
		/// </summary>
		[ComVisible(true)]
		public void remove_SheetActivate(AppEvents_SheetActivateEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_SheetActivateDelegate != null) && (helper.m_SheetActivateDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Subscribes a SheetBeforeRightClick handler with its own helper and cookie.
		/// </summary>
		[ComVisible(true)]
		public void add_SheetBeforeRightClick(AppEvents_SheetBeforeRightClickEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_SheetBeforeRightClickDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Finds the helper by m_SheetBeforeRightClickDelegate; helpers for other events never
		/// match because that field is null on them.
		/// </summary>
		[ComVisible(true)]
		public void remove_SheetBeforeRightClick(AppEvents_SheetBeforeRightClickEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_SheetBeforeRightClickDelegate != null) && (helper.m_SheetBeforeRightClickDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Advises a fresh helper holding the handler in m_SheetBeforeDoubleClickDelegate and
		/// appends it to the list.
		/// </summary>
		[ComVisible(true)]
		public void add_SheetBeforeDoubleClick(AppEvents_SheetBeforeDoubleClickEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_SheetBeforeDoubleClickDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Removes at most one m_SheetBeforeDoubleClickDelegate subscription per call, the earliest
		/// one added.
		/// </summary>
		[ComVisible(true)]
		public void remove_SheetBeforeDoubleClick(AppEvents_SheetBeforeDoubleClickEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_SheetBeforeDoubleClickDelegate != null) && (helper.m_SheetBeforeDoubleClickDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Registers a SheetSelectionChange handler; Init runs only when no connection point is
		/// currently held.
		/// </summary>
		[ComVisible(true)]
		public void add_SheetSelectionChange(AppEvents_SheetSelectionChangeEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_SheetSelectionChangeDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Matches m_SheetSelectionChangeDelegate, removes the helper, unadvises it, and releases
		/// the connection point when the list held only that helper.
		/// </summary>
		[ComVisible(true)]
		public void remove_SheetSelectionChange(AppEvents_SheetSelectionChangeEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_SheetSelectionChangeDelegate != null) && (helper.m_SheetSelectionChangeDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}

		/// <summary>
		/// Adds a NewWorkbook subscription through a newly advised helper with
		/// m_NewWorkbookDelegate set.
		/// </summary>
		[ComVisible(true)]
		public void add_NewWorkbook(AppEvents_NewWorkbookEventHandler EventHandler)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
					Init();				

				AppEvents_SinkHelper helper = new AppEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_NewWorkbookDelegate = EventHandler;

				m_aEventSinkHelpers.Add(helper);
			}		
		}

		/// <summary>
		/// Unsubscribes by m_NewWorkbookDelegate; like every remove_, it does nothing when the list
		/// is null or no helper matches.
		/// </summary>
		[ComVisible(true)]
		public void remove_NewWorkbook(AppEvents_NewWorkbookEventHandler EventHandler)
		{
			lock (this)
			{
				int index;
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				AppEvents_SinkHelper helper;

				for (index = 0; index < count; index++)
				{
					helper = ((AppEvents_SinkHelper)m_aEventSinkHelpers[index]);
					if ((helper.m_NewWorkbookDelegate != null) && (helper.m_NewWorkbookDelegate.Equals(EventHandler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
                        }

						break;
					}
				}
			}
		}
		#endregion

		#region Constructor

		/// <summary>
		/// Only stores the container and does no COM work, so nothing is looked up or advised until
		/// the first add_ call.
		/// </summary>
		public AppEvents_EventProvider(object container)
		{
			// The cast requires the object to support UCOMIConnectionPointContainer; if it does
			// not, construction fails with InvalidCastException.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;


		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Ends every remaining subscription at once. Calling it again, or after all handlers were
		/// removed, finds m_ConnectionPoint null and does nothing inside the lock.
		/// </summary>
		[ComVisible(true)]
		public void Dispose()
		{
			lock (this)
			{
				// A non-null connection point implies a non-null helper list, since Init creates
				// both and every teardown nulls both.
				if (m_ConnectionPoint != null)
				{
					// Each listed helper still holds a live cookie, so each one is unadvised
					// individually before the connection point is released.
					foreach (AppEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					// Released only after all cookies are unadvised, because Unadvise is called
					// through this connection point.
					Marshal.ReleaseComObject(m_ConnectionPoint);

					// Restores the state before the first add, so a later add_ call would run Init
					// and subscribe again.
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			// Called after the lock is released; it tells the runtime not to run a finalizer for
			// this instance.
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
