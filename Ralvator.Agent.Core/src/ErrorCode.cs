/*
 * Defines the integer result codes of electronic document publishing and three one-letter string
 * codes, and translates between codes, messages and column names. getErrorMsg turns an integer
 * code into a fixed Korean message. getErrorNullCode maps a Korean column name to the code for an
 * empty value in that column, and getErrorNumCode maps an English column name to the code for a
 * length failure in that column. Both name lookups fall back to 999, which has no message case, so
 * passing their result straight to getErrorMsg yields the unknown-error text. The three methods
 * hold no state, so any instance gives the same answers in any call order.
 */
using System;

namespace Ralvator.Agent.Core
{
    /// <summary>
    /// Has no instance fields; every member other than the three methods is a compile-time
    /// constant. The constants can be read as ErrorCode.NAME without an instance, but the lookup
    /// methods are instance methods and need a new ErrorCode(). Because C# copies const values into
    /// every assembly that uses them, a changed number here only reaches other assemblies after
    /// they are rebuilt.
    /// </summary>
    public class ErrorCode
    {
        /// <summary>
        /// These three string codes are separate from the integer codes below. getErrorMsg takes
        /// only an int, so these letters have no message, and neither name lookup returns them.
        /// </summary>
        public const string NEW_PUB = "N";
        public const string CANCEL_AFTER_REPUB = "U";
        public const string PUB_CANCEL = "D";


        /// <summary>
        /// Codes 0 to 2 report progress rather than failure. getErrorMsg gives 0 the text for data
        /// whose publishing has not been attempted yet. A result below 11 therefore cannot be read
        /// as an error on its own.
        /// </summary>
        public const int PUB_INIT = 0;
        public const int PUB_OK = 1; //발행이 정상적으로 완료됨
        public const int PUB_PRE_UPLOAD = 2;//전자문서 데이타는 올바르고 서버로 Upload하기 전 상태
        // 전자 세금계산서 작성시 서명처리 오류
        public const int PUB_ERR_CERT_NOTVALID = 11;//전자문서 발행시 서명하기 위해 사용되는 인증서가 유효하지 않은 인증서 입니다
        /// <summary>
        /// Codes 11 to 13 form the signing group, and the ones digit tells them apart. Values 14 to
        /// 20 stay free, so the signing group can grow without meeting the XML group that starts at
        /// 21.
        /// </summary>
        public const int PUB_ERR_CERT_EXPIRE = 12;//전자문서 발행시 서명하기 위해 사용되는 인증서가 유효기간이 만료된 인증서 입니다.
        public const int PUB_ERR_SIGN = 13;//서명오류
        // 전자 세금계산서 작성시 XML 생성 오류 
        public const int PUB_ERR_XML_EBILLCREATE = 21; //전자 세금계산서 XML생성 오류
        /// <summary>
        /// Codes 21 and 22 share the tens digit with 23 and 24 below. All XML creation and
        /// well-formedness failures therefore fall between 21 and 29, even though a heading splits
        /// the two pairs.
        /// </summary>
        public const int PUB_ERR_XML_DEBILLCREATE = 22; //거래명세서 XML 생성오류

        // 전자 문서 발행시 전달받은 XML 데이타 문법 오류
        public const int PUB_ERR_XML_NOT_WELLFORMED = 23; //XML 데이타가 Well-formed 문서가 아닙니다.
        /// <summary>
        /// 24 differs from 23 only in which XML failed the well-formedness test: the attached
        /// document linked to the tax invoice rather than the main data.
        /// </summary>
        public const int PUB_ERR_XML_ADDDOC_NOT_WELLFORMED = 24; //세금계산서와 연결된 첨부문서의 XML 데이타가 Well-formed 문서가 아닙니다.

        // Web Service Access 오류
        public const int PUB_ERR_SERVER_CONNECT = 50; // Ralvator 서버 접속 오류
        /// <summary>
        /// The server-side failures take 50 to 52: connecting, sending the document and logging in.
        /// They are far from the 1xx database codes, so the two kinds cannot be confused by their
        /// number alone.
        /// </summary>
        public const int PUB_ERR_SERVER_TRANS = 51; // 전자 문서 Ralvator 전송 오류
        public const int PUB_ERR_SERVER_LOGIN = 52; //로그인 오류

        // 전자문서 인터페이스 오류 
        public const int PUB_DATA_VALID = 100;//전자 문서데이타 올바름
        /// <summary>
        /// 100, defined just above, marks data that is valid. A code of 100 or more is therefore
        /// not an error by itself, and only 101 to 106 in this run report database or interface
        /// failures.
        /// </summary>
        public const int PUB_ERR_DB_CONNECT = 101;// DB 접속 오류 입니다.
        public const int PUB_ERR_DB_FIELDNOTVALID = 102; //Table의 필드명이 올바르지 않습니다.
        public const int PUB_ERR_DB_INTERFACE = 103; //각 필드의 인터페이스 규약이 맞지 않습니다
        /// <summary>
        /// 104 to 106 all concern the attached-document table tied to a tax invoice, split into a
        /// missing row, a schema problem and bad data. The schema and data codes are adjacent, so a
        /// range check of 105 to 106 catches both.
        /// </summary>
        public const int PUB_ERR_DB_NULL_ADDDOC = 104; //세금계산서와 연결된 첨부문서가 없습니다.
        public const int PUB_ERR_DB_ADDDOC_TABLE = 105;//세금계산서와 연결된 첨부문서 Table 스키마 오류입니다.
        public const int PUB_ERR_DB_ADDDOC_DATA = 106;//세금계산서와 연결된 첨부문서 Table Data오류입니다.

        //전자세금계산서 Table 에서 필드명의 값이 NULL 값임
        public const int PUB_ERR_EBILLDB_NULL_SEQID = 200;// [Seqid] 일련번호 값이 NULL 입니다.
        /// <summary>
        /// Numbers in the 2xx block do not follow line order: 247 sits after 201, and 245 and 246
        /// come before 233. A new code must not reuse a value that getErrorMsg already has a case
        /// for, because duplicate case labels stop that switch from compiling. Every value from 200
        /// to 247 is taken, so 248 is the first free value above this block.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NULL_PUBKIND = 201;// [PubKind] 발행종류 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_DOCKIND = 247; //[DocKind] 문서종류 값이 NULL 입니다.
        /// <summary>
        /// getErrorNullCode returns 202 for the Korean column name 계산서종류. The bracketed English
        /// names in these comments are not what that lookup matches; it matches Korean names only.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NULL_EBILLKIND = 202; //[EBillKind] 위수탁 여부 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_DOCCODE = 203; //[DocCode] 증서 코드 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_CUSTOMS = 204; //[Customs] 과세 구분 값이 NULL 입니다.
        /// <summary>
        /// The agency pair is reached through the Korean names 대행사업자등록번호 (205) and 대행사업자명 (206) in
        /// getErrorNullCode. Only the agency registration number also has a content check code,
        /// 403, in the 4xx block.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NULL_REFCOREGNO = 205; //[RefCoRegNo] 대행사업자 등록번호의 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_REFCONAME = 206; //[RefCoName] 대행사업자명의 값이 NULL 입니다.
        /// <summary>
        /// Only the first slip number has an empty-value code. TaxSNum2 and TaxSNum3 appear only in
        /// the length block, as 309 and 310.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NULL_TAXSNUM1 = 207; //[TaxSNum1] 전표번호1 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_DOCATTR = 208; //[DocAttr] 문서 구분 값이 NULL 입니다.
        /// <summary>
        /// getErrorNullCode returns 209 for two column names, 발행일자 and 발행일자_작성일. A message built
        /// from 209 does not say which of the two columns was empty.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NULL_PUBDATE = 209; //[PubDate] 발행일자 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_SYSTEMCODE = 210; //[SystemCode] 시스템 코드 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_PUBTYPE = 211; //[PubType] 발행구분 값이 NULL 입니다.
        /// <summary>
        /// getErrorNullCode returns 212 for the column name 발행양식. The same column's length code is
        /// 316 in the 3xx block.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NULL_PUBFROM = 212; //[PubForm] 발행양식 값이 NULL 입니다.
        /// <summary>
        /// 213 to 222 cover the supplier side, and 223 to 232 repeat the same ten fields for the
        /// receiver. A receiver code is therefore its supplier code plus 10. For example, supplier
        /// email 215 pairs with receiver email 225, and supplier address 220 pairs with receiver
        /// address 230.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NULL_MEMID = 213; //[MemID] 공급자 담당자 ID 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_MEMNAME = 214; //[MemName] 공급자 담당자명 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_EMAIL = 215; //[Email] 공급자 담당자 Email 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_TEL = 216; //[Tel] 공급회사 전화번호 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_COREGNO = 217; //[CoRegNo] 공급자 사업자번호 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_CONAME = 218; //[CoName] 공급자 상호 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_COCEO = 219; //[CoCeo] 공급자 대표자 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_COADDR = 220; //[CoAddr] 공급자 주소 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_COBIZTYPE = 221; //[CoBizType] 공급자 업태 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_COBIZSUB = 222; //[CoBizSub] 공급자 종목 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_RECMEMID = 223; //[RecMemID] 공급받는자 담당자 ID 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_RECMEMNAME = 224; //[RecMemName] 공급받는자 담당자명 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_RECEMAIL = 225; //[RecEmail] 공급받는자 담당자 Email 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_RECTEL = 226; //[RecTel] 공급받는 회사 전화번호 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_RECCOREGNO = 227; //[RecCoRegNo] 공급받는자 사업자번호 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_RECCONAME = 228; //[RecCoName] 공급받는자 상호 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_RECCOCEO = 229; //[RecCoCeo] 공급받는자 대표자 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_RECCOADDR = 230; //[RecCoAddr] 공급받는자 주소 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_RECCOBIZTYPE = 231; //[RecCoBizType] 공급받는자 업태 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_RECCOBIZSUB = 232; //[RecCoBizSub] 공급받는자 종목 값이 NULL 입니다.
        /// <summary>
        /// The broker block does not follow the plus-10 pattern. Its contact ID and name take 245
        /// and 246, and the remaining eight broker fields run in order from email at 233 to
        /// business item at 240.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NULL_BROKERMEMID = 245; //[RecMemID] 위수탁자 담당자 ID 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_BROKERMEMNAME = 246; //[RecMemName] 위수탁자 담당자명 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_BROKEREMAIL = 233; //[IssuerEmail] 위수탁자 담당자 Email 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_BROKERTEL = 234; //[IssuerTel] 위수탁자 회사전화번호 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_BROKERCOREGNO = 235; //[IssuerCoRegNo] 위수탁자 사업자번호 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_BROKERCONAME = 236; //[IssuerCoName] 위수탁자 상호 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_BROKERCOCEO = 237; //[IssuerCoCeo] 위수탁자 대표자 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_BROKERCOADDR = 238; //[IssuerCoAddr] 위수탁자 주소 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_BROKERCOBIZTYPE = 239; //[IssuerCoBizType] 위수탁자 업태 값이 NULL 입니다.
        public const int PUB_ERR_EBILLDB_NULL_BROKERCOBIZSUB = 240; //[IssuerCoBizSub] 위수탁자 종목 값이 NULL 입니다.
        /// <summary>
        /// SupPrice is the only amount column with an empty-value code. Tax has a length code (348)
        /// but no code here, and getErrorNullCode has no label for it.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NULL_SUPPRICE = 241; //[SupPrice] 공급가액 값이 NULL 입니다.
        /// <summary>
        /// 242 to 244 form a separate group for another table layout. getErrorNullCode returns 244
        /// for XML데이터, but it returns 200 and 247 for the sequence and document-kind names. As a
        /// result, 242 and 243 are never produced by that lookup.
        /// </summary>
        public const int PUB_ERR_PAYEBILLDB_NULL_SEQID = 242; //[Seqid] 문서의 키 값이 NULL 입니다.
        public const int PUB_ERR_PAYEBILLDB_NULL_DOCKIND = 243; //[DocKind] 문서종류 값이 NULL 입니다.
        public const int PUB_ERR_PAYEBILLDB_NULL_XMLDATA = 244; //[XmlData] xmlData 값이 NULL 입니다.
        /// <summary>
        /// 904 stands apart from every numbered group. getErrorMsg has its own case for it, but
        /// neither name lookup returns it. A caller must pass this value in directly to get its
        /// message.
        /// </summary>
        public const int PUB_ERR_DB_BROKER_DATA = 904; //위수탁 관련 column 이 없거나, 정확하지 않습니다.

        // 필드의 꼴이 인터페이스 규약에 맞지 않음
        public const int PUB_ERR_EBILLDB_NUM_SEQID = 301; //[ResSeq] 자리수는 15자리입니다.
        /// <summary>
        /// The 3xx block pairs each column with the length limit stated in its comment. The limits
        /// exist only as text here; nothing in this class measures a value against them.
        /// getErrorNumCode maps the English column names to these codes.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_PUBKIND = 302; //[PubKind] 발행종류 자리수는 1자리입니다.
		/// <summary>
		/// DocKind's length code is 368, although its line sits near the top. 366 and 367 also
		/// appear further down among the broker lines. Every value from 301 to 370 is taken, so 371
		/// is the first free one.
		/// </summary>
		public const int PUB_ERR_EBILLDB_NUM_DOCKIND = 368; //[DocKind] 문서종류 자리수는 2자리입니다.
        /// <summary>
        /// DocType has a length code but no empty-value code in the 2xx block. getErrorNumCode
        /// returns 303 for the label DOCTYPE.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_DOCTYPE = 303; //[DocType] 증서 구분 자리수는 4자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_DOCCODE = 304; //[DocCode] 증서 코드 자리수는 2자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_CUSTOMS = 305; //[Customs] 자리수는 1자리입니다.
        /// <summary>
        /// Every business registration number carries the same 10-character limit in this block.
        /// The four codes are RefCoRegNo 306, CoRegNo 324, RecCoRegNo 334 and IssuerCoRegNo 342.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_REFCOREGNO = 306; //[RefCoRegNo] 자리수는 10자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_REFCONAME = 307; //[RefCoName] 자리수는 40자리입니다.
        /// <summary>
        /// The three slip numbers share a 20-character limit and take consecutive codes. TaxSNumN
        /// therefore maps to 307 + N, so TaxSNum3 is 310.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_TAXSNUM1 = 308; //[TaxSNum1] 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_TAXSNUM2 = 309; //[TaxSNum2] 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_TAXSNUM3 = 310; //[TaxSNum3] 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_DOCATTR = 311; //[DocAttr] 자리수는 1자리입니다.
        /// <summary>
        /// getErrorNumCode returns 312 for the label ORIGIN. No empty-value code exists for this
        /// column.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_ORGIN = 312; //[Origin] 자리수는 32자리입니다.
        /// <summary>
        /// Every date column carries the same 8-character limit. This covers PubDate here,
        /// ItemDate1 to ItemDate4 (349, 353, 357, 361) and the statement start and end dates (369,
        /// 370).
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_PUBDATE = 313; //[PubDate] 자리수는 8자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_SYSTEMCODE = 314; //[SystemCode] 자리수는 4자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_PUBTYPE = 315; //[PubType] 자리수는 1자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_PUBFORM = 316; //[PubForm] 자리수는 1자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_BOOKNO1 = 317; //[BookNo1] 자리수는 10자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_BOOKNO2 = 318; //[BookNo2] 자리수는 10자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_REMARKS = 319; //[Remarks] 자리수는 60자리입니다.
        /// <summary>
        /// The contact limits repeat for each party: ID 12, name 20, email 60 and phone 20. The
        /// codes are 320 to 323 for the supplier, 330 to 333 for the receiver, and 366, 367, 340
        /// and 341 for the broker.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_MEMID = 320; //[MemID] 자리수는 12자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_MEMNAME = 321; //[MemName] 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_EMAIL = 322; //[Email] 자리수는 60자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_TEL = 323; //[Tel] 자리수는 20자리입니다.
        /// <summary>
        /// The company limits are registration number 10, name 40, representative 20, address 160,
        /// business type 40 and business item 40. Receiver codes are supplier codes plus 10 here
        /// too, so CoAddr 327 pairs with RecCoAddr 337.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_COREGNO = 324; //[CoRegNo] 자리수는 10자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_CONAME = 325; //[CoName] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_COCEO = 326; //[CoCeo] 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_COADDR = 327; //[CoAddr] 자리수는 160자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_COBIZTYPE = 328; //[CoBizType] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_COBIZSUB = 329; //[CoBizSub] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_RECMEMID = 330; //[RecMemID] 자리수는 12자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_RECMEMNAME = 331; //[RecMemName] 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_RECEMAIL = 332; //[RecEmail] 자리수는 60자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_RECTEL = 333; //[RecTel] 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_RECCOREGNO = 334; //[RecCoRegNo] 자리수는 10자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_RECCONAME = 335; //[RecCoName] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_RECCOCEO = 336; //[RecCoCeo] 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_RECCOADDR = 337; //[RecCoAddr] 자리수는 160자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_RECCOBIZTYPE = 338; //[RecCoBizType] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_RECCOBIZSUB = 339; //[RecCoBizSub] 자리수는 40자리입니다.
        /// <summary>
        /// The broker contact ID and name take 366 and 367, after VidCheck's 365. The broker fields
        /// from email onward start at 340, continuing straight after the receiver's 339.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_BROKERMEMID     = 366; //[BROKERMemID] 위수탁자 담장자 ID 자리수는 12자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_BROKERMEMNAME     = 367; //[BROKERMemName] 위수탁자 담당자명 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_BROKEREMAIL     = 340; //[IssuerEmail] 위수탁자 담당자 Email 자리수는 60자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_BROKERTEL     = 341; //[IssuerTel] 위수탁자 회사전화번호 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_BROKERCOREGNO     = 342; //[IssuerCoRegNo] 위수탁자 사업자번호 자리수는 10자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_BROKERCONAME     = 343; //[IssuerCoName] 위수탁자 상호명 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_BROKERCOCEO     = 344; //[IssuerCoCeo] 위수탁자 대표자 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_BROKERCOADDR     = 345; //[IssuerCoAddr] 위수탁자 회사 주소 자리수는 160자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_BROKERCOBIZTYPE     = 346; //[IssuerCoBizType] 위수탁자 업태 자리수는 40자리입니다.
        /// <summary>
        /// An 11-digit SupPrice allows amounts up to 99,999,999,999. The 10 digits of Tax allow up
        /// to 9,999,999,999. The place names in the comments match the highest digit of each limit.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_SUPPRICE = 347; //[SupPrice] 공급가액의 자리수는 11자리(백억)입니다.
        public const int PUB_ERR_EBILLDB_NUM_TAX = 348; //[Tax] 세액의 자리수는 10자리(십억)입니다.
        /// <summary>
        /// The four item lines each take four consecutive codes, in the order date, name, type and
        /// remarks. The date code of item n is 349 + 4 × (n − 1). For example, item 3 gives 349 + 8
        /// = 357, and its remarks code is 357 + 3 = 360.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_ITEMDATE1 = 349; //[ItemDate1] 자리수는 8자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMNAME1 = 350; //[ItemName1] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMTYPE1 = 351; //[ItemType1] 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMREMARKS1 = 352; //[ItemRemarks1] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMDATE2 = 353; //[ItemDate2] 자리수는 8자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMNAME2 = 354; //[ItemName2] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMTYPE2 = 355; //[ItemType2] 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMREMARKS2 = 356; //[ItemRemarks2] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMDATE3 = 357; //[ItemDate3] 자리수는 8자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMNAME3 = 358; //[ItemName3] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMTYPE3 = 359; //[ItemType3] 자리수는 20자리입니다.
        /// <summary>
        /// getErrorNumCode returns this constant for the column label ITEMREMARKS3. Its value 360
        /// follows the same four-per-item step as the other item lines.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_ITEMREMARK3 = 360; //[ItemRemarks3] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMDATE4 = 361; //[ItemDate4] 자리수는 8자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMNAME4 = 362; //[ItemName4] 자리수는 40자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMTYPE4 = 363; //[ItemType4] 자리수는 20자리입니다.
        public const int PUB_ERR_EBILLDB_NUM_ITEMREMARKS4 = 364; //[ItemRemarks4] 자리수는 40자리입니다.
        /// <summary>
        /// VidCheck has the only 13-character limit in the block. It is the last code, at 365,
        /// before the broker contact codes and the statement dates are added.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_VIDCHECK = 365; //[VidCheck] 자리수는 13자리입니다.
        /// <summary>
        /// 369 and 370 are the only length codes whose comment gives no limit. getErrorMsg's text
        /// for them states an 8-character date format instead.
        /// </summary>
        public const int PUB_ERR_EBILLDB_NUM_FROMDATE = 369; // 거래명세서 시작일자
        public const int PUB_ERR_EBILLDB_NUM_TODATE = 370; // 거래명세서 종료일자

        //값의 내용이 전자세금계산서 규약에 맞지 않음
        public const int PUB_ERR_EBILLDB_INVALID_DOCCODE02 = 401; //[DocCode] 세금계산서 문서코드는 02입니다.
        /// <summary>
        /// The 4xx block covers values that have the right length but break a content rule. Neither
        /// name lookup returns a 4xx code.
        /// </summary>
        public const int PUB_ERR_EBILLDB_INVALID_DOCCODE03 = 402; //[DocCode] 입금표 문서코드는 세금계산서 문서코드는 03입니다.
        /// <summary>
        /// Each party's registration number and email get one invalid-value code. These are
        /// supplier 404 and 405, receiver 406 and 407, and broker 408 and 409. The agency
        /// registration number stands alone at 403.
        /// </summary>
        public const int PUB_ERR_EBILLDB_INVALID_REFCOREGNO = 403; //[RefCoRegNo] 대행사업자 등록번호가 올바르지 않습니다.
        public const int PUB_ERR_EBILLDB_INVALID_EMAIL = 404; //[Email] 공급자 담당자 Email 값이 올바르지 않습니다.
        public const int PUB_ERR_EBILLDB_INVALID_COREGNO = 405; //[CoRegNo] 공급회사 사업자 등록번호가 올바르지 않습니다.
        public const int PUB_ERR_EBILLDB_INVALID_RECEMAIL = 406; //[RecEmail] 공급받는자 담당자 Email 값이 올바르지 않습니다.
        public const int PUB_ERR_EBILLDB_INVALID_RECCOREGNO = 407; //[RecCoRegNo] 공급받는 회사 사업자 등록번호가 올바르지 않습니다.
        public const int PUB_ERR_EBILLDB_INVALID_BROKEREMAIL = 408; //[IssuerEmail] 위수탁자 담당자 Email 값이 올바르지 않습니다.
        public const int PUB_ERR_EBILLDB_INVALID_BROKERCOREGNO = 409; //[IssuerCoRegNo] 위수탁자 사업자 등록번호가 올바르지 않습니다.
        /// <summary>
        /// 410 covers two invoice types at once, so its message cannot say which of the two was
        /// being checked. 411 and 412 each name one type.
        /// </summary>
        public const int PUB_ERR_EBILLDB_INVALID_CUSTOMS1 = 410; //[Customs] 1.1.6.1.8.종과세세금계산서와 1.1.6.1.9.위수탁세금계산서는 과세구분이 '1'이이여야 합니다.
        public const int PUB_ERR_EBILLDB_INVALID_CUSTOMS2 = 411; //[Customs] 1.1.6.1.10.면세세금계산서는 과세구분이 '3'이여야 합니다.
        public const int PUB_ERR_EBILLDB_INVALID_CUSTOMS3 = 412; //[Customs] 1.1.6.1.11.영세세금계산서는 과세구분이 '2'이여야 합니다.


        //XML 데이타 엘리먼트에서 Attribute 값이 올바르지 않음.
        public const int PUB_ERR_EBILLXML_NULL_DOCCODE = 501; // XML의 증서코드 Attribute에 값이 없습니다.
        /// <summary>
        /// The 5xx block covers attributes inside the XML itself rather than table columns. 501 to
        /// 514 report empty attributes, apart from 506, and 551 to 554 report wrong values.
        /// </summary>
        public const int PUB_ERR_EBILLXML_NULL_PUBDATE = 502; // XML의 발행일시 Attribute에 값이 없습니다.
        public const int PUB_ERR_EBILLXML_NULL_SYSTEMCODE = 503; // XML의 시스템코드 Attribute에 값이 없습니다.
        public const int PUB_ERR_EBILLXML_NULL_PUBCODE = 504; // XML의 발행코드 Attribute에 값이 없습니다.
        public const int PUB_ERR_EBILLXML_NULL_VERSION = 505; // XML의 버전 Attribute에 값이 없습니다.
        /// <summary>
        /// 506 falls inside the empty-attribute run by number, but it reports a version that is too
        /// low, not a missing one. It is the only 5xx code for payment-receipt XML.
        /// </summary>
        public const int PUB_ERR_PEBILLXML_INVALID_VERSION = 506; //입금표 XML의 버전은 1.1 부터 발행 할 수 있습니다.
        public const int PUB_ERR_EBILLXML_NULL_MEMID = 507; // XML의 담당자ID Attribute에 값이 없습니다.
        public const int PUB_ERR_EBILLXML_NULL_EMAIL = 508; // XML의 공급자 담당자EMAIL Attribute에 값이 없습니다.
        public const int PUB_ERR_EBILLXML_NULL_COREGNO = 509; // XML의 공급자 등록번호 Attribute에 값이 없습니다.
        public const int PUB_ERR_EBILLXML_NULL_RECEMAIL = 510; // XML의 공급받는자 담당자EMAIL Attribute에 값이 없습니다.
        public const int PUB_ERR_EBILLXML_NULL_RECCOREGNO = 511; // XML의 공급받는자 등록번호 Attribute에 값이 없습니다.
        public const int PUB_ERR_EBILLXML_NULL_RECCONAME = 512; // XML의 공급받는자 회사명 Attribute에 값이 없습니다.
        public const int PUB_ERR_EBILLXML_NULL_DATE = 513; // XML의 결제정보 작성일 Attribute에 값이 없습니다.
        public const int PUB_ERR_EBILLXML_NULL_TOTPRICE = 514; // XML의 결제정보 합계금액 Attribute에 값이 없습니다.
        /// <summary>
        /// 551 to 554 each pair with an empty-attribute code: 551 with 508, 552 with 510, 553 with
        /// 509 and 554 with 511. The same attribute can therefore fail either as absent or as
        /// having a wrong value.
        /// </summary>
        public const int PUB_ERR_EBILLXML_INVALID_EMAIL = 551; // XML의 공급자 담당자EMAIL 값이 올바르지 않습니다.
        public const int PUB_ERR_EBILLXML_INVALID_RECEMAIL = 552; // XML의 공급받는자 담당자EMAIL 값이 올바르지 않습니다.
        public const int PUB_ERR_EBILLXML_INVALID_COREGNO = 553; // XML의 공급자 사업자등록번호가 올바르지 않습니다.
        public const int PUB_ERR_EBILLXML_INVALID_RECCOREGNO = 554; // XML의 공급받는자 사업자등록번호가 올바르지 않습니다.


        /// <summary>
        /// Returns the Korean display text for a code through a single switch that has a case for
        /// every integer constant in this class. Most texts match the constants' comments. Some
        /// differ: 0 reads as data not yet attempted, and 369 and 370 state the date format. Any
        /// value without a case gets the unknown-error text, including 999 from the name lookups
        /// and any negative number.
        /// </summary>
        public string getErrorMsg(int nErrorCode)
        {
            // The variable starts as null, but every case and the default assign a string to it.
            // The method therefore always returns a non-null string.
            string strErrMsg = null;

            // The case labels are the constants themselves, so the compiler rejects this switch if
            // two constants share a value. A new constant needs both a unique value and a case
            // here, or it falls to the default text.
            switch (nErrorCode)
            {
                // 0 is the only status whose text does not come from a constant comment. It
                // describes data for which publishing has not yet been attempted.
                case ErrorCode.PUB_INIT:
                    strErrMsg = "발행이 시도되지 않은 데이타";
                    break;
                case ErrorCode.PUB_OK:
                    strErrMsg = "발급 정상 완료됨";
                    break;
                case ErrorCode.PUB_PRE_UPLOAD:
                    strErrMsg = "전자문서 데이타는 올바르고 서버 Upload하기 전 상태";
                    break;
                case ErrorCode.PUB_ERR_CERT_NOTVALID:
                    strErrMsg = "전자문서 발행시 서명하기 위해 사용되는 인증서가 유효하지 않은 인증서 입니다.";
                    break;
                case ErrorCode.PUB_ERR_CERT_EXPIRE:
                    strErrMsg = "전자문서 발행시 서명하기 위해 사용되는 인증서가 유효기간이 만료된 인증서 입니다.";
                    break;
                case ErrorCode.PUB_ERR_SIGN:
                    strErrMsg = "서명오류";
                    break;
                case ErrorCode.PUB_ERR_XML_EBILLCREATE:
                    strErrMsg = "전자 세금계산서 XML생성 오류 입니다.";
                    break;
                case ErrorCode.PUB_ERR_XML_DEBILLCREATE:
                    strErrMsg = "거래명세서 XML 생성오류 입니다.";
                    break;
                case ErrorCode.PUB_ERR_XML_NOT_WELLFORMED:
                    strErrMsg = "XML 데이타가 Well-formed 문서가 아닙니다.";
                    break;
                case ErrorCode.PUB_ERR_XML_ADDDOC_NOT_WELLFORMED:
                    // This text begins with a space character, as do most 5xx texts below. Callers
                    // that compare, trim or join messages will see that leading character.
                    strErrMsg = " 세금계산서와 연결된 첨부문서의 XML 데이타가 Well-formed 문서가 아닙니다.";
                    break;
                case ErrorCode.PUB_ERR_SERVER_CONNECT:
                    strErrMsg = "Ralvator 서버 접속 오류";
                    break;
                case ErrorCode.PUB_ERR_SERVER_TRANS:
                    strErrMsg = "전자 문서 Ralvator 전송 오류";
                    break;
                case ErrorCode.PUB_ERR_SERVER_LOGIN:
                    strErrMsg = "로그인 오류";
                    break;
                // 100 returns a message saying the data is valid. A non-empty result from this
                // method is therefore no sign of failure by itself.
                case ErrorCode.PUB_DATA_VALID:
                    strErrMsg = "전자 문서데이타 올바름";
                    break;
                case ErrorCode.PUB_ERR_DB_CONNECT:
                    strErrMsg = "DB 접속 오류 입니다.";
                    break;
                case ErrorCode.PUB_ERR_DB_FIELDNOTVALID:
                    strErrMsg = "Table의 DB 필드명이 올바르지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_DB_INTERFACE:
                    strErrMsg = "각 필드의 인터페이스 규약이 맞지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_DB_NULL_ADDDOC:
                    strErrMsg = "세금계산서와 연결된 첨부문서가 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_DB_ADDDOC_TABLE:
                    strErrMsg = "세금계산서와 연결된 첨부문서 Table 스키마 오류입니다.";
                    break;
                case ErrorCode.PUB_ERR_DB_ADDDOC_DATA:
                    strErrMsg = "세금계산서와 연결된 첨부문서 Table Data오류입니다.";
                    break;
                // 904 is handled here beside the 1xx database cases, ahead of the 2xx ones. Case
                // order has no effect on the result, because each value matches exactly one label.
                case ErrorCode.PUB_ERR_DB_BROKER_DATA:
                    strErrMsg = "위수탁 관련 column 이 없거나, 정확하지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_SEQID:
                    strErrMsg = "[Seqid] 일련번호 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_PUBKIND:
                    strErrMsg = "[PubKind] 발행종류 값이 NULL 입니다.";
                    break;
				case ErrorCode.PUB_ERR_EBILLDB_NULL_DOCKIND:
                    strErrMsg = "[DocKind] 문서종류 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_EBILLKIND:
                    strErrMsg = "[EBillKind] 위수탁 여부 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_DOCCODE:
                    strErrMsg = "[DocCode] 증서 코드 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_CUSTOMS:
                    strErrMsg = "[Customs] 과세 구분 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_REFCOREGNO:
                    strErrMsg = "[RefCoRegNo] 대행사업자 등록번호의 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_REFCONAME:
                    strErrMsg = "[RefCoName] 대행사업자명의 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_TAXSNUM1:
                    strErrMsg = "[TaxSNum1] 전표번호1 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_DOCATTR:
                    strErrMsg = "[DocAttr] 문서 구분 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_PUBDATE:
                    strErrMsg = "[PubDate] 발행일자 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_SYSTEMCODE:
                    strErrMsg = "[SystemCode] 시스템 코드 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_PUBTYPE:
                    strErrMsg = "[PubType] 발행구분 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_PUBFROM:
                    strErrMsg = "[PubForm] 발행양식 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_MEMID:
                    strErrMsg = "[MemID] 공급자 담당자 ID 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_MEMNAME:
                    strErrMsg = "[MemName] 공급자 담당자명 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_EMAIL:
                    strErrMsg = "[Email] 공급자 담당자 Email 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_TEL:
                    strErrMsg = "[Tel] 공급회사 전화번호 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_COREGNO:
                    strErrMsg = "[CoRegNo] 공급자 사업자번호 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_CONAME:
                    strErrMsg = "[CoName] 공급자 상호 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_COCEO:
                    strErrMsg = "[CoCeo] 공급자 대표자 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_COADDR:
                    strErrMsg = "[CoAddr] 공급자 주소 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_COBIZTYPE:
                    strErrMsg = "[CoBizType] 공급자 업태 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_COBIZSUB:
                    strErrMsg = "[CoBizSub] 공급자 종목 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_RECMEMID:
                    strErrMsg = "[RecMemID] 공급받는자 담당자 ID 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_RECMEMNAME:
                    strErrMsg = "[RecMemName] 공급받는자 담당자명 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_RECEMAIL:
                    strErrMsg = "[RecEmail] 공급받는자 담당자 Email 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_RECTEL:
                    strErrMsg = "[RecTel] 공급받는 회사 전화번호 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_RECCOREGNO:
                    strErrMsg = "[RecCoRegNo] 공급받는자 사업자번호 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_RECCONAME:
                    strErrMsg = "[RecCoName] 공급받는자 상호 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_RECCOCEO:
                    strErrMsg = "[RecCoCeo] 공급받는자 대표자 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_RECCOADDR:
                    strErrMsg = "[RecCoAddr] 공급받는자 주소 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_RECCOBIZTYPE:
                    strErrMsg = "[RecCoBizType] 공급받는자 업태 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_RECCOBIZSUB:
                    strErrMsg = "[RecCoBizSub] 공급받는자 종목 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_BROKERMEMID:
                    strErrMsg = "[RecMemID] 위수탁자 담당자 ID 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_BROKERMEMNAME:
                    strErrMsg = "[RecMemName] 위수탁자 담당자명 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_BROKEREMAIL:
                    strErrMsg = "[IssuerEmail] 위수탁자 담당자 Email 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_BROKERTEL:
                    strErrMsg = "[IssuerTel] 위수탁자 회사전화번호 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_BROKERCOREGNO:
                    strErrMsg = "[IssuerCoRegNo] 위수탁자 사업자번호 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_BROKERCONAME:
                    strErrMsg = "[IssuerCoName] 위수탁자 상호 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_BROKERCOCEO:
                    strErrMsg = "[IssuerCoCeo] 위수탁자 대표자 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_BROKERCOADDR:
                    strErrMsg = "[IssuerCoAddr] 위수탁자 주소 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_BROKERCOBIZTYPE:
                    strErrMsg = "[IssuerCoBizType] 위수탁자 업태 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_BROKERCOBIZSUB:
                    strErrMsg = "[IssuerCoBizSub] 위수탁자 종목 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NULL_SUPPRICE:
                    strErrMsg = "[SupPrice] 공급가액 값이 NULL 입니다.";
                    break;
                // The three texts for 242 to 244 each speak of a key value for their column,
                // unlike the 2xx texts. 242 and 243 get their own texts even though the name
                // lookup sends the same column names to 200 and 247.
                case ErrorCode.PUB_ERR_PAYEBILLDB_NULL_SEQID:
                    strErrMsg = "[Seqid] 문서의 키 값이 NULL 입니다.";
                    break;
               case ErrorCode.PUB_ERR_PAYEBILLDB_NULL_DOCKIND:
                    strErrMsg = "[DocKind] 문서 종류의 키 값이 NULL 입니다.";
                    break;
                case ErrorCode.PUB_ERR_PAYEBILLDB_NULL_XMLDATA:
                    strErrMsg = "[XmlData] xmlData의 키 값이 NULL 입니다.";
                    break;
                // The length texts state only the limit. None of them includes the actual length
                // of the value that failed, because the method receives nothing but the code.
                case ErrorCode.PUB_ERR_EBILLDB_NUM_SEQID:
                    strErrMsg = "[ResSeq] 자리수는 15자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_PUBKIND:
                    strErrMsg = "[PubKind] 발행종류 자리수는 1자리입니다.";
                    break;
				case ErrorCode.PUB_ERR_EBILLDB_NUM_DOCKIND:
                    strErrMsg = "[DocKind] 문서종류 자리수는 2자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_DOCTYPE:
                    strErrMsg = "[DocType] 증서 구분 자리수는 4자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_DOCCODE:
                    strErrMsg = "[DocCode] 증서 코드 자리수는 2자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_CUSTOMS:
                    strErrMsg = "[Customs] 자리수는 1자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_REFCOREGNO:
                    strErrMsg = "[RefCoRegNo] 자리수는 10자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_REFCONAME:
                    strErrMsg = "[RefCoName] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_TAXSNUM1:
                    strErrMsg = "[TaxSNum1] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_TAXSNUM2:
                    strErrMsg = "[TaxSNum2] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_TAXSNUM3:
                    strErrMsg = "[TaxSNum3] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_DOCATTR:
                    strErrMsg = "[DocAttr] 자리수는 1자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ORGIN:
                    strErrMsg = "[Origin] 자리수는 32자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_PUBDATE:
                    strErrMsg = "[PubDate] 자리수는 8자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_SYSTEMCODE:
                    strErrMsg = "[SystemCode] 자리수는 4자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_PUBTYPE:
                    strErrMsg = "[PubType] 자리수는 1자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_PUBFORM:
                    strErrMsg = "[PubForm] 자리수는 1자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_BOOKNO1:
                    strErrMsg = "[BookNo1] 자리수는 10자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_BOOKNO2:
                    strErrMsg = "[BookNo2] 자리수는 10자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_REMARKS:
                    strErrMsg = "[Remarks] 자리수는 60자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_MEMID:
                    strErrMsg = "[MemID] 자리수는 12자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_MEMNAME:
                    strErrMsg = "[MemName] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_EMAIL:
                    strErrMsg = "[Email] 자리수는 60자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_TEL:
                    strErrMsg = "[Tel] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_COREGNO:
                    strErrMsg = "[CoRegNo] 자리수는 10자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_CONAME:
                    strErrMsg = "[CoName] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_COCEO:
                    strErrMsg = "[CoCeo] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_COADDR:
                    strErrMsg = "[CoAddr] 자리수는 160자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_COBIZTYPE:
                    strErrMsg = "[CoBizType] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_COBIZSUB:
                    strErrMsg = "[CoBizSub] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_RECMEMID:
                    strErrMsg = "[RecMemID] 자리수는 12자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_RECMEMNAME:
                    strErrMsg = "[RecMemName] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_RECEMAIL:
                    strErrMsg = "[RecEmail] 자리수는 60자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_RECTEL:
                    strErrMsg = "[RecTel] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_RECCOREGNO:
                    strErrMsg = "[RecCoRegNo] 자리수는 10자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_RECCONAME:
                    strErrMsg = "[RecCoName] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_RECCOCEO:
                    strErrMsg = "[RecCoCeo] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_RECCOADDR:
                    strErrMsg = "[RecCoAddr] 자리수는 160자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_RECCOBIZTYPE:
                    strErrMsg = "[RecCoBizType] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_RECCOBIZSUB:
                    strErrMsg = "[RecCoBizSub] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_BROKERMEMID:
                    strErrMsg = "[BROKERMemID] 위수탁자 담장자 ID 자리수는 12자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_BROKERMEMNAME:
                    strErrMsg = "[BROKERMemName] 위수탁자 담당자명 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_BROKEREMAIL:
                    strErrMsg = "[IssuerEmail] 위수탁자 담당자 Email 자리수는 60자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_BROKERTEL:
                    strErrMsg = "[IssuerTel] 위수탁자 회사전화번호 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_BROKERCOREGNO:
                    strErrMsg = "[IssuerCoRegNo] 위수탁자 사업자번호 자리수는 10자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_BROKERCONAME:
                    strErrMsg = "[IssuerCoName] 위수탁자 상호명 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_BROKERCOCEO:
                    strErrMsg = "[IssuerCoCeo] 위수탁자 대표자 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_BROKERCOADDR:
                    strErrMsg = "[IssuerCoAddr] 위수탁자 회사 주소 자리수는 160자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_BROKERCOBIZTYPE:
                    strErrMsg = "[IssuerCoBizType] 위수탁자 업태 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_SUPPRICE:
                    strErrMsg = "[SupPrice] 공급가액의 자리수는 11자리(백억)입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_TAX:
                    strErrMsg = "[Tax] 세액의 자리수는 10자리(십억)입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMDATE1:
                    strErrMsg = "[ItemDate1] 자리수는 8자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMNAME1:
                    strErrMsg = "[ItemName1] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMTYPE1:
                    strErrMsg = "[ItemType1] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMREMARKS1:
                    strErrMsg = "[ItemRemarks1] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMDATE2:
                    strErrMsg = "[ItemDate2] 자리수는 8자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMNAME2:
                    strErrMsg = "[ItemName2] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMTYPE2:
                    strErrMsg = "[ItemType2] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMREMARKS2:
                    strErrMsg = "[ItemRemarks2] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMDATE3:
                    strErrMsg = "[ItemDate3] 자리수는 8자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMNAME3:
                    strErrMsg = "[ItemName3] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMTYPE3:
                    strErrMsg = "[ItemType3] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMREMARK3:
                    strErrMsg = "[ItemRemarks3] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMDATE4:
                    strErrMsg = "[ItemDate4] 자리수는 8자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMNAME4:
                    strErrMsg = "[ItemName4] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMTYPE4:
                    strErrMsg = "[ItemType4] 자리수는 20자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_ITEMREMARKS4:
                    strErrMsg = "[ItemRemarks4] 자리수는 40자리입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_VIDCHECK:
                    strErrMsg = "[VidCheck] 자리수는 13자리입니다.";
                    break;
                // Only these two length texts describe the expected date format in words instead
                // of naming the column in brackets.
                case ErrorCode.PUB_ERR_EBILLDB_NUM_FROMDATE:
                    strErrMsg = "거래명세서 시작일자는 8자리 날짜형식입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_NUM_TODATE:
                    strErrMsg = "거래명세서 종료일자는 8자리 날짜형식입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_DOCCODE02:
                    strErrMsg = "[DocCode] 세금계산서 문서코드는 02입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_DOCCODE03:
                    strErrMsg = "[DocCode] 입금표 문서코드는 세금계산서 문서코드는 03입니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_REFCOREGNO:
                    strErrMsg = "[RefCoRegNo] 대행사업자 등록번호가 올바르지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_EMAIL:
                    strErrMsg = "[Email] 공급자 담당자 Email 값이 올바르지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_COREGNO:
                    strErrMsg = "[CoRegNo] 공급회사 사업자 등록번호가 올바르지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_RECEMAIL:
                    strErrMsg = "[RecEmail] 공급받는자 담당자 Email 값이 올바르지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_RECCOREGNO:
                    strErrMsg = "[RecCoRegNo] 공급받는 회사 사업자 등록번호가 올바르지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_BROKEREMAIL:
                    strErrMsg = "[IssuerEmail] 위수탁자 담당자 Email 값이 올바르지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_BROKERCOREGNO:
                    strErrMsg = "[IssuerCoRegNo] 위수탁자 사업자 등록번호가 올바르지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_CUSTOMS1:
                    strErrMsg = "[Customs] 1.1.6.1.8.종과세세금계산서와 1.1.6.1.9.위수탁세금계산서는 과세구분이 '1'이이여야 합니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_CUSTOMS2:
                    strErrMsg = "[Customs] 1.1.6.1.10.면세세금계산서는 과세구분이 '3'이여야 합니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLDB_INVALID_CUSTOMS3:
                    strErrMsg = "[Customs] 1.1.6.1.11.영세세금계산서는 과세구분이 '2'이여야 합니다.";
                    break;
                // From here to the end, most texts start with a space. The exception is 506, whose
                // text starts directly with its first word.
                case ErrorCode.PUB_ERR_EBILLXML_NULL_DOCCODE:
                    strErrMsg = " XML의 증서코드 Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_PUBDATE:
                    strErrMsg = " XML의 발행일시 Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_SYSTEMCODE:
                    strErrMsg = " XML의 시스템코드 Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_PUBCODE:
                    strErrMsg = " XML의 발행코드 Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_VERSION:
                    strErrMsg = " XML의 버전 Attribute에 값이 없습니다.";
                    break;
             	case ErrorCode.PUB_ERR_PEBILLXML_INVALID_VERSION:
                    strErrMsg = "입금표 XML의 버전은 1.1 부터 발행 할 수 있습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_MEMID:
                    strErrMsg = " XML의 담당자ID Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_EMAIL:
                    strErrMsg = " XML의 공급자 담당자EMAIL Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_COREGNO:
                    strErrMsg = " XML의 공급자 등록번호 Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_RECEMAIL:
                    strErrMsg = " XML의 공급받는자 담당자EMAIL Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_RECCOREGNO:
                    strErrMsg = " XML의 공급받는자 등록번호 Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_RECCONAME:
                    strErrMsg = " XML의 공급받는자 회사명 Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_DATE:
                    strErrMsg = " XML의 결제정보 작성일 Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_NULL_TOTPRICE:
                    strErrMsg = " XML의 결제정보 합계금액 Attribute에 값이 없습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_INVALID_EMAIL:
                    strErrMsg = " XML의 공급자 담당자EMAIL 값이 올바르지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_INVALID_RECEMAIL:
                    strErrMsg = " XML의 공급받는자 담당자EMAIL 값이 올바르지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_INVALID_COREGNO:
                    strErrMsg = " XML의 공급자 사업자등록번호가 올바르지 않습니다.";
                    break;
                case ErrorCode.PUB_ERR_EBILLXML_INVALID_RECCOREGNO:
                    strErrMsg = " XML의 공급받는자 사업자등록번호가 올바르지 않습니다.";
                    break;
                // This text is returned for any code without a case, including 999 from
                // getErrorNullCode and getErrorNumCode. It ends in a colon and a space, and the
                // method does not append the code number. For example, getErrorMsg(999) returns
                // exactly this text.
                default:
                    strErrMsg = "알려지지 않은 에러 : ";
                    break;
            }
            return strErrMsg;
        }

        /// <summary>
        /// Maps the Korean name of a column found empty to its 2xx code, or returns 999 when the
        /// name is unknown. The name is normalised first: ordinary spaces are removed and letters
        /// are upper-cased using the current culture. For example, '공급자 담당자 Email' becomes
        /// 공급자담당자EMAIL and returns 215. Hangul is unchanged by upper-casing, and tabs or other
        /// whitespace are not removed. A null name throws NullReferenceException when Replace is
        /// called on it.
        /// </summary>
        public int getErrorNullCode(string strColumnName)
        {
            // Null 검사 에러 코드 발생 시

            switch (strColumnName.Replace(" ", "").ToUpper())
            {
                // 일련번호 and 날짜_일련번호 both return 200, so the code alone does not tell which column
                // was empty. The underscore survives normalisation, so '날짜 _ 일련번호' also matches
                // here.
                case "일련번호":
                    return PUB_ERR_EBILLDB_NULL_SEQID;
                case "날짜_일련번호":
                    return PUB_ERR_EBILLDB_NULL_SEQID;
                case "발행종류":
                    return PUB_ERR_EBILLDB_NULL_PUBKIND;
                // 문서종류 returns 247, the table code, not 243. getErrorMsg therefore shows the 247
                // text for it.
                case "문서종류":
                    return PUB_ERR_EBILLDB_NULL_DOCKIND;
                case "계산서종류":
                    return PUB_ERR_EBILLDB_NULL_EBILLKIND;
                case "증서코드":
                    return PUB_ERR_EBILLDB_NULL_DOCCODE;
                case "과세구분":
                    return PUB_ERR_EBILLDB_NULL_CUSTOMS;
                case "대행사업자등록번호":
                    return PUB_ERR_EBILLDB_NULL_REFCOREGNO;
                case "대행사업자명":
                    return PUB_ERR_EBILLDB_NULL_REFCONAME;
                case "전표번호1":
                    return PUB_ERR_EBILLDB_NULL_TAXSNUM1;
                case "문서구분":
                    return PUB_ERR_EBILLDB_NULL_DOCATTR;
                case "발행일자":
                    return PUB_ERR_EBILLDB_NULL_PUBDATE;
                // Case labels must stay free of spaces. Spaces are stripped from the input before
                // matching, so a label containing a space could never match.
                case "발행일자_작성일":
                    return PUB_ERR_EBILLDB_NULL_PUBDATE;
                case "시스템코드":
                    return PUB_ERR_EBILLDB_NULL_SYSTEMCODE;
                case "발행구분":
                    return PUB_ERR_EBILLDB_NULL_PUBTYPE;
                case "발행양식":
                    return PUB_ERR_EBILLDB_NULL_PUBFROM;
                // Any Latin letters in a label must be upper case, because the input has already
                // been upper-cased. A label written as 공급자담당자Email could never match. Inputs of
                // 'id' or 'Id' both reach this case.
                case "공급자담당자ID":
                    return PUB_ERR_EBILLDB_NULL_MEMID;
                case "공급자담당자명":
                    return PUB_ERR_EBILLDB_NULL_MEMNAME;
                // Only spaces are removed from the input, so other characters stay. An input of
                // 공급자 담당자 e-mail keeps its hyphen and returns 999.
                case "공급자담당자EMAIL":
                    return PUB_ERR_EBILLDB_NULL_EMAIL;
                case "공급자회사전화번호":
                    return PUB_ERR_EBILLDB_NULL_TEL;
                case "공급자사업자등록번호":
                    return PUB_ERR_EBILLDB_NULL_COREGNO;
                case "공급자상호":
                    return PUB_ERR_EBILLDB_NULL_CONAME;
                case "공급자대표자":
                    return PUB_ERR_EBILLDB_NULL_COCEO;
                case "공급자주소":
                    return PUB_ERR_EBILLDB_NULL_COADDR;
                case "공급자업태":
                    return PUB_ERR_EBILLDB_NULL_COBIZTYPE;
                // Matching here uses the word 업종. A column named with another word for the
                // business item, such as 공급자종목, has no label and returns 999.
                case "공급자업종":
                    return PUB_ERR_EBILLDB_NULL_COBIZSUB;
                case "공급받는자담당자ID":
                    return PUB_ERR_EBILLDB_NULL_RECMEMID;
                case "공급받는자담당자명":
                    return PUB_ERR_EBILLDB_NULL_RECMEMNAME;
                case "공급받는자담당자EMAIL":
                    return PUB_ERR_EBILLDB_NULL_RECEMAIL;
                case "공급받는자회사전화번호":
                    return PUB_ERR_EBILLDB_NULL_RECTEL;
                case "공급받는자사업자등록번호":
                    return PUB_ERR_EBILLDB_NULL_RECCOREGNO;
                case "공급받는자상호":
                    return PUB_ERR_EBILLDB_NULL_RECCONAME;
                case "공급받는자대표자":
                    return PUB_ERR_EBILLDB_NULL_RECCOCEO;
                case "공급받는자주소":
                    return PUB_ERR_EBILLDB_NULL_RECCOADDR;
                case "공급받는자업태":
                    return PUB_ERR_EBILLDB_NULL_RECCOBIZTYPE;
                case "공급받는자업종":
                    return PUB_ERR_EBILLDB_NULL_RECCOBIZSUB;
                // The broker labels start with 위수탁자 and list the fields in the same order as the
                // supplier and receiver labels above. They map to 245, 246 and 233 to 240.
                case "위수탁자담당자ID":
                    return PUB_ERR_EBILLDB_NULL_BROKERMEMID;
                case "위수탁자담당자명":
                    return PUB_ERR_EBILLDB_NULL_BROKERMEMNAME;
                case "위수탁자담당자EMAIL":
                    return PUB_ERR_EBILLDB_NULL_BROKEREMAIL;
                case "위수탁자회사전화번호":
                    return PUB_ERR_EBILLDB_NULL_BROKERTEL;
                case "위수탁자사업자등록번호":
                    return PUB_ERR_EBILLDB_NULL_BROKERCOREGNO;
                case "위수탁자상호":
                    return PUB_ERR_EBILLDB_NULL_BROKERCONAME;
                case "위수탁자대표자":
                    return PUB_ERR_EBILLDB_NULL_BROKERCOCEO;
                case "위수탁자주소":
                    return PUB_ERR_EBILLDB_NULL_BROKERCOADDR;
                case "위수탁자업태":
                    return PUB_ERR_EBILLDB_NULL_BROKERCOBIZTYPE;
                case "위수탁자업종":
                    return PUB_ERR_EBILLDB_NULL_BROKERCOBIZSUB;


                // 공급가액 is the only amount label, so no label here returns a code for the tax
                // amount.
                case "공급가액":
                    return PUB_ERR_EBILLDB_NULL_SUPPRICE;
                // XML데이터 returns 244. Because of normalisation, an input such as 'xml 데이터' also
                // becomes XML데이터 and matches.
                case "XML데이터":
                    return PUB_ERR_PAYEBILLDB_NULL_XMLDATA;

                // 999 is not any constant in this class, so getErrorMsg answers it with the
                // unknown-error text. A caller can detect an unmapped name by checking for 999
                // before looking up a message.
                default:
                    return 999;
            }
        }

        /// <summary>
        /// Maps an English column name to its 3xx length code, or 999 when the name is unknown. It
        /// applies the same space removal and upper-casing as getErrorNullCode. For example, 'Rec
        /// Co Reg No' and 'recCoRegNo' both become RECCOREGNO and return 334. Every code this
        /// method returns has a getErrorMsg text stating the limit. A null name throws when Replace
        /// is called on it.
        /// </summary>
        public int getErrorNumCode(string strColumnName)
        {
            // 숫자타입 검사 에러 코드 발생 시
            switch (strColumnName.Replace(" ", "").ToUpper())
            {
                // RESSEQ and SEQID both return 301, so the two column names share one message, and
                // that message brackets ResSeq.
                case "RESSEQ":
                    return PUB_ERR_EBILLDB_NUM_SEQID;
                case "SEQID":
                    return PUB_ERR_EBILLDB_NUM_SEQID;
                case "PUBKIND":
                    return PUB_ERR_EBILLDB_NUM_PUBKIND;
                // DOCKIND returns 368, whose value comes after the broker codes even though its
                // label sits near the top of the switch.
                case "DOCKIND":
                    return PUB_ERR_EBILLDB_NUM_DOCKIND;
                case "DOCTYPE":
                    return PUB_ERR_EBILLDB_NUM_DOCTYPE;
                case "DOCCODE":
                    return PUB_ERR_EBILLDB_NUM_DOCCODE;
                case "CUSTOMS":
                    return PUB_ERR_EBILLDB_NUM_CUSTOMS;
                case "REFCOREGNO":
                    return PUB_ERR_EBILLDB_NUM_REFCOREGNO;
                case "REFCONAME":
                    return PUB_ERR_EBILLDB_NUM_REFCONAME;
                case "TAXSNUM1":
                    return PUB_ERR_EBILLDB_NUM_TAXSNUM1;
                case "TAXSNUM2":
                    return PUB_ERR_EBILLDB_NUM_TAXSNUM2;
                case "TAXSNUM3":
                    return PUB_ERR_EBILLDB_NUM_TAXSNUM3;
                case "DOCATTR":
                    return PUB_ERR_EBILLDB_NUM_DOCATTR;
                case "ORIGIN":
                    return PUB_ERR_EBILLDB_NUM_ORGIN;
                case "PUBDATE":
                    return PUB_ERR_EBILLDB_NUM_PUBDATE;
                case "SYSTEMCODE":
                    return PUB_ERR_EBILLDB_NUM_SYSTEMCODE;
                case "PUBTYPE":
                    return PUB_ERR_EBILLDB_NUM_PUBTYPE;
                case "PUBFORM":
                    return PUB_ERR_EBILLDB_NUM_PUBFORM;
                case "BOOKNO1":
                    return PUB_ERR_EBILLDB_NUM_BOOKNO1;
                case "BOOKNO2":
                    return PUB_ERR_EBILLDB_NUM_BOOKNO2;
                case "REMARKS":
                    return PUB_ERR_EBILLDB_NUM_REMARKS;
                case "MEMID":
                    return PUB_ERR_EBILLDB_NUM_MEMID;
                case "MEMNAME":
                    return PUB_ERR_EBILLDB_NUM_MEMNAME;
                case "EMAIL":
                    return PUB_ERR_EBILLDB_NUM_EMAIL;
                case "TEL":
                    return PUB_ERR_EBILLDB_NUM_TEL;
                case "COREGNO":
                    return PUB_ERR_EBILLDB_NUM_COREGNO;
                case "CONAME":
                    return PUB_ERR_EBILLDB_NUM_CONAME;
                case "COCEO":
                    return PUB_ERR_EBILLDB_NUM_COCEO;
                case "COADDR":
                    return PUB_ERR_EBILLDB_NUM_COADDR;
                case "COBIZTYPE":
                    return PUB_ERR_EBILLDB_NUM_COBIZTYPE;
                case "COBIZSUB":
                    return PUB_ERR_EBILLDB_NUM_COBIZSUB;
                case "RECMEMID":
                    return PUB_ERR_EBILLDB_NUM_RECMEMID;
                case "RECMEMNAME":
                    return PUB_ERR_EBILLDB_NUM_RECMEMNAME;
                case "RECEMAIL":
                    return PUB_ERR_EBILLDB_NUM_RECEMAIL;
                case "RECTEL":
                    return PUB_ERR_EBILLDB_NUM_RECTEL;
                case "RECCOREGNO":
                    return PUB_ERR_EBILLDB_NUM_RECCOREGNO;
                case "RECCONAME":
                    return PUB_ERR_EBILLDB_NUM_RECCONAME;
                case "RECCOCEO":
                    return PUB_ERR_EBILLDB_NUM_RECCOCEO;
                case "RECCOADDR":
                    return PUB_ERR_EBILLDB_NUM_RECCOADDR;
                case "RECCOBIZTYPE":
                    return PUB_ERR_EBILLDB_NUM_RECCOBIZTYPE;
                case "RECCOBIZSUB":
                    return PUB_ERR_EBILLDB_NUM_RECCOBIZSUB;
                // The broker labels use the BROKER prefix, while the messages for 340 to 346
                // bracket names starting with Issuer. An input of IssuerEmail therefore returns
                // 999, not 340.
                case "BROKERMEMID":
                    return PUB_ERR_EBILLDB_NUM_BROKERMEMID;
                case "BROKERMEMNAME":
                    return PUB_ERR_EBILLDB_NUM_BROKERMEMNAME;
                case "BROKEREMAIL":
                    return PUB_ERR_EBILLDB_NUM_BROKEREMAIL;
                case "BROKERTEL":
                    return PUB_ERR_EBILLDB_NUM_BROKERTEL;
                case "BROKERCOREGNO":
                    return PUB_ERR_EBILLDB_NUM_BROKERCOREGNO;
                case "BROKERCONAME":
                    return PUB_ERR_EBILLDB_NUM_BROKERCONAME;
                case "BROKERCOCEO":
                    return PUB_ERR_EBILLDB_NUM_BROKERCOCEO;
                case "BROKERCOADDR":
                    return PUB_ERR_EBILLDB_NUM_BROKERCOADDR;
                case "BROKERCOBIZTYPE":
                    return PUB_ERR_EBILLDB_NUM_BROKERCOBIZTYPE;
                // SUPPRICE and TAX are the two amount labels. Their limits count digits, 11 and
                // 10, rather than characters of text.
                case "SUPPRICE":
                    return PUB_ERR_EBILLDB_NUM_SUPPRICE;
                case "TAX":
                    return PUB_ERR_EBILLDB_NUM_TAX;
                // Normalisation lets a label match loosely spaced input. For example, 'Item Name
                // 2' becomes ITEMNAME2 and returns 354.
                case "ITEMDATE1":
                    return PUB_ERR_EBILLDB_NUM_ITEMDATE1;
                case "ITEMNAME1":
                    return PUB_ERR_EBILLDB_NUM_ITEMNAME1;
                case "ITEMTYPE1":
                    return PUB_ERR_EBILLDB_NUM_ITEMTYPE1;
                case "ITEMREMARKS1":
                    return PUB_ERR_EBILLDB_NUM_ITEMREMARKS1;
                case "ITEMDATE2":
                    return PUB_ERR_EBILLDB_NUM_ITEMDATE2;
                case "ITEMNAME2":
                    return PUB_ERR_EBILLDB_NUM_ITEMNAME2;
                case "ITEMTYPE2":
                    return PUB_ERR_EBILLDB_NUM_ITEMTYPE2;
                case "ITEMREMARKS2":
                    return PUB_ERR_EBILLDB_NUM_ITEMREMARKS2;
                case "ITEMDATE3":
                    return PUB_ERR_EBILLDB_NUM_ITEMDATE3;
                case "ITEMNAME3":
                    return PUB_ERR_EBILLDB_NUM_ITEMNAME3;
                case "ITEMTYPE3":
                    return PUB_ERR_EBILLDB_NUM_ITEMTYPE3;
                // Only the label decides which input matches. The input ITEMREMARKS3 returns the
                // constant named ITEMREMARK3, value 360.
                case "ITEMREMARKS3":
                    return PUB_ERR_EBILLDB_NUM_ITEMREMARK3;
                case "ITEMDATE4":
                    return PUB_ERR_EBILLDB_NUM_ITEMDATE4;
                case "ITEMNAME4":
                    return PUB_ERR_EBILLDB_NUM_ITEMNAME4;
                case "ITEMTYPE4":
                    return PUB_ERR_EBILLDB_NUM_ITEMTYPE4;
                case "ITEMREMARKS4":
                    return PUB_ERR_EBILLDB_NUM_ITEMREMARKS4;
                case "VIDCHECK":
                    return PUB_ERR_EBILLDB_NUM_VIDCHECK;
                // FROMDATE and TODATE return 369 and 370. These are the statement date codes whose
                // messages describe an 8-character date.
                case "FROMDATE":
                    return PUB_ERR_EBILLDB_NUM_FROMDATE;
                case "TODATE":
                    return PUB_ERR_EBILLDB_NUM_TODATE;

                // As in getErrorNullCode, labels must stay upper case and space-free to be
                // reachable. 999 again marks an unknown name.
                default:
                    return 999;
            }
        }
    }
}
