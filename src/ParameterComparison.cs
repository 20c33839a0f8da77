/*
 * Compares two parameter sets chosen by the user and lists, in a grid, each parameter whose values
 * differ. Each combo box handler checks the chosen source, fills defaultBuffer or fileBuffer when
 * needed, and records the choice as 0, 1 or 2 in selectionOriginal or selectionComparative.
 * Compare turns those numbers back into dictionaries through ReturnChoice, and CompareData then
 * adds one row for each shared key whose values differ, tinting the row through ColorCell. Data
 * Export writes the grid's rows to a CSV file, so it has something to write only after a Compare
 * has filled the table. The form shares state with its parent Form1: the open state of serialPort,
 * the parameter table in dictionary, and the driver values in loadedValues.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace MilaNor
{
    public partial class ParameterComparison : Form
    {
        /// <summary>
        /// Owning form, set once in the constructor and read for its serial port state, for
        /// dictionary (element 1 fills the Name column and element 5 gives the default value) and
        /// for loadedValues.
        /// </summary>
        Form1 parent;
        /// <summary>
        /// 0 means driver values, 1 means defaults and 2 means file, as mapped by ReturnChoice.
        /// -1 means that the source chosen last has no data, and Compare asks to choose again.
        /// Both fields start at 0.
        /// </summary>
        public int selectionOriginal;
        /// <summary>
        /// Uses the same encoding as selectionOriginal, for the comparative side.
        /// </summary>
        public int selectionComparative;

        /// <summary>
        /// Keyed by parameter name and filled only by WriteToBufferFromFile. Both sides read this
        /// one buffer, but Compare refuses when both boxes show "File", so it is never compared
        /// with itself.
        /// </summary>
        public Dictionary<string, string> fileBuffer = new Dictionary<string, string>();
        /// <summary>
        /// Holds element 5 of each parent.dictionary entry whose key has no "U". Either box refills
        /// it on choosing "Default Value"; entries are overwritten but never removed.
        /// </summary>
        public Dictionary<string, string> defaultBuffer = new Dictionary<string, string>();

        /// <summary>
        /// The designer gives both combo boxes no selected item, so SelectedIndex starts at -1 even
        /// though both selection fields start at 0. Compare's SelectedIndex test covers that gap.
        /// </summary>
        public ParameterComparison(Form1 frm1)
        {
            InitializeComponent();
            parent = frm1;
        }

        private void comboBoxOriginal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This header is also written as the CSV header by WriteCsv, so the export
            // names the source of each column.
            table.Columns[2].HeaderText = "Original Data (" + comboBoxOriginal.SelectedItem.ToString() + ")";

            // The cases match the item text added in the designer, so renaming an item there needs
            // the matching case label here or the choice falls to default.
            switch (comboBoxOriginal.SelectedItem.ToString())
            {
                case "Driver Value":
                    // Driver values are accepted only while the serial port is open. They are read
                    // when Compare is clicked, which itself needs the port open, so the selection
                    // follows the box either way.
                    selectionOriginal = 0;
                    if(parent.serialPort.IsOpen)
                    {
                        labelOriginal.Text = "Data from driver have been chosen for comparision.";
                    }
                    else
                    {
                        labelOriginal.Text = "The selected object has no data, please choose again!";
                    }
                    break;
                case "Default Value":
                    // Defaults are copied only while the port is open. Otherwise the side is
                    // marked -1, so Compare asks for a new choice instead of comparing an empty or
                    // stale defaultBuffer.
                    if (!parent.serialPort.IsOpen)
                    {
                        labelOriginal.Text = "The selected object has no data, please choose again!";
                        selectionOriginal = -1;
                    }
                    else
                    {
                        labelOriginal.Text = "Default data have been chosen for comparision.";
                        // Contains is case-sensitive and ordinal, so a key such as "P0-01" is
                        // copied and "U-00" is skipped. The keys come from the live parent
                        // dictionary each time, so later changes there show up on the next choice.
                        foreach (string item in parent.dictionary.Keys)
                        {
                            if (!item.Contains("U"))
                            {
                                defaultBuffer[item] = parent.dictionary[item][5];
                            }
                        }

                        // The selection is set only after the buffer is filled, so the number
                        // never points at a half-built buffer.
                        selectionOriginal = 1;
                    }
                    break;
                case "File":
                    // The file dialog opens every time "File" is picked in either box, and both
                    // sides then read the one fileBuffer. A cancelled dialog or a file that cannot
                    // be read leaves this side without data.
                    if (WriteToBufferFromFile())
                    {
                        labelOriginal.Text = "Data from file have been chosen for comparison.";
                        selectionOriginal = 2;
                    }
                    else
                    {
                        labelOriginal.Text = "The selected object has no data, please choose again!";
                        selectionOriginal = -1;
                    }
                    break;
                // Reached only if an item is added in the designer without a case here; the
                // selection and label then keep their earlier values.
                default:
                    break;
            }
            // The status label starts hidden in the designer and stays visible after the first
            // choice.
            labelOriginal.Visible = true;
        }
        /// <summary>
        /// Mirrors comboBoxOriginal_SelectedIndexChanged for the comparative side, setting
        /// selectionComparative and the fourth column header.
        /// </summary>
        private void comboBoxComparative_SelectedIndexChanged(object sender, EventArgs e)
        {
            table.Columns[3].HeaderText = "Comparative Data (" + comboBoxComparative.SelectedItem.ToString() + ")";

            switch (comboBoxComparative.SelectedItem.ToString())
            {
                case "Driver Value":
                    selectionComparative = 0;
                    if (parent.serialPort.IsOpen)
                    {
                        labelComparative.Text = "Data from driver have been chosen for comparision.";
                    }
                    else
                    {
                        labelComparative.Text = "The selected object has no data, please choose again!";
                    }
                    break;
                case "Default Value":
                    if (!parent.serialPort.IsOpen)
                    {
                        labelComparative.Text = "The selected object has no data, please choose again!";
                        selectionComparative = -1;
                    }
                    else
                    {
                        labelComparative.Text = "Default data have been chosen for comparision.";
                        foreach (string item in parent.dictionary.Keys)
                        {
                            if (!item.Contains("U"))
                            {
                                defaultBuffer[item] = parent.dictionary[item][5];
                            }
                        }
                        selectionComparative = 1;
                    }
                    break;
                case "File":
                    if (WriteToBufferFromFile())
                    {
                        selectionComparative = 2;
                        labelComparative.Text = "Data from file have been chosen for comparison.";
                    }
                    else
                    {
                        labelComparative.Text = "The selected object has no data, please choose again!";
                        selectionComparative = -1;
                    }
                    break;
                default:
                    break;
            }
            labelComparative.Visible = true;
        }
        /// <summary>
        /// buttonQuit is also the form's CancelButton, so pressing Esc ends up here as well.
        /// </summary>
        private void buttonQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void buttonCompare_Click(object sender, EventArgs e)
        {
            // This check comes before any SelectedItem access, because SelectedItem is null while
            // nothing is chosen. A side whose chosen source has no data counts as not chosen.
            if (comboBoxOriginal.SelectedIndex == -1 || comboBoxComparative.SelectedIndex == -1
                || selectionOriginal == -1 || selectionComparative == -1)
            {
                MessageBox.Show(this, "Please choose both original and comparative data.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (comboBoxOriginal.SelectedItem.ToString() == comboBoxComparative.SelectedItem.ToString())
            {
                MessageBox.Show(this, "Original and comparative data are the same.\nThere's nothing to compare.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                table.Rows.Clear();
            }
            else
            {
                // Clearing first matters because CompareData counts rows from 0 and passes that
                // count to ColorCell as the row index. Leftover rows would make the tint land on
                // the wrong row.
                table.Rows.Clear();

                // Every comparison needs the port open, even Default against File, where neither
                // side reads the driver.
                if (parent.serialPort.IsOpen)
                {
                    // The selections are checked against -1 above, so ReturnChoice here only sees
                    // 0, 1 or 2.
                    Dictionary<string, string> originalBuffer = ReturnChoice(selectionOriginal);
                    Dictionary<string, string> comparativeBuffer = ReturnChoice(selectionComparative);

                    CompareData(originalBuffer, comparativeBuffer);

                    // An empty table also results when the two sources share no key, or when every
                    // differing key contains "U", because CompareData skips those keys.
                    if (table.Rows.Count == 0) { MessageBox.Show(this, "Original and comparative data are the same.\nThere's nothing to compare.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); }

                }
                else
                {
                    MessageBox.Show(this, "Servo driver is not connected!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// For each original key, the method scans every comparative key for an equal one, so the
        /// work grows with the product of the two sizes. Every key that shows up here must also be
        /// a key of parent.dictionary, because its element 1 fills the Name column and the
        /// Dictionary indexer throws on a missing key.
        /// </summary>
        private void CompareData(Dictionary<string, string> originalBuffer, Dictionary<string, string> comparativeBuffer)
        {
            // Counts the rows added so far. Since the table is empty when this starts, i is always
            // the index of the row just added.
            int i = 0;

            foreach (string key1 in originalBuffer.Keys)
            {
                foreach (string key2 in comparativeBuffer.Keys)
                {
                    // Keys with an uppercase "U" never produce a row, whatever their values.
                    if (!key1.Contains("U") && key1 == key2)
                    {
                        // Values are compared as ordinal strings, so "1" and "01" count as
                        // different. For example, P0-01 with "5" against "6" adds the row (P0-01,
                        // name, 5, 6), and ColorCell tints it NavajoWhite.
                        if (originalBuffer[key1] != comparativeBuffer[key2])
                        {
                            table.Rows.Add(key1, parent.dictionary[key1][1], originalBuffer[key1], comparativeBuffer[key1]);
                            ColorCell(key1, i);
                            i++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets the back colour of the row at index i, which must already exist, from the parameter
        /// key. Listed P keys get NavajoWhite or Pink, listed U keys get LightGray, and any other
        /// key gets White. The colour goes on the row's DefaultCellStyle, so it covers all four
        /// cells.
        /// </summary>
        private void ColorCell(string key, int i)
        {
            switch (key)
            {
                case "P0-01":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P0-02":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P0-03":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P0-04":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P0-05":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P0-06":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P0-07":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P0-08":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P0-10":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P2-00":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P2-01":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P2-04":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P2-06":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P2-10":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P2-94":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P3-00":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P3-05":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P3-06":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P3-09":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P3-10":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P4-00":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P4-06":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P4-10":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P5-00":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P5-01":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P5-02":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P5-03":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P5-04":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P5-05":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P5-06":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P5-07":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P5-08":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.NavajoWhite;
                    break;
                case "P5-10":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-11":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-12":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-13":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-14":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-15":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-16":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-17":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-18":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-19":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-20":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-21":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-22":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-23":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-24":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-25":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-26":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-27":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-28":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-29":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-30":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-31":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-32":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-33":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-34":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-35":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-36":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-37":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "P5-38":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    break;
                case "U-00":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-01":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-02":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-03":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-04":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-05":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-06":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-07":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-08":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-10":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-12":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-14":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-16":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-18":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-19":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                case "U-20":
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    break;
                default:
                    table.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    break;
            }
        }

        /// <summary>
        /// Maps a selection number to its dictionary: 0 is the driver values, 1 is defaultBuffer
        /// and 2 is fileBuffer. Any other number, -1 included, falls back to parent.loadedValues.
        /// The dictionaries are returned by reference and CompareData only reads them.
        /// </summary>
        private Dictionary<string, string> ReturnChoice(int i)
        {
            switch (i)
            {
                case 0:
                    return parent.loadedValues;
                case 1:
                    return defaultBuffer;
                case 2:
                    return fileBuffer;
                default:
                    return parent.loadedValues;
            }
        }
        /// <summary>
        /// Fills fileBuffer from a template file chosen by the user, with one key and value per
        /// line. Returns false when the dialog is cancelled or the file cannot be read.
        /// </summary>
        private bool WriteToBufferFromFile()
        {
            // The outer catch deals with failures while reading and parsing. It resets the cursor
            // first, since the wait cursor may already be showing.
            try
            {
                //Selecting and opening a file
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // Only files with the .sdt extension are listed in the dialog.
                openFileDialog.Filter = "SDT File|*.sdt";
                openFileDialog.Title = "Select a Template File";
                // Environment.SpecialFolder.Personal is the user's documents folder.
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                openFileDialog.RestoreDirectory = true;

                string path = "";
                // Only errors from showing the dialog reach this inner catch, and they are shown
                // with the exception's own message. A cancelled dialog returns false with no
                // message at all.
                try
                {
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        path = openFileDialog.FileName;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // The wait cursor shows while the file is read. Both the success path and the
                // outer catch put the default cursor back.
                this.Cursor = Cursors.WaitCursor;

                //Reading the file; keys of an earlier file do not stay.
                string[] lines = File.ReadAllLines(path);
                // The clear comes after ReadAllLines, so a file that cannot be read leaves the
                // previous entries in place. If parsing fails partway, the buffer holds the lines
                // read before the failure.
                fileBuffer.Clear();

                foreach (string line in lines)
                {
                    // The key is the text before the first colon, and the value is the second
                    // space-separated token. For "P0-01: 5" that gives key "P0-01" and value "5",
                    // and for "P0-01: 5 x" the value is still "5". A line with no space makes
                    // index 1 throw, which the outer catch reports. With duplicate keys, the later
                    // line wins.
                    fileBuffer[line.Split(':')[0]] = line.Split(' ')[1];
                }

                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "An error occurred while reading the data from file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Exports the rows now in the grid, so it reflects the last Compare. Any exception while
        /// writing is reported with a single generic message.
        /// </summary>
        private void buttonDataExport_Click(object sender, EventArgs e)
        {
            try
            {
                // This check stops an export when no Compare has run, or when the last one found
                // no differences.
                if (table.Rows.Count == 0)
                {
                    MessageBox.Show(this, "There is no data to be exported.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // The dialog offers only the .csv extension and does not check the content itself.
                saveFileDialog.Filter = "CSV File|*.csv";
                saveFileDialog.Title = "Select a CSV File";
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog.RestoreDirectory = true;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // A StreamWriter built from a path alone replaces any existing file and writes
                    // UTF-8. WriteCsv closes it.
                    StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName);
                    // The writer is passed by reference. WriteCsv closes it on success, and this
                    // method does not use it again.
                    WriteCsv(ref streamWriter);

                    MessageBox.Show(this, "Data have been successfully exported.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // A cancelled dialog writes nothing and shows no message.
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this, "An error occurred while trying to save the template.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Writes one header line and then one line per grid row, separated by commas and not
        /// quoted. A value that contains a comma therefore shifts the columns in the output. Every
        /// cell must hold a value for ToString to succeed; AllowUserToAddRows is false, so the grid
        /// has no empty new-row line to trip on.
        /// </summary>
        private void WriteCsv(ref StreamWriter sw)
        {
            // These headers carry the names of the chosen sources, as set by the combo box
            // handlers, e.g. "Original Data (File)".
            sw.WriteLine(table.Columns[0].HeaderText + "," + table.Columns[1].HeaderText + "," + table.Columns[2].HeaderText + "," + table.Columns[3].HeaderText);

            foreach (DataGridViewRow item in table.Rows)
            {
                sw.WriteLine(item.Cells[0].Value.ToString() + "," + item.Cells[1].Value.ToString() + "," + item.Cells[2].Value.ToString() +"," + item.Cells[3].Value.ToString());
            }
            
            // Closing flushes the buffered text to disk. The export counts as complete only after
            // this call returns.
            sw.Close();
        }      
    }
}
