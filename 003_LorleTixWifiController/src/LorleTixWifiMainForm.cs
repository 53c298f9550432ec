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
        private NAudio.Wave.IWavePlayer wavePlayer;
        private NAudio.Wave.AudioFileReader file;    
        private string fileName;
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
        public XtraUserChartControl chartControlDx1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGauges.Win.GaugeControl gcRunningState;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge gcsRunningState;
        public System.Windows.Forms.Timer timerController;
        private DevExpress.XtraEditors.SimpleButton btnStartCook;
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
        private DevExpress.XtraEditors.TextEdit txtTimer_Curr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TextEdit txtTimer_Curr_Setpoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private System.Windows.Forms.Timer timerActual;
        private System.Windows.Forms.Timer timerUpdateGraph;
        private DevExpress.XtraBars.BarStaticItem barRestartStatus;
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
        private System.Windows.Forms.Timer timerAlarmFood1;
        private System.Windows.Forms.Timer timerAlarmFood2;
        private System.Windows.Forms.Timer timerAlarmFood3;
        private DevExpress.XtraEditors.TextEdit txtAlarmFood3Offset;
        private DevExpress.XtraEditors.TextEdit txtAlarmFood2Offset;
        private DevExpress.XtraEditors.TextEdit txtAlarmFood1Offset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private int timer_count = 0;
        private bool closing = false;
        private bool canclose = true;
        private bool webhost = false;
        private System.ComponentModel.IContainer components = null;
        public LorleTixWifiMainForm()
        {
            InitializeComponent();
            System.Threading.Thread.Sleep(5000);
        }

        /// <summary>
        /// Sets webhost from the host type. Any host type other than Web or Http leaves webhost
        /// unchanged.
        /// </summary>
        private async Task LoadData()
        {

            switch (Context.HostType)
            {

                case HostTypes.Web:
                    webhost = true;
                    await Task.FromResult(Context.DefaultHostName);
                    break;
                case HostTypes.Http:
                    webhost = false;
                    await Task.FromResult(Context.DefaultHostIPAddress);
                    break; 
                
            }
                                   
                       
        }
        /// <summary>
        /// App settings load first, then the saved cooks and annotation series are rebound.
        /// Replacing DataSource refreshes any control bound to those binding sources.
        /// </summary>
        private void GetDbData()
        {
            Controller.GetAppSettings();
            lorleTixCooksBindingSource.DataSource = Controller.GetLorleTixCooks();            
            annotationSeriesBindingSource.DataSource = Controller.GetAnnotationSeries();
        }

        /// <summary>
        /// LoadData runs before the service is created, and SetDegUnit runs after GetDbData, which
        /// calls GetAppSettings. The splash shows for the whole sequence and closes only if every
        /// step completes.
        /// </summary>
        private async void Form1_Load(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(typeof(DevExpress.XtraSplashScreen.LorleTixWifiSplash));
            await LoadData();
            wcfService = new LorleTixWifiService();            
            GetDbData();
            SetDegUnit();
            SplashScreenManager.CloseForm();
            
        }

        /// <summary>
        /// A Deg_Units value of 1 picks DegUnitFString; every other value, including 0, picks
        /// DegUnitCString. Only the display format changes, not the text already in the editors.
        /// </summary>
        private void SetDegUnit()
        {
            txtPit_Setpoint.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood1_Setpoint.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood2_Setpoint.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood3_Setpoint.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtPit_Temp.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood1_Temp.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood2_Temp.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
            txtFood3_Temp.Properties.DisplayFormat.FormatString = Context.Deg_Units == 1 ? Context.DegUnitFString : Context.DegUnitCString;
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
            GetDbData();
            SetDegUnit();
            txtPit_Name.Text = Context.Pit_Name;
            txtFood1_Name.Text = Context.Food1_Name;
            txtFood2_Name.Text = Context.Food2_Name;
            txtFood3_Name.Text = Context.Food3_Name;
            txtPit_Setpoint.Text = DataHelper.SafeReadObject<string>(Context.Pit_Setpoint,string.Empty);
            txtFood1_Setpoint.Text = DataHelper.SafeReadObject<string>(Context.Food1_Setpoint,string.Empty);
            txtFood2_Setpoint.Text = DataHelper.SafeReadObject<string>(Context.Food2_Setpoint,string.Empty);
            txtFood3_Setpoint.Text = DataHelper.SafeReadObject<string>(Context.Food3_Setpoint, string.Empty);
            UpdateLorleTixActual();
        }

        /// <summary>
        /// Formats are reapplied before each readout, so a unit change shows on the next poll.
        /// Temperatures that cannot be read as strings display empty.
        /// </summary>
        private void UpdateLorleTixActual()
        {
            SetDegUnit();
            txtPit_Temp.Text = DataHelper.SafeReadObject<string>(Context.LorleTixCookData.Pit_Temp, string.Empty);
            txtFood1_Temp.Text = DataHelper.SafeReadObject<string>(Context.LorleTixCookData.Food1_Temp, string.Empty);
            txtFood2_Temp.Text = DataHelper.SafeReadObject<string>(Context.LorleTixCookData.Food2_Temp, string.Empty);
            txtFood3_Temp.Text = DataHelper.SafeReadObject<string>(Context.LorleTixCookData.Food3_Temp, string.Empty);
            txtTimer_Curr.Text = Context.LorleTixCookData.Timer_Curr.ToString();            
        }

        /// <summary>
        /// Only state indices 3 and 1 respond to a click: 3 sets Stopped and 1 sets Running, and
        /// any other index is left alone. The index is always written back from the enum value, so
        /// the indicator and Context.RunningState agree.
        /// </summary>
        private void gaugeControl1_Click(object sender, EventArgs e)
        {
            if (sicRunningState.StateIndex == 3)
            {
                Context.RunningState = RunningStateColor.Stopped;
                sicRunningState.StateIndex = (int)Context.RunningState;
            }
            else if (sicRunningState.StateIndex == 1)
            {
                Context.RunningState = RunningStateColor.Running;
                sicRunningState.StateIndex = (int)Context.RunningState;
            }
            
           
        }

        async private void timerController_Tick(object sender, EventArgs e)
        {
            // Ticks are skipped while the device is marked unavailable or a request is still
            // pending. This guard and the flag set on the next line allow only one poll in flight
            // at a time.
            if (Context.LorleTixWebAvailable && Context.WebWaitingRequest == false)
            {
                Context.WebWaitingRequest = true;
                timerController.Enabled = false;
                timerController.Stop();
                // The request runs on a pool thread so the UI stays responsive. The timer stays
                // stopped and WebWaitingRequest stays set until the response is handled, so slow
                // replies never stack up into overlapping polls.
                Context.LorleTixCookData = await Task.Run(() => wcfService.GetLiveDataFast(Context.CyberQURI));
                // Availability is checked again after the await, because it can change while the
                // request is in flight. In that case the handler returns with the timer disabled
                // and no readouts or chart points updated.
                if (!Context.LorleTixWebAvailable)
                {
                    timerController.Enabled = false;     
                    return;
                }

                UpdateLorleTixActual();
                timerController.Enabled = true;
                timerController.Start();

                // Timer_Curr is normalised to int, with 0 on a failed read, before it feeds the
                // chart x value below.
                Context.LorleTixCookData.Timer_Curr = DataHelper.SafeReadObject<int>(Context.LorleTixCookData.Timer_Curr, 0);
                // The x value is Timer_Curr / 60.0 rounded to two places, so 125 gives 2.0833 and
                // then 2.08. The 60.0 forces floating-point division; with an int 60, 125 would
                // give 2. All four series use the same x value so their points line up.
                Controller.TryAddOrUpdateAsync(chartControlDx1.ChartSeriesPit, new ArgumentEventHandler(Controller.TryAddPitPointToChart), Context.LorleTixCookData.Pit_Temp, Math.Round(DataHelper.SafeReadObject<double>(Context.LorleTixCookData.Timer_Curr / 60.0, 0.0), 2));
                Controller.TryAddOrUpdateAsync(chartControlDx1.ChartSeriesFood1, new ArgumentEventHandler(Controller.TryAddFood1PointToChart), Context.LorleTixCookData.Food1_Temp, Math.Round(DataHelper.SafeReadObject<double>(Context.LorleTixCookData.Timer_Curr / 60.0, 0.0), 2));
                Controller.TryAddOrUpdateAsync(chartControlDx1.ChartSeriesFood2, new ArgumentEventHandler(Controller.TryAddFood2PointToChart), Context.LorleTixCookData.Food2_Temp, Math.Round(DataHelper.SafeReadObject<double>(Context.LorleTixCookData.Timer_Curr / 60.0, 0.0), 2));
                Controller.TryAddOrUpdateAsync(chartControlDx1.ChartSeriesFood3, new ArgumentEventHandler(Controller.TryAddFood3PointToChart), Context.LorleTixCookData.Food3_Temp, Math.Round(DataHelper.SafeReadObject<double>(Context.LorleTixCookData.Timer_Curr / 60.0, 0.0), 2));
                Context.WebWaitingRequest = false;
            }


        }

        async private void btnStartCook_Click(object sender, EventArgs e)
        {
            // A running stopwatch is stopped before any start attempt, even when the device turns
            // out to be unavailable and no cook starts.
            if (Context.stopwatch.IsRunning == true)
            {
                Context.stopwatch.Stop();
            }
            if (Context.LorleTixWebAvailable && Context.LorleTixWebAvailable && Context.WebWaitingRequest == false) 
            {
                
                //StartCook command
                bool retBool = await Task.Run(() => wcfService.SetCookStart(Context.CyberQURI));                

                // When the device rejects the start, no state is reset and no timers are enabled.
                // Only WebWaitingRequest is cleared below.
                if (retBool)
                {
                    // A successful start replaces the selected cook and its data with fresh
                    // objects, clears annotations and chart series, zeroes the setpoints and
                    // reloads the cook list before the new cook is saved.
                    Context.SelectedLorleTixCook = new DataContracts.LorleTixCook();
                    Context.LorleTixCookData = new DataContracts.LorleTixCookData();
                    Context.LorleTixCookData = await Task.Run(() => wcfService.GetLiveData(Context.CyberQURI));
                    Context.Annotations.Clear();
                    chartControlDx1.GetSeriesSetUp();
                    Context.Pit_Setpoint = 0;
                    Context.Food1_Setpoint = 0;
                    Context.Food2_Setpoint = 0;
                    Context.Food3_Setpoint = 0;
                    lorleTixCooksBindingSource.DataSource = Controller.GetLorleTixCooks();

                    Context.IsCookInitialized = false;


                    //Save Cook
                    await Task.Run(() => Controller.TryAddOrUpdateAsync(Context.LorleTixCookData));
                    // This is raised after the cook is saved and held until the end of this
                    // handler, so timerController_Tick skips its poll while metadata is fetched
                    // and the setpoint editors are rewritten.
                    Context.WebWaitingRequest = true;
                    //Get and Save Metadata
                    await Task.Run(async () => {
                        Context.CookMetaData = await wcfService.GetCookMetaAsync(Context.CyberQURI);
                        await Controller.TryAddOrUpdateAsync(Context.CookMetaData);
                    }
                        );
                    

                    //Sync the UI setpoints to the LorleTix Wifi
                    Context.CookMetaData.Pit_Setpoint = Context.CookMetaData.Pit_Setpoint ?? 0;
                    Context.CookMetaData.Food1_Setpoint = Context.CookMetaData.Food1_Setpoint ?? 0;
                    Context.CookMetaData.Food2_Setpoint = Context.CookMetaData.Food2_Setpoint ?? 0;
                    Context.CookMetaData.Food3_Setpoint = Context.CookMetaData.Food3_Setpoint ?? 0;

                    
                    // Allowing null input lets each editor hold an empty value while it is cleared
                    // on the following lines.
                    this.txtPit_Setpoint.Properties.AllowNullInput = DefaultBoolean.True;
                    this.txtFood1_Setpoint.Properties.AllowNullInput = DefaultBoolean.True;
                    this.txtFood2_Setpoint.Properties.AllowNullInput = DefaultBoolean.True;
                    this.txtFood3_Setpoint.Properties.AllowNullInput = DefaultBoolean.True;
                    txtPit_Setpoint.Text = string.Empty;
                    txtFood1_Setpoint.Text = string.Empty;
                    txtFood2_Setpoint.Text = string.Empty;
                    txtFood3_Setpoint.Text = string.Empty;
                    // Update repaints each editor at once, so the emptied text is drawn before the
                    // new setpoints are written below.
                    txtPit_Setpoint.Update();
                    txtFood1_Setpoint.Update();
                    txtFood2_Setpoint.Update();
                    txtFood3_Setpoint.Update();
                    txtPit_Setpoint.Text = ((decimal)Context.CookMetaData.Pit_Setpoint).ToString();
                    txtFood1_Setpoint.Text = ((decimal)Context.CookMetaData.Food1_Setpoint).ToString();
                    txtFood2_Setpoint.Text = ((decimal)Context.CookMetaData.Food2_Setpoint).ToString();
                    txtFood3_Setpoint.Text = ((decimal)Context.CookMetaData.Food3_Setpoint).ToString();

                    // The SafeReadObject assignments on the next four lines replace these values.
                    // Their -1.0 fallback is used only if that read cannot produce a double.
                    Context.Pit_Setpoint = (double)Context.CookMetaData.Pit_Setpoint;
                    Context.Food1_Setpoint = (double)Context.CookMetaData.Food1_Setpoint;
                    Context.Food2_Setpoint = (double)Context.CookMetaData.Food2_Setpoint;
                    Context.Food3_Setpoint = (double)Context.CookMetaData.Food3_Setpoint;
                    Context.Pit_Setpoint = DataHelper.SafeReadObject<double>(Context.CookMetaData.Pit_Setpoint, -1.0);
                    Context.Food1_Setpoint = DataHelper.SafeReadObject<double>(Context.CookMetaData.Food1_Setpoint, -1.0);
                    Context.Food2_Setpoint = DataHelper.SafeReadObject<double>(Context.CookMetaData.Food2_Setpoint, -1.0);
                    Context.Food3_Setpoint = DataHelper.SafeReadObject<double>(Context.CookMetaData.Food3_Setpoint, -1.0);

                    txtTimer_Curr.Text = "0";

                    // The application's degree unit is copied to the cook and then to its data, in
                    // that order, so both hold the same value before the editors are reformatted.
                    Context.LorleTixCook.Deg_Units = Context.Deg_Units;
                    Context.LorleTixCookData.Deg_Units = Context.LorleTixCook.Deg_Units;
                    SetDegUnit();
                    

                    UpdateLorleTixActual();

                    // Graph, readout and alarm timers are enabled only after a successful start.
                    // StopCook disables the alarm timers again.
                    timerUpdateGraph.Enabled = true;
                    timerActual.Enabled = true;
                    Controller.GetAppSettingsDescription("Deg_Units", false);
                    timerAlarmPit.Enabled = true;
                    timerAlarmFood1.Enabled = true;
                    timerAlarmFood2.Enabled = true;
                    timerAlarmFood3.Enabled = true;

                    // Music is offered only when enabled. StartCookForm repeats the check, so
                    // calling it with the option off does nothing.
                    if (Context.ZunePlayerEnabled)
                    { await StartCookForm(); }
                 
                }
                // This is reached whether or not the start succeeded, letting timerController_Tick
                // poll again.
                Context.WebWaitingRequest = false;

            }

        }

        /// <summary>
        /// Stops the stopwatch and the polling, reconnect, availability and alarm timers, then puts
        /// the buttons and running indicator into the stopped state so only Start is available.
        /// </summary>
        private void StopCook()
        {
            Context.stopwatch.Stop();
            timerReconnect.Enabled = false;
            timerController.Enabled = false;
            timerWebAvailable.Enabled = false;

            timerAlarmPit.Enabled = false;
            timerAlarmFood1.Enabled = false;
            timerAlarmFood2.Enabled = false;
            timerAlarmFood3.Enabled = false;
            // Marking the device unavailable makes timerController_Tick, btnStartCook_Click and
            // iStartRestart_ItemClick all skip their requests, even if a timer fires after this
            // point.
            Context.LorleTixWebAvailable = false;
            // Clearing the flag keeps a request cut off mid-flight from blocking polling for the
            // next cook.
            Context.WebWaitingRequest = false;
            barRestartStatus.Caption = "Stopped";

            btnStopCook.Enabled = false;
            btnStartCook.Enabled = true;

            Context.RunningState = RunningStateColor.Stopped;
            sicRunningState.StateIndex = (int)Context.RunningState;

        }

        /// <summary>
        /// Asks for a music file and plays it only if it opens as a WAV file. Cancelling the
        /// dialog, or picking a file that WaveFileReader cannot read, plays nothing.
        /// </summary>
        async private Task StartCookForm()
        {
            if (Context.ZunePlayerEnabled)
            {
                OpenFileDialog myFile = new OpenFileDialog();
                myFile.InitialDirectory = Context.DeviceMusicPath;
                myFile.FilterIndex = 1;
                myFile.Multiselect = false;
                if (myFile.ShowDialog() == DialogResult.OK)
                {
                    fileName = myFile.SafeFileName;
                    string test = myFile.FileName;

                    bool isWave = true;
                    NAudio.Wave.WaveStream stream = null;
                    // WaveFileReader's constructor is the only format test. Any exception it
                    // throws, whatever the cause, marks the file as not WAV.
                    try
                    {
                        stream = new NAudio.Wave.WaveFileReader(@test);
                    }
                    catch (Exception)
                    {

                        isWave = false;
                    }


                    if (isWave)
                    {
                        // Bounds from 0 to 3 inclusive give up to four tries. The loop breaks on
                        // the first Play that does not throw, and a throw on the last try is
                        // swallowed.
                        for (int attempt = 0; attempt <= 3; attempt++)
                        {
                            try
                            {
                                // A new WaveOut and reader are created on every try instead of
                                // reusing the objects from the previous attempt.
                                this.wavePlayer = new NAudio.Wave.WaveOut();
                                file = new NAudio.Wave.AudioFileReader(myFile.FileName);
                                wavePlayer.Init(file);

                                wavePlayer.Play();
                                break;
                            }
                            catch
                            {
                                wavePlayer.Stop();
                            }
                        }
                    }

                }
                else
                {
                    return;
                }

            }
        }

       /// <summary>
       /// The restart is sent only while the device is marked available. The status caption changes
       /// only after the restart call returns.
       /// </summary>
       async private void iStartRestart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Context.LorleTixWebAvailable)
            {
                await Task.Run(() => wcfService.SetCookRestart(Context.DefaultHostName));
                barRestartStatus.Caption = "Restarting LorleTix";
            }
            else
            {
                barRestartStatus.Caption = "LorleTix Not Available";
            }


        }


}
}
