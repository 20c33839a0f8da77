/*
 * Main window of a serial tool that reads and writes coded parameters (such as P2-10 or U-05) on a
 * drive over a Modbus RTU link. A request starts from a parameter code: GetModbusAddress supplies
 * the register address, and GetHexValues supplies the two data bytes. GenerateFullFrame then
 * appends the CRC from CalculateCRC to make an eight-byte frame. ReadFromDriver or ReadMonitor
 * writes that frame to the shared serialPort, waits through AwaitRestOfReply and returns the raw
 * reply bytes, which SingleReadReceived, CombineBytesToInt and CombineBytesToString turn back into
 * a number or hex text. Form1_Load and communicationButton_Click both collapse the second layout
 * column and take the chart tab out, and closing the form closes the port.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;

namespace MilaNor
{
    public partial class Form1 : Form
    {
        // general parameter
         public byte station = 0x01;
        public Dictionary<string, string[]> dictionary = new Dictionary<string, string[]>();
        public Dictionary<string, string> loadedValues = new Dictionary<string, string>();
        public Dictionary<string, string> writeBuffer = new Dictionary<string, string>();
        private IContainer components = null;
        public Dictionary<string, string[]> inputSignal = new Dictionary<string, string[]>();
        public Dictionary<string, string[]> outputSignal = new Dictionary<string, string[]>();
        public Dictionary<string, string> uParams = new Dictionary<string, string>();
        public Dictionary<int, bool> searchBuffer = new Dictionary<int, bool>();
        public Dictionary<string, string> alarmInfo = new Dictionary<string, string>();

        // General
        public string servoState;
        public string searchTerm = "";

        // boolean
        public bool ready;
        public bool run;
        public bool alarm;

        // numeric
        public int maxSpeed;
        public int counter = 0;
        public double current;

        // controls
        private MenuStrip mainMenu;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem calculatorToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem deviceManualToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStrip mainToolbar;
        private ToolStripButton communicationButton;
        private StatusStrip mainStatusbar;
        /// <summary>
        /// Shared by ReadFromDriver and ReadMonitor and closed by Form1_FormClosing. Writing to it
        /// while it is closed throws, which those two methods catch, report as a failed receive and
        /// answer with null.
        /// </summary>
        public SerialPort serialPort;
        private FlowLayoutPanel flowLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolTip toolTip1;
        public ToolStripLabel labelServoConnected;
        public ToolStripStatusLabel toolStripStatusCommunication;
        private System.Windows.Forms.Timer timerMonitor;
        public ToolStripButton monitorButton;
        public ToolStripButton alarmButton;
        public ToolStripButton parameterComparisonButton;
        private TabControl tabControl2;
        private TabPage tabPageMonitor;
        private TabPage tabPageAlarm;
        private TabControl tabControl;
        private TabPage tabPageParameter;
        private TableLayoutPanel tableLayoutPanel2;
        private ComboBox comboBoxModeGroup;
        private TableLayoutPanel tableLayoutPanel3;
        public DataGridView table;
        private DataGridViewTextBoxColumn serialNumber;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn unit;
        private DataGridViewTextBoxColumn min;
        private DataGridViewTextBoxColumn max;
        private DataGridViewTextBoxColumn defaultValue;
        private DataGridViewTextBoxColumn setValue;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TreeView treeViewParameters;
        private TableLayoutPanel tableLayoutPanel5;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonOpen;
        private ToolStripButton toolStripButtonSave;
        private Button buttonCloseMonitor;
        public System.Windows.Forms.Timer timerStatus;
        internal Button buttonRefresh;
        internal Button buttonWrite;
        private TextBox textBoxSearch;
        private ToolStripMenuItem softwareManualToolStripMenuItem;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanel15;
        private Label label6;
        private Label label7;
        private GroupBox groupBox3;
        private DataGridView tableAlarms;
        private TableLayoutPanel tableLayoutPanel13;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private TableLayoutPanel tableLayoutPanel16;
        private GroupBox groupBox4;
        private RichTextBox textReason;
        private GroupBox groupBox5;
        private RichTextBox textSolution;
        private GroupBox groupBox6;
        private DataGridView tableValuesWhenAlarm;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column5;
        private TableLayoutPanel tableLayoutPanel17;
        private Button buttonCloseAlarm;
        private TableLayoutPanel tableLayoutPanel18;
        private Button buttonClearAlarm;
        private GroupBox groupBox7;
        private DataGridView tableHistory;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private TableLayoutPanel tableLayoutPanel8;
        private DataGridView tableMonitor;
        private DataGridViewTextBoxColumn ColumnCode;
        private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnUnit;
        private DataGridViewTextBoxColumn ColumnValue;
        private TableLayoutPanel tableLayoutPanel6;
        private GroupBox groupBox1;
        private DataGridView inputStateTable;
        private DataGridViewTextBoxColumn ColumnInputSignal;
        private DataGridViewTextBoxColumn ColumnPhysicalInput;
        private DataGridViewTextBoxColumn ColumnLogicalInput;
        private TableLayoutPanel tableLayoutPanel7;
        private GroupBox groupBox2;
        private DataGridView outputStateTable;
        private DataGridViewTextBoxColumn ColumnOutputSignal;
        private DataGridViewTextBoxColumn ColumnPhysicalOutput;
        private DataGridViewTextBoxColumn ColumnLogicalOutput;
        private TableLayoutPanel tableLayoutPanel9;
        private Button buttonSI1;
        private Button buttonSI2;
        private Button buttonSI3;
        private Button buttonSI4;
        private Button buttonSI5;
        private Button buttonSI6;
        private TableLayoutPanel tableLayoutPanel19;
        private Button buttonGraphView;
        /// <summary>
        /// Taken out of tabControl at load and whenever the connection dialog is opened; after
        /// removal this field is the only reference to the page kept by this class.
        /// </summary>
        private TabPage tabPageChartView;
        private Chart chart;
        private System.Windows.Forms.Timer timerChart;
        public RichTextBox textBoxNotes;
        
        public Form1()
        {
            // Only builds the designer controls; the tables, selections and column widths are set
            // up later in Form1_Load.
            InitializeComponent();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so on this path Form1_FormClosing also closes the serial
            // port.
            this.Close();
        }

        private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the Windows calculator through its shell name; the returned process is not
            // kept or awaited.
            Process.Start("calc");
        }

        private void communicationButton_Click(object sender, EventArgs e)
        {
            // Column 0 becomes 100 percent wide and column 1 zero wide, which hides whatever sits
            // in the second column; Form1_Load applies the same settings at startup.
            TableLayoutColumnStyleCollection styles = tableLayoutPanel1.ColumnStyles;
            styles[0].SizeType = SizeType.Percent;
            styles[0].Width = 100;
            styles[1].Width = 0;

            // The monitor timer is switched off before the dialog takes over, and the chart tab is
            // removed only if it is currently in the tab control.
            timerMonitor.Enabled = false;
            if (tabControl.TabPages.Contains(tabPageChartView))
                tabControl.TabPages.Remove(tabPageChartView);

            // The dialog receives this form instance. ShowDialog is modal, so this handler returns
            // only after the dialog has been closed.
            Communication communication = new Communication(this);
            communication.ShowDialog();
        }

        /// <summary>
        /// this function generates the lower 4 bytes of each write frame for the desired parameter.
        /// </summary>
        /// <param name="code"> parameter code</param>
        /// <param name="value">value of the parameter</param>
        /// <returns></returns>
        internal byte[] GetHexValues(string code, string value)
        {
            // The result is always two bytes, high byte first, in the order GenerateFullFrame
            // takes dataHigh and dataLow. The code alone chooses one of four encodings, and no
            // branch catches conversion errors.
            byte[] dataBytes = new byte[2];
            
                    if (code == "P2-94") //only hexadecimal parameter
                    {
                dataBytes[0] = 0x00;
                // The value is hex text for one byte and the high byte stays zero, so "1F" gives
                // {0x00, 0x1F}. Text above FF makes Convert.ToByte throw OverflowException.
                dataBytes[1] = Convert.ToByte(value,16);
                    }
                    else if (code== "P4-09" || code == "P3-01" || code == "P3-02" || code == "P3-03" || code == "P2-11" || code == "P2-12") //signed numbers
                    {
                        //value will be in decimal
                        if (Convert.ToInt32(value) < 0)
                        {
                            // Two's complement by hand for the signed codes: -5 becomes 65536 - 5
                            // = 65531, formatted as FFFB, giving {0xFF, 0xFB}. The value must stay
                            // within -32768 to 32767 for the four digits to match it.
                            int word = 65536 + Convert.ToInt32(value);
                            // X4 pads to at least four uppercase hex digits, and the loop below
                            // reads them two at a time, high pair first.
                            string hex = word.ToString("X4");
                            for (int i = 0; i < 4; i += 2)
                            {
                                // i / 2 maps digit pairs 0-1 and 2-3 to byte indexes 0 and 1.
                                dataBytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
                            }
                        }
                        else
                        {
                            // Non-negative signed values are encoded directly, so 300 gives 012C
                            // and {0x01, 0x2C}.
                            int word = Convert.ToInt32(value);
                            string hex = word.ToString("X4");
                            for (int i = 0; i < 4; i += 2)
                            {
                                dataBytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
                            }
                        }
                    }
                    else if (code=="P0-04" || code == "P0-06" || code == "P2-10" || code.StartsWith("P5-1") || code.StartsWith("P5-2") || code.StartsWith("P5-3"))
                    {
                        // For these codes the value must already be at least four hex digits,
                        // which are split without numeric conversion: "0A3C" gives {0x0A, 0x3C}.
                        // StartsWith("P5-1") also matches P5-10 to P5-19, and the P5-2 and P5-3
                        // prefixes work the same way. Text shorter than four characters makes
                        // Substring throw ArgumentOutOfRangeException.
                        for (int i = 0; i < 4; i += 2)
                        {
                            dataBytes[i / 2] = Convert.ToByte(value.Substring(i, 2), 16);
                        }
                    }
                    else // 16-bit numbers 
                    {
                        // The decimal point is removed rather than the number being scaled, so the
                        // result depends on the written decimals: "12.5" becomes 125, giving
                        // {0x00, 0x7D}, while "12.50" becomes 1250, giving {0x04, 0xE2}.
                        if (value.Contains("."))
                            value = value.Replace(".", "");

                                // Non-numeric text makes Convert.ToInt32 throw FormatException.
                                // The value must lie in 0 to 65535 so that the first four hex
                                // digits are the whole number.
                                int word = Convert.ToInt32(value);
                                string hex = word.ToString("X4");

                                for (int i = 0; i < 4; i += 2)
                                {
                                    dataBytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
                                }
                    
                    }

            // A malformed value reaches the caller as an exception, never as default zero bytes.
            return dataBytes;
        }

        /// <summary>
        /// this function returns received data from the driver after sending generated read frames through serial port
        /// </summary>
        /// <param name="slaveAddress"> generated frame part </param>
        /// <param name="functionCode"> generated frame part </param>
        /// <param name="addressHigh"> generated frame part </param>
        /// <param name="addressLow"> generated frame part </param>
        /// <param name="dataHigh"> generated frame part </param>
        /// <param name="dataLow"> generated frame part </param>
        public byte[] ReadFromDriver(byte slaveAddress, byte functionCode, byte addressHigh, byte addressLow, byte dataHigh, byte dataLow)
        {
            try
            {
                // For function 0x03, dataLow also acts as the register count that AwaitRestOfReply
                // uses to size the expected reply.
                byte[] sentFrame = GenerateFullFrame(slaveAddress, functionCode, addressHigh, addressLow, dataHigh, dataLow);
                serialPort.Write(sentFrame, 0, sentFrame.Length);
                // There is first a fixed 20 ms pause. AwaitRestOfReply then polls in 10 ms steps,
                // so one call blocks the calling thread for up to about 520 ms.
                System.Threading.Thread.Sleep(20);
                AwaitRestOfReply(functionCode, dataLow);
                // The array is sized from the bytes buffered at this moment. With fewer than five
                // bytes nothing is read, so the caller gets a zero-filled array of that short
                // length, or an empty one, and those bytes stay in the port buffer for the next
                // exchange.
                byte[] receivedData = new byte[serialPort.BytesToRead];
                if (serialPort.BytesToRead >= 5)
                {
                    serialPort.Read(receivedData, 0, receivedData.Length);
                }
                
                return receivedData;
            }
            catch(Exception ){
                // Any exception, such as writing to a closed port or a read timeout, shows a modal
                // error over this form and returns null. Callers must therefore check for null as
                // well as for a short array.
                MessageBox.Show(this, "An error occured while trying to do Receive Message operation.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// this function returns received data from the driver after sending generated read frames through serial port
        /// </summary>
        /// <param name="slaveAddress"> generated frame part </param>
        /// <param name="functionCode"> generated frame part </param>
        /// <param name="addressHigh"> generated frame part </param>
        /// <param name="addressLow"> generated frame part </param>
        /// <param name="dataHigh"> generated frame part </param>
        /// <param name="dataLow"> generated frame part </param>
        public byte[] ReadMonitor(byte slaveAddress, byte functionCode, byte addressHigh, byte addressLow, byte dataHigh, byte dataLow)
        {
            try
            {
                // This is the same exchange as ReadFromDriver, differing only in the length of the
                // fixed pause before polling.
                byte[] sentFrame = GenerateFullFrame(slaveAddress, functionCode, addressHigh, addressLow, dataHigh, dataLow);
                serialPort.Write(sentFrame, 0, sentFrame.Length);
                // The 50 ms pause plus the up to 500 ms of polling lets one call block the calling
                // thread for about 550 ms at most.
                System.Threading.Thread.Sleep(50);
                AwaitRestOfReply(functionCode, dataLow);
                byte[] receivedData = new byte[serialPort.BytesToRead];
                // As in ReadFromDriver, a reply shorter than five bytes is left unread and
                // answered with a zero-filled array of that length.
                if (serialPort.BytesToRead >= 5)
                {
                    serialPort.Read(receivedData, 0, receivedData.Length);
                }
                
                return receivedData;
            }
            catch (Exception )
            {
                MessageBox.Show(this, "An error occured while trying to do Receive Message operation.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }



        /// <summary>
        /// A whole reply is 5 bytes plus 2 a register for a read (0x03) and the 8-byte echo for a
        /// write. What has not arrived yet, as a longer reply at a low baud rate, is awaited for up
        /// to 500 ms more, so none of it is left to shift the next reply.
        /// </summary>
        private void AwaitRestOfReply(byte functionCode, byte dataLow)
        {
            // Reading two registers (dataLow = 2) waits for 5 + 4 = 9 bytes, and any other
            // function code waits for 8. The condition is checked at most 50 times. On timeout the
            // method just returns, and the caller takes whatever has arrived.
            for (int waited = 0; waited < 500 && serialPort.BytesToRead < (functionCode == 0x03 ? 5 + 2 * dataLow : 8); waited += 10)
                System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// this function returns a 2-byte modbus address corresponding to each parameter code
        /// the bytes are decimal numbers
        /// </summary>
        /// <param name="code">parameter code</param>
        /// <returns></returns>
        public byte[] GetModbusAddress(string code)
        {
            // Both bytes start at zero, so a code not listed, such as P0-11 or an empty string,
            // silently yields {0x00, 0x00}, the same address as P0-00.
            byte[] address = new byte[2];

            // The high byte is the group digit after P, and the low byte is the number after the
            // dash read as decimal: P2-94 gives {0x02, 0x5E} because 0x5E is 94, and P1-20 gives
            // {0x01, 0x14}.
            switch (code)
            {
                case "P0-00":
                    address[0] = 0x00;
                    address[1] = 0x00;
                    break;

                case "P0-01":
                    address[0] = 0x00;
                    address[1] = 0x01;
                    break;

                case "P0-02":
                    address[0] = 0x00;
                    address[1] = 0x02;
                    break;

                case "P0-03":
                    address[0] = 0x00;
                    address[1] = 0x03;
                    break;

                case "P0-04":
                    address[0] = 0x00;
                    address[1] = 0x04;
                    break;
                case "P0-05":
                    address[0] = 0x00;
                    address[1] = 0x05;
                    break;
                case "P0-06":
                    address[0] = 0x00;
                    address[1] = 0x06;
                    break;
                case "P0-07":
                    address[0] = 0x00;
                    address[1] = 0x07;
                    break;

                case "P0-08":
                    address[0] = 0x00;
                    address[1] = 0x08;
                    break;
                case "P0-09":
                    address[0] = 0x00;
                    address[1] = 0x09;
                    break;
                case "P0-10":
                    address[0] = 0x00;
                    address[1] = 0x0A;
                    break;
                case "P0-16":
                    address[0] = 0x00;
                    address[1] = 0x10;
                    break;
                case "P1-00":
                    address[0] = 0x01;
                    address[1] = 0x00;
                    break;
                case "P1-01":
                    address[0] = 0x01;
                    address[1] = 0x01;
                    break;
                case "P1-02":
                    address[0] = 0x01;
                    address[1] = 0x02;
                    break;
                case "P1-03":
                    address[0] = 0x01;
                    address[1] = 0x03;
                    break;
                case "P1-04":
                    address[0] = 0x01;
                    address[1] = 0x04;
                    break;
                case "P1-05":
                    address[0] = 0x01;
                    address[1] = 0x05;
                    break;
                case "P1-06":
                    address[0] = 0x01;
                    address[1] = 0x06;
                    break;
                case "P1-07":
                    address[0] = 0x01;
                    address[1] = 0x07;
                    break;
                case "P1-08":
                    address[0] = 0x01;
                    address[1] = 0x08;
                    break;
                case "P1-09":
                    address[0] = 0x01;
                    address[1] = 0x09;
                    break;
                case "P1-10":
                    address[0] = 0x01;
                    address[1] = 0x0A;
                    break;
                case "P1-16":
                    address[0] = 0x01;
                    address[1] = 0x10;
                    break;
                case "P1-20":
                    address[0] = 0x01;
                    address[1] = 0x14;
                    break;
                case "P1-21":
                    address[0] = 0x01;
                    address[1] = 0x15;
                    break;
                case "P2-00":
                    address[0] = 0x02;
                    address[1] = 0x00;
                    break;
                case "P2-01":
                    address[0] = 0x02;
                    address[1] = 0x01;
                    break;
                case "P2-02":
                    address[0] = 0x02;
                    address[1] = 0x02;
                    break;
                case "P2-03":
                    address[0] = 0x02;
                    address[1] = 0x03;
                    break;
                case "P2-04":
                    address[0] = 0x02;
                    address[1] = 0x04;
                    break;
                case "P2-05":
                    address[0] = 0x02;
                    address[1] = 0x05;
                    break;
                case "P2-06":
                    address[0] = 0x02;
                    address[1] = 0x06;
                    break;
                case "P2-07":
                    address[0] = 0x02;
                    address[1] = 0x07;
                    break;
                case "P2-08":
                    address[0] = 0x02;
                    address[1] = 0x08;
                    break;
                case "P2-09":
                    address[0] = 0x02;
                    address[1] = 0x09;
                    break;
                case "P2-10":
                    address[0] = 0x02;
                    address[1] = 0x0A;
                    break;
                case "P2-11":
                    address[0] = 0x02;
                    address[1] = 0x0B;
                    break;
                case "P2-12":
                    address[0] = 0x02;
                    address[1] = 0x0C;
                    break;
                case "P2-13":
                    address[0] = 0x02;
                    address[1] = 0x0D;
                    break;
                case "P2-14":
                    address[0] = 0x02;
                    address[1] = 0x0E;
                    break;
                case "P2-15":
                    address[0] = 0x02;
                    address[1] = 0x0F;
                    break;
                case "P2-94":
                    address[0] = 0x02;
                    address[1] = 0x5E;
                    break;
                case "P2-95":
                    address[0] = 0x02;
                    address[1] = 0x5F;
                    break;
                case "P2-96":
                    address[0] = 0x02;
                    address[1] = 0x60;
                    break;
                case "P2-97":
                    address[0] = 0x02;
                    address[1] = 0x61;
                    break;
                case "P3-00":
                    address[0] = 0x03;
                    address[1] = 0x00;
                    break;
                case "P3-01":
                    address[0] = 0x03;
                    address[1] = 0x01;
                    break;
                case "P3-02":
                    address[0] = 0x03;
                    address[1] = 0x02;
                    break;
                case "P3-03":
                    address[0] = 0x03;
                    address[1] = 0x03;
                    break;
                case "P3-04":
                    address[0] = 0x03;
                    address[1] = 0x04;
                    break;
                case "P3-05":
                    address[0] = 0x03;
                    address[1] = 0x05;
                    break;
                case "P3-06":
                    address[0] = 0x03;
                    address[1] = 0x06;
                    break;
                case "P3-07":
                    address[0] = 0x03;
                    address[1] = 0x07;
                    break;
                case "P3-08":
                    address[0] = 0x03;
                    address[1] = 0x08;
                    break;
                case "P3-09":
                    address[0] = 0x03;
                    address[1] = 0x09;
                    break;
                case "P3-10":
                    address[0] = 0x03;
                    address[1] = 0x0A;
                    break;
                case "P4-00":
                    address[0] = 0x04;
                    address[1] = 0x00;
                    break;
                case "P4-01":
                    address[0] = 0x04;
                    address[1] = 0x01;
                    break;
                case "P4-02":
                    address[0] = 0x04;
                    address[1] = 0x02;
                    break;
                case "P4-03":
                    address[0] = 0x04;
                    address[1] = 0x03;
                    break;
                case "P4-04":
                    address[0] = 0x04;
                    address[1] = 0x04;
                    break;
                case "P4-05":
                    address[0] = 0x04;
                    address[1] = 0x05;
                    break;
                case "P4-06":
                    address[0] = 0x04;
                    address[1] = 0x06;
                    break;
                case "P4-07":
                    address[0] = 0x04;
                    address[1] = 0x07;
                    break;
                case "P4-08":
                    address[0] = 0x04;
                    address[1] = 0x08;
                    break;
                case "P4-09":
                    address[0] = 0x04;
                    address[1] = 0x09;
                    break;
                case "P4-10":
                    address[0] = 0x04;
                    address[1] = 0x0A;
                    break;
                case "P4-11":
                    address[0] = 0x04;
                    address[1] = 0x0B;
                    break;
                case "P4-12":
                    address[0] = 0x04;
                    address[1] = 0x0C;
                    break;
                case "P4-13":
                    address[0] = 0x04;
                    address[1] = 0x0D;
                    break;
                case "P5-00":
                    address[0] = 0x05;
                    address[1] = 0x00;
                    break;
                case "P5-01":
                    address[0] = 0x05;
                    address[1] = 0x01;
                    break;
                case "P5-02":
                    address[0] = 0x05;
                    address[1] = 0x02;
                    break;
                case "P5-03":
                    address[0] = 0x05;
                    address[1] = 0x03;
                    break;
                case "P5-04":
                    address[0] = 0x05;
                    address[1] = 0x04;
                    break;
                case "P5-05":
                    address[0] = 0x05;
                    address[1] = 0x05;
                    break;
                case "P5-06":
                    address[0] = 0x05;
                    address[1] = 0x06;
                    break;
                case "P5-07":
                    address[0] = 0x05;
                    address[1] = 0x07;
                    break;
                case "P5-08":
                    address[0] = 0x05;
                    address[1] = 0x08;
                    break;
                case "P5-09":
                    address[0] = 0x05;
                    address[1] = 0x09;
                    break;
                case "P5-10":
                    address[0] = 0x05;
                    address[1] = 0x0A;
                    break;
                case "P5-11":
                    address[0] = 0x05;
                    address[1] = 0x0B;
                    break;
                case "P5-12":
                    address[0] = 0x05;
                    address[1] = 0x0C;
                    break;
                case "P5-13":
                    address[0] = 0x05;
                    address[1] = 0x0D;
                    break;
                case "P5-14":
                    address[0] = 0x05;
                    address[1] = 0x0E;
                    break;
                case "P5-15":
                    address[0] = 0x05;
                    address[1] = 0x0F;
                    break;
                case "P5-16":
                    address[0] = 0x05;
                    address[1] = 0x10;
                    break;
                case "P5-17":
                    address[0] = 0x05;
                    address[1] = 0x11;
                    break;
                case "P5-18":
                    address[0] = 0x05;
                    address[1] = 0x12;
                    break;
                case "P5-19":
                    address[0] = 0x05;
                    address[1] = 0x13;
                    break;
                case "P5-20":
                    address[0] = 0x05;
                    address[1] = 0x14;
                    break;
                case "P5-21":
                    address[0] = 0x05;
                    address[1] = 0x15;
                    break;
                case "P5-22":
                    address[0] = 0x05;
                    address[1] = 0x16;
                    break;
                case "P5-23":
                    address[0] = 0x05;
                    address[1] = 0x17;
                    break;
                case "P5-24":
                    address[0] = 0x05;
                    address[1] = 0x18;
                    break;
                case "P5-25":
                    address[0] = 0x05;
                    address[1] = 0x19;
                    break;
                case "P5-26":
                    address[0] = 0x05;
                    address[1] = 0x1A;
                    break;
                case "P5-27":
                    address[0] = 0x05;
                    address[1] = 0x1B;
                    break;
                case "P5-28":
                    address[0] = 0x05;
                    address[1] = 0x1C;
                    break;
                case "P5-29":
                    address[0] = 0x05;
                    address[1] = 0x1D;
                    break;
                case "P5-30":
                    address[0] = 0x05;
                    address[1] = 0x1E;
                    break;
                case "P5-31":
                    address[0] = 0x05;
                    address[1] = 0x1F;
                    break;
                case "P5-32":
                    address[0] = 0x05;
                    address[1] = 0x20;
                    break;
                case "P5-33":
                    address[0] = 0x05;
                    address[1] = 0x21;
                    break;
                case "P5-34":
                    address[0] = 0x05;
                    address[1] = 0x22;
                    break;
                case "P5-35":
                    address[0] = 0x05;
                    address[1] = 0x23;
                    break;
                case "P5-36":
                    address[0] = 0x05;
                    address[1] = 0x24;
                    break;
                case "P5-37":
                    address[0] = 0x05;
                    address[1] = 0x25;
                    break;
                case "P5-38":
                    address[0] = 0x05;
                    address[1] = 0x26;
                    break;
                // U codes all share high byte 0x07 with the same decimal rule for the low byte, so
                // U-18 gives {0x07, 0x12}.
                case "U-00":
                    address[0] = 0x07;
                    address[1] = 0x00;
                    break;
                case "U-01":
                    address[0] = 0x07;
                    address[1] = 0x01;
                    break;
                case "U-02":
                    address[0] = 0x07;
                    address[1] = 0x02;
                    break;
                case "U-03":
                    address[0] = 0x07;
                    address[1] = 0x03;
                    break;
                case "U-04":
                    address[0] = 0x07;
                    address[1] = 0x04;
                    break;
                case "U-05":
                    address[0] = 0x07;
                    address[1] = 0x05;
                    break;
                case "U-06":
                    address[0] = 0x07;
                    address[1] = 0x06;
                    break;
                case "U-07":
                    address[0] = 0x07;
                    address[1] = 0x07;
                    break;
                case "U-18":
                    address[0] = 0x07;
                    address[1] = 0x12;
                    break;
                case "U-19":
                    address[0] = 0x07;
                    address[1] = 0x13;
                    break;
                case "U-20":
                    address[0] = 0x07;
                    address[1] = 0x14;
                    break;
            }
                

            return address;

        }


        /// <summary>
        /// this function takes a frame as an input and returns the CRC bytes of all but its last two bytes
        /// </summary>
        /// <param name="frame">frame required to calculate crc value from</param>
        /// <returns></returns>
        public byte[] CalculateCRC(byte[] frame)
        {
            // This is the Modbus CRC-16. It starts at 0xFFFF, XORs in each byte and shifts right
            // eight times, XORing 0xA001 whenever the bit shifted out was 1.
            byte[] crc = new byte[2];
            UInt16 w = 0xFFFF;
            Char shift;
            // The last two bytes are skipped because they are the slots the CRC will fill. A frame
            // of two bytes or fewer processes nothing and yields {0xFF, 0xFF}.
            for (int i = 0; i < (frame.Length - 2); i++)
            {
                w = (UInt16)(w ^ frame[i]);
                for (int j = 0; j < 8; j++)
                {
                    shift = (char)(w & 1);
                    // w is unsigned, so the shift already brings in a zero at the top; the mask
                    // leaves that bit zero either way.
                    w = (UInt16)((w >> 1) & 0x7fff);
                    if (shift == 1)
                    {
                        w ^= 0xA001;
                    }
                }
            }
            // The low byte comes first, in the order Modbus RTU sends it: the frame 01 03 00 00 00
            // 01 ends with w = 0x0A84, which is stored as {0x84, 0x0A}.
            crc[1] = (byte)((w >> 8) & 0xFF);
            crc[0] = (byte)(w & 0xFF);
            
            return crc;
        }


        /// <summary>
        /// this method generates a frame based on 6 bytes and the crc for that six bytes
        /// </summary>
        /// <param name="slaveAddress">first byte</param>
        /// <param name="functionCode">second byte</param>
        /// <param name="addressHigh">third byte</param>
        /// <param name="addressLow">forth byte</param>
        /// <param name="dataHigh">fifth byte</param>
        /// <param name="dataLow">sixth byte</param>
        /// <returns>8-byte array</returns>
        public byte[] GenerateFullFrame(byte slaveAddress, byte functionCode, byte addressHigh, byte addressLow, byte dataHigh, byte dataLow)
        {
            // Bytes 6 and 7 are still zero when CalculateCRC runs. This has no effect, because it
            // skips the last two bytes, so the CRC covers only bytes 0 to 5.
            byte[] Frame = new byte[8];
            Frame[0] = slaveAddress;
            Frame[1] = functionCode;
            Frame[2] = addressHigh;
            Frame[3] = addressLow;
            Frame[4] = dataHigh;
            Frame[5] = dataLow;

            byte[] CRC = CalculateCRC(Frame);

            Frame[6] = CRC[0];
            Frame[7] = CRC[1];

            return Frame;
        }


        /// <summary>
        /// this method returns the data bytes 3 and 4 of each received frame
        /// </summary>
        /// <param name="receivedData">response received from the driver</param>
        /// <returns></returns>
        public byte[] SingleReadReceived(byte[] receivedData)
        {
            // A one-register 0x03 reply is laid out as slave, function, byte count, data high,
            // data low, CRC low, CRC high, so indexes 3 and 4 hold the register value. A null
            // array throws NullReferenceException, and one shorter than five bytes throws
            // IndexOutOfRangeException, so results from ReadFromDriver must be checked first.
            byte[] data = new byte[2];
            data[0] = receivedData[3];
            data[1] = receivedData[4];

            return data;
        }

        /// <summary>
        /// this method returns an integer value which is in shape of byte 2 at the end of byte 1. 
        /// </summary>
        /// <param name="b1">first byte</param>
        /// <param name="b2">second byte</param>
        /// <returns></returns>
        public int CombineBytesToInt(byte b1, byte b2)
        {
            // b1 becomes the high byte: (0x01, 0x2C) gives 256 + 44 = 300. The result always lies
            // in 0 to 65535 with no sign extension, so a signed value sent as FFFB reads back as
            // 65531, not -5.
            int x;
            x = b1;
            x <<= 8;
            x |= b2;
            return x;
        }



        /// <summary>
        /// Produces four uppercase hex digits, high byte first: (0x0A, 0x3C) gives "0A3C", the same
        /// text form that the hex-split branch of GetHexValues turns back into bytes.
        /// </summary>
        public string CombineBytesToString(byte b1, byte b2)
        {
            string hex1 = b1.ToString("X2");
            string hex2 = b2.ToString("X2");

            return hex1+hex2;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close path, including the Exit menu item and the window's close box,
            // so the port is released before the form goes away.
            if (serialPort.IsOpen)
                serialPort.Close();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // On startup the combo box selects its first item before FillDictionary and
            // TableModeOverview run. The chart tab is then taken out and the second layout column
            // is collapsed, matching the state communicationButton_Click sets.
            tabControl.Visible= true;
            comboBoxModeGroup.SelectedIndex = 0;
            FillDictionary();
            // There is no Contains check here, unlike in communicationButton_Click.
            tabControl.TabPages.Remove(tabPageChartView);
            TableModeOverview();
            // Clears the grid selection so that no row is highlighted after TableModeOverview has
            // run.
            table.ClearSelection();
            // Only the seventh column, index 6, gets bold 12-point Calibri; the other columns keep
            // the grid's default font.
            table.Columns[6].DefaultCellStyle.Font = new Font("Calibri", 12, FontStyle.Bold);

             // These are the same width settings as in communicationButton_Click: the first column
             // is 100 percent and the second gets zero width.
             TableLayoutColumnStyleCollection styles = tableLayoutPanel1.ColumnStyles;
            styles[0].SizeType = SizeType.Percent;
            styles[0].Width = 100;
            styles[1].Width = 0;
        }
    }
}
