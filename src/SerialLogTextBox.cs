/*
 * Shows serial text in a read-only rich text box and, while parseJobList is set, copies job
 * entries to a second box. AddText collects characters in logstring and calls parseandshow at each
 * line break and at input end. parseandshow appends the pending text and, at a line end, passes
 * the whole line to parse, which matches "Job N:" and "Jobs found: N" lines.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Timers;
using System.Text.RegularExpressions;


namespace scron_manager
{
    public class SerialLogTextBox : RichTextBox
    {
        string logstring;
        /// <summary>
        /// Holds the current line across AddText calls until a line break ends it, so the regexes
        /// see the whole line even if it arrived in pieces.
        /// </summary>
        string string2parse;
        bool newline;
        /// <summary>
        /// True when the previous character was CR or LF, so a CRLF pair ends only one line.
        /// </summary>
        bool crlf;

        /// <summary>
        /// Callers set this to start job capture; parse clears it when the "Jobs found" line
        /// arrives.
        /// </summary>
        public bool parseJobList;

        RichTextBox _joblistWindow;

        void parse()
        {
            if (parseJobList)
            {

                Regex jobregex = new Regex("Job\\s+\\d+\\:\\s+(.*)", RegexOptions.IgnoreCase);
                Match match = jobregex.Match(string2parse);

                if (match.Success)
                {
                    Group g = match.Groups[1];
                    // Invoke runs the append on the job box's UI thread when this is called from
                    // another thread.
                    if (joblistWindow.InvokeRequired)
                    {
                        joblistWindow.Invoke(new Action<string>(joblistWindow.AppendText), new object[] { g.Value + "\n" });
                    }
                    else
                    {
                        joblistWindow.AppendText(g.Value + "\n");
                    }
                }

                // terminate parsing
                Regex stopregex = new Regex("Jobs\\s+found:\\s+\\d+", RegexOptions.IgnoreCase);
                match = stopregex.Match(string2parse);

                if (match.Success)
                {
                    parseJobList = false;
                }
            }
        }


        void parseandshow()
        {
            this.ReadOnly = false;
            string2parse += logstring;

            if (newline)
            {
                // do parsing here
                parse();
                logstring += '\n';
                string2parse = "";
                newline = false;
                this.ScrollToCaret();
            }
            this.AppendText(logstring);
            logstring = "";
            this.ReadOnly = true;
        }

        public void AddText(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                // For "Job 3: x\r\n", newline is set at '\r' only, and the '\n' then flushes an
                // empty logstring.
                newline = !crlf && (text[i]=='\r' || text[i]=='\n');

                if ((text[i] != '\r') && (text[i] != '\n'))
                {
                    logstring += text[i].ToString();
                    crlf = false;
                }
                else
                {
                    crlf = true;
                    parseandshow();
                }
            }
            // Flushes a trailing partial line without a newline, while its text stays in
            // string2parse for the next call.
            parseandshow();
        }


        public SerialLogTextBox() : base()
        {
            logstring = "";
            string2parse = "";
            newline = false;
            crlf = false;
            parseJobList = false;
            _joblistWindow = null;
        }

        public RichTextBox joblistWindow
        {
            get { return _joblistWindow; }
            set { _joblistWindow = value; }
        }
    }
}
