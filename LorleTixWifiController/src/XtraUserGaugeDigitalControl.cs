/*
 * Shows the pit and three food temperatures on four three-digit digital gauges inside a black
 * skinned panel, with a name label overlaid beneath each gauge. SetChartInfo takes the names from
 * the static Context, centres each label under its gauge and resets every reading to "0".
 * UpdateGauges later copies the current temperatures from Context.LorleTixCookData into the
 * gauges. Both methods read shared state at call time. Calling SetChartInfo after UpdateGauges
 * blanks live readings until the next UpdateGauges.
 */
using System;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Core.Model;
using LorleTix.Data.ObjectModel;
using LorleTix.Data.Providers;
using System.Drawing;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Win;

using System.Windows.Forms;

namespace LorleTixWifiController
{
    /// <summary>
    /// Four three-digit gauges (pit and three food probes), each with a name label centred beneath
    /// it.
    /// </summary>
    public class XtraUserGaugeDigitalControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Membres

        /// <summary>
        /// The four labels are children of the control itself, not of the panel. They are added
        /// before the panel, so they sit above it in z-order and draw over the black background.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lcFood2;
        private DevExpress.XtraEditors.LabelControl lcFood3;
        private DevExpress.XtraEditors.LabelControl lcFood1;
        private DevExpress.XtraEditors.LabelControl lcPitTemp;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        /// <summary>
        /// Hosts the four per-probe GaugeControls; it is anchored to the top only, so it keeps its
        /// size when the control is resized.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent3;
        /// <summary>
        /// Each per-probe GaugeControl holds one DigitalGauge with one background layer. They sit
        /// at x 3, 196, 391 and 586 inside gaugeControl1.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gaugeDigitalControlFood1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugeFood1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeDigitalControlPit;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugePit;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeDigitalControlFood3;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugeFood3;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent6;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeDigitalControlFood2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugeFood2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent5;

        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructeur
        /// <summary>
        /// Until SetChartInfo or UpdateGauges runs, the labels read "x" and the pit and Food1
        /// gauges show their designer texts 225 and 190.
        /// </summary>
        public XtraUserGaugeDigitalControl()
        {
            InitializeComponent(); 
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Mise à jour des jauges avec les températures courantes
        /// </summary>
        public void UpdateGauges()
        {
            // Reads the shared Context on every call, so the gauges show whatever LorleTixCookData
            // holds at that moment.
            digitalGaugePit.Text = Convert.ToString(Context.LorleTixCookData.Pit_Temp);
            // Each value is converted to text with Convert.ToString, and the gauge displays that
            // string as given in its three digits.
            digitalGaugeFood1.Text = Convert.ToString(Context.LorleTixCookData.Food1_Temp);
            digitalGaugeFood2.Text = Convert.ToString(Context.LorleTixCookData.Food2_Temp);
            digitalGaugeFood3.Text = Convert.ToString(Context.LorleTixCookData.Food3_Temp);
        }
        /// <summary>
        /// Returns the top-left point that centres a control of the given width on startX, at
        /// height y.
        /// </summary>
        private System.Drawing.Point CalcAdjX(int width, int startX, int y)
        {
            // width / 2 is integer division, so an odd width loses its half: width 45 gives 22,
            // and at startX 285 the label starts at x 263.
            return new System.Drawing.Point(startX - width / 2, y);
        }
        /// <summary>
        /// Initialisation des libelles sous les jauges
        /// </summary>
        public void SetChartInfo()
        {
            // Only an empty name leaves the label blank; a null name falls to the else branch and
            // shows "Pit-".
            if (Context.Pit_Name == "")
                lcPitTemp.Text = "";
            else
                lcPitTemp.Text = string.Format("Pit-{0}", Context.Pit_Name);


            // Each label's Text is set before its Location, so the centring reads Width after the
            // new text is in place.
            lcPitTemp.Location = CalcAdjX(lcPitTemp.Width, 93, 113);

            // Food names are shown exactly as stored, with no prefix and no special case for
            // empty, unlike the pit label.
            lcFood1.Text = Context.Food1_Name;
            // The centres step 93, 285, 480 and 675 at y 113, one for each gauge from left to
            // right.
            lcFood1.Location = CalcAdjX(lcFood1.Width, 285, 113);

            lcFood2.Text = Context.Food2_Name;
            lcFood2.Location = CalcAdjX(lcFood2.Width, 480, 113);

            lcFood3.Text = Context.Food3_Name;
            lcFood3.Location = CalcAdjX(lcFood3.Width, 675, 113);

            // Runs after the labels are set, so renaming always clears the readings to zero until
            // the next UpdateGauges.
            SetGaugeRanges();
        }


        /// <summary>
        /// Only sets each gauge's text to "0"; no range or scale is changed.
        /// </summary>
        private void SetGaugeRanges()
        {
            // This overwrites the designer texts 225 and 190, so every gauge starts at zero after
            // a rename.
            digitalGaugePit.Text = "0";
            digitalGaugeFood1.Text = "0";
            digitalGaugeFood2.Text = "0";
            digitalGaugeFood3.Text = "0";
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">True si les ressources managées doivent être supprimées ; sinon, False.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths, so the control and its child controls are released
            // even when components is null.
            base.Dispose(disposing);
        }




        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lcFood2 = new DevExpress.XtraEditors.LabelControl();
            this.lcFood3 = new DevExpress.XtraEditors.LabelControl();
            this.lcFood1 = new DevExpress.XtraEditors.LabelControl();
            this.lcPitTemp = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.gaugeDigitalControlFood3 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGaugeFood3 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent6 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.gaugeDigitalControlFood2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGaugeFood2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent5 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.gaugeDigitalControlFood1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGaugeFood1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.gaugeDigitalControlPit = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGaugePit = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.digitalBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.digitalBackgroundLayerComponent4 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.gaugeControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeFood3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeFood2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeFood1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugePit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent4)).BeginInit();
            this.SuspendLayout();
            // 
            // lcFood2
            // 
            this.lcFood2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcFood2.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcFood2.Location = new System.Drawing.Point(482, 114);
            this.lcFood2.Name = "lcFood2";
            this.lcFood2.Size = new System.Drawing.Size(7, 13);
            this.lcFood2.TabIndex = 16;
            this.lcFood2.Text = "x";
            // 
            // lcFood3
            // 
            this.lcFood3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcFood3.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcFood3.Location = new System.Drawing.Point(677, 114);
            this.lcFood3.Name = "lcFood3";
            this.lcFood3.Size = new System.Drawing.Size(7, 13);
            this.lcFood3.TabIndex = 18;
            this.lcFood3.Text = "x";
            // 
            // lcFood1
            // 
            this.lcFood1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcFood1.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcFood1.Location = new System.Drawing.Point(287, 114);
            this.lcFood1.Name = "lcFood1";
            this.lcFood1.Size = new System.Drawing.Size(7, 13);
            this.lcFood1.TabIndex = 17;
            this.lcFood1.Text = "x";
            // 
            // lcPitTemp
            // 
            this.lcPitTemp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcPitTemp.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPitTemp.Location = new System.Drawing.Point(94, 114);
            this.lcPitTemp.Name = "lcPitTemp";
            this.lcPitTemp.Size = new System.Drawing.Size(7, 13);
            this.lcPitTemp.TabIndex = 15;
            this.lcPitTemp.Text = "x";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.Black;
            this.panelControl4.Appearance.BorderColor = System.Drawing.Color.Black;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.Options.UseBorderColor = true;
            this.panelControl4.Controls.Add(this.gaugeControl1);
            this.panelControl4.Dock = DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.LookAndFeel.SkinName = "Skin_LorleTix";
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(779, 130);
            this.panelControl4.TabIndex = 14;
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Controls.Add(this.gaugeDigitalControlFood3);
            this.gaugeControl1.Controls.Add(this.gaugeDigitalControlFood2);
            this.gaugeControl1.Controls.Add(this.gaugeDigitalControlFood1);
            this.gaugeControl1.Controls.Add(this.gaugeDigitalControlPit);
            this.gaugeControl1.Location = new System.Drawing.Point(2, 2);
            this.gaugeControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(775, 126);
            this.gaugeControl1.TabIndex = 4;
            // 
            // gaugeDigitalControlFood3
            // 
            this.gaugeDigitalControlFood3.BackColor = System.Drawing.Color.Transparent;
            this.gaugeDigitalControlFood3.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGaugeFood3});
            this.gaugeDigitalControlFood3.Location = new System.Drawing.Point(586, 11);
            this.gaugeDigitalControlFood3.Name = "gaugeDigitalControlFood3";
            this.gaugeDigitalControlFood3.Size = new System.Drawing.Size(185, 88);
            this.gaugeDigitalControlFood3.TabIndex = 21;
            // 
            // digitalGaugeFood3
            // 
            this.digitalGaugeFood3.AppearanceOff.ContentBrush = new SolidBrushObject("Color:#00FFFFFF");
            this.digitalGaugeFood3.AppearanceOn.ContentBrush = new SolidBrushObject("Color:WhiteSmoke");
            this.digitalGaugeFood3.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent6});
            this.digitalGaugeFood3.Bounds = new System.Drawing.Rectangle(6, 6, 173, 76);
            this.digitalGaugeFood3.DigitCount = 3;
            this.digitalGaugeFood3.Name = "digitalGaugeFood3";
            // 
            // digitalBackgroundLayerComponent6
            // 
            this.digitalBackgroundLayerComponent6.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(163.8875F, 99.9625F);
            this.digitalBackgroundLayerComponent6.Name = "digitalBackgroundLayerComponent7";
            this.digitalBackgroundLayerComponent6.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style8;
            this.digitalBackgroundLayerComponent6.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent6.ZOrder = 1000;
            // 
            // gaugeDigitalControlFood2
            // 
            this.gaugeDigitalControlFood2.BackColor = System.Drawing.Color.Transparent;
            this.gaugeDigitalControlFood2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGaugeFood2});
            this.gaugeDigitalControlFood2.Location = new System.Drawing.Point(391, 11);
            this.gaugeDigitalControlFood2.Name = "gaugeDigitalControlFood2";
            this.gaugeDigitalControlFood2.Size = new System.Drawing.Size(185, 88);
            this.gaugeDigitalControlFood2.TabIndex = 20;
            // 
            // digitalGaugeFood2
            // 
            this.digitalGaugeFood2.AppearanceOff.ContentBrush = new SolidBrushObject("Color:#00FFFFFF");
            this.digitalGaugeFood2.AppearanceOn.ContentBrush = new SolidBrushObject("Color:WhiteSmoke");
            this.digitalGaugeFood2.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent5});
            this.digitalGaugeFood2.Bounds = new System.Drawing.Rectangle(6, 6, 173, 76);
            this.digitalGaugeFood2.DigitCount = 3;
            this.digitalGaugeFood2.Name = "digitalGaugeFood2";
            // 
            // digitalBackgroundLayerComponent5
            // 
            this.digitalBackgroundLayerComponent5.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(163.8875F, 99.9625F);
            this.digitalBackgroundLayerComponent5.Name = "digitalBackgroundLayerComponent7";
            this.digitalBackgroundLayerComponent5.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style8;
            this.digitalBackgroundLayerComponent5.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent5.ZOrder = 1000;

            // 
            // gaugeDigitalControlFood1
            // 
            this.gaugeDigitalControlFood1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeDigitalControlFood1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGaugeFood1});
            this.gaugeDigitalControlFood1.Location = new System.Drawing.Point(196, 11);
            this.gaugeDigitalControlFood1.Name = "gaugeDigitalControlFood1";
            this.gaugeDigitalControlFood1.Size = new System.Drawing.Size(185, 88);
            this.gaugeDigitalControlFood1.TabIndex = 19;
            // 
            // digitalGaugeFood1
            // 
            this.digitalGaugeFood1.AppearanceOff.ContentBrush = new SolidBrushObject("Color:#00FFFFFF");
            this.digitalGaugeFood1.AppearanceOn.ContentBrush = new SolidBrushObject("Color:WhiteSmoke");
            this.digitalGaugeFood1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent2});
            this.digitalGaugeFood1.Bounds = new System.Drawing.Rectangle(6, 6, 173, 76);
            this.digitalGaugeFood1.DigitCount = 3;
            this.digitalGaugeFood1.Name = "digitalGaugeFood1";
            this.digitalGaugeFood1.Text = "190";
            // 
            // digitalBackgroundLayerComponent2
            // 
            this.digitalBackgroundLayerComponent2.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(163.8875F, 99.9625F);
            this.digitalBackgroundLayerComponent2.Name = "digitalBackgroundLayerComponent7";
            this.digitalBackgroundLayerComponent2.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style8;
            this.digitalBackgroundLayerComponent2.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent2.ZOrder = 1000;
            
            // 
            // gaugeDigitalControlPit
            // 
            this.gaugeDigitalControlPit.BackColor = System.Drawing.Color.Transparent;
            this.gaugeDigitalControlPit.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGaugePit});
            this.gaugeDigitalControlPit.Location = new System.Drawing.Point(3, 11);
            this.gaugeDigitalControlPit.Name = "gaugeDigitalControlPit";
            this.gaugeDigitalControlPit.Size = new System.Drawing.Size(185, 88);
            this.gaugeDigitalControlPit.TabIndex = 0;
            // 
            // digitalGaugePit
            // 
            this.digitalGaugePit.AppearanceOff.ContentBrush = new SolidBrushObject("Color:#00FFFFFF");
            this.digitalGaugePit.AppearanceOn.ContentBrush = new SolidBrushObject("Color:WhiteSmoke");
            this.digitalGaugePit.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent1});
            this.digitalGaugePit.Bounds = new System.Drawing.Rectangle(6, 6, 173, 76);
            this.digitalGaugePit.DigitCount = 3;
            this.digitalGaugePit.Name = "digitalGaugePit";
            this.digitalGaugePit.Text = "225";
            // 
            // digitalBackgroundLayerComponent1
            // 
            this.digitalBackgroundLayerComponent1.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(163.8875F, 99.9625F);
            this.digitalBackgroundLayerComponent1.Name = "digitalBackgroundLayerComponent7";
            this.digitalBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style8;
            this.digitalBackgroundLayerComponent1.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // digitalBackgroundLayerComponent3
            // 
            this.digitalBackgroundLayerComponent3.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent3.Name = "digitalBackgroundLayerComponent7";
            this.digitalBackgroundLayerComponent3.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style8;
            this.digitalBackgroundLayerComponent3.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent3.ZOrder = 1000;
            // 
            // digitalBackgroundLayerComponent4
            // 
            this.digitalBackgroundLayerComponent4.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent4.Name = "digitalBackgroundLayerComponent7";
            this.digitalBackgroundLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style8;
            this.digitalBackgroundLayerComponent4.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent4.ZOrder = 1000;
            // 
            // XtraUserGaugeDigitalControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcFood2);
            this.Controls.Add(this.lcFood3);
            this.Controls.Add(this.lcFood1);
            this.Controls.Add(this.lcPitTemp);
            this.Controls.Add(this.panelControl4);
            this.Name = "XtraUserGaugeDigitalControl";
            this.Size = new System.Drawing.Size(779, 130);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.gaugeControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeFood3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeFood2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeFood1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugePit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
