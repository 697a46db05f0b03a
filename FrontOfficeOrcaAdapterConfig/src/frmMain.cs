/*
 * Starts the configurator by loading web.config from the current directory into the shared
 * settings, registering event sources and then running the configuration form. The frmMain form
 * itself is disabled and its Load handler does nothing.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FrontOfficeOrcaAdapterConfig
{
	public class frmMain : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;

		public string args; // Command argument string

		#region Intialization methods
		//==============================

		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(116, 54);
			this.Enabled = false;
			this.Name = "frmMain";
			this.Text = "Melravik RMC Configurator";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]

		static void Main(string[] args)
		{
			Utils.GlobalSettings aGlobalSetting = new Utils.GlobalSettings();


			string configFile = "";

			string projectLocation = System.Environment.CurrentDirectory;

			// The first argument, upper-cased, picks the mode that EventLogHelper switches on;
			// further arguments are ignored.
			if (args.Length > 0)
			{
				aGlobalSetting.SetAppMode(args[0].ToUpper());
			}
			configFile = projectLocation + "\\web.config";

			if (File.Exists(configFile))
			{
				// Resetting to Normal clears read-only, so the later save can overwrite the file.
				File.SetAttributes(configFile, FileAttributes.Normal);

				XmlTextReader aXmlTextReader = new XmlTextReader(configFile);

				aXmlTextReader.WhitespaceHandling = WhitespaceHandling.None;
				// A null resolver stops the reader from fetching external DTDs or entities while
				// loading.
				aXmlTextReader.XmlResolver = null;

				XmlDocument aConfigXML = new XmlDocument();
				aConfigXML.Load(aXmlTextReader);

				aXmlTextReader.Close();
				// Document and path must be stored before CreateEventSource, which reads the
				// application name from this document.
				aGlobalSetting.SetConfigXML(aConfigXML);
				aGlobalSetting.SetConfigFile(configFile);
				EventLogHelper.CreateEventSource();

				frmSGFulfilmentHookConfig aSGFulfilmentHookConfig = new frmSGFulfilmentHookConfig();
				System.Windows.Forms.Application.Run(aSGFulfilmentHookConfig);
			}
			else
			{
				// configFile is never empty here, so a missing file always leads to this message.
				if (configFile != "")
				{
					System.Windows.Forms.MessageBox.Show(configFile + " Cannot be found");
					System.Windows.Forms.Application.Exit();
				}
				else
				{
					return;
				}
			}
		}

		private void btnQuit_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{

		}
	}
}
