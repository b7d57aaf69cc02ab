/*
 * A settings dialog that edits test options stored in two places: the main config, reached through
 * GlobalFunc calls that take only a section and key, and a per-sensor-type file,
 * MachineSetting\TestSet<type>.ini under FpSensorTest.CurrentPath. On load it rebuilds the
 * test-item checklist from the main config's [DTestItemName] section, fills the sensor-type list
 * from the file names in MachineSetting, and then fills every text box. Picking another sensor
 * type reloads the fields from that type's file. Apply copies the mode and the ordered, checked
 * items into maintestform's static m_testModeIndex and m_testDictionary, writes everything back,
 * and closes with OK; cancel closes without writing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace BrareRen
{
    public partial class quatedorfpMachineConfig : Form
    {
        public quatedorfpMachineConfig()
        {
            InitializeComponent();
            // The icon path is relative, so it is resolved against the process's current
            // directory, and the Icon constructor fails if the file cannot be opened there.
            this.Icon = new Icon("transfer.ico");
        }


        //确定
        private void apply_Click(object sender, EventArgs e)
        {
            // The shared dictionary is rebuilt from the list in its current on-screen order, so
            // any reordering done with the up and down buttons carries over; Add would throw if
            // two items had the same text.
            maintestform.m_testModeIndex = testMode.SelectedIndex;
            maintestform.m_testDictionary.Clear();
            for (byte i = 0; i < testListBox.Items.Count; i++)
            {
                maintestform.m_testDictionary.Add(testListBox.Items[i].ToString(), testListBox.GetItemChecked(i));
            }

            //参数写文件
            SaveParameterToINI();
            // This call comes after the save, so it runs only once the new values are on disk.
            FpSensorTest.FP_UpdateConfigFilePath();
            this.DialogResult = DialogResult.OK;
        }
        //取消
        private void cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        //test item list 上键 键
        private void testItemUp_Click(object sender, EventArgs e)
        {
            // With nothing selected, SelectedIndex is -1 and there is nothing to move.
            if (testListBox.SelectedIndex < 0)
                return;
            int index = testListBox.SelectedIndex;
            string text = testListBox.SelectedItem.ToString();
            bool isChecked = testListBox.GetItemChecked(index);
            // The top item cannot move up.
            if (index < 1)
                return;

            // The check state is read before the item is removed, because removing it drops its
            // state; the item is reinserted one slot higher and selected again, so repeated clicks
            // keep moving the same item. Example: index 2 is removed and reinserted at 1.
            testListBox.Items.RemoveAt(index);
            testListBox.Items.Insert(index - 1, text);
            testListBox.SetItemChecked(index - 1, isChecked);
            testListBox.SelectedIndex = index - 1;
        }
        //test item list 下键
        private void testItemDown_Click(object sender, EventArgs e)
        {
            if (testListBox.SelectedIndex < 0)
                return;
            int index = testListBox.SelectedIndex;
            string text = testListBox.SelectedItem.ToString();
            bool isChecked = testListBox.GetItemChecked(index);
            // The last item cannot move down; with 6 items and index 5, 5 >= 5 returns.
            if (index >= testListBox.Items.Count - 1)
                return;
            testListBox.Items.RemoveAt(index);
            testListBox.Items.Insert(index + 1, text);
            testListBox.SetItemChecked(index + 1, isChecked);
            testListBox.SelectedIndex = index + 1;
        }

            /// <summary>
            /// The first block goes to the main config and the rest to the sensor-type file, so the
            /// sensor type must be chosen before saving, or the values land in that type's file
            /// name.
            /// </summary>
            void SaveParameterToINI()
        {
            // TestMode is stored as the combo index (0 or 1), which LoadParameterFromINI uses
            // directly to index Items.
            GlobalFunc.WriteConfigString("TestOption", "TestMode", testMode.SelectedIndex.ToString());
            //save TestItem
            GlobalFunc.ClearConfig("DTestItemName");
            // The section is cleared and then rewritten in list order, which is the order the load
            // handler reads back to build the checklist.
            for (byte i = 0; i < testListBox.Items.Count; i++)
            {
                GlobalFunc.WriteConfigBool("DTestItemName", testListBox.Items[i].ToString(), testListBox.GetItemChecked(i));
            }


            GlobalFunc.WriteConfigString("TestOption", "SensorType", sensorType.Text);
            GlobalFunc.WriteConfigString("common", "AutoAppExit", textBox_AutoAppExit.Text);
            GlobalFunc.WriteConfigString("common", "FailAutoAppExit", textBox_FailAutoAppExit.Text);
            GlobalFunc.WriteConfigString("common", "AutoTestCnt", textBox_AutoTestCnt.Text);
            GlobalFunc.WriteConfigString("common", "AutoTestFailStop", textBox_AutoTestFailStop.Text);

            //sSensorType 工站设置参数
            string testFilePath = string.Format("\\MachineSetting\\TestSet{0}.ini", sensorType.Text);
            // Built the same way as in LoadParameterFromINI so both touch one file; for sensor
            // type "ABCD" the path is CurrentPath + "\MachineSetting\TestSetABCD.ini".
            testFilePath = FpSensorTest.CurrentPath + testFilePath;
            GlobalFunc.WriteConfigString_(testFilePath, "Device", "HardwareID", textBox_HandwareID.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "TestOption", "Sensorh", textBox_Sensorh.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "TestOption", "SensorW", textBox_SensorW.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "TestOption", "SCREENT", textBox_SCREENT.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "TestOption", "SCREENB", textBox_SCREENB.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "TestOption", "SCREENL", textBox_SCREENL.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "TestOption", "SCREENR", textBox_SCREENR.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "TestOption", "CountdownTime", textBox_CountdownTime.Text);

            /*坏点测试参数*/
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "firstbadmax", textBox_badTest_firstbadmax.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "firstbadmin", textBox_badTest_firstbadmin.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "firstbadcnt", textBox_badTest_firstbadcnt.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "secondbadmax", textBox_badTest_secondbadmax.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "secondbadmin", textBox_badTest_secondbadmin.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "secondbadcnt", textBox_badTest_secondbadcnt.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "secdacstep", textBox_badTest_secdacstep.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "BadLocalRow", textBox_badTest_BadLocalRow.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "BadLocalCol", textBox_badTest_BadLocalCol.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "SmallBadMaxcount", textBox_badTest_SmallBadMaxcount.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "avgstd", textBox_badTest_avgstd.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SensorBadTest", "avgbadcnt", textBox_badTest_avgbadcnt.Text);
            /*图像质量检测*/
            GlobalFunc.WriteConfigString_(testFilePath, "ImgQualityTest", "TestQuality", textBox_TestQuality.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "ImgQualityTest", "TestArea", textBox_TestArea.Text);
            /*信噪比*/
            GlobalFunc.WriteConfigString_(testFilePath, "SNRtest", "snrthed", textBox_snrthed.Text);
            GlobalFunc.WriteConfigString_(testFilePath, "SNRtest", "snrtestcnt", textBox_SNRtestcnt.Text);
        }

        public void LoadParameterFromINI()
        {
            // Opening the dialog already sets the shared mode index from the file, even if the
            // user later cancels. The stored value must be 0 or 1, since it indexes the two
            // designer items directly.
            maintestform.m_testModeIndex = GlobalFunc.ReadConfigInt("TestOption", "TestMode", 0);
            testMode.Text = this.testMode.Items[maintestform.m_testModeIndex].ToString();
            textBox_AutoAppExit.Text = GlobalFunc.ReadConfigString("common", "AutoAppExit", "");
            textBox_FailAutoAppExit.Text = GlobalFunc.ReadConfigString("common", "FailAutoAppExit", "");
            textBox_AutoTestCnt.Text = GlobalFunc.ReadConfigString("common", "AutoTestCnt", "");
            textBox_AutoTestFailStop.Text = GlobalFunc.ReadConfigString("common", "AutoTestFailStop", "");

            //sSensorType 工站设置参数
            string testFilePath = string.Format("\\MachineSetting\\TestSet{0}.ini", sensorType.Text);
            // Every field below comes from the file of whatever sensorType.Text holds at this
            // moment; with an empty type the path becomes "TestSet.ini".
            testFilePath = FpSensorTest.CurrentPath + testFilePath;
            textBox_HandwareID.Text = GlobalFunc.ReadConfigString_(testFilePath, "Device", "HardwareID", "");
            textBox_Sensorh.Text = GlobalFunc.ReadConfigString_(testFilePath, "TestOption", "SensorH", "");
            textBox_SensorW.Text = GlobalFunc.ReadConfigString_(testFilePath, "TestOption", "SensorW", "");
            textBox_SCREENT.Text = GlobalFunc.ReadConfigString_(testFilePath, "TestOption", "SCREENT", "");
            textBox_SCREENB.Text = GlobalFunc.ReadConfigString_(testFilePath, "TestOption", "SCREENB", "");
            textBox_SCREENL.Text = GlobalFunc.ReadConfigString_(testFilePath, "TestOption", "SCREENL", "");
            textBox_SCREENR.Text = GlobalFunc.ReadConfigString_(testFilePath, "TestOption", "SCREENR", "");
            textBox_CountdownTime.Text = GlobalFunc.ReadConfigString_(testFilePath, "TestOption", "CountdownTime", "");

            /*坏点测试参数*/
            textBox_badTest_firstbadmax.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "firstbadmax", "");
            textBox_badTest_firstbadmin.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "firstbadmin", "");
            textBox_badTest_firstbadcnt.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "firstbadcnt", "");
            textBox_badTest_secondbadmax.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "secondbadmax", "");
            textBox_badTest_secondbadmin.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "secondbadmin", "");
            textBox_badTest_secondbadcnt.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "secondbadcnt", "");
            textBox_badTest_secdacstep.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "secdacstep", "");
            textBox_badTest_BadLocalRow.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "BadLocalRow", "");
            textBox_badTest_BadLocalCol.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "BadLocalCol", "");
            textBox_badTest_SmallBadMaxcount.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "SmallBadMaxcount", "");
            textBox_badTest_avgstd.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "avgstd", "");
            textBox_badTest_avgbadcnt.Text = GlobalFunc.ReadConfigString_(testFilePath, "SensorBadTest", "avgbadcnt", "");
            /*图像质量检测*/
            textBox_TestQuality.Text = GlobalFunc.ReadConfigString_(testFilePath, "ImgQualityTest", "TestQuality", "");
            textBox_TestArea.Text = GlobalFunc.ReadConfigString_(testFilePath, "ImgQualityTest", "TestArea", "");
            /*信噪比*/
            textBox_snrthed.Text = GlobalFunc.ReadConfigString_(testFilePath, "SNRtest", "snrthed", "");
            textBox_SNRtestcnt.Text = GlobalFunc.ReadConfigString_(testFilePath, "SNRtest", "snrtestcnt", "");
        }

        private void quatedorfpMachineConfig_Load(object sender, EventArgs e)
        {
            // The designer's six default item names are cleared only when the shared dictionary
            // already has entries; otherwise they stay and the INI entries are appended after
            // them.
            if (maintestform.m_testDictionary.Keys.Count != 0)
            {
                testListBox.Items.Clear();
            }
            // [DTestItemName]
            List<GlobalFunc.IniSection> sections = new List<GlobalFunc.IniSection> { };
           
            // Each returned entry is a key/value pair from [DTestItemName], in file order.
            GlobalFunc.ReadSection("DTestItemName", ref sections);
            for (byte i = 0; i < sections.Count; i++)
            {
                string name = sections[i].keyname;
                bool enable = false;
                // Only the exact text "1" marks an item as checked; any other value leaves it
                // unchecked.
                if (sections[i].value == "1")
                {
                    enable = true;
                }
                testListBox.Items.Add(name, enable);
                testListBox.SetItemChecked(i, enable);
            }
            //下拉栏加sensor type  列表
            sensorType.Items.Clear();
            // GetFiles throws if the MachineSetting folder does not exist.
            DirectoryInfo folder = new DirectoryInfo(FpSensorTest.CurrentPath + "\\MachineSetting");
            foreach (FileInfo file in folder.GetFiles())
            {
                // The type name is the part before the first dot with "TestSet" removed:
                // "TestSetABCD.ini" gives "ABCD".
                string[] fileNames = file.Name.Split('.');
                string fileName = fileNames[0].Replace("TestSet", "");
                // Duplicate names are added once, and only names of exactly four characters are
                // kept, so a file like "TestSetAB.ini" is skipped.
                if (!sensorType.Items.Contains(fileName))
                {
                    if (fileName == "" || fileName.Length != 4) continue;
                    sensorType.Items.Add(fileName);
                }
            }

            // On a DropDownList combo, setting Text to a name that matches an item selects it,
            // which fires sensorType_SelectedIndexChanged and loads the fields once from there.
            sensorType.Text = GlobalFunc.ReadConfigString("TestOption", "SensorType", "");
            // The explicit call still fills the fields when the saved name matches no item and no
            // selection change fires.
            LoadParameterFromINI();//首次进入时加载系统参数
        }


        private void sensorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloading replaces all text boxes, including the main-config fields, so unsaved
            // edits made under the previous type are lost.
            sensorType.Text = this.sensorType.SelectedItem.ToString();
            LoadParameterFromINI();
        }

        /// <summary>
        /// Changing the mode has no effect here; apply_Click reads SelectedIndex when the dialog is
        /// confirmed.
        /// </summary>
        private void testMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
