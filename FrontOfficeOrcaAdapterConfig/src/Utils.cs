/*
 * Keeps process-wide settings in static fields behind instance accessors, so every new
 * GlobalSettings sees the same mode, file path and loaded document.
 */
using System.Xml;

namespace FrontOfficeOrcaAdapterConfig
{
	public class Utils
	{

		public Utils()
		{
		}

		#region Nested Types

		public class GlobalSettings
		{

			#region Static Fields

			/// <summary>
			/// Set from the first command-line argument in upper case, and left null when there is
			/// none.
			/// </summary>
			public static string AppMode;

			public static XmlDocument ConfigXML;

			public static string configFile;

			#endregion


			public void SetAppMode(string newAppMode)
			{

				AppMode = newAppMode;
			}

			public string GetAppMode()
			{

				return AppMode;
			}

			public void SetConfigFile(string newConfigFile)
			{

				configFile = newConfigFile;
			}

			public string GetConfigFile()
			{

				return configFile;
			}

			public void SetConfigXML(XmlDocument newConfigXML)
			{

				ConfigXML = newConfigXML;
			}

			public XmlDocument GetConfigXML()
			{

				return ConfigXML;
			}

		}

		#endregion

	}
}
