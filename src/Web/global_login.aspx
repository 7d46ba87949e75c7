<%@ Page Src="global_login.aspx.cs" Inherits="global_login" %>
<asp:PlaceHolder ID="phContent" runat="server"/>
