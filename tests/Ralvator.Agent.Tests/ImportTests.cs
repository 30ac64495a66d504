/*
 * Tests the agent's file import paths end to end. They build Excel workbooks and comma or tab text
 * files from the ExcelInfo.xml layout, then drive the import and format screens through UiDriver.
 * Afterwards they read the resulting .mdb with SQLite queries and reopen the workbooks with NPOI
 * to check what was written back. Invoice supplies the values, keyed by column name. Layout
 * supplies the caption order that both WriteCsv and the workbook builder follow, so values line up
 * with captions only because both read the same schema. Each test starts with RunTree.Reset and an
 * emptied folder from Dir, and background workers are awaited by pumping Application.DoEvents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Ralvator.Agent.Core;
using Ralvator.Agent.Dll.Core;
using Xunit;

namespace Ralvator.Agent.Tests
{
    /// <summary>
    /// 파일(Excel, Text) 올리기, 파일 양식 설정, 자동 올리기: 화면(TAgentHome 메뉴, DataImport, ExcelSet)과
    /// 30초 주기의 자동 올리기를 통해 .mdb 와 통합 문서를 확인한다.
    /// </summary>
    public class ImportTests
    {
        /// <summary>검증(상세 검증 포함)을 통과하는 세금계산서 한 건, 컬럼 이름 → 값.</summary>
        private static Dictionary<string, string> Invoice(string resseq)
        {
            // Keys are database column names, not sheet captions; Layout maps between them.
            // Callers change one entry to make a single document fail validation: a non-numeric
            // supprice in the Excel test, a five-digit coregno in the text test.
            return new Dictionary<string, string>
            {
                { "resseq", resseq }, { "ebillkind", "1" }, { "doccode", "02" }, { "customs", "T" }, { "taxsnum", "T-" + resseq },
                { "pubdate", DateTime.Today.ToString("yyyyMMdd") }, { "systemcode", "WEB" }, { "pubtype", "S" }, { "pubform", "R" }, { "pubkind", "N" },
                { "memid", "ralvator" }, { "memname", "김공급" }, { "email", "sup@example.com" }, { "tel", "02-123-4567" },
                { "coregno", "1234567890" }, { "coname", "공급상사" }, { "coceo", "대표" }, { "coaddr", "서울" },
                { "cobiztype", "도매" }, { "cobizsub", "문구" }, { "reccoregnotype", "01" }, { "reccoregno", "1098765432" },
                { "recconame", "받는상사" }, { "recemail", "rec@example.com" }, { "supprice", "1000" }, { "tax", "100" },
                { "itemdate1", DateTime.Today.ToString("yyyyMMdd") }, { "itemname1", "연필" }, { "itemqty1", "10" }, { "itemprice1", "100" },
                { "itemsupprice1", "1000" }, { "itemtax1", "100" }
            };
        }

        /// <summary>양식(ExcelInfo)이 시트에 두는 표시제목과 그 컬럼 이름, 순서대로.</summary>
        private static List<KeyValuePair<string, string>> Layout(string sheet)
        {
            // ExcelInfo.xml is read again on each call. Each schema row's Caption is paired with
            // its column name, in schema order, and that order is the column order of every sheet
            // and file these tests build.
            XmlController xc = new XmlController(Path.Combine(RunTree.Conf, "ExcelInfo.xml"));
            return xc.dtGetExcelSchema(sheet).Rows.Cast<DataRow>()
                .Select(r => new KeyValuePair<string, string>((string)r["Caption"], xc.getCaptionToColName(sheet, (string)r["Caption"])))
                .ToList();
        }

        /// <summary>한 시트 양식의 CSV (첫 줄 표시제목).</summary>
        private static void WriteCsv(string path, string sheet, params Dictionary<string, string>[] invoices)
        {
            var layout = Layout(sheet);
            // The header line holds captions only. Data lines follow in the same column order, one
            // per invoice, each ended with CRLF.
            StringBuilder sb = new StringBuilder(string.Join(",", layout.Select(x => x.Key)) + "\r\n");
            foreach (Dictionary<string, string> v in invoices)
                sb.Append(string.Join(",", layout.Select(x => v.ContainsKey(x.Value) ? v[x.Value] : "")) + "\r\n");
            // UTF8Encoding(false) writes no byte-order mark, so the first caption is not preceded
            // by a BOM character.
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// The importer's .mdb output is read as a SQLite file. Fill opens and closes the
        /// connection itself, so the connection is never opened here explicitly.
        /// </summary>
        private static DataTable Query(string mdb, string sql)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + mdb))
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, cn))
            {
                da.Fill(dt);
            }
            return dt;
        }

        private static string Column(DataTable dt, string column)
        {
            // Values are joined with commas, so one row gives "D001" and two rows give
            // "D001,D002". Comparing with a single key therefore also proves there was exactly one
            // row.
            return string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r[column].ToString()));
        }

        private static string Dir(string name)
        {
            // The folder is deleted recursively and recreated, so the .mdb, .log or Old_ files
            // from an earlier run cannot satisfy an assertion.
            string dir = Path.Combine(RunTree.Root, name);
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>TAgentHome 의 "데이터 불러오기" 메뉴로 DataImport 를 열어, 파일을 골라 가져오기를 끝까지 돌린다.</summary>
        private static UiDriver Import(bool text, string file, bool backup, Action<DataImport> check = null)
        {
            // UiDriver collects message-box texts in Messages. The handler registered with On runs
            // when a DataImport window appears during Run.
            UiDriver ui = new UiDriver();
            using (TAgentHome home = new TAgentHome("T"))
            {
                ui.On<DataImport>(f =>
                {
                    (text ? UiDriver.Get<RadioButton>(f, "rbTextUpload") : UiDriver.Get<RadioButton>(f, "rbExcelUpload")).Checked = true;
                    UiDriver.Get<CheckBox>(f, "chkBackup").Checked = backup;
                    UiDriver.Get<TextBox>(f, "tbxFileName").Text = file;
                    UiDriver.Get<Button>(f, "btnDataImport").PerformClick();
                    // The import runs on ImportBGW after the click. The loop keeps the message
                    // pump going so the worker's UI-thread events are handled before the form is
                    // inspected.
                    BackgroundWorker bgw = UiDriver.Get<BackgroundWorker>(f, "ImportBGW");
                    while (bgw.IsBusy)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    // check runs after the worker is idle but while the form is still open, so it
                    // can read result labels such as lblErrorMsg.
                    if (check != null)
                        check(f);
                }).Run(() => UiDriver.Click(home, "MenuItem_DataLoad"));
            }
            return ui;
        }

        /// <summary>Mono 의 파일 대화상자에 경로를 적고 저장(열기)을 누른다.</summary>
        private static void FileDialogAnswer(Form dialog, string path)
        {
            // An explicit stack walks the whole control tree depth first, because the dialog's
            // path box and buttons sit inside nested containers.
            List<Control> all = new List<Control>();
            Stack<Control> stack = new Stack<Control>(new Control[] { dialog });
            while (stack.Count > 0)
            {
                Control c = stack.Pop();
                all.Add(c);
                foreach (Control k in c.Controls)
                    stack.Push(k);
            }
            // The exact-type test skips ComboBox subclasses. The first editable drop-down combo is
            // taken as the file-name field.
            all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            // Accepting either "Save" or "Open" lets the same helper answer both the save and the
            // open dialogs.
            all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }

        private static string EBillDbServer()
        {
            // Backslashes are turned into '/' so the stored server path can be compared directly
            // with paths built by Path.Combine.
            return new ConfXmlAgent().confRead(ConfXmlAgent.ConfType.ServerConfig, "EBillDB", "Server").Replace('\\', '/');
        }

        [Fact]
        public void ExcelUpload_ImportsGoodDocuments_MarksBadCell_AndBacksUp()
        {
            RunTree.Reset();
            string dir = Dir("import_xls");
            string book = Path.Combine(dir, "bills.xlsx");

            // The workbook has a SaleEBill and an ItemList sheet, each with captions in row 0 and
            // one row per document after it.
            XSSFWorkbook wb = new XSSFWorkbook();
            ISheet sale = wb.CreateSheet("SaleEBill");
            ISheet items = wb.CreateSheet("ItemList");
            var saleLayout = Layout("SaleEBill");
            var itemLayout = Layout("ItemList");
            IRow h = sale.CreateRow(0);
            for (int c = 0; c < saleLayout.Count; c++)
                h.CreateCell(c).SetCellValue(saleLayout[c].Key);
            h = items.CreateRow(0);
            for (int c = 0; c < itemLayout.Count; c++)
                h.CreateCell(c).SetCellValue(itemLayout[c].Key);
            // r is shared by both sheets, so each document's item row sits at the same row index
            // as its sale row: D001 at row 1 and D002 at row 2.
            int r = 1;
            foreach (string doc in new[] { "D001", "D002" })
            {
                Dictionary<string, string> v = Invoice(doc);
                if (doc == "D002")
                    v["supprice"] = "천원";
                IRow row = sale.CreateRow(r);
                for (int c = 0; c < saleLayout.Count; c++)
                {
                    string s;
                    // Only columns the invoice has get a cell; the other cells in the row stay
                    // absent rather than empty.
                    if (v.TryGetValue(saleLayout[c].Value, out s))
                        row.CreateCell(c).SetCellValue(s);
                }
                row = items.CreateRow(r++);
                // This array is positional against itemLayout, and its first value links the item
                // to the document (detailseqid). The loop reads item[c] for each layout column, so
                // ItemList must have at most nine columns.
                string[] item = { doc, DateTime.Today.ToString("yyyyMMdd"), "연필", "", "10", "100", "1000", "100", "" };
                for (int c = 0; c < itemLayout.Count; c++)
                    row.CreateCell(c).SetCellValue(item[c]);
            }
            using (FileStream fs = new FileStream(book, FileMode.Create))
                wb.Write(fs);

            // Excel mode with backup on; the workbook itself is rewritten by the import.
            UiDriver ui = Import(false, book, true);

            Assert.Contains(ui.Messages, m => m.Contains("[SaleEBill] 성공 : 1건, 실패 : 1건"));
            // The .mdb is named after the workbook and written beside it.
            string mdb = Path.Combine(dir, "bills.mdb");
            Assert.Equal("D001", Column(Query(mdb, "select resseq from SaleEBill"), "resseq"));
            Assert.Equal("D001", Column(Query(mdb, "select detailseqid from ItemList"), "detailseqid"));
            // A successful import leaves the EBillDB server setting pointing at the new .mdb.
            Assert.Equal(mdb, EBillDbServer());

            // The workbook is reopened from disk to see the comments, styles and row moves the
            // import saved.
            using (FileStream fs = new FileStream(book, FileMode.Open, FileAccess.Read))
                wb = new XSSFWorkbook(fs);
            // Single requires exactly one cell carrying the numeric-only comment, which is the
            // cell of D002's supply price.
            ICell bad = wb.GetSheet("SaleEBill").Cast<IRow>().SelectMany(x => x.Cells)
                .Single(x => x.CellComment != null && x.CellComment.String.String.Contains("숫자만 넣어주세요."));
            Assert.Equal("천원", bad.StringCellValue);
            Assert.Equal(IndexedColors.Red.Index, bad.CellStyle.TopBorderColor);
            // The backed-up row left the sheet whole: the bad document moved up into its place.
            Assert.Equal(1, bad.RowIndex);
            Assert.Equal("D002", wb.GetSheet("SaleEBill").GetRow(1).GetCell(0).StringCellValue);
            // LastRowNum 1 means the sheet now holds only the header and D002.
            Assert.Equal(1, wb.GetSheet("SaleEBill").LastRowNum);
            // The backup sheet is named by the source sheet plus a fixed suffix. It holds the
            // header and D001, and row 2 is absent.
            ISheet backup = wb.GetSheet("SaleEBill변환성공데이터");
            Assert.Equal(saleLayout[0].Key, backup.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal("D001", backup.GetRow(1).GetCell(0).StringCellValue);
            Assert.Null(backup.GetRow(2));
        }

        [Fact]
        public void TextUpload_ImportsGoodRecords_AndLogsBadOnes()
        {
            RunTree.Reset();
            string dir = Dir("import_txt");
            string csv = Path.Combine(dir, "bills.csv");
            Dictionary<string, string> bad = Invoice("T002");
            // A five-digit registration number fails the ten-digit check that the log assertion
            // below looks for.
            bad["coregno"] = "12345";
            WriteCsv(csv, "SaleEBill_Small", Invoice("T001"), bad);

            UiDriver ui = Import(true, csv, false);

            Assert.Contains(ui.Messages, m => m.Contains("성공 : 1건, 실패 : 1건"));
            string mdb = Path.Combine(dir, "bills.mdb");
            Assert.Equal("T001", Column(Query(mdb, "select resseq from SaleEBill"), "resseq"));
            // One successful record lands in both SaleEBill and SaleEBill_Small.
            Assert.Equal("T001", Column(Query(mdb, "select resseq from SaleEBill_Small"), "resseq"));
            DataTable itemRows = Query(mdb, "select detailseqid, itemname, itemsupprice from ItemList");
            // The single item row's fields are joined with '/' to compare key, item name and
            // supply amount in one string.
            Assert.Equal("T001/연필/1000", string.Join("/", itemRows.Rows[0].ItemArray));
            Assert.Single(itemRows.Rows);
            // Failure details go to a .log named after the input file, in the same folder.
            Assert.Contains("10자리", File.ReadAllText(Path.Combine(dir, "bills.log")));
            Assert.Equal(mdb, EBillDbServer());

            // With the text format set to tabs, a tab-separated file is read field by field.
            string conf = Path.Combine(RunTree.Conf, "AgentConfig.xml");
            // A plain text replace on the config file. If that exact tag text is missing, nothing
            // changes and the tab file is not read as tab-separated.
            File.WriteAllText(conf, File.ReadAllText(conf).Replace("<Format>CSVDelimited<", "<Format>TabDelimited<"));
            string tab = Path.Combine(dir, "tabbed.txt");
            WriteCsv(tab, "SaleEBill_Small", Invoice("T003"));
            // No value in this invoice contains a comma, so this replacement only turns separators
            // into tabs.
            File.WriteAllText(tab, File.ReadAllText(tab).Replace(",", "\t"));
            Import(true, tab, false);
            Assert.Equal("T003", Column(Query(Path.Combine(dir, "tabbed.mdb"), "select resseq from SaleEBill"), "resseq"));
        }

        [Fact]
        public void TextUpload_StatementAndPaySlip_UnknownCaption_AndTheSameFileTwice()
        {
            RunTree.Reset();
            string dir = Dir("import_txt_docs");
            // WorkerReportsProgress must be true, or any ReportProgress call made during the
            // import throws.
            BackgroundWorker bgw = new BackgroundWorker { WorkerReportsProgress = true };
            // One small record serves both the statement and the pay-slip layouts. WriteCsv leaves
            // every column it lacks empty.
            Dictionary<string, string> doc = new Dictionary<string, string>
            {
                { "seqid", "S001" }, { "dockind", "04" }, { "docattr", "N" }, { "ebillkind", "1" }, { "pubdate", DateTime.Today.ToString("yyyyMMdd") },
                { "systemcode", "TACS" }, { "coregno", "1234567890" }, { "reccoregno", "1098765432" }, { "supprice", "1000" }, { "pubkind", "N" }
            };
            string spec = Path.Combine(dir, "spec.csv");
            string pay = Path.Combine(dir, "pay.csv");
            string unknown = Path.Combine(dir, "unknown.csv");
            WriteCsv(spec, "DealSpecEBill", doc);
            WriteCsv(pay, "PayEBill", doc);
            WriteCsv(unknown, "SaleEBill_Small", Invoice("U001"));
            // The surrounding commas pin the match to a header caption, replacing it with a
            // caption the layout does not define.
            File.WriteAllText(unknown, File.ReadAllText(unknown).Replace(",비고,", ",메모,"));

            // 거래명세서, 입금표: 검증을 통과한 문서가 그 표에 들어간다
            Assert.Contains("[DealSpecEBill] 성공 : 1건, 실패 : 0건", new TxtToMdbV6().TxtImportToMdb(spec, "DealspecEBill", bgw, true, false));
            Assert.Equal("S001", Column(Query(Path.Combine(dir, "spec.mdb"), "select seqid from DealSpecEBill"), "seqid"));
            Assert.Contains("[PayEBill] 성공 : 1건, 실패 : 0건", new TxtToMdbV6().TxtImportToMdb(pay, "PayEBill", bgw, true, false));
            // 같은 파일을 다시: 문서가 이미 .mdb 에 있어 넣지 못한 것을 알린다
            Assert.EndsWith("[11]", new TxtToMdbV6().TxtImportToMdb(pay, "PayEBill", bgw, true, false));
            // 양식에 없는 표시제목: 그 항목이 없다고 알리고 아무것도 넣지 않는다
            string msg = new TxtToMdbV6().TxtImportToMdb(unknown, "SaleEBill", bgw, true, false);
            Assert.Contains("항목(Column)이 없습니다", msg);
            Assert.EndsWith("[1]", msg);
            // Because no record was imported, no .mdb is created for this file.
            Assert.False(File.Exists(Path.Combine(dir, "unknown.mdb")));
        }

        [Fact]
        public void Workbook_EmptySheetName_IsTheFirstSheet()
        {
            RunTree.Reset();
            string book = Path.Combine(Dir("import_sheet"), "book.xlsx");
            XSSFWorkbook wb = new XSSFWorkbook();
            wb.CreateSheet("SaleEBill").CreateRow(1).CreateCell(0).SetCellValue("D001");
            using (FileStream fs = new FileStream(book, FileMode.Create))
                wb.Write(fs);

            // AddComment is given an empty sheet name and position (2, 1), and the assertion below
            // finds the comment at NPOI row 1, cell 0 of the first sheet.
            ExcelController ec = new ExcelController();
            ec.xlOpen(book);
            ec.AddComment("", 2, 1, "필수항목 입니다.");
            ec.xlClose(0);

            using (FileStream fs = new FileStream(book, FileMode.Open, FileAccess.Read))
                wb = new XSSFWorkbook(fs);
            Assert.Equal("필수항목 입니다.", wb.GetSheetAt(0).GetRow(1).GetCell(0).CellComment.String.String);
        }

        [Fact]
        public void Upload_NoFileOrFailingFile_ShowsTheMessage()
        {
            RunTree.Reset();
            string empty = Path.Combine(Dir("import_fail"), "empty.csv");
            File.WriteAllText(empty, "");

            // With an empty file name only the prompt appears, and no import result message
            // follows.
            UiDriver none = Import(true, "", false);
            string panel = null;
            // The callback copies the error label text after the worker ends, while the form is
            // still open.
            UiDriver failed = Import(true, empty, false, f => panel = UiDriver.Get<Label>(f, "lblErrorMsg").Text);

            Assert.Equal(new[] { "올릴 파일을 선택해 주세요." }, none.Messages);
            Assert.False(File.Exists(Path.ChangeExtension(empty, ".mdb")));
            Assert.Contains(failed.Messages, m => m.StartsWith("데이터 오류"));
            // Line breaks are removed because the label text can be split across lines.
            Assert.Contains("파일로 데이터 가져오기를 실패하였습니다.", panel.Replace("\n", ""));
            // After the reset, neither attempt wrote a server path, so EBillDB Server stays empty.
            Assert.Equal("", EBillDbServer());
        }

        [Fact]
        public void FileFormatSet_WritesTemplateWorkbook_AndTextHeader()
        {
            RunTree.Reset();
            string dir = Dir("import_form");
            string book = Path.Combine(dir, "form.xlsx");
            string header = Path.Combine(dir, "form.txt");

            UiDriver ui = new UiDriver();
            using (TAgentHome home = new TAgentHome("T"))
            {
                // Handlers are registered in the order the windows are expected. First the
                // full-form ExcelSet, then its save dialog for the workbook, then a second
                // ExcelSet for the small text form, then its dialog.
                ui.On<ExcelSet>(f =>
                {
                    UiDriver.Get<Button>(f, "btnOK").PerformClick();
                    BackgroundWorker bgw = UiDriver.Get<BackgroundWorker>(f, "bkwMakeFile");
                    // Waiting also on btnOK.Enabled covers the moment before and after the worker
                    // runs while the button is disabled.
                    while (bgw.IsBusy || !UiDriver.Get<Button>(f, "btnOK").Enabled)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                })
                .On<Form>(d => FileDialogAnswer(d, book))
                .On<ExcelSet>(f =>
                {
                    UiDriver.Get<RadioButton>(f, "SaleEBil_SmallUseCB").Checked = true;
                    UiDriver.Get<CheckBox>(f, "cbSaveText").Checked = true;
                    UiDriver.Get<Button>(f, "btnOK").PerformClick();
                })
                .On<Form>(d => FileDialogAnswer(d, header))
                .Run(() =>
                {
                    // Two menu clicks open the two ExcelSet windows that the two ExcelSet handlers
                    // answer in turn.
                    UiDriver.Click(home, "MenuItem_DataFormSet");
                    UiDriver.Click(home, "MenuItem_DataFormSet");
                });
            }

            XSSFWorkbook wb;
            using (FileStream fs = new FileStream(book, FileMode.Open, FileAccess.Read))
                wb = new XSSFWorkbook(fs);
            foreach (string sheet in new[] { "SaleEBill", "ItemList" })
            {
                var layout = Layout(sheet);
                IRow row = wb.GetSheet(sheet).GetRow(0);
                // Row 0 of each sheet must list exactly the schema captions, in schema order.
                Assert.Equal(layout.Select(x => x.Key), row.Cells.Select(c => c.StringCellValue));
            }
            IRow sale = wb.GetSheet("SaleEBill").GetRow(0);
            Assert.True(wb.GetFontAt(sale.GetCell(0).CellStyle.FontIndex).IsBold);          // 날짜_일련번호: 필수
            Assert.False(wb.GetFontAt(sale.GetCell(1).CellStyle.FontIndex).IsBold);         // 수정코드: 선택
            // Exact equality means the text header is comma-joined captions with nothing after the
            // last caption.
            Assert.Equal(string.Join(",", Layout("SaleEBill_Small").Select(x => x.Key)), File.ReadAllText(header));
            Assert.Contains(ui.Messages, m => m.StartsWith("파일 생성이 완료되었습니다."));
        }

        [Fact]
        public void Download_StatusToXls_WritesDataAndStatusSheets()
        {
            RunTree.Reset();
            string dir = Dir("import_down");
            string csv = Path.Combine(dir, "down.csv");
            string xls = Path.Combine(dir, "status.xls");
            WriteCsv(csv, "SaleEBill_Small", Invoice("X001"));
            // The import creates down.mdb holding X001. The next lines point EBillDB at it and
            // record X001's issue through SocketTran, so the download has a document and a status.
            new TxtToMdbV6().TxtImportToMdb(csv, "SaleEBill", new BackgroundWorker { WorkerReportsProgress = true }, true, false);
            DataTable db = new DataTable();
            foreach (string col in new[] { "Connect", "DBKind", "Server" })
                db.Columns.Add(col);
            db.Rows.Add("OLE", "ACCESS", Path.Combine(dir, "down.mdb"));
            ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.ServerConfig, "EBillDB", db);
            SocketTran.Tran(ServiceType.SEND_NEW_TAX_ISSUE, new[] { "X001" }, "ralvator", "ralvator", DateTime.Now.ToString("yyyyMMddHHmmss"), "1");

            UiDriver ui = new UiDriver();
            using (TAgentHome home = new TAgentHome("F"))
            {
                home.Show();
                UiDriver.Click(home, "tsBtnDownLoad");
                // Each radio button is checked in turn to choose document kind, status download,
                // sales side, all companies, all kinds and Excel output.
                foreach (string rb in new[] { "rbtnSaleEBill", "rbtnStateDown", "rbtnSaleSaleEBill", "rbtnCompanyAll", "rbtnKindAll", "rbtnExcel" })
                    UiDriver.Get<RadioButton>(home, rb).Checked = true;
                UiDriver.Get<TextBox>(home, "tbxSaveLocation").Text = xls;
                BackgroundWorker bkw = UiDriver.Get<BackgroundWorker>(home, "bkwCommand");
                ui.Run(() =>
                {
                    UiDriver.Get<Button>(home, "btnFileDownload").PerformClick();
                    // The do-while pumps messages at least once, even if the worker is already
                    // idle when checked.
                    do
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    while (bkw.IsBusy);
                });
            }

            Assert.Equal(new[] { "데이터가 저장되었습니다." }, ui.Messages);
            HSSFWorkbook wb;
            using (FileStream fs = new FileStream(xls, FileMode.Open, FileAccess.Read))
                wb = new HSSFWorkbook(fs);
            ISheet data = wb.GetSheet("EBillReceiveData");
            // Columns are located by header caption rather than by position, so column order in
            // the export does not matter.
            List<string> head = data.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
            Assert.Equal("T-X001", data.GetRow(1).GetCell(head.IndexOf("전표번호1")).StringCellValue);
            Assert.Equal("받는상사", data.GetRow(1).GetCell(head.IndexOf("거래처명")).StringCellValue);
            // A missing row 2 shows that only the one imported document was exported.
            Assert.Null(data.GetRow(2));
            ISheet status = wb.GetSheet("EBillReceiveStatus");
            head = status.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
            Assert.Equal("01", status.GetRow(1).GetCell(head.IndexOf("return")).StringCellValue);
        }

        [Fact]
        public void AutoUpload_ImportsFileFromUploadFolder_IntoNamedMdb()
        {
            RunTree.Reset();
            string dir = Dir("import_auto");
            string csv = Path.Combine(dir, "auto.csv");
            WriteCsv(csv, "SaleEBill_Small", Invoice("A001"));

            DataTable set = new DataTable();
            foreach (string col in new[] { "AutoUploadUse", "FileUpLoad", "FileUpLoadPath", "FileUpLoadName" })
                set.Columns.Add(col);
            // Auto upload is switched on, the folder to watch is set, and the target name "upload"
            // gives upload.mdb in that folder.
            set.Rows.Add("T", "T", dir, "upload");
            ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.USER, "AutoUpload", set);

            string mdb = Path.Combine(dir, "upload.mdb");
            using (TAgentHome home = new TAgentHome("F"))
            {
                DateTime until = DateTime.Now.AddSeconds(30);
                // A processed file is renamed with an Old_ prefix. The test waits up to 30 seconds
                // for that rename while pumping messages so the form's timer can fire.
                while (!File.Exists(Path.Combine(dir, "Old_auto.csv")) && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // 자동 올리기를 끈다: 30초 반복은 끝나지 않고, 돌 때마다 설정을 다시 읽는다.
                RunTree.Reset();
            }

            // The original name no longer exists once the file has been taken.
            Assert.False(File.Exists(csv));
            Assert.Equal("A001", Column(Query(mdb, "select resseq from SaleEBill"), "resseq"));
            Assert.Equal("A001", Column(Query(mdb, "select detailseqid from ItemList"), "detailseqid"));
        }
    }
}
