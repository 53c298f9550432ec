/*
 * Shows the cook dialog and, once the user confirms it, acts on the mode left in
 * Context.CookStartReloadRestart: start a new cook, reload a saved cook, or restart a saved cook.
 * Each mode first clears the shared cook and chart-point collections and the chart. Start and
 * Restart swap the stop and start buttons, turn on the reconnect timer and restart the stopwatch
 * while the first status and setpoint requests are awaited. Once those requests finish, they mark
 * the form running and turn both off again. Reload only loads and redraws the saved data, and a
 * separate timer polls the website.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

using HtmlAgilityPack;

using LorleTix.Data.ObjectModel;
using LorleTix.Data.Providers;

namespace LorleTixWifiController
{
    public partial class LorleTixWifiMainForm : DevExpress.XtraEditors.XtraForm
    {
        private async void iStartRestart_ItemClick(object sender, ItemClickEventArgs e)
        {
            await StartCookForm();
        }

        public async Task StartCookForm()
        {
            using (CookForm cookForm = new CookForm())
            {
                if (cookForm.ShowDialog() == DialogResult.OK)
                {
                    // The mode is read from the shared Context after the dialog closes, not from
                    // cookForm's own properties.
                    switch (Context.CookStartReloadRestart)
                    {
                        case CookStartReloadRestart.Start:
                            btnStopCook.Enabled = true;
                            btnStartCook.Enabled = false;
                            // Collections and chart are emptied before StartCook so points from an
                            // earlier cook do not mix with the new one.
                            Context.LorleTixCookCollection.Clear();
                            Context.LorleTixChartPointCollection.Clear();
                            chartControlDx1.ClearChart();

                            // The reconnect timer and stopwatch run only while the two awaited
                            // requests below are pending; both are stopped again once they
                            // complete.
                            timerReconnect.Enabled = true;
                            Context.AttemptConnectString = "Attempting to Connect";
                            Context.stopwatch.Restart();

                            this.Text = String.Format("LorleTix Wifi Temperature Controller {0} - {1}", Context.Version, cookForm.CookName);

                            // A new cook uses CookName, while Reload and Restart use
                            // RestartCookName together with SelectedCookId.
                            Controller.StartCook(cookForm.CookName);
                            await Controller.GetStatusContext(true);
                            await Controller.GetSetpointContext(true);
                            
                            this.SetRunningState(true);
                            this.barRestartStatus.Caption = "";
                            Context.stopwatch.Stop();
                            timerReconnect.Enabled = false;

                            break;
                        case CookStartReloadRestart.Reload:
                            this.Text = String.Format("LorleTix Wifi Temperature Controller {0} - {1}", Context.Version, cookForm.RestartCookName);
                            Context.LorleTixCookCollection.Clear();
                            Context.LorleTixChartPointCollection.Clear();
                            chartControlDx1.ClearChart();

                            // Reload leaves the buttons, timers and running state as they are; it
                            // only loads the saved cook and redraws it.
                            Controller.ReStartCook(cookForm.RestartCookName, cookForm.SelectedCookId);
                            Controller.ReloadContext();
                            // The wait dialog stays up for the using block and is disposed once
                            // both chart updates finish.
                            using (ResizeableWaitDialog ss = new ResizeableWaitDialog("Please Wait", "Loading Data...", this))
                            {
                                chartControlDx1.UpdateChart(true);
                                chartControlDx1.UpdateChartAnnotations();
                            }
                            
                            break;
                        // Restart does the Reload steps first, so the chart is drawn from saved
                        // data before the controller is contacted, then the Start connection
                        // steps.
                        case CookStartReloadRestart.Restart:		
                            btnStopCook.Enabled = true;
                            btnStartCook.Enabled = false;
                            Context.LorleTixCookCollection.Clear();
                            Context.LorleTixChartPointCollection.Clear();
                            chartControlDx1.ClearChart();

                            this.Text = String.Format("LorleTix Wifi Temperature Controller {0} - {1}", Context.Version, cookForm.RestartCookName);
                            Controller.ReStartCook(cookForm.RestartCookName, cookForm.SelectedCookId);
                            Controller.ReloadContext();
                            using (ResizeableWaitDialog ss = new ResizeableWaitDialog("Please Wait", "Loading Data...", this))
                            {
                                chartControlDx1.UpdateChart(true);
                                chartControlDx1.UpdateChartAnnotations();
                            }

                            timerReconnect.Enabled = true;
                            Context.AttemptConnectString = "Attempting to Connect";
                            Context.stopwatch.Restart();

                            await Controller.GetStatusContext(true);
                            await Controller.GetSetpointContext(true);

                            this.SetRunningState(true);
                            this.barRestartStatus.Caption = "";
                            Context.stopwatch.Stop();
                            timerReconnect.Enabled = false;

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Re-requests status with false and setpoint with true, without touching timers, buttons
        /// or running state.
        /// </summary>
        async private void barIpAddress_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Controller.GetStatusContext(false);
            await Controller.GetSetpointContext(true);
        }

        async private void timerWebAvailable_Tick(object sender, EventArgs e)
        {
            // Ticks after the form has begun closing do nothing.
            if (closing)
                return;
            // The timer is off while PingWebsite is awaited, so ticks during a slow ping cannot
            // start overlapping pings; it is switched back on afterwards.
            timerWebAvailable.Enabled = false;
            await Controller.PingWebsite();
            SetRunningState(true);
            timerWebAvailable.Enabled = true;
        }

    }

}
