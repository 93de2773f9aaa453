/*
 * Builds an order from a single database row inside its constructor, so lookup and construction
 * are one step. The row must match both the gateway order number and the given user's id, which
 * limits the lookup to that user's orders; no match throws. Columns become property values by
 * reflection, so column and property names must agree exactly.
 */
using System;
using System.Configuration;
using System.Reflection;
using Mono.Data.Sqlite;

namespace FT.TradingBL
{
    // One order of a user's order book, read from the OrderBook table by its gateway order number.
    public class OrderDetails
    {
        public string ExchangeOrderNo { get; set; }
        public string ExchangeName { get; set; }
        public string InstrumentName { get; set; }
        public int MappedMarketSegmentId { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string Expirydate { get; set; }
        public string StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string OrderTime { get; set; }
        public string GatewayOrderNo { get; set; }
        public string NewClientOrderNo { get; set; }
        public string BuyOrSell { get; set; }
        public string OriginalQty { get; set; }
        public string PendingQty { get; set; }
        public string DisclosedQty { get; set; }
        public string Price { get; set; }
        public string DecimalLocator { get; set; }
        public string TriggerPrice { get; set; }
        public string ValidityText { get; set; }
        public string OrderErrorString { get; set; }
        public string OrderStatus { get; set; }
        public string Days { get; set; }
        public string ProdductTypeText { get; set; }
        public string AMOID { get; set; }
        public string OrderTypeText { get; set; }
        public string POS { get; set; }
        public string SPOS { get; set; }
        public string ParticipantID { get; set; }
        public string COL { get; set; }

        // Each column of the order's row fills the property of the same name.
        public OrderDetails(string strGatewayOrderNo, User objUser, bool blnFromOrderBook)
        {
            // A connection string named OrderBook must exist in configuration; connection and
            // command are disposed on leaving, also when the constructor throws.
            using (SqliteConnection objConn = new SqliteConnection(ConfigurationManager.ConnectionStrings["OrderBook"].ConnectionString))
            using (SqliteCommand objCmd = new SqliteCommand("SELECT * FROM OrderBook WHERE GatewayOrderNo = @GatewayOrderNo AND UserId = @UserId", objConn))
            {
                // Values go in as parameters, not spliced into the SQL text.
                objCmd.Parameters.AddWithValue("@GatewayOrderNo", strGatewayOrderNo);
                // A null user fails here, before the database is opened.
                objCmd.Parameters.AddWithValue("@UserId", objUser.UserId);
                objConn.Open();
                using (SqliteDataReader objReader = objCmd.ExecuteReader())
                {
                    // Only the first matching row is read; further rows with the same number are
                    // ignored.
                    if (!objReader.Read())
                    {
                        throw new Exception("Order " + strGatewayOrderNo + " not found for user " + objUser.UserId);
                    }
                    for (int i = 0; i < objReader.FieldCount; i++)
                    {
                        // GetProperty is case-sensitive, so a column named gatewayorderno would
                        // not fill GatewayOrderNo and is skipped.
                        PropertyInfo objProperty = GetType().GetProperty(objReader.GetName(i));
                        if (objProperty != null)
                        {
                            // ChangeType converts the column value to the property's type, for
                            // example an integer 5 to "5"; a NULL in the integer column
                            // MappedMarketSegmentId makes it throw.
                            objProperty.SetValue(this, Convert.ChangeType(objReader.GetValue(i), objProperty.PropertyType), null);
                        }
                    }
                }
            }
        }
    }
}
