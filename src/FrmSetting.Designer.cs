namespace iWatch
{
    partial class FrmSetting
    {
        public System.Windows.Forms.CheckBox check_Pop;
        public System.Windows.Forms.CheckBox check_Music;
        public System.Windows.Forms.CheckBox check_Lock;
        public System.Windows.Forms.CheckBox check_Run;
        public System.Windows.Forms.TextBox text_Run;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetting));
            this.check_Pop = new System.Windows.Forms.CheckBox();
            this.check_Music = new System.Windows.Forms.CheckBox();
            this.check_Lock = new System.Windows.Forms.CheckBox();
            this.check_Run = new System.Windows.Forms.CheckBox();
            this.text_Run = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // check_Pop
            // 
            this.check_Pop.AutoSize = true;
            this.check_Pop.Checked = true;
            this.check_Pop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_Pop.Location = new System.Drawing.Point(26, 22);
            this.check_Pop.Name = "check_Pop";
            this.check_Pop.Size = new System.Drawing.Size(132, 16);
            this.check_Pop.TabIndex = 0;
            this.check_Pop.Text = "触发事件时气泡提示";
            this.check_Pop.UseVisualStyleBackColor = true;
            // 
            // check_Music
            // 
            this.check_Music.AutoSize = true;
            this.check_Music.Checked = true;
            this.check_Music.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_Music.Location = new System.Drawing.Point(26, 53);
            this.check_Music.Name = "check_Music";
            this.check_Music.Size = new System.Drawing.Size(132, 16);
            this.check_Music.TabIndex = 1;
            this.check_Music.Text = "触发事件时声音提示";
            this.check_Music.UseVisualStyleBackColor = true;
            // 
            // check_Lock
            // 
            this.check_Lock.AutoSize = true;
            this.check_Lock.Location = new System.Drawing.Point(26, 86);
            this.check_Lock.Name = "check_Lock";
            this.check_Lock.Size = new System.Drawing.Size(132, 16);
            this.check_Lock.TabIndex = 2;
            this.check_Lock.Text = "触发事件时锁定系统";
            this.check_Lock.UseVisualStyleBackColor = true;
            // 
            // check_Run
            // 
            this.check_Run.AutoSize = true;
            this.check_Run.Location = new System.Drawing.Point(26, 118);
            this.check_Run.Name = "check_Run";
            this.check_Run.Size = new System.Drawing.Size(108, 16);
            this.check_Run.TabIndex = 3;
            this.check_Run.Text = "触发事件时执行";
            this.check_Run.UseVisualStyleBackColor = true;
            // 
            // text_Run
            // 
            this.text_Run.Location = new System.Drawing.Point(140, 116);
            this.text_Run.Name = "text_Run";
            this.text_Run.Size = new System.Drawing.Size(181, 21);
            this.text_Run.TabIndex = 4;
            this.text_Run.Text = "notepad";
            // 
            // FrmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(349, 168);
            this.Controls.Add(this.text_Run);
            this.Controls.Add(this.check_Run);
            this.Controls.Add(this.check_Lock);
            this.Controls.Add(this.check_Music);
            this.Controls.Add(this.check_Pop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSetting_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
