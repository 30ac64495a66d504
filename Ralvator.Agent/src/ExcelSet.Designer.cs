namespace Ralvator.Agent
{
    partial class ExcelSet
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle headerStylePayEBill = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gubunStylePayEBill = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStylePayEBillList = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gubunStylePayEBillList = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyleDealSpecList = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gubunStyleDealSpecList = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyleDealSpecEBill = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gubunStyleDealSpecEBill = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyleEtcAddDoc = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gubunStyleEtcAddDoc = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyleProductList = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gubunStyleProductList = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyleEBillDetail = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gubunStyleEBillDetail = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyleSaleEBill = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gubunStyleSaleEBill = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyleItemList = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gubunStyleItemList = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyleSaleEBillSmall = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gubunStyleSaleEBillSmall = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelSet));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PayEBillTab = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.PayEBillTitleChgCB = new System.Windows.Forms.CheckBox();
            this.PayEBillGrid = new System.Windows.Forms.DataGridView();
            this.구분_payebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시_payebill = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.기본값_payebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시제목_payebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사용자정의_payebill = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.이름_payebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.필수_payebill = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.PayEBillListGrid = new System.Windows.Forms.DataGridView();
            this.구분_payebilllist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시_payebilllist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.기본값_payebilllist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시제목_payebilllist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사용자정의_payebilllist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.이름_payebilllist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.필수_payebilllist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label14 = new System.Windows.Forms.Label();
            this.PayEBillListTitleChgCB = new System.Windows.Forms.CheckBox();
            this.DealSpecListTitleChgCB = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.DealSpecListGrid = new System.Windows.Forms.DataGridView();
            this.구분_dealspeclist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시_dealspeclist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.기본값_dealspeclist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시제목_dealspeclist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사용자정의_dealspeclist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.이름_dealspeclist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.필수_dealspeclist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DealSpecEBillTab = new System.Windows.Forms.TabPage();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.DealSpecEBillGrid = new System.Windows.Forms.DataGridView();
            this.구분_dealspecebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시_dealspecebill = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.기본값_dealspecebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시제목_dealspecebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사용자정의_dealspecebill = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.이름_dealspecebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.필수_dealspecebill = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DealSpecEBillTitleChgCB = new System.Windows.Forms.CheckBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.EtcAddDocTab = new System.Windows.Forms.TabPage();
            this.EtcAddDocGrid = new System.Windows.Forms.DataGridView();
            this.구분_etcadddoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시_etcadddoc = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.기본값_etcadddoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시제목_etcadddoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사용자정의_etcadddoc = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.이름_etcadddoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.필수_etcadddoc = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.EtcAddDocTitleChgCB = new System.Windows.Forms.CheckBox();
            this.EtcAddDocUseCB = new System.Windows.Forms.CheckBox();
            this.ProductListTitleChgCB = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ProductListGrid = new System.Windows.Forms.DataGridView();
            this.구분_productlist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시_productlist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.기본값_productlist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시제목_productlist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사용자정의_productlist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.이름_productlist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.필수_productlist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EBillDetailTab = new System.Windows.Forms.TabPage();
            this.tabEBillDetail = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.EBillDetailTitleChgCB = new System.Windows.Forms.CheckBox();
            this.EBillDetailGrid = new System.Windows.Forms.DataGridView();
            this.구분_ebilldetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시_ebilldetail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.기본값_ebilldetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시제목_ebilldetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사용자정의_ebilldetail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.이름_ebilldetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.필수_ebilldetail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.EBillDetailUseCB = new System.Windows.Forms.CheckBox();
            this.SaleEBillTab = new System.Windows.Forms.TabPage();
            this.tabSaleEBill = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.SaleEBillGrid = new System.Windows.Forms.DataGridView();
            this.구분_saleebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시_saleebill = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.기본값_saleebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시제목_saleebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사용자정의_saleebill = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.이름_saleebill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.필수_saleebill = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SaleEBillTitleChgCB = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ItemListGrid = new System.Windows.Forms.DataGridView();
            this.구분_itemlist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시_itemlist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.기본값_itemlist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시제목_itemlist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사용자정의_itemlist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.이름_itemlist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.필수_itemlist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.ItemListTitleChgCB = new System.Windows.Forms.CheckBox();
            this.ConfTabSheet = new System.Windows.Forms.TabControl();
            this.SaleEBill_SmallTab = new System.Windows.Forms.TabPage();
            this.SaleEBill_SmallGrid = new System.Windows.Forms.DataGridView();
            this.구분_SaleEBill_Small = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시_SaleEBill_Small = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.기본값_SaleEBill_Small = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.표시제목_SaleEBill_Small = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사용자정의_SaleEBill_Small = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.이름_SaleEBill_Small = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.필수_SaleEBill_Small = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label11 = new System.Windows.Forms.Label();
            this.saleEBill_SmallTitleChgCB = new System.Windows.Forms.CheckBox();
            this.SaleEBill_EseroTab = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.gbxSelect = new System.Windows.Forms.GroupBox();
            this.ESeroCB = new System.Windows.Forms.RadioButton();
            this.PayEBillUseCB = new System.Windows.Forms.RadioButton();
            this.DealSpecEBillUseCB = new System.Windows.Forms.RadioButton();
            this.SaleEBil_SmallUseCB = new System.Windows.Forms.RadioButton();
            this.SaleEBillUseCB = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbxType = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.bkwMakeFile = new System.ComponentModel.BackgroundWorker();
            this.panelProcess = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.cbSaveText = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PayEBillTab.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayEBillGrid)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayEBillListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DealSpecListGrid)).BeginInit();
            this.DealSpecEBillTab.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DealSpecEBillGrid)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.EtcAddDocTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EtcAddDocGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductListGrid)).BeginInit();
            this.EBillDetailTab.SuspendLayout();
            this.tabEBillDetail.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EBillDetailGrid)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.SaleEBillTab.SuspendLayout();
            this.tabSaleEBill.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaleEBillGrid)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemListGrid)).BeginInit();
            this.ConfTabSheet.SuspendLayout();
            this.SaleEBill_SmallTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaleEBill_SmallGrid)).BeginInit();
            this.SaleEBill_EseroTab.SuspendLayout();
            this.gbxSelect.SuspendLayout();
            this.gbxType.SuspendLayout();
            this.panelProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(486, 568);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "닫기";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(379, 568);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "양식 저장";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::Ralvator.Agent.Properties.Resources.TrusLogo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(602, 65);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // PayEBillTab
            // 
            this.PayEBillTab.BackColor = System.Drawing.SystemColors.Control;
            this.PayEBillTab.Controls.Add(this.tabControl1);
            this.PayEBillTab.Location = new System.Drawing.Point(4, 22);
            this.PayEBillTab.Name = "PayEBillTab";
            this.PayEBillTab.Padding = new System.Windows.Forms.Padding(3);
            this.PayEBillTab.Size = new System.Drawing.Size(567, 387);
            this.PayEBillTab.TabIndex = 6;
            this.PayEBillTab.Text = "영수증";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Location = new System.Drawing.Point(6, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(552, 374);
            this.tabControl1.TabIndex = 23;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.Controls.Add(this.label8);
            this.tabPage7.Controls.Add(this.PayEBillTitleChgCB);
            this.tabPage7.Controls.Add(this.PayEBillGrid);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(544, 348);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "PayEBill";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(14, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(282, 12);
            this.label8.TabIndex = 22;
            this.label8.Text = "PayEBill (영수증) 단독 항목을 편집할 수 있습니다.";
            // 
            // PayEBillTitleChgCB
            // 
            this.PayEBillTitleChgCB.AutoSize = true;
            this.PayEBillTitleChgCB.Location = new System.Drawing.Point(335, 14);
            this.PayEBillTitleChgCB.Name = "PayEBillTitleChgCB";
            this.PayEBillTitleChgCB.Size = new System.Drawing.Size(167, 16);
            this.PayEBillTitleChgCB.TabIndex = 19;
            this.PayEBillTitleChgCB.Text = "PayEBill 항목의 제목 변경";
            this.PayEBillTitleChgCB.UseVisualStyleBackColor = true;
            this.PayEBillTitleChgCB.CheckedChanged += new System.EventHandler(this.PayEBillTitleChgCB_CheckedChanged);
            // 
            // PayEBillGrid
            // 
            this.PayEBillGrid.AllowUserToAddRows = false;
            this.PayEBillGrid.AllowUserToDeleteRows = false;
            this.PayEBillGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PayEBillGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            headerStylePayEBill.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStylePayEBill.BackColor = System.Drawing.SystemColors.Control;
            headerStylePayEBill.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerStylePayEBill.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStylePayEBill.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStylePayEBill.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStylePayEBill.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PayEBillGrid.ColumnHeadersDefaultCellStyle = headerStylePayEBill;
            this.PayEBillGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PayEBillGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.구분_payebill,
            this.표시_payebill,
            this.기본값_payebill,
            this.표시제목_payebill,
            this.사용자정의_payebill,
            this.이름_payebill,
            this.필수_payebill});
            this.PayEBillGrid.Location = new System.Drawing.Point(11, 38);
            this.PayEBillGrid.Name = "PayEBillGrid";
            this.PayEBillGrid.RowHeadersVisible = false;
            this.PayEBillGrid.RowTemplate.Height = 23;
            this.PayEBillGrid.Size = new System.Drawing.Size(523, 300);
            this.PayEBillGrid.TabIndex = 21;
            // 
            // 구분_payebill
            // 
            gubunStylePayEBill.BackColor = System.Drawing.Color.Silver;
            this.구분_payebill.DefaultCellStyle = gubunStylePayEBill;
            this.구분_payebill.HeaderText = "구분";
            this.구분_payebill.Name = "구분_payebill";
            // 
            // 표시_payebill
            // 
            this.표시_payebill.HeaderText = "표시";
            this.표시_payebill.Name = "표시_payebill";
            // 
            // 기본값_payebill
            // 
            this.기본값_payebill.HeaderText = "기본값";
            this.기본값_payebill.Name = "기본값_payebill";
            // 
            // 표시제목_payebill
            // 
            this.표시제목_payebill.HeaderText = "표시제목";
            this.표시제목_payebill.Name = "표시제목_payebill";
            // 
            // 사용자정의_payebill
            // 
            this.사용자정의_payebill.HeaderText = "사용자정의";
            this.사용자정의_payebill.Name = "사용자정의_payebill";
            this.사용자정의_payebill.Visible = false;
            // 
            // 이름_payebill
            // 
            this.이름_payebill.HeaderText = "이름";
            this.이름_payebill.Name = "이름_payebill";
            this.이름_payebill.Visible = false;
            // 
            // 필수_payebill
            // 
            this.필수_payebill.HeaderText = "필수";
            this.필수_payebill.Name = "필수_payebill";
            this.필수_payebill.Visible = false;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage8.Controls.Add(this.PayEBillListGrid);
            this.tabPage8.Controls.Add(this.label14);
            this.tabPage8.Controls.Add(this.PayEBillListTitleChgCB);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(544, 348);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "PayEBillList";
            // 
            // PayEBillListGrid
            // 
            this.PayEBillListGrid.AllowUserToAddRows = false;
            this.PayEBillListGrid.AllowUserToDeleteRows = false;
            this.PayEBillListGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PayEBillListGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            headerStylePayEBillList.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStylePayEBillList.BackColor = System.Drawing.SystemColors.Control;
            headerStylePayEBillList.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerStylePayEBillList.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStylePayEBillList.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStylePayEBillList.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStylePayEBillList.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PayEBillListGrid.ColumnHeadersDefaultCellStyle = headerStylePayEBillList;
            this.PayEBillListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PayEBillListGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.구분_payebilllist,
            this.표시_payebilllist,
            this.기본값_payebilllist,
            this.표시제목_payebilllist,
            this.사용자정의_payebilllist,
            this.이름_payebilllist,
            this.필수_payebilllist});
            this.PayEBillListGrid.Location = new System.Drawing.Point(11, 38);
            this.PayEBillListGrid.Name = "PayEBillListGrid";
            this.PayEBillListGrid.RowHeadersVisible = false;
            this.PayEBillListGrid.RowTemplate.Height = 23;
            this.PayEBillListGrid.Size = new System.Drawing.Size(523, 300);
            this.PayEBillListGrid.TabIndex = 25;
            // 
            // 구분_payebilllist
            // 
            gubunStylePayEBillList.BackColor = System.Drawing.Color.Silver;
            this.구분_payebilllist.DefaultCellStyle = gubunStylePayEBillList;
            this.구분_payebilllist.HeaderText = "구분";
            this.구분_payebilllist.Name = "구분_payebilllist";
            // 
            // 표시_payebilllist
            // 
            this.표시_payebilllist.HeaderText = "표시";
            this.표시_payebilllist.Name = "표시_payebilllist";
            // 
            // 기본값_payebilllist
            // 
            this.기본값_payebilllist.HeaderText = "기본값";
            this.기본값_payebilllist.Name = "기본값_payebilllist";
            // 
            // 표시제목_payebilllist
            // 
            this.표시제목_payebilllist.HeaderText = "표시제목";
            this.표시제목_payebilllist.Name = "표시제목_payebilllist";
            // 
            // 사용자정의_payebilllist
            // 
            this.사용자정의_payebilllist.HeaderText = "사용자정의";
            this.사용자정의_payebilllist.Name = "사용자정의_payebilllist";
            this.사용자정의_payebilllist.Visible = false;
            // 
            // 이름_payebilllist
            // 
            this.이름_payebilllist.HeaderText = "이름";
            this.이름_payebilllist.Name = "이름_payebilllist";
            this.이름_payebilllist.Visible = false;
            // 
            // 필수_payebilllist
            // 
            this.필수_payebilllist.HeaderText = "필수";
            this.필수_payebilllist.Name = "필수_payebilllist";
            this.필수_payebilllist.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label14.Location = new System.Drawing.Point(14, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(269, 12);
            this.label14.TabIndex = 24;
            this.label14.Text = "거래명세서 상품정보 항목을 편집할 수 있습니다.";
            // 
            // PayEBillListTitleChgCB
            // 
            this.PayEBillListTitleChgCB.AutoSize = true;
            this.PayEBillListTitleChgCB.Location = new System.Drawing.Point(335, 14);
            this.PayEBillListTitleChgCB.Name = "PayEBillListTitleChgCB";
            this.PayEBillListTitleChgCB.Size = new System.Drawing.Size(187, 16);
            this.PayEBillListTitleChgCB.TabIndex = 23;
            this.PayEBillListTitleChgCB.Text = "PayEBillList 항목의 제목 변경";
            this.PayEBillListTitleChgCB.UseVisualStyleBackColor = true;
            this.PayEBillListTitleChgCB.CheckedChanged += new System.EventHandler(this.PayEBillListTitleChgCB_CheckedChanged);
            // 
            // DealSpecListTitleChgCB
            // 
            this.DealSpecListTitleChgCB.AutoSize = true;
            this.DealSpecListTitleChgCB.Location = new System.Drawing.Point(335, 14);
            this.DealSpecListTitleChgCB.Name = "DealSpecListTitleChgCB";
            this.DealSpecListTitleChgCB.Size = new System.Drawing.Size(194, 16);
            this.DealSpecListTitleChgCB.TabIndex = 23;
            this.DealSpecListTitleChgCB.Text = "DealSpecList 항목의 제목 변경";
            this.DealSpecListTitleChgCB.UseVisualStyleBackColor = true;
            this.DealSpecListTitleChgCB.CheckedChanged += new System.EventHandler(this.DealSpecListTitleChgCB_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(14, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(269, 12);
            this.label9.TabIndex = 24;
            this.label9.Text = "거래명세서 상품정보 항목을 편집할 수 있습니다.";
            // 
            // DealSpecListGrid
            // 
            this.DealSpecListGrid.AllowUserToAddRows = false;
            this.DealSpecListGrid.AllowUserToDeleteRows = false;
            this.DealSpecListGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DealSpecListGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            headerStyleDealSpecList.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyleDealSpecList.BackColor = System.Drawing.SystemColors.Control;
            headerStyleDealSpecList.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerStyleDealSpecList.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleDealSpecList.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleDealSpecList.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleDealSpecList.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DealSpecListGrid.ColumnHeadersDefaultCellStyle = headerStyleDealSpecList;
            this.DealSpecListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DealSpecListGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.구분_dealspeclist,
            this.표시_dealspeclist,
            this.기본값_dealspeclist,
            this.표시제목_dealspeclist,
            this.사용자정의_dealspeclist,
            this.이름_dealspeclist,
            this.필수_dealspeclist});
            this.DealSpecListGrid.Location = new System.Drawing.Point(11, 38);
            this.DealSpecListGrid.Name = "DealSpecListGrid";
            this.DealSpecListGrid.RowHeadersVisible = false;
            this.DealSpecListGrid.RowTemplate.Height = 23;
            this.DealSpecListGrid.Size = new System.Drawing.Size(523, 300);
            this.DealSpecListGrid.TabIndex = 25;
            // 
            // 구분_dealspeclist
            // 
            gubunStyleDealSpecList.BackColor = System.Drawing.Color.Silver;
            this.구분_dealspeclist.DefaultCellStyle = gubunStyleDealSpecList;
            this.구분_dealspeclist.HeaderText = "구분";
            this.구분_dealspeclist.Name = "구분_dealspeclist";
            // 
            // 표시_dealspeclist
            // 
            this.표시_dealspeclist.HeaderText = "표시";
            this.표시_dealspeclist.Name = "표시_dealspeclist";
            // 
            // 기본값_dealspeclist
            // 
            this.기본값_dealspeclist.HeaderText = "기본값";
            this.기본값_dealspeclist.Name = "기본값_dealspeclist";
            // 
            // 표시제목_dealspeclist
            // 
            this.표시제목_dealspeclist.HeaderText = "표시제목";
            this.표시제목_dealspeclist.Name = "표시제목_dealspeclist";
            // 
            // 사용자정의_dealspeclist
            // 
            this.사용자정의_dealspeclist.HeaderText = "사용자정의";
            this.사용자정의_dealspeclist.Name = "사용자정의_dealspeclist";
            this.사용자정의_dealspeclist.Visible = false;
            // 
            // 이름_dealspeclist
            // 
            this.이름_dealspeclist.HeaderText = "이름";
            this.이름_dealspeclist.Name = "이름_dealspeclist";
            this.이름_dealspeclist.Visible = false;
            // 
            // 필수_dealspeclist
            // 
            this.필수_dealspeclist.HeaderText = "필수";
            this.필수_dealspeclist.Name = "필수_dealspeclist";
            this.필수_dealspeclist.Visible = false;
            // 
            // DealSpecEBillTab
            // 
            this.DealSpecEBillTab.BackColor = System.Drawing.SystemColors.Control;
            this.DealSpecEBillTab.Controls.Add(this.tabControl3);
            this.DealSpecEBillTab.Location = new System.Drawing.Point(4, 22);
            this.DealSpecEBillTab.Name = "DealSpecEBillTab";
            this.DealSpecEBillTab.Padding = new System.Windows.Forms.Padding(3);
            this.DealSpecEBillTab.Size = new System.Drawing.Size(567, 387);
            this.DealSpecEBillTab.TabIndex = 5;
            this.DealSpecEBillTab.Text = "거래명세서";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Location = new System.Drawing.Point(6, 6);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(552, 374);
            this.tabControl3.TabIndex = 22;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.DealSpecEBillGrid);
            this.tabPage5.Controls.Add(this.DealSpecEBillTitleChgCB);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(544, 348);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "DealSpecEBill";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(14, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(245, 12);
            this.label7.TabIndex = 20;
            this.label7.Text = "거래명세서 단독 항목을 편집할 수 있습니다.";
            // 
            // DealSpecEBillGrid
            // 
            this.DealSpecEBillGrid.AllowUserToAddRows = false;
            this.DealSpecEBillGrid.AllowUserToDeleteRows = false;
            this.DealSpecEBillGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DealSpecEBillGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            headerStyleDealSpecEBill.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyleDealSpecEBill.BackColor = System.Drawing.SystemColors.Control;
            headerStyleDealSpecEBill.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerStyleDealSpecEBill.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleDealSpecEBill.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleDealSpecEBill.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleDealSpecEBill.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DealSpecEBillGrid.ColumnHeadersDefaultCellStyle = headerStyleDealSpecEBill;
            this.DealSpecEBillGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DealSpecEBillGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.구분_dealspecebill,
            this.표시_dealspecebill,
            this.기본값_dealspecebill,
            this.표시제목_dealspecebill,
            this.사용자정의_dealspecebill,
            this.이름_dealspecebill,
            this.필수_dealspecebill});
            this.DealSpecEBillGrid.Location = new System.Drawing.Point(11, 38);
            this.DealSpecEBillGrid.Name = "DealSpecEBillGrid";
            this.DealSpecEBillGrid.RowHeadersVisible = false;
            this.DealSpecEBillGrid.RowTemplate.Height = 23;
            this.DealSpecEBillGrid.Size = new System.Drawing.Size(523, 300);
            this.DealSpecEBillGrid.TabIndex = 21;
            // 
            // 구분_dealspecebill
            // 
            gubunStyleDealSpecEBill.BackColor = System.Drawing.Color.Silver;
            this.구분_dealspecebill.DefaultCellStyle = gubunStyleDealSpecEBill;
            this.구분_dealspecebill.HeaderText = "구분";
            this.구분_dealspecebill.Name = "구분_dealspecebill";
            // 
            // 표시_dealspecebill
            // 
            this.표시_dealspecebill.HeaderText = "표시";
            this.표시_dealspecebill.Name = "표시_dealspecebill";
            // 
            // 기본값_dealspecebill
            // 
            this.기본값_dealspecebill.HeaderText = "기본값";
            this.기본값_dealspecebill.Name = "기본값_dealspecebill";
            // 
            // 표시제목_dealspecebill
            // 
            this.표시제목_dealspecebill.HeaderText = "표시제목";
            this.표시제목_dealspecebill.Name = "표시제목_dealspecebill";
            // 
            // 사용자정의_dealspecebill
            // 
            this.사용자정의_dealspecebill.HeaderText = "사용자정의";
            this.사용자정의_dealspecebill.Name = "사용자정의_dealspecebill";
            this.사용자정의_dealspecebill.Visible = false;
            // 
            // 이름_dealspecebill
            // 
            this.이름_dealspecebill.HeaderText = "이름";
            this.이름_dealspecebill.Name = "이름_dealspecebill";
            this.이름_dealspecebill.Visible = false;
            // 
            // 필수_dealspecebill
            // 
            this.필수_dealspecebill.HeaderText = "필수";
            this.필수_dealspecebill.Name = "필수_dealspecebill";
            this.필수_dealspecebill.Visible = false;
            // 
            // DealSpecEBillTitleChgCB
            // 
            this.DealSpecEBillTitleChgCB.AutoSize = true;
            this.DealSpecEBillTitleChgCB.Location = new System.Drawing.Point(335, 14);
            this.DealSpecEBillTitleChgCB.Name = "DealSpecEBillTitleChgCB";
            this.DealSpecEBillTitleChgCB.Size = new System.Drawing.Size(199, 16);
            this.DealSpecEBillTitleChgCB.TabIndex = 19;
            this.DealSpecEBillTitleChgCB.Text = "DealSpecEBill 항목의 제목 변경";
            this.DealSpecEBillTitleChgCB.UseVisualStyleBackColor = true;
            this.DealSpecEBillTitleChgCB.CheckedChanged += new System.EventHandler(this.DealSpecEBillTitleChgCB_CheckedChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.DealSpecListGrid);
            this.tabPage6.Controls.Add(this.label9);
            this.tabPage6.Controls.Add(this.DealSpecListTitleChgCB);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(544, 348);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "DealSpecList";
            // 
            // EtcAddDocTab
            // 
            this.EtcAddDocTab.BackColor = System.Drawing.SystemColors.Control;
            this.EtcAddDocTab.Controls.Add(this.EtcAddDocGrid);
            this.EtcAddDocTab.Controls.Add(this.label6);
            this.EtcAddDocTab.Controls.Add(this.EtcAddDocTitleChgCB);
            this.EtcAddDocTab.Location = new System.Drawing.Point(4, 22);
            this.EtcAddDocTab.Name = "EtcAddDocTab";
            this.EtcAddDocTab.Padding = new System.Windows.Forms.Padding(3);
            this.EtcAddDocTab.Size = new System.Drawing.Size(567, 387);
            this.EtcAddDocTab.TabIndex = 4;
            this.EtcAddDocTab.Text = "첨부문서(XML)";
            // 
            // EtcAddDocGrid
            // 
            this.EtcAddDocGrid.AllowUserToAddRows = false;
            this.EtcAddDocGrid.AllowUserToDeleteRows = false;
            this.EtcAddDocGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.EtcAddDocGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            headerStyleEtcAddDoc.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyleEtcAddDoc.BackColor = System.Drawing.SystemColors.Control;
            headerStyleEtcAddDoc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerStyleEtcAddDoc.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleEtcAddDoc.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleEtcAddDoc.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleEtcAddDoc.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EtcAddDocGrid.ColumnHeadersDefaultCellStyle = headerStyleEtcAddDoc;
            this.EtcAddDocGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EtcAddDocGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.구분_etcadddoc,
            this.표시_etcadddoc,
            this.기본값_etcadddoc,
            this.표시제목_etcadddoc,
            this.사용자정의_etcadddoc,
            this.이름_etcadddoc,
            this.필수_etcadddoc});
            this.EtcAddDocGrid.Location = new System.Drawing.Point(16, 38);
            this.EtcAddDocGrid.Name = "EtcAddDocGrid";
            this.EtcAddDocGrid.RowHeadersVisible = false;
            this.EtcAddDocGrid.RowTemplate.Height = 23;
            this.EtcAddDocGrid.Size = new System.Drawing.Size(528, 330);
            this.EtcAddDocGrid.TabIndex = 21;
            // 
            // 구분_etcadddoc
            // 
            gubunStyleEtcAddDoc.BackColor = System.Drawing.Color.Silver;
            this.구분_etcadddoc.DefaultCellStyle = gubunStyleEtcAddDoc;
            this.구분_etcadddoc.HeaderText = "구분";
            this.구분_etcadddoc.Name = "구분_etcadddoc";
            // 
            // 표시_etcadddoc
            // 
            this.표시_etcadddoc.HeaderText = "표시";
            this.표시_etcadddoc.Name = "표시_etcadddoc";
            // 
            // 기본값_etcadddoc
            // 
            this.기본값_etcadddoc.HeaderText = "기본값";
            this.기본값_etcadddoc.Name = "기본값_etcadddoc";
            // 
            // 표시제목_etcadddoc
            // 
            this.표시제목_etcadddoc.HeaderText = "표시제목";
            this.표시제목_etcadddoc.Name = "표시제목_etcadddoc";
            // 
            // 사용자정의_etcadddoc
            // 
            this.사용자정의_etcadddoc.HeaderText = "사용자정의";
            this.사용자정의_etcadddoc.Name = "사용자정의_etcadddoc";
            this.사용자정의_etcadddoc.Visible = false;
            // 
            // 이름_etcadddoc
            // 
            this.이름_etcadddoc.HeaderText = "이름";
            this.이름_etcadddoc.Name = "이름_etcadddoc";
            this.이름_etcadddoc.Visible = false;
            // 
            // 필수_etcadddoc
            // 
            this.필수_etcadddoc.HeaderText = "필수";
            this.필수_etcadddoc.Name = "필수_etcadddoc";
            this.필수_etcadddoc.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(14, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(277, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "EtcAddDoc(첨부문서) 항목을 편집할 수 있습니다.";
            // 
            // EtcAddDocTitleChgCB
            // 
            this.EtcAddDocTitleChgCB.AutoSize = true;
            this.EtcAddDocTitleChgCB.Location = new System.Drawing.Point(349, 16);
            this.EtcAddDocTitleChgCB.Name = "EtcAddDocTitleChgCB";
            this.EtcAddDocTitleChgCB.Size = new System.Drawing.Size(182, 16);
            this.EtcAddDocTitleChgCB.TabIndex = 19;
            this.EtcAddDocTitleChgCB.Text = "EtcAddDoc 항목의 제목 변경";
            this.EtcAddDocTitleChgCB.UseVisualStyleBackColor = true;
            this.EtcAddDocTitleChgCB.CheckedChanged += new System.EventHandler(this.EtcAddDocTitleChgCB_CheckedChanged);
            // 
            // EtcAddDocUseCB
            // 
            this.EtcAddDocUseCB.AutoSize = true;
            this.EtcAddDocUseCB.Location = new System.Drawing.Point(436, 16);
            this.EtcAddDocUseCB.Name = "EtcAddDocUseCB";
            this.EtcAddDocUseCB.Size = new System.Drawing.Size(108, 16);
            this.EtcAddDocUseCB.TabIndex = 22;
            this.EtcAddDocUseCB.Text = "첨부문서(XML)";
            this.EtcAddDocUseCB.UseVisualStyleBackColor = true;
            this.EtcAddDocUseCB.CheckedChanged += new System.EventHandler(this.EtcAddDocUseCB_CheckedChanged);
            // 
            // ProductListTitleChgCB
            // 
            this.ProductListTitleChgCB.AutoSize = true;
            this.ProductListTitleChgCB.Location = new System.Drawing.Point(345, 15);
            this.ProductListTitleChgCB.Name = "ProductListTitleChgCB";
            this.ProductListTitleChgCB.Size = new System.Drawing.Size(183, 16);
            this.ProductListTitleChgCB.TabIndex = 19;
            this.ProductListTitleChgCB.Text = "ProductList 항목의 제목 변경";
            this.ProductListTitleChgCB.UseVisualStyleBackColor = true;
            this.ProductListTitleChgCB.CheckedChanged += new System.EventHandler(this.ProductListTitleChgCB_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(13, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(293, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "첨부거래명세서 상품정보 항목을 편집할 수 있습니다.";
            // 
            // ProductListGrid
            // 
            this.ProductListGrid.AllowUserToAddRows = false;
            this.ProductListGrid.AllowUserToDeleteRows = false;
            this.ProductListGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ProductListGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            headerStyleProductList.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyleProductList.BackColor = System.Drawing.SystemColors.Control;
            headerStyleProductList.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerStyleProductList.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleProductList.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleProductList.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleProductList.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProductListGrid.ColumnHeadersDefaultCellStyle = headerStyleProductList;
            this.ProductListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProductListGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.구분_productlist,
            this.표시_productlist,
            this.기본값_productlist,
            this.표시제목_productlist,
            this.사용자정의_productlist,
            this.이름_productlist,
            this.필수_productlist});
            this.ProductListGrid.Location = new System.Drawing.Point(11, 38);
            this.ProductListGrid.Name = "ProductListGrid";
            this.ProductListGrid.RowHeadersVisible = false;
            this.ProductListGrid.RowTemplate.Height = 23;
            this.ProductListGrid.Size = new System.Drawing.Size(523, 300);
            this.ProductListGrid.TabIndex = 21;
            // 
            // 구분_productlist
            // 
            gubunStyleProductList.BackColor = System.Drawing.Color.Silver;
            this.구분_productlist.DefaultCellStyle = gubunStyleProductList;
            this.구분_productlist.HeaderText = "구분";
            this.구분_productlist.Name = "구분_productlist";
            // 
            // 표시_productlist
            // 
            this.표시_productlist.HeaderText = "표시";
            this.표시_productlist.Name = "표시_productlist";
            // 
            // 기본값_productlist
            // 
            this.기본값_productlist.HeaderText = "기본값";
            this.기본값_productlist.Name = "기본값_productlist";
            // 
            // 표시제목_productlist
            // 
            this.표시제목_productlist.HeaderText = "표시제목";
            this.표시제목_productlist.Name = "표시제목_productlist";
            // 
            // 사용자정의_productlist
            // 
            this.사용자정의_productlist.HeaderText = "사용자정의";
            this.사용자정의_productlist.Name = "사용자정의_productlist";
            this.사용자정의_productlist.Visible = false;
            // 
            // 이름_productlist
            // 
            this.이름_productlist.HeaderText = "이름";
            this.이름_productlist.Name = "이름_productlist";
            this.이름_productlist.Visible = false;
            // 
            // 필수_productlist
            // 
            this.필수_productlist.HeaderText = "필수";
            this.필수_productlist.Name = "필수_productlist";
            this.필수_productlist.Visible = false;
            // 
            // EBillDetailTab
            // 
            this.EBillDetailTab.BackColor = System.Drawing.SystemColors.Control;
            this.EBillDetailTab.Controls.Add(this.tabEBillDetail);
            this.EBillDetailTab.Location = new System.Drawing.Point(4, 22);
            this.EBillDetailTab.Name = "EBillDetailTab";
            this.EBillDetailTab.Padding = new System.Windows.Forms.Padding(3);
            this.EBillDetailTab.Size = new System.Drawing.Size(567, 387);
            this.EBillDetailTab.TabIndex = 2;
            this.EBillDetailTab.Text = "첨부문서(DB)";
            // 
            // tabEBillDetail
            // 
            this.tabEBillDetail.Controls.Add(this.tabPage3);
            this.tabEBillDetail.Controls.Add(this.tabPage4);
            this.tabEBillDetail.Location = new System.Drawing.Point(6, 6);
            this.tabEBillDetail.Name = "tabEBillDetail";
            this.tabEBillDetail.SelectedIndex = 0;
            this.tabEBillDetail.Size = new System.Drawing.Size(552, 374);
            this.tabEBillDetail.TabIndex = 20;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.EBillDetailTitleChgCB);
            this.tabPage3.Controls.Add(this.EBillDetailGrid);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(544, 348);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "EBillDetail";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(13, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(241, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "첨부거래명세서 항목을 편집할 수 있습니다.";
            // 
            // EBillDetailTitleChgCB
            // 
            this.EBillDetailTitleChgCB.AutoSize = true;
            this.EBillDetailTitleChgCB.Location = new System.Drawing.Point(348, 15);
            this.EBillDetailTitleChgCB.Name = "EBillDetailTitleChgCB";
            this.EBillDetailTitleChgCB.Size = new System.Drawing.Size(176, 16);
            this.EBillDetailTitleChgCB.TabIndex = 16;
            this.EBillDetailTitleChgCB.Text = "EBillDetail 항목의 제목 변경";
            this.EBillDetailTitleChgCB.UseVisualStyleBackColor = true;
            this.EBillDetailTitleChgCB.CheckedChanged += new System.EventHandler(this.EBillDetailTitleChgCB_CheckedChanged);
            // 
            // EBillDetailGrid
            // 
            this.EBillDetailGrid.AllowUserToAddRows = false;
            this.EBillDetailGrid.AllowUserToDeleteRows = false;
            this.EBillDetailGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.EBillDetailGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            headerStyleEBillDetail.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyleEBillDetail.BackColor = System.Drawing.SystemColors.Control;
            headerStyleEBillDetail.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerStyleEBillDetail.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleEBillDetail.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleEBillDetail.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleEBillDetail.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EBillDetailGrid.ColumnHeadersDefaultCellStyle = headerStyleEBillDetail;
            this.EBillDetailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EBillDetailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.구분_ebilldetail,
            this.표시_ebilldetail,
            this.기본값_ebilldetail,
            this.표시제목_ebilldetail,
            this.사용자정의_ebilldetail,
            this.이름_ebilldetail,
            this.필수_ebilldetail});
            this.EBillDetailGrid.Location = new System.Drawing.Point(11, 38);
            this.EBillDetailGrid.Name = "EBillDetailGrid";
            this.EBillDetailGrid.RowHeadersVisible = false;
            this.EBillDetailGrid.RowTemplate.Height = 23;
            this.EBillDetailGrid.Size = new System.Drawing.Size(523, 300);
            this.EBillDetailGrid.TabIndex = 18;
            // 
            // 구분_ebilldetail
            // 
            gubunStyleEBillDetail.BackColor = System.Drawing.Color.Silver;
            this.구분_ebilldetail.DefaultCellStyle = gubunStyleEBillDetail;
            this.구분_ebilldetail.HeaderText = "구분";
            this.구분_ebilldetail.Name = "구분_ebilldetail";
            // 
            // 표시_ebilldetail
            // 
            this.표시_ebilldetail.HeaderText = "표시";
            this.표시_ebilldetail.Name = "표시_ebilldetail";
            // 
            // 기본값_ebilldetail
            // 
            this.기본값_ebilldetail.HeaderText = "기본값";
            this.기본값_ebilldetail.Name = "기본값_ebilldetail";
            // 
            // 표시제목_ebilldetail
            // 
            this.표시제목_ebilldetail.HeaderText = "표시제목";
            this.표시제목_ebilldetail.Name = "표시제목_ebilldetail";
            // 
            // 사용자정의_ebilldetail
            // 
            this.사용자정의_ebilldetail.HeaderText = "사용자정의";
            this.사용자정의_ebilldetail.Name = "사용자정의_ebilldetail";
            this.사용자정의_ebilldetail.Visible = false;
            // 
            // 이름_ebilldetail
            // 
            this.이름_ebilldetail.HeaderText = "이름";
            this.이름_ebilldetail.Name = "이름_ebilldetail";
            this.이름_ebilldetail.Visible = false;
            // 
            // 필수_ebilldetail
            // 
            this.필수_ebilldetail.HeaderText = "필수";
            this.필수_ebilldetail.Name = "필수_ebilldetail";
            this.필수_ebilldetail.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.ProductListGrid);
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Controls.Add(this.ProductListTitleChgCB);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(544, 348);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "ProductList";
            // 
            // EBillDetailUseCB
            // 
            this.EBillDetailUseCB.AutoSize = true;
            this.EBillDetailUseCB.Location = new System.Drawing.Point(331, 16);
            this.EBillDetailUseCB.Name = "EBillDetailUseCB";
            this.EBillDetailUseCB.Size = new System.Drawing.Size(98, 16);
            this.EBillDetailUseCB.TabIndex = 19;
            this.EBillDetailUseCB.Text = "첨부문서(DB)";
            this.EBillDetailUseCB.UseVisualStyleBackColor = true;
            this.EBillDetailUseCB.CheckedChanged += new System.EventHandler(this.EBillDetailUseCB_CheckedChanged);
            // 
            // SaleEBillTab
            // 
            this.SaleEBillTab.BackColor = System.Drawing.SystemColors.Control;
            this.SaleEBillTab.Controls.Add(this.tabSaleEBill);
            this.SaleEBillTab.Location = new System.Drawing.Point(4, 22);
            this.SaleEBillTab.Name = "SaleEBillTab";
            this.SaleEBillTab.Padding = new System.Windows.Forms.Padding(3);
            this.SaleEBillTab.Size = new System.Drawing.Size(567, 402);
            this.SaleEBillTab.TabIndex = 0;
            this.SaleEBillTab.Text = "세금계산서(대량)";
            // 
            // tabSaleEBill
            // 
            this.tabSaleEBill.Controls.Add(this.tabPage1);
            this.tabSaleEBill.Controls.Add(this.tabPage2);
            this.tabSaleEBill.Location = new System.Drawing.Point(6, 6);
            this.tabSaleEBill.Name = "tabSaleEBill";
            this.tabSaleEBill.SelectedIndex = 0;
            this.tabSaleEBill.Size = new System.Drawing.Size(552, 390);
            this.tabSaleEBill.TabIndex = 12;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.SaleEBillGrid);
            this.tabPage1.Controls.Add(this.SaleEBillTitleChgCB);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(544, 364);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "SaleEBill";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "전자세금계산서 항목을 편집할 수 있습니다.";
            // 
            // SaleEBillGrid
            // 
            this.SaleEBillGrid.AllowUserToAddRows = false;
            this.SaleEBillGrid.AllowUserToDeleteRows = false;
            this.SaleEBillGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SaleEBillGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            headerStyleSaleEBill.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyleSaleEBill.BackColor = System.Drawing.SystemColors.Control;
            headerStyleSaleEBill.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerStyleSaleEBill.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleSaleEBill.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleSaleEBill.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleSaleEBill.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SaleEBillGrid.ColumnHeadersDefaultCellStyle = headerStyleSaleEBill;
            this.SaleEBillGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SaleEBillGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.구분_saleebill,
            this.표시_saleebill,
            this.기본값_saleebill,
            this.표시제목_saleebill,
            this.사용자정의_saleebill,
            this.이름_saleebill,
            this.필수_saleebill});
            this.SaleEBillGrid.Location = new System.Drawing.Point(11, 38);
            this.SaleEBillGrid.Name = "SaleEBillGrid";
            this.SaleEBillGrid.RowHeadersVisible = false;
            this.SaleEBillGrid.RowTemplate.Height = 23;
            this.SaleEBillGrid.Size = new System.Drawing.Size(523, 320);
            this.SaleEBillGrid.TabIndex = 1;
            // 
            // 구분_saleebill
            // 
            gubunStyleSaleEBill.BackColor = System.Drawing.Color.Silver;
            this.구분_saleebill.DefaultCellStyle = gubunStyleSaleEBill;
            this.구분_saleebill.HeaderText = "구분";
            this.구분_saleebill.Name = "구분_saleebill";
            // 
            // 표시_saleebill
            // 
            this.표시_saleebill.HeaderText = "표시";
            this.표시_saleebill.Name = "표시_saleebill";
            // 
            // 기본값_saleebill
            // 
            this.기본값_saleebill.HeaderText = "기본값";
            this.기본값_saleebill.Name = "기본값_saleebill";
            // 
            // 표시제목_saleebill
            // 
            this.표시제목_saleebill.HeaderText = "표시제목";
            this.표시제목_saleebill.Name = "표시제목_saleebill";
            // 
            // 사용자정의_saleebill
            // 
            this.사용자정의_saleebill.HeaderText = "사용자정의";
            this.사용자정의_saleebill.Name = "사용자정의_saleebill";
            this.사용자정의_saleebill.Visible = false;
            // 
            // 이름_saleebill
            // 
            this.이름_saleebill.HeaderText = "이름";
            this.이름_saleebill.Name = "이름_saleebill";
            this.이름_saleebill.Visible = false;
            // 
            // 필수_saleebill
            // 
            this.필수_saleebill.HeaderText = "필수";
            this.필수_saleebill.Name = "필수_saleebill";
            this.필수_saleebill.Visible = false;
            // 
            // SaleEBillTitleChgCB
            // 
            this.SaleEBillTitleChgCB.AutoSize = true;
            this.SaleEBillTitleChgCB.Location = new System.Drawing.Point(357, 15);
            this.SaleEBillTitleChgCB.Name = "SaleEBillTitleChgCB";
            this.SaleEBillTitleChgCB.Size = new System.Drawing.Size(170, 16);
            this.SaleEBillTitleChgCB.TabIndex = 2;
            this.SaleEBillTitleChgCB.Text = "SaleEBill 항목의 제목 변경";
            this.SaleEBillTitleChgCB.UseVisualStyleBackColor = true;
            this.SaleEBillTitleChgCB.CheckedChanged += new System.EventHandler(this.SaleEBillTitleChgCB_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.ItemListGrid);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.ItemListTitleChgCB);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(544, 348);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ItemList";
            // 
            // ItemListGrid
            // 
            this.ItemListGrid.AllowUserToAddRows = false;
            this.ItemListGrid.AllowUserToDeleteRows = false;
            this.ItemListGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ItemListGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            headerStyleItemList.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyleItemList.BackColor = System.Drawing.SystemColors.Control;
            headerStyleItemList.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerStyleItemList.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleItemList.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleItemList.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleItemList.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ItemListGrid.ColumnHeadersDefaultCellStyle = headerStyleItemList;
            this.ItemListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ItemListGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.구분_itemlist,
            this.표시_itemlist,
            this.기본값_itemlist,
            this.표시제목_itemlist,
            this.사용자정의_itemlist,
            this.이름_itemlist,
            this.필수_itemlist});
            this.ItemListGrid.Location = new System.Drawing.Point(11, 38);
            this.ItemListGrid.Name = "ItemListGrid";
            this.ItemListGrid.RowHeadersVisible = false;
            this.ItemListGrid.RowTemplate.Height = 23;
            this.ItemListGrid.Size = new System.Drawing.Size(523, 300);
            this.ItemListGrid.TabIndex = 15;
            this.ItemListGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ItemListGrid_CellContentClick);
            // 
            // 구분_itemlist
            // 
            gubunStyleItemList.BackColor = System.Drawing.Color.Silver;
            this.구분_itemlist.DefaultCellStyle = gubunStyleItemList;
            this.구분_itemlist.HeaderText = "구분";
            this.구분_itemlist.Name = "구분_itemlist";
            // 
            // 표시_itemlist
            // 
            this.표시_itemlist.HeaderText = "표시";
            this.표시_itemlist.Name = "표시_itemlist";
            // 
            // 기본값_itemlist
            // 
            this.기본값_itemlist.HeaderText = "기본값";
            this.기본값_itemlist.Name = "기본값_itemlist";
            // 
            // 표시제목_itemlist
            // 
            this.표시제목_itemlist.HeaderText = "표시제목";
            this.표시제목_itemlist.Name = "표시제목_itemlist";
            // 
            // 사용자정의_itemlist
            // 
            this.사용자정의_itemlist.HeaderText = "사용자정의";
            this.사용자정의_itemlist.Name = "사용자정의_itemlist";
            this.사용자정의_itemlist.Visible = false;
            // 
            // 이름_itemlist
            // 
            this.이름_itemlist.HeaderText = "이름";
            this.이름_itemlist.Name = "이름_itemlist";
            this.이름_itemlist.Visible = false;
            // 
            // 필수_itemlist
            // 
            this.필수_itemlist.HeaderText = "필수";
            this.필수_itemlist.Name = "필수_itemlist";
            this.필수_itemlist.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(13, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(293, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "전자세금계산서 상품정보 항목을 편집할 수 있습니다.";
            // 
            // ItemListTitleChgCB
            // 
            this.ItemListTitleChgCB.AutoSize = true;
            this.ItemListTitleChgCB.Location = new System.Drawing.Point(364, 15);
            this.ItemListTitleChgCB.Name = "ItemListTitleChgCB";
            this.ItemListTitleChgCB.Size = new System.Drawing.Size(164, 16);
            this.ItemListTitleChgCB.TabIndex = 13;
            this.ItemListTitleChgCB.Text = "ItemList 항목의 제목 변경";
            this.ItemListTitleChgCB.UseVisualStyleBackColor = true;
            this.ItemListTitleChgCB.CheckedChanged += new System.EventHandler(this.ItemListTitleChgCB_CheckedChanged);
            // 
            // ConfTabSheet
            // 
            this.ConfTabSheet.Controls.Add(this.SaleEBillTab);
            this.ConfTabSheet.Controls.Add(this.EBillDetailTab);
            this.ConfTabSheet.Controls.Add(this.EtcAddDocTab);
            this.ConfTabSheet.Controls.Add(this.DealSpecEBillTab);
            this.ConfTabSheet.Controls.Add(this.PayEBillTab);
            this.ConfTabSheet.Controls.Add(this.SaleEBill_SmallTab);
            this.ConfTabSheet.Controls.Add(this.SaleEBill_EseroTab);
            this.ConfTabSheet.Location = new System.Drawing.Point(12, 138);
            this.ConfTabSheet.Name = "ConfTabSheet";
            this.ConfTabSheet.SelectedIndex = 0;
            this.ConfTabSheet.Size = new System.Drawing.Size(575, 428);
            this.ConfTabSheet.TabIndex = 11;
            // 
            // SaleEBill_SmallTab
            // 
            this.SaleEBill_SmallTab.BackColor = System.Drawing.SystemColors.Control;
            this.SaleEBill_SmallTab.Controls.Add(this.SaleEBill_SmallGrid);
            this.SaleEBill_SmallTab.Controls.Add(this.label11);
            this.SaleEBill_SmallTab.Controls.Add(this.saleEBill_SmallTitleChgCB);
            this.SaleEBill_SmallTab.Location = new System.Drawing.Point(4, 22);
            this.SaleEBill_SmallTab.Name = "SaleEBill_SmallTab";
            this.SaleEBill_SmallTab.Padding = new System.Windows.Forms.Padding(3);
            this.SaleEBill_SmallTab.Size = new System.Drawing.Size(567, 387);
            this.SaleEBill_SmallTab.TabIndex = 7;
            this.SaleEBill_SmallTab.Text = "세금계산서(소량)";
            // 
            // SaleEBill_SmallGrid
            // 
            this.SaleEBill_SmallGrid.AllowUserToAddRows = false;
            this.SaleEBill_SmallGrid.AllowUserToDeleteRows = false;
            this.SaleEBill_SmallGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SaleEBill_SmallGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            headerStyleSaleEBillSmall.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyleSaleEBillSmall.BackColor = System.Drawing.SystemColors.Control;
            headerStyleSaleEBillSmall.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerStyleSaleEBillSmall.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyleSaleEBillSmall.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyleSaleEBillSmall.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyleSaleEBillSmall.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SaleEBill_SmallGrid.ColumnHeadersDefaultCellStyle = headerStyleSaleEBillSmall;
            this.SaleEBill_SmallGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SaleEBill_SmallGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.구분_SaleEBill_Small,
            this.표시_SaleEBill_Small,
            this.기본값_SaleEBill_Small,
            this.표시제목_SaleEBill_Small,
            this.사용자정의_SaleEBill_Small,
            this.이름_SaleEBill_Small,
            this.필수_SaleEBill_Small});
            this.SaleEBill_SmallGrid.Location = new System.Drawing.Point(16, 38);
            this.SaleEBill_SmallGrid.Name = "SaleEBill_SmallGrid";
            this.SaleEBill_SmallGrid.RowHeadersVisible = false;
            this.SaleEBill_SmallGrid.RowTemplate.Height = 23;
            this.SaleEBill_SmallGrid.Size = new System.Drawing.Size(528, 330);
            this.SaleEBill_SmallGrid.TabIndex = 24;
            // 
            // 구분_SaleEBill_Small
            // 
            gubunStyleSaleEBillSmall.BackColor = System.Drawing.Color.Silver;
            this.구분_SaleEBill_Small.DefaultCellStyle = gubunStyleSaleEBillSmall;
            this.구분_SaleEBill_Small.HeaderText = "구분";
            this.구분_SaleEBill_Small.Name = "구분_saleebill_small";
            // 
            // 표시_SaleEBill_Small
            // 
            this.표시_SaleEBill_Small.HeaderText = "표시";
            this.표시_SaleEBill_Small.Name = "표시_saleebill_small";
            // 
            // 기본값_SaleEBill_Small
            // 
            this.기본값_SaleEBill_Small.HeaderText = "기본값";
            this.기본값_SaleEBill_Small.Name = "기본값_saleebill_small";
            // 
            // 표시제목_SaleEBill_Small
            // 
            this.표시제목_SaleEBill_Small.HeaderText = "표시제목";
            this.표시제목_SaleEBill_Small.Name = "표시제목_saleebill_small";
            // 
            // 사용자정의_SaleEBill_Small
            // 
            this.사용자정의_SaleEBill_Small.HeaderText = "사용자정의";
            this.사용자정의_SaleEBill_Small.Name = "사용자정의_saleebill_small";
            this.사용자정의_SaleEBill_Small.Visible = false;
            // 
            // 이름_SaleEBill_Small
            // 
            this.이름_SaleEBill_Small.HeaderText = "이름";
            this.이름_SaleEBill_Small.Name = "이름_saleebill_small";
            this.이름_SaleEBill_Small.Visible = false;
            // 
            // 필수_SaleEBill_Small
            // 
            this.필수_SaleEBill_Small.HeaderText = "필수";
            this.필수_SaleEBill_Small.Name = "필수_saleebill_small";
            this.필수_SaleEBill_Small.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.Location = new System.Drawing.Point(14, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(315, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "SaleEBill_Small(세금계산서) 항목을 편집할 수 있습니다.";
            // 
            // saleEBill_SmallTitleChgCB
            // 
            this.saleEBill_SmallTitleChgCB.AutoSize = true;
            this.saleEBill_SmallTitleChgCB.Location = new System.Drawing.Point(366, 16);
            this.saleEBill_SmallTitleChgCB.Name = "saleEBill_SmallTitleChgCB";
            this.saleEBill_SmallTitleChgCB.Size = new System.Drawing.Size(170, 16);
            this.saleEBill_SmallTitleChgCB.TabIndex = 22;
            this.saleEBill_SmallTitleChgCB.Text = "SaleEBill 항목의 제목 변경";
            this.saleEBill_SmallTitleChgCB.UseVisualStyleBackColor = true;
            this.saleEBill_SmallTitleChgCB.CheckedChanged += new System.EventHandler(this.saleEBill_SmallTitleChgCB_CheckedChanged);
            // 
            // SaleEBill_EseroTab
            // 
            this.SaleEBill_EseroTab.BackColor = System.Drawing.SystemColors.Control;
            this.SaleEBill_EseroTab.Controls.Add(this.label13);
            this.SaleEBill_EseroTab.Location = new System.Drawing.Point(4, 22);
            this.SaleEBill_EseroTab.Name = "SaleEBill_EseroTab";
            this.SaleEBill_EseroTab.Padding = new System.Windows.Forms.Padding(3);
            this.SaleEBill_EseroTab.Size = new System.Drawing.Size(567, 387);
            this.SaleEBill_EseroTab.TabIndex = 8;
            this.SaleEBill_EseroTab.Text = "세금계산서(이세로)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(191, 184);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(161, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "이세로 표준 세금계산서 양식";
            // 
            // gbxSelect
            // 
            this.gbxSelect.Controls.Add(this.ESeroCB);
            this.gbxSelect.Controls.Add(this.PayEBillUseCB);
            this.gbxSelect.Controls.Add(this.DealSpecEBillUseCB);
            this.gbxSelect.Controls.Add(this.SaleEBil_SmallUseCB);
            this.gbxSelect.Controls.Add(this.SaleEBillUseCB);
            this.gbxSelect.Controls.Add(this.label10);
            this.gbxSelect.Controls.Add(this.label2);
            this.gbxSelect.Controls.Add(this.EtcAddDocUseCB);
            this.gbxSelect.Controls.Add(this.EBillDetailUseCB);
            this.gbxSelect.Location = new System.Drawing.Point(12, 65);
            this.gbxSelect.Name = "gbxSelect";
            this.gbxSelect.Size = new System.Drawing.Size(575, 67);
            this.gbxSelect.TabIndex = 13;
            this.gbxSelect.TabStop = false;
            // 
            // ESeroCB
            // 
            this.ESeroCB.AutoSize = true;
            this.ESeroCB.Location = new System.Drawing.Point(294, 38);
            this.ESeroCB.Name = "ESeroCB";
            this.ESeroCB.Size = new System.Drawing.Size(151, 16);
            this.ESeroCB.TabIndex = 30;
            this.ESeroCB.Text = "이세로 표준 세금계산서";
            this.ESeroCB.UseVisualStyleBackColor = true;
            this.ESeroCB.Visible = false;
            this.ESeroCB.CheckedChanged += new System.EventHandler(this.Doc_CheckedChanged);
            // 
            // PayEBillUseCB
            // 
            this.PayEBillUseCB.AutoSize = true;
            this.PayEBillUseCB.Location = new System.Drawing.Point(168, 38);
            this.PayEBillUseCB.Name = "PayEBillUseCB";
            this.PayEBillUseCB.Size = new System.Drawing.Size(105, 16);
            this.PayEBillUseCB.TabIndex = 29;
            this.PayEBillUseCB.Text = "입금표(영수증)";
            this.PayEBillUseCB.UseVisualStyleBackColor = true;
            this.PayEBillUseCB.CheckedChanged += new System.EventHandler(this.Doc_CheckedChanged);
            // 
            // DealSpecEBillUseCB
            // 
            this.DealSpecEBillUseCB.AutoSize = true;
            this.DealSpecEBillUseCB.Location = new System.Drawing.Point(17, 38);
            this.DealSpecEBillUseCB.Name = "DealSpecEBillUseCB";
            this.DealSpecEBillUseCB.Size = new System.Drawing.Size(107, 16);
            this.DealSpecEBillUseCB.TabIndex = 28;
            this.DealSpecEBillUseCB.Text = "단독거래명세서";
            this.DealSpecEBillUseCB.UseVisualStyleBackColor = true;
            this.DealSpecEBillUseCB.CheckedChanged += new System.EventHandler(this.Doc_CheckedChanged);
            // 
            // SaleEBil_SmallUseCB
            // 
            this.SaleEBil_SmallUseCB.AutoSize = true;
            this.SaleEBil_SmallUseCB.Location = new System.Drawing.Point(168, 16);
            this.SaleEBil_SmallUseCB.Name = "SaleEBil_SmallUseCB";
            this.SaleEBil_SmallUseCB.Size = new System.Drawing.Size(149, 16);
            this.SaleEBil_SmallUseCB.TabIndex = 27;
            this.SaleEBil_SmallUseCB.Text = "세금계산서( Item소량 )";
            this.SaleEBil_SmallUseCB.UseVisualStyleBackColor = true;
            this.SaleEBil_SmallUseCB.CheckedChanged += new System.EventHandler(this.Doc_CheckedChanged);
            // 
            // SaleEBillUseCB
            // 
            this.SaleEBillUseCB.AutoSize = true;
            this.SaleEBillUseCB.Checked = true;
            this.SaleEBillUseCB.Location = new System.Drawing.Point(17, 16);
            this.SaleEBillUseCB.Name = "SaleEBillUseCB";
            this.SaleEBillUseCB.Size = new System.Drawing.Size(149, 16);
            this.SaleEBillUseCB.TabIndex = 26;
            this.SaleEBillUseCB.TabStop = true;
            this.SaleEBillUseCB.Text = "세금계산서( Item대량 )";
            this.SaleEBillUseCB.UseVisualStyleBackColor = true;
            this.SaleEBillUseCB.CheckedChanged += new System.EventHandler(this.Doc_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(545, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(10, 12);
            this.label10.TabIndex = 24;
            this.label10.Text = ")";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(316, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "(";
            // 
            // gbxType
            // 
            this.gbxType.Controls.Add(this.radioButton2);
            this.gbxType.Controls.Add(this.radioButton1);
            this.gbxType.Location = new System.Drawing.Point(618, 71);
            this.gbxType.Name = "gbxType";
            this.gbxType.Size = new System.Drawing.Size(576, 40);
            this.gbxType.TabIndex = 14;
            this.gbxType.TabStop = false;
            this.gbxType.Visible = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Enabled = false;
            this.radioButton2.Location = new System.Drawing.Point(168, 15);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(100, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Text 양식설정";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(18, 15);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(107, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Excel 양식설정";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // bkwMakeFile
            // 
            this.bkwMakeFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkwMakeFile_DoWork);
            this.bkwMakeFile.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkwMakeFile_ProgressChanged);
            this.bkwMakeFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkwMakeFile_RunWorkerCompleted);
            // 
            // panelProcess
            // 
            this.panelProcess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProcess.Controls.Add(this.label12);
            this.panelProcess.Controls.Add(this.webBrowser1);
            this.panelProcess.Location = new System.Drawing.Point(104, 272);
            this.panelProcess.Name = "panelProcess";
            this.panelProcess.Size = new System.Drawing.Size(372, 56);
            this.panelProcess.TabIndex = 12;
            this.panelProcess.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(101, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(161, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "Excel File을 생성중 입니다. ";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(37, 11);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 15);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(300, 15);
            this.webBrowser1.TabIndex = 1;
            // 
            // cbSaveText
            // 
            this.cbSaveText.AutoSize = true;
            this.cbSaveText.Location = new System.Drawing.Point(278, 572);
            this.cbSaveText.Name = "cbSaveText";
            this.cbSaveText.Size = new System.Drawing.Size(89, 16);
            this.cbSaveText.TabIndex = 15;
            this.cbSaveText.Text = "Text 로저장";
            this.cbSaveText.UseVisualStyleBackColor = true;
            // 
            // ExcelSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(602, 597);
            this.Controls.Add(this.cbSaveText);
            this.Controls.Add(this.panelProcess);
            this.Controls.Add(this.gbxType);
            this.Controls.Add(this.gbxSelect);
            this.Controls.Add(this.ConfTabSheet);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExcelSet";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "파일 양식 설정";
            this.Load += new System.EventHandler(this.ExcelSet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ExcelSet_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PayEBillTab.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayEBillGrid)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayEBillListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DealSpecListGrid)).EndInit();
            this.DealSpecEBillTab.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DealSpecEBillGrid)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.EtcAddDocTab.ResumeLayout(false);
            this.EtcAddDocTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EtcAddDocGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductListGrid)).EndInit();
            this.EBillDetailTab.ResumeLayout(false);
            this.tabEBillDetail.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EBillDetailGrid)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.SaleEBillTab.ResumeLayout(false);
            this.tabSaleEBill.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaleEBillGrid)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemListGrid)).EndInit();
            this.ConfTabSheet.ResumeLayout(false);
            this.SaleEBill_SmallTab.ResumeLayout(false);
            this.SaleEBill_SmallTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaleEBill_SmallGrid)).EndInit();
            this.SaleEBill_EseroTab.ResumeLayout(false);
            this.SaleEBill_EseroTab.PerformLayout();
            this.gbxSelect.ResumeLayout(false);
            this.gbxSelect.PerformLayout();
            this.gbxType.ResumeLayout(false);
            this.gbxType.PerformLayout();
            this.panelProcess.ResumeLayout(false);
            this.panelProcess.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage PayEBillTab;
        private System.Windows.Forms.DataGridView PayEBillGrid;
        private System.Windows.Forms.CheckBox PayEBillTitleChgCB;
        private System.Windows.Forms.DataGridView DealSpecListGrid;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox DealSpecListTitleChgCB;
        private System.Windows.Forms.TabPage DealSpecEBillTab;
        private System.Windows.Forms.DataGridView DealSpecEBillGrid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox DealSpecEBillTitleChgCB;
        private System.Windows.Forms.TabPage EtcAddDocTab;
        private System.Windows.Forms.CheckBox EtcAddDocUseCB;
        private System.Windows.Forms.DataGridView EtcAddDocGrid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox EtcAddDocTitleChgCB;
        private System.Windows.Forms.CheckBox ProductListTitleChgCB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView ProductListGrid;
        private System.Windows.Forms.TabPage EBillDetailTab;
        private System.Windows.Forms.TabControl tabEBillDetail;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox EBillDetailUseCB;
        private System.Windows.Forms.CheckBox EBillDetailTitleChgCB;
        private System.Windows.Forms.DataGridView EBillDetailGrid;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage SaleEBillTab;
        private System.Windows.Forms.TabControl tabSaleEBill;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView SaleEBillGrid;
        private System.Windows.Forms.CheckBox SaleEBillTitleChgCB;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView ItemListGrid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox ItemListTitleChgCB;
        private System.Windows.Forms.TabControl ConfTabSheet;
        private System.Windows.Forms.GroupBox gbxSelect;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage SaleEBill_SmallTab;
        private System.Windows.Forms.DataGridView SaleEBill_SmallGrid;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox saleEBill_SmallTitleChgCB;
        private System.Windows.Forms.DataGridViewTextBoxColumn 구분_saleebill;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 표시_saleebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 기본값_saleebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 표시제목_saleebill;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 사용자정의_saleebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 이름_saleebill;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 필수_saleebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 구분_itemlist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 표시_itemlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 기본값_itemlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 표시제목_itemlist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 사용자정의_itemlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 이름_itemlist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 필수_itemlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 구분_payebill;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 표시_payebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 기본값_payebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 표시제목_payebill;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 사용자정의_payebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 이름_payebill;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 필수_payebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 구분_dealspeclist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 표시_dealspeclist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 기본값_dealspeclist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 표시제목_dealspeclist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 사용자정의_dealspeclist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 이름_dealspeclist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 필수_dealspeclist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 구분_dealspecebill;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 표시_dealspecebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 기본값_dealspecebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 표시제목_dealspecebill;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 사용자정의_dealspecebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 이름_dealspecebill;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 필수_dealspecebill;
        private System.Windows.Forms.DataGridViewTextBoxColumn 구분_etcadddoc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 표시_etcadddoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn 기본값_etcadddoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn 표시제목_etcadddoc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 사용자정의_etcadddoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn 이름_etcadddoc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 필수_etcadddoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn 구분_productlist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 표시_productlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 기본값_productlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 표시제목_productlist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 사용자정의_productlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 이름_productlist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 필수_productlist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 구분_ebilldetail;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 표시_ebilldetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn 기본값_ebilldetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn 표시제목_ebilldetail;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 사용자정의_ebilldetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn 이름_ebilldetail;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 필수_ebilldetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn 구분_SaleEBill_Small;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 표시_SaleEBill_Small;
        private System.Windows.Forms.DataGridViewTextBoxColumn 기본값_SaleEBill_Small;
        private System.Windows.Forms.DataGridViewTextBoxColumn 표시제목_SaleEBill_Small;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 사용자정의_SaleEBill_Small;
        private System.Windows.Forms.DataGridViewTextBoxColumn 이름_SaleEBill_Small;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 필수_SaleEBill_Small;
        private System.Windows.Forms.RadioButton PayEBillUseCB;
        private System.Windows.Forms.RadioButton DealSpecEBillUseCB;
        private System.Windows.Forms.RadioButton SaleEBil_SmallUseCB;
        private System.Windows.Forms.RadioButton SaleEBillUseCB;
        private System.Windows.Forms.GroupBox gbxType;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.ComponentModel.BackgroundWorker bkwMakeFile;
        private System.Windows.Forms.Panel panelProcess;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.DataGridView PayEBillListGrid;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox PayEBillListTitleChgCB;
        private System.Windows.Forms.DataGridViewTextBoxColumn 구분_payebilllist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 표시_payebilllist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 기본값_payebilllist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 표시제목_payebilllist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 사용자정의_payebilllist;
        private System.Windows.Forms.DataGridViewTextBoxColumn 이름_payebilllist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 필수_payebilllist;
        private System.Windows.Forms.CheckBox cbSaveText;
        private System.Windows.Forms.TabPage SaleEBill_EseroTab;
        private System.Windows.Forms.RadioButton ESeroCB;
        private System.Windows.Forms.Label label13;
    }
}
