<%@ Application Codebehind="Global.asax.cs" Inherits="MobileMvcSampleBrowser.MvcApplication" Language="C#" %>
