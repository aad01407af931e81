/*
 * Runs a set of crawl tasks listed in a grid, each on its own worker thread, and shows each task's
 * log in its own tab. The grid row index is the key into four parallel arrays: the worker thread,
 * the cached config and rule tables, the log box and that box's line counter. Each worker loops
 * through collect, release and a completion request, then sleeps for the task's interval. The
 * context menu starts, pauses, resumes and stops a worker, and the hidden status column (0
 * stopped, 1 running, 2 paused) decides which items are enabled. A task's tab and log box must
 * exist before its worker starts, because every logging call indexes richTextBoxes by row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace _telraVia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The three icons are loaded when the form is constructed, from an images folder under the
        /// working directory. If a file is missing, the Bitmap constructor throws and the form
        /// cannot be created. currentDirectory is static, so it is set before these instance
        /// initializers run, even though it is declared after them.
        /// </summary>
        private Bitmap Image_run = new Bitmap(Path.Combine(MainForm.currentDirectory, "images", "run.gif"));
        private Bitmap Image_stop = new Bitmap(Path.Combine(MainForm.currentDirectory, "images", "stop.gif"));
        private Bitmap Image_pause = new Bitmap(Path.Combine(MainForm.currentDirectory, "images", "pause.gif"));
        /// <summary>
        /// The working directory is captured once, when the type is first used. It is the base for
        /// both the icon files and the logs folder.
        /// </summary>
        public static string currentDirectory = Directory.GetCurrentDirectory();
        /// <summary>
        /// This holds the next line number for each task's log box. It is set to 1 when the tab is
        /// created and reset to 1 after each backup. Until the first run allocates the arrays,
        /// every index into these empty arrays throws, and callers catch that.
        /// </summary>
        private int[] richTextBoxRowes = new int[0];
        /// <summary>
        /// This holds one worker per grid row. A slot is null until that row is first run, and a
        /// stopped worker stays in its slot until the row is started again.
        /// </summary>
        private Thread[] threades = new Thread[0];
        /// <summary>
        /// The slots in the second dimension are 0 = task row, 1 = list rules, 2 = introduction
        /// rules, 3 = catalog rules.
        /// </summary>
        private DataTable[,] dataTablees = new DataTable[0, 4];
        /// <summary>
        /// This holds one log box per grid row. The box is created in the run handler the first
        /// time that row gets a tab.
        /// </summary>
        private RichTextBox[] richTextBoxes = new RichTextBox[0];

        public MainForm()
        {
            // This builds the designer controls: the menu, the task grid with its context menu,
            // and the tab control whose first page holds the browser.
            InitializeComponent();
        }

        /// <summary>
        /// This method reads the task id stored in the Id cell of a grid row, given the row's
        /// index. It returns 0 when the row is missing, the cell is empty or the text is not an
        /// integer, and callers treat 0 as "no task".
        /// </summary>
        private int getId(int current_id)
        {
            int id = 0;
            try
            {
                // Workers read the grid through the window's thread.
                if (this.dataGridViewSpider.InvokeRequired)
                    return (int)this.dataGridViewSpider.Invoke(new Func<int, int>(getId), current_id);
                // The cell value is parsed from its string form, so both an int from the database
                // and a string set by the import handler work.
                id = int.Parse(this.dataGridViewSpider.Rows[current_id].Cells["dataGridViewSpiderColumnId"].Value.ToString());
            }
            catch
            {}

            // If the Invoke path above returns, this line is never reached. Otherwise 0 here means
            // the lookup failed.
            return id;
        }
        /*
        * 输出信息
        */
        private void printLogs(int current_id, string logs)
        {
            try
            {
                // The id is fetched before the thread check, so on a worker thread getId marshals
                // on its own. The id is used only to name the backup folder.
                int id = getId(current_id);
                // An out-of-range or unset slot throws here or on the next line. The outer catch
                // then reports the error through Basic.error, so no log line is written.
                RichTextBox rtb = richTextBoxes[current_id];
                // Workers log through the window's thread: Mono's text boxes are not safe to
                // change from another thread while they paint.
                if (rtb.InvokeRequired)
                {
                    rtb.Invoke(new Action<int, string>(printLogs), current_id, logs);
                    return;
                }

                // New lines go on top and are numbered by the counter. With the counter at 5 and
                // logs "x", the box becomes "5.x" on a new line above the old text.
                rtb.Text = richTextBoxRowes[current_id] + "." + logs + "\n" + rtb.Text;
                // The counter counts entries already shown, plus one. It is not recomputed from
                // the box's text.
                richTextBoxRowes[current_id]++;

                //1000行清理日志并备份
                if (richTextBoxRowes[current_id] >= 1000)
                {
                    // The backup folder is logs, then the task id, then the year, month and day
                    // joined as plain numbers without padding, all under the working directory.
                    string path = MainForm.currentDirectory + "\\logs\\" + id.ToString() + "\\" + System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + "\\";
                    // The folder is created before the write, because WriteAllText does not create
                    // missing directories.
                    Basic.createDirectory(path);
                    // The file is named hour_minute_second.logs. Two flushes in the same second
                    // would use the same name.
                    string file = path + System.DateTime.Now.Hour.ToString() + "_" + System.DateTime.Now.Minute.ToString() + "_" + System.DateTime.Now.Second.ToString() + ".logs";
                    // Encoding.Default is the system's ANSI code page on .NET Framework, so the
                    // backup uses that encoding, not UTF-8. Because the counter starts at 1, the
                    // flush runs right after entry 999 is written, so each file holds 999 entries.
                    File.WriteAllText(file, rtb.Text, Encoding.Default);

                    // After the backup the box is emptied and numbering starts again at 1.
                    rtb.Text = "";
                    richTextBoxRowes[current_id] = 1;
                }
            }
            catch (Exception err)
            {
                // Errors are passed to Basic.error with a "class:method" prefix, the same pattern
                // used by every handler in this form.
                Basic.error("MainForm:printLogs:" + err.ToString());
            }
        }
        /*
        * 获取选取的任务
        */
        private void getDataGridView(out int id, out int current_id)
        {
            // Both outputs default to 0. If CurrentRow is null, both stay 0. If only the id parse
            // fails, current_id holds the row index and id stays 0, so callers check id, not
            // current_id.
            id = 0;
            current_id = 0;
            try
            {
                // CurrentRow is the row with the focused cell. This is usually the row just
                // right-clicked, since the grid owns the context menu.
                current_id = this.dataGridViewSpider.CurrentRow.Index;
                id = int.Parse(this.dataGridViewSpider.Rows[current_id].Cells["dataGridViewSpiderColumnId"].Value.ToString());
            }
            catch { }
        }
        /*
        * 该行及其后的行是否有任务在运行：行号是任务缓存的下标，行不能在任务运行时移动
        */
        private bool isRunning(int current_id)
        {
            // With current_id 0 this checks every worker, which is how the list reload finds out
            // whether anything is running.
            for (int i = current_id; i < this.threades.Length; i++)
                if (this.threades[i] != null && this.threades[i].IsAlive)
                    return true;
            return false;
        }
        /*
        * 设置列表
        */
        private void setDataGridView(int is_first)
        {
            try
            {
                // The list is rebuilt from scratch, which gives rows new indexes. Those indexes
                // are the array keys of live workers, so the reload is refused while any worker is
                // alive.
                if (this.isRunning(0))
                {
                    MessageBox.Show("请先停止运行中的任务！");
                    return;
                }
                // The filter value comes from the 菜单 items: 2 for all tasks, 1 for 原创, 0 for 非原创.
                // Its meaning is up to Mysql.spiderGetSpider.
                DataTable dt = Mysql.spiderGetSpider(is_first);
                int i, rows = dt.Rows.Count;
                // Clearing the rows leaves existing tabs and array slots in place. A reloaded row
                // with the same index reuses the tab keyed by that index.
                this.dataGridViewSpider.Rows.Clear();
                if (rows > 0)
                {
                    // All blank rows are added in one call, then filled by index, so row i of the
                    // grid matches row i of the table.
                    this.dataGridViewSpider.Rows.Add(rows);

                    for (i = 0; i < rows; i++)
                    {
                        this.dataGridViewSpider.Rows[i].Cells["dataGridViewSpiderColumnId"].Value = dt.Rows[i]["id"];
                        this.dataGridViewSpider.Rows[i].Cells["dataGridViewSpiderColumnName"].Value = dt.Rows[i]["name"];
                        // Every reloaded task starts with the stop icon and status 0, which
                        // enables only 运行 in the context menu.
                        this.dataGridViewSpider.Rows[i].Cells["dataGridViewSpiderColumnImg"].Value = this.Image_stop;
                        this.dataGridViewSpider.Rows[i].Cells["dataGridViewSpiderColumnStatus"].Value = 0;
                        // Tasks whose is_first field is "1" get red Id and Name text. The same
                        // check chooses the introduction-page and release paths in the worker.
                        if (dt.Rows[i]["is_first"].ToString() == "1")
                        {
                            this.dataGridViewSpider.Rows[i].Cells["dataGridViewSpiderColumnId"].Style.ForeColor = Color.Red;
                            this.dataGridViewSpider.Rows[i].Cells["dataGridViewSpiderColumnName"].Style.ForeColor = Color.Red;
                        }
                    }
                }
                // All values were copied into cells, so the table is no longer needed.
                dt.Dispose();
            }
            catch (Exception err)
            {
                Basic.error("MainForm:setDataGridView:" + err.ToString());
            }
        }

        /*
        * 启动爬虫多线程
        */
        private void startThread(object _current_id)
        {
            // This runs on the UI thread from the run handler. It loads the task row and its three
            // rule sets into the row's cache before the worker starts, so the worker reads a
            // snapshot. Edits to a task take effect the next time it is started, not on resume.
            try
            {
                int id, current_id = (int)_current_id;
                // If the row has no valid id this returns 0. The queries then run with id 0, and
                // their results decide whether the worker fails at its first Rows[0] access.
                id = getId(current_id);

                dataTablees[current_id, 0] = Mysql.spiderGetSpiderOne(id);
                dataTablees[current_id, 1] = Mysql.spiderGetSpiderRule(id, "list");
                dataTablees[current_id, 2] = Mysql.spiderGetSpiderRule(id, "introduction");
                dataTablees[current_id, 3] = Mysql.spiderGetSpiderRule(id, "catalog");

                // This turns off WinForms' cross-thread access check for every control in the
                // process, not only this form.
                Control.CheckForIllegalCrossThreadCalls = false;
                // The new thread replaces whatever was in the slot. The boxed index is passed
                // through unchanged, so run unboxes the same int.
                threades[current_id] = new Thread(new ParameterizedThreadStart(this.run));
                threades[current_id].Start(_current_id);
            }
            catch (Exception err)
            {
                Basic.error("MainForm:startThread:" + err.ToString());
            }
        }
        /*
        * 爬虫
        */
        public void run(object _current_id)
        {
            // One pass is collect, then release, then the completion request, then a sleep. The
            // order matters: release publishes what collect just stored, and the completion URL is
            // hit only after both.
            try
            {
                int current_id = (int)_current_id;

                // One round a pass, until the thread is aborted.
                while (true)
                {
                    run_collect_main(current_id);

                    run_release_main(current_id);

                    run_release_over(current_id);

                    // The interval text from the task row is turned into seconds by
                    // Basic.getInterval. That value is both shown in the log and used for the
                    // sleep below.
                    int interval = Basic.getInterval(dataTablees[current_id, 0].Rows[0]["interval"].ToString());

                    printLogs(current_id, "-------------- 本轮结束，下轮将在 " + interval + " 秒后重新开始：当前时间：" + System.DateTime.Now.ToString() + " -------------");
                    // While sleeping, the thread's state is WaitSleepJoin, not Running. The pause
                    // handler therefore refuses to suspend it between rounds.
                    Thread.Sleep(1000 * interval);
                }
            }
            catch (ThreadAbortException) { }
            catch (Exception err)
            {
                // A ThreadAbortException from 停止 or from closing the form is caught quietly above.
                // The runtime rethrows it at the end of that catch, so the thread still ends. Any
                // other exception ends the loop and the worker after being logged.
                Basic.error("MainForm:run:" + err.ToString());
            }
        }

        /*
        * 完成后，访问指定的URL
        */
        private void run_release_over(int current_id)
        {
            // After each round, the task's release_over_url is requested with UTF-8 and the task's
            // timeout, if it is set. The response and any failure are ignored.
            try
            {
                if (dataTablees[current_id, 0].Rows[0]["release_over_url"].ToString() != "")
                {
                    Web.get(dataTablees[current_id, 0].Rows[0]["release_over_url"].ToString(), "UTF-8", int.Parse(dataTablees[current_id, 0].Rows[0]["time_out"].ToString()));
                }
            }
            catch
            { }
        }

        /*
        * 运行采集
        */
        public void run_collect_main(int current_id)
        {
            // This method scans every list page of the task. For each novel found it looks up the
            // local record, then either adds the novel and its chapters, skips it, or collects new
            // chapters. Errors are caught per page and per novel, so one bad entry does not stop
            // the rest.
            try
            {
                int id = getId(current_id);
                int record = 0;
                long key_catalog = 0;
                long in_key_novel = 0;

                string html_url;
                // The url field can hold several list pages, one per line. Each one is trimmed and
                // blank lines are skipped.
                string[] array_urls = Regex.getes(dataTablees[current_id, 0].Rows[0]["url"].ToString(), "\n");
                foreach (string url in array_urls)
                {
                    html_url = url.Trim();
                    if (html_url != "")
                    {
                        try
                        {
                            printLogs(current_id, ">>> 获取源码并分析：" + html_url);
                            // The list page is fetched with the task's list encoding and timeout,
                            // then parsed with the list rules into rows of fields. Columns used
                            // here: 0 name, 1 introduction URL, 2 the second part of the novel
                            // key, 3 catalog URL, 4 and 5 the latest chapter title and URL.
                            string[,] res = Run.runTwoDimensional(html_url, dataTablees[current_id, 0].Rows[0]["encoding_list"].ToString(), dataTablees[current_id, 1], int.Parse(dataTablees[current_id, 0].Rows[0]["time_out"].ToString()));

                            int i, rows;
                            for (i = 0, rows = res.GetLength(0); i < rows; i++)
                            {
                                try
                                {
                                    // The column check applies to the whole result. If the rules
                                    // give anything other than 6 columns, every row is skipped,
                                    // and so is any row with an empty name.
                                    if (res[i, 0] != "" && res.GetLength(1) == 6)
                                    {
                                        // The novel key is built from columns 0 and 2 joined by
                                        // "_".
                                        in_key_novel = Basic.getKey(res[i, 0] + "_" + res[i, 2]);
                                        // The record value controls the switch: -1 means not
                                        // stored yet, 0 means nothing to update, and any other
                                        // value is used as the local novel id. The stored catalog
                                        // key is handed on to the catalog step.
                                        record = Mysql.spiderGetSpiderDataNovel(id, in_key_novel, res[i, 5], out key_catalog);

                                        switch (record)
                                        {
                                            // Layout of arr: 0 novel key, 1 name, 2 column 2
                                            // (replaced by the introduction's second value when
                                            // that is non-empty), 3 column 4, 4 and 5 introduction
                                            // values 2 and 3, 6 category id.
                                            case -1://没有记录
                                                try
                                                {
                                                    printLogs(current_id, "> [小说名称]：" + res[i, 0] + " 不存在");
                                                    string[] arr = new string[7];
                                                    arr[0] = in_key_novel.ToString();
                                                    arr[1] = res[i, 0];
                                                    arr[2] = res[i, 2];
                                                    arr[3] = res[i, 4];
                                                    // Only tasks with is_first "1" fetch the
                                                    // introduction page. Other tasks store blanks and
                                                    // category "0".
                                                    if (dataTablees[current_id, 0].Rows[0]["is_first"].ToString() == "1")
                                                    {
                                                        printLogs(current_id, ">>> 获取介绍页源码并分析：" + res[i, 1]);
                                                        string[] intro = Run.runOneDimensional(res[i, 1], dataTablees[current_id, 0].Rows[0]["encoding_introduction"].ToString(), dataTablees[current_id, 2], int.Parse(dataTablees[current_id, 0].Rows[0]["time_out"].ToString()));
                                                        // An introduction result is used only if it has
                                                        // exactly 4 values. Otherwise the category falls
                                                        // back to the "默认分类" mapping and the two text fields
                                                        // stay blank.
                                                        if (intro.Length == 4)
                                                        {
                                                            arr[4] = intro[2];
                                                            arr[5] = intro[3];
                                                            // The scraped category text in intro[0] is mapped to
                                                            // a local id through the task's cat setting by
                                                            // Basic.getCatId.
                                                            arr[6] = Basic.getCatId(dataTablees[current_id, 0].Rows[0]["cat"].ToString(), intro[0]).ToString();
                                                            if (intro[1] != "")
                                                            {
                                                                arr[2] = intro[1];
                                                            }
                                                        }
                                                        else
                                                        {
                                                            arr[4] = "";
                                                            arr[5] = "";
                                                            arr[6] = Basic.getCatId(dataTablees[current_id, 0].Rows[0]["cat"].ToString(), "默认分类").ToString();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        arr[4] = "";
                                                        arr[5] = "";
                                                        arr[6] = "0";
                                                    }
                                                    // The add returns 0 on failure, or the new local
                                                    // novel id. That id becomes the novel_id for the
                                                    // catalog step.
                                                    record = Mysql.spiderAddSpiderDataNovel(id, arr);
                                                    if (record == 0)
                                                    {
                                                        printLogs(current_id, "> [小说名称]：" + res[i, 0] + " 添加失败");
                                                    }
                                                    else
                                                    {
                                                        printLogs(current_id, "> [小说名称]：" + res[i, 0] + " 成功添加");
                                                        // key_catalog is whatever the lookup above returned
                                                        // through its out parameter for the new novel. It is
                                                        // compared with the key the catalog parse returns.
                                                        run_collect_catalog(current_id, id, record, res[i, 0], res[i, 3], res[i, 4], res[i, 5], key_catalog);
                                                    }
                                                }
                                                catch (Exception err) { Basic.error("MainForm:run_collect_main:" + err.ToString()); }
                                                break;

                                            case 0://与数据量的有效
                                                printLogs(current_id, "> [小说名称]：" + res[i, 0] + " 无需更新");
                                                break;

                                            default://章节更新
                                                try
                                                {
                                                    // Here record is the id of the stored novel, and
                                                    // key_catalog is its stored catalog key. The catalog
                                                    // step compares that key with the current page to
                                                    // decide whether to update.
                                                    run_collect_catalog(current_id, id, record, res[i, 0], res[i, 3], res[i, 4], res[i, 5], key_catalog);
                                                }
                                                catch (Exception err)
                                                {
                                                    Basic.error("MainForm:run_collect_main:" + err.ToString());
                                                }
                                                break;
                                        }
                                    }
                                }
                                catch (Exception err)
                                {
                                    Basic.error("MainForm:run_collect_main:" + err.ToString());
                                }
                            }
                        }
                        catch (Exception err)
                        {
                            Basic.error("MainForm:run_collect_main:" + err.ToString());
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Basic.error("MainForm:run_collect_main:" + err.ToString());
            }
            // This line is outside the try, so the end-of-round line is logged even after an
            // error.
            printLogs(current_id, ">>> 本轮采集结束");
        }

        /*
        * 添加章节
        */
        public void run_collect_catalog(int current_id, int config_id, int novel_id, string name, string url, string chapter, string chapter_url, long in_key_catalog)
        {
            // The novel row is updated only when at least one chapter was added in this call. This
            // flag records that.
            int is_add_all_catalog = 0;
            // If the catalog fetch throws before setting this, it stays 0. The final check then
            // compares the old key with 0.
            long out_key_catalog = 0;
            int record;
            try
            {
                record = 0;
                printLogs(current_id, ">>> 获取 " + name + " 目录页源码并分析：" + url);
                // The catalog page is parsed with the catalog rules and the key stored for this
                // novel. The parse returns rows of title and URL and a new key through
                // out_key_catalog.
                string[,] res = Run.runTwoDimensional(url, dataTablees[current_id, 0].Rows[0]["encoding_catalog"].ToString(), dataTablees[current_id, 3], in_key_catalog, out out_key_catalog, int.Parse(dataTablees[current_id, 0].Rows[0]["time_out"].ToString()));
                int i, rows = res.GetLength(0);
                for (i = 0; i < rows; i++)
                {
                    try
                    {
                        if (res[i, 0] != "")
                        {
                            //判断是否需要过滤前面章节
                            if (dataTablees[current_id, 0].Rows[0]["is_first"].ToString() == "0" && res[i, 1] == "")
                            {
                                //非第一次采集，不更新URL不添加，解决2 针对不思HOTA，列表与最新章节顺序不一致
                            }
                            else
                            {
                                // A nonzero result means the chapter was stored. Rows with an
                                // empty title are skipped above.
                                record = Mysql.spiderAddSpiderDataChapter(config_id, novel_id, res[i, 0], res[i, 1]);
                                if (record != 0)
                                {
                                    //有更新的章节
                                    is_add_all_catalog = 1;
                                    printLogs(current_id, "> [小说名称]：" + name + " [最新章节]：" + res[i, 0] + " 添加成功");

                                    if (chapter == res[i, 0] && chapter_url == res[i, 1])
                                    {
                                        //不再更新
                                        chapter = res[i, 0];
                                        chapter_url = res[i, 1];
                                    }
                                    else if (i == rows - 1 && dataTablees[current_id, 0].Rows[0]["is_cache_catalog"].ToString() == "1")
                                    {
                                        //缓存最后1章
                                        chapter = res[i, 0];
                                        chapter_url = res[i, 1];
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception err) { Basic.error("MainForm:run_collect_catalog:" + err.ToString()); }
                }
            }
            catch (Exception err) { Basic.error("MainForm:run_collect_catalog:" + err.ToString()); }

            // This runs in its own try, so a failed catalog fetch still reaches the update check,
            // with out_key_catalog unchanged.
            try
            {
                //更新
                if (in_key_catalog != out_key_catalog && is_add_all_catalog == 1)
                {
                    // This stores the new catalog key along with the latest chapter. Example: old
                    // key 10, new key 11, one chapter added gives an update. New key 10, or no
                    // chapter added, gives none.
                    Mysql.spiderModSpiderDataNovel(config_id, novel_id, chapter, chapter_url, out_key_catalog);
                    printLogs(current_id, "> [小说名称]：" + name + " 成功更新");
                }
            }
            catch (Exception err) { Basic.error("MainForm:run_collect_catalog:" + err.ToString()); }
        }

        /*
        * 运行发布
        */
        public void run_release_main(int current_id)
        {
            // This method first publishes stored novels not yet released, then stored chapters not
            // yet released. Each phase has its own try, so a failure in the novel phase does not
            // skip the chapters.
            int id = getId(current_id);
            int novel_id;
            try
            {
                novel_id = 0;
                // Unreleased novels for this task come from the spider tables. key_name_author is
                // the key used to look for an existing site novel.
                DataTable d = Mysql.spiderGetSpiderDataNovelNoRelease(id);
                if (d.Rows.Count == 0)
                {
                    printLogs(current_id, ">>> 没有小说需要发布");
                }
                else
                {
                    // Tasks with is_first "1" may create site novels. Other tasks can only link to
                    // a novel that already exists on the site.
                    if (dataTablees[current_id, 0].Rows[0]["is_first"].ToString() == "1")
                    {
                        int i;
                        for (i = 0; i < d.Rows.Count; i++)
                        {
                            try
                            {
                                novel_id = Mysql.webAddNovelIsExists(d.Rows[i]["key_name_author"].ToString());
                                // A novel that already exists is skipped and marked not to release
                                // only when release_is_exists is "0". With "1" it is linked to the
                                // existing id. Example: the lookup finds 42 and release_is_exists
                                // is "1", so webAddNovel is skipped and the row is marked released
                                // with 42.
                                if (novel_id != 0 && dataTablees[current_id, 0].Rows[0]["release_is_exists"].ToString() == "0")
                                {
                                    Mysql.spiderModSpiderDataNovelNoRelease(id, d.Rows[i]["id"].ToString());
                                    printLogs(current_id, ">>> [小说名称]： " + d.Rows[i]["name"].ToString() + " 已经存在，不再发布");
                                }
                                else
                                {
                                    //新小说或者重复强制更新到本站
                                    if (novel_id == 0)
                                    {
                                        // webAddNovel returns the new site id, or 0 on failure. A
                                        // failed novel stays unmarked, so the next round tries it
                                        // again if the query still returns it.
                                        novel_id = Mysql.webAddNovel(d.Rows[i]["key_name_author"].ToString(), d.Rows[i]["name"].ToString(), d.Rows[i]["author"].ToString(), d.Rows[i]["chapter"].ToString(), d.Rows[i]["frontcover"].ToString(), d.Rows[i]["introduction"].ToString(), d.Rows[i]["cat_id"].ToString());
                                    }
                                    if (novel_id == 0)
                                    {
                                        printLogs(current_id, ">>> [小说名称]： " + d.Rows[i]["name"].ToString() + " 发布失败");
                                    }
                                    else
                                    {
                                        Mysql.spiderModSpiderDataNovelIsRelease(id, d.Rows[i]["id"].ToString(), novel_id);
                                        printLogs(current_id, ">>> [小说名称]： " + d.Rows[i]["name"].ToString() + " 成功发布");
                                    }
                                }
                            }
                            catch (Exception err)
                            {
                                Basic.error("MainForm:run_release_main:" + err.ToString());
                            }
                        }
                    }
                    else
                    {
                        int i;
                        for (i = 0; i < d.Rows.Count; i++)
                        {
                            try
                            {
                                novel_id = Mysql.webAddNovelIsExists(d.Rows[i]["key_name_author"].ToString());
                                // For tasks other than is_first "1", a novel missing from the site
                                // is marked not to release. The log text points the user to the
                                // web back end.
                                if (novel_id == 0)
                                {
                                    Mysql.spiderModSpiderDataNovelNoRelease(id, d.Rows[i]["id"].ToString());
                                    printLogs(current_id, ">>> [小说名称]： " + d.Rows[i]["name"].ToString() + " 发布失败（不再发布，请至WEB管理后台管理）");
                                }
                                else
                                {
                                    Mysql.spiderModSpiderDataNovelIsRelease(id, d.Rows[i]["id"].ToString(), novel_id);
                                    printLogs(current_id, ">>> [小说名称]： " + d.Rows[i]["name"].ToString() + " 成功发布");
                                }
                            }
                            catch (Exception err)
                            {
                                Basic.error("MainForm:run_release_main:" + err.ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Basic.error("MainForm:run_release_main:" + err.ToString());
            }

            try
            {
                // Each chapter row carries return_novel_id, the site novel id saved when its novel
                // was released, plus table_id and id to mark it afterwards.
                DataTable d = Mysql.spiderGetSpiderDataChapterNoRelease(id);
                if (d.Rows.Count == 0)
                {
                    printLogs(current_id, ">>> 没有章节需要发布");
                }
                else
                {
                    int i;
                    for (i = 0; i < d.Rows.Count; i++)
                    {
                        // Chapters with an empty title are neither published nor marked.
                        if ((d.Rows[i]["chapter"].ToString() != ""))
                        {
                            try
                            {
                                int record = 0;
                                // The last argument is 0 when the next row has the same site
                                // novel, and 1 for the last consecutive row of a novel or the
                                // final row. Example: rows for novels A, A, B give 0, 1, 1.
                                if (i < d.Rows.Count - 1 && d.Rows[i]["return_novel_id"].ToString() == d.Rows[i + 1]["return_novel_id"].ToString())
                                {
                                    // The chapter key hashes the site novel id, title and URL
                                    // joined by "_". The seventh argument is 1 when the chapter
                                    // URL is empty.
                                    record = Mysql.webAddChapter(Basic.getKey(d.Rows[i]["return_novel_id"].ToString() + "_" + d.Rows[i]["chapter"].ToString() + "_" + d.Rows[i]["chapter_url"].ToString()).ToString(), d.Rows[i]["return_novel_id"].ToString(), dataTablees[current_id, 0].Rows[0]["website_id"].ToString(), d.Rows[i]["chapter"].ToString(), d.Rows[i]["chapter_url"].ToString(), dataTablees[current_id, 0].Rows[0]["is_first"].ToString(), d.Rows[i]["chapter_url"].ToString() == "" ? 1 : 0, 0);
                                }
                                else
                                {
                                    record = Mysql.webAddChapter(Basic.getKey(d.Rows[i]["return_novel_id"].ToString() + "_" + d.Rows[i]["chapter"].ToString() + "_" + d.Rows[i]["chapter_url"].ToString()).ToString(), d.Rows[i]["return_novel_id"].ToString(), dataTablees[current_id, 0].Rows[0]["website_id"].ToString(), d.Rows[i]["chapter"].ToString(), d.Rows[i]["chapter_url"].ToString(), dataTablees[current_id, 0].Rows[0]["is_first"].ToString(), d.Rows[i]["chapter_url"].ToString() == "" ? 1 : 0, 1);
                                }
                                if (record == 0)
                                {
                                    printLogs(current_id, ">>> [小说名称] " + d.Rows[i]["name"].ToString() + " [小说章节]： " + d.Rows[i]["chapter"].ToString() + " 发布失败");
                                }
                                else
                                {
                                    printLogs(current_id, ">>> [小说名称] " + d.Rows[i]["name"].ToString() + " [小说章节]： " + d.Rows[i]["chapter"].ToString() + " 成功发布");
                                }

                                // The chapter row is marked after both success and failure, so a
                                // failed publish is only logged.
                                Mysql.spiderModSpiderDataChapter(id, d.Rows[i]["table_id"].ToString(), d.Rows[i]["id"].ToString());
                            }
                            catch (Exception err)
                            {
                                Basic.error("MainForm:run_release_main:" + err.ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Basic.error("MainForm:run_release_main:" + err.ToString());
            }
        }

        private void 全部站点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 2 is the 全部站点 filter passed to the database query.
            this.setDataGridView(2);
        }

        private void 原创列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 selects the 原创 tasks.
            this.setDataGridView(1);
        }

        private void 非原创列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 0 selects the 非原创 tasks.
            this.setDataGridView(0);
        }

        private void 添加任务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The new-task dialog gets this form so it can act on the grid. ShowDialog blocks
                // until that dialog closes.
                NewTaskForm newTaskForm = new NewTaskForm(this);
                newTaskForm.ShowDialog(); //打开

            }
            catch (Exception err)
            {
                Basic.error("MainForm:添加任务ToolStripMenuItem_Click:" + err.ToString());
            }
        }

        private void 导入新任务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only files with the task extension are offered.
                System.Windows.Forms.OpenFileDialog openDlg = new System.Windows.Forms.OpenFileDialog();
                openDlg.Filter = "星河 文件(*.zalvenia)|*.zalvenia";
                if (openDlg.ShowDialog() == DialogResult.OK)
                {
                    string fileName = openDlg.FileName; //获取要打开的文件名
                    // ReadAllText detects a byte order mark and otherwise reads UTF-8, which
                    // matches the UTF-8 file written by export.
                    string content = System.IO.File.ReadAllText(fileName);//读取文件内容
                    // The import stores the task and returns its new row. A malformed file throws,
                    // and the catch shows 导入失败.
                    DataTable d = Mysql.spiderImportInSpider(content);
                    // The Img cell is left unset, so it shows the column's NullValue.
                    // The id is read before the row is added, so a failed import adds no row.
                    this.dataGridViewSpider.Rows.Add(d.Rows[0]["id"].ToString());
                    // The new row is the last one. If arrays were already allocated by a run, its
                    // index falls into one of the 50 spare slots.
                    int count = this.dataGridViewSpider.Rows.Count - 1;
                    this.dataGridViewSpider.Rows[count].Cells["dataGridViewSpiderColumnId"].Value = d.Rows[0]["id"].ToString();
                    this.dataGridViewSpider.Rows[count].Cells["dataGridViewSpiderColumnName"].Value = d.Rows[0]["name"].ToString();
                    // Status 0 makes the context menu offer only 运行 for the imported task.
                    this.dataGridViewSpider.Rows[count].Cells["dataGridViewSpiderColumnStatus"].Value = 0;
                    if (d.Rows[0]["is_first"].ToString() == "1")
                    {
                        this.dataGridViewSpider.Rows[count].Cells["dataGridViewSpiderColumnId"].Style.ForeColor = Color.Red;
                        this.dataGridViewSpider.Rows[count].Cells["dataGridViewSpiderColumnName"].Style.ForeColor = Color.Red;
                    }
                }
            }
            catch
            {
                MessageBox.Show("导入失败");
            }
        }

        private void 导出该任务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Export works on the current row. An id of 0 means nothing usable is selected.
                int id = 0;
                int current_id = 0;
                this.getDataGridView(out id, out current_id);
                if (id != 0)
                {
                    System.Windows.Forms.SaveFileDialog keepFileDialog = new System.Windows.Forms.SaveFileDialog();
                    keepFileDialog.Filter = "星河 文件(*.zalvenia)|*.zalvenia";
                    if (keepFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The task and its rules are serialized by Mysql.spiderExportSpider into
                        // the text written below.
                        string str = Mysql.spiderExportSpider(id);
                        string path = keepFileDialog.FileName; //获取用户输入的文件名
                        // Encoding.UTF8 writes a byte order mark before the text.
                        System.IO.File.WriteAllText(path, str, Encoding.UTF8);
                        MessageBox.Show("成功导出");
                    }
                }
                else
                {
                    MessageBox.Show("请选择要导出的网站");
                }
            }
            catch
            {
                MessageBox.Show("导出失败！");
            }
        }

        private void 编辑任务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // As with export, an id of 0 means no valid row is selected.
                int id = 0;
                int current_id = 0;
                this.getDataGridView(out id, out current_id);
                if (id != 0)
                {
                    // The edit window is modeless and gets both the task id and the row index.
                    // Changes reach a running task only after it is restarted, since the worker
                    // uses the snapshot taken at start.
                    TaskForm taskForm = new TaskForm(this, id, current_id);
                    taskForm.Show();
                }
                else
                {
                    MessageBox.Show("请选择要编辑的网站！");
                }
            }
            catch (Exception err)
            {
                Basic.error("MainForm:编辑任务ToolStripMenuItem_Click:" + err.ToString());
            }
        }

        private void 删除任务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.OK == MessageBox.Show("删除后将不可恢复(该任务本地数据也将一并删除)！确定删除该任务吗？", "确认消息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                {
                    int id = 0;
                    int current_id = 0;
                    // The row is removed at its index, and every later row's index becomes the key
                    // for its tab and array slots: so no worker at or after it may be alive.
                    this.getDataGridView(out id, out current_id);
                    if (this.isRunning(current_id))
                    {
                        MessageBox.Show("请先停止运行中的任务！");
                        return;
                    }
                    // The database delete runs before the grid row is removed. If it throws, the
                    // row stays and the error is logged.
                    Mysql.spiderDelSpider(id);
                    this.dataGridViewSpider.Rows.RemoveAt(current_id);
                }
            }
            catch (Exception err)
            {
                Basic.error("MainForm:删除任务ToolStripMenuItem_Click:" + err.ToString());
            }
        }

        private void 运行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The row index doubles as the tab key and the array index for this task.
                int current_id = this.dataGridViewSpider.CurrentRow.Index;
                int status = int.Parse(this.dataGridViewSpider.Rows[current_id].Cells["dataGridViewSpiderColumnStatus"].Value.ToString());
                string name = this.dataGridViewSpider.Rows[current_id].Cells["dataGridViewSpiderColumnName"].Value.ToString();

                // Tab keys are row indexes as strings, so a row that ran before reuses its tab and
                // log box. Its counter and text continue.
                if (!this.tabControlMain.TabPages.ContainsKey(current_id.ToString()))
                {
                    int rows = this.dataGridViewSpider.Rows.Count;
                    // The arrays are allocated once, on the first run of any task, with 50 spare
                    // slots beyond the current row count. Example: 10 rows give 60 slots. Later
                    // runs reuse them without resizing.
                    if (this.richTextBoxes.Length == 0)
                    {
                        //初始化所有的缓存
                        this.threades = new Thread[rows + 50];
                        this.dataTablees = new DataTable[rows + 50, 4];
                        this.richTextBoxes = new RichTextBox[rows + 50];
                        this.richTextBoxRowes = new int[rows + 50];
                    }
                    this.tabControlMain.TabPages.Add(current_id.ToString(), name); //初始化TabPages
                    RichTextBox rtb = new RichTextBox();// 初始化日志信息
                    rtb.Name = "richTextBox_" + current_id.ToString();
                    rtb.Location = new Point(1, 2);
                    // The log box is sized from the tab control, minus 11 pixels wide and 29 high,
                    // so it fits inside the page below the tab headers. Anchoring keeps that as
                    // the form resizes.
                    rtb.Size = new System.Drawing.Size(this.tabControlMain.Size.Width - 11, this.tabControlMain.Size.Height - 29);
                    rtb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                    this.tabControlMain.TabPages[current_id.ToString()].Controls.Add(rtb);
                    this.tabControlMain.SelectedTab = this.tabControlMain.TabPages[current_id.ToString()];
                    this.richTextBoxes[current_id] = rtb;
                    // Numbering for a new log starts at 1.
                    this.richTextBoxRowes[current_id] = 1;
                }
                else
                {
                    this.tabControlMain.SelectedTab = this.tabControlMain.TabPages[current_id.ToString()];
                }

                // The icon and status are set before the thread starts. The menu therefore shows
                // the task as running even if startThread fails and only logs the error.
                this.dataGridViewSpider.Rows[current_id].Cells["dataGridViewSpiderColumnImg"].Value = this.Image_run;
                this.dataGridViewSpider.Rows[current_id].Cells["dataGridViewSpiderColumnStatus"].Value = 1;

                // A paused task whose thread is still suspended is resumed, keeping the config it
                // started with. In every other case a new worker is started with freshly loaded
                // config. The status check comes first, so a null slot is read only when status is
                // 2.
                if (status == 2 && this.threades[current_id].ThreadState == ThreadState.Suspended)
                {
                    threades[current_id].Resume();
                }
                else
                {
                    this.startThread(current_id);
                }
            }
            catch (Exception err)
            {
                Basic.error("MainForm:运行ToolStripMenuItem_Click:" + err.ToString());
            }
        }

        private void 暂停ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Suspend is used only when the state is exactly Running. A worker sleeping
                // between rounds or blocked in a request is in another state, so the user is told
                // to stop it instead.
                int current_id = this.dataGridViewSpider.CurrentRow.Index;
                if (threades[current_id].ThreadState == ThreadState.Running)
                {
                    threades[current_id].Suspend();
                    this.dataGridViewSpider.Rows[current_id].Cells["dataGridViewSpiderColumnImg"].Value = Image_pause;
                    // Status 2 makes the context menu offer 运行 (resume) and 停止 but not 暂停.
                    this.dataGridViewSpider.Rows[current_id].Cells["dataGridViewSpiderColumnStatus"].Value = 2;
                    printLogs(current_id, ">>> 任务暂停");
                }
                else
                {
                    printLogs(current_id, ">>> 任务不在运行或在休息状态，请直接停止");
                }
            }
            catch
            { }
        }

        private void 停止ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is set to stopped before the abort, so the menu shows the task as
                // stopped even if the abort throws.
                int current_id = this.dataGridViewSpider.CurrentRow.Index;
                this.dataGridViewSpider.Rows[current_id].Cells["dataGridViewSpiderColumnImg"].Value = Image_stop;
                this.dataGridViewSpider.Rows[current_id].Cells["dataGridViewSpiderColumnStatus"].Value = 0;
                // Abort ends the thread's run loop. The log and the tab remain. .NET refuses to
                // abort a suspended (paused) thread until it is resumed.
                try { threades[current_id].Abort(); }
                catch (ThreadStateException) { threades[current_id].Resume(); }
                // The log line is written from the UI thread and stays in the tab, which remains
                // after the worker ends.
                printLogs(current_id, ">>> 任务停止");
            }
            catch
            {}
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // With no rows, the menu is shown unchanged. With rows, the three control items
                // are renamed after the current task.
                if (this.dataGridViewSpider.Rows.Count != 0)
                {
                    int status = int.Parse(this.dataGridViewSpider.CurrentRow.Cells["dataGridViewSpiderColumnStatus"].Value.ToString());
                    string name = this.dataGridViewSpider.CurrentRow.Cells["dataGridViewSpiderColumnName"].Value.ToString();
                    this.运行ToolStripMenuItem.Text = "运行 >> " + name;
                    this.暂停ToolStripMenuItem.Text = "暂停 >> " + name;
                    this.停止ToolStripMenuItem.Text = "停止 >> " + name;
                    // Enabled items by status: 0 allows only 运行, 1 allows 暂停 and 停止, 2 allows 运行
                    // and 停止. Any other value leaves the previous state.
                    switch (status)
                    {
                        case 0:
                            this.运行ToolStripMenuItem.Enabled = true;
                            this.暂停ToolStripMenuItem.Enabled = false;
                            this.停止ToolStripMenuItem.Enabled = false;
                            break;

                        case 1:
                            this.运行ToolStripMenuItem.Enabled = false;
                            this.暂停ToolStripMenuItem.Enabled = true;
                            this.停止ToolStripMenuItem.Enabled = true;
                            break;

                        case 2:
                            this.运行ToolStripMenuItem.Enabled = true;
                            this.暂停ToolStripMenuItem.Enabled = false;
                            this.停止ToolStripMenuItem.Enabled = true;
                            break;
                    }
                }
            }
            catch
            {}
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Every started worker is aborted on close, a paused one as 停止 aborts it. Empty
                // slots are null and are skipped.
                foreach (Thread thread in this.threades)
                {
                    if (thread != null)
                    {
                        try { thread.Abort(); }
                        catch (ThreadStateException) { thread.Resume(); }
                    }
                }
            }
            catch
            {}
        }

        /// <summary>
        /// This loads the start page into the browser on the 首页 tab when the form opens.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.webBrowser1.Navigate("http://www.zalvenia.org/spider.html");
        }
    }
}
