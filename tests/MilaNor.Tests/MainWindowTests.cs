/*
 * Tests of the main window, all without a drive except the exit test. Each test opens its own
 * Form1 in a using block, so the form is disposed at the end. Private controls and handlers are
 * reached through App's reflection helpers, and the tests check the overview table, the mode
 * trees, the search box, the menus and exit. Any modal form a handler opens is answered by
 * Dialogs.Run, which returns what it saw.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MilaNor.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsEveryParameterInTheOverviewColouredByItsRow()
        {
            using (Form1 form = App.Open())
            {
                // The overview must list one row per dictionary entry, so a missing or extra row
                // changes the count and fails here.
                Assert.Equal(form.dictionary.Count, form.table.Rows.Count);
                // Each colour assertion takes one code from a group (P0, P5, U, P1) and checks the
                // back colour of that group's rows.
                Assert.Equal(Color.NavajoWhite, App.Row(form.table, "P0-01").DefaultCellStyle.BackColor);
                Assert.Equal(Color.Pink, App.Row(form.table, "P5-10").DefaultCellStyle.BackColor);
                Assert.Equal(Color.LightGray, App.Row(form.table, "U-18").DefaultCellStyle.BackColor);
                Assert.Equal(Color.White, App.Row(form.table, "P1-00").DefaultCellStyle.BackColor);
                Assert.Equal("Overview", App.Get<TreeView>(form, "treeViewParameters").Nodes[0].Text);
                Assert.False(form.monitorButton.Enabled);
                Assert.Equal("Communication status: off-line", form.toolStripStatusCommunication.Text);
            }
        }

        /// <summary>
        /// Codes reads the first cell of each row in table order, so the array asserts below check
        /// order as well as content.
        /// </summary>
        private static string[] Codes(Form1 form)
        {
            return form.table.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value.ToString()).ToArray();
        }

        /// <summary>The root, its topics and their subtopics, as the builders lay them out.</summary>
        private static IEnumerable<TreeNode> Nodes(TreeView tree)
        {
            // Concat keeps the root first, then each topic followed directly by its own subtopics.
            // First below therefore finds the earliest match in that order, and nodes deeper than
            // two levels are never visited.
            return new[] { tree.Nodes[0] }.Concat(tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(node => new[] { node }.Concat(node.Nodes.Cast<TreeNode>())));
        }

        [Fact]
        public void PickingAModeBuildsItsTreeAndANodeShowsItsParameters()
        {
            using (Form1 form = App.Open())
            {
                var modes = App.Get<ComboBox>(form, "comboBoxModeGroup");
                var tree = App.Get<TreeView>(form, "treeViewParameters");
                // Setting SelectedIndex runs the combo's selection handler, which rebuilds the
                // tree with the mode's name as its root text.
                modes.SelectedIndex = 1;
                Assert.Equal("Position External Pulse", tree.Nodes[0].Text);
                // Setting SelectedNode raises the tree's selection events, and their handler fills
                // the table with that node's parameters.
                tree.SelectedNode = Nodes(tree).First(node => node.Text == "Electronic Gear Ratio");
                Assert.Equal(new[] { "P2-02", "P2-03" }, Codes(form));

                modes.SelectedIndex = 6;
                tree.SelectedNode = Nodes(tree).First(node => node.Text == "Speed Limit");
                Assert.Equal(new[] { "P0-08", "P3-09", "P4-07", "P5-33" }, Codes(form));
            }
        }

        [Fact]
        public void EveryModeHasATreeWhoseNodesTheTableKnows()
        {
            // Only these two node names may leave the table empty; every other node of every mode
            // must list at least one row.
            var empty = new HashSet<string> { "Position Parameters from Segment 1 to 16", "Zero Drift Adjustment" };
            using (Form1 form = App.Open())
            {
                var modes = App.Get<ComboBox>(form, "comboBoxModeGroup");
                var tree = App.Get<TreeView>(form, "treeViewParameters");
                for (int mode = 0; mode < modes.Items.Count; mode++)
                {
                    modes.SelectedIndex = mode;
                    Assert.Equal(modes.Items[mode], tree.Nodes[0].Text);
                    foreach (TreeNode node in Nodes(tree))
                    {
                        // Clearing first means a node that adds no rows is seen as empty, rather
                        // than passing on the previous node's rows.
                        form.table.Rows.Clear();
                        // Resetting to null makes the next assignment a real change even for an
                        // already selected node, so its handler runs again.
                        tree.SelectedNode = null;
                        tree.SelectedNode = node;
                        Assert.True(empty.Contains(node.Text) || form.table.Rows.Count > 0, tree.Nodes[0].Text + " > " + node.Text);
                    }
                }
            }
        }

        [Fact]
        public void EnterSearchesTheNamesAndEnterAgainMovesToTheNextMatch()
        {
            using (Form1 form = App.Open())
            {
                var search = App.Get<TextBox>(form, "textBoxSearch");
                search.Text = "second speed";
                // (char)13 is the carriage return that Enter produces in KeyPress, and the handler
                // is called with the text box as sender.
                App.Call(form, "textBoxSearch_KeyPress", search, new KeyPressEventArgs((char)13));
                Assert.True(App.Row(form.table, "P1-04").Selected);
                // A second Enter with the same text must move on to the next match, P1-05, not
                // start again at P1-04.
                App.Call(form, "textBoxSearch_KeyPress", search, new KeyPressEventArgs((char)13));
                Assert.True(App.Row(form.table, "P1-05").Selected);
            }
        }

        [Fact]
        public void HelpAndToolsMenusOpenTheirWindowsAndReportMissingManuals()
        {
            using (Form1 form = App.Open())
            {
                // Run records the About window as its type name, its caption and an empty message,
                // then closes it.
                Assert.Equal(new[] { "About: About: " }, Dialogs.Run(() => App.Call(form, "aboutToolStripMenuItem_Click")));
                List<string> seen = Dialogs.Run(() => App.Call(form, "deviceManualToolStripMenuItem_Click"));
                seen.AddRange(Dialogs.Run(() => App.Call(form, "softwareManualToolStripMenuItem_Click")));
                // Each manual item must end in one message box captioned Error, so the two calls
                // give two entries.
                Assert.Equal(2, seen.Count(message => message.StartsWith("MessageBoxForm: Error: ")));

                App.Call(form, "calculatorToolStripMenuItem_Click");
                // The calculator starts as a separate process, so it is polled for 50 times at 100
                // ms, about 5 s, and every match is killed so none outlives the test.
                Process[] calculators = { };
                for (int i = 0; i < 50 && calculators.Length == 0; i++)
                {
                    Thread.Sleep(100);
                    calculators = Process.GetProcesses().Where(process => process.ProcessName.EndsWith("xcalc")).ToArray();
                }
                Assert.NotEmpty(calculators);
                foreach (Process calculator in calculators)
                    calculator.Kill();
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndThePort()
        {
            using (var drive = new Drive())
            using (Form1 form = App.Open())
            {
                // Connect leaves the serial port open, so the assertions show that Exit both hides
                // the form and closes the port.
                App.Connect(form, drive);
                App.Call(form, "exitToolStripMenuItem_Click");
                Assert.False(form.Visible);
                Assert.False(form.serialPort.IsOpen);
            }
        }
    }
}
