/*
 * Drives the settings dialog of each tool type through one shared routine, Edit. It writes two
 * per-sensor-type files, opens the dialog by Ctrl+S, reorders and unchecks items, switches to
 * FS02, edits one field and applies. It then checks the saved item order and states, the in-memory
 * dictionary, the test mode and the sensor type, and that only the FS02 file got the edit. A
 * second pass edits and cancels, and checks that both files are unchanged byte for byte.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrareRen;
using Xunit;

namespace QuatedorFpTest.Tests
{
    /// <summary>Ctrl+S opens the settings dialog of the tool type; Apply saves, Cancel does not.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// The field must be named "textBox_" plus the key, because Substring(8) strips that
        /// 8-character prefix to get the key, for example "textBox_SensorW" to "SensorW".
        /// </summary>
        private static void Edit<T>(Station station, string folder, string field) where T : Form
        {
            string fs01 = Station.Dir + folder + "/TestSetFS01.ini", fs02 = Station.Dir + folder + "/TestSetFS02.ini";
            // The different Sensorh values, 10 and 20, show which type's file the dialog has
            // loaded.
            File.WriteAllText(fs01, "[TestOption]\nSensorh=10\nSensorW=96\n");
            File.WriteAllText(fs02, "[TestOption]\nSensorh=20\nSensorW=80\n");
            station.Key(Keys.Control | Keys.S);
            T dialog = Ui.OpenForm<T>();
            Ui.Do(() =>
            {
                Assert.Equal("10", Ui.Field<TextBox>(dialog, "textBox_Sensorh").Text);
                CheckedListBox list = Ui.Field<CheckedListBox>(dialog, "testListBox");
                Assert.Equal(new[] { "GetFirmwareInfo", "GpioTest2", "CurrentTest", "SensorFDTtest" }, list.Items.Cast<string>());
                // Moving item 1 up gives GpioTest2, GetFirmwareInfo, CurrentTest, SensorFDTtest.
                // Moving item 2 down then gives GpioTest2, GetFirmwareInfo, SensorFDTtest,
                // CurrentTest, and the uncheck below clears SensorFDTtest, leaving 1, 1, 0, 0.
                list.SelectedIndex = 1;
                Ui.Field<Button>(dialog, "testItemUp").PerformClick();
                list.SelectedIndex = 2;
                Ui.Field<Button>(dialog, "testItemDown").PerformClick();
                list.SetItemChecked(2, false);
                ComboBox type = Ui.Field<ComboBox>(dialog, "sensorType");
                // The list is sorted because the combo's own order is not part of the rule.
                Assert.Equal(new[] { "FS01", "FS02" }, type.Items.Cast<string>().OrderBy(t => t));
                type.SelectedItem = "FS02";
                // Selecting FS02 reloads the field from the FS02 file: 20.
                Assert.Equal("20", Ui.Field<TextBox>(dialog, "textBox_Sensorh").Text);
                Ui.Field<TextBox>(dialog, field).Text = "33";
                Ui.Field<ComboBox>(dialog, "testMode").SelectedIndex = 1;
                Ui.Field<Button>(dialog, "apply").PerformClick();
            });
            // The log line naming FS02 marks that Apply has taken effect, before the files are
            // read.
            Ui.WaitFor(() => station.Log.Contains("SensorType: FS02"));

            List<GlobalFunc.IniSection> items = new List<GlobalFunc.IniSection>();
            GlobalFunc.ReadSection("DTestItemName", ref items);
            Assert.Equal(new[] { "GpioTest2", "GetFirmwareInfo", "SensorFDTtest", "CurrentTest" }, items.Select(i => i.keyname));
            Assert.Equal(new[] { "1", "1", "0", "0" }, items.Select(i => i.value));
            // The in-memory item order must match the saved order.
            Assert.Equal(items.Select(i => i.keyname), maintestform.m_testDictionary.Keys);
            Assert.Equal(1, GlobalFunc.ReadConfigInt("TestOption", "TestMode", 0));
            Assert.Equal(1, maintestform.m_testModeIndex);
            Assert.Equal("FS02", GlobalFunc.ReadConfigString("TestOption", "SensorType", ""));
            Assert.Equal("33", GlobalFunc.ReadConfigString_(fs02, "TestOption", field.Substring(8), ""));
            // FS01 must keep its value, so the edit went only to the selected type's file.
            Assert.Equal("10", GlobalFunc.ReadConfigString_(fs01, "TestOption", "Sensorh", ""));

            // These snapshots, taken before the cancel pass, are what the cancelled dialog must
            // leave untouched.
            string config = File.ReadAllText(GlobalFunc.m_ConfigFilePathName), type2 = File.ReadAllText(fs02);
            station.Key(Keys.Control | Keys.S);
            dialog = Ui.OpenForm<T>();
            Ui.Do(() =>
            {
                Ui.Field<TextBox>(dialog, field).Text = "44";
                Ui.Field<CheckedListBox>(dialog, "testListBox").SetItemChecked(0, false);
                Ui.Field<Button>(dialog, "cancel").PerformClick();
            });
            // Visible is read on the UI thread, and the wait ends once the dialog is hidden.
            Ui.WaitFor(() => !Ui.Do(() => dialog.Visible));
            Assert.Equal(config, File.ReadAllText(GlobalFunc.m_ConfigFilePathName));
            Assert.Equal(type2, File.ReadAllText(fs02));
        }

        [Fact]
        public void SensorSettingsApplyAndCancel()
        {
            using (Station station = new Station("TestOption.UseSiuBoard=0"))
            {
                Edit<quatedorfpconfig>(station, "Setting", "textBox_SensorW");
                // Apply must keep UseSiuBoard at the 0 written for this test.
                Assert.Equal("0", GlobalFunc.ReadConfigString("TestOption", "UseSiuBoard", ""));
            }
        }

        [Fact]
        public void MachineSettingsApplyAndCancel()
        {
            // ToolType=1 makes Ctrl+S open the machine settings dialog, whose files live in
            // MachineSetting.
            using (Station station = new Station("TestOption.ToolType=1"))
            {
                Edit<quatedorfpMachineConfig>(station, "MachineSetting", "textBox_CountdownTime");
            }
        }
    }
}
