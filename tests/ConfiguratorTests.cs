/*
 * Runs the configurator's entry point and its settings helpers against a web.config built from one
 * template. RunMain writes the template into a fresh folder, invokes the non-public Main through
 * reflection with that folder as current directory, and collects what the window's controls show
 * on the first idle. LoadShared parses the same template into the shared settings document through
 * GlobalSettings.SetConfigXML. ConfigXmlData calls then read and edit that document, and
 * GetConfigXML shows that the edits landed there. The last test round-trips a connection string
 * through dataUtils.constructDSN and parseDSN.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using FrontOfficeOrcaAdapterConfig;
using Xunit;

namespace FrontOfficeOrcaAdapter.Tests
{
    /// <summary>
    /// The configurator keeps its document and mode in static fields, so these tests run one at a
    /// time. The test command points MONO_EVENTLOG_TYPE at a folder of its own.
    /// </summary>
    [Collection("Configurator")]
    public class ConfiguratorTests
    {
        /// <summary>
        /// string.Format fills {0} with the publisher's application name and {1} with the TraceLog
        /// value; the appSettings section holds exactly five add entries, a count the save test
        /// relies on.
        /// </summary>
        const string WebConfig = @"<?xml version=""1.0""?>
<configuration>
  <exceptionManagement>
    <publisher applicationname=""{0}"" />
  </exceptionManagement>
  <appSettings>
    <add key=""OrcaURL"" value=""https://127.0.0.1:8443/orca"" />
    <add key=""OrcaUserId"" value=""orcauser"" />
    <add key=""OrcaPassword"" value=""secret"" />
    <add key=""DirectaAPIURL"" value=""http://127.0.0.1:8081/api"" />
    <add key=""TraceLog"" value=""{1}"" />
  </appSettings>
</configuration>";

        /// <summary>
        /// Runs the program's entry point, as a fresh process would, in a folder that holds a
        /// web.config, and returns what the window shows once it has loaded; the window is then
        /// closed.
        /// </summary>
        static Dictionary<string, string> RunMain(string applicationName, string traceLog, params string[] args)
        {
            // A new folder named by a dash-free Guid for each run, so runs never pick up one
            // another's web.config.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "web.config"), string.Format(WebConfig, applicationName, traceLog));

            Dictionary<string, string> shown = new Dictionary<string, string>();
            // Idle fires repeatedly, so the handler returns early until a form is open and acts
            // only once: after the first read, shown is no longer empty. Only the form's top-level
            // controls are read, keyed by Name. A CheckBox reports bool.ToString ("True" or
            // "False"), and any other control reports its Text. Closing the form lets the invoked
            // Main return.
            EventHandler readAndClose = delegate
            {
                if (shown.Count > 0 || Application.OpenForms.Count == 0)
                {
                    return;
                }
                foreach (Control control in Application.OpenForms[0].Controls)
                {
                    CheckBox checkBox = control as CheckBox;
                    shown[control.Name] = checkBox != null ? checkBox.Checked.ToString() : control.Text;
                }
                Application.OpenForms[0].Close();
            };

            string previousFolder = Environment.CurrentDirectory;
            // AppMode is reset so a mode left by an earlier run cannot carry over; the arguments
            // alone then decide it.
            Utils.GlobalSettings.AppMode = null;
            // Attached before Main because Main does not return while the window is open.
            Application.Idle += readAndClose;
            try
            {
                // Main runs with the temp folder as current directory, so a relative web.config is
                // the one just written.
                Environment.CurrentDirectory = folder;
                // Wrapping args in an object[] passes the string[] as Main's single parameter
                // rather than spreading it as the argument list.
                typeof(frmMain).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                    .Invoke(null, new object[] { args });
            }
            finally
            {
                // Runs even when Main throws, so a failing test does not leave the handler
                // attached or the process in the temp folder.
                Application.Idle -= readAndClose;
                Environment.CurrentDirectory = previousFolder;
            }
            return shown;
        }

        /// <summary>
        /// The application name is fixed here; only the TraceLog value varies. ConfigXmlData is
        /// created after SetConfigXML, so it works on the document just loaded.
        /// </summary>
        static ConfigXmlData LoadShared(string traceLog)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(string.Format(WebConfig, "FrontOfficeOrcaAdapter", traceLog));
            new Utils.GlobalSettings().SetConfigXML(document);
            return new ConfigXmlData();
        }

        [Fact]
        public void MainShowsTheSettingsAndRegistersTheEventSourcesForModeWE()
        {
            // A unique name per run means the event source check cannot pass because of an earlier
            // run.
            string applicationName = "Adapter" + Guid.NewGuid().ToString("N");

            Dictionary<string, string> shown = RunMain(applicationName, "true", "we");

            Assert.Equal("https://127.0.0.1:8443/orca", shown["txtOrcaWSURL"]);
            Assert.Equal("orcauser", shown["txtOrcaWSUserId"]);
            Assert.Equal("secret", shown["txtOrcaWSPassword"]);
            Assert.Equal("http://127.0.0.1:8081/api", shown["txtFOURL"]);
            Assert.Equal("True", shown["checkBoxTraceLog"]);
            Assert.True(EventLog.SourceExists("MelravikExceptionManagerInternalException"));
            Assert.True(EventLog.SourceExists("MelravikExceptionManagerPublishedException"));
            Assert.True(EventLog.SourceExists(applicationName));
        }

        [Theory]
        [InlineData("WS")]
        [InlineData(null)]
        public void MainRegistersNoEventSourceForModeWSOrNoArgument(string mode)
        {
            string applicationName = "Adapter" + Guid.NewGuid().ToString("N");

            // Only the exact text "true" checks the trace box.
            Dictionary<string, string> shown = RunMain(applicationName, "True", mode == null ? new string[0] : new[] { mode });

            Assert.Equal("False", shown["checkBoxTraceLog"]);
            Assert.False(EventLog.SourceExists(applicationName));
        }

        [Fact]
        public void SaveHandlerEditsReachTheSharedDocumentAndReadBack()
        {
            ConfigXmlData data = LoadShared("false");

            // As the save handler writes them.
            data.SetXmlData("add", "OrcaURL", "https://127.0.0.1:9443/orca");
            data.SetXmlData("add", "TraceLog", "true");
            // A key that has no add entry is not created: the count stays at five, and reading it
            // back gives a single space.
            data.SetXmlData("add", "NoSuchKey", "ignored");

            Assert.Equal("https://127.0.0.1:9443/orca", data.GetXmlData("add", "OrcaURL"));
            Assert.Equal("true", data.GetXmlData("add", "TraceLog"));
            Assert.Equal("orcauser", data.GetXmlData("add", "OrcaUserId"));
            Assert.Equal(" ", data.GetXmlData("add", "NoSuchKey"));
            // A fresh GlobalSettings returns the same document the edits went to, so ConfigXmlData
            // writes to the shared document.
            XmlDocument saved = new Utils.GlobalSettings().GetConfigXML();
            Assert.Equal("https://127.0.0.1:9443/orca", saved.SelectSingleNode("/configuration/appSettings/add[@key='OrcaURL']/@value").Value);
            Assert.Equal(5, saved.SelectNodes("/configuration/appSettings/add").Count);
        }

        [Fact]
        public void XPathAndElementAttributeCallsEditTheSharedDocument()
        {
            ConfigXmlData data = LoadShared("true");
            string userIdPath = "/configuration/appSettings/add[@key='OrcaUserId']/@value";

            // The XPath overload and the element/key overload reach the same attribute, so a value
            // written one way reads back the other.
            data.SetXmlData(userIdPath, "another");
            // Deleting the publisher's attributes and then adding one leaves it with exactly one
            // attribute.
            data.deleteElementAttributes("publisher");
            data.addElementAttributes("publisher", "applicationname", "Renamed");

            Assert.Equal("another", data.GetXmlData(userIdPath));
            Assert.Equal("another", data.GetXmlData("add", "OrcaUserId"));
            Assert.Equal("Renamed", data.GetXmlData("publisher", "applicationname"));
            Assert.Equal(1, new Utils.GlobalSettings().GetConfigXML().SelectSingleNode("//publisher").Attributes.Count);
        }

        [Fact]
        public void ConnectionStringBuiltByConstructDSNParsesBack()
        {
            dataUtils utils = new dataUtils();

            // Each part is trimmed. The parts are placed as server, user, password, catalog,
            // followed by a fixed Application Name.
            string dsn = utils.constructDSN(" dbserver ", "Requests ", " sa", "p@ss ");
            utils.parseDSN(dsn);

            Assert.Equal("Data Source=dbserver;User ID=sa;Password=p@ss;Initial Catalog=Requests;Application Name=OMC Workflow Service", dsn);
            Assert.Equal("dbserver", utils.DatabaseServer);
            Assert.Equal("sa", utils.DatabaseUserID);
            Assert.Equal("p@ss", utils.DatabasePassword);
            Assert.Equal("Requests", utils.DatabaseName);
        }
    }
}
