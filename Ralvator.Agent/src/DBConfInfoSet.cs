/*
 * Lets the user edit the agent's database settings, kept in the Default configuration through
 * ConfXmlAgent, on five tabs: table renames, extra update values, extra insert values, defaults
 * for empty fields, and index-column use. The constructor reads every section into the controls.
 * The OK button saves only the section for the selected tab. Each save builds a one-row DataTable
 * whose column names are the section's keys, writes it with ConfXmlAgent.confWrite, calls
 * SocketTran.Tran for the Agent service, and closes the form. Read and write must use the same key
 * spelling, such as "Pub_hist" and "DealspecEBill", or saved values will not load back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ralvator.Agent.Core;

namespace Ralvator.Agent
{
    /// <summary>
    /// Modal settings dialog. Its controls are created by InitializeComponent, and the ConfXmlAgent
    /// sections are loaded in the constructor before the form is shown.
    /// </summary>
    public class DBConfInfoSet : Form
    {
        /// <summary>
        /// Set to true whenever either null-default text box changes. The constructor clears it
        /// last, because loading those boxes raises TextChanged and would otherwise leave it true
        /// before the user has typed anything.
        /// </summary>
        bool NullInfoChange;

        #region Designer  Designer
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization, following the standard Dispose(bool) pattern.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        /// <summary>
        /// Builds five tabs, the OK and Cancel buttons and the banner image. It routes every rename
        /// box's ReadOnlyChanged event to one shared handler, and sets KeyPreview so the form's
        /// KeyDown sees Escape even while a child control has focus.
        /// </summary>
        private void InitializeComponent()
        {
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBConfInfoSet));
           this.tabControl1 = new System.Windows.Forms.TabControl();
           this.tabPagTblSet = new System.Windows.Forms.TabPage();
           this.groupBox1 = new System.Windows.Forms.GroupBox();
           this.tbxEbNtsHist = new System.Windows.Forms.TextBox();
           this.label39 = new System.Windows.Forms.Label();
           this.tbxElecDoc = new System.Windows.Forms.TextBox();
           this.label8 = new System.Windows.Forms.Label();
           this.tbxDealSpecList = new System.Windows.Forms.TextBox();
           this.label9 = new System.Windows.Forms.Label();
           this.tbxDealSpecEBill = new System.Windows.Forms.TextBox();
           this.label10 = new System.Windows.Forms.Label();
           this.tbxEBHistory = new System.Windows.Forms.TextBox();
           this.label11 = new System.Windows.Forms.Label();
           this.tbxEBStatus = new System.Windows.Forms.TextBox();
           this.label12 = new System.Windows.Forms.Label();
           this.tbxPayEBillList = new System.Windows.Forms.TextBox();
           this.label13 = new System.Windows.Forms.Label();
           this.tbxPayEBill = new System.Windows.Forms.TextBox();
           this.label7 = new System.Windows.Forms.Label();
           this.tbxEtcAddDoc = new System.Windows.Forms.TextBox();
           this.label6 = new System.Windows.Forms.Label();
           this.tbxProductList = new System.Windows.Forms.TextBox();
           this.label5 = new System.Windows.Forms.Label();
           this.tbxEBillDetail = new System.Windows.Forms.TextBox();
           this.label4 = new System.Windows.Forms.Label();
           this.tbxEBRelate = new System.Windows.Forms.TextBox();
           this.label3 = new System.Windows.Forms.Label();
           this.tbxPubHist = new System.Windows.Forms.TextBox();
           this.label2 = new System.Windows.Forms.Label();
           this.tbxItemList = new System.Windows.Forms.TextBox();
           this.tbxSaleEBill = new System.Windows.Forms.TextBox();
           this.label38 = new System.Windows.Forms.Label();
           this.label1 = new System.Windows.Forms.Label();
           this.cbxTablaReName = new System.Windows.Forms.CheckBox();
           this.tabPagApUpdate = new System.Windows.Forms.TabPage();
           this.groupBox2 = new System.Windows.Forms.GroupBox();
           this.label28 = new System.Windows.Forms.Label();
           this.label27 = new System.Windows.Forms.Label();
           this.panel4 = new System.Windows.Forms.Panel();
           this.label14 = new System.Windows.Forms.Label();
           this.label15 = new System.Windows.Forms.Label();
           this.tbxUdtPayEBill = new System.Windows.Forms.TextBox();
           this.tbxUdtEtcAddDoc = new System.Windows.Forms.TextBox();
           this.label17 = new System.Windows.Forms.Label();
           this.tbxUdtEBRelate = new System.Windows.Forms.TextBox();
           this.label18 = new System.Windows.Forms.Label();
           this.tbxUdtEBillDetail = new System.Windows.Forms.TextBox();
           this.tbxUdtSaleEBill = new System.Windows.Forms.TextBox();
           this.label20 = new System.Windows.Forms.Label();
           this.label26 = new System.Windows.Forms.Label();
           this.label25 = new System.Windows.Forms.Label();
           this.label23 = new System.Windows.Forms.Label();
           this.tabPagApInsert = new System.Windows.Forms.TabPage();
           this.label31 = new System.Windows.Forms.Label();
           this.label32 = new System.Windows.Forms.Label();
           this.label33 = new System.Windows.Forms.Label();
           this.groupBox3 = new System.Windows.Forms.GroupBox();
           this.tbxInEBNtsHist = new System.Windows.Forms.TextBox();
           this.label40 = new System.Windows.Forms.Label();
           this.label29 = new System.Windows.Forms.Label();
           this.label30 = new System.Windows.Forms.Label();
           this.groupBox4 = new System.Windows.Forms.GroupBox();
           this.label21 = new System.Windows.Forms.Label();
           this.tbxInEBHistory = new System.Windows.Forms.TextBox();
           this.tbxInPubHist = new System.Windows.Forms.TextBox();
           this.label16 = new System.Windows.Forms.Label();
           this.label19 = new System.Windows.Forms.Label();
           this.tbxInEBStatus = new System.Windows.Forms.TextBox();
           this.tabPagNullInfo = new System.Windows.Forms.TabPage();
           this.label37 = new System.Windows.Forms.Label();
           this.label34 = new System.Windows.Forms.Label();
           this.label35 = new System.Windows.Forms.Label();
           this.label36 = new System.Windows.Forms.Label();
           this.panel3 = new System.Windows.Forms.Panel();
           this.label22 = new System.Windows.Forms.Label();
           this.tbxCharField = new System.Windows.Forms.TextBox();
           this.label24 = new System.Windows.Forms.Label();
           this.tbxNumericField = new System.Windows.Forms.TextBox();
           this.tabPagApIndex = new System.Windows.Forms.TabPage();
           this.label44 = new System.Windows.Forms.Label();
           this.cbxIndexUse = new System.Windows.Forms.CheckBox();
           this.label43 = new System.Windows.Forms.Label();
           this.label42 = new System.Windows.Forms.Label();
           this.label41 = new System.Windows.Forms.Label();
           this.btnOK = new System.Windows.Forms.Button();
           this.btnCancel = new System.Windows.Forms.Button();
           this.pictureBox1 = new System.Windows.Forms.PictureBox();
           this.tabControl1.SuspendLayout();
           this.tabPagTblSet.SuspendLayout();
           this.groupBox1.SuspendLayout();
           this.tabPagApUpdate.SuspendLayout();
           this.groupBox2.SuspendLayout();
           this.tabPagApInsert.SuspendLayout();
           this.groupBox3.SuspendLayout();
           this.tabPagNullInfo.SuspendLayout();
           this.panel3.SuspendLayout();
           this.tabPagApIndex.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
           this.SuspendLayout();
           // 
           // tabControl1
           // 
           this.tabControl1.Controls.Add(this.tabPagTblSet);
           this.tabControl1.Controls.Add(this.tabPagApUpdate);
           this.tabControl1.Controls.Add(this.tabPagApInsert);
           this.tabControl1.Controls.Add(this.tabPagNullInfo);
           this.tabControl1.Controls.Add(this.tabPagApIndex);
           this.tabControl1.Location = new System.Drawing.Point(12, 76);
           this.tabControl1.Name = "tabControl1";
           this.tabControl1.SelectedIndex = 0;
           this.tabControl1.Size = new System.Drawing.Size(430, 314);
           this.tabControl1.TabIndex = 0;
           // 
           // tabPagTblSet
           // 
           this.tabPagTblSet.BackColor = System.Drawing.SystemColors.Control;
           this.tabPagTblSet.Controls.Add(this.groupBox1);
           this.tabPagTblSet.Controls.Add(this.cbxTablaReName);
           this.tabPagTblSet.Location = new System.Drawing.Point(4, 22);
           this.tabPagTblSet.Name = "tabPagTblSet";
           this.tabPagTblSet.Padding = new System.Windows.Forms.Padding(3);
           this.tabPagTblSet.RightToLeft = System.Windows.Forms.RightToLeft.No;
           this.tabPagTblSet.Size = new System.Drawing.Size(422, 288);
           this.tabPagTblSet.TabIndex = 0;
           this.tabPagTblSet.Text = "Table명 설정";
           // 
           // groupBox1
           // 
           this.groupBox1.Controls.Add(this.tbxEbNtsHist);
           this.groupBox1.Controls.Add(this.label39);
           this.groupBox1.Controls.Add(this.tbxElecDoc);
           this.groupBox1.Controls.Add(this.label8);
           this.groupBox1.Controls.Add(this.tbxDealSpecList);
           this.groupBox1.Controls.Add(this.label9);
           this.groupBox1.Controls.Add(this.tbxDealSpecEBill);
           this.groupBox1.Controls.Add(this.label10);
           this.groupBox1.Controls.Add(this.tbxEBHistory);
           this.groupBox1.Controls.Add(this.label11);
           this.groupBox1.Controls.Add(this.tbxEBStatus);
           this.groupBox1.Controls.Add(this.label12);
           this.groupBox1.Controls.Add(this.tbxPayEBillList);
           this.groupBox1.Controls.Add(this.label13);
           this.groupBox1.Controls.Add(this.tbxPayEBill);
           this.groupBox1.Controls.Add(this.label7);
           this.groupBox1.Controls.Add(this.tbxEtcAddDoc);
           this.groupBox1.Controls.Add(this.label6);
           this.groupBox1.Controls.Add(this.tbxProductList);
           this.groupBox1.Controls.Add(this.label5);
           this.groupBox1.Controls.Add(this.tbxEBillDetail);
           this.groupBox1.Controls.Add(this.label4);
           this.groupBox1.Controls.Add(this.tbxEBRelate);
           this.groupBox1.Controls.Add(this.label3);
           this.groupBox1.Controls.Add(this.tbxPubHist);
           this.groupBox1.Controls.Add(this.label2);
           this.groupBox1.Controls.Add(this.tbxItemList);
           this.groupBox1.Controls.Add(this.tbxSaleEBill);
           this.groupBox1.Controls.Add(this.label38);
           this.groupBox1.Controls.Add(this.label1);
           this.groupBox1.Location = new System.Drawing.Point(6, 40);
           this.groupBox1.Name = "groupBox1";
           this.groupBox1.Size = new System.Drawing.Size(410, 243);
           this.groupBox1.TabIndex = 1;
           this.groupBox1.TabStop = false;
           this.groupBox1.Text = "기본 테이블 명에서 변경 적용할 테이블 명을 입력해 주세요.";
           // 
           // tbxEbNtsHist
           // 
           this.tbxEbNtsHist.Location = new System.Drawing.Point(111, 209);
           this.tbxEbNtsHist.Name = "tbxEbNtsHist";
           this.tbxEbNtsHist.Size = new System.Drawing.Size(88, 21);
           this.tbxEbNtsHist.TabIndex = 27;
           // 
           // label39
           // 
           this.label39.AutoSize = true;
           this.label39.Location = new System.Drawing.Point(7, 215);
           this.label39.Name = "label39";
           this.label39.Size = new System.Drawing.Size(107, 12);
           this.label39.TabIndex = 26;
           this.label39.Text = "EB_NTS_HIST => ";
           // 
           // tbxElecDoc
           // 
           this.tbxElecDoc.Location = new System.Drawing.Point(311, 182);
           this.tbxElecDoc.Name = "tbxElecDoc";
           this.tbxElecDoc.Size = new System.Drawing.Size(90, 21);
           this.tbxElecDoc.TabIndex = 25;
           this.tbxElecDoc.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label8
           // 
           this.label8.AutoSize = true;
           this.label8.Location = new System.Drawing.Point(214, 187);
           this.label8.Name = "label8";
           this.label8.Size = new System.Drawing.Size(98, 12);
           this.label8.TabIndex = 24;
           this.label8.Text = "ElecDoc        =>";
           // 
           // tbxDealSpecList
           // 
           this.tbxDealSpecList.Location = new System.Drawing.Point(311, 157);
           this.tbxDealSpecList.Name = "tbxDealSpecList";
           this.tbxDealSpecList.Size = new System.Drawing.Size(90, 21);
           this.tbxDealSpecList.TabIndex = 23;
           this.tbxDealSpecList.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label9
           // 
           this.label9.AutoSize = true;
           this.label9.Location = new System.Drawing.Point(211, 161);
           this.label9.Name = "label9";
           this.label9.Size = new System.Drawing.Size(101, 12);
           this.label9.TabIndex = 22;
           this.label9.Text = "DealSpecList  =>";
           // 
           // tbxDealSpecEBill
           // 
           this.tbxDealSpecEBill.Location = new System.Drawing.Point(311, 132);
           this.tbxDealSpecEBill.Name = "tbxDealSpecEBill";
           this.tbxDealSpecEBill.Size = new System.Drawing.Size(90, 21);
           this.tbxDealSpecEBill.TabIndex = 21;
           this.tbxDealSpecEBill.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label10
           // 
           this.label10.AutoSize = true;
           this.label10.Location = new System.Drawing.Point(210, 137);
           this.label10.Name = "label10";
           this.label10.Size = new System.Drawing.Size(102, 12);
           this.label10.TabIndex = 20;
           this.label10.Text = "DealSpecEBill =>";
           // 
           // tbxEBHistory
           // 
           this.tbxEBHistory.Location = new System.Drawing.Point(311, 107);
           this.tbxEBHistory.Name = "tbxEBHistory";
           this.tbxEBHistory.Size = new System.Drawing.Size(90, 21);
           this.tbxEBHistory.TabIndex = 19;
           this.tbxEBHistory.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label11
           // 
           this.label11.AutoSize = true;
           this.label11.Location = new System.Drawing.Point(212, 112);
           this.label11.Name = "label11";
           this.label11.Size = new System.Drawing.Size(100, 12);
           this.label11.TabIndex = 18;
           this.label11.Text = "EB_History     =>";
           // 
           // tbxEBStatus
           // 
           this.tbxEBStatus.Location = new System.Drawing.Point(311, 82);
           this.tbxEBStatus.Name = "tbxEBStatus";
           this.tbxEBStatus.Size = new System.Drawing.Size(90, 21);
           this.tbxEBStatus.TabIndex = 17;
           this.tbxEBStatus.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label12
           // 
           this.label12.AutoSize = true;
           this.label12.Location = new System.Drawing.Point(212, 87);
           this.label12.Name = "label12";
           this.label12.Size = new System.Drawing.Size(100, 12);
           this.label12.TabIndex = 16;
           this.label12.Text = "EB_Status      =>";
           // 
           // tbxPayEBillList
           // 
           this.tbxPayEBillList.Location = new System.Drawing.Point(311, 57);
           this.tbxPayEBillList.Name = "tbxPayEBillList";
           this.tbxPayEBillList.Size = new System.Drawing.Size(90, 21);
           this.tbxPayEBillList.TabIndex = 15;
           this.tbxPayEBillList.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label13
           // 
           this.label13.AutoSize = true;
           this.label13.Location = new System.Drawing.Point(210, 62);
           this.label13.Name = "label13";
           this.label13.Size = new System.Drawing.Size(102, 12);
           this.label13.TabIndex = 14;
           this.label13.Text = "PayEBillList    =>";
           // 
           // tbxPayEBill
           // 
           this.tbxPayEBill.Location = new System.Drawing.Point(111, 182);
           this.tbxPayEBill.Name = "tbxPayEBill";
           this.tbxPayEBill.Size = new System.Drawing.Size(88, 21);
           this.tbxPayEBill.TabIndex = 13;
           this.tbxPayEBill.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label7
           // 
           this.label7.AutoSize = true;
           this.label7.Location = new System.Drawing.Point(26, 184);
           this.label7.Name = "label7";
           this.label7.Size = new System.Drawing.Size(82, 12);
           this.label7.TabIndex = 12;
           this.label7.Text = "PayEBill    =>";
           // 
           // tbxEtcAddDoc
           // 
           this.tbxEtcAddDoc.Location = new System.Drawing.Point(111, 157);
           this.tbxEtcAddDoc.Name = "tbxEtcAddDoc";
           this.tbxEtcAddDoc.Size = new System.Drawing.Size(88, 21);
           this.tbxEtcAddDoc.TabIndex = 11;
           this.tbxEtcAddDoc.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label6
           // 
           this.label6.AutoSize = true;
           this.label6.Location = new System.Drawing.Point(26, 160);
           this.label6.Name = "label6";
           this.label6.Size = new System.Drawing.Size(85, 12);
           this.label6.TabIndex = 10;
           this.label6.Text = "EtcAddDoc =>";
           // 
           // tbxProductList
           // 
           this.tbxProductList.Location = new System.Drawing.Point(111, 132);
           this.tbxProductList.Name = "tbxProductList";
           this.tbxProductList.Size = new System.Drawing.Size(88, 21);
           this.tbxProductList.TabIndex = 9;
           this.tbxProductList.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label5
           // 
           this.label5.AutoSize = true;
           this.label5.Location = new System.Drawing.Point(26, 136);
           this.label5.Name = "label5";
           this.label5.Size = new System.Drawing.Size(86, 12);
           this.label5.TabIndex = 8;
           this.label5.Text = "ProductList =>";
           // 
           // tbxEBillDetail
           // 
           this.tbxEBillDetail.Location = new System.Drawing.Point(111, 107);
           this.tbxEBillDetail.Name = "tbxEBillDetail";
           this.tbxEBillDetail.Size = new System.Drawing.Size(88, 21);
           this.tbxEBillDetail.TabIndex = 7;
           this.tbxEBillDetail.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label4
           // 
           this.label4.AutoSize = true;
           this.label4.Location = new System.Drawing.Point(26, 112);
           this.label4.Name = "label4";
           this.label4.Size = new System.Drawing.Size(83, 12);
           this.label4.TabIndex = 6;
           this.label4.Text = "EBillDetail  =>";
           // 
           // tbxEBRelate
           // 
           this.tbxEBRelate.Location = new System.Drawing.Point(111, 82);
           this.tbxEBRelate.Name = "tbxEBRelate";
           this.tbxEBRelate.Size = new System.Drawing.Size(88, 21);
           this.tbxEBRelate.TabIndex = 5;
           this.tbxEBRelate.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label3
           // 
           this.label3.AutoSize = true;
           this.label3.Location = new System.Drawing.Point(26, 88);
           this.label3.Name = "label3";
           this.label3.Size = new System.Drawing.Size(84, 12);
           this.label3.TabIndex = 4;
           this.label3.Text = "EB_Relate  =>";
           // 
           // tbxPubHist
           // 
           this.tbxPubHist.Location = new System.Drawing.Point(111, 57);
           this.tbxPubHist.Name = "tbxPubHist";
           this.tbxPubHist.Size = new System.Drawing.Size(88, 21);
           this.tbxPubHist.TabIndex = 3;
           this.tbxPubHist.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label2
           // 
           this.label2.AutoSize = true;
           this.label2.Location = new System.Drawing.Point(26, 64);
           this.label2.Name = "label2";
           this.label2.Size = new System.Drawing.Size(84, 12);
           this.label2.TabIndex = 2;
           this.label2.Text = "Pub_Hist    =>";
           // 
           // tbxItemList
           // 
           this.tbxItemList.Location = new System.Drawing.Point(311, 32);
           this.tbxItemList.Name = "tbxItemList";
           this.tbxItemList.Size = new System.Drawing.Size(90, 21);
           this.tbxItemList.TabIndex = 1;
           this.tbxItemList.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // tbxSaleEBill
           // 
           this.tbxSaleEBill.Location = new System.Drawing.Point(111, 32);
           this.tbxSaleEBill.Name = "tbxSaleEBill";
           this.tbxSaleEBill.Size = new System.Drawing.Size(88, 21);
           this.tbxSaleEBill.TabIndex = 1;
           this.tbxSaleEBill.ReadOnlyChanged += new System.EventHandler(this.tbxSaleEBill_ReadOnlyChanged);
           // 
           // label38
           // 
           this.label38.AutoSize = true;
           this.label38.Location = new System.Drawing.Point(233, 37);
           this.label38.Name = "label38";
           this.label38.Size = new System.Drawing.Size(79, 12);
           this.label38.TabIndex = 0;
           this.label38.Text = "ItemList    =>";
           // 
           // label1
           // 
           this.label1.AutoSize = true;
           this.label1.Location = new System.Drawing.Point(26, 40);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(85, 12);
           this.label1.TabIndex = 0;
           this.label1.Text = "SaleEBill    =>";
           // 
           // cbxTablaReName
           // 
           this.cbxTablaReName.AutoSize = true;
           this.cbxTablaReName.Location = new System.Drawing.Point(28, 18);
           this.cbxTablaReName.Name = "cbxTablaReName";
           this.cbxTablaReName.Size = new System.Drawing.Size(104, 16);
           this.cbxTablaReName.TabIndex = 0;
           this.cbxTablaReName.Text = "테이블 명 변경";
           this.cbxTablaReName.UseVisualStyleBackColor = true;
           this.cbxTablaReName.CheckedChanged += new System.EventHandler(this.cbxTablaReName_CheckedChanged);
           // 
           // tabPagApUpdate
           // 
           this.tabPagApUpdate.BackColor = System.Drawing.SystemColors.Control;
           this.tabPagApUpdate.Controls.Add(this.groupBox2);
           this.tabPagApUpdate.Controls.Add(this.label26);
           this.tabPagApUpdate.Controls.Add(this.label25);
           this.tabPagApUpdate.Controls.Add(this.label23);
           this.tabPagApUpdate.Location = new System.Drawing.Point(4, 22);
           this.tabPagApUpdate.Name = "tabPagApUpdate";
           this.tabPagApUpdate.Padding = new System.Windows.Forms.Padding(3);
           this.tabPagApUpdate.Size = new System.Drawing.Size(422, 288);
           this.tabPagApUpdate.TabIndex = 1;
           this.tabPagApUpdate.Text = "추가 Update";
           // 
           // groupBox2
           // 
           this.groupBox2.Controls.Add(this.label28);
           this.groupBox2.Controls.Add(this.label27);
           this.groupBox2.Controls.Add(this.panel4);
           this.groupBox2.Controls.Add(this.label14);
           this.groupBox2.Controls.Add(this.label15);
           this.groupBox2.Controls.Add(this.tbxUdtPayEBill);
           this.groupBox2.Controls.Add(this.tbxUdtEtcAddDoc);
           this.groupBox2.Controls.Add(this.label17);
           this.groupBox2.Controls.Add(this.tbxUdtEBRelate);
           this.groupBox2.Controls.Add(this.label18);
           this.groupBox2.Controls.Add(this.tbxUdtEBillDetail);
           this.groupBox2.Controls.Add(this.tbxUdtSaleEBill);
           this.groupBox2.Controls.Add(this.label20);
           this.groupBox2.Location = new System.Drawing.Point(15, 90);
           this.groupBox2.Name = "groupBox2";
           this.groupBox2.Size = new System.Drawing.Size(392, 177);
           this.groupBox2.TabIndex = 4;
           this.groupBox2.TabStop = false;
           // 
           // label28
           // 
           this.label28.AutoSize = true;
           this.label28.Location = new System.Drawing.Point(199, 17);
           this.label28.Name = "label28";
           this.label28.Size = new System.Drawing.Size(72, 12);
           this.label28.TabIndex = 40;
           this.label28.Text = "Field명과 값";
           // 
           // label27
           // 
           this.label27.AutoSize = true;
           this.label27.Location = new System.Drawing.Point(37, 17);
           this.label27.Name = "label27";
           this.label27.Size = new System.Drawing.Size(49, 12);
           this.label27.TabIndex = 39;
           this.label27.Text = "Table명";
           // 
           // panel4
           // 
           this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
           this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.panel4.Location = new System.Drawing.Point(18, 34);
           this.panel4.Name = "panel4";
           this.panel4.Size = new System.Drawing.Size(356, 1);
           this.panel4.TabIndex = 38;
           // 
           // label14
           // 
           this.label14.AutoSize = true;
           this.label14.Location = new System.Drawing.Point(30, 146);
           this.label14.Name = "label14";
           this.label14.Size = new System.Drawing.Size(82, 12);
           this.label14.TabIndex = 37;
           this.label14.Text = "PayEBill    =>";
           // 
           // label15
           // 
           this.label15.AutoSize = true;
           this.label15.Location = new System.Drawing.Point(30, 121);
           this.label15.Name = "label15";
           this.label15.Size = new System.Drawing.Size(85, 12);
           this.label15.TabIndex = 36;
           this.label15.Text = "EtcAddDoc =>";
           // 
           // tbxUdtPayEBill
           // 
           this.tbxUdtPayEBill.Location = new System.Drawing.Point(123, 144);
           this.tbxUdtPayEBill.Name = "tbxUdtPayEBill";
           this.tbxUdtPayEBill.Size = new System.Drawing.Size(242, 21);
           this.tbxUdtPayEBill.TabIndex = 35;
           // 
           // tbxUdtEtcAddDoc
           // 
           this.tbxUdtEtcAddDoc.Location = new System.Drawing.Point(123, 119);
           this.tbxUdtEtcAddDoc.Name = "tbxUdtEtcAddDoc";
           this.tbxUdtEtcAddDoc.Size = new System.Drawing.Size(242, 21);
           this.tbxUdtEtcAddDoc.TabIndex = 34;
           // 
           // label17
           // 
           this.label17.AutoSize = true;
           this.label17.Location = new System.Drawing.Point(30, 71);
           this.label17.Name = "label17";
           this.label17.Size = new System.Drawing.Size(83, 12);
           this.label17.TabIndex = 33;
           this.label17.Text = "EBillDetail  =>";
           // 
           // tbxUdtEBRelate
           // 
           this.tbxUdtEBRelate.Location = new System.Drawing.Point(123, 94);
           this.tbxUdtEBRelate.Name = "tbxUdtEBRelate";
           this.tbxUdtEBRelate.Size = new System.Drawing.Size(242, 21);
           this.tbxUdtEBRelate.TabIndex = 32;
           // 
           // label18
           // 
           this.label18.AutoSize = true;
           this.label18.Location = new System.Drawing.Point(30, 96);
           this.label18.Name = "label18";
           this.label18.Size = new System.Drawing.Size(84, 12);
           this.label18.TabIndex = 31;
           this.label18.Text = "EB_Relate  =>";
           // 
           // tbxUdtEBillDetail
           // 
           this.tbxUdtEBillDetail.Location = new System.Drawing.Point(123, 69);
           this.tbxUdtEBillDetail.Name = "tbxUdtEBillDetail";
           this.tbxUdtEBillDetail.Size = new System.Drawing.Size(242, 21);
           this.tbxUdtEBillDetail.TabIndex = 30;
           // 
           // tbxUdtSaleEBill
           // 
           this.tbxUdtSaleEBill.Location = new System.Drawing.Point(123, 44);
           this.tbxUdtSaleEBill.Name = "tbxUdtSaleEBill";
           this.tbxUdtSaleEBill.Size = new System.Drawing.Size(242, 21);
           this.tbxUdtSaleEBill.TabIndex = 29;
           // 
           // label20
           // 
           this.label20.AutoSize = true;
           this.label20.Location = new System.Drawing.Point(30, 46);
           this.label20.Name = "label20";
           this.label20.Size = new System.Drawing.Size(85, 12);
           this.label20.TabIndex = 28;
           this.label20.Text = "SaleEBill    =>";
           // 
           // label26
           // 
           this.label26.AutoSize = true;
           this.label26.Location = new System.Drawing.Point(13, 66);
           this.label26.Name = "label26";
           this.label26.Size = new System.Drawing.Size(217, 12);
           this.label26.TabIndex = 3;
           this.label26.Text = "ex)Field명과 값=> SendDate=20080101";
           // 
           // label25
           // 
           this.label25.AutoSize = true;
           this.label25.Location = new System.Drawing.Point(13, 43);
           this.label25.Name = "label25";
           this.label25.Size = new System.Drawing.Size(352, 12);
           this.label25.TabIndex = 2;
           this.label25.Text = "데이터를 Update시 추가적으로 UpDate할 정보를 입력해 주세요.";
           // 
           // label23
           // 
           this.label23.AutoSize = true;
           this.label23.Location = new System.Drawing.Point(13, 22);
           this.label23.Name = "label23";
           this.label23.Size = new System.Drawing.Size(329, 12);
           this.label23.TabIndex = 1;
           this.label23.Text = "Agent에서 제공하는 각Table에 세금계산서 전송후 전송완료";
           // 
           // tabPagApInsert
           // 
           this.tabPagApInsert.BackColor = System.Drawing.SystemColors.Control;
           this.tabPagApInsert.Controls.Add(this.label31);
           this.tabPagApInsert.Controls.Add(this.label32);
           this.tabPagApInsert.Controls.Add(this.label33);
           this.tabPagApInsert.Controls.Add(this.groupBox3);
           this.tabPagApInsert.Location = new System.Drawing.Point(4, 22);
           this.tabPagApInsert.Name = "tabPagApInsert";
           this.tabPagApInsert.Padding = new System.Windows.Forms.Padding(3);
           this.tabPagApInsert.Size = new System.Drawing.Size(422, 288);
           this.tabPagApInsert.TabIndex = 2;
           this.tabPagApInsert.Text = "추가 Insert";
           // 
           // label31
           // 
           this.label31.AutoSize = true;
           this.label31.Location = new System.Drawing.Point(13, 66);
           this.label31.Name = "label31";
           this.label31.Size = new System.Drawing.Size(326, 12);
           this.label31.TabIndex = 6;
           this.label31.Text = "ex)Field명과 값=> SendDate=20080101, AgentMoney=1000";
           // 
           // label32
           // 
           this.label32.AutoSize = true;
           this.label32.Location = new System.Drawing.Point(13, 43);
           this.label32.Name = "label32";
           this.label32.Size = new System.Drawing.Size(236, 12);
           this.label32.TabIndex = 5;
           this.label32.Text = "추가적으로 Insert할 정보를 입력해 주세요.";
           // 
           // label33
           // 
           this.label33.AutoSize = true;
           this.label33.Location = new System.Drawing.Point(13, 22);
           this.label33.Name = "label33";
           this.label33.Size = new System.Drawing.Size(321, 12);
           this.label33.TabIndex = 4;
           this.label33.Text = "Agent에서 제공하는 각Table에 세금계산서 전송 및 수신시";
           // 
           // groupBox3
           // 
           this.groupBox3.Controls.Add(this.tbxInEBNtsHist);
           this.groupBox3.Controls.Add(this.label40);
           this.groupBox3.Controls.Add(this.label29);
           this.groupBox3.Controls.Add(this.label30);
           this.groupBox3.Controls.Add(this.groupBox4);
           this.groupBox3.Controls.Add(this.label21);
           this.groupBox3.Controls.Add(this.tbxInEBHistory);
           this.groupBox3.Controls.Add(this.tbxInPubHist);
           this.groupBox3.Controls.Add(this.label16);
           this.groupBox3.Controls.Add(this.label19);
           this.groupBox3.Controls.Add(this.tbxInEBStatus);
           this.groupBox3.Location = new System.Drawing.Point(15, 90);
           this.groupBox3.Name = "groupBox3";
           this.groupBox3.Size = new System.Drawing.Size(388, 181);
           this.groupBox3.TabIndex = 0;
           this.groupBox3.TabStop = false;
           // 
           // tbxInEBNtsHist
           // 
           this.tbxInEBNtsHist.Location = new System.Drawing.Point(138, 135);
           this.tbxInEBNtsHist.Name = "tbxInEBNtsHist";
           this.tbxInEBNtsHist.Size = new System.Drawing.Size(218, 21);
           this.tbxInEBNtsHist.TabIndex = 44;
           // 
           // label40
           // 
           this.label40.AutoSize = true;
           this.label40.Location = new System.Drawing.Point(30, 142);
           this.label40.Name = "label40";
           this.label40.Size = new System.Drawing.Size(103, 12);
           this.label40.TabIndex = 43;
           this.label40.Text = "EB_NTS_HIST =>";
           // 
           // label29
           // 
           this.label29.AutoSize = true;
           this.label29.Location = new System.Drawing.Point(208, 19);
           this.label29.Name = "label29";
           this.label29.Size = new System.Drawing.Size(72, 12);
           this.label29.TabIndex = 42;
           this.label29.Text = "Field명과 값";
           // 
           // label30
           // 
           this.label30.AutoSize = true;
           this.label30.Location = new System.Drawing.Point(46, 19);
           this.label30.Name = "label30";
           this.label30.Size = new System.Drawing.Size(49, 12);
           this.label30.TabIndex = 41;
           this.label30.Text = "Table명";
           // 
           // groupBox4
           // 
           this.groupBox4.Location = new System.Drawing.Point(15, 42);
           this.groupBox4.Name = "groupBox4";
           this.groupBox4.Size = new System.Drawing.Size(357, 1);
           this.groupBox4.TabIndex = 32;
           this.groupBox4.TabStop = false;
           // 
           // label21
           // 
           this.label21.AutoSize = true;
           this.label21.Location = new System.Drawing.Point(32, 56);
           this.label21.Name = "label21";
           this.label21.Size = new System.Drawing.Size(100, 12);
           this.label21.TabIndex = 26;
           this.label21.Text = "Pub_Hist        =>";
           // 
           // tbxInEBHistory
           // 
           this.tbxInEBHistory.Location = new System.Drawing.Point(137, 107);
           this.tbxInEBHistory.Name = "tbxInEBHistory";
           this.tbxInEBHistory.Size = new System.Drawing.Size(218, 21);
           this.tbxInEBHistory.TabIndex = 31;
           // 
           // tbxInPubHist
           // 
           this.tbxInPubHist.Location = new System.Drawing.Point(137, 53);
           this.tbxInPubHist.Name = "tbxInPubHist";
           this.tbxInPubHist.Size = new System.Drawing.Size(218, 21);
           this.tbxInPubHist.TabIndex = 27;
           // 
           // label16
           // 
           this.label16.AutoSize = true;
           this.label16.Location = new System.Drawing.Point(32, 114);
           this.label16.Name = "label16";
           this.label16.Size = new System.Drawing.Size(100, 12);
           this.label16.TabIndex = 30;
           this.label16.Text = "EB_History     =>";
           // 
           // label19
           // 
           this.label19.AutoSize = true;
           this.label19.Location = new System.Drawing.Point(32, 85);
           this.label19.Name = "label19";
           this.label19.Size = new System.Drawing.Size(100, 12);
           this.label19.TabIndex = 28;
           this.label19.Text = "EB_Status      =>";
           // 
           // tbxInEBStatus
           // 
           this.tbxInEBStatus.Location = new System.Drawing.Point(137, 80);
           this.tbxInEBStatus.Name = "tbxInEBStatus";
           this.tbxInEBStatus.Size = new System.Drawing.Size(218, 21);
           this.tbxInEBStatus.TabIndex = 29;
           // 
           // tabPagNullInfo
           // 
           this.tabPagNullInfo.BackColor = System.Drawing.SystemColors.Control;
           this.tabPagNullInfo.Controls.Add(this.label37);
           this.tabPagNullInfo.Controls.Add(this.label34);
           this.tabPagNullInfo.Controls.Add(this.label35);
           this.tabPagNullInfo.Controls.Add(this.label36);
           this.tabPagNullInfo.Controls.Add(this.panel3);
           this.tabPagNullInfo.Location = new System.Drawing.Point(4, 22);
           this.tabPagNullInfo.Name = "tabPagNullInfo";
           this.tabPagNullInfo.Padding = new System.Windows.Forms.Padding(3);
           this.tabPagNullInfo.Size = new System.Drawing.Size(422, 288);
           this.tabPagNullInfo.TabIndex = 3;
           this.tabPagNullInfo.Text = "Null 정보";
           // 
           // label37
           // 
           this.label37.AutoSize = true;
           this.label37.Location = new System.Drawing.Point(13, 66);
           this.label37.Name = "label37";
           this.label37.Size = new System.Drawing.Size(121, 12);
           this.label37.TabIndex = 31;
           this.label37.Text = "기본값을 설정합니다.";
           // 
           // label34
           // 
           this.label34.AutoSize = true;
           this.label34.Location = new System.Drawing.Point(13, 89);
           this.label34.Name = "label34";
           this.label34.Size = new System.Drawing.Size(362, 12);
           this.label34.TabIndex = 30;
           this.label34.Text = "기본값은 FieldType이 Char는 \'\', numeric은 null값을 저장합니다.";
           // 
           // label35
           // 
           this.label35.AutoSize = true;
           this.label35.Location = new System.Drawing.Point(13, 43);
           this.label35.Name = "label35";
           this.label35.Size = new System.Drawing.Size(352, 12);
           this.label35.TabIndex = 29;
           this.label35.Text = "Data를 Insert시 해당 Field에 값이 없는 경우 데이터를 저장하는 ";
           // 
           // label36
           // 
           this.label36.AutoSize = true;
           this.label36.Location = new System.Drawing.Point(13, 22);
           this.label36.Name = "label36";
           this.label36.Size = new System.Drawing.Size(321, 12);
           this.label36.TabIndex = 28;
           this.label36.Text = "Agent에서 전자문서 상태값을 수신시 수신을 하는 Table에";
           // 
           // panel3
           // 
           this.panel3.Controls.Add(this.label22);
           this.panel3.Controls.Add(this.tbxCharField);
           this.panel3.Controls.Add(this.label24);
           this.panel3.Controls.Add(this.tbxNumericField);
           this.panel3.Location = new System.Drawing.Point(22, 113);
           this.panel3.Name = "panel3";
           this.panel3.Size = new System.Drawing.Size(381, 93);
           this.panel3.TabIndex = 27;
           // 
           // label22
           // 
           this.label22.AutoSize = true;
           this.label22.Location = new System.Drawing.Point(22, 23);
           this.label22.Name = "label22";
           this.label22.Size = new System.Drawing.Size(63, 12);
           this.label22.TabIndex = 20;
           this.label22.Text = "Char Field";
           // 
           // tbxCharField
           // 
           this.tbxCharField.Location = new System.Drawing.Point(127, 20);
           this.tbxCharField.Name = "tbxCharField";
           this.tbxCharField.Size = new System.Drawing.Size(218, 21);
           this.tbxCharField.TabIndex = 21;
           this.tbxCharField.TextChanged += new System.EventHandler(this.tbxCharField_TextChanged);
           // 
           // label24
           // 
           this.label24.AutoSize = true;
           this.label24.Location = new System.Drawing.Point(22, 52);
           this.label24.Name = "label24";
           this.label24.Size = new System.Drawing.Size(84, 12);
           this.label24.TabIndex = 22;
           this.label24.Text = "Numeric Field";
           // 
           // tbxNumericField
           // 
           this.tbxNumericField.Location = new System.Drawing.Point(127, 47);
           this.tbxNumericField.Name = "tbxNumericField";
           this.tbxNumericField.Size = new System.Drawing.Size(218, 21);
           this.tbxNumericField.TabIndex = 23;
           this.tbxNumericField.TextChanged += new System.EventHandler(this.tbxNumericField_TextChanged);
           // 
           // tabPagApIndex
           // 
           this.tabPagApIndex.BackColor = System.Drawing.SystemColors.Control;
           this.tabPagApIndex.Controls.Add(this.label44);
           this.tabPagApIndex.Controls.Add(this.cbxIndexUse);
           this.tabPagApIndex.Controls.Add(this.label43);
           this.tabPagApIndex.Controls.Add(this.label42);
           this.tabPagApIndex.Controls.Add(this.label41);
           this.tabPagApIndex.Location = new System.Drawing.Point(4, 22);
           this.tabPagApIndex.Name = "tabPagApIndex";
           this.tabPagApIndex.Padding = new System.Windows.Forms.Padding(3);
           this.tabPagApIndex.Size = new System.Drawing.Size(422, 288);
           this.tabPagApIndex.TabIndex = 4;
           this.tabPagApIndex.Text = "Index 설정";
           // 
           // label44
           // 
           this.label44.AutoSize = true;
           this.label44.Location = new System.Drawing.Point(13, 88);
           this.label44.Name = "label44";
           this.label44.Size = new System.Drawing.Size(109, 12);
           this.label44.TabIndex = 33;
           this.label44.Text = "Y로 변경이 됩니다.";
           // 
           // cbxIndexUse
           // 
           this.cbxIndexUse.AutoSize = true;
           this.cbxIndexUse.Location = new System.Drawing.Point(13, 112);
           this.cbxIndexUse.Name = "cbxIndexUse";
           this.cbxIndexUse.Size = new System.Drawing.Size(116, 16);
           this.cbxIndexUse.TabIndex = 32;
           this.cbxIndexUse.Text = "인덱스 필드 사용";
           this.cbxIndexUse.UseVisualStyleBackColor = true;
           // 
           // label43
           // 
           this.label43.AutoSize = true;
           this.label43.Location = new System.Drawing.Point(13, 66);
           this.label43.Name = "label43";
           this.label43.Size = new System.Drawing.Size(393, 12);
           this.label43.TabIndex = 31;
           this.label43.Text = "index column명은 sentyn이며, 조회시 N인 값을 조회하며 전송 후 값은";
           // 
           // label42
           // 
           this.label42.AutoSize = true;
           this.label42.Location = new System.Drawing.Point(13, 43);
           this.label42.Name = "label42";
           this.label42.Size = new System.Drawing.Size(221, 12);
           this.label42.TabIndex = 30;
           this.label42.Text = "추가하여 빠르게 조회를 할 수 있습니다.";
           // 
           // label41
           // 
           this.label41.AutoSize = true;
           this.label41.Location = new System.Drawing.Point(13, 22);
           this.label41.Name = "label41";
           this.label41.Size = new System.Drawing.Size(352, 12);
           this.label41.TabIndex = 29;
           this.label41.Text = "Agent에서 제공하는 각Table에 세금계산서 조회시 index 필드를";
           // 
           // btnOK
           // 
           this.btnOK.Location = new System.Drawing.Point(286, 392);
           this.btnOK.Name = "btnOK";
           this.btnOK.Size = new System.Drawing.Size(75, 23);
           this.btnOK.TabIndex = 1;
           this.btnOK.Text = "확인";
           this.btnOK.UseVisualStyleBackColor = true;
           this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
           // 
           // btnCancel
           // 
           this.btnCancel.Location = new System.Drawing.Point(367, 392);
           this.btnCancel.Name = "btnCancel";
           this.btnCancel.Size = new System.Drawing.Size(75, 23);
           this.btnCancel.TabIndex = 2;
           this.btnCancel.Text = "취소";
           this.btnCancel.UseVisualStyleBackColor = true;
           this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
           // 
           // pictureBox1
           // 
           this.pictureBox1.BackgroundImage = global::Ralvator.Agent.Properties.Resources.TrusLogo;
           this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
           this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
           this.pictureBox1.Location = new System.Drawing.Point(0, 0);
           this.pictureBox1.Name = "pictureBox1";
           this.pictureBox1.Size = new System.Drawing.Size(453, 65);
           this.pictureBox1.TabIndex = 3;
           this.pictureBox1.TabStop = false;
           // 
           // DBConfInfoSet
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.BackColor = System.Drawing.SystemColors.Control;
           this.ClientSize = new System.Drawing.Size(453, 420);
           this.Controls.Add(this.pictureBox1);
           this.Controls.Add(this.btnCancel);
           this.Controls.Add(this.btnOK);
           this.Controls.Add(this.tabControl1);
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
           this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
           this.KeyPreview = true;
           this.MaximizeBox = false;
           this.MinimizeBox = false;
           this.Name = "DBConfInfoSet";
           this.ShowInTaskbar = false;
           this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
           this.Text = "DB Table 변경 관리";
           this.Load += new System.EventHandler(this.DBConfInfoSet_Load);
           this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DBConfInfoSet_KeyDown);
           this.Layout += new System.Windows.Forms.LayoutEventHandler(this.DBConfInfoSet_Layout);
           this.tabControl1.ResumeLayout(false);
           this.tabPagTblSet.ResumeLayout(false);
           this.tabPagTblSet.PerformLayout();
           this.groupBox1.ResumeLayout(false);
           this.groupBox1.PerformLayout();
           this.tabPagApUpdate.ResumeLayout(false);
           this.tabPagApUpdate.PerformLayout();
           this.groupBox2.ResumeLayout(false);
           this.groupBox2.PerformLayout();
           this.tabPagApInsert.ResumeLayout(false);
           this.tabPagApInsert.PerformLayout();
           this.groupBox3.ResumeLayout(false);
           this.groupBox3.PerformLayout();
           this.tabPagNullInfo.ResumeLayout(false);
           this.tabPagNullInfo.PerformLayout();
           this.panel3.ResumeLayout(false);
           this.panel3.PerformLayout();
           this.tabPagApIndex.ResumeLayout(false);
           this.tabPagApIndex.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
           this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Rename boxes on the first tab map one-to-one to DBTableInfo keys. Boxes prefixed Udt
        /// belong to DBTableUpdateSaveInfo and those prefixed In to DBTableAddSaveInfo.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPagTblSet;
        private TabPage tabPagApUpdate;
        private TabPage tabPagApInsert;
        private TabPage tabPagNullInfo;
        private GroupBox groupBox1;
        private TextBox tbxPayEBill;
        private Label label7;
        private TextBox tbxEtcAddDoc;
        private Label label6;
        private TextBox tbxProductList;
        private Label label5;
        private TextBox tbxEBillDetail;
        private Label label4;
        private TextBox tbxEBRelate;
        private Label label3;
        private TextBox tbxPubHist;
        private Label label2;
        private TextBox tbxSaleEBill;
        private Label label1;
        private CheckBox cbxTablaReName;
        private TextBox tbxElecDoc;
        private Label label8;
        private TextBox tbxDealSpecList;
        private Label label9;
        private TextBox tbxDealSpecEBill;
        private Label label10;
        private TextBox tbxEBHistory;
        private Label label11;
        private TextBox tbxEBStatus;
        private Label label12;
        private TextBox tbxPayEBillList;
        private Label label13;
        private Button btnOK;
        private Button btnCancel;
        private Panel panel3;
        private Label label22;
        private TextBox tbxCharField;
        private Label label24;
        private TextBox tbxNumericField;
        private PictureBox pictureBox1;
        private Label label25;
        private Label label23;
        private Label label26;
        private GroupBox groupBox2;
        private Label label28;
        private Label label27;
        private Panel panel4;
        private Label label14;
        private Label label15;
        private TextBox tbxUdtPayEBill;
        private TextBox tbxUdtEtcAddDoc;
        private Label label17;
        private TextBox tbxUdtEBRelate;
        private Label label18;
        private TextBox tbxUdtEBillDetail;
        private TextBox tbxUdtSaleEBill;
        private Label label20;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label29;
        private Label label30;
        private Label label21;
        private TextBox tbxInEBHistory;
        private TextBox tbxInPubHist;
        private Label label16;
        private Label label19;
        private TextBox tbxInEBStatus;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private TextBox tbxItemList;
        private Label label38;
        private TextBox tbxEbNtsHist;
        private Label label39;
        private TextBox tbxInEBNtsHist;
        private Label label40;
        private TabPage tabPagApIndex;
        private Label label44;
        private CheckBox cbxIndexUse;
        private Label label43;
        private Label label42;
        private Label label41;

        public DBConfInfoSet()
        {
            InitializeComponent();

            // Selecting the rename tab first means pressing OK right away saves the DBTableInfo
            // section.
            tabControl1.SelectedTab = tabPagTblSet;
            confXmlApUpdateRead();
            confXmlApInsertRead();
            confXmlNullInfoRead();
            confXmlApIndexRead();
            // The rename tab is read last. Setting cbxTablaReName.Checked to true here raises
            // CheckedChanged, which writes DBNameChange="T" and calls confXmlTblSetRead again. On
            // that inner call Checked is already true, so the event does not fire again.
            confXmlTblSetRead();
            // Clears the flag set by the TextChanged events that confXmlNullInfoRead raised while
            // filling the boxes.
            NullInfoChange = false;
        }

    
        /// <summary>
        /// Mode true makes all fifteen rename boxes read-only, and false makes them editable. A box
        /// whose ReadOnly already equals Mode is left untouched.
        /// </summary>
        private void conEditSetToggle(bool Mode)
        {
            if (tbxDealSpecEBill.ReadOnly != Mode)
                tbxDealSpecEBill.ReadOnly = Mode;
            if (tbxItemList.ReadOnly != Mode)
                tbxItemList.ReadOnly = Mode;
            if (tbxDealSpecList.ReadOnly != Mode)
                tbxDealSpecList.ReadOnly = Mode;
            if (tbxEBillDetail.ReadOnly != Mode)
                tbxEBillDetail.ReadOnly = Mode;
            if (tbxEBRelate.ReadOnly != Mode)
                tbxEBRelate.ReadOnly = Mode;
            if (tbxEBStatus.ReadOnly != Mode)
                tbxEBStatus.ReadOnly = Mode;
            if (tbxElecDoc.ReadOnly != Mode)
                tbxElecDoc.ReadOnly = Mode;
            if (tbxEtcAddDoc.ReadOnly != Mode)
                tbxEtcAddDoc.ReadOnly = Mode;
            if (tbxPayEBill.ReadOnly != Mode)
                tbxPayEBill.ReadOnly = Mode;
            if (tbxPayEBillList.ReadOnly != Mode)
                tbxPayEBillList.ReadOnly = Mode;
            if (tbxProductList.ReadOnly != Mode)
                tbxProductList.ReadOnly = Mode;
            if (tbxPubHist.ReadOnly != Mode)
                tbxPubHist.ReadOnly = Mode;
            if (tbxSaleEBill.ReadOnly != Mode)
                tbxSaleEBill.ReadOnly = Mode;
            if (tbxEBHistory.ReadOnly != Mode)
                tbxEBHistory.ReadOnly = Mode;
            if (tbxEbNtsHist.ReadOnly != Mode)
                tbxEbNtsHist.ReadOnly = Mode;
        }


        /// <summary>
        /// Removes the index tab before the form is shown, so that tab's page is never displayed.
        /// Its checkbox is still loaded by the constructor.
        /// </summary>
        private void DBConfInfoSet_Load(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(tabPagApIndex);
        }

        /// <summary>
        /// Checking the box stores DBNameChange="T" at once, before OK is pressed. It then reloads
        /// the section so the boxes show the stored names, and unlocks them. Unchecking only locks
        /// the boxes; the "F" value is written later by confXmlTblSet when OK is pressed on this
        /// tab.
        /// </summary>
        private void cbxTablaReName_CheckedChanged(object sender, EventArgs e)
        {
            
            if (cbxTablaReName.Checked == true)
            {
                DataTable udata = new DataTable();
                udata.Columns.Add("DBNameChange");

                DataRow uRow = udata.NewRow();
                uRow["DBNameChange"] = "T";
                udata.Rows.Add(uRow);

                // The written table holds only the DBNameChange column, so this call carries just
                // the flag and no table names.
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Default, "DBTableInfo", udata);
                confXmlTblSetRead();
                conEditSetToggle(false);
            }
            else
            {
                conEditSetToggle(true);
            }


        }

        /// <summary>
        /// Only the visible tab's section is saved. Edits made on other tabs are discarded when the
        /// called method closes the form. A tab name not listed here does nothing, and the form
        /// stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabPagTblSet":
                    confXmlTblSet();
                    break;
                case "tabPagApUpdate":
                    confXmlApUpdateSet();
                    break;
                case "tabPagApInsert":
                    confXmlApInsertSet();
                    break;
                case "tabPagNullInfo":
                    confXmlNullInfoSet();
                    break;
                case "tabPagApIndex":
                    confXmlApIndexSet();
                    break;
            }
        }

        /// <summary>
        /// Closes without writing anything, so all edits since the form opened are lost.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by every rename text box. It has no body, so changing ReadOnly has no side
        /// effect.
        /// </summary>
        private void tbxSaleEBill_ReadOnlyChanged(object sender, EventArgs e)
        {

        }

        #region 설정정보 READ 영역

        /// <summary>
        /// Shows stored table names only when DBNameChange is exactly "T". For any other value,
        /// including a missing one, it keeps the boxes read-only and leaves their text as it was.
        /// </summary>
        private void confXmlTblSetRead()
        {
            ConfXmlAgent confM = new ConfXmlAgent();

            try
            {
                // The comparison is case-sensitive, so "t" counts as off.
                if (confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "DBNameChange") == "T")
                    cbxTablaReName.Checked = true;
                else
                    cbxTablaReName.Checked = false;

                if (cbxTablaReName.Checked)
                {
                    tbxSaleEBill.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "SaleEBill");
                    tbxItemList.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "ItemList");
                    tbxPubHist.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "Pub_hist");
                    tbxEBRelate.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "EB_Relate");
                    tbxEBillDetail.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "EBillDetail");
                    tbxProductList.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "ProductList");
                    tbxEtcAddDoc.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "EtcAddDoc");
                    tbxPayEBill.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "PayEBill");
                    tbxPayEBillList.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "PayEBillList");
                    tbxEBStatus.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "EB_Status");
                    tbxEBHistory.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "EB_History");
                    tbxDealSpecEBill.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "DealspecEBill");
                    tbxDealSpecList.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "DealspecList");
                    tbxElecDoc.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableInfo", "ElecDoc");
                    // Unlike the other names, this value is read from the "EB_nts_hist" section
                    // rather than DBTableInfo.
                    tbxEbNtsHist.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "EB_nts_hist", "EB_nts_hist");
                }
                else
                {
                    conEditSetToggle(true);
                }
            }
            catch (Exception ex)
            {
                // Read errors are reported to the user, but the form still opens with whatever
                // values were loaded before the failure.
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                if (confM != null)
                    confM = null;
            }
        }

        /// <summary>
        /// Loads the five extra update strings written by confXmlApUpdateSet, in the "Field=value"
        /// form the tab's example label shows.
        /// </summary>
        private void confXmlApUpdateRead()
        {
            ConfXmlAgent confM = new ConfXmlAgent();
            try
            {
                tbxUdtSaleEBill.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableUpdateSaveInfo", "SaleEBill");
                tbxUdtEBillDetail.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableUpdateSaveInfo", "EBillDetail");
                tbxUdtEBRelate.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableUpdateSaveInfo", "EB_Relate");
                tbxUdtEtcAddDoc.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableUpdateSaveInfo", "EtcAddDoc");
                tbxUdtPayEBill.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableUpdateSaveInfo", "PayEBill");
            }
            catch
            { }
            finally
            {
                if (confM != null)
                    confM = null;
            }
        }

        /// <summary>
        /// Loads the four extra insert strings that confXmlApInsertSet writes, using the same keys,
        /// including the "EB_Nts_Hist" casing.
        /// </summary>
        private void confXmlApInsertRead()
        {
            ConfXmlAgent confM = new ConfXmlAgent();
            try
            {
                tbxInPubHist.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableAddSaveInfo", "Pub_hist");
                tbxInEBStatus.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableAddSaveInfo", "EB_Status");
                tbxInEBHistory.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableAddSaveInfo", "EB_History");
                tbxInEBNtsHist.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableAddSaveInfo", "EB_Nts_Hist");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                if (confM != null)
                    confM = null;
            }
        }

        /// <summary>
        /// Loads the default values used for empty Char and Numeric fields. The section name
        /// "DBTableNullINfo" must match confXmlNullInfoSet exactly, including its casing.
        /// </summary>
        private void confXmlNullInfoRead()
        {
            ConfXmlAgent confM = new ConfXmlAgent();
            try
            {
                tbxNumericField.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableNullINfo", "Numeric");
                tbxCharField.Text = confM.confRead(ConfXmlAgent.ConfType.Default, "DBTableNullINfo", "Char");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                if (confM != null)
                    confM = null;
            }
        }


        /// <summary>
        /// The checkbox is ticked only when the stored Use value is exactly "T".
        /// </summary>
        private void confXmlApIndexRead()
        {
            ConfXmlAgent confM = new ConfXmlAgent();
            
            try
            {
                cbxIndexUse.Checked = confM.confRead(ConfXmlAgent.ConfType.Default, "EBillDataIndexColumn", "Use") == "T" ? true : false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                if (confM != null)
                    confM = null;
            }

        }


        #endregion


        #region 설정 정보 SET 영역

        /// <summary>
        /// Builds a single row with DBNameChange plus fifteen table-name columns. When renaming is
        /// on, each column takes its box's text, even if the box is empty. When it is off, each
        /// column takes its own key as the default name, so "SaleEBill" maps to "SaleEBill".
        /// </summary>
        private void confXmlTblSet()
        {
            DataTable uConfData = new DataTable();
            DataRow uRow;
            uConfData.Columns.Add("DBNameChange");
            uConfData.Columns.Add("SaleEBill");
            uConfData.Columns.Add("ItemList");
            uConfData.Columns.Add("Pub_hist");
            uConfData.Columns.Add("EB_Relate");
            uConfData.Columns.Add("EBillDetail");
            uConfData.Columns.Add("ProductList");
            uConfData.Columns.Add("EtcAddDoc");
            uConfData.Columns.Add("PayEBill");
            uConfData.Columns.Add("PayEBillList");
            uConfData.Columns.Add("EB_Status");
            uConfData.Columns.Add("EB_History");
            uConfData.Columns.Add("DealspecEBill");
            uConfData.Columns.Add("DealspecList");
            uConfData.Columns.Add("ElecDoc");
            uConfData.Columns.Add("EB_nts_hist");

            uRow = uConfData.NewRow();

            // Writes "T" or "F", the pair that confXmlTblSetRead tests against "T".
            uRow["DBNameChange"] = cbxTablaReName.Checked == true ? "T" : "F";
            uRow["SaleEBill"] = cbxTablaReName.Checked == true ? tbxSaleEBill.Text : "SaleEBill";
            uRow["ItemList"] = cbxTablaReName.Checked == true ? tbxItemList.Text : "ItemList";
            uRow["Pub_hist"] = cbxTablaReName.Checked == true ? tbxPubHist.Text : "Pub_hist";
            uRow["EB_Relate"] = cbxTablaReName.Checked == true ? tbxEBRelate.Text : "EB_Relate";
            uRow["EBillDetail"] = cbxTablaReName.Checked == true ? tbxEBillDetail.Text : "EBillDetail";
            uRow["ProductList"] = cbxTablaReName.Checked == true ? tbxProductList.Text : "ProductList";
            uRow["EtcAddDoc"] = cbxTablaReName.Checked == true ? tbxEtcAddDoc.Text : "EtcAddDoc";
            uRow["PayEBill"] = cbxTablaReName.Checked == true ? tbxPayEBill.Text : "PayEBill";
            uRow["PayEBillList"] = cbxTablaReName.Checked == true ? tbxPayEBillList.Text : "PayEBillList";
            uRow["EB_Status"] = cbxTablaReName.Checked == true ? tbxEBStatus.Text : "EB_Status";
            uRow["EB_History"] = cbxTablaReName.Checked == true ? tbxEBHistory.Text : "EB_History";
            uRow["DealspecEBill"] = cbxTablaReName.Checked == true ? tbxDealSpecEBill.Text : "DealspecEBill";
            uRow["DealspecList"] = cbxTablaReName.Checked == true ? tbxDealSpecList.Text : "DealspecList";
            uRow["ElecDoc"] = cbxTablaReName.Checked == true ? tbxElecDoc.Text : "ElecDoc";
            uRow["EB_nts_hist"] = cbxTablaReName.Checked == true ? tbxEbNtsHist.Text : "EB_nts_hist";

            uConfData.Rows.Add(uRow);

            try
            {
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Default, "DBTableInfo", uConfData);
                // Runs only if confWrite succeeded. Close follows only if this call also returns
                // normally.
                SocketTran.Tran(ServiceType.Agent, ConfXmlAgent.ConfType.Default);

                Close();
            }
            catch { }
            finally
            {
                if (uConfData != null)
                {
                    // The DataTable is disposed after confWrite has used it and after the form has
                    // closed.
                    uConfData.Dispose();
                    uConfData = null;
                }
                if (uRow != null)
                    uRow = null;
            }
        }
                

        /// <summary>
        /// Saves the five extra update strings under DBTableUpdateSaveInfo. Empty boxes are stored
        /// as empty strings.
        /// </summary>
        private void confXmlApUpdateSet()
        {
            DataTable uConfData = new DataTable();
            DataRow uRow;
            uConfData.Columns.Add("SaleEBill");
            uConfData.Columns.Add("EB_Relate");
            uConfData.Columns.Add("EBillDetail");
            uConfData.Columns.Add("EtcAddDoc");
            uConfData.Columns.Add("PayEBill");

            uRow = uConfData.NewRow();

            uRow["SaleEBill"] = tbxUdtSaleEBill.Text;
            uRow["EB_Relate"] = tbxUdtEBRelate.Text;
            uRow["EBillDetail"] = tbxUdtEBillDetail.Text;
            uRow["EtcAddDoc"] = tbxUdtEtcAddDoc.Text;
            uRow["PayEBill"] = tbxUdtPayEBill.Text;

            uConfData.Rows.Add(uRow);
            // There is no catch block here, so a failed write or SocketTran call propagates out of
            // btnOK_Click and the form stays open. The finally block still disposes the table.
            try
            {
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Default, "DBTableUpdateSaveInfo", uConfData);
                SocketTran.Tran(ServiceType.Agent, ConfXmlAgent.ConfType.Default);

                Close();
            }
            finally
            {
                if (uConfData != null)
                {
                    uConfData.Dispose();
                    uConfData = null;
                }
                if (uRow != null)
                    uRow = null;
            }
        }

        /// <summary>
        /// Saves the four extra insert strings under DBTableAddSaveInfo, using the same keys
        /// confXmlApInsertRead reads.
        /// </summary>
        private void confXmlApInsertSet()
        {
            DataTable uConfData = new DataTable();
            DataRow uRow;
            uConfData.Columns.Add("Pub_hist");
            uConfData.Columns.Add("EB_Status");
            uConfData.Columns.Add("EB_History");
            uConfData.Columns.Add("EB_Nts_Hist");
           
            uRow = uConfData.NewRow();

            uRow["Pub_hist"] = tbxInPubHist.Text;
            uRow["EB_Status"] = tbxInEBStatus.Text;
            uRow["EB_History"] = tbxInEBHistory.Text;
            uRow["EB_Nts_Hist"] = tbxInEBNtsHist.Text;
           
            uConfData.Rows.Add(uRow);
            try
            {
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Default, "DBTableAddSaveInfo", uConfData);
                SocketTran.Tran(ServiceType.Agent, ConfXmlAgent.ConfType.Default);

                Close();
            }
            finally
            {
                if (uConfData != null)
                {
                    uConfData.Dispose();
                    uConfData = null;
                }
                if (uRow != null)
                    uRow = null;
            }
        }

        /// <summary>
        /// Saves both default-value boxes under DBTableNullINfo. NullInfoChange is not consulted,
        /// so the values are written whether or not they were edited.
        /// </summary>
        private void confXmlNullInfoSet()
        {
            DataTable uConfData = new DataTable();
            DataRow uRow;

            uConfData.Columns.Add("Numeric");
            uConfData.Columns.Add("Char");

            uRow = uConfData.NewRow();

            uRow["Numeric"] = tbxNumericField.Text;
            uRow["Char"] = tbxCharField.Text;

            uConfData.Rows.Add(uRow);
            try
            {
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Default, "DBTableNullINfo", uConfData);
                SocketTran.Tran(ServiceType.Agent, ConfXmlAgent.ConfType.Default);

                Close();
            }
            finally
            {
                if (uConfData != null)
                {
                    uConfData.Dispose();
                    uConfData = null;
                }
                if (uRow != null)
                    uRow = null;
            }
        }

        /// <summary>
        /// Stores the index checkbox as "T" or "F", which confXmlApIndexRead tests against "T".
        /// Because Load removes the index tab, btnOK_Click cannot select this method while the form
        /// is showing.
        /// </summary>
        private void confXmlApIndexSet()
        {
            DataTable uConfData = new DataTable();
            DataRow uRow;

            uConfData.Columns.Add("Use");
            uRow = uConfData.NewRow();

            uRow["Use"] = cbxIndexUse.Checked ? "T" : "F";
            uConfData.Rows.Add(uRow);

            try
            {
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Default, "EBillDataIndexColumn", uConfData);
                SocketTran.Tran(ServiceType.Agent, ConfXmlAgent.ConfType.Default);

                Close();
            }
            finally
            {
                if (uConfData != null)
                {
                    uConfData.Dispose();
                    uConfData = null;
                }
                if (uRow != null)
                    uRow = null;
            }
        }

        #endregion

        /// <summary>
        /// Re-centers the dialog over its owner on every layout pass, including resizes and control
        /// changes, not only when it first appears.
        /// </summary>
        private void DBConfInfoSet_Layout(object sender, LayoutEventArgs e)
        {
            CenterToParent();
        }



        /// <summary>
        /// Marks the null defaults as edited. Any change counts, even one that restores the
        /// original text.
        /// </summary>
        private void tbxCharField_TextChanged(object sender, EventArgs e)
        {
            NullInfoChange = true;
        }

        /// <summary>
        /// Same as the Char box: any text change sets NullInfoChange.
        /// </summary>
        private void tbxNumericField_TextChanged(object sender, EventArgs e)
        {
            NullInfoChange = true;
        }

        /// <summary>
        /// Escape closes the dialog without saving, the same as Cancel. This works while a text box
        /// has focus only because KeyPreview is on.
        /// </summary>
        private void DBConfInfoSet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
