/*
 * Holds the web service listening settings as one SQLite row, with separate switches and ports for
 * HTTP and HTTPS.
 */
using System;
using SQLite;

namespace VeltaTra.Core.Configuration
{
	/// <summary>
	/// Représente la configuration sur le port pour le service web
	/// </summary>
	[Serializable]
	public class ConfigWebService
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public string Address { get; set; }

		public Boolean IsHttpActivate { get; set; }

		public int Port { get; set; }

		public Boolean Soap { get; set; }

		public Boolean Rest { get; set; }

		public Boolean IsHttpsActivate { get; set; }

		public int PortHttps { get; set; }

		public Boolean SoapHttps { get; set; }

		public Boolean RestHttps { get; set; }

		public Boolean UseCustomCertificate { get; set; }

		public String CustomCertificateName { get; set; }

		public ConfigWebService()
		{
		}

		/// <summary>
		/// Sets only the HTTP side; HTTPS switches, HTTPS port and certificate fields keep their
		/// defaults (false, 0, null).
		/// </summary>
		public ConfigWebService(string address, int port, bool soap, bool rest)
		{
			Address = address;
			Port = port;
			Soap = soap;
			Rest = rest;
		}
	}
}
