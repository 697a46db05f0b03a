using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="DirectaApiSoap", Namespace="http://directa.melravik.com/DirectaApi/")]
public partial class DirectaApi : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public DirectaApi() {
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://directa.melravik.com/DirectaApi/SetRequestHeaderFieldValue", RequestNamespace="http://directa.melravik.com/DirectaApi/", ResponseNamespace="http://directa.melravik.com/DirectaApi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void SetRequestHeaderFieldValue(int requestId, string fieldCode, string fieldValue) {
        this.Invoke("SetRequestHeaderFieldValue", new object[] {
                    requestId,
                    fieldCode,
                    fieldValue});
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://directa.melravik.com/DirectaApi/SetRequestStatusDescription", RequestNamespace="http://directa.melravik.com/DirectaApi/", ResponseNamespace="http://directa.melravik.com/DirectaApi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void SetRequestStatusDescription(int requestId, string statusDescription) {
        this.Invoke("SetRequestStatusDescription", new object[] {
                    requestId,
                    statusDescription});
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://directa.melravik.com/DirectaApi/CompleteRequest", RequestNamespace="http://directa.melravik.com/DirectaApi/", ResponseNamespace="http://directa.melravik.com/DirectaApi/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void CompleteRequest(int requestId) {
        this.Invoke("CompleteRequest", new object[] {
                    requestId});
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
public partial class GetAttachmentCommentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    internal GetAttachmentCommentsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
public partial class GetAttachmentDataChunkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    internal GetAttachmentDataChunkCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
public partial class GetAttachmentDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    internal GetAttachmentDataCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
public partial class GetAttachmentNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    internal GetAttachmentNameCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
public partial class GetAttachmentSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    internal GetAttachmentSizeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
    }
}
