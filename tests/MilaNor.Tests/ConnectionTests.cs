/*
 * Runs the program end to end through its forms. Each test opens Form1 with App.Open and most
 * connect it to a Drive; they then call the forms' private handlers by name through App.Call and
 * check labels, cells, Form1's dictionaries and drive registers read with App.Register. A handler
 * that may raise message boxes or file dialogs runs inside Dialogs.Run. Its returned list holds
 * the dialog texts the assertions inspect, and its extra argument is the path given to a file
 * dialog. Properties.Settings.Default is one static instance, so a value one test sets is still
 * there for the next unless it is reset.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MilaNor.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectShowsTheMotorAndLoadsEveryParameterAndDisconnectTurnsItOff()
        {
            using (var drive = new Drive())
            using (Form1 form = App.Open())
            {
                // App.Connect returns the Communication window it connected through, and its
                // labels hold the motor details read at connect.
                Communication communication = App.Connect(form, drive);
                Assert.Equal("0011", App.Get<Label>(communication, "valueMotorCode").Text);
                Assert.Equal("1520 hours", App.Get<Label>(communication, "valueRunTime").Text);
                Assert.Equal("3", App.Get<Label>(communication, "valueAlarmTimes").Text);
                // Every entry of the parameter dictionary must have a loaded value, so a parameter
                // that fails to load shows up as a count mismatch.
                Assert.Equal(form.dictionary.Count, form.loadedValues.Count);
                // Column 6 of Form1.table is where each parameter's current value is shown.
                Assert.Equal("120", App.Row(form.table, "P1-00").Cells[6].Value);
                Assert.True(form.buttonWrite.Enabled && form.monitorButton.Enabled && form.alarmButton.Enabled);

                // Disconnect is driven from a new Communication window on the same form; the
                // checks after it read only Form1's port, buttons and status text.
                communication = new Communication(form);
                communication.Show();
                Dialogs.Run(() => App.Call(communication, "buttonDisconnect_Click"));
                Assert.False(form.serialPort.IsOpen);
                Assert.False(form.buttonRefresh.Enabled || form.monitorButton.Enabled);
                Assert.Equal("Communication status: off-line", form.toolStripStatusCommunication.Text);
            }
        }

        [Fact]
        public void ConnectToAPortThatCannotOpenReportsTheError()
        {
            using (Form1 form = App.Open())
            {
                // A path that does not exist makes the port fail to open, so Connect must report
                // the error and leave the status off-line.
                Properties.Settings.Default.Port = "/nonexistent/port";
                var communication = new Communication(form);
                communication.Show();
                List<string> seen = Dialogs.Run(() => App.Call(communication, "buttonConnect_Click"));
                Assert.Contains("An error occurred while attempting to open the port.", string.Join("\n", seen));
                Assert.False(form.serialPort.IsOpen);
                Assert.Equal("Communication status: off-line", form.toolStripStatusCommunication.Text);
            }
        }

        [Fact]
        public void ConnectToADriveThatDoesNotAnswerTheProbeInTimeLeavesThePortClosed()
        {
            // At 1200 baud the probe's reply takes longer than the 20 ms the probe waits.
            using (var drive = new Drive("--baud=1200"))
            using (Form1 form = App.Open())
            {
                Properties.Settings.Default.Port = drive.Port;
                var communication = new Communication(form);
                communication.Show();
                List<string> seen = Dialogs.Run(() => App.Call(communication, "buttonConnect_Click"));
                // Single() also checks that exactly one dialog was raised, so no second error
                // follows the failed probe.
                Assert.Equal("MessageBoxForm: Error: Connection with servo driver has not been established.", seen.Single());
                Assert.False(form.serialPort.IsOpen);   // so the next Connect probes again
            }
        }

        [Fact]
        public void SerialPortSettingsSavesWhatIsPicked()
        {
            using (Form1 form = App.Open())
            using (var communication = new Communication(form))
            {
                var settings = new SerialPortSettings(communication, form);
                settings.Show();
                // Port and baud are editable combo boxes and take any text, such as a port not in
                // the list. Parity and stop bits are drop-down lists, so the test picks one of
                // their items.
                App.Get<ComboBox>(settings, "comboBoxPort").Text = "/dev/ttyUSB7";
                App.Get<ComboBox>(settings, "comboBoxBaud").Text = "19200";
                App.Get<ComboBox>(settings, "comboBoxParity").SelectedItem = "Odd";
                App.Get<ComboBox>(settings, "comboBoxStop").SelectedItem = "2";
                App.Call(settings, "buttonOK_Click");
                Assert.Equal("/dev/ttyUSB7", Properties.Settings.Default.Port);
                Assert.Equal("19200", Properties.Settings.Default.Baud);
                Assert.Equal("Odd", Properties.Settings.Default.Parity);
                Assert.Equal("2", Properties.Settings.Default.Stop);
                // Reset puts back the attribute defaults (COM1, 9600, 8, 1, Even) so the picked
                // values do not carry into later tests.
                Properties.Settings.Default.Reset();
            }
        }

        [Fact]
        public void RefreshDecodesEachKindOfValueFromTheDrive()
        {
            // Worked numbers: 0xEC78 is 60536, and as a signed 16-bit value that is 60536 − 65536
            // = −5000 for P3-01. For P2-94 only the low byte of 0x0A1F is shown, as 1F. 0xFFFF
            // read signed is −1. The pair 0x0711=0xFFFE, 0x0710=0xEE90 forms 0xFFFEEE90, and
            // 0xFFFEEE90 − 2^32 = −70000.
            using (var drive = new Drive(Drive.Registers("0x0301=0xEC78", "0x025E=0x0A1F", "0x0700=0xFFFF", "0x0712=7", "0x0710=0xEE90", "0x0711=0xFFFE")))
            using (Form1 form = App.Open())
            {
                App.Connect(form, drive);
                // U-16 is checked before the refresh too, so the two-register value must already
                // be right in the load done at connect.
                Assert.Equal("-70000", App.Row(form.table, "U-16").Cells[6].Value);   // as loaded at Connect
                form.RefreshCurrent();
                var shown = form.table.Rows.Cast<DataGridViewRow>().ToDictionary(row => row.Cells[0].Value.ToString(), row => row.Cells[6].Value.ToString());
                Assert.Equal("-5000", shown["P3-01"]);   // signed
                Assert.Equal("1F", shown["P2-94"]);      // low byte in hex
                Assert.Equal("2206", shown["P0-04"]);    // text parameter
                Assert.Equal("-1", shown["U-00"]);
                Assert.Equal("123.4", shown["U-03"]);    // one decimal
                Assert.Equal("0.7", shown["U-18"]);      // one decimal with a leading zero
                Assert.Equal("-2.00", shown["U-19"]);    // signed, two decimals
                Assert.Equal("-70000", shown["U-16"]);   // two registers, two's complement
                // Refresh also updates loadedValues, not only the table cell.
                Assert.Equal("-5000", form.loadedValues["P3-01"]);
                // The U-16 row keeps its LightGray tint after the refresh.
                Assert.Equal(Color.LightGray, App.Row(form.table, "U-16").DefaultCellStyle.BackColor);
            }
        }

        /// <summary>
        /// Edit plays a user edit of column 6: it makes that cell current, sets the text, then
        /// raises table_CellEndEdit. It returns the dialog texts, so a non-empty list means the
        /// value was refused.
        /// </summary>
        private static List<string> Edit(Form1 form, string code, string value)
        {
            DataGridViewRow row = App.Row(form.table, code);
            form.table.CurrentCell = row.Cells[6];
            row.Cells[6].Value = value;
            return Dialogs.Run(() => App.Call(form, "table_CellEndEdit", form.table, new DataGridViewCellEventArgs(6, row.Index)));
        }

        [Fact]
        public void EditedValuesAreCheckedAndAValidChangeWaitsTinted()
        {
            using (var drive = new Drive())
            using (Form1 form = App.Open())
            {
                App.Connect(form, drive);
                // Rejected inputs include empty text, non-digits, a value too large, a misplaced
                // minus and values the checks refuse for a given code.
                var rejected = new[] { ("P1-00", ""), ("P1-00", "1x"), ("P1-00", "6000"), ("P0-04", "2300"), ("P5-10", "8"), ("P5-30", "4"), ("P1-00", "1-2") };
                foreach ((string code, string value) in rejected)
                {
                    Assert.NotEmpty(Edit(form, code, value));
                    // After each refusal the cell must show the loaded value again, and nothing
                    // may enter writeBuffer.
                    Assert.Equal(form.loadedValues[code], App.Row(form.table, code).Cells[6].Value);
                }
                Assert.Empty(form.writeBuffer);

                Assert.Empty(Edit(form, "P5-10", "0012"));
                Assert.Empty(Edit(form, "P1-00", "150"));
                // A valid change waits in writeBuffer under its code, and its row turns
                // LightSkyBlue until written.
                Assert.Equal("150", form.writeBuffer["P1-00"]);
                Assert.Equal(Color.LightSkyBlue, App.Row(form.table, "P1-00").DefaultCellStyle.BackColor);

                // Typing the loaded value back drops the code from writeBuffer and resets the row
                // to White.
                Assert.Empty(Edit(form, "P1-00", "120"));
                Assert.False(form.writeBuffer.ContainsKey("P1-00"));
                Assert.Equal(Color.White, App.Row(form.table, "P1-00").DefaultCellStyle.BackColor);

                // With run set, the edit of P0-01 is refused and the cell keeps its previous value
                // 6.
                form.run = true;
                Assert.NotEmpty(Edit(form, "P0-01", "5"));
                Assert.Equal("6", App.Row(form.table, "P0-01").Cells[6].Value);
            }
        }

        [Fact]
        public void WriteSendsThePendingValuesAndShowsWhatWasReadBack()
        {
            using (var drive = new Drive())
            using (Form1 form = App.Open())
            {
                App.Connect(form, drive);
                // Three pending edits are written in one pass, each to the register its code maps
                // to.
                Edit(form, "P1-00", "150");
                Edit(form, "P3-01", "-250");
                Edit(form, "P0-16", "1");
                var write = new WriteBuffer(form);
                write.Show();
                App.Call(write, "buttonWrite_Click");
                // The tests show codes mapping as group in the high byte and the decimal number in
                // the low byte: P1-00 is 0x0100, P3-01 is 0x0301 and P5-10 is 0x050A.
                Assert.Equal(150, App.Register(form, 0x0100));
                // −250 goes out in two's complement: 65536 − 250 = 65286.
                Assert.Equal(65536 - 250, App.Register(form, 0x0301));
                Assert.Equal(1, App.Register(form, 0x0010));   // P0-16, not P0-00 at 0x0000
                // P0-16 gives low byte 16 = 0x10, so register 0x0000 must stay 0.
                Assert.Equal(0, App.Register(form, 0x0000));
                // A successful write empties writeBuffer and clears the tint.
                Assert.Empty(form.writeBuffer);
                Assert.Equal("-250", App.Row(form.table, "P3-01").Cells[6].Value);
                Assert.Equal(Color.White, App.Row(form.table, "P1-00").DefaultCellStyle.BackColor);
                // After the write the dialog's column 2 is refilled from loadedValues, so it shows
                // the read-back 150 and not the old value.
                Assert.Equal("150", App.Get<DataGridView>(write, "table").Rows[0].Cells[2].Value);
            }
        }

        [Fact]
        public void SaveTemplateWritesThePParametersAndOpenTemplateWritesAFileToTheDrive()
        {
            string template = Path.Combine(Path.GetTempPath(), "milanor-template.sdt");
            File.Delete(template);   // left by a run that failed, it would make the dialog ask to overwrite
            using (var drive = new Drive())
            using (Form1 form = App.Open())
            {
                App.Connect(form, drive);
                // The path answers the save dialog. The file gets one "code: value" line per P
                // parameter.
                Dialogs.Run(() => App.Call(form, "toolStripButtonSave_Click"), template);
                string[] lines = File.ReadAllLines(template);
                Assert.Contains("P1-00: 120", lines);
                Assert.Contains("P0-04: 2206", lines);
                Assert.DoesNotContain(lines, line => line.StartsWith("U"));

                // A template line is the code, a colon, a space and the value. Each listed value
                // is written to the drive and shown in the table.
                File.WriteAllLines(template, new[] { "P1-00: 333", "P2-94: 1F", "P5-10: 0003" });
                List<string> seen = Dialogs.Run(() => App.Call(form, "toolStripButtonOpen_Click"), template);
                Assert.Contains("Template file has been successfully loaded.", string.Join("\n", seen));
                Assert.Equal(333, App.Register(form, 0x0100));
                Assert.Equal(0x1F, App.Register(form, 0x025E));
                // P5-10 written as 0003 lands at 0x050A as 3.
                Assert.Equal(3, App.Register(form, 0x050A));
                Assert.Equal("333", App.Row(form.table, "P1-00").Cells[6].Value);

                // Without the space after the colon the line is refused. The error dialog comes
                // last, the cursor goes back to Default and register 0x0100 keeps 333.
                File.WriteAllLines(template, new[] { "P1-00:444" });
                seen = Dialogs.Run(() => App.Call(form, "toolStripButtonOpen_Click"), template);
                Assert.StartsWith("MessageBoxForm: Error: ", seen.Last());
                Assert.Equal(Cursors.Default, form.Cursor);
                Assert.Equal(333, App.Register(form, 0x0100));
            }
            File.Delete(template);
        }

        [Fact]
        public void ComparisonListsTheDifferencesAndExportsThem()
        {
            string template = Path.Combine(Path.GetTempPath(), "milanor-compare.sdt");
            string export = Path.Combine(Path.GetTempPath(), "milanor-compare.csv");
            File.Delete(export);
            // The drive holds 300 for P4-02, so only that line of this file differs from the
            // drive.
            File.WriteAllLines(template, new[] { "P1-00: 120", "P4-02: 250" });
            using (var drive = new Drive())
            using (Form1 form = App.Open())
            {
                App.Connect(form, drive);
                var comparison = new ParameterComparison(form);
                comparison.Show();
                var table = App.Get<DataGridView>(comparison, "table");
                App.Get<ComboBox>(comparison, "comboBoxOriginal").SelectedIndex = 0;
                App.Get<ComboBox>(comparison, "comboBoxComparative").SelectedIndex = 1;
                App.Call(comparison, "buttonCompare_Click");
                // Each comparison row maps its code to original/comparative values taken from
                // columns 2 and 3.
                var rows = table.Rows.Cast<DataGridViewRow>().ToDictionary(row => row.Cells[0].Value.ToString(), row => row.Cells[2].Value + "/" + row.Cells[3].Value);
                Assert.Equal("120/100", rows["P1-00"]);
                Assert.Equal("-100/100", rows["P3-01"]);
                // P4-02 is listed only where the two sides differ.
                Assert.False(rows.ContainsKey("P4-02"));

                // A cancelled file dialog leaves a side without data, and Compare asks to choose again.
                Dialogs.Run(() => App.Get<ComboBox>(comparison, "comboBoxOriginal").SelectedIndex = 2);
                Dialogs.Run(() => App.Get<ComboBox>(comparison, "comboBoxComparative").SelectedIndex = 2);
                Assert.StartsWith("The selected object has no data", App.Get<Label>(comparison, "labelOriginal").Text);
                Assert.StartsWith("The selected object has no data", App.Get<Label>(comparison, "labelComparative").Text);
                // With both sides empty, Compare raises only this warning.
                Assert.Equal(new[] { "MessageBoxForm: Warning: Please choose both original and comparative data." },
                    Dialogs.Run(() => App.Call(comparison, "buttonCompare_Click")));
                App.Get<ComboBox>(comparison, "comboBoxOriginal").SelectedIndex = 0;
                App.Get<ComboBox>(comparison, "comboBoxComparative").SelectedIndex = 1;

                // Index 2 opens a file dialog answered with the template. Comparing the drive
                // against the file leaves one row: P1-00 is 120 on both sides, while P4-02 is 300
                // against 250.
                Dialogs.Run(() => App.Get<ComboBox>(comparison, "comboBoxComparative").SelectedIndex = 2, template);
                App.Call(comparison, "buttonCompare_Click");
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal("300/250", table.Rows[0].Cells[2].Value + "/" + table.Rows[0].Cells[3].Value);

                // The export path answers the save dialog. The CSV has a header row, then one line
                // per differing code with its name and both values.
                Dialogs.Run(() => App.Call(comparison, "buttonDataExport_Click"), export);
                string[] lines = File.ReadAllLines(export);
                Assert.Equal("Serial Number,Name,Original Data (Driver Value),Comparative Data (File)", lines[0]);
                Assert.Equal("P4-02,Forward torque limit,300,250", lines[1]);
            }
            File.Delete(template);
            File.Delete(export);
        }
    }
}
