<%@ Control %>
Not logged in.
