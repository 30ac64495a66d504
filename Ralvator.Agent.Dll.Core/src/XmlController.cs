/*
 * Reads and edits an XML settings document that describes Excel sheets as /Excel/<sheet>/SheetInfo
 * and database tables as /Mdb/<TABLE>. Each SheetInfo has one child element per column, carrying
 * attributes such as Caption, UserTitle, Use, Null, CustomSet and BaseValue. All methods share
 * XmlDoc and XmlPath: the path constructor or XmlDocSet must load a file first, and each set
 * method writes its changes by saving the document to XmlPath. The TitleChg attribute on SheetInfo
 * chooses whether UserTitle or Caption serves as a column's title in schema and caption lookups.
 * Per-column lookups build XPath strings by appending a step and then replacing it for each row.
 */
using System;
using System.Xml;
using System.Data;
using System.Windows.Forms;

using Ralvator.Agent.Core;
using System.Configuration;


namespace Ralvator.Agent.Dll.Core
{
    /// <summary>
    ///  Excel Xml관련 클래스
    ///  Mdb와 Excel 업무 처리
    /// </summary>
    public class XmlController
    {
        /// <summary>
        /// Shared by every method; after the parameterless constructor it has no root element until
        /// XmlDocSet loads a file.
        /// </summary>
        public XmlDocument XmlDoc;
        /// <summary>
        /// File the set methods save to; set by the path constructor and by XmlDocSet.
        /// </summary>
        public string XmlPath;

        public XmlController()
        {
            XmlDoc = new XmlDocument();
            // With no resolver, loading does not fetch external resources such as DTDs or entities
            // that the file references.
            XmlDoc.XmlResolver = null;
        }

        public XmlController(string XmlFilePath)
        {
            XmlPath = XmlFilePath;
            XmlDoc = new XmlDocument();
            XmlDoc.XmlResolver = null;
            // A failed load is ignored and leaves the document without content; XmlDocSet reports
            // the same failure as false.
            try
            {
                XmlDoc.Load(XmlPath);
            }
            catch
            {
            }
        }

        ~XmlController()
        {

        }
        #region Excel Import용 
        /// <summary>
        /// 엑셀컬럼 속성값가져오기
        /// </summary>
        public string getXlColumnAttValue(string strSheetName, string strColumnName, string strAttributeName)
        {
            XmlElement root = XmlDoc.DocumentElement;
            XmlNode oNode = root;
            // Only the column name is lower-cased, so column elements must be named in lower case;
            // sheet "Order" and column "ItemNo" give /Excel/Order/SheetInfo/itemno.
            string strXPath = "/Excel/" + strSheetName + "/SheetInfo/" + strColumnName.ToLower();

            oNode = root.SelectSingleNode(strXPath);
            // A missing column or attribute yields an empty string rather than null.
            if (oNode == null) { return ""; }
            if ((oNode.Attributes[strAttributeName] == null)) { return ""; }
            return oNode.Attributes[strAttributeName].Value.ToString();
        }
        #endregion

        public DataTable getDbTableDt(string  strSheetName)
        {
            XmlElement root = XmlDoc.DocumentElement; 
            XmlNode oNode  = root;   
            // The table name is upper-cased, e.g. "orders" gives /Mdb/ORDERS; a missing node
            // returns a table with no columns.
            string  strXPath = "/Mdb/" + strSheetName.ToUpper() ;

            oNode = root.SelectSingleNode(strXPath);
            DataTable dtTable = new DataTable();

            if (oNode == null) { return dtTable; }

            // Each child element becomes one column named after the element, in document order;
            // its Null, Type and Caption attributes must be present, while MaxLength is optional.
            for (int i = 0; i <= oNode.ChildNodes.Count - 1; i++)
            {
                
                dtTable.Columns.Add(oNode.ChildNodes.Item(i).Name.ToString());

                if (oNode.ChildNodes.Item(i).Attributes["Null"].Value.ToString().ToUpper() == "TRUE")
                {
                    dtTable.Columns[oNode.ChildNodes.Item(i).Name.ToString()].AllowDBNull = true;
                }
                else
                {
                    dtTable.Columns[oNode.ChildNodes.Item(i).Name.ToString()].AllowDBNull = false;
                }
                // Type holds a .NET type name resolved by Type.GetType, such as "System.Int32".
                dtTable.Columns[oNode.ChildNodes.Item(i).Name.ToString()].DataType =
                    System.Type.GetType(oNode.ChildNodes.Item(i).Attributes["Type"].Value.ToString());

                //스트링 체크
                if (oNode.ChildNodes.Item(i).Attributes["Type"].Value.ToString().ToUpper() == "SYSTEM.STRING" && oNode.ChildNodes.Item(i).Attributes["MaxLength"] != null)
                {
                    dtTable.Columns[oNode.ChildNodes.Item(i).Name.ToString()].MaxLength = Int32.Parse(oNode.ChildNodes.Item(i).Attributes["MaxLength"].Value.ToString());
                }

                dtTable.Columns[oNode.ChildNodes.Item(i).Name.ToString()].Caption = oNode.ChildNodes.Item(i).Attributes["Caption"].Value.ToString();

            }
            return dtTable;
        }

        /// <summary>
        /// Excel XMl 다시 읽기
        /// </summary>
        public bool XmlDocSet(string XmlFilePath)
        {
            
            try
            {
                
                // XmlPath changes before the load, so it holds the new path even when false is
                // returned, and later saves go to it.
                XmlPath = XmlFilePath;
                XmlDoc.Load(XmlPath);
                return true;
            }
            catch
            {
            }
            return false;
        }


        public DataTable dtGetExcelSchema(string TableName)
        {
            DataTable dtTable = new DataTable();

            if (XmlDoc == null) { return null; }
            
            XmlElement root = XmlDoc.DocumentElement; 
            XmlNode oNode = root;
            XmlNodeList nlsField;   
            string xPath = "/Excel/" + TableName + "/SheetInfo";

            oNode = root.SelectSingleNode(xPath);
            // A missing sheet returns null here, unlike getUserTableData, which returns an empty
            // table.
            if (oNode == null) { return null; }

            //Set TableSchema
            nlsField = null;
            nlsField = oNode.ChildNodes; 
            dtTable.Columns.Add("Caption");
            dtTable.Columns.Add("Null");

            // TitleChg is read once and decides for all rows whether UserTitle or Caption fills
            // the Caption column.
            bool bChg = getXlTitleChg(TableName);

            for (int i = 0; i <= nlsField.Count - 1; i++)
            {
                // Only columns whose Use attribute is "true" in any case produce rows, in document
                // order; e.g. three columns with two in use give two rows.
                if (nlsField.Item(i).Attributes["Use"].Value.ToString().ToUpper() == "TRUE")
                {
                    DataRow dr = dtTable.NewRow();
                    if (bChg)
                    {
                        dr["Caption"] = nlsField.Item(i).Attributes["UserTitle"].Value.ToString();
                    }
                    else
                    {
                        dr["Caption"] = nlsField.Item(i).Attributes["Caption"].Value.ToString();
                    }
                    dr["Null"] = nlsField.Item(i).Attributes["Null"].Value.ToString();
                    dtTable.Rows.Add(dr);
                }
            }
            return dtTable;
        }

        /// <summary>
        /// Excel 테이블 
        /// </summary>
        public bool getXlTitleChg(string TableName)
        {

            string strXPath = "/Excel/" + TableName + "/SheetInfo";

            // A missing TitleChg attribute or a document that is not loaded throws inside the try,
            // so false means off, absent or not loaded alike.
            try
            {
                XmlElement root = XmlDoc.DocumentElement;
                XmlNode oNode = root;
              
                oNode = root.SelectSingleNode(strXPath);
                if (oNode != null)
                {
                    if (oNode.Attributes["TitleChg"].Value.ToString().ToUpper() == "TRUE")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
            }

            return false;
        }


        public bool setXlTitleChg(string TableName, bool bValue)
        {

            string strXPath = "/Excel/" + TableName + "/SheetInfo";
            try
            {
                XmlElement root = XmlDoc.DocumentElement;
                XmlNode oNode = root;

                oNode = root.SelectSingleNode(strXPath);
                if (oNode != null)
                {
                    // Values are written in lower case and read case-insensitively by
                    // getXlTitleChg; the attribute must already exist.
                    if (bValue)
                    {
                        oNode.Attributes["TitleChg"].Value = "true";
                    }
                    else
                    {
                        oNode.Attributes["TitleChg"].Value = "false";
                    }
                }
                else
                {
                    return false;
                }

                // A failed save, a missing TitleChg attribute or a missing sheet node returns
                // false.
                XmlDoc.Save(XmlPath);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Excel 테이블
        /// </summary>
        public DataTable getUserTableData(string TableName)
        {
            DataTable dtTable = new DataTable();

            if (XmlDoc == null) { return dtTable; }

            XmlElement root = XmlDoc.DocumentElement;
            XmlNode oNode = root;
            string strXPath = "/Excel/" + TableName + "/SheetInfo";

            oNode = root.SelectSingleNode(strXPath);

            // A missing sheet gives an empty table with no columns, not null as in
            // dtGetExcelSchema.
            if (oNode == null) { return dtTable; }

            XmlNodeList nlsField;
            nlsField = oNode.ChildNodes;
            dtTable.Columns.Add("Name");
            dtTable.Columns.Add("CustomSet");
            dtTable.Columns.Add("Use");
            dtTable.Columns.Add("BaseValue");
            dtTable.Columns.Add("UserTitle");
            dtTable.Columns.Add("Caption");
            dtTable.Columns.Add("Null");

            // Every column element gives a row, whatever its Use value, and must carry all six
            // attributes read below.
            for (int i = 0; i <= nlsField.Count - 1; i++)
            {
                DataRow dr = dtTable.NewRow();
                // Indexes follow the order of the Columns.Add calls above, so both must change
                // together.
                dr[0] = nlsField.Item(i).Name.ToString();
                dr[1] = nlsField.Item(i).Attributes["CustomSet"].Value.ToString();
                dr[2] = nlsField.Item(i).Attributes["Use"].Value.ToString();
                dr[3] = nlsField.Item(i).Attributes["BaseValue"].Value.ToString();
                dr[4] = nlsField.Item(i).Attributes["UserTitle"].Value.ToString();
                dr[5] = nlsField.Item(i).Attributes["Caption"].Value.ToString();
                dr[6] = nlsField.Item(i).Attributes["Null"].Value.ToString();
                dtTable.Rows.Add(dr);
            }
            return dtTable;
        }

        /// <summary>
        /// Expects rows shaped like getUserTableData output, with Name, CustomSet, Use, BaseValue
        /// and UserTitle columns.
        /// </summary>
        public string  CheckUserTableData(string TableName, DataTable dtTableData)
        {
            if (XmlDoc == null) { return  "XML Load Error"; }

            XmlElement root = XmlDoc.DocumentElement;
            XmlNode oNode = root;
            string strXPath = "/Excel/" + TableName + "/SheetInfo";

            oNode = root.SelectSingleNode(strXPath);

            // Load problems return the text "XML Load Error", while an empty string means every
            // row passed.
            if (oNode == null) { return "XML Load Error"; }

            string error = "";

            // A placeholder step "Temp" is appended so each row can swap it for its Name:
            // /Excel/S/SheetInfo/Temp becomes /Excel/S/SheetInfo/colA.
            strXPath = XPathMngAdd(strXPath, "Temp");

            for (int i = 0; i <= dtTableData.Rows.Count - 1; i++)
            {
                strXPath = XPathMngChg(strXPath, dtTableData.Rows[i]["Name"].ToString());
                oNode = root.SelectSingleNode(strXPath);
                // A row is reported when its column must not be null, is custom-set and switched
                // off, and has a blank base value.
                if (   oNode.Attributes["Null"].Value.ToUpper() == "FALSE"  &&
                    dtTableData.Rows[i]["CustomSet"].ToString().ToUpper() == "TRUE" &&
                    dtTableData.Rows[i]["Use"].ToString().ToUpper() == "FALSE" &&
                    dtTableData.Rows[i]["BaseValue"].ToString().Trim() == "")
                {
                    // Each reported row appends a new line with the sheet name and the row's
                    // UserTitle.
                    error = error + "\r\n " + TableName + "- " + dtTableData.Rows[i]["UserTitle"].ToString();
                }
            }
            return error;
        }

        public bool setUserTableData(string TableName, DataTable dtTableData)
        {
            if (XmlDoc == null) { return false; }

            XmlElement root = XmlDoc.DocumentElement;
            XmlNode oNode = root;
            string strXPath = "/Excel/" + TableName + "/SheetInfo";

            oNode = root.SelectSingleNode(strXPath);

            if (oNode == null) { return false; }

            strXPath = XPathMngAdd(strXPath, "Temp");

            for (int i = 0; i <= dtTableData.Rows.Count - 1; i++)
            {
                strXPath = XPathMngChg(strXPath, dtTableData.Rows[i]["Name"].ToString());
                oNode = root.SelectSingleNode(strXPath);
                // Rows whose Name has no element are skipped; only Use, BaseValue and UserTitle
                // are written, leaving CustomSet, Caption and Null as they are in the file.
                if (oNode != null)
                {
                    oNode.Attributes["Use"].Value = dtTableData.Rows[i]["Use"].ToString();
                    oNode.Attributes["BaseValue"].Value = dtTableData.Rows[i]["BaseValue"].ToString();
                    oNode.Attributes["UserTitle"].Value = dtTableData.Rows[i]["UserTitle"].ToString();
                }
            }
            // Saved once after all rows; unlike the flag setters, a save failure here is not
            // caught.
            XmlDoc.Save(XmlPath);
            return true;
        }

        public String getXpathValue(string strXPath)
        {
            String  strValue ="";

            try
            {
                XmlElement root = XmlDoc.DocumentElement;
                XmlNode oNode = root;
                oNode = root.SelectSingleNode(strXPath);
                if (oNode != null)
                {
                    // An element's Value is null, so the XPath must select an attribute or text
                    // node, e.g. .../SheetInfo/@TitleChg; otherwise the catch returns an empty
                    // string.
                    strValue = oNode.Value.ToString ();
                }
            }
            catch
            {

            }
            return strValue ;
        }

        public void  setXpathValue(string strXPath, string  strValue)
        {
            try
            {
                XmlElement root = XmlDoc.DocumentElement;
                XmlNode oNode = root;
                oNode = root.SelectSingleNode(strXPath);
                if (oNode != null)
                {
                    oNode.Value = strValue;
                }
                // The document is saved whether or not a node matched, and any error is ignored.
                XmlDoc.Save(XmlPath);
            }
            catch
            {
            }
        }

        private bool XpathCheck(ConfXmlAgent.ConfType  pConfType, string strXPath)
        {
            // The file path is the parent of the StartupPath setting joined, without a separator,
            // to the setting named after the ConfType value; e.g. StartupPath C:\App\bin gives
            // C:\App plus that value.
            System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(ConfigurationManager.AppSettings["StartupPath"]);
            try
            {
                // This reloads the shared XmlDoc without changing XmlPath.
                XmlDoc.Load(dir.Parent.FullName + ConfigurationManager.AppSettings[ pConfType.ToString() ]);
                XmlElement root = XmlDoc.DocumentElement;
                XmlNode oNode = root;
                oNode = root.SelectSingleNode(strXPath);
                // Returns true only when the file loads and the XPath matches nothing.
                if (oNode == null) { return true; }
            }
            catch
            {
            }
            return false;
        }
     
        /// <summary>
        /// 노드삭제
        /// </summary>
        private string  XPathMngDel(string strXPath, int DelNum)
        {
            // Cuts at the last '/' DelNum times, so "/Excel/S/SheetInfo/Temp" with 1 gives
            // "/Excel/S/SheetInfo"; the path needs at least DelNum slashes.
            for (int i = 0; i < DelNum; i++)
            {
                strXPath = strXPath.Substring(0, strXPath.LastIndexOf('/'));
            }
            return strXPath;
        }
        

        private string XPathMngChg(string strXPath, string strNodeName)
        {
            // Replaces the last step: "/Excel/S/SheetInfo/colA" with "colB" gives
            // "/Excel/S/SheetInfo/colB".
            strXPath = XPathMngDel(strXPath, 1);
            strXPath = XPathMngAdd(strXPath, strNodeName);
            return strXPath;
        }

        /// <summary>
        /// 노드추가
        /// </summary>
        private string XPathMngAdd(string strXPath, string  strNodeName )
        {
            strXPath = strXPath + "/" + strNodeName;
            return strXPath;
        }

        public string getCaptionToColName(string pSheetName, string strCaption)
        {

            if (XmlDoc == null)
            {
                return "";
            }
            XmlElement root = XmlDoc.DocumentElement;
            XmlNode oNode = root;
            string strXPath = "";

            // With title changes on, the caption is matched against each column's UserTitle, and
            // the element name is returned.
            if (getXlTitleChg(pSheetName))
            {
                strXPath = "/Excel/" + pSheetName + "/SheetInfo";
                oNode = root.SelectSingleNode(strXPath);

                if (oNode == null)
                {
                    return "";


                }

                for (int i = 0; i <= oNode.ChildNodes.Count - 1; i++)
                {

                    // Literal \n sequences in UserTitle become line breaks, and spaces are removed
                    // from both sides, so "Unit Price" matches "UnitPrice".
                    string str = oNode.ChildNodes[i].Attributes["UserTitle"].Value.ToString().Replace(@"\n", "\n");

                    if (str.Replace(" ", "") == strCaption.Trim().Replace(" ",""))
                    {
                        return oNode.ChildNodes[i].Name.ToString();
                    }
                }
             }
            else
            {
                // Without title changes, the caption is compared with the element names under
                // TitleMatch, and the first matching element gives the column name.
                strXPath = "/Excel/" + pSheetName + "/TitleMatch";
                oNode = root.SelectSingleNode(strXPath);
                if (oNode == null)
                {
                    return "";
                }
                foreach (XmlNode oChild in oNode.ChildNodes)
                {
                    if (oChild.NodeType == XmlNodeType.Element && oChild.Name == strCaption.Trim())
                    {
                        // This comparison is exact and case-sensitive after trimming, and the
                        // element's Match attribute holds the column name returned.
                        return oChild.Attributes["Match"].Value.ToString();
                    }
                }
                return "";

            }
            return "";
        }

        public string getColNameToCaption(string pSheetName, string strColName)
        {
            if (XmlDoc == null)
            {
                return "";
            }
            XmlElement root = XmlDoc.DocumentElement;
            XmlNode oNode = root;
            string strXPath = "";

            strXPath = "/Excel/" + pSheetName + "/SheetInfo";
            oNode = root.SelectSingleNode(strXPath);

            if (oNode == null)
            {
                return "";
            }

            for (int i = 0; i <= oNode.ChildNodes.Count - 1; i++)
            {
                // Column names match exactly and case-sensitively after trimming, and the first
                // match returns.
                if (oNode.ChildNodes[i].Name.ToString() == strColName.Trim())
                {
                    // TitleChg picks UserTitle or Caption, as in dtGetExcelSchema.
                    if (getXlTitleChg(pSheetName))
                    {
                        return oNode.ChildNodes[i].Attributes["UserTitle"].Value.ToString();
                    }
                    else
                    {
                        return oNode.ChildNodes[i].Attributes["Caption"].Value.ToString();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Reads the sheet-level Use flag on SheetInfo, distinct from the per-column Use
        /// attributes; any error or absence returns false.
        /// </summary>
        public bool getXlUse(string  TableName)
        {
            string strXPath = "/Excel/" + TableName + "/SheetInfo";
            try
            {
                XmlElement root = XmlDoc.DocumentElement;
                XmlNode oNode = root;

                oNode = root.SelectSingleNode(strXPath);
                if (oNode != null)
                {
                    if (oNode.Attributes["Use"].Value.ToString().ToUpper() == "TRUE")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {

            }
            return false;
        }

     
        public bool setXlUse(string TableName, bool bValue)
        {

            string strXPath = "/Excel/" + TableName + "/SheetInfo";
            try
            {
                XmlElement root = XmlDoc.DocumentElement;
                XmlNode oNode = root;

                oNode = root.SelectSingleNode(strXPath);
                if (oNode != null)
                {
                    if (bValue)
                    {
                        // Written in lower case and read case-insensitively by getXlUse.
                        oNode.Attributes["Use"].Value = "true";
                    }
                    else
                    {
                        oNode.Attributes["Use"].Value = "false";
                    }
                }
                else
                {
                    return false;
                }

                // Like setXlTitleChg, a save failure returns false.
                XmlDoc.Save(XmlPath);
            }
            catch
            {
                return false;
            }
            return true;
        }

    }
}
