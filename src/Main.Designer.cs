namespace 电子课表
{
	partial class Main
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
			this.WeekLabel = new System.Windows.Forms.Label();
			this.ClassesLabel = new System.Windows.Forms.Label();
			this.ZRSLabel = new System.Windows.Forms.Label();
			this.MainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.SetItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ExitItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ShadowTimer = new System.Windows.Forms.Timer(this.components);
			this.MainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// WeekLabel
			// 
			this.WeekLabel.AutoSize = true;
			this.WeekLabel.BackColor = System.Drawing.Color.Transparent;
			this.WeekLabel.ContextMenuStrip = this.MainMenu;
			this.WeekLabel.Font = new System.Drawing.Font("小米兰亭", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.WeekLabel.Location = new System.Drawing.Point(8, 8);
			this.WeekLabel.Name = "WeekLabel";
			this.WeekLabel.Size = new System.Drawing.Size(52, 27);
			this.WeekLabel.TabIndex = 0;
			this.WeekLabel.Text = "周一";
			this.WeekLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Main_MouseDown);
			this.WeekLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Main_MouseMove);
			// 
			// ClassesLabel
			// 
			this.ClassesLabel.AutoSize = true;
			this.ClassesLabel.BackColor = System.Drawing.Color.Transparent;
			this.ClassesLabel.ContextMenuStrip = this.MainMenu;
			this.ClassesLabel.Font = new System.Drawing.Font("小米兰亭", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ClassesLabel.Location = new System.Drawing.Point(8, 40);
			this.ClassesLabel.Name = "ClassesLabel";
			this.ClassesLabel.Size = new System.Drawing.Size(0, 27);
			this.ClassesLabel.TabIndex = 1;
			this.ClassesLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Main_MouseDown);
			this.ClassesLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Main_MouseMove);
			// 
			// ZRSLabel
			// 
			this.ZRSLabel.AutoSize = true;
			this.ZRSLabel.BackColor = System.Drawing.Color.Transparent;
			this.ZRSLabel.ContextMenuStrip = this.MainMenu;
			this.ZRSLabel.Location = new System.Drawing.Point(8, 72);
			this.ZRSLabel.Name = "ZRSLabel";
			this.ZRSLabel.Size = new System.Drawing.Size(69, 20);
			this.ZRSLabel.TabIndex = 2;
			this.ZRSLabel.Text = "值日生：";
			this.ZRSLabel.Visible = false;
			this.ZRSLabel.Click += new System.EventHandler(this.ZRSLabel_Click);
			this.ZRSLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Main_MouseDown);
			this.ZRSLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Main_MouseMove);
			// 
			// MainMenu
			// 
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.SetItem,
			this.ExitItem});
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(109, 52);
			// 
			// SetItem
			// 
			this.SetItem.Name = "SetItem";
			this.SetItem.Size = new System.Drawing.Size(108, 24);
			this.SetItem.Text = "设置";
			this.SetItem.Click += new System.EventHandler(this.SetItem_Click);
			// 
			// ExitItem
			// 
			this.ExitItem.Name = "ExitItem";
			this.ExitItem.Size = new System.Drawing.Size(108, 24);
			this.ExitItem.Text = "退出";
			this.ExitItem.Click += new System.EventHandler(this.ExitItem_Click);
			// 
			// ShadowTimer
			// 
			this.ShadowTimer.Interval = 10000;
			this.ShadowTimer.Tick += new System.EventHandler(this.ShadowTimer_Tick);
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(160, 100);
			this.ContextMenuStrip = this.MainMenu;
			this.Controls.Add(this.WeekLabel);
			this.Controls.Add(this.ClassesLabel);
			this.Controls.Add(this.ZRSLabel);
			this.Font = new System.Drawing.Font("小米兰亭", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Location = new System.Drawing.Point(100, 100);
			this.Name = "Main";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "小课表";
			this.Shown += new System.EventHandler(this.Main_Shown);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Main_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Main_MouseMove);
			this.MainMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label WeekLabel;
		private System.Windows.Forms.Label ClassesLabel;
		private System.Windows.Forms.Label ZRSLabel;
		private System.Windows.Forms.ContextMenuStrip MainMenu;
		private System.Windows.Forms.ToolStripMenuItem SetItem;
		private System.Windows.Forms.ToolStripMenuItem ExitItem;
		private System.Windows.Forms.Timer ShadowTimer;
	}
}
