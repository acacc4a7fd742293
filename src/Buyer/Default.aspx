<%@ Page Language="C#" CodeFile="Default.aspx.cs" Inherits="Buyer_Default" %>
<form runat="server">
<asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />
<asp:DataList ID="DataList3" runat="server">
<ItemTemplate><%# Eval("propertyname") %>, <%# Eval("city") %>: <%# Eval("price") %></ItemTemplate>
</asp:DataList>
</form>
