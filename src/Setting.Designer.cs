namespace 电子课表
{
	partial class Setting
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
			this.Panels = new System.Windows.Forms.FlowLayoutPanel();
			this.SurfacePage = new System.Windows.Forms.GroupBox();
			this.Askforshadow = new System.Windows.Forms.Label();
			this.ShadowModCheck = new System.Windows.Forms.CheckBox();
			this.PROB = new System.Windows.Forms.ProgressBar();
			this.EnterNewUI = new System.Windows.Forms.Button();
			this.CLSFCoPan = new System.Windows.Forms.Label();
			this.SetFcolor = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.LargeText = new System.Windows.Forms.Label();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.ReLocation = new System.Windows.Forms.Button();
			this.AllowImageBackgroud = new System.Windows.Forms.CheckBox();
			this.SelBackImage = new System.Windows.Forms.Button();
			this.TrasMode = new System.Windows.Forms.CheckBox();
			this.FontBtn = new System.Windows.Forms.Button();
			this.ColorPand = new System.Windows.Forms.Label();
			this.ToumdUpDown = new System.Windows.Forms.NumericUpDown();
			this.ZDCheck = new System.Windows.Forms.CheckBox();
			this.ToumdtrackBar = new System.Windows.Forms.TrackBar();
			this.SeCoBtn = new System.Windows.Forms.Button();
			this.TMDTEXT = new System.Windows.Forms.Label();
			this.BasicPage = new System.Windows.Forms.GroupBox();
			this.ClickForZRS = new System.Windows.Forms.CheckBox();
			this.EnterKFZ = new System.Windows.Forms.Button();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.ZQZC = new System.Windows.Forms.CheckBox();
			this.AutoCheckUpdate = new System.Windows.Forms.CheckBox();
			this.DoubleOnceChange = new System.Windows.Forms.Button();
			this.DoubleMode = new System.Windows.Forms.CheckBox();
			this.ZRSBox = new System.Windows.Forms.TextBox();
			this.ZRSs = new System.Windows.Forms.CheckBox();
			this.AutoStart = new System.Windows.Forms.CheckBox();
			this.AboutPage = new System.Windows.Forms.GroupBox();
			this.BackUpdate = new System.Windows.Forms.Button();
			this.AllRezhi = new System.Windows.Forms.TextBox();
			this.CheckUpdateBtn = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.AboutTitle = new System.Windows.Forms.Label();
			this.AboutLabel = new System.Windows.Forms.Label();
			this.ResetBtn = new System.Windows.Forms.Button();
			this.UserBack = new System.Windows.Forms.Button();
			this.ChoseColor = new System.Windows.Forms.ColorDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.BasicBtn = new System.Windows.Forms.Button();
			this.SurfaceBtn = new System.Windows.Forms.Button();
			this.AboutBtn = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.OnlineNumShow = new System.Windows.Forms.Label();
			this.UpdateInfoOntime = new System.Windows.Forms.Timer(this.components);
			this.Panels.SuspendLayout();
			this.SurfacePage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToumdUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToumdtrackBar)).BeginInit();
			this.BasicPage.SuspendLayout();
			this.AboutPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panels
			// 
			this.Panels.BackColor = System.Drawing.Color.White;
			this.Panels.Controls.Add(this.SurfacePage);
			this.Panels.Controls.Add(this.BasicPage);
			this.Panels.Controls.Add(this.AboutPage);
			this.Panels.Location = new System.Drawing.Point(113, 12);
			this.Panels.Name = "Panels";
			this.Panels.Size = new System.Drawing.Size(577, 749);
			this.Panels.TabIndex = 2;
			// 
			// SurfacePage
			// 
			this.SurfacePage.BackColor = System.Drawing.Color.White;
			this.SurfacePage.Controls.Add(this.Askforshadow);
			this.SurfacePage.Controls.Add(this.ShadowModCheck);
			this.SurfacePage.Controls.Add(this.PROB);
			this.SurfacePage.Controls.Add(this.EnterNewUI);
			this.SurfacePage.Controls.Add(this.CLSFCoPan);
			this.SurfacePage.Controls.Add(this.SetFcolor);
			this.SurfacePage.Controls.Add(this.label3);
			this.SurfacePage.Controls.Add(this.LargeText);
			this.SurfacePage.Controls.Add(this.trackBar1);
			this.SurfacePage.Controls.Add(this.ReLocation);
			this.SurfacePage.Controls.Add(this.AllowImageBackgroud);
			this.SurfacePage.Controls.Add(this.SelBackImage);
			this.SurfacePage.Controls.Add(this.TrasMode);
			this.SurfacePage.Controls.Add(this.FontBtn);
			this.SurfacePage.Controls.Add(this.ColorPand);
			this.SurfacePage.Controls.Add(this.ToumdUpDown);
			this.SurfacePage.Controls.Add(this.ZDCheck);
			this.SurfacePage.Controls.Add(this.ToumdtrackBar);
			this.SurfacePage.Controls.Add(this.SeCoBtn);
			this.SurfacePage.Controls.Add(this.TMDTEXT);
			this.SurfacePage.Location = new System.Drawing.Point(3, 3);
			this.SurfacePage.Name = "SurfacePage";
			this.SurfacePage.Size = new System.Drawing.Size(574, 346);
			this.SurfacePage.TabIndex = 1;
			this.SurfacePage.TabStop = false;
			// 
			// Askforshadow
			// 
			this.Askforshadow.AutoSize = true;
			this.Askforshadow.BackColor = System.Drawing.Color.RosyBrown;
			this.Askforshadow.Location = new System.Drawing.Point(537, 28);
			this.Askforshadow.Name = "Askforshadow";
			this.Askforshadow.Size = new System.Drawing.Size(23, 20);
			this.Askforshadow.TabIndex = 19;
			this.Askforshadow.Text = "❓";
			this.Askforshadow.Click += new System.EventHandler(this.Askforshadow_Click);
			// 
			// ShadowModCheck
			// 
			this.ShadowModCheck.AutoSize = true;
			this.ShadowModCheck.Location = new System.Drawing.Point(452, 26);
			this.ShadowModCheck.Name = "ShadowModCheck";
			this.ShadowModCheck.Size = new System.Drawing.Size(91, 24);
			this.ShadowModCheck.TabIndex = 18;
			this.ShadowModCheck.Text = "残影模式";
			this.ShadowModCheck.UseVisualStyleBackColor = true;
			this.ShadowModCheck.CheckedChanged += new System.EventHandler(this.ShadowModCheck_CheckedChanged);
			// 
			// PROB
			// 
			this.PROB.Location = new System.Drawing.Point(440, 308);
			this.PROB.Name = "PROB";
			this.PROB.Size = new System.Drawing.Size(128, 23);
			this.PROB.TabIndex = 17;
			// 
			// EnterNewUI
			// 
			this.EnterNewUI.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.EnterNewUI.Font = new System.Drawing.Font("小米兰亭", 10F);
			this.EnterNewUI.Location = new System.Drawing.Point(440, 294);
			this.EnterNewUI.Name = "EnterNewUI";
			this.EnterNewUI.Size = new System.Drawing.Size(128, 46);
			this.EnterNewUI.TabIndex = 16;
			this.EnterNewUI.Text = "进入新版UI";
			this.EnterNewUI.UseVisualStyleBackColor = false;
			this.EnterNewUI.Click += new System.EventHandler(this.EnterNewUI_Click);
			// 
			// CLSFCoPan
			// 
			this.CLSFCoPan.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.CLSFCoPan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CLSFCoPan.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.CLSFCoPan.Location = new System.Drawing.Point(277, 198);
			this.CLSFCoPan.Name = "CLSFCoPan";
			this.CLSFCoPan.Size = new System.Drawing.Size(60, 25);
			this.CLSFCoPan.TabIndex = 15;
			// 
			// SetFcolor
			// 
			this.SetFcolor.Location = new System.Drawing.Point(179, 191);
			this.SetFcolor.Name = "SetFcolor";
			this.SetFcolor.Size = new System.Drawing.Size(80, 37);
			this.SetFcolor.TabIndex = 14;
			this.SetFcolor.Text = "字体颜色";
			this.SetFcolor.UseVisualStyleBackColor = true;
			this.SetFcolor.Click += new System.EventHandler(this.SetFcolor_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(481, 120);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 20);
			this.label3.TabIndex = 13;
			this.label3.Text = "         ";
			// 
			// LargeText
			// 
			this.LargeText.AutoSize = true;
			this.LargeText.Location = new System.Drawing.Point(31, 138);
			this.LargeText.Name = "LargeText";
			this.LargeText.Size = new System.Drawing.Size(69, 20);
			this.LargeText.TabIndex = 11;
			this.LargeText.Text = "大小增益";
			// 
			// trackBar1
			// 
			this.trackBar1.Location = new System.Drawing.Point(102, 132);
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(385, 56);
			this.trackBar1.TabIndex = 10;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// ReLocation
			// 
			this.ReLocation.Location = new System.Drawing.Point(98, 26);
			this.ReLocation.Name = "ReLocation";
			this.ReLocation.Size = new System.Drawing.Size(80, 30);
			this.ReLocation.TabIndex = 9;
			this.ReLocation.Text = "重置位置";
			this.ReLocation.UseVisualStyleBackColor = true;
			this.ReLocation.Click += new System.EventHandler(this.ReLocation_Click);
			// 
			// AllowImageBackgroud
			// 
			this.AllowImageBackgroud.AutoSize = true;
			this.AllowImageBackgroud.Location = new System.Drawing.Point(35, 301);
			this.AllowImageBackgroud.Name = "AllowImageBackgroud";
			this.AllowImageBackgroud.Size = new System.Drawing.Size(91, 24);
			this.AllowImageBackgroud.TabIndex = 8;
			this.AllowImageBackgroud.Text = "图片背景";
			this.AllowImageBackgroud.UseVisualStyleBackColor = true;
			this.AllowImageBackgroud.CheckedChanged += new System.EventHandler(this.AllowImageBackgroud_CheckedChanged);
			// 
			// SelBackImage
			// 
			this.SelBackImage.Location = new System.Drawing.Point(132, 294);
			this.SelBackImage.Name = "SelBackImage";
			this.SelBackImage.Size = new System.Drawing.Size(132, 37);
			this.SelBackImage.TabIndex = 7;
			this.SelBackImage.Text = "选择背景图片";
			this.SelBackImage.UseVisualStyleBackColor = true;
			this.SelBackImage.Click += new System.EventHandler(this.SelBackImage_Click);
			// 
			// TrasMode
			// 
			this.TrasMode.AutoSize = true;
			this.TrasMode.Location = new System.Drawing.Point(258, 249);
			this.TrasMode.Name = "TrasMode";
			this.TrasMode.Size = new System.Drawing.Size(91, 24);
			this.TrasMode.TabIndex = 6;
			this.TrasMode.Text = "透明背景";
			this.TrasMode.UseVisualStyleBackColor = true;
			this.TrasMode.CheckedChanged += new System.EventHandler(this.TrasMode_CheckedChanged);
			// 
			// FontBtn
			// 
			this.FontBtn.Location = new System.Drawing.Point(31, 191);
			this.FontBtn.Name = "FontBtn";
			this.FontBtn.Size = new System.Drawing.Size(132, 37);
			this.FontBtn.TabIndex = 5;
			this.FontBtn.Text = "自定义课程字体";
			this.FontBtn.UseVisualStyleBackColor = true;
			this.FontBtn.Click += new System.EventHandler(this.FontBtn_Click);
			// 
			// ColorPand
			// 
			this.ColorPand.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.ColorPand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ColorPand.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.ColorPand.Location = new System.Drawing.Point(179, 248);
			this.ColorPand.Name = "ColorPand";
			this.ColorPand.Size = new System.Drawing.Size(60, 25);
			this.ColorPand.TabIndex = 4;
			// 
			// ToumdUpDown
			// 
			this.ToumdUpDown.Location = new System.Drawing.Point(120, 63);
			this.ToumdUpDown.Name = "ToumdUpDown";
			this.ToumdUpDown.Size = new System.Drawing.Size(50, 27);
			this.ToumdUpDown.TabIndex = 2;
			this.ToumdUpDown.ValueChanged += new System.EventHandler(this.ToumdUpDown_ValueChanged);
			// 
			// ZDCheck
			// 
			this.ZDCheck.AutoSize = true;
			this.ZDCheck.Location = new System.Drawing.Point(31, 30);
			this.ZDCheck.Name = "ZDCheck";
			this.ZDCheck.Size = new System.Drawing.Size(61, 24);
			this.ZDCheck.TabIndex = 1;
			this.ZDCheck.Text = "置顶";
			this.ZDCheck.UseVisualStyleBackColor = true;
			this.ZDCheck.CheckedChanged += new System.EventHandler(this.ZDCheck_CheckedChanged);
			// 
			// ToumdtrackBar
			// 
			this.ToumdtrackBar.Location = new System.Drawing.Point(22, 91);
			this.ToumdtrackBar.Maximum = 100;
			this.ToumdtrackBar.Name = "ToumdtrackBar";
			this.ToumdtrackBar.Size = new System.Drawing.Size(502, 56);
			this.ToumdtrackBar.SmallChange = 10;
			this.ToumdtrackBar.TabIndex = 1;
			this.ToumdtrackBar.Scroll += new System.EventHandler(this.ToumdtrackBar_Scroll);
			// 
			// SeCoBtn
			// 
			this.SeCoBtn.Location = new System.Drawing.Point(31, 242);
			this.SeCoBtn.Name = "SeCoBtn";
			this.SeCoBtn.Size = new System.Drawing.Size(132, 37);
			this.SeCoBtn.TabIndex = 2;
			this.SeCoBtn.Text = "自定义背景颜色";
			this.SeCoBtn.UseVisualStyleBackColor = true;
			this.SeCoBtn.Click += new System.EventHandler(this.SeCoBtn_Click);
			// 
			// TMDTEXT
			// 
			this.TMDTEXT.AutoSize = true;
			this.TMDTEXT.Location = new System.Drawing.Point(27, 65);
			this.TMDTEXT.Name = "TMDTEXT";
			this.TMDTEXT.Size = new System.Drawing.Size(78, 20);
			this.TMDTEXT.TabIndex = 0;
			this.TMDTEXT.Text = "透明度(%)";
			// 
			// BasicPage
			// 
			this.BasicPage.BackColor = System.Drawing.Color.White;
			this.BasicPage.Controls.Add(this.ClickForZRS);
			this.BasicPage.Controls.Add(this.EnterKFZ);
			this.BasicPage.Controls.Add(this.comboBox1);
			this.BasicPage.Controls.Add(this.ZQZC);
			this.BasicPage.Controls.Add(this.AutoCheckUpdate);
			this.BasicPage.Controls.Add(this.DoubleOnceChange);
			this.BasicPage.Controls.Add(this.DoubleMode);
			this.BasicPage.Controls.Add(this.ZRSBox);
			this.BasicPage.Controls.Add(this.ZRSs);
			this.BasicPage.Controls.Add(this.AutoStart);
			this.BasicPage.Location = new System.Drawing.Point(3, 355);
			this.BasicPage.Name = "BasicPage";
			this.BasicPage.Size = new System.Drawing.Size(574, 346);
			this.BasicPage.TabIndex = 0;
			this.BasicPage.TabStop = false;
			// 
			// ClickForZRS
			// 
			this.ClickForZRS.AutoSize = true;
			this.ClickForZRS.Location = new System.Drawing.Point(215, 73);
			this.ClickForZRS.Name = "ClickForZRS";
			this.ClickForZRS.Size = new System.Drawing.Size(151, 24);
			this.ClickForZRS.TabIndex = 11;
			this.ClickForZRS.Text = "可点击值日生修改";
			this.ClickForZRS.UseVisualStyleBackColor = true;
			this.ClickForZRS.CheckedChanged += new System.EventHandler(this.ClickForZRS_CheckedChanged);
			// 
			// EnterKFZ
			// 
			this.EnterKFZ.Location = new System.Drawing.Point(27, 172);
			this.EnterKFZ.Name = "EnterKFZ";
			this.EnterKFZ.Size = new System.Drawing.Size(151, 36);
			this.EnterKFZ.TabIndex = 10;
			this.EnterKFZ.Text = "⚠进入开发者模式";
			this.EnterKFZ.UseVisualStyleBackColor = true;
			this.EnterKFZ.Click += new System.EventHandler(this.EnterKFZ_Click);
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
			"Auto",
			"周+1",
			"周+2",
			"周+3",
			"周+4",
			"周+5",
			"周+6",
			"周+7"});
			this.comboBox1.Location = new System.Drawing.Point(120, 135);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(121, 28);
			this.comboBox1.TabIndex = 9;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// ZQZC
			// 
			this.ZQZC.AutoSize = true;
			this.ZQZC.Location = new System.Drawing.Point(27, 137);
			this.ZQZC.Name = "ZQZC";
			this.ZQZC.Size = new System.Drawing.Size(76, 24);
			this.ZQZC.TabIndex = 8;
			this.ZQZC.Text = "周校准";
			this.ZQZC.UseVisualStyleBackColor = true;
			this.ZQZC.CheckedChanged += new System.EventHandler(this.ZQZC_CheckedChanged);
			// 
			// AutoCheckUpdate
			// 
			this.AutoCheckUpdate.AutoSize = true;
			this.AutoCheckUpdate.Location = new System.Drawing.Point(149, 40);
			this.AutoCheckUpdate.Name = "AutoCheckUpdate";
			this.AutoCheckUpdate.Size = new System.Drawing.Size(121, 24);
			this.AutoCheckUpdate.TabIndex = 7;
			this.AutoCheckUpdate.Text = "自动检查更新";
			this.AutoCheckUpdate.UseVisualStyleBackColor = true;
			this.AutoCheckUpdate.CheckedChanged += new System.EventHandler(this.AutoCheckUpdate_CheckedChanged);
			// 
			// DoubleOnceChange
			// 
			this.DoubleOnceChange.Location = new System.Drawing.Point(117, 103);
			this.DoubleOnceChange.Name = "DoubleOnceChange";
			this.DoubleOnceChange.Size = new System.Drawing.Size(110, 30);
			this.DoubleOnceChange.TabIndex = 6;
			this.DoubleOnceChange.Text = "切换为单周";
			this.DoubleOnceChange.UseVisualStyleBackColor = true;
			this.DoubleOnceChange.Click += new System.EventHandler(this.DoubleOnceChange_Click);
			// 
			// DoubleMode
			// 
			this.DoubleMode.AutoSize = true;
			this.DoubleMode.Location = new System.Drawing.Point(27, 104);
			this.DoubleMode.Name = "DoubleMode";
			this.DoubleMode.Size = new System.Drawing.Size(91, 24);
			this.DoubleMode.TabIndex = 4;
			this.DoubleMode.Text = "双周模式";
			this.DoubleMode.UseVisualStyleBackColor = true;
			this.DoubleMode.CheckedChanged += new System.EventHandler(this.DoubleMode_CheckedChanged);
			// 
			// ZRSBox
			// 
			this.ZRSBox.Location = new System.Drawing.Point(109, 71);
			this.ZRSBox.Name = "ZRSBox";
			this.ZRSBox.Size = new System.Drawing.Size(100, 27);
			this.ZRSBox.TabIndex = 3;
			this.ZRSBox.Text = "XXX";
			this.ZRSBox.TextChanged += new System.EventHandler(this.ZRSBox_TextChanged);
			// 
			// ZRSs
			// 
			this.ZRSs.AutoSize = true;
			this.ZRSs.Location = new System.Drawing.Point(27, 73);
			this.ZRSs.Name = "ZRSs";
			this.ZRSs.Size = new System.Drawing.Size(76, 24);
			this.ZRSs.TabIndex = 2;
			this.ZRSs.Text = "值日生";
			this.ZRSs.UseVisualStyleBackColor = true;
			this.ZRSs.CheckedChanged += new System.EventHandler(this.ZRSs_CheckedChanged);
			// 
			// AutoStart
			// 
			this.AutoStart.AutoSize = true;
			this.AutoStart.Location = new System.Drawing.Point(27, 40);
			this.AutoStart.Name = "AutoStart";
			this.AutoStart.Size = new System.Drawing.Size(106, 24);
			this.AutoStart.TabIndex = 0;
			this.AutoStart.Text = "开机自启动";
			this.AutoStart.UseVisualStyleBackColor = true;
			this.AutoStart.CheckedChanged += new System.EventHandler(this.AutoStart_CheckedChanged);
			// 
			// AboutPage
			// 
			this.AboutPage.Controls.Add(this.OnlineNumShow);
			this.AboutPage.Controls.Add(this.BackUpdate);
			this.AboutPage.Controls.Add(this.AllRezhi);
			this.AboutPage.Controls.Add(this.CheckUpdateBtn);
			this.AboutPage.Controls.Add(this.pictureBox1);
			this.AboutPage.Controls.Add(this.AboutTitle);
			this.AboutPage.Controls.Add(this.AboutLabel);
			this.AboutPage.Location = new System.Drawing.Point(3, 707);
			this.AboutPage.Name = "AboutPage";
			this.AboutPage.Size = new System.Drawing.Size(574, 346);
			this.AboutPage.TabIndex = 7;
			this.AboutPage.TabStop = false;
			// 
			// BackUpdate
			// 
			this.BackUpdate.Location = new System.Drawing.Point(149, 288);
			this.BackUpdate.Name = "BackUpdate";
			this.BackUpdate.Size = new System.Drawing.Size(110, 40);
			this.BackUpdate.TabIndex = 5;
			this.BackUpdate.Text = "回退上一版本";
			this.BackUpdate.UseVisualStyleBackColor = true;
			this.BackUpdate.Click += new System.EventHandler(this.BackUpdate_Click);
			// 
			// AllRezhi
			// 
			this.AllRezhi.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.AllRezhi.Location = new System.Drawing.Point(22, 166);
			this.AllRezhi.Multiline = true;
			this.AllRezhi.Name = "AllRezhi";
			this.AllRezhi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.AllRezhi.Size = new System.Drawing.Size(532, 110);
			this.AllRezhi.TabIndex = 4;
			this.AllRezhi.Text = "正在获取中...";
			this.AllRezhi.TextChanged += new System.EventHandler(this.AllRezhi_TextChanged);
			this.AllRezhi.Enter += new System.EventHandler(this.AllRezhi_Enter);
			// 
			// CheckUpdateBtn
			// 
			this.CheckUpdateBtn.Location = new System.Drawing.Point(23, 288);
			this.CheckUpdateBtn.Name = "CheckUpdateBtn";
			this.CheckUpdateBtn.Size = new System.Drawing.Size(110, 40);
			this.CheckUpdateBtn.TabIndex = 3;
			this.CheckUpdateBtn.Text = "检查更新";
			this.CheckUpdateBtn.UseVisualStyleBackColor = true;
			this.CheckUpdateBtn.Click += new System.EventHandler(this.CheckUpdateBtn_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::小课表.AllResource.Main;
			this.pictureBox1.Location = new System.Drawing.Point(426, 26);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(128, 128);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// AboutTitle
			// 
			this.AboutTitle.AutoSize = true;
			this.AboutTitle.Font = new System.Drawing.Font("小米兰亭", 12F);
			this.AboutTitle.Location = new System.Drawing.Point(18, 27);
			this.AboutTitle.Name = "AboutTitle";
			this.AboutTitle.Size = new System.Drawing.Size(52, 27);
			this.AboutTitle.TabIndex = 1;
			this.AboutTitle.Text = "关于";
			// 
			// AboutLabel
			// 
			this.AboutLabel.AutoSize = true;
			this.AboutLabel.Location = new System.Drawing.Point(25, 64);
			this.AboutLabel.Name = "AboutLabel";
			this.AboutLabel.Size = new System.Drawing.Size(51, 20);
			this.AboutLabel.TabIndex = 0;
			this.AboutLabel.Text = "···";
			// 
			// ResetBtn
			// 
			this.ResetBtn.Location = new System.Drawing.Point(12, 325);
			this.ResetBtn.Name = "ResetBtn";
			this.ResetBtn.Size = new System.Drawing.Size(95, 36);
			this.ResetBtn.TabIndex = 3;
			this.ResetBtn.Text = "重置";
			this.ResetBtn.UseVisualStyleBackColor = true;
			this.ResetBtn.Click += new System.EventHandler(this.ResetBtn_Click);
			// 
			// UserBack
			// 
			this.UserBack.Location = new System.Drawing.Point(12, 183);
			this.UserBack.Name = "UserBack";
			this.UserBack.Size = new System.Drawing.Size(95, 37);
			this.UserBack.TabIndex = 4;
			this.UserBack.Text = "用户反馈";
			this.UserBack.UseVisualStyleBackColor = true;
			this.UserBack.Click += new System.EventHandler(this.UserBack_Click);
			// 
			// ChoseColor
			// 
			this.ChoseColor.FullOpen = true;
			// 
			// BasicBtn
			// 
			this.BasicBtn.Location = new System.Drawing.Point(12, 48);
			this.BasicBtn.Name = "BasicBtn";
			this.BasicBtn.Size = new System.Drawing.Size(95, 37);
			this.BasicBtn.TabIndex = 5;
			this.BasicBtn.Text = "基础设置";
			this.BasicBtn.UseVisualStyleBackColor = true;
			this.BasicBtn.Click += new System.EventHandler(this.BasicBtn_Click);
			// 
			// SurfaceBtn
			// 
			this.SurfaceBtn.Location = new System.Drawing.Point(12, 92);
			this.SurfaceBtn.Name = "SurfaceBtn";
			this.SurfaceBtn.Size = new System.Drawing.Size(95, 37);
			this.SurfaceBtn.TabIndex = 6;
			this.SurfaceBtn.Text = "界面设置";
			this.SurfaceBtn.UseVisualStyleBackColor = true;
			this.SurfaceBtn.Click += new System.EventHandler(this.SurfaceBtn_Click);
			// 
			// AboutBtn
			// 
			this.AboutBtn.Location = new System.Drawing.Point(12, 136);
			this.AboutBtn.Name = "AboutBtn";
			this.AboutBtn.Size = new System.Drawing.Size(95, 37);
			this.AboutBtn.TabIndex = 7;
			this.AboutBtn.Text = "关于";
			this.AboutBtn.UseVisualStyleBackColor = true;
			this.AboutBtn.Click += new System.EventHandler(this.AboutBtn_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("小米兰亭", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(12, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 27);
			this.label1.TabIndex = 8;
			this.label1.Text = "设置";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.Text = "notifyIcon1";
			this.notifyIcon1.Visible = true;
			// 
			// OnlineNumShow
			// 
			this.OnlineNumShow.AutoSize = true;
			this.OnlineNumShow.Location = new System.Drawing.Point(321, 41);
			this.OnlineNumShow.Name = "OnlineNumShow";
			this.OnlineNumShow.Size = new System.Drawing.Size(99, 40);
			this.OnlineNumShow.TabIndex = 6;
			this.OnlineNumShow.Text = "当前在线数量\r\nN个";
			this.OnlineNumShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// UpdateInfoOntime
			// 
			this.UpdateInfoOntime.Interval = 5999;
			this.UpdateInfoOntime.Tick += new System.EventHandler(this.UpdateInfoOntime_Tick);
			// 
			// Setting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(702, 373);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AboutBtn);
			this.Controls.Add(this.SurfaceBtn);
			this.Controls.Add(this.BasicBtn);
			this.Controls.Add(this.UserBack);
			this.Controls.Add(this.ResetBtn);
			this.Controls.Add(this.Panels);
			this.Font = new System.Drawing.Font("小米兰亭", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(720, 420);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(720, 420);
			this.Name = "Setting";
			this.Opacity = 0.96D;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "小课表设置";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Setting_FormClosed);
			this.Load += new System.EventHandler(this.Setting_Load);
			this.Panels.ResumeLayout(false);
			this.SurfacePage.ResumeLayout(false);
			this.SurfacePage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToumdUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToumdtrackBar)).EndInit();
			this.BasicPage.ResumeLayout(false);
			this.BasicPage.PerformLayout();
			this.AboutPage.ResumeLayout(false);
			this.AboutPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.FlowLayoutPanel Panels;
		private System.Windows.Forms.Button ResetBtn;
		private System.Windows.Forms.GroupBox BasicPage;
		private System.Windows.Forms.CheckBox AutoStart;
		private System.Windows.Forms.GroupBox SurfacePage;
		private System.Windows.Forms.TrackBar ToumdtrackBar;
		private System.Windows.Forms.Label TMDTEXT;
		private System.Windows.Forms.NumericUpDown ToumdUpDown;
		private System.Windows.Forms.CheckBox ZDCheck;
		private System.Windows.Forms.Button UserBack;
		private System.Windows.Forms.Button SeCoBtn;
		private System.Windows.Forms.ColorDialog ChoseColor;
		private System.Windows.Forms.Label ColorPand;
		private System.Windows.Forms.CheckBox ZRSs;
		private System.Windows.Forms.TextBox ZRSBox;
		private System.Windows.Forms.Button FontBtn;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.CheckBox DoubleMode;
		private System.Windows.Forms.Button DoubleOnceChange;
		private System.Windows.Forms.CheckBox TrasMode;
		private System.Windows.Forms.Button BasicBtn;
		private System.Windows.Forms.Button SurfaceBtn;
		private System.Windows.Forms.Button AboutBtn;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox AboutPage;
		private System.Windows.Forms.Label AboutTitle;
		private System.Windows.Forms.Label AboutLabel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button CheckUpdateBtn;
		private System.Windows.Forms.CheckBox AutoCheckUpdate;
		private System.Windows.Forms.TextBox AllRezhi;
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		private System.Windows.Forms.Button SelBackImage;
		private System.Windows.Forms.CheckBox AllowImageBackgroud;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.CheckBox ZQZC;
		private System.Windows.Forms.Button ReLocation;
		private System.Windows.Forms.Label LargeText;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button BackUpdate;
		private System.Windows.Forms.Label CLSFCoPan;
		private System.Windows.Forms.Button SetFcolor;
		private System.Windows.Forms.Button EnterKFZ;
		private System.Windows.Forms.Button EnterNewUI;
		private System.Windows.Forms.ProgressBar PROB;
		private System.Windows.Forms.CheckBox ClickForZRS;
		private System.Windows.Forms.CheckBox ShadowModCheck;
		private System.Windows.Forms.Label Askforshadow;
		private System.Windows.Forms.Label OnlineNumShow;
		private System.Windows.Forms.Timer UpdateInfoOntime;
	}
}
