/*
 * Lets the user pick a document layout, edit that layout's field table in a grid, save the
 * settings through XmlController, and then produce a sample Excel workbook or text file from the
 * saved schema. ExcelSet_Load fills ten grids from the settings file and restores the title-change
 * and document-type flags. The radio buttons and the two attachment check boxes then decide,
 * through User_SetTebControl, which tab pages are visible. btnOK_Click runs UserSaveConfig first,
 * and both sample generators read the Use flags it has just written rather than the controls.
 * Excel output runs on bkwMakeFile; text output runs on the UI thread.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Ralvator.Agent.Core;
using System.Data;

namespace Ralvator.Agent
{
    public partial class ExcelSet : System.Windows.Forms.Form
    {
        public ExcelSet()
        {
            //
            // Windows 폼 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Fills the form from the saved settings in a fixed order: grid rows first, then
        /// title-change boxes, then the document type, then cell locking. The order matters because
        /// CellLockNColorSet reads the hidden cells of the rows added here.
        /// </summary>
        private void ExcelSet_Load(object sender, EventArgs e)
        {
            // The loading page is shown in the progress panel's browser, which stays hidden until
            // User_ControlStatus(false) makes panelProcess visible.
            webBrowser1.Url = new Uri(Application.StartupPath + "\\loading.htm");

            ConfXmlAgent xmlAgent = new ConfXmlAgent();

            bool bXmlExists = xmlAgent.xmlExists(ConfXmlAgent.ConfType.ExcelInfo);

            // Without the settings file the grids stay empty and User_SetTebControl is not
            // reached. ConfTabSheet therefore keeps every tab the designer added, and
            // SaleEBillUseCB keeps its designer default of checked.
            if (!bXmlExists)
            {
                return;
            }

            // The settings file path is the parent folder of the configured StartupPath joined
            // with the ExcelInfo app setting. UserSaveConfig, UserSetToText and bkwMakeFile_DoWork
            // build the same path the same way, so they all read and write one file.
            DirectoryInfo dirInfo
                = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]);

            Dll.Core.XmlController xlmCtrl =	// XmlController 클래스
                new Dll.Core.XmlController(dirInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings["ExcelInfo"]);

            // The enum values serve as indices into arrDgv below. This only works if eTableName's
            // values start at 0, are contiguous, and follow the same order as this array.
            Array aryEtn = Enum.GetValues(typeof(eTableName));

            // Grid order must match eTableName: index 0 is SaleEBill, 1 is ItemList, and so on
            // through SaleEBill_Small at index 9. Reordering either side puts a table's rows into
            // the wrong grid.
            DataGridView[] arrDgv = new DataGridView[] {
                                                     SaleEBillGrid, ItemListGrid,
                                                     EBillDetailGrid, ProductListGrid,
                                                     EtcAddDocGrid, DealSpecEBillGrid,
                                                     DealSpecListGrid, PayEBillGrid, 
                                                     PayEBillListGrid,
                                                     SaleEBill_SmallGrid
                                                     };

            foreach (int i in aryEtn)
            {
                // Each table's rows come back as a DataTable keyed by the enum member's name, for
                // example "ItemList".
                DataTable dt = xlmCtrl.getUserTableData(aryEtn.GetValue(i).ToString());
                for (int j = 0; j <= dt.Rows.Count - 1; j++)
                {
                    // The seven values follow the grid's column order: Caption fills 구분, Use fills
                    // 표시, BaseValue fills 기본값, UserTitle fills 표시제목, CustomSet fills 사용자정의, Name
                    // fills 이름, and Null fills 필수. The last three columns are hidden but stay
                    // readable by code.
                    string[] item = 
                        {
                            dt.Rows[j]["Caption"].ToString(),
                            dt.Rows[j]["Use"].ToString(),
                            dt.Rows[j]["BaseValue"].ToString(),
                            dt.Rows[j]["UserTitle"].ToString(),
                            dt.Rows[j]["CustomSet"].ToString(),
                            dt.Rows[j]["Name"].ToString(),
                            dt.Rows[j]["Null"].ToString()
                        };
                    DataGridView dgv = (DataGridView)arrDgv.GetValue(i);
                    // Passing a string array fills cells by position. "True"/"False" strings in
                    // the check box columns are read back as text by CellLockNColorSet and dgTodt.
                    dgv.Rows.Add(item);
                }
            }

            //항목 제목 변경 설정
            SaleEBillTitleChgCB.Checked = xlmCtrl.getXlTitleChg(eTableName.SaleEBill.ToString());
            // Setting Checked to a new value fires the matching handler, which already locks that
            // grid. The explicit CellLockNColorSet calls below still matter, because a box that
            // stays unchecked raises no event.
            ItemListTitleChgCB.Checked = xlmCtrl.getXlTitleChg(eTableName.ItemList.ToString());
            EBillDetailTitleChgCB.Checked = xlmCtrl.getXlTitleChg(eTableName.EBillDetail.ToString());
            ProductListTitleChgCB.Checked = xlmCtrl.getXlTitleChg(eTableName.ProductList.ToString());
            EtcAddDocTitleChgCB.Checked = xlmCtrl.getXlTitleChg(eTableName.EtcAddDoc.ToString());
            DealSpecEBillTitleChgCB.Checked = xlmCtrl.getXlTitleChg(eTableName.DealSpecEBill.ToString());
            DealSpecListTitleChgCB.Checked = xlmCtrl.getXlTitleChg(eTableName.DealSpecList.ToString());
            PayEBillTitleChgCB.Checked = xlmCtrl.getXlTitleChg(eTableName.PayEBill.ToString());
            PayEBillListTitleChgCB.Checked = xlmCtrl.getXlTitleChg(eTableName.PayEBillList.ToString());
            saleEBill_SmallTitleChgCB.Checked = xlmCtrl.getXlTitleChg(eTableName.SaleEBill_Small.ToString());

            //도큐먼트 종류 설정 
            if (xlmCtrl.getXlUse(eTableName.SaleEBill.ToString()))
            {
                // The document types form a priority chain. The large tax invoice wins over the
                // others, and only under it are the attachment options restored. If EBillDetail
                // and EtcAddDoc are both flagged, EBillDetail is chosen.
                SaleEBillUseCB.Checked = true;
                if (xlmCtrl.getXlUse(eTableName.EBillDetail.ToString()))
                {
                    // Checking this box fires EBillDetailUseCB_CheckedChanged, which clears
                    // EtcAddDocUseCB and rebuilds the tabs.
                    EBillDetailUseCB.Checked = true;
                }
                else if (xlmCtrl.getXlUse(eTableName.EtcAddDoc.ToString()))
                {
                    EtcAddDocUseCB.Checked = true;
                }
            }
            else if (xlmCtrl.getXlUse(eTableName.DealSpecEBill.ToString()))
            {
                // Checking a radio fires Doc_CheckedChanged, which unchecks and disables both
                // attachment boxes, because SaleEBillUseCB is now unchecked.
                DealSpecEBillUseCB.Checked = true;
            }
            else if (xlmCtrl.getXlUse(eTableName.PayEBill.ToString()))
            {
                PayEBillUseCB.Checked = true;
            }
            else if (xlmCtrl.getXlUse(eTableName.SaleEBill_Small.ToString()))
            {
                SaleEBil_SmallUseCB.Checked = true;
            }
            else	//이세로항목 추가 :: 고정
            {
                // Reached when none of the four stored flags is set. ESeroCB is hidden in the
                // designer, so the user sees no radio selected while the 이세로 tab is shown.
                ESeroCB.Checked = true;
            }
            // Runs for every grid regardless of the handlers fired above, so locks and colours
            // match the restored flags even where no CheckedChanged event occurred.
            CellLockNColorSet(SaleEBillGrid, SaleEBillTitleChgCB.Checked, eTableName.SaleEBill.ToString().ToLower());
            CellLockNColorSet(ItemListGrid, ItemListTitleChgCB.Checked, eTableName.ItemList.ToString().ToLower());
            CellLockNColorSet(EBillDetailGrid, EBillDetailTitleChgCB.Checked, eTableName.EBillDetail.ToString().ToLower());
            CellLockNColorSet(ProductListGrid, ProductListTitleChgCB.Checked, eTableName.ProductList.ToString().ToLower());
            CellLockNColorSet(EtcAddDocGrid, EtcAddDocTitleChgCB.Checked, eTableName.EtcAddDoc.ToString().ToLower());
            CellLockNColorSet(DealSpecEBillGrid, DealSpecEBillTitleChgCB.Checked, eTableName.DealSpecEBill.ToString().ToLower());
            CellLockNColorSet(DealSpecListGrid, DealSpecListTitleChgCB.Checked, eTableName.DealSpecList.ToString().ToLower());
            CellLockNColorSet(PayEBillGrid, PayEBillTitleChgCB.Checked, eTableName.PayEBill.ToString().ToLower());
            CellLockNColorSet(PayEBillListGrid, PayEBillListTitleChgCB.Checked, eTableName.PayEBillList.ToString().ToLower());
            CellLockNColorSet(SaleEBill_SmallGrid, saleEBill_SmallTitleChgCB.Checked, eTableName.SaleEBill_Small.ToString().ToLower());

            SaleEBillGrid.AutoResizeColumns();
            ItemListGrid.AutoResizeColumns();
            EBillDetailGrid.AutoResizeColumns();
            ProductListGrid.AutoResizeColumns();
            EtcAddDocGrid.AutoResizeColumns();
            DealSpecEBillGrid.AutoResizeColumns();
            DealSpecListGrid.AutoResizeColumns();
            PayEBillGrid.AutoResizeColumns();
            PayEBillListGrid.AutoResizeColumns();

            // Rebuilds the visible tabs once more so the tab set matches the final radio and check
            // box state.
            User_SetTebControl();
        }

        /// <summary>
        /// Applies edit locks and colours to one grid. It first resets every cell to editable and
        /// white, so calling it again after a flag change leaves nothing from the previous state.
        /// strTableNameToLower must be the lowercase suffix used in the column names, for example
        /// "itemlist", or the column lookups below will not find their columns.
        /// </summary>
        private void CellLockNColorSet(DataGridView Dgv, bool bCustomSet, string strTableNameToLower)
        {
            string sTable = strTableNameToLower;
            for (int i = 0; i <= Dgv.Rows.Count - 1; i++)
            {
                for (int j = 0; j <= Dgv.Rows[i].Cells.Count - 1; j++)
                {
                    Dgv.Rows[i].Cells[j].ReadOnly = false;
                    Dgv.Rows[i].Cells[j].Style.BackColor = Color.White;
                }
            }
            //구분 Lock을 한다 
            Dgv.Columns["구분_" + sTable].ReadOnly = true;
            // The designer gives 구분 a silver default style, but the reset loop above overrides it
            // per cell, so the silver colour is set again here.
            for (int i = 0; i <= Dgv.Rows.Count - 1; i++)
            {
                Dgv.Rows[i].Cells["구분_" + sTable].Style.BackColor = Color.Silver;
            }

            for (int i = 0; i <= Dgv.Rows.Count - 1; i++)
            {
                //제목
                if (bCustomSet != true)
                {
                    // With title change off, the user title stays as loaded and is shown greyed
                    // out.
                    Dgv.Rows[i].Cells["표시제목_" + sTable].ReadOnly = true;
                    Dgv.Rows[i].Cells["표시제목_" + sTable].Style.BackColor = Color.Silver;
                }
                //표시 
                if (Dgv.Rows[i].Cells["필수_" + sTable].Value.ToString().ToUpper() == "FALSE")
                {
                    // A 필수 value of "False" (any case, since it is upper-cased) marks the row pink
                    // in 표시 and 기본값. The hidden cell must hold a value, which rows added in
                    // ExcelSet_Load do.
                    Dgv.Rows[i].Cells["표시_" + sTable].Style.BackColor = Color.LightPink;
                    Dgv.Rows[i].Cells["기본값_" + sTable].Style.BackColor = Color.LightPink;
                }

                //기본값
                if (Dgv.Rows[i].Cells["사용자정의_" + sTable].Value.ToString().ToUpper() == "FALSE")
                {
                    // A 사용자정의 value of "False" locks 표시 and 기본값. Because this runs after the pink
                    // step, a row with both flags false ends up silver, not pink.
                    Dgv.Rows[i].Cells["표시_" + sTable].ReadOnly = true;
                    Dgv.Rows[i].Cells["기본값_" + sTable].ReadOnly = true;

                    Dgv.Rows[i].Cells["표시_" + sTable].Style.BackColor = Color.Silver;
                    Dgv.Rows[i].Cells["기본값_" + sTable].Style.BackColor = Color.Silver;
                }
            }
        }

        /// <summary>
        /// Copies one grid into a DataTable for XmlController, turning null cells into empty
        /// strings. strTableName is the lowercase column suffix. The hidden 필수 column is read on
        /// load but has no column here, so it is not carried into the saved table.
        /// </summary>
        private DataTable dgTodt(DataGridView xlConfDgv, string strTableName)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name");
            dt.Columns.Add("CustomSet");
            dt.Columns.Add("Use");
            dt.Columns.Add("BaseValue");
            dt.Columns.Add("UserTitle");
            dt.Columns.Add("Caption");

            for (int i = 0; i <= xlConfDgv.Rows.Count - 1; i++)
            {
                DataRow r = dt.NewRow();
                // Check box cells that were never set hold null rather than false; this branch and
                // the ones below store those cells as "".
                if (xlConfDgv.Rows[i].Cells["구분_" + strTableName].Value == null)
                {
                    r["Caption"] = "";
                }
                else
                {
                    r["Caption"] = xlConfDgv.Rows[i].Cells["구분_" + strTableName].Value.ToString();
                }

                if (xlConfDgv.Rows[i].Cells["표시제목_" + strTableName].Value == null)
                {
                    r["UserTitle"] = "";
                }
                else
                {
                    r["UserTitle"] = xlConfDgv.Rows[i].Cells["표시제목_" + strTableName].Value.ToString();
                }

                if (xlConfDgv.Rows[i].Cells["기본값_" + strTableName].Value == null)
                {
                    r["BaseValue"] = "";
                }
                else
                {
                    r["BaseValue"] = xlConfDgv.Rows[i].Cells["기본값_" + strTableName].Value.ToString();
                }

                if (xlConfDgv.Rows[i].Cells["표시_" + strTableName].Value == null)
                {
                    r["Use"] = "";
                }
                else
                {
                    r["Use"] = xlConfDgv.Rows[i].Cells["표시_" + strTableName].Value.ToString();
                }

                if (xlConfDgv.Rows[i].Cells["사용자정의_" + strTableName].Value == null)
                {
                    r["CustomSet"] = "";
                }
                else
                {
                    r["CustomSet"] = xlConfDgv.Rows[i].Cells["사용자정의_" + strTableName].Value.ToString();
                }

                if (xlConfDgv.Rows[i].Cells["이름_" + strTableName].Value == null)
                {
                    // DataTable column lookup by name ignores case here, so "name" writes into the
                    // "Name" column added above.
                    r["name"] = "";
                }
                else
                {
                    r["name"] = xlConfDgv.Rows[i].Cells["이름_" + strTableName].Value.ToString();
                }

                dt.Rows.Add(r);
            }

            return dt;
        }

        /// <summary>
        /// The configuration is always saved first, and a failed save stops everything else. Text
        /// output is written only when the small invoice type is selected and cbSaveText is
        /// checked. ESero skips the Excel sample.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
			/* 이세로항목 추가 :: 이세로표준선택 시 양식설정 저장 제외 */
            if (!UserSaveConfig())
            {
                // UserSaveConfig has already shown its own message, so nothing more is reported
                // here.
                return;
            }

            // Hiding cbSaveText does not clear it, so the small invoice type must also be
            // selected.
            if (SaleEBil_SmallUseCB.Checked && cbSaveText.Checked)
            {
                UserSetToText();
                return;
            }

            if (ESeroCB.Checked)
            {
                return;
            }
            UserSetToXl();
        }

        /// <summary>
        /// Validates, then writes all ten tables in a fixed order, stopping at the first failure.
        /// Tables processed before a failed check have already been handed to setUserTableData.
        /// Each child list table takes its parent document's Use flag: ItemList follows
        /// SaleEBillUseCB, ProductList follows EBillDetailUseCB, DealSpecList follows
        /// DealSpecEBillUseCB, and PayEBillList follows PayEBillUseCB.
        /// </summary>
        public bool UserSaveConfig()
        {
            // Duplicate titles are checked before anything is written, so a duplicate leaves the
            // settings file untouched.
            string sDupMsg = UserTitleDupCheck();

            if (sDupMsg != "")
            {
                MessageBox.Show(sDupMsg);
                return false;
            }

            DirectoryInfo dirInfo
                = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]);

            Dll.Core.XmlController xlmCtrl =	// XmlController 클래스
                new Dll.Core.XmlController(dirInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings["ExcelInfo"]);

            string sErMsg = "";

            //SaleEBill
            DataTable dtSaleEBill = dgTodt(SaleEBillGrid, "saleebill");

            // A non-empty result is shown after a fixed lead-in that says a default value is
            // required when the output display is turned off. The returned text is appended as the
            // detail.
            sErMsg = xlmCtrl.CheckUserTableData("SaleEBill", dtSaleEBill);
            if (sErMsg.Length > 0)
            {
                MessageBox.Show("엑셀 출력 사용자 표시를 해제할 경우 기본값은 필수 항목입니다." + sErMsg);
                return false;
            }
            // Grid rows, the title-change flag and the Use flag are stored separately. The
            // generators read only the Use flag and the schema.
            xlmCtrl.setUserTableData("SaleEBill", dtSaleEBill);
            xlmCtrl.setXlTitleChg("SaleEBill", SaleEBillTitleChgCB.Checked);
            xlmCtrl.setXlUse("SaleEBill", SaleEBillUseCB.Checked);
            dtSaleEBill.Dispose();

            //ItemList
            DataTable dtItemList = dgTodt(ItemListGrid, "itemlist");
            sErMsg = xlmCtrl.CheckUserTableData("ItemList", dtItemList);
            if (sErMsg.Length > 0)
            {
                MessageBox.Show("엑셀 출력 사용자 표시를 해제할 경우 기본값은 필수 항목입니다." + sErMsg);
                return false;
            }
            xlmCtrl.setUserTableData("ItemList", dtItemList);
            xlmCtrl.setXlTitleChg("ItemList", ItemListTitleChgCB.Checked);
            xlmCtrl.setXlUse("ItemList", SaleEBillUseCB.Checked);
            dtItemList.Dispose();

            //EBillDetail
            DataTable dtEBillDetail = dgTodt(EBillDetailGrid, "ebilldetail");
            sErMsg = xlmCtrl.CheckUserTableData("EBillDetail", dtEBillDetail);
            if (sErMsg.Length > 0)
            {
                MessageBox.Show("엑셀 출력 사용자 표시를 해제할 경우 기본값은 필수 항목입니다." + sErMsg);
                return false;
            }
            xlmCtrl.setUserTableData("EBillDetail", dtEBillDetail);
            xlmCtrl.setXlTitleChg("EBillDetail", EBillDetailTitleChgCB.Checked);
            xlmCtrl.setXlUse("EBillDetail", EBillDetailUseCB.Checked);
            dtEBillDetail.Dispose();

            //ProductList
            DataTable dtProductList = dgTodt(ProductListGrid, "productlist");
            sErMsg = xlmCtrl.CheckUserTableData("ProductList", dtProductList);
            if (sErMsg.Length > 0)
            {
                MessageBox.Show("엑셀 출력 사용자 표시를 해제할 경우 기본값은 필수 항목입니다." + sErMsg);
                return false;
            }
            xlmCtrl.setUserTableData("ProductList", dtProductList);
            xlmCtrl.setXlTitleChg("ProductList", ProductListTitleChgCB.Checked);
            xlmCtrl.setXlUse("ProductList", EBillDetailUseCB.Checked);
            dtProductList.Dispose();

            //EtcAddDoc
            DataTable dtEtcAddDoc = dgTodt(EtcAddDocGrid, "etcadddoc");
            sErMsg = xlmCtrl.CheckUserTableData("EtcAddDoc", dtEtcAddDoc);
            if (sErMsg.Length > 0)
            {
                MessageBox.Show("엑셀 출력 사용자 표시를 해제할 경우 기본값은 필수 항목입니다." + sErMsg);
                return false;
            }
            xlmCtrl.setUserTableData("EtcAddDoc", dtEtcAddDoc);
            xlmCtrl.setXlTitleChg("EtcAddDoc", EtcAddDocTitleChgCB.Checked);
            xlmCtrl.setXlUse("EtcAddDoc", EtcAddDocUseCB.Checked);
            dtEtcAddDoc.Dispose();

            //DealSpecEBill
            DataTable dtDealSpecEBill = dgTodt(DealSpecEBillGrid, "dealspecebill");
            sErMsg = xlmCtrl.CheckUserTableData("DealSpecEBill", dtDealSpecEBill);
            if (sErMsg.Length > 0)
            {
                MessageBox.Show("엑셀 출력 사용자 표시를 해제할 경우 기본값은 필수 항목입니다." + sErMsg);
                return false;
            }
            xlmCtrl.setUserTableData("DealSpecEBill", dtDealSpecEBill);
            xlmCtrl.setXlTitleChg("DealSpecEBill", DealSpecEBillTitleChgCB.Checked);
            xlmCtrl.setXlUse("DealSpecEBill", DealSpecEBillUseCB.Checked);
            dtDealSpecEBill.Dispose();

            //DealSpecList
            DataTable dtDealSpecList = dgTodt(DealSpecListGrid, "dealspeclist");
            sErMsg = xlmCtrl.CheckUserTableData("DealSpecList", dtDealSpecList);
            if (sErMsg.Length > 0)
            {
                MessageBox.Show("엑셀 출력 사용자 표시를 해제할 경우 기본값은 필수 항목입니다." + sErMsg);
                return false;
            }
            xlmCtrl.setUserTableData("DealSpecList", dtDealSpecList);
            xlmCtrl.setXlTitleChg("DealSpecList", DealSpecListTitleChgCB.Checked);
            xlmCtrl.setXlUse("DealSpecList", DealSpecEBillUseCB.Checked);
            dtDealSpecList.Dispose();

            //PayEBill
            DataTable dtPayEBill = dgTodt(PayEBillGrid, "payebill");
            sErMsg = xlmCtrl.CheckUserTableData("PayEBill", dtPayEBill);
            if (sErMsg.Length > 0)
            {
                MessageBox.Show("엑셀 출력 사용자 표시를 해제할 경우 기본값은 필수 항목입니다." + sErMsg);
                return false;
            }
            xlmCtrl.setUserTableData("PayEBill", dtPayEBill);
            xlmCtrl.setXlTitleChg("PayEBill", PayEBillTitleChgCB.Checked);
            xlmCtrl.setXlUse("PayEBill", PayEBillUseCB.Checked);
            dtPayEBill.Dispose();

            //PayEBillList
            DataTable dtPayEBillList = dgTodt(PayEBillListGrid, "payebilllist");
            sErMsg = xlmCtrl.CheckUserTableData("PayEBillList", dtPayEBillList);
            if (sErMsg.Length > 0)
            {
                MessageBox.Show("엑셀 출력 사용자 표시를 해제할 경우 기본값은 필수 항목입니다." + sErMsg);
                return false;
            }
            xlmCtrl.setUserTableData("PayEBillList", dtPayEBillList);
            xlmCtrl.setXlTitleChg("PayEBillList", PayEBillListTitleChgCB.Checked);
            xlmCtrl.setXlUse("PayEBillList", PayEBillUseCB.Checked);
            dtPayEBillList.Dispose();

            //SaleEBill_Small
            DataTable dtSaleEBill_Small = dgTodt(SaleEBill_SmallGrid, "saleebill_small");
            sErMsg = xlmCtrl.CheckUserTableData("SaleEBill_Small", dtSaleEBill_Small);
            if (sErMsg.Length > 0)
            {
                MessageBox.Show("엑셀 출력 사용자 표시를 해제할 경우 기본값은 필수 항목입니다." + sErMsg);
                return false;
            }
            xlmCtrl.setUserTableData("SaleEBill_Small", dtSaleEBill_Small);
            xlmCtrl.setXlTitleChg("SaleEBill_Small", saleEBill_SmallTitleChgCB.Checked);
            xlmCtrl.setXlUse("SaleEBill_Small", SaleEBil_SmallUseCB.Checked);
            dtSaleEBill_Small.Dispose();

            return true;
        }

        /// <summary>
        /// Writes a sample text file from the settings just saved by UserSaveConfig. It returns
        /// false if the user declines or cancels the dialog, and true once the file is written.
        /// Unlike UserSetToXl, the work runs on the UI thread before returning.
        /// </summary>
        public bool UserSetToText()
        {

            DialogResult dlgRslt = 
                MessageBox.Show("입력하신 정보를 바탕으로 Text 예제 파일을 생성하시겠습니까?",
                                                     "Text 예제 출력 확인", MessageBoxButtons.YesNo);
            if (dlgRslt == DialogResult.No)
            {
                return false;
            }

            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.AddExtension = true;
            dlgSave.CheckPathExists = true;
            dlgSave.Filter = "Text(*.txt)|*.txt";
            dlgSave.Title = "Text 예제 파일 저장";
            string sPath = string.Empty;
            // Loops until the user picks a name that does not exist yet, or cancels. An existing
            // file is never overwritten.
            while (true)
            {
                if (dlgSave.ShowDialog() == DialogResult.Cancel) { return false; }

                sPath = dlgSave.FileName;
                if (!File.Exists(sPath)) { break; }
                MessageBox.Show("동일 이름의 파일이 존재합니다. 다른이름을 입력해주세요!");
            }
            dlgSave.Dispose();

            User_ControlStatus(false);

            DirectoryInfo dirInfo
                = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]);

            Dll.Core.XmlController xlmCtrl =	// XmlController 클래스
                new Dll.Core.XmlController(dirInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings["ExcelInfo"]);

            string sMsg = "";
            // When reached from btnOK_Click only the small tax invoice is selected, so
            // SaleEBill_Small is the only table whose Use flag was just saved as true. For a
            // schema whose first column holds A, B and C, the file contains the single line
            // "A,B,C".
            Array aryEtn = Enum.GetValues(typeof(eTableName));

            foreach (int i in aryEtn)
            {
                if (xlmCtrl.getXlUse(aryEtn.GetValue(i).ToString()))
                {
                    DataTable dt = xlmCtrl.dtGetExcelSchema(aryEtn.GetValue(i).ToString());
                    if (dt != null)
                    {
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            sMsg += dt.Rows[j][0].ToString();
                            // The comma goes between rows only, so no trailing comma is written.
                            if (j < dt.Rows.Count - 1)
                            {
                                sMsg += ",";
                            }
                        }
                    }
                }
            }

            StreamWriter sw = new StreamWriter(sPath);
            sw.Write(sMsg);
            sw.Close();

            // Controls are unlocked before the completion prompt so the form is usable whether or
            // not the user chooses to close it.
            User_ControlStatus(true);
            if (MessageBox.Show("파일 생성이 완료되었습니다.\r\n화면을 종료하시고 메인화면으로 돌아가시겠습니까?",
                                 "확인", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Close();
            }

            return true;
        }

        //엑셀출력을 위한 파일 생성 한다. 
        public bool UserSetToXl()
        {
            // Asks for confirmation and a new file name, then starts bkwMakeFile with that path.
            // It returns true as soon as the worker starts, before the workbook exists; the result
            // is reported in bkwMakeFile_RunWorkerCompleted.
            DialogResult dlgRslt =
                 MessageBox.Show("입력하신 정보를 바탕으로 엑셀 예제 파일을 생성하시겠습니까?", "엑셀 예제 출력 확인", MessageBoxButtons.YesNo);
            if (dlgRslt == DialogResult.No)
            {
                return false;
            }

            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.AddExtension = true;
            dlgSave.CheckPathExists = true;
            // FilterIndex picks the extension that AddExtension appends when the user types a bare
            // name. The path is passed unchanged to ExcelController.CreateFile.
            dlgSave.Filter = "엑셀 2007~(*.xlsx)|*.xlsx|엑셀 97-2003(*.xls)|*.xls";
            dlgSave.Title = "엑셀 예제 파일 저장";
            string sPath = string.Empty;
            while (true)
            {
                if (dlgSave.ShowDialog() == DialogResult.Cancel) { return false; }

                sPath = dlgSave.FileName;
                if (!File.Exists(sPath)) { break; }
                MessageBox.Show("동일 이름의 파일이 존재합니다. 다른이름을 입력해주세요!");
            }
            dlgSave.Dispose();

            // Controls are locked before the worker starts, and each branch of
            // bkwMakeFile_RunWorkerCompleted unlocks them again.
            User_ControlStatus(false);
            bkwMakeFile.RunWorkerAsync(sPath);

            return true;
        }

        /// <summary>
        /// Passing false locks every input and shows the loading panel; passing true reverses both.
        /// gbxType is hidden in the designer, so toggling it has no visible effect.
        /// </summary>
        private void User_ControlStatus(bool bFlag)
        {
            panelProcess.Visible = !bFlag;
            gbxType.Enabled = bFlag;
            gbxSelect.Enabled = bFlag;
            ConfTabSheet.Enabled = bFlag;
            btnCancel.Enabled = bFlag;
            btnOK.Enabled = bFlag;
        }

        private void SaleEBillTitleChgCB_CheckedChanged(object sender, EventArgs e)
        {
            CellLockNColorSet(SaleEBillGrid, SaleEBillTitleChgCB.Checked, eTableName.SaleEBill.ToString().ToLower());
        }

        private void ItemListTitleChgCB_CheckedChanged(object sender, EventArgs e)
        {
            CellLockNColorSet(ItemListGrid, ItemListTitleChgCB.Checked, eTableName.ItemList.ToString().ToLower());
        }

        private void EBillDetailTitleChgCB_CheckedChanged(object sender, EventArgs e)
        {
            CellLockNColorSet(EBillDetailGrid, EBillDetailTitleChgCB.Checked, eTableName.EBillDetail.ToString().ToLower());
        }

        private void ProductListTitleChgCB_CheckedChanged(object sender, EventArgs e)
        {
            CellLockNColorSet(ProductListGrid, ProductListTitleChgCB.Checked, eTableName.ProductList.ToString().ToLower());
        }

        private void EtcAddDocTitleChgCB_CheckedChanged(object sender, EventArgs e)
        {
            CellLockNColorSet(EtcAddDocGrid, EtcAddDocTitleChgCB.Checked, eTableName.EtcAddDoc.ToString().ToLower());
        }

        private void DealSpecEBillTitleChgCB_CheckedChanged(object sender, EventArgs e)
        {
            CellLockNColorSet(DealSpecEBillGrid, DealSpecEBillTitleChgCB.Checked, eTableName.DealSpecEBill.ToString().ToLower());
        }

        private void DealSpecListTitleChgCB_CheckedChanged(object sender, EventArgs e)
        {
            CellLockNColorSet(DealSpecListGrid, DealSpecListTitleChgCB.Checked, eTableName.DealSpecList.ToString().ToLower());
        }

        private void PayEBillTitleChgCB_CheckedChanged(object sender, EventArgs e)
        {
            CellLockNColorSet(PayEBillGrid, PayEBillTitleChgCB.Checked, eTableName.PayEBill.ToString().ToLower());
        }

        private void PayEBillListTitleChgCB_CheckedChanged(object sender, EventArgs e)
        {
            CellLockNColorSet(PayEBillListGrid, PayEBillListTitleChgCB.Checked, eTableName.PayEBillList.ToString().ToLower());
        }

        private void saleEBill_SmallTitleChgCB_CheckedChanged(object sender, EventArgs e)
        {
            // This handler passes the enum name without lowering it. The other nine handlers and
            // ExcelSet_Load pass the lowercase suffix that the column names use.
            CellLockNColorSet(SaleEBill_SmallGrid, saleEBill_SmallTitleChgCB.Checked, eTableName.SaleEBill_Small.ToString());
        }

        //사용자 표시제목 중복 검사 
        private string UserTitleDupCheck()
        {
            Hashtable hmt = new Hashtable();

            //전자세금계산서 
            for (int i = 0; i <= SaleEBillGrid.Rows.Count - 1; i++)
            {
                // The cell must be non-null. Rows loaded in ExcelSet_Load carry a string from
                // UserTitle.
                String strTxt = SaleEBillGrid.Rows[i].Cells["표시제목_saleebill"].Value.ToString();

                if (hmt.ContainsKey(strTxt) == true)
                {
                    return "SaleEBill 표시제목에 같은 이름이 존재합니다. (" + strTxt + ")";
                }
                else
                {
                    hmt.Add(strTxt, 1);
                }
            }
            hmt.Clear();

            //ItemList
            for (int i = 0; i <= ItemListGrid.Rows.Count - 1; i++)
            {
                String strTxt = ItemListGrid.Rows[i].Cells["표시제목_itemlist"].Value.ToString();

                if (hmt.ContainsKey(strTxt) == true)
                {
                    return "ItemList 표시제목에 같은 이름이 존재합니다. (" + strTxt + ")";
                }
                else
                {
                    hmt.Add(strTxt, 1);
                }
            }
            hmt.Clear();

            //EBillDetail
            for (int i = 0; i <= EBillDetailGrid.Rows.Count - 1; i++)
            {
                String strTxt = EBillDetailGrid.Rows[i].Cells["표시제목_ebilldetail"].Value.ToString();

                if (hmt.ContainsKey(strTxt) == true)
                {
                    return "EBillDetail 표시제목에 같은 이름이 존재합니다. (" + strTxt + ")";
                }
                else
                {
                    hmt.Add(strTxt, 1);
                }
            }
            hmt.Clear();

            //ProductList
            for (int i = 0; i <= ProductListGrid.Rows.Count - 1; i++)
            {
                String strTxt = ProductListGrid.Rows[i].Cells["표시제목_productlist"].Value.ToString();

                if (hmt.ContainsKey(strTxt) == true)
                {
                    return "ProductList 표시제목에 같은 이름이 존재합니다. (" + strTxt + ")";
                }
                else
                {
                    hmt.Add(strTxt, 1);
                }
            }
            hmt.Clear();

            //EtcAddDoc
            for (int i = 0; i <= EtcAddDocGrid.Rows.Count - 1; i++)
            {
                String strTxt = EtcAddDocGrid.Rows[i].Cells["표시제목_etcadddoc"].Value.ToString();

                if (hmt.ContainsKey(strTxt) == true)
                {
                    return "EtcAddDoc 표시제목에 같은 이름이 존재합니다. (" + strTxt + ")";
                }
                else
                {
                    hmt.Add(strTxt, 1);
                }
            }
            hmt.Clear();

            //DealSpecEBill
            for (int i = 0; i <= DealSpecEBillGrid.Rows.Count - 1; i++)
            {
                String strTxt = DealSpecEBillGrid.Rows[i].Cells["표시제목_dealspecebill"].Value.ToString();

                if (hmt.ContainsKey(strTxt) == true)
                {
                    return "DealSpecEBill 표시제목에 같은 이름이 존재합니다. (" + strTxt + ")";
                }
                else
                {
                    hmt.Add(strTxt, 1);
                }
            }
            hmt.Clear();

            //DealSpecList
            for (int i = 0; i <= DealSpecListGrid.Rows.Count - 1; i++)
            {
                String strTxt = DealSpecListGrid.Rows[i].Cells["표시제목_dealspeclist"].Value.ToString();

                if (hmt.ContainsKey(strTxt) == true)
                {
                    return "DealSpecList 표시제목에 같은 이름이 존재합니다. (" + strTxt + ")";
                }
                else
                {
                    hmt.Add(strTxt, 1);
                }
            }
            hmt.Clear();

            //PayEBill
            for (int i = 0; i <= PayEBillGrid.Rows.Count - 1; i++)
            {
                String strTxt = PayEBillGrid.Rows[i].Cells["표시제목_payebill"].Value.ToString();

                if (hmt.ContainsKey(strTxt) == true)
                {
                    return "PayEBill 표시제목에 같은 이름이 존재합니다. (" + strTxt + ")";
                }
                else
                {
                    hmt.Add(strTxt, 1);
                }
            }
            hmt.Clear();

            //PayEBillList
            for (int i = 0; i <= PayEBillListGrid.Rows.Count - 1; i++)
            {
                String strTxt = PayEBillListGrid.Rows[i].Cells["표시제목_payebilllist"].Value.ToString();

                if (hmt.ContainsKey(strTxt) == true)
                {
                    return "PayEBillList 표시제목에 같은 이름이 존재합니다. (" + strTxt + ")";
                }
                else
                {
                    hmt.Add(strTxt, 1);
                }
            }
            hmt.Clear();

            return "";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ItemListGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Because KeyPreview is set on the form, Escape reaches this handler even while a grid
        /// cell or button has focus.
        /// </summary>
        private void ExcelSet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The two attachment check boxes act as a pair of exclusive options. Checking one clears
        /// the other; clearing the other fires that box's handler, which only rebuilds the tabs
        /// because its Checked is now false, so the two handlers do not loop.
        /// </summary>
        private void EtcAddDocUseCB_CheckedChanged(object sender, EventArgs e)
        {
            if (EtcAddDocUseCB.Checked)
            {
                EBillDetailUseCB.Checked = !EtcAddDocUseCB.Checked;
            }

            User_SetTebControl();
        }

        private void EBillDetailUseCB_CheckedChanged(object sender, EventArgs e)
        {
            if (EBillDetailUseCB.Checked)
            {
                EtcAddDocUseCB.Checked = !EBillDetailUseCB.Checked;
            }

            User_SetTebControl();
        }

        /// <summary>
        /// Clears every page and re-adds the pages for the current selection, in a fixed order that
        /// sets the tab order. Cleared pages stay alive through their fields, so they can be added
        /// back. Each list grid sits inside its parent page's inner tab control, for example
        /// ItemList inside SaleEBillTab, so it appears together with that page.
        /// </summary>
        private void User_SetTebControl()
        {
            this.SuspendLayout();
            //Tab Control 보이는 것에 대해 조정한다. 
            ConfTabSheet.TabPages.Clear();

            if (SaleEBillUseCB.Checked)
            {
                ConfTabSheet.TabPages.Add(SaleEBillTab);
            }

            if (SaleEBil_SmallUseCB.Checked)
            {
                ConfTabSheet.TabPages.Add(SaleEBill_SmallTab);
            }

            if (EtcAddDocUseCB.Checked)
            {
                ConfTabSheet.TabPages.Add(EtcAddDocTab);
            }

            if (EBillDetailUseCB.Checked)
            {
                ConfTabSheet.TabPages.Add(EBillDetailTab);
            }

            if (DealSpecEBillUseCB.Checked)
            {
                ConfTabSheet.TabPages.Add(DealSpecEBillTab);
            }

            if (PayEBillUseCB.Checked)
            {
                ConfTabSheet.TabPages.Add(PayEBillTab);
            }
            
            if(ESeroCB.Checked)
            {
            	ConfTabSheet.TabPages.Add(SaleEBill_EseroTab);//이세로항목 추가
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Shared by all five document radios. It fires for the radio being cleared and again for
        /// the one being checked, so the state settles on the second call. cbSaveText is only
        /// offered for the small tax invoice, matching the condition in btnOK_Click.
        /// </summary>
        private void Doc_CheckedChanged(object sender, EventArgs e)
        {
            if (SaleEBil_SmallUseCB.Checked)
            {
                cbSaveText.Visible = true;
            }
            else
            {
                cbSaveText.Visible = false;
            }

            //대량 전자세금계산서가 체크되어 있지 않으면 첨부문서를 선택할 수 없다.
            if (SaleEBillUseCB.Checked != true)
            {
                // Clearing these boxes fires their own handlers, so the tab list may be rebuilt
                // several times; the final User_SetTebControl call below reflects the end state.
                EBillDetailUseCB.Checked = false;
                EtcAddDocUseCB.Checked = false;
                EBillDetailUseCB.Enabled = false;
                EtcAddDocUseCB.Enabled = false;
            }
            else
            {
                EBillDetailUseCB.Enabled = true;
                EtcAddDocUseCB.Enabled = true;
            }

            User_SetTebControl();
        }

        /// <summary>
        /// Runs on the worker thread and touches no form controls. Any exception reaches
        /// bkwMakeFile_RunWorkerCompleted as e.Error. The path arrives through e.Argument from
        /// UserSetToXl.
        /// </summary>
        private void bkwMakeFile_DoWork(object sender, DoWorkEventArgs e)
        {
            DirectoryInfo dirInfo
                = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]);

            Ralvator.Agent.Dll.Core.XmlController xlmCtrl =	// XmlController 클래스
                new Ralvator.Agent.Dll.Core.XmlController(dirInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings["ExcelInfo"]);

            Ralvator.Agent.Dll.Core.ExcelController eCtrl = new Ralvator.Agent.Dll.Core.ExcelController();

            string path = (string)e.Argument;
            eCtrl.CreateFile(path);

            Array aryEtn = Enum.GetValues(typeof(eTableName));

            // Sheets are created in eTableName order, one per table whose saved Use flag is true
            // and whose schema is not null. MakeTitle writes the header from that schema.
            foreach (int i in aryEtn)
            {
                if (xlmCtrl.getXlUse(aryEtn.GetValue(i).ToString()))
                {
                    DataTable dt = xlmCtrl.dtGetExcelSchema(aryEtn.GetValue(i).ToString());
                    if (dt != null)
                    {
                        eCtrl.CreateSheet(aryEtn.GetValue(i).ToString());
                        eCtrl.MakeTitle(dt, aryEtn.GetValue(i).ToString());
                    }
                }
            }
            // Closes the workbook that ExcelController opened in CreateFile. This step is skipped
            // if an exception is thrown earlier in the method.
            eCtrl.xlClose(0);
        }

        private void bkwMakeFile_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Each branch unlocks the form before its message box. The Cancelled branch only applies
        /// if cancellation is requested, since nothing here sets WorkerSupportsCancellation.
        /// </summary>
        private void bkwMakeFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                User_ControlStatus(true);
                MessageBox.Show("파일 저장중 에러가 발생했습니다.\r\n" + e.Error.Message);
            }
            else if (e.Cancelled)
            {
                User_ControlStatus(true);
                MessageBox.Show("파일 생성이 중단되었습니다.");
            }
            else
            {
                User_ControlStatus(true);
                if (MessageBox.Show("파일 생성이 완료되었습니다.\r\n화면을 종료하시고 메인화면으로 돌아가시겠습니까?",
                                    "확인", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        private void ESeroCB_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
