/*
 * Shows the details of one order, chosen by the gateway order number in the query string, as label
 * cells in table rows for a logged-in user. Page_Load does its work only on the first request, and
 * only when the session has a user. It stores that user in objUser, sets the grid CSS and the page
 * menu, then calls GetOrderBookDetials. That method builds an OrderDetails from the number and the
 * user, copies each value into its cell, and hides a row when the resulting text is empty or a
 * placeholder. Exceptions in either method are logged, and the page still renders with whatever
 * was filled in.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FT.TradingBL;
using FT.GenericBL;

public partial class OrderBookDetailsM : FT.BasePage
{
    /// <summary>
    /// Protected so the markup can emit it; it is only filled on the first, non-postback request.
    /// </summary>
    protected string strCSS = string.Empty;
 
    /// <summary>
    /// Set in Page_Load just before GetOrderBookDetials passes it to OrderDetails. On postbacks it
    /// is never assigned and stays null.
    /// </summary>
    User objUser;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (FT.SessionManager.GetLoggedinUser != null)
            {
                if (!IsPostBack)
                {
                    objUser = FT.SessionManager.GetLoggedinUser;
                    strCSS = FT.Utility.IncludeCSS("Grid");
                    PMUC1.CreatePageMenu("Reports");
                    // Without GWOrdNo no cell is filled, so every row keeps its markup default.
                    if (Request.QueryString["GWOrdNo"] != null)
                    {
                        GetOrderBookDetials(Request.QueryString["GWOrdNo"]);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is logged and swallowed, so the page renders without order data.
            ErrorLog.WriteLog("OrderBookDetialsM.aspx", "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
    public void GetOrderBookDetials(string strGatewayOrderNo)
    {
        try
        {
            OrderDetails objDetails = new OrderDetails(strGatewayOrderNo, objUser, true);

            tdExOrderNo.InnerText = objDetails.ExchangeOrderNo;
            if (tdExOrderNo.InnerText == "")
            {
                trExOrderNo.Visible = false;
            }

            tdExch.InnerText = objDetails.ExchangeName;
            if (tdExch.InnerText == "")
            {
                trExch.Visible = false;
            }

            tdInst.InnerText = objDetails.InstrumentName;
            // Instrument falls back to EQUITIES when it is empty or the mapped segment id is 512
            // or 8192. Unlike the other fields, this row is never hidden.
            if (tdInst.InnerText == "" || objDetails.MappedMarketSegmentId == 512 || objDetails.MappedMarketSegmentId == 8192)
            {
                tdInst.InnerText = "EQUITIES";
            }

            tdSymbol.InnerText = objDetails.Symbol;
            if (tdSymbol.InnerText == "")
            {
                trSymbol.Visible = false;
            }

            tdSeries.InnerText = objDetails.Series;
            // A series of "XX" counts as no value, the same as an empty one.
            if (tdSeries.InnerText == "" || tdSeries.InnerText == "XX")
            {
                trSeries.Visible = false;
            }

            // For these four instrument names the expiry reads NA instead of the stored date. The
            // row then stays visible unless the segment check below hides it.
            if (objDetails.InstrumentName == "AUCBI" || objDetails.InstrumentName == "AUCSO" || objDetails.InstrumentName == "AUCTBI" || objDetails.InstrumentName == "AUCTSO")
            {
                tdExpDate.InnerText = "NA";
            }
            else
            {
                tdExpDate.InnerText = objDetails.Expirydate;
            }
            // Segment 256 hides the expiry row as well as 512 and 8192, even when a date is
            // present.
            if (tdExpDate.InnerText == "" || objDetails.MappedMarketSegmentId == 512 || objDetails.MappedMarketSegmentId == 8192 || objDetails.MappedMarketSegmentId == 256)
            {
                trExpdate.Visible = false;
            }

            tdStrPrice.InnerText = objDetails.StrikePrice;
            if (tdStrPrice.InnerText == "")
            {
                trStrPrice.Visible = false;
            }

            tdOptType.InnerText = objDetails.OptionType;
            // Only the option type is trimmed, so a whitespace-only value hides this row. Other
            // fields are compared untrimmed.
            if (tdOptType.InnerText.Trim() == "" || tdOptType.InnerText == "XX")
            {
                trOptType.Visible = false;
            }

            tdTime.InnerText = objDetails.OrderTime;
            if (tdTime.InnerText == "")
            {
                trTime.Visible = false;
            }

            tdGatewayordNo.InnerText = objDetails.GatewayOrderNo;
            if (tdGatewayordNo.InnerText == "")
            {
                trGatewayordNo.Visible = false;
            }

            tdClientOrdNo.InnerText = objDetails.NewClientOrderNo;
            if (tdClientOrdNo.InnerText == "")
            {
                trClientOrdNo.Visible = false;
            }

            // The direction arrives as the string form of the enum's integer. Any other value,
            // including empty, shows SELL, so the empty check below never hides this row.
            if (objDetails.BuyOrSell == Convert.ToInt32(BuyOrSell.Buy).ToString())
            {
                tdBuySell.InnerText = "BUY";
            }
            else
            {
                tdBuySell.InnerText = "SELL";
            }
            if (tdBuySell.InnerText == "")
            {
                trBuySell.Visible = false;
            }

            tdTtlQty.InnerText = CommonMethods.FormatNumber(Convert.ToDouble(objDetails.OriginalQty), 0);
            if (tdTtlQty.InnerText == "")
            {
                trTtlQty.Visible = false;
            }

            tdPendingQty.InnerText = CommonMethods.FormatNumber(Convert.ToDouble(objDetails.PendingQty), 0);
            if (tdPendingQty.InnerText == "")
            {
                trPendingQty.Visible = false;
            }

            tdDiscQty.InnerText = CommonMethods.FormatNumber(Convert.ToDouble(objDetails.DisclosedQty), 0);
            // A disclosed quantity of 0 is treated as absent, and its row is hidden.
            if (tdDiscQty.InnerText == "" || tdDiscQty.InnerText == "0")
            {
                trDiscQty.Visible = false;
            }

            // For market orders tdPrice is not assigned, so it keeps its markup text and is hidden
            // if that text is empty.
            if (objDetails.Price != "MKT")
            {
                tdPrice.InnerText = CommonMethods.GetFormattedPrice(objDetails.Price, objDetails.MappedMarketSegmentId, objDetails.DecimalLocator, "");
            }
            if (tdPrice.InnerText == "")
            {
                trPrice.Visible = false;
            }

            // The division by 100 only serves the zero test; the raw string is what gets
            // formatted. For example, "0" gives 0 and hides the row, while "12550" gives 125.5 and
            // is passed to GetFormattedPrice unchanged.
            double dblTriggerPrice = Convert.ToDouble(objDetails.TriggerPrice) / 100;
            if (dblTriggerPrice == 0.00)
            {
                tdTrigPrice.InnerText = "";
            }
            else
            {
                tdTrigPrice.InnerText = CommonMethods.GetFormattedPrice(objDetails.TriggerPrice, objDetails.MappedMarketSegmentId, objDetails.DecimalLocator, "");
            }

            if (tdTrigPrice.InnerText == "")
            {
                trTrigPrice.Visible = false;
            }

            tdValidity.InnerText = objDetails.ValidityText;
            if (tdValidity.InnerText == "")
            {
                trValidity.Visible = false;
            }

            tdError.InnerText = objDetails.OrderErrorString;
            if (tdError.InnerText == "")
            {
                trError.Visible = false;
            }

            tdOrdStatus.InnerText = objDetails.OrderStatus;
            if (tdOrdStatus.InnerText == "")
            {
                trOrdStatus.Visible = false;
            }

            tdDays.InnerText = objDetails.Days;
            if (tdDays.InnerText == "")
            {
                trDays.Visible = false;
            }

            tdProdType.InnerText = objDetails.ProdductTypeText;
            if (tdProdType.InnerText == "")
            {
                trProdType.Visible = false;
            }

            tdAMOID.InnerText = objDetails.AMOID;
            if (tdAMOID.InnerText == "")
            {
                trAMOID.Visible = false;
            }

            tdOrderType.InnerText = objDetails.OrderTypeText;
            if (tdOrderType.InnerText == "")
            {
                trOrderType.Visible = false;
            }

            // Only Undefined, POLMT and POMKT are mapped. Any other code leaves tdPOS with its
            // markup text.
            if (objDetails.POS == Convert.ToInt32(POS.Undefined).ToString())
            {
                tdPOS.InnerText = "";
            }
            else if (objDetails.POS == Convert.ToInt32(POS.POLMT).ToString())
            {
                tdPOS.InnerText = "PO-LMT";
            }
            else if (objDetails.POS == Convert.ToInt32(POS.POMKT).ToString())
            {
                tdPOS.InnerText = "PO-MKT";
            }

            if (tdPOS.InnerText == "")
            {
                trPOS.Visible = false;
            }

            // Only Undefined and PO_LMT are mapped. Any other code leaves tdSPOS as it was.
            if (objDetails.SPOS == Convert.ToInt32(SPOS.Undefined).ToString())
            {
                tdSPOS.InnerText = "";
            }
            else if (objDetails.SPOS == Convert.ToInt32(SPOS.PO_LMT).ToString())
            {
                tdSPOS.InnerText = "SPO-LMT";
            }

            if (tdSPOS.InnerText == "")
            {
                trSPOS.Visible = false;
            }

            // Settlor and COL are filled with no empty check, so their rows are never hidden for
            // being blank.
            tdSettlor.InnerText = objDetails.ParticipantID;
            tdCOL.InnerText = objDetails.COL;

            // The COL row is shown only for the CDXN7000, CDXNSX and CDXST7000 segments, whatever
            // its text.
            if (objDetails.MappedMarketSegmentId != Convert.ToInt32(ApplicationConstants.MarketSegment.CDXN7000) && objDetails.MappedMarketSegmentId != Convert.ToInt32(ApplicationConstants.MarketSegment.CDXNSX) && objDetails.MappedMarketSegmentId != Convert.ToInt32(ApplicationConstants.MarketSegment.CDXST7000))
            {
                trCOL.Visible = false;
            }
        }
        catch (Exception ex)
        {
            // Log
            ErrorLog.WriteLog("OrderBookDetialsM.aspx", "GetOrderBookDetials", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
}
