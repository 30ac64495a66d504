/*
 * Imports the data rows of one Excel worksheet into an Access .mdb file, checking each row and
 * marking faulty cells in the workbook itself. xlsImportToMdb drives the run. getxlxmlrefDt maps
 * each schema column, loaded through XmlController, to the Excel column whose caption sits in row
 * 6. getTypeCheck and, when asked, getRowCheck then judge every data row from row 7 down. Accepted
 * rows are collected in DataTables, copied into SaleEBill and split into up to four ItemList lines
 * each. MakeMdb supplies the .mdb, and createMdbTable, with GetCreateSQLScript and ReadTables,
 * creates missing tables and inserts the rows through OleDb.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.IO;
using System.ComponentModel;
using System.Data.OleDb;
using System.Text;

using System.Windows.Forms;


using Ralvator.Agent.Core;


namespace Ralvator.Agent.Dll.Core
{
    /// <summary>
    /// The only field these methods change is dtLastResseq, so generated resseq time stamps keep
    /// rising across every import run made on the same instance.
    /// </summary>
    public class XlsToMdbV6_Esero
    {
        private const string FIX_CHANGED_DATA = "변환성공데이터";
        /// <summary>
        /// Holds the last resseq stamp handed out, truncated to whole seconds; starting at
        /// DateTime.MinValue means the first call always takes the current second.
        /// </summary>
        private DateTime dtLastResseq = DateTime.MinValue;
        private int iProgressValue;
        private string ExceptionError = string.Empty;                //오류 처리
        /// <summary>
        /// Resolved once at construction from the StartupPath app setting, so a missing setting
        /// makes the constructor throw. Its Parent.FullName is joined to the ExcelInfo_Esero,
        /// MdbSchema_Esero and ExcelInfo settings by plain concatenation with no separator added,
        /// so those settings must carry their own leading backslash.
        /// </summary>
        private DirectoryInfo dInfo = new DirectoryInfo(ConfigurationManager.AppSettings["StartupPath"]);

        /// <summary>
        /// Passes an empty MDB file name on, which makes MakeMdb name the .mdb after the Excel
        /// file, in the same folder.
        /// </summary>
        public string xlsImportToMdb(string pFileName, string strSheetName, BackgroundWorker ImportBGW, bool bValidation, string strUserID)
        {
            string strMDBFileName = "";

            return xlsImportToMdb(pFileName, strSheetName, ImportBGW, bValidation, strMDBFileName, strUserID);
        }

        /// <summary>
        /// Returns text for the user rather than a status code: either an error message, most
        /// ending in a bracketed number, or a success and failure count per sheet. Errors caught
        /// inside its try blocks close the workbook and report 100 percent before returning.
        /// Exceptions raised outside those blocks, such as while opening the workbook or building
        /// the header map a second time, reach the caller.
        /// </summary>
        public string xlsImportToMdb(string pFileName, string strSheetName, BackgroundWorker ImportBGW, bool bValidation, string strMDBFileName, string strUserID)
        {
            // xc supplies the caption-to-field mapping and the per-field Use and BaseValue
            // attributes. mx returns DataTables by name whose column names, types, MaxLength and
            // AllowDBNull settings drive both validation here and the CREATE TABLE text that
            // GetCreateSQLScript builds later.
            XmlController    xc = new XmlController(dInfo.Parent.FullName + ConfigurationManager.AppSettings["ExcelInfo_Esero"]);    //엑셀 Cell과 양식의 연결정보
            XmlController    mx = new XmlController(dInfo.Parent.FullName + ConfigurationManager.AppSettings["MdbSchema_Esero"]);    //MDB 스키마정보

            ExcelController ec = new ExcelController();      //엑셀의 정보를 가져오는 컨트롤러
            // The workbook stays open through both passes below. Only the successful path passes 0
            // to xlClose; every error path passes 1.
            ec.xlOpen(pFileName);

            // Progress milestones: 10 after opening, 15 after the caption check, 80 during the
            // rows when there is one sheet, 85 and 90 before writing, and 100 at the end or on any
            // caught error.
            ImportBGW.ReportProgress(10, "변환준비중");
            
            /* 변수 설정*/
            string strMDBName = string.Empty;                         //MDB File명

            // Both status tables share one layout from MakeImportStatusTable. tblMakeImpotedStatus
            // gets one row per document number read from column 1, and Rows.Find on it drives
            // duplicate detection.
            DataTable tblMakeImpotedStatus = MakeImportStatusTable();//Excel Sheet별 변환상태 저장 Table
            DataTable tblMakeValidStatus = MakeImportStatusTable();  //Excel Sheet별 변환상태 저장 Table


            // Created from tblMakeValidStatus, so it carries the same columns. Its seq cell holds
            // the label true and its sheet-named cell counts accepted rows through ResultRowCnt.
            // RowValidSatus below does the same for rejected rows, and both are added to the table
            // only after all sheets are read.
            DataRow RowImportSatus = tblMakeValidStatus.NewRow(); //상태를 저장할 Row
            RowImportSatus[0] = "true";

            DataRow RowValidSatus = tblMakeValidStatus.NewRow();    //상태를 저장할 Row
            RowValidSatus[0] = "error";

            // dtSaleEBill and dtBase stay null unless the sheet SaleEBill_Esero is read, while
            // dtItemList is filled for any sheet. The table-writing step skips whichever are still
            // null.
            DataTable dtSaleEBill = null;       //매출세금계산서
            DataTable dtItemList = null;        //품목정보리스트
            
            DataTable dtBase = null;
           
            //환경파일에서 가져온다.
            DataTable dtSchema = mx.getDbTableDt("EB_NTS_HIST");            //국세청 전송이력
            DataTable dtEB_Status = mx.getDbTableDt("EB_STATUS");
            DataTable dtEB_History = mx.getDbTableDt("EB_HISTORY");
            DataTable dtPUB_Hist = mx.getDbTableDt("PUB_HIST");

           



            //Excel에 헤더가있는지 확인
            string[] strSheetList = { "SaleEBill_Esero" };
            int[] iDataCnt = { 0 }; //Sheet의 row갯수
            int[] iSuccCnt = { 0 };//Sheet의 작업 성공 row갯수
            int[] iErrorCnt = { 0 };//Sheet의 작업 실패 row갯수

            string strResult = string.Empty;
            string strSheetAlias = string.Empty;
            string strSheet = string.Empty;

            // This first pass checks only the caption row, before any cell is touched, so a layout
            // problem stops the import with nothing marked and no .mdb made.
            try
            {
                foreach (string s in strSheetList)
                {
                    strSheet = s;
                    DataTable dtMemBase = mx.getDbTableDt(s);
                    string strErrorCol = "";
                    // strErrorCol lists the row-6 captions that the XML mapping does not know,
                    // each in brackets followed by a comma.
                    DataTable xlHeader = getxlxmlrefDt(dtMemBase, ec, xc, s, out strErrorCol);
                    if (strErrorCol.Length > 0)
                    {
                        ec.xlClose(1);
                        ImportBGW.ReportProgress(100, "변환완료");
                        strResult = "선택하신 Excel Sheet의 Column 이름을 설정 양식에서 찾을수 없습니다.\r\n" +
                                    "Excel Sheet 와 양식 설정 상 Column 이름과 개수를 확인해주세요.\r\n" +
                                    strErrorCol;
                        return strResult;
                    }

                    DataRow tmpRowHead = xlHeader.Rows[0];
                    for (int i = 0; i <= xlHeader.Columns.Count - 1; i++)
                    {
                        // A cell still holding 9999 means the field has Use set to true in the XML
                        // but no caption in row 6 named it. Example: if 12 fields are in use and
                        // only 11 of the captions in columns 1 to 12 match a field, the unmatched
                        // field keeps 9999 and its caption is reported with [1].
                        if (tmpRowHead[i].ToString() == "9999")
                        {
                            string tmpS = xc.getCaptionToColName(s, xlHeader.Columns[i].ColumnName.ToString());
                            string tmpC = s + "시트의 " + tmpS + "항목(Column)이 없습니다. Excel파일과 양식을 확인하세요.[1]";
                            ec.xlClose(1);
                            ImportBGW.ReportProgress(100, "변환완료");
                            strResult = tmpC;
                            return strResult;
                        }
                    }

                }

            }
            catch (Exception)
            {
                // Any exception in the header pass lands here and is reported as a column count
                // mismatch [2]. This includes getxlxmlrefDt indexing a field name that the mapping
                // returns but the schema table lacks.
                ec.xlClose(1);
                ImportBGW.ReportProgress(100, "변환완료");
                strResult = "선택하신 Excel의 Sheet [" + strSheet + "]가 설정된 양식의 \r\nColumn 수와 맞지 않습니다.[2]\r\nExcel 양식을 확인해주세요.";
                return strResult;
            }



            ImportBGW.ReportProgress(15, "변환준비중");

            int k = 1;
            foreach (string s in strSheetList)
            {
                // These run before any cell is marked in this pass, so these resets never remove
                // marks added by the row checks below.
                ec.ShtBorderStyleNone("");
                ec.RemoveAllComment("");

                DataTable dtMemBase = mx.getDbTableDt(s);
                string strErrorCol = "";
                // The mapping is rebuilt from the same caption row, so it matches the one checked
                // in the first pass. Its columns follow dtMemBase column order, which lets index i
                // address both tables alike.
                DataTable xlHeader = getxlxmlrefDt(dtMemBase, ec, xc, s, out strErrorCol);
                iDataCnt[k - 1] = dtMemBase.Columns.Count;
       

                // dtAccountBook receives a name-matched copy of each accepted row; dtItemList
                // receives the item lines split out of it.
                DataTable dtAccountBook = mx.getDbTableDt("SaleEBill");
                dtItemList = mx.getDbTableDt("ItemList");

                string strColHeader = string.Empty;
                string strColVal = string.Empty;

                // Data rows start at 7 because getxlxmlrefDt reads captions from row 6.
                int iRow = 7;//Excel Data 시작 라인

                // Row 7 is processed even when empty, because the do-while tests column 1 of the
                // next row only after a row is done. Reading stops at the first row whose column 1
                // is blank, so a blank first cell in the middle of the data ends the import there.
                do
                {
                    // With one sheet the value is 15 + (65 / 1) * 1 = 80, so the bar stays at 80
                    // percent for every row while the message counts rows: row 7 shows 1 and row 8
                    // shows 2.
                    ImportBGW.ReportProgress(15 + (65 / strSheetList.Length) * k, (iRow - 6).ToString() + " 건처리중");

                    

                    // Despite the name, true means the row is rejected. Either a failed type check
                    // in any column or a failed getRowCheck sets it.
                    bool bValidRow = false;//
                    // Column 1 is taken as the document number that keys the status table and the
                    // duplicate check.
                    string strResSeq = ec.getCellValue("", iRow, 1);

                    // The row is not added to dtMemBase until it passes. Columns never assigned
                    // keep their default, which is DBNull unless the schema sets a DefaultValue.
                    DataRow RowDtBase = dtMemBase.NewRow();

                    //엑셀데이타를 선언된 Table
                    for (int i = 0; i <= dtMemBase.Columns.Count - 1; i++)
                    {
                        try
                        {
                            strColHeader = xlHeader.Columns[i].ColumnName.ToString(); //컬럼명
                            // Mapping value 0 marks a field not read from Excel (Use not true).
                            // Its value comes from the BaseValue attribute in the XML, which may
                            // be empty.
                            if (xlHeader.Rows[0][strColHeader].ToString() == "0")//xml에서 읽었을 때 엑셀 컬럼이 없으면 BaseValue로 Insert
                            {
                                strColVal = xc.getXlColumnAttValue(s, strColHeader, "BaseValue").Trim(); //BaseValue 있으면 BaseValue 읽음
                            }
                            else if (xlHeader.Rows[0][strColHeader].ToString() == "9999")//xml에서 읽었을 때 엑셀 컬럼이 없으면 BaseValue로 Insert
                            {
                                // A field still marked 9999 gets a built-in value from
                                // getDefaultExcelData, which returns an empty string for names it
                                // does not know.
                                strColVal = getDefaultExcelData(strColHeader);
                            }
                            else
                            {
                                // Any other mapping value is the 1-based Excel column number found
                                // in row 6.
                                int colnum = int.Parse(xlHeader.Rows[0][i].ToString()); //Header명의 숫자      
                                strColVal = ec.getCellValue("", iRow, colnum).ToString().Trim(); //엑셀 Cell에서 읽은 값
                            }
                        }
                        catch
                        {
                            ec.xlClose(1);
                            ImportBGW.ReportProgress(100, "변환완료");
                            strResult = "Excel과 환경파일에서 값을 가져오던 중 오류가 발생하였습니다. 엑셀설정을 확인하세요.[3]";
                            return strResult;
                        }



                        try
                        {
                            // Returns 0 when the value fits the schema column, 1 for a blank
                            // required value, 2 for text longer than MaxLength and 3 for
                            // non-numeric text in a numeric column.
                            int tColErrorCode = getTypeCheck(dtMemBase, strColHeader, strColVal);//데이터 유형 검증

                            if (tColErrorCode == 0)//데이터 유형에 오류가없을경우
                            {
                                // A blank value is stored only for non-numeric columns, because
                                // assigning an empty string to an Int16, Int32, Int64 or Double
                                // DataColumn would throw. Numeric blanks keep the row default, and
                                // GetInsertValue later writes them as DBNull.
                                if (strColVal.Trim() == "" || strColVal == null)
                                {
                                    //DateTime Type(NULL값) Error 방지
                                    if (dtMemBase.Columns[strColHeader].DataType != System.Type.GetType("System.Int16")
                                        && dtMemBase.Columns[strColHeader].DataType != System.Type.GetType("System.Int32")
                                        && dtMemBase.Columns[strColHeader].DataType != System.Type.GetType("System.Int64")
                                        && dtMemBase.Columns[strColHeader].DataType != System.Type.GetType("System.Double"))
                                    {
                                        RowDtBase[strColHeader] = strColVal;
                                    }
                                }
                                else
                                {
                                    RowDtBase[strColHeader] = strColVal;
                                }
                                //필수,글자수,숫자만 에러 없음
                            }
                            else//데이터 유형 오류가 발생하였을경우
                            {
                                // The mapping value is parsed again to find the cell to mark.
                                int colnum = int.Parse(xlHeader.Rows[0][i].ToString());
                                // This catches the 0 and 9999 markers, which have no cell to
                                // colour, so the import stops with [4]. Example: a required field
                                // with Use not true and an empty BaseValue gets code 1, its
                                // mapping value 0 fails this test, and the message names the field
                                // as a missing required column.
                                if (colnum < 1 || colnum > 512)//Excel환경설정에 header대신 9999문자를 입력했을경우 읽으면 안된다.
                                {
                                    string strError = "";
                                    if (tColErrorCode == 1)
                                    {
                                        strError = string.Format("{0}은 필수 컬럼 입니다.\r\nExcel Sheet 상 Column 이 존재하지 않습니다.",
                                                                  strColHeader);
                                        strError += "\r\n등록 하신 엑셀 파일의 표시제목과, 엑셀환경설정의\r\n표시제목 타이틀과 일치하는지 확인해주세요.\r\n";
                                    }

                                    ec.xlClose(1);
                                    ImportBGW.ReportProgress(100, "변환완료");
                                    strResult = strError + "\r\n데이터 로드 후 개별 검증 중 오류가 발생하였습니다.[4]";
                                    return strResult;
                                }

                                // The cell is coloured and commented but the column loop
                                // continues, so every faulty cell of the row is marked before the
                                // row is rejected.
                                ec.CellColorChg("", iRow, colnum, 3);//붉은색으로 표시

                                if (tColErrorCode == 1) { ec.AddComment("", iRow, colnum, "필수항목 입니다."); }   //널값인경우
                                if (tColErrorCode == 2) { ec.AddComment("", iRow, colnum, "입력값의 길이가 너무 길어요."); } //길이가 길 경우

                                if (tColErrorCode == 3) { ec.AddComment("", iRow, colnum, "숫자만 넣어주세요."); }   //숫자만 입력


                                //치명적이진 않고 개별 에러만 표시해 준다면 bValidRow = false; 아닐 경우 bValidRow = true;적용
                                //치명적인 에러가 발생 할수 있다면 bValidRow = true;하고 출력후 다음 Row를 읽지 못하게 한다.
                                bValidRow = true;
                            }
                        }
                        catch
                        {
                            ec.xlClose(1);
                            ImportBGW.ReportProgress(100, "변환완료");
                            strResult = "데이터 로드 후 개별 검증 중 오류가 발생하였습니다.[4]";
                            return strResult;

                        }
                    }

                    // This runs after all columns are filled and outside any try, so a schema
                    // without ebillkind, memid or brokermemid sends the exception to the caller.
                    // Kind 1 puts the user id in memid, kind 2 puts it in brokermemid, and any
                    // other kind sets neither.
                    if (RowDtBase["ebillkind"].ToString() == "1")
                        RowDtBase["memid"] = strUserID;
                    else if (RowDtBase["ebillkind"].ToString() == "2")
                        RowDtBase["brokermemid"] = strUserID;

                    // The names are copied from coceo, reccoceo and brokercoceo before validation.
                    // As a result, the required memname and brokermemname checks in
                    // getSaleEBillRowCheck pass whenever the matching source cell is filled.
                    RowDtBase["memname"] = RowDtBase["coceo"];
                    RowDtBase["recmemname"] = RowDtBase["reccoceo"];
                    RowDtBase["brokermemname"] = RowDtBase["brokercoceo"];

                    try
                    {
                        // With bValidation false, neither getRowCheck nor the document number
                        // lookup runs. Only type-check failures then reject rows, and the code
                        // rewrites made inside getSaleEBillRowCheck do not happen.
                        if (bValidation)
                        {
                            //getRowCheck:Row검증
                            if (getRowCheck(xlHeader, RowDtBase, ec, s, iRow)) 
                            {
                                bValidRow = true;
                            }

                            //ExcelSheet의 resseq 문서번호 중복체크
                            DataRow tmpResseq = tblMakeImpotedStatus.Rows.Find(strResSeq);
                            if (tmpResseq != null)
                            {
                                // Sheets whose names end in LIST skip this check. The name must be
                                // at least four characters long, or Substring throws.
                                if (s.Substring(s.Length - 4, 4).ToUpper() != "LIST")
                                {
                                    if (tmpResseq[s].ToString().Trim().Length != 0)
                                    {
                                        ec.AddComment("", iRow, 1, "문서번호 중복오류 입니다.");
                                    }
                                }
                            }
                        }

                        // Accepted rows are counted, recorded under their document number and
                        // copied into the output tables; rejected rows are only counted and
                        // recorded as error.
                        if (!bValidRow)
                        {
                            // dtMemBase later becomes dtBase, which is written as the
                            // SaleEBill_Esero table with every schema column.
                            dtMemBase.Rows.Add(RowDtBase);
                            tblMakeImpotedStatus = InsertDataRTable(tblMakeImpotedStatus, s, strResSeq, "true");
                            RowImportSatus = ResultRowCnt(RowImportSatus, s);

                            iSuccCnt[k - 1] += 1;

                            ///////////////////////////////////////////////////////////////////////////////////
                            //////////////여기서 부터 Item_List과 AccountBook에 데이터 입력 시작/////////////////
                            /////////////////////////////////////////////////////////////////////////////////

                            DataRow rowE_Biling = dtAccountBook.NewRow();

                            for (int i = 0; i < dtMemBase.Columns.Count; i++)
                            {
                                int iT = dtAccountBook.Columns.IndexOf(dtMemBase.Columns[i].ColumnName);

                                if (iT >= 0)
                                {
                                    rowE_Biling[iT] = RowDtBase[dtMemBase.Columns[i].ColumnName];
                                }
                            }

                            dtAccountBook.Rows.Add(rowE_Biling);

                         
                            
                            // Each invoice carries up to four item lines in columns suffixed 1 to
                            // 4. A line is emitted only when its itemsupprice value is non-empty,
                            // so a line with other fields filled but a blank itemsupprice is
                            // skipped.
                            for (int j = 1; j <= 4; j++)
                            {
                                if (RowDtBase["itemsupprice" + j.ToString()].ToString().Length > 0)
                                {
                                    DataRow tmpRow = dtItemList.NewRow();
                                    int iRowCnt = dtItemList.Rows.Count;

                                    // seqid is a primary key in the .mdb. getseqid(21, n) gives a
                                    // 10-character time stamp plus n padded to 11 digits, so with
                                    // 5 lines already present the suffix is 00000000005. The
                                    // running row count keeps ids distinct within one run.
                                    tmpRow["seqid"] = getseqid(21, iRowCnt);
                                    // detailseqid links the line back to its document through
                                    // resseq.
                                    tmpRow["detailseqid"] = RowDtBase["resseq"];
                                    // The value is the first six characters of pubdate followed by
                                    // the line's itemdate value. A pubdate shorter than six
                                    // characters makes Substring throw, which ends the import with
                                    // [5] through the catch below.
                                    tmpRow["itemdate"] = RowDtBase["pubdate"].ToString().Substring(0, 6) + RowDtBase["itemdate" + j.ToString()];
                                    tmpRow["itemname"] = RowDtBase["itemname" + j.ToString()];
                                    tmpRow["itemtype"] = RowDtBase["itemtype" + j.ToString()];
                                    tmpRow["itemqty"] = RowDtBase["itemqty" + j.ToString()];
                                    tmpRow["itemprice"] = RowDtBase["itemprice" + j.ToString()];
                                    tmpRow["itemsupprice"] = RowDtBase["itemsupprice" + j.ToString()];
                                    tmpRow["itemtax"] = RowDtBase["itemtax" + j.ToString()];
                                    tmpRow["itemremarks"] = RowDtBase["itemremarks" + j.ToString()];
                                    dtItemList.Rows.Add(tmpRow);
                                }
                            }
                        }
                        else
                        {
                            tblMakeImpotedStatus = InsertDataRTable(tblMakeImpotedStatus, s, strResSeq, "error");
                            RowValidSatus = ResultRowCnt(RowValidSatus, s);

                            iErrorCnt[k - 1] += 1;
                        }
                    }
                    catch (Exception)
                    {
                        ec.CellColorChg("", iRow, 1, 3);//붉은색으로 표시
                        ec.AddComment("", iRow, 1, "필수항목 입니다.");
                        ec.xlClose(1);
                        ImportBGW.ReportProgress(100, "변환완료");
                        strResult = "문서단위 검증 중 오류가 발생하였습니다.[5]";
                        return strResult;
                    }
                    iRow += 1;
                } while (ec.getCellValue("", iRow, 1).Trim().Length != 0);

                // The match ignores case. Only this sheet fills the tables written as SaleEBill
                // and SaleEBill_Esero.
                if (s.ToUpper() == "SALEEBILL_ESERO")
                {
                    dtBase = dtMemBase; //전자세금계산서
                    dtSaleEBill = dtAccountBook;
                }

                k++;
            }

            
            //각 엑셀(행별로) 입력 성공, 처리 실패를 집계해서 row에 보여줌
            tblMakeValidStatus.Rows.Add(RowImportSatus);
            // The two summary rows are added only now, after all sheets, so their counts are
            // final.
            tblMakeValidStatus.Rows.Add(RowValidSatus);


            ImportBGW.ReportProgress(85, "DB변환중");
            DataTable dtEB_Relate = null;

            //테이블 연결 관계설정
            try
            {
                // EB_RELATE is taken as the schema returns it; no relation rows are added here.
                dtEB_Relate = mx.getDbTableDt("EB_RELATE");
            }
            catch
            {
                ec.xlClose(1);
                ImportBGW.ReportProgress(100, "변환완료");
                strResult = "전자세금계산서와 첨부문서 연결 테이블 작성 중 오류가 발생하였습니다.[9]";
                return strResult;
            }

            ImportBGW.ReportProgress(90, "DB저장중");
            


            //MDB파일생성, 테이블 생성, 데이터 입력
            try
            {
                // bFileNew is false, so an existing .mdb of the same name is reused: tables
                // already in it are not recreated, and new rows are appended to them.
                strMDBName = MakeMdb(pFileName, strMDBFileName,false);
            }
            catch
            {
                ec.xlClose(1);
                ImportBGW.ReportProgress(100, "변환완료");
                strResult = "MDB파일 생성 중 오류가 발생하였습니다.[10]";
                return strResult;
            }


            try
            {
                // Tables are written one after another with no shared transaction. A failure
                // partway, such as a resseq or seqid already present in a reused file, leaves the
                // earlier tables and rows in the file and reports [11].
                if (dtSaleEBill != null)
                {
                    createMdbTable(strMDBName, "SaleEBill", dtSaleEBill);
                }
                if (dtItemList != null)
                {
                    createMdbTable(strMDBName, "ItemList", dtItemList);
                }

                if (dtEB_Relate != null) 
                {
                    createMdbTable(strMDBName, "EB_Relate", dtEB_Relate);
                }
                if (dtBase != null)
                {
                    createMdbTable(strMDBName, "SaleEBill_Esero", dtBase);
                }

                // These four are written on every run, even when empty; with no rows, the call
                // only creates the table if it is missing.
                createMdbTable(strMDBName, "EB_STATUS", dtEB_Status);
                createMdbTable(strMDBName, "EB_HISTORY", dtEB_History);
                createMdbTable(strMDBName, "PUB_HIST", dtPUB_Hist);
                createMdbTable(strMDBName, "EB_NTS_HIST", dtSchema);
            }
            catch
            {
                ec.xlClose(1);
                ImportBGW.ReportProgress(100, "변환완료");
                strResult = "MDB로 파일 이동 중 오류가 발생하였습니다.[11]";
                return strResult;
            }

      


            //주석은 닫지 않고 저장할 경우 파일 손상의 우려가 있으므로 , 주석을 영구히 숨김으로 처리후 파일을 닫는다
            try
            {
                ec.ShowOrHideComments(true);
                ec.xlClose(0);
            }
            catch
            {
                ec.xlClose(1);
                ImportBGW.ReportProgress(100, "변환완료");
                strResult = "작업 종료 중 오류가 발생하였습니다.[12]";
                return strResult;
            }
         
            ImportBGW.ReportProgress(100, "작업완료");

            // Builds one line per sheet. Example: 12 accepted and 2 rejected rows give a line with
            // success 12 and failure 2, and because bZeroError is then cleared, a closing note
            // points the user to the marked workbook.
            string strFinish = "";
            bool bZeroError = true;
            for (int i = 0; i < strSheetList.Length; i++)
            {
                strFinish = strFinish + "\r\n[" + strSheetList[i] + "] 성공 : " + iSuccCnt[i].ToString() + "건, 실패 : " + iErrorCnt[i].ToString() + "건         ";
                if (iErrorCnt[i] > 0)
                {
                    bZeroError = false;
                }
            }

            if (!bZeroError)
            {
                strFinish = strFinish + "\r\n\r\nExcel 처리중 오류건이 존재합니다.\r\n상세 오류 내용은 Excel을 열어 확인해주세요.";
            }

            // The summary is returned even when some rows failed; only the caught errors above
            // produce a message without counts.
            return strFinish;
        }


        /// <summary>
        /// 국세청 사업자번호 관련 제휴서비스용 마리스트 테이블 생성 Template 생성
        /// </summary>
        /// <param name="dtRTable">ExcelSheet별 상태 row</param>
        /// <param name="dtEB_Relate">마리스트 테이블</param>
        /// <param name="iBookType">랜덤으로 발행되므로 사용하지 않음</param>
        /// <returns>마스터,상세 테이블을 가진 DataTable</returns>
        private DataTable MakeEB_RelateData(DataTable dtRTable ,DataTable dtEB_Relate, int iBookType)
        {
            //상세문서의 동작여부에 따라 Gubun과 상세문서명을 정해주는 부분
            string strGubun= string.Empty; //전표 = 1 or 상세문서 = 2
            string strDocCol= string.Empty;
            string strItemColl = string.Empty;

            // Only types 2 and 3 build relation rows; any other value returns null and leaves
            // dtEB_Relate untouched. Type 2 reads the EBillDetail and ProductList status columns
            // with Gubun 0, and type 3 reads SaleEBill and EtcAddDoc with Gubun 1.
            if (iBookType == 2)  //전표+상세
            {
                strGubun = "0";
                strDocCol= "EBillDetail";
                strItemColl = "ProductList";
            }
            else if (iBookType == 3) //전표+첨부
            {
                strGubun = "1";
                strDocCol = "SaleEBill";  //전표(사용안함)
                strItemColl = "EtcAddDoc";//첨부문서
            }
            else
            {
                return null;
            }

            // dtRTable must carry seq, SaleEBill and the two chosen columns, or the DataRow
            // indexer throws. A relation row is added only when SaleEBill and the document column
            // both read TRUE in any letter case and the item column is not ERROR.
            for (int i = 0; i <= dtRTable.Rows.Count - 1; i++)
            {
                if (dtRTable.Rows[i]["SaleEBill"].ToString().ToUpper() == "TRUE"
                    && dtRTable.Rows[i][strDocCol].ToString().Trim() != null
                    && dtRTable.Rows[i][strItemColl].ToString().Trim() != null)
                {//상세/첨부 컬럼이 있고, MDB생성시 문서 Row가 추가되고, 상세/첨부 데이타가 입력된 경우 
                
                    //마리스트 테이블이 또다른 중복을 체크하지 않으므로 문서번호가 중복일 경우 생성하지 않음
                    if (dtRTable.Rows[i][strDocCol].ToString().ToUpper() == "TRUE"
                        && dtRTable.Rows[i][strItemColl].ToString().ToUpper() != "ERROR")
                    {
                        DataRow row = dtEB_Relate.NewRow();
                        // getseqid(15, i) gives a 10-character time stamp plus i padded to 5
                        // digits, so i = 3 ends in 00003. Columns 1 and 2 both take the same
                        // document number, and column 3 takes the Gubun value.
                        row[0] = getseqid(15, i);
                        row[1] = dtRTable.Rows[i]["seq"].ToString();
                        row[2] = dtRTable.Rows[i]["seq"].ToString();
                        row[3] = strGubun;

                        dtEB_Relate.Rows.Add(row);
                    }
                }
            }
            return dtEB_Relate;
        }

        /// <summary>
        /// Excel Sheet 별 Row수를 세어 Table에 입력한다.
        /// </summary>
        /// <param name="RowImportSatus">Table Row</param>
        /// <param name="strSheetName">Excel Sheet 명</param>
        /// <returns>Excel Sheet 별 Row갯수를 가진 DataRow</returns>
        private DataRow ResultRowCnt(DataRow RowImportSatus, string strSheetName)
        {
            // The sheet cell starts blank, because DBNull reads as an empty string. It becomes 1
            // on the first call and grows by one on each call after: blank, 1, 2, 3. A non-numeric
            // value there makes int.Parse throw. The same row object is returned, so callers may
            // ignore the result.
            if (RowImportSatus[strSheetName].ToString().Trim().Length == 0)
            {//null 일경우
                RowImportSatus[strSheetName] = 1;
            }
            else
            {
                RowImportSatus[strSheetName] = int.Parse(RowImportSatus[strSheetName].ToString()) + 1;
            }
            return RowImportSatus;
        }

        /// <summary>
        /// 문서별 작업 상태값을 가져온다.
        /// </summary>
        /// <param name="RTable">Table</param>
        /// <param name="strSheetName">SheetName Column</param>
        /// <param name="strSeq">문서번호 Row</param>
        /// <returns>true 작업완료, error 오류발생, if 없음 작업 대기 중</returns>
        private string getRTableData(DataTable RTable, string strSheetName, string strSeq)
        {
            // Rows.Find works because seq is the primary key. An unknown number returns null, and
            // the indexer then throws NullReferenceException. The result is the raw status text:
            // true, error, a count or blank.
            return RTable.Rows.Find(strSeq)[strSheetName].ToString();
        }

        /// <summary>
        /// Excel Sheet별 문서 검증 상태를 Table에 입력한다.
        /// </summary>
        /// <param name="RTable">상태값을 가진 Table</param>
        /// <param name="strSheetName">Excel Sheet 명</param>
        /// <param name="strSeq">문서 번호</param>
        /// <param name="strVal">작업 상태 값  true 작업완료, error 오류발생 </param>
        /// <returns>상태값을 가진 Table</returns>
        private DataTable InsertDataRTable(DataTable RTable, string strSheetName, string strSeq, string strVal)
        {
            // Keeps one status per document number and sheet, so a number seen twice ends up
            // marked error. Example for one sheet: a first call with true stores true, a second
            // call for the same number finds TRUE and stores error, and later calls leave error as
            // it is.
            DataRow tmpRow = null;

            tmpRow = RTable.Rows.Find(strSeq);

            if (tmpRow != null) //Sheet 가 전체 True 일 경우 SIBORU 자료가 들어가 있음.
            {
                // Any existing TRUE becomes error whatever strVal is; this is how a repeated
                // document number is flagged.
                if (tmpRow[strSheetName].ToString().ToUpper() == "TRUE") //첨부문서 Row 일경우
                {
                    tmpRow.BeginEdit();
                    tmpRow[strSheetName] = "error";
                    tmpRow.EndEdit();
                }
                else
                {
                    // Error is final; nothing here overwrites it.
                    if (tmpRow[strSheetName].ToString().ToUpper() == "ERROR")
                    {
                        //값 미 입력
                    }
                    else
                    {
                        // Here the cell is blank or holds a count. A blank cell takes 1 for
                        // ITEMLIST and strVal otherwise, and a count grows by one, so 2 becomes 3.
                        if (strVal.ToUpper() == "TRUE")
                        {
                            tmpRow.BeginEdit();
                            if (tmpRow[strSheetName].ToString().Trim().Length == 0)
                            {
                                if (strSheetName.ToUpper() == "ITEMLIST")
                                {
                                    tmpRow[strSheetName] = 1;
                                }
                                else
                                {
                                    tmpRow[strSheetName] = strVal;
                                }
                            }
                            else
                            {
                                tmpRow[strSheetName] = int.Parse(tmpRow[strSheetName].ToString()) + 1;
                            }
                            tmpRow.EndEdit();
                        }
                        else
                        {
                            tmpRow.BeginEdit();
                            tmpRow[strSheetName] = "error";
                            tmpRow.EndEdit();
                        }
                    }
                }                
            }
            else
            {
                // For a new document number, column 0 is the seq key. ITEMLIST starts its count at
                // 1, and other sheets store strVal as given, true or error.
                DataRow newCol = RTable.NewRow();
                newCol[0] = strSeq;

                if (strVal.ToUpper() == "TRUE")
                {
                    if (strSheetName.ToUpper() == "ITEMLIST")
                    {
                        newCol[strSheetName] = 1;
                    }
                    else
                    {
                        newCol[strSheetName] = strVal;
                    }
                }
                else
                {
                    newCol[strSheetName] = strVal;
                }
                
                RTable.Rows.Add(newCol);
            }

            return RTable;
        }

        /// <summary>
        /// Excel Sheet별 문서 검증 상태를 Table를 생성한다.
        /// </summary>
        /// <returns>Excel Sheet별 문서 검증 상태를 가진 Table을 반환</returns>
        private DataTable MakeImportStatusTable()
        {
            // seq is the primary key, so Rows.Find can look up a document number, and adding a
            // second row with the same seq throws ConstraintException; InsertDataRTable avoids
            // that by finding first. The other column is named after the one sheet so that status
            // cells can be addressed by sheet name.
            DataTable dtStatus = new DataTable();
            dtStatus.Columns.Add("seq");
            dtStatus.Columns["seq"].Unique = true;
            dtStatus.PrimaryKey = new DataColumn[] { dtStatus.Columns["seq"] };
            dtStatus.Columns.Add("SaleEBill_Esero");

            return dtStatus;
        }

        /// <summary>
        /// 문서번호를 만들어준다.(임시)
        /// </summary>
        /// <param name="iLength">만들고 할 문자 길이</param>
        /// <param name="RowNum">Excel RowNum</param>
        /// <returns>문서번호를 만든다. </returns>
        private string getseqid(int iLength, int RowNum)
        {
            //문서번호 생성
            string strSeq = string.Empty;
            // The stamp holds month, day and 12-hour clock time to the second: 10 characters with
            // no year and no AM/PM. The row number is left-padded with zeros to fill the rest of
            // iLength, so getseqid(21, 42) yields the stamp followed by 00000000042. PadLeft never
            // truncates, so a longer row number makes a longer id, and an iLength below 10 makes
            // PadLeft throw.
            strSeq = System.DateTime.Now.ToString("MMddhhmmss");
            string strRow = RowNum.ToString().PadLeft(iLength - strSeq.Length, '0'); //문서번호를 문자길이의 좌에다 0을채운다.

            strSeq = strSeq + strRow;

            return strSeq;
        }

        /// <summary>
        /// 문서의 유효성을 체크한다.
        /// </summary>
        /// <param name="BaseRow">검증하고자 하는 문서</param>
        /// <param name="refDt">Excel Cell을 선언하는 양식이 저장된 Table</param>
        /// <param name="pSheetName">ExcelSheet명</param>
        /// <param name="iRow">Excel Row 번호</param>
        /// <returns>false: 이상없음, true:오류</returns>
        private bool getRowCheck(DataTable refDt, DataRow BaseRow, ExcelController ec, string pSheetName, int iRow)
        {
            
            // Only the SaleEBill and SaleEBill_Esero sheets, in any letter case, have row rules;
            // every other sheet returns false, meaning no error. refDt is the one-row column
            // mapping from getxlxmlrefDt and is used to find which cell to mark.
            bool bGetError = false;
           
            if (pSheetName.ToUpper() == "SALEEBILL" || pSheetName.ToUpper() == "SALEEBILL_ESERO")
            {
                bGetError = getSaleEBillRowCheck(pSheetName, refDt, BaseRow, ec, iRow);
            }
            

            return bGetError;

        }

        /// <summary>
        /// BaseValue가 존재하지 않는 Default값을 Base엡에 입력함
        /// </summary>
        private string getDefaultExcelData(string strColName)
        {
            // Returns a fixed default for each known field name and an empty string otherwise;
            // only resseq varies between calls.
            string rstdefaultValue = "";

            if (strColName == "resseq")
            {
                // The time stamp ends with the AM/PM marker, for example "20240101093000AM"; a
                // row made in the same second as the previous one takes the next second.
                DateTime dtNow = System.DateTime.Now;
                // Drops the sub-second part so that stamps compare by whole seconds.
                dtNow = dtNow.AddTicks(-(dtNow.Ticks % TimeSpan.TicksPerSecond));
                // Keeps resseq unique, which matters because GetCreateSQLScript makes resseq a
                // primary key. Three rows made within the same second at 10:00:05 get 10:00:05,
                // 10:00:06 and 10:00:07, and a later call only moves forward from the last stamp
                // given.
                if (dtNow <= dtLastResseq)
                {
                    dtNow = dtLastResseq.AddSeconds(1);
                }
                dtLastResseq = dtNow;
                rstdefaultValue = dtNow.ToString("yyyyMMddHHmmsstt");
            }
            if (strColName == "doccode")
            {
                rstdefaultValue = "02";
            }
            if (strColName == "ebillkind")
            {
                rstdefaultValue = "1";
            }
            if (strColName == "docattr")
            {
                rstdefaultValue = "N";
            }
            if (strColName == "systemcode")
            {
                rstdefaultValue = "WEB";
            }
            if (strColName == "pubtype")
            {
                rstdefaultValue = "S";
            }
            if (strColName == "pubkind")
            {
                rstdefaultValue = "N";
            }
            if (strColName == "reccoregnotype")
            {
                rstdefaultValue = "01";
            }
            return rstdefaultValue;
        }



        /// <summary>
        /// 전자세금계산서의 세부 Cell 데이터 검증 및 중복 체크
        /// </summary>
        /// <param name="refDt">검증 양식</param>
        /// <param name="BaseRow">입력하고자 하는 문서</param>
        /// <param name="pSheetName">검증하고자하는 SheetName</param>
        /// <param name="iRow">Excel Row</param>
        /// <returns>false 이상없음, true 오류있음</returns>

        private bool getSaleEBillRowCheck(string pSheetName, DataTable refDt, DataRow BaseRow, ExcelController ec, int iRow)
        {
            // Runs every check without stopping at the first failure, so every bad field in the
            // row is marked, and the result turns true on any failure. Each value check skips
            // blank values, leaving required-field checks to getTypeCheck and to the Normal and
            // Reverse blocks below.
            bool bGetSaleEBillRowCheckResult = false;
            string strColName = string.Empty;
            string strData = string.Empty;
            int tempColCnt = 0;

            // Captions come from the file named by the ExcelInfo setting, not from the
            // ExcelInfo_Esero file that xlsImportToMdb uses.
            XmlController xc = new XmlController(this.dInfo.Parent.FullName + ConfigurationManager.AppSettings["ExcelInfo"]);

            //공통검증
            #region 공통검증

            strColName = "doctype";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData != "01" && strData != "02" && strData != "03" && strData != "04" && strData != "05" && strData != "06" && strData != null && strData != "")
            {
                // The mapping value decides where the error shows. A value of 0 means the field
                // was not read from Excel, so column 1 is marked and the comment names the field
                // by caption; otherwise the field's own cell is marked.
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption("SaleEBill", strColName.ToString());
                    ec.CellColorChg( pSheetName, iRow, 1, 3);
                    ec.AddComment( pSheetName, iRow, 1, strCaption + "( 데이터 범위 : 01, 02, 03, 04, 05 , 06) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg( pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment( pSheetName, iRow, tempColCnt, "데이터 범위 : 01, 02, 03, 04, 05 , 06");
                    bGetSaleEBillRowCheckResult = true;
                }
            }



            // doccode accepts only 02, the same value that getDefaultExcelData fills in when the
            // column is missing.
            strColName = "doccode";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData != "02" && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 데이터 범위 : 02 ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "데이터 범위 : 02");
                    bGetSaleEBillRowCheckResult = true;
                }
            }


            string strkind = "";

            // ebillkind is kept in strkind because strData is reused; the Normal block below
            // chooses supplier or broker fields by it.
            strColName = "ebillkind";
            strData = BaseRow[strColName].ToString().Trim();
            strkind = strData;
            if (strData != "1" && strData != "2" && strData != "3" && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 데이터 범위 : 1, 2, 3 ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "데이터 범위 : 1, 2, 3");
                    bGetSaleEBillRowCheckResult = true;
                }
            }

            // coregno must be exactly 10 characters after trimming. Length is the only check; the
            // characters themselves are not tested.
            strColName = "coregno";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData.Length != 10 && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 데이터 범위 : 10자리 ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "데이터 범위 : 10자리");
                    bGetSaleEBillRowCheckResult = true;
                }
            }


            // reccoregno and brokercoregno accept either 10 or 13 characters.
            strColName = "reccoregno";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData.Length != 10 && strData.Length != 13 && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 데이터 범위 : 10자리 또는 13자리 ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "데이터 범위 : 10자리 또는 13자리");
                    bGetSaleEBillRowCheckResult = true;
                }
            }

            strColName = "brokercoregno";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData.Length != 10 && strData.Length != 13 && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 데이터 범위 : 10자리 또는 13자리 ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "데이터 범위 : 10자리 또는 13자리");
                    bGetSaleEBillRowCheckResult = true;
                }
            }

            strColName = "customs";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData != "01" && strData != "02" && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 데이터 범위 : 01, 02 ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "데이터 범위 : 01, 02");
                    bGetSaleEBillRowCheckResult = true;
                }
            }
            else
            {
                // Valid codes are rewritten in the row before it is stored: 01 becomes T and 02
                // becomes Z. getRowCheck runs before the row is added to dtMemBase and copied to
                // SaleEBill, so both tables receive the letters; a blank value stays blank.
                if (strData == "01")
                {
                    BaseRow[strColName] = "T";
                }
                if (strData == "02")
                {
                    BaseRow[strColName] = "Z";
                }
            }

            strColName = "docattr";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData != "N" && strData != "U" && strData != "D" && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg( pSheetName, iRow, 1, 3);
                    ec.AddComment( pSheetName, iRow, 1, strCaption + "( 데이터 범위 : N, U, D ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg( pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment( pSheetName, iRow, tempColCnt, "데이터 범위 : N, U, D");
                    bGetSaleEBillRowCheckResult = true;
                }
            }


            strColName = "pubtype";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData != "S" && strData != "R" && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 데이터 범위 : S, R ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "데이터 범위 : S, R");
                    bGetSaleEBillRowCheckResult = true;
                }
            }

            strColName = "pubform";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData != "01" && strData != "02" && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 데이터 범위 : R, D ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "데이터 범위 : R, D");
                    bGetSaleEBillRowCheckResult = true;
                }
            }
            else
            {
                // The same rewrite applies to pubform: 01 becomes R and 02 becomes D, and both
                // output tables store the letters.
                if (strData == "01")
                {
                    BaseRow[strColName] = "R";
                }
                if (strData == "02")
                {
                    BaseRow[strColName] = "D";
                }
            }


            strColName = "reccoregnotype";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData != "01" && strData != "02" && strData != "03" && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg( pSheetName, iRow, 1, 3);
                    ec.AddComment( pSheetName, iRow, 1, strCaption + "( 데이터 범위 : 01, 02, 03 ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg( pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment( pSheetName, iRow, tempColCnt, "데이터 범위 : 01, 02, 03");
                    bGetSaleEBillRowCheckResult = true;
                }
            }

            // The e-mail checks only test for an @ anywhere in the value.
            strColName = "email";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData.IndexOf("@") == -1 && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 이메일 주소에 @ 이 없습니다. ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "이메일 주소에 @ 이 없습니다.");
                    bGetSaleEBillRowCheckResult = true;
                }
            }


            strColName = "recemail";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData.IndexOf("@") == -1 && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 이메일 주소에 @ 이 없습니다. ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "이메일 주소에 @ 이 없습니다.");
                    bGetSaleEBillRowCheckResult = true;
                }
            }

            strColName = "recemail2";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData.IndexOf("@") == -1 && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 이메일 주소에 @ 이 없습니다. ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "이메일 주소에 @ 이 없습니다.");
                    bGetSaleEBillRowCheckResult = true;
                }
            }

            strColName = "brokeremail";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData.IndexOf("@") == -1 && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 이메일 주소에 @ 이 없습니다. ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "이메일 주소에 @ 이 없습니다.");
                    bGetSaleEBillRowCheckResult = true;
                }
            }

            // pubkind is the last field read into strData, and the Normal and Reverse blocks below
            // test strData, so they follow pubkind. A blank pubkind runs neither block.
            strColName = "pubkind";
            strData = BaseRow[strColName].ToString().Trim();
            if (strData != "N" && strData != "R" && strData != null && strData != "")
            {
                tempColCnt = int.Parse(refDt.Rows[0][strColName].ToString());
                if (tempColCnt == 0)
                {
                    string strCaption = xc.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, 3);
                    ec.AddComment(pSheetName, iRow, 1, strCaption + "( 데이터 범위 : N, R ) ");
                    bGetSaleEBillRowCheckResult = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                    ec.AddComment(pSheetName, iRow, tempColCnt, "데이터 범위 : N, R");
                    bGetSaleEBillRowCheckResult = true;
                }
            }
            #endregion 

            //Normal Kind에 따른 검증
            #region Normal
            if (strData == "N")
            {
                if (strkind != "3")
                {
                    string[] cols = { "memid", "memname", "email", "coname", "coceo", "coaddr", "cobiztype", "cobizsub" };//공급자 사업자
                    foreach (string c in cols)
                    {
                        // strColName is reused here to hold the field value, not a name.
                        strColName = BaseRow[c].ToString().Trim();
                        if (isNull(strColName))
                        {
                            //검증 : 필수항목인데 널인경우
                            tempColCnt = int.Parse(refDt.Rows[0][c].ToString());
                            if (tempColCnt == 0)
                            {
                                string strCaption = xc.getColNameToCaption(pSheetName, c.ToString());
                                ec.CellColorChg(pSheetName, iRow, 1, 3);
                                ec.AddComment(pSheetName, iRow, 1, strCaption + "( 필수입력 ) ");
                                bGetSaleEBillRowCheckResult = true;
                            }
                            else
                            {
                                if (tempColCnt < 300) //excel에서 해더 대신 9999가 입력된경우 error표시를 하지 않음
                                {
                                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                                    ec.AddComment(pSheetName, iRow, tempColCnt, "필수입력");
                                }
                                bGetSaleEBillRowCheckResult = true;
                            }
                        }
                    }
                }
                else
                {
                    string[] cols = { "brokermemid", "brokermemname", "brokeremail", "coname", "coceo", "coaddr", "cobiztype", "cobizsub" };//재계산인 경우 수탁자 사업자
                    foreach (string c in cols)
                    {
                        strColName = BaseRow[c].ToString().Trim();
                        if (isNull(strColName))
                        {
                            //검증 : 필수항목인데 널인경우
                            tempColCnt = int.Parse(refDt.Rows[0][c].ToString());
                            if (tempColCnt == 0)
                            {
                                string strCaption = xc.getColNameToCaption(pSheetName, c.ToString());
                                ec.CellColorChg(pSheetName, iRow, 1, 3);
                                ec.AddComment(pSheetName, iRow, 1, strCaption + "( 필수입력 ) ");
                                bGetSaleEBillRowCheckResult = true;
                            }
                            else
                            {
                                if (tempColCnt < 300) //excel에서 해더 대신 9999가 입력된경우 error표시를 하지 않음
                                {
                                    ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                                    ec.AddComment(pSheetName, iRow, tempColCnt, "필수입력");
                                }
                                bGetSaleEBillRowCheckResult = true;
                            }
                        }
                    }
                }
            }
            #endregion 

            //Reverse Kind에 따른 검증
            #region Reverse

            if (strData == "R")
            {
                // For pubkind R, the recipient fields are required whatever ebillkind is.
                string[] cols = { "recmemid", "recmemname", "recemail", "recconame", "reccoceo", "reccoaddr", "reccobiztype", "reccobizsub" };//공급받는자 사업자
                foreach (string c in cols)
                {
                    strColName = BaseRow[c].ToString().Trim();
                    if (isNull(strColName))
                    {
                        //검증 : 필수항목인데 널인경우
                        tempColCnt = int.Parse(refDt.Rows[0][c].ToString());
                        if (tempColCnt == 0)
                        {
                            string strCaption = xc.getColNameToCaption(pSheetName, c.ToString());
                            ec.CellColorChg(pSheetName, iRow, 1, 3);
                            ec.AddComment(pSheetName, iRow, 1, strCaption + "( 필수입력 ) ");
                            bGetSaleEBillRowCheckResult = true;
                        }
                        else
                        {
                            if (tempColCnt < 300) //excel에서 해더 대신 9999가 입력된경우 error표시를 하지 않음
                            {
                                ec.CellColorChg(pSheetName, iRow, tempColCnt, 3);
                                ec.AddComment(pSheetName, iRow, tempColCnt, "필수입력");
                            }
                            bGetSaleEBillRowCheckResult = true;
                        }
                    }
                }
            }
            #endregion

            return bGetSaleEBillRowCheckResult;

        }


        /// <summary>
        /// 입력받은 값이 Null인지를 체크해준다.
        /// </summary>
        /// <param name="strVal">검사할 값</param>
        /// <returns>false 널이 아님, true 널</returns>
        public bool isNull(string strVal)
        {
            // Callers pass trimmed text, so whitespace-only values count as empty. A null argument
            // throws NullReferenceException on Length.
            if (strVal.Length == 0 || strVal.Length == -1)
            {
                return true;
            }
            return false;
        }

      

        /// <summary>
        /// 문서 중 중복 체크 (미사용)
        /// </summary>
        /// <param name="dtDupData">중복체크 Table</param>
        /// <param name="pSheetName"></param>
        /// <param name="ColNum"></param>
        /// <param name="strData"></param>
        /// <returns>false 중복아님, true 중복임</returns>
        private bool findDtDupData(DataTable dtDupData, string pSheetName, int ColNum, string strData)
        {
            // Compares TableName, ColumnNum and Data as upper-cased text against every row of a
            // table shaped like the one chkDupAllData builds. Returns true if any row matches all
            // three; the loop does not stop at the first match.
            bool bDupDataResult = false;
            for (int i = 0; i <= dtDupData.Rows.Count - 1; i++)
            {
                if (dtDupData.Rows[i]["TableName"].ToString().ToUpper() == pSheetName.ToUpper()
                    && dtDupData.Rows[i]["ColumnNum"].ToString().ToUpper() == ColNum.ToString().ToUpper()
                    && dtDupData.Rows[i]["Data"].ToString().ToUpper() == strData.ToUpper())
                {
                    bDupDataResult = true;
                }
            }

            return bDupDataResult;
        }

        /// <summary>
        /// 데이터를 읽어와서 Data유형 검증
        /// </summary>
        /// <param name="BaseDt">Base Dt</param>
        /// <param name="strColName">Excel 타이틀명</param>
        /// <param name="strData">Excel 데이터</param>
        /// <returns>0: 유형이상없음 1: 필수값에 null임 or nolull오류, 2: 길이 초과,3 숫자가 아닌 문자가 들어있음.</returns>
        private int getTypeCheck(DataTable BaseDt, string strColName, string strData)
        {
            // Later checks overwrite earlier ones, so one code is returned per value. Only String,
            // Int16, Int32 and Double columns are checked; DateTime, Int64 and every other type
            // always return 0.
            int iResultColCnt = 0;//유형에 오류가있는 column이 있는지 확인하는 부분 //0=>null //1=>notnull //2=>len //3=>int
            //iResultColCnt = 1을 할 경우 모두 마지막 값을 읽지 못하여 굳이 2이상을 입력 할 필요가 없다고 판단하여 insert값을 생략

            //MDB 컬럼 형식이 문자일경우
            if (BaseDt.Columns[strColName].DataType == System.Type.GetType("System.String"))
            { //길이 1918=> text
                //검증 1 : null인 컬럼일경우 ""이 들어간 경우
                if (!BaseDt.Columns[strColName].AllowDBNull && (strData.Trim() == "" || strData.Trim() == null))
                    iResultColCnt = 1;  //널값체크
                //검증 2 : 길이를 초과한경우
                if (BaseDt.Columns[strColName].MaxLength != -1)
                {
                    // Example: a required String column with MaxLength 10 gives 1 for a blank
                    // value, 2 for an 11-character value and 0 for a 10-character one. MaxLength
                    // -1 means no limit.
                    if (BaseDt.Columns[strColName].MaxLength < strData.Length)
                    {
                        iResultColCnt = 2;
                    }
                }
            }
            //MDB 컬럼 형식이 정수, 실수일경우
            if (BaseDt.Columns[strColName].DataType == System.Type.GetType("System.Int16") ||
                BaseDt.Columns[strColName].DataType == System.Type.GetType("System.Int32") ||
                BaseDt.Columns[strColName].DataType == System.Type.GetType("System.Double"))
            {
                //검증 1 : null인 컬럼일경우 ""이 들어간 경우
                if (!BaseDt.Columns[strColName].AllowDBNull && (strData.Trim() == "" || strData.Trim() == null))
                    iResultColCnt = 1;  //널값체크
                //검증 2 : 숫자가 아닌 문자를 입력한 경우
                try
                {
                    // double.Parse uses the current culture, so a numeric column accepts any text
                    // it can read as a number, such as 12.5 or -3, and returns 3 for text such as
                    // 12a. A blank optional value passes.
                    if (strData.Trim().Length > 0) { double i = double.Parse(strData); }
                }
                catch
                {
                    iResultColCnt = 3;
                }
            }

            return iResultColCnt;
        }

        public bool chkXlDataType()
        {
            // Always returns false.
            return false;
        }
        /// <summary>
        /// 문서별 중복 데이터가 있는지 확인
        /// </summary>
        /// <param name="ec">엑셀</param>
        /// <param name="iBookType">문서 유형</param>
        /// <returns></returns>
        public DataTable chkDupAllData(ExcelController ec, int iBookType)
        {
            // Collects duplicated column-1 values per sheet into one table of TableName, ColumnNum
            // and Data. iBookType 3 or below scans SaleEBill, 2 and 4 scan EBillDetail, 3 scans
            // EtcAddDoc, 5 scans DealSpecEBill and 6 scans PayEBill. For example, 2 scans
            // SaleEBill and EBillDetail, 4 scans only EBillDetail, and values above 6 return the
            // empty table.
            DataTable dtDupAllData = new DataTable();
            dtDupAllData.Columns.Add("TableName");
            dtDupAllData.Columns.Add("ColumnNum");
            dtDupAllData.Columns.Add("Data");

            if (iBookType <= 3)
                dtDupAllData = chkDupData(ec, "SaleEBill", 1, dtDupAllData);

            if (iBookType == 2 || iBookType == 4)
                dtDupAllData = chkDupData(ec, "EBillDetail", 1, dtDupAllData);

            if (iBookType == 3)
                dtDupAllData = chkDupData(ec, "EtcAddDoc", 1, dtDupAllData);

            if (iBookType == 5)
                dtDupAllData = chkDupData(ec, "DealSpecEBill", 1, dtDupAllData);

            if (iBookType == 6)
                dtDupAllData = chkDupData(ec, "PayEBill", 1, dtDupAllData);

           
            return dtDupAllData;

        }

        /// <summary>
        /// 문서 중 중복 체크
        /// </summary>
        /// <param name="ec">엑셀</param>
        /// <param name="strSheetName">엑셀 시트명</param>
        /// <param name="ColNum">컬럼개수</param>
        /// <param name="dtDupAllData">컬럼 Null값 확인용</param>
        /// <returns></returns>
        public DataTable chkDupData(ExcelController ec, string strSheetName, int ColNum, DataTable dtDupAllData)
        {
            // Scans down the given column from row 2 until the first blank cell. The hashtable
            // counts each value, and a value is written to dtDupAllData once, on its second
            // sighting: A, B, A, A yields one row for A. Matching is exact and case-sensitive on
            // the untrimmed cell text.
            int i = 2;
            string strVal;
            //Hash table
            System.Collections.Hashtable hashTab = new System.Collections.Hashtable();

            do
            {
                strVal = ec.getCellValue(strSheetName, i, ColNum);
                if (strVal.Trim().Length != 0)
                {
                    if (hashTab.ContainsKey(strVal))
                    {
                        if (hashTab[strVal].ToString() == "1")
                        {
                            hashTab.Remove(strVal);
                            hashTab.Add(strVal, 2);
                            DataRow row = dtDupAllData.NewRow();
                            row["TableName"] = strSheetName;
                            row["ColumnNum"] = ColNum;
                            row["Data"] = strVal;
                            dtDupAllData.Rows.Add(row);
                        }
                    }
                    else
                    {
                        hashTab.Add(strVal, 1);
                    }
                }
                i += 1;
            } while (strVal.Trim() != null
                    && strVal.Trim() != "");//공백 체크
            hashTab = null;

            return dtDupAllData;

        }



        /// <summary>
        /// 엑셀파일의 지정된 Sheet와 DataSet이 가진 테이블과의 비교후 Column별 Insert시작 부분을 구해오는 Table 생성
        /// </summary>
        /// <param name="BaseDt">DataSet에 있는 SheetName Dt</param>
        /// <param name="ec">ExcelController</param>
        /// <param name="xc">XmlSettingController</param>
        /// <param name="pSheetName">입력하고자하는 엑셀 사트명</param>
        /// <param name="strErrorColumn">양식에서 찾을 수 없는 Column 목록</param>
        /// <returns>읽어와야하는 Excel Sheet 번호</returns>
        public DataTable getxlxmlrefDt(DataTable BaseDt, ExcelController ec, XmlController xc, string pSheetName, out string strErrorColumn)
        {
            // Returns a one-row table whose columns repeat BaseDt's names and order, typed as
            // strings. Each cell ends up as 0 for a field not in use, 9999 for a used field whose
            // caption was not found, or the Excel column number where its caption sits in row 6.
            DataTable refDt = new DataTable();
           
            //DataSet의 Sheet명의 Column(Column Array)
          
            
            for(int i = 0; i <= BaseDt.Columns.Count - 1; i++)
            {
                refDt.Columns.Add(BaseDt.Columns[i].ColumnName.ToString());
            }

            //입력할 필드명 검증
            DataRow tmpRow = refDt.NewRow();
            int iEColumnCnt = 0;
            for (int i = 0; i <= refDt.Columns.Count - 1; i++)
            {
                // A field counts as used only when its Use attribute reads TRUE in any letter
                // case; iEColumnCnt counts these fields.
                if (xc.getXlColumnAttValue(pSheetName, refDt.Columns[i].ColumnName, "Use").ToUpper() == "TRUE")
                {
                    tmpRow[refDt.Columns[i].ColumnName] = "9999";
                    iEColumnCnt++;
                }
                else
                {
                    tmpRow[refDt.Columns[i].ColumnName] = "0";//0이면 사용하지 않는 컬럼
                }
            }          
     
            //Null이 아닐 경우 해당 Column Index 획득
            string strColumnName = "";
            strErrorColumn = "";
            int irow = 6;
            // Only columns 1 to iEColumnCnt of row 6 are scanned, so with 20 used fields a caption
            // in column 21 is never read and its field stays 9999.
            for (int icol = 1; icol <= iEColumnCnt; icol++)
            {
                string tmpstr = ec.getCellValue("", irow, icol);

                if (tmpstr != "")
                {
                    // A caption that the XML maps to a field name absent from BaseDt makes the
                    // tmpRow indexer throw, which xlsImportToMdb reports as error [2].
                    strColumnName = xc.getCaptionToColName(pSheetName, tmpstr);
                    if (strColumnName != "")
                    {
                        // Only a field still at 9999 takes the column, so the first caption for a
                        // field wins, and captions of fields not in use are ignored.
                        if (tmpRow[strColumnName].ToString() == "9999")
                        {
                            tmpRow[strColumnName] = icol.ToString();
                        }
                    }
                    else
                    {
                        //Column이 없는 에러

                        if (tmpstr.Trim() == "")
                        {
                            tmpstr = "Column 없음";
                        }
                        // Unknown captions are gathered in brackets, each followed by a comma, for
                        // the caller's message. A caption made only of spaces passes the empty
                        // check above and is reported here as Column 없음.
                        strErrorColumn = strErrorColumn + "[" + tmpstr + "],";
                    }
                }
            }

            refDt.Rows.Add(tmpRow);

            return refDt;
        }

        //MDB파일 생성
        private int createMdbTable(string mdbFileName, string pSheetName, DataTable dtOrigin)
        {

            // Creates pSheetName in the .mdb when it is missing, then inserts every row of
            // dtOrigin with one parameterised INSERT per row. Any failure is rethrown to the
            // caller after the connection and command are released; the return value is always 0.
            string strCreateSql;
            string[] arrInsertSql;

            OleDbConnection Connection = null;
            OleDbCommand existscmd = null;

            


            try
            {                 
                // GetCreateSQLScript : MDB생성 쿼리를 문자열로 생성한다.
                GetCreateSQLScript(dtOrigin, pSheetName, out strCreateSql, out arrInsertSql);

                //db파일로 연결
                string strConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + mdbFileName + ";";
                
                // The Jet 4.0 OLE DB provider named in the connection string is available only to
                // 32-bit processes.
                Connection = new OleDbConnection(strConnection);
                
                existscmd = new OleDbCommand();                
               existscmd.Connection = Connection;

                Connection.Open();

                

                //Create Table, SP가 아니므로
                ArrayList TableList = ReadTables(Connection);

                // ReadTables lists the existing user tables. When the table is already there, its
                // structure is not compared with dtOrigin, and rows are simply appended.
                if (!TableList.Contains(pSheetName))
                {
                    existscmd.CommandText = strCreateSql;
                    existscmd.ExecuteNonQuery();
                }

                //Insert Table
                for (int j = 0; j < arrInsertSql.Length; j++)
                {
                    // Every entry of arrInsertSql has the same text; j only picks which row of
                    // dtOrigin supplies the values.
                    existscmd.CommandText = arrInsertSql[j];
                    try
                    {
                        existscmd.Parameters.Clear();
                        for (int c = 0; c < dtOrigin.Columns.Count; c++)
                        {
                            // OleDb binds ? placeholders by position and ignores parameter names,
                            // so parameters must be added in dtOrigin column order, the same order
                            // GetCreateSQLScript used for the column list.
                            existscmd.Parameters.AddWithValue("@p" + c.ToString(), GetInsertValue(dtOrigin.Columns[c], dtOrigin.Rows[j][c]));
                        }
                        // Each INSERT commits on its own, so when row j fails, rows 0 to j-1 stay
                        // in the table.
                        existscmd.ExecuteNonQuery();
                    }
                    catch
                    {
                        // The first failed insert is passed on to the caller, which reports
                        // error [11].
                        throw;
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // The finally block runs on success and failure alike, closing the connection
                // before the command is disposed.
                if (Connection != null)
                {
                    Connection.Close();
                    Connection.Dispose();
                    Connection = null;
                }

                if (existscmd != null)
                {
                    existscmd.Dispose();
                    existscmd = null;
                }
            }

            return 0;
        }

        //Insert 매개변수 값 (숫자형 빈 값은 null, 그 외는 문자열)
        private object GetInsertValue(DataColumn column, object value)
        {
            // Blank values in Int16, Int32 and Double columns become DBNull, and DBNull also reads
            // as blank, so empty numeric cells store NULL. Every other value is sent as its
            // ToString text, so DBNull in a text column is stored as an empty string and a
            // DateTime as culture-formatted text.
            if (column.DataType == System.Type.GetType("System.Int32")
                || column.DataType == System.Type.GetType("System.Double")
                || column.DataType == System.Type.GetType("System.Int16"))
            {
                if (value.ToString().Trim() == "")
                {
                    return DBNull.Value;
                }
                return value;
            }
            return value.ToString();
        }

        /// <summary>
        /// MDB파일을 생성한다.
        /// </summary>
        /// <param name="pStrXlsName">같은경로에 엑셀파일명.mdb명으로 생성된다.</param>
        /// <returns>mdb파일명</returns>
        private string MakeMdb(string pStrXlsName, string strFileName, bool bFileNew)
        {
            // Returns the full path of the .mdb beside the Excel file, copying a template in when
            // no such file exists. The local dInfo comes from Application.StartupPath, not from
            // the StartupPath setting that the field uses.
            FileInfo fi = null;
            FileInfo basemdb = null;
            string strMdbName = string.Empty;
            DirectoryInfo dInfo = null;

            try
            {
                dInfo = new DirectoryInfo(Application.StartupPath);
                fi = new FileInfo(pStrXlsName);

                // A non-blank strFileName names the file, so bills gives bills.mdb; otherwise the
                // Excel name minus its last extension is used, so bills.xls also gives bills.mdb.
                // A file name without a dot makes Substring throw.
                if (strFileName.Trim().Length > 0)
                {
                    strMdbName = fi.DirectoryName + "\\" + strFileName + ".mdb";
                }
                else
                {
                    strMdbName = fi.DirectoryName + "\\" + fi.Name.Substring(0, fi.Name.LastIndexOf('.')) + ".mdb";
                }
              
                basemdb = new FileInfo(strMdbName);
               
                // An existing file is returned as is when bFileNew is false, which is the value
                // xlsImportToMdb passes, so earlier tables and rows survive.
                if (basemdb.Exists)
                {
                    if (bFileNew)
                    {
                        basemdb.Delete();
                    }
                    return strMdbName;
                }

                // The template is temp.mdb in the TempPath setting folder under the parent of
                // Application.StartupPath, joined with no added separator, and it is copied to the
                // target name.
                basemdb = new FileInfo(dInfo.Parent.FullName + ConfigurationManager.AppSettings["TempPath"] + @"temp.mdb");
                basemdb.CopyTo(strMdbName, true);
            }
            catch (Exception e)
            {
                string s = e.Message;
                // Any failure reaches xlsImportToMdb, which reports [10].
                throw e;
            }
            finally
            {
                if (fi != null)
                    fi = null;

                if (basemdb != null)
                    basemdb = null;
            }

            return strMdbName;

        }

        /// <summary>
        /// MDB파일에 실행 할 스크립트를 생성한다
        /// </summary>
        /// <param name="dtOrigin">테이블(sheet) 스키마정보</param>
        /// <param name="pSheetName">스키마정보를 갖고 있는 시트 명(테이블명을 만들 때 사용한다.)</param>
        /// <param name="strCreate">[OUT]생성스크립트</param>
        /// <param name="arrInsert">[OUT]입력스크립트 Array</param>
        private void GetCreateSQLScript(DataTable dtOrigin, string pSheetName, out string strCreate, out string[] arrInsert)
        {
            // Produces one CREATE TABLE text and one INSERT text per data row of dtOrigin. Values
            // are not embedded; the INSERTs use ? placeholders that createMdbTable fills.
            StringBuilder sbCreate = null;
            StringBuilder sbInsertColumn = null;
            StringBuilder sbInsertValue = null;
            string[] nArrInsert = null;

            try
            {
                //스트링 빌더 선언
                sbCreate = new StringBuilder();
                sbInsertColumn = new StringBuilder();
                sbInsertValue = new StringBuilder();

                //insert Statement 선언

                nArrInsert = new string[dtOrigin.Rows.Count];


                sbCreate.AppendFormat("CREATE TABLE {0} (", pSheetName);


                sbCreate.AppendLine();
                for (int j = 0; j < dtOrigin.Columns.Count; j++)
                {
                    string strType = string.Empty;

                    #region 타입설정

                    // Type mapping: a String with MaxLength -1 becomes Text, Int32 and Int16
                    // become int, Double becomes double, and anything else becomes nvarchar of
                    // MaxLength, so a String of MaxLength 50 gives nvarchar(50).
                    if (dtOrigin.Columns[j].MaxLength == -1 && dtOrigin.Columns[j].DataType == System.Type.GetType("System.String"))
                    {
                        strType = "Text";
                    }
                    else if (dtOrigin.Columns[j].DataType == System.Type.GetType("System.Int32")
                            || dtOrigin.Columns[j].DataType == System.Type.GetType("System.Int16"))
                    {
                        strType = "int";
                    }
                    else if (dtOrigin.Columns[j].DataType == System.Type.GetType("System.Double"))
                    {
                        strType = "double";
                    }
                    else
                    {
                        strType = "nvarchar(" + dtOrigin.Columns[j].MaxLength + ")";
                    }

                    #endregion

                    // Column names are bracketed in CREATE TABLE, and every column after the first
                    // is preceded by a comma.
                    sbCreate.AppendFormat("{0} [{1}] {2}", (j == 0 ? "" : ","), dtOrigin.Columns[j].ToString(), strType);

                    //테이블 Primary Key 설정
                    if (dtOrigin.Columns[j].ToString() == "resseq" || dtOrigin.Columns[j].ToString() == "seqid")
                    {
                        sbCreate.AppendFormat(" CONSTRAINT {0}_pk_{1} PRIMARY KEY",pSheetName, dtOrigin.Columns[j].ToString());
                    }

                    sbCreate.AppendLine();
                }


                sbCreate.AppendLine(")");



                //Insert Create
                for (int k = 0; k < dtOrigin.Rows.Count; k++)
                {
                    // The builders are cleared for each row, so each INSERT is built fresh. For
                    // columns seqid and itemname it reads INSERT INTO ItemList ( seqid, itemname)
                    // VALUES ( ?, ?) .
                    sbInsertColumn.Remove(0, sbInsertColumn.Length);
                    sbInsertValue.Remove(0, sbInsertValue.Length);
                    sbInsertColumn.AppendFormat(" INSERT INTO {0} (", pSheetName);//Table Name

                    for (int j = 0; j < dtOrigin.Columns.Count; j++)
                    {
                        //값은 실행 시 매개변수로 전달한다.
                        string strData = "?";
                        sbInsertColumn.AppendFormat("{0} {1}", (j == 0 ? "" : ","), dtOrigin.Columns[j].ToString());                      
                        sbInsertValue.AppendFormat("{0} {1}", (j == 0 ? "" : ","), strData);    
                    }

                    sbInsertColumn.AppendFormat(") VALUES ({0}) ",sbInsertValue.ToString());
                    nArrInsert[k] = sbInsertColumn.ToString();
                }
            }
            catch
            {
            }
            finally
            {
                if (sbInsertColumn != null)
                    sbInsertColumn = null;

                if (sbInsertValue != null)
                    sbInsertValue = null;
            }

            strCreate = sbCreate.ToString();
            arrInsert = nArrInsert;
            sbCreate = null;
            nArrInsert = null;
        }

        public ArrayList ReadTables(OleDbConnection oledbConn)
        {
            ArrayList pvlstrTableList = new ArrayList();

            OleDbConnection cn = oledbConn;
            // The restriction array follows the OLE DB TABLES rowset order of catalog, schema,
            // table name and type. TABLE keeps only user tables and leaves out views and system
            // tables.
            DataTable dt = cn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

            foreach(DataRow dr in dt.Rows)
            {
                // Column 2 of that rowset is TABLE_NAME.
                pvlstrTableList.Add(dr[2].ToString());
            }
            return pvlstrTableList;
        }
    }
}
