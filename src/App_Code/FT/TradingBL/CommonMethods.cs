using System;

namespace FT.TradingBL
{
    public class CommonMethods
    {
        // The number with digit grouping and intDecimals decimals.
        public static string FormatNumber(double dblNumber, int intDecimals)
        {
            return dblNumber.ToString("N" + intDecimals);
        }

        // A raw exchange price divided by its decimal locator, with four decimals in the
        // currency derivative segments and two elsewhere.
        public static string GetFormattedPrice(string strPrice, int intSegmentId, string strDecimalLocator, string strOption)
        {
            int intDecimals = 2;
            if (intSegmentId == Convert.ToInt32(ApplicationConstants.MarketSegment.CDXN7000) || intSegmentId == Convert.ToInt32(ApplicationConstants.MarketSegment.CDXNSX) || intSegmentId == Convert.ToInt32(ApplicationConstants.MarketSegment.CDXST7000))
            {
                intDecimals = 4;
            }
            return FormatNumber(Convert.ToDouble(strPrice) / Convert.ToDouble(strDecimalLocator), intDecimals);
        }
    }
}
