/*
 * Imports an invoice workbook into an Access .mdb. Sheets are read through the Jet OLE DB Excel
 * driver and checked row by row against table layouts from DataTableManager. Accepted rows are
 * inserted, as generated SQL, into an .mdb next to the workbook. xlsImportToMdb handles each sheet
 * kind: it calls the dtCheck validators, turns item columns into rows, and calls createMdb once
 * per table. Rejected rows go to a name_1 workbook, which then replaces the original. Validators
 * report accepted rows as comma-separated indices, which callers remove last to first, and they
 * share strTopError, whose first message is thrown once the import ends.
 */
namespace Ralvator.Agent.Dll.Core
{
    using System;
    using System.Collections;
    using System.Configuration;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using Ralvator.Agent.Core;
    using Excel = Microsoft.Office.Interop.Excel;


    /// <summary>
    /// xlsImportToMdb sets instance fields that the validators read. No member here clears
    /// strTopError or strSaleKind, so an instance used for a second import starts with the values
    /// left by the first.
    /// </summary>
    public class xlsToMdb
    {
        /// <summary>
        /// A second load of the main sheet. The SALEEBILL paths cut it down to the rejected rows
        /// and write it back to the _1 workbook. The Ver6 path also passes it to dtItemCheck6,
        /// which finds accepted serials in it using the indices from dtCheck6. The Ver5 path
        /// replaces it with a copy of the trimmed main table before using it.
        /// </summary>
        private DataTable dtTop;
        /// <summary>
        /// The first error message of the import. Most writers set it only while it is empty, so
        /// later errors do not replace it. MakeMdb and the fixed column-count checks assign it
        /// directly. xlsImportToMdb throws it as an exception only after the .mdb, the _1 workbook
        /// and the config are written.
        /// </summary>
        private string strTopError = string.Empty;
        /// <summary>
        /// Holds SALEEBILL2 after that sheet name was requested. dtCheck2 and dtCheck6 then require
        /// 계산서종류 2 instead of 1 or 3. Nothing sets it back to empty, so later calls on the same
        /// instance keep the SALEEBILL2 rule.
        /// </summary>
        private string strSaleKind = string.Empty;

        /// <summary>
        /// Workbook path of the current import, set at the top of xlsImportToMdb. dtCheck2 and
        /// dtCheck6 use it to read the EtcAddDoc and ITEMLIST sheets of the same file for their
        /// duplicate-serial checks, without taking it as a parameter.
        /// </summary>
        string xlsFileName = string.Empty;
        /// <summary>
        /// Imports one sheet of pFileName. SALEEBILL, SALEEBILL2, DEALSPECEBILL and PAYEBILL, in
        /// any letter case, have branches. Any other name skips the switch but still runs the file
        /// swap, the config write and the transfer call at the end. Returns 0 when createMdb
        /// reports a failed insert, and intCnt otherwise. Throws when strTopError holds a message,
        /// but only after the outputs are written.
        /// </summary>
        public int xlsImportToMdb(string pFileName, string pSheetName)
        {
            // A single DataTableManager variable serves every layout the method needs. Each new
            // construction replaces the previous one, and the finally block only drops the
            // reference.
            DataTableManager dt = null;
            xlsFileName = pFileName;
            // The return value. The SALEEBILL paths set it to the row count of the trimmed main
            // sheet, counting accepted and rejected rows. DEALSPECEBILL and PAYEBILL set it to
            // accepted rows minus rejected rows. It stays 0 when a branch leaves early.
            int intCnt = 0;

            // Ver5 or Ver6 after the probe below. The probe runs only when the requested name is
            // SALEEBILL, so for every other name, SALEEBILL2 included, it stays null.
            string strEbillKind = null;
            Excel.Application oExcel = null;
            Excel.Workbook oBook = null;
            Excel.Worksheet oSheet = null;
            // Reused: first as the worksheet index in the probe loop, later as the ordinal of the
            // 비고 column in the ITEMLIST sheet.
            int intTmp;

            // Version probe through Excel interop. Any exception inside it is caught and forces
            // Ver5, so a failure to start the COM server or open the file never stops the import
            // at this point.
            try
            {
                //모든 시트를 검사해서 전자계산서 양식 버전을 검색함.
                //ver.06부터는 물품코드 항목이 추가 됨.
                oExcel = null;
                oBook = null;
                oSheet = null;

                //버전을 체크하는 함수를 만들어야 했지만 이번에는 한번만 사용하니까 중복 코딩함.
                if (pSheetName.ToUpper() == "SALEEBILL")
                {
                    // Creates the COM object for the given CLSID and casts it to
                    // Excel.Application. Interop only lists the sheet names here; all cell data is
                    // read later through OLE DB.
                    oExcel = (Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));


                    // Every optional Open argument is Missing.Value, so the interop defaults apply
                    // and only the path is supplied.
                    oBook = oExcel.Workbooks.Open(
                    xlsFileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                    // Ver5 is the default. The loop switches to Ver6 only when some worksheet is
                    // named ITEMLIST in any letter case. Interop collections are 1-based, so the
                    // loop runs from 1 through Count inclusive.
                    strEbillKind = "Ver5";
                    for (intTmp = 1; intTmp <= oBook.Worksheets.Count; intTmp++)
                    {
                        oSheet = (Excel.Worksheet)oBook.Worksheets[intTmp];
                        if (oSheet.Name.ToString().ToUpper() == "ITEMLIST")
                        {
                            strEbillKind = "Ver6";
                            break;
                        }
                    }

                    // Closes with SaveChanges false, so the probe leaves the file unchanged before
                    // the Jet driver opens it.
                    oBook.Close(false, xlsFileName.ToString(), false);
                }

                oExcel = null;
                oBook = null;
                oSheet = null;
            }
            catch
            {
                // Failures in creating the COM object, opening the workbook or listing its sheets
                // all end here and select the Ver5 path.
                strEbillKind = "Ver5";

            }

            try
            {

                // SALEEBILL2 reads the same SALEEBILL sheet; only strSaleKind records the
                // difference, for the validators. The probe above ran before this rename, so
                // strEbillKind is still null here. The SALEEBILL case tests only for Ver5, so it
                // takes its else branch.
                if (pSheetName.ToUpper() == "SALEEBILL2")
                {
                    strSaleKind = "SALEEBILL2";
                    pSheetName = "SALEEBILL";
                }
                // Main sheet rows. dtCheck2 or dtCheck6 later removes trailing columns and blank
                // rows from this table in place.
                DataTable dtLoadXls = null;
                // ITEMLIST sheet rows, loaded only on the Ver6 path.
                DataTable dtLoadXls2 = null;
                // Loaded twice. dtLoadXls is reshaped and validated, while dtTop is kept for
                // writing rejected rows back.
                dtLoadXls = getDataFromXLS(pFileName, pSheetName);
                dtTop = getDataFromXLS(pFileName, pSheetName);


                // Ver6 only. The ITEMLIST sheet is loaded, its headers are normalised like the
                // main sheet's, and every column after 비고 is dropped, so only the item fields
                // reach dtItemCheck6.
                if (strEbillKind == "Ver6")
                {
                    dtLoadXls2 = getDataFromXLS(pFileName, "ITEMLIST");
                    for (int aa = 0; aa < dtLoadXls2.Columns.Count; aa++)
                    {
                        dtLoadXls2.Columns[aa].ColumnName = dtLoadXls2.Columns[aa].ColumnName.Replace(" ", "").ToUpper();
                    }

                    // Looked up by the normalised header. A sheet without a 비고 column throws here,
                    // and the outer catch rethrows.
                    intTmp = dtLoadXls2.Columns["비고"].Ordinal;
                    // The index is decremented and incremented in the same step, so it never
                    // moves. Each pass removes the column just after 비고 until no column is left at
                    // that position. Example: with 비고 at ordinal 8 in a 12-column sheet, the three
                    // columns after it are removed and 9 remain.
                    for (int aa = intTmp + 1; aa < dtLoadXls2.Columns.Count; aa--, aa++)
                    {
                        dtLoadXls2.Columns.RemoveAt(aa);
                    }
                }


                // Headers lose their spaces and are upper-cased, so later lookups such as 발행종류,
                // 일련번호 or 공급가액 match however the sheet spaced them. ToUpper changes only the Latin
                // parts, such as ID or Email.
                for (int ii = 0; ii < dtLoadXls.Columns.Count; ii++)
                {
                    dtLoadXls.Columns[ii].ColumnName = dtLoadXls.Columns[ii].ColumnName.Replace(" ", "").ToUpper();

                }

                // getDataFromXLS returns null for the main sheet only when the file does not
                // exist.
                if (dtLoadXls != null)
                {


                    // The name is compared upper-cased. SALEEBILL2 arrives here already renamed to
                    // SALEEBILL.
                    switch (pSheetName.ToUpper())
                    {
                        case "SALEEBILL":
                            // Scratch tables of the SALEEBILL branch. Several names are reassigned
                            // more than once, and the finally blocks dispose whatever each name
                            // points to when they run.
                            DataTable dtReal = null;
                            // Reused: first for the EtcAddDoc rows to write back, later for the
                            // EB_Relate table.
                            DataTable dtReal2 = null;
                            // Accepted main rows in database layout, as returned by dtCheck2 or
                            // dtCheck6. Column 0 holds the serial used in every later filter.
                            DataTable dtReal3 = null;
                            // Accepted EtcAddDoc rows. Its row count later decides whether
                            // EB_Relate links bills to attachment rows or to detail rows.
                            DataTable dt_temp = null;
                            // Comma-separated zero-based positions of accepted rows. Each
                            // validator call overwrites it, so what it indexes changes as the
                            // branch goes on.
                            string SuccRecord = string.Empty;
                            string SeqID = string.Empty;

                            // Ver5 path. The else below runs for Ver6 and also when no version was
                            // set.
                            if (strEbillKind == "Ver5")
                            {
                                //발행한 전자계산서
                                try
                                {

                                    dt = new DataTableManager(pSheetName);
                                    dtReal3 = dt.getEbillTable();
                                    // Replaces the table fetched just above. dtCheck2 also edits
                                    // dtLoadXls in place, removing the columns after 발행종류 and
                                    // fully blank rows. Every later index into dtLoadXls refers to
                                    // that trimmed table.
                                    dtReal3 = dtCheck2(pSheetName, dtLoadXls, out SuccRecord);
                                    // No accepted row: break leaves the switch from inside the
                                    // try, and the finally disposes the tables. Nothing is written
                                    // to the .mdb or the _1 workbook. The code after the switch
                                    // still runs, and the return value stays 0.
                                    if (SuccRecord == string.Empty)
                                    {
                                        break;
                                    }
                                    // Two empty columns are added before table creation, so the
                                    // .mdb table gets PubCode and PubStatus and every inserted row
                                    // carries them blank.
                                    dtReal3.Columns.Add("PubCode");
                                    dtReal3.Columns.Add("PubStatus");

                                    // Reuses an .mdb that already exists next to the workbook, or
                                    // copies the template there. Every createMdb call below writes
                                    // to this one file.
                                    string mdbName = MakeMdb(pFileName);

                                    #region 작업

                                    //create MDB and ListTable 
                                    int intResult = createMdb(mdbName, pSheetName, dtReal3);


                                    // createMdb returns 1 after showing message boxes for a failed
                                    // insert. The method then returns 0 at once. No rejected rows
                                    // are written back, the file swap and config write are
                                    // skipped, and strTopError is not thrown.
                                    if (intResult == 1)
                                        return 0;


                                    // The success indices refer to the validated rows, so dtTop
                                    // takes those rows before the accepted ones are removed.
                                    dtTop = dtLoadXls.Copy();
                                    // Positions are removed from the last to the first, so a
                                    // removal never shifts rows still waiting to be removed.
                                    // Example: SuccRecord 0,2,3 on five rows removes 3, then 2,
                                    // then 0, leaving the rows that were 1 and 4.
                                    if (SuccRecord != string.Empty)
                                    {
                                        string[] SuccRecords = SuccRecord.Split(new char[] { ',' });
                                        for (int iii = SuccRecords.Length - 1; iii >= 0; iii--)
                                        {

                                            dtTop.Rows.RemoveAt(int.Parse(SuccRecords[iii]));

                                        }

                                    }
                                    // Counts every row left after dtCheck2 removed blank rows,
                                    // including the rejected ones.
                                    intCnt = dtLoadXls.Rows.Count;
                                    // Writes the rejected main rows to a new _1 workbook, with
                                    // column names from dtLoadXls and values from dtTop. It
                                    // deletes any older _1 file first, so it must run before the
                                    // sub-sheet writers below, which add sheets to that file.
                                    xlsFileReset(pFileName, pSheetName, dtLoadXls, dtTop);
                                    // Builds an IN-list for DataTable.Select from column 0 of each
                                    // accepted main row. Example: serials 11 and 12 give 11,12,
                                    // which the quoting below turns into '11','12'.
                                    string strCond = string.Empty;
                                    for (int xx = 0; xx < dtReal3.Rows.Count; xx++)
                                    {
                                        strCond += xx == 0 ? "" : ",";
                                        strCond += dtReal3.Rows[xx][0].ToString();
                                    }
                                    // Every comma becomes ',' and the whole list is wrapped in
                                    // quotes, so each serial is compared as a string literal.
                                    strCond = "'" + strCond.Replace(",", "','") + "'";
                                    DataRow[] drSuccDel = null;

                                    // The attachment, detail, product and relation tables are
                                    // built only when confRead returns T for Check and EXCEL for
                                    // AttachKind under EBillDetailInfo. Otherwise only the main
                                    // table and Pub_Hist are created.
                                    ConfXmlAgent confXmlAgent = new ConfXmlAgent();
                                    if (confXmlAgent.confRead(ConfXmlAgent.ConfType.Agent, "EBillDetailInfo", "Check") == "T" && confXmlAgent.confRead(ConfXmlAgent.ConfType.Agent, "EBillDetailInfo", "AttachKind") == "EXCEL")
                                    {
                                        // EtcAddDoc is loaded twice. dtReal is cut down to
                                        // attachments of accepted bills. dtReal2 is cut down to
                                        // attachments of every other bill, which go back to the
                                        // rejected workbook. For this sheet, getDataFromXLS
                                        // returns null instead of throwing when the read fails.
                                        dtReal = getDataFromXLS(pFileName, "EtcAddDoc");
                                        dtReal2 = getDataFromXLS(pFileName, "EtcAddDoc");
                                        if (dtReal != null && dtReal.Rows.Count > 0)
                                        {

                                            // Select returns an array separate from the row
                                            // collection, so removing the selected rows one at a
                                            // time does not disturb the loop.
                                            drSuccDel = dtReal.Select("일련번호 not in (" + strCond + ")");
                                            for (int iii = 0; iii < drSuccDel.Length; iii++)
                                            {

                                                dtReal.Rows.Remove(drSuccDel[iii]);
                                            }
                                            // The complement filter removes attachments of
                                            // accepted bills from the write-back copy.
                                            drSuccDel = dtReal2.Select("일련번호 in (" + strCond + ")");
                                            for (int iii = 0; iii < drSuccDel.Length; iii++)
                                            {

                                                dtReal2.Rows.Remove(drSuccDel[iii]);

                                            }
                                        }
                                        dt = new DataTableManager("EtcAddDoc");
                                        dt_temp = dt.getEbillTable();
                                        // dtCheck copies accepted attachment rows into dt_temp and
                                        // marks failed ones Deleted in dtReal. SuccRecord now
                                        // holds positions in dtReal.
                                        dt_temp = dtCheck(dt_temp, dtReal, out SuccRecord);
                                        dt_temp.Columns.Add("PubCode");
                                        dt_temp.Columns.Add("PubStatus");
                                        // The return code is not checked here, unlike for the main
                                        // table.
                                        createMdb(mdbName, "EtcAddDoc", dt_temp);
                                        if (dt_temp != null && dt_temp.Rows.Count > 0)
                                        {
                                            // Rows marked Deleted by dtCheck keep their positions
                                            // in Rows, so the positions in SuccRecord still line
                                            // up. Removing the accepted ones from last to first
                                            // leaves only the failed attachments.
                                            if (SuccRecord != string.Empty)
                                            {
                                                string[] SuccRecords = SuccRecord.Split(new char[] { ',' });
                                                for (int iii = SuccRecords.Length - 1; iii >= 0; iii--)
                                                {

                                                    dtReal.Rows.RemoveAt(int.Parse(SuccRecords[iii]));

                                                }
                                                for (int iii = 0; iii < dtReal.Rows.Count; iii++)
                                                {

                                                    // dtCheck marked the failed rows deleted. Each one is
                                                    // restored and copied, because a DataRow cannot be
                                                    // added to a second table.
                                                    dtReal.Rows[iii].RejectChanges();
                                                    dtReal2.ImportRow(dtReal.Rows[iii]);

                                                }
                                            }

                                            // Writes the attachments to keep to an EtcAddDoc sheet
                                            // in the _1 workbook that xlsFileReset created. The
                                            // same table is passed twice, so it supplies both the
                                            // headers and the values.
                                            xlsSubFileReset(pFileName, "EtcAddDoc", dtReal2, dtReal2);
                                        }




                                        // EBillDetail is loaded. dtLoadXls3 is the same object,
                                        // not a copy, so the removals and column trimming below
                                        // also apply to it.
                                        DataTable dtLoadXls1 = getDataFromXLS(pFileName, "EBillDetail");
                                        DataTable dtLoadXls3 = dtLoadXls1;
                                        // Keeps only the detail rows whose 일련번호 belongs to an
                                        // accepted bill.
                                        if (strCond != string.Empty && dtLoadXls1 != null && dtLoadXls1.Rows.Count > 0)
                                        {

                                            drSuccDel = dtLoadXls1.Select("일련번호 not in (" + strCond + ")");
                                            for (int iii = 0; iii < drSuccDel.Length; iii++)
                                            {

                                                dtLoadXls1.Rows.Remove(drSuccDel[iii]);
                                            }

                                        }
                                        DataTable dtReal4 = null;
                                        DataTable dtReal5 = null;

                                        // Full-width copy taken before any columns are trimmed.
                                        // dtCheck2 copies accepted rows from it into SuccList, and
                                        // what remains later becomes the rejected detail rows.
                                        dtReal = dtLoadXls1.Copy();
                                        DataTable dtReal6 = null;
                                        DataTable dtReal7 = null;
                                        DataRow drw = null;
                                        DataTable SuccList = null;
                                        try
                                        {
                                            dt = new DataTableManager("EBillDetail");

                                            dtReal4 = dt.getEbillTable();
                                            dt = new DataTableManager("ProductList");
                                            dtReal5 = dt.getEbillTable();
                                            dtReal6 = dtReal5.Copy();
                                            // The item block covers columns 34 to 84. Removing
                                            // from 84 down to 34 deletes 51 columns and leaves
                                            // columns 0 to 33, plus anything after 84, for
                                            // dtCheck2 to compare with the EBillDetail layout. A
                                            // detail sheet narrower than 85 columns throws here
                                            // into the catch below.
                                            int startCol = 33;
                                            int endCol = 84;

                                            if (dtLoadXls1.Rows.Count > 0)
                                            {
                                                for (int iii = endCol; iii > startCol; iii--)
                                                {
                                                    dtLoadXls1.Columns.RemoveAt(iii);
                                                }
                                            }
                                            // Replaced by the out argument; dtCheck2 builds its
                                            // own clone of dtReal.
                                            SuccList = dtReal.Clone();
                                            // Checks each trimmed detail row against a layout
                                            // chosen with the help of its parent bill in
                                            // dtLoadXls. Returns the accepted rows in database
                                            // layout, and fills SuccList with the matching
                                            // full-width rows of dtReal in the same order.
                                            dtReal4 = dtCheck2("EBillDetail", dtLoadXls1, dtReal, out SuccList, dtLoadXls, out SuccRecord);

                                            dtReal4.Columns.Add("PubCode");
                                            dtReal4.Columns.Add("PubStatus");


                                            createMdb(mdbName, "EBillDetail", dtReal4);
                                            if (dtReal4 != null && dtReal4.Rows.Count > 0)
                                            {
                                                // Removes accepted detail rows from the full-width
                                                // copy, last position first, so only rejected detail
                                                // rows remain for the write-back.
                                                if (SuccRecord != string.Empty)
                                                {
                                                    string[] SuccRecords = SuccRecord.Split(new char[] { ',' });
                                                    for (int iii = SuccRecords.Length - 1; iii >= 0; iii--)
                                                    {

                                                        dtReal.Rows.RemoveAt(int.Parse(SuccRecords[iii]));
                                                    }
                                                }

                                                // Decides what goes to the EBillDetail sheet of the
                                                // _1 workbook: dtLoadXls3 when no IN-list was built,
                                                // otherwise the rejected rows left in dtReal.
                                                if (strCond == string.Empty)
                                                    xlsSubFileReset(pFileName, "EBillDetail", dtLoadXls3, dtLoadXls3);
                                                else
                                                    xlsSubFileReset(pFileName, "EBillDetail", dtReal, dtReal);
                                            }


                                            // From here dtReal holds the full-width accepted
                                            // detail rows, from which the item columns are cut
                                            // out.
                                            dtReal = SuccList;
                                            // Serial of the detail row behind each item row.
                                            ArrayList itemSeq = new ArrayList();


                                            if (dtReal.Rows.Count > 0)
                                            {
                                                // The serials are saved first because column 0 is
                                                // removed next.
                                                string[] detailSeq = new string[dtReal.Rows.Count];
                                                for (int iii = 0; iii < dtReal.Rows.Count; iii++)
                                                    detailSeq[iii] = dtReal.Rows[iii][0].ToString();
                                                // Removes columns 43 down to 0, 44 columns in all,
                                                // leaving only the item fields. Example: an
                                                // 85-column detail sheet leaves 41 columns.
                                                for (int iii = startCol + 10; iii >= 0; iii--)
                                                {
                                                    dtReal.Columns.RemoveAt(iii);
                                                }

                                                // The item fields must form whole groups of the
                                                // ProductList layout width plus one spare column.
                                                // Example: 41 columns with a 10-column layout gives
                                                // 41 % 10 = 1, so the check passes, four groups are
                                                // read and the last column is unused.
                                                if (dtReal.Columns.Count % dtReal6.Columns.Count == 1)
                                                {
                                                    drw = null;
                                                    for (int iii = 0; iii < dtReal.Rows.Count; iii++)
                                                    {
                                                        // Each group of n consecutive columns becomes one
                                                        // ProductList row, and kkk % n maps a sheet column
                                                        // to its slot in the layout. itemSeq gets one entry
                                                        // per row added, so its positions match the rows of
                                                        // dtReal6.
                                                        for (int jjj = 0; jjj < dtReal.Columns.Count / dtReal6.Columns.Count; jjj++)
                                                        {
                                                            drw = dtReal6.NewRow();
                                                            for (int kkk = jjj * dtReal6.Columns.Count; kkk < (jjj + 1) * dtReal6.Columns.Count; kkk++)
                                                            {
                                                                drw[kkk % dtReal6.Columns.Count] = dtReal.Rows[iii][kkk].ToString();
                                                            }

                                                            dtReal6.Rows.Add(drw);
                                                            itemSeq.Add(detailSeq[iii]);
                                                        }
                                                    }


                                                    // dtCheck compares layout captions with the incoming
                                                    // column names, so the item table's names are set to
                                                    // its own captions, which are the layout's captions.
                                                    for (int jjj = 0; jjj < dtReal6.Columns.Count; jjj++)
                                                    {
                                                        dtReal6.Columns[jjj].ColumnName = dtReal6.Columns[jjj].Caption;
                                                    }


                                                    // Validates the item rows. dtReal5 receives the
                                                    // accepted ones, and SuccRecord now holds their
                                                    // positions in dtReal6, which are also positions in
                                                    // itemSeq.
                                                    dtReal5 = dtCheck(dtReal5, dtReal6, out SuccRecord);
                                                }
                                                else
                                                {
                                                    // On a width mismatch no item rows are built. The
                                                    // message is logged and recorded, dtReal5 stays as
                                                    // fetched, and SuccRecord still holds the detail
                                                    // positions from dtCheck2.
                                                    ErrorLog.SaveLogFile("품목정보의 항목의 갯수를 확인하세요.", true);
                                                    ErrorLog.SaveTempLogFile("|||||품목정보의 항목의 갯수를 확인하세요", true);
                                                    if (strTopError == string.Empty)
                                                        strTopError = "품목정보의 항목의 갯수를 확인하세요.";
                                                }


                                            }
                                            // Output layout for the .mdb ProductList table. The
                                            // code below fills slots 0 to 3 (SeqID, parent serial,
                                            // kind and order) and shifts each item field up by
                                            // four.
                                            dt = new DataTableManager("ProductList", 1);
                                            dtReal7 = dt.getEbillTable();
                                            // Counter for generated SeqIDs: eight digits of
                                            // today's date followed by the counter padded to seven
                                            // digits, so the third row written ends in 0000003.
                                            int num = 0;


                                            // True once the newest summary row has an item row
                                            // after it. False right after a summary is written,
                                            // which marks that summary for removal if its group
                                            // stays empty.
                                            bool firstEntry = true;
                                            int subGroupFirst = 0;
                                            // Row iii of dtReal5 matches entry iii here, whose
                                            // value is that row's position in dtReal6 and in
                                            // itemSeq.
                                            string[] itemSucc = SuccRecord.Split(new char[] { ',' });
                                            string prevSeq = null;

                                            // Each product row is traced through the detail row it
                                            // came from to the bill with the same serial. The
                                            // consecutive product rows of one bill form its group.
                                            for (int iii = 0; iii < dtReal5.Rows.Count; iii++)
                                            {
                                                // Example: if dtReal6 rows 0 to 3 came from detail
                                                // serial 11, row 4 came from serial 12, and itemSucc
                                                // is 0,2,4, then dtReal5 row 2 maps to itemSeq[4],
                                                // which is serial 12.
                                                string billSeq = itemSeq[int.Parse(itemSucc[iii])].ToString();
                                                // The main row with this serial, searched in the
                                                // trimmed main sheet. When none matches it is null,
                                                // the indexer below throws, and the catch of this
                                                // block records the message.
                                                DataRow drBill = getBillRow(dtLoadXls, billSeq);
                                                // At the start of each bill's group that has a
                                                // supply amount, a summary row is written first. It
                                                // carries kind 3 and order 99, the label 합계, and the
                                                // bill's supply amount and tax.
                                                if (billSeq != prevSeq && drBill["공급가액"].ToString().Trim().Length > 0)
                                                {
                                                    // The previous summary got no item rows, so it is
                                                    // removed before the new one is added. iii != 0
                                                    // keeps the first pass from removing a row that does
                                                    // not exist yet.
                                                    if (firstEntry == false && iii != 0)
                                                        dtReal7.Rows.RemoveAt(subGroupFirst);
                                                    drw = dtReal7.NewRow();
                                                    drw[0] = DateTime.Now.ToString("yyyyMMdd") + (++num).ToString().PadLeft(7, '0');
                                                    drw[1] = drBill[0].ToString();
                                                    drw[2] = 3;
                                                    drw[3] = 99;
                                                    drw[4] = "합계";
                                                    drw[11] = drBill["공급가액"].ToString();
                                                    drw[12] = drBill["세액"].ToString();
                                                    dtReal7.Rows.Add(drw);
                                                    // Remembers where this summary row sits, so the
                                                    // check above can remove it when its group turns out
                                                    // empty.
                                                    subGroupFirst = dtReal7.Rows.Count - 1;
                                                    firstEntry = false;
                                                }
                                                // Compared on the next pass, so a summary is written
                                                // only when the serial changes between consecutive
                                                // item rows.
                                                prevSeq = billSeq;
                                                // Copies every item field except the last layout
                                                // column into slots 4 onwards. The first blank field
                                                // stops the copy and the row is not added, so an
                                                // item with any empty field among those columns is
                                                // dropped without an error.
                                                drw = dtReal7.NewRow();
                                                bool space = false;
                                                for (int jjj = 0; jjj < dtReal5.Columns.Count - 1; jjj++)
                                                {
                                                    if (dtReal5.Rows[iii][jjj].ToString().Replace(" ", "").Length <= 0)
                                                    {
                                                        space = true;
                                                        break;
                                                    }
                                                    drw[jjj + 4] = dtReal5.Rows[iii][jjj];

                                                }
                                                // Item rows get kind 1, order 1 and their own SeqID.
                                                // The counter is shared with the summary rows, so
                                                // the numbers follow output order.
                                                if (!space)
                                                {
                                                    drw[0] = DateTime.Now.ToString("yyyyMMdd") + (++num).ToString().PadLeft(7, '0');
                                                    drw[1] = drBill[0].ToString();
                                                    drw[2] = 1;
                                                    drw[3] = 1;
                                                    dtReal7.Rows.Add(drw);
                                                    firstEntry = true;
                                                }

                                            }
                                            // Removes a summary written for the last bill when no
                                            // item followed it, since there is no next bill to
                                            // trigger the check above.
                                            if (dtReal5.Rows.Count > 0)
                                            {
                                                if (firstEntry == false)
                                                    dtReal7.Rows.RemoveAt(subGroupFirst);

                                            }

                                            // From here dtReal5 and dtReal7 name the same table,
                                            // so the finally below disposes it under both names.
                                            dtReal5 = dtReal7;


                                            // createMdb writes the assembled product rows; its
                                            // return code is not checked here.
                                            createMdb(mdbName, "ProductList", dtReal5);

                                            //사업자 등록번호를 참조하지 않고 EBillKey를 참조하도록 수정함.
                                            dt = new DataTableManager("EB_Relate");
                                            // Relation table linking each accepted bill either to
                                            // its attachment rows or to its detail rows.
                                            dtReal2 = dt.getEbillTable();
                                            int num3 = 0;
                                            // For each accepted bill: when any attachment was
                                            // accepted, the link needs an attachment row with that
                                            // SeqID and PubWay is 1. Otherwise it needs an
                                            // EBillDetail row and PubWay is 0. num3 is incremented
                                            // before the lookup, so a skipped bill still uses a
                                            // number. Example: three bills where the second has no
                                            // match give SeqIDs ending 0000001 and 0000003.
                                            for (int iii = 0; iii < dtReal3.Rows.Count; iii++)
                                            {
                                                if (dt_temp.Rows.Count > 0)
                                                {
                                                    drw = dtReal2.NewRow();
                                                    drw["SeqID"] = DateTime.Now.ToString("yyyyMMdd") + (++num3).ToString().PadLeft(7, '0');
                                                    drw["EBillSeqID"] = dtReal3.Rows[iii][0].ToString();
                                                    drw["PubWay"] = 1;
                                                    DataRow[] drs = dt_temp.Select("SeqID = '" + dtReal3.Rows[iii][0].ToString() + "'");
                                                    if (drs.Length <= 0)
                                                        continue;

                                                    drw["AddSeqID"] = dtReal3.Rows[iii][0].ToString();
                                                }
                                                else
                                                {
                                                    // With no accepted detail row there is nothing to
                                                    // link, so every bill is skipped and EB_Relate stays
                                                    // empty.
                                                    if (dtReal4.Rows.Count <= 0)
                                                        continue;
                                                    drw = dtReal2.NewRow();
                                                    drw["SeqID"] = DateTime.Now.ToString("yyyyMMdd") + (++num3).ToString().PadLeft(7, '0');
                                                    drw["EBillSeqID"] = dtReal3.Rows[iii][0].ToString();
                                                    drw["PubWay"] = 0;
                                                    DataRow[] drs = dtReal4.Select("SeqID = " + dtReal3.Rows[iii][0].ToString());
                                                    if (drs.Length <= 0)
                                                        continue;
                                                    drw["AddSeqID"] = dtReal3.Rows[iii][0].ToString();
                                                }
                                                dtReal2.Rows.Add(drw);
                                            }
                                            // Called even when no link was made, which still
                                            // creates the table if it is missing.
                                            createMdb(mdbName, "EB_Relate", dtReal2);
                                        }
                                        catch (Exception ex)
                                        {
                                            if (strTopError == string.Empty)
                                                strTopError = ex.Message;
                                        }
                                        finally
                                        {
                                            // Disposes each working table of the block after the
                                            // catch has run. By now dtReal may be SuccList and
                                            // dtReal5 may be dtReal7.
                                            if (dtReal4 != null)
                                            {
                                                dtReal4.Dispose();
                                                dtReal4 = null;
                                            }
                                            if (dtReal5 != null)
                                            {
                                                dtReal5.Dispose();
                                                dtReal5 = null;
                                            }
                                            if (dtReal != null)
                                            {
                                                dtReal.Dispose();
                                                dtReal = null;
                                            }
                                            if (dtReal6 != null)
                                            {
                                                dtReal6.Dispose();
                                                dtReal6 = null;
                                            }
                                            if (dtReal7 != null)
                                            {
                                                dtReal7.Dispose();
                                                dtReal7 = null;
                                            }
                                            if (drw != null)
                                            {
                                                drw = null;
                                            }
                                            if (dtLoadXls1 != null)
                                            {
                                                dtLoadXls1.Dispose();
                                                dtLoadXls1 = null;
                                            }
                                            if (dt_temp != null)
                                            {
                                                dt_temp.Dispose();
                                                dt_temp = null;
                                            }
                                        }
                                    }



                                    // Creates Pub_Hist in the .mdb from its layout, with whatever
                                    // rows that layout table holds.
                                    dt = new DataTableManager("Pub_Hist");
                                    dtReal = dt.getEbillTable();
                                    createMdb(mdbName, "Pub_Hist", dtReal);
                                    #endregion
                                }
                                catch (Exception ex)
                                {
                                    // Rethrows to the outer catch, which rethrows again. The
                                    // finally below still runs first.
                                    throw ex;
                                }
                                finally
                                {
                                    // Disposes the tables shared by the branch. dt_temp may
                                    // already have been disposed by the inner finally.
                                    if (dtReal != null)
                                    {
                                        dtReal.Dispose();
                                        dtReal = null;
                                    }


                                    if (dtReal3 != null)
                                    {
                                        dtReal3.Dispose();
                                        dtReal3 = null;
                                    }

                                    if (dt_temp != null)
                                    {
                                        dt_temp.Dispose();
                                        dt_temp = null;
                                    }
                                }

                            }
                            else
                            {

                                // Ver6 path. dtCheck6 checks the main rows against the SALEEBILL6
                                // layout. Item rows come from the ITEMLIST sheet and from the item
                                // column groups of each accepted bill.
                                try
                                {
                                    DataTable dtReal9 = null;
                                    DataTable dtReal10 = null;

                                    //수신에서 정상적으로 업로드 되는 명세서

                                    dt = new DataTableManager("SALEEBILL6");
                                    // Fetched and then replaced by the dtCheck6 result below.
                                    dtReal3 = dt.getEbillTable();

                                    dt = new DataTableManager("ITEMLIST");
                                    // Fetched and then replaced through the out argument of
                                    // dtItemCheck6.
                                    dtReal10 = dt.getEbillTable();

                                    // dtCheck6 removes the columns after 단문메시지 and the blank rows
                                    // from dtLoadXls in place, then returns the accepted rows with
                                    // their positions in SuccRecord.
                                    dtReal3 = dtCheck6(pSheetName, dtLoadXls, out SuccRecord);

                                    // Same early exit as Ver5: with no accepted bill there is no
                                    // .mdb and no write-back.
                                    if (SuccRecord == string.Empty)
                                    {
                                        break;
                                    }

                                    string mdbName = MakeMdb(pFileName);

                                    // dtReal9 receives the item rows of accepted bills, and
                                    // dtReal10 the ITEMLIST rows of every other bill. This runs
                                    // before any table is written, so its exceptions go straight
                                    // to the rethrowing catch.
                                    dtReal9 = dtItemCheck6("ITEMLIST", dtLoadXls2, dtTop, out dtReal10, SuccRecord);
                                    #region 작업

                                    //create MDB and ListTable 

                                    int intResult = createMdb(mdbName, pSheetName, dtReal3);

                                    // As in Ver5, a failed insert returns 0 at once. A failure in
                                    // ITEMLIST returns after the main table was already filled.
                                    if (intResult == 1)
                                        return 0;

                                    intResult = createMdb(mdbName, "ITEMLIST", dtReal9);

                                    if (intResult == 1)
                                        return 0;

                                    // dtTop here is the untrimmed second load. Accepted positions
                                    // are removed last to first, leaving the rows to write back.
                                    if (SuccRecord != string.Empty)
                                    {
                                        string[] SuccRecords = SuccRecord.Split(new char[] { ',' });
                                        for (int ii = SuccRecords.Length - 1; ii >= 0; ii--)
                                        {

                                            dtTop.Rows.RemoveAt(int.Parse(SuccRecords[ii]));

                                        }

                                    }
                                    intCnt = dtLoadXls.Rows.Count;
                                    // dtTop supplies both headers and values, so the rejected rows
                                    // keep the sheet's original header text.
                                    xlsFileReset(pFileName, pSheetName, dtTop, dtTop);
                                    // Adds an ITEMLIST sheet to the _1 workbook just created. It
                                    // deletes nothing, so it has to follow xlsFileReset.
                                    xlsFileResetItemList(pFileName, "ITEMLIST", dtReal10, dtReal10);
                                    // From here the attachment, detail, product and relation steps
                                    // mirror the Ver5 block. The bill rows come from dtLoadXls as
                                    // trimmed by dtCheck6.
                                    string strCond = string.Empty;
                                    for (int xx = 0; xx < dtReal3.Rows.Count; xx++)
                                    {
                                        strCond += xx == 0 ? "" : ",";
                                        strCond += dtReal3.Rows[xx][0].ToString();
                                    }
                                    strCond = "'" + strCond.Replace(",", "','") + "'";
                                    DataRow[] drSuccDel = null;

                                    ConfXmlAgent confXmlAgent = new ConfXmlAgent();
                                    // Same configuration gate as the Ver5 block: Check must read T
                                    // and AttachKind EXCEL.
                                    if (confXmlAgent.confRead(ConfXmlAgent.ConfType.Agent, "EBillDetailInfo", "Check") == "T" && confXmlAgent.confRead(ConfXmlAgent.ConfType.Agent, "EBillDetailInfo", "AttachKind") == "EXCEL")
                                    {
                                        // Two loads of EtcAddDoc again: one for accepted bills'
                                        // attachments, one for the write-back.
                                        dtReal = getDataFromXLS(pFileName, "EtcAddDoc");
                                        dtReal2 = getDataFromXLS(pFileName, "EtcAddDoc");
                                        if (dtReal != null && dtReal.Rows.Count > 0)
                                        {

                                            drSuccDel = dtReal.Select("일련번호 not in (" + strCond + ")");
                                            for (int iii = 0; iii < drSuccDel.Length; iii++)
                                            {

                                                dtReal.Rows.Remove(drSuccDel[iii]);
                                            }
                                            drSuccDel = dtReal2.Select("일련번호 in (" + strCond + ")");
                                            for (int iii = 0; iii < drSuccDel.Length; iii++)
                                            {

                                                dtReal2.Rows.Remove(drSuccDel[iii]);

                                            }
                                        }
                                        dt = new DataTableManager("EtcAddDoc");
                                        dt_temp = dt.getEbillTable();
                                        // dtCheck marks failed attachment rows Deleted in dtReal
                                        // and returns the accepted ones.
                                        dt_temp = dtCheck(dt_temp, dtReal, out SuccRecord);
                                        dt_temp.Columns.Add("PubCode");
                                        dt_temp.Columns.Add("PubStatus");
                                        createMdb(mdbName, "EtcAddDoc", dt_temp);
                                        if (dt_temp != null && dt_temp.Rows.Count > 0)
                                        {
                                            if (SuccRecord != string.Empty)
                                            {
                                                string[] SuccRecords = SuccRecord.Split(new char[] { ',' });
                                                for (int iii = SuccRecords.Length - 1; iii >= 0; iii--)
                                                {

                                                    dtReal.Rows.RemoveAt(int.Parse(SuccRecords[iii]));

                                                }
                                                for (int iii = 0; iii < dtReal.Rows.Count; iii++)
                                                {

                                                    dtReal2.Rows.Add(dtReal.Rows[iii]);

                                                }
                                            }

                                            // Writes the kept attachments to an EtcAddDoc sheet of
                                            // the _1 workbook.
                                            xlsSubFileReset(pFileName, "EtcAddDoc", dtReal2, dtReal2);
                                        }




                                        // Detail rows are read and filtered as in Ver5. dtLoadXls3
                                        // again refers to the same table as dtLoadXls1.
                                        DataTable dtLoadXls1 = getDataFromXLS(pFileName, "EBillDetail");
                                        DataTable dtLoadXls3 = dtLoadXls1;
                                        if (strCond != string.Empty && dtLoadXls1 != null && dtLoadXls1.Rows.Count > 0)
                                        {

                                            drSuccDel = dtLoadXls1.Select("일련번호 not in (" + strCond + ")");
                                            for (int iii = 0; iii < drSuccDel.Length; iii++)
                                            {

                                                dtLoadXls1.Rows.Remove(drSuccDel[iii]);
                                            }

                                        }
                                        DataTable dtReal4 = null;
                                        DataTable dtReal5 = null;

                                        // Full-width copy before trimming, the source for SuccList
                                        // and for the rejected detail rows.
                                        dtReal = dtLoadXls1.Copy();
                                        DataTable dtReal6 = null;
                                        DataTable dtReal7 = null;
                                        DataRow drw = null;
                                        DataTable SuccList = null;
                                        try
                                        {
                                            dt = new DataTableManager("EBillDetail");

                                            dtReal4 = dt.getEbillTable();
                                            dt = new DataTableManager("ProductList");
                                            dtReal5 = dt.getEbillTable();
                                            dtReal6 = dtReal5.Copy();
                                            // Same item block bounds as Ver5, columns 34 to 84, so
                                            // the detail sheet needs at least 85 columns.
                                            int startCol = 33;
                                            int endCol = 84;

                                            if (dtLoadXls1.Rows.Count > 0)
                                            {
                                                for (int iii = endCol; iii > startCol; iii--)
                                                {
                                                    dtLoadXls1.Columns.RemoveAt(iii);
                                                }
                                            }
                                            SuccList = dtReal.Clone();
                                            // Parent rows for the layout choice come from
                                            // dtLoadXls after dtCheck6 trimmed it, found by 일련번호.
                                            dtReal4 = dtCheck2("EBillDetail", dtLoadXls1, dtReal, out SuccList, dtLoadXls, out SuccRecord);

                                            dtReal4.Columns.Add("PubCode");
                                            dtReal4.Columns.Add("PubStatus");


                                            // The return code is not checked here; an insert
                                            // failure shows its message boxes and the code goes
                                            // on.
                                            createMdb(mdbName, "EBillDetail", dtReal4);
                                            if (dtReal4 != null && dtReal4.Rows.Count > 0)
                                            {
                                                if (SuccRecord != string.Empty)
                                                {
                                                    string[] SuccRecords = SuccRecord.Split(new char[] { ',' });
                                                    for (int iii = SuccRecords.Length - 1; iii >= 0; iii--)
                                                    {

                                                        dtReal.Rows.RemoveAt(int.Parse(SuccRecords[iii]));
                                                    }
                                                }

                                                if (strCond == string.Empty)
                                                    xlsSubFileReset(pFileName, "EBillDetail", dtLoadXls3, dtLoadXls3);
                                                else
                                                    xlsSubFileReset(pFileName, "EBillDetail", dtReal, dtReal);
                                            }


                                            // From here dtReal holds the full-width accepted
                                            // detail rows.
                                            dtReal = SuccList;
                                            ArrayList itemSeq = new ArrayList();


                                            if (dtReal.Rows.Count > 0)
                                            {
                                                string[] detailSeq = new string[dtReal.Rows.Count];
                                                for (int iii = 0; iii < dtReal.Rows.Count; iii++)
                                                    detailSeq[iii] = dtReal.Rows[iii][0].ToString();
                                                // Removes columns 43 down to 0, as in Ver5, leaving
                                                // the item fields.
                                                for (int iii = startCol + 10; iii >= 0; iii--)
                                                {
                                                    dtReal.Columns.RemoveAt(iii);
                                                }

                                                // Same width test as Ver5: the item columns must be
                                                // whole ProductList groups plus one spare column.
                                                if (dtReal.Columns.Count % dtReal6.Columns.Count == 1)
                                                {
                                                    drw = null;
                                                    for (int iii = 0; iii < dtReal.Rows.Count; iii++)
                                                    {
                                                        for (int jjj = 0; jjj < dtReal.Columns.Count / dtReal6.Columns.Count; jjj++)
                                                        {
                                                            drw = dtReal6.NewRow();
                                                            for (int kkk = jjj * dtReal6.Columns.Count; kkk < (jjj + 1) * dtReal6.Columns.Count; kkk++)
                                                            {
                                                                drw[kkk % dtReal6.Columns.Count] = dtReal.Rows[iii][kkk].ToString();
                                                            }

                                                            dtReal6.Rows.Add(drw);
                                                            itemSeq.Add(detailSeq[iii]);
                                                        }
                                                    }


                                                    for (int jjj = 0; jjj < dtReal6.Columns.Count; jjj++)
                                                    {
                                                        dtReal6.Columns[jjj].ColumnName = dtReal6.Columns[jjj].Caption;
                                                    }


                                                    // Accepted item positions replace SuccRecord and
                                                    // index dtReal6 and itemSeq.
                                                    dtReal5 = dtCheck(dtReal5, dtReal6, out SuccRecord);
                                                }
                                                else
                                                {
                                                    ErrorLog.SaveLogFile("품목정보의 항목의 갯수를 확인하세요.", true);
                                                    ErrorLog.SaveTempLogFile("|||||품목정보의 항목의 갯수를 확인하세요", true);
                                                    if (strTopError == string.Empty)
                                                        strTopError = "품목정보의 항목의 갯수를 확인하세요.";
                                                }


                                            }
                                            // Output layout for ProductList. Slots 0 to 3 are
                                            // filled here and item fields go to slot 4 onwards.
                                            dt = new DataTableManager("ProductList", 1);
                                            dtReal7 = dt.getEbillTable();
                                            int num = 0;


                                            bool firstEntry = true;
                                            int subGroupFirst = 0;
                                            string[] itemSucc = SuccRecord.Split(new char[] { ',' });
                                            string prevSeq = null;

                                            for (int iii = 0; iii < dtReal5.Rows.Count; iii++)
                                            {
                                                // Maps through itemSucc and itemSeq to the parent
                                                // serial as in Ver5; getBillRow scans dtLoadXls.
                                                string billSeq = itemSeq[int.Parse(itemSucc[iii])].ToString();
                                                DataRow drBill = getBillRow(dtLoadXls, billSeq);
                                                // A summary row of kind 3 and order 99 starts each
                                                // bill's group when the bill has a 공급가액 value.
                                                if (billSeq != prevSeq && drBill["공급가액"].ToString().Trim().Length > 0)
                                                {
                                                    if (firstEntry == false && iii != 0)
                                                        dtReal7.Rows.RemoveAt(subGroupFirst);
                                                    drw = dtReal7.NewRow();
                                                    drw[0] = DateTime.Now.ToString("yyyyMMdd") + (++num).ToString().PadLeft(7, '0');
                                                    drw[1] = drBill[0].ToString();
                                                    drw[2] = 3;
                                                    drw[3] = 99;
                                                    drw[4] = "합계";
                                                    drw[11] = drBill["공급가액"].ToString();
                                                    drw[12] = drBill["세액"].ToString();
                                                    dtReal7.Rows.Add(drw);
                                                    subGroupFirst = dtReal7.Rows.Count - 1;
                                                    firstEntry = false;
                                                }
                                                prevSeq = billSeq;
                                                drw = dtReal7.NewRow();
                                                bool space = false;
                                                for (int jjj = 0; jjj < dtReal5.Columns.Count - 1; jjj++)
                                                {
                                                    if (dtReal5.Rows[iii][jjj].ToString().Replace(" ", "").Length <= 0)
                                                    {
                                                        space = true;
                                                        break;
                                                    }
                                                    drw[jjj + 4] = dtReal5.Rows[iii][jjj];

                                                }
                                                if (!space)
                                                {
                                                    drw[0] = DateTime.Now.ToString("yyyyMMdd") + (++num).ToString().PadLeft(7, '0');
                                                    drw[1] = drBill[0].ToString();
                                                    drw[2] = 1;
                                                    drw[3] = 1;
                                                    dtReal7.Rows.Add(drw);
                                                    firstEntry = true;
                                                }

                                            }
                                            // Drops a trailing summary that got no item rows.
                                            if (dtReal5.Rows.Count > 0)
                                            {
                                                if (firstEntry == false)
                                                    dtReal7.Rows.RemoveAt(subGroupFirst);

                                            }

                                            dtReal5 = dtReal7;


                                            // Writes the product rows to the same .mdb.
                                            createMdb(mdbName, "ProductList", dtReal5);

                                            //사업자 등록번호를 참조하지 않고 EBillKey를 참조하도록 수정함.
                                            dt = new DataTableManager("EB_Relate");
                                            dtReal2 = dt.getEbillTable();
                                            int num3 = 0;
                                            // Same linking rule as Ver5: attachment rows when any
                                            // were accepted, otherwise detail rows.
                                            for (int iii = 0; iii < dtReal3.Rows.Count; iii++)
                                            {
                                                if (dt_temp.Rows.Count > 0)
                                                {
                                                    drw = dtReal2.NewRow();
                                                    drw["SeqID"] = DateTime.Now.ToString("yyyyMMdd") + (++num3).ToString().PadLeft(7, '0');
                                                    drw["EBillSeqID"] = dtReal3.Rows[iii][0].ToString();
                                                    drw["PubWay"] = 1;
                                                    DataRow[] drs = dt_temp.Select("SeqID = '" + dtReal3.Rows[iii][0].ToString() + "'");
                                                    if (drs.Length <= 0)
                                                        continue;

                                                    drw["AddSeqID"] = dtReal3.Rows[iii][0].ToString();
                                                }
                                                else
                                                {
                                                    if (dtReal4.Rows.Count <= 0)
                                                        continue;
                                                    drw = dtReal2.NewRow();
                                                    drw["SeqID"] = DateTime.Now.ToString("yyyyMMdd") + (++num3).ToString().PadLeft(7, '0');
                                                    drw["EBillSeqID"] = dtReal3.Rows[iii][0].ToString();
                                                    drw["PubWay"] = 0;
                                                    DataRow[] drs = dtReal4.Select("SeqID = " + dtReal3.Rows[iii][0].ToString());
                                                    if (drs.Length <= 0)
                                                        continue;
                                                    drw["AddSeqID"] = dtReal3.Rows[iii][0].ToString();
                                                }
                                                dtReal2.Rows.Add(drw);
                                            }
                                            createMdb(mdbName, "EB_Relate", dtReal2);
                                        }
                                        catch (Exception ex)
                                        {
                                            // Recorded, not rethrown, so Pub_Hist is still created
                                            // below.
                                            if (strTopError == string.Empty)
                                                strTopError = ex.Message;
                                        }
                                        finally
                                        {
                                            if (dtReal4 != null)
                                            {
                                                dtReal4.Dispose();
                                                dtReal4 = null;
                                            }
                                            if (dtReal5 != null)
                                            {
                                                dtReal5.Dispose();
                                                dtReal5 = null;
                                            }
                                            if (dtReal != null)
                                            {
                                                dtReal.Dispose();
                                                dtReal = null;
                                            }
                                            if (dtReal6 != null)
                                            {
                                                dtReal6.Dispose();
                                                dtReal6 = null;
                                            }
                                            if (dtReal7 != null)
                                            {
                                                dtReal7.Dispose();
                                                dtReal7 = null;
                                            }
                                            if (drw != null)
                                            {
                                                drw = null;
                                            }
                                            if (dtLoadXls1 != null)
                                            {
                                                dtLoadXls1.Dispose();
                                                dtLoadXls1 = null;
                                            }
                                            if (dt_temp != null)
                                            {
                                                dt_temp.Dispose();
                                                dt_temp = null;
                                            }
                                        }
                                    }



                                    dt = new DataTableManager("Pub_Hist");
                                    dtReal = dt.getEbillTable();
                                    createMdb(mdbName, "Pub_Hist", dtReal);

                                    #endregion
                                }
                                catch (Exception ex)
                                {
                                    // Rethrown to the outer catch after the finally disposes the
                                    // shared tables.
                                    throw ex;
                                }
                                finally
                                {
                                    if (dtReal != null)
                                    {
                                        dtReal.Dispose();
                                        dtReal = null;
                                    }


                                    if (dtReal3 != null)
                                    {
                                        dtReal3.Dispose();
                                        dtReal3 = null;
                                    }

                                    if (dt_temp != null)
                                    {
                                        dt_temp.Dispose();
                                        dt_temp = null;
                                    }
                                }
                            }

                            break;

                        case "DEALSPECEBILL":

                            // The sheet must have exactly 85 columns. Otherwise the message is
                            // assigned directly, replacing any earlier one, and the branch ends.
                            if (dtLoadXls.Columns.Count != 85)
                            {
                                strTopError = "지정된 양식에 맞지 않습니다.";
                                break;
                            }

                            DataTable dtReal11 = null;
                            DataTable dtReal21 = null;
                            // Full-width copy of the main sheet, taken before trimming. It becomes
                            // the write-back table and the source of SuccList.
                            DataTable dtReal31 = dtLoadXls.Copy();
                            DataTable dtReal41 = null;
                            DataTable dtReal51 = null;
                            DataRow drw21 = null;


                            try
                            {
                                dt = new DataTableManager(pSheetName);
                                dtReal11 = dt.getEbillTable();
                                dt = new DataTableManager("DealspecList");
                                dtReal21 = dt.getEbillTable();
                                dtReal41 = dtReal21.Copy();
                                // Removes columns 83 down to 34, 50 in all, so an 85-column sheet
                                // keeps 35: columns 0 to 33 and the last one.
                                int startCol = 33;
                                int endCol = 83;

                                for (int iii = endCol; iii > startCol; iii--)
                                {
                                    dtLoadXls.Columns.RemoveAt(iii);
                                }


                                DataTable SuccList = dtReal31.Clone();
                                string strSuccQuery = string.Empty;
                                // Validates the trimmed rows. SuccList receives the full-width
                                // copies of accepted rows in order, and strSuccQuery their
                                // positions.
                                dtReal11 = dtCheck2(pSheetName, dtLoadXls, dtReal31, out SuccList, out strSuccQuery);
                                if (strSuccQuery != string.Empty)
                                {
                                    // Accepted positions are removed last to first, so dtReal31
                                    // ends up holding the rejected full-width rows.
                                    string[] strSucc = strSuccQuery.Split(new char[] { ',' });
                                    for (int iii = strSucc.Length - 1; iii >= 0; iii--)
                                    {
                                        dtReal31.Rows.RemoveAt(int.Parse(strSucc[iii]));

                                    }
                                }
                                // Example: five rows with three accepted give 3 - 2 = 1.
                                intCnt = SuccList.Rows.Count - dtReal31.Rows.Count;
                                // Writes the rejected rows to the _1 workbook under their own
                                // headers.
                                xlsFileReset(pFileName, pSheetName, dtReal31, dtReal31);
                                // From here dtReal31 holds the full-width accepted rows.
                                dtReal31 = SuccList;

                                // Removes columns 43 down to 0 and then the last column, so 85
                                // columns become 40 item fields.
                                for (int iii = startCol + 10; iii >= 0; iii--)
                                {
                                    dtReal31.Columns.RemoveAt(iii);
                                }
                                dtReal31.Columns.RemoveAt(dtReal31.Columns.Count - 1);


                                // The item fields must split evenly into groups of the
                                // DealspecList width. Example: 40 fields with a 10-column layout
                                // give four groups per row.
                                if (dtReal31.Columns.Count % dtReal21.Columns.Count == 0)
                                {
                                    drw21 = null;
                                    for (int iii = 0; iii < dtReal31.Rows.Count; iii++)
                                    {
                                        // Every group becomes a row, blank groups included. They
                                        // are dropped later when one of their fields is empty.
                                        for (int jjj = 0; jjj < dtReal31.Columns.Count / dtReal21.Columns.Count; jjj++)
                                        {
                                            drw21 = dtReal41.NewRow();
                                            for (int kkk = jjj * dtReal21.Columns.Count; kkk < (jjj + 1) * dtReal21.Columns.Count; kkk++)
                                            {
                                                drw21[kkk % dtReal21.Columns.Count] = dtReal31.Rows[iii][kkk].ToString();
                                            }

                                            dtReal41.Rows.Add(drw21);
                                        }
                                    }


                                    // Names are set to captions so that dtCheck's header
                                    // comparison matches.
                                    for (int jjj = 0; jjj < dtReal41.Columns.Count; jjj++)
                                    {
                                        dtReal41.Columns[jjj].ColumnName = dtReal41.Columns[jjj].Caption;
                                    }

                                    string strSuccRecord = string.Empty;
                                    // Accepted item rows replace the layout table. The returned
                                    // position list is not read afterwards.
                                    dtReal21 = dtCheck(dtReal21, dtReal41, out strSuccRecord);
                                }
                                else
                                {
                                    ErrorLog.SaveLogFile("품목정보의 항목의 갯수를 확인하세요.", true);
                                    ErrorLog.SaveTempLogFile("|||||품목정보의 항목의 갯수를 확인하세요", true);
                                    if (strTopError == string.Empty)
                                        strTopError = "품목정보의 항목의 갯수를 확인하세요.";
                                }

                                // Output layout. Slots 0 to 3 are filled below and item fields are
                                // shifted up by four.
                                dt = new DataTableManager("DealspecList", 1);
                                dtReal51 = dt.getEbillTable();
                                int num = 0;
                                // Item row iii is treated as belonging to the accepted bill at
                                // position iii / 10 of strSuccQuery, whose value indexes the
                                // trimmed main sheet. Example: item 23 uses the third accepted
                                // position.
                                for (int iii = 0; iii < dtReal21.Rows.Count; iii++)
                                {
                                    DataRow drBill = dtLoadXls.Rows[int.Parse(strSuccQuery.Split(',')[iii / 10])];
                                    if (iii % 10 == 0 && drBill["공급가액"].ToString().Trim().Length > 0)
                                    {
                                        drw21 = dtReal51.NewRow();
                                        drw21[0] = DateTime.Now.ToString("yyyyMMdd") + (++num).ToString().PadLeft(7, '0');
                                        drw21[1] = drBill[0].ToString();
                                        drw21[2] = 3;
                                        drw21[3] = 99;
                                        drw21[4] = "합계";
                                        drw21[11] = drBill["공급가액"].ToString();
                                        drw21[12] = drBill["세액"].ToString();
                                    }
                                    // Copies item fields into slot 4 onwards, up to the last
                                    // layout column. The first blank field stops the copy and the
                                    // row is skipped.
                                    drw21 = dtReal51.NewRow();
                                    bool space = false;
                                    for (int jjj = 0; jjj < dtReal21.Columns.Count - 1; jjj++)
                                    {
                                        if (dtReal21.Rows[iii][jjj].ToString().Replace(" ", "").Length <= 0)
                                        {
                                            space = true;
                                            break;
                                        }
                                        drw21[jjj + 4] = dtReal21.Rows[iii][jjj];

                                    }
                                    // Item rows get kind 1 and order 1, a SeqID from the shared
                                    // counter, and column 0 of the bill row as parent.
                                    if (!space)
                                    {
                                        drw21[0] = DateTime.Now.ToString("yyyyMMdd") + (++num).ToString().PadLeft(7, '0');
                                        drw21[1] = drBill[0].ToString();
                                        drw21[2] = 1;
                                        drw21[3] = 1;
                                        dtReal51.Rows.Add(drw21);
                                    }

                                }

                                // PubCode and PubStatus are added before the main table is
                                // created, so the .mdb table gets them.
                                dtReal11.Columns.Add("PubCode");
                                dtReal11.Columns.Add("PubStatus");

                                dtReal21 = dtReal51;
                                // All three tables go into the same .mdb next to the workbook.
                                // createMdb return codes are not checked in this branch.
                                string mdbName = MakeMdb(pFileName);
                                createMdb(mdbName, pSheetName, dtReal11);
                                createMdb(mdbName, "DealspecList", dtReal21);

                                dt = new DataTableManager("Pub_Hist");
                                dtReal31 = dt.getEbillTable();
                                createMdb(mdbName, "Pub_Hist", dtReal31);



                            }
                            catch (Exception ex)
                            {
                                // Errors are recorded only if no message exists yet and are not
                                // rethrown. The throw after the file swap reports them.
                                if (strTopError == string.Empty)
                                    strTopError = ex.Message;
                            }
                            finally
                            {
                                // Disposes every working table of the branch, whatever each name
                                // points to by now.
                                if (dtReal11 != null)
                                {
                                    dtReal11.Dispose();
                                    dtReal11 = null;
                                }
                                if (dtReal21 != null)
                                {
                                    dtReal21.Dispose();
                                    dtReal21 = null;
                                }
                                if (dtReal31 != null)
                                {
                                    dtReal31.Dispose();
                                    dtReal31 = null;
                                }
                                if (dtReal41 != null)
                                {
                                    dtReal41.Dispose();
                                    dtReal41 = null;
                                }
                                if (dtReal51 != null)
                                {
                                    dtReal51.Dispose();
                                    dtReal51 = null;
                                }
                                if (drw21 != null)
                                {
                                    drw21 = null;
                                }
                            }



                            break;

                        case "PAYEBILL":

                            // Requires exactly 67 columns. Otherwise the message is assigned
                            // directly and the branch ends.
                            if (dtLoadXls.Columns.Count != 67)
                            {
                                strTopError = "지정된 양식에 맞지 않습니다.";
                                break;
                            }

                            DataTable dtRealD1 = null;
                            DataTable dtRealD2 = null;
                            DataTable dtRealD3 = dtLoadXls.Copy();
                            DataTable dtRealD4 = null;
                            DataTable dtRealD5 = null;
                            DataRow drw2 = null;


                            try
                            {
                                dt = new DataTableManager(pSheetName);
                                dtRealD1 = dt.getEbillTable();
                                dt = new DataTableManager("PayEBillList");
                                dtRealD2 = dt.getEbillTable();
                                dtRealD4 = dtRealD2.Copy();
                                // Removes columns 65 down to 34, 32 in all, so a 67-column sheet
                                // keeps 35: columns 0 to 33 and the last one.
                                int startCol = 33;
                                int endCol = 65;

                                for (int iii = endCol; iii > startCol; iii--)
                                {
                                    dtLoadXls.Columns.RemoveAt(iii);
                                }


                                DataTable SuccList = dtRealD3.Clone();
                                string strSuccQuery = string.Empty;
                                // Validates the trimmed rows and collects the full-width accepted
                                // rows in SuccList.
                                dtRealD1 = dtCheck2(pSheetName, dtLoadXls, dtRealD3, out SuccList, out strSuccQuery);
                                if (strSuccQuery != string.Empty)
                                {
                                    string[] strSucc = strSuccQuery.Split(new char[] { ',' });
                                    for (int iii = strSucc.Length - 1; iii >= 0; iii--)
                                    {
                                        dtRealD3.Rows.RemoveAt(int.Parse(strSucc[iii]));

                                    }
                                }
                                // Accepted minus rejected, as in the DEALSPECEBILL branch.
                                intCnt = SuccList.Rows.Count - dtRealD3.Rows.Count;
                                xlsFileReset(pFileName, pSheetName, dtRealD3, dtRealD3);
                                dtRealD3 = SuccList;

                                // Removes columns 33 down to 1 and then the last column, keeping
                                // column 0. From 67 columns this leaves 33: column 0 and four
                                // groups of eight.
                                for (int iii = startCol; iii >= 1; iii--)
                                {
                                    dtRealD3.Columns.RemoveAt(iii);
                                }
                                dtRealD3.Columns.RemoveAt(dtRealD3.Columns.Count - 1);


                                // 33 % 8 = 1 accounts for the kept column 0, and 33 / 8 = 4 groups
                                // are read from each row.
                                if (dtRealD3.Columns.Count % 8 == 1)
                                {
                                    drw2 = null;
                                    for (int iii = 0; iii < dtRealD3.Rows.Count; iii++)
                                    {
                                        for (int jjj = 0; jjj < dtRealD3.Columns.Count / 8; jjj++)
                                        {
                                            // Fields 1 to 8 of a group go to slots 0, 2, 3, 5, 6,
                                            // 7, 8 and 9 in that order; slots 1 and 4 stay empty.
                                            // The row is added only when slot 7, the sixth field,
                                            // is not blank.
                                            drw2 = dtRealD4.NewRow();
                                            drw2[0] = dtRealD3.Rows[iii][1 + 8 * jjj].ToString();
                                            drw2[2] = dtRealD3.Rows[iii][2 + 8 * jjj].ToString();
                                            drw2[3] = dtRealD3.Rows[iii][3 + 8 * jjj].ToString();
                                            drw2[5] = dtRealD3.Rows[iii][4 + 8 * jjj].ToString();
                                            drw2[6] = dtRealD3.Rows[iii][5 + 8 * jjj].ToString();
                                            drw2[7] = dtRealD3.Rows[iii][6 + 8 * jjj].ToString();
                                            drw2[8] = dtRealD3.Rows[iii][7 + 8 * jjj].ToString();
                                            drw2[9] = dtRealD3.Rows[iii][8 + 8 * jjj].ToString();
                                            if (drw2[7].ToString().Trim() != "" && drw2[7].ToString().Trim() != null)
                                            {
                                                dtRealD4.Rows.Add(drw2);
                                            }
                                        }
                                    }


                                    // Names are set to captions for dtCheck's header comparison.
                                    for (int jjj = 0; jjj < dtRealD4.Columns.Count; jjj++)
                                    {
                                        dtRealD4.Columns[jjj].ColumnName = dtRealD4.Columns[jjj].Caption;
                                    }

                                    string strSuccRecord = string.Empty;
                                    // dtCheck returns the accepted pay rows; the position list is
                                    // not read afterwards.
                                    dtRealD2 = dtCheck(dtRealD2, dtRealD4, out strSuccRecord);
                                }
                                else
                                {
                                    ErrorLog.SaveLogFile("품목정보의 항목의 갯수를 확인하세요.", true);
                                    ErrorLog.SaveTempLogFile("|||||품목정보의 항목의 갯수를 확인하세요", true);
                                    if (strTopError == string.Empty)
                                        strTopError = "품목정보의 항목의 갯수를 확인하세요.";
                                }

                                // Output layout. Slots 0 to 3 are filled below and columns 0 to 9
                                // of each accepted row go to slots 4 to 13.
                                dt = new DataTableManager("PayEBillList", 1);
                                dtRealD5 = dt.getEbillTable();
                                int num = 0;
                                bool firstEntry = false;
                                int subGroupFirst = 0;

                                for (int iii = 0; iii < dtRealD2.Rows.Count; iii++)
                                {
                                    drw2 = dtRealD5.NewRow();
                                    bool space = false;
                                    // A row whose column 7 is blank is skipped.
                                    if (dtRealD2.Rows[iii][7].ToString().Replace(" ", "").Length <= 0)
                                    {
                                        space = true;
                                    }
                                    else
                                    {
                                        drw2[4] = dtRealD2.Rows[iii][0];
                                        drw2[5] = dtRealD2.Rows[iii][1];
                                        drw2[6] = dtRealD2.Rows[iii][2];
                                        drw2[7] = dtRealD2.Rows[iii][3];
                                        drw2[8] = dtRealD2.Rows[iii][4];
                                        drw2[9] = dtRealD2.Rows[iii][5];
                                        drw2[10] = dtRealD2.Rows[iii][6];
                                        drw2[11] = dtRealD2.Rows[iii][7];
                                        drw2[12] = dtRealD2.Rows[iii][8];
                                        drw2[13] = dtRealD2.Rows[iii][9];
                                    }


                                    if (!space)
                                    {
                                        drw2[0] = DateTime.Now.ToString("yyyyMMdd") + (++num).ToString().PadLeft(7, '0');
                                        // The parent serial is column 0 of row iii / 10 of the
                                        // trimmed main sheet. Example: item 12 takes row 1.
                                        drw2[1] = dtLoadXls.Rows[(iii) / 10][0].ToString();
                                        drw2[2] = 1;
                                        drw2[3] = 1;
                                        dtRealD5.Rows.Add(drw2);
                                        firstEntry = true;
                                    }

                                }
                                if (firstEntry == false && dtRealD5.Rows.Count > 0)
                                    dtRealD5.Rows.RemoveAt(subGroupFirst);


                                dtRealD1.Columns.Add("PubCode");
                                dtRealD1.Columns.Add("PubStatus");

                                dtRealD2 = dtRealD5;
                                // Same .mdb handling as the other branches: reuse or copy, then
                                // create and insert.
                                string mdbName = MakeMdb(pFileName);
                                createMdb(mdbName, pSheetName, dtRealD1);
                                createMdb(mdbName, "PayEBillList", dtRealD2);

                                dt = new DataTableManager("Pub_Hist");
                                dtRealD3 = dt.getEbillTable();
                                createMdb(mdbName, "Pub_Hist", dtRealD3);



                            }
                            catch (Exception ex)
                            {
                                if (strTopError == string.Empty)
                                    strTopError = ex.Message;
                            }
                            finally
                            {
                                if (dtRealD1 != null)
                                {
                                    dtRealD1.Dispose();
                                    dtRealD1 = null;
                                }
                                if (dtRealD2 != null)
                                {
                                    dtRealD2.Dispose();
                                    dtRealD2 = null;
                                }
                                if (dtRealD3 != null)
                                {
                                    dtRealD3.Dispose();
                                    dtRealD3 = null;
                                }
                                if (dtRealD4 != null)
                                {
                                    dtRealD4.Dispose();
                                    dtRealD4 = null;
                                }
                                if (dtRealD5 != null)
                                {
                                    dtRealD5.Dispose();
                                    dtRealD5 = null;
                                }
                                if (drw2 != null)
                                {
                                    drw2 = null;
                                }
                            }



                            break;
                    }
                }


                // Example: bill.xls gives bill_1.xls, and the second string rebuilds bill.xls. A
                // path with no dot makes LastIndexOf return -1, and Substring throws.
                string strUnit = pFileName.Substring(0, pFileName.LastIndexOf(".")) + "_1." + pFileName.Substring(pFileName.LastIndexOf(".") + 1);
                string strUnit2 = pFileName.Substring(0, pFileName.LastIndexOf(".")) + "." + pFileName.Substring(pFileName.LastIndexOf(".") + 1);

                FileInfo fiUnit = new FileInfo(strUnit);
                FileInfo FiUnit2 = new FileInfo(strUnit2);
                // When a _1 workbook exists, it replaces the original: the original is deleted and
                // the _1 file is renamed to its name. The workbook then holds only the rows
                // written back.
                if (fiUnit.Exists)
                {
                    FiUnit2.Delete();
                    fiUnit.MoveTo(FiUnit2.FullName);

                }

                // Records where the .mdb is. Connect is OLE, DBKind is ACCESS, and Server is the
                // workbook path with its extension text replaced by .mdb, the same name MakeMdb
                // uses.
                FileInfo fi = new FileInfo(pFileName);
                DataTable dtMdbPath = new DataTable();
                dtMdbPath.Columns.Add("Connect");
                dtMdbPath.Columns.Add("DBKind");
                dtMdbPath.Columns.Add("Server");
                DataRow drMdbPath = dtMdbPath.NewRow();
                drMdbPath["Connect"] = "OLE";
                drMdbPath["DBKind"] = "ACCESS";
                drMdbPath["Server"] = fi.FullName.Replace(fi.Extension, ".mdb");
                dtMdbPath.Rows.Add(drMdbPath);
                // Passes the one-row table to ConfXmlAgent.confWrite under the Agent type with the
                // key EBillDB.
                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Agent, "EBillDB", dtMdbPath);

                // Called after the config write, with the Agent service and config types.
                SocketTran.Tran(ServiceType.Agent, ConfXmlAgent.ConfType.Agent);
                dtMdbPath.Dispose();
                dtMdbPath = null;
                drMdbPath = null;
                // Thrown only after every file and the config are written. A caller that catches
                // it has the partial results on disk but no count.
                if (strTopError != string.Empty)
                {
                    Exception err = new Exception(strTopError);
                    throw err;
                }

            }
            catch (Exception ee)
            {
                // Rethrown after the finally drops the DataTableManager reference.
                throw ee;
            }
            finally
            {
                if (dt != null)
                {
                    dt = null;
                }
            }

            return intCnt;
        }


        /// <summary>
        /// Returns the bill row whose first column equals strSeq, or null when there is none.
        /// </summary>
        private DataRow getBillRow(DataTable dtBill, string strSeq)
        {
            // Linear scan over the string form of column 0. The first match wins, so a repeated
            // serial resolves to its earliest row.
            for (int ii = 0; ii < dtBill.Rows.Count; ii++)
            {
                if (dtBill.Rows[ii][0].ToString() == strSeq)
                    return dtBill.Rows[ii];
            }
            return null;
        }

        /// <summary>
        /// Creates the table pSheetName in the .mdb when it is missing, then inserts every row of
        /// dtOrigin. Returns 0 on success, and 1 after the first failing INSERT, which is shown in
        /// two message boxes and stops the remaining inserts. Rows already inserted stay, since no
        /// transaction is used. Other failures, such as opening the file, are rethrown.
        /// </summary>
        private int createMdb(string mdbFileName, string pSheetName, DataTable dtOrigin)
        {
            string script;
            string[] InsertScript;
            OleDbConnection objConn = null;
            OleDbCommand objCmd = null;
            try
            {

                // The CREATE text and every INSERT are built before the connection opens.
                GetCreateSQLScript(dtOrigin, pSheetName, out script, out InsertScript);
                // Jet 4.0 provider on the .mdb path, with no extra properties.
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;"
                    + "Data Source=" + mdbFileName + ";";

                objConn = new OleDbConnection(strConn);
                objCmd = new OleDbCommand();
                objCmd.Connection = objConn;
                objConn.Open();
                // ArrayList.Contains uses string equality, so the CREATE is skipped only when an
                // existing table's name matches pSheetName exactly, letter case included.
                ArrayList arr = ReadTables(objConn);
                if (!arr.Contains(pSheetName))
                {
                    objCmd.CommandText = script;
                    objCmd.ExecuteNonQuery();
                }
                // Each INSERT runs as its own command. An existing table is reused as it is, so
                // its columns have to match the generated statements.
                for (int ii = 0; ii < InsertScript.Length; ii++)
                {
                    objCmd.CommandText = InsertScript[ii];

                    try
                    {
                        objCmd.ExecuteNonQuery();

                    }
                    catch (Exception ew)
                    {
                        MessageBox.Show(ew.ToString());
                        MessageBox.Show(mdbFileName + " 파일을 삭제 후 다시 불러오기 하세요.");
                        return 1;
                    }
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                // The connection is closed and disposed on every path, including the early return
                // of 1.
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                    objConn = null;
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                    objCmd = null;
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds a CREATE TABLE statement from dtOrigin's columns, and one INSERT per row with the
        /// values inlined as literals. String columns without a MaxLength become Text, Int32 and
        /// Int16 become int, Double becomes double, and other columns become nvarchar of their
        /// MaxLength. Any exception is swallowed, so the outputs may be partial and later slots of
        /// arrInsert stay null.
        /// </summary>
        private void GetCreateSQLScript(DataTable dtOrigin, string pSheetName, out string strCreate, out string[] arrInsert)
        {
            StringBuilder sbCreate = null;
            StringBuilder sbCmdInfo = null;
            StringBuilder sbParam = null;
            string[] strInsert = null;
            try
            {
                sbCreate = new StringBuilder();
                sbCmdInfo = new StringBuilder();
                sbParam = new StringBuilder();
                // One slot per row, filled in row order.
                strInsert = new string[dtOrigin.Rows.Count];
                sbCreate.AppendFormat("CREATE TABLE {0} (", pSheetName);
                sbCreate.AppendLine();
                for (int ii = 0; ii < dtOrigin.Columns.Count; ii++)
                {

                    string strType = string.Empty;
                    if (dtOrigin.Columns[ii].MaxLength == -1 && dtOrigin.Columns[ii].DataType == Type.GetType("System.String"))
                    {
                        strType = "Text";
                    }
                    else
                    {

                        if (dtOrigin.Columns[ii].DataType == Type.GetType("System.Int32") || dtOrigin.Columns[ii].DataType == Type.GetType("System.Int16"))
                        {
                            strType = "int";
                        }
                        else if (dtOrigin.Columns[ii].DataType == Type.GetType("System.Double"))
                        {
                            strType = "double";
                        }
                        else
                        {
                            strType = "nvarchar(" + dtOrigin.Columns[ii].MaxLength + ")";
                        }
                    }
                    // Names are bracketed in the CREATE, and the comma goes before every column
                    // except the first.
                    sbCreate.AppendFormat("{0} [{1}] {2}", ii == 0 ? "" : ",", dtOrigin.Columns[ii].ToString(), strType);
                    // A column named ResSeq gets a primary key constraint named after the table,
                    // for example Pub_Hist_pk_ResSeq.
                    if (dtOrigin.Columns[ii].ToString() == "ResSeq")
                    {
                        sbCreate.AppendFormat(" CONSTRAINT {0}_pk_{1} PRIMARY KEY", pSheetName, dtOrigin.Columns[ii].ToString());
                    }
                    sbCreate.AppendLine();
                }
                sbCreate.AppendLine(")");

                for (int ii = 0; ii < dtOrigin.Rows.Count; ii++)
                {
                    // The builders are reused and cleared for each row.
                    sbCmdInfo.Remove(0, sbCmdInfo.Length);
                    sbParam.Remove(0, sbParam.Length);

                    sbCmdInfo.AppendFormat(" INSERT INTO {0} (", pSheetName);

                    for (int jj = 0; jj < dtOrigin.Columns.Count; jj++)
                    {
                        string strValue = string.Empty;

                        // Non-numeric values are quoted, with single quotes doubled, so it's
                        // becomes 'it''s'. Numeric columns insert a blank as null and any other
                        // value unquoted, as ToString renders it.
                        if (dtOrigin.Columns[jj].MaxLength == -1 && dtOrigin.Columns[jj].DataType == Type.GetType("System.String"))
                        {
                            strValue = "'" + dtOrigin.Rows[ii][jj].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            if (dtOrigin.Columns[jj].DataType == Type.GetType("System.Int32") || dtOrigin.Columns[jj].DataType == Type.GetType("System.Double") || dtOrigin.Columns[jj].DataType == Type.GetType("System.Int16"))
                            {
                                if (dtOrigin.Rows[ii][jj].ToString().Trim() == "")
                                {
                                    strValue = "null";
                                }
                                else
                                {
                                    strValue = dtOrigin.Rows[ii][jj].ToString();
                                }
                            }

                            else
                            {
                                strValue = "'" + dtOrigin.Rows[ii][jj].ToString().Replace("'", "''") + "'";
                            }
                        }

                        sbCmdInfo.AppendFormat("{0} {1}", jj == 0 ? "" : ",", dtOrigin.Columns[jj].ToString());
                        sbParam.AppendFormat("{0} {1}", jj == 0 ? "" : ",", strValue);
                    }
                    sbCmdInfo.AppendFormat(") VALUES ({0}) ", sbParam.ToString());

                    strInsert[ii] = sbCmdInfo.ToString();
                }
            }
            catch
            {
            }
            finally
            {
                if (sbCmdInfo != null)
                {
                    sbCmdInfo = null;
                }
                if (sbParam != null)
                {
                    sbParam = null;
                }
            }


            // strCreate holds whatever had been appended when the build stopped.
            strCreate = sbCreate.ToString();
            arrInsert = strInsert;
            sbCreate = null;
            strInsert = null;

        }

        /// <summary>
        /// The variant used for write-back workbooks. Names and types come from dtSchema, and
        /// values come from dtOrigin by position. Any string column and any column without a
        /// MaxLength becomes Text, numeric columns with a MaxLength become int, and the rest become
        /// nvarchar. No primary key is added, and exceptions are swallowed as in the other
        /// overload.
        /// </summary>
        private void GetCreateSQLScript(DataTable dtSchema, DataTable dtOrigin, string pSheetName, out string strCreate, out string[] arrInsert)
        {
            StringBuilder sbCreate = null;
            StringBuilder sbCmdInfo = null;
            StringBuilder sbParam = null;
            string[] strInsert = null;
            try
            {
                sbCreate = new StringBuilder();
                sbCmdInfo = new StringBuilder();
                sbParam = new StringBuilder();
                strInsert = new string[dtOrigin.Rows.Count];
                sbCreate.AppendFormat("CREATE TABLE {0} (", pSheetName);
                sbCreate.AppendLine();
                for (int ii = 0; ii < dtSchema.Columns.Count; ii++)
                {

                    string strType = string.Empty;
                    if (dtSchema.Columns[ii].MaxLength == -1 || dtSchema.Columns[ii].DataType == Type.GetType("System.String"))
                    {
                        strType = "Text";
                    }
                    else
                    {

                        if (dtSchema.Columns[ii].DataType == Type.GetType("System.Int32") || dtSchema.Columns[ii].DataType == Type.GetType("System.Double") || dtSchema.Columns[ii].DataType == Type.GetType("System.Int16"))
                        {
                            strType = "int";
                        }
                        else
                        {
                            strType = "nvarchar(" + dtSchema.Columns[ii].MaxLength + ")";
                        }
                    }
                    sbCreate.AppendFormat("{0} [{1}] {2}", ii == 0 ? "" : ",", dtSchema.Columns[ii].ColumnName, strType);
                    sbCreate.AppendLine();
                }
                sbCreate.AppendLine(")");

                for (int ii = 0; ii < dtOrigin.Rows.Count; ii++)
                {
                    sbCmdInfo.Remove(0, sbCmdInfo.Length);
                    sbParam.Remove(0, sbParam.Length);

                    sbCmdInfo.AppendFormat(" INSERT INTO {0} (", pSheetName);

                    // Columns are paired by position up to the narrower table. Example: a
                    // 35-column schema with 40-column data writes only the first 35 values.
                    for (int jj = 0; jj < dtOrigin.Columns.Count && jj < dtSchema.Columns.Count; jj++)
                    {
                        string strValue = string.Empty;

                        // Quoting follows dtOrigin's column types, while the column names follow
                        // dtSchema.
                        if (dtOrigin.Columns[jj].MaxLength == -1 && dtOrigin.Columns[jj].DataType == Type.GetType("System.String"))
                        {
                            strValue = "'" + dtOrigin.Rows[ii][jj].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            if (dtOrigin.Columns[jj].DataType == Type.GetType("System.Int32") || dtOrigin.Columns[jj].DataType == Type.GetType("System.Double") || dtOrigin.Columns[jj].DataType == Type.GetType("System.Int16"))
                            {
                                if (dtOrigin.Rows[ii][jj].ToString().Trim() == "")
                                {
                                    strValue = "null";
                                }
                                else
                                {
                                    strValue = dtOrigin.Rows[ii][jj].ToString();
                                }
                            }

                            else
                            {
                                strValue = "'" + dtOrigin.Rows[ii][jj].ToString().Replace("'", "''") + "'";
                            }
                        }

                        sbCmdInfo.AppendFormat("{0} {1}", jj == 0 ? "" : ",", dtSchema.Columns[jj].ToString());
                        sbParam.AppendFormat("{0} {1}", jj == 0 ? "" : ",", strValue);
                    }
                    sbCmdInfo.AppendFormat(") VALUES ({0}) ", sbParam.ToString());

                    strInsert[ii] = sbCmdInfo.ToString();
                }
            }
            catch
            {

            }
            finally
            {
                if (sbCmdInfo != null)
                {
                    sbCmdInfo = null;
                }
                if (sbParam != null)
                {
                    sbParam = null;
                }
            }


            strCreate = sbCreate.ToString();
            arrInsert = strInsert;
            sbCreate = null;
            strInsert = null;

        }


        /// <summary>
        /// Returns the path of an .mdb next to the workbook with the same base name, so bill.xls
        /// gives bill.mdb in the same folder. An existing file is returned as it is, and later
        /// imports add rows to its tables. Otherwise the template temp.mdb is copied there first.
        /// </summary>
        private string MakeMdb(string pStrXlsName)
        {
            FileInfo fiReal = null;
            FileInfo fiTemp = null;
            string strCopyFilePath = string.Empty;
            DirectoryInfo diApp = null;
            try
            {
                diApp = new DirectoryInfo(Application.StartupPath);

                fiReal = new FileInfo(pStrXlsName);
                strCopyFilePath = fiReal.DirectoryName + "\\" + fiReal.Name.Substring(0, fiReal.Name.LastIndexOf('.')) + ".mdb";
                fiTemp = new FileInfo(strCopyFilePath);
                if (fiTemp.Exists)
                {
                    return strCopyFilePath;
                }

                // Template path: the parent of the startup folder, then the TempPath app setting,
                // then temp.mdb, joined by plain concatenation. TempPath therefore has to start
                // and end with a path separator.
                fiTemp = new FileInfo(diApp.Parent.FullName + ConfigurationManager.AppSettings["TempPath"]+ "temp.mdb");
                fiTemp.CopyTo(strCopyFilePath, true);

            }
            catch (Exception ee)
            {
                // Stores the message directly, replacing any earlier one, and rethrows.
                strTopError = ee.Message;
                throw ee;
            }
            finally
            {
                if (fiReal != null)
                {
                    fiReal = null;
                }
                if (fiTemp != null)
                {
                    fiTemp = null;
                }
            }

            return strCopyFilePath;
        }
        /// <summary>
        /// Reads a whole sheet through Jet with Excel 8.0 properties, addressing it as [name$].
        /// Returns null when the file does not exist. For EtcAddDoc and EBillDetail a failed read,
        /// such as a missing sheet, also returns null instead of throwing.
        /// </summary>
        private DataTable getDataFromXLS(string strFilePath, string pSheetName)
        {
            FileInfo fi = null;
            OleDbConnection objConn = null;
            OleDbCommand oleDbCommand = null;
            OleDbDataAdapter dtAdapter = null;
            DataTable dtReturn = null;
            try
            {


                fi = new FileInfo(strFilePath);
                if (fi.Exists)
                {
                    string strConn = string.Empty;
                    // No HDR setting is given, so the driver's default treats the first row as
                    // column names, which the callers look up by name.
                    strConn = "Provider=Microsoft.Jet.OLEDB.4.0;"
                        + "Data Source=" + strFilePath + ";" + "Extended Properties=\"Excel 8.0;\"";

                    objConn = new OleDbConnection(strConn);
                    objConn.Open();
                    oleDbCommand = new OleDbCommand("SELECT * FROM [" + pSheetName + "$]", objConn);
                    dtAdapter = new OleDbDataAdapter();
                    dtAdapter.SelectCommand = oleDbCommand;

                    dtReturn = new DataTable();
                    // Fill leaves the rows in the unchanged state by default. A later Delete
                    // therefore only marks a row Deleted and keeps its position, which the
                    // position lists returned by dtCheck depend on.
                    dtAdapter.Fill(dtReturn);
                    objConn.Close();
                    dtAdapter = null;
                }
            }
            catch (Exception ee)
            {
                // Only these two sheets may fail quietly; any other read failure propagates.
                if (pSheetName != "EtcAddDoc" && pSheetName != "EBillDetail")
                {
                    throw ee;
                }
            }
            finally
            {
                if (fi != null)
                {
                    fi = null;
                }
                if (objConn != null)
                {
                    objConn.Dispose();
                    objConn = null;
                }
                if (oleDbCommand != null)
                {
                    oleDbCommand.Dispose();
                    oleDbCommand = null;
                }
                if (dtAdapter != null)
                {
                    dtAdapter.Dispose();
                    dtAdapter = null;
                }
            }
            return dtReturn;
        }

        /// <summary>
        /// Layout slots for 77-column SALEEBILL sheets. Member names match sheet headers, and
        /// values are slots in the database layout: dtCheck2 finds each name in the sheet and
        /// copies the value into the matching slot. The explicit values leave slot 27 and slots 38
        /// to 47 unmapped. Enum.GetValues returns the members in ascending value order.
        /// </summary>
        public enum SaleEBill77Enum
        {
            일련번호 = 0, 증서구분, 계산서종류, 증서코드, 과세구분, 전표번호1, 전표번호2, 전표번호3, 문서구분, 송신지, 발행일자, 시스템코드, 발행구분, 발행양식,
            책권, 책호, 비고, 공급자담당자ID, 공급자담당자명, 공급자담당자Email, 공급자회사전화, 공급자사업자등록번호, 공급자회사명, 공급자대표자, 공급자사업장소재지, 공급자업태, 공급자종목,
            공급받는자담당자ID = 28, 공급받는자담당자명, 공급받는자담당자Email, 공급받는자회사전화, 공급받는자사업자등록번호, 공급받는자회사명, 공급받는자대표자, 공급받는자사업장소재지, 공급받는자업태, 공급받는자종목,
            공급가액 = 48, 세액, 현금, 수표, 어음, 외상미수금,
            상품1날짜, 상품1품목, 상품1규격, 상품1수량, 상품1단가, 상품1공급가액, 상품1세액, 상품1비고,
            상품2날짜, 상품2품목, 상품2규격, 상품2수량, 상품2단가, 상품2공급가액, 상품2세액, 상품2비고,
            상품3날짜, 상품3품목, 상품3규격, 상품3수량, 상품3단가, 상품3공급가액, 상품3세액, 상품3비고,
            상품4날짜, 상품4품목, 상품4규격, 상품4수량, 상품4단가, 상품4공급가액, 상품4세액, 상품4비고, 발행종류
        }

        /// <summary>
        /// Like the 77-column layout, but VIDCHECK fills slot 27. Slots 38 to 47 stay unmapped.
        /// </summary>
        public enum SaleEBill78Enum
        {
            일련번호 = 0, 증서구분, 계산서종류, 증서코드, 과세구분, 전표번호1, 전표번호2, 전표번호3, 문서구분, 송신지, 발행일자, 시스템코드, 발행구분, 발행양식,
            책권, 책호, 비고, 공급자담당자ID, 공급자담당자명, 공급자담당자Email, 공급자회사전화, 공급자사업자등록번호, 공급자회사명, 공급자대표자, 공급자사업장소재지, 공급자업태, 공급자종목,
            VIDCHECK = 27, 공급받는자담당자ID, 공급받는자담당자명, 공급받는자담당자Email, 공급받는자회사전화, 공급받는자사업자등록번호, 공급받는자회사명, 공급받는자대표자, 공급받는자사업장소재지, 공급받는자업태, 공급받는자종목,
            공급가액 = 48, 세액, 현금, 수표, 어음, 외상미수금,
            상품1날짜, 상품1품목, 상품1규격, 상품1수량, 상품1단가, 상품1공급가액, 상품1세액, 상품1비고,
            상품2날짜, 상품2품목, 상품2규격, 상품2수량, 상품2단가, 상품2공급가액, 상품2세액, 상품2비고,
            상품3날짜, 상품3품목, 상품3규격, 상품3수량, 상품3단가, 상품3공급가액, 상품3세액, 상품3비고,
            상품4날짜, 상품4품목, 상품4규격, 상품4수량, 상품4단가, 상품4공급가액, 상품4세액, 상품4비고, 발행종류
        }

        /// <summary>
        /// Same members and values as SaleEBill78Enum. dtCheck2 picks it for 79-column sheets.
        /// </summary>
        public enum SaleEBill79Enum
        {
            일련번호 = 0, 증서구분, 계산서종류, 증서코드, 과세구분, 전표번호1, 전표번호2, 전표번호3, 문서구분, 송신지, 발행일자, 시스템코드, 발행구분, 발행양식,
            책권, 책호, 비고, 공급자담당자ID, 공급자담당자명, 공급자담당자Email, 공급자회사전화, 공급자사업자등록번호, 공급자회사명, 공급자대표자, 공급자사업장소재지, 공급자업태, 공급자종목,
            VIDCHECK = 27, 공급받는자담당자ID, 공급받는자담당자명, 공급받는자담당자Email, 공급받는자회사전화, 공급받는자사업자등록번호, 공급받는자회사명, 공급받는자대표자, 공급받는자사업장소재지, 공급받는자업태, 공급받는자종목,
            공급가액 = 48, 세액, 현금, 수표, 어음, 외상미수금,
            상품1날짜, 상품1품목, 상품1규격, 상품1수량, 상품1단가, 상품1공급가액, 상품1세액, 상품1비고,
            상품2날짜, 상품2품목, 상품2규격, 상품2수량, 상품2단가, 상품2공급가액, 상품2세액, 상품2비고,
            상품3날짜, 상품3품목, 상품3규격, 상품3수량, 상품3단가, 상품3공급가액, 상품3세액, 상품3비고,
            상품4날짜, 상품4품목, 상품4규격, 상품4수량, 상품4단가, 상품4공급가액, 상품4세액, 상품4비고, 발행종류
        }

        /// <summary>
        /// Used for sheets of 80 columns or more. The 위수탁자 fields take slots 38 to 47, so slots 0
        /// to 86 are all mapped without gaps.
        /// </summary>
        public enum SaleEBill87Enum
        {
            일련번호 = 0, 증서구분, 계산서종류, 증서코드, 과세구분, 전표번호1, 전표번호2, 전표번호3, 문서구분, 송신지, 발행일자, 시스템코드, 발행구분, 발행양식,
            책권, 책호, 비고, 공급자담당자ID, 공급자담당자명, 공급자담당자Email, 공급자회사전화, 공급자사업자등록번호, 공급자회사명, 공급자대표자, 공급자사업장소재지, 공급자업태, 공급자종목,
            VIDCHECK = 27, 공급받는자담당자ID, 공급받는자담당자명, 공급받는자담당자Email, 공급받는자회사전화, 공급받는자사업자등록번호, 공급받는자회사명, 공급받는자대표자, 공급받는자사업장소재지, 공급받는자업태, 공급받는자종목,
            위수탁자담당자ID, 위수탁자담당자명, 위수탁자담당자Email, 위수탁자회사전화, 위수탁자사업자등록번호, 위수탁자회사명, 위수탁자대표자, 위수탁자사업장소재지, 위수탁자업태, 위수탁자종목,
            공급가액 = 48, 세액, 현금, 수표, 어음, 외상미수금,
            상품1날짜, 상품1품목, 상품1규격, 상품1수량, 상품1단가, 상품1공급가액, 상품1세액, 상품1비고,
            상품2날짜, 상품2품목, 상품2규격, 상품2수량, 상품2단가, 상품2공급가액, 상품2세액, 상품2비고,
            상품3날짜, 상품3품목, 상품3규격, 상품3수량, 상품3단가, 상품3공급가액, 상품3세액, 상품3비고,
            상품4날짜, 상품4품목, 상품4규격, 상품4수량, 상품4단가, 상품4공급가액, 상품4세액, 상품4비고, 발행종류
        }

        /// <summary>
        /// Layout for Ver6 sheets, walked by dtCheck6. Slots 0 to 59 are contiguous and 단문메시지 jumps
        /// to 65, leaving 60 to 64 unmapped. dtCheck6's blank-row test reads positions 19 and 35,
        /// which here are 공급자사업자등록번호 and 공급받는자사업자등록번호.
        /// </summary>
        public enum SaleEBill92Enum
        {
            
            날짜_일련번호 = 0,수정코드,계산서종류,증서코드,과세구분,일련번호,문서구분,송신지,발행일자,시스템코드,발행구분,발행양식,비고,비고2,비고3,공급자담당자ID,공급자담당자명,공급자담당자Email,공급자회사전화,공급자사업자등록번호,공급자거래처코드,공급자회사명,공급자대표자,공급자사업장소재지,공급자업태,공급자종목,공급받는자담당자ID,공급받는자담당자명,공급받는자담당자Email,공급받는자회사전화,공급받는자담당자ID2,공급받는자담당자명2,공급받는자담당자Email2,공급받는자회사전화2,공급받는자사업자번호구분,공급받는자사업자등록번호,공급받는자거래처코드,공급받는자회사명,공급받는자대표자,공급받는자사업장소재지,공급받는자업태,공급받는자종목,위수탁자담당자ID,위수탁자담당자명,위수탁자담당자Email,위수탁자회사전화,위수탁자사업자등록번호,위수탁자거래처코드,위수탁자회사명,위수탁자대표자,위수탁자사업장소재지,위수탁자업태,위수탁자종목,공급가액,세액,현금,수표,어음,외상미수금,발행종류,단문메시지 = 65
        }

        /// <summary>
        /// Writes rows to a new workbook named like the source with _1 before the extension. Any
        /// existing _1 file is deleted. The Jet Excel driver then runs a CREATE TABLE, which
        /// creates the file and a sheet with a header row, followed by one INSERT per row. Column
        /// names come from dt and values from dtTop.
        /// </summary>
        private void xlsFileReset(string strFilePath, string pSheetName, DataTable dt, DataTable dtTop)
        {
            string strCreate;
            string[] strInsert;
            OleDbConnection objConn = null;
            OleDbCommand objCmd = null;
            try
            {


                // Example: bill.xls becomes bill_1.xls.
                strFilePath = strFilePath.Substring(0, strFilePath.LastIndexOf(".")) + "_1." + strFilePath.Substring(strFilePath.LastIndexOf(".") + 1);


                FileInfo fi = new FileInfo(strFilePath);
                if (fi.Exists)
                {
                    fi.Delete();
                }
                GetCreateSQLScript(dt, dtTop, pSheetName, out strCreate, out strInsert);

                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;"
                   + "Data Source=" + strFilePath + ";" + "Extended Properties=Excel 8.0;";




                objConn = new OleDbConnection(strConn);
                objCmd = new OleDbCommand();
                objCmd.Connection = objConn;
                objConn.Open();
                objCmd.CommandText = strCreate;

                objCmd.ExecuteNonQuery();

                // Skips null slots left by a failed script build, and statements that are blank
                // once spaces are removed.
                for (int ii = 0; ii < strInsert.Length; ii++)
                {
                    if (strInsert[ii] != null && strInsert[ii].Replace(" ", "").Length > 0)
                    {
                        objCmd.CommandText = strInsert[ii];

                        objCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                    objConn = null;
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                    objCmd = null;
                }
            }
        }

        /// <summary>
        /// The same write as xlsFileReset, without deleting the _1 file, so it adds a sheet to the
        /// workbook that xlsFileReset made. If a sheet of that name already exists, the CREATE
        /// fails and the exception propagates.
        /// </summary>
        private void xlsFileResetItemList(string strFilePath, string pSheetName, DataTable dt, DataTable dtTop)
        {
            string strCreate;
            string[] strInsert;
            OleDbConnection objConn = null;
            OleDbCommand objCmd = null;
            try
            {


                strFilePath = strFilePath.Substring(0, strFilePath.LastIndexOf(".")) + "_1." + strFilePath.Substring(strFilePath.LastIndexOf(".") + 1);

                FileInfo fi = new FileInfo(strFilePath);
                GetCreateSQLScript(dt, dtTop, pSheetName, out strCreate, out strInsert);

                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;"
                   + "Data Source=" + strFilePath + ";" + "Extended Properties=Excel 8.0;";




                objConn = new OleDbConnection(strConn);
                objCmd = new OleDbCommand();
                objCmd.Connection = objConn;
                objConn.Open();
                objCmd.CommandText = strCreate;

                objCmd.ExecuteNonQuery();

                for (int ii = 0; ii < strInsert.Length; ii++)
                {
                    if (strInsert[ii] != null && strInsert[ii].Replace(" ", "").Length > 0)
                    {
                        objCmd.CommandText = strInsert[ii];

                        objCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                    objConn = null;
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                    objCmd = null;
                }
            }
        }


        /// <summary>
        /// The same as xlsFileResetItemList. Used for the EtcAddDoc and EBillDetail write-back
        /// sheets.
        /// </summary>
        private void xlsSubFileReset(string strFilePath, string pSheetName, DataTable dt, DataTable dtTop)
        {
            string strCreate;
            string[] strInsert;
            OleDbConnection objConn = null;
            OleDbCommand objCmd = null;
            try
            {
                strFilePath = strFilePath.Substring(0, strFilePath.LastIndexOf(".")) + "_1." + strFilePath.Substring(strFilePath.LastIndexOf(".") + 1);


                // Names come from dt and values from dtTop; every caller passes the same table
                // twice.
                GetCreateSQLScript(dt, dtTop, pSheetName, out strCreate, out strInsert);

                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;"
                   + "Data Source=" + strFilePath + ";" + "Extended Properties=Excel 8.0;";

                objConn = new OleDbConnection(strConn);
                objCmd = new OleDbCommand();
                objCmd.Connection = objConn;
                objConn.Open();
                objCmd.CommandText = strCreate;

                objCmd.ExecuteNonQuery();

                for (int ii = 0; ii < strInsert.Length; ii++)
                {
                    if (strInsert[ii] != null && strInsert[ii].Replace(" ", "").Length > 0)
                    {
                        objCmd.CommandText = strInsert[ii];


                        objCmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                    objConn = null;
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                    objCmd = null;
                }
            }
        }


        /// <summary>
        /// Checks each row of dt against the layout table dtOrigin, position by position, appends
        /// accepted rows to dtOrigin and returns it. strOut lists accepted positions in dt. Failed
        /// rows are marked Deleted rather than removed, so the positions stay valid for the caller.
        /// Used for EtcAddDoc, ProductList, DealspecList and PayEBillList rows.
        /// </summary>
        private DataTable dtCheck(DataTable dtOrigin, DataTable dt, out string strOut)
        {
            DataRow dr = null;
            ErrorCode errorCode = null;
            StringBuilder strSeqInfo = null;
            string strFirstError = string.Empty;
            string strRowNum = string.Empty;
            // Error code of the current row; any nonzero value rejects the row.
            int iFisrtError = 0;
            string strSuccRecord = string.Empty;
            try
            {
                int iColCnt = dtOrigin.Columns.Count;
                // When the layout starts with SeqID, that column is made unique. A repeated SeqID
                // then fails at Rows.Add and is logged through the catch there.
                if (dtOrigin.Columns[0].ColumnName == "SeqID")
                {
                    dtOrigin.Columns[0].Unique = true;
                }
                for (int ii = 0; ii < dt.Rows.Count; ii++)
                {
                    strRowNum = string.Empty;
                    iFisrtError = 0;
                    errorCode = new ErrorCode();
                    dr = dtOrigin.NewRow();
                    strSeqInfo = new StringBuilder();
                    // Log prefix |serial|||| placed in front of every message about this row.
                    strSeqInfo.AppendFormat("|{0}||||", dt.Rows[ii][0] == null ? "" : dt.Rows[ii][0]);
                    // Walks the layout width. A dt with fewer columns throws at the index, and the
                    // catch for that column records it.
                    for (int jj = 0; jj < iColCnt; jj++)
                    {
                        try
                        {
                            // Header check: the layout caption against dt's name at the same
                            // position, both with spaces removed and upper-cased. A mismatch
                            // records code 103 and abandons the rest of the row.
                            if (dtOrigin.Columns[jj].Caption.Replace(" ", "").ToUpper() != dt.Columns[jj].ColumnName.Replace(" ", "").ToUpper())
                            {

                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", 103);
                                break;
                            }
                            // Length limit from the layout. The error is recorded, but the value
                            // is still copied and the loop continues.
                            if (dtOrigin.Columns[jj].MaxLength != -1 && dt.Rows[ii][jj].ToString().Length > dtOrigin.Columns[jj].MaxLength)
                            {

                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dtOrigin.Columns[jj].ColumnName));
                            }
                            // Int32 columns without a MaxLength: non-blank text must parse as an
                            // int and be at most 10 characters. Example: 12a fails the parse, and
                            // a blank value passes both tests.
                            if (dtOrigin.Columns[jj].MaxLength == -1 && dtOrigin.Columns[jj].DataType == Type.GetType("System.Int32"))
                            {

                                try
                                {
                                    if (dt.Rows[ii][jj].ToString().Trim().Length > 0)
                                        int.Parse(dt.Rows[ii][jj].ToString());
                                }
                                catch
                                {
                                    // Only the row's first parse error sets the message and code
                                    // 103; later ones are logged with the flag false.
                                    if (strRowNum == string.Empty)
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[jj].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                        strRowNum = ii + 1 + "행 " + dt.Columns[jj].ToString() + "는  숫자로 구성되어야 합니다.";
                                        iFisrtError = 103;
                                    }
                                    else
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[jj].ToString() + "는  숫자로 구성되어야 합니다.", false);
                                    }
                                }

                                if (dt.Rows[ii][jj].ToString().Length > 10)
                                {

                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dtOrigin.Columns[jj].ColumnName));
                                }
                            }
                            // Int16 columns must parse and have at most one character, so 7 is
                            // accepted and 12 is rejected.
                            if (dtOrigin.Columns[jj].MaxLength == -1 && dtOrigin.Columns[jj].DataType == Type.GetType("System.Int16"))
                            {

                                try
                                {
                                    if (dt.Rows[ii][jj].ToString().Trim().Length > 0)
                                        int.Parse(dt.Rows[ii][jj].ToString());
                                }
                                catch
                                {
                                    if (strRowNum == string.Empty)
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[jj].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                        strRowNum = ii + 1 + "행 " + dt.Columns[jj].ToString() + "는  숫자로 구성되어야 합니다.";
                                        iFisrtError = 103;
                                    }
                                    else
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[jj].ToString() + "는  숫자로 구성되어야 합니다.", false);
                                    }
                                }

                                if (dt.Rows[ii][jj].ToString().Length > 1)
                                {

                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dtOrigin.Columns[jj].ColumnName));
                                }
                            }
                            // Double columns must parse and have at most 11 characters, so
                            // 123456.7890 passes and 1234567.8901 fails.
                            if (dtOrigin.Columns[jj].MaxLength == -1 && dtOrigin.Columns[jj].DataType == Type.GetType("System.Double"))
                            {

                                try
                                {
                                    if (dt.Rows[ii][jj].ToString().Trim().Length > 0)
                                        double.Parse(dt.Rows[ii][jj].ToString());
                                }
                                catch
                                {
                                    if (strRowNum == string.Empty)
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[jj].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                        strRowNum = ii + 1 + "행 " + dt.Columns[jj].ToString() + "는  숫자로 구성되어야 합니다.";
                                        iFisrtError = 103;
                                    }
                                    else
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[jj].ToString() + "는  숫자로 구성되어야 합니다.", false);
                                    }
                                }

                                if (dt.Rows[ii][jj].ToString().Length > 11)
                                {

                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dtOrigin.Columns[jj].ColumnName));
                                }
                            }
                            // Required columns reject empty text. A DBNull from the sheet also
                            // becomes empty text through ToString.
                            if (dtOrigin.Columns[jj].AllowDBNull == false)
                            {
                                if (dt.Rows[ii][jj].ToString() == "" || dt.Rows[ii][jj] == null)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNullCode(dt.Columns[jj].ColumnName));
                                }
                            }
                            // In an XML데이터 column, <?xml:stylesheet is rewritten to
                            // <?xml-stylesheet in dt itself before the value is copied.
                            if (dtOrigin.Columns[jj].Caption.Replace(" ", "").ToUpper() == "XML데이터")
                            {
                                dt.Rows[ii][jj] = dt.Rows[ii][jj].ToString().Replace("<?xml:stylesheet", "<?xml-stylesheet");
                            }
                            dr[jj] = dt.Rows[ii][jj];
                        }

                        catch (Exception ee)
                        {
                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
                        }
                    }
                    // strRowNum holds this row's message, so the first failing row's message
                    // becomes strFirstError.
                    if (strFirstError == string.Empty && strRowNum != string.Empty)
                    {
                        strFirstError = strRowNum;
                    }
                    // Rows with no error code are added. A constraint failure in Add is recorded,
                    // and the row is then not counted.
                    if (iFisrtError == 0)
                    {
                        try
                        {
                            dtOrigin.Rows.Add(dr);
                            strSuccRecord += (strSuccRecord == string.Empty ? "" : ",") + ii;
                        }
                        catch (Exception ee)
                        {
                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
                        }

                    }
                    else
                    {
                        // Marks the row Deleted in dt. It stays in Rows until the caller removes
                        // it.
                        dt.Rows[ii].Delete();

                    }

                }

                // Sets the shared message only when none exists yet.
                if (strFirstError != string.Empty)
                {
                    if (strTopError == string.Empty)
                        strTopError = strFirstError;
                }
            }
            catch (Exception ee)
            {
                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
            }
            finally
            {
                if (dr != null)
                {
                    dr = null;
                }
                if (errorCode != null)
                {
                    errorCode = null;
                }
            }

            strOut = strSuccRecord;
            return dtOrigin;
        }


        /// <summary>
        /// Ver5 validator for the main sheet. Builds the result table from the pSheetName layout
        /// with its limits relaxed, cuts dt after 발행종류, drops blank rows and flags duplicate
        /// serials. Then, for each row, it picks a stricter layout variant from 계산서종류 and 발행종류 and
        /// copies values by header name, using the enum for the sheet width. Returns accepted rows
        /// with LoadStatus 0 and their positions in the trimmed dt.
        /// </summary>
        private DataTable dtCheck2(string pSheetName, DataTable dt, out string strOut)
        {
            DataTableManager dt2 = null;
            DataTable dt1 = null;
            DataTable dtOri = null;
            DataRow drw = null;
            StringBuilder strSeqInfo = null;
            string strFirstError = string.Empty;
            string strRowNum = string.Empty;
            int iFisrtError = 0;
            string strSuccRecord = string.Empty;
            ErrorCode errorCode = null;
            try
            {
                errorCode = new ErrorCode();
                dt2 = new DataTableManager(pSheetName);
                dtOri = dt2.getEbillTable();
                //실제 데이터로 들어가야 할 테이블 컬럼에 대한 조정
                int col;
                // The result table accepts any length and nulls; the checks use the per-row layout
                // dt1 instead.
                for (col = 0; col < dtOri.Columns.Count; col++)
                {
                    dtOri.Columns[col].AllowDBNull = true;
                    dtOri.Columns[col].MaxLength = -1;
                }
                // LoadStatus is added as an Int32 column and set to 0 on each accepted row.
                dtOri.Columns.Add("LoadStatus");
                dtOri.Columns["LoadStatus"].DataType = Type.GetType("System.Int32");
                // Column 0 is made unique, so a second row with the same serial fails at Rows.Add.
                dtOri.Columns[0].Unique = true;
                int lastcolumn = dt.Columns["발행종류"].Ordinal;
                // Every column after 발행종류 is removed with the same fixed-index idiom as the
                // ITEMLIST trim. A sheet without 발행종류 throws earlier, at the ordinal lookup, into
                // the outer catch.
                for (int removeCol = lastcolumn + 1; removeCol < dt.Columns.Count; removeCol--, removeCol++)
                {
                    dt.Columns.RemoveAt(removeCol);
                }

                Array aEnums = null;
                // The trimmed width picks the enum: exactly 77, 78 or 79 columns use their own
                // enum, and 80 or more use SaleEBill87Enum. Fewer than 77 leaves aEnums null.
                if (dt.Columns.Count >= 77)
                {
                    if (dt.Columns.Count == 77)
                        aEnums = Enum.GetValues(typeof(SaleEBill77Enum));
                    else if (dt.Columns.Count == 78)
                        aEnums = Enum.GetValues(typeof(SaleEBill78Enum));
                    else if (dt.Columns.Count == 79)
                        aEnums = Enum.GetValues(typeof(SaleEBill79Enum));
                    else
                        aEnums = Enum.GetValues(typeof(SaleEBill87Enum));
                }

                // Removes a row whose serial and two identifying fields are all blank; col-- makes
                // the next pass look at the row that moved into its place. The identifying fields
                // depend on the width, and here the enum values serve directly as sheet positions.
                // An exception on a row is ignored and the scan continues.
                for (col = 0; col < dt.Rows.Count; col++)
                {
                    try
                    {
                        //줄을 맞추기 위해 빈 행을 집어넣는 경우, 이를 삭제하도록 함.
                        if (dt.Columns.Count >= 77)
                        {
                            if (dt.Columns.Count == 77)
                            {
                                if (dt.Rows[col][(int)SaleEBill77Enum.일련번호].ToString().Trim() == "" && dt.Rows[col][(int)SaleEBill77Enum.공급자회사명].ToString().Trim() == "" && dt.Rows[col][(int)SaleEBill77Enum.공급받는자사업자등록번호].ToString().Trim() == "")
                                {
                                    dt.Rows.Remove(dt.Rows[col]);
                                    col--;
                                }
                            }
                            else if (dt.Columns.Count == 78)
                            {
                                if (dt.Rows[col][(int)SaleEBill78Enum.일련번호].ToString().Trim() == "" && dt.Rows[col][(int)SaleEBill78Enum.공급자회사명].ToString().Trim() == "" && dt.Rows[col][(int)SaleEBill78Enum.공급받는자회사명].ToString().Trim() == "")
                                {
                                    dt.Rows.Remove(dt.Rows[col]);
                                    col--;
                                }
                            }
                            else if (dt.Columns.Count == 79)
                            {
                                if (dt.Rows[col][(int)SaleEBill79Enum.일련번호].ToString().Trim() == "" && dt.Rows[col][(int)SaleEBill79Enum.공급자대표자].ToString().Trim() == "" && dt.Rows[col][(int)SaleEBill79Enum.공급받는자대표자].ToString().Trim() == "")
                                {
                                    dt.Rows.Remove(dt.Rows[col]);
                                    col--;
                                }
                            }
                            else
                            {
                                if (dt.Rows[col][(int)SaleEBill87Enum.일련번호].ToString().Trim() == "" && dt.Rows[col][(int)SaleEBill87Enum.공급자사업자등록번호].ToString().Trim() == "" && dt.Rows[col][(int)SaleEBill87Enum.공급받는자사업자등록번호].ToString().Trim() == "")
                                {
                                    dt.Rows.Remove(dt.Rows[col]);
                                    col--;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                //일련번호 중복건에 대해서 테이블과 첨부파일에 대한 구분 확인 작업
                Hashtable htChk = new Hashtable();
                // Duplicate map keyed by serial. 1 means seen once in the main sheet; 2 means seen
                // more than once; 3 means once there plus once in EtcAddDoc; 4 means once there
                // plus more than once in EtcAddDoc. Example: a serial twice in the main sheet gets
                // 2, and both rows are rejected.
                for (int ii = 0; ii < dt.Rows.Count; ii++)
                {
                    if (htChk.ContainsKey(dt.Rows[ii][0].ToString()))
                    {
                        htChk.Remove(dt.Rows[ii][0].ToString());
                        htChk.Add(dt.Rows[ii][0].ToString(), "2");
                    }
                    else
                    {
                        htChk.Add(dt.Rows[ii][0].ToString(), "1");
                    }
                }

                // Read from the same workbook through the xlsFileName field.
                DataTable dtXLSFile = getDataFromXLS(xlsFileName, "EtcAddDoc");
                for (int ii = 0; ii < dtXLSFile.Rows.Count; ii++)
                {
                    if (htChk.ContainsKey(dtXLSFile.Rows[ii][0].ToString()))
                    {
                        if (htChk[dtXLSFile.Rows[ii][0].ToString()].ToString().Equals("1"))
                        {
                            htChk.Remove(dtXLSFile.Rows[ii][0].ToString());
                            htChk.Add(dtXLSFile.Rows[ii][0].ToString(), "3");
                        }
                        else if (htChk[dtXLSFile.Rows[ii][0].ToString()].ToString().Equals("3"))
                        {
                            htChk.Remove(dtXLSFile.Rows[ii][0].ToString());
                            htChk.Add(dtXLSFile.Rows[ii][0].ToString(), "4");
                        }
                    }
                }

                for (int ii = 0; ii < dt.Rows.Count; ii++)
                {
                    strRowNum = string.Empty;
                    iFisrtError = 0;
                    // Defaults to 1. 계산서종류 is read from the sheet only when the trimmed width is
                    // exactly 87.
                    string strType = "1";


                    drw = dtOri.NewRow();
                    strSeqInfo = new StringBuilder();
                    // Log prefix |serial|전표번호1 or 거래명세서일련번호|supplier name|buyer name|.
                    strSeqInfo.AppendFormat("|{0}", dt.Rows[ii][0] == null ? "" : dt.Rows[ii][0]);
                    if (pSheetName == "DealspecEBill")
                        strSeqInfo.AppendFormat("|{0}", dt.Rows[ii]["거래명세서일련번호"] == null ? "" : dt.Rows[ii]["거래명세서일련번호"]);
                    else
                        strSeqInfo.AppendFormat("|{0}", dt.Rows[ii]["전표번호1"] == null ? "" : dt.Rows[ii]["전표번호1"]);
                    strSeqInfo.AppendFormat("|{0}", dt.Rows[ii]["공급자회사명"] == null ? "" : dt.Rows[ii]["공급자회사명"]);
                    strSeqInfo.AppendFormat("|{0}|", dt.Rows[ii]["공급받는자회사명"] == null ? "" : dt.Rows[ii]["공급받는자회사명"]);

                    //일련번호 중복건에 대해서 테이블과 첨부파일에 대한 구분 확인 작업
                    if (htChk.ContainsKey(dt.Rows[ii][0].ToString()))
                    {
                        // A serial marked 2 or 4 rejects the row before any other check.
                        if (htChk[dt.Rows[ii][0].ToString()].ToString().Equals("2") || htChk[dt.Rows[ii][0].ToString()].ToString().Equals("4"))
                        {
                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 (또는 첨부파일)", "일련번호와 동일한 행이 원본파일에 존재합니다.");
                            continue;
                        }
                    }

                    try
                    {
                        if (dt.Columns.Count == 87)
                        {
                            if (dt.Rows[ii]["계산서종류"] == null)
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", 202);
                                continue;
                            }
                            strType = dt.Rows[ii]["계산서종류"].ToString();
                        }

                        // Without SALEEBILL2 the type must be 1 or 3; with it, the type must be 2.
                        // For sheets narrower than 87 columns strType is still 1 here, so under
                        // SALEEBILL2 they fail this test.
                        if (strSaleKind == string.Empty)
                        {
                            if (strType.ToString() != "1" && strType.ToString() != "3")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "계산서 종류의 값은 1 또는 3 이여야 합니다.");
                                continue;
                            }
                        }
                        else
                        {
                            if (strSaleKind == "SALEEBILL2" && strType.ToString() != "2")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "계산서 종류의 값은 2 여야합니다.");
                                continue;
                            }
                        }
                    }
                    catch
                    {

                        if (strRowNum == null)
                        {
                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 계산서종류는  숫자로 구성되어야 합니다.", true);
                            strRowNum = ii + 1 + "행 계산서종류는  숫자로 구성되어야 합니다.";
                            iFisrtError = 103;
                            continue;
                        }

                    }

                    // 발행종류 must be N or R. A row that fails here skips the copying block and is
                    // never added.
                    if (dt.Rows[ii]["발행종류"] == null)
                    {
                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", 201);
                    }
                    else if (dt.Rows[ii]["발행종류"].ToString() != "N" && dt.Rows[ii]["발행종류"].ToString() != "R")
                    {
                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행종류의 값은 N 또는 R이여야 합니다.");
                    }
                    else
                    {
                        // The variant depends on whether the type is 1 and on N versus R. Each row
                        // gets its own layout table dt1 for the checks, while values go into the
                        // relaxed dtOri row.
                        if (strType.ToString() != "1")
                        {

                            if (dt.Rows[ii]["발행종류"].ToString() == "N")
                                dt2 = new DataTableManager(pSheetName, true, true);
                            else if (dt.Rows[ii]["발행종류"].ToString() == "R")
                                dt2 = new DataTableManager(pSheetName, true, false);

                        }
                        else
                        {
                            if (dt.Rows[ii]["발행종류"].ToString() == "N")
                                dt2 = new DataTableManager(pSheetName, false, true);
                            else if (dt.Rows[ii]["발행종류"].ToString() == "R")
                                dt2 = new DataTableManager(pSheetName, false, false);
                        }
                        dt1 = dt2.getEbillTable();
                        // index walks sheet columns and secondCnt walks enum members. jj is the
                        // enum value, meaning the slot in dt1 and drw.
                        int index = 0;
                        int secondCnt = 0;
                        foreach (int jj in aEnums)
                        {
                            try
                            {
                                //dt와 dt1을 대조하는 과정 추가함. 각 컬럼의 순서에 상관없음.
                                if (dt.Columns.Count < 80 && aEnums.GetValue(secondCnt).ToString().Replace(" ", "").ToUpper() == "계산서종류")
                                {
                                    drw[jj] = "1";
                                    secondCnt++;
                                    continue;
                                }

                                string strCheck;
                                // Searches forward from index for the header named by the enum
                                // member. Extra sheet columns may sit in between, but the enum's
                                // order must hold. A 작성일자 header is accepted for 발행일자 and renamed
                                // in dt, which also affects later rows. If nothing matches, index
                                // keeps its value and the caption check below fails.
                                for (int jj2 = index; jj2 < dt.Columns.Count; jj2++)
                                {
                                    strCheck = aEnums.GetValue(secondCnt).ToString().Replace(" ", "").ToUpper();

                                    //발행일자 변경 검사 작업
                                    if (strCheck == "발행일자" && dt.Columns[jj2].ColumnName.ToString().Replace(" ", "").ToUpper() == "작성일자")
                                    {
                                        dt.Columns[jj2].ColumnName = "발행일자";
                                        index = jj2;
                                        break;
                                    }

                                    if (strCheck.Equals(dt.Columns[jj2].ColumnName.ToString().Replace(" ", "").ToUpper()))
                                    {
                                        index = jj2;
                                        break;
                                    }

                                }

                                // Header check against the variant's caption. A mismatch records
                                // 103 and stops copying this row.
                                if (dt1.Columns[jj].Caption.Replace(" ", "").ToUpper() != dt.Columns[index].ColumnName.ToString().Replace(" ", "").ToUpper())
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 " + dt.Columns[index].ColumnName + "열이 ", 103);
                                    break;
                                }
                                // From here each failed check records its error and breaks, so
                                // copying stops at the first bad field of the row.
                                if (dt1.Columns[jj].MaxLength != -1 && dt.Rows[ii][index].ToString().Length > dt1.Columns[jj].MaxLength)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                    break;
                                }
                                // Same numeric rules as dtCheck: Int32 at most 10 characters,
                                // Int16 one, Double eleven, and blanks allowed.
                                if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Int32"))
                                {

                                    try
                                    {
                                        if (dt.Rows[ii][index].ToString().Trim().Length > 0)
                                            int.Parse(dt.Rows[ii][index].ToString());
                                    }
                                    catch
                                    {
                                        // Breaks only when this is the row's first error.
                                        if (strRowNum == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strRowNum = ii + 1 + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFisrtError = 103;
                                            break;
                                        }
                                    }

                                    if (dt.Rows[ii][index].ToString().Length > 10)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                        break;
                                    }
                                }
                                if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Int16"))
                                {
                                    try
                                    {
                                        if (dt.Rows[ii][index].ToString().Trim().Length > 0)
                                            int.Parse(dt.Rows[ii][index].ToString());
                                    }
                                    catch
                                    {
                                        if (strRowNum == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strRowNum = ii + 1 + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFisrtError = 103;
                                            break;

                                        }
                                    }
                                    if (dt.Rows[ii][index].ToString().Length > 1)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                        break;
                                    }
                                }
                                if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Double"))
                                {
                                    try
                                    {
                                        if (dt.Rows[ii][index].ToString().Trim().Length > 0)
                                            double.Parse(dt.Rows[ii][index].ToString());
                                    }
                                    catch
                                    {
                                        if (strRowNum == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strRowNum = ii + 1 + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFisrtError = 103;
                                            break;
                                        }
                                    }
                                    if (dt.Rows[ii][index].ToString().Length > 11)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                        break;
                                    }
                                }
                                // Required slots of the variant reject empty text.
                                if (dt1.Columns[jj].AllowDBNull == false)
                                {
                                    if (dt.Rows[ii][index].ToString() == "" || dt.Rows[ii][index] == null)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNullCode(dt.Columns[index].ColumnName));
                                        break;
                                    }
                                }
                                // Copies the sheet value into the enum's slot of the result row.
                                drw[jj] = dt.Rows[ii][index];
                            }

                            catch (Exception ee)
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
                                break;
                            }
                            // Both cursors advance, so the next search starts just after the
                            // column matched now.
                            index++;
                            secondCnt++;

                        }


                        // Under 80 columns, a filled 대행사업자등록번호 fills the broker fields and sets
                        // EBillKind to 3. BrokerMemID comes from 대행담당자ID on 79-column sheets,
                        // otherwise from the supplier's or buyer's 담당자ID for N or R. A sheet
                        // without these headers throws into the outer catch.
                        if (dt.Columns.Count < 80)
                        {

                            if (dt.Rows[ii]["대행사업자등록번호"].ToString() != "" && dt.Rows[ii]["대행사업자등록번호"].ToString() != null)
                            {
                                drw["BrokerCoRegNo"] = dt.Rows[ii]["대행사업자등록번호"].ToString();
                                drw["BrokerCoName"] = dt.Rows[ii]["대행사업자명"].ToString();
                                if (dt.Columns.Count == 79)
                                    drw["BrokerMemID"] = dt.Rows[ii]["대행담당자ID"];
                                else if (dt.Rows[ii]["발행종류"].ToString() == "N")
                                    drw["BrokerMemID"] = dt.Rows[ii]["공급자담당자ID"];
                                else if (dt.Rows[ii]["발행종류"].ToString() == "R")
                                    drw["BrokerMemID"] = dt.Rows[ii]["공급받는자담당자ID"];
                                else
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행종류의 값은 N 또는 R이여야 입니다.");
                                    continue;
                                }
                                drw["EBillKind"] = "3";
                            }

                        }
                        //검사 조건을 ver.05에서 ver.06으로 수정함.
                        if (strRowNum == string.Empty)
                        {
                            if (dt.Rows[ii]["증서코드"] == null)
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNullCode("증서코드"));
                            }
                            else if (dt.Rows[ii]["증서코드"].ToString() != "02")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "증서코드의 값은 02이여야 합니다.");
                            }
                            else if (dt.Rows[ii]["과세구분"].ToString() != "T" && dt.Rows[ii]["과세구분"].ToString() != "Z" && dt.Rows[ii]["과세구분"].ToString() != "N")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "과세구분의 값은 T 또는 Z 또는 N이여야 합니다.");
                            }
                            else if (dt.Rows[ii]["문서구분"].ToString() != "N" && dt.Rows[ii]["문서구분"].ToString() != "U" && dt.Rows[ii]["문서구분"].ToString() != "D")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "문서구분의 값은 N 또는 U 또는 D이여야 합니다.");
                            }
                            else
                            {
                                try
                                {
                                    // An eight-character 발행일자 is split into yyyy-mm-dd and parsed.
                                    // A month of 13 makes Parse throw, and the catch rejects the
                                    // row. Any other length is rejected at once.
                                    if (dt.Rows[ii]["발행일자"].ToString().Length == 8)
                                    {
                                        string strDesDate = dt.Rows[ii]["발행일자"].ToString().Substring(0, 4) + "-" + dt.Rows[ii]["발행일자"].ToString().Substring(4, 2) + "-" + dt.Rows[ii]["발행일자"].ToString().Substring(6);
                                        if (DateTime.Parse(strDesDate).GetType() != Type.GetType("System.DateTime"))
                                        {
                                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");
                                        continue;
                                    }
                                }
                                catch
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");
                                    continue;
                                }

                                if (dt.Rows[ii]["시스템코드"].ToString() == null && dt.Rows[ii]["시스템코드"].ToString().Length != 2)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "시스템 코드가 형식에 맞지 않습니다.");
                                }
                                else if (dt.Rows[ii]["발행구분"].ToString() != "S" && dt.Rows[ii]["발행구분"].ToString() != "R")
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행구분은 S 또는 R이여야 합니다.");
                                }
                                else if (dt.Rows[ii]["발행양식"].ToString() != "R" && dt.Rows[ii]["발행양식"].ToString() != "D")
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행양식은 R 또는 D이여야 합니다.");
                                }

                                else if (dt1.Columns["CoRegNo"].AllowDBNull == false && dt.Rows[ii]["공급자사업자등록번호"].ToString().Length != 13 && dt.Rows[ii]["공급자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "공급자 사업자등록번호는 13자리여야 합니다.");
                                }
                                else if (dt1.Columns["RecCoRegNo"].AllowDBNull == false && dt.Rows[ii]["공급받는자사업자등록번호"].ToString().Length != 13 && dt.Rows[ii]["공급받는자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "공급받는자 사업자등록번호는 13자리여야 합니다.");
                                }
                                else if (dt1.Columns["BrokerCoRegNo"].AllowDBNull == false && dt.Rows[ii]["위수탁자사업자등록번호"].ToString().Length != 13 && dt.Rows[ii]["위수탁자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "위수탁자 사업자등록번호는 13자리여야 합니다.");
                                }

                                else
                                {
                                    // Accepted path: dt1 is released, LoadStatus is set to 0 and
                                    // the row is added. A repeated serial fails at Add because of
                                    // the unique column and is logged.
                                    dt1.Dispose();
                                    dt1 = null;
                                    drw["LoadStatus"] = 0;

                                    if (strFirstError == string.Empty && strRowNum != string.Empty)
                                    {
                                        strFirstError = strRowNum;
                                    }
                                    if (iFisrtError == 0)
                                    {
                                        try
                                        {
                                            dtOri.Rows.Add(drw);
                                            strSuccRecord += (strSuccRecord == string.Empty ? "" : ",") + ii;
                                        }
                                        catch (Exception ee)
                                        {
                                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
                                        }
                                    }


                                }
                            }
                        }
                    }
                }
                // Sets the shared message only when none exists yet.
                if (strFirstError != string.Empty)
                {
                    if (strTopError == string.Empty)
                        strTopError = strFirstError;
                }
            }
            catch (Exception ee)
            {
                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
            }
            finally
            {
                if (dt2 != null)
                {
                    dt2 = null;
                }
                if (dt1 != null)
                {
                    dt1.Dispose();
                    dt1 = null;
                }
                if (drw != null)
                {
                    drw = null;
                }
                if (errorCode != null)
                {
                    errorCode = null;
                }


            }
            // The positions in strOut refer to the trimmed dt with its blank rows removed.
            strOut = strSuccRecord;
            return dtOri;
        }

        //아이템 리스트에 대한 데이터 체크 작업
        private DataTable dtItemCheck6(string pSheetName, DataTable dt_item, DataTable dt_seb, out DataTable dt_ErrItem, string SuccSeq)
        {
            // Copied before filtering, so the error set starts from every ITEMLIST row.
            dt_ErrItem = dt_item.Copy();
            DataTable dt_ItemReal = null;
            DataTableManager dt_TM;
            DataRow dr_item;
            bool flag;

            //섞여 있는 엑셀파일에서 정상 테이블만 따로 분류해 내기.
            for (int ii = dt_item.Rows.Count - 1; ii >= 0; ii--)
            {
                flag = false;
                for (int jj = SuccSeq.Split(new char[] { ',' }).Length - 1; jj >= 0; jj--)
                {
                    if (dt_item.Rows[ii][0].ToString() == (dt_seb.Rows[int.Parse(SuccSeq.Split(new char[] { ',' })[jj])][0].ToString()))
                    {
                        // kk stays 8 and ll runs from 1 to 8.
                        for (int kk = 8, ll = 1; ll <= kk; ll++)
                        {
                            if (dt_item.Rows[ii][ll].ToString().Trim() != null && dt_item.Rows[ii][ll].ToString().Trim() != "")
                            {
                                flag = true;
                                break;
                            }
                        }
                    }
                    if (flag)
                        break;

                }
                if (!flag)
                    dt_item.Rows.RemoveAt(ii);

            }

            //일련번호을 찾아 품목 정보 매핑하기.
            for (int ii = SuccSeq.Split(new char[] { ',' }).Length - 1; ii >= 0; ii--)
            {
                int jcal = 61;
                int jend = 8;
                int seb_Seq = int.Parse(SuccSeq.Split(new char[] { ',' })[ii]);
                for (int jj = 0; jj <= 3; jj++)
                {
                    dr_item = dt_item.NewRow();
                    dr_item[0] = dt_seb.Rows[seb_Seq][0];
                    for (int kk = 1; kk <= jend; kk++)
                    {
                        dr_item[kk] = dt_seb.Rows[seb_Seq][jcal];
                        jcal++;
                    }
                    for (int kk = 1; kk <= jend; kk++)
                    {
                        if (dr_item[kk].ToString().Trim() != null && dr_item[kk].ToString().Trim() != "")
                        {
                            dt_item.Rows.Add(dr_item);
                            break;
                        }

                    }
                }
            }

            //ItemList에 대한 데이터 모델 가져와서 dt_ItemReal에 저장
            dt_ItemReal = null;
            dt_TM = new DataTableManager("ITEMLIST");
            dt_ItemReal = dt_TM.getEbillTable();

            //Init Date 값을 전송일.품목일련번호, 일련번호, 합계금액, 비고, 현금, 수표, 어음, 외상미수금, 만든날이 된다.
            for (int ii = 0; ii <= dt_item.Rows.Count - 1; ii++)
            {
                dr_item = dt_ItemReal.NewRow();
                string System_YMD = string.Empty;
                string unitKey = string.Empty;
                System_YMD = System.DateTime.Now.ToString("yyyyMMddhhmmssff");
                System_YMD += "M";
                unitKey = ii.ToString().PadLeft(4, '0');
                int unitKey_num = unitKey.Length;
                if (unitKey_num - 4 > 0)
                    unitKey = unitKey.Substring(unitKey_num - 4, 4);

                System_YMD += unitKey;

                dr_item[0] = System_YMD;

                // Slot 0 holds the key; slots 1 to 9 take dt_item columns 0 to 8, serial first.
                for (int jj = 1; jj <= 9; jj++)
                {
                    dr_item[jj] = dt_item.Rows[ii][jj - 1];
                }

                dt_ItemReal.Rows.Add(dr_item);
            }

            //성공한 INDEX를 제하여 ERROR 자료를 따로 저장함.
            for (int ii = dt_ErrItem.Rows.Count - 1; ii >= 0; ii--)
            {
                flag = false;
                for (int jj = SuccSeq.Split(new char[] { ',' }).Length - 1; jj >= 0; jj--)
                {
                    if (dt_ErrItem.Rows[ii][0].ToString() == (dt_seb.Rows[int.Parse(SuccSeq.Split(new char[] { ',' })[jj])][0].ToString()))
                    {
                        flag = true;
                        break;
                    }

                }
                if (flag)
                    dt_ErrItem.Rows.RemoveAt(ii);

            }

            return dt_ItemReal;
        }

        /// <summary>
        /// Ver6 counterpart of dtCheck2. It uses the SALEEBILL6 layout, cuts the sheet after 단문메시지,
        /// walks SaleEBill92Enum and has no broker block. Its duplicate map also counts ITEMLIST
        /// rows per serial, to reject bills with too many items.
        /// </summary>
        private DataTable dtCheck6(string pSheetName, DataTable dt, out string strOut)
        {
            DataTableManager dt2 = null;
            DataTable dt1 = null;
            DataTable dtOri = null;
            DataRow drw = null;
            StringBuilder strSeqInfo = null;
            string strFirstError = string.Empty;
            string strRowNum = string.Empty;
            int iFisrtError = 0;
            string strSuccRecord = string.Empty;
            ErrorCode errorCode = null;
            try
            {
                errorCode = new ErrorCode();
                dt2 = new DataTableManager("SALEEBILL6");
                dtOri = dt2.getEbillTable();
                //실제 데이터로 들어가야 할 테이블 컬럼에 대한 조정
                int col;
                for (col = 0; col < dtOri.Columns.Count; col++)
                {
                    dtOri.Columns[col].AllowDBNull = true;
                    dtOri.Columns[col].MaxLength = -1;
                }
                // Column 0 is unique, as in dtCheck2, so repeated serials fail at Add.
                dtOri.Columns[0].Unique = true;
                // Every column after 단문메시지 is removed. A sheet without that column throws into the
                // outer catch.
                int lastcolumn = dt.Columns["단문메시지"].Ordinal;
                for (int removeCol = lastcolumn + 1; removeCol < dt.Columns.Count; removeCol--, removeCol++)
                {
                    dt.Columns.RemoveAt(removeCol);
                }

                Array aEnums = Enum.GetValues(typeof(SaleEBill92Enum));

                // Removes rows where column 0, column 19 and column 35 are all blank; col--
                // revisits the position. An exception on a row is ignored.
                for (col = 0; col < dt.Rows.Count; col++)
                {
                    try
                    {
                        //줄을 맞추기 위해 빈 행을 집어넣는 경우, 이를 삭제하도록 함.
                        if (dt.Rows[col][0].ToString().Trim() == "" && dt.Rows[col][19].ToString().Trim() == "" && dt.Rows[col][35].ToString().Trim() == "")
                        {
                            dt.Rows.Remove(dt.Rows[col]);
                            col--;
                        }


                    }
                    catch
                    {
                    }
                }
                //일련번호 중복건에 대해서 테이블과 첨부파일에 대한 구분 확인 작업
                Hashtable htChk = new Hashtable();
                // Same 1 to 4 marking as dtCheck2, from the main sheet and EtcAddDoc.
                for (int ii = 0; ii < dt.Rows.Count; ii++)
                {
                    if (htChk.ContainsKey(dt.Rows[ii][0].ToString()))
                    {
                        htChk.Remove(dt.Rows[ii][0].ToString());
                        htChk.Add(dt.Rows[ii][0].ToString(), "2");
                    }
                    else
                    {
                        htChk.Add(dt.Rows[ii][0].ToString(), "1");
                    }
                }

                DataTable dtXLSFile = getDataFromXLS(xlsFileName, "EtcAddDoc");
                for (int ii = 0; ii < dtXLSFile.Rows.Count; ii++)
                {
                    if (htChk.ContainsKey(dtXLSFile.Rows[ii][0].ToString()))
                    {
                        if (htChk[dtXLSFile.Rows[ii][0].ToString()].ToString().Equals("1"))
                        {
                            htChk.Remove(dtXLSFile.Rows[ii][0].ToString());
                            htChk.Add(dtXLSFile.Rows[ii][0].ToString(), "3");
                        }
                        else if (htChk[dtXLSFile.Rows[ii][0].ToString()].ToString().Equals("3"))
                        {
                            htChk.Remove(dtXLSFile.Rows[ii][0].ToString());
                            htChk.Add(dtXLSFile.Rows[ii][0].ToString(), "4");
                        }
                    }
                }
                DataTable dtItemXLSFile = getDataFromXLS(xlsFileName, "ITEMLIST");
                // ITEMLIST pass. A serial at 1 or 3 becomes 5 on its first item row, and each
                // further item row adds one, so the value ends at 4 plus the item count; 2 and 4
                // stay as they are. Values from 6 upward are stored as int, which ToString still
                // compares correctly.
                for (int ii = 0; ii < dtItemXLSFile.Rows.Count; ii++)
                {
                    if (htChk.ContainsKey(dtItemXLSFile.Rows[ii][0].ToString()))
                    {
                        if (htChk[dtItemXLSFile.Rows[ii][0].ToString()].ToString().Equals("1"))
                        {
                            htChk.Remove(dtItemXLSFile.Rows[ii][0].ToString());
                            htChk.Add(dtItemXLSFile.Rows[ii][0].ToString(), "5");
                        }
                        else if (htChk[dtItemXLSFile.Rows[ii][0].ToString()].ToString().Equals("3"))
                        {
                            htChk.Remove(dtItemXLSFile.Rows[ii][0].ToString());
                            htChk.Add(dtItemXLSFile.Rows[ii][0].ToString(), "5");
                        }
                        else if (int.Parse(htChk[dtItemXLSFile.Rows[ii][0].ToString()].ToString()) >= 5)
                        {
                            int num_a = int.Parse(htChk[dtItemXLSFile.Rows[ii][0].ToString()].ToString());
                            num_a++;
                            htChk.Remove(dtItemXLSFile.Rows[ii][0].ToString());
                            htChk.Add(dtItemXLSFile.Rows[ii][0].ToString(), num_a);
                        }
                    }
                }
                for (int ii = 0; ii < dt.Rows.Count; ii++)
                {
                    strRowNum = string.Empty;
                    iFisrtError = 0;
                    string strType = "1";


                    drw = dtOri.NewRow();
                    strSeqInfo = new StringBuilder();
                    strSeqInfo.AppendFormat("|{0}", dt.Rows[ii][0] == null ? "" : dt.Rows[ii][0]);
                    if (pSheetName == "DealspecEBill")
                        strSeqInfo.AppendFormat("|{0}", dt.Rows[ii]["거래명세서일련번호"] == null ? "" : dt.Rows[ii]["거래명세서일련번호"]);
                    else
                        strSeqInfo.AppendFormat("|{0}", dt.Rows[ii]["날짜_일련번호"] == null ? "" : dt.Rows[ii]["날짜_일련번호"]);
                    strSeqInfo.AppendFormat("|{0}", dt.Rows[ii]["공급자회사명"] == null ? "" : dt.Rows[ii]["공급자회사명"]);
                    strSeqInfo.AppendFormat("|{0}|", dt.Rows[ii]["공급받는자회사명"] == null ? "" : dt.Rows[ii]["공급받는자회사명"]);

                    //일련번호 중복건에 대해서 테이블과 첨부파일에 대한 구분 확인 작업
                    if (htChk.ContainsKey(dt.Rows[ii][0].ToString()))
                    {
                        if (htChk[dt.Rows[ii][0].ToString()].ToString().Equals("2") || htChk[dt.Rows[ii][0].ToString()].ToString().Equals("4"))
                        {
                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 (또는 첨부파일)", "일련번호와 동일한 행이 원본파일에 존재합니다.");

                            continue;
                        }
                        // Rejects a bill once the value exceeds 99, which under the counting above
                        // means 96 or more ITEMLIST rows.
                        if (int.Parse(htChk[dt.Rows[ii][0].ToString()].ToString()) > 99)
                        {
                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의", "상품정보가 99개 이상입니다.");

                            continue;
                        }
                    }

                    try
                    {
                        // 계산서종류 is read on every Ver6 row. With SALEEBILL2 it must be 2, otherwise
                        // 1 or 3.
                        if (dt.Rows[ii]["계산서종류"] == null)
                        {
                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", 202);
                            continue;
                        }
                        strType = dt.Rows[ii]["계산서종류"].ToString();

                        if (strSaleKind == string.Empty)
                        {
                            if (strType.ToString() != "1" && strType.ToString() != "3")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "계산서 종류의 값은 1 또는 3 이여야 합니다.");
                                continue;
                            }
                        }
                        else
                        {
                            if (strSaleKind == "SALEEBILL2" && strType.ToString() != "2")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "계산서 종류의 값은 2 여야합니다.");
                                continue;
                            }
                        }
                    }
                    catch
                    {

                        if (strRowNum == null)
                        {
                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 계산서종류는  숫자로 구성되어야 합니다.", true);
                            strRowNum = ii + 1 + "행 계산서종류는  숫자로 구성되어야 합니다.";
                            iFisrtError = 103;
                            continue;
                        }

                    }
                    if (dt.Rows[ii]["발행종류"] == null)
                    {
                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", 201);
                    }
                    else if (dt.Rows[ii]["발행종류"].ToString() != "N" && dt.Rows[ii]["발행종류"].ToString() != "R")
                    {
                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행종류의 값은 N 또는 R이여야 합니다.");
                    }
                    else
                    {
                        //계산서 종류에 따른 컬럼의 수가 넘 차이 난다. 하나로 만들자
                         if(strType.ToString() !="1")
                         {
                             if(dt.Rows[ii]["발행종류"].ToString() == "N")
                                dt2 = new DataTableManager("SALEEBILL6",true, true);
                            else if(dt.Rows[ii]["발행종류"].ToString() == "R")
                                dt2 = new DataTableManager("SALEEBILL6",true,false);
                           
                         }
                        else
                        {
                            if(dt.Rows[ii]["발행종류"].ToString() == "N")
                                dt2 = new DataTableManager("SALEEBILL6",false,true);
                            else if(dt.Rows[ii]["발행종류"].ToString() == "R")
                                dt2 = new DataTableManager("SALEEBILL6",false,false);
                        }
                        dt1 = dt2.getEbillTable();
                        int index = 0;
                        int secondCnt = 0;
                        foreach (int jj in aEnums)
                        {
                            try
                            {
                                //dt와 dt1을 대조하는 과정 추가함. 각 컬럼의 순서에 상관없음.
                                string strCheck;
                                // Same forward header search and 작성일자 alias as dtCheck2.
                                for (int jj2 = index; jj2 < dt.Columns.Count; jj2++)
                                {
                                    strCheck = aEnums.GetValue(secondCnt).ToString().Replace(" ", "").ToUpper();

                                    //발행일자 변경 검사 작업
                                    if (strCheck == "발행일자" && dt.Columns[jj2].ColumnName.ToString().Replace(" ", "").ToUpper() == "작성일자")
                                    {
                                        dt.Columns[jj2].ColumnName = "발행일자";
                                        index = jj2;
                                        break;
                                    }

                                    if (strCheck.Equals(dt.Columns[jj2].ColumnName.ToString().Replace(" ", "").ToUpper()))
                                    {
                                        index = jj2;
                                        break;
                                    }

                                }

                                if (dt1.Columns[jj].Caption.Replace(" ", "").ToUpper() != dt.Columns[index].ColumnName.ToString().Replace(" ", "").ToUpper())
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 " + dt.Columns[index].ColumnName + "열이 ", 103);
                                    break;
                                }
                                if (dt1.Columns[jj].MaxLength != -1 && dt.Rows[ii][index].ToString().Length > dt1.Columns[jj].MaxLength)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                    break;
                                }
                                if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Int32"))
                                {

                                    try
                                    {
                                        if (dt.Rows[ii][index].ToString().Trim().Length > 0)
                                            int.Parse(dt.Rows[ii][index].ToString());
                                    }
                                    catch
                                    {
                                        if (strRowNum == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strRowNum = ii + 1 + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFisrtError = 103;
                                            break;
                                        }
                                    }

                                    if (dt.Rows[ii][index].ToString().Length > 10)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                        break;
                                    }
                                }
                                if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Int16"))
                                {
                                    try
                                    {
                                        if (dt.Rows[ii][index].ToString().Trim().Length > 0)
                                            int.Parse(dt.Rows[ii][index].ToString());
                                    }
                                    catch
                                    {
                                        if (strRowNum == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strRowNum = ii + 1 + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFisrtError = 103;
                                            break;

                                        }
                                    }
                                    if (dt.Rows[ii][index].ToString().Length > 1)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                        break;
                                    }
                                }
                                if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Double"))
                                {
                                    try
                                    {
                                        if (dt.Rows[ii][index].ToString().Trim().Length > 0)
                                            double.Parse(dt.Rows[ii][index].ToString());
                                    }
                                    catch
                                    {
                                        if (strRowNum == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (ii + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strRowNum = ii + 1 + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFisrtError = 103;
                                            break;
                                        }
                                    }
                                    if (dt.Rows[ii][index].ToString().Length > 11)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                        break;
                                    }
                                }
                                if (dt1.Columns[jj].AllowDBNull == false)
                                {
                                    if (dt.Rows[ii][index].ToString() == "" || dt.Rows[ii][index] == null)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNullCode(dt.Columns[index].ColumnName));
                                        break;
                                    }
                                }
                                drw[jj] = dt.Rows[ii][index];
                            }

                            catch (Exception ee)
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
                                break;
                            }
                            index++;
                            secondCnt++;

                        }

                        //검사 조건을 ver.05에서 ver.06으로 수정함.
                        if (strRowNum == string.Empty)
                        {
                            if (dt.Rows[ii]["증서코드"] == null)
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", errorCode.getErrorNullCode("증서코드"));
                            }
                            else if (dt.Rows[ii]["증서코드"].ToString() != "02")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "증서코드의 값은 02이여야 합니다.");
                            }
                            else if (dt.Rows[ii]["과세구분"].ToString() != "T" && dt.Rows[ii]["과세구분"].ToString() != "Z" && dt.Rows[ii]["과세구분"].ToString() != "N")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "과세구분의 값은 T 또는 Z 또는 N이여야 합니다.");
                            }
                            else if (dt.Rows[ii]["문서구분"].ToString() != "N" && dt.Rows[ii]["문서구분"].ToString() != "U" && dt.Rows[ii]["문서구분"].ToString() != "D")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "문서구분의 값은 N 또는 U 또는 D이여야 합니다.");
                            }
                            else
                            {
                                try
                                {
                                    if (dt.Rows[ii]["발행일자"].ToString().Length == 8)
                                    {
                                        string strDesDate = dt.Rows[ii]["발행일자"].ToString().Substring(0, 4) + "-" + dt.Rows[ii]["발행일자"].ToString().Substring(4, 2) + "-" + dt.Rows[ii]["발행일자"].ToString().Substring(6);
                                        if (DateTime.Parse(strDesDate).GetType() != Type.GetType("System.DateTime"))
                                        {
                                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");
                                        continue;
                                    }
                                }
                                catch
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");
                                    continue;
                                }

                                if (dt.Rows[ii]["시스템코드"].ToString() == null && dt.Rows[ii]["시스템코드"].ToString().Length != 2)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "시스템 코드가 형식에 맞지 않습니다.");
                                }
                                else if (dt.Rows[ii]["발행구분"].ToString() != "S" && dt.Rows[ii]["발행구분"].ToString() != "R")
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행구분은 S 또는 R이여야 합니다.");
                                }
                                else if (dt.Rows[ii]["발행양식"].ToString() != "R" && dt.Rows[ii]["발행양식"].ToString() != "D")
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "발행양식은 R 또는 D이여야 합니다.");
                                }

                                else if (dt1.Columns["CoRegNo"].AllowDBNull == false && dt.Rows[ii]["공급자사업자등록번호"].ToString().Length != 13 && dt.Rows[ii]["공급자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "공급자 사업자등록번호는 13자리여야 합니다.");
                                }
                                else if (dt1.Columns["RecCoRegNo"].AllowDBNull == false && dt.Rows[ii]["공급받는자사업자등록번호"].ToString().Length != 13 && dt.Rows[ii]["공급받는자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "공급받는자 사업자등록번호는 13자리여야 합니다.");
                                }
                                else if (dt1.Columns["BrokerCoRegNo"].AllowDBNull == false && dt.Rows[ii]["위수탁자사업자등록번호"].ToString().Length != 13 && dt.Rows[ii]["위수탁자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (ii + 1) + "행의 ", "위수탁자 사업자등록번호는 13자리여야 합니다.");
                                }

                                else
                                {
                                    // The SALEEBILL6 layout has to supply a LoadStatus column,
                                    // since this method does not add one.
                                    dt1.Dispose();
                                    dt1 = null;
                                    drw["LoadStatus"] = 0;

                                    if (strFirstError == string.Empty && strRowNum != string.Empty)
                                    {
                                        strFirstError = strRowNum;
                                    }
                                    if (iFisrtError == 0)
                                    {
                                        try
                                        {
                                            dtOri.Rows.Add(drw);
                                            strSuccRecord += (strSuccRecord == string.Empty ? "" : ",") + ii;
                                        }
                                        catch (Exception ee)
                                        {
                                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
                                        }
                                    }


                                }
                            }
                        }
                    }
                }
                if (strFirstError != string.Empty)
                {
                    if (strTopError == string.Empty)
                        strTopError = strFirstError;
                }
            }
            catch (Exception ee)
            {
                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
            }
            finally
            {
                if (dt2 != null)
                {
                    dt2 = null;
                }
                if (dt1 != null)
                {
                    dt1.Dispose();
                    dt1 = null;
                }
                if (drw != null)
                {
                    drw = null;
                }
                if (errorCode != null)
                {
                    errorCode = null;
                }


            }
            strOut = strSuccRecord;
            return dtOri;
        }

        /// <summary>
        /// Validator for DEALSPECEBILL and PAYEBILL. It walks the per-row layout's columns in order
        /// while index walks dt, skipping columns that only one side has. Unlike the SALEEBILL
        /// validators it neither trims columns nor drops blank rows, so row positions in dt, dt2
        /// and the caller's copy stay aligned. Accepted rows are also copied from dt2, the
        /// full-width sheet, into dtLIst.
        /// </summary>
        private DataTable dtCheck2(string pSheetName, DataTable dt, DataTable dt2, out DataTable dtLIst, out string strOut)
        {
            DataTableManager dt3 = null;
            DataTable dt1 = null;
            DataTable dtOri = null;
            // Same schema as dt2; filled with full-width copies of accepted rows in order.
            DataTable dtSucc = dt2.Clone();
            DataRow drw = null;
            StringBuilder strSeqInfo = null;
            string strFirstError = string.Empty;
            string strRowNum = string.Empty;
            int iFisrtError = 0;
            string strSuccRecord = string.Empty;
            ErrorCode errorCode = null;
            try
            {
                errorCode = new ErrorCode();
                dt3 = new DataTableManager(pSheetName);
                dtOri = dt3.getEbillTable();
                //실제 데이터로 들어가야 할 테이블 컬럼에 대한 조정
                int col;
                for (col = 0; col < dtOri.Columns.Count; col++)
                {
                    dtOri.Columns[col].AllowDBNull = true;
                    dtOri.Columns[col].MaxLength = -1;
                }
                dtOri.Columns.Add("LoadStatus");
                dtOri.Columns["LoadStatus"].DataType = Type.GetType("System.Int32");
                dtOri.Columns[0].Unique = true;
                for (col = 0; col < dt.Rows.Count; col++)
                {
                    strRowNum = string.Empty;
                    iFisrtError = 0;
                    string strType = "1";


                    drw = dtOri.NewRow();
                    strSeqInfo = new StringBuilder();
                    strSeqInfo.AppendFormat("|{0}", dt.Rows[col][0] == null ? "" : dt.Rows[col][0]);
                    // The middle log field is 일련번호 only when the name is exactly DealspecEBill;
                    // otherwise it is a blank.
                    if (pSheetName == "DealspecEBill")
                        strSeqInfo.AppendFormat("|{0}", dt.Rows[col]["일련번호"] == null ? "" : dt.Rows[col]["일련번호"]);
                    else
                        strSeqInfo.Append("| ");
                    strSeqInfo.AppendFormat("|{0}", dt.Rows[col]["공급자회사명"] == null ? "" : dt.Rows[col]["공급자회사명"]);
                    strSeqInfo.AppendFormat("|{0}|", dt.Rows[col]["공급받는자회사명"] == null ? "" : dt.Rows[col]["공급받는자회사명"]);

                    // 발행종류 must be N or R. Otherwise code 201 is recorded and the row is not
                    // copied.
                    if (dt.Rows[col]["발행종류"] == null || (dt.Rows[col]["발행종류"].ToString() != "N" && dt.Rows[col]["발행종류"].ToString() != "R"))
                    {
                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", 201);
                    }
                    else
                    {
                        // A filled 대행사업자등록번호 makes the type 3, otherwise 1. A broker number
                        // without 대행사업자명 is recorded, but the row still goes through the walk.
                        if (dt.Rows[col]["대행사업자등록번호"].ToString() == "" || dt.Rows[col]["대행사업자등록번호"].ToString() == null)
                        {
                            strType = "1";
                        }
                        else
                        {
                            strType = "3";
                            if (dt.Rows[col]["대행사업자명"].ToString() == "" || dt.Rows[col]["대행사업자명"].ToString() == null)
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "대행사업자명이 없습니다..");
                            }
                        }

                        //계산서 종류에 상관없이 DataTable 한개만 생성하도록 변경 
                        if(strType.ToString() !="1")
                        {
                            if(dt.Rows[col]["발행종류"].ToString() == "N")
                                dt3 = new DataTableManager(pSheetName,true, true);
                            else if(dt.Rows[col]["발행종류"].ToString() == "R")
                                dt3 = new DataTableManager(pSheetName,true,false);
                           
                        }
                        else
                        {
                            if(dt.Rows[col]["발행종류"].ToString() == "N")
                                dt3 = new DataTableManager(pSheetName,false,true);
                            else if(dt.Rows[col]["발행종류"].ToString() == "R")
                                dt3 = new DataTableManager(pSheetName,false,false);
                        }

                        dt1 = dt3.getEbillTable();
                        int index = 0;

                        for (int jj = 0; jj < dt1.Columns.Count; jj++)
                        {
                            try
                            {
                                // For DEALSPECEBILL: 계산서종류 takes strType, layout columns whose
                                // caption starts with 위수 are left empty, and the sheet's broker
                                // columns and 증서코드 are stepped over.
                                if (pSheetName.ToUpper() == "DEALSPECEBILL")
                                {
                                    if (dt1.Columns[jj].Caption.Replace(" ", "").ToUpper() == "계산서종류")
                                    {
                                        drw[jj] = strType;
                                        continue;
                                    }

                                    if (dt1.Columns[jj].Caption.Replace(" ", "").ToUpper().Substring(0, 2) == "위수")
                                        continue;

                                    if (dt.Columns[index].ColumnName == "대행사업자등록번호" || dt.Columns[index].ColumnName == "대행사업자명" || dt.Columns[index].ColumnName == "대행사업자ID" || dt.Columns[index].ColumnName == "증서코드")
                                    {
                                        // jj-- cancels the loop's increment, so the same layout
                                        // column is compared with the next sheet column.
                                        jj--;
                                        index++;
                                        continue;
                                    }
                                }
                                // PAYEBILL uses the same skips, except that 증서코드 stays in the
                                // comparison.
                                if (pSheetName.ToUpper() == "PAYEBILL")
                                {
                                    if (dt1.Columns[jj].Caption.Replace(" ", "").ToUpper() == "계산서종류")
                                    {
                                        drw[jj] = strType;
                                        continue;
                                    }

                                    if (dt1.Columns[jj].Caption.Replace(" ", "").ToUpper().Substring(0, 2) == "위수")
                                        continue;

                                    if (dt.Columns[index].ColumnName == "대행사업자등록번호" || dt.Columns[index].ColumnName == "대행사업자명" || dt.Columns[index].ColumnName == "대행사업자ID")
                                    {
                                        jj--;
                                        index++;
                                        continue;
                                    }
                                }
                                // Compared with dt's column name as it is, which the caller
                                // already normalised.
                                if (dt1.Columns[jj].Caption.Replace(" ", "").ToUpper() != dt.Columns[index].ColumnName)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 " + dt.Columns[index].ColumnName + "열이 ", 103);
                                    break;
                                }
                                // From here most checks break on the first failure. The Int32
                                // parse error does not break.
                                if (dt1.Columns[jj].MaxLength != -1 && dt.Rows[col][index].ToString().Length > dt1.Columns[jj].MaxLength)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                    break;
                                }
                                if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Int32"))
                                {

                                    try
                                    {
                                        if (dt.Rows[col][index].ToString().Trim().Length > 0)
                                            int.Parse(dt.Rows[col][index].ToString());
                                    }
                                    catch
                                    {
                                        if (strRowNum == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (col + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strRowNum = col + 1 + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFisrtError = 103;
                                        }
                                        else
                                        {
                                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (col + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", false);
                                        }
                                    }

                                    if (dt.Rows[col][index].ToString().Length > 10)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                        break;
                                    }
                                }
                                if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Int16"))
                                {
                                    try
                                    {
                                        if (dt.Rows[col][index].ToString().Trim().Length > 0)
                                            int.Parse(dt.Rows[col][index].ToString());
                                    }
                                    catch
                                    {
                                        if (strRowNum == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (col + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strRowNum = col + 1 + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFisrtError = 103;
                                            break;

                                        }
                                    }
                                    if (dt.Rows[col][index].ToString().Length > 1)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                        break;
                                    }
                                }
                                if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Double"))
                                {
                                    try
                                    {
                                        if (dt.Rows[col][index].ToString().Trim().Length > 0)
                                            double.Parse(dt.Rows[col][index].ToString());
                                    }
                                    catch
                                    {
                                        if (strRowNum == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(strSeqInfo.ToString() + (col + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strRowNum = col + 1 + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFisrtError = 103;
                                            break;
                                        }
                                    }
                                    if (dt.Rows[col][index].ToString().Length > 11)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                        break;
                                    }
                                }
                                if (dt1.Columns[jj].AllowDBNull == false)
                                {
                                    if (dt.Rows[col][index].ToString() == "" || dt.Rows[col][index] == null)
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", errorCode.getErrorNullCode(dt.Columns[index].ColumnName));
                                        break;
                                    }
                                }
                                // index advances only when a value is copied.
                                drw[jj] = dt.Rows[col][index];
                                index++;
                            }

                            catch (Exception ee)
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
                                break;
                            }
                        }
                        // Broker fields for sheets under 80 columns, filled the same way as in
                        // dtCheck2.
                        if (dt.Columns.Count < 80 && dt.Rows[col]["대행사업자등록번호"].ToString() != "" && dt.Rows[col]["대행사업자등록번호"].ToString() != null)
                        {
                            drw["BrokerCoRegNo"] = dt.Rows[col]["대행사업자등록번호"].ToString();
                            drw["BrokerCoName"] = dt.Rows[col]["대행사업자명"].ToString();
                            if (dt.Columns.Count == 79)
                                drw["BrokerMemID"] = dt.Rows[col]["대행담당자ID"];
                            else if (dt.Rows[col]["발행종류"].ToString() == "N")
                                drw["BrokerMemID"] = dt.Rows[col]["공급자담당자ID"];
                            else if (dt.Rows[col]["발행종류"].ToString() == "R")
                                drw["BrokerMemID"] = dt.Rows[col]["공급받는자담당자ID"];
                            else
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "발행종류의 값은 N 또는 R이여야 입니다.");
                                continue;
                            }
                            drw["EBillKind"] = "3";
                        }
                        if (strRowNum == string.Empty)
                        {
                            // DEALSPECEBILL first needs 시작날자 and 끝날자 as parsable eight-character
                            // dates.
                            if (pSheetName.ToUpper() == "DEALSPECEBILL")
                            {

                                try
                                {
                                    if (dt.Rows[col]["시작날자"].ToString().Length == 8)
                                    {
                                        string strDesDate = dt.Rows[col]["시작날자"].ToString().Substring(0, 4) + "-" + dt.Rows[col]["시작날자"].ToString().Substring(4, 2) + "-" + dt.Rows[col]["시작날자"].ToString().Substring(6);
                                        if (DateTime.Parse(strDesDate).GetType() != Type.GetType("System.DateTime"))
                                        {
                                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "시작날짜는 년도월일(yyyymmdd)형식이여야 합니다.");
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "시작날짜는 년도월일(yyyymmdd)형식이여야 합니다.");
                                        continue;
                                    }
                                }
                                catch
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "시작날짜는 년도월일(yyyymmdd)형식이여야 합니다.");
                                    continue;
                                }

                                try
                                {
                                    if (dt.Rows[col]["끝날자"].ToString().Length == 8)
                                    {
                                        string strDesDate = dt.Rows[col]["끝날자"].ToString().Substring(0, 4) + "-" + dt.Rows[col]["끝날자"].ToString().Substring(4, 2) + "-" + dt.Rows[col]["끝날자"].ToString().Substring(6);
                                        if (DateTime.Parse(strDesDate).GetType() != Type.GetType("System.DateTime"))
                                        {
                                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "끝날짜는 년도월일(yyyymmdd)형식이여야 합니다.");
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "끝날짜는 년도월일(yyyymmdd)형식이여야 합니다.");
                                        continue;
                                    }
                                }
                                catch
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "끝날짜는 년도월일(yyyymmdd)형식이여야 합니다.");
                                    continue;
                                }
                            }

                           
                            //검사 조건을 ver.05에서 ver.06으로 수정함.
                            if (pSheetName.ToUpper() == "PAYEBILL" &&
                                 dt.Rows[col]["증서코드"].ToString() != "01" && dt.Rows[col]["증서코드"].ToString() != "02" && dt.Rows[col]["증서코드"].ToString() != "03" && dt.Rows[col]["증서코드"].ToString() != "04" && dt.Rows[col]["증서코드"].ToString() != "05")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "증서코드의 값은 01 02 03 04 05 중 하나여야 합니다.");
                            }
                            else if (dt.Rows[col]["문서구분"].ToString() != "N" && dt.Rows[col]["문서구분"].ToString() != "U" && dt.Rows[col]["문서구분"].ToString() != "D")
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "문서구분의 값은 N 또는 U 또는 D이여야 합니다.");
                            }
                            else if (dt.Rows[col]["시스템코드"].ToString() == null && dt.Rows[col]["시스템코드"].ToString().Length != 2)
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "시스템 코드가 형식에 맞지 않습니다.");
                            }
                            else
                            {
                                try
                                {
                                    if (dt.Rows[col]["발행일자"].ToString().Length == 8)
                                    {
                                        string strDesDate = dt.Rows[col]["발행일자"].ToString().Substring(0, 4) + "-" + dt.Rows[col]["발행일자"].ToString().Substring(4, 2) + "-" + dt.Rows[col]["발행일자"].ToString().Substring(6);
                                        if (DateTime.Parse(strDesDate).GetType() != Type.GetType("System.DateTime"))
                                        {
                                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");
                                        continue;
                                    }
                                }
                                catch
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");
                                    continue;
                                }
                                if (dt1.Columns["CoRegNo"].AllowDBNull == false && dt.Rows[col]["공급자사업자등록번호"].ToString().Length != 13 && dt.Rows[col]["공급자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "공급자 사업자등록번호는 10자리 또는 13자리여야 합니다.");
                                }
                                else if (dt1.Columns["RecCoRegNo"].AllowDBNull == false && dt.Rows[col]["공급받는자사업자등록번호"].ToString().Length != 13 && dt.Rows[col]["공급받는자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "공급받는자 사업자등록번호는 10자리 또는 13자리여야 합니다.");
                                }
                                else if (dt1.Columns["BrokerCoRegNo"].AllowDBNull == false && dt.Rows[col]["위수탁자사업자등록번호"].ToString().Length != 13 && dt.Rows[col]["위수탁자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "위수탁자 사업자등록번호는 10자리 또는 13자리여야 합니다.");
                                }
                                else
                                {
                                    dt1.Dispose();
                                    dt1 = null;
                                    drw["LoadStatus"] = 0;
                                    // Accepted: the result row is added, the full-width row at the
                                    // same position of dt2 is copied into dtSucc, and the position
                                    // joins strOut.
                                    if (iFisrtError == 0)
                                    {
                                        try
                                        {
                                            dtOri.Rows.Add(drw);
                                            drw = dtSucc.NewRow();
                                            for (int ii = 0; ii < dt2.Columns.Count; ii++)
                                            {
                                                drw[ii] = dt2.Rows[col][ii];
                                            }
                                            dtSucc.Rows.Add(drw);

                                            strSuccRecord += (strSuccRecord == string.Empty ? "" : ",") + col.ToString();

                                        }
                                        catch (Exception ee)
                                        {
                                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
                                        }
                                    }


                                    // Keeps the first failing row's message for strTopError.
                                    if (strFirstError == string.Empty && strRowNum != string.Empty)
                                    {
                                        strFirstError = strRowNum;
                                    }

                                }
                            }
                        }
                    }
                }
                if (strFirstError != string.Empty)
                {
                    if (strTopError == string.Empty)
                        strTopError = strFirstError;
                }
            }
            catch (Exception ee)
            {
                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
            }
            finally
            {
                if (dt3 != null)
                {
                    dt3 = null;
                }
                if (dt1 != null)
                {
                    dt1.Dispose();
                    dt1 = null;
                }
                if (drw != null)
                {
                    drw = null;
                }
                if (errorCode != null)
                {
                    errorCode = null;
                }
            }
            strOut = strSuccRecord;
            dtLIst = dtSucc;
            return dtOri;
        }


        /// <summary>
        /// EBillDetail validator. It normalises dt's headers, takes strType from the broker fields,
        /// finds the parent bill in dtSale by 일련번호 and chooses the layout variant from the broker
        /// type and 발행종류. Most checks record an error without stopping, so every error of a row is
        /// logged, and acceptance is decided by iFisrtError after the walk.
        /// </summary>
        private DataTable dtCheck2(string pSheetName, DataTable dt, DataTable dt2, out DataTable dtLIst, DataTable dtSale, out string strOut)
        {
            DataTableManager dt3 = null;
            DataTable dt1 = null;
            DataTable dtOri = null;
            DataTable dtSucc = dt2.Clone();
            DataRow drw = null;
            StringBuilder strSeqInfo = null;
            string strFirstError = string.Empty;
            string strRowNum = string.Empty;
            int iFisrtError = 0;
            string strSuccRecord = string.Empty;
            ErrorCode errorCode = null;
            try
            {
                errorCode = new ErrorCode();
                dt3 = new DataTableManager(pSheetName);
                dtOri = dt3.getEbillTable();

                //실제 데이터로 들어가야 할 테이블 컬럼에 대한 조정
                int col;
                for (col = 0; col < dtOri.Columns.Count; col++)
                {
                    dtOri.Columns[col].AllowDBNull = true;
                    dtOri.Columns[col].MaxLength = -1;
                }
                dtOri.Columns.Add("LoadStatus");
                dtOri.Columns["LoadStatus"].DataType = Type.GetType("System.Int32");
                dtOri.Columns[0].Unique = true;
                // Normalised here because this dt comes straight from getDataFromXLS.
                for (int ii = 0; ii < dt.Columns.Count; ii++)
                {
                    dt.Columns[ii].ColumnName = dt.Columns[ii].ColumnName.Replace(" ", "").ToUpper();

                }
                for (col = 0; col < dt.Rows.Count; col++)
                {
                    strRowNum = string.Empty;
                    iFisrtError = 0;
                    string strType = "1";


                    drw = dtOri.NewRow();
                    strSeqInfo = new StringBuilder();

                    strSeqInfo.AppendFormat("|{0}", dt.Rows[col][0] == null ? "" : dt.Rows[col][0]);
                    if (pSheetName == "DealspecEBill")
                        strSeqInfo.AppendFormat("|{0}", dt.Rows[col]["거래명세서일련번호"] == null ? "" : dt.Rows[col]["거래명세서일련번호"]);
                    else
                        strSeqInfo.Append("| ");
                    strSeqInfo.AppendFormat("|{0}", dt.Rows[col]["공급자회사명"] == null ? "" : dt.Rows[col]["공급자회사명"]);
                    strSeqInfo.AppendFormat("|{0}|", dt.Rows[col]["공급받는자회사명"] == null ? "" : dt.Rows[col]["공급받는자회사명"]);


                    if (dt.Rows[col]["대행사업자등록번호"].ToString() == "" || dt.Rows[col]["대행사업자등록번호"].ToString() == null)
                    {
                        strType = "1";
                    }
                    else
                    {
                        strType = "3";
                        if (dt.Rows[col]["대행사업자명"].ToString() == "" || dt.Rows[col]["대행사업자명"].ToString() == null)
                        {
                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", "대행사업자명이 없습니다..");
                        }
                    }
                    // Select finds the main rows with this serial. An empty serial is replaced by
                    // 0, so the filter expression stays valid.
                    DataRow[] drSale = dtSale.Select("일련번호 = " + (dt.Rows[col][0].ToString() == string.Empty ? "0" : dt.Rows[col][0]));
                    if (strType != "1")
                    {
                        if (drSale[0]["발행종류"].ToString() == "N")
                            dt3 = new DataTableManager(pSheetName, true, true);
                        else if (dt.Rows[col]["발행종류"].ToString() == "R")
                            dt3 = new DataTableManager(pSheetName, true, false);
                    }
                    else
                    {
                        if (drSale[0]["발행종류"].ToString() == "N")
                            dt3 = new DataTableManager(pSheetName, false, true);
                        else if (drSale[0]["발행종류"].ToString() == "R")
                            dt3 = new DataTableManager(pSheetName, false, false);
                    }

                    dt1 = dt3.getEbillTable();
                    int index = 0;

                    for (int jj = 0; jj < dt1.Columns.Count; jj++)
                    {
                        try
                        {
                            // EBillDetail skips: 계산서종류 gets strType, and layout columns that start
                            // with 위수 or are named 발행종류, 증서코드 or 문서종류 get nothing from the sheet.
                            if (pSheetName.ToUpper() == "EBILLDETAIL")
                            {
                                if (dt1.Columns[jj].Caption.Replace(" ", "").ToUpper() == "계산서종류")
                                {
                                    //계산서종류는 합쳐진 계산서종류로 올라감.
                                    drw[jj] = strType;
                                    continue;
                                }

                                else if (dt1.Columns[jj].Caption.Replace(" ", "").ToUpper().Substring(0, 2) == "위수" ||
                                    dt1.Columns[jj].Caption.Replace(" ", "").ToUpper() == "발행종류" || dt1.Columns[jj].Caption.Replace(" ", "").ToUpper() == "증서코드" || dt1.Columns[jj].Caption.Replace(" ", "").ToUpper() == "문서종류")
                                    continue;

                                //대행 사업자, 바로 뜨는 전표번호 Ver6으로 넘어가면서 계산서 서식사항에서 제거됨
                                if (dt.Columns[index].ColumnName == "대행사업자등록번호" || dt.Columns[index].ColumnName == "대행사업자명" || dt.Columns[index].ColumnName == "대행사업자ID" || dt.Columns[index].ColumnName == "전표번호")
                                {
                                    //다음으로 넘어가지 않도록 -1을 해 줌.
                                    jj--;
                                    index++;
                                    continue;
                                }
                                //문서종류는 여기로 들어와서는 안된다. DocType이랑 맵핑시키면 된다.
                                if (dt.Columns[index].ColumnName == "증서코드")
                                {
                                    // The sheet's 증서코드 goes into DocAttr, and the same layout
                                    // column is then tried against the next sheet column.
                                    drw["DocAttr"] = dt.Rows[col]["증서코드"];
                                    jj--;
                                    index++;
                                    continue;
                                }
                            }
                            // A header mismatch still breaks, since later positions would no
                            // longer line up.
                            if (dt1.Columns[jj].Caption.Replace(" ", "").ToUpper() != dt.Columns[index].ColumnName)
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 " + dt.Columns[index].ColumnName + "열이 ", 103);
                                break;
                            }
                            // From here errors are recorded without a break, and the value is
                            // still copied.
                            if (dt1.Columns[jj].MaxLength != -1 && dt.Rows[col][index].ToString().Length > dt1.Columns[jj].MaxLength)
                            {
                                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                            }
                            if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Int32"))
                            {

                                try
                                {
                                    if (dt.Rows[col][index].ToString().Trim().Length > 0)
                                        int.Parse(dt.Rows[col][index].ToString());
                                }
                                catch
                                {
                                    if (strRowNum == string.Empty)
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (col + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                        strRowNum = col + 1 + "행 " + dt.Columns[jj].ToString() + "는  숫자로 구성되어야 합니다.";
                                        iFisrtError = 103;
                                    }
                                    else
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (col + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", false);
                                    }
                                }

                                if (dt.Rows[col][index].ToString().Length > 10)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                }
                            }
                            if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Int16"))
                            {
                                try
                                {
                                    if (dt.Rows[col][index].ToString().Trim().Length > 0)
                                        int.Parse(dt.Rows[col][index].ToString());
                                }
                                catch
                                {
                                    if (strRowNum == string.Empty)
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (col + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                        strRowNum = col + 1 + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.";
                                        iFisrtError = 103;
                                    }
                                    else
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (col + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", false);
                                    }
                                }
                                if (dt.Rows[col][index].ToString().Length > 1)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                }
                            }
                            if (dt1.Columns[jj].MaxLength == -1 && dt1.Columns[jj].DataType == Type.GetType("System.Double"))
                            {
                                try
                                {
                                    if (dt.Rows[col][index].ToString().Trim().Length > 0)
                                        double.Parse(dt.Rows[col][index].ToString());
                                }
                                catch
                                {
                                    if (strRowNum == string.Empty)
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (col + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                        strRowNum = col + 1 + "행 " + dt.Columns[jj].ToString() + "는  숫자로 구성되어야 합니다.";
                                        iFisrtError = 103;
                                    }
                                    else
                                    {
                                        ErrorLog.SaveLogFile(strSeqInfo.ToString() + (col + 1) + "행 " + dt.Columns[index].ToString() + "는  숫자로 구성되어야 합니다.", false);
                                    }
                                }
                                if (dt.Rows[col][index].ToString().Length > 11)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", errorCode.getErrorNumCode(dt1.Columns[jj].ColumnName));
                                }
                            }
                            if (dt1.Columns[jj].AllowDBNull == false)
                            {
                                if (dt.Rows[col][index].ToString() == "" || dt.Rows[col][jj] == null)
                                {
                                    setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), (col + 1) + "행의 ", errorCode.getErrorNullCode(dt.Columns[index].ColumnName));
                                }
                            }
                            drw[jj] = dt.Rows[col][index];
                            index++;
                        }
                        catch (Exception ee)
                        {
                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
                        }
                    }
                    // The per-row layout is released after every row, accepted or not.
                    dt1.Dispose();
                    dt1 = null;
                    drw["LoadStatus"] = 0;
                    // Rows with no error code go to dtOri, and their full-width copy from dt2 goes
                    // to dtSucc.
                    if (iFisrtError == 0)
                    {
                        try
                        {
                            dtOri.Rows.Add(drw);
                            drw = dtSucc.NewRow();
                            for (int ii = 0; ii < dt2.Columns.Count; ii++)
                            {
                                drw[ii] = dt2.Rows[col][ii];
                            }
                            dtSucc.Rows.Add(drw);

                            strSuccRecord += (strSuccRecord == string.Empty ? "" : ",") + col.ToString();
                        }
                        catch (Exception ee)
                        {
                            setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
                        }
                    }

                    if (strFirstError == string.Empty && strRowNum != string.Empty)
                    {
                        strFirstError = strRowNum;
                    }
                }
                if (strFirstError != string.Empty)
                {
                    if (strTopError == string.Empty)
                        strTopError = strFirstError;
                }
            }
            catch (Exception ee)
            {
                setError(strRowNum, iFisrtError, strFirstError, out strRowNum, out iFisrtError, strSeqInfo.ToString(), "", ee.Message);
            }
            finally
            {
                if (dt3 != null)
                {
                    dt3 = null;
                }
                if (dt1 != null)
                {
                    dt1.Dispose();
                    dt1 = null;
                }
                if (drw != null)
                {
                    drw = null;
                }
                if (errorCode != null)
                {
                    errorCode = null;
                }


            }
            strOut = strSuccRecord;
            dtLIst = dtSucc;
            return dtOri;
        }


        /// <summary>
        /// Logs a row error using ErrorCode's text for iErrorCode and returns it as strFirstError,
        /// with the code as iFirstCode. Callers pass their strRowNum and iFisrtError as these outs,
        /// so those hold the latest error of the row. The first message of an import also becomes
        /// strTopError, without the row-info prefix, and is logged with the flag true; later
        /// messages use false.
        /// </summary>
        private void setError(string strFirstCheck, int iFirstCheck, string strHeaderCheck, out string strFirstError, out int iFirstCode, string strRowInfo, string strRowNumInfo, int iErrorCode)
        {
            ErrorCode errorCode = null;
            try
            {
                errorCode = new ErrorCode();
                if (strTopError == string.Empty)
                {
                    ErrorLog.SaveLogFile(strRowInfo + strRowNumInfo + errorCode.getErrorMsg(iErrorCode), true);
                    ErrorLog.SaveTempLogFile(strRowInfo + strRowNumInfo + errorCode.getErrorMsg(iErrorCode), true);
                    strTopError = strRowNumInfo + errorCode.getErrorMsg(iErrorCode);
                }
                else
                {
                    ErrorLog.SaveLogFile(strRowInfo + strRowNumInfo + errorCode.getErrorMsg(iErrorCode), false);
                    ErrorLog.SaveTempLogFile(strRowInfo + strRowNumInfo + errorCode.getErrorMsg(iErrorCode), false);
                }
                strFirstError = strRowNumInfo + errorCode.getErrorMsg(iErrorCode);
                iFirstCode = iErrorCode;
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                if (errorCode != null)
                {
                    errorCode = null;
                }
            }
        }
        /// <summary>
        /// Lists the table names in the connected database. The restriction keeps rows whose
        /// TABLE_TYPE is TABLE, and column 2 of the OLE DB tables schema rowset is TABLE_NAME.
        /// </summary>
        public ArrayList ReadTables(OleDbConnection oledbConn)
        {
            ArrayList tables = new ArrayList();

            DataTable schemaTable = oledbConn.GetOleDbSchemaTable
                (OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });


            foreach (DataRow dr in schemaTable.Rows)
            {
                tables.Add(dr[2].ToString());
            }

            return tables;
        }

        /// <summary>
        /// Same as the code overload, but takes the message text directly and always returns code
        /// 100. The strTopError it stores keeps the row-info prefix.
        /// </summary>
        private void setError(string strFirstCheck, int iFirstCheck, string strHeaderCheck, out string strFirstError, out int iFirstCode, string strRowInfo, string strRowNumInfo, string strErrMSG)
        {
            ErrorCode errorCode = null;
            try
            {
                errorCode = new ErrorCode();
                if (strTopError == string.Empty)
                {
                    ErrorLog.SaveLogFile(strRowInfo + strRowNumInfo + strErrMSG, true);
                    ErrorLog.SaveTempLogFile(strRowInfo + strRowNumInfo + strErrMSG, true);
                    strTopError = strRowInfo + strRowNumInfo + strErrMSG;
                }
                else
                {
                    ErrorLog.SaveLogFile(strRowInfo + strRowNumInfo + strErrMSG, false);
                    ErrorLog.SaveTempLogFile(strRowInfo + strRowNumInfo + strErrMSG, false);
                }
                strFirstError = strRowNumInfo + strErrMSG;
                iFirstCode = 100;
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                if (errorCode != null)
                {
                    errorCode = null;
                }
            }
        }
    }
}
