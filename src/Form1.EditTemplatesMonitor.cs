/*
 * Validates edits to the servo parameter table and buffers them, saves and loads template files,
 * and runs the monitor and alarm pages. Every driver exchange goes through ReadFromDriver or
 * ReadMonitor with the form's station number, using Modbus function 0x03 to read registers and
 * 0x06 to write one. Accepted edits go into writeBuffer, keyed by parameter code, whenever they
 * differ from loadedValues. Saving writes loadedValues to a .sdt file; opening one merges its
 * lines into writeBuffer and writes every buffered entry to the driver. The monitor page fills its
 * signal and U-value tables once, and timerMonitor then refreshes them by row position, so row
 * order and reply byte offsets must stay in step. The alarm page stops that timer and lists the
 * current alarm and the alarm history.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.IO.Ports;
using System.Drawing;

namespace MilaNor
{
    public partial class Form1 : Form
    {        
        #region Main Page Event Handlers

        /// <summary>
        /// Checks the value typed into column 6 of the current row in a fixed order: the run-mode
        /// lock, emptiness, allowed characters, integer parsing, code-specific ranges, and finally
        /// the comparison that decides buffering. Every rejection shows a warning and puts back the
        /// loadedValues entry for the code in column 0, so the cell never keeps a rejected value.
        /// </summary>
        private void table_CellEndEdit(object sender, DataGridViewCellEventArgs e) // Writing parameters to buffer to write them to servo driver later.
        {
            try
            {
                // The NavajoWhite row colour is the only marker checked here, so while run is true
                // any row with that colour is locked, whatever its code.
                if (table.Rows[table.CurrentCell.RowIndex].DefaultCellStyle.BackColor == Color.NavajoWhite && run)
                {
                    MessageBox.Show(this, "Value of this parameter cannot be changed in run mode!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    table.Rows[table.CurrentCell.RowIndex].Cells[6].Value = loadedValues[table.Rows[table.CurrentCell.RowIndex].Cells[0].Value.ToString()];
                    return;
                }
                string dataCode = table.Rows[table.CurrentCell.RowIndex].Cells[0].Value.ToString();

                if (table.Rows[table.CurrentCell.RowIndex].Cells[6].Value.ToString() == "")
                {
                    MessageBox.Show(this, "Entered value cannot be empty!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    table.Rows[table.CurrentCell.RowIndex].Cells[6].Value = loadedValues[table.Rows[table.CurrentCell.RowIndex].Cells[0].Value.ToString()];
                    return;
                }

                string entered = table.Rows[table.CurrentCell.RowIndex].Cells[6].Value.ToString();
                // Only digits and '-' pass this loop, so "12.5", "+3" or a space is rejected. A
                // '-' in any position passes; text such as "-" or "1-2", or a number outside the
                // int range, then makes Convert.ToInt32 throw, and the catch block below reverts
                // the cell.
                foreach (char x in entered)
                {
                    if ((x != '0' && x != '1' && x != '2' && x != '3' && x != '4' && x != '5' && x != '6' && x != '7' && x != '8' && x != '9' && x != '-'))
                    {
                        MessageBox.Show(this, "Entered value is not in correct format!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        table.Rows[table.CurrentCell.RowIndex].Cells[6].Value = loadedValues[dataCode];
                        return;
                    }
                }
                int valueEntered = Convert.ToInt32(table.Rows[table.CurrentCell.RowIndex].Cells[6].Value);
                // P0-04 uses the fixed range 0 to 2209 instead of the min and max columns.
                if (dataCode == "P0-04")
                {
                    if (valueEntered > 2209 || valueEntered < 0)
                    {
                        MessageBox.Show(this, "Entered value is not valid.\nCheck min and max for this parameter!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        table.Rows[table.CurrentCell.RowIndex].Cells[6].Value = loadedValues[dataCode];
                        return;
                    }
                }
                // Contains("P5-1") matches any code containing that text, such as P5-10 to P5-19.
                // The accepted values are 0 to 6 and 10 to 16: for example, 8 and 17 are rejected
                // and 12 is accepted.
                if (dataCode.Contains("P5-1") || dataCode == "P5-20" || dataCode == "P5-21" || dataCode == "P5-22" || dataCode == "P5-23" || dataCode == "P5-24" || dataCode == "P5-25")
                {
                    if ((valueEntered > 6 && valueEntered < 10) || valueEntered > 16 || valueEntered < 0)
                    {
                        MessageBox.Show(this, "Entered value is not valid.\nCheck min and max for this parameter!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        table.Rows[table.CurrentCell.RowIndex].Cells[6].Value = loadedValues[dataCode];
                        return;
                    }
                }
                // The accepted values are 0 to 3 or exactly 10: for example, 4 and 11 are
                // rejected.
                if (dataCode.Contains("P5-3") || dataCode == "P5-28" || dataCode == "P5-29")
                {
                    if ((valueEntered > 3 && valueEntered < 10) || valueEntered > 10 || valueEntered < 0)
                    {
                        MessageBox.Show(this, "Entered value is not valid.\nCheck min and max for this parameter!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        table.Rows[table.CurrentCell.RowIndex].Cells[6].Value = loadedValues[dataCode];
                        return;
                    }
                }
                // All other codes are checked against the min in column 3 and the max in column 4
                // of the same row. P2-10, P2-94, P2-97, P0-04 and every code containing P5-1, P5-2
                // or P5-3 skip this check. Among codes containing P5-2, only P5-20 to P5-25, P5-28
                // and P5-29 get a range check above.
                if (dataCode != "P2-10" && dataCode != "P2-94" && dataCode != "P2-97" && dataCode != "P0-04" && !(dataCode.Contains("P5-1")) && !(dataCode.Contains("P5-2")) && !(dataCode.Contains("P5-3")))
                {
                    int min = Convert.ToInt32(table.Rows[table.CurrentCell.RowIndex].Cells[3].Value);
                    int max = Convert.ToInt32(table.Rows[table.CurrentCell.RowIndex].Cells[4].Value);
                    if (valueEntered < min || valueEntered > max)
                    {
                        MessageBox.Show(this, "Entered value is not valid.\nCheck min and max for this parameter!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        table.Rows[table.CurrentCell.RowIndex].Cells[6].Value = loadedValues[dataCode];
                        return;
                    }
                }
                // The comparison is on text, so entering "0100" when "100" was loaded counts as a
                // change. A changed value is marked LightSkyBlue and stored under its code, so a
                // second edit of the same row replaces the first. Typing the loaded value back
                // drops the pending write and lets ColorCell restore the row's colour.
                if (loadedValues[dataCode] != table.Rows[table.CurrentCell.RowIndex].Cells[6].Value.ToString())
                {
                    table.Rows[table.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    writeBuffer[dataCode] = table.Rows[table.CurrentCell.RowIndex].Cells[6].Value.ToString();
                }
                else
                {
                    ColorCell(dataCode, table.CurrentCell.RowIndex);
                    writeBuffer.Remove(dataCode);
                }
            }
            catch (Exception)
            {
                // Any exception above, parse failures included, ends here and reverts the cell the
                // same way as the checks do.
                MessageBox.Show(this, "Entered value is not valid!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                table.Rows[table.CurrentCell.RowIndex].Cells[6].Value = loadedValues[table.Rows[table.CurrentCell.RowIndex].Cells[0].Value.ToString()];
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshCurrent();
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // WriteBuffer receives this form and is shown modally, so the main form waits until
            // the dialog closes.
            WriteBuffer write = new WriteBuffer(this);
            write.ShowDialog();
        }

        #endregion

        #region Vertical Toolstrip Event Handlers

        /// <summary>
        /// Saving is refused while the port is closed, even though the values come from
        /// loadedValues and no driver read happens here. Cancelling the dialog returns without a
        /// message.
        /// </summary>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                try
                {
                    SaveFileDialog save = new SaveFileDialog();
                    save.Filter = "SDT File|*.sdt";
                    save.Title = "Select a Template File";
                    save.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    save.RestoreDirectory = true;
                    if (save.ShowDialog() == DialogResult.OK)
                    {
                        // The writer is handed to WriteTemplate, which closes it. An exception
                        // while writing goes to the catch below.
                        StreamWriter sw = new StreamWriter(save.FileName);
                        WriteTemplate(ref sw);
                        MessageBox.Show(this, "Template file has been successfully saved.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                        return;
                }
                catch (Exception)
                {
                    MessageBox.Show(this, "An error occurred while trying to save the template.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(this, "Port is closed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes one "code: value" line for each key of dictionary, skipping keys that start with
        /// "U" (the monitor values). For example, P0-04 with the loaded value 12 becomes "P0-04:
        /// 12". Values come from loadedValues, so pending edits in writeBuffer are not saved. This
        /// is the line format that toolStripButtonOpen_Click splits when it loads a file.
        /// </summary>
        private void WriteTemplate(ref StreamWriter sw)
        {
            foreach (string code in dictionary.Keys)
            {
                if (!code.StartsWith("U"))
                    sw.WriteLine(code + ": " + loadedValues[code]);
            }
            sw.Close();
        }

        /// <summary>
        /// File entries are merged into writeBuffer, which may already hold edits from
        /// table_CellEndEdit. Those edits are written as well, and a file line for the same code
        /// replaces the pending edit.
        /// </summary>
        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "SDT File|*.sdt";
                open.Title = "Select a Template File";
                open.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                open.RestoreDirectory = true;
                string fileName = "";
                try
                {
                    if (open.ShowDialog() == DialogResult.OK)
                        fileName = open.FileName;
                    else
                        return;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The wait cursor is reset both on failure and after a successful load.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Each template line is expected as "KEY: VALUE", as written by
                    // WriteTemplate. The key is taken before the first ':' and the value after
                    // the first space. A line without a space, a value that is not a number or an
                    // unreadable file is reported below and ends the load.
                    string[] lines = System.IO.File.ReadAllLines(fileName);
                    foreach (string line in lines)
                        writeBuffer[line.Split(':')[0]] = line.Split(' ')[1];

                    // Entries are sent one at a time, in the order of writeBuffer, using the two
                    // address bytes from GetModbusAddress and the two data bytes from
                    // GetHexValues. If one fails, the entries already sent stay written, and
                    // writeBuffer keeps every entry because the Clear below is skipped.
                    foreach (string key in writeBuffer.Keys)
                    {
                        byte[] modbusAddress = GetModbusAddress(key);
                        byte[] dataBytes = GetHexValues(key, writeBuffer[key]);
                        ReadFromDriver(station, 0x06, modbusAddress[0], modbusAddress[1], dataBytes[0], dataBytes[1]);
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The buffer is emptied only after every write has returned, and before
                // PopulateTable and RefreshTable are called.
                writeBuffer.Clear();
                PopulateTable();
                RefreshTable();
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "Template file has been successfully loaded.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, "Port is closed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Monitor

        private void monitorButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The right column takes 40 percent of the width to show the monitor panel;
            // buttonCloseMonitor_Click sets it back to 0.
            var columns = tableLayoutPanel1.ColumnStyles;       // Redesign UI to fit new usecase.
            columns[0].SizeType = SizeType.Percent;
            columns[0].Width = 60;
            columns[1].Width = 40;

            if (tabControl2.SelectedTab != tabPageMonitor)
                tabControl2.SelectedTab = tabPageMonitor;

            initializeTabPageMonitor(); // Begin monitoring. Fill tables with initial data.

            // Clearing the selection removes the default highlight that DataGridView puts on the
            // first cell after rows are added.
            tableMonitor.ClearSelection();
            inputStateTable.ClearSelection();
            outputStateTable.ClearSelection();
            CheckSignalInputs();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Row n of inputStateTable is read from register 0x0800 + n, one register with function
        /// 0x03; for example, the third row reads 0x0802. A value of 1 in reply byte 4 marks that
        /// input as active. The method only turns rows and SI buttons green and never resets them
        /// to another colour.
        /// </summary>
        private void CheckSignalInputs()
        {
            int count = 0;
            foreach (DataGridViewRow row in inputStateTable.Rows)
            {
                if (ReadFromDriver(station, 0x03, 0x08, Convert.ToByte(count), 0x00, 0x01)[4] == 1)
                {
                    row.DefaultCellStyle.BackColor = Color.LightGreen;
                    // Column 1 holds the terminal assigned to the input. A row assigned "None"
                    // only gets the row colour.
                    switch (row.Cells[1].Value.ToString())
                    {
                        case "SI1":
                            buttonSI1.BackColor = Color.Green;
                            break;
                        case "SI2":
                            buttonSI2.BackColor = Color.Green;
                            break;
                        case "SI3":
                            buttonSI3.BackColor = Color.Green;
                            break;
                        case "SI4":
                            buttonSI4.BackColor = Color.Green;
                            break;
                        case "SI5":
                            buttonSI5.BackColor = Color.Green;
                            break;
                        case "SI6":
                            buttonSI6.BackColor = Color.Green;
                            break;
                    }
                }
                count += 1;
            }
        }

        /// <summary>
        /// Enables the six SI buttons, fills both tables from the driver, and only then starts
        /// polling. The order matters because timerMonitor_Tick updates existing rows by position.
        /// Polling is not started while alarm is set.
        /// </summary>
        private void initializeTabPageMonitor()
        {
            buttonSI1.Enabled = true;
            buttonSI2.Enabled = true;
            buttonSI3.Enabled = true;
            buttonSI4.Enabled = true;
            buttonSI5.Enabled = true;
            buttonSI6.Enabled = true;
            InitializeMonitorTable();
            InitializeInputOutputSignalTable();
            if (!alarm)
                timerMonitor.Enabled = true;
        }

        /// <summary>
        /// Reads 16 input registers from 0x050A and 11 output registers from 0x0812. Each row takes
        /// every second reply byte, starting at byte 4, so row n uses byte 4 + 2n: input rows 0 to
        /// 15 use bytes 4 to 34, and output rows 0 to 10 use bytes 4 to 24. Column 1 gets the
        /// assigned terminal and column 2 the short signal name.
        /// </summary>
        private void InitializeInputOutputSignalTable()
        {
            try
            {
                byte[] inputStates = ReadMonitor(station, 0x03, 0x05, 0x0a, 0x00, 0x10);
                byte[] outputStates = ReadMonitor(station, 0x03, 0x08, 0x12, 0x00, 0x0b);

                // Rows are cleared before they are added, so repeated calls do not duplicate them.
                // The row order fixes the byte each row reads here and in timerMonitor_Tick, and
                // the register that CheckSignalInputs and ActivateInputs use.
                inputStateTable.Rows.Clear();
                inputStateTable.Rows.Add(new object[] { "/S-ON servo signal", ReturnInputValue(inputStates[4]), "S-ON" });
                inputStateTable.Rows.Add(new object[] { "/P-CON proportion action command", ReturnInputValue(inputStates[6]), "P-CON" });
                inputStateTable.Rows.Add(new object[] { "/P-OT forward drive prohibition", ReturnInputValue(inputStates[8]), "P-OT" });
                inputStateTable.Rows.Add(new object[] { "/N-OT reverse drive prohibition", ReturnInputValue(inputStates[10]), "N-OT" });
                inputStateTable.Rows.Add(new object[] { "/ALM-RST reset alarm", ReturnInputValue(inputStates[12]), "ALM-RST" });
                inputStateTable.Rows.Add(new object[] { "/P-CL forward external torque limit", ReturnInputValue(inputStates[14]), "P-CL" });
                inputStateTable.Rows.Add(new object[] { "/N-CL reverse external torque limit", ReturnInputValue(inputStates[16]), "N-CL" });
                inputStateTable.Rows.Add(new object[] { "/SPD-D internal speed direction", ReturnInputValue(inputStates[18]), "SPD-D" });
                inputStateTable.Rows.Add(new object[] { "/SPD-A internal speed selection", ReturnInputValue(inputStates[20]), "SPD-A" });
                inputStateTable.Rows.Add(new object[] { "/SPD-B internal speed selection", ReturnInputValue(inputStates[22]), "SPD-B" });
                inputStateTable.Rows.Add(new object[] { "/C-SEL control mode selection", ReturnInputValue(inputStates[24]), "C-SEL" });
                inputStateTable.Rows.Add(new object[] { "/ZCLAMP zero clamp", ReturnInputValue(inputStates[26]), "ZCLAMP" });
                inputStateTable.Rows.Add(new object[] { "/INHIBIT command pulse prohibition", ReturnInputValue(inputStates[28]), "INHIBIT" });
                inputStateTable.Rows.Add(new object[] { "/G-SEL gain switch", ReturnInputValue(inputStates[30]), "G-SEL" });
                inputStateTable.Rows.Add(new object[] { "/CLR pulse clear", ReturnInputValue(inputStates[32]), "CLR" });
                inputStateTable.Rows.Add(new object[] { "/CHGSTP change step", ReturnInputValue(inputStates[34]), "CHGSTP" });

                outputStateTable.Rows.Clear();
                outputStateTable.Rows.Add(new object[] { "/COIN positioning finished", ReturnOutputValue(outputStates[4]), "COIN" });
                outputStateTable.Rows.Add(new object[] { "/V-CMP coincidence speed checking", ReturnOutputValue(outputStates[6]), "V-CMP" });
                outputStateTable.Rows.Add(new object[] { "/TGON rotation checking", ReturnOutputValue(outputStates[8]), "T-GON" });
                outputStateTable.Rows.Add(new object[] { "/S-RDY ready", ReturnOutputValue(outputStates[10]), "S-RDY" });
                outputStateTable.Rows.Add(new object[] { "/CLT torque limit", ReturnOutputValue(outputStates[12]), "CLT" });
                outputStateTable.Rows.Add(new object[] { "/VLT speed limit checking", ReturnOutputValue(outputStates[14]), "VLT" });
                outputStateTable.Rows.Add(new object[] { "/BK brake lock", ReturnOutputValue(outputStates[16]), "BK" });
                outputStateTable.Rows.Add(new object[] { "/WARN warn", ReturnOutputValue(outputStates[18]), "WARN" });
                outputStateTable.Rows.Add(new object[] { "/NEAR near", ReturnOutputValue(outputStates[20]), "NEAR" });
                outputStateTable.Rows.Add(new object[] { "/ALM alarm output", ReturnOutputValue(outputStates[22]), "ALM" });
                outputStateTable.Rows.Add(new object[] { "/Z encoder Z signal", ReturnOutputValue(outputStates[24]), "Z" });

                // Output rows with an assigned terminal turn green and the rest white; input rows
                // are not coloured here.
                foreach (DataGridViewRow row in outputStateTable.Rows)
                {
                    if (row.Cells[1].Value.ToString() != "None")
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                    else
                        row.DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "An error occurred while reading the monitor parameters.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Maps a register's low byte to an input terminal name. Both 0 and any value above 6 give
        /// "None", so an unknown code looks unassigned.
        /// </summary>
        private string ReturnInputValue(byte code)
        {
            switch (code)
            {
                case 0x00:
                    return "None";
                case 0x01:
                    return "SI1";
                case 0x02:
                    return "SI2";
                case 0x03:
                    return "SI3";
                case 0x04:
                    return "SI4";
                case 0x05:
                    return "SI5";
                case 0x06:
                    return "SI6";
                default:
                    return "None";
            } 
        }

        /// <summary>
        /// Turns the value CombineBytesToInt builds from the two bytes into display text, according
        /// to the key. U-00 to U-02 and U-19/U-20 treat values above 9999 as negative. U-18, U-03,
        /// U-04 and U-06 get one decimal place: for U-03, U-04 and U-06 the value is padded to two
        /// digits first, so 5 becomes "05" and then "0.5", and 123 becomes "12.3". Other keys are
        /// shown as plain integers.
        /// </summary>
        private string ReadUParams(byte u1, byte u2, string key)
        {
            if (key == "U-18")
            {
                // A decimal point goes before the last digit: 123 gives "12.3". A single digit
                // gives ".5", which becomes "0.5" through the "0" prefix, and 0 gives "0.0".
                if (CombineBytesToInt(u1, u2).ToString().Insert(CombineBytesToInt(u1, u2).ToString().Length - 1, ".").StartsWith("."))
                    return "0" + CombineBytesToInt(u1, u2).ToString().Insert(CombineBytesToInt(u1, u2).ToString().Length - 1, ".");
                else
                    return CombineBytesToInt(u1, u2).ToString().Insert(CombineBytesToInt(u1, u2).ToString().Length - 1, ".");
            }
            else if (key == "U-00" || key == "U-01" || key == "U-02")
            {
                // Values above 9999 are read as negative 16-bit numbers: 65535 gives -1, and 64536
                // gives -1000.
                if (CombineBytesToInt(u1, u2) > 9999)
                {
                    return (CombineBytesToInt(u1, u2) - 65536).ToString();
                }
                else
                {
                    return CombineBytesToInt(u1, u2).ToString();
                }
            }
            else if (key == "U-03" || key == "U-04" || key == "U-06")
                return CombineBytesToInt(u1, u2).ToString("D2").Insert(CombineBytesToInt(u1, u2).ToString("D2").Length - 1, ".");
            else if (key == "U-19" || key == "U-20")
            {
                int rawValue = CombineBytesToInt(u1, u2);
                // Values above 9999 are made negative as for U-00, then divided by 100. For
                // example, 65036 becomes -500 and is shown as "-5.00", and 250 is shown as "2.50".
                // The en-GB culture keeps "." as the decimal separator whatever the system culture
                // is.
                if (rawValue > 9999)
                {
                    return (Convert.ToDouble((rawValue - 65536)) / 100).ToString("F2", System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                }
                else
                {
                    return (Convert.ToDouble(rawValue) / 100).ToString("F2", System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                }
            }
            else
                return CombineBytesToInt(u1, u2).ToString();
        }

        /// <summary>
        /// Callers pass the reply bytes in reply order, so the first register read (u1, u2) is the
        /// lower word and the second (u3, u4) is the upper word.
        /// </summary>
        private string ReadDoubleUParams(byte u1, byte u2, byte u3, byte u4)
        {
            bool isNegative = false;
            int highWord = CombineBytesToInt(u3, u4);
            int lowWord = CombineBytesToInt(u1, u2);
            // The two high bytes form the upper 16-bit word. A word above 32768 is treated as
            // negative, in two's complement: the upper word less 65535 and the lower word less
            // 65536 give (upper - 65536) * 65536 + lower. For example, an upper word of 65535
            // with a lower word of 65535 gives 0 and -1, so the result is -1. For non-negative
            // input, an upper word of 1 with a lower word of 10 gives 65546.
            if (highWord > 32768)
            {
                highWord -= 65535;
                isNegative = true;
            }
            else
                isNegative = false;
            if (isNegative)
                lowWord -= 65536;
            return ((highWord * 65536) + lowWord).ToString();
        }

        /// <summary>
        /// Reads 21 registers from 0x0700 in one request. The first register's two bytes sit at
        /// offsets 3 and 4, and each following register adds two bytes, so the last register ends
        /// at byte 3 + 2 * 21 - 1 = 44.
        /// </summary>
        private void InitializeMonitorTable()
        {
            try
            {
                byte[] returns = ReadMonitor(station, 0x03, 0x07, 0x00, 0x00, 0x15);

                tableMonitor.Rows.Clear();
                tableMonitor.Rows.Add(new object[] { "U-00", "Actual speed of motor", "rpm", ReadUParams(returns[3], returns[4], "U-00") });
                tableMonitor.Rows.Add(new object[] { "U-01", "Input speed command", "rpm", ReadUParams(returns[5], returns[6], "U-01") });
                tableMonitor.Rows.Add(new object[] { "U-02", "Internal torque command", "%", ReadUParams(returns[7], returns[8], "U-02") });
                tableMonitor.Rows.Add(new object[] { "U-03", "Rotate angle (mechanism angle)", "1°", ReadUParams(returns[9], returns[10], "U-03") });
                tableMonitor.Rows.Add(new object[] { "U-04", "Rotate angle (electrical angle)", "1°", ReadUParams(returns[11], returns[12], "U-04") });
                tableMonitor.Rows.Add(new object[] { "U-05", "Bus voltage", "1V", ReadUParams(returns[13], returns[14], "U-05") });
                tableMonitor.Rows.Add(new object[] { "U-06", "Module temperature", "1°C", ReadUParams(returns[15], returns[16], "U-06") });
                tableMonitor.Rows.Add(new object[] { "U-07", "Input command pulse speed", "rpm", ReadUParams(returns[17], returns[18], "U-07") });
                // From U-08 on, five values span two registers each, so their codes step by two
                // (U-08, U-10 up to U-16). Eight single values, five double values and three
                // single values add up to the 21 registers requested.
                tableMonitor.Rows.Add(new object[] { "U-08", "Pulse value of shift command", "command pulse", ReadDoubleUParams(returns[19], returns[20], returns[21], returns[22]) });
                tableMonitor.Rows.Add(new object[] { "U-10", "Rotate angle (encoder value)", "encoder pulse", ReadDoubleUParams(returns[23], returns[24], returns[25], returns[26]) });
                tableMonitor.Rows.Add(new object[] { "U-12", "Pulse value of input command", "pulse command", ReadDoubleUParams(returns[27], returns[28], returns[29], returns[30]) });
                tableMonitor.Rows.Add(new object[] { "U-14", "Pulse value of feedback command", "pulse command", ReadDoubleUParams(returns[31], returns[32], returns[33], returns[34]) });
                tableMonitor.Rows.Add(new object[] { "U-16", "Current position (accumulated)", "encoder pulse", ReadDoubleUParams(returns[35], returns[36], returns[37], returns[38]) });
                tableMonitor.Rows.Add(new object[] { "U-18", "Current, 1-bit decimal", "1A", ReadUParams(returns[39], returns[40], "U-18") });
                tableMonitor.Rows.Add(new object[] { "U-19", "Analog input V-REF", "1V", ReadUParams(returns[41], returns[42], "U-19") });
                tableMonitor.Rows.Add(new object[] { "U-20", "Analog input T-REF", "1V", ReadUParams(returns[43], returns[44], "U-20") });
            }
            catch (Exception)
            {
                MessageBox.Show(this, "An error occurred while reading the monitor parameters.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This runs on every timer tick. The timer is stopped while the tick reads and started
        /// again only when the tick succeeds, so a lost connection shows its error messages once
        /// and polling stops until the monitor page is opened again.
        /// </summary>
        private void timerMonitor_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first also stops ticks from piling up while a read is slow or a
            // message box is open, since a modal message box keeps processing timer messages.
            timerMonitor.Enabled = false;
            try
            {
                byte[] inputStates = ReadMonitor(station, 0x03, 0x05, 0x0a, 0x00, 0x10);
                byte[] outputStates = ReadMonitor(station, 0x03, 0x08, 0x12, 0x00, 0x0b);

                // RefreshMonitorTable catches and reports its own errors, so a failure there does
                // not reach the catch below and the timer is still re-enabled.
                RefreshMonitorTable();
                // Both indices start at 4 and step by 2, matching
                // InitializeInputOutputSignalTable, so row n reads byte 4 + 2n. A table with more
                // rows than the reply covers throws and stops polling.
                int inputIndex = 4;
                int outputIndex = 4;

                foreach (DataGridViewRow row in inputStateTable.Rows)
                {
                    row.Cells[1].Value = ReturnInputValue(inputStates[inputIndex]);
                    inputIndex += 2;
                }

                foreach (DataGridViewRow row in outputStateTable.Rows)
                {
                    row.Cells[1].Value = ReturnOutputValue(outputStates[outputIndex]);
                    outputIndex += 2;

                    if (row.Cells[1].Value.ToString() != "None")
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                    else
                        row.DefaultCellStyle.BackColor = Color.White;
                }
                timerMonitor.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show(this, "An error occurred while attempting to load values from servo driver.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Reads the same 21 registers as InitializeMonitorTable and updates column 3 of each row
        /// by matching the code in column 0 to the same byte offsets. Rows with other codes are
        /// left unchanged. These offsets must change together with those in InitializeMonitorTable.
        /// </summary>
        private void RefreshMonitorTable()
        {
            try
            {
                byte[] returns = ReadMonitor(station, 0x03, 0x07, 0x00, 0x00, 0x15);
                
                foreach(DataGridViewRow row in tableMonitor.Rows)
                {
                    switch (row.Cells[0].Value.ToString())
                    {
                        case "U-00":
                            row.Cells[3].Value = ReadUParams(returns[3], returns[4], "U-00");
                            break;
                        case "U-01":
                            row.Cells[3].Value = ReadUParams(returns[5], returns[6], "U-01");
                            break;
                        case "U-02":
                            row.Cells[3].Value = ReadUParams(returns[7], returns[8], "U-02");
                            break;
                        case "U-03":
                            row.Cells[3].Value = ReadUParams(returns[9], returns[10], "U-03");
                            break;
                        case "U-04":
                            row.Cells[3].Value = ReadUParams(returns[11], returns[12], "U-04");
                            break;
                        case "U-05":
                            row.Cells[3].Value = ReadUParams(returns[13], returns[14], "U-05");
                            break;
                        case "U-06":
                            row.Cells[3].Value = ReadUParams(returns[15], returns[16], "U-06");
                            break;
                        case "U-07":
                            row.Cells[3].Value = ReadUParams(returns[17], returns[18], "U-07");
                            break;
                        case "U-08":
                            row.Cells[3].Value = ReadDoubleUParams(returns[19], returns[20], returns[21], returns[22]);
                            break;
                        case "U-10":
                            row.Cells[3].Value = ReadDoubleUParams(returns[23], returns[24], returns[25], returns[26]);
                            break;
                        case "U-12":
                            row.Cells[3].Value = ReadDoubleUParams(returns[27], returns[28], returns[29], returns[30]);
                            break;
                        case "U-14":
                            row.Cells[3].Value = ReadDoubleUParams(returns[31], returns[32], returns[33], returns[34]);
                            break;
                        case "U-16":
                            row.Cells[3].Value = ReadDoubleUParams(returns[35], returns[36], returns[37], returns[38]);
                            break;
                        case "U-18":
                            row.Cells[3].Value = ReadUParams(returns[39], returns[40], "U-18");
                            break;
                        case "U-19":
                            row.Cells[3].Value = ReadUParams(returns[41], returns[42], "U-19");
                            break;
                        case "U-20":
                            row.Cells[3].Value = ReadUParams(returns[43], returns[44], "U-20");
                            break;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "An error occurred while reading the U parameters.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Opening the monitor tab refills its tables and restarts polling. Opening the alarm tab
        /// stops polling before the alarms are read, and polling stays stopped while that page is
        /// shown. Any other tab leaves the timer as it is.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)   // Handle unexpected tab changes to prevent program to get stuck.
        {
            if (tabControl2.SelectedTab == tabPageMonitor)
            {
                initializeTabPageMonitor();
            }
            if (tabControl2.SelectedTab == tabPageAlarm)
            {
                timerMonitor.Enabled = false;
                initializeAlarm();
            }
        }
        #endregion

        #region Alarm

        /// <summary>
        /// Rebuilds the alarm list from alarmInfo after FillAlarmInfo and marks the row whose code
        /// equals AlarmCode(). It then builds the history from the last-sent alarm and six history
        /// registers.
        /// </summary>
        private void initializeAlarm()  // Read current alarm.
        {
            try
            {
                string alarmNow = AlarmCode();
                alarmInfo.Clear();
                FillAlarmInfo();
                tableAlarms.Rows.Clear();
                foreach (string code in alarmInfo.Keys)
                {
                    tableAlarms.Rows.Add(new object[] { code, alarmInfo[code] });
                }
                foreach (DataGridViewRow row in tableAlarms.Rows)
                {
                    if (row.Cells[0].Value.ToString() == alarmNow)
                    {
                        MarkAlarm(alarmNow, row.Index);
                    }
                }
                tableHistory.Rows.Clear();
                // The last-sent alarm comes from register 0x0718, taken at index 1 of what
                // SingleReadReceived returns. The history comes from six registers starting at
                // 0x0728, with their low bytes at reply offsets 4 to 14.
                byte alarmCodeLastSent = SingleReadReceived(ReadMonitor(station, 0x03, 0x7, 0x18, 0x00, 0x1))[1];
                byte[] alarmHistory = ReadMonitor(station, 0x03, 0x7, 0x28, 0x00, 0x6);
                // Only entries that are not zero get a row, and historyCounter numbers those rows
                // without gaps. For example, a last-sent code of 3, history byte 4 of 0 and
                // history byte 6 of 5 give rows 1 and 2.
                int historyCounter = 1;
                if (alarmCodeLastSent != 0)
                {
                    // Each alarm byte becomes an "E-0xx" code through ReturnAlarmInfo, and that
                    // code is then used to look up the alarm description in alarmInfo.
                    tableHistory.Rows.Add(new object[] { historyCounter, ReturnAlarmInfo(alarmCodeLastSent), alarmInfo[ReturnAlarmInfo(alarmCodeLastSent)] });
                    historyCounter++;
                }
                if (alarmHistory[4] != 0)
                {
                    tableHistory.Rows.Add(new object[] { historyCounter, ReturnAlarmInfo(alarmHistory[4]), alarmInfo[ReturnAlarmInfo(alarmHistory[4])] });
                    historyCounter++;
                }
                if (alarmHistory[6] != 0)
                {
                    tableHistory.Rows.Add(new object[] { historyCounter, ReturnAlarmInfo(alarmHistory[6]), alarmInfo[ReturnAlarmInfo(alarmHistory[6])] });
                    historyCounter++;
                }
                if (alarmHistory[8] != 0)
                {
                    tableHistory.Rows.Add(new object[] { historyCounter, ReturnAlarmInfo(alarmHistory[8]), alarmInfo[ReturnAlarmInfo(alarmHistory[8])] });
                    historyCounter++;
                }
                if (alarmHistory[10] != 0)
                {
                    tableHistory.Rows.Add(new object[] { historyCounter, ReturnAlarmInfo(alarmHistory[10]), alarmInfo[ReturnAlarmInfo(alarmHistory[10])] });
                    historyCounter++;
                }
                if (alarmHistory[12] != 0)
                {
                    tableHistory.Rows.Add(new object[] { historyCounter, ReturnAlarmInfo(alarmHistory[12]), alarmInfo[ReturnAlarmInfo(alarmHistory[12])] });
                    historyCounter++;
                }
                if (alarmHistory[14] != 0)
                {
                    tableHistory.Rows.Add(new object[] { historyCounter, ReturnAlarmInfo(alarmHistory[14]), alarmInfo[ReturnAlarmInfo(alarmHistory[14])] });
                    historyCounter++;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "An unexpected error occurred.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the byte value as a three-digit decimal code: 0x0a gives "E-010" and 0x1F gives
        /// "E-031". Values 0, 21 to 30 and anything above 32 give an empty string.
        /// </summary>
        private string ReturnAlarmInfo(byte b)
        {
            switch (b)
            {
                case 0x01:
                    return "E-001";
                case 0x02:
                    return "E-002";
                case 0x03:
                    return "E-003";
                case 0x04:
                    return "E-004";
                case 0x05:
                    return "E-005";
                case 0x06:
                    return "E-006";
                case 0x07:
                    return "E-007";
                case 0x08:
                    return "E-008";
                case 0x09:
                    return "E-009";
                case 0x0a:
                    return "E-010";
                case 0x0b:
                    return "E-011";
                case 0x0c:
                    return "E-012";
                case 0x0d:
                    return "E-013";
                case 0x0e:
                    return "E-014";
                case 0x0f:
                    return "E-015";
                case 0x10:
                    return "E-016";
                case 0x11:
                    return "E-017";
                case 0x12:
                    return "E-018";
                case 0x13:
                    return "E-019";
                case 0x14:
                    return "E-020";
                case 0x1F:
                    return "E-031";
                case 0x20:
                    return "E-032";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Maps 1 to 3 to SO1 to SO3 and every other value to "None". The result is stored as a
        /// cell value, and callers colour the row by comparing its text with "None".
        /// </summary>
        private object ReturnOutputValue(byte code)
        {
            switch (code)
            {
                case 0x00:
                    return "None";
                case 0x01:
                    return "SO1";
                case 0x02:
                    return "SO2";
                case 0x03:
                    return "SO3";
                default:
                    return "None";
            }
        }
            

        #endregion

        #region Exiting Monitor and Alarm

        private void buttonCloseMonitor_Click(object sender, EventArgs e)
        {
            // A width of 100 and 0 gives the whole width back to the left column and hides the
            // monitor panel.
            var columns = tableLayoutPanel1.ColumnStyles;   // Change UI back to original again.
            columns[0].SizeType = SizeType.Percent;
            columns[0].Width = 100;
            columns[1].Width = 0;
            CloseMonitorMode();
        }

        private void CloseMonitorMode() // Exit from current tab and stop all communication with driver.
        {
            // Both the monitor timer and the chart timer are stopped. The chart page is removed
            // from tabControl, not from tabControl2, and counter is set back to 0.
            this.timerMonitor.Enabled = false;
            this.tabControl.TabPages.Remove(tabPageChartView);
            this.timerChart.Enabled = false;
            this.counter = 0;
        }

        /// <summary>
        /// Each row whose terminal equals si has the value 1 written with function 0x06 to register
        /// 0x0800 + row index, the same register CheckSignalInputs reads for that row. If several
        /// rows match, each one is written. Rows are only turned green here, never back.
        /// </summary>
        private void ActivateInputs(string si)  // Activate corresponding digital inputs when visual inputs are clicked on Monitor page.
        {
            int count = 0;
            foreach (DataGridViewRow row in inputStateTable.Rows)
            {
                if (row.Cells[1].Value.ToString() == si)
                {
                    ReadFromDriver(station, 0x06, 0x08, Convert.ToByte(count), 0x00, 0x01);
                    row.DefaultCellStyle.BackColor = Color.LightGreen;
                }
                count += 1;
            }
        }

        #endregion
    }
}
