<%@ WebService Language="C#" Class="ServCennikStub.ServCennik" %>
