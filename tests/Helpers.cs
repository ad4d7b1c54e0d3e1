using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

// Form1 keeps static state and the links live in one folder: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LANTALIO.Tests
{
    /// <summary>
    /// A COMn link in the working folder, where CComPort opens "COMn": to a fresh transmitter
    /// stand-in with its own sensor file, or, for a null sensor, to a line where nothing answers or
    /// to the socat peer given ({0} is the link's path).
    /// </summary>
    sealed class Link : IDisposable
    {
        readonly Process _socat;
        readonly string _path;
        readonly List<string> _log = new List<string>();
        public readonly string SensorFile;

        public Link(string name, string sensor = "25.0 50.0", string peer = "-u PTY,link={0},raw,echo=0 OPEN:/dev/null")
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            _path = Path.GetFullPath(name);
            File.Delete(_path);
            string args = string.Format(peer, _path);
            if (sensor != null)
            {
                SensorFile = _path + ".txt";
                File.WriteAllText(SensorFile, sensor);
                args = "PTY,link=" + _path + ",raw,echo=0 \"EXEC:mono " + Path.GetFullPath("Transmitter.exe") + " " + SensorFile + "\"";
            }
            _socat = Process.Start(new ProcessStartInfo("socat", args) { UseShellExecute = false, RedirectStandardError = true });
            _socat.ErrorDataReceived += (s, e) => { lock (_log) if (e.Data != null) _log.Add(e.Data); };
            _socat.BeginErrorReadLine();
            for (int i = 0; i < 100 && !File.Exists(_path); i++) Thread.Sleep(50);
        }

        /// <summary>
        /// What the stand-in has printed on stderr.
        /// </summary>
        public string Log
        {
            get
            {
                Thread.Sleep(200);
                lock (_log) return string.Join("\n", _log);
            }
        }

        public void Dispose()
        {
            try { _socat.Kill(); } catch (InvalidOperationException) { }
            _socat.WaitForExit();
            File.Delete(_path);
        }
    }

    /// <summary>
    /// The main window as the program starts it, with no CommParam.xml; closing it closes the port.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        public readonly Form1 Form;

        public MainWindow()
        {
            File.Delete("CommParam.xml");
            Form = new Form1();
            Form.Show();
        }

        /// <summary>
        /// Clicks a tab and returns the view it hosts.
        /// </summary>
        public T Open<T>(string tab, string view)
        {
            Ui.Click(Form, tab);
            return View<T>(view);
        }

        /// <summary>
        /// The view Form1 holds in one of its static fields.
        /// </summary>
        public T View<T>(string view)
        {
            return (T)typeof(Form1).GetField(view, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        public CComm_Modbus Modbus
        {
            get { return Ui.Get<CComm_Modbus>(Form, "_com_modbus"); }
        }

        public void Dispose()
        {
            Form.Close();
        }
    }

    static class Ui
    {
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static string Text(object target, string control)
        {
            return Get<Control>(target, control).Text;
        }

        public static void SetText(object target, string control, string text)
        {
            Get<Control>(target, control).Text = text;
        }

        /// <summary>
        /// Runs a private handler: a label-button's MouseDown or a timer's Tick.
        /// </summary>
        public static void Click(object target, string handler)
        {
            MethodInfo method = target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            object e = method.GetParameters()[1].ParameterType == typeof(MouseEventArgs)
                ? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) : EventArgs.Empty;
            method.Invoke(target, new object[] { target, e });
        }

        /// <summary>
        /// Runs the action and closes the message box it shows; returns the box's caption, or null.
        /// </summary>
        public static string ClosingMessageBox(Action action)
        {
            string caption = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType().Name.Contains("MessageBox"))
                        {
                            caption = form.Text;
                            form.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return caption;
        }

        public static CommParam Saved()
        {
            using (var stream = File.OpenRead("CommParam.xml"))
            {
                return (CommParam)new XmlSerializer(typeof(CommParam)).Deserialize(stream);
            }
        }
    }
}
