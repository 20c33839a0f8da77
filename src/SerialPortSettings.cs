using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace MilaNor
{
    /// <summary>
    /// Picks the serial port settings that Communication applies at the next Connect. OK saves
    /// them to Properties.Settings; Cancel keeps the saved ones.
    /// </summary>
    public partial class SerialPortSettings : Form
    {
        public SerialPortSettings(Communication communication, Form1 frm1)
        {
            InitializeComponent();
            Owner = communication;
        }

        private void SerialPortSettings_Load(object sender, EventArgs e)
        {
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            // The port is shown as saved even when it is not in the list, so a typed name stays.
            comboBoxPort.Text = Properties.Settings.Default.Port;
            comboBoxBaud.Text = Properties.Settings.Default.Baud;
            comboBoxData.Text = Properties.Settings.Default.Data;
            comboBoxStop.Text = Properties.Settings.Default.Stop;
            comboBoxParity.Text = Properties.Settings.Default.Parity;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Port = comboBoxPort.Text;
            Properties.Settings.Default.Baud = comboBoxBaud.Text;
            Properties.Settings.Default.Data = comboBoxData.Text;
            Properties.Settings.Default.Stop = comboBoxStop.Text;
            Properties.Settings.Default.Parity = comboBoxParity.Text;
            Properties.Settings.Default.Save();
            Close();
        }
    }
}
