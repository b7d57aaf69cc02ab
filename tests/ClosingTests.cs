using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace QuatedorFpTest.Tests
{
    /// <summary>
    /// Closing the window during a run ends the process (FormClosing exits unless the aborted test
    /// thread is left in the Aborted state), so the program runs as the README starts it, in a
    /// process of its own, and is closed as a window manager closes it: WM_DELETE_WINDOW.
    /// </summary>
    public class ClosingTests
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct XClientMessageEvent
        {
            public int type;
            public IntPtr serial;
            public int send_event;
            public IntPtr display;
            public IntPtr window;
            public IntPtr message_type;
            public int format;
            public IntPtr l0, l1, l2, l3, l4;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct XKeyEvent
        {
            public int type;
            public IntPtr serial;
            public int send_event;
            public IntPtr display, window, root, subwindow, time;
            public int x, y, x_root, y_root;
            public uint state, keycode;
            public int same_screen;
        }

        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport("libX11.so.6")] private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
        [DllImport("libX11.so.6")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref XClientMessageEvent e);
        [DllImport("libX11.so.6")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref XKeyEvent e);
        [DllImport("libX11.so.6")] private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
        [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr display);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);

        /// <summary>Counts the top-level windows titled QuatedorFpTest and sends them WM_DELETE_WINDOW or a Space press if asked.</summary>
        private static int Windows(bool close, bool space = false)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero), root, parent, children;
            int count, found = 0;
            XQueryTree(display, XDefaultRootWindow(display), out root, out parent, out children, out count);
            for (int i = 0; i < count; i++)
            {
                IntPtr window = Marshal.ReadIntPtr(children, i * IntPtr.Size), name;
                if (XFetchName(display, window, out name) == 0 || !Marshal.PtrToStringAnsi(name).StartsWith("QuatedorFpTest"))
                {
                    continue;
                }
                found++;
                if (close)
                {
                    XClientMessageEvent e = new XClientMessageEvent { type = 33, window = window, format = 32 };
                    e.message_type = XInternAtom(display, "WM_PROTOCOLS", false);
                    e.l0 = XInternAtom(display, "WM_DELETE_WINDOW", false);
                    XSendEvent(display, window, false, IntPtr.Zero, ref e);
                }
                for (int type = 2; space && type <= 3; type++)
                {
                    XKeyEvent e = new XKeyEvent { type = type, window = window, same_screen = 1 };
                    e.keycode = XKeysymToKeycode(display, (IntPtr)0x20);
                    XSendEvent(display, window, false, IntPtr.Zero, ref e);
                }
            }
            XFlush(display);
            XCloseDisplay(display);
            return found;
        }

        [Fact]
        public void ClosingMidRunRecordsTheResultAndEndsTheProgram()
        {
            // auto mode starts the run itself; in manual mode Space starts it, and a second Space
            // during the run leaves that run the one that closing aborts
            foreach (int presses in new[] { 0, 2 })
            {
                CloseMidRun(presses);
            }
        }

        private static void CloseMidRun(int presses)
        {
            new Station("TestOption.TestMode=" + (presses == 0 ? 1 : 0), module: "Press.WaitMs=8000", open: false);
            using (Process program = Process.Start(new ProcessStartInfo("mono", "QuatedorFpTest.exe") { WorkingDirectory = Station.Dir, UseShellExecute = false }))
            {
                Ui.WaitFor(() => Windows(false) > 0);
                for (int i = 0; i < presses; i++)
                {
                    Thread.Sleep(1000);
                    Windows(false, true);
                }
                Thread.Sleep(2000);
                Assert.Equal(1, Windows(true));
                Assert.True(program.WaitForExit(15000));
                Assert.Equal("", File.ReadAllLines(Station.Dir + "FinalTestResult.txt")[1]);
                Assert.False(File.Exists(Station.Dir + "testLog.txt"));
            }
        }
    }
}
