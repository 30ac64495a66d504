namespace Ralvator.Agent
{
    partial class TAgentHome
    {
        /// <summary>
        /// Designer-generated layout; edit through the form designer, since hand edits here may be
        /// overwritten.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TAgentHome));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuItem_M_Main = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Home = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_M_New = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_N_TaxSS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_N_TaxRR = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_N_TaxTT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_N_DetailedSS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_N_DetailedRR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_N_DepositSS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_N_DepositRR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_N_ReceiptSS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_N_ReceiptRR = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_M_Old = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_O_TaxSS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_O_TaxRR = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_O_TaxTT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_O_DetailedSS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_O_DetailedRR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_O_DepositSS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_O_DepositRR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_O_ReceiptSS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_O_ReceiptRR = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_M_Download = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Download = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_M_Web = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Web = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_M_Option = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_DataLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_DataFormSet = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_DBConfigSet = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_DBTableSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_DataLoadCnt = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_DataSendCnt = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_AutoSend = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_AutoReceive = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_FtpSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_MenuSet = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_RalvatorConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_M_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Noti = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_About = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.imgListTree = new System.Windows.Forms.ImageList(this.components);
            this.statusBottom = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStateSend = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStateReceive = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusFTP = new System.Windows.Forms.ToolStripStatusLabel();
            this.panToolStrip = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnIssue = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnDownLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnFileLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnFileType = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRalvaTor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCobmoLoginUser = new System.Windows.Forms.ToolStripComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panCon = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDataLoad = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblECntNew = new System.Windows.Forms.Label();
            this.dGViewMass = new System.Windows.Forms.DataGridView();
            this.btnAllSelCancel = new System.Windows.Forms.Button();
            this.lblComCntNew = new System.Windows.Forms.Label();
            this.btnAllSelect = new System.Windows.Forms.Button();
            this.btnErrorList = new System.Windows.Forms.Button();
            this.lblTCntNew = new System.Windows.Forms.Label();
            this.lbNewTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCompanyCnt = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnTrans = new System.Windows.Forms.Button();
            this.panIssue = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnDataCallIssue = new System.Windows.Forms.Button();
            this.btnErrorListIssue = new System.Windows.Forms.Button();
            this.btnAllChoiceIssue = new System.Windows.Forms.Button();
            this.btnAllNotChoiceIssue = new System.Windows.Forms.Button();
            this.dGViewIssue = new System.Windows.Forms.DataGridView();
            this.lblErrCntIssue = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTCntIssue = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblComCntIssue = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblErrorCntIssue = new System.Windows.Forms.Label();
            this.lblCompanyCntIssue = new System.Windows.Forms.Label();
            this.lblTranCntIssue = new System.Windows.Forms.Label();
            this.lbIssueTitle = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnHelpIssue = new System.Windows.Forms.Button();
            this.btnSendIssue = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnIssueCancel = new System.Windows.Forms.RadioButton();
            this.rbtnCancelReIssue = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.panDownloadSet = new System.Windows.Forms.Panel();
            this.lbDownLoad = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnFileDownload = new System.Windows.Forms.Button();
            this.gbxDWaySet = new System.Windows.Forms.GroupBox();
            this.btnSaveLocation = new System.Windows.Forms.Button();
            this.tbxSaveLocation = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.rbtnDB = new System.Windows.Forms.RadioButton();
            this.rbtnText = new System.Windows.Forms.RadioButton();
            this.rbtnExcel = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.gbxDConSet = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panGroup6 = new System.Windows.Forms.Panel();
            this.rbDownRe = new System.Windows.Forms.RadioButton();
            this.rbDownNew = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.panGroup5 = new System.Windows.Forms.Panel();
            this.rbtnKindTaxZero = new System.Windows.Forms.RadioButton();
            this.rbtnKindTaxFree = new System.Windows.Forms.RadioButton();
            this.rbtnKindTax = new System.Windows.Forms.RadioButton();
            this.rbtnKindAll = new System.Windows.Forms.RadioButton();
            this.panGroup4 = new System.Windows.Forms.Panel();
            this.tbxBNum = new System.Windows.Forms.TextBox();
            this.rbtnBNum = new System.Windows.Forms.RadioButton();
            this.rbtnCompanyAll = new System.Windows.Forms.RadioButton();
            this.panGroup3 = new System.Windows.Forms.Panel();
            this.rbtnSendBSale = new System.Windows.Forms.RadioButton();
            this.rbtnReceiveBSale = new System.Windows.Forms.RadioButton();
            this.rbtnBuySaleEbill = new System.Windows.Forms.RadioButton();
            this.rbtnSaleSaleEBill = new System.Windows.Forms.RadioButton();
            this.panGroup2 = new System.Windows.Forms.Panel();
            this.rbtnNationalTax = new System.Windows.Forms.RadioButton();
            this.rbtnStateHistory = new System.Windows.Forms.RadioButton();
            this.rbtnSaleEBillData = new System.Windows.Forms.RadioButton();
            this.rbtnStateDown = new System.Windows.Forms.RadioButton();
            this.panGroup1 = new System.Windows.Forms.Panel();
            this.rbtnContract = new System.Windows.Forms.RadioButton();
            this.rbtnReceipt = new System.Windows.Forms.RadioButton();
            this.rbtnPayEBill = new System.Windows.Forms.RadioButton();
            this.rbtnDealspecEBill = new System.Windows.Forms.RadioButton();
            this.rbtnSaleEBill = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panWeb = new System.Windows.Forms.Panel();
            this.btnHome = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.processProgress = new System.Diagnostics.Process();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.bkwCommand = new System.ComponentModel.BackgroundWorker();
            this.bkwTACSChecker = new System.ComponentModel.BackgroundWorker();
            this.panMainImg = new System.Windows.Forms.Panel();
            this.picButton = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.picMain_3 = new System.Windows.Forms.PictureBox();
            this.picMain_1 = new System.Windows.Forms.PictureBox();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.bkwFileLoad = new System.ComponentModel.BackgroundWorker();
            this.bkwFtp = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.statusBottom.SuspendLayout();
            this.panToolStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panCon.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGViewMass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel4.SuspendLayout();
            this.panIssue.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGViewIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panDownloadSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.gbxDWaySet.SuspendLayout();
            this.gbxDConSet.SuspendLayout();
            this.panGroup6.SuspendLayout();
            this.panGroup5.SuspendLayout();
            this.panGroup4.SuspendLayout();
            this.panGroup3.SuspendLayout();
            this.panGroup2.SuspendLayout();
            this.panGroup1.SuspendLayout();
            this.panWeb.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.panMainImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_M_Main,
            this.MenuItem_M_New,
            this.MenuItem_M_Old,
            this.MenuItem_M_Download,
            this.MenuItem_M_Web,
            this.MenuItem_M_Option,
            this.MenuItem_M_Help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(966, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenuItem_M_Main
            // 
            this.MenuItem_M_Main.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Home,
            this.MenuItem_Close});
            this.MenuItem_M_Main.Name = "MenuItem_M_Main";
            this.MenuItem_M_Main.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.MenuItem_M_Main.Size = new System.Drawing.Size(57, 20);
            this.MenuItem_M_Main.Text = "Ralvator";
            // 
            // MenuItem_Home
            // 
            this.MenuItem_Home.Name = "MenuItem_Home";
            this.MenuItem_Home.Size = new System.Drawing.Size(150, 22);
            this.MenuItem_Home.Text = "초기화면";
            this.MenuItem_Home.Click += new System.EventHandler(this.MenuItem_Home_Click);
            // 
            // MenuItem_Close
            // 
            this.MenuItem_Close.Name = "MenuItem_Close";
            this.MenuItem_Close.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.MenuItem_Close.Size = new System.Drawing.Size(150, 22);
            this.MenuItem_Close.Text = "종료(X)";
            this.MenuItem_Close.Click += new System.EventHandler(this.MenuItem_Close_Click);
            // 
            // MenuItem_M_New
            // 
            this.MenuItem_M_New.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_N_TaxSS,
            this.MenuItem_N_TaxRR,
            this.MenuItem_N_TaxTT,
            this.toolStripMenuItem1,
            this.MenuItem_N_DetailedSS,
            this.MenuItem_N_DetailedRR,
            this.toolStripMenuItem2,
            this.MenuItem_N_DepositSS,
            this.MenuItem_N_DepositRR,
            this.toolStripMenuItem7,
            this.MenuItem_N_ReceiptSS,
            this.MenuItem_N_ReceiptRR});
            this.MenuItem_M_New.Name = "MenuItem_M_New";
            this.MenuItem_M_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.MenuItem_M_New.Size = new System.Drawing.Size(67, 20);
            this.MenuItem_M_New.Text = "신규발급";
            // 
            // MenuItem_N_TaxSS
            // 
            this.MenuItem_N_TaxSS.Name = "MenuItem_N_TaxSS";
            this.MenuItem_N_TaxSS.Size = new System.Drawing.Size(206, 22);
            this.MenuItem_N_TaxSS.Text = "순발행 예정 세금계산서";
            this.MenuItem_N_TaxSS.Click += new System.EventHandler(this.MenuItem_N_TaxSS_Click);
            // 
            // MenuItem_N_TaxRR
            // 
            this.MenuItem_N_TaxRR.Name = "MenuItem_N_TaxRR";
            this.MenuItem_N_TaxRR.Size = new System.Drawing.Size(206, 22);
            this.MenuItem_N_TaxRR.Text = "역발행 예정 세금계산서";
            this.MenuItem_N_TaxRR.Click += new System.EventHandler(this.MenuItem_N_TaxRR_Click);
            // 
            // MenuItem_N_TaxTT
            // 
            this.MenuItem_N_TaxTT.Name = "MenuItem_N_TaxTT";
            this.MenuItem_N_TaxTT.Size = new System.Drawing.Size(206, 22);
            this.MenuItem_N_TaxTT.Text = "위수탁 중개 세금계산서";
            this.MenuItem_N_TaxTT.Click += new System.EventHandler(this.MenuItem_N_TaxTT_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(203, 6);
            // 
            // MenuItem_N_DetailedSS
            // 
            this.MenuItem_N_DetailedSS.Name = "MenuItem_N_DetailedSS";
            this.MenuItem_N_DetailedSS.Size = new System.Drawing.Size(206, 22);
            this.MenuItem_N_DetailedSS.Text = "순발행 예정 거래명세서";
            this.MenuItem_N_DetailedSS.Click += new System.EventHandler(this.MenuItem_N_DetailedSS_Click);
            // 
            // MenuItem_N_DetailedRR
            // 
            this.MenuItem_N_DetailedRR.Name = "MenuItem_N_DetailedRR";
            this.MenuItem_N_DetailedRR.Size = new System.Drawing.Size(206, 22);
            this.MenuItem_N_DetailedRR.Text = "역발행 예정 거래 명세서";
            this.MenuItem_N_DetailedRR.Click += new System.EventHandler(this.MenuItem_N_DetailedRR_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(203, 6);
            // 
            // MenuItem_N_DepositSS
            // 
            this.MenuItem_N_DepositSS.Name = "MenuItem_N_DepositSS";
            this.MenuItem_N_DepositSS.Size = new System.Drawing.Size(206, 22);
            this.MenuItem_N_DepositSS.Text = "순발행 예정 입금표";
            this.MenuItem_N_DepositSS.Click += new System.EventHandler(this.MenuItem_N_DepositSS_Click);
            // 
            // MenuItem_N_DepositRR
            // 
            this.MenuItem_N_DepositRR.Name = "MenuItem_N_DepositRR";
            this.MenuItem_N_DepositRR.Size = new System.Drawing.Size(206, 22);
            this.MenuItem_N_DepositRR.Text = "역발행 예정 입금표";
            this.MenuItem_N_DepositRR.Click += new System.EventHandler(this.MenuItem_N_DepositRR_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(203, 6);
            // 
            // MenuItem_N_ReceiptSS
            // 
            this.MenuItem_N_ReceiptSS.Name = "MenuItem_N_ReceiptSS";
            this.MenuItem_N_ReceiptSS.Size = new System.Drawing.Size(206, 22);
            this.MenuItem_N_ReceiptSS.Text = "순발행 예정 영수증";
            this.MenuItem_N_ReceiptSS.Click += new System.EventHandler(this.MenuItem_N_ReceiptSS_Click);
            // 
            // MenuItem_N_ReceiptRR
            // 
            this.MenuItem_N_ReceiptRR.Name = "MenuItem_N_ReceiptRR";
            this.MenuItem_N_ReceiptRR.Size = new System.Drawing.Size(206, 22);
            this.MenuItem_N_ReceiptRR.Text = "역발행 예정 영수증";
            this.MenuItem_N_ReceiptRR.Click += new System.EventHandler(this.MenuItem_N_ReceiptRR_Click);
            // 
            // MenuItem_M_Old
            // 
            this.MenuItem_M_Old.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_O_TaxSS,
            this.MenuItem_O_TaxRR,
            this.MenuItem_O_TaxTT,
            this.toolStripMenuItem3,
            this.MenuItem_O_DetailedSS,
            this.MenuItem_O_DetailedRR,
            this.toolStripMenuItem4,
            this.MenuItem_O_DepositSS,
            this.MenuItem_O_DepositRR,
            this.toolStripMenuItem8,
            this.MenuItem_O_ReceiptSS,
            this.MenuItem_O_ReceiptRR});
            this.MenuItem_M_Old.Name = "MenuItem_M_Old";
            this.MenuItem_M_Old.Size = new System.Drawing.Size(79, 20);
            this.MenuItem_M_Old.Text = "발급후처리";
            // 
            // MenuItem_O_TaxSS
            // 
            this.MenuItem_O_TaxSS.Name = "MenuItem_O_TaxSS";
            this.MenuItem_O_TaxSS.Size = new System.Drawing.Size(202, 22);
            this.MenuItem_O_TaxSS.Text = "순발행 예정 세금계산서";
            this.MenuItem_O_TaxSS.Click += new System.EventHandler(this.MenuItem_O_TaxSS_Click);
            // 
            // MenuItem_O_TaxRR
            // 
            this.MenuItem_O_TaxRR.Name = "MenuItem_O_TaxRR";
            this.MenuItem_O_TaxRR.Size = new System.Drawing.Size(202, 22);
            this.MenuItem_O_TaxRR.Text = "역발행 예정 세금계산서";
            this.MenuItem_O_TaxRR.Click += new System.EventHandler(this.MenuItem_O_TaxRR_Click);
            // 
            // MenuItem_O_TaxTT
            // 
            this.MenuItem_O_TaxTT.Name = "MenuItem_O_TaxTT";
            this.MenuItem_O_TaxTT.Size = new System.Drawing.Size(202, 22);
            this.MenuItem_O_TaxTT.Text = "위수탁 중개 세금계산서";
            this.MenuItem_O_TaxTT.Click += new System.EventHandler(this.MenuItem_O_TaxTT_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(199, 6);
            // 
            // MenuItem_O_DetailedSS
            // 
            this.MenuItem_O_DetailedSS.Name = "MenuItem_O_DetailedSS";
            this.MenuItem_O_DetailedSS.Size = new System.Drawing.Size(202, 22);
            this.MenuItem_O_DetailedSS.Text = "순발행 예정 거래명세서";
            this.MenuItem_O_DetailedSS.Click += new System.EventHandler(this.MenuItem_O_DetailedSS_Click);
            // 
            // MenuItem_O_DetailedRR
            // 
            this.MenuItem_O_DetailedRR.Name = "MenuItem_O_DetailedRR";
            this.MenuItem_O_DetailedRR.Size = new System.Drawing.Size(202, 22);
            this.MenuItem_O_DetailedRR.Text = "역발행 예정 거래명세서";
            this.MenuItem_O_DetailedRR.Click += new System.EventHandler(this.MenuItem_O_DetailedRR_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(199, 6);
            // 
            // MenuItem_O_DepositSS
            // 
            this.MenuItem_O_DepositSS.Name = "MenuItem_O_DepositSS";
            this.MenuItem_O_DepositSS.Size = new System.Drawing.Size(202, 22);
            this.MenuItem_O_DepositSS.Text = "순발행 예정 입금표";
            this.MenuItem_O_DepositSS.Click += new System.EventHandler(this.MenuItem_O_DepositSS_Click);
            // 
            // MenuItem_O_DepositRR
            // 
            this.MenuItem_O_DepositRR.Name = "MenuItem_O_DepositRR";
            this.MenuItem_O_DepositRR.Size = new System.Drawing.Size(202, 22);
            this.MenuItem_O_DepositRR.Text = "역발행 예정 입금표";
            this.MenuItem_O_DepositRR.Click += new System.EventHandler(this.MenuItem_O_DepositRR_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(199, 6);
            // 
            // MenuItem_O_ReceiptSS
            // 
            this.MenuItem_O_ReceiptSS.Name = "MenuItem_O_ReceiptSS";
            this.MenuItem_O_ReceiptSS.Size = new System.Drawing.Size(202, 22);
            this.MenuItem_O_ReceiptSS.Text = "순발행 예정 영수증";
            this.MenuItem_O_ReceiptSS.Click += new System.EventHandler(this.MenuItem_O_ReceiptSS_Click);
            // 
            // MenuItem_O_ReceiptRR
            // 
            this.MenuItem_O_ReceiptRR.Name = "MenuItem_O_ReceiptRR";
            this.MenuItem_O_ReceiptRR.Size = new System.Drawing.Size(202, 22);
            this.MenuItem_O_ReceiptRR.Text = "역발행 예정 영수증";
            this.MenuItem_O_ReceiptRR.Click += new System.EventHandler(this.MenuItem_O_ReceiptRR_Click);
            // 
            // MenuItem_M_Download
            // 
            this.MenuItem_M_Download.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Download});
            this.MenuItem_M_Download.Name = "MenuItem_M_Download";
            this.MenuItem_M_Download.Size = new System.Drawing.Size(67, 20);
            this.MenuItem_M_Download.Text = "다운로드";
            // 
            // MenuItem_Download
            // 
            this.MenuItem_Download.Name = "MenuItem_Download";
            this.MenuItem_Download.Size = new System.Drawing.Size(122, 22);
            this.MenuItem_Download.Text = "다운로드";
            this.MenuItem_Download.Click += new System.EventHandler(this.MenuItem_Download_Click);
            // 
            // MenuItem_M_Web
            // 
            this.MenuItem_M_Web.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Web});
            this.MenuItem_M_Web.Name = "MenuItem_M_Web";
            this.MenuItem_M_Web.Size = new System.Drawing.Size(85, 20);
            this.MenuItem_M_Web.Text = "RalvaTor Web";
            // 
            // MenuItem_Web
            // 
            this.MenuItem_Web.Name = "MenuItem_Web";
            this.MenuItem_Web.Size = new System.Drawing.Size(168, 22);
            this.MenuItem_Web.Text = "Ralvator Web 조회";
            this.MenuItem_Web.Click += new System.EventHandler(this.MenuItem_Web_Click);
            // 
            // MenuItem_M_Option
            // 
            this.MenuItem_M_Option.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_DataLoad,
            this.MenuItem_DataFormSet,
            this.MenuItem_DBConfigSet,
            this.MenuItem_DBTableSet,
            this.toolStripMenuItem5,
            this.MenuItem_DataLoadCnt,
            this.MenuItem_DataSendCnt,
            this.MenuItem_AutoSend,
            this.MenuItem_AutoReceive,
            this.MenuItem_FtpSet,
            this.toolStripMenuItem6,
            this.MenuItem_MenuSet,
            this.MenuItem_RalvatorConfig});
            this.MenuItem_M_Option.Name = "MenuItem_M_Option";
            this.MenuItem_M_Option.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
            this.MenuItem_M_Option.Size = new System.Drawing.Size(71, 20);
            this.MenuItem_M_Option.Text = "환경 설정";
            // 
            // MenuItem_DataLoad
            // 
            this.MenuItem_DataLoad.Name = "MenuItem_DataLoad";
            this.MenuItem_DataLoad.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.MenuItem_DataLoad.Size = new System.Drawing.Size(235, 22);
            this.MenuItem_DataLoad.Text = "파일(Excel,Text) 올리기";
            this.MenuItem_DataLoad.Click += new System.EventHandler(this.MenuItem_DataLoad_Click);
            // 
            // MenuItem_DataFormSet
            // 
            this.MenuItem_DataFormSet.Name = "MenuItem_DataFormSet";
            this.MenuItem_DataFormSet.Size = new System.Drawing.Size(235, 22);
            this.MenuItem_DataFormSet.Text = "파일 양식 설정";
            this.MenuItem_DataFormSet.Click += new System.EventHandler(this.MenuItem_DataFormSet_Click);
            // 
            // MenuItem_DBConfigSet
            // 
            this.MenuItem_DBConfigSet.Name = "MenuItem_DBConfigSet";
            this.MenuItem_DBConfigSet.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.MenuItem_DBConfigSet.Size = new System.Drawing.Size(235, 22);
            this.MenuItem_DBConfigSet.Text = "DB 환경 정보 설정";
            this.MenuItem_DBConfigSet.Click += new System.EventHandler(this.MenuItem_DBConfigSet_Click);
            // 
            // MenuItem_DBTableSet
            // 
            this.MenuItem_DBTableSet.Name = "MenuItem_DBTableSet";
            this.MenuItem_DBTableSet.Size = new System.Drawing.Size(235, 22);
            this.MenuItem_DBTableSet.Text = "DB Table 변경 관리";
            this.MenuItem_DBTableSet.Click += new System.EventHandler(this.MenuItem_DBTableSet_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(232, 6);
            // 
            // MenuItem_DataLoadCnt
            // 
            this.MenuItem_DataLoadCnt.Name = "MenuItem_DataLoadCnt";
            this.MenuItem_DataLoadCnt.Size = new System.Drawing.Size(235, 22);
            this.MenuItem_DataLoadCnt.Text = "데이터 불러오기 설정";
            this.MenuItem_DataLoadCnt.Click += new System.EventHandler(this.MenuItem_DataLoadCnt_Click);
            // 
            // MenuItem_DataSendCnt
            // 
            this.MenuItem_DataSendCnt.Name = "MenuItem_DataSendCnt";
            this.MenuItem_DataSendCnt.Size = new System.Drawing.Size(235, 22);
            this.MenuItem_DataSendCnt.Text = "보내기 묶음 단위 설정";
            this.MenuItem_DataSendCnt.Click += new System.EventHandler(this.MenuItem_DataSendCnt_Click);
            // 
            // MenuItem_AutoSend
            // 
            this.MenuItem_AutoSend.Name = "MenuItem_AutoSend";
            this.MenuItem_AutoSend.Size = new System.Drawing.Size(235, 22);
            this.MenuItem_AutoSend.Text = "자동으로 보내기 설정";
            this.MenuItem_AutoSend.Click += new System.EventHandler(this.MenuItem_AutoSend_Click);
            // 
            // MenuItem_AutoReceive
            // 
            this.MenuItem_AutoReceive.Name = "MenuItem_AutoReceive";
            this.MenuItem_AutoReceive.Size = new System.Drawing.Size(235, 22);
            this.MenuItem_AutoReceive.Text = "자동으로 받기 설정";
            this.MenuItem_AutoReceive.Click += new System.EventHandler(this.MenuItem_AutoReceive_Click);
            // 
            // MenuItem_FtpSet
            // 
            this.MenuItem_FtpSet.Name = "MenuItem_FtpSet";
            this.MenuItem_FtpSet.Size = new System.Drawing.Size(235, 22);
            this.MenuItem_FtpSet.Text = "FTP 접속 설정";
            this.MenuItem_FtpSet.Click += new System.EventHandler(this.MenuItem_FtpSet_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(232, 6);
            // 
            // MenuItem_MenuSet
            // 
            this.MenuItem_MenuSet.Name = "MenuItem_MenuSet";
            this.MenuItem_MenuSet.Size = new System.Drawing.Size(235, 22);
            this.MenuItem_MenuSet.Text = "메뉴 보기 설정";
            this.MenuItem_MenuSet.Click += new System.EventHandler(this.MenuItem_MenuSet_Click);
            // 
            // MenuItem_RalvatorConfig
            // 
            this.MenuItem_RalvatorConfig.Name = "MenuItem_RalvatorConfig";
            this.MenuItem_RalvatorConfig.Size = new System.Drawing.Size(235, 22);
            this.MenuItem_RalvatorConfig.Text = "로그인 환경 설정";
            this.MenuItem_RalvatorConfig.Click += new System.EventHandler(this.MenuItem_RalvatorConfig_Click);
            // 
            // MenuItem_M_Help
            // 
            this.MenuItem_M_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Noti,
            this.MenuItem_About,
            this.MenuItem_Help});
            this.MenuItem_M_Help.Name = "MenuItem_M_Help";
            this.MenuItem_M_Help.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.MenuItem_M_Help.Size = new System.Drawing.Size(55, 20);
            this.MenuItem_M_Help.Text = "도움말";
            // 
            // MenuItem_Noti
            // 
            this.MenuItem_Noti.Name = "MenuItem_Noti";
            this.MenuItem_Noti.Size = new System.Drawing.Size(219, 22);
            this.MenuItem_Noti.Text = "공지사항";
            this.MenuItem_Noti.Click += new System.EventHandler(this.MenuItem_Noti_Click);
            // 
            // MenuItem_About
            // 
            this.MenuItem_About.Name = "MenuItem_About";
            this.MenuItem_About.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.MenuItem_About.Size = new System.Drawing.Size(219, 22);
            this.MenuItem_About.Text = "DraroRa 정보(A)...";
            this.MenuItem_About.Click += new System.EventHandler(this.MenuItem_About_Click);
            // 
            // MenuItem_Help
            // 
            this.MenuItem_Help.Name = "MenuItem_Help";
            this.MenuItem_Help.Size = new System.Drawing.Size(219, 22);
            this.MenuItem_Help.Text = "도움말";
            this.MenuItem_Help.Click += new System.EventHandler(this.MenuItem_Help_Click);
            // 
            // imgListTree
            // 
            this.imgListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListTree.ImageStream")));
            this.imgListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListTree.Images.SetKeyName(0, "list_cate.bmp");
            this.imgListTree.Images.SetKeyName(1, "list01.bmp");
            this.imgListTree.Images.SetKeyName(2, "list02.bmp");
            this.imgListTree.Images.SetKeyName(3, "list03.bmp");
            this.imgListTree.Images.SetKeyName(4, "list04.bmp");
            // 
            // statusBottom
            // 
            this.statusBottom.BackColor = System.Drawing.SystemColors.Control;
            this.statusBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.toolStripStateSend,
            this.toolStripStateReceive,
            this.toolStripStatusFTP});
            this.statusBottom.Location = new System.Drawing.Point(0, 629);
            this.statusBottom.Name = "statusBottom";
            this.statusBottom.Size = new System.Drawing.Size(966, 22);
            this.statusBottom.TabIndex = 2;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(803, 17);
            this.StatusLabel.Spring = true;
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStateSend
            // 
            this.toolStripStateSend.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStateSend.Image")));
            this.toolStripStateSend.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripStateSend.Name = "toolStripStateSend";
            this.toolStripStateSend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripStateSend.Size = new System.Drawing.Size(59, 17);
            this.toolStripStateSend.Text = "보내기";
            // 
            // toolStripStateReceive
            // 
            this.toolStripStateReceive.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStateReceive.Image")));
            this.toolStripStateReceive.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripStateReceive.Name = "toolStripStateReceive";
            this.toolStripStateReceive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripStateReceive.Size = new System.Drawing.Size(47, 17);
            this.toolStripStateReceive.Text = "받기";
            // 
            // toolStripStatusFTP
            // 
            this.toolStripStatusFTP.Image = global::Ralvator.Agent.Properties.Resources.LedOff;
            this.toolStripStatusFTP.Name = "toolStripStatusFTP";
            this.toolStripStatusFTP.Size = new System.Drawing.Size(42, 17);
            this.toolStripStatusFTP.Text = "FTP";
            this.toolStripStatusFTP.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // panToolStrip
            // 
            this.panToolStrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panToolStrip.Controls.Add(this.toolStrip1);
            this.panToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.panToolStrip.Location = new System.Drawing.Point(0, 24);
            this.panToolStrip.Name = "panToolStrip";
            this.panToolStrip.Size = new System.Drawing.Size(966, 62);
            this.panToolStrip.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowMerge = false;
            this.toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnNew,
            this.toolStripSeparator1,
            this.tsBtnIssue,
            this.toolStripSeparator2,
            this.tsBtnDownLoad,
            this.toolStripSeparator3,
            this.tsBtnFileLoad,
            this.toolStripSeparator8,
            this.tsBtnFileType,
            this.toolStripSeparator7,
            this.tsBtnRalvaTor,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.tsCobmoLoginUser});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(964, 61);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnNew
            // 
            this.tsBtnNew.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsBtnNew.Image = global::Ralvator.Agent.Properties.Resources.menu01;
            this.tsBtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNew.ImageTransparentColor = System.Drawing.Color.White;
            this.tsBtnNew.Margin = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.tsBtnNew.Name = "tsBtnNew";
            this.tsBtnNew.Size = new System.Drawing.Size(59, 51);
            this.tsBtnNew.Text = "신규발급";
            this.tsBtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnNew.Click += new System.EventHandler(this.tsBtnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 61);
            // 
            // tsBtnIssue
            // 
            this.tsBtnIssue.Image = global::Ralvator.Agent.Properties.Resources.menu02;
            this.tsBtnIssue.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnIssue.ImageTransparentColor = System.Drawing.Color.White;
            this.tsBtnIssue.Margin = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.tsBtnIssue.Name = "tsBtnIssue";
            this.tsBtnIssue.Size = new System.Drawing.Size(71, 51);
            this.tsBtnIssue.Text = "발급후처리";
            this.tsBtnIssue.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnIssue.Click += new System.EventHandler(this.tsBtnIssue_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 61);
            // 
            // tsBtnDownLoad
            // 
            this.tsBtnDownLoad.Image = global::Ralvator.Agent.Properties.Resources.menu03;
            this.tsBtnDownLoad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDownLoad.ImageTransparentColor = System.Drawing.Color.White;
            this.tsBtnDownLoad.Margin = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.tsBtnDownLoad.Name = "tsBtnDownLoad";
            this.tsBtnDownLoad.Size = new System.Drawing.Size(59, 51);
            this.tsBtnDownLoad.Text = "다운로드";
            this.tsBtnDownLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnDownLoad.Click += new System.EventHandler(this.MenuItem_Download_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 61);
            // 
            // tsBtnFileLoad
            // 
            this.tsBtnFileLoad.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnFileLoad.Image = global::Ralvator.Agent.Properties.Resources.menu051;
            this.tsBtnFileLoad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnFileLoad.ImageTransparentColor = System.Drawing.Color.White;
            this.tsBtnFileLoad.Margin = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.tsBtnFileLoad.Name = "tsBtnFileLoad";
            this.tsBtnFileLoad.Size = new System.Drawing.Size(75, 51);
            this.tsBtnFileLoad.Text = "파일 올리기";
            this.tsBtnFileLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnFileLoad.Click += new System.EventHandler(this.MenuItem_DataLoad_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 61);
            // 
            // tsBtnFileType
            // 
            this.tsBtnFileType.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnFileType.Image = global::Ralvator.Agent.Properties.Resources.menu06;
            this.tsBtnFileType.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnFileType.ImageTransparentColor = System.Drawing.Color.White;
            this.tsBtnFileType.Margin = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.tsBtnFileType.Name = "tsBtnFileType";
            this.tsBtnFileType.Size = new System.Drawing.Size(59, 51);
            this.tsBtnFileType.Text = "양식설정";
            this.tsBtnFileType.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnFileType.Click += new System.EventHandler(this.MenuItem_DataFormSet_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 61);
            // 
            // tsBtnRalvaTor
            // 
            this.tsBtnRalvaTor.Image = global::Ralvator.Agent.Properties.Resources.menu04;
            this.tsBtnRalvaTor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRalvaTor.ImageTransparentColor = System.Drawing.Color.White;
            this.tsBtnRalvaTor.Margin = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.tsBtnRalvaTor.Name = "tsBtnRalvaTor";
            this.tsBtnRalvaTor.Size = new System.Drawing.Size(77, 51);
            this.tsBtnRalvaTor.Text = "RalvaTor Web";
            this.tsBtnRalvaTor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnRalvaTor.Click += new System.EventHandler(this.tsBtnRalvaTor_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 61);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLabel1.Image = global::Ralvator.Agent.Properties.Resources.logo;
            this.toolStripLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabel1.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(252, 58);
            // 
            // tsCobmoLoginUser
            // 
            this.tsCobmoLoginUser.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsCobmoLoginUser.Name = "tsCobmoLoginUser";
            this.tsCobmoLoginUser.Size = new System.Drawing.Size(130, 61);
            this.tsCobmoLoginUser.SelectedIndexChanged += new System.EventHandler(this.tsCobmoLoginUser_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 86);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panCon);
            this.splitContainer1.Panel2.Controls.Add(this.panIssue);
            this.splitContainer1.Panel2.Controls.Add(this.panDownloadSet);
            this.splitContainer1.Size = new System.Drawing.Size(966, 543);
            this.splitContainer1.SplitterDistance = 218;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 8;
            this.splitContainer1.Visible = false;
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.White;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("돋움체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 1;
            this.treeView1.ImageList = this.imgListTree;
            this.treeView1.Indent = 25;
            this.treeView1.ItemHeight = 22;
            this.treeView1.LineColor = System.Drawing.Color.BlanchedAlmond;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Margin = new System.Windows.Forms.Padding(10);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.ShowPlusMinus = false;
            this.treeView1.Size = new System.Drawing.Size(214, 539);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // panCon
            // 
            this.panCon.AutoScroll = true;
            this.panCon.AutoScrollMinSize = new System.Drawing.Size(565, 400);
            this.panCon.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panCon.Controls.Add(this.groupBox2);
            this.panCon.Controls.Add(this.lbNewTitle);
            this.panCon.Controls.Add(this.pictureBox1);
            this.panCon.Controls.Add(this.lblCompanyCnt);
            this.panCon.Controls.Add(this.panel4);
            this.panCon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCon.Location = new System.Drawing.Point(0, 0);
            this.panCon.Name = "panCon";
            this.panCon.Size = new System.Drawing.Size(742, 539);
            this.panCon.TabIndex = 18;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnDataLoad);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lblECntNew);
            this.groupBox2.Controls.Add(this.dGViewMass);
            this.groupBox2.Controls.Add(this.btnAllSelCancel);
            this.groupBox2.Controls.Add(this.lblComCntNew);
            this.groupBox2.Controls.Add(this.btnAllSelect);
            this.groupBox2.Controls.Add(this.btnErrorList);
            this.groupBox2.Controls.Add(this.lblTCntNew);
            this.groupBox2.Location = new System.Drawing.Point(13, 47);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(717, 439);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            // 
            // btnDataLoad
            // 
            this.btnDataLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDataLoad.Location = new System.Drawing.Point(336, 16);
            this.btnDataLoad.Name = "btnDataLoad";
            this.btnDataLoad.Size = new System.Drawing.Size(121, 23);
            this.btnDataLoad.TabIndex = 34;
            this.btnDataLoad.Text = "데이터 불러오기";
            this.btnDataLoad.UseVisualStyleBackColor = true;
            this.btnDataLoad.Click += new System.EventHandler(this.btnDataLoad_Click);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(689, 414);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 33;
            this.label20.Text = "건";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(545, 414);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 32;
            this.label19.Text = "건";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(374, 414);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 31;
            this.label8.Text = "건";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(579, 414);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "에러 건수 :";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(282, 414);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "업체수 :";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(410, 414);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "전송대상 건수 :";
            // 
            // lblECntNew
            // 
            this.lblECntNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblECntNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblECntNew.ForeColor = System.Drawing.Color.Red;
            this.lblECntNew.Location = new System.Drawing.Point(641, 414);
            this.lblECntNew.Name = "lblECntNew";
            this.lblECntNew.Size = new System.Drawing.Size(49, 12);
            this.lblECntNew.TabIndex = 30;
            this.lblECntNew.Text = "0";
            this.lblECntNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dGViewMass
            // 
            this.dGViewMass.AllowUserToAddRows = false;
            this.dGViewMass.AllowUserToDeleteRows = false;
            this.dGViewMass.AllowUserToResizeRows = false;
            this.dGViewMass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGViewMass.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dGViewMass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGViewMass.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dGViewMass.ColumnHeadersHeight = 20;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGViewMass.DefaultCellStyle = dataGridViewCellStyle2;
            this.dGViewMass.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dGViewMass.Location = new System.Drawing.Point(11, 47);
            this.dGViewMass.MultiSelect = false;
            this.dGViewMass.Name = "dGViewMass";
            this.dGViewMass.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGViewMass.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dGViewMass.RowHeadersVisible = false;
            this.dGViewMass.RowTemplate.Height = 20;
            this.dGViewMass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGViewMass.Size = new System.Drawing.Size(695, 355);
            this.dGViewMass.TabIndex = 0;
            this.dGViewMass.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGViewMass_CellClick);
            this.dGViewMass.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dGViewMass_CellMouseDoubleClick);
            // 
            // btnAllSelCancel
            // 
            this.btnAllSelCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllSelCancel.Location = new System.Drawing.Point(631, 16);
            this.btnAllSelCancel.Name = "btnAllSelCancel";
            this.btnAllSelCancel.Size = new System.Drawing.Size(75, 23);
            this.btnAllSelCancel.TabIndex = 6;
            this.btnAllSelCancel.Text = "전체 해제";
            this.btnAllSelCancel.UseVisualStyleBackColor = true;
            this.btnAllSelCancel.Click += new System.EventHandler(this.btnAllSelCancel_Click);
            // 
            // lblComCntNew
            // 
            this.lblComCntNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComCntNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblComCntNew.Location = new System.Drawing.Point(325, 414);
            this.lblComCntNew.Name = "lblComCntNew";
            this.lblComCntNew.Size = new System.Drawing.Size(49, 12);
            this.lblComCntNew.TabIndex = 28;
            this.lblComCntNew.Text = "0";
            this.lblComCntNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAllSelect
            // 
            this.btnAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllSelect.Location = new System.Drawing.Point(550, 16);
            this.btnAllSelect.Name = "btnAllSelect";
            this.btnAllSelect.Size = new System.Drawing.Size(75, 23);
            this.btnAllSelect.TabIndex = 5;
            this.btnAllSelect.Text = "전체 선택";
            this.btnAllSelect.UseVisualStyleBackColor = true;
            this.btnAllSelect.Click += new System.EventHandler(this.btnAllSelect_Click);
            // 
            // btnErrorList
            // 
            this.btnErrorList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnErrorList.Location = new System.Drawing.Point(469, 16);
            this.btnErrorList.Name = "btnErrorList";
            this.btnErrorList.Size = new System.Drawing.Size(75, 23);
            this.btnErrorList.TabIndex = 4;
            this.btnErrorList.Text = "에러 내역";
            this.btnErrorList.UseVisualStyleBackColor = true;
            this.btnErrorList.Click += new System.EventHandler(this.btnErrorList_Click);
            // 
            // lblTCntNew
            // 
            this.lblTCntNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTCntNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTCntNew.ForeColor = System.Drawing.Color.Blue;
            this.lblTCntNew.Location = new System.Drawing.Point(496, 414);
            this.lblTCntNew.Name = "lblTCntNew";
            this.lblTCntNew.Size = new System.Drawing.Size(49, 12);
            this.lblTCntNew.TabIndex = 29;
            this.lblTCntNew.Text = "100000";
            this.lblTCntNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbNewTitle
            // 
            this.lbNewTitle.AutoSize = true;
            this.lbNewTitle.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNewTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbNewTitle.Location = new System.Drawing.Point(27, 20);
            this.lbNewTitle.Name = "lbNewTitle";
            this.lbNewTitle.Size = new System.Drawing.Size(211, 13);
            this.lbNewTitle.TabIndex = 36;
            this.lbNewTitle.Text = "발급예정 세금계산서 (신규발급)";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ralvator.Agent.Properties.Resources.list;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(13, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(11, 11);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            // 
            // lblCompanyCnt
            // 
            this.lblCompanyCnt.AutoSize = true;
            this.lblCompanyCnt.Location = new System.Drawing.Point(65, 95);
            this.lblCompanyCnt.Name = "lblCompanyCnt";
            this.lblCompanyCnt.Size = new System.Drawing.Size(0, 12);
            this.lblCompanyCnt.TabIndex = 11;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnHelp);
            this.panel4.Controls.Add(this.btnTrans);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 494);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(742, 45);
            this.panel4.TabIndex = 34;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnHelp.Location = new System.Drawing.Point(654, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "도움말";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.MenuItem_Help_Click);
            // 
            // btnTrans
            // 
            this.btnTrans.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnTrans.Location = new System.Drawing.Point(546, 0);
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Size = new System.Drawing.Size(100, 23);
            this.btnTrans.TabIndex = 1;
            this.btnTrans.Text = "전송";
            this.btnTrans.UseVisualStyleBackColor = true;
            this.btnTrans.Click += new System.EventHandler(this.btnTrans_Click);
            // 
            // panIssue
            // 
            this.panIssue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panIssue.Controls.Add(this.groupBox3);
            this.panIssue.Controls.Add(this.lbIssueTitle);
            this.panIssue.Controls.Add(this.pictureBox2);
            this.panIssue.Controls.Add(this.panel7);
            this.panIssue.Controls.Add(this.groupBox1);
            this.panIssue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panIssue.Location = new System.Drawing.Point(0, 0);
            this.panIssue.Name = "panIssue";
            this.panIssue.Size = new System.Drawing.Size(742, 539);
            this.panIssue.TabIndex = 17;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.btnDataCallIssue);
            this.groupBox3.Controls.Add(this.btnErrorListIssue);
            this.groupBox3.Controls.Add(this.btnAllChoiceIssue);
            this.groupBox3.Controls.Add(this.btnAllNotChoiceIssue);
            this.groupBox3.Controls.Add(this.dGViewIssue);
            this.groupBox3.Controls.Add(this.lblErrCntIssue);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.lblTCntIssue);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.lblComCntIssue);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.lblErrorCntIssue);
            this.groupBox3.Controls.Add(this.lblCompanyCntIssue);
            this.groupBox3.Controls.Add(this.lblTranCntIssue);
            this.groupBox3.Location = new System.Drawing.Point(14, 110);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(716, 372);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(688, 351);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 36;
            this.label21.Text = "건";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(543, 351);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 35;
            this.label22.Text = "건";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(367, 351);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 12);
            this.label23.TabIndex = 34;
            this.label23.Text = "건";
            // 
            // btnDataCallIssue
            // 
            this.btnDataCallIssue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDataCallIssue.Location = new System.Drawing.Point(354, 18);
            this.btnDataCallIssue.Name = "btnDataCallIssue";
            this.btnDataCallIssue.Size = new System.Drawing.Size(108, 23);
            this.btnDataCallIssue.TabIndex = 12;
            this.btnDataCallIssue.Text = "데이터 불러오기";
            this.btnDataCallIssue.UseVisualStyleBackColor = true;
            this.btnDataCallIssue.Click += new System.EventHandler(this.btnDataCallIssue_Click);
            // 
            // btnErrorListIssue
            // 
            this.btnErrorListIssue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnErrorListIssue.Location = new System.Drawing.Point(468, 18);
            this.btnErrorListIssue.Name = "btnErrorListIssue";
            this.btnErrorListIssue.Size = new System.Drawing.Size(75, 23);
            this.btnErrorListIssue.TabIndex = 13;
            this.btnErrorListIssue.Text = "에러 내역";
            this.btnErrorListIssue.UseVisualStyleBackColor = true;
            this.btnErrorListIssue.Click += new System.EventHandler(this.btnErrorListIssue_Click);
            // 
            // btnAllChoiceIssue
            // 
            this.btnAllChoiceIssue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllChoiceIssue.Location = new System.Drawing.Point(549, 18);
            this.btnAllChoiceIssue.Name = "btnAllChoiceIssue";
            this.btnAllChoiceIssue.Size = new System.Drawing.Size(75, 23);
            this.btnAllChoiceIssue.TabIndex = 14;
            this.btnAllChoiceIssue.Text = "전체 선택";
            this.btnAllChoiceIssue.UseVisualStyleBackColor = true;
            this.btnAllChoiceIssue.Click += new System.EventHandler(this.btnAllChoiceIssue_Click);
            // 
            // btnAllNotChoiceIssue
            // 
            this.btnAllNotChoiceIssue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllNotChoiceIssue.Location = new System.Drawing.Point(630, 18);
            this.btnAllNotChoiceIssue.Name = "btnAllNotChoiceIssue";
            this.btnAllNotChoiceIssue.Size = new System.Drawing.Size(75, 23);
            this.btnAllNotChoiceIssue.TabIndex = 15;
            this.btnAllNotChoiceIssue.Text = "전체 해제";
            this.btnAllNotChoiceIssue.UseVisualStyleBackColor = true;
            this.btnAllNotChoiceIssue.Click += new System.EventHandler(this.btnAllNotChoiceIssue_Click);
            // 
            // dGViewIssue
            // 
            this.dGViewIssue.AllowUserToAddRows = false;
            this.dGViewIssue.AllowUserToDeleteRows = false;
            this.dGViewIssue.AllowUserToResizeRows = false;
            this.dGViewIssue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dGViewIssue.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dGViewIssue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGViewIssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dGViewIssue.ColumnHeadersHeight = 20;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGViewIssue.DefaultCellStyle = dataGridViewCellStyle5;
            this.dGViewIssue.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dGViewIssue.Location = new System.Drawing.Point(10, 49);
            this.dGViewIssue.MultiSelect = false;
            this.dGViewIssue.Name = "dGViewIssue";
            this.dGViewIssue.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGViewIssue.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dGViewIssue.RowHeadersVisible = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dGViewIssue.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dGViewIssue.RowTemplate.Height = 20;
            this.dGViewIssue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGViewIssue.Size = new System.Drawing.Size(695, 288);
            this.dGViewIssue.TabIndex = 11;
            this.dGViewIssue.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGViewIssue_CellClick);
            this.dGViewIssue.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dGViewIssue_CellMouseDoubleClick);
            // 
            // lblErrCntIssue
            // 
            this.lblErrCntIssue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblErrCntIssue.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblErrCntIssue.ForeColor = System.Drawing.Color.Red;
            this.lblErrCntIssue.Location = new System.Drawing.Point(635, 351);
            this.lblErrCntIssue.Name = "lblErrCntIssue";
            this.lblErrCntIssue.Size = new System.Drawing.Size(54, 12);
            this.lblErrCntIssue.TabIndex = 29;
            this.lblErrCntIssue.Text = "0";
            this.lblErrCntIssue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(267, 351);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 12);
            this.label6.TabIndex = 17;
            this.label6.Text = "업체수 :";
            // 
            // lblTCntIssue
            // 
            this.lblTCntIssue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTCntIssue.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTCntIssue.ForeColor = System.Drawing.Color.Blue;
            this.lblTCntIssue.Location = new System.Drawing.Point(491, 351);
            this.lblTCntIssue.Name = "lblTCntIssue";
            this.lblTCntIssue.Size = new System.Drawing.Size(54, 12);
            this.lblTCntIssue.TabIndex = 28;
            this.lblTCntIssue.Text = "100000";
            this.lblTCntIssue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(406, 351);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "전송대상 건수 :";
            // 
            // lblComCntIssue
            // 
            this.lblComCntIssue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComCntIssue.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblComCntIssue.Location = new System.Drawing.Point(314, 351);
            this.lblComCntIssue.Name = "lblComCntIssue";
            this.lblComCntIssue.Size = new System.Drawing.Size(54, 12);
            this.lblComCntIssue.TabIndex = 27;
            this.lblComCntIssue.Text = "0";
            this.lblComCntIssue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(581, 351);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "에러 건수 :";
            // 
            // lblErrorCntIssue
            // 
            this.lblErrorCntIssue.AutoSize = true;
            this.lblErrorCntIssue.Location = new System.Drawing.Point(480, 106);
            this.lblErrorCntIssue.Name = "lblErrorCntIssue";
            this.lblErrorCntIssue.Size = new System.Drawing.Size(0, 12);
            this.lblErrorCntIssue.TabIndex = 25;
            // 
            // lblCompanyCntIssue
            // 
            this.lblCompanyCntIssue.AutoSize = true;
            this.lblCompanyCntIssue.Location = new System.Drawing.Point(206, 106);
            this.lblCompanyCntIssue.Name = "lblCompanyCntIssue";
            this.lblCompanyCntIssue.Size = new System.Drawing.Size(0, 12);
            this.lblCompanyCntIssue.TabIndex = 23;
            // 
            // lblTranCntIssue
            // 
            this.lblTranCntIssue.AutoSize = true;
            this.lblTranCntIssue.Location = new System.Drawing.Point(354, 106);
            this.lblTranCntIssue.Name = "lblTranCntIssue";
            this.lblTranCntIssue.Size = new System.Drawing.Size(0, 12);
            this.lblTranCntIssue.TabIndex = 24;
            // 
            // lbIssueTitle
            // 
            this.lbIssueTitle.AutoSize = true;
            this.lbIssueTitle.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbIssueTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbIssueTitle.Location = new System.Drawing.Point(27, 20);
            this.lbIssueTitle.Name = "lbIssueTitle";
            this.lbIssueTitle.Size = new System.Drawing.Size(249, 13);
            this.lbIssueTitle.TabIndex = 38;
            this.lbIssueTitle.Text = "발급예정 세금계산서 (취소 후 재발급)";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Ralvator.Agent.Properties.Resources.list;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(13, 21);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(11, 11);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 37;
            this.pictureBox2.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnHelpIssue);
            this.panel7.Controls.Add(this.btnSendIssue);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 494);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(742, 45);
            this.panel7.TabIndex = 33;
            // 
            // btnHelpIssue
            // 
            this.btnHelpIssue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnHelpIssue.Location = new System.Drawing.Point(655, 0);
            this.btnHelpIssue.Name = "btnHelpIssue";
            this.btnHelpIssue.Size = new System.Drawing.Size(75, 23);
            this.btnHelpIssue.TabIndex = 22;
            this.btnHelpIssue.Text = "도움말";
            this.btnHelpIssue.UseVisualStyleBackColor = true;
            this.btnHelpIssue.Click += new System.EventHandler(this.MenuItem_Help_Click);
            // 
            // btnSendIssue
            // 
            this.btnSendIssue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSendIssue.Location = new System.Drawing.Point(547, 0);
            this.btnSendIssue.Name = "btnSendIssue";
            this.btnSendIssue.Size = new System.Drawing.Size(100, 23);
            this.btnSendIssue.TabIndex = 21;
            this.btnSendIssue.Text = "전송";
            this.btnSendIssue.UseVisualStyleBackColor = true;
            this.btnSendIssue.Click += new System.EventHandler(this.btnSendIssue_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnIssueCancel);
            this.groupBox1.Controls.Add(this.rbtnCancelReIssue);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(13, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(549, 51);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "발급 처리";
            // 
            // rbtnIssueCancel
            // 
            this.rbtnIssueCancel.AutoSize = true;
            this.rbtnIssueCancel.Location = new System.Drawing.Point(251, 21);
            this.rbtnIssueCancel.Name = "rbtnIssueCancel";
            this.rbtnIssueCancel.Size = new System.Drawing.Size(75, 16);
            this.rbtnIssueCancel.TabIndex = 2;
            this.rbtnIssueCancel.Text = "발급 취소";
            this.rbtnIssueCancel.UseVisualStyleBackColor = true;
            // 
            // rbtnCancelReIssue
            // 
            this.rbtnCancelReIssue.AutoSize = true;
            this.rbtnCancelReIssue.Checked = true;
            this.rbtnCancelReIssue.Location = new System.Drawing.Point(117, 21);
            this.rbtnCancelReIssue.Name = "rbtnCancelReIssue";
            this.rbtnCancelReIssue.Size = new System.Drawing.Size(103, 16);
            this.rbtnCancelReIssue.TabIndex = 1;
            this.rbtnCancelReIssue.TabStop = true;
            this.rbtnCancelReIssue.Text = "취소 후 재발급";
            this.rbtnCancelReIssue.UseVisualStyleBackColor = true;
            this.rbtnCancelReIssue.CheckedChanged += new System.EventHandler(this.rbtnCancelReIssue_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(54, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "처리 :";
            // 
            // panDownloadSet
            // 
            this.panDownloadSet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panDownloadSet.Controls.Add(this.lbDownLoad);
            this.panDownloadSet.Controls.Add(this.pictureBox3);
            this.panDownloadSet.Controls.Add(this.btnFileDownload);
            this.panDownloadSet.Controls.Add(this.gbxDWaySet);
            this.panDownloadSet.Controls.Add(this.gbxDConSet);
            this.panDownloadSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDownloadSet.Location = new System.Drawing.Point(0, 0);
            this.panDownloadSet.Name = "panDownloadSet";
            this.panDownloadSet.Size = new System.Drawing.Size(742, 539);
            this.panDownloadSet.TabIndex = 0;
            // 
            // lbDownLoad
            // 
            this.lbDownLoad.AutoSize = true;
            this.lbDownLoad.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDownLoad.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbDownLoad.Location = new System.Drawing.Point(76, 34);
            this.lbDownLoad.Name = "lbDownLoad";
            this.lbDownLoad.Size = new System.Drawing.Size(96, 13);
            this.lbDownLoad.TabIndex = 40;
            this.lbDownLoad.Text = "파일 다운로드";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Ralvator.Agent.Properties.Resources.list;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(62, 35);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(11, 11);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 39;
            this.pictureBox3.TabStop = false;
            // 
            // btnFileDownload
            // 
            this.btnFileDownload.Location = new System.Drawing.Point(545, 473);
            this.btnFileDownload.Name = "btnFileDownload";
            this.btnFileDownload.Size = new System.Drawing.Size(103, 23);
            this.btnFileDownload.TabIndex = 35;
            this.btnFileDownload.Text = "파일 다운로드";
            this.btnFileDownload.UseVisualStyleBackColor = true;
            this.btnFileDownload.Click += new System.EventHandler(this.btnFileDownload_Click);
            // 
            // gbxDWaySet
            // 
            this.gbxDWaySet.Controls.Add(this.btnSaveLocation);
            this.gbxDWaySet.Controls.Add(this.tbxSaveLocation);
            this.gbxDWaySet.Controls.Add(this.label18);
            this.gbxDWaySet.Controls.Add(this.rbtnDB);
            this.gbxDWaySet.Controls.Add(this.rbtnText);
            this.gbxDWaySet.Controls.Add(this.rbtnExcel);
            this.gbxDWaySet.Controls.Add(this.label17);
            this.gbxDWaySet.Location = new System.Drawing.Point(63, 367);
            this.gbxDWaySet.Name = "gbxDWaySet";
            this.gbxDWaySet.Size = new System.Drawing.Size(585, 100);
            this.gbxDWaySet.TabIndex = 34;
            this.gbxDWaySet.TabStop = false;
            this.gbxDWaySet.Text = "다운로드 방식지정";
            // 
            // btnSaveLocation
            // 
            this.btnSaveLocation.Location = new System.Drawing.Point(460, 59);
            this.btnSaveLocation.Name = "btnSaveLocation";
            this.btnSaveLocation.Size = new System.Drawing.Size(72, 23);
            this.btnSaveLocation.TabIndex = 36;
            this.btnSaveLocation.Text = "저장 위치";
            this.btnSaveLocation.UseVisualStyleBackColor = true;
            this.btnSaveLocation.Click += new System.EventHandler(this.btnSaveLocation_Click);
            // 
            // tbxSaveLocation
            // 
            this.tbxSaveLocation.BackColor = System.Drawing.SystemColors.Control;
            this.tbxSaveLocation.Location = new System.Drawing.Point(101, 61);
            this.tbxSaveLocation.Name = "tbxSaveLocation";
            this.tbxSaveLocation.ReadOnly = true;
            this.tbxSaveLocation.Size = new System.Drawing.Size(353, 21);
            this.tbxSaveLocation.TabIndex = 31;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(24, 64);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 12);
            this.label18.TabIndex = 30;
            this.label18.Text = "저장위치 :";
            // 
            // rbtnDB
            // 
            this.rbtnDB.AutoSize = true;
            this.rbtnDB.Enabled = false;
            this.rbtnDB.Location = new System.Drawing.Point(318, 30);
            this.rbtnDB.Name = "rbtnDB";
            this.rbtnDB.Size = new System.Drawing.Size(39, 16);
            this.rbtnDB.TabIndex = 29;
            this.rbtnDB.TabStop = true;
            this.rbtnDB.Text = "DB";
            this.rbtnDB.UseVisualStyleBackColor = true;
            this.rbtnDB.CheckedChanged += new System.EventHandler(this.rbtnDB_CheckedChanged);
            // 
            // rbtnText
            // 
            this.rbtnText.AutoSize = true;
            this.rbtnText.Location = new System.Drawing.Point(214, 30);
            this.rbtnText.Name = "rbtnText";
            this.rbtnText.Size = new System.Drawing.Size(55, 16);
            this.rbtnText.TabIndex = 28;
            this.rbtnText.TabStop = true;
            this.rbtnText.Text = "TEXT";
            this.rbtnText.UseVisualStyleBackColor = true;
            this.rbtnText.CheckedChanged += new System.EventHandler(this.rbtDown_CheckedChanged);
            // 
            // rbtnExcel
            // 
            this.rbtnExcel.AutoSize = true;
            this.rbtnExcel.Location = new System.Drawing.Point(102, 30);
            this.rbtnExcel.Name = "rbtnExcel";
            this.rbtnExcel.Size = new System.Drawing.Size(63, 16);
            this.rbtnExcel.TabIndex = 27;
            this.rbtnExcel.TabStop = true;
            this.rbtnExcel.Text = "EXCEL";
            this.rbtnExcel.UseVisualStyleBackColor = true;
            this.rbtnExcel.CheckedChanged += new System.EventHandler(this.rbtDown_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(24, 32);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 12);
            this.label17.TabIndex = 26;
            this.label17.Text = "저장방식 :";
            // 
            // gbxDConSet
            // 
            this.gbxDConSet.Controls.Add(this.label16);
            this.gbxDConSet.Controls.Add(this.panGroup6);
            this.gbxDConSet.Controls.Add(this.label24);
            this.gbxDConSet.Controls.Add(this.panGroup5);
            this.gbxDConSet.Controls.Add(this.panGroup4);
            this.gbxDConSet.Controls.Add(this.panGroup3);
            this.gbxDConSet.Controls.Add(this.panGroup2);
            this.gbxDConSet.Controls.Add(this.panGroup1);
            this.gbxDConSet.Controls.Add(this.label15);
            this.gbxDConSet.Controls.Add(this.dateTimePicker2);
            this.gbxDConSet.Controls.Add(this.dateTimePicker1);
            this.gbxDConSet.Controls.Add(this.label14);
            this.gbxDConSet.Controls.Add(this.label13);
            this.gbxDConSet.Controls.Add(this.label12);
            this.gbxDConSet.Controls.Add(this.label11);
            this.gbxDConSet.Controls.Add(this.label10);
            this.gbxDConSet.Controls.Add(this.label9);
            this.gbxDConSet.Location = new System.Drawing.Point(63, 58);
            this.gbxDConSet.Name = "gbxDConSet";
            this.gbxDConSet.Size = new System.Drawing.Size(585, 286);
            this.gbxDConSet.TabIndex = 33;
            this.gbxDConSet.TabStop = false;
            this.gbxDConSet.Text = "다운로드 조건지정";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(314, 150);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(189, 12);
            this.label16.TabIndex = 36;
            this.label16.Text = "( 7일 이전 까지만 다운로드 가능 )";
            // 
            // panGroup6
            // 
            this.panGroup6.Controls.Add(this.rbDownRe);
            this.panGroup6.Controls.Add(this.rbDownNew);
            this.panGroup6.Enabled = false;
            this.panGroup6.Location = new System.Drawing.Point(93, 245);
            this.panGroup6.Name = "panGroup6";
            this.panGroup6.Size = new System.Drawing.Size(452, 28);
            this.panGroup6.TabIndex = 35;
            // 
            // rbDownRe
            // 
            this.rbDownRe.AutoSize = true;
            this.rbDownRe.Location = new System.Drawing.Point(102, 5);
            this.rbDownRe.Name = "rbDownRe";
            this.rbDownRe.Size = new System.Drawing.Size(59, 16);
            this.rbDownRe.TabIndex = 1;
            this.rbDownRe.Text = "재전송";
            this.rbDownRe.UseVisualStyleBackColor = true;
            // 
            // rbDownNew
            // 
            this.rbDownNew.AutoSize = true;
            this.rbDownNew.Checked = true;
            this.rbDownNew.Location = new System.Drawing.Point(9, 5);
            this.rbDownNew.Name = "rbDownNew";
            this.rbDownNew.Size = new System.Drawing.Size(71, 16);
            this.rbDownNew.TabIndex = 0;
            this.rbDownNew.TabStop = true;
            this.rbDownNew.Text = "신규전송";
            this.rbDownNew.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(24, 253);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(61, 12);
            this.label24.TabIndex = 34;
            this.label24.Text = "다운로드 :";
            // 
            // panGroup5
            // 
            this.panGroup5.Controls.Add(this.rbtnKindTaxZero);
            this.panGroup5.Controls.Add(this.rbtnKindTaxFree);
            this.panGroup5.Controls.Add(this.rbtnKindTax);
            this.panGroup5.Controls.Add(this.rbtnKindAll);
            this.panGroup5.Location = new System.Drawing.Point(93, 210);
            this.panGroup5.Name = "panGroup5";
            this.panGroup5.Size = new System.Drawing.Size(452, 28);
            this.panGroup5.TabIndex = 33;
            // 
            // rbtnKindTaxZero
            // 
            this.rbtnKindTaxZero.AutoSize = true;
            this.rbtnKindTaxZero.Location = new System.Drawing.Point(330, 6);
            this.rbtnKindTaxZero.Name = "rbtnKindTaxZero";
            this.rbtnKindTaxZero.Size = new System.Drawing.Size(95, 16);
            this.rbtnKindTaxZero.TabIndex = 30;
            this.rbtnKindTaxZero.TabStop = true;
            this.rbtnKindTaxZero.Text = "영세율계산서";
            this.rbtnKindTaxZero.UseVisualStyleBackColor = true;
            // 
            // rbtnKindTaxFree
            // 
            this.rbtnKindTaxFree.AutoSize = true;
            this.rbtnKindTaxFree.Location = new System.Drawing.Point(233, 6);
            this.rbtnKindTaxFree.Name = "rbtnKindTaxFree";
            this.rbtnKindTaxFree.Size = new System.Drawing.Size(59, 16);
            this.rbtnKindTaxFree.TabIndex = 29;
            this.rbtnKindTaxFree.TabStop = true;
            this.rbtnKindTaxFree.Text = "면세율";
            this.rbtnKindTaxFree.UseVisualStyleBackColor = true;
            // 
            // rbtnKindTax
            // 
            this.rbtnKindTax.AutoSize = true;
            this.rbtnKindTax.Location = new System.Drawing.Point(103, 6);
            this.rbtnKindTax.Name = "rbtnKindTax";
            this.rbtnKindTax.Size = new System.Drawing.Size(83, 16);
            this.rbtnKindTax.TabIndex = 28;
            this.rbtnKindTax.TabStop = true;
            this.rbtnKindTax.Text = "과세계산서";
            this.rbtnKindTax.UseVisualStyleBackColor = true;
            // 
            // rbtnKindAll
            // 
            this.rbtnKindAll.AutoSize = true;
            this.rbtnKindAll.Checked = true;
            this.rbtnKindAll.Location = new System.Drawing.Point(9, 6);
            this.rbtnKindAll.Name = "rbtnKindAll";
            this.rbtnKindAll.Size = new System.Drawing.Size(47, 16);
            this.rbtnKindAll.TabIndex = 27;
            this.rbtnKindAll.TabStop = true;
            this.rbtnKindAll.Text = "전체";
            this.rbtnKindAll.UseVisualStyleBackColor = true;
            // 
            // panGroup4
            // 
            this.panGroup4.Controls.Add(this.tbxBNum);
            this.panGroup4.Controls.Add(this.rbtnBNum);
            this.panGroup4.Controls.Add(this.rbtnCompanyAll);
            this.panGroup4.Location = new System.Drawing.Point(93, 176);
            this.panGroup4.Name = "panGroup4";
            this.panGroup4.Size = new System.Drawing.Size(452, 27);
            this.panGroup4.TabIndex = 31;
            // 
            // tbxBNum
            // 
            this.tbxBNum.Location = new System.Drawing.Point(215, 4);
            this.tbxBNum.Name = "tbxBNum";
            this.tbxBNum.Size = new System.Drawing.Size(171, 21);
            this.tbxBNum.TabIndex = 25;
            this.tbxBNum.TextChanged += new System.EventHandler(this.tbxBNum_EnabledChanged);
            // 
            // rbtnBNum
            // 
            this.rbtnBNum.AutoSize = true;
            this.rbtnBNum.Location = new System.Drawing.Point(102, 7);
            this.rbtnBNum.Name = "rbtnBNum";
            this.rbtnBNum.Size = new System.Drawing.Size(107, 16);
            this.rbtnBNum.TabIndex = 24;
            this.rbtnBNum.TabStop = true;
            this.rbtnBNum.Text = "사업자등록번호";
            this.rbtnBNum.UseVisualStyleBackColor = true;
            // 
            // rbtnCompanyAll
            // 
            this.rbtnCompanyAll.AutoSize = true;
            this.rbtnCompanyAll.Checked = true;
            this.rbtnCompanyAll.Location = new System.Drawing.Point(9, 7);
            this.rbtnCompanyAll.Name = "rbtnCompanyAll";
            this.rbtnCompanyAll.Size = new System.Drawing.Size(47, 16);
            this.rbtnCompanyAll.TabIndex = 23;
            this.rbtnCompanyAll.TabStop = true;
            this.rbtnCompanyAll.Text = "전체";
            this.rbtnCompanyAll.UseVisualStyleBackColor = true;
            // 
            // panGroup3
            // 
            this.panGroup3.Controls.Add(this.rbtnSendBSale);
            this.panGroup3.Controls.Add(this.rbtnReceiveBSale);
            this.panGroup3.Controls.Add(this.rbtnBuySaleEbill);
            this.panGroup3.Controls.Add(this.rbtnSaleSaleEBill);
            this.panGroup3.Location = new System.Drawing.Point(93, 83);
            this.panGroup3.Name = "panGroup3";
            this.panGroup3.Size = new System.Drawing.Size(424, 56);
            this.panGroup3.TabIndex = 29;
            // 
            // rbtnSendBSale
            // 
            this.rbtnSendBSale.AutoSize = true;
            this.rbtnSendBSale.Location = new System.Drawing.Point(160, 29);
            this.rbtnSendBSale.Name = "rbtnSendBSale";
            this.rbtnSendBSale.Size = new System.Drawing.Size(147, 16);
            this.rbtnSendBSale.TabIndex = 19;
            this.rbtnSendBSale.TabStop = true;
            this.rbtnSendBSale.Text = "역방향 매입세금계산서";
            this.rbtnSendBSale.UseVisualStyleBackColor = true;
            // 
            // rbtnReceiveBSale
            // 
            this.rbtnReceiveBSale.AutoSize = true;
            this.rbtnReceiveBSale.Location = new System.Drawing.Point(9, 29);
            this.rbtnReceiveBSale.Name = "rbtnReceiveBSale";
            this.rbtnReceiveBSale.Size = new System.Drawing.Size(147, 16);
            this.rbtnReceiveBSale.TabIndex = 18;
            this.rbtnReceiveBSale.TabStop = true;
            this.rbtnReceiveBSale.Text = "역방향 매출세금계산서";
            this.rbtnReceiveBSale.UseVisualStyleBackColor = true;
            // 
            // rbtnBuySaleEbill
            // 
            this.rbtnBuySaleEbill.AutoSize = true;
            this.rbtnBuySaleEbill.Location = new System.Drawing.Point(160, 5);
            this.rbtnBuySaleEbill.Name = "rbtnBuySaleEbill";
            this.rbtnBuySaleEbill.Size = new System.Drawing.Size(111, 16);
            this.rbtnBuySaleEbill.TabIndex = 17;
            this.rbtnBuySaleEbill.TabStop = true;
            this.rbtnBuySaleEbill.Text = "매입 세금계산서";
            this.rbtnBuySaleEbill.UseVisualStyleBackColor = true;
            // 
            // rbtnSaleSaleEBill
            // 
            this.rbtnSaleSaleEBill.AutoSize = true;
            this.rbtnSaleSaleEBill.Checked = true;
            this.rbtnSaleSaleEBill.Location = new System.Drawing.Point(9, 5);
            this.rbtnSaleSaleEBill.Name = "rbtnSaleSaleEBill";
            this.rbtnSaleSaleEBill.Size = new System.Drawing.Size(111, 16);
            this.rbtnSaleSaleEBill.TabIndex = 16;
            this.rbtnSaleSaleEBill.TabStop = true;
            this.rbtnSaleSaleEBill.Text = "매출 세금계산서";
            this.rbtnSaleSaleEBill.UseVisualStyleBackColor = true;
            // 
            // panGroup2
            // 
            this.panGroup2.Controls.Add(this.rbtnNationalTax);
            this.panGroup2.Controls.Add(this.rbtnStateHistory);
            this.panGroup2.Controls.Add(this.rbtnSaleEBillData);
            this.panGroup2.Controls.Add(this.rbtnStateDown);
            this.panGroup2.Location = new System.Drawing.Point(93, 51);
            this.panGroup2.Name = "panGroup2";
            this.panGroup2.Size = new System.Drawing.Size(451, 24);
            this.panGroup2.TabIndex = 28;
            // 
            // rbtnNationalTax
            // 
            this.rbtnNationalTax.AutoSize = true;
            this.rbtnNationalTax.Location = new System.Drawing.Point(273, 7);
            this.rbtnNationalTax.Name = "rbtnNationalTax";
            this.rbtnNationalTax.Size = new System.Drawing.Size(59, 16);
            this.rbtnNationalTax.TabIndex = 15;
            this.rbtnNationalTax.TabStop = true;
            this.rbtnNationalTax.Text = "국세청";
            this.rbtnNationalTax.UseVisualStyleBackColor = true;
            this.rbtnNationalTax.CheckedChanged += new System.EventHandler(this.rbtnNationalTax_CheckedChanged);
            // 
            // rbtnStateHistory
            // 
            this.rbtnStateHistory.AutoSize = true;
            this.rbtnStateHistory.Location = new System.Drawing.Point(345, 6);
            this.rbtnStateHistory.Name = "rbtnStateHistory";
            this.rbtnStateHistory.Size = new System.Drawing.Size(102, 16);
            this.rbtnStateHistory.TabIndex = 14;
            this.rbtnStateHistory.TabStop = true;
            this.rbtnStateHistory.Text = "상태값 History";
            this.rbtnStateHistory.UseVisualStyleBackColor = true;
            this.rbtnStateHistory.CheckedChanged += new System.EventHandler(this.rbtnStateHistory_CheckedChanged);
            // 
            // rbtnSaleEBillData
            // 
            this.rbtnSaleEBillData.AutoSize = true;
            this.rbtnSaleEBillData.Location = new System.Drawing.Point(143, 7);
            this.rbtnSaleEBillData.Name = "rbtnSaleEBillData";
            this.rbtnSaleEBillData.Size = new System.Drawing.Size(112, 16);
            this.rbtnSaleEBillData.TabIndex = 13;
            this.rbtnSaleEBillData.TabStop = true;
            this.rbtnSaleEBillData.Text = "세금계산서 Data";
            this.rbtnSaleEBillData.UseVisualStyleBackColor = true;
            // 
            // rbtnStateDown
            // 
            this.rbtnStateDown.AutoSize = true;
            this.rbtnStateDown.Checked = true;
            this.rbtnStateDown.Location = new System.Drawing.Point(9, 7);
            this.rbtnStateDown.Name = "rbtnStateDown";
            this.rbtnStateDown.Size = new System.Drawing.Size(111, 16);
            this.rbtnStateDown.TabIndex = 12;
            this.rbtnStateDown.TabStop = true;
            this.rbtnStateDown.Text = "상태값 다운로드";
            this.rbtnStateDown.UseVisualStyleBackColor = true;
            // 
            // panGroup1
            // 
            this.panGroup1.Controls.Add(this.rbtnContract);
            this.panGroup1.Controls.Add(this.rbtnReceipt);
            this.panGroup1.Controls.Add(this.rbtnPayEBill);
            this.panGroup1.Controls.Add(this.rbtnDealspecEBill);
            this.panGroup1.Controls.Add(this.rbtnSaleEBill);
            this.panGroup1.Location = new System.Drawing.Point(93, 18);
            this.panGroup1.Name = "panGroup1";
            this.panGroup1.Size = new System.Drawing.Size(425, 24);
            this.panGroup1.TabIndex = 27;
            // 
            // rbtnContract
            // 
            this.rbtnContract.AutoSize = true;
            this.rbtnContract.Location = new System.Drawing.Point(345, 6);
            this.rbtnContract.Name = "rbtnContract";
            this.rbtnContract.Size = new System.Drawing.Size(59, 16);
            this.rbtnContract.TabIndex = 13;
            this.rbtnContract.TabStop = true;
            this.rbtnContract.Text = "계약서";
            this.rbtnContract.UseVisualStyleBackColor = true;
            // 
            // rbtnReceipt
            // 
            this.rbtnReceipt.AutoSize = true;
            this.rbtnReceipt.Location = new System.Drawing.Point(276, 6);
            this.rbtnReceipt.Name = "rbtnReceipt";
            this.rbtnReceipt.Size = new System.Drawing.Size(59, 16);
            this.rbtnReceipt.TabIndex = 12;
            this.rbtnReceipt.TabStop = true;
            this.rbtnReceipt.Text = "영수증";
            this.rbtnReceipt.UseVisualStyleBackColor = true;
            // 
            // rbtnPayEBill
            // 
            this.rbtnPayEBill.AutoSize = true;
            this.rbtnPayEBill.Location = new System.Drawing.Point(203, 6);
            this.rbtnPayEBill.Name = "rbtnPayEBill";
            this.rbtnPayEBill.Size = new System.Drawing.Size(59, 16);
            this.rbtnPayEBill.TabIndex = 11;
            this.rbtnPayEBill.TabStop = true;
            this.rbtnPayEBill.Text = "입금표";
            this.rbtnPayEBill.UseVisualStyleBackColor = true;
            // 
            // rbtnDealspecEBill
            // 
            this.rbtnDealspecEBill.AutoSize = true;
            this.rbtnDealspecEBill.Location = new System.Drawing.Point(106, 6);
            this.rbtnDealspecEBill.Name = "rbtnDealspecEBill";
            this.rbtnDealspecEBill.Size = new System.Drawing.Size(83, 16);
            this.rbtnDealspecEBill.TabIndex = 10;
            this.rbtnDealspecEBill.TabStop = true;
            this.rbtnDealspecEBill.Text = "거래명세서";
            this.rbtnDealspecEBill.UseVisualStyleBackColor = true;
            // 
            // rbtnSaleEBill
            // 
            this.rbtnSaleEBill.AutoSize = true;
            this.rbtnSaleEBill.Checked = true;
            this.rbtnSaleEBill.Location = new System.Drawing.Point(9, 6);
            this.rbtnSaleEBill.Name = "rbtnSaleEBill";
            this.rbtnSaleEBill.Size = new System.Drawing.Size(83, 16);
            this.rbtnSaleEBill.TabIndex = 9;
            this.rbtnSaleEBill.TabStop = true;
            this.rbtnSaleEBill.Text = "세금계산서";
            this.rbtnSaleEBill.UseVisualStyleBackColor = true;
            this.rbtnSaleEBill.CheckedChanged += new System.EventHandler(this.rbtnSaleEBill_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(195, 149);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(14, 12);
            this.label15.TabIndex = 18;
            this.label15.Text = "~";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(223, 145);
            this.dateTimePicker2.MinDate = new System.DateTime(2009, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(86, 21);
            this.dateTimePicker2.TabIndex = 17;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dateTimePicker1.CalendarTitleForeColor = System.Drawing.Color.WhiteSmoke;
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(92, 145);
            this.dateTimePicker1.MinDate = new System.DateTime(2009, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(86, 21);
            this.dateTimePicker1.TabIndex = 16;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(48, 216);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "종류 :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 183);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "업체 선택 :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 149);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "발급 일자 :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(48, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "구분 :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "파일 형식 :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "문서 종류 :";
            // 
            // panWeb
            // 
            this.panWeb.Controls.Add(this.btnHome);
            this.panWeb.Controls.Add(this.webBrowser1);
            this.panWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panWeb.Location = new System.Drawing.Point(0, 0);
            this.panWeb.Name = "panWeb";
            this.panWeb.Size = new System.Drawing.Size(966, 651);
            this.panWeb.TabIndex = 4;
            this.panWeb.Visible = false;
            // 
            // btnHome
            // 
            this.btnHome.Image = global::Ralvator.Agent.Properties.Resources.list02;
            this.btnHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHome.Location = new System.Drawing.Point(20, 100);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(76, 32);
            this.btnHome.TabIndex = 1;
            this.btnHome.Text = "Home";
            this.btnHome.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.MenuItem_Home_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(966, 651);
            this.webBrowser1.TabIndex = 0;
            // 
            // processProgress
            // 
            this.processProgress.StartInfo.Domain = "";
            this.processProgress.StartInfo.LoadUserProfile = false;
            this.processProgress.StartInfo.Password = null;
            this.processProgress.StartInfo.StandardErrorEncoding = null;
            this.processProgress.StartInfo.StandardOutputEncoding = null;
            this.processProgress.StartInfo.UserName = "";
            this.processProgress.SynchronizingObject = this;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "DraroRa";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.toolStripSeparator5,
            this.toolStripMenuItem10,
            this.toolStripSeparator6,
            this.toolStripMenuItem9});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(196, 82);
            this.contextMenuStrip1.Text = "Cyvevan Agent";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItem11.Text = "Ralvator Agent 열기";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(192, 6);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItem10.Text = "About Ralvator";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(192, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(195, 22);
            this.toolStripMenuItem9.Text = "종료";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.Filter = "Tray.*";
            this.fileSystemWatcher1.NotifyFilter = System.IO.NotifyFilters.FileName;
            this.fileSystemWatcher1.SynchronizingObject = this;
            this.fileSystemWatcher1.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Created);
            // 
            // bkwCommand
            // 
            this.bkwCommand.WorkerSupportsCancellation = true;
            this.bkwCommand.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkwCommand_DoWork);
            this.bkwCommand.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkwCommand_RunWorkerCompleted);
            // 
            // bkwTACSChecker
            // 
            this.bkwTACSChecker.WorkerSupportsCancellation = true;
            this.bkwTACSChecker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkwTACSChecker_DoWork);
            this.bkwTACSChecker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkwTACSChecker_RunWorkerCompleted);
            // 
            // panMainImg
            // 
            this.panMainImg.Controls.Add(this.panWeb);
            this.panMainImg.Controls.Add(this.picButton);
            this.panMainImg.Controls.Add(this.pictureBox4);
            this.panMainImg.Controls.Add(this.picMain_3);
            this.panMainImg.Controls.Add(this.picMain_1);
            this.panMainImg.Controls.Add(this.picMain);
            this.panMainImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMainImg.Location = new System.Drawing.Point(0, 0);
            this.panMainImg.Name = "panMainImg";
            this.panMainImg.Size = new System.Drawing.Size(966, 651);
            this.panMainImg.TabIndex = 9;
            // 
            // picButton
            // 
            this.picButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picButton.Image = global::Ralvator.Agent.Properties.Resources.공지사항버튼;
            this.picButton.Location = new System.Drawing.Point(685, 248);
            this.picButton.Name = "picButton";
            this.picButton.Size = new System.Drawing.Size(106, 44);
            this.picButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picButton.TabIndex = 10;
            this.picButton.TabStop = false;
            this.picButton.Click += new System.EventHandler(this.MenuItem_Noti_Click);
            this.picButton.MouseEnter += new System.EventHandler(this.picButton_MouseEnter);
            this.picButton.MouseLeave += new System.EventHandler(this.picButton_MouseLeave);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox4.Image = global::Ralvator.Agent.Properties.Resources.logo;
            this.pictureBox4.Location = new System.Drawing.Point(358, 204);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(252, 44);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 8;
            this.pictureBox4.TabStop = false;
            // 
            // picMain_3
            // 
            this.picMain_3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picMain_3.Image = global::Ralvator.Agent.Properties.Resources.bt03;
            this.picMain_3.Location = new System.Drawing.Point(175, 302);
            this.picMain_3.Name = "picMain_3";
            this.picMain_3.Size = new System.Drawing.Size(283, 159);
            this.picMain_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMain_3.TabIndex = 7;
            this.picMain_3.TabStop = false;
            // 
            // picMain_1
            // 
            this.picMain_1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picMain_1.Image = global::Ralvator.Agent.Properties.Resources.bt01;
            this.picMain_1.Location = new System.Drawing.Point(510, 301);
            this.picMain_1.Name = "picMain_1";
            this.picMain_1.Size = new System.Drawing.Size(283, 159);
            this.picMain_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMain_1.TabIndex = 5;
            this.picMain_1.TabStop = false;
            // 
            // picMain
            // 
            this.picMain.BackColor = System.Drawing.Color.White;
            this.picMain.BackgroundImage = global::Ralvator.Agent.Properties.Resources.bg3;
            this.picMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMain.Location = new System.Drawing.Point(0, 0);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(966, 651);
            this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMain.TabIndex = 3;
            this.picMain.TabStop = false;
            // 
            // bkwFileLoad
            // 
            this.bkwFileLoad.WorkerReportsProgress = true;
            this.bkwFileLoad.WorkerSupportsCancellation = true;
            this.bkwFileLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkwFileLoad_DoWork);
            this.bkwFileLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkwFileLoad_ProgressChanged);
            this.bkwFileLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkwFileLoad_RunWorkerCompleted);
            // 
            // bkwFtp
            // 
            this.bkwFtp.WorkerSupportsCancellation = true;
            this.bkwFtp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkwFtp_DoWork);
            this.bkwFtp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkwFtp_RunWorkerCompleted);
            // 
            // TAgentHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ClientSize = new System.Drawing.Size(966, 651);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusBottom);
            this.Controls.Add(this.panToolStrip);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panMainImg);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(933, 678);
            this.Name = "TAgentHome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DraroRa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TAgentHome_FormClosing);
            this.Load += new System.EventHandler(this.TAgentHome_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.TAgentHome_Layout);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusBottom.ResumeLayout(false);
            this.statusBottom.PerformLayout();
            this.panToolStrip.ResumeLayout(false);
            this.panToolStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panCon.ResumeLayout(false);
            this.panCon.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGViewMass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panIssue.ResumeLayout(false);
            this.panIssue.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGViewIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panDownloadSet.ResumeLayout(false);
            this.panDownloadSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.gbxDWaySet.ResumeLayout(false);
            this.gbxDWaySet.PerformLayout();
            this.gbxDConSet.ResumeLayout(false);
            this.gbxDConSet.PerformLayout();
            this.panGroup6.ResumeLayout(false);
            this.panGroup6.PerformLayout();
            this.panGroup5.ResumeLayout(false);
            this.panGroup5.PerformLayout();
            this.panGroup4.ResumeLayout(false);
            this.panGroup4.PerformLayout();
            this.panGroup3.ResumeLayout(false);
            this.panGroup3.PerformLayout();
            this.panGroup2.ResumeLayout(false);
            this.panGroup2.PerformLayout();
            this.panGroup1.ResumeLayout(false);
            this.panGroup1.PerformLayout();
            this.panWeb.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.panMainImg.ResumeLayout(false);
            this.panMainImg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
        
    }
}
