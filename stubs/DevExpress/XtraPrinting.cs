// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the export options
// (DevExpress.XtraPrinting) the grid export takes.
namespace DevExpress.XtraPrinting
{
    public enum TextExportMode
    {
        Value
    }

    public enum XlsExportMode
    {
        SingleFilePageByPage
    }

    public partial class XlsExportOptions
    {
        public TextExportMode TextExportMode { get; set; }
        public XlsExportMode ExportMode { get; set; }
        public bool ShowGridLines { get; set; }
    }
}
