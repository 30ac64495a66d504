/*
 * Reads and writes the agent's XML configuration files. Every method finds its file the same way:
 * the ConfType member name is looked up as an appSettings key, and the value is appended to the
 * parent folder of the StartupPath setting. The writing methods load the whole document with
 * XmlDocument, change nodes in memory and save it back to the same path. confRead instead streams
 * through one XmlTextReader, using findSection and then valueReturn. The user file is written in
 * the table shape that confGetUserType builds and is read back by confReadUser.
 */
using System;
using System.Xml;
using System.IO;
using System.Data;

namespace Ralvator.Agent.Core
{
    public class ConfXmlAgent
	{
		#region Config File type Declaration
		/// <summary>
		/// The methods use the member name, not its number: ToString() becomes the appSettings key
		/// that holds the file path, so renaming a member changes which setting is read.
		/// </summary>
		public enum ConfType : int{
		   Agent = 0,
		   DataSet = 1,
           EB_Connector = 2,
           Version = 4,
           DataSetConfigNew = 5,
           ExcelInfo = 6,
           MdbSchema = 7,
           UserInfo = 8,
           User = 9,
           USER = 10,
           Default = 11,
           Cert_Info = 12,
           TranData = 13,
           TS = 14,
           EBILL = 15,
           Sys = 16,
           SYS = 17,
           ServerConfig = 18,
           AgentService = 19,
           MainConf = 20,
           MEM = 21,
           EXPORT = 22,
        } ;
		#endregion


		public bool xmlExists( ConfXmlAgent.ConfType eConfType )
		{
			DirectoryInfo directoryInfo = null;
			directoryInfo = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]);

			FileInfo fi = null;
			// Only the Parent of StartupPath is used, and the setting is concatenated rather than
			// combined, so it must start with a separator. For example, C:\App\bin with
			// \Conf\Agent.xml gives C:\App\Conf\Agent.xml.
			fi = new FileInfo(directoryInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings [eConfType.ToString()]);

			if (fi.Exists)
				return true;
			else
				return false;
		}

        /// <summary>
        /// DataTable 정보 추가 또는 업데이트
        /// </summary>
        /// <param name="pConfType">EB_CONNECTOR 타입</param>
        /// <param name="pSection">컨피그파일의 세부섹션 명칭</param>
        /// <param name="dt">DataTable</param>
        public static void confWrite(ConfXmlAgent.ConfType pConfType, string pSection, System.Data.DataTable dt)
        {
            // Updates existing values and never adds elements. It takes the first direct child of
            // the root named pSection. For each column of dt, the first child element with the
            // same name gets the text from row 0. Columns with no matching element and any later
            // rows are ignored.
            XmlDocument doc = new XmlDocument();
            DirectoryInfo directoryInfo = null;

            try
            {
                directoryInfo = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]);
                doc.Load(directoryInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings[pConfType.ToString()]);
                XmlNode root = doc.DocumentElement;

                foreach (XmlNode sec in root.ChildNodes)
                {
                    if (sec.Name == pSection)
                    {
                        for (int col = 0; col < dt.Columns.Count; col++)
                        {
                            for (int child = 0; child < sec.ChildNodes.Count; child++)
                            {
                                if (sec.ChildNodes[child].Name == dt.Columns[col].ColumnName)
                                {
                                    sec.ChildNodes[child].InnerText = dt.Rows[0][col].ToString();
                                    break;
                                }
                            }
                        }
                        // Only the first matching section is used. If no section matches, the
                        // document is still saved, unchanged.
                        break;
                    }
                }
                doc.Save(directoryInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings[pConfType.ToString()]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                doc = null;
                directoryInfo = null;
            }
        }
		
		public void confWriteUser( ConfXmlAgent.ConfType pConfType,string pSection, DataTable dt )
		{
			// Replaces the whole user file. WriteXml on a DataSet named UserInfo writes a UserInfo
			// root with one element per row, named after the table, and one child per column. With
			// the table from confGetUserType, that is one User element per row.
			XmlDocument doc = new XmlDocument();
			DataSet ds = new DataSet("UserInfo");
			// A DataTable can belong to only one DataSet, so Add throws if dt already belongs to
			// another; this happens before the try, so the caller sees it.
			ds.Tables.Add(dt);
			string finfoName="";
			DirectoryInfo directoryInfo = null;
			try
			{
				directoryInfo = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]); 
				 finfoName = directoryInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings [pConfType.ToString()];
				ds.WriteXml(finfoName);
				// The file just written is loaded again so that each CertDn value can be stored as
				// a CDATA section with the same text.
				doc.Load(finfoName);
				XmlNode root = doc.DocumentElement;
				
				foreach (XmlNode sec in root.ChildNodes)
				{
					for (int child = 0; child < sec.ChildNodes.Count; child++)
					{
						if (sec.ChildNodes[child].Name == "CertDn")
						{
							XmlNode newTextNode = doc.CreateElement("CertDn");
							XmlCDataSection cData = doc.CreateCDataSection(sec.ChildNodes[child].InnerText);
							newTextNode.AppendChild(cData);
							// ReplaceChild keeps the position, so the index loop still visits each
							// child once.
							sec.ReplaceChild(newTextNode,sec.ChildNodes[child]);
						}
						 
					}
				}
				doc.Save(directoryInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings [pConfType.ToString()]);
			}
			catch(Exception e)
			{
				// Any failure after Add ends here, and the caller gets no sign of it.
				e.ToString();
			}

		}

		public static void confClearUserFile(ConfXmlAgent.ConfType pConfType,string pSection)
		{
			string finfoName="";
			DirectoryInfo directoryInfo = null;

			try
			{
				directoryInfo = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]); 
				 finfoName = directoryInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings [pConfType.ToString()];
				FileInfo f = new FileInfo(finfoName);
				 
				XmlDocument doc = new XmlDocument();
				doc.Load(finfoName);	
 	 
				doc.Load(finfoName);
				XmlElement root = doc.DocumentElement;
				
				// The absolute path /UserInfo matches only when the document element itself is
				// named UserInfo, as confWriteUser writes it. RemoveAll drops all of its children
				// and attributes. For any other root, sec is null and the failure is swallowed.
				XmlNode sec = root.SelectSingleNode("/UserInfo");
				
				sec.RemoveAll();	
				doc.Save(finfoName); 

				
			}
			catch 
			{
			}
		}
		/// <summary>
		/// 사용자 정보 xml 파일에서 사용자 정보를 읽어오기
		/// </summary>
		/// <param name="pConfType"></param>
		/// <param name="pSection"></param>
		/// <returns></returns>
		public DataTable confReadUser(ConfXmlAgent.ConfType pConfType,string pSection )
		{

 
			DataSet ds = new DataSet("UserInfo");
			DataTable dt = null;
			string finfoName="";
			DirectoryInfo directoryInfo = null;
			try
			{
				directoryInfo = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]); 
				finfoName = directoryInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings [pConfType.ToString()];
				// ReadXml infers the tables from the file. dt stays null when there are no User
				// elements, or when the file cannot be read.
				ds.ReadXml(finfoName);
				dt = ds.Tables["User"];			
			}
			catch
			{
				
			}

			return dt;

		}
		public DataTable confGetUserType(ConfType pConfType)
		{
			// Builds an empty User table with five string columns, the shape that confWriteUser
			// saves and confReadUser reads back.
			DataTable dt = new DataTable("User");			
			dt.Columns.Add("UserId");
			dt.Columns.Add("UserPwd");
			dt.Columns.Add("CorpNo");
			dt.Columns.Add("CertPwd");
			dt.Columns.Add("CertDn");
			return dt;
		}
		
		public string confRead( ConfXmlAgent.ConfType pConfType, string pSection, string pKey )
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]);
			XmlTextReader xReader = new XmlTextReader(directoryInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings [pConfType.ToString()]);			

			// Both steps share one forward-only reader. findSection moves to the first element
			// named pSection at any depth, and valueReturn then looks for pKey only inside that
			// subtree. A missing section makes findSection return null, and valueReturn turns that
			// into an empty string.
			string strReturnValue = valueReturn(findSection(xReader, pSection), pKey);			
			xReader.Close();
			directoryInfo = null;
			
			
			return strReturnValue;
			
		}
		
		/// <summary>
		/// XPath를 활용하여 Xml파일 내용 읽어오기
		/// </summary>
		/// <param name="pConfType"></param>
		/// <param name="strXPath"></param>
		/// <returns></returns>
		public string XPathRead(ConfXmlAgent.ConfType pConfType, string strXPath)
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]);
			string strFilename = directoryInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings [pConfType.ToString()];
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load(strFilename);
				XmlElement root = doc.DocumentElement;

				// strXPath is evaluated from the document element, so a relative path such as
				// Section/Key starts below the root. The method returns null when nothing matches;
				// otherwise it returns InnerText, which joins all descendant text.
				XmlNode innerNode = root.SelectSingleNode(strXPath);
				if(innerNode == null)
					return null;
				else
					return innerNode.InnerText;
			}
 
			catch(Exception ex)
			{
				throw ex;
			}
		}		
		/// <summary>
		/// XPath를 활용하여 Xml파일 내용 추가하거나 업데이트 하기
		/// </summary>
		/// <param name="pConfType"></param>
		/// <param name="strXPach"></param>
		/// <param name="value"></param>
		public bool XPathInsertOrUpdate(ConfXmlAgent.ConfType pConfType, string strXPath, string value)
		{
			// Returns true whenever it completes; errors surface as exceptions. An existing node
			// gets new text only when the value differs, and the file is saved only when something
			// changed.
			bool boolDoUpdate = false;
			DirectoryInfo directoryInfo = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]);
			XmlDocument doc = new XmlDocument();
			
			try
			{
				string strFilename = directoryInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings[pConfType.ToString()];
				doc.Load(strFilename);
				XmlElement root = doc.DocumentElement;

				XmlNode innerNode = root;
				innerNode = root.SelectSingleNode(strXPath);
				if (innerNode == null)
				{
					string[] strnodes = strXPath.Split('/');
					string strSubXPath = strXPath;

					
					XmlNode node = root.SelectSingleNode("/");
					for (int i = 1; i < strnodes.Length-1; i++)
					{
						string[] strSubnodes = new string[i+1];
						for (int j = 0; j < i; j++)
						{
							strSubnodes[j] = strnodes[j];
						}
 
 
						strSubXPath = string.Join("/",strSubnodes);
 						innerNode = root.SelectSingleNode(strSubXPath);
						if(innerNode == null)
						{
							if (node.NodeType != XmlNodeType.Document)
							{
								string strtmpNode;								
								strtmpNode = strnodes[i];
								XmlElement tmpElement = doc.CreateElement(strtmpNode);
 
								node.AppendChild(tmpElement);
							}
							else
								throw new Exception("xpath가 잘못되었습니다.");
						}	
						node = root.SelectSingleNode(strSubXPath);
					}
					innerNode = root.SelectSingleNode(strSubXPath);
					// The last '/' segment names the new element that carries value.
					XmlElement lastNode = doc.CreateElement(strnodes[strnodes.Length-1]);
					lastNode.InnerText = value;
					innerNode.AppendChild(lastNode);
					boolDoUpdate = true;

				}
				else
				{
					if (innerNode.InnerText != value)
					{

						innerNode.InnerText = value;
						boolDoUpdate = true;
					}
				}
				if (boolDoUpdate)
				{
					doc.Save(strFilename);
				}

				return true;
			}

			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		/// <summary>
		/// XmlReader형식의 (XrmlTextReader)컨피그 파일에서 pValue값을 xReader에서 pKey값을 먼저 읽어온 후 오른쪽에 바로 위치하는 값을 리턴 
		/// </summary>
		/// <param name="xReader">XmlTextReader형식의 컨피그 파일</param>
		/// <param name="pKey">Section 안에 위치 그 다음에 위치하는 값을 얻고 싶은 Key</param>
		/// <returns></returns>
		private string valueReturn ( XmlReader xReader, string pKey )
		{
			try
			{
				// Reads forward from the reader's current position; the first element named pKey
				// wins, and ReadString returns its text. A null reader or a read error also gives
				// string.Empty.
				while (xReader.Read())
				{
					if(xReader.NodeType == XmlNodeType.Element && xReader.Name == pKey)
						return xReader.ReadString();
				}
			}
			catch
			{
			}

			return string.Empty;
		}
		/// <summary>
		/// XmlTextReader형식의 컨피그 파일에서 keyName값을 가진 Section을 XmlReader형식으로 리턴
		/// </summary>
		/// <param name="xReader">XmlTextReader형식의 컨피그 파일</param>
		/// <param name="pSection">찾아내고 싶은 section의 이름</param>
		/// <returns>XmlReader형식을 리턴</returns>
		private XmlReader findSection ( XmlTextReader xReader, string  pSection )
		{
			// Whitespace nodes are skipped. The match is by element name at any depth, in document
			// order, and the subtree reader covers only that element and its descendants.
			xReader.WhitespaceHandling = WhitespaceHandling.None;

			try
			{
				while (xReader.Read())
				{
					if (xReader.NodeType == XmlNodeType.Element && xReader.Name == pSection)
						return xReader.ReadSubtree();
				}

			}
			catch
			{
			}

			return null; 
		}
		/// <summary>
		/// DelNum만큼 마지막 "/" 부분 제거
		/// </summary>
		/// <param name="strXPath"></param>
		/// <param name="DelNum"></param>
		/// <returns></returns>
		private string XPathMngDel(string strXPath ,int DelNum)
		{
			// Cuts the path at its last '/' DelNum times: /a/b/c with 1 gives /a/b, and with 2
			// gives /a. If no '/' is left, Substring receives -1 and throws.
			for(int i =0;i < DelNum; i++)
			{
				strXPath  = strXPath.Substring(0,strXPath.LastIndexOf('/'));
					
				
			}
			return strXPath;
		}
		
		/// <summary>
		/// 마지막 "/" 이후 단어를 변경
		/// </summary>
		/// <param name="strXPath"></param>
		/// <param name="strNodeName"></param>
		/// <returns></returns>

		private string XPathMngChg(string strXPath,string strNodeName)
		{
			// Swaps the last segment: /a/b/c with x becomes /a/b/x.
			strXPath = XPathMngDel(strXPath,1);
			strXPath = XPathMngAdd(strXPath,strNodeName);
			return strXPath;
		}


		/// <summary>
		/// 기존 "/"+strNodeName
		/// </summary>
		/// <param name="strXPath"></param>
		/// <param name="strNodeName"></param>
		/// <returns></returns>
		private string XPathMngAdd(string strXPath,string strNodeName)
		{
			
			// /a/b with c gives /a/b/c; a trailing slash is kept, so /a/ gives /a//c.
			strXPath = strXPath +"/"+  strNodeName;
			return strXPath;
		}

		
		
		
	
		
		
	
		
		
		
		
		
		/// <summary>
		/// XMLPath를 참조하여 값을 리턴
		/// </summary>
		/// <param name="strXPath"></param>
		/// <returns></returns>
		private string XpathValue(string strXPath)
		{
			
			return "a";
		

				

		}


		/// <summary>
		/// XML패스를 참조해서 형태를 결정해줌
		/// true면 폴더, false면 파일
		/// </summary>
		/// <param name="pConfType"></param>
		/// <param name="strXPath"></param>
		/// <returns></returns>
		private bool XpathCheck(ConfXmlAgent.ConfType pConfType,string strXPath)
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(System.Configuration.ConfigurationManager.AppSettings["StartupPath"]);

            XmlDocument doc = new XmlDocument();
			
			try
			{
                doc.Load(directoryInfo.Parent.FullName + System.Configuration.ConfigurationManager.AppSettings[pConfType.ToString()]);
				XmlElement root = doc.DocumentElement;

				XmlNode innerNode = root;
				// Returns true only when the file loads and strXPath matches no node; a match, or
				// any load or XPath error, gives false.
				innerNode = root.SelectSingleNode(strXPath);
				if (innerNode == null)
				{
					return true;
				}
			}

			catch
			{				
				
			}
			return false;

		}

		/// <summary>
		/// XPath형식이 제대로 되었는지 체크
		/// true이면 제대로 된것 false이면 잘못된것
		/// </summary>
		/// <param name="strXPath"></param>
		/// <returns></returns>
		private bool XpathChdrCheck(string strXPath)
		{
			return true;

		}		
	}
}
