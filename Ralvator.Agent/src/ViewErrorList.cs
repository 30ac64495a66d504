/*
 * Shows the day's error log as a read-only grid in a modal dialog. ShowErrorList builds the log
 * file name from today's date and passes it, with the fixed CSV header and an optional empty-log
 * message, to showLog. showLog reads the file from the configured Temp folder into a DataTable
 * whose columns come from the header. If no data rows remain, the form is never shown; at most a
 * message box appears, and only when a message was given.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Ralvator.Agent {
    /// <summary>
    /// 당일 에러 내역 보기 (XmlParshing.setErrorList 가 쓰는 Temp\[yyyy_MM_dd]Log.log)
    /// </summary>
    public class ViewErrorList : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dGViewErrorList;
        private System.Windows.Forms.Button btnClose;

        #region 사용 리소스 설명
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dGViewErrorList = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dGViewErrorList)).BeginInit();
            this.SuspendLayout();
            // 
            // dGViewErrorList
            // 
            this.dGViewErrorList.AllowUserToAddRows = false;
            this.dGViewErrorList.AllowUserToDeleteRows = false;
            this.dGViewErrorList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGViewErrorList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dGViewErrorList.Location = new System.Drawing.Point(12, 12);
            this.dGViewErrorList.Name = "dGViewErrorList";
            this.dGViewErrorList.ReadOnly = true;
            this.dGViewErrorList.RowHeadersVisible = false;
            this.dGViewErrorList.Size = new System.Drawing.Size(616, 307);
            this.dGViewErrorList.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(553, 327);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // ViewErrorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dGViewErrorList);
            this.MinimizeBox = false;
            this.Name = "ViewErrorList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "에러 내역";
            ((System.ComponentModel.ISupportInitialize)(this.dGViewErrorList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor
        public ViewErrorList() {
            InitializeComponent();
        }
        #endregion

        #region Method

        /// <summary>
        /// 당일 에러 내역을 모달로 보여줍니다. 내역이 없으면 bShowMsg 일 때만 알림 메시지를 띄웁니다.
        /// 작업 스레드에서 불려도 소유 창 없이 그 스레드에서 스스로 뜹니다.
        /// </summary>
        /// <param name="bShowMsg">내역이 없을 때 메시지 표시 여부</param>
        public void ShowErrorList(bool bShowMsg) {
            // The leading backslash separates the file name from the TempPath setting, because the
            // path pieces are joined as plain strings with no separator added.
            showLog(string.Format("\\[{0}]Log.log", System.DateTime.Now.ToString("yyyy_MM_dd")),
                "일련번호,전표번호,공급자,공급받는자,에러사유", bShowMsg ? "금일 발생한 에러 내역이 없습니다." : null);
        }

        /// <summary>
        /// Temp 폴더의 CSV 에러 로그를 모달로 보여줍니다. 머리글 줄과 빈 줄은 건너뜁니다(이어쓰기 때는
        /// 머리글 없이 빈 줄이 들어갑니다). 내역이 없으면 strEmptyMsg 가 있을 때만 그것을 알립니다.
        /// </summary>
        protected void showLog(string strFileName, string strHeader, string strEmptyMsg) {
            DataTable dt = new DataTable();
            foreach (string strCol in strHeader.Split(',')) {
                dt.Columns.Add(strCol);
            }

            DirectoryInfo di = new DirectoryInfo(ConfigurationManager.AppSettings["StartupPath"]);
            // The path is the parent of StartupPath, then TempPath, then the file name. A missing
            // StartupPath setting makes the DirectoryInfo constructor throw.
            FileInfo file = new FileInfo(di.Parent.FullName + ConfigurationManager.AppSettings.Get("TempPath") + strFileName);
            if (file.Exists) {
                foreach (string strLine in File.ReadAllLines(file.FullName)) {
                    // Only a line exactly equal to the header is skipped, so a header line with
                    // extra spaces would be added as a data row.
                    if (strLine.Trim() == "" || strLine == strHeader) {
                        continue;
                    }
                    // 마지막 컬럼(에러 내용) 안의 쉼표는 그대로 둡니다.
                    dt.Rows.Add(strLine.Split(new char[] { ',' }, dt.Columns.Count));
                }
            }

            if (dt.Rows.Count == 0) {
                if (strEmptyMsg != null) {
                    MessageBox.Show(strEmptyMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }

            dGViewErrorList.DataSource = dt;
            // With no owner, ShowDialog blocks the calling thread until the close button (bound to
            // Cancel) or Escape closes the dialog.
            this.ShowDialog();
        }

        #endregion
    }
}
