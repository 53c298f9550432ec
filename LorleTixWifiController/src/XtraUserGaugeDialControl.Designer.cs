namespace LorleTixWifiController
{
	partial class XtraUserGaugeDialControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange6 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange7 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange8 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange9 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange10 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange11 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange12 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange13 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.gaugeDigitalControlPit = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGaugePit = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.circularGaugePit = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponentPit = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleEffectLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent();
            this.arcScaleNeedleComponentPit = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.circularGaugeFood1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponentFood1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleEffectLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent();
            this.arcScaleNeedleComponentFood1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.circularGaugeFood2 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponentFood2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleEffectLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent();
            this.arcScaleNeedleComponentFood2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.circularGaugeFood3 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent4 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponentFood3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleEffectLayerComponent4 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent();
            this.arcScaleNeedleComponentFood3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.lcFood2 = new DevExpress.XtraEditors.LabelControl();
            this.lcFood3 = new DevExpress.XtraEditors.LabelControl();
            this.lcFood1 = new DevExpress.XtraEditors.LabelControl();
            this.lcPitTemp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gaugeControl1)).BeginInit();
            this.gaugeControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugePit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGaugePit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentPit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponentPit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGaugeFood1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentFood1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponentFood1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGaugeFood2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentFood2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponentFood2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGaugeFood3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentFood3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponentFood3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.Black;
            this.panelControl4.Appearance.BorderColor = System.Drawing.Color.Black;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.Options.UseBorderColor = true;
            this.panelControl4.Controls.Add(this.gaugeControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.LookAndFeel.SkinName = "Skin_LorleTix";
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(779, 131);
            this.panelControl4.TabIndex = 9;
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Controls.Add(this.gaugeDigitalControlPit);
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGaugePit,
            this.circularGaugeFood1,
            this.circularGaugeFood2,
            this.circularGaugeFood3});
            this.gaugeControl1.Location = new System.Drawing.Point(2, 2);
            this.gaugeControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(775, 126);
            this.gaugeControl1.TabIndex = 4;
            // 
            // gaugeDigitalControlPit
            // 
            this.gaugeDigitalControlPit.BackColor = System.Drawing.Color.Transparent;
            this.gaugeDigitalControlPit.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGaugePit});
            this.gaugeDigitalControlPit.Location = new System.Drawing.Point(66, 47);
            this.gaugeDigitalControlPit.Name = "gaugeDigitalControlPit";
            this.gaugeDigitalControlPit.Size = new System.Drawing.Size(56, 35);
            this.gaugeDigitalControlPit.TabIndex = 14;
            // 
            // digitalGaugePit
            // 
            this.digitalGaugePit.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#00FFFFFF");
            this.digitalGaugePit.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:WhiteSmoke");
            this.digitalGaugePit.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent1});
            this.digitalGaugePit.Bounds = new System.Drawing.Rectangle(6, 6, 44, 23);
            this.digitalGaugePit.DigitCount = 3;
            this.digitalGaugePit.Name = "digitalGaugePit";
            this.digitalGaugePit.Text = "225";
            // 
            // digitalBackgroundLayerComponent1
            // 
            this.digitalBackgroundLayerComponent1.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(163.8875F, 99.9625F);
            this.digitalBackgroundLayerComponent1.Name = "digitalBackgroundLayerComponent7";
            this.digitalBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style15;
            this.digitalBackgroundLayerComponent1.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // circularGaugePit
            // 
            this.circularGaugePit.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent1});
            this.circularGaugePit.Bounds = new System.Drawing.Rectangle(0, -30, 190, 173);
            this.circularGaugePit.EffectLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent[] {
            this.arcScaleEffectLayerComponent1});
            this.circularGaugePit.Name = "circularGaugePit";
            this.circularGaugePit.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponentPit});
            this.circularGaugePit.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponentPit});
            // 
            // arcScaleBackgroundLayerComponent1
            // 
            this.arcScaleBackgroundLayerComponent1.ArcScale = this.arcScaleComponentPit;
            this.arcScaleBackgroundLayerComponent1.Name = "bg1";
            this.arcScaleBackgroundLayerComponent1.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.815F);
            this.arcScaleBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.ShapeType_7_5;
            this.arcScaleBackgroundLayerComponent1.Size = new System.Drawing.SizeF(250F, 154F);
            this.arcScaleBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // arcScaleComponentPit
            // 
            this.arcScaleComponentPit.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 165F);
            this.arcScaleComponentPit.EndAngle = 0F;
            this.arcScaleComponentPit.MajorTickCount = 15;
            this.arcScaleComponentPit.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentPit.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularFull3;
            this.arcScaleComponentPit.MajorTickmark.TextOffset = 22F;
            this.arcScaleComponentPit.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.TowardsCenter;
            this.arcScaleComponentPit.MaxValue = 350F;
            this.arcScaleComponentPit.MinorTickCount = 6;
            this.arcScaleComponentPit.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularFull1;
            this.arcScaleComponentPit.Name = "scale1";
            this.arcScaleComponentPit.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange6,
            arcScaleRange7});
            this.arcScaleComponentPit.RadiusX = 83F;
            this.arcScaleComponentPit.RadiusY = 83F;
            this.arcScaleComponentPit.StartAngle = -180F;
            this.arcScaleComponentPit.Value = 20F;
            // 
            // arcScaleRange6
            // 
            arcScaleRange6.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:YellowGreen");
            arcScaleRange6.EndValue = 225F;
            arcScaleRange6.Name = "Range0";
            arcScaleRange6.ShapeOffset = -5F;
            // 
            // arcScaleRange7
            // 
            arcScaleRange7.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Red");
            arcScaleRange7.EndValue = 350F;
            arcScaleRange7.Name = "Range1";
            arcScaleRange7.ShapeOffset = -5F;
            arcScaleRange7.StartValue = 225F;
            // 
            // arcScaleEffectLayerComponent1
            // 
            this.arcScaleEffectLayerComponent1.ArcScale = this.arcScaleComponentPit;
            this.arcScaleEffectLayerComponent1.Name = "effect1";
            this.arcScaleEffectLayerComponent1.Shader = new DevExpress.XtraGauges.Core.Drawing.OpacityShader("Opacity[0.75]");
            this.arcScaleEffectLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.EffectLayerShapeType.HalfOval;
            this.arcScaleEffectLayerComponent1.Size = new System.Drawing.SizeF(230F, 110F);
            this.arcScaleEffectLayerComponent1.ZOrder = -1000;
            // 
            // arcScaleNeedleComponentPit
            // 
            this.arcScaleNeedleComponentPit.ArcScale = this.arcScaleComponentPit;
            this.arcScaleNeedleComponentPit.EndOffset = -25F;
            this.arcScaleNeedleComponentPit.Name = "needle1";
            this.arcScaleNeedleComponentPit.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.Style2;
            this.arcScaleNeedleComponentPit.StartOffset = -21F;
            this.arcScaleNeedleComponentPit.ZOrder = -50;
            // 
            // circularGaugeFood1
            // 
            this.circularGaugeFood1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent2});
            this.circularGaugeFood1.Bounds = new System.Drawing.Rectangle(192, -30, 190, 173);
            this.circularGaugeFood1.EffectLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent[] {
            this.arcScaleEffectLayerComponent2});
            this.circularGaugeFood1.Name = "circularGaugeFood1";
            this.circularGaugeFood1.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponentFood1});
            this.circularGaugeFood1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponentFood1});
            // 
            // arcScaleBackgroundLayerComponent2
            // 
            this.arcScaleBackgroundLayerComponent2.ArcScale = this.arcScaleComponentFood1;
            this.arcScaleBackgroundLayerComponent2.Name = "bg1";
            this.arcScaleBackgroundLayerComponent2.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.815F);
            this.arcScaleBackgroundLayerComponent2.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.ShapeType_7_5;
            this.arcScaleBackgroundLayerComponent2.Size = new System.Drawing.SizeF(250F, 154F);
            this.arcScaleBackgroundLayerComponent2.ZOrder = 1000;
            // 
            // arcScaleComponentFood1
            // 
            this.arcScaleComponentFood1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 165F);
            this.arcScaleComponentFood1.EndAngle = 0F;
            this.arcScaleComponentFood1.MajorTickCount = 15;
            this.arcScaleComponentFood1.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentFood1.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularFull3;
            this.arcScaleComponentFood1.MajorTickmark.TextOffset = 22F;
            this.arcScaleComponentFood1.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.TowardsCenter;
            this.arcScaleComponentFood1.MaxValue = 350F;
            this.arcScaleComponentFood1.MinorTickCount = 6;
            this.arcScaleComponentFood1.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularFull1;
            this.arcScaleComponentFood1.Name = "scale1";
            this.arcScaleComponentFood1.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange8,
            arcScaleRange9});
            this.arcScaleComponentFood1.RadiusX = 83F;
            this.arcScaleComponentFood1.RadiusY = 83F;
            this.arcScaleComponentFood1.StartAngle = -180F;
            this.arcScaleComponentFood1.Value = 20F;
            // 
            // arcScaleRange8
            // 
            arcScaleRange8.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:YellowGreen");
            arcScaleRange8.EndValue = 195F;
            arcScaleRange8.Name = "Range0";
            arcScaleRange8.ShapeOffset = -5F;
            // 
            // arcScaleRange9
            // 
            arcScaleRange9.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Red");
            arcScaleRange9.EndValue = 350F;
            arcScaleRange9.Name = "Range1";
            arcScaleRange9.ShapeOffset = -5F;
            arcScaleRange9.StartValue = 195F;
            // 
            // arcScaleEffectLayerComponent2
            // 
            this.arcScaleEffectLayerComponent2.ArcScale = this.arcScaleComponentFood1;
            this.arcScaleEffectLayerComponent2.Name = "effect1";
            this.arcScaleEffectLayerComponent2.Shader = new DevExpress.XtraGauges.Core.Drawing.OpacityShader("Opacity[0.75]");
            this.arcScaleEffectLayerComponent2.ShapeType = DevExpress.XtraGauges.Core.Model.EffectLayerShapeType.HalfOval;
            this.arcScaleEffectLayerComponent2.Size = new System.Drawing.SizeF(230F, 110F);
            this.arcScaleEffectLayerComponent2.ZOrder = -1000;
            // 
            // arcScaleNeedleComponentFood1
            // 
            this.arcScaleNeedleComponentFood1.ArcScale = this.arcScaleComponentFood1;
            this.arcScaleNeedleComponentFood1.EndOffset = -25F;
            this.arcScaleNeedleComponentFood1.Name = "needle1";
            this.arcScaleNeedleComponentFood1.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.Style2;
            this.arcScaleNeedleComponentFood1.StartOffset = -21F;
            this.arcScaleNeedleComponentFood1.ZOrder = -50;
            // 
            // circularGaugeFood2
            // 
            this.circularGaugeFood2.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent3});
            this.circularGaugeFood2.Bounds = new System.Drawing.Rectangle(387, -30, 190, 173);
            this.circularGaugeFood2.EffectLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent[] {
            this.arcScaleEffectLayerComponent3});
            this.circularGaugeFood2.Name = "circularGaugeFood2";
            this.circularGaugeFood2.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponentFood2});
            this.circularGaugeFood2.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponentFood2});
            // 
            // arcScaleBackgroundLayerComponent3
            // 
            this.arcScaleBackgroundLayerComponent3.ArcScale = this.arcScaleComponentFood2;
            this.arcScaleBackgroundLayerComponent3.Name = "bg1";
            this.arcScaleBackgroundLayerComponent3.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.815F);
            this.arcScaleBackgroundLayerComponent3.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.ShapeType_7_5;
            this.arcScaleBackgroundLayerComponent3.Size = new System.Drawing.SizeF(250F, 154F);
            this.arcScaleBackgroundLayerComponent3.ZOrder = 1000;
            // 
            // arcScaleComponentFood2
            // 
            this.arcScaleComponentFood2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 165F);
            this.arcScaleComponentFood2.EndAngle = 0F;
            this.arcScaleComponentFood2.MajorTickCount = 15;
            this.arcScaleComponentFood2.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentFood2.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularFull3;
            this.arcScaleComponentFood2.MajorTickmark.TextOffset = 22F;
            this.arcScaleComponentFood2.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.TowardsCenter;
            this.arcScaleComponentFood2.MaxValue = 350F;
            this.arcScaleComponentFood2.MinorTickCount = 6;
            this.arcScaleComponentFood2.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularFull1;
            this.arcScaleComponentFood2.Name = "scale1";
            this.arcScaleComponentFood2.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange10,
            arcScaleRange11});
            this.arcScaleComponentFood2.RadiusX = 83F;
            this.arcScaleComponentFood2.RadiusY = 83F;
            this.arcScaleComponentFood2.StartAngle = -180F;
            this.arcScaleComponentFood2.Value = 20F;
            // 
            // arcScaleRange10
            // 
            arcScaleRange10.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:YellowGreen");
            arcScaleRange10.EndValue = 195F;
            arcScaleRange10.Name = "Range0";
            arcScaleRange10.ShapeOffset = -5F;
            // 
            // arcScaleRange11
            // 
            arcScaleRange11.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Red");
            arcScaleRange11.EndValue = 350F;
            arcScaleRange11.Name = "Range1";
            arcScaleRange11.ShapeOffset = -5F;
            arcScaleRange11.StartValue = 195F;
            // 
            // arcScaleEffectLayerComponent3
            // 
            this.arcScaleEffectLayerComponent3.ArcScale = this.arcScaleComponentFood2;
            this.arcScaleEffectLayerComponent3.Name = "effect1";
            this.arcScaleEffectLayerComponent3.Shader = new DevExpress.XtraGauges.Core.Drawing.OpacityShader("Opacity[0.75]");
            this.arcScaleEffectLayerComponent3.ShapeType = DevExpress.XtraGauges.Core.Model.EffectLayerShapeType.HalfOval;
            this.arcScaleEffectLayerComponent3.Size = new System.Drawing.SizeF(230F, 110F);
            this.arcScaleEffectLayerComponent3.ZOrder = -1000;
            // 
            // arcScaleNeedleComponentFood2
            // 
            this.arcScaleNeedleComponentFood2.ArcScale = this.arcScaleComponentFood2;
            this.arcScaleNeedleComponentFood2.EndOffset = -25F;
            this.arcScaleNeedleComponentFood2.Name = "needle1";
            this.arcScaleNeedleComponentFood2.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.Style2;
            this.arcScaleNeedleComponentFood2.StartOffset = -21F;
            this.arcScaleNeedleComponentFood2.ZOrder = -50;
            // 
            // circularGaugeFood3
            // 
            this.circularGaugeFood3.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent4});
            this.circularGaugeFood3.Bounds = new System.Drawing.Rectangle(582, -30, 190, 173);
            this.circularGaugeFood3.EffectLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent[] {
            this.arcScaleEffectLayerComponent4});
            this.circularGaugeFood3.Name = "circularGaugeFood3";
            this.circularGaugeFood3.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponentFood3});
            this.circularGaugeFood3.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponentFood3});
            // 
            // arcScaleBackgroundLayerComponent4
            // 
            this.arcScaleBackgroundLayerComponent4.ArcScale = this.arcScaleComponentFood3;
            this.arcScaleBackgroundLayerComponent4.Name = "bg1";
            this.arcScaleBackgroundLayerComponent4.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.815F);
            this.arcScaleBackgroundLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.ShapeType_7_5;
            this.arcScaleBackgroundLayerComponent4.Size = new System.Drawing.SizeF(250F, 154F);
            this.arcScaleBackgroundLayerComponent4.ZOrder = 1000;
            // 
            // arcScaleComponentFood3
            // 
            this.arcScaleComponentFood3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 165F);
            this.arcScaleComponentFood3.EndAngle = 0F;
            this.arcScaleComponentFood3.MajorTickCount = 15;
            this.arcScaleComponentFood3.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentFood3.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularFull3;
            this.arcScaleComponentFood3.MajorTickmark.TextOffset = 22F;
            this.arcScaleComponentFood3.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.TowardsCenter;
            this.arcScaleComponentFood3.MaxValue = 350F;
            this.arcScaleComponentFood3.MinorTickCount = 6;
            this.arcScaleComponentFood3.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularFull1;
            this.arcScaleComponentFood3.Name = "scale1";
            this.arcScaleComponentFood3.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange12,
            arcScaleRange13});
            this.arcScaleComponentFood3.RadiusX = 83F;
            this.arcScaleComponentFood3.RadiusY = 83F;
            this.arcScaleComponentFood3.StartAngle = -180F;
            this.arcScaleComponentFood3.Value = 20F;
            // 
            // arcScaleRange12
            // 
            arcScaleRange12.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:YellowGreen");
            arcScaleRange12.EndValue = 195F;
            arcScaleRange12.Name = "Range0";
            arcScaleRange12.ShapeOffset = -5F;
            // 
            // arcScaleRange13
            // 
            arcScaleRange13.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Red");
            arcScaleRange13.EndValue = 350F;
            arcScaleRange13.Name = "Range1";
            arcScaleRange13.ShapeOffset = -5F;
            arcScaleRange13.StartValue = 195F;
            // 
            // arcScaleEffectLayerComponent4
            // 
            this.arcScaleEffectLayerComponent4.ArcScale = this.arcScaleComponentFood3;
            this.arcScaleEffectLayerComponent4.Name = "effect1";
            this.arcScaleEffectLayerComponent4.Shader = new DevExpress.XtraGauges.Core.Drawing.OpacityShader("Opacity[0.75]");
            this.arcScaleEffectLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.EffectLayerShapeType.HalfOval;
            this.arcScaleEffectLayerComponent4.Size = new System.Drawing.SizeF(230F, 110F);
            this.arcScaleEffectLayerComponent4.ZOrder = -1000;
            // 
            // arcScaleNeedleComponentFood3
            // 
            this.arcScaleNeedleComponentFood3.ArcScale = this.arcScaleComponentFood3;
            this.arcScaleNeedleComponentFood3.EndOffset = -25F;
            this.arcScaleNeedleComponentFood3.Name = "needle1";
            this.arcScaleNeedleComponentFood3.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.Style2;
            this.arcScaleNeedleComponentFood3.StartOffset = -21F;
            this.arcScaleNeedleComponentFood3.ZOrder = -50;
            // 
            // lcFood2
            // 
            this.lcFood2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcFood2.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcFood2.Location = new System.Drawing.Point(482, 114);
            this.lcFood2.Name = "lcFood2";
            this.lcFood2.Size = new System.Drawing.Size(7, 13);
            this.lcFood2.TabIndex = 11;
            this.lcFood2.Text = "x";
            // 
            // lcFood3
            // 
            this.lcFood3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcFood3.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcFood3.Location = new System.Drawing.Point(677, 114);
            this.lcFood3.Name = "lcFood3";
            this.lcFood3.Size = new System.Drawing.Size(7, 13);
            this.lcFood3.TabIndex = 13;
            this.lcFood3.Text = "x";
            // 
            // lcFood1
            // 
            this.lcFood1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcFood1.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcFood1.Location = new System.Drawing.Point(287, 114);
            this.lcFood1.Name = "lcFood1";
            this.lcFood1.Size = new System.Drawing.Size(7, 13);
            this.lcFood1.TabIndex = 12;
            this.lcFood1.Text = "x";
            // 
            // lcPitTemp
            // 
            this.lcPitTemp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcPitTemp.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPitTemp.Location = new System.Drawing.Point(94, 114);
            this.lcPitTemp.Name = "lcPitTemp";
            this.lcPitTemp.Size = new System.Drawing.Size(7, 13);
            this.lcPitTemp.TabIndex = 10;
            this.lcPitTemp.Text = "x";
            // 
            // XtraUserGaugeDialControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcFood2);
            this.Controls.Add(this.lcFood3);
            this.Controls.Add(this.lcFood1);
            this.Controls.Add(this.lcPitTemp);
            this.Controls.Add(this.panelControl4);
            this.Name = "XtraUserGaugeDialControl";
            this.Size = new System.Drawing.Size(779, 131);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gaugeControl1)).EndInit();
            this.gaugeControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugePit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGaugePit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentPit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponentPit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGaugeFood1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentFood1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponentFood1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGaugeFood2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentFood2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponentFood2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGaugeFood3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponentFood3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleEffectLayerComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponentFood3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
		private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGaugePit;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentPit;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent arcScaleEffectLayerComponent1;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponentPit;
		private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGaugeFood1;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent2;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentFood1;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent arcScaleEffectLayerComponent2;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponentFood1;
		private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGaugeFood2;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent3;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentFood2;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent arcScaleEffectLayerComponent3;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponentFood2;
		private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGaugeFood3;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent4;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponentFood3;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent arcScaleEffectLayerComponent4;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponentFood3;
		private DevExpress.XtraEditors.LabelControl lcFood2;
		private DevExpress.XtraEditors.LabelControl lcFood3;
		private DevExpress.XtraEditors.LabelControl lcFood1;
		private DevExpress.XtraEditors.LabelControl lcPitTemp;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeDigitalControlPit;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugePit;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
    }
}
