using Keygen.Data.Properties;
using System;

namespace Keygen.Data
{
	public static class ModelHelper
	{
		/// <summary>Transforme une locale en langue.</summary>
		/// <param name="locale">Le code de langue/pays.</param>
		public static Languages GetLanguage(string locale)
		{
			// The comparison is exact and case-sensitive, so "EN" and "en-US" give French.
			switch (locale)
			{
				case "en":
					return Languages.English;
				default:
					return Languages.French;
			}
		}

		/// <summary>Retourne le nom d'affichage d'un type de fréquence.</summary>
		public static string GetName(FrequencyTypes frequency)
		{
			switch (frequency)
			{
				case FrequencyTypes.Custom:
					return Resources.Frequency_Custom;
				case FrequencyTypes.Daily:
					return Resources.Frequency_Daily;
				case FrequencyTypes.Weekly:
					return Resources.Frequency_Weekly;
				case FrequencyTypes.Monthly:
					return Resources.Frequency_Monthly;
				default:
					return null;
			}
		}

		/// <summary>Retourne le nom d'affichage d'un type de tâche.</summary>
		public static string GetName(TaskTypes taskType)
		{
			switch (taskType)
			{
				case TaskTypes.License_Notification:
					return Resources.Task_License_Notification;
				case TaskTypes.Sage100_Accounts:
					return Resources.Task_Sage100_Accounts;
				case TaskTypes.Sage100_AccountProducts:
					return Resources.Task_Sage100_AccountProducts;
				default:
					return null;
			}
		}

		/// <summary>Met à jour les propriétés communes.</summary>
		/// <param name="model">Le modèle que l'on désire mettre à jour.</param>
		/// <param name="user">L'usager en charge de la modification.</param>
		/// <param name="isNew">Indique si c'est un nouveau modèle.</param>
		public static void UpdateModel(ISimpleModel model, string user, bool isNew = false)
		{
			// Local time with its offset. On a new model the created fields copy the same instant,
			// so the created and updated values are equal.
			model.UpdatedDate = DateTimeOffset.Now;
			model.UpdatedBy = user;

			if (isNew)
			{
				model.CreatedDate = model.UpdatedDate;
				model.CreatedBy = model.UpdatedBy;
			}
		}
	}
}
