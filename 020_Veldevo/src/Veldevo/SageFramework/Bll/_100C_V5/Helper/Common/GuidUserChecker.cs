using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Common
{
	/// <summary>
	/// Implémente les process de vérification de validité de guids associés aux utilisateurs
	/// </summary>
	internal class GuidUserChecker : AbstractSageManagerable, IGuidUserChecker
	{
		/// <summary>
		/// Construit les dépendances nécessaires grâce au Manager passé en paramètre
		/// </summary>
		/// <param name="manager"></param>
		public GuidUserChecker(ISageManager manager)
			: base(manager)
		{
		}

		/// <summary>
		/// Vérifie un guid utilisateur pour appeln depuis environnement VOLT
		/// NB principale différence sur récupération guid utilisateur par défaut pour application
		/// </summary>
		/// <param name="userGuid">GUID de l'utilisateur</param>
		/// <param name="typeApplicationSage">Application cible</param>
		/// <returns></returns>
		public Guid? CheckUserGuid(Guid? userGuid, TypeApplicationSage typeApplicationSage)
		{
			return CheckUserGuid(userGuid, new[] { typeApplicationSage });
		}

		/// <summary>
		/// Vérifie un guid utilisateur pour appeln depuis environnement VOLT
		/// NB principale différence sur récupération guid utilisateur par défaut pour application
		/// </summary>
		/// <param name="userGuid">GUID de l'utilisateur</param>
		/// <param name="typeApplicationSageCollection">Applications cibles</param>
		/// <returns></returns>
		public Guid? CheckUserGuid(Guid? userGuid, IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
		{
			// A null or empty GUID is never checked; the default user of the first listed
			// application is returned instead.
			if (!userGuid.HasValue || userGuid == Guid.Empty)
			{
				// GUID non transmis, récupération du GUID de l'utilisateur par défaut
				return GetGuidUtilisateurParDefaut(typeApplicationSageCollection);
			}
			// An empty or null application list widens the lookup to every application.
			if (typeApplicationSageCollection == null || typeApplicationSageCollection.Count() == 0)
			{
				// Pas de type d'application sage précisée : on les prend tous
				typeApplicationSageCollection = GetAllTypeApplicationSageCollection();
			}
			// An unknown GUID throws, so a non-null result is always either the default user or
			// the given GUID confirmed to exist.
			UtilisateurSage utilisateurSage = GetUtilisateurSage(userGuid, typeApplicationSageCollection);
			if (utilisateurSage == null)
			{
				string typeApplication = GetTypeApplicationString(typeApplicationSageCollection);
				throw new ArgumentException(string.Format("Il n'existe pas d'utilisateur{0} ayant le guid {1} !", typeApplication, userGuid));
			}
			return userGuid;
		}

		/// <summary>
		/// The application names are added to the message only when the list is a real subset; a
		/// full list or an empty list gives no suffix.
		/// </summary>
		private string GetTypeApplicationString(IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
		{
			if (typeApplicationSageCollection == null || typeApplicationSageCollection.Count() == 0)
			{
				return string.Empty;
			}
			var allTypeApplicationSageCollection = GetAllTypeApplicationSageCollection();
			if (allTypeApplicationSageCollection.Count() == typeApplicationSageCollection.Count())
			{
				return string.Empty;
			}
			// The leading space separates the names from the preceding word in the error message.
			return " " + string.Join(" ou ", typeApplicationSageCollection);
		}

		private static IEnumerable<TypeApplicationSage> GetAllTypeApplicationSageCollection()
		{
			var allTypeApplicationSageCollection = (TypeApplicationSage[])Enum.GetValues(typeof(TypeApplicationSage));
			return allTypeApplicationSageCollection;
		}

		private UtilisateurSage GetUtilisateurSage(Guid? userGuid, IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
		{
			UtilisateurSage utilisateurSage = null;
			// The accounting lookup comes first; commercial management is tried only if that finds
			// nobody and the database has it installed.
			if (typeApplicationSageCollection.Contains(TypeApplicationSage.Comptabilite))
			{
				utilisateurSage = GetNewUserMaestriaHelper().GetUtilisateurActifByGuid(userGuid);
			}
			if (utilisateurSage == null && typeApplicationSageCollection.Contains(TypeApplicationSage.GestionCommerciale) && this.Manager.CommonManager.DatabaseStructureManager.HaveGescomInstalled())
			{
				utilisateurSage = GetNewUserGescomHelper().GetUtilisateurActifByGuid(userGuid);
			}
			return utilisateurSage;
		}

		private Guid? GetGuidUtilisateurParDefaut(IEnumerable<TypeApplicationSage> typeApplicationSageCollection)
		{
			// Only the first listed application picks the default user. An empty list yields the
			// enum's default value, which falls into one of the cases below or throws.
			TypeApplicationSage firstTypeApplicationSage = typeApplicationSageCollection.FirstOrDefault();
			string defaultUserName;
			Func<string, UtilisateurSage> getUtilisateurSageByUserNameFunc;
			switch (firstTypeApplicationSage)
			{
				case TypeApplicationSage.Comptabilite:
					defaultUserName = Config.MaestriaDefaultUserName;
					getUtilisateurSageByUserNameFunc = GetUtilisateurSageComptaByName;
					break;

				case TypeApplicationSage.GestionCommerciale:
					defaultUserName = Config.GescomDefaultUserName;
					getUtilisateurSageByUserNameFunc = GetUtilisateurSageGescomByName;
					break;

				default:
					throw new ApplicationException(string.Format("Impossibilité de déterminer le type d'application {0} !", firstTypeApplicationSage));
			}

			// A missing configured name stops the call, since no user could be resolved from it.
			if (string.IsNullOrEmpty(defaultUserName))
			{
				throw new ArgumentException(string.Format("Vous n'avez pas défini d'utilisateur {0} par défaut dans l'environnement ciblé !", firstTypeApplicationSage));
			}

			// The configured user must exist and be active, otherwise the call throws instead of
			// returning null.
			UtilisateurSage utilisateurSage = getUtilisateurSageByUserNameFunc(defaultUserName);
			if(utilisateurSage == null)
			{
				throw new ArgumentException(string.Format("Les informations d'utilisateurs {0} par défaut de l'environnement ciblé ne permettent pas de définir un utilisateur Sage actif !", firstTypeApplicationSage));
			}

			return utilisateurSage.Guid;
		}

		private UtilisateurSage GetUtilisateurSageComptaByName(string userName)
		{
			return GetNewUserMaestriaHelper().GetUtilisateurActifByName(userName);
		}

		private UtilisateurSage GetUtilisateurSageGescomByName(string userName)
		{
			return GetNewUserGescomHelper().GetUtilisateurActifByName(userName);
		}

		private IUserGescomHelper GetNewUserGescomHelper()
		{
			return GlobalFactory.Helpers.GetNewUserGescomHelper();
		}

		private IUserComptaHelper GetNewUserMaestriaHelper()
		{
			return GlobalFactory.Helpers.GetNewUserComptaHelper();
		}

	}


}
