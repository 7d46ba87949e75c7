<%@ Page %>
<%= Session["User"] %> <a href="global_logoff.aspx">Log off</a>
