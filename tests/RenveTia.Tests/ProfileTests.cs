/*
 * Tests that add, edit and delete firearm and bullet profiles through their forms, checking the
 * list view and the saved user data file after each step. Each test first saves with a wrong or
 * missing value to see the validation message and confirm that nothing was written, then corrects
 * it and saves. Edit reloads the form from the saved profile, and Delete removes it from both the
 * file and the list.
 */
using RenveTia.Common;
using RenveTia.Controls;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenveTia.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// Entity rows of the named list view, in table layout order.
        /// </summary>
        private static TalredexEntityListItem[] Items(AppDriver app, string listName) =>
            app.Find<TalredexListItemView>(listName).TableLayout.Controls.OfType<TalredexEntityListItem>().ToArray();

        /// <summary>
        /// Finds a row's Edit or Delete button by name and clicks it.
        /// </summary>
        private static void ClickItemButton(AppDriver app, TalredexEntityListItem item, string button) =>
            app.Click(item.Controls.Find(button, true).Single());

        [Fact]
        public void FirearmsAreAddedWithAttachmentsEditedAndDeleted()
        {
            using (var app = new AppDriver().Start(TestData.User()))
            {
                app.Click("btnLeftNav_Firearms");
                // The list's sub-header link opens the empty add form.
                app.Click(app.Find<TalredexListItemView>("apdlvFirearm_View").SubHeaderLink);

                app.Type("txtFirearms_AddUpdate_Manufacturer", "Remington");
                app.Type("txtFirearms_AddUpdate_Model", "700");
                app.Find<NumericUpDown>("nudFirearms_AddUpdate_Channel1BarrelInnerDiameter").Value = 0.308m;
                app.Find<NumericUpDown>("nudFirearms_AddUpdate_Channel1BarrelOuterDiameter").Value = 1.2m;
                // Channel 2 inner diameter 1.2 exceeds its outer diameter 1.1, so the first save
                // below must be refused.
                app.Find<NumericUpDown>("nudFirearms_AddUpdate_Channel2BarrelInnerDiameter").Value = 1.2m;
                app.Find<NumericUpDown>("nudFirearms_AddUpdate_Channel2BarrelOuterDiameter").Value = 1.1m;
                foreach (var attachment in new[] { "bipod", "flashlight" })
                {
                    app.Type("txtFirearms_AddUpdate_Attachment", attachment);
                    app.Click("lblBtnAddFirearmAttachment");
                }
                var attachments = app.Find<ListView>("lstvFirearms_AddUpdate_Attachments");
                // The second attachment, flashlight, is checked and removed, leaving only bipod.
                attachments.Items[1].Checked = true;
                app.Click("lblBtnRemoveSelectedFirearmAttachments");

                app.Click("btnAddFirearm");
                Assert.Contains("Channel 2 inner barrel diameter cannot be greater", app.Messages.Single());
                // A refused save writes nothing to the file.
                Assert.Empty(DataFileHelper.GetUserData(app.UserFile).Firearms);

                // 0.308 is below the outer diameter of 1.1, so this save passes.
                app.Find<NumericUpDown>("nudFirearms_AddUpdate_Channel2BarrelInnerDiameter").Value = 0.308m;
                app.Click("btnAddFirearm");

                var firearm = DataFileHelper.GetUserData(app.UserFile).Firearms.Single();
                Assert.Equal("700", firearm.Model);
                Assert.Equal(1.2, firearm.Channel1BarrelOuterDiameter);
                // The barrel modulus is saved even though it was never typed into the form.
                Assert.Equal(29500000, firearm.BarrelElasticModulus);
                Assert.Equal(new[] { "bipod" }, firearm.Attachments);
                Assert.Equal("700", Items(app, "apdlvFirearm_View").Single().Title);

                // Edit fills the form again from the saved firearm, and the same add button then
                // updates it instead of adding a second one.
                ClickItemButton(app, Items(app, "apdlvFirearm_View").Single(), "btnEdit");
                Assert.Equal("Remington", app.Find<TextBox>("txtFirearms_AddUpdate_Manufacturer").Text);
                Assert.Equal("bipod", attachments.Items.Cast<ListViewItem>().Single().Text);
                app.Type("txtFirearms_AddUpdate_Model", "700 SPS");
                app.Click("btnAddFirearm");
                Assert.Equal("700 SPS", DataFileHelper.GetUserData(app.UserFile).Firearms.Single().Model);

                // Any Yes/No confirmation is answered Yes by AppDriver when no answer is queued.
                ClickItemButton(app, Items(app, "apdlvFirearm_View").Single(), "btnDelete");
                Assert.Empty(DataFileHelper.GetUserData(app.UserFile).Firearms);
                Assert.Empty(Items(app, "apdlvFirearm_View"));
            }
        }

        [Fact]
        public void BulletsAreAddedWithTheMaterialsModulusEditedAndDeleted()
        {
            using (var app = new AppDriver().Start(TestData.User()))
            {
                app.Click("btnLeftNav_Bullets");
                app.Click(app.Find<TalredexListItemView>("apdlvBullets_View").SubHeaderLink);

                app.Type("txtBullet_AddUpdate_Size", ".308");
                app.Type("txtBullet_AddUpdate_Brand", "Hornady");
                // With weight and material both missing, both errors come in one message box.
                app.Click("btnAddBullet");
                var errors = app.Messages.Single();
                Assert.Contains("Invalid weight", errors);
                Assert.Contains("Invalid cartridge material", errors);
                Assert.Empty(DataFileHelper.GetUserData(app.UserFile).Bullets);

                app.Find<NumericUpDown>("nudBullet_AddUpdate_Weight").Value = 168m;
                // Choosing a material fills the modulus text, and choosing another replaces it.
                app.Find<ComboBox>("ddlBullet_AddUpdate_CartridgeMaterial").SelectedItem = "Steel";
                Assert.Equal("29500000", app.Find<TextBox>("txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial").Text);
                app.Find<ComboBox>("ddlBullet_AddUpdate_CartridgeMaterial").SelectedItem = "Brass";
                Assert.Equal("16000000", app.Find<TextBox>("txtBullet_AddUpdate_ElasticModulusOfCartridgeMaterial").Text);
                // Index 1 of the velocity unit list is saved as MPS.
                app.Find<ComboBox>("ddlBullet_AddUpdate_VelocityMeasurement").SelectedIndex = 1;
                app.Click("btnAddBullet");

                var bullet = DataFileHelper.GetUserData(app.UserFile).Bullets.Single();
                Assert.Equal(168m, bullet.Weight);
                Assert.Equal(Enums.CartridgeMaterial.Brass, bullet.CartridgeMaterial);
                Assert.Equal(16000000, bullet.ElasticModulusOfCartridgeMaterial);
                Assert.Equal(Enums.VelocityMeasurement.MPS, bullet.VelocityMeasurement);
                // The list title joins the size and the weight in grains.
                Assert.Equal(".308 - 168 Grain", Items(app, "apdlvBullets_View").Single().Title);

                ClickItemButton(app, Items(app, "apdlvBullets_View").Single(), "btnEdit");
                // Edit restores both dropdown choices.
                Assert.Equal("Brass", app.Find<ComboBox>("ddlBullet_AddUpdate_CartridgeMaterial").SelectedItem);
                Assert.Equal(1, app.Find<ComboBox>("ddlBullet_AddUpdate_VelocityMeasurement").SelectedIndex);
                app.Type("txtBullet_AddUpdate_Brand", "Federal");
                app.Click("btnAddBullet");
                Assert.Equal("Federal", DataFileHelper.GetUserData(app.UserFile).Bullets.Single().Brand);

                ClickItemButton(app, Items(app, "apdlvBullets_View").Single(), "btnDelete");
                Assert.Empty(DataFileHelper.GetUserData(app.UserFile).Bullets);
            }
        }
    }
}
