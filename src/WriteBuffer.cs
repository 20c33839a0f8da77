using System;
using System.Windows.Forms;

namespace MilaNor
{
    /// <summary>
    /// Lists the values waiting in Form1.writeBuffer. Write sends them to the drive, reads the
    /// written parameters back and shows what the drive holds; Cancel sends nothing.
    /// </summary>
    public partial class WriteBuffer : Form
    {
        private Form1 parent;

        public WriteBuffer(Form1 frm1)
        {
            InitializeComponent();
            parent = frm1;
        }

        private void WriteBuffer_Load(object sender, EventArgs e)
        {
            foreach (string key in parent.writeBuffer.Keys)
                table.Rows.Add(key, parent.dictionary[key][1], parent.loadedValues[key], parent.writeBuffer[key]);
            buttonWrite.Enabled = parent.writeBuffer.Count > 0;
            table.ClearSelection();
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Each value goes out as a single-register write (function 0x06).
                foreach (string key in parent.writeBuffer.Keys)
                {
                    byte[] modbusAddress = parent.GetModbusAddress(key);
                    byte[] dataBytes = parent.GetHexValues(key, parent.writeBuffer[key]);
                    parent.ReadFromDriver(parent.station, 0x06, modbusAddress[0], modbusAddress[1], dataBytes[0], dataBytes[1]);
                }
                parent.PopulateTable(parent.writeBuffer);
                // The read-back column shows what the drive holds now.
                foreach (DataGridViewRow row in table.Rows)
                    row.Cells[2].Value = parent.loadedValues[row.Cells[0].Value.ToString()];
                parent.writeBuffer.Clear();
                parent.RefreshCurrent();
                buttonWrite.Enabled = false;
                buttonCancel.Text = "Close";
            }
            catch (Exception)
            {
                MessageBox.Show(this, "An error occurred while writing the parameters to servo driver.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
        }
    }
}
