<%@ WebService Language="C#" CodeBehind="FrontOfficeOrcaAdapterGenericRUH.cs" Class="FrontOfficeOrcaAdapter.FrontOfficeOrcaAdapterGenericRUH" %>
