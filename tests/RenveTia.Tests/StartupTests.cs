/*
 * Checks which page the main form shows at start. With no user data it opens Settings with
 * Recordings, Firearms and Bullets disabled. With TestData.User() it opens Recordings with the
 * pages enabled, and each left-nav button shows its own panel in place of the one before.
 */
using System.Windows.Forms;
using Xunit;

namespace RenveTia.Tests
{
    public class StartupTests
    {

        [Fact]
        public void FirstRunOpensSettingsWithTheOtherPagesDisabled()
        {
            using (var app = new AppDriver().Start())
            {
                Assert.True(app.Find<Panel>("pnlSettings").Visible);
                Assert.False(app.Find<Panel>("pnlRecordings").Visible);
                Assert.False(app.Find<Button>("btnLeftNav_Recordings").Enabled);
                Assert.False(app.Find<Button>("btnLeftNav_Firearms").Enabled);
                Assert.False(app.Find<Button>("btnLeftNav_Bullets").Enabled);
            }
        }

        [Fact]
        public void LaterRunLoadsTheLinkedDataFileAndShowsRecordings()
        {
            using (var app = new AppDriver().Start(TestData.User()))
            {

                Assert.True(app.Find<Panel>("pnlRecordings").Visible);
                Assert.False(app.Find<Panel>("pnlSettings").Visible);
                Assert.True(app.Find<Button>("btnLeftNav_Firearms").Enabled);
                // The label shows the UserName field, which TestData.User() sets to the e-mail
                // address.
                Assert.Equal("ann@example.com", app.Find<Label>("lblUserName").Text);

                app.Click("btnLeftNav_Firearms");
                Assert.True(app.Find<Panel>("pnlFirearms").Visible);
                Assert.False(app.Find<Panel>("pnlRecordings").Visible);
                app.Click("btnLeftNav_Bullets");
                Assert.True(app.Find<Panel>("pnlBullets").Visible);
                app.Click("btnLeftNav_Settings");
                Assert.True(app.Find<Panel>("pnlSettings").Visible);
                // The Settings fields are filled from the loaded file.
                Assert.Equal("Ann", app.Find<TextBox>("txtSettings_FirstName").Text);
            }
        }
    }
}
