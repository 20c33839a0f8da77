/*
 * Fills the parameter tree with the node layout of one drive control mode, and maps each clicked
 * node to the parameter codes shown in the table. Picking an item in comboBoxModeGroup runs one
 * builder, which wipes treeViewParameters and rebuilds it as a single root with fixed children.
 * Selecting a node then runs treeViewParameters_AfterSelect, which compares the node's text (and
 * for most nodes the root's text as well) against literal strings and hands the matching codes to
 * the TableMode methods. The builders and the handler share nothing but those strings, so a node
 * text changed in one place must be changed in the other, or the node stops filling the table.
 * After each selection the handler refreshes the table when the serial port is open, applies the
 * read-only settings and drops the table selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MilaNor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the analog speed mode tree: one root with three children at indices 0, 1 and 2
        /// (mode selection, basic parameters, other parameters), and leaves under children 1 and 2.
        /// </summary>
        private void TreeViewSpeedAnalog()
        {
            // Clearing first leaves the tree with a single root. That makes Nodes[0] below the
            // root just added, and it lets the handler's Nodes[0].Text test tell which mode is on
            // screen.
            treeViewParameters.Nodes.Clear();
            treeViewParameters.Nodes.Add("Speed Analog Voltage Control");
            // Children are reached by position. Nodes[0].Nodes[1] is "The Basic Parameters" only
            // because it is the second child added, so inserting a child before it would hang the
            // later leaves under the wrong parent.
            treeViewParameters.Nodes[0].Nodes.Add("Control Mode Selection");
            treeViewParameters.Nodes[0].Nodes.Add("The Basic Parameters");
            // This text is matched exactly in the handler, which shows the single code P3-00 for
            // it.
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Analog Value of Rated Speed");
            // The handler matches this text without testing the root, so it shows P5-10 whichever
            // mode tree holds it.
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Servo ON Signal /S-ON");
            treeViewParameters.Nodes[0].Nodes.Add("Other Available Parameters");
            // The handler has no code list for this leaf. Selecting it empties the table rows
            // instead.
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Zero Drift Adjustment");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Proportion Action");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Zero Clamp");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Speed Coincidence Checking");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Torque Limit");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Soft Start");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Filter");
            // The handler matches "Death Area" only under this root. The torque analog tree uses
            // "Dead Area", a separate text with its own branch and its own code.
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Death Area");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Direction Switching");
            // Expands every level at once, so all leaves are visible and clickable without the
            // user opening their parents.
            treeViewParameters.ExpandAll();
        }

        /// <summary>
        /// Builds the internal position mode tree. Its basic group holds five leaves and no S-ON
        /// leaf, yet the other-parameters group is still child index 2, as in the other builders.
        /// </summary>
        private void TreeViewPositionInternal()
        {
            treeViewParameters.Nodes.Clear();
            treeViewParameters.Nodes.Add("Position Internal Mode");
            treeViewParameters.Nodes[0].Nodes.Add("Control Mode Selection");
            treeViewParameters.Nodes[0].Nodes.Add("The Basic Parameters");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Internal Position Mode");
            // Selecting this leaf clears the table rows rather than listing parameters.
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Position Parameters from Segment 1 to 16");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Change Step /CHGSTP");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Pause Current Signal /INHIBIT");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Skip Current Signal /ZCLAMP");
            treeViewParameters.Nodes[0].Nodes.Add("Other Available Parameters");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Find The Origin");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Pulse Error Clear");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Positioning Complete");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Positioning Near");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Set Segment No. Through Communication");
            treeViewParameters.ExpandAll();
        }

        /// <summary>
        /// Builds the external pulse position mode tree. The root text "Position External Pulse" is
        /// the value the handler compares with Nodes[0].Text for every branch of this mode.
        /// </summary>
        private void TreeViewPositionPulse()
        {
            treeViewParameters.Nodes.Clear();
            treeViewParameters.Nodes.Add("Position External Pulse");
            treeViewParameters.Nodes[0].Nodes.Add("Control Mode Selection");
            treeViewParameters.Nodes[0].Nodes.Add("The Basic Parameters");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Pulse Command");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Electronic Gear Ratio");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Servo ON Signal /S-ON");
            treeViewParameters.Nodes[0].Nodes.Add("Other Available Parameters");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Command Filter");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Clear Error Pulse");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Positioning Finish");
            // "Positioning Near" also appears in the internal position tree. The handler shows
            // P5-36 and P5-04 for both, through two branches that are told apart by the root text.
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Positioning Near");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Prohibit Pulse");
            treeViewParameters.ExpandAll();
        }

        /// <summary>
        /// Builds the internal speed mode tree, with the node texts the handler checks for it.
        /// </summary>
        private void TreeViewSpeedInternal()
        {
            // Follows the same clear-then-rebuild order as the other builders, so index 0 is again
            // the only root.
            treeViewParameters.Nodes.Clear();
            treeViewParameters.Nodes.Add("Speed Internal Control");
            treeViewParameters.Nodes[0].Nodes.Add("Control Mode Selection");
            treeViewParameters.Nodes[0].Nodes.Add("The Basic Parameters");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Internal Speed");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Input Signal");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Servo ON Signal /S-ON");
            treeViewParameters.Nodes[0].Nodes.Add("Other Available Parameters");
            // These leaf texts also occur in the analog and pulse speed trees. The handler keeps
            // one branch per root for each of them, and a code list edited in one branch is not
            // changed in the others.
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Proportion Action");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Zero Clamp");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Speed Coincidence Checking");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Torque Limit");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Soft Start");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Filter");
            treeViewParameters.ExpandAll();
        }

        /// <summary>
        /// Builds the pulse speed mode tree, with the node texts the handler checks for it.
        /// </summary>
        private void TreeViewSpeedPulse()
        {
            // The basic group here has four leaves, so "Other Available Parameters" is still child
            // index 2 and its leaves are added through Nodes[0].Nodes[2].
            treeViewParameters.Nodes.Clear();
            treeViewParameters.Nodes.Add("Speed Pulse Control");
            treeViewParameters.Nodes[0].Nodes.Add("Control Mode Selection");
            treeViewParameters.Nodes[0].Nodes.Add("The Basic Parameters");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Pulse Frequency Command");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Command Pulse Frequency at Rated Speed");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Speed Command Pulse Filter Time");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Servo ON Signal /S-ON");
            treeViewParameters.Nodes[0].Nodes.Add("Other Available Parameters");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Proportion Action");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Zero Clamp");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Speed Coincidence Checking");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Torque Limit");
            // Under this root "Filter" maps to P3-08 alone. The "Filter" leaf of the analog and
            // internal speed trees maps to P3-07 and P3-08.
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Filter");
            treeViewParameters.ExpandAll();
        }

        /// <summary>
        /// Builds the analog torque mode tree, with the node texts the handler checks for it.
        /// </summary>
        private void TreeViewTorqueAnalog()
        {
            // Builds the analog torque tree. It reuses "Zero Drift Adjustment" and "Filter" from
            // the analog speed tree, but its root text sends them to different branches.
            treeViewParameters.Nodes.Clear();
            treeViewParameters.Nodes.Add("Torque Analog Voltage Control");
            treeViewParameters.Nodes[0].Nodes.Add("Control Mode Selection");
            treeViewParameters.Nodes[0].Nodes.Add("The Basic Parameters");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("The Analog Value of Rated Torque");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Servo ON Signal /S-ON");
            treeViewParameters.Nodes[0].Nodes.Add("Other Available Parameters");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Zero Drift Adjustment");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Filter");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Speed Limit");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Dead Area");
            // The handler shows P5-17 for this leaf, the same code that the speed trees list for
            // direction switching and input signals.
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Direction Selection /SPD-D");
            treeViewParameters.ExpandAll();
        }

        /// <summary>
        /// Builds the internal torque mode tree, with the node texts the handler checks for it.
        /// </summary>
        private void TreeViewTorqueInternal()
        {
            // Builds the internal torque tree. It has no "Zero Drift Adjustment" or "Dead Area"
            // leaf, so the handler branches for those texts, which require the analog torque root,
            // never fire while this tree is shown.
            treeViewParameters.Nodes.Clear();
            treeViewParameters.Nodes.Add("Torque Internal Control");
            treeViewParameters.Nodes[0].Nodes.Add("Control Mode Selection");
            treeViewParameters.Nodes[0].Nodes.Add("The Basic Parameters");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Internal Torque Command");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("Servo ON Signal /S-ON");
            treeViewParameters.Nodes[0].Nodes.Add("Other Available Parameters");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Filter");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Speed Limit");
            treeViewParameters.Nodes[0].Nodes[2].Nodes.Add("Direction Selection /SPD-D");
            treeViewParameters.ExpandAll();
        }

        /// <summary>
        /// Builds the tree of the mode picked in comboBoxModeGroup; the items are in this order.
        /// </summary>
        private void comboBoxModeGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is picked. No case matches -1 or any index above 7,
            // and in that case the tree built earlier stays on screen unchanged.
            switch (comboBoxModeGroup.SelectedIndex)
            {
                // Index 0 builds the overview tree. Its nodes lead to P-group and U-group
                // summaries rather than to one mode's parameter lists.
                case 0:
                    TreeViewOverview();
                    break;
                case 1:
                    TreeViewPositionPulse();
                    break;
                case 2:
                    TreeViewPositionInternal();
                    break;
                case 3:
                    TreeViewSpeedAnalog();
                    break;
                case 4:
                    TreeViewSpeedInternal();
                    break;
                case 5:
                    TreeViewSpeedPulse();
                    break;
                case 6:
                    TreeViewTorqueAnalog();
                    break;
                case 7:
                    TreeViewTorqueInternal();
                    break;
            }
        }

        /// <summary>
        /// Builds the overview tree: an "Overview" root with two children. The P group at index 0
        /// holds six group leaves, and the U group at index 1 holds one leaf.
        /// </summary>
        private void TreeViewOverview()
        {
            treeViewParameters.Nodes.Clear();
            treeViewParameters.Nodes.Add("Overview");
            treeViewParameters.Nodes[0].Nodes.Add("Overview of P Group");
            // Each leaf starts with the group code that the handler passes on. For example, "P3 -
            // Speed Control" leads to TableModeOverviewPGroup("P3").
            treeViewParameters.Nodes[0].Nodes[0].Nodes.Add("P0 - Function Selection");
            treeViewParameters.Nodes[0].Nodes[0].Nodes.Add("P1 - Control Parameters");
            treeViewParameters.Nodes[0].Nodes[0].Nodes.Add("P2 - Position Control");
            treeViewParameters.Nodes[0].Nodes[0].Nodes.Add("P3 - Speed Control");
            treeViewParameters.Nodes[0].Nodes[0].Nodes.Add("P4 - Torque Control");
            treeViewParameters.Nodes[0].Nodes[0].Nodes.Add("P5 - Signal Parameter Setting");
            // The handler sends this node and its single leaf to the same call,
            // TableModeOverviewPGroup("U").
            treeViewParameters.Nodes[0].Nodes.Add("U Group Monitor State Contents");
            treeViewParameters.Nodes[0].Nodes[1].Nodes.Add("U0 - Monitoring Mode");
            treeViewParameters.ExpandAll();
        }

        /// <summary>
        /// Every test below is a separate if, not an else-if, so all of them are checked on each
        /// selection. For each node the builders add, the texts are set up so that exactly one
        /// branch fires. Changing a node text to one that another branch already checks would make
        /// two branches run in turn.
        /// </summary>
        private void treeViewParameters_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // "Control Mode Selection" is the first child of all seven mode trees and maps to
            // P0-01 in each of them, so this branch needs no root test.
            if (treeViewParameters.SelectedNode.Text == "Control Mode Selection")
                TableModeSingleSelection("P0-01");
            // This leaf appears in the basic group of every mode tree except the internal position
            // one, and it always maps to P5-10.
            if (treeViewParameters.SelectedNode.Text == "Servo ON Signal /S-ON")
                TableModeSingleSelection("P5-10");
            // The overview node texts occur in no mode tree, so these branches are matched without
            // a root test as well.
            if (treeViewParameters.SelectedNode.Text == "Overview")
                TableModeOverview();
            if (treeViewParameters.SelectedNode.Text == "Overview of P Group")
                TableModeOverviewP();
            if (treeViewParameters.SelectedNode.Text == "P0 - Function Selection")
                TableModeOverviewPGroup("P0");
            if (treeViewParameters.SelectedNode.Text == "P1 - Control Parameters")
                TableModeOverviewPGroup("P1");
            if (treeViewParameters.SelectedNode.Text == "P2 - Position Control")
                TableModeOverviewPGroup("P2");
            if (treeViewParameters.SelectedNode.Text == "P3 - Speed Control")
                TableModeOverviewPGroup("P3");
            if (treeViewParameters.SelectedNode.Text == "P4 - Torque Control")
                TableModeOverviewPGroup("P4");
            if (treeViewParameters.SelectedNode.Text == "P5 - Signal Parameter Setting")
                TableModeOverviewPGroup("P5");
            // The U group node and its only leaf share this one branch through the OR.
            if (treeViewParameters.SelectedNode.Text == "U Group Monitor State Contents" || treeViewParameters.SelectedNode.Text == "U0 - Monitoring Mode")
                TableModeOverviewPGroup("U");
            // Selecting a mode root lists its whole tree: P0-01, then the basic-group codes, then
            // the other-group codes, in the same order as the group branches below. Here that is 1
            // + 4 + 7 = 12 codes.
            if (treeViewParameters.SelectedNode.Text == "Position External Pulse")
                TableModeMultipleSelection(new List<string> { "P0-01", "P2-00", "P2-02", "P2-03", "P5-10", "P2-01", "P5-24", "P5-28", "P5-00", "P5-36", "P5-04", "P5-22" });
            // From here on, the root text is tested too. "The Basic Parameters", "Other Available
            // Parameters" and several leaf texts recur across trees, so a test on the node text
            // alone would fire once for every tree that owns the text.
            if (treeViewParameters.Nodes[0].Text == "Position External Pulse" && treeViewParameters.SelectedNode.Text == "The Basic Parameters")
                TableModeMultipleSelection(new List<string> { "P2-00", "P2-02", "P2-03", "P5-10" });
            if (treeViewParameters.Nodes[0].Text == "Position External Pulse" && treeViewParameters.SelectedNode.Text == "Pulse Command")
                TableModeSingleSelection("P2-00");
            // The electronic gear leaf maps to two codes, so it goes through the
            // multiple-selection call even though it is a single leaf.
            if (treeViewParameters.Nodes[0].Text == "Position External Pulse" && treeViewParameters.SelectedNode.Text == "Electronic Gear Ratio")
                TableModeMultipleSelection(new List<string> { "P2-02", "P2-03" });
            if (treeViewParameters.Nodes[0].Text == "Position External Pulse" && treeViewParameters.SelectedNode.Text == "Other Available Parameters")
                TableModeMultipleSelection(new List<string> { "P2-01", "P5-24", "P5-28", "P5-00", "P5-36", "P5-04", "P5-22" });
            if (treeViewParameters.Nodes[0].Text == "Position External Pulse" && treeViewParameters.SelectedNode.Text == "Command Filter")
                TableModeSingleSelection("P2-01");
            if (treeViewParameters.Nodes[0].Text == "Position External Pulse" && treeViewParameters.SelectedNode.Text == "Clear Error Pulse")
                TableModeSingleSelection("P5-24");
            if (treeViewParameters.Nodes[0].Text == "Position External Pulse" && treeViewParameters.SelectedNode.Text == "Positioning Finish")
                TableModeMultipleSelection(new List<string> { "P5-28", "P5-00" });
            // With "Position Internal Mode" built, selecting "Positioning Near" fails this test on
            // Nodes[0].Text and fires the later internal-position branch instead, which passes the
            // same two codes.
            if (treeViewParameters.Nodes[0].Text == "Position External Pulse" && treeViewParameters.SelectedNode.Text == "Positioning Near")
                TableModeMultipleSelection(new List<string> { "P5-36", "P5-04" });
            if (treeViewParameters.Nodes[0].Text == "Position External Pulse" && treeViewParameters.SelectedNode.Text == "Prohibit Pulse")
                TableModeSingleSelection("P5-22");
            // The root list is P0-01, the five basic codes and the twelve other codes: 1 + 5 + 12
            // = 18.
            if (treeViewParameters.SelectedNode.Text == "Position Internal Mode")
                TableModeMultipleSelection(new List<string> { "P0-01", "P2-10", "P5-25", "P5-22", "P5-21", "P5-10", "P2-94", "P2-95", "P2-96", "P5-17", "P5-18", "P5-19", "P5-24", "P5-28", "P5-00", "P5-36", "P5-04", "P2-97" });
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "The Basic Parameters")
                TableModeMultipleSelection(new List<string> { "P2-10", "P5-25", "P5-22", "P5-21", "P5-10" });
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "Internal Position Mode")
                TableModeSingleSelection("P2-10");
            // This leaf has no code list. Its branch only empties the table rows, and the steps
            // after the chain still run on the empty table.
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "Position Parameters from Segment 1 to 16")
                table.Rows.Clear();
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "Change Step /CHGSTP")
                TableModeSingleSelection("P5-25");
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "Pause Current Signal /INHIBIT")
                TableModeSingleSelection("P5-22");
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "Skip Current Signal /ZCLAMP")
                TableModeSingleSelection("P5-21");
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "Other Available Parameters")
                TableModeMultipleSelection(new List<string> { "P2-94", "P2-95", "P2-96", "P5-17", "P5-18", "P5-19", "P5-24", "P5-28", "P5-00", "P5-36", "P5-04", "P2-97" });
            // Origin search uses six codes, which are the first six entries of the other-group
            // list for this root.
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "Find The Origin")
                TableModeMultipleSelection(new List<string> { "P2-94", "P2-95", "P2-96", "P5-17", "P5-18", "P5-19" });
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "Pulse Error Clear")
                TableModeSingleSelection("P5-24");
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "Positioning Complete")
                TableModeMultipleSelection(new List<string> { "P5-28", "P5-00" });
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "Positioning Near")
                TableModeMultipleSelection(new List<string> { "P5-36", "P5-04" });
            if (treeViewParameters.Nodes[0].Text == "Position Internal Mode" && treeViewParameters.SelectedNode.Text == "Set Segment No. Through Communication")
                TableModeSingleSelection("P2-97");
            // The root list is P0-01, the two basic codes and the nineteen other codes: 1 + 2 + 19
            // = 22.
            if (treeViewParameters.SelectedNode.Text == "Speed Analog Voltage Control")
                TableModeMultipleSelection(new List<string> { "P0-01", "P3-00", "P5-10", "P5-11", "P5-21", "P5-01", "P5-29", "P5-03", "P4-02", "P4-03", "P0-07", "P4-04", "P4-05", "P5-15", "P5-16", "P5-32", "P3-05", "P3-06", "P3-07", "P3-08", "P3-10", "P5-17" });
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "The Basic Parameters")
                TableModeMultipleSelection(new List<string> { "P3-00", "P5-10" });
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Analog Value of Rated Speed")
                TableModeSingleSelection("P3-00");
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Other Available Parameters")
                TableModeMultipleSelection(new List<string> { "P5-11", "P5-21", "P5-01", "P5-29", "P5-03", "P4-02", "P4-03", "P0-07", "P4-04", "P4-05", "P5-15", "P5-16", "P5-32", "P3-05", "P3-06", "P3-07", "P3-08", "P3-10", "P5-17" });
            // Like the segment leaf, this branch only empties the rows. The refresh and read-only
            // steps below then act on an empty table.
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Zero Drift Adjustment")
                table.Rows.Clear();
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Proportion Action")
                TableModeSingleSelection("P5-11");
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Zero Clamp")
                TableModeMultipleSelection(new List<string> { "P5-21", "P5-01" });
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Speed Coincidence Checking")
                TableModeMultipleSelection(new List<string> { "P5-29", "P5-03" });
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Torque Limit")
                TableModeMultipleSelection(new List<string> { "P4-02", "P4-03", "P0-07", "P4-04", "P4-05", "P5-15", "P5-15", "P5-16", "P5-32" });
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Soft Start")
                TableModeMultipleSelection(new List<string> { "P3-05", "P3-06" });
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Filter")
                TableModeMultipleSelection(new List<string> { "P3-07", "P3-08" });
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Death Area")
                TableModeSingleSelection("P3-10");
            if (treeViewParameters.Nodes[0].Text == "Speed Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Direction Switching")
                TableModeSingleSelection("P5-17");
            // The root list is P0-01, the seven basic codes and the seventeen other codes: 1 + 7 +
            // 17 = 25.
            if (treeViewParameters.SelectedNode.Text == "Speed Internal Control")
                TableModeMultipleSelection(new List<string> { "P0-01", "P5-10", "P3-01", "P3-02", "P3-03", "P5-17", "P5-18", "P5-19", "P5-11", "P5-21", "P5-01", "P5-29", "P5-03", "P4-02", "P4-03", "P1-07", "P4-04", "P4-05", "P5-15", "P5-16", "P5-32", "P3-05", "P3-06", "P3-07", "P3-08" });
            // The basic-group list is P5-10 for the S-ON leaf, followed by the three "Internal
            // Speed" codes and the three "Input Signal" codes.
            if (treeViewParameters.Nodes[0].Text == "Speed Internal Control" && treeViewParameters.SelectedNode.Text == "The Basic Parameters")
                TableModeMultipleSelection(new List<string> { "P5-10", "P3-01", "P3-02", "P3-03", "P5-17", "P5-18", "P5-19" });
            if (treeViewParameters.Nodes[0].Text == "Speed Internal Control" && treeViewParameters.SelectedNode.Text == "Internal Speed")
                TableModeMultipleSelection(new List<string> { "P3-01", "P3-02", "P3-03" });
            if (treeViewParameters.Nodes[0].Text == "Speed Internal Control" && treeViewParameters.SelectedNode.Text == "Input Signal")
                TableModeMultipleSelection(new List<string> { "P5-17", "P5-18", "P5-19" });
            if (treeViewParameters.Nodes[0].Text == "Speed Internal Control" && treeViewParameters.SelectedNode.Text == "Other Available Parameters")
                TableModeMultipleSelection(new List<string> { "P5-11", "P5-21", "P5-01", "P5-29", "P5-03", "P4-02", "P4-03", "P1-07", "P4-04", "P4-05", "P5-15", "P5-16", "P5-32", "P3-05", "P3-06", "P3-07", "P3-08" });
            if (treeViewParameters.Nodes[0].Text == "Speed Internal Control" && treeViewParameters.SelectedNode.Text == "Proportion Action")
                TableModeSingleSelection("P5-11");
            if (treeViewParameters.Nodes[0].Text == "Speed Internal Control" && treeViewParameters.SelectedNode.Text == "Zero Clamp")
                TableModeMultipleSelection(new List<string> { "P5-21", "P5-01" });
            if (treeViewParameters.Nodes[0].Text == "Speed Internal Control" && treeViewParameters.SelectedNode.Text == "Speed Coincidence Checking")
                TableModeMultipleSelection(new List<string> { "P5-29", "P5-03" });
            if (treeViewParameters.Nodes[0].Text == "Speed Internal Control" && treeViewParameters.SelectedNode.Text == "Torque Limit")
                TableModeMultipleSelection(new List<string> { "P4-02", "P4-03", "P1-07", "P4-04", "P4-05", "P5-15", "P5-16", "P5-32" });
            if (treeViewParameters.Nodes[0].Text == "Speed Internal Control" && treeViewParameters.SelectedNode.Text == "Soft Start")
                TableModeMultipleSelection(new List<string> { "P3-05", "P3-06" });
            if (treeViewParameters.Nodes[0].Text == "Speed Internal Control" && treeViewParameters.SelectedNode.Text == "Filter")
                TableModeMultipleSelection(new List<string> { "P3-07", "P3-08" });
            // The root list is P0-01, the four basic codes and the fourteen other codes: 1 + 4 +
            // 14 = 19.
            if (treeViewParameters.SelectedNode.Text == "Speed Pulse Control")
                TableModeMultipleSelection(new List<string> { "P0-01", "P5-10", "P2-00", "P2-06", "P2-07", "P5-11", "P5-21", "P5-01", "P5-29", "P5-03", "P4-02", "P4-03", "P1-07", "P4-04", "P4-05", "P5-15", "P5-16", "P5-32", "P3-08" });
            if (treeViewParameters.Nodes[0].Text == "Speed Pulse Control" && treeViewParameters.SelectedNode.Text == "The Basic Parameters")
                TableModeMultipleSelection(new List<string> { "P5-10", "P2-00", "P2-06", "P2-07" });
            // P2-00 is also shown for "Pulse Command" in the position pulse tree, through that
            // tree's own branch.
            if (treeViewParameters.Nodes[0].Text == "Speed Pulse Control" && treeViewParameters.SelectedNode.Text == "Pulse Frequency Command")
                TableModeSingleSelection("P2-00");
            if (treeViewParameters.Nodes[0].Text == "Speed Pulse Control" && treeViewParameters.SelectedNode.Text == "Command Pulse Frequency at Rated Speed")
                TableModeSingleSelection("P2-06");
            if (treeViewParameters.Nodes[0].Text == "Speed Pulse Control" && treeViewParameters.SelectedNode.Text == "Speed Command Pulse Filter Time")
                TableModeSingleSelection("P2-07");
            if (treeViewParameters.Nodes[0].Text == "Speed Pulse Control" && treeViewParameters.SelectedNode.Text == "Other Available Parameters")
                TableModeMultipleSelection(new List<string> { "P5-11", "P5-21", "P5-01", "P5-29", "P5-03", "P4-02", "P4-03", "P1-07", "P4-04", "P4-05", "P5-15", "P5-16", "P5-32", "P3-08" });
            if (treeViewParameters.Nodes[0].Text == "Speed Pulse Control" && treeViewParameters.SelectedNode.Text == "Proportion Action")
                TableModeSingleSelection("P5-11");
            if (treeViewParameters.Nodes[0].Text == "Speed Pulse Control" && treeViewParameters.SelectedNode.Text == "Zero Clamp")
                TableModeMultipleSelection(new List<string> { "P5-21", "P5-01" });
            if (treeViewParameters.Nodes[0].Text == "Speed Pulse Control" && treeViewParameters.SelectedNode.Text == "Speed Coincidence Checking")
                TableModeMultipleSelection(new List<string> { "P5-29", "P5-03" });
            if (treeViewParameters.Nodes[0].Text == "Speed Pulse Control" && treeViewParameters.SelectedNode.Text == "Torque Limit")
                TableModeMultipleSelection(new List<string> { "P4-02", "P4-03", "P1-07", "P4-04", "P4-05", "P5-15", "P5-16", "P5-32" });
            // For example, with "Speed Pulse Control" built, selecting "Filter" fails the speed
            // analog, speed internal and both torque "Filter" tests on the root text, and only
            // this branch runs, passing P3-08.
            if (treeViewParameters.Nodes[0].Text == "Speed Pulse Control" && treeViewParameters.SelectedNode.Text == "Filter")
                TableModeSingleSelection("P3-08");
            // The root list is P0-01, the two basic codes and the seven other codes: 1 + 2 + 7 =
            // 10.
            if (treeViewParameters.SelectedNode.Text == "Torque Analog Voltage Control")
                TableModeMultipleSelection(new List<string> { "P0-01", "P4-00", "P5-10", "P4-01", "P4-07", "P3-09", "P0-08", "P5-33", "P4-10", "P5-17" });
            if (treeViewParameters.Nodes[0].Text == "Torque Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "The Basic Parameters")
                TableModeMultipleSelection(new List<string> { "P4-00", "P5-10" });
            if (treeViewParameters.Nodes[0].Text == "Torque Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "The Analog Value of Rated Torque")
                TableModeSingleSelection("P4-00");
            if (treeViewParameters.Nodes[0].Text == "Torque Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Other Available Parameters")
                TableModeMultipleSelection(new List<string> { "P4-01", "P4-07", "P3-09", "P0-08", "P5-33", "P4-10", "P5-17" });
            // Clears the rows for this leaf in the same way as the analog speed tree's zero drift
            // branch.
            if (treeViewParameters.Nodes[0].Text == "Torque Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Zero Drift Adjustment")
                table.Rows.Clear();
            if (treeViewParameters.Nodes[0].Text == "Torque Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Filter")
                TableModeSingleSelection("P4-01");
            if (treeViewParameters.Nodes[0].Text == "Torque Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Speed Limit")
                TableModeMultipleSelection(new List<string> { "P4-07", "P3-09", "P0-08", "P5-33" });
            if (treeViewParameters.Nodes[0].Text == "Torque Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Dead Area")
                TableModeSingleSelection("P4-10");
            if (treeViewParameters.Nodes[0].Text == "Torque Analog Voltage Control" && treeViewParameters.SelectedNode.Text == "Direction Selection /SPD-D")
                TableModeSingleSelection("P5-17");
            // The root list is P0-01, the two basic codes and the six other codes: 1 + 2 + 6 = 9.
            if (treeViewParameters.SelectedNode.Text == "Torque Internal Control")
                TableModeMultipleSelection(new List<string> { "P0-01", "P5-10", "P4-09", "P4-01", "P4-07", "P3-09", "P0-08", "P5-33", "P5-17" });
            if (treeViewParameters.Nodes[0].Text == "Torque Internal Control" && treeViewParameters.SelectedNode.Text == "The Basic Parameters")
                TableModeMultipleSelection(new List<string> { "P5-10", "P4-09" });
            if (treeViewParameters.Nodes[0].Text == "Torque Internal Control" && treeViewParameters.SelectedNode.Text == "Internal Torque Command")
                TableModeSingleSelection("P4-09");
            if (treeViewParameters.Nodes[0].Text == "Torque Internal Control" && treeViewParameters.SelectedNode.Text == "Other Available Parameters")
                TableModeMultipleSelection(new List<string> { "P4-01", "P4-07", "P3-09", "P0-08", "P5-33", "P5-17" });
            if (treeViewParameters.Nodes[0].Text == "Torque Internal Control" && treeViewParameters.SelectedNode.Text == "Filter")
                TableModeSingleSelection("P4-01");
            // Passes the same four codes as the analog torque "Speed Limit" branch.
            if (treeViewParameters.Nodes[0].Text == "Torque Internal Control" && treeViewParameters.SelectedNode.Text == "Speed Limit")
                TableModeMultipleSelection(new List<string> { "P4-07", "P3-09", "P0-08", "P5-33" });
            if (treeViewParameters.Nodes[0].Text == "Torque Internal Control" && treeViewParameters.SelectedNode.Text == "Direction Selection /SPD-D")
                TableModeSingleSelection("P5-17");

            // RefreshTable runs only while serialPort is open. With the port closed, the table
            // keeps exactly what the matched branch put there.
            if (serialPort.IsOpen)
                RefreshTable();
            // Runs on every selection, including those that only cleared the rows, and only after
            // the table has been filled and possibly refreshed.
            SetReadOnlyParameters();
            // Done last, so that no row is left selected once the rows have been rebuilt and
            // refreshed.
            table.ClearSelection();
        }
    }
}
