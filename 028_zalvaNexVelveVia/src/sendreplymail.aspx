<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="sendreplymail.aspx.cs" Inherits="zalvaNex.VelveVia.sendreplymail" %><form id="form1" runat="server"></form>
