namespace CallingWCFWebServices
{

/// <summary>
/// Helpers for locating certificates in the Windows certificate store.
/// </summary>
public static class X509CertificateTools
{
    //================================================================
    // X509 Certificate Tools
    //================================================================
    // Contains methods used to find a certificate in the
    // local certificate store.
    //
    
    /// <summary>
    /// Converts the base 64 encoded certificate Id to hexadecimal.
    /// </summary>
    public static string ConvertBase64EncodedCertificateIdToHex(string certificateId)
    {
        // Null and empty pass straight through, and the find call receives them as they are.
        if (string.IsNullOrEmpty(certificateId))
        {
            return certificateId;
        }

        // Throws FormatException when the input is not Base64. For example "AQI=" decodes to the
        // bytes 01 02 and gives "0102".
        byte[] data = System.Convert.FromBase64String(certificateId);
        System.Text.StringBuilder sb = new System.Text.StringBuilder(data.Length * 2);

        foreach (byte b in data)
        {
            sb.Append(b.ToString("x2"));
        }
        
        return sb.ToString();
    }

    /// <summary>
    /// Finds a certificate (by subject key identifier).
    /// </summary>
    public static System.Security.Cryptography.X509Certificates.X509Certificate2 FindCertificate(
        System.Security.Cryptography.X509Certificates.StoreLocation storeLocation,
        System.Security.Cryptography.X509Certificates.StoreName storeName,
        string base64EncodedSubjectKeyIdentifier)
    {
        // X509FindType.FindBySubjectKeyIdentifier expects hex, so the Base64 identifier is
        // converted first.
        return X509CertificateTools.FindCertificate(storeLocation, storeName,
            System.Security.Cryptography.X509Certificates.X509FindType.FindBySubjectKeyIdentifier,
            ConvertBase64EncodedCertificateIdToHex(base64EncodedSubjectKeyIdentifier));
    }
    
    /// <summary>
    /// Finds a certificate (using specified find type and find value).
    /// </summary>
    public static System.Security.Cryptography.X509Certificates.X509Certificate2 FindCertificate(
        System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, 
        System.Security.Cryptography.X509Certificates.StoreName storeName,
        System.Security.Cryptography.X509Certificates.X509FindType findType, object findValue)
    {
        return X509CertificateTools.FindCertificate(storeLocation, storeName, findType, findValue, false);
    }
    
    /// <summary>
    /// Finds a certificate (using specified find type and find value).
    /// </summary>
    public static System.Security.Cryptography.X509Certificates.X509Certificate2 FindCertificate(
        System.Security.Cryptography.X509Certificates.StoreLocation storeLocation,
        System.Security.Cryptography.X509Certificates.StoreName storeName,
        System.Security.Cryptography.X509Certificates.X509FindType findType, 
        object findValue, bool validOnly)
    {
        System.Security.Cryptography.X509Certificates.X509Certificate2 certificate = null;

        System.Security.Cryptography.X509Certificates.X509Store store =
            new System.Security.Cryptography.X509Certificates.X509Store(storeName, storeLocation);

        // OpenExistingOnly throws when the store does not exist instead of creating it.
        store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.OpenExistingOnly);
	    
        try
	    {
		    System.Security.Cryptography.X509Certificates.X509Certificate2Collection certificates =
                store.Certificates.Find(findType, findValue, validOnly);
            
            // Zero matches or several matches both return null, so an ambiguous search never picks
            // a certificate.
            if (certificates.Count == 1)
	        {
                // A copy is returned because every found instance, including the first one, is
                // reset just below.
                certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(certificates[0]);
            }
            foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 cert
                in certificates)
            {
                cert.Reset();
                
            }
	    }
	    finally
	    {
		    // The store is always closed, including when Find throws.
		    store.Close();
	    }

	    return certificate;
    }
}

public enum WseSecurityAssertion
{
    MutualCertificate10 = 0,
    MutualCertificate11 = 1,
}

/// <summary>
/// Custom binding: mutual-certificate message security, then text encoding, then an HTTP or HTTPS
/// transport.
/// </summary>
public class WseHttpBinding : System.ServiceModel.Channels.Binding
{
    //================================================================
    // WseHttpBinding Class
    //================================================================
    // This class enables the construction of the appropriate bindings.
	//
	
    //
    // Private Fields
    //
    private System.Nullable<long> maxReceivedMessageSize = null;

    /// <summary>
    /// Initializes a new instance of the <see cref="WseHttpBinding"/> class.
    /// </summary>
    public WseHttpBinding(WseSecurityAssertion securityAssertion)
    {
        this.SecurityAssertion = securityAssertion;
        this.ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas();
    }

    /// <summary>
    /// Gets the security assertion.
    /// </summary>
    public WseSecurityAssertion SecurityAssertion
    {
        get;
        private set;
    }

    /// <summary>
    /// Gets or sets a value indicating whether to require signature confirmation.
    /// </summary>
    public bool RequireSignatureConfirmation
    {
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the message protection order.
    /// </summary>
    public System.ServiceModel.Security.MessageProtectionOrder MessageProtectionOrder
    {
        get;
        set;
    }

    /// <summary>
    /// Gets or sets the default algorithm suite.
    /// </summary>
    public System.ServiceModel.Security.SecurityAlgorithmSuite DefaultAlgorithmSuite
    {
        get;
        set;
    }

    /// <summary>
    /// Gets or sets a value indicating whether to use SSL.
    /// </summary>
    public bool UseSsl
    {
        get;
        set;
    }

    /// <summary>
    /// Gets the URI transport scheme for the channels and listeners that are
    /// configured with this binding.
    /// </summary>
    public override string Scheme
    {
        get
        {
            if (!this.UseSsl)
            {
                return System.Uri.UriSchemeHttp;
            }

            return System.Uri.UriSchemeHttps;
        }
    }

    /// <summary>
    /// Gets or sets the maximum size for a serialized message that can be received on this binding.
    /// </summary>
    public long MaxReceivedMessageSize
    {
        get
        {
            System.Nullable<long> size = this.maxReceivedMessageSize;
            
            if (!size.HasValue)
            {
                // -1 means no limit was set, and the transport default stays in effect.
                return -1;
            }

            return size.GetValueOrDefault();
        }

        set
        {
            this.maxReceivedMessageSize = new System.Nullable<long>(value);
        }
    }

    /// <summary>
    /// Gets or sets the XML reader quotas which control the maximum complexity of SOAP messages
    /// that can be processed by endpoints configured with this binding.
    /// </summary>
    public System.Xml.XmlDictionaryReaderQuotas ReaderQuotas
    {
        get;
        set;
    }

    /// <summary>
    /// Construct binding elements for each layer in the stack
    /// </summary>
    public override System.ServiceModel.Channels.BindingElementCollection CreateBindingElements()
    {
        System.ServiceModel.Channels.BindingElementCollection bindingElements =
            new System.ServiceModel.Channels.BindingElementCollection();

        //
        // Construct and store the transport binding element.
        //
        System.ServiceModel.Channels.TransportBindingElement transport;

        if (this.UseSsl)
        {
            transport = new System.ServiceModel.Channels.HttpsTransportBindingElement();
        }
        else
        {
            transport = new System.ServiceModel.Channels.HttpTransportBindingElement();
        }

        if (this.maxReceivedMessageSize.HasValue)
        {
            // Applied only when it has been set explicitly.
            transport.MaxReceivedMessageSize = this.maxReceivedMessageSize.Value;
        }

        //
        // Construct and store the security binding element.
        //
        System.ServiceModel.Channels.SecurityBindingElement securityElement;

        switch (this.SecurityAssertion)
        {
            case WseSecurityAssertion.MutualCertificate10:

                securityElement =
                    System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateBindingElement(
                    System.ServiceModel.MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10);

                // Checked after the element is created, so an unsupported combination fails when
                // the bindings are built, not at construction.
                if (this.RequireSignatureConfirmation)
                {
                    throw new System.InvalidOperationException("Signature Confirmation is not supported for this Security Assertion Type");
                }

                ((System.ServiceModel.Channels
                        .AsymmetricSecurityBindingElement)securityElement)
                            .MessageProtectionOrder = this.MessageProtectionOrder;
                
                ((System.ServiceModel.Channels
                        .AsymmetricSecurityBindingElement)securityElement)
                            .AllowSerializedSigningTokenOnReply = true;
                
                break;

            case WseSecurityAssertion.MutualCertificate11:

                securityElement = 
                    System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateBindingElement(
                        System.ServiceModel.MessageSecurityVersion.WSSecurity11WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11);

                ((System.ServiceModel.Channels
                        .SymmetricSecurityBindingElement)securityElement)
                            .RequireSignatureConfirmation = this.RequireSignatureConfirmation;
                
                ((System.ServiceModel.Channels
                        .SymmetricSecurityBindingElement)securityElement)
                            .MessageProtectionOrder = this.MessageProtectionOrder;
                
                break;

            default:
                throw new System.NotSupportedException("This supplied Wse security assertion is not supported");    
        }

        // Applies to both assertion types whatever the caller chose.
        securityElement.IncludeTimestamp = true;

        if (this.DefaultAlgorithmSuite != null)
        {
            securityElement.DefaultAlgorithmSuite = this.DefaultAlgorithmSuite;
        }

        bindingElements.Add(securityElement);

        //
        // Construct and store the text message encoding binding element.
        //
        System.ServiceModel.Channels.TextMessageEncodingBindingElement encoding =
            new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
        encoding.ReaderQuotas = this.ReaderQuotas;

        //
        // Use the August 2004 WS-Addressing version
        // (http://schemas.xmlsoap.org/ws/2004/08).
        //
        encoding.MessageVersion = System.ServiceModel.Channels.MessageVersion.Soap11WSAddressingAugust2004;
        bindingElements.Add(encoding);

        //
        // Lastly, add the transport binding
        //
        bindingElements.Add(transport);

        return bindingElements;

    }
}

}
