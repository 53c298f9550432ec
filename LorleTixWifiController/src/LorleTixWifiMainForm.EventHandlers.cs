/*
 * Handles the main window's menu items, buttons, timers, check boxes and grid events. Each handler
 * passes user input to Controller, reloads data into the binding sources, or refreshes
 * chartControlDx1. State is shared through Context (running state, selected cook, series
 * visibility, window state) and through the form fields closing, wavePlayer and file. Timer ticks
 * check closing, so they do no work after FormClosing sets it. Alarm playback goes through
 * BeginPlayback, which disposes the current player first, and CleanUp runs again when playback
 * stops.
 */
using LorleTix.Data.ObjectModel;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using LorleTix.Data.Providers;
using DevExpress.XtraGrid.Views.Grid;
using NAudio.Wave;
using LorleTixWifiController.Controls;

namespace LorleTixWifiController
{
    public partial class LorleTixWifiMainForm : DevExpress.XtraEditors.XtraForm
    {
        private void SetRunningState(bool start)
        {
            // The state flips between Red and Grey on every call, whatever value is passed in.
            if (Context.RunningState == RunningStateColor.Red)
                Context.RunningState = RunningStateColor.Grey;
            else
                Context.RunningState = RunningStateColor.Red;

            // Exactly one of these two timers ends up enabled: controller polling while the web
            // service is available, otherwise the availability check.
            timerController.Enabled = Context.LorleTixWebAvailable;
            timerWebAvailable.Enabled = !Context.LorleTixWebAvailable;

            // The enum's integer value is used directly as the indicator's state index.
            sicRunningState.StateIndex = (int)Context.RunningState;
        }

        private void iExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Application.Exit raises FormClosing, which cancels the exit while canclose is false.
            Application.Exit();
        }

        private void iPrintChart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            chartControlDx1.PrintChart();
        }
        private void tabbedControlGroup_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            // Every tab switch reloads the settings shown on the form.
            UpdateLorleTixSettings();
        }
        private void btnSubmitSettings_Click(object sender, EventArgs e)
        {
            // The wait dialog is disposed when the using block ends, including when posting
            // throws.
            using (new ResizeableWaitDialog("Please Wait", "Updateing Data...", this))
            {
                LorleTixCookSet Item = new LorleTixCookSet();

                Item.Pit_Name = txtPit_Name.Text;
                Item.Food1_Name = txtFood1_Name.Text;
                Item.Food2_Name = txtFood2_Name.Text;
                Item.Food3_Name = txtFood3_Name.Text;
                // Setpoints are read from EditValue through SafeReadObject, with -1 passed as the
                // fallback argument.
                Item.Pit_Setpoint = DataHelper.SafeReadObject<int>(txtPit_Setpoint.EditValue, -1);
                Item.Food1_Setpoint = DataHelper.SafeReadObject<int>(txtFood1_Setpoint.EditValue, -1);
                Item.Food2_Setpoint = DataHelper.SafeReadObject<int>(txtFood2_Setpoint.EditValue, -1);
                Item.Food3_Setpoint = DataHelper.SafeReadObject<int>(txtFood3_Setpoint.EditValue, -1);
                Item.Timer_Curr_Setpoint = DataHelper.SafeReadObject<string>(txtTimer_Curr_Setpoint.Text, "");
                // The box is cleared after its value is captured, so a later submit sends the
                // timer setpoint again only if it is retyped.
                txtTimer_Curr_Setpoint.Text = "";

                Controller.PostLorleTixControlSetpoints(Item);

                // Settings, chart and gauges are refreshed after posting so they show the values
                // just sent.
                UpdateLorleTixSettings();
                chartControlDx1.SetChartControl();
                chartControlDx1.SetGaugeInfo();
            }
        }
        /// <summary>
        /// Calls the same StopCook as btnStopCook_Click and the start of btnUpdateSettings_Click.
        /// </summary>
        private async void iStop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StopCook();
        }

        private void timerActual_Tick(object sender, EventArgs e)
        {
            if (!closing)
            {
                UpdateLorleTixActual();
            }

        }
        private void timerUpdateGraph_Tick(object sender, EventArgs e)
        {
            // Only increments timer_count; this handler does nothing else.
            timer_count++;
        }

        private void timerReconnect_Tick(object sender, EventArgs e)
        {
            if (!closing)
            {
                TimeSpan ts = Context.stopwatch.Elapsed;
                // Example: 1 h 5 min 9 s elapsed shows as "<AttemptConnectString>: 01:05:09"; only
                // the Hours component is used, so days are not shown.
                barRestartStatus.Caption = string.Format("{0}: {1:00}:{2:00}:{3:00}", Context.AttemptConnectString, ts.Hours, ts.Minutes, ts.Seconds);

            }
        }

        private void iSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SettingsForm form = new SettingsForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Context is updated before RefreshControls so the chart picks up the new
                    // format, and the values are then saved through UpdateSettings.
                    Context.ChartDatetimeFormat = form.ChartDatetimeFormat;
                    Context.IpAddress = form.IpAddress;

                    chartControlDx1.RefreshControls();

                    Controller.UpdateSettings("IpAddress", form.IpAddress);
                    // "4" is passed as the fallback argument when reading the chosen format.
                    Controller.UpdateSettings("ChartDatetimeFormat", DataHelper.SafeReadObject<string>(form.ChartDatetimeFormat, "4"));
                }
            }

        }

        private async void btnUpdateSettings_Click(object sender, EventArgs e)
        {
            // The cook is stopped before LoadData reloads the form's data.
            StopCook();
            await LoadData();
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            // If the main view is not a GridView, the cast gives null and the button does nothing.
            var view = gridControlSavedCooks.MainView as GridView;
            if (view != null)
            {
                // The suggested file name is the name of the cook currently selected in the
                // lookup.
                using (var saveFileDialog = new SaveFileDialog
                {
                    Title = "Excel",
                    Filter = "Excel(*.xls)|*.xls",
                    FileName = Context.GridCookName
                })
                {
                    var result = saveFileDialog.ShowDialog(this);
                    if (result == DialogResult.OK)
                    {

                        // TextExportMode.Value writes cell values rather than their display text,
                        // and the grid is exported page by page into one file.
                        var option = new DevExpress.XtraPrinting.XlsExportOptions
                        {
                            TextExportMode =
                          DevExpress.XtraPrinting.TextExportMode.Value,
                            ExportMode = DevExpress.XtraPrinting.XlsExportMode.SingleFilePageByPage,
                            ShowGridLines = true
                        };

                        view.ExportToXls(saveFileDialog.FileName, option);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Success!", "Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // The exported file is opened only after a confirmed save and only when the
                    // grid reports printing as available.
                    if (result == DialogResult.OK && gridControlSavedCooks.IsPrintingAvailable)
                    {
                        Process process = new Process();
                        process.StartInfo.FileName = saveFileDialog.FileName;
                        // Mono hands no document to the desktop's opener: xdg-open opens it there.
                        if (Environment.OSVersion.Platform == PlatformID.Unix)
                        {
                            // The path is quoted so a name with spaces reaches xdg-open as a
                            // single argument.
                            process.StartInfo.Arguments = "\"" + saveFileDialog.FileName + "\"";
                            process.StartInfo.FileName = "xdg-open";
                        }
                        process.StartInfo.Verb = "Open";
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        process.Start();
                        // Dispose releases only the Process object; the program that was started
                        // keeps running.
                        process.Dispose();
                    }
                }
            }
        }

        private void btnStopCook_Click(object sender, EventArgs e)
        {
            StopCook();
        }

        private void BeginPlayback(string filename)
        {
            // Each call disposes the player and reader still playing before it replaces them;
            // CleanUp runs when the current player stops.
            CleanUp();
            this.wavePlayer = CreateWavePlayer();
            this.file = new AudioFileReader(filename);
            this.file.Volume = 1f;
            // The reader is attached before the stop handler is subscribed and before Play, so the
            // player has its source when it starts.
            wavePlayer.Init(this.file);
            this.wavePlayer.PlaybackStopped += wavePlayer_PlaybackStopped;
            this.wavePlayer.Play();
        }
        private void BeginPlayback()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // The path is built by concatenating a backslash-separated relative path onto the
            // application's base directory.
            string file = baseDir + @"\audio\alarm.wav";

            CleanUp();
            this.wavePlayer = CreateWavePlayer();
            this.file = new AudioFileReader(file);
            this.file.Volume = 1f;
            wavePlayer.Init(this.file);
            this.wavePlayer.PlaybackStopped += wavePlayer_PlaybackStopped;
            this.wavePlayer.Play();

        }

        private void wavePlayer_PlaybackStopped(object sender, EventArgs e)
        {
            // A stop event from a player that has already been replaced is ignored, so it cannot
            // dispose the newer player.
            if (sender == this.wavePlayer)
                CleanUp();
        }
        /// <summary>
        /// Disposes the reader first, then the player, and nulls both so that repeated calls do
        /// nothing.
        /// </summary>
        private void CleanUp()
        {
            if (this.file != null)
            {
                this.file.Dispose();
                this.file = null;
            }
            if (this.wavePlayer != null)
            {
                this.wavePlayer.Dispose();
                this.wavePlayer = null;
            }
        }

        private IWavePlayer CreateWavePlayer()
        {
            // Each playback gets a new WaveOut instance.
            return new WaveOut();
        }

        private void iTestAlarm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BeginPlayback();
        }

        private void timerAlarm_Tick(object sender, EventArgs e)
        {

        }

        private void gridViewSavedCooks_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Timer_Curr")
            {
            }

        }


        private void btnDelete_Click(object sender, EventArgs e)
        {

            // Only Yes deletes; No and Cancel both leave the cook in place.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to delete the current cook?", "Confirm deletion",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // With nothing selected, the id falls back to 0 and DeleteLorleTixCooks is still
                // called with it.
                int cookid = DataHelper.SafeReadObject<int>(gridLookUpEditLorleTixCooks.EditValue, 0);

                Controller.DeleteLorleTixCooks(cookid);

                lorleTixCooksBindingSource.DataSource = Controller.GetLorleTixCooks();
                // The cook list is reloaded, and the detail grid is emptied by binding it to an
                // empty string.
                lorleTixCookDataBindingSource.DataSource = "";
            }

        }

        private void gridLookUpEditLorleTixCooks_EditValueChanged(object sender, EventArgs e)
        {
            int cookid = DataHelper.SafeReadObject<int>(gridLookUpEditLorleTixCooks.EditValue, 0);
            // The name is stored before anything else so that a later Excel export uses it as the
            // default file name.
            Context.GridCookName = gridLookUpEditLorleTixCooks.Text;
            Context.LorleTixCooks = Controller.GetLorleTixCook(cookid);
            lorleTixCookDataBindingSource.DataSource = Controller.GetCookDataReload(cookid);
            // The notes editor shows the notes of the cook object just loaded into Context, which
            // btnSaveNotes_Click later writes back.
            richEditNotes.Text = Context.LorleTixCooks.Notes;

        }

        private void LorleTixWifiMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // closing is set first so that timer ticks already queued return without doing any
            // work.
            closing = true;
            timerController.Enabled = false;
            timerWebAvailable.Enabled = false;
            timerActual.Enabled = false;
            timerUpdateGraph.Enabled = false;
            timerReconnect.Enabled = false;
            timerAlarmPit.Enabled = false;
            timerAlarmFood1.Enabled = false;
            timerAlarmFood2.Enabled = false;
            timerAlarmFood3.Enabled = false;

            // The indicator is forced to Grey, whatever state SetRunningState last left it in.
            Context.RunningState = RunningStateColor.Grey;
            sicRunningState.StateIndex = (int)Context.RunningState;


            if (webhost)
            {
                // The hosted service is stopped only when this form started it, as flagged by
                // webhost.
                wcfService.StopService();
            }

            // Timers and the service are shut down before this check, so they stay stopped even
            // when the close is cancelled.
            if (!canclose)
                e.Cancel = true;
        }

        private void ckShowNotes_CheckedChanged(object sender, EventArgs e)
        {
            // Turning on the grid's preview row shows each cook's notes under it.
            gridViewSavedCooks.OptionsView.ShowPreview = ckShowNotes.Checked;
        }

        private void gridViewSavedCooks_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // The cast assumes grid rows are LorleTixCookData; any other row type throws.
            Controller.UpdateLorleTixCookDataNotes((LorleTixCookData)e.Row);
        }

        private void btnSaveNotes_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to save the note changes?", "Confirm saving",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The edited text is written into Context.LorleTixCooks first, so the controller
                // receives the updated object.
                Context.LorleTixCooks.Notes = richEditNotes.Text;
                Controller.UpdateLorleTixCookNotes(Context.LorleTixCooks);
            }
        }

        private void ckPit_CheckedChanged(object sender, EventArgs e)
        {
            // Each series check box stores its flag in Context and then has the chart reapply
            // every series' visibility.
            Context.Pit_SeriesDisplay = ckPit.Checked;
            chartControlDx1.SeriesDisplay();
        }

        private void ckFood1_CheckedChanged(object sender, EventArgs e)
        {
            Context.Food1_SeriesDisplay = ckFood1.Checked;
            chartControlDx1.SeriesDisplay();
        }

        private void ckFood2_CheckedChanged(object sender, EventArgs e)
        {
            Context.Food2_SeriesDisplay = ckFood2.Checked;
            chartControlDx1.SeriesDisplay();
        }

        private void ckFood3_CheckedChanged(object sender, EventArgs e)
        {
            Context.Food3_SeriesDisplay = ckFood3.Checked;
            chartControlDx1.SeriesDisplay();
        }

        private void LorleTixWifiMainForm_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                // Minimized sets the flag to false, and both Maximized and Normal set it to true.
                Context.FormWindowStateNormal = false;
            }
            if (WindowState == FormWindowState.Maximized)
            {
                Context.FormWindowStateNormal = true;
            }
            if (WindowState == FormWindowState.Normal)
            {
                Context.FormWindowStateNormal = true;
            }
        }

        private void timerAlarmPit_Tick(object sender, EventArgs e)
        {
            if (!closing)
            {
                // Each tick restarts the alarm from the beginning, cutting off any sound still
                // playing, while the alarm timer stays enabled.
                BeginPlayback();
            }
        }

        private void timerAlarmFood1_Tick(object sender, EventArgs e)
        {
            if (!closing)
            {
                BeginPlayback();
            }

        }

        private void timerAlarmFood2_Tick(object sender, EventArgs e)
        {
            if (!closing)
            {
                BeginPlayback();
            }

        }

        private void timerAlarmFood3_Tick(object sender, EventArgs e)
        {
            if (!closing)
            {
                BeginPlayback();
            }

        }

        private void ckAlarmPit_CheckStateChanged(object sender, EventArgs e)
        {
            // Unchecking an alarm silences it by stopping its timer; checking the box again does
            // not restart the timer here.
            if (!ckAlarmPit.Checked)
            {
                timerAlarmPit.Enabled = false;
            }
        }

        private void ckAlarmFood1_CheckStateChanged(object sender, EventArgs e)
        {
            if (!ckAlarmFood1.Checked)
            {
                timerAlarmFood1.Enabled = false;
            }
        }

        private void ckAlarmFood2_CheckStateChanged(object sender, EventArgs e)
        {
            if (!ckAlarmFood2.Checked)
            {
                timerAlarmFood2.Enabled = false;
            }
        }

        private void ckAlarmFood3_CheckStateChanged(object sender, EventArgs e)
        {
            if (!ckAlarmFood3.Checked)
            {
                timerAlarmFood3.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the container created by the designer; it exists only when the
            // designer added components to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
