/*
 * Edits a scron job list in joblistRichTextBox, keeps it in a text file, and talks to the
 * scheduler over a serial port through one CommunicationManager. mainForm_Load fills the port
 * list, sets 9600 baud, 8 data bits, no parity and 1 stop bit, and attaches serialOutput as the
 * display window. Opening a port enables the device controls and sends "?". Picking another port
 * closes it and disables them again. Reading sets serialOutput.parseJobList before sending LIST;
 * the designer links serialOutput.joblistWindow to joblistRichTextBox. Writing sends "DEL ALL",
 * then one "ADD" per line.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace scron_manager
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Path of the current job file; empty means none is chosen yet, which makes
        /// savecrontabfile ask for a file. Only setcrontabfile and newToolStripMenuItem_Click
        /// change it.
        /// </summary>
        private String crontabfilename = "";
        /// <summary>
        /// A single instance for the form's lifetime: line settings are set in mainForm_Load, and
        /// the port name is set just before each OpenPort.
        /// </summary>
        private CommunicationManager comm = new CommunicationManager();

        public mainForm()
        {
            // Creates every control and wires every handler, including serialOutput.joblistWindow,
            // before mainForm_Load runs.
            InitializeComponent();
        }

        // --- PRIVATE ---
        private void setcrontabfile(String filename)
        {
            // Call only once a file was read or written, so the stored name always points at an
            // existing file.
            crontabfilename = filename;
            // For a file C:\jobs.txt the title becomes "C:\jobs.txt - Scron manager".
            this.Text = crontabfilename + " - Scron manager";
        }
        // --- END OF PRIVATE ---

        // --- ░═║ ME╬▐ ---

        private void mainForm_Load(object sender, EventArgs e)
        {
            // ╟агЁєчър ёяшёър ё√Ґ√є яюЁ Є√ 
            comm.SetPortNameValues(serialportList);

            //Default baudrate for SCRON = 9600
            comm.Parity = "None";
            // Settings are passed as strings and set before any port is opened, since only
            // openSerialPortButton_Click calls OpenPort.
            comm.StopBits = "1";
            comm.DataBits = "8";
            comm.BaudRate = "9600";

            // ёюхфшэшҐ№ ъюььєэшърҐюЁ Є√ ё ═У
            comm.DisplayWindow = this.serialOutput;
        }

        // Help
        private void viewHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "http://help.example/scron/mini/manager/");
        }
        // --- END OF ░═║ ME╬▐ ---

        // --- h└╘└╩└/ ╧└╧╩└ ---

        private void openCtrlOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Stream myStream = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // FilterIndex is 1-based, so 2 preselects the txt filter.
            openFileDialog.Filter = "All files (*.*)|*.*|txt files (*.txt)|*.txt";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The box is cleared only after the stream opens, so a file that can't be
                    // opened leaves the current list as it was.
                    if ((myStream = openFileDialog.OpenFile()) != null)
                    {
                        joblistRichTextBox.Text = "";
                        using (StreamReader sr = new StreamReader(myStream))
                        {
                            String line;
                            // Every line ends with "\n", as the template and LIST lines do, so a
                            // job added after opening starts a line of its own.
                            while ((line = sr.ReadLine()) != null)
                            {
                                joblistRichTextBox.AppendText(line + "\n");
                            }
                        }
                        
                      // The name is adopted only after the whole file is read; a read error stops
                      // before this and keeps the old name.
                      setcrontabfile(openFileDialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }
        // --- END OF h└╘└╩└/ ╧└╧╩└ ---

        // --- ║┴╦└╩╬ ╟└─└╫ ---

        // ─юсртшҐ№ ъюьрэфє т ёяшёюъ ъюьрэф
        private void addJobButton_Click(object sender, EventArgs e)
        { 
            // Appends whatever is typed, even an empty string, which gives an empty line that
            // addJobs skips.
            joblistRichTextBox.AppendText(jobComboBox.Text + "\n");
        }

        // ╤юєваэшҐ№ ёяшёюъ ъюьрэф ў хЁч ёъЁшяҐр 
        private void savecrontabfile(Boolean saveas)
        {
            // With no file chosen yet, Save behaves like Save As.
            if (crontabfilename == "")
            {
                saveas=true;
            }
           
            if (saveas)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "All files (*.*)|*.*|txt files (*.txt)|*.txt";
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Overwrites the chosen file with the box text exactly as it stands.
                        using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName))
                        {
                            sw.Write(joblistRichTextBox.Text);
                            sw.Flush();
                            sw.Close();
                        }
                        // Reached only when the write succeeded; cancelling the dialog leaves the
                        // name unchanged.
                        setcrontabfile(saveFileDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: Could not save to file. Original error: " + ex.Message);
                    }
                }
            }
            else
            {
                try
                {
                    // Overwrites the file last opened or saved, with no dialog.
                    using (StreamWriter sw = new StreamWriter(crontabfilename))
                    {
                        sw.Write(joblistRichTextBox.Text);
                        sw.Flush();
                        sw.Close();
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not save to file. Original error: " + ex.Message);
                }
            }
        }

        // ╤¤тхЁэєҐ№ ъръ...
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.savecrontabfile(true);
        }

        // ╤¤тхЁэєҐ№
        private void saveCtrlSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.savecrontabfile(false);
        }

        // ╥хъєїшщ Їрщы - Єхч
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing the name makes the next Save open the dialog.
            crontabfilename = "";
            joblistRichTextBox.Text = "";
        }
        // --- END OF ║┴╦└╩╬ ╟└─└╫ ---

        // --- ShELL ---

        // С ёыє±рщ єёҐрэютъш эютющ ярЁэ√ 
        private void serialportList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only when the selection differs from the open port's name; it closes the port
            // and disables the device controls until Open is pressed again.
            if ( comm.PortName != serialportList.Text)
            {
                comm.ClosePort();
                // ╥хяхЁ№ сє фхь юЄърчршЄ№ё  юЄъЁ√трҐ№ яюЁҐ
                sendButton.Enabled = false;
                loadJobListButton.Enabled = false;
                addJobListButton.Enabled = false;
                replaceJobListButton.Enabled = false;
                commandComboBox.Enabled = false;
                setdatetimeButton.Enabled = false;

                openSerialPortButton.Enabled = true;
            }
        }

        // ╧хЁхфрЄ№ ъюьрэфє
        private void sendbutton_Click(object sender, EventArgs e)
        {
            // Sends the command text as typed, whether chosen from the list or entered by hand.
            comm.WriteData(commandComboBox.Text);
        }

        // ¤ьєы Ішх чрцрҐш  Enter т ъюьрэфрї
        private void commandComboBox_KeyPressed(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r'; it is routed through sendButton so keyboard and mouse use the
            // same send path.
            if (e.KeyChar == '\r') //if user pressed ENTER
            {
                this.sendButton.PerformClick();
            }
        }

        // G¤ЄъЁ√Ґ№ яюЁҐ
        private void openSerialPortButton_Click(object sender, EventArgs e)
        {
            // With nothing selected, comm keeps its previous PortName.
            if (serialportList.SelectedIndex >= 0)
            {
                comm.PortName = serialportList.Text;
            }
            try
            {
                // On true, the device controls are enabled and Open is disabled until another port
                // is chosen. On false, nothing changes and no message is shown.
                if (comm.OpenPort() == true)
                {
                    sendButton.Enabled = true;
                    commandComboBox.Enabled = true;
                    loadJobListButton.Enabled = true;
                    addJobListButton.Enabled = true;
                    replaceJobListButton.Enabled = true;
                    setdatetimeButton.Enabled = true;
                    openSerialPortButton.Enabled = false;
                    serialOutput.Enabled = true;
                    clearlogButton.Enabled = true;

                    // "?" is sent as soon as the port is open.
                    comm.WriteData("?");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: Could not open serial port" + 
                                comm.PortName + 
                                ". Original error: " + ex.Message);
            }
        }

        // ╤ўшҐрҐ№ ёяшёюъ ъюьрэф шч scron
        private void loadJobListButton_Click(object sender, EventArgs e)
        {
            // The order matters: the box is cleared and the parse flag set before LIST is sent, so
            // the flag is already on when the reply comes in.
            joblistRichTextBox.Text = "";
            serialOutput.parseJobList = true;
            comm.WriteData("LIST");
        }

        // ─юсртшҐ№ ёяшёюъ ъюьрэф т scron
        private void addJobs()
        {
           // Reads the box line by line and prefixes each non-empty line with "ADD ".
           String jobString = null;
           StringReader reader = new StringReader(joblistRichTextBox.Text);

           jobString = reader.ReadLine();
           // Empty lines are skipped, so jobs below a blank line are sent too. An empty list
           // sends nothing.
           while (jobString != null)
           {
               if (!jobString.Equals(""))
                   comm.WriteData("ADD " + jobString);
               jobString = reader.ReadLine();
               // Each line is followed by a 400 ms pause on the UI thread, so a list of 10 jobs
               // keeps the form unresponsive for about 4 s.
               Thread.Sleep(400);
           } 
        }

        // ┬√ЇшҐ№ тёх чряшёш шч scron
        private void delJobs()
        {
            // Removes every job on the scheduler in one command.
            comm.WriteData("DEL ALL");
        }

        // ─юсртшҐ№ ёяшёюъ ъюьрэф 
        private void addJobListButton_Click(object sender, EventArgs e)
        {
            addJobs();
        }

        // ╟рьхэшҐ№ ёяшёюъ ъюьрэф 
        private void replaceJobListButton_Click(object sender, EventArgs e)
        {
            // The first ADD follows "DEL ALL" with no pause; the 400 ms waits come only after each
            // job line.
            delJobs();
            addJobs();
        }

        // ╬ішёҐшҐ№ тёх № Ёъє
        private void clearlogButton_Click(object sender, EventArgs e)
        {
            serialOutput.Clear();
        }
        // --- END OF ShELL ---

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        // ╙ёҐрэютшҐ№ тЁхь  шч ъюьяр
        private void setdatetimeButton_Click(object sender, EventArgs e)
        {
            DateTime currentTime = DateTime.Now;
            // Fields are not zero-padded: on day 5 of month 3 at 9:05:07 this sends "SET DATE
            // 5.3." plus the year, then "SET TIME 9:5:7".
            comm.WriteData("SET DATE " + currentTime.Day + "."+ currentTime.Month +"." + currentTime.Year);
            comm.WriteData("SET TIME " + currentTime.Hour + ":" + currentTime.Minute + ":" + currentTime.Second);
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show is modeless, so each click opens another box.
            AboutBox1 abox = new AboutBox1();
            abox.Show();
        }

        private void timerPC_Tick(object sender, EventArgs e)
        {
            DateTime currentTime = DateTime.Now;
            // The timer sets no Interval, so it ticks every 100 ms, the Windows Forms default. The
            // label uses a padded format, unlike the values sent by setdatetimeButton_Click.
            setdatetimeButton.Text = "Установить " + currentTime.ToString("dd.MM.yyyy HH:mm:ss");
        }

        // --- END OF ░═║ ME╬▐ ---
    }
}
