/*
 * A dialog that lets the user pick a document kind, a data format (Excel or text/csv) and a file,
 * then converts that file on a BackgroundWorker through one of three converter classes. The import
 * click maps the checked document radio button to a sheet name, checks the file, calls SocketTran
 * and starts the worker with a mode string "TXT", "XLS" or "EXLS", which DoWork dispatches on. The
 * converter methods run off the UI thread and report only through the shared fields strSuccMsg,
 * bDError and strErrMSG, which the completion handler reads back on the UI thread. On success it
 * writes a database config entry for a .mdb beside the source file and calls
 * SingleTonTacs.RestartTacs; on failure it shows an error panel.
 */
#region Using Directives

using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Ralvator.Agent.Core;
using Ralvator.Agent.Dll.Core;
using Ralvator.Agent.TacsManager;
using Ralvator.Agent.Window.UI.Core;

#endregion

namespace Ralvator.Agent
{
    public class DataImport : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private OpenFileDialog openFileDialog1;
        private TextBox tbxFileName;
        private Label label1;
        private Button btnSearchFile;
        private Button btnDataImport;
        private Button btnCancel;
        private PictureBox pictureBox1;
        private RadioButton rbtnEBill;
        private RadioButton rbtnPayBill;
        private RadioButton rbtnCurrBill;
        private RadioButton rbtnSaleBill;
        private RadioButton rbtnReceiptEBill;
        private Label lblErrorMsg;
        private Button btnErrorList;
        private System.ComponentModel.BackgroundWorker ImportBGW;
        private System.Windows.Forms.StatusStrip statusDataLoad;
        /// <summary>
        /// Return text of the last converter call, shown in the success message box.
        /// </summary>
        private string strSuccMsg = "";
        /// <summary>
        /// Set in btnDataImport_Click before the worker starts and read by the converter methods on
        /// the worker thread; stays empty when no document radio button in the mapping is checked.
        /// </summary>
        private string strSheetName;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private RadioButton rbTextUpload;
        private RadioButton rbExcelUpload;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private Label lbLoadInfo;
        private System.Windows.Forms.ToolStripProgressBar progBarDataImport;
        private GroupBox groupBox5;
        private CheckBox chkValidation;
        private CheckBox chkBackup;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusDataImport;
        /// <summary>
        /// Reset to false on each import click and set true by any converter method that throws;
        /// RunWorkerCompleted branches on it.
        /// </summary>
        private bool bDError = false;
        /// <summary>
        /// Exception message from the failed converter, only meaningful while bDError is true.
        /// </summary>
        private string strErrMSG;
        private System.Windows.Forms.Panel panelMessage;
        private System.Windows.Forms.Button btnShow;
        /// <summary>
        /// The only button that selects the "EXLS" mode; it is created hidden, has no
        /// CheckedChanged handler and has no branch in the sheet-name mapping.
        /// </summary>
        private RadioButton rbtnESero;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataImport));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tbxFileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearchFile = new System.Windows.Forms.Button();
            this.btnDataImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rbtnEBill = new System.Windows.Forms.RadioButton();
            this.rbtnPayBill = new System.Windows.Forms.RadioButton();
            this.rbtnCurrBill = new System.Windows.Forms.RadioButton();
            this.rbtnSaleBill = new System.Windows.Forms.RadioButton();
            this.rbtnReceiptEBill = new System.Windows.Forms.RadioButton();
            this.lblErrorMsg = new System.Windows.Forms.Label();
            this.btnErrorList = new System.Windows.Forms.Button();
            this.ImportBGW = new System.ComponentModel.BackgroundWorker();
            this.statusDataLoad = new System.Windows.Forms.StatusStrip();
            this.progBarDataImport = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusDataImport = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnESero = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbTextUpload = new System.Windows.Forms.RadioButton();
            this.rbExcelUpload = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkBackup = new System.Windows.Forms.CheckBox();
            this.chkValidation = new System.Windows.Forms.CheckBox();
            this.lbLoadInfo = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panelMessage = new System.Windows.Forms.Panel();
            this.btnShow = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusDataLoad.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tbxFileName
            // 
            this.tbxFileName.Location = new System.Drawing.Point(90, 22);
            this.tbxFileName.Name = "tbxFileName";
            this.tbxFileName.Size = new System.Drawing.Size(221, 21);
            this.tbxFileName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "파일 이름 :";
            // 
            // btnSearchFile
            // 
            this.btnSearchFile.Location = new System.Drawing.Point(317, 21);
            this.btnSearchFile.Name = "btnSearchFile";
            this.btnSearchFile.Size = new System.Drawing.Size(31, 23);
            this.btnSearchFile.TabIndex = 3;
            this.btnSearchFile.Text = "...";
            this.btnSearchFile.UseVisualStyleBackColor = true;
            this.btnSearchFile.Click += new System.EventHandler(this.btnSearchFile_Click);
            // 
            // btnDataImport
            // 
            this.btnDataImport.Location = new System.Drawing.Point(215, 341);
            this.btnDataImport.Name = "btnDataImport";
            this.btnDataImport.Size = new System.Drawing.Size(114, 23);
            this.btnDataImport.TabIndex = 4;
            this.btnDataImport.Text = "데이타 가져오기";
            this.btnDataImport.UseVisualStyleBackColor = true;
            this.btnDataImport.Click += new System.EventHandler(this.btnDataImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(335, 341);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "닫기";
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
            this.pictureBox1.Size = new System.Drawing.Size(418, 65);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // rbtnEBill
            // 
            this.rbtnEBill.AutoSize = true;
            this.rbtnEBill.Location = new System.Drawing.Point(274, 20);
            this.rbtnEBill.Name = "rbtnEBill";
            this.rbtnEBill.Size = new System.Drawing.Size(83, 16);
            this.rbtnEBill.TabIndex = 12;
            this.rbtnEBill.Text = "거래명세서";
            this.rbtnEBill.UseVisualStyleBackColor = true;
            this.rbtnEBill.CheckedChanged += new System.EventHandler(this.rbSelect_CheckedChanged);
            // 
            // rbtnPayBill
            // 
            this.rbtnPayBill.AutoSize = true;
            this.rbtnPayBill.Location = new System.Drawing.Point(142, 44);
            this.rbtnPayBill.Name = "rbtnPayBill";
            this.rbtnPayBill.Size = new System.Drawing.Size(59, 16);
            this.rbtnPayBill.TabIndex = 11;
            this.rbtnPayBill.Text = "입금표";
            this.rbtnPayBill.UseVisualStyleBackColor = true;
            this.rbtnPayBill.CheckedChanged += new System.EventHandler(this.rbSelect_CheckedChanged);
            // 
            // rbtnCurrBill
            // 
            this.rbtnCurrBill.AutoSize = true;
            this.rbtnCurrBill.Location = new System.Drawing.Point(142, 20);
            this.rbtnCurrBill.Name = "rbtnCurrBill";
            this.rbtnCurrBill.Size = new System.Drawing.Size(87, 16);
            this.rbtnCurrBill.TabIndex = 10;
            this.rbtnCurrBill.Text = "위수탁 중개";
            this.rbtnCurrBill.UseVisualStyleBackColor = true;
            this.rbtnCurrBill.CheckedChanged += new System.EventHandler(this.rbSelect_CheckedChanged);
            // 
            // rbtnSaleBill
            // 
            this.rbtnSaleBill.AutoSize = true;
            this.rbtnSaleBill.Checked = true;
            this.rbtnSaleBill.Location = new System.Drawing.Point(22, 20);
            this.rbtnSaleBill.Name = "rbtnSaleBill";
            this.rbtnSaleBill.Size = new System.Drawing.Size(83, 16);
            this.rbtnSaleBill.TabIndex = 9;
            this.rbtnSaleBill.TabStop = true;
            this.rbtnSaleBill.Text = "세금계산서";
            this.rbtnSaleBill.UseVisualStyleBackColor = true;
            this.rbtnSaleBill.CheckedChanged += new System.EventHandler(this.rbSelect_CheckedChanged);
            // 
            // rbtnReceiptEBill
            // 
            this.rbtnReceiptEBill.AutoSize = true;
            this.rbtnReceiptEBill.Location = new System.Drawing.Point(22, 44);
            this.rbtnReceiptEBill.Name = "rbtnReceiptEBill";
            this.rbtnReceiptEBill.Size = new System.Drawing.Size(59, 16);
            this.rbtnReceiptEBill.TabIndex = 13;
            this.rbtnReceiptEBill.Text = "영수증";
            this.rbtnReceiptEBill.UseVisualStyleBackColor = true;
            this.rbtnReceiptEBill.CheckedChanged += new System.EventHandler(this.rbSelect_CheckedChanged);
            // 
            // lblErrorMsg
            // 
            this.lblErrorMsg.AutoSize = true;
            this.lblErrorMsg.Location = new System.Drawing.Point(13, 13);
            this.lblErrorMsg.Name = "lblErrorMsg";
            this.lblErrorMsg.Size = new System.Drawing.Size(89, 12);
            this.lblErrorMsg.TabIndex = 14;
            this.lblErrorMsg.Text = "Error Message";
            // 
            // btnErrorList
            // 
            this.btnErrorList.Location = new System.Drawing.Point(13, 99);
            this.btnErrorList.Name = "btnErrorList";
            this.btnErrorList.Size = new System.Drawing.Size(106, 23);
            this.btnErrorList.TabIndex = 15;
            this.btnErrorList.Text = "상세 에러내역";
            this.btnErrorList.UseVisualStyleBackColor = true;
            this.btnErrorList.Visible = false;
            this.btnErrorList.Click += new System.EventHandler(this.btnErrorList_Click);
            // 
            // ImportBGW
            // 
            this.ImportBGW.WorkerReportsProgress = true;
            this.ImportBGW.WorkerSupportsCancellation = true;
            this.ImportBGW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ImportBGW_DoWork);
            this.ImportBGW.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ImportBGW_ProgressChanged);
            this.ImportBGW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ImportBGW_RunWorkerCompleted);
            // 
            // statusDataLoad
            // 
            this.statusDataLoad.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progBarDataImport,
            this.toolStripStatusDataImport});
            this.statusDataLoad.Location = new System.Drawing.Point(0, 372);
            this.statusDataLoad.Name = "statusDataLoad";
            this.statusDataLoad.Size = new System.Drawing.Size(418, 22);
            this.statusDataLoad.TabIndex = 16;
            this.statusDataLoad.Text = "statusStrip1";
            // 
            // progBarDataImport
            // 
            this.progBarDataImport.Name = "progBarDataImport";
            this.progBarDataImport.Size = new System.Drawing.Size(300, 16);
            this.progBarDataImport.Visible = false;
            // 
            // toolStripStatusDataImport
            // 
            this.toolStripStatusDataImport.Name = "toolStripStatusDataImport";
            this.toolStripStatusDataImport.Size = new System.Drawing.Size(71, 17);
            this.toolStripStatusDataImport.Text = "파일 로드중";
            this.toolStripStatusDataImport.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnESero);
            this.groupBox1.Controls.Add(this.rbtnSaleBill);
            this.groupBox1.Controls.Add(this.rbtnReceiptEBill);
            this.groupBox1.Controls.Add(this.rbtnEBill);
            this.groupBox1.Controls.Add(this.rbtnPayBill);
            this.groupBox1.Controls.Add(this.rbtnCurrBill);
            this.groupBox1.Location = new System.Drawing.Point(10, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(381, 73);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "문서 종류";
            // 
            // rbtnESero
            // 
            this.rbtnESero.AutoSize = true;
            this.rbtnESero.Location = new System.Drawing.Point(247, 44);
            this.rbtnESero.Name = "rbtnESero";
            this.rbtnESero.Size = new System.Drawing.Size(123, 16);
            this.rbtnESero.TabIndex = 14;
            this.rbtnESero.Text = "이세로 세금계산서";
            this.rbtnESero.UseVisualStyleBackColor = true;
            this.rbtnESero.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbTextUpload);
            this.groupBox2.Controls.Add(this.rbExcelUpload);
            this.groupBox2.Location = new System.Drawing.Point(10, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(381, 47);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "데이터 타입";
            // 
            // rbTextUpload
            // 
            this.rbTextUpload.AutoSize = true;
            this.rbTextUpload.Location = new System.Drawing.Point(142, 19);
            this.rbTextUpload.Name = "rbTextUpload";
            this.rbTextUpload.Size = new System.Drawing.Size(187, 16);
            this.rbTextUpload.TabIndex = 1;
            this.rbTextUpload.Text = "Text 가져오기 ( *.txt , *.csv )";
            this.rbTextUpload.UseVisualStyleBackColor = true;
            this.rbTextUpload.CheckedChanged += new System.EventHandler(this.rbSelect_CheckedChanged);
            // 
            // rbExcelUpload
            // 
            this.rbExcelUpload.AutoSize = true;
            this.rbExcelUpload.Checked = true;
            this.rbExcelUpload.Location = new System.Drawing.Point(22, 19);
            this.rbExcelUpload.Name = "rbExcelUpload";
            this.rbExcelUpload.Size = new System.Drawing.Size(107, 16);
            this.rbExcelUpload.TabIndex = 0;
            this.rbExcelUpload.TabStop = true;
            this.rbExcelUpload.Text = "Excel 가져오기";
            this.rbExcelUpload.UseVisualStyleBackColor = true;
            this.rbExcelUpload.CheckedChanged += new System.EventHandler(this.rbSelect_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.lbLoadInfo);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Location = new System.Drawing.Point(8, 67);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(402, 268);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkBackup);
            this.groupBox5.Controls.Add(this.chkValidation);
            this.groupBox5.Location = new System.Drawing.Point(11, 214);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(380, 45);
            this.groupBox5.TabIndex = 20;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "옵션";
            // 
            // chkBackup
            // 
            this.chkBackup.AutoSize = true;
            this.chkBackup.Location = new System.Drawing.Point(183, 20);
            this.chkBackup.Name = "chkBackup";
            this.chkBackup.Size = new System.Drawing.Size(128, 16);
            this.chkBackup.TabIndex = 1;
            this.chkBackup.Text = "변환완료 자료 백업";
            this.chkBackup.UseVisualStyleBackColor = true;
            // 
            // chkValidation
            // 
            this.chkValidation.AutoSize = true;
            this.chkValidation.Checked = true;
            this.chkValidation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValidation.Location = new System.Drawing.Point(21, 21);
            this.chkValidation.Name = "chkValidation";
            this.chkValidation.Size = new System.Drawing.Size(144, 16);
            this.chkValidation.TabIndex = 0;
            this.chkValidation.Text = "입력 데이터 상세 검증";
            this.chkValidation.UseVisualStyleBackColor = true;
            // 
            // lbLoadInfo
            // 
            this.lbLoadInfo.AutoSize = true;
            this.lbLoadInfo.ForeColor = System.Drawing.Color.Red;
            this.lbLoadInfo.Location = new System.Drawing.Point(196, 66);
            this.lbLoadInfo.Name = "lbLoadInfo";
            this.lbLoadInfo.Size = new System.Drawing.Size(199, 12);
            this.lbLoadInfo.TabIndex = 2;
            this.lbLoadInfo.Text = "[ 세금계산서(아이템소량) 만 가능 ]";
            this.lbLoadInfo.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbxFileName);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.btnSearchFile);
            this.groupBox3.Location = new System.Drawing.Point(10, 153);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(381, 54);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "문서위치";
            // 
            // panelMessage
            // 
            this.panelMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMessage.Controls.Add(this.btnShow);
            this.panelMessage.Controls.Add(this.lblErrorMsg);
            this.panelMessage.Controls.Add(this.btnErrorList);
            this.panelMessage.Location = new System.Drawing.Point(14, 129);
            this.panelMessage.Name = "panelMessage";
            this.panelMessage.Size = new System.Drawing.Size(387, 134);
            this.panelMessage.TabIndex = 21;
            this.panelMessage.VisibleChanged += new System.EventHandler(this.panelMessage_VisibleChanged);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(298, 99);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 15;
            this.btnShow.Text = "닫기";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // DataImport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(418, 394);
            this.Controls.Add(this.panelMessage);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.statusDataLoad);
            this.Controls.Add(this.btnDataImport);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "파일(Excel,Text) 올리기";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataImport_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataImport_KeyDown);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.DataImport_Layout);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusDataLoad.ResumeLayout(false);
            this.statusDataLoad.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelMessage.ResumeLayout(false);
            this.panelMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DataImport()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();

            // Hidden at start; because the panel's VisibleChanged handler ties the import and
            // close buttons to its visibility, this also leaves both buttons enabled.
            panelMessage.Hide();
        }
        private void btnSearchFile_Click(object sender, EventArgs e)
        {
            string strFilter = "";
            // The filter follows the format radio button, so the dialog offers only the extensions
            // btnDataImport_Click will accept for that format.
            if (rbExcelUpload.Checked)
            {
                strFilter = "Excel file(*.xls;*.xlsx)|*.xls;*.xlsx";
            }
            else
            {
                strFilter = "Data files (*.txt;*.csv)|*.txt;*.csv";
            }
            this.openFileDialog1.Filter = strFilter;
            this.openFileDialog1.FileName = tbxFileName.Text;
            System.Windows.Forms.DialogResult FileWinOpenResult = openFileDialog1.ShowDialog();
            // The box changes only on OK, so cancelling the dialog keeps the previous path.
            if (FileWinOpenResult == DialogResult.OK)
            {
                this.tbxFileName.Text = this.openFileDialog1.FileName;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDataImport_Click(object sender, EventArgs e)
        {
            panelMessage.Hide();
            // Cleared here so a failure from an earlier run cannot turn this run's result into an
            // error.
            bDError = false;

            DirectoryInfo dir = new DirectoryInfo(Application.StartupPath);
            // The log sits under the parent of the startup directory plus the TempPath app
            // setting; deleting it first leaves only this run's errors for the error list to show.
            FileInfo errinfo = new FileInfo(string.Format("{0}{1}", dir.Parent.FullName + ConfigurationManager.AppSettings.Get("TempPath"), "\\DImportErrLog.log"));
            errinfo.Delete();
            strSheetName = string.Empty;
            // Receipts reuse the PayEBill layout and brokered invoices map to SaleEBill2; if none
            // of these buttons is checked, strSheetName stays empty.
            if (rbtnSaleBill.Checked == true)
            {
                strSheetName = "SaleEBill";
            }
            else if (rbtnPayBill.Checked == true)
            {
                strSheetName = "PayEBill";
            }
            else if (rbtnEBill.Checked == true)
            {
                strSheetName = "DealspecEBill";
            }
            else if (rbtnCurrBill.Checked == true)
            {
                //위수탁중개세금계산서는 세금계산서와 그 형식이 동일하다. 
                strSheetName = "SaleEBill2";
            }
            else if (rbtnReceiptEBill.Checked == true)
            {
                // 영수증은 입금표와 형식이 동일하다. 
                strSheetName = "PayEBill";
            }
            try
            {
                // An empty box is told here, before FileInfo would throw on the empty path.
                if (tbxFileName.Text.Trim().Length == 0)
                {
                    MessageBox.Show(this, "올릴 파일을 선택해 주세요.", "파일(Excel,Text) 올리기", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                FileInfo fi = new FileInfo(tbxFileName.Text);
                // A missing file, or an extension other than the four below, starts nothing and
                // shows no message.
                if (fi.Exists)
                {
                    // The extension is upper-cased first, so ".Csv" or ".TXT" match the same
                    // branch.
                    if (fi.Extension.ToUpper() == ".TXT" || fi.Extension.ToUpper() == ".CSV")
                    {
                        SocketTran.Tran(ServiceType.TacsAgent, ConfXmlAgent.ConfType.AgentService);
                        progBarDataImport.Visible = true;
                        progBarDataImport.Value = 0;
                        toolStripStatusDataImport.Visible = true;
                        toolStripStatusDataImport.Text = "";

                        // Disabled so a second click cannot call RunWorkerAsync while the worker
                        // is busy, which throws; RunWorkerCompleted enables it again.
                        btnDataImport.Enabled = false;

                        ImportBGW.RunWorkerAsync("TXT");
                    }
                    else if (fi.Extension.ToUpper() == ".XLS" || fi.Extension.ToUpper() == ".XLSX")
                    {
                        SocketTran.Tran(ServiceType.TacsAgent, ConfXmlAgent.ConfType.AgentService);
                        progBarDataImport.Visible = true;
                        toolStripStatusDataImport.Visible = true;
                        progBarDataImport.Value = 0;
                        toolStripStatusDataImport.Text = "";

                        btnDataImport.Enabled = false;
                        // Only the Excel branch looks at rbtnESero; text files always run in "TXT"
                        // mode.
                        if (rbtnESero.Checked)
                        {
                            ImportBGW.RunWorkerAsync("EXLS");
                        }
                        else {
                            ImportBGW.RunWorkerAsync("XLS");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Catches only errors from the synchronous steps here, such as an invalid path or
                // a SocketTran failure; the converter methods catch their own errors on the worker
                // thread.
                MessageBox.Show(this, ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs on the worker thread; ImportBGW is passed so the converter can report progress, and
        /// any exception is turned into bDError and strErrMSG, so RunWorkerCompleted never sees
        /// e.Error.
        /// </summary>
        private void DoXlsToMdbWork()
        {

            XlsToMdbV6 mvarXlsToMdbV6 = null;

            try
            {
                mvarXlsToMdbV6 = new XlsToMdbV6();
                strSuccMsg = mvarXlsToMdbV6.xlsImportToMdb(tbxFileName.Text, strSheetName, ImportBGW, chkValidation.Checked , chkBackup.Checked);
            }
            catch (Exception ex)
            {
                bDError = true;
                strErrMSG = ex.Message;
            }
            finally
            {
                if (mvarXlsToMdbV6 != null)
                {
                    mvarXlsToMdbV6 = null;
                }
            }
        }

        /// <summary>
        /// Same pattern as DoXlsToMdbWork, but passes TAgentHome.g_SeletedID in place of the backup
        /// flag, so chkBackup has no effect in this mode.
        /// </summary>
        private void DoEXlsToMdbWork()
        {

            XlsToMdbV6_Esero mvarXlsToMdbV6 = null;

            try
            {
                mvarXlsToMdbV6 = new XlsToMdbV6_Esero();
                string earsNum = TAgentHome.g_SeletedID;
                strSuccMsg = mvarXlsToMdbV6.xlsImportToMdb(tbxFileName.Text, strSheetName, ImportBGW, chkValidation.Checked, earsNum);
            }
            catch (Exception ex)
            {
                bDError = true;
                strErrMSG = ex.Message;
            }
            finally
            {
                if (mvarXlsToMdbV6 != null)
                {
                    mvarXlsToMdbV6 = null;
                }
            }
        }

        /// <summary>
        /// Text/csv counterpart of DoXlsToMdbWork, with the same error handling through the shared
        /// fields.
        /// </summary>
        private void DoTxtToMdbWork()
        {
            TxtToMdbV6 mvarTxtToMdbV6 = null;
            try
            {
                mvarTxtToMdbV6 = new TxtToMdbV6();

                strSuccMsg = mvarTxtToMdbV6.TxtImportToMdb(tbxFileName.Text, strSheetName, ImportBGW, chkValidation.Checked, chkBackup.Checked);
            }
            catch (Exception ex)
            {
                bDError = true;
                strErrMSG = ex.Message;
            }
            finally
            {
                if (mvarTxtToMdbV6 != null)
                {
                    mvarTxtToMdbV6 = null;
                }
            }
        }

        private void DataImport_Layout(object sender, LayoutEventArgs e)
        {
            // Runs on every layout pass, so the form is re-centred over its parent whenever it
            // lays out.
            CenterToParent();
        }

        private void btnErrorList_Click(object sender, EventArgs e)
        {
            ViewDImportErrList mvarViewDImportErrList = new ViewDImportErrList();
            mvarViewDImportErrList.ShowErrorList();
        }

        private void ImportBGW_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Assigned directly, so the converter must report percentages within the bar's range,
            // which by default is 0 to 100.
            progBarDataImport.Value = e.ProgressPercentage;
            // An empty UserState leaves the previous status text in place.
            if ((string)e.UserState != "")
            {
                toolStripStatusDataImport.Text = (string)e.UserState;
            }
        }

        private void ImportBGW_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Dispatches on the mode string given to RunWorkerAsync; any other value does no work
            // and completes as a success.
            if (e.Argument.ToString() == "XLS")
            {
                //데이타베이스 저장.
                DoXlsToMdbWork();
            }
            else if (e.Argument.ToString() == "TXT")
            {
                DoTxtToMdbWork();
            }
            else if (e.Argument.ToString() == "EXLS") {
                DoEXlsToMdbWork();
            }
        }

        private void ImportBGW_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            if (bDError)
            {
                panelMessage.Show();

                string strResult = string.Empty;

                // Builds the error label by breaking the space-stripped path into rows of 60 bytes
                // in code page 949 and appending the failure message, split so that its first part
                // fits the room left on the last row.
                string strReplace = tbxFileName.Text.Replace(" ", "");

                byte[] a = System.Text.Encoding.GetEncoding(949).GetBytes(strReplace);

                System.Text.Encoding NewEncode = System.Text.Encoding.GetEncoding(949);
                Char[] aChar = null;
                // For a 130-byte path, nRow is 2: bytes 0-59 and 60-119 each become a row ending
                // in " \n", and the last 10 bytes form the final row.
                int nRow = a.Length / 60;
                for (int i = 0; i < nRow; i++)
                {
                    aChar = new Char[NewEncode.GetCharCount(a, i * 60, 60)];
                    NewEncode.GetChars(a, i * 60, 60, aChar, 0);
                    strResult += new string(aChar) + " \n";
                }
                aChar = new Char[NewEncode.GetCharCount(a, nRow * 60, a.Length % 60)];
                NewEncode.GetChars(a, nRow * 60, a.Length % 60, aChar, 0);
                strResult += new string(aChar);

                // Bytes left on the last row, from 1 to 60; a path of exactly 120 bytes gives an
                // empty last row and index 60.
                int index = 60 - a.Length % 60;

                string msg = "파일로 데이터 가져오기를 실패하였습니다.";
                // msg is 22 characters; with index 50 it is appended whole, with index 15 it
                // breaks after 5 characters, and with index 10 or less it breaks after index
                // characters.
                if (msg.Length < index)
                {
                    lblErrorMsg.Text = strResult + msg;
                }
                else if (index > 10)
                {
                    lblErrorMsg.Text = strResult + msg.Substring(0, index - 10) + "\n" + msg.Substring(index - 10);
                }
                else {
                    lblErrorMsg.Text = strResult + msg.Substring(0, index) + "\n" + msg.Substring(index);
                }

                ViewDImportErrList mvarViewDImportErrList = new ViewDImportErrList();
                // The detailed message comes from strErrMSG, set by whichever converter method
                // threw.
                mvarViewDImportErrList.ShowErrorMSG("데이터 오류", strErrMSG, "데이터 가져오기 오류");
            }
            else
            {
                MessageBox.Show(this, "데이터 가져오기 " + strSuccMsg, "데이터 가져오기를 완료하였습니다.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                panelMessage.Hide();
                // The new database path is derived from tbxFileName.Text. Changing the selection
                // of a radio button clears that box only when no import is running, so the box
                // still holds the imported path here.
                User_DbConfigInfo(tbxFileName.Text);

                // XlsToMdb, TextToMdb count 값이 항상 reset 되도록 tacs 재시작
                SingleTonTacs.RestartTacs();
            }

            // Runs after both branches so the status strip is cleared for the next import.
            progBarDataImport.Visible = false;
            toolStripStatusDataImport.Visible = false;

            btnDataImport.Enabled = true;
        }

        // 에이젼트 프로그램 사용을 위한 config server 설정
        private void User_DbConfigInfo(string strFileInfo)
        {
            // Registers the converted database under the "EBillDB" key of the server config and
            // sends that config type through SocketTran.
            FileInfo fi = null;
            string strMdbFile = string.Empty;

            fi = new FileInfo(strFileInfo);
            // The .mdb lies beside the source file with only the last extension replaced, e.g.
            // C:\data\sales.v2.xlsx gives C:\data\sales.v2.mdb; every accepted file has an
            // extension, so LastIndexOf finds a dot.
            strMdbFile = fi.DirectoryName + "\\" + fi.Name.Substring(0, fi.Name.LastIndexOf('.')) + ".mdb";

            DataTable user_DbConf = new DataTable();
            user_DbConf.Columns.Add("Connect"); 
            user_DbConf.Columns.Add("DBKind");
            user_DbConf.Columns.Add("Server");   
            user_DbConf.Columns.Add("Database"); 
            user_DbConf.Columns.Add("UserID");   
            user_DbConf.Columns.Add("Password"); 

            // Only Connect, DBKind and Server are filled; Database, UserID and Password stay
            // unset.
            DataRow drDB = user_DbConf.NewRow();
            drDB["Connect"] = "OLE";
            drDB["DBKind"] = "ACCESS";
            drDB["Server"] = strMdbFile; 

            user_DbConf.Rows.Add(drDB);
            try 
            {
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.ServerConfig, "EBillDB", user_DbConf);
                SocketTran.Tran(ServiceType.TacsAgent, ConfXmlAgent.ConfType.ServerConfig);
            }
            catch (Exception ex) 
            {
                // A config write or send failure is shown but does not undo the success message
                // already shown.
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                if (user_DbConf != null)
                {
                    user_DbConf.Dispose();
                    user_DbConf = null;
                }
                if (drDB != null) { drDB = null; }
            }
        } 

        /// <summary>
        /// ESC 키 눌러서 폼 닫기
        /// </summary>
        private void DataImport_KeyDown(object sender, KeyEventArgs e)
        {
            // Close goes through DataImport_FormClosing, so Escape cannot close the form while the
            // worker is busy; KeyPreview lets the form see the key before the focused control.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void rbSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both radio groups; the path is kept while the worker runs because the
            // converter methods read tbxFileName.Text from the worker thread.
            if (!ImportBGW.IsBusy)
            {
                tbxFileName.Text = "";
            }

            // The notice shows only for text format together with the tax invoice kind.
            if (rbTextUpload.Checked && rbtnSaleBill.Checked) {
                lbLoadInfo.Visible = true;
            } else {
                lbLoadInfo.Visible = false;
            }
        }

        /// <summary>
        /// 데이터 변환 작업이 진행 중인지 확인 하는 것.
        /// 완료 메시지가 보여지기전에는 close 하지 않음.
        /// </summary>
        private void DataImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ImportBGW.IsBusy == true)
            {
                MessageBox.Show("현재 데이터 변환 작업이 진행중입니다.", "확인");
                // Cancelling here blocks every way of closing, including the close button and
                // Escape, until RunWorkerCompleted has run.
                e.Cancel = true;
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Hiding the panel raises VisibleChanged, which enables the import and close buttons
            // again.
            panelMessage.Hide();
        }

        private void panelMessage_VisibleChanged(object sender, EventArgs e)
        {
            // Both buttons are disabled while the panel is shown and enabled once it is hidden.
            btnDataImport.Enabled = !panelMessage.Visible;
            btnCancel.Enabled = !panelMessage.Visible;
        }
    }
}
