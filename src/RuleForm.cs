/*
 * Edits one rule row in a dialog: the constructor copies the caller's values into the controls and
 * keeps the grid and row index, and the button writes the edited values back into that row and
 * closes the form. The name appears in the title and label only, and nothing writes it back. Any
 * exception while writing goes to Basic.error and leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace _telraVia
{
    /// <summary>
    /// Dialog that edits one rule row of a TaskForm rule grid. Its button writes the values back
    /// into cells 2 to 9 of that row; TaskForm's save stores them in the database.
    /// </summary>
    public class RuleForm : Form
    {
        private IContainer components = null;
        private Label labelName;
        private Label label1;
        private TextBox textBoxRegex;
        private Label label2;
        private TextBox textBoxDelRegex;
        private CheckBox checkBoxRmtags;
        private CheckBox checkBoxEntocn;
        private CheckBox checkBoxIsUrl;
        private Label label3;
        private TextBox textBoxResult;
        private Label label4;
        private TextBox textBoxDiscardUrl;
        private Label label5;
        private TextBox textBoxDiscardResult;
        private Button buttonSaveRule;
        private DataGridView dataGridView;
        /// <summary>
        /// Resolved through dataGridView.Rows only when the button is clicked, so it must still
        /// point to the edited rule's row then. An index out of range throws there and is caught
        /// below.
        /// </summary>
        private int rowIndex;

        public RuleForm(TaskForm _taskForm, DataGridView _dataGridView, int _rowIndex, string name, string regex, string delregex,
            int rmtags, int entocn, int is_url, string result, string discard_url, string discard_result)
        {
            this.InitializeComponent();
            dataGridView = _dataGridView;
            rowIndex = _rowIndex;

            this.Text = "编辑规则：" + name;
            labelName.Text = "[" + name + "]";
            textBoxRegex.Text = regex;
            textBoxDelRegex.Text = delregex;
            // Only a value of exactly 1 checks a box. 0 or any other number leaves it clear, so a
            // stored 2 comes back as "0" after a save.
            checkBoxRmtags.Checked = rmtags == 1;
            checkBoxEntocn.Checked = entocn == 1;
            checkBoxIsUrl.Checked = is_url == 1;
            textBoxResult.Text = result;
            textBoxDiscardUrl.Text = discard_url;
            textBoxDiscardResult.Text = discard_result;
        }

        private void buttonSaveRule_Click(object sender, EventArgs e)
        {
            try
            {
                // Cells 2 to 9 follow the grid's column order; the check box columns hold "0" or "1".
                DataGridViewRow row = dataGridView.Rows[rowIndex];
                row.Cells[2].Value = textBoxRegex.Text;
                row.Cells[3].Value = textBoxDelRegex.Text;
                row.Cells[4].Value = checkBoxRmtags.Checked ? "1" : "0";
                row.Cells[5].Value = checkBoxEntocn.Checked ? "1" : "0";
                row.Cells[6].Value = checkBoxIsUrl.Checked ? "1" : "0";
                row.Cells[7].Value = textBoxResult.Text;
                row.Cells[8].Value = textBoxDiscardUrl.Text;
                row.Cells[9].Value = textBoxDiscardResult.Text;
                // Closing comes after all eight writes, so a failure part way leaves the earlier
                // cells changed and the dialog open.
                this.Close();
            }
            catch (Exception err)
            {
                Basic.error("RuleForm:buttonSaveRule_Click:" + err.ToString());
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

        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxRegex = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDelRegex = new System.Windows.Forms.TextBox();
            this.checkBoxRmtags = new System.Windows.Forms.CheckBox();
            this.checkBoxEntocn = new System.Windows.Forms.CheckBox();
            this.checkBoxIsUrl = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxDiscardUrl = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxDiscardResult = new System.Windows.Forms.TextBox();
            this.buttonSaveRule = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 12);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "采集正则：";
            // 
            // textBoxRegex
            // 
            this.textBoxRegex.Location = new System.Drawing.Point(96, 37);
            this.textBoxRegex.Multiline = true;
            this.textBoxRegex.Name = "textBoxRegex";
            this.textBoxRegex.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRegex.Size = new System.Drawing.Size(380, 60);
            this.textBoxRegex.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 108);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "清除正则：";
            // 
            // textBoxDelRegex
            // 
            this.textBoxDelRegex.Location = new System.Drawing.Point(96, 105);
            this.textBoxDelRegex.Multiline = true;
            this.textBoxDelRegex.Name = "textBoxDelRegex";
            this.textBoxDelRegex.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDelRegex.Size = new System.Drawing.Size(380, 60);
            this.textBoxDelRegex.TabIndex = 4;
            // 
            // checkBoxRmtags
            // 
            this.checkBoxRmtags.AutoSize = true;
            this.checkBoxRmtags.Location = new System.Drawing.Point(96, 173);
            this.checkBoxRmtags.Name = "checkBoxRmtags";
            this.checkBoxRmtags.TabIndex = 5;
            this.checkBoxRmtags.Text = "去除html";
            this.checkBoxRmtags.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntocn
            // 
            this.checkBoxEntocn.AutoSize = true;
            this.checkBoxEntocn.Location = new System.Drawing.Point(200, 173);
            this.checkBoxEntocn.Name = "checkBoxEntocn";
            this.checkBoxEntocn.TabIndex = 6;
            this.checkBoxEntocn.Text = "英转中";
            this.checkBoxEntocn.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsUrl
            // 
            this.checkBoxIsUrl.AutoSize = true;
            this.checkBoxIsUrl.Location = new System.Drawing.Point(304, 173);
            this.checkBoxIsUrl.Name = "checkBoxIsUrl";
            this.checkBoxIsUrl.TabIndex = 7;
            this.checkBoxIsUrl.Text = "是否网址";
            this.checkBoxIsUrl.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 204);
            this.label3.Name = "label3";
            this.label3.TabIndex = 8;
            this.label3.Text = "结果：";
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(96, 201);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.Size = new System.Drawing.Size(380, 21);
            this.textBoxResult.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 233);
            this.label4.Name = "label4";
            this.label4.TabIndex = 10;
            this.label4.Text = "包含则不采：";
            // 
            // textBoxDiscardUrl
            // 
            this.textBoxDiscardUrl.Location = new System.Drawing.Point(96, 230);
            this.textBoxDiscardUrl.Name = "textBoxDiscardUrl";
            this.textBoxDiscardUrl.Size = new System.Drawing.Size(380, 21);
            this.textBoxDiscardUrl.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 262);
            this.label5.Name = "label5";
            this.label5.TabIndex = 12;
            this.label5.Text = "包含则丢弃：";
            // 
            // textBoxDiscardResult
            // 
            this.textBoxDiscardResult.Location = new System.Drawing.Point(96, 259);
            this.textBoxDiscardResult.Name = "textBoxDiscardResult";
            this.textBoxDiscardResult.Size = new System.Drawing.Size(380, 21);
            this.textBoxDiscardResult.TabIndex = 13;
            // 
            // buttonSaveRule
            // 
            this.buttonSaveRule.Location = new System.Drawing.Point(344, 292);
            this.buttonSaveRule.Name = "buttonSaveRule";
            this.buttonSaveRule.Size = new System.Drawing.Size(132, 23);
            this.buttonSaveRule.TabIndex = 14;
            this.buttonSaveRule.Text = "确定";
            this.buttonSaveRule.UseVisualStyleBackColor = true;
            this.buttonSaveRule.Click += new System.EventHandler(this.buttonSaveRule_Click);
            // 
            // RuleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 327);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxRegex);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxDelRegex);
            this.Controls.Add(this.checkBoxRmtags);
            this.Controls.Add(this.checkBoxEntocn);
            this.Controls.Add(this.checkBoxIsUrl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxResult);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxDiscardUrl);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxDiscardResult);
            this.Controls.Add(this.buttonSaveRule);
            this.MaximizeBox = false;
            this.Name = "RuleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
