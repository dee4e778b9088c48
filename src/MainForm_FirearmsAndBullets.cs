/*
 * Drives the firearm and bullet screens of the main form: showing each list view, opening an
 * add/edit form, validating its input, and saving records into UserData. For each entity, the
 * left-nav handler or the Cancel button calls the Show-view method. The Show-add method resets the
 * form, and the Add/Update button either writes a new record or overwrites the one whose Id sits
 * in a hidden label. It then saves through DataFileHelper and returns to the list. Edit mode is
 * never passed around between calls; each save decides it again from whether that Id label holds
 * text. Every handler catches its own exceptions and writes them to the event log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RenveTia.Common;
using static RenveTia.Common.Enums;
using RenveTia.Models;

namespace RenveTia
{
    public partial class MainForm : Form
    {
        #region Utility Methods

        /// <summary>
        /// Determines if serial port ovveride is enabled or not.
        /// </summary>
        private Boolean IsSerialPortOverride()
        {
            // The null-conditional chain makes this return false when the dropdown is missing or
            // has no selection, instead of throwing.
            return ddlSerialDevice?.SelectedItem?.ToString() == Constants.EnterMyOwn;
        }

        /// <summary>
        /// Determines if auto serial port is enabled or not.
        /// </summary>
        private Boolean IsAutoSerialPort()
        {
            // A null dropdown gives null, and no selection gives -1; neither equals 0, so both
            // return false.
            return ddlSerialDevice?.SelectedIndex == 0;
        }

        #endregion

        #region Application Version Menu

        /// <summary>
        /// Only the log-viewer item is handled; clicks on any other menu item fall through the
        /// switch and do nothing.
        /// </summary>
        private void cmsAppVersionMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "toolStripMenuItem_ViewAppLogs":
                    // The dialog opens in the log directory and lists only .log files.
                    OpenFileDialog ofd = new OpenFileDialog
                    {
                        Title = "RenveTia Event Logs",
                        InitialDirectory = EventLogFileHelper.LogFileDir,
                        Filter = "RenveTia Event Logs|*.log"
                    };

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen path goes to Process.Start; this handler has no try/catch, so
                        // any exception from the dialog or the launch is not logged here.
                        System.Diagnostics.Process.Start(ofd.FileName);
                    }
                    break;
            }
        }

        #endregion

        #region Firearms Methods

        /// <summary>
        /// Switches the main area to the firearm list unless the firearms panel is already the
        /// current parent.
        /// </summary>
        private void btnLeftNav_Firearms_Click(object sender, EventArgs e)
        {
            try
            {
                // The settings check runs before the panel test, so it happens even when the
                // firearms panel is already showing.
                if (SettingsIsOpen)
                {
                    CheckForSettingChanges(false);
                }

                if (CurrentParentPanel != pnlFirearms)
                {
                    ShowViewFirearms(sender);
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                        new LogEvent
                        {
                            Severity = LogLevel.Error.ToString(),
                            Message = "ERROR in btnLeftNav_Firearms_Click ---> " + ex.Message,
                            StackTrace = ex.StackTrace
                        });
            }

        }
        /// <summary>
        /// Shows the firearm list. Every save and cancel path returns here, so each call must leave
        /// the view in the same state whatever was shown before. The sender argument is not read.
        /// </summary>
        private void ShowViewFirearms(object sender)
        {
            try
            {
                // Hides the add/update form explicitly; SetCurrentPanel is given only the list
                // panel, so the form would otherwise stay visible.
                pnlDeviceChannelZeroStatus.Visible = false;
                pnlFirearms_AddUpdate.Visible = false;

                SetCurrentPanel(pnlFirearms, apdlvFirearm_View.ParentPanel, null);

                lblMain_FirearmsSeparator.Visible = true;
                lblMain_FirearmsAction.Visible = true;
                lblMain_FirearmsAction.Text = EntityAction.View.ToString();

                // Called only after SetCurrentPanel, because it reads the CurrentParentPanel and
                // CurrentChildPanel that the call just set.
                CenterAndResizePanelInParentPanel(CurrentParentPanel, CurrentChildPanel, false, 1d);

                // The handler is removed before it is added. This method runs on every visit, and
                // adding it alone would stack duplicate subscriptions and open the add form
                // several times per click.
                apdlvFirearm_View.AddNewClick -= AddNewFirearm_SubLinkClicked;
                apdlvFirearm_View.AddNewClick += AddNewFirearm_SubLinkClicked;
                apdlvFirearm_View.Visible = true;

                // The list is loaded before the no-records check, so that check sees the freshly
                // loaded firearms.
                LoadViewFirearmList();
                UpdateEntityListNoRecordsFoundVisibility(EntityType.Firearm);
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in ShowViewFirearms ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }
        }
        private void lnkLeftNav_AddNewFirearm_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ShowAddFirearm(sender);
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in lnkLeftNav_AddNewFirearm_LinkClicked ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }
        }

        /// <summary>
        /// Opens the firearm form in add mode, or in edit mode when blnIsEditMode is true. The form
        /// fields are reset at the end, so an edit caller must set lblFirearmId before calling and
        /// fill the fields only after this returns.
        /// </summary>
        private void ShowAddFirearm(object sender, Boolean blnIsEditMode = false)
        {
            try
            {
                apdlvFirearm_View.Visible = false;
                SetCurrentPanel(pnlFirearms, pnlFirearms_AddUpdate, null);

                lblMain_FirearmsSeparator.Visible = true;
                lblMain_FirearmsAction.Visible = true;
                // Add mode sets the action label to "Add" and the header to "Add Firearm"; edit
                // mode gives "Edit" and "Edit Firearm".
                lblMain_FirearmsAction.Text = blnIsEditMode == false ? EntityAction.Add.ToString() : EntityAction.Edit.ToString();
                lblAddFirearmHdr.Text = (!blnIsEditMode ? EntityAction.Add.ToString() : EntityAction.Edit.ToString()) + " Firearm";

                btnAddFirearm.Text = blnIsEditMode ? "Update Firearm" : "Add Firearm";

                // In edit mode the Id label is left as the caller set it. btnAddFirearm_Click
                // reads that label to tell an update from an insert.
                if (!blnIsEditMode)
                {
                    lblFirearmId.Text = string.Empty;
                }

                nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Value = 0.00M;
                nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Value = 0.00M;
                nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Value = 0.00M;
                nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Value = 0.00M;
                // Minimum and Maximum are set before Value because a NumericUpDown throws when
                // Value falls outside its current bounds. This order keeps the average within the
                // steel range.
                nudFirearms_AddUpdate_BarrelElasticModulus.Minimum = Constants.ElasticModulusOfBarrelSteel_Min;
                nudFirearms_AddUpdate_BarrelElasticModulus.Maximum = Constants.ElasticModulusOfBarrelSteel_Max;
                nudFirearms_AddUpdate_BarrelElasticModulus.Value = Constants.ElasticModulusOfBarrelSteel_Average;
                nudFirearms_AddUpdate_GageFactor.Value = 0.00M;
                nudFirearms_AddUpdate_TrustedRoundPeakPressure.Value = 0.00M;
                nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Value = 0.00M;

                CenterAndResizePanelInParentPanel(CurrentParentPanel, CurrentChildPanel, false, 1d);
                // ClearAddFirearmForm sets these numeric values again and also empties the text
                // boxes and the attachment list; the elastic-modulus bounds set above stay in
                // place.
                ClearAddFirearmForm();

                pnlFirearms_AddUpdate.VerticalScroll.Enabled = true;
                pnlFirearms_AddUpdate.VerticalScroll.Visible = true;
                pnlFirearms_AddUpdate.Visible = true;
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in ShowAddFirearm ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }
        }
        /// <summary>
        /// Validates the form and, when there are no errors, inserts or updates one firearm in
        /// UserData and saves the whole user data. It then returns to the list. Nothing happens at
        /// all when UserData is null.
        /// </summary>
        private void btnAddFirearm_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can reach it.
            List<String> lstAttachments = new List<String>();

            try
            {
                if (UserData != null)
                {
                    // Each error line gets AppendLine plus an extra NewLine, which leaves a blank
                    // line between entries in the message box.
                    StringBuilder sbErrors = new StringBuilder();

                    if (String.IsNullOrWhiteSpace(txtFirearms_AddUpdate_Manufacturer.Text))
                    {
                        sbErrors.AppendLine("     - Empty manufacturer. Manufacturer is required." + Environment.NewLine);
                    }

                    if (String.IsNullOrWhiteSpace(txtFirearms_AddUpdate_Model.Text))
                    {
                        sbErrors.AppendLine("     - Empty model. Model is required." + Environment.NewLine);
                    }

                    // On a freshly reset form both diameters are 0.00, so 0.00 >= 0.00 reports
                    // this error; the user must enter an outer diameter larger than the inner one.
                    if (nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Value >= nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Value)
                    {
                        sbErrors.AppendLine("     - Channel 1 inner barrel diameter cannot be greater or equal to the channel 1 outer barrel diameter." + Environment.NewLine);
                    }

                    if (nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Value >= nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Value)
                    {
                        sbErrors.AppendLine("     - Channel 2 inner barrel diameter cannot be greater or equal to the channel 2 outer barrel diameter." + Environment.NewLine);
                    }

                    // An empty error text means every check passed.
                    if (String.IsNullOrWhiteSpace(sbErrors.ToString()))
                    {
                        // Edit mode is decided by whether ShowAddFirearm left an Id in the label,
                        // not by a flag from the caller.
                        Boolean blnIsEditMode = !String.IsNullOrWhiteSpace(lblFirearmId.Text);
                        Int32 intNextId = 0;

                        if (blnIsEditMode)
                        {
                            // A label that is not a whole number makes Convert.ToInt32 throw; the
                            // catch below then logs it and shows the save error.
                            intNextId = Convert.ToInt32(lblFirearmId.Text);
                        }
                        else
                        {
                            // A new Id is the highest existing Id plus one, and gaps are never
                            // reused: Ids 1, 2 and 5 give 6, and an empty list gives 1.
                            intNextId = UserData.Firearms.Count == 0 ? 1 : UserData.Firearms.OrderBy(frm => frm.Id).ToList().LastOrDefault().Id + 1;
                        }

                        // Attachment texts are trimmed and kept in list order; duplicates are
                        // kept.
                        foreach (ListViewItem lvi in lstvFirearms_AddUpdate_Attachments.Items)
                        {
                            lstAttachments.Add(lvi.Text.Trim());
                        }

                        if (blnIsEditMode)
                        {
                            // Finds the position of the record with the edited Id. If no record
                            // has that Id, the indexer below fails and the catch reports a save
                            // error.
                            Int32 intIndex = UserData.Firearms.IndexOf(UserData.Firearms.Where(frm => frm.Id == intNextId).FirstOrDefault());

                            // The record is changed in place, so its Id and CreatedBy/CreatedDate
                            // stay as they were; only the last-modified fields are refreshed.
                            UserData.Firearms[intIndex].Model = txtFirearms_AddUpdate_Model.Text.Trim();
                            UserData.Firearms[intIndex].Manufacturer = txtFirearms_AddUpdate_Manufacturer.Text.Trim();
                            UserData.Firearms[intIndex].Nickname = txtFirearmes_AddUpdate_Nickname.Text.Trim();
                            // The record takes this list object itself, not a copy; the finally
                            // block below only clears the local variable.
                            UserData.Firearms[intIndex].Attachments = lstAttachments;
                            UserData.Firearms[intIndex].Channel1BarrelInnerDiameter = Convert.ToDouble(nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Value);
                            UserData.Firearms[intIndex].Channel1BarrelOuterDiameter = Convert.ToDouble(nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Value);
                            UserData.Firearms[intIndex].Channel2BarrelInnerDiameter = Convert.ToDouble(nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Value);
                            UserData.Firearms[intIndex].Channel2BarrelOuterDiameter = Convert.ToDouble(nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Value);
                            UserData.Firearms[intIndex].BarrelElasticModulus = Convert.ToDouble(nudFirearms_AddUpdate_BarrelElasticModulus.Value);
                            UserData.Firearms[intIndex].GageFactor = Convert.ToDouble(nudFirearms_AddUpdate_GageFactor.Value);
                            // SRPP takes the trusted-round peak pressure box and BUOPP the
                            // uncorrected observed peak pressure box; the decimal values become
                            // doubles.
                            UserData.Firearms[intIndex].SRPP = Convert.ToDouble(nudFirearms_AddUpdate_TrustedRoundPeakPressure.Value);
                            UserData.Firearms[intIndex].BUOPP = Convert.ToDouble(nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Value);
                            UserData.Firearms[intIndex].LastModifiedBy = UserData.UserName;
                            UserData.Firearms[intIndex].LastModifiedDate = DateTime.Now;
                        }
                        else
                        {
                            // The creation and last-modified stamps come from separate
                            // DateTime.Now calls, so they can differ by a tick.
                            Firearm objFirearm = new Firearm
                            {
                                Id = intNextId,
                                Model = txtFirearms_AddUpdate_Model.Text.Trim(),
                                Manufacturer = txtFirearms_AddUpdate_Manufacturer.Text.Trim(),
                                Nickname = txtFirearmes_AddUpdate_Nickname.Text.Trim(),
                                Attachments = lstAttachments,
                                Channel1BarrelInnerDiameter = Convert.ToDouble(nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Value),
                                Channel1BarrelOuterDiameter = Convert.ToDouble(nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Value),
                                Channel2BarrelInnerDiameter = Convert.ToDouble(nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Value),
                                Channel2BarrelOuterDiameter = Convert.ToDouble(nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Value),
                                BarrelElasticModulus = Convert.ToDouble(nudFirearms_AddUpdate_BarrelElasticModulus.Value),
                                GageFactor = Convert.ToDouble(nudFirearms_AddUpdate_GageFactor.Value),
                                SRPP = Convert.ToDouble(nudFirearms_AddUpdate_TrustedRoundPeakPressure.Value),
                                BUOPP = Convert.ToDouble(nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Value),
                                CreatedBy = UserData.UserName,
                                CreatedDate = DateTime.Now,
                                LastModifiedBy = UserData.UserName,
                                LastModifiedDate = DateTime.Now
                            };

                            UserData.Firearms.Add(objFirearm);
                        }

                        //> Save user data and return to view
                        DataFileHelper.SaveUserData(UserData);
                        // The button is passed only to satisfy the sender parameter;
                        // ShowViewFirearms does not read it.
                        ShowViewFirearms(btnLeftNav_Firearms);
                    }
                    else
                    {
                        // Lists all failed checks at once, for example both the manufacturer and
                        // the channel 1 diameter lines. Nothing is saved and the form stays open
                        // for correction.
                        MessageBox.Show(
                            $"The following errors were found:{Environment.NewLine}{Environment.NewLine}{sbErrors}",
                            "Error", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during lookup, conversion or saving lands here. It is logged and
                // reported to the user, and the form stays as the user left it.
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "Error in btnAddFirearm_Click ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
                MessageBox.Show("An error occured while saving your firearm." + Environment.NewLine + "Please try again.", "Error", MessageBoxButtons.OK);
            }
            finally
            {
                // Clears only this local reference; a saved firearm still holds the same list
                // through its Attachments property.
                lstAttachments = null;
            }
        }


        /// <summary>
        /// Discards everything typed in the form without saving and returns to the list.
        /// </summary>
        private void btnCancelAddFirearm_Click(object sender, EventArgs e)
        {
            try
            {
                ShowViewFirearms(btnLeftNav_Firearms);
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in btnCancelAddFirearm_Click ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }
        }

        /// <summary>
        /// Resets every input on the firearm form. The Id label and the elastic-modulus bounds are
        /// not touched, so edit mode survives this call.
        /// </summary>
        private void ClearAddFirearmForm()
        {
            try
            {
                txtFirearmes_AddUpdate_Nickname.Text = string.Empty;
                txtFirearms_AddUpdate_Manufacturer.Text = string.Empty;
                txtFirearms_AddUpdate_Model.Text = string.Empty;

                txtFirearms_AddUpdate_Attachment.Text = string.Empty;
                lstvFirearms_AddUpdate_Attachments.Items.Clear();

                nudFirearms_AddUpdate_Channel1BarrelInnerDiameter.Value = 0.00M;
                nudFirearms_AddUpdate_Channel1BarrelOuterDiameter.Value = 0.00M;
                nudFirearms_AddUpdate_Channel2BarrelInnerDiameter.Value = 0.00M;
                nudFirearms_AddUpdate_Channel2BarrelOuterDiameter.Value = 0.00M;
                // Assigning the average relies on the bounds set in ShowAddFirearm; a value
                // outside the current bounds would throw and be logged below.
                nudFirearms_AddUpdate_BarrelElasticModulus.Value = Constants.ElasticModulusOfBarrelSteel_Average;
                nudFirearms_AddUpdate_GageFactor.Value = 0.00M;
                nudFirearms_AddUpdate_TrustedRoundPeakPressure.Value = 0.00M;
                nudFirearms_AddUpdate_UncorrectedObservedPeakPressure.Value = 0.00M;
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in ClearAddFirearmForm ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }
        }

        /// <summary>
        /// Adds the typed attachment to the list. Blank or whitespace-only text is ignored, and the
        /// same text can be added more than once.
        /// </summary>
        private void btnAddAttachment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtFirearms_AddUpdate_Attachment.Text) == false)
                {
                    lstvFirearms_AddUpdate_Attachments.Items.Add(txtFirearms_AddUpdate_Attachment.Text.Trim());
                    // Clearing and refocusing lets the user type the next attachment straight
                    // away.
                    txtFirearms_AddUpdate_Attachment.Clear();
                    txtFirearms_AddUpdate_Attachment.Focus();
                }

            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in btnAddAttachment_LinkClicked ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }
        }

        private void btnRemoveSelectedAttachments_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Walks from the last item down so that RemoveAt never shifts an item not yet
                // visited. With items 0, 1 and 2 and items 0 and 2 checked, it removes 2 first and
                // then 0.
                for (Int32 intIndex = lstvFirearms_AddUpdate_Attachments.Items.Count - 1; intIndex > -1; intIndex--)
                {
                    // Removal follows the item check boxes, not the highlighted selection.
                    if (lstvFirearms_AddUpdate_Attachments.Items[intIndex].Checked)
                    {
                        lstvFirearms_AddUpdate_Attachments.Items.RemoveAt(intIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in btnRemoveSelectedAttachments_LinkClicked ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }
        }



        #endregion

        #region Bullets Methods

        /// <summary>
        /// Switches the main area to the bullet list unless the bullets panel is already the
        /// current parent; the settings check comes first, as it does for firearms.
        /// </summary>
        private void btnLeftNav_Bullets_Click(object sender, EventArgs e)
        {
            try
            {
                if (SettingsIsOpen)
                {
                    CheckForSettingChanges(false);
                }

                if (CurrentParentPanel != pnlBullets)
                {
                    ShowViewBullets(sender);
                }

            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in btnLeftNav_Bullets_Click ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }

        }

        /// <summary>
        /// Fills the elastic-modulus box from the chosen cartridge material; choosing Brass, for
        /// example, shows the brass constant.
        /// </summary>
        private void ddlBullet_AddUpdate_CartridgeMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, SelectedItem is null and the as-cast also gives null, so the
            // default case clears the box.
            switch (ddlBullet_AddUpdate_CartridgeMaterial.SelectedItem as String)
            {
                case "Aluminum":
                    txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Text = Constants.ElasticModulusOfCartridge_Aluminum.ToString();
                    break;
                case "Brass":
                    txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Text = Constants.ElasticModulusOfCartridge_Brass.ToString();
                    break;
                case "Steel":
                    txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Text = Constants.ElasticModulusOfCartridge_Steel.ToString();
                    break;
                default:
                    txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Text = String.Empty;
                    break;
            }
        }

        /// <summary>
        /// Shows the bullet list in the same way as ShowViewFirearms. It hides the add/update form,
        /// keeps exactly one AddNewClick subscription, and reloads the list before the no-records
        /// check.
        /// </summary>
        private void ShowViewBullets(object sender)
        {
            try
            {
                pnlDeviceChannelZeroStatus.Visible = false;
                pnlBullets_AddUpdate.Visible = false;

                SetCurrentPanel(pnlBullets, apdlvBullets_View.ParentPanel, null);

                lblMain_BulletsSeparator.Visible = true;
                lblMain_BulletsAction.Visible = true;
                lblMain_BulletsAction.Text = EntityAction.View.ToString();

                CenterAndResizePanelInParentPanel(CurrentParentPanel, CurrentChildPanel, false, 1d);

                apdlvBullets_View.AddNewClick -= AddNewBullets_SubLinkClicked;
                apdlvBullets_View.AddNewClick += AddNewBullets_SubLinkClicked;
                apdlvBullets_View.Visible = true;

                LoadViewBulletsList();
                UpdateEntityListNoRecordsFoundVisibility(EntityType.Bullets);
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in ShowViewBullets ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }
        }

        private void lnkLeftNav_AddNewBullet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ShowAddBullet(sender);
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in lnkLeftNav_AddNewBullet_LinkClicked ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }
        }

        /// <summary>
        /// Opens the bullet form in add or edit mode. As with firearms, the Id label must be set
        /// before the call and any edit values filled in afterwards, because the form is cleared
        /// here.
        /// </summary>
        private void ShowAddBullet(object sender, Boolean blnIsEditMode = false)
        {
            try
            {
                apdlvBullets_View.Visible = false;
                SetCurrentPanel(pnlBullets, pnlBullets_AddUpdate, null);

                lblMain_BulletsSeparator.Visible = true;
                lblMain_BulletsAction.Visible = true;
                lblMain_BulletsAction.Text = blnIsEditMode == false ? EntityAction.Add.ToString() : EntityAction.Edit.ToString();
                // The header reads "Add Bullets" or "Edit Bullets", while the button text below
                // uses the singular.
                lblAddBulletHdr.Text = (!blnIsEditMode ? EntityAction.Add.ToString() : EntityAction.Edit.ToString()) + " Bullets";

                btnAddBullet.Text = blnIsEditMode ? "Update Bullet" : "Add Bullet";

                // A SelectedIndex of -1 leaves type and material empty, and 0 picks the first
                // weight type and velocity unit. If the material index actually changes, the
                // selection handler fires and empties the modulus box.
                ddlBullet_AddUpdate_Type.SelectedIndex = -1;
                ddlBullet_AddUpdate_WeightType.SelectedIndex = 0;
                ddlBullet_AddUpdate_VelocityMeasurement.SelectedIndex = 0;
                ddlBullet_AddUpdate_CartridgeMaterial.SelectedIndex = -1;

                if (!blnIsEditMode)
                {
                    lblBulletId.Text = string.Empty;
                }

                CenterAndResizePanelInParentPanel(CurrentParentPanel, CurrentChildPanel, false, 1d);
                // Repeats the dropdown resets and also clears the text and numeric fields.
                ClearAddBulletForm();

                pnlBullets_AddUpdate.VerticalScroll.Enabled = true;
                pnlBullets_AddUpdate.VerticalScroll.Visible = true;

                pnlBullets_AddUpdate.Visible = true;
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in ShowAddBullet ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }
        }
        /// <summary>
        /// Validates the bullet form and inserts or updates one bullet in UserData, then saves and
        /// returns to the list. Unlike the firearm save, it has no finally block because it uses no
        /// list.
        /// </summary>
        private void btnAddBullet_Click(object sender, EventArgs e)
        {
            try
            {
                if (UserData != null)
                {
                    StringBuilder sbErrors = new StringBuilder();

                    if (String.IsNullOrWhiteSpace(txtBullet_AddUpdate_Size.Text))
                    {
                        sbErrors.AppendLine("     - Empty caliber/gauge. Caliber/Gauge is required." + Environment.NewLine);
                    }

                    if (String.IsNullOrWhiteSpace(txtBullet_AddUpdate_Brand.Text))
                    {
                        sbErrors.AppendLine("     - Empty brand. Brand is required." + Environment.NewLine);
                    }

                    // The threshold is 0.01, so the default 0.00 fails and 0.01 passes.
                    if (nudBullet_AddUpdate_Weight.Value < 0.01M)
                    {
                        sbErrors.AppendLine("     - Invalid weight. Weight is required and must be greater than zero." + Environment.NewLine);
                    }

                    if (ddlBullet_AddUpdate_CartridgeMaterial.SelectedIndex == -1)
                    {
                        sbErrors.AppendLine("     - Invalid cartridge material. Cartridge material is required." + Environment.NewLine);
                    }

                    if (String.IsNullOrWhiteSpace(sbErrors.ToString()))
                    {
                        Boolean blnIsEditMode = !String.IsNullOrWhiteSpace(lblBulletId.Text);
                        Int32 intNextId = 0;

                        if (blnIsEditMode)
                        {
                            intNextId = Convert.ToInt32(lblBulletId.Text);
                        }
                        else
                        {
                            // The next Id is the highest Id plus one: Ids 3 and 7 give 8, and an
                            // empty list gives 1.
                            intNextId = UserData.Bullets.Count == 0 ? 1 : UserData.Bullets.OrderBy(b => b.Id).ToList().LastOrDefault().Id + 1;
                        }

                        if (blnIsEditMode)
                        {
                            // The record with the edited Id is overwritten in place, keeping its
                            // creation fields. A missing Id makes the indexer fail, and the catch
                            // shows the save error.
                            Int32 intIndex = UserData.Bullets.IndexOf(UserData.Bullets.Where(b => b.Id == intNextId).FirstOrDefault());

                            UserData.Bullets[intIndex].Size = txtBullet_AddUpdate_Size.Text.Trim();
                            UserData.Bullets[intIndex].Brand = txtBullet_AddUpdate_Brand.Text.Trim();
                            // Bullet type is optional and is stored as an empty string when
                            // nothing is chosen.
                            UserData.Bullets[intIndex].Type = ddlBullet_AddUpdate_Type.SelectedItem != null ? ddlBullet_AddUpdate_Type.SelectedItem.ToString() : String.Empty;
                            UserData.Bullets[intIndex].Weight = nudBullet_AddUpdate_Weight.Value;
                            // The item text must match a BulletWeightType name, ignoring case; any
                            // other text makes Enum.Parse throw an ArgumentException, which the
                            // catch handles.
                            UserData.Bullets[intIndex].WeightType = (BulletWeightType)Enum.Parse(typeof(BulletWeightType), ddlBullet_AddUpdate_WeightType.SelectedItem.ToString(), true);
                            // Convert.ToUInt32 on a decimal rounds to the nearest whole number,
                            // with halves going to the even one: 2.5 gives 2 and 3.5 gives 4. A
                            // negative value throws OverflowException.
                            UserData.Bullets[intIndex].Velocity = Convert.ToUInt32(nudBullet_AddUpdate_Velocity.Value);
                            UserData.Bullets[intIndex].CartridgeMaterial = (CartridgeMaterial)Enum.Parse(typeof(CartridgeMaterial), ddlBullet_AddUpdate_CartridgeMaterial.SelectedItem.ToString(), true);
                            UserData.Bullets[intIndex].CartridgeWallThickness = Convert.ToDouble(nudBullet_AddUpdate_CartridgeWallThickness.Value);
                            UserData.Bullets[intIndex].BulletDiameter = Convert.ToDouble(nudBullet_AddUpdate_BulletDiameter.Value);
                            // Reads back the text the material handler wrote, so the stored
                            // modulus matches the shown value.
                            UserData.Bullets[intIndex].ElasticModulusOfCartridgeMaterial = Convert.ToDouble(txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Text.Trim());
                            UserData.Bullets[intIndex].LastModifiedBy = UserData.UserName;
                            UserData.Bullets[intIndex].LastModifiedDate = DateTime.Now;

                            // The item text is uppercased before the search for "MPS", so a
                            // mixed-case item containing that text also maps to MPS; anything else
                            // is stored as FPS.
                            if (ddlBullet_AddUpdate_VelocityMeasurement.SelectedItem.ToString().ToUpper().Contains(VelocityMeasurement.MPS.ToString()))
                            {
                                UserData.Bullets[intIndex].VelocityMeasurement = VelocityMeasurement.MPS;
                            }
                            else
                            {
                                UserData.Bullets[intIndex].VelocityMeasurement = VelocityMeasurement.FPS;
                            }
                        }
                        else
                        {
                            // A new bullet gets the computed Id, and its creation and
                            // last-modified fields both come from the current user and time.
                            Bullet objBullet = new Bullet
                            {
                                Id = intNextId,
                                Size = txtBullet_AddUpdate_Size.Text.Trim(),
                                Brand = txtBullet_AddUpdate_Brand.Text.Trim(),
                                Type = ddlBullet_AddUpdate_Type.SelectedItem != null ? ddlBullet_AddUpdate_Type.SelectedItem.ToString() : String.Empty,
                                Weight = nudBullet_AddUpdate_Weight.Value,
                                WeightType = (BulletWeightType)Enum.Parse(typeof(BulletWeightType), ddlBullet_AddUpdate_WeightType.SelectedItem.ToString(), true),
                                Velocity = Convert.ToUInt32(nudBullet_AddUpdate_Velocity.Value),
                                CartridgeMaterial = (CartridgeMaterial)Enum.Parse(typeof(CartridgeMaterial), ddlBullet_AddUpdate_CartridgeMaterial.SelectedItem.ToString(), true),
                                CartridgeWallThickness = Convert.ToDouble(nudBullet_AddUpdate_CartridgeWallThickness.Value),
                                BulletDiameter = Convert.ToDouble(nudBullet_AddUpdate_BulletDiameter.Value),
                                ElasticModulusOfCartridgeMaterial = Convert.ToDouble(txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Text.Trim()),
                                CreatedBy = UserData.UserName,
                                CreatedDate = DateTime.Now,
                                LastModifiedBy = UserData.UserName,
                                LastModifiedDate = DateTime.Now
                            };

                            // Here the item text is searched as is, so the match is
                            // case-sensitive; without a match the bullet is stored as FPS.
                            if (ddlBullet_AddUpdate_VelocityMeasurement.SelectedItem.ToString().Contains(VelocityMeasurement.MPS.ToString()))
                            {
                                objBullet.VelocityMeasurement = VelocityMeasurement.MPS;
                            }
                            else
                            {
                                objBullet.VelocityMeasurement = VelocityMeasurement.FPS;
                            }

                            UserData.Bullets.Add(objBullet);
                        }

                        //> Save user data
                        DataFileHelper.SaveUserData(UserData);
                        // The button is passed only to fill the sender parameter of
                        // ShowViewBullets.
                        ShowViewBullets(btnLeftNav_Bullets);
                    }
                    else
                    {
                        // Shows every failed check together. Nothing is saved and the form stays
                        // open.
                        MessageBox.Show(
                            $"The following errors were found:{Environment.NewLine}{Environment.NewLine}{sbErrors}",
                            "Error", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in parsing, lookup or saving is logged, and the user is told to try
                // again.
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in btnAddBullet_Click ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
                MessageBox.Show("An error occured while saving your bullet." + Environment.NewLine + "Please try again.", "Error", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Resets every bullet input. Like its firearm counterpart, it leaves the Id label alone so
        /// edit mode is kept.
        /// </summary>
        private void ClearAddBulletForm()
        {
            try
            {
                txtBullet_AddUpdate_Size.Text = string.Empty;
                txtBullet_AddUpdate_Brand.Text = string.Empty;
                ddlBullet_AddUpdate_Type.SelectedIndex = -1;
                nudBullet_AddUpdate_Weight.Value = 0.00M;
                ddlBullet_AddUpdate_WeightType.SelectedIndex = 0;
                nudBullet_AddUpdate_Velocity.Value = 0.00M;
                ddlBullet_AddUpdate_VelocityMeasurement.SelectedIndex = 0;
                // If the index changes, setting it to -1 fires the material handler, which already
                // empties the modulus box; the next line clears it anyway for the case where the
                // index was already -1.
                ddlBullet_AddUpdate_CartridgeMaterial.SelectedIndex = -1;
                nudBullet_AddUpdate_CartridgeWallThickness.Value = 0.00M;
                nudBullet_AddUpdate_BulletDiameter.Value = 0.00M;
                txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial.Text = string.Empty;
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(
                          new LogEvent
                          {
                              Severity = LogLevel.Error.ToString(),
                              Message = "ERROR in ClearAddBulletForm ---> " + ex.Message,
                              StackTrace = ex.StackTrace
                          });
            }
        }
        #endregion
    }
}
