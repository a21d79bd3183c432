<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="test.aspx.cs" Inherits="zalvaNex.VelveVia.test" %><form id="form1" runat="server"></form>
