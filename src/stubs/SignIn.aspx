<%-- A stand-in for the sign-in service, which is outside this site: SignIn.aspx?UserId=<id> puts that user into the session, with no password. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        FT.SessionManager.SetLoggedinUser(new FT.TradingBL.User { UserId = Request.QueryString["UserId"] });
        Response.Write("Signed in as " + HttpUtility.HtmlEncode(Request.QueryString["UserId"]));
    }
</script>
