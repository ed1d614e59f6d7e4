/*
 * Unit tests of SerialLogTextBox.AddText on its own. Each test gets a fresh log and job box, with
 * job-list parsing switched on in the constructor.
 */
using System.Windows.Forms;
using Xunit;

namespace scron_manager.Tests
{
    public class SerialLogTextBoxTests
    {
        readonly RichTextBox jobs = new RichTextBox();
        readonly SerialLogTextBox log = new SerialLogTextBox();

        public SerialLogTextBoxTests()
        {
            log.joblistWindow = jobs;
            log.parseJobList = true;
        }

        [Fact]
        public void JobLineSplitAcrossCallsIsParsedWhole()
        {
            log.AddText("Job 1: 30 * * * * ON 1 #ка");
            // A job line counts only when a CR or LF ends it, so the parts from several calls join
            // into one whole Cyrillic comment.
            log.AddText("ждый час\r");
            log.AddText("\nJob 2:");
            Assert.Equal("30 * * * * ON 1 #каждый час\n", jobs.Text);
            Assert.Equal("Job 1: 30 * * * * ON 1 #каждый час\nJob 2:", log.Text);
        }

        [Fact]
        public void JobsFoundEndsTheParse()
        {
            log.AddText("Job 1: a\r\nJobs found: 1\r\nJob 2: b\r\n");
            // The line after Jobs found is not added, and parsing switches off.
            Assert.Equal("a\n", jobs.Text);
            Assert.False(log.parseJobList);
        }

        [Fact]
        public void AnyRunOfCrAndLfEndsOneLine()
        {
            log.parseJobList = false;
            log.AddText("OK\r\n\r\nERROR\rTIME\n\n");
            // Each run of CR and LF becomes one newline; with parsing off, the job box stays
            // empty.
            Assert.Equal("OK\nERROR\nTIME\n", log.Text);
            Assert.Equal("", jobs.Text);
        }
    }
}
