/*
 * Dialog that shows the USER FtpSet values: the auto-transfer flag, server address and port, the
 * account, and the server and local folders for each direction. On OK it checks the port, writes
 * all nine values as one row and closes. Cancel and Escape close it without saving, and a bad port
 * or a failed write keeps the window open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ralvator.Agent.Core;

namespace Ralvator.Agent
{
    /// <summary>
    /// FTP 접속 설정 (USER FtpSet). 자동 FTP 는 메인 화면의 FTP 작업이 5분마다 다시 읽으므로 알림은 보내지 않습니다.
    /// </summary>
    public class FTPSet : Form
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private CheckBox cbxAutoFtp;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox tbxAddress;
        private TextBox tbxPort;
        private TextBox tbxUserName;
        private TextBox tbxUserPass;
        private TextBox tbxDownServer;
        private TextBox tbxUpServer;
        private TextBox tbxDownLocal;
        private TextBox tbxUpLocal;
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
            this.cbxAutoFtp = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxAddress = new System.Windows.Forms.TextBox();
            this.tbxPort = new System.Windows.Forms.TextBox();
            this.tbxUserName = new System.Windows.Forms.TextBox();
            this.tbxUserPass = new System.Windows.Forms.TextBox();
            this.tbxDownServer = new System.Windows.Forms.TextBox();
            this.tbxUpServer = new System.Windows.Forms.TextBox();
            this.tbxDownLocal = new System.Windows.Forms.TextBox();
            this.tbxUpLocal = new System.Windows.Forms.TextBox();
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
            // cbxAutoFtp
            // 
            this.cbxAutoFtp.AutoSize = true;
            this.cbxAutoFtp.Location = new System.Drawing.Point(14, 76);
            this.cbxAutoFtp.Name = "cbxAutoFtp";
            this.cbxAutoFtp.Size = new System.Drawing.Size(120, 16);
            this.cbxAutoFtp.TabIndex = 1;
            this.cbxAutoFtp.Text = "FTP 자동 주고받기";
            this.cbxAutoFtp.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "서버 주소 :";
            // 
            // tbxAddress
            // 
            this.tbxAddress.Location = new System.Drawing.Point(130, 101);
            this.tbxAddress.Name = "tbxAddress";
            this.tbxAddress.Size = new System.Drawing.Size(242, 21);
            this.tbxAddress.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "포트 :";
            // 
            // tbxPort
            // 
            this.tbxPort.Location = new System.Drawing.Point(130, 128);
            this.tbxPort.Name = "tbxPort";
            this.tbxPort.Size = new System.Drawing.Size(80, 21);
            this.tbxPort.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "사용자 :";
            // 
            // tbxUserName
            // 
            this.tbxUserName.Location = new System.Drawing.Point(130, 155);
            this.tbxUserName.Name = "tbxUserName";
            this.tbxUserName.Size = new System.Drawing.Size(242, 21);
            this.tbxUserName.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 185);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "비밀번호 :";
            // 
            // tbxUserPass
            // 
            this.tbxUserPass.Location = new System.Drawing.Point(130, 182);
            this.tbxUserPass.Name = "tbxUserPass";
            this.tbxUserPass.PasswordChar = '*';
            this.tbxUserPass.Size = new System.Drawing.Size(242, 21);
            this.tbxUserPass.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 212);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "받을 서버 폴더 :";
            // 
            // tbxDownServer
            // 
            this.tbxDownServer.Location = new System.Drawing.Point(130, 209);
            this.tbxDownServer.Name = "tbxDownServer";
            this.tbxDownServer.Size = new System.Drawing.Size(242, 21);
            this.tbxDownServer.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 239);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "보낼 서버 폴더 :";
            // 
            // tbxUpServer
            // 
            this.tbxUpServer.Location = new System.Drawing.Point(130, 236);
            this.tbxUpServer.Name = "tbxUpServer";
            this.tbxUpServer.Size = new System.Drawing.Size(242, 21);
            this.tbxUpServer.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 266);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "받을 내 PC 폴더 :";
            // 
            // tbxDownLocal
            // 
            this.tbxDownLocal.Location = new System.Drawing.Point(130, 263);
            this.tbxDownLocal.Name = "tbxDownLocal";
            this.tbxDownLocal.Size = new System.Drawing.Size(242, 21);
            this.tbxDownLocal.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 293);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "보낼 내 PC 폴더 :";
            // 
            // tbxUpLocal
            // 
            this.tbxUpLocal.Location = new System.Drawing.Point(130, 290);
            this.tbxUpLocal.Name = "tbxUpLocal";
            this.tbxUpLocal.Size = new System.Drawing.Size(242, 21);
            this.tbxUpLocal.TabIndex = 17;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 327);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "확인";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 327);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FTPSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbxUpLocal);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbxDownLocal);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbxUpServer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbxDownServer);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbxUserPass);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbxUserName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbxPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxAddress);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxAutoFtp);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FTPSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FTP 접속 설정";
            this.Load += new System.EventHandler(this.FTPSet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FTPSet_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public FTPSet()
        {
            InitializeComponent();
        }

        private void FTPSet_Load(object sender, EventArgs e)
        {
            ConfXmlAgent confM = new ConfXmlAgent();

            // Only the exact value "T" checks the box; an empty or missing value leaves it off.
            cbxAutoFtp.Checked = confM.confRead(ConfXmlAgent.ConfType.USER, "FtpSet", "AutoFtp") == "T";
            tbxAddress.Text = confM.confRead(ConfXmlAgent.ConfType.USER, "FtpSet", "Address");
            tbxPort.Text = confM.confRead(ConfXmlAgent.ConfType.USER, "FtpSet", "Port");
            tbxUserName.Text = confM.confRead(ConfXmlAgent.ConfType.USER, "FtpSet", "UserName");
            tbxUserPass.Text = confM.confRead(ConfXmlAgent.ConfType.USER, "FtpSet", "UserPass");
            tbxDownServer.Text = confM.confRead(ConfXmlAgent.ConfType.USER, "FtpSet", "Down_Server");
            tbxUpServer.Text = confM.confRead(ConfXmlAgent.ConfType.USER, "FtpSet", "Up_Server");
            tbxDownLocal.Text = confM.confRead(ConfXmlAgent.ConfType.USER, "FtpSet", "Down_Local");
            tbxUpLocal.Text = confM.confRead(ConfXmlAgent.ConfType.USER, "FtpSet", "Up_Local");
        }

        /// <summary>
        /// FTP 작업이 포트를 숫자로 읽으므로 숫자가 아니면 아무것도 저장하지 않습니다.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int port;
            // The trimmed text must parse and fall within 1..65535: "21 " passes as 21, while "0",
            // "70000" and "abc" are rejected.
            if (!int.TryParse(tbxPort.Text.Trim(), out port) || port < 1 || port > 65535)
            {
                MessageBox.Show(this, "포트는 1 ~ 65535 사이의 숫자로 입력해 주세요.", "FTP 접속 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxPort.Focus();
                // Returns before the table is built, so nothing is written and the form stays open
                // with focus on the port box.
                return;
            }

            // Column names are the keys under FtpSet and match the nine read in FTPSet_Load.
            DataTable dt = new DataTable();
            dt.Columns.Add("AutoFtp");
            dt.Columns.Add("Address");
            dt.Columns.Add("Port");
            dt.Columns.Add("UserName");
            dt.Columns.Add("UserPass");
            dt.Columns.Add("Down_Server");
            dt.Columns.Add("Up_Server");
            dt.Columns.Add("Down_Local");
            dt.Columns.Add("Up_Local");

            DataRow dr = dt.NewRow();
            // Saved as "T" or "F", never empty, which mirrors the check in FTPSet_Load.
            dr["AutoFtp"] = cbxAutoFtp.Checked ? "T" : "F";
            dr["Address"] = tbxAddress.Text.Trim();
            // The parsed number is written rather than the raw text, so "0021" is stored as "21".
            dr["Port"] = port.ToString();
            dr["UserName"] = tbxUserName.Text.Trim();
            // Every value is trimmed except the password, which keeps spaces as typed.
            dr["UserPass"] = tbxUserPass.Text;
            dr["Down_Server"] = tbxDownServer.Text.Trim();
            dr["Up_Server"] = tbxUpServer.Text.Trim();
            dr["Down_Local"] = tbxDownLocal.Text.Trim();
            dr["Up_Local"] = tbxUpLocal.Text.Trim();
            dt.Rows.Add(dr);

            try
            {
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.USER, "FtpSet", dt);
                // Close runs only when confWrite returns; on an exception the catch shows its
                // message and the dialog stays open.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                // Disposes the table on both outcomes; the early port return never creates one.
                dt.Dispose();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview lets Escape close the form even while a text box has focus.
        /// </summary>
        private void FTPSet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
