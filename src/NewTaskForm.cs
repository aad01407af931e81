/*
 * Dialog that takes a site id, a task name and a checkbox flag, stores a new task through
 * Mysql.spiderAddNewTask, then appends a matching row to the main form's spider grid and opens
 * TaskForm for it. The MainForm passed to the constructor is the only link back: the grid is
 * edited directly through it, and it is handed on to TaskForm together with the new id and its row
 * index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace _telraVia
{
    public class NewTaskForm : Form
    {
        private IContainer components = null;
        private Button buttonSaveNewTask;
        private CheckBox checkBoxIsFirst;
        private Label label1;
        private TextBox textBoxName;
        private Label label2;
        private TextBox textBoxWebSiteId;
        MainForm mainForm;

        public NewTaskForm(MainForm _mainForm)
        {
            this.InitializeComponent();
            mainForm = _mainForm;
        }

        private void buttonSaveNewTask_Click(object sender, EventArgs e)
        {
            try
            {
                int newId = 0;
                int nextRowIndex = 0;
                int isFirst = checkBoxIsFirst.Checked ? 1 : 0;
                // Throws on a non-numeric id; the catch below then shows the failure.
                int webSiteId = int.Parse(textBoxWebSiteId.Text.Trim());
                string name = textBoxName.Text.Trim();

                // This check runs after the id is parsed, so a bad id is reported as a save
                // failure even when the name is also empty.
                if (name == "")
                {
                    MessageBox.Show("新任务名称不能为空！");
                }
                else
                {
                    newId = Mysql.spiderAddNewTask(name, isFirst, webSiteId);

                    // A returned id of 0 counts as a failed insert, and nothing is added to the
                    // grid.
                    if (newId == 0)
                    {
                        MessageBox.Show("保存失败，请重试！");
                    }
                    else
                    {
                        mainForm.dataGridViewSpider.Rows.Add();
                        // The row just added is taken to be the last one; this index is passed to
                        // TaskForm along with the new id.
                        nextRowIndex = mainForm.dataGridViewSpider.Rows.Count - 1;

                        mainForm.dataGridViewSpider.Rows[nextRowIndex].Cells["dataGridViewSpiderColumnId"].Value = newId;
                        mainForm.dataGridViewSpider.Rows[nextRowIndex].Cells["dataGridViewSpiderColumnName"].Value = name;
                        // The Img cell is left unset; the status starts at 0.
                        mainForm.dataGridViewSpider.Rows[nextRowIndex].Cells["dataGridViewSpiderColumnStatus"].Value = 0;

                        // Tasks saved with the checkbox ticked show their id and name cells in
                        // red.
                        if (isFirst == 1)
                        {
                            mainForm.dataGridViewSpider.Rows[nextRowIndex].Cells["dataGridViewSpiderColumnId"].Style.ForeColor = Color.Red;
                            mainForm.dataGridViewSpider.Rows[nextRowIndex].Cells["dataGridViewSpiderColumnName"].Style.ForeColor = Color.Red;
                        }

                        // TaskForm is built around mainForm, not this dialog, so closing and
                        // disposing the dialog first does not affect the form shown next.
                        TaskForm taskForm = new TaskForm(mainForm, newId, nextRowIndex);
                        this.Close();
                        this.Dispose();
                        taskForm.Show();

                    }
                }
            }
            catch (Exception err)
            {
                Basic.error("NewTaskForm:buttonSaveNewTask_Click:" + err.ToString());
                MessageBox.Show("保存失败，请重试！");
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two labelled text boxes, the checkbox and the save button, whose Click
        /// is wired to buttonSaveNewTask_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewTaskForm));
            this.buttonSaveNewTask = new System.Windows.Forms.Button();
            this.checkBoxIsFirst = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxWebSiteId = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonSaveNewTask
            // 
            this.buttonSaveNewTask.Location = new System.Drawing.Point(115, 85);
            this.buttonSaveNewTask.Name = "buttonSaveNewTask";
            this.buttonSaveNewTask.Size = new System.Drawing.Size(132, 23);
            this.buttonSaveNewTask.TabIndex = 0;
            this.buttonSaveNewTask.Text = "基础填写完毕，添加";
            this.buttonSaveNewTask.UseVisualStyleBackColor = true;
            this.buttonSaveNewTask.Click += new System.EventHandler(this.buttonSaveNewTask_Click);
            // 
            // checkBoxIsFirst
            // 
            this.checkBoxIsFirst.AutoSize = true;
            this.checkBoxIsFirst.Location = new System.Drawing.Point(175, 18);
            this.checkBoxIsFirst.Name = "checkBoxIsFirst";
            this.checkBoxIsFirst.Size = new System.Drawing.Size(72, 16);
            this.checkBoxIsFirst.TabIndex = 1;
            this.checkBoxIsFirst.Text = "原创站点";
            this.checkBoxIsFirst.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "新任务名称：";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(88, 46);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(159, 21);
            this.textBoxName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "绑定ID：";
            // 
            // textBoxWebSiteId
            // 
            this.textBoxWebSiteId.Location = new System.Drawing.Point(88, 15);
            this.textBoxWebSiteId.Name = "textBoxWebSiteId";
            this.textBoxWebSiteId.Size = new System.Drawing.Size(42, 21);
            this.textBoxWebSiteId.TabIndex = 5;
            // 
            // NewTaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 130);
            this.Controls.Add(this.textBoxWebSiteId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxIsFirst);
            this.Controls.Add(this.buttonSaveNewTask);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "NewTaskForm";
            this.Text = "添加新任务 www.zalvenia.example";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
