using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _telraVia.Tests
{
    /// <summary>
    /// The program reads sql/ and images/ from its working directory: the tests run from the
    /// checkout's root, as start.sh does.
    /// </summary>
    static class Env
    {
        static Env()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "sql")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            Directory.SetCurrentDirectory(dir);
        }

        public static void Init() { }
    }

    /// <summary>Parameterized queries against the databases that App.config names.</summary>
    static class Db
    {
        static MySqlCommand Command(string db, string sql, object[] args)
        {
            string key = db == "web" ? "webConnectionString" : "spiderConnnectionString";
            MySqlConnection connection = new MySqlConnection(System.Configuration.ConfigurationManager.AppSettings[key]);
            connection.Open();
            MySqlCommand command = new MySqlCommand(sql, connection);
            for (int i = 0; i < args.Length; i++)
                command.Parameters.AddWithValue("@p" + i, args[i]);
            return command;
        }

        public static object Scalar(string db, string sql, params object[] args)
        {
            using (MySqlCommand command = Command(db, sql, args))
            using (command.Connection)
                return command.ExecuteScalar();
        }

        public static DataTable Table(string db, string sql, params object[] args)
        {
            using (MySqlCommand command = Command(db, sql, args))
            using (command.Connection)
            {
                DataTable table = new DataTable();
                new MySqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        public static int Count(string db, string sql, params object[] args)
        {
            return Convert.ToInt32(Scalar(db, sql, args));
        }

        /// <summary>A task made by the program's own add template, as NewTaskForm makes it.</summary>
        public static int NewTask(string name, int isFirst)
        {
            return Mysql.spiderAddNewTask(name, isFirst, 5);
        }
    }

    /// <summary>Drives the forms the way a user does: menu items, buttons and modal dialogs.</summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object owner, string item)
        {
            object control = Field<object>(owner, item);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
        }

        public static MainForm ShowMain()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Select(DataGridView grid, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
        }

        /// <summary>编辑该任务 on the task's row: the TaskForm it opens.</summary>
        public static TaskForm Edit(MainForm form, int id)
        {
            Click(form, "全部站点ToolStripMenuItem");
            Select(form.dataGridViewSpider, RowOf(form, id));
            Click(form, "编辑任务ToolStripMenuItem");
            Application.DoEvents();
            return Application.OpenForms.OfType<TaskForm>().Single();
        }

        public static int RowOf(MainForm form, int id)
        {
            foreach (DataGridViewRow row in form.dataGridViewSpider.Rows)
                if (row.Cells[0].Value != null && row.Cells[0].Value.ToString() == id.ToString())
                    return row.Index;
            return -1;
        }

        /// <summary>
        /// Runs action while a timer answers each modal dialog that it opens, once each: a message
        /// box is recorded and answered OK, a file dialog is given the path, and any other form
        /// goes to fill. Returns the messages shown.
        /// </summary>
        public static List<string> Answering(Action action, string path = null, Action<Form> fill = null)
        {
            List<string> messages = new List<string>();
            List<Form> seen = new List<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (!form.Visible || seen.Contains(form))
                        continue;
                    seen.Add(form);
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Field<string>(form, "msgbox_text"));
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (form.GetType().Name == "DialogForm")
                    {
                        foreach (Control c in All(form))
                            if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                                c.Text = path;
                        ((Button)form.AcceptButton).PerformClick();
                    }
                    else if (fill != null)
                    {
                        // Outside the tick, so that the dialogs that fill opens are answered too.
                        form.BeginInvoke(new MethodInvoker(() => fill(form)));
                    }
                    return;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        /// <summary>Pumps messages until the condition holds or the seconds run out.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(100);
            }
            return true;
        }
    }

    /// <summary>
    /// A small web site on 127.0.0.1: each path answers with the page set for it. One serves the
    /// whole run and is never closed: Mono aborts when the test domain unloads while the
    /// listener's closing callbacks still run.
    /// </summary>
    sealed class Site
    {
        public static readonly Site Shared = new Site();

        readonly HttpListener listener = new HttpListener();
        public readonly Dictionary<string, string> Pages = new Dictionary<string, string>();
        public readonly Dictionary<string, Encoding> Encodings = new Dictionary<string, Encoding>();
        public readonly List<string> Hits = new List<string>();
        public readonly string Root;

        Site()
        {
            int port = 20000 + new Random().Next(20000);
            Root = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Root);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                try
                {
                    HttpListenerContext context = listener.GetContext();
                    string page;
                    Encoding encoding;
                    lock (Pages)
                    {
                        Pages.TryGetValue(context.Request.Url.AbsolutePath, out page);
                        if (!Encodings.TryGetValue(context.Request.Url.AbsolutePath, out encoding))
                            encoding = Encoding.UTF8;
                        Hits.Add(context.Request.Url.AbsolutePath);
                    }
                    byte[] body = encoding.GetBytes(page ?? "");
                    context.Response.StatusCode = page == null ? 404 : 200;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
