using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NordaNix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NordaNix.Tests
{
    /// <summary>
    /// Runs the test tool as Program does (one UMainForm docked in a plain form, ExitCmd on closing)
    /// on its own UI thread with a message loop; tests drive it through Ui(...).
    /// </summary>
    public sealed class UiFixture : IDisposable
    {
        public Form Form;
        public UMainForm Main;
        readonly Thread thread;

        public static string ConfigPath
        {
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(UMainForm).Assembly.CodeBase).LocalPath), "TestYKConfig.xml"); }
        }

        public UiFixture()
        {
            File.Delete(ConfigPath);
            ManualResetEvent shown = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                Main = new UMainForm();
                Main.Dock = DockStyle.Fill;
                Form = new Form();
                Form.ClientSize = Main.Size;
                Form.Controls.Add(Main);
                Form.FormClosing += (s, e) => Main.ExitCmd();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne();
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Main.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks a button on the UI thread, with its tab page shown first as a user would.</summary>
        public void Click(string name)
        {
            Ui(() => Press(name));
        }

        /// <summary>Click, when already on the UI thread.</summary>
        public void Press(string name)
        {
            Button button = Find<Button>(name);
            for (Control c = button; c != null; c = c.Parent)
            {
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            button.PerformClick();
        }

        /// <summary>Raises a control's event through its protected On... method, as Windows Forms does.</summary>
        public static void Protected(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>Presses 初始化 once.</summary>
        public void Init()
        {
            Ui(() =>
            {
                Button init = Find<Button>("btnInit");
                if (init.Enabled)
                    init.PerformClick();
            });
        }

        /// <summary>Waits, while the UI thread runs, until the condition read on it holds.</summary>
        public bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            for (int waited = 0; waited < ms; waited += 50)
            {
                if (Ui(condition))
                    return true;
                Thread.Sleep(50);
            }
            return Ui(condition);
        }

        /// <summary>
        /// Runs the action on the UI thread and answers the message boxes or dialogs it opens in
        /// turn, as a user would; returns the answers left over.
        /// </summary>
        public Queue<DialogResult> Answer(Action action, params DialogResult[] results)
        {
            Queue<DialogResult> next = new Queue<DialogResult>(results);
            Ui(() =>
            {
                Form last = null;
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != last);
                        if (dialog != null && next.Count > 0)
                        {
                            last = dialog;
                            dialog.DialogResult = next.Dequeue();
                        }
                    };
                    timer.Start();
                    action();
                }
            });
            return next;
        }

        /// <summary>Starts the tool's screen again in this process, as the next start would load it.</summary>
        public UMainForm Restart()
        {
            return Ui(() =>
            {
                UMainForm next = new UMainForm();
                new Form().Controls.Add(next);
                return next;
            });
        }

        public void Dispose()
        {
            Ui(() => Form.Close());
            thread.Join();
        }
    }

    [CollectionDefinition("ui")]
    public class UiCollection : ICollectionFixture<UiFixture>
    {
    }
}
