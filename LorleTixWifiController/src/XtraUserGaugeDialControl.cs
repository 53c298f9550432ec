/*
 * Drives a row of four dials, one pit and three food, from values read off Context. SetChartInfo
 * writes each name label, centres it under its dial, then calls SetGaugeRanges, which zeroes every
 * needle and splits each scale into two coloured bands at that probe's setpoint. UpdateGauges
 * moves the needles to the current temperatures in Context.LorleTixCookData. Because SetChartInfo
 * leaves the needles at zero, UpdateGauges has to run after it to show readings again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LorleTix.Data.Providers;
using DevExpress.XtraGauges;
using LorleTix.Data.ObjectModel;

namespace LorleTixWifiController
{
    public partial class XtraUserGaugeDialControl : DevExpress.XtraEditors.XtraUserControl
    {
        public XtraUserGaugeDialControl()
        {
            InitializeComponent();
        }

        public void UpdateGauges()
        {
            arcScaleNeedleComponentPit.Value = Context.LorleTixCookData.Pit_Temp;
            arcScaleNeedleComponentFood1.Value = Context.LorleTixCookData.Food1_Temp;
            arcScaleNeedleComponentFood2.Value = Context.LorleTixCookData.Food2_Temp;
            arcScaleNeedleComponentFood3.Value = Context.LorleTixCookData.Food3_Temp;
            
        }

        /// <summary>
        /// Returns the left edge that centres a control of the given width on startX, using integer
        /// division: width 7 at startX 93 gives x 90.
        /// </summary>
        private Point CalcAdjX(int width, int startX, int y)
        {
            return new Point(startX - width / 2, y);
        }

        public void SetChartInfo()
        {
            // An empty pit name clears the label instead of showing a bare "Pit-" prefix.
            if (Context.Pit_Name == "")
            {
                lcPitTemp.Text = "";
            }
            else
            {
                lcPitTemp.Text = string.Format("Pit-{0}", Context.Pit_Name);    
            }
            lcPitTemp.Location = CalcAdjX(lcPitTemp.Width, 93, 113);

            lcFood1.Text = Context.Food1_Name;
            lcFood1.Location = CalcAdjX(lcFood1.Width, 285, 113);

            lcFood2.Text = Context.Food2_Name;
            lcFood2.Location = CalcAdjX(lcFood2.Width, 480, 113);

            lcFood3.Text = Context.Food3_Name;
            lcFood3.Location = CalcAdjX(lcFood3.Width, 675, 113);
            
            SetGaugeRanges();
        }
        
        private void SetGaugeRanges() {

            
            arcScaleNeedleComponentPit.Value = 0;
            arcScaleNeedleComponentFood1.Value = 0;
            arcScaleNeedleComponentFood2.Value = 0;
            arcScaleNeedleComponentFood3.Value = 0;


            // Ranges[0] and Ranges[1] are the YellowGreen and Red bands added in
            // InitializeComponent, and 350 is the scale's MaxValue. With a setpoint of 225 the
            // dial is green from 0 to 225 and red from 225 up.
            arcScaleComponentPit.Ranges[0].StartValue = 0;
            arcScaleComponentPit.Ranges[0].EndValue = Context.Pit_Setpoint;
            arcScaleComponentPit.Ranges[1].StartValue = Context.Pit_Setpoint;
            arcScaleComponentPit.Ranges[1].EndValue = 350;

            
            
            arcScaleComponentFood1.Ranges[0].StartValue = 0;
            arcScaleComponentFood1.Ranges[0].EndValue = Context.Food1_Setpoint;
            arcScaleComponentFood1.Ranges[1].StartValue = Context.Food1_Setpoint;
            arcScaleComponentFood1.Ranges[1].EndValue = 350;
            
             
            arcScaleComponentFood2.Ranges[0].StartValue = 0;
            arcScaleComponentFood2.Ranges[0].EndValue = Context.Food2_Setpoint;
            arcScaleComponentFood2.Ranges[1].StartValue = Context.Food2_Setpoint;
            arcScaleComponentFood2.Ranges[1].EndValue = 350;

                
            arcScaleComponentFood3.Ranges[0].StartValue = 0;
            arcScaleComponentFood3.Ranges[0].EndValue = Context.Food3_Setpoint;
            arcScaleComponentFood3.Ranges[1].StartValue = Context.Food3_Setpoint;
            arcScaleComponentFood3.Ranges[1].EndValue = 350;
        }
    }
}
