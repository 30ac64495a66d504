/*
 * Builds empty System.Data.DataTable schemas, one per document or list type key, so callers can
 * fill rows whose columns already carry a name, data type, length limit, nullability and caption.
 * A constructor stores the type key and optional settings. getEbillTable upper-cases the key,
 * picks the matching case and adds that case's columns in a fixed order. bPubKind decides whether
 * the supplier-side or the recipient-side contact and company columns may be null, bBillKind
 * decides whether the Broker columns are required, and iAppendCol decides whether list tables get
 * four key columns in front. Each call returns a new table, and an unknown key yields a table with
 * no columns.
 */
using System;
using System.Data;

namespace Ralvator.Agent.Dll.Core
{
    /// <summary>
    /// Holds the settings chosen at construction and turns them into a table schema on demand. It
    /// keeps no table of its own, so every getEbillTable call allocates a new DataTable that the
    /// caller owns and may fill or discard. None of the fields change after the constructor runs,
    /// so one instance can be called repeatedly and gives the same column layout, names, order and
    /// constraints each time.
    /// </summary>
    public class DataTableManager
    {
        /// <summary>
        /// Type key compared against the switch labels after ToUpper, so 'saleebill', 'SaleEBill'
        /// and 'SALEEBILL' all select the same schema. Every constructor sets it and nothing
        /// changes it afterwards. If a caller passes null, it stays null, and getEbillTable then
        /// throws a NullReferenceException at the ToUpper call before any column is built.
        /// </summary>
        private string strEbillType;
        /// <summary>
        /// When true, the supplier-side contact and company columns (MemID, MemName, Email, Tel,
        /// CoName, CoCeo, CoAddr, CoBizType, CoBizSub and, in some layouts, the department and
        /// registration columns) become required, and the matching Rec columns become nullable.
        /// When false, the roles swap. Only the second constructor can set it, so instances built
        /// by the other two always produce tables in which the recipient side is the required one.
        /// </summary>
        private bool bPubKind; //공급자 공급받는자 수신 불필요 독립적 리스트 조회 임시방편    
        /// <summary>
        /// Controls the Broker columns. Each Broker column gets AllowDBNull = !bBillKind, so true
        /// makes every Broker field required and false lets them all stay empty; false is what the
        /// first and third constructors leave. It has no effect on the ITEMLIST, ETCADDDOC, list,
        /// PUB_HIST and EB_RELATE schemas, because those have no Broker columns at all.
        /// </summary>
        private bool bBillKind;
        /// <summary>
        /// Read only by the DEALSPECLIST, PRODUCTLIST and PAYEBILLLIST branches, where a value of
        /// exactly 1 puts four key columns in front of the item columns. The test is an equality
        /// check, so 0 (what the first two constructors leave behind), 2 or -1 all skip the key
        /// columns in the same way.
        /// </summary>
        private int iAppendCol;

        /// <summary>
        /// Minimal constructor: both flags stay false and iAppendCol stays 0. With it, the document
        /// schemas require the Rec contact and company columns and let the supplier contact and
        /// Broker columns be null. The list schemas built from it start directly at ItemDate, with
        /// no key columns.
        /// </summary>
        public DataTableManager(string pStrEbillType)
        {
            this.strEbillType = pStrEbillType;
        }

        /// <summary>
        /// Sets both nullability flags. The parameter order matters: pbEbillKind feeds bBillKind
        /// (the Broker columns) and pbPubKind feeds bPubKind (supplier versus recipient columns).
        /// Swapping the two arguments at a call site therefore changes which columns reject nulls
        /// without any compile error, since both are bool. iAppendCol is left at 0, so list schemas
        /// from this instance have no key columns.
        /// </summary>
        public DataTableManager(string pStrEbillType, bool pbEbillKind, bool pbPubKind)
        {
            this.strEbillType = pStrEbillType;
            this.bBillKind = pbEbillKind;
            this.bPubKind = pbPubKind;
        }
        /// <summary>
        /// Meant for the list schemas: a piAppendCol of 1 adds the SeqID-style key columns plus
        /// ProType and ProNo. Both flags stay false, so if this instance is asked for a document
        /// schema it produces the same nullability as the one-argument constructor: recipient
        /// columns required, supplier contact and Broker columns optional.
        /// </summary>
        public DataTableManager(string pStrEbillType, int piAppendCol)
        {
            this.strEbillType = pStrEbillType;
            this.iAppendCol = piAppendCol;
        }

        /// <summary>
        /// Creates a new DataTable and adds columns according to strEbillType. Each column is first
        /// added by name, which gives it the default string type. It is then configured through the
        /// name indexer: nullability, DataType, MaxLength (set only on string columns) and Caption.
        /// Changing DataType after Add is allowed because the table has no rows yet. Column
        /// ordinals follow the Add order inside each case, so inserting a column shifts the index
        /// of every later one. No primary key or unique constraint is set in any case, so the table
        /// does not reject duplicate sequence values.
        /// </summary>
        public DataTable getEbillTable()
        {
            // A new table on each call, so two results never share columns, rows or constraints,
            // and changing one schema at run time does not affect tables already handed out.
            DataTable dtRet = new DataTable();
            // ToUpper makes only the type-key match case-insensitive; the column names added below
            // keep their exact spelling. There is no default label, so any key not listed falls
            // through to the return with the table still empty. Callers that index columns by name
            // on such a table get null back from the indexer instead of a column.
            switch (strEbillType.ToUpper())
            {
                // Flat sales document row in this order: header codes, up to three slip numbers,
                // supplier block, VidCheck, recipient block, Broker block, totals and payment
                // breakdown, four item groups numbered 1 to 4 of eight columns each, and PubKind
                // last. Because the items are fixed column groups rather than separate rows, one
                // row of this layout holds at most four items.
                case "SALEEBILL":
                    // ResSeq identifies the row in this layout. It is required, and it is a string
                    // capped at 15 characters. The DataTable enforces MaxLength when a value is
                    // assigned, so a 16-character sequence string is rejected with an
                    // ArgumentException and never stored truncated.
                    dtRet.Columns.Add("ResSeq");
                    // AllowDBNull is false and no DefaultValue is set, so NewRow gives a row with
                    // ResSeq unset. Adding that row to the table before filling ResSeq fails with
                    // NoNullAllowedException. The same holds for every column below whose
                    // AllowDBNull is false or evaluates to false from a flag.
                    dtRet.Columns["ResSeq"].AllowDBNull = false;
                    // Type.GetType with the full name of a core library type resolves to the same
                    // Type as typeof(string). The same pattern sets Int16, Int32 and Double
                    // further down, so changing a type means editing the name string, and a
                    // misspelt name returns null.
                    dtRet.Columns["ResSeq"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ResSeq"].MaxLength = 15;
                    dtRet.Columns["ResSeq"].Caption = "일련번호";

                    // DocType here is a nullable string capped at four characters. The SALEEBILL6
                    // layout reuses the same column name with a cap of two characters, so a value
                    // that fits this layout may not fit that one.
                    dtRet.Columns.Add("DocType");
                    dtRet.Columns["DocType"].AllowDBNull = true;
                    dtRet.Columns["DocType"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["DocType"].MaxLength = 4;
                    dtRet.Columns["DocType"].Caption = "증서구분";

                    // EBillKind is Int16, the only short column in this layout. A value assigned
                    // as text is converted on assignment, so '1' is stored as the number 1. Text
                    // that is not a whole number, or that lies outside -32768..32767, is rejected
                    // with an ArgumentException rather than stored.
                    dtRet.Columns.Add("EBillKind");
                    dtRet.Columns["EBillKind"].AllowDBNull = false;
                    dtRet.Columns["EBillKind"].DataType = System.Type.GetType("System.Int16");
                    dtRet.Columns["EBillKind"].Caption = "계산서종류";

                    // DocCode, Customs, PubDate, SystemCode, PubType and PubForm are required
                    // string codes with small caps of 2, 1, 8, 4, 1 and 1 characters. A row needs
                    // all of them before it can be added to the table.
                    dtRet.Columns.Add("DocCode");
                    dtRet.Columns["DocCode"].AllowDBNull = false;
                    dtRet.Columns["DocCode"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["DocCode"].MaxLength = 2;
                    dtRet.Columns["DocCode"].Caption = "증서코드";

                    dtRet.Columns.Add("Customs");
                    dtRet.Columns["Customs"].AllowDBNull = false;
                    dtRet.Columns["Customs"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["Customs"].MaxLength = 1;
                    dtRet.Columns["Customs"].Caption = "과세구분";

                    // Three slip-number slots of up to 20 characters each. Only the first is
                    // required, so a row needs TaxSNum1 while TaxSNum2 and TaxSNum3 may stay null.
                    // The PAYEBILL layout spells these TaxsNum and makes all three optional.
                    dtRet.Columns.Add("TaxSNum1");
                    dtRet.Columns["TaxSNum1"].AllowDBNull = false;
                    dtRet.Columns["TaxSNum1"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["TaxSNum1"].MaxLength = 20;
                    dtRet.Columns["TaxSNum1"].Caption = "전표번호1";

                    dtRet.Columns.Add("TaxSNum2");
                    dtRet.Columns["TaxSNum2"].AllowDBNull = true;
                    dtRet.Columns["TaxSNum2"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["TaxSNum2"].MaxLength = 20;
                    dtRet.Columns["TaxSNum2"].Caption = "전표번호2";

                    dtRet.Columns.Add("TaxSNum3");
                    dtRet.Columns["TaxSNum3"].AllowDBNull = true;
                    dtRet.Columns["TaxSNum3"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["TaxSNum3"].MaxLength = 20;
                    dtRet.Columns["TaxSNum3"].Caption = "전표번호3";

                    // DocAttr is a nullable single character in this layout and in SALEEBILL6.
                    // ETCADDDOC, DEALSPECEBILL, EBILLDETAIL and PAYEBILL declare the same name as
                    // required.
                    dtRet.Columns.Add("DocAttr");
                    dtRet.Columns["DocAttr"].AllowDBNull = true;
                    dtRet.Columns["DocAttr"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["DocAttr"].MaxLength = 1;
                    dtRet.Columns["DocAttr"].Caption = "문서구분";

                    // Origin appears only in this layout, as an optional string of up to 32
                    // characters. Code that copies values between this table and a SALEEBILL6
                    // table by column name has to skip it, because the other layout has no column
                    // of that name.
                    dtRet.Columns.Add("Origin");
                    dtRet.Columns["Origin"].AllowDBNull = true;
                    dtRet.Columns["Origin"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["Origin"].MaxLength = 32;
                    dtRet.Columns["Origin"].Caption = "송신지";

                    // PubDate is required and capped at eight characters, so a compact eight-digit
                    // date string fits, but a form with two separators (ten characters) is
                    // rejected on assignment.
                    dtRet.Columns.Add("PubDate");
                    dtRet.Columns["PubDate"].AllowDBNull = false;
                    dtRet.Columns["PubDate"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["PubDate"].MaxLength = 8;
                    dtRet.Columns["PubDate"].Caption = "발행일자";

                    dtRet.Columns.Add("SystemCode");
                    dtRet.Columns["SystemCode"].AllowDBNull = false;
                    dtRet.Columns["SystemCode"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["SystemCode"].MaxLength = 4;
                    dtRet.Columns["SystemCode"].Caption = "시스템코드";

                    // PubType and PubForm are required one-character codes. The table stores them
                    // as given and does not restrict them to any particular set of values.
                    dtRet.Columns.Add("PubType");
                    dtRet.Columns["PubType"].AllowDBNull = false;
                    dtRet.Columns["PubType"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["PubType"].MaxLength = 1;
                    dtRet.Columns["PubType"].Caption = "발행구분";

                    dtRet.Columns.Add("PubForm");
                    dtRet.Columns["PubForm"].AllowDBNull = false;
                    dtRet.Columns["PubForm"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["PubForm"].MaxLength = 1;
                    dtRet.Columns["PubForm"].Caption = "발행양식";

                    // BookNo1 and BookNo2 are optional strings capped at ten characters each.
                    // Nothing links them to each other, so one may be filled and the other left
                    // null.
                    dtRet.Columns.Add("BookNo1");
                    dtRet.Columns["BookNo1"].AllowDBNull = true;
                    dtRet.Columns["BookNo1"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BookNo1"].MaxLength = 10;
                    dtRet.Columns["BookNo1"].Caption = "책권";

                    dtRet.Columns.Add("BookNo2");
                    dtRet.Columns["BookNo2"].AllowDBNull = true;
                    dtRet.Columns["BookNo2"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BookNo2"].MaxLength = 10;
                    dtRet.Columns["BookNo2"].Caption = "책호";

                    // A single 60-character remarks field. The SALEEBILL6 layout instead has three
                    // remarks columns of 150 characters each.
                    dtRet.Columns.Add("Remarks");
                    dtRet.Columns["Remarks"].AllowDBNull = true;
                    dtRet.Columns["Remarks"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["Remarks"].MaxLength = 60;
                    dtRet.Columns["Remarks"].Caption = "비고";

                    // Start of the supplier block. Every contact and company column here except
                    // CoRegNo gets AllowDBNull = !bPubKind. With bPubKind true, MemID becomes
                    // required (AllowDBNull false); with the default false, it accepts null.
                    // CoRegNo is fixed as required, so the supplier's registration number is
                    // needed whichever way the flag is set.
                    dtRet.Columns.Add("MemID");
                    dtRet.Columns["MemID"].AllowDBNull = !bPubKind;
                    dtRet.Columns["MemID"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["MemID"].MaxLength = 12;
                    dtRet.Columns["MemID"].Caption = "공급자담당자ID";

                    dtRet.Columns.Add("MemName");
                    dtRet.Columns["MemName"].AllowDBNull = !bPubKind;
                    dtRet.Columns["MemName"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["MemName"].MaxLength = 20;
                    dtRet.Columns["MemName"].Caption = "공급자담당자명";

                    // Email allows 60 characters in this layout. SALEEBILL6 caps the same-named
                    // column at 40, so an address of 50 characters fits here but is rejected
                    // there.
                    dtRet.Columns.Add("Email");
                    dtRet.Columns["Email"].AllowDBNull = !bPubKind;
                    dtRet.Columns["Email"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["Email"].MaxLength = 60;
                    dtRet.Columns["Email"].Caption = "공급자담당자Email";

                    dtRet.Columns.Add("Tel");
                    dtRet.Columns["Tel"].AllowDBNull = !bPubKind;
                    dtRet.Columns["Tel"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["Tel"].MaxLength = 20;
                    dtRet.Columns["Tel"].Caption = "공급자회사전화";

                    // Fixed as required rather than driven by the flag, with a 13-character cap.
                    // It is the one supplier column that a row always needs in this layout.
                    dtRet.Columns.Add("CoRegNo");
                    dtRet.Columns["CoRegNo"].AllowDBNull = false;
                    dtRet.Columns["CoRegNo"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["CoRegNo"].MaxLength = 13;
                    dtRet.Columns["CoRegNo"].Caption = "공급자사업자등록번호";

                    dtRet.Columns.Add("CoName");
                    dtRet.Columns["CoName"].AllowDBNull = !bPubKind;
                    dtRet.Columns["CoName"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["CoName"].MaxLength = 40;
                    dtRet.Columns["CoName"].Caption = "공급자회사명";

                    dtRet.Columns.Add("CoCeo");
                    dtRet.Columns["CoCeo"].AllowDBNull = !bPubKind;
                    dtRet.Columns["CoCeo"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["CoCeo"].MaxLength = 20;
                    dtRet.Columns["CoCeo"].Caption = "공급자대표자";

                    // CoAddr is the longest supplier field here, at 160 characters. Like the other
                    // company columns, it is required only when bPubKind is true.
                    dtRet.Columns.Add("CoAddr");
                    dtRet.Columns["CoAddr"].AllowDBNull = !bPubKind;
                    dtRet.Columns["CoAddr"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["CoAddr"].MaxLength = 160;
                    dtRet.Columns["CoAddr"].Caption = "공급자사업장소재지";

                    dtRet.Columns.Add("CoBizType");
                    dtRet.Columns["CoBizType"].AllowDBNull = !bPubKind;
                    dtRet.Columns["CoBizType"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["CoBizType"].MaxLength = 40;
                    dtRet.Columns["CoBizType"].Caption = "공급자업태";

                    dtRet.Columns.Add("CoBizSub");
                    dtRet.Columns["CoBizSub"].AllowDBNull = !bPubKind;
                    dtRet.Columns["CoBizSub"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["CoBizSub"].MaxLength = 40;
                    dtRet.Columns["CoBizSub"].Caption = "공급자종목";

                    // VidCheck is optional and sits between the supplier and recipient blocks. Its
                    // position matters for ordinal access: it is the column that comes right after
                    // CoBizSub, and RecMemID follows it.
                    dtRet.Columns.Add("VidCheck");
                    dtRet.Columns["VidCheck"].AllowDBNull = true;
                    dtRet.Columns["VidCheck"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["VidCheck"].MaxLength = 13;
                    dtRet.Columns["VidCheck"].Caption = "VIDCheck";

                    // Recipient block, using AllowDBNull = bPubKind, the mirror of the supplier
                    // block. With bPubKind false (the one-argument and list constructors),
                    // RecMemID, RecMemName, RecEMail, RecTel and the Rec company columns are all
                    // required, while the supplier MemID through CoBizSub accept null. With true,
                    // the reverse holds. RecCoRegNo stays required in both cases.
                    dtRet.Columns.Add("RecMemID");
                    dtRet.Columns["RecMemID"].AllowDBNull = bPubKind;
                    dtRet.Columns["RecMemID"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["RecMemID"].MaxLength = 12;
                    dtRet.Columns["RecMemID"].Caption = "공급받는자담당자ID";

                    dtRet.Columns.Add("RecMemName");
                    dtRet.Columns["RecMemName"].AllowDBNull = bPubKind;
                    dtRet.Columns["RecMemName"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["RecMemName"].MaxLength = 20;
                    dtRet.Columns["RecMemName"].Caption = "공급받는자담당자명";

                    // Spelled RecEMail with a capital M, while the supplier column is Email.
                    // DataColumnCollection lookups by name fall back to a case-insensitive match,
                    // so the indexer tolerates the difference, but code that compares ColumnName
                    // strings exactly does not.
                    dtRet.Columns.Add("RecEMail");
                    dtRet.Columns["RecEMail"].AllowDBNull = bPubKind;
                    dtRet.Columns["RecEMail"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["RecEMail"].MaxLength = 60;
                    dtRet.Columns["RecEMail"].Caption = "공급받는자담당자Email";

                    dtRet.Columns.Add("RecTel");
                    dtRet.Columns["RecTel"].AllowDBNull = bPubKind;
                    dtRet.Columns["RecTel"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["RecTel"].MaxLength = 20;
                    dtRet.Columns["RecTel"].Caption = "공급받는자회사전화";

                    // RecCoRegNo is fixed as required, like CoRegNo. A row in this layout
                    // therefore always needs both parties' registration numbers, whatever bPubKind
                    // says.
                    dtRet.Columns.Add("RecCoRegNo");
                    dtRet.Columns["RecCoRegNo"].AllowDBNull = false;
                    dtRet.Columns["RecCoRegNo"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["RecCoRegNo"].MaxLength = 13;
                    dtRet.Columns["RecCoRegNo"].Caption = "공급받는자사업자등록번호";

                    dtRet.Columns.Add("RecCoName");
                    dtRet.Columns["RecCoName"].AllowDBNull = bPubKind;
                    dtRet.Columns["RecCoName"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["RecCoName"].MaxLength = 40;
                    dtRet.Columns["RecCoName"].Caption = "공급받는자회사명";

                    dtRet.Columns.Add("RecCoCeo");
                    dtRet.Columns["RecCoCeo"].AllowDBNull = bPubKind;
                    dtRet.Columns["RecCoCeo"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["RecCoCeo"].MaxLength = 20;
                    dtRet.Columns["RecCoCeo"].Caption = "공급받는자대표자";

                    dtRet.Columns.Add("RecCoAddr");
                    dtRet.Columns["RecCoAddr"].AllowDBNull = bPubKind;
                    dtRet.Columns["RecCoAddr"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["RecCoAddr"].MaxLength = 160;
                    dtRet.Columns["RecCoAddr"].Caption = "공급받는자사업장소재지";

                    dtRet.Columns.Add("RecCoBizType");
                    dtRet.Columns["RecCoBizType"].AllowDBNull = bPubKind;
                    dtRet.Columns["RecCoBizType"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["RecCoBizType"].MaxLength = 40;
                    dtRet.Columns["RecCoBizType"].Caption = "공급받는자업태";

                    dtRet.Columns.Add("RecCoBizSub");
                    dtRet.Columns["RecCoBizSub"].AllowDBNull = bPubKind;
                    dtRet.Columns["RecCoBizSub"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["RecCoBizSub"].MaxLength = 40;
                    dtRet.Columns["RecCoBizSub"].Caption = "공급받는자종목";

                    // Broker block. All ten columns, including BrokerCoRegNo, get AllowDBNull =
                    // !bBillKind, so unlike the supplier and recipient blocks there is no
                    // always-required registration number. With bBillKind false every Broker field
                    // may be null; with true every one must be set before the row can be added.
                    dtRet.Columns.Add("BrokerMemID");
                    dtRet.Columns["BrokerMemID"].AllowDBNull = !bBillKind;
                    dtRet.Columns["BrokerMemID"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BrokerMemID"].MaxLength = 12;
                    dtRet.Columns["BrokerMemID"].Caption = "위수탁자담당자ID";

                    dtRet.Columns.Add("BrokerMemName");
                    dtRet.Columns["BrokerMemName"].AllowDBNull = !bBillKind;
                    dtRet.Columns["BrokerMemName"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BrokerMemName"].MaxLength = 20;
                    dtRet.Columns["BrokerMemName"].Caption = "위수탁자담당자명";

                    // Spelled BrokerEmail here and in SALEEBILL6, but BrokerEMail in
                    // DEALSPECEBILL, EBILLDETAIL and PAYEBILL. The indexer's case-insensitive
                    // fallback finds either spelling, but exact string comparisons on ColumnName
                    // see two different names.
                    dtRet.Columns.Add("BrokerEmail");
                    dtRet.Columns["BrokerEmail"].AllowDBNull = !bBillKind;
                    dtRet.Columns["BrokerEmail"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BrokerEmail"].MaxLength = 60;
                    dtRet.Columns["BrokerEmail"].Caption = "위수탁자담당자Email";

                    dtRet.Columns.Add("BrokerTel");
                    dtRet.Columns["BrokerTel"].AllowDBNull = !bBillKind;
                    dtRet.Columns["BrokerTel"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BrokerTel"].MaxLength = 20;
                    dtRet.Columns["BrokerTel"].Caption = "위수탁자회사전화";

                    dtRet.Columns.Add("BrokerCoRegNo");
                    dtRet.Columns["BrokerCoRegNo"].AllowDBNull = !bBillKind;
                    dtRet.Columns["BrokerCoRegNo"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BrokerCoRegNo"].MaxLength = 13;
                    dtRet.Columns["BrokerCoRegNo"].Caption = "위수탁자사업자등록번호";

                    dtRet.Columns.Add("BrokerCoName");
                    dtRet.Columns["BrokerCoName"].AllowDBNull = !bBillKind;
                    dtRet.Columns["BrokerCoName"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BrokerCoName"].MaxLength = 40;
                    dtRet.Columns["BrokerCoName"].Caption = "위수탁자회사명";

                    dtRet.Columns.Add("BrokerCoCeo");
                    dtRet.Columns["BrokerCoCeo"].AllowDBNull = !bBillKind;
                    dtRet.Columns["BrokerCoCeo"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BrokerCoCeo"].MaxLength = 20;
                    dtRet.Columns["BrokerCoCeo"].Caption = "위수탁자대표자";

                    dtRet.Columns.Add("BrokerCoAddr");
                    dtRet.Columns["BrokerCoAddr"].AllowDBNull = !bBillKind;
                    dtRet.Columns["BrokerCoAddr"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BrokerCoAddr"].MaxLength = 160;
                    dtRet.Columns["BrokerCoAddr"].Caption = "위수탁자사업장소재지";

                    dtRet.Columns.Add("BrokerCoBizType");
                    dtRet.Columns["BrokerCoBizType"].AllowDBNull = !bBillKind;
                    dtRet.Columns["BrokerCoBizType"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BrokerCoBizType"].MaxLength = 40;
                    dtRet.Columns["BrokerCoBizType"].Caption = "위수탁자업태";

                    dtRet.Columns.Add("BrokerCoBizSub");
                    dtRet.Columns["BrokerCoBizSub"].AllowDBNull = !bBillKind;
                    dtRet.Columns["BrokerCoBizSub"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["BrokerCoBizSub"].MaxLength = 40;
                    dtRet.Columns["BrokerCoBizSub"].Caption = "위수탁자종목";

                    // SupPrice is a required Double, so the supply amount may carry a fraction.
                    // Tax is a nullable Int32, so it holds whole numbers up to 2,147,483,647, and
                    // a larger value is rejected on assignment. Code that moves amounts between
                    // the two has to allow for the different types.
                    dtRet.Columns.Add("SupPrice");
                    dtRet.Columns["SupPrice"].AllowDBNull = false;
                    dtRet.Columns["SupPrice"].DataType = System.Type.GetType("System.Double");
                    dtRet.Columns["SupPrice"].Caption = "공급가액";

                    dtRet.Columns.Add("Tax");
                    dtRet.Columns["Tax"].AllowDBNull = true;
                    dtRet.Columns["Tax"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["Tax"].Caption = "세액";

                    // Cash, Cheque, Bill and Outstand are optional Double amounts. The table does
                    // not check that they add up to SupPrice plus Tax or to any other total; any
                    // such rule belongs to whoever fills the row.
                    dtRet.Columns.Add("Cash");
                    dtRet.Columns["Cash"].AllowDBNull = true;
                    dtRet.Columns["Cash"].DataType = System.Type.GetType("System.Double");
                    dtRet.Columns["Cash"].Caption = "현금";

                    dtRet.Columns.Add("Cheque");
                    dtRet.Columns["Cheque"].AllowDBNull = true;
                    dtRet.Columns["Cheque"].DataType = System.Type.GetType("System.Double");
                    dtRet.Columns["Cheque"].Caption = "수표";

                    dtRet.Columns.Add("Bill");
                    dtRet.Columns["Bill"].AllowDBNull = true;
                    dtRet.Columns["Bill"].DataType = System.Type.GetType("System.Double");
                    dtRet.Columns["Bill"].Caption = "어음";

                    dtRet.Columns.Add("Outstand");
                    dtRet.Columns["Outstand"].AllowDBNull = true;
                    dtRet.Columns["Outstand"].DataType = System.Type.GetType("System.Double");
                    dtRet.Columns["Outstand"].Caption = "외상미수금";

                    // Item group 1 of 4. Every item column is nullable, so a document with a
                    // single item leaves groups 2 to 4 entirely null. Within a group, ItemDate is
                    // an eight-character string, ItemName allows 40 and ItemType 20.
                    dtRet.Columns.Add("ItemDate1");
                    dtRet.Columns["ItemDate1"].AllowDBNull = true;
                    dtRet.Columns["ItemDate1"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemDate1"].MaxLength = 8;
                    dtRet.Columns["ItemDate1"].Caption = "상품1날짜";

                    dtRet.Columns.Add("ItemName1");
                    dtRet.Columns["ItemName1"].AllowDBNull = true;
                    dtRet.Columns["ItemName1"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemName1"].MaxLength = 40;
                    dtRet.Columns["ItemName1"].Caption = "상품1품목";

                    dtRet.Columns.Add("ItemType1");
                    dtRet.Columns["ItemType1"].AllowDBNull = true;
                    dtRet.Columns["ItemType1"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemType1"].MaxLength = 20;
                    dtRet.Columns["ItemType1"].Caption = "상품1규격";

                    // ItemQty1 is Int32, so a quantity assigned as '3' converts to 3, while '3.5'
                    // or '1,000' fails conversion and is rejected. The list layouts further down
                    // keep item quantities as text instead.
                    dtRet.Columns.Add("ItemQty1");
                    dtRet.Columns["ItemQty1"].AllowDBNull = true;
                    dtRet.Columns["ItemQty1"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemQty1"].Caption = "상품1수량";

                    // ItemPrice1 is Int32 like the quantity, while ItemSupPrice1 is Double and
                    // ItemTax1 is Int32. A fractional unit price cannot be stored here, even
                    // though the line supply amount can.
                    dtRet.Columns.Add("ItemPrice1");
                    dtRet.Columns["ItemPrice1"].AllowDBNull = true;
                    dtRet.Columns["ItemPrice1"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemPrice1"].Caption = "상품1단가";

                    dtRet.Columns.Add("ItemSupPrice1");
                    dtRet.Columns["ItemSupPrice1"].AllowDBNull = true;
                    dtRet.Columns["ItemSupPrice1"].DataType = System.Type.GetType("System.Double");
                    dtRet.Columns["ItemSupPrice1"].Caption = "상품1공급가액";

                    dtRet.Columns.Add("ItemTax1");
                    dtRet.Columns["ItemTax1"].AllowDBNull = true;
                    dtRet.Columns["ItemTax1"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemTax1"].Caption = "상품1세액";

                    dtRet.Columns.Add("ItemRemarks1");
                    dtRet.Columns["ItemRemarks1"].AllowDBNull = true;
                    dtRet.Columns["ItemRemarks1"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemRemarks1"].MaxLength = 40;
                    dtRet.Columns["ItemRemarks1"].Caption = "상품1비고";


                    // Group 2 repeats group 1 column for column, with the suffix 2. The numeric
                    // suffix is the only thing that tells the groups apart, so code that builds
                    // names as a prefix plus an index, such as ItemName plus 2, relies on these
                    // exact names.
                    dtRet.Columns.Add("ItemDate2");
                    dtRet.Columns["ItemDate2"].AllowDBNull = true;
                    dtRet.Columns["ItemDate2"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemDate2"].MaxLength = 8;
                    dtRet.Columns["ItemDate2"].Caption = "상품2날짜";

                    dtRet.Columns.Add("ItemName2");
                    dtRet.Columns["ItemName2"].AllowDBNull = true;
                    dtRet.Columns["ItemName2"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemName2"].MaxLength = 40;
                    dtRet.Columns["ItemName2"].Caption = "상품2품목";

                    dtRet.Columns.Add("ItemType2");
                    dtRet.Columns["ItemType2"].AllowDBNull = true;
                    dtRet.Columns["ItemType2"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemType2"].MaxLength = 20;
                    dtRet.Columns["ItemType2"].Caption = "상품2규격";

                    dtRet.Columns.Add("ItemQty2");
                    dtRet.Columns["ItemQty2"].AllowDBNull = true;
                    dtRet.Columns["ItemQty2"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemQty2"].Caption = "상품2수량";

                    dtRet.Columns.Add("ItemPrice2");
                    dtRet.Columns["ItemPrice2"].AllowDBNull = true;
                    dtRet.Columns["ItemPrice2"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemPrice2"].Caption = "상품2단가";

                    dtRet.Columns.Add("ItemSupPrice2");
                    dtRet.Columns["ItemSupPrice2"].AllowDBNull = true;
                    dtRet.Columns["ItemSupPrice2"].DataType = System.Type.GetType("System.Double");
                    dtRet.Columns["ItemSupPrice2"].Caption = "상품2공급가액";

                    dtRet.Columns.Add("ItemTax2");
                    dtRet.Columns["ItemTax2"].AllowDBNull = true;
                    dtRet.Columns["ItemTax2"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemTax2"].Caption = "상품2세액";

                    dtRet.Columns.Add("ItemRemarks2");
                    dtRet.Columns["ItemRemarks2"].AllowDBNull = true;
                    dtRet.Columns["ItemRemarks2"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemRemarks2"].MaxLength = 40;
                    dtRet.Columns["ItemRemarks2"].Caption = "상품2비고";


                    // Group 3 has the same eight columns, types and length limits as groups 1 and
                    // 2.
                    dtRet.Columns.Add("ItemDate3");
                    dtRet.Columns["ItemDate3"].AllowDBNull = true;
                    dtRet.Columns["ItemDate3"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemDate3"].MaxLength = 8;
                    dtRet.Columns["ItemDate3"].Caption = "상품3날짜";

                    dtRet.Columns.Add("ItemName3");
                    dtRet.Columns["ItemName3"].AllowDBNull = true;
                    dtRet.Columns["ItemName3"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemName3"].MaxLength = 40;
                    dtRet.Columns["ItemName3"].Caption = "상품3품목";

                    dtRet.Columns.Add("ItemType3");
                    dtRet.Columns["ItemType3"].AllowDBNull = true;
                    dtRet.Columns["ItemType3"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemType3"].MaxLength = 20;
                    dtRet.Columns["ItemType3"].Caption = "상품3규격";

                    dtRet.Columns.Add("ItemQty3");
                    dtRet.Columns["ItemQty3"].AllowDBNull = true;
                    dtRet.Columns["ItemQty3"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemQty3"].Caption = "상품3수량";

                    dtRet.Columns.Add("ItemPrice3");
                    dtRet.Columns["ItemPrice3"].AllowDBNull = true;
                    dtRet.Columns["ItemPrice3"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemPrice3"].Caption = "상품3단가";

                    dtRet.Columns.Add("ItemSupPrice3");
                    dtRet.Columns["ItemSupPrice3"].AllowDBNull = true;
                    dtRet.Columns["ItemSupPrice3"].DataType = System.Type.GetType("System.Double");
                    dtRet.Columns["ItemSupPrice3"].Caption = "상품3공급가액";

                    dtRet.Columns.Add("ItemTax3");
                    dtRet.Columns["ItemTax3"].AllowDBNull = true;
                    dtRet.Columns["ItemTax3"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemTax3"].Caption = "상품3세액";

                    dtRet.Columns.Add("ItemRemarks3");
                    dtRet.Columns["ItemRemarks3"].AllowDBNull = true;
                    dtRet.Columns["ItemRemarks3"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemRemarks3"].MaxLength = 40;
                    dtRet.Columns["ItemRemarks3"].Caption = "상품3비고";


                    // Group 4 is the last one. No fifth group exists, so a fifth item has no
                    // column in this layout.
                    dtRet.Columns.Add("ItemDate4");
                    dtRet.Columns["ItemDate4"].AllowDBNull = true;
                    dtRet.Columns["ItemDate4"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemDate4"].MaxLength = 8;
                    dtRet.Columns["ItemDate4"].Caption = "상품4날짜";

                    dtRet.Columns.Add("ItemName4");
                    dtRet.Columns["ItemName4"].AllowDBNull = true;
                    dtRet.Columns["ItemName4"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemName4"].MaxLength = 40;
                    dtRet.Columns["ItemName4"].Caption = "상품4품목";

                    dtRet.Columns.Add("ItemType4");
                    dtRet.Columns["ItemType4"].AllowDBNull = true;
                    dtRet.Columns["ItemType4"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemType4"].MaxLength = 20;
                    dtRet.Columns["ItemType4"].Caption = "상품4규격";

                    dtRet.Columns.Add("ItemQty4");
                    dtRet.Columns["ItemQty4"].AllowDBNull = true;
                    dtRet.Columns["ItemQty4"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemQty4"].Caption = "상품4수량";

                    dtRet.Columns.Add("ItemPrice4");
                    dtRet.Columns["ItemPrice4"].AllowDBNull = true;
                    dtRet.Columns["ItemPrice4"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemPrice4"].Caption = "상품4단가";

                    dtRet.Columns.Add("ItemSupPrice4");
                    dtRet.Columns["ItemSupPrice4"].AllowDBNull = true;
                    dtRet.Columns["ItemSupPrice4"].DataType = System.Type.GetType("System.Double");
                    dtRet.Columns["ItemSupPrice4"].Caption = "상품4공급가액";

                    dtRet.Columns.Add("ItemTax4");
                    dtRet.Columns["ItemTax4"].AllowDBNull = true;
                    dtRet.Columns["ItemTax4"].DataType = System.Type.GetType("System.Int32");
                    dtRet.Columns["ItemTax4"].Caption = "상품4세액";

                    dtRet.Columns.Add("ItemRemarks4");
                    dtRet.Columns["ItemRemarks4"].AllowDBNull = true;
                    dtRet.Columns["ItemRemarks4"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["ItemRemarks4"].MaxLength = 40;
                    dtRet.Columns["ItemRemarks4"].Caption = "상품4비고";


                    // PubKind closes the layout. It is required, a one-character string. It is
                    // separate from the bPubKind field, which changes only nullability and is
                    // never written into any row.
                    dtRet.Columns.Add("PubKind");
                    dtRet.Columns["PubKind"].AllowDBNull = false;
                    dtRet.Columns["PubKind"].DataType = System.Type.GetType("System.String");
                    dtRet.Columns["PubKind"].MaxLength = 1;
                    dtRet.Columns["PubKind"].Caption = "발행종류";
                break;

            // Document layout with longer fields. ResSeq grows to 21 characters, a single
            // 24-character TaxSNum replaces the three slip numbers, three 150-character remarks
            // columns are added, each party gains a department-name column, and an optional second
            // recipient contact set appears. There are no item columns. It ends with PubKind and
            // the nullable status columns LoadStatus, PubCode, PubStatus, SMS and nts_IssueCode.
            case "SALEEBILL6":
                dtRet.Columns.Add("ResSeq");
                dtRet.Columns["ResSeq"].AllowDBNull = false;
                dtRet.Columns["ResSeq"].DataType = System.Type.GetType("System.String");
                // Cap of 21 characters, against 15 in SALEEBILL, so any ResSeq valid for that
                // layout also fits here, but not the reverse.
                dtRet.Columns["ResSeq"].MaxLength = 21;
                dtRet.Columns["ResSeq"].Caption = "날짜_일련번호";

                // Same column name as in SALEEBILL, but capped at two characters instead of four,
                // and still nullable.
                dtRet.Columns.Add("DocType");
                dtRet.Columns["DocType"].AllowDBNull = true;
                dtRet.Columns["DocType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DocType"].MaxLength = 2;
                dtRet.Columns["DocType"].Caption = "수정코드";

                dtRet.Columns.Add("EBillKind");
                dtRet.Columns["EBillKind"].AllowDBNull = false;
                dtRet.Columns["EBillKind"].DataType = System.Type.GetType("System.Int16");
                dtRet.Columns["EBillKind"].Caption = "계산서종류";

                dtRet.Columns.Add("DocCode");
                dtRet.Columns["DocCode"].AllowDBNull = false;
                dtRet.Columns["DocCode"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DocCode"].MaxLength = 2;
                dtRet.Columns["DocCode"].Caption = "증서코드";

                dtRet.Columns.Add("Customs");
                dtRet.Columns["Customs"].AllowDBNull = false;
                dtRet.Columns["Customs"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Customs"].MaxLength = 1;
                dtRet.Columns["Customs"].Caption = "과세구분";

                // One required slip number of up to 24 characters, replacing TaxSNum1 to TaxSNum3.
                // Code that fills both layouts has to map between one name and three.
                dtRet.Columns.Add("TaxSNum");
                dtRet.Columns["TaxSNum"].AllowDBNull = false;
                dtRet.Columns["TaxSNum"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["TaxSNum"].MaxLength = 24;
                dtRet.Columns["TaxSNum"].Caption = "일련번호";

                dtRet.Columns.Add("DocAttr");
                dtRet.Columns["DocAttr"].AllowDBNull = true;
                dtRet.Columns["DocAttr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DocAttr"].MaxLength = 1;
                dtRet.Columns["DocAttr"].Caption = "문서구분";

                // Required eight-character string, the same limit as PubDate in the other layouts.
                dtRet.Columns.Add("PubDate");
                dtRet.Columns["PubDate"].AllowDBNull = false;
                dtRet.Columns["PubDate"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubDate"].MaxLength = 8;
                dtRet.Columns["PubDate"].Caption = "발행일자_작성일자";

                dtRet.Columns.Add("SystemCode");
                dtRet.Columns["SystemCode"].AllowDBNull = false;
                dtRet.Columns["SystemCode"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SystemCode"].MaxLength = 4;
                dtRet.Columns["SystemCode"].Caption = "시스템코드";

                dtRet.Columns.Add("PubType");
                dtRet.Columns["PubType"].AllowDBNull = false;
                dtRet.Columns["PubType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubType"].MaxLength = 1;
                dtRet.Columns["PubType"].Caption = "발행구분";

                dtRet.Columns.Add("PubForm");
                dtRet.Columns["PubForm"].AllowDBNull = false;
                dtRet.Columns["PubForm"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubForm"].MaxLength = 1;
                dtRet.Columns["PubForm"].Caption = "발행양식";

                // Three optional remarks columns of up to 150 characters each. They are
                // independent, so Remarks3 may be filled while Remarks2 is null.
                dtRet.Columns.Add("Remarks");
                dtRet.Columns["Remarks"].AllowDBNull = true;
                dtRet.Columns["Remarks"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Remarks"].MaxLength = 150;
                dtRet.Columns["Remarks"].Caption = "비고";

                dtRet.Columns.Add("Remarks2");
                dtRet.Columns["Remarks2"].AllowDBNull = true;
                dtRet.Columns["Remarks2"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Remarks2"].MaxLength = 150;
                dtRet.Columns["Remarks2"].Caption = "비고2";

                dtRet.Columns.Add("Remarks3");
                dtRet.Columns["Remarks3"].AllowDBNull = true;
                dtRet.Columns["Remarks3"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Remarks3"].MaxLength = 150;
                dtRet.Columns["Remarks3"].Caption = "비고3";

                // The supplier block follows the same !bPubKind rule as in SALEEBILL, now with
                // memdeptname between MemID and MemName. The department columns are spelled in
                // lower case, which matters to consumers that match names exactly. Email is capped
                // at 40 here and MemName at 30, against 60 and 20 in SALEEBILL.
                dtRet.Columns.Add("MemID");
                dtRet.Columns["MemID"].AllowDBNull = !bPubKind;
                dtRet.Columns["MemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["MemID"].MaxLength = 12;
                dtRet.Columns["MemID"].Caption = "공급자담당자ID";

                dtRet.Columns.Add("memdeptname");
                dtRet.Columns["memdeptname"].AllowDBNull = !bPubKind;
                dtRet.Columns["memdeptname"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["memdeptname"].MaxLength = 30;
                dtRet.Columns["memdeptname"].Caption = "공급자담당자부서명";

                dtRet.Columns.Add("MemName");
                dtRet.Columns["MemName"].AllowDBNull = !bPubKind;
                dtRet.Columns["MemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["MemName"].MaxLength = 30;
                dtRet.Columns["MemName"].Caption = "공급자담당자명";

                dtRet.Columns.Add("Email");
                dtRet.Columns["Email"].AllowDBNull = !bPubKind;
                dtRet.Columns["Email"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Email"].MaxLength = 40;
                dtRet.Columns["Email"].Caption = "공급자담당자EMAIL";

                dtRet.Columns.Add("Tel");
                dtRet.Columns["Tel"].AllowDBNull = !bPubKind;
                dtRet.Columns["Tel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Tel"].MaxLength = 20;
                dtRet.Columns["Tel"].Caption = "공급자회사전화번호";

                // CoRegNo stays fixed as required, as in SALEEBILL.
                dtRet.Columns.Add("CoRegNo");
                dtRet.Columns["CoRegNo"].AllowDBNull = false;
                dtRet.Columns["CoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoRegNo"].MaxLength = 13;
                dtRet.Columns["CoRegNo"].Caption = "공급자사업자등록번호";

                // CoTaxRegNo is an optional four-character field that ignores bPubKind. Besides
                // CoRegNo, it is the only supplier company column whose nullability does not
                // depend on the flag.
                dtRet.Columns.Add("CoTaxRegNo");
                dtRet.Columns["CoTaxRegNo"].AllowDBNull = true;
                dtRet.Columns["CoTaxRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoTaxRegNo"].MaxLength = 4;
                dtRet.Columns["CoTaxRegNo"].Caption = "공급자종사업자번호";

                // Company name cap is 70 characters and address cap 150, both larger or different
                // than in SALEEBILL (40 and 160). An address longer than 150 characters that was
                // valid there is rejected here.
                dtRet.Columns.Add("CoName");
                dtRet.Columns["CoName"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoName"].MaxLength = 70;
                dtRet.Columns["CoName"].Caption = "공급자상호";

                dtRet.Columns.Add("CoCeo");
                dtRet.Columns["CoCeo"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoCeo"].MaxLength = 30;
                dtRet.Columns["CoCeo"].Caption = "공급자대표자명";

                dtRet.Columns.Add("CoAddr");
                dtRet.Columns["CoAddr"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoAddr"].MaxLength = 150;
                dtRet.Columns["CoAddr"].Caption = "공급자주소";

                dtRet.Columns.Add("CoBizType");
                dtRet.Columns["CoBizType"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoBizType"].MaxLength = 40;
                dtRet.Columns["CoBizType"].Caption = "공급자업태";

                dtRet.Columns.Add("CoBizSub");
                dtRet.Columns["CoBizSub"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoBizSub"].MaxLength = 40;
                dtRet.Columns["CoBizSub"].Caption = "공급자종목";

                // The primary recipient contact follows bPubKind. With the default false, all five
                // of RecMemID, recmemdeptname, RecMemName, RecEMail and RecTel are required.
                dtRet.Columns.Add("RecMemID");
                dtRet.Columns["RecMemID"].AllowDBNull = bPubKind;
                dtRet.Columns["RecMemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecMemID"].MaxLength = 12;
                dtRet.Columns["RecMemID"].Caption = "공급받는자담당자ID";

                dtRet.Columns.Add("recmemdeptname");
                dtRet.Columns["recmemdeptname"].AllowDBNull = bPubKind;
                dtRet.Columns["recmemdeptname"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["recmemdeptname"].MaxLength = 30;
                dtRet.Columns["recmemdeptname"].Caption = "공급받는자담당자부서명";

                dtRet.Columns.Add("RecMemName");
                dtRet.Columns["RecMemName"].AllowDBNull = bPubKind;
                dtRet.Columns["RecMemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecMemName"].MaxLength = 30;
                dtRet.Columns["RecMemName"].Caption = "공급받는자담당자명";

                dtRet.Columns.Add("RecEMail");
                dtRet.Columns["RecEMail"].AllowDBNull = bPubKind;
                dtRet.Columns["RecEMail"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecEMail"].MaxLength = 40;
                dtRet.Columns["RecEMail"].Caption = "공급받는자담당자EMAIL";

                dtRet.Columns.Add("RecTel");
                dtRet.Columns["RecTel"].AllowDBNull = bPubKind;
                dtRet.Columns["RecTel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecTel"].MaxLength = 20;
                dtRet.Columns["RecTel"].Caption = "공급받는자회사전화번호";

                // Second recipient contact set. These columns are fixed as nullable regardless of
                // either flag, so the table never requires them.
                dtRet.Columns.Add("RecMemID2");
                dtRet.Columns["RecMemID2"].AllowDBNull = true;
                dtRet.Columns["RecMemID2"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecMemID2"].MaxLength = 12;
                dtRet.Columns["RecMemID2"].Caption = "공급받는자담당자ID2";

                dtRet.Columns.Add("recmemdeptname2");
                dtRet.Columns["recmemdeptname2"].AllowDBNull = true;
                dtRet.Columns["recmemdeptname2"].DataType = System.Type.GetType("System.String");
                // recmemdeptname2 is capped at 12 characters, while recmemdeptname and memdeptname
                // allow 30. A department name that fits the primary contact can therefore be
                // rejected for the second one.
                dtRet.Columns["recmemdeptname2"].MaxLength = 12;
                dtRet.Columns["recmemdeptname2"].Caption = "공급받는자담당자부서명2";

                dtRet.Columns.Add("RecMemName2");
                dtRet.Columns["RecMemName2"].AllowDBNull = true;
                dtRet.Columns["RecMemName2"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecMemName2"].MaxLength = 30;
                dtRet.Columns["RecMemName2"].Caption = "공급받는자담당자명2";

                dtRet.Columns.Add("RecEMail2");
                dtRet.Columns["RecEMail2"].AllowDBNull = true;
                dtRet.Columns["RecEMail2"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecEMail2"].MaxLength = 40;
                dtRet.Columns["RecEMail2"].Caption = "공급받는자담당자EMAIL2";

                dtRet.Columns.Add("RecTel2");
                dtRet.Columns["RecTel2"].AllowDBNull = true;
                dtRet.Columns["RecTel2"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecTel2"].MaxLength = 20;
                dtRet.Columns["RecTel2"].Caption = "공급받는자회사전화번호2";

                // RecCoRegNoType is a required two-character code placed before RecCoRegNo.
                // RecCoRegNoType and RecCoRegNo are both fixed as required, and RecCoTaxRegNo is
                // fixed as optional; none of the three depends on bPubKind.
                dtRet.Columns.Add("RecCoRegNoType");
                dtRet.Columns["RecCoRegNoType"].AllowDBNull = false;
                dtRet.Columns["RecCoRegNoType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoRegNoType"].MaxLength = 2;
                dtRet.Columns["RecCoRegNoType"].Caption = "공급받는자사업자구분";

                dtRet.Columns.Add("RecCoRegNo");
                dtRet.Columns["RecCoRegNo"].AllowDBNull = false;
                dtRet.Columns["RecCoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoRegNo"].MaxLength = 13;
                dtRet.Columns["RecCoRegNo"].Caption = "공급받는자사업자번호";

                dtRet.Columns.Add("RecCoTaxRegNo");
                dtRet.Columns["RecCoTaxRegNo"].AllowDBNull = true;
                dtRet.Columns["RecCoTaxRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoTaxRegNo"].MaxLength = 4;
                dtRet.Columns["RecCoTaxRegNo"].Caption = "공급받는자종사업자번호";

                // Recipient company details follow bPubKind, like the recipient contacts. The caps
                // are 70 for the name and 150 for the address, matching the supplier side of this
                // layout.
                dtRet.Columns.Add("RecCoName");
                dtRet.Columns["RecCoName"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoName"].MaxLength = 70;
                dtRet.Columns["RecCoName"].Caption = "공급받는자상호";

                dtRet.Columns.Add("RecCoCeo");
                dtRet.Columns["RecCoCeo"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoCeo"].MaxLength = 30;
                dtRet.Columns["RecCoCeo"].Caption = "공급받는자대표자명";

                dtRet.Columns.Add("RecCoAddr");
                dtRet.Columns["RecCoAddr"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoAddr"].MaxLength = 150;
                dtRet.Columns["RecCoAddr"].Caption = "공급받는자주소";

                dtRet.Columns.Add("RecCoBizType");
                dtRet.Columns["RecCoBizType"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoBizType"].MaxLength = 40;
                dtRet.Columns["RecCoBizType"].Caption = "공급받는자업태";

                dtRet.Columns.Add("RecCoBizSub");
                dtRet.Columns["RecCoBizSub"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoBizSub"].MaxLength = 40;
                dtRet.Columns["RecCoBizSub"].Caption = "공급받는자업종";

                // Broker block under !bBillKind, extended with brokermemdeptname and
                // BrokerCoTaxRegNo. Unlike the supplier and recipient sub-number columns,
                // BrokerCoTaxRegNo follows the flag, so with bBillKind true it becomes required
                // too.
                dtRet.Columns.Add("BrokerMemID");
                dtRet.Columns["BrokerMemID"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerMemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerMemID"].MaxLength = 12;
                dtRet.Columns["BrokerMemID"].Caption = "위수탁자담당자ID";

                dtRet.Columns.Add("brokermemdeptname");
                dtRet.Columns["brokermemdeptname"].AllowDBNull = !bBillKind;
                dtRet.Columns["brokermemdeptname"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["brokermemdeptname"].MaxLength = 30;
                dtRet.Columns["brokermemdeptname"].Caption = "위수탁자담당자부서명";

                dtRet.Columns.Add("BrokerMemName");
                dtRet.Columns["BrokerMemName"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerMemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerMemName"].MaxLength = 30;
                dtRet.Columns["BrokerMemName"].Caption = "위수탁자담당자명";

                dtRet.Columns.Add("BrokerEmail");
                dtRet.Columns["BrokerEmail"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerEmail"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerEmail"].MaxLength = 40;
                dtRet.Columns["BrokerEmail"].Caption = "위수탁자담당자EMAIL";

                dtRet.Columns.Add("BrokerTel");
                dtRet.Columns["BrokerTel"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerTel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerTel"].MaxLength = 20;
                dtRet.Columns["BrokerTel"].Caption = "위수탁자회사전화번호";

                dtRet.Columns.Add("BrokerCoRegNo");
                dtRet.Columns["BrokerCoRegNo"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoRegNo"].MaxLength = 13;
                dtRet.Columns["BrokerCoRegNo"].Caption = "위수탁자사업자등록번호";

                dtRet.Columns.Add("BrokerCoTaxRegNo");
                dtRet.Columns["BrokerCoTaxRegNo"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoTaxRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoTaxRegNo"].MaxLength = 4;
                dtRet.Columns["BrokerCoTaxRegNo"].Caption = "위수탁자종사업자번호";

                dtRet.Columns.Add("BrokerCoName");
                dtRet.Columns["BrokerCoName"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoName"].MaxLength = 70;
                dtRet.Columns["BrokerCoName"].Caption = "위수탁자상호";

                dtRet.Columns.Add("BrokerCoCeo");
                dtRet.Columns["BrokerCoCeo"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoCeo"].MaxLength = 30;
                dtRet.Columns["BrokerCoCeo"].Caption = "위수탁자대표자명";

                dtRet.Columns.Add("BrokerCoAddr");
                dtRet.Columns["BrokerCoAddr"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoAddr"].MaxLength = 150;
                dtRet.Columns["BrokerCoAddr"].Caption = "위수탁자주소";

                dtRet.Columns.Add("BrokerCoBizType");
                dtRet.Columns["BrokerCoBizType"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoBizType"].MaxLength = 40;
                dtRet.Columns["BrokerCoBizType"].Caption = "위수탁자업태";

                dtRet.Columns.Add("BrokerCoBizSub");
                dtRet.Columns["BrokerCoBizSub"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoBizSub"].MaxLength = 40;
                dtRet.Columns["BrokerCoBizSub"].Caption = "위수탁자종목";

                // Totals use the same types as in SALEEBILL: a required Double SupPrice, a
                // nullable Int32 Tax, and nullable Double Cash, Cheque, Bill and Outstand.
                dtRet.Columns.Add("SupPrice");
                dtRet.Columns["SupPrice"].AllowDBNull = false;
                dtRet.Columns["SupPrice"].DataType = System.Type.GetType("System.Double");
                dtRet.Columns["SupPrice"].Caption = "공급가액";

                dtRet.Columns.Add("Tax");
                dtRet.Columns["Tax"].AllowDBNull = true;
                dtRet.Columns["Tax"].DataType = System.Type.GetType("System.Int32");
                dtRet.Columns["Tax"].Caption = "세액";

                dtRet.Columns.Add("Cash");
                dtRet.Columns["Cash"].AllowDBNull = true;
                dtRet.Columns["Cash"].DataType = System.Type.GetType("System.Double");
                dtRet.Columns["Cash"].Caption = "현금";

                dtRet.Columns.Add("Cheque");
                dtRet.Columns["Cheque"].AllowDBNull = true;
                dtRet.Columns["Cheque"].DataType = System.Type.GetType("System.Double");
                dtRet.Columns["Cheque"].Caption = "수표";

                dtRet.Columns.Add("Bill");
                dtRet.Columns["Bill"].AllowDBNull = true;
                dtRet.Columns["Bill"].DataType = System.Type.GetType("System.Double");
                dtRet.Columns["Bill"].Caption = "어음";

                dtRet.Columns.Add("Outstand");
                dtRet.Columns["Outstand"].AllowDBNull = true;
                dtRet.Columns["Outstand"].DataType = System.Type.GetType("System.Double");
                dtRet.Columns["Outstand"].Caption = "외상미수금";

                // Required one-character code. Here it is followed by status columns instead of
                // ending the layout, which shifts its ordinal relative to SALEEBILL.
                dtRet.Columns.Add("PubKind");
                dtRet.Columns["PubKind"].AllowDBNull = false;
                dtRet.Columns["PubKind"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubKind"].MaxLength = 1;
                dtRet.Columns["PubKind"].Caption = "발행종류";

                // LoadStatus is the only Int32 among the trailing columns. Text assigned to it
                // must parse as a whole number or it is rejected. The remaining trailing columns
                // are strings, and all of them accept null.
                dtRet.Columns.Add("LoadStatus");
                dtRet.Columns["LoadStatus"].AllowDBNull = true;
                dtRet.Columns["LoadStatus"].DataType = System.Type.GetType("System.Int32");
                dtRet.Columns["LoadStatus"].Caption = "발행처리상태";

                // PubCode allows up to 64 characters, PubStatus one, SMS eleven and nts_IssueCode
                // 24. An SMS value longer than eleven characters, for example one that includes
                // separators, is rejected on assignment.
                dtRet.Columns.Add("PubCode");
                dtRet.Columns["PubCode"].AllowDBNull = true;
                dtRet.Columns["PubCode"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubCode"].MaxLength = 64;
                dtRet.Columns["PubCode"].Caption = "발행코드";

                dtRet.Columns.Add("PubStatus");
                dtRet.Columns["PubStatus"].AllowDBNull = true;
                dtRet.Columns["PubStatus"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubStatus"].MaxLength = 1;
                dtRet.Columns["PubStatus"].Caption = "전자문서발급상태";

                dtRet.Columns.Add("SMS");
                dtRet.Columns["SMS"].AllowDBNull = true;
                dtRet.Columns["SMS"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SMS"].MaxLength = 11;
                dtRet.Columns["SMS"].Caption = "SMS번호";

                dtRet.Columns.Add("nts_IssueCode");
                dtRet.Columns["nts_IssueCode"].AllowDBNull = true;
                dtRet.Columns["nts_IssueCode"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["nts_IssueCode"].MaxLength = 24;
                dtRet.Columns["nts_IssueCode"].Caption = "국세청승인번호";

                break;

                // Item rows keyed by SEQID plus DETAILSEQID, both required 21-character strings.
                // No key or unique constraint is set, so several rows may share a SEQID, and the
                // table does not stop duplicates of the pair either. The column names are upper
                // case, unlike the mixed-case Item columns of the list layouts further down.
                case "ITEMLIST":
                dtRet.Columns.Add("SEQID");
                dtRet.Columns["SEQID"].AllowDBNull = false;
                dtRet.Columns["SEQID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SEQID"].MaxLength = 21;
                dtRet.Columns["SEQID"].Caption = "리스트_일련번호";

                dtRet.Columns.Add("DETAILSEQID");
                dtRet.Columns["DETAILSEQID"].AllowDBNull = false;
                dtRet.Columns["DETAILSEQID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DETAILSEQID"].MaxLength = 21;
                dtRet.Columns["DETAILSEQID"].Caption = "일련번호";

                // The only optional columns start here. An item row needs just the two
                // identifiers, and every descriptive or numeric field may be null.
                dtRet.Columns.Add("ITEMDATE");
                dtRet.Columns["ITEMDATE"].AllowDBNull = true;
                dtRet.Columns["ITEMDATE"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["ITEMDATE"].MaxLength = 8;
                dtRet.Columns["ITEMDATE"].Caption = "상품월일";

                // ITEMNAME allows 100 characters and ITEMTYPE 60, longer than the 40 and 20 of the
                // SALEEBILL item groups.
                dtRet.Columns.Add("ITEMNAME");
                dtRet.Columns["ITEMNAME"].AllowDBNull = true;
                dtRet.Columns["ITEMNAME"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["ITEMNAME"].MaxLength = 100;
                dtRet.Columns["ITEMNAME"].Caption = "상품품목";

                dtRet.Columns.Add("ITEMTYPE");
                dtRet.Columns["ITEMTYPE"].AllowDBNull = true;
                dtRet.Columns["ITEMTYPE"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["ITEMTYPE"].MaxLength = 60;
                dtRet.Columns["ITEMTYPE"].Caption = "상품규격";

                // ITEMQTY is Int32 while ITEMPRICE, ITEMSUPPRICE and ITEMTAX are Double. The
                // SALEEBILL item groups keep price and tax as Int32, so the same item moved
                // between layouts changes type, and a fractional price that fits here loses
                // nothing only in this layout.
                dtRet.Columns.Add("ITEMQTY");
                dtRet.Columns["ITEMQTY"].AllowDBNull = true;
                dtRet.Columns["ITEMQTY"].DataType = System.Type.GetType("System.Int32");
                dtRet.Columns["ITEMQTY"].Caption = "상품수량";

                dtRet.Columns.Add("ITEMPRICE");
                dtRet.Columns["ITEMPRICE"].AllowDBNull = true;
                dtRet.Columns["ITEMPRICE"].DataType = System.Type.GetType("System.Double");
                dtRet.Columns["ITEMPRICE"].Caption = "상품단가";

                dtRet.Columns.Add("ITEMSUPPRICE");
                dtRet.Columns["ITEMSUPPRICE"].AllowDBNull = true;
                dtRet.Columns["ITEMSUPPRICE"].DataType = System.Type.GetType("System.Double");
                dtRet.Columns["ITEMSUPPRICE"].Caption = "상품공급가액";

                dtRet.Columns.Add("ITEMTAX");
                dtRet.Columns["ITEMTAX"].AllowDBNull = true;
                dtRet.Columns["ITEMTAX"].DataType = System.Type.GetType("System.Double");
                dtRet.Columns["ITEMTAX"].Caption = "상품세액";

                dtRet.Columns.Add("ITEMREMARKS");
                dtRet.Columns["ITEMREMARKS"].AllowDBNull = true;
                dtRet.Columns["ITEMREMARKS"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["ITEMREMARKS"].MaxLength = 100;
                dtRet.Columns["ITEMREMARKS"].Caption = "비고";
                break;

            // Small header for a document carried as XML: identification codes, the XmlData
            // payload, PubDate and optional supplier identifiers. It reads none of the fields, so
            // every constructor gives the same table for this key.
            case "ETCADDDOC":
                dtRet.Columns.Add("SeqID");
                dtRet.Columns["SeqID"].AllowDBNull = false;
                dtRet.Columns["SeqID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SeqID"].MaxLength = 15;
                dtRet.Columns["SeqID"].Caption = "일련번호";

                dtRet.Columns.Add("SystemCode");
                dtRet.Columns["SystemCode"].AllowDBNull = false;
                dtRet.Columns["SystemCode"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SystemCode"].MaxLength = 4;
                dtRet.Columns["SystemCode"].Caption = "시스템코드";

                // DocKind is used here in place of DocCode, with the same two-character cap.
                dtRet.Columns.Add("DocKind");
                dtRet.Columns["DocKind"].AllowDBNull = false;
                dtRet.Columns["DocKind"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DocKind"].MaxLength = 2;
                dtRet.Columns["DocKind"].Caption = "증서코드";

                dtRet.Columns.Add("DocAttr");
                dtRet.Columns["DocAttr"].AllowDBNull = false;
                dtRet.Columns["DocAttr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DocAttr"].MaxLength = 1;
                dtRet.Columns["DocAttr"].Caption = "문서구분";

                // XmlData is required and has no MaxLength set, so it keeps the default of -1 and
                // accepts a string of any length. The table stores it as plain text and does not
                // parse or check it as XML.
                dtRet.Columns.Add("XmlData");
                dtRet.Columns["XmlData"].AllowDBNull = false;
                dtRet.Columns["XmlData"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["XmlData"].Caption = "XML데이터";

                dtRet.Columns.Add("PubDate");
                dtRet.Columns["PubDate"].AllowDBNull = false;
                dtRet.Columns["PubDate"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubDate"].MaxLength = 8;
                dtRet.Columns["PubDate"].Caption = "발행일자";

                // Unlike the other document layouts, MemID and CoRegNo here are fixed as nullable
                // and ignore bPubKind. A row can be added with only the six header columns filled.
                dtRet.Columns.Add("MemID");
                dtRet.Columns["MemID"].AllowDBNull = true;
                dtRet.Columns["MemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["MemID"].MaxLength = 12;
                dtRet.Columns["MemID"].Caption = "공급자 담당자ID";

                dtRet.Columns.Add("CoRegNo");
                dtRet.Columns["CoRegNo"].AllowDBNull = true;
                dtRet.Columns["CoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoRegNo"].MaxLength = 13;
                dtRet.Columns["CoRegNo"].Caption = "공급자 사업자등록번호";
                break;

            // Document header with a FromDate/ToDate period and one DspecNum slip number, followed
            // by the supplier, recipient and Broker blocks under the same flag rules as SALEEBILL.
            // SupPrice is nullable here, unlike in SALEEBILL, SALEEBILL6 and PAYEBILL, and there
            // are no item columns.
            case "DEALSPECEBILL":
                dtRet.Columns.Add("SeqID");
                dtRet.Columns["SeqID"].AllowDBNull = false;
                dtRet.Columns["SeqID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SeqID"].MaxLength = 15;
                dtRet.Columns["SeqID"].Caption = "일련번호";

                dtRet.Columns.Add("PubDate");
                dtRet.Columns["PubDate"].AllowDBNull = false;
                dtRet.Columns["PubDate"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubDate"].MaxLength = 8;
                dtRet.Columns["PubDate"].Caption = "발행일자";

                // Both period dates are optional eight-character strings. The table does not check
                // that FromDate is not later than ToDate, or that either one relates to PubDate.
                dtRet.Columns.Add("FromDate");
                dtRet.Columns["FromDate"].AllowDBNull = true;
                dtRet.Columns["FromDate"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["FromDate"].MaxLength = 8;
                dtRet.Columns["FromDate"].Caption = "시작날짜";

                dtRet.Columns.Add("ToDate");
                dtRet.Columns["ToDate"].AllowDBNull = true;
                dtRet.Columns["ToDate"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["ToDate"].MaxLength = 8;
                dtRet.Columns["ToDate"].Caption = "끝날짜";

                dtRet.Columns.Add("DocAttr");
                dtRet.Columns["DocAttr"].AllowDBNull = false;
                dtRet.Columns["DocAttr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DocAttr"].MaxLength = 1;
                dtRet.Columns["DocAttr"].Caption = "문서구분";

                dtRet.Columns.Add("EBillKind");
                dtRet.Columns["EBillKind"].AllowDBNull = false;
                dtRet.Columns["EBillKind"].DataType = System.Type.GetType("System.Int16");
                dtRet.Columns["EBillKind"].Caption = "계산서종류";

                dtRet.Columns.Add("SystemCode");
                dtRet.Columns["SystemCode"].AllowDBNull = false;
                dtRet.Columns["SystemCode"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SystemCode"].MaxLength = 4;
                dtRet.Columns["SystemCode"].Caption = "시스템코드";

                // DspecNum is an optional slip number of up to 20 characters. It is the only
                // slip-number column in this layout.
                dtRet.Columns.Add("DspecNum");
                dtRet.Columns["DspecNum"].AllowDBNull = true;
                dtRet.Columns["DspecNum"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DspecNum"].MaxLength = 20;
                dtRet.Columns["DspecNum"].Caption = "전표번호";

                // Supplier contact and company columns follow !bPubKind, and CoRegNo is fixed as
                // required, the same split as in SALEEBILL.
                dtRet.Columns.Add("MemID");
                dtRet.Columns["MemID"].AllowDBNull = !bPubKind;
                dtRet.Columns["MemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["MemID"].MaxLength = 12;
                dtRet.Columns["MemID"].Caption = "공급자담당자ID";

                dtRet.Columns.Add("MemName");
                dtRet.Columns["MemName"].AllowDBNull = !bPubKind;
                dtRet.Columns["MemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["MemName"].MaxLength = 20;
                dtRet.Columns["MemName"].Caption = "공급자담당자명";

                dtRet.Columns.Add("Email");
                dtRet.Columns["Email"].AllowDBNull = !bPubKind;
                dtRet.Columns["Email"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Email"].MaxLength = 60;
                dtRet.Columns["Email"].Caption = "공급자담당자Email";

                dtRet.Columns.Add("Tel");
                dtRet.Columns["Tel"].AllowDBNull = !bPubKind;
                dtRet.Columns["Tel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Tel"].MaxLength = 20;
                dtRet.Columns["Tel"].Caption = "공급자회사전화";

                dtRet.Columns.Add("CoRegNo");
                dtRet.Columns["CoRegNo"].AllowDBNull = false;
                dtRet.Columns["CoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoRegNo"].MaxLength = 13;
                dtRet.Columns["CoRegNo"].Caption = "공급자사업자등록번호";

                dtRet.Columns.Add("CoName");
                dtRet.Columns["CoName"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoName"].MaxLength = 40;
                dtRet.Columns["CoName"].Caption = "공급자회사명";

                dtRet.Columns.Add("CoCeo");
                dtRet.Columns["CoCeo"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoCeo"].MaxLength = 20;
                dtRet.Columns["CoCeo"].Caption = "공급자대표자";

                dtRet.Columns.Add("CoAddr");
                dtRet.Columns["CoAddr"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoAddr"].MaxLength = 160;
                dtRet.Columns["CoAddr"].Caption = "공급자사업장소재지";

                dtRet.Columns.Add("CoBizType");
                dtRet.Columns["CoBizType"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoBizType"].MaxLength = 40;
                dtRet.Columns["CoBizType"].Caption = "공급자업태";

                dtRet.Columns.Add("CoBizSub");
                dtRet.Columns["CoBizSub"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoBizSub"].MaxLength = 40;
                dtRet.Columns["CoBizSub"].Caption = "공급자종목";

                // Recipient columns follow bPubKind, and RecCoRegNo is fixed as required. With the
                // default false, the recipient contact and company fields must all be filled.
                dtRet.Columns.Add("RecMemID");
                dtRet.Columns["RecMemID"].AllowDBNull = bPubKind;
                dtRet.Columns["RecMemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecMemID"].MaxLength = 12;
                dtRet.Columns["RecMemID"].Caption = "공급받는자담당자ID";

                dtRet.Columns.Add("RecMemName");
                dtRet.Columns["RecMemName"].AllowDBNull = bPubKind;
                dtRet.Columns["RecMemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecMemName"].MaxLength = 20;
                dtRet.Columns["RecMemName"].Caption = "공급받는자담당자명";

                dtRet.Columns.Add("RecEMail");
                dtRet.Columns["RecEMail"].AllowDBNull = bPubKind;
                dtRet.Columns["RecEMail"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecEMail"].MaxLength = 60;
                dtRet.Columns["RecEMail"].Caption = "공급받는자담당자Email";

                dtRet.Columns.Add("RecTel");
                dtRet.Columns["RecTel"].AllowDBNull = bPubKind;
                dtRet.Columns["RecTel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecTel"].MaxLength = 20;
                dtRet.Columns["RecTel"].Caption = "공급받는자회사전화";

                dtRet.Columns.Add("RecCoRegNo");
                dtRet.Columns["RecCoRegNo"].AllowDBNull = false;
                dtRet.Columns["RecCoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoRegNo"].MaxLength = 13;
                dtRet.Columns["RecCoRegNo"].Caption = "공급받는자사업자등록번호";

                dtRet.Columns.Add("RecCoName");
                dtRet.Columns["RecCoName"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoName"].MaxLength = 40;
                dtRet.Columns["RecCoName"].Caption = "공급받는자회사명";

                dtRet.Columns.Add("RecCoCeo");
                dtRet.Columns["RecCoCeo"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoCeo"].MaxLength = 20;
                dtRet.Columns["RecCoCeo"].Caption = "공급받는자대표자";

                dtRet.Columns.Add("RecCoAddr");
                dtRet.Columns["RecCoAddr"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoAddr"].MaxLength = 160;
                dtRet.Columns["RecCoAddr"].Caption = "공급받는자사업장소재지";

                dtRet.Columns.Add("RecCoBizType");
                dtRet.Columns["RecCoBizType"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoBizType"].MaxLength = 40;
                dtRet.Columns["RecCoBizType"].Caption = "공급받는자업태";

                dtRet.Columns.Add("RecCoBizSub");
                dtRet.Columns["RecCoBizSub"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoBizSub"].MaxLength = 40;
                dtRet.Columns["RecCoBizSub"].Caption = "공급받는자종목";

                // Broker block under !bBillKind. Here the email column is spelled BrokerEMail,
                // which differs in case from SALEEBILL's BrokerEmail.
                dtRet.Columns.Add("BrokerMemID");
                dtRet.Columns["BrokerMemID"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerMemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerMemID"].MaxLength = 12;
                dtRet.Columns["BrokerMemID"].Caption = "위수탁자담당자ID";

                dtRet.Columns.Add("BrokerMemName");
                dtRet.Columns["BrokerMemName"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerMemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerMemName"].MaxLength = 20;
                dtRet.Columns["BrokerMemName"].Caption = "위수탁자담당자명";

                dtRet.Columns.Add("BrokerEMail");
                dtRet.Columns["BrokerEMail"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerEMail"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerEMail"].MaxLength = 60;
                dtRet.Columns["BrokerEMail"].Caption = "위수탁자담당자Email";

                dtRet.Columns.Add("BrokerTel");
                dtRet.Columns["BrokerTel"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerTel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerTel"].MaxLength = 20;
                dtRet.Columns["BrokerTel"].Caption = "위수탁자회사전화";

                dtRet.Columns.Add("BrokerCoRegNo");
                dtRet.Columns["BrokerCoRegNo"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoRegNo"].MaxLength = 13;
                dtRet.Columns["BrokerCoRegNo"].Caption = "위수탁자사업자등록번호";

                dtRet.Columns.Add("BrokerCoName");
                dtRet.Columns["BrokerCoName"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoName"].MaxLength = 40;
                dtRet.Columns["BrokerCoName"].Caption = "위수탁자회사명";

                dtRet.Columns.Add("BrokerCoCeo");
                dtRet.Columns["BrokerCoCeo"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoCeo"].MaxLength = 20;
                dtRet.Columns["BrokerCoCeo"].Caption = "위수탁자대표자";

                dtRet.Columns.Add("BrokerCoAddr");
                dtRet.Columns["BrokerCoAddr"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoAddr"].MaxLength = 160;
                dtRet.Columns["BrokerCoAddr"].Caption = "위수탁자사업장소재지";

                dtRet.Columns.Add("BrokerCoBizType");
                dtRet.Columns["BrokerCoBizType"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoBizType"].MaxLength = 40;
                dtRet.Columns["BrokerCoBizType"].Caption = "위수탁자 업태";

                dtRet.Columns.Add("BrokerCoBizSub");
                dtRet.Columns["BrokerCoBizSub"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoBizSub"].MaxLength = 40;
                dtRet.Columns["BrokerCoBizSub"].Caption = "위수탁자 업종";

                // SupPrice and Tax are both optional in this layout, so a header row can be added
                // before any amount is known.
                dtRet.Columns.Add("SupPrice");
                dtRet.Columns["SupPrice"].AllowDBNull = true;
                dtRet.Columns["SupPrice"].DataType = System.Type.GetType("System.Double");
                dtRet.Columns["SupPrice"].Caption = "공급가액";

                dtRet.Columns.Add("Tax");
                dtRet.Columns["Tax"].AllowDBNull = true;
                dtRet.Columns["Tax"].DataType = System.Type.GetType("System.Int32");
                dtRet.Columns["Tax"].Caption = "세액";

                // A single 60-character remarks field, followed by the required PubKind as the
                // last column.
                dtRet.Columns.Add("Remarks");
                dtRet.Columns["Remarks"].AllowDBNull = true;
                dtRet.Columns["Remarks"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Remarks"].MaxLength = 60;
                dtRet.Columns["Remarks"].Caption = "비고";

                dtRet.Columns.Add("PubKind");
                dtRet.Columns["PubKind"].AllowDBNull = false;
                dtRet.Columns["PubKind"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubKind"].MaxLength = 1;
                dtRet.Columns["PubKind"].Caption = "발행종류";
                break;                            

            // Same header shape as DEALSPECEBILL, but with DocKind in place of EBillKind and
            // DspecNum, and with no Remarks or PubKind. Here even the registration numbers follow
            // the flags: CoRegNo uses !bPubKind and RecCoRegNo uses bPubKind. With the default
            // false, CoRegNo may be null while RecCoRegNo is required.
            case "EBILLDETAIL":
                dtRet.Columns.Add("SeqID");
                dtRet.Columns["SeqID"].AllowDBNull = false;
                dtRet.Columns["SeqID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SeqID"].MaxLength = 15;
                dtRet.Columns["SeqID"].Caption = "일련번호";

                dtRet.Columns.Add("PubDate");
                dtRet.Columns["PubDate"].AllowDBNull = false;
                dtRet.Columns["PubDate"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubDate"].MaxLength = 8;
                dtRet.Columns["PubDate"].Caption = "발행일자";

                dtRet.Columns.Add("FromDate");
                dtRet.Columns["FromDate"].AllowDBNull = true;
                dtRet.Columns["FromDate"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["FromDate"].MaxLength = 8;
                dtRet.Columns["FromDate"].Caption = "시작날자";

                dtRet.Columns.Add("ToDate");
                dtRet.Columns["ToDate"].AllowDBNull = true;
                dtRet.Columns["ToDate"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["ToDate"].MaxLength = 8;
                dtRet.Columns["ToDate"].Caption = "끝날자";

                dtRet.Columns.Add("DocKind");
                dtRet.Columns["DocKind"].AllowDBNull = false;
                dtRet.Columns["DocKind"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DocKind"].MaxLength = 2;
                dtRet.Columns["DocKind"].Caption = "증서코드";

                dtRet.Columns.Add("DocAttr");
                dtRet.Columns["DocAttr"].AllowDBNull = false;
                dtRet.Columns["DocAttr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DocAttr"].MaxLength = 1;
                dtRet.Columns["DocAttr"].Caption = "문서구분";

                dtRet.Columns.Add("SystemCode");
                dtRet.Columns["SystemCode"].AllowDBNull = false;
                dtRet.Columns["SystemCode"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SystemCode"].MaxLength = 4;
                dtRet.Columns["SystemCode"].Caption = "시스템코드";

                // Supplier contact columns follow !bPubKind, as in the other document layouts.
                dtRet.Columns.Add("MemID");
                dtRet.Columns["MemID"].AllowDBNull = !bPubKind;
                dtRet.Columns["MemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["MemID"].MaxLength = 12;
                dtRet.Columns["MemID"].Caption = "공급자 담당자ID";

                dtRet.Columns.Add("MemName");
                dtRet.Columns["MemName"].AllowDBNull = !bPubKind;
                dtRet.Columns["MemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["MemName"].MaxLength = 20;
                dtRet.Columns["MemName"].Caption = "공급자 담당자명";

                dtRet.Columns.Add("Email");
                dtRet.Columns["Email"].AllowDBNull = !bPubKind;
                dtRet.Columns["Email"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Email"].MaxLength = 60;
                dtRet.Columns["Email"].Caption = "공급자 담당자 Email";

                dtRet.Columns.Add("Tel");
                dtRet.Columns["Tel"].AllowDBNull = !bPubKind;
                dtRet.Columns["Tel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Tel"].MaxLength = 20;
                dtRet.Columns["Tel"].Caption = "공급자 회사전화";

                // Flag-driven here, unlike CoRegNo in SALEEBILL, SALEEBILL6, DEALSPECEBILL and
                // PAYEBILL, where it is always required.
                dtRet.Columns.Add("CoRegNo");
                dtRet.Columns["CoRegNo"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoRegNo"].MaxLength = 13;
                dtRet.Columns["CoRegNo"].Caption = "공급자 사업자등록번호";

                dtRet.Columns.Add("CoName");
                dtRet.Columns["CoName"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoName"].MaxLength = 40;
                dtRet.Columns["CoName"].Caption = "공급자 회사명";

                dtRet.Columns.Add("CoCeo");
                dtRet.Columns["CoCeo"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoCeo"].MaxLength = 20;
                dtRet.Columns["CoCeo"].Caption = "공급자 대표자";

                dtRet.Columns.Add("CoAddr");
                dtRet.Columns["CoAddr"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoAddr"].MaxLength = 160;
                dtRet.Columns["CoAddr"].Caption = "공급자 사업장소재지";

                dtRet.Columns.Add("CoBizType");
                dtRet.Columns["CoBizType"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoBizType"].MaxLength = 40;
                dtRet.Columns["CoBizType"].Caption = "공급자 업태";

                dtRet.Columns.Add("CoBizSub");
                dtRet.Columns["CoBizSub"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoBizSub"].MaxLength = 40;
                dtRet.Columns["CoBizSub"].Caption = "공급자 종목";

                dtRet.Columns.Add("RecMemID");
                dtRet.Columns["RecMemID"].AllowDBNull = bPubKind;
                dtRet.Columns["RecMemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecMemID"].MaxLength = 12;
                dtRet.Columns["RecMemID"].Caption = "공급받는자 담당자ID";

                dtRet.Columns.Add("RecMemName");
                dtRet.Columns["RecMemName"].AllowDBNull = bPubKind;
                dtRet.Columns["RecMemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecMemName"].MaxLength = 20;
                dtRet.Columns["RecMemName"].Caption = "공급받는자 담당자명";

                dtRet.Columns.Add("RecEMail");
                dtRet.Columns["RecEMail"].AllowDBNull = bPubKind;
                dtRet.Columns["RecEMail"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecEMail"].MaxLength = 60;
                dtRet.Columns["RecEMail"].Caption = "공급받는자 담당자Email";

                dtRet.Columns.Add("RecTel");
                dtRet.Columns["RecTel"].AllowDBNull = bPubKind;
                dtRet.Columns["RecTel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecTel"].MaxLength = 20;
                dtRet.Columns["RecTel"].Caption = "공급받는자 회사전화";

                // Flag-driven as well. It is required only when bPubKind is false, which is the
                // default.
                dtRet.Columns.Add("RecCoRegNo");
                dtRet.Columns["RecCoRegNo"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoRegNo"].MaxLength = 13;
                dtRet.Columns["RecCoRegNo"].Caption = "공급받는자 사업자등록번호";

                dtRet.Columns.Add("RecCoName");
                dtRet.Columns["RecCoName"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoName"].MaxLength = 40;
                dtRet.Columns["RecCoName"].Caption = "공급받는자 회사명";

                dtRet.Columns.Add("RecCoCeo");
                dtRet.Columns["RecCoCeo"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoCeo"].MaxLength = 20;
                dtRet.Columns["RecCoCeo"].Caption = "공급받는자 대표자";

                dtRet.Columns.Add("RecCoAddr");
                dtRet.Columns["RecCoAddr"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoAddr"].MaxLength = 160;
                dtRet.Columns["RecCoAddr"].Caption = "공급받는자 사업장소재지";

                dtRet.Columns.Add("RecCoBizType");
                dtRet.Columns["RecCoBizType"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoBizType"].MaxLength = 40;
                dtRet.Columns["RecCoBizType"].Caption = "공급받는자 업태";

                dtRet.Columns.Add("RecCoBizSub");
                dtRet.Columns["RecCoBizSub"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoBizSub"].MaxLength = 40;
                dtRet.Columns["RecCoBizSub"].Caption = "공급받는자 종목";

                // Broker block under !bBillKind, with BrokerEMail spelled as in DEALSPECEBILL and
                // PAYEBILL.
                dtRet.Columns.Add("BrokerMemID");
                dtRet.Columns["BrokerMemID"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerMemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerMemID"].MaxLength = 12;
                dtRet.Columns["BrokerMemID"].Caption = "위수탁자 담당자ID";

                dtRet.Columns.Add("BrokerMemName");
                dtRet.Columns["BrokerMemName"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerMemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerMemName"].MaxLength = 20;
                dtRet.Columns["BrokerMemName"].Caption = "위수탁자 담당자명";

                dtRet.Columns.Add("BrokerEMail");
                dtRet.Columns["BrokerEMail"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerEMail"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerEMail"].MaxLength = 60;
                dtRet.Columns["BrokerEMail"].Caption = "위수탁자 담당자Email";

                dtRet.Columns.Add("BrokerTel");
                dtRet.Columns["BrokerTel"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerTel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerTel"].MaxLength = 20;
                dtRet.Columns["BrokerTel"].Caption = "위수탁자 회사전화번호";

                dtRet.Columns.Add("BrokerCoRegNo");
                dtRet.Columns["BrokerCoRegNo"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoRegNo"].MaxLength = 13;
                dtRet.Columns["BrokerCoRegNo"].Caption = "위수탁자 사업자등록번호";

                dtRet.Columns.Add("BrokerCoName");
                dtRet.Columns["BrokerCoName"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoName"].MaxLength = 40;
                dtRet.Columns["BrokerCoName"].Caption = "위수탁자 상호";

                dtRet.Columns.Add("BrokerCoCeo");
                dtRet.Columns["BrokerCoCeo"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoCeo"].MaxLength = 20;
                dtRet.Columns["BrokerCoCeo"].Caption = "위수탁자 대표자";

                dtRet.Columns.Add("BrokerCoAddr");
                dtRet.Columns["BrokerCoAddr"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoAddr"].MaxLength = 160;
                dtRet.Columns["BrokerCoAddr"].Caption = "위수탁자 주소";

                dtRet.Columns.Add("BrokerCoBizType");
                dtRet.Columns["BrokerCoBizType"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoBizType"].MaxLength = 40;
                dtRet.Columns["BrokerCoBizType"].Caption = "위수탁자 업태";

                dtRet.Columns.Add("BrokerCoBizSub");
                dtRet.Columns["BrokerCoBizSub"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoBizSub"].MaxLength = 40;
                dtRet.Columns["BrokerCoBizSub"].Caption = "위수탁자 업종";

                // Both amounts are nullable, and the layout ends here with no PubKind column, so
                // this table has one column fewer at the end than DEALSPECEBILL.
                dtRet.Columns.Add("SupPrice");
                dtRet.Columns["SupPrice"].AllowDBNull = true;
                dtRet.Columns["SupPrice"].DataType = System.Type.GetType("System.Double");
                dtRet.Columns["SupPrice"].Caption = "공급가액";

                dtRet.Columns.Add("Tax");
                dtRet.Columns["Tax"].AllowDBNull = true;
                dtRet.Columns["Tax"].DataType = System.Type.GetType("System.Int32");
                dtRet.Columns["Tax"].Caption = "세액";
            break;

            // Two labels share one body: DEALSPECLIST and PRODUCTLIST produce the same columns and
            // differ only in the ItemDate caption. The four key columns exist only when iAppendCol
            // is 1. Every item value, including quantity and amounts, is a string of up to 20
            // characters, so numbers are kept as text and no numeric conversion happens on
            // assignment.
            case "DEALSPECLIST":
            case "PRODUCTLIST":
            // With iAppendCol 1, the table starts SeqID, DetailSeqID, ProType, ProNo, ItemDate and
            // has 14 columns. With any other value, it starts at ItemDate and has 10. Code that
            // reads columns by ordinal has to know which constructor built the instance.
            if (iAppendCol == 1)
            {
                // SeqID and DetailSeqID are required 15-character strings, and ProType (one
                // character) and ProNo (two characters) are required too. When iAppendCol is 1, a
                // row cannot be added until all four are set.
                dtRet.Columns.Add("SeqID");
                dtRet.Columns["SeqID"].AllowDBNull = false;
                dtRet.Columns["SeqID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SeqID"].MaxLength = 15;
                dtRet.Columns["SeqID"].Caption = "거래내역 일련번호";
                dtRet.Columns.Add("DetailSeqID");
                dtRet.Columns["DetailSeqID"].AllowDBNull = false;
                dtRet.Columns["DetailSeqID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DetailSeqID"].MaxLength = 15;
                dtRet.Columns["DetailSeqID"].Caption = "일련번호";

                dtRet.Columns.Add("ProType");
                dtRet.Columns["ProType"].AllowDBNull = false;
                dtRet.Columns["ProType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["ProType"].MaxLength = 1;
                dtRet.Columns["ProType"].Caption = "품목구분";

                dtRet.Columns.Add("ProNo");
                dtRet.Columns["ProNo"].AllowDBNull = false;
                dtRet.Columns["ProNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["ProNo"].MaxLength = 2;
                dtRet.Columns["ProNo"].Caption = "제품군번호";
            }

            // The item columns are added outside the if block, so they are present in both
            // variants.
            dtRet.Columns.Add("ItemDate");
            dtRet.Columns["ItemDate"].AllowDBNull = true;
            dtRet.Columns["ItemDate"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemDate"].MaxLength = 8;
            // The type key is upper-cased again here, so the caption choice is case-insensitive
            // like the switch itself. DEALSPECLIST gets the other caption, and no column differs
            // apart from this caption.
            dtRet.Columns["ItemDate"].Caption = strEbillType.ToUpper() == "PRODUCTLIST" ? "상품월일" : "상품날짜";

            // ItemCodeNo and ItemUnit appear only in the list layouts. The SALEEBILL item groups
            // and ITEMLIST have no item code or unit column.
            dtRet.Columns.Add("ItemCodeNo");
            dtRet.Columns["ItemCodeNo"].AllowDBNull = true;
            dtRet.Columns["ItemCodeNo"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemCodeNo"].MaxLength = 20;
            dtRet.Columns["ItemCodeNo"].Caption = "상품코드";

            dtRet.Columns.Add("ItemName");
            dtRet.Columns["ItemName"].AllowDBNull = true;
            dtRet.Columns["ItemName"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemName"].MaxLength = 60;
            dtRet.Columns["ItemName"].Caption = "상품품목";

            dtRet.Columns.Add("ItemType");
            dtRet.Columns["ItemType"].AllowDBNull = true;
            dtRet.Columns["ItemType"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemType"].MaxLength = 20;
            dtRet.Columns["ItemType"].Caption = "상품규격";

            dtRet.Columns.Add("ItemUnit");
            dtRet.Columns["ItemUnit"].AllowDBNull = true;
            dtRet.Columns["ItemUnit"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemUnit"].MaxLength = 12;
            dtRet.Columns["ItemUnit"].Caption = "상품유닛";

            // A string, not Int32: '3.5' or '1,000' is stored exactly as written, up to 20
            // characters, and any parsing is left to whoever reads the value.
            dtRet.Columns.Add("ItemQty");
            dtRet.Columns["ItemQty"].AllowDBNull = true;
            dtRet.Columns["ItemQty"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemQty"].MaxLength = 20;
            dtRet.Columns["ItemQty"].Caption = "상품수량";

            dtRet.Columns.Add("ItemPrice");
            dtRet.Columns["ItemPrice"].AllowDBNull = true;
            dtRet.Columns["ItemPrice"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemPrice"].MaxLength = 20;
            dtRet.Columns["ItemPrice"].Caption = "상품단가";

            dtRet.Columns.Add("ItemSupPrice");
            dtRet.Columns["ItemSupPrice"].AllowDBNull = true;
            dtRet.Columns["ItemSupPrice"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemSupPrice"].MaxLength = 20;
            dtRet.Columns["ItemSupPrice"].Caption = "상품공급가액";

            dtRet.Columns.Add("ItemTax");
            dtRet.Columns["ItemTax"].AllowDBNull = true;
            dtRet.Columns["ItemTax"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemTax"].MaxLength = 20;
            dtRet.Columns["ItemTax"].Caption = "상품 세액";
            
            dtRet.Columns.Add("ItemRemarks");
            dtRet.Columns["ItemRemarks"].AllowDBNull = true;
            dtRet.Columns["ItemRemarks"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemRemarks"].MaxLength = 40;
            dtRet.Columns["ItemRemarks"].Caption = "상품 비고";

            break;

            // Payment document header with three optional slip numbers, TaxsNum1 to TaxsNum3; note
            // the lower-case s, unlike TaxSNum1 in SALEEBILL, where the first slot is required.
            // After that come the supplier, recipient and Broker blocks. It ends with a required
            // SupPrice, a nullable Tax and Remarks, and a required PubKind.
            case "PAYEBILL":
                dtRet.Columns.Add("SeqID");
                dtRet.Columns["SeqID"].AllowDBNull = false;
                dtRet.Columns["SeqID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SeqID"].MaxLength = 15;
                dtRet.Columns["SeqID"].Caption = "일련번호";

                dtRet.Columns.Add("DocKind");
                dtRet.Columns["DocKind"].AllowDBNull = false;
                dtRet.Columns["DocKind"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DocKind"].MaxLength = 2;
                dtRet.Columns["DocKind"].Caption = "증서코드";

                dtRet.Columns.Add("TaxsNum1");
                dtRet.Columns["TaxsNum1"].AllowDBNull = true;
                dtRet.Columns["TaxsNum1"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["TaxsNum1"].MaxLength = 20;
                dtRet.Columns["TaxsNum1"].Caption = "전표번호1";

                dtRet.Columns.Add("TaxsNum2");
                dtRet.Columns["TaxsNum2"].AllowDBNull = true;
                dtRet.Columns["TaxsNum2"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["TaxsNum2"].MaxLength = 20;
                dtRet.Columns["TaxsNum2"].Caption = "전표번호2";

                dtRet.Columns.Add("TaxsNum3");
                dtRet.Columns["TaxsNum3"].AllowDBNull = true;
                dtRet.Columns["TaxsNum3"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["TaxsNum3"].MaxLength = 20;
                dtRet.Columns["TaxsNum3"].Caption = "전표번호3";
                
                // DocAttr is required here, as in the other non-SALEEBILL headers.
                dtRet.Columns.Add("DocAttr");
                dtRet.Columns["DocAttr"].AllowDBNull = false;
                dtRet.Columns["DocAttr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["DocAttr"].MaxLength = 1;
                dtRet.Columns["DocAttr"].Caption = "문서구분";

                dtRet.Columns.Add("EBillKind");
                dtRet.Columns["EBillKind"].AllowDBNull = false;
                dtRet.Columns["EBillKind"].DataType = System.Type.GetType("System.Int16");
                dtRet.Columns["EBillKind"].Caption = "계산서종류";

                dtRet.Columns.Add("PubDate");
                dtRet.Columns["PubDate"].AllowDBNull = false;
                dtRet.Columns["PubDate"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubDate"].MaxLength = 8;
                dtRet.Columns["PubDate"].Caption = "발행일자";

                dtRet.Columns.Add("SystemCode");
                dtRet.Columns["SystemCode"].AllowDBNull = false;
                dtRet.Columns["SystemCode"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SystemCode"].MaxLength = 4;
                dtRet.Columns["SystemCode"].Caption = "시스템코드";

                // Supplier block under !bPubKind, with CoRegNo fixed as required.
                dtRet.Columns.Add("MemID");
                dtRet.Columns["MemID"].AllowDBNull = !bPubKind;
                dtRet.Columns["MemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["MemID"].MaxLength = 12;
                dtRet.Columns["MemID"].Caption = "공급자 담당자ID";

                dtRet.Columns.Add("MemName");
                dtRet.Columns["MemName"].AllowDBNull = !bPubKind;
                dtRet.Columns["MemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["MemName"].MaxLength = 20;
                dtRet.Columns["MemName"].Caption = "공급자 담당자명";

                dtRet.Columns.Add("Email");
                dtRet.Columns["Email"].AllowDBNull = !bPubKind;
                dtRet.Columns["Email"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Email"].MaxLength = 60;
                dtRet.Columns["Email"].Caption = "공급자 담당자 Email";

                dtRet.Columns.Add("Tel");
                dtRet.Columns["Tel"].AllowDBNull = !bPubKind;
                dtRet.Columns["Tel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Tel"].MaxLength = 20;
                dtRet.Columns["Tel"].Caption = "공급자 회사전화";

                dtRet.Columns.Add("CoRegNo");
                dtRet.Columns["CoRegNo"].AllowDBNull = false;
                dtRet.Columns["CoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoRegNo"].MaxLength = 13;
                dtRet.Columns["CoRegNo"].Caption = "공급자 사업자등록번호";

                dtRet.Columns.Add("CoName");
                dtRet.Columns["CoName"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoName"].MaxLength = 40;
                dtRet.Columns["CoName"].Caption = "공급자 회사명";

                dtRet.Columns.Add("CoCeo");
                dtRet.Columns["CoCeo"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoCeo"].MaxLength = 20;
                dtRet.Columns["CoCeo"].Caption = "공급자 대표자";

                dtRet.Columns.Add("CoAddr");
                dtRet.Columns["CoAddr"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoAddr"].MaxLength = 160;
                dtRet.Columns["CoAddr"].Caption = "공급자 사업장소재지";

                dtRet.Columns.Add("CoBizType");
                dtRet.Columns["CoBizType"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoBizType"].MaxLength = 40;
                dtRet.Columns["CoBizType"].Caption = "공급자 업태";

                dtRet.Columns.Add("CoBizSub");
                dtRet.Columns["CoBizSub"].AllowDBNull = !bPubKind;
                dtRet.Columns["CoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["CoBizSub"].MaxLength = 40;
                dtRet.Columns["CoBizSub"].Caption = "공급자 종목";

                // Recipient block under bPubKind, with RecCoRegNo fixed as required, so both
                // registration numbers are always needed in this layout.
                dtRet.Columns.Add("RecMemID");
                dtRet.Columns["RecMemID"].AllowDBNull = bPubKind;
                dtRet.Columns["RecMemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecMemID"].MaxLength = 12;
                dtRet.Columns["RecMemID"].Caption = "공급받는자 담당자ID";

                dtRet.Columns.Add("RecMemName");
                dtRet.Columns["RecMemName"].AllowDBNull = bPubKind;
                dtRet.Columns["RecMemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecMemName"].MaxLength = 20;
                dtRet.Columns["RecMemName"].Caption = "공급받는자 담당자명";

                dtRet.Columns.Add("RecEMail");
                dtRet.Columns["RecEMail"].AllowDBNull = bPubKind;
                dtRet.Columns["RecEMail"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecEMail"].MaxLength = 60;
                dtRet.Columns["RecEMail"].Caption = "공급받는자 담당자 Email";

                dtRet.Columns.Add("RecTel");
                dtRet.Columns["RecTel"].AllowDBNull = bPubKind;
                dtRet.Columns["RecTel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecTel"].MaxLength = 20;
                dtRet.Columns["RecTel"].Caption = "공급받는자 회사전화";

                dtRet.Columns.Add("RecCoRegNo");
                dtRet.Columns["RecCoRegNo"].AllowDBNull = false;
                dtRet.Columns["RecCoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoRegNo"].MaxLength = 13;
                dtRet.Columns["RecCoRegNo"].Caption = "공급받는자 사업자등록번호";

                dtRet.Columns.Add("RecCoName");
                dtRet.Columns["RecCoName"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoName"].MaxLength = 40;
                dtRet.Columns["RecCoName"].Caption = "공급받는자 회사명";

                dtRet.Columns.Add("RecCoCeo");
                dtRet.Columns["RecCoCeo"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoCeo"].MaxLength = 20;
                dtRet.Columns["RecCoCeo"].Caption = "공급받는자 대표자";

                dtRet.Columns.Add("RecCoAddr");
                dtRet.Columns["RecCoAddr"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoAddr"].MaxLength = 160;
                dtRet.Columns["RecCoAddr"].Caption = "공급받는자 사업장소재지";

                dtRet.Columns.Add("RecCoBizType");
                dtRet.Columns["RecCoBizType"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoBizType"].MaxLength = 40;
                dtRet.Columns["RecCoBizType"].Caption = "공급받는자 업태";

                dtRet.Columns.Add("RecCoBizSub");
                dtRet.Columns["RecCoBizSub"].AllowDBNull = bPubKind;
                dtRet.Columns["RecCoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["RecCoBizSub"].MaxLength = 40;
                dtRet.Columns["RecCoBizSub"].Caption = "공급받는자 종목";

                // Broker block under !bBillKind. All ten columns flip together, including
                // BrokerCoRegNo.
                dtRet.Columns.Add("BrokerMemID");
                dtRet.Columns["BrokerMemID"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerMemID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerMemID"].MaxLength = 12;
                dtRet.Columns["BrokerMemID"].Caption = "위수탁자 담당자ID";

                dtRet.Columns.Add("BrokerMemName");
                dtRet.Columns["BrokerMemName"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerMemName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerMemName"].MaxLength = 20;
                dtRet.Columns["BrokerMemName"].Caption = "위수탁자 담당자명";

                dtRet.Columns.Add("BrokerEMail");
                dtRet.Columns["BrokerEMail"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerEMail"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerEMail"].MaxLength = 60;
                dtRet.Columns["BrokerEMail"].Caption = "위수탁자 담당자Email";

                dtRet.Columns.Add("BrokerTel");
                dtRet.Columns["BrokerTel"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerTel"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerTel"].MaxLength = 20;
                dtRet.Columns["BrokerTel"].Caption = "위수탁자 회사전화";

                dtRet.Columns.Add("BrokerCoRegNo");
                dtRet.Columns["BrokerCoRegNo"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoRegNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoRegNo"].MaxLength = 13;
                dtRet.Columns["BrokerCoRegNo"].Caption = "위수탁자 사업자등록번호";

                dtRet.Columns.Add("BrokerCoName");
                dtRet.Columns["BrokerCoName"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoName"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoName"].MaxLength = 40;
                dtRet.Columns["BrokerCoName"].Caption = "위수탁자 회사명";

                dtRet.Columns.Add("BrokerCoCeo");
                dtRet.Columns["BrokerCoCeo"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoCeo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoCeo"].MaxLength = 20;
                dtRet.Columns["BrokerCoCeo"].Caption = "위수탁자 대표자";

                dtRet.Columns.Add("BrokerCoAddr");
                dtRet.Columns["BrokerCoAddr"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoAddr"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoAddr"].MaxLength = 160;
                dtRet.Columns["BrokerCoAddr"].Caption = "위수탁자 사업장소재지";

                dtRet.Columns.Add("BrokerCoBizType");
                dtRet.Columns["BrokerCoBizType"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoBizType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoBizType"].MaxLength = 40;
                dtRet.Columns["BrokerCoBizType"].Caption = "위수탁자 업태";

                dtRet.Columns.Add("BrokerCoBizSub");
                dtRet.Columns["BrokerCoBizSub"].AllowDBNull = !bBillKind;
                dtRet.Columns["BrokerCoBizSub"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["BrokerCoBizSub"].MaxLength = 40;
                dtRet.Columns["BrokerCoBizSub"].Caption = "위수탁자 종목";

                // SupPrice is a required Double, so a payment row cannot be added without an
                // amount, while Tax may stay null.
                dtRet.Columns.Add("SupPrice");
                dtRet.Columns["SupPrice"].AllowDBNull = false;
                dtRet.Columns["SupPrice"].DataType = System.Type.GetType("System.Double");
                dtRet.Columns["SupPrice"].Caption = "공급가액";

                dtRet.Columns.Add("Tax");
                dtRet.Columns["Tax"].AllowDBNull = true;
                dtRet.Columns["Tax"].DataType = System.Type.GetType("System.Int32");
                dtRet.Columns["Tax"].Caption = "세액";

                dtRet.Columns.Add("Remarks");
                dtRet.Columns["Remarks"].AllowDBNull = true;
                dtRet.Columns["Remarks"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["Remarks"].MaxLength = 60;
                dtRet.Columns["Remarks"].Caption = "비고";

                // Required one-character code that closes the payment layout.
                dtRet.Columns.Add("PubKind");
                dtRet.Columns["PubKind"].AllowDBNull = false;
                dtRet.Columns["PubKind"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PubKind"].MaxLength = 1;
                dtRet.Columns["PubKind"].Caption = "발행종류";

            break;

            // Same shape as the DEALSPECLIST/PRODUCTLIST body, but the second key column is
            // PayEBillSeqID instead of DetailSeqID, and the ItemDate caption is fixed. iAppendCol
            // 1 gives 14 columns and any other value gives 10, with all item values stored as
            // strings.
            case "PAYEBILLLIST":
            if (iAppendCol == 1)
            {
                // SeqID and PayEBillSeqID are each required and capped at 15 characters, and
                // ProType and ProNo are required as in the other list layout. All four must be set
                // before a row can be added.
                dtRet.Columns.Add("SeqID");
                dtRet.Columns["SeqID"].AllowDBNull = false;
                dtRet.Columns["SeqID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["SeqID"].MaxLength = 15;
                dtRet.Columns["SeqID"].Caption = "입금내역 일련번호";
                dtRet.Columns.Add("PayEBillSeqID");
                dtRet.Columns["PayEBillSeqID"].AllowDBNull = false;
                dtRet.Columns["PayEBillSeqID"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["PayEBillSeqID"].MaxLength = 15;
                dtRet.Columns["PayEBillSeqID"].Caption = "일련번호";

                dtRet.Columns.Add("ProType");
                dtRet.Columns["ProType"].AllowDBNull = false;
                dtRet.Columns["ProType"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["ProType"].MaxLength = 1;
                dtRet.Columns["ProType"].Caption = "품목구분";

                dtRet.Columns.Add("ProNo");
                dtRet.Columns["ProNo"].AllowDBNull = false;
                dtRet.Columns["ProNo"].DataType = System.Type.GetType("System.String");
                dtRet.Columns["ProNo"].MaxLength = 2;
                dtRet.Columns["ProNo"].Caption = "상품군번호";
            }

            // The item columns follow in both variants. Names, types and length limits are
            // identical to the list layout above; only some captions differ.
            dtRet.Columns.Add("ItemDate");
            dtRet.Columns["ItemDate"].AllowDBNull = true;
            dtRet.Columns["ItemDate"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemDate"].MaxLength = 8;
            dtRet.Columns["ItemDate"].Caption = "상품날짜";

            dtRet.Columns.Add("ItemCodeNo");
            dtRet.Columns["ItemCodeNo"].AllowDBNull = true;
            dtRet.Columns["ItemCodeNo"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemCodeNo"].MaxLength = 20;
            dtRet.Columns["ItemCodeNo"].Caption = "상품코드";

            dtRet.Columns.Add("ItemName");
            dtRet.Columns["ItemName"].AllowDBNull = true;
            dtRet.Columns["ItemName"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemName"].MaxLength = 60;
            dtRet.Columns["ItemName"].Caption = "상품품목";

            dtRet.Columns.Add("ItemType");
            dtRet.Columns["ItemType"].AllowDBNull = true;
            dtRet.Columns["ItemType"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemType"].MaxLength = 20;
            dtRet.Columns["ItemType"].Caption = "상품규격";

            dtRet.Columns.Add("ItemUnit");
            dtRet.Columns["ItemUnit"].AllowDBNull = true;
            dtRet.Columns["ItemUnit"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemUnit"].MaxLength = 12;
            dtRet.Columns["ItemUnit"].Caption = "상품유닛";

            dtRet.Columns.Add("ItemQty");
            dtRet.Columns["ItemQty"].AllowDBNull = true;
            dtRet.Columns["ItemQty"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemQty"].MaxLength = 20;
            dtRet.Columns["ItemQty"].Caption = "상품수량";

            dtRet.Columns.Add("ItemPrice");
            dtRet.Columns["ItemPrice"].AllowDBNull = true;
            dtRet.Columns["ItemPrice"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemPrice"].MaxLength = 20;
            dtRet.Columns["ItemPrice"].Caption = "상품단가";

            dtRet.Columns.Add("ItemSupPrice");
            dtRet.Columns["ItemSupPrice"].AllowDBNull = true;
            dtRet.Columns["ItemSupPrice"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemSupPrice"].MaxLength = 20;
            dtRet.Columns["ItemSupPrice"].Caption = "상품공급가액";

            dtRet.Columns.Add("ItemTax");
            dtRet.Columns["ItemTax"].AllowDBNull = true;
            dtRet.Columns["ItemTax"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemTax"].MaxLength = 20;
            dtRet.Columns["ItemTax"].Caption = "상품세액";

            dtRet.Columns.Add("ItemRemarks");
            dtRet.Columns["ItemRemarks"].AllowDBNull = true;
            dtRet.Columns["ItemRemarks"].DataType = System.Type.GetType("System.String");
            dtRet.Columns["ItemRemarks"].MaxLength = 40;
            dtRet.Columns["ItemRemarks"].Caption = "상품비고";

            break;
            // Minimal layout. Each column is only named, so it keeps the defaults of
            // Columns.Add(name): string type, nullable, no length limit, and a caption equal to
            // the column name. Values of any length can be stored, and none is required.
            case "PUB_HIST":
                dtRet.Columns.Add("PubCode");
                dtRet.Columns.Add("PubStatus");
                dtRet.Columns.Add("PubDate");
                dtRet.Columns.Add("DocKind");
                break;
            // Same defaults as PUB_HIST. All four columns are nullable strings with no length
            // limit, and nothing ties SeqID, EBillSeqID or AddSeqID to the keys of the other
            // layouts at table level.
            case "EB_RELATE":
                dtRet.Columns.Add("SeqID");
                dtRet.Columns.Add("EBillSeqID");
                dtRet.Columns.Add("AddSeqID");
                dtRet.Columns.Add("PubWay");
                break;
            }
            // The table is returned with columns only: no rows, no primary key and no relations.
            // The caller fills it and owns it from here on.
            return dtRet;
        }
    }
}
