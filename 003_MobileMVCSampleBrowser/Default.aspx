<%@ Page Language="C#" AutoEventWireup="true" Inherits="MobileMvcSampleBrowser._Default" %>
