/*
 * Edits the login settings. Load fills three text boxes from stored configuration. OK checks the
 * port, packs the web address into a one-row Server table and the agent address and port into a
 * one-row TACS table, and writes both through ConfXmlAgent.confWrite. Nothing is written unless
 * the port check passes, and the form closes only after both writes return. A thrown error is
 * shown and leaves the form open for another try, while Cancel and Escape close without writing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ralvator.Agent.Core;

namespace Ralvator.Agent
{
    /// <summary>
    /// 로그인 환경 설정: 웹 로그인 주소 (SYS Server/WebAddr) 와 에이전트(TACS) 접속 주소, 포트 (Agent TACS/TACSAddr, TACSPort)
    /// </summary>
    public class RalvatorServerSet : Form
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox tbxWebAddr;
        private TextBox tbxTACSAddr;
        private TextBox tbxTACSPort;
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
            this.tbxWebAddr = new System.Windows.Forms.TextBox();
            this.tbxTACSAddr = new System.Windows.Forms.TextBox();
            this.tbxTACSPort = new System.Windows.Forms.TextBox();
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
            this.label1.Size = new System.Drawing.Size(81, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "웹 로그인 주소 :";
            // 
            // tbxWebAddr
            // 
            this.tbxWebAddr.Location = new System.Drawing.Point(120, 80);
            this.tbxWebAddr.Name = "tbxWebAddr";
            this.tbxWebAddr.Size = new System.Drawing.Size(252, 21);
            this.tbxWebAddr.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "에이전트 주소 :";
            // 
            // tbxTACSAddr
            // 
            this.tbxTACSAddr.Location = new System.Drawing.Point(120, 107);
            this.tbxTACSAddr.Name = "tbxTACSAddr";
            this.tbxTACSAddr.Size = new System.Drawing.Size(252, 21);
            this.tbxTACSAddr.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "에이전트 포트 :";
            // 
            // tbxTACSPort
            // 
            this.tbxTACSPort.Location = new System.Drawing.Point(120, 134);
            this.tbxTACSPort.Name = "tbxTACSPort";
            this.tbxTACSPort.Size = new System.Drawing.Size(80, 21);
            this.tbxTACSPort.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 171);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "확인";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 171);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RalvatorServerSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 206);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbxTACSPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbxTACSAddr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxWebAddr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RalvatorServerSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "로그인 환경 설정";
            this.Load += new System.EventHandler(this.RalvatorServerSet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RalvatorServerSet_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public RalvatorServerSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the stored values each time the form loads. SYS/Server holds the web address,
        /// while Agent/TACS holds both agent fields.
        /// </summary>
        private void RalvatorServerSet_Load(object sender, EventArgs e)
        {
            ConfXmlAgent confM = new ConfXmlAgent();

            tbxWebAddr.Text = confM.confRead(ConfXmlAgent.ConfType.SYS, "Server", "WebAddr");
            tbxTACSAddr.Text = confM.confRead(ConfXmlAgent.ConfType.Agent, "TACS", "TACSAddr");
            tbxTACSPort.Text = confM.confRead(ConfXmlAgent.ConfType.Agent, "TACS", "TACSPort");
        }

        /// <summary>
        /// 포트가 숫자가 아니면 아무것도 저장하지 않습니다.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int port;
            // Empty text, non-numeric text, 0 or 70000 are all rejected. " 08080 " trims and
            // parses to 8080, and that parsed number is what gets stored, so the saved text is
            // normalized rather than copied from the box.
            if (!int.TryParse(tbxTACSPort.Text.Trim(), out port) || port < 1 || port > 65535)
            {
                MessageBox.Show(this, "에이전트 포트는 1 ~ 65535 사이의 숫자로 입력해 주세요.", "로그인 환경 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxTACSPort.Focus();
                return;
            }

            DataTable dtServer = new DataTable();
            dtServer.Columns.Add("WebAddr");
            DataRow drServer = dtServer.NewRow();
            drServer["WebAddr"] = tbxWebAddr.Text.Trim();
            dtServer.Rows.Add(drServer);

            DataTable dtTacs = new DataTable();
            dtTacs.Columns.Add("TACSAddr");
            dtTacs.Columns.Add("TACSPort");
            DataRow drTacs = dtTacs.NewRow();
            drTacs["TACSAddr"] = tbxTACSAddr.Text.Trim();
            drTacs["TACSPort"] = port.ToString();
            dtTacs.Rows.Add(drTacs);

            try
            {
                // SYS is written before Agent. If the first call throws, the second is not
                // attempted and Close is skipped.
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.SYS, "Server", dtServer);
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Agent, "TACS", dtTacs);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                dtServer.Dispose();
                dtTacs.Dispose();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Relies on KeyPreview being set in InitializeComponent, so Escape reaches the form even
        /// while a text box has focus.
        /// </summary>
        private void RalvatorServerSet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
