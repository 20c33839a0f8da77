/*
 * Connects to and disconnects from a servo drive over the main form's serial port, and shows the
 * motor and drive data read from it. All work goes through the Form1 passed to the constructor:
 * its serialPort, its ReadFromDriver and byte-combining helpers, and its labels, buttons, status
 * timer and table. Connect applies the stored port settings, opens the port, sends a short probe
 * frame, then reads a motor code. Looking up that code fills the labels and sets the parent's
 * maxSpeed and current. OK loads the parameter table and turns back on the parent controls that
 * Disconnect turned off, then closes the dialog.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace MilaNor
{
    public partial class Communication : Form
    {
        /// <summary>
        /// The owning main form. This dialog has no port of its own; it reads and changes the
        /// parent's serialPort, status label, status strip, timer, buttons and table directly.
        /// </summary>
        private Form1 parent;
        /// <summary>
        /// The parent must be a live Form1, because every handler below dereferences it. Load
        /// already touches parent.serialPort before the user clicks anything.
        /// </summary>
        public Communication(Form1 frm1)
        {
            InitializeComponent();
            // Set after InitializeComponent. Nothing in the designer code uses the parent, so this
            // order is enough, and Load runs later when the form is shown.
            parent = frm1;
        }

        /// <summary>
        /// Builds the first view from the current state of the port. The dialog can be opened while
        /// a connection already exists, so an open port triggers a fresh read of the motor code and
        /// counters instead of showing the designer's placeholder text.
        /// </summary>
        private void Communication_Load(object sender, EventArgs e)
        {
            if (!parent.serialPort.IsOpen)
            {
                // On a closed port, the designer's placeholder digits are cleared, so the labels
                // start empty rather than showing zeros.
                FadeValues();
                PortDisconnected();
            }
            else
            {
                PortConnected();
                // Fills the motor labels and updates parent.maxSpeed and parent.current. An
                // unrecognised code leaves them as they were.
                ReadMotorCodeFromDriver();
                // The same read that Connect performs after a successful probe. Only the data
                // bytes from offset 3 onward are used below.
                byte[] received = parent.ReadFromDriver(parent.station, 0x03, 0x00, 0x14, 0x00, 0x02);
                // Bytes 3 and 4 of the reply are joined by the parent into one integer and shown
                // with an hours suffix. The reply must hold at least 7 bytes for this and the next
                // line to index it.
                valueRunTime.Text = parent.CombineBytesToInt(received[3], received[4]).ToString() + " hours";
                // Bytes 5 and 6 hold the second value, shown as a bare number.
                valueAlarmTimes.Text = parent.CombineBytesToInt(received[5], received[6]).ToString();
            }
        }

        /// <summary>
        /// Sets the "connected" look. Connect is disabled and Disconnect enabled, so only the
        /// action that makes sense is offered. The parent's servo label and status strip turn green
        /// with on-line text.
        /// </summary>
        private void PortConnected()
        {
            buttonConnect.Enabled = false;
            buttonDisconnect.Enabled = true;
            parent.labelServoConnected.Text = "Servo connected";
            parent.labelServoConnected.ForeColor = System.Drawing.Color.ForestGreen;
            parent.toolStripStatusCommunication.Text = "Communication status: on-line";
            parent.toolStripStatusCommunication.ForeColor = System.Drawing.Color.ForestGreen;
        }

        /// <summary>
        /// Mirror of PortConnected. The button states are swapped, and the parent's label and
        /// status strip switch to red off-line text.
        /// </summary>
        private void PortDisconnected()
        {
            buttonConnect.Enabled = true;
            buttonDisconnect.Enabled = false;
            parent.labelServoConnected.Text = "Servo not connected";
            parent.labelServoConnected.ForeColor = System.Drawing.Color.Firebrick;
            parent.toolStripStatusCommunication.Text = "Communication status: off-line";
            parent.toolStripStatusCommunication.ForeColor = System.Drawing.Color.Firebrick;
        }

        /// <summary>
        /// Blanks all ten value labels, in both the drive and the motor group boxes. Load calls it
        /// when the port is closed, and Disconnect calls it after closing.
        /// </summary>
        private void FadeValues()
        {
            valueMaximumSpeed.Text = "";
            valueMotorCode.Text = "";
            valueMotorModel.Text = "";
            valueAlarmTimes.Text = "";
            valueRatedCurrent.Text = "";
            valueRatedSpeed.Text = "";
            valueRatedTorque.Text = "";
            valueRunTime.Text = "";
            valueRatedPower.Text = "";
            valueVoltageLevel.Text = "";
        }

        /// <summary>
        /// Opens the port settings dialog modally, passing this form and the parent.
        /// SetSerialPortParameters reads Properties.Settings only when Connect runs on a closed
        /// port, so new settings take effect at the next such Connect.
        /// </summary>
        private void buttonSerialPort_Click(object sender, EventArgs e)
        {
            SerialPortSettings frm = new SerialPortSettings(this, parent);
            frm.ShowDialog();
        }

        /// <summary>
        /// Handles both port states. On a closed port it configures, opens and probes, and fills
        /// the table only when the probe succeeds. On an open port it only re-reads the motor code
        /// and refreshes the status. Any exception, including a bad setting value in
        /// SetSerialPortParameters, ends in the single catch below.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (!parent.serialPort.IsOpen)
                {
                    // Must run before Open. SerialPort does not allow PortName to be changed while
                    // the port is open.
                    SetSerialPortParameters();
                    parent.serialPort.Open();
                    // Sends the probe frame and waits for any reply longer than 4 bytes. A failed
                    // write or read has already shown its own message by the time this returns
                    // false.
                    if (IsCommunicationEstablished())
                    {
                        // The reads and the table fill below block the UI thread, so the wait
                        // cursor marks that time. It is reset on success and in the catch.
                        this.Cursor = Cursors.WaitCursor;
                        // Read before PortConnected and PopulateTable, so parent.maxSpeed and
                        // parent.current are already set when the table is built.
                        ReadMotorCodeFromDriver();
                        PortConnected();
                        // Only this branch fills the parent's table. The already-open branch
                        // assumes an earlier Connect has done so.
                        parent.PopulateTable();

                        byte[] received = parent.ReadFromDriver(parent.station, 0x03, 0x00, 0x14, 0x00, 0x02);
                        valueRunTime.Text = parent.CombineBytesToInt(received[3], received[4]).ToString() + " hours";
                        valueAlarmTimes.Text = parent.CombineBytesToInt(received[5], received[6]).ToString();

                        // The parent's state string is set only after every read above has
                        // succeeded. An exception earlier skips it.
                        parent.servoState = "Servo ready";

                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this, "Connection with servo driver has been established successfully.", "Information",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The port is closed again, so the next Connect probes the drive again.
                        parent.serialPort.Close();
                        MessageBox.Show(this, "Connection with servo driver has not been established.", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    // The port is already open, so no probe is sent. The motor code read itself
                    // serves as the check, and a failed read throws into the catch.
                    ReadMotorCodeFromDriver();
                    PortConnected();
                    MessageBox.Show(this, "Connection with servo driver has been established successfully.", "Information",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                // Restores the cursor in case the failure happened after the wait cursor was set.
                // The error text is the same whether Open, a read or a settings conversion failed.
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "An error occurred while attempting to open the port.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The probe's verdict. Only the length of the reply is judged.
        /// </summary>
        private Boolean IsCommunicationEstablished()
        {
            // The first two values are passed as the address and function bytes, and the last two
            // as the checksum bytes. CheckConnection adds nothing to them, so they must already
            // form a complete frame.
            byte[] received = CheckConnection(0x01, 0x11, 0xC0, 0x2C);
            // Any reply longer than 4 bytes counts as an answer; its content is not checked. A
            // failed write or read gives null, which counts as no answer.
            return received != null && received.Length > 4;
        }

        /// <summary>
        /// Writes the four given bytes as one frame, then reads whatever has arrived. The reply is
        /// not parsed or checked here; the caller only looks at its length.
        /// </summary>
        private byte[] CheckConnection(byte slaveAddress, byte functionCode, byte crcLow, byte crcHigh)
        {
            try
            {
                byte[] message = new byte[] { slaveAddress, functionCode, crcLow, crcHigh };
                parent.serialPort.Write(message, 0, message.Length);
                // Gives the drive 20 ms to answer. Only bytes already buffered after this pause
                // are read. Later bytes stay in the port's input buffer, and a drive that is
                // silent yields an empty array rather than null.
                Thread.Sleep(20);
                // The array is sized to the bytes waiting right now, so the read that follows
                // never waits for more data.
                message = new byte[parent.serialPort.BytesToRead];
                parent.serialPort.Read(message, 0, message.Length);
                return message;
            }
            catch (Exception)
            {
                // Reports the failure here and returns null. IsCommunicationEstablished treats
                // null as no answer, so Connect then shows its own "not established" message as
                // well.
                MessageBox.Show(this, "An error occured while trying to do Receive Message operation.", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return null;
        }

        /// <summary>
        /// Copies the stored settings onto the parent's port. Baud and Data are strings converted
        /// with Convert.ToInt32, so a non-numeric value throws FormatException, which Connect
        /// catches.
        /// </summary>
        private void SetSerialPortParameters()
        {
            parent.serialPort.PortName = MilaNor.Properties.Settings.Default.Port;
            parent.serialPort.BaudRate = Convert.ToInt32(MilaNor.Properties.Settings.Default.Baud);
            parent.serialPort.DataBits = Convert.ToInt32(MilaNor.Properties.Settings.Default.Data);
            // Only "1" and "2" are recognised. Any other stored value, such as an empty string,
            // falls back to one stop bit.
            switch (MilaNor.Properties.Settings.Default.Stop)
            {
                case "1":
                    parent.serialPort.StopBits = StopBits.One;
                    break;
                case "2":
                    parent.serialPort.StopBits = StopBits.Two;
                    break;
                default:
                    parent.serialPort.StopBits = StopBits.One;
                    break;
            }
            // Matching is exact and case-sensitive: "even" would not match "Even". An unrecognised
            // value becomes Even parity, not None.
            switch (MilaNor.Properties.Settings.Default.Parity)
            {
                case "None":
                    parent.serialPort.Parity = Parity.None;
                    break;
                case "Even":
                    parent.serialPort.Parity = Parity.Even;
                    break;
                case "Odd":
                    parent.serialPort.Parity = Parity.Odd;
                    break;
                default:
                    parent.serialPort.Parity = Parity.Even;
                    break;
            }
        }

        /// <summary>
        /// Reads one value from the drive. SingleReadReceived extracts its two data bytes, and
        /// CombineBytesToString turns them into the text that CheckMotorCode matches, for example
        /// "0011".
        /// </summary>
        private void ReadMotorCodeFromDriver()
        {
            byte[] received = parent.ReadFromDriver(parent.station, 0x03, 0x0F, 0x00, 0x00, 0x01);
            byte[] motorCode = parent.SingleReadReceived(received);
            CheckMotorCode(parent.CombineBytesToString(motorCode[0], motorCode[1]));
        }

        /// <summary>
        /// Only acts on an open port. When the port is already closed, the click does nothing and
        /// shows no message.
        /// </summary>
        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (parent.serialPort.IsOpen)
                {
                    // The parent's status timer is stopped before the port closes. OK turns it
                    // back on, so these two handlers keep it paired with the connection.
                    parent.timerStatus.Enabled = false;
                    parent.serialPort.Close();
                    PortDisconnected();
                    MessageBox.Show(this, "Servo driver has been disconnected successfully.", "Information",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Runs after the message box is dismissed, so the old values stay visible
                    // while the message is shown.
                    FadeValues();
                    // Turns off the parent's refresh, write, alarm and monitor buttons. OK turns
                    // the same four back on when the port is open.
                    parent.buttonRefresh.Enabled = false;
                    parent.buttonWrite.Enabled = false;
                    parent.alarmButton.Enabled = false;
                    parent.monitorButton.Enabled = false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "An error occurred while attempting to close the port.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Maps a four-character code to the matching setter. Every case is an exact string match.
        /// An unknown code hits the empty default, so the labels and the parent's maxSpeed and
        /// current keep whatever values they had before.
        /// </summary>
        private void CheckMotorCode(string code)
        {
            switch (code)
            {
                case "0011":
                    SetParametersFor0011();
                    break;
                case "1011":
                    SetParametersFor1011();
                    break;
                case "0012":
                    SetParametersFor0012();
                    break;
                case "1003":
                    SetParametersFor1003();
                    break;
                case "0004":
                    SetParametersFor0004();
                    break;
                case "1004":
                    SetParametersFor1004();
                    break;
                case "0021":
                    SetParametersFor0021();
                    break;
                case "0031":
                    SetParametersFor0031();
                    break;
                case "0032":
                    SetParametersFor0032();
                    break;
                case "1031":
                    SetParametersFor1031();
                    break;
                case "0042":
                    SetParametersFor0042();
                    break;
                case "1042":
                    SetParametersFor1042();
                    break;
                case "0044":
                    SetParametersFor0044();
                    break;
                case "1044":
                    SetParametersFor1044();
                    break;
                case "0043":
                    SetParametersFor0043();
                    break;
                case "0046":
                    SetParametersFor0046();
                    break;
                case "0131":
                    SetParametersFor0131();
                    break;
                case "0132":
                    SetParametersFor0132();
                    break;
                case "0142":
                    SetParametersFor0142();
                    break;
                case "0144":
                    SetParametersFor0144();
                    break;
                case "2144":
                    SetParametersFor2144();
                    break;
                case "1143":
                    SetParametersFor1143();
                    break;
                case "1146":
                    SetParametersFor1146();
                    break;
                case "1148":
                    SetParametersFor1148();
                    break;
                case "0156":
                    SetParametersFor0156();
                    break;
                case "1052":
                    SetParametersFor1052();
                    break;
                case "0150":
                    SetParametersFor0150();
                    break;
                case "2151":
                    SetParametersFor2151();
                    break;
                case "0151":
                    SetParametersFor0151();
                    break;
                case "1152":
                    SetParametersFor1152();
                    break;
                case "0152":
                    SetParametersFor0152();
                    break;
                case "0153":
                    SetParametersFor0153();
                    break;
                case "1157":
                    SetParametersFor1157();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Every setter follows one pattern. Seven labels get fixed text, the voltage label is set
        /// through a helper, and two values go to the parent: maxSpeed as the number shown in the
        /// maximum speed label, and current as the rated current in amps. Here that is 2000 and
        /// 25.0.
        /// </summary>
        private void SetParametersFor1157()
        {
            valueMotorCode.Text = "1157";
            valueMotorModel.Text = "220ST-M40015-411P0";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "25.0A";
            valueRatedTorque.Text = "70Nm";
            valueRatedPower.Text = "11.0KW";
            SetVoltageLevel380();
            parent.maxSpeed = 2000;
            parent.current = 25.0;
        }

        /// <summary>
        /// 48Nm at 1500rpm, 380V. maxSpeed 2000 and current 20.0 match the labels.
        /// </summary>
        private void SetParametersFor0153()
        {
            valueMotorCode.Text = "0153";
            valueMotorModel.Text = "180ST-M48015-47P5";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "20.0A";
            valueRatedTorque.Text = "48Nm";
            valueRatedPower.Text = "7.5KW";
            SetVoltageLevel380();
            parent.maxSpeed = 2000;
            parent.current = 20.0;
        }

        /// <summary>
        /// This shares its model text with code 1152, but the rated current differs: 12.0A here
        /// against 8.5A there, and parent.current follows the code.
        /// </summary>
        private void SetParametersFor0152()
        {
            valueMotorCode.Text = "0152";
            valueMotorModel.Text = "180ST-M35015-45P5";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "12.0A";
            valueRatedTorque.Text = "35Nm";
            valueRatedPower.Text = "5.5KW";
            SetVoltageLevel380();
            parent.maxSpeed = 2000;
            parent.current = 12.0;
        }
    

        /// <summary>
        /// Same model, speed, torque and power as 0152. Only the current, 8.5, differs, so the code
        /// decides what value the parent uses.
        /// </summary>
        private void SetParametersFor1152()
        {
            valueMotorCode.Text = "1152";
            valueMotorModel.Text = "180ST-M35015-45P5";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "8.5A"; 
            valueRatedTorque.Text = "35Nm";
            valueRatedPower.Text = "5.5KW";
            SetVoltageLevel380();
            parent.maxSpeed = 2000;
            parent.current = 8.5;
        }

        /// <summary>
        /// Paired with 2151 on the same model text. This one sets 10.0A, while 2151 sets 8.0A.
        /// </summary>
        private void SetParametersFor0151()
        {
            valueMotorCode.Text = "0151";
            valueMotorModel.Text = "180ST-M27015-43P3";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "10.0A";
            valueRatedTorque.Text = "27Nm";
            valueRatedPower.Text = "4.3KW";
            SetVoltageLevel380();
            parent.maxSpeed = 2000;
            parent.current = 10.0;
        }

        private void SetParametersFor2151()
        {
            valueMotorCode.Text = "2151";
            valueMotorModel.Text = "180ST-M27015-43P3";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "8.0A";
            valueRatedTorque.Text = "27Nm";
            valueRatedPower.Text = "4.3KW";
            SetVoltageLevel380();
            parent.maxSpeed = 2000;
            parent.current = 8.0;
        }

        /// <summary>
        /// The only 180ST setter whose rated speed is 2000rpm instead of 1500. Its maximum, and so
        /// parent.maxSpeed, is 3000.
        /// </summary>
        private void SetParametersFor0150()
        {
            valueMotorCode.Text = "0150";
            valueMotorModel.Text = "180ST-M21520-44P5";
            valueRatedSpeed.Text = "2000rpm";
            valueMaximumSpeed.Text = "3000rpm";
            valueRatedCurrent.Text = "9.5A"; 
            valueRatedTorque.Text = "21.5Nm";
            valueRatedPower.Text = "4.5KW";
            SetVoltageLevel380();
            parent.maxSpeed = 3000;
            parent.current = 9.5;
        }

        /// <summary>
        /// Shares its model text with 0156, but both torque and current differ: 20Nm and 7.8A here,
        /// against 19Nm and 7.5A.
        /// </summary>
        private void SetParametersFor1052()
        {
            valueMotorCode.Text = "1052";
            valueMotorModel.Text = "180ST-M19015-43P0";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "7.8A"; 
            valueRatedTorque.Text = "20Nm";
            valueRatedPower.Text = "3.0KW";
            SetVoltageLevel380();
            parent.maxSpeed = 2000;
            parent.current = 7.8;
        }

        private void SetParametersFor0156()
        {
            valueMotorCode.Text = "0156";
            valueMotorModel.Text = "180ST-M19015-43P0";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "7.5A"; 
            valueRatedTorque.Text = "19Nm";
            valueRatedPower.Text = "3.0KW";
            SetVoltageLevel380();
            parent.maxSpeed = 2000;
            parent.current = 7.5;
        }

        /// <summary>
        /// A 3000rpm motor, so maxSpeed is 3500 even though the power label matches the 1500rpm
        /// 180ST entries.
        /// </summary>
        private void SetParametersFor1148()
        {
            valueMotorCode.Text = "1148";
            valueMotorModel.Text = "130ST-M10030-43P0";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "3500rpm";
            valueRatedCurrent.Text = "6.4A"; 
            valueRatedTorque.Text = "10Nm";
            valueRatedPower.Text = "3.0KW";
            SetVoltageLevel380();
            parent.maxSpeed = 3500;
            parent.current = 6.4;
        }

        private void SetParametersFor1146()
        {
            valueMotorCode.Text = "1146";
            valueMotorModel.Text = "130ST-M15015-42P3";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "7.3A"; 
            valueRatedTorque.Text = "15Nm";
            valueRatedPower.Text = "2.3KW";
            SetVoltageLevel380();
            parent.maxSpeed = 2000;
            parent.current = 7.3;
        }

        /// <summary>
        /// Torque is 7.7Nm at 2500rpm. The current of 6.4 matches code 1148, even though the other
        /// values differ.
        /// </summary>
        private void SetParametersFor1143()
        {
            valueMotorCode.Text = "1143";
            valueMotorModel.Text = "130ST-M07725-42P0";
            valueRatedSpeed.Text = "2500rpm";
            valueMaximumSpeed.Text = "3000rpm";
            valueRatedCurrent.Text = "6.4A"; 
            valueRatedTorque.Text = "7.7Nm";
            valueRatedPower.Text = "2.0KW";
            SetVoltageLevel380();
            parent.maxSpeed = 3000;
            parent.current = 6.4;
        }

        /// <summary>
        /// Has the same model as 0144 but sets 5.6A instead of 3.5A.
        /// </summary>
        private void SetParametersFor2144()
        {
            valueMotorCode.Text = "2144";
            valueMotorModel.Text = "130ST-M10015-41P5";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "5.6A"; 
            valueRatedTorque.Text = "10Nm";
            valueRatedPower.Text = "1.5KW";
            SetVoltageLevel380();
            parent.maxSpeed = 2000;
            parent.current = 5.6;
        }

        private void SetParametersFor0144()
        {
            valueMotorCode.Text = "0144";
            valueMotorModel.Text = "130ST-M10015-41P5";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "3.5A"; 
            valueRatedTorque.Text = "10Nm";
            valueRatedPower.Text = "1.5KW";
            SetVoltageLevel380();
            parent.maxSpeed = 2000;
            parent.current = 3.5;
        }

        private void SetParametersFor0142()
        {
            valueMotorCode.Text = "0142";
            valueMotorModel.Text = "130ST-M06025-41P5";
            valueRatedSpeed.Text = "2500rpm";
            valueMaximumSpeed.Text = "3000rpm";
            valueRatedCurrent.Text = "3.7A"; 
            valueRatedTorque.Text = "6Nm";
            valueRatedPower.Text = "1.5KW";
            SetVoltageLevel380();
            parent.maxSpeed = 3000;
            parent.current = 3.7;
        }

        private void SetParametersFor0132()
        {
            valueMotorCode.Text = "0132";
            valueMotorModel.Text = "110ST-M05030-41P5";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "3500rpm";
            valueRatedCurrent.Text = "3.9A"; 
            valueRatedTorque.Text = "5Nm";
            valueRatedPower.Text = "1.5KW";
            SetVoltageLevel380();
            parent.maxSpeed = 3500;
            parent.current = 3.9;
        }

        private void SetParametersFor0131()
        {
            valueMotorCode.Text = "0131";
            valueMotorModel.Text = "110ST-M04030-41P2";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "3500rpm";
            valueRatedCurrent.Text = "3.0A"; 
            valueRatedTorque.Text = "4Nm";
            valueRatedPower.Text = "1.2KW";
            SetVoltageLevel380();
            parent.maxSpeed = 3500;
            parent.current = 3.0;
        }

        /// <summary>
        /// From here down, each setter uses SetVoltageLevel220, apart from none; the 380V helper is
        /// used only in the setters above. This one sets maxSpeed 2000 and current 9.5.
        /// </summary>
        private void SetParametersFor0046()
        {
            valueMotorCode.Text = "0046";
            valueMotorModel.Text = "130ST-M15015-22P3";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "9.5A"; 
            valueRatedTorque.Text = "15Nm";
            valueRatedPower.Text = "2.3KW";
            SetVoltageLevel220();
            parent.maxSpeed = 2000;
            parent.current = 9.5;
        }

        private void SetParametersFor0043()
        {
            valueMotorCode.Text = "0043";
            valueMotorModel.Text = "130ST-M07725-22P0";
            valueRatedSpeed.Text = "2500rpm";
            valueMaximumSpeed.Text = "3000rpm";
            valueRatedCurrent.Text = "7.5A"; 
            valueRatedTorque.Text = "7.7Nm";
            valueRatedPower.Text = "2.0KW";
            SetVoltageLevel220();
            parent.maxSpeed = 3000;
            parent.current = 7.5;
        }

        /// <summary>
        /// Shares its model with 0044. It sets 8.0A and 0044 sets 6.0A, with every other label the
        /// same.
        /// </summary>
        private void SetParametersFor1044()
        {
            valueMotorCode.Text = "1044";
            valueMotorModel.Text = "130ST-M10015-21P5";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "8.0A"; 
            valueRatedTorque.Text = "10Nm";
            valueRatedPower.Text = "1.5KW";
            SetVoltageLevel220();
            parent.maxSpeed = 2000;
            parent.current = 8.0;
        }

        private void SetParametersFor0044()
        {
            valueMotorCode.Text = "0044";
            valueMotorModel.Text = "130ST-M10015-21P5";
            valueRatedSpeed.Text = "1500rpm";
            valueMaximumSpeed.Text = "2000rpm";
            valueRatedCurrent.Text = "6.0A"; 
            valueRatedTorque.Text = "10Nm";
            valueRatedPower.Text = "1.5KW";
            SetVoltageLevel220();
            parent.maxSpeed = 2000;
            parent.current = 6.0;
        }

        private void SetParametersFor1042()
        {
            valueMotorCode.Text = "1042";
            valueMotorModel.Text = "130ST-M06025-21P5";
            valueRatedSpeed.Text = "2500rpm";
            valueMaximumSpeed.Text = "3000rpm";
            valueRatedCurrent.Text = "7.4A"; 
            valueRatedTorque.Text = "6Nm";
            valueRatedPower.Text = "1.5KW";
            SetVoltageLevel220();
            parent.maxSpeed = 3000;
            parent.current = 7.4;
        }

        private void SetParametersFor0042()
        {
            valueMotorCode.Text = "0042";
            valueMotorModel.Text = "130ST-M06025-21P5";
            valueRatedSpeed.Text = "2500rpm";
            valueMaximumSpeed.Text = "3000rpm";
            valueRatedCurrent.Text = "6.0A"; 
            valueRatedTorque.Text = "6Nm";
            valueRatedPower.Text = "1.5KW";
            SetVoltageLevel220();
            parent.maxSpeed = 3000;
            parent.current = 6.0;
        }

        /// <summary>
        /// One of the 4000rpm-maximum entries, so parent.maxSpeed is 4000 here while the 110ST
        /// codes nearby use 3500.
        /// </summary>
        private void SetParametersFor1031()
        {
            valueMotorCode.Text = "1031";
            valueMotorModel.Text = "130ST-M04030-21P2";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "4000rpm";
            valueRatedCurrent.Text = "6.7A"; 
            valueRatedTorque.Text = "4Nm";
            valueRatedPower.Text = "1.2KW";
            SetVoltageLevel220();
            parent.maxSpeed = 4000;
            parent.current = 6.7;
        }

        private void SetParametersFor0032()
        {
            valueMotorCode.Text = "0032";
            valueMotorModel.Text = "110ST-M05030-21P5";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "3500rpm";
            valueRatedCurrent.Text = "6.0A"; 
            valueRatedTorque.Text = "5Nm";
            valueRatedPower.Text = "1.5KW";
            SetVoltageLevel220();
            parent.maxSpeed = 3500;
            parent.current = 6.0;
        }
        
        private void SetParametersFor0031()
        {
            valueMotorCode.Text = "0031";
            valueMotorModel.Text = "110ST-M04030-21P2";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "3500rpm";
            valueRatedCurrent.Text = "5.0A"; 
            valueRatedTorque.Text = "4Nm";
            valueRatedPower.Text = "1.2KW";
            SetVoltageLevel220();
            parent.maxSpeed = 3500;
            parent.current = 5.0;
        }

        private void SetParametersFor0021()
        {
            valueMotorCode.Text = "0021";
            valueMotorModel.Text = "90ST-M02430-20P7";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "4000rpm";
            valueRatedCurrent.Text = "3.0A"; 
            valueRatedTorque.Text = "2.4Nm";
            valueRatedPower.Text = "0.75KW";
            SetVoltageLevel220();
            parent.maxSpeed = 4000;
            parent.current = 3.0;
        }

        /// <summary>
        /// Same model as 0004, which sets 2.5A, while this one sets 1.8A. Code 1003 also sets 1.8
        /// for a smaller motor.
        /// </summary>
        private void SetParametersFor1004()
        {
            valueMotorCode.Text = "1004";
            valueMotorModel.Text = "60ST-M01330-20P4";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "4000rpm";
            valueRatedCurrent.Text = "1.8A"; 
            valueRatedTorque.Text = "1.27Nm";
            valueRatedPower.Text = "0.4KW";
            SetVoltageLevel220();
            parent.maxSpeed = 4000;
            parent.current = 1.8;
        }

        private void SetParametersFor0004()
        {
            valueMotorCode.Text = "0004";
            valueMotorModel.Text = "60ST-M01330-20P4";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "4000rpm";
            valueRatedCurrent.Text = "2.5A"; 
            valueRatedTorque.Text = "1.27Nm";
            valueRatedPower.Text = "0.4KW";
            SetVoltageLevel220();
            parent.maxSpeed = 4000;
            parent.current = 2.5;
        }

        private void SetParametersFor1003()
        {
            valueMotorCode.Text = "1003";
            valueMotorModel.Text = "60ST-M00630-20P2";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "4000rpm";
            valueRatedCurrent.Text = "1.8A"; 
            valueRatedTorque.Text = "0.637Nm";
            valueRatedPower.Text = "0.2KW";
            SetVoltageLevel220();
            parent.maxSpeed = 4000;
            parent.current = 1.8;
        }

        private void SetParametersFor0011()
        {
            valueMotorCode.Text = "0011";
            valueMotorModel.Text = "80ST-M02430-20P7";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "4000rpm";
            valueRatedCurrent.Text = "3.0A"; 
            valueRatedTorque.Text = "2.39Nm";
            valueRatedPower.Text = "0.75KW";
            SetVoltageLevel220();
            parent.maxSpeed = 4000;
            parent.current = 3.0;
        }

        private void SetParametersFor1011()
        {
            valueMotorCode.Text = "1011";
            valueMotorModel.Text = "80ST-M02430-20P7";
            valueRatedSpeed.Text = "3000rpm";
            valueMaximumSpeed.Text = "4000rpm";
            valueRatedCurrent.Text = "2.6A"; 
            valueRatedTorque.Text = "2.39Nm";
            valueRatedPower.Text = "0.75KW";
            SetVoltageLevel220();
            parent.maxSpeed = 4000;
            parent.current = 2.6;
        }

        /// <summary>
        /// The 80ST setter with the lowest speeds. Rated 2000rpm gives a maximum of 2500, which is
        /// also the value of parent.maxSpeed.
        /// </summary>
        private void SetParametersFor0012()
        {
            valueMotorCode.Text = "0012";
            valueMotorModel.Text = "80ST-M03520-20P7";
            valueRatedSpeed.Text = "2000rpm";
            valueMaximumSpeed.Text = "2500rpm";
            valueRatedCurrent.Text = "2.6A"; 
            valueRatedTorque.Text = "3.5Nm";
            valueRatedPower.Text = "0.75KW";
            SetVoltageLevel220();
            parent.maxSpeed = 2500;
            parent.current = 2.6;
        }

        /// <summary>
        /// Only the label changes. The voltage is not passed to the parent, unlike maxSpeed and
        /// current.
        /// </summary>
        private void SetVoltageLevel220()
        {
            valueVoltageLevel.Text = "220V";
        }

        private void SetVoltageLevel380()
        {
            valueVoltageLevel.Text = "380V";
        }

        /// <summary>
        /// Closes the dialog on every path, after a success, a closed port or an error. With an
        /// open port it reloads the table and turns the parent's controls back on. With a closed
        /// port it only clears one table column.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (parent.serialPort.IsOpen)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Reloads the table before SetReadOnlyParameters and before the timer is
                    // turned on, so both act on the freshly read rows.
                    parent.RefreshTable();

                    parent.SetReadOnlyParameters();
                    parent.timerStatus.Enabled = true;
                    parent.buttonRefresh.Enabled = true;
                    parent.buttonWrite.Enabled = true;
                    parent.alarmButton.Enabled = true;
                    parent.monitorButton.Enabled = true;

                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, "Values of all parameters are loaded from servo driver successfully.", "Information",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // With no connection, the column at index 6 is emptied in every row. Other
                    // columns keep their contents, and the parent's buttons stay as Disconnect
                    // left them.
                    foreach (DataGridViewRow row in parent.table.Rows)
                    {
                        row.Cells[6].Value = "";
                    }
                }
            }
            catch (Exception)
            {
                // Reported once. Any controls turned on before the exception stay on, and the
                // dialog still closes on the next line.
                MessageBox.Show(this, "An error occurred while attempting to load values from servo driver.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            Close();
        }
    }
}
