<%@ WebService Language="C#" CodeBehind="FrontOfficeOrcaAdapter.asmx.cs" Class="FrontOfficeOrcaAdapter.FrontOfficeOrcaAdapter" %>
