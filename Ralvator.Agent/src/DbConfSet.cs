/*
 * Dialog that shows the six Agent EBillDB values in text boxes. On OK it writes them back as one
 * row and notifies the agent through SocketTran. Cancel and Escape close it without saving. Unlike
 * BusinessSet, it closes itself rather than returning a DialogResult.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ralvator.Agent.Core;

namespace Ralvator.Agent
{
    /// <summary>
    /// DB 환경 정보 설정: 에이전트(TACS)가 읽는 고객 DB 연결 정보 (Agent EBillDB)
    /// </summary>
    public class DbConfSet : Form
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox tbxConnect;
        private TextBox tbxDBKind;
        private TextBox tbxServer;
        private TextBox tbxDatabase;
        private TextBox tbxUserID;
        private TextBox tbxPassword;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxConnect = new System.Windows.Forms.TextBox();
            this.tbxDBKind = new System.Windows.Forms.TextBox();
            this.tbxServer = new System.Windows.Forms.TextBox();
            this.tbxDatabase = new System.Windows.Forms.TextBox();
            this.tbxUserID = new System.Windows.Forms.TextBox();
            this.tbxPassword = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Ralvator.Agent.Properties.Resources.TrusLogo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(384, 65);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "연결 방식 :";
            // 
            // tbxConnect
            // 
            this.tbxConnect.Location = new System.Drawing.Point(110, 80);
            this.tbxConnect.Name = "tbxConnect";
            this.tbxConnect.Size = new System.Drawing.Size(262, 21);
            this.tbxConnect.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "DB 종류 :";
            // 
            // tbxDBKind
            // 
            this.tbxDBKind.Location = new System.Drawing.Point(110, 107);
            this.tbxDBKind.Name = "tbxDBKind";
            this.tbxDBKind.Size = new System.Drawing.Size(262, 21);
            this.tbxDBKind.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "서버 :";
            // 
            // tbxServer
            // 
            this.tbxServer.Location = new System.Drawing.Point(110, 134);
            this.tbxServer.Name = "tbxServer";
            this.tbxServer.Size = new System.Drawing.Size(262, 21);
            this.tbxServer.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "데이터베이스 :";
            // 
            // tbxDatabase
            // 
            this.tbxDatabase.Location = new System.Drawing.Point(110, 161);
            this.tbxDatabase.Name = "tbxDatabase";
            this.tbxDatabase.Size = new System.Drawing.Size(262, 21);
            this.tbxDatabase.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "사용자 :";
            // 
            // tbxUserID
            // 
            this.tbxUserID.Location = new System.Drawing.Point(110, 188);
            this.tbxUserID.Name = "tbxUserID";
            this.tbxUserID.Size = new System.Drawing.Size(262, 21);
            this.tbxUserID.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 218);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "비밀번호 :";
            // 
            // tbxPassword
            // 
            this.tbxPassword.Location = new System.Drawing.Point(110, 215);
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.PasswordChar = '*';
            this.tbxPassword.Size = new System.Drawing.Size(262, 21);
            this.tbxPassword.TabIndex = 12;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 252);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "확인";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DbConfSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 287);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbxPassword);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbxUserID);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbxDatabase);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbxServer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbxDBKind);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxConnect);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DbConfSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DB 환경 정보 설정";
            this.Load += new System.EventHandler(this.DbConfSet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DbConfSet_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// isWebUser: 웹 사용자로 시작했는지 여부. 웹 사용자와 대량발급 사용자가 같은 항목을 편집합니다.
        /// </summary>
        public DbConfSet(bool isWebUser)
        {
            InitializeComponent();
        }

        private void DbConfSet_Load(object sender, EventArgs e)
        {
            // A fresh reader is made on each load, so every opening shows what is currently
            // stored.
            ConfXmlAgent confM = new ConfXmlAgent();

            tbxConnect.Text = confM.confRead(ConfXmlAgent.ConfType.Agent, "EBillDB", "Connect");
            tbxDBKind.Text = confM.confRead(ConfXmlAgent.ConfType.Agent, "EBillDB", "DBKind");
            tbxServer.Text = confM.confRead(ConfXmlAgent.ConfType.Agent, "EBillDB", "Server");
            tbxDatabase.Text = confM.confRead(ConfXmlAgent.ConfType.Agent, "EBillDB", "Database");
            tbxUserID.Text = confM.confRead(ConfXmlAgent.ConfType.Agent, "EBillDB", "UserID");
            tbxPassword.Text = confM.confRead(ConfXmlAgent.ConfType.Agent, "EBillDB", "Password");
        }

        /// <summary>
        /// EBillDB 를 저장한 뒤 에이전트에 알립니다. 저장에 실패하면 메시지만 보이고 창은 그대로 둡니다.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Column names are the keys under EBillDB and match the six read in DbConfSet_Load.
            DataTable dt = new DataTable();
            dt.Columns.Add("Connect");
            dt.Columns.Add("DBKind");
            dt.Columns.Add("Server");
            dt.Columns.Add("Database");
            dt.Columns.Add("UserID");
            dt.Columns.Add("Password");

            DataRow dr = dt.NewRow();
            dr["Connect"] = tbxConnect.Text.Trim();
            dr["DBKind"] = tbxDBKind.Text.Trim();
            dr["Server"] = tbxServer.Text.Trim();
            dr["Database"] = tbxDatabase.Text.Trim();
            dr["UserID"] = tbxUserID.Text.Trim();
            // Every value is trimmed except the password, which is saved as typed so leading or
            // trailing spaces stay part of it.
            dr["Password"] = tbxPassword.Text;
            dt.Rows.Add(dr);

            try
            {
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Agent, "EBillDB", dt);
                // Runs only once confWrite has returned; if the notification throws, the values
                // are already saved but the window stays open and shows the error.
                SocketTran.Tran(ServiceType.Agent, ConfXmlAgent.ConfType.Agent);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                // Disposes the table whether saving succeeded or not.
                dt.Dispose();
            }
        }

        /// <summary>
        /// Closes without writing, so any edits in the boxes are discarded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches the form even while a text
        /// box has focus.
        /// </summary>
        private void DbConfSet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
