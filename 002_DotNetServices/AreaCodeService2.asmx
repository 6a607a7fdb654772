<%@ WebService Language="C#" Class="DotNetServices.AreaCodeService2" %>
