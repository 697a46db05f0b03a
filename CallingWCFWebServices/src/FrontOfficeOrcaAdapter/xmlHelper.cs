using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Web;
using System.Xml.Schema;

namespace FrontOfficeOrcaAdapter
{
    public class xmlHelper
    {
        //	Constructor
        public xmlHelper()
        {
        }



        public XmlDocument GetXmlConfigFile(string fileName)
        {


            XmlDocument xmlConfigDoc = new XmlDocument();
            // Read from disk on every call and not cached, unlike helper.getXMLDoc.
            xmlConfigDoc.Load(HttpContext.Current.Request.MapPath(fileName));

            return xmlConfigDoc;
        }

        /// <summary>
        /// Schema errors are collected in validationError and thrown together once the whole node
        /// has been read. Malformed XML raises an exception from Read.
        /// </summary>
        public void ValidateXml(string xsdSchemaFile, XmlNode xmlNode)
        {

            string validationError = "";


            //Get Xml
            string path = System.Web.HttpContext.Current.Request.MapPath(xsdSchemaFile);

            //create an XmlReaderSettings object to specify validation
            XmlReaderSettings settings = new XmlReaderSettings();
            // Elements outside this namespace are not checked against the schema.
            settings.Schemas.Add("http://www.melravik.com/Schemas", path);
            settings.ValidationType = ValidationType.Schema;

            //set the ValidationEventHandler (an anonymous delegate is used here for convenience)
            settings.ValidationEventHandler += new ValidationEventHandler(
                 delegate(object sender, ValidationEventArgs args)
                 {
                     validationError += args.Message + ";";
                 }
            );

            //create the XmlReader
            StringReader textReader = new StringReader(xmlNode.OuterXml);
            XmlReader reader = XmlReader.Create(textReader, settings);

            using (reader)
            {
                if (reader != null)
                {
                   do
                    {
                        //all validation happens during Reads
                    }
                    while (reader.Read());

                    reader.Close();
                }
            }

            if (validationError.Length > 0)
            {
                throw new ApplicationException("XML does not match schema " + xsdSchemaFile + ": " + validationError);
            }

        }

        public string GetElement(string xPath, XmlNode xmlNode, XmlNamespaceManager nsmgr)
        {
            //================================================================
            // This function expects only 1 element only from the xpath
            //================================================================

            string elementText = "";

            try
            {
                // A missing node gives a NullReferenceException, which is swallowed, so callers
                // cannot tell a missing node from an empty one.
                elementText = xmlNode.SelectSingleNode(xPath, nsmgr).InnerText.Trim();
            }

            catch
            {
                //This will return a blank value
            }

            return elementText;
        }

        private XslCompiledTransform getXslTransform(string transformName)
        {
            //================================================================
            // Get XSLT transform
            //================================================================
            XslCompiledTransform xslTransform = new XslCompiledTransform();
            XsltSettings xslSettings = new XsltSettings();
            xslSettings.EnableScript = true;

            string transformPath = HttpContext.Current.Request.MapPath(transformName);

            xslTransform.Load(transformPath, xslSettings, null);

            return xslTransform;
        }

        public XmlDocument getXslTransformation(string XsltName, XmlNode xNode, XsltArgumentList ArgList)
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

        /// <summary>
        /// Case-insensitive UDF lookup with no bracket stripping. The last match wins, and "" means
        /// nothing was found.
        /// </summary>
        public string getHeaderUDF(XmlDocument xmlDoc, string fieldCode, XmlNamespaceManager nsmgr, bool mc)
        {
       
            string fieldValue = "";

            XmlNodeList headerCollection = xmlDoc.GetElementsByTagName("RequestHeader");

            //Loop throuh the udf's
            foreach (XmlNode header in headerCollection)
            {
                XmlNodeList udfCollection = header.SelectNodes("n:UserFields/n:UserField", nsmgr);

                //Loop throuh the udf's
                foreach (XmlNode udf in udfCollection)
                {
                    //Check if this is the correct field
                    if (udf.SelectSingleNode("n:FieldCode", nsmgr).InnerText.ToUpper() == fieldCode.ToUpper())
                    {


                        //Mail Center has different UDF structure
                        if (!mc)
                        {
                            fieldValue = udf.SelectSingleNode("n:SingleValueType/n:Value", nsmgr).InnerText;
                        }
                        else
                        {
                            // When mc is true, the value is read from FieldValue instead of the
                            // SingleValueType/Value path.
                            fieldValue = udf.SelectSingleNode("n:FieldValue", nsmgr).InnerText;
                        }
                    }
                }
            }

            return fieldValue;
        }

    }

}
