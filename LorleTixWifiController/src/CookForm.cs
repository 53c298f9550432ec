/*
 * Lays out the start dialog by hand and fills its cook list from Controller.GetLorleTixCooks once,
 * at construction. Every radio, text or selection change calls UpdateState, which enables only the
 * input the chosen mode uses and allows OK only when that input has a value. The results are
 * copied into the public properties and Context only while an OK close is in progress.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LorleTix.Data.ObjectModel;

namespace LorleTixWifiController
{
    /// <summary>
    /// Asks how to begin: Start a new cook (CookName), or Reload or Restart a saved cook
    /// (RestartCookName, SelectedCookId). OK stores the choice in Context.CookStartReloadRestart.
    /// </summary>
    public class CookForm : XtraForm
    {
        /// <summary>
        /// All three radio buttons sit directly on the form, so checking one clears the others.
        /// </summary>
        private readonly RadioButton rbStart = new RadioButton { Text = "Start a new cook", Checked = true, AutoSize = true };
        private readonly RadioButton rbReload = new RadioButton { Text = "Reload a saved cook", AutoSize = true };
        private readonly RadioButton rbRestart = new RadioButton { Text = "Restart a saved cook", AutoSize = true };
        private readonly TextBox txtCookName = new TextBox();
        private readonly ComboBox cbCooks = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public string CookName { get; private set; }
        public string RestartCookName { get; private set; }
        public int SelectedCookId { get; private set; }

        public CookForm()
        {
            Text = "Cook";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(380, 210);

            rbStart.Location = new Point(12, 12);
            txtCookName.SetBounds(32, 38, 330, 24);
            rbReload.Location = new Point(12, 74);
            rbRestart.Location = new Point(190, 74);
            cbCooks.SetBounds(32, 104, 330, 24);
            btnOk.SetBounds(196, 165, 80, 30);
            btnCancel.SetBounds(284, 165, 80, 30);
            Controls.AddRange(new Control[] { rbStart, txtCookName, rbReload, rbRestart, cbCooks, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            cbCooks.DisplayMember = "CookName";
            // DisplayMember is set first so each item shows its CookName. With no saved cooks the
            // list is empty, and Reload and Restart can never enable OK.
            cbCooks.DataSource = Controller.GetLorleTixCooks();

            EventHandler changed = (s, e) => UpdateState();
            rbStart.CheckedChanged += changed;
            rbReload.CheckedChanged += changed;
            rbRestart.CheckedChanged += changed;
            txtCookName.TextChanged += changed;
            cbCooks.SelectedIndexChanged += changed;
            // This runs once here so the initial state matches Start being checked: the list is
            // disabled, and OK stays disabled until a name is typed.
            UpdateState();
        }

        private void UpdateState()
        {
            txtCookName.Enabled = rbStart.Checked;
            cbCooks.Enabled = !rbStart.Checked;
            // A name of only spaces counts as empty, so "  " keeps OK disabled.
            btnOk.Enabled = rbStart.Checked ? txtCookName.Text.Trim().Length > 0 : cbCooks.SelectedItem != null;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                CookName = txtCookName.Text.Trim();
                // A selected cook fills RestartCookName and SelectedCookId even when Start was
                // chosen. On Cancel none of the properties is set and Context is left unchanged.
                LorleTixCooks cook = cbCooks.SelectedItem as LorleTixCooks;
                if (cook != null)
                {
                    RestartCookName = cook.CookName;
                    SelectedCookId = (int)cook.LorleTixCooksId;
                }
                Context.CookStartReloadRestart = rbStart.Checked ? CookStartReloadRestart.Start
                    : rbReload.Checked ? CookStartReloadRestart.Reload : CookStartReloadRestart.Restart;
            }
            base.OnFormClosing(e);
        }
    }
}
