namespace CallingWCFWebServices.OrcaService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public enum ProcessStateType {
        
        /// <remarks/>
        READY,
        
        /// <remarks/>
        PENDING,
        
        /// <remarks/>
        ASSIGNED,
        
        /// <remarks/>
        IN_PROGRESS,
        
        /// <remarks/>
        PAUSED,
        
        /// <remarks/>
        COMPLETED,
        
        /// <remarks/>
        COMPENSATED,
        
        /// <remarks/>
        CANCELLED,
        
        /// <remarks/>
        PENDING_REASSIGNMENT,
        
        /// <remarks/>
        FAILED,
        
        /// <remarks/>
        ABORTED,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public enum PredecessorFailurePolicy {
        
        /// <remarks/>
        CONTINUE_ON_FAILURE,
        
        /// <remarks/>
        ABORT_ON_FAILURE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soa.ao.bmc.com/", ConfigurationName="OrcaService.OrchestratorService")]
    public interface OrchestratorService {
        
        // CODEGEN: Generating message contract since the operation queryProcessNames is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:queryProcessNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        queryProcessNamesResponse queryProcessNames(queryProcessNamesRequest request);
        
        // CODEGEN: Generating message contract since the operation getGridProcessDescriptions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:getGridProcessDescriptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getGridProcessDescriptionsResponse getGridProcessDescriptions(getGridProcessDescriptionsRequest request);
        
        // CODEGEN: Generating message contract since the operation getModuleProcessDescriptions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:getModuleProcessDescriptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getModuleProcessDescriptionsResponse getModuleProcessDescriptions(getModuleProcessDescriptionsRequest request);
        
        // CODEGEN: Generating message contract since the operation getProcessDescription is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:getProcessDescription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProcessDescriptionResponse getProcessDescription(getProcessDescriptionRequest request);
        
        // CODEGEN: Generating message contract since the operation executeProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:executeProcess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        executeProcessResponse executeProcess(executeProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation executeProcessAsync is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:executeProcessAsync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        executeProcessAsyncResponse executeProcessAsync(executeProcessAsyncRequest request);
        
        // CODEGEN: Generating message contract since the operation executeProcessGraph is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:executeProcessGraph", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        executeProcessGraphResponse executeProcessGraph(executeProcessGraphRequest request);
        
        // CODEGEN: Generating message contract since the operation pauseProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:pauseProcess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        pauseProcessResponse pauseProcess(pauseProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation cancelProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelProcess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelProcessResponse cancelProcess(cancelProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation resumeProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:resumeProcess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resumeProcessResponse resumeProcess(resumeProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation getProcessStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:getProcessStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProcessStatusResponse getProcessStatus(getProcessStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation queryModuleNames is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:queryModuleNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        queryModuleNamesResponse queryModuleNames(queryModuleNamesRequest request);
    }
}
