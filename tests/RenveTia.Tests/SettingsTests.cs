/*
 * Drives the main form through AppDriver to check the Settings page: saving a profile, validation
 * errors, the unsaved-changes prompt, the theme switch, relinking or importing the data file, and
 * removing user data. Each test starts the app with no user data or with TestData.User(), types
 * into named controls and clicks them. It then checks the message boxes recorded in app.Messages,
 * the file read back through DataFileHelper, and control state. Entries in app.Answers and
 * app.DialogHandlers answer the next prompt or file dialog, so they are enqueued before the click
 * that raises it.
 */
using RenveTia.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenveTia.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void UpdateSettingsSavesTheProfileLinksTheFileAndEnablesThePages()
        {
            using (var app = new AppDriver().Start())
            {
                app.Type("txtSettings_FirstName", "Ann");
                app.Type("txtSettings_LastName", "Lee");
                app.Type("txtSettings_EmailAddress", "ann@example.com");
                // Username is never typed; the test expects it to copy the e-mail field.
                Assert.Equal("ann@example.com", app.Find<TextBox>("txtSettings_Username").Text);
                app.Type("txtSettings_UserDataFileLocation", app.UserFile);

                app.Click("btnUpdateSettings");

                // Single() also fails the test if more than one message box was shown.
                Assert.Contains("Settings updated successfully", app.Messages.Single());
                var saved = DataFileHelper.GetUserData(app.UserFile);
                Assert.Equal("Lee", saved.LastName);
                Assert.Equal("ann@example.com", saved.UserName);
                // GetUserDataFilePath returns the path the app has linked as its data file, so
                // after a save it must be the typed location.
                Assert.Equal(app.UserFile, DataFileHelper.GetUserDataFilePath());
                Assert.True(app.Find<Button>("btnLeftNav_Recordings").Enabled);
                Assert.True(app.Find<Button>("btnLeftNav_Bullets").Enabled);
            }
        }

        [Fact]
        public void InvalidProfileIsListedAndNothingIsSaved()
        {
            using (var app = new AppDriver().Start())
            {
                // This address must fail validation, and both names are left empty, so all three
                // errors are expected in one message.
                app.Type("txtSettings_EmailAddress", "ann@example");
                app.Type("txtSettings_UserDataFileLocation", app.UserFile);

                app.Click("btnUpdateSettings");

                var message = app.Messages.Single();
                Assert.Contains("Empty first name", message);
                Assert.Contains("Empty last name", message);
                Assert.Contains("invalid email address", message);
                // A failed save writes no file and leaves the pages disabled, as on first run.
                Assert.False(File.Exists(app.UserFile));
                Assert.False(app.Find<Button>("btnLeftNav_Firearms").Enabled);
            }
        }

        [Fact]
        public void LeavingSettingsWithUnsavedChangesAsksToSave()
        {
            using (var app = new AppDriver().Start(TestData.User()))
            {
                app.Click("btnLeftNav_Settings");
                app.Type("txtSettings_FirstName", "Bea");

                // Answering No to the save prompt drops the edit, so the file still holds "Ann",
                // and the navigation to Firearms still happens.
                app.Answers.Enqueue(DialogResult.No);
                app.Click("btnLeftNav_Firearms");

                Assert.Contains("You have unsaved changes", app.Messages.Single());
                Assert.Equal("Ann", DataFileHelper.GetUserData(app.UserFile).FirstName);
                Assert.True(app.Find<Panel>("pnlFirearms").Visible);
            }
        }

        [Fact]
        public void ThemeToggleRecoloursTheWindowAndIsSaved()
        {
            using (var app = new AppDriver().Start(TestData.User()))
            {
                // TestData.User() sets LightTheme to true, so the window starts with the light
                // colours.
                Assert.Equal(Constants.LightPanelBackgroundColor.ToArgb(), app.Form.BackColor.ToArgb());
                app.Click("btnLeftNav_Settings");

                // The colours switch as soon as the toggle is clicked, before anything is saved.
                app.Click("tgSettings_ThemeLight");

                Assert.Equal(Constants.DarkPanelBackgroundColor.ToArgb(), app.Form.BackColor.ToArgb());
                Assert.Equal(Constants.DarkLeftNavBackgroundColor.ToArgb(), app.Find<Panel>("pnlMainLeft").BackColor.ToArgb());
                Assert.Equal(Constants.DarkSetupWizardBackgroundColor.ToArgb(), app.Find<Panel>("pnlRecordings_Setup").BackColor.ToArgb());
                // The graph colour is read from GraphPane.Fill, not from the control's BackColor.
                Assert.Equal(Constants.DarkGraphBackgroundColor.ToArgb(), app.Find<ZedGraph.ZedGraphControl>("zgSerialDataGraph").GraphPane.Fill.Color.ToArgb());
                Assert.Equal(Constants.DarkPanelBackgroundColor.ToArgb(), app.Find<Controls.TalredexListItemView>("apdlvFirearm_View").ParentPanel.BackColor.ToArgb());
                Assert.Equal(Constants.DarkPanelBackgroundColor.ToArgb(), app.Find<Controls.Toggle>("tgSettings_CheckForUpdates").BackColor.ToArgb());

                // Only this save writes LightTheme as false to the file.
                app.Click("btnUpdateSettings");
                Assert.False(DataFileHelper.GetUserData(app.UserFile).LightTheme);

                // Remove User Data sets the switch back to Light: the window follows it
                app.Click("btnRemoveUserData");
                Assert.True(app.Find<Controls.Toggle>("tgSettings_ThemeLight").IsToggledLeft);
                Assert.Equal(Constants.LightPanelBackgroundColor.ToArgb(), app.Form.BackColor.ToArgb());
            }
        }

        [Fact]
        public void ChangeAndImportRelinkTheDataFile()
        {
            // Start is deferred so that app.Home can hold a second data file before the app runs.
            using (var app = new AppDriver())
            {
                var otherFile = Path.Combine(app.Home, "other.apdr");
                // $FILE becomes the file's own path, and the first name becomes "Bob" so the
                // imported data can be told apart.
                File.WriteAllText(otherFile, TestData.User().Replace("\"Ann\"", "\"Bob\"").Replace("$FILE", otherFile));
                var movedFile = Path.Combine(app.Home, "moved.apdr");
                app.Start(TestData.User());
                app.Click("btnLeftNav_Settings");

                app.DialogHandlers.Enqueue(dialog => AppDriver.ChooseFile(dialog, movedFile));
                app.Click("btnBrowseForUserDataFile");
                // Browsing only fills the location box; the file is relinked and written by the
                // following Update Settings click.
                Assert.Equal(movedFile, app.Find<TextBox>("txtSettings_UserDataFileLocation").Text);
                app.Click("btnUpdateSettings");
                Assert.Equal(movedFile, DataFileHelper.GetUserDataFilePath());
                Assert.Equal("Ann", DataFileHelper.GetUserData(movedFile).FirstName);

                app.DialogHandlers.Enqueue(dialog => AppDriver.ChooseFile(dialog, otherFile));
                // Import loads the chosen file into the form and relinks it at once, with no
                // Update Settings click.
                app.Click("lblImportDifferentUserDataFile");

                Assert.Equal("Bob", app.Find<TextBox>("txtSettings_FirstName").Text);
                Assert.Equal(otherFile, app.Find<TextBox>("txtSettings_UserDataFileLocation").Text);
                Assert.Equal(otherFile, DataFileHelper.GetUserDataFilePath());
            }
        }

        [Fact]
        public void RemoveUserDataDeletesTheFileAfterYesAndDisablesThePages()
        {
            using (var app = new AppDriver().Start(TestData.User()))
            {
                app.Click("btnLeftNav_Settings");

                // Answering No keeps the file, as the next assertion checks.
                app.Answers.Enqueue(DialogResult.No);
                app.Click("btnRemoveUserData");
                Assert.True(File.Exists(app.UserFile));

                // No answer is queued for this prompt, and the test expects the file to be
                // removed.
                app.Click("btnRemoveUserData");

                Assert.False(File.Exists(app.UserFile));
                Assert.Contains("User data removed successfully", app.Messages.Last());
                Assert.Equal(string.Empty, app.Find<TextBox>("txtSettings_FirstName").Text);
                Assert.False(app.Find<Button>("btnLeftNav_Recordings").Enabled);
                // After removal the app has no linked data file, so the path is empty.
                Assert.Equal(string.Empty, DataFileHelper.GetUserDataFilePath());
            }
        }
    }
}
