<%@ Page Src="global_logoff.aspx.cs" Inherits="global_logoff" %>
Logged off.
