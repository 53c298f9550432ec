using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using LorleTix.Data.ObjectModel;

namespace LorleTixWifiController
{
    public partial class LorleTixWifiMainForm
    {
        private DevExpress.XtraBars.BarSubItem mTools;
        private DevExpress.XtraBars.BarButtonItem iTestAlarm;
        private DevExpress.XtraBars.BarButtonItem barIpAddress;

        /// <summary>
        /// Builds the window: a menu (File, Tools) and a status line, and three tabs in the layout
        /// control: Dashboard (chart, Start/Stop, series check boxes, running light), Cook Settings
        /// (names, temperatures, setpoints, timer, alarms, Submit/Update) and Cook Data (saved cook,
        /// its readings, notes, Delete/Export/Save Notes).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.mFile = new DevExpress.XtraBars.BarSubItem();
            this.mTools = new DevExpress.XtraBars.BarSubItem();
            this.iStartRestart = new DevExpress.XtraBars.BarButtonItem();
            this.iStop = new DevExpress.XtraBars.BarButtonItem();
            this.iSettings = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintChart = new DevExpress.XtraBars.BarButtonItem();
            this.iExit = new DevExpress.XtraBars.BarButtonItem();
            this.iTestAlarm = new DevExpress.XtraBars.BarButtonItem();
            this.barIpAddress = new DevExpress.XtraBars.BarButtonItem();
            this.barRestartStatus = new DevExpress.XtraBars.BarStaticItem();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.mainLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupDashboard = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupCookSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupCookData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.chartControlDx1 = new LorleTixWifiController.XtraUserChartControl();
            this.btnStartCook = new DevExpress.XtraEditors.SimpleButton();
            this.btnStopCook = new DevExpress.XtraEditors.SimpleButton();
            this.ckPit = new DevExpress.XtraEditors.CheckEdit();
            this.ckFood1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckFood2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckFood3 = new DevExpress.XtraEditors.CheckEdit();
            this.gcRunningState = new DevExpress.XtraGauges.Win.GaugeControl();
            this.gcsRunningState = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.sicRunningState = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtPit_Name = new DevExpress.XtraEditors.TextEdit();
            this.txtFood1_Name = new DevExpress.XtraEditors.TextEdit();
            this.txtFood2_Name = new DevExpress.XtraEditors.TextEdit();
            this.txtFood3_Name = new DevExpress.XtraEditors.TextEdit();
            this.txtPit_Temp = new DevExpress.XtraEditors.TextEdit();
            this.txtFood1_Temp = new DevExpress.XtraEditors.TextEdit();
            this.txtFood2_Temp = new DevExpress.XtraEditors.TextEdit();
            this.txtFood3_Temp = new DevExpress.XtraEditors.TextEdit();
            this.txtPit_Setpoint = new DevExpress.XtraEditors.TextEdit();
            this.txtFood1_Setpoint = new DevExpress.XtraEditors.TextEdit();
            this.txtFood2_Setpoint = new DevExpress.XtraEditors.TextEdit();
            this.txtFood3_Setpoint = new DevExpress.XtraEditors.TextEdit();
            this.ckAlarmPit = new DevExpress.XtraEditors.CheckEdit();
            this.ckAlarmFood1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckAlarmFood2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckAlarmFood3 = new DevExpress.XtraEditors.CheckEdit();
            this.txtAlarmPitOffset = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmFood1Offset = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmFood2Offset = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmFood3Offset = new DevExpress.XtraEditors.TextEdit();
            this.txtTimer_Curr = new DevExpress.XtraEditors.TextEdit();
            this.txtTimer_Curr_Setpoint = new DevExpress.XtraEditors.TextEdit();
            this.btnSubmitSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateSettings = new DevExpress.XtraEditors.SimpleButton();
            this.gridLookUpEditLorleTixCooks = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditLorleTixCooksView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLorleTixCooksId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCookName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcelExport = new DevExpress.XtraEditors.SimpleButton();
            this.ckShowNotes = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlSavedCooks = new LorleTixWifiController.Controls.CustomGridControl();
            this.gridViewSavedCooks = new LorleTixWifiController.Controls.CustomGridView();
            this.colCreateDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimer_Curr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPit_Temp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFood1_Temp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFood2_Temp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFood3_Temp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutput_Percent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnnotation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnnotationSeriesId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnnotationSeriesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.richEditNotes = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnSaveNotes = new DevExpress.XtraEditors.SimpleButton();
            this.lorleTixCooksBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lorleTixCookDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.annotationSeriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.timerController = new System.Windows.Forms.Timer(this.components);
            this.timerWebAvailable = new System.Windows.Forms.Timer(this.components);
            this.timerActual = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraph = new System.Windows.Forms.Timer(this.components);
            this.timerReconnect = new System.Windows.Forms.Timer(this.components);
            this.timerAlarmPit = new System.Windows.Forms.Timer(this.components);
            this.timerAlarmFood1 = new System.Windows.Forms.Timer(this.components);
            this.timerAlarmFood2 = new System.Windows.Forms.Timer(this.components);
            this.timerAlarmFood3 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            this.SuspendLayout();
            //
            // menu and status line
            //
            this.mFile.Caption = "File";
            this.mFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iStartRestart),
            new DevExpress.XtraBars.LinkPersistInfo(this.iStop),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSettings, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrintChart),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExit, true)});
            this.mTools.Caption = "Tools";
            this.mTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barIpAddress),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTestAlarm)});
            this.iStartRestart.Caption = "Start/Restart";
            this.iStop.Caption = "Stop";
            this.iSettings.Caption = "Settings";
            this.iPrintChart.Caption = "Print Chart";
            this.iExit.Caption = "Exit";
            this.barIpAddress.Caption = "Refresh from Device";
            this.iTestAlarm.Caption = "Test Alarm";
            this.barRestartStatus.Caption = "";
            this.bar2.BarName = "Main menu";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.mTools)});
            this.bar1.BarName = "Status bar";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barRestartStatus)});
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2, this.bar1 });
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mFile, this.mTools, this.iStartRestart, this.iStop, this.iSettings, this.iPrintChart,
            this.iExit, this.barIpAddress, this.iTestAlarm, this.barRestartStatus});
            this.barManager.MainMenu = this.bar2;
            this.barManager.StatusBar = this.bar1;
            //
            // Dashboard
            //
            this.btnStartCook.Text = "Start";
            this.btnStopCook.Text = "Stop";
            this.btnStopCook.Enabled = false;
            this.ckPit.Text = "Pit";
            this.ckFood1.Text = "Food 1";
            this.ckFood2.Text = "Food 2";
            this.ckFood3.Text = "Food 3";
            this.ckPit.Checked = Context.Pit_SeriesDisplay;
            this.ckFood1.Checked = Context.Food1_SeriesDisplay;
            this.ckFood2.Checked = Context.Food2_SeriesDisplay;
            this.ckFood3.Checked = Context.Food3_SeriesDisplay;
            this.gcsRunningState.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] { this.sicRunningState });
            this.gcRunningState.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] { this.gcsRunningState });
            this.sicRunningState.StateIndex = (int)RunningStateColor.Grey;
            this.layoutControlGroupDashboard.Text = "Dashboard";
            AddItem(this.layoutControlGroupDashboard, this.chartControlDx1, null, 0, 0, 800, 610);
            AddItem(this.layoutControlGroupDashboard, this.btnStartCook, null, 805, 0, 175, 32);
            AddItem(this.layoutControlGroupDashboard, this.btnStopCook, null, 805, 34, 175, 32);
            AddItem(this.layoutControlGroupDashboard, this.ckPit, null, 805, 76, 175, 26);
            AddItem(this.layoutControlGroupDashboard, this.ckFood1, null, 805, 102, 175, 26);
            AddItem(this.layoutControlGroupDashboard, this.ckFood2, null, 805, 128, 175, 26);
            AddItem(this.layoutControlGroupDashboard, this.ckFood3, null, 805, 154, 175, 26);
            AddItem(this.layoutControlGroupDashboard, this.gcRunningState, null, 805, 190, 175, 120);
            //
            // Cook Settings
            //
            this.labelControl1.Text = "Probe name";
            this.labelControl2.Text = "Temperature";
            this.labelControl3.Text = "Setpoint";
            this.labelControl7.Text = "Alarm";
            this.labelControl8.Text = "Pit: setpoint +/- offset; food: temperature";
            this.txtPit_Temp.ReadOnly = true;
            this.txtFood1_Temp.ReadOnly = true;
            this.txtFood2_Temp.ReadOnly = true;
            this.txtFood3_Temp.ReadOnly = true;
            this.txtTimer_Curr.ReadOnly = true;
            this.ckAlarmPit.Text = "Pit alarm";
            this.ckAlarmFood1.Text = "Food 1 alarm";
            this.ckAlarmFood2.Text = "Food 2 alarm";
            this.ckAlarmFood3.Text = "Food 3 alarm";
            this.btnSubmitSettings.Text = "Submit";
            this.btnUpdateSettings.Text = "Update";
            this.layoutControlGroupCookSettings.Text = "Cook Settings";
            AddItem(this.layoutControlGroupCookSettings, this.labelControl1, null, 95, 0, 170, 26);
            AddItem(this.layoutControlGroupCookSettings, this.labelControl2, null, 270, 0, 150, 26);
            AddItem(this.layoutControlGroupCookSettings, this.labelControl3, null, 430, 0, 150, 26);
            AddItem(this.layoutControlGroupCookSettings, this.labelControl7, null, 590, 0, 110, 26);
            AddItem(this.layoutControlGroupCookSettings, this.labelControl8, null, 710, 0, 270, 26);
            AddProbeRow(this.txtPit_Name, this.txtPit_Temp, this.txtPit_Setpoint, this.ckAlarmPit, this.txtAlarmPitOffset, "Pit", 30);
            AddProbeRow(this.txtFood1_Name, this.txtFood1_Temp, this.txtFood1_Setpoint, this.ckAlarmFood1, this.txtAlarmFood1Offset, "Food 1", 62);
            AddProbeRow(this.txtFood2_Name, this.txtFood2_Temp, this.txtFood2_Setpoint, this.ckAlarmFood2, this.txtAlarmFood2Offset, "Food 2", 94);
            AddProbeRow(this.txtFood3_Name, this.txtFood3_Temp, this.txtFood3_Setpoint, this.ckAlarmFood3, this.txtAlarmFood3Offset, "Food 3", 126);
            AddItem(this.layoutControlGroupCookSettings, this.txtTimer_Curr, "Cook timer", 0, 170, 420, 30).TextSize = new Size(90, 0);
            AddItem(this.layoutControlGroupCookSettings, this.txtTimer_Curr_Setpoint, "New timer (HH:MM:SS)", 430, 170, 430, 30);
            AddItem(this.layoutControlGroupCookSettings, this.btnSubmitSettings, null, 95, 215, 160, 34);
            AddItem(this.layoutControlGroupCookSettings, this.btnUpdateSettings, null, 265, 215, 160, 34);
            //
            // Cook Data
            //
            this.colLorleTixCooksId.FieldName = "LorleTixCooksId";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCookName.FieldName = "CookName";
            this.gridLookUpEditLorleTixCooksView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLorleTixCooksId, this.colCreateDate, this.colCookName});
            this.lorleTixCooksBindingSource.DataSource = typeof(LorleTixCooks);
            this.gridLookUpEditLorleTixCooks.Properties.View = this.gridLookUpEditLorleTixCooksView;
            this.gridLookUpEditLorleTixCooks.Properties.DisplayMember = "CookName";
            this.gridLookUpEditLorleTixCooks.Properties.ValueMember = "LorleTixCooksId";
            this.gridLookUpEditLorleTixCooks.Properties.DataSource = this.lorleTixCooksBindingSource;
            this.btnDelete.Text = "Delete";
            this.btnExcelExport.Text = "Export";
            this.ckShowNotes.Text = "Show Notes";
            this.colAnnotationSeriesName.FieldName = "AnnotationSeriesName";
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colAnnotationSeriesName });
            this.annotationSeriesBindingSource.DataSource = typeof(AnnotationSeries);
            this.repositoryItemGridLookUpEdit1.View = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1.DisplayMember = "AnnotationSeriesName";
            this.repositoryItemGridLookUpEdit1.ValueMember = "AnnotationSeriesId";
            this.repositoryItemGridLookUpEdit1.DataSource = this.annotationSeriesBindingSource;
            this.colCreateDate1.FieldName = "CreateDate";
            this.colTimer_Curr.FieldName = "Timer_Curr";
            this.colPit_Temp.FieldName = "Pit_Temp";
            this.colFood1_Temp.FieldName = "Food1_Temp";
            this.colFood2_Temp.FieldName = "Food2_Temp";
            this.colFood3_Temp.FieldName = "Food3_Temp";
            this.colOutput_Percent.FieldName = "Output_Percent";
            this.colNotes.FieldName = "Notes";
            this.colNotes.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colAnnotation.FieldName = "Annotation";
            this.colAnnotation.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colAnnotationSeriesId.FieldName = "AnnotationSeriesId";
            this.colAnnotationSeriesId.ColumnEdit = this.repositoryItemGridLookUpEdit1;
            this.gridViewSavedCooks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreateDate1, this.colTimer_Curr, this.colPit_Temp, this.colFood1_Temp, this.colFood2_Temp,
            this.colFood3_Temp, this.colOutput_Percent, this.colNotes, this.colAnnotation, this.colAnnotationSeriesId});
            this.gridViewSavedCooks.PreviewFieldName = "Notes";
            this.lorleTixCookDataBindingSource.DataSource = typeof(LorleTixCookData);
            this.gridControlSavedCooks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1, this.repositoryItemCheckEdit1, this.repositoryItemGridLookUpEdit1});
            this.gridControlSavedCooks.MainView = this.gridViewSavedCooks;
            this.gridControlSavedCooks.DataSource = this.lorleTixCookDataBindingSource;
            this.btnSaveNotes.Text = "Save Notes";
            this.layoutControlGroupCookData.Text = "Cook Data";
            AddItem(this.layoutControlGroupCookData, this.gridLookUpEditLorleTixCooks, "Cook", 0, 0, 400, 30);
            AddItem(this.layoutControlGroupCookData, this.btnDelete, null, 410, 0, 120, 30);
            AddItem(this.layoutControlGroupCookData, this.btnExcelExport, null, 540, 0, 120, 30);
            AddItem(this.layoutControlGroupCookData, this.ckShowNotes, null, 670, 0, 150, 30);
            AddItem(this.layoutControlGroupCookData, this.gridControlSavedCooks, null, 0, 36, 980, 380);
            AddItem(this.layoutControlGroupCookData, this.richEditNotes, "Cook notes", 0, 422, 860, 180);
            AddItem(this.layoutControlGroupCookData, this.btnSaveNotes, null, 870, 422, 110, 30);
            //
            // layout: the three tabs fill the window
            //
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.LayoutControlGroup[] {
            this.layoutControlGroupDashboard, this.layoutControlGroupCookSettings, this.layoutControlGroupCookData});
            this.tabbedControlGroup.Location = new Point(0, 0);
            this.tabbedControlGroup.Size = new Size(980, 640);
            this.tabbedControlGroup.SelectedTabPage = this.layoutControlGroupDashboard;
            this.mainLayoutControlGroup.GroupBordersVisible = false;
            this.mainLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.tabbedControlGroup });
            this.mainLayoutControlGroup.Size = new Size(1000, 660);
            this.layoutControl.Root = this.mainLayoutControlGroup;
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            //
            // timers: polling (timerController), readouts (timerActual), graph ticks (timerUpdateGraph),
            // ping while the device is lost (timerWebAvailable), reconnect caption (timerReconnect), alarms
            //
            this.timerController.Interval = 2000;
            this.timerActual.Interval = 1000;
            this.timerActual.Enabled = true;
            this.timerUpdateGraph.Interval = 2000;
            this.timerUpdateGraph.Enabled = true;
            this.timerWebAvailable.Interval = 3000;
            this.timerReconnect.Interval = 1000;
            this.timerAlarmPit.Interval = 5000;
            this.timerAlarmFood1.Interval = 5000;
            this.timerAlarmFood2.Interval = 5000;
            this.timerAlarmFood3.Interval = 5000;
            //
            // LorleTixWifiMainForm
            //
            this.ClientSize = new Size(1200, 800);
            this.Controls.Add(this.layoutControl);
            this.Name = "LorleTixWifiMainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LorleTix Wifi Temperature Controller";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            //
            // events
            //
            this.Load += new System.EventHandler(this.LorleTixWifiMainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LorleTixWifiMainForm_FormClosing);
            this.Resize += new System.EventHandler(this.LorleTixWifiMainForm_Resize);
            this.timerController.Tick += new System.EventHandler(this.timerController_Tick);
            this.timerActual.Tick += new System.EventHandler(this.timerActual_Tick);
            this.timerUpdateGraph.Tick += new System.EventHandler(this.timerUpdateGraph_Tick);
            this.timerReconnect.Tick += new System.EventHandler(this.timerReconnect_Tick);
            this.timerWebAvailable.Tick += new System.EventHandler(this.timerWebAvailable_Tick);
            this.timerAlarmPit.Tick += new System.EventHandler(this.timerAlarmPit_Tick);
            this.timerAlarmFood1.Tick += new System.EventHandler(this.timerAlarmFood1_Tick);
            this.timerAlarmFood2.Tick += new System.EventHandler(this.timerAlarmFood2_Tick);
            this.timerAlarmFood3.Tick += new System.EventHandler(this.timerAlarmFood3_Tick);
            this.btnStartCook.Click += new System.EventHandler(this.StartCookClick);
            this.btnStopCook.Click += new System.EventHandler(this.btnStopCook_Click);
            this.btnSubmitSettings.Click += new System.EventHandler(this.btnSubmitSettings_Click);
            this.btnUpdateSettings.Click += new System.EventHandler(this.btnUpdateSettings_Click);
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnSaveNotes.Click += new System.EventHandler(this.btnSaveNotes_Click);
            this.ckPit.CheckedChanged += new System.EventHandler(this.ckPit_CheckedChanged);
            this.ckFood1.CheckedChanged += new System.EventHandler(this.ckFood1_CheckedChanged);
            this.ckFood2.CheckedChanged += new System.EventHandler(this.ckFood2_CheckedChanged);
            this.ckFood3.CheckedChanged += new System.EventHandler(this.ckFood3_CheckedChanged);
            this.ckShowNotes.CheckedChanged += new System.EventHandler(this.ckShowNotes_CheckedChanged);
            this.ckAlarmPit.CheckStateChanged += new System.EventHandler(this.ckAlarmPit_CheckStateChanged);
            this.ckAlarmFood1.CheckStateChanged += new System.EventHandler(this.ckAlarmFood1_CheckStateChanged);
            this.ckAlarmFood2.CheckStateChanged += new System.EventHandler(this.ckAlarmFood2_CheckStateChanged);
            this.ckAlarmFood3.CheckStateChanged += new System.EventHandler(this.ckAlarmFood3_CheckStateChanged);
            this.gridLookUpEditLorleTixCooks.EditValueChanged += new System.EventHandler(this.gridLookUpEditLorleTixCooks_EditValueChanged);
            this.gridViewSavedCooks.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewSavedCooks_RowUpdated);
            this.gcRunningState.Click += new System.EventHandler(this.gcRunningState_Click);
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroup_SelectedPageChanged);
            this.iStartRestart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iStartRestart_ItemClick);
            this.iSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSettings_ItemClick);
            this.iPrintChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrintChart_ItemClick);
            this.iExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExit_ItemClick);
            this.iStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iStop_ItemClick);
            this.iTestAlarm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTestAlarm_ItemClick);
            this.barIpAddress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIpAddress_ItemClick);
        }

        private LayoutControlItem AddItem(LayoutControlGroup group, Control control, string text, int x, int y, int width, int height)
        {
            LayoutControlItem item = new LayoutControlItem();
            item.Control = control;
            item.Text = text;
            item.TextVisible = text != null;
            item.Location = new Point(x, y);
            item.Size = new Size(width, height);
            group.Items.Add(item);
            this.layoutControl.Controls.Add(control);
            return item;
        }

        private void AddProbeRow(TextEdit name, TextEdit temp, TextEdit setpoint, CheckEdit alarm, TextEdit offset, string text, int y)
        {
            AddItem(this.layoutControlGroupCookSettings, name, text, 0, y, 265, 30).TextSize = new Size(90, 0);
            AddItem(this.layoutControlGroupCookSettings, temp, null, 270, y, 150, 30);
            AddItem(this.layoutControlGroupCookSettings, setpoint, null, 430, y, 150, 30);
            AddItem(this.layoutControlGroupCookSettings, alarm, null, 590, y, 110, 30);
            AddItem(this.layoutControlGroupCookSettings, offset, null, 710, y, 150, 30);
        }
    }
}
