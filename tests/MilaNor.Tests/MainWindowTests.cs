using System.Drawing;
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
                Assert.Equal(form.dictionary.Count, form.table.Rows.Count);
                Assert.Equal(Color.NavajoWhite, App.Row(form.table, "P0-01").DefaultCellStyle.BackColor);
                Assert.Equal(Color.Pink, App.Row(form.table, "P5-10").DefaultCellStyle.BackColor);
                Assert.Equal(Color.LightGray, App.Row(form.table, "U-18").DefaultCellStyle.BackColor);
                Assert.Equal(Color.White, App.Row(form.table, "P1-00").DefaultCellStyle.BackColor);
                Assert.Equal("Overview", App.Get<TreeView>(form, "treeViewParameters").Nodes[0].Text);
                Assert.False(form.monitorButton.Enabled);
                Assert.Equal("Communication status: off-line", form.toolStripStatusCommunication.Text);
            }
        }
    }
}
