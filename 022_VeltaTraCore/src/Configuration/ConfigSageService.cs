/*
 * Describes one service entry of a folder configuration, stored as a SQLite row whose key the
 * database assigns, plus two properties kept only in memory.
 */
using System;
using SQLite;

namespace VeltaTra.Core.Configuration
{
	[Serializable]
	public class ConfigSageService
	{
		/// <summary>
		/// Left at zero by both constructors; AutoIncrement lets SQLite assign it on insert.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		/// <summary>
		/// Titre du paramétrage dossier
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// Interface associée au service
		/// </summary>
		public string ServiceInterface { get; set; }

		/// <summary>
		/// Classe associée au service
		/// </summary>
		public string ServiceType { get; set; }

		public string ServiceName { get; set; }

		public SageServiceCategory Category { get; set; }

		#region Propriétés complémentaires non liées à la table Excel100_Configuration

		/// <summary>
		/// Ignore keeps this and UseOM off the table, so their values are not saved.
		/// </summary>
		[Ignore]
		public string OMDescription { get; set; }

		[Ignore]
		public Boolean UseOM { get; set; }

		#endregion

		public ConfigSageService()
		{
		}

		public ConfigSageService(string title, string serviceInterface, string serviceType, string serviceName, SageServiceCategory category)
		{
			Title = title;
			ServiceInterface = serviceInterface;
			ServiceType = serviceType;
			ServiceName = serviceName;
			Category = category;
		}
	}
}
