/*
 * Edits one spider configuration across five tabs and saves it. TaskForm_Load reads the
 * configuration row and three rule sets ("list", "introduction", "catalog") from Mysql into the
 * grids and text boxes. Each grid column maps to a table column by removing "<grid name>Column"
 * from the column's name and lowercasing the rest, so loading and reading back use the same field
 * names. Test buttons run one test at a time on a background thread, which reads controls and
 * writes logs through the window's thread. Saving writes the configuration and all three rule
 * tables, then copies the task name into the main form's grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace _telraVia
{
    public partial class TaskForm : Form
    {
        /// <summary>
        /// Key of the spider configuration; every Mysql load and save call gets this value.
        /// </summary>
        private int config_id = 0;
        /// <summary>
        /// Row index in mainForm.dataGridViewSpider whose name cell is rewritten after a successful
        /// save.
        /// </summary>
        private int current_id = 0;
        private MainForm mainForm;
        /// <summary>
        /// The thread of the test that runs now; one test runs at a time.
        /// </summary>
        private System.Threading.Thread testThread = null;

        /// <summary>
        /// Only stores the arguments; the data is loaded later, in TaskForm_Load.
        /// </summary>
        public TaskForm(MainForm _mainForm,int _config_id, int _current_id)
        {
            InitializeComponent();
            mainForm = _mainForm;
            config_id = _config_id;
            current_id = _current_id;
        }

        /// <summary>
        /// LOAD事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TaskForm_Load(object sender, EventArgs e)
        {
            // Any load failure is swallowed, leaving grids empty and text boxes at their designer
            // defaults (interval "180|180|…", encodings "gb2312").
            try
            {
                DataTable _dataTable;
                // 设置table
                _dataTable = Mysql.spiderGetSpiderOne(config_id);
                // The same _dataTable is used here and then by setTextBox, which reads its first
                // row.
                setDataGridView(this.dataGridViewConfig, _dataTable);
                setDataGridView(this.dataGridViewRuleList, Mysql.spiderGetSpiderRule(config_id, "list"));
                setDataGridView(this.dataGridViewRuleIntroduction, Mysql.spiderGetSpiderRule(config_id, "introduction"));
                setDataGridView(this.dataGridViewRuleCatalog, Mysql.spiderGetSpiderRule(config_id, "catalog"));
                //设置textbox
                setTextBox(_dataTable);
            }
            catch { }
        }

        /// <summary>
        /// 设置"下一步"按钮的４处调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNext1_Click(object sender, EventArgs e){try{this.tabControlSet.SelectedIndex = 1;}catch{}}
        private void buttonNext2_Click(object sender, EventArgs e) { try { this.tabControlSet.SelectedIndex = 2; } catch { } }
        private void buttonNext3_Click(object sender, EventArgs e) { try { this.tabControlSet.SelectedIndex = 3; } catch { } }
        /// <summary>
        /// Index 4 is the fifth tab, the save page (tabPage6), because the tab control adds pages
        /// 1, 2, 3, 4 and then 6.
        /// </summary>
        private void buttonNext4_Click(object sender, EventArgs e) { try { this.tabControlSet.SelectedIndex = 4; } catch { } }

        /// <summary>
        /// 开始运行测试
        /// </summary>
        /// <param name="step"></param>
        private void runTestTwoDimensional(int step)
        {
            try
            {
                // For any step other than 2 or 4, an empty table and empty url and encoding are
                // passed on.
                DataTable dataTable = new DataTable();
                string _url = "", _encoding = "";
                // step is the number of the step tab that holds the test controls: 2 is the list page
                // and 4 is the catalog page. Step 3 goes through runTestOneDimensional.
                switch (step)
                {
                    case 2:
                        dataTable = this.getDataGridView(this.dataGridViewRuleList);
                        _url = getText(textBoxTestUrl2);
                        _encoding = getText(textBoxTestEncoding2);
                        break;
                    case 4:
                        dataTable = this.getDataGridView(this.dataGridViewRuleCatalog);
                        _url = getText(textBoxTestUrl4);
                        _encoding = getText(textBoxTestEncoding4);
                        break;

                }
                // The result holds one row per record and one column per printed rule.
                string[,] values = Run.runTwoDimensional(_url, _encoding, dataTable, 300000);
                for (int i = 0; i < values.GetLength(0); i++)
                {
                    printLogs(step, (i + 1).ToString() + ".------------------------------------------------------------------------------------");
                    // Column j of a record pairs with rule row j + 2, so the first two rule rows
                    // are never printed. For example, with 5 rules each record prints 3 lines, and
                    // values[i,0] is labelled with the name in row 2. With fewer than 3 rules,
                    // only the separator lines appear.
                    for (int j = 0; j < dataTable.Rows.Count - 2; j++)
                        printLogs(step, "[" + dataTable.Rows[j + 2]["name"].ToString() + "]：" + values[i, j]);
                }
            }
            catch (Exception ex)
            {
                // Errors go to Basic.error, not to the test box. run still prints its end marker
                // afterwards.
                Basic.error("TaskForm:runTestTwoDimensional:" + ex.ToString());
            }
        }

        // 一维单
        private void runTestOneDimensional()
        {
            try
            {
                DataTable dataTable = this.getDataGridView(this.dataGridViewRuleIntroduction);
                string _url = getText(textBoxTestUrl3);
                string _encoding = getText(textBoxTestEncoding3);
                
                // Unlike the two-dimensional test, value i pairs with rule row i and every row is
                // printed.
                string[] values = Run.runOneDimensional(_url,_encoding, dataTable, 300000);
                for (int i=0;i<values.Length;i++)
                    printLogs(3,"[" + dataTable.Rows[i]["name"].ToString() + "]：" + values[i]);
                
            }
            catch (Exception ex)
            {
                Basic.error("TaskForm:runTestOneDimensional:" + ex.ToString());
            }
        }

        // 打印日志
        private void printLogs (int step, string logs)
        {
            try
            {
                // Any step other than 2, 3 or 4 writes to this unattached box, so nothing appears on
                // screen.
                RichTextBox textBox = new RichTextBox();
                switch (step)
                {
                    case 2:
                        textBox = this.richTextBoxTest2;
                        break;
                    case 3:
                        textBox = this.richTextBoxTest3;
                        break;
                    case 4:
                        textBox = this.richTextBoxTest4;
                        break;
                }
                // The test thread logs through the window's thread, as MainForm.printLogs does.
                if (textBox.InvokeRequired)
                    textBox.Invoke(new Action<int, string>(printLogs), step, logs);
                else
                    textBox.AppendText(logs + "\n");
            }
            catch { }
        }

        // 在窗口线程读取textbox的值
        private string getText(Control control)
        {
            // On the test thread, Invoke re-enters getText on the window's thread, where
            // InvokeRequired is false. The test thread blocks until the text is returned.
            if (control.InvokeRequired)
                return (string)control.Invoke(new Func<Control, string>(getText), control);
            return control.Text;
        }

        // 设置textbox的值从table里
        private void setTextBox (DataTable dataTable)
        {
            try
            {
                // Only row 0 is read. An empty table throws here, and the catch leaves the
                // remaining boxes unchanged.
                textBoxInterval.Text = dataTable.Rows[0]["interval"].ToString();
                richTextBoxCat.Text = dataTable.Rows[0]["cat"].ToString();
                richTextBoxUrl.Text = dataTable.Rows[0]["url"].ToString();
                textBoxTestEncoding2.Text = dataTable.Rows[0]["encoding_list"].ToString();
                textBoxTestEncoding3.Text = dataTable.Rows[0]["encoding_introduction"].ToString();
                textBoxTestEncoding4.Text = dataTable.Rows[0]["encoding_catalog"].ToString();

            }
            catch { }
        }

        /// <summary>
        /// 把table的值放入到datagridview里面
        /// </summary>
        /// <returns></returns>
        private void setDataGridView(DataGridView dataGridView, DataTable dataTable)
        {
            try
            {
                // For example, column "dataGridViewRuleListColumnDiscard_Url" in grid
                // "dataGridViewRuleList" reads table column "discard_url". A table without that
                // column throws, and the error is logged with the grid partly filled.
                int rowCount = dataTable.Rows.Count;
                int columnCount = dataGridView.Columns.Count;
                string controlName = dataGridView.Name;
                // An empty table leaves the grid as it is. The grid's own rows are cleared only
                // when there is data to replace them.
                if (rowCount > 0)
                {
                    dataGridView.Rows.Clear();
                    dataGridView.Rows.Add(rowCount);
                    for (int i = 0; i < rowCount; i++)
                    {
                        for (int j = 0; j < columnCount; j++)
                            dataGridView.Rows[i].Cells[j].Value = dataTable.Rows[i][dataGridView.Columns[j].Name.Replace((controlName + "Column"), "").ToLower()];
                    }
                }
                // The passed table is disposed here, whether or not it had rows.
                dataTable.Dispose();
            }
            catch (Exception e)
            {
                Basic.error("TaskForm:setDataGridView:" + e.ToString());
            }
        }

        /// <summary>
        /// 把datagridview的值放入到table里
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <returns></returns>
        private DataTable getDataGridView(DataGridView dataGridView)
        {
            try
            {
                // The test thread reads the grid through the window's thread.
                if (dataGridView.InvokeRequired)
                    return (DataTable)dataGridView.Invoke(new Func<DataGridView, DataTable>(getDataGridView), dataGridView);
                // On the window's thread, builds a table whose column names are derived exactly as
                // setDataGridView derives them, so the result fits the loading format. Hidden id
                // columns are included too.
                DataTable dataTable = new DataTable();
                int rowCount = dataGridView.Rows.Count;
                int columnCount = dataGridView.Columns.Count;
                string controlName = dataGridView.Name;
                // One buffer is refilled for every grid row before that row is added.
                object[] objs = new object[columnCount];

                for (int j = 0; j < columnCount; j++)
                    dataTable.Columns.Add(dataGridView.Columns[j].Name.Replace((controlName + "Column"), "").ToLower());

                for (int i = 0; i < rowCount; i++)
                {
                    for (int j = 0; j < columnCount; j++)
                        objs[j] = dataGridView.Rows[i].Cells[j].Value;

                    dataTable.Rows.Add(objs);
                }

                return dataTable;
            }
            catch
            {
                // On any failure the caller gets an empty table. For saves, the Mysql call then
                // receives no rows.
                return new DataTable();
            }
        }

        /// <summary>
        /// 多线程方法
        /// </summary>
        /// <param name="step"></param>
        private void startThread(object step)
        {
            try
            {
                // This property is static, so from this point it turns off cross-thread checks for
                // every control in the process.
                Control.CheckForIllegalCrossThreadCalls = false;
                // A press while a test still runs starts no second one.
                if (testThread != null && testThread.IsAlive)
                    return;
                // The boxed step (2, 3 or 4) reaches run as its object argument.
                testThread = new System.Threading.Thread(run);
                testThread.Start(step);
            }
            catch { }
        }
        /// <summary>
        /// 线程方法分发测试功能
        /// </summary>
        /// <param name="step"></param>
        private void run(object step)
        {
            try
            {
                printLogs((int)step, ">>>>>> 本轮测试进行中，请不要进行其他操作");
                // The step is matched on its string form. Any other value prints only the start
                // and end markers.
                switch (step.ToString())
                {
                    case "2":
                        runTestTwoDimensional(2);
                        break;
                    case "3":
                        runTestOneDimensional();
                        break;
                    case "4":
                        runTestTwoDimensional(4);
                        break;
                }
                printLogs((int)step, ">>>>>>>>> 本轮结束");
            }
            catch { }
        }

        /// <summary>
        /// 双击datagridview，弹出相应控件的窗口
        /// </summary>
        /// <param name="dataGridView"></param>
        private void ruleShowDialog(DataGridView dataGridView)
        {
            try
            {
                // Cells 1 to 9 carry name, regex, delregex, rmtags, entocn, is_url, result,
                // discard_url and discard_result. The hidden id in cell 0 is not passed; the row
                // index is passed instead. A null cell or a non-numeric flag in cells 4–6 throws,
                // and no dialog opens.
                RuleForm ruleForm = new RuleForm(this, dataGridView, dataGridView.CurrentRow.Index, dataGridView.CurrentRow.Cells[1].Value.ToString(), dataGridView.CurrentRow.Cells[2].Value.ToString(), dataGridView.CurrentRow.Cells[3].Value.ToString(), int.Parse(dataGridView.CurrentRow.Cells[4].Value.ToString()), int.Parse(dataGridView.CurrentRow.Cells[5].Value.ToString()), int.Parse(dataGridView.CurrentRow.Cells[6].Value.ToString()), dataGridView.CurrentRow.Cells[7].Value.ToString(), dataGridView.CurrentRow.Cells[8].Value.ToString(), dataGridView.CurrentRow.Cells[9].Value.ToString());
                // Modal, so the grid cannot change while the rule is being edited.
                ruleForm.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// These use the grid's CurrentRow, not e.RowIndex, so a double-click on a header still
        /// opens the current row.
        /// </summary>
        private void dataGridViewRuleList_CellDoubleClick(object sender, DataGridViewCellEventArgs e){try{this.ruleShowDialog(this.dataGridViewRuleList);}catch{}}
        private void dataGridViewRuleIntroduction_CellDoubleClick(object sender, DataGridViewCellEventArgs e){try{this.ruleShowDialog(this.dataGridViewRuleIntroduction);}catch{}}
        private void dataGridViewRuleCatalog_CellDoubleClick(object sender, DataGridViewCellEventArgs e){try{this.ruleShowDialog(this.dataGridViewRuleCatalog);}catch{}}

        /// <summary>
        /// 开始测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTest2_Click(object sender, EventArgs e){try{this.startThread(2); }catch { }}
        /// <summary>
        /// Tests run off the window's thread so the form keeps responding. A press while a test is
        /// running is ignored.
        /// </summary>
        private void buttonTest3_Click(object sender, EventArgs e) { try { this.startThread(3); } catch { } }
        private void buttonTest4_Click(object sender, EventArgs e) { try { this.startThread(4); } catch { } }

        /// <summary>
        /// 保存数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed save shows its failure and enables the button again, for another try.
                this.buttonSave.Enabled = false;
                // The text fields are trimmed before saving. The configuration grid supplies the
                // other settings.
                bool saved = Mysql.spiderModSpider(config_id, this.getDataGridView(this.dataGridViewConfig), this.textBoxInterval.Text.Trim(), this.richTextBoxCat.Text.Trim(), this.richTextBoxUrl.Text.Trim());
                // The call comes before && so every table is still saved after an earlier failure.
                // If the first save returns false, saved stays false, but the list, introduction
                // and catalog rules are still written.
                saved = Mysql.spiderModSpiderRule(this.getDataGridView(this.dataGridViewRuleList)) && saved;
                saved = Mysql.spiderModSpiderRule(this.getDataGridView(this.dataGridViewRuleIntroduction)) && saved;
                saved = Mysql.spiderModSpiderRule(this.getDataGridView(this.dataGridViewRuleCatalog)) && saved;
                if (!saved)
                    throw new DataException("spider_mod_spider or spider_mod_spider_rule failed");
                // Copies the edited task name into the main form's row current_id. It runs only
                // after every save reported success.
                mainForm.dataGridViewSpider.Rows[current_id].Cells["dataGridViewSpiderColumnName"].Value = this.dataGridViewConfig.Rows[0].Cells["dataGridViewConfigColumnName"].Value.ToString();

                MessageBox.Show("ok");
                // Closes the form, then disposes it.
                this.Close();
                this.Dispose();
            }
            catch (Exception err)
            {
                Basic.error("TaskForm:buttonSave_Click:" + err.ToString());
                MessageBox.Show("保存失败，请重试！");
                // Re-enabled only on failure. After a success the form is already closed.
                this.buttonSave.Enabled = true;
            }
        }
    }
}
