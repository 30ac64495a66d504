namespace Ralvator.Agent
{
    /// <summary>
    /// 파일 양식 테이블 (ExcelSet 그리드 순서)
    /// </summary>
    public enum eTableName
    {
        SaleEBill = 0,
        ItemList = 1,
        EBillDetail = 2,
        ProductList = 3,
        EtcAddDoc = 4,
        DealSpecEBill = 5,
        DealSpecList = 6,
        PayEBill = 7,
        PayEBillList = 8,
        SaleEBill_Small = 9
    }
}
