<%@ Application Inherits="myAppliances.MvcApplication" Language="C#" %>
