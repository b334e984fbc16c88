<%@ Application Inherits="gartavex.MvcApplication" Language="C#" %>
