/*
 * Rebuilds the serial device dropdown, shows the COM override controls when the dropdown asks for
 * them, and fills a two-column results list with one row per non-empty graph curve and its peak
 * pressure. The dropdown rebuild switches itself onto the control's UI thread first and tries to
 * keep the user's earlier choice.
 */
using RenveTia.Common;
using RenveTia.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static RenveTia.Common.Enums;

namespace RenveTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Always entry 0, so it is also the fallback selection.
        /// </summary>
        private const string AutoSerialPort = "- Auto Detect -";

        /// <summary>
        /// Fills the serial device list: automatic detection first, the plugged in ports, then entering a COM number,
        /// keeping the user's choice where it is still listed.
        /// </summary>
        private void SetupSerialDeviceOptions(List<string> ports)
        {
            if (ddlSerialDevice.InvokeRequired)
            {
                // When called off the UI thread, this re-runs the method on the control's thread
                // and returns, so the items are only changed there.
                ddlSerialDevice.Invoke(new Action(() => SetupSerialDeviceOptions(ports)));
                return;
            }

            try
            {
                // Captured before Clear, which drops the selection.
                var selectedItem = ddlSerialDevice.SelectedItem;

                ddlSerialDevice.Items.Clear();
                ddlSerialDevice.Items.Add(AutoSerialPort);
                ddlSerialDevice.Items.AddRange(ports.ToArray());
                ddlSerialDevice.Items.Add(Constants.EnterMyOwn);

                // IndexOf gives -1 when the old choice is gone, for example an unplugged COM5, and
                // Math.Max turns that into 0, auto detect.
                ddlSerialDevice.SelectedIndex = selectedItem != null ? Math.Max(0, ddlSerialDevice.Items.IndexOf(selectedItem)) : 0;
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so the list may be left partly filled.
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in SetupSerialDeviceOptions ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        private void ddlSerialDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblCom.Visible = IsSerialPortOverride();
            nudSerialDeviceOverride.Visible = IsSerialPortOverride();
        }

        private void GatherAndDisplayRecordingResultsForBulletIqV1(bool dualChannel)
        {
            int index = 0;

            // Clear also removes the columns, so they are added again on every call.
            lvRecordingResults.Clear();
            lvRecordingResults.Columns.Add("Bullet Event");
            lvRecordingResults.Columns.Add("Peak Pressure (psi)");

            foreach (ColumnHeader c in lvRecordingResults.Columns)
            {
                c.TextAlign = HorizontalAlignment.Center;
                c.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                // Adds 28 pixels of padding to each header-sized width.
                c.Width += 28;
            }

            lvRecordingResults.Width = lvRecordingResults.Columns[0].Width + lvRecordingResults.Columns[1].Width;

            // One row per shown curve: 1a, 2a, ... or 1a, 1b, 2a, ... in dual channel
            foreach (ZedGraph.CurveItem curve in zgSerialDataGraph.GraphPane.CurveList)
            {
                // The index counts only curves with points, so labels have no gaps.
                if (curve.Points.Count > 0)
                {
                    var label = Utilities.GetEventDescription(dualChannel, index, true, out bool _, true);
                    double peakPressure = GetPeakYDataPointUpToN(curve).Pair.Y;

                    // N0 rounds and groups digits, so 12345.6 shows as 12,346.
                    lvRecordingResults.Items.Add(new ListViewItem(new[] { label, string.Format("{0:N0}", peakPressure) }));

                    index++;
                }
            }
        }
    }
}
