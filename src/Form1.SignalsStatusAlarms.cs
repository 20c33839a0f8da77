/*
 * Part of the main form that talks to a servo drive over a serial port and reflects its state in
 * the UI: the SI buttons switch drive input functions on and off, and a status timer reads the
 * ready, run and alarm flags. When an alarm is seen, AlarmCode turns the drive's alarm number into
 * an "E-nnn" string, and MarkAlarm colours the matching alarm row, fills in reason and solution
 * text, and reads the values the drive stored at the time of the alarm. The form fields station,
 * servoState, searchTerm, searchBuffer, counter and the timers are shared between these handlers.
 * The alarm reset, the parameter search, the live speed/current chart, the manual links and the SI
 * tooltips also live here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Globalization;
using System.Diagnostics;

namespace MilaNor
{
    public partial class Form1 : Form
    {
        #region Firmware Input Signals
        /* method for deactivation of input signals after for some signal functions */
        private void DeactivateInputs(String si)
        {
            // i is the zero-based row position and is passed as the low byte of the address, so
            // the row order of inputStateTable must match the drive's input numbering; it counts
            // every row, matching or not.
            int i = 0;
            foreach (DataGridViewRow row in inputStateTable.Rows)  //Find the row corresponding to input signal function
            {
                // Every row assigned to this function is written, not just the first, so a
                // function mapped to inputs 2 and 5 (rows 1 and 4) sends two writes. A null value
                // in column 1 throws here.
                if (row.Cells[1].Value.ToString() == si) //When corresponding input signal function is found, deactivate
                {
                    // Writes the value 0 to the input at address byte i, then clears that row's
                    // highlight so the table shows the input as inactive.
                    ReadFromDriver(station, 0x06, 0x08, Convert.ToByte(i), 0, 0);
                    row.DefaultCellStyle.BackColor = Color.White;
                }
                i++;
            }
        }

        /* event: SI1 activation method for setting a zero point */
        private void buttonSI1_Click(object sender, EventArgs e)
        {
            // The button's BackColor is the only record of whether the function is on: Transparent
            // means inactive, so a click activates and turns it Green; any other colour
            // deactivates. The SI2 to SI6 handlers below follow the same toggle.
            if (buttonSI1.BackColor == Color.Transparent)
            {
                ActivateInputs("SI1");
                buttonSI1.BackColor = Color.Green;
            } else
            {
                DeactivateInputs("SI1");
                buttonSI1.BackColor = Color.Transparent;
            }
        }

        /* event: SI2 activation method for drive disable function */
        private void buttonSI2_Click(object sender, EventArgs e)
        {
            if (buttonSI2.BackColor == Color.Transparent)
            {
                ActivateInputs("SI2");
                buttonSI2.BackColor = Color.Green;
            } else
            {
                DeactivateInputs("SI2");
                buttonSI2.BackColor = Color.Transparent;
            }
        }

        /* event: SI3 activation method for reset of block function and running next one */
        private void buttonSI3_Click(object sender, EventArgs e)
        {
            if (buttonSI3.BackColor == Color.Transparent)
            {
                ActivateInputs("SI3");
                buttonSI3.BackColor = Color.Green;
            } else
            {
                DeactivateInputs("SI3");
                buttonSI3.BackColor = Color.Transparent;
            }
        }

        /* event: SI4 activation method for start of absolute return to origin during full closure position contral mode  */
        private void buttonSI4_Click(object sender, EventArgs e)
        {
            if (buttonSI4.BackColor == Color.Transparent)
            {
                ActivateInputs("SI4");
                buttonSI4.BackColor = Color.Green;
            } else
            {
                DeactivateInputs("SI4");
                buttonSI4.BackColor = Color.Transparent;
            }
        }

        /* event: SI5 activation method for pausing a given function */
        private void buttonSI5_Click(object sender, EventArgs e)
        {
            if (buttonSI5.BackColor == Color.Transparent)
            {
                ActivateInputs("SI5");
                buttonSI5.BackColor = Color.Green;
            } else
            {
                DeactivateInputs("SI5");
                buttonSI5.BackColor = Color.Transparent;
            }
        }

        /* event: SI6 activation method for running a block (running completed zero return)  */
        private void buttonSI6_Click(object sender, EventArgs e)
        {
            if (buttonSI6.BackColor == Color.Transparent)
            {
                ActivateInputs("SI6");
                buttonSI6.BackColor = Color.Green;
            } else
            {
                DeactivateInputs("SI6");
                buttonSI6.BackColor = Color.Transparent;
            }
        }

        /* clear selection for function status and output state table */
        private void inputStateTable_SelectionChanged(object sender, EventArgs e)
        {
            // Selection is cleared as soon as it happens, so rows never stay highlighted by the
            // user and the row colours set by code stay visible.
            inputStateTable.ClearSelection();
        }

        private void outputStateTable_SelectionChanged(object sender, EventArgs e)
        {
            outputStateTable.ClearSelection();
        }
        #endregion

        /* periodic driver's status check */
        private void timerStatus_Tick(object sender, EventArgs e)
        {
            // Each status flag comes from byte 1 of a separate one-register read. The checks below
            // run in a fixed order: ready and not running, then running, then alarm. An alarm is
            // only reported when the drive is neither ready nor running. The timer is stopped
            // while the reads run and started again only when they succeed, so a lost connection
            // shows its error once and polling stops until the next Connect.
            timerStatus.Enabled = false;
            // The three flags come from register addresses 0x15, 0x00 and 0x1B in group 0x08; each
            // read asks for one register and only byte 1 of the decoded reply is used, so any
            // non-zero value counts as true.
            ready = Convert.ToBoolean((SingleReadReceived(ReadMonitor(station, 0x03, 0x08, 0x15, 0, 1)))[1]);
            run = Convert.ToBoolean((SingleReadReceived(ReadMonitor(station, 0x03, 0x08, 0x00, 0, 1)))[1]);
            alarm = Convert.ToBoolean((SingleReadReceived(ReadMonitor(station, 0x03, 0x08, 0x1B, 0, 1)))[1]);
            timerStatus.Enabled = true;
            // If ready and run are both true, the run branch wins because the first test needs run
            // to be false.
            if(ready && !run)
            {
                servoState = "Servo ready (bb state)";
            }
            else if (run)
            {
                servoState = "Run mode";
            }
            else if (alarm)
            {
                // An alarm code that does not appear in the alarm table still updates the label
                // and button colour, but no row is marked and no stored values are read.
                String alarmCode = AlarmCode();
                servoState = "ALARM - Code: " + alarmCode;
                // E-013 and E-014 get red, every other code yellow; the same split is used in
                // MarkAlarm and in the reset handler, which refuses to clear those two.
                if (alarmCode == "E-013" || alarmCode == "E-014") alarmButton.BackColor = Color.Red;
                else alarmButton.BackColor = Color.Yellow;
                foreach (DataGridViewRow row in tableAlarms.Rows) //mark all signals that have caused the alarm in alarm table
                {
                    if (row.Cells[0].Value.ToString() == alarmCode)
                    {
                        MarkAlarm(alarmCode, row.Index);
                    }
                }
                // Both polling timers stay off until the alarm reset handler turns timerStatus
                // back on; timerMonitor is not restarted in this file.
                timerStatus.Enabled = false; //don't need to check status when alarm occured
                timerMonitor.Enabled = false;
                // Only for E-004 is the label written here and the method left early; this branch
                // disables editing and the SI buttons and blanks column 6 of the ROM table so
                // stale values cannot be written back.
                if (servoState == "ALARM - Code: E-004")
                {
                    labelServoConnected.Text = "ALARM - Code: E-004";
                    labelServoConnected.ForeColor = Color.Firebrick;
                    if (alarmCode == "E-013" || alarmCode == "E-014") serialPort.Close();
                    //disable all functions
                    buttonRefresh.Enabled = false;
                    buttonWrite.Enabled = false;
                    buttonSI1.Enabled = false;
                    buttonSI2.Enabled = false;
                    buttonSI3.Enabled = false;
                    buttonSI4.Enabled = false;
                    buttonSI5.Enabled = false;
                    buttonSI6.Enabled = false;
                    // Column 6 is blanked and made read-only row by row.
                    foreach (DataGridViewRow row in table.Rows) //clear ROM component table
                    {
                        row.Cells[6].Value = "";
                        row.Cells[6].ReadOnly = true;
                    }
                    return;
                }
            }
            else servoState = "Servo not connected";
            // Every path except the E-004 return reaches this point, including alarm codes other
            // than E-004, whose label keeps the "ALARM - Code:" text with red colouring.
            labelServoConnected.Text = servoState;
            // Only the ready and run states count as on-line; both the alarm and not-connected
            // states show the communication status as off-line.
            if (servoState == "Servo ready (bb state)" || servoState == "Run mode")
            {
                labelServoConnected.ForeColor = Color.ForestGreen;
                alarmButton.BackColor = SystemColors.Control;
                toolStripStatusCommunication.Text = "Communication status: on-line";
                toolStripStatusCommunication.ForeColor = Color.ForestGreen;
            }
            else
            {
                labelServoConnected.ForeColor = Color.Firebrick;
                toolStripStatusCommunication.Text = "Communication status: off-line";
                toolStripStatusCommunication.ForeColor = Color.Firebrick;
            }
        }

        /* marking alarm in alarm table proper and filling data in values during alarm table */
        private void MarkAlarm(String code, int index)
        {
            // Row colour and alarm button colour are set together, so the button always matches
            // the highlighted row.
            if (code == "E-013" || code == "E-014")
            {
                tableAlarms.Rows[index].DefaultCellStyle.BackColor = Color.Red;
                alarmButton.BackColor = Color.Red;
            }
            else {
                alarmButton.BackColor = Color.Yellow;
                tableAlarms.Rows[index].DefaultCellStyle.BackColor = Color.Yellow;
            }
            // Reason/solution text is filled first, then the drive is queried again for the stored
            // alarm values, so each MarkAlarm call costs one more serial exchange.
            ReasonAndSolution(code);
            ReadValuesWhenAlarm();
        }

        /* method for reading values that have caused an alarm */
        private void ReadValuesWhenAlarm()
        {
            // Asks for eight registers from address 0x19 in group 0x07; the data starts at index 3
            // of the reply and each value uses two bytes, so the eight values occupy indices 3 to
            // 18 in order F3-03 to F3-10.
            byte[] response = ReadMonitor(station, 0x03, 0x07, 0x19, 0, 0x08);
            // The table is rebuilt on each alarm so it only shows values for the latest alarm.
            tableValuesWhenAlarm.Rows.Clear();
            // Currents and temperature are held in tenths: a raw 123 becomes 12.3 and is formatted
            // with one decimal. The en-GB culture fixes the decimal point as "." whatever the PC's
            // regional settings.
            tableValuesWhenAlarm.Rows.Add("F3-03", "U phase current when alarm", "A", (Convert.ToDouble(CombineBytesToInt(response[3], response[4])) / 10).ToString("F1", CultureInfo.CreateSpecificCulture("en-GB")));
            tableValuesWhenAlarm.Rows.Add("F3-04", "V phase current when alarm", "A", (Convert.ToDouble(CombineBytesToInt(response[5], response[6])) / 10).ToString("F1", CultureInfo.CreateSpecificCulture("en-GB")));
            // The bus voltage is shown as the raw integer with no scaling.
            tableValuesWhenAlarm.Rows.Add("F3-05", "DC bus voltage when alarm", "V", CombineBytesToInt(response[7], response[8]));
            tableValuesWhenAlarm.Rows.Add("F3-06", "IGBT module temperature when alarm", "°C", (Convert.ToDouble(CombineBytesToInt(response[9], response[10])) / 10).ToString("F1", CultureInfo.CreateSpecificCulture("en-GB")));
            // Speed and torque are signed; NegativeValueAvailable turns a raw 65535 into -1 rpm
            // while 1500 stays 1500.
            tableValuesWhenAlarm.Rows.Add("F3-07", "Speed when alarm", "rpm", NegativeValueAvailable(CombineBytesToInt(response[11], response[12])));
            tableValuesWhenAlarm.Rows.Add("F3-08", "Internal torque command when alarm", "%", NegativeValueAvailable(CombineBytesToInt(response[13], response[14])));
            // The reference voltages are signed and held in hundredths: raw 250 shows as 2.50 and
            // raw 65436 as -1.00.
            tableValuesWhenAlarm.Rows.Add("F3-09", "V-REF value when alarm", "V", (NegativeDecimal(CombineBytesToInt(response[15], response[16]))).ToString("F2", CultureInfo.CreateSpecificCulture("en-GB")));
            tableValuesWhenAlarm.Rows.Add("F3-10", "T-REF value when alarm", "V", (NegativeDecimal(CombineBytesToInt(response[17], response[18]))).ToString("F2", CultureInfo.CreateSpecificCulture("en-GB")));
        }

        /* checking whether values is negative and return negative value from minus range 65536-9999 */
        private int NegativeValueAvailable(int value)
        {
            // Any value above 9999 is treated as a 16-bit two's-complement negative, so the
            // positive range stops at 9999 and 10000 would come out as -55536.
            if (value > 9999) return value - 65536;
            return value;
        }

        /* checking whether value of decimal type is negative and return negative value from minus range 65536-9999 and return decimal value */
        private Double NegativeDecimal(int value)
        {
            // Same sign rule as NegativeValueAvailable, then divided by 100: 65436 gives -100, so
            // -1.00; 9999 gives 99.99.
            if (value > 9999) return Convert.ToDouble((value - 65536))/ 100;
            return Convert.ToDouble(value) / 100;
        }

        /* reason and solution from alarm table for given alarm code */
        private void ReasonAndSolution(String code)
        {
            // Codes not listed, including "E-000" from AlarmCode's default, fall through without
            // touching either text box, so any earlier text stays.
            switch (code)
            {
                case "E-001":
                    textReason.Text = "Program self-test failed";
                    textSolution.Text = "Re-download the program or contact Xinje or an authorized distributor.";
                    break;
                case "E-002":
                    textReason.Text = "Parameter self-test failed.";
                    textSolution.Text = "Restart the drive to reset the parameters.\nIf it occurs for many times please contact Xinje or an authorized distributor.";
                    break;
                case "E-003":
                    textReason.Text = "220V: U-05 ≥ 380\n380V: U-05 ≥ 780\n1. Power grid is over-voltage.\n2. Load rotation inertia is too large (regenerative ability is not enough).\n3. The regenerative resistor damage or its value is too large.\n4. Load has stall.";
                    textSolution.Text = "1. Connect external regenerative resistor (220V: bus voltage U-05 = 360 it starts to discharge, U-05 = 358 the discharge completed. 380V: U-05 = 700 it starts to discharge, U-05 = 660 the discharge completed).\n2. Set the acceleration/deceleration time.\n3. Decrease the load inertia.\n4. Decrease start/stop frequency.\n5. Change larger power drive and motor.";
                    break;
                case "E-004":
                    textReason.Text = "220V: U-05 ≤ 140\n380V: U-05 ≤ 300\nPower grid is under voltage.\nPower off at the moment.";
                    textSolution.Text = "1. Check the power grid, 220V drive normal voltage is 200V~240V, please use voltage regulator if the voltage fluctuation is large.\n2. Change larger capacity VFD.\n3. Repower on after the voltage is stable.";
                    break;
                case "E-005":
                    textReason.Text = "Regenerative resistor is ineffective.";
                    textSolution.Text = "Check the connection of regenerative resistor.";
                    break;
                case "E-006":
                    textReason.Text = "Module temperature U-06 ≥ 85°C\n1. Run with the large load for a long time.\n2. Environment temperature is too high.\n3. UVW of drive has short circuit.";
                    textSolution.Text = "1. Recheck the motor capacity (monitor motor present torque U-02).\n2. Reduce the load and enhance the cooling system or check if the fan is revolving when the motor is ON (module temperature U-06 ≥ 45°C, the fan starts to work); cool down the ambient temperature.\n3. Check the UVW wiring.";
                    break;
                case "E-007":
                    textReason.Text = "1. Motor code doesn't match.\n2. UVW wiring error.\n3. Encoder problem.\n4. Drive UVW has short circuit or motor error.\n5. Load has stall.\n6. Interference.";
                    textSolution.Text = "1. F2-00 must be the same to motor code on the motor label.\n2. Check UVW wiring.\n3. Check the encoder cable.\n4. Change the damaged motor, check motor UVW wiring.\n5. Run the motor without load to except the load problem.\n6. Check if the device has an interference.";
                    break;
                case "E-008":
                    textReason.Text = "Actual speed ≥ P3-09 + 200rpm\n1. The motor code doesn't match.\n2. UVW and ground wiring error.\n3. Encoder problem.\n4. Motor speed is too large.\n5. Check P3-09 max speed limit.";
                    textSolution.Text = "1. F2-00 must be the same as the motor code on the motor label.\n2. Check the UVW wiring.\n3. Check the encoder cable.\n4. If the external force drives the motor over-speed.\n5. Input frequency is too high.\n6. Electronic gear ratio is too large.\n7. When the actual speed is larger than 200 of P3-09, it will alarm.";
                    break;
                case "E-009":
                    textReason.Text = "Input voltage error when 2-channel analog zero calibrating.";
                    textSolution.Text = "Input correct voltage when zero calibration for analog.";
                    break;
                case "E-010":
                    textReason.Text = "The difference between the set position and the actual position exceeds the limit value.";
                    textSolution.Text = "1. Check if the motor stalled.\n2. Check the UVW wiring.\n3. Decrease the position setting speed (pulse frequency is too high, over the P3-09 speed).\n4. Increase the offset pulse limit value P5-05.";
                    break;
                case "E-011":
                    textReason.Text = "External is short circuit during the first self-test.";
                    textSolution.Text = "Check the UVW wiring of motor or replace the damaged motor.";
                    break;
                case "E-012":
                    textReason.Text = "1. Current collection circuit error.\n2. Enable ON when the motor is rotating.";
                    textSolution.Text = "1. Check the UVW wiring of the motor or replace the damaged drive.\n2. If the terminal is enabled (P5-10 = 0001), do not let the enable ON when the motor is running.";
                    break;
                case "E-013":
                    textReason.Text = "1. Encoder wiring error.\n2. Encoder is broken.\n3. Encoder is not connected.\n4. Interference.";
                    textSolution.Text = "1. Check the wiring of encoder and re-connect the encoder after power-off or replace the damaged encoder.\n2. Encoder cable is too long, encoder power supply voltage is too low or has interference.\n3. Separate the encoder cable with the strong electricity device.\n4. Install the magnet ring on the encoder cable.";
                    break;
                case "E-014":
                    textReason.Text = "1. Encoder wiring error.\n2. Encoder is broken.\n3. Encoder is not connected.";
                    textSolution.Text = "Check the wiring of encoder and re-connect the encoder after power-off or replace the damaged encoder.";
                    break;
                case "E-015":
                    textReason.Text = "The encoder wiring error or the encoder has interference.";
                    textSolution.Text = "Check the wiring of encoder or add shield layer for the encoder wire.";
                    break;
                case "E-016":
                    textReason.Text = "1. Run overload for the long time.\n2. Motor code doesn't match.\n3. UVW and ground connection error.\n4. Encoder problem.\n5. The brake on the motor is not ON.\n6. The load has stall.";
                    textSolution.Text = "1. Reduce the overload running time, change a motor with larger rated power (see U-02).\n2. F2-00 must be the same to the motor code on the motor label.\n3. Check the UVW wiring.\n4. Check the encoder or change the encoder cable.\n5. The encoder cable is too long, check the encoder power supply voltage or there is interference.";
                    break;
                case "E-017":
                    textReason.Text = "Bus voltage is too low when running.";
                    textSolution.Text = "1. Re-power on after the bus voltage is normal.\n2. The load has stall.";
                    break;
                case "E-018":
                    textReason.Text = "Voltage is too low when power on, cannot erase the parameter.";
                    textSolution.Text = "Check the power supply and re-power on.";
                    break;
                case "E-019":
                    textReason.Text = "Present motor output torque is larger than P4-11/12, it will alarm in the time of P4-13.";
                    textSolution.Text = "Set P4-11/12 or check U-02 motor torque.";
                    break;
                case "E-020":
                    textReason.Text = "The internal regenerative resistor discharge power is over this model's discharge ability.";
                    textSolution.Text = "Add an external regenerative resistor.";
                    break;
                case "E-031":
                    textReason.Text = "Motor code cannot match to drive type.";
                    textSolution.Text = "Set the motor code in F2-00 again.";
                    break;
                case "E-032":
                    textReason.Text = "System chip is damaged.";
                    textSolution.Text = "Contact Xinje or an authorized distributor.";
                    break;
            }
        }

        /* method which reads the current alarm number from driver's monitor parameters and returns its alarm code */
        private String AlarmCode()
        {
            // Byte 1 of the single-register read at address 0x16 in group 0x07 is the alarm
            // number. Numbers 1 to 20, 31 and 32 map to "E-" plus three digits, e.g. 7 becomes
            // "E-007"; every other value, including 0, returns "E-000".
            switch (SingleReadReceived(ReadMonitor(station, 0x03, 0x07, 0x16, 0, 1))[1])
            {
                case 1:  return "E-001";
                case 2:  return "E-002";
                case 3:  return "E-003";
                case 4:  return "E-004";
                case 5:  return "E-005";
                case 6:  return "E-006";
                case 7:  return "E-007";
                case 8:  return "E-008";
                case 9:  return "E-009";
                case 10: return "E-010";
                case 11: return "E-011";
                case 12: return "E-012";
                case 13: return "E-013";
                case 14: return "E-014";
                case 15: return "E-015";
                case 16: return "E-016";
                case 17: return "E-017";
                case 18: return "E-018";
                case 19: return "E-019";
                case 20: return "E-020";
                case 31: return "E-031";
                case 32: return "E-032";
                default: return "E-000";
            }
        }

        /* event: textBox key pressed event */
        private void textBoxSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // All keys but Enter are ignored here.
                if (e.KeyChar == (char)Keys.Enter) //enter (search)
                {
                    // Pressing Enter again with the same text steps to the next match not yet
                    // shown; once every stored match is flagged true, further presses select
                    // nothing until the text changes.
                    if (searchTerm == textBoxSearch.Text.ToUpper()) //if search term is the same as previous, next matching row in table is marked
                    {
                        // Each stored row index has a flag: false means not yet shown, true means
                        // already visited. Only the first unvisited one is selected and scrolled
                        // to, then the loop stops.
                        foreach (int key in searchBuffer.Keys)
                        {
                            if (searchBuffer[key] == false)
                            {
                                table.Rows[key].Selected = true;
                                table.FirstDisplayedScrollingRowIndex = key;
                                searchBuffer[key] = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // A new search term rebuilds the match list by a case-insensitive
                        // substring test on column 1 of the parameter table.
                        searchBuffer.Clear();
                        foreach (DataGridViewRow row in table.Rows)
                        {
                            if (row.Cells[1].Value.ToString().ToUpper().Contains(textBoxSearch.Text.ToUpper()))
                            {
                                searchBuffer[row.Index] = false;
                                // searchTerm only changes when at least one row matches, so a
                                // search with no hits leaves the previous term in place and an
                                // empty buffer.
                                searchTerm = textBoxSearch.Text.ToUpper();
                            }
                        }
                        // Shows only the first match and flags it; the loop exists just to take
                        // one key from the buffer.
                        foreach (int key in searchBuffer.Keys)
                        {
                            table.Rows[key].Selected = true;
                            table.FirstDisplayedScrollingRowIndex = key;
                            searchBuffer[key] = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception) //clear buffer if problems occur
            {
                // Any failure, such as a null cell value in column 1, empties the match list so
                // the next Enter starts a fresh search.
                searchBuffer.Clear();
            }
        }

        /* event: parameter comparison button */
        private void parameterComparisonButton_Click(object sender, EventArgs e)
        {
            // A new comparison window is created on each click and shown modeless; this form is
            // passed in so the window can work with it.
            ParameterComparison paramComp = new ParameterComparison(this);
            paramComp.Show();
        }

        /* event: alarm button */
        private void alarmButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The alarm panel is shown by giving the layout's second column 40 percent of the
            // width; buttonCloseAlarm_Click hides it again by setting that column to 0.
            TableLayoutColumnStyleCollection columns = tableLayoutPanel1.ColumnStyles;
            columns[0].SizeType = SizeType.Percent;
            columns[0].Width = 60;
            columns[1].Width = 40;
            // The tab is only switched when it is not already selected.
            if (tabControl2.SelectedTab != tabPageAlarm) tabControl2.SelectedTab = tabPageAlarm;
            Cursor = Cursors.Default;
        }

        /* event: clear selection in alarm table after each selection */
        private void tableAlarms_SelectionChanged(object sender, EventArgs e)
        {
            tableAlarms.ClearSelection();
        }

        /* event: clear selection in table with values when alarm occured */
        private void tableValuesWhenAlarm_SelectionChanged(object sender, EventArgs e)
        {
            tableValuesWhenAlarm.ClearSelection();
        }

        /* event: hide alarm tab */
        private void buttonCloseAlarm_Click(object sender, EventArgs e)
        {
            TableLayoutColumnStyleCollection columns = tableLayoutPanel1.ColumnStyles;
            columns[0].SizeType = SizeType.Percent;
            columns[0].Width = 100;
            columns[1].Width = 0;
            // Hiding the alarm panel also leaves monitor mode via CloseMonitorMode.
            CloseMonitorMode();
        }

        /* event: reset alarm button in alarm tab */
        private void buttonClearAlarm_Click(object sender, EventArgs e)
        {
            // servoState holds the alarm text written by timerStatus_Tick, so these two codes are
            // blocked here before any message is sent to the drive.
            if (servoState.Contains("E-013") || servoState.Contains("E-014"))
            {
                MessageBox.Show(this, "This error cannot be resolved from software.\nPlease re-power your driver and connect again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if(IsCommunicationEstablished())
            {
                // Writes 1 and then 0 to address 0x04 in group 0x08, a pulse on that register,
                // before reading the alarm number again.
                ReadFromDriver(station, 0x06, 0x08, 0x04, 0, 1);
                ReadFromDriver(station, 0x06, 0x08, 0x04, 0, 0);
                String alarmCode = AlarmCode();
                // The alarm table is rebuilt from alarmInfo so the old red or yellow row colours
                // are dropped; if the drive still reports an alarm, its row is marked again below.
                tableAlarms.Rows.Clear();
                foreach (String key in alarmInfo.Keys)
                {
                    tableAlarms.Rows.Add(key, alarmInfo[key]);
                }
                foreach (DataGridViewRow row in tableAlarms.Rows) //find alarm code in alarm table and mark it
                {
                    if (row.Cells[0].Value.ToString() == alarmCode)
                    {
                        MarkAlarm(alarmCode, row.Index);
                    }
                }
                // Communication is tested a second time after the reset exchanges; only then are
                // status polling, the parameter table refresh and the disabled buttons brought
                // back.
                if (IsCommunicationEstablished())
                {
                    Cursor = Cursors.WaitCursor;
                    timerStatus.Enabled = true;
                    RefreshTable();
                    buttonRefresh.Enabled = true;
                    buttonWrite.Enabled = true;
                    alarmButton.Enabled = true;
                    monitorButton.Enabled = true;
                    alarmButton.BackColor = Control.DefaultBackColor;
                    textReason.Text = "";
                    textSolution.Text = "";
                    Cursor = Cursors.Default;
                }               
            } else MessageBox.Show(this, "Communication with driver is lost.\nPlease go to Communication setting and reconnect.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /* check driver connection */
        public bool IsCommunicationEstablished()
        {
            // Always addresses slave 1 with function 0x11 and a fixed CRC, independent of station.
            // More than 4 bytes in the reply counts as a link; a null or short reply counts as no
            // link.
            byte[] response = CheckConnection(0x01, 0x11, 0xc0, 0x2c);
            return response != null && response.Length > 4;
        }

        /* method for sending frame by serial port */
        private byte[] CheckConnection(byte slaveAddress, byte functionCode, byte crcLow, byte crcHigh)
        {
            // Any exception from the port, such as writing to a closed port, shows an error box
            // and returns null, which IsCommunicationEstablished treats as no connection.
            try
            {
                byte[] frame = { slaveAddress, functionCode, crcLow, crcHigh };
                serialPort.Write(frame, 0, frame.Length);
                // The reply is not framed or checked: after a fixed 20 ms wait, whatever bytes
                // have arrived are read, so a slow drive gives a short or empty array.
                Thread.Sleep(20);
                frame = new byte[serialPort.BytesToRead];
                serialPort.Read(frame, 0, frame.Length);
                return frame;
            }
            catch (Exception)
            {
                MessageBox.Show(this, "An error occured while trying to do Receive Message operation.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /* clear selection in alarm history tab */
        private void tableHistory_SelectionChanged(object sender, EventArgs e)
        {
            tableHistory.ClearSelection();
        }

        /* event: about box */
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About aboutDialog = new About();
            // Shown modally, so the main form stays blocked until the dialog closes.
            aboutDialog.ShowDialog();
        }

        /* event: start manual in pdf from Resources folder */
        private void deviceManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path is resolved against the process's current working directory,
                // so the manual is only found when the program starts from a folder two levels
                // below the project root; any failure shows the exception message.
                System.Diagnostics.Process.Start(@"..\..\Resources\ds2-as_manual.pdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /* event: graph view */
        private void buttonGraphView_Click(object sender, EventArgs e)
        {
            // The chart tab is added back if it was removed, then selected, which lets
            // tabControl_Selected start the chart timer.
            if (!tabControl.TabPages.Contains(tabPageChartView)) tabControl.TabPages.Add(tabPageChartView);
            tabControl.SelectedTab = tabPageChartView;
            foreach (var series in chart.Series) //clear all data from previous session
            {
                series.Points.Clear();
            }
            // counter is the X value of the next point, so resetting it restarts the time axis at
            // 0 along with the cleared series.
            counter = 0;
        }

        /* event: timer for chart with monitor motor speed and current as data sets */
        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            // The chart timer is started here but never stopped in this file, so it keeps sampling
            // after leaving the tab.
            if ((sender as TabControl).SelectedTab == tabPageChartView)
            {
                timerChart.Enabled = true;
            }
        }

        /* timer for chart */
        private void timerChart_Tick(object sender, EventArgs e)
        {
            // Reads the monitor table as text: row 0 column 3 is plotted as speed and row 13
            // column 3 as current. While both read as zero, sampling slows to once a second;
            // otherwise it runs every 100 ms.
            if (tableMonitor.Rows[0].Cells[3].Value.ToString() == "0" && tableMonitor.Rows[13].Cells[3].Value.ToString() == "0.0") timerChart.Interval = 1000;
            else timerChart.Interval = 100;

            ChartArea chartArea = chart.ChartAreas[0];
            chartArea.AxisX.MajorGrid.LineWidth = 0;
            chartArea.AxisX.Title = "Time Elapsed";
            chartArea.AxisY.Title = "Motor Speed [RPM]";
            chartArea.AxisY2.Title = "Current [A]";
            // The speed axis is symmetric around zero, from -maxSpeed to maxSpeed, so reverse
            // rotation stays on the chart; the current axis runs from 0 to the current field.
            chartArea.AxisX.Minimum = 0;
            chartArea.AxisY.Minimum = maxSpeed * -1;
            chartArea.AxisY.Maximum = maxSpeed;
            chartArea.AxisY2.Minimum = 0;
            chartArea.AxisY2.Maximum = current;
            chart.Series[0].BorderWidth = 3;
            chart.Series[1].BorderWidth = 3;
            // Points are added with counter as X, so the X axis counts samples, not seconds;
            // because the interval switches between 100 and 1000 ms, equal X steps can mean
            // different times.
            chart.Series[0].Points.AddXY(counter, tableMonitor.Rows[0].Cells[3].Value);
            chart.Series[1].Points.AddXY(counter, tableMonitor.Rows[13].Cells[3].Value);
            chart.Series[0].ChartType = SeriesChartType.Line;
            chart.Series[1].ChartType = SeriesChartType.Line;
            chart.Update();
            counter++;
        }

        /* check wich signal triggers a function */
        private String CheckInputsForButton(String buttonName)
        {
            // Each matching row adds its column 2 text followed by a space, e.g. two inputs give
            // "SI? SI? "-style lists; with no match the result is empty and the tooltip reads only
            // "Activate ".
            String signals = "";
            foreach (DataGridViewRow row in inputStateTable.Rows)
            {
                if (row.Cells[1].Value.ToString() == buttonName) signals += (row.Cells[2].Value.ToString() + " ");
            }

            return signals;
        }

        /* events: mouse over a button with record details for each function */
        private void buttonSI1_MouseHover(object sender, EventArgs e)
        {
            // The tooltip is rebuilt on each hover so it follows changes to the input assignment
            // table.
            toolTip1.SetToolTip(buttonSI1, "Activate " + CheckInputsForButton("SI1"));
        }
        private void buttonSI2_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(buttonSI2, "Activate " + CheckInputsForButton("SI2"));
        }
        private void buttonSI3_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(buttonSI3, "Activate " + CheckInputsForButton("SI3"));
        }
        private void buttonSI4_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(buttonSI4, "Activate " + CheckInputsForButton("SI4"));
        }
        private void buttonSI5_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(buttonSI5, "Activate " + CheckInputsForButton("SI5"));
        }
        private void buttonSI6_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(buttonSI6, "Activate " + CheckInputsForButton("SI6"));
        }

        /* event: open manual */
        private void softwareManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same relative-path lookup as the device manual; a missing file shows the
                // exception message.
                System.Diagnostics.Process.Start(@"..\..\Resources\PELTENO DS2 Servo Driver Software Manual.pdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and may be null when the form has
            // none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in every case, also when disposing is false, so the form's own
            // handle is released.
            base.Dispose(disposing);
        }
    }
}
