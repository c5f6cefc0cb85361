namespace selvalin
{
    /// <summary>
    /// The kind of a product line (BuySell_products.sub_type, Orders_products.sub_type):
    /// 1-6 the sales kinds, 7-12 the purchase kinds.
    /// </summary>
    public enum TYPE
    {
        SALE = 1,
        SALE_RETURN = 2,
        SALE_PRESENTATION = 3,
        SALE_RENTAL = 4,
        SALE_SAMPLE = 5,
        SALE_ALBINIZATION = 6,
        PURCHASE = 7,
        PURCHASE_RETURN = 8,
        PURCHASE_PRESENTATION = 9,
        PURCHASE_RENTAL = 10,
        PURCHASE_SAMPLE = 11,
        PURCHASE_ALBINIZATION = 12
    }
}
