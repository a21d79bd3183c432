<%@ WebService Language="C#" Class="Vendor.tpdmsdl, vendor" %>
