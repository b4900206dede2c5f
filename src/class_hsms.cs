namespace CaltaRa
{
    /// <summary>
    /// SECS-II item format codes, as the readers pass them to HSMS.
    /// </summary>
    class class_hsms
    {
        public enum ITEM
        {
            ITEM_LIST = 0,
            ITEM_BINARY = 8,
            ITEM_BOOLEAN = 9,
            ITEM_ASCII = 16,
            ITEM_JIS8 = 17,
            ITEM_INT8 = 24,
            ITEM_INT1 = 25,
            ITEM_INT2 = 26,
            ITEM_INT4 = 28,
            ITEM_FLOAT8 = 32,
            ITEM_FLOAT4 = 36,
            ITEM_UINT8 = 40,
            ITEM_UINT1 = 41,
            ITEM_UINT2 = 42,
            ITEM_UINT4 = 44
        }
    }
}
