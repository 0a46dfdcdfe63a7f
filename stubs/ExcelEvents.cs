// Stand-in for the event types of the Excel interop assembly, which NuGet does not serve:
// only what the event providers in src/Microsoft/Office/Interop/Excel use. The handlers are
// never raised here, since no Excel runs to raise them.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// In Excel's interop assembly most of these AppEvents delegates take arguments, such as the
    /// workbook or sheet concerned, but every delegate in this stub takes none.
    /// </summary>
    public delegate void AppEvents_NewWorkbookEventHandler();
    public delegate void AppEvents_SheetActivateEventHandler();
    public delegate void AppEvents_SheetBeforeDoubleClickEventHandler();
    public delegate void AppEvents_SheetBeforeRightClickEventHandler();
    public delegate void AppEvents_SheetCalculateEventHandler();
    public delegate void AppEvents_SheetChangeEventHandler();
    public delegate void AppEvents_SheetDeactivateEventHandler();
    public delegate void AppEvents_SheetFollowHyperlinkEventHandler();
    public delegate void AppEvents_SheetPivotTableUpdateEventHandler();
    public delegate void AppEvents_SheetSelectionChangeEventHandler();
    public delegate void AppEvents_WindowActivateEventHandler();
    public delegate void AppEvents_WindowDeactivateEventHandler();
    public delegate void AppEvents_WindowResizeEventHandler();
    public delegate void AppEvents_WorkbookActivateEventHandler();
    public delegate void AppEvents_WorkbookAddinInstallEventHandler();
    public delegate void AppEvents_WorkbookAddinUninstallEventHandler();
    public delegate void AppEvents_WorkbookAfterXmlExportEventHandler();
    public delegate void AppEvents_WorkbookAfterXmlImportEventHandler();
    public delegate void AppEvents_WorkbookBeforeCloseEventHandler();
    public delegate void AppEvents_WorkbookBeforePrintEventHandler();
    public delegate void AppEvents_WorkbookBeforeSaveEventHandler();
    public delegate void AppEvents_WorkbookBeforeXmlExportEventHandler();
    public delegate void AppEvents_WorkbookBeforeXmlImportEventHandler();
    public delegate void AppEvents_WorkbookDeactivateEventHandler();
    public delegate void AppEvents_WorkbookNewSheetEventHandler();
    public delegate void AppEvents_WorkbookOpenEventHandler();
    public delegate void AppEvents_WorkbookPivotTableCloseConnectionEventHandler();
    public delegate void AppEvents_WorkbookPivotTableOpenConnectionEventHandler();
    public delegate void AppEvents_WorkbookSyncEventHandler();

    /// <summary>
    /// Empty in this stub, whereas the interop assembly's interface declares the events that the
    /// event providers add and remove handlers for.
    /// </summary>
    public interface AppEvents_Event
    {
    }

    /// <summary>
    /// This stub only holds the cookie and one delegate slot per event, while the interop
    /// assembly's sink helper also implements the event interface Excel calls and forwards each
    /// call to its stored delegate when one is set.
    /// </summary>
    internal sealed class AppEvents_SinkHelper
    {
        public int m_dwCookie;
        public AppEvents_NewWorkbookEventHandler m_NewWorkbookDelegate;
        public AppEvents_SheetActivateEventHandler m_SheetActivateDelegate;
        public AppEvents_SheetBeforeDoubleClickEventHandler m_SheetBeforeDoubleClickDelegate;
        public AppEvents_SheetBeforeRightClickEventHandler m_SheetBeforeRightClickDelegate;
        public AppEvents_SheetCalculateEventHandler m_SheetCalculateDelegate;
        public AppEvents_SheetChangeEventHandler m_SheetChangeDelegate;
        public AppEvents_SheetDeactivateEventHandler m_SheetDeactivateDelegate;
        public AppEvents_SheetFollowHyperlinkEventHandler m_SheetFollowHyperlinkDelegate;
        public AppEvents_SheetPivotTableUpdateEventHandler m_SheetPivotTableUpdateDelegate;
        public AppEvents_SheetSelectionChangeEventHandler m_SheetSelectionChangeDelegate;
        public AppEvents_WindowActivateEventHandler m_WindowActivateDelegate;
        public AppEvents_WindowDeactivateEventHandler m_WindowDeactivateDelegate;
        public AppEvents_WindowResizeEventHandler m_WindowResizeDelegate;
        public AppEvents_WorkbookActivateEventHandler m_WorkbookActivateDelegate;
        public AppEvents_WorkbookAddinInstallEventHandler m_WorkbookAddinInstallDelegate;
        public AppEvents_WorkbookAddinUninstallEventHandler m_WorkbookAddinUninstallDelegate;
        public AppEvents_WorkbookAfterXmlExportEventHandler m_WorkbookAfterXmlExportDelegate;
        public AppEvents_WorkbookAfterXmlImportEventHandler m_WorkbookAfterXmlImportDelegate;
        public AppEvents_WorkbookBeforeCloseEventHandler m_WorkbookBeforeCloseDelegate;
        public AppEvents_WorkbookBeforePrintEventHandler m_WorkbookBeforePrintDelegate;
        public AppEvents_WorkbookBeforeSaveEventHandler m_WorkbookBeforeSaveDelegate;
        public AppEvents_WorkbookBeforeXmlExportEventHandler m_WorkbookBeforeXmlExportDelegate;
        public AppEvents_WorkbookBeforeXmlImportEventHandler m_WorkbookBeforeXmlImportDelegate;
        public AppEvents_WorkbookDeactivateEventHandler m_WorkbookDeactivateDelegate;
        public AppEvents_WorkbookNewSheetEventHandler m_WorkbookNewSheetDelegate;
        public AppEvents_WorkbookOpenEventHandler m_WorkbookOpenDelegate;
        public AppEvents_WorkbookPivotTableCloseConnectionEventHandler m_WorkbookPivotTableCloseConnectionDelegate;
        public AppEvents_WorkbookPivotTableOpenConnectionEventHandler m_WorkbookPivotTableOpenConnectionDelegate;
        public AppEvents_WorkbookSyncEventHandler m_WorkbookSyncDelegate;
    }

    public delegate void ChartEvents_ActivateEventHandler();
    public delegate void ChartEvents_BeforeDoubleClickEventHandler();
    public delegate void ChartEvents_BeforeRightClickEventHandler();
    public delegate void ChartEvents_CalculateEventHandler();
    public delegate void ChartEvents_DeactivateEventHandler();
    public delegate void ChartEvents_DragOverEventHandler();
    public delegate void ChartEvents_DragPlotEventHandler();
    public delegate void ChartEvents_MouseDownEventHandler();
    public delegate void ChartEvents_MouseMoveEventHandler();
    public delegate void ChartEvents_MouseUpEventHandler();
    public delegate void ChartEvents_ResizeEventHandler();
    public delegate void ChartEvents_SelectEventHandler();
    public delegate void ChartEvents_SeriesChangeEventHandler();

    public interface ChartEvents_Event
    {
    }

    internal sealed class ChartEvents_SinkHelper
    {
        public int m_dwCookie;
        public ChartEvents_ActivateEventHandler m_ActivateDelegate;
        public ChartEvents_BeforeDoubleClickEventHandler m_BeforeDoubleClickDelegate;
        public ChartEvents_BeforeRightClickEventHandler m_BeforeRightClickDelegate;
        public ChartEvents_CalculateEventHandler m_CalculateDelegate;
        public ChartEvents_DeactivateEventHandler m_DeactivateDelegate;
        public ChartEvents_DragOverEventHandler m_DragOverDelegate;
        public ChartEvents_DragPlotEventHandler m_DragPlotDelegate;
        public ChartEvents_MouseDownEventHandler m_MouseDownDelegate;
        public ChartEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public ChartEvents_MouseUpEventHandler m_MouseUpDelegate;
        public ChartEvents_ResizeEventHandler m_ResizeDelegate;
        public ChartEvents_SelectEventHandler m_SelectDelegate;
        public ChartEvents_SeriesChangeEventHandler m_SeriesChangeDelegate;
    }

    public delegate void OLEObjectEvents_GotFocusEventHandler();
    public delegate void OLEObjectEvents_LostFocusEventHandler();

    public interface OLEObjectEvents_Event
    {
    }

    internal sealed class OLEObjectEvents_SinkHelper
    {
        public int m_dwCookie;
        public OLEObjectEvents_GotFocusEventHandler m_GotFocusDelegate;
        public OLEObjectEvents_LostFocusEventHandler m_LostFocusDelegate;
    }

    /// <summary>
    /// Excel's AfterRefresh handler receives a success flag and BeforeRefresh a Cancel flag by
    /// reference, but both take nothing here.
    /// </summary>
    public delegate void RefreshEvents_AfterRefreshEventHandler();
    public delegate void RefreshEvents_BeforeRefreshEventHandler();

    public interface RefreshEvents_Event
    {
    }

    internal sealed class RefreshEvents_SinkHelper
    {
        public int m_dwCookie;
        public RefreshEvents_AfterRefreshEventHandler m_AfterRefreshDelegate;
        public RefreshEvents_BeforeRefreshEventHandler m_BeforeRefreshDelegate;
    }
}
