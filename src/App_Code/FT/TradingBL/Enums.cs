/*
 * Declares order-side and order-type codes and the segment identifiers that make price formatting
 * use four decimals.
 */
namespace FT.TradingBL
{
    public enum BuyOrSell
    {
        Buy = 1
    }

    public enum POS
    {
        Undefined = 0,
        POLMT = 1,
        POMKT = 2
    }

    public enum SPOS
    {
        Undefined = 0,
        PO_LMT = 1
    }

    public class ApplicationConstants
    {
        // The currency derivative segments.
        public enum MarketSegment
        {
            /// <summary>
            /// Values are distinct powers of two.
            /// </summary>
            CDXN7000 = 1024,
            CDXNSX = 2048,
            CDXST7000 = 4096
        }
    }
}
