/*
 * Edits the device address and the chart time format, prefilled from Context. The form never
 * writes back to Context, so after an OK result the caller reads IpAddress and ChartDatetimeFormat
 * and stores them itself. The combo holds the DateTimeFormat values as boxed ints and shows them
 * as enum names through its Format event, so the selection maps straight back to an int.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using LorleTix.Data.ObjectModel;

namespace LorleTixWifiController
{
    /// <summary>
    /// Device address (host or host:port) and the chart's time format, shown with the current
    /// values from Context.
    /// </summary>
    public class SettingsForm : XtraForm
    {
        private readonly TextBox txtIpAddress = new TextBox();
        private readonly ComboBox cbChartDatetimeFormat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true };

        /// <summary>
        /// Leading and trailing spaces are dropped; a blank box yields an empty string.
        /// </summary>
        public string IpAddress { get { return txtIpAddress.Text.Trim(); } }
        /// <summary>
        /// The unboxing cast holds because only ints are added to the combo and the constructor
        /// always selects one of them.
        /// </summary>
        public int ChartDatetimeFormat { get { return (int)cbChartDatetimeFormat.SelectedItem; } }

        public SettingsForm()
        {
            Text = "Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(380, 130);

            Label lblIp = new Label { Text = "Device address", AutoSize = true, Location = new Point(12, 16) };
            Label lblFormat = new Label { Text = "Chart time format", AutoSize = true, Location = new Point(12, 52) };
            txtIpAddress.SetBounds(140, 12, 225, 24);
            cbChartDatetimeFormat.SetBounds(140, 48, 225, 24);
            SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOk.SetBounds(196, 88, 80, 30);
            btnCancel.SetBounds(284, 88, 80, 30);
            Controls.AddRange(new Control[] { lblIp, txtIpAddress, lblFormat, cbChartDatetimeFormat, btnOk, btnCancel });
            // Enter and Esc press these buttons, and each button's DialogResult closes the form
            // with OK or Cancel.
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            txtIpAddress.Text = Context.IpAddress;
            // Only the displayed text is the enum name; the items themselves stay ints, which is
            // what ChartDatetimeFormat unboxes.
            cbChartDatetimeFormat.Format += (s, e) => e.Value = ((DateTimeFormat)(int)e.ListItem).ToString();
            foreach (int value in Enum.GetValues(typeof(DateTimeFormat)))
                cbChartDatetimeFormat.Items.Add(value);
            // A stored value not defined in DateTimeFormat falls back to General. Both branches
            // box an int, and a boxed int matches the existing item by value, so one item is
            // always selected.
            cbChartDatetimeFormat.SelectedItem = Enum.IsDefined(typeof(DateTimeFormat), Context.ChartDatetimeFormat)
                ? (object)Context.ChartDatetimeFormat : (int)DateTimeFormat.General;
        }
    }
}
