using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace scron_manager.Tests
{
    // Drives mainForm as a user does: controls found by name, menus clicked, dialogs answered.
    static class Ui
    {
        public static mainForm Show()
        {
            mainForm form = new mainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string menuItem)
        {
            foreach (ToolStripMenuItem top in form.MainMenuStrip.Items)
            {
                if (top.DropDownItems.ContainsKey(menuItem))
                {
                    top.DropDownItems[menuItem].PerformClick();
                    return;
                }
            }
            throw new ArgumentException(menuItem);
        }

        // Runs show and answers the modal dialogs it opens, in turn; returns the dialogs answered.
        public static Form[] Answer(Action show, params Action<Form>[] answers)
        {
            List<Form> dialogs = new List<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !dialogs.Contains(f));
                    if (dialog == null || dialogs.Count == answers.Length) return;
                    dialogs.Add(dialog);
                    answers[dialogs.Count - 1](dialog);
                };
                timer.Start();
                show();
            }
            return dialogs.ToArray();
        }

        // Types a path into Mono's file dialog (its second combo box is the file name) and accepts.
        public static Action<Form> FileName(string path)
        {
            // The dialog opens in the desktop folder when the folder it last showed is gone, and
            // then refuses every name if that folder is missing, as on a machine with no desktop.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory, Environment.SpecialFolderOption.DoNotVerify));
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().ElementAt(1).Text = path;
                dialog.AcceptButton.PerformClick();
            };
        }

        public static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        public static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }
}
