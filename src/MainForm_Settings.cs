/*
 * Drives the settings view of MainForm. It shows the settings panel and validates the profile and
 * preference controls. It copies those values into the shared UserData object and saves them
 * through DataFileHelper. It can also warn about unsaved edits, point the app at a different data
 * file, remove all user data, check for updates, and repaint the form for the light or dark theme.
 * UserData being null means no profile exists yet, and the Recordings, Firearms and Bullets nav
 * buttons are disabled until a save succeeds. Each method catches its own exceptions and logs them
 * through EventLogFileHelper with the method name in the message, so a failure is recorded instead
 * of thrown to the caller.
 */
using RenveTia.Common;
using static RenveTia.Common.Enums;
using RenveTia.Controls;
using RenveTia.Models;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RenveTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns from the add-bullet form to the bullets list, passing the bullets nav button as
        /// the sender, as if that button had been clicked.
        /// </summary>
        private void btnCancelAddBullet_Click(object sender, EventArgs e)
        {
            try
            {
                ShowViewBullets(btnLeftNav_Bullets);
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in btnCancelAddBullet_Click ---> "  + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Lets the user pick an existing data file, relinks the app to it, reloads UserData, and
        /// immediately saves. If the dialog is cancelled, nothing changes.
        /// </summary>
        private void PromptRelinkDataFile()
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "RecoilIQ User Data Files (*.apdr)|*.apdr";
                dlg.FilterIndex = 0;
                dlg.RestoreDirectory = false;
                // Opens in the user's Personal (documents) folder. With RestoreDirectory false,
                // the process working directory may follow the chosen folder.
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Order matters here. The link is changed first, so GetUserDataFilePath
                    // returns the newly linked path when the data is reloaded on the next line.
                    DataFileHelper.RelinkUserData(dlg.FileName);
                    UserData = DataFileHelper.GetUserData(DataFileHelper.GetUserDataFilePath());
                    // Overrides the path on the loaded record with the file actually chosen,
                    // whatever path was stored inside that file.
                    UserData.UserDataFilePath = dlg.FileName;
                    // SetUserSettings runs before the save because btnUpdateSettings_Click copies
                    // every value from the settings controls back into UserData. The controls must
                    // reflect the reloaded record first.
                    SetUserSettings();
                    btnUpdateSettings_Click(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in PromptRelinkDataFile ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Only chooses a new location for the data file and writes it into the location text box.
        /// Nothing is saved until btnUpdateSettings_Click runs, and CheckForSettingChanges will
        /// treat the new path as an unsaved change.
        /// </summary>
        private void btnBrowseForUserDataFile_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "RecoilIQ User Data Files (*.apdr)|*.apdr";
                dlg.FilterIndex = 0;
                dlg.RestoreDirectory = false;
                // Starts in the folder of the path currently typed in the box, or in the folder of
                // DataFileHelper's default path when the box is blank. A malformed typed path
                // makes GetParent throw, and the catch below logs it and no dialog is shown.
                dlg.InitialDirectory = !string.IsNullOrWhiteSpace(txtSettings_UserDataFileLocation.Text) ? Directory.GetParent(txtSettings_UserDataFileLocation.Text).FullName : Directory.GetParent(DataFileHelper.DefaultUserDataFilePath()).FullName;
                // Prefills just the file name with Constants.DataFileExtension removed from it.
                // For a box holding a path whose file part is "mine" plus that extension, the
                // dialog shows "mine". Note that this line trims the text while the directory line
                // above does not.
                dlg.FileName = !string.IsNullOrWhiteSpace(txtSettings_UserDataFileLocation.Text) ? new FileInfo(txtSettings_UserDataFileLocation.Text.Trim()).Name.Replace(Constants.DataFileExtension, string.Empty) : string.Empty;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtSettings_UserDataFileLocation.Text = dlg.FileName;
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in btnBrowseForUserDataFile_Click ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Resolves any pending edits before relinking, because PromptRelinkDataFile replaces
        /// UserData and refills the controls. Passing true keeps SettingsIsOpen true if the user
        /// declines to save.
        /// </summary>
        private void lblImportDifferentUserDataFile_Click(object sender, EventArgs e)
        {
            try
            {
                CheckForSettingChanges(true);
                PromptRelinkDataFile();
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in lblImportDifferentUserDataFile_Click ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Compares each trimmed control value and toggle with the stored UserData and asks to save
        /// only when at least one differs. For example, a first name box holding "Ann " matches a
        /// stored "Ann" and raises no prompt. When UserData is null, there is nothing to compare
        /// and the method does nothing.
        /// </summary>
        private void CheckForSettingChanges(bool keepSettingsOpen = false)
        {
            try
            {
                if (UserData != null)
                {
                    if (UserData.FirstName != txtSettings_FirstName.Text.Trim()
                            || UserData.LastName != txtSettings_LastName.Text.Trim()
                            || UserData.Email != txtSettings_EmailAddress.Text.Trim()
                            || UserData.Company != txtSettings_Company.Text.Trim()
                            || UserData.UserDataFilePath != txtSettings_UserDataFileLocation.Text.Trim()
                            || UserData.LightTheme != tgSettings_ThemeLight.IsToggledLeft
                            || UserData.CheckForUpdates != tgSettings_CheckForUpdates.IsToggledLeft
                            || UserData.SendUsageData != tgSettings_SendUsageData.IsToggledLeft
                            || UserData.SendErrorReports != tgSettings_SendErrorReports.IsToggledLeft
                    )
                    {
                        // Yes saves through btnUpdateSettings_Click, which can still reject the
                        // input with its validation message and leave the edits unsaved.
                        DialogResult result = MessageBox.Show("You have unsaved changes. Save them now?", "Notice", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            btnUpdateSettings_Click(this, EventArgs.Empty);
                        }
                        else if (result == DialogResult.No)
                        {
                            // The theme toggle previews its change immediately through
                            // tgSettings_ThemeLight_ToggleChanged. Declining therefore has to put
                            // the toggle back to the saved LightTheme value and repaint, or the
                            // form would keep showing an unsaved theme. The other controls keep
                            // their edited text.
                            if (UserData.LightTheme != tgSettings_ThemeLight.IsToggledLeft)
                            {
                                tgSettings_ThemeLight.ToggledRight = !UserData.LightTheme;
                                UpdateTheme();
                            }

                            // Only the No path changes SettingsIsOpen. It becomes whatever the
                            // caller passed, so the default call marks settings as closed.
                            SettingsIsOpen = keepSettingsOpen;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in CheckForSettingChanges ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// A user-requested check. Passing true makes a missing connection produce a message box
        /// instead of being silent.
        /// </summary>
        private void lblCheckNowForUpdates_Click(object sender, EventArgs e)
        {
            try
            {
                CheckForUpdates(true);
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in lblCheckNowForUpdates_Click ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Probes connectivity first via Utilities.CheckForInternetConnection. For an on-demand
        /// check with no connection, the user is told. For a background check with no connection,
        /// nothing happens. When connected, AwsHelper.CheckForUpdate is given the running
        /// AppVersion and the on-demand flag. Any non-blank string it returns is written to the
        /// event log at Informative severity.
        /// </summary>
        private void CheckForUpdates(bool isOnDemandCheck)
        {
            try
            {
                var isInternetConnected = Utilities.CheckForInternetConnection(7000, AwsHelper.InternetCheckUrl);
                if (isOnDemandCheck && !isInternetConnected)
                {
                    MessageBox.Show($"A problem occured while connecting to the Contoso Labs server to receive application updates.{Environment.NewLine}{Environment.NewLine}Please check your internet connection and try again.", "Connection Error", MessageBoxButtons.OK);
                }
                else if (isInternetConnected)
                {
                    var downloadInstallerUrl = AwsHelper.CheckForUpdate(AppVersion, isOnDemandCheck);
                    if (!string.IsNullOrWhiteSpace(downloadInstallerUrl))
                    {
                        EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Informative.ToString(), Message = downloadInstallerUrl, StackTrace = string.Empty });
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in CheckForUpdates ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /* -------------------------------------------------- START: SETTINGS -------------------------------------------------*/
        private void btnLeftNav_Settings_Click(object sender, EventArgs e)
        {
            try
            {
                // Skips ShowViewSettings when the settings panel is already showing. Clicking the
                // nav button again therefore does not rerun SetCurrentPanel and SetUserSettings
                // over edits in progress.
                if (CurrentParentPanel != pnlSettings)
                {
                    ShowViewSettings(sender);
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in btnLeftNav_Settings_Click ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Keeps the username box mirroring the email with every space removed, but only while no
        /// username has been stored yet. For example, an email typed as "a b c" becomes the
        /// username "abc". Once UserData has a UserName, typing in the email no longer touches the
        /// username box.
        /// </summary>
        private void txtSettings_EmailAddress_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (UserData == null || string.IsNullOrWhiteSpace(UserData.UserName))
                {
                    txtSettings_Username.Text = txtSettings_EmailAddress.Text.Replace(" ", "");
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in txtSettings_EmailAddress_TextChanged ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Switches the form to the settings panel. SettingsIsOpen is set so that code elsewhere in
        /// MainForm can tell the view is active.
        /// </summary>
        private void ShowViewSettings(object sender)
        {
            try
            {
                pnlDeviceChannelZeroStatus.Visible = false;
                SettingsIsOpen = true;
                // SetCurrentPanel must run first because the centring call on the next line reads
                // CurrentParentPanel and CurrentChildPanel, which it updates.
                SetCurrentPanel(pnlSettings, pnlSettings_AddUpdate);
                CenterAndResizePanelInParentPanel(CurrentParentPanel, CurrentChildPanel);
                // Loads the controls last, after the panel is in place, so the view opens showing
                // the stored settings.
                SetUserSettings();
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in ShowViewSettings ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Validates the form, then copies every control into UserData, saves it, unlocks the nav
        /// buttons and repaints. The first successful save creates the User object. The
        /// isFirstTimeSetup flag is declared outside the try block, and is captured before that
        /// creation so the success message can add first-run guidance.
        /// </summary>
        private void btnUpdateSettings_Click(object sender, EventArgs e)
        {
            bool isFirstTimeSetup = false;
            try
            {
                var errorMessage = new System.Text.StringBuilder();
                // Each failed rule appends one line plus an extra newline, so the final message
                // lists the problems separated by blank lines. First name and last name must
                // contain non-whitespace, and the email must pass Utilities.IsValidEmail.
                if (string.IsNullOrWhiteSpace(txtSettings_FirstName.Text))
                {
                    errorMessage.AppendLine("     - Empty first name. First name is required." + Environment.NewLine);
                }

                if (string.IsNullOrWhiteSpace(txtSettings_LastName.Text))
                {
                    errorMessage.AppendLine("     - Empty last name. Last name is required." + Environment.NewLine);
                }

                if (!Utilities.IsValidEmail(txtSettings_EmailAddress.Text))
                {
                    errorMessage.AppendLine("     - Empty or invalid email address." + Environment.NewLine);
                }

                // An empty builder means every rule passed. Any appended text sends control to the
                // error message box instead, and nothing is saved.
                if (string.IsNullOrWhiteSpace(errorMessage.ToString()))
                {
                    isFirstTimeSetup = (UserData == null);
                    if (UserData == null)
                    {
                        UserData = new Models.User();
                    }
                    UserData.FirstName = txtSettings_FirstName.Text.Trim();
                    UserData.LastName = txtSettings_LastName.Text.Trim();
                    UserData.Email = txtSettings_EmailAddress.Text.Trim();
                    UserData.Company = txtSettings_Company.Text.Trim();
                    // Whatever path the location box holds becomes the stored path before
                    // SaveUserData runs.
                    UserData.UserDataFilePath = txtSettings_UserDataFileLocation.Text.Trim();
                    // A username, once stored, is never replaced here. The box value is used only
                    // while UserData has no username, which matches how the email handler fills
                    // the box only in that state.
                    UserData.UserName = string.IsNullOrWhiteSpace(UserData.UserName) ? txtSettings_Username.Text.Trim() : UserData.UserName;
                    UserData.LightTheme = tgSettings_ThemeLight.IsToggledLeft;
                    UserData.CheckForUpdates = tgSettings_CheckForUpdates.IsToggledLeft;
                    UserData.SendUsageData = tgSettings_SendUsageData.IsToggledLeft;
                    UserData.SendErrorReports = tgSettings_SendErrorReports.IsToggledLeft;
                    // Saving happens before the UI updates, so the nav buttons are enabled and the
                    // success message appears only if SaveUserData returns without throwing. If it
                    // throws, the catch logs the error, but the fields already copied into
                    // UserData stay changed in memory.
                    DataFileHelper.SaveUserData(UserData);

                    // These three sections stay disabled while there is no profile. The remove
                    // handler turns them off again.
                    btnLeftNav_Recordings.Enabled = true;
                    btnLeftNav_Firearms.Enabled = true;
                    btnLeftNav_Bullets.Enabled = true;

                    // Reapplies the theme from the toggle and refreshes the user icon to reflect
                    // the saved profile.
                    UpdateTheme();
                    UpdateUserIcon();

                    MessageBox.Show($"Settings updated successfully.{(isFirstTimeSetup ? Environment.NewLine + Environment.NewLine + "You can now record recoil data, manage firearms, and manage ammunition." : string.Empty)}", "Success", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show($"The following errors were found:{Environment.NewLine}{Environment.NewLine}{errorMessage}", "Error", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in btnUpdateSettings_Click ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Deletes the stored profile and all related data only after confirmation, and only when
        /// there is a profile to delete. The in-memory state and controls are reset only when
        /// DataFileHelper.RemoveUserData reports success. If it returns false, the form is left
        /// unchanged and no message is shown.
        /// </summary>
        private void btnRemoveUserData_Click(object sender, EventArgs e)
        {
            try
            {
                if (UserData != null)
                {
                    DialogResult result = MessageBox.Show($"Are you sure you want to remove all your data associated to this application?{Environment.NewLine}{Environment.NewLine}This includes your user profile, app settings, saved recordings, firearms, and ammunition.", "Warning", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        if (DataFileHelper.RemoveUserData(UserData))
                        {
                            // UserData is cleared before the text boxes. Emptying the email box
                            // then fires txtSettings_EmailAddress_TextChanged with no UserData,
                            // which copies the empty email into the username box before it is also
                            // cleared explicitly.
                            UserData = null;

                            btnLeftNav_Recordings.Enabled = false;
                            btnLeftNav_Firearms.Enabled = false;
                            btnLeftNav_Bullets.Enabled = false;

                            txtSettings_FirstName.Text = string.Empty;
                            txtSettings_LastName.Text = string.Empty;
                            txtSettings_EmailAddress.Text = string.Empty;
                            txtSettings_Username.Text = string.Empty;
                            txtSettings_Company.Text = string.Empty;
                            // All four toggles are reset by setting ToggledRight to false, the
                            // same property CheckForSettingChanges uses to restore the theme
                            // toggle.
                            tgSettings_ThemeLight.ToggledRight = false;
                            tgSettings_CheckForUpdates.ToggledRight = false;
                            tgSettings_SendUsageData.ToggledRight = false;
                            tgSettings_SendErrorReports.ToggledRight = false;

                            UpdateUserIcon();

                            MessageBox.Show("User data removed successfully. To continue, please update your settings.", "Success", MessageBoxButtons.OK);
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        // do nothing
                    }
                }
                else
                {
                    MessageBox.Show("No user data to remove. To continue, please update your settings.", "Notice", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in btnRemoveUserData_Click ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Repaints as soon as the theme toggle moves, before anything is saved.
        /// CheckForSettingChanges undoes this preview if the user declines to save.
        /// </summary>
        private void tgSettings_ThemeLight_ToggleChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateTheme();
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in tgSettings_ThemeLight_ToggleChanged ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Repaints the whole form from the current position of the theme toggle, not from
        /// UserData. Callers can therefore preview an unsaved choice and also reapply a saved one.
        /// Colours come from the paired Light and Dark values in Constants. A control added to the
        /// form has to be set in both branches, or it keeps the previous theme's colour after a
        /// switch.
        /// </summary>
        private void UpdateTheme()
        {
            try
            {
                // These shared settings are keyed on IsToggledRight, while the large branch below
                // is keyed on IsToggledLeft.
                Color leftNavLinkForeColor = tgSettings_ThemeLight.IsToggledRight ? Constants.DarkLeftNavLinkForeColor : Constants.LightLeftNavLinkForeColor;
                btnLeftNav_Recordings.ForeColor = leftNavLinkForeColor;
                btnLeftNav_Firearms.ForeColor = leftNavLinkForeColor;
                btnLeftNav_Bullets.ForeColor = leftNavLinkForeColor;
                btnLeftNav_Settings.ForeColor = leftNavLinkForeColor;

                UpdatePanelLabelsForColorTheme(pnlFirearms_AddUpdate);
                UpdatePanelLabelsForColorTheme(pnlBullets_AddUpdate);
                UpdatePanelLabelsForColorTheme(pnlSettings_AddUpdate);

                // Every custom toggle on the form, including the recording setup toggle, gets its
                // dark or light look from the theme toggle so they all switch together.
                tgSettings_ThemeLight.IsDarkTheme = tgSettings_ThemeLight.IsToggledRight;
                tgSettings_CheckForUpdates.IsDarkTheme = tgSettings_ThemeLight.IsToggledRight;
                tgSettings_SendUsageData.IsDarkTheme = tgSettings_ThemeLight.IsToggledRight;
                tgSettings_SendErrorReports.IsDarkTheme = tgSettings_ThemeLight.IsToggledRight;
                tgRecordingSetupDualChannel.IsDarkTheme = tgSettings_ThemeLight.IsToggledRight;
                // The recording setup toggle sits on the setup wizard panel, so its background
                // follows the wizard colour rather than the main panel colour.
                tgRecordingSetupDualChannel.BackColor = tgSettings_ThemeLight.IsToggledRight ? Constants.DarkSetupWizardBackgroundColor : Constants.LightSetupWizardBackgroundColor;

                // Left position means light theme, the same mapping btnUpdateSettings_Click uses
                // when it stores LightTheme from IsToggledLeft.
                if (tgSettings_ThemeLight.IsToggledLeft)
                {
                    BackColor = Constants.LightPanelBackgroundColor;
                    pnlRecordings.BackColor = Constants.LightPanelBackgroundColor;
                    pnlFirearms.BackColor = Constants.LightPanelBackgroundColor;
                    pnlBullets.BackColor = Constants.LightPanelBackgroundColor;
                    pnlSettings.BackColor = Constants.LightPanelBackgroundColor;

                    pnlBottomNav.BackColor = Constants.LightBottomNavBackgroundColor;

                    pnlMainLeft.BackColor = Constants.LightLeftNavBackgroundColor;
                    pnlLeftNav_Logo.BackColor = Constants.LightLeftNavBackgroundColor;

                    pnlRecordingTitleBar.BackColor = Constants.LightPanelTitleBarBackgroundColor;
                    pnlFirearmTitleBar.BackColor = Constants.LightPanelTitleBarBackgroundColor;
                    pnlBulletsTitleBar.BackColor = Constants.LightPanelTitleBarBackgroundColor;
                    pnlSettingsTitleBar.BackColor = Constants.LightPanelTitleBarBackgroundColor;

                    pnlTopNav.BackColor = Constants.LightTopNavBackgroundColor;
                    btnCopyright.ForeColor = Constants.LightCopyrightForeColor;

                    lblMain_Recordings.ForeColor = Constants.LightMainPanelHeadingTitleForeColor;
                    lblMain_RecordingsAction.ForeColor = Constants.LightMainPanelHeadingTitleForeColor;
                    lblMain_Firearms.ForeColor = Constants.LightMainPanelHeadingTitleForeColor;
                    lblMain_FirearmsAction.ForeColor = Constants.LightMainPanelHeadingTitleForeColor;
                    lblMain_Bullets.ForeColor = Constants.LightMainPanelHeadingTitleForeColor;
                    lblMain_BulletsAction.ForeColor = Constants.LightMainPanelHeadingTitleForeColor;
                    lblMain_Settings.ForeColor = Constants.LightMainPanelHeadingTitleForeColor;

                    // The three list views need their own helper because their header, sub-header
                    // and link colours are separate properties on TalredexListItemView.
                    SetTalredexListViewLightTheme(apdlvRecording_View);
                    SetTalredexListViewLightTheme(apdlvFirearm_View);
                    SetTalredexListViewLightTheme(apdlvBullets_View);

                    pnlRecordings_Setup.BackColor = Constants.LightSetupWizardBackgroundColor;
                    txtRecordingSetupInstructions.BackColor = Constants.LightSetupWizardBackgroundColor;
                    pbRecordingSetupSuccessTick.BackColor = Constants.LightSetupWizardBackgroundColor;
                    btnCloseRecordingSetupWizard.BackColor = Constants.LightSetupWizardBackgroundColor;
                    btnCloseRecordingSetupWizard.FlatAppearance.MouseDownBackColor = Constants.LightSetupWizardBackgroundColor;
                    btnCloseRecordingSetupWizard.FlatAppearance.MouseOverBackColor = Constants.LightSetupWizardBackgroundColor;

                    // The graph theme is passed as a flag: true in this branch, false in the dark
                    // branch.
                    SetGraphTheme(true);

                    pnlRecordings_New_Left.BackColor = Constants.LightResultsBackgroundColor;
                    lblRecordingResultsHeader.ForeColor = Constants.LightPanelLabelForeColor;
                    lvRecordingResults.BackColor = Constants.LightResultsBackgroundColor;
                    lvRecordingResults.ForeColor = Color.Black;
                    cbExportAsCSV.ForeColor = Constants.LightPanelLabelForeColor;

                    // The browse button uses fixed system colours in the light theme, but the
                    // panel background colour in the dark theme below.
                    btnBrowseForUserDataFile.BackColor = Color.WhiteSmoke;
                    btnBrowseForUserDataFile.ForeColor = Color.Black;
                }
                else
                {
                    BackColor = Constants.DarkPanelBackgroundColor;
                    pnlRecordings.BackColor = Constants.DarkPanelBackgroundColor;
                    pnlFirearms.BackColor = Constants.DarkPanelBackgroundColor;
                    pnlBullets.BackColor = Constants.DarkPanelBackgroundColor;
                    pnlSettings.BackColor = Constants.DarkPanelBackgroundColor;

                    pnlBottomNav.BackColor = Constants.DarkBottomNavBackgroundColor;

                    pnlMainLeft.BackColor = Constants.DarkLeftNavBackgroundColor;
                    pnlLeftNav_Logo.BackColor = Constants.DarkLeftNavBackgroundColor;

                    pnlRecordingTitleBar.BackColor = Constants.DarkPanelTitleBarBackgroundColor;
                    pnlFirearmTitleBar.BackColor = Constants.DarkPanelTitleBarBackgroundColor;
                    pnlBulletsTitleBar.BackColor = Constants.DarkPanelTitleBarBackgroundColor;
                    pnlSettingsTitleBar.BackColor = Constants.DarkPanelTitleBarBackgroundColor;

                    pnlTopNav.BackColor = Constants.DarkTopNavBackgroundColor;
                    btnCopyright.ForeColor = Constants.DarkCopyrightForeColor;

                    lblMain_Recordings.ForeColor = Constants.DarkMainPanelHeadingTitleForeColor;
                    lblMain_RecordingsAction.ForeColor = Constants.DarkMainPanelHeadingTitleForeColor;
                    lblMain_Firearms.ForeColor = Constants.DarkMainPanelHeadingTitleForeColor;
                    lblMain_FirearmsAction.ForeColor = Constants.DarkMainPanelHeadingTitleForeColor;
                    lblMain_Bullets.ForeColor = Constants.DarkMainPanelHeadingTitleForeColor;
                    lblMain_BulletsAction.ForeColor = Constants.DarkMainPanelHeadingTitleForeColor;
                    lblMain_Settings.ForeColor = Constants.DarkMainPanelHeadingTitleForeColor;

                    SetTalredexListViewDarkTheme(apdlvRecording_View);
                    SetTalredexListViewDarkTheme(apdlvFirearm_View);
                    SetTalredexListViewDarkTheme(apdlvBullets_View);

                    pnlRecordings_Setup.BackColor = Constants.DarkSetupWizardBackgroundColor;
                    txtRecordingSetupInstructions.BackColor = Constants.DarkSetupWizardBackgroundColor;
                    pbRecordingSetupSuccessTick.BackColor = Constants.DarkSetupWizardBackgroundColor;
                    btnCloseRecordingSetupWizard.BackColor = Constants.DarkSetupWizardBackgroundColor;
                    btnCloseRecordingSetupWizard.FlatAppearance.MouseDownBackColor = Constants.DarkSetupWizardBackgroundColor;
                    btnCloseRecordingSetupWizard.FlatAppearance.MouseOverBackColor = Constants.DarkSetupWizardBackgroundColor;

                    SetGraphTheme(false);

                    pnlRecordings_New_Left.BackColor = Constants.DarkResultsBackgroundColor;
                    lblRecordingResultsHeader.ForeColor = Constants.DarkResultsHeaderForeColor;
                    lvRecordingResults.BackColor = Constants.DarkResultsBackgroundColor;
                    lvRecordingResults.ForeColor = Color.White;
                    cbExportAsCSV.ForeColor = Color.White;

                    btnBrowseForUserDataFile.BackColor = Constants.DarkPanelBackgroundColor;
                    btnBrowseForUserDataFile.ForeColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in UpdateTheme ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Applies the light palette to one list view: its parent panel background, the header
        /// colour, the sub-header text colour, and every state of the sub-header link.
        /// </summary>
        private void SetTalredexListViewLightTheme(TalredexListItemView lv)
        {
            try
            {
                lv.ParentPanel.BackColor = Constants.LightPanelBackgroundColor;
                lv.SubHeaderLink.ForeColor = Constants.LightTalredexLvSubHeaderLinkColor;
                // The link colour, active colour and visited colour are all set to the same value,
                // so the link looks the same before, during and after a click.
                lv.SubHeaderLink.LinkColor = Constants.LightTalredexLvSubHeaderLinkColor;
                lv.SubHeaderColor = Constants.LightTalredexLvSubHeaderForeColor;
                lv.SubHeaderLink.ActiveLinkColor = Constants.LightTalredexLvSubHeaderLinkColor;
                lv.SubHeaderLink.VisitedLinkColor = Constants.LightTalredexLvSubHeaderLinkColor;
                lv.HeaderColor = Constants.LightPanelLabelForeColor;
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in SetTalredexListViewLightTheme ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Dark counterpart of SetTalredexListViewLightTheme. It sets the same properties, with the
        /// Dark constants instead of the Light ones.
        /// </summary>
        private void SetTalredexListViewDarkTheme(TalredexListItemView lv)
        {
            try
            {
                lv.ParentPanel.BackColor = Constants.DarkPanelBackgroundColor;
                lv.SubHeaderLink.ForeColor = Constants.DarkTalredexLvSubHeaderLinkColor;
                lv.SubHeaderLink.LinkColor = Constants.DarkTalredexLvSubHeaderLinkColor;
                lv.SubHeaderColor = Constants.DarkTalredexLvSubHeaderForeColor;
                lv.SubHeaderLink.ActiveLinkColor = Constants.DarkTalredexLvSubHeaderLinkColor;
                lv.SubHeaderLink.VisitedLinkColor = Constants.DarkTalredexLvSubHeaderLinkColor;
                lv.HeaderColor = Constants.DarkPanelLabelForeColor;
            }
            catch (Exception ex)
            {
                EventLogFileHelper.Log(new LogEvent() { Severity = LogLevel.Error.ToString(), Message = "ERROR in SetTalredexListViewDarkTheme ---> " + ex.Message, StackTrace = ex.StackTrace });
            }
        }
        /* --------------------------------------------------- END: SETTINGS --------------------------------------------------*/
    }
}
