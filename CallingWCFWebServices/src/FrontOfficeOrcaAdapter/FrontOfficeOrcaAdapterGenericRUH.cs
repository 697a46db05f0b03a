using System.Web;
using System.Web.Services;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace FrontOfficeOrcaAdapter
{
[System.Web.Services.WebServiceBinding(ConformsTo = System.Web.Services.WsiProfiles.BasicProfile1_1)]
[System.ComponentModel.ToolboxItem(false)]
[System.Web.Services.WebService(Namespace = "http://directa.melravik.com/ExternalSystemWS/", Description = "Front Office Request Update Hook For BMC Atrium Orchestrator")]
public class FrontOfficeOrcaAdapterGenericRUH : System.Web.Services.WebService
{
    static System.Net.Security.RemoteCertificateValidationCallback callback;

    /// <summary>
    /// Entry point for the request update hook. Each configured mapping whose Code equals the ID
    /// query string value runs its own orchestration call, and the UDFs from every match are
    /// appended into one string.
    /// </summary>
    [WebMethod]
    public System.Xml.XmlNode SubmitRequest(System.Xml.XmlNode xmlNode)
    {
        //================================================================
        // returns Front Office Request Update Hook - Inbound (bXML 5.4.1)
        //================================================================
        // Parameters:
        //		xmlNode		Original Front Office Request Update Hook - Directa
        //================================================================

        string requestID = "", directaVersion = "", variableUDF = "", requestStatus = "";
        // One-based row index that replaces a trailing "*" in a field code. It is declared outside
        // the config loop, so a second matching mapping continues counting from where the first
        // one stopped.
        int lineNumber = 1;

        //Objects
        helper clsHelper = new helper();
        xmlHelper clsXmlHelper = new xmlHelper();

        //Trace xmlNode
        clsHelper.writeTrace("Received From Directa", xmlNode.OuterXml);

        //Create new XML document from Request message
        System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
        // A null resolver means DTDs and external entities in the incoming payload are never
        // fetched while it loads.
        xmlDoc.XmlResolver = null;
        // The payload is reparsed into a document of its own so that the XPath queries and the
        // XSLT further down run against a standalone root.
        xmlDoc.LoadXml(xmlNode.OuterXml);

        //Create a namespace manager to use in the getElement methods
        System.Xml.XmlNamespaceManager nsmgr = new System.Xml.XmlNamespaceManager(xmlDoc.NameTable);
        nsmgr.AddNamespace("n", "http://www.melravik.com/Schemas");

        //Root node
        System.Xml.XmlNode rootNode = xmlDoc.SelectSingleNode("n:bXML", nsmgr);

        //Message Header info
        requestID = clsXmlHelper.GetElement("n:Request/n:RequestHeader/n:RequestID", rootNode, nsmgr).ToUpper();
        // Missing elements come back from GetElement as an empty string, not null, so the Version
        // argument passed to the transform is empty rather than failing.
        directaVersion = clsXmlHelper.GetElement("n:Header/n:MessageInfo/n:Version", rootNode, nsmgr);


        //Obtain query string ID
        try
        {
            // Outside an HTTP request this access throws. The empty catch leaves requestStatus at
            // "" so processing carries on with an empty ID.
            requestStatus = (System.Web.HttpContext.Current.Request.QueryString["ID"]);
        }
        catch
        {
        }

        //Make sure query string ID exists
        if (requestStatus == null)
        {
            // Only a missing ID parameter is rejected here. "ID=" with no value gets through, and
            // then no mapping is likely to match.
            throw new System.ApplicationException("Query string ID not found");
        }

        //Trace query string ID
        clsHelper.writeTrace("Received ID", requestStatus);

        //Set up the field mappings
        System.Xml.XmlDocument xmlConfigDoc = clsXmlHelper.GetXmlConfigFile("xml\\RUHConfig.xml");

        //Validate the config Xml
        clsXmlHelper.ValidateXml("schemas\\FrontOfficeOrcaRUHConfig.xsd", xmlConfigDoc);

        // Create the namespaces to use for xml processing - this is the default path for the nodes
        System.Xml.XmlNamespaceManager configNsmgr = new System.Xml.XmlNamespaceManager(xmlConfigDoc.NameTable);
        // The config XPaths use the "n" prefix, so the config file's elements have to sit in this
        // namespace for any lookup to succeed.
        configNsmgr.AddNamespace("n", "http://www.melravik.com/Schemas");

        //Update Config file and save
        System.Xml.XmlNodeList nodelist = xmlConfigDoc.GetElementsByTagName("RequestUpdateHookConfig");

        // A status that matches no mapping skips the Orca call entirely, and the reply is the
        // plain transform with its UserFields left unchanged.
        foreach (System.Xml.XmlNode node in nodelist)
        {
            // Matching is exact and case-sensitive after the config value has been trimmed.
            if (requestStatus == clsXmlHelper.GetElement("n:Code", node, configNsmgr))
            {

                //       
                //  ====================================================================================
                //  Call Orca service and get its return as XML
                //  ====================================================================================
                //       

                //  Orca service input parameters
                CallingWCFWebServices.OrcaService.ParametersType inputParam = new CallingWCFWebServices.OrcaService.ParametersType();
                //  See the XSD schema of executeProcess web serivce on how this inputParam.Input is setup, i.e. the number of params
                inputParam.Input = new CallingWCFWebServices.OrcaService.ParameterType[int.Parse(clsXmlHelper.GetElement("n:InputParameters/n:ParameterCount", node, configNsmgr))];

                //  Declare variables used in this node level
                System.Xml.XmlNodeList Orchestratorinputs = node.SelectNodes("n:InputParameters/n:Parameter", configNsmgr);
                // Counts only the parameters that produced a value, so the array fills from index
                // 0 without gaps. Slots past the count stay null when some values are empty.
                int inputsCount = 0;
                string trimmedStrippedInputParameterValue = "";


                //  Retrieve each Orchestrator input parameter from the Directa payload xmlNode and set up the local inputParam object
                //  Only populate inputParam.Input[inputsCount] if trimmedStrippedInputParameterValue.Length > 0
                foreach (System.Xml.XmlNode inputParameter in Orchestratorinputs)
                {
                    // A config Value of the form "[CODE]" is looked up as a header UDF, and any
                    // other text is passed through literally.
                    trimmedStrippedInputParameterValue = getHeaderUDF(xmlDoc, clsXmlHelper.GetElement("n:Value", inputParameter, configNsmgr), nsmgr);
                    trimmedStrippedInputParameterValue = processStrips(trimmedStrippedInputParameterValue);

                    // Parameters whose values come out empty are dropped completely. If
                    // ParameterCount is smaller than the number of non-empty values, this indexer
                    // throws.
                    if (trimmedStrippedInputParameterValue.Length > 0)
                    {
                        inputParam.Input[inputsCount] = new CallingWCFWebServices.OrcaService.ParameterType
                        {
                                                            Name = new CallingWCFWebServices.OrcaService.NameType
                                                            {
                                                                        Value = clsXmlHelper.GetElement("n:Name", inputParameter, configNsmgr),
                                                                        required = true
                                                            },

                                                            Value = new CallingWCFWebServices.OrcaService.ValueType
                                                                {
                                                                    Text = trimmedStrippedInputParameterValue,
                                                                    type = clsXmlHelper.GetElement("n:Type", inputParameter, configNsmgr),
                                                                }
                        };
                        inputsCount++;
                    }
                }

                // This sets a process-wide callback that affects every outgoing HTTPS call in the
                // AppDomain, not only this client. It is reassigned on every matching mapping.
                System.Net.ServicePointManager.ServerCertificateValidationCallback =
                 delegate(object sender, 
                          System.Security.Cryptography.X509Certificates.X509Certificate certificate, 
                          System.Security.Cryptography.X509Certificates.X509Chain chain, 
                          System.Net.Security.SslPolicyErrors sslPolicyErrors)

                 {
                     //  Accept only certificates that pass the standard checks
                     return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                 };




                //  Prepare to call Orca web service
                CallingWCFWebServices.OrcaService.ParametersType outputParam;
                // A new client is created for each matching mapping and closed after its call.
                CallingWCFWebServices.OrcaService.OrchestratorServiceClient client =
                                                helper.CreateOrchestratorServiceClient(
                                                        System.Configuration.ConfigurationManager.AppSettings["OrcaURL"],
                                                        System.Configuration.ConfigurationManager.AppSettings["OrcaUserId"],
                                                        System.Configuration.ConfigurationManager.AppSettings["OrcaPassword"]
                                                        );

                
                // GridName and ProcessName come from the matched mapping, and the call blocks for
                // up to the binding's 180-second send timeout.
                outputParam = client.executeProcess(clsXmlHelper.GetElement("n:GridName", node, configNsmgr), 
                                                     clsXmlHelper.GetElement("n:ProcessName", node, configNsmgr), 
                                                     inputParam);
                client.Close();


                //  Retrieve OutputParameters
                System.Xml.XmlNode[] orcaresults = (System.Xml.XmlNode[])outputParam.Output.Parameter[0].Value.XmlDoc;

                //       
                //  ====================================================================================
                //  Processing of Orca service return Xml results AND creation of Xml that feed Atrium Core
                //  ====================================================================================
                //       

                //  Create xmldocument based on the results of the output object
                System.Xml.XmlDocument resultsDoc = new System.Xml.XmlDocument();
                resultsDoc.XmlResolver = null;
                // Only the first node of the first output parameter is parsed. Any other output
                // parameters or nodes are ignored.
                resultsDoc.LoadXml(orcaresults[0].OuterXml);

                //  Prepare to process multiple entries and loop
                System.Xml.XmlNodeList namespaceresults = node.SelectNodes("n:Namespaces/n:Namespace", configNsmgr);

                //  This enables namespace resolution of multiple namespace prefixes not only the one defined at root node
                System.Xml.XmlNamespaceManager nsmgr2 = new System.Xml.XmlNamespaceManager(new System.Xml.NameTable());
                // Each Namespace entry has the form prefix="uri"; for example a="urn:x" gives
                // prefix a with URI urn:x once the quotes are removed. An entry with no "=" throws
                // IndexOutOfRange.
                foreach (System.Xml.XmlNode ns in namespaceresults)
                {
                    string[] ary = ns.InnerText.Split(new char[] { '=' });
                    nsmgr2.AddNamespace(ary[0], ary[1].Replace("\"",""));
                }


                //  Parse the Orca results based on the meta data input configuration through the listedFixedElements aka the Expected "XPaths" of the Payload
                System.Xml.XmlNodeList outputElements = resultsDoc.GetElementsByTagName(clsXmlHelper.GetElement("n:ResultsNodeName", node, configNsmgr));

                //  Processing for each output meta data configuration
                if (outputElements.Count > 0)
                {
                    // The match is on local element name in any namespace. Each matching element
                    // is one result row, and every row emits the full set of output parameters.
                    foreach (System.Xml.XmlElement element in resultsDoc.GetElementsByTagName(clsXmlHelper.GetElement("n:ResultsNodeName", node, configNsmgr)))
                    {
                        //  Processing for each listed output meta data configuration
                        System.Xml.XmlNodeList listedServiceOutputMetadata = node.SelectNodes("n:OutputParameters/n:Parameter", configNsmgr);
                        foreach (System.Xml.XmlNode serviceOutputMetadata in listedServiceOutputMetadata)
                        {
                            // This XPath is relative to the current result element, and its
                            // prefixes must be declared in nsmgr2.
                            string xPathResults = clsXmlHelper.GetElement("n:Name", serviceOutputMetadata, configNsmgr);   // e.g. WaitConfirmation/Post/Number
                            // A trailing "*" turns into the row number, so the first row gives
                            // ...ini1 and the second ...ini2.
                            string metaDataAtriumCoreCode = clsXmlHelper.GetElement("n:RequestFieldCode", serviceOutputMetadata, configNsmgr);   // e.g. AKWArgsInOut.P_WorkInboxKey_ini*

                            //  Check for this flag meta for known processing
                            if (metaDataAtriumCoreCode.EndsWith("*"))
                            {
                                // Replace the star as the index to the Treefield the Request is about to update
                                metaDataAtriumCoreCode = metaDataAtriumCoreCode.Replace("*", lineNumber.ToString());  
                            }

                            //  Obtain the Orca results with its xpath and its NameSpace prefix parse
                            System.Xml.XmlNode updatedOrcaresults = element.SelectSingleNode(xPathResults, nsmgr2);

                            // Get the Results node value respectively; a row without this node
                            // gives an empty value, so its user field is left out
                            string results = updatedOrcaresults == null ? "" : CheckForDate(updatedOrcaresults.InnerText);

                            //Add the mapped fields
                            variableUDF += getUDF(metaDataAtriumCoreCode, results);

                        }

                        // Increment the line number 
                        lineNumber++;

                    }
                }
            }


        }

        {
            //  Transform the Requeest Update string to a bXML request update hook message - inbound

            //  Put arguments in an ArgumentList
            System.Xml.Xsl.XsltArgumentList ArgList = new System.Xml.Xsl.XsltArgumentList();
            {
                System.Xml.XmlDocument fXml;

                // UTC time with a "Z" suffix.
                ArgList.AddParam("CreatedDateTime", "", System.DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss") + "Z");

                ArgList.AddParam("RequestId", "", requestID.ToUpper());
                ArgList.AddParam("Version", "", directaVersion);

                //  Perform the XSL transform.  There is no InParameter preprocessing in this call, as the payload is standard memberCatalog bXML
                fXml = helper.getXslTransformation("xslt\\MapToRequestUpdateHookInbound.xslt", xmlDoc, ArgList);

                //  Replace the UserFields with the mapped variable UDFs
                {
                    //  Only when there are mapped variable UDFs
                    if (variableUDF.Length > 0)
                    {
                        // Every UserFields element in the transformed output is overwritten with
                        // the same UDF string. Whatever the XSLT put in them is discarded.
                        System.Xml.XmlNodeList updateVariableUDFNodes = fXml.GetElementsByTagName("UserFields");

                        foreach (System.Xml.XmlNode updateVariableUDFNode in updateVariableUDFNodes)
                        {
                            // variableUDF is assembled from escaped values, so the result parses
                            // as well-formed XML fragments.
                            updateVariableUDFNode.InnerXml = variableUDF;
                        }

                    }
                }

                //  Trace the returned request
                clsHelper.writeTrace("Transformed to Request Update Inbound", fXml.InnerXml);

                return fXml;
            }
        }


    }

    /// <summary>
    /// Reformats values that look like ISO timestamps into a long readable form. Any value that
    /// fails to parse is returned unchanged.
    /// </summary>
    private string CheckForDate(string fieldValue)
    {
        //================================================================
        //  Date Check
        //================================================================

        string newValue = fieldValue;

        // NAIVE anticipates Task Last Update Date as follows:
        //  2013-08-30T11:46:43Z   
        if (fieldValue.StartsWith("20") && fieldValue.Contains(":") && fieldValue.Contains("-"))
        {
            // Parse follows the server culture and turns "Z" into local time. For example,
            // 2013-08-30T11:46:43Z becomes 12:46:43 on a UTC+1 server.
            try
            {
                //  Format date - e.g. Thursday, 15 August 2013, 14:23:00
                newValue = System.DateTime.Parse(fieldValue).ToString("dddd, dd MMMM yyyy, HH:mm:ss");
            }
            catch { }
        }


        return newValue;
    }

    /// <summary>
    /// Returns the text between the configured start and end markers. When there is no start marker
    /// the input is returned unchanged.
    /// </summary>
    private string processStrips(string stripString)
    {
        //  Strip the prefix and suffix only if they exist in stripString
        string outputString = stripString;

        //  Get the tag lines from config file
        string idStripStringStart = System.Configuration.ConfigurationManager.AppSettings["IDStripStringStart"];
        string idStripStringEnd = System.Configuration.ConfigurationManager.AppSettings["IDStripStringEnd"];

        try
        {
            int startOfSubstring;
            // A null IDStripStringStart setting throws at this point. The catch then returns the
            // input unchanged.
            startOfSubstring = stripString.IndexOf(idStripStringStart);

            //  Proceed only when found
            if (startOfSubstring != -1 )
            {
                int endOfSubstring;
                // When the end marker is missing, endOfSubstring is -1 and Substring throws. The
                // catch then keeps the original string.
                endOfSubstring = stripString.IndexOf(idStripStringEnd, startOfSubstring);

                //  Strip equivalent to trimmed substring
                outputString = stripString.Substring(startOfSubstring + idStripStringStart.Length, endOfSubstring - (startOfSubstring + idStripStringStart.Length));
            }
        }
        catch { }

        return outputString;
    }

    private string getUDF(string fieldCode, string fieldValue)
    {
        //================================================================
        // Returns a string with xml for a variable UDF
        //================================================================
        // Parameters:
        //		fieldCode	Atrium Core variable UDF code
        //		fieldValue	Field value for this variable UDF

        if (fieldValue.Length > 0)
        {
            // Only the value is escaped. fieldCode is inserted raw, so it has to contain no XML
            // markup characters.
            return ("<UserField><FieldCode>" + fieldCode.Trim() + "</FieldCode><SingleValueType><Value>"
                    + System.Security.SecurityElement.Escape(fieldValue)
                    + "</Value></SingleValueType></UserField>");
        }

        // Empty values produce no element at all, so that output field is left out rather than
        // being sent blank.
        return "";
    }

    private string getHeaderUDF(System.Xml.XmlDocument xmlDoc, string fieldCode, System.Xml.XmlNamespaceManager nsmgr)
    {
        //====================================================================================================================================
        // Returns the value from Atrium Core bXML Request for given field code or empty string f field not found
        //====================================================================================================================================
        // Parameters:
        //		clsXmlDoc					bXML Request xmlDoc saved from xml node at start of class - contains everything we could send in bXML
        //		fieldCode					UDF code for field we want to retrieve - could be header/line/variable udf
        //      nsmgr                       
        //====================================================================================================================================
        // Output parameters:
        //		Returns       				fieldValue, or empty string if field not found

        //Objects
        xmlHelper clsXmlHelper = new xmlHelper();

        string fieldValue = "";

        // Text without "[" is treated as a literal parameter value, not a lookup key.
        if (fieldCode.IndexOf("[") == -1)
        {
            // If its not a Fo UDF replace fieldValue with its entry
            fieldValue = fieldCode;
        }
        else if (fieldCode.ToUpper() == "[*REQUESTID]")
        {
            //==========================================
            // These processes applies for Request Update
            //==========================================
            //Special Cases
            fieldValue = clsXmlHelper.GetElement("n:bXML/n:RequestTask/n:Request/n:RequestHeader/n:ClientRequestID", xmlDoc, nsmgr);
        }
        else
        {

            //Get Header UDFs

            System.Xml.XmlNodeList headerCollection = xmlDoc.GetElementsByTagName("RequestHeader");

            //Loop throuh the udf's
            foreach (System.Xml.XmlNode header in headerCollection)
            {
                System.Xml.XmlNodeList udfCollection = header.SelectNodes("n:UserFields/n:UserField", nsmgr);

                //Loop throuh the udf's
                foreach (System.Xml.XmlNode udf in udfCollection)
                {
                    //Check if this is the correct field
                    if (udf.SelectSingleNode("n:FieldCode", nsmgr).InnerText.ToUpper() == fieldCode.Replace("[", "").Replace("]", "").ToUpper())
                    {
                        // If the same code appears more than once, the last match wins. When
                        // nothing matches the result stays "".
                        fieldValue = udf.SelectSingleNode("n:SingleValueType/n:Value", nsmgr).InnerText;
                    }
                }
            }
        }

        return fieldValue;
    }

}

}
