<%@ Page Language="C#" AutoEventWireup="true" CodeFile="OrderBookDetailsM.aspx.cs" Inherits="OrderBookDetailsM" %>
<%@ Register Src="~/UserControls/PageMenu.ascx" TagName="PageMenu" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head>
    <title>Order Book Details</title>
    <meta name="viewport" content="width=device-width" />
    <%= strCSS %>
</head>
<body>
    <form id="form1" runat="server">
    <uc1:PageMenu ID="PMUC1" runat="server" />
    <table class="Grid">
        <tr id="trExOrderNo" runat="server"><td>Exchange Order No</td><td id="tdExOrderNo" runat="server"></td></tr>
        <tr id="trExch" runat="server"><td>Exchange</td><td id="tdExch" runat="server"></td></tr>
        <tr><td>Instrument</td><td id="tdInst" runat="server"></td></tr>
        <tr id="trSymbol" runat="server"><td>Symbol</td><td id="tdSymbol" runat="server"></td></tr>
        <tr id="trSeries" runat="server"><td>Series</td><td id="tdSeries" runat="server"></td></tr>
        <tr id="trExpdate" runat="server"><td>Expiry Date</td><td id="tdExpDate" runat="server"></td></tr>
        <tr id="trStrPrice" runat="server"><td>Strike Price</td><td id="tdStrPrice" runat="server"></td></tr>
        <tr id="trOptType" runat="server"><td>Option Type</td><td id="tdOptType" runat="server"></td></tr>
        <tr id="trTime" runat="server"><td>Order Time</td><td id="tdTime" runat="server"></td></tr>
        <tr id="trGatewayordNo" runat="server"><td>Gateway Order No</td><td id="tdGatewayordNo" runat="server"></td></tr>
        <tr id="trClientOrdNo" runat="server"><td>Client Order No</td><td id="tdClientOrdNo" runat="server"></td></tr>
        <tr id="trBuySell" runat="server"><td>Buy/Sell</td><td id="tdBuySell" runat="server"></td></tr>
        <tr id="trTtlQty" runat="server"><td>Total Qty</td><td id="tdTtlQty" runat="server"></td></tr>
        <tr id="trPendingQty" runat="server"><td>Pending Qty</td><td id="tdPendingQty" runat="server"></td></tr>
        <tr id="trDiscQty" runat="server"><td>Disclosed Qty</td><td id="tdDiscQty" runat="server"></td></tr>
        <tr id="trPrice" runat="server"><td>Price</td><td id="tdPrice" runat="server"></td></tr>
        <tr id="trTrigPrice" runat="server"><td>Trigger Price</td><td id="tdTrigPrice" runat="server"></td></tr>
        <tr id="trValidity" runat="server"><td>Validity</td><td id="tdValidity" runat="server"></td></tr>
        <tr id="trError" runat="server"><td>Error</td><td id="tdError" runat="server"></td></tr>
        <tr id="trOrdStatus" runat="server"><td>Order Status</td><td id="tdOrdStatus" runat="server"></td></tr>
        <tr id="trDays" runat="server"><td>Days</td><td id="tdDays" runat="server"></td></tr>
        <tr id="trProdType" runat="server"><td>Product Type</td><td id="tdProdType" runat="server"></td></tr>
        <tr id="trAMOID" runat="server"><td>AMO ID</td><td id="tdAMOID" runat="server"></td></tr>
        <tr id="trOrderType" runat="server"><td>Order Type</td><td id="tdOrderType" runat="server"></td></tr>
        <tr id="trPOS" runat="server"><td>POS</td><td id="tdPOS" runat="server"></td></tr>
        <tr id="trSPOS" runat="server"><td>SPOS</td><td id="tdSPOS" runat="server"></td></tr>
        <tr><td>Settlor</td><td id="tdSettlor" runat="server"></td></tr>
        <tr id="trCOL" runat="server"><td>COL</td><td id="tdCOL" runat="server"></td></tr>
    </table>
    </form>
</body>
</html>
