using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using BrareRen;
using Xunit;

namespace QuatedorFpTest.Tests
{
    public class GlobalFuncTests
    {
        private static readonly string Dir = FpSensorTest.CurrentPath;

        [Fact]
        public void XmlSettingsReadWriteInsertAndDelete()
        {
            string path = Dir + "settings.xml";
            File.WriteAllText(path, "<TestSetting><Sensor><Width>96</Width><Gain>1.5</Gain><Name>FS01</Name></Sensor></TestSetting>");
            GlobalFunc.setconfigpath(path);
            Assert.Equal(96, GlobalFunc.readxmlInt("Sensor", "Width"));
            Assert.Equal(1.5, GlobalFunc.readxmlDouble("Sensor", "Gain"));
            GlobalFunc.WritexmlString("Sensor", "Name", "FS02");
            GlobalFunc.WritexmlInt("Sensor", "Width", 80);
            GlobalFunc.WritexmlDouble("Sensor", "Gain", 2.25);
            Assert.Equal("FS02", GlobalFunc.readxmlString("Sensor", "Name"));
            Assert.Equal(80, GlobalFunc.readxmlInt("Sensor", "Width"));
            Assert.Equal(2.25, GlobalFunc.readxmlDouble("Sensor", "Gain"));

            GlobalFunc.Insertxmlnode("Items", new[] { "GpioTest", "CurrentTest" });
            GlobalFunc.Insertxmlnode("Items", new[] { "SNRTest" });
            Assert.Equal(2, GlobalFunc.Testcount("Items"));
            Assert.Equal(0, GlobalFunc.Testcount("Missing"));
            Assert.Equal(new[] { "GpioTest", "CurrentTest", "SNRTest" }, GlobalFunc.Gettestitemcontent("Items"));
            Assert.Equal("1", GlobalFunc.readxmlString("Items", "GpioTest"));

            // the two adjacent Items nodes both go
            GlobalFunc.Deletexmlnode("Items");
            Assert.Empty(GlobalFunc.Gettestitemcontent("Items"));
            Assert.Equal(3, GlobalFunc.Testcount("Sensor"));
        }

        [Fact]
        public void JsonSettingsReadWriteCountAndMissingKey()
        {
            string path = Dir + "settings.json";
            File.WriteAllText(path, "{\"Sensor\": {\"Name\": \"FS01\", \"Width\": \"96\"}}");
            GlobalFunc.setjsonfilepath(path);
            Assert.Equal("FS01", GlobalFunc.readJsonString("Sensor", "Name"));
            GlobalFunc.writeJsonString("Sensor", "Name", "FS02");
            Assert.Equal("FS02", GlobalFunc.readJsonString("Sensor", "Name"));
            ArrayList keys = new ArrayList(), values = new ArrayList();
            Assert.Equal(2, GlobalFunc.getJsonkeycount("Sensor", keys, values));
            Assert.Equal(new object[] { "Name", "Width" }, keys.ToArray());
            Assert.Equal(new object[] { "FS02", "96" }, values.ToArray());

            // a missing key object is logged, reads empty and leaves the file as it was
            string before = File.ReadAllText(path);
            GlobalFunc.writeJsonString("Missing", "Name", "x");
            Assert.Equal(before, File.ReadAllText(path));
            Assert.Null(GlobalFunc.readJsonString("Sensor", "Missing"));
            Assert.Equal("", GlobalFunc.readJsonString("Missing", "Name"));
            Assert.Contains("writejson--", File.ReadAllText(Dir + "testloginfo.log"));
        }

        [Fact]
        public void LogFilesAppendOrOverwrite()
        {
            File.Delete(Dir + "testloginfo.log");
            GlobalFunc.AddContent("first");
            GlobalFunc.AddContent("second");
            string[] lines = File.ReadAllLines(Dir + "testloginfo.log");
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("-----second", lines[1]);

            GlobalFunc.AddContent("named.txt", "one");
            GlobalFunc.AddContent("named.txt", "two");
            lines = File.ReadAllLines(Dir + "named.txt");
            Assert.Equal(2, lines.Length);
            Assert.Equal("two", lines[1]);
        }

        [Fact]
        public void SaveImgCopiesTheFile()
        {
            byte[] data = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(Dir + "old.bmp", data);
            File.WriteAllText(Dir + "new.bmp", new string('x', 9000));
            GlobalFunc.SaveImg(Dir + "old.bmp", Dir + "new.bmp");
            Assert.Equal(data, File.ReadAllBytes(Dir + "new.bmp"));
        }

        [Fact]
        public void DeleteDirectoryEmptiesOrRemoves()
        {
            string dir = Dir + "deltest";
            Directory.CreateDirectory(dir + "/sub");
            File.WriteAllText(dir + "/a.txt", "a");
            File.WriteAllText(dir + "/sub/b.txt", "b");
            Assert.True(GlobalFunc.DeleteDirectory(dir, false));
            Assert.True(Directory.Exists(dir));
            Assert.Empty(Directory.GetFileSystemEntries(dir));
            Directory.CreateDirectory(dir + "/sub");
            Assert.True(GlobalFunc.DeleteDirectory(dir, true));
            Assert.False(Directory.Exists(dir));
            Assert.False(GlobalFunc.DeleteDirectory(dir, true));
        }

        [Fact]
        public void ColourFromImageValue()
        {
            Assert.Equal(Color.FromArgb(85, 127, 85).ToArgb(), GlobalFunc.TransferValue2BGColor(50, 100).ToArgb());
            Assert.Equal(Color.FromArgb(255, 255, 255).ToArgb(), GlobalFunc.TransferValue2BGColor(1, 0).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), GlobalFunc.TransferValue2BGColor(0, 0).ToArgb());
        }
    }

    /// <summary>The INI settings, through GlobalFunc and the kernel32 stand-in.</summary>
    public class IniTests
    {
        private static readonly string Dir = FpSensorTest.CurrentPath;

        [Fact]
        public void ValuesRoundTripInEveryType()
        {
            File.WriteAllText(GlobalFunc.m_ConfigFilePathName, "; settings\n[TestOption]\nSensorType = FS01 \nEmpty=\nText=abc\nLead=12ab\n\n[common]\nAutoTestCnt=3\n");
            Assert.Equal("FS01", GlobalFunc.ReadConfigString("testoption", "SENSORTYPE", "x"));
            Assert.Equal("x", GlobalFunc.ReadConfigString("TestOption", "Missing", "x"));
            Assert.Equal("x", GlobalFunc.ReadConfigString("Missing", "SensorType", "x"));
            Assert.Equal(12, GlobalFunc.ReadConfigInt("TestOption", "Lead", 5));
            Assert.Equal(0, GlobalFunc.ReadConfigInt("TestOption", "Text", 5));
            Assert.Equal(5, GlobalFunc.ReadConfigInt("TestOption", "Missing", 5));

            GlobalFunc.WriteConfigInt("TestOption", "Dec", 300, GlobalFunc.DATA_DEC);
            GlobalFunc.WriteConfigInt("TestOption", "Hex", 300, GlobalFunc.DATA_HEX_WORD);
            GlobalFunc.WriteConfigBool("TestOption", "Flag", true);
            GlobalFunc.WriteConfigDouble("TestOption", "Gain", 2.5, 3);
            GlobalFunc.WriteConfigString("New", "Key", "a=b");
            Assert.Equal(300, GlobalFunc.ReadConfigInt("TestOption", "Dec", 0));
            Assert.Equal("012c", GlobalFunc.ReadConfigString("TestOption", "Hex", ""));
            Assert.True(GlobalFunc.ReadConfigBool("TestOption", "Flag", false));
            Assert.False(GlobalFunc.ReadConfigBool("TestOption", "Missing", false));
            Assert.True(GlobalFunc.ReadConfigBool("TestOption", "Missing", true));
            Assert.Equal(2.5, GlobalFunc.ReadConfigDouble("TestOption", "Gain", 1));
            Assert.Equal(1.5, GlobalFunc.ReadConfigDouble("TestOption", "Empty", 1.5));
            Assert.Equal("a=b", GlobalFunc.ReadConfigString("New", "Key", ""));

            // new keys go into their section, after its last entry
            string[] lines = File.ReadAllLines(GlobalFunc.m_ConfigFilePathName);
            Assert.Equal("; settings", lines[0]);
            Assert.Equal("Gain=2.5", lines[9]);
            Assert.Equal("", lines[10]);
            Assert.Equal("[common]", lines[11]);
        }

        [Fact]
        public void SectionsReadInOrderAndClear()
        {
            File.WriteAllText(GlobalFunc.m_ConfigFilePathName, "[DTestItemName]\nGpioTest2=1\nUrl=http://a?b=c\nSNRTest=0\n[common]\nAutoTestCnt=3\n");
            List<GlobalFunc.IniSection> items = new List<GlobalFunc.IniSection>();
            GlobalFunc.ReadSection("dtestitemname", ref items);
            Assert.Equal(new[] { "GpioTest2", "Url", "SNRTest" }, items.Select(i => i.keyname));
            Assert.Equal(new[] { "1", "http://a?b=c", "0" }, items.Select(i => i.value));

            GlobalFunc.ClearConfig("DTestItemName", "url");
            items.Clear();
            GlobalFunc.ReadSection("DTestItemName", ref items);
            Assert.Equal(new[] { "GpioTest2", "SNRTest" }, items.Select(i => i.keyname));

            GlobalFunc.ClearConfig("DTestItemName");
            items.Clear();
            GlobalFunc.ReadSection("DTestItemName", ref items);
            Assert.Empty(items);
            Assert.Equal("[common]\r\nAutoTestCnt=3\r\n", File.ReadAllText(GlobalFunc.m_ConfigFilePathName));
        }

        [Fact]
        public void SecondFileVariantsAndMissingFile()
        {
            string path = Dir + "Other\\TestSetAB12.ini";
            Directory.CreateDirectory(Dir + "Other");
            File.Delete(Dir + "Other/TestSetAB12.ini");
            Assert.Equal("d", GlobalFunc.ReadConfigString_(path, "TestOption", "Sensorh", "d"));
            GlobalFunc.WriteConfigString_(path, "TestOption", "Sensorh", "80");
            GlobalFunc.WriteConfigBool_(path, "GpioTest", "PowerKeyTest", true);
            Assert.Equal("80", GlobalFunc.ReadConfigString_(path, "TestOption", "SensorH", ""));
            Assert.Equal(80, GlobalFunc.ReadConfigInt_(path, "TESTOPTION", "sensorh", 0));
            Assert.True(GlobalFunc.ReadConfigBool_(path, "GpioTest", "PowerKeyTest", 0));
            Assert.Equal("[TestOption]\r\nSensorh=80\r\n[GpioTest]\r\nPowerKeyTest=1\r\n", File.ReadAllText(Dir + "Other/TestSetAB12.ini"));
        }
    }
}
