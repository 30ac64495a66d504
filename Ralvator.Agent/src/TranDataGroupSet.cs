/*
 * Edits the upload batch size. Load shows the stored Sys/UploadSet/UploadCount value, and OK
 * accepts only a whole number of at least 1, writes it as a one-row UploadSet table through
 * ConfXmlAgent.confWrite, then closes. A failed write shows the exception text and keeps the form
 * open, while Cancel and Escape close without writing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ralvator.Agent.Core;

namespace Ralvator.Agent
{
    /// <summary>
    /// 보내기 묶음 단위 설정: 선택한 문서를 한 번에 보내는 건수 (Sys UploadSet/UploadCount)
    /// </summary>
    public class TranDataGroupSet : Form
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private Label label1;
        private TextBox tbxUploadCount;
        private Label label2;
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

        /// <summary>
        /// AcceptButton is btnOK, so Enter in the text box runs the same check as clicking OK.
        /// KeyPreview lets Escape reach TranDataGroupSet_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxUploadCount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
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
            this.label1.Location = new System.Drawing.Point(12, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "보내기 묶음 단위 :";
            // 
            // tbxUploadCount
            // 
            this.tbxUploadCount.Location = new System.Drawing.Point(140, 84);
            this.tbxUploadCount.Name = "tbxUploadCount";
            this.tbxUploadCount.Size = new System.Drawing.Size(80, 21);
            this.tbxUploadCount.TabIndex = 2;
            this.tbxUploadCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(226, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "건";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 122);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "확인";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TranDataGroupSet
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 157);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxUploadCount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TranDataGroupSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "보내기 묶음 단위 설정";
            this.Load += new System.EventHandler(this.TranDataGroupSet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TranDataGroupSet_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public TranDataGroupSet()
        {
            InitializeComponent();
        }

        private void TranDataGroupSet_Load(object sender, EventArgs e)
        {
            ConfXmlAgent confM = new ConfXmlAgent();
            tbxUploadCount.Text = confM.confRead(ConfXmlAgent.ConfType.Sys, "UploadSet", "UploadCount");
        }

        /// <summary>
        /// 1 이상의 정수만 저장합니다. 보내기는 이 값으로 나누어 묶으므로 0 이나 숫자가 아닌 값은 저장하지 않습니다.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int count;
            // "0", "-5", "" and "abc" all warn and return, while " 007 " trims and parses to 7.
            if (!int.TryParse(tbxUploadCount.Text.Trim(), out count) || count < 1)
            {
                MessageBox.Show(this, "보내기 묶음 단위는 1 이상의 숫자로 입력해 주세요.", "보내기 묶음 단위 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxUploadCount.Focus();
                return;
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("UploadCount");

            DataRow dr = dt.NewRow();
            // The parsed number is stored rather than the raw text, so "007" is saved as "7".
            dr["UploadCount"] = count.ToString();
            dt.Rows.Add(dr);

            try
            {
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Sys, "UploadSet", dt);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                // Runs whether the write succeeded or threw.
                dt.Dispose();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TranDataGroupSet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
