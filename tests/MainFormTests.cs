/*
 * Tests of the main window that need no device: template jobs, the file menu's Open, Save, Save As
 * and New, Exit, Help and About. Each test gets its own form and a fresh temporary directory with
 * a GUID name, and Dispose removes both. File dialogs are answered by typing a path through
 * Ui.FileName, and error cases close the message box and check its window type.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace scron_manager.Tests
{
    public class MainFormTests : IDisposable
    {
        readonly mainForm form = Ui.Show();
        /// <summary>
        /// Deleted recursively in Dispose together with everything the test wrote into it.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        RichTextBox JobList { get { return Ui.Find<RichTextBox>(form, "joblistRichTextBox"); } }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void TemplateJobIsAppendedAsALine()
        {
            ComboBox jobs = Ui.Find<ComboBox>(form, "jobComboBox");
            jobs.SelectedIndex = 0;
            Ui.Find<Button>(form, "addJobButton").PerformClick();
            jobs.Text = "1 2 * * * OFF ALL";
            Ui.Find<Button>(form, "addJobButton").PerformClick();
            // The chosen template and the typed text are each appended as a line ending in a
            // newline, in order.
            Assert.Equal(jobs.Items[0] + "\n1 2 * * * OFF ALL\n", JobList.Text);
        }

        [Fact]
        public void OpenLoadsTheLinesAndNamesTheFile()
        {
            string file = Path.Combine(dir, "jobs.txt");
            // The file mixes CRLF and LF endings; both must load as plain newlines, with the
            // Cyrillic comment kept.
            File.WriteAllText(file, "* * * * * ON 0 #раз\r\n0 22 * * 1-5 OFF ALL\n");
            Ui.Answer(() => Ui.Click(form, "openCtrlOToolStripMenuItem"), Ui.FileName(file));
            Assert.Equal("* * * * * ON 0 #раз\n0 22 * * 1-5 OFF ALL\n", JobList.Text);
            // After a successful open, the caption is the full path followed by " - Scron
            // manager".
            Assert.Equal(file + " - Scron manager", form.Text);

            Ui.Find<ComboBox>(form, "jobComboBox").Text = "1 2 * * * OFF ALL";
            Ui.Find<Button>(form, "addJobButton").PerformClick();
            // A job added after opening goes after the last loaded line.
            Assert.EndsWith("\n0 22 * * 1-5 OFF ALL\n1 2 * * * OFF ALL\n", JobList.Text);
        }

        [Fact]
        public void OpenShowsAnErrorWhenTheFileCannotBeRead()
        {
            // Reading this process's memory from offset 0 fails with an I/O error.
            Form[] dialogs = Ui.Answer(() => Ui.Click(form, "openCtrlOToolStripMenuItem"),
                                       Ui.FileName("/proc/self/mem"), d => d.Close());
            // Last is used because Answer also returns the file dialog, which comes first; the
            // message box follows it.
            Assert.Equal("MessageBoxForm", dialogs.Last().GetType().Name);
            // The caption keeps its startup text, so a failed open does not name the file.
            Assert.Equal("Scron-mini manager", form.Text);
        }

        [Fact]
        public void SaveAsWritesTheListAndSaveReusesTheName()
        {
            string file = Path.Combine(dir, "saved.txt");
            JobList.Text = "* * * * * ON 0 #каждую минуту";
            Ui.Answer(() => Ui.Click(form, "saveAsToolStripMenuItem"), Ui.FileName(file));
            // The list is written exactly as typed, with no newline added.
            Assert.Equal("* * * * * ON 0 #каждую минуту", File.ReadAllText(file));
            Assert.Equal(file + " - Scron manager", form.Text);

            JobList.Text = "0 0 * * 3 STROBE 0";
            // With a name already known, Save opens no dialog at all, so Answer returns no
            // dialogs.
            Assert.Empty(Ui.Answer(() => Ui.Click(form, "saveCtrlSToolStripMenuItem"), d => d.Close()));
            Assert.Equal("0 0 * * 3 STROBE 0", File.ReadAllText(file));
        }

        [Fact]
        public void SaveShowsAnErrorWhenTheFileCannotBeWritten()
        {
            string file = Path.Combine(dir, "gone", "jobs.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            Ui.Answer(() => Ui.Click(form, "saveAsToolStripMenuItem"), Ui.FileName(file));
            // Removing the folder after Save As makes the next Save to the remembered path fail.
            Directory.Delete(Path.GetDirectoryName(file), true);
            Form[] dialogs = Ui.Answer(() => Ui.Click(form, "saveCtrlSToolStripMenuItem"), d => d.Close());
            // Only the error box appears, without a file dialog, because the name is remembered.
            Assert.Equal("MessageBoxForm", dialogs.Single().GetType().Name);
        }

        [Fact]
        public void NewEmptiesTheListAndForgetsTheFile()
        {
            string file = Path.Combine(dir, "old.txt");
            File.WriteAllText(file, "old");
            Ui.Answer(() => Ui.Click(form, "openCtrlOToolStripMenuItem"), Ui.FileName(file));
            Ui.Click(form, "newToolStripMenuItem");
            Assert.Equal("", JobList.Text);

            JobList.Text = "new";
            Assert.Single(Ui.Answer(() => Ui.Click(form, "saveCtrlSToolStripMenuItem"), d => d.Close()));
            // After New, Save asks for a name again; closing that single dialog cancels it, and
            // the old file keeps its contents.
            Assert.Equal("old", File.ReadAllText(file));
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Ui.Click(form, "exitToolStripMenuItem");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void HelpHandsTheAddressToTheViewer()
        {
            string viewer = Path.Combine(dir, "viewer");
            // The script writes its first argument, plus echo's newline, to a file beside itself.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"$0.out\"\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            // The help item is expected to run the program named by this variable with the help
            // address as its argument.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            Ui.Click(form, "viewHelpToolStripMenuItem");
            // Waits for non-empty output, because the viewer runs as a separate process and may
            // not have finished writing.
            Assert.True(Ui.WaitFor(() => File.Exists(viewer + ".out") && File.ReadAllText(viewer + ".out") != ""));
            Assert.Equal("http://help.example/scron/mini/manager/\n", File.ReadAllText(viewer + ".out"));
        }

        [Fact]
        public void AboutOpensAndOkClosesIt()
        {
            Ui.Click(form, "aboutToolStripMenuItem");
            // Found by form name; the caption includes the assembly title from AboutBox1.
            Form about = Application.OpenForms["AboutBox1"];
            Assert.Contains("scron_manager", about.Text);
            Ui.Find<Button>(about, "okButton").PerformClick();
            // Close on a form shown without ShowDialog disposes it.
            Assert.True(about.IsDisposed);
        }
    }
}
