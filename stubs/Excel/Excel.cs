// Stand-in for the Microsoft.Office.Interop.Excel declarations that ReportUI calls: interfaces
// only, as in the real interop assembly, with the late-bound indexers returning dynamic. Excel
// itself is not here, so ReportUI's Activator call fails and the export ends in its own catch.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        bool Visible { get; set; }
        bool DisplayAlerts { get; set; }
        Workbooks Workbooks { get; }
        void Quit();
    }

    public interface Workbooks
    {
        Workbook Add(object Template = null);
    }

    public interface Workbook
    {
        object ActiveSheet { get; }
        void SaveAs(object Filename);
        void Close();
    }

    public interface Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        Range Range { get; }
    }

    public interface Range
    {
        dynamic this[object RowIndex, object ColumnIndex] { get; set; }
    }

    public interface Borders
    {
        object LineStyle { get; set; }
        object Weight { get; set; }
    }

    public enum XlLineStyle { xlContinuous = 1 }
}
