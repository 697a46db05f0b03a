namespace CallingWCFWebServices.OrcaService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProcessStatusResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    public partial class getProcessStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ProcessStatus")]
        public ProcessStatusType[] ProcessStatus;
        
        public getProcessStatusResponse() {
        }
        
        public getProcessStatusResponse(ProcessStatusType[] ProcessStatus) {
            this.ProcessStatus = ProcessStatus;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryModuleNames", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    public partial class queryModuleNamesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public string gridName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=1)]
        public string pattern;
        
        public queryModuleNamesRequest() {
        }
        
        public queryModuleNamesRequest(string gridName, string pattern) {
            this.gridName = gridName;
            this.pattern = pattern;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryModuleNamesResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    public partial class queryModuleNamesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ModuleName")]
        public string[] ModuleName;
        
        public queryModuleNamesResponse() {
        }
        
        public queryModuleNamesResponse(string[] ModuleName) {
            this.ModuleName = ModuleName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrchestratorServiceClient : System.ServiceModel.ClientBase<OrchestratorService>, OrchestratorService {
        
        public OrchestratorServiceClient() {
        }
        
        public OrchestratorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OrchestratorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OrchestratorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OrchestratorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryProcessNamesResponse OrchestratorService.queryProcessNames(queryProcessNamesRequest request) {
            return base.Channel.queryProcessNames(request);
        }
        
        public string[] queryProcessNames(string gridName, string moduleName, string pattern) {
            queryProcessNamesRequest inValue = new queryProcessNamesRequest();
            inValue.gridName = gridName;
            inValue.moduleName = moduleName;
            inValue.pattern = pattern;
            queryProcessNamesResponse retVal = ((OrchestratorService)(this)).queryProcessNames(inValue);
            return retVal.ProcessName;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGridProcessDescriptionsResponse OrchestratorService.getGridProcessDescriptions(getGridProcessDescriptionsRequest request) {
            return base.Channel.getGridProcessDescriptions(request);
        }
        
        public ProcessDescriptionType[] getGridProcessDescriptions(string gridName) {
            getGridProcessDescriptionsRequest inValue = new getGridProcessDescriptionsRequest();
            inValue.gridName = gridName;
            getGridProcessDescriptionsResponse retVal = ((OrchestratorService)(this)).getGridProcessDescriptions(inValue);
            return retVal.Descriptions;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getModuleProcessDescriptionsResponse OrchestratorService.getModuleProcessDescriptions(getModuleProcessDescriptionsRequest request) {
            return base.Channel.getModuleProcessDescriptions(request);
        }
        
        public ProcessDescriptionType[] getModuleProcessDescriptions(string gridName, string moduleName) {
            getModuleProcessDescriptionsRequest inValue = new getModuleProcessDescriptionsRequest();
            inValue.gridName = gridName;
            inValue.moduleName = moduleName;
            getModuleProcessDescriptionsResponse retVal = ((OrchestratorService)(this)).getModuleProcessDescriptions(inValue);
            return retVal.Descriptions;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProcessDescriptionResponse OrchestratorService.getProcessDescription(getProcessDescriptionRequest request) {
            return base.Channel.getProcessDescription(request);
        }
        
        public ProcessDescriptionType getProcessDescription(string gridName, string processName) {
            getProcessDescriptionRequest inValue = new getProcessDescriptionRequest();
            inValue.gridName = gridName;
            inValue.processName = processName;
            getProcessDescriptionResponse retVal = ((OrchestratorService)(this)).getProcessDescription(inValue);
            return retVal.Description;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        executeProcessResponse OrchestratorService.executeProcess(executeProcessRequest request) {
            return base.Channel.executeProcess(request);
        }
        
        public ParametersType executeProcess(string gridName, string processName, ParametersType parameters) {
            executeProcessRequest inValue = new executeProcessRequest();
            inValue.gridName = gridName;
            inValue.processName = processName;
            inValue.parameters = parameters;
            executeProcessResponse retVal = ((OrchestratorService)(this)).executeProcess(inValue);
            return retVal.Output;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        executeProcessAsyncResponse OrchestratorService.executeProcessAsync(executeProcessAsyncRequest request) {
            return base.Channel.executeProcessAsync(request);
        }
        
        public ProcessContextType executeProcessAsync(string gridName, string processName, ParametersType parameters) {
            executeProcessAsyncRequest inValue = new executeProcessAsyncRequest();
            inValue.gridName = gridName;
            inValue.processName = processName;
            inValue.parameters = parameters;
            executeProcessAsyncResponse retVal = ((OrchestratorService)(this)).executeProcessAsync(inValue);
            return retVal.ProcessContext;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        executeProcessGraphResponse OrchestratorService.executeProcessGraph(executeProcessGraphRequest request) {
            return base.Channel.executeProcessGraph(request);
        }
        
        public ProcessContextType executeProcessGraph(string gridName, ProcessGraphType processGraph) {
            executeProcessGraphRequest inValue = new executeProcessGraphRequest();
            inValue.gridName = gridName;
            inValue.processGraph = processGraph;
            executeProcessGraphResponse retVal = ((OrchestratorService)(this)).executeProcessGraph(inValue);
            return retVal.Context;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pauseProcessResponse OrchestratorService.pauseProcess(pauseProcessRequest request) {
            return base.Channel.pauseProcess(request);
        }
        
        public void pauseProcess(ProcessContextType processContext, long timeout) {
            pauseProcessRequest inValue = new pauseProcessRequest();
            inValue.processContext = processContext;
            inValue.timeout = timeout;
            pauseProcessResponse retVal = ((OrchestratorService)(this)).pauseProcess(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelProcessResponse OrchestratorService.cancelProcess(cancelProcessRequest request) {
            return base.Channel.cancelProcess(request);
        }
        
        public void cancelProcess(ProcessContextType processContext, CancelPolicy cancelPolicy) {
            cancelProcessRequest inValue = new cancelProcessRequest();
            inValue.processContext = processContext;
            inValue.cancelPolicy = cancelPolicy;
            cancelProcessResponse retVal = ((OrchestratorService)(this)).cancelProcess(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resumeProcessResponse OrchestratorService.resumeProcess(resumeProcessRequest request) {
            return base.Channel.resumeProcess(request);
        }
        
        public void resumeProcess(ProcessContextType processContext) {
            resumeProcessRequest inValue = new resumeProcessRequest();
            inValue.processContext = processContext;
            resumeProcessResponse retVal = ((OrchestratorService)(this)).resumeProcess(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProcessStatusResponse OrchestratorService.getProcessStatus(getProcessStatusRequest request) {
            return base.Channel.getProcessStatus(request);
        }
        
        public ProcessStatusType[] getProcessStatus(ProcessContextType processContext, OutputType outputTypes) {
            getProcessStatusRequest inValue = new getProcessStatusRequest();
            inValue.processContext = processContext;
            inValue.outputTypes = outputTypes;
            getProcessStatusResponse retVal = ((OrchestratorService)(this)).getProcessStatus(inValue);
            return retVal.ProcessStatus;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        queryModuleNamesResponse OrchestratorService.queryModuleNames(queryModuleNamesRequest request) {
            return base.Channel.queryModuleNames(request);
        }
        
        public string[] queryModuleNames(string gridName, string pattern) {
            queryModuleNamesRequest inValue = new queryModuleNamesRequest();
            inValue.gridName = gridName;
            inValue.pattern = pattern;
            queryModuleNamesResponse retVal = ((OrchestratorService)(this)).queryModuleNames(inValue);
            return retVal.ModuleName;
        }
    }
}
