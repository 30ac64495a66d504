/*
 * Sends agent requests to the server and returns or checks the reply. Most Tran overloads first
 * set the shared static XmlAgent.SType, then have XmlAgent build the request XML into a
 * StringWriter, pass its text to a SocketAgent and take the reply from TrensData. Setting SType
 * must come before getXml, because XmlAgent builds its XmlManager from that static field and every
 * caller shares it. The function-code overload skips SType. The configuration overload instead
 * sends a one-row table holding a file name and reports success as a bool.
 */
using System;
using System.Data;
using System.IO;
using System.Configuration;
using Ralvator.Agent.TacsManager;
using System.Windows.Forms;

namespace Ralvator.Agent.Core
{
    /// <summary>
    /// 소캣을 보내는 클래스
    /// </summary>
    public class SocketTran
    {
        public static string pkid = string.Empty;

        /// <summary>
        /// 소캣을 보내는 클래스
        /// </summary>
        /// <param name="pST"></param>
        /// <returns></returns>
        public static string Tran(ServiceType pST)
        {
            TableManager lTbm = new TableManager();
            StringWriter lXmlsw = null;
            SocketAgent lSckA = null;
            string reVal = string.Empty;

            try
            {
                // Set before getXml, because XmlAgent.getXml reads this static to build its
                // XmlManager; swapping the two lines would build XML for whatever service type was
                // set last.
                XmlAgent.SType = pST;

                lXmlsw = XmlAgent.getXml();

                // SocketAgent receives the whole document as text, and the reply from TrensData is
                // the method's return value.
                lSckA = new SocketAgent(lXmlsw.ToString());

                reVal = lSckA.TrensData();
                
                return reVal;

            }
            catch (Exception ex)
            {
                // Exceptions from building or sending reach the caller, and the finally block
                // still disposes the StringWriter.
                throw ex;
            }
            finally
            {
                if (lTbm != null) { lTbm = null; }
                // This runs after the reply has been obtained, so disposing the writer does not
                // affect the text already handed to SocketAgent.
                if (lXmlsw != null) { lXmlsw.Dispose(); lXmlsw = null; }
                if (lSckA != null) { lSckA = null; }
            }
        }

        /// <summary>
        /// Same flow, but the user ID and password go to XmlAgent to be written into the request.
        /// </summary>
        public static string Tran(ServiceType pST, string strUserID, string strPassword )
        {
            TableManager    lTbm = new TableManager();
            StringWriter    lXmlsw = null;
            SocketAgent     lSckA = null;
            string          reVal = string.Empty;

            try
            {
                XmlAgent.SType = pST;

                lXmlsw = XmlAgent.getXml(strUserID, strPassword );

                lSckA = new SocketAgent(lXmlsw.ToString());

                reVal = lSckA.TrensData();

                return reVal;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (lTbm != null) { lTbm = null; }
                if (lXmlsw != null) { lXmlsw.Dispose(); lXmlsw = null; }
                if (lSckA != null) { lSckA = null; }
            }
        }

        /// <summary>
        /// Adds the resseq array and the group and sequence IDs to the credentials; all are
        /// forwarded as given to XmlAgent.getXml.
        /// </summary>
        public static string Tran(ServiceType pST, string[] pStrArrResseq, string strUserID, string strPassword,string strgroupid,string strseqid)
        {
            TableManager lTbm = new TableManager();
            StringWriter lXmlsw = null;
            SocketAgent lSckA = null;
            string reVal = string.Empty;

            try
            {
                XmlAgent.SType = pST;

                lXmlsw = XmlAgent.getXml(pStrArrResseq, strUserID, strPassword,strgroupid,strseqid);
                lSckA = new SocketAgent(lXmlsw.ToString());

                reVal = lSckA.TrensData();

                return reVal;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (lTbm != null) { lTbm = null; }
                if (lXmlsw != null) { lXmlsw.Dispose(); lXmlsw = null; }
                if (lSckA != null) { lSckA = null; }
            }
        }

		/// <summary>
		/// Same as the overload above, without the group and sequence IDs.
		/// </summary>
		public static string Tran( ServiceType pST, string[] pStrArrResseq, string strUserID, string strPassword) 
        {
            TableManager lTbm = new TableManager();
            StringWriter lXmlsw = null;
            SocketAgent lSckA = null;
            string reVal = string.Empty;

            try
            {
                XmlAgent.SType = pST;

                lXmlsw = XmlAgent.getXml(pStrArrResseq, strUserID, strPassword);
                lSckA = new SocketAgent(lXmlsw.ToString());

                reVal = lSckA.TrensData();

                return reVal;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (lTbm != null) { lTbm = null; }
                if (lXmlsw != null) { lXmlsw.Dispose(); lXmlsw = null; }
                if (lSckA != null) { lSckA = null; }
            }
        }

        /// <summary>
        /// XmlAgent.SType is not set here, because the function-code overload of getXml builds its
        /// XmlManager without a service type; strFuncode and the rows of dt define the request.
        /// </summary>
        public static string Tran(string strFuncode, string strUserID, string strPassword, DataTable dt)
        {
            TableManager lTbm = new TableManager();
            StringWriter lXmlsw = null;
            SocketAgent lSckA = null;
            string reVal = string.Empty;

            try
            {
                lXmlsw = XmlAgent.getXml(strFuncode, strUserID, strPassword,dt);
                lSckA = new SocketAgent(lXmlsw.ToString());

                reVal = lSckA.TrensData();

                return reVal;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (lTbm != null) { lTbm = null; }
                if (lXmlsw != null) { lXmlsw.Dispose(); lXmlsw = null; }
                if (lSckA != null) { lSckA = null; }
            }
        }

      
        /// <summary>
        /// Configuration 파일을 전송해줌
        /// </summary>
        /// <param name="pST"></param>
        /// <param name="pConT">ConfXmlAgent.ConfType에서 사용가능</param>
        /// <returns></returns>
        public static bool Tran(ServiceType pST, ConfXmlAgent.ConfType pConT)
        {
            TableManager lTbm = new TableManager();
            DataTable lDtb = null;
            DataRow lDrw = null;
            StringWriter lXmlsw = null;

            bool reVal = false;

            DirectoryInfo di = null;

            try
            {
                // Any exception in this block, such as a missing StartupPath setting, a table
                // without a file column or a too-short reply, is caught and leaves the result
                // false.
                di = new DirectoryInfo(ConfigurationManager.AppSettings["StartupPath"]);
                string fileName = di.Parent.FullName + ConfigurationManager.AppSettings[pConT.ToString()] ;
                // Only the last path segment is sent. For a parent folder C:\Agent and a setting
                // of \conf\agent.xml, fileName goes from C:\Agent\conf\agent.xml to agent.xml.
                // With no backslash, LastIndexOf gives -1 and the whole string is kept.
                fileName = fileName.Substring(fileName.LastIndexOf(@"\") + 1);

                lTbm.SType = pST;
                // TableManager supplies the table layout for this service type, and it must
                // contain a column named file for the row below.
                lDtb = lTbm.getTable();

                lDrw = lDtb.NewRow();
                lDrw["file"] = fileName;

                lDtb.Rows.Add(lDrw);

                XmlAgent.SType = pST;

                lXmlsw = XmlAgent.getXml(lDtb);

                SocketAgent lSckA = new SocketAgent(lXmlsw.ToString());

                string val = lSckA.TrensData();



                // Success means the reply ends in ACK, so a reply such as OKACK gives true. A
                // reply shorter than three characters makes Substring throw, which the catch turns
                // into false.
                if (val.Substring(val.Length - 3) == "ACK")
                {
                    reVal = true;
                }
            }
            catch
            {

            }
            finally
            {
                if (lTbm != null) { lTbm = null; }
                if (lDtb != null) { lDtb.Dispose(); lDtb = null; }
                if (lDrw != null) { lDrw = null; }
                if (lXmlsw != null) { lXmlsw.Dispose(); lXmlsw = null; }

                di = null;
            }

            return reVal;
        }
    }
}
