using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Web.Caching;
using System.Web.Configuration;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using CallingWCFWebServices.OrcaService;

public class helper
{
    //Constructor
    public helper()
    {
    }

    public string NormalisePath(string PathName)
    {
        //=================================================
        // Normalise file paths to allow for missing "/"
        //=================================================
        if (!PathName.EndsWith("\\"))
        {
            PathName = PathName + "\\";
        }

        return PathName;
    }


    public SqlParameter CreateParameter<T>(string parameterName, SqlDbType parameterType, T parameterValue, int parameterSize)
    {
        //==============================
        // Function for creating new parameters
        //==============================

        // Create new parameter
        SqlParameter newParameter = new SqlParameter();

        // Set each of the required elements
        newParameter.ParameterName = parameterName;
        newParameter.SqlDbType = parameterType;
        newParameter.Value = parameterValue;

        // Only set the size for string or char parameters, else an error occurs
        if (parameterType == SqlDbType.VarChar | parameterType == SqlDbType.Char)
        {
            // Set the size of the parameter
            newParameter.Size = parameterSize;
        }

        return newParameter;
    }


    //Function to write output to log
    public void writeTrace(string Description, string Message)
    {

        // Logging happens only when TraceLog is exactly "true", and the comparison is
        // case-sensitive.
        if (ConfigurationManager.AppSettings["TraceLog"] == "true")
        {
            this.writeToLog("\r\n---------------------------------------------------------------------\r\n"
                           + DateTime.Now.ToLongTimeString() + " " + Description + ":\r\n" + Message
                           + "\r\n---------------------------------------------------------------------\r\n");
        }
    }


    //Function to write to log
    public void writeToLog(string LogText)
    {
        //=============================================================================================
        // This function appends the given text to the daily log file
        //=============================================================================================
        //Date stamp each log
        string logPath = (ConfigurationManager.AppSettings["LogPath"] + System.DateTime.Now.ToString("yyyyMMdd") + ".log");

        //Physical path
        string LogPath = HttpContext.Current.Request.MapPath(logPath);

        System.IO.TextWriter outfile;

        try
        {
            //Point to out file, closed also when the write fails
            using (outfile = System.IO.File.AppendText(LogPath))
            {
                //Write data out
                outfile.WriteLine(LogText);
            }

        }

        catch (Exception ex)
        {
            throw new ApplicationException("Error logging :" + ex.Message);
        }

    }


    public static XmlDocument getXMLDoc(string _file)
    {
        //================================================================
        // Load XML from file
        //================================================================

        XmlDocument _returnDoc;

        //translate to the physical path
        string filename = HttpContext.Current.Request.MapPath(_file);

        //if file is not in cache, load from disk
        if (HttpContext.Current.Cache[filename] == null)
        {
            _returnDoc = new XmlDocument();
            try
            {
                _returnDoc.Load(filename);
            }
            catch (Exception e)
            {
                throw new ApplicationException("Error loading XML document from file "
                    + filename + ":" + e.Message);
            }
            //cache it until the file changes
            CacheDependency FileDependency = new CacheDependency(filename);
            // The cached XmlDocument is shared across requests, so callers must not modify it.
            HttpContext.Current.Cache.Insert(filename, _returnDoc, FileDependency);

            

        }
        else
        {
            _returnDoc = (XmlDocument)HttpContext.Current.Cache[filename];
        }

        return _returnDoc;

    }



    private static XslCompiledTransform getXslTransform(string transformName)
    {
        //================================================================
        // Get XSLT transform
        //================================================================
        XslCompiledTransform xslTransform = new XslCompiledTransform();
        XsltSettings xslSettings = new XsltSettings();
        // Scripts embedded in the stylesheet can run server code, so the XSLT files have to stay
        // under controlled access.
        xslSettings.EnableScript = true;

        string transformPath = HttpContext.Current.Request.MapPath(transformName);

        // Loaded and compiled fresh on every call. Nothing is cached.
        xslTransform.Load(transformPath, xslSettings, null);

        return xslTransform;
    }


    public static XmlDocument getXslTransformation(string XsltName, XmlNode xNode, XsltArgumentList ArgList)
    {
        //================================================================
        // Get the transform file and transform the input node
        //================================================================

        XmlDocument TransformResult = new XmlDocument();


        XslCompiledTransform xsltransform = getXslTransform(XsltName);

        using (XmlWriter xmlWriter = TransformResult.CreateNavigator().AppendChild())
        {
            xsltransform.Transform(xNode, ArgList, xmlWriter);
        }

        return TransformResult;

    }



    public static OrchestratorServiceClient CreateOrchestratorServiceClient(string uri,
                                        string username, string password)
    {

        //================================================================
        // This function Creates Binding for orca services
        //================================================================
        //
        WSHttpBinding binding = new WSHttpBinding();
        // HTTPS supplies transport security, and the username and password travel in the SOAP
        // security header.
        binding.Security.Mode = SecurityMode.TransportWithMessageCredential;
        binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
        binding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
        binding.Security.Message.NegotiateServiceCredential = false;
        binding.Security.Message.EstablishSecurityContext = false;
        //100 MB data
        binding.MaxReceivedMessageSize = 100 * 1024 * 1024; //Value * KB * MB
        binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
        binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;

        // Setting the timestamp off is the key to match the security policy
        // Of the web services bnidngs created in Artium Orchestrator: Use15TokenProfile.
        // The datetime issue seesm to be the cause of "An error occurred when verifying security for the message."
		// on the client bnidng
        BindingElementCollection elements = binding.CreateBindingElements();
        // The security timestamp is removed so the client's policy matches the server's, which
        // avoids the security verification error.
        elements.Find<SecurityBindingElement>().IncludeTimestamp = false;
        // Plain SOAP 1.1 with no WS-Addressing headers.
        elements.Find<TextMessageEncodingBindingElement>().MessageVersion = MessageVersion.Soap11;

        // Create the binding
        CustomBinding cb = new CustomBinding(elements);
         // provides reliable processing incase import is large
        cb.SendTimeout =  System.TimeSpan.FromMilliseconds(180000);
        
       return new OrchestratorServiceClient(cb, new EndpointAddress(uri))
            {
                ClientCredentials =
                {
                    UserName = { UserName = username, Password = password }
                }
            };

    }



}
