<%@ Application Codebehind="Global.asax.cs" Inherits="Velrarix.CMS.Web.Global" Language="C#" %>
