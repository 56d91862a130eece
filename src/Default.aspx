<%@ Page Language="C#" MasterPageFile="~/OTNMaster.Master" %>
<asp:Content ContentPlaceHolderID="cphContent" runat="server">
    <a href="Test.aspx">Test</a>
</asp:Content>
