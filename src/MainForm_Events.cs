/*
 * Handles the edit and delete buttons on the items in the recording, firearm and bullet lists, and
 * rebuilds those lists from UserData. It also fills the settings page, sets up tooltips, shrinks
 * fonts and handles the recording-setup wizard and form-closing cleanup. Each Load*List method
 * clears its table, creates one list item per stored entity, and wires the item's delete and edit
 * events back to DeleteListItemEntity and EditListItemEntity. A delete removes the entity from
 * UserData, saves the data file, removes the matching item and then updates the "no records"
 * sub-header. An edit fills the matching add/update form, or for a recording redraws its graph and
 * switches the visible panels.
 */
using RenveTia.Common;
using static RenveTia.Common.Enums;
using RenveTia.Controls;
using RenveTia.Models;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenveTia
{
    public partial class MainForm : Form
    {
        #region DELEGATES - USER CONTROL EVENTS

        /// <summary>
        /// USER CONTROL DELEGATE - TalredexEntityListItem.DeleteEntityClick
        /// </summary>
        protected void DeleteListItemEntity(object sender, System.EventArgs e)
        {
            // Any exception in this handler is logged rather than rethrown, so a failed delete
            // leaves the list and the data file as they were at the point of failure.
            try
            {
                // The list items wire this handler to their delete event, so the sender is the
                // item that was clicked; any other sender gives null and is logged as a warning.
                TalredexEntityListItem s = sender as TalredexEntityListItem;

                if(s != null)
                {
                    switch(s.EntityType)
                    {
                        case EntityType.Recording:

                            // The filter builds a new list without every entry whose Id matches,
                            // so duplicate ids would all be removed. The data file is saved before
                            // the UI changes, so the control disappears only after the save has
                            // run.
                            UserData.Recordings = UserData.Recordings.Where(r => r.Id != s.Id).ToList();
                            DataFileHelper.SaveUserData(UserData);
                            // Removes the clicked item itself, which is then disposed later, and
                            // updates the sub-header so "no records" shows once the table becomes
                            // empty.
                            RemoveControlFromEntityList(s.Id, apdlvRecording_View.TableLayout);
                            UpdateEntityListNoRecordsFoundVisibility(s.EntityType);
                            break;

                        case EntityType.Firearm:

                            UserData.Firearms = UserData.Firearms.Where(f => f.Id != s.Id).ToList();
                            DataFileHelper.SaveUserData(UserData);
                            RemoveControlFromEntityList(s.Id, apdlvFirearm_View.TableLayout);
                            UpdateEntityListNoRecordsFoundVisibility(s.EntityType);
                            break;

                        case EntityType.Bullets:

                            UserData.Bullets = UserData.Bullets.Where(a => a.Id != s.Id).ToList();
                            DataFileHelper.SaveUserData(UserData);
                            RemoveControlFromEntityList(s.Id, apdlvBullets_View.TableLayout);
                            UpdateEntityListNoRecordsFoundVisibility(s.EntityType);
                            break;
                    }
                }
                else
                {
                    EventLogFileHelper.Log(new LogEvent()
                    {
                        Severity = LogLevel.Warning.ToString(),
                        Message = "Unable to cast sender from protected void DeleteListItemEntity() to usercontrol type AdpEntityListItem. Null Object.",
                        StackTrace = String.Empty
                    });
                }
            }
            catch(Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent()
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in DeleteListItemEntity ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Removes and disposes the first list item in the table whose Id matches. It stops after
        /// that match, so later items with the same Id stay in the table.
        /// </summary>
        private void RemoveControlFromEntityList(int id, TableLayoutPanel tbl)
        {
            try
            {
                // Enumerates the live Controls collection. The loop breaks right after the
                // removal, so it never moves on over a collection that has just changed.
                foreach (Control control in tbl.Controls)
                {
                    var item = (TalredexEntityListItem)control;
                    if(item?.Id == id)
                    {
                        tbl.Controls.Remove(item);
                        // BeginInvoke queues Dispose on the message loop instead of running it
                        // now. The item being removed is usually the one whose delete click raised
                        // this call, and disposing it while its handler is still on the stack
                        // would tear it down mid-event.
                        BeginInvoke(new Action(item.Dispose)); // after the item's own delete click has returned
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent()
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in RemoveControlFromEntityList ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Clear only detaches the controls and does not dispose them. Copying the list first keeps
        /// references to the old items, so each can be disposed once the table no longer holds it.
        /// </summary>
        private static void ClearEntityList(TableLayoutPanel tbl)
        {
            var oldItems = tbl.Controls.Cast<Control>().ToList();
            tbl.Controls.Clear();
            oldItems.ForEach(item => item.Dispose());
        }

        /// <summary>
        /// USER CONTROL DELEGATE - TalredexEntityListItem.EditEntityClick
        /// </summary>
        protected void EditListItemEntity(object sender, EventArgs e)
        {
            try
            {
                // Same sender rule as the delete handler. A non-item sender is only written to the
                // console, not to the event log.
                TalredexEntityListItem s = sender as TalredexEntityListItem;

                if(s != null)
                {
                    switch (s.EntityType)
                    {
                        case EntityType.Firearm:

                            // FirstOrDefault returns null when the id is no longer in UserData.
                            // That case only writes a console message and leaves the form
                            // unchanged.
                            Firearm selectedFirearm = UserData.Firearms.Where(f => f.Id == s.Id).FirstOrDefault();

                            if(selectedFirearm != null)
                            {
                                // The hidden id label records which firearm the add/update form is
                                // editing.
                                lblFirearmId.Text = s.Id.ToString();

                                // Runs before the fields are filled, so any values ShowAddFirearm
                                // puts into these controls are overwritten by the stored firearm.
                                ShowAddFirearm(apdlvFirearm_View.AddNewLink, true);

                                txtFirearmes_AddUpdate_Nickname.Text = selectedFirearm.Nickname;
                                txtFirearms_AddUpdate_Manufacturer.Text = selectedFirearm.Manufacturer;
                                txtFirearms_AddUpdate_Model.Text = selectedFirearm.Model;
                                nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Value = Convert.ToDecimal(selectedFirearm.Channel1BarrelInnerDiameter);
                                nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Value = Convert.ToDecimal(selectedFirearm.Channel1BarrelOuterDiameter);
                                nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Value = Convert.ToDecimal(selectedFirearm.Channel2BarrelInnerDiameter);
                                nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Value = Convert.ToDecimal(selectedFirearm.Channel2BarrelOuterDiameter);
                                // Minimum and Maximum are set before Value because NumericUpDown
                                // throws when Value falls outside its range. The stored modulus is
                                // therefore checked against the steel limits, not against whatever
                                // range the control had before.
                                nudFirearms_AddUpdate_BarrelElasticModulus.Minimum = Constants.ElasticModulusOfBarrelSteel_Min;
                                nudFirearms_AddUpdate_BarrelElasticModulus.Maximum = Constants.ElasticModulusOfBarrelSteel_Max;
                                // A stored modulus of 0 is treated as unset and shows the average
                                // steel constant; any other value is shown as stored.
                                nudFirearms_AddUpdate_BarrelElasticModulus.Value = selectedFirearm.BarrelElasticModulus == 0 ? Constants.ElasticModulusOfBarrelSteel_Average : Convert.ToDecimal(selectedFirearm.BarrelElasticModulus);
                                nudFirearms_AddUpdate_GageFactor.Value = Convert.ToDecimal(selectedFirearm.GageFactor);
                                nudFirearms_AddUpdate_TrustedRoundPeakPressure.Value = Convert.ToDecimal(selectedFirearm.SRPP);
                                nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Value = Convert.ToDecimal(selectedFirearm.BUOPP);

                                // Adds each stored attachment name to the list view as one item.
                                foreach (string attachment in selectedFirearm.Attachments)
                                {
                                    lstvFirearms_AddUpdate_Attachments.Items.Add(attachment);
                                }
                            }
                            else
                            {
                                System.Console.WriteLine($"Unable to select firearm id: {s.Id} from current saved firearms for user: {UserData.UserName}");
                            }
                            break;

                        case EntityType.Bullets:

                            Bullet selectedBullet = UserData.Bullets.Where(f => f.Id == s.Id).FirstOrDefault();

                            if(selectedBullet != null)
                            {
                                // The hidden id label records which bullet the add/update form is
                                // editing.
                                lblBulletId.Text = s.Id.ToString();

                                ShowAddBullet(apdlvBullets_View.AddNewLink, true);
                                txtBullet_AddUpdate_Size.Text = selectedBullet.Size;
                                txtBullet_AddUpdate_Brand.Text = selectedBullet.Brand;
                                // IndexOf returns -1 when the stored type is not one of the
                                // combo's items, and setting SelectedIndex to -1 leaves nothing
                                // selected.
                                ddlBullet_AddUpdate_Type.SelectedIndex = ddlBullet_AddUpdate_Type.Items.IndexOf(selectedBullet.Type);
                                nudBullet_AddUpdate_Weight.Value = selectedBullet.Weight;
                                // FindString is a case-insensitive prefix search that returns -1
                                // when nothing matches. The next line then falls back to the first
                                // entry, so a weight type missing from the combo still shows a
                                // selection.
                                ddlBullet_AddUpdate_WeightType.SelectedIndex = ddlBullet_AddUpdate_WeightType.FindString(selectedBullet.WeightType.ToString());
                                if(ddlBullet_AddUpdate_WeightType.SelectedIndex < 0) ddlBullet_AddUpdate_WeightType.SelectedIndex = 0;
                                nudBullet_AddUpdate_Velocity.Value = Convert.ToDecimal(selectedBullet.Velocity);

                                // Any velocity unit other than MPS, including default values,
                                // selects FPS.
                                if(selectedBullet.VelocityMeasurement == VelocityMeasurement.MPS)
                                {
                                    ddlBullet_AddUpdate_VelocityMeasurement.SelectedIndex = ddlBullet_AddUpdate_VelocityMeasurement.FindString(VelocityMeasurement.MPS.ToString());
                                }
                                else
                                {
                                    ddlBullet_AddUpdate_VelocityMeasurement.SelectedIndex = ddlBullet_AddUpdate_VelocityMeasurement.FindString(VelocityMeasurement.FPS.ToString());
                                }

                                // Each of the three known materials selects its matching entry;
                                // any other enum value clears the selection with -1.
                                switch (selectedBullet.CartridgeMaterial)
                                {
                                    case CartridgeMaterial.Aluminum:
                                        ddlBullet_AddUpdate_CartridgeMaterial.SelectedIndex = ddlBullet_AddUpdate_CartridgeMaterial.FindString(CartridgeMaterial.Aluminum.ToString());
                                        break;

                                    case CartridgeMaterial.Brass:
                                        ddlBullet_AddUpdate_CartridgeMaterial.SelectedIndex = ddlBullet_AddUpdate_CartridgeMaterial.FindString(CartridgeMaterial.Brass.ToString());
                                        break;

                                    case CartridgeMaterial.Steel:
                                        ddlBullet_AddUpdate_CartridgeMaterial.SelectedIndex = ddlBullet_AddUpdate_CartridgeMaterial.FindString(CartridgeMaterial.Steel.ToString());
                                        break;

                                    default:
                                        ddlBullet_AddUpdate_CartridgeMaterial.SelectedIndex = -1;
                                        break;
                                }

                                nudBullet_AddUpdate_CartridgeWallThickness.Value = Convert.ToDecimal(selectedBullet.CartridgeWallThickness);
                                nudBullet_AddUpdate_BulletDiameter.Value = Convert.ToDecimal(selectedBullet.BulletDiameter);
                                // The modulus box is filled from the material's standard value,
                                // not from a value stored on the bullet.
                                txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Text = Utilities.GetStandardEb(selectedBullet.CartridgeMaterial).ToString();
                            }
                            else
                            {
                                Console.WriteLine($"Unable to select bullet id: {s.Id} from saved bullet for user: {UserData.UserName}");
                            }
                            break;

                        case EntityType.Recording:
                            // The hidden id label records which recording is shown, for the export
                            // and back actions.
                            Recording selectedRecording = UserData.Recordings.Where(f => f.Id == s.Id).FirstOrDefault();
                            lblRecordingId.Text = s.Id.ToString();

                            // The existing curves are removed and ColorIndex is reset to 0, so
                            // this recording's curves start again from the first colour instead of
                            // following on from a previous graph.
                            zgSerialDataGraph.GraphPane.CurveList.Clear();
                            ColorIndex = 0;

                            // The event type comes from DeviceType before the null default further
                            // down is applied, as do the graph styles and the title.
                            string eventType = Utilities.GetEventType(selectedRecording.DeviceType);

                            // move data of records saved in the older RecoilData field to RecordingData
                            if (selectedRecording.RecordingData == null && selectedRecording.RecoilData != null)
                            {
                                // ToList copies the old field's data into a new list. The old
                                // field is set to null and the data file is saved, so the move
                                // happens once per recording; later edits take the first branch as
                                // false.
                                selectedRecording.RecordingData = selectedRecording.RecoilData.ToList();
                                selectedRecording.RecoilData = null;
                                DataFileHelper.SaveUserData(UserData);
                            }

                            SetupSerialDataGraphStyles(selectedRecording.DeviceType);

                            // Each stored data set is drawn as one curve, and its index is passed
                            // along with the dual-channel flag.
                            for (int i = 0; i < selectedRecording.RecordingData.Count; i++)
                            {
                                RedisplayGraphCurve(selectedRecording.RecordingData[i], i, eventType, selectedRecording.DualChannel);
                            }

                            zgSerialDataGraph.GraphPane.Title.Text = $"{selectedRecording.DeviceType} | {selectedRecording.FirearmDescription} | {selectedRecording.AmmoDescription} | {selectedRecording.CreatedDate}";
                            // Viewing a saved recording shows the export button and hides Save,
                            // and the discard button only returns to the list.
                            cbExportAsCSV.Visible = false;
                            btnExportAsCSV.Visible = true;
                            btnSaveRecording.Visible = false;
                            btnDiscardBackRecording.Text = "Back";
                            // When DeviceType is null, the assignment inside the argument sets the
                            // recording's DeviceType to a default device constant and passes that
                            // value on. The change is made only in memory and is saved only when
                            // UserData is next saved.
                            GatherAndDisplayRecordingResults(selectedRecording.DeviceType ?? (selectedRecording.DeviceType = Constants.TalredexDevices.RecoilIq_v1), selectedRecording.DualChannel);
                            // AxisChange recomputes the axis scales for the new curves, and
                            // Refresh then repaints the graph with them.
                            zgSerialDataGraph.GraphPane.AxisChange();
                            zgSerialDataGraph.Refresh();

                            // The layout is recalculated after the left panel becomes visible and
                            // again after the panel switch, because each visibility change alters
                            // the space the resize logic works with.
                            pnlRecordings_New_Left.Visible = true;
                            panel_Resize(pnlRecordings, new EventArgs());

                            // Update Page Views and Workflow
                            apdlvRecording_View.Visible = false;
                            pnlRecordings_Setup.Visible = false;
                            pnlRecordings_New.Visible = true;
                            pnlRecordings_New_Parent.Visible = true;
                            pnlRecordings_New_Parent.Dock = DockStyle.Fill;
                            // Marks the new-recording panel as the current view inside the
                            // recordings page.
                            SetCurrentPanel(pnlRecordings, pnlRecordings_New_Parent, null);
                            panel_Resize(pnlRecordings, new EventArgs());
                            break;
                    }
                }
                else
                {
                    System.Console.WriteLine("Unable to cast sender from protected void EditListItemEntity() to usercontrol type AdpEntityListItem. Null Object.");
                }
            }
            catch(Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent()
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in EditListItemEntity ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }
        #endregion

        #region HELPER METHODS - ADJUST OR SET UI CONTROLS BASED ON A SPECIFC CONDITION
        /// <summary>
        /// Copies UserData into the settings page. When UserData is null, the theme is updated and
        /// every field falls back to an empty string or the default data file path.
        /// </summary>
        private void SetUserSettings()
        {
            try
            {
                // Only a missing UserData triggers UpdateTheme here.
                if(UserData == null) UpdateTheme();

                txtSettings_FirstName.Text = UserData?.FirstName ?? String.Empty;
                txtSettings_LastName.Text = UserData?.LastName ?? String.Empty;
                txtSettings_EmailAddress.Text = UserData?.Email ?? String.Empty;
                txtSettings_Username.Text = UserData?.UserName ?? String.Empty;
                txtSettings_Company.Text = UserData?.Company ?? String.Empty;
                txtSettings_UserDataFileLocation.Text = UserData?.UserDataFilePath ?? DataFileHelper.DefaultUserDataFilePath();

                // A toggle is on the right only when the matching setting is false, so left means
                // enabled. For example, LightTheme true gives ToggledRight false, which puts the
                // toggle on the left, the same side the list loaders read as light theme. With
                // null UserData, every toggle stays on the left.
                tgSettings_ThemeLight.ToggledRight = (UserData != null && !UserData.LightTheme);
                tgSettings_CheckForUpdates.ToggledRight = (UserData != null && !UserData.CheckForUpdates);
                tgSettings_SendUsageData.ToggledRight = (UserData != null && !UserData.SendUsageData);
                tgSettings_SendErrorReports.ToggledRight = (UserData != null && !UserData.SendErrorReports);
            }
            catch(Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent()
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in SetUserSettings ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Rebuilds the recordings list: the old items are disposed, then one view-only item is
        /// added per recording, newest CreatedDate first.
        /// </summary>
        private void LoadViewRecordingList()
        {
            try
            {
                // Clearing first means repeated loads never stack duplicate items or leave old
                // event subscriptions alive on undisposed controls.
                ClearEntityList(apdlvRecording_View.TableLayout);

                if(UserData?.Recordings != null)
                {
                    foreach (var recording in UserData.Recordings.OrderByDescending(recording => recording.CreatedDate))
                    {
                        var li = new TalredexEntityListItem()
                        {
                            Icon = RenveTia.Common.Enums.Icon.Recording,
                            EntityType = EntityType.Recording,
                            Id = recording.Id,
                            Title = recording.FirearmDescription,
                            SubTitle = $"{recording.AmmoDescription} - {recording.CreatedDate}",
                            ViewOnly = true,
                            FontColor = tgSettings_ThemeLight.IsToggledLeft ? Constants.LightPanelLabelForeColor : Constants.DarkPanelLabelForeColor,
                            BackgroundColor = tgSettings_ThemeLight.IsToggledLeft ? Constants.LightTalredexLviBackgroundColor : Constants.DarkTalredexLviBackgroundColor,
                        };
                        // Both events are wired to the shared handlers, which use the item's
                        // EntityType and Id to find the recording.
                        li.DeleteEntityClick += new System.EventHandler(DeleteListItemEntity);
                        li.EditEntityClick += new System.EventHandler(EditListItemEntity);
                        // The current control count is used as the row, so each item goes into the
                        // next row of the single column in sorted order.
                        apdlvRecording_View.TableLayout.Controls.Add(li, 0, apdlvRecording_View.TableLayout.Controls.Count);
                    }
                }

                // The right padding equals the system's vertical scrollbar width, so the items are
                // not covered when the scrollbar appears.
                apdlvRecording_View.TableLayout.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 0);
            }
            catch(Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent()
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in LoadViewRecordingList ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Rebuilds the firearm list with the same clear, sort and wire steps as the recordings
        /// list. Items show Model as the title and Manufacturer below it, and unlike recordings
        /// they can be edited.
        /// </summary>
        private void LoadViewFirearmList()
        {
            try
            {
                ClearEntityList(apdlvFirearm_View.TableLayout);

                if(UserData?.Firearms != null)
                {
                    foreach (var firearm in UserData.Firearms.OrderByDescending(firearm => firearm.CreatedDate))
                    {
                        var li = new TalredexEntityListItem()
                        {
                            Icon = RenveTia.Common.Enums.Icon.Firearm,
                            EntityType = EntityType.Firearm,
                            Id = firearm.Id,
                            Title = firearm.Model,
                            SubTitle = firearm.Manufacturer,
                            FontColor = tgSettings_ThemeLight.IsToggledLeft ? Constants.LightPanelLabelForeColor : Constants.DarkPanelLabelForeColor,
                            BackgroundColor = tgSettings_ThemeLight.IsToggledLeft ? Constants.LightTalredexLviBackgroundColor : Constants.DarkTalredexLviBackgroundColor,
                        };
                        li.DeleteEntityClick += new System.EventHandler(DeleteListItemEntity);
                        li.EditEntityClick += new System.EventHandler(EditListItemEntity);
                        apdlvFirearm_View.TableLayout.Controls.Add(li, 0, apdlvFirearm_View.TableLayout.Controls.Count);
                    }
                }

                // The right padding reserves room for the vertical scrollbar.
                apdlvFirearm_View.TableLayout.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 0);
            }
            catch(Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent()
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in LoadViewFirearmList ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }
        /// <summary>
        /// Rebuilds the bullet list the same way. The title combines size, weight and weight unit;
        /// for example "9mm - 115 Grain" when the unit prints as Grain.
        /// </summary>
        private void LoadViewBulletsList()
        {
            try
            {
                ClearEntityList(apdlvBullets_View.TableLayout);

                if(UserData?.Bullets != null)
                {
                    foreach (var bullet in UserData.Bullets.OrderByDescending(bullet => bullet.CreatedDate))
                    {
                        var li = new TalredexEntityListItem()
                        {
                            Icon = RenveTia.Common.Enums.Icon.Bullet,
                            EntityType = EntityType.Bullets,
                            Id = bullet.Id,
                            Title = $"{bullet.Size} - {bullet.Weight} {bullet.WeightType}",
                            SubTitle = bullet.Brand,
                            FontColor = tgSettings_ThemeLight.IsToggledLeft ? Constants.LightPanelLabelForeColor : Constants.DarkPanelLabelForeColor,
                            BackgroundColor = tgSettings_ThemeLight.IsToggledLeft ? Constants.LightTalredexLviBackgroundColor : Constants.DarkTalredexLviBackgroundColor,
                        };
                        li.DeleteEntityClick += new System.EventHandler(DeleteListItemEntity);
                        li.EditEntityClick += new System.EventHandler(EditListItemEntity);
                        apdlvBullets_View.TableLayout.Controls.Add(li, 0, apdlvBullets_View.TableLayout.Controls.Count);
                    }
                }

                // The right padding reserves room for the vertical scrollbar.
                apdlvBullets_View.TableLayout.Padding = new Padding(0, 0, SystemInformation.VerticalScrollBarWidth, 0);
            }
            catch(Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent()
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in LoadViewBulletsList ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// The sub-header, which acts as the "no records" notice, is visible exactly when the
        /// matching table has no controls. It is called after an item is removed.
        /// </summary>
        private void UpdateEntityListNoRecordsFoundVisibility(EntityType entityType)
        {
            try
            {
                switch (entityType)
                {
                    case EntityType.Recording:
                        apdlvRecording_View.SubHeader.Visible = apdlvRecording_View.TableLayout.Controls.Count == 0;
                        break;

                    case EntityType.Firearm:
                        apdlvFirearm_View.SubHeader.Visible = apdlvFirearm_View.TableLayout.Controls.Count == 0;
                        break;

                    case EntityType.Bullets:
                        apdlvBullets_View.SubHeader.Visible = apdlvBullets_View.TableLayout.Controls.Count == 0;
                        break;
                }
            }
            catch(Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent()
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in UpdateEntityListNoRecordsFoundVisibility ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Replaces the temporary curve with a new object whose X and Y arrays are sized to the
        /// current device's maximum datapoints per event. Code still holding the previous curve
        /// keeps its old arrays, and the new arrays start at zero.
        /// </summary>
        private void ReInitializeTempGraphCurve()
        {
            try
            {
                TempGraphCurve = new GraphCurve();
                TempGraphCurve.X = new double[CurrentDeviceMaxDatapointsPerEvent];
                TempGraphCurve.Y = new double[CurrentDeviceMaxDatapointsPerEvent];
            }
            catch(Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent()
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in ReInitializeTempGraphCurve ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }

        /// <summary>
        /// Creates two owner-drawn tooltips, both painted by tooltip_Draw: a standard one for short
        /// labels and a balloon one with a shorter delay for longer help texts.
        /// </summary>
        private void SetToolTips()
        {
            try
            {
                // Object initializers run in the order written. Setting AutomaticDelay to 750 also
                // sets AutoPopDelay to ten times that, 7500 ms, and the next property then
                // overrides it with 10000 ms, so the tip stays up for ten seconds.
                var primaryTooltip = new ToolTip()
                {
                    OwnerDraw = true,
                    BackColor = pnlMainLeft.BackColor,
                    ForeColor = Color.White,
                    UseAnimation = true,
                    UseFading = true,
                    AutomaticDelay = 750,
                    AutoPopDelay = 10000
                };
                // OwnerDraw is on, so the tooltip paints nothing by itself; the Draw handler must
                // be attached for the text to appear.
                primaryTooltip.Draw += new DrawToolTipEventHandler(tooltip_Draw);

                // The balloon tooltip appears faster: AutomaticDelay 250 ms gives an initial delay
                // of 250 ms before AutoPopDelay is again set to 10000 ms.
                var secondaryTooltip = new ToolTip()
                {
                    OwnerDraw = true,
                    BackColor = pnlMainLeft.BackColor,
                    ForeColor = Color.White,
                    UseAnimation = true,
                    UseFading = true,
                    IsBalloon = true,
                    AutomaticDelay = 250,
                    AutoPopDelay = 10000
                };
                secondaryTooltip.Draw += new DrawToolTipEventHandler(tooltip_Draw);

                primaryTooltip.SetToolTip(btnAppVersion, "Application Version");
                primaryTooltip.SetToolTip(btnToggleLeftNav, "Show/Hide Left Navigation Panel");
                primaryTooltip.SetToolTip(lblSettings_ToolTip_UserDataFileLocation, $"The location on your computer of the data file that stores your Recoil Recordings, Bullets, Firearms, etc.");
                primaryTooltip.SetToolTip(lblSettings_ToolTip_AppTheme, "Light theme is most suitable for bright environments. Dark theme is best for darker environments.");

                secondaryTooltip.SetToolTip(lblSettings_ToolTip_UpdatesAtStartup, $"Whether or not to check for updates at startup of this application.{Environment.NewLine}Keeping this application up-to-date will provide you the latest functionality giving you the best experience.");
                secondaryTooltip.SetToolTip(lblSettings_ToolTip_SendUsageData, $"Whether or not to send usage data to Brightline Instruments (TALREDEX).{Environment.NewLine}Usage data helps TALREDEX better understand how users utilize this software and allows them to make improvements based on that data.");
                secondaryTooltip.SetToolTip(lblSettings_ToolTip_SendErrorReports, $"Whether or not to send error reports to Brightline Instruments (TALREDEX).{Environment.NewLine}Error reports helps TALREDEX improve and fix any potential flaws within this software.");
                secondaryTooltip.SetToolTip(lblFirearms_ToolTip_TrustedRoundPeakPressure, $"Peak Pressure generated from a highly trusted round such as one developed and tested by a respected manufacturer or reloader in accordance with SAAMI. This is your reference as to what Bullet-IQ should be measuring if it tested the same round. Consult the manual for more details on this topic.");
                secondaryTooltip.SetToolTip(lblFirearms_ToolTip_UncorrectedObservedPeakPressure, $"This is the actual uncorrected Peak Pressure measured by the Bullet-IQ for the same round mentioned in the above section. The user will have to run a test to determine this value (create a new recording within this application and get the average peak pressure from the recording), and then fill this field using said value. Having filled both fields, this correction will improve the accuracy of the Bullet-IQ against a more trusted quantity.");
            }
            catch(Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent()
                {
                    Severity = LogLevel.Error.ToString(),
                    Message = $"ERROR in SetToolTips ---> {ex.Message}",
                    StackTrace = ex.StackTrace
                });
            }
        }
        #endregion

        #region HELPER METHODS - ADJUST UI CONTROL SIZES

        /// <summary>
        /// Walks the control tree depth-first, shrinking each control's children before the control
        /// itself. Every font is rebuilt in the form's FontFamily, so it also takes on the form's
        /// font family.
        /// </summary>
        private void ShrinkAllControlFonts(Control.ControlCollection ctrls, float emSizeSmaller)
        {
            foreach (Control ctrl in ctrls)
            {
                if (ctrl.Controls != null)
                {
                    // Recursion reaches nested panels and the controls inside them, not only the
                    // form's direct children.
                    ShrinkAllControlFonts(ctrl.Controls, emSizeSmaller);
                }

                // these controls get a fixed font size,
                // repeated shrinking would become too small for display
                if(ctrl.Name == "btnCopyright" || ctrl.Name == "btnViewLicense" || ctrl.Name == "btnAppVersion")
                {
                    // These three always get 8 pt, however many times the method runs.
                    ctrl.Font = new Font(FontFamily, 8F);
                }
                else
                {
                    // Subtracts a fixed amount from the current size; for example 10 pt with
                    // emSizeSmaller 1.5 becomes 8.5 pt. The result must stay above zero, because
                    // the Font constructor throws for a size of zero or less.
                    ctrl.Font = new Font(FontFamily, ctrl.Font.Size - emSizeSmaller);
                }
            }
        }
        #endregion

        #region RECORDING SETUP HELPER METHODS

        /// <summary>
        /// The instructions box is meant to be read-only text, so the caret is hidden again on each
        /// event that can make it show: mouse down, click, text change and focus.
        /// </summary>
        private void txtRecordingSetupInstructions_MouseDown(object sender, MouseEventArgs e)
        {
            HideCaret(txtRecordingSetupInstructions.Handle);
        }

        private void txtRecordingSetupInstructions_MouseClick(object sender, MouseEventArgs e)
        {
            HideCaret(txtRecordingSetupInstructions.Handle);
        }

        private void txtRecordingSetupInstructions_TextChanged(object sender, EventArgs e)
        {
            HideCaret(txtRecordingSetupInstructions.Handle);
        }

        private void txtRecordingSetupInstructions_GotFocus(object sender, EventArgs e)
        {
            HideCaret(txtRecordingSetupInstructions.Handle);
        }

        /// <summary>
        /// Resets the setup wizard to its disconnected state, hiding the next step, success tick
        /// and firearm controls, before DisposeSerial closes the serial connection.
        /// </summary>
        private void btnClearSerialConnections_Click(object sender, EventArgs e)
        {
            btnNextStepRecordingSetupWizard.Enabled = false;
            txtRecordingSetupInstructions.Text = "No longer connected to your TALREDEX Sensor";
            pbRecordingSetupSuccessTick.Visible = false;
            btnNextStepRecordingSetupWizard.Visible = false;
            pnlRecordingSetupFirearmControls.Visible = false;
            DisposeSerial();
        }
        #endregion

        #region COMPONENT CLEANUP

        /// <summary>
        /// Disposes the port check timer when the form closes. The field is set to null so that any
        /// later null check sees the timer as gone and does not dispose it twice.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Dispose of the port check timer
            if (_portCheckTimer != null)
            {
                _portCheckTimer.Dispose();
                _portCheckTimer = null;
            }
        }
        #endregion
    }
}
