/*
 * Declares the OPENDOCAction step types as empty classes, one per step. Nine of them mirror an
 * ExcelAction step with Native added to the name, such as SetCellNativeActivity. The rest exist
 * only in this action: encrypting and decrypting, inserting and deleting cells, rows and columns,
 * hyperlinks, autofit, searching, cell references, and copying, moving, hiding, renaming, removing
 * and listing worksheets.
 */
namespace AutoMate.Plugins.Excel.Activities.ExcelNative
{
    // The steps of OPENDOCAction, each edited by the pane that presents it.
    public class ActivateCellNativeActivity { }
    public class ActivateWorksheetNativeActivity { }
    public class AddHyperlinkActivity { }
    public class AddWorksheetNativeActivity { }
    public class AutoFitRowColumnActivity { }
    public class CloseWorkbookNativeActivity { }
    public class ConnectWorkbookNativeActivity { }
    public class CopyWorksheetNativeActivity { }
    public class DecryptActivity { }
    public class DeleteCellActivity { }
    public class DeleteRowColumnActivity { }
    public class EncryptActivity { }
    public class GetActiveCellNativeActivity { }
    public class GetActiveWorksheetNativeActivity { }
    public class GetCellNativeActivity { }
    public class GetCellReferenceNativeActivity { }
    public class HideUnhideWorksheetNativeActivity { }
    public class InsertCellActivity { }
    public class InsertRowColumnActivity { }
    public class ListWorksheetNativeActivity { }
    public class MoveWorksheetNativeActivity { }
    public class RemoveWorksheetNativeActivity { }
    public class RenameWorksheetNativeActivity { }
    public class SearchCellValueActivity { }
    public class SetCellNativeActivity { }
}
