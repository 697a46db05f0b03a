namespace CallingWCFWebServices.OrcaService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bmc.com/ao/xsd/2008/09/soa")]
    public enum CancelPolicy {
        WITH_COMPENSATION,
        WITHOUT_COMPENSATION,
    }
}
