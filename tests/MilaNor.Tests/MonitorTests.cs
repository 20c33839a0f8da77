using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace MilaNor.Tests
{
    public class MonitorTests
    {
        /// <summary>
        /// These register lines are loaded after registers.txt; with them, the first status tick
        /// reports alarm E-007 and the history E-004, E-003, E-008.
        /// </summary>
        private static readonly string[] Alarm = { "0x0815=0", "0x081B=1", "0x0716=7" };

        [Fact]
        public void MonitorShowsTheUValuesAndSignalsAndCloseStopsIt()
        {
            // At 9600 baud the 21 monitor registers take longer than the monitor's 50 ms wait.
            using (var drive = new Drive(Drive.Registers("0x0519=0x0002"), "--baud=9600"))
            using (Form1 form = App.Open())
            {
                App.Connect(form, drive);
                // Opening the monitor must raise no modal form; any message box would appear in
                // the returned list.
                Assert.Empty(Dialogs.Run(() => App.Call(form, "monitorButton_Click")));
                var monitor = App.Get<DataGridView>(form, "tableMonitor");
                var inputs = App.Get<DataGridView>(form, "inputStateTable");
                var outputs = App.Get<DataGridView>(form, "outputStateTable");
                Assert.Equal(16, monitor.Rows.Count);
                Assert.Equal("1500", App.Row(monitor, "U-00").Cells[3].Value);
                Assert.Equal("-2.00", App.Row(monitor, "U-19").Cells[3].Value);
                Assert.Equal("65541", App.Row(monitor, "U-16").Cells[3].Value);
                Assert.Equal("2.50", App.Row(monitor, "U-20").Cells[3].Value);
                Assert.Equal(16, inputs.Rows.Count);
                Assert.Equal("SI1", inputs.Rows[0].Cells[1].Value);
                Assert.Equal("SI2", inputs.Rows[15].Cells[1].Value);   // CHGSTP, the last assignment register
                Assert.Equal("SO1", outputs.Rows[3].Cells[1].Value);   // S-RDY
                // An active output row is shown in LightGreen; here that is S-RDY on SO1.
                Assert.Equal(Color.LightGreen, outputs.Rows[3].DefaultCellStyle.BackColor);
                Assert.True(App.Get<Timer>(form, "timerMonitor").Enabled);

                // The last two bytes, 0x00 and 0x64, give the value 100, which the next monitor
                // tick must show as U-00.
                form.ReadFromDriver(form.station, 0x06, 0x07, 0x00, 0x00, 0x64);
                App.Call(form, "timerMonitor_Tick");
                Assert.Equal("100", App.Row(monitor, "U-00").Cells[3].Value);
                Assert.True(App.Get<Timer>(form, "timerMonitor").Enabled);

                // A reply longer than ReadFromDriver's 20 ms wait is read whole.
                Assert.Equal(47, form.ReadFromDriver(form.station, 0x03, 0x07, 0x00, 0x00, 0x15).Length);
                // 0x15 asks for 21 registers, which is 42 data bytes; with three bytes before them
                // and two after, the reply is 47. A plain single read afterwards must still get
                // its own value, so the long reply left no bytes behind to shift later replies.
                Assert.Equal(120, App.Register(form, 0x0100));

                App.Call(form, "buttonCloseMonitor_Click");
                Assert.False(App.Get<Timer>(form, "timerMonitor").Enabled);

                // A lost connection reports its errors once (one tick's five) and stops the polling.
                App.Call(form, "monitorButton_Click");
                form.serialPort.Close();
                var polling = App.Get<Timer>(form, "timerMonitor");
                // RunPolling lets the real monitor timer keep ticking, and the returned list
                // counts every modal form answered meanwhile.
                Assert.InRange(Dialogs.RunPolling(polling, () => App.Call(form, "timerMonitor_Tick")).Count, 1, 5);
                Assert.False(polling.Enabled);
            }
        }

        [Fact]
        public void InputButtonsSwitchTheirSignalsOnAndOffAndNameThemOnHover()
        {
            // As the asserts below show, the extra register line makes SI1 drive both 0x0800 and
            // 0x0807.
            using (var drive = new Drive(Drive.Registers("0x0511=0x0001")))
            using (Form1 form = App.Open())
            {
                App.Connect(form, drive);
                App.Call(form, "monitorButton_Click");
                var inputs = App.Get<DataGridView>(form, "inputStateTable");
                var button = App.Get<Button>(form, "buttonSI1");

                // The first click switches every signal on SI1 on: both registers read 1, input
                // row 0 turns LightGreen and the button turns Green.
                App.Call(form, "buttonSI1_Click");
                Assert.Equal(1, App.Register(form, 0x0800));   // S-ON, row 0
                Assert.Equal(1, App.Register(form, 0x0807));   // SPD-D, row 7, also on SI1
                Assert.Equal(Color.LightGreen, inputs.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.Green, button.BackColor);

                // A second click toggles the signals back off and returns the button to
                // Transparent.
                App.Call(form, "buttonSI1_Click");
                Assert.Equal(0, App.Register(form, 0x0800));
                Assert.Equal(Color.Transparent, button.BackColor);

                App.Call(form, "buttonSI1_MouseHover");
                // The tooltip names each signal on SI1, each followed by a space, which gives the
                // trailing space.
                Assert.Equal("Activate S-ON SPD-D ", App.Get<ToolTip>(form, "toolTip1").GetToolTip(button));
            }
        }

        [Fact]
        public void GraphViewPlotsSpeedAndCurrent()
        {
            using (var drive = new Drive())
            using (Form1 form = App.Open())
            {
                App.Connect(form, drive);
                App.Call(form, "monitorButton_Click");
                App.Call(form, "buttonGraphView_Click");
                var tabs = App.Get<TabControl>(form, "tabControl");
                var chart = App.Get<Chart>(form, "chart");
                Assert.Same(App.Get<TabPage>(form, "tabPageChartView"), tabs.SelectedTab);
                // The graph view must select the chart tab and start timerChart.
                Assert.True(App.Get<Timer>(form, "timerChart").Enabled);

                // Two ticks add two points to each series. Speed reads 1500 both times, the X
                // values advance 0, 1 by one per tick, and the second current point is 2.1 to
                // three decimals.
                App.Call(form, "timerChart_Tick");
                App.Call(form, "timerChart_Tick");
                Assert.Equal(new[] { 1500.0, 1500.0 }, chart.Series[0].Points.Select(point => point.Y));
                Assert.Equal(new[] { 0.0, 1.0 }, chart.Series[1].Points.Select(point => point.X));
                Assert.Equal(2.1, chart.Series[1].Points[1].Y, 3);
                Assert.Equal(2, chart.GraphPane.CurveList.Count);

                App.Call(form, "buttonCloseMonitor_Click");
                // Closing the monitor removes the chart tab from the tab control.
                Assert.DoesNotContain(App.Get<TabPage>(form, "tabPageChartView"), tabs.TabPages.Cast<TabPage>());
            }
        }

        [Fact]
        public void StatusPollingShowsReadyRunAndAlarm()
        {
            using (var drive = new Drive())
            using (Form1 form = App.Open())
            {
                App.Connect(form, drive);
                App.Call(form, "timerStatus_Tick");
                Assert.Equal("Servo ready (bb state)", form.labelServoConnected.Text);
                Assert.Equal("Communication status: on-line", form.toolStripStatusCommunication.Text);

                // Switching S-ON (0x0800) on must turn the label to "Run mode" on the next tick.
                form.ReadFromDriver(form.station, 0x06, 0x08, 0x00, 0x00, 0x01);
                App.Call(form, "timerStatus_Tick");
                Assert.Equal("Run mode", form.labelServoConnected.Text);

                form.ReadFromDriver(form.station, 0x06, 0x08, 0x00, 0x00, 0x00);
                // Once S-ON is off again and 0x0815 is zero, the tick reports the servo as not
                // connected and the status as off-line.
                form.ReadFromDriver(form.station, 0x06, 0x08, 0x15, 0x00, 0x00);
                App.Call(form, "timerStatus_Tick");
                Assert.Equal("Servo not connected", form.labelServoConnected.Text);
                Assert.Equal("Communication status: off-line", form.toolStripStatusCommunication.Text);

                // A lost connection reports its error once and stops the polling.
                form.timerStatus.Enabled = true;
                form.serialPort.Close();
                // App.Call invokes by reflection, so the handler's exception arrives wrapped in
                // TargetInvocationException; Single demands exactly one modal form.
                Assert.Single(Dialogs.RunPolling(form.timerStatus, () => Assert.Throws<TargetInvocationException>(() => App.Call(form, "timerStatus_Tick"))));
                Assert.False(form.timerStatus.Enabled);
            }
        }

        [Fact]
        public void AlarmPageMarksTheAlarmWithItsHistoryAndResetClearsIt()
        {
            using (var drive = new Drive(Drive.Registers(Alarm)))
            using (Form1 form = App.Open())
            {
                App.Connect(form, drive);
                // The timer is enabled first so that the alarm tick can be seen switching it off.
                form.timerStatus.Enabled = true;
                App.Call(form, "timerStatus_Tick");
                Assert.Equal("ALARM - Code: E-007", form.labelServoConnected.Text);
                Assert.False(form.timerStatus.Enabled);
                Assert.Equal(Color.Yellow, form.alarmButton.BackColor);

                App.Call(form, "alarmButton_Click");
                var alarms = App.Get<DataGridView>(form, "tableAlarms");
                var values = App.Get<DataGridView>(form, "tableValuesWhenAlarm");
                var history = App.Get<DataGridView>(form, "tableHistory");
                // All 22 alarm codes are listed, but only the active one is highlighted in Yellow.
                Assert.Equal(22, alarms.Rows.Count);
                Assert.Equal(Color.Yellow, App.Row(alarms, "E-007").DefaultCellStyle.BackColor);
                Assert.Equal(Color.Empty, App.Row(alarms, "E-008").DefaultCellStyle.BackColor);
                Assert.StartsWith("1. Motor code doesn't match.", App.Get<RichTextBox>(form, "textReason").Text);
                Assert.Equal("3.5", App.Row(values, "F3-03").Cells[3].Value);
                // F3-03 holds the string "3.5" while F3-08 holds the int -10, so Equal compares
                // the cell types as well as the values.
                Assert.Equal(-10, App.Row(values, "F3-08").Cells[3].Value);
                Assert.Equal(new[] { "E-004", "E-003", "E-008" }, history.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value.ToString()));

                // Reset must write 0 to 0x081B, restart the status timer and clear the reason
                // text; the next tick then shows the servo ready again.
                App.Call(form, "buttonClearAlarm_Click");
                Assert.Equal(0, App.Register(form, 0x081B));
                Assert.True(form.timerStatus.Enabled);
                Assert.Equal("", App.Get<RichTextBox>(form, "textReason").Text);
                App.Call(form, "timerStatus_Tick");
                Assert.Equal("Servo ready (bb state)", form.labelServoConnected.Text);

                App.Call(form, "buttonCloseAlarm_Click");
                // Closing the alarm view collapses column 1 of the layout to width 0.
                Assert.Equal(0, App.Get<TableLayoutPanel>(form, "tableLayoutPanel1").ColumnStyles[1].Width);
            }
        }

        [Fact]
        public void AnEncoderAlarmCannotBeResetFromTheProgram()
        {
            using (var drive = new Drive(Drive.Registers("0x0815=0", "0x081B=1", "0x0716=13")))
            using (Form1 form = App.Open())
            {
                App.Connect(form, drive);
                App.Call(form, "timerStatus_Tick");
                // This alarm turns the button Red rather than Yellow. Reset then raises a message
                // box and leaves 0x081B at 1.
                Assert.Equal(Color.Red, form.alarmButton.BackColor);
                Assert.NotEmpty(Dialogs.Run(() => App.Call(form, "buttonClearAlarm_Click")));
                Assert.Equal(1, App.Register(form, 0x081B));
            }
        }
    }
}
