using System;
using System.Windows.Forms;

namespace Ralvator.Agent {
    /// <summary>
    /// 데이터 가져오기 에러 내역 보기 (ErrorLog.SaveTempLogFile 가 쓰는 Temp\DImportErrLog.log)
    /// </summary>
    public class ViewDImportErrList : ViewErrorList {
        public ViewDImportErrList() {
            this.Name = "ViewDImportErrList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "데이터 가져오기 에러 내역";
        }

        /// <summary>
        /// 데이터 가져오기 에러 내역을 모달로 보여줍니다. 내역이 없으면 그렇다고 알립니다.
        /// </summary>
        public void ShowErrorList() {
            showLog("\\DImportErrLog.log", "일련번호,전표번호,공급자 상호,공급받는자 상호,에러내역", "데이터 가져오기 에러 내역이 없습니다.");
        }

        /// <summary>
        /// 에러 메시지를 보여줍니다.
        /// </summary>
        /// <param name="title">머리말</param>
        /// <param name="message">에러 내용</param>
        /// <param name="caption">창 제목</param>
        public void ShowErrorMSG(string title, string message, string caption) {
            MessageBox.Show(title + Environment.NewLine + Environment.NewLine + message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
