namespace 电子课表
{
	partial class UserBack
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
			this.BackTitle = new System.Windows.Forms.Label();
			this.BackText = new System.Windows.Forms.TextBox();
			this.SubmitBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// BackTitle
			// 
			this.BackTitle.AutoSize = true;
			this.BackTitle.Location = new System.Drawing.Point(18, 16);
			this.BackTitle.Name = "BackTitle";
			this.BackTitle.Size = new System.Drawing.Size(189, 20);
			this.BackTitle.TabIndex = 0;
			this.BackTitle.Text = "请写下您的意见或遇到的问题：";
			// 
			// BackText
			// 
			this.BackText.Location = new System.Drawing.Point(22, 46);
			this.BackText.Multiline = true;
			this.BackText.Name = "BackText";
			this.BackText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.BackText.Size = new System.Drawing.Size(436, 180);
			this.BackText.TabIndex = 1;
			// 
			// SubmitBtn
			// 
			this.SubmitBtn.Location = new System.Drawing.Point(348, 238);
			this.SubmitBtn.Name = "SubmitBtn";
			this.SubmitBtn.Size = new System.Drawing.Size(110, 37);
			this.SubmitBtn.TabIndex = 2;
			this.SubmitBtn.Text = "提交";
			this.SubmitBtn.UseVisualStyleBackColor = true;
			this.SubmitBtn.Click += new System.EventHandler(this.SubmitBtn_Click);
			// 
			// UserBack
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(480, 290);
			this.Controls.Add(this.SubmitBtn);
			this.Controls.Add(this.BackText);
			this.Controls.Add(this.BackTitle);
			this.Font = new System.Drawing.Font("小米兰亭", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserBack";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "用户反馈";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label BackTitle;
		private System.Windows.Forms.TextBox BackText;
		private System.Windows.Forms.Button SubmitBtn;
	}
}
