<%@ WebService Language="C#" CodeBehind="FrontOfficeOrcaAdapterGenericELB.asmx.cs" Class="FrontOfficeOrcaAdapter.FrontOfficeOrcaAdapterGenericELB" %>
