using System;
using VeltaTra.Model.DataContract;
using SQLite;
using AuthenticationType = Veldevo.SageFramework.DataModel.AuthenticationType;

namespace VeltaTra.Core.Configuration
{
	/// <summary>
	/// Title is the SQLite primary key, so each stored configuration needs a distinct, non-null
	/// title.
	/// </summary>
	[Serializable]
	public class ConfigSage
	{
		/// <summary>
		/// Titre du paramétrage dossier
		/// </summary>
		[PrimaryKey]
		public string Title { get; set; }

		/// <summary>
		/// Version du sage
		/// </summary>
		public VersionSage SageVersion { get; set; }

		/// <summary>
		/// Authentification utilisée pour le service
		/// </summary>
		public AuthenticationType AuthenticationType { get; set; }

		/// <summary>
		/// Nom du serveur de base de données
		/// </summary>
		public string DbServerName { get; set; }

		/// <summary>
		/// Nom de la base de données
		/// </summary>
		public string DbName { get; set; }

		/// <summary>
		/// login pour se connecter
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Mot de passe
		/// </summary>
		public string Password { get; set; }

		/// <summary>
		/// Active le service du sage
		/// </summary>
		public Boolean IsActive { get; set; }

		/// <summary>
		/// Token permettant de communiquer entre client serveur (agent -> composant)
		/// </summary>
		public string Token { get; set; }

		/// <summary>
		/// Correspond à la colonne [CB_CLE] de BIJOINT
		/// </summary>
		public string Folder { get; set; }

		/// <summary>
		/// Nom d'utilisateut pour les services de gestion commerciale
		/// </summary>
		public string MaestriaDefaultUser { get; set; }

		/// <summary>
		/// Mot de passe pour les services de gestion commerciale
		/// </summary>
		public string MaestriaPassword { get; set; }

		/// <summary>
		/// Nom d'utilisateut pour les services de gestion commerciale
		/// </summary>
		public string GescomDefaultUser { get; set; }

		/// <summary>
		/// Mot de passe pour les services de gestion commerciale
		/// </summary>
		public string GescomPassword { get; set; }

		/// <summary>
		/// Nom du schema de la base de données sur lequel on souhaite se connecter
		/// </summary>
		public string SchemaName { get; set; }

		/// <summary>
		/// Indique qu'il faut utiliser ou non l'object metier
		/// </summary>
		public bool UseOM { get; set; }

		/// <summary>
		/// Nom du dossier client Excel 100 (uniquement pour L'OM)
		/// </summary>
		public string CompanyName { get; set; }

		public ConfigSage()
		{
		}

		/// <summary>
		/// Only connection and password fields are set here. IsActive stays false, and Token,
		/// Folder, SchemaName, CompanyName and both default users stay null. UseOM stays false, so
		/// the caller must fill these before use.
		/// </summary>
		public ConfigSage(string title, VersionSage sageVersion, AuthenticationType authenticationType, string dbServerName, string dbName, string userName, string password, string maestriaPassword, string gescomPassword)
		{
			Title = title;
			SageVersion = sageVersion;
			AuthenticationType = authenticationType;
			DbServerName = dbServerName;
			DbName = dbName;
			UserName = userName;
			Password = password;
			MaestriaPassword = maestriaPassword;
			GescomPassword = gescomPassword;
		}
	}
}
