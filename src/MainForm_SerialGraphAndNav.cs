/*
 * Connects to a sensor over a serial port, plots its readings live as ZedGraph curves, and handles
 * the main form's navigation and header controls. EstablishSerialConnection tries every plugged in
 * port at once through EstablishSerialConnectionWithSpecificPort and stops at the first port whose
 * connect check succeeds. DisposeSerial resets the connection state and the UI, and it stops both
 * timers. ReadSerial_TimerTick parses the buffered text, converts each value for the device,
 * appends it to the curve that AddNewGraphCurve last created and copies it into TempGraphCurve.
 * AddThenResetTempGraphCurve files that copy into TempGraphData whenever an event fills. XCount,
 * XScroll, EventCount, CurrentlyChannel2 and ColorIndex are shared across these methods, and
 * AddNewGraphCurve resets or advances them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenveTia.Common;
using RenveTia.Models;
using ZedGraph;
using static RenveTia.Common.Enums;

namespace RenveTia
{
    public partial class MainForm : Form
    {
        #region Private Instance Members
        /// <summary>
        /// Tries one port and returns true only when it opens within five seconds and
        /// CheckForConnectRequest accepts it. Any exception is logged and turned into false.
        /// skipConnectAttemptError silences only the console timeout message, so exceptions are
        /// still logged.
        /// </summary>
        async Task<bool> EstablishSerialConnectionWithSpecificPort(string portName, CancellationToken cancellationToken, bool skipConnectAttemptError = false)
        {
            try
            {
                // The using block disposes this port object whenever the method leaves the block,
                // whether it returns or throws.
                using (SerialPort serialDevice = InitializeSerialPort(portName))
                {
                    // Open is run on a pool thread so that a port that hangs while opening can be
                    // raced against the timeout instead of blocking the caller.
                    var openTask = Task.Run(() =>
                    {
                        if (!serialDevice.IsOpen) serialDevice.Open();
                    }, cancellationToken);

                    // The delay shares the caller's token, so cancelling it makes this task
                    // complete early. The IsCompleted check below then treats that the same as a
                    // timeout.
                    var timeoutTask = Task.Delay(TimeSpan.FromSeconds(5), cancellationToken);
                    // WhenAny never throws, even if openTask faulted. The fault only surfaces when
                    // openTask is awaited below.
                    await Task.WhenAny(openTask, timeoutTask);

                    // If both tasks have finished by this point, the timeout branch still wins and
                    // the port is reported as failed.
                    if (timeoutTask.IsCompleted)
                    {
                        if (!skipConnectAttemptError)
                            Console.WriteLine($"Timeout opening {portName}");
                        return false;
                    }

                    await openTask; // rethrows when the port could not be opened

                    // Now check for connection
                    return CheckForConnectRequest(serialDevice);
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in EstablishSerialConnectionWithSpecificPort ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
                return false;
            }
        }

        /// <summary>
        /// Races one connection attempt per plugged in port against a shared deadline of
        /// SerialConnectTimeOutPeriod seconds. The first attempt that returns true cancels the
        /// rest. If none succeeds, DisposeSerial puts the form back into the disconnected state.
        /// </summary>
        async Task EstablishSerialConnection()
        {
            try
            {
                // The port list is logged first so that a failed connect can be matched against
                // the ports that were actually present.
                var serialPorts = GetListOfPluggedInSerialPorts();
                if (serialPorts.Any())
                {
                    EventLogFileHelper.Log(new LogEvent
                    {
                        Severity = LogLevel.Informative.ToString(),
                        Message = $"The following serial ports were found: {string.Join(",", serialPorts)}",
                        StackTrace = string.Empty
                    });
                }
                else
                {
                    EventLogFileHelper.Log(new LogEvent
                    {
                        Severity = LogLevel.Informative.ToString(),
                        Message = $"No serial ports were found.",
                        StackTrace = string.Empty
                    });
                }

                var cts = new CancellationTokenSource(TimeSpan.FromSeconds(SerialConnectTimeOutPeriod)); // Set the overall timeout 
                // Task.Run with an async delegate unwraps to a Task<bool>. Each attempt receives
                // the shared token both for its own timeout and for being skipped if the deadline
                // passes before it starts.
                var connectionTasks = serialPorts.Select(port => Task.Run(() => EstablishSerialConnectionWithSpecificPort(port, cts.Token, true), cts.Token)).ToList();

                try
                {
                    // Failed attempts are removed one at a time, so the loop ends after all of
                    // them have reported false. With no ports the list is empty from the start and
                    // the code falls straight through to DisposeSerial.
                    while (connectionTasks.Count > 0)
                    {
                        var completedTask = await Task.WhenAny(connectionTasks);
                        // Awaiting the finished task reads its result. An attempt that was
                        // cancelled before it ran throws OperationCanceledException here, which
                        // the catch below handles.
                        if (await completedTask)
                        {
                            // Cancelling stops the other attempts' delays and any of them not yet
                            // started. Ones already inside Open still finish on their own threads.
                            cts.Cancel(); // Cancel other tasks once one is successful
                            return;
                        }
                        connectionTasks.Remove(completedTask);
                    }
                    DisposeSerial(); // Ensure that we close the port properly.
                }
                catch (OperationCanceledException)
                {
                    // Reached when the overall deadline cancelled an attempt. This ends in the
                    // same disconnected state as when every port fails.
                    DisposeSerial(); // Ensure that we close the port properly.
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in EstablishSerialConnection ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Closes the designated serial port and resets the connection state.
        /// </summary>
        private void DisposeSerial()
        {
            // DisposeSerial sets control properties, so WinForms requires it to run on the thread
            // that created the form.
            try
            {
                // Close comes before Dispose, and the field is cleared afterwards so that the null
                // checks elsewhere see the form as disconnected.
                if (DesignatedSerialPort != null)
                {
                    this.DesignatedSerialPort.Close();
                    this.DesignatedSerialPort.Dispose();
                    this.DesignatedSerialPort = null;
                }

                this.PortName = Constants.Empty;
                // This takes a fresh snapshot of the plugged in ports at the moment of disconnect
                // and stores it for later comparison.
                this._portsAfterConnection = GetListOfPluggedInSerialPorts();

                // Set to empty defaults when disconnected.
                this._aZeroStatus = false;
                this._bZeroStatus = false;
                this._showZeroCheckFailMessage = false;
                // Dropping the leftover fragment keeps a half received value from an old session
                // from being joined to the first text of the next connection.
                this._serialDataPartial = string.Empty;
                // Both channel indicators go back to the unknown color because their zero status
                // was just cleared.
                this.pnlChAStatusColor.BackColor = Constants.ZeroStatus_Unknown;
                this.pnlChBStatusColor.BackColor = Constants.ZeroStatus_Unknown;
                this.btnClearSerialConnections.BackColor = Color.Tomato;
                this.btnClearSerialConnections.Text = "Not Connected";
                this.btnClearSerialConnections.Enabled = false;
                // Stopping the timers here ends reading and redrawing for a port that is gone.
                DisposeSerialAndGraphingTimers();
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in DisposeSerial ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Closes and disposes a port the caller passes in, and logs any failure instead of
        /// throwing. It leaves the form's connection state untouched, unlike the overload without
        /// arguments.
        /// </summary>
        private void DisposeSerial(SerialPort sp)
        {
            try
            {
                if (sp != null)
                {
                    sp.Close();
                    sp.Dispose();
                    sp = null;
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in DisposeSerial(SerialPort sp) ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Called after serial connection is broken and an ability to properly dispose these values is needed.
        /// </summary>
        private void DisposeSerialAndGraphingTimers()
        {
            // Each timer is stopped before it is disposed so that no further tick is raised. A
            // null timer is skipped.
            try
            {
                if (this.TimerSerialRead != null)
                {
                    this.TimerSerialRead.Stop();
                    this.TimerSerialRead.Dispose();
                }

                if (this.TimerGraphUpdate != null)
                {
                    this.TimerGraphUpdate.Stop();
                    this.TimerGraphUpdate.Dispose();
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in DisposeSerialAndGraphingTimers ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Rescales and repaints the graph from whatever points the reading path has appended since
        /// the last tick. All drawing is kept on the UI thread.
        /// </summary>
        private void GraphUpdate_TimerTick(object sender, EventArgs e)
        {
            try
            {
                // When the tick arrives on another thread, the handler calls itself again through
                // Invoke. That call blocks until the UI thread has run the else branch.
                if (zgSerialDataGraph.InvokeRequired)
                {
                    var cb = new GraphTimerCallBack(GraphUpdate_TimerTick);
                    Invoke(cb, new object[] { sender, e });
                }
                else
                {
                    // AxisChange recomputes the automatic axis ranges from the current points.
                    // Refresh then repaints with those ranges.
                    zgSerialDataGraph.GraphPane.AxisChange();
                    zgSerialDataGraph.Refresh();
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in GraphUpdate_TimerTick ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Turns raw serial text into plotted points. Values are separated by commas or newlines,
        /// and a value split across two reads is kept until the next tick. Each parsed value is
        /// converted for the device, appended to the live curve and mirrored into TempGraphCurve
        /// until the event holds CurrentDeviceMaxDatapointsPerEvent points.
        /// </summary>
        private void ReadSerial_TimerTick(object sender, EventArgs e)
        {
            try
            {
                // With no open port the tick does nothing, so a timer that is still running after
                // a disconnect is harmless.
                if (this.DesignatedSerialPort == null || !this.DesignatedSerialPort.IsOpen)
                {
                    return;
                }

                try
                {
                    // The fragment left over from the last tick is prepended before splitting. For
                    // example, a leftover "3." followed by a read of "25,\n" gives "3.25,\n",
                    // which splits into "3.25", "" and "".
                    var serialDataRaw = (_serialDataPartial + DesignatedSerialPort.ReadExisting()).Split(',', '\n');
                    _serialDataPartial = serialDataRaw.Last(); // a value not yet fully received is read whole on the next tick
                    // The final piece was held back as the new fragment, and empty or non-numeric
                    // pieces fail TryParse and are dropped. In the example above only 3.25 is
                    // plotted.
                    var serialData = serialDataRaw.Take(serialDataRaw.Length - 1).Where(x => double.TryParse(x, out _)).Select(str => double.Parse(str)).ToArray();

                    foreach (var datum in serialData)
                    {
                        var sensorValue = datum;

                        // RecoilIq values are plotted as received, and so are values from any
                        // device not listed. BulletIq values go through GetPii_Calc4, and through
                        // GetPii_Corrected_Calc5 as well when the firearm allows a correction
                        // factor.
                        switch (_lastDeviceConnected)
                        {
                            case Constants.TalredexDevices.RecoilIq_v1:
                                // No additional calcs yet.
                                break;
                            case Constants.TalredexDevices.BulletIq_v1:
                                // CurrentlyChannel2 is set by the GetEventDescription call in
                                // AddNewGraphCurve. The choice of barrel diameters therefore
                                // follows the channel of the current event.
                                if (!CurrentlyChannel2)
                                {
                                    sensorValue = Utilities.GetPii_Calc4(datum, LastSelectedFirearmForRecording.BarrelElasticModulus, Utilities.GetRadius(LastSelectedFirearmForRecording.Channel1BarrelOuterDiameter), Utilities.GetRadius(LastSelectedFirearmForRecording.Channel1BarrelInnerDiameter), LastSelectedBulletForRecording.ElasticModulusOfCartridgeMaterial, LastSelectedBulletForRecording.CartridgeWallThickness, LastSelectedFirearmForRecording.GageFactor);
                                }
                                else
                                {
                                    sensorValue = Utilities.GetPii_Calc4(datum, LastSelectedFirearmForRecording.BarrelElasticModulus, Utilities.GetRadius(LastSelectedFirearmForRecording.Channel2BarrelOuterDiameter), Utilities.GetRadius(LastSelectedFirearmForRecording.Channel2BarrelInnerDiameter), LastSelectedBulletForRecording.ElasticModulusOfCartridgeMaterial, LastSelectedBulletForRecording.CartridgeWallThickness, LastSelectedFirearmForRecording.GageFactor);
                                }

                                if (Utilities.CanCalculateCorrectionFactor(LastSelectedFirearmForRecording))
                                {
                                    sensorValue = Utilities.GetPii_Corrected_Calc5(sensorValue, LastSelectedFirearmForRecording.SRPP, LastSelectedFirearmForRecording.BUOPP);
                                }
                                break;
                        }

                        // Returning here drops the rest of this read. The leftover fragment has
                        // already been stored, so only complete values are lost.
                        if (zgSerialDataGraph.GraphPane == null)
                        {
                            Console.WriteLine("GraphPane null.");
                            return;
                        }

                        // Check the previous count before iterating and compare to max count - if max, then write it to the TempGraphCurve list, make sure we create a new one initially because we don't want to add blank space at the end if it's already full!
                        if (XCount == CurrentDeviceMaxDatapointsPerEvent)
                        {
                            // When AddNewGraphCurve returns false, which is the case for a skipped
                            // single channel event or a logged failure, the filled TempGraphCurve
                            // is not filed or reset.
                            if (AddNewGraphCurve()) // might be blank on a non-dual channel bullet event on even event count
                                AddThenResetTempGraphCurve();
                        }

                        // This list is the one the current curve was built on, so adding to it
                        // extends the plotted line at the next repaint. During a skipped event the
                        // list belongs to no curve, and its points are never shown.
                        SensorDataPointList.Add(new PointPair(XScroll, sensorValue));

                        // Store temporary curve data for saving on observation etc (not the channel B half that AddNewGraphCurve skips on a single channel bullet event):
                        if (!IsSkippedSingleChannelBulletEvent)
                        {
                            // Both branches write at index XCount, since XCount is 0 in the else
                            // case. An index past either array's length throws and is logged by
                            // the inner catch along with XCount and both lengths.
                            if (XCount > 0)
                            {
                                TempGraphCurve.X[XCount] = XScroll;
                                TempGraphCurve.Y[XCount] = sensorValue;
                            }
                            else
                            {
                                TempGraphCurve.X[0] = XScroll;
                                TempGraphCurve.Y[0] = sensorValue;
                            }
                        }

                        XCount++;
                        // Rounding to CurrentDeviceSampleDeltaTDecimalCount decimals stops
                        // repeated addition from drifting. For example, 0.1 plus 0.2 gives
                        // 0.30000000000000004, which rounds back to 0.3 with one decimal.
                        XScroll = Math.Round(XScroll + CurrentDeviceSampleDeltaT, CurrentDeviceSampleDeltaTDecimalCount);
                    }
                }
                catch (Exception ex)
                {
                    // Failures inside the parse and plot loop are logged with the point counter
                    // and array lengths. The outer catch covers anything thrown before that loop.
                    EventLogFileHelper.Log(new LogEvent
                    {
                        Severity = LogLevel.Error.ToString(),
                        Message = $"ERROR IN ReadSerial_TimerTick - XCount = {XCount} - X = {TempGraphCurve?.X?.Length} - Y = {TempGraphCurve?.Y?.Length} --> {ex.Message}",
                        StackTrace = ex.StackTrace
                    });
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in ReadSerial_TimerTick ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }        

        /// <summary>
        /// Files the finished TempGraphCurve into TempGraphData, creating the list on first use,
        /// then starts a new one through ReInitializeTempGraphCurve. A null curve or one with an
        /// empty X or Y array is neither filed nor reset.
        /// </summary>
        private void AddThenResetTempGraphCurve()
        {
            try
            {
                if (this.TempGraphCurve != null &&
                    this.TempGraphCurve.X.Length > 0 &&
                    this.TempGraphCurve.Y.Length > 0)
                {
                    if (TempGraphData == null)
                    {
                        TempGraphData = new System.Collections.Generic.List<GraphCurve>();
                    }
                    TempGraphData.Add(this.TempGraphCurve);
                    ReInitializeTempGraphCurve();
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in AddThenResetTempForceCurve ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Sets the axis titles for the device and the shared fonts and grid, then fixes the axes
        /// to start at zero.
        /// </summary>
        private void SetupSerialDataGraphStyles(string deviceType)
        {
            try
            {
                // This is the time span of one full event. For example, a sample delta of 0.001
                // and 500 points per event give 0.5.
                var minMaxX = this.CurrentDeviceSampleDeltaT * this.CurrentDeviceMaxDatapointsPerEvent;

                // Dynamically set the Y axis name based on the switch
                switch (deviceType)
                {
                    // A device type not listed here keeps whatever axis titles were set before.
                    case Constants.TalredexDevices.RecoilIq_v1:
                        zgSerialDataGraph.GraphPane.YAxis.Title.Text = "Force (pounds)";
                        zgSerialDataGraph.GraphPane.XAxis.Title.Text = "Time (seconds)";
                        break;
                    case Constants.TalredexDevices.BulletIq_v1:
                        zgSerialDataGraph.GraphPane.YAxis.Title.Text = "Pressure (psi)";
                        zgSerialDataGraph.GraphPane.XAxis.Title.Text = "Time (milliseconds)";
                        break;
                }

                // SetGraphStyles makes the X range run from minus the span to plus the span, for
                // example -0.5 to 0.5. The call after it then moves the minimum to 0, so the order
                // matters and the result is 0 to 0.5.
                SetGraphStyles(minMaxX);

                SetSerialDataGraphXYMinMax();
                zgSerialDataGraph.Refresh();
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in SetupSerialDataGraphStyles ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Applies fonts, automatic tick steps and hidden borders and grids to the pane. The X
        /// range is set only for a positive span, so a span of zero or below leaves the existing
        /// range as it was.
        /// </summary>
        private void SetGraphStyles(double minMax)
        {
            // Common styles
            if (minMax > 0)
            {
                zgSerialDataGraph.GraphPane.XAxis.Scale.Min = (minMax * -1);
                zgSerialDataGraph.GraphPane.XAxis.Scale.Max = minMax;
            }
            zgSerialDataGraph.GraphPane.XAxis.Scale.MajorStepAuto = true;
            zgSerialDataGraph.GraphPane.XAxis.Scale.MinorStepAuto = true;
            zgSerialDataGraph.GraphPane.YAxis.Scale.MajorStepAuto = true;
            zgSerialDataGraph.GraphPane.YAxis.Scale.MinorStepAuto = true;
            // The title is cleared here. AddNewGraphCurve sets it again when a curve is added.
            zgSerialDataGraph.GraphPane.Title.Text = "";
            zgSerialDataGraph.GraphPane.Title.FontSpec.Family = FontFamily;
            zgSerialDataGraph.GraphPane.Title.FontSpec.Size = 8;
            zgSerialDataGraph.GraphPane.Title.FontSpec.StringAlignment = StringAlignment.Center;
            zgSerialDataGraph.GraphPane.Legend.FontSpec.Family = FontFamily;

            zgSerialDataGraph.GraphPane.XAxis.Title.FontSpec.Family = FontFamily;
            zgSerialDataGraph.GraphPane.XAxis.Title.FontSpec.Size = 8;

            zgSerialDataGraph.GraphPane.YAxis.Title.FontSpec.Family = FontFamily;
            zgSerialDataGraph.GraphPane.YAxis.Title.FontSpec.Size = 8;

            zgSerialDataGraph.GraphPane.XAxis.Scale.FontSpec.Family = FontFamily;
            zgSerialDataGraph.GraphPane.XAxis.Scale.FontSpec.Size = 8;

            zgSerialDataGraph.GraphPane.YAxis.Scale.FontSpec.Family = FontFamily;
            zgSerialDataGraph.GraphPane.YAxis.Scale.FontSpec.Size = 8;
            zgSerialDataGraph.GraphPane.Chart.Border.IsVisible = false;
            zgSerialDataGraph.GraphPane.X2Axis.MajorGrid.IsVisible = false;
            zgSerialDataGraph.GraphPane.X2Axis.MinorGrid.IsVisible = false;
        }

        /// <summary>
        /// Anchors the Y axis, the X axis and horizontal scrolling at zero. Axis maximums are left
        /// untouched.
        /// </summary>
        private void SetSerialDataGraphXYMinMax()
        {
            try
            {
                zgSerialDataGraph.GraphPane.YAxis.Scale.Min = 0; // Adjust the minimum value as needed
                zgSerialDataGraph.GraphPane.XAxis.Scale.Min = 0;
                zgSerialDataGraph.ScrollMinX = 0; // Set this so you always start from 0 on the x axis
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in SetSerialDataGraphXYMinMax ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// The channel B half of a single channel bullet event: no curve is added or stored for it.
        /// </summary>
        private bool IsSkippedSingleChannelBulletEvent => _lastDeviceConnected == Constants.TalredexDevices.BulletIq_v1 && !DualChannel && EventCount % 2 != 1;

        /// <summary>
        /// Opens the next event on the graph. It resets the axis minimums and point counters,
        /// raises EventCount, and adds a new colored curve whose points ReadSerial_TimerTick will
        /// append. It returns true only when a curve was added, and ReadSerial_TimerTick relies on
        /// that to decide whether to file TempGraphCurve.
        /// </summary>
        private bool AddNewGraphCurve(bool blnClearExistingCurves = false)
        {
            try
            {
                SetSerialDataGraphXYMinMax();
                // The new list is created before the skip check, so even a skipped event has its
                // own list to absorb its points.
                SensorDataPointList = new PointPairList();

                if (blnClearExistingCurves)
                {
                    zgSerialDataGraph.GraphPane.CurveList.Clear();
                }

                var eventType = Utilities.GetEventType(_lastDeviceConnected);
                // EventCount goes up before the skip test, so skipped events are counted too. For
                // a single channel BulletIq device, events 1, 3, 5 get curves and events 2, 4, 6
                // are skipped.
                EventCount += 1;

                // Skip 'adding' an empty graph when it's a single channel bullet device type.
                if (IsSkippedSingleChannelBulletEvent)
                {
                    // A skipped event only resets the counters. It adds no curve, does not advance
                    // the color and leaves the title unchanged.
                    XCount = 0;
                    XScroll = 0;
                    return false;
                }

                string eventDescription = string.Empty;
                switch (_lastDeviceConnected)
                {
                    case Constants.TalredexDevices.RecoilIq_v1:
                        // Besides the legend text, the out argument sets CurrentlyChannel2 for
                        // every point of this event. A device type not listed gets an empty
                        // description.
                        eventDescription = Utilities.GetEventDescription(DualChannel, EventCount, false, out CurrentlyChannel2, true);
                        break;
                    case Constants.TalredexDevices.BulletIq_v1:
                        eventDescription = Utilities.GetEventDescription(DualChannel, EventCount, false, out CurrentlyChannel2, false);
                        break;
                    default:
                        break;
                }
                var myCurve = zgSerialDataGraph.GraphPane.AddCurve($"{eventType} {eventDescription}", SensorDataPointList, Constants.ColorWheel[ColorIndex], SymbolType.None);
                // Live curves take their width from the thickness control, whereas redisplayed
                // curves use Constants.GraphLineWidth.
                myCurve.Line.Width = (float)this.nudLineThickness.Value;
                myCurve.Line.IsOptimizedDraw = false; // Draw each point even if it's not visible
                myCurve.Line.IsSmooth = false;

                // The firearm and bullet names appear in the title only when both dropdowns are
                // enabled.
                zgSerialDataGraph.GraphPane.Title.Text = _lastDeviceConnected + " | " + (ddlRecordingSetupFirearm.Enabled && ddlRecordingSetupBullet.Enabled ? ddlRecordingSetupFirearm.Text + " | " + ddlRecordingSetupBullet.Text : "New Recording");
                XCount = 0;
                XScroll = 0;
                // The color index wraps around. For example, with four colors the index runs 0, 1,
                // 2, 3, 0.
                this.ColorIndex = ColorIndex == Constants.ColorWheel.Count - 1 ? 0 : ColorIndex + 1; // Proceed in the color wheel but go back to the beginning if we reached the end.
                return true;
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in AddNewGraphCurve ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
                return false;
            }
        }

        /// <summary>
        /// Adds a stored curve back onto the graph, using a fresh point list built from its X and Y
        /// arrays. Nothing here triggers a redraw, so the curve appears at the next AxisChange and
        /// Refresh.
        /// </summary>
        private void RedisplayGraphCurve(GraphCurve curveData, int intCurveIndex, string eventType, bool dualChannel)
        {
            try
            {
                // This call also overwrites CurrentlyChannel2, which is the same field that
                // selects the barrel diameters in ReadSerial_TimerTick.
                var eventDescription = Utilities.GetEventDescription(dualChannel, intCurveIndex, true, out CurrentlyChannel2, true);

                SetSerialDataGraphXYMinMax();

                SensorDataPointList = new PointPairList(curveData.X, curveData.Y);

                var myCurve = zgSerialDataGraph.GraphPane.AddCurve($"{eventType} {eventDescription}", SensorDataPointList, Constants.ColorWheel[ColorIndex], SymbolType.None);
                myCurve.Line.Width = Constants.GraphLineWidth;
                myCurve.Line.IsOptimizedDraw = false; // Draw each point even if it's not visible
                myCurve.Line.IsSmooth = false;
                // Colors advance here too, so stored curves and live curves draw from the same
                // ColorIndex sequence.
                this.ColorIndex = ColorIndex == Constants.ColorWheel.Count - 1 ? 0 : ColorIndex + 1; // Proceed in the color wheel but go back to the beginning if we reached the end.
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in RedisplayGraphCurve ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Switches the main area to the settings panel through SetCurrentPanel.
        /// </summary>
        private void btnUserPreferencesClick(object sender, EventArgs e)
        {
            try
            {
                SetCurrentPanel(pnlSettings);
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in btnUserPreferencesClick ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        private void UpdateUserIcon()
        {
            try
            {
                // A missing UserData or a blank user name hides both the icon and the label. In
                // that case the label keeps whatever text it had before.
                var userNameIsNotEmpty = UserData != null && !string.IsNullOrWhiteSpace(UserData.UserName);

                if (userNameIsNotEmpty)
                {
                    lblUserName.Text = UserData.UserName;
                }

                pbUserIcon.Visible = userNameIsNotEmpty;
                lblUserName.Visible = userNameIsNotEmpty;
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in UpdateUserIcon ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Shows or hides the left navigation panel on each click.
        /// </summary>
        private void btnToggleLeftNav_Click(object sender, EventArgs e)
        {
            try
            {
                this.pnlMainLeft.Visible = !pnlMainLeft.Visible;
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in btnToggleLeftNav_Click ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Highlights a navigation button on hover using the color for the current theme. A sender
        /// that is not a Button throws on the cast, and the error is logged.
        /// </summary>
        private void btnLeftNav_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ((Button)sender).ForeColor = tgSettings_ThemeLight.IsToggledRight ? Constants.LightLeftNavLinkForeColor : Constants.DarkLeftNavLinkForeColor;
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in btnLeftNav_MouseEnter ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Restores the button's normal color. The pair used here is the reverse of the MouseEnter
        /// pair for the same theme.
        /// </summary>
        private void btnLeftNav_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                ((Button)sender).ForeColor = tgSettings_ThemeLight.IsToggledRight ? Constants.DarkLeftNavLinkForeColor : Constants.LightLeftNavLinkForeColor;
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in btnLeftNav_MouseLeave ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Opens the vendor's web page in the default browser.
        /// </summary>
        private void btnCopyright_Click(object sender, EventArgs e)
        {
            try
            {
                // UseShellExecute lets the operating system hand the web address to the default
                // browser instead of trying to run it as a program.
                ProcessStartInfo psi = new ProcessStartInfo
                {
                    FileName = "https://www.vendor.example",
                    UseShellExecute = true
                };
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in btnCopyright_Click ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// The version menu opens only when Ctrl is held during the click. It appears at the
        /// button's lower left corner, because the point is relative to the button.
        /// </summary>
        private void btnAppVersion_Click(object sender, EventArgs e)
        {
            try
            {
                if (Control.ModifierKeys.HasFlag(Keys.Control))
                {
                    cmsAppVersionMenu.Show(btnAppVersion, new Point(0, btnAppVersion.Height));
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in btnAppVersion_Click ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Shows the license dialog modally, so this handler returns only after the dialog closes.
        /// </summary>
        private void btnViewLicense_Click(object sender, EventArgs e)
        {
            try
            {
                ApsSensorLicense apsLicense = new ApsSensorLicense();
                apsLicense.ShowDialog();
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in btnViewLicense_Click ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Draws a one pixel bottom line under the logo panel in a fixed gray. The right edge is
        /// drawn in the panel's own color, so only the bottom line shows.
        /// </summary>
        private void pnlLeftNav_Logo_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                ControlPaint.DrawBorder(e.Graphics, (sender as Panel).ClientRectangle,
                    this.pnlLeftNav_Logo.BackColor, 0, ButtonBorderStyle.Solid,
                    this.pnlLeftNav_Logo.BackColor, 0, ButtonBorderStyle.Solid,
                    this.pnlLeftNav_Logo.BackColor, 1, ButtonBorderStyle.Solid,
                    Color.FromArgb(67, 70, 78), 1, ButtonBorderStyle.Solid);
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in pnlLeftNav_Logo_Paint ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Draws a single one pixel line along the bottom of the top bar. The other three edges
        /// have zero width.
        /// </summary>
        private void pnlTopNavBar_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                ControlPaint.DrawBorder(e.Graphics, (sender as Panel).ClientRectangle,
                    Color.FromArgb(28, 30, 35), 0, ButtonBorderStyle.Solid, // left
                    Color.FromArgb(28, 30, 35), 0, ButtonBorderStyle.Solid, // top
                    Color.FromArgb(28, 30, 35), 0, ButtonBorderStyle.Solid, // right
                    Color.FromArgb(28, 30, 35), 1, ButtonBorderStyle.Solid); // bottom
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in pnlTopNavBar_Paint ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Paints the tooltip with the default background, border and text. The Draw event fires
        /// only for an owner drawn ToolTip, and nothing is painted unless this handler does it.
        /// </summary>
        private void tooltip_Draw(object sender, DrawToolTipEventArgs e)
        {
            try
            {
                e.DrawBackground();
                e.DrawBorder();
                e.DrawText();
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in tooltip_Draw ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Opens the add bullet view from the bullet list's add link, passing false for
        /// ShowAddBullet's second argument.
        /// </summary>
        protected void AddNewBullets_SubLinkClicked(object sender, EventArgs e)
        {
            this.ShowAddBullet(this.apdlvBullets_View.AddNewLink, false);
        }

        /// <summary>
        /// Opens the add firearm view from the firearm list's add link, passing false as
        /// ShowAddBullet is passed.
        /// </summary>
        protected void AddNewFirearm_SubLinkClicked(object sender, EventArgs e)
        {
            this.ShowAddFirearm(this.apdlvFirearm_View.AddNewLink, false);
        }

        /// <summary>
        /// Opens the add recording view from the recording list's add link, passing false as the
        /// other two handlers do.
        /// </summary>
        protected void AddNewRecording_SubLinkClicked(object sender, EventArgs e)
        {
            this.ShowAddRecording(this.apdlvRecording_View.AddNewLink, false);
        }
        #endregion
    }
}
