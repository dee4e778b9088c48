/*
 * Partial main window class that holds the device, recording and graph constants and state, runs
 * the startup sequence and lays out the main panels. On load it reads the user data and applies
 * settings, theme, icon and tooltips. It then shows the recordings view, or, when no user data is
 * loaded, the settings view with the other navigation disabled. After that it fills the serial
 * device choices, calls Begin_SerialConnectionMonitor and may check for updates. SetCurrentPanel
 * stores the shown parent and child panels in CurrentParentPanel and CurrentChildPanel, and
 * panel_Resize and MainForm_Resize read them to re-lay the new-recording area and re-center the
 * child whenever sizes change.
 */
using RenveTia.Common;
using RenveTia.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZedGraph;
using static RenveTia.Common.Enums;

namespace RenveTia
{
    public partial class MainForm : Form
    {
        #region Callbacks And Windows Calls

        /// <summary>
        /// Has the same signature as an EventArgs handler such as a timer tick (sender, EventArgs).
        /// </summary>
        private delegate void GraphTimerCallBack(object sender, EventArgs e);

        /// <summary>
        /// Win32 call that hides the text caret of the window with the given handle; it returns
        /// false when it fails.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool HideCaret(IntPtr hWnd);

        #endregion

        #region Settings And State

        private const int BaudRate = 115200;
        private const int SerialConnectTimeOutPeriod = 15; // seconds
        /// <summary>
        /// Points per recoil event curve: at 0.0002 s per sample, 250 points run from 0 to 249 ×
        /// 0.0002 = 0.0498 s.
        /// </summary>
        private const int MaxDatapointsPerRecoilV1Event = 250;
        private const double RecoilIqV1SampleDeltaT = 0.0002; // seconds
        private const int MaxDatapointsPerBulletV1ChannelEvent = 250;
        private const double BulletIqV1SampleDeltaT = 0.008; // milliseconds
        private const string FontFamily = "Segoe UI";

        private const string StepOneVerbiage = "Plug your TALREDEX Sensor into this computer and press Connect.";
        private const string StepTwoVerbiage = "Connecting to your TALREDEX Sensor...";
        private const string StepThreeVerbiage = "Select the firearm and bullet profiles for this recording.";
        private const int SetupWizardTextboxDefaultHeight = 80;
        private const int SetupWizardTextboxExpandedHeight = 231;
        private static readonly Point SetupWizardTextboxDefaultLocation = new Point(115, 175);
        private static readonly Point SetupWizardTextboxShiftedLocation = new Point(115, 195);
        private const int ChildPanelTopMargin = 22;

        private static readonly string AppVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(3);

        /// <summary>
        /// Stays null when no user data could be loaded, which makes MainForm_Load disable the
        /// recordings, firearms and bullets navigation.
        /// </summary>
        private User UserData;
        private bool SettingsIsOpen;
        /// <summary>
        /// Set by SetCurrentPanel and read by panel_Resize; both are null until the first view is
        /// shown, and until then CenterAndResizePanelInParentPanel returns at once.
        /// </summary>
        private Panel CurrentParentPanel;
        private Panel CurrentChildPanel;
        private int RecordingSetupWizardIndex = 1;

        private string PortName = Constants.Empty;
        private SerialPort DesignatedSerialPort;
        private string _serialDataPartial = string.Empty;
        private string _lastDeviceConnected = Constants.TalredexDevices.None;
        private List<string> _portsAfterConnection;
        private System.Windows.Forms.Timer _portCheckTimer;
        private bool _aZeroStatus;
        private bool _bZeroStatus;
        private bool _showZeroCheckFailMessage;

        private int LastSelectedFirearmIdForRecording;
        private int LastSelectedBulletIdForRecording;
        private Firearm LastSelectedFirearmForRecording;
        private Bullet LastSelectedBulletForRecording;
        private bool DualChannel;
        private bool CurrentlyChannel2;
        private int CurrentDeviceMaxDatapointsPerEvent;
        private double CurrentDeviceSampleDeltaT;
        private int CurrentDeviceSampleDeltaTDecimalCount;

        private GraphCurve TempGraphCurve;
        private List<GraphCurve> TempGraphData;
        private PointPairList SensorDataPointList;
        private int XCount;
        private double XScroll;
        private int EventCount;
        private int ColorIndex;
        private Timer TimerGraphUpdate;
        private Timer TimerSerialRead;

        #endregion

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception during startup is logged rather than shown, so the form still opens with
        /// whatever steps finished before it.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // When the usable height of the current screen is below the form's minimum height,
                // the control fonts are reduced by Constants.FontShrinkAmount.
                if (Screen.FromControl(this).WorkingArea.Height < MinimumSize.Height)
                {
                    ShrinkAllControlFonts(Controls, Constants.FontShrinkAmount);
                }

                EventLogFileHelper.CleanupOldAppFiles();
                // User data is read before the settings, theme and icon are applied and before the
                // navigation choice below, which depends on whether it is null.
                UserData = DataFileHelper.GetUserData(DataFileHelper.GetUserDataFilePath());

                SetUserSettings();
                UpdateTheme();
                UpdateUserIcon();
                SetToolTips();
                btnAppVersion.Text = AppVersion;

                // Without user data, only the settings view can be reached.
                if (UserData == null)
                {
                    btnLeftNav_Recordings.Enabled = false;
                    btnLeftNav_Firearms.Enabled = false;
                    btnLeftNav_Bullets.Enabled = false;
                    ShowViewSettings(btnLeftNav_Settings);
                }
                else
                {
                    ShowViewRecordings(btnLeftNav_Recordings);
                }

                SetupSerialDeviceOptions(GetListOfPluggedInSerialPorts());
                Begin_SerialConnectionMonitor();

                // The null check comes first because UserData may still be null here.
                if (UserData != null && UserData.CheckForUpdates)
                {
                    CheckForUpdates(false);
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in MainForm_Load ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        #region Panels

        /// <summary>
        /// Shows the parent panel in the area beside the left navigation and hides the other main panels.
        /// </summary>
        private void SetCurrentPanel(Panel parentPanel, Panel childPanel = null, Control focusControl = null)
        {
            // The other main panels are hidden and undocked, so only the chosen panel is docked to
            // fill the area.
            foreach (Panel panel in new[] { pnlRecordings, pnlFirearms, pnlBullets, pnlSettings })
            {
                if (panel != parentPanel)
                {
                    panel.Visible = false;
                    panel.Dock = DockStyle.None;
                }
            }

            parentPanel.Dock = DockStyle.Fill;
            parentPanel.Visible = true;

            CurrentParentPanel = parentPanel;
            // A null child is stored as well, which makes later resizes skip centering.
            CurrentChildPanel = childPanel;
            if (childPanel != null)
            {
                childPanel.Visible = true;
            }

            focusControl?.Focus();
        }

        /// <summary>
        /// Centers the child panel (or the list view holding it) horizontally at the top of the area of the parent panel.
        /// When resizeToFit is set, a child wider than widthRatio of that area is narrowed to it.
        /// </summary>
        private void CenterAndResizePanelInParentPanel(Panel parentPanel, Control childPanel, bool resizeToFit = true, double widthRatio = 1d)
        {
            // Guards against calls from panel_Resize made before any view was shown.
            if (parentPanel == null || childPanel == null)
            {
                return;
            }

            Control target = childPanel;
            // Walks up from the child until its parent is the parent panel, a control docked Fill,
            // or nothing. That ancestor, for example a list view wrapping the child, is the
            // control that gets sized and moved.
            while (target.Parent != null && target.Parent != parentPanel && target.Parent.Dock != DockStyle.Fill)
            {
                target = target.Parent;
            }

            // Width of the area the target sits in, falling back to the parent panel when the
            // target has no parent.
            int areaWidth = target.Parent?.ClientSize.Width ?? parentPanel.ClientSize.Width;
            // Example: an area 800 wide with widthRatio 0.5 and a target 600 wide gives 600 > 400,
            // so the width becomes 400.
            if (resizeToFit && target.Width > areaWidth * widthRatio)
            {
                target.Width = (int)(areaWidth * widthRatio);
            }

            // Docked targets are placed by layout, so only undocked ones are moved.
            if (target.Dock == DockStyle.None)
            {
                var scrollPosition = (target.Parent as ScrollableControl)?.AutoScrollPosition ?? Point.Empty;
                // AutoScrollPosition is negative when scrolled, so adding it keeps the target at
                // the same place in the scrolled content. Unscrolled, a 400-wide target in an
                // 800-wide area lands at (200, 22). Math.Max stops x going negative when the
                // target is wider than the area.
                target.Location = new Point(Math.Max(0, (areaWidth - target.Width) / 2) + scrollPosition.X, ChildPanelTopMargin + scrollPosition.Y);
            }
        }

        private void panel_Resize(object sender, EventArgs e)
        {
            try
            {
                // The new-recording panel fills its parent beside the left panel, or from x = 0
                // when that panel is hidden. A parent 1000 wide with a 250-wide left panel gives
                // bounds (250, 0, 750, height), and Math.Max prevents a negative width.
                if (CurrentParentPanel == pnlRecordings && pnlRecordings_New_Parent.Visible)
                {
                    int left = pnlRecordings_New_Left.Visible ? pnlRecordings_New_Left.Width : 0;
                    pnlRecordings_New.Bounds = new Rectangle(left, 0, Math.Max(0, pnlRecordings_New_Parent.ClientSize.Width - left), pnlRecordings_New_Parent.ClientSize.Height);
                }

                // Only re-centers: resizeToFit is false, so a resize never narrows the child.
                CenterAndResizePanelInParentPanel(CurrentParentPanel, CurrentChildPanel, false, 1d);
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in panel_Resize ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Form resizes reuse the same layout as panel resizes.
            panel_Resize(sender, e);
        }

        #endregion
    }
}
