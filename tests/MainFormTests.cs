/*
 * Checks that the main window starts with an icon and that 全部站点 lists a newly added first task,
 * with its name in red and status 0.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace _telraVia.Tests
{
    public class MainFormTests
    {
        public MainFormTests() { Env.Init(); }

        [Fact]
        public void StartsAndListsAllTasksOfTheSpiderDatabase()
        {
            int id = Db.NewTask("列表测试", 1);
            MainForm form = Ui.ShowMain();
            try
            {
                Assert.NotNull(form.Icon);
                Ui.Click(form, "全部站点ToolStripMenuItem");
                int row = Ui.RowOf(form, id);
                Assert.True(row >= 0);
                DataGridViewRow r = form.dataGridViewSpider.Rows[row];
                Assert.Equal("列表测试", r.Cells[1].Value.ToString());
                Assert.Equal(Color.Red, r.Cells[1].Style.ForeColor);
                Assert.Equal("0", r.Cells["dataGridViewSpiderColumnStatus"].Value.ToString());
            }
            finally
            {
                form.Close();
                // Runs in finally, so the form is closed and the task deleted even when an
                // assertion fails.
                Mysql.spiderDelSpider(id);
            }
        }
    }
}
