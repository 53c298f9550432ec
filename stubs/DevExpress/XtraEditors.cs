// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the editors
// (DevExpress.XtraEditors) the program's forms use, built on System.Windows.Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form
    {
    }

    public partial class XtraUserControl : UserControl
    {
    }

    public partial class SimpleButton : Button
    {
    }

    public partial class LabelControl : Label
    {
        AppearanceObject appearance;

        /// <summary>Font and colours set here are applied to the label.</summary>
        public AppearanceObject Appearance
        {
            get { return appearance ?? (appearance = new AppearanceObject(this)); }
        }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class CheckEdit : CheckBox
    {
    }

    /// <summary>
    /// A text box whose value is EditValue. While the box has no focus it shows EditValue shaped by
    /// Properties.DisplayFormat.FormatString (e.g. "{0} F" shows "225 F"); while it is edited it shows
    /// the plain value.
    /// </summary>
    public partial class TextEdit : TextBox
    {
        object editValue;
        bool showing, editing;

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            Properties.DisplayFormat.Changed += (s, e) => ShowValue();
        }

        public RepositoryItemTextEdit Properties { get; private set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                ShowValue();
            }
        }

        /// <summary>The plain value as text (not the formatted display).</summary>
        public new string Text
        {
            get { return editValue == null ? string.Empty : Convert.ToString(editValue); }
            set { EditValue = value; }
        }

        void ShowValue()
        {
            showing = true;
            base.Text = editing ? Text : Properties.DisplayFormat.Format(editValue);
            showing = false;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            editing = true;
            showing = true;
            base.Text = Text;
            showing = false;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            editing = false;
            ShowValue();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Typing changes the value; the display refresh itself does not.
            if (!showing && !Equals(editValue, base.Text))
                editValue = base.Text;
            base.OnTextChanged(e);
        }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource showing DisplayMember; EditValue is the
    /// chosen row's ValueMember. The choice is kept when the rows are reloaded (cleared if its row is
    /// gone). EditValueChanged is raised when the user picks a row or EditValue is set.
    /// </summary>
    public partial class GridLookUpEdit : ComboBox
    {
        IBindingList watched;

        public GridLookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemGridLookUpEdit();
            Properties.Changed += (s, e) =>
            {
                DisplayMember = Properties.DisplayMember;
                if (watched != null)
                    watched.ListChanged -= Reload;
                watched = Properties.DataSource as IBindingList;
                if (watched != null)
                    watched.ListChanged += Reload;
                Reload(this, EventArgs.Empty);
            };
        }

        public RepositoryItemGridLookUpEdit Properties { get; private set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return ValueOf(SelectedItem); }
            set
            {
                Select(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        object ValueOf(object row)
        {
            if (row == null || string.IsNullOrEmpty(Properties.ValueMember))
                return row;
            return TypeDescriptor.GetProperties(row)[Properties.ValueMember]?.GetValue(row);
        }

        void Select(object value)
        {
            SelectedIndex = -1;
            foreach (object row in Items)
                if (value != null && Equals(ValueOf(row), value))
                    SelectedItem = row;
        }

        void Reload(object sender, EventArgs e)
        {
            object kept = EditValue;
            BeginUpdate();
            Items.Clear();
            System.Collections.IEnumerable rows = Properties.DataSource as System.Collections.IEnumerable;
            if (rows != null && !(rows is string))
                foreach (object row in rows)
                    Items.Add(row);
            Select(kept);
            EndUpdate();
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public static partial class XtraMessageBox
    {
        /// <summary>
        /// This stub shows the standard Windows Forms message box, while the real XtraMessageBox
        /// shows its own dialog drawn in the application's skin.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public partial class RepositoryItemRichTextEdit : RepositoryItem
    {
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItem
    {
        object dataSource;
        string displayMember = string.Empty, valueMember = string.Empty;

        internal event EventHandler Changed;

        public object DataSource { get { return dataSource; } set { dataSource = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
    }
}
