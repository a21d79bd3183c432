<%@ WebService Language="C#" Class="Vendor.WebServiceQrcode, vendor" %>
