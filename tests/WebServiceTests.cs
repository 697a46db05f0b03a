/*
 * Calls the adapter's three asmx pages over HTTP as SOAP 1.1 clients. Call wraps the parameters in
 * an element named after the method, in the given namespace, and posts it; Fault then pulls out
 * the faultstring. The tests check a generated id and a trace line for an unknown request type,
 * and a transformed document for an unconfigured status. They also check faults for a missing or
 * unknown ID or a settings file that breaks its schema, and that configured entries reach the
 * orchestration call. The schema test rewrites a settings file on disk and restores it, so
 * concurrent calls can see the broken file.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Xml;
using Xunit;

namespace FrontOfficeOrcaAdapter.Tests
{
    /// <summary>
    /// Calls the web services as the front office does, with SOAP 1.1 POSTs to the host that the
    /// test command starts on 127.0.0.1:8080.
    /// </summary>
    public class WebServiceTests
    {
        const string Host = "http://127.0.0.1:8080/";
        const string FulfilmentNs = "http://www.melravik.com/RequestFulfillment/";
        const string ExternalSystemNs = "http://directa.melravik.com/ExternalSystemWS/";
        const string BxmlNs = "http://www.melravik.com/Schemas";

        /// <summary>
        /// Four levels up from the test binaries, then into the web project; the log and settings
        /// tests read files there.
        /// </summary>
        static readonly string WebFolder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "..", "..", "..", "..", "CallingWCFWebServices", "src", "FrontOfficeOrcaAdapter"));

        /// <summary>Posts one SOAP call and returns the SOAP body of the answer.</summary>
        static XmlElement Call(string page, string ns, string method, string parameters)
        {
            string envelope = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + method + " xmlns=\"" + ns + "\">" + parameters + "</" + method + "></soap:Body></soap:Envelope>";
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, Host + page);
                // The namespace ends in a slash, so appending the method name gives the quoted
                // action URI the service expects.
                request.Headers.Add("SOAPAction", "\"" + ns + method + "\"");
                request.Content = new StringContent(envelope, Encoding.UTF8, "text/xml");
                XmlDocument answer = new XmlDocument();
                // The body is parsed whatever the HTTP status, so a SOAP fault comes back as an
                // element like any answer.
                answer.LoadXml(client.SendAsync(request).Result.Content.ReadAsStringAsync().Result);
                // The root is the Envelope; its first child is taken as the Body, which holds only
                // when the answer has no Header.
                return (XmlElement)answer.DocumentElement.FirstChild;
            }
        }

        static string Fault(XmlElement body)
        {
            // Fault is in the envelope namespace, so it is matched by local name; faultstring is
            // unqualified.
            XmlNode fault = body.SelectSingleNode("*[local-name()='Fault']/faultstring");
            Assert.True(fault != null, "expected a SOAP fault: " + body.InnerXml);
            return fault.InnerText;
        }

        /// <summary>
        /// The request document is escaped, so it travels as text inside requestXml rather than as
        /// child elements.
        /// </summary>
        static string ExecuteParameters(string requestType, string clientRequestId)
        {
            string bxml = "<bXML xmlns=\"" + BxmlNs + "\"><RequestTask><Request><RequestHeader>"
                + "<RequestType><Code>" + requestType + "</Code></RequestType><ClientRequestID>" + clientRequestId + "</ClientRequestID>"
                + "<UserFields><UserField><FieldCode>USERNAME</FieldCode><FieldValue>[[jdoe]]</FieldValue></UserField></UserFields>"
                + "</RequestHeader></Request></RequestTask></bXML>";
            return "<activeTaskId>1</activeTaskId><directaRequestId>42</directaRequestId><directaUrl /><connectaUrl />"
                + "<requestXml>" + System.Security.SecurityElement.Escape(bxml) + "</requestXml>";
        }

        /// <summary>
        /// RequestID is lower case here; the update hook test expects it back as "REQ-77".
        /// </summary>
        const string UpdateHook = "<xmlNode><bXML xmlns=\"" + BxmlNs + "\"><Header><MessageInfo><Version>6.00</Version></MessageInfo></Header>"
            + "<Request><RequestHeader><RequestID>req-77</RequestID><UserFields><UserField><FieldCode>APPROVER</FieldCode>"
            + "<SingleValueType><Value>ann</Value></SingleValueType></UserField></UserFields></RequestHeader></Request></bXML></xmlNode>";

        const string ListBoxParameters = "<parameters><bXML xmlns=\"" + BxmlNs + "\"><RequestHeader><UserFields><UserField>"
            + "<FieldCode>DEPARTMENT</FieldCode><SingleValueType><Value>Sales</Value></SingleValueType></UserField></UserFields>"
            + "</RequestHeader></bXML></parameters>";

        [Fact]
        public void ExecuteWithAnUnconfiguredRequestTypeReturnsAGuidAndTracesTheRequest()
        {
            string clientRequestId = Guid.NewGuid().ToString("N");

            XmlElement body = Call("FrontOfficeOrcaAdapter.asmx", FulfilmentNs, "Execute", ExecuteParameters("NOTCONFIGURED", clientRequestId));

            Guid result;
            Assert.True(Guid.TryParse(body.InnerText, out result), body.InnerXml);
            // The trace file is named by today's date, as yyyyMMdd.log.
            string log = Path.Combine(WebFolder, "logs", DateTime.Now.ToString("yyyyMMdd") + ".log");
            Assert.Contains("Received:", File.ReadAllText(log));
            Assert.Contains(clientRequestId, File.ReadAllText(log));
        }

        [Fact]
        public void SubmitRequestWithAnUnconfiguredStatusReturnsTheTransform()
        {
            // The ID query value picks the configuration entry; OPEN is a status with no
            // configured handling.
            XmlElement body = Call("FrontOfficeOrcaAdapterGenericRUH.asmx?ID=OPEN", ExternalSystemNs, "SubmitRequest", UpdateHook);

            XmlNamespaceManager ns = new XmlNamespaceManager(body.OwnerDocument.NameTable);
            ns.AddNamespace("n", BxmlNs);
            // The Body's child is the response element, its child the result, and under that the
            // transformed bXML.
            XmlNode inbound = body.SelectSingleNode("*/*/n:bXML", ns);
            Assert.True(inbound != null, body.InnerXml);
            Assert.Equal("REQ-77", inbound.SelectSingleNode("n:Request/n:RequestHeader/n:RequestID", ns).InnerText);
            Assert.Equal("6.00", inbound.SelectSingleNode("n:Header/n:MessageInfo/n:Version", ns).InnerText);
            Assert.Equal("RequestUpdateHookInbound", inbound.SelectSingleNode("n:Header/n:MessageInfo/n:DocumentType", ns).InnerText);
            // UserFields is kept but comes back with no children.
            Assert.Empty(inbound.SelectSingleNode("n:Request/n:RequestHeader/n:UserFields", ns).ChildNodes);
        }

        [Fact]
        public void ASettingsFileThatBreaksItsSchemaIsAFault()
        {
            string settings = Path.Combine(WebFolder, "xml", "RUHConfig.xml");
            // Raw bytes are saved and written back in finally, so the file is restored even when
            // an assertion fails.
            byte[] original = File.ReadAllBytes(settings);
            try
            {
                // A non-numeric ParameterCount breaks the settings schema.
                File.WriteAllText(settings, File.ReadAllText(settings).Replace("<ParameterCount>1</ParameterCount>", "<ParameterCount>one</ParameterCount>"));

                string fault = Fault(Call("FrontOfficeOrcaAdapterGenericRUH.asmx?ID=OPEN", ExternalSystemNs, "SubmitRequest", UpdateHook));

                Assert.Contains("System.ApplicationException: XML does not match schema schemas\\FrontOfficeOrcaRUHConfig.xsd", fault);
            }
            finally
            {
                File.WriteAllBytes(settings, original);
            }
        }

        [Theory]
        [InlineData("FrontOfficeOrcaAdapterGenericRUH.asmx", "SubmitRequest", "Query string ID not found")]
        [InlineData("FrontOfficeOrcaAdapterGenericELB.asmx", "GetExternalListboxData", "Query string ID not found")]
        [InlineData("FrontOfficeOrcaAdapterGenericELB.asmx?ID=NOPE", "GetExternalListboxData", "Listbox ID:NOPE was not found in configuration file")]
        public void MissingOrUnknownIDIsAFault(string page, string method, string message)
        {
            // SubmitRequest takes the update hook payload; GetExternalListboxData takes the list
            // box parameters.
            string parameters = method == "SubmitRequest" ? UpdateHook : ListBoxParameters;

            Assert.Contains("System.ApplicationException: " + message, Fault(Call(page, ExternalSystemNs, method, parameters)));
        }

        /// <summary>
        /// A configured entry gets as far as the orchestration call, which fails under Mono before
        /// anything is sent (Mono's WCF asks for a service certificate).
        /// </summary>
        [Theory]
        [InlineData("FrontOfficeOrcaAdapter.asmx", FulfilmentNs, "Execute")]
        [InlineData("FrontOfficeOrcaAdapterGenericELB.asmx?ID=USERS", ExternalSystemNs, "GetExternalListboxData")]
        [InlineData("FrontOfficeOrcaAdapterGenericRUH.asmx?ID=APPROVED", ExternalSystemNs, "SubmitRequest")]
        public void AConfiguredEntryCallsTheOrchestrationServer(string page, string ns, string method)
        {
            // Each method gets a payload its page accepts, so the call gets past input handling to
            // the orchestration step.
            string parameters = method == "Execute" ? ExecuteParameters("newUser", "R1")
                : method == "SubmitRequest" ? UpdateHook : ListBoxParameters;

            Assert.Contains("at System.ServiceModel.", Fault(Call(page, ns, method, parameters)));
        }
    }
}
