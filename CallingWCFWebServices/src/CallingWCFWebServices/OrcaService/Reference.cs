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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public partial class ParametersType {
        
        private ParameterType[] inputField;
        
        private ParametersTypeOutput outputField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Parameter", IsNullable=false)]
        public ParameterType[] Input {
            get {
                return this.inputField;
            }
            set {
                this.inputField = value;
            }
        }
        
        /// <remarks/>
        public ParametersTypeOutput Output {
            get {
                return this.outputField;
            }
            set {
                this.outputField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public partial class ParametersTypeOutput {
        
        private ParameterType[] parameterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public ParameterType[] Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public partial class ParameterType {
        
        private NameType nameField;
        
        private ValueType valueField;
        
        /// <remarks/>
        public NameType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public ValueType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public partial class NameType {
        
        private bool requiredField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public partial class ValueType {
        
        private object xmlDocField;
        
        private string typeField;
        
        private string textField;
        
        /// <remarks/>
        public object XmlDoc {
            get {
                return this.xmlDocField;
            }
            set {
                this.xmlDocField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public partial class ProcessContextType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public partial class ProcessGraphType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public partial class ProcessStatusType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public partial class ProcessDescriptionType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public partial class OutputType {
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryProcessNames", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class queryProcessNamesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public string gridName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=1)]
        public string moduleName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=2)]
        public string pattern;
        
        public queryProcessNamesRequest() {
        }
        
        public queryProcessNamesRequest(string gridName, string moduleName, string pattern) {
            this.gridName = gridName;
            this.moduleName = moduleName;
            this.pattern = pattern;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="queryProcessNamesResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class queryProcessNamesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ProcessName")]
        public string[] ProcessName;
        
        public queryProcessNamesResponse() {
        }
        
        public queryProcessNamesResponse(string[] ProcessName) {
            this.ProcessName = ProcessName;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getGridProcessDescriptions", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class getGridProcessDescriptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public string gridName;
        
        public getGridProcessDescriptionsRequest() {
        }
        
        public getGridProcessDescriptionsRequest(string gridName) {
            this.gridName = gridName;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getGridProcessDescriptionsResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class getGridProcessDescriptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Descriptions")]
        public ProcessDescriptionType[] Descriptions;
        
        public getGridProcessDescriptionsResponse() {
        }
        
        public getGridProcessDescriptionsResponse(ProcessDescriptionType[] Descriptions) {
            this.Descriptions = Descriptions;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getModuleProcessDescriptions", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class getModuleProcessDescriptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public string gridName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=1)]
        public string moduleName;
        
        public getModuleProcessDescriptionsRequest() {
        }
        
        public getModuleProcessDescriptionsRequest(string gridName, string moduleName) {
            this.gridName = gridName;
            this.moduleName = moduleName;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getModuleProcessDescriptionsResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class getModuleProcessDescriptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Descriptions")]
        public ProcessDescriptionType[] Descriptions;
        
        public getModuleProcessDescriptionsResponse() {
        }
        
        public getModuleProcessDescriptionsResponse(ProcessDescriptionType[] Descriptions) {
            this.Descriptions = Descriptions;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProcessDescription", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class getProcessDescriptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public string gridName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=1)]
        public string processName;
        
        public getProcessDescriptionRequest() {
        }
        
        public getProcessDescriptionRequest(string gridName, string processName) {
            this.gridName = gridName;
            this.processName = processName;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProcessDescriptionResponse", WrapperNamespace="http://bmc.com/ao/xsd/2008/09/soa", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class getProcessDescriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa", Order=0)]
        public ProcessDescriptionType Description;
        
        public getProcessDescriptionResponse() {
        }
        
        public getProcessDescriptionResponse(ProcessDescriptionType Description) {
            this.Description = Description;
        }
    }
}
