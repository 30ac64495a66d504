/*
 * Main window of the agent, which sets up the menus and panels for either a web user or a
 * bulk-issue user and drives long jobs through one background worker. The account combo box is
 * filled from the user and password strings in UserInfo, and the chosen account goes into
 * g_SeletedID, which the window title shows. The dgtarget* methods are the bridge to the worker:
 * they load result tables and counters into the two grids, read which rows are checked, turn the
 * download radio buttons into a request array and lock or unlock the controls. Each button sends
 * its own handler name as a command string to bkwCommand, and bkwCommand_DoWork dispatches on that
 * string. A new command waits until the running job has finished, because the worker runs one job
 * at a time.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Data;
using System.Timers;
using System.Configuration;
using System.ComponentModel;


using Ralvator.Agent.Dll.Core;
using Ralvator.Agent.Core;
using Ralvator.Agent.Window.UI.Core;

namespace Ralvator.Agent
{
    public partial class TAgentHome : Form
    {
        private ServiceType servicetype;
        private ServiceType sendtype;
        private ServiceType billType;

        /// <summary>
        /// Flags for paging. In the grid and counter setters below, the same true/false decides
        /// whether a new page is appended to what is shown or replaces it.
        /// </summary>
        private bool NextDataYN = false;
        private bool NowLoadNextDataYN = false;

        private string strIssueMode = "";
        private string strSection = "";
        private string strSelMenu = "";

        private PageMode pageMode = PageMode.None;

        private string strFileName = "";
        private string LoadDataLastSeq = "";

        private string[] g_UserList;
        private string[] g_UserPasswdList;
        /// <summary>
        /// The ID of the account chosen in tsCobmoLoginUser. It is public and static, so it is
        /// shared across instances, and it is set only when the combo selection changes.
        /// </summary>
        public static string g_SeletedID;
        /// <summary>
        /// The password for the same combo index as g_SeletedID. It is set together with the ID and
        /// kept beside it.
        /// </summary>
        private static string g_SeletedPW;

        /// <summary>
        /// True when the form was built with strType "T". It lets a change of account rebuild the
        /// title with the same user type.
        /// </summary>
        private bool _isWebUser;
        private bool bNotSel;

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem MenuItem_M_Main;
        private ToolStripMenuItem MenuItem_M_Old;
        private ToolStripMenuItem MenuItem_M_Download;
        private ToolStripMenuItem MenuItem_M_Web;
        private ToolStripMenuItem MenuItem_M_Option;
        private ToolStripMenuItem MenuItem_M_Help;
        private ToolStripMenuItem MenuItem_Home;
        private ToolStripMenuItem MenuItem_Close;
        private ToolStripMenuItem MenuItem_O_TaxSS;
        private ToolStripMenuItem MenuItem_O_TaxRR;
        private ToolStripMenuItem MenuItem_O_TaxTT;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem MenuItem_O_DetailedSS;
        private ToolStripMenuItem MenuItem_O_DetailedRR;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem MenuItem_O_DepositSS;
        private ToolStripMenuItem MenuItem_O_DepositRR;
        private ToolStripMenuItem MenuItem_Download;
        private ToolStripMenuItem MenuItem_Web;
        private ToolStripMenuItem MenuItem_DataLoad;
        private ToolStripMenuItem MenuItem_DBConfigSet;
        private ToolStripMenuItem MenuItem_DBTableSet;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem MenuItem_DataLoadCnt;
        private ToolStripMenuItem MenuItem_DataSendCnt;
        private ToolStripMenuItem MenuItem_AutoSend;
        private ToolStripMenuItem MenuItem_AutoReceive;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem MenuItem_RalvatorConfig;
        private ToolStripMenuItem MenuItem_About;
        private ToolStripMenuItem MenuItem_Help;
        private ImageList imgListTree;
        private StatusStrip statusBottom;
        private ToolStripSeparator toolStripMenuItem8;
        private PictureBox picMain;
        private Panel panToolStrip;
        private ToolStrip toolStrip1;
        private ToolStripButton tsBtnNew;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsBtnIssue;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsBtnDownLoad;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsBtnRalvaTor;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripStatusLabel StatusLabel;
        private ToolStripMenuItem MenuItem_O_ReceiptSS;
        private ToolStripMenuItem MenuItem_O_ReceiptRR;
        private ToolStripMenuItem MenuItem_MenuSet;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private Panel panIssue;
        private Label lblErrCntIssue;
        private Label lblTCntIssue;
        private Label lblComCntIssue;
        private Label lblErrorCntIssue;
        private Label lblTranCntIssue;
        private Label lblCompanyCntIssue;
        private Button btnHelpIssue;
        private Button btnSendIssue;
        private GroupBox groupBox1;
        private RadioButton rbtnIssueCancel;
        private RadioButton rbtnCancelReIssue;
        private Label label7;
        private Label label4;
        private Label label5;
        private Label label6;
        private Button btnAllNotChoiceIssue;
        private Button btnAllChoiceIssue;
        private Button btnErrorListIssue;
        private Button btnDataCallIssue;
        private DataGridView dGViewIssue;
        private Panel panDownloadSet;
        private Button btnFileDownload;
        private GroupBox gbxDWaySet;
        private Button btnSaveLocation;
        private TextBox tbxSaveLocation;
        private Label label18;
        private RadioButton rbtnDB;
        private RadioButton rbtnText;
        private RadioButton rbtnExcel;
        private Label label17;
        private GroupBox gbxDConSet;
        private Panel panGroup5;
        private RadioButton rbtnKindTaxZero;
        private RadioButton rbtnKindTaxFree;
        private RadioButton rbtnKindTax;
        private RadioButton rbtnKindAll;
        private Panel panGroup4;
        private TextBox tbxBNum;
        private RadioButton rbtnBNum;
        private RadioButton rbtnCompanyAll;
        private Panel panGroup3;
        private RadioButton rbtnSendBSale;
        private RadioButton rbtnReceiveBSale;
        private RadioButton rbtnBuySaleEbill;
        private RadioButton rbtnSaleSaleEBill;
        private Panel panGroup2;
        private RadioButton rbtnStateHistory;
        private RadioButton rbtnSaleEBillData;
        private RadioButton rbtnStateDown;
        private Panel panGroup1;
        private RadioButton rbtnContract;
        private RadioButton rbtnReceipt;
        private RadioButton rbtnPayEBill;
        private RadioButton rbtnDealspecEBill;
        private RadioButton rbtnSaleEBill;
        private Label label15;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Panel panCon;
        private Label lblECntNew;
        private Label lblTCntNew;
        private Label lblComCntNew;
        private Label lblCompanyCnt;
        private Label label3;
        private Label label2;
        private Label label1;
        private Button btnAllSelCancel;
        private Button btnAllSelect;
        private Button btnErrorList;
        private Button btnHelp;
        private Button btnTrans;
        private DataGridView dGViewMass;
        private Panel panWeb;
        private WebBrowser webBrowser1;
        private Process processProgress;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem11;
        private FileSystemWatcher fileSystemWatcher1;
        private Panel panel7;
        private Panel panel4;
        private BackgroundWorker bkwCommand;
        private BackgroundWorker bkwTACSChecker;
        private ToolStripMenuItem MenuItem_DataFormSet;
        private PictureBox pictureBox1;
        private Label lbIssueTitle;
        private PictureBox pictureBox2;
        private Label lbDownLoad;
        private PictureBox pictureBox3;
        private Label lbNewTitle;
        private RadioButton rbtnNationalTax;
        private ToolStripLabel toolStripLabel1;
        private GroupBox groupBox2;
        private Label label8;
        private Label label20;
        private Label label19;
        private GroupBox groupBox3;
        private Label label21;
        private Label label22;
        private Label label23;
        private PictureBox picMain_1;
        private PictureBox picMain_3;
        private Panel panMainImg;
        private PictureBox pictureBox4;
        private ToolStripStatusLabel toolStripStateSend;
        private ToolStripStatusLabel toolStripStateReceive;
        private Panel panGroup6;
        private Label label24;
        private RadioButton rbDownRe;
        private RadioButton rbDownNew;
        private BackgroundWorker bkwFileLoad;
        private ToolStripMenuItem MenuItem_FtpSet;
        private BackgroundWorker bkwFtp;
        private Button btnDataLoad;
        private ToolStripStatusLabel toolStripStatusFTP;
        public ToolStripComboBox tsCobmoLoginUser;
        private Label label16;
        private ToolStripMenuItem MenuItem_Noti;
        private PictureBox picButton;
        private Button btnHome;
        private ToolStripButton tsBtnFileLoad;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tsBtnFileType;
        private ToolStripMenuItem MenuItem_M_New;
        private ToolStripMenuItem MenuItem_N_TaxSS;
        private ToolStripMenuItem MenuItem_N_TaxRR;
        private ToolStripMenuItem MenuItem_N_TaxTT;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem MenuItem_N_DetailedSS;
        private ToolStripMenuItem MenuItem_N_DetailedRR;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem MenuItem_N_DepositSS;
        private ToolStripMenuItem MenuItem_N_DepositRR;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem MenuItem_N_ReceiptSS;
        private ToolStripMenuItem MenuItem_N_ReceiptRR;

        /// <summary>
        /// strType "T" builds the web-user layout, in which the issue, download, auto send/receive,
        /// table and FTP entries are hidden and the agent runner does not start. Any other value
        /// starts threadRunner_Agent. SetTitleName names only "F" as bulk-issue, so any value other
        /// than "F" gets the web title.
        /// </summary>
        public TAgentHome(string strType)
        {
            InitializeComponent();

            //아이디목록 화면에 로딩
            GetListUserInfo();

            // The issue panel starts in cancel-and-reissue mode. The radio button and strIssueMode
            // are set together so they agree.
            rbtnCancelReIssue.Checked = true;
            strIssueMode = "CancelReIssue";

            panDownloadSet.Visible = false;

            DirectoryInfo di = new DirectoryInfo(Application.StartupPath);
            // The watched folder is the parent of the startup folder with the TempPath setting
            // joined on by plain string concatenation. TempPath therefore has to begin with a path
            // separator. For example, startup "C:\App\bin" and TempPath "\Temp" give
            // "C:\App\Temp".
            fileSystemWatcher1.Path = di.Parent.FullName + ConfigurationManager.AppSettings.Get("TempPath");

            if (strType == "T")
            {
                _isWebUser = true;
                //웹버전 메뉴 설정 Hide
                MenuItem_M_Old.Visible = false;
                tsBtnIssue.Visible = false;
                toolStripSeparator2.Visible = false;
                MenuItem_M_Download.Visible = false;
                tsBtnDownLoad.Visible = false;
                toolStripSeparator3.Visible = false;
                MenuItem_DBTableSet.Visible = false;
                MenuItem_AutoSend.Visible = false;
                MenuItem_AutoReceive.Visible = false;
                MenuItem_FtpSet.Visible = false;
                picMain.BackgroundImage = Ralvator.Agent.Properties.Resources.bg_web;
                toolStripStateSend.Visible = false;
                toolStripStateReceive.Visible = false;
                toolStripStatusFTP.Visible = false;
            }
            else
            {
                threadRunner_Agent();
            }

            SetTitleName(strType);
        }

        /// <summary>
        /// The title is built from ProgramTitle in the main config and Version in the version
        /// config, as "&lt;title&gt; - &lt;user type&gt; - [&lt;g_SeletedID&gt;] -
        /// Ver.&lt;version&gt;". A new ConfXmlAgent is made on every call, so each account switch
        /// reads the config again.
        /// </summary>
        private void SetTitleName(string strType)
        {
            ConfXmlAgent xmlAgent = new ConfXmlAgent();
            string titleName = xmlAgent.confRead(ConfXmlAgent.ConfType.MainConf, "AgentInfo", "ProgramTitle");
            string version = xmlAgent.confRead(ConfXmlAgent.ConfType.Version, "VersionInfo", "Version");

            if (strType == "F")
            {
                this.Text = titleName + " - 대량발급 사용자 - [" + g_SeletedID + "]" + " - Ver." + version;
            }
            else
            {
                this.Text = titleName + " - Web 사용자 - [" + g_SeletedID + "]" + " - Ver." + version;
            }
        }

        private void GetListUserInfo()
        {
            g_UserList = UserInfo.UserID.Split('\u0017');
            g_UserPasswdList = UserInfo.Password.Split('\u0017');

            foreach (String s in g_UserList)
            {
                tsCobmoLoginUser.Items.Add(s);
            }

            // Split always returns at least one element, even for an empty string, so index 0
            // always exists. Choosing it raises SelectedIndexChanged, which fills g_SeletedID and
            // g_SeletedPW for the first account.
            tsCobmoLoginUser.SelectedIndex = 0;

            // With only one account there is nothing to choose, so the combo is hidden. Its item
            // is still selected.
            if (tsCobmoLoginUser.Items.Count == 1)
            {
                tsCobmoLoginUser.Visible = false;
            }
        }

        /// <summary>
        /// The ID and password are taken from the same index in the two split arrays. The password
        /// string must therefore contain at least as many entries as the ID string, or the second
        /// lookup fails for the later accounts.
        /// </summary>
        private void tsCobmoLoginUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_SeletedID = g_UserList[tsCobmoLoginUser.SelectedIndex];
            g_SeletedPW = g_UserPasswdList[tsCobmoLoginUser.SelectedIndex];

            SetTitleName(_isWebUser ? "T" : "F");
        }

        /// <summary>
        /// When a further page is appended, the transmit and error totals are added to the numbers
        /// already on the labels, and the company count is left as it is. For example, a label
        /// showing 100 plus row1 "50" becomes 150. Both labels and the row values must then parse
        /// as integers. On a fresh load all three labels are replaced, and an empty value is shown
        /// as "0".
        /// </summary>
        public void dgtargetcntTxtSet(bool NowLoadNextDataYN, string row0, string row1, string row2)
        {
            if (NowLoadNextDataYN == true)
            {
                lblTCntNew.Text = (int.Parse(lblTCntNew.Text) + int.Parse(row1.ToString())).ToString();
                lblECntNew.Text = (int.Parse(lblECntNew.Text) + int.Parse(row2.ToString())).ToString();
            }
            else
            {
                lblComCntNew.Text = row0.ToString();
                lblTCntNew.Text = row1.ToString();
                lblECntNew.Text = row2.ToString();

                if (lblComCntNew.Text == "") lblComCntNew.Text = "0";
                if (lblTCntNew.Text == "") lblTCntNew.Text = "0";
                if (lblECntNew.Text == "") lblECntNew.Text = "0";
            }
        }

        /// <summary>
        /// When appending, the previous page's DataTable is merged into the new one, so the grid
        /// then shows the rows of both pages. DataTable.Merge matches rows by primary key when
        /// there is one and adds them otherwise. The previous DataSource has to be a DataTable for
        /// the cast to work.
        /// </summary>
        public void dgtargetGridSet(bool NowLoadNextDataYN, DataTable dt)
        {
            DataGridViewCheckBoxColumn column = null;

            if (NowLoadNextDataYN == true)
            {
                DataTable tmpdt = (DataTable)this.dGViewMass.DataSource;
                dt.Merge(tmpdt);
            }
            else
            {
                // On a fresh load the grid is cleared and an unbound checkbox column is added
                // before binding. It becomes column 0, and the data columns follow it. The
                // row-selection readers rely on Cells[0] being this checkbox.
                column = new DataGridViewCheckBoxColumn();
                column.Width = 20;
                this.dGViewMass.Columns.Clear();
                dGViewMass.Columns.Add(column);
            }

            this.dGViewMass.DataSource = dt;
            this.dGViewMass.RowHeadersVisible = false;
            // Column 0 is forced to be editable so the user can tick rows even if the grid is
            // read-only.
            this.dGViewMass.Columns[0].ReadOnly = false;

            // The attachment serial column, when the table has one, stays in the grid but is
            // hidden. dgtargetGridCheck still reads it.
            if (this.dGViewMass.Columns["첨부파일일련번호"] != null)
            {
                this.dGViewMass.Columns["첨부파일일련번호"].Visible = false;
            }
        }

        /// <summary>
        /// Unlike dgtargetcntTxtSet, this method does not add up totals when appending. The issue
        /// counters change only on a fresh load and keep the first page's values afterwards.
        /// </summary>
        public void dgtargetIssuecntTxtSet(bool NowLoadNextDataYN, string row0, string row1, string row2)
        {
            if (NowLoadNextDataYN == false)
            {
                lblComCntIssue.Text = row0.ToString();
                lblTCntIssue.Text = row1.ToString();
                lblErrCntIssue.Text = row2.ToString();
            }
        }

        /// <summary>
        /// This mirrors dgtargetGridSet for dGViewIssue. It merges on append, and on a fresh load
        /// it rebuilds with a checkbox column at index 0.
        /// </summary>
        public void dgtargetIssueGridSet(bool NowLoadNextDataYN, DataTable dt)
        {
            DataGridViewCheckBoxColumn column = null;

            if (NowLoadNextDataYN == true)
            {
                DataTable tmpdt = (DataTable)this.dGViewIssue.DataSource;
                dt.Merge(tmpdt);
            }
            else
            {
                column = new DataGridViewCheckBoxColumn();
                column.Width = 20;
                this.dGViewIssue.Columns.Clear();
                dGViewIssue.Columns.Add(column);
            }

            this.dGViewIssue.DataSource = dt;
            this.dGViewIssue.RowHeadersVisible = false;
            this.dGViewIssue.Columns[0].ReadOnly = false;

            if (this.dGViewIssue.Columns["첨부파일일련번호"] != null)
            {
                this.dGViewIssue.Columns["첨부파일일련번호"].Visible = false;
            }
        }

        /// <summary>
        /// Returns a request array with seven slots. Slot 0 holds the start date and slot 1 the end
        /// date, both as yyyyMMdd. Slot 2 holds the business number, or "" for all companies. Slot
        /// 3 holds the kind code, slot 4 holds N or R for new or repeat download, and slot 6 holds
        /// the command key. Slot 5 is never set. Slots a branch does not fill stay null.
        /// </summary>
        public string[] dgtargetGetDownLoadInfo()
        {
            string[] strDownLoadInfo = new string[7];

            // Any output other than DB needs a save location. If it is blank, the method shows an
            // error and returns with only slot 6 set to "FileNameError", so callers have to check
            // slot 6 before using the other slots.
            if (rbtnDB.Checked == false && tbxSaveLocation.Text.Trim().Length <= 0)
            {
                MessageBox.Show(this, "저장할 파일명이 없습니다.", "다운로드", MessageBoxButtons.OK, MessageBoxIcon.Error);
                strDownLoadInfo[6] = "FileNameError";
                return strDownLoadInfo;
            }

            // The status, data and tax-authority options each choose their command key from the
            // sale/buy/reverse radio in panGroup3. If none of those four is checked, slot 6 stays
            // null while the dates are still filled.
            if (rbtnSaleEBill.Checked == true)
            {
                if (rbtnStateDown.Checked == true)
                {
                    if (rbtnSaleSaleEBill.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_STAT_TAX_ISSUE";
                    }
                    else if (rbtnBuySaleEbill.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_STAT_TAX_RECV";
                    }
                    else if (rbtnReceiveBSale.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_STAT_TAX_ISSUE_REVS";
                    }
                    else if (rbtnSendBSale.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_STAT_TAX_RECV_REVS";
                    }

                    // Example: status download, sales, all companies and all kinds give [start,
                    // end, "", "TOT", null, null, "DOWN_STAT_TAX_ISSUE"].
                    strDownLoadInfo[0] = dateTimePicker1.Value.ToString("yyyyMMdd");
                    strDownLoadInfo[1] = dateTimePicker2.Value.ToString("yyyyMMdd");

                    strDownLoadInfo[2] = (rbtnCompanyAll.Checked == true) ? "" : tbxBNum.Text;

                    if (rbtnKindAll.Checked == true)
                    {
                        strDownLoadInfo[3] = "TOT";
                    }
                    else if (rbtnKindTax.Checked == true)
                    {
                        strDownLoadInfo[3] = "T";
                    }
                    else if (rbtnKindTaxFree.Checked == true)
                    {
                        strDownLoadInfo[3] = "Z";
                    }
                    else if (rbtnKindTaxZero.Checked == true)
                    {
                        strDownLoadInfo[3] = "N";
                    }
                }
                else if (rbtnSaleEBillData.Checked == true)
                {
                    if (rbtnSaleSaleEBill.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_DATA_TAX_ISSUE";
                    }
                    else if (rbtnBuySaleEbill.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_DATA_TAX_RECV";
                    }
                    else if (rbtnReceiveBSale.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_DATA_TAX_ISSUE_REVS";
                    }
                    else if (rbtnSendBSale.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_DATA_TAX_RECV_REVS";
                    }

                    strDownLoadInfo[0] = dateTimePicker1.Value.ToString("yyyyMMdd");
                    strDownLoadInfo[1] = dateTimePicker2.Value.ToString("yyyyMMdd");

                    strDownLoadInfo[2] = (rbtnCompanyAll.Checked == true) ? "" : tbxBNum.Text;

                    if (rbtnKindAll.Checked == true)
                    {
                        strDownLoadInfo[3] = "TOT";
                    }
                    else if (rbtnKindTax.Checked == true)
                    {
                        strDownLoadInfo[3] = "T";
                    }
                    else if (rbtnKindTaxFree.Checked == true)
                    {
                        strDownLoadInfo[3] = "Z";
                    }
                    else if (rbtnKindTaxZero.Checked == true)
                    {
                        strDownLoadInfo[3] = "N";
                    }
                }
                else if (rbtnNationalTax.Checked == true)
                {
                    if (rbtnSaleSaleEBill.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_NTS_ISSUE";
                    }
                    else if (rbtnBuySaleEbill.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_NTS_RECV";
                    }
                    else if (rbtnReceiveBSale.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_NTS_ISSUE_REVS";
                    }
                    else if (rbtnSendBSale.Checked == true)
                    {
                        strDownLoadInfo[6] = "DOWN_NTS_RECV_REVS";
                    }

                    strDownLoadInfo[0] = dateTimePicker1.Value.ToString("yyyyMMdd");
                    strDownLoadInfo[1] = dateTimePicker2.Value.ToString("yyyyMMdd");

                    // The tax-authority request carries dates and the new/repeat flag in slot 4.
                    // It does not fill the company (slot 2) or the kind (slot 3).
                    strDownLoadInfo[4] = (rbDownNew.Checked == true) ? "N" : "R";
                }
                else if (rbtnStateHistory.Checked == true)
                {
                    // Status history needs no period or filter, so only slot 6 is set. The same
                    // holds for the other document types below.
                    strDownLoadInfo[6] = "DOWN_STATHIST_TAX";
                }
            }
            else if (rbtnDealspecEBill.Checked == true)
            {
                strDownLoadInfo[6] = "DOWN_STATHIST_DSPEC";
            }
            else if (rbtnPayEBill.Checked == true)
            {
                strDownLoadInfo[6] = "DOWN_STATHIST_DSLIP";
            }
            else if (rbtnReceipt.Checked == true)
            {
                strDownLoadInfo[6] = "DOWN_STATHIST_RECPT";
            }
            else if (rbtnContract.Checked == true)
            {
                strDownLoadInfo[6] = "DOWN_STATHIST_CNTT";
            }

            return strDownLoadInfo;
        }

        /// <summary>
        /// Passing false locks the toolbar, the menu, the tree and all three work panels while a
        /// job runs. Passing true unlocks them again. The web panel is not included.
        /// </summary>
        public void dgtargetCTRDisable(bool formEnabled)
        {
            this.toolStrip1.Enabled = formEnabled;
            this.menuStrip1.Enabled = formEnabled;
            this.panDownloadSet.Enabled = formEnabled;
            this.panCon.Enabled = formEnabled;
            this.panIssue.Enabled = formEnabled;
            this.treeView1.Enabled = formEnabled;
        }

        /// <summary>
        /// Builds a list of the serial numbers of the checked rows, each ending with a comma. On
        /// the tax invoice section, a non-empty attachment serial is added after a "|". For
        /// example, checked rows 101 (attachment 7) and 102 give "101|7,102,". The result is ""
        /// when nothing is checked.
        /// </summary>
        public string dgtargetGridCheck()
        {
            string strCheckBoxes = "";

            for (int i = 0; i < dGViewMass.Rows.Count; i++)
            {
                // An unbound checkbox cell that was never clicked has a null Value, so null is
                // tested before the cast to bool to skip those rows.
                if (((DataGridViewCheckBoxCell)(dGViewMass.Rows[i].Cells[0])).Value != null && (bool)((DataGridViewCheckBoxCell)(dGViewMass.Rows[i].Cells[0])).Value == true)
                {
                    strCheckBoxes += dGViewMass.Rows[i].Cells["일련번호"].Value.ToString();

                    // The attachment part depends on strSection being the tax invoice section and
                    // on the grid still having the attachment column, which dgtargetGridSet only
                    // hides.
                    if (strSection == "세금계산서"
                        && dGViewMass.Columns["첨부파일일련번호"] != null
                        && dGViewMass.Rows[i].Cells["첨부파일일련번호"].Value.ToString().Length > 0)
                    {
                        strCheckBoxes += "|" + dGViewMass.Rows[i].Cells["첨부파일일련번호"].Value.ToString();
                    }

                    strCheckBoxes += ",";
                }
            }

            return strCheckBoxes;
        }

        /// <summary>
        /// This is the same selection format as dgtargetGridCheck, read from dGViewIssue, and it
        /// uses the same strSection test for attachments.
        /// </summary>
        public string dgtargetIssueGridCheck()
        {
            string strCheckBoxes = "";

            for (int i = 0; i < dGViewIssue.Rows.Count; i++)
            {
                if (((DataGridViewCheckBoxCell)(dGViewIssue.Rows[i].Cells[0])).Value != null && (bool)((DataGridViewCheckBoxCell)(dGViewIssue.Rows[i].Cells[0])).Value == true)
                {
                    strCheckBoxes += dGViewIssue.Rows[i].Cells["일련번호"].Value.ToString();

                    if (strSection == "세금계산서"
                        && dGViewIssue.Columns["첨부파일일련번호"] != null
                        && dGViewIssue.Rows[i].Cells["첨부파일일련번호"].Value.ToString().Length > 0)
                    {
                        strCheckBoxes += "|" + dGViewIssue.Rows[i].Cells["첨부파일일련번호"].Value.ToString();
                    }

                    strCheckBoxes += ",";
                }
            }

            return strCheckBoxes;
        }

        #region Event Control
        /// <summary>
        /// All five command buttons work the same way. If the worker is idle, the handler name
        /// starts at once. If the worker is busy and the user answers Yes, the command is queued
        /// behind a cancel. If the user answers No, nothing happens.
        /// </summary>
        private void btnDataLoad_Click(object sender, EventArgs e)
        {
            if (bkwCommand.IsBusy == true)
            {
                DialogResult result = MessageBox.Show("진행중인 작업이 끝나지 않았습니다. 기존 작업을 중단하고 진행하시겠습니까?", "작업 진행 여부", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    // RunWorkerAsync throws if the worker is still busy, so the new job is started
                    // only once the running one has completed.
                    RestartCommandAfterCancel("btnDataLoad_Click");
                }
            }
            else
            {
                bkwCommand.RunWorkerAsync("btnDataLoad_Click");
            }
        }

        /// <summary>
        /// Starts the transmit job. It is queued through RestartCommandAfterCancel when a job is
        /// already running.
        /// </summary>
        private void btnTrans_Click(object sender, EventArgs e)
        {
            if (bkwCommand.IsBusy == true)
            {
                DialogResult result = MessageBox.Show("진행중인 작업이 끝나지 않았습니다. 기존 작업을 중단하고 진행하시겠습니까?", "작업 진행 여부", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    RestartCommandAfterCancel("btnTrans_Click");
                }
            }
            else
            {
                bkwCommand.RunWorkerAsync("btnTrans_Click");
            }
        }

        /// <summary>
        /// Starts the command when the worker is idle. Otherwise it requests cancellation and
        /// starts the command from RunWorkerCompleted. CancelAsync only sets CancellationPending,
        /// so the new command waits until the running job actually returns.
        /// </summary>
        private void RestartCommandAfterCancel(string command)
        {
            // The running job may have completed while the question was shown.
            if (bkwCommand.IsBusy == false)
            {
                bkwCommand.RunWorkerAsync(command);
                return;
            }
            // The handler is declared first and assigned afterwards so the anonymous method can
            // refer to itself and unsubscribe. That way it fires for just one completion and does
            // not restart the command after later jobs.
            RunWorkerCompletedEventHandler restart = null;
            restart = delegate(object s, RunWorkerCompletedEventArgs ev)
            {
                bkwCommand.RunWorkerCompleted -= restart;
                // IsBusy is false while RunWorkerCompleted runs, so this check only skips the
                // start if another queued restart has already launched a job. For example, after
                // two Yes answers during one job, the first handler starts its command and the
                // second finds the worker busy and drops its own.
                if (bkwCommand.IsBusy == false)
                {
                    bkwCommand.RunWorkerAsync(command);
                }
            };
            // The handler is subscribed before CancelAsync so that the completion cannot be
            // missed.
            bkwCommand.RunWorkerCompleted += restart;
            bkwCommand.CancelAsync();
        }

        /// <summary>
        /// Loads the data for the issue grid. It is queued behind a running job in the same way.
        /// </summary>
        private void btnDataCallIssue_Click(object sender, EventArgs e)
        {
            if (bkwCommand.IsBusy == true)
            {
                DialogResult result = MessageBox.Show("진행중인 작업이 끝나지 않았습니다. 기존 작업을 중단하고 진행하시겠습니까?", "작업 진행 여부", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    RestartCommandAfterCancel("btnDataCallIssue_Click");
                }
            }
            else
            {
                bkwCommand.RunWorkerAsync("btnDataCallIssue_Click");
            }
        }

        /// <summary>
        /// Sends the checked issue rows. It is queued behind a running job in the same way.
        /// </summary>
        private void btnSendIssue_Click(object sender, EventArgs e)
        {
            if (bkwCommand.IsBusy == true)
            {
                DialogResult result = MessageBox.Show("진행중인 작업이 끝나지 않았습니다. 기존 작업을 중단하고 진행하시겠습니까?", "작업 진행 여부", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    RestartCommandAfterCancel("btnSendIssue_Click");
                }
            }
            else
            {
                bkwCommand.RunWorkerAsync("btnSendIssue_Click");
            }
        }

        /// <summary>
        /// Starts the download job. It is queued behind a running job in the same way.
        /// </summary>
        private void btnFileDownload_Click(object sender, EventArgs e)
        {
            if (bkwCommand.IsBusy == true)
            {
                DialogResult result = MessageBox.Show("진행중인 작업이 끝나지 않았습니다. 기존 작업을 중단하고 진행하시겠습니까?", "작업 진행 여부", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    RestartCommandAfterCancel("btnFileDownload_Click");
                }
            }
            else
            {
                bkwCommand.RunWorkerAsync("btnFileDownload_Click");
            }
        }

        /// <summary>
        /// Runs on a worker thread and dispatches on the command string, which is the name of the
        /// button handler that queued it. An argument that matches none of the branches does
        /// nothing and just completes.
        /// </summary>
        private void bkwCommand_DoWork(object sender, DoWorkEventArgs e)
        {
            if (e.Argument.ToString() == "btnDataLoad_Click")
            {
                btnDataLoad_BGWork((string)e.Argument);
            }
            else if (e.Argument.ToString() == "btnTrans_Click")
            {
                btnTrans_BGWork((string)e.Argument);
            }
            else if (e.Argument.ToString() == "btnDataCallIssue_Click")
            {
                btnDataCallIssue_BGWork((string)e.Argument);
            }
            else if (e.Argument.ToString() == "btnSendIssue_Click")
            {
                btnSendIssue_BGWork((string)e.Argument);
            }
            else if (e.Argument.ToString() == "btnFileDownload_Click")
            {
                btnFileDownload_BGWork((string)e.Argument);
            }
        }
        #endregion
    }
}
