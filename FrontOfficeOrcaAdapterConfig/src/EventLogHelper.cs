/*
 * Registers event log sources in the Application log according to the mode stored in
 * GlobalSettings. "WE" and "BL" register the same two fixed sources plus one named by the
 * publisher element's applicationname attribute. "WS" and any other mode register nothing. The
 * configuration document must already be loaded, so Main calls this after storing it.
 */
namespace FrontOfficeOrcaAdapterConfig
{
	public class EventLogHelper
	{
		#region Public methods

		public static void CreateEventSource()
		{
			// Create Event Source
			Utils.GlobalSettings aGlobalSetting = new Utils.GlobalSettings();
			// AppMode is null when Main got no arguments, and null matches no case.
			switch (aGlobalSetting.GetAppMode())
			{

				case "WE":
					if (!System.Diagnostics.EventLog.SourceExists("MelravikExceptionManagerInternalException"))
					{
						System.Diagnostics.EventLog.CreateEventSource("MelravikExceptionManagerInternalException", "Application");
					}

					if (!System.Diagnostics.EventLog.SourceExists("MelravikExceptionManagerPublishedException"))
					{
						System.Diagnostics.EventLog.CreateEventSource("MelravikExceptionManagerPublishedException", "Application");
					}

					// Each source is checked first because CreateEventSource throws if the source
					// already exists.
					if (!System.Diagnostics.EventLog.SourceExists(GetApplicationName()))
					{
						System.Diagnostics.EventLog.CreateEventSource(GetApplicationName(), "Application");
					}
					break;

				case "BL":
					if (!System.Diagnostics.EventLog.SourceExists("MelravikExceptionManagerInternalException"))
					{
						System.Diagnostics.EventLog.CreateEventSource("MelravikExceptionManagerInternalException", "Application");
					}

					if (!System.Diagnostics.EventLog.SourceExists("MelravikExceptionManagerPublishedException"))
					{
						System.Diagnostics.EventLog.CreateEventSource("MelravikExceptionManagerPublishedException", "Application");
					}

					if (!System.Diagnostics.EventLog.SourceExists(GetApplicationName()))
					{
						System.Diagnostics.EventLog.CreateEventSource(GetApplicationName(), "Application");
					}
					break;


				case "WS":
					break;


			}
		}

		static string GetApplicationName()
		{
			ConfigXmlData aData = new ConfigXmlData();
			// If no publisher attribute matches, the " " fallback becomes the source name.
			return (aData.GetXmlData("publisher", "applicationname"));
		}
		#endregion
	}
}
