<%@ Page Language="C#" %>
<%-- Stand-in for the site's sign-in. --%>
<% Session["UImage"] = ""; Session["UserId"] = Request["UserId"]; Response.Redirect("../Buyer/Default.aspx"); %>
