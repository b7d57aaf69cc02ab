/*
 * Runs the main window through Station against the simulated module in Module.ini. Each fact
 * writes its settings and module keys, starts a run by button, Space or auto mode, and checks the
 * outcome. Station.Result waits for testLog.txt and returns the second line of FinalTestResult.txt
 * as the verdict. The facts cover the startup log, passing and failing runs, the press timeout, a
 * disconnected module, a failing library verdict, the auto loop, the machine tool type, auto exit
 * and reconnection.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrareRen;
using Xunit;

namespace QuatedorFpTest.Tests
{
    public class StationTests
    {
        [Fact]
        public void StartShowsLibraryAndItemsAndConnects()
        {
            using (Station station = new Station("ScanCode.ScanCodeEnabled=1"))
            {
                // Connecting happens after the window opens, so the test waits for the log line
                // before checking the rest.
                Ui.WaitFor(() => station.Log.Contains("USB device connected"));
                Assert.Contains("QuatedorFpTestApi lib version: 1.0.13-sim", station.Log);
                Assert.Contains("SensorType: FS01", station.Log);
                // The dictionary keeps the order of the DTestItemName keys, and CurrentTest=0
                // becomes false.
                Assert.Equal(new[] { "GetFirmwareInfo", "GpioTest2", "CurrentTest", "SensorFDTtest" }, maintestform.m_testDictionary.Keys);
                Assert.False(maintestform.m_testDictionary["CurrentTest"]);
                Assert.True(station.Field<TextBox>("textBox_ScanCode").Visible);
            }
        }

        [Fact]
        public void PassingRunBySpaceShowsEveryMessageKind()
        {
            using (Station station = new Station())
            {
                List<string> prompts = new List<string>();
                // CountdownTime 9 must show up in the press prompt. The longer simulated press
                // wait gives the 50 ms sampling loop time to see the prompt.
                File.WriteAllText(Station.Dir + "MachineSetting/TestSetFS01.ini", "[TestOption]\nCountdownTime=9\n");
                Station.Set(Station.Dir + "Module.ini", "Press.WaitMs=1500");
                // ProcessCmdKey runs on the UI thread, and its return value says the Space was
                // consumed there.
                bool handled = Ui.Do(() => (bool)Ui.Call(station.Form, "ProcessCmdKey", new Message(), Keys.Space));
                // pressInfo is sampled until testLog.txt appears, which happens at the end of the
                // run.
                while (!File.Exists(Station.Dir + "testLog.txt"))
                {
                    prompts.Add(station.Text("pressInfo"));
                    Thread.Sleep(50);
                }
                Assert.Equal("result=Pass", station.Result());
                // the key is handled there, so no space reaches the scan box
                Assert.True(handled);
                Assert.Contains(prompts, p => p.StartsWith("Press for test\nCount down: 9s"));
                Assert.True(station.Ring.Testresult);
                Assert.Equal(100, station.Ring.Progress);
                Assert.Equal("FW: V9.9", station.Text("fwInfo"));
                // "GpioTest2" ran GpioTest on index 2, "CurrentTest" is off
                string log = File.ReadAllText(Station.Dir + "testLog.txt");
                Assert.Contains("GpioTest2: PASS", log);
                Assert.DoesNotContain("CurrentTest", log);
                Assert.Contains("SensorFDTtest: PASS", log);
                using (Bitmap bmp = new Bitmap(Station.Dir + "SaveBmp/finger.bmp"))
                {
                    Assert.Equal(96, bmp.Width);
                }
                Assert.NotNull(station.Field<PictureBox>("showpic").Image);
                RichTextBox info = station.Field<RichTextBox>("showinfo");
                // Selecting the first four characters of the GpioTest2 line reads that line's
                // colour. ToArgb compares only the colour values, because Color equality also
                // compares names.
                Color pass = Ui.Do(() => { info.Select(info.Text.IndexOf("GpioTest2: PASS"), 4); return info.SelectionColor; });
                Assert.Equal(Color.FromArgb(0, 150, 0).ToArgb(), pass.ToArgb());
            }
        }

        [Fact]
        public void FailingItemStopsTheRunWithItsNgCode()
        {
            using (Station station = new Station(module: "Fail.GpioTest2=F03"))
            {
                station.ClickStart();
                Assert.Equal("result=Fail", station.Result());
                Assert.Equal("F03", station.Text("NGCodeText"));
                Assert.False(station.Ring.Testresult);
                // The ring stops short of 100 because the run ended at the failing item.
                Assert.Equal(75, station.Ring.Progress);
                // SensorFDTtest comes after the failing item and never starts.
                Assert.DoesNotContain("SensorFDTtest start", station.Log);
            }
        }

        [Fact]
        public void PressThatNeverComesIsAWaitTimeout()
        {
            using (Station station = new Station(module: "Press.Comes=0"))
            {
                station.ClickStart();
                // When the simulated press never comes, the verdict line is "Wait timeout" instead
                // of a result= line.
                Assert.Equal("Wait timeout", station.Result());
            }
        }

        [Fact]
        public void DisconnectedModuleFailsSensorInitial()
        {
            using (Station station = new Station(module: "Device.Connected=0"))
            {
                station.ClickStart();
                Assert.Equal("result=Fail", station.Result());
                Assert.Contains("Sensorinitial NG", station.Log);
            }
        }

        [Fact]
        public void LibraryVerdictTurnsALocalPassIntoAFail()
        {
            using (Station station = new Station(module: "Result.FinalFail=1"))
            {
                station.ClickStart();
                Assert.Equal("result=Fail", station.Result());
                // The module's FinalFail turns a run whose items all pass into a Fail, and
                // showtext ends at ExitTestMode.
                Assert.Equal("ExitTestMode", station.Text("showtext"));
            }
        }

        [Fact]
        public void AutoLoopStartsAtOnceAndEndsAfterAutoTestCnt()
        {
            // With TestMode=1 the loop starts as the window opens, so no click is needed.
            // AutoTestFailStop=0 lets it count to AutoTestCnt, here 2.
            using (Station station = new Station("TestOption.TestMode=1\ncommon.AutoTestCnt=2\ncommon.AutoTestFailStop=0"))
            {
                station.Result();
                Assert.Contains("Current test times: 2", File.ReadAllText(Station.Dir + "testLog.txt"));
                // The loop's thread flag is cleared once the count is reached.
                Assert.False(station.Field<bool>("m_bAutoTestThreadOpen"));
            }
        }

        [Fact]
        public void AutoLoopStopsAtAFailureOrByTheButton()
        {
            // AutoTestFailStop=1 comes from the Station defaults, so the F01 failure ends the loop
            // after its first run.
            using (Station station = new Station("TestOption.TestMode=1", module: "Fail.GetFirmwareInfo=F01"))
            {
                Assert.Equal("result=Fail", station.Result());
                Assert.Contains("Current test times: 1", station.Log);
            }
            using (Station station = new Station("TestOption.TestMode=1"))
            {
                Ui.WaitFor(() => station.Log.Contains("Start test"));
                // The click is posted, and the Do below is queued after it on the same UI thread.
                // By then the form the click shows is the last one open, and closing it stops the
                // loop.
                Ui.Post(station.ClickStart);
                Ui.Do(() => Application.OpenForms.OfType<Form>().Last().Close());
                Assert.Equal("result=Pass", station.Result());
                Assert.DoesNotContain("Current test times: 2", station.Log);
            }
        }

        [Fact]
        public void TestMachineRunsMachineItems()
        {
            // The second argument replaces the item list with machine items, and ResetTest=0
            // leaves one item off.
            using (Station station = new Station("TestOption.ToolType=1", "McuinfoTest=1\nSecurityVerify=1\nSNRTest=1\nResetTest=0\n"))
            {
                station.ClickStart();
                Assert.Equal("result=Pass", station.Result());
                Assert.Contains("SecurityVerify: PASS", station.Log);
                Assert.Contains("SNRTest: PASS", station.Log);
                // The machine tool type logs no USB device messages.
                Assert.DoesNotContain("USB device", station.Log);
            }
        }

        [Fact]
        public void AutoCloseAfterTheRunWithItsLogWritten()
        {
            using (Station station = new Station("common.AutoAppExit=1", module: "Fail.GpioTest2=F03"))
            {
                station.ClickStart();
                station.Result();
                Thread.Sleep(500);
                // With only AutoAppExit set, a failed run leaves the window open.
                Assert.False(Ui.Do(() => station.Form.IsDisposed));
            }
            using (Station station = new Station("common.FailAutoAppExit=1", module: "Fail.GpioTest2=F03"))
            {
                station.ClickStart();
                Ui.WaitFor(() => Ui.Do(() => station.Form.IsDisposed));
                // FailAutoAppExit closes the window after a failed run, and the log already holds
                // the item result when it does.
                Assert.Contains("GpioTest2: FAIL", File.ReadAllText(Station.Dir + "testLog.txt"));
            }
        }

        [Fact]
        public void PluggingOutAndInReconnects()
        {
            using (Station station = new Station())
            {
                Ui.WaitFor(() => station.Log.Contains("USB device connected"));
                station.ClickStart();
                station.Result();
                Station.Set(Station.Dir + "Module.ini", "Device.Connected=0");
                // Writing Connected=0 to the watched module file drops the connection flag and
                // clears the firmware label. Writing 1 back makes it connect again.
                Ui.WaitFor(() => !station.Field<bool>("m_bConnecting"));
                Ui.WaitFor(() => station.Text("fwInfo") == "");
                Station.Set(Station.Dir + "Module.ini", "Device.Connected=1");
                Ui.WaitFor(() => station.Field<bool>("m_bConnecting"));
                Assert.Contains("USB device connected", station.Log);
            }
        }
    }
}
