namespace belveDor
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtn_back = new System.Windows.Forms.ToolStripButton();
            this.toolBtn_forward = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolTextBox_url = new System.Windows.Forms.ToolStripTextBox();
            this.toolBtn_loadurl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stateLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolTextBox_txtName = new System.Windows.Forms.ToolStripTextBox();
            this.toolBtn_saveFile = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtn_back,
            this.toolBtn_forward,
            this.toolStripSeparator1,
            this.toolTextBox_url,
            this.toolBtn_loadurl,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.toolTextBox_txtName,
            this.toolBtn_saveFile});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1005, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolBtn_back
            // 
            this.toolBtn_back.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtn_back.Image = ((System.Drawing.Image)(resources.GetObject("toolBtn_back.Image")));
            this.toolBtn_back.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn_back.Name = "toolBtn_back";
            this.toolBtn_back.Size = new System.Drawing.Size(23, 24);
            this.toolBtn_back.Text = "后退";
            this.toolBtn_back.Click += new System.EventHandler(this.toolBtn_back_Click);
            // 
            // toolBtn_forward
            // 
            this.toolBtn_forward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtn_forward.Image = ((System.Drawing.Image)(resources.GetObject("toolBtn_forward.Image")));
            this.toolBtn_forward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn_forward.Name = "toolBtn_forward";
            this.toolBtn_forward.Size = new System.Drawing.Size(23, 24);
            this.toolBtn_forward.Text = "前进";
            this.toolBtn_forward.Click += new System.EventHandler(this.toolBtn_forward_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolTextBox_url
            // 
            this.toolTextBox_url.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.toolTextBox_url.Name = "toolTextBox_url";
            this.toolTextBox_url.Size = new System.Drawing.Size(400, 27);
            // 
            // toolBtn_loadurl
            // 
            this.toolBtn_loadurl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtn_loadurl.Image = ((System.Drawing.Image)(resources.GetObject("toolBtn_loadurl.Image")));
            this.toolBtn_loadurl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn_loadurl.Name = "toolBtn_loadurl";
            this.toolBtn_loadurl.Size = new System.Drawing.Size(23, 24);
            this.toolBtn_loadurl.Text = "打开";
            this.toolBtn_loadurl.Click += new System.EventHandler(this.toolBtn_loadurl_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stateLabelInfo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 646);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1005, 25);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stateLabelInfo
            // 
            this.stateLabelInfo.Name = "stateLabelInfo";
            this.stateLabelInfo.Size = new System.Drawing.Size(69, 20);
            this.stateLabelInfo.Text = "欢迎使用";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(69, 91);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(492, 299);
            this.panel1.TabIndex = 2;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(69, 24);
            this.toolStripLabel1.Text = "保存地址";
            // 
            // toolTextBox_txtName
            // 
            this.toolTextBox_txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.toolTextBox_txtName.Name = "toolTextBox_txtName";
            this.toolTextBox_txtName.Size = new System.Drawing.Size(400, 27);
            // 
            // toolBtn_saveFile
            // 
            this.toolBtn_saveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtn_saveFile.Image = ((System.Drawing.Image)(resources.GetObject("toolBtn_saveFile.Image")));
            this.toolBtn_saveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn_saveFile.Name = "toolBtn_saveFile";
            this.toolBtn_saveFile.Size = new System.Drawing.Size(23, 24);
            this.toolBtn_saveFile.Text = "选择保存文件";
            this.toolBtn_saveFile.Click += new System.EventHandler(this.toolBtn_saveFile_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 671);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "视频检测";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton toolBtn_back;
        private System.Windows.Forms.ToolStripButton toolBtn_forward;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolTextBox_url;
        private System.Windows.Forms.ToolStripButton toolBtn_loadurl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripStatusLabel stateLabelInfo;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolTextBox_txtName;
        private System.Windows.Forms.ToolStripButton toolBtn_saveFile;
    }
}
