/*
 * Tests home-screen jobs that go through the relay. Each test builds the customer .mdb by running
 * the real text import over invoices in the SaleEBill_Small layout and points the EBillDB setting
 * at it. Some tests then record issues through SocketTran. They open TAgentHome, click toolbar and
 * job buttons, wait for bkwCommand, and check grids, labels, messages, viewer windows and the
 * EB_STATUS and PUB_HIST tables. Open stores the form in __Home, which C, Job, Keys, Tick and
 * DoubleClick all read, so Open must come first. xUnit makes a fresh instance per test and calls
 * Dispose after it, closing leftover viewers and the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Ralvator.Agent.Core;
using Ralvator.Agent.Dll.Core;
using Xunit;

namespace Ralvator.Agent.Tests
{
    /// <summary>
    /// 중계(TACS, run.bat 이 띄우는 stubs/Tacs)를 거치는 작업: 신규발급 불러오기·전송, 발급후처리, 문서 보기, 다운로드,
    /// 설정 알림. 고객 DB 는 프로그램의 가져오기(TxtToMdbV6)로 만든 .mdb 이고 EBillDB Server 가 그것을 가리킨다.
    /// </summary>
    public class TacsJobTests : IDisposable
    {
        /// <summary>
        /// Null until Open runs; Dispose skips cleanup when no form was opened.
        /// </summary>
        private TAgentHome __Home;

        public void Dispose()
        {
            if (__Home != null)
            {
                // ToList takes a snapshot first, because closing a form removes it from OpenForms
                // during enumeration.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is XmlViewer || f is XmlAddViewer).ToList())
                    f.Close();
                __Home.Dispose();
            }
        }

        #region 자료

        /// <summary>가져오기 검증을 통과하는 세금계산서 (공급자 담당자 = 로그인 사용자 ralvator), 컬럼 이름 → 값.</summary>
        private static Dictionary<string, string> Invoice(string resseq, string pubkind = "N", string recemail = "rec@example.com")
        {
            // Adds receiver contact and company fields beyond the import test's invoice. pubkind
            // "R" makes a reverse-issue document, and an empty recemail makes the document appear
            // in the error list after loading.
            return new Dictionary<string, string>
            {
                { "resseq", resseq }, { "ebillkind", "1" }, { "doccode", "02" }, { "customs", "T" }, { "taxsnum", "T-" + resseq },
                { "pubdate", DateTime.Today.ToString("yyyyMMdd") }, { "systemcode", "WEB" }, { "pubtype", "S" }, { "pubform", "R" },
                { "pubkind", pubkind }, { "memid", "ralvator" }, { "memname", "김공급" }, { "email", "sup@example.com" },
                { "tel", "02-123-4567" }, { "coregno", "1234567890" }, { "coname", "공급상사" }, { "coceo", "대표" },
                { "coaddr", "서울" }, { "cobiztype", "도매" }, { "cobizsub", "문구" }, { "recmemid", "buyer01" },
                { "recmemname", "이구매" }, { "recemail", recemail }, { "rectel", "031-765-4321" }, { "reccoregnotype", "01" },
                { "reccoregno", "1098765432" }, { "recconame", "받는상사" }, { "reccoceo", "대표2" }, { "reccoaddr", "수원" },
                { "reccobiztype", "소매" }, { "reccobizsub", "잡화" }, { "supprice", "1000" }, { "tax", "100" },
                { "itemdate1", DateTime.Today.ToString("yyyyMMdd") }, { "itemname1", "연필" }, { "itemqty1", "10" },
                { "itemprice1", "100" }, { "itemsupprice1", "1000" }, { "itemtax1", "100" }
            };
        }

        /// <summary>
        /// 세금계산서 텍스트 파일을 가져오기(TxtToMdbV6)로 .mdb 에 넣고, DB 환경 정보(EBillDB)를 그 파일로 둔다.
        /// </summary>
        private static string CustomerDb(params Dictionary<string, string>[] invoices)
        {
            // All tests share this one "tacs" folder, and it is wiped so each test sees only its
            // own customer database.
            string dir = Path.Combine(RunTree.Root, "tacs");
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);

            XmlController xc = new XmlController(Path.Combine(RunTree.Conf, "ExcelInfo.xml"));
            // Columns and captions come from the same schema rows in the same order, so each value
            // lands under its caption.
            List<string> cols = xc.dtGetExcelSchema("SaleEBill_Small").Rows.Cast<DataRow>()
                .Select(r => xc.getCaptionToColName("SaleEBill_Small", (string)r["Caption"])).ToList();
            StringBuilder csv = new StringBuilder();
            csv.Append(string.Join(",", xc.dtGetExcelSchema("SaleEBill_Small").Rows.Cast<DataRow>().Select(r => (string)r["Caption"]))).Append("\r\n");
            foreach (Dictionary<string, string> v in invoices)
                csv.Append(string.Join(",", cols.Select(c => v.ContainsKey(c) ? v[c] : ""))).Append("\r\n");
            string txt = Path.Combine(dir, "bill.csv");
            File.WriteAllText(txt, csv.ToString(), new UTF8Encoding(false));

            // The import message is kept as the failure text for the row-count check that follows.
            string msg = new TxtToMdbV6().TxtImportToMdb(txt, "SaleEBill", new BackgroundWorker { WorkerReportsProgress = true }, true, false, "bill");
            string mdb = Path.Combine(dir, "bill.mdb");
            // Every invoice must import, including one with an empty receiver email and one
            // reverse-issue document. The first test relies on this to get 53 rows.
            Assert.True(invoices.Length == Query(mdb, "select resseq from SaleEBill").Rows.Count, msg);

            DataTable db = new DataTable();
            foreach (string col in new[] { "Connect", "DBKind", "Server" })
                db.Columns.Add(col);
            db.Rows.Add("OLE", "ACCESS", mdb);
            // The server path is written to the Agent configuration, which the home screen's jobs
            // read for the customer database.
            ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Agent, "EBillDB", db);
            return mdb;
        }

        /// <summary>이미 발급된 상태로: 프로그램의 전송 호출(순발행 세금계산서)로 중계에 발급을 기록한다.</summary>
        private static void Issue(params string[] resseqs)
        {
            // A fixed send time is used; the relay then holds an issue record, and the .mdb a
            // status and pubcode, for each key.
            SocketTran.Tran(ServiceType.SEND_NEW_TAX_ISSUE, resseqs, "ralvator", "ralvator", "20240101090000", "1");
        }

        private static DataTable Query(string mdb, string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + mdb))
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, cn))
            {
                for (int i = 0; i < values.Length; i++)
                    da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>문서 → 현재 상태 (EB_STATUS)</summary>
        private static Dictionary<string, string> Statuses(string mdb)
        {
            // ToDictionary throws on a repeated ebillseqid, so this expects at most one status row
            // per document.
            return Query(mdb, "select ebillseqid, status from EB_STATUS").Rows.Cast<DataRow>()
                .ToDictionary(r => (string)r["ebillseqid"], r => (string)r["status"]);
        }

        #endregion

        #region 화면

        private void Open()
        {
            // Showing the form and pumping once lets its load handling run before any control is
            // clicked.
            __Home = new TAgentHome("F");
            __Home.Show();
            Application.DoEvents();
        }

        private T C<T>(string field) { return UiDriver.Get<T>(__Home, field); }

        /// <summary>버튼을 누르고 백그라운드 작업(bkwCommand)이 끝날 때까지 기다린다. 그 사이의 창은 ui 가 다룬다.</summary>
        private void Job(UiDriver ui, string button)
        {
            BackgroundWorker bkw = C<BackgroundWorker>("bkwCommand");
            ui.Run(() =>
            {
                C<Button>(button).PerformClick();
                DateTime until = DateTime.Now.AddSeconds(60);
                do
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                while (bkw.IsBusy && DateTime.Now < until);
            });
        }

        private List<string> Keys(string grid)
        {
            // The empty new-row placeholder is skipped, and the "일련번호" column gives each row's
            // document key.
            return C<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells["일련번호"].Value.ToString()).ToList();
        }

        private void Tick(string grid, params string[] resseqs)
        {
            // Cell 0 is the tick column. Rows whose key is not listed are left as they are, and
            // listed keys with no row are ignored.
            foreach (DataGridViewRow r in C<DataGridView>(grid).Rows)
                if (!r.IsNewRow && resseqs.Contains(r.Cells["일련번호"].Value.ToString()))
                    r.Cells[0].Value = true;
        }

        private void DoubleClick(string grid, string resseq)
        {
            DataGridView g = C<DataGridView>(grid);
            int row = g.Rows.Cast<DataGridViewRow>().First(r => !r.IsNewRow && r.Cells["일련번호"].Value.ToString() == resseq).Index;
            // The protected handler is called through reflection, passing column 1, the found row,
            // a point of (5, 5) and a left double click.
            typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(g, new object[] { new DataGridViewCellMouseEventArgs(1, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)) });
        }

        private static T Viewer<T>() where T : Form
        {
            // Single requires exactly one open viewer of that type. It is closed at once and still
            // returned, so its properties can be read.
            T f = Application.OpenForms.OfType<T>().Single();
            f.Close();
            return f;
        }

        #endregion

        [Fact]
        public void NewLoad_FillsGridPageByPage_ShowsCounts_AndListsTheDocumentWithAnError()
        {
            RunTree.Reset();
            // "D3" pads the index, giving T001 to T051: fifty-one valid forward-issue documents.
            List<Dictionary<string, string>> docs = Enumerable.Range(1, 51).Select(i => Invoice("T" + i.ToString("D3"))).ToList();
            docs.Add(Invoice("T052", recemail: ""));
            docs.Add(Invoice("T053", pubkind: "R"));
            CustomerDb(docs.ToArray());
            Open();

            string[] errorRow = null;
            // The callback copies the first row of the error list as strings, in column order.
            UiDriver ui = new UiDriver().On<ViewErrorList>(f =>
            {
                DataGridViewRow r = UiDriver.Get<DataGridView>(f, "dGViewErrorList").Rows[0];
                errorRow = r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray();
            });
            UiDriver.Click(__Home, "tsBtnNew");
            Job(ui, "btnDataLoad");

            Assert.Empty(ui.Messages);
            // 순발행 예정: 두 쪽(50 + 1)이 합쳐지고, 역발행 문서는 없다
            Assert.Equal(Enumerable.Range(1, 51).Select(i => "T" + i.ToString("D3")), Keys("dGViewMass").OrderBy(k => k));
            // One company, 51 documents and one error: T052, because its receiver email is empty.
            // The reverse-issue T053 is not counted in this view.
            Assert.Equal("1", C<Label>("lblComCntNew").Text);
            Assert.Equal("51", C<Label>("lblTCntNew").Text);
            Assert.Equal("1", C<Label>("lblECntNew").Text);
            Assert.Equal(new[] { "T052", "T-T052", "공급상사", "받는상사", "거래처 이메일 없음" }, errorRow);

            // 불러오는 중에 다시 누르고 "예": 진행 중인 작업이 끝난 뒤 새로 불러온다
            BackgroundWorker bkw = C<BackgroundWorker>("bkwCommand");
            int done = 0;
            bkw.RunWorkerCompleted += (s, e) => done++;
            // Answer Yes confirms restarting, and two ViewErrorList handlers are queued because
            // each load opens the list once.
            ui = new UiDriver { Answer = DialogResult.Yes }.On<ViewErrorList>(f => { }).On<ViewErrorList>(f => { });
            ui.Run(() =>
            {
                C<Button>("btnDataLoad").PerformClick();
                C<Button>("btnDataLoad").PerformClick();
                DateTime until = DateTime.Now.AddSeconds(60);
                while (done < 2 && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            });
            Assert.Equal(2, done);
            Assert.Equal(new[] { "진행중인 작업이 끝나지 않았습니다. 기존 작업을 중단하고 진행하시겠습니까?" }, ui.Messages);
            // The grid shows 51 rows after the reload, not an accumulation of both runs.
            Assert.Equal(51, Keys("dGViewMass").Count);

            // 필수 속성이 빠진 답은 오류다: 마지막 문서를 요약 줄로 읽게 두지 않는다
            Assert.ThrowsAny<Exception>(() => new Ralvator.Agent.Window.UI.Core.XmlParshing().xmlToDataset("세금계산서",
                "<ebconnector_rule><info cocnt=\"1\"><data resseq=\"1\"/><return>01</return></info></ebconnector_rule>", false));
        }

        [Fact]
        public void Send_TickedRowsGoInBatches_ResultShowsCounts_AndReloadDropsThem_NothingTickedSendsNothing()
        {
            RunTree.Reset();
            string mdb = CustomerDb(Invoice("T001"), Invoice("T002"), Invoice("T003"), Invoice("T004"));
            // An upload count of 2 in the Sys UploadSet is what splits a send into batches of two.
            DataTable upload = new DataTable();
            upload.Columns.Add("UploadCount");
            upload.Rows.Add("2");
            ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Sys, "UploadSet", upload);
            Open();
            UiDriver.Click(__Home, "tsBtnNew");
            Job(new UiDriver(), "btnDataLoad");

            UiDriver ui = new UiDriver();
            // With nothing ticked, only the prompt appears and no status row is written.
            Job(ui, "btnTrans");
            Assert.Equal(new[] { "전송할 데이터를 선택하세요" }, ui.Messages);
            Assert.Empty(Statuses(mdb));

            Tick("dGViewMass", "T001", "T002", "T003");
            ui = new UiDriver();
            Job(ui, "btnTrans");

            Assert.Equal(new[] { "전송성공!  총건수 : 3 전송건수 : 3 에러건수 : 0" }, ui.Messages);
            // The three sent documents leave the grid after the automatic reload, so only T004 is
            // still listed.
            Assert.Equal(new[] { "T004" }, Keys("dGViewMass"));
            Assert.Equal(new Dictionary<string, string> { { "T001", "01" }, { "T002", "01" }, { "T003", "01" } }, Statuses(mdb));
            // 발행코드 = 보낸 시각 - 묶음 번호 - 문서: 두 건씩 묶인다
            string[] pubcodes = Query(mdb, "select pubcode from EB_STATUS order by ebillseqid").Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
            // Three documents in batches of two give batch 1 for T001 and T002 and batch 2 for
            // T003.
            Assert.EndsWith("-1-T001", pubcodes[0]);
            Assert.EndsWith("-1-T002", pubcodes[1]);
            Assert.EndsWith("-2-T003", pubcodes[2]);
        }

        [Fact]
        public void IssueScreen_LoadsIssuedDocuments_CancelReissueAndIssueCancelChangeTheirState()
        {
            RunTree.Reset();
            string mdb = CustomerDb(Invoice("T001"), Invoice("T002"), Invoice("T003"));
            // Only T001 and T002 are issued, so T003 never appears on the issue screen.
            Issue("T001", "T002");
            Open();
            UiDriver.Click(__Home, "tsBtnIssue");

            Job(new UiDriver(), "btnDataCallIssue");
            Assert.Equal(new[] { "T001", "T002" }, Keys("dGViewIssue"));
            Tick("dGViewIssue", "T001");
            UiDriver ui = new UiDriver();
            Job(ui, "btnSendIssue");
            Assert.Equal(new[] { "전송성공! 총건수 : 1 전송건수 : 1 에러건수 : 0" }, ui.Messages);
            // The default mode moves the ticked T001 to status 03.
            Assert.Equal("03", Statuses(mdb)["T001"]);

            C<RadioButton>("rbtnIssueCancel").Checked = true;
            Job(new UiDriver(), "btnDataCallIssue");
            // Cancel mode still lists both issued documents. Sending T002 gives it 02, and
            // afterwards only T001 is listed.
            Assert.Equal(new[] { "T001", "T002" }, Keys("dGViewIssue"));
            Tick("dGViewIssue", "T002");
            Job(new UiDriver(), "btnSendIssue");

            Assert.Equal(new Dictionary<string, string> { { "T001", "03" }, { "T002", "02" } }, Statuses(mdb));
            Assert.Equal(new[] { "T001" }, Keys("dGViewIssue"));
        }

        [Fact]
        public void DoubleClick_ShowsTheDocument_WithItsAttachment_RedForForwardBlueForReverse()
        {
            RunTree.Reset();
            string mdb = CustomerDb(Invoice("T001"), Invoice("T002"), Invoice("T003", pubkind: "R"));
            // T001 에 기타 첨부문서(EB_Relate 연결구분 1)
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + mdb))
            {
                cn.Open();
                // The attachment table is created here. The three statements share one parameter
                // set, with T001 as key, the attachment XML and today's date.
                foreach (string sql in new[]
                {
                    "CREATE TABLE EtcAddDoc ([seqid] nvarchar(21), [dockind] nvarchar(2), [xmldata] Text, [pubdate] nvarchar(8))",
                    "INSERT INTO EtcAddDoc (seqid, dockind, xmldata, pubdate) VALUES (@p0, '02', @p1, @p2)",
                    "INSERT INTO EB_Relate (seqid, ebillseqid, addseqid, pubway) VALUES ('R1', @p0, @p0, '1')"
                })
                    using (SqliteCommand cmd = new SqliteCommand(sql, cn))
                    {
                        cmd.Parameters.AddWithValue("@p0", "T001");
                        cmd.Parameters.AddWithValue("@p1", "<EtcDoc>첨부 명세</EtcDoc>");
                        cmd.Parameters.AddWithValue("@p2", DateTime.Today.ToString("yyyyMMdd"));
                        cmd.ExecuteNonQuery();
                    }
            }
            Open();
            UiDriver.Click(__Home, "tsBtnNew");
            Job(new UiDriver(), "btnDataLoad");

            DoubleClick("dGViewMass", "T001");
            // The relation row makes T001 open in the two-part viewer, with the invoice and the
            // attachment side by side.
            XmlAddViewer both = Viewer<XmlAddViewer>();
            Assert.Equal("red", both.StrSaleColor);
            Assert.Equal("red", both.StrDealspecColor);
            Assert.Contains("<resseq>T001</resseq>", both.StrSaleFileSource);
            Assert.Contains("<itemname>연필</itemname>", both.StrSaleFileSource);
            Assert.Equal("<EtcDoc>첨부 명세</EtcDoc>", both.StrDealspecFileSource);

            DoubleClick("dGViewMass", "T002");
            XmlViewer one = Viewer<XmlViewer>();
            Assert.Equal("red", one.FileSourceColor);
            Assert.Contains("<resseq>T002</resseq>", one.FileSource);

            // The reverse-issue menu reloads the grid so T003 can be opened; its viewer colour is
            // blue instead of red.
            UiDriver.Click(__Home, "MenuItem_N_TaxRR");
            Job(new UiDriver(), "btnDataLoad");
            DoubleClick("dGViewMass", "T003");
            one = Viewer<XmlViewer>();
            Assert.Equal("blue", one.FileSourceColor);
            Assert.Contains("<resseq>T003</resseq>", one.FileSource);
        }

        [Fact]
        public void Download_StatusDataAndNtsToText_HistoryToDbCountsTheSaved_EmptyPathIsRefused()
        {
            RunTree.Reset();
            string mdb = CustomerDb(Invoice("T001"), Invoice("T002"));
            Issue("T001");
            // The issued document's pubcode is expected to appear in the data line of each text
            // download.
            string pubcode = (string)Query(mdb, "select pubcode from EB_STATUS where ebillseqid = @p0", "T001").Rows[0][0];
            Open();
            UiDriver.Click(__Home, "tsBtnDownLoad");

            // Status, sales data and tax-office downloads are each written as text. Since only
            // T001 was issued, each file has a header and one data line.
            foreach (string kind in new[] { "rbtnStateDown", "rbtnSaleEBillData", "rbtnNationalTax" })
            {
                C<RadioButton>(kind).Checked = true;
                C<RadioButton>("rbtnText").Checked = true;
                string txt = Path.Combine(RunTree.Root, "tacs", kind + ".txt");
                C<TextBox>("tbxSaveLocation").Text = txt;
                UiDriver ui = new UiDriver();
                Job(ui, "btnFileDownload");
                Assert.Equal(new[] { "데이터가 저장되었습니다." }, ui.Messages);
                // Blank lines are dropped before counting, so trailing empty lines do not change
                // the count.
                string[] lines = File.ReadAllLines(txt).Where(l => l.Trim() != "").ToArray();
                Assert.Equal(2, lines.Length);
                Assert.Contains(pubcode, lines[1]);
            }

            string[] data = File.ReadAllLines(Path.Combine(RunTree.Root, "tacs", "rbtnSaleEBillData.txt")).Where(l => l.Trim() != "").ToArray();
            // Fields are trimmed and compared with their quotes kept, both in the header and in
            // the data row.
            List<string> head = data[0].Split(',').Select(x => x.Trim()).ToList();
            string[] row = data[1].Split(',').Select(x => x.Trim()).ToArray();
            Assert.Equal("\"대표\"", row[head.IndexOf("\"공급자대표자명\"")]);
            Assert.Equal("\"대표2\"", row[head.IndexOf("\"공급받는자대표자명\"")]);

            // 상태값 History 는 DB 저장만 된다: 받은 이력이 발행 이력(PUB_HIST)에 더해진다
            C<RadioButton>("rbtnStateHistory").Checked = true;
            // Choosing the history download leaves the DB option selected; this download has no
            // file output.
            Assert.True(C<RadioButton>("rbtnDB").Checked);
            UiDriver db = new UiDriver();
            Job(db, "btnFileDownload");
            Assert.Equal(new[] { "1건 수신되어 1건 저장되었습니다." }, db.Messages);
            // The received history row carries the same pubcode that the issue recorded.
            Assert.Equal(pubcode, (string)Query(mdb, "select pubcode from PUB_HIST").Rows[0][0]);

            C<RadioButton>("rbtnStateDown").Checked = true;
            C<RadioButton>("rbtnText").Checked = true;
            UiDriver empty = new UiDriver();
            // The save box is not filled again here, so the refusal message shows it holds no path
            // at this point.
            Job(empty, "btnFileDownload");
            Assert.Equal(new[] { "저장할 파일명이 없습니다." }, empty.Messages);
        }

        [Fact]
        public void ConfigNotice_ReachesTheRelay_AndIsAcknowledged()
        {
            RunTree.Reset();
            // The notice for the Agent configuration must return true from the relay call.
            Assert.True(SocketTran.Tran(ServiceType.Agent, ConfXmlAgent.ConfType.Agent));
        }
    }
}
