/*
 * Implements the background work behind the form's send and load buttons and the two grid
 * previews, moving rows between the mass grid (dGViewMass) and the issue grid (dGViewIssue) and a
 * server reached through SocketTran. A send collects the checked row keys, uploads them in batches
 * sized by the UploadSet/UploadCount setting, totals the per-batch XML replies and then reloads
 * the same grid. A load pulls pages in a loop. Each page's last table row is a summary row that
 * carries counts, a status code, a more-data flag and the last sequence. That sequence is sent
 * back through SocketTran.pkid for the next page. The shared fields NextDataYN, NowLoadNextDataYN
 * and LoadDataLastSeq carry paging state from one pass to the next, and processProgress runs
 * Progress.exe only while a socket call is in flight.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Text;

using Ralvator.Agent.Core;
using Ralvator.Agent.Window.UI.Core;

namespace Ralvator.Agent
{
    public partial class TAgentHome : System.Windows.Forms.Form
    {
        #region 버튼 이벤트

        /// <summary>
        /// Sends the checked rows of the mass grid, shows a success or failure summary, then
        /// reloads that grid through btnDataLoad_BGWork with the same mode string.
        /// </summary>
        private void btnTrans_BGWork(string BGWorkMode)
        {
            // This check runs before the try block, so an empty grid returns without the controls
            // ever being disabled.
            if (this.dGViewMass.Rows.Count <= 0)
            {
                MessageBox.Show("전송할 데이터가 없습니다.", "전송 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            XmlParshing xp = null;
            ConfXmlAgent conf = null;
            string[] strcheck = null;
            string perCountStr = string.Empty;
            int perCount = 0;
            string[] chkData = null;
            string returnStr = string.Empty;
            string[] seldata = null;

            string[] sss = null;
            StringBuilder strprogress = null;
            try
            {
                // Disables the form's controls through the dgtargetCTRDisable delegate; the outer
                // finally re-enables them with true, including after the "select data" early
                // return below, which sits inside the try.
                this.Invoke(new dgSetFrm(dgtargetCTRDisable), new object[] { false });


                // The progress helper is an external executable next to the application; it only
                // gets its path and arguments here and is started just before the socket calls.
                processProgress.StartInfo.FileName = Application.StartupPath + "\\Progress.exe";

                strprogress = new StringBuilder();
                // The progress argument is one string whose parts are separated by " & ": an
                // action title, a bracketed mode and menu/section label, and a status line.
                strprogress.Append("데이터 전송하기 & ");

                // The mode label comes from pageMode first; only when it isn't Issue does
                // strIssueMode pick between the cancel-and-reissue and the cancel labels.
                if (this.pageMode == TAgentHome.PageMode.Issue)
                {
                    strprogress.AppendFormat("[{0} - ", "신규발급");
                }
                else
                {
                    if (this.strIssueMode == "CancelReIssue")
                    {
                        strprogress.AppendFormat("[{0} - ", "취소후 재발급");
                    }
                    else
                    {
                        strprogress.AppendFormat("[{0} - ", "발급취소");
                    }
                }
                strprogress.AppendFormat("{0} {1}] & ", strSelMenu, strSection);
                strprogress.Append("DB에 data를 전송중입니다.");
                processProgress.StartInfo.Arguments = strprogress.ToString();

                // dgtargetGridCheck returns the checked keys as one string; an empty result means
                // nothing is checked.
                string checkDG = (string)this.Invoke(new dgChkGrd(dgtargetGridCheck), new object[] { });
                if (checkDG == string.Empty)
                {
                    MessageBox.Show("전송할 데이터를 선택하세요", "전송 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The string is always non-empty here because of the return above. Its last
                // character is treated as a trailing separator and dropped, so "A,B,C," splits
                // into three keys, not four.
                if (checkDG.Length > 0)
                {
                    checkDG = checkDG.Substring(0, checkDG.Length - 1);
                }

                strcheck = checkDG.Split(',');

                conf = new ConfXmlAgent();
                // The batch size is read from the system config on every send; int.Parse throws on
                // a non-numeric value, and the outer catch shows that as a message box.
                perCountStr = conf.confRead(ConfXmlAgent.ConfType.Sys, "UploadSet", "UploadCount");

                perCount = int.Parse(perCountStr);

                // The progress window is started only around the batch uploads, and the inner
                // finally kills it whether the uploads succeed or throw.
                processProgress.Start();
                try
                {
                    // Builds a yyyyMMddHHmmss stamp by left-padding each one-digit field with "0";
                    // for example, 9 h 5 min 7 s adds "090507". One stamp is passed with every
                    // batch of this send.
                    string StrNow = DateTime.Now.Year.ToString();
                    string DtNow = DateTime.Now.Month.ToString();
                    if (DtNow.Length == 1)
                    {
                        StrNow += "0";
                    }
                    StrNow += DtNow;
                    DtNow = DateTime.Now.Day.ToString();
                    if (DtNow.Length == 1)
                    {
                        StrNow += "0";
                    }
                    StrNow += DtNow;
                    DtNow = DateTime.Now.Hour.ToString();
                    if (DtNow.Length == 1)
                    {
                        StrNow += "0";
                    }
                    StrNow += DtNow;
                    DtNow = DateTime.Now.Minute.ToString();
                    if (DtNow.Length == 1)
                    {
                        StrNow += "0";
                    }
                    StrNow += DtNow;
                    DtNow = DateTime.Now.Second.ToString();
                    if (DtNow.Length == 1)
                    {
                        StrNow += "0";
                    }
                    StrNow += DtNow;

                    // Sends full batches first, numbering groups from 1. For example, 23 keys with
                    // a batch size of 10 give groups 1 and 2 (keys 0–9 and 10–19), and the
                    // remainder block sends keys 20–22 as group 3. A batch size of 0 throws
                    // DivideByZeroException at the loop condition, and the outer catch reports it.
                    int SilGroupNumber = 0;
                    for (int j = 0; j < strcheck.Length / perCount; j++)
                    {
                        seldata = new string[perCount];
                        SilGroupNumber++;
                        for (int i = 0; i < seldata.Length; i++)
                        {
                            seldata[i] = strcheck[j * perCount + i];
                        }

                        // Each batch's reply is appended followed by "|" so the replies can be
                        // split apart again below.
                        returnStr = returnStr + SocketTran.Tran(sendtype, seldata, g_SeletedID, g_SeletedPW, StrNow, SilGroupNumber.ToString()) + "|";
                    }

                    // The remainder batch takes the keys after the last full batch; its reply is
                    // appended without a trailing "|".
                    seldata = new string[strcheck.Length % perCount];
                    if (seldata.Length > 0)
                    {
                        SilGroupNumber++;
                        for (int i = 0; i < seldata.Length; i++)
                        {
                            seldata[i] = strcheck[(strcheck.Length / perCount) * perCount + i];
                        }

                        returnStr += SocketTran.Tran(sendtype, seldata, g_SeletedID, g_SeletedPW, StrNow, SilGroupNumber.ToString());
                    }
                    else
                    {
                        // This branch runs only when the key count is an exact multiple of the
                        // batch size. At least one full batch has then run, so returnStr ends in
                        // "|", and removing it keeps Split from yielding an empty last element.
                        returnStr = returnStr.Substring(0, returnStr.Length - 1);
                    }
                }
                catch (Exception ex)
                {

                    // Rethrows to the outer catch, which shows the message; the finally that kills
                    // the progress process still runs first.
                    throw ex;
                }
                finally
                {
                    processProgress.Kill();
                }

                // Gives one reply per batch as long as the replies themselves contain no "|".
                sss = returnStr.Split('|');

                bool AllOk = true;

                int totalCount = 0;
                int okCount = 0;
                int NGCount = 0;


                string ErrMsg = "";

                // Each reply is parsed to a string array. Element 0 is a status code, and "02"
                // marks the send as failed. A reply with fewer than 4 elements carries a message
                // in element 1. Otherwise elements 1–3 are a total, a sent count and an error
                // count, and they are summed; for example, replies (10, 9, 1) and (3, 3, 0) give
                // 13, 12 and 1.
                for (int i = 0; i < sss.Length; i++)
                {
                    xp = new XmlParshing();

                    chkData = xp.xmlToStringArray(sss[i]);

                    // Once any batch reports "02", AllOk stays false for the rest of the loop.
                    if (AllOk)
                    {
                        if (chkData[0] == "02")
                        {
                            AllOk = false;
                        }
                    }
                    if (chkData.Length < 4)
                    {
                        // ErrMsg is overwritten, not appended, so only the last short reply's
                        // message reaches the failure dialog.
                        ErrMsg = chkData[1];
                    }
                    else
                    {
                        totalCount = totalCount + int.Parse(chkData[1]);
                        okCount = okCount + int.Parse(chkData[2]);
                        NGCount = NGCount + int.Parse(chkData[3]);
                    }
                }

                if (AllOk)
                {
                    MessageBox.Show("전송성공!  총건수 : " + totalCount.ToString() + " 전송건수 : " + okCount.ToString() + " 에러건수 : " + NGCount.ToString(), "전송결과", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    ErrMsg = ErrMsg + "\r\n전송실패! 총건수 : " + totalCount.ToString() + " 전송건수 : " + okCount.ToString() + " 에러건수 : " + NGCount.ToString();
                    MessageBox.Show(ErrMsg, "전송결과", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The reload runs inside this try block. Its own disable/enable cycle finishes
                // before this method's finally re-enables the controls again.
                btnDataLoad_BGWork(BGWorkMode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Clears the locals and re-enables the form's controls on every exit path after
                // the try block is entered.
                if (xp != null)
                {
                    xp = null;
                }
                if (conf != null)
                {
                    conf = null;
                }

                strcheck = null;
                perCountStr = null;
                chkData = null;
                returnStr = null;
                seldata = null;
                sss = null;
                strprogress = null;

                this.Invoke(new dgSetFrm(dgtargetCTRDisable), new object[] { true });
            }
        }

        /// <summary>
        /// Loads the issue grid page by page from the server. Each pass fetches one page, updates
        /// the counts and the grid, and loops while the summary row says more data follows.
        /// </summary>
        private void btnDataCallIssue_BGWork(string BGWorkMode)
        {
            XmlParshing xp = null;
            DataTable dtable = null;
            DataGridViewCheckBoxColumn dcolBox = null;
            DataRow dr = null;
            StringBuilder strprogress = null;
            string returnStr = string.Empty;
            bool NowLoadDataRedraw = false;

            int ErrCnt = 0;

            // Each pass is one page; the loop ends at the bottom once NextDataYN is false, whether
            // it was set from the summary row or by the catch.
            while (true)
            {
                try
                {

                    this.Invoke(new dgSetFrm(dgtargetCTRDisable), new object[] { false });
                    processProgress.StartInfo.FileName = Application.StartupPath + "\\Progress.exe";

                    strprogress = new StringBuilder();
                    strprogress.Append("데이터 가져오기 & ");

                    if (this.pageMode == TAgentHome.PageMode.Issue)
                    {
                        strprogress.AppendFormat("[{0} - ", "신규발급");
                    }
                    else
                    {
                        if (this.strIssueMode == "CancelReIssue")
                        {
                            strprogress.AppendFormat("[{0} - ", "취소후 재발급");
                        }
                        else
                        {
                            strprogress.AppendFormat("[{0} - ", "발급취소");
                        }
                    }
                    strprogress.AppendFormat("{0} {1}] & ", strSelMenu, strSection);
                    strprogress.Append("DB에서 data를 가져오는 중입니다.");
                    processProgress.StartInfo.Arguments = strprogress.ToString();

                    processProgress.Start();
                    try
                    {
                        // For a follow-up page, the last sequence from the previous page is placed
                        // in SocketTran.pkid for this one call and cleared afterward, so a
                        // first-page fetch goes out without it.
                        if (NowLoadNextDataYN == true && LoadDataLastSeq != string.Empty)
                        {
                            SocketTran.pkid = LoadDataLastSeq;
                            returnStr = SocketTran.Tran(servicetype, g_SeletedID, g_SeletedPW);
                            SocketTran.pkid = string.Empty;
                        }
                        else
                        {
                            returnStr = SocketTran.Tran(servicetype, g_SeletedID, g_SeletedPW);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        processProgress.Kill();
                    }

                    xp = new XmlParshing();
                    // The resulting table ends in a summary row read by position. Columns 0–2 are
                    // the three counts, 3 is a message, 4 is the more-data flag, 5 is a status
                    // code and 6 is the last sequence.
                    dtable = xp.xmlToDataset(strSection, returnStr, NextDataYN);

                    // If the table has no rows, this index is -1 and throws. The catch then sets
                    // NextDataYN to false, which ends the loop.
                    dr = dtable.Rows[dtable.Rows.Count - 1];
                    LoadDataLastSeq = dr[6].ToString();

                    // The continuation flag is passed along with the three counts to the
                    // label-setting delegate.
                    this.Invoke(new dgSetTxt(dgtargetIssuecntTxtSet), new object[] { NowLoadNextDataYN, dr[0].ToString(), dr[1].ToString(), dr[2].ToString() });


                    // Only the exact lowercase text "true" continues paging; any other value stops
                    // after this page.
                    if (dr[4].ToString() == "true")
                    {
                        NextDataYN = true;
                    }
                    else
                    {
                        NextDataYN = false;
                    }

                    // Status "02" shows the server's message but does not leave the loop here;
                    // paging still follows NextDataYN.
                    if (dr[5].ToString() == "02")
                    {
                        MessageBox.Show(dr[3].ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (dr[5].ToString() == "03" && BGWorkMode.ToString() == "btnDataCallIssue_Click")
                    {
                        // The "no data" notice appears only when BGWorkMode equals
                        // "btnDataCallIssue_Click", so callers that pass another mode string, such
                        // as the reload after a send, get no dialog for status "03".
                        MessageBox.Show("데이터가 없습니다.", "데이터 불러오기 결과", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Delete marks the summary row as deleted; a bound view's default row-state
                    // filter hides deleted rows, so only data rows reach the grid.
                    dtable.Rows[dtable.Rows.Count - 1].Delete();

                    // The continuation flag goes to the grid delegate together with the table, so
                    // the delegate can treat a follow-up page differently from a first page.
                    this.Invoke(new dgSetGrd(dgtargetIssueGridSet), new object[] { NowLoadNextDataYN, dtable });

                    if (Int32.Parse(lblErrCntIssue.Text) > ErrCnt)
                    {
                        ErrCnt = Int32.Parse(lblErrCntIssue.Text);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in this pass stops paging after the finally has run.
                    NextDataYN = false;
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (xp != null)
                    {
                        xp = null;
                    }

                    if (dtable != null)
                    {
                        dtable.Dispose();
                        dtable = null;
                    }

                    if (dcolBox != null)
                    {
                        dcolBox.Dispose();
                        dcolBox = null;
                    }

                    // Controls are re-enabled after every page and disabled again at the start of
                    // the next pass.
                    this.Invoke(new dgSetFrm(dgtargetCTRDisable), new object[] { true });
                }

                // NowLoadNextDataYN persists in a field, so the next pass sends LoadDataLastSeq as
                // pkid. When paging stops, the flag is reset and the error list is refreshed once.
                if (NextDataYN)
                {
                    NowLoadNextDataYN = true;
                    NowLoadDataRedraw = true;
                }
                else
                {
                    NowLoadNextDataYN = false;
                    NowLoadDataRedraw = false;

                    viewErrorList(false);
                }

                if (NowLoadDataRedraw == false)
                {
                    break;
                }
            }
        }


        /// <summary>
        /// Sends the checked rows of the issue grid with the same batching, timestamp and reply
        /// totalling as btnTrans_BGWork, then reloads the issue grid through
        /// btnDataCallIssue_BGWork.
        /// </summary>
        private void btnSendIssue_BGWork(string BGWorkMode)
        {
            if (this.dGViewIssue.Rows.Count <= 0)
            {
                MessageBox.Show("전송할 데이터가 없습니다.", "전송 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            XmlParshing xp = null;
            ConfXmlAgent conf = null;
            string[] strcheck = null;
            string perCountStr = string.Empty;
            int perCount = 0;
            string[] chkData = null;
            string returnStr = string.Empty;
            string[] seldata = null;

            string[] sss = null;
            StringBuilder strprogress = null;
            try
            {
                // Re-enabled in the outer finally with true, which also covers the early return
                // when nothing is checked.
                this.Invoke(new dgSetFrm(dgtargetCTRDisable), new object[] { false });


                processProgress.StartInfo.FileName = Application.StartupPath + "\\Progress.exe";

                strprogress = new StringBuilder();
                strprogress.Append("데이터 전송하기 & ");

                if (this.pageMode == TAgentHome.PageMode.Issue)
                {
                    strprogress.AppendFormat("[{0} - ", "신규발급");
                }
                else
                {
                    if (this.strIssueMode == "CancelReIssue")
                    {
                        strprogress.AppendFormat("[{0} - ", "취소후 재발급");
                    }
                    else
                    {
                        strprogress.AppendFormat("[{0} - ", "발급취소");
                    }
                }
                strprogress.AppendFormat("{0} {1}] & ", strSelMenu, strSection);
                strprogress.Append("DB에 data를 전송중입니다.");
                processProgress.StartInfo.Arguments = strprogress.ToString();

                // Keys come from dgtargetIssueGridCheck, the issue-grid counterpart of the
                // mass-grid check, in the same comma-terminated form.
                string checkDG = (string)this.Invoke(new dgChkGrd(dgtargetIssueGridCheck), new object[] { });
                if (checkDG == string.Empty)
                {
                    MessageBox.Show("전송할 데이터를 선택하세요", "전송 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (checkDG.Length > 0)
                {
                    checkDG = checkDG.Substring(0, checkDG.Length - 1);
                }

                strcheck = checkDG.Split(',');

                conf = new ConfXmlAgent();
                perCountStr = conf.confRead(ConfXmlAgent.ConfType.Sys, "UploadSet", "UploadCount");

                // A non-numeric or zero UploadCount fails here or at the batch loop and ends up in
                // the outer message box.
                perCount = int.Parse(perCountStr);

                processProgress.Start();
                try
                {
                    string StrNow = DateTime.Now.Year.ToString();
                    string DtNow = DateTime.Now.Month.ToString();
                    if (DtNow.Length == 1)
                    {
                        StrNow += "0";
                    }
                    StrNow += DtNow;
                    DtNow = DateTime.Now.Day.ToString();
                    if (DtNow.Length == 1)
                    {
                        StrNow += "0";
                    }
                    StrNow += DtNow;
                    DtNow = DateTime.Now.Hour.ToString();
                    if (DtNow.Length == 1)
                    {
                        StrNow += "0";
                    }
                    StrNow += DtNow;
                    DtNow = DateTime.Now.Minute.ToString();
                    if (DtNow.Length == 1)
                    {
                        StrNow += "0";
                    }
                    StrNow += DtNow;
                    DtNow = DateTime.Now.Second.ToString();
                    if (DtNow.Length == 1)
                    {
                        StrNow += "0";
                    }
                    StrNow += DtNow;

                    int SilGroupNumber = 0;
                    // Full batches are numbered 1, 2 and so on and each reply is terminated with
                    // "|"; the remainder batch, if any, gets the next group number.
                    for (int j = 0; j < strcheck.Length / perCount; j++)
                    {
                        seldata = new string[perCount];
                        SilGroupNumber++;
                        for (int i = 0; i < seldata.Length; i++)
                        {
                            seldata[i] = strcheck[j * perCount + i];
                        }

                        returnStr = returnStr + SocketTran.Tran(sendtype, seldata, g_SeletedID, g_SeletedPW, StrNow, SilGroupNumber.ToString()) + "|";
                    }

                    seldata = new string[strcheck.Length % perCount];
                    if (seldata.Length > 0)
                    {
                        SilGroupNumber++;

                        for (int i = 0; i < seldata.Length; i++)
                        {
                            seldata[i] = strcheck[(strcheck.Length / perCount) * perCount + i];
                        }

                        returnStr += SocketTran.Tran(sendtype, seldata, g_SeletedID, g_SeletedPW, StrNow, SilGroupNumber.ToString());
                    }
                    else
                    {
                        // Reached only for an exact multiple of the batch size, where the last
                        // reply still carries a trailing "|".
                        returnStr = returnStr.Substring(0, returnStr.Length - 1);
                    }
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                    processProgress.Kill();
                }

                sss = returnStr.Split('|');

                bool AllOk = true;

                int totalCount = 0;
                int okCount = 0;
                int NGCount = 0;

                string ErrMsg = "";

                for (int i = 0; i < sss.Length; i++)
                {
                    xp = new XmlParshing();

                    chkData = xp.xmlToStringArray(sss[i]);

                    // A single "02" reply marks the whole send as failed, while the counts from
                    // the other replies are still summed.
                    if (AllOk)
                    {
                        if (chkData[0] == "02")
                        {
                            AllOk = false;
                        }
                    }
                    if (chkData.Length < 4)
                    {
                        ErrMsg = chkData[1];
                    }
                    else
                    {
                        totalCount = totalCount + int.Parse(chkData[1]);
                        okCount = okCount + int.Parse(chkData[2]);
                        NGCount = NGCount + int.Parse(chkData[3]);
                    }
                }

                if (AllOk)
                {
                    MessageBox.Show("전송성공! 총건수 : " + totalCount.ToString() + " 전송건수 : " + okCount.ToString() + " 에러건수 : " + NGCount.ToString(), "전송결과", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    ErrMsg = ErrMsg + "\r\n전송실패! 총건수 : " + totalCount.ToString() + " 전송건수 : " + okCount.ToString() + " 에러건수 : " + NGCount.ToString();
                    MessageBox.Show(ErrMsg, "전송결과", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The reload receives this send's mode string, not the load button's, which
                // affects whether the "no data" notice appears.
                btnDataCallIssue_BGWork(BGWorkMode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (xp != null)
                {
                    xp = null;
                }
                if (conf != null)
                {
                    conf = null;
                }
                strcheck = null;
                perCountStr = null;
                chkData = null;
                returnStr = null;
                seldata = null;
                sss = null;
                strprogress = null;

                this.Invoke(new dgSetFrm(dgtargetCTRDisable), new object[] { true });
            }
        }

        /// <summary>
        /// Loads the mass grid page by page; the paging works as in btnDataCallIssue_BGWork, with
        /// two differences noted below.
        /// </summary>
        private void btnDataLoad_BGWork(string BGWorkMode)
        {
            XmlParshing xp = null;
            DataTable dtable = null;
            DataGridViewCheckBoxColumn dcolBox = null;
            DataRow dr = null;
            StringBuilder strprogress = null;
            string returnStr = string.Empty;

            int ErrCnt = 0;
            bool NowLoadDataRedraw = false;
            while (true)
            {
                try
                {

                    this.Invoke(new dgSetFrm(dgtargetCTRDisable), new object[] { false });
                    processProgress.StartInfo.FileName = Application.StartupPath + "\\Progress.exe";

                    strprogress = new StringBuilder();
                    strprogress.Append("데이터 가져오기 & ");

                    if (this.pageMode == TAgentHome.PageMode.Issue)
                    {
                        strprogress.AppendFormat("[{0} - ", "신규발급");
                    }
                    else
                    {
                        if (this.strIssueMode == "CancelReIssue")
                        {
                            strprogress.AppendFormat("[{0} - ", "취소후 재발급");
                        }
                        else
                        {
                            strprogress.AppendFormat("[{0} - ", "발급취소");
                        }
                    }
                    strprogress.AppendFormat("{0} {1}] & ", strSelMenu, strSection);
                    strprogress.Append("DB에서 data를 가져오는 중입니다.");
                    processProgress.StartInfo.Arguments = strprogress.ToString();

                    processProgress.Start();
                    try
                    {
                        // SocketTran.pkid holds the previous page's last sequence only for this
                        // call.
                        if (NowLoadNextDataYN == true && LoadDataLastSeq != string.Empty)
                        {
                            SocketTran.pkid = LoadDataLastSeq;
                            returnStr = SocketTran.Tran(servicetype, g_SeletedID, g_SeletedPW);
                            SocketTran.pkid = string.Empty;
                        }
                        else
                        {
                            returnStr = SocketTran.Tran(servicetype, g_SeletedID, g_SeletedPW);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        processProgress.Kill();
                    }

                    // Every "&" in the reply is replaced with the full-width "＆" before parsing,
                    // so a bare ampersand in the data can't break XML parsing.
                    returnStr = returnStr.Replace("&", "＆");

                    xp = new XmlParshing();
                    dtable = xp.xmlToDataset(strSection, returnStr, NextDataYN);

                    // Column 6 of the summary row becomes the sequence sent with the next page
                    // request.
                    dr = dtable.Rows[dtable.Rows.Count - 1];
                    LoadDataLastSeq = dr[6].ToString();

                    this.Invoke(new dgSetTxt(dgtargetcntTxtSet), new object[] { NowLoadNextDataYN, dr[0].ToString(), dr[1].ToString(), dr[2].ToString() });

                    if (dr[4].ToString() == "true")
                    {
                        NextDataYN = true;
                    }
                    else
                    {
                        NextDataYN = false;
                    }

                    if (dr[5].ToString() == "02")
                    {
                        MessageBox.Show(dr[3].ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Unlike the issue loader, status "02" leaves the loop at once. The
                        // finally still re-enables the controls, but the block that resets
                        // NowLoadNextDataYN and calls viewErrorList is skipped.
                        break;
                    }
                    else if (dr[5].ToString() == "03" && BGWorkMode == "btnDataLoad_Click")
                    {
                        MessageBox.Show("데이터가 없습니다.", "데이터 불러오기 결과", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // The summary row is marked deleted so the bound grid shows only data rows.
                    dtable.Rows[dtable.Rows.Count - 1].Delete();

                    this.Invoke(new dgSetGrd(dgtargetGridSet), new object[] { NowLoadNextDataYN, dtable });

                    if (Int32.Parse(lblECntNew.Text) > ErrCnt)
                    {
                        ErrCnt = Int32.Parse(lblECntNew.Text);
                    }
                }
                catch (Exception ex)
                {
                    // A failed pass ends paging; the loop then exits through the NextDataYN check
                    // below.
                    NextDataYN = false;
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (xp != null)
                    {
                        xp = null;
                    }

                    if (dtable != null)
                    {
                        dtable.Dispose();
                        dtable = null;
                    }

                    if (dcolBox != null)
                    {
                        dcolBox.Dispose();
                        dcolBox = null;
                    }

                    strprogress = null;

                    this.Invoke(new dgSetFrm(dgtargetCTRDisable), new object[] { true });
                }

                // While the server reports more data, the loop repeats and fetches from
                // LoadDataLastSeq.
                if (NextDataYN)
                {
                    NowLoadNextDataYN = true;
                    NowLoadDataRedraw = true;
                }
                else
                {
                    NowLoadNextDataYN = false;
                    NowLoadDataRedraw = false;

                    viewErrorList(false);
                }

                if (NowLoadDataRedraw == false)
                {
                    break;
                }
            }
        }


        #endregion

        /// <summary>
        /// Reloads the mass grid in a single request without paging and sets the count labels and
        /// grid columns directly rather than through the Invoke delegates.
        /// </summary>
        private void dataReloadNew()
        {
            XmlParshing xp = null;
            DataTable dtable = null;
            DataGridViewCheckBoxColumn dcolBox = null;
            DataRow dr = null;
            string returnStr = string.Empty;

            try
            {

                // No pkid is set here, so this request is not tied to a previous page's sequence.
                returnStr = SocketTran.Tran(servicetype, g_SeletedID, g_SeletedPW);

                xp = new XmlParshing();
                dtable = xp.xmlToDataset(strSection, returnStr, NextDataYN);

                // The last row is the summary row: its first three columns fill the count labels,
                // column 5 is the status and column 3 is the message shown for "02".
                dr = dtable.Rows[dtable.Rows.Count - 1];
                lblComCntNew.Text = dr[0].ToString();
                lblTCntNew.Text = dr[1].ToString();
                lblECntNew.Text = dr[2].ToString();

                if (dr[5].ToString() == "02")
                {
                    MessageBox.Show(this, dr[3].ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                dtable.Rows[dtable.Rows.Count - 1].Delete();

                // The 20-pixel check box column is added after Columns.Clear and before DataSource
                // is set, so it is column 0 ahead of the generated columns and is the editable
                // one.
                dcolBox = new DataGridViewCheckBoxColumn();
                dcolBox.Width = 20;
                dGViewMass.Columns.Clear();
                dGViewMass.Columns.Add(dcolBox);
                dGViewMass.DataSource = dtable;
                dGViewMass.RowHeadersVisible = false;
                dGViewMass.Columns[0].ReadOnly = false;
                // The attachment-serial column is hidden only when the returned table includes it.
                if (dGViewMass.Columns["첨부파일일련번호"] != null)
                {
                    dGViewMass.Columns["첨부파일일련번호"].Visible = false;
                }


                // The error list is refreshed only when the error-count label parses to more than
                // 0; a non-numeric label throws into the catch.
                if (Int32.Parse(lblECntNew.Text) > 0)
                {
                    viewErrorList(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                if (xp != null)
                {
                    xp = null;
                }

                if (dtable != null)
                {
                    dtable.Dispose();
                    dtable = null;
                }

                if (dcolBox != null)
                {
                    dcolBox.Dispose();
                    dcolBox = null;
                }
            }
        }

        /// <summary>
        /// Single-request reload of the issue grid. Unlike dataReloadNew, it shows no "02" message
        /// and never calls viewErrorList.
        /// </summary>
        private void dataReloadIssue()
        {
            XmlParshing xp = null;
            DataTable dtable = null;
            DataGridViewCheckBoxColumn dcolBox = null;
            DataRow dr = null;
            string returnStr = string.Empty;

            try
            {

                returnStr = SocketTran.Tran(servicetype, g_SeletedID, g_SeletedPW);

                xp = new XmlParshing();
                dtable = xp.xmlToDataset(strSection, returnStr, NextDataYN);

                // Columns 0–2 of the summary row fill the issue page's three count labels before
                // the row is marked deleted.
                dr = dtable.Rows[dtable.Rows.Count - 1];
                lblComCntIssue.Text = dr[0].ToString();
                lblTCntIssue.Text = dr[1].ToString();
                lblErrCntIssue.Text = dr[2].ToString();

                dtable.Rows[dtable.Rows.Count - 1].Delete();

                // The check box column is placed first so that column 0 is the editable selection
                // column.
                dcolBox = new DataGridViewCheckBoxColumn();
                dcolBox.Width = 20;
                dGViewIssue.Columns.Clear();
                dGViewIssue.Columns.Add(dcolBox);
                dGViewIssue.DataSource = dtable;
                dGViewIssue.RowHeadersVisible = false;
                dGViewIssue.Columns[0].ReadOnly = false;

                if (dGViewIssue.Columns["첨부파일일련번호"] != null)
                {
                    dGViewIssue.Columns["첨부파일일련번호"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (xp != null)
                {
                    xp = null;
                }

                if (dtable != null)
                {
                    dtable.Dispose();
                    dtable = null;
                }

                if (dcolBox != null)
                {
                    dcolBox.Dispose();
                    dcolBox = null;
                }
            }
        }

        #region 그리드 더블클릭시 행 선택

        /// <summary>
        /// Opens a preview of the double-clicked row by fetching its document from the server and
        /// passing it to xmlWriteView.
        /// </summary>
        private void dGViewMass_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1 is the column header, which has no record to preview.
            if (e.RowIndex == -1)
            {
                return;
            }

            if (dGViewMass.Rows.Count > 0)
            {
                if (dGViewMass.Rows[e.RowIndex].Cells["일련번호"] != null)
                {
                    // Maps the section name to a view service type; an unmatched section leaves
                    // billType at whatever it held before.
                    switch (strSection)
                    {
                        case "세금계산서":
                            billType = ServiceType.VIEWXML_TAX;
                            break;
                        case "거래명세서":
                            billType = ServiceType.VIEWXML_DSPEC;
                            break;
                        case "입금표":
                            billType = ServiceType.VIEWXML_DSLIP;
                            break;
                        case "영수증":
                            billType = ServiceType.VIEWXML_RECPT;
                            break;
                        default:
                            break;
                    }


                    string[] str = new string[1];
                    str[0] = dGViewMass.Rows[e.RowIndex].Cells["일련번호"].Value.ToString();

                    // For the "세금계산서" section, a non-empty attachment serial is appended after "|"
                    // to the row's serial, so the request key becomes "serial|attachmentSerial".
                    if (strSection == "세금계산서")
                    {
                        if (dGViewMass.Rows[e.RowIndex].Cells["첨부파일일련번호"] != null)
                        {
                            if (dGViewMass.Rows[e.RowIndex].Cells["첨부파일일련번호"].Value.ToString().Length > 0)
                            {
                                str[0] = str[0] + "|" + dGViewMass.Rows[e.RowIndex].Cells["첨부파일일련번호"].Value.ToString();
                            }
                        }
                    }

                    string returnStr = SocketTran.Tran(billType, str, g_SeletedID, g_SeletedPW);

                    XmlParshing xp = new XmlParshing();
                    // The reply is converted by xmlToDocxml before it is passed to the viewer.
                    returnStr = xp.xmlToDocxml(returnStr);


                    string color = "";
                    // The title decides the color: "red" unless it contains "역발행", in which case
                    // "blue". The same color is passed for both color arguments.
                    if (this.lbNewTitle.Text.IndexOf("역발행") < 0)
                    {
                        color = "red";
                    }
                    else
                    {
                        color = "blue";
                    }

                    xmlWriteView(returnStr, color, color);

                    return;
                }
            }
        }

        /// <summary>
        /// Preview for the issue grid, built the same way.
        /// </summary>
        private void dGViewIssue_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the column header row has no record and is ignored.
            if (e.RowIndex == -1)
            {
                return;
            }

            if (dGViewIssue.Rows.Count > 0)
            {
                if (dGViewIssue.Rows[e.RowIndex].Cells["일련번호"] != null)
                {

                    // billType is a field shared with the mass-grid preview, so an unknown section
                    // reuses the last type set by either grid.
                    switch (strSection)
                    {
                        case "세금계산서":
                            billType = ServiceType.VIEWXML_TAX;
                            break;
                        case "거래명세서":
                            billType = ServiceType.VIEWXML_DSPEC;
                            break;
                        case "입금표":
                            billType = ServiceType.VIEWXML_DSLIP;
                            break;
                        case "영수증":
                            billType = ServiceType.VIEWXML_RECPT;
                            break;
                        default:
                            break;
                    }


                    string[] str = new string[1];
                    str[0] = dGViewIssue.Rows[e.RowIndex].Cells["일련번호"].Value.ToString();

                    // Only the "세금계산서" section sends the attachment serial, joined with "|".
                    if (strSection == "세금계산서")
                    {
                        if (dGViewIssue.Rows[e.RowIndex].Cells["첨부파일일련번호"] != null)
                        {
                            if (dGViewIssue.Rows[e.RowIndex].Cells["첨부파일일련번호"].Value.ToString().Length > 0)
                            {
                                str[0] = str[0] + "|" + dGViewIssue.Rows[e.RowIndex].Cells["첨부파일일련번호"].Value.ToString();
                            }
                        }
                    }

                    string returnStr = SocketTran.Tran(billType, str, g_SeletedID, g_SeletedPW);

                    XmlParshing xp = new XmlParshing();
                    returnStr = xp.xmlToDocxml(returnStr);


                    string color = "";
                    // The color is chosen from lbIssueTitle here rather than lbNewTitle, using the
                    // same "역발행" test.
                    if (this.lbIssueTitle.Text.IndexOf("역발행") < 0)
                    {
                        color = "red";
                    }
                    else
                    {
                        color = "blue";
                    }

                    xmlWriteView(returnStr, color, color);

                    return;
                }
            }
        }

        #endregion
    }
}
