namespace CallingWCFWebServices.OrcaService {
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeProcess", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class executeProcessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public string gridName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=1)]
        public string processName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=2)]
        public ParametersType parameters;
        
        public executeProcessRequest() {
        }
        
        public executeProcessRequest(string gridName, string processName, ParametersType parameters) {
            this.gridName = gridName;
            this.processName = processName;
            this.parameters = parameters;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeProcessResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class executeProcessResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public ParametersType Output;
        
        public executeProcessResponse() {
        }
        
        public executeProcessResponse(ParametersType Output) {
            this.Output = Output;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeProcessAsync", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class executeProcessAsyncRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public string gridName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=1)]
        public string processName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=2)]
        public ParametersType parameters;
        
        public executeProcessAsyncRequest() {
        }
        
        public executeProcessAsyncRequest(string gridName, string processName, ParametersType parameters) {
            this.gridName = gridName;
            this.processName = processName;
            this.parameters = parameters;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeProcessAsyncResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class executeProcessAsyncResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public ProcessContextType ProcessContext;
        
        public executeProcessAsyncResponse() {
        }
        
        public executeProcessAsyncResponse(ProcessContextType ProcessContext) {
            this.ProcessContext = ProcessContext;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeProcessGraph", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class executeProcessGraphRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public string gridName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=1)]
        public ProcessGraphType processGraph;
        
        public executeProcessGraphRequest() {
        }
        
        public executeProcessGraphRequest(string gridName, ProcessGraphType processGraph) {
            this.gridName = gridName;
            this.processGraph = processGraph;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeProcessGraphResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class executeProcessGraphResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public ProcessContextType Context;
        
        public executeProcessGraphResponse() {
        }
        
        public executeProcessGraphResponse(ProcessContextType Context) {
            this.Context = Context;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="pauseProcess", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class pauseProcessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public ProcessContextType processContext;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=1)]
        public long timeout;
        
        public pauseProcessRequest() {
        }
        
        public pauseProcessRequest(ProcessContextType processContext, long timeout) {
            this.processContext = processContext;
            this.timeout = timeout;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="pauseProcessResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class pauseProcessResponse {
        
        public pauseProcessResponse() {
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelProcess", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class cancelProcessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public ProcessContextType processContext;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=1)]
        public CancelPolicy cancelPolicy;
        
        public cancelProcessRequest() {
        }
        
        public cancelProcessRequest(ProcessContextType processContext, CancelPolicy cancelPolicy) {
            this.processContext = processContext;
            this.cancelPolicy = cancelPolicy;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelProcessResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class cancelProcessResponse {
        
        public cancelProcessResponse() {
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resumeProcess", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class resumeProcessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public ProcessContextType processContext;
        
        public resumeProcessRequest() {
        }
        
        public resumeProcessRequest(ProcessContextType processContext) {
            this.processContext = processContext;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resumeProcessResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class resumeProcessResponse {
        
        public resumeProcessResponse() {
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProcessStatus", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class getProcessStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public ProcessContextType processContext;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=1)]
        public OutputType outputTypes;
        
        public getProcessStatusRequest() {
        }
        
        public getProcessStatusRequest(ProcessContextType processContext, OutputType outputTypes) {
            this.processContext = processContext;
            this.outputTypes = outputTypes;
        }
    }
}
