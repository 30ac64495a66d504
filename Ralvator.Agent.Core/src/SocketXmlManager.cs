/*
 * Builds request XML in memory and hands it back as a StringWriter for the caller to read with
 * ToString. Every getXml variant creates an XmlManager, opens an XmlWriter over a
 * StringWriterWithEncoding set to euc-kr, and lets XmlManager write the content. Most variants
 * take the service type from the static SType field, which callers must set first; the
 * function-code variant builds XmlManager without it. StringWriterWithEncoding exists so the
 * writer reports euc-kr, which XmlWriter uses as the encoding name in the XML declaration.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Ralvator.Agent.Core
{
    /// <summary>
    /// Xml 메니저 클래스가 사용될때는 TableManager 에서 테이블을 만들어서 옴으로서 그 xml이 결정된다.
    /// </summary>
    public class XmlAgent
    {
        /// <summary>
        /// Shared by all callers and read by every XmlManager(SType) construction in this class, so
        /// set it immediately before the getXml call it is meant for.
        /// </summary>
        public static ServiceType SType;
        /// <summary>
        /// SType으로 xml을 만들어준다
        /// </summary>
        /// <returns></returns>
        public static StringWriter getXml()
        {
            XmlManager         lXmlM   = null;
            StringWriter       lSw     = null;
            XmlWriter          lXmlw   = null;


            
            // Every exception is swallowed here. If one occurs before the StringWriter exists, the
            // method returns null; otherwise it returns the StringWriter with whatever had been
            // written.
            try
            {
                lXmlM = new XmlManager(SType);

                // The euc-kr encoding only changes what the writer reports, and so the declaration
                // XmlWriter emits; the content itself stays a .NET string.
                lSw   = new StringWriterWithEncoding(Encoding.GetEncoding("euc-kr"));

                lXmlw = XmlWriter.Create(lSw);
                lXmlM.writeXml(lXmlw);

            }
            catch
            {
            }
            finally
            {
                // Only the XmlManager and XmlWriter references are cleared. The StringWriter stays
                // open and is returned, and callers such as SocketTran dispose it.
                if (lXmlM != null) { lXmlM = null; }
                if (lXmlw != null) { lXmlw = null; }
            }

            return lSw;

        }

        /// <summary>
        /// ID Password 만가지고 xml을 만들어준다
        /// </summary>
        /// <param name="strUserID"></param>
        /// <param name="strPassword"></param>
        /// <returns></returns>
        public static StringWriter getXml(string strUserID, string strPassword)
        {
            XmlManager lXmlM = null;
            StringWriter lSw = null;
            XmlWriter lXmlw = null;



            try
            {
                lXmlM = new XmlManager(SType);

                lSw = new StringWriterWithEncoding(Encoding.GetEncoding("euc-kr"));

                lXmlw = XmlWriter.Create(lSw);
                // The credentials are passed to XmlManager to be written alongside the content it
                // derives from SType.
                lXmlM.writeXml(lXmlw, strUserID, strPassword);

            }
            catch
            {
            }
            finally
            {
                if (lXmlM != null) { lXmlM = null; }
                if (lXmlw != null) { lXmlw = null; }
            }

            return lSw;

        }

        public static StringWriter getpkidXml(string strpkidValue)
        {
            XmlManager lXmlM = null;
            StringWriter lSw = null;
            XmlWriter lXmlw = null;

            try
            {
                lXmlM = new XmlManager(SType);

                lSw = new StringWriterWithEncoding(Encoding.GetEncoding("euc-kr"));

                lXmlw = XmlWriter.Create(lSw);
                lXmlM.writeXml(lXmlw);

            }
            catch
            {
            }
            finally
            {
                if (lXmlM != null) { lXmlM = null; }
                if (lXmlw != null) { lXmlw = null; }
            }

            return lSw;

        }

        public static StringWriter getXml(string[] pStrArrResseq, string strUserID, string strPassword)
        {
            XmlManager      lXmlM   = null;
            StringWriter    lSw     = null;
            XmlWriter       lXmlw   = null;
            try
            {
                lXmlM   = new XmlManager(SType);
                lSw     = new StringWriterWithEncoding(Encoding.GetEncoding("euc-kr"));
                lXmlw   = XmlWriter.Create(lSw);

                // The resseq array and the credentials go to XmlManager as given.
                lXmlM.writeXml(lXmlw, pStrArrResseq, strUserID, strPassword);
            }
            catch
            {
            }
            finally
            {
                if (lXmlM != null) { lXmlM = null; }
                if (lXmlw != null) { lXmlw = null; }
            }

            return lSw;
        }


        public static StringWriter getXml(string[] pStrArrResseq, string strUserID, string strPassword,string strgroupid,string strseqid)
        {
            XmlManager lXmlM = null;
            StringWriter lSw = null;
            XmlWriter lXmlw = null;
            try
            {
                lXmlM = new XmlManager(SType);
                lSw = new StringWriterWithEncoding(Encoding.GetEncoding("euc-kr"));
                lXmlw = XmlWriter.Create(lSw);

                lXmlM.writeXml(lXmlw, pStrArrResseq, strUserID, strPassword,strgroupid,strseqid);
            }
            catch
            {
            }
            finally
            {
                if (lXmlM != null) { lXmlM = null; }
                if (lXmlw != null) { lXmlw = null; }
            }

            return lSw;
        }

        public static StringWriter getXml(string strFuncode, string strUserID, string strPassword, System.Data.DataTable dt)
        {
            XmlManager lXmlM = null;
            StringWriter lSw = null;
            XmlWriter lXmlw = null;
            try
            {
                // Built without SType, so this overload does not depend on the static field; the
                // function code and the DataTable rows supply the content.
                lXmlM = new XmlManager();
                lSw = new StringWriterWithEncoding(Encoding.GetEncoding("euc-kr"));
                lXmlw = XmlWriter.Create(lSw);

                lXmlM.writeXml(lXmlw, strFuncode, strUserID, strPassword,dt);
            }
            catch
            {
            }
            finally
            {
                if (lXmlM != null) { lXmlM = null; }
                if (lXmlw != null) { lXmlw = null; }
            }

            return lSw;
        }

        /// <summary>
        /// Xml Data Table을 이용하여 xml을 만들어주는 함수
        /// </summary>
        /// <param name="xmlTable"></param>
        /// <returns></returns>
        public static StringWriter getXml(System.Data.DataTable xmlTable)
        {
            XmlManager lXmlM = null;
            StringWriter lSw = null;
            XmlWriter lXmlw = null;

            try
            {
                lXmlM = new XmlManager(SType);

                lSw = new StringWriterWithEncoding(Encoding.GetEncoding("euc-kr"));

                lXmlw = XmlWriter.Create(lSw);
                // SocketTran calls this with a one-row table from TableManager that holds a file
                // name in its file column.
                lXmlM.writeXml(lXmlw, xmlTable);

            }
            catch
            {
            }
            finally
            {
                if (lXmlM != null) { lXmlM = null; }
                if (lXmlw != null) { lXmlw = null; }
            }

            return lSw;

        }
    }

    /// <summary>
    /// 생성자를 통해서 Encoding 타입을 지정하는 Stringwriter를 만듬.
    /// </summary>
    public class StringWriterWithEncoding : StringWriter
    {
        /// <summary>
        /// Set once in the constructor and returned by the Encoding override.
        /// </summary>
        private Encoding myEncoding;

        public StringWriterWithEncoding(Encoding encoding)
        {
            myEncoding = encoding;
        }

        /// <summary>
        /// StringWriter otherwise reports UTF-16. XmlWriter.Create reads this property to pick the
        /// encoding name in the XML declaration, so euc-kr appears there instead.
        /// </summary>
        public override Encoding Encoding
        {
            get { return myEncoding; }
        }
    }
}
