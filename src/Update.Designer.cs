namespace 电子课表
{
	partial class Update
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
			this.UpdateTitle = new System.Windows.Forms.Label();
			this.UpdateInfo = new System.Windows.Forms.Label();
			this.UpdateProg = new System.Windows.Forms.ProgressBar();
			this.InstallTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// UpdateTitle
			// 
			this.UpdateTitle.AutoSize = true;
			this.UpdateTitle.Font = new System.Drawing.Font("小米兰亭", 12F);
			this.UpdateTitle.Location = new System.Drawing.Point(18, 16);
			this.UpdateTitle.Name = "UpdateTitle";
			this.UpdateTitle.Size = new System.Drawing.Size(92, 27);
			this.UpdateTitle.TabIndex = 0;
			this.UpdateTitle.Text = "小课表更新";
			// 
			// UpdateInfo
			// 
			this.UpdateInfo.AutoSize = true;
			this.UpdateInfo.Location = new System.Drawing.Point(20, 56);
			this.UpdateInfo.Name = "UpdateInfo";
			this.UpdateInfo.Size = new System.Drawing.Size(120, 20);
			this.UpdateInfo.TabIndex = 1;
			this.UpdateInfo.Text = "正在安装...";
			// 
			// UpdateProg
			// 
			this.UpdateProg.Location = new System.Drawing.Point(22, 92);
			this.UpdateProg.Name = "UpdateProg";
			this.UpdateProg.Size = new System.Drawing.Size(356, 23);
			this.UpdateProg.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.UpdateProg.TabIndex = 2;
			// 
			// InstallTimer
			// 
			this.InstallTimer.Enabled = true;
			this.InstallTimer.Interval = 1500;
			this.InstallTimer.Tick += new System.EventHandler(this.InstallTimer_Tick);
			// 
			// Update
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(400, 140);
			this.Controls.Add(this.UpdateProg);
			this.Controls.Add(this.UpdateInfo);
			this.Controls.Add(this.UpdateTitle);
			this.Font = new System.Drawing.Font("小米兰亭", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Update";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "小课表更新";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label UpdateTitle;
		private System.Windows.Forms.Label UpdateInfo;
		private System.Windows.Forms.ProgressBar UpdateProg;
		private System.Windows.Forms.Timer InstallTimer;
	}
}
