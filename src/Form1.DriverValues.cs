/*
 * Reads parameter registers from the drive at `station` and turns each raw reply into display
 * text, using rules chosen by the parameter key. `PopulateTable` fills the shared `loadedValues`
 * dictionary, either for every key in `dictionary` or only for the keys of a given buffer.
 * `RefreshTable` then shows, in column 6 of `table`, the pending `writeBuffer` value or else the
 * loaded one, and locks the rows whose key starts with "U". `RefreshCurrent` reads straight into
 * the grid, copies each result back into `loadedValues` and then calls `ColorCell` for every row.
 * The same key-by-key decoding chain is written out in all three readers, so a format change for
 * one key has to be made in each of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Windows.Forms.DataVisualization.Charting;

namespace MilaNor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads every key of `dictionary` from the drive and stores the decoded text in
        /// `loadedValues`; nothing on screen changes here, so `RefreshTable` is what shows the
        /// results.
        /// </summary>
        internal void PopulateTable()
        {
            // The wait cursor stays up for the whole loop of driver reads and is put back only
            // after the last key.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Each key costs at least one request; the U-08, U-10, U-12 and U-14 keys cost two,
            // and U-16 costs five.
            foreach (string key in dictionary.Keys)
            {
                // The two returned bytes are the register address, high byte first, as passed on
                // to `ReadFromDriver`.
                byte[] requestAddress = GetModbusAddress(key);
                // The arguments follow the Modbus read-holding-registers layout: function 0x03,
                // address high and low, and a count of 0x0001, so one register is read.
                byte[] received = ReadFromDriver(station, 0x03, requestAddress[0], requestAddress[1],
                        0x00, 0x01);
                // Only `reply[0]` and `reply[1]` are used below, and they are combined into one
                // value or string according to the key.
                byte[] reply = SingleReadReceived(received);

                // Parameters where value is saved into decimal place
                if (key == "P4-09" || key == "P3-01" || key == "P3-02" || key == "P3-03" ||
                        key == "P2-11" || key == "P2-12" || key == "U-00" || key == "U-01" ||
                        key == "U-02")
                {
                    // A combined value above 9999 is taken as negative and has 65536 subtracted,
                    // so 65526 is shown as -10; values from 0 to 9999 are shown unchanged.
                    if (CombineBytesToInt(reply[0], reply[1]) > 9999)
                    {
                        loadedValues[key] = (CombineBytesToInt(reply[0], reply[1]) - 65536).ToString();
                    }
                    else
                        loadedValues[key] = CombineBytesToInt(reply[0], reply[1]).ToString();
                }

                // U-18: Overall GA5 value
                else if (key == "U-18")
                {
                    // A decimal point is inserted before the last digit, and a "0" is prefixed
                    // when that leaves the point first: 123 becomes "12.3", 5 becomes ".5" and
                    // then "0.5", and 0 gives "0.0".
                    if (CombineBytesToInt(reply[0], reply[1]).ToString().Insert(CombineBytesToInt(reply[0], reply[1]).ToString().Length - 1, ".").StartsWith("."))
                        loadedValues[key] = "0" + CombineBytesToInt(reply[0], reply[1]).ToString().Insert(CombineBytesToInt(reply[0], reply[1]).ToString().Length - 1, ".");
                    else
                        loadedValues[key] = CombineBytesToInt(reply[0], reply[1]).ToString().Insert(CombineBytesToInt(reply[0], reply[1]).ToString().Length - 1, ".");
                }


                // Text parameters
                else if (key == "P0-04" || key == "P0-06" || key == "P2-10" || key.StartsWith("P5-1")
                    || key.StartsWith("P5-2") || key.StartsWith("P5-3"))
                {
                    // For these keys the two bytes are handed to `CombineBytesToString` as they
                    // are, and no number is formed.
                    loadedValues[key] = CombineBytesToString(reply[0], reply[1]);
                }
                // Parameters displayed in hexadecimal
                else if (key == "P2-94" || key == "P2-97")
                {
                    // Only the second reply byte is shown, as two upper-case hex digits, so 10
                    // gives "0A"; `reply[0]` is ignored.
                    loadedValues[key] = reply[1].ToString("X2");
                }
                // Parameters where its value is shifted 1 decimal place
                else if (key == "U-03" || key == "U-04" || key == "U-06")
                    loadedValues[key] = CombineBytesToInt(reply[0], reply[1]).ToString("D2").Insert((CombineBytesToInt(reply[0], reply[1])).ToString("D2").Length - 1, ".");
                else if (key == "U-19" || key == "U-20")
                {
                    int rawValue = CombineBytesToInt(reply[0], reply[1]);
                    // As with the keys above, values over 9999 are read as negative: 65436 becomes
                    // -100, which is shown as "-1.00".
                    if (rawValue > 9999)
                    {
                        // The en-GB culture fixes the decimal separator as a point, whatever the
                        // machine's culture is, and F2 always gives two decimals.
                        loadedValues[key] = (((Convert.ToDouble(rawValue - 65536)) / 100.00).ToString("F2",
                                                    System.Globalization.CultureInfo.CreateSpecificCulture("en-GB")));
                    }
                    else
                    {
                        // Here a value of 250 is shown as "2.50".
                        loadedValues[key] = (((Convert.ToDouble(rawValue) / 100.00).ToString("F2",
                                                    System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"))));
                    }
                }                

                // Encoder parameters
                else if (key == "U-08")
                {
                    // A second, fixed register is read, and its value is added to 10000 times the
                    // key's own register. For example, a key value of 12 and a second value of 345
                    // give 120345.
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x08,
                            0x00, 0x01));
                    // The sum is done in `int` and stored as text, as with the other keys.
                    loadedValues[key] = (CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1])).ToString();
                }
                else if (key == "U-10")
                {
                    // Same scheme as U-08, with the second register read at 0x07 0x0A.
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x0A,
                            0x00, 0x01));
                    loadedValues[key] = (CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1])).ToString();
                }
                else if (key == "U-12")
                {
                    // Same scheme, with the second register read at 0x07 0x0C.
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x0C,
                            0x00, 0x01));
                    loadedValues[key] = (CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1])).ToString();
                }
                else if (key == "U-14")
                {
                    // Same scheme, with the second register read at 0x07 0x0E.
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x0E,
                            0x00, 0x01));
                    loadedValues[key] = (CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1])).ToString();
                }
                // Absolute location of encoder has an extra level of x65536
                else if (key == "U-16")
                {
                    // U-16 ignores `reply` from the key's own address and reads registers 0x07
                    // 0x11 and 0x07 0x10 directly.
                    bool isNegative = false;
                    // Each byte of a word comes from its own read of the same register, so this
                    // line and the next send four requests in all.
                    int highWord = CombineBytesToInt(SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x11, 0x00, 0x01))[0], SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x11, 0x00, 0x01))[1]);
                    int lowWord = CombineBytesToInt(SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x10, 0x00, 0x01))[0], SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x10, 0x00, 0x01))[1]);

                    // A high word above 32768 is taken as negative, in two's complement: the high
                    // word less 65535 and the low word less 65536 give (high - 65536) * 65536 +
                    // low. For example, 0xFFFF and 0xFFFF become 0 and -1, so the result is -1.
                    // A high word of exactly 32768 is treated as positive.
                    if (highWord > 32768)
                    {
                        // For example, a high word of 65534 becomes -1 here, and with a low word
                        // of 0 (then -65536) the result is -1 * 65536 - 65536 = -131072.
                        highWord -= 65535;
                        isNegative = true;
                    }
                    else
                        isNegative = false;

                    // The low word gets its offset only when the high word was negative. The final
                    // sum is highWord * 65536 + lowWord. For example, high 1 and low 5 give
                    // 65541.
                    if (isNegative)
                        lowWord -= 65536;

                    // The two offsets differ by one on purpose: changing either alone breaks
                    // negative results.
                    loadedValues[key] = (highWord * 65536 + lowWord).ToString();
                }
                else
                    loadedValues[key] = CombineBytesToInt(reply[0], reply[1]).ToString();
            }
            // Restored only after every key has been read and stored.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same decoding as the overload without parameters, but it reads only the keys of the
        /// given buffer. The results still go into `loadedValues`, not into the buffer, and the
        /// parameter hides any field of the same name.
        /// </summary>
        internal void PopulateTable(Dictionary<string, string> writeBuffer)
        {
            // The wait cursor spans the reads of the buffer's keys only.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // An empty buffer means no requests are sent, and only the cursor changes.
            foreach (string key in writeBuffer.Keys)
            {
                // The address bytes for the key, passed on high first and then low.
                byte[] requestAddress = GetModbusAddress(key);
                byte[] received = ReadFromDriver(station, 0x03, requestAddress[0], requestAddress[1],
                        0x00, 0x01);
                // Decoding from here on is the same as in the first overload, key for key.
                byte[] reply = SingleReadReceived(received);

                // Parameters where value is saved into decimal place
                if (key == "P4-09" || key == "P3-01" || key == "P3-02" || key == "P3-03" ||
                        key == "P2-11" || key == "P2-12" || key == "U-00" || key == "U-01" ||
                        key == "U-02")
                {
                    // 65526 is stored as -10; 0 to 9999 are stored as read.
                    if (CombineBytesToInt(reply[0], reply[1]) > 9999)
                    {
                        loadedValues[key] = (CombineBytesToInt(reply[0], reply[1]) - 65536).ToString();
                    }
                    else
                        loadedValues[key] = CombineBytesToInt(reply[0], reply[1]).ToString();
                }

                // U-18: Overall GA5 value
                else if (key == "U-18")
                {
                    // 123 gives "12.3"; single digits get a leading "0", as in "0.5".
                    if (CombineBytesToInt(reply[0], reply[1]).ToString().Insert(CombineBytesToInt(reply[0], reply[1]).ToString().Length - 1, ".").StartsWith("."))
                        loadedValues[key] = "0" + CombineBytesToInt(reply[0], reply[1]).ToString().Insert(CombineBytesToInt(reply[0], reply[1]).ToString().Length - 1, ".");
                    else
                        loadedValues[key] = CombineBytesToInt(reply[0], reply[1]).ToString().Insert(CombineBytesToInt(reply[0], reply[1]).ToString().Length - 1, ".");
                }


                // Text parameters
                else if (key == "P0-04" || key == "P0-06" || key == "P2-10" || key.StartsWith("P5-1")
                    || key.StartsWith("P5-2") || key.StartsWith("P5-3"))
                {
                    // The text is built from the two bytes alone.
                    loadedValues[key] = CombineBytesToString(reply[0], reply[1]);
                }
                // Parameters displayed in hexadecimal
                else if (key == "P2-94" || key == "P2-97")
                {
                    // Only the low reply byte, in two hex digits.
                    loadedValues[key] = reply[1].ToString("X2");
                }
                // Parameters where its value is shifted 1 decimal place
                else if (key == "U-03" || key == "U-04" || key == "U-06")
                    loadedValues[key] = CombineBytesToInt(reply[0], reply[1]).ToString("D2").Insert((CombineBytesToInt(reply[0], reply[1])).ToString("D2").Length - 1, ".");
                else if (key == "U-19" || key == "U-20")
                {
                    int rawValue = CombineBytesToInt(reply[0], reply[1]);
                    // A value over 9999 is shifted by -65536 before dividing by 100.
                    if (rawValue > 9999)
                    {
                        // en-GB makes the output use a point, as in "-1.00".
                        loadedValues[key] = (((Convert.ToDouble(rawValue - 65536)) / 100.00).ToString("F2",
                                                    System.Globalization.CultureInfo.CreateSpecificCulture("en-GB")));
                    }
                    else
                    {
                        loadedValues[key] = (((Convert.ToDouble(rawValue) / 100.00).ToString("F2",
                                                    System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"))));
                    }
                }

                // Encoder parameters
                else if (key == "U-08")
                {
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x08,
                            0x00, 0x01));
                    // The key's register times 10000 plus the register at 0x07 0x08.
                    loadedValues[key] = (CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1])).ToString();
                }
                else if (key == "U-10")
                {
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x0A,
                            0x00, 0x01));
                    // The key's register times 10000 plus the register at 0x07 0x0A.
                    loadedValues[key] = (CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1])).ToString();
                }
                else if (key == "U-12")
                {
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x0C,
                            0x00, 0x01));
                    // The key's register times 10000 plus the register at 0x07 0x0C.
                    loadedValues[key] = (CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1])).ToString();
                }
                else if (key == "U-14")
                {
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x0E,
                            0x00, 0x01));
                    // The key's register times 10000 plus the register at 0x07 0x0E.
                    loadedValues[key] = (CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1])).ToString();
                }
                // Absolute location of encoder has an extra level of x65536
                else if (key == "U-16")
                {
                    bool isNegative = false;
                    // High word from 0x07 0x11 and low word from 0x07 0x10, each byte fetched by
                    // its own request.
                    int highWord = CombineBytesToInt(SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x11, 0x00, 0x01))[0], SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x11, 0x00, 0x01))[1]);
                    int lowWord = CombineBytesToInt(SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x10, 0x00, 0x01))[0], SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x10, 0x00, 0x01))[1]);

                    // Same sign handling as in the first overload.
                    if (highWord > 32768)
                    {
                        highWord -= 65535;
                        isNegative = true;
                    }
                    else
                        isNegative = false;

                    if (isNegative)
                        lowWord -= 65536;

                    // With a positive high word the low word adds straight on: high 2 and low 10
                    // give 131082.
                    loadedValues[key] = (highWord * 65536 + lowWord).ToString();
                }
                else
                    loadedValues[key] = CombineBytesToInt(reply[0], reply[1]).ToString();
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Copies the stored values into column 6 of each grid row, keyed by the text in column 0.
        /// A pending `writeBuffer` entry takes priority over `loadedValues`.
        /// </summary>
        internal void RefreshTable()
        {
            foreach (DataGridViewRow row in table.Rows)
            {
                // Every row key without a pending write must already be in `loadedValues`, or the
                // indexer throws; this is why `PopulateTable` has to run first.
                if (!writeBuffer.ContainsKey(row.Cells[0].Value.ToString()))
                    row.Cells[6].Value = loadedValues[row.Cells[0].Value.ToString()];
                else
                {
                    // The value not yet written is shown in place of the one read from the drive.
                    row.Cells[6].Value = writeBuffer[row.Cells[0].Value.ToString()];

                    // The whole row is tinted light sky blue to mark the pending change.
                    row.DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
                // This sits inside the loop, so all rows are rescanned once for each row; the
                // final read-only state is the same as one call after the loop.
                SetReadOnlyParameters();
            }
        }

        /// <summary>
        /// Locks column 6 on rows whose key starts with "U" and unlocks it on all other rows, so
        /// only the non-U parameters can be edited in the grid.
        /// </summary>
        internal void SetReadOnlyParameters()
        {
            foreach (DataGridViewRow row in table.Rows)
            {
                // The test is case-sensitive, so only an upper-case "U" prefix makes a row
                // read-only.
                if (!row.Cells[0].Value.ToString().StartsWith("U"))
                    row.Cells[6].ReadOnly = false;
                else
                    row.Cells[6].ReadOnly = true;
            }
        }

        /// <summary>
        /// Reads every row's parameter from the drive, writes the decoded value straight into
        /// column 6, and then mirrors it into `loadedValues`. Pending `writeBuffer` values on
        /// screen are overwritten as well.
        /// </summary>
        internal void RefreshCurrent()
        {
            // The wait cursor covers both the read loop and the `ColorCell` loop below.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            foreach (DataGridViewRow row in table.Rows)
            {
                // Read from each parameter from driver
                byte[] requestAddress = GetModbusAddress(row.Cells[0].Value.ToString());
                // One register is read at the row key's address, with function 0x03.
                byte[] received = ReadFromDriver(station, 0x03, requestAddress[0], requestAddress[1],
                        0x00, 0x01);
                // The decoding below matches `PopulateTable`, but the result goes into the cell
                // and not into the dictionary.
                byte[] reply = SingleReadReceived(received);

                // Parameters where value is saved into decimal place
                if (row.Cells[0].Value.ToString() == "P4-09" || row.Cells[0].Value.ToString() == "P3-01" || 
                    row.Cells[0].Value.ToString() == "P3-02" || row.Cells[0].Value.ToString() == "P3-03" ||
                    row.Cells[0].Value.ToString() == "P2-11" || row.Cells[0].Value.ToString() == "P2-12" ||
                    row.Cells[0].Value.ToString() == "U-00" || row.Cells[0].Value.ToString() == "U-01" ||
                    row.Cells[0].Value.ToString() == "U-02")
                {
                    // A value above 9999 becomes negative: 65526 is shown as -10.
                    if (CombineBytesToInt(reply[0], reply[1]) > 9999)
                    {
                        row.Cells[6].Value = (CombineBytesToInt(reply[0], reply[1]) - 65536).ToString();
                    }
                    else
                        row.Cells[6].Value = CombineBytesToInt(reply[0], reply[1]).ToString();
                }

                // U-18: Overall GA5 value
                else if (row.Cells[0].Value.ToString() == "U-18")
                {
                    // The point is inserted before the last digit, with a "0" added if the point
                    // would come first: 5 gives "0.5".
                    if (CombineBytesToInt(reply[0], reply[1]).ToString().Insert(CombineBytesToInt(reply[0], reply[1]).ToString().Length - 1, ".").StartsWith("."))
                        row.Cells[6].Value = "0" + CombineBytesToInt(reply[0], reply[1]).ToString().Insert(CombineBytesToInt(reply[0], reply[1]).ToString().Length - 1, ".");
                    else
                        row.Cells[6].Value = CombineBytesToInt(reply[0], reply[1]).ToString().Insert(CombineBytesToInt(reply[0], reply[1]).ToString().Length - 1, ".");
                }


                // Text parameters
                else if (row.Cells[0].Value.ToString() == "P0-04" || row.Cells[0].Value.ToString() == "P0-06" || 
                    row.Cells[0].Value.ToString() == "P2-10" || row.Cells[0].Value.ToString().StartsWith("P5-1")
                    || row.Cells[0].Value.ToString().StartsWith("P5-2") || row.Cells[0].Value.ToString().StartsWith("P5-3"))
                {
                    // The cell gets whatever `CombineBytesToString` builds from the two bytes.
                    row.Cells[6].Value = CombineBytesToString(reply[0], reply[1]);
                }
                // Parameters displayed in hexadecimal
                else if (row.Cells[0].Value.ToString() == "P2-94" || row.Cells[0].Value.ToString() == "P2-97")
                {
                    // Only the low byte, shown in two upper-case hex digits.
                    row.Cells[6].Value = reply[1].ToString("X2");

                }
                // Parameters where its value is shifted 1 decimal place
                else if (row.Cells[0].Value.ToString() == "U-03" || row.Cells[0].Value.ToString() == "U-04"
                    || row.Cells[0].Value.ToString() == "U-06")
                    row.Cells[6].Value = CombineBytesToInt(reply[0], reply[1]).ToString("D2").Insert((CombineBytesToInt(reply[0], reply[1])).ToString("D2").Length - 1, ".");
                else if (row.Cells[0].Value.ToString() == "U-19" || row.Cells[0].Value.ToString() == "U-20")
                {
                    int rawValue = CombineBytesToInt(reply[0], reply[1]);
                    // As in `PopulateTable`: 65436 gives "-1.00" and 250 gives "2.50".
                    if(rawValue > 9999)
                    {
                        row.Cells[6].Value = (((Convert.ToDouble(rawValue - 65536)) / 100.00).ToString("F2",
                                                    System.Globalization.CultureInfo.CreateSpecificCulture("en-GB")));
                    }
                    else
                    {
                        row.Cells[6].Value = (((Convert.ToDouble(rawValue) / 100.00).ToString("F2",
                                                    System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"))));
                    }
                    
                }



                // Encoder parameters
                else if (row.Cells[0].Value.ToString() == "U-08")
                {
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x08,
                            0x00, 0x01));
                    row.Cells[6].Value = CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1]);
                }
                else if (row.Cells[0].Value.ToString() == "U-10")
                {
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x0A,
                            0x00, 0x01));
                    // Stores an `int` made from the key's register times 10000 plus the register
                    // at 0x07 0x0A.
                    row.Cells[6].Value = CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1]);
                }
                else if (row.Cells[0].Value.ToString() == "U-12")
                {
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x0C,
                            0x00, 0x01));
                    // Stores an `int` made from the key's register times 10000 plus the register
                    // at 0x07 0x0C.
                    row.Cells[6].Value = CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1]);
                }
                else if (row.Cells[0].Value.ToString() == "U-14")
                {
                    var reply2 = SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x0E,
                            0x00, 0x01));
                    // Stores an `int` made from the key's register times 10000 plus the register
                    // at 0x07 0x0E.
                    row.Cells[6].Value = CombineBytesToInt(reply2[0], reply2[1]) + 10000 * CombineBytesToInt(reply[0], reply[1]);
                }
                // Absolute location of encoder has an extra level of x65536
                else if (row.Cells[0].Value.ToString() == "U-16")
                {
                    bool isNegative = false;
                    // The high word comes from 0x07 0x11 and the low word from 0x07 0x10, and each
                    // byte comes from a separate request.
                    int highWord = CombineBytesToInt(SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x11, 0x00, 0x01))[0], SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x11, 0x00, 0x01))[1]);
                    int lowWord = CombineBytesToInt(SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x10, 0x00, 0x01))[0], SingleReadReceived(ReadFromDriver(station, 0x03, 0x07, 0x10, 0x00, 0x01))[1]);
                    
                    // The sign handling is the same as in `PopulateTable`: 0xFFFF and 0xFFFF
                    // decode to -1.
                    if (highWord > 32768)
                    {
                        highWord -= 65535;
                        isNegative = true;
                    }
                    else
                        isNegative = false;

                    if (isNegative)
                        lowWord -= 65536;

                    // Stored as text; the encoder cases above store numbers instead.
                    row.Cells[6].Value = (highWord * 65536 + lowWord).ToString();
                }

                else
                    row.Cells[6].Value = CombineBytesToInt(reply[0], reply[1]).ToString();

                // This keeps `loadedValues` in step with the grid, so a later `RefreshTable` shows
                // these values for rows without a pending write.
                loadedValues[row.Cells[0].Value.ToString()] = row.Cells[6].Value.ToString();
            }

            // `index` tracks the row position that is passed to `ColorCell` with each key.
            int index = 0;
            // This runs only after every row has been read, so `ColorCell` sees the fully updated
            // `loadedValues` and cells.
            foreach (DataGridViewRow row in table.Rows)
            {
                ColorCell(row.Cells[0].Value.ToString(), index);
                index++;
            }
            // The cursor is restored after both loops finish.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
