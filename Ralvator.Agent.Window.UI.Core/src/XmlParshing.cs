using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using Ralvator.Agent.Dll.Core;
using System.Configuration;


namespace Ralvator.Agent.Window.UI.Core
{
    /// <summary>
    /// Turns service XML replies into DataTables and string arrays. The public parsers swallow
    /// parse errors and return partial results, except the two xmlToDataset overloads, which
    /// rethrow.
    /// </summary>
    public class XmlParshing
    {
        /// <summary>
        /// xml -> DataTable(세금계산서 상세보기, 계산서 상세보기, 거래처조회목록,중복계산서 목록 조회,세금계산서 발행목록,계산서 발행목록 조회);
        /// </summary>
        /// <param name="strXml"></param>
        /// <returns></returns>
        public DataTable xmlToDataset( String pSection, String strXml, Boolean tuzuku)
        {
            // Slots 0-6 are the summary values, in the order the summary row copies them. Slot 6
            // starts as "" so it is empty when no data or error element exists. Slots 0-5 stay
            // null when the matching attribute or <return> is absent.
            String[] strinfoAttribute = new String[7];
            strinfoAttribute[6] = "";

            XmlDocument doc = null;
            XmlElement root = null;
            XmlNodeList nodeList = null;
            XmlNodeList dataList = null;
            DataTable dt = null;
            DataRow dr = null; //일반 데이터 
            DataTable dtError = null;
            DataRow drError = null; //에러 데이터

            try
            {
                doc = new XmlDocument();
                doc.LoadXml(strXml);
                root = doc.DocumentElement;

                // 일반 데이터 
                dt = new DataTable();
                dt.Columns.Add("일련번호");
                dt.Columns.Add("발행일");
                dt.Columns.Add("거래처명");
                dt.Columns.Add("이메일");
                // Column order matters: the summary row is written by index, so inserting a column
                // before the seventh shifts every summary value.
                if (pSection == "세금계산서")
                {
                    dt.Columns.Add("공급가액");
                    dt.Columns.Add("세액");
                    dt.Columns.Add("품목");
                }
                else
                {
                    // 계산서 발행목록구성
                    dt.Columns.Add("합계액");
                }
                dt.Columns.Add("공급자ID");
                dt.Columns.Add("공급받는자ID");
                // Added after the ID columns, so for tax invoices it is column 9, outside the 7
                // summary slots.
                if (pSection == "세금계산서")
                {
                    dt.Columns.Add("첨부파일일련번호");
                }

                //에러 데이터 
                dtError = new DataTable();   //에러
                dtError.Columns.Add("일련번호");
                dtError.Columns.Add("전표번호");
                dtError.Columns.Add("공급자");
                dtError.Columns.Add("공급받는자");
                dtError.Columns.Add("에러사유");
                drError = dtError.NewRow();
                if (root != null && root.HasChildNodes)
                {
                    // GetElementsByTagName searches the whole document, so an <info> nested
                    // anywhere counts. Only the first match is read.
                    dataList = doc.GetElementsByTagName("info");
                    if (dataList != null && dataList.Count > 0)
                    {
                        if (dataList.Count > 0)
                        {
                            if (dataList[0].Name == "info")
                            {
                                if (dataList[0].Attributes["cocnt"] != null)
                                {
                                    strinfoAttribute[0] = dataList[0].Attributes["cocnt"].Value;
                                }

                                if (dataList[0].Attributes["transcnt"] != null)
                                {
                                    strinfoAttribute[1] = dataList[0].Attributes["transcnt"].Value;
                                }

                                if (dataList[0].Attributes["errcnt"] != null)
                                {
                                    strinfoAttribute[2] = dataList[0].Attributes["errcnt"].Value;
                                }

                                if (dataList[0].Attributes["value"] != null)
                                {
                                    strinfoAttribute[3] = dataList[0].Attributes["value"].Value;
                                }

                                if (dataList[0].Attributes["more"] != null)
                                {
                                    strinfoAttribute[4] = dataList[0].Attributes["more"].Value;
                                }
                                // Only direct children of that first <info> are turned into rows.
                                nodeList = dataList[0].ChildNodes;
                            }
                        }
                    }
                }

                for (int intLoop = 0; intLoop < nodeList.Count; intLoop++)
                {
                    dr = dt.NewRow();
                    // A fresh row is made on every pass but only added for "error" or "data"
                    // elements, so other children leave no row.
                    drError = dtError.NewRow();
                    // Error Data Setting
                    if (nodeList[intLoop].NodeType == XmlNodeType.Element && nodeList[intLoop].Name == "error" && nodeList[intLoop].Attributes.Count > 0)
                    {
                        // Each error element must carry resseq, taxsnum1, coname, recconame and
                        // value. A missing one throws and ends parsing.
                        drError["일련번호"] = nodeList[intLoop].Attributes["resseq"].Value;
                        // Slot 6 tracks the resseq of the last error or data element seen,
                        // whichever came later.
                        strinfoAttribute[6] = nodeList[intLoop].Attributes["resseq"].Value;
                        drError["전표번호"] = nodeList[intLoop].Attributes["taxsnum1"].Value;
                        drError["공급자"] = nodeList[intLoop].Attributes["coname"].Value;
                        drError["공급받는자"] = nodeList[intLoop].Attributes["recconame"].Value;
                        drError["에러사유"] = nodeList[intLoop].Attributes["value"].Value;
                        dtError.Rows.Add(drError);
                    }

                    if (nodeList[intLoop].NodeType == XmlNodeType.Element && nodeList[intLoop].Name == "data" && nodeList[intLoop].Attributes.Count > 0)
                    {
                        // Tax invoices need supprice, tax, item, memid and recmemid. addseqid is
                        // optional.
                        if (pSection == "세금계산서")
                        {
                            dr["일련번호"] = nodeList[intLoop].Attributes["resseq"].Value;
                            strinfoAttribute[6] = nodeList[intLoop].Attributes["resseq"].Value;
                            dr["발행일"] = nodeList[intLoop].Attributes["pubdate"].Value;
                            dr["거래처명"] = nodeList[intLoop].Attributes["coname"].Value;
                            dr["이메일"] = nodeList[intLoop].Attributes["email"].Value;
                            dr["공급가액"] = nodeList[intLoop].Attributes["supprice"].Value;
                            dr["세액"] = nodeList[intLoop].Attributes["tax"].Value;
                            dr["품목"] = nodeList[intLoop].Attributes["item"].Value;
                            dr["공급자ID"] = nodeList[intLoop].Attributes["memid"].Value;
                            dr["공급받는자ID"] = nodeList[intLoop].Attributes["recmemid"].Value;
                            if (nodeList[intLoop].Attributes["addseqid"] != null)
                            {
                                dr["첨부파일일련번호"] = nodeList[intLoop].Attributes["addseqid"].Value;
                            }
                        }
                        else
                        {
                            dr["일련번호"] = nodeList[intLoop].Attributes["resseq"].Value;
                            strinfoAttribute[6] = nodeList[intLoop].Attributes["resseq"].Value;
                            dr["발행일"] = nodeList[intLoop].Attributes["pubdate"].Value;
                            dr["거래처명"] = nodeList[intLoop].Attributes["coname"].Value;
                            dr["이메일"] = nodeList[intLoop].Attributes["email"].Value;
                            // For other documents supprice fills "합계액", since this table has no
                            // separate tax column.
                            dr["합계액"] = nodeList[intLoop].Attributes["supprice"].Value;
                            dr["공급자ID"] = nodeList[intLoop].Attributes["memid"].Value;
                            dr["공급받는자ID"] = nodeList[intLoop].Attributes["recmemid"].Value;
                        }
                        dt.Rows.Add(dr);
                    }

                    // The <return> text becomes summary slot 5. If several appear, the last one
                    // wins.
                    if (nodeList[intLoop].NodeType == XmlNodeType.Element && nodeList[intLoop].Name == "return")
                    {
                        strinfoAttribute[5] = nodeList[intLoop].InnerText;
                    }
                }

                // The summary row is always the last row. Callers reading data rows must skip it.
                dr = dt.NewRow();
                for (int intLoop = 0; intLoop < strinfoAttribute.Length; intLoop++)
                {
                    dr[intLoop] = strinfoAttribute[intLoop];
                }
                dt.Rows.Add(dr);
                // Called on every successful parse, even when dtError has no rows, so the log
                // still gets a header or a blank line.
                setErrorList(dtError, tuzuku);

            }
            catch
            {
                // A reply that lacks <info>, or an element that lacks a required attribute, is
                // passed on, so the caller never reads a data row as the summary row.
                throw;
            }
            finally
            {
                if (doc != null) doc = null;
                if (root != null) root = null;
                if (nodeList != null) nodeList = null;
            }

            return dt;
        }

        /// <summary>
        /// 에러 리스트 파일쓰기
        /// </summary>
        /// <param name="dtError"></param>
        /// <param name="tuzuku"></param>
        private void setErrorList(DataTable dtError, Boolean tuzuku)
        {
            string pLogPath = ConfigurationManager.AppSettings["StartupPath"];

            DirectoryInfo di = new DirectoryInfo(pLogPath);
            // The log sits beside the StartupPath folder, not inside it. For example, StartupPath
            // C:\App\bin with TempPath \Temp gives C:\App\Temp\[yyyy_MM_dd]Log.log. TempPath must
            // begin with a backslash because the strings are joined directly.
            string strFullName = di.Parent.FullName + ConfigurationManager.AppSettings.Get("TempPath")
            + string.Format("\\[{0}]Log.log", System.DateTime.Now.ToString("yyyy_MM_dd"));

            FileInfo file = new FileInfo(strFullName);
            StreamWriter writer = null;
            StringBuilder sb = null;
            try
            {
                // The directory is created only when the file itself is missing.
                if (!file.Exists)
                {
                    if (!file.Directory.Exists)
                    {
                        file.Directory.Create();
                    }
                    writer = file.CreateText();
                }
                else
                {
                    // With tuzuku false an existing log for today is overwritten. With true it is
                    // appended to.
                    if (!tuzuku)
                    {
                        writer = File.CreateText(file.FullName);
                    }
                    if (tuzuku)
                    {
                        writer = File.AppendText(file.FullName);
                    }
                }

                sb = new StringBuilder();

                // The header is written only when not appending, so appended blocks carry no
                // header.
                if (!tuzuku) //이어쓰기가 아닌경우
                {
                    for (int i = 0; i < dtError.Columns.Count; i++)
                    {
                        sb.AppendFormat("{0}{1}", i == 0 ? "" : ",", dtError.Columns[i].ColumnName);
                    }
                }

                // This line break ends the header. When appending it leaves an empty line before
                // the rows.
                sb.AppendLine();
                for (int i = 0; i < dtError.Rows.Count; i++)
                {
                    for (int j = 0; j < dtError.Columns.Count; j++)
                    {
                        sb.AppendFormat("{0}{1}", j == 0 ? "" : ",", dtError.Rows[i][j].ToString());
                    }
                    sb.AppendLine();
                }

                // WriteLine adds one more line break after the last row's own, so each block ends
                // with a blank line.
                writer.WriteLine(sb.ToString());
                writer.Flush();
            }
            catch
            {
            }
            finally
            {
                if (writer != null)
                    writer.Close();

                if (sb != null)
                    sb = null;
            }
        }

        /// <summary>
        /// xml -> String[](공동인증서정보,발급상세조회)
        /// </summary>
        /// <param name="strXml"></param>
        /// <returns></returns>
        public String[] xmlToStringArray(String strXml)
        {
            String[] strResultArray = null;
            XmlDocument doc = null;
            XmlElement root = null;
            XmlNodeList nodeList = null;
            try
            {
                doc = new XmlDocument();
                doc.LoadXml(strXml);
                root = doc.DocumentElement;
                if (root != null && root.HasChildNodes)
                {
                    nodeList = root.ChildNodes;
                    // If several <info> children exist, each one replaces the array, so the last
                    // one wins.
                    for (Int32 i = 0; i <= nodeList.Count - 1; i++)
                    {
                        if (nodeList[i].NodeType == XmlNodeType.Element && nodeList[i].Name == "info")
                        {
                            // Sized as one slot per attribute plus slot 0. With 3 attributes the
                            // array has length 4.
                            strResultArray = new String[nodeList[i].Attributes.Count + 1];
                            // An <info> with no children throws here. The array is already
                            // assigned, so the caller receives it with only null entries.
                            if (nodeList[i].ChildNodes[0].NodeType == XmlNodeType.Element
                                && nodeList[i].ChildNodes[0].Name == "return")
                            {
                                strResultArray[0] = nodeList[i].ChildNodes[0].InnerText;
                            }

                            for (Int32 j = 0; j < nodeList[i].Attributes.Count; j++)
                            {
                                strResultArray[j + 1] = nodeList[i].Attributes[j].Value;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (doc != null) doc = null;
                if (root != null) root = null;
                if (nodeList != null) nodeList = null;
            }

            return (strResultArray);
        }

        /// <summary>
        /// xml -> String(일반서식 상세보기)
        /// </summary>
        /// <param name="strXml"></param>
        /// <returns></returns>
        public String xmlToDocxml(String strXml)
        {
            String xmlText = String.Empty;
            String retXmlText = String.Empty;
            XmlDocument doc = null;
            XmlElement root = null;
            XmlNodeList nodeList = null;

            try
            {
                doc = new XmlDocument();
                doc.LoadXml(strXml);
                root = doc.DocumentElement;
                if (root != null && root.HasChildNodes)
                {
                    nodeList = doc.GetElementsByTagName("data");
                    if (nodeList != null)
                    {
                        // Zero or more than one <data> element leaves the data part empty. An
                        // <adddocdata> result then starts with "|".
                        if (nodeList.Count == 1)
                        {
                            if (nodeList[0].Name == "data")
                            {
                                xmlText = nodeList[0].InnerXml.ToString();

                                // Invalid base64 throws here. The catch then returns xmlText as it
                                // stood, which is still the raw encoded text.
                                Byte[] b = Convert.FromBase64String(xmlText);
                                xmlText = Encoding.Default.GetString(b);
                                // Only "\n" is stripped, so any "\r" remains.
                                retXmlText = xmlText.Replace("\n", "");
                            }
                        }
                    }

                    nodeList = doc.GetElementsByTagName("adddocdata");
                    if (nodeList != null)
                    {
                        if (nodeList.Count == 1)
                        {
                            if (nodeList[0].Name == "adddocdata")
                            {
                                xmlText = nodeList[0].InnerXml.ToString();

                                Byte[] b = Convert.FromBase64String(xmlText);
                                xmlText = Encoding.Default.GetString(b);
                                // The separator is added only when <adddocdata> is present, so a
                                // reply with only <data> carries no "|".
                                retXmlText = retXmlText + "|" + xmlText.Replace("\n", "");
                            }
                        }
                    }

                    // Every reply with a non-empty root returns here. The final return is reached
                    // only for an empty root or after an exception.
                    return retXmlText;
                }
            }
            catch
            {
            }
            finally
            {
                if (doc != null) doc = null;
                if (root != null) root = null;
                if (nodeList != null) nodeList = null;
            }

            return (xmlText);
        }


        /// <summary>
        /// xml -> DataTable(전자문서 상세보기);
        /// </summary>
        /// <param name="strXml"></param>
        /// <returns></returns>
        public DataTable[] xmlToDataset(int iMode, String strXml)
        {
            XmlDocument doc = null;
            XmlElement root = null;
            XmlNodeList nodeAttributeList = null;
            XmlNodeList nodeList = null;
            DataTable dt = null;
            DataTable dtResult = null;
            DataRow dr = null;
            DataTable[] dataTable = null;
            DataTableManager dtMgr = null;
            try
            {
                // The summary row is created before parsing but added only after all rows succeed,
                // so a failure never leaves a partial summary.
                dtResult = new DataTable();
                dtResult.Columns.Add("value");
                dtResult.Columns["value"].DataType = System.Type.GetType("System.String");
                dtResult.Columns.Add("return");
                dtResult.Columns["return"].DataType = System.Type.GetType("System.String");
                dtResult.Columns.Add("transcnt");
                dtResult.Columns["transcnt"].DataType = System.Type.GetType("System.String");
                dtResult.Columns.Add("errcnt");
                dtResult.Columns["errcnt"].DataType = System.Type.GetType("System.String");
                dtResult.Columns.Add("dupcnt");
                dtResult.Columns["dupcnt"].DataType = System.Type.GetType("System.String");
                dr = dtResult.NewRow();

                doc = new XmlDocument();
                doc.LoadXml(strXml);
                root = doc.DocumentElement;
                if (root != null && root.HasChildNodes)
                {
                    nodeAttributeList = doc.GetElementsByTagName("info");
                    if (nodeAttributeList != null)
                    {
                        // Exactly one <info> element is required. Zero or several leave nodeList
                        // null, and the row loop then throws.
                        if (nodeAttributeList.Count == 1)
                        {
                            if (nodeAttributeList[0].Name == "info")
                            {
                                // Attributes other than the four named here are ignored.
                                for (int i = 0; i < nodeAttributeList[0].Attributes.Count; i++)
                                {
                                    if (nodeAttributeList[0].Attributes[i].Name == "value")
                                    {
                                        dr["value"] = nodeAttributeList[0].Attributes[i].Value;
                                    }
                                    else if (nodeAttributeList[0].Attributes[i].Name == "transcnt")
                                    {
                                        dr["transcnt"] = nodeAttributeList[0].Attributes[i].Value;
                                    }
                                    else if (nodeAttributeList[0].Attributes[i].Name == "errcnt")
                                    {
                                        dr["errcnt"] = nodeAttributeList[0].Attributes[i].Value;
                                    }
                                    else if (nodeAttributeList[0].Attributes[i].Name == "dupcnt")
                                    {
                                        dr["dupcnt"] = nodeAttributeList[0].Attributes[i].Value;
                                    }
                                }
                                nodeList = nodeAttributeList[0].ChildNodes;
                            }
                        }
                    }
                }
                try
                {
                    dt = new DataTable();
                    if (iMode == 1)
                    {
                        dt.Columns.Add("발행코드");
                        dt.Columns["발행코드"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("문서종류");
                        dt.Columns["문서종류"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("과세구분");
                        dt.Columns["과세구분"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("발행구분");
                        dt.Columns["발행구분"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("전표번호1");
                        dt.Columns["전표번호1"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("발행일자");
                        dt.Columns["발행일자"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("서명일자");
                        dt.Columns["서명일자"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("거래처명");
                        dt.Columns["거래처명"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("거래처 사업자등록번호");
                        dt.Columns["거래처 사업자등록번호"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("공급가액");
                        dt.Columns["공급가액"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("세액");
                        dt.Columns["세액"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("상품목록 첫번째 상품명");
                        dt.Columns["상품목록 첫번째 상품명"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("첨부문서 종류");
                        dt.Columns["첨부문서 종류"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("문서상태코드");
                        dt.Columns["문서상태코드"].DataType = System.Type.GetType("System.String");

                        dt.Columns.Add("취소사유");
                        dt.Columns["취소사유"].DataType = System.Type.GetType("System.String");
                    }
                    else if (iMode == 2)
                    {
                        // Starts from the schema DataTableManager builds for "SALEEBILL6". The two
                        // removed columns must exist in that schema or Remove throws.
                        dtMgr = new DataTableManager("SALEEBILL6");
                        dt = dtMgr.getEbillTable();
                        dt.Columns.Remove("EBillKind");
                        dt.Columns.Remove("PubKind");
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            // Renaming each column to its caption is what lets the assignments
                            // below use the Korean names. Every name used below must match a
                            // caption.
                            dt.Columns[i].ColumnName = dt.Columns[i].Caption;
                            dt.Columns[i].AllowDBNull = true;
                            dt.Columns[i].DataType = System.Type.GetType("System.String");
                            // -1 removes any length limit inherited from the source schema, so
                            // long attribute values are not rejected.
                            dt.Columns[i].MaxLength = -1;
                        }
                        dt.Columns.Add("상태코드");
                        dt.Columns["상태코드"].DataType = System.Type.GetType("System.String");
                        dt.Columns.Add("취소사유");
                        dt.Columns["취소사유"].DataType = System.Type.GetType("System.String");
                       
                    }
                    else if (iMode == 3)
                    {
                    dt.Columns.Add("발행코드");
                    dt.Columns["발행코드"].DataType = System.Type.GetType("System.String");

                    dt.Columns.Add("승인번호");
                    dt.Columns["승인번호"].DataType = System.Type.GetType("System.String");
                    
                    dt.Columns.Add("국세청연계처리순번");
                    dt.Columns["국세청연계처리순번"].DataType = System.Type.GetType("System.String");

                    dt.Columns.Add("발급일자");
                    dt.Columns["발급일자"].DataType = System.Type.GetType("System.String");

                    dt.Columns.Add("국세청전송상태");
                    dt.Columns["국세청전송상태"].DataType = System.Type.GetType("System.String");

                    dt.Columns.Add("국세청전송결과");
                    dt.Columns["국세청전송결과"].DataType = System.Type.GetType("System.String");

                    dt.Columns.Add("국세청연계일시");
                    dt.Columns["국세청연계일시"].DataType = System.Type.GetType("System.String");
                    
                    dt.Columns.Add("전송결과메세지");
                    dt.Columns["전송결과메세지"].DataType = System.Type.GetType("System.String");

                    }
                    // Every child other than <return> becomes a row, including elements with other
                    // names.
                    for (int intLoop = 0; intLoop < nodeList.Count; intLoop++)
                    {
                        if (nodeList[intLoop].NodeType == XmlNodeType.Element && nodeList[intLoop].Name == "return")
                        {
                            dr["return"] = nodeList[intLoop].InnerText;
                        }
                        else
                        {
                            DataRow dr1 = dt.NewRow();
                            if (iMode == 1)
                            {
                                // The inner loop repeats the same assignments once per attribute.
                                // A child with no attributes therefore adds an empty row. In mode
                                // 1 all 15 attributes are required, and a missing one throws.
                                for (int j = 0; j < nodeList[intLoop].Attributes.Count; j++)
                                {
                                    dr1["발행코드"] = nodeList[intLoop].Attributes["pubcode"].Value;
                                    dr1["문서종류"] = nodeList[intLoop].Attributes["doccode"].Value;
                                    dr1["과세구분"] = nodeList[intLoop].Attributes["customs"].Value;
                                    dr1["발행구분"] = nodeList[intLoop].Attributes["pubtype"].Value;
                                    dr1["전표번호1"] = nodeList[intLoop].Attributes["taxsnum1"].Value;
                                    dr1["발행일자"] = nodeList[intLoop].Attributes["pubdate"].Value;
                                    dr1["서명일자"] = nodeList[intLoop].Attributes["signdate"].Value;
                                    dr1["거래처명"] = nodeList[intLoop].Attributes["coname"].Value;
                                    dr1["거래처 사업자등록번호"] = nodeList[intLoop].Attributes["coregno"].Value;
                                    dr1["공급가액"] = nodeList[intLoop].Attributes["supprice"].Value;
                                    dr1["세액"] = nodeList[intLoop].Attributes["tax"].Value;
                                    dr1["상품목록 첫번째 상품명"] = nodeList[intLoop].Attributes["itemname1"].Value;
                                    dr1["첨부문서 종류"] = nodeList[intLoop].Attributes["etcadd"].Value;
                                    dr1["문서상태코드"] = nodeList[intLoop].Attributes["status"].Value;
                                    dr1["취소사유"] = nodeList[intLoop].Attributes["reason"].Value;
                                }
                            }
                            else if (iMode == 2)
                            {
                                for (int j = 0; j < nodeList[intLoop].Attributes.Count; j++)
                                {
                                    // In mode 2 every attribute is optional, and columns without a
                                    // matching attribute stay DBNull.
                                    if (nodeList[intLoop].Attributes["resseq"] != null)
                                    {
                                        dr1["날짜_일련번호"] = nodeList[intLoop].Attributes["resseq"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["doctype"] != null)
                                    {
                                        dr1["수정코드"] = nodeList[intLoop].Attributes["doctype"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["doccode"] != null)
                                    {
                                        dr1["증서코드"] = nodeList[intLoop].Attributes["doccode"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["customs"] != null)
                                    {
                                        dr1["과세구분"] = nodeList[intLoop].Attributes["customs"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["taxsnum"] != null)
                                    {
                                        dr1["일련번호"] = nodeList[intLoop].Attributes["taxsnum"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["docattr"] != null)
                                    {
                                        dr1["문서구분"] = nodeList[intLoop].Attributes["docattr"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["pubdate"] != null)
                                    {
                                        dr1["발행일자_작성일자"] = nodeList[intLoop].Attributes["pubdate"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["systemcode"] != null)
                                    {
                                        dr1["시스템코드"] = nodeList[intLoop].Attributes["systemcode"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["pubtype"] != null)
                                    {
                                        dr1["발행구분"] = nodeList[intLoop].Attributes["pubtype"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["pubform"] != null)
                                    {
                                        dr1["발행양식"] = nodeList[intLoop].Attributes["pubform"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["remarks"] != null)
                                    {
                                        dr1["비고"] = nodeList[intLoop].Attributes["remarks"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["remarks2"] != null)
                                    {
                                        dr1["비고2"] = nodeList[intLoop].Attributes["remarks2"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["remarks3"] != null)
                                    {
                                        dr1["비고3"] = nodeList[intLoop].Attributes["remarks3"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["memid"] != null)
                                    {
                                        dr1["공급자담당자ID"] = nodeList[intLoop].Attributes["memid"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["memdeptname"] != null)
                                    {
                                        dr1["공급자담당자부서명"] = nodeList[intLoop].Attributes["memdeptname"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["memname"] != null)
                                    {
                                        dr1["공급자담당자명"] = nodeList[intLoop].Attributes["memname"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["email"] != null)
                                    {
                                        dr1["공급자담당자EMAIL"] = nodeList[intLoop].Attributes["email"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["tel"] != null)
                                    {
                                        dr1["공급자회사전화번호"] = nodeList[intLoop].Attributes["tel"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["coregno"] != null)
                                    {
                                        dr1["공급자사업자등록번호"] = nodeList[intLoop].Attributes["coregno"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["cotaxregno"] != null)
                                    {
                                        dr1["공급자종사업자번호"] = nodeList[intLoop].Attributes["cotaxregno"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["coname"] != null)
                                    {
                                        dr1["공급자상호"] = nodeList[intLoop].Attributes["coname"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["coceo"] != null)
                                    {
                                        dr1["공급자대표자명"] = nodeList[intLoop].Attributes["coceo"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["coaddr"] != null)
                                    {
                                        dr1["공급자주소"] = nodeList[intLoop].Attributes["coaddr"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["cobiztype"] != null)
                                    {
                                        dr1["공급자업태"] = nodeList[intLoop].Attributes["cobiztype"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["cobizsub"] != null)
                                    {
                                        dr1["공급자종목"] = nodeList[intLoop].Attributes["cobizsub"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["recmemid"] != null)
                                    {
                                        dr1["공급받는자담당자ID"] = nodeList[intLoop].Attributes["recmemid"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["recmemdeptname"] != null)
                                    {
                                        dr1["공급받는자담당자부서명"] = nodeList[intLoop].Attributes["recmemdeptname"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["recmemname"] != null)
                                    {
                                        dr1["공급받는자담당자명"] = nodeList[intLoop].Attributes["recmemname"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["recemail"] != null)
                                    {
                                        dr1["공급받는자담당자EMAIL"] = nodeList[intLoop].Attributes["recemail"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["rectel"] != null)
                                    {
                                        dr1["공급받는자회사전화번호"] = nodeList[intLoop].Attributes["rectel"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["recmemid2"] != null)
                                    {
                                        dr1["공급받는자담당자ID2"] = nodeList[intLoop].Attributes["recmemid2"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["recmemdeptname2"] != null)
                                    {
                                        dr1["공급받는자담당자부서명2"] = nodeList[intLoop].Attributes["recmemdeptname2"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["recmemname2"] != null)
                                    {
                                        dr1["공급받는자담당자명2"] = nodeList[intLoop].Attributes["recmemname2"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["recemail2"] != null)
                                    {
                                        dr1["공급받는자담당자EMAIL2"] = nodeList[intLoop].Attributes["recemail2"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["rectel2"] != null)
                                    {
                                        dr1["공급받는자회사전화번호2"] = nodeList[intLoop].Attributes["rectel2"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["reccoregnotype"] != null)
                                    {
                                        dr1["공급받는자사업자구분"] = nodeList[intLoop].Attributes["reccoregnotype"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["reccoregno"] != null)
                                    {
                                        dr1["공급받는자사업자번호"] = nodeList[intLoop].Attributes["reccoregno"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["reccotaxregno"] != null)
                                    {
                                        dr1["공급받는자종사업자번호"] = nodeList[intLoop].Attributes["reccotaxregno"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["recconame"] != null)
                                    {
                                        dr1["공급받는자상호"] = nodeList[intLoop].Attributes["recconame"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["reccoceo"] != null)
                                    {
                                        dr1["공급받는자대표자명"] = nodeList[intLoop].Attributes["reccoceo"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["reccoaddr"] != null)
                                    {
                                        dr1["공급받는자주소"] = nodeList[intLoop].Attributes["reccoaddr"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["reccobiztype"] != null)
                                    {
                                        dr1["공급받는자업태"] = nodeList[intLoop].Attributes["reccobiztype"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["reccobizsub"] != null)
                                    {
                                        dr1["공급받는자업종"] = nodeList[intLoop].Attributes["reccobizsub"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokermemid"] != null)
                                    {
                                        dr1["위수탁자담당자ID"] = nodeList[intLoop].Attributes["brokermemid"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokermemdeptname"] != null)
                                    {
                                        dr1["위수탁자담당자부서명"] = nodeList[intLoop].Attributes["brokermemdeptname"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokermemname"] != null)
                                    {
                                        dr1["위수탁자담당자명"] = nodeList[intLoop].Attributes["brokermemname"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokeremail"] != null)
                                    {
                                        dr1["위수탁자담당자EMAIL"] = nodeList[intLoop].Attributes["brokeremail"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokertel"] != null)
                                    {
                                        dr1["위수탁자회사전화번호"] = nodeList[intLoop].Attributes["brokertel"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokercoregno"] != null)
                                    {
                                        dr1["위수탁자사업자등록번호"] = nodeList[intLoop].Attributes["brokercoregno"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokercotaxregno"] != null)
                                    {
                                        dr1["위수탁자종사업자번호"] = nodeList[intLoop].Attributes["brokercotaxregno"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokerconame"] != null)
                                    {
                                        dr1["위수탁자상호"] = nodeList[intLoop].Attributes["brokerconame"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokercoceo"] != null)
                                    {
                                        dr1["위수탁자대표자명"] = nodeList[intLoop].Attributes["brokercoceo"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokercoaddr"] != null)
                                    {
                                        dr1["위수탁자주소"] = nodeList[intLoop].Attributes["brokercoaddr"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokercobiztype"] != null)
                                    {
                                        dr1["위수탁자업태"] = nodeList[intLoop].Attributes["brokercobiztype"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["brokercobizsub"] != null)
                                    {
                                        dr1["위수탁자종목"] = nodeList[intLoop].Attributes["brokercobizsub"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["supprice"] != null)
                                    {
                                        dr1["공급가액"] = nodeList[intLoop].Attributes["supprice"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["tax"] != null)
                                    {
                                        dr1["세액"] = nodeList[intLoop].Attributes["tax"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["cash"] != null)
                                    {
                                        dr1["현금"] = nodeList[intLoop].Attributes["cash"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["cheque"] != null)
                                    {
                                        dr1["수표"] = nodeList[intLoop].Attributes["cheque"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["bill"] != null)
                                    {
                                        dr1["어음"] = nodeList[intLoop].Attributes["bill"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["outstand"] != null)
                                    {
                                        dr1["외상미수금"] = nodeList[intLoop].Attributes["outstand"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["loadstatus"] != null)
                                    {
                                        dr1["발행처리상태"] = nodeList[intLoop].Attributes["loadstatus"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["pubcode"] != null)
                                    {
                                        dr1["발행코드"] = nodeList[intLoop].Attributes["pubcode"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["pubstatus"] != null)
                                    {
                                        dr1["전자문서발급상태"] = nodeList[intLoop].Attributes["pubstatus"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["sms"] != null)
                                    {
                                        dr1["SMS번호"] = nodeList[intLoop].Attributes["sms"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["nts_issueid"] != null)
                                    {
                                        dr1["국세청승인번호"] = nodeList[intLoop].Attributes["nts_issueid"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["status"] != null)
                                    {
                                        dr1["상태코드"] = nodeList[intLoop].Attributes["status"].Value;
                                    }
                                    if (nodeList[intLoop].Attributes["reason"] != null)
                                    {
                                        dr1["취소사유"] = nodeList[intLoop].Attributes["reason"].Value;
                                    }
                                }
                            }
                            else if (iMode == 3)
                            {
                                // In mode 3 the seven attributes read here are required.
                                // "국세청연계처리순번" is never filled and stays DBNull.
                                for (int j = 0; j < nodeList[intLoop].Attributes.Count; j++)
                                {
                                    dr1["발행코드"] = nodeList[intLoop].Attributes["pubcode"].Value;
                                    dr1["승인번호"] = nodeList[intLoop].Attributes["issueid"].Value;
                                    dr1["발급일자"] = nodeList[intLoop].Attributes["pubdate"].Value;
                                    dr1["국세청전송상태"] = nodeList[intLoop].Attributes["stat"].Value;
                                    dr1["국세청전송결과"] = nodeList[intLoop].Attributes["result"].Value;
                                    dr1["국세청연계일시"] = nodeList[intLoop].Attributes["sendtime"].Value;
                                    dr1["전송결과메세지"] = nodeList[intLoop].Attributes["msg"].Value;
                                }
                            }
                            dt.Rows.Add(dr1);
                        }
                    }
                    dtResult.Rows.Add(dr);
                    dataTable = new DataTable[2];
                    dataTable[0] = dt;
                    dataTable[1] = dtResult;
                }
                catch (Exception e)
                {
                    // Rethrowing with "throw e" resets the stack trace to this line.
                    throw e;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (doc != null) doc = null;
                if (root != null) root = null;
                if (nodeList != null) nodeList = null;
            }

            return (dataTable);
        }

        /// <summary>
        /// xml -> String[];
        /// </summary>
        /// <param name="strXml"></param>
        /// <returns></returns>
        public String[] xmlToStringResult(String strXml)
        {
            String[] strResultArray = new String[2];
            XmlDocument doc = null;
            XmlElement root = null;
            XmlNodeList nodeList = null;
            try
            {
                doc = new XmlDocument();
                doc.LoadXml(strXml);
                root = doc.DocumentElement;
                if (root != null && root.HasChildNodes)
                {
                    nodeList = root.ChildNodes;
                    for (Int32 i = 0; i <= nodeList.Count - 1; i++)
                    {
                        if (nodeList[i].NodeType == XmlNodeType.Element && nodeList[i].Name == "info")
                        {
                            if (nodeList[i].Attributes.Count > 0)
                            {
                                strResultArray[0] = nodeList[i].Attributes[0].Value;
                            }
                            // An <info> without children throws here. The catch then returns
                            // whatever was filled so far.
                            if (nodeList[i].ChildNodes[0].NodeType == XmlNodeType.Element
                                && nodeList[i].ChildNodes[0].Name == "return")
                            {
                                strResultArray[1] = nodeList[i].ChildNodes[0].InnerText;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (doc != null) doc = null;
                if (root != null) root = null;
                if (nodeList != null) nodeList = null;
            }

            return (strResultArray);
        }

    }
}
