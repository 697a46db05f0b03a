/*
 * Receives a request document through an ASMX web method and drives an Orca process from it, using
 * an XML config file to map request types to Orca grid and process names. Execute parses the
 * request and hands it to CallOrca, which finds each config entry whose RequestType matches the
 * request's type code. For each match it builds Orca input parameters from literal values, bXML
 * paths or request header user fields via getHeaderUDF and processStrips. It then calls Orca and
 * writes the named outputs back to Directa request header fields, optionally completing the
 * request. Endpoints, credentials and strip markers come from appSettings.
 */
using System;
using System.Configuration;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Services;
using System.Xml;
using System.Net.Security;
using System.Xml.Schema;
using CallingWCFWebServices.OrcaService;

namespace FrontOfficeOrcaAdapter
{
    [WebService(Namespace = "http://www.melravik.com/RequestFulfillment/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class FrontOfficeOrcaAdapter : System.Web.Services.WebService
    {
        /// <summary>
        /// The returned string is a freshly generated GUID unrelated to the Orca result; failures
        /// in parsing or in the Orca and Directa calls propagate to the caller as exceptions.
        /// </summary>
        [WebMethod]
        public string Execute(int activeTaskId, int directaRequestId, string directaUrl, string connectaUrl, string requestXml)
        {
            helper h = new helper();
            h.writeTrace("Received", requestXml);
            XmlDocument xDoc = new System.Xml.XmlDocument();
            // LoadXml throws XmlException on malformed input, so a bad request never reaches Orca.
            xDoc.LoadXml(requestXml);
            
            CallOrca(xDoc, directaRequestId);

            return System.Guid.NewGuid().ToString();
        }

        private void CallOrca(XmlDocument xDoc, int directaRequestId)
        {
            DirectaApi directa = new DirectaApi();
            directa.Url = ConfigurationManager.AppSettings["DirectaAPIURL"];

            xmlHelper xmlHelpers = new xmlHelper();

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xDoc.NameTable);
            nsmgr.AddNamespace("n", "http://www.melravik.com/Schemas");
            // The document root must be a bXML element in the Schemas namespace; every later path
            // in CallOrca is resolved relative to this node.
            XmlNode bXMLnode = xDoc.SelectSingleNode("n:bXML", nsmgr);

            // The code is upper-cased before being compared to each config entry's RequestType
            // without case folding, so config values must be written in upper case to match.
            string requestType = xmlHelpers.GetElement("n:RequestTask/n:Request/n:RequestHeader/n:RequestType/n:Code", bXMLnode, nsmgr).ToUpper();
            string OriginalClientRequestID = xmlHelpers.GetElement("n:RequestTask/n:Request/n:RequestHeader/n:ClientRequestID", bXMLnode, nsmgr);

            XmlDocument xmlConfig = xmlHelpers.GetXmlConfigFile(@"xml\\Config.xml");

            xmlHelpers.ValidateXml(@"schemas\\FrontOfficeOrcaConfig.xsd", xmlConfig);
            
            XmlNamespaceManager nsmgrConfig = new XmlNamespaceManager(xmlConfig.NameTable);
            nsmgrConfig.AddNamespace("n", "http://www.melravik.com/Schemas");

            // GetElementsByTagName matches the unprefixed qualified name OrcaConfig at any depth
            // of the config document.
            XmlNodeList configNodes = xmlConfig.GetElementsByTagName("OrcaConfig");


            foreach (XmlNode node in configNodes)
            {
                // Matching does not stop at the first hit, so every config entry with this request
                // type triggers its own Orca call and Directa updates.
                if (requestType == xmlHelpers.GetElement("n:RequestType", node, nsmgrConfig))
                {
                    // We've found the right config
                    // Build up the parameters array and pass to Orca
                    ParametersType inputParameters = new ParametersType();

                    // Get input parameters from the config file.
                    inputParameters.Input = new ParameterType[int.Parse(xmlHelpers.GetElement("n:InputParameters/n:ParameterCount", node, nsmgrConfig))];

                    XmlNodeList InputParametersNodeList = node.SelectNodes("n:InputParameters/n:Parameter", nsmgrConfig);
                    // i counts only the array slots actually filled, so parameters skipped for
                    // empty values leave trailing null entries rather than gaps.
                    int i = 0;
                    string fieldValue = "";
                    foreach (XmlNode InputParameter in InputParametersNodeList)
                    {
                        fieldValue = getHeaderUDF(xDoc, xmlHelpers.GetElement("n:Value", InputParameter, nsmgrConfig), nsmgr);
                        fieldValue = processStrips(fieldValue);

                        // If more parameters have values than ParameterCount allows, the
                        // assignment below throws IndexOutOfRangeException.
                        if (fieldValue.Length > 0)
                        {
                            // Only add to the process if a value exists
                            inputParameters.Input[i] = new ParameterType()
                            {
                                Name = new NameType() { Value = xmlHelpers.GetElement("n:Name", InputParameter, nsmgrConfig), 
                                                        required = true},
                                Value = new CallingWCFWebServices.OrcaService.ValueType() { Text = fieldValue, 
                                                                type = xmlHelpers.GetElement("n:Type", InputParameter, nsmgrConfig)}
                            };
                            i++;
                        }

                    }
                    // The callback is set on ServicePointManager, so it applies to all later HTTPS
                    // connections in the application domain, accepting a server certificate only
                    // when no SSL policy errors were reported.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
                    {
                        return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                    };
                    ParametersType outputParameters;
                    OrchestratorServiceClient orc = helper.CreateOrchestratorServiceClient(ConfigurationManager.AppSettings["OrcaURL"], ConfigurationManager.AppSettings["OrcaUserId"], ConfigurationManager.AppSettings["OrcaPassword"]);

                    outputParameters = orc.executeProcess(
                        xmlHelpers.GetElement("n:GridName", node, nsmgrConfig), 
                        xmlHelpers.GetElement("n:ProcessName", node, nsmgrConfig), 
                        inputParameters);
                    orc.Close();

                    // Get output parameters from the config file.
                    XmlNodeList OutputParametersNodeList = node.SelectNodes("n:OutputParameters/n:Parameter", nsmgrConfig);
                    // For each configured output name, every parameter Orca returned is scanned,
                    // and each one whose name matches is written to the Directa field given by
                    // RequestFieldCode.
                    foreach (XmlNode outputParameter in OutputParametersNodeList)
                    {
                        foreach (ParameterType returnedOutputParameter in outputParameters.Output.Parameter)
                        {
                            if (returnedOutputParameter.Name.Value == xmlHelpers.GetElement("n:Name", outputParameter, nsmgrConfig))
                            {
                                // Set field value in Directa
                                directa.SetRequestHeaderFieldValue(directaRequestId, xmlHelpers.GetElement("n:RequestFieldCode", outputParameter, nsmgrConfig), returnedOutputParameter.Value.Text);
                                
                            }
                        }
                    }
                    // The comparison is case sensitive, so only the exact lowercase text true
                    // completes the request.
                    if (xmlHelpers.GetElement("n:AutoComplete", node, nsmgrConfig) == "true")
                    {
                        directa.SetRequestStatusDescription(directaRequestId, "ORS_20000");
                        directa.CompleteRequest(directaRequestId);
                    }
                }
            }
        }
        // Look to see if string contains start and end of frame strings and if so extract the good part of the string (effectively strip it)
        private string processStrips(string stripString)
        {
            string ret = stripString;

            string strStart = ConfigurationManager.AppSettings["IDStripStringStart"];
            string strEnd = ConfigurationManager.AppSettings["IDStripStringEnd"];

            try
            {
                // Example with markers "<<" and ">>": for "ab<<123>>c" the start is found at 2,
                // content begins at 4, the end marker is at 7, and the length is 3, giving "123".
                int indexOfFrames = stripString.IndexOf(strStart);
                if (indexOfFrames != -1)
                {
                    int indexOfFramesEnd = stripString.IndexOf(strEnd, indexOfFrames);
                    // If the end marker is missing, IndexOf returns -1 and the negative length
                    // makes Substring throw. The empty catch then returns the input unchanged, as
                    // it does for a null marker setting.
                    ret = stripString.Substring(indexOfFrames + strStart.Length, (indexOfFramesEnd - (indexOfFrames + strStart.Length)));
                }
            }
            catch { }

            return ret;
            
        }

        private string getHeaderUDF(XmlDocument xmlDoc, string fieldCode, XmlNamespaceManager nsmgr)
        {
            xmlHelper xmlHelpers = new xmlHelper();
            string retVal = "";

            // fieldCode takes three forms: plain text with no bracket, returned as is; a bracketed
            // path starting with n:bXML, evaluated from the document root; or a bracketed user
            // field code looked up in the request headers.
            if (fieldCode.IndexOf("[") == -1)
            {
                // We're not dealing with an element - just return the fieldCode which should just be raw data
                retVal = fieldCode;
            }
            else if (fieldCode.ToUpper().StartsWith("[N:BXML"))
            {
                // Retrieve value from bXML directly
                retVal = xmlHelpers.GetElement(fieldCode.Replace("[", "").Replace("]", ""), xmlDoc, nsmgr);
            }
            else
            {
                // Retrieve value from the request directly, search through all Headers and UserFields
                // until we find the correct header (we're looking for only a single value
                // anyway).
                XmlNodeList headerNodeList = xmlDoc.GetElementsByTagName("RequestHeader");
                // Every RequestHeader element in the document is searched, and when several user
                // fields share the code, the last one found wins.
                foreach (XmlNode node in headerNodeList)
                {
                    XmlNodeList fields = node.SelectNodes("n:UserFields/n:UserField", nsmgr);
                    foreach (XmlNode udfNode in fields)
                    {
                        // Field codes are compared without case after the brackets are removed. A
                        // UserField with no FieldCode child makes SelectSingleNode return null and
                        // throws NullReferenceException.
                        if (udfNode.SelectSingleNode("n:FieldCode", nsmgr).InnerText.ToUpper() == fieldCode.Replace("[", "").Replace("]", "").ToUpper())
                        {
                            retVal = udfNode.SelectSingleNode("n:FieldValue", nsmgr).InnerText;
                        }
                    }
                }
            }
            // An empty string comes back when no user field matches, and CallOrca then skips that
            // parameter.
            return retVal;

        }
    }
}
