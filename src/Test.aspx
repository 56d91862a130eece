<%@ Page Language="C#" Src="Test.aspx.cs" Inherits="Test" %>
<%@ Register Assembly="ASPxButton" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dx" %>
<html>
<body>
    <form id="form1" runat="server">
        <dx:ASPxButton ID="ASPxButton1" runat="server" Text="ASPxButton1" OnClick="ASPxButton1_Click" />
        <dx:ASPxButton ID="ASPxButton2" runat="server" Text="ASPxButton2" OnClick="ASPxButton2_Click" />
        <asp:Button ID="btnConvert" runat="server" Text="Convert" OnClick="btnConvert_Click" />
    </form>
</body>
</html>
