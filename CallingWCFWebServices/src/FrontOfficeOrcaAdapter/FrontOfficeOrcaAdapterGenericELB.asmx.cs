/*
 * Serves a list box web method: given a list box ID in the query string and a request XML, it
 * finds the matching entry in a schema-validated configuration file, reads that entry's column
 * layout, and calls a remote orchestrator process with input parameters taken from literals or
 * from the request. The process's XML result becomes one row per result node. Each cell is filled
 * from a column template whose bracketed tokens name attributes of that node.
 * GetInputParameterValue and processStrips prepare each input value, and ParseELBValue fills each
 * cell. All output is written to one in-memory stream, which is then reloaded as the returned
 * XmlDocument.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Xml;
using System.Configuration;
using System.IO;
using System.Text;
using FrontOfficeOrcaAdapter;

namespace FrontOfficeOrcaAdapter
{
	[WebService(Namespace = "http://directa.melravik.com/ExternalSystemWS/", Description = @"Front Office External List Box For BMC Atrium Orchestrator")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	public class FrontOfficeOrcaAdapterGenericELB : System.Web.Services.WebService
	{
		/// <summary>
		/// One column as read from the configuration; ColumnDataSource holds the cell template that
		/// ParseELBValue fills, and it is not written into the response's Columns section.
		/// </summary>
		public class ExternalListBoxColumns
		{
			public string Name { get; set; }
			public string Heading { get; set; }
			public string Width { get; set; }
			public string Type { get; set; }
			public string ColumnDataSource { get; set; }

		}

		/// <summary>
		/// Throws if the ID is absent or matches no configuration entry. If several entries share
		/// the code, each is processed in turn, and the last one's output replaces the earlier ones
		/// in xReturn.
		/// </summary>
		[WebMethod]
		public System.Xml.XmlNode GetExternalListboxData(System.Xml.XmlNode parameters)
		{
			helper clsHelper = new helper();
			xmlHelper xMlHelper = new xmlHelper();
			string ListBoxID = null;
			bool foundListBox = false;
			int paramCount = 0;

			XmlDocument xMLConfig;

			XmlDocument parametersDoc = new XmlDocument();
			// The request is copied into its own document so its values can be queried with XPath
			// through the namespace manager below.
			parametersDoc.LoadXml(parameters.OuterXml);

			clsHelper.writeTrace("Recieved Parameters", parameters.OuterXml);

			XmlNamespaceManager nsmgr = new XmlNamespaceManager(parametersDoc.NameTable);
			// The prefix "n" is bound so XPath can address elements that sit in a default
			// namespace, which have no prefix of their own.
			nsmgr.AddNamespace("n", "http://www.melravik.com/Schemas");

			try
			{
				// Any failure here, such as having no current HTTP context, leaves ListBoxID null
				// and ends in the exception below.
				ListBoxID = HttpContext.Current.Request.QueryString["ID"];
			}
			catch
			{
			}

			if (ListBoxID == null)
			{
				throw new ApplicationException("Query string ID not found");
			}
			clsHelper.writeTrace("Received ID", ListBoxID);

			xMLConfig = xMlHelper.GetXmlConfigFile(@"xml\ELBConfig.xml");

			xMlHelper.ValidateXml(@"schemas\FrontOfficeOrcaELBConfig.xsd", xMLConfig);

			XmlNamespaceManager nsConfigMgr = new XmlNamespaceManager(xMLConfig.NameTable);
			nsConfigMgr.AddNamespace("n", "http://www.melravik.com/Schemas");            
            
            XmlDocument xReturn = new XmlDocument();

			XmlNodeList myNodes;

			XmlNodeList rootNodes = xMLConfig.GetElementsByTagName("ExternalListBoxConfig");

			ExternalListBoxColumns column;
			List<ExternalListBoxColumns> columns = new List<ExternalListBoxColumns>();

			foreach (XmlNode configNode in rootNodes)
			{
				if (ListBoxID == xMlHelper.GetElement("n:Code", configNode, nsConfigMgr))
				{
					foundListBox = true;
					// The counter and the column list are reset so that a second matching entry
					// starts fresh instead of appending to the first.
					paramCount = 0;
					columns.Clear();
					myNodes = configNode.SelectNodes("n:Columns/n:Column", nsConfigMgr);
					foreach (XmlNode column_node in myNodes)
					{
						column = new ExternalListBoxColumns();
						column.Name = xMlHelper.GetElement("n:Name", column_node, nsConfigMgr);
						column.Heading = xMlHelper.GetElement("n:Heading", column_node, nsConfigMgr);
						column.Width = xMlHelper.GetElement("n:Width", column_node, nsConfigMgr);
						column.Type = xMlHelper.GetElement("n:Type", column_node, nsConfigMgr);
						column.ColumnDataSource = xMlHelper.GetElement("n:ColumnDataSource", column_node, nsConfigMgr);
						columns.Add(column);
					}

					MemoryStream ms = new MemoryStream();
					XmlTextWriter xWriter = new XmlTextWriter(ms, System.Text.Encoding.UTF8);
					xWriter.WriteStartDocument();
					xWriter.WriteStartElement("bXML");
					xWriter.WriteAttributeString("xmlns", null, null, "http://www.melravik.com/Schemas");
					xWriter.WriteStartElement("Header");
					xWriter.WriteStartElement("To");
					xWriter.WriteStartElement("Credentials");
					xWriter.WriteAttributeString("Domain", ConfigurationManager.AppSettings["ELB.HeaderToDomain"]);
					xWriter.WriteElementString("Identity", ConfigurationManager.AppSettings["ELB.HeaderToIdentity"]);
					xWriter.WriteEndElement();
					xWriter.WriteEndElement();
					xWriter.WriteStartElement("From");
					xWriter.WriteStartElement("Credentials");
					xWriter.WriteAttributeString("Domain", ConfigurationManager.AppSettings["ELB.HeaderFromDomain"]);
					xWriter.WriteElementString("Identity", ConfigurationManager.AppSettings["ELB.HeaderFromIdentity"]);
					xWriter.WriteEndElement();
					xWriter.WriteEndElement();
					xWriter.WriteStartElement("Sender");
					xWriter.WriteStartElement("Credentials");
					xWriter.WriteAttributeString("Domain", ConfigurationManager.AppSettings["ELB.HeaderSenderDomain"]);
					xWriter.WriteElementString("Identity", ConfigurationManager.AppSettings["ELB.HeaderSenderIdentity"]);
					xWriter.WriteEndElement();
					xWriter.WriteEndElement();
					xWriter.WriteStartElement("MessageInfo");
					xWriter.WriteElementString("Version", "6.00");
					// UTC time with a "Z" suffix.
					xWriter.WriteElementString("CreatedDateTime", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss") + "Z");
					xWriter.WriteElementString("DocumentType", "ExternalListboxInbound");
					xWriter.WriteEndElement();
					xWriter.WriteEndElement();

					xWriter.WriteStartElement("Columns");
					// The key column name is taken straight from the configuration entry, not from
					// the column list.
					xWriter.WriteAttributeString("KeyColumnName", xMlHelper.GetElement("n:KeyColumnName", configNode, nsConfigMgr));
					foreach (ExternalListBoxColumns xColumn in columns)
					{
						xWriter.WriteStartElement("Column");
						xWriter.WriteElementString("Name", xColumn.Name);
						xWriter.WriteElementString("Heading", xColumn.Heading);
						xWriter.WriteElementString("Width", xColumn.Width);
						xWriter.WriteElementString("Type", xColumn.Type);
						xWriter.WriteEndElement();
					}
					xWriter.WriteEndElement();



					CallingWCFWebServices.OrcaService.ParametersType inputParams = new CallingWCFWebServices.OrcaService.ParametersType();
					// The array is sized from ParameterCount in the configuration and filled in
					// document order through paramCount; each value is either literal text or a
					// bracketed lookup in the request.
					inputParams.Input = new CallingWCFWebServices.OrcaService.ParameterType[int.Parse(xMlHelper.GetElement("n:InputParameters/n:ParameterCount", configNode, nsConfigMgr))];
					myNodes = configNode.SelectNodes("n:InputParameters/n:Parameter", nsConfigMgr);
					foreach (XmlNode InputParameter_node in myNodes)
					{
						inputParams.Input[paramCount] = new CallingWCFWebServices.OrcaService.ParameterType
						{
							Name = new CallingWCFWebServices.OrcaService.NameType
							{
								Value = xMlHelper.GetElement("n:Name", InputParameter_node, nsConfigMgr),
								required = true
							},
							Value = new CallingWCFWebServices.OrcaService.ValueType { Text = GetInputParameterValue(xMlHelper.GetElement("n:Value", InputParameter_node, nsConfigMgr), parametersDoc, nsmgr), type = xMlHelper.GetElement("n:Type", InputParameter_node, nsConfigMgr) }
						};
						paramCount++;
					}


					CallingWCFWebServices.OrcaService.ParametersType output;

					// A client is created for each matching entry and closed once the process call
					// returns.
					CallingWCFWebServices.OrcaService.OrchestratorServiceClient esClient = helper.CreateOrchestratorServiceClient(
						ConfigurationManager.AppSettings["OrcaURL"],
						ConfigurationManager.AppSettings["OrcaUserId"],
						ConfigurationManager.AppSettings["OrcaPassword"]);

					output = esClient.executeProcess(xMlHelper.GetElement("n:GridName", configNode, nsConfigMgr), xMlHelper.GetElement("n:ProcessName", configNode, nsConfigMgr), inputParams);
					esClient.Close();


					// The first output parameter's XmlDoc is cast to a node array, and its first
					// node is taken as the process's result document.
					XmlNode[] messageBody = (XmlNode[])output.Output.Parameter[0].Value.XmlDoc;

					XmlDocument retinfo = new XmlDocument();
					retinfo.LoadXml(messageBody[0].OuterXml);

					XmlNodeList recList;
					// Result records are found by element name anywhere in that document, so their
					// nesting depth does not matter.
					recList = retinfo.GetElementsByTagName(xMlHelper.GetElement("n:ResultsNodeName", configNode, nsConfigMgr));

					if (recList.Count > 0)
					{
						xWriter.WriteStartElement("Rows");

						foreach (XmlNode result_node in recList)
						{
							xWriter.WriteStartElement("Row");

							foreach (ExternalListBoxColumns xColumn in columns)
							{
								xWriter.WriteElementString(xColumn.Name.Trim(), ParseELBValue(result_node, xColumn, xColumn.ColumnDataSource));
							}

							xWriter.WriteEndElement();
						}

						xWriter.WriteEndElement();
					}
					else
					{
						// With no result records, a single placeholder row is written with "-" in
						// every column, so the response still carries a Rows element.
						xWriter.WriteStartElement("Rows");

						xWriter.WriteStartElement("Row");

						foreach (ExternalListBoxColumns xColumn in columns)
						{
							xWriter.WriteElementString(xColumn.Name.Trim(), "-");
						}

						xWriter.WriteEndElement();

						xWriter.WriteEndElement();
					}
					xWriter.WriteEndElement();

					xWriter.Flush();
					// Flush pushes the buffered XML into the stream, and rewinding lets Load read
					// it from the start; without both steps Load would see an incomplete or empty
					// stream.
					ms.Seek(0, System.IO.SeekOrigin.Begin);


					xReturn.Load(ms);
					xWriter.Close();
					clsHelper.writeTrace("Generated List Box XML", xReturn.OuterXml);
				}
			}

			if (foundListBox == false)
			{
				throw new ApplicationException("Listbox ID:" + ListBoxID + " was not found in configuration file");
			}

			return xReturn;
		}

		/// <summary>
		/// A setting in brackets, such as "[Region]", names a header value that getHeaderUDF reads
		/// from the request document; any other setting is used as literal text. Every bracket in
		/// the setting is removed, not just the outer pair, and either result then passes through
		/// processStrips.
		/// </summary>
		public string GetInputParameterValue(string paramValueSetting, XmlDocument xDoc, XmlNamespaceManager nsmgr)
		{
			xmlHelper xMLHlpr = new xmlHelper();
			string paramName = paramValueSetting.Replace("[", "").Replace("]", "");
			string retValue = paramName;

			if (paramValueSetting.StartsWith("["))
			{
				retValue = xMLHlpr.getHeaderUDF(xDoc, paramName, nsmgr, false);
			}

			return processStrips(retValue);
		}

		/// <summary>
		/// Keeps only the text between the configured start and end markers. For example, with
		/// markers "(" and ")", "Name (42)" gives stripStart 5, stripEnd 8 and Substring(6, 2),
		/// which is "42". When the start marker is not found, the input comes back unchanged.
		/// </summary>
		private string processStrips(string stripString)
		{
			string retString = stripString;
			string stringStart = ConfigurationManager.AppSettings["IDStripStringStart"];
			string stringEnd = ConfigurationManager.AppSettings["IDStripStringEnd"];

			try
			{
				// A missing start setting makes IndexOf throw, and an end marker not found after
				// the start gives stripEnd -1 and a negative length; either exception is caught
				// and the original string is returned.
				Int32 stripStart = stripString.IndexOf(stringStart);

				if (stripStart != -1)
				{
					Int32 stripEnd = stripString.IndexOf(stringEnd, stripStart);

					retString = stripString.Substring(stripStart + stringStart.Length, stripEnd - (stripStart + stringStart.Length));
				}
			}
			catch { }


			return retString;
		}

		/// <summary>
		/// Fills a cell template with attribute values from one result record. For example, "[Code]
		/// - [Desc]" on a node with Code="7" and Desc="Pump" gives "7 - Pump". Scanning walks the
		/// original template while replacements go into a copy, so inserted values are never
		/// scanned for tokens themselves.
		/// </summary>
		public string ParseELBValue(XmlNode resultRecord, ExternalListBoxColumns columnDefinitions, string valueString)
		{
			xmlHelper xMLHlpr = new xmlHelper();

			bool readingString = valueString.Length > 0;
			int charPosition = 0;
			string fieldName;
			string returnString = valueString;
			while (readingString)
			{
				// Scans the template one character at a time; an empty template is returned as is.
				if (valueString.Substring(charPosition, 1) == "[")
				{
					charPosition++;
					// The field name runs from just after "[" to the next "]". The position then
					// moves on one character at a time through the name, which holds no "[".
					fieldName = valueString.Substring(charPosition, valueString.IndexOf("]", charPosition) - charPosition);
					// Every occurrence of the token is replaced at once; an attribute missing from
					// the result record gives an empty value.
					returnString = returnString.Replace("[" + fieldName + "]", resultRecord.Attributes[fieldName] == null ? "" : resultRecord.Attributes[fieldName].Value);
				}
				else
				{
					charPosition++;
				}

				if (charPosition >= valueString.Length)
				{
					readingString = false;
				}
			}

			return returnString;
		}
	}
}
