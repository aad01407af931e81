/*
 * Drives the main window and the task editor end to end against the spider database. Each test
 * seeds or creates a task, clicks menu items and buttons through the Ui helpers, and then checks
 * the grid, the messages shown and the stored task, rule rows and per-task tables. Ui.Answering
 * runs an action and returns the texts of the messages it raised; it can also fill the dialog the
 * action opens or be given a file path. Tests close the main form in finally and remove the tasks
 * they made.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _telraVia.Tests
{
    public class TaskTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Env.Init runs before every one of them.
        /// </summary>
        public TaskTests() { Env.Init(); }

        static int Tables(int id)
        {
            // Counts the task's tables in the current schema. In MySQL's LIKE, the escaped
            // underscore is literal, so for id 12 the pattern matches spider_data_chapter_12_x but
            // not spider_data_chapter_123_x, and another task's tables never leak into the count.
            return Db.Count("spider", "select count(*) from information_schema.tables where table_schema=database() and (table_name=@p0 or table_name like @p1)",
                "spider_data_novel_" + id, "spider_data_chapter_" + id + "\\_%");
        }

        [Fact]
        public void ListsOriginalAndOtherTasksApart()
        {
            // The second argument marks the task as original (1) or not (0), which is what the two
            // list menu items filter on.
            int original = Db.NewTask("原创测试", 1);
            int other = Db.NewTask("非原创测试", 0);
            MainForm form = Ui.ShowMain();
            try
            {
                Ui.Click(form, "原创列表ToolStripMenuItem");
                Assert.True(Ui.RowOf(form, original) >= 0);
                Assert.Equal(-1, Ui.RowOf(form, other));
                Ui.Click(form, "非原创列表ToolStripMenuItem");
                Assert.Equal(-1, Ui.RowOf(form, original));
                // A non-original task's name cell keeps the default colour, unlike the red that an
                // is_first task gets in the tests below.
                Assert.Equal(Color.Empty, form.dataGridViewSpider.Rows[Ui.RowOf(form, other)].Cells[1].Style.ForeColor);
            }
            finally
            {
                form.Close();
                Mysql.spiderDelSpider(original);
                Mysql.spiderDelSpider(other);
            }
        }

        [Fact]
        public void AddsATaskWithItsRulesAndTablesAndOpensItsEditor()
        {
            MainForm form = Ui.ShowMain();
            // Counted before the dialog, so the check after it proves that the two rejected saves
            // added no row and only the third did.
            int before = Db.Count("spider", "select count(*) from spider");
            try
            {
                Form editor = null;
                var shown = Ui.Answering(() => Ui.Click(form, "添加任务ToolStripMenuItem"), fill: f =>
                {
                    // A non-numeric website id makes the save fail with the retry message, and the
                    // dialog stays open for the next attempt.
                    Ui.Field<TextBox>(f, "textBoxWebSiteId").Text = "x";
                    Ui.Field<TextBox>(f, "textBoxName").Text = " 新任务 ";
                    Ui.Click(f, "buttonSaveNewTask");
                    Ui.Field<TextBox>(f, "textBoxWebSiteId").Text = "9";
                    // An empty name is rejected with its own message.
                    Ui.Field<TextBox>(f, "textBoxName").Text = "";
                    Ui.Click(f, "buttonSaveNewTask");
                    // Padded with spaces so the grid check below shows the stored name is trimmed.
                    Ui.Field<TextBox>(f, "textBoxName").Text = " 新任务 ";
                    Ui.Field<CheckBox>(f, "checkBoxIsFirst").Checked = true;
                    Ui.Click(f, "buttonSaveNewTask");
                });
                // Only two messages: the successful third save raises none.
                Assert.Equal(new[] { "保存失败，请重试！", "新任务名称不能为空！" }, shown);
                Assert.Equal(before + 1, Db.Count("spider", "select count(*) from spider"));

                // The new task is appended as the grid's last row.
                DataGridViewRow row = form.dataGridViewSpider.Rows[form.dataGridViewSpider.Rows.Count - 1];
                int id = (int)row.Cells[0].Value;
                Assert.Equal("新任务", row.Cells[1].Value);
                Assert.Equal(Color.Red, row.Cells[1].Style.ForeColor);
                DataTable task = Mysql.spiderGetSpiderOne(id);
                Assert.Equal("1", task.Rows[0]["is_first"].ToString());
                Assert.Equal("9", task.Rows[0]["website_id"].ToString());
                // A new task gets default list rules whose results come in exactly this order.
                Assert.Equal(new[] { "[列表]", "[条目]", "[小说名称]", "[介绍页网址]", "[作者]", "[目录页网址]", "[最新章节]", "[最新章节网址]" },
                    Mysql.spiderGetSpiderRule(id, "list").Rows.Cast<DataRow>().Select(r => r["result"].ToString()));
                Assert.Equal(4, Mysql.spiderGetSpiderRule(id, "introduction").Rows.Count);
                Assert.Equal(4, Mysql.spiderGetSpiderRule(id, "catalog").Rows.Count);
                Assert.Equal(11, Tables(id));

                // Single fails if the save opened no editor or more than one.
                editor = Application.OpenForms.Cast<Form>().OfType<TaskForm>().Single();
                editor.Close();
                Mysql.spiderDelSpider(id);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void EditsAndSavesATask()
        {
            int id = Db.NewTask("编辑测试", 0);
            MainForm form = Ui.ShowMain();
            try
            {
                // Nothing is selected yet, so edit only warns and opens no editor.
                var shown = Ui.Answering(() => Ui.Click(form, "编辑任务ToolStripMenuItem"));
                Assert.Equal(new[] { "请选择要编辑的网站！" }, shown);

                TaskForm editor = Ui.Edit(form, id);
                // Kept so the test can check later that the same grid row is updated in place
                // after the save.
                int row = Ui.RowOf(form, id);

                DataGridView config = Ui.Field<DataGridView>(editor, "dataGridViewConfig");
                Assert.Equal("编辑测试", config.Rows[0].Cells[0].Value);
                // The apostrophe checks that the name survives quoting on its way to the database.
                config.Rows[0].Cells["dataGridViewConfigColumnName"].Value = "改名's";
                config.Rows[0].Cells["dataGridViewConfigColumnIs_Cache_Catalog"].Value = "1";
                // Twenty-four values, 60 followed by 23 times 30; only the leading 60|30| is
                // checked after the save.
                Ui.Field<TextBox>(editor, "textBoxInterval").Text = "60|" + string.Join("|", Enumerable.Repeat("30", 23));
                Ui.Field<RichTextBox>(editor, "richTextBoxCat").Text = "玄幻|3\n默认分类|1";
                Ui.Field<RichTextBox>(editor, "richTextBoxUrl").Text = "http://localhost/a\nhttp://localhost/b";
                // Row 2, column 2 of the catalog rules is read back below as the regex of catalog
                // rule row 2, quotes intact.
                editor.dataGridViewRuleCatalog.Rows[2].Cells[2].Value = @"<a href=""(.*?)"">\d{2}";
                // Steps through the four tabs in order, leaving the last one, index 4, selected.
                foreach (string next in new[] { "buttonNext1", "buttonNext2", "buttonNext3", "buttonNext4" })
                    Ui.Click(editor, next);
                Assert.Equal(4, Ui.Field<TabControl>(editor, "tabControlSet").SelectedIndex);

                // A time-out that is not a number fails the save: the failure is shown and the
                // button stays usable for the next try.
                config.Rows[0].Cells["dataGridViewConfigColumnTime_out"].Value = "";
                Assert.Equal(new[] { "保存失败，请重试！" }, Ui.Answering(() => Ui.Click(editor, "buttonSave")));
                Assert.True(Ui.Field<Button>(editor, "buttonSave").Enabled);
                config.Rows[0].Cells["dataGridViewConfigColumnTime_out"].Value = "5000";
                shown = Ui.Answering(() => Ui.Click(editor, "buttonSave"));
                Assert.Equal(new[] { "ok" }, shown);
                DataTable task = Mysql.spiderGetSpiderOne(id);
                Assert.Equal("改名's", task.Rows[0]["name"]);
                // Assert.Equal on objects compares with Equals, so the stored types matter:
                // is_cache_catalog must come back as the string "1" and time_out as an int, not a
                // long.
                Assert.Equal("1", task.Rows[0]["is_cache_catalog"]);
                Assert.Equal(5000, task.Rows[0]["time_out"]);
                Assert.StartsWith("60|30|", task.Rows[0]["interval"].ToString());
                Assert.Equal("玄幻|3\n默认分类|1", task.Rows[0]["cat"]);
                Assert.Equal("http://localhost/a\nhttp://localhost/b", task.Rows[0]["url"]);
                Assert.Equal(@"<a href=""(.*?)"">\d{2}", Mysql.spiderGetSpiderRule(id, "catalog").Rows[2]["regex"]);
                Assert.Equal("改名's", form.dataGridViewSpider.Rows[row].Cells[1].Value);
            }
            finally
            {
                form.Close();
                Mysql.spiderDelSpider(id);
            }
        }

        [Fact]
        public void DeletesATaskWithItsRulesAndTables()
        {
            int id = Db.NewTask("删除测试", 0);
            MainForm form = Ui.ShowMain();
            try
            {
                Ui.Click(form, "全部站点ToolStripMenuItem");
                Ui.Select(form.dataGridViewSpider, Ui.RowOf(form, id));
                // The messages raised by the delete are answered and ignored; only the effects are
                // checked.
                Ui.Answering(() => Ui.Click(form, "删除任务ToolStripMenuItem"));
                Assert.Equal(-1, Ui.RowOf(form, id));
                Assert.Equal(0, Db.Count("spider", "select count(*) from spider where id=@p0", id));
                Assert.Equal(0, Db.Count("spider", "select count(*) from spider_rule where config_id=@p0", id));
                Assert.Equal(0, Tables(id));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ExportsATaskAndImportsItAsANewOne()
        {
            int id = Db.NewTask("导出测试", 1);
            // Single quotes in the url and a literal double backslash in the item regex must
            // travel through export and import unchanged; the column-by-column comparison below
            // checks this.
            Db.Scalar("spider", "update spider set url=@p0, release_over_url=@p1 where id=@p2", "http://localhost/'list'", "http://localhost/over", id);
            Db.Scalar("spider", "update spider_rule set regex=@p0 where config_id=@p1 and page='list' and name='条目'", @"<li>\\(.*?)</li>", id);
            MainForm form = Ui.ShowMain();
            string file = Path.Combine(Path.GetTempPath(), "export_test.zalvenia");
            string broken = Path.Combine(Path.GetTempPath(), "broken.zalvenia");
            // Removes a file left by an earlier run, so the export writes a fresh file.
            File.Delete(file);
            File.WriteAllText(broken, "not a task");
            // Zero means nothing was imported; finally deletes the copy only when it was set.
            int imported = 0;
            try
            {
                // Without a selection, export only warns.
                Assert.Equal(new[] { "请选择要导出的网站" }, Ui.Answering(() => Ui.Click(form, "导出该任务ToolStripMenuItem")));

                Ui.Click(form, "全部站点ToolStripMenuItem");
                Ui.Select(form.dataGridViewSpider, Ui.RowOf(form, id));
                Assert.Equal(new[] { "成功导出" }, Ui.Answering(() => Ui.Click(form, "导出该任务ToolStripMenuItem"), file));

                // The grid size before the import; the imported task's row lands at this index.
                int rows = form.dataGridViewSpider.Rows.Count;
                // A successful import shows no message.
                Assert.Empty(Ui.Answering(() => Ui.Click(form, "导入新任务ToolStripMenuItem"), file));
                DataGridViewRow row = form.dataGridViewSpider.Rows[rows];
                imported = int.Parse(row.Cells[0].Value.ToString());
                Assert.NotEqual(id, imported);
                Assert.Equal("导出测试", row.Cells[1].Value);
                Assert.Equal(Color.Red, row.Cells[1].Style.ForeColor);
                DataTable a = Mysql.spiderGetSpiderOne(id), b = Mysql.spiderGetSpiderOne(imported);
                // Every task column except id must match the original.
                foreach (DataColumn c in a.Columns)
                    if (c.ColumnName != "id")
                        Assert.Equal(a.Rows[0][c], b.Rows[0][c.ColumnName]);
                foreach (string page in new[] { "list", "introduction", "catalog" })
                {
                    DataTable ra = Mysql.spiderGetSpiderRule(id, page), rb = Mysql.spiderGetSpiderRule(imported, page);
                    Assert.Equal(ra.Rows.Count, rb.Rows.Count);
                    // Rules are compared by position, so the import must keep their order.
                    for (int i = 0; i < ra.Rows.Count; i++)
                        foreach (string c in new[] { "name", "regex", "delregex", "rmtags", "entocn", "is_url", "result", "discard_url", "discard_result" })
                            Assert.Equal(ra.Rows[i][c], rb.Rows[i][c]);
                }
                Assert.Equal(11, Tables(imported));

                Assert.Equal(new[] { "导入失败" }, Ui.Answering(() => Ui.Click(form, "导入新任务ToolStripMenuItem"), broken));
                // The broken file's text appears in the logged error; the log is read relative to
                // the working directory.
                Assert.Contains("Mysql:dataAdapter:spider:not a task:", File.ReadAllText(Path.Combine("logs", "error.log")));
                // Still one row more than before the first import: the failed import added none.
                Assert.Equal(rows + 1, form.dataGridViewSpider.Rows.Count);
            }
            finally
            {
                form.Close();
                Mysql.spiderDelSpider(id);
                if (imported != 0) Mysql.spiderDelSpider(imported);
            }
        }
    }
}
