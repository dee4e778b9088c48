/*
 * Tests of the navigation and top bar controls. The dots button toggles the left navigation panel,
 * the license button opens a modal license dialog that its accept button closes, and the app
 * version menu's log item opens a file dialog at the app data folder.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenveTia.Tests
{
    public class BarsTests
    {
        [Fact]
        public void DotsButtonHidesAndShowsTheLeftNavigation()
        {
            using (var app = new AppDriver().Start(TestData.User()))
            {

                app.Click("btnToggleLeftNav");
                Assert.False(app.Find<Panel>("pnlMainLeft").Visible);
                app.Click("btnToggleLeftNav");
                Assert.True(app.Find<Panel>("pnlMainLeft").Visible);
            }
        }

        [Fact]
        public void ViewLicenseShowsTheLicenceTextUntilOk()
        {
            using (var app = new AppDriver().Start())
            {
                string licence = null;
                // The handler runs while the modal dialog is open, keeping its title and text
                // before pressing its accept button.
                app.DialogHandlers.Enqueue(dialog =>
                {
                    licence = dialog.Text + "\n" + dialog.Controls.OfType<TextBox>().Single().Text;
                    ((Button)dialog.AcceptButton).PerformClick();
                });

                app.Click("btnViewLicense");

                Assert.Contains("License", licence);
                Assert.Contains("Brightline Instruments (TALREDEX)", licence);
                // Once accepted, no license form stays open.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ApsSensorLicense);
            }
        }

        [Fact]
        public void ViewAppLogsOpensTheLogFolder()
        {
            using (var app = new AppDriver().Start())
            {
                var menu = (ContextMenuStrip)AppDriver.Get(app.Form, "cmsAppVersionMenu");
                string folder = null;
                app.DialogHandlers.Enqueue(dialog =>
                {
                    // The Mono file dialog form keeps its FileDialog in a private owner field;
                    // cancelling closes it without a choice.
                    folder = ((FileDialog)AppDriver.Get(dialog, "owner")).InitialDirectory;
                    dialog.DialogResult = DialogResult.Cancel;
                });

                menu.Show(app.Find<Button>("btnAppVersion"), 0, 0);
                // Showing the menu does not click an item, so the item click is raised directly.
                AppDriver.Invoke(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items["toolStripMenuItem_ViewAppLogs"]));
                app.Pump();

                Assert.Equal(app.AppDataDir, folder);
            }
        }
    }
}
