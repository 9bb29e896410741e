using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using X12GraphBatch;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace X13GraphBatch.Tests
{
    /// <summary>
    /// Starts the main window as the program does and reaches its handlers; answers the modal
    /// windows an action shows, so that no test waits for a click.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Instance;

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Members).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "x13gb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// The tests' settings folder: their App.config leaves SettingsDirectory empty, as the
        /// program's does, so the settings live beside X13GraphBatch.exe in the output folder.
        /// </summary>
        public static readonly string Settings = Path.GetDirectoryName(typeof(frmTabbedOptions).Assembly.Location);

        /// <summary>Opens the main window, its stored programs and settings removed first unless kept.</summary>
        public static frmTabbedOptions Start(bool keepSettings = false)
        {
            if (!keepSettings)
            {
                foreach (string file in Directory.GetFiles(Settings, "*.sas"))
                {
                    File.Delete(file);
                }
                File.Delete(Path.Combine(Settings, "x13gbConfig.xml"));
            }
            var form = new frmTabbedOptions();
            form.Show();
            Xunit.Assert.Equal(Settings, Get<string>(form, "sSettingsDirectory"));
            return form;
        }

        /// <summary>
        /// Runs the action; each modal window it shows is handed to answer, which must close it
        /// (a message box by setting DialogResult). Returns the texts of the message boxes shown.
        /// </summary>
        public static string Answer(Action action, Action<Form> answer)
        {
            string messages = "";
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The newest modal window is answered; the timer waits while an answer runs.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Form f = Application.OpenForms[i];
                    if (f.Modal && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            messages += Get<string>(f, "msgbox_text") + "\n";
                        }
                        timer.Stop();
                        answer(f);
                        timer.Start();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>Runs the action, answering every message box it shows with the reply.</summary>
        public static string Reply(DialogResult reply, Action action)
        {
            return Answer(action, f => f.DialogResult = reply);
        }
    }
}
