/*
 * Builds a connection string from server, database, user and password, and splits a string of that
 * same shape back into its four parts for the read-only properties.
 */
using System;

namespace FrontOfficeOrcaAdapterConfig
{
	public class dataUtils
	{

		private string databaseServer;

		private string databaseUserID;

		private string databasePassword;

		private string databaseName;

		public string constructDSN(string sDatabaseServer, string sDatabaseName, string sUserID, string sPassword)
		{

			// Each part is trimmed, and the key order here must match the order parseDSN expects.
			return "Data Source=" + sDatabaseServer.Trim() + ";User ID=" + sUserID.Trim() + ";Password=" + sPassword.Trim() + ";Initial Catalog=" + sDatabaseName.Trim() + ";Application Name=OMC Workflow Service";

		}

		public void parseDSN(string sDSN)
		{
			// The offsets are key lengths: 12 for "Data Source=", 9 for ";User ID=", 10 for
			// ";Password=" and 17 for ";Initial Catalog="; a missing key gives IndexOf -1, a
			// negative length, and Substring throws.
			databaseServer = sDSN.Substring(12, sDSN.IndexOf(";") - 12);
			int startIndex = sDSN.IndexOf(";User ID") + 9;
			int endIndex = sDSN.IndexOf(";Password");
			databaseUserID = sDSN.Substring(startIndex, (endIndex - startIndex));
			startIndex = endIndex + 10;
			endIndex = sDSN.IndexOf(";Initial Catalog");
			databasePassword = sDSN.Substring(startIndex, (endIndex - startIndex));
			startIndex = endIndex + 17;
			endIndex = sDSN.IndexOf(";Application");
			databaseName = sDSN.Substring(startIndex, (endIndex - startIndex));
		}
		public string DatabaseServer
		{
			get
			{
				return databaseServer;
			}
		}
		public string DatabaseUserID
		{
			get
			{
				return databaseUserID;
			}
		}
		public string DatabasePassword
		{
			get
			{
				return databasePassword;
			}
		}
		public string DatabaseName
		{
			get
			{
				return databaseName;
			}
		}
	}
}
