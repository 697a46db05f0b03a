/*
 * Reads and edits attribute values in the configuration document shared through
 * Utils.GlobalSettings, and writes that document back to the stored file path. Every method
 * fetches the same static XmlDocument, so setter edits are seen by later getters. Those edits
 * reach disk only when saveXMLData runs. The document must be stored with SetConfigXML before any
 * call, as Main does.
 */
using System.Xml;

namespace FrontOfficeOrcaAdapterConfig
{
	public class ConfigXmlData
	{
		#region Public methods

		public string GetXmlData(string sElement, string sAttribute)
		{
			XmlNodeList NodeList;
			Utils.GlobalSettings aGlobalSetting = new Utils.GlobalSettings();
			XmlDocument aConfigXML = aGlobalSetting.GetConfigXML();
			NodeList = aConfigXML.GetElementsByTagName(sElement);

			XmlAttributeCollection attribCollection;
			bool bNextAttribute = false;
			string sValue;

			// For "add" elements the match is on an attribute's value, and the result is the value
			// of the attribute after it: for attributes "X" then "Y", asking for "X" returns "Y".
			if (sElement == "add")
			{  // Config2 file is different no need to get attribute
				foreach (XmlNode xNode in NodeList)
				{
					attribCollection = xNode.Attributes;
					foreach (XmlAttribute xmlAttrib in attribCollection)
					{
						// The flag is tested before the comparison, so a matching attribute never
						// returns its own value.
						if (bNextAttribute)
						{
							bNextAttribute = false;
							sValue = xmlAttrib.Value;
							return (sValue);

						}
						if (xmlAttrib.Value == sAttribute)
						{
							bNextAttribute = true;
						}
					}
				}
				// A single space, not null or empty, means nothing matched.
				return (" ");
			}
			else
			{
				// Other elements return the first attribute named sAttribute, searching matching
				// elements in document order.
				foreach (XmlNode xNode in NodeList)
				{
					attribCollection = xNode.Attributes;
					foreach (XmlAttribute xmlAttrib in attribCollection)
					{
						if (xmlAttrib.Name == sAttribute)
						{
							sValue = xmlAttrib.Value;
							return (sValue);

						}
					}
				}

				return (" ");
			}
		}
		public string GetXmlData(string xPath)
		{
			XmlNodeList NodeList;
			Utils.GlobalSettings aGlobalSetting = new Utils.GlobalSettings();
			XmlDocument aConfigXML = aGlobalSetting.GetConfigXML();

			NodeList = aConfigXML.SelectNodes(xPath);
			// If nothing is selected, NodeList[0] is null and this access throws; for an element
			// node Value is null, so the XPath should select an attribute or text node.
			return (NodeList[0].Value);

		}
		public void SetXmlData(string sElement, string sAttribute, string sValue)
		{
			Utils.GlobalSettings aGlobalSetting = new Utils.GlobalSettings();
			XmlNodeList NodeList;
			XmlDocument aConfigXML = aGlobalSetting.GetConfigXML();

			NodeList = aConfigXML.GetElementsByTagName(sElement);
			XmlAttributeCollection attribCollection;
			bool bNextAttribute = false;
			// Unlike GetXmlData, this updates every matching element, not just the first.
			foreach (XmlNode xNode in NodeList)
			{
				attribCollection = xNode.Attributes;
				foreach (XmlAttribute xmlAttrib in attribCollection)
				{
					if (bNextAttribute)
					{
						xmlAttrib.Value = sValue;
						bNextAttribute = false;
					}
					if (xmlAttrib.Value == sAttribute)
					{
						bNextAttribute = true;
					}
				}
			}

		}

		public void SetXmlData(string xPath, string sValue)
		{
			Utils.GlobalSettings aGlobalSetting = new Utils.GlobalSettings();
			XmlNodeList NodeList;
			XmlDocument aConfigXML = aGlobalSetting.GetConfigXML();

			NodeList = aConfigXML.SelectNodes(xPath);
			// As in the XPath getter, the first selected node must exist and should be an
			// attribute or text node.
			NodeList[0].Value = sValue;
		}

		public void saveXMLData()
		{
			try
			{
				Utils.GlobalSettings aGlobalSetting = new Utils.GlobalSettings();
				XmlDocument aConfigXML = aGlobalSetting.GetConfigXML();
				// Writes to the path from GetConfigFile; any failure is shown in a message box
				// rather than thrown.
				aConfigXML.Save(aGlobalSetting.GetConfigFile());
				System.Windows.Forms.MessageBox.Show("Settings Successfully Saved");
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("Error writing file");
			}
		}

		public void deleteElementAttributes(string sElement)
		{
			Utils.GlobalSettings aGlobalSetting = new Utils.GlobalSettings();
			XmlDocument aConfigXML = aGlobalSetting.GetConfigXML();

			XmlNodeList NodeList = aConfigXML.GetElementsByTagName(sElement);
			foreach (XmlNode xNode in NodeList)
			{
				// RemoveAll clears both the attributes and the child nodes of each matching
				// element.
				xNode.RemoveAll();
			}
		}


		public void addElementAttributes(string sElement, string sAttribute, string sValue)
		{
			Utils.GlobalSettings aGlobalSetting = new Utils.GlobalSettings();
			XmlDocument aConfigXML = aGlobalSetting.GetConfigXML();

			XmlNodeList NodeList = aConfigXML.GetElementsByTagName(sElement);
			XmlAttribute xmlAttrib;
			foreach (XmlNode xNode in NodeList)
			{
				// A new attribute is made per element because an attribute can belong to only one
				// element; Append replaces an existing attribute of the same name.
				xmlAttrib = aConfigXML.CreateAttribute("", sAttribute, "");
				xmlAttrib.Value = sValue;
				xNode.Attributes.Append(xmlAttrib);
			}
		}

		#endregion
	}
}
