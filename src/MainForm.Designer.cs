using System.Drawing;
using System.Windows.Forms;
using RenveTia.Controls;

namespace RenveTia
{
    public partial class MainForm : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            pnlMainLeft = new Panel();
            btnLeftNav_Settings = new Button();
            btnLeftNav_Recordings = new Button();
            btnLeftNav_Firearms = new Button();
            btnLeftNav_Bullets = new Button();
            pnlLeftNav_Logo = new Panel();
            pnlRecordings = new Panel();
            pnlRecording_Parent = new Panel();
            pnlRecordings_Setup = new Controls.RoundedPanel();
            lblSetupSep2 = new Label();
            lblSetupSep1 = new Label();
            pnlRecordingSetupFirearmControls = new Panel();
            lblRecordingSetupDualChannel = new Label();
            tgRecordingSetupDualChannel = new Controls.Toggle();
            lblRecordingSetupBullet = new Label();
            ddlRecordingSetupBullet = new Controls.TalredexDropdownList();
            lblRecordingSetupFirearm = new Label();
            cbRecordingSetupSkipFirearm = new CheckBox();
            ddlRecordingSetupFirearm = new Controls.TalredexDropdownList();
            lblRecordingSetupOr = new Label();
            pbRecordingSetupSuccessTick = new PictureBox();
            txtRecordingSetupInstructions = new TextBox();
            btnCloseRecordingSetupWizard = new Button();
            btnNextStepRecordingSetupWizard = new Controls.AcceptButton();
            lblRecordings_Setup_Sub_3 = new Label();
            lblRecordings_Setup_Sub_2 = new Label();
            lblRecordings_Setup_Sub_1 = new Label();
            lblRecordings_Step3 = new Label();
            lblRecordings_Step2 = new Label();
            lblRecordings_Step1 = new Label();
            apdlvRecording_View = new Controls.TalredexListItemView();
            pnlRecordings_New_Parent = new Panel();
            pnlRecordings_New_Left = new Panel();
            btnExportAsCSV = new Controls.AcceptButton();
            cbExportAsCSV = new CheckBox();
            lblRecordingId = new Label();
            lblRecordingResultsHeader = new Label();
            lvRecordingResults = new Controls.TalredexListView();
            btnSaveRecording = new Controls.AcceptButton();
            btnDiscardBackRecording = new Button();
            pnlRecordings_New = new Panel();
            zgSerialDataGraph = new ZedGraph.ZedGraphControl();
            pnlRecordingTitleBar = new Panel();
            pnlDeviceChannelZeroStatus = new Panel();
            pnlChBStatusColor = new Panel();
            pnlChAStatusColor = new Panel();
            lblChBStatus = new Label();
            pnlSeparator3 = new Panel();
            lblChAStatus = new Label();
            pnlSeparator2 = new Panel();
            lblDeviceZeroStatus = new Label();
            pnlSeparator1 = new Panel();
            pnlNewRecordingMiddleActions = new Panel();
            lblSamplesForEachCurve = new Label();
            lblSampleDeltaT = new Label();
            lblLineThickness = new Label();
            nudLineThickness = new Controls.TalredexNumericUpDown();
            lblSamplesPerCurve = new Label();
            lblDeltaT = new Label();
            btnFinishRecording = new Controls.AcceptButton();
            lblMain_RecordingsAction = new Label();
            lblMain_RecordingsSeparator = new Label();
            lblMain_Recordings = new Label();
            pnlBullets = new Panel();
            pnlBullets_AddUpdate_Parent = new Panel();
            apdlvBullets_View = new Controls.TalredexListItemView();
            pnlBullets_AddUpdate = new Panel();
            nudBullet_AddUpdate_BulletDiameter = new Controls.TalredexNumericUpDown();
            lblBullet_AddUpdate_BulletDiameter = new Label();
            nudBullet_AddUpdate_CartridgeWallThickness = new Controls.TalredexNumericUpDown();
            lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial = new Label();
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial = new TalredexTextbox();
            lblBullet_AddUpdate_CartridgeWallThickness = new Label();
            ddlBullet_AddUpdate_CartridgeMaterial = new Controls.TalredexDropdownList();
            lblBullet_AddUpdate_CartridgeMaterial = new Label();
            ddlBullet_AddUpdate_VelocityMeasurement = new Controls.TalredexDropdownList();
            nudBullet_AddUpdate_Velocity = new Controls.TalredexNumericUpDown();
            lblBullet_AddUpdate_Velocity = new Label();
            ddlBullet_AddUpdate_WeightType = new Controls.TalredexDropdownList();
            nudBullet_AddUpdate_Weight = new Controls.TalredexNumericUpDown();
            ddlBullet_AddUpdate_Type = new Controls.TalredexDropdownList();
            lblBulletId = new Label();
            btnCancelAddBullet = new Controls.CancelButton();
            btnAddBullet = new Controls.AcceptButton();
            lblAddBulletHdr = new Label();
            lblBullet_AddUpdate_Weight = new Label();
            lblBullet_AddUpdate_Type = new Label();
            lblBullet_AddUpdate_Brand = new Label();
            txtBullet_AddUpdate_Brand = new Controls.TalredexTextbox();
            lblBullet_AddUpdate_Size = new Label();
            txtBullet_AddUpdate_Size = new Controls.TalredexTextbox();
            pnlBulletsTitleBar = new Panel();
            lblMain_BulletsAction = new Label();
            lblMain_BulletsSeparator = new Label();
            lblMain_Bullets = new Label();
            pnlFirearms = new Panel();
            pnlFirearms_AddUpdate_Parent = new Panel();
            apdlvFirearm_View = new Controls.TalredexListItemView();
            pnlFirearms_AddUpdate = new Panel();
            gbFirearms_AddUpdate_Channel2BarrelDiameters = new GroupBox();
            lblFirearms_AddUpdate_Channel2BarrelOuterDiameter = new Label();
            lblFirearms_AddUpdate_Channel2BarrelInnerDiameter = new Label();
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter = new Controls.TalredexNumericUpDown();
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter = new Controls.TalredexNumericUpDown();
            gbFirearms_AddUpdate_Channel1BarrelDiameters = new GroupBox();
            lblFirearms_AddUpdate_Channel1BarrelOuterDiameter = new Label();
            lblFirearms_AddUpdate_Channel1BarrelInnerDiameter = new Label();
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter = new Controls.TalredexNumericUpDown();
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter = new Controls.TalredexNumericUpDown();
            gbFirearms_AddUpdate_CorrectionFactor = new GroupBox();
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure = new Label();
            lblFirearms_ToolTip_TrustedRoundPeakPressure = new Label();
            nudFirearms_AddUpdate_TrustedRoundPeakPressure = new Controls.TalredexNumericUpDown();
            lblFirearms_AddUpdate_TrustedRoundPeakPressure = new Label();
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure = new Controls.TalredexNumericUpDown();
            lblFirearms_AddUpdate_UncorrectedObservedPeakPressure = new Label();
            nudFirearms_AddUpdate_BarrelElasticModulus = new Controls.TalredexNumericUpDown();
            lblFirearms_AddUpdate_BarrelElasticModulus = new Label();
            nudFirearms_AddUpdate_GageFactor = new Controls.TalredexNumericUpDown();
            lblFirearms_AddUpdate_GageFactor = new Label();
            lblFirearmId = new Label();
            btnCancelAddFirearm = new Controls.CancelButton();
            btnAddFirearm = new Controls.AcceptButton();
            lblAddFirearmHdr = new Label();
            lblBtnAddFirearmAttachment = new LinkLabel();
            txtFirearms_AddUpdate_Attachment = new Controls.TalredexTextbox();
            lblBtnRemoveSelectedFirearmAttachments = new LinkLabel();
            lstvFirearms_AddUpdate_Attachments = new Controls.TalredexListView();
            chkboxs = new ColumnHeader();
            attachmentName = new ColumnHeader();
            lblFirearms_AddUpdate_Attachments = new Label();
            lblFirearms_AddUpdate_Model = new Label();
            txtFirearms_AddUpdate_Model = new Controls.TalredexTextbox();
            lblFirearms_AddUpdate_Manufacturer = new Label();
            txtFirearms_AddUpdate_Manufacturer = new Controls.TalredexTextbox();
            lblFirearms_AddUpdate_NickName = new Label();
            txtFirearmes_AddUpdate_Nickname = new Controls.TalredexTextbox();
            pnlFirearmTitleBar = new Panel();
            lblMain_FirearmsAction = new Label();
            lblMain_FirearmsSeparator = new Label();
            lblMain_Firearms = new Label();
            pnlBottomNav = new Panel();
            btnViewLicense = new Controls.RoundedButton();
            btnCopyright = new Controls.RoundedButton();
            btnSpacer1 = new Controls.RoundedButton();
            btnAppVersion = new Controls.RoundedButton();
            pnlTopNavBar = new Panel();
            pnlTopNav = new Panel();
            pnlConnectionButton = new Panel();
            btnClearSerialConnections = new Button();
            panel1 = new Panel();
            pnlSeparator4 = new Panel();
            nudSerialDeviceOverride = new Controls.TalredexNumericUpDown();
            lblCom = new Label();
            ddlSerialDevice = new Controls.TalredexDropdownList();
            lblSerialDevice = new Label();
            lblUserName = new Label();
            pbUserIcon = new PictureBox();
            btnToggleLeftNav = new Button();
            pnlSettings = new Panel();
            pnlSettings_Parent = new Panel();
            pnlSettings_AddUpdate = new Panel();
            lblImportDifferentUserDataFile = new Label();
            btnBrowseForUserDataFile = new Button();
            lblSettings_ToolTip_UserDataFileLocation = new Label();
            lblSettings_UserDataFileLocation = new Label();
            txtSettings_UserDataFileLocation = new Controls.TalredexTextbox();
            lblCheckNowForUpdates = new Label();
            lblSettings_ToolTip_AppTheme = new Label();
            lblSettings_Theme = new Label();
            tgSettings_ThemeLight = new Controls.Toggle();
            lblSettings_ToolTip_SendErrorReports = new Label();
            lblSettings_ToolTip_SendUsageData = new Label();
            lblSettings_ToolTip_UpdatesAtStartup = new Label();
            lblSettings_SendErrorReports = new Label();
            tgSettings_SendErrorReports = new Controls.Toggle();
            lblSettings_SendUsageData = new Label();
            tgSettings_SendUsageData = new Controls.Toggle();
            lblSettings_CheckForUpdates = new Label();
            tgSettings_CheckForUpdates = new Controls.Toggle();
            lblSettings_Company = new Label();
            txtSettings_Company = new Controls.TalredexTextbox();
            lblSettings_EmailAddress = new Label();
            txtSettings_EmailAddress = new Controls.TalredexTextbox();
            lblSettings_Username = new Label();
            txtSettings_Username = new Controls.TalredexTextbox();
            lblSettings_LastName = new Label();
            txtSettings_LastName = new Controls.TalredexTextbox();
            lblSettings_FirstName = new Label();
            txtSettings_FirstName = new Controls.TalredexTextbox();
            lblSettings_GeneralHdr = new Label();
            btnRemoveUserData = new Controls.CancelButton();
            btnUpdateSettings = new Controls.AcceptButton();
            lbl_SettingsUserProfileHdr = new Label();
            pnlSettingsTitleBar = new Panel();
            lblMain_Settings = new Label();
            cmsAppVersionMenu = new ContextMenuStrip(components);
            toolStripMenuItem_ViewAppLogs = new ToolStripMenuItem();
            pnlMainLeft.SuspendLayout();
            pnlRecordings.SuspendLayout();
            pnlRecording_Parent.SuspendLayout();
            pnlRecordings_Setup.SuspendLayout();
            pnlRecordingSetupFirearmControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbRecordingSetupSuccessTick).BeginInit();
            pnlRecordings_New_Parent.SuspendLayout();
            pnlRecordings_New_Left.SuspendLayout();
            pnlRecordings_New.SuspendLayout();
            pnlRecordingTitleBar.SuspendLayout();
            pnlDeviceChannelZeroStatus.SuspendLayout();
            pnlNewRecordingMiddleActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudLineThickness).BeginInit();
            pnlBullets.SuspendLayout();
            pnlBullets_AddUpdate_Parent.SuspendLayout();
            pnlBullets_AddUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudBullet_AddUpdate_BulletDiameter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudBullet_AddUpdate_CartridgeWallThickness).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudBullet_AddUpdate_Velocity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudBullet_AddUpdate_Weight).BeginInit();
            pnlBulletsTitleBar.SuspendLayout();
            pnlFirearms.SuspendLayout();
            pnlFirearms_AddUpdate_Parent.SuspendLayout();
            pnlFirearms_AddUpdate.SuspendLayout();
            gbFirearms_AddUpdate_Channel2BarrelDiameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_Channel2BarrelInnerDiameter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_Channel2BarrelOuterDiameter).BeginInit();
            gbFirearms_AddUpdate_Channel1BarrelDiameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_Channel1BarrelInnerDiameter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_Channel1BarrelOuterDiameter).BeginInit();
            gbFirearms_AddUpdate_CorrectionFactor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_TrustedRoundPeakPressure).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_UncorrectedObservedPeakPressure).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_BarrelElasticModulus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_GageFactor).BeginInit();
            pnlFirearmTitleBar.SuspendLayout();
            pnlBottomNav.SuspendLayout();
            pnlTopNavBar.SuspendLayout();
            pnlTopNav.SuspendLayout();
            pnlConnectionButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudSerialDeviceOverride).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbUserIcon).BeginInit();
            pnlSettings.SuspendLayout();
            pnlSettings_Parent.SuspendLayout();
            pnlSettings_AddUpdate.SuspendLayout();
            pnlSettingsTitleBar.SuspendLayout();
            cmsAppVersionMenu.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMainLeft
            // 
            pnlMainLeft.AutoScroll = true;
            pnlMainLeft.AutoScrollMinSize = new Size(0, 250);
            pnlMainLeft.AutoSize = true;
            pnlMainLeft.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlMainLeft.BackColor = Color.FromArgb(39, 42, 49);
            pnlMainLeft.Controls.Add(btnLeftNav_Settings);
            pnlMainLeft.Controls.Add(btnLeftNav_Recordings);
            pnlMainLeft.Controls.Add(btnLeftNav_Firearms);
            pnlMainLeft.Controls.Add(btnLeftNav_Bullets);
            pnlMainLeft.Controls.Add(pnlLeftNav_Logo);
            pnlMainLeft.Dock = DockStyle.Left;
            pnlMainLeft.Location = new Point(0, 0);
            pnlMainLeft.Margin = new Padding(0);
            pnlMainLeft.MaximumSize = new Size(200, 0);
            pnlMainLeft.MinimumSize = new Size(200, 250);
            pnlMainLeft.Name = "pnlMainLeft";
            pnlMainLeft.Size = new Size(200, 6602);
            pnlMainLeft.TabIndex = 1;
            // 
            // btnLeftNav_Settings
            // 
            btnLeftNav_Settings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnLeftNav_Settings.Cursor = Cursors.Hand;
            btnLeftNav_Settings.FlatAppearance.BorderSize = 0;
            btnLeftNav_Settings.FlatStyle = FlatStyle.Flat;
            btnLeftNav_Settings.Font = new Font("Segoe UI", 22F, FontStyle.Regular, GraphicsUnit.Point);
            btnLeftNav_Settings.ForeColor = Color.FromArgb(21, 160, 191);
            btnLeftNav_Settings.Location = new Point(0, 326);
            btnLeftNav_Settings.Margin = new Padding(0);
            btnLeftNav_Settings.Name = "btnLeftNav_Settings";
            btnLeftNav_Settings.Padding = new Padding(10, 10, 0, 10);
            btnLeftNav_Settings.Size = new Size(200, 70);
            btnLeftNav_Settings.TabIndex = 3;
            btnLeftNav_Settings.Text = "Settings";
            btnLeftNav_Settings.TextAlign = ContentAlignment.MiddleLeft;
            btnLeftNav_Settings.UseVisualStyleBackColor = true;
            btnLeftNav_Settings.Click += btnLeftNav_Settings_Click;
            btnLeftNav_Settings.MouseEnter += btnLeftNav_MouseEnter;
            btnLeftNav_Settings.MouseLeave += btnLeftNav_MouseLeave;
            // 
            // btnLeftNav_Recordings
            // 
            btnLeftNav_Recordings.Cursor = Cursors.Hand;
            btnLeftNav_Recordings.FlatAppearance.BorderSize = 0;
            btnLeftNav_Recordings.FlatStyle = FlatStyle.Flat;
            btnLeftNav_Recordings.Font = new Font("Segoe UI", 22F, FontStyle.Regular, GraphicsUnit.Point);
            btnLeftNav_Recordings.ForeColor = Color.FromArgb(21, 160, 191);
            btnLeftNav_Recordings.Location = new Point(0, 116);
            btnLeftNav_Recordings.Margin = new Padding(0);
            btnLeftNav_Recordings.Name = "btnLeftNav_Recordings";
            btnLeftNav_Recordings.Padding = new Padding(10, 10, 0, 10);
            btnLeftNav_Recordings.Size = new Size(200, 70);
            btnLeftNav_Recordings.TabIndex = 0;
            btnLeftNav_Recordings.Text = "Recordings";
            btnLeftNav_Recordings.TextAlign = ContentAlignment.MiddleLeft;
            btnLeftNav_Recordings.UseVisualStyleBackColor = true;
            btnLeftNav_Recordings.Click += btnLeftNav_Recordings_Click;
            btnLeftNav_Recordings.MouseEnter += btnLeftNav_MouseEnter;
            btnLeftNav_Recordings.MouseLeave += btnLeftNav_MouseLeave;
            // 
            // btnLeftNav_Firearms
            // 
            btnLeftNav_Firearms.Cursor = Cursors.Hand;
            btnLeftNav_Firearms.FlatAppearance.BorderSize = 0;
            btnLeftNav_Firearms.FlatStyle = FlatStyle.Flat;
            btnLeftNav_Firearms.Font = new Font("Segoe UI", 22F, FontStyle.Regular, GraphicsUnit.Point);
            btnLeftNav_Firearms.ForeColor = Color.FromArgb(21, 160, 191);
            btnLeftNav_Firearms.Location = new Point(0, 186);
            btnLeftNav_Firearms.Margin = new Padding(0);
            btnLeftNav_Firearms.Name = "btnLeftNav_Firearms";
            btnLeftNav_Firearms.Padding = new Padding(10, 10, 0, 10);
            btnLeftNav_Firearms.Size = new Size(200, 70);
            btnLeftNav_Firearms.TabIndex = 1;
            btnLeftNav_Firearms.Text = "Firearms";
            btnLeftNav_Firearms.TextAlign = ContentAlignment.MiddleLeft;
            btnLeftNav_Firearms.UseVisualStyleBackColor = true;
            btnLeftNav_Firearms.Click += btnLeftNav_Firearms_Click;
            btnLeftNav_Firearms.MouseEnter += btnLeftNav_MouseEnter;
            btnLeftNav_Firearms.MouseLeave += btnLeftNav_MouseLeave;
            // 
            // btnLeftNav_Bullets
            // 
            btnLeftNav_Bullets.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnLeftNav_Bullets.Cursor = Cursors.Hand;
            btnLeftNav_Bullets.FlatAppearance.BorderSize = 0;
            btnLeftNav_Bullets.FlatStyle = FlatStyle.Flat;
            btnLeftNav_Bullets.Font = new Font("Segoe UI", 22F, FontStyle.Regular, GraphicsUnit.Point);
            btnLeftNav_Bullets.ForeColor = Color.FromArgb(21, 160, 191);
            btnLeftNav_Bullets.Location = new Point(0, 256);
            btnLeftNav_Bullets.Margin = new Padding(0);
            btnLeftNav_Bullets.Name = "btnLeftNav_Bullets";
            btnLeftNav_Bullets.Padding = new Padding(10, 10, 0, 10);
            btnLeftNav_Bullets.Size = new Size(200, 70);
            btnLeftNav_Bullets.TabIndex = 2;
            btnLeftNav_Bullets.Text = "Bullets";
            btnLeftNav_Bullets.TextAlign = ContentAlignment.MiddleLeft;
            btnLeftNav_Bullets.UseVisualStyleBackColor = true;
            btnLeftNav_Bullets.Click += btnLeftNav_Bullets_Click;
            btnLeftNav_Bullets.MouseEnter += btnLeftNav_MouseEnter;
            btnLeftNav_Bullets.MouseLeave += btnLeftNav_MouseLeave;
            // 
            // pnlLeftNav_Logo
            // 
            pnlLeftNav_Logo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlLeftNav_Logo.BackColor = Color.FromArgb(39, 42, 49);
            pnlLeftNav_Logo.BackgroundImage = Properties.Resources.BridaTia_LorroTec_HorizWhite_Stacked_1;
            pnlLeftNav_Logo.BackgroundImageLayout = ImageLayout.Zoom;
            pnlLeftNav_Logo.Location = new Point(0, 0);
            pnlLeftNav_Logo.Margin = new Padding(0);
            pnlLeftNav_Logo.MinimumSize = new Size(200, 50);
            pnlLeftNav_Logo.Name = "pnlLeftNav_Logo";
            pnlLeftNav_Logo.Size = new Size(200, 115);
            pnlLeftNav_Logo.TabIndex = 1;
            pnlLeftNav_Logo.Paint += pnlLeftNav_Logo_Paint;
            // 
            // pnlRecordings
            // 
            pnlRecordings.AutoScroll = true;
            pnlRecordings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlRecordings.Controls.Add(pnlRecording_Parent);
            pnlRecordings.Controls.Add(pnlRecordingTitleBar);
            pnlRecordings.ForeColor = Color.White;
            pnlRecordings.Location = new Point(218, 300);
            pnlRecordings.Margin = new Padding(0);
            pnlRecordings.Name = "pnlRecordings";
            pnlRecordings.Size = new Size(1712, 1215);
            pnlRecordings.TabIndex = 3;
            pnlRecordings.Visible = false;
            pnlRecordings.Resize += panel_Resize;
            // 
            // pnlRecording_Parent
            // 
            pnlRecording_Parent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlRecording_Parent.Controls.Add(pnlRecordings_Setup);
            pnlRecording_Parent.Controls.Add(apdlvRecording_View);
            pnlRecording_Parent.Controls.Add(pnlRecordings_New_Parent);
            pnlRecording_Parent.Dock = DockStyle.Fill;
            pnlRecording_Parent.Location = new Point(0, 65);
            pnlRecording_Parent.Name = "pnlRecording_Parent";
            pnlRecording_Parent.Size = new Size(1712, 1150);
            pnlRecording_Parent.TabIndex = 4;
            // 
            // pnlRecordings_Setup
            // 
            pnlRecordings_Setup.BackColor = Color.FromArgb(53, 77, 98);
            pnlRecordings_Setup.BorderColor = Color.FromArgb(128, 158, 187);
            pnlRecordings_Setup.BorderRadius = 2;
            pnlRecordings_Setup.BorderSize = 1;
            pnlRecordings_Setup.BorderStyle = BorderStyle.FixedSingle;
            pnlRecordings_Setup.Controls.Add(lblSetupSep2);
            pnlRecordings_Setup.Controls.Add(lblSetupSep1);
            pnlRecordings_Setup.Controls.Add(pnlRecordingSetupFirearmControls);
            pnlRecordings_Setup.Controls.Add(pbRecordingSetupSuccessTick);
            pnlRecordings_Setup.Controls.Add(txtRecordingSetupInstructions);
            pnlRecordings_Setup.Controls.Add(btnCloseRecordingSetupWizard);
            pnlRecordings_Setup.Controls.Add(btnNextStepRecordingSetupWizard);
            pnlRecordings_Setup.Controls.Add(lblRecordings_Setup_Sub_3);
            pnlRecordings_Setup.Controls.Add(lblRecordings_Setup_Sub_2);
            pnlRecordings_Setup.Controls.Add(lblRecordings_Setup_Sub_1);
            pnlRecordings_Setup.Controls.Add(lblRecordings_Step3);
            pnlRecordings_Setup.Controls.Add(lblRecordings_Step2);
            pnlRecordings_Setup.Controls.Add(lblRecordings_Step1);
            pnlRecordings_Setup.Location = new Point(31, 608);
            pnlRecordings_Setup.MaximumSize = new Size(700, 500);
            pnlRecordings_Setup.MinimumSize = new Size(700, 500);
            pnlRecordings_Setup.Name = "pnlRecordings_Setup";
            pnlRecordings_Setup.Size = new Size(700, 500);
            pnlRecordings_Setup.TabIndex = 15;
            // 
            // lblSetupSep2
            // 
            lblSetupSep2.BorderStyle = BorderStyle.FixedSingle;
            lblSetupSep2.ForeColor = Color.White;
            lblSetupSep2.Location = new Point(389, 76);
            lblSetupSep2.MaximumSize = new Size(0, 2);
            lblSetupSep2.MinimumSize = new Size(150, 2);
            lblSetupSep2.Name = "lblSetupSep2";
            lblSetupSep2.Size = new Size(150, 2);
            lblSetupSep2.TabIndex = 18;
            lblSetupSep2.Text = "                                     ";
            // 
            // lblSetupSep1
            // 
            lblSetupSep1.BorderStyle = BorderStyle.FixedSingle;
            lblSetupSep1.ForeColor = Color.White;
            lblSetupSep1.Location = new Point(151, 76);
            lblSetupSep1.MaximumSize = new Size(0, 2);
            lblSetupSep1.MinimumSize = new Size(150, 2);
            lblSetupSep1.Name = "lblSetupSep1";
            lblSetupSep1.Size = new Size(150, 2);
            lblSetupSep1.TabIndex = 17;
            lblSetupSep1.Text = "                                     ";
            // 
            // pnlRecordingSetupFirearmControls
            // 
            pnlRecordingSetupFirearmControls.Controls.Add(lblRecordingSetupDualChannel);
            pnlRecordingSetupFirearmControls.Controls.Add(tgRecordingSetupDualChannel);
            pnlRecordingSetupFirearmControls.Controls.Add(lblRecordingSetupBullet);
            pnlRecordingSetupFirearmControls.Controls.Add(ddlRecordingSetupBullet);
            pnlRecordingSetupFirearmControls.Controls.Add(lblRecordingSetupFirearm);
            pnlRecordingSetupFirearmControls.Controls.Add(cbRecordingSetupSkipFirearm);
            pnlRecordingSetupFirearmControls.Controls.Add(ddlRecordingSetupFirearm);
            pnlRecordingSetupFirearmControls.Controls.Add(lblRecordingSetupOr);
            pnlRecordingSetupFirearmControls.Location = new Point(31, 263);
            pnlRecordingSetupFirearmControls.Name = "pnlRecordingSetupFirearmControls";
            pnlRecordingSetupFirearmControls.Size = new Size(640, 162);
            pnlRecordingSetupFirearmControls.TabIndex = 16;
            pnlRecordingSetupFirearmControls.Visible = false;
            // 
            // lblRecordingSetupDualChannel
            // 
            lblRecordingSetupDualChannel.AutoSize = true;
            lblRecordingSetupDualChannel.Font = new Font("Segoe UI", 16F);
            lblRecordingSetupDualChannel.Location = new Point(244, 85);
            lblRecordingSetupDualChannel.Margin = new Padding(3, 25, 3, 0);
            lblRecordingSetupDualChannel.Name = "lblRecordingSetupDualChannel";
            lblRecordingSetupDualChannel.Size = new Size(140, 30);
            lblRecordingSetupDualChannel.TabIndex = 27;
            lblRecordingSetupDualChannel.Text = "Dual Channel";
            lblRecordingSetupDualChannel.Visible = false;
            // 
            // tgRecordingSetupDualChannel
            // 
            tgRecordingSetupDualChannel.AutoSize = true;
            tgRecordingSetupDualChannel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tgRecordingSetupDualChannel.BackColor = Color.FromArgb(253, 253, 253);
            tgRecordingSetupDualChannel.IsDarkTheme = false;
            tgRecordingSetupDualChannel.LeftLabelText = "Yes";
            tgRecordingSetupDualChannel.Location = new Point(249, 120);
            tgRecordingSetupDualChannel.Margin = new Padding(4, 5, 4, 5);
            tgRecordingSetupDualChannel.MinimumSize = new Size(0, 30);
            tgRecordingSetupDualChannel.Name = "tgRecordingSetupDualChannel";
            tgRecordingSetupDualChannel.RightLabelText = "No";
            tgRecordingSetupDualChannel.Size = new Size(142, 30);
            tgRecordingSetupDualChannel.TabIndex = 26;
            tgRecordingSetupDualChannel.ToggledRight = false;
            tgRecordingSetupDualChannel.Visible = false;
            // 
            // lblRecordingSetupBullet
            // 
            lblRecordingSetupBullet.AutoSize = true;
            lblRecordingSetupBullet.Font = new Font("Segoe UI", 16F);
            lblRecordingSetupBullet.Location = new Point(340, 10);
            lblRecordingSetupBullet.Margin = new Padding(3, 10, 3, 0);
            lblRecordingSetupBullet.Name = "lblRecordingSetupBullet";
            lblRecordingSetupBullet.Size = new Size(97, 30);
            lblRecordingSetupBullet.TabIndex = 14;
            lblRecordingSetupBullet.Text = "Bullets  *";
            // 
            // ddlRecordingSetupBullet
            // 
            ddlRecordingSetupBullet.DropDownStyle = ComboBoxStyle.DropDownList;
            ddlRecordingSetupBullet.FlatStyle = FlatStyle.Flat;
            ddlRecordingSetupBullet.Font = new Font("Segoe UI", 14F);
            ddlRecordingSetupBullet.FormattingEnabled = true;
            ddlRecordingSetupBullet.Location = new Point(324, 43);
            ddlRecordingSetupBullet.Name = "ddlRecordingSetupBullet";
            ddlRecordingSetupBullet.Size = new Size(293, 33);
            ddlRecordingSetupBullet.TabIndex = 15;
            ddlRecordingSetupBullet.SelectedIndexChanged += ddlRecordingSetupFirearmAndBullets_SelectedIndexChanged;
            // 
            // lblRecordingSetupFirearm
            // 
            lblRecordingSetupFirearm.AutoSize = true;
            lblRecordingSetupFirearm.Font = new Font("Segoe UI", 16F);
            lblRecordingSetupFirearm.Location = new Point(19, 10);
            lblRecordingSetupFirearm.Margin = new Padding(3, 10, 3, 0);
            lblRecordingSetupFirearm.Name = "lblRecordingSetupFirearm";
            lblRecordingSetupFirearm.Size = new Size(108, 30);
            lblRecordingSetupFirearm.TabIndex = 10;
            lblRecordingSetupFirearm.Text = "Firearm  *";
            // 
            // cbRecordingSetupSkipFirearm
            // 
            cbRecordingSetupSkipFirearm.AutoSize = true;
            cbRecordingSetupSkipFirearm.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            cbRecordingSetupSkipFirearm.Location = new Point(248, 111);
            cbRecordingSetupSkipFirearm.Name = "cbRecordingSetupSkipFirearm";
            cbRecordingSetupSkipFirearm.Size = new Size(143, 29);
            cbRecordingSetupSkipFirearm.TabIndex = 13;
            cbRecordingSetupSkipFirearm.Text = "Skip this time";
            cbRecordingSetupSkipFirearm.UseVisualStyleBackColor = true;
            cbRecordingSetupSkipFirearm.CheckedChanged += cbRecordingSetupSkipFirearm_CheckedChanged;
            // 
            // ddlRecordingSetupFirearm
            // 
            ddlRecordingSetupFirearm.DropDownStyle = ComboBoxStyle.DropDownList;
            ddlRecordingSetupFirearm.FlatStyle = FlatStyle.Flat;
            ddlRecordingSetupFirearm.Font = new Font("Segoe UI", 14F);
            ddlRecordingSetupFirearm.FormattingEnabled = true;
            ddlRecordingSetupFirearm.Location = new Point(25, 43);
            ddlRecordingSetupFirearm.Name = "ddlRecordingSetupFirearm";
            ddlRecordingSetupFirearm.Size = new Size(293, 33);
            ddlRecordingSetupFirearm.TabIndex = 11;
            ddlRecordingSetupFirearm.SelectedIndexChanged += ddlRecordingSetupFirearmAndBullets_SelectedIndexChanged;
            // 
            // lblRecordingSetupOr
            // 
            lblRecordingSetupOr.AutoSize = true;
            lblRecordingSetupOr.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblRecordingSetupOr.Location = new Point(305, 80);
            lblRecordingSetupOr.Margin = new Padding(15, 10, 15, 0);
            lblRecordingSetupOr.Name = "lblRecordingSetupOr";
            lblRecordingSetupOr.Size = new Size(33, 25);
            lblRecordingSetupOr.TabIndex = 12;
            lblRecordingSetupOr.Text = "Or";
            // 
            // pbRecordingSetupSuccessTick
            // 
            pbRecordingSetupSuccessTick.BackColor = Color.FromArgb(53, 77, 98);
            pbRecordingSetupSuccessTick.ErrorImage = null;
            pbRecordingSetupSuccessTick.Image = (Image)resources.GetObject("pbRecordingSetupSuccessTick.Image");
            pbRecordingSetupSuccessTick.InitialImage = null;
            pbRecordingSetupSuccessTick.Location = new Point(288, 284);
            pbRecordingSetupSuccessTick.Name = "pbRecordingSetupSuccessTick";
            pbRecordingSetupSuccessTick.Size = new Size(125, 120);
            pbRecordingSetupSuccessTick.SizeMode = PictureBoxSizeMode.Zoom;
            pbRecordingSetupSuccessTick.TabIndex = 14;
            pbRecordingSetupSuccessTick.TabStop = false;
            pbRecordingSetupSuccessTick.Visible = false;
            // 
            // txtRecordingSetupInstructions
            // 
            txtRecordingSetupInstructions.BackColor = Color.FromArgb(53, 77, 98);
            txtRecordingSetupInstructions.BorderStyle = BorderStyle.None;
            txtRecordingSetupInstructions.Cursor = Cursors.Default;
            txtRecordingSetupInstructions.Font = new Font("Segoe UI", 13F);
            txtRecordingSetupInstructions.ForeColor = Color.White;
            txtRecordingSetupInstructions.Location = new Point(115, 175);
            txtRecordingSetupInstructions.Multiline = true;
            txtRecordingSetupInstructions.Name = "txtRecordingSetupInstructions";
            txtRecordingSetupInstructions.ReadOnly = true;
            txtRecordingSetupInstructions.Size = new Size(470, 231);
            txtRecordingSetupInstructions.TabIndex = 9;
            txtRecordingSetupInstructions.TextAlign = HorizontalAlignment.Center;
            txtRecordingSetupInstructions.MouseClick += txtRecordingSetupInstructions_MouseClick;
            txtRecordingSetupInstructions.TextChanged += txtRecordingSetupInstructions_TextChanged;
            txtRecordingSetupInstructions.MouseDown += txtRecordingSetupInstructions_MouseDown;
            // 
            // btnCloseRecordingSetupWizard
            // 
            btnCloseRecordingSetupWizard.Cursor = Cursors.Hand;
            btnCloseRecordingSetupWizard.FlatAppearance.BorderSize = 0;
            btnCloseRecordingSetupWizard.FlatAppearance.MouseDownBackColor = Color.FromArgb(53, 77, 98);
            btnCloseRecordingSetupWizard.FlatStyle = FlatStyle.Flat;
            btnCloseRecordingSetupWizard.Font = new Font("Segoe UI", 20F);
            btnCloseRecordingSetupWizard.Location = new Point(652, 1);
            btnCloseRecordingSetupWizard.Margin = new Padding(1);
            btnCloseRecordingSetupWizard.Name = "btnCloseRecordingSetupWizard";
            btnCloseRecordingSetupWizard.Size = new Size(45, 45);
            btnCloseRecordingSetupWizard.TabIndex = 8;
            btnCloseRecordingSetupWizard.Text = "X";
            btnCloseRecordingSetupWizard.UseVisualStyleBackColor = true;
            btnCloseRecordingSetupWizard.Click += btnCloseRecordingSetupWizard_Click;
            // 
            // btnNextStepRecordingSetupWizard
            // 
            btnNextStepRecordingSetupWizard.Cursor = Cursors.Hand;
            btnNextStepRecordingSetupWizard.FlatAppearance.BorderColor = Color.FromArgb(120, 193, 113);
            btnNextStepRecordingSetupWizard.FlatAppearance.MouseDownBackColor = Color.FromArgb(137, 201, 131);
            btnNextStepRecordingSetupWizard.FlatAppearance.MouseOverBackColor = Color.FromArgb(120, 193, 113);
            btnNextStepRecordingSetupWizard.FlatStyle = FlatStyle.Flat;
            btnNextStepRecordingSetupWizard.Font = new Font("Segoe UI", 12F);
            btnNextStepRecordingSetupWizard.ForeColor = Color.White;
            btnNextStepRecordingSetupWizard.Location = new Point(230, 433);
            btnNextStepRecordingSetupWizard.Margin = new Padding(3, 15, 3, 3);
            btnNextStepRecordingSetupWizard.Name = "btnNextStepRecordingSetupWizard";
            btnNextStepRecordingSetupWizard.Size = new Size(240, 45);
            btnNextStepRecordingSetupWizard.TabIndex = 7;
            btnNextStepRecordingSetupWizard.Text = "Next";
            btnNextStepRecordingSetupWizard.UseVisualStyleBackColor = true;
            btnNextStepRecordingSetupWizard.Click += btnNextStepRecordingSetupWizard_Click;
            // 
            // lblRecordings_Setup_Sub_3
            // 
            lblRecordings_Setup_Sub_3.AutoSize = true;
            lblRecordings_Setup_Sub_3.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblRecordings_Setup_Sub_3.ForeColor = Color.FromArgb(163, 164, 168);
            lblRecordings_Setup_Sub_3.Location = new Point(517, 107);
            lblRecordings_Setup_Sub_3.Name = "lblRecordings_Setup_Sub_3";
            lblRecordings_Setup_Sub_3.Size = new Size(130, 25);
            lblRecordings_Setup_Sub_3.TabIndex = 6;
            lblRecordings_Setup_Sub_3.Text = "Select Profiles";
            // 
            // lblRecordings_Setup_Sub_2
            // 
            lblRecordings_Setup_Sub_2.AutoSize = true;
            lblRecordings_Setup_Sub_2.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblRecordings_Setup_Sub_2.ForeColor = Color.FromArgb(163, 164, 168);
            lblRecordings_Setup_Sub_2.Location = new Point(307, 107);
            lblRecordings_Setup_Sub_2.Name = "lblRecordings_Setup_Sub_2";
            lblRecordings_Setup_Sub_2.Size = new Size(82, 25);
            lblRecordings_Setup_Sub_2.TabIndex = 5;
            lblRecordings_Setup_Sub_2.Text = "Connect";
            // 
            // lblRecordings_Setup_Sub_1
            // 
            lblRecordings_Setup_Sub_1.AutoSize = true;
            lblRecordings_Setup_Sub_1.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            lblRecordings_Setup_Sub_1.ForeColor = Color.White;
            lblRecordings_Setup_Sub_1.Location = new Point(50, 107);
            lblRecordings_Setup_Sub_1.Name = "lblRecordings_Setup_Sub_1";
            lblRecordings_Setup_Sub_1.Size = new Size(138, 25);
            lblRecordings_Setup_Sub_1.TabIndex = 4;
            lblRecordings_Setup_Sub_1.Text = "Plug in Device";
            // 
            // lblRecordings_Step3
            // 
            lblRecordings_Step3.AutoSize = true;
            lblRecordings_Step3.Font = new Font("Segoe UI", 36F, FontStyle.Regular, GraphicsUnit.Point);
            lblRecordings_Step3.ForeColor = Color.FromArgb(163, 164, 168);
            lblRecordings_Step3.Location = new Point(556, 42);
            lblRecordings_Step3.Name = "lblRecordings_Step3";
            lblRecordings_Step3.Size = new Size(54, 65);
            lblRecordings_Step3.TabIndex = 3;
            lblRecordings_Step3.Text = "3";
            // 
            // lblRecordings_Step2
            // 
            lblRecordings_Step2.AutoSize = true;
            lblRecordings_Step2.Font = new Font("Segoe UI", 36F, FontStyle.Regular, GraphicsUnit.Point);
            lblRecordings_Step2.ForeColor = Color.FromArgb(163, 164, 168);
            lblRecordings_Step2.Location = new Point(323, 42);
            lblRecordings_Step2.Name = "lblRecordings_Step2";
            lblRecordings_Step2.Size = new Size(54, 65);
            lblRecordings_Step2.TabIndex = 2;
            lblRecordings_Step2.Text = "2";
            // 
            // lblRecordings_Step1
            // 
            lblRecordings_Step1.AutoSize = true;
            lblRecordings_Step1.Font = new Font("Segoe UI", 36F, FontStyle.Regular, GraphicsUnit.Point);
            lblRecordings_Step1.ForeColor = Color.FromArgb(103, 185, 96);
            lblRecordings_Step1.Location = new Point(89, 42);
            lblRecordings_Step1.Name = "lblRecordings_Step1";
            lblRecordings_Step1.Size = new Size(54, 65);
            lblRecordings_Step1.TabIndex = 1;
            lblRecordings_Step1.Text = "1";
            // 
            // apdlvRecording_View
            // 
            apdlvRecording_View.AutoSize = true;
            apdlvRecording_View.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            apdlvRecording_View.EntityType = Common.Enums.EntityType.Recording;
            apdlvRecording_View.HeaderColor = Color.White;
            apdlvRecording_View.Location = new Point(14, 21);
            apdlvRecording_View.Margin = new Padding(0);
            apdlvRecording_View.Name = "apdlvRecording_View";
            apdlvRecording_View.Size = new Size(670, 521);
            apdlvRecording_View.SubHeaderColor = Color.FromArgb(188, 189, 192);
            apdlvRecording_View.TabIndex = 5;
            // 
            // pnlRecordings_New_Parent
            // 
            pnlRecordings_New_Parent.AutoSize = true;
            pnlRecordings_New_Parent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlRecordings_New_Parent.Controls.Add(pnlRecordings_New_Left);
            pnlRecordings_New_Parent.Controls.Add(pnlRecordings_New);
            pnlRecordings_New_Parent.Location = new Point(706, 21);
            pnlRecordings_New_Parent.Name = "pnlRecordings_New_Parent";
            pnlRecordings_New_Parent.Size = new Size(979, 521);
            pnlRecordings_New_Parent.TabIndex = 4;
            pnlRecordings_New_Parent.Visible = false;
            // 
            // pnlRecordings_New_Left
            // 
            pnlRecordings_New_Left.AutoSize = true;
            pnlRecordings_New_Left.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlRecordings_New_Left.BackColor = Color.FromArgb(41, 44, 53);
            pnlRecordings_New_Left.Controls.Add(btnExportAsCSV);
            pnlRecordings_New_Left.Controls.Add(cbExportAsCSV);
            pnlRecordings_New_Left.Controls.Add(lblRecordingId);
            pnlRecordings_New_Left.Controls.Add(lblRecordingResultsHeader);
            pnlRecordings_New_Left.Controls.Add(lvRecordingResults);
            pnlRecordings_New_Left.Controls.Add(btnSaveRecording);
            pnlRecordings_New_Left.Controls.Add(btnDiscardBackRecording);
            pnlRecordings_New_Left.Dock = DockStyle.Left;
            pnlRecordings_New_Left.Location = new Point(0, 0);
            pnlRecordings_New_Left.Name = "pnlRecordings_New_Left";
            pnlRecordings_New_Left.Size = new Size(205, 521);
            pnlRecordings_New_Left.TabIndex = 14;
            pnlRecordings_New_Left.Visible = false;
            // 
            // btnExportAsCSV
            // 
            btnExportAsCSV.BackColor = Color.FromArgb(41, 44, 53);
            btnExportAsCSV.Cursor = Cursors.Hand;
            btnExportAsCSV.Dock = DockStyle.Bottom;
            btnExportAsCSV.FlatAppearance.BorderColor = Color.FromArgb(120, 193, 113);
            btnExportAsCSV.FlatAppearance.MouseDownBackColor = Color.FromArgb(137, 201, 131);
            btnExportAsCSV.FlatAppearance.MouseOverBackColor = Color.FromArgb(120, 193, 113);
            btnExportAsCSV.FlatStyle = FlatStyle.Flat;
            btnExportAsCSV.Font = new Font("Segoe UI", 12F);
            btnExportAsCSV.ForeColor = Color.White;
            btnExportAsCSV.Location = new Point(0, 351);
            btnExportAsCSV.Margin = new Padding(3, 15, 3, 3);
            btnExportAsCSV.MaximumSize = new Size(0, 45);
            btnExportAsCSV.MinimumSize = new Size(0, 45);
            btnExportAsCSV.Name = "btnExportAsCSV";
            btnExportAsCSV.Size = new Size(205, 45);
            btnExportAsCSV.TabIndex = 4;
            btnExportAsCSV.Text = "Export graph as CSV and Image";
            btnExportAsCSV.UseVisualStyleBackColor = false;
            btnExportAsCSV.Visible = false;
            btnExportAsCSV.Click += btnExportAsCSV_Click;
            // 
            // cbExportAsCSV
            // 
            cbExportAsCSV.AutoSize = true;
            cbExportAsCSV.Dock = DockStyle.Bottom;
            cbExportAsCSV.Font = new Font("Segoe UI", 12F);
            cbExportAsCSV.Location = new Point(0, 396);
            cbExportAsCSV.Name = "cbExportAsCSV";
            cbExportAsCSV.Padding = new Padding(10, 0, 0, 10);
            cbExportAsCSV.Size = new Size(205, 35);
            cbExportAsCSV.TabIndex = 3;
            cbExportAsCSV.Text = "Also export graph as CSV and Image";
            cbExportAsCSV.UseVisualStyleBackColor = true;
            // 
            // lblRecordingId
            // 
            lblRecordingId.AutoSize = true;
            lblRecordingId.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblRecordingId.Location = new Point(162, 24);
            lblRecordingId.Margin = new Padding(3, 15, 3, 0);
            lblRecordingId.Name = "lblRecordingId";
            lblRecordingId.Size = new Size(25, 21);
            lblRecordingId.TabIndex = 10;
            lblRecordingId.Text = "-1";
            lblRecordingId.Visible = false;
            // 
            // lblRecordingResultsHeader
            // 
            lblRecordingResultsHeader.AutoSize = true;
            lblRecordingResultsHeader.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Point);
            lblRecordingResultsHeader.ForeColor = Color.Gainsboro;
            lblRecordingResultsHeader.Location = new Point(56, 15);
            lblRecordingResultsHeader.Margin = new Padding(10, 15, 0, 0);
            lblRecordingResultsHeader.Name = "lblRecordingResultsHeader";
            lblRecordingResultsHeader.Size = new Size(88, 32);
            lblRecordingResultsHeader.TabIndex = 1;
            lblRecordingResultsHeader.Text = "Results";
            // 
            // lvRecordingResults
            // 
            lvRecordingResults.Alignment = ListViewAlignment.Left;
            lvRecordingResults.AutoArrange = false;
            lvRecordingResults.BackColor = Color.FromArgb(41, 44, 53);
            lvRecordingResults.BorderStyle = BorderStyle.None;
            lvRecordingResults.Font = new Font("Segoe UI", 11F);
            lvRecordingResults.ForeColor = Color.White;
            lvRecordingResults.FullRowSelect = true;
            lvRecordingResults.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvRecordingResults.HideSelection = false;
            lvRecordingResults.Location = new Point(5, 62);
            lvRecordingResults.Margin = new Padding(5, 15, 5, 0);
            lvRecordingResults.Name = "lvRecordingResults";
            lvRecordingResults.OwnerDraw = true;
            lvRecordingResults.Size = new Size(195, 289);
            lvRecordingResults.TabIndex = 0;
            lvRecordingResults.UseCompatibleStateImageBehavior = false;
            lvRecordingResults.View = View.Details;
            lvRecordingResults.ColumnWidthChanging += lvRecordingResults_ColumnWidthChanging;
            lvRecordingResults.DrawColumnHeader += lvRecordingResults_DrawColumnHeader;
            lvRecordingResults.DrawItem += lvRecordingResults_DrawItem;
            // 
            // btnSaveRecording
            // 
            btnSaveRecording.Cursor = Cursors.Hand;
            btnSaveRecording.Dock = DockStyle.Bottom;
            btnSaveRecording.FlatAppearance.BorderColor = Color.FromArgb(120, 193, 113);
            btnSaveRecording.FlatAppearance.MouseDownBackColor = Color.FromArgb(137, 201, 131);
            btnSaveRecording.FlatAppearance.MouseOverBackColor = Color.FromArgb(120, 193, 113);
            btnSaveRecording.FlatStyle = FlatStyle.Flat;
            btnSaveRecording.Font = new Font("Segoe UI", 12F);
            btnSaveRecording.ForeColor = Color.White;
            btnSaveRecording.Location = new Point(0, 431);
            btnSaveRecording.Margin = new Padding(3, 15, 3, 3);
            btnSaveRecording.MaximumSize = new Size(0, 45);
            btnSaveRecording.MinimumSize = new Size(0, 45);
            btnSaveRecording.Name = "btnSaveRecording";
            btnSaveRecording.Size = new Size(205, 45);
            btnSaveRecording.TabIndex = 2;
            btnSaveRecording.Text = "Save Recording";
            btnSaveRecording.UseVisualStyleBackColor = true;
            btnSaveRecording.Click += btnSaveRecording_Click;
            // 
            // btnDiscardBackRecording
            // 
            btnDiscardBackRecording.BackColor = Color.FromArgb(235, 235, 235);
            btnDiscardBackRecording.Dock = DockStyle.Bottom;
            btnDiscardBackRecording.FlatAppearance.BorderSize = 0;
            btnDiscardBackRecording.FlatStyle = FlatStyle.Flat;
            btnDiscardBackRecording.Font = new Font("Segoe UI", 14F);
            btnDiscardBackRecording.ForeColor = Color.Black;
            btnDiscardBackRecording.Location = new Point(0, 476);
            btnDiscardBackRecording.Name = "btnDiscardBackRecording";
            btnDiscardBackRecording.Size = new Size(205, 45);
            btnDiscardBackRecording.TabIndex = 1;
            btnDiscardBackRecording.Text = "Discard";
            btnDiscardBackRecording.UseVisualStyleBackColor = false;
            btnDiscardBackRecording.Click += btnDiscardBackRecording_Click;
            // 
            // pnlRecordings_New
            // 
            pnlRecordings_New.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlRecordings_New.Controls.Add(zgSerialDataGraph);
            pnlRecordings_New.Location = new Point(208, 3);
            pnlRecordings_New.Name = "pnlRecordings_New";
            pnlRecordings_New.Size = new Size(768, 515);
            pnlRecordings_New.TabIndex = 13;
            pnlRecordings_New.Visible = false;
            // 
            // zgSerialDataGraph
            // 
            zgSerialDataGraph.AutoSize = true;
            zgSerialDataGraph.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            zgSerialDataGraph.BackColor = Color.Black;
            zgSerialDataGraph.Dock = DockStyle.Fill;
            zgSerialDataGraph.ForeColor = Color.White;
            zgSerialDataGraph.IsEnableHPan = false;
            zgSerialDataGraph.IsEnableHZoom = false;
            zgSerialDataGraph.IsEnableSelection = true;
            zgSerialDataGraph.IsEnableVPan = false;
            zgSerialDataGraph.IsEnableVZoom = false;
            zgSerialDataGraph.IsEnableWheelZoom = false;
            zgSerialDataGraph.IsShowContextMenu = false;
            zgSerialDataGraph.IsShowCopyMessage = false;
            zgSerialDataGraph.IsShowPointValues = true;
            zgSerialDataGraph.Location = new Point(0, 0);
            zgSerialDataGraph.Margin = new Padding(4, 5, 4, 5);
            zgSerialDataGraph.Name = "zgSerialDataGraph";
            zgSerialDataGraph.ScrollGrace = 0D;
            zgSerialDataGraph.ScrollMaxX = 0D;
            zgSerialDataGraph.ScrollMaxY = 0D;
            zgSerialDataGraph.ScrollMaxY2 = 0D;
            zgSerialDataGraph.ScrollMinX = 0D;
            zgSerialDataGraph.ScrollMinY = 0D;
            zgSerialDataGraph.ScrollMinY2 = 0D;
            zgSerialDataGraph.Size = new Size(768, 515);
            zgSerialDataGraph.TabIndex = 5;
            zgSerialDataGraph.UseExtendedPrintDialog = true;
            zgSerialDataGraph.ZoomButtons = MouseButtons.Middle;
            // 
            // pnlRecordingTitleBar
            // 
            pnlRecordingTitleBar.AutoSize = true;
            pnlRecordingTitleBar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlRecordingTitleBar.BackColor = Color.FromArgb(55, 60, 72);
            pnlRecordingTitleBar.Controls.Add(pnlDeviceChannelZeroStatus);
            pnlRecordingTitleBar.Controls.Add(pnlNewRecordingMiddleActions);
            pnlRecordingTitleBar.Controls.Add(lblMain_RecordingsAction);
            pnlRecordingTitleBar.Controls.Add(lblMain_RecordingsSeparator);
            pnlRecordingTitleBar.Controls.Add(lblMain_Recordings);
            pnlRecordingTitleBar.Dock = DockStyle.Top;
            pnlRecordingTitleBar.Location = new Point(0, 0);
            pnlRecordingTitleBar.Margin = new Padding(0);
            pnlRecordingTitleBar.MinimumSize = new Size(0, 65);
            pnlRecordingTitleBar.Name = "pnlRecordingTitleBar";
            pnlRecordingTitleBar.Size = new Size(1712, 65);
            pnlRecordingTitleBar.TabIndex = 1;
            // 
            // pnlDeviceChannelZeroStatus
            // 
            pnlDeviceChannelZeroStatus.Controls.Add(pnlChBStatusColor);
            pnlDeviceChannelZeroStatus.Controls.Add(pnlChAStatusColor);
            pnlDeviceChannelZeroStatus.Controls.Add(lblChBStatus);
            pnlDeviceChannelZeroStatus.Controls.Add(pnlSeparator3);
            pnlDeviceChannelZeroStatus.Controls.Add(lblChAStatus);
            pnlDeviceChannelZeroStatus.Controls.Add(pnlSeparator2);
            pnlDeviceChannelZeroStatus.Controls.Add(lblDeviceZeroStatus);
            pnlDeviceChannelZeroStatus.Controls.Add(pnlSeparator1);
            pnlDeviceChannelZeroStatus.Location = new Point(232, 0);
            pnlDeviceChannelZeroStatus.Margin = new Padding(0);
            pnlDeviceChannelZeroStatus.Name = "pnlDeviceChannelZeroStatus";
            pnlDeviceChannelZeroStatus.Size = new Size(335, 65);
            pnlDeviceChannelZeroStatus.TabIndex = 24;
            pnlDeviceChannelZeroStatus.Visible = false;
            // 
            // pnlChBStatusColor
            // 
            pnlChBStatusColor.BackColor = Color.Silver;
            pnlChBStatusColor.Location = new Point(190, 35);
            pnlChBStatusColor.Name = "pnlChBStatusColor";
            pnlChBStatusColor.Size = new Size(20, 20);
            pnlChBStatusColor.TabIndex = 29;
            // 
            // pnlChAStatusColor
            // 
            pnlChAStatusColor.BackColor = Color.Silver;
            pnlChAStatusColor.Location = new Point(126, 35);
            pnlChAStatusColor.Name = "pnlChAStatusColor";
            pnlChAStatusColor.Size = new Size(20, 20);
            pnlChAStatusColor.TabIndex = 28;
            // 
            // lblChBStatus
            // 
            lblChBStatus.AutoSize = true;
            lblChBStatus.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
            lblChBStatus.Location = new Point(222, 35);
            lblChBStatus.Margin = new Padding(3, 8, 3, 0);
            lblChBStatus.Name = "lblChBStatus";
            lblChBStatus.Size = new Size(71, 19);
            lblChBStatus.TabIndex = 27;
            lblChBStatus.Text = "Channel B";
            // 
            // pnlSeparator3
            // 
            pnlSeparator3.BackColor = Color.FromArgb(115, 115, 115);
            pnlSeparator3.Location = new Point(167, 32);
            pnlSeparator3.Margin = new Padding(18, 6, 18, 6);
            pnlSeparator3.Name = "pnlSeparator3";
            pnlSeparator3.Size = new Size(2, 26);
            pnlSeparator3.TabIndex = 26;
            // 
            // lblChAStatus
            // 
            lblChAStatus.AutoSize = true;
            lblChAStatus.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
            lblChAStatus.Location = new Point(41, 35);
            lblChAStatus.Margin = new Padding(3, 8, 3, 0);
            lblChAStatus.Name = "lblChAStatus";
            lblChAStatus.Size = new Size(72, 19);
            lblChAStatus.TabIndex = 26;
            lblChAStatus.Text = "Channel A";
            // 
            // pnlSeparator2
            // 
            pnlSeparator2.BackColor = Color.FromArgb(115, 115, 115);
            pnlSeparator2.Location = new Point(315, 6);
            pnlSeparator2.Margin = new Padding(18, 6, 18, 6);
            pnlSeparator2.Name = "pnlSeparator2";
            pnlSeparator2.Size = new Size(2, 53);
            pnlSeparator2.TabIndex = 25;
            // 
            // lblDeviceZeroStatus
            // 
            lblDeviceZeroStatus.AutoSize = true;
            lblDeviceZeroStatus.Font = new Font("Segoe UI", 10F, FontStyle.Underline, GraphicsUnit.Point);
            lblDeviceZeroStatus.Location = new Point(113, 8);
            lblDeviceZeroStatus.Margin = new Padding(3, 8, 3, 0);
            lblDeviceZeroStatus.Name = "lblDeviceZeroStatus";
            lblDeviceZeroStatus.Size = new Size(108, 19);
            lblDeviceZeroStatus.TabIndex = 0;
            lblDeviceZeroStatus.Text = "Last Zero Status";
            // 
            // pnlSeparator1
            // 
            pnlSeparator1.BackColor = Color.FromArgb(115, 115, 115);
            pnlSeparator1.Location = new Point(18, 6);
            pnlSeparator1.Margin = new Padding(18, 6, 18, 6);
            pnlSeparator1.Name = "pnlSeparator1";
            pnlSeparator1.Size = new Size(2, 53);
            pnlSeparator1.TabIndex = 23;
            // 
            // pnlNewRecordingMiddleActions
            // 
            pnlNewRecordingMiddleActions.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlNewRecordingMiddleActions.Controls.Add(lblSamplesForEachCurve);
            pnlNewRecordingMiddleActions.Controls.Add(lblSampleDeltaT);
            pnlNewRecordingMiddleActions.Controls.Add(lblLineThickness);
            pnlNewRecordingMiddleActions.Controls.Add(nudLineThickness);
            pnlNewRecordingMiddleActions.Controls.Add(lblSamplesPerCurve);
            pnlNewRecordingMiddleActions.Controls.Add(lblDeltaT);
            pnlNewRecordingMiddleActions.Controls.Add(btnFinishRecording);
            pnlNewRecordingMiddleActions.Dock = DockStyle.Right;
            pnlNewRecordingMiddleActions.Location = new Point(1222, 0);
            pnlNewRecordingMiddleActions.Margin = new Padding(0);
            pnlNewRecordingMiddleActions.MaximumSize = new Size(0, 65);
            pnlNewRecordingMiddleActions.MinimumSize = new Size(100, 65);
            pnlNewRecordingMiddleActions.Name = "pnlNewRecordingMiddleActions";
            pnlNewRecordingMiddleActions.Size = new Size(490, 65);
            pnlNewRecordingMiddleActions.TabIndex = 6;
            pnlNewRecordingMiddleActions.Visible = false;
            pnlNewRecordingMiddleActions.Resize += panel_Resize;
            // 
            // lblSamplesForEachCurve
            // 
            lblSamplesForEachCurve.AutoSize = true;
            lblSamplesForEachCurve.Font = new Font("Segoe UI", 9F);
            lblSamplesForEachCurve.ForeColor = Color.FromArgb(188, 189, 192);
            lblSamplesForEachCurve.Location = new Point(201, 37);
            lblSamplesForEachCurve.Name = "lblSamplesForEachCurve";
            lblSamplesForEachCurve.Size = new Size(90, 15);
            lblSamplesForEachCurve.TabIndex = 25;
            lblSamplesForEachCurve.Text = "samples / curve";
            // 
            // lblSampleDeltaT
            // 
            lblSampleDeltaT.AutoSize = true;
            lblSampleDeltaT.Font = new Font("Segoe UI", 9F);
            lblSampleDeltaT.ForeColor = Color.FromArgb(188, 189, 192);
            lblSampleDeltaT.Location = new Point(302, 37);
            lblSampleDeltaT.Name = "lblSampleDeltaT";
            lblSampleDeltaT.Size = new Size(81, 15);
            lblSampleDeltaT.TabIndex = 24;
            lblSampleDeltaT.Text = "sample delta t";
            // 
            // lblLineThickness
            // 
            lblLineThickness.AutoSize = true;
            lblLineThickness.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblLineThickness.Location = new Point(383, 12);
            lblLineThickness.Name = "lblLineThickness";
            lblLineThickness.Size = new Size(87, 15);
            lblLineThickness.TabIndex = 21;
            lblLineThickness.Text = "Line Thickness:";
            // 
            // nudLineThickness
            // 
            nudLineThickness.BorderStyle = BorderStyle.None;
            nudLineThickness.Font = new Font("Segoe UI", 10F);
            nudLineThickness.Location = new Point(386, 34);
            nudLineThickness.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            nudLineThickness.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudLineThickness.Name = "nudLineThickness";
            nudLineThickness.Size = new Size(95, 21);
            nudLineThickness.TabIndex = 20;
            nudLineThickness.TextAlign = HorizontalAlignment.Center;
            nudLineThickness.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblSamplesPerCurve
            // 
            lblSamplesPerCurve.AutoSize = true;
            lblSamplesPerCurve.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblSamplesPerCurve.Location = new Point(201, 12);
            lblSamplesPerCurve.Name = "lblSamplesPerCurve";
            lblSamplesPerCurve.Size = new Size(93, 15);
            lblSamplesPerCurve.TabIndex = 17;
            lblSamplesPerCurve.Text = "Samples /Curve:";
            // 
            // lblDeltaT
            // 
            lblDeltaT.AutoSize = true;
            lblDeltaT.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblDeltaT.Location = new Point(302, 12);
            lblDeltaT.Name = "lblDeltaT";
            lblDeltaT.Size = new Size(63, 15);
            lblDeltaT.TabIndex = 15;
            lblDeltaT.Text = "Delta T (s):";
            // 
            // btnFinishRecording
            // 
            btnFinishRecording.Cursor = Cursors.Hand;
            btnFinishRecording.FlatAppearance.BorderColor = Color.FromArgb(120, 193, 113);
            btnFinishRecording.FlatAppearance.MouseDownBackColor = Color.FromArgb(137, 201, 131);
            btnFinishRecording.FlatAppearance.MouseOverBackColor = Color.FromArgb(120, 193, 113);
            btnFinishRecording.FlatStyle = FlatStyle.Flat;
            btnFinishRecording.Font = new Font("Segoe UI", 12F);
            btnFinishRecording.ForeColor = Color.White;
            btnFinishRecording.Location = new Point(3, 10);
            btnFinishRecording.Margin = new Padding(3, 15, 3, 3);
            btnFinishRecording.Name = "btnFinishRecording";
            btnFinishRecording.Size = new Size(192, 45);
            btnFinishRecording.TabIndex = 6;
            btnFinishRecording.Text = "Finish && View Results";
            btnFinishRecording.UseVisualStyleBackColor = true;
            btnFinishRecording.Visible = false;
            btnFinishRecording.Click += btnFinishRecording_Click;
            // 
            // lblMain_RecordingsAction
            // 
            lblMain_RecordingsAction.AutoSize = true;
            lblMain_RecordingsAction.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point);
            lblMain_RecordingsAction.ForeColor = Color.FromArgb(92, 184, 92);
            lblMain_RecordingsAction.Location = new Point(177, 17);
            lblMain_RecordingsAction.Margin = new Padding(0);
            lblMain_RecordingsAction.Name = "lblMain_RecordingsAction";
            lblMain_RecordingsAction.Size = new Size(57, 30);
            lblMain_RecordingsAction.TabIndex = 5;
            lblMain_RecordingsAction.Text = "New";
            lblMain_RecordingsAction.Visible = false;
            // 
            // lblMain_RecordingsSeparator
            // 
            lblMain_RecordingsSeparator.AutoSize = true;
            lblMain_RecordingsSeparator.Font = new Font("Segoe UI", 16F, FontStyle.Bold, GraphicsUnit.Point);
            lblMain_RecordingsSeparator.ForeColor = Color.FromArgb(188, 189, 192);
            lblMain_RecordingsSeparator.Location = new Point(148, 17);
            lblMain_RecordingsSeparator.Margin = new Padding(0);
            lblMain_RecordingsSeparator.Name = "lblMain_RecordingsSeparator";
            lblMain_RecordingsSeparator.Size = new Size(29, 30);
            lblMain_RecordingsSeparator.TabIndex = 4;
            lblMain_RecordingsSeparator.Text = ">";
            lblMain_RecordingsSeparator.Visible = false;
            // 
            // lblMain_Recordings
            // 
            lblMain_Recordings.AutoSize = true;
            lblMain_Recordings.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point);
            lblMain_Recordings.ForeColor = Color.FromArgb(92, 184, 92);
            lblMain_Recordings.Location = new Point(25, 17);
            lblMain_Recordings.Name = "lblMain_Recordings";
            lblMain_Recordings.Size = new Size(120, 30);
            lblMain_Recordings.TabIndex = 0;
            lblMain_Recordings.Text = "Recordings";
            // 
            // pnlBullets
            // 
            pnlBullets.AutoScroll = true;
            pnlBullets.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlBullets.Controls.Add(pnlBullets_AddUpdate_Parent);
            pnlBullets.Controls.Add(pnlBulletsTitleBar);
            pnlBullets.ForeColor = Color.White;
            pnlBullets.Location = new Point(218, 4000);
            pnlBullets.Margin = new Padding(0);
            pnlBullets.Name = "pnlBullets";
            pnlBullets.Size = new Size(1313, 875);
            pnlBullets.TabIndex = 16;
            pnlBullets.Visible = false;
            pnlBullets.Resize += panel_Resize;
            // 
            // pnlBullets_AddUpdate_Parent
            // 
            pnlBullets_AddUpdate_Parent.AutoScroll = true;
            pnlBullets_AddUpdate_Parent.AutoSize = true;
            pnlBullets_AddUpdate_Parent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlBullets_AddUpdate_Parent.Controls.Add(apdlvBullets_View);
            pnlBullets_AddUpdate_Parent.Controls.Add(pnlBullets_AddUpdate);
            pnlBullets_AddUpdate_Parent.Dock = DockStyle.Fill;
            pnlBullets_AddUpdate_Parent.Location = new Point(0, 65);
            pnlBullets_AddUpdate_Parent.Margin = new Padding(0);
            pnlBullets_AddUpdate_Parent.Name = "pnlBullets_AddUpdate_Parent";
            pnlBullets_AddUpdate_Parent.Size = new Size(1313, 810);
            pnlBullets_AddUpdate_Parent.TabIndex = 2;
            // 
            // apdlvBullets_View
            // 
            apdlvBullets_View.AutoSize = true;
            apdlvBullets_View.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            apdlvBullets_View.EntityType = Common.Enums.EntityType.Bullets;
            apdlvBullets_View.HeaderColor = Color.White;
            apdlvBullets_View.Location = new Point(29, 22);
            apdlvBullets_View.Margin = new Padding(0);
            apdlvBullets_View.Name = "apdlvBullets_View";
            apdlvBullets_View.Size = new Size(670, 521);
            apdlvBullets_View.SubHeaderColor = Color.FromArgb(188, 189, 192);
            apdlvBullets_View.TabIndex = 8;
            // 
            // pnlBullets_AddUpdate
            // 
            pnlBullets_AddUpdate.AutoSize = true;
            pnlBullets_AddUpdate.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlBullets_AddUpdate.Controls.Add(nudBullet_AddUpdate_BulletDiameter);
            pnlBullets_AddUpdate.Controls.Add(lblBullet_AddUpdate_BulletDiameter);
            pnlBullets_AddUpdate.Controls.Add(nudBullet_AddUpdate_CartridgeWallThickness);
            pnlBullets_AddUpdate.Controls.Add(lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial);
            pnlBullets_AddUpdate.Controls.Add(txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial);
            pnlBullets_AddUpdate.Controls.Add(lblBullet_AddUpdate_CartridgeWallThickness);
            pnlBullets_AddUpdate.Controls.Add(ddlBullet_AddUpdate_CartridgeMaterial);
            pnlBullets_AddUpdate.Controls.Add(lblBullet_AddUpdate_CartridgeMaterial);
            pnlBullets_AddUpdate.Controls.Add(ddlBullet_AddUpdate_VelocityMeasurement);
            pnlBullets_AddUpdate.Controls.Add(nudBullet_AddUpdate_Velocity);
            pnlBullets_AddUpdate.Controls.Add(lblBullet_AddUpdate_Velocity);
            pnlBullets_AddUpdate.Controls.Add(ddlBullet_AddUpdate_WeightType);
            pnlBullets_AddUpdate.Controls.Add(nudBullet_AddUpdate_Weight);
            pnlBullets_AddUpdate.Controls.Add(ddlBullet_AddUpdate_Type);
            pnlBullets_AddUpdate.Controls.Add(lblBulletId);
            pnlBullets_AddUpdate.Controls.Add(btnCancelAddBullet);
            pnlBullets_AddUpdate.Controls.Add(btnAddBullet);
            pnlBullets_AddUpdate.Controls.Add(lblAddBulletHdr);
            pnlBullets_AddUpdate.Controls.Add(lblBullet_AddUpdate_Weight);
            pnlBullets_AddUpdate.Controls.Add(lblBullet_AddUpdate_Type);
            pnlBullets_AddUpdate.Controls.Add(lblBullet_AddUpdate_Brand);
            pnlBullets_AddUpdate.Controls.Add(txtBullet_AddUpdate_Brand);
            pnlBullets_AddUpdate.Controls.Add(lblBullet_AddUpdate_Size);
            pnlBullets_AddUpdate.Controls.Add(txtBullet_AddUpdate_Size);
            pnlBullets_AddUpdate.Location = new Point(727, 48);
            pnlBullets_AddUpdate.Margin = new Padding(0);
            pnlBullets_AddUpdate.Name = "pnlBullets_AddUpdate";
            pnlBullets_AddUpdate.Size = new Size(564, 748);
            pnlBullets_AddUpdate.TabIndex = 7;
            pnlBullets_AddUpdate.Visible = false;
            // 
            // nudBullet_AddUpdate_BulletDiameter
            // 
            nudBullet_AddUpdate_BulletDiameter.BorderStyle = BorderStyle.FixedSingle;
            nudBullet_AddUpdate_BulletDiameter.DecimalPlaces = 2;
            nudBullet_AddUpdate_BulletDiameter.Font = new Font("Segoe UI", 14.5F);
            nudBullet_AddUpdate_BulletDiameter.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudBullet_AddUpdate_BulletDiameter.Location = new Point(10, 512);
            nudBullet_AddUpdate_BulletDiameter.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudBullet_AddUpdate_BulletDiameter.Name = "nudBullet_AddUpdate_BulletDiameter";
            nudBullet_AddUpdate_BulletDiameter.Size = new Size(246, 33);
            nudBullet_AddUpdate_BulletDiameter.TabIndex = 22;
            nudBullet_AddUpdate_BulletDiameter.TextAlign = HorizontalAlignment.Center;
            nudBullet_AddUpdate_BulletDiameter.ThousandsSeparator = true;
            // 
            // lblBullet_AddUpdate_BulletDiameter
            // 
            lblBullet_AddUpdate_BulletDiameter.AutoSize = true;
            lblBullet_AddUpdate_BulletDiameter.Font = new Font("Segoe UI", 16F);
            lblBullet_AddUpdate_BulletDiameter.Location = new Point(5, 479);
            lblBullet_AddUpdate_BulletDiameter.Margin = new Padding(3, 15, 3, 0);
            lblBullet_AddUpdate_BulletDiameter.Name = "lblBullet_AddUpdate_BulletDiameter";
            lblBullet_AddUpdate_BulletDiameter.Size = new Size(199, 30);
            lblBullet_AddUpdate_BulletDiameter.TabIndex = 21;
            lblBullet_AddUpdate_BulletDiameter.Text = "Bullet Diameter (in)";
            // 
            // nudBullet_AddUpdate_CartridgeWallThickness
            // 
            nudBullet_AddUpdate_CartridgeWallThickness.BorderStyle = BorderStyle.FixedSingle;
            nudBullet_AddUpdate_CartridgeWallThickness.DecimalPlaces = 2;
            nudBullet_AddUpdate_CartridgeWallThickness.Font = new Font("Segoe UI", 14.5F);
            nudBullet_AddUpdate_CartridgeWallThickness.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudBullet_AddUpdate_CartridgeWallThickness.Location = new Point(280, 428);
            nudBullet_AddUpdate_CartridgeWallThickness.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudBullet_AddUpdate_CartridgeWallThickness.Name = "nudBullet_AddUpdate_CartridgeWallThickness";
            nudBullet_AddUpdate_CartridgeWallThickness.Size = new Size(280, 33);
            nudBullet_AddUpdate_CartridgeWallThickness.TabIndex = 20;
            nudBullet_AddUpdate_CartridgeWallThickness.TextAlign = HorizontalAlignment.Center;
            nudBullet_AddUpdate_CartridgeWallThickness.ThousandsSeparator = true;
            // 
            // lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial
            // 
            lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.AutoSize = true;
            lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Font = new Font("Segoe UI", 16F);
            lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Location = new Point(5, 563);
            lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Margin = new Padding(3, 15, 3, 0);
            lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Name = "lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial";
            lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Size = new Size(416, 30);
            lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.TabIndex = 19;
            lblBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Text = "Elastic Modulus of Cartridge Material (psi)";
            // 
            // txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial
            // 
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.BorderStyle = BorderStyle.FixedSingle;
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Enabled = false;
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.ForeColor = Color.Gray;
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Location = new Point(10, 596);
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.MaximumSize = new Size(625, 35);
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.MinimumSize = new Size(0, 35);
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Name = "txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial";
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.PlaceHolderText = null;
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.ReadOnly = true;
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Size = new Size(550, 35);
            txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.TabIndex = 18;
            // 
            // lblBullet_AddUpdate_CartridgeWallThickness
            // 
            lblBullet_AddUpdate_CartridgeWallThickness.AutoSize = true;
            lblBullet_AddUpdate_CartridgeWallThickness.Font = new Font("Segoe UI", 16F);
            lblBullet_AddUpdate_CartridgeWallThickness.Location = new Point(275, 395);
            lblBullet_AddUpdate_CartridgeWallThickness.Margin = new Padding(3, 15, 3, 0);
            lblBullet_AddUpdate_CartridgeWallThickness.Name = "lblBullet_AddUpdate_CartridgeWallThickness";
            lblBullet_AddUpdate_CartridgeWallThickness.Size = new Size(286, 30);
            lblBullet_AddUpdate_CartridgeWallThickness.TabIndex = 17;
            lblBullet_AddUpdate_CartridgeWallThickness.Text = "Cartridge Wall Thickness (in)";
            // 
            // ddlBullet_AddUpdate_CartridgeMaterial
            // 
            ddlBullet_AddUpdate_CartridgeMaterial.DropDownStyle = ComboBoxStyle.DropDownList;
            ddlBullet_AddUpdate_CartridgeMaterial.FlatStyle = FlatStyle.Flat;
            ddlBullet_AddUpdate_CartridgeMaterial.Font = new Font("Segoe UI", 14F);
            ddlBullet_AddUpdate_CartridgeMaterial.FormattingEnabled = true;
            ddlBullet_AddUpdate_CartridgeMaterial.ItemHeight = 25;
            ddlBullet_AddUpdate_CartridgeMaterial.Items.AddRange(new object[] { "Aluminum", "Brass", "Steel" });
            ddlBullet_AddUpdate_CartridgeMaterial.Location = new Point(10, 428);
            ddlBullet_AddUpdate_CartridgeMaterial.MaxDropDownItems = 15;
            ddlBullet_AddUpdate_CartridgeMaterial.MaximumSize = new Size(625, 0);
            ddlBullet_AddUpdate_CartridgeMaterial.Name = "ddlBullet_AddUpdate_CartridgeMaterial";
            ddlBullet_AddUpdate_CartridgeMaterial.Size = new Size(246, 33);
            ddlBullet_AddUpdate_CartridgeMaterial.TabIndex = 14;
            ddlBullet_AddUpdate_CartridgeMaterial.SelectedIndexChanged += ddlBullet_AddUpdate_CartridgeMaterial_SelectedIndexChanged;
            // 
            // lblBullet_AddUpdate_CartridgeMaterial
            // 
            lblBullet_AddUpdate_CartridgeMaterial.AutoSize = true;
            lblBullet_AddUpdate_CartridgeMaterial.Font = new Font("Segoe UI", 16F);
            lblBullet_AddUpdate_CartridgeMaterial.Location = new Point(5, 395);
            lblBullet_AddUpdate_CartridgeMaterial.Margin = new Padding(3, 15, 3, 0);
            lblBullet_AddUpdate_CartridgeMaterial.Name = "lblBullet_AddUpdate_CartridgeMaterial";
            lblBullet_AddUpdate_CartridgeMaterial.Size = new Size(210, 30);
            lblBullet_AddUpdate_CartridgeMaterial.TabIndex = 15;
            lblBullet_AddUpdate_CartridgeMaterial.Text = "Cartridge Material  *";
            // 
            // ddlBullet_AddUpdate_VelocityMeasurement
            // 
            ddlBullet_AddUpdate_VelocityMeasurement.DropDownStyle = ComboBoxStyle.DropDownList;
            ddlBullet_AddUpdate_VelocityMeasurement.FlatStyle = FlatStyle.Flat;
            ddlBullet_AddUpdate_VelocityMeasurement.Font = new Font("Segoe UI", 14F);
            ddlBullet_AddUpdate_VelocityMeasurement.FormattingEnabled = true;
            ddlBullet_AddUpdate_VelocityMeasurement.Items.AddRange(new object[] { "FPS - ft/s (feet per second)", "MPS - m/s (meters per second)" });
            ddlBullet_AddUpdate_VelocityMeasurement.Location = new Point(337, 344);
            ddlBullet_AddUpdate_VelocityMeasurement.MaximumSize = new Size(625, 0);
            ddlBullet_AddUpdate_VelocityMeasurement.Name = "ddlBullet_AddUpdate_VelocityMeasurement";
            ddlBullet_AddUpdate_VelocityMeasurement.Size = new Size(223, 33);
            ddlBullet_AddUpdate_VelocityMeasurement.TabIndex = 6;
            // 
            // nudBullet_AddUpdate_Velocity
            // 
            nudBullet_AddUpdate_Velocity.BorderStyle = BorderStyle.FixedSingle;
            nudBullet_AddUpdate_Velocity.Font = new Font("Segoe UI", 14.5F);
            nudBullet_AddUpdate_Velocity.Location = new Point(234, 344);
            nudBullet_AddUpdate_Velocity.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudBullet_AddUpdate_Velocity.Name = "nudBullet_AddUpdate_Velocity";
            nudBullet_AddUpdate_Velocity.Size = new Size(97, 33);
            nudBullet_AddUpdate_Velocity.TabIndex = 5;
            nudBullet_AddUpdate_Velocity.TextAlign = HorizontalAlignment.Center;
            nudBullet_AddUpdate_Velocity.ThousandsSeparator = true;
            // 
            // lblBullet_AddUpdate_Velocity
            // 
            lblBullet_AddUpdate_Velocity.AutoSize = true;
            lblBullet_AddUpdate_Velocity.Font = new Font("Segoe UI", 16F);
            lblBullet_AddUpdate_Velocity.Location = new Point(229, 311);
            lblBullet_AddUpdate_Velocity.Margin = new Padding(3, 15, 3, 0);
            lblBullet_AddUpdate_Velocity.Name = "lblBullet_AddUpdate_Velocity";
            lblBullet_AddUpdate_Velocity.Size = new Size(89, 30);
            lblBullet_AddUpdate_Velocity.TabIndex = 13;
            lblBullet_AddUpdate_Velocity.Text = "Velocity";
            // 
            // ddlBullet_AddUpdate_WeightType
            // 
            ddlBullet_AddUpdate_WeightType.DropDownStyle = ComboBoxStyle.DropDownList;
            ddlBullet_AddUpdate_WeightType.FlatStyle = FlatStyle.Flat;
            ddlBullet_AddUpdate_WeightType.Font = new Font("Segoe UI", 14F);
            ddlBullet_AddUpdate_WeightType.FormattingEnabled = true;
            ddlBullet_AddUpdate_WeightType.ItemHeight = 25;
            ddlBullet_AddUpdate_WeightType.Items.AddRange(new object[] { "Grain", "Ounce" });
            ddlBullet_AddUpdate_WeightType.Location = new Point(113, 344);
            ddlBullet_AddUpdate_WeightType.MaximumSize = new Size(625, 0);
            ddlBullet_AddUpdate_WeightType.Name = "ddlBullet_AddUpdate_WeightType";
            ddlBullet_AddUpdate_WeightType.Size = new Size(99, 33);
            ddlBullet_AddUpdate_WeightType.TabIndex = 4;
            // 
            // nudBullet_AddUpdate_Weight
            // 
            nudBullet_AddUpdate_Weight.BorderStyle = BorderStyle.FixedSingle;
            nudBullet_AddUpdate_Weight.DecimalPlaces = 2;
            nudBullet_AddUpdate_Weight.Font = new Font("Segoe UI", 14.5F);
            nudBullet_AddUpdate_Weight.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudBullet_AddUpdate_Weight.Location = new Point(10, 344);
            nudBullet_AddUpdate_Weight.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            nudBullet_AddUpdate_Weight.Name = "nudBullet_AddUpdate_Weight";
            nudBullet_AddUpdate_Weight.Size = new Size(97, 33);
            nudBullet_AddUpdate_Weight.TabIndex = 3;
            nudBullet_AddUpdate_Weight.TextAlign = HorizontalAlignment.Center;
            nudBullet_AddUpdate_Weight.ThousandsSeparator = true;
            // 
            // ddlBullet_AddUpdate_Type
            // 
            ddlBullet_AddUpdate_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            ddlBullet_AddUpdate_Type.FlatStyle = FlatStyle.Flat;
            ddlBullet_AddUpdate_Type.Font = new Font("Segoe UI", 14F);
            ddlBullet_AddUpdate_Type.FormattingEnabled = true;
            ddlBullet_AddUpdate_Type.ItemHeight = 25;
            ddlBullet_AddUpdate_Type.Items.AddRange(new object[] { "Armor Piercing (AP)", "Birdshot", "Boat Tail (BT)", "Boat Tail Hollow Point (BTHP)", "Buckshot", "Full Metal Jacket (FMJ)", "Jacketed Hollow Point (JHP)", "Lead Round Nose (LRN)", "Other", "Semi-Jacketed (SJ)", "Semi-Jacketed Hollow Point (SJHP)", "Semi Wad Cutter (SWC)", "Slug", "Soft Point (SP)", "Special (RCBD)", "Wad Cutter (WC)" });
            ddlBullet_AddUpdate_Type.Location = new Point(10, 265);
            ddlBullet_AddUpdate_Type.MaxDropDownItems = 15;
            ddlBullet_AddUpdate_Type.MaximumSize = new Size(625, 0);
            ddlBullet_AddUpdate_Type.Name = "ddlBullet_AddUpdate_Type";
            ddlBullet_AddUpdate_Type.Size = new Size(550, 33);
            ddlBullet_AddUpdate_Type.TabIndex = 2;
            // 
            // lblBulletId
            // 
            lblBulletId.AutoSize = true;
            lblBulletId.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblBulletId.Location = new Point(247, 13);
            lblBulletId.Margin = new Padding(3, 15, 3, 0);
            lblBulletId.Name = "lblBulletId";
            lblBulletId.Size = new Size(25, 21);
            lblBulletId.TabIndex = 9;
            lblBulletId.Text = "-1";
            lblBulletId.Visible = false;
            // 
            // btnCancelAddBullet
            // 
            btnCancelAddBullet.Cursor = Cursors.Hand;
            btnCancelAddBullet.FlatAppearance.BorderColor = Color.FromArgb(209, 59, 57);
            btnCancelAddBullet.FlatAppearance.MouseDownBackColor = Color.FromArgb(216, 92, 90);
            btnCancelAddBullet.FlatAppearance.MouseOverBackColor = Color.FromArgb(209, 59, 57);
            btnCancelAddBullet.FlatStyle = FlatStyle.Flat;
            btnCancelAddBullet.Font = new Font("Segoe UI", 12F);
            btnCancelAddBullet.ForeColor = Color.White;
            btnCancelAddBullet.Location = new Point(10, 700);
            btnCancelAddBullet.Name = "btnCancelAddBullet";
            btnCancelAddBullet.Size = new Size(550, 45);
            btnCancelAddBullet.TabIndex = 8;
            btnCancelAddBullet.Text = "Cancel";
            btnCancelAddBullet.UseVisualStyleBackColor = true;
            btnCancelAddBullet.Click += btnCancelAddBullet_Click;
            // 
            // btnAddBullet
            // 
            btnAddBullet.Cursor = Cursors.Hand;
            btnAddBullet.FlatAppearance.BorderColor = Color.FromArgb(120, 193, 113);
            btnAddBullet.FlatAppearance.MouseDownBackColor = Color.FromArgb(137, 201, 131);
            btnAddBullet.FlatAppearance.MouseOverBackColor = Color.FromArgb(120, 193, 113);
            btnAddBullet.FlatStyle = FlatStyle.Flat;
            btnAddBullet.Font = new Font("Segoe UI", 12F);
            btnAddBullet.ForeColor = Color.White;
            btnAddBullet.Location = new Point(10, 649);
            btnAddBullet.Margin = new Padding(3, 15, 3, 3);
            btnAddBullet.Name = "btnAddBullet";
            btnAddBullet.Size = new Size(550, 45);
            btnAddBullet.TabIndex = 7;
            btnAddBullet.Text = "Add Bullet";
            btnAddBullet.UseVisualStyleBackColor = true;
            btnAddBullet.Click += btnAddBullet_Click;
            // 
            // lblAddBulletHdr
            // 
            lblAddBulletHdr.AutoSize = true;
            lblAddBulletHdr.Font = new Font("Segoe UI", 24F);
            lblAddBulletHdr.Location = new Point(2, 0);
            lblAddBulletHdr.Margin = new Padding(3, 3, 3, 0);
            lblAddBulletHdr.Name = "lblAddBulletHdr";
            lblAddBulletHdr.Size = new Size(241, 45);
            lblAddBulletHdr.TabIndex = 7;
            lblAddBulletHdr.Text = "Add New Bullet";
            // 
            // lblBullet_AddUpdate_Weight
            // 
            lblBullet_AddUpdate_Weight.AutoSize = true;
            lblBullet_AddUpdate_Weight.Font = new Font("Segoe UI", 16F);
            lblBullet_AddUpdate_Weight.Location = new Point(5, 311);
            lblBullet_AddUpdate_Weight.Margin = new Padding(3, 15, 3, 0);
            lblBullet_AddUpdate_Weight.Name = "lblBullet_AddUpdate_Weight";
            lblBullet_AddUpdate_Weight.Size = new Size(103, 30);
            lblBullet_AddUpdate_Weight.TabIndex = 6;
            lblBullet_AddUpdate_Weight.Text = "Weight  *";
            // 
            // lblBullet_AddUpdate_Type
            // 
            lblBullet_AddUpdate_Type.AutoSize = true;
            lblBullet_AddUpdate_Type.Font = new Font("Segoe UI", 16F);
            lblBullet_AddUpdate_Type.Location = new Point(5, 232);
            lblBullet_AddUpdate_Type.Margin = new Padding(3, 15, 3, 0);
            lblBullet_AddUpdate_Type.Name = "lblBullet_AddUpdate_Type";
            lblBullet_AddUpdate_Type.Size = new Size(60, 30);
            lblBullet_AddUpdate_Type.TabIndex = 5;
            lblBullet_AddUpdate_Type.Text = "Type";
            // 
            // lblBullet_AddUpdate_Brand
            // 
            lblBullet_AddUpdate_Brand.AutoSize = true;
            lblBullet_AddUpdate_Brand.Font = new Font("Segoe UI", 16F);
            lblBullet_AddUpdate_Brand.Location = new Point(5, 146);
            lblBullet_AddUpdate_Brand.Margin = new Padding(3, 15, 3, 0);
            lblBullet_AddUpdate_Brand.Name = "lblBullet_AddUpdate_Brand";
            lblBullet_AddUpdate_Brand.Size = new Size(91, 30);
            lblBullet_AddUpdate_Brand.TabIndex = 3;
            lblBullet_AddUpdate_Brand.Text = "Brand  *";
            // 
            // txtBullet_AddUpdate_Brand
            // 
            txtBullet_AddUpdate_Brand.BorderStyle = BorderStyle.FixedSingle;
            txtBullet_AddUpdate_Brand.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtBullet_AddUpdate_Brand.ForeColor = Color.Gray;
            txtBullet_AddUpdate_Brand.Location = new Point(10, 179);
            txtBullet_AddUpdate_Brand.MaximumSize = new Size(625, 35);
            txtBullet_AddUpdate_Brand.MinimumSize = new Size(0, 35);
            txtBullet_AddUpdate_Brand.Name = "txtBullet_AddUpdate_Brand";
            txtBullet_AddUpdate_Brand.PlaceHolderText = null;
            txtBullet_AddUpdate_Brand.Size = new Size(550, 35);
            txtBullet_AddUpdate_Brand.TabIndex = 1;
            // 
            // lblBullet_AddUpdate_Size
            // 
            lblBullet_AddUpdate_Size.AutoSize = true;
            lblBullet_AddUpdate_Size.Font = new Font("Segoe UI", 16F);
            lblBullet_AddUpdate_Size.Location = new Point(5, 60);
            lblBullet_AddUpdate_Size.Margin = new Padding(3, 15, 3, 0);
            lblBullet_AddUpdate_Size.Name = "lblBullet_AddUpdate_Size";
            lblBullet_AddUpdate_Size.Size = new Size(174, 30);
            lblBullet_AddUpdate_Size.TabIndex = 1;
            lblBullet_AddUpdate_Size.Text = "Caliber/Gauge  *";
            // 
            // txtBullet_AddUpdate_Size
            // 
            txtBullet_AddUpdate_Size.BorderStyle = BorderStyle.FixedSingle;
            txtBullet_AddUpdate_Size.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtBullet_AddUpdate_Size.ForeColor = Color.Gray;
            txtBullet_AddUpdate_Size.Location = new Point(10, 93);
            txtBullet_AddUpdate_Size.MaximumSize = new Size(625, 35);
            txtBullet_AddUpdate_Size.MinimumSize = new Size(0, 35);
            txtBullet_AddUpdate_Size.Name = "txtBullet_AddUpdate_Size";
            txtBullet_AddUpdate_Size.PlaceHolderText = "20 guage, .308, etc";
            txtBullet_AddUpdate_Size.Size = new Size(550, 35);
            txtBullet_AddUpdate_Size.TabIndex = 0;
            txtBullet_AddUpdate_Size.Text = ".308, 20 gauge, etc";
            // 
            // pnlBulletsTitleBar
            // 
            pnlBulletsTitleBar.AutoSize = true;
            pnlBulletsTitleBar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlBulletsTitleBar.BackColor = Color.FromArgb(55, 60, 72);
            pnlBulletsTitleBar.Controls.Add(lblMain_BulletsAction);
            pnlBulletsTitleBar.Controls.Add(lblMain_BulletsSeparator);
            pnlBulletsTitleBar.Controls.Add(lblMain_Bullets);
            pnlBulletsTitleBar.Dock = DockStyle.Top;
            pnlBulletsTitleBar.Location = new Point(0, 0);
            pnlBulletsTitleBar.Margin = new Padding(0);
            pnlBulletsTitleBar.MinimumSize = new Size(0, 65);
            pnlBulletsTitleBar.Name = "pnlBulletsTitleBar";
            pnlBulletsTitleBar.Size = new Size(1313, 65);
            pnlBulletsTitleBar.TabIndex = 1;
            // 
            // lblMain_BulletsAction
            // 
            lblMain_BulletsAction.AutoSize = true;
            lblMain_BulletsAction.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point);
            lblMain_BulletsAction.ForeColor = Color.FromArgb(92, 184, 92);
            lblMain_BulletsAction.Location = new Point(135, 17);
            lblMain_BulletsAction.Margin = new Padding(0);
            lblMain_BulletsAction.Name = "lblMain_BulletsAction";
            lblMain_BulletsAction.Size = new Size(53, 30);
            lblMain_BulletsAction.TabIndex = 4;
            lblMain_BulletsAction.Text = "Add";
            lblMain_BulletsAction.Visible = false;
            // 
            // lblMain_BulletsSeparator
            // 
            lblMain_BulletsSeparator.AutoSize = true;
            lblMain_BulletsSeparator.Font = new Font("Segoe UI", 16F, FontStyle.Bold, GraphicsUnit.Point);
            lblMain_BulletsSeparator.ForeColor = Color.FromArgb(188, 189, 192);
            lblMain_BulletsSeparator.Location = new Point(106, 17);
            lblMain_BulletsSeparator.Margin = new Padding(0);
            lblMain_BulletsSeparator.Name = "lblMain_BulletsSeparator";
            lblMain_BulletsSeparator.Size = new Size(29, 30);
            lblMain_BulletsSeparator.TabIndex = 3;
            lblMain_BulletsSeparator.Text = ">";
            lblMain_BulletsSeparator.Visible = false;
            // 
            // lblMain_Bullets
            // 
            lblMain_Bullets.AutoSize = true;
            lblMain_Bullets.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point);
            lblMain_Bullets.ForeColor = Color.FromArgb(92, 184, 92);
            lblMain_Bullets.Location = new Point(25, 17);
            lblMain_Bullets.Name = "lblMain_Bullets";
            lblMain_Bullets.Size = new Size(76, 30);
            lblMain_Bullets.TabIndex = 0;
            lblMain_Bullets.Text = "Bullets";
            // 
            // pnlFirearms
            // 
            pnlFirearms.AutoScroll = true;
            pnlFirearms.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlFirearms.Controls.Add(pnlFirearms_AddUpdate_Parent);
            pnlFirearms.Controls.Add(pnlFirearmTitleBar);
            pnlFirearms.ForeColor = Color.White;
            pnlFirearms.Location = new Point(218, 1800);
            pnlFirearms.Margin = new Padding(0);
            pnlFirearms.Name = "pnlFirearms";
            pnlFirearms.Size = new Size(1327, 1317);
            pnlFirearms.TabIndex = 4;
            pnlFirearms.Visible = false;
            pnlFirearms.Resize += panel_Resize;
            // 
            // pnlFirearms_AddUpdate_Parent
            // 
            pnlFirearms_AddUpdate_Parent.AutoScroll = true;
            pnlFirearms_AddUpdate_Parent.AutoSize = true;
            pnlFirearms_AddUpdate_Parent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlFirearms_AddUpdate_Parent.Controls.Add(apdlvFirearm_View);
            pnlFirearms_AddUpdate_Parent.Controls.Add(pnlFirearms_AddUpdate);
            pnlFirearms_AddUpdate_Parent.Dock = DockStyle.Fill;
            pnlFirearms_AddUpdate_Parent.Location = new Point(0, 65);
            pnlFirearms_AddUpdate_Parent.Name = "pnlFirearms_AddUpdate_Parent";
            pnlFirearms_AddUpdate_Parent.Size = new Size(1327, 1252);
            pnlFirearms_AddUpdate_Parent.TabIndex = 7;
            // 
            // apdlvFirearm_View
            // 
            apdlvFirearm_View.AutoSize = true;
            apdlvFirearm_View.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            apdlvFirearm_View.EntityType = Common.Enums.EntityType.Firearm;
            apdlvFirearm_View.HeaderColor = Color.White;
            apdlvFirearm_View.Location = new Point(30, 29);
            apdlvFirearm_View.Margin = new Padding(0);
            apdlvFirearm_View.Name = "apdlvFirearm_View";
            apdlvFirearm_View.Size = new Size(670, 521);
            apdlvFirearm_View.SubHeaderColor = Color.FromArgb(188, 189, 192);
            apdlvFirearm_View.TabIndex = 7;
            // 
            // pnlFirearms_AddUpdate
            // 
            pnlFirearms_AddUpdate.AutoSize = true;
            pnlFirearms_AddUpdate.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlFirearms_AddUpdate.Controls.Add(gbFirearms_AddUpdate_Channel2BarrelDiameters);
            pnlFirearms_AddUpdate.Controls.Add(gbFirearms_AddUpdate_Channel1BarrelDiameters);
            pnlFirearms_AddUpdate.Controls.Add(gbFirearms_AddUpdate_CorrectionFactor);
            pnlFirearms_AddUpdate.Controls.Add(nudFirearms_AddUpdate_BarrelElasticModulus);
            pnlFirearms_AddUpdate.Controls.Add(lblFirearms_AddUpdate_BarrelElasticModulus);
            pnlFirearms_AddUpdate.Controls.Add(nudFirearms_AddUpdate_GageFactor);
            pnlFirearms_AddUpdate.Controls.Add(lblFirearms_AddUpdate_GageFactor);
            pnlFirearms_AddUpdate.Controls.Add(lblFirearmId);
            pnlFirearms_AddUpdate.Controls.Add(btnCancelAddFirearm);
            pnlFirearms_AddUpdate.Controls.Add(btnAddFirearm);
            pnlFirearms_AddUpdate.Controls.Add(lblAddFirearmHdr);
            pnlFirearms_AddUpdate.Controls.Add(lblBtnAddFirearmAttachment);
            pnlFirearms_AddUpdate.Controls.Add(txtFirearms_AddUpdate_Attachment);
            pnlFirearms_AddUpdate.Controls.Add(lblBtnRemoveSelectedFirearmAttachments);
            pnlFirearms_AddUpdate.Controls.Add(lstvFirearms_AddUpdate_Attachments);
            pnlFirearms_AddUpdate.Controls.Add(lblFirearms_AddUpdate_Attachments);
            pnlFirearms_AddUpdate.Controls.Add(lblFirearms_AddUpdate_Model);
            pnlFirearms_AddUpdate.Controls.Add(txtFirearms_AddUpdate_Model);
            pnlFirearms_AddUpdate.Controls.Add(lblFirearms_AddUpdate_Manufacturer);
            pnlFirearms_AddUpdate.Controls.Add(txtFirearms_AddUpdate_Manufacturer);
            pnlFirearms_AddUpdate.Controls.Add(lblFirearms_AddUpdate_NickName);
            pnlFirearms_AddUpdate.Controls.Add(txtFirearmes_AddUpdate_Nickname);
            pnlFirearms_AddUpdate.Location = new Point(731, 29);
            pnlFirearms_AddUpdate.Margin = new Padding(0);
            pnlFirearms_AddUpdate.Name = "pnlFirearms_AddUpdate";
            pnlFirearms_AddUpdate.Size = new Size(563, 1190);
            pnlFirearms_AddUpdate.TabIndex = 6;
            pnlFirearms_AddUpdate.Visible = false;
            // 
            // gbFirearms_AddUpdate_Channel2BarrelDiameters
            // 
            gbFirearms_AddUpdate_Channel2BarrelDiameters.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbFirearms_AddUpdate_Channel2BarrelDiameters.Controls.Add(lblFirearms_AddUpdate_Channel2BarrelOuterDiameter);
            gbFirearms_AddUpdate_Channel2BarrelDiameters.Controls.Add(lblFirearms_AddUpdate_Channel2BarrelInnerDiameter);
            gbFirearms_AddUpdate_Channel2BarrelDiameters.Controls.Add(nudFirearms_AddUpdate_Channel2BarrelInnerDiameter);
            gbFirearms_AddUpdate_Channel2BarrelDiameters.Controls.Add(nudFirearms_AddUpdate_Channel2BarrelOuterDiameter);
            gbFirearms_AddUpdate_Channel2BarrelDiameters.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            gbFirearms_AddUpdate_Channel2BarrelDiameters.ForeColor = Color.White;
            gbFirearms_AddUpdate_Channel2BarrelDiameters.Location = new Point(10, 652);
            gbFirearms_AddUpdate_Channel2BarrelDiameters.Margin = new Padding(3, 15, 3, 3);
            gbFirearms_AddUpdate_Channel2BarrelDiameters.Name = "gbFirearms_AddUpdate_Channel2BarrelDiameters";
            gbFirearms_AddUpdate_Channel2BarrelDiameters.Padding = new Padding(3, 3, 3, 12);
            gbFirearms_AddUpdate_Channel2BarrelDiameters.Size = new Size(550, 124);
            gbFirearms_AddUpdate_Channel2BarrelDiameters.TabIndex = 31;
            gbFirearms_AddUpdate_Channel2BarrelDiameters.TabStop = false;
            gbFirearms_AddUpdate_Channel2BarrelDiameters.Text = "Channel-B Barrel Diameters (closest to muzzle)";
            // 
            // lblFirearms_AddUpdate_Channel2BarrelOuterDiameter
            // 
            lblFirearms_AddUpdate_Channel2BarrelOuterDiameter.AutoSize = true;
            lblFirearms_AddUpdate_Channel2BarrelOuterDiameter.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_Channel2BarrelOuterDiameter.Location = new Point(280, 38);
            lblFirearms_AddUpdate_Channel2BarrelOuterDiameter.Margin = new Padding(3, 8, 3, 0);
            lblFirearms_AddUpdate_Channel2BarrelOuterDiameter.Name = "lblFirearms_AddUpdate_Channel2BarrelOuterDiameter";
            lblFirearms_AddUpdate_Channel2BarrelOuterDiameter.Size = new Size(201, 30);
            lblFirearms_AddUpdate_Channel2BarrelOuterDiameter.TabIndex = 23;
            lblFirearms_AddUpdate_Channel2BarrelOuterDiameter.Text = "Outer Diameter (in)";
            // 
            // lblFirearms_AddUpdate_Channel2BarrelInnerDiameter
            // 
            lblFirearms_AddUpdate_Channel2BarrelInnerDiameter.AutoSize = true;
            lblFirearms_AddUpdate_Channel2BarrelInnerDiameter.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_Channel2BarrelInnerDiameter.Location = new Point(10, 36);
            lblFirearms_AddUpdate_Channel2BarrelInnerDiameter.Margin = new Padding(3, 8, 3, 0);
            lblFirearms_AddUpdate_Channel2BarrelInnerDiameter.Name = "lblFirearms_AddUpdate_Channel2BarrelInnerDiameter";
            lblFirearms_AddUpdate_Channel2BarrelInnerDiameter.Size = new Size(195, 30);
            lblFirearms_AddUpdate_Channel2BarrelInnerDiameter.TabIndex = 21;
            lblFirearms_AddUpdate_Channel2BarrelInnerDiameter.Text = "Inner Diameter (in)";
            // 
            // nudFirearms_AddUpdate_Channel2BarrelInnerDiameter
            // 
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.BorderStyle = BorderStyle.FixedSingle;
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.DecimalPlaces = 6;
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Font = new Font("Segoe UI", 14.5F);
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Location = new Point(15, 79);
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Name = "nudFirearms_AddUpdate_Channel2BarrelInnerDiameter";
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Size = new Size(250, 33);
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.TabIndex = 6;
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.TextAlign = HorizontalAlignment.Center;
            nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.ThousandsSeparator = true;
            // 
            // nudFirearms_AddUpdate_Channel2BarrelOuterDiameter
            // 
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.BorderStyle = BorderStyle.FixedSingle;
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.DecimalPlaces = 6;
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Font = new Font("Segoe UI", 14.5F);
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Location = new Point(285, 79);
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Name = "nudFirearms_AddUpdate_Channel2BarrelOuterDiameter";
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Size = new Size(250, 33);
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.TabIndex = 7;
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.TextAlign = HorizontalAlignment.Center;
            nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.ThousandsSeparator = true;
            // 
            // gbFirearms_AddUpdate_Channel1BarrelDiameters
            // 
            gbFirearms_AddUpdate_Channel1BarrelDiameters.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbFirearms_AddUpdate_Channel1BarrelDiameters.Controls.Add(lblFirearms_AddUpdate_Channel1BarrelOuterDiameter);
            gbFirearms_AddUpdate_Channel1BarrelDiameters.Controls.Add(lblFirearms_AddUpdate_Channel1BarrelInnerDiameter);
            gbFirearms_AddUpdate_Channel1BarrelDiameters.Controls.Add(nudFirearms_AddUpdate_Channel1BarrelInnerDiameter);
            gbFirearms_AddUpdate_Channel1BarrelDiameters.Controls.Add(nudFirearms_AddUpdate_Channel1BarrelOuterDiameter);
            gbFirearms_AddUpdate_Channel1BarrelDiameters.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            gbFirearms_AddUpdate_Channel1BarrelDiameters.ForeColor = Color.White;
            gbFirearms_AddUpdate_Channel1BarrelDiameters.Location = new Point(10, 510);
            gbFirearms_AddUpdate_Channel1BarrelDiameters.Margin = new Padding(3, 15, 3, 3);
            gbFirearms_AddUpdate_Channel1BarrelDiameters.Name = "gbFirearms_AddUpdate_Channel1BarrelDiameters";
            gbFirearms_AddUpdate_Channel1BarrelDiameters.Padding = new Padding(3, 3, 3, 12);
            gbFirearms_AddUpdate_Channel1BarrelDiameters.Size = new Size(550, 124);
            gbFirearms_AddUpdate_Channel1BarrelDiameters.TabIndex = 30;
            gbFirearms_AddUpdate_Channel1BarrelDiameters.TabStop = false;
            gbFirearms_AddUpdate_Channel1BarrelDiameters.Text = "Channel-A Barrel Diameters (closest to chamber)";
            // 
            // lblFirearms_AddUpdate_Channel1BarrelOuterDiameter
            // 
            lblFirearms_AddUpdate_Channel1BarrelOuterDiameter.AutoSize = true;
            lblFirearms_AddUpdate_Channel1BarrelOuterDiameter.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_Channel1BarrelOuterDiameter.Location = new Point(280, 38);
            lblFirearms_AddUpdate_Channel1BarrelOuterDiameter.Margin = new Padding(3, 8, 3, 0);
            lblFirearms_AddUpdate_Channel1BarrelOuterDiameter.Name = "lblFirearms_AddUpdate_Channel1BarrelOuterDiameter";
            lblFirearms_AddUpdate_Channel1BarrelOuterDiameter.Size = new Size(201, 30);
            lblFirearms_AddUpdate_Channel1BarrelOuterDiameter.TabIndex = 23;
            lblFirearms_AddUpdate_Channel1BarrelOuterDiameter.Text = "Outer Diameter (in)";
            // 
            // lblFirearms_AddUpdate_Channel1BarrelInnerDiameter
            // 
            lblFirearms_AddUpdate_Channel1BarrelInnerDiameter.AutoSize = true;
            lblFirearms_AddUpdate_Channel1BarrelInnerDiameter.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_Channel1BarrelInnerDiameter.Location = new Point(10, 36);
            lblFirearms_AddUpdate_Channel1BarrelInnerDiameter.Margin = new Padding(3, 8, 3, 0);
            lblFirearms_AddUpdate_Channel1BarrelInnerDiameter.Name = "lblFirearms_AddUpdate_Channel1BarrelInnerDiameter";
            lblFirearms_AddUpdate_Channel1BarrelInnerDiameter.Size = new Size(195, 30);
            lblFirearms_AddUpdate_Channel1BarrelInnerDiameter.TabIndex = 21;
            lblFirearms_AddUpdate_Channel1BarrelInnerDiameter.Text = "Inner Diameter (in)";
            // 
            // nudFirearms_AddUpdate_Channel1BarrelInnerDiameter
            // 
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.BorderStyle = BorderStyle.FixedSingle;
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.DecimalPlaces = 6;
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Font = new Font("Segoe UI", 14.5F);
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Location = new Point(15, 79);
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Name = "nudFirearms_AddUpdate_Channel1BarrelInnerDiameter";
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Size = new Size(250, 33);
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.TabIndex = 6;
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.TextAlign = HorizontalAlignment.Center;
            nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.ThousandsSeparator = true;
            // 
            // nudFirearms_AddUpdate_Channel1BarrelOuterDiameter
            // 
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.BorderStyle = BorderStyle.FixedSingle;
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.DecimalPlaces = 6;
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Font = new Font("Segoe UI", 14.5F);
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Location = new Point(285, 79);
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Name = "nudFirearms_AddUpdate_Channel1BarrelOuterDiameter";
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Size = new Size(250, 33);
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.TabIndex = 7;
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.TextAlign = HorizontalAlignment.Center;
            nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.ThousandsSeparator = true;
            // 
            // gbFirearms_AddUpdate_CorrectionFactor
            // 
            gbFirearms_AddUpdate_CorrectionFactor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbFirearms_AddUpdate_CorrectionFactor.Controls.Add(lblFirearms_ToolTip_UncorrectedObservedPeakPressure);
            gbFirearms_AddUpdate_CorrectionFactor.Controls.Add(lblFirearms_ToolTip_TrustedRoundPeakPressure);
            gbFirearms_AddUpdate_CorrectionFactor.Controls.Add(nudFirearms_AddUpdate_TrustedRoundPeakPressure);
            gbFirearms_AddUpdate_CorrectionFactor.Controls.Add(lblFirearms_AddUpdate_TrustedRoundPeakPressure);
            gbFirearms_AddUpdate_CorrectionFactor.Controls.Add(nudFirearms_AddUpdate_UncorrectedObservedPeakPressure);
            gbFirearms_AddUpdate_CorrectionFactor.Controls.Add(lblFirearms_AddUpdate_UncorrectedObservedPeakPressure);
            gbFirearms_AddUpdate_CorrectionFactor.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            gbFirearms_AddUpdate_CorrectionFactor.ForeColor = Color.White;
            gbFirearms_AddUpdate_CorrectionFactor.Location = new Point(10, 878);
            gbFirearms_AddUpdate_CorrectionFactor.Margin = new Padding(3, 15, 3, 3);
            gbFirearms_AddUpdate_CorrectionFactor.Name = "gbFirearms_AddUpdate_CorrectionFactor";
            gbFirearms_AddUpdate_CorrectionFactor.Padding = new Padding(3, 3, 3, 12);
            gbFirearms_AddUpdate_CorrectionFactor.Size = new Size(550, 195);
            gbFirearms_AddUpdate_CorrectionFactor.TabIndex = 29;
            gbFirearms_AddUpdate_CorrectionFactor.TabStop = false;
            gbFirearms_AddUpdate_CorrectionFactor.Text = "Correction Factor";
            // 
            // lblFirearms_ToolTip_UncorrectedObservedPeakPressure
            // 
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.AutoSize = true;
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.BackColor = Color.FromArgb(39, 42, 49);
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.Cursor = Cursors.Help;
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.Font = new Font("Segoe UI", 14F);
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.ForeColor = Color.White;
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.Location = new Point(434, 122);
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.Margin = new Padding(5, 0, 0, 0);
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.Name = "lblFirearms_ToolTip_UncorrectedObservedPeakPressure";
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.Size = new Size(21, 25);
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.TabIndex = 33;
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.Tag = "themeExempt";
            lblFirearms_ToolTip_UncorrectedObservedPeakPressure.Text = "?";
            // 
            // lblFirearms_ToolTip_TrustedRoundPeakPressure
            // 
            lblFirearms_ToolTip_TrustedRoundPeakPressure.AutoSize = true;
            lblFirearms_ToolTip_TrustedRoundPeakPressure.BackColor = Color.FromArgb(39, 42, 49);
            lblFirearms_ToolTip_TrustedRoundPeakPressure.Cursor = Cursors.Help;
            lblFirearms_ToolTip_TrustedRoundPeakPressure.Font = new Font("Segoe UI", 14F);
            lblFirearms_ToolTip_TrustedRoundPeakPressure.ForeColor = Color.White;
            lblFirearms_ToolTip_TrustedRoundPeakPressure.Location = new Point(352, 38);
            lblFirearms_ToolTip_TrustedRoundPeakPressure.Margin = new Padding(5, 0, 0, 0);
            lblFirearms_ToolTip_TrustedRoundPeakPressure.Name = "lblFirearms_ToolTip_TrustedRoundPeakPressure";
            lblFirearms_ToolTip_TrustedRoundPeakPressure.Size = new Size(21, 25);
            lblFirearms_ToolTip_TrustedRoundPeakPressure.TabIndex = 32;
            lblFirearms_ToolTip_TrustedRoundPeakPressure.Tag = "themeExempt";
            lblFirearms_ToolTip_TrustedRoundPeakPressure.Text = "?";
            // 
            // nudFirearms_AddUpdate_TrustedRoundPeakPressure
            // 
            nudFirearms_AddUpdate_TrustedRoundPeakPressure.BorderStyle = BorderStyle.FixedSingle;
            nudFirearms_AddUpdate_TrustedRoundPeakPressure.DecimalPlaces = 2;
            nudFirearms_AddUpdate_TrustedRoundPeakPressure.Font = new Font("Segoe UI", 14.5F);
            nudFirearms_AddUpdate_TrustedRoundPeakPressure.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudFirearms_AddUpdate_TrustedRoundPeakPressure.Location = new Point(11, 67);
            nudFirearms_AddUpdate_TrustedRoundPeakPressure.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudFirearms_AddUpdate_TrustedRoundPeakPressure.Name = "nudFirearms_AddUpdate_TrustedRoundPeakPressure";
            nudFirearms_AddUpdate_TrustedRoundPeakPressure.Size = new Size(529, 33);
            nudFirearms_AddUpdate_TrustedRoundPeakPressure.TabIndex = 10;
            nudFirearms_AddUpdate_TrustedRoundPeakPressure.TextAlign = HorizontalAlignment.Center;
            nudFirearms_AddUpdate_TrustedRoundPeakPressure.ThousandsSeparator = true;
            // 
            // lblFirearms_AddUpdate_TrustedRoundPeakPressure
            // 
            lblFirearms_AddUpdate_TrustedRoundPeakPressure.AutoSize = true;
            lblFirearms_AddUpdate_TrustedRoundPeakPressure.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_TrustedRoundPeakPressure.Location = new Point(6, 34);
            lblFirearms_AddUpdate_TrustedRoundPeakPressure.Margin = new Padding(3, 8, 3, 0);
            lblFirearms_AddUpdate_TrustedRoundPeakPressure.Name = "lblFirearms_AddUpdate_TrustedRoundPeakPressure";
            lblFirearms_AddUpdate_TrustedRoundPeakPressure.Size = new Size(338, 30);
            lblFirearms_AddUpdate_TrustedRoundPeakPressure.TabIndex = 31;
            lblFirearms_AddUpdate_TrustedRoundPeakPressure.Text = "Trusted Round Peak Pressure (psi)";
            // 
            // nudFirearms_AddUpdate_UncorrectedObservedPeakPressure
            // 
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.BorderStyle = BorderStyle.FixedSingle;
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.DecimalPlaces = 2;
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Font = new Font("Segoe UI", 14.5F);
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Location = new Point(11, 151);
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Margin = new Padding(3, 3, 3, 12);
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Name = "nudFirearms_AddUpdate_UncorrectedObservedPeakPressure";
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Size = new Size(529, 33);
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.TabIndex = 11;
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.TextAlign = HorizontalAlignment.Center;
            nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.ThousandsSeparator = true;
            // 
            // lblFirearms_AddUpdate_UncorrectedObservedPeakPressure
            // 
            lblFirearms_AddUpdate_UncorrectedObservedPeakPressure.AutoSize = true;
            lblFirearms_AddUpdate_UncorrectedObservedPeakPressure.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_UncorrectedObservedPeakPressure.Location = new Point(6, 118);
            lblFirearms_AddUpdate_UncorrectedObservedPeakPressure.Margin = new Padding(3, 15, 3, 0);
            lblFirearms_AddUpdate_UncorrectedObservedPeakPressure.Name = "lblFirearms_AddUpdate_UncorrectedObservedPeakPressure";
            lblFirearms_AddUpdate_UncorrectedObservedPeakPressure.Size = new Size(420, 30);
            lblFirearms_AddUpdate_UncorrectedObservedPeakPressure.TabIndex = 29;
            lblFirearms_AddUpdate_UncorrectedObservedPeakPressure.Text = "Uncorrected Observed Peak Pressure (psi)";
            // 
            // nudFirearms_AddUpdate_BarrelElasticModulus
            // 
            nudFirearms_AddUpdate_BarrelElasticModulus.BorderStyle = BorderStyle.FixedSingle;
            nudFirearms_AddUpdate_BarrelElasticModulus.DecimalPlaces = 2;
            nudFirearms_AddUpdate_BarrelElasticModulus.Font = new Font("Segoe UI", 14.5F);
            nudFirearms_AddUpdate_BarrelElasticModulus.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudFirearms_AddUpdate_BarrelElasticModulus.Location = new Point(10, 827);
            nudFirearms_AddUpdate_BarrelElasticModulus.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudFirearms_AddUpdate_BarrelElasticModulus.Name = "nudFirearms_AddUpdate_BarrelElasticModulus";
            nudFirearms_AddUpdate_BarrelElasticModulus.Size = new Size(269, 33);
            nudFirearms_AddUpdate_BarrelElasticModulus.TabIndex = 8;
            nudFirearms_AddUpdate_BarrelElasticModulus.TextAlign = HorizontalAlignment.Center;
            nudFirearms_AddUpdate_BarrelElasticModulus.ThousandsSeparator = true;
            // 
            // lblFirearms_AddUpdate_BarrelElasticModulus
            // 
            lblFirearms_AddUpdate_BarrelElasticModulus.AutoSize = true;
            lblFirearms_AddUpdate_BarrelElasticModulus.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_BarrelElasticModulus.Location = new Point(5, 794);
            lblFirearms_AddUpdate_BarrelElasticModulus.Margin = new Padding(3, 15, 3, 0);
            lblFirearms_AddUpdate_BarrelElasticModulus.Name = "lblFirearms_AddUpdate_BarrelElasticModulus";
            lblFirearms_AddUpdate_BarrelElasticModulus.Size = new Size(224, 30);
            lblFirearms_AddUpdate_BarrelElasticModulus.TabIndex = 27;
            lblFirearms_AddUpdate_BarrelElasticModulus.Text = "Barrel Elastic Modulus";
            // 
            // nudFirearms_AddUpdate_GageFactor
            // 
            nudFirearms_AddUpdate_GageFactor.BorderStyle = BorderStyle.FixedSingle;
            nudFirearms_AddUpdate_GageFactor.DecimalPlaces = 2;
            nudFirearms_AddUpdate_GageFactor.Font = new Font("Segoe UI", 14.5F);
            nudFirearms_AddUpdate_GageFactor.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudFirearms_AddUpdate_GageFactor.Location = new Point(291, 827);
            nudFirearms_AddUpdate_GageFactor.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudFirearms_AddUpdate_GageFactor.Name = "nudFirearms_AddUpdate_GageFactor";
            nudFirearms_AddUpdate_GageFactor.Size = new Size(269, 33);
            nudFirearms_AddUpdate_GageFactor.TabIndex = 9;
            nudFirearms_AddUpdate_GageFactor.TextAlign = HorizontalAlignment.Center;
            nudFirearms_AddUpdate_GageFactor.ThousandsSeparator = true;
            // 
            // lblFirearms_AddUpdate_GageFactor
            // 
            lblFirearms_AddUpdate_GageFactor.AutoSize = true;
            lblFirearms_AddUpdate_GageFactor.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_GageFactor.Location = new Point(286, 794);
            lblFirearms_AddUpdate_GageFactor.Margin = new Padding(3, 15, 3, 0);
            lblFirearms_AddUpdate_GageFactor.Name = "lblFirearms_AddUpdate_GageFactor";
            lblFirearms_AddUpdate_GageFactor.Size = new Size(129, 30);
            lblFirearms_AddUpdate_GageFactor.TabIndex = 25;
            lblFirearms_AddUpdate_GageFactor.Text = "Gage Factor";
            // 
            // lblFirearmId
            // 
            lblFirearmId.AutoSize = true;
            lblFirearmId.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lblFirearmId.Location = new Point(257, 15);
            lblFirearmId.Margin = new Padding(3, 15, 3, 0);
            lblFirearmId.Name = "lblFirearmId";
            lblFirearmId.Size = new Size(25, 21);
            lblFirearmId.TabIndex = 9;
            lblFirearmId.Text = "-1";
            lblFirearmId.Visible = false;
            // 
            // btnCancelAddFirearm
            // 
            btnCancelAddFirearm.Cursor = Cursors.Hand;
            btnCancelAddFirearm.FlatAppearance.BorderColor = Color.FromArgb(209, 59, 57);
            btnCancelAddFirearm.FlatAppearance.MouseDownBackColor = Color.FromArgb(216, 92, 90);
            btnCancelAddFirearm.FlatAppearance.MouseOverBackColor = Color.FromArgb(209, 59, 57);
            btnCancelAddFirearm.FlatStyle = FlatStyle.Flat;
            btnCancelAddFirearm.Font = new Font("Segoe UI", 12F);
            btnCancelAddFirearm.ForeColor = Color.White;
            btnCancelAddFirearm.Location = new Point(10, 1142);
            btnCancelAddFirearm.Name = "btnCancelAddFirearm";
            btnCancelAddFirearm.Size = new Size(550, 45);
            btnCancelAddFirearm.TabIndex = 13;
            btnCancelAddFirearm.Text = "Cancel";
            btnCancelAddFirearm.UseVisualStyleBackColor = true;
            btnCancelAddFirearm.Click += btnCancelAddFirearm_Click;
            // 
            // btnAddFirearm
            // 
            btnAddFirearm.Cursor = Cursors.Hand;
            btnAddFirearm.FlatAppearance.BorderColor = Color.FromArgb(120, 193, 113);
            btnAddFirearm.FlatAppearance.MouseDownBackColor = Color.FromArgb(137, 201, 131);
            btnAddFirearm.FlatAppearance.MouseOverBackColor = Color.FromArgb(120, 193, 113);
            btnAddFirearm.FlatStyle = FlatStyle.Flat;
            btnAddFirearm.Font = new Font("Segoe UI", 12F);
            btnAddFirearm.ForeColor = Color.White;
            btnAddFirearm.Location = new Point(10, 1091);
            btnAddFirearm.Margin = new Padding(3, 15, 3, 3);
            btnAddFirearm.Name = "btnAddFirearm";
            btnAddFirearm.Size = new Size(550, 45);
            btnAddFirearm.TabIndex = 12;
            btnAddFirearm.Text = "Add Firearm";
            btnAddFirearm.UseVisualStyleBackColor = true;
            btnAddFirearm.Click += btnAddFirearm_Click;
            // 
            // lblAddFirearmHdr
            // 
            lblAddFirearmHdr.AutoSize = true;
            lblAddFirearmHdr.Font = new Font("Segoe UI", 24F);
            lblAddFirearmHdr.Location = new Point(2, 0);
            lblAddFirearmHdr.Margin = new Padding(3, 3, 3, 0);
            lblAddFirearmHdr.Name = "lblAddFirearmHdr";
            lblAddFirearmHdr.Size = new Size(268, 45);
            lblAddFirearmHdr.TabIndex = 7;
            lblAddFirearmHdr.Text = "Add New Firearm";
            // 
            // lblBtnAddFirearmAttachment
            // 
            lblBtnAddFirearmAttachment.ActiveLinkColor = Color.FromArgb(92, 184, 92);
            lblBtnAddFirearmAttachment.AutoSize = true;
            lblBtnAddFirearmAttachment.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point);
            lblBtnAddFirearmAttachment.LinkBehavior = LinkBehavior.AlwaysUnderline;
            lblBtnAddFirearmAttachment.LinkColor = Color.FromArgb(92, 184, 92);
            lblBtnAddFirearmAttachment.Location = new Point(329, 359);
            lblBtnAddFirearmAttachment.Margin = new Padding(0);
            lblBtnAddFirearmAttachment.Name = "lblBtnAddFirearmAttachment";
            lblBtnAddFirearmAttachment.Size = new Size(37, 19);
            lblBtnAddFirearmAttachment.TabIndex = 4;
            lblBtnAddFirearmAttachment.TabStop = true;
            lblBtnAddFirearmAttachment.Text = "Add";
            lblBtnAddFirearmAttachment.TextAlign = ContentAlignment.MiddleRight;
            lblBtnAddFirearmAttachment.VisitedLinkColor = Color.FromArgb(92, 184, 92);
            lblBtnAddFirearmAttachment.LinkClicked += btnAddAttachment_LinkClicked;
            // 
            // txtFirearms_AddUpdate_Attachment
            // 
            txtFirearms_AddUpdate_Attachment.BorderStyle = BorderStyle.FixedSingle;
            txtFirearms_AddUpdate_Attachment.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtFirearms_AddUpdate_Attachment.ForeColor = Color.Gray;
            txtFirearms_AddUpdate_Attachment.Location = new Point(10, 351);
            txtFirearms_AddUpdate_Attachment.MaximumSize = new Size(625, 30);
            txtFirearms_AddUpdate_Attachment.MinimumSize = new Size(0, 35);
            txtFirearms_AddUpdate_Attachment.Name = "txtFirearms_AddUpdate_Attachment";
            txtFirearms_AddUpdate_Attachment.PlaceHolderText = "e.g. bipod, flashlight, muzzle break";
            txtFirearms_AddUpdate_Attachment.Size = new Size(304, 35);
            txtFirearms_AddUpdate_Attachment.TabIndex = 3;
            txtFirearms_AddUpdate_Attachment.Text = "e.g. bipod, flashlight, muzzle break";
            // 
            // lblBtnRemoveSelectedFirearmAttachments
            // 
            lblBtnRemoveSelectedFirearmAttachments.ActiveLinkColor = Color.FromArgb(217, 65, 61);
            lblBtnRemoveSelectedFirearmAttachments.AutoSize = true;
            lblBtnRemoveSelectedFirearmAttachments.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point);
            lblBtnRemoveSelectedFirearmAttachments.LinkBehavior = LinkBehavior.AlwaysUnderline;
            lblBtnRemoveSelectedFirearmAttachments.LinkColor = Color.FromArgb(217, 65, 61);
            lblBtnRemoveSelectedFirearmAttachments.Location = new Point(435, 359);
            lblBtnRemoveSelectedFirearmAttachments.Margin = new Padding(0);
            lblBtnRemoveSelectedFirearmAttachments.Name = "lblBtnRemoveSelectedFirearmAttachments";
            lblBtnRemoveSelectedFirearmAttachments.Size = new Size(125, 19);
            lblBtnRemoveSelectedFirearmAttachments.TabIndex = 5;
            lblBtnRemoveSelectedFirearmAttachments.TabStop = true;
            lblBtnRemoveSelectedFirearmAttachments.Text = "Remove Selected";
            lblBtnRemoveSelectedFirearmAttachments.TextAlign = ContentAlignment.MiddleRight;
            lblBtnRemoveSelectedFirearmAttachments.VisitedLinkColor = Color.FromArgb(217, 65, 61);
            lblBtnRemoveSelectedFirearmAttachments.LinkClicked += btnRemoveSelectedAttachments_LinkClicked;
            // 
            // lstvFirearms_AddUpdate_Attachments
            // 
            lstvFirearms_AddUpdate_Attachments.CheckBoxes = true;
            lstvFirearms_AddUpdate_Attachments.Columns.AddRange(new ColumnHeader[] { chkboxs, attachmentName });
            lstvFirearms_AddUpdate_Attachments.Font = new Font("Segoe UI", 12F);
            lstvFirearms_AddUpdate_Attachments.FullRowSelect = true;
            lstvFirearms_AddUpdate_Attachments.GridLines = true;
            lstvFirearms_AddUpdate_Attachments.HeaderStyle = ColumnHeaderStyle.None;
            lstvFirearms_AddUpdate_Attachments.HideSelection = false;
            lstvFirearms_AddUpdate_Attachments.Location = new Point(10, 392);
            lstvFirearms_AddUpdate_Attachments.MaximumSize = new Size(625, 200);
            lstvFirearms_AddUpdate_Attachments.MinimumSize = new Size(0, 100);
            lstvFirearms_AddUpdate_Attachments.Name = "lstvFirearms_AddUpdate_Attachments";
            lstvFirearms_AddUpdate_Attachments.Size = new Size(550, 100);
            lstvFirearms_AddUpdate_Attachments.TabIndex = 6;
            lstvFirearms_AddUpdate_Attachments.UseCompatibleStateImageBehavior = false;
            lstvFirearms_AddUpdate_Attachments.View = View.List;
            // 
            // chkboxs
            // 
            chkboxs.Text = "";
            chkboxs.Width = 300;
            // 
            // attachmentName
            // 
            attachmentName.Text = "Description";
            attachmentName.Width = 10000;
            // 
            // lblFirearms_AddUpdate_Attachments
            // 
            lblFirearms_AddUpdate_Attachments.AutoSize = true;
            lblFirearms_AddUpdate_Attachments.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_Attachments.Location = new Point(5, 318);
            lblFirearms_AddUpdate_Attachments.Margin = new Padding(3, 15, 3, 0);
            lblFirearms_AddUpdate_Attachments.Name = "lblFirearms_AddUpdate_Attachments";
            lblFirearms_AddUpdate_Attachments.Size = new Size(213, 30);
            lblFirearms_AddUpdate_Attachments.TabIndex = 6;
            lblFirearms_AddUpdate_Attachments.Text = "Firearm Attachments";
            // 
            // lblFirearms_AddUpdate_Model
            // 
            lblFirearms_AddUpdate_Model.AutoSize = true;
            lblFirearms_AddUpdate_Model.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_Model.Location = new Point(5, 146);
            lblFirearms_AddUpdate_Model.Margin = new Padding(3, 15, 3, 0);
            lblFirearms_AddUpdate_Model.Name = "lblFirearms_AddUpdate_Model";
            lblFirearms_AddUpdate_Model.Size = new Size(97, 30);
            lblFirearms_AddUpdate_Model.TabIndex = 5;
            lblFirearms_AddUpdate_Model.Text = "Model  *";
            // 
            // txtFirearms_AddUpdate_Model
            // 
            txtFirearms_AddUpdate_Model.BorderStyle = BorderStyle.FixedSingle;
            txtFirearms_AddUpdate_Model.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtFirearms_AddUpdate_Model.ForeColor = Color.Gray;
            txtFirearms_AddUpdate_Model.Location = new Point(10, 179);
            txtFirearms_AddUpdate_Model.MaximumSize = new Size(625, 35);
            txtFirearms_AddUpdate_Model.MinimumSize = new Size(0, 35);
            txtFirearms_AddUpdate_Model.Name = "txtFirearms_AddUpdate_Model";
            txtFirearms_AddUpdate_Model.PlaceHolderText = "example placeholder text";
            txtFirearms_AddUpdate_Model.Size = new Size(550, 35);
            txtFirearms_AddUpdate_Model.TabIndex = 1;
            txtFirearms_AddUpdate_Model.Text = "example placeholder text";
            // 
            // lblFirearms_AddUpdate_Manufacturer
            // 
            lblFirearms_AddUpdate_Manufacturer.AutoSize = true;
            lblFirearms_AddUpdate_Manufacturer.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_Manufacturer.Location = new Point(5, 60);
            lblFirearms_AddUpdate_Manufacturer.Margin = new Padding(3, 15, 3, 0);
            lblFirearms_AddUpdate_Manufacturer.Name = "lblFirearms_AddUpdate_Manufacturer";
            lblFirearms_AddUpdate_Manufacturer.Size = new Size(164, 30);
            lblFirearms_AddUpdate_Manufacturer.TabIndex = 3;
            lblFirearms_AddUpdate_Manufacturer.Text = "Manufacturer  *";
            // 
            // txtFirearms_AddUpdate_Manufacturer
            // 
            txtFirearms_AddUpdate_Manufacturer.BorderStyle = BorderStyle.FixedSingle;
            txtFirearms_AddUpdate_Manufacturer.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtFirearms_AddUpdate_Manufacturer.ForeColor = Color.Gray;
            txtFirearms_AddUpdate_Manufacturer.Location = new Point(10, 93);
            txtFirearms_AddUpdate_Manufacturer.MaximumSize = new Size(625, 30);
            txtFirearms_AddUpdate_Manufacturer.MinimumSize = new Size(0, 35);
            txtFirearms_AddUpdate_Manufacturer.Name = "txtFirearms_AddUpdate_Manufacturer";
            txtFirearms_AddUpdate_Manufacturer.PlaceHolderText = null;
            txtFirearms_AddUpdate_Manufacturer.Size = new Size(550, 35);
            txtFirearms_AddUpdate_Manufacturer.TabIndex = 0;
            // 
            // lblFirearms_AddUpdate_NickName
            // 
            lblFirearms_AddUpdate_NickName.AutoSize = true;
            lblFirearms_AddUpdate_NickName.Font = new Font("Segoe UI", 16F);
            lblFirearms_AddUpdate_NickName.Location = new Point(5, 232);
            lblFirearms_AddUpdate_NickName.Margin = new Padding(3, 15, 3, 0);
            lblFirearms_AddUpdate_NickName.Name = "lblFirearms_AddUpdate_NickName";
            lblFirearms_AddUpdate_NickName.Size = new Size(109, 30);
            lblFirearms_AddUpdate_NickName.TabIndex = 1;
            lblFirearms_AddUpdate_NickName.Text = "Nickname";
            // 
            // txtFirearmes_AddUpdate_Nickname
            // 
            txtFirearmes_AddUpdate_Nickname.BorderStyle = BorderStyle.FixedSingle;
            txtFirearmes_AddUpdate_Nickname.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtFirearmes_AddUpdate_Nickname.ForeColor = Color.Gray;
            txtFirearmes_AddUpdate_Nickname.Location = new Point(10, 265);
            txtFirearmes_AddUpdate_Nickname.MaximumSize = new Size(625, 30);
            txtFirearmes_AddUpdate_Nickname.MinimumSize = new Size(0, 35);
            txtFirearmes_AddUpdate_Nickname.Name = "txtFirearmes_AddUpdate_Nickname";
            txtFirearmes_AddUpdate_Nickname.PlaceHolderText = "";
            txtFirearmes_AddUpdate_Nickname.Size = new Size(550, 35);
            txtFirearmes_AddUpdate_Nickname.TabIndex = 2;
            // 
            // pnlFirearmTitleBar
            // 
            pnlFirearmTitleBar.AutoSize = true;
            pnlFirearmTitleBar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlFirearmTitleBar.BackColor = Color.FromArgb(55, 60, 72);
            pnlFirearmTitleBar.Controls.Add(lblMain_FirearmsAction);
            pnlFirearmTitleBar.Controls.Add(lblMain_FirearmsSeparator);
            pnlFirearmTitleBar.Controls.Add(lblMain_Firearms);
            pnlFirearmTitleBar.Dock = DockStyle.Top;
            pnlFirearmTitleBar.Location = new Point(0, 0);
            pnlFirearmTitleBar.Margin = new Padding(0);
            pnlFirearmTitleBar.MinimumSize = new Size(0, 65);
            pnlFirearmTitleBar.Name = "pnlFirearmTitleBar";
            pnlFirearmTitleBar.Size = new Size(1327, 65);
            pnlFirearmTitleBar.TabIndex = 1;
            // 
            // lblMain_FirearmsAction
            // 
            lblMain_FirearmsAction.AutoSize = true;
            lblMain_FirearmsAction.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point);
            lblMain_FirearmsAction.ForeColor = Color.FromArgb(92, 184, 92);
            lblMain_FirearmsAction.Location = new Point(150, 17);
            lblMain_FirearmsAction.Margin = new Padding(0);
            lblMain_FirearmsAction.Name = "lblMain_FirearmsAction";
            lblMain_FirearmsAction.Size = new Size(53, 30);
            lblMain_FirearmsAction.TabIndex = 2;
            lblMain_FirearmsAction.Text = "Add";
            lblMain_FirearmsAction.Visible = false;
            // 
            // lblMain_FirearmsSeparator
            // 
            lblMain_FirearmsSeparator.AutoSize = true;
            lblMain_FirearmsSeparator.Font = new Font("Segoe UI", 16F, FontStyle.Bold, GraphicsUnit.Point);
            lblMain_FirearmsSeparator.ForeColor = Color.FromArgb(188, 189, 192);
            lblMain_FirearmsSeparator.Location = new Point(121, 17);
            lblMain_FirearmsSeparator.Margin = new Padding(0);
            lblMain_FirearmsSeparator.Name = "lblMain_FirearmsSeparator";
            lblMain_FirearmsSeparator.Size = new Size(29, 30);
            lblMain_FirearmsSeparator.TabIndex = 1;
            lblMain_FirearmsSeparator.Text = ">";
            lblMain_FirearmsSeparator.Visible = false;
            // 
            // lblMain_Firearms
            // 
            lblMain_Firearms.AutoSize = true;
            lblMain_Firearms.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point);
            lblMain_Firearms.ForeColor = Color.FromArgb(92, 184, 92);
            lblMain_Firearms.Location = new Point(25, 17);
            lblMain_Firearms.Margin = new Padding(0);
            lblMain_Firearms.Name = "lblMain_Firearms";
            lblMain_Firearms.Size = new Size(96, 30);
            lblMain_Firearms.TabIndex = 0;
            lblMain_Firearms.Text = "Firearms";
            // 
            // pnlBottomNav
            // 
            pnlBottomNav.AutoSize = true;
            pnlBottomNav.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlBottomNav.BackColor = Color.FromArgb(68, 72, 85);
            pnlBottomNav.Controls.Add(btnViewLicense);
            pnlBottomNav.Controls.Add(btnCopyright);
            pnlBottomNav.Controls.Add(btnSpacer1);
            pnlBottomNav.Controls.Add(btnAppVersion);
            pnlBottomNav.Dock = DockStyle.Bottom;
            pnlBottomNav.Location = new Point(200, 6570);
            pnlBottomNav.Margin = new Padding(0, 200, 0, 0);
            pnlBottomNav.MaximumSize = new Size(0, 32);
            pnlBottomNav.MinimumSize = new Size(0, 32);
            pnlBottomNav.Name = "pnlBottomNav";
            pnlBottomNav.Padding = new Padding(4);
            pnlBottomNav.Size = new Size(1730, 32);
            pnlBottomNav.TabIndex = 3;
            // 
            // btnViewLicense
            // 
            btnViewLicense.AutoSize = true;
            btnViewLicense.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnViewLicense.BackColor = Color.FromArgb(91, 96, 113);
            btnViewLicense.BorderRadius = 3;
            btnViewLicense.Cursor = Cursors.Hand;
            btnViewLicense.Dock = DockStyle.Right;
            btnViewLicense.FlatAppearance.BorderSize = 0;
            btnViewLicense.FlatAppearance.MouseDownBackColor = Color.FromArgb(62, 68, 83);
            btnViewLicense.FlatAppearance.MouseOverBackColor = Color.FromArgb(62, 68, 83);
            btnViewLicense.FlatStyle = FlatStyle.Flat;
            btnViewLicense.ForeColor = Color.White;
            btnViewLicense.Location = new Point(1551, 4);
            btnViewLicense.Margin = new Padding(5, 0, 5, 0);
            btnViewLicense.MaximumSize = new Size(0, 24);
            btnViewLicense.MinimumSize = new Size(0, 24);
            btnViewLicense.Name = "btnViewLicense";
            btnViewLicense.Size = new Size(82, 24);
            btnViewLicense.TabIndex = 8;
            btnViewLicense.Text = "View License";
            btnViewLicense.UseVisualStyleBackColor = false;
            btnViewLicense.Click += btnViewLicense_Click;
            // 
            // btnCopyright
            // 
            btnCopyright.AutoSize = true;
            btnCopyright.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCopyright.BackColor = Color.FromArgb(91, 96, 113);
            btnCopyright.BorderRadius = 3;
            btnCopyright.Cursor = Cursors.Hand;
            btnCopyright.Dock = DockStyle.Left;
            btnCopyright.FlatAppearance.BorderSize = 0;
            btnCopyright.FlatAppearance.MouseDownBackColor = Color.FromArgb(62, 68, 83);
            btnCopyright.FlatAppearance.MouseOverBackColor = Color.FromArgb(62, 68, 83);
            btnCopyright.FlatStyle = FlatStyle.Flat;
            btnCopyright.ForeColor = Color.White;
            btnCopyright.Location = new Point(4, 4);
            btnCopyright.Margin = new Padding(10, 0, 10, 0);
            btnCopyright.MaximumSize = new Size(0, 24);
            btnCopyright.Name = "btnCopyright";
            btnCopyright.Size = new Size(147, 24);
            btnCopyright.TabIndex = 4;
            btnCopyright.Text = "Copyright link to website";
            btnCopyright.UseVisualStyleBackColor = false;
            btnCopyright.Click += btnCopyright_Click;
            // 
            // btnSpacer1
            // 
            btnSpacer1.AutoSize = true;
            btnSpacer1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnSpacer1.BackColor = Color.FromArgb(68, 72, 85);
            btnSpacer1.BorderRadius = 3;
            btnSpacer1.Cursor = Cursors.Default;
            btnSpacer1.Dock = DockStyle.Right;
            btnSpacer1.FlatAppearance.BorderSize = 0;
            btnSpacer1.FlatAppearance.MouseDownBackColor = Color.FromArgb(68, 72, 85);
            btnSpacer1.FlatAppearance.MouseOverBackColor = Color.FromArgb(68, 72, 85);
            btnSpacer1.FlatStyle = FlatStyle.Flat;
            btnSpacer1.ForeColor = Color.White;
            btnSpacer1.Location = new Point(1633, 4);
            btnSpacer1.Margin = new Padding(5, 0, 5, 0);
            btnSpacer1.MaximumSize = new Size(0, 24);
            btnSpacer1.MinimumSize = new Size(10, 24);
            btnSpacer1.Name = "btnSpacer1";
            btnSpacer1.Size = new Size(10, 24);
            btnSpacer1.TabIndex = 5;
            btnSpacer1.UseVisualStyleBackColor = false;
            // 
            // btnAppVersion
            // 
            btnAppVersion.AutoSize = true;
            btnAppVersion.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnAppVersion.BackColor = Color.FromArgb(91, 96, 113);
            btnAppVersion.BorderRadius = 3;
            btnAppVersion.Cursor = Cursors.Hand;
            btnAppVersion.Dock = DockStyle.Right;
            btnAppVersion.FlatAppearance.BorderSize = 0;
            btnAppVersion.FlatAppearance.MouseDownBackColor = Color.FromArgb(62, 68, 83);
            btnAppVersion.FlatAppearance.MouseOverBackColor = Color.FromArgb(62, 68, 83);
            btnAppVersion.FlatStyle = FlatStyle.Flat;
            btnAppVersion.ForeColor = Color.White;
            btnAppVersion.Location = new Point(1643, 4);
            btnAppVersion.Margin = new Padding(5, 0, 5, 0);
            btnAppVersion.MaximumSize = new Size(0, 24);
            btnAppVersion.MinimumSize = new Size(0, 24);
            btnAppVersion.Name = "btnAppVersion";
            btnAppVersion.Size = new Size(83, 24);
            btnAppVersion.TabIndex = 6;
            btnAppVersion.Text = "AppVersion#";
            btnAppVersion.UseVisualStyleBackColor = false;
            btnAppVersion.Click += btnAppVersion_Click;
            // 
            // pnlTopNavBar
            // 
            pnlTopNavBar.AutoSize = true;
            pnlTopNavBar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlTopNavBar.BackColor = Color.FromArgb(41, 44, 53);
            pnlTopNavBar.Controls.Add(pnlTopNav);
            pnlTopNavBar.Dock = DockStyle.Top;
            pnlTopNavBar.Location = new Point(200, 0);
            pnlTopNavBar.Margin = new Padding(0);
            pnlTopNavBar.MaximumSize = new Size(0, 50);
            pnlTopNavBar.MinimumSize = new Size(0, 50);
            pnlTopNavBar.Name = "pnlTopNavBar";
            pnlTopNavBar.Size = new Size(1730, 50);
            pnlTopNavBar.TabIndex = 0;
            pnlTopNavBar.Paint += pnlTopNavBar_Paint;
            // 
            // pnlTopNav
            // 
            pnlTopNav.AutoSize = true;
            pnlTopNav.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlTopNav.Controls.Add(pnlConnectionButton);
            pnlTopNav.Controls.Add(nudSerialDeviceOverride);
            pnlTopNav.Controls.Add(lblCom);
            pnlTopNav.Controls.Add(ddlSerialDevice);
            pnlTopNav.Controls.Add(lblSerialDevice);
            pnlTopNav.Controls.Add(lblUserName);
            pnlTopNav.Controls.Add(pbUserIcon);
            pnlTopNav.Controls.Add(btnToggleLeftNav);
            pnlTopNav.Dock = DockStyle.Fill;
            pnlTopNav.Location = new Point(0, 0);
            pnlTopNav.Margin = new Padding(0);
            pnlTopNav.MaximumSize = new Size(0, 50);
            pnlTopNav.MinimumSize = new Size(150, 50);
            pnlTopNav.Name = "pnlTopNav";
            pnlTopNav.Size = new Size(1730, 50);
            pnlTopNav.TabIndex = 1;
            // 
            // pnlConnectionButton
            // 
            pnlConnectionButton.Controls.Add(btnClearSerialConnections);
            pnlConnectionButton.Controls.Add(panel1);
            pnlConnectionButton.Controls.Add(pnlSeparator4);
            pnlConnectionButton.Location = new Point(376, 0);
            pnlConnectionButton.Margin = new Padding(0);
            pnlConnectionButton.Name = "pnlConnectionButton";
            pnlConnectionButton.Size = new Size(233, 50);
            pnlConnectionButton.TabIndex = 27;
            // 
            // btnClearSerialConnections
            // 
            btnClearSerialConnections.BackColor = Color.Tomato;
            btnClearSerialConnections.Enabled = false;
            btnClearSerialConnections.FlatAppearance.BorderSize = 0;
            btnClearSerialConnections.FlatStyle = FlatStyle.Flat;
            btnClearSerialConnections.Location = new Point(41, 14);
            btnClearSerialConnections.Name = "btnClearSerialConnections";
            btnClearSerialConnections.Size = new Size(144, 23);
            btnClearSerialConnections.TabIndex = 25;
            btnClearSerialConnections.Text = "Not Connected";
            btnClearSerialConnections.UseVisualStyleBackColor = false;
            btnClearSerialConnections.Click += btnClearSerialConnections_Click;
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(115, 115, 115);
            panel1.Location = new Point(206, 6);
            panel1.Margin = new Padding(18, 6, 18, 6);
            panel1.Name = "panel1";
            panel1.Size = new Size(2, 38);
            panel1.TabIndex = 26;
            // 
            // pnlSeparator4
            // 
            pnlSeparator4.BackColor = Color.FromArgb(115, 115, 115);
            pnlSeparator4.Location = new Point(18, 6);
            pnlSeparator4.Margin = new Padding(18, 6, 18, 6);
            pnlSeparator4.Name = "pnlSeparator4";
            pnlSeparator4.Size = new Size(2, 38);
            pnlSeparator4.TabIndex = 24;
            // 
            // nudSerialDeviceOverride
            // 
            nudSerialDeviceOverride.BorderStyle = BorderStyle.FixedSingle;
            nudSerialDeviceOverride.Font = new Font("Segoe UI", 11F);
            nudSerialDeviceOverride.Location = new Point(335, 12);
            nudSerialDeviceOverride.Margin = new Padding(3, 3, 0, 3);
            nudSerialDeviceOverride.Name = "nudSerialDeviceOverride";
            nudSerialDeviceOverride.Size = new Size(44, 27);
            nudSerialDeviceOverride.TabIndex = 22;
            nudSerialDeviceOverride.TextAlign = HorizontalAlignment.Center;
            nudSerialDeviceOverride.Visible = false;
            // 
            // lblCom
            // 
            lblCom.AutoSize = true;
            lblCom.Font = new Font("Segoe UI", 9F);
            lblCom.ForeColor = Color.White;
            lblCom.Location = new Point(297, 4);
            lblCom.Name = "lblCom";
            lblCom.Padding = new Padding(0, 15, 0, 14);
            lblCom.Size = new Size(38, 44);
            lblCom.TabIndex = 21;
            lblCom.Text = "COM:";
            lblCom.Visible = false;
            // 
            // ddlSerialDevice
            // 
            ddlSerialDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            ddlSerialDevice.FlatStyle = FlatStyle.Flat;
            ddlSerialDevice.Font = new Font("Segoe UI", 11F);
            ddlSerialDevice.FormattingEnabled = true;
            ddlSerialDevice.Location = new Point(152, 11);
            ddlSerialDevice.Name = "ddlSerialDevice";
            ddlSerialDevice.Size = new Size(139, 28);
            ddlSerialDevice.TabIndex = 19;
            ddlSerialDevice.SelectedIndexChanged += ddlSerialDevice_SelectedIndexChanged;
            // 
            // lblSerialDevice
            // 
            lblSerialDevice.AutoSize = true;
            lblSerialDevice.Font = new Font("Segoe UI", 10F);
            lblSerialDevice.ForeColor = Color.White;
            lblSerialDevice.Location = new Point(63, 2);
            lblSerialDevice.Name = "lblSerialDevice";
            lblSerialDevice.Padding = new Padding(2, 15, 15, 14);
            lblSerialDevice.Size = new Size(105, 48);
            lblSerialDevice.TabIndex = 18;
            lblSerialDevice.Text = "Serial Device:";
            // 
            // lblUserName
            // 
            lblUserName.AutoSize = true;
            lblUserName.Dock = DockStyle.Right;
            lblUserName.Font = new Font("Segoe UI", 9F);
            lblUserName.ForeColor = Color.White;
            lblUserName.Location = new Point(1590, 0);
            lblUserName.Margin = new Padding(0);
            lblUserName.Name = "lblUserName";
            lblUserName.Padding = new Padding(6, 18, 6, 14);
            lblUserName.RightToLeft = RightToLeft.Yes;
            lblUserName.Size = new Size(100, 47);
            lblUserName.TabIndex = 6;
            lblUserName.Text = "user name here";
            // 
            // pbUserIcon
            // 
            pbUserIcon.BackgroundImageLayout = ImageLayout.Zoom;
            pbUserIcon.Dock = DockStyle.Right;
            pbUserIcon.Image = Properties.Resources.user_30;
            pbUserIcon.Location = new Point(1690, 0);
            pbUserIcon.Margin = new Padding(0);
            pbUserIcon.Name = "pbUserIcon";
            pbUserIcon.Padding = new Padding(0, 0, 6, 0);
            pbUserIcon.Size = new Size(40, 50);
            pbUserIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            pbUserIcon.TabIndex = 5;
            pbUserIcon.TabStop = false;
            // 
            // btnToggleLeftNav
            // 
            btnToggleLeftNav.Cursor = Cursors.Hand;
            btnToggleLeftNav.FlatAppearance.BorderSize = 0;
            btnToggleLeftNav.FlatAppearance.MouseOverBackColor = Color.FromArgb(40, 51, 79);
            btnToggleLeftNav.FlatStyle = FlatStyle.Flat;
            btnToggleLeftNav.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point);
            btnToggleLeftNav.ForeColor = Color.White;
            btnToggleLeftNav.Location = new Point(0, 0);
            btnToggleLeftNav.Margin = new Padding(0);
            btnToggleLeftNav.MaximumSize = new Size(60, 50);
            btnToggleLeftNav.MinimumSize = new Size(60, 50);
            btnToggleLeftNav.Name = "btnToggleLeftNav";
            btnToggleLeftNav.Size = new Size(60, 50);
            btnToggleLeftNav.TabIndex = 4;
            btnToggleLeftNav.Text = "· · ·";
            btnToggleLeftNav.UseVisualStyleBackColor = true;
            btnToggleLeftNav.Click += btnToggleLeftNav_Click;
            // 
            // pnlSettings
            // 
            pnlSettings.AutoScroll = true;
            pnlSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlSettings.Controls.Add(pnlSettings_Parent);
            pnlSettings.Controls.Add(pnlSettingsTitleBar);
            pnlSettings.ForeColor = Color.White;
            pnlSettings.Location = new Point(218, 5500);
            pnlSettings.Margin = new Padding(0);
            pnlSettings.Name = "pnlSettings";
            pnlSettings.Size = new Size(1313, 1070);
            pnlSettings.TabIndex = 18;
            pnlSettings.Visible = false;
            pnlSettings.Resize += panel_Resize;
            // 
            // pnlSettings_Parent
            // 
            pnlSettings_Parent.AutoScroll = true;
            pnlSettings_Parent.AutoSize = true;
            pnlSettings_Parent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlSettings_Parent.Controls.Add(pnlSettings_AddUpdate);
            pnlSettings_Parent.Dock = DockStyle.Fill;
            pnlSettings_Parent.Location = new Point(0, 65);
            pnlSettings_Parent.Margin = new Padding(0);
            pnlSettings_Parent.Name = "pnlSettings_Parent";
            pnlSettings_Parent.Size = new Size(1313, 1005);
            pnlSettings_Parent.TabIndex = 2;
            // 
            // pnlSettings_AddUpdate
            // 
            pnlSettings_AddUpdate.AutoScroll = true;
            pnlSettings_AddUpdate.AutoSize = true;
            pnlSettings_AddUpdate.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlSettings_AddUpdate.Controls.Add(lblImportDifferentUserDataFile);
            pnlSettings_AddUpdate.Controls.Add(btnBrowseForUserDataFile);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_ToolTip_UserDataFileLocation);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_UserDataFileLocation);
            pnlSettings_AddUpdate.Controls.Add(txtSettings_UserDataFileLocation);
            pnlSettings_AddUpdate.Controls.Add(lblCheckNowForUpdates);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_ToolTip_AppTheme);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_Theme);
            pnlSettings_AddUpdate.Controls.Add(tgSettings_ThemeLight);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_ToolTip_SendErrorReports);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_ToolTip_SendUsageData);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_ToolTip_UpdatesAtStartup);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_SendErrorReports);
            pnlSettings_AddUpdate.Controls.Add(tgSettings_SendErrorReports);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_SendUsageData);
            pnlSettings_AddUpdate.Controls.Add(tgSettings_SendUsageData);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_CheckForUpdates);
            pnlSettings_AddUpdate.Controls.Add(tgSettings_CheckForUpdates);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_Company);
            pnlSettings_AddUpdate.Controls.Add(txtSettings_Company);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_EmailAddress);
            pnlSettings_AddUpdate.Controls.Add(txtSettings_EmailAddress);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_Username);
            pnlSettings_AddUpdate.Controls.Add(txtSettings_Username);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_LastName);
            pnlSettings_AddUpdate.Controls.Add(txtSettings_LastName);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_FirstName);
            pnlSettings_AddUpdate.Controls.Add(txtSettings_FirstName);
            pnlSettings_AddUpdate.Controls.Add(lblSettings_GeneralHdr);
            pnlSettings_AddUpdate.Controls.Add(btnRemoveUserData);
            pnlSettings_AddUpdate.Controls.Add(btnUpdateSettings);
            pnlSettings_AddUpdate.Controls.Add(lbl_SettingsUserProfileHdr);
            pnlSettings_AddUpdate.Location = new Point(30, 22);
            pnlSettings_AddUpdate.Margin = new Padding(0);
            pnlSettings_AddUpdate.MaximumSize = new Size(570, 0);
            pnlSettings_AddUpdate.Name = "pnlSettings_AddUpdate";
            pnlSettings_AddUpdate.Padding = new Padding(0, 0, 11, 0);
            pnlSettings_AddUpdate.Size = new Size(558, 941);
            pnlSettings_AddUpdate.TabIndex = 8;
            // 
            // lblImportDifferentUserDataFile
            // 
            lblImportDifferentUserDataFile.AutoSize = true;
            lblImportDifferentUserDataFile.Cursor = Cursors.Hand;
            lblImportDifferentUserDataFile.Font = new Font("Segoe UI", 13F, FontStyle.Underline);
            lblImportDifferentUserDataFile.ForeColor = Color.FromArgb(21, 160, 191);
            lblImportDifferentUserDataFile.Location = new Point(287, 448);
            lblImportDifferentUserDataFile.Margin = new Padding(3, 25, 3, 0);
            lblImportDifferentUserDataFile.Name = "lblImportDifferentUserDataFile";
            lblImportDifferentUserDataFile.Size = new Size(257, 25);
            lblImportDifferentUserDataFile.TabIndex = 39;
            lblImportDifferentUserDataFile.Tag = "";
            lblImportDifferentUserDataFile.Text = "Import different user data file...";
            lblImportDifferentUserDataFile.Click += lblImportDifferentUserDataFile_Click;
            // 
            // btnBrowseForUserDataFile
            // 
            btnBrowseForUserDataFile.BackColor = SystemColors.ButtonFace;
            btnBrowseForUserDataFile.FlatStyle = FlatStyle.Flat;
            btnBrowseForUserDataFile.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            btnBrowseForUserDataFile.ForeColor = Color.Black;
            btnBrowseForUserDataFile.Location = new Point(460, 477);
            btnBrowseForUserDataFile.Margin = new Padding(0);
            btnBrowseForUserDataFile.Name = "btnBrowseForUserDataFile";
            btnBrowseForUserDataFile.Size = new Size(81, 35);
            btnBrowseForUserDataFile.TabIndex = 38;
            btnBrowseForUserDataFile.Text = "Change";
            btnBrowseForUserDataFile.UseVisualStyleBackColor = false;
            btnBrowseForUserDataFile.Click += btnBrowseForUserDataFile_Click;
            // 
            // lblSettings_ToolTip_UserDataFileLocation
            // 
            lblSettings_ToolTip_UserDataFileLocation.AutoSize = true;
            lblSettings_ToolTip_UserDataFileLocation.BackColor = Color.FromArgb(39, 42, 49);
            lblSettings_ToolTip_UserDataFileLocation.Cursor = Cursors.Help;
            lblSettings_ToolTip_UserDataFileLocation.Font = new Font("Segoe UI", 14F);
            lblSettings_ToolTip_UserDataFileLocation.ForeColor = Color.White;
            lblSettings_ToolTip_UserDataFileLocation.Location = new Point(248, 448);
            lblSettings_ToolTip_UserDataFileLocation.Margin = new Padding(5, 0, 0, 0);
            lblSettings_ToolTip_UserDataFileLocation.Name = "lblSettings_ToolTip_UserDataFileLocation";
            lblSettings_ToolTip_UserDataFileLocation.Size = new Size(21, 25);
            lblSettings_ToolTip_UserDataFileLocation.TabIndex = 37;
            lblSettings_ToolTip_UserDataFileLocation.Tag = "themeExempt";
            lblSettings_ToolTip_UserDataFileLocation.Text = "?";
            // 
            // lblSettings_UserDataFileLocation
            // 
            lblSettings_UserDataFileLocation.AutoSize = true;
            lblSettings_UserDataFileLocation.Font = new Font("Segoe UI", 16F);
            lblSettings_UserDataFileLocation.Location = new Point(7, 444);
            lblSettings_UserDataFileLocation.Margin = new Padding(3, 25, 3, 0);
            lblSettings_UserDataFileLocation.Name = "lblSettings_UserDataFileLocation";
            lblSettings_UserDataFileLocation.Size = new Size(233, 30);
            lblSettings_UserDataFileLocation.TabIndex = 36;
            lblSettings_UserDataFileLocation.Text = "User Data File Location";
            // 
            // txtSettings_UserDataFileLocation
            // 
            txtSettings_UserDataFileLocation.BorderStyle = BorderStyle.FixedSingle;
            txtSettings_UserDataFileLocation.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtSettings_UserDataFileLocation.ForeColor = Color.Gray;
            txtSettings_UserDataFileLocation.Location = new Point(12, 477);
            txtSettings_UserDataFileLocation.Margin = new Padding(3, 3, 0, 3);
            txtSettings_UserDataFileLocation.MaximumSize = new Size(625, 35);
            txtSettings_UserDataFileLocation.MinimumSize = new Size(0, 35);
            txtSettings_UserDataFileLocation.Name = "txtSettings_UserDataFileLocation";
            txtSettings_UserDataFileLocation.PlaceHolderText = null;
            txtSettings_UserDataFileLocation.ReadOnly = true;
            txtSettings_UserDataFileLocation.Size = new Size(448, 35);
            txtSettings_UserDataFileLocation.TabIndex = 35;
            // 
            // lblCheckNowForUpdates
            // 
            lblCheckNowForUpdates.AutoSize = true;
            lblCheckNowForUpdates.Cursor = Cursors.Hand;
            lblCheckNowForUpdates.Font = new Font("Segoe UI", 16F, FontStyle.Underline);
            lblCheckNowForUpdates.ForeColor = Color.FromArgb(21, 160, 191);
            lblCheckNowForUpdates.Location = new Point(7, 797);
            lblCheckNowForUpdates.Margin = new Padding(3, 25, 3, 0);
            lblCheckNowForUpdates.Name = "lblCheckNowForUpdates";
            lblCheckNowForUpdates.Size = new Size(189, 30);
            lblCheckNowForUpdates.TabIndex = 34;
            lblCheckNowForUpdates.Tag = "";
            lblCheckNowForUpdates.Text = "Check for updates";
            lblCheckNowForUpdates.Click += lblCheckNowForUpdates_Click;
            // 
            // lblSettings_ToolTip_AppTheme
            // 
            lblSettings_ToolTip_AppTheme.AutoSize = true;
            lblSettings_ToolTip_AppTheme.BackColor = Color.FromArgb(39, 42, 49);
            lblSettings_ToolTip_AppTheme.Cursor = Cursors.Help;
            lblSettings_ToolTip_AppTheme.Font = new Font("Segoe UI", 14F);
            lblSettings_ToolTip_AppTheme.ForeColor = Color.White;
            lblSettings_ToolTip_AppTheme.Location = new Point(141, 619);
            lblSettings_ToolTip_AppTheme.Margin = new Padding(5, 0, 0, 0);
            lblSettings_ToolTip_AppTheme.Name = "lblSettings_ToolTip_AppTheme";
            lblSettings_ToolTip_AppTheme.Size = new Size(21, 25);
            lblSettings_ToolTip_AppTheme.TabIndex = 33;
            lblSettings_ToolTip_AppTheme.Tag = "themeExempt";
            lblSettings_ToolTip_AppTheme.Text = "?";
            // 
            // lblSettings_Theme
            // 
            lblSettings_Theme.AutoSize = true;
            lblSettings_Theme.Font = new Font("Segoe UI", 16F);
            lblSettings_Theme.Location = new Point(7, 615);
            lblSettings_Theme.Margin = new Padding(3, 25, 3, 0);
            lblSettings_Theme.Name = "lblSettings_Theme";
            lblSettings_Theme.Size = new Size(126, 30);
            lblSettings_Theme.TabIndex = 32;
            lblSettings_Theme.Text = "App Theme";
            // 
            // tgSettings_ThemeLight
            // 
            tgSettings_ThemeLight.AutoSize = true;
            tgSettings_ThemeLight.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tgSettings_ThemeLight.BackColor = Color.FromArgb(253, 253, 253);
            tgSettings_ThemeLight.IsDarkTheme = false;
            tgSettings_ThemeLight.LeftLabelText = "Light";
            tgSettings_ThemeLight.Location = new Point(12, 648);
            tgSettings_ThemeLight.Margin = new Padding(4, 5, 4, 5);
            tgSettings_ThemeLight.MinimumSize = new Size(0, 30);
            tgSettings_ThemeLight.Name = "tgSettings_ThemeLight";
            tgSettings_ThemeLight.RightLabelText = "Dark";
            tgSettings_ThemeLight.Size = new Size(171, 30);
            tgSettings_ThemeLight.TabIndex = 31;
            tgSettings_ThemeLight.ToggledRight = false;
            tgSettings_ThemeLight.ToggleChanged += tgSettings_ThemeLight_ToggleChanged;
            // 
            // lblSettings_ToolTip_SendErrorReports
            // 
            lblSettings_ToolTip_SendErrorReports.AutoSize = true;
            lblSettings_ToolTip_SendErrorReports.BackColor = Color.FromArgb(39, 42, 49);
            lblSettings_ToolTip_SendErrorReports.Cursor = Cursors.Help;
            lblSettings_ToolTip_SendErrorReports.Font = new Font("Segoe UI", 14F);
            lblSettings_ToolTip_SendErrorReports.ForeColor = Color.White;
            lblSettings_ToolTip_SendErrorReports.Location = new Point(479, 608);
            lblSettings_ToolTip_SendErrorReports.Margin = new Padding(5, 0, 0, 0);
            lblSettings_ToolTip_SendErrorReports.Name = "lblSettings_ToolTip_SendErrorReports";
            lblSettings_ToolTip_SendErrorReports.Size = new Size(21, 25);
            lblSettings_ToolTip_SendErrorReports.TabIndex = 30;
            lblSettings_ToolTip_SendErrorReports.Tag = "themeExempt";
            lblSettings_ToolTip_SendErrorReports.Text = "?";
            lblSettings_ToolTip_SendErrorReports.Visible = false;
            // 
            // lblSettings_ToolTip_SendUsageData
            // 
            lblSettings_ToolTip_SendUsageData.AutoSize = true;
            lblSettings_ToolTip_SendUsageData.BackColor = Color.FromArgb(39, 42, 49);
            lblSettings_ToolTip_SendUsageData.Cursor = Cursors.Help;
            lblSettings_ToolTip_SendUsageData.Font = new Font("Segoe UI", 14F);
            lblSettings_ToolTip_SendUsageData.ForeColor = Color.White;
            lblSettings_ToolTip_SendUsageData.Location = new Point(432, 525);
            lblSettings_ToolTip_SendUsageData.Margin = new Padding(5, 0, 0, 0);
            lblSettings_ToolTip_SendUsageData.Name = "lblSettings_ToolTip_SendUsageData";
            lblSettings_ToolTip_SendUsageData.Size = new Size(21, 25);
            lblSettings_ToolTip_SendUsageData.TabIndex = 29;
            lblSettings_ToolTip_SendUsageData.Tag = "themeExempt";
            lblSettings_ToolTip_SendUsageData.Text = "?";
            lblSettings_ToolTip_SendUsageData.Visible = false;
            // 
            // lblSettings_ToolTip_UpdatesAtStartup
            // 
            lblSettings_ToolTip_UpdatesAtStartup.AutoSize = true;
            lblSettings_ToolTip_UpdatesAtStartup.BackColor = Color.FromArgb(39, 42, 49);
            lblSettings_ToolTip_UpdatesAtStartup.Cursor = Cursors.Help;
            lblSettings_ToolTip_UpdatesAtStartup.Font = new Font("Segoe UI", 14F);
            lblSettings_ToolTip_UpdatesAtStartup.ForeColor = Color.White;
            lblSettings_ToolTip_UpdatesAtStartup.Location = new Point(306, 710);
            lblSettings_ToolTip_UpdatesAtStartup.Margin = new Padding(5, 0, 0, 0);
            lblSettings_ToolTip_UpdatesAtStartup.Name = "lblSettings_ToolTip_UpdatesAtStartup";
            lblSettings_ToolTip_UpdatesAtStartup.Size = new Size(21, 25);
            lblSettings_ToolTip_UpdatesAtStartup.TabIndex = 28;
            lblSettings_ToolTip_UpdatesAtStartup.Tag = "themeExempt";
            lblSettings_ToolTip_UpdatesAtStartup.Text = "?";
            // 
            // lblSettings_SendErrorReports
            // 
            lblSettings_SendErrorReports.AutoSize = true;
            lblSettings_SendErrorReports.Font = new Font("Segoe UI", 16F);
            lblSettings_SendErrorReports.Location = new Point(275, 604);
            lblSettings_SendErrorReports.Margin = new Padding(3, 25, 3, 0);
            lblSettings_SendErrorReports.Name = "lblSettings_SendErrorReports";
            lblSettings_SendErrorReports.Size = new Size(196, 30);
            lblSettings_SendErrorReports.TabIndex = 27;
            lblSettings_SendErrorReports.Text = "Send Error Reports";
            lblSettings_SendErrorReports.Visible = false;
            // 
            // tgSettings_SendErrorReports
            // 
            tgSettings_SendErrorReports.AutoSize = true;
            tgSettings_SendErrorReports.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tgSettings_SendErrorReports.BackColor = Color.FromArgb(253, 253, 253);
            tgSettings_SendErrorReports.IsDarkTheme = false;
            tgSettings_SendErrorReports.LeftLabelText = "Yes";
            tgSettings_SendErrorReports.Location = new Point(280, 637);
            tgSettings_SendErrorReports.Margin = new Padding(4, 5, 4, 5);
            tgSettings_SendErrorReports.MinimumSize = new Size(0, 30);
            tgSettings_SendErrorReports.Name = "tgSettings_SendErrorReports";
            tgSettings_SendErrorReports.RightLabelText = "No";
            tgSettings_SendErrorReports.Size = new Size(142, 30);
            tgSettings_SendErrorReports.TabIndex = 26;
            tgSettings_SendErrorReports.ToggledRight = false;
            tgSettings_SendErrorReports.Visible = false;
            // 
            // lblSettings_SendUsageData
            // 
            lblSettings_SendUsageData.AutoSize = true;
            lblSettings_SendUsageData.Font = new Font("Segoe UI", 16F);
            lblSettings_SendUsageData.Location = new Point(246, 521);
            lblSettings_SendUsageData.Margin = new Padding(3, 25, 3, 0);
            lblSettings_SendUsageData.Name = "lblSettings_SendUsageData";
            lblSettings_SendUsageData.Size = new Size(178, 30);
            lblSettings_SendUsageData.TabIndex = 25;
            lblSettings_SendUsageData.Text = "Send Usage Data";
            lblSettings_SendUsageData.Visible = false;
            // 
            // tgSettings_SendUsageData
            // 
            tgSettings_SendUsageData.AutoSize = true;
            tgSettings_SendUsageData.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tgSettings_SendUsageData.BackColor = Color.FromArgb(253, 253, 253);
            tgSettings_SendUsageData.IsDarkTheme = false;
            tgSettings_SendUsageData.LeftLabelText = "Yes";
            tgSettings_SendUsageData.Location = new Point(251, 554);
            tgSettings_SendUsageData.Margin = new Padding(4, 5, 4, 5);
            tgSettings_SendUsageData.MinimumSize = new Size(0, 30);
            tgSettings_SendUsageData.Name = "tgSettings_SendUsageData";
            tgSettings_SendUsageData.RightLabelText = "No";
            tgSettings_SendUsageData.Size = new Size(142, 30);
            tgSettings_SendUsageData.TabIndex = 24;
            tgSettings_SendUsageData.ToggledRight = false;
            tgSettings_SendUsageData.Visible = false;
            // 
            // lblSettings_CheckForUpdates
            // 
            lblSettings_CheckForUpdates.AutoSize = true;
            lblSettings_CheckForUpdates.Font = new Font("Segoe UI", 16F);
            lblSettings_CheckForUpdates.Location = new Point(7, 706);
            lblSettings_CheckForUpdates.Margin = new Padding(3, 25, 3, 0);
            lblSettings_CheckForUpdates.Name = "lblSettings_CheckForUpdates";
            lblSettings_CheckForUpdates.Size = new Size(291, 30);
            lblSettings_CheckForUpdates.TabIndex = 23;
            lblSettings_CheckForUpdates.Text = "Check for Updates at Startup";
            // 
            // tgSettings_CheckForUpdates
            // 
            tgSettings_CheckForUpdates.AutoSize = true;
            tgSettings_CheckForUpdates.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tgSettings_CheckForUpdates.BackColor = Color.FromArgb(253, 253, 253);
            tgSettings_CheckForUpdates.IsDarkTheme = false;
            tgSettings_CheckForUpdates.LeftLabelText = "Yes";
            tgSettings_CheckForUpdates.Location = new Point(12, 739);
            tgSettings_CheckForUpdates.Margin = new Padding(4, 5, 4, 5);
            tgSettings_CheckForUpdates.MinimumSize = new Size(0, 30);
            tgSettings_CheckForUpdates.Name = "tgSettings_CheckForUpdates";
            tgSettings_CheckForUpdates.RightLabelText = "No";
            tgSettings_CheckForUpdates.Size = new Size(142, 30);
            tgSettings_CheckForUpdates.TabIndex = 22;
            tgSettings_CheckForUpdates.ToggledRight = false;
            // 
            // lblSettings_Company
            // 
            lblSettings_Company.AutoSize = true;
            lblSettings_Company.Font = new Font("Segoe UI", 16F);
            lblSettings_Company.Location = new Point(7, 348);
            lblSettings_Company.Margin = new Padding(3, 25, 3, 0);
            lblSettings_Company.Name = "lblSettings_Company";
            lblSettings_Company.Size = new Size(106, 30);
            lblSettings_Company.TabIndex = 19;
            lblSettings_Company.Text = "Company";
            // 
            // txtSettings_Company
            // 
            txtSettings_Company.BorderStyle = BorderStyle.FixedSingle;
            txtSettings_Company.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtSettings_Company.ForeColor = Color.Gray;
            txtSettings_Company.Location = new Point(12, 381);
            txtSettings_Company.MaximumSize = new Size(625, 35);
            txtSettings_Company.MinimumSize = new Size(0, 35);
            txtSettings_Company.Name = "txtSettings_Company";
            txtSettings_Company.PlaceHolderText = null;
            txtSettings_Company.Size = new Size(530, 35);
            txtSettings_Company.TabIndex = 4;
            // 
            // lblSettings_EmailAddress
            // 
            lblSettings_EmailAddress.AutoSize = true;
            lblSettings_EmailAddress.Font = new Font("Segoe UI", 16F);
            lblSettings_EmailAddress.Location = new Point(7, 156);
            lblSettings_EmailAddress.Margin = new Padding(3, 25, 3, 0);
            lblSettings_EmailAddress.Name = "lblSettings_EmailAddress";
            lblSettings_EmailAddress.Size = new Size(169, 30);
            lblSettings_EmailAddress.TabIndex = 17;
            lblSettings_EmailAddress.Text = "Email Address  *";
            // 
            // txtSettings_EmailAddress
            // 
            txtSettings_EmailAddress.BorderStyle = BorderStyle.FixedSingle;
            txtSettings_EmailAddress.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtSettings_EmailAddress.ForeColor = Color.Gray;
            txtSettings_EmailAddress.Location = new Point(12, 189);
            txtSettings_EmailAddress.MaximumSize = new Size(625, 35);
            txtSettings_EmailAddress.MinimumSize = new Size(0, 35);
            txtSettings_EmailAddress.Name = "txtSettings_EmailAddress";
            txtSettings_EmailAddress.PlaceHolderText = null;
            txtSettings_EmailAddress.Size = new Size(530, 35);
            txtSettings_EmailAddress.TabIndex = 3;
            txtSettings_EmailAddress.TextChanged += txtSettings_EmailAddress_TextChanged;
            // 
            // lblSettings_Username
            // 
            lblSettings_Username.AutoSize = true;
            lblSettings_Username.Font = new Font("Segoe UI", 16F);
            lblSettings_Username.Location = new Point(7, 252);
            lblSettings_Username.Margin = new Padding(3, 25, 3, 0);
            lblSettings_Username.Name = "lblSettings_Username";
            lblSettings_Username.Size = new Size(111, 30);
            lblSettings_Username.TabIndex = 15;
            lblSettings_Username.Text = "Username";
            // 
            // txtSettings_Username
            // 
            txtSettings_Username.BackColor = SystemColors.ControlLight;
            txtSettings_Username.BorderStyle = BorderStyle.FixedSingle;
            txtSettings_Username.Cursor = Cursors.No;
            txtSettings_Username.Enabled = false;
            txtSettings_Username.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtSettings_Username.ForeColor = Color.Gray;
            txtSettings_Username.Location = new Point(12, 285);
            txtSettings_Username.MaximumSize = new Size(625, 35);
            txtSettings_Username.MinimumSize = new Size(0, 35);
            txtSettings_Username.Name = "txtSettings_Username";
            txtSettings_Username.PlaceHolderText = null;
            txtSettings_Username.ReadOnly = true;
            txtSettings_Username.Size = new Size(530, 35);
            txtSettings_Username.TabIndex = 0;
            // 
            // lblSettings_LastName
            // 
            lblSettings_LastName.AutoSize = true;
            lblSettings_LastName.Font = new Font("Segoe UI", 16F);
            lblSettings_LastName.Location = new Point(287, 60);
            lblSettings_LastName.Margin = new Padding(3, 15, 3, 0);
            lblSettings_LastName.Name = "lblSettings_LastName";
            lblSettings_LastName.Size = new Size(135, 30);
            lblSettings_LastName.TabIndex = 13;
            lblSettings_LastName.Text = "Last Name  *";
            // 
            // txtSettings_LastName
            // 
            txtSettings_LastName.BorderStyle = BorderStyle.FixedSingle;
            txtSettings_LastName.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtSettings_LastName.ForeColor = Color.Gray;
            txtSettings_LastName.Location = new Point(292, 93);
            txtSettings_LastName.MaximumSize = new Size(625, 35);
            txtSettings_LastName.MinimumSize = new Size(0, 35);
            txtSettings_LastName.Name = "txtSettings_LastName";
            txtSettings_LastName.PlaceHolderText = null;
            txtSettings_LastName.Size = new Size(250, 35);
            txtSettings_LastName.TabIndex = 2;
            // 
            // lblSettings_FirstName
            // 
            lblSettings_FirstName.AutoSize = true;
            lblSettings_FirstName.Font = new Font("Segoe UI", 16F);
            lblSettings_FirstName.Location = new Point(7, 60);
            lblSettings_FirstName.Margin = new Padding(3, 15, 3, 0);
            lblSettings_FirstName.Name = "lblSettings_FirstName";
            lblSettings_FirstName.Size = new Size(138, 30);
            lblSettings_FirstName.TabIndex = 11;
            lblSettings_FirstName.Text = "First Name  *";
            // 
            // txtSettings_FirstName
            // 
            txtSettings_FirstName.BorderStyle = BorderStyle.FixedSingle;
            txtSettings_FirstName.Font = new Font("Segoe UI", 14F, FontStyle.Italic);
            txtSettings_FirstName.ForeColor = Color.Gray;
            txtSettings_FirstName.Location = new Point(12, 93);
            txtSettings_FirstName.MaximumSize = new Size(625, 35);
            txtSettings_FirstName.MinimumSize = new Size(0, 35);
            txtSettings_FirstName.Name = "txtSettings_FirstName";
            txtSettings_FirstName.PlaceHolderText = null;
            txtSettings_FirstName.Size = new Size(250, 35);
            txtSettings_FirstName.TabIndex = 1;
            // 
            // lblSettings_GeneralHdr
            // 
            lblSettings_GeneralHdr.AutoSize = true;
            lblSettings_GeneralHdr.Font = new Font("Segoe UI", 24F);
            lblSettings_GeneralHdr.Location = new Point(4, 545);
            lblSettings_GeneralHdr.Margin = new Padding(3, 30, 3, 0);
            lblSettings_GeneralHdr.Name = "lblSettings_GeneralHdr";
            lblSettings_GeneralHdr.Size = new Size(129, 45);
            lblSettings_GeneralHdr.TabIndex = 9;
            lblSettings_GeneralHdr.Text = "General";
            // 
            // btnRemoveUserData
            // 
            btnRemoveUserData.Cursor = Cursors.Hand;
            btnRemoveUserData.FlatAppearance.BorderColor = Color.FromArgb(209, 59, 57);
            btnRemoveUserData.FlatAppearance.MouseDownBackColor = Color.FromArgb(216, 92, 90);
            btnRemoveUserData.FlatAppearance.MouseOverBackColor = Color.FromArgb(209, 59, 57);
            btnRemoveUserData.FlatStyle = FlatStyle.Flat;
            btnRemoveUserData.Font = new Font("Segoe UI", 12F);
            btnRemoveUserData.ForeColor = Color.White;
            btnRemoveUserData.Location = new Point(12, 893);
            btnRemoveUserData.Name = "btnRemoveUserData";
            btnRemoveUserData.Size = new Size(530, 45);
            btnRemoveUserData.TabIndex = 7;
            btnRemoveUserData.Text = "Remove User Data (Irreversible Action)";
            btnRemoveUserData.UseVisualStyleBackColor = true;
            btnRemoveUserData.Click += btnRemoveUserData_Click;
            // 
            // btnUpdateSettings
            // 
            btnUpdateSettings.Cursor = Cursors.Hand;
            btnUpdateSettings.FlatAppearance.BorderColor = Color.FromArgb(120, 193, 113);
            btnUpdateSettings.FlatAppearance.MouseDownBackColor = Color.FromArgb(137, 201, 131);
            btnUpdateSettings.FlatAppearance.MouseOverBackColor = Color.FromArgb(120, 193, 113);
            btnUpdateSettings.FlatStyle = FlatStyle.Flat;
            btnUpdateSettings.Font = new Font("Segoe UI", 12F);
            btnUpdateSettings.ForeColor = Color.White;
            btnUpdateSettings.Location = new Point(12, 842);
            btnUpdateSettings.Margin = new Padding(3, 15, 3, 3);
            btnUpdateSettings.Name = "btnUpdateSettings";
            btnUpdateSettings.Size = new Size(530, 45);
            btnUpdateSettings.TabIndex = 6;
            btnUpdateSettings.Text = "Update Settings";
            btnUpdateSettings.UseVisualStyleBackColor = true;
            btnUpdateSettings.Click += btnUpdateSettings_Click;
            // 
            // lbl_SettingsUserProfileHdr
            // 
            lbl_SettingsUserProfileHdr.AutoSize = true;
            lbl_SettingsUserProfileHdr.Font = new Font("Segoe UI", 24F);
            lbl_SettingsUserProfileHdr.Location = new Point(4, 0);
            lbl_SettingsUserProfileHdr.Margin = new Padding(0);
            lbl_SettingsUserProfileHdr.Name = "lbl_SettingsUserProfileHdr";
            lbl_SettingsUserProfileHdr.Size = new Size(184, 45);
            lbl_SettingsUserProfileHdr.TabIndex = 7;
            lbl_SettingsUserProfileHdr.Text = "User Profile";
            // 
            // pnlSettingsTitleBar
            // 
            pnlSettingsTitleBar.AutoSize = true;
            pnlSettingsTitleBar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlSettingsTitleBar.BackColor = Color.FromArgb(55, 60, 72);
            pnlSettingsTitleBar.Controls.Add(lblMain_Settings);
            pnlSettingsTitleBar.Dock = DockStyle.Top;
            pnlSettingsTitleBar.Location = new Point(0, 0);
            pnlSettingsTitleBar.Margin = new Padding(0);
            pnlSettingsTitleBar.MinimumSize = new Size(0, 65);
            pnlSettingsTitleBar.Name = "pnlSettingsTitleBar";
            pnlSettingsTitleBar.Size = new Size(1313, 65);
            pnlSettingsTitleBar.TabIndex = 1;
            // 
            // lblMain_Settings
            // 
            lblMain_Settings.AutoSize = true;
            lblMain_Settings.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point);
            lblMain_Settings.ForeColor = Color.FromArgb(92, 184, 92);
            lblMain_Settings.Location = new Point(25, 17);
            lblMain_Settings.Name = "lblMain_Settings";
            lblMain_Settings.Size = new Size(90, 30);
            lblMain_Settings.TabIndex = 0;
            lblMain_Settings.Text = "Settings";
            // 
            // cmsAppVersionMenu
            // 
            cmsAppVersionMenu.Items.AddRange(new ToolStripItem[] { toolStripMenuItem_ViewAppLogs });
            cmsAppVersionMenu.Name = "cmsAppVersionMenu";
            cmsAppVersionMenu.ShowImageMargin = false;
            cmsAppVersionMenu.Size = new Size(128, 26);
            cmsAppVersionMenu.ItemClicked += cmsAppVersionMenu_ItemClicked;
            // 
            // toolStripMenuItem_ViewAppLogs
            // 
            toolStripMenuItem_ViewAppLogs.Name = "toolStripMenuItem_ViewAppLogs";
            toolStripMenuItem_ViewAppLogs.Size = new Size(127, 22);
            toolStripMenuItem_ViewAppLogs.Text = "View App Logs";
            // 
            // MainForm
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            AutoScroll = true;
            BackColor = Color.FromArgb(28, 30, 35);
            ClientSize = new Size(1924, 941);
            Controls.Add(pnlSettings);
            Controls.Add(pnlBullets);
            Controls.Add(pnlFirearms);
            Controls.Add(pnlRecordings);
            Controls.Add(pnlBottomNav);
            Controls.Add(pnlTopNavBar);
            Controls.Add(pnlMainLeft);
            Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(1350, 800);
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TALREDEX Sensor App";
            TransparencyKey = Color.Magenta;
            FormClosing += MainForm_FormClosing;
            Load += MainForm_Load;
            Resize += MainForm_Resize;
            pnlMainLeft.ResumeLayout(false);
            pnlRecordings.ResumeLayout(false);
            pnlRecordings.PerformLayout();
            pnlRecording_Parent.ResumeLayout(false);
            pnlRecording_Parent.PerformLayout();
            pnlRecordings_Setup.ResumeLayout(false);
            pnlRecordings_Setup.PerformLayout();
            pnlRecordingSetupFirearmControls.ResumeLayout(false);
            pnlRecordingSetupFirearmControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbRecordingSetupSuccessTick).EndInit();
            pnlRecordings_New_Parent.ResumeLayout(false);
            pnlRecordings_New_Parent.PerformLayout();
            pnlRecordings_New_Left.ResumeLayout(false);
            pnlRecordings_New_Left.PerformLayout();
            pnlRecordings_New.ResumeLayout(false);
            pnlRecordings_New.PerformLayout();
            pnlRecordingTitleBar.ResumeLayout(false);
            pnlRecordingTitleBar.PerformLayout();
            pnlDeviceChannelZeroStatus.ResumeLayout(false);
            pnlDeviceChannelZeroStatus.PerformLayout();
            pnlNewRecordingMiddleActions.ResumeLayout(false);
            pnlNewRecordingMiddleActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudLineThickness).EndInit();
            pnlBullets.ResumeLayout(false);
            pnlBullets.PerformLayout();
            pnlBullets_AddUpdate_Parent.ResumeLayout(false);
            pnlBullets_AddUpdate_Parent.PerformLayout();
            pnlBullets_AddUpdate.ResumeLayout(false);
            pnlBullets_AddUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudBullet_AddUpdate_BulletDiameter).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudBullet_AddUpdate_CartridgeWallThickness).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudBullet_AddUpdate_Velocity).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudBullet_AddUpdate_Weight).EndInit();
            pnlBulletsTitleBar.ResumeLayout(false);
            pnlBulletsTitleBar.PerformLayout();
            pnlFirearms.ResumeLayout(false);
            pnlFirearms.PerformLayout();
            pnlFirearms_AddUpdate_Parent.ResumeLayout(false);
            pnlFirearms_AddUpdate_Parent.PerformLayout();
            pnlFirearms_AddUpdate.ResumeLayout(false);
            pnlFirearms_AddUpdate.PerformLayout();
            gbFirearms_AddUpdate_Channel2BarrelDiameters.ResumeLayout(false);
            gbFirearms_AddUpdate_Channel2BarrelDiameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_Channel2BarrelInnerDiameter).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_Channel2BarrelOuterDiameter).EndInit();
            gbFirearms_AddUpdate_Channel1BarrelDiameters.ResumeLayout(false);
            gbFirearms_AddUpdate_Channel1BarrelDiameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_Channel1BarrelInnerDiameter).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_Channel1BarrelOuterDiameter).EndInit();
            gbFirearms_AddUpdate_CorrectionFactor.ResumeLayout(false);
            gbFirearms_AddUpdate_CorrectionFactor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_TrustedRoundPeakPressure).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_UncorrectedObservedPeakPressure).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_BarrelElasticModulus).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudFirearms_AddUpdate_GageFactor).EndInit();
            pnlFirearmTitleBar.ResumeLayout(false);
            pnlFirearmTitleBar.PerformLayout();
            pnlBottomNav.ResumeLayout(false);
            pnlBottomNav.PerformLayout();
            pnlTopNavBar.ResumeLayout(false);
            pnlTopNavBar.PerformLayout();
            pnlTopNav.ResumeLayout(false);
            pnlTopNav.PerformLayout();
            pnlConnectionButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nudSerialDeviceOverride).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbUserIcon).EndInit();
            pnlSettings.ResumeLayout(false);
            pnlSettings.PerformLayout();
            pnlSettings_Parent.ResumeLayout(false);
            pnlSettings_Parent.PerformLayout();
            pnlSettings_AddUpdate.ResumeLayout(false);
            pnlSettings_AddUpdate.PerformLayout();
            pnlSettingsTitleBar.ResumeLayout(false);
            pnlSettingsTitleBar.PerformLayout();
            cmsAppVersionMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
