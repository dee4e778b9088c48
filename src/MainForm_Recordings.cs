/*
 * Drives the recordings screen of MainForm: it themes the ZedGraph graph and panel labels, paints
 * group boxes and the results list, switches between the recordings list and the new-recording
 * setup wizard, and finishes, saves, exports and discards recordings. When recording finishes, the
 * sampling timers are disposed, the live TempGraphCurve is appended to TempGraphData, and
 * GatherAndDisplayRecordingResults picks a per-device routine that reads the graph's curves into
 * lvRecordingResults. Saving builds a Recording from TempGraphData and writes all of UserData
 * through DataFileHelper. Shared state includes lblRecordingId.Text (empty means a new recording)
 * and btnDiscardBackRecording.Text ("Discard" for unsaved results, "Back" otherwise). Most
 * handlers catch exceptions and log them rather than rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using RenveTia.Common;

namespace RenveTia
{
    /// <summary>
    /// Main Windows Form for TALREDEX Sensor Application
    /// </summary>
    public partial class MainForm : Form
    {
        #region Graphing/Calculation Methods

        /// <summary>
        /// Applies either the light or the dark palette from Constants to zgSerialDataGraph's
        /// title, pane border and fill, chart fill, legend and both axes. The two branches set the
        /// same properties, except the legend font size, which only the light branch sets to 9; in
        /// dark mode the legend keeps whatever size it already had.
        /// </summary>
        private void SetGraphTheme(bool isLightTheme)
        {
            // If any assignment throws, the error is logged and every property after it keeps its
            // old value, so the graph can end up partly themed.
            try
            {

                if (isLightTheme)
                {
                    // Set Title properties
                    zgSerialDataGraph.GraphPane.Title.FontSpec.FontColor = Constants.LightGraphTitleForeColor;

                    // Set BackColor of graph
                    zgSerialDataGraph.GraphPane.Border = new ZedGraph.Border(Constants.LightGraphForeColor, 1f);
                    // The pane fill covers the area around the chart, and the brush on the next
                    // line fills the plotting area inside the axes; both get the same color so the
                    // whole graph looks like one surface.
                    zgSerialDataGraph.GraphPane.Fill.Color = Constants.LightGraphBackgroundColor;
                    zgSerialDataGraph.GraphPane.Chart.Fill.Brush = new SolidBrush(Constants.LightGraphBackgroundColor);

                    // Set Legend Properties
                    zgSerialDataGraph.GraphPane.Legend.Border = new ZedGraph.Border(Constants.LightGraphLegendBorderColor, 1f);
                    zgSerialDataGraph.GraphPane.Legend.Fill.Brush = new SolidBrush(Constants.LightGraphLegendBackgroundColor);
                    zgSerialDataGraph.GraphPane.Legend.FontSpec.FontColor = Constants.LightGraphLegendFontColor;
                    zgSerialDataGraph.GraphPane.Legend.FontSpec.Size = 9f;

                    // Set XAxis, Yaxis Properties
                    zgSerialDataGraph.GraphPane.XAxis.Title.FontSpec.FontColor = Constants.LightGraphForeColor;
                    zgSerialDataGraph.GraphPane.YAxis.Title.FontSpec.FontColor = Constants.LightGraphForeColor;

                    zgSerialDataGraph.GraphPane.XAxis.Scale.FontSpec.FontColor = Constants.LightGraphForeColor;
                    zgSerialDataGraph.GraphPane.YAxis.Scale.FontSpec.FontColor = Constants.LightGraphForeColor;

                    // Set Axis Properties - Ticks and Access
                    zgSerialDataGraph.GraphPane.XAxis.MajorTic.Color = Constants.LightGraphForeColor;
                    zgSerialDataGraph.GraphPane.XAxis.MinorTic.Color = Constants.LightGraphForeColor;
                    zgSerialDataGraph.GraphPane.XAxis.Color = Constants.LightGraphForeColor;

                    zgSerialDataGraph.GraphPane.YAxis.MajorTic.Color = Constants.LightGraphForeColor;
                    zgSerialDataGraph.GraphPane.YAxis.MinorTic.Color = Constants.LightGraphForeColor;
                    zgSerialDataGraph.GraphPane.YAxis.Color = Constants.LightGraphForeColor;
                }
                else
                {
                    // Set Title properties
                    zgSerialDataGraph.GraphPane.Title.FontSpec.FontColor = Constants.DarkGraphTitleForeColor;

                    // Set BackColor of graph
                    zgSerialDataGraph.GraphPane.Border = new ZedGraph.Border(Constants.DarkGraphForeColor, 1f);
                    zgSerialDataGraph.GraphPane.Fill.Color = Constants.DarkGraphBackgroundColor;
                    zgSerialDataGraph.GraphPane.Chart.Fill.Brush = new SolidBrush(Constants.DarkGraphBackgroundColor);

                    // Set Legend Properties
                    zgSerialDataGraph.GraphPane.Legend.Border = new ZedGraph.Border(Constants.DarkGraphLegendBorderColor, 1f);
                    zgSerialDataGraph.GraphPane.Legend.Fill.Brush = new SolidBrush(Constants.DarkGraphLegendBackgroundColor);
                    zgSerialDataGraph.GraphPane.Legend.FontSpec.FontColor = Constants.DarkGraphLegendFontColor;

                    // Set XAxis, Yaxis Properties
                    zgSerialDataGraph.GraphPane.XAxis.Title.FontSpec.FontColor = Constants.DarkGraphForeColor;
                    zgSerialDataGraph.GraphPane.YAxis.Title.FontSpec.FontColor = Constants.DarkGraphForeColor;

                    zgSerialDataGraph.GraphPane.XAxis.Scale.FontSpec.FontColor = Constants.DarkGraphForeColor;
                    zgSerialDataGraph.GraphPane.YAxis.Scale.FontSpec.FontColor = Constants.DarkGraphForeColor;

                    // Set Axis Properties - Ticks and Axis
                    zgSerialDataGraph.GraphPane.XAxis.MajorTic.Color = Constants.DarkGraphForeColor;
                    zgSerialDataGraph.GraphPane.XAxis.MinorTic.Color = Constants.DarkGraphForeColor;
                    zgSerialDataGraph.GraphPane.XAxis.Color = Constants.DarkGraphForeColor;

                    zgSerialDataGraph.GraphPane.YAxis.MajorTic.Color = Constants.DarkGraphForeColor;
                    zgSerialDataGraph.GraphPane.YAxis.MinorTic.Color = Constants.DarkGraphForeColor;
                    zgSerialDataGraph.GraphPane.YAxis.Color = Constants.DarkGraphForeColor;
                }

            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in SetGraphTheme ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Recolors labels to match the current theme, but only the panel's direct children and the
        /// labels one level inside a direct GroupBox child; labels nested deeper, such as inside a
        /// sub-panel, are not touched.
        /// </summary>
        private void UpdatePanelLabelsForColorTheme(Panel pnl)
        {
            try
            {
                // The theme comes from the tgSettings_ThemeLight toggle: toggled right gives the
                // dark colors, otherwise the light ones.
                Color currentThemeLabelColor = GetCurrentThemeLabelColor(tgSettings_ThemeLight);

                Color currentThemeExemptLabelColor = GetCurrentThemeExemptLabelColor(tgSettings_ThemeLight);

                foreach (Control control in pnl.Controls)
                {
                    Label lbl = control as Label;
                    if (lbl != null)
                    {
                        // These two named labels keep their own foreground color. The name check
                        // applies only at this top level, so labels with these names inside a
                        // group box are still recolored.
                        if (lbl.Name != "lblCheckNowForUpdates" && lbl.Name != "lblImportDifferentUserDataFile")
                        {
                            lbl.ForeColor = currentThemeLabelColor;
                        }

                        // Tag is compared through a null-conditional call, so a label with no Tag
                        // yields null, fails the comparison and keeps its background.
                        if (lbl.Tag?.ToString() == "themeExempt")
                        {
                            lbl.BackColor = currentThemeExemptLabelColor;
                        }
                    }

                    GroupBox gbox = control as GroupBox;
                    if (gbox != null)
                    {
                        // The group box's ForeColor is set as well as its labels', so its caption
                        // follows the theme too.
                        gbox.ForeColor = currentThemeLabelColor;
                        foreach (Control c in gbox.Controls)
                        {
                            Label l = c as Label;
                            if (l != null)
                            {
                                l.ForeColor = currentThemeLabelColor;
                                // c and l are the same control here, so this is the same
                                // "themeExempt" tag rule as at the top level, applied to labels
                                // inside the group box.
                                if (c.Tag?.ToString() == "themeExempt")
                                {
                                    c.BackColor = currentThemeExemptLabelColor;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in UpdatePanelLabelsForColorTheme ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        private void groupBox_Paint(object sender, PaintEventArgs e)
        {
            // Shared Paint handler for group boxes: caption in the theme label color, border in
            // DarkGray. If the sender is not a GroupBox, the cast gives null and DrawGroupBox
            // draws nothing.
            DrawGroupBox(sender as GroupBox, e.Graphics, GetCurrentThemeLabelColor(tgSettings_ThemeLight), Color.DarkGray);
        }

        /// <summary>
        /// Paints a groupbox so the two line up better with their labels
        /// </summary>
        /// <param name="box"></param>
        /// <param name="g"></param>
        /// <param name="textColor"></param>
        /// <param name="borderColor"></param>
        private void DrawGroupBox(GroupBox box, Graphics g, Color textColor, Color borderColor)
        {
            // Without this check a null box, from a non-GroupBox sender, would throw when its Text
            // is read below.
            if (box != null)
            {
                Brush textBrush = new SolidBrush(textColor);
                var borderPen = new Pen(borderColor);

                // The caption's measured height places the top border at half the text height, so
                // the line runs through the middle of the caption. With a 16 px high caption, rect
                // starts at Y 8 and is client height minus 9 tall.
                SizeF strSize = g.MeasureString(box.Text, box.Font);
                var rect = new Rectangle(box.ClientRectangle.X,
                                        box.ClientRectangle.Y + (int)(strSize.Height / 2),
                                        box.ClientRectangle.Width - 1,
                                        box.ClientRectangle.Height - (int)(strSize.Height / 2) - 1);

                // The whole area is cleared to the form's BackColor, not the group box's own,
                // which wipes the default frame before the custom one is drawn.
                g.Clear(this.BackColor);

                // The caption is drawn at the left padding and at the very top, where the gap in
                // the top border will be left.
                g.DrawString(box.Text, box.Font, textBrush, box.Padding.Left, 0);

                // Left, right and bottom sides are drawn in full. The top is drawn in two pieces,
                // from the left edge to Padding.Left and from the caption's right end to the right
                // edge. With padding 3 and a 60 px wide caption, the gap runs from x 3 to x 63.
                g.DrawLine(borderPen, rect.Location, new Point(rect.X, rect.Y + rect.Height));
                g.DrawLine(borderPen, new Point(rect.X + rect.Width, rect.Y), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                g.DrawLine(borderPen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                g.DrawLine(borderPen, new Point(rect.X, rect.Y), new Point(rect.X + box.Padding.Left, rect.Y));
                g.DrawLine(borderPen, new Point(rect.X + box.Padding.Left + (int)strSize.Width, rect.Y), new Point(rect.X + rect.Width, rect.Y));

                // The brush and pen are disposed here by hand, since they are not wrapped in using
                // blocks.
                textBrush.Dispose();
                borderPen.Dispose();
            }
        }

        private Color GetCurrentThemeLabelColor(Controls.Toggle themeToggleCtrl)
        {
            // Toggled right means dark theme and gives the dark label color; any other state gives
            // the light one.
            return themeToggleCtrl.IsToggledRight ? Constants.DarkPanelLabelForeColor : Constants.LightPanelLabelForeColor;
        }

        private Color GetCurrentThemeExemptLabelColor(Controls.Toggle themeToggleCtrl)
        {
            // The result follows tgSettings_ThemeLight's state: the dark exempt color when toggled
            // right, the light one otherwise.
            return tgSettings_ThemeLight.IsToggledRight ? Constants.DarkThemeExemptForeColor : Constants.LightThemeExemptForeColor;
        }

        /// <summary>
        /// Owner-draw handler for the results list's column headers. It fills the header background
        /// and then lets the default text rendering draw the caption.
        /// </summary>
        private void lvRecordingResults_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            try
            {
                // Toggled left is the light theme and gets LightResultsBackgroundColor; any other
                // state gives white. The using block disposes the brush right after the fill.
                using (var headerBrush = new SolidBrush(tgSettings_ThemeLight.IsToggledLeft ? Constants.LightResultsBackgroundColor : Color.White))
                    e.Graphics.FillRectangle(headerBrush, e.Bounds);

                e.DrawText();
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in lvRecordingResults_DrawColumnHeader ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        private void lvRecordingResults_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            try
            {
                // With owner drawing turned on, WinForms draws nothing for items unless this flag
                // is set, so this keeps the built-in item rendering and customizes only the
                // headers.
                e.DrawDefault = true;
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in lvRecordingResults_DrawItem ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        #endregion

        #region Recordings - Methods

        /// <summary>
        /// Left-nav entry to the recordings list. Settings changes are checked first so leaving the
        /// settings view does not drop them.
        /// </summary>
        private void btnLeftNav_Recordings_Click(object sender, EventArgs e)
        {
            try
            {
                if (SettingsIsOpen)
                {
                    // Check for settings changes and save before switching views
                    CheckForSettingChanges(false);
                }

                // If already on Recordings panel, continue to only go to View Recordings if we're in an edit or add mode, otherwise ignore request to reload the view.
                if (CurrentParentPanel != pnlRecordings || (CurrentParentPanel == pnlRecordings && btnDiscardBackRecording.Text == "Back"))
                {
                    // This runs when coming from another panel, or from the recordings panel while
                    // the button reads "Back". While it reads anything else, such as "Discard" for
                    // unsaved results, a click on this nav button does nothing, so unsaved results
                    // stay on screen.
                    ShowViewRecordings(sender);
                }
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in btnLeftNav_Recordings_Click ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Switches the recordings panel to the list of saved recordings. It hides the setup and
        /// new-recording panels, makes the list the current child panel, centers it, and reloads
        /// the list contents.
        /// </summary>
        private void ShowViewRecordings(object sender)
        {
            try
            {
                // Hide new recording and setup panels
                pnlRecordings_New_Parent.Visible = false;
                pnlRecordings_Setup.Visible = false;
                pnlNewRecordingMiddleActions.Visible = false;
                // The device channel zero status panel stays visible in list mode as well as in
                // the add flow.
                pnlDeviceChannelZeroStatus.Visible = true;

                // Set panel attributes
                SetCurrentPanel(pnlRecordings, apdlvRecording_View.ParentPanel);
                lblMain_RecordingsSeparator.Visible = true;
                lblMain_RecordingsAction.Visible = true;
                lblMain_RecordingsAction.Text = Common.Enums.EntityAction.View.ToString();

                // Place it on the main panel and centered
                CenterAndResizePanelInParentPanel(CurrentParentPanel, CurrentChildPanel, false, 1d);

                // Tie the list's add new link to the add recording handler
                apdlvRecording_View.AddNewClick -= new EventHandler(AddNewRecording_SubLinkClicked);
                // Removing before adding keeps exactly one subscription even though this method
                // runs every time the list is shown; removing a handler that is not attached does
                // nothing.
                apdlvRecording_View.AddNewClick += new EventHandler(AddNewRecording_SubLinkClicked);
                apdlvRecording_View.Visible = true;

                // Load list
                LoadViewRecordingList();
                // This runs after the list is loaded so the "no records found" indicator reflects
                // the freshly loaded recordings.
                UpdateEntityListNoRecordsFoundVisibility(Common.Enums.EntityType.Recording);

            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in ShowViewRecordings ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Prepares the recordings panel for a new recording. It resets the graph color index and
        /// the wizard, hides the list and result panels, clears the record id so a later save is
        /// treated as new, and sets default line thickness.
        /// </summary>
        private void ShowAddRecording(object sender, bool blnIsEditMode = false)
        {
            try
            {
                // Reset color index
                ColorIndex = 0;

                // Reset the wizard back to beginning
                RecordingSetupWizardIndex = 1;
                // The saved-recordings list is hidden so only the setup wizard shows in the
                // recordings panel.
                apdlvRecording_View.Visible = false;

                #region Recording Setup Level Controls
                // Hide new recording specific panels
                pnlRecordings_New_Parent.Visible = false;
                pnlRecordingSetupFirearmControls.Visible = false;
                // Re-enables the wizard's next button, which earlier wizard steps may have left
                // disabled.
                btnNextStepRecordingSetupWizard.Enabled = true;
                #endregion

                // Set panel attributes
                SetCurrentPanel(pnlRecordings, pnlRecordings_Setup);
                lblMain_RecordingsSeparator.Visible = true;
                lblMain_RecordingsAction.Visible = true;
                // The left results panel is shown only after Finish Recording.
                pnlRecordings_New_Left.Visible = false;

                lblMain_RecordingsAction.Text = Common.Enums.EntityAction.New.ToString();

                // Clear out record id
                lblRecordingId.Text = string.Empty;

                // Initialize default line thicknesses settings to same as the Recordings.settings defaults
                nudLineThickness.Value = Constants.GraphLineWidth;

                // Hide finish recording until they start recording
                btnFinishRecording.Visible = false;

                // The index was reset to 1 above, so in this flow the next-step handler is called
                // directly and the wizard advances past its first step without a user click.
                if (RecordingSetupWizardIndex < 2)
                {
                    btnNextStepRecordingSetupWizard_Click(this, new EventArgs());
                }

                // Show the middle panel action buttons
                pnlNewRecordingMiddleActions.Visible = true;
                // The middle action buttons and the channel status panel are made visible only
                // after the wizard step has run.
                pnlDeviceChannelZeroStatus.Visible = true;

                // Resize Panel
                panel_Resize(pnlRecordings, new EventArgs());

                txtRecordingSetupInstructions.GotFocus -= new EventHandler(txtRecordingSetupInstructions_GotFocus);
                // The same remove-then-add pattern, so repeated visits do not attach the focus
                // handler more than once.
                txtRecordingSetupInstructions.GotFocus += new EventHandler(txtRecordingSetupInstructions_GotFocus);
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in ShowAddRecordings ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Ends a live recording. It stops data collection, rescales and redraws the graph, commits
        /// the live curve to TempGraphData, decides whether save and export are offered, and fills
        /// the results list from the graph.
        /// </summary>
        private void btnFinishRecording_Click(object sender, EventArgs e)
        {
            try
            {
                // Disposing the serial and graphing timers first stops new samples from being
                // added while the axes are rescaled and the results are computed.
                DisposeSerialAndGraphingTimers();

                zgSerialDataGraph.GraphPane.AxisChange();
                zgSerialDataGraph.Refresh();

                btnFinishRecording.Visible = false;

                zgSerialDataGraph.Refresh();

                // This block only makes sure TempGraphData exists when the live curve holds
                // points; the curve itself is added in the else branch below.
                if (TempGraphCurve != null && TempGraphCurve.X.Length > 0 && TempGraphCurve.Y.Length > 0)
                {
                    if (TempGraphData == null)
                    {
                        TempGraphData = new List<Models.GraphCurve>();
                    }

                }

                // Nothing counts as recorded when no list exists yet, or when the list is empty
                // and the live curve's largest X is 0. In that case the save button and the export
                // checkbox stay hidden.
                if (TempGraphData == null || (TempGraphData.Count == 0 && TempGraphCurve.X.Max() == 0))
                {
                    // They have not recorded anything since they haven't started and stopped, keep just save and export checkboxes hidden
                    cbExportAsCSV.Visible = false;
                    btnSaveRecording.Visible = false;
                }
                else
                {
                    cbExportAsCSV.Visible = true;
                    btnSaveRecording.Visible = true;

                    // Assign to temp so it'll persist if they click somewhere else
                    TempGraphData.Add(TempGraphCurve);
                }

                btnExportAsCSV.Visible = false;
                pnlRecordings_New_Left.Visible = true;

                // Switch Button name
                btnDiscardBackRecording.Text = "Discard";

                // Results are computed from the graph's current curves for the last connected
                // device type.
                GatherAndDisplayRecordingResults(_lastDeviceConnected, DualChannel);

                panel_Resize(pnlRecordings, new EventArgs());
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in btnFinishRecording_Click ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Saves a newly finished recording into UserData and optionally exports it. Nothing
        /// happens when UserData is null or when lblRecordingId already holds an id, so existing
        /// recordings are never changed here.
        /// </summary>
        private void btnSaveRecording_Click(object sender, EventArgs e)
        {
            try
            {
                if (UserData != null)
                {
                    // Generate new id for Recording based on max id in current list
                    int newId = 0;

                    // When true, use firearm and bullet from setup wizard.  When false, set to "No Firearm Information"
                    bool isLinkedToFirearmAndBullet = (ddlRecordingSetupFirearm.Enabled && ddlRecordingSetupBullet.Enabled);

                    // Only add new records
                    if (string.IsNullOrWhiteSpace(lblRecordingId.Text))
                    {
                        // The new id is one more than the highest existing id, or 1 for an empty
                        // list. For existing ids 2, 5 and 3, the ordered list ends with 5 and the
                        // new id is 6.
                        newId = UserData.Recordings.Count == 0 ? 1 : UserData.Recordings.OrderBy(rec => rec.Id).ToList().LastOrDefault().Id + 1;

                        // Create and setup new recording object
                        Models.Recording recording = new Models.Recording()
                        {
                            Id = newId,
                            FirearmWeight = 0,
                            FirearmDescription = isLinkedToFirearmAndBullet ? ddlRecordingSetupFirearm.Text : "No Firearm Information",
                            AmmoDescription = isLinkedToFirearmAndBullet ? ddlRecordingSetupBullet.Text : "No Bullet Information",
                            RecordingData = TempGraphData,
                            DeviceType = _lastDeviceConnected,
                            DualChannel = DualChannel,
                            CreatedDate = DateTime.Now,
                            CreatedBy = UserData.UserName,
                            LastModifiedDate = DateTime.Now,
                            LastModifiedBy = UserData.UserName
                        };

                        // The recording is added to the in-memory list first, and then the whole
                        // UserData object is written to disk.
                        UserData.Recordings.Add(recording);

                        // Save to main database calling File Helper
                        Common.DataFileHelper.SaveUserData(UserData);

                        // Export point to graph as well if they checked the box
                        if (cbExportAsCSV.Checked)
                        {
                            // The CSV export gets the new recording plus a bitmap of the graph;
                            // GetBmpFromGraph returns null if rendering fails.
                            Common.CSVFileHelper.ExportCurves(recording, GetBmpFromGraph());
                        }

                        // Reload View Page with new setup information
                        ShowViewRecordings(btnLeftNav_Recordings);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in btnSaveRecording_Click ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
                // Besides logging, this handler tells the user that saving failed.
                MessageBox.Show("An error occured while saving your recording." + Environment.NewLine + "Please try again.", "Error", MessageBoxButtons.OK);
            }
        }

        private void btnExportAsCSV_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the recording whose id is shown in lblRecordingId. Convert.ToInt32 runs
                // inside the filter, so text that is not a number throws on the first recording
                // and is logged. If no recording matches, null is passed to ExportCurves.
                Common.CSVFileHelper.ExportCurves(UserData.Recordings.Where(r => r.Id == Convert.ToInt32(lblRecordingId.Text)).FirstOrDefault()
                    , GetBmpFromGraph());
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in btnExportAsCSV_Click ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// With "Discard" showing, unsaved results are dropped only after a Yes in the confirmation
        /// box. With any other text, the handler goes straight back to the list.
        /// </summary>
        private void btnDiscardBackRecording_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnDiscardBackRecording.Text == "Discard")
                {
                    if (MessageBox.Show("Are you sure you want to discard this recording?", "Discard Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Exit without saving and go back to List view for recordings
                        ShowViewRecordings(btnLeftNav_Recordings);
                    }
                }
                else
                {
                    ShowViewRecordings(btnLeftNav_Recordings);
                }
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in btnDiscardBackRecording_Click ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        private void ClearRecordingResults()
        {
            try
            {
                // ListView.Clear removes columns as well as items, so the results routine rebuilds
                // its columns on the next run.
                lvRecordingResults.Clear();
                zgSerialDataGraph.Refresh();
                // Unchecks the CSV export option so it does not carry over to the next recording.
                cbExportAsCSV.Checked = false;
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in ClearRecordingResults ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        private Bitmap GetBmpFromGraph()
        {
            try
            {
                // Renders the graph pane off-screen at 2500 by 1300 pixels and 400 dpi for export.
                // Any failure is logged and the method returns null.
                return zgSerialDataGraph.GraphPane.GetImage(2500, 1300, 400f);
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in GetBmpFromGraph ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
            return null;
        }


        /// <summary>
        /// Picks the results routine by device type string. RecoilIq_v1 uses only the device type,
        /// and BulletIq_v1 uses the dual-channel flag. Any other type leaves the results list
        /// untouched.
        /// </summary>
        private void GatherAndDisplayRecordingResults(string deviceType, bool dualChannel)
        {
            try
            {
                switch (deviceType)
                {
                    case Constants.TalredexDevices.RecoilIq_v1:
                        GatherAndDisplayRecordingResultsForRecoilIqV1(deviceType);
                        break;
                    case Constants.TalredexDevices.BulletIq_v1:
                        GatherAndDisplayRecordingResultsForBulletIqV1(dualChannel);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in GatherAndDisplayRecordingResults ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Fills lvRecordingResults with one row per non-empty graph curve, showing the event
        /// number, peak force and impulse. Unlike most methods here, it has no catch of its own, so
        /// exceptions reach the dispatcher's handler.
        /// </summary>
        private void GatherAndDisplayRecordingResultsForRecoilIqV1(string deviceType)
        {
            // Event numbers start at 1 and advance only for curves that produced a row.
            int index = 1;

            lvRecordingResults.Clear();

            // This only needs to be done once
            if (lvRecordingResults.Columns.Count == 0)
            {
                // The empty first column is a placeholder that is removed at the end. A ListView's
                // first column is always left-aligned, so after it is removed the real columns
                // keep their centered alignment.
                lvRecordingResults.Columns.Add(string.Empty);
                lvRecordingResults.Columns.Add("Recoil Event");
                lvRecordingResults.Columns.Add("Peak Force (lbs)");
                lvRecordingResults.Columns.Add("Shoulder Impulse (lbf-second)");
            }

            // Get the width of the column based on the header first...
            lvRecordingResults.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            foreach (ColumnHeader c in lvRecordingResults.Columns)
            {
                // Headers are centered and sized to their text before the per-device padding is
                // added.
                c.TextAlign = HorizontalAlignment.Center;
                // .. and then resize it again to take into account the size of the header
                c.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

                // Pad the header width per device type
                switch (deviceType)
                {
                    case Constants.TalredexDevices.RecoilIq_v1:
                        // The dispatcher only calls this routine for RecoilIq_v1, so each column
                        // gains 28 px here.
                        c.Width += 28;
                        break;
                    case Constants.TalredexDevices.BulletIq_v1:
                        c.Width += 8;
                        break;
                    default:
                        c.Width += 28;
                        break;
                }
            }

            // Makes listview tighter
            lvRecordingResults.Width = (lvRecordingResults.Columns[0].Width + lvRecordingResults.Columns[1].Width + lvRecordingResults.Columns[2].Width + lvRecordingResults.Columns[3].Width) - 36;

            // Get response curves forces and impulses
            foreach (ZedGraph.CurveItem curve in zgSerialDataGraph.GraphPane.CurveList)
            {
                // Curves with no points are skipped, so they neither add a row nor advance the
                // event number.
                if (curve.Points.Count > 0)
                {
                    int numPoints = curve.Points.Count;

                    double impulse = 0;
                    // An upToN of 0 scans the whole curve, so this is the highest Y value anywhere
                    // on the curve.
                    double peakForce = GetPeakYDataPointUpToN(curve).Pair.Y;

                    for (int i = 1; i < numPoints; i++)
                    {
                        // Impulse is the trapezoidal integral of force over time, using the fixed
                        // sample interval RecoilIqV1SampleDeltaT rather than the points' X values.
                        // With an interval of 0.001 and Y values 0, 10 and 20, the result is 0.001
                        // × 5 + 0.001 × 15 = 0.02.
                        impulse += (RecoilIqV1SampleDeltaT * (curve.Points[i].Y + curve.Points[i - 1].Y) / 2);
                    }

                    // The peak is shown with default number formatting, while the impulse uses N3:
                    // three decimals and culture-specific group separators.
                    lvRecordingResults.Items.Add(new ListViewItem(new[] {
                        string.Empty,
                        index.ToString(),
                        peakForce.ToString(),
                        string.Format("{0:N3}", impulse)
                    }));

                    index++;
                }
            }

            // Removing the placeholder column after the rows are added shifts each row's first
            // subitem out of view, leaving event, peak and impulse.
            lvRecordingResults.Columns.RemoveAt(0);

        }

        /// <summary>
        /// This method assumes that Channel 2 in Bullet-IQ Gen 1 Device is a device that is placed against the sensor
        /// to precisely identify the time that bullet enters the sensor, giving us an "on-time" baseline from which 
        /// to calculate velocity by in Channel 1 (the main sensor).
        /// 
        /// It creates differently named points in a curve, but these points aren't currently being displayed in the UI - FUTURE READY!
        /// </summary>
        /// <param name="channel1Curve">Main sensor channel whose velocity we want to calculate</param>
        /// <param name="channel2Closest10Percent"></param>
        /// <returns></returns>
        private static ZedGraph.PointPair GetChannel1FirstPeak(ZedGraph.CurveItem channel1Curve, ZedGraph.PointPair channel2Closest10Percent)
        {
            // Keeps only channel 1 points whose X is at or before the channel 2 reference point's
            // X, then returns the highest of them. If no point qualifies, GetPeakYDataPoint
            // receives an empty list and throws.
            List<ZedGraph.PointPair> channel1TruncatedPoints = new List<ZedGraph.PointPair>();

            int numPoints = channel1Curve.Points.Count;
            double maxX = channel2Closest10Percent.X;
            for (int i = 0; i < numPoints; i++)
            {
                if (channel1Curve.Points[i].X <= maxX)
                {
                    channel1TruncatedPoints.Add(channel1Curve.Points[i]);
                }
            }

            return GetPeakYDataPoint(channel1TruncatedPoints);
        }

        /// <summary>
        /// Collects Y values from the start of the curve up to and including the first value
        /// exactly equal to peak. With Y values 1, 4, 9, 4 and a peak of 9, it returns [1, 4, 9].
        /// If no value matches exactly, every Y value is returned.
        /// </summary>
        private static double[] GetYValuesUpToPeak(ZedGraph.CurveItem ci, double peak)
        {
            List<double> y = new List<double>();
            int numPoints = ci.Points.Count;

            for (int i = 0; i < numPoints; i++)
            {
                double currY = ci.Points[i].Y;
                y.Add(currY);

                if (currY == peak)
                {
                    break;
                }
            }

            return y.ToArray();
        }

        /// <summary>
        /// Returns the highest-Y point and its index, scanning from the first point. When upToN is
        /// positive, the scan stops after the first point whose X reaches upToN, and that point is
        /// included. With X values 0, 1, 2, 3, Y values 5, 7, 6, 9 and upToN 2, it returns Y 7 at
        /// index 1. A curve with no points throws on the first read.
        /// </summary>
        private static RenveTia.Models.PointPairWithIndex GetPeakYDataPointUpToN(ZedGraph.CurveItem ci, double upToN = 0)
        {
            ZedGraph.PointPair peak = ci.Points[0];
            int peakIndex = 0;

            int numPoints = ci.Points.Count;
            for (int i = 0; i < numPoints; i++)
            {
                // The strict comparison keeps the earliest point when several share the maximum Y.
                if (ci.Points[i].Y > peak.Y)
                {
                    peak = ci.Points[i];
                    peakIndex = i;
                }

                if (upToN > 0 && ci.Points[i].X >= upToN)
                {
                    return new RenveTia.Models.PointPairWithIndex()
                    {
                        Pair = peak,
                        PairIndex = peakIndex,
                    };
                }
            }

            return new RenveTia.Models.PointPairWithIndex()
            {
                Pair = peak,
                PairIndex = peakIndex,
            };
        }

        /// <summary>
        /// Same highest-Y search over a plain list with no X limit, keeping the first of equal
        /// maxima. An empty list throws on points[0].
        /// </summary>
        private static ZedGraph.PointPair GetPeakYDataPoint(List<ZedGraph.PointPair> points)
        {
            ZedGraph.PointPair peak = points[0];

            int numPoints = points.Count;
            for (int i = 1; i < numPoints; i++)
            {
                if (points[i].Y > peak.Y)
                {
                    peak = points[i];
                }
            }

            return peak;
        }


        /// <summary>
        /// Returns the index of the value closest to 10% of target, keeping the earliest on ties.
        /// For target 50 the threshold is 5; with values 0, 3, 6, 12 the differences are 5, 2, 1,
        /// 7, so the result is index 2. An empty array throws.
        /// </summary>
        static int FindClosest10PercentValueIndex(double[] values, double target)
        {
            double lowThreshold = target * .10;

            int closestIndex = 0;
            double closestDifference = Math.Abs(values[0] - lowThreshold);

            for (int i = 1; i < values.Length; i++)
            {
                double difference = Math.Abs(values[i] - lowThreshold);
                if (difference < closestDifference)
                {
                    closestDifference = difference;
                    closestIndex = i;
                }
            }

            return closestIndex;
        }

        private void lvRecordingResults_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            try
            {
                // Every user drag on a column divider is cancelled and the width is held at its
                // current value, so the widths set by the results routine stay fixed.
                e.Cancel = true;
                e.NewWidth = lvRecordingResults.Columns[e.ColumnIndex].Width;
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in lvRecordingResults_ColumnWidthChanging ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Abandons the setup wizard. It resets the wizard's step, visibility, button text, skip
        /// checkbox and dropdown selections to their starting state, then shows the recordings
        /// list.
        /// </summary>
        private void btnCloseRecordingSetupWizard_Click(object sender, EventArgs e)
        {
            try
            {
                // Restart wizard
                RecordingSetupWizardIndex = 1;

                pnlRecordingSetupFirearmControls.Visible = false;
                pnlRecordings_Setup.Visible = false;
                // The next button goes back to its first-step caption, matching the wizard index
                // reset above.
                btnNextStepRecordingSetupWizard.Text = "Connect";
                pbRecordingSetupSuccessTick.Visible = false;

                cbRecordingSetupSkipFirearm.Checked = false;
                // Selecting index 0 in an empty ComboBox throws, so each dropdown is reset only
                // when it has items.
                if (ddlRecordingSetupFirearm.Items.Count > 0)
                {
                    ddlRecordingSetupFirearm.SelectedIndex = 0;
                }

                if (ddlRecordingSetupBullet.Items.Count > 0)
                {
                    ddlRecordingSetupBullet.SelectedIndex = 0;
                }

                btnNextStepRecordingSetupWizard.Enabled = true;

                // Showing the list view also hides the setup and new-recording panels and reloads
                // the saved recordings.
                ShowViewRecordings(sender);
            }
            catch (Exception ex)
            {
                Common.EventLogFileHelper.Log(new Models.LogEvent()
                {
                    Severity = Common.Enums.LogLevel.Error.ToString(),
                    Message = "ERROR in btnCloseRecordingSetupWizard_Click ---> " + ex.Message,
                    StackTrace = ex.StackTrace
                });
            }
        }

        #endregion
    }
}
