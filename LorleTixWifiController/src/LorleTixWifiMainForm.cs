/*
 * Shows live readings for a pit and three foods, plus their setpoints, a cook timer and a
 * running-state indicator, in a Windows Forms window built from DevExpress controls. Most values
 * come from the shared static Context, and the saved cooks and annotation series come from
 * Controller. UpdateLorleTixSettings reloads the database bindings and display formats, copies
 * names and setpoints into the editors, and then calls UpdateLorleTixActual to fill in the current
 * temperatures and timer. StopCook turns off the polling and alarm timers and resets the buttons,
 * and gcRunningState_Click switches the indicator between Green and Red. The indicator's
 * StateIndex and Context.RunningState are written together each time, so they stay in step.
 */
using System;
using System.ComponentModel;
using LorleTix.Data.Providers;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using LorleTix.Data.ObjectModel;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using LorleTixWifiController.Controls;
using HtmlAgilityPack;
namespace LorleTixWifiController
{
    public partial class LorleTixWifiMainForm : XtraForm
    {
        private Uri currentUri;
        private LorleTixWifiService wcfService;
        /// <summary>
        /// An NAudio playback device and an audio file reader; the reader decodes a file into
        /// samples and a player sends them to an output device.
        /// </summary>
        private NAudio.Wave.IWavePlayer wavePlayer;
        private NAudio.Wave.AudioFileReader file;    
        private string fileName;
        /// <summary>
        /// The bar manager owns the menu bar, its docking areas and every BarButtonItem and
        /// BarSubItem below it; items are shown only through a bar this manager hosts.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem mFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem iStartRestart;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iSaveAs;
        private DevExpress.XtraBars.BarButtonItem iExit;
        private DevExpress.XtraBars.BarSubItem mHelp;
        private DevExpress.XtraBars.BarButtonItem iAbout;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup mainLayoutControlGroup;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDashboard;
        /// <summary>
        /// A public chart control, so code outside this form can reach it and draw on it directly.
        /// </summary>
        public XtraUserChartControl chartControlDx1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// gcRunningState is the gauge that takes the click, and sicRunningState is the state
        /// component inside it whose StateIndex holds the shown colour as an int cast from
        /// RunningStateColor.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gcRunningState;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge gcsRunningState;
        /// <summary>
        /// A public polling timer that StopCook disables; being public, other classes can also
        /// switch it on or off.
        /// </summary>
        public System.Windows.Forms.Timer timerController;
        private DevExpress.XtraEditors.SimpleButton btnStartCook;
        /// <summary>
        /// Also public; StopCook disables it and clears Context.LorleTixWebAvailable in the same
        /// pass.
        /// </summary>
        public System.Windows.Forms.Timer timerWebAvailable;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent sicRunningState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraBars.BarButtonItem iPrintChart;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem iSettings;
        private DevExpress.XtraBars.BarButtonItem iWebBrowser;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCookSettings;
        /// <summary>
        /// The name editors receive Context.Pit_Name and Food1_Name to Food3_Name as plain text in
        /// UpdateLorleTixSettings.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPit_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit txtFood1_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.TextEdit txtFood3_Name;
        private DevExpress.XtraEditors.TextEdit txtFood2_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        /// <summary>
        /// The pit and food temperature editors are refreshed by UpdateLorleTixActual, and
        /// SetDegUnit sets their display format to the current unit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPit_Temp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtFood3_Temp;
        private DevExpress.XtraEditors.TextEdit txtFood2_Temp;
        private DevExpress.XtraEditors.TextEdit txtFood1_Temp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        /// <summary>
        /// The setpoint editors are filled only by UpdateLorleTixSettings, not by
        /// UpdateLorleTixActual, so polling does not overwrite a setpoint the user is typing.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFood3_Setpoint;
        private DevExpress.XtraEditors.TextEdit txtFood2_Setpoint;
        private DevExpress.XtraEditors.TextEdit txtFood1_Setpoint;
        private DevExpress.XtraEditors.TextEdit txtPit_Setpoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraEditors.SimpleButton btnSubmitSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        /// <summary>
        /// Displays Context.LorleTixCookData.Timer_Curr as text from ToString, with no unit format
        /// applied.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTimer_Curr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TextEdit txtTimer_Curr_Setpoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraBars.BarButtonItem iStop;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private System.Windows.Forms.Timer timerActual;
        private System.Windows.Forms.Timer timerUpdateGraph;
        /// <summary>
        /// A status-bar caption; StopCook sets it to "Stopped".
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barRestartStatus;
        /// <summary>
        /// StopCook disables this timer together with the polling and availability timers.
        /// </summary>
        private System.Windows.Forms.Timer timerReconnect;
        private DevExpress.XtraEditors.SimpleButton btnUpdateSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCookData;
        private CustomGridControl gridControlSavedCooks;
        private CustomGridView gridViewSavedCooks;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditLorleTixCooks;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditLorleTixCooksView;
        private DevExpress.XtraGrid.Columns.GridColumn colLorleTixCooksId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCookName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        /// <summary>
        /// lorleTixCooksBindingSource and annotationSeriesBindingSource are rebound by GetDbData on
        /// each settings refresh; lorleTixCookDataBindingSource is not touched by any method here.
        /// </summary>
        private System.Windows.Forms.BindingSource lorleTixCooksBindingSource;
        private System.Windows.Forms.BindingSource lorleTixCookDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLorleTixCookDataId;
        private DevExpress.XtraGrid.Columns.GridColumn colLorleTixCooksId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCookName1;
        private DevExpress.XtraGrid.Columns.GridColumn colOutput_Percent;
        private DevExpress.XtraGrid.Columns.GridColumn colTimer_Curr;
        private DevExpress.XtraGrid.Columns.GridColumn colPit_Temp;
        private DevExpress.XtraGrid.Columns.GridColumn colFood1_Temp;
        private DevExpress.XtraGrid.Columns.GridColumn colFood2_Temp;
        private DevExpress.XtraGrid.Columns.GridColumn colFood3_Temp;
        private DevExpress.XtraGrid.Columns.GridColumn colCook_Status;
        private DevExpress.XtraGrid.Columns.GridColumn colFood1_Status;
        private DevExpress.XtraGrid.Columns.GridColumn colFood2_Status;
        private DevExpress.XtraGrid.Columns.GridColumn colFood3_Status;
        private DevExpress.XtraGrid.Columns.GridColumn colTimer_Status;
        private DevExpress.XtraGrid.Columns.GridColumn colDeg_Units;
        private DevExpress.XtraGrid.Columns.GridColumn colCook_Propband;
        private DevExpress.XtraGrid.Columns.GridColumn colCook_Ramp;
        private DevExpress.XtraEditors.SimpleButton btnExcelExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem33;
        private DevExpress.XtraEditors.SimpleButton btnStopCook;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem34;
        private System.Windows.Forms.Timer timerAlarmPit;
        /// <summary>
        /// The pit alarm offset editor uses the same temperature display format as the readings,
        /// set by SetDegUnit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAlarmPitOffset;
        private DevExpress.XtraEditors.CheckEdit ckAlarmPit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem38;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.CheckEdit ckShowNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraRichEdit.RichEditControl richEditNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem39;
        private DevExpress.XtraEditors.SimpleButton btnSaveNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.CheckEdit ckFood3;
        private DevExpress.XtraEditors.CheckEdit ckFood2;
        private DevExpress.XtraEditors.CheckEdit ckPit;
        private DevExpress.XtraEditors.CheckEdit ckFood1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem40;
        private DevExpress.XtraGrid.Columns.GridColumn colAnnotation;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colAnnotationSeriesId;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private System.Windows.Forms.BindingSource annotationSeriesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAnnotationSeriesName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem44;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit ckAlarmFood3;
        private DevExpress.XtraEditors.CheckEdit ckAlarmFood2;
        private DevExpress.XtraEditors.CheckEdit ckAlarmFood1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem47;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem48;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem49;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem53;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem55;
        /// <summary>
        /// The three food alarm timers are disabled by StopCook along with timerAlarmPit, so all
        /// four alarm timers stop together.
        /// </summary>
        private System.Windows.Forms.Timer timerAlarmFood1;
        private System.Windows.Forms.Timer timerAlarmFood2;
        private System.Windows.Forms.Timer timerAlarmFood3;
        /// <summary>
        /// The three food offset editors use the same unit format as the temperatures; SetDegUnit
        /// sets all of them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAlarmFood3Offset;
        private DevExpress.XtraEditors.TextEdit txtAlarmFood2Offset;
        private DevExpress.XtraEditors.TextEdit txtAlarmFood1Offset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        /// <summary>
        /// A counter that starts at zero.
        /// </summary>
        private int timer_count = 0;
        private bool closing = false;
        private bool canclose = true;
        private bool webhost = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The controls exist only after InitializeComponent returns, so any code that touches a
        /// control has to run after that call.
        /// </summary>
        public LorleTixWifiMainForm()
        {
            InitializeComponent();
            // Blocks the thread building the form for 5000 ms after the controls exist. On the UI
            // thread nothing repaints or responds during this time, and the caller of the
            // constructor waits the full five seconds.
            System.Threading.Thread.Sleep(5000);
        }

        /// <summary>
        /// App settings load first, then the saved cooks and annotation series are rebound.
        /// Replacing DataSource refreshes any control bound to those binding sources.
        /// </summary>
        private void GetDbData()
        {
            // App settings are loaded before the two lists are rebound. Nothing is returned from
            // this call, so whatever it loads is kept inside Controller or Context and not in this
            // form.
            Controller.GetAppSettings();
            // The whole list is replaced rather than added to, so calling GetDbData repeatedly
            // leaves one copy of each cook, not duplicates.
            lorleTixCooksBindingSource.DataSource = Controller.GetLorleTixCooks();            
            // The annotation series list is rebound the same way, which refreshes any lookup
            // editor bound to this source.
            annotationSeriesBindingSource.DataSource = Controller.GetAnnotationSeries();
        }

        /// <summary>
        /// A Deg_Units value of 1 picks DegUnitFString; every other value, including 0, picks
        /// DegUnitCString. Only the display format changes, not the text already in the editors.
        /// </summary>
        private void SetDegUnit()
        {
            // Deg_Units is read again for every editor. If it is 1, all twelve editors, four
            // setpoints, four temperatures and four alarm offsets, get DegUnitFString; if it is 0
            // or 2, all twelve get DegUnitCString.
            txtPit_Setpoint.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood1_Setpoint.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood2_Setpoint.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood3_Setpoint.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtPit_Temp.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood1_Temp.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood2_Temp.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood3_Temp.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            // The alarm offsets share the temperature format, so an offset shows in the same unit
            // as the reading it is compared with.
            txtAlarmPitOffset.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtAlarmFood1Offset.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtAlarmFood2Offset.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtAlarmFood3Offset.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
         
        }
        /// <summary>
        /// Reloads database bindings and display formats before copying names and setpoints from
        /// Context, then refreshes the live readings. A setpoint that cannot be read as a string
        /// shows as empty.
        /// </summary>
        private void UpdateLorleTixSettings()
        {
            // Database data is reloaded first, so what GetAppSettings and the list loads bring in
            // is already in place when Context values are copied just below.
            GetDbData();
            // UpdateLorleTixActual calls SetDegUnit again at the end, so each settings refresh
            // applies the formats twice, both times from the same Deg_Units value.
            SetDegUnit();
            // Names are copied directly, with no fallback, unlike the setpoints, which go through
            // SafeReadObject.
            txtPit_Name.Text = Context.Pit_Name;
            txtFood1_Name.Text = Context.Food1_Name;
            txtFood2_Name.Text = Context.Food2_Name;
            txtFood3_Name.Text = Context.Food3_Name;
            // SafeReadObject is given string.Empty as its default, so a setpoint that cannot be
            // read as a string clears the editor instead of leaving an old value in it.
            txtPit_Setpoint.Text = DataHelper.SafeReadObject<string>(Context.Pit_Setpoint,string.Empty);
            txtFood1_Setpoint.Text = DataHelper.SafeReadObject<string>(Context.Food1_Setpoint,string.Empty);
            txtFood2_Setpoint.Text = DataHelper.SafeReadObject<string>(Context.Food2_Setpoint,string.Empty);
            txtFood3_Setpoint.Text = DataHelper.SafeReadObject<string>(Context.Food3_Setpoint, string.Empty);
            // Live readings are refreshed last, so one settings update also refreshes the
            // temperatures and timer, with no separate call needed.
            UpdateLorleTixActual();
        }

        /// <summary>
        /// Formats are reapplied before each readout, so a unit change shows on the next poll.
        /// Temperatures that cannot be read as strings display empty.
        /// </summary>
        private void UpdateLorleTixActual()
        {
            SetDegUnit();
            // Every reading comes from Context.LorleTixCookData, so that object has to be non-null
            // when this runs. If it is null, the formats have already been set and the first
            // temperature line throws before any text changes.
            txtPit_Temp.Text = DataHelper.SafeReadObject<string>(Context.LorleTixCookData.Pit_Temp, string.Empty);
            txtFood1_Temp.Text = DataHelper.SafeReadObject<string>(Context.LorleTixCookData.Food1_Temp, string.Empty);
            txtFood2_Temp.Text = DataHelper.SafeReadObject<string>(Context.LorleTixCookData.Food2_Temp, string.Empty);
            txtFood3_Temp.Text = DataHelper.SafeReadObject<string>(Context.LorleTixCookData.Food3_Temp, string.Empty);
            // Timer_Curr goes through ToString, not SafeReadObject, so it gets no empty-string
            // fallback; the editor shows exactly the text its type produces.
            txtTimer_Curr.Text = Context.LorleTixCookData.Timer_Curr.ToString();            
        }

        /// <summary>
        /// Only the Green and Red states respond to a click: Green sets Red and Red sets Green, and
        /// any other index is left alone. The index is always written back from the enum value, so
        /// the indicator and Context.RunningState agree.
        /// </summary>
        private void gcRunningState_Click(object sender, EventArgs e)
        {
            // Example: if the indicator shows Green, a click sets Context.RunningState to Red and
            // StateIndex to (int)Red; a second click goes back to Green. Any other colour index
            // makes both checks fail, so nothing changes.
            if (sicRunningState.StateIndex == (int)RunningStateColor.Green)
            {
                Context.RunningState = RunningStateColor.Red;
                sicRunningState.StateIndex = (int)Context.RunningState;
            }
            else if (sicRunningState.StateIndex == (int)RunningStateColor.Red)
            {
                Context.RunningState = RunningStateColor.Green;
                sicRunningState.StateIndex = (int)Context.RunningState;
            }
            
           
        }

        /// <summary>
        /// Stops the stopwatch and the polling, reconnect, availability and alarm timers, then puts
        /// the buttons and running indicator into the stopped state so only Start is available.
        /// </summary>
        private void StopCook()
        {
            // The stopwatch is stopped before the timers, so time no longer counts up while the
            // rest of the shutdown runs.
            Context.stopwatch.Stop();
            // Setting Enabled to false on these Windows Forms timers stops later Tick events.
            // Because ticks and this method run on the same UI thread, no tick handler runs
            // part-way through this method.
            timerReconnect.Enabled = false;
            timerController.Enabled = false;
            timerWebAvailable.Enabled = false;

            // All four alarm timers are disabled, so no alarm fires once the cook has stopped,
            // whatever each alarm check box is set to.
            timerAlarmPit.Enabled = false;
            timerAlarmFood1.Enabled = false;
            timerAlarmFood2.Enabled = false;
            timerAlarmFood3.Enabled = false;
            // Availability is cleared, so code that checks this flag treats the web host as
            // unreachable until something sets it to true again.
            Context.LorleTixWebAvailable = false;
            // Clearing the flag keeps a request cut off mid-flight from blocking polling for the
            // next cook.
            Context.WebWaitingRequest = false;
            barRestartStatus.Caption = "Stopped";

            // The buttons are swapped together, so Stop cannot be pressed twice and Start becomes
            // the only action left.
            btnStopCook.Enabled = false;
            btnStartCook.Enabled = true;

            // The indicator is set straight to Red, whatever it showed before, and its index is
            // taken from Context so the two agree after the stop.
            Context.RunningState = RunningStateColor.Red;
            sicRunningState.StateIndex = (int)Context.RunningState;

        }
}
}
