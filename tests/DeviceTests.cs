/*
 * End-to-end tests that start a Python device stub on a fixed link path, show a fresh main window
 * and drive its buttons and command box through Ui, then wait on the serial log. xUnit builds a
 * new instance for each test, so the field initializers start the stub and show the form before
 * every test, and Dispose undoes both. Open must come before any Send, because the send button
 * stays disabled until the port is open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace scron_manager.Tests
{
    // The device's jobs through the window, against stubs/scron_device.py on a link of the tests'
    // own; needs LD_PRELOAD of stubs/ptyioctl.so, as the README's test command sets it.
    public class DeviceTests : IDisposable
    {
        const string Link = "/dev/ttyUSBscrontest";
        /// <summary>
        /// Field initializers run in textual order, so the stub has created the link before the
        /// form is shown, and the first test finds the link in the form's port list.
        /// </summary>
        readonly Process device = StartDevice();
        readonly mainForm form = Ui.Show();

        static Process StartDevice()
        {
            Process device = Process.Start(new ProcessStartInfo("python3", Path.Combine(Ui.Root(), "stubs", "scron_device.py") + " " + Link) { UseShellExecute = false });
            // WaitFor polls for up to five seconds, so the test fails if the stub has not created
            // the link by then.
            Assert.True(Ui.WaitFor(() => File.Exists(Link)));
            return device;
        }

        void StopDevice()
        {
            // APortThatCannotBeOpenedShowsAnError stops the stub during the test, so Dispose may
            // find it already gone.
            if (device.HasExited) return;
            Process.Start("kill", device.Id.ToString()).WaitForExit();
            // Waits for the stub itself to exit, not only for the kill command, so the next test's
            // stub starts only after this one has ended.
            device.WaitForExit();
        }

        public void Dispose()
        {
            // Clearing the selection closes the port, as the first test shows, before the form is
            // disposed and the stub is stopped.
            Ui.Find<ComboBox>(form, "serialportList").SelectedIndex = -1;
            form.Dispose();
            StopDevice();
        }

        string Log { get { return Ui.Find<RichTextBox>(form, "serialOutput").Text; } }
        RichTextBox JobList { get { return Ui.Find<RichTextBox>(form, "joblistRichTextBox"); } }

        void Press(string button)
        {
            Ui.Find<Button>(form, button).PerformClick();
        }

        void Open()
        {
            Ui.Find<ComboBox>(form, "serialportList").SelectedItem = Link;
            Press("openSerialPortButton");
            // Returns only once LIST shows in the log, so whatever the form exchanges on opening
            // has arrived before the test sends anything.
            WaitForLog("LIST");
        }

        void Send(string command)
        {
            Ui.Find<ComboBox>(form, "commandComboBox").Text = command;
            // Does not wait; callers check the outcome with WaitForLog.
            Press("sendButton");
        }

        void WaitForLog(string text)
        {
            // On timeout the whole log becomes the failure message.
            Assert.True(Ui.WaitFor(() => Log.Contains(text)), Log);
        }

        [Fact]
        public void OpeningThePortEnablesTheDeviceAndAnotherPortClosesIt()
        {
            ComboBox ports = Ui.Find<ComboBox>(form, "serialportList");
            Assert.Contains(Link, ports.Items.Cast<string>());
            Open();
            Assert.True(Ui.Find<Button>(form, "sendButton").Enabled);
            Assert.False(Ui.Find<Button>(form, "openSerialPortButton").Enabled);

            // Deselecting the port (index -1) must disable sending and enable opening again.
            ports.SelectedIndex = -1;
            Assert.False(Ui.Find<Button>(form, "sendButton").Enabled);
            Assert.True(Ui.Find<Button>(form, "openSerialPortButton").Enabled);
        }

        [Fact]
        public void APortThatCannotBeOpenedShowsAnError()
        {
            Ui.Find<ComboBox>(form, "serialportList").SelectedItem = Link;
            // The device is stopped after the port is selected, so the link is gone when Open is
            // pressed and opening fails.
            StopDevice();
            Form[] dialogs = Ui.Answer(() => Press("openSerialPortButton"), d => d.Close());
            // MessageBoxForm is the window class that Mono uses for a message box, and exactly one
            // such dialog must appear.
            Assert.Equal("MessageBoxForm", dialogs.Single().GetType().Name);
            Assert.False(Ui.Find<Button>(form, "sendButton").Enabled);
        }

        [Fact]
        public void CommandsGoWithTheButtonAndWithEnter()
        {
            Open();
            Send("DEL 7");
            // The stub's error for a missing job shows that the command reached it.
            WaitForLog("ERROR: no job 7");
            ComboBox command = Ui.Find<ComboBox>(form, "commandComboBox");
            command.Text = "PING";
            // Enter as the combo box reports it: a KeyPress of '\r'.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(command, new object[] { new KeyPressEventArgs('\r') });
            // The stub's reply to the unknown PING shows that pressing Enter sent the text without
            // the button.
            WaitForLog("ERROR: unknown command PING");
        }

        [Fact]
        public void ReadFillsTheJobListFromList()
        {
            Open();
            Send("ADD 30 * * * * ON 1 T=300 #каждый час");
            Send("ADD 0 22 * * 1-5 OFF ALL");
            // Read must replace this text, so the list is cleared before it is filled.
            JobList.Text = "stale";
            Press("loadJobListButton");
            WaitForLog("Jobs found: 2");
            // Lines lose their Job prefix, keep their Cyrillic comments and end with a plain
            // newline.
            Assert.Equal("30 * * * * ON 1 T=300 #каждый час\n0 22 * * 1-5 OFF ALL\n", JobList.Text);
        }

        [Fact]
        public void AddSendsEachLineOfTheList()
        {
            Open();
            Send("ADD 0 0 * * 3 STROBE 0");
            // The blank middle line adds no job, so the count is three: the job already on the
            // device plus two from the list, in that order.
            JobList.Text = "* * * * * ON 0 T=10 #каждую минуту\n\n5 4 * * 7 PWM0 SOFT 255\n";
            Press("addJobListButton");
            Press("loadJobListButton");
            WaitForLog("Jobs found: 3");
            Assert.Equal("0 0 * * 3 STROBE 0\n* * * * * ON 0 T=10 #каждую минуту\n5 4 * * 7 PWM0 SOFT 255\n", JobList.Text);
        }

        [Fact]
        public void WriteReplacesTheDevicesJobs()
        {
            Open();
            Send("ADD 0 0 * * 3 STROBE 0");
            // After Write, only this single line without a newline is on the device, so the
            // earlier STROBE job must be removed.
            JobList.Text = "59 23 31 12 * ON 0 T=60 #в 23:59";
            Press("replaceJobListButton");
            Press("loadJobListButton");
            WaitForLog("Jobs found: 1");
            Assert.Equal("59 23 31 12 * ON 0 T=60 #в 23:59\n", JobList.Text);
        }

        [Fact]
        public void DateAndTimeSetTheDeviceClockToThePcs()
        {
            Button button = Ui.Find<Button>(form, "setdatetimeButton");
            // The button text shows the PC's date in dd.MM.yyyy after the word Установить; the
            // test waits because the text may be set after the form shows.
            Assert.True(Ui.WaitFor(() => button.Text.StartsWith("Установить " + DateTime.Now.ToString("dd.MM.yyyy"))));
            Open();
            // Setting an old date first means the later check cannot pass on a clock that was
            // already right.
            Send("SET DATE 1.1.2000");
            Press("setdatetimeButton");
            Send("TIME");
            DateTime now = DateTime.Now;
            // The device prints day, month and year without leading zeros, starting a line and
            // followed by a space.
            WaitForLog("\n" + now.Day + "." + now.Month + "." + now.Year + " ");
            Assert.DoesNotContain("ERROR", Log);
        }

        [Fact]
        public void ClearLogEmptiesTheLog()
        {
            Open();
            Press("clearlogButton");
            // Checked at once, without waiting, so clearing takes effect on the click.
            Assert.Equal("", Log);
        }
    }
}
