<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="Test.aspx.cs" Inherits="MeldaFen.Test" ValidateRequest="false" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>PdfGenerator Test</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>Header<br /><asp:TextBox ID="tbHeader" runat="server" TextMode="MultiLine" Rows="3" Columns="80" /></p>
        <p>HTML<br /><asp:TextBox ID="tbHTML" runat="server" TextMode="MultiLine" Rows="15" Columns="80" /></p>
        <p>Footer<br /><asp:TextBox ID="tbFooter" runat="server" TextMode="MultiLine" Rows="3" Columns="80" /></p>
        <asp:Button ID="Button1" runat="server" Text="Button1" />
        <asp:Button ID="Button2" runat="server" Text="Button2" />
    </form>
</body>
</html>
