/*
 * Loads stored and live controller data when the form opens, then polls the controller on a timer
 * to refresh readings, the chart and the probe alarms. On load the "webhost" app setting decides
 * whether a local service object is created, and LoadData fetches database data, status and
 * setpoints before filling the settings controls and preparing the chart. Each controller tick
 * reads actuals, and when timer_count is at least 10 it also runs a full status refresh, chart
 * update and alarm check before resetting the count. After each tick the controller timer and the
 * availability and reconnect timers are switched by Context.LorleTixWebAvailable. The closing and
 * canclose flags coordinate a tick with form shutdown.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using LorleTix.Data.ObjectModel;
using LorleTix.Data.Providers;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGauges.Core.Model;
using HtmlAgilityPack;
using DataHelper = LorleTix.Data.Providers.DataHelper;
using Point = System.Drawing.Point;

namespace LorleTixWifiController
{
    public partial class LorleTixWifiMainForm : DevExpress.XtraEditors.XtraForm
    {
        private async void LorleTixWifiMainForm_Load(object sender, EventArgs e)
        {
            // The setting is read with false passed as the fallback, so wcfService is only created
            // when the setting reads as true.
            webhost = DataHelper.SafeReadObject(ConfigurationManager.AppSettings["webhost"], false);
            if (webhost)
            {
                wcfService = new LorleTixWifiService();
            }

            Text = $"LorleTix Wifi Temperature Controller {Context.Version}";

            // Gives the running-state group the Control colour of the active skin so its
            // background follows the current look and feel.
            gcRunningState.BackColor = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.Control);
            // The await lets the form finish showing while data loads; anything after LoadData in
            // this handler runs only when loading completes.
            await LoadData();
        }

        private async Task LoadData()
        {
            // The wait dialog is disposed when the using block exits, including when one of the
            // calls inside throws, so it closes once loading ends.
            using (var dlg = new ResizeableWaitDialog("Please Wait", "Updateing Data...", this))
            {
                GetDbData();
                // Status is fetched before setpoints, and UpdateLorleTixSettings runs only after
                // both awaits finish, so it sees the results of both calls.
                await Controller.GetStatusContext(true);
                await Controller.GetSetpointContext(true);
                UpdateLorleTixSettings();
                // Chart setup comes last, after data and settings are loaded.
                chartControlDx1.SetChartControl();
                chartControlDx1.SetGaugeInfo();
            }
        }

        /// <summary>
        /// Runs one polling step, or shuts everything down once closing is set; canclose is false
        /// for the duration of a step and true again at the end of either path.
        /// </summary>
        private async void timerController_Tick(object sender, EventArgs e)
        {
            if (!closing)
            {
                canclose = false;

                // Both timers are turned off before any await so a slow controller call cannot let
                // another tick or a reconnect start in the middle of this one; they are switched
                // back on further down according to availability.
                timerController.Enabled = false;
                timerReconnect.Enabled = false;

                // The reconnect stopwatch is stopped here and restarted below only if the
                // controller is still unreachable after this tick.
                Context.stopwatch.Stop();
                barRestartStatus.Caption = "";

                // Actual readings are refreshed on every tick, whichever branch follows.
                UpdateLorleTixActual();
                // A full refresh runs only when timer_count is at least 10; below that the tick
                // does the lighter status call with false.
                if (timer_count >= 10)
                {
                    await Controller.GetStatusContext(true);
                    // Four branches follow, from availability crossed with window state; they
                    // differ only in the flag passed to UpdateChart and whether a wait dialog is
                    // shown, and the alarm checks are the same in each.
                    if (Context.LorleTixWebAvailable)
                    {
                        if (Context.FormWindowStateNormal)
                        {
                            // The wait dialog is shown only while the window is in its normal
                            // state.
                            using (var dlg = new ResizeableWaitDialog("Please Wait", "Loading Data...", this))
                            {
                                // true is passed here because the controller was reported
                                // available after the status call.
                                chartControlDx1.UpdateChart(true);

                                //Pit Temp Offset
                                if (ckAlarmPit.Checked)
                                {
                                    // The pit alarm uses a band around the setpoint: with setpoint
                                    // 225 and offset 10 the alarm timer runs for pit temperatures
                                    // from 215 to 235 inclusive and stops outside that range.
                                    var pit_setpoint =
                                        DataHelper.SafeReadObject(txtPit_Setpoint.EditValue, -1);
                                    // If either field cannot be read, -1 is used; with setpoint -1
                                    // and offset 10 the band becomes -11 to 9.
                                    var pit_offset =
                                        DataHelper.SafeReadObject(txtAlarmPitOffset.EditValue, -1);
                                    if (Context.LorleTixCookData.Pit_Temp >= pit_setpoint - pit_offset &&
                                        Context.LorleTixCookData.Pit_Temp <= pit_setpoint + pit_offset)
                                    {
                                        timerAlarmPit.Enabled = true;
                                    }
                                    else
                                    {
                                        timerAlarmPit.Enabled = false;
                                    }
                                }

                                //Food 1 Temp Offset
                                if (ckAlarmFood1.Checked)
                                {
                                    // Unlike the pit check, the food value is an absolute
                                    // threshold rather than an offset from a setpoint: with 200
                                    // entered, a Food1 reading of 203 starts the alarm timer and
                                    // 199 stops it.
                                    var food1_offset = DataHelper.SafeReadObject(txtAlarmFood1Offset.EditValue, -1);
                                    // With the -1 fallback any reading of -1 or more starts the
                                    // alarm.
                                    if (Context.LorleTixCookData.Food1_Temp >= food1_offset)
                                    {
                                        timerAlarmFood1.Enabled = true;
                                    }
                                    else
                                    {
                                        timerAlarmFood1.Enabled = false;
                                    }
                                }

                                //Food 2 Temp Offset
                                if (ckAlarmFood2.Checked)
                                {
                                    // Same absolute-threshold rule as Food1, applied to the second
                                    // probe.
                                    var food2_offset = DataHelper.SafeReadObject(txtAlarmFood2Offset.EditValue, -1);
                                    if (Context.LorleTixCookData.Food2_Temp >= food2_offset)
                                    {
                                        timerAlarmFood2.Enabled = true;
                                    }
                                    else
                                    {
                                        timerAlarmFood2.Enabled = false;
                                    }
                                }

                                //Food 3 Temp Offset
                                if (ckAlarmFood3.Checked)
                                {
                                    // Same absolute-threshold rule as Food1, applied to the third
                                    // probe.
                                    var food3_offset = DataHelper.SafeReadObject(txtAlarmFood3Offset.EditValue, -1);
                                    if (Context.LorleTixCookData.Food3_Temp >= food3_offset)
                                    {
                                        timerAlarmFood3.Enabled = true;
                                    }
                                    else
                                    {
                                        timerAlarmFood3.Enabled = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Window not in its normal state: the same chart update and alarm
                            // checks run without a wait dialog.
                            chartControlDx1.UpdateChart(true);

                            //Pit Temp Offset
                            if (ckAlarmPit.Checked)
                            {
                                var pit_setpoint =
                                    DataHelper.SafeReadObject(txtPit_Setpoint.EditValue, -1);
                                var pit_offset =
                                    DataHelper.SafeReadObject(txtAlarmPitOffset.EditValue, -1);
                                if (Context.LorleTixCookData.Pit_Temp >= pit_setpoint - pit_offset &&
                                    Context.LorleTixCookData.Pit_Temp <= pit_setpoint + pit_offset)
                                {
                                    timerAlarmPit.Enabled = true;
                                }
                                else
                                {
                                    timerAlarmPit.Enabled = false;
                                }
                            }

                            //Food 1 Temp Offset
                            if (ckAlarmFood1.Checked)
                            {
                                var food1_offset = DataHelper.SafeReadObject(txtAlarmFood1Offset.EditValue, -1);
                                if (Context.LorleTixCookData.Food1_Temp >= food1_offset)
                                {
                                    timerAlarmFood1.Enabled = true;
                                }
                                else
                                {
                                    timerAlarmFood1.Enabled = false;
                                }
                            }

                            //Food 2 Temp Offset
                            if (ckAlarmFood2.Checked)
                            {
                                var food2_offset = DataHelper.SafeReadObject(txtAlarmFood2Offset.EditValue, -1);
                                if (Context.LorleTixCookData.Food2_Temp >= food2_offset)
                                {
                                    timerAlarmFood2.Enabled = true;
                                }
                                else
                                {
                                    timerAlarmFood2.Enabled = false;
                                }
                            }

                            //Food 3 Temp Offset
                            if (ckAlarmFood3.Checked)
                            {
                                var food3_offset = DataHelper.SafeReadObject(txtAlarmFood3Offset.EditValue, -1);
                                if (Context.LorleTixCookData.Food3_Temp >= food3_offset)
                                {
                                    timerAlarmFood3.Enabled = true;
                                }
                                else
                                {
                                    timerAlarmFood3.Enabled = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Controller reported unavailable: the chart is updated with false and the
                        // alarm checks still use the readings currently held in
                        // Context.LorleTixCookData.
                        if (Context.FormWindowStateNormal)
                        {
                            using (var dlg = new ResizeableWaitDialog("Please Wait", "Loading Data...", this))
                            {
                                // false is passed because the controller was not available after
                                // the status call.
                                chartControlDx1.UpdateChart(false);

                                //Pit Temp Offset
                                if (ckAlarmPit.Checked)
                                {
                                    var pit_setpoint =
                                        DataHelper.SafeReadObject(txtPit_Setpoint.EditValue, -1);
                                    var pit_offset =
                                        DataHelper.SafeReadObject(txtAlarmPitOffset.EditValue, -1);
                                    if (Context.LorleTixCookData.Pit_Temp >= pit_setpoint - pit_offset &&
                                        Context.LorleTixCookData.Pit_Temp <= pit_setpoint + pit_offset)
                                    {
                                        timerAlarmPit.Enabled = true;
                                    }
                                    else
                                    {
                                        timerAlarmPit.Enabled = false;
                                    }
                                }

                                //Food 1 Temp Offset
                                if (ckAlarmFood1.Checked)
                                {
                                    var food1_offset = DataHelper.SafeReadObject(txtAlarmFood1Offset.EditValue, -1);
                                    if (Context.LorleTixCookData.Food1_Temp >= food1_offset)
                                    {
                                        timerAlarmFood1.Enabled = true;
                                    }
                                    else
                                    {
                                        timerAlarmFood1.Enabled = false;
                                    }
                                }

                                //Food 2 Temp Offset
                                if (ckAlarmFood2.Checked)
                                {
                                    var food2_offset = DataHelper.SafeReadObject(txtAlarmFood2Offset.EditValue, -1);
                                    if (Context.LorleTixCookData.Food2_Temp >= food2_offset)
                                    {
                                        timerAlarmFood2.Enabled = true;
                                    }
                                    else
                                    {
                                        timerAlarmFood2.Enabled = false;
                                    }
                                }

                                //Food 3 Temp Offset
                                if (ckAlarmFood3.Checked)
                                {
                                    var food3_offset = DataHelper.SafeReadObject(txtAlarmFood3Offset.EditValue, -1);
                                    if (Context.LorleTixCookData.Food3_Temp >= food3_offset)
                                    {
                                        timerAlarmFood3.Enabled = true;
                                    }
                                    else
                                    {
                                        timerAlarmFood3.Enabled = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Unavailable and window not normal: chart update with false and the
                            // same alarm checks, without a dialog.
                            chartControlDx1.UpdateChart(false);

                            //Pit Temp Offset
                            if (ckAlarmPit.Checked)
                            {
                                var pit_setpoint =
                                    DataHelper.SafeReadObject(txtPit_Setpoint.EditValue, -1);
                                var pit_offset =
                                    DataHelper.SafeReadObject(txtAlarmPitOffset.EditValue, -1);
                                if (Context.LorleTixCookData.Pit_Temp >= pit_setpoint - pit_offset &&
                                    Context.LorleTixCookData.Pit_Temp <= pit_setpoint + pit_offset)
                                {
                                    timerAlarmPit.Enabled = true;
                                }
                                else
                                {
                                    timerAlarmPit.Enabled = false;
                                }
                            }

                            //Food 1 Temp Offset
                            if (ckAlarmFood1.Checked)
                            {
                                var food1_offset = DataHelper.SafeReadObject(txtAlarmFood1Offset.EditValue, -1);
                                if (Context.LorleTixCookData.Food1_Temp >= food1_offset)
                                {
                                    timerAlarmFood1.Enabled = true;
                                }
                                else
                                {
                                    timerAlarmFood1.Enabled = false;
                                }
                            }

                            //Food 2 Temp Offset
                            if (ckAlarmFood2.Checked)
                            {
                                var food2_offset = DataHelper.SafeReadObject(txtAlarmFood2Offset.EditValue, -1);
                                if (Context.LorleTixCookData.Food2_Temp >= food2_offset)
                                {
                                    timerAlarmFood2.Enabled = true;
                                }
                                else
                                {
                                    timerAlarmFood2.Enabled = false;
                                }
                            }

                            //Food 3 Temp Offset
                            if (ckAlarmFood3.Checked)
                            {
                                var food3_offset = DataHelper.SafeReadObject(txtAlarmFood3Offset.EditValue, -1);
                                if (Context.LorleTixCookData.Food3_Temp >= food3_offset)
                                {
                                    timerAlarmFood3.Enabled = true;
                                }
                                else
                                {
                                    timerAlarmFood3.Enabled = false;
                                }
                            }
                        }

                    }

                    // Resetting the count restarts the cycle, so the next full refresh runs once
                    // timer_count reaches 10 again.
                    timer_count = 0;
                }
                else
                {
                    // Ticks between full refreshes only call the status fetch with false, with no
                    // chart update or alarm checks.
                    await Controller.GetStatusContext(false);
                }

                // Availability is read after this tick's status call, so exactly one of these two
                // timers ends up running: polling goes on while the controller is reachable, and
                // the availability timer takes over while it is not.
                timerController.Enabled = Context.LorleTixWebAvailable;
                timerWebAvailable.Enabled = !Context.LorleTixWebAvailable;

                if (!Context.LorleTixWebAvailable)
                {
                    // While unreachable, the reconnect timer runs and the stopwatch starts timing
                    // from zero for the reconnect attempt shown to the user.
                    timerReconnect.Enabled = true;
                    Context.AttemptConnectString = "Attempting to Reconnect";
                    Context.stopwatch.Restart();
                }
                // The enum value is used directly as the indicator's state index, so the order of
                // the RunningState values must match the order of the indicator states.
                sicRunningState.StateIndex = (int)Context.RunningState;
            }
            else
            {

                // Shutdown path: all nine timers are stopped so no further tick or alarm fires
                // before Application.Exit.
                timerController.Enabled = false;
                timerWebAvailable.Enabled = false;
                timerActual.Enabled = false;
                timerUpdateGraph.Enabled = false;
                timerReconnect.Enabled = false;
                timerAlarmPit.Enabled = false;
                timerAlarmFood1.Enabled = false;
                timerAlarmFood2.Enabled = false;
                timerAlarmFood3.Enabled = false;

                Application.Exit();
            }
            // Set after both the polling and the shutdown paths so other code checking canclose
            // knows no step is in progress.
            canclose = true;
        }


        #region Button event handlers

        /// <summary>
        /// Starts a cook by awaiting StartCookForm; as an async void handler, the button click
        /// returns to the UI at the first await.
        /// </summary>
        private async void StartCookClick(object sender, EventArgs e)
        {
            await StartCookForm();
        }

        #endregion
    }
}
