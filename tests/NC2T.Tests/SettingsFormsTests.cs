/*
 * Checks that the settings dialogs Form5, Form3 and Form8 fill their controls from
 * Settings.Default and write them back: Form5 when it closes, Form3 as each plane field changes,
 * and Form8 through F8seve. Each test starts and ends with Settings.Default.Reset so stored values
 * do not carry into other tests.
 */
using System.Windows.Forms;
using NC2T.Properties;
using Xunit;
using static NC2T.Tests.TestUtil;

namespace NC2T.Tests
{
    public class SettingsFormsTests
    {
        [Fact]
        public void Form5_SavesOnCloseWithLoopLimitClampedAndShowsItAgain()
        {
            Settings.Default.Reset();
            var f = new Form5();
            f.Show();
            // After Reset, the loop limit shows its default of 1000.
            Assert.Equal("1000", f.F5_TB_LoopMax.Text);
            f.F5_TB_LoopMax.Text = "5";
            Get<CheckBox>(f, "F5checkBoxSlash").Checked = false;
            f.Close();
            // Entering 5 stores "10", so on close a value below ten is raised to ten.
            Assert.Equal("10", Settings.Default.D_F5_TB_LoopMax);
            Assert.False(Settings.Default.D_F5checkBoxSlash);

            // A second instance must read the saved values back into its controls.
            var g = new Form5();
            g.Show();
            Assert.Equal("10", g.F5_TB_LoopMax.Text);
            Assert.False(Get<CheckBox>(g, "F5checkBoxSlash").Checked);
            g.Close();
            Settings.Default.Reset();
        }

        // 平面 A を入力途中（"-"）でも B は保存され、開き直すと A～D がそのまま表示される
        [Fact]
        public void Form3_PlaneValuesAreSavedWhileTyping_AndShownAgain()
        {
            Settings.Default.Reset();
            var f = new Form3(null);
            f.Show();
            f.StlPlaneATextBox.Text = "-";
            f.StlPlaneBTextBox.Text = "2";
            // Reload drops in-memory changes and rereads the saved settings, so B equal to 2
            // proves it was saved while A still held "-", which is not a number.
            Settings.Default.Reload();
            Assert.Equal(2f, Settings.Default.D_StlPB);
            f.StlPlaneCTextBox.Text = "3";
            f.StlPlaneATextBox.Text = "1";
            f.Dispose();
            f = new Form3(null);
            f.Show();
            // D was never typed, so it shows the value it has after Reset.
            Assert.Equal(new[] { "1", "2", "3", "0" }, new[] { f.StlPlaneATextBox.Text, f.StlPlaneBTextBox.Text, f.StlPlaneCTextBox.Text, f.StlPlaneDTextBox.Text });
            f.Dispose();
            Settings.Default.Reset();
        }

        [Fact]
        public void Form8_LoadFillsChoicesAndRestoresSavedValues_SeveSavesThem()
        {
            Settings.Default.Reset();
            // The speed is stored before the form exists, so its Load must restore it into the
            // combo box.
            Settings.Default.D_F8comboBox_Speed = "9600";
            var f = new Form8();
            f.Show();
            var speed = Get<ComboBox>(f, "F8comboBox_Speed");
            var panch = Get<ComboBox>(f, "F8comboBox_Panch");
            // Load fills the speed list with 8 choices.
            Assert.Equal(8, speed.Items.Count);
            Assert.Equal("9600", speed.Text);
            // After Reset the code type shows ISO.
            Assert.Equal("ISO", panch.Text);
            panch.Text = "EIA";
            f.F8seve();
            Assert.Equal("EIA", Settings.Default.D_F8comboBox_Panch);
            f.Dispose();
            Settings.Default.Reset();
        }
    }
}
