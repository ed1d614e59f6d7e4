using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace scron_manager
{
    // Wraps the USB-UART serial port: settings as strings, sending lines and handing what the
    // device sends to the log window.
    public class CommunicationManager
    {
        private SerialPort comPort = new SerialPort();
        // Mono never raises SerialPort.DataReceived, so the port is polled on the UI thread.
        private Timer readTimer = new Timer();

        public string BaudRate { get; set; }
        public string Parity { get; set; }
        public string StopBits { get; set; }
        public string DataBits { get; set; }
        public string PortName { get; set; }
        public SerialLogTextBox DisplayWindow { get; set; }

        public CommunicationManager()
        {
            // UTF-8 keeps the Cyrillic comments of jobs whole both ways.
            comPort.Encoding = Encoding.UTF8;
            readTimer.Interval = 50;
            readTimer.Tick += readTimer_Tick;
        }

        public void SetPortNameValues(ComboBox obj)
        {
            obj.Items.Clear();
            obj.Items.AddRange(SerialPort.GetPortNames());
        }

        public bool OpenPort()
        {
            comPort.BaudRate = int.Parse(BaudRate);
            comPort.DataBits = int.Parse(DataBits);
            comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), StopBits);
            comPort.Parity = (Parity)Enum.Parse(typeof(Parity), Parity);
            comPort.PortName = PortName;
            comPort.Open();
            readTimer.Start();
            return true;
        }

        public void ClosePort()
        {
            readTimer.Stop();
            if (comPort.IsOpen)
            {
                comPort.Close();
            }
        }

        public void WriteData(string msg)
        {
            comPort.Write(msg + "\r\n");
        }

        private void readTimer_Tick(object sender, EventArgs e)
        {
            if (comPort.BytesToRead > 0)
            {
                DisplayWindow.AddText(comPort.ReadExisting());
            }
        }
    }
}
