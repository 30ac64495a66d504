/*
 * Loads one delimited text file of document records into an Access .mdb file. TxtImportToMdb
 * drives the whole run. It parses the file into a table of string columns, maps each schema column
 * to a file column by its caption, then type-checks each row and, if asked, checks its content. It
 * tracks each document's status in a table keyed on the first file column, removes rows whose
 * document ended in error, and writes each resulting table to a new or existing .mdb through OLE
 * DB. Configuration files found through app settings supply the captions, defaults and table
 * schemas; row problems go to a .log file next to the input, and progress goes to the caller's
 * BackgroundWorker.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.IO;
using Ralvator.Agent.Core;

namespace Ralvator.Agent.Dll.Core
{
    public class TxtToMdbV6
    {
        /// <summary>
        /// Only the first character is used, by User_TestParse. The constructor always overwrites
        /// this value, so the initializer never decides the separator on its own.
        /// </summary>
        private String ColumnSplitChar = "\t"; // 다른 문서인 경우

        /// <summary>
        /// Picks the field separator from the export configuration. Only the exact values
        /// TabDelimited and CSVDelimited are recognised, and the comparison is case-sensitive; any
        /// other value, or none, leaves the separator as a tab.
        /// </summary>
        public TxtToMdbV6()
        {
            ConfXmlAgent ca = new ConfXmlAgent();
            String strFormat = ca.confRead(ConfXmlAgent.ConfType.EXPORT, "SaleEbillTxtInfo", "Format");
            
            if (strFormat == "TabDelimited")
            {
                ColumnSplitChar = "\t";
            }
            else if (strFormat == "CSVDelimited")
            {
                ColumnSplitChar = ",";
            }
            else
                ColumnSplitChar = "\t";
        }

        String ExceptionError = String.Empty;
        /// <summary>
        /// Built when the object is created. The parent of the folder in the StartupPath app
        /// setting is the base that the ExcelInfo and MdbSchema settings are appended to by plain
        /// string concatenation, so each of those settings needs its own leading separator. If
        /// StartupPath is missing from the settings, the DirectoryInfo constructor throws and the
        /// object can't be created.
        /// </summary>
        System.IO.DirectoryInfo dInfo = new System.IO.DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]);

        /// <summary>
        /// Reads the whole file into memory. The first line supplies the column names and every
        /// later line becomes one row. All columns are strings, and values keep the text as parsed,
        /// untrimmed.
        /// </summary>
        public DataTable User_TextGetTable(string fileName)
        {
            FileInfo fileInfo = null;
            fileInfo = new FileInfo(fileName);
            DataTable dt = new DataTable();
            // StreamReader still honours a byte order mark at the start of the file; without one,
            // Encoding.Default decides how the bytes become text.
            using (StreamReader sr = new StreamReader(fileInfo.FullName, Encoding.Default))
            {
                // On an empty file ReadLine returns null, and User_TestParse then throws on its
                // Length, so an empty file never yields an empty table.
                string strline1 = sr.ReadLine();

                ArrayList AL1 = User_TestParse(strline1);
                //첫번째 라인은 컬럼명이므로 스트링 배열로 컬럼명을 삽입한다.
                foreach (string str in AL1)
                {
                    // DataTable column names must be unique, so two header fields with the same
                    // text make Columns.Add throw.
                    dt.Columns.Add(str);
                }

                // Every remaining line becomes a row, a blank one included. A blank line yields
                // one empty string in the first column and DBNull in the rest. A quoted field
                // can't span lines, because each line is parsed separately.
                while (!sr.EndOfStream)
                {
                    DataRow dr = dt.NewRow();

                    string resulttemp = sr.ReadLine();
                    ArrayList AL2 = User_TestParse(resulttemp);

                    for (int i = 0; i < AL2.Count; i++)
                    {
                        // A line with more fields than the header throws IndexOutOfRangeException
                        // here. A shorter line leaves its trailing columns as DBNull, which later
                        // reads as an empty string through ToString.
                        dr[i] = AL2[i].ToString();
                    }

                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }


        /// <summary>
        /// Splits one line into fields on ColumnSplitChar. Text inside
        /// double quotes is kept whole, separators included. A doubled quote inside quotes yields one
        /// literal quote. For example, a,"b,""c""",d gives a | b,"c" | d. An empty line gives a
        /// single empty field, and a null line throws.
        /// </summary>
        public ArrayList User_TestParse(string strDocBody)
        {

            ArrayList arrRet = new ArrayList();
            // True while inside quoted text. It is switched on by an opening quote and off by a
            // single closing quote.
            bool bNext = false;

            int iLen = strDocBody.Length;

            string strData = "";

            for (int i = 0; i < iLen; i++)
            {
                // Inside quotes, every character except a quote is copied as is, a separator included.
                if (bNext == true && '"' != strDocBody[i])
                {
                    strData += strDocBody[i];
                    continue;
                }
                else if (bNext == false && '"' == strDocBody[i])
                {
                    // The opening quote is not copied. A quote can open quoted text in the middle
                    // of a field: with a comma separator, ab"c,d"e gives the single field abc,de.
                    bNext = true;
                    continue;
                }
                else if (bNext == true && '"' == strDocBody[i])
                {
                    // A quote inside quoted text either ends the quoting or, when another quote
                    // follows it, stands for one literal quote.
                    if (i < iLen - 1)
                    {
                        if ('"' != strDocBody[i + 1])
                        {
                            bNext = false;
                            continue;
                        }
                        else
                            if ('"' == strDocBody[i + 1])
                            {

                                // The pre-increment consumes the second quote of the pair, so it
                                // isn't read again as a closing quote.
                                strData += strDocBody[++i];
                                continue;
                            }
                    }
                    else
                    {
                        // A quote as the last character closes the quoting. The pending field is
                        // then added after the loop. An unclosed quote simply keeps the rest of
                        // the line as one field.
                        bNext = false;
                        continue;
                    }
                }
                // This is reached only outside quotes, because every inside-quote case ends with
                // continue above. A separator inside quotes is therefore part of the value.
                if (ColumnSplitChar[0] == strDocBody[i])
                {
                    arrRet.Add(strData);
                    strData = "";
                    continue;
                }
                else
                {
                    strData += strDocBody[i];
                    continue;
                }
            }
            // The last field has no trailing separator, so it is added here. A line ending in a separator
            // therefore gets a final empty field.
            arrRet.Add(strData);
            strData = "";
            return arrRet;
        }

        public string TxtImportToMdb(string pFileName, string strSheetName, System.ComponentModel.BackgroundWorker ImportBGW, bool bValidation, bool bBackup)
        {
            // Passing an empty MDB name makes MakeMdb name the .mdb after the source file.
            return TxtImportToMdb(pFileName, strSheetName, ImportBGW, bValidation, bBackup, "");
        }


        /// <summary>
        /// Full import pipeline: map the columns, validate each row, merge the per-document status,
        /// build the link rows, copy everything into the .mdb, then optionally rename the source.
        /// Every failure path after the file is read reports 100% and returns a message that ends
        /// in a bracketed step code instead of throwing. A file that can't be read into a table
        /// (an empty one, or a record with more fields than the header) throws, and the caller
        /// shows that as a failed import. Success returns a summary of the counts.
        /// </summary>
        public string TxtImportToMdb(String pFileName, String strSheetName, System.ComponentModel.BackgroundWorker ImportBGW, bool bValidation, bool bBackup, String strMDBFileName)
        {
            // xc reads the per-sheet column settings: captions, the Use flag and BaseValue
            // defaults. DataBase supplies the schema tables whose columns decide what each output
            // table holds.
            XmlController xc = new XmlController(dInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings["ExcelInfo"]);
            XmlController DataBase = new XmlController(dInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings["MdbSchema"]);

            System.IO.FileInfo fInfo = null;
            fInfo = new FileInfo(pFileName);
            // Progress runs 10, 15, 80 per row with one sheet, 85, 90 and finally 100; every
            // failure branch that reports jumps straight to 100.
            ImportBGW.ReportProgress(10, "변환준비중");

            int i_BookType = 0;

            // sheetCheck returns an empty string in every branch, so this return is not taken with
            // the sheetCheck shown. An unknown name instead leaves i_BookType at 0 and is stopped
            // by the book type test below.
            string result = sheetCheck(strSheetName, out i_BookType);

            if (result != "")
            {
                ImportBGW.ReportProgress(100, "변환완료");
                return result;
            }

            string strDBName = string.Empty;

            /*** 검증 결과 Storage 영영 */
            DataTable ImportStatus = MakeImportStatusTable();
            // A second status-shaped table that holds per-sheet counters. Its key column gets the
            // labels true and error, so the two counter rows have distinct keys and can both be
            // added later.
            DataTable sbImportStatus = MakeImportStatusTable();
            // Detached rows. ResultRowCnt increases one cell per sheet name in them, and they are
            // only added to sbImportStatus after all sheets are processed.
            DataRow ResultRowtrue = sbImportStatus.NewRow();
            ResultRowtrue[0] = "true";
            DataRow ResultRowerror = sbImportStatus.NewRow();
            ResultRowerror[0] = "error";

            /*** 문서별 테이블 Storage 영영 ***/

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

            // These four tables are copied into the .mdb on every run that gets that far, whatever
            // the sheet type. Nothing in this method adds rows to them.
            DataTable dtEB_NTS_HIST = DataBase.getDbTableDt("EB_NTS_HIST");
            DataTable dtEB_STATUS = DataBase.getDbTableDt("EB_STATUS");
            DataTable dtEB_HISTORY = DataBase.getDbTableDt("EB_HISTORY");
            DataTable dtPUB_HIST = DataBase.getDbTableDt("PUB_HIST");

            String[] strSheetNames;
            int iTrueCount = 0;
            int iErrorCount = 0;

            // Each book type maps to exactly one sheet, so the sheet loops below run once and the
            // progress formula divides by 1.
            if(i_BookType == 1)
            {
                strSheetNames = new string[] { "SaleEBill_Small" };
            }
            else if (i_BookType == 2)
            {
                strSheetNames = new string[] { "DealSpecEBill" };
            }
            else if (i_BookType == 3)
            {
                strSheetNames = new string[] { "PayEBill" };
            }
            else
            {
                ImportBGW.ReportProgress(100, "변환완료");
                return "변환문서 에러";
            }
            /*** 원본 Excel*/
            DataTable dtOriginExcel = null;

            //원본 TXT파일 가져오기
            dtOriginExcel = User_TextGetTable(fInfo.FullName);

            // The file was read before this try, so a file that can't be parsed throws to the
            // caller instead of returning the [2] message.
            try
            {
                foreach (String sheetName in strSheetNames)
                {

                    // The schema table's column names and order are what getxlxmlrefDt turns into
                    // the column map.
                    DataTable ExcelRefDt = DataBase.getDbTableDt(sheetName);

                    /*** 시트명에 대한 찾기여부 체크 Storage 영역 ***/
                    List<String> strEmptySheet = new List<string>();

                    foreach (DataColumn dc in ExcelRefDt.Columns)
                    {
                        strEmptySheet.Add(dc.ColumnName);
                    }

                    // Each map cell holds the 1-based file column for a schema column, 0 for a
                    // column not read from the file, or 9999 for a used column whose caption
                    // wasn't found in the header.
                    DataTable xlxmlrefDt = getxlxmlrefDt(ExcelRefDt, dtOriginExcel, xc, sheetName);

                    // The map has no row when the column counts differ; the second pass reports
                    // that as [1].
                    DataRow CheckRow = xlxmlrefDt.Rows.Count > 0 ? xlxmlrefDt.Rows[0] : xlxmlrefDt.NewRow();

                    for (int i = 0; i <= xlxmlrefDt.Columns.Count - 1; i++)
                    {
                        // A 9999 that is still present means a column configured as used has no
                        // matching header caption. The message names that caption and stops the
                        // import with [1].
                        if (CheckRow[i].ToString() == "9999")
                        {
                            string strColRealCaption = xc.getCaptionToColName(sheetName, xlxmlrefDt.Columns[i].ColumnName.ToString());
                            string resultMsg = sheetName + "시트의 " + strColRealCaption + "항목(Column)이 없습니다. 파일과 양식 설정을 확인하세요.[1]";
                            ImportBGW.ReportProgress(100, "변환완료");

                            return resultMsg;

                        }
                    }
                }
            }
            catch
            {
                ImportBGW.ReportProgress(100, "변환완료");

                // An exception anywhere in this pass ends the import with [2]. One example is a
                // header caption that the configuration maps to a name missing from the schema
                // table, because getxlxmlrefDt then indexes its map row by an unknown column.
                return "Text File 양식 확인 중 오류가 발생하였습니다.[2]";
            }

            ImportBGW.ReportProgress(15, "변환준비중");

            string strlogfileName = string.Empty;
            strlogfileName = fInfo.DirectoryName + "\\" + fInfo.Name.Substring(0, fInfo.Name.LastIndexOf('.')) + ".log";

            // This overwrites any earlier log of the same name. Every later return closes the
            // writer before it leaves.
            StreamWriter swLogInfo = new StreamWriter(strlogfileName);
            int iProgressStep = 1;
            foreach (String sheetName in strSheetNames)
            {

                #region 컬럼명 다시 설정 및 체크
                DataTable DataBaseDT = DataBase.getDbTableDt(sheetName);
                // The map is built again from this pass's schema table. When the file and
                // configuration column counts differ, it has no row, and that case is reported
                // just below.
                DataTable dtRef = getxlxmlrefDt(DataBaseDT, dtOriginExcel, xc, sheetName);

                /*** 파일 포맷 확인 ***/
                if (dtRef.Rows.Count == 0)
                {
                    // Logged with the sheet name and returned with the same [1] code the first
                    // pass uses.
                    user_SetLog(swLogInfo, sheetName + "-Text 와 환경파일의 컬럼수가 일치하지 않습니다.[1]");
                    swLogInfo.Close();
                    return "Text 와 환경파일의 컬럼수가 일치하지 않습니다.[1]";
                }
                #endregion

                #region 시트별 Validation
                DataTable ChkDt = null;
                DataTable ExcelSaleListType = null;

                // SaleEBill 과 ItemList 삽입
                if (i_BookType == 1)
                {
                    // Only the SaleEBill_Small import uses these. Each accepted row is also copied
                    // into a SaleEBill-shaped table and split into ItemList rows, and those two
                    // tables are written to the .mdb alongside SaleEBill_Small.
                    ChkDt = DataBase.getDbTableDt("ItemList");
                    ExcelSaleListType = DataBase.getDbTableDt("SaleEBill");
                }


                string colname = String.Empty;
                string valname = String.Empty;
                // Despite its name, this is the 1-based number of the data line being processed,
                // with the header excluded. It goes into log messages and advances once per line,
                // whether the line passes or fails.
                int oririgin_column_num = 1;

                for (int i = 0; i < dtOriginExcel.Rows.Count; i++)
                {
                    // Integer arithmetic: with one sheet this is 15 + 65 / 1 * 1 = 80, so every
                    // line reports 80 along with a running count text.
                    ImportBGW.ReportProgress(15 + (65 / strSheetNames.Length * iProgressStep), oririgin_column_num.ToString() + " 건처리중");

                    bool bEB_Checker = false;
                    // The first file field, untrimmed, is the document key. Status tracking,
                    // duplicate detection and the final clean-up all use it as given.
                    string strOriginSeq = dtOriginExcel.Rows[i][0].ToString();
                    // The new row is filled column by column but joins DataBaseDT only if no check
                    // marks it as failed.
                    DataRow baseRow = DataBaseDT.NewRow();

                    /*** 데이터 검증 ***/
                    for (int j = 0; j <= DataBaseDT.Columns.Count - 1; j++)
                    {
                        try
                        {
                            // dtRef's columns were built from the same schema table in the same
                            // order, so index j names the same column in both tables.
                            colname = dtRef.Columns[j].ColumnName.ToString();

                            if (dtRef.Rows[0][colname].ToString() == "0")
                            {

                                // A map value of 0 means the column isn't read from the file. The
                                // first column of a list sheet gets a generated id. None of these
                                // list names match the three sheets this method imports, so here
                                // such columns take the trimmed BaseValue from configuration.
                                if (sheetName == "ItemList" && j == 0)
                                {
                                    valname = getseqid(21, oririgin_column_num);
                                }
                                else if (sheetName == "ProductList" && j == 0)
                                {
                                    valname = getseqid(15, oririgin_column_num);
                                }
                                else if (sheetName == "DealSpecList" && j == 0)
                                {
                                    valname = getseqid(15, oririgin_column_num);
                                }
                                else if (sheetName == "PayEBillList" && j == 0)
                                {
                                    valname = getseqid(15, oririgin_column_num);
                                }
                                else
                                    valname = xc.getXlColumnAttValue(sheetName, colname, "BaseValue").Trim();
                            }
                            else
                            {
                                // The map value is a 1-based file column: a value of 3 reads field
                                // index 2 of the current line.
                                int numCol = int.Parse(dtRef.Rows[0][j].ToString());

                                if (numCol <= dtOriginExcel.Columns.Count)
                                {
                                    valname = dtOriginExcel.Rows[i][(int.Parse(dtRef.Rows[0][j].ToString())) - 1].ToString();
                                }
                                else
                                {
                                    valname = "";
                                }
                            }
                        }
                        catch
                        {
                            ImportBGW.ReportProgress(100, "변환완료");

                            swLogInfo.Close();
                            return "Text 와 환경파일에서 값을 가져오던 중 오류가 발생하였습니다. 출력파일 설정을 확인하세요.[3]";
                        }

                        try
                        {
                            // The codes are 0 for accepted, 1 for a required value that is empty,
                            // 2 for a value longer than MaxLength, and 3 for a numeric column
                            // whose text doesn't parse as a number.
                            int intTypeChk = getTypeCheck(DataBaseDT, colname, valname);

                            if (intTypeChk == 0)
                            {
                                // An empty value is left unset on numeric columns, so the row
                                // keeps DBNull instead of failing to convert an empty string to a
                                // number. Other columns store the empty string.
                                if (valname.Trim() == "" || valname == null)
                                {
                                    if (DataBaseDT.Columns[colname].DataType != System.Type.GetType("System.Int16")
                                        && DataBaseDT.Columns[colname].DataType != System.Type.GetType("System.Int32")
                                        && DataBaseDT.Columns[colname].DataType != System.Type.GetType("System.Int64")
                                        && DataBaseDT.Columns[colname].DataType != System.Type.GetType("System.Double")
                                        )
                                        baseRow[colname] = valname;
                                }
                                else
                                {
                                    // Assignment converts the text to the column's type. A value
                                    // that passes getTypeCheck but can't be converted throws and
                                    // ends the import with [4]. Examples are 1.5 in an Int32
                                    // column, or any text in an Int64 column, which getTypeCheck
                                    // doesn't examine.
                                    baseRow[colname] = valname;
                                }
                            }
                            else
                            {
                                int iColNum = int.Parse(dtRef.Rows[0][j].ToString());

                                // A column whose map value is 0 gets its value from BaseValue, not
                                // from the file. If that default fails its check, the position is
                                // 0 and the whole import stops here, instead of only this line
                                // being rejected.
                                if (iColNum < 1 || iColNum > 512)
                                {
                                    string resultMsg = string.Empty;
                                    if (intTypeChk == 1)
                                    {
                                        // Only code 1 gets this extra text; codes 2 and 3 end with
                                        // the bare [4] suffix.
                                        resultMsg = string.Format("{0}은 필수 컬럼 입니다.\r\nText Sheet 상 Column 이 존재하지 않습니다.", colname);
                                        resultMsg += "\r\n등록 하신 Text 파일의 표시제목과, 환경설정의\r\n표시제목 타이틀과 일치하는지 확인해주세요.\r\n";
                                    }

                                    swLogInfo.Close();
                                    return resultMsg + "\r\n데이터 로드 후 개별 검증 중 오류가 발생하였습니다.[4]";
                                }
                                else
                                {
                                    // The caption is looked up in the SaleEBill configuration
                                    // section, whatever sheet is being imported.
                                    String colNameInXlxmlRef = xc.getColNameToCaption("SaleEBill", colname.ToString());

                                    if (intTypeChk == 1)
                                        user_SetLog(swLogInfo, sheetName + ": [" + colNameInXlxmlRef + "," + oririgin_column_num + "," + iColNum + "] -필수항목 입니다.");
                                    if (intTypeChk == 2)
                                        user_SetLog(swLogInfo, sheetName + ": [" + colNameInXlxmlRef + "," + oririgin_column_num + "," + iColNum + "] -입력값의 길이가 너무 길어요.");
                                    if (intTypeChk == 3)
                                        user_SetLog(swLogInfo, sheetName + ": [" + colNameInXlxmlRef + "," + oririgin_column_num + "," + iColNum + "] -숫자만 넣어주세요.");
                                    // Only this line is marked as failed. The remaining columns
                                    // are still checked, so one line can write several log
                                    // messages.
                                    bEB_Checker = true;
                                }
                            }
                        }
                        catch
                        {
                            ImportBGW.ReportProgress(100, "변환완료");

                            swLogInfo.Close();
                            return "데이터 로드 후 개별 검증 중 오류가 발생하였습니다.[4]";

                        }


                    }

                    /*** 문서 단위 검증 ***/
                    try
                    {
                        if (bValidation)
                        {
                            // Content checks run only when validation is requested. The SaleEBill
                            // check can also rewrite code values in baseRow, such as 1 to 01, so
                            // turning validation off changes what gets stored.
                            if (getRowCheck(dtRef, ref baseRow, sheetName, oririgin_column_num, swLogInfo))
                            {
                                bEB_Checker = true;
                            }

                            // Find uses the status table's primary key. A hit means an earlier
                            // line already carried the same document key.
                            DataRow findRow = ImportStatus.Rows.Find(strOriginSeq);
                            /*** 시트별 필수 포함 여부 ***/
                            if (findRow != null)
                            {
                                // The duplicate is only logged here, and the line is still added
                                // below. InsertDataRTable then turns the first line's true into
                                // error, so DtCombOut later removes every row with that key. For
                                // example, two DealSpecEBill lines with key A are both dropped
                                // before the write.
                                if (sheetName.Substring(sheetName.Length - 4, 4).ToUpper() != "LIST" && findRow[sheetName].ToString().Trim().Length != 0)
                                {
                                    user_SetLog(swLogInfo, sheetName + ": [" + oririgin_column_num + ",1] -문서번호 중복오류 입니다.");
                                }
                            }
                        }

                        if (!bEB_Checker)
                        {
                            // The row enters the output table now, even though a later duplicate
                            // of its key can still cancel it in DtCombOut.
                            DataBaseDT.Rows.Add(baseRow);

                            ImportStatus = InsertDataRTable(ImportStatus, sheetName, strOriginSeq, "true");
                            ResultRowtrue = ResultRowCnt(ResultRowtrue, sheetName);
                            // These counters are taken before DtCombOut runs, so a row it later
                            // removes still counts as a success in the returned summary.
                            iTrueCount++;
                            if (i_BookType == 1)
                            {
                                // Values are copied by matching column name. SaleEBill columns
                                // with no counterpart in SaleEBill_Small keep their default value.
                                DataRow small_dr = ExcelSaleListType.NewRow();
                                for (int dti = 0; dti < DataBaseDT.Columns.Count; dti++)
                                {
                                    int column_index = ExcelSaleListType.Columns.IndexOf(DataBaseDT.Columns[dti].ColumnName);
                                    if (column_index >= 0)
                                    {
                                        small_dr[column_index] = baseRow[DataBaseDT.Columns[dti].ColumnName];
                                    }
                                }
                                ExcelSaleListType.Rows.Add(small_dr);


                                // A line can carry up to four item groups, with suffixes 1 to 4. A
                                // group becomes an ItemList row only if its itemsupprice value is
                                // non-empty. The schema must contain every suffixed column, or the
                                // indexer throws and the import ends with [5].
                                for (int k = 1; k <= 4; k++)
                                {
                                    if (baseRow["itemsupprice" + k.ToString()].ToString().Length > 0)
                                    {
                                        DataRow drItemRow = ChkDt.NewRow();

                                        // The id number is the ItemList row count before this add,
                                        // so items are numbered 0, 1, 2 across the whole import.
                                        // With length 21, the id is 12 time digits followed by
                                        // that number padded to 9 digits.
                                        int IL_seq = ChkDt.Rows.Count;
                                        drItemRow["seqid"] = getseqid(21, IL_seq);
                                        // This links each item back to its header row through
                                        // resseq. DtCombOut looks up list rows by their second
                                        // column, so that column must hold the document key for
                                        // the lookup to succeed.
                                        drItemRow["detailseqid"] = baseRow["resseq"];
                                        drItemRow["itemdate"] = baseRow["itemdate" + k.ToString()];
                                        drItemRow["itemname"] = baseRow["itemname" + k.ToString()];
                                        drItemRow["itemtype"] = baseRow["itemtype" + k.ToString()];
                                        drItemRow["itemqty"] = baseRow["itemqty" + k.ToString()];
                                        drItemRow["itemprice"] = baseRow["itemprice" + k.ToString()];
                                        drItemRow["itemsupprice"] = baseRow["itemsupprice" + k.ToString()];
                                        drItemRow["itemtax"] = baseRow["itemtax" + k.ToString()];
                                        drItemRow["itemremarks"] = baseRow["itemremarks" + k.ToString()];

                                        ChkDt.Rows.Add(drItemRow);
                                    }
                                }
                            }

                        }
                        else
                        {
                            // A failed line is recorded in the status table and the counters, but
                            // its row is discarded.
                            ImportStatus = InsertDataRTable(ImportStatus, sheetName, strOriginSeq, "error");
                            ResultRowerror = ResultRowCnt(ResultRowerror, sheetName);
                            iErrorCount++;
                        }
                    }
                    catch
                    {
                        ImportBGW.ReportProgress(100, "변환완료");

                        swLogInfo.Close();

                        return "문서단위 검증 중 오류가 발생하였습니다.[5]";
                    }
                    // Advanced after the try, so a line that triggers an early return never
                    // reaches this point.
                    oririgin_column_num++;
                }
                // 시트별로 DataTable 에 저장
                if (sheetName.ToUpper() == "SALEEBILL")
                {
                    // The table is kept under its sheet name. The SaleEBill_Small branch also sets
                    // the SaleEBill and ItemList tables from the rows derived above.
                    dtSaleEBill = DataBaseDT;
                }
                else if (sheetName.ToUpper() == "ITEMLIST")
                {
                    dtItemList = DataBaseDT;
                }
                else if (sheetName.ToUpper() == "EBILLDETAIL")
                {
                    dtEBillDetail = DataBaseDT;
                }
                else if (sheetName.ToUpper() == "PRODUCTLIST")
                {
                    dtProductList = DataBaseDT;
                }
                else if (sheetName.ToUpper() == "ETCADDDOC")
                {
                    dtEtcAddDoc = DataBaseDT;
                }
                else if (sheetName.ToUpper() == "DEALSPECEBILL")
                {
                    dtDealSpecEBill = DataBaseDT;
                }
                else if (sheetName.ToUpper() == "DEALSPECLIST")
                {
                    dtDealSpecList = DataBaseDT;
                }
                else if (sheetName.ToUpper() == "PAYEBILL")
                {
                    dtPayEBill = DataBaseDT;
                }
                else if (sheetName.ToUpper() == "PAYEBILLLIST")
                {
                    dtPayEBillList = DataBaseDT;
                }
                else if (sheetName.ToUpper() == "SALEEBILL_SMALL")
                {
                    dtSaleEBillSmall = DataBaseDT;
                    dtSaleEBill = ExcelSaleListType;
                    dtItemList = ChkDt;
                }

                // With one sheet this repeats the 80 reported per line. iProgressStep only matters
                // when there is more than one sheet.
                ImportBGW.ReportProgress(15 + (65 / strSheetNames.Length * iProgressStep));
                iProgressStep++;
                #endregion
            }

            sbImportStatus.Rows.Add(ResultRowtrue);
            sbImportStatus.Rows.Add(ResultRowerror);

            ImportBGW.ReportProgress(85);

            #region 전자세금계산서
            /*** Validation 과 Import 후 MDB 로 실제 데이터를 넣기 위한 준비 ***/
            try
            {
                // DtCombOut deletes rows from each table in place. A row whose key has no status
                // row throws, and the import ends with [8].
                if (dtSaleEBill != null)
                {
                    DtCombOut(dtSaleEBill, ImportStatus, "SaleEBill");
                }
                if (dtItemList != null)
                {
                    DtCombOut(dtItemList, ImportStatus, "ItemList");
                }
                if (dtEBillDetail != null)
                {
                    DtCombOut(dtEBillDetail, ImportStatus, "EBillDetail");
                }
                if (dtProductList != null)
                {
                    DtCombOut(dtProductList, ImportStatus, "ProductList");
                }
                if (dtEtcAddDoc != null)
                {
                    DtCombOut(dtEtcAddDoc, ImportStatus, "EtcAddDoc");
                }
                if (dtDealSpecEBill != null)
                {
                    DtCombOut(dtDealSpecEBill, ImportStatus, "DealSpecEBill");
                }
                if (dtDealSpecList != null)
                {
                    DtCombOut(dtDealSpecList, ImportStatus, "DealSpecList");
                }
                if (dtPayEBill != null)
                {
                    DtCombOut(dtPayEBill, ImportStatus, "PayEBill");
                }
                if (dtPayEBillList != null)
                {
                    DtCombOut(dtPayEBillList, ImportStatus, "PayEBillList");
                }
                if (dtSaleEBillSmall != null)
                {
                    DtCombOut(dtSaleEBillSmall, ImportStatus, "SaleEBill_Small");
                }
            }
            catch
            {
                ImportBGW.ReportProgress(100, "변환완료");
                swLogInfo.Close();
                return "데이터 검증 후 MDB 변환 준비 중 오류가 발생하였습니다.[8]";
            }
            #endregion

            #region EB_Relate 데이터 만들기
            /* EB_Relate 문서의 각 문서번호 외래키 관계 형성 */
            if (i_BookType == 1 || i_BookType == 2 || i_BookType == 3)
            {
                try
                {
                    // All three book types load the EB_RELATE schema. Only types 2 and 3 add link
                    // rows; type 1 writes the table exactly as loaded.
                    dtEB_Relate = DataBase.getDbTableDt("EB_RELATE");
                    if (i_BookType == 2 || i_BookType == 3)
                    {
                        dtEB_Relate = MakeEB_RelateData(ImportStatus, dtEB_Relate, i_BookType);
                    }
                }
                catch
                {
                    ImportBGW.ReportProgress(100, "변환완료");
                    swLogInfo.Close();
                    return "전자세금계산서와 첨부문서 연결 테이블 작성 중 오류가 발생하였습니다.[9]";
                }
            }
            #endregion
            ImportBGW.ReportProgress(85, "DB변환중");

            #region MDB로 변환
            try
            {
                // With false, an existing .mdb of the same name is reused and the new rows are
                // added to its tables; otherwise a template file is copied into place.
                strDBName = MakeMdb(pFileName, strMDBFileName, false);
            }
            catch
            {
                ImportBGW.ReportProgress(100, "변환완료");
                swLogInfo.Close();

                return "MDB파일 생성 중 오류가 발생하였습니다.[10]";
            }

            try
            {

                // Each call opens its own connection and uses no transaction, so tables written
                // before a failure stay in the file. Writing into a reused .mdb fails with [11]
                // when a seqid or resseq is already present there.
                if (dtItemList != null)
                {
                    createMdbTable(strDBName, "ItemList", dtItemList);
                }
                if (dtSaleEBill != null)
                {
                    createMdbTable(strDBName, "SaleEBill", dtSaleEBill);
                }
                if (dtEBillDetail != null)
                {
                    createMdbTable(strDBName, "EBillDetail", dtEBillDetail);
                }
                if (dtProductList != null)
                {
                    createMdbTable(strDBName, "ProductList", dtProductList);
                }
                if (dtEtcAddDoc != null)
                {
                    createMdbTable(strDBName, "EtcAddDoc", dtEtcAddDoc);
                }
                if (dtDealSpecEBill != null)
                {
                    createMdbTable(strDBName, "DealSpecEBill", dtDealSpecEBill);
                }
                if (dtDealSpecList != null)
                {
                    createMdbTable(strDBName, "DealSpecList", dtDealSpecList);
                }
                if (dtPayEBill != null)
                {
                    createMdbTable(strDBName, "PayEBill", dtPayEBill);
                }
                if (dtPayEBillList != null)
                {
                    createMdbTable(strDBName, "PayEBillList", dtPayEBillList);
                }
                if (dtEB_Relate != null)
                {
                    createMdbTable(strDBName, "EB_Relate", dtEB_Relate);
                }
                if (dtSaleEBillSmall != null)
                {
                    createMdbTable(strDBName, "SaleEBill_Small", dtSaleEBillSmall);
                }
                // These status tables are written on every run that reaches this point, even when
                // the sheet type produced none of the optional tables.
                createMdbTable(strDBName, "EB_NTS_HIST", dtEB_NTS_HIST);
                createMdbTable(strDBName, "EB_STATUS", dtEB_STATUS);
                createMdbTable(strDBName, "EB_HISTORY", dtEB_HISTORY);
                createMdbTable(strDBName, "PUB_HIST", dtPUB_HIST);
            }
            catch
            {
                ImportBGW.ReportProgress(100, "변환완료");
                swLogInfo.Close();
                return "MDB로 파일 이동 중 오류가 발생하였습니다.[11]";
            }
            #endregion

            // The log is closed before the backup. Calling Close again in the backup failure
            // branch is allowed on an already closed StreamWriter.
            swLogInfo.Close();
            ImportBGW.ReportProgress(90, "파일 백업중");

            #region 원본파일백업

            if (bBackup)
            {

                try
                {
                    // Renames the source in its own folder, for example bill.txt to Old_bill.txt.
                    // If that name already exists the move throws, and [6] is returned even though
                    // the .mdb is already written.
                    fInfo.MoveTo(fInfo.DirectoryName + "\\Old_" + fInfo.Name);
                }
                catch
                {
                    swLogInfo.Close();
                    ImportBGW.ReportProgress(100, "변환완료");
                    return "완료 파일백업 작성 중 오류가 발생하였습니다.[6]";
                }
            }
            #endregion

            string resultstr = "";
            for (int i = 0; i < strSheetNames.Length; i++)
            {
                // There is one line per sheet, and the counts cover the whole file. With one
                // sheet, 10 passing lines and 2 failing ones give a single line naming the sheet
                // with 10 and 2.
                resultstr = resultstr + "\r\n[" + strSheetNames[i] + "] 성공 : " + iTrueCount.ToString() + "건, 실패 : " + iErrorCount.ToString() + "건         ";
            }

            ImportBGW.ReportProgress(100, "변환완료");

            return resultstr;
        }

        /// <summary>
        /// Builds one link row for each status row that meets the book type's rule. Type 2 links
        /// SaleEBill and EBillDetail with ProductList as the extra sheet. Type 3 uses SaleEBill
        /// twice with EtcAddDoc as the extra. Any other type returns null, and the caller then
        /// writes no EB_Relate table.
        /// </summary>
        private DataTable MakeEB_RelateData(DataTable dtRTable, DataTable dtEB_Relate, int iBookType)
        {
            string strRevDocType = string.Empty;
            string strListSheetName = string.Empty;
            string strEtcListName = string.Empty;

            if (iBookType == 2)
            {
                strRevDocType = "0";
                strListSheetName = "EBillDetail";
                strEtcListName = "ProductList";
            }
            else if (iBookType == 3)
            {
                strRevDocType = "1";
                strListSheetName = "SaleEBill";
                strEtcListName = "EtcAddDoc";
            }
            else
            {
                return null;
            }

            for (int j = 0; j <= dtRTable.Rows.Count - 1; j++)
            {
                /*** 전자세금계산서와  첨부 테이블이 모두 있다면. ***/
                if (dtRTable.Rows[j]["SaleEBill"].ToString().ToUpper() == "TRUE"
                    && dtRTable.Rows[j][strListSheetName].ToString().Trim() != null
                    && dtRTable.Rows[j][strEtcListName].ToString().Trim() != null
                    && dtRTable.Rows[j][strListSheetName].ToString().ToUpper() == "TRUE"
                    && dtRTable.Rows[j][strEtcListName].ToString().ToUpper() != "ERROR")
                {
                    DataRow drRelateRow = dtEB_Relate.NewRow();

                    // The id number is the status-row index j, so rows made in the same second
                    // still differ. Columns 1 and 2 both receive the same document key, and column
                    // 3 gets the type code 0 or 1.
                    drRelateRow[0] = getseqid(15, j);
                    drRelateRow[1] = dtRTable.Rows[j]["seq"].ToString();
                    drRelateRow[2] = dtRTable.Rows[j]["seq"].ToString();
                    drRelateRow[3] = strRevDocType;
                    dtEB_Relate.Rows.Add(drRelateRow);
                }
                else
                {
                    continue;
                }
            }
            return dtEB_Relate;
        }


        /// <summary>
        /// Removes every row whose document failed anywhere, or whose linked sheets are incomplete.
        /// It finds each row's status by its key column.
        /// </summary>
        private void DtCombOut(DataTable dt, DataTable RTable, string strSheetName)
        {
            int iChk = 0;
            // Sheet names ending in LIST keep the document key in their second column, and all
            // others keep it in their first. The name must have at least four characters for
            // Substring.
            if (strSheetName.Substring(strSheetName.Length - 4, 4).ToUpper() == "LIST")
            {
                iChk = 1;
            }

            for (int j = 0; j <= dt.Rows.Count - 1; j++)
            {
                // Find returns null when the key has no status row, and the first dr[k] then
                // throws a NullReferenceException. The caller reports this as [8].
                DataRow dr = RTable.Rows.Find(dt.Rows[j][iChk].ToString());
                bool bStatus = true;
                for (int k = 1; k <= RTable.Columns.Count - 1; k++)
                {
                    // A single error in any sheet's status column rejects every row of that
                    // document, in every table.
                    if (dr[k].ToString().ToUpper() == "ERROR")
                    {
                        bStatus = false;
                    }

                    /***연결된 문서 에러 처리 부분 ****/
                    if (dr["SaleEBill"].ToString().Trim().Length == 0 && dr["ItemList"].ToString().Trim().Length != 0)
                    {
                        bStatus = false;
                    }

                    if (dr["EBillDetail"].ToString().Trim().Length == 0 && dr["ProductList"].ToString().Trim().Length != 0)
                    {
                        bStatus = false;
                    }

                    if (dr["EBillDetail"].ToString().Trim().Length != 0 && dr["ProductList"].ToString().Trim().Length == 0)
                    {
                        bStatus = false;
                    }
                    /***** end *****/
                }
                if (bStatus == false)
                {
                    // Rows added during this import are in the Added state, and Delete removes
                    // such a row from the collection at once. Decrementing j makes the loop
                    // examine the row that moved into the freed index.
                    dt.Rows[j].Delete();
                    j--;
                }
            }
        }

        /// <summary>
        /// Keeps the count as text in the row: an empty cell becomes 1, then 2, 3 and so on. The
        /// same row instance is returned.
        /// </summary>
        private DataRow ResultRowCnt(DataRow ResultRow, string strSheetName)
        {
            if (ResultRow[strSheetName].ToString().Trim().Length == 0)
            {
                ResultRow[strSheetName] = 1;
            }
            else
            {
                ResultRow[strSheetName] = int.Parse(ResultRow[strSheetName].ToString()) + 1;
            }
            return ResultRow;
        }

        /// <summary>
        /// Returns a document's status for one sheet. A key with no status row makes dr null, so
        /// this throws.
        /// </summary>
        private string getRTableData(DataTable RTable, string strSheetName, string strSeq)
        {
            DataRow dr = RTable.Rows.Find(strSeq);
            return dr[strSheetName].ToString();
        }

        /// <summary>
        /// Merges one line's result into its document's status cell for one sheet. Non-list sheets
        /// hold true or error; a second true for the same key becomes error. List sheets hold a
        /// count of accepted lines: three ItemList lines for key A give 1, 2, then 3. Once a cell
        /// holds error it never changes back. The same table instance is returned.
        /// </summary>
        private DataTable InsertDataRTable(DataTable RTable, string strSheetName, string strSeq, string strVal)
        {
            /*** 전자계산서 */
            DataRow FindRow = null;
            FindRow = RTable.Rows.Find(strSeq);

            if (FindRow != null)
            {
                // A second accepted line for a non-list sheet is a duplicate document, so the
                // whole key becomes an error.
                if (FindRow[strSheetName].ToString().ToUpper() == "TRUE")
                {
                    FindRow.BeginEdit();
                    FindRow[strSheetName] = "error";
                    FindRow.EndEdit();
                }
                else if (FindRow[strSheetName].ToString().ToUpper() == "ERROR")
                {

                }
                else
                {
                    // Reached when the cell is empty or holds a list count. An accepted line
                    // starts or advances the count for list sheets, or sets true for other sheets.
                    if (strVal.ToUpper() == "TRUE")
                    {
                        FindRow.BeginEdit();
                        if (FindRow[strSheetName].ToString().Trim().Length == 0)
                        {
                            if (strSheetName.ToUpper() == "ITEMLIST"
                                || strSheetName.ToUpper() == "PRODUCTLIST"
                                || strSheetName.ToUpper() == "DEALSPECLIST"
                                || strSheetName.ToUpper() == "PAYEBILLLIST"
                                )
                            {
                                FindRow[strSheetName] = 1;
                            }
                            else
                            {
                                FindRow[strSheetName] = strVal;
                            }
                        }
                        else
                        {
                            // Only list sheets store numbers, so the parse sees a count here,
                            // never true or error.
                            FindRow[strSheetName] = int.Parse(FindRow[strSheetName].ToString()) + 1;
                        }
                        FindRow.EndEdit();
                    }
                    else
                    {
                        FindRow.BeginEdit();
                        FindRow[strSheetName] = "error";
                        FindRow.EndEdit();
                    }
                }
            }
            else
            {
                // First time this key is seen: the key goes into the seq column, and only the
                // given sheet's cell is set, to 1 for a list sheet on success, otherwise to the
                // given value.
                DataRow r1 = RTable.NewRow();
                r1[0] = strSeq;
                if (strVal.ToUpper() == "TRUE")
                {
                    if (strSheetName.ToUpper() == "ITEMLIST"
                        || strSheetName.ToUpper() == "PRODUCTLIST"
                        || strSheetName.ToUpper() == "DEALSPECLIST"
                        || strSheetName.ToUpper() == "PAYEBILLLIST"
                        )
                    {
                        r1[strSheetName] = 1;
                    }
                    else
                    {
                        r1[strSheetName] = strVal;
                    }
                }
                else
                {
                    r1[strSheetName] = strVal;
                }
                RTable.Rows.Add(r1);
            }

            return RTable;
        }

        /// <summary>
        /// Both the status table and the counter table use this layout: a seq key followed by one
        /// string column per sheet name. InsertDataRTable, ResultRowCnt, DtCombOut and
        /// MakeEB_RelateData index these columns by sheet name, so the names must match exactly.
        /// </summary>
        private DataTable MakeImportStatusTable()
        {
            DataTable ImportStatus = new DataTable();
            ImportStatus.Columns.Add("seq");
            ImportStatus.Columns["seq"].Unique = true;
            DataColumn[] prikey = new DataColumn[1];
            prikey[0] = ImportStatus.Columns["seq"];
            // The primary key is what makes Rows.Find work. New rows are added only after Find has
            // missed, so the key never rejects an add here.
            ImportStatus.PrimaryKey = prikey;
            ImportStatus.Columns.Add("SaleEBill");
            ImportStatus.Columns.Add("ItemList");
            ImportStatus.Columns.Add("EBillDetail");
            ImportStatus.Columns.Add("ProductList");
            ImportStatus.Columns.Add("EtcAddDoc");
            ImportStatus.Columns.Add("DealSpecEBill");
            ImportStatus.Columns.Add("DealSpecList");
            ImportStatus.Columns.Add("PayEBill");
            ImportStatus.Columns.Add("PayEBillList");
            ImportStatus.Columns.Add("SaleEBill_Small");
            return ImportStatus;
        }

        /******************************************
         * DataRow 에 대한 Seq Id를 부여
         * 동일한 문서의 Seq는 전자세금계산서, 품목 Table 의 Seq Id가 되며, MDB에 저장이 됨
         * ************************************/
        private string getseqid(int iLength, int RowNum)
        {
            // The prefix is 12 digits. hh is the 12-hour clock, so morning and evening times with
            // the same digits give the same prefix.
            string retVal = string.Empty;
            retVal = DateTime.Now.ToString("yyMMddhhmmss");
            // Pad width is the requested length minus 12: 21 leaves 9 digits and 15 leaves 3.
            // RowNum 7 with length 15 gives the time followed by 007. PadLeft never truncates, so
            // 1234 with length 15 yields 16 characters. Two calls in the same second with the same
            // number return the same id.
            string curnum = RowNum.ToString().PadLeft(iLength - retVal.Length, '0');
            retVal += curnum;
            return retVal;
        }

        public void user_SetLog(StreamWriter swLogInfo, String strMessage)
        {
            String strNewMessage = "";
            // Short date and time follow the current culture, so the log format differs between
            // machines.
            strNewMessage = String.Format("[{0} {1}] - {2}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(), strMessage);
            swLogInfo.WriteLine(strNewMessage);
        }

        /// <summary>
        /// 행의 값을 체크한다.
        /// </summary>
        /// <param name="refDt"></param>
        /// <param name="BaseRow"></param>
        /// <param name="pSheetName"></param>
        /// <param name="iRow"></param>
        /// <returns></returns>
        /// <param name="swLogInfo"></param>
        /// 
        private Boolean getRowCheck(DataTable refDt, ref DataRow BaseRow, String pSheetName, int iRow, StreamWriter swLogInfo)
        {
            // The SaleEBill check takes the row by ref because it writes padded codes back into
            // it. Sheet names not listed here, such as PayEBillList, get an empty result and
            // always pass.
            string strResult = "";
            Boolean bChk = false;
            // SaleEBill_Small is checked with the same rules as SaleEBill.
            if (pSheetName.ToUpper() == "SALEEBILL" || pSheetName.ToUpper() == "SALEEBILL_SMALL")
            {
                strResult = getSaleEBillRowCheck(refDt, ref BaseRow, iRow);
            }
            else if (pSheetName.ToUpper() == "ITEMLIST")
            {
                // The ItemList and EtcAddDoc checks return an empty string, so those rows never
                // fail here.
                strResult = getItemListRowCheck(refDt, BaseRow, iRow);
            }
            else if (pSheetName.ToUpper() == "EBILLDETAIL")
            {
                strResult = getEBillDetailRowCheck(refDt, BaseRow, iRow);
            }
            else if (pSheetName.ToUpper() == "PRODUCTLIST")
            {
                strResult = getProductListRowCheck(refDt, BaseRow, iRow);
            }
            else if (pSheetName.ToUpper() == "ETCADDDOC")
            {
                strResult = getEtcAddDocRowCheck(refDt, BaseRow, iRow);
            }
            else if (pSheetName.ToUpper() == "DEALSPECEBILL")
            {
                strResult = getDealSpecEBillRowCheck(refDt, BaseRow, iRow);
            }
            else if (pSheetName.ToUpper() == "DEALSPECLIST")
            {
                strResult = getDealSpecListRowCheck(refDt, BaseRow, iRow);
            }
            else if (pSheetName.ToUpper() == "PAYEBILL")
            {
                strResult = getPayEBillRowCheck(refDt, BaseRow, iRow);
            }


            // Some checks start their result with a header line, so only a result that holds a
            // message line counts as a failure.
            if (strResult.Contains("\r\n"))
            {
                // The prefix reads SealeEBill for every sheet. The checks other than SaleEBill
                // also put their own header line at the start of the result.
                user_SetLog(swLogInfo, "-- SealeEBill [ " + iRow.ToString() + " ] --" + strResult);
                bChk = true;
            }

            return bChk;
        }

        /*********************************************
         * SaleEBill Sheet Row 체크
         *********************************************/
        private String getSaleEBillRowCheck(DataTable refDt, ref DataRow BaseRow, int iRow)
        {
            // Each rule below skips an empty value, so only the pubkind lists at the end make a
            // field required. A failing rule adds one line with the column caption, the line
            // number and the mapped file column. That column is 0 when the value didn't come from
            // the file. A missing map column throws, and the caller returns [5].
            string strColname = string.Empty;
            string strVal = string.Empty;
            int iDataPos = 0;
            /*** 메뉴얼(환경파일) 확인 용 환경파일 읽기 ***/

            XmlController xc = new XmlController(dInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings["ExcelInfo"]);

            string strResult = "";

            strColname = "doctype";
            strVal = BaseRow[strColname].ToString().Trim();
            //	01,02,03,04,05,06
            if (strVal.Length == 1)
            {
                // A one-character code is zero-padded and written back into the row, so 1 is
                // stored as 01 and accepted, while 7 becomes 07 and is rejected.
                strVal = "0" + strVal;
                BaseRow[strColname] = strVal;
            }
            // The null tests follow a Trim, so they never change the result; only the empty test
            // matters.
            if (strVal != "01" && strVal != "02" && strVal != "03" && strVal != "04" && strVal != "05" && strVal != "06" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + (string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 01, 02, 03, 04, 05, 06", colCaption, iRow.ToString(), iDataPos.ToString()));
            }

            strColname = "doccode";
            strVal = BaseRow[strColname].ToString().Trim();
            //	02
            if (strVal.Length == 1)
            {
                strVal = "0" + strVal;
                BaseRow[strColname] = strVal;
            }
            if (strVal != "02" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 02", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            strColname = "ebillkind";
            strVal = BaseRow[strColname].ToString().Trim();
            //		1,2,3		
            if (strVal != "1" && strVal != "2" && strVal != "3" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 1, 2, 3", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            // Only the length is checked; the characters themselves are not required to be digits.
            strColname = "coregno";
            strVal = BaseRow[strColname].ToString().Trim();
            /*** 사업자 번호 크기 ***/
            if (strVal.Length != 10 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 10자리", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            // This value is accepted at 10 or 13 characters, while coregno above must be exactly
            // 10.
            strColname = "reccoregno";
            strVal = BaseRow[strColname].ToString().Trim();
            /*** 사업자 번호 크기 ***/
            if (strVal.Length != 10 && strVal.Length != 13 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 10자리 또는 13자리", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            strColname = "brokercoregno";
            strVal = BaseRow[strColname].ToString().Trim();
            /*** 사업자 번호 크기 ***/
            if (strVal.Length != 10 && strVal.Length != 13 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 10자리 또는 13자리", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            strColname = "customs";
            strVal = BaseRow[strColname].ToString().Trim();
            //		T,Z,N
            if (strVal != "T" && strVal != "Z" && strVal != "N" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : T, Z, N", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            strColname = "docattr";
            strVal = BaseRow[strColname].ToString().Trim();
            //	N,U,D
            if (strVal != "N" && strVal != "U" && strVal != "D" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 :  N, U, D", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            strColname = "pubtype";
            strVal = BaseRow[strColname].ToString().Trim();
            //	S,R
            if (strVal != "S" && strVal != "R" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 :  S, R", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            strColname = "pubform";
            strVal = BaseRow[strColname].ToString().Trim();
            //	R,D
            if (strVal != "R" && strVal != "D" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 :  R, D", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            strColname = "reccoregnotype";
            strVal = BaseRow[strColname].ToString().Trim();
            //	01,02,03
            if (strVal.Length == 1)
            {
                strVal = "0" + strVal;
                BaseRow[strColname] = strVal;
            }
            if (strVal != "01" && strVal != "02" && strVal != "03" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 01, 02, 03", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            // An address passes as soon as it contains an @ anywhere.
            strColname = "email";
            strVal = BaseRow[strColname].ToString().Trim();
            if (strVal.IndexOf("@") == -1 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 이메일 주소에 골뱅이가 없네요.", colCaption, iRow.ToString(), iDataPos.ToString());
            }


            strColname = "recemail";
            strVal = BaseRow[strColname].ToString().Trim();
            if (strVal.IndexOf("@") == -1 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 이메일 주소에 골뱅이가 없네요.", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            strColname = "recemail2";
            strVal = BaseRow[strColname].ToString().Trim();
            if (strVal.IndexOf("@") == -1 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 이메일 주소에 골뱅이가 없네요.", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            strColname = "brokeremail";
            strVal = BaseRow[strColname].ToString().Trim();
            if (strVal.IndexOf("@") == -1 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 이메일 주소에 골뱅이가 없네요.", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            strColname = "pubkind";
            strVal = BaseRow[strColname].ToString().Trim();
            //	N,R
            if (strVal != "N" && strVal != "R" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                String colCaption = xc.getColNameToCaption("SaleEBill", strColname.ToString());
                strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : N, R", colCaption, iRow.ToString(), iDataPos.ToString());
            }

            // strVal still holds the trimmed pubkind value at this point. N makes the first set of
            // columns required and R the rec-prefixed set. An empty or unknown value adds nothing
            // more; an unknown one was already reported above.
            if (strVal == "N")
            {
                String[] strAry = { "memid", "memname", "email", "coname", "tel", "coceo", "coaddr", "cobiztype", "cobizsub" };
                foreach (String columns in strAry)
                {
                    strVal = BaseRow[columns].ToString().Trim();
                    if (isNull(strVal))
                    {
                        iDataPos = int.Parse(refDt.Rows[0][columns].ToString());
                        String colCaption = xc.getColNameToCaption("SaleEBill", columns);
                        strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 필수입력", colCaption, iRow.ToString(), iDataPos.ToString());
                    }
                }
            }
            else if (strVal == "R")
            {
                String[] strAry = { "recmemid", "recmemname", "recemail", "recconame", "rectel", "reccoceo", "reccoaddr", "reccobiztype", "reccobizsub" };
                foreach (String columns in strAry)
                {
                    strVal = BaseRow[columns].ToString().Trim();
                    if (isNull(strVal))
                    {
                        iDataPos = int.Parse(refDt.Rows[0][columns].ToString());
                        String colCaption = xc.getColNameToCaption("SaleEBill", columns);
                        strResult += "\r\n" + string.Format("SaleEBill : [ {0} , {1} , {2} ] - 데이터 범위 : 필수입력", colCaption, iRow.ToString(), iDataPos.ToString());
                    }
                }
            }

            return strResult;
        }

        /*******************************************
         * ItemList Sheet Row 체크
         * ***************************************/
        private String getItemListRowCheck(DataTable refDt, DataRow BaseRow, int iRow)
        {
            // No rules for this sheet; an empty result is read as success by getRowCheck.
            return "";
        }

        /*******************************************
        * EtcAddDoc Sheet Row 체크
        * ***************************************/
        private String getEtcAddDocRowCheck(DataTable refDt, DataRow BaseRow, int iRow)
        {
            // No rules for this sheet; an empty result is read as success by getRowCheck.
            return "";
        }

        /*********************************************
         * EBillDetail Sheet Row 체크
         *********************************************/
        private String getEBillDetailRowCheck(DataTable refDt, DataRow BaseRow, int iRow)
        {
            string strColname = string.Empty;
            string strVal = string.Empty;
            int iDataPos = 0;

            string strResult = "";

            // The header is set before any check. getRowCheck counts a result as a failure only
            // when a message line follows it.
            strResult = "-- EBillDetail [ " + iRow.ToString() + " ] --";

            strColname = "fromdate";
            strVal = BaseRow[strColname].ToString().Trim();
            //      YYYMMDD
            if (strVal.Length != 8 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : (필수입력)데이터를 YYYMMDD형식으로 입력하세요", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "todate";
            strVal = BaseRow[strColname].ToString().Trim();
            //      YYYMMDD
            if (strVal.Length != 8 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : (필수입력)데이터를 YYYMMDD형식으로 입력하세요", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "docattr";
            strVal = BaseRow[strColname].ToString().Trim();
            //	    N,U,D	    
            if (strVal != "N" && strVal != "U" && strVal != "D" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 :  범위=> {2}", iRow.ToString(), iDataPos.ToString(), "N=신규,U=취소 후 재발급,D=발급취소 ");
            }

            // Here up to four characters pass, while the PayEBill check accepts exactly four.
            strColname = "systemcode";
            strVal = BaseRow[strColname].ToString().Trim();
            //      4자리	    
            if (strVal.Length > 4 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : 최대 4자리입니다", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "coregno";
            strVal = BaseRow[strColname].ToString().Trim();
            /* 10자리*/
            if (strVal.Length != 10 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : 공급자사업자번호는 10자리입니다.", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "reccoregno";
            strVal = BaseRow[strColname].ToString().Trim();
            /* 10자리 또는 13자리*/
            if (strVal.Length != 10 && strVal.Length != 13 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : 공급자사업자번호는 10자리 혹은 13자리 입니다.", iRow.ToString(), iDataPos.ToString());
            }
            strColname = "brokercoregno";
            strVal = BaseRow[strColname].ToString().Trim();
            /* 10자리 또는 13자리*/
            if (strVal.Length != 10 && strVal.Length != 13 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : 위수탁자사업자번호는 10자리 혹은 13자리 입니다.", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "email";
            strVal = BaseRow[strColname].ToString().Trim();
            if (strVal.IndexOf("@") == -1 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : EMail 주소의 구조가 맞지 않습니다.", iRow.ToString(), iDataPos.ToString());
            }


            strColname = "recemail";
            strVal = BaseRow[strColname].ToString().Trim();
            if (strVal.IndexOf("@") == -1 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : EMail 주소의 구조가 맞지 않습니다.", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "brokeremail";
            strVal = BaseRow[strColname].ToString().Trim();
            if (strVal.IndexOf("@") == -1 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : EMail 주소의 구조가 맞지 않습니다.", iRow.ToString(), iDataPos.ToString());
            }

            return strResult;
        }

        /*********************************************
         * ProductList Sheet Row 체크
         *********************************************/
        private String getProductListRowCheck(DataTable refDt, DataRow BaseRow, int iRow)
        {
            string strColname = string.Empty;
            string strVal = string.Empty;
            int iDataPos = 0;

            string strResult = "";

            // Same pattern as EBillDetail: the header first, and one line per failed rule. Only
            // protype is checked.
            strResult = "-- ProductList [ " + iRow.ToString() + " ] --";

            strColname = "protype";
            strVal = BaseRow[strColname].ToString().Trim();
            //      1,2,3	    
            if (strVal != "1" && strVal != "2" && strVal != "3" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : 1=상품정보 ,2=소계정보 ,3=합계정보 만 입력가능합니다.", iRow.ToString(), iDataPos.ToString());
            }


            return strResult;
        }

        /*********************************************
         * DealSpecEBill Sheet Row 체크
         *********************************************/
        private String getDealSpecEBillRowCheck(DataTable refDt, DataRow BaseRow, int iRow)
        {
            string strColname = string.Empty;
            string strVal = string.Empty;
            int iDataPos = 0;

            string strResult = "";

            // Checks dates, docattr and the two registration number lengths; the messages are
            // labelled the same way as those of the EBillDetail check.
            strResult = "-- DealSpecEBill [ " + iRow.ToString() + " ] --";

            strColname = "fromdate";
            strVal = BaseRow[strColname].ToString().Trim();
            //      YYYMMDD
            if (strVal.Length != 8 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : (필수입력)데이터를 YYYMMDD형식으로 입력하세요", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "todate";
            strVal = BaseRow[strColname].ToString().Trim();
            //      YYYMMDD
            if (strVal.Length != 8 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : (필수입력)데이터를 YYYMMDD형식으로 입력하세요", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "docattr";
            strVal = BaseRow[strColname].ToString().Trim();
            //	    N,U,D	    
            if (strVal != "N" && strVal != "U" && strVal != "D" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : N=신규,U=취소 후 재발급,D=발급취소", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "coregno";
            strVal = BaseRow[strColname].ToString().Trim();
            /* 10자리*/
            if (strVal.Length != 10 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : 공급자사업자번호는 10자리입니다.", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "reccoregno";
            strVal = BaseRow[strColname].ToString().Trim();
            /* 10자리 또는 13자리*/
            if (strVal.Length != 10 && strVal.Length != 13 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : 공급자사업자번호는 10자리 혹은 13자리 입니다.", iRow.ToString(), iDataPos.ToString());
            }

            return strResult;
        }

        /*********************************************
         * DealSpecList Sheet Row 체크
         *********************************************/
        private String getDealSpecListRowCheck(DataTable refDt, DataRow BaseRow, int iRow)
        {
            string strColname = string.Empty;
            string strVal = string.Empty;
            int iDataPos = 0;

            string strResult = "";

            // Only protype is checked, with the same 1, 2, 3 range as ProductList.
            strResult = "-- DealSpecList [ " + iRow.ToString() + " ] --";

            strColname = "protype";
            strVal = BaseRow[strColname].ToString().Trim();
            //      1,2,3	    
            if (strVal != "1" && strVal != "2" && strVal != "3" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : 1=상품정보 ,2=소계정보 ,3=합계정보 만 입력가능합니다.", iRow.ToString(), iDataPos.ToString());
            }

            return strResult;
        }

        /*********************************************
         * PayEBill Sheet Row 체크
         *********************************************/
        private String getPayEBillRowCheck(DataTable refDt, DataRow BaseRow, int iRow)
        {
            string strColname = string.Empty;
            string strVal = string.Empty;
            int iDataPos = 0;

            string strResult = "";

            // Unlike the EBillDetail check, systemcode must be exactly four characters when
            // present, so 12 fails here but passes there.
            strResult = "-- PayEBill [ " + iRow.ToString() + " ] --";

            strColname = "docattr";
            strVal = BaseRow[strColname].ToString().Trim();
            //	    N,U,D	    
            if (strVal != "N" && strVal != "U" && strVal != "D" && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : N=신규,U=취소 후 재발급,D=발급취소", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "systemcode";
            strVal = BaseRow[strColname].ToString().Trim();
            //      4자리	    
            if (strVal.Length != 4 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : 최대 4자리입니다", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "coregno";
            strVal = BaseRow[strColname].ToString().Trim();
            /* 10자리*/
            if (strVal.Length != 10 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : 공급자사업자번호는 10자리입니다.", iRow.ToString(), iDataPos.ToString());
            }

            strColname = "reccoregno";
            strVal = BaseRow[strColname].ToString().Trim();
            /* 10자리 또는 13자리*/
            if (strVal.Length != 10 && strVal.Length != 13 && strVal != null && strVal != "")
            {
                iDataPos = int.Parse(refDt.Rows[0][strColname].ToString());
                strResult += "\r\n" + string.Format("EBillDetail : [ {0} , {1} ] - 데이터 범위 : 공급자사업자번호는 10자리 혹은 13자리 입니다.", iRow.ToString(), iDataPos.ToString());
            }

            return strResult;
        }

        /*********************************************
         * Null Data 체크
         * *******************************************/
        public Boolean isNull(string strVal)
        {

            // True only for an empty string, since a string length is never negative. Callers pass
            // trimmed values, so text made only of spaces also counts as empty. A null argument
            // throws.
            if (strVal.Length == 0 || strVal.Length == -1)
            {
                return true;
            }
            return false;
        }

        /*********************************************
         * Column Data Length, NullCheck
         * *******************************************/
        private int getTypeCheck(DataTable BaseDt, string strColName, string strData)
        {
            // Only String, Int16, Int32 and Double columns are checked; every other type returns
            // 0. A later rule overwrites an earlier code.
            int iResult = 0;

            if (BaseDt.Columns[strColName].DataType == System.Type.GetType("System.String"))
            {
                // A column that disallows DBNull is treated as required, and a value of only
                // spaces fails it.
                if (!BaseDt.Columns[strColName].AllowDBNull)
                {
                    if (strData.Trim() == "" || strData.Trim() == null)
                    {
                        iResult = 1;
                    }
                }

                // MaxLength -1 means no limit. With MaxLength 10, a 12-character value returns 2.
                // The untrimmed length is compared.
                if (BaseDt.Columns[strColName].MaxLength != -1 && BaseDt.Columns[strColName].MaxLength < strData.Length)
                    iResult = 2;
            }

            if (BaseDt.Columns[strColName].DataType == System.Type.GetType("System.Int16")
                || BaseDt.Columns[strColName].DataType == System.Type.GetType("System.Int32")
                || BaseDt.Columns[strColName].DataType == System.Type.GetType("System.Double"))
            {
                if (!BaseDt.Columns[strColName].AllowDBNull)
                {
                    if (strData.Trim() == "" || strData.Trim() == null)
                    {
                        iResult = 1;
                    }
                }
                // The value is parsed with the current culture, and only when it is non-empty. For
                // example 12a returns 3, while 1.5 passes even for an integer column.
                try
                {
                    if (strData.Trim().Length > 0)
                        double.Parse(strData);

                }
                catch
                {
                    iResult = 3;
                }
            }

            return iResult;
        }

        /// <summary>
        /// 입력하는 Sheet Name 강제 Convert
        /// </summary>
        /// <param name="pSheetName">Sheet Name</param>
        /// <returns>변환 결과</returns>
        public string sheetCheck(string pSheetName, out int iBookType)
        {
            // Matching ignores case, so dealspecebill gives type 2. Any other name leaves type 0,
            // which the caller treats as unknown, and the returned message is always empty.
            iBookType = 0;
            if (pSheetName.ToUpper() == "SALEEBILL")
            {
                iBookType = 1;
                return "";
            }
            else if (pSheetName.ToUpper() == "DEALSPECEBILL")
            {
                iBookType = 2;
                return "";
            }
            else if (pSheetName.ToUpper() == "PAYEBILL")
            {
                iBookType = 3;
                return "";
            }
            else
            {
                return "";
            }
        }

        /*********************************************
         * DataTable 에서 각 시트별 참조 Row 를 가져옴
         * *******************************************/
        public DataTable getxlxmlrefDt(DataTable BaseDt, DataTable dtSource, XmlController xc, string pSheetName)
        {
            // Returns a one-row table whose columns copy the schema columns, or an empty table
            // when the counts disagree. For example, if schema A, B, C has Use set on A and C, and
            // the file header holds the captions of C and then A, the result is A=2, B=0, C=1.
            DataTable retDt = new DataTable();

            for (int i = 0; i <= BaseDt.Columns.Count - 1; i++)
            {
                retDt.Columns.Add(BaseDt.Columns[i].ColumnName.ToString());
            }

            DataRow drDesc = retDt.NewRow();

            int icolcount = 0;
            for (int i = 0; i <= retDt.Columns.Count - 1; i++)
            {
                // Columns with Use true get the 9999 placeholder; the rest get 0, meaning the
                // column is not read from the file.
                if (xc.getXlColumnAttValue(pSheetName, retDt.Columns[i].ColumnName, "Use").ToUpper() == "TRUE")
                {
                    drDesc[retDt.Columns[i].ColumnName] = "9999";
                    icolcount++;
                }
                else
                {
                    drDesc[retDt.Columns[i].ColumnName] = "0";
                }
            }

            string colname = "";

            // The number of used columns must equal the number of file columns exactly. One extra
            // or missing header field leaves the result without a row.
            if (icolcount == dtSource.Columns.Count)
            {

                for (int i = 1; i <= dtSource.Columns.Count; i++)
                {
                    // File columns are numbered from 1. An empty result means no configured column
                    // has that caption, and the header field is skipped.
                    colname = xc.getCaptionToColName(pSheetName, dtSource.Columns[i - 1].ColumnName.ToString());

                    if (colname != "")
                    {
                        // Only placeholders are replaced. A caption mapping to an unused column
                        // keeps 0, and a repeated caption keeps the position of its first
                        // occurrence.
                        if (drDesc[colname].ToString() == "9999")
                            drDesc[colname] = i.ToString();
                    }
                }
                retDt.Rows.Add(drDesc);
            }
            return retDt;
        }

        /*********************************************
         * MDB 파일 테이블 생성
         * *******************************************/
        private int createMdbTable(string mdbFileName, string pSheetName, DataTable dtOrigin)
        {
            // Creates the table if the .mdb lacks it, then inserts every row of dtOrigin. Returns
            // 0 on success; any failure reaches the caller as an exception.
            string strCreate;
            string[] strInsert;
            object[][] arrValues;

            OleDbConnection cnn = null;
            OleDbCommand cmd = null;

            try
            {
                // Builds one CREATE statement plus one INSERT statement and its value list for
                // each row.
                GetCreateSQLScript(dtOrigin, pSheetName, out strCreate, out strInsert, out arrValues);

                //Access OLE DB에 대한 연결 문자열. 
                string cnnStr = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                "Data Source=" + mdbFileName + ";";

                // The Jet 4.0 OLE DB provider opens the .mdb file named by the caller.
                cnn = new OleDbConnection(cnnStr);
                cmd = new OleDbCommand();
                cmd.Connection = cnn;
                cnn.Open();
                ArrayList arrList = ReadTables(cnn);    // 테이블 목록을 구한다.

                // Table names are compared exactly. An existing table keeps its own column
                // definitions, and each insert must fit them.
                if (!arrList.Contains(pSheetName))
                {
                    cmd.CommandText = strCreate;
                    cmd.ExecuteNonQuery();
                }

                // The command is reused for every row, so the previous row's parameters are
                // cleared first. OLE DB binds the ? markers by position, in the order the values
                // are added.
                for (int i = 0; i < strInsert.Length; i++)
                {
                    cmd.CommandText = strInsert[i];

                    try
                    {
                        cmd.Parameters.Clear();
                        foreach (object objValue in arrValues[i])
                        {
                            cmd.Parameters.AddWithValue("?", objValue);
                        }
                        cmd.ExecuteNonQuery();
                    }
                    catch
                    {
                        // The first failed insert is passed on to the caller, which reports
                        // error [11].
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object to the caller.
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so each table write releases its connection
                // before the next one opens.
                if (cnn != null)
                {
                    cnn.Close();
                    cnn.Dispose();
                    cnn = null;
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the path of the .mdb to write into. A name given by the caller is placed in the
        /// source file's folder: C:\in\bill.txt with the name out gives C:\in\out.mdb, and with an
        /// empty name gives C:\in\bill.mdb.
        /// </summary>
        private string MakeMdb(string pStrXlsName, string strFileName, Boolean bFileNew)
        {
            FileInfo fInfo = null;
            FileInfo mdbInfo = null;
            string mdbFileName = string.Empty;
            System.IO.DirectoryInfo dInfo = null;
            try
            {
                // This local variable hides the class field and takes its base folder from the
                // WinForms startup path, not from the StartupPath app setting.
                dInfo = new DirectoryInfo(System.Windows.Forms.Application.StartupPath);

                fInfo = new FileInfo(pStrXlsName);

                if (strFileName.Trim().Length > 0)
                {
                    mdbFileName = fInfo.DirectoryName
                        + "\\" + strFileName + ".mdb";
                }
                else
                {
                    mdbFileName = fInfo.DirectoryName
                        + "\\" + fInfo.Name.Substring(0, fInfo.Name.LastIndexOf('.')) + ".mdb";
                }

                mdbInfo = new FileInfo(mdbFileName);

                // The caller passes false, so an existing file is returned unchanged and new rows
                // are added to it.
                if (mdbInfo.Exists)
                {
                    if (bFileNew)
                    {
                        mdbInfo.Delete();
                    }
                    return mdbFileName;
                }
                else
                {
                    // The template temp.mdb is looked up under the parent folder plus the TempPath
                    // setting. If it is missing, CopyTo throws and the caller returns [10].
                    mdbInfo = new FileInfo(dInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings["TempPath"] + "temp.mdb");
                    mdbInfo.CopyTo(mdbFileName, true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fInfo != null)
                    fInfo = null;
                if (mdbInfo != null)
                    mdbInfo = null;
            }
            return mdbFileName;
        }

        /*********************************************
         * CREATE StateMent , Insert StateMent
         * *******************************************/
        private void GetCreateSQLScript(DataTable dtOrigin, String pSheetName, out string strCreate, out string[] arrInsert, out object[][] arrValues)
        {
            // Produces, for example, CREATE TABLE SaleEBill ( [resseq] Text CONSTRAINT
            // SaleEBill_pk_resseq PRIMARY KEY ...), plus one parameterised INSERT for each row.
            // Any exception is swallowed, and the out values hold whatever had been built up to
            // that point.
            StringBuilder strBuild = null;
            StringBuilder strTmp1 = null;
            StringBuilder strTmp2 = null;
            String[] strInsert = null;
            object[][] objValues = null;
            try
            {
                strBuild = new StringBuilder();
                strTmp1 = new StringBuilder();
                strTmp2 = new StringBuilder();
                // There is one INSERT text and one value array per row, matched by index.
                strInsert = new String[dtOrigin.Rows.Count];
                objValues = new object[dtOrigin.Rows.Count][];
                strBuild.AppendFormat("CREATE TABLE {0} (", pSheetName);
                strBuild.AppendLine();

                for (int i = 0; i < dtOrigin.Columns.Count; i++)
                {
                    string lengthStr = string.Empty;
                    // Strings with no MaxLength become Text, Int16 and Int32 become int, and
                    // Double becomes double. Every other column is declared as nvarchar with its
                    // MaxLength.
                    if (dtOrigin.Columns[i].MaxLength == -1 && dtOrigin.Columns[i].DataType == System.Type.GetType("System.String"))
                    {
                        lengthStr = "Text";
                    }
                    else if (dtOrigin.Columns[i].DataType == System.Type.GetType("System.Int32") || dtOrigin.Columns[i].DataType == System.Type.GetType("System.Int16"))
                    {
                        lengthStr = "int";
                    }
                    else if (dtOrigin.Columns[i].DataType == System.Type.GetType("System.Double"))
                    {
                        lengthStr = "double";
                    }
                    else
                    {
                        lengthStr = "nvarchar(" + dtOrigin.Columns[i].MaxLength + ")";
                    }

                    strBuild.AppendFormat("{0} [{1}] {2}", (i == 0) ? "" : "," ,dtOrigin.Columns[i].ToString(), lengthStr);

                    // A column named resseq or seqid becomes the primary key, so a repeated value
                    // in either column makes its insert fail.
                    if (dtOrigin.Columns[i].ToString() == "resseq" || dtOrigin.Columns[i].ToString() == "seqid")
                    {
                        strBuild.AppendFormat(" CONSTRAINT {0}_pk_{1} PRIMARY KEY", pSheetName, dtOrigin.Columns[i].ToString());
                    }

                    strBuild.AppendLine();
                }

                strBuild.AppendLine(")");

                for (int i = 0; i < dtOrigin.Rows.Count; i++)
                {
                    strTmp1.Remove(0, strTmp1.Length);
                    strTmp2.Remove(0, strTmp2.Length);
                    strTmp1.AppendFormat(" INSERT INTO {0} (", pSheetName);
                    object[] rowValues = new object[dtOrigin.Columns.Count];
                    for (int j = 0; j < dtOrigin.Columns.Count; j++)
                    {
                        object objData = null;
                        // ToString turns DBNull into an empty string, so unset text columns are
                        // stored as empty text, not NULL.
                        if (dtOrigin.Columns[j].MaxLength == -1 && dtOrigin.Columns[j].DataType == System.Type.GetType("System.String"))
                        {
                            objData = dtOrigin.Rows[i][j].ToString();

                        }
                        else if (dtOrigin.Columns[j].DataType == System.Type.GetType("System.Int32") 
                            || dtOrigin.Columns[j].DataType == System.Type.GetType("System.Double")
                            || dtOrigin.Columns[j].DataType == System.Type.GetType("System.Int16"))
                        {

                            // A blank numeric value is sent as DBNull, so the column receives NULL
                            // instead of failing conversion.
                            if (dtOrigin.Rows[i][j].ToString().Trim() == "")
                            {
                                objData = DBNull.Value;
                            }
                            else
                            {
                                objData = dtOrigin.Rows[i][j];
                            }
                        }
                        else
                        {
                            // Remaining columns, including strings with a set MaxLength, are sent
                            // as their text.
                            objData = dtOrigin.Rows[i][j].ToString();
                        }

                        strTmp1.AppendFormat("{0} {1}", (j == 0 ? "" : ","), dtOrigin.Columns[j].ToString());
                        // Every value is a positional ? marker; the matching value goes into
                        // rowValues at the same index.
                        strTmp2.AppendFormat("{0} ?", (j == 0 ? "" : ","));
                        rowValues[j] = objData;
                    }
                    strTmp1.AppendFormat(") VALUES ({0}) ", strTmp2.ToString());
                    strInsert[i] = strTmp1.ToString();
                    objValues[i] = rowValues;
                }
            }
            catch
            {
            }
            finally
            {
                if (strTmp1 != null)
                {
                    strTmp1 = null;
                }
                if (strTmp2 != null)
                {
                    strTmp2 = null;
                }
            }

            strCreate = strBuild.ToString();
            arrInsert = strInsert;
            arrValues = objValues;
            strBuild = null;
            strInsert = null;
        }

        /*********************************************
         * MDB 테이블 목록 조회
         * *******************************************/
        public ArrayList ReadTables(OleDbConnection oledbConn)
        {
            // Lists the user tables of the open .mdb. The restriction array is catalog, schema,
            // name and type, and TABLE excludes system tables and views.
            ArrayList arrTable = new ArrayList();

            // OleDbConnection에서 GetOleDbSchemaTable를 호출. 
            DataTable dt = oledbConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

            // 목록을 읽어옴
            foreach (DataRow row in dt.Rows)
            {
                // Index 2 of a schema row is the TABLE_NAME column.
                arrTable.Add(row[2].ToString());
            }

            return arrTable;
        }
    }
}
