/*
 * Handles the main agent window's shell behaviour and the work-mode state it keeps. Closing the
 * window asks whether to exit or drop to the tray, and the tray menu items either restore the
 * window or exit without asking. menuConfSet reads three EBillBroker flags from the TS
 * configuration and trims the tree and dropdown menus to match. setServiceType and setSendType
 * turn the chosen tree section, the menu label, the PageMode and the strIssueMode field into the
 * servicetype and sendtype fields. setDataGridViewHeader rebuilds the columns of whichever grid
 * panel is visible, setTreeViewSelectedNodeStyle reselects the node named by strSection and
 * strSelMenu unless the one-shot bNotSel flag is set, and the xmlWriteView overloads open one or
 * two XML viewers from a '|'-separated source string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ralvator.Agent.Core;

namespace Ralvator.Agent
{
    public partial class TAgentHome : Form
    {
        #region Member_String

        #region Constant
        #endregion

        #region SqlString
        #endregion

        #region Variable
        #endregion

        #region Information

        #endregion

        #endregion

        #region Member_Funcion

        #region EventMethod

        /// <summary>
        /// Every close request comes through here, including the title-bar close button, so this
        /// handler decides between really exiting and switching to tray mode. The decision rests
        /// only on the answer to the Yes/No prompt below.
        /// </summary>
        private void TAgentHome_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt is owned by this form, so it stays in front of the window. Its text tells
            // the user that answering No leaves the program running in tray mode instead of
            // exiting.
            DialogResult result = MessageBox.Show(this, "종료하시겠습니까? \n -아니오-를 선택하면 Tray모드로 설정됩니다.", "종료", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            // Yes tears the form down and ends the message loop. A result other than Yes or No
            // leaves e.Cancel untouched, so the close then goes ahead as a plain close of this
            // form.
            if (result == DialogResult.Yes)
            {
                // The Yes branch uses the same Dispose, Close and Application.Exit sequence as the
                // tray exit item in toolStripMenuItem9_Click, so both exit paths end the program
                // in the same way.
                Dispose();
                Close();
                Application.Exit();
            }
            else if (result == DialogResult.No)
            {
                // Tray mode: the window is hidden instead of closed, so its fields, tree and grids
                // keep their state until toolStripMenuItem11_Click shows it again.
                Hide();
                // Cancelling is what keeps the form alive. Without it, the close would go ahead
                // right after Hide and the hidden window would be destroyed.
                e.Cancel = true;
                // Removing the taskbar button leaves the tray entry as the only way back to the
                // window. toolStripMenuItem11_Click sets this back to true when the window is
                // restored.
                this.ShowInTaskbar = false;
            }
        }

        /// <summary>
        /// Reverses the tray mode set by the No branch of TAgentHome_FormClosing by showing the
        /// form and putting its taskbar button back.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            Show();
            this.ShowInTaskbar = true;
            // Expanding every node makes all section children visible again after the restore,
            // whatever state the tree was left in before it was hidden.
            treeView1.ExpandAll();

        }

        /// <summary>
        /// Exits straight from the tray menu with no confirmation prompt, using the same teardown
        /// as the Yes answer in TAgentHome_FormClosing.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
            Application.Exit();
        }

        #region 서명화폼 관련

        /// <summary>
        /// Fits the menus to the configuration. It first makes every item in both dropdowns
        /// visible, so a repeated call starts from the full set and does not keep an earlier hide.
        /// It then hides or removes entries only for flags that equal exactly "F".
        /// </summary>
        private void menuConfSet()
        {
            ConfXmlAgent confXml = null;

            try
            {
                // Making every item in MenuItem_M_New and MenuItem_M_Old visible here undoes any
                // hiding done by an earlier call, before the flags are checked again.
                for (int i = 0; i < MenuItem_M_New.DropDownItems.Count; i++)
                {
                    MenuItem_M_New.DropDownItems[i].Visible = true;
                }
                for (int i = 0; i < MenuItem_M_Old.DropDownItems.Count; i++)
                {
                    MenuItem_M_Old.DropDownItems[i].Visible = true;
                }

                // A new ConfXmlAgent is created on each call, so the flags are read fresh every
                // time the menus are fitted.
                confXml = new ConfXmlAgent();
                // All three reads use the TS configuration and the "EBillBroker" section, with the
                // keys "Broker", "Recpt" and "Cntt". The comparisons below are exact and
                // case-sensitive: a value of "f", an empty string or null all count as not "F", so
                // those menus stay.
                string ls_broker = confXml.confRead(ConfXmlAgent.ConfType.TS, "EBillBroker", "Broker");
                string ls_receipt = confXml.confRead(ConfXmlAgent.ConfType.TS, "EBillBroker", "Recpt");
                string ls_consign = confXml.confRead(ConfXmlAgent.ConfType.TS, "EBillBroker", "Cntt");

                // "Broker" equal to "F" drops the "위수탁 중개" entries: the child node under the first
                // root node of the tree, and the tax-invoice menu items in both dropdowns.
                if (ls_broker == "F")//위수탁 중개 전송
                {
                    //신규발행, 위수탁 중개 MenuItem 삭제
                    if (treeView1.Nodes.Count == 5)
                    {
                        // Only the children of the first root node are searched. The tree is left
                        // alone unless it has exactly five root nodes. For example, if an earlier
                        // call removed the "영수증" root and left four, the menu items below are
                        // still hidden but the tree node is kept.
                        System.Windows.Forms.TreeNodeCollection nodes = treeView1.Nodes[0].Nodes; // 기존
                        foreach (TreeNode node in nodes)
                        {
                            // The match is on the exact node text "위수탁 중개".
                            if (node.Text == "위수탁 중개")
                            {
                                node.Remove();
                            }
                        }
                        nodes = null;
                    }
                    // These two items are hidden whether or not the tree branch above ran, so the
                    // dropdowns follow the flag even when the tree is left as it is.
                    MenuItem_N_TaxTT.Visible = false;
                    MenuItem_O_TaxTT.Visible = false;
                }
                // "Recpt" equal to "F" removes receipt entries. Only root nodes whose text is
                // exactly "영수증" are removed, so an "입금표" root stays in the tree even though the
                // comment below mentions it.
                if (ls_receipt == "F")//입금표/영수증 전송
                {
                    //신규발행, 입금표/영수증 MenuItem 삭제
                    for (int i = 0; i < treeView1.Nodes.Count; i++)
                    {
                        // Root nodes are compared by their display text, so renaming a root in the
                        // designer would stop this match.
                        if (treeView1.Nodes[i].Text == "영수증")
                        {
                            treeView1.Nodes[i].Remove();
                        }
                    }

                    // All four receipt menu items, in both dropdowns, are hidden together.
                    MenuItem_N_ReceiptSS.Visible = false;
                    MenuItem_O_ReceiptSS.Visible = false;
                    MenuItem_N_ReceiptRR.Visible = false;
                    MenuItem_O_ReceiptRR.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // A failure while reading the configuration or editing the tree is shown to the
                // user and goes no further. Items already made visible at the top of the method
                // stay visible, and any later hiding steps are skipped.
                MessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// 에러리스트 확인화면 출력
        /// </summary>
        /// <param name="bShowMsg"></param>
        private void viewErrorList(bool bShowMsg)
        {
            // A new ViewErrorList is built on every call. It is set TopMost so that it stays above
            // other windows.
            ViewErrorList vel = new ViewErrorList();
            vel.TopMost = true;

            // bShowMsg is passed on unchanged. Once ShowErrorList returns, the instance is
            // disposed and closed, so nothing from it is kept between calls.
            vel.ShowErrorList(bShowMsg);
            vel.Dispose();
            vel.Close();
        }

        #endregion

        /// <summary>
        /// 업무작업 모드 셋팅(Service Type)
        /// </summary>
        /// <param name="pSection"></param>
        /// <param name="pStrMenu"></param>
        /// <param name="pPageMode"></param>
        private void setServiceType(string pSection, string pStrMenu, PageMode pPageMode)
        {
            // Maps the PageMode name, pSection and pStrMenu to a DATALOAD_ value. The PageMode
            // enum is compared by its name text, so only "New" and "Issue" are handled. Any other
            // mode, unknown section or unknown label leaves servicetype as it was, and no error is
            // raised.
            switch (pPageMode.ToString())
            {
                // "New" uses the DATALOAD_NEW_ values. For example, ("거래명세서", "역발행 예정") gives
                // DATALOAD_NEW_DSPEC_RECV.
                case "New":
                    // Sections map to the name parts as follows: "세금계산서" to TAX, "거래명세서" to DSPEC,
                    // "입금표" to DSLIP and "영수증" to RECPT.
                    switch (pSection)
                    {
                        case "세금계산서":

                            // Labels map to the name endings as follows: "순발행 예정" to ISSUE, "역발행
                            // 예정" to RECV, "위수탁 중개" to TRUST_BROKER, "위수탁 서명" to TRUST_ISSUE and
                            // "위수탁 미서명" to TRUST_RECV.
                            switch (pStrMenu)
                            {
                                case "순발행 예정":
                                    servicetype = ServiceType.DATALOAD_NEW_TAX_ISSUE;
                                    break;
                                case "역발행 예정":
                                    servicetype = ServiceType.DATALOAD_NEW_TAX_RECV;
                                    break;
                                // The "세금계산서" section is the only one with a "위수탁 중개" case, in
                                // every mode. For any other section that label leaves servicetype
                                // unchanged.
                                case "위수탁 중개":
                                    servicetype = ServiceType.DATALOAD_NEW_TAX_TRUST_BROKER;
                                    break;
                                case "위수탁 서명":
                                    servicetype = ServiceType.DATALOAD_NEW_TAX_TRUST_ISSUE;
                                    break;
                                case "위수탁 미서명":
                                    servicetype = ServiceType.DATALOAD_NEW_TAX_TRUST_RECV;
                                    break;
                            }

                            break;

                        // From here on, each section has the same four labels as the tax invoice,
                        // with no broker case.
                        case "거래명세서":

                            switch (pStrMenu)
                            {
                                case "순발행 예정":
                                    servicetype = ServiceType.DATALOAD_NEW_DSPEC_ISSUE;
                                    break;
                                case "역발행 예정":
                                    servicetype = ServiceType.DATALOAD_NEW_DSPEC_RECV;
                                    break;
                                case "위수탁 서명":
                                    servicetype = ServiceType.DATALOAD_NEW_DSPEC_TRUST_ISSUE;
                                    break;
                                case "위수탁 미서명":
                                    servicetype = ServiceType.DATALOAD_NEW_DSPEC_TRUST_RECV;
                                    break;
                            }

                            break;

                        case "입금표":

                            switch (pStrMenu)
                            {
                                case "순발행 예정":
                                    servicetype = ServiceType.DATALOAD_NEW_DSLIP_ISSUE;
                                    break;
                                case "역발행 예정":
                                    servicetype = ServiceType.DATALOAD_NEW_DSLIP_RECV;
                                    break;
                                case "위수탁 서명":
                                    servicetype = ServiceType.DATALOAD_NEW_DSLIP_TRUST_ISSUE;
                                    break;
                                case "위수탁 미서명":
                                    servicetype = ServiceType.DATALOAD_NEW_DSLIP_TRUST_RECV;
                                    break;
                            }

                            break;

                        case "영수증":

                            switch (pStrMenu)
                            {
                                case "순발행 예정":
                                    servicetype = ServiceType.DATALOAD_NEW_RECPT_ISSUE;
                                    break;
                                case "역발행 예정":
                                    servicetype = ServiceType.DATALOAD_NEW_RECPT_RECV;
                                    break;
                                case "위수탁 서명":
                                    servicetype = ServiceType.DATALOAD_NEW_RECPT_TRUST_ISSUE;
                                    break;
                                case "위수탁 미서명":
                                    servicetype = ServiceType.DATALOAD_NEW_RECPT_TRUST_RECV;
                                    break;
                            }

                            break;
                    }
                    break;

                // "Issue" also depends on the strIssueMode field, which must be set before this
                // call. Values other than "CancelReIssue" or "IssueCancel" leave servicetype
                // unchanged.
                case "Issue":

                    // "CancelReIssue" uses the DATALOAD_CANCELREISSUE_ values, with the same
                    // section and label mapping as the "New" branch.
                    if (strIssueMode == "CancelReIssue")
                    {
                        switch (pSection)
                        {
                            case "세금계산서":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_TAX_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_TAX_RECV;
                                        break;
                                    case "위수탁 중개":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_TAX_TRUST_BROKER;
                                        break;
                                    case "위수탁 서명":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_TAX_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_TAX_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "거래명세서":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_DSPEC_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_DSPEC_RECV;
                                        break;
                                    case "위수탁 서명":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_DSPEC_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_DSPEC_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "입금표":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_DSLIP_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_DSLIP_RECV;
                                        break;
                                    case "위수탁 서명":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_DSLIP_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_DSLIP_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "영수증":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_RECPT_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_RECPT_RECV;
                                        break;
                                    case "위수탁 서명":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_RECPT_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        servicetype = ServiceType.DATALOAD_CANCELREISSUE_RECPT_TRUST_RECV;
                                        break;
                                }

                                break;
                        }
                    }
                    else if (strIssueMode == "IssueCancel")
                    {
                        // "IssueCancel" uses the DATALOAD_ISSUECANCEL_ values. For example,
                        // ("입금표", "위수탁 서명") gives DATALOAD_ISSUECANCEL_DSLIP_TRUST_ISSUE.
                        switch (pSection)
                        {
                            case "세금계산서":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_TAX_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_TAX_RECV;
                                        break;
                                    case "위수탁 중개":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_TAX_TRUST_BROKER;
                                        break;
                                    case "위수탁 서명":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_TAX_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_TAX_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "거래명세서":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_DSPEC_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_DSPEC_RECV;
                                        break;
                                    case "위수탁 서명":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_DSPEC_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_DSPEC_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "입금표":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_DSLIP_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_DSLIP_RECV;
                                        break;
                                    case "위수탁 서명":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_DSLIP_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_DSLIP_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "영수증":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_RECPT_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_RECPT_RECV;
                                        break;
                                    case "위수탁 서명":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_RECPT_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        servicetype = ServiceType.DATALOAD_ISSUECANCEL_RECPT_TRUST_RECV;
                                        break;
                                }

                                break;
                        }
                    }

                    // Reaching the end without a match assigns nothing, so servicetype keeps the
                    // value from the last successful match.
                    break;
            }
        }

        /// <summary>
        /// 업무작업 모드 셋팅(Send Type)
        /// </summary>
        /// <param name="pSection"></param>
        /// <param name="pStrMenu"></param>
        /// <param name="pPageMode"></param>
        private void setSendType(string pSection, string pStrMenu, PageMode pPageMode)
        {
            // Uses the same decision tree as setServiceType but writes SEND_ values to sendtype.
            // Every combination that one method handles, the other handles too. So for the same
            // arguments and the same strIssueMode, either both fields are assigned or neither is.
            switch (pPageMode.ToString())
            {
                // "New" uses the SEND_NEW_ values. For example, ("세금계산서", "위수탁 중개") gives
                // SEND_NEW_TAX_TRUST_BROKER.
                case "New":
                    switch (pSection)
                    {
                        case "세금계산서":

                            switch (pStrMenu)
                            {
                                case "순발행 예정":
                                    sendtype = ServiceType.SEND_NEW_TAX_ISSUE;
                                    break;
                                case "역발행 예정":
                                    sendtype = ServiceType.SEND_NEW_TAX_RECV;
                                    break;
                                // As in setServiceType, the broker label is handled only under
                                // "세금계산서". Under any other section it leaves sendtype unchanged.
                                case "위수탁 중개":
                                    sendtype = ServiceType.SEND_NEW_TAX_TRUST_BROKER;
                                    break;
                                case "위수탁 서명":
                                    sendtype = ServiceType.SEND_NEW_TAX_TRUST_ISSUE;
                                    break;
                                case "위수탁 미서명":
                                    sendtype = ServiceType.SEND_NEW_TAX_TRUST_RECV;
                                    break;
                            }

                            break;

                        case "거래명세서":

                            switch (pStrMenu)
                            {
                                case "순발행 예정":
                                    sendtype = ServiceType.SEND_NEW_DSPEC_ISSUE;
                                    break;
                                case "역발행 예정":
                                    sendtype = ServiceType.SEND_NEW_DSPEC_RECV;
                                    break;
                                case "위수탁 서명":
                                    sendtype = ServiceType.SEND_NEW_DSPEC_TRUST_ISSUE;
                                    break;
                                case "위수탁 미서명":
                                    sendtype = ServiceType.SEND_NEW_DSPEC_TRUST_RECV;
                                    break;
                            }

                            break;

                        case "입금표":

                            switch (pStrMenu)
                            {
                                case "순발행 예정":
                                    sendtype = ServiceType.SEND_NEW_DSLIP_ISSUE;
                                    break;
                                case "역발행 예정":
                                    sendtype = ServiceType.SEND_NEW_DSLIP_RECV;
                                    break;
                                case "위수탁 서명":
                                    sendtype = ServiceType.SEND_NEW_DSLIP_TRUST_ISSUE;
                                    break;
                                case "위수탁 미서명":
                                    sendtype = ServiceType.SEND_NEW_DSLIP_TRUST_RECV;
                                    break;
                            }

                            break;

                        case "영수증":

                            switch (pStrMenu)
                            {
                                case "순발행 예정":
                                    sendtype = ServiceType.SEND_NEW_RECPT_ISSUE;
                                    break;
                                case "역발행 예정":
                                    sendtype = ServiceType.SEND_NEW_RECPT_RECV;
                                    break;
                                case "위수탁 서명":
                                    sendtype = ServiceType.SEND_NEW_RECPT_TRUST_ISSUE;
                                    break;
                                case "위수탁 미서명":
                                    sendtype = ServiceType.SEND_NEW_RECPT_TRUST_RECV;
                                    break;
                            }

                            break;
                    }
                    break;

                // "Issue" depends on strIssueMode here as well. An unrecognised mode leaves
                // sendtype as it was.
                case "Issue":

                    // "CancelReIssue" uses the SEND_CANCELREISSUE_ values. For example, ("영수증",
                    // "순발행 예정") gives SEND_CANCELREISSUE_RECPT_ISSUE.
                    if (strIssueMode == "CancelReIssue")
                    {
                        switch (pSection)
                        {
                            case "세금계산서":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_TAX_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_TAX_RECV;
                                        break;
                                    case "위수탁 중개":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_TAX_TRUST_BROKER;
                                        break;
                                    case "위수탁 서명":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_TAX_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_TAX_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "거래명세서":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_DSPEC_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_DSPEC_RECV;
                                        break;
                                    case "위수탁 서명":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_DSPEC_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_DSPEC_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "입금표":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_DSLIP_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_DSLIP_RECV;
                                        break;
                                    case "위수탁 서명":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_DSLIP_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_DSLIP_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "영수증":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_RECPT_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_RECPT_RECV;
                                        break;
                                    case "위수탁 서명":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_RECPT_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        sendtype = ServiceType.SEND_CANCELREISSUE_RECPT_TRUST_RECV;
                                        break;
                                }

                                break;
                        }
                    }
                    else if (strIssueMode == "IssueCancel")
                    {
                        // "IssueCancel" uses the SEND_ISSUECANCEL_ values, with the same section
                        // and label mapping.
                        switch (pSection)
                        {
                            case "세금계산서":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_TAX_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_TAX_RECV;
                                        break;
                                    case "위수탁 중개":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_TAX_TRUST_BROKER;
                                        break;
                                    case "위수탁 서명":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_TAX_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_TAX_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "거래명세서":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_DSPEC_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_DSPEC_RECV;
                                        break;
                                    case "위수탁 서명":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_DSPEC_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_DSPEC_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "입금표":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_DSLIP_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_DSLIP_RECV;
                                        break;
                                    case "위수탁 서명":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_DSLIP_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_DSLIP_TRUST_RECV;
                                        break;
                                }

                                break;

                            case "영수증":

                                switch (pStrMenu)
                                {
                                    case "순발행 예정":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_RECPT_ISSUE;
                                        break;
                                    case "역발행 예정":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_RECPT_RECV;
                                        break;
                                    case "위수탁 서명":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_RECPT_TRUST_ISSUE;
                                        break;
                                    case "위수탁 미서명":
                                        sendtype = ServiceType.SEND_ISSUECANCEL_RECPT_TRUST_RECV;
                                        break;
                                }

                                break;
                        }
                    }

                    // With no match, sendtype keeps its earlier value, just as servicetype does in
                    // setServiceType.
                    break;
            }
        }

        /// <summary>
        /// 데이터 그리드뷰의 헤더컬럼정보 
        /// </summary>
        /// <param name="pSection"></param>
        private void setDataGridViewHeader(string pSection)
        {
            // Rebuilds the columns of the grid on whichever panel is visible. panCon is checked
            // before panIssue. One of the two must be visible: otherwise dgv stays null and the
            // first Columns.Add below throws NullReferenceException.
            DataTable No_dt = new DataTable();
            DataGridView dgv = null;
            // Binding an empty DataTable first detaches the rows bound earlier. The Columns.Clear
            // call then removes the old columns, so the columns for the new section do not pile up
            // on top of them.
            if (panCon.Visible)
            {
                this.dGViewMass.DataSource = No_dt;
                this.dGViewMass.Columns.Clear();
                dgv = dGViewMass;
            }
            else if (panIssue.Visible)
            {
                this.dGViewIssue.DataSource = No_dt;
                this.dGViewIssue.Columns.Clear();
                dgv = dGViewIssue;
            }

            // "세금계산서" gets its own layout. Every other section, or any unknown text, falls to the
            // default layout.
            switch (pSection)
            {
                case "세금계산서":

                    // None of the columns gets a Name or DataPropertyName here, so code that fills
                    // or reads these grids must go by position. In the tax layout, index 0 is this
                    // check box column (20 wide, with no header text), index 1 is "일련번호" and index
                    // 9 is "공급받는자ID", for 10 columns in all.
                    DataGridViewCheckBoxColumn newColumn_Select = new DataGridViewCheckBoxColumn();
                    newColumn_Select.Width = 20;
                    dgv.Columns.Add(newColumn_Select);

                    DataGridViewTextBoxColumn newColumn_IssueKey = new DataGridViewTextBoxColumn();
                    newColumn_IssueKey.HeaderText = "일련번호";
                    dgv.Columns.Add(newColumn_IssueKey);

                    DataGridViewTextBoxColumn newColumn_IssueDate = new DataGridViewTextBoxColumn();
                    newColumn_IssueDate.HeaderText = "발행일";
                    dgv.Columns.Add(newColumn_IssueDate);

                    DataGridViewTextBoxColumn newColumn_종합됨 = new DataGridViewTextBoxColumn();
                    newColumn_종합됨.HeaderText = "거래처명";
                    dgv.Columns.Add(newColumn_종합됨);

                    DataGridViewTextBoxColumn newColumn_MailAdres = new DataGridViewTextBoxColumn();
                    newColumn_MailAdres.HeaderText = "이메일";
                    dgv.Columns.Add(newColumn_MailAdres);

                    // In the tax layout, index 5 holds "공급가액", index 6 holds "세액" and index 7
                    // holds "품목". The default layout has none of these, so the positions differ
                    // between the two layouts.
                    DataGridViewTextBoxColumn newColumn_Amount = new DataGridViewTextBoxColumn();
                    newColumn_Amount.HeaderText = "공급가액";
                    dgv.Columns.Add(newColumn_Amount);

                    DataGridViewTextBoxColumn newColumn_Tax = new DataGridViewTextBoxColumn();
                    newColumn_Tax.HeaderText = "세액";
                    dgv.Columns.Add(newColumn_Tax);

                    DataGridViewTextBoxColumn newColumn_Goods = new DataGridViewTextBoxColumn();
                    newColumn_Goods.HeaderText = "품목";
                    dgv.Columns.Add(newColumn_Goods);

                    DataGridViewTextBoxColumn newColumn_IssuerOrgNumber = new DataGridViewTextBoxColumn();
                    newColumn_IssuerOrgNumber.HeaderText = "공급자ID";
                    dgv.Columns.Add(newColumn_IssuerOrgNumber);

                    DataGridViewTextBoxColumn newColumn_RegisOrgNumber = new DataGridViewTextBoxColumn();
                    newColumn_RegisOrgNumber.HeaderText = "공급받는자ID";
                    dgv.Columns.Add(newColumn_RegisOrgNumber);

                    break;

                // The default layout has 8 columns: the same check box, "일련번호", "발행일", "거래처명" and
                // "이메일" at indexes 0 to 4, then "합계액" at 5, "공급자ID" at 6 and "공급받는자ID" at 7.
                default:

                    DataGridViewCheckBoxColumn newColumn_Select_DS = new DataGridViewCheckBoxColumn();
                    newColumn_Select_DS.Width = 20;
                    dgv.Columns.Add(newColumn_Select_DS);

                    DataGridViewTextBoxColumn newColumn_IssueKey_DS = new DataGridViewTextBoxColumn();
                    newColumn_IssueKey_DS.HeaderText = "일련번호";
                    dgv.Columns.Add(newColumn_IssueKey_DS);

                    DataGridViewTextBoxColumn newColumn_IssueData_DS = new DataGridViewTextBoxColumn();
                    newColumn_IssueData_DS.HeaderText = "발행일";
                    dgv.Columns.Add(newColumn_IssueData_DS);

                    DataGridViewTextBoxColumn newColumn_CLIENT_DS = new DataGridViewTextBoxColumn();
                    newColumn_CLIENT_DS.HeaderText = "거래처명";
                    dgv.Columns.Add(newColumn_CLIENT_DS);

                    DataGridViewTextBoxColumn newColumn_mailAddress_DS = new DataGridViewTextBoxColumn();
                    newColumn_mailAddress_DS.HeaderText = "이메일";
                    dgv.Columns.Add(newColumn_mailAddress_DS);

                    // This single "합계액" column takes the place of the tax layout's separate
                    // "공급가액", "세액" and "품목" columns. That shifts the two ID columns from indexes 8
                    // and 9 down to 6 and 7.
                    DataGridViewTextBoxColumn newColumn_Amount_DS = new DataGridViewTextBoxColumn();
                    newColumn_Amount_DS.HeaderText = "합계액";
                    dgv.Columns.Add(newColumn_Amount_DS);

                    DataGridViewTextBoxColumn newColumn_IssuerOrgNumber_DS = new DataGridViewTextBoxColumn();
                    newColumn_IssuerOrgNumber_DS.HeaderText = "공급자ID";
                    dgv.Columns.Add(newColumn_IssuerOrgNumber_DS);

                    DataGridViewTextBoxColumn newColumn_RegisOrgNumber_DS = new DataGridViewTextBoxColumn();
                    newColumn_RegisOrgNumber_DS.HeaderText = "공급받는자ID";
                    dgv.Columns.Add(newColumn_RegisOrgNumber_DS);

                    break;
            }
        }

        /// <summary>
        /// 트리뷰에서 선택된 작업 메뉴를 반투명 이미지 출력
        /// </summary>
        private void setTreeViewSelectedNodeStyle()
        {
            // Selects the tree node that matches the current strSection and strSelMenu, and does
            // nothing beyond that selection. A true bNotSel skips the search for this one call and
            // is then reset, so the next call searches again.
            if (!bNotSel)
            {
                for (int i = 0; i < treeView1.Nodes.Count; i++)
                {
                    // Only root nodes with at least one child are searched. The first root whose
                    // text equals strSection is searched first, but a later root with the same
                    // text is still tried if the first holds no match.
                    if (treeView1.Nodes[i].Text == strSection && treeView1.Nodes[i].Nodes.Count > 0)
                    {
                        TreeNodeCollection Nodes = treeView1.Nodes[i].Nodes;

                        for (int j = 0; j < Nodes.Count; j++)
                        {
                            // For example, with strSection "입금표" and strSelMenu "역발행 예정", the "역발행
                            // 예정" child under the "입금표" root is selected. Only direct children are
                            // compared.
                            if (Nodes[j].Text == strSelMenu)
                            {
                                // Returning on the first match skips the reset below, which is
                                // harmless because bNotSel is already false on this path.
                                treeView1.SelectedNode = Nodes[j];
                                return;
                            }
                        }
                    }
                }
            }

            // Reached either when bNotSel was set or when no node matched. In both cases the flag
            // ends up false.
            bNotSel = false;
        }


        /// <summary>
        /// Opens the content with no highlight colours, passing empty strings to the three-argument
        /// overload.
        /// </summary>
        private void xmlWriteView(string contents)
        {
            xmlWriteView(contents, "", "");
        }

        /// <summary>
        /// Passes one colour, which applies to the first source. The second colour is left empty.
        /// </summary>
        private void xmlWriteView(string contents, string strColor1)
        {
            xmlWriteView(contents, strColor1, "");
        }

        /// <summary>
        /// Decides between the viewers by counting the '|'-separated parts of contents. For
        /// example, "a.xml|b.xml" opens XmlAddViewer with "a.xml" as the sale source and "b.xml" as
        /// the deal-spec source. "a.xml" or "a|b|c" opens XmlViewer with only the first part,
        /// "a.xml" or "a".
        /// </summary>
        private void xmlWriteView(string contents, string strColor1, string strColor2)
        {
            XmlViewer _XmlViewer = null;
            XmlAddViewer _XmlAddViewer = null;

            try
            {

                if (contents.Split(new char[] { '|' }).Length >= 1)
                {
                    // Exactly two parts, including the case where one is empty such as "a.xml|",
                    // pick the paired viewer. Only this viewer uses strColor2.
                    if (contents.Split(new char[] { '|' }).Length == 2)
                    {
                        // Each call creates a new viewer. Its properties must be set before
                        // xmlShow so that the viewer has its sources and colours when it opens.
                        _XmlAddViewer = new XmlAddViewer();
                        _XmlAddViewer.StrSaleFileSource = contents.Split(new char[] { '|' })[0];
                        _XmlAddViewer.StrSaleColor = strColor1;
                        _XmlAddViewer.StrDealspecFileSource = contents.Split(new char[] { '|' })[1];
                        _XmlAddViewer.StrDealspecColor = strColor2;
                        _XmlAddViewer.xmlShow();
                    }
                    else
                    {
                        // With one part, or three or more, only the first part and strColor1 are
                        // used. Anything after the first '|' is ignored.
                        _XmlViewer = new XmlViewer();
                        _XmlViewer.FileSource = contents.Split(new char[] { '|' })[0];
                        _XmlViewer.FileSourceColor = strColor1;
                        _XmlViewer.xmlShow();
                    }
                }

            }
            catch (Exception ea)
            {
                // Errors, including the NullReferenceException raised when contents is null, are
                // passed on to the caller rather than shown here. This differs from menuConfSet,
                // which shows its errors in a message box.
                throw ea;
            }
        }

        #endregion

        #endregion


    }
}
