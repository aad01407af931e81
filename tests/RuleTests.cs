/*
 * Tests how a task's rules are edited and the text helpers those rules use. RuleTests adds a task,
 * opens the main window and edits the task through its TaskForm. One test changes a rule in the
 * dialog and saves, and the other runs the test buttons of steps 2 to 4 against pages of the
 * shared local site. Dispose closes any open TaskForm, then the main window, then deletes the
 * task. RegexAndBasicTests calls Regex and Basic directly, with no window or database.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace _telraVia.Tests
{
    public class RuleTests : IDisposable
    {
        MainForm form;
        int task;

        public RuleTests() { Env.Init(); }

        public void Dispose()
        {
            // A copy, since closing a form removes it from OpenForms while the loop runs.
            foreach (TaskForm editor in Application.OpenForms.OfType<TaskForm>().ToList())
                editor.Close();
            if (form != null) form.Close();
            if (task != 0) Mysql.spiderDelSpider(task);
        }

        TaskForm Open()
        {
            task = Db.NewTask("规则测试", 1);
            form = Ui.ShowMain();
            return Ui.Edit(form, task);
        }

        [Fact]
        public void TheRuleDialogEditsItsGridRowWhichTheSaveStores()
        {
            TaskForm editor = Open();
            DataGridView grid = editor.dataGridViewRuleList;
            Ui.Click(editor, "buttonNext1");
            grid.CurrentCell = grid.Rows[4].Cells[2];
            string title = null;
            // A real double click can't be sent, so the grid's protected OnCellDoubleClick is
            // called for column 2, row 4. The dialog it opens is passed to fill, which edits every
            // field and presses the save button.
            Ui.Answering(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(2, 4) }), fill: f =>
            {
                title = Ui.Field<Label>(f, "labelName").Text;
                Ui.Field<TextBox>(f, "textBoxRegex").Text = "<i>(.*?)</i>";
                // The $$$, the brackets and the apostrophe must come back unchanged from both the
                // grid and the database, as the two assertions check.
                Ui.Field<TextBox>(f, "textBoxDelRegex").Text = "x$$$y";
                Ui.Field<CheckBox>(f, "checkBoxRmtags").Checked = true;
                Ui.Field<CheckBox>(f, "checkBoxIsUrl").Checked = true;
                Ui.Field<TextBox>(f, "textBoxResult").Text = "[作者]!";
                Ui.Field<TextBox>(f, "textBoxDiscardUrl").Text = "no'";
                Ui.Field<TextBox>(f, "textBoxDiscardResult").Text = "none";
                Ui.Click(f, "buttonSaveRule");
            });
            Assert.Equal("[作者]", title);
            // Skip(1) leaves cells 1 to 9: the name, which the dialog keeps, then the eight edited
            // values. checkBoxEntocn was never touched, and its "0" shows the task's own value was
            // not 1.
            Assert.Equal(new object[] { "作者", "<i>(.*?)</i>", "x$$$y", "1", "0", "1", "[作者]!", "no'", "none" },
                grid.Rows[4].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value.ToString()).ToArray());

            foreach (string next in new[] { "buttonNext2", "buttonNext3", "buttonNext4" })
                Ui.Click(editor, next);
            // The save comes after buttonNext2 to buttonNext4 and shows exactly one message box,
            // ok.
            Assert.Equal(new[] { "ok" }, Ui.Answering(() => Ui.Click(editor, "buttonSave")));
            DataRow rule = Mysql.spiderGetSpiderRule(task, "list").Rows[4];
            Assert.Equal(new object[] { "作者", "<i>(.*?)</i>", "x$$$y", "1", "0", "1", "[作者]!", "no'", "none" }, rule.ItemArray.Skip(2).ToArray());
        }

        static void Rules(DataGridView grid, params string[] regexes)
        {
            for (int i = 0; i < regexes.Length; i++)
                grid.Rows[i].Cells[2].Value = regexes[i];
        }

        /// <summary>
        /// buttonNext of the step before opens the step, then the test button is pressed. The test
        /// runs while WaitFor pumps messages, with up to 30 seconds for its 本轮结束 line and the box's
        /// text as the failure message.
        /// </summary>
        string Test(TaskForm editor, int step, string url, string encoding, int presses = 1)
        {
            Ui.Field<TextBox>(editor, "textBoxTestUrl" + step).Text = url;
            Ui.Field<TextBox>(editor, "textBoxTestEncoding" + step).Text = encoding;
            RichTextBox box = Ui.Field<RichTextBox>(editor, "richTextBoxTest" + step);
            Ui.Click(editor, "buttonNext" + (step - 1));
            for (int i = 0; i < presses; i++)
                Ui.Click(editor, "buttonTest" + step);
            Assert.True(Ui.WaitFor(() => box.Text.Contains("本轮结束"), 30), box.Text);
            return box.Text;
        }

        [Fact]
        public void TheTestButtonsPrintEveryFieldOfThePageInItsEncoding()
        {
            Site site = Site.Shared;
            site.Pages["/t/list.html"] = "<ul><li><a href=\"/t/1/\">天书</a><i>张三</i></li><li><a href=\"/t/2/\">地书</a><i>李四</i></li></ul>";
            // Served as gb2312 and tested with that encoding, so the Chinese names only come out
            // right if the page is decoded as the step's encoding says.
            site.Encodings["/t/list.html"] = Encoding.GetEncoding("gb2312");
            site.Pages["/t/1/"] = "<p>玄幻</p><i>张三</i><img src=\"c.jpg\">";
            site.Pages["/t/1/index.html"] = "<ol><li><a href=\"1.html\">第一章</a></li></ol>";
            TaskForm editor = Open();
            Rules(editor.dataGridViewRuleList, "<ul>(.*?)</ul>", "<li>.*?</li>", "<a[^>]*>(.*?)</a>", "<a href=\"(.*?)\">", "<i>(.*?)</i>");
            // Cell 6 takes what checkBoxIsUrl writes. Set on the 介绍页网址 row, it makes "/t/1/"
            // resolve to site.Root + "t/1/", as the assertion below shows.
            editor.dataGridViewRuleList.Rows[3].Cells[6].Value = "1";
            Rules(editor.dataGridViewRuleIntroduction, "<p>(.*?)</p>", "<i>(.*?)</i>", "<img src=\"(.*?)\">");
            // Cell 7 takes the result text of the 分类 rule: "[分类]/[作者]" is filled with this page's
            // values, giving 玄幻/张三.
            editor.dataGridViewRuleIntroduction.Rows[0].Cells[7].Value = "[分类]/[作者]";
            Rules(editor.dataGridViewRuleCatalog, "<ol>(.*?)</ol>", "<li>.*?</li>", "<a[^>]*>(.*?)</a>", "<a href=\"(.*?)\">");

            string list = Test(editor, 2, site.Root + "t/list.html", "gb2312");
            Assert.Contains("1.---", list);
            Assert.Contains("[小说名称]：天书\n[介绍页网址]：" + site.Root + "t/1/\n[作者]：张三\n[目录页网址]：\n", list);
            Assert.Contains("2.---", list);
            Assert.Contains("[小说名称]：地书", list);

            string introduction = Test(editor, 3, site.Root + "t/1/", "utf-8", 2);
            Assert.Contains("[分类]：玄幻/张三\n[作者]：张三\n[封面]：" + site.Root + "t/1/c.jpg\n[介绍]：\n", introduction);
            // The second press came while the first test ran: it started no second test.
            Assert.Single(introduction.Split('\n'), l => l.Contains("本轮测试进行中"));

            string catalog = Test(editor, 4, site.Root + "t/1/index.html", "utf-8");
            Assert.Contains("[章节名称]：第一章\n[章节网址]：" + site.Root + "t/1/1.html\n", catalog);
        }
    }

    public class RegexAndBasicTests
    {
        [Fact]
        public void GetTakesGroupOneOfTheFirstMatchOrNothing()
        {
            // Matching ignores case, since "<A>" finds "<a>", and only the first match counts. A
            // pattern with no group or two groups gives "", as does a value matching the last
            // argument, here "b".
            Assert.Equal("b", Regex.get("<a>b</a><a>c</a>", "<A>(.*?)</a>", "", 0, 0, ""));
            Assert.Equal("", Regex.get("<a>b</a>", "<a>.*?</a>", "", 0, 0, ""));
            Assert.Equal("", Regex.get("<a>b</a>", "<(a)>(.*?)</a>", "", 0, 0, ""));
            Assert.Equal("", Regex.get("<a>b</a>", "<a>(.*?)</a>", "", 0, 0, "b"));
        }

        [Fact]
        public void GetCleansTheValueBeforeTheDiscardCheck()
        {
            // The group "a <i>b</i> c d" loses its tags because the fourth argument is 1. Then
            // each part of "a $$$c " split at $$$ is removed, leaving "b d".
            Assert.Equal("b d", Regex.get("[a <i>b</i> c d]", @"\[(.*?)\]", "a $$$c ", 1, 0, ""));
            Assert.Equal("中A", Regex.get("(%u4E2D%41)", @"\((.*?)\)", "javascript:unescape", 0, 0, ""));
            // With the fifth argument 1, the slash and "(求收藏)" go and the remaining brackets
            // become full-width.
            Assert.Equal("书名（上）", Regex.get("<t>书/名(上)(求收藏)</t>", "<t>(.*?)</t>", "", 0, 1, ""));
            Assert.Equal("", Regex.get("<t>x <b>bad</b></t>", "<t>(.*?)</t>", "", 1, 0, "x bad"));
        }

        [Fact]
        public void GetesKeepsWholeMatchesAndDiscardedItemsInPlace()
        {
            Assert.Equal(new[] { "<li>1</li>", "", "<li>3</li>" }, Regex.getes("<LI>1</li><li>2</li><li>3</li>", "<li>.*?</li>", "", 0, 0, "2").Select(i => i.ToLower()));
            Assert.Equal(new[] { "3" }, Regex.getes("<li><b>3</b></li>", "<li>.*?</li>", "", 1, 0, ""));
        }

        [Fact]
        public void UrlResolvesAgainstThePage()
        {
            Assert.Equal("http://b.example/x", Regex.url("http://a.example:81/d/p.html", "http://b.example/x"));
            Assert.Equal("http://a.example:81/x.html", Regex.url("http://a.example:81/d/p.html", "/x.html"));
            Assert.Equal("http://a.example:81/d/x.html", Regex.url("http://a.example:81/d/p.html", "x.html"));
            Assert.Equal("", Regex.url("http://a.example:81/d/p.html", ""));
            Assert.Equal("https://b.example/x", Regex.url("http://a.example/d/p.html", "https://b.example/x"));
            Assert.Equal("https://a.example/x.html", Regex.url("https://a.example/d/p.html", "/x.html"));
            Assert.Equal("https://a.example/d/x.html", Regex.url("https://a.example/d/p.html", "x.html"));
        }

        [Fact]
        public void ReplaceFillsPlaceholdersInOrder()
        {
            string[,] values = { { "[a]", "[b]", "" }, { "1[b]", "2", "x" } };
            // Row 0 holds placeholders and row 1 values, applied left to right: "[a]-[b]" becomes
            // "1[b]-[b]", then "12-2".
            Assert.Equal("12-2", Regex.replace("[a]-[b]", values));
        }

        [Fact]
        public void CatIdTakesTheExactNameOrTheDefault()
        {
            string cats = "玄幻|3\r\n默认分类|1\n都市|7";
            // Names are trimmed, and lines may end in \r\n or \n. An unknown name takes 默认分类's id,
            // and 0 comes back when that line is missing or the id isn't a number.
            Assert.Equal(7, Basic.getCatId(cats, " 都市 "));
            Assert.Equal(1, Basic.getCatId(cats, "科幻"));
            Assert.Equal(0, Basic.getCatId("玄幻|3", "科幻"));
            Assert.Equal(0, Basic.getCatId("玄幻|x\n默认分类|1", "玄幻"));
        }

        [Fact]
        public void IntervalTakesTheCurrentHoursValue()
        {
            // With 24 values, the one at the current hour is taken, so hour h gives h + 1 here.
            // The single value "5" gives 180.
            Assert.Equal(DateTime.Now.Hour + 1, Basic.getInterval(string.Join("|", Enumerable.Range(1, 24))));
            Assert.Equal(180, Basic.getInterval("5"));
        }
    }
}
