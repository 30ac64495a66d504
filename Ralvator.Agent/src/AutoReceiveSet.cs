/*
 * Edits the user's automatic-download settings in a dialog. On Load it reads the "AutoDownload"
 * section through ConfXmlAgent.confRead and fills the radio buttons, date/hour/minute inputs and
 * document-type checkboxes from it. On OK it rebuilds that section as a one-row DataTable for
 * ConfXmlAgent.confWrite and then calls SocketTran.Tran with ServiceType.ResetAutoDownload. Stored
 * schedule times are shifted by _GMT_HOUR: Load adds the hours for display and btnOK_Click
 * subtracts them before saving. checkItemSet switches between the four schedule modes and resets
 * the hour combos, so restored values must be applied after it; document choices travel as comma
 * lists of the tokens S, R, RS and RR.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Ralvator.Agent.Core;


namespace Ralvator.Agent
{
	public class AutoReceiveSet : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container for components that need disposal; Dispose releases it only when it
		/// was created.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Radio pair choosing between writing the full schedule (auto) and writing only
		/// AutoDownloadUse = "F" (manual); toggling the pair raises rbtnManualR_CheckedChanged,
		/// which enables or disables the settings tabs.
		/// </summary>
		private System.Windows.Forms.RadioButton rbtnAutoR;
		private System.Windows.Forms.RadioButton rbtnManualR;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Label label4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Every child of this tab except gb_Etc is a group box holding only CheckBoxes whose names
        /// start with a six-character prefix such as "cbxPT_"; btnOK_Click casts each child to
        /// CheckBox and reads the suffix after those six characters, so new controls here must keep
        /// that shape.
        /// </summary>
        private TabPage tabDocSet;
        private CheckBox cbxCP_S;
        private CheckBox cbxRP_R;
        private CheckBox cbxRP_S;
        private CheckBox cbxPE_R;
        private CheckBox cbxPE_S;
        private CheckBox cbxDS_R;
        private CheckBox cbxDS_S;
        private GroupBox gbPubType;
        private CheckBox cbxPT_R;
        private CheckBox cbxPT_S;
        private TabPage tabTimeSet;
        /// <summary>
        /// Hour picker for the daily and reserved-day modes, placed at the same spot as combxHour;
        /// checkItemSet shows only one of the two, and the constructor fills it with "00 시" to "23
        /// 시" and preselects index 0.
        /// </summary>
        private ComboBox combxHour2;
        private Label lblRepeatMin;
        private Label lblStartMin;
        /// <summary>
        /// Hour picker for the per-minute mode; item index equals the hour, and it stays at
        /// SelectedIndex -1 until checkItemSet or Load selects an item, which btnOK_Click checks
        /// for.
        /// </summary>
        private ComboBox combxHour;
        private Label lblDay;
        /// <summary>
        /// Start date for every mode; in the hourly mode btnOK_Click also takes the hour from this
        /// picker's own time of day, and in the daily and reserved-day modes it takes the minutes
        /// and seconds from it.
        /// </summary>
        private DateTimePicker dTPicStartDate;
        /// <summary>
        /// The four schedule radio buttons share the cbxMin_Click handler; their names select the
        /// branch in checkItemSet and in btnOK_Click, so renaming one breaks both.
        /// </summary>
        private RadioButton cbxDDay;
        private RadioButton cbxDay;
        private RadioButton cbxTime;
        private RadioButton cbxMin;
        private TabControl tabConAutoTranSet;
        private CheckBox cbxCP_R;
        private Button btnOK;
        private Button btnCancel;
        private TabPage tabBDocReceive;
        private GroupBox gbxSale_O;
        private CheckBox cbxOT_R;
        private CheckBox cbxOT_S;
        private CheckBox cbxDS_RS;
        private CheckBox cbxDS_RR;
        private CheckBox cbxPT_RS;
        private CheckBox cbxPT_RR;
        private CheckBox cbxCP_RS;
        private CheckBox cbxCP_RR;
        private CheckBox cbxRP_RS;
        private CheckBox cbxRP_RR;
        private CheckBox cbxPE_RS;
        private CheckBox cbxPE_RR;
        private CheckBox cbxOT_RS;
        private CheckBox cbxOT_RR;
        private TabPage tabNationalTax;
        private GroupBox gbxSale_1;
        private CheckBox cbxNT_RS;
        private CheckBox cbxNT_RR;
        private CheckBox cbxNT_R;
        private CheckBox cbxNT_S;
        /// <summary>
        /// Empty frame drawn around the four smaller document groups; it has no checkboxes, which
        /// is why btnOK_Click skips it by name.
        /// </summary>
        private GroupBox gb_Etc;
        private GroupBox gbReceiptPubType;
        private GroupBox gbPayEBillPubType;
        private GroupBox gbDealSpecPubType;
        private GroupBox gbContractPubType;
        /// <summary>
        /// Help text panel, hidden at start and shown or hidden only by btnHelp and btnHide.
        /// </summary>
        private Panel panelHelp;
        private Button btnHide;
        private GroupBox groupBox1;
        private Button btnHelp;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        /// <summary>
        /// NumericUpDown limited by the designer to 1–59 and defaulting to 1; it is the start
        /// minute of the per-minute mode.
        /// </summary>
        private NumericUpDown tbxStartMin;
        /// <summary>
        /// NumericUpDown limited to 1–1439 and defaulting to 10; it is the repeat interval in
        /// minutes, saved as the "Min" value.
        /// </summary>
        private NumericUpDown tbxRepeatMin;
        /// <summary>
        /// File-download options, hidden by the designer and shown only while chkSetFileDown is
        /// checked.
        /// </summary>
        private GroupBox gbFileOption;
        private CheckBox chkSetFileDown;
        private Label label7;
        private Label label8;
        private Button btnFolderFind;
        private TextBox tbxFilePath;
        private TextBox tbxStatus;
        /// <summary>
        /// The three read-only *_Sample boxes hold default names; Load copies one into its editable
        /// box when the stored value is blank.
        /// </summary>
        private TextBox tbxNtsHist_Sample;
        private TextBox tbxHistory_Sample;
        private TextBox tbxStatus_Sample;
        private TextBox tbxNtsHist;
        private Label label10;
        private TextBox tbxHistory;
        private Label label9;
        private GroupBox groupBox5;
        /// <summary>
        /// Hours added to stored start times when they are displayed and subtracted when they are
        /// saved; it is public, so a caller that changes it before the dialog loads shifts both
        /// directions.
        /// </summary>
        public int _GMT_HOUR = 9;

		public AutoReceiveSet()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			
			// Both hour combos get 24 items whose first two characters are the zero-padded hour,
			// so index n is hour n and Substring(0, 2) on the selected item returns the hour; for
			// example, index 7 is "07 시".
			this.combxHour.Items.Clear();
		    for (int i = 0; i < 24; i++)
			{
                this.combxHour.Items.Add( i.ToString().PadLeft(2,'0') + " 시" );
			}

            this.combxHour2.Items.Clear();
            for (int i = 0; i < 24; i++)
            {
                this.combxHour2.Items.Add(i.ToString().PadLeft(2, '0') + " 시");
            }
            // Only combxHour2 is preselected here; combxHour keeps index -1 until checkItemSet
            // picks the per-minute mode.
            this.combxHour2.SelectedIndex = 0;

		}


		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child controls are disposed by base.Dispose; this branch only releases the designer
			// container when it exists.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoReceiveSet));
            this.rbtnAutoR = new System.Windows.Forms.RadioButton();
            this.rbtnManualR = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabDocSet = new System.Windows.Forms.TabPage();
            this.gbContractPubType = new System.Windows.Forms.GroupBox();
            this.cbxCP_S = new System.Windows.Forms.CheckBox();
            this.cbxCP_R = new System.Windows.Forms.CheckBox();
            this.cbxCP_RR = new System.Windows.Forms.CheckBox();
            this.cbxCP_RS = new System.Windows.Forms.CheckBox();
            this.gbReceiptPubType = new System.Windows.Forms.GroupBox();
            this.cbxRP_S = new System.Windows.Forms.CheckBox();
            this.cbxRP_RR = new System.Windows.Forms.CheckBox();
            this.cbxRP_R = new System.Windows.Forms.CheckBox();
            this.cbxRP_RS = new System.Windows.Forms.CheckBox();
            this.gbPubType = new System.Windows.Forms.GroupBox();
            this.cbxPT_RS = new System.Windows.Forms.CheckBox();
            this.cbxPT_RR = new System.Windows.Forms.CheckBox();
            this.cbxPT_R = new System.Windows.Forms.CheckBox();
            this.cbxPT_S = new System.Windows.Forms.CheckBox();
            this.gbPayEBillPubType = new System.Windows.Forms.GroupBox();
            this.cbxPE_S = new System.Windows.Forms.CheckBox();
            this.cbxPE_RR = new System.Windows.Forms.CheckBox();
            this.cbxPE_R = new System.Windows.Forms.CheckBox();
            this.cbxPE_RS = new System.Windows.Forms.CheckBox();
            this.gbDealSpecPubType = new System.Windows.Forms.GroupBox();
            this.cbxDS_S = new System.Windows.Forms.CheckBox();
            this.cbxDS_RR = new System.Windows.Forms.CheckBox();
            this.cbxDS_R = new System.Windows.Forms.CheckBox();
            this.cbxDS_RS = new System.Windows.Forms.CheckBox();
            this.gb_Etc = new System.Windows.Forms.GroupBox();
            this.tabTimeSet = new System.Windows.Forms.TabPage();
            this.gbFileOption = new System.Windows.Forms.GroupBox();
            this.tbxNtsHist_Sample = new System.Windows.Forms.TextBox();
            this.tbxHistory_Sample = new System.Windows.Forms.TextBox();
            this.tbxStatus_Sample = new System.Windows.Forms.TextBox();
            this.tbxNtsHist = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxHistory = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxStatus = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnFolderFind = new System.Windows.Forms.Button();
            this.tbxFilePath = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkSetFileDown = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tbxStartMin = new System.Windows.Forms.NumericUpDown();
            this.tbxRepeatMin = new System.Windows.Forms.NumericUpDown();
            this.combxHour2 = new System.Windows.Forms.ComboBox();
            this.combxHour = new System.Windows.Forms.ComboBox();
            this.dTPicStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblRepeatMin = new System.Windows.Forms.Label();
            this.lblStartMin = new System.Windows.Forms.Label();
            this.lblDay = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbxTime = new System.Windows.Forms.RadioButton();
            this.cbxMin = new System.Windows.Forms.RadioButton();
            this.cbxDay = new System.Windows.Forms.RadioButton();
            this.cbxDDay = new System.Windows.Forms.RadioButton();
            this.tabConAutoTranSet = new System.Windows.Forms.TabControl();
            this.tabBDocReceive = new System.Windows.Forms.TabPage();
            this.gbxSale_O = new System.Windows.Forms.GroupBox();
            this.cbxOT_RS = new System.Windows.Forms.CheckBox();
            this.cbxOT_RR = new System.Windows.Forms.CheckBox();
            this.cbxOT_R = new System.Windows.Forms.CheckBox();
            this.cbxOT_S = new System.Windows.Forms.CheckBox();
            this.tabNationalTax = new System.Windows.Forms.TabPage();
            this.gbxSale_1 = new System.Windows.Forms.GroupBox();
            this.cbxNT_RS = new System.Windows.Forms.CheckBox();
            this.cbxNT_RR = new System.Windows.Forms.CheckBox();
            this.cbxNT_R = new System.Windows.Forms.CheckBox();
            this.cbxNT_S = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelHelp = new System.Windows.Forms.Panel();
            this.btnHide = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabDocSet.SuspendLayout();
            this.gbContractPubType.SuspendLayout();
            this.gbReceiptPubType.SuspendLayout();
            this.gbPubType.SuspendLayout();
            this.gbPayEBillPubType.SuspendLayout();
            this.gbDealSpecPubType.SuspendLayout();
            this.tabTimeSet.SuspendLayout();
            this.gbFileOption.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRepeatMin)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabConAutoTranSet.SuspendLayout();
            this.tabBDocReceive.SuspendLayout();
            this.gbxSale_O.SuspendLayout();
            this.tabNationalTax.SuspendLayout();
            this.gbxSale_1.SuspendLayout();
            this.panelHelp.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbtnAutoR
            // 
            this.rbtnAutoR.AutoSize = true;
            this.rbtnAutoR.Location = new System.Drawing.Point(187, 19);
            this.rbtnAutoR.Name = "rbtnAutoR";
            this.rbtnAutoR.Size = new System.Drawing.Size(75, 16);
            this.rbtnAutoR.TabIndex = 12;
            this.rbtnAutoR.Text = "자동 수신";
            this.rbtnAutoR.UseVisualStyleBackColor = true;
            this.rbtnAutoR.CheckedChanged += new System.EventHandler(this.rbtnAutoR_CheckedChanged);
            // 
            // rbtnManualR
            // 
            this.rbtnManualR.AutoSize = true;
            this.rbtnManualR.Location = new System.Drawing.Point(33, 19);
            this.rbtnManualR.Name = "rbtnManualR";
            this.rbtnManualR.Size = new System.Drawing.Size(103, 16);
            this.rbtnManualR.TabIndex = 11;
            this.rbtnManualR.Text = "기본 수동 수신";
            this.rbtnManualR.UseVisualStyleBackColor = true;
            this.rbtnManualR.CheckedChanged += new System.EventHandler(this.rbtnManualR_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(15, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(248, 11);
            this.label3.TabIndex = 16;
            this.label3.Text = "세금계산서 상태값이 자동으로 DB에 반영됩니다.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(15, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(360, 11);
            this.label2.TabIndex = 15;
            this.label2.Text = "자동 수신을 원하시는 경우에는 날짜 및 시간을 설정하면 설정된 시간에";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(326, 11);
            this.label1.TabIndex = 14;
            this.label1.Text = "자동 수신은 세금계산서 상태값 정보만 자동 수신할 수 있습니다.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Ralvator.Agent.Properties.Resources.TrusLogo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(421, 65);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(15, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(295, 11);
            this.label4.TabIndex = 17;
            this.label4.Text = "현재 시점에 7일 이전에 변경된 상태값만 자동 수신됩니다.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(15, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(349, 11);
            this.label5.TabIndex = 18;
            this.label5.Text = "자동수신은 설정DB가 RDB인 경우만 가능하며 ACCESS는 수동으로 \r\n";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(15, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(145, 11);
            this.label6.TabIndex = 19;
            this.label6.Text = "상태값을 받을 수 있습니다. ";
            // 
            // tabDocSet
            // 
            this.tabDocSet.Controls.Add(this.gbContractPubType);
            this.tabDocSet.Controls.Add(this.gbReceiptPubType);
            this.tabDocSet.Controls.Add(this.gbPubType);
            this.tabDocSet.Controls.Add(this.gbPayEBillPubType);
            this.tabDocSet.Controls.Add(this.gbDealSpecPubType);
            this.tabDocSet.Controls.Add(this.gb_Etc);
            this.tabDocSet.Location = new System.Drawing.Point(4, 22);
            this.tabDocSet.Name = "tabDocSet";
            this.tabDocSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocSet.Size = new System.Drawing.Size(394, 356);
            this.tabDocSet.TabIndex = 1;
            this.tabDocSet.Text = "문서 설정";
            this.tabDocSet.UseVisualStyleBackColor = true;
            // 
            // gbContractPubType
            // 
            this.gbContractPubType.Controls.Add(this.cbxCP_S);
            this.gbContractPubType.Controls.Add(this.cbxCP_R);
            this.gbContractPubType.Controls.Add(this.cbxCP_RR);
            this.gbContractPubType.Controls.Add(this.cbxCP_RS);
            this.gbContractPubType.Location = new System.Drawing.Point(34, 279);
            this.gbContractPubType.Name = "gbContractPubType";
            this.gbContractPubType.Size = new System.Drawing.Size(329, 56);
            this.gbContractPubType.TabIndex = 10;
            this.gbContractPubType.TabStop = false;
            this.gbContractPubType.Text = "계약서";
            // 
            // cbxCP_S
            // 
            this.cbxCP_S.AutoSize = true;
            this.cbxCP_S.Location = new System.Drawing.Point(13, 17);
            this.cbxCP_S.Name = "cbxCP_S";
            this.cbxCP_S.Size = new System.Drawing.Size(88, 16);
            this.cbxCP_S.TabIndex = 0;
            this.cbxCP_S.Text = "매출 계약서";
            this.cbxCP_S.UseVisualStyleBackColor = true;
            // 
            // cbxCP_R
            // 
            this.cbxCP_R.AutoSize = true;
            this.cbxCP_R.Location = new System.Drawing.Point(172, 17);
            this.cbxCP_R.Name = "cbxCP_R";
            this.cbxCP_R.Size = new System.Drawing.Size(88, 16);
            this.cbxCP_R.TabIndex = 16;
            this.cbxCP_R.Text = "매입 계약서";
            this.cbxCP_R.UseVisualStyleBackColor = true;
            // 
            // cbxCP_RR
            // 
            this.cbxCP_RR.AutoSize = true;
            this.cbxCP_RR.Location = new System.Drawing.Point(13, 36);
            this.cbxCP_RR.Name = "cbxCP_RR";
            this.cbxCP_RR.Size = new System.Drawing.Size(128, 16);
            this.cbxCP_RR.TabIndex = 0;
            this.cbxCP_RR.Text = "받은 역방향 계약서";
            this.cbxCP_RR.UseVisualStyleBackColor = true;
            // 
            // cbxCP_RS
            // 
            this.cbxCP_RS.AutoSize = true;
            this.cbxCP_RS.Location = new System.Drawing.Point(172, 36);
            this.cbxCP_RS.Name = "cbxCP_RS";
            this.cbxCP_RS.Size = new System.Drawing.Size(128, 16);
            this.cbxCP_RS.TabIndex = 16;
            this.cbxCP_RS.Text = "보낸 역방행 계약서";
            this.cbxCP_RS.UseVisualStyleBackColor = true;
            // 
            // gbReceiptPubType
            // 
            this.gbReceiptPubType.Controls.Add(this.cbxRP_S);
            this.gbReceiptPubType.Controls.Add(this.cbxRP_RR);
            this.gbReceiptPubType.Controls.Add(this.cbxRP_R);
            this.gbReceiptPubType.Controls.Add(this.cbxRP_RS);
            this.gbReceiptPubType.Location = new System.Drawing.Point(34, 216);
            this.gbReceiptPubType.Name = "gbReceiptPubType";
            this.gbReceiptPubType.Size = new System.Drawing.Size(329, 56);
            this.gbReceiptPubType.TabIndex = 19;
            this.gbReceiptPubType.TabStop = false;
            this.gbReceiptPubType.Text = "영수증";
            // 
            // cbxRP_S
            // 
            this.cbxRP_S.AutoSize = true;
            this.cbxRP_S.Location = new System.Drawing.Point(13, 17);
            this.cbxRP_S.Name = "cbxRP_S";
            this.cbxRP_S.Size = new System.Drawing.Size(88, 16);
            this.cbxRP_S.TabIndex = 12;
            this.cbxRP_S.Text = "매출 영수증";
            this.cbxRP_S.UseVisualStyleBackColor = true;
            // 
            // cbxRP_RR
            // 
            this.cbxRP_RR.AutoSize = true;
            this.cbxRP_RR.Location = new System.Drawing.Point(13, 36);
            this.cbxRP_RR.Name = "cbxRP_RR";
            this.cbxRP_RR.Size = new System.Drawing.Size(128, 16);
            this.cbxRP_RR.TabIndex = 12;
            this.cbxRP_RR.Text = "받은 역방향 영수증";
            this.cbxRP_RR.UseVisualStyleBackColor = true;
            // 
            // cbxRP_R
            // 
            this.cbxRP_R.AutoSize = true;
            this.cbxRP_R.Location = new System.Drawing.Point(172, 17);
            this.cbxRP_R.Name = "cbxRP_R";
            this.cbxRP_R.Size = new System.Drawing.Size(88, 16);
            this.cbxRP_R.TabIndex = 13;
            this.cbxRP_R.Text = "매입 영수증";
            this.cbxRP_R.UseVisualStyleBackColor = true;
            // 
            // cbxRP_RS
            // 
            this.cbxRP_RS.AutoSize = true;
            this.cbxRP_RS.Location = new System.Drawing.Point(172, 36);
            this.cbxRP_RS.Name = "cbxRP_RS";
            this.cbxRP_RS.Size = new System.Drawing.Size(128, 16);
            this.cbxRP_RS.TabIndex = 13;
            this.cbxRP_RS.Text = "보낸 역방향 영수증";
            this.cbxRP_RS.UseVisualStyleBackColor = true;
            // 
            // gbPubType
            // 
            this.gbPubType.Controls.Add(this.cbxPT_RS);
            this.gbPubType.Controls.Add(this.cbxPT_RR);
            this.gbPubType.Controls.Add(this.cbxPT_R);
            this.gbPubType.Controls.Add(this.cbxPT_S);
            this.gbPubType.Location = new System.Drawing.Point(21, 11);
            this.gbPubType.Name = "gbPubType";
            this.gbPubType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbPubType.Size = new System.Drawing.Size(355, 51);
            this.gbPubType.TabIndex = 1;
            this.gbPubType.TabStop = false;
            this.gbPubType.Text = "세금계산서(첨부포함)";
            // 
            // cbxPT_RS
            // 
            this.cbxPT_RS.AutoSize = true;
            this.cbxPT_RS.Location = new System.Drawing.Point(179, 32);
            this.cbxPT_RS.Name = "cbxPT_RS";
            this.cbxPT_RS.Size = new System.Drawing.Size(152, 16);
            this.cbxPT_RS.TabIndex = 1;
            this.cbxPT_RS.Text = "보낸 역방향 세금계산서";
            this.cbxPT_RS.UseVisualStyleBackColor = true;
            // 
            // cbxPT_RR
            // 
            this.cbxPT_RR.AutoSize = true;
            this.cbxPT_RR.Location = new System.Drawing.Point(15, 32);
            this.cbxPT_RR.Name = "cbxPT_RR";
            this.cbxPT_RR.Size = new System.Drawing.Size(152, 16);
            this.cbxPT_RR.TabIndex = 0;
            this.cbxPT_RR.Text = "받은 역방향 세금계산서";
            this.cbxPT_RR.UseVisualStyleBackColor = true;
            // 
            // cbxPT_R
            // 
            this.cbxPT_R.AutoSize = true;
            this.cbxPT_R.Location = new System.Drawing.Point(179, 14);
            this.cbxPT_R.Name = "cbxPT_R";
            this.cbxPT_R.Size = new System.Drawing.Size(112, 16);
            this.cbxPT_R.TabIndex = 1;
            this.cbxPT_R.Text = "매입 세금계산서";
            this.cbxPT_R.UseVisualStyleBackColor = true;
            // 
            // cbxPT_S
            // 
            this.cbxPT_S.AutoSize = true;
            this.cbxPT_S.Location = new System.Drawing.Point(15, 13);
            this.cbxPT_S.Name = "cbxPT_S";
            this.cbxPT_S.Size = new System.Drawing.Size(112, 16);
            this.cbxPT_S.TabIndex = 0;
            this.cbxPT_S.Text = "매출 세금계산서";
            this.cbxPT_S.UseVisualStyleBackColor = true;
            // 
            // gbPayEBillPubType
            // 
            this.gbPayEBillPubType.Controls.Add(this.cbxPE_S);
            this.gbPayEBillPubType.Controls.Add(this.cbxPE_RR);
            this.gbPayEBillPubType.Controls.Add(this.cbxPE_R);
            this.gbPayEBillPubType.Controls.Add(this.cbxPE_RS);
            this.gbPayEBillPubType.Location = new System.Drawing.Point(34, 153);
            this.gbPayEBillPubType.Name = "gbPayEBillPubType";
            this.gbPayEBillPubType.Size = new System.Drawing.Size(329, 56);
            this.gbPayEBillPubType.TabIndex = 18;
            this.gbPayEBillPubType.TabStop = false;
            this.gbPayEBillPubType.Text = "입금표";
            // 
            // cbxPE_S
            // 
            this.cbxPE_S.AutoSize = true;
            this.cbxPE_S.Location = new System.Drawing.Point(13, 17);
            this.cbxPE_S.Name = "cbxPE_S";
            this.cbxPE_S.Size = new System.Drawing.Size(88, 16);
            this.cbxPE_S.TabIndex = 8;
            this.cbxPE_S.Text = "매출 입금표";
            this.cbxPE_S.UseVisualStyleBackColor = true;
            // 
            // cbxPE_RR
            // 
            this.cbxPE_RR.AutoSize = true;
            this.cbxPE_RR.Location = new System.Drawing.Point(13, 36);
            this.cbxPE_RR.Name = "cbxPE_RR";
            this.cbxPE_RR.Size = new System.Drawing.Size(128, 16);
            this.cbxPE_RR.TabIndex = 8;
            this.cbxPE_RR.Text = "받은 역방향 입금표";
            this.cbxPE_RR.UseVisualStyleBackColor = true;
            // 
            // cbxPE_R
            // 
            this.cbxPE_R.AutoSize = true;
            this.cbxPE_R.Location = new System.Drawing.Point(172, 17);
            this.cbxPE_R.Name = "cbxPE_R";
            this.cbxPE_R.Size = new System.Drawing.Size(88, 16);
            this.cbxPE_R.TabIndex = 9;
            this.cbxPE_R.Text = "매입 입금표";
            this.cbxPE_R.UseVisualStyleBackColor = true;
            // 
            // cbxPE_RS
            // 
            this.cbxPE_RS.AutoSize = true;
            this.cbxPE_RS.Location = new System.Drawing.Point(172, 36);
            this.cbxPE_RS.Name = "cbxPE_RS";
            this.cbxPE_RS.Size = new System.Drawing.Size(128, 16);
            this.cbxPE_RS.TabIndex = 9;
            this.cbxPE_RS.Text = "보낸 역방향 입금표";
            this.cbxPE_RS.UseVisualStyleBackColor = true;
            // 
            // gbDealSpecPubType
            // 
            this.gbDealSpecPubType.Controls.Add(this.cbxDS_S);
            this.gbDealSpecPubType.Controls.Add(this.cbxDS_RR);
            this.gbDealSpecPubType.Controls.Add(this.cbxDS_R);
            this.gbDealSpecPubType.Controls.Add(this.cbxDS_RS);
            this.gbDealSpecPubType.Location = new System.Drawing.Point(34, 90);
            this.gbDealSpecPubType.Name = "gbDealSpecPubType";
            this.gbDealSpecPubType.Size = new System.Drawing.Size(329, 56);
            this.gbDealSpecPubType.TabIndex = 17;
            this.gbDealSpecPubType.TabStop = false;
            this.gbDealSpecPubType.Text = "거래명세서(단독)";
            // 
            // cbxDS_S
            // 
            this.cbxDS_S.AutoSize = true;
            this.cbxDS_S.Location = new System.Drawing.Point(13, 18);
            this.cbxDS_S.Name = "cbxDS_S";
            this.cbxDS_S.Size = new System.Drawing.Size(112, 16);
            this.cbxDS_S.TabIndex = 4;
            this.cbxDS_S.Text = "매출 거래명세서";
            this.cbxDS_S.UseVisualStyleBackColor = true;
            // 
            // cbxDS_RR
            // 
            this.cbxDS_RR.AutoSize = true;
            this.cbxDS_RR.Location = new System.Drawing.Point(13, 36);
            this.cbxDS_RR.Name = "cbxDS_RR";
            this.cbxDS_RR.Size = new System.Drawing.Size(152, 16);
            this.cbxDS_RR.TabIndex = 4;
            this.cbxDS_RR.Text = "받은 역방향 거래명세서";
            this.cbxDS_RR.UseVisualStyleBackColor = true;
            // 
            // cbxDS_R
            // 
            this.cbxDS_R.AutoSize = true;
            this.cbxDS_R.Location = new System.Drawing.Point(172, 18);
            this.cbxDS_R.Name = "cbxDS_R";
            this.cbxDS_R.Size = new System.Drawing.Size(112, 16);
            this.cbxDS_R.TabIndex = 5;
            this.cbxDS_R.Text = "매입 거래명세서";
            this.cbxDS_R.UseVisualStyleBackColor = true;
            // 
            // cbxDS_RS
            // 
            this.cbxDS_RS.AutoSize = true;
            this.cbxDS_RS.Location = new System.Drawing.Point(172, 36);
            this.cbxDS_RS.Name = "cbxDS_RS";
            this.cbxDS_RS.Size = new System.Drawing.Size(152, 16);
            this.cbxDS_RS.TabIndex = 5;
            this.cbxDS_RS.Text = "보낸 역방향 거래명세서";
            this.cbxDS_RS.UseVisualStyleBackColor = true;
            // 
            // gb_Etc
            // 
            this.gb_Etc.Location = new System.Drawing.Point(21, 70);
            this.gb_Etc.Name = "gb_Etc";
            this.gb_Etc.Size = new System.Drawing.Size(355, 278);
            this.gb_Etc.TabIndex = 5;
            this.gb_Etc.TabStop = false;
            this.gb_Etc.Text = "기타문서";
            // 
            // tabTimeSet
            // 
            this.tabTimeSet.Controls.Add(this.gbFileOption);
            this.tabTimeSet.Controls.Add(this.groupBox5);
            this.tabTimeSet.Controls.Add(this.groupBox4);
            this.tabTimeSet.Controls.Add(this.groupBox3);
            this.tabTimeSet.Location = new System.Drawing.Point(4, 22);
            this.tabTimeSet.Name = "tabTimeSet";
            this.tabTimeSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabTimeSet.Size = new System.Drawing.Size(394, 356);
            this.tabTimeSet.TabIndex = 0;
            this.tabTimeSet.Text = "설정";
            this.tabTimeSet.UseVisualStyleBackColor = true;
            // 
            // gbFileOption
            // 
            this.gbFileOption.Controls.Add(this.tbxNtsHist_Sample);
            this.gbFileOption.Controls.Add(this.tbxHistory_Sample);
            this.gbFileOption.Controls.Add(this.tbxStatus_Sample);
            this.gbFileOption.Controls.Add(this.tbxNtsHist);
            this.gbFileOption.Controls.Add(this.label10);
            this.gbFileOption.Controls.Add(this.tbxHistory);
            this.gbFileOption.Controls.Add(this.label9);
            this.gbFileOption.Controls.Add(this.tbxStatus);
            this.gbFileOption.Controls.Add(this.label8);
            this.gbFileOption.Controls.Add(this.btnFolderFind);
            this.gbFileOption.Controls.Add(this.tbxFilePath);
            this.gbFileOption.Controls.Add(this.label7);
            this.gbFileOption.Location = new System.Drawing.Point(13, 204);
            this.gbFileOption.Name = "gbFileOption";
            this.gbFileOption.Size = new System.Drawing.Size(364, 127);
            this.gbFileOption.TabIndex = 18;
            this.gbFileOption.TabStop = false;
            this.gbFileOption.Visible = false;
            // 
            // tbxNtsHist_Sample
            // 
            this.tbxNtsHist_Sample.Location = new System.Drawing.Point(94, 97);
            this.tbxNtsHist_Sample.Name = "tbxNtsHist_Sample";
            this.tbxNtsHist_Sample.ReadOnly = true;
            this.tbxNtsHist_Sample.Size = new System.Drawing.Size(109, 21);
            this.tbxNtsHist_Sample.TabIndex = 12;
            this.tbxNtsHist_Sample.Text = "EB_NTS_HIST";
            // 
            // tbxHistory_Sample
            // 
            this.tbxHistory_Sample.Location = new System.Drawing.Point(94, 72);
            this.tbxHistory_Sample.Name = "tbxHistory_Sample";
            this.tbxHistory_Sample.ReadOnly = true;
            this.tbxHistory_Sample.Size = new System.Drawing.Size(109, 21);
            this.tbxHistory_Sample.TabIndex = 11;
            this.tbxHistory_Sample.Text = "EB_HISTORY";
            // 
            // tbxStatus_Sample
            // 
            this.tbxStatus_Sample.Location = new System.Drawing.Point(94, 46);
            this.tbxStatus_Sample.Name = "tbxStatus_Sample";
            this.tbxStatus_Sample.ReadOnly = true;
            this.tbxStatus_Sample.Size = new System.Drawing.Size(109, 21);
            this.tbxStatus_Sample.TabIndex = 10;
            this.tbxStatus_Sample.Text = "EB_STAUES";
            // 
            // tbxNtsHist
            // 
            this.tbxNtsHist.Location = new System.Drawing.Point(207, 97);
            this.tbxNtsHist.Name = "tbxNtsHist";
            this.tbxNtsHist.Size = new System.Drawing.Size(109, 21);
            this.tbxNtsHist.TabIndex = 9;
            this.tbxNtsHist.Text = "EB_NTS_HIST";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "국세청 상태값 :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxHistory
            // 
            this.tbxHistory.Location = new System.Drawing.Point(207, 72);
            this.tbxHistory.Name = "tbxHistory";
            this.tbxHistory.Size = new System.Drawing.Size(109, 21);
            this.tbxHistory.TabIndex = 7;
            this.tbxHistory.Text = "EB_HISTORY";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "상태값 이력 :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxStatus
            // 
            this.tbxStatus.Location = new System.Drawing.Point(207, 46);
            this.tbxStatus.Name = "tbxStatus";
            this.tbxStatus.Size = new System.Drawing.Size(109, 21);
            this.tbxStatus.TabIndex = 5;
            this.tbxStatus.Text = "EB_STAUES";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(42, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "상태값 :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFolderFind
            // 
            this.btnFolderFind.Location = new System.Drawing.Point(319, 20);
            this.btnFolderFind.Name = "btnFolderFind";
            this.btnFolderFind.Size = new System.Drawing.Size(32, 23);
            this.btnFolderFind.TabIndex = 2;
            this.btnFolderFind.Text = "...";
            this.btnFolderFind.UseVisualStyleBackColor = true;
            this.btnFolderFind.Click += new System.EventHandler(this.btnFolderFind_Click);
            // 
            // tbxFilePath
            // 
            this.tbxFilePath.Location = new System.Drawing.Point(94, 21);
            this.tbxFilePath.Name = "tbxFilePath";
            this.tbxFilePath.ReadOnly = true;
            this.tbxFilePath.Size = new System.Drawing.Size(222, 21);
            this.tbxFilePath.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "저장위치 :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkSetFileDown);
            this.groupBox5.Location = new System.Drawing.Point(13, 152);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(364, 50);
            this.groupBox5.TabIndex = 17;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "수신방식";
            // 
            // chkSetFileDown
            // 
            this.chkSetFileDown.AutoSize = true;
            this.chkSetFileDown.Location = new System.Drawing.Point(16, 21);
            this.chkSetFileDown.Name = "chkSetFileDown";
            this.chkSetFileDown.Size = new System.Drawing.Size(112, 16);
            this.chkSetFileDown.TabIndex = 2;
            this.chkSetFileDown.Text = "File 로 다운로드";
            this.chkSetFileDown.UseVisualStyleBackColor = true;
            this.chkSetFileDown.CheckedChanged += new System.EventHandler(this.chkSetFileDown_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tbxStartMin);
            this.groupBox4.Controls.Add(this.tbxRepeatMin);
            this.groupBox4.Controls.Add(this.combxHour2);
            this.groupBox4.Controls.Add(this.combxHour);
            this.groupBox4.Controls.Add(this.dTPicStartDate);
            this.groupBox4.Controls.Add(this.lblRepeatMin);
            this.groupBox4.Controls.Add(this.lblStartMin);
            this.groupBox4.Controls.Add(this.lblDay);
            this.groupBox4.Location = new System.Drawing.Point(13, 72);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(364, 57);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            // 
            // tbxStartMin
            // 
            this.tbxStartMin.Location = new System.Drawing.Point(200, 22);
            this.tbxStartMin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.tbxStartMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbxStartMin.Name = "tbxStartMin";
            this.tbxStartMin.Size = new System.Drawing.Size(36, 21);
            this.tbxStartMin.TabIndex = 16;
            this.tbxStartMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tbxRepeatMin
            // 
            this.tbxRepeatMin.Location = new System.Drawing.Point(273, 22);
            this.tbxRepeatMin.Maximum = new decimal(new int[] {
            1439,
            0,
            0,
            0});
            this.tbxRepeatMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbxRepeatMin.Name = "tbxRepeatMin";
            this.tbxRepeatMin.Size = new System.Drawing.Size(44, 21);
            this.tbxRepeatMin.TabIndex = 15;
            this.tbxRepeatMin.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // combxHour2
            // 
            this.combxHour2.FormattingEnabled = true;
            this.combxHour2.Location = new System.Drawing.Point(118, 22);
            this.combxHour2.Name = "combxHour2";
            this.combxHour2.Size = new System.Drawing.Size(56, 20);
            this.combxHour2.TabIndex = 14;
            this.combxHour2.Visible = false;
            // 
            // combxHour
            // 
            this.combxHour.FormattingEnabled = true;
            this.combxHour.Location = new System.Drawing.Point(118, 22);
            this.combxHour.Name = "combxHour";
            this.combxHour.Size = new System.Drawing.Size(56, 20);
            this.combxHour.TabIndex = 9;
            // 
            // dTPicStartDate
            // 
            this.dTPicStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTPicStartDate.Location = new System.Drawing.Point(12, 22);
            this.dTPicStartDate.Name = "dTPicStartDate";
            this.dTPicStartDate.Size = new System.Drawing.Size(88, 21);
            this.dTPicStartDate.TabIndex = 7;
            // 
            // lblRepeatMin
            // 
            this.lblRepeatMin.AutoSize = true;
            this.lblRepeatMin.Location = new System.Drawing.Point(315, 26);
            this.lblRepeatMin.Name = "lblRepeatMin";
            this.lblRepeatMin.Size = new System.Drawing.Size(45, 12);
            this.lblRepeatMin.TabIndex = 13;
            this.lblRepeatMin.Text = "분 마다";
            // 
            // lblStartMin
            // 
            this.lblStartMin.AutoSize = true;
            this.lblStartMin.Location = new System.Drawing.Point(234, 26);
            this.lblStartMin.Name = "lblStartMin";
            this.lblStartMin.Size = new System.Drawing.Size(41, 12);
            this.lblStartMin.TabIndex = 11;
            this.lblStartMin.Text = "분부터";
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Location = new System.Drawing.Point(101, 26);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(17, 12);
            this.lblDay.TabIndex = 8;
            this.lblDay.Text = "일";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbxTime);
            this.groupBox3.Controls.Add(this.cbxMin);
            this.groupBox3.Controls.Add(this.cbxDay);
            this.groupBox3.Controls.Add(this.cbxDDay);
            this.groupBox3.Location = new System.Drawing.Point(13, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(364, 60);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "시간설정";
            // 
            // cbxTime
            // 
            this.cbxTime.AutoSize = true;
            this.cbxTime.Location = new System.Drawing.Point(104, 28);
            this.cbxTime.Name = "cbxTime";
            this.cbxTime.Size = new System.Drawing.Size(87, 16);
            this.cbxTime.TabIndex = 1;
            this.cbxTime.Text = "매시간 수신";
            this.cbxTime.UseVisualStyleBackColor = true;
            this.cbxTime.Click += new System.EventHandler(this.cbxMin_Click);
            // 
            // cbxMin
            // 
            this.cbxMin.AutoSize = true;
            this.cbxMin.Location = new System.Drawing.Point(12, 28);
            this.cbxMin.Name = "cbxMin";
            this.cbxMin.Size = new System.Drawing.Size(87, 16);
            this.cbxMin.TabIndex = 0;
            this.cbxMin.Text = "분단위 수신";
            this.cbxMin.UseVisualStyleBackColor = true;
            this.cbxMin.Click += new System.EventHandler(this.cbxMin_Click);
            // 
            // cbxDay
            // 
            this.cbxDay.AutoSize = true;
            this.cbxDay.Location = new System.Drawing.Point(196, 28);
            this.cbxDay.Name = "cbxDay";
            this.cbxDay.Size = new System.Drawing.Size(75, 16);
            this.cbxDay.TabIndex = 2;
            this.cbxDay.Text = "매일 수신";
            this.cbxDay.UseVisualStyleBackColor = true;
            this.cbxDay.Click += new System.EventHandler(this.cbxMin_Click);
            // 
            // cbxDDay
            // 
            this.cbxDDay.AutoSize = true;
            this.cbxDDay.Location = new System.Drawing.Point(273, 28);
            this.cbxDDay.Name = "cbxDDay";
            this.cbxDDay.Size = new System.Drawing.Size(87, 16);
            this.cbxDDay.TabIndex = 3;
            this.cbxDDay.Text = "지정일 수신";
            this.cbxDDay.UseVisualStyleBackColor = true;
            this.cbxDDay.Click += new System.EventHandler(this.cbxMin_Click);
            // 
            // tabConAutoTranSet
            // 
            this.tabConAutoTranSet.Controls.Add(this.tabTimeSet);
            this.tabConAutoTranSet.Controls.Add(this.tabDocSet);
            this.tabConAutoTranSet.Controls.Add(this.tabBDocReceive);
            this.tabConAutoTranSet.Controls.Add(this.tabNationalTax);
            this.tabConAutoTranSet.Location = new System.Drawing.Point(12, 122);
            this.tabConAutoTranSet.Name = "tabConAutoTranSet";
            this.tabConAutoTranSet.SelectedIndex = 0;
            this.tabConAutoTranSet.Size = new System.Drawing.Size(402, 382);
            this.tabConAutoTranSet.TabIndex = 9;
            // 
            // tabBDocReceive
            // 
            this.tabBDocReceive.Controls.Add(this.gbxSale_O);
            this.tabBDocReceive.Location = new System.Drawing.Point(4, 22);
            this.tabBDocReceive.Name = "tabBDocReceive";
            this.tabBDocReceive.Padding = new System.Windows.Forms.Padding(3);
            this.tabBDocReceive.Size = new System.Drawing.Size(394, 356);
            this.tabBDocReceive.TabIndex = 2;
            this.tabBDocReceive.Text = "원문 수신";
            this.tabBDocReceive.UseVisualStyleBackColor = true;
            // 
            // gbxSale_O
            // 
            this.gbxSale_O.Controls.Add(this.cbxOT_RS);
            this.gbxSale_O.Controls.Add(this.cbxOT_RR);
            this.gbxSale_O.Controls.Add(this.cbxOT_R);
            this.gbxSale_O.Controls.Add(this.cbxOT_S);
            this.gbxSale_O.Location = new System.Drawing.Point(21, 11);
            this.gbxSale_O.Name = "gbxSale_O";
            this.gbxSale_O.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbxSale_O.Size = new System.Drawing.Size(355, 51);
            this.gbxSale_O.TabIndex = 2;
            this.gbxSale_O.TabStop = false;
            this.gbxSale_O.Text = "세금계산서(첨부포함)";
            // 
            // cbxOT_RS
            // 
            this.cbxOT_RS.AutoSize = true;
            this.cbxOT_RS.Location = new System.Drawing.Point(179, 32);
            this.cbxOT_RS.Name = "cbxOT_RS";
            this.cbxOT_RS.Size = new System.Drawing.Size(152, 16);
            this.cbxOT_RS.TabIndex = 1;
            this.cbxOT_RS.Text = "보낸 역방향 세금계산서";
            this.cbxOT_RS.UseVisualStyleBackColor = true;
            // 
            // cbxOT_RR
            // 
            this.cbxOT_RR.AutoSize = true;
            this.cbxOT_RR.Location = new System.Drawing.Point(15, 32);
            this.cbxOT_RR.Name = "cbxOT_RR";
            this.cbxOT_RR.Size = new System.Drawing.Size(152, 16);
            this.cbxOT_RR.TabIndex = 0;
            this.cbxOT_RR.Text = "받은 역방향 세금계산서";
            this.cbxOT_RR.UseVisualStyleBackColor = true;
            // 
            // cbxOT_R
            // 
            this.cbxOT_R.AutoSize = true;
            this.cbxOT_R.Location = new System.Drawing.Point(179, 14);
            this.cbxOT_R.Name = "cbxOT_R";
            this.cbxOT_R.Size = new System.Drawing.Size(112, 16);
            this.cbxOT_R.TabIndex = 1;
            this.cbxOT_R.Text = "매입 세금계산서";
            this.cbxOT_R.UseVisualStyleBackColor = true;
            // 
            // cbxOT_S
            // 
            this.cbxOT_S.AutoSize = true;
            this.cbxOT_S.Location = new System.Drawing.Point(15, 13);
            this.cbxOT_S.Name = "cbxOT_S";
            this.cbxOT_S.Size = new System.Drawing.Size(112, 16);
            this.cbxOT_S.TabIndex = 0;
            this.cbxOT_S.Text = "매출 세금계산서";
            this.cbxOT_S.UseVisualStyleBackColor = true;
            // 
            // tabNationalTax
            // 
            this.tabNationalTax.Controls.Add(this.gbxSale_1);
            this.tabNationalTax.Location = new System.Drawing.Point(4, 22);
            this.tabNationalTax.Name = "tabNationalTax";
            this.tabNationalTax.Padding = new System.Windows.Forms.Padding(3);
            this.tabNationalTax.Size = new System.Drawing.Size(394, 356);
            this.tabNationalTax.TabIndex = 3;
            this.tabNationalTax.Text = "국세청";
            this.tabNationalTax.UseVisualStyleBackColor = true;
            // 
            // gbxSale_1
            // 
            this.gbxSale_1.Controls.Add(this.cbxNT_RS);
            this.gbxSale_1.Controls.Add(this.cbxNT_RR);
            this.gbxSale_1.Controls.Add(this.cbxNT_R);
            this.gbxSale_1.Controls.Add(this.cbxNT_S);
            this.gbxSale_1.Location = new System.Drawing.Point(21, 11);
            this.gbxSale_1.Name = "gbxSale_1";
            this.gbxSale_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbxSale_1.Size = new System.Drawing.Size(355, 51);
            this.gbxSale_1.TabIndex = 3;
            this.gbxSale_1.TabStop = false;
            this.gbxSale_1.Text = "세금계산서(첨부포함)";
            // 
            // cbxNT_RS
            // 
            this.cbxNT_RS.AutoSize = true;
            this.cbxNT_RS.Location = new System.Drawing.Point(179, 32);
            this.cbxNT_RS.Name = "cbxNT_RS";
            this.cbxNT_RS.Size = new System.Drawing.Size(152, 16);
            this.cbxNT_RS.TabIndex = 1;
            this.cbxNT_RS.Text = "보낸 역방향 세금계산서";
            this.cbxNT_RS.UseVisualStyleBackColor = true;
            // 
            // cbxNT_RR
            // 
            this.cbxNT_RR.AutoSize = true;
            this.cbxNT_RR.Location = new System.Drawing.Point(15, 32);
            this.cbxNT_RR.Name = "cbxNT_RR";
            this.cbxNT_RR.Size = new System.Drawing.Size(152, 16);
            this.cbxNT_RR.TabIndex = 0;
            this.cbxNT_RR.Text = "받은 역방향 세금계산서";
            this.cbxNT_RR.UseVisualStyleBackColor = true;
            // 
            // cbxNT_R
            // 
            this.cbxNT_R.AutoSize = true;
            this.cbxNT_R.Location = new System.Drawing.Point(179, 14);
            this.cbxNT_R.Name = "cbxNT_R";
            this.cbxNT_R.Size = new System.Drawing.Size(112, 16);
            this.cbxNT_R.TabIndex = 1;
            this.cbxNT_R.Text = "매입 세금계산서";
            this.cbxNT_R.UseVisualStyleBackColor = true;
            // 
            // cbxNT_S
            // 
            this.cbxNT_S.AutoSize = true;
            this.cbxNT_S.Location = new System.Drawing.Point(15, 13);
            this.cbxNT_S.Name = "cbxNT_S";
            this.cbxNT_S.Size = new System.Drawing.Size(112, 16);
            this.cbxNT_S.TabIndex = 0;
            this.cbxNT_S.Text = "매출 세금계산서";
            this.cbxNT_S.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(258, 510);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "확인";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(339, 509);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelHelp
            // 
            this.panelHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHelp.Controls.Add(this.btnHide);
            this.panelHelp.Controls.Add(this.label1);
            this.panelHelp.Controls.Add(this.label2);
            this.panelHelp.Controls.Add(this.label3);
            this.panelHelp.Controls.Add(this.label6);
            this.panelHelp.Controls.Add(this.label4);
            this.panelHelp.Controls.Add(this.label5);
            this.panelHelp.Location = new System.Drawing.Point(18, 144);
            this.panelHelp.Name = "panelHelp";
            this.panelHelp.Size = new System.Drawing.Size(387, 153);
            this.panelHelp.TabIndex = 22;
            this.panelHelp.Visible = false;
            // 
            // btnHide
            // 
            this.btnHide.Location = new System.Drawing.Point(300, 119);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(75, 23);
            this.btnHide.TabIndex = 20;
            this.btnHide.Text = "닫기";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnManualR);
            this.groupBox1.Controls.Add(this.rbtnAutoR);
            this.groupBox1.Location = new System.Drawing.Point(12, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(298, 45);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(12, 15);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 24;
            this.btnHelp.Text = "도움말";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnHelp);
            this.groupBox2.Location = new System.Drawing.Point(315, 67);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(99, 45);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            // 
            // AutoReceiveSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(421, 539);
            this.Controls.Add(this.panelHelp);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tabConAutoTranSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoReceiveSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "자동으로 받기 설정";
            this.Load += new System.EventHandler(this.AutoReceiveSet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AutoReceiveSet_KeyDown);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.AutoReceiveSet_Layout);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabDocSet.ResumeLayout(false);
            this.gbContractPubType.ResumeLayout(false);
            this.gbContractPubType.PerformLayout();
            this.gbReceiptPubType.ResumeLayout(false);
            this.gbReceiptPubType.PerformLayout();
            this.gbPubType.ResumeLayout(false);
            this.gbPubType.PerformLayout();
            this.gbPayEBillPubType.ResumeLayout(false);
            this.gbPayEBillPubType.PerformLayout();
            this.gbDealSpecPubType.ResumeLayout(false);
            this.gbDealSpecPubType.PerformLayout();
            this.tabTimeSet.ResumeLayout(false);
            this.gbFileOption.ResumeLayout(false);
            this.gbFileOption.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStartMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRepeatMin)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabConAutoTranSet.ResumeLayout(false);
            this.tabBDocReceive.ResumeLayout(false);
            this.gbxSale_O.ResumeLayout(false);
            this.gbxSale_O.PerformLayout();
            this.tabNationalTax.ResumeLayout(false);
            this.gbxSale_1.ResumeLayout(false);
            this.gbxSale_1.PerformLayout();
            this.panelHelp.ResumeLayout(false);
            this.panelHelp.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Restores the dialog from the user configuration, and the order of steps matters: the
		/// schedule radio is checked and checkItemSet runs first, because it resets the hour combo
		/// to index 0; the stored hour and minutes are applied after that.
		/// </summary>
		private void AutoReceiveSet_Load(object sender, System.EventArgs e)
		{
            ConfXmlAgent conf = new ConfXmlAgent();
            string autoDownloadUse = string.Empty;

            // Only "F" and "T" are acted on; any other value, including blank, leaves both
            // receive-mode radios unchecked and restores nothing.
            autoDownloadUse = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "AutoDownloadUse");
            if (autoDownloadUse == "F")
            {
                // Manual mode returns at once, so schedule and document settings stay at their
                // designer defaults.
                rbtnManualR.Checked = true;
                return;
            }
            else if (autoDownloadUse == "T")
            {
                rbtnAutoR.Checked = true;

                // The mode keywords MINUTE, TIME, DAY and RESERVE match the DownTimeSet values
                // that btnOK_Click writes.
                string downType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "DownTimeSet");
                switch (downType)
                {
                    case "MINUTE":
                        // Builds "yyyy/MM/dd_H:m:01" from the stored parts. StartDate is expected
                        // as eight digits (yyyyMMdd), which the two Inserts turn into yyyy/MM/dd,
                        // and a blank StartTime or StartMin becomes "00".
                        string[] strStartMinArray = { (conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartDate")).Insert(4, "/").Insert(7, "/"), "_", conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartTime") != "" ? conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartTime") : "00", ":", conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartMin") != "" ? conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartMin") : "00", ":01" };
                        string strStartMin = string.Concat(strStartMinArray);

                        // btnOK_Click saves the hour as a plain integer, so it can have one digit.
                        // The hour segment is the text between '_' and the first ':' (the date
                        // part uses '/', so it holds no ':'). Example: "_3:7:01" has length 1 and
                        // becomes "_03:7:01", because the prefix through '_' plus "0" is followed
                        // by the text from the digit onward.
                        if (strStartMin.Substring(strStartMin.IndexOf("_") + 1, strStartMin.IndexOf(":") - strStartMin.IndexOf("_") - 1).Length == 1)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf("_") + 1) + "0" + strStartMin.Substring(strStartMin.IndexOf(":") - 1);
                        }
                        else if (strStartMin.Substring(strStartMin.IndexOf("_") + 1, strStartMin.IndexOf(":") - strStartMin.IndexOf("_") - 1).Length == 0)
                        {
                            // An empty hour segment ("_:") becomes "_00:".
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf("_") + 1) + "00" + strStartMin.Substring(strStartMin.IndexOf(":"));
                        }

                        // Pads the minute segment, which lies between the first and last ':'.
                        // Continuing the example, "_03:7:01" becomes "_03:07:01", matching the
                        // two-digit HH:mm that ParseExact requires.
                        if (strStartMin.Substring(strStartMin.IndexOf(":") + 1, strStartMin.LastIndexOf(":") - strStartMin.IndexOf(":") - 1).Length == 1)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf(":") + 1) + "0" + strStartMin.Substring(strStartMin.LastIndexOf(":") - 1);
                        }
                        else if (strStartMin.Substring(strStartMin.IndexOf(":") + 1, strStartMin.LastIndexOf(":") - strStartMin.IndexOf(":") - 1).Length == 0)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf(":") + 1) + "00" + strStartMin.Substring(strStartMin.LastIndexOf(":"));
                        }

                        System.DateTime StartMinDate;
                        StartMinDate = DateTime.ParseExact(strStartMin, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        // Converts the saved value back to display time. Example with _GMT_HOUR 9:
                        // saved StartTime 18 and StartMin 20 on day D give 03:20 on day D+1, so
                        // the date picker shows D+1 and the hour combo shows "03 시".
                        StartMinDate = StartMinDate.AddHours(_GMT_HOUR);

                        cbxMin.Checked = true;
                         
                         // Called before restoring the hour, because it sets
                         // combxHour.SelectedIndex to 0.
                         checkItemSet(cbxMin);
                         if (conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartDate").Trim().Length > 0)
                         {
                              // Round-trips through "yyyyMMdd" with dashes inserted so the picker
                              // gets the date at midnight, without the hour.
                              dTPicStartDate.Value = DateTime.Parse(StartMinDate.ToString("yyyyMMdd").Insert(4, "-").Insert(7, "-"));
                         }

                         string strtimetemp;

                         // The hour is zero-padded so it matches the "HH 시" items; for example,
                         // hour 3 gives "03 시".
                         if (StartMinDate.Hour.ToString().Length == 1)
                         {
                             strtimetemp = "0" + StartMinDate.Hour.ToString();
                         }
                         else
                         {
                             strtimetemp = StartMinDate.Hour.ToString();
                         }

                         combxHour.SelectedIndex = combxHour.FindString(strtimetemp + " 시", 0);

                         // The minute of the shifted time goes into the start-minute box, and the
                         // stored "Min" string goes into the repeat box through int.Parse.
                         tbxStartMin.Value = int.Parse(StartMinDate.Minute.ToString());
                         tbxRepeatMin.Value = int.Parse(conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "Min"));

                        break;
                    case "TIME":
                        // Same string assembly and padding as the MINUTE case, except that the
                        // hour comes from "DownTime"; this mode restores only the date picker and
                        // no hour combo.
                        string[] strStartTime = { (conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartDate")).Insert(4, "/").Insert(7, "/"), "_", conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "DownTime") != "" ? conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "DownTime") : "00", ":", conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartMin") != "" ? conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartMin") : "00", ":01" };
                        strStartMin = string.Concat(strStartTime);

                        if (strStartMin.Substring(strStartMin.IndexOf("_") + 1, strStartMin.IndexOf(":") - strStartMin.IndexOf("_") - 1).Length == 1)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf("_") + 1) + "0" + strStartMin.Substring(strStartMin.IndexOf(":") - 1);
                        }
                        else if (strStartMin.Substring(strStartMin.IndexOf("_") + 1, strStartMin.IndexOf(":") - strStartMin.IndexOf("_") - 1).Length == 0)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf("_") + 1) + "00" + strStartMin.Substring(strStartMin.IndexOf(":"));
                        }

                        if (strStartMin.Substring(strStartMin.IndexOf(":") + 1, strStartMin.LastIndexOf(":") - strStartMin.IndexOf(":") - 1).Length == 1)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf(":") + 1) + "0" + strStartMin.Substring(strStartMin.LastIndexOf(":") - 1);
                        }
                        else if (strStartMin.Substring(strStartMin.IndexOf(":") + 1, strStartMin.LastIndexOf(":") - strStartMin.IndexOf(":") - 1).Length == 0)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf(":") + 1) + "00" + strStartMin.Substring(strStartMin.LastIndexOf(":"));
                        }

                        // Parses the padded "yyyy/MM/dd_HH:mm:01" string with the invariant
                        // format, where '/' and ':' are literal separators.
                        StartMinDate = DateTime.ParseExact(strStartMin, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                        StartMinDate = StartMinDate.AddHours(_GMT_HOUR);

                        cbxTime.Checked = true;

                        // In this mode checkItemSet hides every hour and minute input, so only the
                        // date is shown.
                        checkItemSet(cbxTime);
                        if (conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartDate").Trim().Length > 0) dTPicStartDate.Value = DateTime.Parse(StartMinDate.ToString("yyyyMMdd").Insert(4, "-").Insert(7, "-"));

                        break;
                    case "DAY":
                        // The daily mode saves only DownTime and StartDate, so the minutes
                        // normally come from a blank StartMin and are treated as "00".
                        string[] strStartDay = { (conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartDate")).Insert(4, "/").Insert(7, "/"), "_", conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "DownTime") != "" ? conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "DownTime") : "00", ":", conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartMin") != "" ? conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartMin") : "00", ":01" };
                        strStartMin = string.Concat(strStartDay);

                        if (strStartMin.Substring(strStartMin.IndexOf("_") + 1, strStartMin.IndexOf(":") - strStartMin.IndexOf("_") - 1).Length == 1)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf("_") + 1) + "0" + strStartMin.Substring(strStartMin.IndexOf(":") - 1);
                        }
                        else if (strStartMin.Substring(strStartMin.IndexOf("_") + 1, strStartMin.IndexOf(":") - strStartMin.IndexOf("_") - 1).Length == 0)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf("_") + 1) + "00" + strStartMin.Substring(strStartMin.IndexOf(":"));
                        }

                        if (strStartMin.Substring(strStartMin.IndexOf(":") + 1, strStartMin.LastIndexOf(":") - strStartMin.IndexOf(":") - 1).Length == 1)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf(":") + 1) + "0" + strStartMin.Substring(strStartMin.LastIndexOf(":") - 1);
                        }
                        else if (strStartMin.Substring(strStartMin.IndexOf(":") + 1, strStartMin.LastIndexOf(":") - strStartMin.IndexOf(":") - 1).Length == 0)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf(":") + 1) + "00" + strStartMin.Substring(strStartMin.LastIndexOf(":"));
                        }

                        StartMinDate = DateTime.ParseExact(strStartMin, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                        StartMinDate = StartMinDate.AddHours(_GMT_HOUR);

                        cbxDay.Checked = true;

                        // Runs before the hour is restored, because checkItemSet sets
                        // combxHour2.SelectedIndex to 0.
                        checkItemSet(cbxDay);
                        if (conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartDate").Trim().Length > 0) dTPicStartDate.Value = DateTime.Parse(StartMinDate.ToString("yyyyMMdd").Insert(4, "-").Insert(7, "-"));

                        string strday;

                        if (StartMinDate.Hour.ToString().Length == 1)
                        {
                            strday = "0" + StartMinDate.Hour.ToString();
                        }
                        else
                        {
                            strday = StartMinDate.Hour.ToString();
                        }

                        // Selects the "HH 시" item of the shifted hour in combxHour2, the combo
                        // this mode shows.
                        combxHour2.SelectedIndex = combxHour2.FindString(strday + " 시", 0);

                        break;
                    case "RESERVE":
                        // Restores the reserved-day mode the same way as the daily mode: shifted
                        // date into the picker, shifted hour into combxHour2.
                        string[] strDDay = { (conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartDate")).Insert(4, "/").Insert(7, "/"), "_", conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "DownTime") != "" ? conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "DownTime") : "00", ":", conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartMin") != "" ? conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartMin") : "00", ":01" };
                        strStartMin = string.Concat(strDDay);

                        if (strStartMin.Substring(strStartMin.IndexOf("_") + 1, strStartMin.IndexOf(":") - strStartMin.IndexOf("_") - 1).Length == 1)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf("_") + 1) + "0" + strStartMin.Substring(strStartMin.IndexOf(":") - 1);
                        }
                        else if (strStartMin.Substring(strStartMin.IndexOf("_") + 1, strStartMin.IndexOf(":") - strStartMin.IndexOf("_") - 1).Length == 0)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf("_") + 1) + "00" + strStartMin.Substring(strStartMin.IndexOf(":"));
                        }

                        if (strStartMin.Substring(strStartMin.IndexOf(":") + 1, strStartMin.LastIndexOf(":") - strStartMin.IndexOf(":") - 1).Length == 1)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf(":") + 1) + "0" + strStartMin.Substring(strStartMin.LastIndexOf(":") - 1);
                        }
                        else if (strStartMin.Substring(strStartMin.IndexOf(":") + 1, strStartMin.LastIndexOf(":") - strStartMin.IndexOf(":") - 1).Length == 0)
                        {
                            strStartMin = strStartMin.Substring(0, strStartMin.IndexOf(":") + 1) + "00" + strStartMin.Substring(strStartMin.LastIndexOf(":"));
                        }

                        StartMinDate = DateTime.ParseExact(strStartMin, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                        StartMinDate = StartMinDate.AddHours(_GMT_HOUR);

                        cbxDDay.Checked = true;

                        checkItemSet(cbxDDay);
                        if (conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "StartDate").Trim().Length > 0) dTPicStartDate.Value = DateTime.Parse(StartMinDate.ToString("yyyyMMdd").Insert(4, "-").Insert(7, "-"));

                        if (StartMinDate.Hour.ToString().Length == 1) strday = "0" + StartMinDate.Hour.ToString();
                        else strday = StartMinDate.Hour.ToString();

                        combxHour2.SelectedIndex = combxHour2.FindString(strday + " 시", 0);

                        break;
                }

            // Each group's setting is a comma list; each token checks one box, unknown tokens are
            // ignored, and a blank setting splits to a single empty token that checks nothing.
            string getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "PubType");
			string[] pubTypeS = getPubType.Split(',');
			for (int i = 0; i < pubTypeS.Length; i++)
			{
				switch (pubTypeS[i])	
				{
					case "S":
						cbxPT_S.Checked = true; break;
					case "R":
						cbxPT_R.Checked = true; break;

                    case "RS":   // 역방향 보낸 세금
                        cbxPT_RS.Checked = true; break;
                    case "RR":  // 역방향 받은 세금
                        cbxPT_RR.Checked = true; break;
				}
			}

            //파일저장 경로
            getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "FileDownLoadPath");
            // Shown in a read-only box, so after loading it can only change through btnFolderFind.
            tbxFilePath.Text = getPubType;

            //파일 다운로드 사용 여부
            getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "FileDownLoad");
            // Checking the box here raises chkSetFileDown_CheckedChanged, which makes gbFileOption
            // visible.
            if (getPubType == "T") chkSetFileDown.Checked = true;

            //파일 다운로드 파일 상태값
            getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "FileDownLoadStatus");
            // A blank stored name falls back to the read-only sample box; the next two settings
            // follow the same rule.
            if (getPubType.Trim().Length == 0) tbxStatus.Text = tbxStatus_Sample.Text;
            else tbxStatus.Text = getPubType;
            
            //파일 다운로드 파일 상태값 이력
            getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "FileDownLoadHist");
            if (getPubType.Trim().Length == 0) tbxHistory.Text = tbxHistory_Sample.Text;
            else tbxHistory.Text = getPubType;
            
            //파일 다운로드 파일 국세청 상태값
            getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "FileDownLoadNts");
            if (getPubType.Trim().Length == 0) tbxNtsHist.Text = tbxNtsHist_Sample.Text;
            else tbxNtsHist.Text = getPubType;
            
            // The contract, receipt, payment, statement, original-text and national-tax lists
            // below are restored the same way as PubType.
            getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "ContractPubType");
            string[] contractPubType = getPubType.Split(',');
			for (int i = 0; i < contractPubType.Length; i++)
			{
                switch (contractPubType[i])
                {
                    case "S":
                        cbxCP_S.Checked = true; break;
                    case "R":
                        cbxCP_R.Checked = true; break;

                    case "RS":
                        cbxCP_RS.Checked = true; break;
                    case "RR":
                        cbxCP_RR.Checked = true; break;
                }
			}

			getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "ReceiptPubType");
			string[] receiptPubType = getPubType.Split(',');
			for (int i = 0; i < receiptPubType.Length; i++)
			{
				switch (receiptPubType[i])
				{
					case "S":
						cbxRP_S.Checked = true; break;
					case "R":
						cbxRP_R.Checked = true; break;

                    case "RS":
                        cbxRP_RS.Checked = true; break;
                    case "RR":
                        cbxRP_RR.Checked = true; break;
				}
			}

			getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "PayEBillPubType");
			string[] payEBillPubType = getPubType.Split(',');
			for (int i = 0; i < payEBillPubType.Length; i++)
			{
				switch (payEBillPubType[i])
				{
                    case "S":
                        cbxPE_S.Checked = true; break;
                    case "R":
                        cbxPE_R.Checked = true; break;

                    case "RS":
                        cbxPE_RS.Checked = true; break;
                    case "RR":
                        cbxPE_RR.Checked = true; break;
				}
			}

			getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "DealSpecPubType");
			string[] dealSpecPubType = getPubType.Split(',');
			for (int i = 0; i < dealSpecPubType.Length; i++)
			{
				switch (dealSpecPubType[i])
				{
					case "S":
						cbxDS_S.Checked = true; break;
					case "R":
						cbxDS_R.Checked = true; break;

                    case "RS":
                        cbxDS_RS.Checked = true; break;
                    case "RR":
                        cbxDS_RR.Checked = true; break;
				}
			}
			
			getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "OTXT");
			string[] oTXT = getPubType.Split(',');
			for (int i = 0; i < oTXT.Length; i++)
			{
				switch (oTXT[i])
				{
					case "S":
						cbxOT_S.Checked = true; break;
					case "R":
						cbxOT_R.Checked = true; break;

                    case "RS":
                        cbxOT_RS.Checked = true; break;
                    case "RR":
                        cbxOT_RR.Checked = true; break;
				}
			}

			getPubType = conf.confRead(ConfXmlAgent.ConfType.User, "AutoDownload", "NATIONAL");
			string[] nationalTax = getPubType.Split(',');
			for (int i = 0; i < nationalTax.Length; i++)
			{
				switch (nationalTax[i])
				{
					case "S":
						cbxNT_S.Checked = true; break;
					case "R":
						cbxNT_R.Checked = true; break;

                    case "RS":
                        cbxNT_RS.Checked = true; break;
                    case "RR":
                        cbxNT_RR.Checked = true; break;
				}
			}
            }
		}

		/// <summary>
		/// Saves the settings and closes the dialog. Auto mode checks the schedule and document
		/// choices, showing a warning and returning without saving when a required choice is
		/// missing. Any exception is shown in a message box and the dialog stays open. When neither
		/// receive mode is checked, nothing is written, but SocketTran.Tran is still called and the
		/// dialog closes.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
            DataTable dt = null;
            DataRow row = null;

            try
            {
                if (rbtnAutoR.Checked)
                {
                    dt = new DataTable();

                    // The column names are the keys written under "AutoDownload" and the same keys
                    // Load reads; columns a branch does not assign stay DBNull in the row.
                    dt.Columns.Add("AutoDownloadUse");
                    dt.Columns.Add("DownTimeSet");
                    dt.Columns.Add("DownDay");
                    dt.Columns.Add("DownTime");
                    dt.Columns.Add("Min");
                    dt.Columns.Add("StartTime");
                    dt.Columns.Add("StartMin");
                    dt.Columns.Add("StartDate");
                    dt.Columns.Add("PubType");
                    dt.Columns.Add("DealSpecPubType");
                    dt.Columns.Add("PayEBillPubType");
                    dt.Columns.Add("ReceiptPubType");
                    dt.Columns.Add("ContractPubType");
                    dt.Columns.Add("OTXT");
                    dt.Columns.Add("NATIONAL");
                    //--- 파일다운로드 옵션 --
                    dt.Columns.Add("FileDownLoad");
                    dt.Columns.Add("FileDownLoadPath");
                    dt.Columns.Add("FileDownLoadStatus");
                    dt.Columns.Add("FileDownLoadHist");
                    dt.Columns.Add("FileDownLoadNts");

                    row = dt.NewRow();

                    row["AutoDownloadUse"] = "T";
                    string intarr, txtarr, intDown, nttmin, ntHour, ntMin, ntdate;
                    bool pubTypeChek = false;


                    if (cbxMin.Checked)
                    {
                        // combxHour starts at -1 and only checkItemSet selects an item, so this
                        // catches a per-minute schedule without an hour.
                        if (this.combxHour.SelectedIndex == -1)
                        {
                            MessageBox.Show(this, "분단위 수신을 위한 시작시간을 지정해 주세요.", "자동수신", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.tabConAutoTranSet.SelectedTab = this.tabTimeSet;
                            return;
                        }

                        // 한자리면 앞에 0을 붙인다.
                        nttmin = tbxStartMin.Value.ToString();
                        // Pads only values below 10 to two digits; for example, start minute 5
                        // becomes "05" and a repeat interval of 120 stays "120".
                        if (nttmin.Length < 2) nttmin = "0" + nttmin;
                        intDown = tbxRepeatMin.Value.ToString();
                        if (intDown.Length < 2) intDown = "0" + intDown;

                        // The dashes come from the custom format literally and are replaced with
                        // '/' for ParseExact; the seconds are fixed at 01.
                        string[] strDown = { dTPicStartDate.Value.ToString("yyyy-MM-dd"), "_", combxHour.SelectedItem.ToString().Substring(0, 2), ":", nttmin, ":01" };
                        ntHour = string.Concat(strDown);
                        ntHour = ntHour.Replace("-", "/");

                        System.DateTime CalDate;
                        CalDate = DateTime.ParseExact(ntHour, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        // Saved values are the displayed time minus _GMT_HOUR. Example: day D at
                        // "03 시", minute 20, gives D 03:20:01, which is saved as StartTime 18,
                        // StartMin 20 and StartDate D-1; Load adds the hours back.
                        CalDate = CalDate.AddHours(-_GMT_HOUR);

                        row["DownTimeSet"] = "MINUTE";
                        row["Min"] = intDown;
                        // Hour and minute are stored as unpadded integers, which is why Load pads
                        // them before parsing.
                        row["StartTime"] = CalDate.Hour;
                        row["StartMin"] = CalDate.Minute;
                        row["StartDate"] = CalDate.Date.ToString("yyyyMMdd");


                    }
                    else if (cbxTime.Checked)
                    {
                        System.DateTime CalDate;
                        // Uses the picker's full value, including its time of day. The '/' and ':'
                        // in the format follow the current culture, and the Replace maps a '-'
                        // date separator back to '/' so the invariant parse accepts it.
                        CalDate = DateTime.ParseExact(dTPicStartDate.Value.ToString("yyyy/MM/dd_HH:mm:ss").Replace("-", "/"), "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        CalDate = CalDate.AddHours(-_GMT_HOUR);
                        
                        row["DownTimeSet"] = "TIME";
                        row["StartDate"] = CalDate.ToString("yyyyMMdd");
                        // The hourly mode stores its hour as DownTime rather than StartTime.
                        row["DownTime"] = CalDate.Hour;
                        row["StartMin"] = CalDate.Minute;
                    }
                    else if (cbxDay.Checked)
                    {
                        if (this.combxHour2.SelectedIndex < 0)
                        {
                            MessageBox.Show(this, "세금계산서를 수신할 시간을 설정해 주세요.", "자동수신", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.tabConAutoTranSet.SelectedTab = this.tabTimeSet;
                            return;
                        }
                        // Splices the chosen hour into the picker's own timestamp: the first 11
                        // characters "yyyy/MM/dd_", then the two-digit hour, then ":mm:ss" from
                        // index 13. Example: picker "…_14:25:09" with "07 시" gives "…_07:25:09".
                        intarr = dTPicStartDate.Value.ToString("yyyy/MM/dd_HH:mm:ss").Replace("-", "/").Substring(0, 11) + combxHour2.SelectedItem.ToString().Substring(0, 2) + dTPicStartDate.Value.ToString("yyyy/MM/dd_HH:mm:ss").Substring(13);
                        System.DateTime CalDate;
                        CalDate = DateTime.ParseExact(intarr, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        CalDate = CalDate.AddHours(-_GMT_HOUR);
                        // Only the shifted hour and date are saved for the daily mode; the minutes
                        // and seconds taken from the picker are dropped.
                        row["DownTimeSet"] = "DAY";
                        row["DownTime"] = CalDate.Hour;
                        row["StartDate"] = CalDate.ToString("yyyyMMdd");
                    }
                    else if (cbxDDay.Checked)
                    {
                        if (this.combxHour2.SelectedIndex < 0)
                        {
                            MessageBox.Show(this, "세금계산서를 수신할 시간을 설정해 주세요.", "자동수신", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.tabConAutoTranSet.SelectedTab = this.tabTimeSet;
                            return;
                        }
                        // Same hour splice and shift as the daily mode; only the DownTimeSet
                        // keyword differs.
                        intarr = dTPicStartDate.Value.ToString("yyyy/MM/dd_HH:mm:ss").Replace("-", "/").Substring(0, 11) + combxHour2.SelectedItem.ToString().Substring(0, 2) + dTPicStartDate.Value.ToString("yyyy/MM/dd_HH:mm:ss").Substring(13);
                        System.DateTime CalDate;
                        CalDate = DateTime.ParseExact(intarr, "yyyy/MM/dd_HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        CalDate = CalDate.AddHours(-_GMT_HOUR);
                        row["DownTimeSet"] = "RESERVE";
                        row["DownTime"] = CalDate.Hour;
                        row["StartDate"] = CalDate.ToString("yyyyMMdd");
                    }
                    else
                    {
                        // None of the four schedule radios is checked, so the user is sent back to
                        // the settings tab.
                        MessageBox.Show(this, "자동 수신시 사용할 시간 단위를 설정하세요.", "자동수신", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.tabConAutoTranSet.SelectedTab = this.tabTimeSet;
                        return;
                    }

                    // intarr may still hold the splice string from the schedule branch, so it is
                    // cleared before it is reused as the list builder.
                    intarr = "";
                    txtarr = string.Empty;



                    // Walks the document groups on the tab, skipping the empty gb_Etc frame;
                    // intarr is reset for each group so lists do not carry over.
                    for (int i = this.tabDocSet.Controls.Count - 1; i >= 0; i--)
                    {
                        if (this.tabDocSet.Controls[i].Name == "gb_Etc")
                        {                             
                            continue;
                        }
                        intarr = "";
                        string[] arr = { "", "", "", "" };
                        for (int j = this.tabDocSet.Controls[i].Controls.Count - 1; j >= 0; j--)
                        {
    
                            // Assumes every child of a document group is a CheckBox; a control of
                            // another type here would throw InvalidCastException, which the outer
                            // catch reports.
                            CheckBox chbox = (CheckBox)this.tabDocSet.Controls[i].Controls[j];

                            if (chbox.Checked)
                            {
                                // Substring(6) drops the six-character prefix, for example
                                // "cbxDS_RR" gives "RR". Each suffix has a fixed slot, so the list
                                // order is always S, R, RS, RR whatever the control order is.
                                if (chbox.Name.Substring(6) == "S") { arr[0] = "S"; }
                                if (chbox.Name.Substring(6) == "R") { arr[1] = "R"; }
                                if (chbox.Name.Substring(6) == "RS") { arr[2] = "RS"; }
                                if (chbox.Name.Substring(6) == "RR") { arr[3] = "RR"; }
                                // Set by any checked box on the document, original-text or
                                // national-tax tabs; one checked box anywhere is enough to pass
                                // the check below.
                                pubTypeChek = true;
                            }
                        }
                        // Joins the non-empty slots with commas; for example, S and RR checked
                        // give "S,RR", and nothing checked gives an empty string.
                        for (int j = 0; j < arr.Length; j++)
                        {
                            if (arr[j].ToString() != null && arr[j].ToString() != "")
                            {
                                intarr += intarr == string.Empty ? arr[j].ToString() : "," + arr[j].ToString();
                            }
                        }

                        // The group box name picks the configuration column, so each group writes
                        // its own list.
                        switch (this.tabDocSet.Controls[i].Name)
                        {
                            case "gbContractPubType":
                                row["ContractPubType"] = intarr; break;
                            case "gbReceiptPubType":
                                row["ReceiptPubType"] = intarr; break;
                            case "gbPayEBillPubType":
                                row["PayEBillPubType"] = intarr; break;
                            case "gbDealSpecPubType":
                                row["DealSpecPubType"] = intarr; break;
                            case "gbPubType":
                                row["PubType"] = intarr; break;
                        }

                    }

                    // Original-text checkboxes are collected the same way; their prefix "cbxOT_"
                    // is also six characters long.
                    string[] arr2 = { "", "", "", "" };
                    for (int i = 0; i < this.gbxSale_O.Controls.Count; i++)
                    {
                        CheckBox chbox = (CheckBox)this.gbxSale_O.Controls[i];
                        if (chbox.Checked)
                        {
                            if (chbox.Name.Substring(6) == "S") { arr2[0] = "S"; }
                            if (chbox.Name.Substring(6) == "R") { arr2[1] = "R"; }
                            if (chbox.Name.Substring(6) == "RS") { arr2[2] = "RS"; }
                            if (chbox.Name.Substring(6) == "RR") { arr2[3] = "RR"; }
                            pubTypeChek = true;
                        }
                    }
                    for (int i = 0; i < arr2.Length; i++)
                    {
                        if (arr2[i].ToString() != null && arr2[i].ToString() != "")
                        {
                            txtarr += txtarr == string.Empty ? arr2[i].ToString() : "," + arr2[i].ToString();
                        }
                    }
                    // txtarr now holds the OTXT list and must be cleared before the national-tax
                    // list reuses it.
                    row["OTXT"] = txtarr;

                    //=============================국세청================================
                    txtarr = "";
                    // National-tax checkboxes use the prefix "cbxNT_", so the same Substring(6)
                    // slotting applies.
                    string[] arr3 = { "", "", "", "" };
                    for (int i = 0; i < this.gbxSale_1.Controls.Count; i++)
                    {
                        CheckBox chbox = (CheckBox)this.gbxSale_1.Controls[i];
                        if (chbox.Checked)
                        {
                            if (chbox.Name.Substring(6) == "S") { arr3[0] = "S"; }
                            if (chbox.Name.Substring(6) == "R") { arr3[1] = "R"; }
                            if (chbox.Name.Substring(6) == "RS") { arr3[2] = "RS"; }
                            if (chbox.Name.Substring(6) == "RR") { arr3[3] = "RR"; }
                            pubTypeChek = true;
                        }
                    }
                    for (int i = 0; i < arr3.Length; i++)
                    {
                        if (arr3[i].ToString() != null && arr3[i].ToString() != "")
                        {
                            txtarr += txtarr == string.Empty ? arr3[i].ToString() : "," + arr3[i].ToString();
                        }
                    }                    
                    row["NATIONAL"] = txtarr;

                    // Checked only after all three tabs have been scanned, so the warning appears
                    // only when no box on any of them is checked.
                    if (!pubTypeChek)
                    {
                        MessageBox.Show(this, "자동 수신할 문서 및 발급처리 종류를 설정하세요.", "자동수신", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.tabConAutoTranSet.SelectedTab = this.tabDocSet;
                        return;
                    }

                    //--------------------
                    //파일저장
                    if (chkSetFileDown.Checked) row["FileDownLoad"] = "T";
                    row["FileDownLoadPath"] = tbxFilePath.Text;
                    row["FileDownLoadStatus"] = tbxStatus.Text;
                    row["FileDownLoadHist"] = tbxHistory.Text;
                    row["FileDownLoadNts"] = tbxNtsHist.Text;


                    // The row must be added to the table before confWrite receives it.
                    dt.Rows.Add(row);

                    ConfXmlAgent ConfObj = new ConfXmlAgent();
                    // confWrite is called as a static member of ConfXmlAgent.
                    ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.User, "AutoDownload", dt);
                }
                else if (rbtnManualR.Checked)                    
                {
                    dt = new DataTable();

                    dt.Columns.Add("AutoDownloadUse");

                    row = dt.NewRow();

                    // Manual mode writes a table with only AutoDownloadUse = "F", and Load then
                    // returns before reading anything else.
                    row["AutoDownloadUse"] = "F";
                    dt.Rows.Add(row);

                    ConfXmlAgent ConfObj = new ConfXmlAgent();
                    ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.User, "AutoDownload", dt);

                    
                }

                // Runs after either branch has written its settings, requesting
                // ServiceType.ResetAutoDownload for the user configuration.
                SocketTran.Tran(ServiceType.ResetAutoDownload, ConfXmlAgent.ConfType.User);

                this.Close();
            }
            catch(Exception excp)
            {
                MessageBox.Show(this, excp.Message);
            }
		}

		/// <summary>
		/// Shared Click handler for the four schedule radios. It re-enables the time inputs that
		/// rbtnManualR_CheckedChanged may have disabled, then lets checkItemSet decide which inputs
		/// are visible for the clicked mode.
		/// </summary>
		private void cbxMin_Click(object sender, System.EventArgs e)
		{
			dTPicStartDate.Enabled		    = true;
			lblDay.Enabled				    = true;
			combxHour.Enabled			    = true;
            combxHour2.Enabled              = true;
            tbxStartMin.Enabled             = true;
            lblStartMin.Enabled             = true;
            tbxRepeatMin.Enabled            = true;
            lblRepeatMin.Enabled            = true;

            checkItemSet(sender);
		}

		/// <summary>
		/// Enables or disables the inputs on the time, document and original-text tabs, then the
		/// tab pages themselves, so the national-tax tab is covered through its page. Because
		/// toggling the radio pair always changes this button, the handler runs for both
		/// directions.
		/// </summary>
		private void rbtnManualR_CheckedChanged(object sender, System.EventArgs e)
		{
            for (int i = 0; i < this.tabTimeSet.Controls.Count; i++)
            {
                this.tabTimeSet.Controls[i].Enabled = !this.rbtnManualR.Checked;
            }
            for (int i = 0; i < this.tabDocSet.Controls.Count; i++)
            {
                this.tabDocSet.Controls[i].Enabled = !this.rbtnManualR.Checked;
            }
            for (int i = 0; i < this.tabBDocReceive.Controls.Count; i++)
            {
                this.tabBDocReceive.Controls[i].Enabled = !this.rbtnManualR.Checked;
            }
            for (int i = 0; i < this.tabConAutoTranSet.Controls.Count; i++)
            {
                this.tabConAutoTranSet.Controls[i].Enabled = !this.rbtnManualR.Checked;
            }
			// With no schedule radio checked, the time inputs stay disabled even in auto mode
			// until the user clicks a mode, which re-enables them in cbxMin_Click.
			if(!cbxDay.Checked && !cbxMin.Checked && !cbxTime.Checked && !cbxDDay.Checked )
			{
				dTPicStartDate.Enabled 	        = false;
				lblDay.Enabled 			        = false;
				combxHour.Enabled 		        = false;
                tbxStartMin.Enabled             = false;
                lblStartMin.Enabled             = false;
                tbxRepeatMin.Enabled            = false;
                lblRepeatMin.Enabled            = false;
			}
		}


		private void AutoReceiveSet_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// Runs on every layout pass of the form, so the dialog is re-centred on its parent
			// each time its layout is recalculated.
			this.CenterToParent();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
            this.Close();
		}

        /// <summary>
        /// Makes the sender the only checked schedule radio and arranges the time row for it.
        /// sender must be a RadioButton; its Name picks the layout. Each mode that uses an hour
        /// combo resets it to index 0, which is why Load restores the saved hour only after calling
        /// this.
        /// </summary>
        private void checkItemSet(object sender)
        {
            RadioButton rBtnObj = (RadioButton)sender;

            // All four radios are cleared first, so exactly one is checked when the switch below
            // matches a name.
            this.cbxMin.Checked = false;
            this.cbxTime.Checked = false;
            this.cbxDay.Checked = false;
            this.cbxDDay.Checked = false;

            switch (rBtnObj.Name)
            {
                case "cbxMin":
                    this.cbxMin.Checked = true;

                    lblDay.Text = "일";
                    // The per-minute layout shows combxHour, start minute and repeat interval, and
                    // hides combxHour2.
                    Point min_location = new Point(115, 22);
                    combxHour.Location = min_location;
                    this.combxHour.Visible = true;
                    this.combxHour.SelectedIndex = 0;
                    this.combxHour2.Visible = false;

                    this.tbxStartMin.Visible = true;
                    this.lblStartMin.Visible = true;
                    this.lblStartMin.Text = "분부터";

                    this.tbxRepeatMin.Visible = true;
                    this.lblRepeatMin.Visible = true;
                    this.lblRepeatMin.Text = "분 마다";
                    break;
                case "cbxTime":
                    // conVisSet hides every optional input, so the hourly mode shows only the date
                    // picker and its label.
                    conVisSet();
                    this.cbxTime.Checked = true;

                    this.lblDay.Text = "일 부터 매시간 수신";

                    break;
                case "cbxDay":
                    conVisSet();
                    this.cbxDay.Checked = true;

                    lblDay.Text = "일 부터";
                    // The daily layout moves combxHour2 right of the longer "일 부터" label and
                    // reuses lblStartMin as the "에 수신" suffix.
                    Point rep_location = new Point(157, 22);
                    combxHour2.Location = rep_location;
                    this.combxHour2.Visible = true;
                    this.combxHour2.SelectedIndex = 0;
                    this.combxHour.Visible = false;

                    this.lblStartMin.Visible = true;
                    this.lblStartMin.Text = "에 수신";

                    break;
                case "cbxDDay":
                    conVisSet();
                    this.cbxDDay.Checked = true;

                    // The reserved-day layout matches the daily one except for the shorter label
                    // text.
                    lblDay.Text = "일";
                    Point d_location = new Point(157, 22);
                    combxHour2.Location = d_location;
                    this.combxHour2.Visible = true;
                    this.combxHour2.SelectedIndex = 0;
                    this.combxHour.Visible = false;

                    this.lblStartMin.Visible = true;
                    this.lblStartMin.Text = "에 수신";

                    break;
            }
        }

        /// <summary>
        /// Hides both hour combos and the minute inputs and labels; the callers then show the ones
        /// their mode needs.
        /// </summary>
        private void conVisSet()
        {
            this.combxHour.Visible = false;
            this.combxHour2.Visible = false;

            this.tbxStartMin.Visible = false;
            this.lblStartMin.Visible = false;
            this.tbxRepeatMin.Visible = false;
            this.lblRepeatMin.Visible = false;
        }
        /// <summary>
        /// Left empty; enabling and disabling is handled in rbtnManualR_CheckedChanged, which also
        /// fires whenever this radio changes.
        /// </summary>
        private void rbtnAutoR_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void AutoReceiveSet_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even when a child control has focus,
            // and it closes without saving.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            this.panelHelp.Hide();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.panelHelp.Show();
        }

        /// <summary>
        /// tbxFilePath is read-only, so this dialog is the only way to change the save folder; a
        /// cancelled dialog leaves the current path unchanged.
        /// </summary>
        private void btnFolderFind_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog path= new System.Windows.Forms.FolderBrowserDialog();

            if (path.ShowDialog() == DialogResult.OK)
            {
                this.tbxFilePath.Text = path.SelectedPath;
            }
        }

        private void chkSetFileDown_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the file options visible only while file download is on; Load raises this too
            // when it checks the box.
            gbFileOption.Visible = chkSetFileDown.Checked;
        }

    }
}
