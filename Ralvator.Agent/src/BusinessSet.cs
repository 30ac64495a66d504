/*
 * Modal dialog that loads three T/F flags from the USER EBillBroker section into check boxes. On
 * OK it writes all three back as one row and returns DialogResult.OK. Cancel, or Escape through
 * CancelButton, closes it through its DialogResult without saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ralvator.Agent.Core;

namespace Ralvator.Agent
{
    /// <summary>
    /// 메뉴 보기 설정: 위수탁 중개, 입금표/영수증, 계약서 메뉴를 보일지 (USER EBillBroker Broker/Recpt/Cntt, T/F).
    /// 저장하면 DialogResult.OK 를 돌려주고, 부르는 쪽이 메뉴를 다시 만듭니다.
    /// </summary>
    public class BusinessSet : Form
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private CheckBox cbxBroker;
        private CheckBox cbxRecpt;
        private CheckBox cbxCntt;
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxBroker = new System.Windows.Forms.CheckBox();
            this.cbxRecpt = new System.Windows.Forms.CheckBox();
            this.cbxCntt = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxBroker);
            this.groupBox1.Controls.Add(this.cbxRecpt);
            this.groupBox1.Controls.Add(this.cbxCntt);
            this.groupBox1.Location = new System.Drawing.Point(12, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 100);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "보일 메뉴";
            // 
            // cbxBroker
            // 
            this.cbxBroker.AutoSize = true;
            this.cbxBroker.Location = new System.Drawing.Point(16, 22);
            this.cbxBroker.Name = "cbxBroker";
            this.cbxBroker.Size = new System.Drawing.Size(160, 16);
            this.cbxBroker.TabIndex = 0;
            this.cbxBroker.Text = "위수탁 중개 세금계산서";
            this.cbxBroker.UseVisualStyleBackColor = true;
            // 
            // cbxRecpt
            // 
            this.cbxRecpt.AutoSize = true;
            this.cbxRecpt.Location = new System.Drawing.Point(16, 46);
            this.cbxRecpt.Name = "cbxRecpt";
            this.cbxRecpt.Size = new System.Drawing.Size(110, 16);
            this.cbxRecpt.TabIndex = 1;
            this.cbxRecpt.Text = "입금표/영수증";
            this.cbxRecpt.UseVisualStyleBackColor = true;
            // 
            // cbxCntt
            // 
            this.cbxCntt.AutoSize = true;
            this.cbxCntt.Location = new System.Drawing.Point(16, 70);
            this.cbxCntt.Name = "cbxCntt";
            this.cbxCntt.Size = new System.Drawing.Size(60, 16);
            this.cbxCntt.TabIndex = 2;
            this.cbxCntt.Text = "계약서";
            this.cbxCntt.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 187);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "확인";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 187);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // BusinessSet
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 222);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BusinessSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "메뉴 보기 설정";
            this.Load += new System.EventHandler(this.BusinessSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public BusinessSet()
        {
            InitializeComponent();
        }

        private void BusinessSet_Load(object sender, EventArgs e)
        {
            ConfXmlAgent confM = new ConfXmlAgent();

            // Only the exact value "T" checks a box; "F", empty or any other text leaves it
            // unchecked.
            cbxBroker.Checked = confM.confRead(ConfXmlAgent.ConfType.USER, "EBillBroker", "Broker") == "T";
            cbxRecpt.Checked = confM.confRead(ConfXmlAgent.ConfType.USER, "EBillBroker", "Recpt") == "T";
            cbxCntt.Checked = confM.confRead(ConfXmlAgent.ConfType.USER, "EBillBroker", "Cntt") == "T";
        }

        /// <summary>
        /// 메뉴는 "F" 일 때 숨고 트리의 위수탁 중개는 "T" 일 때만 생기므로, 빈 값 없이 T 또는 F 로 저장합니다.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Column names become the keys written under EBillBroker and match the keys read in
            // BusinessSet_Load; the table holds a single row.
            DataTable dt = new DataTable();
            dt.Columns.Add("Broker");
            dt.Columns.Add("Recpt");
            dt.Columns.Add("Cntt");

            DataRow dr = dt.NewRow();
            dr["Broker"] = cbxBroker.Checked ? "T" : "F";
            dr["Recpt"] = cbxRecpt.Checked ? "T" : "F";
            dr["Cntt"] = cbxCntt.Checked ? "T" : "F";
            dt.Rows.Add(dr);

            try
            {
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.USER, "EBillBroker", dt);
                // Setting DialogResult closes the modal dialog; when confWrite throws, this line
                // is skipped, so the dialog stays open and shows the message.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, after confWrite has used the table.
                dt.Dispose();
            }
        }
    }
}
