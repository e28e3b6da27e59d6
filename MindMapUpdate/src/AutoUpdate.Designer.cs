namespace MindMapUpdate {
    partial class AutoUpdate {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.Windows.Forms.ProgressBar bpUpdateSchedule;
        private System.Windows.Forms.Label labUpdateSchedule;
        private System.Windows.Forms.Label labUpdateScheduleValue;
        private System.Windows.Forms.Panel palReadyUpdate;
        private System.Windows.Forms.Label labRemark4;
        private System.Windows.Forms.Label labRemark2;
        private System.Windows.Forms.Label labRemark1;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox gpbLine;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Panel palButton;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label labConnectServer;
        private System.Windows.Forms.LinkLabel llabLink;
        private System.Windows.Forms.Button btnNext2;
        private System.Windows.Forms.Label labRemark3;
        private System.Windows.Forms.Timer tirLoading;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoUpdate));
            this.bpUpdateSchedule = new System.Windows.Forms.ProgressBar();
            this.labUpdateSchedule = new System.Windows.Forms.Label();
            this.labUpdateScheduleValue = new System.Windows.Forms.Label();
            this.palReadyUpdate = new System.Windows.Forms.Panel();
            this.labConnectServer = new System.Windows.Forms.Label();
            this.llabLink = new System.Windows.Forms.LinkLabel();
            this.labRemark3 = new System.Windows.Forms.Label();
            this.labRemark4 = new System.Windows.Forms.Label();
            this.labRemark2 = new System.Windows.Forms.Label();
            this.labRemark1 = new System.Windows.Forms.Label();
            this.labTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gpbLine = new System.Windows.Forms.GroupBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.palButton = new System.Windows.Forms.Panel();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnNext2 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tirLoading = new System.Windows.Forms.Timer(this.components);
            this.palReadyUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.palButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // bpUpdateSchedule
            // 
            this.bpUpdateSchedule.Location = new System.Drawing.Point(35, 203);
            this.bpUpdateSchedule.Name = "bpUpdateSchedule";
            this.bpUpdateSchedule.Size = new System.Drawing.Size(296, 22);
            this.bpUpdateSchedule.TabIndex = 1;
            // 
            // labUpdateSchedule
            // 
            this.labUpdateSchedule.AutoSize = true;
            this.labUpdateSchedule.Location = new System.Drawing.Point(33, 182);
            this.labUpdateSchedule.Name = "labUpdateSchedule";
            this.labUpdateSchedule.Size = new System.Drawing.Size(53, 12);
            this.labUpdateSchedule.TabIndex = 2;
            this.labUpdateSchedule.Text = "更新进度";
            // 
            // labUpdateScheduleValue
            // 
            this.labUpdateScheduleValue.AutoSize = true;
            this.labUpdateScheduleValue.Location = new System.Drawing.Point(92, 182);
            this.labUpdateScheduleValue.Name = "labUpdateScheduleValue";
            this.labUpdateScheduleValue.Size = new System.Drawing.Size(23, 12);
            this.labUpdateScheduleValue.TabIndex = 6;
            this.labUpdateScheduleValue.Text = "0/0";
            // 
            // palReadyUpdate
            // 
            this.palReadyUpdate.Controls.Add(this.labConnectServer);
            this.palReadyUpdate.Controls.Add(this.llabLink);
            this.palReadyUpdate.Controls.Add(this.labRemark3);
            this.palReadyUpdate.Controls.Add(this.bpUpdateSchedule);
            this.palReadyUpdate.Controls.Add(this.labRemark4);
            this.palReadyUpdate.Controls.Add(this.labRemark2);
            this.palReadyUpdate.Controls.Add(this.labUpdateSchedule);
            this.palReadyUpdate.Controls.Add(this.labUpdateScheduleValue);
            this.palReadyUpdate.Controls.Add(this.labRemark1);
            this.palReadyUpdate.Controls.Add(this.labTitle);
            this.palReadyUpdate.Location = new System.Drawing.Point(149, 12);
            this.palReadyUpdate.Name = "palReadyUpdate";
            this.palReadyUpdate.Size = new System.Drawing.Size(344, 234);
            this.palReadyUpdate.TabIndex = 7;
            // 
            // labConnectServer
            // 
            this.labConnectServer.AutoSize = true;
            this.labConnectServer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labConnectServer.Location = new System.Drawing.Point(121, 182);
            this.labConnectServer.Name = "labConnectServer";
            this.labConnectServer.Size = new System.Drawing.Size(107, 12);
            this.labConnectServer.TabIndex = 3;
            this.labConnectServer.Text = "正在接接服务器...";
            // 
            // llabLink
            // 
            this.llabLink.AutoSize = true;
            this.llabLink.Location = new System.Drawing.Point(164, 104);
            this.llabLink.Name = "llabLink";
            this.llabLink.Size = new System.Drawing.Size(137, 12);
            this.llabLink.TabIndex = 5;
            this.llabLink.TabStop = true;
            this.llabLink.Text = "http://www.industry-data.example/";
            this.llabLink.Click += new System.EventHandler(this.llabLink_Click);
            // 
            // labRemark3
            // 
            this.labRemark3.AutoSize = true;
            this.labRemark3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRemark3.Location = new System.Drawing.Point(33, 104);
            this.labRemark3.Name = "labRemark3";
            this.labRemark3.Size = new System.Drawing.Size(131, 12);
            this.labRemark3.TabIndex = 4;
            this.labRemark3.Text = "更多精彩内容敬请关注:";
            // 
            // labRemark4
            // 
            this.labRemark4.AutoSize = true;
            this.labRemark4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRemark4.Location = new System.Drawing.Point(33, 203);
            this.labRemark4.Name = "labRemark4";
            this.labRemark4.Size = new System.Drawing.Size(203, 12);
            this.labRemark4.TabIndex = 3;
            this.labRemark4.Text = "点击下一步将开始查询可用的更新...";
            // 
            // labRemark2
            // 
            this.labRemark2.AutoSize = true;
            this.labRemark2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRemark2.Location = new System.Drawing.Point(33, 73);
            this.labRemark2.Name = "labRemark2";
            this.labRemark2.Size = new System.Drawing.Size(221, 12);
            this.labRemark2.TabIndex = 2;
            this.labRemark2.Text = "在线升级使用Internet连接进行更新操作";
            // 
            // labRemark1
            // 
            this.labRemark1.AutoSize = true;
            this.labRemark1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRemark1.Location = new System.Drawing.Point(33, 44);
            this.labRemark1.Name = "labRemark1";
            this.labRemark1.Size = new System.Drawing.Size(185, 12);
            this.labRemark1.TabIndex = 1;
            this.labRemark1.Text = "本程序可帮助你升级大晋产业数据";
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(105, 14);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(127, 14);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "欢迎使用在线升级";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(14, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(117, 234);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // gpbLine
            // 
            this.gpbLine.Location = new System.Drawing.Point(14, 253);
            this.gpbLine.Name = "gpbLine";
            this.gpbLine.Size = new System.Drawing.Size(480, 10);
            this.gpbLine.TabIndex = 9;
            this.gpbLine.TabStop = false;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(277, 9);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(91, 31);
            this.btnNext.TabIndex = 10;
            this.btnNext.Text = "下一步 (N) >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // palButton
            // 
            this.palButton.Controls.Add(this.btnConfirm);
            this.palButton.Controls.Add(this.btnNext2);
            this.palButton.Controls.Add(this.btnCancel);
            this.palButton.Controls.Add(this.btnNext);
            this.palButton.Location = new System.Drawing.Point(13, 269);
            this.palButton.Name = "palButton";
            this.palButton.Size = new System.Drawing.Size(480, 43);
            this.palButton.TabIndex = 11;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(277, 9);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(91, 31);
            this.btnConfirm.TabIndex = 12;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Visible = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnNext2
            // 
            this.btnNext2.Location = new System.Drawing.Point(277, 9);
            this.btnNext2.Name = "btnNext2";
            this.btnNext2.Size = new System.Drawing.Size(91, 31);
            this.btnNext2.TabIndex = 12;
            this.btnNext2.Text = "下一步 (N) >";
            this.btnNext2.UseVisualStyleBackColor = true;
            this.btnNext2.Click += new System.EventHandler(this.btnNext2_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(382, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 31);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tirLoading
            // 
            this.tirLoading.Interval = 200;
            this.tirLoading.Tick += new System.EventHandler(this.tirLoading_Tick);
            // 
            // AutoUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 326);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.palButton);
            this.Controls.Add(this.gpbLine);
            this.Controls.Add(this.palReadyUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AutoUpdate";
            this.Text = "自动更新";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AutoUpdate_FormClosing);
            this.Load += new System.EventHandler(this.AutoUpdate_Load);
            this.palReadyUpdate.ResumeLayout(false);
            this.palReadyUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.palButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
