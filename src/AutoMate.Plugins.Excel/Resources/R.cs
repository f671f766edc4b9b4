/*
 * Holds the two action icons and the fixed English prompts that ask the user to fill in a value.
 * LoadIcon builds the icons from resources embedded in this assembly when R is initialised. The
 * prompts are compile-time constants, so reading them does not need that initialisation.
 */
using System.Drawing;

namespace AutoMate.Resources.Plugins.Excel
{
    /// <summary>The messages the step editors show, and the icons of the two actions.</summary>
    public static class R
    {
        /// <summary>
        /// Built from the resource named exactly ActionExcel.ico. A failure there is thrown as a
        /// TypeInitializationException on the access that runs R's initialiser.
        /// </summary>
        public static Icon ActionExcel { get; } = LoadIcon("ActionExcel.ico");
        /// <summary>
        /// Loaded in the same initialiser as ActionExcel, so a failure loading either icon leaves
        /// both properties unusable.
        /// </summary>
        public static Icon ActionODS { get; } = LoadIcon("ActionODS.ico");

        /// <summary>
        /// Each const is copied into its callers' compiled code. Callers built into another
        /// assembly keep the old text until they are rebuilt.
        /// </summary>
        public const string ErrorCellColumnEmpty = "Enter the column of the cell.";
        public const string ErrorCellLowerRightColumnEmpty = "Enter the column of the lower-right cell.";
        public const string ErrorCellLowerrightRowEmpty = "Enter the row of the lower-right cell.";
        public const string ErrorCellReferenceVariableEmpty = "Enter the cell reference.";
        public const string ErrorCellRowEmpty = "Enter the row of the cell.";
        public const string ErrorCellUpperleftColumnEmpty = "Enter the column of the upper-left cell.";
        public const string ErrorCellUpperleftRowEmpty = "Enter the row of the upper-left cell.";
        public const string ErrorCellleftEmpty = "Enter the left cell.";
        public const string ErrorCellrightEmpty = "Enter the right cell.";
        public const string ErrorDatasetEmpty = "Enter the name of the dataset.";
        public const string ErrorEndCellColumnEmpty = "Enter the column of the end cell.";
        public const string ErrorEndCellReferenceVariableEmpty = "Enter the end cell.";
        public const string ErrorEndCellRowEmpty = "Enter the row of the end cell.";
        public const string ErrorIndexMissingSourceUrl = "Enter the index of the worksheet.";
        public const string ErrorMacroEmpty = "Enter the name of the macro.";
        public const string ErrorMissingworksheet = "Enter the name of the worksheet.";
        public const string ErrorNewValueEmpty = "Enter the new value.";
        public const string ErrorSessionEmpty = "Enter the name of the session.";
        public const string ErrorStartCellColumnEmpty = "Enter the column of the start cell.";
        public const string ErrorStartCellReferenceVariableEmpty = "Enter the start cell.";
        public const string ErrorStartCellRowEmpty = "Enter the row of the start cell.";
        public const string ErrorVariableEmpty = "Enter a variable.";
        public const string ErrorVariableSpcecify = "Specify a variable.";
        public const string ErrorVarialbeEmpty = "Enter the variable that receives the value.";
        public const string ErrorWorkbookEmpty = "Enter the path of the workbook.";
        public const string ErrorWorkbookTemplateEmpty = "Enter the path of the template workbook.";
        public const string ErrortxtContentEmpty = "Enter the content.";
        public const string ErrortxtCustomDelimiterrEmpty = "Enter the custom delimiter.";
        public const string ErrortxtDatasetEmpty = "Enter the name of the dataset that receives the results.";
        public const string ErrortxtDisplayEmpty = "Enter the text to display.";
        public const string ErrortxtFilesaveasEmpty = "Enter the name of the file to save as.";
        public const string ErrortxtPassword = "Enter a password.";
        public const string ErrortxtSearchEmpty = "Enter the text to search for.";
        public const string ErrortxtTotalCountEmpty = "Enter how many rows or columns.";
        public const string ErrortxtURLEmpty = "Enter the URL.";
        public const string ErrortxtWorkSheetNameEmpty = "Enter the name of the worksheet.";
        public const string ErrortxtWorkbookTemplateSpcecify = "Specify the template workbook.";
        public const string ErrortxtindexEmpty = "Enter the index of the first row or column.";
        public const string ErrortxttxtKeyLengthEmpty = "Enter the key length.";
        public const string ErrorworksheetMissingSource = "Enter the name of the worksheet to activate.";

        /// <summary>
        /// The name must match a manifest resource name of this assembly exactly, including case.
        /// With no match, GetManifestResourceStream returns null and the Icon constructor throws.
        /// </summary>
        private static Icon LoadIcon(string name)
        {
            // Icon copies the data out of the stream as it is built, so disposing the stream at
            // the end of the using block leaves the returned Icon usable.
            using (var stream = typeof(R).Assembly.GetManifestResourceStream(name))
                return new Icon(stream);
        }
    }
}
