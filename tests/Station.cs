using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrareRen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuatedorFpTest.Tests
{
    /// <summary>One UI thread for every form of the test run, as the program has one.</summary>
    static class Ui
    {
        private static Control marshal;

        static Ui()
        {
            Environment.CurrentDirectory = FpSensorTest.CurrentPath;
            ManualResetEvent ready = new ManualResetEvent(false);
            Control control = null;
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = control;
        }

        public static T Do<T>(Func<T> func) { return (T)marshal.Invoke(func); }
        public static void Do(Action action) { marshal.Invoke(action); }
        public static void Post(Action action) { marshal.BeginInvoke(action); }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(100);
            }
        }

        /// <summary>The open form of type T, once the program shows it.</summary>
        public static T OpenForm<T>() where T : Form
        {
            T form = null;
            WaitFor(() => (form = Do(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible))) != null);
            return form;
        }
    }

    /// <summary>
    /// The test station as Program starts it: AppConfig.ini and the simulated module written
    /// first, then the main window opened on the UI thread.
    /// </summary>
    class Station : IDisposable
    {
        public static readonly string Dir = FpSensorTest.CurrentPath;
        public const string Items = "GetFirmwareInfo=1\nGpioTest2=1\nCurrentTest=0\nSensorFDTtest=1\n";
        public maintestform Form;

        public Station(string settings = "", string items = Items, string module = "", bool open = true)
        {
            Ui.Do(() => { });
            File.WriteAllText(Dir + "AppConfig.ini", "[TestOption]\nModuleFactory=\nToolType=0\nTestMode=0\nSensorType=FS01\n" +
                "[DTestItemName]\n" + items + "[common]\nAutoAppExit=0\nFailAutoAppExit=0\nAutoTestCnt=0\nAutoTestFailStop=1\n");
            File.WriteAllText(Dir + "Module.ini", "[Device]\nConnected=1\nChipId=CHIP0001\nFwVersion=V9.9\n[Press]\nComes=1\nWaitMs=300\n");
            Set(Dir + "AppConfig.ini", settings);
            Set(Dir + "Module.ini", module);
            // the module watcher sees the new file before a window registers for its changes
            Thread.Sleep(400);
            foreach (string file in new[] { "FinalTestResult.txt", "testLog.txt" })
            {
                File.Delete(Dir + file);
            }
            maintestform.m_testDictionary.Clear();
            if (open)
            {
                Form = Ui.Do(() => { maintestform form = new maintestform(); form.Show(); return form; });
            }
        }

        /// <summary>Opens the main window without waiting, for a dialog that its start shows.</summary>
        public void OpenLater()
        {
            Ui.Post(() => { maintestform form = new maintestform(); form.Show(); Form = form; });
        }

        /// <summary>Scans a code into the scan box and starts a run; returns the verdict line.</summary>
        public string Run(string code)
        {
            File.Delete(Dir + "testLog.txt");
            Ui.Do(() => { Ui.Field<TextBox>(Form, "textBox_ScanCode").Text = code; });
            ClickStart();
            return Result();
        }

        /// <summary>Writes "Section.Key=value" lines into an INI file.</summary>
        public static void Set(string file, string settings)
        {
            foreach (string line in settings.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split(new[] { '.', '=' }, 3);
                GlobalFunc.WriteConfigString_(file, parts[0], parts[1], parts[2]);
            }
        }

        public T Field<T>(string name) { return Ui.Do(() => Ui.Field<T>(Form, name)); }
        public string Log { get { return Ui.Do(() => Ui.Field<RichTextBox>(Form, "showinfo").Text); } }
        public string Text(string label) { return Ui.Do(() => Ui.Field<Control>(Form, label).Text); }
        public CircleProgramcontrol.CircleProgram Ring { get { return Field<CircleProgramcontrol.CircleProgram>("circleProgramBar"); } }

        public void Key(Keys keys)
        {
            Ui.Post(() => { Message msg = new Message(); Ui.Call(Form, "ProcessCmdKey", msg, keys); });
        }

        public void ClickStart()
        {
            Ui.Do(() => Ui.Call(Ui.Field<Control>(Form, "testbtn"), "OnClick", EventArgs.Empty));
        }

        /// <summary>Waits for the run to end and its log to be written; returns the verdict line.</summary>
        public string Result()
        {
            Ui.WaitFor(() => File.Exists(Dir + "testLog.txt"));
            return File.ReadAllLines(Dir + "FinalTestResult.txt")[1];
        }

        public void Dispose()
        {
            if (Form != null)
            {
                Ui.Do(() => { if (!Form.IsDisposed) Form.Close(); });
            }
        }
    }
}
