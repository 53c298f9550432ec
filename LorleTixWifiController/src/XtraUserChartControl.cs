/*
 * Plots a cook's temperature history as five time-based line series, with a range control under
 * the chart, a fan-output bar and four round gauges for the pit and three food probes, all fed
 * from Context. UpdateChart chooses between appending the newest points with PlotChartDataPoint
 * and a full rebuild with PlotChartData. Both first refresh series visibility, axis titles, gauge
 * labels, ranges and needles, then load points between BeginUpdate and EndUpdate. Each plotted
 * point carries its cook data id in Tag, which UpdateChartAnnotations matches to pin stored notes.
 * A right click stores a diagram position that the Add Notes menu item turns into a note through
 * FindSeriesPoint and SetAnnotation, and the gauges paint their readings as text through handlers
 * attached at Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using LorleTix.Data.ObjectModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Primitive;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraLayout;
using HtmlAgilityPack;

namespace LorleTixWifiController
{
    /// <summary>
    /// The layout control stacks four items in the 933 by 844 area: the chart at y 0 (562 high),
    /// the range control at 562 (85), the fan panel at 647 (42) and the gauge panel at 689 (135),
    /// with a 10-wide empty column at x 903. The methods below only restyle and refill these
    /// designer-built components.
    /// </summary>
    public class XtraUserChartControl : XtraUserControl
    {
        /// <summary>
        /// True while PlotChartData rebuilds the series.
        /// </summary>
        private bool waiting;
        private int pointCount;
        private int newPointCount;

        /// <summary>
        /// Set only by the Add Notes handler, to the pit point a new note is pinned to.
        /// </summary>
        protected SeriesPoint m_toolTipObject = null; // The object to 
        // hold the tool tip location
        protected ChartHitInfo HitInfo = null; // Save ChartHitInfo 
        // for use at MouseUp.
        protected DiagramCoordinates diagramCoordinates = null; // Store the mouse coordinates

        /// <summary>
        /// Assigned in the static constructor, so they exist before any instance's gauges paint;
        /// DrawWatermark is their only user.
        /// </summary>
        private static SolidBrush WatermarkBrush;
        private static Font WatermarkFont;
        private static StringFormat WatermarkStringFormat;
        // Made once: SetChartControl runs on every chart update.
        private static readonly Font AxisYTitleFont = new Font("Tahoma", 10);
        /// <summary>
        /// Smaller than the Y title font; SetChartControl assigns it but keeps the time-axis title
        /// hidden.
        /// </summary>
        private static readonly Font AxisXTitleFont = new Font("Tahoma", 8);
        /// <summary>
        /// Every component field from here on is assigned by InitializeComponent, which the
        /// constructor calls before touching any of them.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Holds five SwiftPlot series with DateTime arguments, in the order pit, food 1, food 2,
        /// food 3, fan, which the Series_ properties rely on.
        /// </summary>
        private ChartControl chartControl1;
        private LayoutControlItem layoutControlItem3;
        private PanelControl panelControl4;
        /// <summary>
        /// Hosts the four circular gauges side by side and the four name labels that SetGaugeInfo
        /// centers under them.
        /// </summary>
        private GaugeControl gaugeControl1;
        /// <summary>
        /// Each gauge is built from a background layer, an arc scale with two colored ranges, an
        /// effect layer and a needle bound to that scale; the three food groups below repeat the
        /// pit pattern.
        /// </summary>
        private CircularGauge circularGaugePit;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
        private ArcScaleComponent arcScaleComponentPit;
        private ArcScaleEffectLayerComponent arcScaleEffectLayerComponent1;
        private ArcScaleNeedleComponent arcScaleNeedleComponentPit;
        private CircularGauge circularGaugeFood1;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent2;
        private ArcScaleComponent arcScaleComponentFood1;
        private ArcScaleEffectLayerComponent arcScaleEffectLayerComponent2;
        private ArcScaleNeedleComponent arcScaleNeedleComponentFood1;
        private CircularGauge circularGaugeFood2;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent3;
        private ArcScaleComponent arcScaleComponentFood2;
        private ArcScaleEffectLayerComponent arcScaleEffectLayerComponent3;
        private ArcScaleNeedleComponent arcScaleNeedleComponentFood2;
        private CircularGauge circularGaugeFood3;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent4;
        private ArcScaleComponent arcScaleComponentFood3;
        private ArcScaleEffectLayerComponent arcScaleEffectLayerComponent4;
        private ArcScaleNeedleComponent arcScaleNeedleComponentFood3;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Its Client is chartControl1, so it previews the chart; each change of its selected range
        /// calls RefreshControls through rangeControl1_RangeChanged.
        /// </summary>
        private RangeControl rangeControl1;
        private PanelControl panelControl3;
        private LabelControl labelControlFanOutput;
        private ProgressBarControl progressBarControl1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LabelControl lcFood2;
        private LabelControl lcFood3;
        private LabelControl lcFood1;
        private LabelControl lcPitTemp;
        /// <summary>
        /// Its Form is this control and it owns the Add Notes button and the edit item; both items
        /// are listed on popupMenuAnnotate, which chartControl1_MouseUp opens.
        /// </summary>
        private BarManager barManagerAnnotate;
        private PopupMenu popupMenuAnnotate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddNotes;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        /// <summary>
        /// Builds the components, hooks Load and Resize, docks the crosshair label, then applies
        /// axis titles and gauge labels from Context once; Load runs SetChartControl again.
        /// </summary>
        public XtraUserChartControl()
        {
            // Must run first: every component field used below is null until it is assigned here.
            InitializeComponent();
            Load += ChartControlDx_Load;
            Resize += ChartControlDx_Resize;
            // The crosshair's common label is docked to the top right corner of the default pane;
            // each series label shows argument and value to two decimals.
            var crosshairFreePosition = new CrosshairFreePosition
            {
                DockTarget = ((XYDiagram2D)chartControl1.Diagram).DefaultPane,
                DockCorner = DockCorner.RightTop,
            };

            chartControl1.CrosshairOptions.CommonLabelPosition = crosshairFreePosition;
            chartControl1.CrosshairOptions.ShowArgumentLine = true;
            // Applies to the five designer series present now; a value of 231.456 shows as 231.46.
            foreach (Series s in chartControl1.Series)
                s.CrosshairLabelPattern = "{A} : {V:F2}";

            // Both read Context, so units, probe names and set points should be in place before
            // the control is created; SetGaugeInfo also indexes all five series.
            SetChartControl();
            SetGaugeInfo();
        }

        /// <summary>
        /// Brush, font and format are created once and shared by every instance.
        /// </summary>
        static XtraUserChartControl()
        {
            WatermarkBrush = new SolidBrush(Color.White);
            WatermarkFont = new Font("Tahoma", 24, FontStyle.Bold);
            // Centering on both axes places the text in the middle of whatever box DrawWatermark
            // passes.
            WatermarkStringFormat = new StringFormat();
            WatermarkStringFormat.Alignment = StringAlignment.Center;
            WatermarkStringFormat.LineAlignment = StringAlignment.Center;
        }

        /// <summary>
        /// Series are reached by position in SeriesSerializable: 0 pit, 1 food 1, 2 food 2, 3 food
        /// 3, 4 fan output. This order must hold if series are added or moved in the designer. The
        /// getter yields null only when the chart has no series.
        /// </summary>
        private Series Series_Cook_Temp
        {
            // The Count check covers only the empty chart; each getter indexes directly, so every
            // one of the five series must exist once any does.
            get { return chartControl1.Series.Count > 0 ? chartControl1.Series[0] : null; }
        }
        private Series Series_Food1_Temp
        {
            get { return chartControl1.Series.Count > 0 ? chartControl1.Series[1] : null; }
        }
        private Series Series_Food2_Temp
        {
            get { return chartControl1.Series.Count > 0 ? chartControl1.Series[2] : null; }
        }
        private Series Series_Food3_Temp
        {
            get { return chartControl1.Series.Count > 0 ? chartControl1.Series[3] : null; }
        }
        private Series Series_Output_Percent
        {
            get { return chartControl1.Series.Count > 0 ? chartControl1.Series[4] : null; }
        }

        /// <summary>
        /// The as-cast gives null for any other diagram type; SetChartControl and
        /// chartControl1_MouseUp depend on the designer's SwiftPlotDiagram being in place.
        /// </summary>
        private SwiftPlotDiagram Diagram
        {
            get { return chartControl1.Diagram as SwiftPlotDiagram; }
        }

        /// <summary>
        /// Null when Diagram is null; otherwise the time axis's own range object.
        /// </summary>
        private AxisRange AxisXRange
        {
            get { return Diagram != null ? Diagram.AxisX.Range : null; }
        }

        private AxisRange AxisYRange
        {
            get { return Diagram != null ? Diagram.AxisY.Range : null; }
        }
        /// <summary>
        /// The element is drawn first and the reading over it; Handled stops the gauge from drawing
        /// the element a second time.
        /// </summary>
        private void arcScaleComponentFood1_CustomDrawElement(object sender, CustomDrawElementEventArgs e)
        {
            e.Draw();
            // The text is read from Context at paint time, not from the needle, so it is not
            // floored: a pit reading of 12 in Fahrenheit prints 12 while the needle rests at 25.
            // Convert.ToString formats with the current culture.
            DrawWatermark(Convert.ToString(Context.LorleTixCookData.Food1_Temp), e);
            e.Handled = true;
        }

        private void arcScaleComponentFood3_CustomDrawElement(object sender, CustomDrawElementEventArgs e)
        {
            e.Draw();
            DrawWatermark(Convert.ToString(Context.LorleTixCookData.Food3_Temp), e);
            e.Handled = true;
        }

        private void arcScaleComponentFood2_CustomDrawElement(object sender, CustomDrawElementEventArgs e)
        {
            e.Draw();
            DrawWatermark(Convert.ToString(Context.LorleTixCookData.Food2_Temp), e);
            e.Handled = true;
        }

        public void arcScaleComponentPit_CustomDrawElement(object sender, CustomDrawElementEventArgs e)
        {
            e.Draw();
            DrawWatermark(Convert.ToString(Context.LorleTixCookData.Pit_Temp), e);
            e.Handled = true;
        }

        /// <summary>
        /// Draws the reading as text centered in the element's bounds, using the brush, font and
        /// format shared by all instances.
        /// </summary>
        private void DrawWatermark(string temp, CustomDrawElementEventArgs e)
        {
            // The Graphics belongs to the paint pass in progress, so the text lands on the same
            // surface as the element just drawn.
            e.Context.Graphics.DrawString(temp, WatermarkFont,
                WatermarkBrush, e.Info.BoundBox, WatermarkStringFormat);
        }

        private void ChartControlDx_Resize(object sender, EventArgs e)
        {
            // Keeps the chart's 10-pixel inset in step with each new client size.
            SetSize();
        }

        /// <summary>
        /// Custom drawing is hooked at Load; the panel back color follows the active skin's control
        /// color.
        /// </summary>
        private void ChartControlDx_Load(object sender, EventArgs e)
        {
            // Until Load runs, the gauges paint without their reading text.
            arcScaleComponentPit.CustomDrawElement += arcScaleComponentPit_CustomDrawElement;
            arcScaleComponentFood1.CustomDrawElement += arcScaleComponentFood1_CustomDrawElement;
            arcScaleComponentFood2.CustomDrawElement += arcScaleComponentFood2_CustomDrawElement;
            arcScaleComponentFood3.CustomDrawElement += arcScaleComponentFood3_CustomDrawElement;
            waiting = false;
            // Runs again after construction so the axis title, time format and size follow Context
            // and the client area as they are at load.
            SetChartControl();
            // The panel's designer back color is replaced here by the active skin's control color.
            panelControl4.BackColor = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.Control);
        }

        /// <summary>
        /// Empties all five series and leaves the gauges, fan bar and
        /// chartControl1.AnnotationRepository as they are.
        /// </summary>
        public void ClearChart()
        {

            // All five BeginUpdate calls come before any Clear, and each must be matched by its
            // EndUpdate below, or that series keeps holding back its redraw.
            Series_Cook_Temp.Points.BeginUpdate();
            Series_Food1_Temp.Points.BeginUpdate();
            Series_Food2_Temp.Points.BeginUpdate();
            Series_Food3_Temp.Points.BeginUpdate();
            Series_Output_Percent.Points.BeginUpdate();

            Series_Cook_Temp.Points.Clear();
            Series_Food1_Temp.Points.Clear();
            Series_Food2_Temp.Points.Clear();
            Series_Food3_Temp.Points.Clear();
            Series_Output_Percent.Points.Clear();

            Series_Cook_Temp.Points.EndUpdate();
            Series_Food1_Temp.Points.EndUpdate();
            Series_Food2_Temp.Points.EndUpdate();
            Series_Food3_Temp.Points.EndUpdate();
            Series_Output_Percent.Points.EndUpdate();

        }

        /// <summary>
        /// Full reload: all points are cleared and rebuilt from LorleTixChartPointCollection.
        /// BeginUpdate and EndUpdate wrap the changes so the chart redraws once rather than per
        /// point.
        /// </summary>
        public void PlotChartData()
        {
            // waiting stays true for the length of the reload.
            waiting = true;

            // Visibility, titles, labels, ranges and needles are brought up to date before the
            // points change; SetGaugeInfo already sets the needles once, and they are set again
            // after loading.
            SeriesDisplay();
            SetChartControl();
            SetGaugeInfo();

            Series_Cook_Temp.Points.BeginUpdate();
            Series_Food1_Temp.Points.BeginUpdate();
            Series_Food2_Temp.Points.BeginUpdate();
            Series_Food3_Temp.Points.BeginUpdate();
            Series_Output_Percent.Points.BeginUpdate();

            Series_Cook_Temp.Points.Clear();
            Series_Food1_Temp.Points.Clear();
            Series_Food2_Temp.Points.Clear();
            Series_Food3_Temp.Points.Clear();
            Series_Output_Percent.Points.Clear();

            // One variable is reused for every row; each Add keeps the new point just built, so
            // the reuse does not make points share state.
            SeriesPoint sp = null;
            // Each point carries its cook data id in Tag, which UpdateChartAnnotations uses to
            // find the point for a note. Rows with any other series name are skipped.
            foreach (var pt in Context.LorleTixChartPointCollection)
            {
                // A C# string switch compares ordinally and case-sensitively, so a row named
                // "cook_temp" is skipped.
                switch (pt.SeriesName)
                {
                    case "Cook_Temp":
                        // CreateDate becomes the time argument and Value the Y value; points go in
                        // collection order, so FindSeriesPoint needs the collection sorted by
                        // CreateDate.
                        sp = new SeriesPoint(pt.CreateDate, pt.Value);
                        sp.Tag = pt.LorleTixCookDataId;
                        Series_Cook_Temp.Points.Add(sp);
                        break;
                    case "Food1_Temp":
                        sp = new SeriesPoint(pt.CreateDate, pt.Value);
                        sp.Tag = pt.LorleTixCookDataId;
                        Series_Food1_Temp.Points.Add(sp);
                        break;
                    case "Food2_Temp":
                        sp = new SeriesPoint(pt.CreateDate, pt.Value);
                        sp.Tag = pt.LorleTixCookDataId;
                        Series_Food2_Temp.Points.Add(sp);
                        break;
                    case "Food3_Temp":
                        sp = new SeriesPoint(pt.CreateDate, pt.Value);
                        sp.Tag = pt.LorleTixCookDataId;
                        Series_Food3_Temp.Points.Add(sp);
                        break;
                    case "Output_Percent":
                        sp = new SeriesPoint(pt.CreateDate, pt.Value);
                        sp.Tag = pt.LorleTixCookDataId;
                        Series_Output_Percent.Points.Add(sp);
                        break;

                }

            }

            Series_Cook_Temp.Points.EndUpdate();
            Series_Food1_Temp.Points.EndUpdate();
            Series_Food2_Temp.Points.EndUpdate();
            Series_Food3_Temp.Points.EndUpdate();
            Series_Output_Percent.Points.EndUpdate();

            // Context values are read only at run time, so the designer can open the control.
            if (!base.DesignMode)
            {
                // If Output_Percent carries a fraction, the int cast drops it toward zero, so 47.9
                // shows as 47 on both the bar and the label.
                progressBarControl1.Position = (int)Context.LorleTixCookData.Output_Percent;
                this.labelControlFanOutput.Text = string.Format("Fan Output {0}%", (int)Context.LorleTixCookData.Output_Percent);
                // Sets the needles a second time, from the same Context readings SetGaugeInfo used
                // above.
                SetScaleNeedleValues();
            }
            waiting = false;
         
            // Refreshed after the series change so the range control's preview of the chart
            // includes the new points.
            rangeControl1.Refresh();
        }

        /// <summary>
        /// Readings below the scales' MinValue are raised to it: 25 in Fahrenheit, -5 in Celsius,
        /// as SetGaugeRanges sets them. In Fahrenheit 12 shows as 25, 180 stays 180.
        /// </summary>
        static int MinNeedleValue(int value)
        {
            // Any Deg_Units other than 1 counts as Celsius, matching SetGaugeRanges, so an unset 0
            // gives the -5 floor.
            int min = Context.Deg_Units == 1 ? 25 : -5;
            if (value < min)
                return min;
            // There is no upper clamp: 400 passes through unchanged although the Fahrenheit scale
            // ends at 375.
            return value;
        }

        /// <summary>
        /// Needle values are floored at the scales' MinValue by MinNeedleValue. Resetting each needle's cached
        /// rendered image makes the refresh draw the new position rather than the cached picture.
        /// </summary>
        private void SetScaleNeedleValues()
        {
            // MinNeedleValue takes an int, so each Context reading must convert to int implicitly.
            arcScaleNeedleComponentPit.Value = MinNeedleValue(Context.LorleTixCookData.Pit_Temp);
            arcScaleNeedleComponentFood1.Value = MinNeedleValue(Context.LorleTixCookData.Food1_Temp);
            arcScaleNeedleComponentFood2.Value = MinNeedleValue(Context.LorleTixCookData.Food2_Temp);
            arcScaleNeedleComponentFood3.Value = MinNeedleValue(Context.LorleTixCookData.Food3_Temp);
            ((DevExpress.XtraGauges.Core.Base.ISupportCaching)arcScaleNeedleComponentPit.Self).ResetCache(CacheKeys.RenderedImage);
            ((DevExpress.XtraGauges.Core.Base.ISupportCaching)arcScaleNeedleComponentFood1.Self).ResetCache(CacheKeys.RenderedImage);
            ((DevExpress.XtraGauges.Core.Base.ISupportCaching)arcScaleNeedleComponentFood2.Self).ResetCache(CacheKeys.RenderedImage);
            ((DevExpress.XtraGauges.Core.Base.ISupportCaching)arcScaleNeedleComponentFood3.Self).ResetCache(CacheKeys.RenderedImage);


            // One Refresh after all four cache resets redraws the four gauges together.
            gaugeControl1.Refresh();
        }

        /// <summary>
        /// Appends the latest points from LorleTixCurrentChartPointCollection to those already
        /// plotted, without clearing.
        /// </summary>
        public void PlotChartDataPoint()
        {
            // Unlike PlotChartData there is no Clear: new points follow the existing ones, so each
            // batch should be later in time than the last plotted point to keep every series in
            // time order for FindSeriesPoint.
            SeriesDisplay();
            SetChartControl();
            SetGaugeInfo();

            Series_Cook_Temp.Points.BeginUpdate();
            Series_Food1_Temp.Points.BeginUpdate();
            Series_Food2_Temp.Points.BeginUpdate();
            Series_Food3_Temp.Points.BeginUpdate();
            Series_Output_Percent.Points.BeginUpdate();

            SeriesPoint sp = null;
            // The whole current collection is appended on each call, so a collection left
            // unchanged between calls adds the same points again.
            foreach (var pt in Context.LorleTixCurrentChartPointCollection)
            {
                switch (pt.SeriesName)
                {
                    case "Cook_Temp":
                        sp = new SeriesPoint(pt.CreateDate, pt.Value);
                        sp.Tag = pt.LorleTixCookDataId;
                        Series_Cook_Temp.Points.Add(sp);
                        break;
                    case "Food1_Temp":
                        sp = new SeriesPoint(pt.CreateDate, pt.Value);
                        sp.Tag = pt.LorleTixCookDataId;
                        Series_Food1_Temp.Points.Add(sp);
                        break;
                    case "Food2_Temp":
                        sp = new SeriesPoint(pt.CreateDate, pt.Value);
                        sp.Tag = pt.LorleTixCookDataId;
                        Series_Food2_Temp.Points.Add(sp);
                        break;
                    case "Food3_Temp":
                        sp = new SeriesPoint(pt.CreateDate, pt.Value);
                        sp.Tag = pt.LorleTixCookDataId;
                        Series_Food3_Temp.Points.Add(sp);
                        break;
                    case "Output_Percent":
                        sp = new SeriesPoint(pt.CreateDate, pt.Value);
                        sp.Tag = pt.LorleTixCookDataId;
                        Series_Output_Percent.Points.Add(sp);
                        break;

                }

            }

            Series_Cook_Temp.Points.EndUpdate();
            Series_Food1_Temp.Points.EndUpdate();
            Series_Food2_Temp.Points.EndUpdate();
            Series_Food3_Temp.Points.EndUpdate();
            Series_Output_Percent.Points.EndUpdate();

            if (!base.DesignMode)
            {
                progressBarControl1.Position = (int)Context.LorleTixCookData.Output_Percent;
                this.labelControlFanOutput.Text = string.Format("Fan Output {0}%", (int)Context.LorleTixCookData.Output_Percent);

                SetScaleNeedleValues();
            }
            waiting = false;
          
            rangeControl1.Refresh();
        }

        /// <summary>
        /// Only the four temperature series follow Context flags; the fan series keeps whatever
        /// Visible it has. Hidden series keep their points, so turning a flag back on needs no
        /// reload.
        /// </summary>
        public void SeriesDisplay()
        {
            Series_Cook_Temp.Visible = Context.Pit_SeriesDisplay;
            Series_Food1_Temp.Visible = Context.Food1_SeriesDisplay;
            Series_Food2_Temp.Visible = Context.Food2_SeriesDisplay;
            Series_Food3_Temp.Visible = Context.Food3_SeriesDisplay;
        }

        /// <summary>
        /// Returns the left x that centers an item of the given width on startX. Width is halved in
        /// integer division: width 61 with startX 93 gives 93 − 30 = 63.
        /// </summary>
        private Point CalcAdjX(int width, int startX, int y)
        {
            return new Point(startX - width / 2, y);
        }

        /// <summary>
        /// Label texts are set before their locations so CalcAdjX reads each label's width for the
        /// new text. An empty probe name shows as offline; Deg_Units 1 means Fahrenheit, anything
        /// else Celsius. Series names change here too, which is why the series are reached by
        /// index, not by name.
        /// </summary>
        public void SetGaugeInfo()
        {

            // Only the empty string counts as offline: Pit_Name "Smoker" with Deg_Units 1 reads
            // "Pit-Smoker (F)", and "" with Deg_Units 2 reads "Pit-Offline (C)".
            lcPitTemp.Text = string.Format("Pit-{0} ({1})", (Context.Pit_Name == "" ? "Offline" : Context.Pit_Name), (Context.Deg_Units == 1 ? "F" : "C"));
            // The series name is what the legend lists; it is the bare probe name, without the
            // "Pit-" prefix the label adds.
            Series_Cook_Temp.Name = (Context.Pit_Name == "" ? "Pit-Offline" : Context.Pit_Name);
            // Food labels get no prefix when named: Food1_Name "Brisket" in Celsius reads "Brisket
            // (C)".
            lcFood1.Text = string.Format("{0} ({1})", (Context.Food1_Name == "" ? "Food1-Offline" : Context.Food1_Name), (Context.Deg_Units == 1 ? "F" : "C"));
            Series_Food1_Temp.Name = (Context.Food1_Name == "" ? "Food1-Offline" : Context.Food1_Name);
            lcFood2.Text = string.Format("{0} ({1})", (Context.Food2_Name == "" ? "Food2-Offline" : Context.Food2_Name), (Context.Deg_Units == 1 ? "F" : "C"));
            Series_Food2_Temp.Name = (Context.Food2_Name == "" ? "Food2-Offline" : Context.Food2_Name);
            lcFood3.Text = string.Format("{0} ({1})", (Context.Food3_Name == "" ? "Food3-Offline" : Context.Food3_Name), (Context.Deg_Units == 1 ? "F" : "C"));
            Series_Food3_Temp.Name = (Context.Food3_Name == "" ? "Food3-Offline" : Context.Food3_Name);

            // 93, 285, 480 and 675 lie near the horizontal centers of the four gauges (bounds
            // starting at x 0, 192, 387 and 582, each 190 wide); y 113 is the label row beneath
            // them.
            lcPitTemp.Location = CalcAdjX(lcPitTemp.Width, 93, 113);
            // A label 61 pixels wide lands at x 255 (285 − 30), centered under the second gauge.
            lcFood1.Location = CalcAdjX(lcFood1.Width, 285, 113);
            lcFood2.Location = CalcAdjX(lcFood2.Width, 480, 113);
            lcFood3.Location = CalcAdjX(lcFood3.Width, 675, 113);
            // Ranges are rebuilt on every call because units and set points can change between
            // updates; the needles are then clamped against the new MinValue.
            SetGaugeRanges();
            SetScaleNeedleValues();
        }

        /// <summary>
        /// Restart reloads the whole chart once and switches the mode to Start, so later calls only
        /// append. When inactive, the fan readout and needles go to zero; these zeros bypass the
        /// floor at 25.
        /// </summary>
        public void UpdateChart(bool active)
        {
            // When inactive the plotted series are left as they are; only the fan readout, needles
            // and gauge ranges change.
            if (active)
            {
                // Any value other than these three matches no case, and the call does nothing.
                switch (Context.CookStartReloadRestart)
                {
                    case CookStartReloadRestart.Start:
                        PlotChartDataPoint();
                        break;
                    case CookStartReloadRestart.Reload:
                        PlotChartData();
                        break;
                    case CookStartReloadRestart.Restart:
                        // The mode is switched before plotting, so the next call appends even if
                        // this reload throws.
                        Context.CookStartReloadRestart = CookStartReloadRestart.Start;
                        PlotChartData();
                        break;
                }

            }
            else
            {
                progressBarControl1.Position = 0;
                labelControlFanOutput.Text = string.Format("Fan Output {0}%", 0);
                arcScaleNeedleComponentPit.Value = 0;
                arcScaleNeedleComponentFood1.Value = 0;
                arcScaleNeedleComponentFood2.Value = 0;
                arcScaleNeedleComponentFood3.Value = 0;
                SetGaugeRanges();
            }
        }

        /// <summary>
        /// Each scale runs 25–375 in Fahrenheit or -5–190 in Celsius. Range0 (YellowGreen) spans
        /// the minimum to the set point and Range1 (Red) the set point to the maximum, so the color
        /// change marks the set point.
        /// </summary>
        private void SetGaugeRanges()
        {
            // Each of the four scales gets the same bounds, and only its own set point differs;
            // with Fahrenheit and Pit_Setpoint 225, Range0 covers 25–225 and Range1 225–375.
            arcScaleComponentPit.Ranges[0].StartValue = (Context.Deg_Units == 1 ? 25 : -5);
            arcScaleComponentPit.MinValue = (Context.Deg_Units == 1 ? 25 : -5);
            arcScaleComponentPit.Ranges[0].EndValue = Context.Pit_Setpoint;
            arcScaleComponentPit.Ranges[1].StartValue = Context.Pit_Setpoint;
            arcScaleComponentPit.Ranges[1].EndValue = (Context.Deg_Units == 1 ? 375: 190);
            arcScaleComponentPit.MaxValue = (Context.Deg_Units == 1 ? 375 : 190);

            // Food scales use the same bounds; their designer split at 195 only shows until this
            // runs.
            arcScaleComponentFood1.Ranges[0].StartValue = (Context.Deg_Units == 1 ? 25 : -5);
            arcScaleComponentFood1.MinValue = (Context.Deg_Units == 1 ? 25 : -5);
            arcScaleComponentFood1.Ranges[0].EndValue = Context.Food1_Setpoint;
            arcScaleComponentFood1.Ranges[1].StartValue = Context.Food1_Setpoint;
            arcScaleComponentFood1.Ranges[1].EndValue = (Context.Deg_Units == 1 ? 375 : 190);
            arcScaleComponentFood1.MaxValue = (Context.Deg_Units == 1 ? 375 : 190);

            arcScaleComponentFood2.Ranges[0].StartValue = (Context.Deg_Units == 1 ? 25 : -5);
            arcScaleComponentFood2.MinValue = (Context.Deg_Units == 1 ? 25 : -5);
            arcScaleComponentFood2.Ranges[0].EndValue = Context.Food2_Setpoint;
            arcScaleComponentFood2.Ranges[1].StartValue = Context.Food2_Setpoint;
            arcScaleComponentFood2.Ranges[1].EndValue = (Context.Deg_Units == 1 ? 375 : 190);
            arcScaleComponentFood2.MaxValue = (Context.Deg_Units == 1 ? 375 : 190);

            arcScaleComponentFood3.Ranges[0].StartValue = (Context.Deg_Units == 1 ? 25 : -5);
            arcScaleComponentFood3.MinValue = (Context.Deg_Units == 1 ? 25 : -5);
            arcScaleComponentFood3.Ranges[0].EndValue = Context.Food3_Setpoint;
            arcScaleComponentFood3.Ranges[1].StartValue = Context.Food3_Setpoint;
            arcScaleComponentFood3.Ranges[1].EndValue = (Context.Deg_Units == 1 ? 375 : 190);
            arcScaleComponentFood3.MaxValue = (Context.Deg_Units == 1 ? 375 : 190);
        }

        /// <summary>
        /// Leaves a 10-pixel margin on every side: a 933 by 844 client area gives a 913 by 824
        /// chart.
        /// </summary>
        private void SetSize()
        {
            chartControl1.Location = new Point(10, 10);
            chartControl1.Size = new Size(ClientRectangle.Width - 20, ClientRectangle.Height - 20);
        }

        /// <summary>
        /// ChartDatetimeFormat is cast straight to DateTimeFormat, so it must hold one of that
        /// enum's values.
        /// </summary>
        public void SetChartControl()
        {
            // Units follow the same rule as the gauges: Deg_Units 1 gives "Fan % / Temperature
            // (F)", any other value "(C)".
            Diagram.AxisY.Title.Text = string.Format("Fan % / Temperature ({0})", (Context.Deg_Units == 1 ? "F" : "C"));
            Diagram.AxisY.Title.Alignment = StringAlignment.Center;
            Diagram.AxisY.Title.Font = AxisYTitleFont;
            Diagram.AxisY.Title.Visible = true;
            Diagram.AxisY.Color = Color.Red;
            Diagram.AxisY.Title.TextColor = Color.FromArgb(153, 0, 0);

            Diagram.AxisX.Title.Text = "***  Controller Cook Time  ***";
            Diagram.AxisX.Title.Alignment = StringAlignment.Center;
            Diagram.AxisX.Title.Font = AxisXTitleFont;
            Diagram.AxisX.Title.Visible = false;

            Diagram.AxisX.DateTimeOptions.Format = (DateTimeFormat)Context.ChartDatetimeFormat;
            // SetSize runs on every chart update as well as on Resize, so the 10-pixel inset is
            // reapplied each time.
            SetSize();
        }

        public void PrintChart()
        {
            // The preview covers the chart alone; the gauges, fan bar and range control are not
            // part of it.
            chartControl1.ShowPrintPreview();
        }

        private void chartControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RefreshControls();
        }

        private void rangeControl1_RangeChanged(object sender, RangeControlRangeEventArgs range)
        {
            RefreshControls();
        }

        /// <summary>
        /// The chart has RefreshDataOnRepaint turned off, so data is refreshed explicitly here.
        /// </summary>
        public void RefreshControls()
        {
            // Reloads the chart from its series, then refreshes the range control so its preview
            // matches.
            chartControl1.RefreshData();
            rangeControl1.Refresh();
        }

        private void arcScaleComponentPit_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hand cursor only while the pointer is over a series point.
        /// </summary>
        private void chartControl1_MouseMove(object sender, MouseEventArgs e)
        {
            // CalcHitInfo takes coordinates relative to the chart, which MouseEventArgs supplies;
            // the designer turns RuntimeHitTesting on, which this hit testing needs.
            ChartHitInfo hitInfo = chartControl1.CalcHitInfo(e.X, e.Y);
            SeriesPoint sp = hitInfo.SeriesPoint;
            if (sp != null)
            {
                chartControl1.Cursor = Cursors.Hand;
            }
            else
            {
                chartControl1.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Keeps the last hit info so MouseUp works from the hot-tracked position rather than from
        /// the release point.
        /// </summary>
        protected void chartControl1_ObjectHotTracked(object sender, HotTrackEventArgs e)
        {
            // Raised as the pointer passes over chart elements; the stored value stays until the
            // next hot-track event.
            HitInfo = e.HitInfo;
        }

        /// <summary>
        /// A right click without modifier keys stores the diagram position of the last hot-tracked
        /// point in diagramCoordinates, for use by the Add Notes item, and opens that menu. Nothing is stored or
        /// opened while the pit series is empty.
        /// </summary>
        private void chartControl1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return; // Show shortcut menu only if right mouse button was clicked.
            if (ModifierKeys != Keys.None) return; // Do nothing if CTRL or SHIFT keys are also pressed.

            // FindSeriesPoint, used by Add Notes, needs at least one pit point, which this check
            // ensures before the menu can open.
            if (Series_Cook_Temp.Points.Count > 0) //create annotation with bookmark
            {
                // Determine if the mouse pointer is over the diagram area.
                if (HitInfo.InDiagram)
                { // Convert from screen to diagram coordinates.
                    diagramCoordinates = Diagram.PointToDiagram(new Point(HitInfo.HitPoint.X, HitInfo.HitPoint.Y));
                    // PointToScreen turns the click's chart-relative position into the screen
                    // point ShowPopup expects, so the menu opens at the cursor.
                    popupMenuAnnotate.ShowPopup(chartControl1.PointToScreen(e.Location));
                }
            }
        }

        /// <summary>
        /// Notes may hold HTML. The body text, or the whole document's text when there is no body,
        /// is used as plain text with entities decoded, so "&amp;amp;" shows as "&amp;". The note
        /// sits on a 50-pixel connector at 270 degrees from the point and can be dragged at run
        /// time.
        /// </summary>
        public void SetAnnotation(SeriesPoint sp, string notes)
        {
            // HtmlAgilityPack parses leniently, so plain text without tags loads as a single text
            // node and comes back unchanged.
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(notes);
            // "//body" is an XPath for the first body at any depth; SelectSingleNode returns null
            // when there is none, hence the fallback.
            var root = doc.DocumentNode.SelectSingleNode("//body") ?? doc.DocumentNode;
            root.Attributes.Remove("style");
            // InnerText keeps entities encoded, which is why the decode step follows.
            var text = WebUtility.HtmlDecode(root.InnerText);
            var anno = new TextAnnotation("Annotation 1", text);

            // The anchor ties the note to the point itself, so the note moves with the point as
            // the axes scroll or zoom.
            anno.AnchorPoint = new SeriesPointAnchorPoint(sp);
            anno.ShapePosition = new RelativePosition();
            // The same object just assigned is read back through the cast so its connector length
            // and angle can be set.
            RelativePosition rp = anno.ShapePosition as RelativePosition;
            rp.ConnectorLength = 50;
            rp.Angle = 270;
            anno.RuntimeMoving = true;
            // Notes accumulate in the repository; nothing here removes earlier ones, so running
            // UpdateChartAnnotations twice pins each stored note twice.
            chartControl1.AnnotationRepository.Add(anno);
        }

        /// <summary>
        /// Binary search over points assumed sorted by ascending DateTimeArgument; the series needs
        /// at least one point. It narrows low and high to adjacent indices, then returns the point
        /// at low if its time is at or after the timestamp, otherwise the point at high. With
        /// points at 10:00, 10:01, 10:02, 10:03 and a timestamp of 10:01:30, low ends at 1 and high
        /// at 2, so 10:02 is returned. A time before the first point returns the first point, and a
        /// time after the last returns the last.
        /// </summary>
        private SeriesPoint FindSeriesPoint(Series series, DateTime timestamp)
        {
            // With one point, high is 0, the loop is skipped and Points[0] is returned whatever
            // the time.
            int low = 0;
            int high = series.Points.Count - 1;
            // While low is 0, this equals the low + (high − low) / 2 used inside the loop.
            int mid = high / 2;
            while (high - low > 1)
            {
                // A point exactly at the timestamp is not greater, so low moves onto it: with
                // points 10:00 to 10:03 and 10:01 exact, low ends at 1, high at 2, and 10:01 is
                // returned.
                if (series.Points[mid].DateTimeArgument > timestamp)
                {
                    // When mid already equals high, stepping high down by one keeps the gap
                    // shrinking so the loop ends; the same holds for low below.
                    if (high != mid)
                    {
                        high = mid;
                    }
                    else
                    {
                        high--;
                    }
                }
                else
                {
                    if (low != mid)
                    {
                        low = mid;
                    }
                    else
                    {
                        low++;
                    }
                }
                // Taken as low plus half the gap, so mid always lies between low and high.
                mid = low + ((high - low) / 2);
            }
            if (series.Points[low].DateTimeArgument >= timestamp)
            {
                return series.Points[low];
            }
            return series.Points[high];
        }

        /// <summary>
        /// Reloads the cook data for the current cook and pins a note for each row flagged as
        /// annotated. Run it after the points are plotted, since it looks up the ids on the pit
        /// series.
        /// </summary>
        public void UpdateChartAnnotations()
        {
            // Every returned row is checked, and each annotated one scans the whole pit series, so
            // the work grows with rows times points.
            List<LorleTixCookData> cooksDataAnnotated = 
               Controller.GetCookDataReload(Context.CurrentLorleTixCooksId);
          
            foreach (LorleTixCookData cookDataAnnotate in cooksDataAnnotated)
            {
                if (cookDataAnnotate.Annotation)
                {
                    // Points are matched by the Tag set during plotting, which holds the cook data
                    // id. The same index i is then used on the other series, so this relies on
                    // every series holding one point per reading, in the same order as the pit
                    // series.
                    for (var i = 0; i < Series_Cook_Temp.Points.Count; i++)
                    {
                        // Tag is unboxed as int, so every pit point must carry an int tag, as
                        // PlotChartData and PlotChartDataPoint set.
                        if ((int)Series_Cook_Temp.Points[i].Tag == cookDataAnnotate.LorleTixCookDataId)
                        {
                            // AnnotationSeriesId 1 to 5 selects pit, food 1, food 2, food 3 or fan
                            // output; any other value adds nothing.
                            switch (cookDataAnnotate.AnnotationSeriesId)
                            {
                                // The note text is Notes, a space and the pit point's cook data
                                // id, so Notes "<b>Wrapped</b>" on id 412 shows as "Wrapped 412"
                                // once SetAnnotation takes the text.
                                case 1:
                                    SetAnnotation(Series_Cook_Temp.Points[i],cookDataAnnotate.Notes + " " + Series_Cook_Temp.Points[i].Tag);
                                        break;

                                case 2:
                                    // The appended id always comes from the pit series' Tag, even
                                    // when the note goes on a food or fan point.
                                    SetAnnotation(Series_Food1_Temp.Points[i], cookDataAnnotate.Notes + " " + Series_Cook_Temp.Points[i].Tag);
                                    break;

                                case 3:
                                    SetAnnotation(Series_Food2_Temp.Points[i], cookDataAnnotate.Notes + " " + Series_Cook_Temp.Points[i].Tag);
                                    break;

                                case 4:
                                    SetAnnotation(Series_Food3_Temp.Points[i], cookDataAnnotate.Notes + " " + Series_Cook_Temp.Points[i].Tag);
                                    break;

                                case 5:
                                    SetAnnotation(Series_Output_Percent.Points[i], cookDataAnnotate.Notes + " " + Series_Cook_Temp.Points[i].Tag);
                                    break;

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pins the note to the pit point at or after the time stored by the last right click.
        /// </summary>
        private void barButtonItemAddNotes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // diagramCoordinates comes from the last right click that opened the menu; the note
            // always goes on the pit series, whichever line was clicked.
            m_toolTipObject = FindSeriesPoint(Series_Cook_Temp, diagramCoordinates.DateTimeArgument);
            // For a point whose Tag is 412, the text reads "Hello World 412".
            SetAnnotation(m_toolTipObject,
                string.Format("Hello World {0}", m_toolTipObject.Tag));
        }
        #region Component Designer generated code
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
            // components holds the bar manager and popup menu, which InitializeComponent created
            // with it as their container, so disposing it releases both.
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes child controls, including layoutControl1 and the chart,
            // gauges and panels inside it.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-generated: creates every component, wires the chart, range control and menu
        /// events, and brackets the settings in BeginInit/EndInit and SuspendLayout/ResumeLayout so
        /// they apply together. The order of series in SeriesSerializable fixes the indices the
        /// Series_ properties use, and the gauge bounds at x 0, 192, 387 and 582 match the label
        /// centers in SetGaugeInfo. The designer's range splits, 225 for the pit and 195 for food,
        /// show only until SetGaugeRanges applies the set points.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.RangeControlRange rangeControlRange1 = new DevExpress.XtraEditors.RangeControlRange();
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView2 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView3 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView4 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView5 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView6 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange1 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange2 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange3 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange4 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange5 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange6 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange7 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange8 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rangeControl1 = new DevExpress.XtraEditors.RangeControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControlFanOutput = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.lcFood2 = new DevExpress.XtraEditors.LabelControl();
            this.lcFood3 = new DevExpress.XtraEditors.LabelControl();
            this.lcFood1 = new DevExpress.XtraEditors.LabelControl();
            this.lcPitTemp = new DevExpress.XtraEditors.LabelControl();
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
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManagerAnnotate = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemAddNotes = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.popupMenuAnnotate = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.gaugeControl1.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerAnnotate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAnnotate)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rangeControl1);
            this.layoutControl1.Controls.Add(this.panelControl3);
            this.layoutControl1.Controls.Add(this.panelControl4);
            this.layoutControl1.Controls.Add(this.chartControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(976, 448, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(933, 844);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rangeControl1
            // 
            this.rangeControl1.Client = this.chartControl1;
            this.rangeControl1.Location = new System.Drawing.Point(12, 574);
            this.rangeControl1.Name = "rangeControl1";
            rangeControlRange1.Maximum = 5760.5D;
            rangeControlRange1.Minimum = -0.5D;
            this.rangeControl1.SelectedRange = rangeControlRange1;
            this.rangeControl1.Size = new System.Drawing.Size(899, 81);
            this.rangeControl1.StyleController = this.layoutControl1;
            this.rangeControl1.TabIndex = 9;
            this.rangeControl1.Text = "rangeControl1";
            this.rangeControl1.RangeChanged += new DevExpress.XtraEditors.RangeChangedEventHandler(this.rangeControl1_RangeChanged);
            // 
            // chartControl1
            // 
            this.chartControl1.AppearanceNameSerializable = "Dark Flat";
            this.chartControl1.BackColor = System.Drawing.Color.Gray;
            this.chartControl1.BackImage.Stretch = true;
            this.chartControl1.CacheToMemory = true;
            swiftPlotDiagram1.AxisX.DateTimeGridAlignment = DevExpress.XtraCharts.DateTimeMeasurementUnit.Minute;
            swiftPlotDiagram1.AxisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Minute;
            swiftPlotDiagram1.AxisX.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.ShortTime;
            swiftPlotDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisX.Range.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisX.Title.Text = "Arguments";
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.Interlaced = true;
            swiftPlotDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisY.Range.SideMarginsEnabled = true;
            swiftPlotDiagram1.AxisY.Title.Text = "Values";
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.EnableAxisXScrolling = true;
            swiftPlotDiagram1.EnableAxisXZooming = true;
            swiftPlotDiagram1.EnableAxisYScrolling = true;
            swiftPlotDiagram1.EnableAxisYZooming = true;
            this.chartControl1.Diagram = swiftPlotDiagram1;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Legend.EquallySpacedItems = false;
            this.chartControl1.Legend.MarkerSize = new System.Drawing.Size(30, 22);
            this.chartControl1.Location = new System.Drawing.Point(12, 12);
            this.chartControl1.LookAndFeel.SkinName = "Skin_LorleTix";
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteName = "Office";
            this.chartControl1.RefreshDataOnRepaint = false;
            this.chartControl1.RuntimeHitTesting = true;
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.Name = "Pit Temp";
            swiftPlotSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            swiftPlotSeriesView1.LineStyle.Thickness = 2;
            series1.View = swiftPlotSeriesView1;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series2.Name = "Food 1 Temp";
            swiftPlotSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            swiftPlotSeriesView2.LineStyle.Thickness = 2;
            series2.View = swiftPlotSeriesView2;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series3.Name = "Food 2 Temp";
            swiftPlotSeriesView3.Color = System.Drawing.Color.Aqua;
            swiftPlotSeriesView3.LineStyle.Thickness = 2;
            series3.View = swiftPlotSeriesView3;
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series4.Name = "Food 3 Temp";
            swiftPlotSeriesView4.Color = System.Drawing.Color.Fuchsia;
            swiftPlotSeriesView4.LineStyle.Thickness = 2;
            series4.View = swiftPlotSeriesView4;
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series5.Name = "Fan Percent";
            swiftPlotSeriesView5.Color = System.Drawing.Color.DodgerBlue;
            swiftPlotSeriesView5.LineStyle.Thickness = 2;
            series5.View = swiftPlotSeriesView5;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4,
        series5};
            this.chartControl1.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            swiftPlotSeriesView6.LineStyle.Thickness = 2;
            this.chartControl1.SeriesTemplate.View = swiftPlotSeriesView6;
            this.chartControl1.Size = new System.Drawing.Size(899, 558);
            this.chartControl1.TabIndex = 7;
            this.chartControl1.ObjectHotTracked += new DevExpress.XtraCharts.HotTrackEventHandler(this.chartControl1_ObjectHotTracked);
            this.chartControl1.MouseDoubleClick += new MouseEventHandler(this.chartControl1_MouseDoubleClick);
            this.chartControl1.MouseMove += new MouseEventHandler(this.chartControl1_MouseMove);
            this.chartControl1.MouseUp += new MouseEventHandler(this.chartControl1_MouseUp);
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl3.Controls.Add(this.labelControlFanOutput);
            this.panelControl3.Controls.Add(this.progressBarControl1);
            this.panelControl3.Location = new System.Drawing.Point(12, 659);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(899, 38);
            this.panelControl3.TabIndex = 7;
            // 
            // labelControlFanOutput
            // 
            this.labelControlFanOutput.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControlFanOutput.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControlFanOutput.Location = new System.Drawing.Point(407, 0);
            this.labelControlFanOutput.Name = "labelControlFanOutput";
            this.labelControlFanOutput.Size = new System.Drawing.Size(89, 16);
            this.labelControlFanOutput.TabIndex = 5;
            this.labelControlFanOutput.Text = "Fan Output %";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.progressBarControl1.EditValue = 100;
            this.progressBarControl1.Location = new System.Drawing.Point(7, 16);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.progressBarControl1.Properties.EndColor = System.Drawing.Color.Red;
            this.progressBarControl1.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarControl1.Properties.StartColor = System.Drawing.Color.DodgerBlue;
            this.progressBarControl1.Size = new System.Drawing.Size(885, 18);
            this.progressBarControl1.TabIndex = 4;
            // 
            // panelControl4
            // 
            this.panelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.Black;
            this.panelControl4.Appearance.BorderColor = System.Drawing.Color.Black;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.Options.UseBorderColor = true;
            this.panelControl4.Controls.Add(this.gaugeControl1);
            this.panelControl4.Location = new System.Drawing.Point(12, 701);
            this.panelControl4.LookAndFeel.SkinName = "Skin_LorleTix";
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(899, 131);
            this.panelControl4.TabIndex = 8;
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Controls.Add(this.lcFood2);
            this.gaugeControl1.Controls.Add(this.lcFood3);
            this.gaugeControl1.Controls.Add(this.lcFood1);
            this.gaugeControl1.Controls.Add(this.lcPitTemp);
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGaugePit,
            this.circularGaugeFood1,
            this.circularGaugeFood2,
            this.circularGaugeFood3});
            this.gaugeControl1.Location = new System.Drawing.Point(62, 2);
            this.gaugeControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(775, 126);
            this.gaugeControl1.TabIndex = 4;
            // 
            // lcFood2
            // 
            this.lcFood2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcFood2.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcFood2.Location = new System.Drawing.Point(480, 113);
            this.lcFood2.Name = "lcFood2";
            this.lcFood2.Size = new System.Drawing.Size(7, 13);
            this.lcFood2.TabIndex = 6;
            this.lcFood2.Text = "x";
            // 
            // lcFood3
            // 
            this.lcFood3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcFood3.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcFood3.Location = new System.Drawing.Point(675, 113);
            this.lcFood3.Name = "lcFood3";
            this.lcFood3.Size = new System.Drawing.Size(7, 13);
            this.lcFood3.TabIndex = 7;
            this.lcFood3.Text = "x";
            // 
            // lcFood1
            // 
            this.lcFood1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcFood1.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcFood1.Location = new System.Drawing.Point(285, 113);
            this.lcFood1.Name = "lcFood1";
            this.lcFood1.Size = new System.Drawing.Size(7, 13);
            this.lcFood1.TabIndex = 6;
            this.lcFood1.Text = "x";
            // 
            // lcPitTemp
            // 
            this.lcPitTemp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcPitTemp.Appearance.ForeColor = System.Drawing.Color.White;
            this.lcPitTemp.Location = new System.Drawing.Point(92, 113);
            this.lcPitTemp.Name = "lcPitTemp";
            this.lcPitTemp.Size = new System.Drawing.Size(7, 13);
            this.lcPitTemp.TabIndex = 5;
            this.lcPitTemp.Text = "x";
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
            this.arcScaleBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularFull360_Style3;
            this.arcScaleBackgroundLayerComponent1.Size = new System.Drawing.SizeF(250F, 154F);
            this.arcScaleBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // arcScaleComponentPit
            // 
            this.arcScaleComponentPit.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 165F);
            this.arcScaleComponentPit.EndAngle = 0F;
            this.arcScaleComponentPit.MajorTickCount = 15;
            this.arcScaleComponentPit.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentPit.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularMedium;
            this.arcScaleComponentPit.MajorTickmark.TextOffset = 22F;
            this.arcScaleComponentPit.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.AlongScaleReverse;
            this.arcScaleComponentPit.MaxValue = 375F;
            this.arcScaleComponentPit.MinorTickCount = 6;
            this.arcScaleComponentPit.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularShort;
            this.arcScaleComponentPit.MinValue = 25F;
            this.arcScaleComponentPit.Name = "scale1";
            this.arcScaleComponentPit.RadiusX = 83F;
            this.arcScaleComponentPit.RadiusY = 83F;
            arcScaleRange1.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:YellowGreen");
            arcScaleRange1.EndValue = 225F;
            arcScaleRange1.Name = "Range0";
            arcScaleRange1.ShapeOffset = -2F;
            arcScaleRange1.StartValue = 25F;
            arcScaleRange2.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Red");
            arcScaleRange2.EndValue = 375F;
            arcScaleRange2.Name = "Range1";
            arcScaleRange2.ShapeOffset = -2F;
            arcScaleRange2.StartValue = 225F;
            this.arcScaleComponentPit.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange1,
            arcScaleRange2});
            this.arcScaleComponentPit.StartAngle = -180F;
            this.arcScaleComponentPit.Value = 25F;
            this.arcScaleComponentPit.ValueChanged += new System.EventHandler(this.arcScaleComponentPit_ValueChanged);
            // 
            // arcScaleEffectLayerComponent1
            // 
            this.arcScaleEffectLayerComponent1.ArcScale = this.arcScaleComponentPit;
            this.arcScaleEffectLayerComponent1.Name = "effect1";
            this.arcScaleEffectLayerComponent1.Shader = new DevExpress.XtraGauges.Core.Drawing.OpacityShader("Opacity[0.75]");
            this.arcScaleEffectLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.EffectLayerShapeType.CircularRing75_Style1;
            this.arcScaleEffectLayerComponent1.Size = new System.Drawing.SizeF(230F, 110F);
            this.arcScaleEffectLayerComponent1.ZOrder = -1000;
            // 
            // arcScaleNeedleComponentPit
            // 
            this.arcScaleNeedleComponentPit.ArcScale = this.arcScaleComponentPit;
            this.arcScaleNeedleComponentPit.EndOffset = -25F;
            this.arcScaleNeedleComponentPit.Name = "needle1";
            this.arcScaleNeedleComponentPit.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CircularFull360_Style4;
            this.arcScaleNeedleComponentPit.StartOffset = -4.5F;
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
            this.arcScaleBackgroundLayerComponent2.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularFull360_Style3;
            this.arcScaleBackgroundLayerComponent2.Size = new System.Drawing.SizeF(250F, 154F);
            this.arcScaleBackgroundLayerComponent2.ZOrder = 1000;
            // 
            // arcScaleComponentFood1
            // 
            this.arcScaleComponentFood1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 165F);
            this.arcScaleComponentFood1.EndAngle = 0F;
            this.arcScaleComponentFood1.MajorTickCount = 15;
            this.arcScaleComponentFood1.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentFood1.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularMedium;
            this.arcScaleComponentFood1.MajorTickmark.TextOffset = 22F;
            this.arcScaleComponentFood1.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.AlongScaleReverse;
            this.arcScaleComponentFood1.MaxValue = 375F;
            this.arcScaleComponentFood1.MinorTickCount = 6;
            this.arcScaleComponentFood1.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularShort;
            this.arcScaleComponentFood1.MinValue = 25F;
            this.arcScaleComponentFood1.Name = "scale1";
            this.arcScaleComponentFood1.RadiusX = 83F;
            this.arcScaleComponentFood1.RadiusY = 83F;
            arcScaleRange3.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:YellowGreen");
            arcScaleRange3.EndValue = 195F;
            arcScaleRange3.Name = "Range0";
            arcScaleRange3.ShapeOffset = -2F;
            arcScaleRange3.StartValue = 25F;
            arcScaleRange4.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Red");
            arcScaleRange4.EndValue = 375F;
            arcScaleRange4.Name = "Range1";
            arcScaleRange4.ShapeOffset = -2F;
            arcScaleRange4.StartValue = 195F;
            this.arcScaleComponentFood1.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange3,
            arcScaleRange4});
            this.arcScaleComponentFood1.StartAngle = -180F;
            this.arcScaleComponentFood1.Value = 25F;
            // 
            // arcScaleEffectLayerComponent2
            // 
            this.arcScaleEffectLayerComponent2.ArcScale = this.arcScaleComponentFood1;
            this.arcScaleEffectLayerComponent2.Name = "effect1";
            this.arcScaleEffectLayerComponent2.Shader = new DevExpress.XtraGauges.Core.Drawing.OpacityShader("Opacity[0.75]");
            this.arcScaleEffectLayerComponent2.ShapeType = DevExpress.XtraGauges.Core.Model.EffectLayerShapeType.CircularRing75_Style1;
            this.arcScaleEffectLayerComponent2.Size = new System.Drawing.SizeF(230F, 110F);
            this.arcScaleEffectLayerComponent2.ZOrder = -1000;
            // 
            // arcScaleNeedleComponentFood1
            // 
            this.arcScaleNeedleComponentFood1.ArcScale = this.arcScaleComponentFood1;
            this.arcScaleNeedleComponentFood1.EndOffset = -25F;
            this.arcScaleNeedleComponentFood1.Name = "needle1";
            this.arcScaleNeedleComponentFood1.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CircularFull360_Style4;
            this.arcScaleNeedleComponentFood1.StartOffset = -4.5F;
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
            this.arcScaleBackgroundLayerComponent3.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularFull360_Style3;
            this.arcScaleBackgroundLayerComponent3.Size = new System.Drawing.SizeF(250F, 154F);
            this.arcScaleBackgroundLayerComponent3.ZOrder = 1000;
            // 
            // arcScaleComponentFood2
            // 
            this.arcScaleComponentFood2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 165F);
            this.arcScaleComponentFood2.EndAngle = 0F;
            this.arcScaleComponentFood2.MajorTickCount = 15;
            this.arcScaleComponentFood2.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentFood2.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularMedium;
            this.arcScaleComponentFood2.MajorTickmark.TextOffset = 22F;
            this.arcScaleComponentFood2.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.AlongScaleReverse;
            this.arcScaleComponentFood2.MaxValue = 375F;
            this.arcScaleComponentFood2.MinorTickCount = 6;
            this.arcScaleComponentFood2.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularShort;
            this.arcScaleComponentFood2.MinValue = 25F;
            this.arcScaleComponentFood2.Name = "scale1";
            this.arcScaleComponentFood2.RadiusX = 83F;
            this.arcScaleComponentFood2.RadiusY = 83F;
            arcScaleRange5.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:YellowGreen");
            arcScaleRange5.EndValue = 195F;
            arcScaleRange5.Name = "Range0";
            arcScaleRange5.ShapeOffset = -2F;
            arcScaleRange5.StartValue = 25F;
            arcScaleRange6.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Red");
            arcScaleRange6.EndValue = 375F;
            arcScaleRange6.Name = "Range1";
            arcScaleRange6.ShapeOffset = -2F;
            arcScaleRange6.StartValue = 195F;
            this.arcScaleComponentFood2.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange5,
            arcScaleRange6});
            this.arcScaleComponentFood2.StartAngle = -180F;
            this.arcScaleComponentFood2.Value = 25F;
            // 
            // arcScaleEffectLayerComponent3
            // 
            this.arcScaleEffectLayerComponent3.ArcScale = this.arcScaleComponentFood2;
            this.arcScaleEffectLayerComponent3.Name = "effect1";
            this.arcScaleEffectLayerComponent3.Shader = new DevExpress.XtraGauges.Core.Drawing.OpacityShader("Opacity[0.75]");
            this.arcScaleEffectLayerComponent3.ShapeType = DevExpress.XtraGauges.Core.Model.EffectLayerShapeType.CircularRing75_Style1;
            this.arcScaleEffectLayerComponent3.Size = new System.Drawing.SizeF(230F, 110F);
            this.arcScaleEffectLayerComponent3.ZOrder = -1000;
            // 
            // arcScaleNeedleComponentFood2
            // 
            this.arcScaleNeedleComponentFood2.ArcScale = this.arcScaleComponentFood2;
            this.arcScaleNeedleComponentFood2.EndOffset = -25F;
            this.arcScaleNeedleComponentFood2.Name = "needle1";
            this.arcScaleNeedleComponentFood2.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CircularFull360_Style4;
            this.arcScaleNeedleComponentFood2.StartOffset = -4.5F;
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
            this.arcScaleBackgroundLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularFull360_Style3;
            this.arcScaleBackgroundLayerComponent4.Size = new System.Drawing.SizeF(250F, 154F);
            this.arcScaleBackgroundLayerComponent4.ZOrder = 1000;
            // 
            // arcScaleComponentFood3
            // 
            this.arcScaleComponentFood3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 165F);
            this.arcScaleComponentFood3.EndAngle = 0F;
            this.arcScaleComponentFood3.MajorTickCount = 15;
            this.arcScaleComponentFood3.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponentFood3.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularMedium;
            this.arcScaleComponentFood3.MajorTickmark.TextOffset = 22F;
            this.arcScaleComponentFood3.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.AlongScaleReverse;
            this.arcScaleComponentFood3.MaxValue = 375F;
            this.arcScaleComponentFood3.MinorTickCount = 6;
            this.arcScaleComponentFood3.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.CircularShort;
            this.arcScaleComponentFood3.MinValue = 25F;
            this.arcScaleComponentFood3.Name = "scale1";
            this.arcScaleComponentFood3.RadiusX = 83F;
            this.arcScaleComponentFood3.RadiusY = 83F;
            arcScaleRange7.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:YellowGreen");
            arcScaleRange7.EndValue = 195F;
            arcScaleRange7.Name = "Range0";
            arcScaleRange7.ShapeOffset = -2F;
            arcScaleRange7.StartValue = 25F;
            arcScaleRange8.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Red");
            arcScaleRange8.EndValue = 375F;
            arcScaleRange8.Name = "Range1";
            arcScaleRange8.ShapeOffset = -2F;
            arcScaleRange8.StartValue = 195F;
            this.arcScaleComponentFood3.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange7,
            arcScaleRange8});
            this.arcScaleComponentFood3.StartAngle = -180F;
            this.arcScaleComponentFood3.Value = 25F;
            // 
            // arcScaleEffectLayerComponent4
            // 
            this.arcScaleEffectLayerComponent4.ArcScale = this.arcScaleComponentFood3;
            this.arcScaleEffectLayerComponent4.Name = "effect1";
            this.arcScaleEffectLayerComponent4.Shader = new DevExpress.XtraGauges.Core.Drawing.OpacityShader("Opacity[0.75]");
            this.arcScaleEffectLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.EffectLayerShapeType.CircularRing75_Style1;
            this.arcScaleEffectLayerComponent4.Size = new System.Drawing.SizeF(230F, 110F);
            this.arcScaleEffectLayerComponent4.ZOrder = -1000;
            // 
            // arcScaleNeedleComponentFood3
            // 
            this.arcScaleNeedleComponentFood3.ArcScale = this.arcScaleComponentFood3;
            this.arcScaleNeedleComponentFood3.EndOffset = -25F;
            this.arcScaleNeedleComponentFood3.Name = "needle1";
            this.arcScaleNeedleComponentFood3.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CircularFull360_Style4;
            this.arcScaleNeedleComponentFood3.StartOffset = -4.5F;
            this.arcScaleNeedleComponentFood3.ZOrder = -50;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(933, 844);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(903, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 824);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chartControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(201, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(903, 562);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl4;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 689);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 135);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 135);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(903, 135);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl3;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 647);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(201, 42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(903, 42);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rangeControl1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 562);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 85);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(54, 85);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(903, 85);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // barManagerAnnotate
            // 
            this.barManagerAnnotate.AllowCustomization = false;
            this.barManagerAnnotate.AllowItemAnimatedHighlighting = false;
            this.barManagerAnnotate.AllowMoveBarOnToolbar = false;
            this.barManagerAnnotate.AllowQuickCustomization = false;
            this.barManagerAnnotate.DockingEnabled = false;
            this.barManagerAnnotate.Form = this;
            this.barManagerAnnotate.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAddNotes,
            this.barEditItem1});
            this.barManagerAnnotate.MaxItemId = 4;
            this.barManagerAnnotate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // barButtonItemAddNotes
            // 
            this.barButtonItemAddNotes.Caption = "Add Notes Here";
            this.barButtonItemAddNotes.Id = 1;
            this.barButtonItemAddNotes.Name = "barButtonItemAddNotes";
            this.barButtonItemAddNotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddNotes_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 3;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // popupMenuAnnotate
            // 
            this.popupMenuAnnotate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddNotes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1)});
            this.popupMenuAnnotate.Manager = this.barManagerAnnotate;
            this.popupMenuAnnotate.Name = "popupMenuAnnotate";
            // 
            // XtraUserChartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "XtraUserChartControl";
            this.Size = new System.Drawing.Size(933, 844);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.gaugeControl1.ResumeLayout(false);
            this.gaugeControl1.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerAnnotate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAnnotate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
