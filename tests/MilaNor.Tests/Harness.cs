using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MilaNor.Tests
{
    /// <summary>
    /// The drive stand-in (stubs/drive) joined by socat to a pseudo-terminal of its own, for one test.
    /// </summary>
    sealed class Drive : IDisposable
    {
        public static readonly string Top = FindTop();
        public readonly string Port = Path.Combine(Path.GetTempPath(), "milanor-drive-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        private readonly Process line;

        /// <param name="registerFiles">register files read after stubs/drive/registers.txt, and
        /// the stand-in's option --baud=N</param>
        public Drive(params string[] registerFiles)
        {
            string files = string.Join(" ", new[] { Path.Combine(Top, "stubs/drive/registers.txt") }.Concat(registerFiles));
            line = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Port + " EXEC:\"python3 " + Path.Combine(Top, "stubs/drive/drive.py") + " " + files + "\"") { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(Port); i++)
                Thread.Sleep(50);
            Assert.True(File.Exists(Port), "the stand-in's line did not come up");
            // The line is up before python has started the stand-in behind it.
            Thread.Sleep(500);
        }

        /// <summary>Writes a register file for this test and returns its path.</summary>
        public static string Registers(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        public void Dispose()
        {
            if (!line.HasExited)
                line.Kill();
            line.WaitForExit();
            File.Delete(Port);
        }

        private static string FindTop()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "stubs/drive/drive.py")))
                folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            return folder;
        }
    }

    /// <summary>
    /// Runs code that shows modal forms (message boxes, file dialogs, dialogs of the program) and
    /// answers them from a WinForms timer, which ticks inside their modal loops.
    /// </summary>
    static class Dialogs
    {
        /// <returns>each modal form seen: its type name, caption and message</returns>
        public static List<string> Run(Action action, params string[] fileNames)
        {
            var seen = new List<string>();
            var files = new Queue<string>(fileNames);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    object owner = Field(form, "owner") as CommonDialog;
                    string message = Field(form, "msgbox_text") as string;
                    seen.Add((owner ?? form).GetType().Name + ": " + form.Text + ": " + message);
                    if (owner is FileDialog && files.Count > 0)
                    {
                        ((ComboBox)Field(owner, "fileNameComboBox")).Text = files.Dequeue();
                        ((Button)Field(owner, "openSaveButton")).PerformClick();
                    }
                    else
                        form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Run, while one of the program's timers polls the drive; a flood of ticks, if there is
        /// one, is ended after 3 s by stopping that timer.
        /// </summary>
        public static List<string> RunPolling(System.Windows.Forms.Timer polling, Action action)
        {
            using (var brake = new System.Windows.Forms.Timer { Interval = 3000 })
            {
                brake.Tick += (sender, e) => polling.Enabled = false;
                brake.Start();
                return Run(action);
            }
        }

        private static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                    return field.GetValue(target);
            }
            return null;
        }
    }

    /// <summary>Reaches the program's private controls and handlers, as the form's events do.</summary>
    static class App
    {
        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Calls a handler; with no arguments it gets (null, EventArgs.Empty).</summary>
        public static object Call(object target, string name, params object[] arguments)
        {
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return method.Invoke(target, arguments.Length == 0 ? new object[] { null, EventArgs.Empty } : arguments);
        }

        public static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>Connect and OK in the Communication dialog, as a user does after picking the port.</summary>
        public static Communication Connect(Form1 form, Drive drive)
        {
            Properties.Settings.Default.Port = drive.Port;
            var communication = new Communication(form);
            communication.Show();
            List<string> seen = Dialogs.Run(() => Call(communication, "buttonConnect_Click"));
            Assert.Contains("Connection with servo driver has been established successfully.", string.Join("\n", seen));
            Dialogs.Run(() => Call(communication, "buttonOK_Click"));
            // The tests call timerStatus_Tick themselves.
            form.timerStatus.Enabled = false;
            return communication;
        }

        /// <summary>One register as the program reads it from the drive.</summary>
        public static int Register(Form1 form, int address)
        {
            byte[] reply = form.ReadFromDriver(form.station, 0x03, (byte)(address >> 8), (byte)address, 0, 1);
            return form.CombineBytesToInt(reply[3], reply[4]);
        }

        public static DataGridViewRow Row(DataGridView table, string code)
        {
            return table.Rows.Cast<DataGridViewRow>().First(row => row.Cells[0].Value.ToString() == code);
        }
    }
}
