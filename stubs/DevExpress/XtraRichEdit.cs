// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the rich text editor
// (DevExpress.XtraRichEdit) shown as a RichTextBox; Text is the plain note text.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public partial class RichEditControl : RichTextBox
    {
    }
}
