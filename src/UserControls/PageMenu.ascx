<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PageMenu.ascx.cs" Inherits="PageMenu" %>
<div id="divPageMenu" runat="server" class="PageMenu"></div>
