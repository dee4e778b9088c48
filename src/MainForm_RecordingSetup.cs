/*
 * Runs the recording setup wizard and the serial-port work behind it. Each click of the wizard's
 * next button runs the step stored in RecordingSetupWizardIndex and usually advances it. Step 1
 * shows instructions, step 2 connects to a sensor, step 3 fills the firearm and bullet lists, and
 * step 4 configures the graph for the device and starts the read and redraw timers before
 * resetting the index to 1. The helpers list COM ports through WMI, build SerialPort objects, and
 * handshake with a port to identify the device and its zero status. A one-second monitor compares
 * the live port list with the snapshot in _portsAfterConnection to detect an unplugged sensor.
 * PortName, DesignatedSerialPort, _lastDeviceConnected, _showZeroCheckFailMessage and
 * _portsAfterConnection are shared across these methods.
 */
using RenveTia.Common;
using RenveTia.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RenveTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Async void because it is a click handler that awaits the connection calls in step 2. The
        /// same button acts as Connect, Retry, Next and Finish, and its label is set to match the
        /// step queued in RecordingSetupWizardIndex. Any exception is logged rather than rethrown,
        /// so a failed step leaves the index where it was.
        /// </summary>
        private async void btnNextStepRecordingSetupWizard_Click(object sender, EventArgs e)
        {
            try
            {
                // Values 1 to 4 select a step, and any other value falls to the default case and
                // does nothing. Steps 1 and 3 always advance the index. Step 2 advances only when
                // a device is connected, and step 4 resets it to 1.
                switch (RecordingSetupWizardIndex)
                {
                    case 1: //Step 1
                        // Each step bolds and colours its own number and sub-header and resets the
                        // other two to the default style. This keeps exactly one step highlighted.
                        lblRecordings_Step1.ForeColor = Constants.RecordingSetupWizardSelectedNumberColor;
                        lblRecordings_Setup_Sub_1.ForeColor = Constants.RecordingSetupWizardSelectedSubHeaderColor;
                        lblRecordings_Setup_Sub_1.Font = new Font(lblRecordings_Setup_Sub_1.Font, FontStyle.Bold);

                        lblRecordings_Step2.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_2.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_2.Font = new Font(lblRecordings_Setup_Sub_2.Font, FontStyle.Regular);

                        lblRecordings_Step3.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_3.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_3.Font = new Font(lblRecordings_Setup_Sub_3.Font, FontStyle.Regular);

                        txtRecordingSetupInstructions.Visible = true;
                        txtRecordingSetupInstructions.Text = StepOneVerbiage;
                        btnNextStepRecordingSetupWizard.Text = "Connect";
                        btnNextStepRecordingSetupWizard.Visible = true;

                        // Step 1 uses the expanded textbox at the default location. Step 2 shrinks
                        // it and shifts it once a connection succeeds, which makes room for the
                        // success tick.
                        txtRecordingSetupInstructions.Height = SetupWizardTextboxExpandedHeight;
                        txtRecordingSetupInstructions.Location = SetupWizardTextboxDefaultLocation;

                        // Moves to 2, so the next click, labelled Connect, runs the connection
                        // step.
                        RecordingSetupWizardIndex += 1;

                        break;

                    case 2: //Step 2
                        lblRecordings_Step1.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_1.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_1.Font = new Font(lblRecordings_Setup_Sub_1.Font, FontStyle.Regular);

                        lblRecordings_Step2.ForeColor = Constants.RecordingSetupWizardSelectedNumberColor;
                        lblRecordings_Setup_Sub_2.ForeColor = Constants.RecordingSetupWizardSelectedSubHeaderColor;
                        lblRecordings_Setup_Sub_2.Font = new Font(lblRecordings_Setup_Sub_2.Font, FontStyle.Bold);

                        lblRecordings_Step3.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_3.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_3.Font = new Font(lblRecordings_Setup_Sub_3.Font, FontStyle.Regular);

                        txtRecordingSetupInstructions.Visible = true;
                        txtRecordingSetupInstructions.Text = StepTwoVerbiage;
                        txtRecordingSetupInstructions.Height = SetupWizardTextboxExpandedHeight;
                        txtRecordingSetupInstructions.Location = SetupWizardTextboxDefaultLocation;

                        // Hidden while connecting so the step cannot be started again until the
                        // awaited connection below finishes.
                        btnNextStepRecordingSetupWizard.Visible = false;

                        //NOTE: Handles serial port automatic connection
                        if (IsAutoSerialPort() && (DesignatedSerialPort is null || !DesignatedSerialPort.IsOpen || this.PortName == Constants.Empty))
                        {
                            // Closing is blocked during the automatic search. It is re-enabled
                            // after every branch below.
                            btnCloseRecordingSetupWizard.Enabled = false;
                            this.txtRecordingSetupInstructions.DeselectAll();
                            // This path is taken when automatic mode is on and there is no usable
                            // port: none assigned, the port is closed, or PortName is still
                            // Constants.Empty.
                            await EstablishSerialConnection();
                        }
                        //NOTE: Handles serial port connection when not automatic and not specific port
                        else if (!IsAutoSerialPort() && !IsDeviceAlreadyConnected())
                        {
                            // Without an override, the port comes from the device dropdown. The
                            // null-conditional operators pass null when nothing is selected.
                            if (!IsSerialPortOverride())
                            {
                                //Try to manually connect to the correct port.
                                await EstablishSerialConnectionWithSpecificPort(ddlSerialDevice?.SelectedItem?.ToString(), new CancellationTokenSource(TimeSpan.FromSeconds(SerialConnectTimeOutPeriod)).Token);
                            }
                            else
                            {
                                // The override number is turned into a port name, for example a
                                // value of 5 gives "COM5". The token source cancels itself once
                                // SerialConnectTimeOutPeriod seconds have passed.
                                await EstablishSerialConnectionWithSpecificPort($"COM{nudSerialDeviceOverride.Value}", new CancellationTokenSource(TimeSpan.FromSeconds(SerialConnectTimeOutPeriod)).Token);
                            }
                        }
                        //NOTE: Handles serial port connection when not automatic and specific port
                        else if (IsDeviceAlreadyConnected() && !IsAutoSerialPort())
                        {
                            // A connected device is replaced only when the override points at a
                            // different port than the one in PortName.
                            if (IsSerialPortOverride() && this.PortName != $"COM{nudSerialDeviceOverride.Value}")
                            {
                                DisposeSerial(); //NOTE: A port is only checked for a device while none is designated
                                await EstablishSerialConnectionWithSpecificPort($"COM{nudSerialDeviceOverride.Value}", new CancellationTokenSource(TimeSpan.FromSeconds(SerialConnectTimeOutPeriod)).Token);
                            }
                            else
                            {
                                // The device is kept, so only the snapshot of plugged-in ports is
                                // refreshed. CheckPortList compares against this snapshot to
                                // detect an unplug.
                                _portsAfterConnection = GetListOfPluggedInSerialPorts();
                            }
                        }
                        //NOTE: Handles serial port connection with specific port is already being established and automatic
                        else if (IsAutoSerialPort() && DesignatedSerialPort != null && this.PortName != Constants.Empty && DesignatedSerialPort.PortName != this.PortName)
                        {
                            // Automatic mode with a known PortName that differs from the open
                            // port's name reconnects to PortName.
                            await EstablishSerialConnectionWithSpecificPort(this.PortName, new CancellationTokenSource(TimeSpan.FromSeconds(SerialConnectTimeOutPeriod)).Token);
                        }

                        // Rechecked after the awaits, since the branches above may have set or
                        // cleared DesignatedSerialPort and PortName.
                        if (IsDeviceAlreadyConnected())
                        {
                            btnNextStepRecordingSetupWizard.Text = "Next";
                            btnNextStepRecordingSetupWizard.Visible = true;

                            // The textbox shrinks and moves so the success tick shown below is not
                            // covered.
                            txtRecordingSetupInstructions.Height = SetupWizardTextboxDefaultHeight;
                            txtRecordingSetupInstructions.Location = SetupWizardTextboxShiftedLocation;
                            txtRecordingSetupInstructions.Text = "Now connected to your " + this._lastDeviceConnected;
                            pbRecordingSetupSuccessTick.Visible = true;

                            // Advances to step 3 only on success.
                            RecordingSetupWizardIndex += 1;
                        }
                        else
                        {
                            // The index stays at 2, so pressing Retry runs this connection step
                            // again.
                            btnNextStepRecordingSetupWizard.Text = "Retry";
                            btnNextStepRecordingSetupWizard.Visible = true;
                        }

                        // Re-enabled on every outcome, including after the automatic-search branch
                        // disabled it.
                        btnCloseRecordingSetupWizard.Enabled = true;

                        // The flag is set by CheckForConnectRequest when a bullet sensor reports a
                        // channel zero status that is not good.
                        if (_showZeroCheckFailMessage)
                        {
                            //NOTE: This will force close the wizard if the wizard was started manually, but it requires the RenveTia to have the main focus or else it won't close.
                            if (pnlRecordings_Setup.Visible)
                            {
                                // The button is enabled before PerformClick because a click is
                                // raised only for an enabled button.
                                btnCloseRecordingSetupWizard.Enabled = true;
                                btnCloseRecordingSetupWizard.PerformClick();
                            }

                            // A temporary top-most form is used as the owner so the warning
                            // appears above other windows. The using block disposes it after the
                            // modal box closes.
                            using (var owner = new Form { TopMost = true })
                                MessageBox.Show(owner,
                                "Zero Status Check Failed." + Environment.NewLine + "Press the reset button on your TALREDEX Sensor to establish a new zero value. Lastly, reconnect by starting a new recording.",
                                "Zero Status Check Failed!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            // Exits the handler straight away, so the break below is not reached
                            // on this path.
                            return;
                        }

                        break;

                    case 3: //Step 3
                        lblRecordings_Step1.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_1.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_1.Font = new Font(lblRecordings_Setup_Sub_1.Font, FontStyle.Regular);

                        lblRecordings_Step2.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_2.ForeColor = Constants.RecordingSetupWizardDefaultColor;
                        lblRecordings_Setup_Sub_2.Font = new Font(lblRecordings_Setup_Sub_2.Font, FontStyle.Regular);

                        lblRecordings_Step3.ForeColor = Constants.RecordingSetupWizardSelectedNumberColor;
                        lblRecordings_Setup_Sub_3.ForeColor = Constants.RecordingSetupWizardSelectedSubHeaderColor;
                        lblRecordings_Setup_Sub_3.Font = new Font(lblRecordings_Setup_Sub_3.Font, FontStyle.Bold);

                        txtRecordingSetupInstructions.Height = SetupWizardTextboxDefaultHeight;
                        txtRecordingSetupInstructions.Location = SetupWizardTextboxDefaultLocation;
                        txtRecordingSetupInstructions.Visible = true;
                        txtRecordingSetupInstructions.Text = StepThreeVerbiage;

                        // Chooses which step 3 controls appear for the connected device. Bullet
                        // sensors get the dual-channel toggle, while recoil sensors and unknown
                        // devices get the option to skip the firearm.
                        switch (this._lastDeviceConnected)
                        {
                            case Constants.TalredexDevices.RecoilIq_v1:
                                this.lblRecordingSetupOr.Visible = true;
                                this.cbRecordingSetupSkipFirearm.Visible = true;
                                this.lblRecordingSetupDualChannel.Visible = false;
                                this.tgRecordingSetupDualChannel.Visible = false;
                                break;
                            case Constants.TalredexDevices.BulletIq_v1:
                                this.lblRecordingSetupOr.Visible = false;
                                this.cbRecordingSetupSkipFirearm.Visible = false;
                                this.lblRecordingSetupDualChannel.Visible = true;
                                this.tgRecordingSetupDualChannel.Visible = true;

                                //NOTE: If not ready for DualChannel, force right to be toggled and disable it
                                if (pnlChBStatusColor.BackColor == Constants.ZeroStatus_Unknown || pnlChBStatusColor.BackColor == Constants.ZeroStatus_Bad)
                                {
                                    // Step 4 reads DualChannel from IsToggledLeft. Forcing the
                                    // toggle right and disabling it keeps recording single channel
                                    // while channel B's zero status is unknown or bad.
                                    this.tgRecordingSetupDualChannel.ToggledRight = true;
                                    this.tgRecordingSetupDualChannel.Enabled = false;
                                }
                                else
                                {
                                    // Channel B is ready, so the toggle starts at its default and
                                    // the user may change it.
                                    this.tgRecordingSetupDualChannel.ToggledRight = false;
                                    this.tgRecordingSetupDualChannel.Enabled = true;
                                }
                                break;
                            default:
                                this.lblRecordingSetupOr.Visible = true;
                                this.cbRecordingSetupSkipFirearm.Visible = true;
                                this.lblRecordingSetupDualChannel.Visible = false;
                                this.tgRecordingSetupDualChannel.Visible = false;
                                break;
                        }

                        pbRecordingSetupSuccessTick.Visible = false;
                        btnNextStepRecordingSetupWizard.Text = "Finish and Start Recording";

                        // Unchecking here restores the enabled dropdowns from any earlier run of
                        // the wizard.
                        cbRecordingSetupSkipFirearm.Checked = false;

                        // WinForms does not allow Items to be changed while a DataSource is bound,
                        // so the binding is cleared before Items.Clear.
                        if (ddlRecordingSetupFirearm.DataSource != null) { ddlRecordingSetupFirearm.DataSource = null; }
                        ddlRecordingSetupFirearm.Items.Clear();

                        if (ddlRecordingSetupBullet.DataSource != null) { ddlRecordingSetupBullet.DataSource = null; }
                        ddlRecordingSetupBullet.Items.Clear();

                        pnlRecordingSetupFirearmControls.Visible = true;

                        if (UserData.Firearms.Count > 0)
                        {
                            // Id becomes the selected value and the computed ddlText column
                            // becomes the visible text.
                            DataTable dt = UserData.Firearms.ToDataTable();
                            // Computed column built from an expression. For example, Model "A1"
                            // and Manufacturer "Maker" give "A1 - Maker".
                            dt.Columns.Add("ddlText", typeof(System.String), "Model+' - '+Manufacturer");
                            ddlRecordingSetupFirearm.DataSource = dt;
                            ddlRecordingSetupFirearm.ValueMember = "Id";
                            ddlRecordingSetupFirearm.DisplayMember = "ddlText";

                            // Restores the firearm chosen in the previous recording. An Id of 0 or
                            // below means nothing was chosen.
                            if (LastSelectedFirearmIdForRecording > 0)
                            {
                                ddlRecordingSetupFirearm.SelectedValue = LastSelectedFirearmIdForRecording;
                            }
                        }
                        else
                        {
                            // With no saved firearms, an unbound placeholder item is added and
                            // selected so the list is not empty.
                            ddlRecordingSetupFirearm.Items.Add("- no saved firearms found -");
                            ddlRecordingSetupFirearm.SelectedIndex = 0;
                        }

                        if (UserData.Bullets.Count > 0)
                        {
                            //NOTE: Populate the bullets dropdown box
                            DataTable dt = UserData.Bullets.ToDataTable();
                            // No expression is given here. The text needs WeightType shown as its
                            // enum name, so each row is filled in the loop below.
                            dt.Columns.Add("ddlText", typeof(System.String));
                            foreach (DataRow bullet in dt.Rows)
                            {
                                // For example, Size 9mm, Weight 115 and a WeightType value that
                                // casts to an enum member named Grain give "9mm - 115 Grain -
                                // Brand".
                                bullet["ddlText"] = $"{bullet["Size"]} - {bullet["Weight"]} {(Enums.BulletWeightType)bullet["WeightType"]} - {bullet["Brand"]}";
                            }

                            ddlRecordingSetupBullet.DataSource = dt;
                            ddlRecordingSetupBullet.ValueMember = "Id";
                            ddlRecordingSetupBullet.DisplayMember = "ddlText";

                            if (LastSelectedBulletIdForRecording > 0)
                            {
                                ddlRecordingSetupBullet.SelectedValue = LastSelectedBulletIdForRecording;
                            }
                        }
                        else
                        {
                            ddlRecordingSetupBullet.Items.Add("- no saved bullet found -");
                            ddlRecordingSetupBullet.SelectedIndex = 0;
                        }

                        // Both earlier selections are applied again after both lists are bound.
                        if (LastSelectedFirearmIdForRecording > 0)
                        {
                            ddlRecordingSetupFirearm.SelectedValue = LastSelectedFirearmIdForRecording;
                        }

                        if (LastSelectedBulletIdForRecording > 0)
                        {
                            ddlRecordingSetupBullet.SelectedValue = LastSelectedBulletIdForRecording;
                        }

                        // Moves to 4, so the next click, labelled Finish and Start Recording, runs
                        // the finish step.
                        RecordingSetupWizardIndex += 1;

                        break;

                    case 4: //Finish
                        // Recording starts on the first channel.
                        CurrentlyChannel2 = false;

                        //NOTE: Grab the selected items for a new graph
                        LastSelectedFirearmIdForRecording = Convert.ToInt32(ddlRecordingSetupFirearm.SelectedValue);
                        // When skip is checked, both SelectedIndex values are -1 and SelectedValue
                        // is null. Convert.ToInt32(null) returns 0, so both Ids become 0, meaning
                        // no firearm or bullet.
                        LastSelectedBulletIdForRecording = Convert.ToInt32(ddlRecordingSetupBullet.SelectedValue);

                        // FirstOrDefault gives null when no saved item has the Id, which includes
                        // the Id 0 case.
                        LastSelectedFirearmForRecording = UserData.Firearms.Where(f => f.Id == this.LastSelectedFirearmIdForRecording).FirstOrDefault();
                        LastSelectedBulletForRecording = UserData.Bullets.Where(b => b.Id == this.LastSelectedBulletIdForRecording).FirstOrDefault();

                        switch (this._lastDeviceConnected)
                        {
                            case Constants.TalredexDevices.RecoilIq_v1:
                                // Recoil and unknown devices share the same settings. They record
                                // one channel with five decimal places for the delta-t display,
                                // and the firearm and bullet may be left empty.
                                DualChannel = false;
                                CurrentDeviceMaxDatapointsPerEvent = MaxDatapointsPerRecoilV1Event;
                                CurrentDeviceSampleDeltaT = RecoilIqV1SampleDeltaT;
                                CurrentDeviceSampleDeltaTDecimalCount = 5;
                                lblDeltaT.Text = "Delta T(s):";
                                this.SetupSerialDataGraphStyles(Constants.TalredexDevices.RecoilIq_v1);
                                break;
                            case Constants.TalredexDevices.BulletIq_v1:
                                // Only bullet sensors require both profiles. Returning here leaves
                                // the index at 4, so the user can fix the selection and press
                                // Finish again.
                                if (LastSelectedFirearmIdForRecording == 0 || LastSelectedBulletIdForRecording == 0)
                                {
                                    MessageBox.Show($"Both a firearm and a bullet profile must be selected to record with your {_lastDeviceConnected}.", "Notice", MessageBoxButtons.OK);
                                    return;
                                }
                                else
                                {
                                    // A non-zero Id that matches no saved item still leaves the
                                    // lookup null.
                                    if (LastSelectedFirearmForRecording is null || LastSelectedBulletForRecording is null)
                                    {
                                        MessageBox.Show($"An error occured while gathering additional details about your selected firearm and bullet. Please try again. If this continues to happen, please reach out to TALREDEX Support. There may be problem with your local data file.", "Error", MessageBoxButtons.OK);
                                        return;
                                    }
                                    else if (!Utilities.IsEligibleForBulletIqV1Recording(LastSelectedFirearmForRecording, LastSelectedBulletForRecording))
                                    {
                                        // The message lists whatever properties Utilities says the
                                        // firearm and bullet pair is missing for this device.
                                        MessageBox.Show(Utilities.GetListOfMissingPropertiesForBulletIqV1Recording(LastSelectedFirearmForRecording, LastSelectedBulletForRecording, this._lastDeviceConnected), "Validation Error", MessageBoxButtons.OK);
                                        return;
                                    }
                                    else
                                    {
                                        // Dual channel is on only when the toggle is left. Step 3
                                        // forces it right when channel B is not ready.
                                        DualChannel = tgRecordingSetupDualChannel.IsToggledLeft;
                                        CurrentDeviceMaxDatapointsPerEvent = MaxDatapointsPerBulletV1ChannelEvent;
                                        CurrentDeviceSampleDeltaT = BulletIqV1SampleDeltaT;
                                        // Bullet sensors show delta-t in milliseconds with three
                                        // decimals. Recoil sensors use seconds with five.
                                        CurrentDeviceSampleDeltaTDecimalCount = 3;
                                        lblDeltaT.Text = "Delta T(ms):";
                                        this.SetupSerialDataGraphStyles(Constants.TalredexDevices.BulletIq_v1);
                                    }
                                }
                                break;
                            default:
                                DualChannel = false;
                                CurrentDeviceMaxDatapointsPerEvent = MaxDatapointsPerRecoilV1Event;
                                CurrentDeviceSampleDeltaT = RecoilIqV1SampleDeltaT;
                                CurrentDeviceSampleDeltaTDecimalCount = 5;
                                lblDeltaT.Text = "Delta T(s):";
                                this.SetupSerialDataGraphStyles(Constants.TalredexDevices.RecoilIq_v1);
                                break;
                        }

                        // Shows the per-event sample limit chosen in the device switch above.
                        lblSamplesForEachCurve.Text = CurrentDeviceMaxDatapointsPerEvent.ToString();
                        // Trailing zeros are dropped and at most five decimals are shown. For
                        // example, 0.00025 shows as "0.00025" and 0.5 as "0.5".
                        lblSampleDeltaT.Text = CurrentDeviceSampleDeltaT.ToString("0.#####");

                        //NOTE: Adjust graphs based on the device type
                        ClearRecordingResults();
                        // Results and the temporary curve are cleared before the new curve is
                        // added, so data from a previous recording does not carry over.
                        ReInitializeTempGraphCurve();
                        TempGraphData = null;
                        btnFinishRecording.Visible = true;
                        this.EventCount = 0;

                        //NOTE: Add a new graph curves with the selected firearm and bullet
                        AddNewGraphCurve(true);

                        // The wizard returns to step 1 for the next recording, and its panels are
                        // hidden in favour of the live recording panel.
                        RecordingSetupWizardIndex = 1;
                        pnlRecordingSetupFirearmControls.Visible = false;
                        pnlRecordings_Setup.Visible = false;

                        pnlRecordings_New.Visible = true;
                        pnlRecordings_New_Parent.Visible = true;
                        pnlRecordings_New_Parent.Dock = DockStyle.Fill;

                        // Resize is called by hand so the newly shown panel lays out its children
                        // at the current size.
                        SetCurrentPanel(pnlRecordings, pnlRecordings_New_Parent);
                        panel_Resize(pnlRecordings, new EventArgs());

                        // The port may have been closed during setup. Reading needs it open.
                        if (DesignatedSerialPort != null && !DesignatedSerialPort.IsOpen)
                        {
                            DesignatedSerialPort.Open();
                        }

                        // A new Windows Forms timer is created on each finish. Its Tick runs on
                        // the UI thread every 100 ms, about ten times a second, to redraw the
                        // graph.
                        TimerGraphUpdate = new System.Windows.Forms.Timer();
                        TimerGraphUpdate.Interval = 100;
                        TimerGraphUpdate.Tick += new EventHandler(GraphUpdate_TimerTick);
                        TimerGraphUpdate.Start();

                        // A second 100 ms UI-thread timer polls the serial port. It is separate
                        // from the graph timer.
                        TimerSerialRead = new System.Windows.Forms.Timer();
                        TimerSerialRead.Interval = 100;
                        TimerSerialRead.Tick += new EventHandler(ReadSerial_TimerTick);
                        TimerSerialRead.Start();

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The handler's name is taken with nameof, since an async method's
                // GetCurrentMethod returns the generated state-machine method.
                var procName = string.Format("ERROR in {0}", nameof(btnNextStepRecordingSetupWizard_Click));
                var evt = new LogEvent { Severity = Enums.LogLevel.Error.ToString(), Message = $"{procName} ---> {ex.Message}", StackTrace = ex.StackTrace };
                EventLogFileHelper.Log(evt);
            }
        }

        /// <summary>
        /// Checks to see if device is already connected / established and not null.
        /// </summary>
        /// <returns></returns>
        private bool IsDeviceAlreadyConnected()
        {
            // True only when a port object exists and PortName is neither blank nor
            // Constants.Empty. Whether the port is open is not checked.
            return DesignatedSerialPort != null &&
                   !string.IsNullOrWhiteSpace(this.PortName) &&
                   this.PortName != Constants.Empty;
        }

        private void cbRecordingSetupSkipFirearm_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking skip disables both dropdowns, and unchecking enables them again.
                ddlRecordingSetupFirearm.Enabled = !cbRecordingSetupSkipFirearm.Checked;
                ddlRecordingSetupBullet.Enabled = !cbRecordingSetupSkipFirearm.Checked;

                if (cbRecordingSetupSkipFirearm.Checked)
                {
                    // Index -1 clears both selections. Step 4 then reads Ids of 0, which it treats
                    // as no firearm and no bullet.
                    ddlRecordingSetupFirearm.SelectedIndex = -1;
                    ddlRecordingSetupBullet.SelectedIndex = -1;
                    btnNextStepRecordingSetupWizard.Enabled = true;
                }
                else
                {
                    // Unchecking selects the first entry, which may be the placeholder item when
                    // nothing is saved.
                    ddlRecordingSetupFirearm.SelectedIndex = 0;
                    ddlRecordingSetupBullet.SelectedIndex = 0;
                    // The button is enabled only when both lists have at least one item.
                    btnNextStepRecordingSetupWizard.Enabled = ddlRecordingSetupFirearm.Items.Count > 0 && ddlRecordingSetupBullet.Items.Count > 0;
                }
            }
            catch (Exception ex)
            {
                var procName = string.Format("ERROR in {0}", MethodBase.GetCurrentMethod().Name);
                var evt = new LogEvent { Severity = Enums.LogLevel.Error.ToString(), Message = $"{procName} ---> {ex.Message}", StackTrace = ex.StackTrace };
                EventLogFileHelper.Log(evt);
            }
        }

        /// <summary>
        /// Sets the finish button to enabled/disabled if either firearm or bullet dropdowns have a value selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddlRecordingSetupFirearmAndBullets_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting SelectedIndex to -1 in the skip handler also raises this event and
                // disables the button. The skip handler then re-enables it, since its assignment
                // runs after that event.
                btnNextStepRecordingSetupWizard.Enabled = ddlRecordingSetupFirearm.SelectedIndex > -1 && ddlRecordingSetupBullet.SelectedIndex > -1;
            }
            catch (Exception ex)
            {
                var procName = string.Format("ERROR in {0}", MethodBase.GetCurrentMethod().Name);
                var evt = new LogEvent { Severity = Enums.LogLevel.Error.ToString(), Message = $"{procName} ---> {ex.Message}", StackTrace = ex.StackTrace };
                EventLogFileHelper.Log(evt);
            }
        }

        #region Helper

        /// <summary>
        /// Starts a timer to check for when a device is unplugged / connection is lost.
        /// </summary>
        private void Begin_SerialConnectionMonitor()
        {
            // The timer runs on the UI thread once a second, so CheckPortList can update controls
            // and show dialogs directly.
            _portCheckTimer = new System.Windows.Forms.Timer { Interval = 1000 };
            // The state argument is unused by CheckPortList, so null is passed.
            _portCheckTimer.Tick += (sender, e) => CheckPortList(null);
            _portCheckTimer.Start();
        }

        /// <summary>
        /// Callback method that checks to see if connected device is missing.
        /// </summary>
        /// <param name="state"></param>
        private void CheckPortList(object state)
        {
            // Stays false when there is no snapshot to compare against.
            var portListMatches = false;
            // This WMI query runs on the UI thread on every tick.
            var newPortList = GetListOfPluggedInSerialPorts();

            //NOTE: Init on launch
            if (_portsAfterConnection is null)
            {
                // On the first tick with no snapshot, the current list becomes the snapshot, so
                // this check matches.
                this._portsAfterConnection = newPortList;
            }

            if (_portsAfterConnection != null)
            {
                // Both order and content must match. A port added or removed anywhere in the list
                // counts as a change.
                portListMatches = _portsAfterConnection.SequenceEqual(newPortList);
            }

            //NOTE: If port list before and after connection matches, then reestablish proper UI forms and readings
            if (portListMatches && DesignatedSerialPort != null)
            {
                // With an unchanged port list and a port object present, the disconnect button
                // shows the connected state.
                this.btnClearSerialConnections.BackColor = Color.LightGreen;
                this.btnClearSerialConnections.Text = "Disconnect From Device";
                this.btnClearSerialConnections.Enabled = true;
            }
            else if (!portListMatches)
            {
                //NOTE: if connection lost, dispose port, reset forms, and let the user know
                if (_portsAfterConnection != null && DesignatedSerialPort != null)
                {
                    // A change while a port is designated is treated as a lost sensor. The port is
                    // disposed and the wizard's next button is disabled before the warning.
                    DisposeSerial();
                    this.btnNextStepRecordingSetupWizard.Enabled = false;

                    using (var owner = new Form { TopMost = true })
                        MessageBox.Show(owner,
                            "Connection lost to your TALREDEX Sensor." + Environment.NewLine + "If you're actively recording, finish and save your recording. Lastly, press the reset button on your TALREDEX Sensor and reconnect by starting a new recording.",
                            "Connection Lost!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                    // The device options are rebuilt from the current list. _portsAfterConnection
                    // is not changed here.
                    SetupSerialDeviceOptions(newPortList);
                }
                else
                {
                    // With no designated port, a change just becomes the new snapshot and
                    // refreshes the device options, and no warning is shown.
                    _portsAfterConnection = newPortList;
                    SetupSerialDeviceOptions(newPortList);
                }
            }
        }

        /// <summary>
        /// Gets a list of plugged in serial ports.
        /// </summary>
        /// <returns></returns>
        private List<string> GetListOfPluggedInSerialPorts()
        {
            // A WMI failure is logged and an empty list is returned rather than an exception being
            // thrown.
            var serialPorts = new List<string>();

            try
            {
                // Queries Plug and Play devices in the ports device class by its ClassGuid. These
                // are the serial and COM devices.
                using (ManagementObjectSearcher objectSearcher = new ManagementObjectSearcher("root\\cimv2", "SELECT * FROM Win32_PnPEntity WHERE ClassGuid=\"{4d36e978-e325-11ce-bfc1-08002be10318}\""))
                using (ManagementObjectCollection devices = objectSearcher.Get())
                {
                    foreach (var device in devices)
                    {
                        // Captions without "(COM" are skipped.
                        var deviceName = device["Caption"].ToString();
                        // For example, "USB Serial Device (COM3)" gives 18, the index of the
                        // opening parenthesis.
                        var findResult = deviceName.IndexOf("(COM");
                        if (findResult > -1) //> -1 if found, -1 if not found
                        {
                            // Continuing the example, the length is 24 and Substring(19, 24 - 18 -
                            // 2 = 4) gives "COM3". This assumes the caption ends right after the
                            // closing parenthesis.
                            var desc = deviceName.Substring(findResult+1, deviceName.Length - findResult - 2); //-2 because there's a close parenthesis at the end.
                            serialPorts.Add(desc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var procName = string.Format("ERROR in {0}", MethodBase.GetCurrentMethod().Name);
                var evt = new LogEvent { Severity = Enums.LogLevel.Error.ToString(), Message = $"{procName} ---> {ex.Message}", StackTrace = ex.StackTrace };
                EventLogFileHelper.Log(evt);
            }

            // Names come back in WMI enumeration order. CheckPortList compares lists by that
            // order.
            return serialPorts;
        }

        /// <summary>
        /// Returns an instance of a serial port.
        /// </summary>
        /// <param name="strPortName"></param>
        private SerialPort CreateSerialPort(string strPortName)
        {
            // Fixed line settings of 8 data bits, no parity, one stop bit and no handshake. RTS is
            // on and text is ASCII, using the form's BaudRate. The port is built but not opened.
            try
            {
                //NOTE: Initialize serial monitor
                var port = new SerialPort
                {
                    PortName = strPortName,
                    BaudRate = BaudRate,
                    StopBits = StopBits.One,
                    DataBits = 8,
                    Parity = Parity.None,
                    RtsEnable = true,
                    Handshake = Handshake.None,
                    Encoding = Encoding.ASCII
                };

                // The caller owns the returned port and opens and disposes it.
                return port;
            }
            catch (Exception ex)
            {
                var procName = string.Format("ERROR in {0}", MethodBase.GetCurrentMethod().Name);
                var evt = new LogEvent { Severity = Enums.LogLevel.Error.ToString(), Message = $"{procName} ---> {ex.Message}", StackTrace = ex.StackTrace };
                EventLogFileHelper.Log(evt);
            }

            // Reached only after a logged failure, so callers must handle null.
            return null;
        }

        /// <summary>
        /// Creates a serial port object.
        /// </summary>
        /// <param name="strPortName"></param>
        private SerialPort InitializeSerialPort(string strPortName)
        {
            // Same settings as CreateSerialPort. The port is returned unopened, or null after a
            // logged failure.
            try
            {
                //NOTE: Initialize serial monitor
                var port = new SerialPort
                {
                    PortName = strPortName,
                    BaudRate = BaudRate,
                    StopBits = StopBits.One,
                    DataBits = 8,
                    Parity = Parity.None,
                    RtsEnable = true,
                    Handshake = Handshake.None,
                    Encoding = Encoding.ASCII
                };

                return port;
            }
            catch (Exception ex)
            {
                var procName = string.Format("ERROR in {0}", MethodBase.GetCurrentMethod().Name);
                var evt = new LogEvent { Severity = Enums.LogLevel.Error.ToString(), Message = $"{procName} ---> {ex.Message}", StackTrace = ex.StackTrace };
                EventLogFileHelper.Log(evt);

                return null;
            }
        }

        /// <summary>
        /// Return true or false if the passed in serial port is producing a valid output.
        /// </summary>
        /// <param name="sp"></param>
        private bool CheckForConnectRequest(SerialPort sp)
        {
            // Handshake with one candidate port. It returns true and stores the port, PortName and
            // device type when the port's output contains a known connect request.
            try
            {
                //NOTE: Ini because we're looping through sensors on boot until it finds one. Only want to show success message on success.
                _showZeroCheckFailMessage = false;

                // Probing happens only while no port is claimed, meaning PortName is
                // Constants.Empty or Constants.NotYet. Otherwise false is returned without
                // touching the port.
                if (PortName == Constants.Empty || PortName == Constants.NotYet)
                {
                    string strRead = string.Empty;

                    // The port is opened here and not closed on the false paths, so the caller
                    // must close or dispose a rejected port.
                    if (!sp.IsOpen)
                    {
                        sp.Open();
                    }

                    try
                    {
                        // Waits via Utilities.SleepFor(3.0d) so the sensor's output can collect in
                        // the buffer before it is read all at once. A read error is logged and
                        // leaves strRead empty, which falls to the not-found branch.
                        Utilities.SleepFor(3.0d);
                        strRead = sp.ReadExisting();
                    }
                    catch (Exception ex)
                    {
                        var procName = string.Format("ERROR IN {0}", MethodBase.GetCurrentMethod().Name);
                        var evt = new LogEvent { Severity = Enums.LogLevel.Error.ToString(), Message = $"{procName} (sp.Read) --> {ex.Message}", StackTrace = ex.StackTrace };
                        EventLogFileHelper.Log(evt);
                    }

                    //NOTE: Recoil LED Indicators, should probably not set Zero colors
                    if (strRead.Contains(Constants.RecoilConnectRequest))
                    {
                        // The reply is written so the sensor knows it was recognised.
                        sp.WriteLine(Constants.YouBetchya);

                        // The recoil path reports no zero status. Channel A is shown good and B
                        // unknown, and no zero-check failure is raised.
                        pnlChAStatusColor.BackColor = Constants.ZeroStatus_Good;
                        pnlChBStatusColor.BackColor = Constants.ZeroStatus_Unknown;

                        _showZeroCheckFailMessage = false;
                        this.PortName = sp.PortName; //NOTE: only set the portname if it's the target device
                        this.DesignatedSerialPort = sp;
                        this._lastDeviceConnected = Constants.TalredexDevices.RecoilIq_v1;

                        var evt = new LogEvent { Severity = Enums.LogLevel.Informative.ToString(), Message = $"Found {_lastDeviceConnected} sensor on serial port '{this.PortName}'.", StackTrace = string.Empty };
                        EventLogFileHelper.Log(evt);

                        return true;
                    }
                    else if (strRead.Contains(Constants.BulletV1ConnectRequest))
                    {
                        // Bullet sensors get the same reply, then a second wait and read to
                        // collect their zero-status output.
                        sp.WriteLine(Constants.YouBetchya);

                        try
                        {
                            // Both waits fall on this path, so probing a bullet sensor blocks for
                            // two SleepFor(3.0d) calls in a row.
                            Utilities.SleepFor(3.0d);

                            strRead = sp.ReadExisting();

                            //NOTE: Have to reverse it because it'll read multiple (right to left order)
                            var strIndex = strRead.LastIndexOf(Constants.ZeroStatusPrefix);
                            // The last occurrence is used, so the most recent status counts when
                            // several are in the buffer. The digit for A follows the prefix, and
                            // the digit for B sits two characters later.
                            if (strIndex > -1)
                            {
                                //NOTE: Channel A Zero Status
                                _aZeroStatus = false;
                                // Only the digits 0 and 1 count: 1 becomes true and shows good, 0
                                // becomes false and shows bad. Anything else shows unknown, and
                                // _aZeroStatus stays false.
                                if (byte.TryParse(strRead.Substring(strIndex + Constants.ZeroStatusPrefix.Length, 1), out byte leftResult) && leftResult < 2)
                                {
                                    _aZeroStatus = Convert.ToBoolean(leftResult);
                                    this.pnlChAStatusColor.BackColor = _aZeroStatus ? Constants.ZeroStatus_Good : Constants.ZeroStatus_Bad;
                                }
                                else
                                {
                                    this.pnlChAStatusColor.BackColor = Constants.ZeroStatus_Unknown;
                                }

                                //NOTE: Channel B Zero Status
                                _bZeroStatus = false;
                                // Channel B is read the same way, one separator character after
                                // A's digit.
                                if (byte.TryParse(strRead.Substring(strIndex + Constants.ZeroStatusPrefix.Length + 2, 1), out byte rightResult) && rightResult < 2)
                                {
                                    _bZeroStatus = Convert.ToBoolean(rightResult);
                                    this.pnlChBStatusColor.BackColor = _bZeroStatus ? Constants.ZeroStatus_Good : Constants.ZeroStatus_Bad;
                                }
                                else
                                {
                                    _bZeroStatus = true; //NOTE: This should have no impact on single channel bullet-iq but is necessary for dual channel bullet-iq.
                                    this.pnlChBStatusColor.BackColor = Constants.ZeroStatus_Unknown;
                                }
                            }
                            else
                            {
                                // With no status in the output, both panels show unknown. The
                                // statuses keep their earlier values for the check below.
                                this.pnlChAStatusColor.BackColor = Constants.ZeroStatus_Unknown;
                                this.pnlChBStatusColor.BackColor = Constants.ZeroStatus_Unknown;
                            }

                            // Either channel that is not good sets the flag. Step 2 of the wizard
                            // then closes the wizard and shows the zero-check warning.
                            _showZeroCheckFailMessage = !_aZeroStatus || !_bZeroStatus;
                            this.PortName = sp.PortName; //NOTE: only set the portname if it's the target device
                            this.DesignatedSerialPort = sp;
                            this._lastDeviceConnected = Constants.TalredexDevices.BulletIq_v1;
                        }
                        catch (Exception ex)
                        {
                            var procName = string.Format("ERROR IN {0}", MethodBase.GetCurrentMethod().Name);
                            var evt = new LogEvent { Severity = Enums.LogLevel.Error.ToString(), Message = $"{procName} (sp.Read) --> {ex.Message}", StackTrace = ex.StackTrace };
                            EventLogFileHelper.Log(evt);

                            // A failure after the reply is logged and returns false. Fields
                            // already set before the failure keep their values.
                            return false;
                        }

                        return true;
                    }
                    else
                    {
                        // NotYet marks that a probe ran without a match, and probing stays allowed
                        // for the next candidate port.
                        PortName = Constants.NotYet;

                        return false;
                    }
                }
                else
                {
                    // A port is already claimed, so the probe is skipped.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The message text is matched, so only an exception whose message contains this
                // exact English phrase shows the replug prompt. Other failures are only logged.
                if (ex.Message.Contains("The port is closed."))
                {
                    MessageBox.Show("An error occured while while connecting to your device. Please unplug the sensor, plug it back in, and try again.",
                                    "Error",
                                    MessageBoxButtons.OK);
                }

                var procName = string.Format("ERROR in {0}", MethodBase.GetCurrentMethod().Name);
                var evt = new LogEvent { Severity = Enums.LogLevel.Error.ToString(), Message = $"{procName} ---> {ex.Message}", StackTrace = ex.StackTrace };
                EventLogFileHelper.Log(evt);

                return false;
            }
            finally
            {
                //NOTE: This is to test against after connection to ensure device is still plugged in. If someone unplugs it, it will perform the connection lost routine.
                if (this.PortName != Constants.Empty && this.PortName != Constants.NotYet)
                {
                    // Runs on every return path. It stores the port snapshot that CheckPortList
                    // compares against, but only once a real port name has been claimed.
                    this._portsAfterConnection = GetListOfPluggedInSerialPorts();
                }
            }
        }
        #endregion
    }
}
