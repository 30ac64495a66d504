/*
 * A modal settings dialog for choosing which data the agent pulls from the database. On load it
 * reads the saved conditions from the TranData configuration under "EBillDataSearchInfo" into the
 * controls. If "EBillDataSearchIataInfo" has View set to "T", it also reads the IATA options and
 * shows the extra panel. The checkbox and radio-button handlers keep each text box and date
 * picker's Enabled state in step with its selector. btnOK_Click uses those Enabled flags to decide
 * which conditions to write back, then calls SocketTran.Tran to send the configuration.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ralvator.Agent.Core;

namespace Ralvator.Agent {
    public class DataCallCondSet : System.Windows.Forms.Form {
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DateTimePicker dTimePicToDate;
        private System.Windows.Forms.DateTimePicker dTimePicFromDate;
        private System.Windows.Forms.DateTimePicker dTimePicAfterDate;
        private System.Windows.Forms.RadioButton rbtnDatePeriod;
        private System.Windows.Forms.RadioButton rbtnAfterDate;
        private System.Windows.Forms.TextBox tbxManID;
        private System.Windows.Forms.TextBox tbxBNumber;
        private System.Windows.Forms.CheckBox cbxDate;
        private System.Windows.Forms.CheckBox cbxManID;
        private System.Windows.Forms.CheckBox cbxBNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private RadioButton rbtnChoiceGet;
        private RadioButton rbtnAllGet;
        private Panel panel2;
        private GroupBox gbIata;
        private RadioButton rbSearchKindItem3;
        private RadioButton rbSearchKindItem2;
        private RadioButton rbSearchKindItem1;
        private CheckBox cbiataoption;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        #region 사용 리소스 설명
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the component container only on an explicit dispose, not from the finalizer
            // path, then lets the base form release its own controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every filter control is created disabled and panel2 starts hidden. The constructor and
        /// the Load handler then decide what is enabled or visible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataCallCondSet));
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dTimePicToDate = new System.Windows.Forms.DateTimePicker();
            this.dTimePicFromDate = new System.Windows.Forms.DateTimePicker();
            this.dTimePicAfterDate = new System.Windows.Forms.DateTimePicker();
            this.rbtnDatePeriod = new System.Windows.Forms.RadioButton();
            this.rbtnAfterDate = new System.Windows.Forms.RadioButton();
            this.tbxManID = new System.Windows.Forms.TextBox();
            this.tbxBNumber = new System.Windows.Forms.TextBox();
            this.cbxDate = new System.Windows.Forms.CheckBox();
            this.cbxManID = new System.Windows.Forms.CheckBox();
            this.cbxBNumber = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rbtnChoiceGet = new System.Windows.Forms.RadioButton();
            this.rbtnAllGet = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbiataoption = new System.Windows.Forms.CheckBox();
            this.gbIata = new System.Windows.Forms.GroupBox();
            this.rbSearchKindItem3 = new System.Windows.Forms.RadioButton();
            this.rbSearchKindItem2 = new System.Windows.Forms.RadioButton();
            this.rbSearchKindItem1 = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2.SuspendLayout();
            this.gbIata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(378, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "까지";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(232, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "이후 부터";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(232, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "부터";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(295, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "(- 없이 입력해 주세요.)";
            // 
            // dTimePicToDate
            // 
            this.dTimePicToDate.CustomFormat = "yyyy-MM-dd";
            this.dTimePicToDate.Enabled = false;
            this.dTimePicToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTimePicToDate.Location = new System.Drawing.Point(271, 145);
            this.dTimePicToDate.Name = "dTimePicToDate";
            this.dTimePicToDate.Size = new System.Drawing.Size(101, 21);
            this.dTimePicToDate.TabIndex = 9;
            // 
            // dTimePicFromDate
            // 
            this.dTimePicFromDate.CustomFormat = "yyyy-MM-dd";
            this.dTimePicFromDate.Enabled = false;
            this.dTimePicFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTimePicFromDate.Location = new System.Drawing.Point(129, 145);
            this.dTimePicFromDate.Name = "dTimePicFromDate";
            this.dTimePicFromDate.Size = new System.Drawing.Size(97, 21);
            this.dTimePicFromDate.TabIndex = 8;
            // 
            // dTimePicAfterDate
            // 
            this.dTimePicAfterDate.CustomFormat = "yyyy-MM-dd";
            this.dTimePicAfterDate.Enabled = false;
            this.dTimePicAfterDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTimePicAfterDate.Location = new System.Drawing.Point(129, 112);
            this.dTimePicAfterDate.Name = "dTimePicAfterDate";
            this.dTimePicAfterDate.Size = new System.Drawing.Size(97, 21);
            this.dTimePicAfterDate.TabIndex = 7;
            // 
            // rbtnDatePeriod
            // 
            this.rbtnDatePeriod.AutoSize = true;
            this.rbtnDatePeriod.Enabled = false;
            this.rbtnDatePeriod.Location = new System.Drawing.Point(41, 145);
            this.rbtnDatePeriod.Name = "rbtnDatePeriod";
            this.rbtnDatePeriod.Size = new System.Drawing.Size(75, 16);
            this.rbtnDatePeriod.TabIndex = 6;
            this.rbtnDatePeriod.TabStop = true;
            this.rbtnDatePeriod.Text = "날짜 구간";
            this.rbtnDatePeriod.UseVisualStyleBackColor = true;
            this.rbtnDatePeriod.CheckedChanged += new System.EventHandler(this.rbtnDatePeriod_CheckedChanged);
            // 
            // rbtnAfterDate
            // 
            this.rbtnAfterDate.AutoSize = true;
            this.rbtnAfterDate.Enabled = false;
            this.rbtnAfterDate.Location = new System.Drawing.Point(41, 114);
            this.rbtnAfterDate.Name = "rbtnAfterDate";
            this.rbtnAfterDate.Size = new System.Drawing.Size(75, 16);
            this.rbtnAfterDate.TabIndex = 5;
            this.rbtnAfterDate.TabStop = true;
            this.rbtnAfterDate.Text = "날짜 지정";
            this.rbtnAfterDate.UseVisualStyleBackColor = true;
            this.rbtnAfterDate.CheckedChanged += new System.EventHandler(this.rbtnAfterDate_CheckedChanged);
            // 
            // tbxManID
            // 
            this.tbxManID.Enabled = false;
            this.tbxManID.Location = new System.Drawing.Point(129, 47);
            this.tbxManID.Name = "tbxManID";
            this.tbxManID.Size = new System.Drawing.Size(160, 21);
            this.tbxManID.TabIndex = 4;
            // 
            // tbxBNumber
            // 
            this.tbxBNumber.Enabled = false;
            this.tbxBNumber.Location = new System.Drawing.Point(129, 19);
            this.tbxBNumber.Name = "tbxBNumber";
            this.tbxBNumber.Size = new System.Drawing.Size(160, 21);
            this.tbxBNumber.TabIndex = 3;
            // 
            // cbxDate
            // 
            this.cbxDate.AutoSize = true;
            this.cbxDate.Enabled = false;
            this.cbxDate.Location = new System.Drawing.Point(10, 83);
            this.cbxDate.Name = "cbxDate";
            this.cbxDate.Size = new System.Drawing.Size(76, 16);
            this.cbxDate.TabIndex = 2;
            this.cbxDate.Text = "날짜 검색";
            this.cbxDate.UseVisualStyleBackColor = true;
            this.cbxDate.CheckedChanged += new System.EventHandler(this.cbxDate_CheckedChanged);
            // 
            // cbxManID
            // 
            this.cbxManID.AutoSize = true;
            this.cbxManID.Enabled = false;
            this.cbxManID.Location = new System.Drawing.Point(11, 52);
            this.cbxManID.Name = "cbxManID";
            this.cbxManID.Size = new System.Drawing.Size(75, 16);
            this.cbxManID.TabIndex = 1;
            this.cbxManID.Text = "담당자 ID";
            this.cbxManID.UseVisualStyleBackColor = true;
            this.cbxManID.CheckedChanged += new System.EventHandler(this.cbxManID_CheckedChanged);
            // 
            // cbxBNumber
            // 
            this.cbxBNumber.AutoSize = true;
            this.cbxBNumber.Enabled = false;
            this.cbxBNumber.Location = new System.Drawing.Point(11, 21);
            this.cbxBNumber.Name = "cbxBNumber";
            this.cbxBNumber.Size = new System.Drawing.Size(112, 16);
            this.cbxBNumber.TabIndex = 0;
            this.cbxBNumber.Text = "사업자 등록번호";
            this.cbxBNumber.UseVisualStyleBackColor = true;
            this.cbxBNumber.CheckedChanged += new System.EventHandler(this.cbxBNumber_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "DB에서 가져올 데이터 조건을 설정하세요.";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(300, 424);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "확인";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(381, 424);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rbtnChoiceGet
            // 
            this.rbtnChoiceGet.AutoSize = true;
            this.rbtnChoiceGet.Location = new System.Drawing.Point(14, 115);
            this.rbtnChoiceGet.Name = "rbtnChoiceGet";
            this.rbtnChoiceGet.Size = new System.Drawing.Size(163, 16);
            this.rbtnChoiceGet.TabIndex = 1;
            this.rbtnChoiceGet.TabStop = true;
            this.rbtnChoiceGet.Text = "설정한 데이터만 가져오기";
            this.rbtnChoiceGet.UseVisualStyleBackColor = true;
            this.rbtnChoiceGet.CheckedChanged += new System.EventHandler(this.rbtnChoiceGet_CheckedChanged);
            // 
            // rbtnAllGet
            // 
            this.rbtnAllGet.AutoSize = true;
            this.rbtnAllGet.Location = new System.Drawing.Point(14, 93);
            this.rbtnAllGet.Name = "rbtnAllGet";
            this.rbtnAllGet.Size = new System.Drawing.Size(99, 16);
            this.rbtnAllGet.TabIndex = 0;
            this.rbtnAllGet.TabStop = true;
            this.rbtnAllGet.Text = "모두 가져오기";
            this.rbtnAllGet.UseVisualStyleBackColor = true;
            this.rbtnAllGet.CheckedChanged += new System.EventHandler(this.rbtnAllGet_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbiataoption);
            this.panel2.Controls.Add(this.gbIata);
            this.panel2.Location = new System.Drawing.Point(8, 317);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(452, 108);
            this.panel2.TabIndex = 7;
            this.panel2.Visible = false;
            // 
            // cbiataoption
            // 
            this.cbiataoption.AutoSize = true;
            this.cbiataoption.Location = new System.Drawing.Point(4, 5);
            this.cbiataoption.Name = "cbiataoption";
            this.cbiataoption.Size = new System.Drawing.Size(101, 16);
            this.cbiataoption.TabIndex = 11;
            this.cbiataoption.Text = "IATA OPTION";
            this.cbiataoption.UseVisualStyleBackColor = true;
            this.cbiataoption.CheckedChanged += new System.EventHandler(this.cbiataoption_CheckedChanged);
            // 
            // gbIata
            // 
            this.gbIata.Controls.Add(this.rbSearchKindItem3);
            this.gbIata.Controls.Add(this.rbSearchKindItem2);
            this.gbIata.Controls.Add(this.rbSearchKindItem1);
            this.gbIata.Location = new System.Drawing.Point(2, 17);
            this.gbIata.Name = "gbIata";
            this.gbIata.Size = new System.Drawing.Size(444, 74);
            this.gbIata.TabIndex = 10;
            this.gbIata.TabStop = false;
            // 
            // rbSearchKindItem3
            // 
            this.rbSearchKindItem3.AutoSize = true;
            this.rbSearchKindItem3.Location = new System.Drawing.Point(18, 54);
            this.rbSearchKindItem3.Name = "rbSearchKindItem3";
            this.rbSearchKindItem3.Size = new System.Drawing.Size(14, 13);
            this.rbSearchKindItem3.TabIndex = 12;
            this.rbSearchKindItem3.TabStop = true;
            this.rbSearchKindItem3.UseVisualStyleBackColor = true;
            // 
            // rbSearchKindItem2
            // 
            this.rbSearchKindItem2.AutoSize = true;
            this.rbSearchKindItem2.Location = new System.Drawing.Point(18, 35);
            this.rbSearchKindItem2.Name = "rbSearchKindItem2";
            this.rbSearchKindItem2.Size = new System.Drawing.Size(14, 13);
            this.rbSearchKindItem2.TabIndex = 11;
            this.rbSearchKindItem2.TabStop = true;
            this.rbSearchKindItem2.UseVisualStyleBackColor = true;
            // 
            // rbSearchKindItem1
            // 
            this.rbSearchKindItem1.AutoSize = true;
            this.rbSearchKindItem1.Location = new System.Drawing.Point(18, 16);
            this.rbSearchKindItem1.Name = "rbSearchKindItem1";
            this.rbSearchKindItem1.Size = new System.Drawing.Size(14, 13);
            this.rbSearchKindItem1.TabIndex = 10;
            this.rbSearchKindItem1.TabStop = true;
            this.rbSearchKindItem1.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Ralvator.Agent.Properties.Resources.CytevelLogo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(468, 65);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbxBNumber);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbxBNumber);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbxManID);
            this.groupBox1.Controls.Add(this.dTimePicToDate);
            this.groupBox1.Controls.Add(this.cbxDate);
            this.groupBox1.Controls.Add(this.dTimePicFromDate);
            this.groupBox1.Controls.Add(this.tbxManID);
            this.groupBox1.Controls.Add(this.dTimePicAfterDate);
            this.groupBox1.Controls.Add(this.rbtnAfterDate);
            this.groupBox1.Controls.Add(this.rbtnDatePeriod);
            this.groupBox1.Location = new System.Drawing.Point(12, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 179);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // DataCallCondSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(468, 451);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.rbtnAllGet);
            this.Controls.Add(this.rbtnChoiceGet);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataCallCondSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "데이터 불러오기 설정";
            this.Load += new System.EventHandler(this.DataCallCondSet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataCallCondSet_KeyDown);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.DataCallCondSet_Layout);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbIata.ResumeLayout(false);
            this.gbIata.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Constructor
        /// <summary>
        /// Filters start disabled. They are re-enabled only when rbtnChoiceGet becomes checked,
        /// either by the user or by confDataLoad during Load.
        /// </summary>
        public DataCallCondSet() {
            InitializeComponent();

            // 컨트롤 비활성화
            controlSetToggle(false);
        }
        #endregion

        #region Method

        /// <summary>
        /// 세부 옵션 업로드시 컨트롤의 정보 설정을 토글합니다.
        /// </summary>
        /// <param name="mode">토글할 상태</param>
        private void controlSetToggle(bool mode) {
            // Enables or disables every filter selector, text box and date picker at once. Callers
            // that enable need to narrow the result afterwards, as rbtnChoiceGet_CheckedChanged
            // does, because this turns on pickers for both date modes.
            cbxBNumber.Enabled = mode;
            cbxManID.Enabled = mode;
            cbxDate.Enabled = mode;

            rbtnAfterDate.Enabled = mode;
            rbtnDatePeriod.Enabled = mode;

            cbxDate.Enabled = mode;

            tbxBNumber.Enabled = mode;
            tbxManID.Enabled = mode;

            dTimePicAfterDate.Enabled = mode;
            dTimePicFromDate.Enabled = mode;
            dTimePicToDate.Enabled = mode;
        }

        /// <summary>
        /// DB에서 조회 데이터 설정값을 셋팅합니다.
        /// </summary>
        private void confDataLoad() {
            // Reads each saved condition and sets the matching controls. Setting Checked here
            // fires the CheckedChanged handlers, so the Enabled states follow from the loaded
            // values.
            ConfXmlAgent confAgent = new ConfXmlAgent();

            try {
                // Only "0" selects fetch-all; any other value, including an empty one, selects the
                // conditional mode.
                string sRadioButton = confAgent.confRead(ConfXmlAgent.ConfType.TranData, "EBillDataSearchInfo", "SearchKind");
                if (sRadioButton == "0") {
                    rbtnAllGet.Checked = true;
                    rbtnChoiceGet.Checked = false;
                }
                else {
                    rbtnChoiceGet.Checked = true;
                    rbtnAllGet.Checked = false;
                }

                string sItemKind1 = confAgent.confRead(ConfXmlAgent.ConfType.TranData, "EBillDataSearchInfo", "ItemKind1");
                if (sItemKind1.Trim().Length > 0) {
                    cbxBNumber.Checked = true;
                    // The stored value has the form "CoRegNo,<number>", as written by btnOK_Click,
                    // so element 1 is the number itself.
                    tbxBNumber.Text = sItemKind1.Split(',')[1];
                }

                string sItemKind2 = confAgent.confRead(ConfXmlAgent.ConfType.TranData, "EBillDataSearchInfo", "ItemKind2");
                if (sItemKind2.Trim().Length > 0) {
                    cbxManID.Checked = true;
                    tbxManID.Text = sItemKind2.Split(',')[1];
                }

                string sItemKind3 = confAgent.confRead(ConfXmlAgent.ConfType.TranData, "EBillDataSearchInfo", "ItemKind3");
                string sItemKind4 = confAgent.confRead(ConfXmlAgent.ConfType.TranData, "EBillDataSearchInfo", "ItemKind4");

                // ItemKind3 takes precedence. A stored period in ItemKind4 is applied only when
                // ItemKind3 is empty.
                if (sItemKind3.Trim().Length > 0 || sItemKind4.Trim().Length > 0) {
                    cbxDate.Checked = true;
                    if (sItemKind3.Trim().Length > 0) {
                        rbtnAfterDate.Checked = true;
                        // The saved date is yyyyMMdd. For "YYYYMMDD", Insert(4, "-") gives
                        // "YYYY-MMDD" and Insert(7, "-") then gives "YYYY-MM-DD", a text the
                        // picker can parse.
                        dTimePicAfterDate.Text = sItemKind3.Split(',')[1].ToString().Insert(4, "-").Insert(7, "-");
                    }
                    else {
                        rbtnDatePeriod.Checked = true;
                        dTimePicFromDate.Text = sItemKind4.Split(',')[1].ToString().Insert(4, "-").Insert(7, "-");
                        // The period value is "FROMDATE,<from>,TODATE,<to>", so element 1 is the
                        // start date and element 3 is the end date.
                        dTimePicToDate.Text = sItemKind4.Split(',')[3].ToString().Insert(4, "-").Insert(7, "-");
                    }
                }
            }
            catch { }
            finally {
                confAgent = null;
            }
        }
        #endregion

        #region Control Event

        /// <summary>
        /// 체크 여부 판단
        /// </summary>
        private void cbxBNumber_CheckedChanged(object sender, EventArgs e) {
            // The text box is editable only while its checkbox is ticked. btnOK_Click relies on
            // that Enabled state to decide whether to save the value.
            if (cbxBNumber.Checked)
                tbxBNumber.Enabled = true;
            else
                tbxBNumber.Enabled = false;
        }

        /// <summary>
        /// 체크 여부 판단
        /// </summary>
        private void cbxManID_CheckedChanged(object sender, EventArgs e) {
            if (cbxManID.Checked)
                tbxManID.Enabled = true;
            else
                tbxManID.Enabled = false;
        }

        /// <summary>
        /// 체크 여부 판단
        /// </summary>
        private void cbxDate_CheckedChanged(object sender, EventArgs e) {
            // Turning the date filter on enables only the pickers of the currently chosen date
            // mode. Turning it off disables all of them.
            if (cbxDate.Checked) {
                rbtnAfterDate.Enabled = true;
                rbtnDatePeriod.Enabled = true;
                dTimePicAfterDate.Enabled = rbtnAfterDate.Checked;
                dTimePicFromDate.Enabled = rbtnDatePeriod.Checked;
                dTimePicToDate.Enabled = rbtnDatePeriod.Checked;
            }
            else {
                rbtnAfterDate.Enabled = false;
                rbtnDatePeriod.Enabled = false;
                dTimePicAfterDate.Enabled = false;
                dTimePicFromDate.Enabled = false;
                dTimePicToDate.Enabled = false;
            }
        }

        /// <summary>
        /// 체크 확인
        /// </summary>
        private void rbtnAfterDate_CheckedChanged(object sender, EventArgs e) {
            // Each branch sets the other date mode's radio button and pickers as well, so exactly
            // one mode's pickers are enabled.
            if (rbtnAfterDate.Checked) {
                rbtnDatePeriod.Checked = false;
                dTimePicFromDate.Enabled = false;
                dTimePicToDate.Enabled = false;
                dTimePicAfterDate.Enabled = true;
            }
            else {
                rbtnDatePeriod.Checked = true;
                dTimePicFromDate.Enabled = true;
                dTimePicToDate.Enabled = true;
                dTimePicAfterDate.Enabled = false;
            }
        }

        /// <summary>
        /// 체크 확인
        /// </summary>
        private void rbtnDatePeriod_CheckedChanged(object sender, EventArgs e) {
            // Mirrors rbtnAfterDate_CheckedChanged from the period side. When the period is
            // unchecked, the single after-date picker takes over.
            if (rbtnDatePeriod.Checked) {
                rbtnDatePeriod.Checked = true;
                dTimePicFromDate.Enabled = true;
                dTimePicToDate.Enabled = true;
                dTimePicAfterDate.Enabled = false;
            }
            else {
                rbtnDatePeriod.Checked = false;
                dTimePicFromDate.Enabled = false;
                dTimePicToDate.Enabled = false;
                dTimePicAfterDate.Enabled = true;
            }
        }

        /// <summary>
        /// 취소 버튼 클릭했을 때 수행
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            // Closes without writing anything, so the saved configuration is left unchanged.
            Close();
        }

        /// <summary>
        /// 모두가져오기에 체크
        /// </summary>
        private void rbtnAllGet_CheckedChanged(object sender, EventArgs e) {
            // Keeps the two fetch-mode radio buttons opposite to each other. Changing one here
            // fires the other's handler.
            if (rbtnAllGet.Checked)
                rbtnChoiceGet.Checked = false;
            else
                rbtnChoiceGet.Checked = true;
        }

        /// <summary>
        /// 설정한 데이터만 가져오기에 체크
        /// </summary>
        private void rbtnChoiceGet_CheckedChanged(object sender, EventArgs e) {
            // Enables everything, then narrows each control to what its own selector allows. This
            // way the saved checkbox and radio states are restored rather than all inputs turning
            // on.
            if (rbtnChoiceGet.Checked) {
                controlSetToggle(true);

                tbxBNumber.Enabled = cbxBNumber.Checked;
                tbxManID.Enabled = cbxManID.Checked;

                rbtnAfterDate.Enabled = cbxDate.Checked;
                rbtnDatePeriod.Enabled = cbxDate.Checked;

                // These follow cbxDate and the chosen date radio button, so only one date mode's
                // pickers are enabled here.
                dTimePicAfterDate.Enabled = cbxDate.Checked && rbtnAfterDate.Checked;
                dTimePicFromDate.Enabled = cbxDate.Checked && rbtnDatePeriod.Checked;
                dTimePicToDate.Enabled = cbxDate.Checked && rbtnDatePeriod.Checked;
            }
            else {
                // In fetch-all mode every filter is disabled, so btnOK_Click saves empty ItemKind
                // values.
                controlSetToggle(false);
            }
        }

        /// <summary>
        /// 데이터 저장 확인
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            // SearchKind 설정 부분
            DataTable dtSearchKind = new DataTable();
            // This table gets a row only when the IATA panel is visible, and it is written only in
            // that case.
            dtSearchKind.Columns.Add("SearchKind");
            dtSearchKind.Columns.Add("ItemCnt");

            DataRow drSearchKind = dtSearchKind.NewRow();

            if (panel2.Visible) {
                if (cbiataoption.Checked)
                    drSearchKind["SearchKind"] = "T";
                else
                    drSearchKind["SearchKind"] = "F";

                // If none of the three IATA options is checked, ItemCnt is saved as "0".
                if (rbSearchKindItem1.Checked)
                    drSearchKind["ItemCnt"] = "1";
                else if (rbSearchKindItem2.Checked)
                    drSearchKind["ItemCnt"] = "2";
                else if (rbSearchKindItem3.Checked)
                    drSearchKind["ItemCnt"] = "3";
                else
                    drSearchKind["ItemCnt"] = "0";

                dtSearchKind.Rows.Add(drSearchKind);
            }

            // 값 설정 부분
            DataTable dtConfig = new DataTable();
            dtConfig.Columns.Add("SearchKind");
            dtConfig.Columns.Add("ItemCnt");
            dtConfig.Columns.Add("ItemKind1");
            dtConfig.Columns.Add("ItemKind2");
            dtConfig.Columns.Add("ItemKind3");
            dtConfig.Columns.Add("ItemKind4");
            dtConfig.Columns.Add("ItemKind5");

            DataRow drConfig = dtConfig.NewRow();

            // "0" and "10" are the two stored fetch modes. confDataLoad treats anything but "0" as
            // the conditional mode.
            drConfig["SearchKind"] = rbtnAllGet.Checked ? "0" : "10";
            drConfig["ItemCnt"] = rbtnAllGet.Checked ? "0" : "4";
            // Saving keys off Enabled rather than the checkboxes. Enabled is already false in
            // fetch-all mode or when the checkbox is clear, and a blank text box saves as empty.
            drConfig["ItemKind1"] = tbxBNumber.Enabled && tbxBNumber.Text.Trim().Length > 0 ? "CoRegNo," + tbxBNumber.Text : string.Empty;
            drConfig["ItemKind2"] = tbxManID.Enabled && tbxManID.Text.Trim().Length > 0 ? "ID," + tbxManID.Text : string.Empty;
            // The after-date picker is enabled only when the date filter is on and the after-date
            // mode is chosen. Otherwise this writes an empty string.
            drConfig["ItemKind3"] = dTimePicAfterDate.Enabled ? "AFTERDATE," + dTimePicAfterDate.Value.ToString("yyyyMMdd") : string.Empty;
            // Both ends are written together in the "FROMDATE,<from>,TODATE,<to>" layout that
            // confDataLoad splits on commas.
            drConfig["ItemKind4"] = dTimePicFromDate.Enabled && dTimePicToDate.Enabled ? "FROMDATE," + dTimePicFromDate.Value.ToString("yyyyMMdd") + ",TODATE," + dTimePicToDate.Value.ToString("yyyyMMdd") : string.Empty;
            drConfig["ItemKind5"] = string.Empty;

            dtConfig.Rows.Add(drConfig);

            // Both configuration sections are written before SocketTran.Tran sends the TranData
            // configuration. The dialog closes only if every step succeeds.
            try {
                // 설정 저장 및 전송
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.TranData, "EBillDataSearchInfo", dtConfig);

                if (panel2.Visible) {
                    ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.TranData, "EBillDataSearchIataInfo", dtSearchKind);
                }

                SocketTran.Tran(ServiceType.Client, ConfXmlAgent.ConfType.TranData);

                Close();
            }
            catch (Exception ex) {
                // On failure the message is shown and the dialog stays open. Anything written
                // before the exception remains saved.
                MessageBox.Show(this, ex.Message);
            }
            finally {
                if (dtConfig != null) {
                    dtConfig.Dispose();
                    dtConfig = null;
                }

                if (drConfig != null)
                    drConfig = null;
            }
        }

        #endregion

        /// <summary>
        /// Re-centres the dialog over its parent on every layout pass, including after the Load
        /// handler changes its height.
        /// </summary>
        private void DataCallCondSet_Layout(object sender, LayoutEventArgs e)
        {
            CenterToParent();
        }

        private void DataCallCondSet_Load(object sender, EventArgs e)
        {
            // Reads the IATA section after confDataLoad has already applied the main search
            // conditions.
            ConfXmlAgent cnfAgt = new ConfXmlAgent();

            confDataLoad();

            // Only the exact value "T" shows the IATA panel. Any other value hides it and shrinks
            // the dialog.
            if (cnfAgt.confRead(ConfXmlAgent.ConfType.TranData, "EBillDataSearchIataInfo", "View") == "T")
            {
                panel2.Visible = true;

                rbSearchKindItem1.Text = cnfAgt.confRead(ConfXmlAgent.ConfType.TranData, "EBillDataSearchIataInfo", "ItemKind1");
                rbSearchKindItem2.Text = cnfAgt.confRead(ConfXmlAgent.ConfType.TranData, "EBillDataSearchIataInfo", "ItemKind2");
                rbSearchKindItem3.Text = cnfAgt.confRead(ConfXmlAgent.ConfType.TranData, "EBillDataSearchIataInfo", "ItemKind3");

                // An ItemCnt other than "1" to "3" leaves every IATA option unchecked. btnOK_Click
                // then saves ItemCnt as "0".
                string sItemCnt = cnfAgt.confRead(ConfXmlAgent.ConfType.TranData, "EBillDataSearchIataInfo", "ItemCnt");
                if (sItemCnt == "1")
                    rbSearchKindItem1.Checked = true;
                else if (sItemCnt == "2")
                    rbSearchKindItem2.Checked = true;
                else if (sItemCnt == "3")
                    rbSearchKindItem3.Checked = true;

                // The option group can be edited only while cbiataoption is ticked.
                // cbiataoption_CheckedChanged keeps the two in step afterwards.
                if (cnfAgt.confRead(ConfXmlAgent.ConfType.TranData, "EBillDataSearchIataInfo", "SearchKind") == "T")
                {
                    cbiataoption.Checked = true;
                    gbIata.Enabled = true;
                }
                else
                {
                    cbiataoption.Checked = false;
                    gbIata.Enabled = false;
                }
            }     
            else
            {
                // panel2 sits between the filter group and the buttons. Removing its height from
                // the form and from both buttons' Top closes the gap it leaves.
                this.Height = this.Height - panel2.Height;

                btnOK.Top = btnOK.Top - panel2.Height;
                btnCancel.Top = btnCancel.Top - panel2.Height;
            }

        }

        /// <summary>
        /// Enables the three IATA option buttons only while the IATA option is ticked. Their state
        /// is still saved in either case.
        /// </summary>
        private void cbiataoption_CheckedChanged(object sender, EventArgs e)
        {
            if (cbiataoption.Checked)
                gbIata.Enabled = true;
            else
                gbIata.Enabled = false;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees Escape even when a child
        /// control has focus, and closes like Cancel.
        /// </summary>
        private void DataCallCondSet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
