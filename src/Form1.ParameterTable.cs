/*
 * Builds the form's parameter and alarm lookup data and shows chosen parameter entries as rows of
 * the table grid. FillDictionary fills the shared dictionary collection and FillAlarmInfo fills
 * alarmInfo. The table methods index dictionary by code, so FillDictionary must run before they
 * can show anything. Each TableMode method clears table, walks dictionary's keys, and passes each
 * key it keeps to AddRows. AddRows appends that key's six-string entry as a row and has ColorCell
 * set the row's background from a fixed code-to-color switch. A running row index passed by
 * reference keeps the colored row in step with the row just added.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace MilaNor
{
    public partial class Form1 : Form
    {
        #region Parameter/Status Initialization

        /// <summary>
        /// Loads every parameter entry into dictionary, keyed by its code. Each value is a
        /// six-string array in the table's column order: the code, a description, a unit, then
        /// three value strings such as 1, 5000 and 100 for P1-00. All six are plain text, so the
        /// table methods can hand an array straight to Rows.Add. Any code that parses the
        /// numeric-looking columns has to cope with empty strings, leading zeros and phrases such
        /// as "Different for each type".
        /// </summary>
        private void FillDictionary()
        {
            //P0--------------------------------------------
            dictionary.Add("P0-01", new string[] { "P0-01", "Submode 1", "-", "0", "7", "6" } );
            dictionary.Add("P0-02", new string[] { "P0-02", "Submode 2", "-", "0", "7", "0" } );
            dictionary.Add("P0-03", new string[] { "P0-03", "Modbus station of serial port 2", "-", "1", "255", "1" } );
            // The "0000" bound keeps its leading zeros only because it is stored as text;
            // converting these columns to numbers would change what the table shows.
            dictionary.Add("P0-04", new string[] { "P0-04", "Parameter of serial port 2", "-", "0000", "2209", "2206" } );
            dictionary.Add("P0-05", new string[] { "P0-05", "Rotation direction selection", "-", "0", "1", "0" } );
            dictionary.Add("P0-06", new string[] { "P0-06", "Stop mode when servo OFF or alarm / over range (OT) stop mode", "-", "0000", "0302", "0202" } );
            dictionary.Add("P0-07", new string[] { "P0-07", "T-REF distribution", "-", "0", "3", "0" } );
            dictionary.Add("P0-08", new string[] { "P0-08", "V-REF distribution", "-", "0", "1", "0" } );
            dictionary.Add("P0-09", new string[] { "P0-09", "Forced input terminal", "-", "0", "3", "0" } );
            // P0-16 is added before P0-10, and the table methods never sort. Its place in every
            // view therefore follows dictionary's enumeration order rather than its number; with
            // keys enumerated as added, it appears between P0-09 and P0-10.
            dictionary.Add("P0-16", new string[] { "P0-16", "Forced ON the fan", "-", "0", "1", "0" } );
            dictionary.Add("P0-10", new string[] { "P0-10", "Regenerative resistor selection", "-", "0", "1", "0" } );

            //P1--------------------------------------------
            dictionary.Add("P1-00", new string[] { "P1-00", "The gain of speed loop", "1Hz", "1", "5000", "100" } );
            // No P1 code has a case in ColorCell, so every P1 row falls through to the White
            // default.
            dictionary.Add("P1-01", new string[] { "P1-01", "Speed loop integral time", "0.1ms", "1", "50000", "400" } );
            dictionary.Add("P1-02", new string[] { "P1-02", "The gain of position loop", "1/s", "1", "2000", "100" } );
            dictionary.Add("P1-04", new string[] { "P1-04", "The gain of second speed loop", "1Hz", "1", "5000", "250" } );
            dictionary.Add("P1-05", new string[] { "P1-05", "Integral time of second speed loop", "0.1ms", "1", "50000", "400" } );
            dictionary.Add("P1-06", new string[] { "P1-06", "The gain of second position loop", "1/s", "1", "2000", "250" } );
            dictionary.Add("P1-09", new string[] { "P1-09", "The gain of position loop feedforward", "1%", "0", "100", "0" } );
            dictionary.Add("P1-10", new string[] { "P1-10", "Feedforward filter time", "0.01ms", "0", "65535", "0" } );

            //P2--------------------------------------------
            dictionary.Add("P2-00", new string[] { "P2-00", "Command pulse state", "-", "0", "2", "2" } );
            // Within P2, ColorCell paints P2-00, P2-01 and P2-04 Pink and P2-06 NavajoWhite;
            // P2-02, P2-03 and P2-07 get White.
            dictionary.Add("P2-01", new string[] { "P2-01", "Position command filter selection", "-", "0", "1", "0" } );
            dictionary.Add("P2-02", new string[] { "P2-02", "Electronic gear ratio (molecular)", "-", "1", "65535", "1" } );
            dictionary.Add("P2-03", new string[] { "P2-03", "Electronic gear ratio (denominator)", "-", "1", "65535", "1" } );
            dictionary.Add("P2-04", new string[] { "P2-04", "Position command filter time", "1ms", "0", "128", "0" } );
            dictionary.Add("P2-06", new string[] { "P2-06", "Command pulse frequency at rated speed", "100Hz", "1", "10000", "5000" } );
            dictionary.Add("P2-07", new string[] { "P2-07", "Speed command pulse filter time", "0.1ms", "0", "1000", "20" } );

            //P2-1 - P2-1.5 - Segment 0 Setting
            dictionary.Add("P2-10", new string[] { "P2-10", "Internal position mode setting", "-", "", "", "0000" } );
            // Together with P2-10 above, P2-11 to P2-15 are the only keys starting with "P2-1", so
            // TableModeOverviewPGroup("P2-1") shows exactly this block. P2-10 itself has empty
            // strings in both bound columns.
            dictionary.Add("P2-11", new string[] { "P2-11", "First segment pulse (low bit)", "1", "-9999", "9999", "0" } );
            dictionary.Add("P2-12", new string[] { "P2-12", "First segment pulse (high bit)", "1", "-9999", "9999", "0" } );
            dictionary.Add("P2-13", new string[] { "P2-13", "First segment speed", "0.1rpm", "0", "50000", "0" } );
            dictionary.Add("P2-14", new string[] { "P2-14", "First segment adjustment time", "1ms", "0", "65535", "0" } );
            dictionary.Add("P2-15", new string[] { "P2-15", "First segment command filter time", "0.1ms", "0", "65535", "0" } );

            // The bounds "00" and "1F" are text like every other column, but "1F" is not a decimal
            // integer, so a decimal parse of this column fails for this entry.
            dictionary.Add("P2-94", new string[] { "P2-94", "Find the original point / the signal quantity pass", "-", "00", "1F", "02" } );
            dictionary.Add("P2-95", new string[] { "P2-95", "The speed of closing the proximity switch", "0.1rpm", "0", "50000", "600" } );
            dictionary.Add("P2-96", new string[] { "P2-96", "The speed of leaving the proximity switch", "0.1rpm", "0", "50000", "100" } );
            dictionary.Add("P2-97", new string[] { "P2-97", "Set segment through communication", "-", "00", "16", "00" } );


            //P3--------------------------------------------
            dictionary.Add("P3-00", new string[] { "P3-00", "Analog value of rated speed", "0.01V", "150", "3000", "1000" } );
            dictionary.Add("P3-01", new string[] { "P3-01", "Internal setting speed 1", "rpm", "-5000", "5000", "100" } );
            dictionary.Add("P3-02", new string[] { "P3-02", "Internal setting speed 2", "rpm", "-5000", "5000", "200" } );
            dictionary.Add("P3-03", new string[] { "P3-03", "Internal setting speed 3", "rpm", "-5000", "5000", "300" } );
            dictionary.Add("P3-04", new string[] { "P3-04", "JOG speed", "rpm", "0", "1000", "100" } );
            dictionary.Add("P3-05", new string[] { "P3-05", "Soft start acceleration time", "1ms", "0", "65535", "0" } );
            dictionary.Add("P3-06", new string[] { "P3-06", "Soft start deceleration time", "1ms", "0", "65535", "0" } );
            dictionary.Add("P3-07", new string[] { "P3-07", "Speed command filter time", "0.01ms", "0", "65535", "0" } );
            dictionary.Add("P3-08", new string[] { "P3-08", "Speed feedback filter time", "0.01ms", "0", "65535", "20" } );
            // The last column here is a phrase rather than a number, so this entry is fit only for
            // display in that column.
            dictionary.Add("P3-09", new string[] { "P3-09", "Max speed limit (MAX speed)", "rpm", "0", "5000", "Different for each type"} );
            dictionary.Add("P3-10", new string[] { "P3-10", "Speed command input dead area voltage", "0.01V", "0", "100", "0" } );

            //P4--------------------------------------------
            dictionary.Add("P4-00", new string[] { "P4-00", "Analog value of rated torque", "0.01V", "150", "3000", "1000" } );
            dictionary.Add("P4-01", new string[] { "P4-01", "Torque command filter time", "0.01ms", "0", "65535", "20" } );
            dictionary.Add("P4-02", new string[] { "P4-02", "Forward torque limit", "1%", "0", "300", "300" } );
            dictionary.Add("P4-03", new string[] { "P4-03", "Reverse torque limit", "1%", "0", "300", "300" } );
            dictionary.Add("P4-04", new string[] { "P4-04", "Forward external torque limit", "1%", "0", "300", "100" } );
            dictionary.Add("P4-05", new string[] { "P4-05", "Reverse external torque limit", "1%", "0", "300", "100" } );
            dictionary.Add("P4-06", new string[] { "P4-06", "Urgent stop torque", "1%", "0", "300", "300" } );
            dictionary.Add("P4-07", new string[] { "P4-07", "Internal speed limit when torque controlling", "rpm", "0", "5000", "2000" } );
            dictionary.Add("P4-09", new string[] { "P4-09", "Internal torque command setting", "1%", "-300", "300", "0" } );
            dictionary.Add("P4-10", new string[] { "P4-10", "Torque command input dead area voltage", "0.01V", "0", "100", "0" } );
            dictionary.Add("P4-11", new string[] { "P4-11", "Forward torque", "1%", "0", "300", "300" } );
            dictionary.Add("P4-12", new string[] { "P4-12", "Reverse torque", "1%", "0", "300", "300" } );
            dictionary.Add("P4-13", new string[] { "P4-13", "Over limit time", "1ms", "0", "60000", "0" } );

            //P5--------------------------------------------
            dictionary.Add("P5-00", new string[] { "P5-00", "Positioning finished width /COIN", "Command pulse", "0", "250", "7" } );
            // Units in P5 include phrases such as "Command pulse" and "256*command pulse", so the
            // unit column is free text, not a fixed set of symbols.
            dictionary.Add("P5-01", new string[] { "P5-01", "Zero clamp speed /ZCLAMP", "rpm", "0", "300", "10" } );
            dictionary.Add("P5-02", new string[] { "P5-02", "Rotation checking speed /TGON", "rpm", "1", "1000", "20" } );
            dictionary.Add("P5-03", new string[] { "P5-03", "Coincide speed checking signal width /V-CMP", "rpm", "1", "250", "10" } );
            dictionary.Add("P5-04", new string[] { "P5-04", "Near output signal width /NEAR", "Command pulse", "0", "10000", "50" } );
            dictionary.Add("P5-05", new string[] { "P5-05", "Offset pulse limit value", "256*command pulse", "0", "65535", "1000" } );
            dictionary.Add("P5-06", new string[] { "P5-06", "Servo OFF delay time (brake command)", "1ms", "0", "500", "0" } );
            dictionary.Add("P5-07", new string[] { "P5-07", "Brake command output speed", "rpm", "0", "5000", "100" } );
            dictionary.Add("P5-08", new string[] { "P5-08", "Brake command wait time", "1ms", "10", "1000", "500" } );
            dictionary.Add("P5-09", new string[] { "P5-09", "Input filter time", "5ms", "0", "100", "0" } );
            // P5-10 to P5-25 share the bounds "0000" and "0016" and carry a descriptive phrase
            // instead of a value in the last column; ColorCell paints every one of them Pink.
            dictionary.Add("P5-10", new string[] { "P5-10", "/S-ON servo signal", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-11", new string[] { "P5-11", "/P-CON proportion action command ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-12", new string[] { "P5-12", "/P-OT forward drive prohibition ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-13", new string[] { "P5-13", "/N-OT reverse drive prohibition ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-14", new string[] { "P5-14", "/ALM-RST alarm reset ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-15", new string[] { "P5-15", "/P-CL forward external torque limit ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-16", new string[] { "P5-16", "/N-CL reverse external torque limit ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-17", new string[] { "P5-17", "/SPD-D internal speed direction ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-18", new string[] { "P5-18", "/SPD-A internal speed selection ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-19", new string[] { "P5-19", "/SPD-B internal speed selection ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-20", new string[] { "P5-20", "/C-SEL control mode selection ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-21", new string[] { "P5-21", "/ZCLAMP zero clamp ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-22", new string[] { "P5-22", "/INHIBIT command pulse prohibition ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-23", new string[] { "P5-23", "/G-SEL gain switch ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-24", new string[] { "P5-24", "/CLR clear pulse offset ditto", "-", "0000", "0016", "Input term. distr." } );
            dictionary.Add("P5-25", new string[] { "P5-25", "/CHGSTP step change signal ditto", "-", "0000", "0016", "Input term. distr." } );

            // P5-28 to P5-38 use the upper bound "0013" and the phrase "Output term. distr." in
            // the last column; each of them is Pink as well.
            dictionary.Add("P5-28", new string[] { "P5-28", "/COIN positioning finished", "-", "0000", "0013", "Output term. distr." } );
            dictionary.Add("P5-29", new string[] { "P5-29", "/V-CMP speed coincide checking ditto", "-", "0000", "0013", "Output term. distr." } );
            dictionary.Add("P5-30", new string[] { "P5-30", "/TGON rotation checking ditto", "-", "0000", "0013", "Output term. distr." } );
            dictionary.Add("P5-31", new string[] { "P5-31", "/S-RDY ready ditto", "-", "0000", "0013", "Output term. distr." } );
            dictionary.Add("P5-32", new string[] { "P5-32", "/CLT torque limit ditto", "-", "0000", "0013", "Output term. distr." } );
            dictionary.Add("P5-33", new string[] { "P5-33", "/VLT speed limit checking ditto", "-", "0000", "0013", "Output term. distr." } );
            dictionary.Add("P5-34", new string[] { "P5-34", "/BK brake lock ditto", "-", "0000", "0013", "Output term. distr." } );
            dictionary.Add("P5-35", new string[] { "P5-35", "/WARN warn ditto", "-", "0000", "0013", "Output term. distr." } );
            dictionary.Add("P5-36", new string[] { "P5-36", "/NEAR near ditto", "-", "0000", "0013", "Output term. distr." } );
            dictionary.Add("P5-37", new string[] { "P5-37", "/ALM alarm ditto", "-", "0000", "0013", "Output term. distr." } );
            dictionary.Add("P5-38", new string[] { "P5-38", "/Z encoder Z signal ditto", "-", "0000", "0013", "Output term. distr." } );

            //U---------------------------------------------
            dictionary.Add("U-00", new string[] { "U-00", "Actual speed of motor", "rpm", "", "", "" } );
            // U entries fill only code, description and unit, and leave the three value strings
            // empty, so those cells show blank. Every U key is painted LightGray, and
            // TableModeOverviewP leaves all of them out because they start with "U".
            dictionary.Add("U-01", new string[] { "U-01", "Input speed command", "rpm", "", "", "" } );
            dictionary.Add("U-02", new string[] { "U-02", "Internal torque command", "%", "", "", "" } );
            dictionary.Add("U-03", new string[] { "U-03", "Rotate angle (mechanism angle)", "1°", "", "", "" } );
            dictionary.Add("U-04", new string[] { "U-04", "Rotate angle (electrical angle)", "1°", "", "", "" } );
            dictionary.Add("U-05", new string[] { "U-05", "Bus voltage", "1V", "", "", "" } );
            dictionary.Add("U-06", new string[] { "U-06", "Module temperature", "1°C", "", "", "" } );
            dictionary.Add("U-07", new string[] { "U-07", "Input command pulse speed", "rpm", "", "", "" } );
            dictionary.Add("U-08", new string[] { "U-08", "Pulse value of shift command", "command pulse", "", "", "" } );
            dictionary.Add("U-10", new string[] { "U-10", "Rotate angle (encoder value)", "encoder pulse", "", "", "" } );
            dictionary.Add("U-12", new string[] { "U-12", "Pulse value of input command", "pulse command", "", "", "" } );
            dictionary.Add("U-14", new string[] { "U-14", "Pulse value of feedback command", "pulse command", "", "", "" } );
            dictionary.Add("U-16", new string[] { "U-16", "Current position (accumulated)", "encoder pulse", "", "", "" } );
            dictionary.Add("U-18", new string[] { "U-18", "Current, 1-bit decimal", "1A", "", "", "" } );
            dictionary.Add("U-19", new string[] { "U-19", "Analog input V-REF", "1V", "", "", "" } );
            dictionary.Add("U-20", new string[] { "U-20", "Analog input T-REF", "1V", "", "", "" } );
        }

        /// <summary>
        /// Loads alarmInfo with one description per alarm code, each in the form "E-" plus three
        /// digits. The codes run from E-001 to E-020 and then jump to E-031 and E-032, so a lookup
        /// for a code in the gap finds no entry here.
        /// </summary>
        private void FillAlarmInfo()
        {
            // Keys are the exact strings listed, so a lookup must use the same zero-padded form,
            // for example "E-007" and not "E-7".
            alarmInfo.Add("E-001", "Program damage");
            alarmInfo.Add("E-002", "Parameter damage");
            alarmInfo.Add("E-003", "Bus over-voltage");
            alarmInfo.Add("E-004", "Bus under-voltage");
            alarmInfo.Add("E-005", "Regenerative resistor error");
            alarmInfo.Add("E-006", "Module over temperature");
            alarmInfo.Add("E-007", "Over current");
            alarmInfo.Add("E-008", "Over speed");
            alarmInfo.Add("E-009", "Analog input error");
            alarmInfo.Add("E-010", "Position offset too large");
            alarmInfo.Add("E-011", "Motor UVW is short circuit");
            alarmInfo.Add("E-012", "Motor UVW current error");
            alarmInfo.Add("E-013", "Encoder UVW wire break");
            alarmInfo.Add("E-014", "Encoder ABZ wire break");
            alarmInfo.Add("E-015", "Speed changes too fast");
            alarmInfo.Add("E-016", "Overload");
            alarmInfo.Add("E-017", "Power off when running");
            alarmInfo.Add("E-018", "Erase parameter error");
            alarmInfo.Add("E-019", "Torque limit alarm");
            // E-020 has the same text as E-005; the keys differ, so the two codes simply map to
            // identical descriptions.
            alarmInfo.Add("E-020", "Regenerative resistor error");
            alarmInfo.Add("E-031", "Motor code error");
            alarmInfo.Add("E-032", "Initialization error");
        }

        #endregion

        #region Table Methods

        /// <summary>
        /// Fills the table for a single selection
        /// </summary>
        private void TableModeSingleSelection(string code)
        {
            //Clears row
            table.Rows.Clear();
            //Adds corresponding row
            table.Rows.Add(dictionary[code]);
            // The only row is always at index 0 because the table was cleared just above, so
            // ColorCell gets 0 directly instead of a running counter.
            ColorCell(code, 0);
        }

        /// <summary>
        /// Shows the entries whose codes appear in codes. The outer loop runs over dictionary's
        /// keys and the inner one over codes, so rows come out in dictionary's key order, not in
        /// list order. With keys enumerated as added, codes ["P1-00", "P0-05"] puts P0-05 at row 0
        /// and P1-00 at row 1. Codes with no matching key are skipped silently, a code listed twice
        /// yields two rows, and an empty list leaves the table empty.
        /// </summary>
        private void TableModeMultipleSelection(List<string> codes)
        {
            // i is the index the next added row will get; starting at 0 is correct only because
            // the table is cleared before any row goes in.
            var i = 0;
            //Clear
            table.Rows.Clear();
            // The outer foreach has no braces of its own; the braced block belongs to the inner
            // loop. Every key is therefore compared with every code, which costs keys times codes
            // string comparisons.
            foreach (var key in dictionary.Keys)
            foreach (var code in codes)
            {
                // The == operator on strings compares content ordinally and case-sensitively, so
                // "p0-01" does not match the key "P0-01".
                if (code==key)
                    AddRows(key, ref i);
            }
        }

        /// <summary>
        /// Shows every entry, P groups and U codes alike, in dictionary's key order, with each row
        /// colored through AddRows.
        /// </summary>
        private void TableModeOverview()
        {
            var i = 0;
            //Clear
            table.Rows.Clear();
            foreach (var key in dictionary.Keys)
            {
                AddRows(key, ref i);
            }
        }

        /// <summary>
        /// Shows every entry whose key does not start with "U"; for the keys FillDictionary loads,
        /// that means all P0 to P5 entries. Because the test is only a prefix check, any other key
        /// not beginning with "U" would also appear.
        /// </summary>
        private void TableModeOverviewP()
        {
            var i = 0;
            //Clear
            table.Rows.Clear();
            foreach (var key in dictionary.Keys)
            {
                //if P-group
                if (!key.StartsWith("U"))
                {
                    AddRows(key, ref i);
                }
            }
        }

        /// <summary>
        /// Shows only entries whose key starts with groupNum, and the prefix can be any length.
        /// "P5" gives P5-00 to P5-38, "P2-1" gives just P2-10 to P2-15, and "U" gives the U codes.
        /// An empty string matches every key, while a prefix that matches nothing leaves the table
        /// empty. A null groupNum makes StartsWith throw ArgumentNullException.
        /// </summary>
        private void TableModeOverviewPGroup(string groupNum)
        {
            var i = 0;
            //Clear
            table.Rows.Clear();
            foreach (var key in dictionary.Keys)
            {
                //if P group
                if (key.StartsWith(groupNum))
                {
                    AddRows(key, ref i);
                }
            }
        }

        /// <summary>
        /// Appends the entry for key as a new row and colors it. The ref counter keeps the color on
        /// the right row: the caller's i must equal the index the new row receives. That holds
        /// because every caller clears the table and starts i at 0 before its first call.
        /// </summary>
        private void AddRows(string key,ref int i)
        {
            // The string[] is accepted as Rows.Add's params object[] argument, so each of the six
            // strings becomes one cell of the new row, in column order.
            table.Rows.Add(dictionary[key]);
            // Coloring uses i rather than the index Rows.Add returns. The two agree only while the
            // table started empty and nothing else adds rows between calls.
            ColorCell( key, i);
            // The increment comes after coloring, so the next call targets the following row; the
            // caller sees the new count through ref.
            i++;
        }

        /// <summary>
        /// Colors the whole row, not a single cell, by setting the row's DefaultCellStyle. Cells
        /// without their own style show this color, and it takes precedence over table-wide row and
        /// alternating-row styles. The color depends only on key: listed codes get NavajoWhite,
        /// Pink or LightGray, and anything else gets White. i must index an existing row.
        /// </summary>
        private void ColorCell( string key, int i)
        {
            //Color cells
            switch (key)
            {
                // In P0, codes 01, 02, 07 and 08 are NavajoWhite and 03 to 06 and 10 are Pink;
                // P0-09 and P0-16 have no case and fall to White.
                case "P0-01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P0-02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P0-03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P0-04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P0-05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P0-06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P0-07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P0-08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P0-10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;

                //P2
                case "P2-00":
                    // Only part of P2 is listed; P2-02, P2-03, P2-07, P2-11 to P2-15 and P2-95 to
                    // P2-97 have no case and show White.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P2-01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P2-04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P2-06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;

                // P2-10 and P2-94 are the two P2 entries whose bound columns are not plain decimal
                // numbers, one empty and one "00" to "1F"; both are NavajoWhite.
                case "P2-10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P2-94":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;

                //P3
                case "P3-00":
                    // In P3, codes 00, 05, 06 and 10 are NavajoWhite and 09 is Pink; 01 to 04, 07
                    // and 08 fall to White.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P3-05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P3-06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P3-09":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P3-10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;

                //P4
                case "P4-00":
                    // In P4 only 00, 06 and 10 have cases; every other P4 row is White.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P4-06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P4-10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;

                //P5
                case "P5-00":
                    // P5-00 to P5-08 are NavajoWhite; P5-09 has no case and shows White.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P5-01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P5-02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P5-03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P5-04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P5-05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P5-06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P5-07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                case "P5-08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.NavajoWhite;
                    break;
                // From here, every case down to P5-38 assigns Pink, one case per code. Recoloring
                // the block therefore means changing each of these cases.
                case "P5-10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-11":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-12":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-13":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-14":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-15":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-16":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-17":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-18":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-19":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-20":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-21":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-22":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-23":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-24":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-25":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-26":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-27":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;

                case "P5-28":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-29":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-30":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-31":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-32":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-33":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-34":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-35":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-36":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-37":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;
                case "P5-38":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    break;

                //U
                case "U-00":
                    // Every U code is LightGray, which sets these rows apart from P rows in
                    // TableModeOverview, the one view that mixes both.
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-01":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-02":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-03":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-04":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-05":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-06":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-07":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-08":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-10":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-12":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-14":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-16":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-18":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-19":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                case "U-20":
                    table.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    break;
                // Any key without a case, including every P1 code, gets an explicit White, so each
                // row carries its own row-level background rather than falling back to table-wide
                // styles.
                default:
                    table.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    break;
            }
        }

        #endregion
    }
}
