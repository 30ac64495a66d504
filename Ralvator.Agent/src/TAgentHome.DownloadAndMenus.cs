#region using
//System
using System;
using System.Data;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Security.Principal;

//Project
using Ralvator.Agent.Core;
using Ralvator.Agent.Window.UI.Core;

using Ralvator.Agent.Dll.Core;

#endregion

namespace Ralvator.Agent
{
    public partial class TAgentHome : Form
    {
        #region Downloads
        /// <summary>
        /// 파일 다운로드.
        /// </summary>
        /// <param name="BGWorkMode">BGWorkMode.</param>
        private void btnFileDownload_BGWork(string BGWorkMode)
        {
            string strIp = string.Empty;
            string[] strInfo = null;

            DataTable dtSendData = null;
            DataTable[] dtRecvData = null;

            DataRow dr = null;
            XmlParshing xmlPar = null;
            DtToXls dt2xls = null;
            DtToTxt dt2txt = null;

            try
            {
                #region 전송 기초 데이터 정의

                // The form's control-state delegate runs through Invoke so it executes on the
                // form's UI thread. It gets false here, and the finally block always calls it
                // again with true, even on the early return below or an exception.
                dgSetFrm setFrmCtr = new dgSetFrm(dgtargetCTRDisable);
                this.Invoke(setFrmCtr, false);

                dgGetDnInfo dnInfo = new dgGetDnInfo(dgtargetGetDownLoadInfo);
                // Reads the download settings from the form on the UI thread. Indexes 0 to 5 fill
                // the six request columns in order, and index 6 holds the server address or the
                // marker "FileNameError".
                strInfo = (string[])this.Invoke(dnInfo);

                strIp = strInfo[6];
                // A "FileNameError" marker ends the method before anything is sent; the finally
                // block still runs and re-enables the controls.
                if (strIp == "FileNameError") return;

                // Builds the one-row request table that SocketTran.Tran sends. Column order
                // matters because the copy loop below fills columns by position from strInfo.
                dtSendData = new DataTable();
                dtSendData.Columns.Add("pubdatefrom");
                dtSendData.Columns.Add("pubdateto");
                dtSendData.Columns.Add("coregno");
                dtSendData.Columns.Add("customs");
                dtSendData.Columns.Add("sendtype");
                dtSendData.Columns.Add("savetype");
                dr = dtSendData.NewRow();

                // Copies strInfo[0] to strInfo[5] into the row by column index, so the array must
                // hold at least seven entries (index 6 was already read above).
                if (strInfo != null)
                    for (int i = 0; i < dtSendData.Columns.Count; i++)
                        dr[i] = strInfo[i];

                // Overwrites the savetype column (index 5) with the chosen output: "E" for Excel,
                // "T" for text, and "D" for any other choice, which covers the DB option.
                if (rbtnExcel.Checked) dr[5] = "E";
                else if (rbtnText.Checked) dr[5] = "T";
                else dr[5] = "D";

                dtSendData.Rows.Add(dr);
                #endregion

                #region 프로그레스바 실행
                // Starts a separate progress-window executable from the application folder. Its
                // argument string is a set of display texts joined with " & ".
                processProgress.StartInfo.FileName = Application.StartupPath + @"\Progress.exe";
                processProgress.StartInfo.Arguments = "전자문서 다운로드" + " & [전자문서 다운로드]" + " & 파일 다운로드 중입니다.";

                string strTranOutXML = string.Empty;

                // The progress window runs only while the socket call is in flight. The finally
                // block kills it whether Tran returns or throws, so the window never outlives the
                // request.
                processProgress.Start();
                try
                {
                    // Sends the request table to the server at strIp, using the stored ID and
                    // password, and returns the reply as an XML string.
                    strTranOutXML = SocketTran.Tran(strIp, g_SeletedID, g_SeletedPW, dtSendData);
                }
                catch(Exception e)
                {
                    throw e;
                }
                finally
                {
                    processProgress.Kill();
                }
            #endregion
                
                // Parses the reply into an array of tables. The mode number passed to xmlToDataset
                // follows the radio selection: 1 for state download, 2 for sales data, and 3 for
                // anything else. The code then uses table 1 as the status table, read from its
                // first row, and table 0 as the data table.
                xmlPar = new XmlParshing();
                
                //전송 결과 xml 파싱.
                //상태 다운로드 일 시 상태 다운로드 데이터로 파싱.
                if (rbtnStateDown.Checked)
                {
                    dtRecvData = xmlPar.xmlToDataset(1, strTranOutXML);
                }
                //매출 데이터 다운로드 일시 매출 데이터 파싱.
                else if ( rbtnSaleEBillData.Checked)
                {
                    dtRecvData = xmlPar.xmlToDataset(2, strTranOutXML);
                }
                //개별 상황날짜별 다운로드 일때.
                else
                {
                    dtRecvData = xmlPar.xmlToDataset(3, strTranOutXML);
                }

                //원격서버에서 처리 후 반환된 Recordset의 처리가 정상일때.
                if (dtRecvData[1].Rows[0]["return"].ToString() == "01")
                {
                    //파일로 저장 다운로드 선택 시.
                    if (!rbtnDB.Checked)
                    {
                        // Takes the extension from the last dot of the save path and lower-cases
                        // it, so "out.XLSX" becomes ".xlsx" and goes down the Excel branch. A path
                        // with no dot makes LastIndexOf return -1, Substring throws, and the outer
                        // catch shows the exception text.
                        string savaExt = tbxSaveLocation.Text.Substring(tbxSaveLocation.Text.LastIndexOf('.')).ToLower();

                        if (savaExt == ".xls" || savaExt == ".xlsx")
                        {
                            // The Excel writer gets every returned table, while the text writer
                            // below gets only table 0.
                            dt2xls = new DtToXls();
                            dt2xls.createXls(tbxSaveLocation.Text, dtRecvData);
                            MessageBox.Show("데이터가 저장되었습니다.", "다운로드", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        else if (tbxSaveLocation.Text.Substring(tbxSaveLocation.Text.LastIndexOf('.')).ToLower() == ".txt")
                        {
                            dt2txt = new DtToTxt();
                            dt2txt.createTxt(tbxSaveLocation.Text, dtRecvData[0]);
                            MessageBox.Show("데이터가 저장되었습니다.", "다운로드", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        else
                        {
                            // Any other extension ends here without writing a file. The finally
                            // block still restores the controls.
                            MessageBox.Show("저장할 파일명이 잘못되었습니다.", "다운로드", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        // The DB branch saves nothing locally. It only reports the counts from the
                        // status row, which the server fills.
                        string strTranCnt = dtRecvData[1].Rows[0]["transcnt"].ToString();       //수신건수
                        string strErrCnt = dtRecvData[1].Rows[0]["errcnt"].ToString();          //에러건수
                        string strDubCnt = dtRecvData[1].Rows[0]["dupcnt"].ToString();

                        if (strTranCnt.Trim() != "" && strErrCnt.Trim() != "")
                        {
                            // The saved count is received minus errors. For example, transcnt "10"
                            // and errcnt "2" give "10건 수신되어 8건 저장되었습니다." A count that is not
                            // numeric makes int.Parse throw, and the outer catch shows that
                            // message.
                            string msg = dtRecvData[1].Rows[0]["transcnt"].ToString() + "건 수신되어 "
                                + (int.Parse(dtRecvData[1].Rows[0]["transcnt"].ToString()) - int.Parse(dtRecvData[1].Rows[0]["errcnt"].ToString())) + "건 저장되었습니다.";


                            MessageBox.Show(msg.ToString(), "다운로드", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // Blank counts still mean the return code was "01", so a completion
                            // notice is shown instead of the count message.
                            MessageBox.Show("다운로드가 완료되었습니다.", "다운로드", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else if (dtRecvData[1].Rows[0]["return"].ToString() == "03")
                {
                    // Return code "03" is handled as "no data". Any other code falls through to
                    // the failure messages, which include the server's "value" text as the reason
                    // when the status table has rows.
                    MessageBox.Show("데이터가 없습니다.", "다운로드", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (dtRecvData[1].Rows.Count > 0)
                {
                    MessageBox.Show("다운로드 실패! \n사유: " + dtRecvData[1].Rows[0]["value"].ToString(),
                        "다운로드", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("다운로드 실패!",
                        "다운로드", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, including socket, parsing or file-writing
                // errors, ends up here as a plain message box, and then the finally block runs.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Only the request table is disposed. The other locals are just cleared.
                if (dtSendData != null)
                {
                    dtSendData.Dispose();
                    dtSendData = null;
                }

                if (dtRecvData != null)
                {
                    dtRecvData = null;
                }

                if (dr != null) dr = null;

                if ((object)xmlPar != null) xmlPar = null;
                if ((object)dt2xls != null) dt2xls = null;
                if ((object)dt2txt != null) dt2txt = null;

                dgSetFrm setFrmCtr = new dgSetFrm(dgtargetCTRDisable);

                // The control-state delegate is always called with true on exit, matching the
                // false passed at the start, so the controls are not left in the busy state.
                this.Invoke(setFrmCtr, true);
            }
        }

        #endregion
        
        /// <summary>위/수탁설정</summary>
        private void MenuItem_DBConfigSet_Click(object sender, EventArgs e)
        {
            // Each settings dialog below runs modally. The handler blocks until the dialog closes
            // and then disposes the form.
            DbConfSet frmdbConfSet = new DbConfSet(_isWebUser);
            frmdbConfSet.ShowDialog();
            frmdbConfSet.Dispose();
            frmdbConfSet = null;
        }
        /// <summary>데이터 불러오기</summary>
        private void MenuItem_DataLoad_Click(object sender, EventArgs e)
        {
            DataImport frmDataImport = new DataImport();
            frmDataImport.ShowDialog();
            frmDataImport.Dispose();
            frmDataImport = null;
        }
        /// <summary>데이타 변환 설정</summary>
        private void MenuItem_DBTableSet_Click(object sender, EventArgs e)
        {
            DBConfInfoSet frmDBConfInfoSet = new DBConfInfoSet();
            frmDBConfInfoSet.ShowDialog();
            frmDBConfInfoSet.Dispose();
            frmDBConfInfoSet = null;
        }
        /// <summary>메뉴설정</summary>
        private void MenuItem_MenuSet_Click(object sender, EventArgs e)
        {
            BusinessSet frmBusinessSet = new BusinessSet();
            // The menu is rebuilt only when the settings dialog returns OK; a cancel leaves the
            // current screen as it is.
            DialogResult dlgResult = frmBusinessSet.ShowDialog();

            if (dlgResult == DialogResult.OK)
            {
                // With no page open (home or download screen), only the menu configuration is
                // reapplied. Otherwise setMenu redraws the current section and menu so the new
                // settings take effect.
                if (this.pageMode == PageMode.None)
                {
                    //  메뉴 설정
                    menuConfSet();
                }
                else
                {
                    setMenu(this.strSection, this.strSelMenu, this.pageMode);
                }
            }

            frmBusinessSet.Dispose();
            frmBusinessSet = null;
        }
        /// <summary>데이터 호출 조건 설정</summary>
        private void MenuItem_DataLoadCnt_Click(object sender, EventArgs e)
        {
            DataCallCondSet frmDataCallCondSet = new DataCallCondSet();
            frmDataCallCondSet.ShowDialog();
            frmDataCallCondSet.Dispose();
            frmDataCallCondSet = null;
        }
        /// <summary>전송데이터 조건 설정</summary>
        private void MenuItem_DataSendCnt_Click(object sender, EventArgs e)
        {
            TranDataGroupSet frmTranDataGroupSet = new TranDataGroupSet();
            frmTranDataGroupSet.ShowDialog();
            frmTranDataGroupSet.Dispose();
            frmTranDataGroupSet = null;
        }
        /// <summary>서버 정보</summary>
        private void MenuItem_RalvatorConfig_Click(object sender, EventArgs e)
        {
            RalvatorServerSet frmRalvatorServerSet = new RalvatorServerSet();
            frmRalvatorServerSet.ShowDialog();
            frmRalvatorServerSet.Dispose();
            frmRalvatorServerSet = null;
        }
        /// <summary>자동 전송 설정</summary>
        private void MenuItem_AutoSend_Click(object sender, EventArgs e)
        {
            AutoTranSet frmAutoTranSet = new AutoTranSet();
            frmAutoTranSet.ShowDialog();
            frmAutoTranSet.Dispose();
            frmAutoTranSet = null;

            // The agent thread routine is called after the dialog closes, whatever the dialog
            // returned, so changed auto-send settings are picked up.
            threadRunner_Agent();
        }
        /// <summary>자동수신설정</summary>
        private void MenuItem_AutoReceive_Click(object sender, EventArgs e)
        {
            AutoReceiveSet frmAutoReceiveSet = new AutoReceiveSet();
            frmAutoReceiveSet.ShowDialog();
            frmAutoReceiveSet.Dispose();
            frmAutoReceiveSet = null;

            threadRunner_Agent();
        }

        #region TreeView
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Nodes whose text contains "다운로드" belong to the download tree built by
            // MenuItem_Download_Click, and clicks on them never reach setMenu.
            if (e.Node.Text.IndexOf("다운로드") >= 0) return;

            // Clicking the node that is already selected does nothing; only a change of node
            // redraws the page.
            if (e.Node != treeView1.SelectedNode)
            {
                if (e.Node.Level == 0)
                {
                    // Clearing strSection first makes setMenu's same-section check fail, so a
                    // top-level click does not force a reload unless the page mode also changes.
                    // After the call, strSelMenu is cleared, so a top-level selection leaves no
                    // sub-menu recorded.
                    this.strSection = string.Empty;
                    setMenu(e.Node.Text, "순발행 예정", pageMode);
                    this.strSelMenu = string.Empty;

                }

                if (e.Node.Level == 1)
                {
                    // A second-level node supplies its parent's text as the section and its own
                    // text as the menu, for example "세금계산서" / "역발행 예정".
                    setMenu(e.Node.Parent.Text, e.Node.Text, pageMode);
                }
            }
        }
        #endregion

        //Ctrl + N(세금,순)
        private void MenuItem_N_TaxSS_Click(object sender, EventArgs e)
        {
            setMenu("세금계산서", "순발행 예정", PageMode.New);
        }
        //Ctrl + Alt + N(세금,역)
        private void MenuItem_N_TaxRR_Click(object sender, EventArgs e)
        {
            setMenu("세금계산서", "역발행 예정", PageMode.New);
        }
        //Ctrl + Alt + Shift + N(세금,위수탁)
        private void MenuItem_N_TaxTT_Click(object sender, EventArgs e)
        {
            setMenu("세금계산서", "위수탁 중개", PageMode.New);
        }
        //Ctrl + Shift + N(거래명세서,순발행)
        private void MenuItem_N_DetailedSS_Click(object sender, EventArgs e)
        {
            setMenu("거래명세서", "순발행 예정",PageMode.New);
        }
        //Alt + Shift + N(거래명세서,역발행)
        private void MenuItem_N_DetailedRR_Click(object sender, EventArgs e)
        {
            setMenu("거래명세서", "역발행 예정",PageMode.New);
        }
        //Alt + N(입금표,역발행)
        private void MenuItem_N_DepositRR_Click(object sender, EventArgs e)
        {
            setMenu("입금표", "역발행 예정", PageMode.New);
        }
        //Ctrl + Alt + Shift + M(입금표,순발행)
        private void MenuItem_N_DepositSS_Click(object sender, EventArgs e)
        {
            setMenu("입금표", "순발행 예정", PageMode.New);
        }
        //Ctrl + Alt + Shift + P(홈)
        private void MenuItem_Home_Click(object sender, EventArgs e)
        {
            // Returning home hides the working panes and shows the main picture. Setting pageMode
            // to None means the next setMenu call sees a mode change and reloads the tree and
            // panels.
            splitContainer1.Visible = false;

            panWeb.Visible = false;
            picMain.Visible = true;

            StatusLabel.Text = string.Empty;
            pageMode = PageMode.None;
        }
        /// <summary>종료</summary>
        private void MenuItem_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //Ctrl + Alt + Shift + B(세금,순)
        private void MenuItem_O_TaxSS_Click(object sender, EventArgs e)
        {
            setMenu("세금계산서", "순발행 예정", PageMode.Issue);
        }
        //Ctrl + Alt + Shift + C(세금,역)
        private void MenuItem_O_TaxRR_Click(object sender, EventArgs e)
        {
            setMenu("세금계산서", "역발행 예정", PageMode.Issue);
        }
        //Ctrl + Alt + Shift + D(세금,위수탁)
        private void MenuItem_O_TaxTT_Click(object sender, EventArgs e)
        {
            setMenu("세금계산서", "위수탁 중개", PageMode.Issue);
        }
        //Ctrl + Alt + Shift + E(거래명세서,순발행)
        private void MenuItem_O_DetailedSS_Click(object sender, EventArgs e)
        {
            setMenu("거래명세서", "순발행 예정", PageMode.Issue);
        }
        //Ctrl + Alt + Shift + F(거래명세서,역발행)
        private void MenuItem_O_DetailedRR_Click(object sender, EventArgs e)
        {
            setMenu("거래명세서", "역발행 예정", PageMode.Issue);
        }
        //Ctrl + Alt + Shift + G(영수증,순발행)
        private void MenuItem_N_ReceiptSS_Click(object sender, EventArgs e)
        {
            setMenu("영수증", "순발행 예정", PageMode.New);
        }
        //Ctrl + Alt + Shift + K
        private void tsBtnNew_Click(object sender, EventArgs e)
        {
            // setMenu already stores these two values at the end of its try block. Repeating them
            // here keeps them set even if setMenu stops early on an exception.
            setMenu("세금계산서", "순발행 예정", PageMode.New);
            this.strSection = "세금계산서";
            this.strSelMenu = "순발행 예정";
        }
        //Ctrl + Alt + Shift + J
        private void tsBtnIssue_Click(object sender, EventArgs e)
        {
            setMenu("세금계산서", "순발행 예정", PageMode.Issue);
            this.strSection = "세금계산서";
            this.strSelMenu = "순발행 예정";
        }
        //Ctrl + Alt + Shift + H(영수증,역발행)
        private void MenuItem_N_ReceiptRR_Click(object sender, EventArgs e)
        {
            setMenu("영수증", "역발행 예정", PageMode.New);
        }
        //Ctrl + Alt + Shift + I(입금표,순발행)
        private void MenuItem_O_DepositSS_Click(object sender, EventArgs e)
        {
            setMenu("입금표", "순발행 예정", PageMode.Issue);
        }
        //Ctrl + Alt + Shift + J(입금표,역발행)
        private void MenuItem_O_DepositRR_Click(object sender, EventArgs e)
        {
            setMenu("입금표", "역발행 예정", PageMode.Issue);
        }
        //Ctrl + Alt + Shift + K(영수증,순발행)
        private void MenuItem_O_ReceiptSS_Click(object sender, EventArgs e)
        {
            setMenu("영수증", "순발행 예정", PageMode.Issue);
        }
        //Ctrl + Alt + Shift + L(영수증,역발행)
        private void MenuItem_O_ReceiptRR_Click(object sender, EventArgs e)
        {
            setMenu("영수증", "역발행 예정", PageMode.Issue);
        }

        #region DataGridView
        /// <summary>전체 선택</summary>
        private void btnAllSelect_Click(object sender, EventArgs e)
        {
            // Column 0 of each row is cast to a checkbox cell, so the grid's first column must be
            // a checkbox column. An empty grid only produces a warning.
            if (dGViewMass.Rows.Count <= 0)
            {
                MessageBox.Show(this, "[전송 에러] \n\n\n 전체 선택할 데이터가 없습니다. \n 데이터 불러오기를 하신후 전체선택 버튼을 눌러주세요.",
                    "전송 에러", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Sets every row's checkbox directly, including rows that are not visible.
            for (int i = 0; i < dGViewMass.Rows.Count; i++)
            {
                ((DataGridViewCheckBoxCell)dGViewMass.Rows[i].Cells[0]).Value = true;
            }
        }
        /// <summary>전체 해제</summary>
        private void btnAllSelCancel_Click(object sender, EventArgs e)
        {
            if (dGViewMass.Rows.Count <= 0)
            {
                MessageBox.Show(this, "[전송 에러] \n\n\n 전체 해제할 데이터가 없습니다. ",
                    "전송 에러", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            for (int i = 0; i < dGViewMass.Rows.Count; i++)
            {
                ((DataGridViewCheckBoxCell)dGViewMass.Rows[i].Cells[0]).Value = false;
            }
        }
        /// <summary>전체 선택(취소 후 재발행, 발행 취소)</summary>
        private void btnAllChoiceIssue_Click(object sender, EventArgs e)
        {
            // Does the same as the select-all above, but on the issue grid used for
            // cancel-and-reissue and cancel-issue.
            if (dGViewIssue.Rows.Count <= 0)
            {
                MessageBox.Show(this, "[전송 에러] \n\n\n 전체 선택할 데이터가 없습니다. \n 데이터 불러오기를 하신후 전체선택 버튼을 눌러주세요.",
                    "전송 에러", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            for (int i = 0; i < dGViewIssue.Rows.Count; i++)
            {
                ((DataGridViewCheckBoxCell)dGViewIssue.Rows[i].Cells[0]).Value = true;
            }
        }
        /// <summary>전체 해제(취소 후 재발행, 발행 취소)</summary>
        private void btnAllNotChoiceIssue_Click(object sender, EventArgs e)
        {
            if (dGViewIssue.Rows.Count <= 0)
            {
                MessageBox.Show(this, "[전송 에러] \n\n\n 전체 해제할 데이터가 없습니다. ",
                    "전송 에러", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            for (int i = 0; i < dGViewIssue.Rows.Count; i++)
            {
                ((DataGridViewCheckBoxCell)dGViewIssue.Rows[i].Cells[0]).Value = false;
            }
        }
        #endregion

        private void MenuItem_Web_Click(object sender, EventArgs e)
        {
            // Same action as the toolbar web button, reusing its handler.
            tsBtnRalvaTor_Click(sender, e);
        }
        /// <summary>도움말</summary>
        private void MenuItem_Help_Click(object sender, EventArgs e)
        {

            DirectoryInfo parent = new DirectoryInfo(Application.StartupPath);
            Process process1 = new Process();
            // The help path joins the parent of the start-up folder, the HelpPath app setting and
            // the file name with no separators added. HelpPath must therefore begin and end with a
            // backslash, for example "\Help\" giving "<parent>\Help\RalvaTorHelp.chm".
            process1.StartInfo.FileName = parent.Parent.FullName + ConfigurationManager.AppSettings["HelpPath"] + "RalvaTorHelp.chm";
            // Shell execution makes Windows open the .chm file with its registered viewer rather
            // than running it as a program.
            process1.StartInfo.UseShellExecute = true;
            process1.Start();
        }
        /// <summary>버전정보</summary>
        private void MenuItem_About_Click(object sender, EventArgs e)
        {
            VersionInfo frmVersionInfo = new VersionInfo();
            frmVersionInfo.ShowDialog();
            frmVersionInfo = null;
        }
        private void MenuItem_FtpSet_Click(object sender, EventArgs e)
        {
            FTPSet fptSet = new FTPSet();
            fptSet.ShowDialog();
            fptSet = null;

            // As with the auto-send settings, the agent thread routine is called again after the
            // FTP dialog closes.
            threadRunner_Agent();
        }

        #region 다운로드
        /// <summary>다운로드 유저 인터페이스 설정</summary>
        private void MenuItem_Download_Click(object sender, EventArgs e)
        {
            // Replaces the document tree with a single "다운로드" root and one child. Both tree
            // handlers skip nodes with this text, so selecting them never calls setMenu.
            treeView1.Nodes.Clear();

            //다운로드 메뉴 생성.
            treeView1.Nodes.Add("다운로드", "다운로드", 0, 0);
            treeView1.Nodes[0].Nodes.Add("전자문서 다운로드", "전자문서 다운로드", 4, 4);

            splitContainer1.Visible = true;
            picMain.Visible = false; //홈
            panWeb.Visible = false;

            // Only the download settings panel is shown, and pageMode becomes None, so the next
            // document menu choice is seen as a mode change and rebuilds the tree.
            panDownloadSet.Visible = true;
            panCon.Visible = false;
            panIssue.Visible = false;
            pageMode = PageMode.None;

            // Selects the only child node so the tree highlights the download page straight away.
            treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];
            StatusLabel.Text = "전자문서 다운로드";
        }

        private void rbtnSaleEBill_CheckedChanged(object sender, EventArgs e)
        {
            //거래조건 그룹.
            panGroup3.Enabled = rbtnSaleEBill.Checked;
            //일자기간설정 그룹.
            panGroup4.Enabled = rbtnSaleEBill.Checked;
            //다운로드 조건.
            panGroup5.Enabled = rbtnSaleEBill.Checked;
            //국세청매출자료유무.
            rbtnNationalTax.Enabled = rbtnSaleEBill.Checked;
            

            rbtnStateDown.Enabled = rbtnSaleEBill.Checked;      //상태다운 체크 버튼 비활성화.
            rbtnSaleEBillData.Enabled = rbtnSaleEBill.Checked;  //매출자료 체크 버튼 비활성화..
            rbtnStateDown.Checked = rbtnSaleEBill.Checked;      //checkEbill이 활성화 되면 체크상태를 true.

            // State history stays enabled in both cases; only its checked state follows the
            // checkbox.
            rbtnStateHistory.Enabled = true; //상황이력 활성화.
            dateTimePicker1.Enabled = rbtnSaleEBill.Checked;          //날짜 컨트롤 활성화.
            dateTimePicker2.Enabled = rbtnSaleEBill.Checked;          //날짜 컨트롤 활성화.
            rbtnStateHistory.Checked = !rbtnSaleEBill.Checked;  //checkEbill이 false가 되면 상황이력이 체크 활성화.

            rbtnExcel.Enabled = rbtnSaleEBill.Checked;             //엑셀 체크 활성화.
            rbtnText.Enabled = rbtnSaleEBill.Checked;              //텍스트 체크 활성화.
            // DB output is available only when the sales-document box is cleared, so it is the
            // opposite of the Excel and text options.
            rbtnDB.Enabled = rbtnSaleEBill.Checked == false;       //DB를 활성화.
            rbtnDB.Checked = rbtnSaleEBill.Checked == false;       //checkEbill이 false가 되면 DB활성화
            btnSaveLocation.Enabled = rbtnSaleEBill.Checked;       //찾기 버튼을 활성화.
            
            //텍스트 박스가 비활성화면 경로 콘트롤값을 초기화 시킨다.
            if (!btnSaveLocation.Enabled)
            {
                // Once the browse button is disabled, the typed save path is cleared so a stale
                // file name is not used for a DB download.
                tbxSaveLocation.Text = "";
            }
        }

        private void tbxBNum_EnabledChanged(object sender, EventArgs e)
        {
        }
        /// <summary>찾기 버튼.</summary>
        private void btnSaveLocation_Click(object sender, EventArgs e)
        {
            SaveFileDialog diffFileSave = new SaveFileDialog();

            //Excel로 받을 시.
            if (rbtnExcel.Checked)
            {
                // The dialog filter follows the chosen format. With neither Excel nor text
                // selected, the method warns and returns without opening the dialog.
                diffFileSave.Filter = "*.xls | *.xls";
            }
            //Text 파일로 받을 시.
            else if (rbtnText.Checked)
            {
                diffFileSave.Filter = "*.txt | *.txt";
            }
            else
            {
                MessageBox.Show(this, "저장할 파일 형식을 선택하세요",
                                        "다운로드", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The path is stored only after the user confirms and the extension matches the chosen
            // format.
            DialogResult dlgResult = diffFileSave.ShowDialog();

            //'파일 저장'에서 OK키를 눌렀을 때.
            if (dlgResult == DialogResult.OK)
            {
                if (rbtnExcel.Checked)
                {
                    // This dialog accepts only ".xls" for Excel, while btnFileDownload_BGWork also
                    // accepts ".xlsx" from the text box.
                    string ext = diffFileSave.FileName.Substring(diffFileSave.FileName.LastIndexOf('.')).ToLower();

                    //판별한 확장명을 확인.
                    if ((ext != ".xls"))
                    {
                        MessageBox.Show(this, "선택한 파일형식을 확인하세요",
                                            "다운로드", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (rbtnText.Checked)
                {
                    string ext = diffFileSave.FileName.Substring(diffFileSave.FileName.LastIndexOf('.')).ToLower();

                    //판별한 확장명을 확인.
                    if (ext != ".txt")
                    {
                        MessageBox.Show(this, "선택한 파일형식을 확인하세요",
                                            "다운로드", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // The chosen path goes both to the strFileName field and to the text box, and the
                // download method reads the text box.
                strFileName = diffFileSave.FileName;
                tbxSaveLocation.Text = diffFileSave.FileName;
            }
        }

        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                // Resets the outgoing node's background to white before the selection moves;
                // setTreeViewSelectedNodeStyle is called by setMenu after a page change.
                treeView1.SelectedNode.BackColor = Color.White;
            }
        }

        private void treeView1_Leave(object sender, EventArgs e)
        {
        }
        #endregion
        
        //웹 바로가기.
        private void tsBtnRalvaTor_Click(object sender, EventArgs e)
        {
            ConfXmlAgent cXml = new ConfXmlAgent();
            // The web address comes from the system configuration entry Server/WebAddr, and the
            // query string is appended to it directly.
            string WebAddr = cXml.confRead(ConfXmlAgent.ConfType.SYS, "Server", "WebAddr");
            
            // EscapeDataString percent-encodes characters such as '&', '=' and spaces so the ID
            // and password cannot split the query string.
            string encID = Uri.EscapeDataString(g_SeletedID);
	        string encPW = Uri.EscapeDataString(g_SeletedPW);
            
	        string url = WebAddr + "?_param=AGENT_LOGIN_HANDLER&userId=" + encID + "&password=" + encPW + "&enc=Y";
        
            // Starting a URL through Process.Start hands it to the default browser.
            System.Diagnostics.Process.Start(url);
        }
        

        #region 상단 메뉴버튼(발행->취소 후 재발행)
        private void rbtnCancelReIssue_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnCancelReIssue.Checked)
            {
                // strIssueMode decides the issue-page title in setMenu: "CancelReIssue" gives "취소
                // 후 재발급", and any other value gives "발급취소".
                this.strIssueMode = "CancelReIssue";

                // When a top-level node is selected, the section comes from that node and the menu
                // falls back to "순발행 예정". At the second level, the stored section and menu are
                // reused as they are.
                if (treeView1.SelectedNode.Level == 0)
                {
                    this.strSection = treeView1.SelectedNode.Text;
                    this.strSelMenu = "순발행 예정";
                }
                // Redraws the page in the current mode so the new issue mode shows in the titles
                // and data.
                setMenu(this.strSection, this.strSelMenu, pageMode);
            }
            else
            {
                this.strIssueMode = "IssueCancel";

                if (treeView1.SelectedNode.Level == 0)
                {
                    this.strSection = treeView1.SelectedNode.Text;
                    this.strSelMenu = "순발행 예정";
                }
                setMenu(this.strSection, this.strSelMenu, pageMode);
            }
        }

        /// <summary>발행조회(체크표시 해주는 부분)</summary>
        private void dGViewMass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the checkbox column, and clicks on other columns are ignored.
            if (e.ColumnIndex == 0)
            {
                // Row index -1 is the header row, which has no checkbox to toggle.
                if(e.RowIndex == -1) return;

                // Toggles the cell by hand, treating an unset (null) value as unchecked, so a null
                // cell becomes true and a true cell becomes false.
                if (dGViewMass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null ||
                    (bool)((DataGridViewCheckBoxCell)dGViewMass.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value == false)
                {
                    ((DataGridViewCheckBoxCell)dGViewMass.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = true;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)dGViewMass.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = false;
                }
            }
        }

        private void dGViewIssue_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same toggle logic as the mass grid above, applied to the issue grid.
            if (e.ColumnIndex == 0)
            {
                if (e.RowIndex == -1) return;

                if (dGViewIssue.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null ||
                    (bool)((DataGridViewCheckBoxCell)dGViewIssue.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value == false)
                {
                    ((DataGridViewCheckBoxCell)dGViewIssue.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = true;
                }
                else
                {
                    ((DataGridViewCheckBoxCell)dGViewIssue.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = false;
                }
            }
        }
        #endregion

        #region 다운로드(상태다운, 상황/이력)
        private void rbtnStateHistory_CheckedChanged(object sender, EventArgs e)
        {
            // State history is the opposite of the sales-document options. While it is checked,
            // the condition and date groups and the file formats are disabled, and only DB output
            // is enabled and selected.
            panGroup3.Enabled = !rbtnStateHistory.Checked;          //거래조건 그룹.
            panGroup4.Enabled = !rbtnStateHistory.Checked;          //일자기간설정 그룹.
            panGroup5.Enabled = !rbtnStateHistory.Checked;          //다운로드 조건.

            rbtnStateHistory.Enabled = true;    //상황이력 활성화.
            dateTimePicker1.Enabled = !rbtnStateHistory.Checked;//날짜 컨트롤 활성화.
            dateTimePicker2.Enabled = !rbtnStateHistory.Checked;//날짜 컨트롤 활성화.
            rbtnStateHistory.Checked = rbtnStateHistory.Checked;//상황이력이 체크 활성화.

            rbtnExcel.Enabled = !rbtnStateHistory.Checked;      //엑셀 체크 활성화.
            rbtnText.Enabled = !rbtnStateHistory.Checked;       //텍스트 체크 활성화.
            rbtnDB.Enabled = rbtnStateHistory.Checked;          //DB를 활성화.
            rbtnDB.Checked = rbtnStateHistory.Checked;          
            btnSaveLocation.Enabled = !rbtnStateHistory.Checked;//찾기 버튼을 활성화.
        }        
        #endregion

        #region 다운로드(국세청 매출자료유무)
        /// <summary>국세청 매출자료 유무</summary>
        private void rbtnNationalTax_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the national-tax option disables the date and download-condition groups,
            // enables group 6 and makes the DB option available.
            panGroup4.Enabled = !rbtnNationalTax.Checked;          //일자기간설정 그룹.
            panGroup5.Enabled = !rbtnNationalTax.Checked;          //다운로드 조건.
            panGroup6.Enabled = rbtnNationalTax.Checked;

            rbtnDB.Enabled = rbtnNationalTax.Checked;
        }
        #endregion

        private void TAgentHome_Layout(object sender, LayoutEventArgs e)
        {
        }

        #region treeView1 갈무리
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only keyboard-driven selections are handled here, because mouse clicks are already
            // handled in treeView1_NodeMouseClick. Otherwise a click would redraw the page twice.
            if (e.Action == TreeViewAction.ByKeyboard)
            {
                if (e.Node.Text.IndexOf("다운로드") >= 0) return;

                if (e.Node.Level == 0)
                {
                    // Sets the bNotSel flag for top-level keyboard selections. The section and
                    // menu are then handled the same way as in the mouse-click handler.
                    this.bNotSel = true;
                    this.strSection = string.Empty;
                    setMenu(e.Node.Text, "순발행 예정", pageMode);
                    this.strSelMenu = string.Empty;
                }

                if (e.Node.Level == 1)
                {
                    setMenu(e.Node.Parent.Text, e.Node.Text, pageMode);
                }
            }
        }

        #endregion

        private void btnErrorListIssue_Click(object sender, EventArgs e)
        {
            // Both error-list buttons open the same view with the same argument.
            viewErrorList(true);
        }
        private void btnErrorList_Click(object sender, EventArgs e)
        {
            viewErrorList(true);
        }
        
        #region setMenu

        private void setMenu(string pSection, string pStrMenu, PageMode pPageMode)
        {

            //당일 로그 파일을 삭제.
            DirectoryInfo py = new DirectoryInfo(Application.StartupPath);
            // Builds today's log path from the parent of the start-up folder plus the TempPath app
            // setting. The file name is the date in yyyy_MM_dd format in square brackets, followed
            // by "Log.log", and the file is deleted if it exists.
            string strTryPath = py.Parent.FullName + ConfigurationManager.AppSettings.Get("TempPath");
            string strFileName = string.Format(@"\[{0}]Log.log", DateTime.Now.ToString("yyyy_MM_dd"));
            FileInfo finfo = new FileInfo(string.Format("{0}{1}", strTryPath, strFileName));

            if (finfo.Exists)
            {
                finfo.Delete();
            }

            //발행,발행취소 카운트 0으로 초기화.
            lblComCntNew.Text = "0";
            // All six counter labels on the new and issue pages are reset before any page is
            // drawn.
            lblTCntNew.Text = "0";
            lblECntNew.Text = "0";
            lblComCntIssue.Text = "0";
            lblTCntIssue.Text = "0";
            lblErrCntIssue.Text = "0";


            //이전 선택 화면과 새로 선택하려는 화면을 비교하여.
            //다를 시 화면전환.
            if (pageMode != pPageMode)
            {
                // A change of page mode always reloads the panels and tree and reapplies the menu
                // configuration.
                pageMode = pPageMode;
                menuLoad();

                //  메뉴 설정
                menuConfSet();
            }
            else if (this.strSection == pSection && this.strSelMenu == pStrMenu)
            {
                // Picking the same section and menu again also forces a full reload, which
                // refreshes the page. A different item in the same mode skips the reload and only
                // updates the settings and titles below.
                menuLoad();

                //  메뉴 설정
                menuConfSet();
            }


            try
            {
                string strMenu = string.Empty;

                // The service type and send type are set from the section, menu and mode before
                // the titles and grid headers are built.
                setServiceType(pSection, pStrMenu, pPageMode);

                setSendType(pSection, pStrMenu, pPageMode);


                // The mode is compared by its enum name. In any mode other than New or Issue,
                // strMenu stays empty and the status label is cleared.
                if (pPageMode.ToString() == "New")
                {
                    strMenu = "신규발급";

                    // The title reads menu, section and action. For example, "순발행 예정", "세금계산서" and
                    // New give "순발행 예정 세금계산서 (신규발급)".
                    lbNewTitle.Text = pStrMenu + " " + pSection + " (" + strMenu + ")";
                }
                else if (pPageMode.ToString() == "Issue")
                {
                    /* 발행 --> 취소후재발행 or 발행취소  */
                    if (strIssueMode == "CancelReIssue") strMenu = "취소 후 재발급";
                    else strMenu = "발급취소";

                    lbIssueTitle.Text = pStrMenu + " " + pSection + " (" + strMenu + ")";
                }

                // Grid column headers depend only on the section.
                setDataGridViewHeader(pSection);

                // The section and menu are stored only after the steps above succeed, and the
                // reload checks at the top compare against them on the next call.
                this.strSection = pSection;
                this.strSelMenu = pStrMenu;
                if (strMenu == string.Empty)
                {
                    StatusLabel.Text = string.Empty;
                }
                else
                {
                    StatusLabel.Text = pStrMenu + " " + pSection + " (" + strMenu + ")";
                }

                setTreeViewSelectedNodeStyle();

                // Focus moves back to the tree so keyboard navigation keeps going through
                // treeView1_AfterSelect.
                this.treeView1.Select();
            }
            catch (Exception ex)
            {
                // Errors from the page-building steps are shown with the form as owner, and the
                // method carries on. The log deletion and counter resets have already happened by
                // then.
                MessageBox.Show(this, ex.Message);
            }
        }

        private void menuLoad()
        {
            // New shows the entry panel and Issue shows the issue panel. Both rebuild the tree,
            // and any other mode leaves the screen unchanged.
            switch (pageMode.ToString())
            {
                case "New":
                    {
                        setTreeMenu();

                        splitContainer1.Visible = true;
                        picMain.Visible = false; //홈
                        panWeb.Visible = false;
                        panCon.Visible = true;

                        panIssue.Visible = false;
                        panDownloadSet.Visible = false;
                        break;
                    }
                case "Issue":
                    {
                        setTreeMenu();

                        splitContainer1.Visible = true;
                        picMain.Visible = false; //홈
                        panWeb.Visible = false;
                        panCon.Visible = false;

                        panIssue.Visible = true;
                        panDownloadSet.Visible = false;
                        break;
                    }
            }
        }

        private void setTreeMenu()
        {
            // The tree is rebuilt from scratch each time: four document roots, each with a forward
            // ("순발행 예정") and a reverse ("역발행 예정") child.
            treeView1.Nodes.Clear();
            treeView1.Nodes.Add("세금계산서", "세금계산서", 0, 0);
            treeView1.Nodes.Add("거래명세서", "거래명세서", 0, 0);
            treeView1.Nodes.Add("입금표", "입금표", 0, 0);
            treeView1.Nodes.Add("영수증", "영수증", 0, 0);

            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                treeView1.Nodes[i].Nodes.Add("순발행 예정", "순발행 예정", 1, 1);
                treeView1.Nodes[i].Nodes.Add("역발행 예정", "역발행 예정", 2, 2);

                //위수탁중개 조건검색.
                if (treeView1.Nodes[i].Text == "세금계산서")
                {
                    // The broker child is added only under "세금계산서", and only when the member
                    // configuration entry EBillBroker/Broker is exactly "T".
                    ConfXmlAgent cXml = new ConfXmlAgent();
                    string strBroker = cXml.confRead(ConfXmlAgent.ConfType.MEM, "EBillBroker", "Broker");

                    if (strBroker == "T")
                    {
                        treeView1.Nodes[i].Nodes.Add("위수탁 중개", "위수탁 중개", 3, 3);
                    }
                }
            }
            // Expands every node so all the sub-menus are visible without a click.
            treeView1.ExpandAll();
        }
        #endregion

    }
}
