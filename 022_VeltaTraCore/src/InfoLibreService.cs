/*
 * Serves InfoLibre definitions for several tables through manager.InfoLibreManager, run inside the
 * base-class wrapper. There are two groups. Seven Get* methods map a table's whole set with
 * InfoLibreMapper into a ListInfoLibre. Eight GetListIntitule...TypeTable... methods return, for
 * one named InfoLibre, a list of strings straight from the manager without mapping. Each Get*
 * method has a shorter-named alias that only forwards to it. The ListInfoLibre using alias selects
 * the DataContract type, because the DataModel namespace is imported too.
 */
using Veldevo.SageFramework;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Mappers.DataModel;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using ListInfoLibre = VeltaTra.Model.DataContract.ListInfoLibre;

namespace VeltaTra.Core
{
	public class InfoLibreService : WSServiceBase, IInfoLibreService
	{
		/// <summary>
		/// Table-level getters take no arguments and do no validation of their own; the result is
		/// whatever the manager returns after InfoLibreMapper converts it.
		/// </summary>
		public ListInfoLibre GetInfosLibresTiers()
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				return InfoLibreMapper.Instance.Map(manager.InfoLibreManager.GetInfosLibresTiers());
			});
		}

		/// <summary>
		/// Alias only; behaviour changes belong in GetInfosLibresTiers, which every alias of this
		/// kind delegates to.
		/// </summary>
		public ListInfoLibre InfosLibresTiers()
		{
			return GetInfosLibresTiers();
		}

		/// <summary>
		/// Same pattern as GetInfosLibresTiers, reading the CompteGeneral set.
		/// </summary>
		public ListInfoLibre GetInfosLibresCompteGeneral()
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				return InfoLibreMapper.Instance.Map(manager.InfoLibreManager.GetInfosLibresCompteGeneral());
			});
		}

		public ListInfoLibre InfosLibresCompteGeneral()
		{
			return GetInfosLibresCompteGeneral();
		}

		/// <summary>
		/// Same pattern, reading the CompteAnalytique set.
		/// </summary>
		public ListInfoLibre GetInfosLibresCompteAnalytique()
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				return InfoLibreMapper.Instance.Map(manager.InfoLibreManager.GetInfosLibresCompteAnalytique());
			});
		}

		public ListInfoLibre InfosLibresCompteAnalytique()
		{
			return GetInfosLibresCompteAnalytique();
		}

		/// <summary>
		/// Same pattern, reading the Ecriture set.
		/// </summary>
		public ListInfoLibre GetInfosLibresEcriture()
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				return InfoLibreMapper.Instance.Map(manager.InfoLibreManager.GetInfosLibresEcriture());
			});
		}

		public ListInfoLibre InfosLibresEcriture()
		{
			return GetInfosLibresEcriture();
		}

		/// <summary>
		/// Same pattern, reading the Article set.
		/// </summary>
		public ListInfoLibre GetInfosLibresArticle()
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				return InfoLibreMapper.Instance.Map(manager.InfoLibreManager.GetInfosLibresArticle());
			});
		}

		public ListInfoLibre InfosLibresArticle()
		{
			return GetInfosLibresArticle();
		}

		/// <summary>
		/// Same pattern, reading the Document set.
		/// </summary>
		public ListInfoLibre GetInfosLibresDocument()
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				return InfoLibreMapper.Instance.Map(manager.InfoLibreManager.GetInfosLibresDocument());
			});
		}

		public ListInfoLibre InfosLibresDocument()
		{
			return GetInfosLibresDocument();
		}

		/// <summary>
		/// Same pattern, reading the LigneDocument set; it is the last of the seven table-level
		/// getters.
		/// </summary>
		public ListInfoLibre GetInfosLibresLigneDocument()
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				return InfoLibreMapper.Instance.Map(manager.InfoLibreManager.GetInfosLibresLigneDocument());
			});
		}

		public ListInfoLibre InfosLibresLigneDocument()
		{
			return GetInfosLibresLigneDocument();
		}


		/// <summary>
		/// nomInfoLibre is checked for null or whitespace before the manager is called. The
		/// returned strings are handed back without mapping, so their content is exactly what the
		/// manager yields.
		/// </summary>
		public List<string> GetListIntituleInfoLibreTypeTableArticle(string nomInfoLibre)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				EnsureNotNullOrWhiteSpace(nomInfoLibre, "nomInfoLibre");

				return manager.InfoLibreManager.GetListIntituleInfoLibreTypeTableArticle(nomInfoLibre);
			});
		}

		/// <summary>
		/// Alias whose parameter is named nom; it forwards unchanged, so the same whitespace check
		/// applies.
		/// </summary>
		public List<string> InfoLibreTypeTableArticle(string nom)
		{
			return GetListIntituleInfoLibreTypeTableArticle(nom);
		}

		/// <summary>
		/// Same check and pass-through as the Article variant, for LigneDocument.
		/// </summary>
		public List<string> GetListIntituleInfoLibreTypeTableLigneDocument(string nomInfoLibre)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				EnsureNotNullOrWhiteSpace(nomInfoLibre, "nomInfoLibre");

				return manager.InfoLibreManager.GetListIntituleInfoLibreTypeTableLigneDocument(nomInfoLibre);
			});
		}

		public List<string> InfoLibreTypeTableLigneDocument(string nom)
		{
			return GetListIntituleInfoLibreTypeTableLigneDocument(nom);
		}

		/// <summary>
		/// Same check and pass-through, for Document.
		/// </summary>
		public List<string> GetListIntituleInfoLibreTypeTableDocument(string nomInfoLibre)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				EnsureNotNullOrWhiteSpace(nomInfoLibre, "nomInfoLibre");

				return manager.InfoLibreManager.GetListIntituleInfoLibreTypeTableDocument(nomInfoLibre);
			});
		}

		public List<string> InfoLibreTypeTableDocument(string nom)
		{
			return GetListIntituleInfoLibreTypeTableDocument(nom);
		}

		/// <summary>
		/// Same check and pass-through, for Tiers.
		/// </summary>
		public List<string> GetListIntituleInfoLibreTypeTableTiers(string nomInfoLibre)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				EnsureNotNullOrWhiteSpace(nomInfoLibre, "nomInfoLibre");

				return manager.InfoLibreManager.GetListIntituleInfoLibreTypeTableTiers(nomInfoLibre);
			});
		}

		public List<string> InfoLibreTypeTableTiers(string nom)
		{
			return GetListIntituleInfoLibreTypeTableTiers(nom);
		}

		/// <summary>
		/// Same check and pass-through, for CompteGeneral.
		/// </summary>
		public List<string> GetListIntituleInfoLibreTypeTableCompteGeneral(string nomInfoLibre)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				EnsureNotNullOrWhiteSpace(nomInfoLibre, "nomInfoLibre");

				return manager.InfoLibreManager.GetListIntituleInfoLibreTypeTableCompteGeneral(nomInfoLibre);
			});
		}

		public List<string> InfoLibreTypeTableCompteGeneral(string nom)
		{
			return GetListIntituleInfoLibreTypeTableCompteGeneral(nom);
		}

		/// <summary>
		/// Same check and pass-through, for CompteAnalytique.
		/// </summary>
		public List<string> GetListIntituleInfoLibreTypeTableCompteAnalytique(string nomInfoLibre)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				EnsureNotNullOrWhiteSpace(nomInfoLibre, "nomInfoLibre");

				return manager.InfoLibreManager.GetListIntituleInfoLibreTypeTableCompteAnalytique(nomInfoLibre);
			});
		}

		public List<string> InfoLibreTypeTableCompteAnalytique(string nom)
		{
			return GetListIntituleInfoLibreTypeTableCompteAnalytique(nom);
		}

		/// <summary>
		/// Same check and pass-through, for Ecriture.
		/// </summary>
		public List<string> GetListIntituleInfoLibreTypeTableEcriture(string nomInfoLibre)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				EnsureNotNullOrWhiteSpace(nomInfoLibre, "nomInfoLibre");

				return manager.InfoLibreManager.GetListIntituleInfoLibreTypeTableEcriture(nomInfoLibre);
			});
		}

		public List<string> InfoLibreTypeTableEcriture(string nom)
		{
			return GetListIntituleInfoLibreTypeTableEcriture(nom);
		}

		/// <summary>
		/// Ressources has a list method here but no matching ListInfoLibre getter among the
		/// table-level methods.
		/// </summary>
		public List<string> GetListIntituleInfoLibreTypeTableRessources(string nomInfoLibre)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				EnsureNotNullOrWhiteSpace(nomInfoLibre, "nomInfoLibre");

				return manager.InfoLibreManager.GetListIntituleInfoLibreTypeTableRessources(nomInfoLibre);
			});
		}

		public List<string> InfoLibreTypeTableRessources(string nom)
		{
			return GetListIntituleInfoLibreTypeTableRessources(nom);
		}
	}
}
