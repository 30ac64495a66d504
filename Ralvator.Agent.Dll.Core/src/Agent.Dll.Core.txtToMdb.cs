/*
 * Imports a delimited EUC-KR text file of electronic tax invoice rows into an Access .mdb placed
 * beside it. txtImportToXls parses the file with getDataFromTxt and TxtSplite. It validates header
 * rows with dtCheck2 and sliced item rows with dtCheck, against layouts from DataTableManager. It
 * stores accepted rows through MakeMdb, createMdb and GetCreateSQLScript, and rewrites the source
 * file with the rows it did not accept through createTxt. setError logs each problem and keeps the
 * first message in strTopError, which txtImportToXls raises as an exception only after writing the
 * EBillDB setting and calling SocketTran.Tran.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Data.SqlClient;
using System.Configuration;
using System.Data.OleDb;
using System.Text;
using System.Data;

using Ralvator.Agent.Core;

namespace Ralvator.Agent.Dll.Core
{
    /// <summary>
    /// Stateful importer: one instance carries the separator, a second copy of the file (dtTop),
    /// the first error and the sale kind through a call to txtImportToXls. None of these fields is
    /// cleared at the start of that call, so reusing an instance carries an earlier error message
    /// and the SALEEBILL2 mode into the next import.
    /// </summary>
    public class txtToMdb
    {
        #region 필드

        /// <summary>
        /// Second, independent parse of the same file that keeps the file's own header names,
        /// unlike tempTable whose names are normalized. In the SALEEBILL path the accepted rows are
        /// removed from it by position and the remainder is written back over the source file, so
        /// the rewritten header matches the original.
        /// </summary>
        private System.Data.DataTable dtTop = null;
        /// <summary>
        /// Single-character field separator used both by TxtSplite when reading and by
        /// GetStringLine when writing. A file rewritten by createTxt is therefore read back with
        /// the same separator. It stays a tab unless the constructor switches it to a comma.
        /// </summary>
        private string ColumnSplitChar = "\t";
        /// <summary>
        /// First error message of the import. setError and the catch blocks fill it only while it
        /// is empty, but the column-count branches and MakeMdb assign it directly. txtImportToXls
        /// throws it as a plain Exception at the very end, after the database, config and
        /// transmission steps.
        /// </summary>
        private string strTopError = string.Empty;
        /// <summary>
        /// Empty by default. It is set to "SALEEBILL2" when txtImportToXls receives that sheet
        /// name, and dtCheck2 then requires 계산서종류 to be "2" instead of "1" or "3".
        /// </summary>
        private string strSaleKind = string.Empty;   

        #endregion

        #region 생성자

        /// <summary>
        /// Chooses the separator from the EBILL configuration entry SaleEbillTxtInfo/Format before
        /// any file is read.
        /// </summary>
        public txtToMdb()
        {
            ConfXmlAgent conf = new ConfXmlAgent();
            string Format = conf.confRead(ConfXmlAgent.ConfType.EBILL, "SaleEbillTxtInfo", "Format");
            // The comparison is exact and case-sensitive. A missing value, "csvdelimited", or any
            // other text falls through to the tab separator, so only the literal "CSVDelimited"
            // selects a comma.
            if (Format == "TabDelimited")
                this.ColumnSplitChar = "\t";
            else if (Format == "CSVDelimited")
                this.ColumnSplitChar = ",";
            else
                this.ColumnSplitChar = "\t";
        }

        #endregion

        #region 메서드

        /// <summary>
        /// Entry point. pSheetName picks the layout and is compared case-insensitively against
        /// SALEEBILL, SALEEBILL2, DEALSPECEBILL and PAYEBILL. Any other name skips the switch but
        /// still writes the connection setting and calls SocketTran.Tran. Read failures and
        /// exceptions in the SALEEBILL branch propagate immediately. The two multi-table branches
        /// only record their exceptions, so the method finishes and then throws with strTopError.
        /// </summary>
        public void txtImportToXls(string pFileName, string pSheetName)
        {
            System.Data.DataTable tempTable = null;
            DataTableManager dtMgr = null;
            System.IO.FileInfo fInfo = null;

            try
            {
                // SALEEBILL2 is validated and stored with the SALEEBILL layout and table names,
                // and strSaleKind changes the 계산서종류 rule. Only here does pSheetName become upper
                // case. Other names keep the caller's casing when passed to DataTableManager, used
                // as .mdb table names, and compared exactly in dtCheck2.
                if (pSheetName.ToUpper() == "SALEEBILL2")
                {
                    strSaleKind = "SALEEBILL2";
                    pSheetName = "SALEEBILL";
                }

                // fInfo is also used after the switch to derive the .mdb path written to the
                // configuration.
                fInfo = new System.IO.FileInfo(pFileName);
                // tempTable is normalized and later loses columns; the read on the next line gives
                // dtTop as a separate table with identical rows in the same order. Row positions
                // in the two tables therefore line up, which the index-based removals rely on.
                tempTable = getDataFromTxt(fInfo);
                this.dtTop = getDataFromTxt(fInfo);

                for (int i = 0; i < tempTable.Columns.Count; i++)
                {
                    // Every space is removed and the name is upper-cased: a header " Issue Date "
                    // becomes "ISSUEDATE", while Korean letters are unchanged by ToUpper. The
                    // named lookups in this class (for example "공급가액" or "발행종류") only find a
                    // column if the file header matches after this step.
                    tempTable.Columns[i].ColumnName = tempTable.Columns[i].ColumnName.Replace(" ", "").ToUpper();
                }

                if (tempTable != null)
                {
                    #region SALEEBILL

                    // The branch is chosen on the upper-cased name, but the original pSheetName
                    // string (with its casing) is what the branches pass on.
                    switch (pSheetName.ToUpper())
                    {
                        case "SALEEBILL":
                            System.Data.DataTable dtSaleEBill = null;
                            System.Data.DataTable dtResultTable = null;
                            string strOutSale = string.Empty;

                            try
                            {
                                //전자세금계산서
                                dtMgr = new DataTableManager(pSheetName);
                                // dtSaleEBill is immediately replaced by dtCheck2's result. That
                                // result holds the rows that passed validation, in file order,
                                // plus a LoadStatus column set to 0. strOutSale receives their
                                // zero-based positions as ascending comma-separated text, e.g.
                                // "0,2,5", or empty when nothing passed.
                                dtSaleEBill = dtMgr.getEbillTable();
                                dtSaleEBill = dtCheck2(pSheetName, tempTable, out strOutSale);

                                // Columns.Add(name) creates unlimited string columns.
                                // GetCreateSQLScript therefore declares them as Text and, since
                                // the rows hold no value for them, inserts '' into both.
                                dtSaleEBill.Columns.Add("PubCode");
                                dtSaleEBill.Columns.Add("PubStatus");

                                // Returns the .mdb path beside the text file. An existing database
                                // is reused, so importing the same file again appends to the
                                // tables already there.
                                string tempMdbPath = MakeMdb(pFileName);

                                // Creates the table only if the database lacks it, then inserts
                                // one row per accepted row.
                                createMdb(tempMdbPath, pSheetName, dtSaleEBill);

                                if (strOutSale != string.Empty)
                                {
                                    int iTemp;

                                    // Positions are removed from the last to the first. strOutSale
                                    // is ascending, so deleting the highest position first keeps
                                    // the lower ones valid. For "0,2,5" on six rows, rows 5, 2 and
                                    // 0 are removed in that order, leaving original rows 1, 3 and
                                    // 4.
                                    for (iTemp = strOutSale.Split(',').Length - 1; iTemp >= 0; iTemp--)
                                    {
                                        this.dtTop.Rows.RemoveAt(int.Parse(strOutSale.Split(',')[iTemp]));
                                    }
                                }

                                // Overwrites the source file with dtTop, which now holds only the
                                // rows that failed validation. A later import of the same file
                                // sees just those rows; if all rows passed, only the header line
                                // is written.
                                txtFileReset(pFileName, pSheetName, tempTable, this.dtTop);

                                // Pub_Hist is created in the same database from DataTableManager's
                                // layout; createMdb inserts whatever rows that table holds.
                                dtMgr = new DataTableManager("Pub_Hist");
                                dtResultTable = dtMgr.getEbillTable();
                                createMdb(tempMdbPath, "Pub_Hist", dtResultTable);
                            }
                            catch (System.Exception ex)
                            {
                                // In this branch an exception leaves txtImportToXls at once,
                                // before the EBillDB setting is written or SocketTran.Tran runs.
                                throw ex;
                            }
                            finally
                            {
                                if (dtResultTable != null) { dtResultTable.Dispose(); dtResultTable = null; }
                                if (dtSaleEBill != null) { dtSaleEBill.Dispose(); dtSaleEBill = null; }
                                if (dtResultTable != null) { dtResultTable.Dispose(); dtResultTable = null; }
                            }
                            break;
                        case "DEALSPECEBILL":
                            // The deal-spec layout demands exactly 142 parsed columns. Otherwise
                            // strTopError is overwritten with the format message, even if an
                            // earlier error was stored, and neither the database nor the text file
                            // is touched.
                            if (tempTable.Columns.Count == 142)
                            {
                                System.Data.DataTable dtDealSpecEBill = null;
                                System.Data.DataTable dtDetailSpecList = null;
                                // Full 142-column copy taken before tempTable loses columns. It
                                // has the same rows in the same order, which dtCheck2 relies on
                                // when it copies row i of this table for each accepted header row
                                // i.
                                System.Data.DataTable tempinTable = tempTable.Copy();
                                System.Data.DataTable tempinTable2 = null;
                                System.Data.DataTable dtResultTable2 = null;
                                System.Data.DataRow dr = null;
                                string DealspecEBillflag = string.Empty;

                                try
                                {
                                    dtMgr = new DataTableManager(pSheetName);
                                    dtDealSpecEBill = dtMgr.getEbillTable();
                                    dtMgr = new DataTableManager("DealspecList");
                                    dtDetailSpecList = dtMgr.getEbillTable();
                                    // Empty copy of the item layout that receives one row per item
                                    // group sliced from the wide rows.
                                    tempinTable2 = dtDetailSpecList.Copy();

                                    // Both counts are reduced by 2 for the trimming loop below.
                                    // inColumnCount is also reused later to cut the header fields
                                    // off the accepted rows.
                                    int inColumnCount = dtDealSpecEBill.Columns.Count - 2;
                                    int inColumnCount2 = tempTable.Columns.Count - 2;

                                    // Removes columns from index 140 down to inColumnCount + 1.
                                    // tempTable keeps columns 0..inColumnCount plus the file's
                                    // last column (old index 141), which gives it the header
                                    // layout's column count. With a 22-column layout,
                                    // inColumnCount is 20, columns 140..21 are dropped, and 21 + 1
                                    // = 22 columns remain.
                                    for (int i = inColumnCount2; i > inColumnCount; i--)
                                    {
                                        tempTable.Columns.RemoveAt(i);
                                    }

                                    // This clone is replaced by the out argument of dtCheck2 on
                                    // the next call.
                                    System.Data.DataTable compareTable = tempinTable.Clone();
                                    DealspecEBillflag = string.Empty;

                                    // The five-argument dtCheck2 validates the trimmed tempTable
                                    // column by column and returns the accepted header rows.
                                    // compareTable becomes the matching full 142-column rows from
                                    // tempinTable, and DealspecEBillflag lists the accepted
                                    // positions in ascending order.
                                    dtDealSpecEBill = dtCheck2(pSheetName, tempTable, tempinTable, out compareTable, out DealspecEBillflag);

                                    if (DealspecEBillflag != string.Empty)
                                    {
                                        int iTemp;

                                        // Same descending removal as in the SALEEBILL branch.
                                        // Afterwards tempinTable holds only the rejected rows,
                                        // with all their columns.
                                        for (iTemp = DealspecEBillflag.Split(',').Length - 1; iTemp >= 0; iTemp--)
                                        {
                                            tempinTable.Rows.RemoveAt(int.Parse(DealspecEBillflag.Split(',')[iTemp]));
                                        }
                                    }

                                    // Rewrites the source file with the rejected rows. The header
                                    // written is the normalized one, because tempinTable was
                                    // copied after the renaming step.
                                    txtFileReset(pFileName, pSheetName, tempinTable, tempinTable);

                                    // From here on tempinTable is the set of accepted full rows,
                                    // which is reshaped into item rows.
                                    tempinTable = compareTable;

                                    // Drops columns inColumnCount..0, i.e. the first inColumnCount
                                    // + 1 header fields. The next statement drops the trailing
                                    // column kept for the header, so only the repeated item fields
                                    // remain. With the 22-column example, 142 − 21 − 1 = 120
                                    // columns remain.
                                    for (int i = inColumnCount; i >= 0; i--)
                                    {
                                        tempinTable.Columns.RemoveAt(i);
                                    }

                                    tempinTable.Columns.RemoveAt(tempinTable.Columns.Count - 1);
                                   

                                    // Item rows are built only when the remaining field count is
                                    // an exact multiple of the item layout's width. For example,
                                    // 120 fields with a 12-column layout give 10 groups per bill.
                                    // Otherwise the mismatch is logged, strTopError is set if
                                    // still empty, and no item rows are validated.
                                    if (tempinTable.Columns.Count % dtDetailSpecList.Columns.Count == 0)
                                    {
                                        dr = null;

                                        for (int i = 0; i < tempinTable.Rows.Count; i++)
                                        {
                                            // Each accepted bill row yields (fields / layout
                                            // width) item rows, produced in bill order.
                                            for (int j = 0; j < tempinTable.Columns.Count / dtDetailSpecList.Columns.Count; j++)
                                            {
                                                dr = tempinTable2.NewRow();

                                                for (int k = j * dtDetailSpecList.Columns.Count; k < (j + 1) * dtDetailSpecList.Columns.Count; k++)
                                                {
                                                    // k walks group j's slice and k % width gives the
                                                    // target column. With width 12, group 2 copies
                                                    // source columns 24..35 into target columns 0..11.
                                                    // Every value is stored as text.
                                                    dr[k % dtDetailSpecList.Columns.Count] = tempinTable.Rows[i][k].ToString();
                                                }

                                                tempinTable2.Rows.Add(dr);
                                            }
                                        }

                                        for (int i = 0; i < tempinTable2.Columns.Count; i++)
                                        {
                                            // Renaming each column to its Caption makes dtCheck's
                                            // header comparison (layout Caption against incoming
                                            // ColumnName) line up for this generated table.
                                            tempinTable2.Columns[i].ColumnName = tempinTable2.Columns[i].Caption;
                                        }

                                        string strOut = string.Empty;

                                        // dtCheck appends each valid item row to dtDetailSpecList
                                        // and deletes each invalid one in tempinTable2, keeping
                                        // the original order of the survivors.
                                        dtDetailSpecList = dtCheck(dtDetailSpecList, tempinTable2, out strOut);
                                    }
                                    else
                                    {
                                        // This message goes to both logs and, if nothing was
                                        // recorded before, becomes the error thrown at the end.
                                        ErrorLog.SaveLogFile("품목정보의 항목의 갯수를 확인하세요.", true);
                                        ErrorLog.SaveTempLogFile("|||||품목정보의 항목의 갯수를 확인하세요", true);

                                        if (this.strTopError == string.Empty)
                                        {
                                            this.strTopError = "품목정보의 항목의 갯수를 확인하세요.";
                                        }
                                    }

                                    // Second DealspecList layout, built with an extra argument,
                                    // describing the rows actually stored. Columns 0–3 hold a
                                    // generated ID, the bill key, and two codes; item values start
                                    // at column 4; columns 11 and 12 carry the totals on sum rows.
                                    dtMgr = new DataTableManager("DealspecList", 1);
                                    dtResultTable2 = dtMgr.getEbillTable();

                                    // DealspecEBillID is a per-call counter shared by sum and item
                                    // rows. byHandSumFlag records whether an item row was added
                                    // since the last sum row, and inSumDr remembers that sum row's
                                    // index so it can be removed.
                                    int DealspecEBillID = 0;
                                    bool byHandSumFlag = false;
                                    int inSumDr = 0;

                                    try
                                    {
                                        for (int i = 0; i < dtDetailSpecList.Rows.Count; i++)
                                        {
                                            // Item row i is attributed to the bill at entry i / 10
                                            // of the accepted-position list, so ten item rows are
                                            // counted per bill. With "0,3", rows 0–9 use tempTable
                                            // row 0 and rows 10–19 use tempTable row 3. tempTable
                                            // still has every file row (only columns were
                                            // removed), so the entry is the bill's original
                                            // position.
                                            System.Data.DataRow drBill = tempTable.Rows[int.Parse(DealspecEBillflag.Split(',')[i / 10])];
                                            // A sum row is opened at the first item of each bill,
                                            // and only when that bill's 공급가액 is non-blank.
                                            if (i % 10 == 0 && drBill["공급가액"].ToString().Trim().Length > 0)
                                            {
                                                // If no item row followed the previous sum row, that
                                                // sum row is removed before a new one is opened. A
                                                // bill whose item groups were all dropped therefore
                                                // keeps no sum row.
                                                if (!byHandSumFlag && i != 0)
                                                {
                                                    dtResultTable2.Rows.RemoveAt(inSumDr);
                                                }

                                                dr = dtResultTable2.NewRow();

                                                // Example: counter value 3 produces the current date
                                                // as yyyyMMdd followed by "0000003". Because the
                                                // counter restarts at 0 on each call, IDs are unique
                                                // only within one import.
                                                dr[0] = System.DateTime.Now.ToString("yyyyMMdd") + (++DealspecEBillID).ToString().PadLeft(7, '0');
                                                dr[1] = drBill[0].ToString();
                                                // Sum rows carry 3 and 99 in columns 2 and 3 and
                                                // "합계" in column 4, while item rows below carry 1
                                                // and 1. The sum row copies the bill's 공급가액 and 세액
                                                // as text.
                                                dr[2] = 3;
                                                dr[3] = 99;
                                                dr[4] = "합계";
                                                dr[11] = drBill["공급가액"].ToString();
                                                dr[12] = drBill["세액"].ToString();



                                                dtResultTable2.Rows.Add(dr);//합계행을 품목정보에 추가한다.
                                                // Rows are only appended after this point and the
                                                // only removal targets this row, so the saved index
                                                // stays valid until the next sum row.
                                                inSumDr = dtResultTable2.Rows.Count - 1;//합계행의 인덱스를 저장한다.
                                                byHandSumFlag = false;
                                            }

                                            dr = dtResultTable2.NewRow();
                                            bool byInputSumFlag = false;

                                            // Copies every item column except the last, shifted
                                            // four places right. The first blank value (spaces
                                            // ignored) stops the copy and drops the whole item, so
                                            // a partly filled group is discarded just like an
                                            // empty one.
                                            for (int j = 0; j < dtDetailSpecList.Columns.Count - 1; j++)
                                            {
                                                if (dtDetailSpecList.Rows[i][j].ToString().Replace(" ", "").Length <= 0)
                                                {
                                                    byInputSumFlag = true;
                                                    break;
                                                }

                                                dr[j + 4] = dtDetailSpecList.Rows[i][j];
                                            }

                                            // Only a complete item row is stored, and storing one
                                            // marks the current sum row as worth keeping.
                                            if (!byInputSumFlag)
                                            {
                                                dr[0] = System.DateTime.Now.ToString("yyyyMMdd") + (++DealspecEBillID).ToString().PadLeft(7, '0');
                                                dr[1] = drBill[0].ToString();
                                                dr[2] = 1;
                                                dr[3] = 1;
                                                dtResultTable2.Rows.Add(dr);
                                                byHandSumFlag = true;
                                            }
                                        }

                                        // Applies the same pruning to the final bill: a sum row
                                        // left without any item row is removed after the loop.
                                        if (!byHandSumFlag)//합계행을 자동으로 생성했으면 마지막행 삭제
                                        {
                                            dtResultTable2.Rows.RemoveAt(inSumDr);
                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        throw ex;
                                    }

                                    // The status columns are added after validation so dtCheck2's
                                    // positional checks never see them; in the .mdb they become
                                    // Text columns filled with ''.
                                    dtDealSpecEBill.Columns.Add("PubCode");
                                    dtDealSpecEBill.Columns.Add("PubStatus");
                                    // What is stored as the item table is the generated result
                                    // (sum rows plus complete items), not the validated slices.
                                    dtDetailSpecList = dtResultTable2;

                                    // All three tables of this layout go into the same .mdb beside
                                    // the text file.
                                    string tempMdbPath2 = MakeMdb(pFileName);

                                    createMdb(tempMdbPath2, pSheetName, dtDealSpecEBill);
                                    createMdb(tempMdbPath2, "DealspecList", dtDetailSpecList);
                                    dtMgr = new DataTableManager("Pub_Hist");
                                    tempinTable = dtMgr.getEbillTable();
                                    createMdb(tempMdbPath2, "Pub_Hist", tempinTable);
                                }
                                catch (System.Exception ex)
                                {
                                    // Failures in this branch are recorded rather than rethrown.
                                    // Execution continues to the connection setting and
                                    // SocketTran.Tran, and the message is thrown at the end of the
                                    // method. Only the first recorded message survives.
                                    if (this.strTopError == string.Empty)
                                    {
                                        this.strTopError = ex.Message;
                                    }
                                }
                                finally
                                {
                                    if (dtDealSpecEBill != null) { dtDealSpecEBill.Dispose(); dtDealSpecEBill = null; }
                                    if (dtDetailSpecList != null) { dtDetailSpecList.Dispose(); dtDetailSpecList = null; }
                                    if (tempinTable != null) { tempinTable.Dispose(); tempinTable = null; }
                                    if (tempinTable2 != null) { tempinTable2.Dispose(); tempinTable2 = null; }
                                    if (dtResultTable2 != null) { dtResultTable2.Dispose(); dtResultTable2 = null; }
                                    if (dr != null) { dr = null; }
                                }
                            }
                            else
                            {
                                // Assigned unconditionally, replacing any message recorded
                                // earlier.
                                this.strTopError = "지정된 양식에 맞지 않습니다.";
                            }

                            break;
                            
                        case "PAYEBILL":
                            // The payment layout demands exactly 143 columns. The steps mirror
                            // DEALSPECEBILL with PayEBillList as the item layout, except that the
                            // item-building loop has no inner try of its own, so its exceptions go
                            // straight to the branch's catch.
                            if (tempTable.Columns.Count == 143)
                            {
                                System.Data.DataTable dtPayEBill = null;
                                System.Data.DataTable dtDetailPayList = null;
                                System.Data.DataTable tempinTable = tempTable.Copy();
                                System.Data.DataTable tempinTable2 = null;
                                System.Data.DataTable dtResultTable2 = null;
                                System.Data.DataRow dr = null;

                                try
                                {
                                    //전자세금계산서
                                    dtMgr = new DataTableManager(pSheetName);
                                    dtPayEBill = dtMgr.getEbillTable();
                                    dtMgr = new DataTableManager("PayEBillList");
                                    dtDetailPayList = dtMgr.getEbillTable();
                                    tempinTable2 = dtDetailPayList.Copy();

                                    int inColumnCount = dtPayEBill.Columns.Count - 2;
                                    int inColumnCount2 = tempTable.Columns.Count - 2;

                                    // With 143 columns the removal starts at index 141, so
                                    // tempTable keeps columns 0..inColumnCount plus the file's
                                    // last column (old index 142).
                                    for (int i = inColumnCount2; i > inColumnCount; i--)
                                    {
                                        tempTable.Columns.RemoveAt(i);
                                    }

                                    System.Data.DataTable compareTable = tempinTable.Clone();
                                    string PayEBillflag = string.Empty;

                                    dtPayEBill = dtCheck2(pSheetName, tempTable, tempinTable, out compareTable, out PayEBillflag);

                                    if (PayEBillflag != string.Empty)
                                    {
                                        int iTemp;

                                        for (iTemp = PayEBillflag.Split(',').Length - 1; iTemp >= 0; iTemp--)
                                        {
                                            tempinTable.Rows.RemoveAt(int.Parse(PayEBillflag.Split(',')[iTemp]));
                                        }
                                    }

                                    txtFileReset(pFileName, pSheetName, tempinTable, tempinTable);

                                    tempinTable = compareTable;

                                    // The accepted full rows lose their first inColumnCount + 1
                                    // columns and, on the next statement, their trailing column.
                                    // That leaves 143 − inColumnCount − 2 item fields to be
                                    // sliced.
                                    for (int i = inColumnCount; i >= 0; i--)
                                    {
                                        tempinTable.Columns.RemoveAt(i);
                                    }

                                    tempinTable.Columns.RemoveAt(tempinTable.Columns.Count - 1);

                                    // The same divisibility rule applies: the item fields must be
                                    // an exact multiple of PayEBillList's width, or nothing is
                                    // sliced and the count error is recorded.
                                    if (tempinTable.Columns.Count % dtDetailPayList.Columns.Count == 0)
                                    {
                                        dr = null;

                                        for (int i = 0; i < tempinTable.Rows.Count; i++)
                                        {

                                            for (int j = 0; j < tempinTable.Columns.Count / dtDetailPayList.Columns.Count; j++)
                                            {

                                                dr = tempinTable2.NewRow();

                                                for (int k = j * dtDetailPayList.Columns.Count; k < (j + 1) * dtDetailPayList.Columns.Count; k++)
                                                {
                                                    dr[k % dtDetailPayList.Columns.Count] = tempinTable.Rows[i][k].ToString();
                                                }

                                                tempinTable2.Rows.Add(dr);
                                            }
                                        }

                                        for (int i = 0; i < tempinTable2.Columns.Count; i++)
                                        {
                                            tempinTable2.Columns[i].ColumnName = tempinTable2.Columns[i].Caption;
                                        }

                                        string strOut = string.Empty;

                                        dtDetailPayList = dtCheck(dtDetailPayList, tempinTable2, out strOut);
                                    }
                                    else
                                    {
                                        ErrorLog.SaveLogFile("품목정보의 항목의 갯수를 확인하세요.", true);
                                        ErrorLog.SaveTempLogFile("|||||품목정보의 항목의 갯수를 확인하세요", true);

                                        if (this.strTopError == string.Empty)
                                        {
                                            this.strTopError = "품목정보의 항목의 갯수를 확인하세요.";
                                        }
                                    }

                                    dtMgr = new DataTableManager("PayEBillList", 1);
                                    dtResultTable2 = dtMgr.getEbillTable();

                                    int PayEBillID = 0;
                                    bool byHandSumFlag = false;
                                    int inSumDr = 0;

                                    for (int i = 0; i < dtDetailPayList.Rows.Count; i++)
                                    {
                                        // Same attribution as the deal-spec branch: ten item rows
                                        // per bill, looked up through the accepted-position list.
                                        System.Data.DataRow drBill = tempTable.Rows[int.Parse(PayEBillflag.Split(',')[i / 10])];
                                        if (i % 10 == 0 && drBill["공급가액"].ToString().Trim().Length > 0)
                                        {
                                            if (!byHandSumFlag && i != 0)
                                            {
                                                dtResultTable2.Rows.RemoveAt(inSumDr);
                                            }

                                            dr = dtResultTable2.NewRow();

                                            dr[0] = System.DateTime.Now.ToString("yyyyMMdd") + (++PayEBillID).ToString().PadLeft(7, '0');
                                            dr[1] = drBill[0].ToString();
                                            dr[2] = 3;
                                            dr[3] = 99;
                                            dr[4] = "합계";
                                            dr[11] = drBill["공급가액"].ToString();
                                            dr[12] = drBill["세액"].ToString();

                                            dtResultTable2.Rows.Add(dr);//합계행을 품목정보에 추가한다.
                                            inSumDr = dtResultTable2.Rows.Count - 1;//합계행의 인덱스를 저장한다.
                                            byHandSumFlag = false;
                                        }

                                        dr = dtResultTable2.NewRow();
                                        bool byInputSumFlag = false;

                                        for (int j = 0; j < dtDetailPayList.Columns.Count - 1; j++)
                                        {
                                            if (dtDetailPayList.Rows[i][j].ToString().Replace(" ", "").Length <= 0)
                                            {
                                                byInputSumFlag = true;
                                                break;
                                            }

                                            dr[j + 4] = dtDetailPayList.Rows[i][j];
                                        }

                                        if (!byInputSumFlag)
                                        {
                                            dr[0] = System.DateTime.Now.ToString("yyyyMMdd") + (++PayEBillID).ToString().PadLeft(7, '0');
                                            dr[1] = drBill[0].ToString();
                                            dr[2] = 1;
                                            dr[3] = 1;
                                            dtResultTable2.Rows.Add(dr);
                                            byHandSumFlag = true;
                                        }
                                    }

                                    if (!byHandSumFlag)//합계행을 자동으로 생성했으면 마지막행 삭제
                                    {
                                        dtResultTable2.Rows.RemoveAt(inSumDr);
                                    }

                                    // As in the other branches, the status columns are added only
                                    // after validation, just before the tables are written.
                                    dtPayEBill.Columns.Add("PubCode");
                                    dtPayEBill.Columns.Add("PubStatus");
                                    dtDetailPayList = dtResultTable2;

                                    string tempMdbPath2 = MakeMdb(pFileName);

                                    createMdb(tempMdbPath2, pSheetName, dtPayEBill);
                                    createMdb(tempMdbPath2, "PayEBillList", dtDetailPayList);
                                    dtMgr = new DataTableManager("Pub_Hist");
                                    tempinTable = dtMgr.getEbillTable();
                                    createMdb(tempMdbPath2, "Pub_Hist", tempinTable);
                                }
                                catch (System.Exception ex)
                                {
                                    // Keeps only the first message; the method goes on and throws
                                    // it after the transmission step.
                                    if (this.strTopError == string.Empty)
                                    {
                                        this.strTopError = ex.Message;
                                    }
                                }
                                finally
                                {
                                    if (dtPayEBill != null) { dtPayEBill.Dispose(); dtPayEBill = null; }
                                    if (dtDetailPayList != null) { dtDetailPayList.Dispose(); dtDetailPayList = null; }
                                    if (tempinTable != null) { tempinTable.Dispose(); tempinTable = null; }
                                    if (tempinTable2 != null) { tempinTable2.Dispose(); tempinTable2 = null; }
                                    if (dtResultTable2 != null) { dtResultTable2.Dispose(); dtResultTable2 = null; }
                                    if (dr != null) { dr = null; }
                                }
                            }
                            else
                            {
                                // Like the deal-spec branch, this replaces any earlier message and
                                // writes no database.
                                this.strTopError = "지정된 양식에 맞지 않습니다.";
                            }

                            break;

                        default:
                            break;
                    }

                    #endregion
                }

                //MDB파일의 database path를 연결설정 파일에 입력
                System.Data.DataTable dtConnect = new System.Data.DataTable();

                // One-row table written into the EBILL configuration under EBillDB. It describes
                // an OLE connection to an Access database at the path below and is written before
                // SocketTran.Tran is called with the same configuration type.
                dtConnect.Columns.Add("Connect");
                dtConnect.Columns.Add("DBKind");
                dtConnect.Columns.Add("Server");

                System.Data.DataRow dtRow = dtConnect.NewRow();

                dtRow["Connect"] = "OLE";
                dtRow["DBKind"] = "ACCESS";
                // Derives the .mdb path by replacing the extension text in the full path. This is
                // computed even when the switch created no database, e.g. for an unrecognised
                // sheet name. String.Replace changes every occurrence of that text in the path,
                // not only the final one.
                dtRow["Server"] = fInfo.FullName.Replace(fInfo.Extension, ".mdb");

                dtConnect.Rows.Add(dtRow);

                ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.EBILL, "EBillDB", dtConnect);

                // Runs whether or not errors were recorded, and also for sheet names the switch
                // does not handle.
                SocketTran.Tran(ServiceType.SAL_EBILL_ADD, ConfXmlAgent.ConfType.EBILL);

                dtConnect.Dispose();
                dtConnect = null;
                dtRow = null;

                // Only here is a recorded problem raised. A caller catching this exception sees
                // the first message, while the .mdb, the rewritten text file, the configuration
                // and the transmission have already been processed.
                if (strTopError != string.Empty)
                {
                    System.Exception ex = new System.Exception(this.strTopError);

                    throw ex;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (tempTable != null) { tempTable.Dispose(); tempTable = null; }
                if (dtMgr != null) { dtMgr = null; }
            }
        }

        /// <summary>
        /// Writes dtOrigin into table pSheetName of the Access file. The SQL text is built first,
        /// then the file is opened through the Jet 4.0 OLE DB provider, which is available only to
        /// 32-bit processes. The table is created only when absent, and every row is then inserted.
        /// </summary>
        private void createMdb(string mdbFileName, string pSheetName, System.Data.DataTable dtOrigin)
        {
            string strSql = string.Empty;
            string[] strInsertSql;
            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbCommand comm = null;

            try
            {
                GetCreateSQLScript(dtOrigin, pSheetName, out strSql, out strInsertSql);

                // The path is concatenated into the connection string as-is.
                String connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                                    mdbFileName + ";";

                conn = new OleDbConnection(connStr);
                comm = new OleDbCommand();
                comm.Connection = conn;

                conn.Open();
                // Lists the user tables so the CREATE statement is skipped for a table made by an
                // earlier import of the same file.
                ArrayList arrTable = ReadTables(conn);

                // ArrayList.Contains uses ordinal string equality, so a name differing only in
                // case counts as absent and CREATE TABLE is attempted. When the table exists, the
                // rows are appended and their columns must fit the existing table.
                if (!arrTable.Contains(pSheetName))
                {
                    comm.CommandText = strSql;
                    comm.ExecuteNonQuery();
                }

                // One statement per row, executed without a transaction. If an insert fails, the
                // rows before it stay in the table and the remaining rows are not inserted because
                // the exception is rethrown.
                for (int i = 0; i < strInsertSql.Length; i++)
                {
                    comm.CommandText = strInsertSql[i];
                    comm.ExecuteNonQuery();
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The connection is closed and disposed whether the inserts succeeded or not.
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }

                if (comm != null) { comm.Dispose(); comm = null; }
            }
        }

        /// <summary>
        /// Builds a CREATE TABLE statement and one INSERT per row from the DataTable's column types
        /// and lengths. Values are embedded as SQL literals, not passed as parameters. The outputs
        /// are produced after the finally block, so they hold whatever had been built if an
        /// exception interrupted the loops.
        /// </summary>
        private void GetCreateSQLScript(System.Data.DataTable dtOrigin, string pSheetName, out string strCreate, out string[] arrInsert)
        {

            StringBuilder sbCreate = null;
            StringBuilder sbInsert = null;
            StringBuilder sbInsert2 = null;
            string[] arrTemp = null;
            
            try
            {
                sbCreate = new StringBuilder();
                sbInsert = new StringBuilder();
                sbInsert2 = new StringBuilder();
                // One slot per row. A slot stays null if building stops before that row.
                arrTemp = new string[dtOrigin.Rows.Count];

                sbCreate.AppendFormat("CREATE TABLE {0} (", pSheetName);
                sbCreate.AppendLine();

                for (int i = 0; i < dtOrigin.Columns.Count; i++)
                {
                    string tempType = string.Empty;

                    // Type mapping: unlimited string → Text; Int32 or Int16 → int; Double →
                    // double; everything else → nvarchar(MaxLength). For example, a string column
                    // limited to 20 becomes nvarchar(20). A column of another type with unlimited
                    // length would become nvarchar(-1).
                    if (dtOrigin.Columns[i].MaxLength == -1 && dtOrigin.Columns[i].DataType == System.Type.GetType("System.String"))
                    {
                        tempType = "Text";
                    }
                    else if (dtOrigin.Columns[i].DataType == System.Type.GetType("System.Int32") || dtOrigin.Columns[i].DataType == System.Type.GetType("System.Int16"))
                    {
                        tempType = "int";
                    }
                    else if (dtOrigin.Columns[i].DataType == System.Type.GetType("System.Double"))
                    {
                        tempType = "double";
                    }
                    else
                        tempType = "nvarchar(" + dtOrigin.Columns[i].MaxLength + ")";

                    // A comma precedes every column but the first, and names are bracketed so
                    // Korean names and names with spaces are accepted by the Jet SQL parser.
                    sbCreate.AppendFormat("{0} [{1}] {2}", 0 == i ? "" : ",", dtOrigin.Columns[i].ToString(), tempType);
                    sbCreate.AppendLine();
                }

                sbCreate.AppendLine(")");


                // Both builders are emptied at the top of each row so one row's text does not leak
                // into the next.
                for (int j = 0; j < dtOrigin.Rows.Count; j++)
                {
                    sbInsert.Remove(0, sbInsert.Length);
                    sbInsert2.Remove(0, sbInsert2.Length);

                    sbInsert.AppendFormat(" INSERT INTO {0} (", pSheetName);

                    for (int i = 0; i < dtOrigin.Columns.Count; i++)
                    {
                        string tempValue = string.Empty;

                        // Text and nvarchar values are wrapped in single quotes with embedded
                        // quotes doubled, so O'Neil becomes 'O''Neil'. DBNull becomes '' because
                        // its ToString is empty.
                        if (dtOrigin.Columns[i].MaxLength == -1 && dtOrigin.Columns[i].DataType == System.Type.GetType("System.String"))
                        {
                            tempValue = "'" + dtOrigin.Rows[j][i].ToString().Replace("'","''") + "'";
                        }

                        else if (dtOrigin.Columns[i].DataType == System.Type.GetType("System.Int32") || 
                            dtOrigin.Columns[i].DataType == System.Type.GetType("System.Double") || dtOrigin.Columns[i].DataType == System.Type.GetType("System.Int16"))
                        {
                            // Numeric columns take an unquoted literal. A blank or whitespace-only
                            // value becomes SQL null, so the value must otherwise already be valid
                            // number text. A row with Int32 "" and string "A" yields VALUES (
                            // null, 'A').
                            if (dtOrigin.Rows[j][i].ToString().Trim() == "")
                            {
                                tempValue = "null";
                            }
                            else
                            {
                                tempValue = dtOrigin.Rows[j][i].ToString().Replace("'", "''");
                            }
                        }
                        else
                            tempValue = "'" + dtOrigin.Rows[j][i].ToString().Replace("'", "''") + "'";

                        // The column list and the value list are built in the same loop, so their
                        // order always matches.
                        sbInsert.AppendFormat("{0} [{1}]", 0 == i ? "" : ",", dtOrigin.Columns[i].ToString());
                        sbInsert2.AppendFormat("{0} {1}", 0 == i ? "" : ",", tempValue);
                    }

                    sbInsert.AppendFormat(") VALUES ({0}) ", sbInsert2.ToString());

                    arrTemp[j] = sbInsert.ToString();
                }
            }
            catch
            {
            }
            finally
            {
                if (sbInsert != null) { sbInsert = null; }
                if (sbInsert2 != null) { sbInsert2 = null; }
            }

            // Returned even after a swallowed exception, in which case the script is partial and
            // some INSERT slots may be null.
            strCreate = sbCreate.ToString();
            arrInsert = arrTemp;
            sbCreate = null;
            arrTemp = null;
        }

        /// <summary>
        /// Returns the .mdb path in the text file's folder with the same base name, e.g.
        /// C:\data\bill.txt → C:\data\bill.mdb. An existing file is returned untouched; otherwise a
        /// template database is copied there.
        /// </summary>
        private string MakeMdb(string pStrXlsName)
        {
            System.IO.FileInfo xlClass = null;
            System.IO.FileInfo mdbClass = null;
            string strFileName = string.Empty;
            System.IO.DirectoryInfo di = null;

            try
            {
                // Application.StartupPath is the executable's folder; the template is looked up
                // relative to its parent folder.
                di = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath);

                xlClass = new System.IO.FileInfo(pStrXlsName);
                // LastIndexOf('.') cuts at the last dot, so a file name without any dot makes
                // Substring throw; the catch below records and rethrows that failure.
                strFileName = xlClass.DirectoryName + "\\" + xlClass.Name.Substring(0, xlClass.Name.LastIndexOf('.')) + ".mdb";
                mdbClass = new System.IO.FileInfo(strFileName);

                // An existing database is kept with its tables and rows, which is why createMdb
                // checks for existing tables before creating them.
                if (mdbClass.Exists)
                {
                    return strFileName;
                }

                // The template path is plain concatenation: parent folder + TempPath setting +
                // "temp.mdb". The TempPath value therefore has to carry its own leading and
                // trailing separators, e.g. "\Temp\".
                mdbClass = new System.IO.FileInfo(di.Parent.FullName + ConfigurationManager.AppSettings["TempPath"] + "temp.mdb");
                mdbClass.CopyTo(strFileName, true);
            }
            catch(System.Exception ex)
            {
                // Overwrites any earlier message, then rethrows so the calling branch's handling
                // applies.
                this.strTopError = ex.Message;

                throw ex;
            }
            finally
            {
                if (xlClass != null) { xlClass = null; }
                if (mdbClass != null) { mdbClass = null; }
                di = null;
            }

            return strFileName;
        }

        /// <summary>
        /// 문자열을 자른다
        /// </summary>
        private System.Data.DataTable TxtSplite(string p_Line, string p_Format)
        {
            // Splits one line into fields, one row per field in a one-column table named "col". A
            // double quote toggles a quoted mode in which the separator is kept as text, and the
            // quotes stay in the value (getDataFromTxt strips them). With a comma, a,"b,c",d
            // yields a / "b,c" / d. An empty line yields no rows, and a trailing separator adds a
            // final empty field.
            System.Data.DataTable dtLine = null;
            System.Data.DataRow dr = null;
            
            dtLine = new DataTable();
            dtLine.Columns.Add("col");

            dr = dtLine.NewRow();
            // insertMode is true between an opening and a closing quote.
            bool insertMode = false;

            if (p_Line.Length > 0)
            {
                for (int i = 0; i < p_Line.Length; i++)
                {
                    // Characters are compared one at a time against p_Format, so only a
                    // single-character separator can match.
                    string currentStep = p_Line.Substring(i, 1);

                    if (currentStep == "\"")
                    {
                        if (!insertMode)
                        {
                            // The opening quote assigns rather than appends, which discards
                            // anything collected earlier in the field. This drops the space
                            // GetStringLine writes before each quoted value: ` "x"` is read as
                            // `"x"`.
                            dr[0] = currentStep;
                            insertMode = true;
                        }
                        else
                        {
                            // The closing quote is appended and quoted mode ends. Text after it is
                            // still appended to the same field until the next unquoted separator.
                            dr[0] = dr[0] + currentStep;
                            insertMode = false;
                        }
                    }
                    else if (currentStep == p_Format)
                    {
                        // An unquoted separator closes the current field and starts a new row.
                        if (!insertMode)
                        {
                            dtLine.Rows.Add(dr);
                            dr = dtLine.NewRow();
                        }
                        else
                        {
                            dr[0] = dr[0] + currentStep;
                        }
                    }
                    else
                    {
                        // The field starts as DBNull. Concatenating object and string treats
                        // DBNull as empty text, so the first character simply starts the value.
                        dr[0] = dr[0] + currentStep;
                    }
                }
                // The last field has no separator after it, so it is added after the loop. This is
                // also how a trailing separator produces an empty final field.
                dtLine.Rows.Add(dr);
            }

            return dtLine;
        }

        /// <summary>
        /// Parses the whole file into a DataTable of strings: the first line gives the column
        /// names, and every later line must split into the same number of fields. Any mismatch
        /// aborts the whole read with an exception instead of skipping the line.
        /// </summary>
        private System.Data.DataTable getDataFromTxt(FileInfo pInfo)
        {
            System.Data.DataTable dtResult = null;
            System.Data.DataRow drTemp = null;
            string[] arrString = null;
            System.Data.DataTable dtHead = null;
            System.Data.DataTable dtColumn = null;

            try
            {

                dtResult = new DataTable();
                // The entire file is read at once as EUC-KR, the same encoding createTxt writes.
                // An empty file has no first line, so the next statement fails with an index
                // exception.
                arrString = File.ReadAllLines(pInfo.FullName, Encoding.GetEncoding("euc-kr"));
                dtHead = TxtSplite(arrString[0], this.ColumnSplitChar);

                for (int i = 0; i < dtHead.Rows.Count; i++)
                {
                    // Header names are trimmed and all double quotes removed. Two headers that end
                    // up identical make Columns.Add throw, which aborts the read.
                    dtResult.Columns.Add(dtHead.Rows[i]["col"].ToString().Trim().Replace("\"", ""));
                }

                for (int i = 1; i < arrString.Length; i++)
                {
                    dtColumn = TxtSplite(arrString[i], this.ColumnSplitChar);

                    drTemp = dtResult.NewRow();

                    // A blank line inside the file yields zero fields and fails this check. The
                    // number in the message is i, the data line's position counting from 1 without
                    // the header.
                    if (dtHead.Rows.Count != dtColumn.Rows.Count)
                    {
                        //컬룸의 갯수와 컬룸명의 갯수가 일치하지 않습니다 에러발생
                        System.Exception myex = new System.Exception(i + "번째의 컬룸의 갯수와 값의 개수가 일치하지 않습니다.");

                        ErrorLog.SaveTempLogFile(myex.Message, true);

                        throw myex;
                    }


                    for (int j = 0; j < dtColumn.Rows.Count; j++)
                    {
                        // Values are trimmed and every double quote is removed, including quotes
                        // inside the text.
                        drTemp[j] = dtColumn.Rows[j]["col"].ToString().Trim().Replace("\"", "");

                    }

                    dtResult.Rows.Add(drTemp);
                }

                return dtResult;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                if(dtResult != null) { dtResult.Dispose(); dtResult = null; }
                if (arrString != null) { arrString = null; }
                if (drTemp != null) { drTemp = null; }
                if (dtHead != null) { dtHead = null; }
                if (dtColumn != null) { dtColumn = null; }
            }
        }

        /// <summary>
        /// Validates the rows of dt by position against the columns of dtOrigin and appends the
        /// rows that pass to dtOrigin, which is also returned. strOut lists the accepted positions
        /// in dt ascending. Failing rows are marked deleted in dt, and the first failing row's
        /// message becomes strTopError if it is still empty.
        /// </summary>
        private System.Data.DataTable dtCheck(System.Data.DataTable dtOrigin, System.Data.DataTable dt, out string strOut)
        {
            System.Data.DataRow dr = null;
            ErrorCode error = null;
            StringBuilder sbErrInfo = null;

            string strFirstCheck = string.Empty;
            string strHeaderCheck = string.Empty;
            int iFirstCheck = 0;
            string strOutRow = string.Empty;

            try
            {
                // Only dtOrigin's column count is walked. Extra columns in dt are ignored, and a
                // dt with fewer columns raises an index exception per cell, which is recorded as
                // an error.
                int iColumnCount = dtOrigin.Columns.Count;

                // Making SeqID unique means a duplicate key fails on Rows.Add below. That failure
                // is recorded through setError, and the position is not added to strOut.
                if (dtOrigin.Columns[0].ColumnName == "SeqID")
                {
                    dtOrigin.Columns[0].Unique = true;
                }

                // After AcceptChanges the rows are Unchanged, so Delete only marks them instead of
                // removing them. A row still in the Added state would vanish on Delete, shifting
                // the positions the loop is walking.
                dt.AcceptChanges();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strHeaderCheck = string.Empty;
                    iFirstCheck = 0;
                    // The per-row message and code are reset for each row, so each row is judged
                    // only on its own errors.
                    error = new ErrorCode();
                    dr = dtOrigin.NewRow();
                    sbErrInfo = new StringBuilder();
                    // The prefix "|key||||" gives item log lines the same field layout as
                    // dtCheck2's "|key|slip|supplier|buyer|".
                    sbErrInfo.AppendFormat("|{0}||||", dt.Rows[i][0] == null ? "" : dt.Rows[i][0]);


                    for (int j = 0; j < iColumnCount; j++)
                    {
                        try
                        {
                            // Header mismatch: code 103 is recorded and this cell is not copied.
                            // The other cells are still checked, and the row as a whole is
                            // rejected.
                            if(dtOrigin.Columns[j].Caption.Replace(" ","").ToUpper() != dt.Columns[j].ColumnName.Replace(" ","").ToUpper())
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, 
                                    sbErrInfo.ToString(), (i + 1) + "행의 ", 103);

                                continue;
                            }

                            #region 공통 타입, 길이, 널, 사업자등록번호 오류처리

                            // A length error does not skip the cell. The value is still copied and
                            // the later checks still run, but any recorded error rejects the row.
                            if (dtOrigin.Columns[j].MaxLength != -1 && dt.Rows[i][j].ToString().Length > dtOrigin.Columns[j].MaxLength)
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                    sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(dtOrigin.Columns[j].ColumnName));
                            }

                            // Unlimited Int32 columns: a blank value is written back into dt as 0,
                            // so the stored value is 0 rather than empty. A value that does not
                            // parse is logged; the first such message in a row becomes the row
                            // message with code 103.
                            if (dtOrigin.Columns[j].MaxLength == -1 && dtOrigin.Columns[j].DataType == System.Type.GetType("System.Int32"))
                            {
                                try
                                {
                                    if (dt.Rows[i][j].ToString().Trim().Length > 0)
                                    {
                                        int.Parse(dt.Rows[i][j].ToString());
                                    }
                                    else
                                    {
                                        dt.Rows[i][j] = 0;
                                    }
                                }
                                catch
                                {
                                    if (strHeaderCheck == string.Empty)
                                    {
                                        ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                        strHeaderCheck = (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.";
                                        iFirstCheck = 103;
                                    }
                                    else
                                    {
                                        ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.", false);
                                    }
                                }

                                // Text-length limits for unlimited numeric columns: 10 characters
                                // for Int32, 1 for Int16 and 11 for Double, counting sign and
                                // decimal point. "12345678901" (11 characters) fails the Int32
                                // limit.
                                if (dt.Rows[i][j].ToString().Length > 10)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, 
                                        sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(dtOrigin.Columns[j].ColumnName));
                                }
                            }

                            if (dtOrigin.Columns[j].MaxLength == -1 && dtOrigin.Columns[j].DataType == System.Type.GetType("System.Int16"))
                            {
                                try
                                {
                                    if (dt.Rows[i][j].ToString().Trim().Length > 0)
                                    {
                                        int.Parse(dt.Rows[i][j].ToString());
                                    }
                                    else
                                    {
                                        dt.Rows[i][j] = 0;
                                    }
                                }
                                catch
                                {
                                    if (strHeaderCheck == string.Empty)
                                    {
                                        ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                        strHeaderCheck = (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.";
                                        iFirstCheck = 103;
                                    }
                                    else
                                    {
                                        ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.", false);
                                    }
                                }

                                // An Int16 value longer than one character is rejected, so only a
                                // single digit passes here.
                                if (dt.Rows[i][j].ToString().Length > 1)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, 
                                        sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(dtOrigin.Columns[j].ColumnName));
                                }
                            }

                            if (dtOrigin.Columns[j].MaxLength == -1 && dtOrigin.Columns[j].DataType == System.Type.GetType("System.Double"))
                            {
                                try
                                {
                                    if (dt.Rows[i][j].ToString().Trim().Length > 0)
                                    {
                                        double.Parse(dt.Rows[i][j].ToString());
                                    }
                                    else
                                    {
                                        dt.Rows[i][j] = 0;
                                    }
                                }
                                catch
                                {
                                    if (strHeaderCheck == string.Empty)
                                    {
                                        ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                        strHeaderCheck = (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.";
                                        iFirstCheck = 103;
                                    }
                                    else
                                    {
                                        ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.", false);
                                    }
                                }

                                if (dt.Rows[i][j].ToString().Length > 11)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, 
                                        sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(dtOrigin.Columns[j].ColumnName));
                                }
                            }

                            // Required columns: a missing value is DBNull, whose ToString is
                            // empty, so it fails this test just like an empty string.
                            if (dtOrigin.Columns[j].AllowDBNull == false)
                            {
                                if (dt.Rows[i][j].ToString() == "" || dt.Rows[i][j] == null)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, 
                                        sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNullCode(dt.Columns[j].ColumnName));
                                }
                            }
                            #endregion

                            dr[j] = dt.Rows[i][j];
                        }
                        catch (System.Exception ex)
                        {
                            // Any exception from a single cell is recorded through the message
                            // overload, which sets code 100, and the loop moves on to the next
                            // cell.
                            setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, sbErrInfo.ToString(), "",
                                    ex.Message);
                        }
                    }

                    // strHeaderCheck holds the message of this row's most recent setError call.
                    // strFirstCheck takes it only from the first row that failed.
                    if (strFirstCheck == string.Empty && strHeaderCheck != string.Empty)
                    {
                        strFirstCheck = strHeaderCheck;
                    }

                    // A code of 0 means no error was recorded for the row: every setError call and
                    // every parse failure sets a non-zero code.
                    if (iFirstCheck == 0)
                    {
                        try
                        {
                            dtOrigin.Rows.Add(dr);
                            // The position is appended only after Rows.Add succeeds, so a row
                            // rejected by the unique constraint is not listed.
                            strOutRow = strOutRow + (strOutRow == string.Empty ? i.ToString() : "," + i.ToString());
                        }
                        catch (System.Exception ex)
                        {
                            setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, sbErrInfo.ToString(), "",
                                    ex.Message);
                        }
                    }
                    else
                    {
                        // The row stays in the collection as Deleted, so the positions of later
                        // rows are unchanged.
                        dt.Rows[i].Delete();
                    }
                }

                // Usually redundant, since setError already fills strTopError. It matters for
                // parse failures, which set only the row message.
                if (strFirstCheck != string.Empty)
                {
                    if (this.strTopError == string.Empty)
                    {
                        this.strTopError = strFirstCheck;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception outside the cell loops ends validation of all remaining rows. Rows
                // accepted so far stay in dtOrigin and strOut.
                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, sbErrInfo.ToString(), "",
                    ex.Message);
            }
            finally
            {
                if (dr != null) { dr = null; }
                if (error != null) { error = null; }
            }

            strOut = strOutRow;
            return dtOrigin;
        }

        /// <summary>
        /// Sales-invoice validator. It maps file columns to the header layout by the member names
        /// of a layout enum chosen by the file's column count. Each row's limits come from a
        /// per-row layout picked by 계산서종류 and 발행종류. Accepted rows are appended to a relaxed copy of
        /// the layout, and strOut lists their positions in dt.
        /// </summary>
        private System.Data.DataTable dtCheck2(string pSheetName, System.Data.DataTable dt, out string strOut)
        {
            DataTableManager dtMgr = null;
            System.Data.DataTable temp = null;
            System.Data.DataTable dtOrigin = null;
            System.Data.DataRow dr = null;
            StringBuilder sbErrInfo = null;

            string strFirstCheck = string.Empty;
            string strHeaderCheck = string.Empty;
            int iFirstCheck = 0;
            string strOutRow = string.Empty;

            ErrorCode error = null;

            try
            {
                error = new ErrorCode();
                dtMgr = new DataTableManager(pSheetName);

                dtOrigin = dtMgr.getEbillTable();

                // The result table drops every null rule and length limit, so any text fits. The
                // real limits are checked against the per-row layout temp, not against this table.
                for (int i = 0; i < dtOrigin.Columns.Count; i++)
                {
                    dtOrigin.Columns[i].AllowDBNull = true;
                    dtOrigin.Columns[i].MaxLength = -1;
                }

                // LoadStatus is appended after the layout's columns and set to 0 for each accepted
                // row.
                dtOrigin.Columns.Add("LoadStatus");
                dtOrigin.Columns["LoadStatus"].DataType = System.Type.GetType("System.Int32");

                // Column 0 is unique, so two accepted rows with the same key cannot both be added.
                dtOrigin.Columns[0].Unique = true;

                Array arrEnum = null;

                // Layout by column count: 79, 78 and 77 select their own enums, and every other
                // count uses the 87 layout. The 79 and 78 enums list the same members; the 77 enum
                // lacks VIDCHECK; the 87 enum adds the 위수탁자 fields at 38–47.
                if (dt.Columns.Count == 79)
                {
                    arrEnum = Enum.GetValues(typeof(SaleEBill79Enum));
                }
                else if (dt.Columns.Count == 78)
                {
                    arrEnum = Enum.GetValues(typeof(SaleEBill78Enum));
                }
                else if (dt.Columns.Count == 77)
                {
                    arrEnum = Enum.GetValues(typeof(SaleEBill77Enum));
                }
                else
                {
                    arrEnum = Enum.GetValues(typeof(SaleEBill87Enum));
                }

                

                // Counts keys (column 0 as text, case-sensitive), capping at 2. For keys A, B, A
                // the table holds A:2 and B:1, so both A rows are rejected below while B
                // continues.
                Hashtable ht = new Hashtable();

                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    if (ht.ContainsKey(dt.Rows[k][0].ToString()))
                    {
                        ht.Remove(dt.Rows[k][0].ToString());
                        ht.Add(dt.Rows[k][0].ToString(), 2);
                    }
                    else
                    {
                        ht.Add(dt.Rows[k][0].ToString(), 1);
                    }
                }
                
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strHeaderCheck = string.Empty;
                    iFirstCheck = 0;
                    // tempType stays "1" unless an 87-column file supplies 계산서종류.
                    string tempType = "1";
                    dr = dtOrigin.NewRow();
                    sbErrInfo = new StringBuilder();

                    // The error prefix names the key, slip number, supplier and buyer. Each named
                    // lookup throws if the file lacks that column; the exception lands in the
                    // method's outer catch and stops validation of all remaining rows.
                    sbErrInfo.AppendFormat("|{0}", dt.Rows[i][0] == null ? "" : dt.Rows[i][0]);

                    // The comparison is exact and case-sensitive. The SALEEBILL call passes a
                    // sales sheet name, so 전표번호1 is read.
                    if (pSheetName == "DealspecEBill")
                    {
                        sbErrInfo.AppendFormat("|{0}", dt.Rows[i]["전표번호"] == null ? "" : dt.Rows[i]["전표번호"]);
                    }
                    else
                    {
                        sbErrInfo.AppendFormat("|{0}", dt.Rows[i]["전표번호1"] == null ? "" : dt.Rows[i]["전표번호1"]);
                    }

                    sbErrInfo.AppendFormat("|{0}", dt.Rows[i]["공급자회사명"] == null ? "" : dt.Rows[i]["공급자회사명"]);
                    sbErrInfo.AppendFormat("|{0}|", dt.Rows[i]["공급받는자회사명"] == null ? "" : dt.Rows[i]["공급받는자회사명"]);

                    // Every row whose key occurs more than once is rejected, the first occurrence
                    // included.
                    if (ht.ContainsKey(dt.Rows[i][0].ToString()))
                    {
                        if (ht[dt.Rows[i][0].ToString()].ToString().Equals("2") || ht[dt.Rows[i][0].ToString()].ToString().Equals("4"))
                        {
                            setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                               sbErrInfo.ToString(), (i + 1) + "행의 (또는 첨부파일)", "일련번호와 동일한 행이 원본파일에 존재합니다.");
                            continue;
                        } 
                    }

                    try
                    {
                        #region 계산서종류-널체크

                        // 계산서종류 is read from the file only in the 87-column layout.
                        if (dt.Columns.Count == 87)
                        {
                            if (dt.Rows[i]["계산서종류"] == null)
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                    sbErrInfo.ToString(), (i + 1) + "행의 ", 202);

                                continue;
                            }
                            else
                            {
                                tempType = dt.Rows[i]["계산서종류"].ToString();
                            }
                        }
                       
                        // In normal mode the type must be "1" or "3". In SALEEBILL2 mode it must
                        // be "2", which only an 87-column file can supply because the other
                        // layouts keep "1". All other SALEEBILL2 rows are rejected.
                        if (strSaleKind == string.Empty)
                        {
                            if (tempType.ToString() != "1" && tempType.ToString() != "3")
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                   sbErrInfo.ToString(), (i + 1) + "행의 ", "계산서 종류의 값은 1 또는 3 이여야 합니다.");

                                continue;
                            }
                        }
                        else
                        {
                            if (strSaleKind == "SALEEBILL2" && tempType.ToString() != "2")
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                   sbErrInfo.ToString(), (i + 1) + "행의 ", "계산서 종류의 값은 2 여야합니다.");

                                continue;
                            }
                        }
                        #endregion
                    }
                    catch
                    {
                        if (strHeaderCheck == null)
                        {
                            ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 계산서종류는  숫자로 구성되어야 합니다.", true);
                            strHeaderCheck = (i + 1) + "행 계산서종류는  숫자로 구성되어야 합니다.";
                            iFirstCheck = 103;

                            continue;
                        }
                    }

                    // An invalid 발행종류 records an error without continue. The per-row layout is
                    // then not built, the field mapping below is skipped, and the row is never
                    // added.
                    if (dt.Rows[i]["발행종류"] == null)
                    {
                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                           sbErrInfo.ToString(), (i + 1) + "행의 ", 201);
                    }
                    else if (dt.Rows[i]["발행종류"].ToString() != "N" && dt.Rows[i]["발행종류"].ToString() != "R")
                    {
                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                           sbErrInfo.ToString(), (i + 1) + "행의 ", "발행종류의 값은 N 또는 R이여야 합니다.");
                    }
                    else
                    {
                        // The per-row layout depends on two flags: whether the type differs from
                        // "1", and whether 발행종류 is N or R. Its columns supply the captions, length
                        // limits, types and null rules checked below.
                        if (tempType.ToString() != "1")
                        {
                            if (dt.Rows[i]["발행종류"].ToString() == "N")//일반과세
                            {
                                dtMgr = new DataTableManager(pSheetName, true, true);
                            }
                            else if (dt.Rows[i]["발행종류"].ToString() == "R")//영세율
                            {
                                dtMgr = new DataTableManager(pSheetName, true, false);
                            }
                        }
                        else
                        {
                            if (dt.Rows[i]["발행종류"].ToString() == "N")//일반과세
                            {
                                dtMgr = new DataTableManager(pSheetName, false, true);
                            }
                            else if (dt.Rows[i]["발행종류"].ToString() == "R")//영세율
                            {
                                dtMgr = new DataTableManager(pSheetName, false, false);
                            }
                        }

                        // temp is replaced for every row that reaches this point.
                        temp = dtMgr.getEbillTable();

                        // iColumn is where the forward search through file columns starts; iEnum
                        // is the index of the current enum member, kept in step with iField.
                        int iColumn = 0;
                        int iEnum = 0;

                        // Enum.GetValues returns members in ascending value order. iField is
                        // therefore the target column in dr and temp, and the file must list
                        // matching columns in that same order.
                        foreach (int iField in arrEnum)
                        {
                            try
                            {
                                // Files with fewer than 80 columns carry no type column. The 계산서종류
                                // target is set to "1" without consuming a file column.
                                if (dt.Columns.Count < 80 && arrEnum.GetValue(iEnum).ToString().Replace(" ", "").ToUpper() == "계산서종류")
                                {
                                    dr[iField] = "1";
                                    iEnum++;

                                    continue;
                                }

                                // The search only moves forward from iColumn. When no later file
                                // column matches the member name, iColumn keeps its previous value
                                // and the caption check below compares against that column.
                                for (int k = iColumn; k < dt.Columns.Count; k++)
                                {
                                    string strEnumName = arrEnum.GetValue(iEnum).ToString().Replace(" ", "").ToUpper();

                                    // A file column named 작성일자 stands in for 발행일자 and is renamed
                                    // on dt itself. The later named lookups of 발행일자 then work, and
                                    // subsequent rows match it directly.
                                    if (strEnumName == "발행일자" && dt.Columns[k].ColumnName.ToString().Replace(" ", "").ToUpper() == "작성일자")
                                    {
                                        dt.Columns[k].ColumnName = "발행일자";
                                        iColumn = k;
                                        break;
                                    }

                                    if (strEnumName.Equals(dt.Columns[k].ColumnName.ToString().Replace(" ", "").ToUpper()))
                                    {
                                        iColumn = k;
                                        break;
                                    }
                                }

                                #region 공통 타입, 길이, 널, 사업자등록번호 오류처리

                                // Any failure inside this loop ends it with break, so the row's
                                // remaining fields are not copied. The row is rejected because its
                                // message is now set.
                                if (temp.Columns[iField].Caption.Replace(" ", "").ToUpper() != dt.Columns[iColumn].ColumnName.ToString().Replace(" ", "").ToUpper())
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 " + dt.Columns[iColumn].ColumnName + "열이 ", 103);

                                    break;
                                }

                                // MaxLength -1 means no limit. Otherwise the file value's length
                                // must not exceed the per-row layout's limit.
                                if (temp.Columns[iField].MaxLength != -1 && dt.Rows[i][iColumn].ToString().Length > temp.Columns[iField].MaxLength)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                        sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(temp.Columns[iField].ColumnName));

                                    break;
                                }

                                // Unlike dtCheck, a blank numeric value is not replaced by 0 here;
                                // an empty string is set to null in dt instead.
                                if (temp.Columns[iField].MaxLength == -1 && temp.Columns[iField].DataType == System.Type.GetType("System.Int32"))
                                {
                                    try
                                    {
                                        if (dt.Rows[i][iColumn].ToString().Trim().Length > 0)
                                        {
                                            int.Parse(dt.Rows[i][iColumn].ToString());
                                        }

                                        if (dt.Rows[i][iColumn].ToString() == "")
                                        {
                                            dt.Rows[i][iColumn] = null;
                                        }
                                    }
                                    catch
                                    {
                                        // A parse failure ends the row only when it is the row's
                                        // first message. Otherwise the length check below still
                                        // runs.
                                        if (strHeaderCheck == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[iColumn].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strHeaderCheck = (i + 1) + "행 " + dt.Columns[iColumn].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFirstCheck = 103;

                                            break;
                                        }
                                    }

                                    if (dt.Rows[i][iColumn].ToString().Length > 10)
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                            sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(temp.Columns[iField].ColumnName));

                                        break;
                                    }
                                }

                                if (temp.Columns[iField].MaxLength == -1 && temp.Columns[iField].DataType == System.Type.GetType("System.Int16"))
                                {
                                    try
                                    {
                                        if (dt.Rows[i][iColumn].ToString().Trim().Length > 0)
                                        {
                                            int.Parse(dt.Rows[i][iColumn].ToString());
                                        }

                                        if (dt.Rows[i][iColumn].ToString() == "")
                                        {
                                            dt.Rows[i][iColumn] = null;
                                        }
                                    }
                                    catch
                                    {
                                        if (strHeaderCheck == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[iColumn].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strHeaderCheck = (i + 1) + "행 " + dt.Columns[iColumn].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFirstCheck = 103;
                                            break;
                                        }
                                    }

                                    // An Int16 value longer than one character is rejected, so
                                    // only a single digit passes here.
                                    if (dt.Rows[i][iColumn].ToString().Length > 1)
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                            sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(temp.Columns[iField].ColumnName));

                                        break;
                                    }
                                }

                                if (temp.Columns[iField].MaxLength == -1 && temp.Columns[iField].DataType == System.Type.GetType("System.Double"))
                                {
                                    try
                                    {
                                        if (dt.Rows[i][iColumn].ToString().Trim().Length > 0)
                                        {
                                            double.Parse(dt.Rows[i][iColumn].ToString());
                                        }

                                        if (dt.Rows[i][iColumn].ToString() == "")
                                        {
                                            dt.Rows[i][iColumn] = null;
                                        }
                                    }
                                    catch
                                    {
                                        if (strHeaderCheck == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[iColumn].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strHeaderCheck = (i + 1) + "행 " + dt.Columns[iColumn].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFirstCheck = 103;

                                            break;
                                        }
                                    }

                                    // The 11-character limit for Double counts sign and decimal
                                    // point, so "-1234567.89" (11 characters) still passes.
                                    if (dt.Rows[i][iColumn].ToString().Length > 11)
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                            sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(temp.Columns[iField].ColumnName));

                                        break;
                                    }
                                }

                                // A missing value is DBNull, whose ToString is empty, so it fails
                                // the required-field test like an empty string.
                                if (temp.Columns[iField].AllowDBNull == false)
                                {
                                    if (dt.Rows[i][iColumn].ToString() == "" || dt.Rows[i][iColumn] == null)
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                            sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNullCode(dt.Columns[iColumn].ColumnName));

                                        break;
                                    }
                                }

                                #endregion

                                // Copies the file value into the target position given by the enum
                                // value, not by the file position.
                                dr[iField] = dt.Rows[i][iColumn];
                            }
                            catch (System.Exception ex)
                            {
                                // An exception from one field is recorded with code 100 and ends
                                // the field loop for this row.
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, sbErrInfo.ToString(), "",
                                        ex.Message);

                                break;
                            }

                            // Moves the search start past the matched column so the next member is
                            // looked for after it.
                            iColumn++;
                            iEnum++;
                        }

                        // Cross-field checks run only if the field mapping recorded nothing. The
                        // chain stops at the first failing rule, and only a row passing all of
                        // them reaches Rows.Add.
                        if (strHeaderCheck == string.Empty)
                        {
                            // 증서코드 must be exactly "02", then 과세구분 one of T, Z, N, then 문서구분 one
                            // of N, U, D.
                            if (dt.Rows[i]["증서코드"] == null)
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                   sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNullCode("증서코드"));
                            }
                            else if (dt.Rows[i]["증서코드"].ToString() != "02")
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                   sbErrInfo.ToString(), (i + 1) + "행의 ", "증서코드의 값은 02이여야 합니다.");
                            }
                            else if (dt.Rows[i]["과세구분"].ToString() != "T" && dt.Rows[i]["과세구분"].ToString() != "Z" && dt.Rows[i]["과세구분"].ToString() != "N")
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                   sbErrInfo.ToString(), (i + 1) + "행의 ", "과세구분의 값은 T 또는 Z 또는 N이여야 합니다.");
                            }
                            else if (dt.Rows[i]["문서구분"].ToString() != "N" && dt.Rows[i]["문서구분"].ToString() != "U" && dt.Rows[i]["문서구분"].ToString() != "D")
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                   sbErrInfo.ToString(), (i + 1) + "행의 ", "문서구분의 값은 N 또는 U 또는 D이여야 합니다.");
                            }
                            else
                            {
                                string strdate = string.Empty;
                                try
                                {
                                    // 발행일자 must be exactly 8 characters. It is turned into
                                    // yyyy-MM-dd and parsed with DateTime.Parse under the current
                                    // culture. An impossible month such as 13 throws and is caught
                                    // as a format error; a 7- or 9-character value fails without
                                    // parsing.
                                    if (dt.Rows[i]["발행일자"].ToString().Length == 8)
                                    {
                                        strdate = dt.Rows[i]["발행일자"].ToString().Substring(0, 4) + "-" + dt.Rows[i]["발행일자"].ToString().Substring(4, 2) + "-" + dt.Rows[i]["발행일자"].ToString().Substring(6);

                                        if(System.DateTime.Parse(strdate).GetType() != System.Type.GetType("System.DateTime"))
                                        {
                                            setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                                    sbErrInfo.ToString(), (i + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");

                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                     sbErrInfo.ToString(), (i + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");

                                        continue;
                                    }
                                }
                                catch
                                {
                                    
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                        sbErrInfo.ToString(), (i + 1) + "행의 ", "발행일자는 년도월일(yyyymmdd)형식이여야 합니다.");

                                    continue;
                                }

                                // Further rules, each stopping the chain: 발행구분 S or R, 발행양식 R or
                                // D, then the three registration numbers.
                                if (dt.Rows[i]["시스템코드"].ToString() == null && dt.Rows[i]["시스템코드"].ToString().Length != 2)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "시스템 코드가 형식에 맞지 않습니다.");
                                }
                                else if (dt.Rows[i]["발행구분"].ToString() != "S" && dt.Rows[i]["발행구분"].ToString() != "R")
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "발행구분은 S 또는 R이여야 합니다.");
                                }
                                else if (dt.Rows[i]["발행양식"].ToString() != "R" && dt.Rows[i]["발행양식"].ToString() != "D")
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "발행양식은 R 또는 D이여야 합니다.");
                                }
                                else if (temp.Columns["CoRegNo"].AllowDBNull == false && dt.Rows[i]["공급자사업자등록번호"].ToString().Length != 13 && dt.Rows[i]["공급자사업자등록번호"].ToString().Length != 10)
                                {
                                    // Registration numbers are checked only when the per-row
                                    // layout makes the matching column non-nullable. Lengths 10
                                    // and 13 both pass here.
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "공급자 사업자등록번호는 13자리여야 합니다.");
                                }
                                else if (temp.Columns["RecCoRegNo"].AllowDBNull == false && dt.Rows[i]["공급받는자사업자등록번호"].ToString().Length != 13 && dt.Rows[i]["공급받는자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "공급받는자 사업자등록번호는 13자리여야 합니다.");
                                }
                                else if (temp.Columns["BrokerCoRegNo"].AllowDBNull == false && dt.Rows[i]["위수탁자사업자등록번호"].ToString().Length != 13 && dt.Rows[i]["위수탁자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "위수탁자 사업자등록번호는 13자리여야 합니다.");
                                }
                                else
                                {
                                    // The per-row layout is released only on this success path.
                                    temp.Dispose();
                                    temp = null;

                                    dr["LoadStatus"] = 0;

                                    if (strFirstCheck == string.Empty && strHeaderCheck != string.Empty)
                                    {
                                        strFirstCheck = strHeaderCheck;
                                    }

                                    // A row with any recorded error has a non-zero code and is
                                    // never added.
                                    if (iFirstCheck == 0)
                                    {
                                        try
                                        {
                                            // The position is appended only after Rows.Add
                                            // succeeds, so a failed add (for example a unique-key
                                            // clash) leaves the row out of strOut.
                                            dtOrigin.Rows.Add(dr);

                                            strOutRow = strOutRow + (strOutRow == string.Empty ? i.ToString() : "," + i.ToString());
                                        }
                                        catch (System.Exception ex)
                                        {
                                            setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, sbErrInfo.ToString(), "",
                                                    ex.Message);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Copies the first row failure into strTopError only if no earlier message was
                // stored.
                if (strFirstCheck != string.Empty)
                {
                    if (this.strTopError == string.Empty)
                    {
                        this.strTopError = strFirstCheck;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception outside the per-field try stops validation of all remaining rows.
                // Rows accepted so far stay in dtOrigin and strOut.
                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, sbErrInfo.ToString(), "",
                            ex.Message);
            }
            finally
            {
                if (dtMgr != null) { dtMgr = null; }
                if (temp != null) { temp.Dispose(); temp = null; }
                if (dr != null) { dr = null; }
                if (error != null) { error = null; }
            }

            strOut = strOutRow;
            return dtOrigin;
        }

        /// <summary>
        /// Positional validator for the deal-spec and payment layouts. Column j of dt is checked
        /// against column j of the per-row layout. For each accepted row, the row at the same index
        /// of dt2 is copied into dtLIst. dt and dt2 must therefore hold the same rows in the same
        /// order.
        /// </summary>
        private System.Data.DataTable dtCheck2(string pSheetName, DataTable dt, DataTable dt2, out DataTable dtLIst, out string strOut)
        {
            DataTableManager dtMgr = null;
            System.Data.DataTable temp = null;
            System.Data.DataTable dtOrigin = null;
            // Empty copy of dt2's schema that collects the full rows matching each accepted header
            // row.
            System.Data.DataTable temp2 = dt2.Clone();
            System.Data.DataRow dr = null;
            StringBuilder sbErrInfo = null;

            string strFirstCheck = string.Empty;
            string strHeaderCheck = string.Empty;
            int iFirstCheck = 0;
            string strOutRow = string.Empty;

            ErrorCode error = null;

            try
            {
                error = new ErrorCode();
                dtMgr = new DataTableManager(pSheetName);

                dtOrigin = dtMgr.getEbillTable();

                for (int i = 0; i < dtOrigin.Columns.Count; i++)
                {
                    dtOrigin.Columns[i].AllowDBNull = true;
                    dtOrigin.Columns[i].MaxLength = -1;
                    // Every result column becomes a string, so values are copied as text and the
                    // numeric checks below work only on the text.
                    dtOrigin.Columns[i].DataType = System.Type.GetType("System.String");
                }

                dtOrigin.Columns.Add("LoadStatus");
                dtOrigin.Columns["LoadStatus"].DataType = System.Type.GetType("System.Int32");

                // Column 0 is unique, so a second accepted row with the same key fails on Rows.Add
                // and is recorded as an error.
                dtOrigin.Columns[0].Unique = true;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strHeaderCheck = string.Empty;
                    iFirstCheck = 0;

                    dr = dtOrigin.NewRow();
                    sbErrInfo = new StringBuilder();

                    sbErrInfo.AppendFormat("|{0}", dt.Rows[i][0] == null ? "" : dt.Rows[i][0]);

                    if (pSheetName == "DealspecEBill")
                    {
                        sbErrInfo.AppendFormat("|{0}", dt.Rows[i]["전표번호"] == null ? "" : dt.Rows[i]["전표번호"]);
                    }
                    else
                    {
                        // These layouts have no slip number in the prefix, so a blank field keeps
                        // the log format aligned with dtCheck2's other prefix.
                        sbErrInfo.AppendFormat("|{0}", " ");
                    }

                    sbErrInfo.AppendFormat("|{0}", dt.Rows[i]["공급자회사명"] == null ? "" : dt.Rows[i]["공급자회사명"]);
                    sbErrInfo.AppendFormat("|{0}|", dt.Rows[i]["공급받는자회사명"] == null ? "" : dt.Rows[i]["공급받는자회사명"]);

                    #region 계산서종류-널체크

                    try
                    {
                        // Here the type must be "1" or "3"; the SALEEBILL2 mode has no effect in
                        // this overload.
                        if (dt.Rows[i]["계산서종류"] == null)
                        {
                            setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                                         sbErrInfo.ToString(), (i + 1) + "행의 ", 202);

                            continue;
                        }
                        else if (dt.Rows[i]["계산서종류"].ToString() != "1" && dt.Rows[i]["계산서종류"].ToString() != "3")
                        {
                            setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                               sbErrInfo.ToString(), (i + 1) + "행의 ", "계산서 종류는 1 또는 3 이여야 합니다.");

                            continue;
                        }
                    }
                    catch
                    {
                        if (strHeaderCheck == null)
                        {
                            ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns["계산서종류"].ToString() + "는  숫자로 구성되어야 합니다.", true);
                            strHeaderCheck = (i + 1) + "행 " + dt.Columns["계산서종류"].ToString() + "는  숫자로 구성되어야 합니다.";
                            iFirstCheck = 103;

                            continue;
                        }
                    }

                    // A missing or invalid 발행종류 is recorded with code 201. The per-row layout is
                    // then not built and the row is skipped.
                    if (dt.Rows[i]["발행종류"] == null || (dt.Rows[i]["발행종류"].ToString() != "N" && dt.Rows[i]["발행종류"].ToString() != "R"))
                    {
                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                           sbErrInfo.ToString(), (i + 1) + "행의 ", 201);
                    }
                    else
                    {
                        // The per-row layout is chosen from the same two flags as the sales
                        // overload, read directly from this row.
                        if (dt.Rows[i]["계산서종류"].ToString() != "1")
                        {
                            if (dt.Rows[i]["발행종류"].ToString() == "N")//일반과세
                            {
                                dtMgr = new DataTableManager(pSheetName, true, true);
                            }
                            else if (dt.Rows[i]["발행종류"].ToString() == "R")//영세율
                            {
                                dtMgr = new DataTableManager(pSheetName, true, false);
                            }
                        }
                        else
                        {
                            if (dt.Rows[i]["발행종류"].ToString() == "N")//일반과세
                            {
                                dtMgr = new DataTableManager(pSheetName, false, true);
                            }
                            else if (dt.Rows[i]["발행종류"].ToString() == "R")//영세율
                            {
                                dtMgr = new DataTableManager(pSheetName, false, false);
                            }
                        }

                        #endregion

                        temp = dtMgr.getEbillTable();

                        for (int j = 0; j < temp.Columns.Count; j++)
                        {
                            try
                            {
                                #region 공통 타입, 길이, 널, 사업자등록번호 오류처리

                                // Only the layout caption is normalized. The file column name is
                                // used as it stands, relying on the caller's earlier space-removal
                                // and upper-casing.
                                if (temp.Columns[j].Caption.Replace(" ", "").ToUpper() != dt.Columns[j].ColumnName)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 " + dt.Columns[j].ColumnName + "열이 ", 103);

                                    break;
                                }

                                if (temp.Columns[j].MaxLength != -1 && dt.Rows[i][j].ToString().Length > temp.Columns[j].MaxLength)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                        sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(temp.Columns[j].ColumnName));

                                    break;
                                }

                                if (temp.Columns[j].MaxLength == -1 && temp.Columns[j].DataType == System.Type.GetType("System.Int32"))
                                {
                                    try
                                    {
                                        // A blank numeric value stays blank; only non-blank text
                                        // must parse.
                                        if (dt.Rows[i][j].ToString().Trim().Length > 0)
                                        {
                                            int.Parse(dt.Rows[i][j].ToString());
                                        }
                                    }
                                    catch
                                    {
                                        // An Int32 parse failure does not end the row: the length
                                        // check still runs. Int16 and Double failures break out
                                        // when they are the row's first message.
                                        if (strHeaderCheck == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strHeaderCheck = (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFirstCheck = 103;
                                        }
                                        else
                                        {
                                            ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.", false);
                                        }
                                    }

                                    // An Int32 value longer than 10 characters is rejected.
                                    if (dt.Rows[i][j].ToString().Length > 10)
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                            sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(temp.Columns[j].ColumnName));

                                        break;
                                    }
                                }

                                if (temp.Columns[j].MaxLength == -1 && temp.Columns[j].DataType == System.Type.GetType("System.Int16"))
                                {
                                    try
                                    {
                                        if (dt.Rows[i][j].ToString().Trim().Length > 0)
                                        {
                                            int.Parse(dt.Rows[i][j].ToString());
                                        }
                                    }
                                    catch
                                    {
                                        if (strHeaderCheck == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strHeaderCheck = (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFirstCheck = 103;

                                            break;
                                        }
                                    }

                                    if (dt.Rows[i][j].ToString().Length > 1)
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                            sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(temp.Columns[j].ColumnName));

                                        break;
                                    }
                                }

                                if (temp.Columns[j].MaxLength == -1 && temp.Columns[j].DataType == System.Type.GetType("System.Double"))
                                {
                                    try
                                    {
                                        if (dt.Rows[i][j].ToString().Trim().Length > 0)
                                        {
                                            double.Parse(dt.Rows[i][j].ToString());
                                        }
                                    }
                                    catch
                                    {
                                        if (strHeaderCheck == string.Empty)
                                        {
                                            ErrorLog.SaveLogFile(sbErrInfo.ToString() + (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.", true);
                                            strHeaderCheck = (i + 1) + "행 " + dt.Columns[j].ToString() + "는  숫자로 구성되어야 합니다.";
                                            iFirstCheck = 103;

                                            break;
                                        }
                                    }

                                    if (dt.Rows[i][j].ToString().Length > 11)
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                            sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNumCode(temp.Columns[j].ColumnName));

                                        break;
                                    }
                                }

                                // A missing value is DBNull, whose ToString is empty, so required
                                // fields reject it like an empty string.
                                if (temp.Columns[j].AllowDBNull == false)
                                {
                                    if (dt.Rows[i][j].ToString() == "" || dt.Rows[i][j] == null)
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                            sbErrInfo.ToString(), (i + 1) + "행의 ", error.getErrorNullCode(dt.Columns[j].ColumnName));

                                        break;
                                    }
                                }
                                #endregion
                            
                                // dr has the layout's columns in file order, so the value keeps
                                // its position.
                                dr[j] = dt.Rows[i][j];
                            }
                            catch (System.Exception ex)
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, sbErrInfo.ToString(), "",
                                        ex.Message);

                                // An exception from one field is recorded with code 100 and ends
                                // the field loop for this row.
                                break;
                            }
                        }

                        // Cross-field checks run only if the field loop recorded nothing.
                        if (strHeaderCheck == string.Empty)
                        {
                            // Deal-spec rows also need 시작날짜 and 끝날짜 as parseable 8-character
                            // yyyyMMdd values. Each failure stops the row with continue.
                            if (pSheetName.ToUpper() == "DEALSPECEBILL")
                            {
                                try
                                {
                                    // Same conversion as for 발행일자: yyyyMMdd becomes yyyy-MM-dd and
                                    // is parsed under the current culture.
                                    if (dt.Rows[i]["시작날짜"].ToString().Length == 8)
                                    {
                                        string dtToday = dt.Rows[i]["시작날짜"].ToString().Substring(0, 4) + "-" + dt.Rows[i]["시작날짜"].ToString().Substring(4, 2) + "-" + dt.Rows[i]["시작날짜"].ToString().Substring(6);

                                        if (System.DateTime.Parse(dtToday).GetType() != System.Type.GetType("System.DateTime"))
                                        {
                                            setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                                    sbErrInfo.ToString(), (i + 1) + "행의 ", "시작날짜는 년도월일(yyyymmdd)형식이여야 합니다.");

                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                    sbErrInfo.ToString(), (i + 1) + "행의 ", "시작날짜는 년도월일(yyyymmdd)형식이여야 합니다.");

                                        continue;
                                    }
                                }
                                catch
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "시작날짜는 년도월일(yyyymmdd)형식이여야 합니다.");

                                    continue;
                                }

                                try
                                {
                                    if (dt.Rows[i]["끝날짜"].ToString().Length == 8)
                                    {
                                        string dtToday = dt.Rows[i]["끝날짜"].ToString().Substring(0, 4) + "-" + dt.Rows[i]["끝날짜"].ToString().Substring(4, 2) + "-" + dt.Rows[i]["끝날짜"].ToString().Substring(6);

                                        if (System.DateTime.Parse(dtToday).GetType() != System.Type.GetType("System.DateTime"))
                                        {
                                            setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                                    sbErrInfo.ToString(), (i + 1) + "행의 ", "끝날짜는 년도월일(yyyymmdd)형식이여야 합니다.");

                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                    sbErrInfo.ToString(), (i + 1) + "행의 ", "끝날짜는 년도월일(yyyymmdd)형식이여야 합니다.");

                                        continue;
                                    }
                                }
                                catch
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "거래명세서 종료일자는 년도월일(yyyymmdd)형식이여야 합니다.");

                                    continue;
                                }
                            }

                            // For the payment layout, 증서코드 must be one of "01" to "05"; other
                            // layouts skip this rule.
                            if (pSheetName.ToUpper() == "PAYEBILL" && dt.Rows[i]["증서코드"].ToString() != "01" && dt.Rows[i]["증서코드"].ToString() != "02" && dt.Rows[i]["증서코드"].ToString() != "03" && dt.Rows[i]["증서코드"].ToString() != "04" && dt.Rows[i]["증서코드"].ToString() != "05")
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                   sbErrInfo.ToString(), (i + 1) + "행의 ", "증서코드의 값은 01 02 03 04 05 중 하나여야 합니다.");
                            }
                            else if (dt.Rows[i]["문서구분"].ToString() != "N" && dt.Rows[i]["문서구분"].ToString() != "U" && dt.Rows[i]["문서구분"].ToString() != "D")
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                   sbErrInfo.ToString(), (i + 1) + "행의 ", "문서구분의 값은 N 또는 U 또는 D이여야 합니다.");
                            }
                            else if (dt.Rows[i]["시스템코드"].ToString() == null && dt.Rows[i]["시스템코드"].ToString().Length != 2)
                            {
                                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                   sbErrInfo.ToString(), (i + 1) + "행의 ", "시스템 코드가 형식에 맞지 않습니다.");
                            }
                            else
                            {
                                try
                                {
                                    // 발행일자 must be exactly 8 characters and parse as a date after
                                    // the yyyy-MM-dd conversion.
                                    if (dt.Rows[i]["발행일자"].ToString().Length == 8)
                                    {
                                        string dtToday = dt.Rows[i]["발행일자"].ToString().Substring(0, 4) + "-" + dt.Rows[i]["발행일자"].ToString().Substring(4, 2) + "-" + dt.Rows[i]["발행일자"].ToString().Substring(6);

                                        if (System.DateTime.Parse(dtToday).GetType() != System.Type.GetType("System.DateTime"))
                                        {
                                            setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                                    sbErrInfo.ToString(), (i + 1) + "행의 ", "발행일자은 년도월일(yyyymmdd)형식이여야 합니다.");

                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                    sbErrInfo.ToString(), (i + 1) + "행의 ", "발행일자은 년도월일(yyyymmdd)형식이여야 합니다.");

                                        continue;
                                    }
                                }
                                catch
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "발행일자은 년도월일(yyyymmdd)형식이여야 합니다.");

                                    continue;
                                }

                                // Registration numbers are checked only where the per-row layout
                                // makes them non-nullable; lengths 10 and 13 both pass.
                                if (temp.Columns["CoRegNo"].AllowDBNull == false && dt.Rows[i]["공급자사업자등록번호"].ToString().Length != 13 && dt.Rows[i]["공급자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "공급자 사업자등록번호는 13자리여야 합니다.");

                                    continue;
                                }
                                else if (temp.Columns["RecCoRegNo"].AllowDBNull == false && dt.Rows[i]["공급받는자사업자등록번호"].ToString().Length != 13 && dt.Rows[i]["공급받는자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "공급받는자 사업자등록번호는 13자리여야 합니다.");

                                    continue;
                                }
                                else if (temp.Columns["BrokerCoRegNo"].AllowDBNull == false && dt.Rows[i]["위수탁자사업자등록번호"].ToString().Length != 13 && dt.Rows[i]["위수탁자사업자등록번호"].ToString().Length != 10)
                                {
                                    setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck,
                                       sbErrInfo.ToString(), (i + 1) + "행의 ", "위수탁자 사업자등록번호는 13자리여야 합니다.");

                                    continue;
                                }
                                else
                                {
                                    // The per-row layout is released only on this success path.
                                    temp.Dispose();
                                    temp = null;

                                    dr["LoadStatus"] = 0;

                                    if (iFirstCheck == 0)
                                    {
                                        try
                                        {
                                            // The header row is added first. If the add throws
                                            // (e.g. a duplicate key), the full-row copy and the
                                            // position entry below are skipped.
                                            dtOrigin.Rows.Add(dr);

                                            dr = temp2.NewRow();

                                            for (int j = 0; j < dt2.Columns.Count; j++)
                                            {
                                                // Copies row i of dt2, which must be the same file
                                                // row as dt's row i, column by column into the
                                                // clone.
                                                dr[j] = dt2.Rows[i][j];
                                            }

                                            temp2.Rows.Add(dr);

                                            // Positions are appended in ascending order, which the
                                            // caller's descending removal depends on.
                                            strOutRow = strOutRow + (strOutRow == string.Empty ? i.ToString() : "," + i.ToString());
                                        }
                                        catch (System.Exception ex)
                                        {
                                            setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, sbErrInfo.ToString(), "",
                                                    ex.Message);
                                        }
                                    }

                                    if (strFirstCheck == string.Empty && strHeaderCheck != string.Empty)
                                    {
                                        strFirstCheck = strHeaderCheck;
                                    }
                                }
                            }
                        }
                    }
                }

                // Copies the first row failure into strTopError only if no earlier message was
                // stored.
                if (strFirstCheck != string.Empty)
                {
                    if (this.strTopError == string.Empty)
                    {
                        this.strTopError = strFirstCheck;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception outside the per-field try stops validation of the remaining rows.
                // Rows accepted so far stay in the outputs.
                setError(strHeaderCheck, iFirstCheck, strFirstCheck, out strHeaderCheck, out iFirstCheck, sbErrInfo.ToString(), "",
                            ex.Message);
            }
            finally
            {
                if (dtMgr != null) { dtMgr = null; }
                if (temp != null) { temp.Dispose(); temp = null; }
                if (dr != null) { dr = null; }
                if (error != null) { error = null; }
            }

            // dtLIst has exactly as many rows as were accepted into the returned table, in the
            // same order.
            strOut = strOutRow;
            dtLIst = temp2;
            return dtOrigin;
        }

        /// <summary>
        /// Returns the names of the user tables in the open Access database.
        /// </summary>
        public System.Collections.ArrayList ReadTables(System.Data.OleDb.OleDbConnection oledbConn)
        {
            System.Collections.ArrayList array = new System.Collections.ArrayList();

            // The restriction array is catalog, schema, table name and table type. "TABLE"
            // excludes views and system tables.
            DataTable dt = oledbConn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables,
                                                             new Object[] { null, null, null, "TABLE" });

            foreach (DataRow row in dt.Rows)
            {
                // Column 2 of the Tables schema rowset is TABLE_NAME.
                array.Add(row[2].ToString());
            }

            return array;
        }

        #region 텍스트파일에 입력처리

        /// <summary>
        /// Member names are compared with the normalized file headers, and member values are the
        /// target column indexes in the sales layout. Positions 38–47 are not listed here, so those
        /// target columns stay empty for this layout.
        /// </summary>
        public enum SaleEBill79Enum
        {
            일련번호 = 0,
            증서구분 = 1,
            계산서종류 = 2,
            증서코드 = 3,
            과세구분 = 4,
            전표번호1 = 5,
            전표번호2 = 6,
            전표번호3 = 7,
            문서구분 = 8,
            송신지 = 9,
            발행일자 = 10,
            시스템코드 = 11,
            발행구분 = 12,
            발행양식 = 13,
            책권 = 14,
            책호 = 15,
            비고 = 16,
            공급자담당자ID = 17,
            공급자담당자명 = 18,
            공급자담당자Email = 19,
            공급자회사전화 = 20,
            공급자사업자등록번호 = 21,
            공급자회사명 = 22,
            공급자대표자 = 23,
            공급자사업장소재지 = 24,
            공급자업태 = 25,
            공급자종목 = 26,
            /// <summary>
            /// VIDCHECK is the member whose absence separates the 77-column layout from this one.
            /// </summary>
            VIDCHECK = 27,
            공급받는자담당자ID = 28,
            공급받는자담당자명 = 29,
            공급받는자담당자Email = 30,
            공급받는자회사전화 = 31,
            공급받는자사업자등록번호 = 32,
            공급받는자회사명 = 33,
            공급받는자대표자 = 34,
            공급받는자사업장소재지 = 35,
            공급받는자업태 = 36,
            공급받는자종목 = 37,
            공급가액 = 48,
            세액 = 49,
            현금 = 50,
            수표 = 51,
            어음 = 52,
            외상미수금 = 53,
            상품1날짜 = 54,
            상품1품목 = 55,
            상품1규격 = 56,
            상품1수량 = 57,
            상품1단가 = 58,
            상품1공급가액 = 59,
            상품1세액 = 60,
            상품1비고 = 61,
            상품2날짜 = 62,
            상품2품목 = 63,
            상품2규격 = 64,
            상품2수량 = 65,
            상품2단가 = 66,
            상품2공급가액 = 67,
            상품2세액 = 68,
            상품2비고 = 69,
            상품3날짜 = 70,
            상품3품목 = 71,
            상품3규격 = 72,
            상품3수량 = 73,
            상품3단가 = 74,
            상품3공급가액 = 75,
            상품3세액 = 76,
            상품3비고 = 77,
            상품4날짜 = 78,
            상품4품목 = 79,
            상품4규격 = 80,
            상품4수량 = 81,
            상품4단가 = 82,
            상품4공급가액 = 83,
            상품4세액 = 84,
            상품4비고 = 85,
            발행종류 = 86
        }

        /// <summary>
        /// Selected for 78-column files; its members and values match the 79-column layout.
        /// </summary>
        public enum SaleEBill78Enum
        {
            일련번호 = 0,
            증서구분 = 1,
            계산서종류 = 2,
            증서코드 = 3,
            과세구분 = 4,
            전표번호1 = 5,
            전표번호2 = 6,
            전표번호3 = 7,
            문서구분 = 8,
            송신지 = 9,
            발행일자 = 10,
            시스템코드 = 11,
            발행구분 = 12,
            발행양식 = 13,
            책권 = 14,
            책호 = 15,
            비고 = 16,
            공급자담당자ID = 17,
            공급자담당자명 = 18,
            공급자담당자Email = 19,
            공급자회사전화 = 20,
            공급자사업자등록번호 = 21,
            공급자회사명 = 22,
            공급자대표자 = 23,
            공급자사업장소재지 = 24,
            공급자업태 = 25,
            공급자종목 = 26,
            VIDCHECK = 27,
            공급받는자담당자ID = 28,
            공급받는자담당자명 = 29,
            공급받는자담당자Email = 30,
            공급받는자회사전화 = 31,
            공급받는자사업자등록번호 = 32,
            공급받는자회사명 = 33,
            공급받는자대표자 = 34,
            공급받는자사업장소재지 = 35,
            공급받는자업태 = 36,
            공급받는자종목 = 37,
            공급가액 = 48,
            세액 = 49,
            현금 = 50,
            수표 = 51,
            어음 = 52,
            외상미수금 = 53,
            상품1날짜 = 54,
            상품1품목 = 55,
            상품1규격 = 56,
            상품1수량 = 57,
            상품1단가 = 58,
            상품1공급가액 = 59,
            상품1세액 = 60,
            상품1비고 = 61,
            상품2날짜 = 62,
            상품2품목 = 63,
            상품2규격 = 64,
            상품2수량 = 65,
            상품2단가 = 66,
            상품2공급가액 = 67,
            상품2세액 = 68,
            상품2비고 = 69,
            상품3날짜 = 70,
            상품3품목 = 71,
            상품3규격 = 72,
            상품3수량 = 73,
            상품3단가 = 74,
            상품3공급가액 = 75,
            상품3세액 = 76,
            상품3비고 = 77,
            상품4날짜 = 78,
            상품4품목 = 79,
            상품4규격 = 80,
            상품4수량 = 81,
            상품4단가 = 82,
            상품4공급가액 = 83,
            상품4세액 = 84,
            상품4비고 = 85,
            발행종류 = 86
        }

        /// <summary>
        /// Selected for 77-column files; it has no VIDCHECK, so position 27 stays empty.
        /// </summary>
        public enum SaleEBill77Enum
        {
            일련번호 = 0,
            증서구분 = 1,
            계산서종류 = 2,
            증서코드 = 3,
            과세구분 = 4,
            전표번호1 = 5,
            전표번호2 = 6,
            전표번호3 = 7,
            문서구분 = 8,
            송신지 = 9,
            발행일자 = 10,
            시스템코드 = 11,
            발행구분 = 12,
            발행양식 = 13,
            책권 = 14,
            책호 = 15,
            비고 = 16,
            공급자담당자ID = 17,
            공급자담당자명 = 18,
            공급자담당자Email = 19,
            공급자회사전화 = 20,
            공급자사업자등록번호 = 21,
            공급자회사명 = 22,
            공급자대표자 = 23,
            공급자사업장소재지 = 24,
            공급자업태 = 25,
            공급자종목 = 26,
            공급받는자담당자ID = 28,
            공급받는자담당자명 = 29,
            공급받는자담당자Email = 30,
            공급받는자회사전화 = 31,
            공급받는자사업자등록번호 = 32,
            공급받는자회사명 = 33,
            공급받는자대표자 = 34,
            공급받는자사업장소재지 = 35,
            공급받는자업태 = 36,
            공급받는자종목 = 37,
            공급가액 = 48,
            세액 = 49,
            현금 = 50,
            수표 = 51,
            어음 = 52,
            외상미수금 = 53,
            상품1날짜 = 54,
            상품1품목 = 55,
            상품1규격 = 56,
            상품1수량 = 57,
            상품1단가 = 58,
            상품1공급가액 = 59,
            상품1세액 = 60,
            상품1비고 = 61,
            상품2날짜 = 62,
            상품2품목 = 63,
            상품2규격 = 64,
            상품2수량 = 65,
            상품2단가 = 66,
            상품2공급가액 = 67,
            상품2세액 = 68,
            상품2비고 = 69,
            상품3날짜 = 70,
            상품3품목 = 71,
            상품3규격 = 72,
            상품3수량 = 73,
            상품3단가 = 74,
            상품3공급가액 = 75,
            상품3세액 = 76,
            상품3비고 = 77,
            상품4날짜 = 78,
            상품4품목 = 79,
            상품4규격 = 80,
            상품4수량 = 81,
            상품4단가 = 82,
            상품4공급가액 = 83,
            상품4세액 = 84,
            상품4비고 = 85,
            발행종류 = 86
        }

        /// <summary>
        /// Fallback for any column count other than 77, 78 or 79, and the only layout whose files
        /// supply 계산서종류. It also adds the 위수탁자 fields at positions 38–47.
        /// </summary>
        public enum SaleEBill87Enum
        {
            일련번호 = 0,
            증서구분 = 1,
            계산서종류 = 2,
            증서코드 = 3,
            과세구분 = 4,
            전표번호1 = 5,
            전표번호2 = 6,
            전표번호3 = 7,
            문서구분 = 8,
            송신지 = 9,
            발행일자 = 10,
            시스템코드 = 11,
            발행구분 = 12,
            발행양식 = 13,
            책권 = 14,
            책호 = 15,
            비고 = 16,
            공급자담당자ID = 17,
            공급자담당자명 = 18,
            공급자담당자Email = 19,
            공급자회사전화 = 20,
            공급자사업자등록번호 = 21,
            공급자회사명 = 22,
            공급자대표자 = 23,
            공급자사업장소재지 = 24,
            공급자업태 = 25,
            공급자종목 = 26,
            VIDCHECK = 27,
            공급받는자담당자ID = 28,
            공급받는자담당자명 = 29,
            공급받는자담당자Email = 30,
            공급받는자회사전화 = 31,
            공급받는자사업자등록번호 = 32,
            공급받는자회사명 = 33,
            공급받는자대표자 = 34,
            공급받는자사업장소재지 = 35,
            공급받는자업태 = 36,
            공급받는자종목 = 37,
            /// <summary>
            /// These 위수탁자 members fill target positions 38–47, which the other layouts leave empty.
            /// </summary>
            위수탁자담당자ID = 38,
            위수탁자담당자명 = 39,
            위수탁자담당자Email = 40,
            위수탁자회사전화 = 41,
            위수탁자사업자등록번호 = 42,
            위수탁자회사명 = 43,
            위수탁자대표자 = 44,
            위수탁자사업장소재지 = 45,
            위수탁자업태 = 46,
            위수탁자종목 = 47,
            공급가액 = 48,
            세액 = 49,
            현금 = 50,
            수표 = 51,
            어음 = 52,
            외상미수금 = 53,
            상품1날짜 = 54,
            상품1품목 = 55,
            상품1규격 = 56,
            상품1수량 = 57,
            상품1단가 = 58,
            상품1공급가액 = 59,
            상품1세액 = 60,
            상품1비고 = 61,
            상품2날짜 = 62,
            상품2품목 = 63,
            상품2규격 = 64,
            상품2수량 = 65,
            상품2단가 = 66,
            상품2공급가액 = 67,
            상품2세액 = 68,
            상품2비고 = 69,
            상품3날짜 = 70,
            상품3품목 = 71,
            상품3규격 = 72,
            상품3수량 = 73,
            상품3단가 = 74,
            상품3공급가액 = 75,
            상품3세액 = 76,
            상품3비고 = 77,
            상품4날짜 = 78,
            상품4품목 = 79,
            상품4규격 = 80,
            상품4수량 = 81,
            상품4단가 = 82,
            상품4공급가액 = 83,
            상품4세액 = 84,
            상품4비고 = 85,
            발행종류 = 86
        }

        /// <summary>
        /// Writes the table passed last over the file at strFilePath. In the SALEEBILL branch that
        /// is dtTop; in the deal-spec and payment branches it is the table of rejected full rows.
        /// </summary>
        private void txtFileReset(string strFilePath, string pSheetName, System.Data.DataTable dt, DataTable dtTop)
        {
            createTxt(strFilePath, dtTop);
        }

        /// <summary>
        /// Replaces the file with a header line and one line per row, encoded as EUC-KR to match
        /// getDataFromTxt. Disposing the StreamWriter also closes the FileStream it was given.
        /// </summary>
        public void createTxt(string strFileName, System.Data.DataTable dt)
        {
            string strSql = string.Empty;
            string[] strInsertSql;
            FileInfo fInfo = null;

            StreamWriter sw = null;

            try
            {
                // Both the header and the row lines are built before the existing file is deleted.
                GetStringLine(dt, out strSql, out strInsertSql);

                fInfo = new FileInfo(strFileName);

                // An existing file is deleted first, then a new one is created in its place.
                if (fInfo.Exists)
                {
                    fInfo.Delete();
                }

                FileStream f = fInfo.Open(FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                // EUC-KR keeps Korean header names and values readable by the next import.
                sw = new StreamWriter(f, Encoding.GetEncoding("euc-kr"));

                sw.WriteLine(strSql);

                for (int i = 0; i < strInsertSql.Length; i++)
                {
                    sw.WriteLine(strInsertSql[i]);
                }

                // Flushes buffered text before the finally block disposes the writer and closes
                // the stream.
                sw.Flush();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (fInfo != null)
                {
                    fInfo = null;
                }

                if (sw != null) { sw.Dispose(); sw = null; }
            }
        }

        /// <summary>
        /// Formats a table as separator-joined lines where every field is wrapped in double quotes.
        /// A value containing the separator therefore stays in one field when TxtSplite reads it
        /// back.
        /// </summary>
        private void GetStringLine(System.Data.DataTable dt, out string strCreate, out string[] arrInsert)
        {
            StringBuilder sbCreate = null;
            StringBuilder sbInsert = null;
            string[] arrTemp = null;

            try
            {
                sbCreate = new StringBuilder();
                sbInsert = new StringBuilder();
                arrTemp = new string[dt.Rows.Count];

                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // The format "{0} {1}" puts a space before each quoted value. With a tab and
                    // columns A, B the line is ` "A"<tab> "B"`. TxtSplite's opening-quote handling
                    // drops those spaces, and getDataFromTxt strips the quotes, so the names
                    // round-trip.
                    sbCreate.AppendFormat("{0} {1}", 0 == i ? "" : ColumnSplitChar, "\"" + dt.Columns[i].ToString() + "\"");
                }

                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    sbInsert.Remove(0, sbInsert.Length);

                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // Row values are written the same way: DBNull becomes "", and a value such
                        // as x becomes ` "x"`.
                        sbInsert.AppendFormat("{0} {1}", 0 == i ? "" : ColumnSplitChar, "\"" + dt.Rows[j][i].ToString() + "\"");
                    }

                    // One line per row, in table order, with no line for deleted-state handling
                    // since the caller passes plain tables.
                    arrTemp[j] = sbInsert.ToString();
                }
            }
            catch
            {
            }
            finally
            {
                if (sbInsert != null) { sbInsert = null; }
            }

            strCreate = sbCreate.ToString();
            arrInsert = arrTemp;
            sbCreate = null;
            arrTemp = null;
        }

        #endregion

        /// <summary>
        /// Records a validation problem with a numbered message from ErrorCode.getErrorMsg. The
        /// line is logged to both ErrorLog files. The callers pass their row message and code as
        /// the outputs, so each call overwrites them and after several errors they hold the latest
        /// one.
        /// </summary>
        private void setError(string strFirstCheck, int iFirstCheck, string strHeaderCheck, out string strFirstError, out int iFirstCode,
            string strRowInfo, string strRowNumInfo, int iErrorCode)
        {
            ErrorCode error = null;

            try
            {
                error = new ErrorCode();

                // Only the first problem of the whole import (while strTopError is empty) is
                // logged with true and becomes strTopError, including the row prefix. Later
                // problems are logged with false.
                if (this.strTopError == string.Empty)
                {
                    ErrorLog.SaveLogFile(strRowInfo + strRowNumInfo + error.getErrorMsg(iErrorCode), true);
                    ErrorLog.SaveTempLogFile(strRowInfo + strRowNumInfo + error.getErrorMsg(iErrorCode), true);
                    this.strTopError = strRowInfo + strRowNumInfo + error.getErrorMsg(iErrorCode);
                }
                else
                {
                    ErrorLog.SaveLogFile(strRowInfo + strRowNumInfo + error.getErrorMsg(iErrorCode), false);
                    ErrorLog.SaveTempLogFile(strRowInfo + strRowNumInfo + error.getErrorMsg(iErrorCode), false);
                }

                // The returned row message omits the prefix, e.g. "3행의 " followed by the text for
                // the code, and the returned code is the one passed in.
                strFirstError = strRowNumInfo + error.getErrorMsg(iErrorCode);
                iFirstCode = iErrorCode;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (error != null) { error = null; }
            }
        }

        /// <summary>
        /// Same as the numeric overload but with a ready-made message. It is used for fixed texts
        /// and caught exception messages.
        /// </summary>
        private void setError(string strFirstCheck, int iFirstCheck, string strHeaderCheck, out string strFirstError, out int iFirstCode,
            string strRowInfo, string strRowNumInfo, string strErrMSG)
        {
            ErrorCode error = null;

            try
            {
                error = new ErrorCode();

                if (this.strTopError == string.Empty)
                {
                    ErrorLog.SaveLogFile(strRowInfo + strRowNumInfo + strErrMSG, true);
                    ErrorLog.SaveTempLogFile(strRowInfo + strRowNumInfo + strErrMSG, true);
                    this.strTopError = strRowInfo + strRowNumInfo + strErrMSG;
                }
                else
                {
                    ErrorLog.SaveLogFile(strRowInfo + strRowNumInfo + strErrMSG, false);
                    ErrorLog.SaveTempLogFile(strRowInfo + strRowNumInfo + strErrMSG, false);
                }

                strFirstError = strRowNumInfo + strErrMSG;
                // Code 100 is non-zero, so any call through this overload marks the row as failed
                // and keeps it out of the accepted rows.
                iFirstCode = 100;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (error != null) { error = null; }
            }
        }

        #endregion
    }
}
