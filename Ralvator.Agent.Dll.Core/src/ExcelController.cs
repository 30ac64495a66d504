/*
 * Drives one Excel instance of its own through COM interop: it opens or creates a workbook, finds
 * sheets by name and copies, deletes, backs up and formats rows, cells, comments and title rows.
 * The constructor notes which Excel processes already run, starts Excel, and keeps the id of the
 * one new process so xlClose can kill it if Quit leaves it running. A workbook must be opened
 * through xlOpen or CreateFile before the sheet methods are used, since they read objBook. Many
 * methods first call XlSheetCheck, which activates the named sheet, and then work on the active
 * sheet.
 */
using System;
using System.Linq;

using System.Diagnostics;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System.Data;

namespace Ralvator.Agent.Dll.Core
{
    public class ExcelController
    {
        /// <summary>
        /// Set to true by xlOpen once the opened workbook's FullName matches the requested path;
        /// moveRow refuses to run while it is false.
        /// </summary>
        public bool bConnectExcel = false;

        public string sxlsPathFileName = string.Empty;
        /// <summary>
        /// Name of the sheet last activated by XlSheetCheck or created by CreateSheet.
        /// </summary>
        public string sNowSheetName = string.Empty;

        public Application ExcelApp;
        public Workbook objBook;

        /// <summary>
        /// Excel processes that were running before this instance started Excel; getXlProcessID
        /// compares against this list.
        /// </summary>
        Process[] arrPrevExcelProcess;
        /// <summary>
        /// Id of the Excel process started by the constructor, or 0 if none could be told apart
        /// from the earlier ones.
        /// </summary>
        private int thisXlProcessID;

        /// <summary>
        /// First and last column of each row that moveRow copies. The rowBackup and MakeBackupSheet
        /// overloads reset iEND_COLUMN, and the new value stays for later calls.
        /// </summary>
        private int iSTART_COLUMN = 1;
        private int iEND_COLUMN = 200;

        //엑셀 오픈
        public ExcelController()
        {
            // The snapshot must be taken before Excel is started so that the new process is the
            // one absent from it.
            getXlProc();

            ExcelApp = new Microsoft.Office.Interop.Excel.Application();
            thisXlProcessID = getXlProcessID();
        }

        //엑셀 실행중인 프로세스 검색
        public void getXlProc()
        {
            //생성전 실행중인 Excel 프로세스들의 ID를 확보.
            this.arrPrevExcelProcess = Process.GetProcessesByName("EXCEL");
        }

        //엑셀 프로세스 ID 확인
        public int getXlProcessID()
        {
            // Returns the first EXCEL process whose id is not in the earlier snapshot. Example:
            // before {100, 200}, now {100, 200, 300} gives 300; if no new id is found, 0 is
            // returned.
            int idFound = 0;

            Process[] nowActiveProc = Process.GetProcessesByName("EXCEL");
            for (int n = 0; n < nowActiveProc.Length; n++)
            {
                bool bfound = false;
                for (int i = 0; i < arrPrevExcelProcess.Length; i++)
                {
                    if (nowActiveProc[n].Id == arrPrevExcelProcess[i].Id)
                    {
                        bfound = true;
                        break;
                    }
                }
                if (!bfound)
                {
                    idFound = nowActiveProc[n].Id;
                    break;
                }
            }
            return idFound;
        }

        //엑셀파일 연결
        public bool xlOpen(string path)
        {
            this.sxlsPathFileName = path;

            try
            {
                //엑셀 WorkBook Object
                objBook = ExcelApp.Workbooks.Open(path, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                // The plain string comparison is case-sensitive, so the flag only becomes true
                // when FullName equals the given path exactly.
                if (objBook.FullName == path) this.bConnectExcel = true;

            }
            catch
            {
                // A failed open does not reset the flag, so a true value from an earlier open is
                // returned unchanged.
                return this.bConnectExcel;
            }
            return this.bConnectExcel;
        }

        //엑셀 종료
        public bool xlClose(int SaveOpt)
        {
            // SaveOpt 0 saves before closing; any other value skips this step.
            if (SaveOpt == 0)
            {
                try
                {
                    objBook.Save();
                }
                catch
                {
                }
            }
            // Each step swallows its own exception so that later steps, including the process
            // kill, still run. The method returns true in every case.
            try
            {
                objBook.Close(true, Type.Missing, Type.Missing);
            }
            catch
            {
            }
            try
            {
                ExcelApp.Quit();
            }
            catch
            {
            }
            // Kills the launched process if Quit left it running. thisXlProcessID 0 means none was
            // found, and 0 is the system idle process, so nothing is killed then.
            bool checkExcel = thisXlProcessID != 0 && Process.GetProcesses().Any(x => x.Id == thisXlProcessID);
            if (checkExcel)
            {
                Process.GetProcessById(thisXlProcessID).Kill();
            }
            return true;
        }

        //엑셀파일 생성
        public void CreateFile(string strXlPath)
        {
            object nothing = System.Reflection.Missing.Value;
            Workbook PobjBook = this.ExcelApp.Workbooks.Add(nothing);

            // A path ending in "xlsx" in any case is saved in the Open XML format; any other path
            // uses the older normal workbook format.
            if (strXlPath.ToLower().EndsWith("xlsx"))
            {
                PobjBook.SaveAs(strXlPath, Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook, System.Type.Missing,
                    Type.Missing, System.Type.Missing, System.Type.Missing, XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, System.Reflection.Missing.Value);
            }
            else
            {
                PobjBook.SaveAs(strXlPath, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, System.Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, System.Reflection.Missing.Value);
            }
            // Reopens the saved file so that objBook and bConnectExcel refer to the new file.
            xlOpen(strXlPath);
        }

        public bool moveRow(string sSheetNameS, string sSheetNameR, int iSRow, bool bOpt)
        {
            // The target row is the first empty row of the receiving sheet, so the copied row is
            // appended below its data. This call also activates that sheet.
            int iRRow = getBkSheetLastRowNum(sSheetNameR);
            return moveRow(sSheetNameS, sSheetNameR, iSRow, iRRow, bOpt);
        }

        public bool moveRow(string sSheetNameS, string sSheetNameR, int iSRow, int iRRow, bool bOpt)
        {
            ExcelApp.Visible = false;
            ExcelApp.UserControl = true;

            if (!bConnectExcel)
                return false;
            
            Worksheet oWS_S = null;
            Worksheet oWS_R = null;

            // Sheet names are matched exactly here, so both names must be spelled as in the
            // workbook.
            for (int i = 1; i <= objBook.Worksheets.Count; i++)
            {
                dynamic temp = objBook.Worksheets[i];
                Worksheet dWs = (Worksheet)temp;

                if (dWs.Name == sSheetNameS) oWS_S = dWs;
                if (dWs.Name == sSheetNameR) oWS_R = dWs;
            }
            if (oWS_S == null || oWS_R == null) return false;

            Range r1 = null;
            Range r2 = null;
            // Copies the cells of one row from iSTART_COLUMN to iEND_COLUMN (1 to 200 by default).
            // Both ranges are formatted as text first, so copied values keep their text form.
            r1 = this.get_Range(oWS_S, oWS_S.Cells[iSRow, this.iSTART_COLUMN], oWS_S.Cells[iSRow, this.iEND_COLUMN]);
            r2 = this.get_Range(oWS_R, oWS_R.Cells[iRRow, this.iSTART_COLUMN], oWS_R.Cells[iRRow, this.iEND_COLUMN]);
            r2.NumberFormat = "@";
            r1.NumberFormat = "@";

            r2.Value2 = r1.Value2;
            
            if (bOpt == true)
            {
                // The source row is removed and the rows below move up. Its result does not change
                // the returned true.
                this.rowDelete(sSheetNameS, iSRow);
            }
            return true;
        }

        public bool rowDelete(string strSheetName, int iRow)
        {
            bool bRtn = false;

            try
            {
                // Works on whichever sheet is active after XlSheetCheck.
                this.XlSheetCheck(strSheetName); 
                Worksheet oWS = (Worksheet)this.ExcelApp.ActiveWorkbook.ActiveSheet;
                Range r = this.get_Range(oWS, oWS.Cells[iRow, 1], oWS.Cells[iRow, 1]);

                r.EntireRow.Delete(XlDeleteShiftDirection.xlShiftUp);
                bRtn = true;
            }
            catch
            {
                bRtn = false;
            }
            return bRtn;
        }

        //셀 코멘트 달기
        public void AddComment(string strSheetName, int iRow, int iCol, string strComment)
        {
            if (XlSheetCheck(strSheetName) == true)
            {
                Worksheet oWS = (Worksheet)this.ExcelApp.ActiveWorkbook.ActiveSheet;
                Range r = this.get_Range(oWS, oWS.Cells[iRow, iCol], oWS.Cells[iRow, iCol]);

                string strNowComment = string.Empty;
                if (r.Comment != null)
                {
                    // When the cell already has a comment, the call passes false for overwrite, so
                    // the existing comment text is not replaced.
                    r.Comment.Text(strComment + " 그리고, ", System.Type.Missing, false);
                }
                else
                {
                    r.AddComment(strComment);
                }

            }
        }
        
        /// <summary>
        /// 엑셀 전체영역 코멘트 display on or off
        /// </summary>
        /// <param name="bshow">ture = display, false = hide</param>
        public void ShowOrHideComments(bool bshow)
        {
            if (this.objBook != null)
            {
                // Sets the visibility of every comment on every worksheet; nothing happens when no
                // workbook is open.
                for (int i = 1; this.objBook.Worksheets.Count >= i; i++)
                {
                    Worksheet bkWorkSheet = (Worksheet)this.objBook.Worksheets[i];
                    for (int j = 1; j <= bkWorkSheet.Comments.Count; j++)
                    {
                        bkWorkSheet.Comments[j].Visible = bshow;
                    }
                }
            }
        }

        //전체 커멘트 삭제
        public void RemoveAllComment(string strSheetName)
        {
            if (XlSheetCheck(strSheetName) == true)
            {
                Worksheet oWS = (Worksheet)this.ExcelApp.ActiveWorkbook.ActiveSheet;
                // Clears comments in rows 2 to 5000 and columns 1 to 200, so the title row and any
                // cells outside this block keep theirs.
                Range r = this.get_Range(oWS, oWS.Cells[2, 1], oWS.Cells[5000, 200]);
                
                r.ClearComments();
            }
        }

        //시트 생성
        public void CreateSheet(string strSheetName)
        {
            // Adds one worksheet; Excel makes the new sheet active, which is why ActiveSheet is
            // renamed next.
            objBook.Worksheets.Add(Type.Missing, Type.Missing, 1, XlSheetType.xlWorksheet);
            Worksheet oWS = (Worksheet)objBook.ActiveSheet;
            oWS.Name = strSheetName;
            sNowSheetName = strSheetName;
        }

        //Default Sheet 모두 삭제
        public void ClearDefaultSheet()
        {
            Worksheet bkSheet = null;
            try
            {
                // Deletes Sheet3, Sheet2 and Sheet1 in that order. The first lookup that throws
                // ends the loop through the empty catch, so the sheets after it in that order are
                // kept.
                for (int i = 3; i > 0; i--)
                {
                    string strRecipeListSheetName = "Sheet" + i.ToString();
                    bkSheet = (Worksheet)objBook.Worksheets[strRecipeListSheetName];                    
                    bkSheet.Delete();
                }
            }
            catch
            { }
        }

        public void CellColorChg(string strSheetName, int iRow, int iColumn, int cColor)
        {
            Worksheet wss = null;
            // An empty name selects the first worksheet.
            if (strSheetName != "")
                wss = (Worksheet)this.objBook.Worksheets[strSheetName];
            else
                wss = (Worksheet)this.objBook.Worksheets[1];
            Range rg = null;

            rg = this.get_Range(wss, wss.Cells[iRow, iColumn], wss.Cells[iRow, iColumn]);
            // Draws a medium border round the one cell, then sets its border colour to the palette
            // index cColor.
            rg.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlMedium, XlColorIndex.xlColorIndexAutomatic, XlColorIndex.xlColorIndexAutomatic);

            rg.Borders.ColorIndex = cColor;
        }
        
        /// <summary>
        /// 셀 테두리 없앰
        /// </summary>
        /// <param name="strSheetName"></param>
        public void ShtBorderStyleNone(string strSheetName)
        {
            Worksheet wss = null;
            if (strSheetName != "")
                wss = (Worksheet)this.objBook.Worksheets[strSheetName];
            else
                wss = (Worksheet)this.objBook.Worksheets[1];
            Range rg = null;

            // Removes borders in rows 2 to 5000 and columns 1 to 200, leaving row 1 untouched.
            rg = this.get_Range(wss, wss.Cells[2, 1], wss.Cells[5000, 200]);
            rg.Borders.LineStyle = XlLineStyle.xlLineStyleNone;            
        }

        //타이틀 만들기
        public bool MakeTitle(DataTable dtSchema, string sSheetName)
        {
            Worksheet wss = null;
            try
            {
                // Looking up a missing sheet name throws, so the catch creates the sheet, and the
                // new sheet is then the active one.
                wss = (Worksheet)this.objBook.Worksheets[sSheetName];
                if (wss == null)
                {
                    this.CreateSheet(sSheetName);
                    wss = (Worksheet)this.objBook.Worksheets[sSheetName];
                }
            }
            catch
            {
                this.CreateSheet(sSheetName);
                wss = (Worksheet)this.objBook.ActiveSheet;
            }
            // Each schema row describes one column: field 0 is the header text written to row 1,
            // and field 1 chooses the style. Only the exact text "false" gives a bold header with
            // colour index 38; anything else gives colour index 15.
            for (int i = 0; i <= dtSchema.Rows.Count - 1; i++)
            {
                wss.Cells[1, i + 1] = dtSchema.Rows[i][0].ToString();

                this.get_Range(wss, wss.Cells[1, i + 1], wss.Cells[1, i + 1]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                this.get_Range(wss, wss.Cells[1, i + 1], wss.Cells[1, i + 1]).VerticalAlignment = XlHAlign.xlHAlignCenter;
                if (dtSchema.Rows[i][1].ToString() == "false")
                {
                    this.get_Range(wss, wss.Cells[1, i + 1], wss.Cells[1, i + 1]).Interior.ColorIndex = 38;
                    this.get_Range(wss, wss.Cells[1, i + 1], wss.Cells[1, i + 1]).Font.Bold = true;
                }
                else
                {
                    this.get_Range(wss, wss.Cells[1, i + 1], wss.Cells[1, i + 1]).Interior.ColorIndex = 15;
                }

                this.get_Range(wss, wss.Cells[1, i + 1], wss.Cells[1, i + 1]).Font.Size = 12;
                this.get_Range(wss, wss.Cells[1, i + 1], wss.Cells[1, i + 1]).RowHeight = 25;
                this.get_Range(wss, wss.Cells[1, i + 1], wss.Cells[1, i + 1]).BorderAround(XlLineStyle.xlContinuous,
                    XlBorderWeight.xlThin, XlColorIndex.xlColorIndexAutomatic, XlColorIndex.xlColorIndexAutomatic);
            }

            // Rows 1 to 1000 of the titled columns are formatted as text, so values written there
            // later are kept as text.
            wss.Range[wss.Cells[1, 1], wss.Cells[1000, dtSchema.Rows.Count]].NumberFormat = "@";

            wss.Columns.EntireColumn.AutoFit();

            return true;
        }
        
        public bool XlNowSheetChk(string pSheetName)
        {
            bool bRtn = false;
            Worksheet wss = (Worksheet)this.objBook.ActiveSheet;
            // The comparison ignores case: "data" matches an active sheet named "Data".
            if (wss.Name.ToString().ToUpper() == pSheetName.ToUpper())
                bRtn = true;
            return bRtn;
        }

        //시트 만들고 지우고 -연결관련
        public bool XlSheetCheck(string pSheetName)
        {
            Worksheet wss = null;
            try
            {
                if (pSheetName != "")
                {
                    // A missing name throws and leaves wss null. On failure sNowSheetName keeps
                    // its previous value.
                    wss = (Worksheet)this.objBook.Worksheets[pSheetName.ToUpper()];
                }
                else
                {
                    wss = (Worksheet)this.objBook.Worksheets[1];
                }
                ((_Worksheet)wss).Activate();
                // Other methods rely on this activation and then read ActiveSheet.
                this.sNowSheetName = wss.Name;

            }
            catch
            { }

            // Success needs a sheet found and, for a named request, the activated sheet's name
            // matching it; an empty name succeeds once the first sheet is activated.
            if (wss == null
                || (pSheetName != "" && this.sNowSheetName.ToUpper() != pSheetName.ToUpper())
                )
            {
                return false;
            }
            return true;
        }

        //해당 위치 라인내용 가져오기
        public string getCellValue(string pSheetName, int iRow, int iCol)
        {
            Worksheet wss = null;

            // A missing sheet name throws here, outside the try, so the caller receives the
            // exception.
            if (pSheetName != "")
                wss = (Worksheet)this.objBook.Worksheets[pSheetName];
            else
                wss = (Worksheet)this.objBook.Worksheets[1];

            string sRetS = string.Empty;

            try
            {
                if (pSheetName != "")
                {
                    // An empty cell has a null Value2; the exception is caught and an empty string
                    // is returned.
                    sRetS = wss.Cells[iRow, iCol].Value2.ToString();
                }
                else
                {
                    // With no sheet name, the first sheet is read and double quotes are removed.
                    // Example: a cell holding say "hi" gives say hi.
                    sRetS = wss.Cells[iRow, iCol].Value2.ToString().Replace("\"", ""); ;
                }
            }
            catch
            { }
            return sRetS;
        }

        public void MakeBackupSheet(string pSheetName, string strBackupName)
        {
            iEND_COLUMN = 200;
            // Passes 200 as the last column, so row 1 is copied from column 1 to 200.
            MakeBackupSheet(pSheetName, strBackupName, iEND_COLUMN);
        }

        public void MakeBackupSheet(string pSheetName, string strBackupName, int iFromRow)
        {
            // The backup sheet name is the source name plus the suffix: "Data" with "_BK" gives
            // "Data_BK".
            string sKeyBkS = pSheetName + strBackupName;

            if (XlSheetCheck(pSheetName))
            {
                // Nothing is done when the source sheet is missing or the backup sheet already
                // exists.
                if (XlSheetCheck(sKeyBkS))
                    return; ;

                CreateSheet(sKeyBkS);

                Worksheet wss_B = (Worksheet)this.objBook.ActiveSheet;
                Worksheet wss = (Worksheet)this.objBook.Worksheets[pSheetName];

                Range rg;
                // iFromRow is used here as the last column of row 1, the title row, that is
                // copied.
                rg = this.get_Range(wss, wss.Cells[1, this.iSTART_COLUMN], wss.Cells[1, iFromRow]);
                Range rg_B;
                rg_B = this.get_Range(wss_B, wss_B.Cells[1, this.iSTART_COLUMN], wss_B.Cells[1, iFromRow]);
                
                rg_B.Value2 = rg.Value2;

                // The copied titles get the same centring, grey fill, font size and row height
                // that MakeTitle uses.
                rg_B.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                rg_B.VerticalAlignment = XlHAlign.xlHAlignCenter;
                rg_B.Interior.ColorIndex = 15;
                rg_B.Font.Size = 12;
                rg_B.RowHeight = 25;
                rg_B.EntireColumn.AutoFit();
            }
        }


        //strSheetName : 메인 시트 이름 strSheetNameB : 백업 시트 이름
        //iFromRow : 해당 row까지 복사한다.
        public bool rowBackup(string strSheetName, string strBackupName, int iFromRow)
        {
            iEND_COLUMN = 200;
            // Resets the copied width to 200 columns; the literal false selects the bool overload.
            return rowBackup(strSheetName, strBackupName, iFromRow, false);
        }

        public bool rowBackup(string strSheetName, string strBackupName, int iFromRow, int nColumns)
        {
            // The new column count stays in iEND_COLUMN for later moveRow calls.
            iEND_COLUMN = nColumns;
            return rowBackup(strSheetName, strBackupName, iFromRow, false);
        }

        public bool rowBackup(string strSheetName, string strBackupName, int iFromRow, bool bRestore)
        {
            string strSheetNameS = strSheetName;
            string strSheetNameR = strSheetName;

            // false copies from the main sheet to its backup, and true copies back from the
            // backup. Example: "Data", "_BK", row 5 without restore copies row 5 of Data to the
            // first empty row of Data_BK and then deletes it from Data.
            if (bRestore)
            {
                strSheetNameS = strSheetNameS + strBackupName;
            }
            else
            {
                strSheetNameR = strSheetNameR + strBackupName;
            }

            return this.moveRow(strSheetNameS, strSheetNameR, iFromRow, true);
        }

        /// <summary>
        /// 백업시트의 해당 시트 마지막 Row 넘버리턴
        /// </summary>
        /// <param name="pSheetName"></param>
        /// <returns></returns>
        public int getBkSheetLastRowNum(string pSheetName)
        {
            // Returns the first empty row below the title row, not the last filled one, and
            // returns 0 when the sheet is not found. It also leaves that sheet active.
            int iRet = 0;
            if (XlSheetCheck(pSheetName) == true)
            {
                Worksheet bkWs_BK = (Worksheet)this.objBook.ActiveSheet;
                Range r = null;
                iRet = 2;

                // Walks down column A from row 2 until a cell is null or holds only whitespace.
                // Example: A2 to A4 filled and A5 empty gives 5.
                while (true)
                {
                    r = this.get_Range(bkWs_BK, bkWs_BK.Cells[iRet, 1], bkWs_BK.Cells[iRet, 1]);
                    if (r.Value2 == null)
                        break;
                    if (r.Value2.ToString().Trim().Length == 0)
                        break;
                    iRet++;
                }
            }
            else
            {
                iRet = 0;
            }
            return iRet;
        }

        /// <summary>
        /// Returns the rectangle whose opposite corners are the two given cells; passing the same
        /// cell twice gives a single cell.
        /// </summary>
        public Range get_Range(Worksheet bkWs, Range x, Range y)
        {
            Range r1 = x;
            Range r2 = y;

            Range rgtg = bkWs.get_Range(r1, r2);
            return rgtg;
        }
    }
}
