/*
 * Runs whole rounds of a task against the shared local site and checks the spider and web
 * databases afterwards. NewTask points a new task at the site's list page and gives it sixteen
 * fixed rules. List, Book and Catalog write the pages those rules read, and Start opens the main
 * window and selects the task's row. Round presses 运行, waits for one more 本轮结束 line in the row's
 * log, then presses 停止. Dispose closes the window, waits for every worker thread, then deletes the
 * task and the web novel with its chapters.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _telraVia.Tests
{
    public class RunTests : IDisposable
    {
        readonly Site site = Site.Shared;
        MainForm form;
        int task, web;

        public RunTests() { Env.Init(); }

        public void Dispose()
        {
            if (form != null)
            {
                form.Close();
                // Joined so that no worker still writes to the databases when the rows below are
                // deleted or the next test starts.
                foreach (System.Threading.Thread worker in Ui.Field<System.Threading.Thread[]>(form, "threades"))
                    if (worker != null) worker.Join();
            }
            if (task != 0) Mysql.spiderDelSpider(task);
            Db.Scalar("web", "delete from novel where id=@p0", web);
            // Chapters are kept in one table per thousand novels, so novel 2345 would be in
            // chapter_2.
            Db.Scalar("web", "delete from chapter_" + web / 1000 + " where novel_id=@p0", web);
        }

        /// <summary>A task with rules for the pages that List, Intro and Catalog write.</summary>
        int NewTask(string name, int isFirst, string listPath)
        {
            int id = Db.NewTask(name, isFirst);
            // cat maps 玄幻 to 3 and unknown names to 默认分类's 1. All 24 hourly intervals are 600, so
            // the hour doesn't matter. release_over_url is the /over page that the first test
            // expects a hit on.
            Db.Scalar("spider", "update spider set url=@p0, cat=@p1, `interval`=@p2, release_over_url=@p3, time_out=5000, encoding_list='utf-8', encoding_introduction='utf-8', encoding_catalog='utf-8' where id=@p4",
                "\n" + site.Root + listPath.TrimStart('/') + "\n", "玄幻|3\n默认分类|1", string.Join("|", Enumerable.Repeat("600", 24)), site.Root + "over", id);
            string[,] rules =
            {
                { "列表", "<div id=\"list\">(.*?)</div>" }, { "条目", "<li>.*?</li>" },
                { "小说名称", "<a href=\"[^\"]*/\">(.*?)</a>" }, { "介绍页网址", "<a href=\"([^\"]*/)\">" },
                { "作者", "<span>(.*?)</span>" }, { "目录页网址", "<a href=\"([^\"]*index\\.html)\">" },
                { "最新章节", "<a href=\"[^\"]*/\\d+\\.html\">(.*?)</a>" }, { "最新章节网址", "<a href=\"([^\"]*/\\d+\\.html)\">" },
                { "分类", "<p class=\"cat\">(.*?)</p>" }, { "作者", "<p class=\"author\">(.*?)</p>" },
                { "封面", "<img src=\"(.*?)\">" }, { "介绍", "<div class=\"intro\">(.*?)</div>" },
                { "目录", "<ul>(.*?)</ul>" }, { "条目", "<li>.*?</li>" },
                { "章节名称", "<a[^>]*>(.*?)</a>" }, { "章节网址", "<a href=\"(.*?)\">" },
            };
            // The task's rules in id order must be the list's eight, then the introduction's four,
            // then the catalog's four, as rules lists them. The loop sets only their regexes.
            DataTable ids = Db.Table("spider", "select id from spider_rule where config_id=@p0 order by id", id);
            for (int i = 0; i < 16; i++)
                Db.Scalar("spider", "update spider_rule set regex=@p0 where id=@p1", rules[i, 1], ids.Rows[i][0]);
            return id;
        }

        void List(string path, params string[] books)
        {
            site.Pages[path] = "<html><div id=\"list\">" + string.Concat(books.Select(b => "<li>" + b + "</li>")) + "</div></html>";
        }

        static string Book(string dir, string name, string author, string latest, int number)
        {
            // One list item: Book("/book/1/", n, "张三", "第二章", 2) links /book/1/ for the
            // introduction, /book/1/index.html for the catalog and /book/1/2.html as latest
            // chapter, matching the 介绍页网址, 目录页网址 and 最新章节网址 rules.
            return "<a href=\"" + dir + "\">" + name + "</a><span>" + author + "</span><a href=\"" + dir + "index.html\">目录</a><a href=\"" + dir + number + ".html\">" + latest + "</a>";
        }

        void Catalog(string dir, params string[] chapters)
        {
            // Chapter i links (i+1).html relative to the catalog page, which resolves into dir.
            site.Pages[dir + "index.html"] = "<ul>" + string.Concat(chapters.Select((c, i) => "<li><a href=\"" + (i + 1) + ".html\">" + c + "</a></li>")) + "</ul>";
        }

        RichTextBox Log()
        {
            RichTextBox[] boxes = Ui.Field<RichTextBox[]>(form, "richTextBoxes");
            // The log boxes are indexed by grid row. Before the first run the array is empty and
            // null is returned, which Round counts as 0 rounds.
            return boxes.Length == 0 ? null : boxes[Ui.RowOf(form, task)];
        }

        /// <summary>运行 on the task's row, as the context menu does, until the round ends.</summary>
        void Round()
        {
            int ends = Log() == null ? 0 : Rounds();
            Ui.Click(form, "运行ToolStripMenuItem");
            Assert.True(Ui.WaitFor(() => Rounds() > ends, 60), Log().Text);
            // Stopped after one round, so each call of Round covers exactly one round.
            Ui.Click(form, "停止ToolStripMenuItem");
        }

        int Rounds()
        {
            return Log().Text.Split('\n').Count(l => l.Contains("本轮结束，下轮将在"));
        }

        void Start(string name, int isFirst)
        {
            task = NewTask(name, isFirst, "/list.html");
            form = Ui.ShowMain();
            Ui.Click(form, "全部站点ToolStripMenuItem");
            Ui.Select(form.dataGridViewSpider, Ui.RowOf(form, task));
        }

        [Fact]
        public void ARoundCollectsAnOriginalNovelAndPublishesIt()
        {
            // A random suffix keeps the name, and so the name-and-author key, new in the web
            // database on every run.
            string name = "天书" + Guid.NewGuid().ToString("N").Substring(0, 6);
            site.Pages["/book/1/"] = "<p class=\"cat\">玄幻</p><p class=\"author\">张三丰</p><img src=\"/cover/1.jpg\"><div class=\"intro\">简介</div>";
            List("/list.html", Book("/book/1/", name, "张三", "第二章", 2));
            Catalog("/book/1/", "第一章", "第二章");
            site.Pages["/over"] = "";
            Start("原创运行", 1);

            Round();
            DataTable novel = Db.Table("spider", "select * from spider_data_novel_" + task);
            Assert.Equal(1, novel.Rows.Count);
            DataRow n = novel.Rows[0];
            Assert.Equal(name, n["name"]);
            Assert.Equal("张三丰", n["author"]);
            // 3 comes from the 玄幻 line of cat, and the cover's "/cover/1.jpg" resolves against the
            // site root.
            Assert.Equal(3, n["cat_id"]);
            Assert.Equal(site.Root + "cover/1.jpg", n["frontcover"]);
            Assert.Equal("简介", n["introduction"]);
            Assert.Equal(site.Root + "book/1/2.html", n["chapter_url"]);
            // The key uses the list page's author 张三, not the introduction's 张三丰 stored in author.
            Assert.Equal(Basic.getKey(name + "_张三"), n["key_name_author"]);
            web = (int)n["return_novel_id"];
            Assert.Equal(1, n["is_release"]);
            Assert.Equal("第二章", Db.Scalar("web", "select chapter from novel where id=@p0", web));
            Assert.Equal("第二章", Db.Scalar("web", "select chapter_first from novel where id=@p0", web));
            Assert.Equal(new[] { "第一章", "第二章" }, Chapters(web));
            Assert.Equal(site.Root + "book/1/1.html", Db.Scalar("web", "select chapter_url from chapter_" + web / 1000 + " where novel_id=@p0 order by id limit 1", web));
            Assert.Contains("成功发布", Log().Text);
            Assert.Equal(0, Db.Count("spider", "select count(*) from spider_data_chapter_" + task + "_" + n["id"] + " where is_release=0"));
            Assert.Contains("/over", site.Hits);

            // Nothing changed, so the second round logs 无需更新 and publishes no chapter.
            Round();
            Assert.Contains("无需更新", Log().Text);
            Assert.Equal(2, Chapters(web).Length);

            // A newer latest chapter on the list alone adds nothing while the catalog still ends
            // at 第二章.
            List("/list.html", Book("/book/1/", name, "张三", "第三章", 3));
            Round();
            Assert.Equal(2, Chapters(web).Length);

            // Once the catalog has 第三章, it is published, and both the web novel and the spider row
            // point to it.
            Catalog("/book/1/", "第一章", "第二章", "第三章");
            Round();
            Assert.Equal(new[] { "第一章", "第二章", "第三章" }, Chapters(web));
            Assert.Equal("第三章", Db.Scalar("web", "select chapter from novel where id=@p0", web));
            Assert.Equal(site.Root + "book/1/3.html", Db.Scalar("spider", "select chapter_url from spider_data_novel_" + task));
        }

        [Fact]
        public void ARoundLinksOtherTasksNovelsToTheWebOnesOnly()
        {
            string name = "镜像" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The web novel exists before the round, with the key that the list's first book
            // yields.
            web = Mysql.webAddNovel(Basic.getKey(name + "_李四").ToString(), name, "李四", "", "", "", "1");
            List("/list.html", Book("/a/", name, "李四", "第二章", 2), Book("/b/", name + "外", "李四", "第一章", 1));
            Catalog("/a/", "第一章", "第二章");
            Catalog("/b/", "第一章");
            Start("非原创运行", 0);

            Round();
            DataTable novels = Db.Table("spider", "select name,is_release,return_novel_id,cat_id from spider_data_novel_" + task + " order by id");
            // The matching book is linked to the existing web novel with is_release 1. The other
            // gets 2 and no web id, and 不再发布 is logged.
            Assert.Equal(new object[] { name, 1, web, 0 }, novels.Rows[0].ItemArray);
            Assert.Equal(new object[] { name + "外", 2, 0, 0 }, novels.Rows[1].ItemArray);
            Assert.Equal(new[] { "第一章", "第二章" }, Chapters(web));
            // 5 is the value Db.NewTask passes to spiderAddNewTask.
            Assert.Equal(5, Db.Scalar("web", "select min(website_id) from chapter_" + web / 1000 + " where novel_id=@p0", web));
            // The latest chapter is updated, while chapter_first and chapter_is_first stay "" and
            // 0 for this task that isn't first.
            Assert.Equal(new object[] { "第二章", "", 0 }, Db.Table("web", "select chapter,chapter_first,chapter_is_first from novel where id=@p0", web).Rows[0].ItemArray);
            Assert.Contains("不再发布", Log().Text);
        }

        [Fact]
        public void PausesResumesAndStopsARunningTaskAndClosingEndsIt()
        {
            // A rule that backtracks for some seconds keeps the worker busy on the list page. (Mono
            // may hold an abort back until the match ends, once the thread has been suspended.)
            site.Pages["/list.html"] = "<div id=\"list\">" + new string('a', 30) + "</div>";
            Start("暂停运行", 0);
            Db.Scalar("spider", "update spider_rule set regex='(a|aa)+b' where config_id=@p0 and page='list' and name='条目'", task);
            ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(form, "contextMenuStrip1");
            // Opens the menu as a right click would and reads 运行, 暂停 and 停止 as three digits: "100"
            // idle, "011" running, "101" paused.
            Func<string> enabled = () =>
            {
                menu.Show(form, System.Drawing.Point.Empty);
                string items = string.Concat(new[] { "运行", "暂停", "停止" }.Select(i => Ui.Field<ToolStripMenuItem>(form, i + "ToolStripMenuItem").Enabled ? "1" : "0"));
                menu.Close();
                return items;
            };
            DataGridViewCell status = form.dataGridViewSpider.Rows[Ui.RowOf(form, task)].Cells["dataGridViewSpiderColumnStatus"];
            Assert.Equal("100", enabled());

            Ui.Click(form, "运行ToolStripMenuItem");
            // The worker is read from threades at the task's grid row. The later Assert.Same shows
            // that resuming keeps this thread.
            System.Threading.Thread worker = Ui.Field<System.Threading.Thread[]>(form, "threades")[Ui.RowOf(form, task)];
            Assert.Equal("011", enabled());

            Pause(status);
            Assert.Equal(System.Threading.ThreadState.Suspended, worker.ThreadState);
            Assert.Contains("任务暂停", Log().Text);
            Assert.Equal("101", enabled());

            // The grid's rows are the workers' keys: while one is alive neither a list nor a
            // delete changes them.
            Assert.Equal(new[] { "请先停止运行中的任务！" }, Ui.Answering(() => Ui.Click(form, "非原创列表ToolStripMenuItem")));
            Assert.Equal(new[] { "删除后将不可恢复(该任务本地数据也将一并删除)！确定删除该任务吗？", "请先停止运行中的任务！" }, Ui.Answering(() => Ui.Click(form, "删除任务ToolStripMenuItem")));
            Assert.Equal(1, Db.Count("spider", "select count(*) from spider where id=@p0", task));
            // The status cell holds 0 stopped, 1 running and 2 paused, as the asserts here show.
            // The refused delete leaves it at 2.
            Assert.Equal("2", status.Value.ToString());

            // 运行 on a paused task resumes it, giving status 1 and the same thread, not a new one.
            Ui.Click(form, "运行ToolStripMenuItem");
            Assert.Equal("1", status.Value.ToString());
            Assert.NotEqual(System.Threading.ThreadState.Suspended, worker.ThreadState);
            Assert.Same(worker, Ui.Field<System.Threading.Thread[]>(form, "threades")[Ui.RowOf(form, task)]);

            Ui.Click(form, "停止ToolStripMenuItem");
            Assert.Equal("0", status.Value.ToString());
            Assert.True(worker.Join(10000));
            Assert.Contains("任务停止", Log().Text);

            // A paused task stops, and a paused task ends when the window closes.
            Choose("运行ToolStripMenuItem");
            worker = Ui.Field<System.Threading.Thread[]>(form, "threades")[Ui.RowOf(form, task)];
            Pause(status);
            Choose("停止ToolStripMenuItem");
            Assert.True(worker.Join(10000));
            // Two 任务停止 lines: one from the first stop and one from stopping the paused task.
            Assert.Equal(2, Log().Text.Split('\n').Count(l => l.EndsWith(">>> 任务停止")));

            Choose("运行ToolStripMenuItem");
            worker = Ui.Field<System.Threading.Thread[]>(form, "threades")[Ui.RowOf(form, task)];
            Pause(status);
            form.Close();
            // Closing the window must end even a suspended worker within ten seconds.
            Assert.True(worker.Join(10000));
        }

        /// <summary>An item of the grid's menu, opened as a right click opens it.</summary>
        void Choose(string item)
        {
            ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(form, "contextMenuStrip1");
            menu.Show(form, System.Drawing.Point.Empty);
            Ui.Click(form, item);
            menu.Close();
        }

        /// <summary>
        /// 暂停 suspends the worker only while it runs, not while it waits: click until it does.
        /// </summary>
        void Pause(DataGridViewCell status)
        {
            // Each try opens the menu and picks 暂停 again, for up to 10 seconds.
            Assert.True(Ui.WaitFor(() => { Choose("暂停ToolStripMenuItem"); return status.Value.ToString() == "2"; }, 10));
        }

        static string[] Chapters(int web)
        {
            // The web chapters of a novel in id order, read from its chapter_ table.
            return Db.Table("web", "select chapter from chapter_" + web / 1000 + " where novel_id=@p0 order by id", web).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }
    }
}
