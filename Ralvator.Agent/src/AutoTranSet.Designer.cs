namespace Ralvator.Agent
{
    partial class AutoTranSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoTranSet));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.rbtnManual = new System.Windows.Forms.RadioButton();
            this.rbtnAuto = new System.Windows.Forms.RadioButton();
            this.tabConAutoTranSet = new System.Windows.Forms.TabControl();
            this.tabTimeSet = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.tbxStartMin = new System.Windows.Forms.NumericUpDown();
            this.tbxRepeatMin = new System.Windows.Forms.NumericUpDown();
            this.dTPicStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblDay = new System.Windows.Forms.Label();
            this.combxHour = new System.Windows.Forms.ComboBox();
            this.combxHour2 = new System.Windows.Forms.ComboBox();
            this.lblStartMin = new System.Windows.Forms.Label();
            this.lblRepeatMin = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.rbtnMin = new System.Windows.Forms.RadioButton();
            this.rbtnTime = new System.Windows.Forms.RadioButton();
            this.rbtnDay = new System.Windows.Forms.RadioButton();
            this.rbtnDDay = new System.Windows.Forms.RadioButton();
            this.gbFileOption = new System.Windows.Forms.GroupBox();
            this.tbxFilename = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnFolderFind = new System.Windows.Forms.Button();
            this.tbxFilePath = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.chkSetFileDown = new System.Windows.Forms.CheckBox();
            this.tabNew = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbxN07R = new System.Windows.Forms.CheckBox();
            this.cbxN07N = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbxN06N = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbxN03R = new System.Windows.Forms.CheckBox();
            this.cbxN03N = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxN02IRN = new System.Windows.Forms.CheckBox();
            this.cbxN02R = new System.Windows.Forms.CheckBox();
            this.cbxN02N = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbxN01R = new System.Windows.Forms.CheckBox();
            this.cbxN01N = new System.Windows.Forms.CheckBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.gb_Etc1 = new System.Windows.Forms.GroupBox();
            this.tabCancelReIssue = new System.Windows.Forms.TabPage();
            this.gbxDealU = new System.Windows.Forms.GroupBox();
            this.cbxU07R = new System.Windows.Forms.CheckBox();
            this.cbxU07N = new System.Windows.Forms.CheckBox();
            this.gbxPayU = new System.Windows.Forms.GroupBox();
            this.cbxU03R = new System.Windows.Forms.CheckBox();
            this.cbxU03N = new System.Windows.Forms.CheckBox();
            this.gbxCnttU = new System.Windows.Forms.GroupBox();
            this.cbxU06N = new System.Windows.Forms.CheckBox();
            this.cbxCancelReIssue = new System.Windows.Forms.CheckBox();
            this.gbxRecU = new System.Windows.Forms.GroupBox();
            this.cbxU01R = new System.Windows.Forms.CheckBox();
            this.cbxU01N = new System.Windows.Forms.CheckBox();
            this.gbxTaxU = new System.Windows.Forms.GroupBox();
            this.cbxU02IRN = new System.Windows.Forms.CheckBox();
            this.cbxU02R = new System.Windows.Forms.CheckBox();
            this.cbxU02N = new System.Windows.Forms.CheckBox();
            this.gb_Etc2 = new System.Windows.Forms.GroupBox();
            this.tabIssueCancel = new System.Windows.Forms.TabPage();
            this.gbxDealD = new System.Windows.Forms.GroupBox();
            this.cbxD07R = new System.Windows.Forms.CheckBox();
            this.cbxD07N = new System.Windows.Forms.CheckBox();
            this.gbxPayD = new System.Windows.Forms.GroupBox();
            this.cbxD03R = new System.Windows.Forms.CheckBox();
            this.cbxD03N = new System.Windows.Forms.CheckBox();
            this.gbxCnttD = new System.Windows.Forms.GroupBox();
            this.cbxD06N = new System.Windows.Forms.CheckBox();
            this.cbxIssueCancel = new System.Windows.Forms.CheckBox();
            this.gbxRecD = new System.Windows.Forms.GroupBox();
            this.cbxD01R = new System.Windows.Forms.CheckBox();
            this.cbxD01N = new System.Windows.Forms.CheckBox();
            this.gbxTaxD = new System.Windows.Forms.GroupBox();
            this.cbxD02IRN = new System.Windows.Forms.CheckBox();
            this.cbxD02R = new System.Windows.Forms.CheckBox();
            this.cbxD02N = new System.Windows.Forms.CheckBox();
            this.gb_Etc3 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.panelHelp = new System.Windows.Forms.Panel();
            this.btnHide = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.btnHelpShort = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabConAutoTranSet.SuspendLayout();
            this.tabTimeSet.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRepeatMin)).BeginInit();
            this.groupBox18.SuspendLayout();
            this.gbFileOption.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabNew.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabCancelReIssue.SuspendLayout();
            this.gbxDealU.SuspendLayout();
            this.gbxPayU.SuspendLayout();
            this.gbxCnttU.SuspendLayout();
            this.gbxRecU.SuspendLayout();
            this.gbxTaxU.SuspendLayout();
            this.tabIssueCancel.SuspendLayout();
            this.gbxDealD.SuspendLayout();
            this.gbxPayD.SuspendLayout();
            this.gbxCnttD.SuspendLayout();
            this.gbxRecD.SuspendLayout();
            this.gbxTaxD.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.panelHelp.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Ralvator.Agent.Properties.Resources.TrusLogo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(411, 65);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(15, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(329, 11);
            this.label1.TabIndex = 1;
            this.label1.Text = "Agent에서의 대량발급은 기본적으로 관리자 확인 후 발급됩니다.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(15, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(345, 11);
            this.label2.TabIndex = 2;
            this.label2.Text = "자동 설정을 원하시는 경우에는 해당 년월일시와 발급할 문서를 선택";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(15, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(248, 11);
            this.label3.TabIndex = 3;
            this.label3.Text = "하시면 설정된 시간에 대량 발급이 이루어집니다.";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(17, 96);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "상세도움말";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // rbtnManual
            // 
            this.rbtnManual.AutoSize = true;
            this.rbtnManual.Location = new System.Drawing.Point(25, 19);
            this.rbtnManual.Name = "rbtnManual";
            this.rbtnManual.Size = new System.Drawing.Size(103, 16);
            this.rbtnManual.TabIndex = 6;
            this.rbtnManual.Text = "기본 수동 전송";
            this.rbtnManual.UseVisualStyleBackColor = true;
            this.rbtnManual.CheckedChanged += new System.EventHandler(this.rbtnManual_CheckedChanged);
            // 
            // rbtnAuto
            // 
            this.rbtnAuto.AutoSize = true;
            this.rbtnAuto.Location = new System.Drawing.Point(173, 19);
            this.rbtnAuto.Name = "rbtnAuto";
            this.rbtnAuto.Size = new System.Drawing.Size(75, 16);
            this.rbtnAuto.TabIndex = 7;
            this.rbtnAuto.Text = "자동 전송";
            this.rbtnAuto.UseVisualStyleBackColor = true;
            this.rbtnAuto.CheckedChanged += new System.EventHandler(this.rbtnAuto_CheckedChanged);
            // 
            // tabConAutoTranSet
            // 
            this.tabConAutoTranSet.Controls.Add(this.tabTimeSet);
            this.tabConAutoTranSet.Controls.Add(this.tabNew);
            this.tabConAutoTranSet.Controls.Add(this.tabCancelReIssue);
            this.tabConAutoTranSet.Controls.Add(this.tabIssueCancel);
            this.tabConAutoTranSet.Location = new System.Drawing.Point(12, 126);
            this.tabConAutoTranSet.Name = "tabConAutoTranSet";
            this.tabConAutoTranSet.SelectedIndex = 0;
            this.tabConAutoTranSet.Size = new System.Drawing.Size(390, 348);
            this.tabConAutoTranSet.TabIndex = 8;
            // 
            // tabTimeSet
            // 
            this.tabTimeSet.Controls.Add(this.groupBox19);
            this.tabTimeSet.Controls.Add(this.groupBox18);
            this.tabTimeSet.Controls.Add(this.gbFileOption);
            this.tabTimeSet.Controls.Add(this.groupBox17);
            this.tabTimeSet.Location = new System.Drawing.Point(4, 22);
            this.tabTimeSet.Name = "tabTimeSet";
            this.tabTimeSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabTimeSet.Size = new System.Drawing.Size(382, 322);
            this.tabTimeSet.TabIndex = 0;
            this.tabTimeSet.Text = "설정";
            this.tabTimeSet.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.tbxStartMin);
            this.groupBox19.Controls.Add(this.tbxRepeatMin);
            this.groupBox19.Controls.Add(this.dTPicStartDate);
            this.groupBox19.Controls.Add(this.lblDay);
            this.groupBox19.Controls.Add(this.combxHour);
            this.groupBox19.Controls.Add(this.combxHour2);
            this.groupBox19.Controls.Add(this.lblStartMin);
            this.groupBox19.Controls.Add(this.lblRepeatMin);
            this.groupBox19.Location = new System.Drawing.Point(6, 67);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(367, 59);
            this.groupBox19.TabIndex = 22;
            this.groupBox19.TabStop = false;
            // 
            // tbxStartMin
            // 
            this.tbxStartMin.Location = new System.Drawing.Point(196, 23);
            this.tbxStartMin.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.tbxStartMin.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.tbxStartMin.Name = "tbxStartMin";
            this.tbxStartMin.Size = new System.Drawing.Size(37, 21);
            this.tbxStartMin.TabIndex = 16;
            this.tbxStartMin.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // tbxRepeatMin
            // 
            this.tbxRepeatMin.Location = new System.Drawing.Point(273, 24);
            this.tbxRepeatMin.Maximum = new decimal(new int[] { 1439, 0, 0, 0 });
            this.tbxRepeatMin.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.tbxRepeatMin.Name = "tbxRepeatMin";
            this.tbxRepeatMin.Size = new System.Drawing.Size(43, 21);
            this.tbxRepeatMin.TabIndex = 15;
            this.tbxRepeatMin.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // dTPicStartDate
            // 
            this.dTPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTPicStartDate.Location = new System.Drawing.Point(10, 23);
            this.dTPicStartDate.Name = "dTPicStartDate";
            this.dTPicStartDate.Size = new System.Drawing.Size(88, 21);
            this.dTPicStartDate.TabIndex = 7;
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Location = new System.Drawing.Point(98, 27);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(17, 12);
            this.lblDay.TabIndex = 8;
            this.lblDay.Text = "일";
            // 
            // combxHour
            // 
            this.combxHour.FormattingEnabled = true;
            this.combxHour.Location = new System.Drawing.Point(116, 23);
            this.combxHour.Name = "combxHour";
            this.combxHour.Size = new System.Drawing.Size(62, 20);
            this.combxHour.TabIndex = 9;
            // 
            // combxHour2
            // 
            this.combxHour2.FormattingEnabled = true;
            this.combxHour2.Location = new System.Drawing.Point(116, 23);
            this.combxHour2.Name = "combxHour2";
            this.combxHour2.Size = new System.Drawing.Size(62, 20);
            this.combxHour2.TabIndex = 14;
            this.combxHour2.Visible = false;
            // 
            // lblStartMin
            // 
            this.lblStartMin.AutoSize = true;
            this.lblStartMin.Location = new System.Drawing.Point(231, 27);
            this.lblStartMin.Name = "lblStartMin";
            this.lblStartMin.Size = new System.Drawing.Size(41, 12);
            this.lblStartMin.TabIndex = 11;
            this.lblStartMin.Text = "분부터";
            // 
            // lblRepeatMin
            // 
            this.lblRepeatMin.AutoSize = true;
            this.lblRepeatMin.Location = new System.Drawing.Point(314, 27);
            this.lblRepeatMin.Name = "lblRepeatMin";
            this.lblRepeatMin.Size = new System.Drawing.Size(45, 12);
            this.lblRepeatMin.TabIndex = 13;
            this.lblRepeatMin.Text = "분 마다";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.rbtnMin);
            this.groupBox18.Controls.Add(this.rbtnTime);
            this.groupBox18.Controls.Add(this.rbtnDay);
            this.groupBox18.Controls.Add(this.rbtnDDay);
            this.groupBox18.Location = new System.Drawing.Point(9, 10);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(364, 55);
            this.groupBox18.TabIndex = 21;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "시간설정";
            // 
            // rbtnMin
            // 
            this.rbtnMin.AutoSize = true;
            this.rbtnMin.Location = new System.Drawing.Point(12, 28);
            this.rbtnMin.Name = "rbtnMin";
            this.rbtnMin.Size = new System.Drawing.Size(87, 16);
            this.rbtnMin.TabIndex = 15;
            this.rbtnMin.TabStop = true;
            this.rbtnMin.Text = "분단위 발급";
            this.rbtnMin.UseVisualStyleBackColor = true;
            this.rbtnMin.Click += new System.EventHandler(this.rbtnMin_Click);
            // 
            // rbtnTime
            // 
            this.rbtnTime.AutoSize = true;
            this.rbtnTime.Location = new System.Drawing.Point(104, 27);
            this.rbtnTime.Name = "rbtnTime";
            this.rbtnTime.Size = new System.Drawing.Size(87, 16);
            this.rbtnTime.TabIndex = 16;
            this.rbtnTime.TabStop = true;
            this.rbtnTime.Text = "매시간 발급";
            this.rbtnTime.UseVisualStyleBackColor = true;
            this.rbtnTime.Click += new System.EventHandler(this.rbtnMin_Click);
            // 
            // rbtnDay
            // 
            this.rbtnDay.AutoSize = true;
            this.rbtnDay.Location = new System.Drawing.Point(196, 27);
            this.rbtnDay.Name = "rbtnDay";
            this.rbtnDay.Size = new System.Drawing.Size(75, 16);
            this.rbtnDay.TabIndex = 17;
            this.rbtnDay.TabStop = true;
            this.rbtnDay.Text = "매일 발급";
            this.rbtnDay.UseVisualStyleBackColor = true;
            this.rbtnDay.Click += new System.EventHandler(this.rbtnMin_Click);
            // 
            // rbtnDDay
            // 
            this.rbtnDDay.AutoSize = true;
            this.rbtnDDay.Location = new System.Drawing.Point(271, 27);
            this.rbtnDDay.Name = "rbtnDDay";
            this.rbtnDDay.Size = new System.Drawing.Size(87, 16);
            this.rbtnDDay.TabIndex = 18;
            this.rbtnDDay.TabStop = true;
            this.rbtnDDay.Text = "지정일 발급";
            this.rbtnDDay.UseVisualStyleBackColor = true;
            this.rbtnDDay.Click += new System.EventHandler(this.rbtnMin_Click);
            // 
            // gbFileOption
            // 
            this.gbFileOption.Controls.Add(this.tbxFilename);
            this.gbFileOption.Controls.Add(this.label8);
            this.gbFileOption.Controls.Add(this.btnFolderFind);
            this.gbFileOption.Controls.Add(this.tbxFilePath);
            this.gbFileOption.Controls.Add(this.label7);
            this.gbFileOption.Location = new System.Drawing.Point(9, 184);
            this.gbFileOption.Name = "gbFileOption";
            this.gbFileOption.Size = new System.Drawing.Size(364, 127);
            this.gbFileOption.TabIndex = 20;
            this.gbFileOption.TabStop = false;
            this.gbFileOption.Visible = false;
            // 
            // tbxFilename
            // 
            this.tbxFilename.Location = new System.Drawing.Point(84, 76);
            this.tbxFilename.Name = "tbxFilename";
            this.tbxFilename.Size = new System.Drawing.Size(106, 21);
            this.tbxFilename.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "파일명 :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFolderFind
            // 
            this.btnFolderFind.Location = new System.Drawing.Point(310, 44);
            this.btnFolderFind.Name = "btnFolderFind";
            this.btnFolderFind.Size = new System.Drawing.Size(32, 23);
            this.btnFolderFind.TabIndex = 2;
            this.btnFolderFind.Text = "...";
            this.btnFolderFind.UseVisualStyleBackColor = true;
            this.btnFolderFind.Click += new System.EventHandler(this.btnFolderFind_Click);
            // 
            // tbxFilePath
            // 
            this.tbxFilePath.Location = new System.Drawing.Point(84, 45);
            this.tbxFilePath.Name = "tbxFilePath";
            this.tbxFilePath.ReadOnly = true;
            this.tbxFilePath.Size = new System.Drawing.Size(222, 21);
            this.tbxFilePath.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "파일위치 :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.chkSetFileDown);
            this.groupBox17.Location = new System.Drawing.Point(9, 132);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(364, 50);
            this.groupBox17.TabIndex = 19;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "전송방식";
            // 
            // chkSetFileDown
            // 
            this.chkSetFileDown.AutoSize = true;
            this.chkSetFileDown.Location = new System.Drawing.Point(16, 21);
            this.chkSetFileDown.Name = "chkSetFileDown";
            this.chkSetFileDown.Size = new System.Drawing.Size(112, 16);
            this.chkSetFileDown.TabIndex = 2;
            this.chkSetFileDown.Text = "File 데이터 전송";
            this.chkSetFileDown.UseVisualStyleBackColor = true;
            this.chkSetFileDown.CheckedChanged += new System.EventHandler(this.chkSetFileDown_CheckedChanged);
            // 
            // tabNew
            // 
            this.tabNew.Controls.Add(this.groupBox2);
            this.tabNew.Controls.Add(this.groupBox5);
            this.tabNew.Controls.Add(this.groupBox3);
            this.tabNew.Controls.Add(this.groupBox1);
            this.tabNew.Controls.Add(this.groupBox4);
            this.tabNew.Controls.Add(this.radioButton1);
            this.tabNew.Controls.Add(this.gb_Etc1);
            this.tabNew.Location = new System.Drawing.Point(4, 22);
            this.tabNew.Name = "tabNew";
            this.tabNew.Padding = new System.Windows.Forms.Padding(3);
            this.tabNew.Size = new System.Drawing.Size(382, 322);
            this.tabNew.TabIndex = 1;
            this.tabNew.Text = "[신규 발급]";
            this.tabNew.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbxN07R);
            this.groupBox2.Controls.Add(this.cbxN07N);
            this.groupBox2.Location = new System.Drawing.Point(46, 132);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(138, 72);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "거래명세서(단독)";
            // 
            // cbxN07R
            // 
            this.cbxN07R.AutoSize = true;
            this.cbxN07R.Location = new System.Drawing.Point(32, 44);
            this.cbxN07R.Name = "cbxN07R";
            this.cbxN07R.Size = new System.Drawing.Size(72, 16);
            this.cbxN07R.TabIndex = 5;
            this.cbxN07R.Text = "수신예정";
            this.cbxN07R.UseVisualStyleBackColor = true;
            // 
            // cbxN07N
            // 
            this.cbxN07N.AutoSize = true;
            this.cbxN07N.Location = new System.Drawing.Point(32, 23);
            this.cbxN07N.Name = "cbxN07N";
            this.cbxN07N.Size = new System.Drawing.Size(72, 16);
            this.cbxN07N.TabIndex = 4;
            this.cbxN07N.Text = "발급예정";
            this.cbxN07N.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbxN06N);
            this.groupBox5.Location = new System.Drawing.Point(202, 214);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(138, 72);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "계약서";
            // 
            // cbxN06N
            // 
            this.cbxN06N.AutoSize = true;
            this.cbxN06N.Location = new System.Drawing.Point(33, 33);
            this.cbxN06N.Name = "cbxN06N";
            this.cbxN06N.Size = new System.Drawing.Size(72, 16);
            this.cbxN06N.TabIndex = 0;
            this.cbxN06N.Text = "발급예정";
            this.cbxN06N.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbxN03R);
            this.groupBox3.Controls.Add(this.cbxN03N);
            this.groupBox3.Location = new System.Drawing.Point(202, 132);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(138, 72);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "입금표";
            // 
            // cbxN03R
            // 
            this.cbxN03R.AutoSize = true;
            this.cbxN03R.Location = new System.Drawing.Point(32, 44);
            this.cbxN03R.Name = "cbxN03R";
            this.cbxN03R.Size = new System.Drawing.Size(72, 16);
            this.cbxN03R.TabIndex = 9;
            this.cbxN03R.Text = "수신예정";
            this.cbxN03R.UseVisualStyleBackColor = true;
            // 
            // cbxN03N
            // 
            this.cbxN03N.AutoSize = true;
            this.cbxN03N.Location = new System.Drawing.Point(32, 23);
            this.cbxN03N.Name = "cbxN03N";
            this.cbxN03N.Size = new System.Drawing.Size(72, 16);
            this.cbxN03N.TabIndex = 8;
            this.cbxN03N.Text = "발급예정";
            this.cbxN03N.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxN02IRN);
            this.groupBox1.Controls.Add(this.cbxN02R);
            this.groupBox1.Controls.Add(this.cbxN02N);
            this.groupBox1.Location = new System.Drawing.Point(21, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(339, 68);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "세금계산서(첨부포함)";
            // 
            // cbxN02IRN
            // 
            this.cbxN02IRN.AutoSize = true;
            this.cbxN02IRN.Location = new System.Drawing.Point(22, 45);
            this.cbxN02IRN.Name = "cbxN02IRN";
            this.cbxN02IRN.Size = new System.Drawing.Size(88, 16);
            this.cbxN02IRN.TabIndex = 2;
            this.cbxN02IRN.Text = "위수탁 중개";
            this.cbxN02IRN.UseVisualStyleBackColor = true;
            // 
            // cbxN02R
            // 
            this.cbxN02R.AutoSize = true;
            this.cbxN02R.Location = new System.Drawing.Point(193, 24);
            this.cbxN02R.Name = "cbxN02R";
            this.cbxN02R.Size = new System.Drawing.Size(72, 16);
            this.cbxN02R.TabIndex = 1;
            this.cbxN02R.Text = "수신예정";
            this.cbxN02R.UseVisualStyleBackColor = true;
            // 
            // cbxN02N
            // 
            this.cbxN02N.AutoSize = true;
            this.cbxN02N.Location = new System.Drawing.Point(22, 24);
            this.cbxN02N.Name = "cbxN02N";
            this.cbxN02N.Size = new System.Drawing.Size(72, 16);
            this.cbxN02N.TabIndex = 0;
            this.cbxN02N.Text = "발급예정";
            this.cbxN02N.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbxN01R);
            this.groupBox4.Controls.Add(this.cbxN01N);
            this.groupBox4.Location = new System.Drawing.Point(46, 214);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(138, 72);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "영수증";
            // 
            // cbxN01R
            // 
            this.cbxN01R.AutoSize = true;
            this.cbxN01R.Location = new System.Drawing.Point(32, 43);
            this.cbxN01R.Name = "cbxN01R";
            this.cbxN01R.Size = new System.Drawing.Size(72, 16);
            this.cbxN01R.TabIndex = 13;
            this.cbxN01R.Text = "수신예정";
            this.cbxN01R.UseVisualStyleBackColor = true;
            // 
            // cbxN01N
            // 
            this.cbxN01N.AutoSize = true;
            this.cbxN01N.Location = new System.Drawing.Point(32, 22);
            this.cbxN01N.Name = "cbxN01N";
            this.cbxN01N.Size = new System.Drawing.Size(72, 16);
            this.cbxN01N.TabIndex = 12;
            this.cbxN01N.Text = "발급예정";
            this.cbxN01N.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(21, 14);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(155, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "DB에서 데이터 가져오기";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // gb_Etc1
            // 
            this.gb_Etc1.Location = new System.Drawing.Point(21, 110);
            this.gb_Etc1.Name = "gb_Etc1";
            this.gb_Etc1.Size = new System.Drawing.Size(339, 198);
            this.gb_Etc1.TabIndex = 5;
            this.gb_Etc1.TabStop = false;
            this.gb_Etc1.Text = "기타문서";
            // 
            // tabCancelReIssue
            // 
            this.tabCancelReIssue.Controls.Add(this.gbxDealU);
            this.tabCancelReIssue.Controls.Add(this.gbxPayU);
            this.tabCancelReIssue.Controls.Add(this.gbxCnttU);
            this.tabCancelReIssue.Controls.Add(this.cbxCancelReIssue);
            this.tabCancelReIssue.Controls.Add(this.gbxRecU);
            this.tabCancelReIssue.Controls.Add(this.gbxTaxU);
            this.tabCancelReIssue.Controls.Add(this.gb_Etc2);
            this.tabCancelReIssue.Location = new System.Drawing.Point(4, 22);
            this.tabCancelReIssue.Name = "tabCancelReIssue";
            this.tabCancelReIssue.Padding = new System.Windows.Forms.Padding(3);
            this.tabCancelReIssue.Size = new System.Drawing.Size(382, 322);
            this.tabCancelReIssue.TabIndex = 2;
            this.tabCancelReIssue.Text = "[취소 후 재발급]";
            this.tabCancelReIssue.UseVisualStyleBackColor = true;
            // 
            // gbxDealU
            // 
            this.gbxDealU.Controls.Add(this.cbxU07R);
            this.gbxDealU.Controls.Add(this.cbxU07N);
            this.gbxDealU.Location = new System.Drawing.Point(45, 139);
            this.gbxDealU.Name = "gbxDealU";
            this.gbxDealU.Size = new System.Drawing.Size(138, 72);
            this.gbxDealU.TabIndex = 6;
            this.gbxDealU.TabStop = false;
            this.gbxDealU.Text = "거래명세서(단독)";
            // 
            // cbxU07R
            // 
            this.cbxU07R.AutoSize = true;
            this.cbxU07R.Location = new System.Drawing.Point(32, 44);
            this.cbxU07R.Name = "cbxU07R";
            this.cbxU07R.Size = new System.Drawing.Size(72, 16);
            this.cbxU07R.TabIndex = 5;
            this.cbxU07R.Text = "수신예정";
            this.cbxU07R.UseVisualStyleBackColor = true;
            // 
            // cbxU07N
            // 
            this.cbxU07N.AutoSize = true;
            this.cbxU07N.Location = new System.Drawing.Point(32, 23);
            this.cbxU07N.Name = "cbxU07N";
            this.cbxU07N.Size = new System.Drawing.Size(72, 16);
            this.cbxU07N.TabIndex = 4;
            this.cbxU07N.Text = "발급예정";
            this.cbxU07N.UseVisualStyleBackColor = true;
            // 
            // gbxPayU
            // 
            this.gbxPayU.Controls.Add(this.cbxU03R);
            this.gbxPayU.Controls.Add(this.cbxU03N);
            this.gbxPayU.Location = new System.Drawing.Point(201, 139);
            this.gbxPayU.Name = "gbxPayU";
            this.gbxPayU.Size = new System.Drawing.Size(138, 72);
            this.gbxPayU.TabIndex = 7;
            this.gbxPayU.TabStop = false;
            this.gbxPayU.Text = "입금표";
            // 
            // cbxU03R
            // 
            this.cbxU03R.AutoSize = true;
            this.cbxU03R.Location = new System.Drawing.Point(32, 44);
            this.cbxU03R.Name = "cbxU03R";
            this.cbxU03R.Size = new System.Drawing.Size(72, 16);
            this.cbxU03R.TabIndex = 9;
            this.cbxU03R.Text = "수신예정";
            this.cbxU03R.UseVisualStyleBackColor = true;
            // 
            // cbxU03N
            // 
            this.cbxU03N.AutoSize = true;
            this.cbxU03N.Location = new System.Drawing.Point(32, 23);
            this.cbxU03N.Name = "cbxU03N";
            this.cbxU03N.Size = new System.Drawing.Size(72, 16);
            this.cbxU03N.TabIndex = 8;
            this.cbxU03N.Text = "발급예정";
            this.cbxU03N.UseVisualStyleBackColor = true;
            // 
            // gbxCnttU
            // 
            this.gbxCnttU.Controls.Add(this.cbxU06N);
            this.gbxCnttU.Location = new System.Drawing.Point(201, 221);
            this.gbxCnttU.Name = "gbxCnttU";
            this.gbxCnttU.Size = new System.Drawing.Size(138, 72);
            this.gbxCnttU.TabIndex = 9;
            this.gbxCnttU.TabStop = false;
            this.gbxCnttU.Text = "계약서";
            // 
            // cbxU06N
            // 
            this.cbxU06N.AutoSize = true;
            this.cbxU06N.Location = new System.Drawing.Point(33, 33);
            this.cbxU06N.Name = "cbxU06N";
            this.cbxU06N.Size = new System.Drawing.Size(72, 16);
            this.cbxU06N.TabIndex = 0;
            this.cbxU06N.Text = "발급예정";
            this.cbxU06N.UseVisualStyleBackColor = true;
            // 
            // cbxCancelReIssue
            // 
            this.cbxCancelReIssue.AutoSize = true;
            this.cbxCancelReIssue.Location = new System.Drawing.Point(21, 14);
            this.cbxCancelReIssue.Name = "cbxCancelReIssue";
            this.cbxCancelReIssue.Size = new System.Drawing.Size(104, 16);
            this.cbxCancelReIssue.TabIndex = 10;
            this.cbxCancelReIssue.Text = "취소 후 재발급";
            this.cbxCancelReIssue.UseVisualStyleBackColor = true;
            this.cbxCancelReIssue.CheckedChanged += new System.EventHandler(this.cbxCancelReIssue_CheckedChanged);
            // 
            // gbxRecU
            // 
            this.gbxRecU.Controls.Add(this.cbxU01R);
            this.gbxRecU.Controls.Add(this.cbxU01N);
            this.gbxRecU.Location = new System.Drawing.Point(45, 221);
            this.gbxRecU.Name = "gbxRecU";
            this.gbxRecU.Size = new System.Drawing.Size(138, 72);
            this.gbxRecU.TabIndex = 8;
            this.gbxRecU.TabStop = false;
            this.gbxRecU.Text = "영수증";
            // 
            // cbxU01R
            // 
            this.cbxU01R.AutoSize = true;
            this.cbxU01R.Location = new System.Drawing.Point(32, 43);
            this.cbxU01R.Name = "cbxU01R";
            this.cbxU01R.Size = new System.Drawing.Size(72, 16);
            this.cbxU01R.TabIndex = 13;
            this.cbxU01R.Text = "수신예정";
            this.cbxU01R.UseVisualStyleBackColor = true;
            // 
            // cbxU01N
            // 
            this.cbxU01N.AutoSize = true;
            this.cbxU01N.Location = new System.Drawing.Point(32, 22);
            this.cbxU01N.Name = "cbxU01N";
            this.cbxU01N.Size = new System.Drawing.Size(72, 16);
            this.cbxU01N.TabIndex = 12;
            this.cbxU01N.Text = "발급예정";
            this.cbxU01N.UseVisualStyleBackColor = true;
            // 
            // gbxTaxU
            // 
            this.gbxTaxU.Controls.Add(this.cbxU02IRN);
            this.gbxTaxU.Controls.Add(this.cbxU02R);
            this.gbxTaxU.Controls.Add(this.cbxU02N);
            this.gbxTaxU.Location = new System.Drawing.Point(21, 36);
            this.gbxTaxU.Name = "gbxTaxU";
            this.gbxTaxU.Size = new System.Drawing.Size(339, 68);
            this.gbxTaxU.TabIndex = 5;
            this.gbxTaxU.TabStop = false;
            this.gbxTaxU.Text = "세금계산서(첨부포함)";
            // 
            // cbxU02IRN
            // 
            this.cbxU02IRN.AutoSize = true;
            this.cbxU02IRN.Location = new System.Drawing.Point(22, 45);
            this.cbxU02IRN.Name = "cbxU02IRN";
            this.cbxU02IRN.Size = new System.Drawing.Size(88, 16);
            this.cbxU02IRN.TabIndex = 2;
            this.cbxU02IRN.Text = "위수탁 중개";
            this.cbxU02IRN.UseVisualStyleBackColor = true;
            // 
            // cbxU02R
            // 
            this.cbxU02R.AutoSize = true;
            this.cbxU02R.Location = new System.Drawing.Point(193, 24);
            this.cbxU02R.Name = "cbxU02R";
            this.cbxU02R.Size = new System.Drawing.Size(72, 16);
            this.cbxU02R.TabIndex = 1;
            this.cbxU02R.Text = "수신예정";
            this.cbxU02R.UseVisualStyleBackColor = true;
            // 
            // cbxU02N
            // 
            this.cbxU02N.AutoSize = true;
            this.cbxU02N.Location = new System.Drawing.Point(22, 24);
            this.cbxU02N.Name = "cbxU02N";
            this.cbxU02N.Size = new System.Drawing.Size(72, 16);
            this.cbxU02N.TabIndex = 0;
            this.cbxU02N.Text = "발급예정";
            this.cbxU02N.UseVisualStyleBackColor = true;
            // 
            // gb_Etc2
            // 
            this.gb_Etc2.Location = new System.Drawing.Point(21, 110);
            this.gb_Etc2.Name = "gb_Etc2";
            this.gb_Etc2.Size = new System.Drawing.Size(339, 198);
            this.gb_Etc2.TabIndex = 11;
            this.gb_Etc2.TabStop = false;
            this.gb_Etc2.Text = "기타문서";
            // 
            // tabIssueCancel
            // 
            this.tabIssueCancel.Controls.Add(this.gbxDealD);
            this.tabIssueCancel.Controls.Add(this.gbxPayD);
            this.tabIssueCancel.Controls.Add(this.gbxCnttD);
            this.tabIssueCancel.Controls.Add(this.cbxIssueCancel);
            this.tabIssueCancel.Controls.Add(this.gbxRecD);
            this.tabIssueCancel.Controls.Add(this.gbxTaxD);
            this.tabIssueCancel.Controls.Add(this.gb_Etc3);
            this.tabIssueCancel.Location = new System.Drawing.Point(4, 22);
            this.tabIssueCancel.Name = "tabIssueCancel";
            this.tabIssueCancel.Padding = new System.Windows.Forms.Padding(3);
            this.tabIssueCancel.Size = new System.Drawing.Size(382, 322);
            this.tabIssueCancel.TabIndex = 3;
            this.tabIssueCancel.Text = "[발급 취소]";
            this.tabIssueCancel.UseVisualStyleBackColor = true;
            // 
            // gbxDealD
            // 
            this.gbxDealD.Controls.Add(this.cbxD07R);
            this.gbxDealD.Controls.Add(this.cbxD07N);
            this.gbxDealD.Location = new System.Drawing.Point(45, 136);
            this.gbxDealD.Name = "gbxDealD";
            this.gbxDealD.Size = new System.Drawing.Size(138, 72);
            this.gbxDealD.TabIndex = 6;
            this.gbxDealD.TabStop = false;
            this.gbxDealD.Text = "거래명세서(단독)";
            // 
            // cbxD07R
            // 
            this.cbxD07R.AutoSize = true;
            this.cbxD07R.Location = new System.Drawing.Point(32, 44);
            this.cbxD07R.Name = "cbxD07R";
            this.cbxD07R.Size = new System.Drawing.Size(72, 16);
            this.cbxD07R.TabIndex = 5;
            this.cbxD07R.Text = "수신예정";
            this.cbxD07R.UseVisualStyleBackColor = true;
            // 
            // cbxD07N
            // 
            this.cbxD07N.AutoSize = true;
            this.cbxD07N.Location = new System.Drawing.Point(32, 23);
            this.cbxD07N.Name = "cbxD07N";
            this.cbxD07N.Size = new System.Drawing.Size(72, 16);
            this.cbxD07N.TabIndex = 4;
            this.cbxD07N.Text = "발급예정";
            this.cbxD07N.UseVisualStyleBackColor = true;
            // 
            // gbxPayD
            // 
            this.gbxPayD.Controls.Add(this.cbxD03R);
            this.gbxPayD.Controls.Add(this.cbxD03N);
            this.gbxPayD.Location = new System.Drawing.Point(201, 136);
            this.gbxPayD.Name = "gbxPayD";
            this.gbxPayD.Size = new System.Drawing.Size(138, 72);
            this.gbxPayD.TabIndex = 7;
            this.gbxPayD.TabStop = false;
            this.gbxPayD.Text = "입금표";
            // 
            // cbxD03R
            // 
            this.cbxD03R.AutoSize = true;
            this.cbxD03R.Location = new System.Drawing.Point(32, 44);
            this.cbxD03R.Name = "cbxD03R";
            this.cbxD03R.Size = new System.Drawing.Size(72, 16);
            this.cbxD03R.TabIndex = 9;
            this.cbxD03R.Text = "수신예정";
            this.cbxD03R.UseVisualStyleBackColor = true;
            // 
            // cbxD03N
            // 
            this.cbxD03N.AutoSize = true;
            this.cbxD03N.Location = new System.Drawing.Point(32, 23);
            this.cbxD03N.Name = "cbxD03N";
            this.cbxD03N.Size = new System.Drawing.Size(72, 16);
            this.cbxD03N.TabIndex = 8;
            this.cbxD03N.Text = "발급예정";
            this.cbxD03N.UseVisualStyleBackColor = true;
            // 
            // gbxCnttD
            // 
            this.gbxCnttD.Controls.Add(this.cbxD06N);
            this.gbxCnttD.Location = new System.Drawing.Point(201, 218);
            this.gbxCnttD.Name = "gbxCnttD";
            this.gbxCnttD.Size = new System.Drawing.Size(138, 72);
            this.gbxCnttD.TabIndex = 9;
            this.gbxCnttD.TabStop = false;
            this.gbxCnttD.Text = "계약서";
            // 
            // cbxD06N
            // 
            this.cbxD06N.AutoSize = true;
            this.cbxD06N.Location = new System.Drawing.Point(33, 33);
            this.cbxD06N.Name = "cbxD06N";
            this.cbxD06N.Size = new System.Drawing.Size(72, 16);
            this.cbxD06N.TabIndex = 0;
            this.cbxD06N.Text = "발급예정";
            this.cbxD06N.UseVisualStyleBackColor = true;
            // 
            // cbxIssueCancel
            // 
            this.cbxIssueCancel.AutoSize = true;
            this.cbxIssueCancel.Location = new System.Drawing.Point(21, 14);
            this.cbxIssueCancel.Name = "cbxIssueCancel";
            this.cbxIssueCancel.Size = new System.Drawing.Size(76, 16);
            this.cbxIssueCancel.TabIndex = 10;
            this.cbxIssueCancel.Text = "발급 취소";
            this.cbxIssueCancel.UseVisualStyleBackColor = true;
            this.cbxIssueCancel.CheckedChanged += new System.EventHandler(this.cbxIssueCancel_CheckedChanged);
            // 
            // gbxRecD
            // 
            this.gbxRecD.Controls.Add(this.cbxD01R);
            this.gbxRecD.Controls.Add(this.cbxD01N);
            this.gbxRecD.Location = new System.Drawing.Point(45, 218);
            this.gbxRecD.Name = "gbxRecD";
            this.gbxRecD.Size = new System.Drawing.Size(138, 72);
            this.gbxRecD.TabIndex = 8;
            this.gbxRecD.TabStop = false;
            this.gbxRecD.Text = "영수증";
            // 
            // cbxD01R
            // 
            this.cbxD01R.AutoSize = true;
            this.cbxD01R.Location = new System.Drawing.Point(32, 43);
            this.cbxD01R.Name = "cbxD01R";
            this.cbxD01R.Size = new System.Drawing.Size(72, 16);
            this.cbxD01R.TabIndex = 13;
            this.cbxD01R.Text = "수신예정";
            this.cbxD01R.UseVisualStyleBackColor = true;
            // 
            // cbxD01N
            // 
            this.cbxD01N.AutoSize = true;
            this.cbxD01N.Location = new System.Drawing.Point(32, 22);
            this.cbxD01N.Name = "cbxD01N";
            this.cbxD01N.Size = new System.Drawing.Size(72, 16);
            this.cbxD01N.TabIndex = 12;
            this.cbxD01N.Text = "발급예정";
            this.cbxD01N.UseVisualStyleBackColor = true;
            // 
            // gbxTaxD
            // 
            this.gbxTaxD.Controls.Add(this.cbxD02IRN);
            this.gbxTaxD.Controls.Add(this.cbxD02R);
            this.gbxTaxD.Controls.Add(this.cbxD02N);
            this.gbxTaxD.Location = new System.Drawing.Point(21, 36);
            this.gbxTaxD.Name = "gbxTaxD";
            this.gbxTaxD.Size = new System.Drawing.Size(339, 68);
            this.gbxTaxD.TabIndex = 5;
            this.gbxTaxD.TabStop = false;
            this.gbxTaxD.Text = "세금계산서(첨부포함)";
            // 
            // cbxD02IRN
            // 
            this.cbxD02IRN.AutoSize = true;
            this.cbxD02IRN.Location = new System.Drawing.Point(22, 45);
            this.cbxD02IRN.Name = "cbxD02IRN";
            this.cbxD02IRN.Size = new System.Drawing.Size(88, 16);
            this.cbxD02IRN.TabIndex = 2;
            this.cbxD02IRN.Text = "위수탁 중개";
            this.cbxD02IRN.UseVisualStyleBackColor = true;
            // 
            // cbxD02R
            // 
            this.cbxD02R.AutoSize = true;
            this.cbxD02R.Location = new System.Drawing.Point(193, 24);
            this.cbxD02R.Name = "cbxD02R";
            this.cbxD02R.Size = new System.Drawing.Size(72, 16);
            this.cbxD02R.TabIndex = 1;
            this.cbxD02R.Text = "수신예정";
            this.cbxD02R.UseVisualStyleBackColor = true;
            // 
            // cbxD02N
            // 
            this.cbxD02N.AutoSize = true;
            this.cbxD02N.Location = new System.Drawing.Point(22, 24);
            this.cbxD02N.Name = "cbxD02N";
            this.cbxD02N.Size = new System.Drawing.Size(72, 16);
            this.cbxD02N.TabIndex = 0;
            this.cbxD02N.Text = "발급예정";
            this.cbxD02N.UseVisualStyleBackColor = true;
            // 
            // gb_Etc3
            // 
            this.gb_Etc3.Location = new System.Drawing.Point(21, 110);
            this.gb_Etc3.Name = "gb_Etc3";
            this.gb_Etc3.Size = new System.Drawing.Size(339, 198);
            this.gb_Etc3.TabIndex = 11;
            this.gb_Etc3.TabStop = false;
            this.gb_Etc3.Text = "기타문서";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(326, 477);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(245, 477);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "확인";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(190, 37);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(116, 16);
            this.checkBox13.TabIndex = 11;
            this.checkBox13.Text = "위수탁 서명 발급";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(190, 17);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(72, 16);
            this.checkBox14.TabIndex = 9;
            this.checkBox14.Text = "수신예정";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(19, 37);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(88, 16);
            this.checkBox15.TabIndex = 10;
            this.checkBox15.Text = "위수탁 중개";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(18, 342);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(339, 39);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "입금표";
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(19, 256);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(339, 62);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "영수증";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBox13);
            this.groupBox8.Controls.Add(this.checkBox15);
            this.groupBox8.Controls.Add(this.checkBox14);
            this.groupBox8.Controls.Add(this.checkBox16);
            this.groupBox8.Location = new System.Drawing.Point(18, 188);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(339, 62);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "입금표";
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(19, 17);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(72, 16);
            this.checkBox16.TabIndex = 8;
            this.checkBox16.Text = "발급예정";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBox18);
            this.groupBox9.Controls.Add(this.checkBox19);
            this.groupBox9.Controls.Add(this.checkBox20);
            this.groupBox9.Controls.Add(this.checkBox21);
            this.groupBox9.Location = new System.Drawing.Point(18, 120);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(339, 62);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "거래명세서";
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(191, 37);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(116, 16);
            this.checkBox18.TabIndex = 7;
            this.checkBox18.Text = "위수탁 서명 발급";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(20, 37);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(88, 16);
            this.checkBox19.TabIndex = 6;
            this.checkBox19.Text = "위수탁 중개";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(191, 17);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(72, 16);
            this.checkBox20.TabIndex = 5;
            this.checkBox20.Text = "수신예정";
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(20, 17);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(72, 16);
            this.checkBox21.TabIndex = 4;
            this.checkBox21.Text = "발급예정";
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBox22);
            this.groupBox10.Controls.Add(this.checkBox23);
            this.groupBox10.Controls.Add(this.checkBox24);
            this.groupBox10.Controls.Add(this.checkBox25);
            this.groupBox10.Controls.Add(this.checkBox26);
            this.groupBox10.Location = new System.Drawing.Point(18, 35);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(339, 79);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "세금계산서(신규발급)";
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(22, 57);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(88, 16);
            this.checkBox22.TabIndex = 4;
            this.checkBox22.Text = "위수탁 서명";
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // checkBox23
            // 
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new System.Drawing.Point(193, 39);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(88, 16);
            this.checkBox23.TabIndex = 3;
            this.checkBox23.Text = "위수탁 서명";
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(22, 39);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(88, 16);
            this.checkBox24.TabIndex = 2;
            this.checkBox24.Text = "위수탁 중개";
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // checkBox25
            // 
            this.checkBox25.AutoSize = true;
            this.checkBox25.Location = new System.Drawing.Point(193, 21);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(72, 16);
            this.checkBox25.TabIndex = 1;
            this.checkBox25.Text = "수신예정";
            this.checkBox25.UseVisualStyleBackColor = true;
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(22, 21);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(72, 16);
            this.checkBox26.TabIndex = 0;
            this.checkBox26.Text = "발급예정";
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(18, 13);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(155, 16);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "DB에서 데이터 가져오기";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.checkBox1);
            this.groupBox13.Controls.Add(this.checkBox2);
            this.groupBox13.Location = new System.Drawing.Point(23, 28);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(138, 72);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "거래명세서(단독)";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(20, 45);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "수신예정";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(20, 23);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(72, 16);
            this.checkBox2.TabIndex = 4;
            this.checkBox2.Text = "발급예정";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.checkBox3);
            this.groupBox14.Location = new System.Drawing.Point(173, 110);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(145, 73);
            this.groupBox14.TabIndex = 4;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "계약서";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(17, 22);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(72, 16);
            this.checkBox3.TabIndex = 0;
            this.checkBox3.Text = "발급예정";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.checkBox4);
            this.groupBox15.Controls.Add(this.checkBox5);
            this.groupBox15.Location = new System.Drawing.Point(171, 28);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(147, 72);
            this.groupBox15.TabIndex = 2;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "입금표";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(19, 45);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(72, 16);
            this.checkBox4.TabIndex = 9;
            this.checkBox4.Text = "수신예정";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(19, 23);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(72, 16);
            this.checkBox5.TabIndex = 8;
            this.checkBox5.Text = "발급예정";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.checkBox6);
            this.groupBox16.Controls.Add(this.checkBox7);
            this.groupBox16.Location = new System.Drawing.Point(25, 110);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(136, 73);
            this.groupBox16.TabIndex = 3;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "영수증";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(17, 44);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(72, 16);
            this.checkBox6.TabIndex = 13;
            this.checkBox6.Text = "수신예정";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(17, 22);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(72, 16);
            this.checkBox7.TabIndex = 12;
            this.checkBox7.Text = "발급예정";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // panelHelp
            // 
            this.panelHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHelp.Controls.Add(this.btnHide);
            this.panelHelp.Controls.Add(this.label1);
            this.panelHelp.Controls.Add(this.label2);
            this.panelHelp.Controls.Add(this.label3);
            this.panelHelp.Controls.Add(this.btnHelp);
            this.panelHelp.Location = new System.Drawing.Point(19, 113);
            this.panelHelp.Name = "panelHelp";
            this.panelHelp.Size = new System.Drawing.Size(371, 138);
            this.panelHelp.TabIndex = 13;
            this.panelHelp.Visible = false;
            // 
            // btnHide
            // 
            this.btnHide.Location = new System.Drawing.Point(282, 96);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(75, 23);
            this.btnHide.TabIndex = 5;
            this.btnHide.Text = "닫기";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rbtnManual);
            this.groupBox11.Controls.Add(this.rbtnAuto);
            this.groupBox11.Location = new System.Drawing.Point(12, 71);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(282, 46);
            this.groupBox11.TabIndex = 14;
            this.groupBox11.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.btnHelpShort);
            this.groupBox12.Location = new System.Drawing.Point(300, 71);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(102, 46);
            this.groupBox12.TabIndex = 15;
            this.groupBox12.TabStop = false;
            // 
            // btnHelpShort
            // 
            this.btnHelpShort.Location = new System.Drawing.Point(13, 16);
            this.btnHelpShort.Name = "btnHelpShort";
            this.btnHelpShort.Size = new System.Drawing.Size(75, 23);
            this.btnHelpShort.TabIndex = 0;
            this.btnHelpShort.Text = "도움말";
            this.btnHelpShort.UseVisualStyleBackColor = true;
            this.btnHelpShort.Click += new System.EventHandler(this.btnHelpShort_Click);
            // 
            // AutoTranSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(411, 506);
            this.Controls.Add(this.panelHelp);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabConAutoTranSet);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoTranSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "자동으로 보내기 설정";
            this.Load += new System.EventHandler(this.AutoTranSet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AutoTranSet_KeyDown);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.AutoTranSet_Layout);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabConAutoTranSet.ResumeLayout(false);
            this.tabTimeSet.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRepeatMin)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.gbFileOption.ResumeLayout(false);
            this.gbFileOption.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabNew.ResumeLayout(false);
            this.tabNew.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabCancelReIssue.ResumeLayout(false);
            this.tabCancelReIssue.PerformLayout();
            this.gbxDealU.ResumeLayout(false);
            this.gbxDealU.PerformLayout();
            this.gbxPayU.ResumeLayout(false);
            this.gbxPayU.PerformLayout();
            this.gbxCnttU.ResumeLayout(false);
            this.gbxCnttU.PerformLayout();
            this.gbxRecU.ResumeLayout(false);
            this.gbxRecU.PerformLayout();
            this.gbxTaxU.ResumeLayout(false);
            this.gbxTaxU.PerformLayout();
            this.tabIssueCancel.ResumeLayout(false);
            this.tabIssueCancel.PerformLayout();
            this.gbxDealD.ResumeLayout(false);
            this.gbxDealD.PerformLayout();
            this.gbxPayD.ResumeLayout(false);
            this.gbxPayD.PerformLayout();
            this.gbxCnttD.ResumeLayout(false);
            this.gbxCnttD.PerformLayout();
            this.gbxRecD.ResumeLayout(false);
            this.gbxRecD.PerformLayout();
            this.gbxTaxD.ResumeLayout(false);
            this.gbxTaxD.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.panelHelp.ResumeLayout(false);
            this.panelHelp.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
