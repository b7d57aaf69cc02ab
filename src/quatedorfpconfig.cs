/*
 * Edits the tester's configuration: the ordered, checkable test list, the test mode, and a set of
 * per-sensor-type limits. On Load, the test list is built from the shared DTestItemName section
 * and the sensor type list from the file names in the Setting folder; then every field is filled
 * by LoadParameterFromINI. Picking another sensor type reloads the fields from that type's own
 * TestSet file. Apply copies the mode and the checked tests into maintestform's shared members,
 * writes everything back through SaveParameterToINI, and closes with OK. Cancel closes without
 * writing anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BrareRen
{
    public partial class quatedorfpconfig : Form
    {
        public quatedorfpconfig()
        {
            InitializeComponent();
			// The icon is loaded from a path relative to the process's current directory, so the
			// file must be there when the form is built.
			this.Icon = new Icon(@"transfer.ico");
        }

        private void apply_Click(object sender, EventArgs e)
        {
			// Apply publishes the choices to maintestform's shared state first, then persists
			// them. The dictionary is rebuilt from scratch, so its entries follow the list's
			// current top-to-bottom order and checked states.
			maintestform.m_testModeIndex = testMode.SelectedIndex;
			maintestform.m_testDictionary.Clear();
            for (int i = 0; i < testListBox.Items.Count; i++)
            {
                maintestform.m_testDictionary.Add(testListBox.Items[i].ToString(), testListBox.GetItemChecked(i));
            }

			// Saving happens before FP_UpdateConfigFilePath, so the test code sees the files as
			// they were just written. Setting DialogResult closes a form shown modally and tells
			// the caller to use the new settings.
			SaveParameterToINI();
			FpSensorTest.FP_UpdateConfigFilePath();
			this.DialogResult = DialogResult.OK;
        }


        private void cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written here, but any values LoadParameterFromINI already read while the
            // form was open (including m_testModeIndex) stay as loaded from the stored config.
            this.DialogResult = DialogResult.Cancel;
        }


        private void testMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


		private void sensorType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Copying the selected name into Text keeps the file path built in
			// LoadParameterFromINI in step with the selection. The reload replaces every field
			// with the chosen type's file, so unsaved edits made for the previous type are
			// dropped.
			sensorType.Text = sensorType.SelectedItem.ToString();
			LoadParameterFromINI();
		}

        private void testItemUp_Click(object sender, EventArgs e)
        {
            // Nothing is selected, so there is nothing to move.
            if (testListBox.SelectedIndex < 0)
                return;
            int index = testListBox.SelectedIndex;
            string testItemStr = testListBox.SelectedItem.ToString();
            // The checked state is read before the item is removed, because Insert adds the item
            // back unchecked.
            bool testItemBool = testListBox.GetItemChecked(index);
            if (index < 1)  // 如果是第一个，则让它不能向上了。
                return;

            // Moving is done by removing the item and reinserting it one slot higher. For example,
            // with A,B,C and B (checked) selected at 1, the list becomes A,C, then B,A,C. Checking
            // index 0 and selecting it keeps B highlighted, so repeated clicks keep moving the
            // same item.
            testListBox.Items.RemoveAt(index);
            testListBox.Items.Insert(index - 1, testItemStr);
            testListBox.SetItemChecked(index - 1, testItemBool);
            testListBox.SelectedIndex = index - 1;

        }


        private void testItemDown_Click(object sender, EventArgs e)
        {
            // With no selection there is nothing to move.
            if (testListBox.SelectedIndex < 0)
                return;
            int index = testListBox.SelectedIndex;
            string testItemStr = testListBox.SelectedItem.ToString();
            bool testItemBool = testListBox.GetItemChecked(index);
            // For example, with 3 items, index 2 is the last one and the method returns unchanged.
            if (index >= testListBox.Items.Count - 1)  // 如果是最后一个，则让它不能向下了。
                return;

            // This mirrors testItemUp: remove, reinsert one slot lower, restore the saved check
            // mark, and move the selection with the item. For example, A,B,C with A selected
            // becomes B,A,C with index 1 selected.
            testListBox.Items.RemoveAt(index);
            testListBox.Items.Insert(index + 1, testItemStr);
            testListBox.SetItemChecked(index + 1, testItemBool);
            testListBox.SelectedIndex = index + 1;

        }


        /// <summary>
        /// Writes to two places. Mode, test list, sensor type, Siu board and common values go to
        /// the shared config through the section/key calls. Every other field goes to the per-type
        /// file named by sensorType.Text. Text boxes are stored as typed, with no parsing or range
        /// check, so any number format is kept exactly as entered.
        /// </summary>
        private void SaveParameterToINI()
        {
            //***********  TestOption:  ***********
            GlobalFunc.WriteConfigString("TestOption", "TestMode", testMode.SelectedIndex.ToString());
            // The section is cleared before rewriting so that the key order in the file matches
            // the list order, and so that stale item names do not linger. quatedorfpconfig_Load
            // rebuilds the list in that key order.
            GlobalFunc.ClearConfig("DTestItemName");
            for (int i = 0; i < testListBox.Items.Count; i++)
            {
                GlobalFunc.WriteConfigBool("DTestItemName", testListBox.Items[i].ToString(), testListBox.GetItemChecked(i));
            }
            // The sensor type is saved as text. quatedorfpconfig_Load restores it by setting
            // sensorType.Text, so the name must match a TestSet file found in the Setting folder.
            GlobalFunc.WriteConfigString("TestOption", "SensorType", sensorType.Text);
            GlobalFunc.WriteConfigBool("TestOption", "UseSiuBoard", checkBox_SiuBoard.Checked);
			//***********  common:  ***********
			GlobalFunc.WriteConfigString("common", "AutoAppExit", textBox_AutoAppExit.Text);
			GlobalFunc.WriteConfigString("common", "FailAutoAppExit", textBox_FailAutoAppExit.Text);
			GlobalFunc.WriteConfigString("common", "AutoTestCnt", textBox_AutoTestCnt.Text);
			GlobalFunc.WriteConfigString("common", "AutoTestFailStop", textBox_AutoTestFailStop.Text);
			//***********  通用TestSet:  ***********
			string iniFilePath = string.Format(@"\Setting\TestSet{0}.ini", sensorType.Text);
			iniFilePath = FpSensorTest.CurrentPath + iniFilePath;
			GlobalFunc.WriteConfigString_(iniFilePath, "Device", "HardwareID", textBox_HandwareID.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "TestOption", "Sensorh", textBox_Sensorh.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "TestOption", "SensorW", textBox_SensorW.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "TestOption", "SCREENT", textBox_SCREENT.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "TestOption", "SCREENB", textBox_SCREENB.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "TestOption", "SCREENL", textBox_SCREENL.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "TestOption", "SCREENR", textBox_SCREENR.Text);
			// The GPIO pin flags are stored as booleans in the GpioTest section.
			GlobalFunc.WriteConfigBool_(iniFilePath, "GpioTest", "EcStatePinTest", checkBox_GpioTest_EcST.Checked);
			GlobalFunc.WriteConfigBool_(iniFilePath, "GpioTest", "EcControlPinTest", checkBox_GpioTest_EcCT.Checked);
			GlobalFunc.WriteConfigBool_(iniFilePath, "GpioTest", "McuResetPinTest", checkBox_GpioTest_RST.Checked);
			// The GpioTest PowerKeyTest key is separate from the PowerKeyTest key in the
			// ComBTGTest section (the checkbox in that group). The two checkboxes are stored
			// independently under the same key name.
			GlobalFunc.WriteConfigBool_(iniFilePath, "GpioTest", "PowerKeyTest", checkBox_GpioTest_PowerKey.Checked);
			GlobalFunc.WriteConfigString_(iniFilePath, "CurrentTest", "WorkCurrentL", textBox_WorkCurrentL.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "CurrentTest", "WorkCurrentH", textBox_WorkCurrentH.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "CurrentTest", "WorkVoltageL", textBox_WorkVoltageL.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "CurrentTest", "WorkVoltageH", textBox_WorkVoltageH.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "CurrentTest", "SleepCurrentL", textBox_SleepCurrentL.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "CurrentTest", "SleepCurrentH", textBox_SleepCurrentH.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "CurrentTest", "SleepVoltageL", textBox_SleepVoltageL.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "CurrentTest", "SleepVoltageH", textBox_SleepVoltageH.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "firstbadmax", textBox_badTest_firstbadmax.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "firstbadmin", textBox_badTest_firstbadmin.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "firstbadcnt", textBox_badTest_firstbadcnt.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "secondbadmax", textBox_badTest_secondbadmax.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "secondbadmin", textBox_badTest_secondbadmin.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "secondbadcnt", textBox_badTest_secondbadcnt.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "avgstd", textBox_badTest_avgstd.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "avgbadcnt", textBox_badTest_avgbadcnt.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "dacmin", textBox_badTest_dacmin.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "dacmax", textBox_badTest_dacmax.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "secdacstep", textBox_badTest_secdacstep.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "BadLocalRow", textBox_badTest_BadLocalRow.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "BadLocalCol", textBox_badTest_BadLocalCol.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "SensorBadTest", "SmallBadMaxcount", textBox_badTest_SmallBadMaxcount.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "FDTtestpro", "firstbadmax", textBox_FDTtest_firstbadmax.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "FDTtestpro", "firstbadmin", textBox_FDTtest_firstbadmin.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "FDTtestpro", "firstbadcnt", textBox_FDTtest_firstbadcnt.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "FDTtestpro", "secondbadmax", textBox_FDTtest_secondbadmax.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "FDTtestpro", "secondbadmin", textBox_FDTtest_secondbadmin.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "FDTtestpro", "secondbadcnt", textBox_FDTtest_secondbadcnt.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "FDTtestpro", "avgstd", textBox_FDTtest_avgstd.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "FDTtestpro", "avgbadcnt", textBox_FDTtest_avgbadcnt.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "FDTtestpro", "secfdastep", textBox_FDTtest_secfdastep.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "Circle_Radius", textBox_Circle_Radius.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "BigCircle_Radius", textBox_BigCircle_Radius.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "SmallCircle_Radius", textBox_SmallCircle_Radius.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "MaxMinDeviationScale1", textBox_MaxMinDeviationScale1.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "MaxMinDeviationScale2_L", textBox_MaxMinDeviationScale2_L.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "MaxMinDeviationScale2_R", textBox_MaxMinDeviationScale2_R.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "SanShe_Offset", textBox_SanShe_Offset.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "WhiteBadCount", textBox_WhiteBadCount.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "BubbleNumRatio", textBox_BubbleNumRatio.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "T_Value_Low", textBox_T_Value_Low.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "T_Value_High", textBox_T_Value_High.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "SquareValue_Low", textBox_SquareValue_Low.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "SquareValue_High", textBox_SquareValue_High.Text);
			// Sensorscore and thicknessdiv sit inside the ComBTGTest group box and are therefore
			// stored in that section, not under TestOption.
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "Sensorscore", textBox_Sensorscore.Text);
			GlobalFunc.WriteConfigString_(iniFilePath, "ComBTGTest", "thicknessdiv", textBox_thicknessdiv.Text);
			GlobalFunc.WriteConfigBool_(iniFilePath, "ComBTGTest", "PowerKeyTest", checkBox_PowerKeyTest.Checked);
			//***********  ImgQualityTest:  ***********
            GlobalFunc.WriteConfigString_(iniFilePath, "ImgQualityTest", "TestQuality", textBox_TestQuality.Text);
            GlobalFunc.WriteConfigString_(iniFilePath, "ImgQualityTest", "TestArea", textBox_TestArea.Text);

		}


		/// <summary>
		/// sensorType.Text must already hold the wanted type, because the per-type path is built
		/// from it. A missing key or file leaves its text box empty or its checkbox unchecked,
		/// through the "" and 0 defaults. The test list is not touched here; only
		/// quatedorfpconfig_Load fills it.
		/// </summary>
		public void LoadParameterFromINI()
		{
			//***********  TestOption:  ***********
			maintestform.m_testModeIndex = GlobalFunc.ReadConfigInt("TestOption", "TestMode", 0);
			// The stored TestMode is used directly as an index into testMode's two items, so it
			// must be 0 (ManualTest) or 1 (AutoTest). A missing key defaults to 0 and shows
			// ManualTest.
			testMode.Text = testMode.Items[maintestform.m_testModeIndex].ToString();
			
			checkBox_SiuBoard.Checked = GlobalFunc.ReadConfigBool("TestOption", "UseSiuBoard", 0);
			//***********  common:  ***********
			textBox_AutoAppExit.Text = GlobalFunc.ReadConfigString("common", "AutoAppExit", "");
			textBox_FailAutoAppExit.Text = GlobalFunc.ReadConfigString("common", "FailAutoAppExit", "");
			textBox_AutoTestCnt.Text = GlobalFunc.ReadConfigString("common", "AutoTestCnt", "");
			textBox_AutoTestFailStop.Text = GlobalFunc.ReadConfigString("common", "AutoTestFailStop", "");
			//***********  通用TestSet:  ***********
			string iniFilePath = string.Format(@"\Setting\TestSet{0}.ini", sensorType.Text);
			iniFilePath = FpSensorTest.CurrentPath + iniFilePath;
			textBox_HandwareID.Text = GlobalFunc.ReadConfigString_(iniFilePath, "Device", "HardwareID", "");
			textBox_Sensorh.Text = GlobalFunc.ReadConfigString_(iniFilePath, "TestOption", "Sensorh", "");
			textBox_SensorW.Text = GlobalFunc.ReadConfigString_(iniFilePath, "TestOption", "SensorW", "");
			textBox_SCREENT.Text = GlobalFunc.ReadConfigString_(iniFilePath, "TestOption", "SCREENT", "");
			textBox_SCREENB.Text = GlobalFunc.ReadConfigString_(iniFilePath, "TestOption", "SCREENB", "");
			textBox_SCREENL.Text = GlobalFunc.ReadConfigString_(iniFilePath, "TestOption", "SCREENL", "");
			textBox_SCREENR.Text = GlobalFunc.ReadConfigString_(iniFilePath, "TestOption", "SCREENR", "");
			// The GPIO flags are read back from the GpioTest section, unchecked when absent.
			checkBox_GpioTest_EcST.Checked = GlobalFunc.ReadConfigBool_(iniFilePath, "GpioTest", "EcStatePinTest", 0);
			checkBox_GpioTest_EcCT.Checked = GlobalFunc.ReadConfigBool_(iniFilePath, "GpioTest", "EcControlPinTest", 0);
			checkBox_GpioTest_RST.Checked = GlobalFunc.ReadConfigBool_(iniFilePath, "GpioTest", "McuResetPinTest", 0);
			checkBox_GpioTest_PowerKey.Checked = GlobalFunc.ReadConfigBool_(iniFilePath, "GpioTest", "PowerKeyTest", 0);
			textBox_WorkCurrentL.Text = GlobalFunc.ReadConfigString_(iniFilePath, "CurrentTest", "WorkCurrentL", "");
			textBox_WorkCurrentH.Text = GlobalFunc.ReadConfigString_(iniFilePath, "CurrentTest", "WorkCurrentH", "");
			textBox_WorkVoltageL.Text = GlobalFunc.ReadConfigString_(iniFilePath, "CurrentTest", "WorkVoltageL", "");
			textBox_WorkVoltageH.Text = GlobalFunc.ReadConfigString_(iniFilePath, "CurrentTest", "WorkVoltageH", "");
			textBox_SleepCurrentL.Text = GlobalFunc.ReadConfigString_(iniFilePath, "CurrentTest", "SleepCurrentL", "");
			textBox_SleepCurrentH.Text = GlobalFunc.ReadConfigString_(iniFilePath, "CurrentTest", "SleepCurrentH", "");
			textBox_SleepVoltageL.Text = GlobalFunc.ReadConfigString_(iniFilePath, "CurrentTest", "SleepVoltageL", "");
			textBox_SleepVoltageH.Text = GlobalFunc.ReadConfigString_(iniFilePath, "CurrentTest", "SleepVoltageH", "");
			textBox_badTest_firstbadmax.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "firstbadmax", "");
			textBox_badTest_firstbadmin.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "firstbadmin", "");
			textBox_badTest_firstbadcnt.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "firstbadcnt", "");
			textBox_badTest_secondbadmax.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "secondbadmax", "");
			textBox_badTest_secondbadmin.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "secondbadmin", "");
			textBox_badTest_secondbadcnt.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "secondbadcnt", "");
			textBox_badTest_avgstd.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "avgstd", "");
			textBox_badTest_avgbadcnt.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "avgbadcnt", "");
			textBox_badTest_dacmin.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "dacmin", "");
			textBox_badTest_dacmax.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "dacmax", "");
			textBox_badTest_secdacstep.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "secdacstep", "");
			textBox_badTest_BadLocalRow.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "BadLocalRow", "");
			textBox_badTest_BadLocalCol.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "BadLocalCol", "");
			textBox_badTest_SmallBadMaxcount.Text = GlobalFunc.ReadConfigString_(iniFilePath, "SensorBadTest", "SmallBadMaxcount", "");
			textBox_FDTtest_firstbadmax.Text = GlobalFunc.ReadConfigString_(iniFilePath, "FDTtestpro", "firstbadmax", "");
			textBox_FDTtest_firstbadmin.Text = GlobalFunc.ReadConfigString_(iniFilePath, "FDTtestpro", "firstbadmin", "");
			textBox_FDTtest_firstbadcnt.Text = GlobalFunc.ReadConfigString_(iniFilePath, "FDTtestpro", "firstbadcnt", "");
			textBox_FDTtest_secondbadmax.Text = GlobalFunc.ReadConfigString_(iniFilePath, "FDTtestpro", "secondbadmax", "");
			textBox_FDTtest_secondbadmin.Text = GlobalFunc.ReadConfigString_(iniFilePath, "FDTtestpro", "secondbadmin", "");
			textBox_FDTtest_secondbadcnt.Text = GlobalFunc.ReadConfigString_(iniFilePath, "FDTtestpro", "secondbadcnt", "");
			textBox_FDTtest_avgstd.Text = GlobalFunc.ReadConfigString_(iniFilePath, "FDTtestpro", "avgstd", "");
			textBox_FDTtest_avgbadcnt.Text = GlobalFunc.ReadConfigString_(iniFilePath, "FDTtestpro", "avgbadcnt", "");
			textBox_FDTtest_secfdastep.Text = GlobalFunc.ReadConfigString_(iniFilePath, "FDTtestpro", "secfdastep", "");
			textBox_Circle_Radius.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "Circle_Radius", "");
			textBox_BigCircle_Radius.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "BigCircle_Radius", "");
			textBox_SmallCircle_Radius.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "SmallCircle_Radius", "");
			textBox_MaxMinDeviationScale1.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "MaxMinDeviationScale1", "");
			textBox_MaxMinDeviationScale2_L.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "MaxMinDeviationScale2_L", "");
			textBox_MaxMinDeviationScale2_R.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "MaxMinDeviationScale2_R", "");
			textBox_SanShe_Offset.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "SanShe_Offset", "");
			textBox_WhiteBadCount.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "WhiteBadCount", "");
			textBox_BubbleNumRatio.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "BubbleNumRatio", "");
			textBox_T_Value_Low.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "T_Value_Low", "");
			textBox_T_Value_High.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "T_Value_High", "");
			textBox_SquareValue_Low.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "SquareValue_Low", "");
			textBox_SquareValue_High.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "SquareValue_High", "");
			textBox_Sensorscore.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "Sensorscore", "");
			textBox_thicknessdiv.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ComBTGTest", "thicknessdiv", "");
			// The ComBTGTest PowerKeyTest flag is read independently of the GpioTest key with the
			// same name.
			checkBox_PowerKeyTest.Checked = GlobalFunc.ReadConfigBool_(iniFilePath, "ComBTGTest", "PowerKeyTest", 0);
			//***********  ImgQualityTest:  ***********
			textBox_TestQuality.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ImgQualityTest", "TestQuality", "");
            textBox_TestArea.Text = GlobalFunc.ReadConfigString_(iniFilePath, "ImgQualityTest", "TestArea", "");
        }


		/// <summary>
		/// The order of steps matters. The test list is built first, then the sensor type items,
		/// then the stored type is selected, and only then are the fields loaded, because the load
		/// depends on sensorType.Text.
		/// </summary>
		private void quatedorfpconfig_Load(object sender, EventArgs e)
		{
            //***********  DTestItemName:  ***********
            if (maintestform.m_testDictionary.Keys.Count != 0)
            {
                // The designer's six default items are removed only when maintestform already
                // holds tests. If its dictionary is empty, those defaults stay, and any items from
                // the config section are appended after them.
                testListBox.Items.Clear();
            }
            List<GlobalFunc.IniSection> iniSectionList = new List<GlobalFunc.IniSection>();
            GlobalFunc.ReadSection("DTestItemName", ref iniSectionList);
            for (byte i = 0; i < iniSectionList.Count; i++)
            {
                string testItemKeyName = iniSectionList[i].keyname;
                bool testItemValue = false;
                // Only the exact string "1" counts as checked; any other stored value leaves the
                // item unchecked.
                if (iniSectionList[i].value == "1")
                {
                    testItemValue = true;
                }
                // Items are added in the order the section's keys are returned. That is the order
                // SaveParameterToINI wrote them, so the user's arrangement survives a save and
                // reopen.
                testListBox.Items.Add(testItemKeyName, testItemValue);
                testListBox.SetItemChecked(i, testItemValue);
            }
		    
			// The sensor type choices are rebuilt each time from the files currently in the
			// Setting folder.
			sensorType.Items.Clear();
			DirectoryInfo TheFolder = new DirectoryInfo(FpSensorTest.CurrentPath+@"\Setting");
			foreach (FileInfo NextFile in TheFolder.GetFiles())
			{
				// The name is cut at its first dot, and every "TestSet" substring is removed. For
				// example, TestSetAB12.ini gives "AB12", which is kept. readme.txt gives "readme",
				// which is six characters and is skipped.
				string[] temp = NextFile.Name.Split('.');
				string iniFileName = temp[0].Replace("TestSet", "");
				if (sensorType.Items.Contains(iniFileName) == false)
				{
					// Only non-empty, exactly four-character names are offered. The Contains check
					// stops two files with the same stem but different extensions from listing one
					// type twice.
					if(iniFileName != ""&& iniFileName.Length==4)sensorType.Items.Add(iniFileName);
				}				
			}
			// The stored type is applied through Text, so no item ends up selected unless the name
			// matches an entry found above. The following LoadParameterFromINI call fills the
			// fields from that type's file.
			sensorType.Text = GlobalFunc.ReadConfigString("TestOption", "SensorType", "");
			LoadParameterFromINI();
		}




		

        
    }
}
