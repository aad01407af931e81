namespace _telraVia
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部站点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.原创列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.非原创列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewSpider = new System.Windows.Forms.DataGridView();
            this.dataGridViewSpiderColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewSpiderColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewSpiderColumnImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewSpiderColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.运行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.暂停ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.停止ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.添加任务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入新任务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出该任务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑任务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除任务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpider)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(766, 25);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 菜单ToolStripMenuItem
            // 
            this.菜单ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全部站点ToolStripMenuItem,
            this.原创列表ToolStripMenuItem,
            this.非原创列表ToolStripMenuItem});
            this.菜单ToolStripMenuItem.Name = "菜单ToolStripMenuItem";
            this.菜单ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.菜单ToolStripMenuItem.Text = "菜单";
            // 
            // 全部站点ToolStripMenuItem
            // 
            this.全部站点ToolStripMenuItem.Name = "全部站点ToolStripMenuItem";
            this.全部站点ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.全部站点ToolStripMenuItem.Text = "全部站点";
            this.全部站点ToolStripMenuItem.Click += new System.EventHandler(this.全部站点ToolStripMenuItem_Click);
            // 
            // 原创列表ToolStripMenuItem
            // 
            this.原创列表ToolStripMenuItem.Name = "原创列表ToolStripMenuItem";
            this.原创列表ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.原创列表ToolStripMenuItem.Text = "原创站点";
            this.原创列表ToolStripMenuItem.Click += new System.EventHandler(this.原创列表ToolStripMenuItem_Click);
            // 
            // 非原创列表ToolStripMenuItem
            // 
            this.非原创列表ToolStripMenuItem.Name = "非原创列表ToolStripMenuItem";
            this.非原创列表ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.非原创列表ToolStripMenuItem.Text = "非原创站点";
            this.非原创列表ToolStripMenuItem.Click += new System.EventHandler(this.非原创列表ToolStripMenuItem_Click);
            // 
            // dataGridViewSpider
            // 
            this.dataGridViewSpider.AllowUserToAddRows = false;
            this.dataGridViewSpider.AllowUserToDeleteRows = false;
            this.dataGridViewSpider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewSpider.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSpider.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewSpiderColumnId,
            this.dataGridViewSpiderColumnName,
            this.dataGridViewSpiderColumnImg,
            this.dataGridViewSpiderColumnStatus});
            this.dataGridViewSpider.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewSpider.Location = new System.Drawing.Point(2, 27);
            this.dataGridViewSpider.Name = "dataGridViewSpider";
            this.dataGridViewSpider.RowHeadersVisible = false;
            this.dataGridViewSpider.RowTemplate.Height = 23;
            this.dataGridViewSpider.Size = new System.Drawing.Size(194, 442);
            this.dataGridViewSpider.TabIndex = 5;
            // 
            // dataGridViewSpiderColumnId
            // 
            this.dataGridViewSpiderColumnId.FillWeight = 25F;
            this.dataGridViewSpiderColumnId.HeaderText = "ID";
            this.dataGridViewSpiderColumnId.Name = "dataGridViewSpiderColumnId";
            this.dataGridViewSpiderColumnId.ReadOnly = true;
            this.dataGridViewSpiderColumnId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewSpiderColumnId.Width = 25;
            // 
            // dataGridViewSpiderColumnName
            // 
            this.dataGridViewSpiderColumnName.FillWeight = 135F;
            this.dataGridViewSpiderColumnName.HeaderText = "任务名称";
            this.dataGridViewSpiderColumnName.Name = "dataGridViewSpiderColumnName";
            this.dataGridViewSpiderColumnName.ReadOnly = true;
            this.dataGridViewSpiderColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewSpiderColumnName.Width = 135;
            // 
            // dataGridViewSpiderColumnImg
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = resources.GetObject("dataGridViewCellStyle2.NullValue");
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.dataGridViewSpiderColumnImg.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewSpiderColumnImg.FillWeight = 30F;
            this.dataGridViewSpiderColumnImg.HeaderText = "";
            this.dataGridViewSpiderColumnImg.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewSpiderColumnImg.Image")));
            this.dataGridViewSpiderColumnImg.Name = "dataGridViewSpiderColumnImg";
            this.dataGridViewSpiderColumnImg.ReadOnly = true;
            this.dataGridViewSpiderColumnImg.Width = 30;
            // 
            // dataGridViewSpiderColumnStatus
            // 
            this.dataGridViewSpiderColumnStatus.HeaderText = "Column4";
            this.dataGridViewSpiderColumnStatus.Name = "dataGridViewSpiderColumnStatus";
            this.dataGridViewSpiderColumnStatus.ReadOnly = true;
            this.dataGridViewSpiderColumnStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewSpiderColumnStatus.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.White;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.运行ToolStripMenuItem,
            this.暂停ToolStripMenuItem,
            this.停止ToolStripMenuItem,
            this.toolStripSeparator1,
            this.添加任务ToolStripMenuItem,
            this.导入新任务ToolStripMenuItem,
            this.导出该任务ToolStripMenuItem,
            this.编辑任务ToolStripMenuItem,
            this.删除任务ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 190);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 运行ToolStripMenuItem
            // 
            this.运行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("运行ToolStripMenuItem.Image")));
            this.运行ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.运行ToolStripMenuItem.Name = "运行ToolStripMenuItem";
            this.运行ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.运行ToolStripMenuItem.Text = "运行该任务";
            this.运行ToolStripMenuItem.Click += new System.EventHandler(this.运行ToolStripMenuItem_Click);
            // 
            // 暂停ToolStripMenuItem
            // 
            this.暂停ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("暂停ToolStripMenuItem.Image")));
            this.暂停ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.暂停ToolStripMenuItem.Name = "暂停ToolStripMenuItem";
            this.暂停ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.暂停ToolStripMenuItem.Text = "暂停该任务";
            this.暂停ToolStripMenuItem.Click += new System.EventHandler(this.暂停ToolStripMenuItem_Click);
            // 
            // 停止ToolStripMenuItem
            // 
            this.停止ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("停止ToolStripMenuItem.Image")));
            this.停止ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.停止ToolStripMenuItem.Name = "停止ToolStripMenuItem";
            this.停止ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.停止ToolStripMenuItem.Text = "停止该任务";
            this.停止ToolStripMenuItem.Click += new System.EventHandler(this.停止ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // 添加任务ToolStripMenuItem
            // 
            this.添加任务ToolStripMenuItem.Name = "添加任务ToolStripMenuItem";
            this.添加任务ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.添加任务ToolStripMenuItem.Text = "添加新任务";
            this.添加任务ToolStripMenuItem.Click += new System.EventHandler(this.添加任务ToolStripMenuItem_Click);
            // 
            // 导入新任务ToolStripMenuItem
            // 
            this.导入新任务ToolStripMenuItem.Name = "导入新任务ToolStripMenuItem";
            this.导入新任务ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.导入新任务ToolStripMenuItem.Text = "导入新任务";
            this.导入新任务ToolStripMenuItem.Click += new System.EventHandler(this.导入新任务ToolStripMenuItem_Click);
            // 
            // 导出该任务ToolStripMenuItem
            // 
            this.导出该任务ToolStripMenuItem.Name = "导出该任务ToolStripMenuItem";
            this.导出该任务ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.导出该任务ToolStripMenuItem.Text = "导出该任务";
            this.导出该任务ToolStripMenuItem.Click += new System.EventHandler(this.导出该任务ToolStripMenuItem_Click);
            // 
            // 编辑任务ToolStripMenuItem
            // 
            this.编辑任务ToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.编辑任务ToolStripMenuItem.Name = "编辑任务ToolStripMenuItem";
            this.编辑任务ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.编辑任务ToolStripMenuItem.Text = "编辑该任务";
            this.编辑任务ToolStripMenuItem.Click += new System.EventHandler(this.编辑任务ToolStripMenuItem_Click);
            // 
            // 删除任务ToolStripMenuItem
            // 
            this.删除任务ToolStripMenuItem.Name = "删除任务ToolStripMenuItem";
            this.删除任务ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.删除任务ToolStripMenuItem.Text = "删除该任务";
            this.删除任务ToolStripMenuItem.Click += new System.EventHandler(this.删除任务ToolStripMenuItem_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Controls.Add(this.tabPage1);
            this.tabControlMain.Location = new System.Drawing.Point(201, 27);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(563, 442);
            this.tabControlMain.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.webBrowser1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(555, 416);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "首页";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(549, 410);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 471);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.dataGridViewSpider);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "星河小说搜索引擎采集器MYSQL免费下载1.0版 www.zalvenia.org";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpider)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 菜单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 原创列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 非原创列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部站点ToolStripMenuItem;
        public System.Windows.Forms.DataGridView dataGridViewSpider;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 运行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 暂停ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停止ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 添加任务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑任务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除任务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入新任务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出该任务ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewSpiderColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewSpiderColumnName;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewSpiderColumnImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewSpiderColumnStatus;
    }
}
