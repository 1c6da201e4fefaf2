using System;
using System.Collections.Generic;
using System.Linq;

namespace Keygen.Data
{
	public static class ModelExtensions
	{
		/// <summary>Transforme une langue en locale.</summary>
		public static string GetLocale(this Languages language)
		{
			// Any value other than French gives "en", including values added to the enum later.
			switch (language)
			{
				case Languages.French:
					return "fr";
				default:
					return "en";
			}
		}

		/// <summary>Ignore la valeur de null à int?.</summary>
		/// <param name="source">La valeur source à processer.</param>
		public static int? Ignore(this int? source, int value)
		{
			// Gives null when the value is missing or equals the sentinel, e.g. Ignore(0) turns 0
			// and null into null and keeps 5.
			return (source.HasValue && source.Value != value ? source : null);
		}

		/// <summary>Ignore la valeur de int à int?.</summary>
		/// <param name="source">La valeur source à processer.</param>
		public static int? Ignore(this int source, int value = 0)
		{
			return (source != value ? source : (int?)null);
		}

		/// <summary>Retourne l'id du premier élément de la séquence.</summary>
		/// <param name="source">Une séquence dont le premier élément est retourné.</param>
		public static int? FirstId<T>(this IEnumerable<T> source) where T : IDataModel
		{
			var data = source.FirstOrDefault();
			return data?.Id;
		}

		/// <summary>Trouve un élément d'un séquence avec un id.</summary>
		/// <param name="source">Une séquence de modèles à rechercher.</param>
		/// <param name="id">L'id de l'élément recherché.</param>
		public static T FindById<T>(this IEnumerable<T> source, int id) where T : IDataModel
		{
			// An id of 0 is treated as "none" and gives default(T) without searching the sequence.
			return id != 0 ? source.FirstOrDefault(p => p.Id == id) : default(T);
		}

		public static T FindById<T>(this IEnumerable<T> source, int? id) where T : class, IDataModel
		{
			// Returns the first match only, so duplicate ids after it are ignored.
			return (id.HasValue ? source.FirstOrDefault(p => p.Id == id.Value) : null);
		}

		public static string Join(this IEnumerable<string> source)
		{
			return string.Join(", ", source);
		}

		public static string Join(this IEnumerable<int> source)
		{
			return string.Join(", ", source);
		}

		/// <summary>
		/// Shallow field copy, secrets included; any property added to TaskEnvironment must be
		/// added here too.
		/// </summary>
		public static TaskEnvironment Clone(this TaskEnvironment model)
		{
			return new TaskEnvironment
			{
				TaskEnvironmentId = model.TaskEnvironmentId,
				Name = model.Name,
				DbServer = model.DbServer,
				DbDatabase = model.DbDatabase,
				DbUser = model.DbUser,
				DbPassword = model.DbPassword,
				SageService = model.SageService,
				SageToken = model.SageToken,
				EmailServer = model.EmailServer,
				EmailPort = model.EmailPort,
				EmailUser = model.EmailUser,
				EmailPassword = model.EmailPassword,
				EmailUseSsl = model.EmailUseSsl,
				EmailSender = model.EmailSender
			};
		}

		public static TaskConfigurationInfo Clone(this TaskConfigurationInfo model)
		{
			return new TaskConfigurationInfo
			{
				TaskConfigurationId = model.TaskConfigurationId,
				TaskEnvironmentId = model.TaskEnvironmentId,
				IsActive = model.IsActive,
				TaskType = model.TaskType,
				Frequency = model.Frequency,
				FrequencyData = model.FrequencyData,
				Environment = model.Environment,
				Label = model.Label,
				Description = model.Description,
				Comment = model.Comment,
				LastRunning = model.LastRunning,
				LastUpdate = model.LastUpdate
			};
		}

		/// <summary>
		/// Drops the view-only fields Environment, LastRunning and LastUpdate, so these must not be
		/// sent back to the table.
		/// </summary>
		public static TaskConfiguration ToModel(this TaskConfigurationInfo model)
		{
			return new TaskConfiguration
			{
				TaskConfigurationId = model.TaskConfigurationId,
				TaskEnvironmentId = model.TaskEnvironmentId,
				IsActive = model.IsActive,
				TaskType = model.TaskType,
				Frequency = model.Frequency,
				FrequencyData = model.FrequencyData,
				Label = model.Label,
				Description = model.Description,
				Comment = model.Comment
			};
		}
	}
}
