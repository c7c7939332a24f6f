<%@ Application Inherits="TestKendo.MvcApplication" Language="C#" %>
