/*
 * Converts a workbook of electronic tax invoice sheets into an Access .mdb file. First it works
 * out which set of sheets the workbook holds. It then maps each sheet's header captions to schema
 * columns from XML configuration and checks every data row, colouring and commenting the cells
 * that fail. Only rows whose whole document passed on every sheet are written. xlsImportToMdb
 * drives the run through ExcelController for workbook access and marking and XmlController for
 * schema and caption lookup. A status table keyed by the first-column document number, filled by
 * InsertDataRTable, is shared by all sheets, so a failure on one sheet removes the related rows on
 * the others in DtCombOut and ExcelCombOut. The MDB is copied from a template, and createMdbTable
 * then creates or empties each table and inserts rows through parameterised OLE DB commands.
 */
using System;
using System.IO;
using System.Data;
using System.Configuration;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;

namespace Ralvator.Agent.Dll.Core
{
    /// <summary>
    /// Excel or Mdb 저장소에서 데이터 수집하여
    /// Db 형식을 맞추어 테이블을 추가하고,
    /// MDB FILE 명을 뽑아내는 클래스 입니다.
    /// Excel 검색 속도 누수 막기위하여 Excel 함수호출을 최소화 하였습니다.
    /// EXCEL -> DATATABLE ->MDB
    /// xlData -> RTable -> importdt
    /// </summary>
    public class XlsToMdbV6
    {
        private string ExceptionError = string.Empty;

        //* 엑셀에서 실패건을 만났을 경우 빨간 표시를 해야하므로
        //* 검증에 실패한 값은 튜플로 만들어서 배열에 추가시키고
        //* mdb 생성하는 과정에서 검증되지 않은 값은 mdb 로 넘기지 않습니다.
        //* 만들어진 튜플 배열을 가지고 백업시트에 붙여넣기 합니다.
        private const string FIX_CHANGED_DATA = "변환성공데이터";
        /// <summary>
        /// Directory taken from the StartupPath app setting. Its parent folder is the base to which
        /// the ExcelInfo and MdbSchema setting paths are appended, both in xlsImportToMdb and in
        /// getSaleEBillRowCheck. The initializer runs when the class is constructed, so that
        /// setting has to be present before an instance is created.
        /// </summary>
        DirectoryInfo dInfo = new DirectoryInfo(ConfigurationManager.AppSettings["StartupPath"]);

        //시트 및 테이블 이름
        private const string CON_SaleEBill = "SaleEBill";
        private const string CON_ItemList = "ItemList";
        private const string CON_EBillDetail = "EBillDetail";
        private const string CON_ProductList = "ProductList";
        private const string CON_EtcAddDoc = "EtcAddDoc";
        private const string CON_DealSpecEBill = "DealSpecEBill";
        private const string CON_DealSpecList = "DealSpecList";
        private const string CON_PayEBill = "PayEBill";
        private const string CON_PayEBillList = "PayEBillList";
        private const string CON_SaleEBill_Small = "SaleEBill_Small";
        private const string CON_EB_Relate = "EB_Relate";
        private const string CON_EB_STATUS = "EB_STATUS";
        private const string CON_EB_HISTORY = "EB_HISTORY";
        private const string CON_PUB_HIST = "PUB_HIST";
        private const string CON_EB_NTS_HIST = "EB_NTS_HIST";
        /// <summary>
        /// These four hold the same names as CON_ItemList, CON_ProductList, CON_DealSpecList and
        /// CON_PayEBillList. InsertDataRTable uses them to pick the sheets whose status cell holds
        /// a line count instead of the word true.
        /// </summary>
        private const string CON_ITEM_LIST = "ItemList";
        private const string CON_PRODUCT_LIST = "ProductList";
        private const string CON_DEALSPECLIST = "DealSpecList";
        private const string CON_PAYEBILLLIST = "PayEBillList";
        /// <summary>
        /// Compared with the upper-cased last four characters of a sheet name. ItemList,
        /// ProductList, DealSpecList and PayEBillList all end in LIST, and these are treated as
        /// line-item sheets whose rows share a document number with a header sheet.
        /// </summary>
        private const string CON_LIST_TABLE = "LIST";

        //형식 검사 결과
        private const int CON_NOMAL = 0;
        private const int CON_NOT_NULL = 1;
        private const int CON_LENGTH_OVERFLOW = 2;
        private const int CON_NUMERIC_ERROR = 3;

        //오류 셀 표시 색상
        private const int CON_XLS_HAND_OVER_MARK = 3;

        /// <summary>
        /// Valid 1-based worksheet column range. Suppose getTypeCheck fails for a column whose
        /// mapped number lies outside it, for instance 0 for a column filled from configuration.
        /// The import then stops, because no cell exists that could be marked.
        /// </summary>
        private const int CON_EXCEL_MIN_COLUMN_INDEX = 1;
        private const int CON_EXCEL_MAX_COLUMN_INDEX = 512;

        //엑셀 문서 구성
        private const int CON_SALEEBILL_SAVE = 1;
        /// <summary>
        /// Book types set by sheetCheck: 1 is SaleEBill with ItemList, 2 adds EBillDetail and
        /// ProductList, 3 adds EtcAddDoc, 4 is EBillDetail with ProductList, 5 DealSpecEBill, 6
        /// PayEBill and 7 SaleEBill_Small. Each type fixes the list of sheets that xlsImportToMdb
        /// reads.
        /// </summary>
        private const int CON_SALEEBILL_SAVE_DETAIL = 2;
        private const int CON_SALEEBILL_SAVE_ETC = 3;
        private const int CON_BILLDETAIL_TYPE = 4;
        private const int CON_DEALSPECEBILL_TYPE = 5;
        private const int CON_PAYEBILL_TYPE = 6;
        private const int CON_SALEEBILL_SMALL = 7;

        //소액간이영수증 품목 번호 범위
        private const int CON_SALEEBILL_SMALL_FIRST_INDEX = 1;
        /// <summary>
        /// A SaleEBill_Small row carries up to four items in columns suffixed 1 to 4, such as
        /// itemname1 to itemname4. Each slot with a supply price becomes its own ItemList row.
        /// </summary>
        private const int CON_SALEEBILL_SMALL_LAST_INDEX = 4;

		private int iProgressValue = 0;

		/// <summary>
		/// 전자세금계산서 등록 엑셀 파일을 Mdb형식으로
		/// 변환하여 정상적인 세금계산서 자료만 mdb로 만들어줍니다.
		/// </summary>
		/// <param name="pFileName">선택하신 엑셀파일이름+경로</param>
		/// <param name="strSheetName">선택하신 엑셀파일의 어떤 시트를 가져오셨는지에 대한 정보</param>
		/// <param name="ImportBGW">백그라운드 정보</param>
		/// <param name="bValidation">보류</param>
		/// <param name="bBackup">보류</param>
		/// <returns></returns>
		public string xlsImportToMdb( string pFileName, string strSheetName, BackgroundWorker ImportBGW, bool bValidation, bool bBackup ) 
		{
			// An empty MDB name makes MakeMdb name the database after the Excel file, in the same
			// folder.
			return this.xlsImportToMdb( pFileName, strSheetName, ImportBGW, bValidation, bBackup, "" );
		}

        /// <summary>
		/// 전자세금계산서 등록 엑셀 파일을 Mdb형식으로
		/// 변환하여 정상적인 세금계산서 자료만 mdb로 만들어줍니다.
		/// </summary>
		/// <param name="pFileName">선택하신 엑셀파일이름+경로</param>
		/// <param name="strSheetName">선택하신 엑셀파일의 어떤 시트를 가져오셨는지에 대한 정보</param>
		/// <param name="ImportBGW">백그라운드 정보</param>
		/// <param name="bValidation">보류</param>
		/// <param name="bBackup">보류</param>
		/// <returns></returns>
		public string xlsImportToMdb( string pFileName, string strSheetName, BackgroundWorker ImportBGW, bool bValidation, bool bBackup, string strMDBFileName ) 
		{
            //엑셀과 mdb의 양식 정보를 받아오는 XmlController() 클래스 선언
            XmlController xcExcel = new XmlController(dInfo.Parent.FullName + ConfigurationManager.AppSettings["ExcelInfo"]);
            // Two configuration readers. xcExcel maps sheet captions, Use flags and BaseValue
            // defaults. xcMdb supplies schema DataTables whose column types, lengths and
            // nullability drive getTypeCheck and the CREATE TABLE script.
            XmlController xcMdb = new XmlController(dInfo.Parent.FullName + ConfigurationManager.AppSettings["MdbSchema"]);
            ExcelController ec = new ExcelController();
            // The workbook stays open for the whole run. Each early return below first calls
            // xlClose(1) and reports 100 percent, then returns its message. Only the finished path
            // calls xlClose(0).
            ec.xlOpen(pFileName);

            // Progress is 10 during preparation and 15 after the header checks. It rises to at
            // most 80 while rows are read, then moves to 85, 90 and 100 while the MDB is built.
            ImportBGW.ReportProgress(10, "변환준비중");

            //선택한 엑셀파일이 어떤 형식을 가지고 있는지 
            //검증하고 그값에 따라서 준비시킨다.
            int iBookType = 0;
            // sheetCheck confirms that the required sheets exist and sets iBookType. A non-empty
            // return is a user message and ends the run before any cell is marked.
            string strCheckRst = sheetCheck(ec, strSheetName, out iBookType ); 

            if (strCheckRst != "")
            {
                ec.xlClose(1);
                ImportBGW.ReportProgress(100, "변환완료");
                return strCheckRst;
            }

            string strCreateFileName = string.Empty;

            //검증된 결과 잘못되었던 문서번호의 목록
            DataTable ResultTable = MakeImportStatusTable();
            // ResultTable records, per document number, the outcome on each sheet; DtCombOut,
            // ExcelCombOut and MakeEB_RelateData all read it. ResultUserIDTable has the same
            // layout but only receives the two total rows built next.
            DataTable ResultUserIDTable = MakeImportStatusTable();
            //성공한 행수
            DataRow trueRow = ResultUserIDTable.NewRow();
            // The seq column of these total rows holds a label, not a document number.
            // ResultRowCnt then counts accepted or rejected rows in the column named after each
            // sheet.
            trueRow[0] = "true";
            //실패한 행수
            DataRow errorRow = ResultUserIDTable.NewRow();
            errorRow[0] = "error";

            //임포트할 시트 이름

            DataTable dtSaleEBill = null;
            DataTable dtItemList = null;
            DataTable dtEBillDetail = null;
            DataTable dtProductList = null;
            DataTable dtEtcAddDoc = null;
            DataTable dtDealSpecEBill = null;
            DataTable dtDealSpecList = null;
            DataTable dtPayEBill = null;
            DataTable dtPayEBillList = null;
            DataTable dtEB_Relate = null;
            DataTable dtSaleEBillSmall = null;

            //xlxmlRef를 가져오기 위한 스키마정보
            DataTable dtOrigin_SaleEBill = xcMdb.getDbTableDt("EB_NTS_HIST");
            // Schema-only tables that receive no rows in this method. They are written at the end,
            // so the four status and history tables exist in the MDB and any rows they held are
            // deleted. dtOrigin_SaleEBill actually holds the EB_NTS_HIST schema.
            DataTable dtOrigin_EB_STATUS = xcMdb.getDbTableDt("EB_STATUS");
            DataTable dtOrigin_EB_HISTORY = xcMdb.getDbTableDt("EB_HISTORY");
            DataTable dtOrigin_PUB_HIST = xcMdb.getDbTableDt("PUB_HIST");

			string[] arrCalleSheet = null;
			int[] arrColumnCount = null;
			int[] arrEbillRowCountT = null;
			int[] arrEbillRowCountF = null;

			// The sheet list fixes the processing order. The three int arrays are indexed in
			// parallel with it through iCountSheetIndex - 1. ExcelCombOut and the final summary
			// rely on the same order.
			if( iBookType == 1 ) 
			{
				arrCalleSheet = new string[]{CON_SaleEBill,CON_ItemList};
				arrColumnCount = new int[2];
				arrEbillRowCountT = new int[2];
				arrEbillRowCountF = new int[2];
			}
			else if( iBookType == 2 ) 
			{
				arrCalleSheet = new string[]{CON_SaleEBill,CON_ItemList,CON_EBillDetail, CON_ProductList};
				arrColumnCount = new int[4];
				arrEbillRowCountT = new int[4];
				arrEbillRowCountF = new int[4];
			}
			else if( iBookType == 3 ) 
			{
				arrCalleSheet = new string[]{CON_SaleEBill,CON_ItemList,CON_EtcAddDoc};
				arrColumnCount = new int[3];
				arrEbillRowCountT = new int[3];
				arrEbillRowCountF = new int[3];
			}
			else if( iBookType == 4 ) 
			{
                arrCalleSheet = new string[] { CON_EBillDetail, CON_ProductList };
				arrColumnCount = new int[2];
				arrEbillRowCountT = new int[2];
				arrEbillRowCountF = new int[2];
			}
			else if( iBookType == 5 ) 
			{
				arrCalleSheet = new string[]{CON_DealSpecEBill,CON_DealSpecList};
				arrColumnCount = new int[2];
				arrEbillRowCountT = new int[2];
				arrEbillRowCountF = new int[2];
			}
			else if( iBookType == 6 ) 
			{
				arrCalleSheet = new string[]{CON_PayEBill,CON_PayEBillList};
				arrColumnCount = new int[2];
				arrEbillRowCountT = new int[2];
				arrEbillRowCountF = new int[2];
			}
			else if( iBookType == 7 ) 
			{
				arrCalleSheet = new string[]{CON_SaleEBill_Small};
				arrColumnCount = new int[1];
				arrEbillRowCountT = new int[1];
				arrEbillRowCountF = new int[1];
			}
			else 
			{
				// Type 0 comes from sheetCheck when the chosen sheet name matches none of the
				// known starting sheets. It is handled like type 1.
				arrCalleSheet = new string[]{CON_SaleEBill,CON_ItemList};
				arrColumnCount = new int[2];
				arrEbillRowCountT = new int[2];
				arrEbillRowCountF = new int[2];
			}

            #region 리포트 값 리셋
            string strErrMsg = string.Empty;
            string strResultMsg;
            string strCurrentSheetName = "";
            
            
            #endregion

            
            #region 엑셀 양식 검증

            // The first pass checks only the headers, for every sheet, before any data row is read
            // or any cell is marked. A layout problem therefore aborts while the workbook is still
            // unmarked.
            try 
            {
                //시트를 하나씩 돌리면서 엑셀파일의 양식을 검증합니다.
                //처음의 Json으로 가져온 Schema테이블 구조와 맞는지 검사의 역할을 끝냅니다.
                foreach( string pSheetName in arrCalleSheet ) 
                {
                    strCurrentSheetName = pSheetName;
                    // getxlxmlrefDt uses the schema table here only for its column names.
                    DataTable dtOrigin = xcMdb.getDbTableDt(pSheetName);
                    string strErrorColumn = "";
                    DataTable dtRefXlXml = getxlxmlrefDt(dtOrigin
                        , ec, xcExcel, pSheetName, out strErrorColumn);

                    // strErrorColumn lists header captions that match no configured caption, as
                    // "[caption]," entries. Any entry aborts the import and is shown to the user.
                    if( strErrorColumn.Length > 0 ) 
                    {
                        ec.xlClose(1);
                        ImportBGW.ReportProgress(100, "변환완료");
                        strResultMsg = "선택하신 Excel Sheet의 Column 이름을 설정 양식에서 찾을수 없습니다."
                                          + "\r\n"
                                          + "Excel Sheet 와 양식 설정 상 Column 이름과 개수를 확인해주세요.\r\n"
                                          + strErrorColumn
                                          + "";
                        return strResultMsg;
                    }

                    // A value still 9999 marks a column flagged Use in configuration that no
                    // header cell matched. The first such column ends the import, and its caption
                    // is put in the message.
                    DataRow dr = dtRefXlXml.Rows[0];
                    for( int i = 0; i <= dtRefXlXml.Columns.Count - 1; i++ ) 
                    {
                        if( dr[i].ToString() == "9999" ) 
                        {
                            string strColumnName = xcExcel.getCaptionToColName( 
            pSheetName, dtRefXlXml.Columns[i].ColumnName.ToString() );

                            strErrMsg = pSheetName + "시트의 " + strColumnName + "항목(Column)이 없습니다. Excel파일과 양식을 확인하세요.[1]";

                            ec.xlClose( 1 );
                            ImportBGW.ReportProgress( 100, "변환완료" );
                            return strErrMsg;
                        }
                    }
                }
            } 
            catch
            {
                // Any exception during the header pass, whatever its cause, is reported as a
                // column-count mismatch with code [2].
                ec.xlClose(1);
                ImportBGW.ReportProgress(100, "변환완료");
                string error =
                "선택하신 Excel의 Sheet [" + strCurrentSheetName
                + "]가 설정된 양식의 \r\nColumn 수와 맞지 않습니다.[2]" + "\r\n"
                + "Excel 양식을 확인해주세요.";
                return error;
            }
            #endregion

            ImportBGW.ReportProgress(15, "변환준비중");

            #region Excel 읽기

            //Case2 임포트할 시트 선언
            int iCountSheetIndex = 1;

            // Second pass: each sheet is read row by row into importdt. Every cell is checked
            // against its schema column, and failing cells are coloured and commented in the
            // workbook.
            foreach( string pSheetName in arrCalleSheet ) 
            {
                // Borders and comments left by an earlier run are removed first. After this run
                // the sheet shows only the marks made now.
                ec.ShtBorderStyleNone( pSheetName );
                ec.RemoveAllComment( pSheetName );

                //엑셀파일의 시트를 하나씩 가져와서 작업합니다.
                DataTable importdt = xcMdb.getDbTableDt( pSheetName );

                string strXlxmlError;
                // The reference row is rebuilt because the first pass did not keep it. Its error
                // output is not checked again, since the first pass already stopped on any
                // problem. strXlxmlError is then reused to hold each row's document number.
                DataTable dtRefXlXml = getxlxmlrefDt( 
                    importdt, ec, xcExcel, pSheetName, out strXlxmlError );

				// Saved per sheet as the number of columns that MakeBackupSheet and rowBackup copy
				// to the backup sheet.
				arrColumnCount[iCountSheetIndex - 1] = importdt.Columns.Count;

                DataTable dtListPosition = null;
                DataTable EbillRowValue = null;

                // A SaleEBill_Small row is also split into a SaleEBill header row and up to four
                // ItemList rows. These go into the two schema tables created here, which later
                // take the place of dtSaleEBill and dtItemList.
                if( iBookType == CON_SALEEBILL_SMALL ) 
                {
                    dtListPosition = xcMdb.getDbTableDt( CON_SaleEBill );
                    EbillRowValue = xcMdb.getDbTableDt( CON_ItemList );
                }

                #region 데이타 검사
                string strFieldName = string.Empty;
                string strCellValue = string.Empty;
                int iRowIdx = 2; // 1행은 무조건 검증하지 않음
               
                //그만큼 돌려준다
                do 
                {
                    // The percentage steps once per sheet, while the text counts rows. With two
                    // sheets, 65 / 2 is 32 in integer division, so the first sheet reports 47 and
                    // the second 79.
                    ImportBGW.ReportProgress(
                        15 + ((65 / arrCalleSheet.Length) * iCountSheetIndex),
                        (iRowIdx - 1).ToString() + " 건처리중");
                    

                    //행단위에서 오류가 있으면 체크
                    bool isCheck = false;
                    // The first column of every sheet holds the document number. It is the
                    // ResultTable key, so rows on different sheets with the same number are
                    // treated as one document.
                    strXlxmlError = ec.getCellValue(pSheetName, iRowIdx, 1);

                    // The row is built detached. It is added to importdt only if none of its
                    // columns fails.
                    DataRow BaseRow = importdt.NewRow();
                    
                    //임포트할 열의 개수만큼 돌린다
                    for( int iColumnIdx = 0; 
                             iColumnIdx <= importdt.Columns.Count - 1; 
                             iColumnIdx++ ) 
                    {
                        try 
                        {
                            //리페런스의 배열에 
                            strFieldName = dtRefXlXml.Columns[iColumnIdx].ColumnName.ToString();
                            
                            //json에서 가져온 값이 "0"인지를 체크
                            if( dtRefXlXml.Rows[0][strFieldName].ToString() == "0" ) 
                            {
                                // A reference value of 0 means the column is not read from the
                                // sheet. For the first column of the four list tables, a
                                // time-based id is generated. Every other such column takes the
                                // BaseValue default from the Excel configuration.
                                if( pSheetName == CON_ItemList && iColumnIdx == 0 ) 
                                {
                                    // The id is ten time digits followed by the row number padded
                                    // to eleven digits, so row 5 ends in 00000000005 and the id is
                                    // 21 characters long. The other list sheets use 15 characters,
                                    // which leaves five digits for the row.
                                    strCellValue = getseqid(21, iRowIdx);
                                }
                                else if( pSheetName == CON_ProductList && iColumnIdx == 0 ) 
                                {
                                    strCellValue = getseqid(15, iRowIdx);
                                }
                                else if( pSheetName == CON_DealSpecList && iColumnIdx == 0 ) 
                                {
                                    strCellValue = getseqid(15, iRowIdx);
                                }
                                else if( pSheetName == CON_PayEBillList && iColumnIdx == 0 ) 
                                {
                                    strCellValue = getseqid(15, iRowIdx);
                                }
                                else 
                                {
                                    strCellValue = xcExcel.getXlColumnAttValue( pSheetName, strFieldName, "BaseValue" ).Trim();
                                }
                            }
                            else 
                            {
                                // Otherwise the reference value is the 1-based sheet column found
                                // in the header row, and the cell is read as text and trimmed.
                                int iColNum = int.Parse( dtRefXlXml.Rows[0][iColumnIdx].ToString() );
                                strCellValue = ec.getCellValue( pSheetName, iRowIdx, iColNum ).ToString().Trim();
                            }
                        }
                        catch 
                        {
                            // A failure while reading the reference or the cell aborts the whole
                            // import with code [3].
                            ec.xlClose(1);
                            ImportBGW.ReportProgress(100, "변환완료");
                            strResultMsg
                                = "Excel과 환경파일에서 값을 가져오던 중 오류가 발생하였습니다. 엑셀설정을 확인하세요.[3]";
                            return strResultMsg;
                        }
                        //검증결과 넘어가야 하는 값을 판별하여 BaseRow객체에 추가한다.
                        try 
                        {
                            // getTypeCheck compares the text with the schema column. 0 passes, 1
                            // is a missing required value, 2 is too long and 3 is not numeric.
                            int iPassRtc = getTypeCheck( importdt, strFieldName, strCellValue );

                            //아무 문제 없는 데이터의 경우
                            if( iPassRtc == CON_NOMAL ) 
                            {
                                // A blank value that passed is stored only in non-numeric columns.
                                // Numeric columns keep DBNull, since empty text cannot be
                                // converted to their type, and GetInsertValue later sends DBNull
                                // for them.
                                if( strCellValue.Trim() == "" || strCellValue == null ) 
                                {
                                    if( importdt.Columns[strFieldName].DataType != Type.GetType( "System.Int16" ) 
                                        && importdt.Columns[strFieldName].DataType != Type.GetType( "System.Int32" ) 
                                        && importdt.Columns[strFieldName].DataType != Type.GetType( "System.Int64" ) 
                                        && importdt.Columns[strFieldName].DataType != Type.GetType( "System.Double" ) ) 
                                    {
                                        BaseRow[strFieldName] = strCellValue;
                                    }
                                }
                                else 
                                {
                                    BaseRow[strFieldName] = strCellValue;
                                }
                            }
                            else      //오류가 있는 데이터의 경우
                            {
                                // The sheet column of the failing field locates the cell to mark.
                                // Columns filled from configuration map to 0.
                                int iColNum = int.Parse( dtRefXlXml.Rows[0][iColumnIdx].ToString() );

                                // A failure on a column that has no sheet cell cannot be shown in
                                // the workbook, so the import stops. Only a missing required value
                                // gets the explanatory text; the other codes return just the [4]
                                // line.
                                if( iColNum < CON_EXCEL_MIN_COLUMN_INDEX
                                    || iColNum > CON_EXCEL_MAX_COLUMN_INDEX ) 
                                {
                                    string msg = "";
                                    if( iPassRtc == CON_NOT_NULL ) 
                                    {
                                        msg = strFieldName + "은 필수 컬럼 입니다.\r\n"
                                                    + "Excel Sheet 상 Column 이 존재하지 않습니다.";
                                        msg = msg + "\r\n등록 하신 엑셀 파일의 표시제목과, 엑셀환경설정의\r\n표시제목 타이틀과 일치하는지 확인해주세요.\r\n";
                                    }

                                    ec.xlClose(1);
                                    ImportBGW.ReportProgress(100, "변환완료");
                                    strResultMsg
                                        = msg + "\r\n데이터 로드 후 개별 검증 중 오류가 발생하였습니다.[4]";
                                    return strResultMsg;
                                }

                                //엑셀 데이터 검증 후 기타표시
                                ec.CellColorChg( pSheetName, iRowIdx, iColNum, XlsToMdbV6.CON_XLS_HAND_OVER_MARK );

                                // One comment per failure code. The cell has already been coloured
                                // above.
                                if( iPassRtc == CON_NOT_NULL ) 
                                {
                                    ec.AddComment( pSheetName, iRowIdx, iColNum, "필수항목 입니다." );
                                }
                                if( iPassRtc == CON_LENGTH_OVERFLOW ) 
                                {
                                    ec.AddComment( pSheetName, iRowIdx, iColNum, "입력값의 길이가 너무 길어요." );
                                }
                                if( iPassRtc == CON_NUMERIC_ERROR ) 
                                {
                                    ec.AddComment( pSheetName, iRowIdx, iColNum, "숫자만 넣어주세요." );
                                }
                                // The row is rejected, but the column loop goes on, so every bad
                                // column in the row is marked and not just the first.
                                isCheck = true;
                            }
                        }
                        catch 
                        {
                            ec.xlClose(1);
                            ImportBGW.ReportProgress(100, "변환완료");
                            strResultMsg
                            = "데이터 로드 후 개별 검증 중 오류가 발생하였습니다.[4]";
                            return strResultMsg;
                        }
                    }

                    try 
                    {
                        // With bValidation on, the sheet-specific rules in getRowCheck can also
                        // reject the row. A document number already recorded for this non-list
                        // sheet gets a duplicate comment in the first column. The duplicate row
                        // still goes through InsertDataRTable, which turns that document's status
                        // to error, and DtCombOut later removes its rows.
                        if( bValidation ) 
                        {
                            //발급사업자 확인
                            if( getRowCheck( dtRefXlXml, BaseRow, ec, pSheetName, iRowIdx ) ) 
                            {
                                isCheck = true;
                            }

                            //문서번호 중복을 발견했을때.
                            DataRow dr = ResultTable.Rows.Find(strXlxmlError);

                            if( dr != null
                               && pSheetName.Substring( pSheetName.Length - 4, 4).ToUpper() != CON_LIST_TABLE
                               && dr[pSheetName].ToString().Trim().Length != 0 )
                                {
                                    ec.AddComment( pSheetName, iRowIdx, 1, "문서번호 중복오류 입니다." );
                                }
                        }

                        //오류 자료가 존재하지 않을때 ImportTable에 추가합니다.
                        if( !isCheck ) 
                        {
                            // Accepted row: it is kept in importdt and recorded in ResultTable.
                            // For a header sheet the status becomes true; for a list sheet it
                            // becomes a running line count, as InsertDataRTable shows.
                            importdt.Rows.Add( BaseRow );

                            //ResultTable생성
                            ResultTable
                                = InsertDataRTable( 
                                ResultTable
                                , pSheetName
                                , strXlxmlError, "true" );

                            // trueRow and arrEbillRowCountT both count accepted rows. The array
                            // feeds the per-sheet summary message at the end.
                            trueRow = ResultRowCnt( trueRow, pSheetName ); //성공건수 추가

                            //sheet별 성공건수를 위하여 추가
                            arrEbillRowCountT[(iCountSheetIndex - 1)]++;
                            
                            // Only accepted small-receipt rows are split, so a rejected row
                            // produces neither a SaleEBill row nor an ItemList row.
                            if( iBookType == CON_SALEEBILL_SMALL ) 
                            {
                                DataRow drItemList;
                                DataRow drSaleEBill;

                                // Columns are copied by name. Each importdt column that also
                                // exists in the SaleEBill schema is written to the column of the
                                // same name, and the rest are dropped.
                                drSaleEBill = dtListPosition.NewRow();
                                for( int i = 0; i < importdt.Columns.Count; i++ ) 
                                {
                                    int SalePosition 
                                        = dtListPosition.Columns.IndexOf( importdt.Columns[i].ColumnName );

                                    if( SalePosition >= 0 ) 
                                    {
                                        drSaleEBill[SalePosition] 
                                            = BaseRow[importdt.Columns[i].ColumnName];
                                    }
                                }
                                dtListPosition.Rows.Add( drSaleEBill );

                                // Slots 1 to 4 are tested on itemsupprice. A slot whose supply
                                // price is empty, including DBNull from a blank numeric cell, is
                                // skipped even if its other item fields hold values. Each item is
                                // linked to its receipt through detailseqid, which is copied from
                                // resseq.
                                for( int iIdx = CON_SALEEBILL_SMALL_FIRST_INDEX; 
                                         iIdx <= CON_SALEEBILL_SMALL_LAST_INDEX; 
                                         iIdx++ ) 
                                {
                                    if( BaseRow["itemsupprice" + iIdx].ToString().Length > 0 ) 
                                    {
                                        drItemList = EbillRowValue.NewRow();
                                        // The ItemList row count before adding is used as the
                                        // sequence number, so item ids run 0, 1, 2 across all
                                        // receipts on this sheet. The first item gets ten time
                                        // digits followed by eleven zeros.
                                        int iItemListRowCount = EbillRowValue.Rows.Count;

                                        drItemList["seqid"] = getseqid(21, iItemListRowCount); //20+한자리더
                                        drItemList["detailseqid"] = BaseRow["resseq"];
                                        drItemList["itemdate"] = BaseRow["itemdate" + iIdx];
                                        drItemList["itemname"] = BaseRow["itemname" + iIdx];
                                        drItemList["itemtype"] = BaseRow["itemtype" + iIdx];
                                        drItemList["itemqty"] = BaseRow["itemqty" + iIdx];
                                        drItemList["itemprice"] = BaseRow["itemprice" + iIdx];
                                        drItemList["itemsupprice"] = BaseRow["itemsupprice" + iIdx];
                                        drItemList["itemtax"] = BaseRow["itemtax" + iIdx];
                                        drItemList["itemremarks"] = BaseRow["itemremarks" + iIdx];
                                        EbillRowValue.Rows.Add( drItemList );
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A rejected row is not added to importdt, but its document number is
                            // still marked error in ResultTable. The matching rows on the other
                            // sheets are therefore dropped too.
                            ResultTable
                                = InsertDataRTable( 
                                ResultTable
                                , pSheetName
                                , strXlxmlError
                                , "error" );

                            errorRow = ResultRowCnt( errorRow, pSheetName );//실패건수 추가
                            //sheet별 실패건수를 위하여 추가
                            arrEbillRowCountF[iCountSheetIndex - 1]++;
                        }
                    }
                    catch
                    {
                        // An exception in the row-level checks marks the row's first cell and
                        // aborts with code [5].
                        ec.CellColorChg(pSheetName, iRowIdx, 1, XlsToMdbV6.CON_XLS_HAND_OVER_MARK);
                        ec.AddComment(pSheetName, iRowIdx, 1, "필수항목 입니다.");

                        ec.xlClose(1);
                        ImportBGW.ReportProgress(100, "변환완료");
                        strResultMsg
                        = "문서단위 검증 중 오류가 발생하였습니다.[5]";
                        return strResultMsg;
                    }

                    // The body runs before the test, so row 2 is processed even when blank.
                    // Reading stops at the first row whose first column is blank after trimming,
                    // and rows below such a gap are not imported.
                    iRowIdx++;
                } while( ec.getCellValue( pSheetName, iRowIdx, 1 ).Trim().Length != 0 );

                //검증 결과 트루 카운트 추가하고 백업시트만들기
                if( bBackup ) 
                {
                    // With bBackup, each sheet gets a backup copy under FIX_CHANGED_DATA that uses
                    // its saved column count. A failure aborts with code [6].
                    try 
                    {
                        ec.MakeBackupSheet( pSheetName, XlsToMdbV6.FIX_CHANGED_DATA, arrColumnCount[iCountSheetIndex - 1] );
                    }
                    catch
                    {
                        ec.xlClose(1);
                        ImportBGW.ReportProgress(100, "변환완료");
                        strResultMsg = "새로운 시트(백업용) 작성 중 오류가 발생하였습니다.[6]";
                        return strResultMsg;
                    }
                }

                #endregion

                #region dt별 백업시트 생성과 ComboboxOut를 위해 구분
                // Each sheet's filled table is kept in its own variable for the cross-sheet
                // cleanup and the MDB write below. Sheet names are compared ignoring case.
                if( pSheetName.ToUpper() == CON_SaleEBill.ToUpper() )
                {
                    dtSaleEBill = importdt;
                }
                else if( pSheetName.ToUpper() == CON_ItemList.ToUpper() )
                {
                    dtItemList = importdt;
                }
                else if( pSheetName.ToUpper() == CON_EBillDetail.ToUpper() )
                {
                    dtEBillDetail = importdt;
                }
                else if( pSheetName.ToUpper() == CON_ProductList.ToUpper() )
                {
                    dtProductList = importdt;
                }
                else if( pSheetName.ToUpper() == CON_EtcAddDoc.ToUpper() )
                {
                    dtEtcAddDoc = importdt;
                }
                else if( pSheetName.ToUpper() == CON_DealSpecEBill.ToUpper() )
                {
                    dtDealSpecEBill = importdt;
                }
                else if( pSheetName.ToUpper() == CON_DealSpecList.ToUpper() )
                {
                    dtDealSpecList = importdt;
                }
                else if( pSheetName.ToUpper() == CON_PayEBill.ToUpper() )
                {
                    dtPayEBill = importdt;
                }
                else if( pSheetName.ToUpper() == CON_PayEBillList.ToUpper() )
                {
                    dtPayEBillList = importdt;
                }
                else if( pSheetName.ToUpper() == CON_SaleEBill_Small.ToUpper() )
                {
                    // For the small receipt, the split header and item tables fill the SaleEBill
                    // and ItemList slots. Those MDB tables are written from the split rows, while
                    // the full rows go to SaleEBill_Small.
                    dtSaleEBillSmall = importdt;
                    dtSaleEBill = dtListPosition;
                    dtItemList = EbillRowValue;
                }
                #endregion
                iCountSheetIndex++;
            }
            #endregion

            //성공 실패건
            ResultUserIDTable.Rows.Add(trueRow);
            ResultUserIDTable.Rows.Add(errorRow);

            if (bBackup)
            {
                //백업시트에 붙여넣기
                try
                {
                    // This runs before DtCombOut, while the workbook is still open. Rows whose
                    // document failed anywhere get an explanatory comment, and rows that passed
                    // everywhere are handed to rowBackup.
                    ExcelCombOut(ec, ResultTable, arrCalleSheet, arrColumnCount);
                }
                catch
                {
                    ec.xlClose(1);
                    ImportBGW.ReportProgress(100, "변환완료");
                    strResultMsg = "변환 성공데이터 백업 및 메시지 기록 중 오류가 발생하였습니다.[7]";
                    return strResultMsg;
                }
            }

            ImportBGW.ReportProgress(85, "DB변환중");

            #region DtRTable에 따른 콤보 아웃
            // DtCombOut removes from each table the rows whose document is marked error on any
            // sheet or lacks its matching header or detail entry. Only complete documents reach
            // the MDB.
            try 
			{
				if( dtSaleEBill != null ) 
				{
					DtCombOut( dtSaleEBill, ResultTable, CON_SaleEBill );
				}
				if( dtItemList != null ) 
				{
					DtCombOut( dtItemList, ResultTable, CON_ItemList );
				}
				if( dtEBillDetail != null ) 
				{
					DtCombOut( dtEBillDetail, ResultTable, CON_EBillDetail );
				}
				if( dtProductList != null ) 
				{
					DtCombOut( dtProductList, ResultTable, CON_ProductList );
				}
				if( dtEtcAddDoc != null ) 
				{
					DtCombOut( dtEtcAddDoc, ResultTable, CON_EtcAddDoc );
				}
				if( dtDealSpecEBill != null ) 
				{
					DtCombOut( dtDealSpecEBill, ResultTable, CON_DealSpecEBill );
				}
				if( dtDealSpecList != null ) 
				{
					DtCombOut( dtDealSpecList, ResultTable, CON_DealSpecList );
				}
				if( dtPayEBill != null ) 
				{
					DtCombOut( dtPayEBill, ResultTable, CON_PayEBill );
				}
				if( dtPayEBillList != null ) 
				{
					DtCombOut( dtPayEBillList, ResultTable, CON_PayEBillList );
				}
				if( dtSaleEBillSmall != null ) 
				{
					DtCombOut( dtSaleEBillSmall, ResultTable, CON_SaleEBill_Small );
				}
			}
			catch
			{
				ec.xlClose( 1 );
				ImportBGW.ReportProgress( 100, "변환완료" );
				strResultMsg = "데이터 검증 후 MDB 변환 준비 중 오류가 발생하였습니다.[8]";
				return strResultMsg;
			}
			#endregion

			#region 관계라는 테이블 만듬
			// EB_RELATE is produced only for the SaleEBill-based book types. For types 1 and 7 it
			// stays the empty schema table, so the MDB table is created or cleared but gets no
			// rows.
			if( iBookType == CON_SALEEBILL_SAVE || iBookType == CON_SALEEBILL_SAVE_DETAIL 
				|| iBookType == CON_SALEEBILL_SAVE_ETC 
				|| iBookType == CON_SALEEBILL_SMALL ) 
			{
				try 
				{
					dtEB_Relate = xcMdb.getDbTableDt( "EB_RELATE" );

					if( iBookType == CON_SALEEBILL_SAVE_DETAIL 
						|| iBookType == CON_SALEEBILL_SAVE_ETC ) 
					{
						// Types 2 and 3 get one link row per qualifying document, built from
						// ResultTable.
						dtEB_Relate = MakeEB_RelateData( 
							ResultTable, dtEB_Relate, iBookType );
					}
				}
				catch
				{
					ec.xlClose( 1 );
					ImportBGW.ReportProgress( 100, "변환완료" );
					strResultMsg = "전자세금계산서와 첨부문서 연결 테이블 작성 중 오류가 발생하였습니다.[9]";
					return strResultMsg;
				}
			}
			#endregion

			ImportBGW.ReportProgress( 90, "DB저장중" );
            #region MDB파일로 옮기기
			try 
			{
				// bFileNew is false, so an existing MDB with the target name is reused, and
				// createMdbTable clears each table before inserting. When no such file exists, the
				// template database is copied.
				strCreateFileName = MakeMdb( pFileName, strMDBFileName, false );
			}
			catch
			{
				ec.xlClose( 1 );
				ImportBGW.ReportProgress( 100, "변환완료" );
				strResultMsg = "MDB파일 생성 중 오류가 발생하였습니다.[10]";
				return strResultMsg;
			}

			// Each table is written through its own connection. An exception from any of them
			// aborts with code [11], and tables written before it stay in the file.
			try 
			{
				if( dtSaleEBill != null ) 
				{
					createMdbTable( strCreateFileName, CON_SaleEBill, dtSaleEBill );
				}
				if( dtItemList != null ) 
				{
					createMdbTable( strCreateFileName, CON_ItemList, dtItemList );
				}
				if( dtEBillDetail != null ) 
				{
					createMdbTable( strCreateFileName, CON_EBillDetail, dtEBillDetail );
				}
				if( dtProductList != null ) 
				{
					createMdbTable( strCreateFileName, CON_ProductList, dtProductList );
				}
				if( dtEtcAddDoc != null ) 
				{
					int i = 0;
					for( i = 0; i < dtEtcAddDoc.Rows.Count; i++ ) 
					{
						dtEtcAddDoc.Rows[i]["XmlData"].ToString();
					}
					createMdbTable( strCreateFileName, CON_EtcAddDoc, dtEtcAddDoc );
				}
				if( dtDealSpecEBill != null ) 
				{
					createMdbTable( strCreateFileName, CON_DealSpecEBill, dtDealSpecEBill );
				}
				if( dtDealSpecList != null ) 
				{
					createMdbTable( strCreateFileName, CON_DealSpecList, dtDealSpecList );
				}
				if( dtPayEBill != null ) 
				{
					createMdbTable( strCreateFileName, CON_PayEBill, dtPayEBill );
				}
				if( dtPayEBillList != null ) 
				{
					createMdbTable( strCreateFileName, CON_PayEBillList, dtPayEBillList );
				}
				if( dtEB_Relate != null ) 
				{
					createMdbTable( strCreateFileName, CON_EB_Relate, dtEB_Relate );
				}
				if( dtSaleEBillSmall != null ) 
				{
					createMdbTable( strCreateFileName, CON_SaleEBill_Small, dtSaleEBillSmall );
				}
				// The four status and history tables are written from their empty schema tables.
				// They therefore exist in each file this method completes, and any rows they held
				// are deleted.
				createMdbTable( strCreateFileName, CON_EB_STATUS, dtOrigin_EB_STATUS );
				createMdbTable( strCreateFileName, CON_EB_HISTORY, dtOrigin_EB_HISTORY );
				createMdbTable( strCreateFileName, CON_PUB_HIST, dtOrigin_PUB_HIST );
				createMdbTable( strCreateFileName, CON_EB_NTS_HIST, dtOrigin_SaleEBill );
			}
			catch( System.Exception err )
			{
				ec.xlClose( 1 );
				ImportBGW.ReportProgress( 100, "변환완료" );
				strResultMsg = "MDB로 파일 이동 중 오류가 발생하였습니다.[11]" + "\r\n" + err.Message.ToString();
				return strResultMsg;
			}
			#endregion
			try 
			{
				// Comments are switched to visible before the final close with 0. A failure at
				// this stage is reported with code [12].
				ec.ShowOrHideComments( true );
				ec.xlClose( 0 );
			}
			catch
			{
				ec.xlClose( 1 );
				ImportBGW.ReportProgress( 100, "변환완료" );
				strResultMsg = "작업 종료 중 오류가 발생하였습니다.[12]";
				return strResultMsg;
			}

			ImportBGW.ReportProgress( 100, "작업완료" );

			#region 변환 완료 메시지 만드는 구간
			// One line per sheet, in arrCalleSheet order, for example "[SaleEBill] 성공 : 8건, 실패 :
			// 2건". The counts come from the row pass, before DtCombOut dropped rows for
			// cross-sheet errors, so a success count can exceed the rows written to the MDB.
			string strMessage = "";
			bool bOverallSuccess = true;
			for( int i = 0; i < arrCalleSheet.Length; i++ ) 
			{
				strMessage =
					  strMessage
					+ "\r\n[" + arrCalleSheet[i] + "] 성공 : " + arrEbillRowCountT[i].ToString() + "건, 실패 : "
					+ arrEbillRowCountF[i].ToString() + "건         ";
				// Any sheet with a failed row adds a closing note that sends the user to the
				// marked workbook.
				if( arrEbillRowCountF[i] > 0 ) 
				{
					bOverallSuccess = false;
				}
			}

			if( !bOverallSuccess ) 
			{
				strMessage
					+= "\r\n\r\nExcel 처리중 오류건이 존재합니다.\r\n상세 오류 내용은 Excel을 열어 확인해주세요.";
            }
			#endregion
			return strMessage;
		}

		/// <summary>
		/// EB_Relate 테이블을 생성합니다
		/// </summary>
		/// <param name="dtRTable"></param>
		/// <param name="dtEB_Relate"></param>
		/// <param name="iBookType"></param>
		/// <returns></returns>
		private DataTable MakeEB_RelateData( 
			DataTable dtRTable, DataTable dtEB_Relate , int iBookType ) 
		{
			string strRelateType = string.Empty;
			string strTableName  = string.Empty; // 연결되는 다른 테이블이 무엇인지
			string strRelateName = string.Empty; // 연결되는 다른 테이블의 seq col명칭

			// Type 2 requires both SaleEBill and EBillDetail to be TRUE and ProductList not to be
			// error, and writes relation type 0. Type 3 requires SaleEBill TRUE and EtcAddDoc not
			// error, and writes relation type 1. Any other type returns null.
			if( iBookType == CON_SALEEBILL_SAVE_DETAIL ) 
			{
				strRelateType = "0";
				strTableName  = CON_EBillDetail;
				strRelateName  = CON_ProductList;
			}
			else if( iBookType == CON_SALEEBILL_SAVE_ETC ) 
			{
				strRelateType = "1";
				strTableName  = CON_SaleEBill;
				strRelateName  = CON_EtcAddDoc;
			}
			else 
			{
				return null;
			}

			// ResultTable rows are scanned in insertion order. An empty EtcAddDoc or ProductList
			// status is not ERROR, so such a document still qualifies once its header statuses are
			// TRUE.
			int iTableCount = dtRTable.Rows.Count;

			for( int i = 0; i <= iTableCount - 1; i++ ) 
			{
				// 문서번호.
				if( dtRTable.Rows[i][CON_SaleEBill].ToString().ToUpper() == "TRUE"
					&& dtRTable.Rows[i][strTableName].ToString().Trim() != null
					&& dtRTable.Rows[i][strRelateName].ToString().Trim() != null
													   && dtRTable.Rows[i][strTableName].ToString().ToUpper() == "TRUE"
					&& dtRTable.Rows[i][strRelateName].ToString().ToUpper() != "ERROR" )
				{
					DataRow drEB_Relate = dtEB_Relate.NewRow();
					// The link id is getseqid(15, i), so the fourth status row gets ten time
					// digits followed by 00003. Columns 1 and 2 both take the document number from
					// ResultTable's seq column.
					drEB_Relate[0] = getseqid(15, i);  //반환 : seq
                    drEB_Relate[1] = dtRTable.Rows[i]["seq"].ToString();
                    drEB_Relate[2] = dtRTable.Rows[i]["seq"].ToString();
					drEB_Relate[3] = strRelateType;

					dtEB_Relate.Rows.Add( drEB_Relate );
				}
			}
			return dtEB_Relate;
		}

		/// <summary>
		/// dt테이블만 값이 제대로 났는지 표시합니다.
		/// </summary>
		/// <param name="dt">거짓자료를 삭제할 DataTable</param>
		/// <param name="RTable">비교자료를 체크하는 DataTable</param>
		/// <param name="strSheetName">colum Name</param>
		private void DtCombOut( DataTable dt, DataTable RTable, string strSheetName ) 
		{
			// Header tables are keyed by their first column. Tables whose name ends in LIST are
			// looked up by their second column, since their first column holds the generated
			// seqid.
			int iColumIndex = 0;
			//ImportStatus비교 ImportStatus의 colums카운트 만큼   colums 
			// 마지막 iptsheetname- 4 로 검사하는건 아이템리스트인가 체크 
			if( strSheetName.Substring( strSheetName.Length - 4, 4).ToUpper() == CON_LIST_TABLE ) 
			{
                iColumIndex = 1;                
			}

			// The rows were only added and never accepted, so Delete removes them from the
			// collection. i-- then re-reads the position that the next row has moved into.
			for( int i = 0; i <= dt.Rows.Count - 1; i++ )
			{
				DataRow dr = RTable.Rows.Find( dt.Rows[i][iColumIndex].ToString() );
				bool bNormal = true;
				// Any sheet column reading error rejects the document. The pairing tests also
				// reject a document with ItemList lines but no SaleEBill entry, or with
				// EBillDetail but no ProductList lines, or the reverse. For example, a status row
				// with SaleEBill true, ItemList 3 and EBillDetail error drops document A from
				// every table.
				for( int j = 1; j <= RTable.Columns.Count - 1; j++ ) 
				{
					//값이 하나라도 에러가 나면 체크 풀어버림
					if( dr[j].ToString().ToUpper() == "ERROR" ) 
					{
						bNormal = false;
					}
					//문서 매치 체크도 같이 - 문서 매치가 맞으면 올리고 맞지 않으면 체크풀어버림
					if( dr["SaleEBill"].ToString().Trim().Length == 0 &&
						dr["ItemList"].ToString().Trim().Length != 0 ) 
					{
						bNormal = false;
					}
					if( dr["EBillDetail"].ToString().Trim().Length == 0 &&
						dr["ProductList"].ToString().Trim().Length != 0 ) 
					{
						bNormal = false;
					}
					if( dr["EBillDetail"].ToString().Trim().Length != 0 &&
						dr["ProductList"].ToString().Trim().Length == 0 ) 
					{
						bNormal = false;
					}
				}
				//에러가난건 지워버림
				if( bNormal == false ) 
				{
					dt.Rows[i].Delete();
					i--;
				}
			}
		}

        /// <summary>
        /// 백업시트에 에러 월드를 복사하고 Combo에 다시 추가
        /// </summary>
        /// <param name="ec">ExcelController</param>
        /// <param name="RTable">참조할 DataSet</param>
        /// <param name="arrCallSheet">시트네임 배열</param>
        private void ExcelCombOut(ExcelController ec, DataTable RTable, string[] arrCallSheet, int[] arrColCount)
        {
            // Index into arrColCount, kept in step with the sheet loop so that each sheet's backup
            // uses its own column count.
            int iArrCallSheetCount = 0;

            for (int pSheetName = 0; pSheetName < arrCallSheet.Length; pSheetName++)
            {
                string strSheetName = arrCallSheet[pSheetName];

                // Sheets missing from the workbook are skipped, but the column-count index still
                // advances.
                if (ec.XlSheetCheck(strSheetName))
                {
					int i = 2;
					string strTableValueCheck;

					int iLastRowNum = ec.getBkSheetLastRowNum( strSheetName );

					// Rows are read from row 2 until the first blank first-column cell, as in the
					// import loop. Each row's document number is looked up in ResultTable.
					while( ( strTableValueCheck = ec.getCellValue( strSheetName, i, 1 ) ).Trim().Length != 0 ) 
					{
						
						bool bNormal = true;
						DataRow dr = RTable.Rows.Find( ec.getCellValue( strSheetName, i, 1 ) );
						for( int j = 1; j <= RTable.Columns.Count - 1; j++ )
						{
							// The first error column found gives the row a comment naming the
							// linked sheet, unless the error is on this sheet itself, whose cells
							// already carry their own comments. The search stops at that first
							// error.
							if( dr[j] != null
								&& dr[j].ToString().ToUpper() == "ERROR" )
							{
								bNormal = false;
								if( strSheetName.ToUpper() != RTable.Columns[j].ColumnName.ToString().ToUpper() ) 
								{
									ec.AddComment( strSheetName, i, 1, "연결된 " + RTable.Columns[j].ColumnName.ToString() + " 문서의 오류로 변환 취소 되었습니다." );
								}
                                break;
							}
						}
						// The same header and detail pairing rules as DtCombOut, here turned into
						// comments that explain why the row was not converted.
						if( dr["SaleEBill"].ToString().Trim().Length == 0 &&
							dr["ItemList"].ToString().Trim().Length != 0 ) 
						{
							bNormal = false;
							ec.AddComment( strSheetName, i, 1, "세금계산서(SaleEBill) 문서가 존재하지 않아 변환 취소 되었습니다." );
						}
						if( dr["EBillDetail"].ToString().Trim().Length == 0 &&
							dr["ProductList"].ToString().Trim().Length != 0 ) 
						{
							bNormal = false;
							ec.AddComment( strSheetName, i, 1, "거래명세서(EBillDetail) 문서가 존재하지 않아 변환 취소 되었습니다." );
						}
						if( dr["EBillDetail"].ToString().Trim().Length != 0 &&
							dr["ProductList"].ToString().Trim().Length == 0 ) 
						{
							bNormal = false;
							ec.AddComment( strSheetName, i, 1, "거래명세서에 대한 상품정보(ProductList)가 존재하지 않아 변환 취소 되었습니다." );
						}
						// Only rows with no error and complete pairing are passed to rowBackup.
						// When it returns true, the index stays on the same row number for the
						// next read.
						if( bNormal && ec.rowBackup( strSheetName, XlsToMdbV6.FIX_CHANGED_DATA, i, arrColCount[iArrCallSheetCount] ) ) 
						{
							i--;
						}
						i++;
					}
				}

                iArrCallSheetCount++;
            }
        }

		/// <summary>
		/// true 또는 error의 건수를 추가합니다.
		/// </summary>
		/// <param name="ResultRow">결과를 넣어줄 DataRow</param>
		/// <param name="strSheetName">시트명</param>
		private DataRow ResultRowCnt( DataRow ResultRow, string strSheetName ) 
		{
			// A blank cell starts the count at 1; otherwise the stored number is parsed and
			// incremented. Successive calls for one sheet give 1, 2, 3.
			if( ResultRow[strSheetName].ToString().Trim().Length == 0 ) 
			{
				ResultRow[strSheetName] = 1;
			}
			else 
			{
				ResultRow[strSheetName] = int.Parse( ResultRow[strSheetName].ToString() ) + 1;
			}
			return ResultRow;
		}

		/// <summary>
		/// Returns the status text that ResultTable holds for one document on one sheet.
		/// </summary>
		private string getRTableData( DataTable RTable, string strSheetName, string strSeq ) 
		{
			DataRow dr = RTable.Rows.Find( strSeq );
			return ( dr[strSheetName].ToString() );
		}

		/// <summary>
		/// ResultTable에 Seq따른 데이터를 체크한다.
		/// </summary>
		/// <param name="RTable">작업할 Table</param>
		/// <param name="strSheetName">시트명</param>
		/// <param name="strSeq">시트고유 키</param>
		/// <param name="strVal">true 나 error</param>
        /// <returns></returns>
		private DataTable InsertDataRTable( DataTable RTable, string strSheetName, string strSeq, string strVal )
		{
			DataRow drRTable = null;

			// Rows are found through the seq primary key set in MakeImportStatusTable.
			drRTable = RTable.Rows.Find( strSeq );
			//문서번호가 RTable에 있으면
			if( drRTable != null ) 
			{
				//Error 문서에 또 에러가 발생하면
				if( drRTable[strSheetName].ToString().ToUpper() == "TRUE" ) 
				{
					// A header sheet whose status is already true has met the same document number
					// again, so the status becomes error whatever strVal is. Two SaleEBill rows
					// numbered A leave A as error.
					drRTable.BeginEdit();
					drRTable[strSheetName] = "error";
					drRTable.EndEdit();
				}
				else if( drRTable[strSheetName].ToString().ToUpper() != "ERROR" ) 
				{
					// A status that is already error is left unchanged. A blank status takes the
					// first value, but list sheets count lines instead: three accepted ItemList
					// rows for A leave 3.
					if( strVal.ToUpper() == "TRUE" ) 
					{
						drRTable.BeginEdit();
						//값이없으면 1 붙임
						if( drRTable[strSheetName].ToString().Trim().Length == 0 ) 
						{
							if( strSheetName.ToUpper() == CON_ITEM_LIST.ToUpper()
								|| strSheetName.ToUpper() == CON_PRODUCT_LIST.ToUpper()
								|| strSheetName.ToUpper() == CON_DEALSPECLIST.ToUpper()
								|| strSheetName.ToUpper() == CON_PAYEBILLLIST.ToUpper() ) 
							{
								drRTable[strSheetName] = 1;
							}
							else 
							{
								drRTable[strSheetName] = strVal;
							}
						}
						else
						{
							// A status that is neither blank, true nor error is a line count here,
							// so it is incremented.
							drRTable[strSheetName] = int.Parse( drRTable[strSheetName].ToString() ) + 1;
						}
						drRTable.EndEdit();
					}
					else
					{
						// One rejected line marks the document's list status as error, even after
						// earlier lines were counted.
						drRTable.BeginEdit();
						drRTable[strSheetName] = "error";
						drRTable.EndEdit();
					}
				}
			}
			//RTable에 row추가
			else
			{
				// First sighting of a document number: a new row keyed by it holds true, 1 for a
				// list sheet, or error in this sheet's column. The other sheet columns stay blank.
				DataRow NewDr = RTable.NewRow();
				NewDr[0] = strSeq;
				if( strVal.ToUpper() == "TRUE" ) 
				{
					if( strSheetName.ToUpper() == CON_ITEM_LIST.ToUpper()
						|| strSheetName.ToUpper() == CON_PRODUCT_LIST.ToUpper()
						|| strSheetName.ToUpper() == CON_DEALSPECLIST.ToUpper()
						|| strSheetName.ToUpper() == CON_PAYEBILLLIST.ToUpper() ) 
					{
						NewDr[strSheetName] = 1;
					}
					else 
					{
						NewDr[strSheetName] = strVal;
					}
				}
				else 
				{
					NewDr[strSheetName] = strVal;
				}
				RTable.Rows.Add( NewDr );
			}
			return RTable;
        }

        #region 엑셀 검증용 클래스

        /// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		private DataTable MakeImportStatusTable() 
		{
			// Column 0 is seq, the document number, and every later column is named after one
			// sheet. Loops that scan statuses start at index 1 to skip the key.
			DataTable ImportStatus = new DataTable();
			ImportStatus.Columns.Add( "seq" ); //시퀀스세팅
			ImportStatus.Columns["seq"].Unique = true;
			// The primary key is what Rows.Find searches. Adding a second row with the same seq
			// would throw a constraint error, which is why InsertDataRTable updates existing rows
			// instead.
			ImportStatus.PrimaryKey = new DataColumn[1] { ImportStatus.Columns["seq"] };
			ImportStatus.Columns.Add( CON_SaleEBill ); //세금계산서
			ImportStatus.Columns.Add( CON_ItemList ); //품목리스트
			ImportStatus.Columns.Add( CON_EBillDetail ); //전표정보
			ImportStatus.Columns.Add( CON_ProductList ); //상품명
			ImportStatus.Columns.Add( CON_EtcAddDoc ); //첨부문서
			ImportStatus.Columns.Add( CON_DealSpecEBill ); //거래내역서
			ImportStatus.Columns.Add( CON_DealSpecList ); //거래내역서구매정보
			ImportStatus.Columns.Add( CON_PayEBill ); //지출증빙
			ImportStatus.Columns.Add( CON_PayEBillList ); //지출증빙품목
			ImportStatus.Columns.Add( CON_SaleEBill_Small ); //소액간이영수증
			return ImportStatus;
		}
		#endregion

		#region 문서번호 생성기 - 시스템 시각을 가지고 만든다...

        /// <summary>
        /// 시퀀스 생성기 - seq 만드는 곳
        /// </summary>
        /// <param name="iLength">seq의 총 길이</param>
        /// <param name="RowNum">현재 folw가 엑셀파일의 항목중 몇번째 row를 했는가.</param>
        /// <returns></returns>
        private string getseqid( int iLength, int RowNum ) 
		{
			String SqSeq = string.Empty;
			// Ten digits from the current month, day, hour, minute and second; the hh format uses
			// a 12-hour clock. Ids made within the same second differ only through RowNum.
			SqSeq = DateTime.Now.ToString( "MMddhhmmss" );
			// The row number is left-padded with zeros to fill iLength, so iLength 15 with RowNum
			// 42 gives the five digits 00042. A row number longer than the remaining width is not
			// cut, and the id then grows past iLength.
			String sNum = RowNum.ToString().PadLeft( iLength - SqSeq.Length, '0' );
			SqSeq = SqSeq + sNum;
			return SqSeq;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="ec"></param>
		/// <returns></returns>
		private Hashtable chkItemListCnt( ExcelController ec ) 
		{
			// Counts ItemList rows per document number in the first column, from row 2 to the
			// first blank first-column cell. The Hashtable maps each number to its count.
			Hashtable dtSeqno = new Hashtable();
			int i = 2;
			string strValue;
			do
			{
				strValue = ec.getCellValue( CON_ItemList, i, 1 );
				if( strValue.Trim().Length != 0 ) 
				{

					if( dtSeqno.ContainsKey( strValue ) )
					{
						// The count is replaced by removing the key and re-adding it with the
						// incremented value. Three rows for A give A=3.
						int curr = int.Parse( dtSeqno[strValue].ToString() ) + 1;
						dtSeqno.Remove( strValue );
						dtSeqno.Add( strValue, curr );
					}
					else 
					{
						dtSeqno.Add( strValue, 1 );
					}
				}
				i++;
			}
			while( ( strValue = strValue.Trim() ) != null && strValue != "" );
			return dtSeqno;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="ec"></param>
		/// <returns></returns>
		private DataTable chkMatchEBillDetail( ExcelController ec ) 
		{
			// Collects the EBillDetail document numbers, then returns once each of those that also
			// appear in ProductList's first column.
			int i = 2;
			int j = 2;
			String strValue;
			DataTable dtMatchCase = new DataTable();
			dtMatchCase.Columns.Add("Data");
			Hashtable dtSeqno = new Hashtable();
			do 
			{
				strValue = ec.getCellValue(CON_EBillDetail, i, 1);
				if (strValue.Trim().Length != 0 && dtSeqno.ContainsKey(strValue) == false ) 
				{
					dtSeqno.Add( strValue, 1 );
				}
				i++;
			}
			while( ( strValue = strValue.Trim() ) != null && strValue != "" );

			do 
			{
				strValue = ec.getCellValue(CON_ProductList, j, 1);
				if (strValue.Trim().Length != 0 && dtSeqno.ContainsKey(strValue) == true ) 
				{
					if( dtSeqno[strValue].ToString() == "1" ) 
					{
						// The value 2 marks a number already returned, so a detail with several
						// product rows appears in the result once. Product numbers that have no
						// detail are ignored.
						dtSeqno.Remove( strValue );
						dtSeqno.Add( strValue, 2 );
						DataRow dr = dtMatchCase.NewRow();
						dr["Data"] = strValue;
						dtMatchCase.Rows.Add( dr );
					}
				}
				j++;
			}
			while( ( strValue = strValue.Trim() ) != null && strValue != "" );
			dtSeqno = null;
			return dtMatchCase;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="ec"></param>
		/// <returns></returns>
		private DataTable chkMatchDealSpecEBill( ExcelController ec ) 
		{
			// Same matching between DealSpecEBill and DealSpecList: each DealSpecEBill number that
			// has at least one DealSpecList row is returned once.
			int i = 2;
			int j = 2;
			String strValue;
			DataTable dtMatchCase = new DataTable();
			dtMatchCase.Columns.Add("Data");
			Hashtable dtSeqno = new Hashtable();
			do 
			{
				strValue = ec.getCellValue(CON_DealSpecEBill, i, 1);
				if (strValue.Trim().Length != 0 && dtSeqno.ContainsKey(strValue) == false ) 
				{
					//--사업자의수량 및 중복여부를 체크합니다--
					dtSeqno.Add( strValue, 1 );
				}
				i++;
			}
			while( ( strValue = strValue.Trim() ) != null && strValue != "" );

			do 
			{
				strValue = ec.getCellValue(CON_DealSpecList, j, 1);
				if (strValue.Trim().Length != 0 && dtSeqno.ContainsKey(strValue) == true ) 
				{
					//--전표의수량이 일치함을체크합니다--
					//--전표의 중복여부를 체크합니다--
					if( dtSeqno[strValue].ToString() == "1" ) 
					{
						dtSeqno.Remove( strValue );
						dtSeqno.Add( strValue, 2 );

						DataRow dr = dtMatchCase.NewRow();
                        dr["Data"] = strValue;
						dtMatchCase.Rows.Add( dr );
					}
				}
				j++;
			}
			while( ( strValue = strValue.Trim() ) != null && strValue != "" );
			dtSeqno = null;
			return dtMatchCase;
		}
        #endregion

        #region 엑셀 개별 검증 - 파일18종 sp구분 검증 메시지가 셀에 직접 붙는다.... 셀에 붙여도 상관 없으며 편의성을 증진 시키기 위해...

        /// <summary>
        /// 엑셀 개별 검증 각각의 엑셀 문서를 구성하는 프로시저에 검증을 수행하며
        /// 검증이 실패시 false를 리턴합니다.
        /// </summary>
        /// <param name="refDt">DataTable 정보</param>
        /// <param name="BaseRow">DataRow 정보</param>
        /// <param name="ec">SheetName</param>
        /// <param name="pSheetName">SheetName</param>
        /// <param name="iRow">Row번호</param>
        /// <returns></returns>
        private bool getRowCheck(DataTable refDt, DataRow BaseRow, ExcelController ec, string pSheetName, int iRow)
        {
            // Dispatches to the sheet's rule set, and SaleEBill_Small shares the SaleEBill rules.
            // Sheets without a branch, such as PayEBillList, return false here. A true result
            // means at least one rule failed and was marked in the workbook.
            bool bResult = false;
            if (pSheetName.ToUpper() == CON_SaleEBill.ToUpper()
                || pSheetName.ToUpper() == CON_SaleEBill_Small.ToUpper())
            {
                bResult = getSaleEBillRowCheck(pSheetName, refDt, BaseRow, ec, iRow);
            }
            else if (pSheetName.ToUpper() == CON_ItemList.ToUpper())
            {
                bResult = getItemListRowCheck(pSheetName, refDt, BaseRow, ec, iRow);
            }
            else if (pSheetName.ToUpper() == CON_EBillDetail.ToUpper())
            {
                bResult = getEBillDetailRowCheck(refDt, BaseRow, ec, iRow);
            }
            else if (pSheetName.ToUpper() == CON_ProductList.ToUpper())
            {
                bResult = getProductListRowCheck(refDt, BaseRow, ec, iRow);
            }
            else if (pSheetName.ToUpper() == CON_EtcAddDoc.ToUpper())
            {
                bResult = getEtcAddDocRowCheck(refDt, BaseRow, ec, iRow);
            }
            else if (pSheetName.ToUpper() == CON_DealSpecEBill.ToUpper())
            {
                bResult = getDealSpecEBillRowCheck(refDt, BaseRow, ec, iRow);
            }
            else if (pSheetName.ToUpper() == CON_DealSpecList.ToUpper())
            {
                bResult = getDealSpecListRowCheck(refDt, BaseRow, ec, iRow);
            }
            else if (pSheetName.ToUpper() == CON_PayEBill.ToUpper())
            {
                bResult = getPayEBillRowCheck(refDt, BaseRow, ec, iRow);
            }
            return bResult;
        }

        /// <summary>
        /// 엑셀 개별 검증 - 전자세금계산서 문서 검증 metod
        /// </summary>
        /// <param name="refDt">DataTable 정보</param>
        /// <param name="BaseRow">DataRow 정보</param>
        /// <param name="ec">SheetName</param>
        /// <param name="pSheetName">SheetName</param>
        /// <param name="iRow">Row번호</param>
        /// <returns></returns>
        private bool getSaleEBillRowCheck(string pSheetName, DataTable refDt, DataRow BaseRow, ExcelController ec, int iRow)
        {
            // Each rule checks one column, and empty values pass. All rules run, so every bad
            // field in the row is marked, and any failure makes the result true.
            bool bRtc = false;
            string strColName = string.Empty;
            string strValue = string.Empty;
            int iColNum = 0;
            // A caption reader used to name a field in the first-column comment when that field
            // has no sheet column of its own.
            XmlController xcExcel = new XmlController(dInfo.Parent.FullName + ConfigurationManager.AppSettings["ExcelInfo"]);

            strColName = "doctype";
            // The pattern repeated for each field: a non-empty value outside the allowed set is a
            // failure. If the reference value is 0, the field came from configuration, so the
            // first cell is coloured and the comment names the field by caption. Otherwise the
            // field's own cell is marked.
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "01"
            && strValue != "02"
            && strValue != "03"
            && strValue != "04"
            && strValue != "05"
            && strValue != "06"
            && strValue != null
            && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(CON_SaleEBill, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : 01, 02, 03, 04, 05 , 06) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : 01, 02, 03, 04, 05 , 06");
                    bRtc = true;
                }
            }

            strColName = "doccode";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "02"
            && strValue != null
            && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : 02 ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : 02");
                    bRtc = true;
                }
            }

            string strTempValue = "";

            strColName = "ebillkind";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            // ebillkind is kept because strValue is reused. The pubkind branch below uses it to
            // choose which party's fields are required.
            strTempValue = strValue;
            if (strValue != "1"
                && strValue != "2"
                && strValue != "3"
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : 1, 2, 3 ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : 1, 2, 3");
                    bRtc = true;
                }
            }

            strColName = "coregno";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            // Registration numbers are checked only by trimmed length: the supplier's must be
            // exactly 10 characters, and the receiver's and broker's 10 or 13.
            if (strValue.Length != 10
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : 10자리 ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : 10자리");
                    bRtc = true;
                }
            }

            strColName = "reccoregno";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 10
                && strValue.Length != 13
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : 10자리 또는 13자리 ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : 10자리 또는 13자리");
                    bRtc = true;
                }
            }

            strColName = "brokercoregno";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 10
                && strValue.Length != 13
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : 10자리 또는 13자리 ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : 10자리 또는 13자리");
                    bRtc = true;
                }
            }

            strColName = "customs";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "T"
                && strValue != "Z"
                && strValue != "N"
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : T, Z, N ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : T, Z, N");
                    bRtc = true;
                }
            }

            strColName = "docattr";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "N"
                && strValue != "U"
                && strValue != "D"
                && strValue != null
                 && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : N, U, D ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : N, U, D");
                    bRtc = true;
                }
            }

            strColName = "pubtype";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "S"
                && strValue != "R"
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : S, R ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : S, R");
                    bRtc = true;
                }
            }

            strColName = "pubform";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "R"
                && strValue != "D"
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : R, D ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : R, D");
                    bRtc = true;
                }
            }

            strColName = "reccoregnotype";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "01"
                && strValue != "02"
                && strValue != "03"
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : 01, 02, 03 ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : 01, 02, 03");
                    bRtc = true;
                }
            }

            strColName = "email";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            // The e-mail checks only require an @ somewhere in the text.
            if (strValue.IndexOf("@") == -1
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 이메일 주소에 @ 이 없습니다. ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "이메일 주소에 @ 이 없습니다.");
                    bRtc = true;
                }
            }

            strColName = "recemail";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.IndexOf("@") == -1
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 이메일 주소에 @ 이 없습니다. ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "이메일 주소에 @ 이 없습니다.");
                    bRtc = true;
                }
            }

            strColName = "recemail2";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.IndexOf("@") == -1
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 이메일 주소에 @ 이 없습니다. ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "이메일 주소에 @ 이 없습니다.");
                    bRtc = true;
                }
            }

            strColName = "brokeremail";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.IndexOf("@") == -1
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 이메일 주소에 @ 이 없습니다. ) "));
                    bRtc = true;
                }
                else
                {

                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "이메일 주소에 @ 이 없습니다.");
                    bRtc = true;
                }
            }

            strColName = "pubkind";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "N"
                && strValue != "R"
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    string strMsg = xcExcel.getColNameToCaption(pSheetName, strColName.ToString());
                    ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 데이터 범위 : N, R ) "));
                    bRtc = true;
                }
                else
                {
                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                    ec.AddComment(pSheetName, iRow, iColNum, "데이터 범위 : N, R");
                    bRtc = true;
                }
            }

            // strValue still holds pubkind here, so this branch depends on the pubkind check being
            // the last assignment before it. For N, ebillkind 3 requires the broker fields and any
            // other value the supplier member fields. For R, the receiver fields are required.
            if (strValue == "N")
            {
                if (strTempValue != ("3"))
                {
                    string[] arrCheckItem = new string[]
                {"memid",
                "memname",
                "email",
                "coname",
                "tel",
                "coceo",
                "coaddr",
                "cobiztype",
                "cobizsub"};

                    foreach (string strColNameT in arrCheckItem)
                    {
                        string strCellData = BaseRow[strColNameT].ToString().Trim();
                        if (isNull(strCellData))
                        {
                            iColNum = int.Parse(refDt.Rows[0][strColNameT].ToString());
                            if (iColNum == 0)
                            {
                                string strMsg = xcExcel.getColNameToCaption(pSheetName, strColNameT.ToString());
                                ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                                ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 필수입력 ) "));
                                bRtc = true;
                            }
                            else
                            {
                                // Only mapped columns below 300 get the coloured cell and comment;
                                // either way the row is rejected.
                                if (iColNum < 300)
                                {
                                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                                    ec.AddComment(pSheetName, iRow, iColNum, "필수입력");
                                }
                                bRtc = true;
                            }
                        }
                    }
                }
                else
                {
                    string[] arrCheckItem = new string[]
                {"brokermemid",
                "brokermemname",
                "brokeremail",
                "coname",
                "tel",
                "coceo",
                "coaddr",
                "cobiztype",
                "cobizsub"};

                    foreach (string strColNameT in arrCheckItem)
                    {
                        string strCellData = BaseRow[strColNameT].ToString().Trim();
                        if (isNull(strCellData))
                        {
                            iColNum = int.Parse(refDt.Rows[0][strColNameT].ToString());
                            if (iColNum == 0)
                            {
                                string strMsg = xcExcel.getColNameToCaption(pSheetName, strColNameT.ToString());
                                ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                                ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 필수입력 ) "));
                                bRtc = true;
                            }
                            else
                            {
                                if (iColNum < 300)
                                {
                                    ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                                    ec.AddComment(pSheetName, iRow, iColNum, "필수입력");
                                }
                                bRtc = true;
                            }
                        }
                    }
                }
            }
            if (strValue == "R")
            {
                string[] arrCheckItem = new string[]
                {"recmemid",
                "recmemname",
                "recemail",
                "recconame",
                "rectel",
                "reccoceo",
                "reccoaddr",
                "reccobiztype",
                "reccobizsub"};

                foreach (string strColNameT in arrCheckItem)
                {
                    string strCellData = BaseRow[strColNameT].ToString().Trim();
                    if (isNull(strCellData))
                    {
                        iColNum = int.Parse(refDt.Rows[0][strColNameT].ToString());
                        if (iColNum == 0)
                        {
                            string strMsg = xcExcel.getColNameToCaption(pSheetName, strColNameT.ToString());
                            ec.CellColorChg(pSheetName, iRow, 1, CON_XLS_HAND_OVER_MARK);
                            ec.AddComment(pSheetName, iRow, 1, (strMsg + "( 필수입력 ) "));
                            bRtc = true;
                        }
                        else
                        {
                            if (iColNum < 300)
                            {
                                ec.CellColorChg(pSheetName, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                                ec.AddComment(pSheetName, iRow, iColNum, "필수입력");
                            }
                            bRtc = true;
                        }
                    }
                }
            }
            return bRtc;
        }

        /// <summary>
        /// 엑셀 개별 검증 - 품목리스트 문서 검증 metod
        /// </summary>
        /// <param name="refDt">DataTable 정보</param>
        /// <param name="BaseRow">DataRow 정보</param>
        /// <param name="ec">SheetName</param>
        /// <param name="pSheetName">SheetName</param>
        /// <param name="iRow">Row번호</param>
        /// <returns></returns>
        private bool getItemListRowCheck(string pSheetName, DataTable refDt, DataRow BaseRow, ExcelController ec, int iRow)
        {
            bool bRtc = false;

            return bRtc;
        }

        /// <summary>
        /// 엑셀 개별 검증 - 첨부문서 문서 검증 metod
        /// </summary>
        /// <param name="refDt">DataTable 정보</param>
        /// <param name="BaseRow">DataRow 정보</param>
        /// <param name="ec">SheetName</param>
        /// <param name="iRow">Row번호</param>
        /// <returns></returns>
        private bool getEtcAddDocRowCheck(DataTable refDt, DataRow BaseRow, ExcelController ec, int iRow)
        {
            bool bRtc = false;

            return bRtc;
        }

        /// <summary>
        /// 엑셀 개별 검증 - 거래명세서 문서 검증 metod
        /// </summary>
        /// <param name="refDt">DataTable 정보</param>
        /// <param name="BaseRow">DataRow 정보</param>
        /// <param name="ec">SheetName</param>
        /// <param name="iRow">Row번호</param>
        /// <returns></returns>
        private bool getEBillDetailRowCheck(DataTable refDt, DataRow BaseRow, ExcelController ec, int iRow)
        {
            // Field rules like those of the SaleEBill check, but without the first-column
            // fallback. A failing field is marked at its mapped column on the EBillDetail sheet.
            bool bRtc = false;

            string strColName = string.Empty;
            string strValue = string.Empty;
            int iColNum = 0;

            strColName = "fromdate";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 8
            && strValue != null
            && strValue != "")
            {
                // Dates must be exactly 8 characters; their content is not checked further.
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_EBillDetail, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_EBillDetail, iRow, iColNum, "(필수입력)데이터를 YYYMMDD형식으로 입력하세요");
                bRtc = true;
            }

            strColName = "todate";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 8
            && strValue != null
            && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_EBillDetail, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_EBillDetail, iRow, iColNum, "(필수입력)데이터를 YYYMMDD형식으로 입력하세요");
                bRtc = true;
            }

            strColName = "docattr";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "N"
                && strValue != "U"
                && strValue != "D"
                && strValue != null
                 && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_EBillDetail, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_EBillDetail, iRow, iColNum, "에러입니다 범위=> N=신규,U=취소 후 재발급,D=발급취소 ");
                bRtc = true;
            }

            strColName = "systemcode";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            // systemcode may be at most 4 characters.
            if (strValue.Length > 4
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_EBillDetail, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_EBillDetail, iRow, iColNum, "에러군요 최대 4자리입니다");
                bRtc = true;
            }

            strColName = "coregno";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 10
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_EBillDetail, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_EBillDetail, iRow, iColNum, "에러입니다. 공급자사업자번호는 10자리입니다.");
                bRtc = true;
            }

            strColName = "reccoregno";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 10
                && strValue.Length != 13
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_EBillDetail, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_EBillDetail, iRow, iColNum, "에러입니다. 공급자사업자번호는 10자리 혹은 13자리 입니다.");
                bRtc = true;
            }

            strColName = "brokercoregno";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 10
                && strValue.Length != 13
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_EBillDetail, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_EBillDetail, iRow, iColNum, "에러입니다. 위수탁자사업자번호는 10자리 혹은 13자리 입니다.");
                bRtc = true;
            }

            strColName = "email";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.IndexOf("@") == -1
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_EBillDetail, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_EBillDetail, iRow, iColNum, "이메일 주소에 @ 이 없습니다.");
                bRtc = true;
            }

            strColName = "recemail";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.IndexOf("@") == -1
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_EBillDetail, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_EBillDetail, iRow, iColNum, "이메일 주소에 @ 이 없습니다.");
                bRtc = true;
            }

            strColName = "brokeremail";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.IndexOf("@") == -1
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                if (iColNum == 0)
                {
                    ec.CellColorChg(CON_EBillDetail, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                }
                ec.AddComment(CON_EBillDetail, iRow, iColNum, "이메일 주소에 @ 이 없습니다.");
                bRtc = true;
            }

            return bRtc;
        }

        /// <summary>
        /// 엑셀 개별 검증 - ProductList 문서 검증 metod
        /// </summary>
        /// <param name="refDt">DataTable 정보</param>
        /// <param name="BaseRow">DataRow 정보</param>
        /// <param name="ec">SheetName</param>
        /// <param name="iRow">Row번호</param>
        /// <returns></returns>
        private bool getProductListRowCheck(DataTable refDt, DataRow BaseRow, ExcelController ec, int iRow)
        {
            // Only protype is checked. A non-empty value other than 1, 2 or 3 marks its
            // ProductList cell and rejects the row.
            bool bRtc = false;

            string strColName = string.Empty;
            string strValue = string.Empty;
            int iColNum = 0;

            strColName = "protype";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "1"
                && strValue != "2"
                && strValue != "3"
                && strValue != null
                 && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_ProductList, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_ProductList, iRow, iColNum, "에러입니다. 1=상품정보 ,2=소계정보 ,3=합계정보 만 입력가능합니다.");
                bRtc = true;
            }
            return bRtc;
        }

        /// <summary>
        /// 엑셀 개별 검증 - 거래명세서 문서 검증 metod
        /// </summary>
        /// <param name="refDt">DataTable 정보</param>
        /// <param name="BaseRow">DataRow 정보</param>
        /// <param name="ec">SheetName</param>
        /// <param name="iRow">Row번호</param>
        /// <returns></returns>
        private bool getDealSpecEBillRowCheck(DataTable refDt, DataRow BaseRow, ExcelController ec, int iRow)
        {
            // Dates, docattr and registration number lengths follow the same rules as the
            // EBillDetail check, and failures are marked on the DealSpecEBill sheet.
            bool bRtc = false;

            string strColName = string.Empty;
            string strValue = string.Empty;
            int iColNum = 0;

            strColName = "fromdate";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 8
            && strValue != null
            && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_DealSpecEBill, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_DealSpecEBill, iRow, iColNum, "(필수입력)데이터를 YYYMMDD형식으로 입력하세요");
                bRtc = true;
            }

            strColName = "todate";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 8
            && strValue != null
            && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_DealSpecEBill, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_DealSpecEBill, iRow, iColNum, "(필수입력)데이터를 YYYMMDD형식으로 입력하세요");
                bRtc = true;
            }

            strColName = "docattr";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "N"
                && strValue != "U"
                && strValue != "D"
                && strValue != null
                 && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_DealSpecEBill, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_DealSpecEBill, iRow, iColNum, "에러입니다 범위=> N=신규,U=취소 후 재발급,D=발급취소 ");
                bRtc = true;
            }

            strColName = "coregno";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 10
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_DealSpecEBill, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_DealSpecEBill, iRow, iColNum, "에러입니다. 공급자사업자번호는 10자리입니다.");
                bRtc = true;
            }

            strColName = "reccoregno";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 10
                && strValue.Length != 13
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_DealSpecEBill, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_DealSpecEBill, iRow, iColNum, "에러입니다. 공급자사업자번호는 10자리 혹은 13자리 입니다.");
                bRtc = true;
            }
            return bRtc;
        }

        /// <summary>
        /// 엑셀 개별 검증 - DealSpecList 문서 검증 metod
        /// </summary>
        /// <param name="refDt">DataTable 정보</param>
        /// <param name="BaseRow">DataRow 정보</param>
        /// <param name="ec">SheetName</param>
        /// <param name="iRow">Row번호</param>
        /// <returns></returns>
        private bool getDealSpecListRowCheck(DataTable refDt, DataRow BaseRow, ExcelController ec, int iRow)
        {
            // Only protype is checked, as for ProductList. A value other than 1, 2 or 3 is marked
            // on the DealSpecList sheet.
            bool bRtc = false;

            string strColName = string.Empty;
            string strValue = string.Empty;
            int iColNum = 0;

            strColName = "protype";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "1"
                && strValue != "2"
                && strValue != "3"
                && strValue != null
                 && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_DealSpecList, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_DealSpecList, iRow, iColNum, "에러입니다. 1=상품정보 ,2=소계정보 ,3=합계정보 만 입력가능합니다.");
                bRtc = true;
            }
            return bRtc;
        }

        /// <summary>
        /// PayEBill 시트 개별검증 체크
        /// </summary>
        /// <param name="refDt">DataTable 정보</param>
        /// <param name="BaseRow">DataRow 정보</param>
        /// <param name="ec">SheetName</param>
        /// <param name="iRow">Row번호</param>
        /// <returns></returns>
        private bool getPayEBillRowCheck(DataTable refDt, DataRow BaseRow, ExcelController ec, int iRow)
        {
            // docattr and the registration numbers follow the same rules as the other sheets. Here
            // systemcode must be exactly 4 characters when it is given.
            bool bRtc = false;

            string strColName = string.Empty;
            string strValue = string.Empty;
            int iColNum = 0;


            strColName = "docattr";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue != "N"
                && strValue != "U"
                && strValue != "D"
                && strValue != null
                 && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_PayEBill, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_PayEBill, iRow, iColNum, "에러입니다 범위=> N=신규,U=취소 후 재발급,D=발급취소 ");
                bRtc = true;
            }

            strColName = "systemcode";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 4
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_PayEBill, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_PayEBill, iRow, iColNum, "에러군요 최대 4자리입니다");
                bRtc = true;
            }

            strColName = "coregno";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 10
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_PayEBill, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_PayEBill, iRow, iColNum, "에러입니다. 공급자사업자번호는 10자리입니다.");
                bRtc = true;
            }

            strColName = "reccoregno";
            strValue = BaseRow["" + strColName + ""].ToString().Trim();
            if (strValue.Length != 10
                && strValue.Length != 13
                && strValue != null
                && strValue != "")
            {
                iColNum = int.Parse(refDt.Rows[0][strColName].ToString());
                ec.CellColorChg(CON_PayEBill, iRow, iColNum, CON_XLS_HAND_OVER_MARK);
                ec.AddComment(CON_PayEBill, iRow, iColNum, "에러입니다. 공급자사업자번호는 10자리 혹은 13자리 입니다.");
                bRtc = true;
            }

            return bRtc;
		}
		#endregion

		#region 도우미 임무를 맡고 계십니다...

        /// <summary>
        /// 필수값 체크시 사용
        /// </summary>
        /// <param name="strVal"></param>
        /// <returns></returns>
        public bool isNull(string strVal)
        {
            // True only for an empty string. Callers pass trimmed cell text, so a cell holding
            // only spaces counts as empty.
            if (strVal.Length == 0 || strVal.Length == -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="dtDupData">검사 DataTable</param>
        /// <param name="pSheetName">검사하고자 하는 Sheet이름</param>
        /// <param name="ColNum">중복을 검사하고자 하는 열</param>
        /// <param name="strData">검사하고자 하는 데이터</param>
        /// <returns>성공하면 ture</returns>
        private bool findDtDupData(DataTable dtDupData, string pSheetName, int ColNum, string strData)
        {
            // Scans rows shaped like chkDupAllData's output and returns true if any row matches
            // the sheet, the column number and the value, all compared ignoring case. Every row is
            // checked, even after a match.
            bool bResult = false;
            for (int i = 0; i <= dtDupData.Rows.Count - 1; i++)
            {
                if (dtDupData.Rows[i]["TableName"].ToString().ToUpper() == pSheetName.ToUpper()
                    && dtDupData.Rows[i]["ColumnNum"].ToString().ToUpper() == ColNum.ToString().ToUpper()
                    && dtDupData.Rows[i]["Data"].ToString().ToUpper() == strData.ToUpper())
                {
                    bResult = true;
                }
            }
            return bResult;
        }

        #endregion

        #region Column에 값을 넣기 위해 엑셀 vs 데이타의 값을 비교합니다

        /// <summary>
        /// 저장테이블의 컬럼 형식 체크
        /// </summary>
        /// <param name="BaseDt">컬럼 테이블</param>
        /// <param name="strColName">컬럼명</param>
        /// <param name="strData">비교할 값</param>
        /// <returns>CON_NOMAL,CON_NOT_NULL,CON_LENGTH_OVERFLOW,CON_NUMERIC_ERROR중 하나를 리턴</returns>
        private int getTypeCheck(DataTable BaseDt, string strColName, string strData)
        {
            // The checks run against the schema column, and a later check overwrites an earlier
            // code. The result therefore reflects the last failing rule.
            int iRtc = CON_NOMAL;

            // String columns: blank text in a non-nullable column gives 1. Text longer than
            // MaxLength gives 2, for example 12 characters against a MaxLength of 10. A MaxLength
            // of -1 means no limit.
            if (BaseDt.Columns[strColName].DataType == Type.GetType("System.String"))
            {
                if (!BaseDt.Columns[strColName].AllowDBNull)
                {
                    if (strData.Trim() == "" || strData.Trim() == null)
                    {
                        iRtc = CON_NOT_NULL;
                    }
                }
                if (BaseDt.Columns[strColName].MaxLength != -1)
                {
                    if (BaseDt.Columns[strColName].MaxLength < strData.Length)
                    {
                        iRtc = CON_LENGTH_OVERFLOW;
                    }
                }
            }
            // Int16, Int32 and Double columns: blank text in a non-nullable column gives 1.
            // Non-blank text that double.Parse rejects, such as "12a", gives 3. Blank text in a
            // nullable column passes.
            if (BaseDt.Columns[strColName].DataType == Type.GetType("System.Int16")
            || BaseDt.Columns[strColName].DataType == Type.GetType("System.Int32")
            || BaseDt.Columns[strColName].DataType == Type.GetType("System.Double"))
            {
                if (!BaseDt.Columns[strColName].AllowDBNull)
                {
                    if (strData.Trim() == "" || strData.Trim() == null)
                    {
                        iRtc = CON_NOT_NULL;
                    }
                }
                try
                {
                    if (strData.Trim().Length > 0)
                    {
                        double dTemp = double.Parse(strData);
                    }
                }
                catch
                {
                    iRtc = CON_NUMERIC_ERROR;
                }
            }
            return iRtc;
        }

        /// <summary>
        /// 엑셀 파일 안에 스프레드 시트의 형식을 검사하여 저장 테이블의 컬럼 형식을 검사합니다.
        /// </summary>
        /// <returns></returns>
        public bool chkXlDataType()
        {
            bool bResult = false;

            return bResult;
        }

        #endregion

        #region 엑셀 항목 검증- OrNot

        /// <summary>
        /// 엑셀 항목을 정리하여 최고의 퀄리티로 승화시키는 곳(팀원피셜)
        /// </summary>
        /// <param name="ec"></param>
        /// <returns></returns>
        public DataTable chkDupAllData( ExcelController ec, int iBookType ) 
		{
			// Lists first-column values that repeat on the header sheets of the given book type.
			// Types up to 3 check SaleEBill, types 2 and 4 check EBillDetail, 3 checks EtcAddDoc,
			// 5 DealSpecEBill and 6 PayEBill. Type 7 checks none.
			DataTable dtDupAllData = new DataTable();
			dtDupAllData.Columns.Add( "TableName" );
			dtDupAllData.Columns.Add( "ColumnNum" );
			dtDupAllData.Columns.Add( "Data" );
			if( iBookType <= 3 ) 
			{
				dtDupAllData = chkDupData( ec, CON_SaleEBill, 1, dtDupAllData );
			}
			if( iBookType == 2 || iBookType == 4 ) 
			{
				dtDupAllData = chkDupData( ec, CON_EBillDetail, 1, dtDupAllData );
			}
			if( iBookType == 3 ) 
			{
				dtDupAllData = chkDupData( ec, CON_EtcAddDoc, 1, dtDupAllData );
			}
			if( iBookType == 5 ) 
			{
				dtDupAllData = chkDupData( ec, CON_DealSpecEBill, 1, dtDupAllData );
			}
			if( iBookType == 6 ) 
			{
				dtDupAllData = chkDupData( ec, CON_PayEBill, 1, dtDupAllData );
			}
			return dtDupAllData;
		}

        /// <summary>
        /// 엑셀 항목의 지정된 열을 중복 체크하여 Hashtable에 추가
        /// </summary>
        /// <param name="ec">ExcelController</param>
        /// <param name="strSheetName">SheetName</param>
        /// <param name="ColNum">Cell Column index</param>
        /// <param name="dtDupAllData">RTable</param>
		public DataTable chkDupData( ExcelController ec, string strSheetName, int ColNum, DataTable dtDupAllData ) 
		{
			// Reads the given column from row 2 to the first blank cell. A value is recorded the
			// second time it is seen, and the Hashtable value 2 then stops later copies from
			// adding rows. For A, B, A, A, B, one row each is added for A and for B.
			int i = 2;
			string strValue;
			Hashtable dtSeqno = new Hashtable();
			do 
			{
				strValue = ec.getCellValue( strSheetName, i, ColNum );
				if( strValue.Trim().Length != 0 ) 
				{
					//--전표의수량이일치함을체크합니다--
					//--전표의중복여부를체크합니다--
					if( dtSeqno.ContainsKey( strValue ) ) 
					{
						if( dtSeqno[strValue].ToString() == "1" ) 
						{
							dtSeqno.Remove( strValue );
							dtSeqno.Add( strValue, 2 );

							DataRow dr = dtDupAllData.NewRow();
							dr["TableName"] = strSheetName;
							dr["ColumnNum"] = ColNum;
							dr["Data"] = strValue;
							dtDupAllData.Rows.Add( dr );
						}
					}
					else 
					{
						dtSeqno.Add( strValue, 1 );
					}
				}
				i++;
			}
			while( ( strValue = strValue.Trim() ) != null && strValue != "" );
			dtSeqno = null;
			return dtDupAllData;
		}

		/// <summary>
		/// 엑셀파일 안에 시트를 검사합니다.
		/// </summary>
		/// <param name="ec">ExcelController</param>
		/// <param name="pSheetName">SheetName</param>
		/// <param name="iBookType">out : 파라미터... 리턴을 세트 이름으로 한다</param>
		/// <returns>iBooktype.... CON_SaleEBill sheet 안에 시트구성에 따른 리턴이 있다.
		/// </returns>
		public string sheetCheck( ExcelController ec, string pSheetName, out int iBookType ) 
		{
			// iBookType stays 0 and an empty message is returned when pSheetName matches none of
			// the five starting sheets.
			iBookType = 0;
			if( pSheetName.ToUpper() == CON_SaleEBill.ToUpper() ) 
			{
				if( ec.XlSheetCheck( CON_SaleEBill ) ) 
				{
					// Choosing SaleEBill requires an ItemList sheet. Type 1 is the base, and it is
					// raised below when detail or attachment sheets exist.
					if( !ec.XlSheetCheck( CON_ItemList ) ) 
					{
						return "선택한 엑셀파일에 ItemList Sheet가 없습니다.";
					}
					iBookType = CON_SALEEBILL_SAVE;
					// EBillDetail and EtcAddDoc cannot both be present. With EBillDetail,
					// ProductList must also exist and the type becomes 2; with EtcAddDoc the type
					// becomes 3.
					if( ec.XlSheetCheck( CON_EBillDetail ) && ec.XlSheetCheck( CON_EtcAddDoc ) ) 
					{
						return "엑셀파일에 EBillDetail과 EtcAddDoc Sheet가 같이 있을 수 없습니다.";
					}
					if( ec.XlSheetCheck( CON_EBillDetail ) ) 
					{
						if( !ec.XlSheetCheck( CON_ProductList ) ) 
						{
							return "엑셀파일에 ProductList Sheet가 없습니다.";
						}
						iBookType = CON_SALEEBILL_SAVE_DETAIL;
					}
					if( ec.XlSheetCheck( CON_EtcAddDoc ) ) 
					{
						iBookType = CON_SALEEBILL_SAVE_ETC;
					}
				}
				else if( ec.XlSheetCheck( CON_SaleEBill_Small ) ) 
				{
					// When there is no SaleEBill sheet, a SaleEBill_Small sheet makes this a
					// small-receipt book, even though SaleEBill was chosen.
					iBookType = CON_SALEEBILL_SMALL;
				}
				else 
				{
					return "선택한 엑셀파일에 SaleEBill Sheet가 없습니다.";
				}
			}

			// The other starting sheets are checked the same way. Only EBillDetail also requires a
			// partner sheet, ProductList.
			if( pSheetName.ToUpper() == CON_EBillDetail.ToUpper() ) 
			{
				if( ec.XlSheetCheck( CON_EBillDetail ) ) 
				{
					if( ec.XlSheetCheck( CON_ProductList ) ) 
					{
						iBookType = CON_BILLDETAIL_TYPE;
					}
					else 
					{
						return "선택한 엑셀파일에 ProductList Sheet가 없습니다.";
					}
				}
				else 
				{
					return "선택한 엑셀파일에 EBillDetail Sheet가 없습니다.";
				}
			}

			if( pSheetName.ToUpper() == CON_DealSpecEBill.ToUpper() ) 
			{
				if( ec.XlSheetCheck( CON_DealSpecEBill ) ) 
				{
					iBookType = CON_DEALSPECEBILL_TYPE;
				}
				else 
				{
					return "선택한 엑셀파일에 DealSpecEBill Sheet가 없습니다.";
				}
			}

			if( pSheetName.ToUpper() == CON_PayEBill.ToUpper() ) 
			{
				if( ec.XlSheetCheck( CON_PayEBill ) ) 
				{
					iBookType = CON_PAYEBILL_TYPE;
				}
				else 
				{
					return "선택한 엑셀파일에 PayEBill Sheet가 없습니다.";
				}
			}

			if( pSheetName.ToUpper() == CON_SaleEBill_Small.ToUpper() ) 
			{
				if( ec.XlSheetCheck( CON_SaleEBill_Small ) ) 
				{
					iBookType = CON_SALEEBILL_SMALL;
				}
				else 
				{
					return "선택한 엑셀파일에 SaleEBill_Small Sheet가 없습니다.";
				}
			}
			return "";
		}
		#endregion

		#region Json xmlScheme -> xlxmlColDt
		/// <summary>
		/// Json Schema 정보를 가져와서 한행으로 표현하여 체크해줍니다.
		/// </summary>
		/// <param name="BaseDt">Json Schema DataTable</param>
		/// <param name="ec">ExcelController</param>
		/// <param name="pSheetName">SheetName</param>
		/// <param name="strErrorColumn">out parameter 발견하지 못한 column 값을 넘겨줄 변수</param>
		/// <returns>DataTable com... source -> return et</returns>
		public DataTable getxlxmlrefDt( DataTable BaseDt, ExcelController ec, XmlController xc, string pSheetName,out string strErrorColumn ) 
		{
			// The result has one row with a column per schema field. Each value is 0 for a field
			// not read from the sheet, the 1-based sheet column for a field found in the header,
			// or 9999 for a Use field whose caption was not found.
			DataTable refDt = new DataTable();


			for( int i = 0; i <= BaseDt.Columns.Count - 1; i++ ) 
			{
				refDt.Columns.Add( BaseDt.Columns[i].ColumnName.ToString() );
			}

			DataRow dr = refDt.NewRow();

			int iSheetColumCount = 0;
			int iColIndex = 0;

			//row에 제거 Column을 제외한 나머지 Column의 Column개수를 체크함
			for( iColIndex = 0; iColIndex <= refDt.Columns.Count - 1; iColIndex++ ) 
			{
				// The number of Use fields is also how many header cells are read. Those fields
				// must therefore sit in the first columns of the sheet; a Use field placed further
				// right stays 9999.
				if( xc.getXlColumnAttValue( 
 pSheetName, refDt.Columns[iColIndex].ColumnName, "Use").ToUpper() == "TRUE" ) 
				{
					dr[refDt.Columns[iColIndex].ColumnName] = "9999";
					iSheetColumCount++;
				}
				else 
				{
					dr[refDt.Columns[iColIndex].ColumnName] = "0";
				}
			}

			string strErrorMessage = "";
			strErrorColumn = "";
            
            //1이유... 엑셀세팅의 표시명의 Row Check는 1이기 필수사항임.
			int iRowIndex = 1;

			// Header captions are in row 1. Take three Use fields and headers Name, Date and Foo,
			// where Foo has no configured caption: Name and Date get columns 1 and 2,
			// strErrorColumn becomes "[Foo],", and the third field stays 9999.
			for( int iColNum = 1; iColNum <= iSheetColumCount; iColNum++ ) 
			{
				string CaptionKey = ec.getCellValue( pSheetName, iRowIndex, iColNum );
				//값을 구하여 string type의 column명을 row에 있는 타입의 port 값애 추가
				strErrorMessage = xc.getCaptionToColName( pSheetName, CaptionKey );

				if( strErrorMessage != "" ) 
				{
					// Only the first header cell with a given caption is taken. A repeated caption
					// is ignored, because the value is no longer 9999.
					if( dr[strErrorMessage].ToString() == "9999" ) 
					{
						dr[strErrorMessage] = iColNum.ToString();
					}
				}
				else
				{
					// A blank header cell is reported under fixed placeholder text instead of as
					// an empty bracket.
					if( CaptionKey.Trim() == "" ) 
					{
						CaptionKey = "Column 없음";
					}

					strErrorColumn = strErrorColumn + "[" + CaptionKey + "],";
				}
			}
            refDt.Rows.Add(dr);
			return refDt;
        }

        #endregion

        #region mdb 이동시키기 - dt->mdb변환 + dt제작

        /// <summary>
		/// mdb를 데이터에 맞게 스키마 생성
		/// </summary>
		/// <param name="mdbFileName">os 경로 + mdb 파일명</param>
		/// <param name="pSheetName">table명</param>
		/// <param name="dtOrigin">스키마 정보와 데이터가 포함된 datatable</param>
		/// <returns></returns>
		private int createMdbTable( 
			string mdbFileName, string pSheetName, DataTable dtOrigin ) 
		{
			string CreateSQL;
			//insert sql statement를 추가해 줄 배열
			string[] arrInsertSQL;

			OleDbConnection Conn = null;
			OleDbCommand Command = null;

			try 
			{
				//Datatable create script로 변환
				GetCreateSQLScript( dtOrigin, pSheetName, out CreateSQL, out arrInsertSQL );
				//create sql실행하기

				string sConn = "Provider=Microsoft.Jet.OLEDB.4.0;" +
											 @"Data Source=" + mdbFileName + ";";
				// Jet 4.0 OLE DB provider, opened on the file produced by MakeMdb.
				Conn = new OleDbConnection( sConn );
				Command = new OleDbCommand();
				Command.Connection = Conn;
				Conn.Open();

				// The existing table names decide between CREATE and DELETE.
				ArrayList tables = ReadTables( Conn );

				//테이블이 없으면 생성
				if( !tables.Contains( pSheetName ) ) 
				{
					// A new table takes its columns and primary key from the DataTable schema. An
					// existing table keeps its layout and only loses its rows, so a schema change
					// in configuration does not alter a table already in the MDB.
					Command.CommandText = CreateSQL;
					Command.ExecuteNonQuery();
				}
				else 
				{
					Command.CommandText = "delete from " + pSheetName;
					Command.ExecuteNonQuery();
				}

				// One parameterised statement per row. OLE DB binds ? placeholders by position, so
				// the @p names are only labels and the parameters must be added in column order.
				for( int i = 0; i < arrInsertSQL.Length; i++ ) 
				{
					Command.CommandText = arrInsertSQL[i];
					try 
					{
						Command.Parameters.Clear();
						for( int j = 0; j < dtOrigin.Columns.Count; j++ ) 
						{
							// Statement i pairs with row i of the table. Both come from the same
							// row count, taken when the scripts were built.
							Command.Parameters.AddWithValue( "@p" + j, GetInsertValue( dtOrigin.Columns[j], dtOrigin.Rows[i][j] ) );
						}
						Command.ExecuteNonQuery();
					}
					catch
					{
						// The first failing insert stops the method and its exception is passed
						// on. Rows already inserted stay, and the rest are not written.
						throw;
					}
				}
			}
			catch( System.Exception err )
			{
				throw err;
			}
			finally 
			{
				if( Conn != null ) 
				{
					// The connection is closed in finally, so it is released even when a create,
					// delete or insert fails.
					Conn.Close();
					Conn.Dispose();
					Conn = null;
				}
				if( Command != null ) 
				{
					Command.Dispose();
					Command = null;
				}
			}
			return 0;
		}

		private object GetInsertValue( DataColumn column, object value ) 
		{
			// Numeric columns send DBNull for a missing or blank value, and the value itself
			// otherwise. Every other column is sent as text. An unset DataRow field holds DBNull,
			// whose text is empty, so an unset string column is written as an empty string rather
			// than NULL.
			if( column.DataType == typeof( Int32 )
				|| column.DataType == typeof( Double )
				|| column.DataType == typeof( Int16 ) ) 
			{
				if( value == null || value.ToString().Trim() == "" ) 
				{
					return DBNull.Value;
				}
				return value;
			}
			return value == null ? "" : value.ToString();
		}

        /// <summary>
        /// 연결용 mdb 파일 만들기
        /// </summary>
        /// <param name="pStrXlsName">os 경로 +엑셀 파일명</param>
        /// <param name="strFileName">mdb로 저장할 mdb 파일 명 ("" 을 보낼시 xls 파일명)</param>
        /// <param name="bFileNew">true일경우 기존 파일 유무와 상관없이 삭제 후 다시 만들기</param>
        /// <returns>ERROR-KEY 실패사유</returns>
        private string MakeMdb(string pStrXlsName, string strFileName, bool bFileNew)
        {
            FileInfo oImportFileInfo = null;
            FileInfo oTempFileInfo = null;
            string strMdbName = string.Empty;
            DirectoryInfo dInfo = null;

            try
            {
                // This local directory comes from Application.StartupPath, not from the
                // StartupPath setting that the field uses. Its parent locates the template folder.
                dInfo = new DirectoryInfo(Application.StartupPath);

                oImportFileInfo = new FileInfo(pStrXlsName);

                //파일명이 주어지지 않았나?
                if (strFileName.Trim().Length > 0)
                {
                    // The MDB goes next to the Excel file. For bill.xlsx, the name "out" gives
                    // out.mdb in the same folder, and an empty name gives bill.mdb.
                    strMdbName = oImportFileInfo.DirectoryName + "\\" + strFileName + ".mdb";
                }
                else
                {
                    strMdbName = oImportFileInfo.DirectoryName + "\\" + oImportFileInfo.Name.Substring(0, oImportFileInfo.Name.LastIndexOf('.')) + ".mdb";
                }

                oTempFileInfo = new FileInfo(strMdbName);

                //mdb저장할 곳에 파일이 존재하는가
                if (oTempFileInfo.Exists)
                {
                    //있으면 삭제시킬지 여부 검사
                    if (bFileNew)
                    {
                        oTempFileInfo.Delete();
                    }
                    // An existing file at that path is reused, and its path is returned.
                    // xlsImportToMdb passes bFileNew as false.
                    return strMdbName;
                }

                // A new MDB is a copy of temp.mdb from the TempPath setting under the parent of
                // the startup folder. Overwrite is allowed, although the target was just found to
                // be absent.
                oTempFileInfo = new FileInfo(dInfo.Parent.FullName
                                            + ConfigurationManager.AppSettings["TempPath"]
                                            + "temp.mdb");
                oTempFileInfo.CopyTo(strMdbName, true);
            }
            catch (Exception e)
            {
                string strMessage = e.Message;
                throw e;
            }
            finally
            {
                if (oImportFileInfo != null)
                {
                    oImportFileInfo = null;
                }

                if (oTempFileInfo != null)
                {
                    oTempFileInfo = null;
                }
            }
            return strMdbName;
        }

        /// <summary>
        /// 데이터에 맞는 테이블 SQL문을 미리 만들어줌
        /// </summary>
        /// <param name="dtOrigin">컬럼과 데이터가 들어있는 DataTable</param>
        /// <param name="pSheetName">저장할 tablename</param>
        /// <param name="strCreate">out parameter out할 create script</param>
        /// <param name="arrInsert">out parameter out할 insert script 값</param>
        private void GetCreateSQLScript(DataTable dtOrigin, string pSheetName, out string strCreate, out string[] arrInsert)
        {
            StringBuilder strXlCol = null;
            StringBuilder strXlDataCol = null;
            StringBuilder strXlDataRow = null;
            string[] strarrQuery = null;
            try
            {
                strXlCol = new StringBuilder();
                strXlDataCol = new StringBuilder();
                strXlDataRow = new StringBuilder();

                //DataRow에 따른 배열 생성
                strarrQuery = new string[dtOrigin.Rows.Count];

                // Create Table Script Make
                strXlCol.AppendFormat("CREATE TABLE {0} (", pSheetName);
                strXlCol.AppendLine();
                for (int iColIndex = 0; iColIndex < dtOrigin.Columns.Count; iColIndex++)
                {
                    string strFieldType = string.Empty;

                    // Create Table sql make
                    if (dtOrigin.Columns[iColIndex].MaxLength == -1
                        && dtOrigin.Columns[iColIndex].DataType == Type.GetType("System.String"))
                    {
                        // Type mapping: unlimited strings become Text, Int16 and Int32 become int,
                        // and Double becomes double. Everything else, including strings that have
                        // a MaxLength, becomes nvarchar of that length.
                        strFieldType = "Text";
                    }
                    else if (dtOrigin.Columns[iColIndex].DataType == Type.GetType("System.Int32")
                        || dtOrigin.Columns[iColIndex].DataType == Type.GetType("System.Int16"))
                    {
                        strFieldType = "int";
                    }
                    else if (dtOrigin.Columns[iColIndex].DataType == Type.GetType("System.Double"))
                    {
                        strFieldType = "double";
                    }
                    else
                    {
                        strFieldType = "nvarchar(" + dtOrigin.Columns[iColIndex].MaxLength + ")";
                    }

                    // TableCreate Script Generator
                    strXlCol.AppendFormat("{0} [{1}] {2}", (iColIndex == 0) ? "" : ",", dtOrigin.Columns[iColIndex].ToString(), strFieldType);
                    //주키셋팅
                    if (dtOrigin.Columns[iColIndex].ToString() == "resseq"
                        || dtOrigin.Columns[iColIndex].ToString() == "seqid")
                    {
                        // A column named resseq or seqid becomes the primary key, with a
                        // constraint named after the table and column. For example, a string seqid
                        // with MaxLength 21 on ItemList yields [seqid] nvarchar(21) CONSTRAINT
                        // ItemList_pk_seqid PRIMARY KEY.
                        strXlCol.AppendFormat(" CONSTRAINT {0}_pk_{1} PRIMARY KEY", pSheetName, dtOrigin.Columns[iColIndex].ToString());
                    }
                    strXlCol.AppendLine();
                }
                strXlCol.AppendLine(")");

                // MDB Insert Script Make
                for (int iRowIndex = 0; iRowIndex < dtOrigin.Rows.Count; iRowIndex++)
                {
                    // Both builders are cleared for each row. Since values travel as parameters,
                    // every statement has the same text, such as INSERT INTO T ( a, b) VALUES ( ?,
                    // ?).
                    strXlDataCol.Remove(0, strXlDataCol.Length);
                    strXlDataRow.Remove(0, strXlDataRow.Length);

                    strXlDataCol.AppendFormat(" INSERT INTO {0} (", pSheetName);
                    for (int iDataRowIndex = 0; iDataRowIndex < dtOrigin.Columns.Count; iDataRowIndex++)
                    {
                        // sql row data string에 추가 (값은 파라미터로 전달)
                        string strValue = "?";

                        // sql insert script column string에 추가
                        strXlDataCol.AppendFormat("{0} {1}", (iDataRowIndex == 0) ? "" : ",", dtOrigin.Columns[iDataRowIndex].ToString());
                        strXlDataRow.AppendFormat("{0} {1}", (iDataRowIndex == 0) ? "" : ",", strValue);
                    }
                    strXlDataCol.AppendFormat(") VALUES ({0}) ", strXlDataRow.ToString());
                    strarrQuery[iRowIndex] = strXlDataCol.ToString();
                }
            }
            catch
            {
            }
            finally
            {
                if (strXlDataCol != null)
                {
                    strXlDataCol = null;
                }
                if (strXlDataRow != null)
                {
                    strXlDataRow = null;
                }
            }

            //out val 셋팅
            strCreate = strXlCol.ToString();
            // arrInsert has one entry per table row at this moment, which matches the row loop in
            // createMdbTable.
            arrInsert = strarrQuery;

            strXlCol = null;
            strarrQuery = null;
        }

        /// <summary>
        /// 엑셀 데이터를 Mdb에서 연결된 테이블 이름만큼 돌려 테이블 명을 얻는다.
        /// </summary>
        /// <param name="oledbConn">oledbConnection 개체</param>
        /// <returns>arrayList형태로 리턴 테이블 명을...</returns>
        public ArrayList ReadTables(OleDbConnection oledbConn)
        {
            // The restriction array filters by catalog, schema, name and type. Only the type is
            // set, to TABLE, so system tables and views are left out. Column 2 of the schema rows
            // is TABLE_NAME, and ArrayList.Contains matches these names with case-sensitive string
            // equality.
            ArrayList alTableName = new ArrayList();
            //oledbConnection 개체의 .GetOleDbSchemaTable Method을 사용하여 Schema 정보를 가져옵니다.
            DataTable dtTableSchema = oledbConn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            foreach (DataRow dr in dtTableSchema.Rows)
            {
                //테이블명은 FIELD INDEX 2
                alTableName.Add(dr[2].ToString());
            }
            return alTableName;
        }

		#endregion
	}
}
