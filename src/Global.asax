<%@ Application Codebehind="Global.asax.cs" Inherits="AssetMM.MvcApplication" Language="C#" %>
