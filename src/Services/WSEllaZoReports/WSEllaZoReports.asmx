<%@ WebService Language="C#" Class="Navigator.Brivetia.Services.WSEllaZoReports.WSEllaZoReports" %>
