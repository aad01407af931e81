namespace _telraVia
{
    partial class TaskForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskForm));
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.buttonSave = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBoxTestEncoding4 = new System.Windows.Forms.TextBox();
            this.richTextBoxTest4 = new System.Windows.Forms.RichTextBox();
            this.textBoxTestUrl4 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.buttonTest4 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dataGridViewRuleCatalog = new System.Windows.Forms.DataGridView();
            this.dataGridViewRuleCatalogColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleCatalogColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleCatalogColumnRegex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleCatalogColumnDelRegex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleCatalogColumnRmtags = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewRuleCatalogColumnEntocn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewRuleCatalogColumnIs_Url = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewRuleCatalogColumnResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleCatalogColumnDiscard_Url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleCatalogColumnDiscard_Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonNext4 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBoxTestEncoding3 = new System.Windows.Forms.TextBox();
            this.richTextBoxTest3 = new System.Windows.Forms.RichTextBox();
            this.textBoxTestUrl3 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.buttonTest3 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridViewRuleIntroduction = new System.Windows.Forms.DataGridView();
            this.dataGridViewRuleIntroductionColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleIntroductionColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleIntroductionColumnRegex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleIntroductionColumnDelRegex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleIntroductionColumnRmtags = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewRuleIntroductionColumnEntocn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewRuleIntroductionColumnIs_Url = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewRuleIntroductionColumnResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleIntroductionColumnDiscard_Url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleIntroductionColumnDiscard_Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonNext3 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.dataGridViewRuleList = new System.Windows.Forms.DataGridView();
            this.dataGridViewRuleListColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleListColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleListColumnRegex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleListColumnDelRegex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleListColumnRmtags = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewRuleListColumnEntocn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewRuleListColumnIs_Url = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewRuleListColumnResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleListColumnDiscard_Url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewRuleListColumnDiscard_Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBoxTestEncoding2 = new System.Windows.Forms.TextBox();
            this.richTextBoxTest2 = new System.Windows.Forms.RichTextBox();
            this.textBoxTestUrl2 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.buttonTest2 = new System.Windows.Forms.Button();
            this.buttonNext2 = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.richTextBoxUrl = new System.Windows.Forms.RichTextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.richTextBoxCat = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxInterval = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridViewConfig = new System.Windows.Forms.DataGridView();
            this.dataGridViewConfigColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewConfigColumnEncoding_List = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewConfigColumnEncoding_Introduction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewConfigColumnEncoding_Catalog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewConfigColumnTime_out = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewConfigColumnRelease_Is_Exists = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewConfigColumnIs_Cache_Catalog = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewConfigColumnIs_First = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewConfigColumnWebSite_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewConfigColumnRelease_Over_Url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonNext1 = new System.Windows.Forms.Button();
            this.tabControlSet = new System.Windows.Forms.TabControl();
            this.tabPage6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRuleCatalog)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRuleIntroduction)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRuleList)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConfig)).BeginInit();
            this.tabControlSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.buttonSave);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(707, 514);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "完成保存";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("宋体", 26F);
            this.buttonSave.Location = new System.Drawing.Point(143, 163);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(406, 128);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "完成设置，点击保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.buttonNext4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(707, 514);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "第四步：目录页";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBoxTestEncoding4);
            this.groupBox6.Controls.Add(this.richTextBoxTest4);
            this.groupBox6.Controls.Add(this.textBoxTestUrl4);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.buttonTest4);
            this.groupBox6.Location = new System.Drawing.Point(14, 264);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(592, 236);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "测试";
            // 
            // textBoxTestEncoding4
            // 
            this.textBoxTestEncoding4.Location = new System.Drawing.Point(452, 14);
            this.textBoxTestEncoding4.Name = "textBoxTestEncoding4";
            this.textBoxTestEncoding4.Size = new System.Drawing.Size(53, 21);
            this.textBoxTestEncoding4.TabIndex = 7;
            this.textBoxTestEncoding4.Text = "gb2312";
            // 
            // richTextBoxTest4
            // 
            this.richTextBoxTest4.Location = new System.Drawing.Point(8, 41);
            this.richTextBoxTest4.Name = "richTextBoxTest4";
            this.richTextBoxTest4.Size = new System.Drawing.Size(578, 187);
            this.richTextBoxTest4.TabIndex = 6;
            this.richTextBoxTest4.Text = "";
            // 
            // textBoxTestUrl4
            // 
            this.textBoxTestUrl4.Location = new System.Drawing.Point(81, 14);
            this.textBoxTestUrl4.Name = "textBoxTestUrl4";
            this.textBoxTestUrl4.Size = new System.Drawing.Size(365, 21);
            this.textBoxTestUrl4.TabIndex = 5;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 17);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 4;
            this.label28.Text = "测试网址：";
            // 
            // buttonTest4
            // 
            this.buttonTest4.Location = new System.Drawing.Point(511, 12);
            this.buttonTest4.Name = "buttonTest4";
            this.buttonTest4.Size = new System.Drawing.Size(75, 23);
            this.buttonTest4.TabIndex = 3;
            this.buttonTest4.Text = "测试";
            this.buttonTest4.UseVisualStyleBackColor = true;
            this.buttonTest4.Click += new System.EventHandler(this.buttonTest4_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.dataGridViewRuleCatalog);
            this.groupBox7.Location = new System.Drawing.Point(14, 17);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(679, 237);
            this.groupBox7.TabIndex = 10;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "采集设置";
            // 
            // dataGridViewRuleCatalog
            // 
            this.dataGridViewRuleCatalog.AllowUserToAddRows = false;
            this.dataGridViewRuleCatalog.AllowUserToDeleteRows = false;
            this.dataGridViewRuleCatalog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRuleCatalog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewRuleCatalogColumnId,
            this.dataGridViewRuleCatalogColumnName,
            this.dataGridViewRuleCatalogColumnRegex,
            this.dataGridViewRuleCatalogColumnDelRegex,
            this.dataGridViewRuleCatalogColumnRmtags,
            this.dataGridViewRuleCatalogColumnEntocn,
            this.dataGridViewRuleCatalogColumnIs_Url,
            this.dataGridViewRuleCatalogColumnResult,
            this.dataGridViewRuleCatalogColumnDiscard_Url,
            this.dataGridViewRuleCatalogColumnDiscard_Result});
            this.dataGridViewRuleCatalog.Location = new System.Drawing.Point(8, 20);
            this.dataGridViewRuleCatalog.Name = "dataGridViewRuleCatalog";
            this.dataGridViewRuleCatalog.RowHeadersVisible = false;
            this.dataGridViewRuleCatalog.RowTemplate.Height = 23;
            this.dataGridViewRuleCatalog.Size = new System.Drawing.Size(663, 207);
            this.dataGridViewRuleCatalog.TabIndex = 2;
            this.dataGridViewRuleCatalog.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRuleCatalog_CellDoubleClick);
            // 
            // dataGridViewRuleCatalogColumnId
            // 
            this.dataGridViewRuleCatalogColumnId.HeaderText = "id";
            this.dataGridViewRuleCatalogColumnId.Name = "dataGridViewRuleCatalogColumnId";
            this.dataGridViewRuleCatalogColumnId.Visible = false;
            // 
            // dataGridViewRuleCatalogColumnName
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleCatalogColumnName.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewRuleCatalogColumnName.FillWeight = 60F;
            this.dataGridViewRuleCatalogColumnName.HeaderText = "名称";
            this.dataGridViewRuleCatalogColumnName.Name = "dataGridViewRuleCatalogColumnName";
            this.dataGridViewRuleCatalogColumnName.ReadOnly = true;
            this.dataGridViewRuleCatalogColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleCatalogColumnName.Width = 60;
            // 
            // dataGridViewRuleCatalogColumnRegex
            // 
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleCatalogColumnRegex.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewRuleCatalogColumnRegex.FillWeight = 120F;
            this.dataGridViewRuleCatalogColumnRegex.HeaderText = "采集正则";
            this.dataGridViewRuleCatalogColumnRegex.Name = "dataGridViewRuleCatalogColumnRegex";
            this.dataGridViewRuleCatalogColumnRegex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleCatalogColumnRegex.Width = 120;
            // 
            // dataGridViewRuleCatalogColumnDelRegex
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleCatalogColumnDelRegex.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewRuleCatalogColumnDelRegex.FillWeight = 60F;
            this.dataGridViewRuleCatalogColumnDelRegex.HeaderText = "清除正则";
            this.dataGridViewRuleCatalogColumnDelRegex.Name = "dataGridViewRuleCatalogColumnDelRegex";
            this.dataGridViewRuleCatalogColumnDelRegex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleCatalogColumnDelRegex.Width = 60;
            // 
            // dataGridViewRuleCatalogColumnRmtags
            // 
            this.dataGridViewRuleCatalogColumnRmtags.FalseValue = "0";
            this.dataGridViewRuleCatalogColumnRmtags.FillWeight = 60F;
            this.dataGridViewRuleCatalogColumnRmtags.HeaderText = "去除html";
            this.dataGridViewRuleCatalogColumnRmtags.Name = "dataGridViewRuleCatalogColumnRmtags";
            this.dataGridViewRuleCatalogColumnRmtags.TrueValue = "1";
            this.dataGridViewRuleCatalogColumnRmtags.Width = 60;
            // 
            // dataGridViewRuleCatalogColumnEntocn
            // 
            this.dataGridViewRuleCatalogColumnEntocn.FalseValue = "0";
            this.dataGridViewRuleCatalogColumnEntocn.FillWeight = 60F;
            this.dataGridViewRuleCatalogColumnEntocn.HeaderText = "英转中";
            this.dataGridViewRuleCatalogColumnEntocn.Name = "dataGridViewRuleCatalogColumnEntocn";
            this.dataGridViewRuleCatalogColumnEntocn.TrueValue = "1";
            this.dataGridViewRuleCatalogColumnEntocn.Width = 60;
            // 
            // dataGridViewRuleCatalogColumnIs_Url
            // 
            this.dataGridViewRuleCatalogColumnIs_Url.FalseValue = "0";
            this.dataGridViewRuleCatalogColumnIs_Url.FillWeight = 60F;
            this.dataGridViewRuleCatalogColumnIs_Url.HeaderText = "是否网址";
            this.dataGridViewRuleCatalogColumnIs_Url.Name = "dataGridViewRuleCatalogColumnIs_Url";
            this.dataGridViewRuleCatalogColumnIs_Url.TrueValue = "1";
            this.dataGridViewRuleCatalogColumnIs_Url.Width = 60;
            // 
            // dataGridViewRuleCatalogColumnResult
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleCatalogColumnResult.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewRuleCatalogColumnResult.FillWeight = 80F;
            this.dataGridViewRuleCatalogColumnResult.HeaderText = "结果";
            this.dataGridViewRuleCatalogColumnResult.Name = "dataGridViewRuleCatalogColumnResult";
            this.dataGridViewRuleCatalogColumnResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleCatalogColumnResult.Width = 80;
            // 
            // dataGridViewRuleCatalogColumnDiscard_Url
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleCatalogColumnDiscard_Url.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewRuleCatalogColumnDiscard_Url.FillWeight = 80F;
            this.dataGridViewRuleCatalogColumnDiscard_Url.HeaderText = "包含则不采";
            this.dataGridViewRuleCatalogColumnDiscard_Url.Name = "dataGridViewRuleCatalogColumnDiscard_Url";
            this.dataGridViewRuleCatalogColumnDiscard_Url.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleCatalogColumnDiscard_Url.Width = 80;
            // 
            // dataGridViewRuleCatalogColumnDiscard_Result
            // 
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleCatalogColumnDiscard_Result.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewRuleCatalogColumnDiscard_Result.FillWeight = 80F;
            this.dataGridViewRuleCatalogColumnDiscard_Result.HeaderText = "包含则丢弃";
            this.dataGridViewRuleCatalogColumnDiscard_Result.Name = "dataGridViewRuleCatalogColumnDiscard_Result";
            this.dataGridViewRuleCatalogColumnDiscard_Result.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleCatalogColumnDiscard_Result.Width = 80;
            // 
            // buttonNext4
            // 
            this.buttonNext4.Location = new System.Drawing.Point(618, 477);
            this.buttonNext4.Name = "buttonNext4";
            this.buttonNext4.Size = new System.Drawing.Size(75, 23);
            this.buttonNext4.TabIndex = 8;
            this.buttonNext4.Text = "下一步";
            this.buttonNext4.UseVisualStyleBackColor = true;
            this.buttonNext4.Click += new System.EventHandler(this.buttonNext4_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.buttonNext3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(707, 514);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "第三步：介绍页";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBoxTestEncoding3);
            this.groupBox4.Controls.Add(this.richTextBoxTest3);
            this.groupBox4.Controls.Add(this.textBoxTestUrl3);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.buttonTest3);
            this.groupBox4.Location = new System.Drawing.Point(14, 264);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(592, 236);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "测试";
            // 
            // textBoxTestEncoding3
            // 
            this.textBoxTestEncoding3.Location = new System.Drawing.Point(452, 14);
            this.textBoxTestEncoding3.Name = "textBoxTestEncoding3";
            this.textBoxTestEncoding3.Size = new System.Drawing.Size(53, 21);
            this.textBoxTestEncoding3.TabIndex = 7;
            this.textBoxTestEncoding3.Text = "gb2312";
            // 
            // richTextBoxTest3
            // 
            this.richTextBoxTest3.Location = new System.Drawing.Point(8, 41);
            this.richTextBoxTest3.Name = "richTextBoxTest3";
            this.richTextBoxTest3.Size = new System.Drawing.Size(578, 187);
            this.richTextBoxTest3.TabIndex = 6;
            this.richTextBoxTest3.Text = "";
            // 
            // textBoxTestUrl3
            // 
            this.textBoxTestUrl3.Location = new System.Drawing.Point(81, 14);
            this.textBoxTestUrl3.Name = "textBoxTestUrl3";
            this.textBoxTestUrl3.Size = new System.Drawing.Size(365, 21);
            this.textBoxTestUrl3.TabIndex = 5;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 4;
            this.label27.Text = "测试网址：";
            // 
            // buttonTest3
            // 
            this.buttonTest3.Location = new System.Drawing.Point(511, 12);
            this.buttonTest3.Name = "buttonTest3";
            this.buttonTest3.Size = new System.Drawing.Size(75, 23);
            this.buttonTest3.TabIndex = 3;
            this.buttonTest3.Text = "测试";
            this.buttonTest3.UseVisualStyleBackColor = true;
            this.buttonTest3.Click += new System.EventHandler(this.buttonTest3_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridViewRuleIntroduction);
            this.groupBox3.Location = new System.Drawing.Point(14, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(679, 237);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "采集设置，该步骤只针对“原创”";
            // 
            // dataGridViewRuleIntroduction
            // 
            this.dataGridViewRuleIntroduction.AllowUserToAddRows = false;
            this.dataGridViewRuleIntroduction.AllowUserToDeleteRows = false;
            this.dataGridViewRuleIntroduction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRuleIntroduction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewRuleIntroductionColumnId,
            this.dataGridViewRuleIntroductionColumnName,
            this.dataGridViewRuleIntroductionColumnRegex,
            this.dataGridViewRuleIntroductionColumnDelRegex,
            this.dataGridViewRuleIntroductionColumnRmtags,
            this.dataGridViewRuleIntroductionColumnEntocn,
            this.dataGridViewRuleIntroductionColumnIs_Url,
            this.dataGridViewRuleIntroductionColumnResult,
            this.dataGridViewRuleIntroductionColumnDiscard_Url,
            this.dataGridViewRuleIntroductionColumnDiscard_Result});
            this.dataGridViewRuleIntroduction.Location = new System.Drawing.Point(8, 20);
            this.dataGridViewRuleIntroduction.Name = "dataGridViewRuleIntroduction";
            this.dataGridViewRuleIntroduction.RowHeadersVisible = false;
            this.dataGridViewRuleIntroduction.RowTemplate.Height = 23;
            this.dataGridViewRuleIntroduction.Size = new System.Drawing.Size(663, 207);
            this.dataGridViewRuleIntroduction.TabIndex = 2;
            this.dataGridViewRuleIntroduction.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRuleIntroduction_CellDoubleClick);
            // 
            // dataGridViewRuleIntroductionColumnId
            // 
            this.dataGridViewRuleIntroductionColumnId.HeaderText = "id";
            this.dataGridViewRuleIntroductionColumnId.Name = "dataGridViewRuleIntroductionColumnId";
            this.dataGridViewRuleIntroductionColumnId.Visible = false;
            // 
            // dataGridViewRuleIntroductionColumnName
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleIntroductionColumnName.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewRuleIntroductionColumnName.FillWeight = 60F;
            this.dataGridViewRuleIntroductionColumnName.HeaderText = "名称";
            this.dataGridViewRuleIntroductionColumnName.Name = "dataGridViewRuleIntroductionColumnName";
            this.dataGridViewRuleIntroductionColumnName.ReadOnly = true;
            this.dataGridViewRuleIntroductionColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleIntroductionColumnName.Width = 60;
            // 
            // dataGridViewRuleIntroductionColumnRegex
            // 
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleIntroductionColumnRegex.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewRuleIntroductionColumnRegex.FillWeight = 120F;
            this.dataGridViewRuleIntroductionColumnRegex.HeaderText = "采集正则";
            this.dataGridViewRuleIntroductionColumnRegex.Name = "dataGridViewRuleIntroductionColumnRegex";
            this.dataGridViewRuleIntroductionColumnRegex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleIntroductionColumnRegex.Width = 120;
            // 
            // dataGridViewRuleIntroductionColumnDelRegex
            // 
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleIntroductionColumnDelRegex.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewRuleIntroductionColumnDelRegex.FillWeight = 60F;
            this.dataGridViewRuleIntroductionColumnDelRegex.HeaderText = "清除正则";
            this.dataGridViewRuleIntroductionColumnDelRegex.Name = "dataGridViewRuleIntroductionColumnDelRegex";
            this.dataGridViewRuleIntroductionColumnDelRegex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleIntroductionColumnDelRegex.Width = 60;
            // 
            // dataGridViewRuleIntroductionColumnRmtags
            // 
            this.dataGridViewRuleIntroductionColumnRmtags.FalseValue = "0";
            this.dataGridViewRuleIntroductionColumnRmtags.FillWeight = 60F;
            this.dataGridViewRuleIntroductionColumnRmtags.HeaderText = "去除html";
            this.dataGridViewRuleIntroductionColumnRmtags.Name = "dataGridViewRuleIntroductionColumnRmtags";
            this.dataGridViewRuleIntroductionColumnRmtags.TrueValue = "1";
            this.dataGridViewRuleIntroductionColumnRmtags.Width = 60;
            // 
            // dataGridViewRuleIntroductionColumnEntocn
            // 
            this.dataGridViewRuleIntroductionColumnEntocn.FalseValue = "0";
            this.dataGridViewRuleIntroductionColumnEntocn.FillWeight = 60F;
            this.dataGridViewRuleIntroductionColumnEntocn.HeaderText = "英转中";
            this.dataGridViewRuleIntroductionColumnEntocn.Name = "dataGridViewRuleIntroductionColumnEntocn";
            this.dataGridViewRuleIntroductionColumnEntocn.TrueValue = "1";
            this.dataGridViewRuleIntroductionColumnEntocn.Width = 60;
            // 
            // dataGridViewRuleIntroductionColumnIs_Url
            // 
            this.dataGridViewRuleIntroductionColumnIs_Url.FalseValue = "0";
            this.dataGridViewRuleIntroductionColumnIs_Url.FillWeight = 60F;
            this.dataGridViewRuleIntroductionColumnIs_Url.HeaderText = "是否网址";
            this.dataGridViewRuleIntroductionColumnIs_Url.Name = "dataGridViewRuleIntroductionColumnIs_Url";
            this.dataGridViewRuleIntroductionColumnIs_Url.TrueValue = "1";
            this.dataGridViewRuleIntroductionColumnIs_Url.Width = 60;
            // 
            // dataGridViewRuleIntroductionColumnResult
            // 
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleIntroductionColumnResult.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewRuleIntroductionColumnResult.FillWeight = 80F;
            this.dataGridViewRuleIntroductionColumnResult.HeaderText = "结果";
            this.dataGridViewRuleIntroductionColumnResult.Name = "dataGridViewRuleIntroductionColumnResult";
            this.dataGridViewRuleIntroductionColumnResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleIntroductionColumnResult.Width = 80;
            // 
            // dataGridViewRuleIntroductionColumnDiscard_Url
            // 
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleIntroductionColumnDiscard_Url.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewRuleIntroductionColumnDiscard_Url.FillWeight = 80F;
            this.dataGridViewRuleIntroductionColumnDiscard_Url.HeaderText = "包含则不采";
            this.dataGridViewRuleIntroductionColumnDiscard_Url.Name = "dataGridViewRuleIntroductionColumnDiscard_Url";
            this.dataGridViewRuleIntroductionColumnDiscard_Url.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleIntroductionColumnDiscard_Url.Width = 80;
            // 
            // dataGridViewRuleIntroductionColumnDiscard_Result
            // 
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleIntroductionColumnDiscard_Result.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewRuleIntroductionColumnDiscard_Result.FillWeight = 80F;
            this.dataGridViewRuleIntroductionColumnDiscard_Result.HeaderText = "包含则丢弃";
            this.dataGridViewRuleIntroductionColumnDiscard_Result.Name = "dataGridViewRuleIntroductionColumnDiscard_Result";
            this.dataGridViewRuleIntroductionColumnDiscard_Result.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleIntroductionColumnDiscard_Result.Width = 80;
            // 
            // buttonNext3
            // 
            this.buttonNext3.Location = new System.Drawing.Point(618, 477);
            this.buttonNext3.Name = "buttonNext3";
            this.buttonNext3.Size = new System.Drawing.Size(75, 23);
            this.buttonNext3.TabIndex = 6;
            this.buttonNext3.Text = "下一步";
            this.buttonNext3.UseVisualStyleBackColor = true;
            this.buttonNext3.Click += new System.EventHandler(this.buttonNext3_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox13);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.buttonNext2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(707, 514);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "第二步：列表页";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.dataGridViewRuleList);
            this.groupBox13.Location = new System.Drawing.Point(14, 17);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(679, 237);
            this.groupBox13.TabIndex = 6;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "采集设置";
            // 
            // dataGridViewRuleList
            // 
            this.dataGridViewRuleList.AllowUserToAddRows = false;
            this.dataGridViewRuleList.AllowUserToDeleteRows = false;
            this.dataGridViewRuleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRuleList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewRuleListColumnId,
            this.dataGridViewRuleListColumnName,
            this.dataGridViewRuleListColumnRegex,
            this.dataGridViewRuleListColumnDelRegex,
            this.dataGridViewRuleListColumnRmtags,
            this.dataGridViewRuleListColumnEntocn,
            this.dataGridViewRuleListColumnIs_Url,
            this.dataGridViewRuleListColumnResult,
            this.dataGridViewRuleListColumnDiscard_Url,
            this.dataGridViewRuleListColumnDiscard_Result});
            this.dataGridViewRuleList.Location = new System.Drawing.Point(8, 20);
            this.dataGridViewRuleList.Name = "dataGridViewRuleList";
            this.dataGridViewRuleList.RowHeadersVisible = false;
            this.dataGridViewRuleList.RowTemplate.Height = 23;
            this.dataGridViewRuleList.Size = new System.Drawing.Size(663, 207);
            this.dataGridViewRuleList.TabIndex = 2;
            this.dataGridViewRuleList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRuleList_CellDoubleClick);
            // 
            // dataGridViewRuleListColumnId
            // 
            this.dataGridViewRuleListColumnId.HeaderText = "id";
            this.dataGridViewRuleListColumnId.Name = "dataGridViewRuleListColumnId";
            this.dataGridViewRuleListColumnId.ReadOnly = true;
            this.dataGridViewRuleListColumnId.Visible = false;
            // 
            // dataGridViewRuleListColumnName
            // 
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleListColumnName.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewRuleListColumnName.FillWeight = 60F;
            this.dataGridViewRuleListColumnName.HeaderText = "名称";
            this.dataGridViewRuleListColumnName.Name = "dataGridViewRuleListColumnName";
            this.dataGridViewRuleListColumnName.ReadOnly = true;
            this.dataGridViewRuleListColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleListColumnName.Width = 60;
            // 
            // dataGridViewRuleListColumnRegex
            // 
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleListColumnRegex.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewRuleListColumnRegex.FillWeight = 120F;
            this.dataGridViewRuleListColumnRegex.HeaderText = "采集正则";
            this.dataGridViewRuleListColumnRegex.Name = "dataGridViewRuleListColumnRegex";
            this.dataGridViewRuleListColumnRegex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleListColumnRegex.Width = 120;
            // 
            // dataGridViewRuleListColumnDelRegex
            // 
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleListColumnDelRegex.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewRuleListColumnDelRegex.FillWeight = 60F;
            this.dataGridViewRuleListColumnDelRegex.HeaderText = "清除正则";
            this.dataGridViewRuleListColumnDelRegex.Name = "dataGridViewRuleListColumnDelRegex";
            this.dataGridViewRuleListColumnDelRegex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleListColumnDelRegex.Width = 60;
            // 
            // dataGridViewRuleListColumnRmtags
            // 
            this.dataGridViewRuleListColumnRmtags.FalseValue = "0";
            this.dataGridViewRuleListColumnRmtags.FillWeight = 60F;
            this.dataGridViewRuleListColumnRmtags.HeaderText = "去除html";
            this.dataGridViewRuleListColumnRmtags.Name = "dataGridViewRuleListColumnRmtags";
            this.dataGridViewRuleListColumnRmtags.TrueValue = "1";
            this.dataGridViewRuleListColumnRmtags.Width = 60;
            // 
            // dataGridViewRuleListColumnEntocn
            // 
            this.dataGridViewRuleListColumnEntocn.FalseValue = "0";
            this.dataGridViewRuleListColumnEntocn.FillWeight = 60F;
            this.dataGridViewRuleListColumnEntocn.HeaderText = "英转中";
            this.dataGridViewRuleListColumnEntocn.Name = "dataGridViewRuleListColumnEntocn";
            this.dataGridViewRuleListColumnEntocn.TrueValue = "1";
            this.dataGridViewRuleListColumnEntocn.Width = 60;
            // 
            // dataGridViewRuleListColumnIs_Url
            // 
            this.dataGridViewRuleListColumnIs_Url.FalseValue = "0";
            this.dataGridViewRuleListColumnIs_Url.FillWeight = 60F;
            this.dataGridViewRuleListColumnIs_Url.HeaderText = "是否网址";
            this.dataGridViewRuleListColumnIs_Url.Name = "dataGridViewRuleListColumnIs_Url";
            this.dataGridViewRuleListColumnIs_Url.TrueValue = "1";
            this.dataGridViewRuleListColumnIs_Url.Width = 60;
            // 
            // dataGridViewRuleListColumnResult
            // 
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleListColumnResult.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewRuleListColumnResult.FillWeight = 80F;
            this.dataGridViewRuleListColumnResult.HeaderText = "结果";
            this.dataGridViewRuleListColumnResult.Name = "dataGridViewRuleListColumnResult";
            this.dataGridViewRuleListColumnResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleListColumnResult.Width = 80;
            // 
            // dataGridViewRuleListColumnDiscard_Url
            // 
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleListColumnDiscard_Url.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewRuleListColumnDiscard_Url.FillWeight = 80F;
            this.dataGridViewRuleListColumnDiscard_Url.HeaderText = "包含则不采";
            this.dataGridViewRuleListColumnDiscard_Url.Name = "dataGridViewRuleListColumnDiscard_Url";
            this.dataGridViewRuleListColumnDiscard_Url.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleListColumnDiscard_Url.Width = 80;
            // 
            // dataGridViewRuleListColumnDiscard_Result
            // 
            dataGridViewCellStyle18.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewRuleListColumnDiscard_Result.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewRuleListColumnDiscard_Result.FillWeight = 80F;
            this.dataGridViewRuleListColumnDiscard_Result.HeaderText = "包含则抛弃";
            this.dataGridViewRuleListColumnDiscard_Result.Name = "dataGridViewRuleListColumnDiscard_Result";
            this.dataGridViewRuleListColumnDiscard_Result.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewRuleListColumnDiscard_Result.Width = 80;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBoxTestEncoding2);
            this.groupBox5.Controls.Add(this.richTextBoxTest2);
            this.groupBox5.Controls.Add(this.textBoxTestUrl2);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.buttonTest2);
            this.groupBox5.Location = new System.Drawing.Point(14, 264);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(592, 236);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "测试";
            // 
            // textBoxTestEncoding2
            // 
            this.textBoxTestEncoding2.Location = new System.Drawing.Point(452, 14);
            this.textBoxTestEncoding2.Name = "textBoxTestEncoding2";
            this.textBoxTestEncoding2.Size = new System.Drawing.Size(53, 21);
            this.textBoxTestEncoding2.TabIndex = 7;
            this.textBoxTestEncoding2.Text = "gb2312";
            // 
            // richTextBoxTest2
            // 
            this.richTextBoxTest2.Location = new System.Drawing.Point(8, 41);
            this.richTextBoxTest2.Name = "richTextBoxTest2";
            this.richTextBoxTest2.Size = new System.Drawing.Size(578, 187);
            this.richTextBoxTest2.TabIndex = 6;
            this.richTextBoxTest2.Text = "";
            // 
            // textBoxTestUrl2
            // 
            this.textBoxTestUrl2.Location = new System.Drawing.Point(81, 14);
            this.textBoxTestUrl2.Name = "textBoxTestUrl2";
            this.textBoxTestUrl2.Size = new System.Drawing.Size(365, 21);
            this.textBoxTestUrl2.TabIndex = 5;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 17);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 4;
            this.label49.Text = "测试网址：";
            // 
            // buttonTest2
            // 
            this.buttonTest2.Location = new System.Drawing.Point(511, 12);
            this.buttonTest2.Name = "buttonTest2";
            this.buttonTest2.Size = new System.Drawing.Size(75, 23);
            this.buttonTest2.TabIndex = 3;
            this.buttonTest2.Text = "测试";
            this.buttonTest2.UseVisualStyleBackColor = true;
            this.buttonTest2.Click += new System.EventHandler(this.buttonTest2_Click);
            // 
            // buttonNext2
            // 
            this.buttonNext2.Location = new System.Drawing.Point(618, 477);
            this.buttonNext2.Name = "buttonNext2";
            this.buttonNext2.Size = new System.Drawing.Size(75, 23);
            this.buttonNext2.TabIndex = 2;
            this.buttonNext2.Text = "下一步";
            this.buttonNext2.UseVisualStyleBackColor = true;
            this.buttonNext2.Click += new System.EventHandler(this.buttonNext2_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.buttonNext1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(707, 514);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "第一步：基本设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.richTextBoxUrl);
            this.groupBox11.Location = new System.Drawing.Point(245, 179);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(448, 279);
            this.groupBox11.TabIndex = 17;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "网址列表";
            // 
            // richTextBoxUrl
            // 
            this.richTextBoxUrl.Location = new System.Drawing.Point(8, 20);
            this.richTextBoxUrl.Name = "richTextBoxUrl";
            this.richTextBoxUrl.Size = new System.Drawing.Size(432, 249);
            this.richTextBoxUrl.TabIndex = 0;
            this.richTextBoxUrl.Text = "";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.richTextBoxCat);
            this.groupBox10.Location = new System.Drawing.Point(14, 179);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(216, 279);
            this.groupBox10.TabIndex = 16;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "分类绑定";
            // 
            // richTextBoxCat
            // 
            this.richTextBoxCat.Location = new System.Drawing.Point(8, 20);
            this.richTextBoxCat.Name = "richTextBoxCat";
            this.richTextBoxCat.Size = new System.Drawing.Size(198, 249);
            this.richTextBoxCat.TabIndex = 0;
            this.richTextBoxCat.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxInterval);
            this.groupBox2.Location = new System.Drawing.Point(14, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(679, 50);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "时间间隔设置";
            // 
            // textBoxInterval
            // 
            this.textBoxInterval.Location = new System.Drawing.Point(8, 20);
            this.textBoxInterval.Name = "textBoxInterval";
            this.textBoxInterval.Size = new System.Drawing.Size(663, 21);
            this.textBoxInterval.TabIndex = 0;
            this.textBoxInterval.Text = "180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180|180";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridViewConfig);
            this.groupBox1.Location = new System.Drawing.Point(14, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(679, 82);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基础设置";
            // 
            // dataGridViewConfig
            // 
            this.dataGridViewConfig.AllowUserToAddRows = false;
            this.dataGridViewConfig.AllowUserToDeleteRows = false;
            this.dataGridViewConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewConfigColumnName,
            this.dataGridViewConfigColumnEncoding_List,
            this.dataGridViewConfigColumnEncoding_Introduction,
            this.dataGridViewConfigColumnEncoding_Catalog,
            this.dataGridViewConfigColumnTime_out,
            this.dataGridViewConfigColumnRelease_Is_Exists,
            this.dataGridViewConfigColumnIs_Cache_Catalog,
            this.dataGridViewConfigColumnIs_First,
            this.dataGridViewConfigColumnWebSite_Id,
            this.dataGridViewConfigColumnRelease_Over_Url});
            this.dataGridViewConfig.Location = new System.Drawing.Point(8, 20);
            this.dataGridViewConfig.Name = "dataGridViewConfig";
            this.dataGridViewConfig.RowHeadersVisible = false;
            this.dataGridViewConfig.RowTemplate.Height = 23;
            this.dataGridViewConfig.Size = new System.Drawing.Size(663, 51);
            this.dataGridViewConfig.TabIndex = 3;
            // 
            // dataGridViewConfigColumnName
            // 
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle19.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewConfigColumnName.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewConfigColumnName.FillWeight = 90F;
            this.dataGridViewConfigColumnName.HeaderText = "任务名称";
            this.dataGridViewConfigColumnName.Name = "dataGridViewConfigColumnName";
            this.dataGridViewConfigColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewConfigColumnName.Width = 90;
            // 
            // dataGridViewConfigColumnEncoding_List
            // 
            dataGridViewCellStyle20.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewConfigColumnEncoding_List.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewConfigColumnEncoding_List.FillWeight = 72F;
            this.dataGridViewConfigColumnEncoding_List.HeaderText = "列表页编码";
            this.dataGridViewConfigColumnEncoding_List.Name = "dataGridViewConfigColumnEncoding_List";
            this.dataGridViewConfigColumnEncoding_List.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewConfigColumnEncoding_List.Width = 72;
            // 
            // dataGridViewConfigColumnEncoding_Introduction
            // 
            dataGridViewCellStyle21.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewConfigColumnEncoding_Introduction.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewConfigColumnEncoding_Introduction.FillWeight = 72F;
            this.dataGridViewConfigColumnEncoding_Introduction.HeaderText = "介绍页编码";
            this.dataGridViewConfigColumnEncoding_Introduction.Name = "dataGridViewConfigColumnEncoding_Introduction";
            this.dataGridViewConfigColumnEncoding_Introduction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewConfigColumnEncoding_Introduction.Width = 72;
            // 
            // dataGridViewConfigColumnEncoding_Catalog
            // 
            dataGridViewCellStyle22.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewConfigColumnEncoding_Catalog.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewConfigColumnEncoding_Catalog.FillWeight = 72F;
            this.dataGridViewConfigColumnEncoding_Catalog.HeaderText = "目录页编码";
            this.dataGridViewConfigColumnEncoding_Catalog.Name = "dataGridViewConfigColumnEncoding_Catalog";
            this.dataGridViewConfigColumnEncoding_Catalog.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewConfigColumnEncoding_Catalog.Width = 72;
            // 
            // dataGridViewConfigColumnTime_out
            // 
            dataGridViewCellStyle23.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewConfigColumnTime_out.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewConfigColumnTime_out.FillWeight = 60F;
            this.dataGridViewConfigColumnTime_out.HeaderText = "采集超时";
            this.dataGridViewConfigColumnTime_out.Name = "dataGridViewConfigColumnTime_out";
            this.dataGridViewConfigColumnTime_out.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewConfigColumnTime_out.Width = 60;
            // 
            // dataGridViewConfigColumnRelease_Is_Exists
            // 
            this.dataGridViewConfigColumnRelease_Is_Exists.FalseValue = "0";
            this.dataGridViewConfigColumnRelease_Is_Exists.FillWeight = 60F;
            this.dataGridViewConfigColumnRelease_Is_Exists.HeaderText = "重复添加";
            this.dataGridViewConfigColumnRelease_Is_Exists.Name = "dataGridViewConfigColumnRelease_Is_Exists";
            this.dataGridViewConfigColumnRelease_Is_Exists.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewConfigColumnRelease_Is_Exists.TrueValue = "1";
            this.dataGridViewConfigColumnRelease_Is_Exists.Width = 60;
            // 
            // dataGridViewConfigColumnIs_Cache_Catalog
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.NullValue = false;
            dataGridViewCellStyle24.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewConfigColumnIs_Cache_Catalog.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewConfigColumnIs_Cache_Catalog.FalseValue = "0";
            this.dataGridViewConfigColumnIs_Cache_Catalog.FillWeight = 40F;
            this.dataGridViewConfigColumnIs_Cache_Catalog.HeaderText = "缓存";
            this.dataGridViewConfigColumnIs_Cache_Catalog.Name = "dataGridViewConfigColumnIs_Cache_Catalog";
            this.dataGridViewConfigColumnIs_Cache_Catalog.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewConfigColumnIs_Cache_Catalog.TrueValue = "1";
            this.dataGridViewConfigColumnIs_Cache_Catalog.Width = 40;
            // 
            // dataGridViewConfigColumnIs_First
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.NullValue = false;
            dataGridViewCellStyle25.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewConfigColumnIs_First.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewConfigColumnIs_First.FalseValue = "0";
            this.dataGridViewConfigColumnIs_First.FillWeight = 40F;
            this.dataGridViewConfigColumnIs_First.HeaderText = "原创";
            this.dataGridViewConfigColumnIs_First.Name = "dataGridViewConfigColumnIs_First";
            this.dataGridViewConfigColumnIs_First.TrueValue = "1";
            this.dataGridViewConfigColumnIs_First.Width = 40;
            // 
            // dataGridViewConfigColumnWebSite_Id
            // 
            dataGridViewCellStyle26.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewConfigColumnWebSite_Id.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewConfigColumnWebSite_Id.FillWeight = 50F;
            this.dataGridViewConfigColumnWebSite_Id.HeaderText = "绑定ID";
            this.dataGridViewConfigColumnWebSite_Id.Name = "dataGridViewConfigColumnWebSite_Id";
            this.dataGridViewConfigColumnWebSite_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewConfigColumnWebSite_Id.Width = 50;
            // 
            // dataGridViewConfigColumnRelease_Over_Url
            // 
            this.dataGridViewConfigColumnRelease_Over_Url.FillWeight = 104F;
            this.dataGridViewConfigColumnRelease_Over_Url.HeaderText = "完成访问";
            this.dataGridViewConfigColumnRelease_Over_Url.Name = "dataGridViewConfigColumnRelease_Over_Url";
            this.dataGridViewConfigColumnRelease_Over_Url.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewConfigColumnRelease_Over_Url.Width = 104;
            // 
            // buttonNext1
            // 
            this.buttonNext1.Location = new System.Drawing.Point(618, 481);
            this.buttonNext1.Name = "buttonNext1";
            this.buttonNext1.Size = new System.Drawing.Size(75, 23);
            this.buttonNext1.TabIndex = 3;
            this.buttonNext1.Text = "下一步";
            this.buttonNext1.UseVisualStyleBackColor = true;
            this.buttonNext1.Click += new System.EventHandler(this.buttonNext1_Click);
            // 
            // tabControlSet
            // 
            this.tabControlSet.Controls.Add(this.tabPage1);
            this.tabControlSet.Controls.Add(this.tabPage2);
            this.tabControlSet.Controls.Add(this.tabPage3);
            this.tabControlSet.Controls.Add(this.tabPage4);
            this.tabControlSet.Controls.Add(this.tabPage6);
            this.tabControlSet.Location = new System.Drawing.Point(7, 7);
            this.tabControlSet.Name = "tabControlSet";
            this.tabControlSet.SelectedIndex = 0;
            this.tabControlSet.Size = new System.Drawing.Size(715, 540);
            this.tabControlSet.TabIndex = 2;
            // 
            // TaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 554);
            this.Controls.Add(this.tabControlSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TaskForm";
            this.Text = "任务设置 www.spidertool.example";
            this.Load += new System.EventHandler(this.TaskForm_Load);
            this.tabPage6.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRuleCatalog)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRuleIntroduction)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRuleList)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConfig)).EndInit();
            this.tabControlSet.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBoxTestEncoding4;
        private System.Windows.Forms.RichTextBox richTextBoxTest4;
        private System.Windows.Forms.TextBox textBoxTestUrl4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button buttonTest4;
        private System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.DataGridView dataGridViewRuleCatalog;
        private System.Windows.Forms.Button buttonNext4;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBoxTestEncoding3;
        private System.Windows.Forms.RichTextBox richTextBoxTest3;
        private System.Windows.Forms.TextBox textBoxTestUrl3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button buttonTest3;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.DataGridView dataGridViewRuleIntroduction;
        private System.Windows.Forms.Button buttonNext3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox13;
        public System.Windows.Forms.DataGridView dataGridViewRuleList;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBoxTestEncoding2;
        private System.Windows.Forms.RichTextBox richTextBoxTest2;
        private System.Windows.Forms.TextBox textBoxTestUrl2;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Button buttonTest2;
        private System.Windows.Forms.Button buttonNext2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RichTextBox richTextBoxUrl;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RichTextBox richTextBoxCat;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxInterval;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridViewConfig;
        private System.Windows.Forms.Button buttonNext1;
        private System.Windows.Forms.TabControl tabControlSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleCatalogColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleCatalogColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleCatalogColumnRegex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleCatalogColumnDelRegex;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewRuleCatalogColumnRmtags;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewRuleCatalogColumnEntocn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewRuleCatalogColumnIs_Url;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleCatalogColumnResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleCatalogColumnDiscard_Url;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleCatalogColumnDiscard_Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleIntroductionColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleIntroductionColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleIntroductionColumnRegex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleIntroductionColumnDelRegex;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewRuleIntroductionColumnRmtags;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewRuleIntroductionColumnEntocn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewRuleIntroductionColumnIs_Url;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleIntroductionColumnResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleIntroductionColumnDiscard_Url;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleIntroductionColumnDiscard_Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleListColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleListColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleListColumnRegex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleListColumnDelRegex;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewRuleListColumnRmtags;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewRuleListColumnEntocn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewRuleListColumnIs_Url;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleListColumnResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleListColumnDiscard_Url;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewRuleListColumnDiscard_Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewConfigColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewConfigColumnEncoding_List;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewConfigColumnEncoding_Introduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewConfigColumnEncoding_Catalog;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewConfigColumnTime_out;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewConfigColumnRelease_Is_Exists;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewConfigColumnIs_Cache_Catalog;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewConfigColumnIs_First;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewConfigColumnWebSite_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewConfigColumnRelease_Over_Url;
    }
}
