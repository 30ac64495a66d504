/*
 * Builds XML request documents rooted at ebconnector_rule. Each holds a funcode element with the
 * service name or a given code, then one or more info elements whose attributes carry the request
 * values. Every writeXml overload writes a complete document, then flushes and closes the caller's
 * XmlWriter, so a writer can serve only one document. The overloads differ in where the attributes
 * come from: a TableManager table for the stored service type, user credentials, a list of resseq
 * entries, or a caller's DataTable. pkidinput later sets the pkid value inside such a document.
 */
using System;
using System.Data;
using System.Xml;

namespace Ralvator.Agent.Core
{
    /// <summary>
    /// 전송시 사용되는 XML 구성
    /// </summary>
    public class XmlManager
    {
        /// <summary>
        /// Set only by the one-argument constructor; after the default constructor it holds
        /// ServiceType's default value. Its ToString() becomes the funcode text.
        /// </summary>
        private ServiceType __ServiceType;

        /// <summary>
        /// 기본생성자
        /// </summary>
        public XmlManager()
        {

        }

        /// <summary>
        /// XMLManager
        /// </summary>
        /// <param name="sType"></param>
        public XmlManager(ServiceType sType)
        {
            __ServiceType = sType;
        }

        /// <summary>
        /// Xml 문서생성
        /// </summary>
        /// <param name="writer"></param>
        public void writeXml(XmlWriter writer)
        {
            // The attributes come from the table that TableManager returns for this service type.
            // Every row is written onto the single info element, with column names as attribute
            // names, so a second row repeats the same names.
            TableManager tableManager = new TableManager();
            tableManager.SType = __ServiceType;
            DataTable dt = tableManager.getTable();

            writer.WriteStartDocument();
            writer.WriteStartElement("ebconnector_rule");
            writer.WriteStartElement("funcode");
            writer.WriteString(__ServiceType.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("info");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    writer.WriteAttributeString(dt.Columns[j].ColumnName, dt.Rows[i][j].ToString());
                }
            }

            // pkid is read from the static SocketTran.pkid when the document is written. Both
            // branches write the attribute, so info always carries pkid, empty when none is set.
            if (SocketTran.pkid != string.Empty)
            {
                writer.WriteAttributeString("pkid", SocketTran.pkid);
            }
            else
            {
                writer.WriteAttributeString("pkid", "");
            }
            writer.WriteEndElement();
            // WriteEndDocument closes any elements still open, here ebconnector_rule.
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Xml 문서생성 (USER ID, PASSWORD)
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="strUserID"></param>
        /// <param name="strPassword"></param>
        public void writeXml(XmlWriter writer, string strUserID, string strPassword)
        {
            TableManager tableManager = new TableManager();
            tableManager.SType = __ServiceType;
            DataTable dt = tableManager.getTable();

            writer.WriteStartDocument();
            writer.WriteStartElement("ebconnector_rule");
            writer.WriteStartElement("funcode");
            writer.WriteString(__ServiceType.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("info");
            // userid and password are written before the table attributes, so they come first on
            // info.
            writer.WriteAttributeString("userid", strUserID);
            writer.WriteAttributeString("password", strPassword);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    writer.WriteAttributeString(dt.Columns[j].ColumnName, dt.Rows[i][j].ToString());
                }
            }

            if (SocketTran.pkid != string.Empty)
            {
                writer.WriteAttributeString("pkid", SocketTran.pkid);
            }
            else
            {
                writer.WriteAttributeString("pkid", "");
            }
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Xml 문서생성 (USER ID, PASSWORD, RESSEQ)
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pStrArrResseq"></param>
        /// <param name="strUserID"></param>
        /// <param name="strPassword"></param>
        public void writeXml(XmlWriter writer, string[] pStrArrResseq, string strUserID, string strPassword)
        {
            writer.WriteStartDocument();
            writer.WriteStartElement("ebconnector_rule");
            writer.WriteStartElement("funcode");
            writer.WriteString(__ServiceType.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("info");
            writer.WriteAttributeString("userid", strUserID);
            writer.WriteAttributeString("password", strPassword);

            // Each entry has the form resseq|addseqid: "12|A7" gives resseq 12 and addseqid A7,
            // while "12" gives resseq only. Any parts after a second '|' are ignored. Each entry
            // becomes its own data element inside info.
            for (int i = 0; i < pStrArrResseq.Length; i++)
            {
                writer.WriteStartElement("data");
                writer.WriteAttributeString("resseq", pStrArrResseq[i].Split('|')[0]);
                if (pStrArrResseq[i].Split('|').Length > 1)
                {
                    writer.WriteAttributeString("addseqid", pStrArrResseq[i].Split('|')[1]);
                }
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Xml 문서생성
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pStrArrResseq"></param>
        /// <param name="strUserID"></param>
        /// <param name="strPassword"></param>
        /// <param name="strgroupid"></param>
        /// <param name="strseqid"></param>
        public void writeXml(XmlWriter writer, string[] pStrArrResseq, string strUserID, string strPassword, string strgroupid, string strseqid)
        {
            writer.WriteStartDocument();
            writer.WriteStartElement("ebconnector_rule");
            writer.WriteStartElement("funcode");
            writer.WriteString(__ServiceType.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("info");
            writer.WriteAttributeString("userid", strUserID);
            writer.WriteAttributeString("password", strPassword);
            // groupid and seqid join userid and password on info, ahead of the data children.
            writer.WriteAttributeString("groupid", strgroupid);
            writer.WriteAttributeString("seqid", strseqid);

            for (int i = 0; i < pStrArrResseq.Length; i++)
            {
                writer.WriteStartElement("data");
                writer.WriteAttributeString("resseq", pStrArrResseq[i].Split('|')[0]);
                if (pStrArrResseq[i].Split('|').Length > 1)
                {
                    writer.WriteAttributeString("addseqid", pStrArrResseq[i].Split('|')[1]);
                }
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Xml 문서생성 (DataTable)
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pDt"></param>
        public void writeXml(XmlWriter writer, DataTable pDt)
        {
            writer.WriteStartDocument();
            writer.WriteStartElement("ebconnector_rule");
            writer.WriteStartElement("funcode");
            writer.WriteString(__ServiceType.ToString());
            writer.WriteEndElement();

            // Writes one info element per row, with no pkid. An empty table yields a document that
            // holds only funcode.
            for (int i = 0; i < pDt.Rows.Count; i++)
            {
                writer.WriteStartElement("info");

                for (int j = 0; j < pDt.Columns.Count; j++)
                {
                    writer.WriteAttributeString(pDt.Columns[j].ColumnName, pDt.Rows[i][j].ToString());
                }

                writer.WriteEndElement();
            }

            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Xml 문서생성 (funCode, userID, password, DataTable)
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="strFunCode"></param>
        /// <param name="strUserID"></param>
        /// <param name="strPassword"></param>
        /// <param name="pDt"></param>
        public void writeXml(XmlWriter writer, string strFunCode, string strUserID, string strPassword, DataTable pDt)
        {
            // funcode comes from strFunCode rather than the stored service type.
            writer.WriteStartDocument();
            writer.WriteStartElement("ebconnector_rule");
            writer.WriteStartElement("funcode");
            writer.WriteString(strFunCode);
            writer.WriteEndElement();

            for (int i = 0; i < pDt.Rows.Count; i++)
            {
                writer.WriteStartElement("info");
                writer.WriteAttributeString("userid", strUserID);
                // Every info element repeats userid and password before that row's columns.
                writer.WriteAttributeString("password", strPassword);

                for (int j = 0; j < pDt.Columns.Count; j++)
                {
                    writer.WriteAttributeString(pDt.Columns[j].ColumnName, pDt.Rows[i][j].ToString());
                }
                writer.WriteEndElement();
            }

            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Pkid 만들기
        /// </summary>
        /// <param name="strpkidValue"></param>
        /// <param name="p_BaseXml"></param>
        /// <returns></returns>
        public string pkidinput(string strpkidValue, string p_BaseXml)
        {
            XmlDocument xDoc = new XmlDocument();
            // With a null resolver, external resources referenced in p_BaseXml are not fetched.
            // LoadXml sits outside the try, so malformed XML throws to the caller.
            xDoc.XmlResolver = null;
            xDoc.LoadXml(p_BaseXml);
            XmlElement root = xDoc.DocumentElement;

            try
            {
                if (root != null)
                {
                    XmlNode node = null;
                    // The union matches either a pkid attribute, as writeXml writes it, or a pkid
                    // child element of info; SelectSingleNode returns the first match in document
                    // order. With no match, node is null, the exception is swallowed and the XML
                    // comes back unchanged apart from re-serialisation.
                    node = root.SelectSingleNode(@"/ebconnector_rule/info/@pkid | /ebconnector_rule/info/pkid");
                    node.InnerText = strpkidValue;
                }
            }
            catch
            {
            }

            return xDoc.OuterXml.ToString();
        }
    }
}
