<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="sendmail.aspx.cs" Inherits="zalvaNex.VelveVia.sendmail" %><form id="form1" runat="server"></form>
