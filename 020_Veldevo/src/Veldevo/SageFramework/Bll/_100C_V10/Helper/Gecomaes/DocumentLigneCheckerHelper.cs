/*
 * Validates and fills in document lines before they are inserted, updated or deleted, and throws
 * an exception with a French message at the first broken rule.
 * CheckInfosInsertOrUpdate(LigneArticle, bool) is the main entry point: it runs the document-level
 * checks, then CheckOrInitializeInfosBase runs a fixed chain of field steps that either validate a
 * value the caller supplied or default it from the article, the document or the shared cache
 * helper, and finally checks tracking restrictions and stock. CheckInfosDelete runs the document
 * checks, refuses locked stored rows and checks lot or stock state by tracking mode. Most lookups
 * go through the cache helper given to the constructor; stock, tariffs and analytic accounts come
 * from the manager.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;
using ArticleHelper = Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes.ArticleHelper;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
	/// <summary>
	/// Keeps no per-line state: each step reads and mutates the line object passed to it, so the
	/// order of calls in CheckOrInitializeInfosBase decides which defaulted values later steps can
	/// see.
	/// </summary>
	internal class DocumentLigneCheckerHelper : AbstractSageManagerable
	{
		/// <summary>
		/// Backing field for the lazily loaded Arrondis property; it stays null until the first
		/// read.
		/// </summary>
		private Arrondis _arrondis;

		/// <summary>
		/// Lower date bound set from SqlDateTime.MinValue in the constructor. CheckOrInitializeDate
		/// treats any line date at or below it as unset, so a line built with default(DateTime)
		/// takes the document date.
		/// </summary>
		private readonly DateTime MinDateValue;

		/// <summary>
		/// Shared lookup source for documents, articles, units, depots, tariffs and parameters. It
		/// comes from the constructor and is passed on to the sub-helpers this class creates.
		/// </summary>
		private ICacheHelper CacheHelper
		{
			get;
			set;
		}

		/// <summary>
		/// Loads the rounding settings once through the commercial file manager. If that call
		/// throws, the fallback of 2 decimals for prices, quantities and amounts is used and kept
		/// for the lifetime of this instance.
		/// </summary>
		private Arrondis Arrondis
		{
			get
			{
				if (this._arrondis == null)
				{
					try
					{
						// A null result leaves the field null, so the next read queries the
						// manager again.
						this._arrondis = this.Manager.Gecomaes.DossierCommercialManager.GetArrondis();
					}
					catch (Exception)
					{
						// The exception is swallowed. The default object is cached, so later reads
						// do not retry the manager.
						this._arrondis = new Arrondis();
						this._arrondis.NombreDecimalesPrix = 2;
						this._arrondis.NombreDecimalesQuantite = 2;
						this._arrondis.NombreDecimalesMontant = 2;
					}
				}
				return this._arrondis;
			}
		}

		internal DocumentLigneCheckerHelper(ISageManager manager, ICacheHelper docLigneCacheHelper) : base(manager)
		{
			// SqlDateTime.MinValue converts implicitly to DateTime, giving the smallest date the
			// SQL Server datetime type can store.
			this.MinDateValue = SqlDateTime.MinValue;
			this.CacheHelper = docLigneCacheHelper;
		}

		/// <summary>
		/// Guard shared by the insert/update and delete paths: posted sales and purchase invoices
		/// can't have lines added or removed.
		/// </summary>
		internal void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
		{
			if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
			{
				throw new Exception("Il est impossible d'insérer ou supprimer des lignes dans une facture comptabilisée !");
			}
		}

		/// <summary>
		/// A non-empty designation supplied by the caller is only checked for whitespace, so " "
		/// throws. Null or "" takes the default, which CheckOrInitializeInfosBase passes as the
		/// article label.
		/// </summary>
		private void CheckOrInitializeDesignation(LigneArticle ligneArticle, string designationDefaut)
		{
			if (!string.IsNullOrEmpty(ligneArticle.Designation))
			{
				this.CheckDesignation(ligneArticle);
				return;
			}
			ligneArticle.Designation = designationDefaut;
		}

		/// <summary>
		/// Zero means unset. A non-zero id must exist; zero takes the document's collaborator id,
		/// which is not checked itself.
		/// </summary>
		private void CheckOrInitializeCollaborateur(LigneArticle ligneArticle, int idCollaborateur)
		{
			if (ligneArticle.IdCollaborateur != 0)
			{
				this.CheckCollaborateur(ligneArticle.IdCollaborateur);
				return;
			}
			ligneArticle.IdCollaborateur = idCollaborateur;
		}

		private void CheckCollaborateur(int idCollaborateur)
		{
			// A null result from the collaborator manager means the id is unknown.
			if (this.Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur) == null)
			{
				throw new Exception(string.Format("Le collaborateur Id:'{0}' n'existe pas !", idCollaborateur));
			}
		}

		/// <summary>
		/// Validates a supplied packaging for an article with packagings in sales or internal
		/// documents. A label matching one of the article's packagings passes. If nothing matches
		/// and any packaging is principal, it throws with the valid labels; if none is principal,
		/// the article's sales unit name is also accepted. Example: packagings Carton and Palette,
		/// none principal, unit PCE: "PCE" passes and "Sac" throws.
		/// </summary>
		internal void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, DomaineDocument domaine)
		{
			// The list is queried directly, so a null list from the cache helper would make the
			// LINQ call throw.
			IList<ConditionnementArticle> conditionnementArticleListByRefArticle = this.GetConditionnementArticleListByRefArticle(articleStandard.Reference);
			if ((
				from o in conditionnementArticleListByRefArticle
				where o.Intitule == conditionnement
				select o).FirstOrDefault<ConditionnementArticle>() == null)
			{
				if (conditionnementArticleListByRefArticle.Any((ConditionnementArticle o) => o.EstPrincipal))
				{
					IEnumerable<string> intitules = from o in conditionnementArticleListByRefArticle
					select o.Intitule;
					// The valid labels are joined with " - ", e.g. "Carton - Palette".
					string text = string.Format("Le conditionnement {0} n'existe pas pour l'article {1}. Une valeur de conditionnement valide est requise dans les documents du domaine {2} pour les articles à conditionnement. [{3}]", new object[]
					{
						conditionnement,
						articleStandard.Reference,
						domaine,
						string.Join(" - ", intitules)
					});
					throw new ArgumentException(text);
				}
				UniteVente uniteVenteById = this.GetUniteVenteById(articleStandard.IdUniteVente);
				if (uniteVenteById == null)
				{
					// Thrown when the article's sales unit id does not resolve to a unit in the
					// cache.
					throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
				}
				// The comparison is ordinal and case-sensitive, so "pce" does not match "PCE".
				if (uniteVenteById.Nom != conditionnement)
				{
					IEnumerable<string> intitules = from o in conditionnementArticleListByRefArticle
					select o.Intitule;
					string text = string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.", domaine, string.Join(" - ", intitules), uniteVenteById.Nom);
					throw new ArgumentException(text);
				}
			}
		}

		/// <summary>
		/// Applies the sales-unit rule on its own: only the unit name is accepted, and the domain
		/// in the message is fixed to Vente.
		/// </summary>
		private void CheckConditionnementEqualsUniteVenteArticle(string conditionnement, ArticleStandard articleStandard)
		{
			UniteVente uniteVenteById = this.GetUniteVenteById(articleStandard.IdUniteVente);
			if (uniteVenteById == null)
			{
				throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
			}
			if (uniteVenteById.Nom != conditionnement)
			{
				IEnumerable<string> intitules = from o in this.GetConditionnementArticleListByRefArticle(articleStandard.Reference)
				select o.Intitule;
				string text = string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{1}] soit l'unité de vente de l'article '{2}'.", DomaineDocument.Vente, string.Join(" - ", intitules), uniteVenteById.Nom);
				throw new ArgumentException(text);
			}
		}

		/// <summary>
		/// Checks only that a unit with this name exists in the cache. The article reference is
		/// used only in the message, so the unit is not tied to the article.
		/// </summary>
		private void CheckUniteVente(string conditionnement, string referenceArticle)
		{
			if (this.CacheHelper.GetUniteVenteByName(conditionnement) == null)
			{
				throw new ArgumentException("Il n'existe pas de conditionnement '" + conditionnement + "' pour l'article '" + referenceArticle + "' !");
			}
		}

		internal void CheckDesignation(LigneDocument ligneDocument)
		{
			// Whitespace-only designations are rejected along with null and empty ones.
			if (string.IsNullOrWhiteSpace(ligneDocument.Designation))
			{
				throw new Exception("La désignation de la ligne est vide !");
			}
		}

		/// <summary>
		/// Resolves the depot. Articles without stock tracking get depot 0 whatever was supplied. A
		/// supplied depot must exist. Otherwise stock documents take the depot from the document's
		/// third-party number and other domains take the document's depot.
		/// </summary>
		private void CheckOrInitializeDepot(LigneArticle ligneArticle, Document document)
		{
			// GetArticle is dereferenced, so this relies on CheckOrInitializeInfosBase having
			// already rejected unknown articles.
			if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(this.CacheHelper.GetArticle(ligneArticle.RefArticle).TypeSuiviStock))
			{
				ligneArticle.IdDepot = 0;
				return;
			}
			if (ligneArticle.IdDepot != 0)
			{
				this.CheckDepot(ligneArticle.IdDepot);
				return;
			}
			if (document.Domaine== DomaineDocument.Stock)
			{
				// Stock documents hold the depot number as their third-party number, e.g. "3"
				// gives depot 3. Convert.ToInt32 returns 0 for null and throws FormatException for
				// non-numeric text.
				ligneArticle.IdDepot = Convert.ToInt32(document.NumeroTiers);
				return;
			}
			ligneArticle.IdDepot = document.IdDepot;
		}

		private void CheckDepot(int idDepot)
		{
			if (this.CacheHelper.GetDepot(idDepot) == null)
			{
				throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", idDepot));
			}
		}

		/// <summary>
		/// Zero means unset and is replaced by the computed line weight; a supplied non-zero weight
		/// must not be negative. Example: gross weight 1.5 and quantity 4 gives a default of 6. A
		/// negative quantity gives a negative default, which is assigned without the sign test.
		/// </summary>
		private void CheckOrInitializePoidsBrut(LigneArticle ligneArticle, decimal poidBrutLigne)
		{
			if (ligneArticle.PoidsBrut != 0m)
			{
				if (ligneArticle.PoidsBrut < 0m)
				{
					throw new Exception("Le poids brut de la ligne d'article ne peut pas être négatif !");
				}
			}
			else
			{
				ligneArticle.PoidsBrut = poidBrutLigne;
			}
		}

		/// <summary>
		/// Same rule as the gross weight, applied to the net weight.
		/// </summary>
		private void CheckOrInitializePoidsNet(LigneArticle ligneArticle, decimal poidsNetLigne)
		{
			if (ligneArticle.PoidsNet != 0m)
			{
				if (ligneArticle.PoidsNet < 0m)
				{
					throw new Exception("Le poids net de la ligne d'article ne peut pas être négatif !");
				}
			}
			else
			{
				ligneArticle.PoidsNet = poidsNetLigne;
			}
		}

		/// <summary>
		/// Fills the supplier reference only when it is empty. Purchase lines use the reference for
		/// the document's supplier; sales, stock and internal lines use the principal supplier's
		/// reference; other domains keep it empty.
		/// </summary>
		private void InitializeIfEmptyRefFournisseur(LigneArticle ligneArticle, Document document)
		{
			if (string.IsNullOrEmpty(ligneArticle.RefFournisseur))
			{
				switch (document.Domaine)
				{
				default:
					return;
				case DomaineDocument.Vente:
					ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
					return;
				case DomaineDocument.Achat:
					// On purchase documents the third-party number serves as the supplier number
					// for the tariff lookup.
					ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
					return;
				case DomaineDocument.Stock:
					ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
					return;
				// Internal documents leave the switch and reach the principal-supplier assignment
				// after it.
				case DomaineDocument.DocumentInterne:
					break;
				}
				ligneArticle.RefFournisseur = this.CacheHelper.GetRefArticleFournisseurPrincipal(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
			}
		}

		/// <summary>
		/// Validates a supplied packaging by domain, or derives one when it is empty. Sales and
		/// internal: articles with packagings go through the packaging check, and other standard
		/// articles without VenteAuDebit must use their sales unit. Purchase: with a supplier
		/// tariff, the tariff's unit; without one and without VenteAuDebit, the article's unit.
		/// Stock: always the article's unit. A packaging that is still empty at the end takes the
		/// name of the idUniteVente unit, or "" if that unit is unknown.
		/// </summary>
		private void CheckOrInitializeConditionnement(LigneArticle ligneArticle, Document document, Article article)
		{
			// idUniteVente is the unit used for the default packaging at the end; on Achat it becomes the
			// supplier tariff's unit when such a tariff exists.
			int idUniteVente = article.IdUniteVente;
			// conditionnementRenseigne is true when the caller supplied a packaging, which is then validated; when it
			// is empty, a default is derived.
			bool conditionnementRenseigne = !string.IsNullOrWhiteSpace(ligneArticle.Conditionnement);
			switch (document.Domaine)
			{
			case DomaineDocument.Vente:
			case DomaineDocument.DocumentInterne:
			{
				ArticleStandard articleStandard = article as ArticleStandard;
				// A positive IdConditionnement marks a standard article as having packagings;
				// non-standard articles never count as such here.
				bool articleAConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;
				if (conditionnementRenseigne)
				{
					if (articleAConditionnement)
					{
						this.CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(ligneArticle.Conditionnement, articleStandard, document.Domaine);
					}
					else if (!article.VenteAuDebit && articleStandard != null)
					{
						// Reached for standard articles without packagings and with VenteAuDebit
						// unset: the supplied packaging must be the sales unit name.
						UniteVente uniteVenteById = this.GetUniteVenteById(articleStandard.IdUniteVente);
						if (uniteVenteById == null)
						{
							throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
						}
						if (uniteVenteById.Nom != ligneArticle.Conditionnement)
						{
							IEnumerable<string> intitules = from o in this.GetConditionnementArticleListByRefArticle(articleStandard.Reference)
							select o.Intitule;
							string text = string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article ayant la propriété {1} non cochée, vous devez fournir l'unité de vente de l'article '{2}'.", document.Domaine, "VenteAuDebit", uniteVenteById.Nom);
							throw new ArgumentException(text);
						}
					}
				}
				else if (articleAConditionnement && this.GetConditionnementArticleListByRefArticle(article.Reference).Any((ConditionnementArticle o) => o.EstPrincipal))
				{
					// The Any test above has already found a principal entry, so this returns the
					// first principal packaging and its label becomes the line packaging.
					ConditionnementArticle conditionnementPrincipal = this.GetConditionnementPrincipal(article.Reference);
					if (conditionnementPrincipal != null)
					{
						ligneArticle.Conditionnement = conditionnementPrincipal.Intitule;
					}
				}
				break;
			}
			case DomaineDocument.Achat:
			{
				// Supplier tariff for the article and the document's supplier. Whether it is null
				// changes both the validation below and the unit used for the default.
				ArticleFournisseur articleFournisseur = this.GetArticleFournisseur(article.Reference, document.NumeroTiers);
				if (conditionnementRenseigne)
				{
					if (articleFournisseur != null)
					{
						UniteVente uniteVenteById2 = this.GetUniteVenteById(articleFournisseur.IdUnite);
						// Exact ordinal comparison with the tariff unit's name.
						if (uniteVenteById2.Nom != ligneArticle.Conditionnement)
						{
							string text = string.Format("Si vous définissez un conditionnement pour un document du domaine {0} pour un article ayant un tarif fournisseur associé au fournisseur du document, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {1} - Fournisseur : {2} - Conditionnement : {3}]", new object[]
							{
								document.Domaine,
								ligneArticle.RefArticle,
								articleFournisseur.IdFournisseur,
								uniteVenteById2.Nom
							});
							throw new ArgumentException(text);
						}
					}
					else if (!article.VenteAuDebit)
					{
						// No tariff for this supplier and VenteAuDebit unset: the packaging must
						// be the article's own unit.
						UniteVente uniteVenteById3 = this.GetUniteVenteById(article.IdUniteVente);
						if (ligneArticle.Conditionnement != uniteVenteById3.Nom)
						{
							string text = string.Format("Si vous définissez un conditionnement sur un document du domaine {0} pour un article n'ayant pas de tarif fournisseur pour le fournisseur du document et dont la propriété {1} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article [Article : '{2}'; Unité de vente : '{3}'] !", new object[]
							{
								document.Domaine,
								"VenteAuDebit",
								article.Reference,
								uniteVenteById3.Nom
							});
							throw new ArgumentException(text);
						}
					}
				}
				else if (articleFournisseur != null)
				{
					// With a tariff and no packaging supplied, the default below uses the tariff's
					// unit instead of the article's.
					idUniteVente = articleFournisseur.IdUnite;
				}
				break;
			}
			case DomaineDocument.Stock:
				if (conditionnementRenseigne)
				{
					// Stock documents accept only the article's sales unit; VenteAuDebit is not
					// consulted in this domain.
					UniteVente uniteVenteById4 = this.GetUniteVenteById(article.IdUniteVente);
					if (ligneArticle.Conditionnement != uniteVenteById4.Nom)
					{
						string text = string.Format("Si vous définissez un conditionnement sur un document du domaine {0}, vous devez utiliser l'unité de vente de l'article [Article : '{1}'; Unité de vente :'{2}'] !", document.Domaine, article.Reference, uniteVenteById4.Nom);
						throw new ArgumentException(text);
					}
				}
				break;
			}
			// Runs for every domain, and also for sales lines whose article has packagings but no
			// principal one.
			if (string.IsNullOrWhiteSpace(ligneArticle.Conditionnement))
			{
				UniteVente uniteVenteById5 = this.GetUniteVenteById(idUniteVente);
				if (uniteVenteById5 == null)
				{
					// An unknown unit leaves an empty, non-null packaging.
					ligneArticle.Conditionnement = string.Empty;
					return;
				}
				ligneArticle.Conditionnement = uniteVenteById5.Nom;
			}
		}

		private UniteVente GetUniteVenteById(int id)
		{
			return this.CacheHelper.GetUniteVenteById(id);
		}

		/// <summary>
		/// Every packaging list used in this class comes through this wrapper.
		/// </summary>
		private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
		{
			return this.CacheHelper.GetConditionnementArticleListByRefArticle(refArticle);
		}

		/// <summary>
		/// Returns the first packaging flagged as principal, or null when the list is null or has
		/// no principal entry.
		/// </summary>
		private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
		{
			IList<ConditionnementArticle> conditionnementArticleListByRefArticle = this.GetConditionnementArticleListByRefArticle(refArticle);
			if (conditionnementArticleListByRefArticle == null)
			{
				return null;
			}
			return (
				from o in conditionnementArticleListByRefArticle
				where o.EstPrincipal
				select o).FirstOrDefault<ConditionnementArticle>();
		}

		private ArticleFournisseur GetArticleFournisseur(string refArticle, string numFournisseur)
		{
			return this.CacheHelper.GetArticleFournisseur(refArticle, numFournisseur);
		}

		/// <summary>
		/// Resolves the location. Documents that don't manage location stock for this article get
		/// 0. A supplied location must exist in the line's depot. Otherwise incoming documents take
		/// a transit location or the default, and outgoing sales or stock documents choose by the
		/// destocking priority. This runs after the depot and ranges are set, since every lookup
		/// uses them.
		/// </summary>
		private void CheckOrInitializeEmplacement(LigneArticle ligneArticle, Document document, PrioriteDestockage prioriteDestockage, int idEmplacementDefaut)
		{
			Article article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
			if (!DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, this.CacheHelper))
			{
				ligneArticle.IdEmplacement = 0;
				return;
			}
			if (ligneArticle.IdEmplacement != 0)
			{
				// Only existence in the depot is checked here; quantities held there are checked
				// later by CheckStock.
				this.CheckEmplacement(ligneArticle.IdDepot, ligneArticle.IdEmplacement);
				return;
			}
			List<StockEmplacement> list = null;
			// Sales returns, return invoices, purchase deliveries, normal purchase invoices and
			// stock entries take the first transit location when one exists, or the default
			// location otherwise.
			if (document.TypeDocument == TypeDocument.BonDeRetourVente || (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.FactureDeRetour) || document.TypeDocument == TypeDocument.BonDeLivraisonAchat || (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale) || document.TypeDocument == TypeDocument.MouvementEntreeStock)
			{
				// Transit locations for the article, depot and range pair; the first one returned
				// is used.
				list = (from o in this.Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2)
				where o.TypeEmplacement == TypeEmplacement.Transit
				select o).ToList<StockEmplacement>();
				if (list != null && list.Count > 0)
				{
					StockEmplacement stockEmplacement = list.FirstOrDefault<StockEmplacement>();
					ligneArticle.IdEmplacement = stockEmplacement.IdEmplacement;
					return;
				}
				ligneArticle.IdEmplacement = idEmplacementDefaut;
				return;
			}
			else
			{
				// Other domains, such as purchase or internal documents outside the incoming list
				// above, take the default location.
				if (document.Domaine != DomaineDocument.Vente && document.Domaine != DomaineDocument.Stock)
				{
					ligneArticle.IdEmplacement = idEmplacementDefaut;
					return;
				}
				switch (prioriteDestockage)
				{
				case PrioriteDestockage.EmplacementNonPrincipal:
				{
					// Standard locations with positive stock, largest stock first.
					list = (from o in this.Manager.Gecomaes.StockManager.GetListStockEmplacement(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2)
					where o.QteStock > 0m && o.TypeEmplacement == TypeEmplacement.Standard
					orderby o.QteStock descending
					select o).ToList<StockEmplacement>();
					if (list != null && list.Count > 0)
					{
						// First choice: the fullest non-default location that alone covers the
						// line quantity. Example: default 1 holding 50, location 2 holding 30,
						// location 3 holding 10, quantity 20: location 2 is chosen.
						StockEmplacement stockEmplacement2 = (
							from o in list
							where o.IdEmplacement != idEmplacementDefaut && o.QteStock >= ligneArticle.Quantite
							select o).FirstOrDefault<StockEmplacement>();
						if (stockEmplacement2 == null)
						{
							// Fallback: the smallest location covering the quantity, which may be
							// the default. Example: default 1 holding 50, location 2 holding 10,
							// quantity 20: only location 1 qualifies.
							stockEmplacement2 = (
								from o in list
								orderby o.QteStock
								select o).FirstOrDefault((StockEmplacement o) => o.QteStock >= ligneArticle.Quantite);
						}
						// No single location covers the quantity, so the default location is used
						// and the line is not split.
						if (stockEmplacement2 == null)
						{
							ligneArticle.IdEmplacement = idEmplacementDefaut;
							return;
						}
						ligneArticle.IdEmplacement = stockEmplacement2.IdEmplacement;
						return;
					}
					else
					{
						ligneArticle.IdEmplacement = idEmplacementDefaut;
						return;
					}
				}
				case PrioriteDestockage.EmplacementPrincipal:
					ligneArticle.IdEmplacement = idEmplacementDefaut;
					return;
				case PrioriteDestockage.ZoneEmplacement:
					throw new Exception("La gestion du stock par zone d'emplacement n'est pas géré dans cette version du framework !");
				// Any other priority value leaves the location at 0.
				default:
					return;
				}
			}
		}

		/// <summary>
		/// A null section takes the document's. An empty string is kept and skips the check. A
		/// non-empty value must exist in the analytic plan set in the commercial parameters.
		/// </summary>
		private void CheckOrInitializeSectionAnalytique(LigneArticle ligneArticle, Document document)
		{
			if (ligneArticle.SectionAnalytique == null)
			{
				ligneArticle.SectionAnalytique = document.SectionAnalytique;
			}
			// The check runs on the result, so a section inherited from the document is validated
			// too.
			this.CheckSectionAnalytique(ligneArticle.SectionAnalytique);
		}

		private void CheckOrInitializeRefDocument(LigneArticle ligneArticle, string referenceDocument)
		{
			// A null or empty line reference takes the document reference.
			if (string.IsNullOrEmpty(ligneArticle.Reference))
			{
				ligneArticle.Reference = referenceDocument;
			}
		}

		private void CheckArticleValidePourDomaineDocument(TypeSuiviStock typeSuiviStock, DomaineDocument domaine)
		{
			// Articles with TypeSuiviStock Aucun are allowed in any domain except Stock.
			if (typeSuiviStock == TypeSuiviStock.Aucun && domaine == DomaineDocument.Stock)
			{
				throw new ArgumentException("Il est impossible d'insérer un article non suivi en stock dans un document de stock !");
			}
		}

		/// <summary>
		/// Range articles keep their range ids and have them checked. Every other article has both
		/// ids forced to 0, so ids supplied by the caller are dropped.
		/// </summary>
		private void CheckOrInitializeGammes(LigneArticle ligneArticle)
		{
			if (this.CacheHelper.GetArticle(ligneArticle.RefArticle).TypeArticle == TypeArticle.Gamme)
			{
				this.CheckIndexGamme(ligneArticle);
				return;
			}
			ligneArticle.IdGamme1 = 0;
			ligneArticle.IdGamme2 = 0;
		}

		/// <summary>
		/// Lot and serial step, run only for lot- or serial-tracked articles. A missing number
		/// throws on document types that require one; a supplied number is cleared on types that
		/// forbid one. Serial lines with an absolute quantity above 1 throw on documents managing
		/// lot stock and otherwise lose their number. Numbers are then upper-cased; on documents
		/// that bring lots into stock, formats are checked and dates normalised.
		/// </summary>
		private void CheckOrInitializeDataLotSerie(LigneArticle ligneArticle)
		{
			Article article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
			// The document is read again from the cache by the line's type and number; the
			// document checks have already proved it exists.
			Document document = this.CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
			if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
			{
				DocumentHelper documentHelper = new DocumentHelper(this.Manager);
				string typeDocumentString = documentHelper.GetTypeDocumentString(document);
				// numLotSerieRenseigne records whether a lot or serial number was supplied before any clearing
				// below; the serial branch uses it.
				bool numLotSerieRenseigne = !string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie);
				if (!numLotSerieRenseigne)
				{
					if (DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, this.CacheHelper))
					{
						throw new Exception("Le numéro de lot/série est requis sur les documents de type '" + typeDocumentString + "' !");
					}
				}
				else if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, this.CacheHelper))
				{
					// Clearing here also affects the serial branch below, which reads only the
					// earlier flag.
					ligneArticle.NumLotSerie = string.Empty;
				}
				// Example: a serial line with quantity 3 or -2 enters this branch; 1 and -1 do
				// not.
				if (article.TypeSuiviStock == TypeSuiviStock.Serialise && Math.Abs(ligneArticle.Quantite) > 1m)
				{
					if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, this.CacheHelper))
					{
						throw new ArgumentException("La quantité de l'article sérialisé '" + article.Reference + "' sur un document de type '" + typeDocumentString + "' doit être définie à 1 ou -1 !");
					}
					if (numLotSerieRenseigne)
					{
						ligneArticle.NumLotSerie = string.Empty;
					}
				}
				if (!string.IsNullOrEmpty(ligneArticle.NumLotSerie))
				{
					// Upper-casing happens before the format check, so lower-case letters are
					// acceptable input.
					ligneArticle.NumLotSerie = ligneArticle.NumLotSerie.ToUpperInvariant();
				}
				// The complement is tested with IsNullOrWhiteSpace while the number is tested with
				// IsNullOrEmpty, so a whitespace-only complement is left unchanged.
				if (!string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie))
				{
					ligneArticle.ComplementLotSerie = ligneArticle.ComplementLotSerie.ToUpperInvariant();
				}
				// The helper receives the document and the line quantity. Only when it reports an
				// entry into stock are the formats checked and the dates normalised.
				if (DocumentLigneStaticFunctionHelper.EstTypeDocumentPermettantEntreeEnStockLotSerie(document, ligneArticle.Quantite, this.CacheHelper))
				{
					this.CheckFormatNumeroLotSerie(ligneArticle.NumLotSerie, this.CacheHelper.GetFormatNumeroLotSerie(), "NumLotSerie");
					this.CheckFormatNumeroLotSerie(ligneArticle.ComplementLotSerie, this.CacheHelper.GetFormatComplementLotSerie(), "ComplementLotSerie");
					DateTime minDateValue = this.Manager.CommonManager.DateManager.MinDateValue;
					DateTime maxDateValue = this.Manager.CommonManager.DateManager.MaxDateValue;
					// A manufacturing date outside the date manager's range, such as
					// default(DateTime), is replaced by today's date.
					if (ligneArticle.DateFabrication < minDateValue || ligneArticle.DateFabrication > maxDateValue)
					{
						ligneArticle.DateFabrication = DateTime.Today;
					}
					// The expiry date is replaced by whatever the date manager's
					// GetMinValueOfInvalid returns for it.
					ligneArticle.DatePeremption = this.Manager.CommonManager.DateManager.GetMinValueOfInvalid(ligneArticle.DatePeremption);
				}
			}
		}

		/// <summary>
		/// Null or whitespace numbers pass. Format code 0 allows upper-case letters, digits and - _
		/// $ + / % . ; code 1 allows digits only; codes 2, 3 and 4 allow 1 to 8, 13 and 20 digits.
		/// Any other code skips the pattern test.
		/// </summary>
		private void CheckFormatNumeroLotSerie(string numero, short typeFormat, string nomChamps)
		{
			if (string.IsNullOrWhiteSpace(numero))
			{
				return;
			}
			switch (typeFormat)
			{
			case 0:
				this.CheckFormat(numero, "^[A-Z0-9-_$+/%.]*$");
				break;
			case 1:
				this.CheckFormat(numero, "^[0-9]*$");
				break;
			case 2:
				this.CheckFormat(numero, "^[0-9]{1,8}$");
				break;
			case 3:
				this.CheckFormat(numero, "^[0-9]{1,13}$");
				break;
			case 4:
				this.CheckFormat(numero, "^[0-9]{1,20}$");
				break;
			}
			// Codes 2 to 4 already bound the length in their pattern, so only codes 0 and 1 get
			// the 31-character cap; 32 digits under code 1 throws.
			if (typeFormat == 0 || typeFormat == 1)
			{
				if (numero.Length > 31)
				{
					throw new ArgumentException(string.Concat(new string[]
					{
						"La longueur du champs ",
						nomChamps,
						" dépasse la longueur autorisée (",
						31.ToString(),
						" caractères) !"
					}));
				}
			}
		}

		private void CheckFormat(string numero, string pattern)
		{
			// The text is upper-cased and matched with IgnoreCase, so letter case never fails the
			// test, e.g. "ab-1" passes code 0; any other character outside the class does fail it.
			if (!Regex.Match(numero.ToUpper(), pattern, RegexOptions.IgnoreCase).Success)
			{
				throw new Exception("Le texte " + numero + " contient des caractères interdits !");
			}
		}

		/// <summary>
		/// Returns at once for non-range articles. The first range id must match an entry of the
		/// article's first range, so id 0 fails unless such an entry exists. The second range id is
		/// checked only when positive.
		/// </summary>
		internal void CheckIndexGamme(LigneArticle ligneArticle)
		{
			if (this.CacheHelper.GetArticle(ligneArticle.RefArticle).TypeArticle != TypeArticle.Gamme)
			{
				return;
			}
			// Format slots: range number, range id, article reference.
			string text = "Il n'existe pas de Gamme '{0}' : '{1}' pour l'article '{2}' !";
			if (this.CacheHelper.GetGammeArticle1(ligneArticle.RefArticle).FirstOrDefault((GammeArticle o) => o.Id == ligneArticle.IdGamme1) == null)
			{
				throw new Exception(string.Format(text, 1, ligneArticle.IdGamme1, ligneArticle.RefArticle));
			}
			if (ligneArticle.IdGamme2 > 0 && this.CacheHelper.GetGammeArticle2(ligneArticle.RefArticle).FirstOrDefault((GammeArticle o) => o.Id == ligneArticle.IdGamme2) == null)
			{
				throw new Exception(string.Format(text, 2, ligneArticle.IdGamme2, ligneArticle.RefArticle));
			}
		}

		internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
		{
			// Supported domain and type are checked before the posted-invoice guard.
			this.CheckDocumentTraiteParFramework(typeDocument, numeroDocument);
			this.CheckTypeDocumentNonComptabilise(typeDocument);
		}

		/// <summary>
		/// Delete path: document guards, then the FIFO/LIFO restriction. The stored row must exist
		/// and not be locked. Lot and serial lines are then passed to
		/// DocumentLigneStockHelper.CheckLotInNonSortie with the line id, and CMUP lines must leave
		/// enough stock. Other tracking modes have no further check.
		/// </summary>
		internal void CheckInfosDelete(LigneArticle ligneArticle)
		{
			this.CheckInfosDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
			this.CheckTamponTypeArticle(ligneArticle);
			// Reads the stored row by line id and throws if it is missing, so ligneArticle.Id must
			// be set.
			F_DOCLIGNE f_DOCLIGNE = this.GetF_DOCLIGNE(ligneArticle.Id);
			this.CheckLigneVerrouille(f_DOCLIGNE);
			// The article is dereferenced, so the line's reference must still resolve in the
			// cache.
			Article article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
			DocumentLigneStockHelper documentLigneStockHelper = new DocumentLigneStockHelper(this.Manager, this.CacheHelper);
			switch (article.TypeSuiviStock)
			{
			case TypeSuiviStock.ParLot:
			case TypeSuiviStock.Serialise:
				documentLigneStockHelper.CheckLotInNonSortie(ligneArticle.Id);
				return;
			case TypeSuiviStock.CMUP:
				// The CMUP test uses the stored row's quantity and depot, not the values on the
				// passed line.
				this.CheckStockSuffisantSuppression(f_DOCLIGNE);
				break;
			default:
				break;
			}
		}

		private void CheckDocumentTraiteParFramework(TypeDocument typeDocument, string numeroDocument)
		{
			// The cached document is dereferenced without a null check; CheckInfosInsertOrUpdate
			// tests for null before calling this.
			Document document = this.CacheHelper.GetDocument(typeDocument, numeroDocument);
			DomaineDocument domaine = document.Domaine;
			// Domains after Stock in the enum are rejected, except DocumentInterne, which is
			// accepted.
			if (domaine > DomaineDocument.Stock && domaine != DomaineDocument.DocumentInterne)
			{
				throw new Exception(string.Format("Le traitement de lignes dans les documents du domaine '{0}' n'est pas prise en charge dans cette version du framework !", document.Domaine));
			}
			TypeDocument typeDocument2 = document.TypeDocument;
			// Rejects the five consecutive document types starting at DepreciationDeStock, plus
			// SaisieDuRealise.
			if ((typeDocument2 >= TypeDocument.DepreciationDeStock && typeDocument2 - TypeDocument.DepreciationDeStock <= 4) || typeDocument2 == TypeDocument.SaisieDuRealise)
			{
				throw new Exception(string.Format("Le traitement de lignes dans les documents de type '{0}' n'est pas prise en charge dans cette version du framework !", document.TypeDocument));
			}
		}

		private void CheckOrInitializeDate(LigneDocument ligneDocument, Document document)
		{
			// Dates at or below MinDateValue count as unset and take the document date; later
			// dates are kept without further checks.
			if (ligneDocument.Date <= this.MinDateValue)
			{
				ligneDocument.Date = document.Date;
			}
		}

		/// <summary>
		/// Document-level checks shared by all line kinds. A document number is required, and the
		/// document must exist with the same type and domain as the line, be supported and not be
		/// posted. Then the line date, external reference and free fields are checked or defaulted.
		/// This must run before CheckOrInitializeInfosBase, whose steps read the same cached
		/// document without null checks.
		/// </summary>
		internal void CheckInfosInsertOrUpdate(LigneDocument ligneDocument)
		{
			// Whitespace-only numbers are rejected before any lookup.
			if (string.IsNullOrWhiteSpace(ligneDocument.NumeroDocument))
			{
				throw new ArgumentException("Un numéro de document est requis");
			}
			Document document = this.CacheHelper.GetDocument(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
			if (document == null)
			{
				throw new Exception(string.Format("Le document '{0}' de type '{1}' n'existe pas !", ligneDocument.NumeroDocument, ligneDocument.TypeDocument));
			}
			// Type and domain are compared separately, so a line whose Domaine disagrees with its
			// document is rejected even when the type matches.
			if (document.TypeDocument != ligneDocument.TypeDocument)
			{
				throw new Exception(string.Format("Le type de document '{0}' du document '{1}' ne correspond pas au type de document '{2}' de la ligne.", document.TypeDocument, document.NumeroDocument, ligneDocument.TypeDocument));
			}
			if (document.Domaine != ligneDocument.Domaine)
			{
				throw new Exception(string.Format("Le domaine '{0}' du document ne correspond pas au domaine '{1}' de la ligne.", document.Domaine, ligneDocument.Domaine));
			}
			this.CheckDocumentTraiteParFramework(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
			this.CheckTypeDocumentNonComptabilise(document.TypeDocument);
			this.CheckOrInitializeDate(ligneDocument, document);
			this.CheckOrInitializeRefExterne(ligneDocument, document);
			this.CheckInfosLibres(ligneDocument.InfosLibres);
		}

		/// <summary>
		/// Article-line defaulting in dependency order. Article existence and domain come first.
		/// Ranges come before the depot, location and stock lookups. Packaging comes before
		/// quantities, which read it, and quantities before price, lot data and weights. Depot and
		/// ranges come before the default location. It throws at the first failure, and fields set
		/// by earlier steps stay modified on the line object.
		/// </summary>
		private void CheckOrInitializeInfosBase(LigneArticle ligneArticle, bool useSageProcess)
		{
			if (string.IsNullOrEmpty(ligneArticle.RefArticle))
			{
				throw new Exception("La référence d'article est obligatoire !");
			}
			Document document = this.CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
			// The reference is upper-cased in place before any lookup, so "abc" and "ABC" resolve
			// to the same article and the line keeps the upper-case form.
			ligneArticle.RefArticle = ligneArticle.RefArticle.ToUpper();
			ArticleHelper.CheckReferenceArticle(ligneArticle.RefArticle);
			Article article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
			if (article == null)
			{
				throw new Exception(string.Format("L'article '{0}' n'existe pas !", ligneArticle.RefArticle));
			}
			// Rejects untracked articles in stock documents before any field is defaulted.
			this.CheckArticleValidePourDomaineDocument(article.TypeSuiviStock, document.Domaine);
			this.CheckOrInitializeGammes(ligneArticle);
			this.CheckOrInitializeDepot(ligneArticle, document);
			this.CheckDeviseValide(ligneArticle, document);
			this.CheckOrInitializeRemises(ligneArticle, document.TypeDocument, useSageProcess);
			this.CheckOrInitializeDesignation(ligneArticle, article.Intitule);
			this.CheckOrInitializeCollaborateur(ligneArticle, document.IdCollaborateur);
			this.CheckOrInitializeConditionnement(ligneArticle, document, article);
			this.CheckOrInitializeQuantites(ligneArticle);
			this.CheckOrInitializePrixUnitaire(ligneArticle, document);
			// Lot and serial data is handled once the quantity is final, since its checks read it.
			this.CheckOrInitializeDataLotSerie(ligneArticle);
			// Default weights scale with the final quantity, e.g. net weight 0.25 and quantity 8
			// gives 2.
			this.CheckOrInitializePoidsBrut(ligneArticle, article.PoidsBrut * ligneArticle.Quantite);
			this.CheckOrInitializePoidsNet(ligneArticle, article.PoidsNet * ligneArticle.Quantite);
			this.CheckOrInitializeSectionAnalytique(ligneArticle, document);
			this.CheckOrInitializeRefDocument(ligneArticle, document.Reference);
			// The default location is looked up with the depot and ranges resolved above.
			int idEmplacementDefaut = this.CacheHelper.GetIdEmplacementDefaut(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
			this.CheckOrInitializeEmplacement(ligneArticle, document, this.CacheHelper.GestionPrioriteDestockage, idEmplacementDefaut);
			this.InitializeIfEmptyRefFournisseur(ligneArticle, document);
			// Purchase orders, purchase deliveries and purchase requests reject articles flagged
			// InterdireCommande; other types, such as purchase invoices, accept them.
			if (article.InterdireCommande && (document.TypeDocument == TypeDocument.BonDeCommandeAchat || document.TypeDocument == TypeDocument.BonDeLivraisonAchat || document.TypeDocument == TypeDocument.DemandeAchat))
			{
				throw new ArgumentException(string.Format("Il n'est pas possible d'inclure l'article '{0}' dont la propriété {1} est cochée dans un document de type {2} !", article.Reference, "InterdireCommande", document.TypeDocument));
			}
		}

		public void CheckInfosLibres(List<InfoLibre> infosLibres)
		{
			// Free fields are checked against the line-level definitions read from the info-libre
			// manager; the work is done by InfoLibreHelper.
			InfoLibreHelper infoLibreHelper = new InfoLibreHelper(this.Manager);
			infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, this.Manager.InfoLibreManager.GetInfosLibresLigneDocument());
		}

		/// <summary>
		/// Validates the quantity sign first, then reconciles Quantite with QuantiteConditionnement
		/// by the domain's rule. Sales and internal articles whose line packaging matches one of
		/// theirs use the packaging ratio; purchase lines with a supplier tariff use its
		/// conversion; all other cases are 1:1. Unknown domains skip reconciliation.
		/// </summary>
		private void CheckOrInitializeQuantites(LigneArticle ligneArticle)
		{
			this.GetNewSensQuantiteLigneArticleChecker().CheckSensQuantiteValide(ligneArticle);
			ArticleStandard articleStandard = this.CacheHelper.GetArticle(ligneArticle.RefArticle) as ArticleStandard;
			bool articleAConditionnement = articleStandard != null && articleStandard.IdConditionnement > 0;
			Document document = this.CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
			switch (document.Domaine)
			{
			case DomaineDocument.Vente:
			case DomaineDocument.DocumentInterne:
				if (articleAConditionnement)
				{
					IList<ConditionnementArticle> conditionnementArticleListByRefArticle = this.GetConditionnementArticleListByRefArticle(ligneArticle.RefArticle);
					// The packaging label set by the previous step picks the ratio; a label that
					// is the sales unit rather than a packaging falls back to 1:1.
					ConditionnementArticle conditionnementArticle = (conditionnementArticleListByRefArticle != null) ? (from o in conditionnementArticleListByRefArticle
					where o.Intitule == ligneArticle.Conditionnement
					select o).FirstOrDefault<ConditionnementArticle>() : null;
					if (conditionnementArticle != null)
					{
						this.CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(ligneArticle, conditionnementArticle);
						return;
					}
					this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
					return;
				}
				else
				{
					this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
				}
				break;
			case DomaineDocument.Achat:
			{
				// The same supplier tariff lookup as in the packaging step, so the unit and the
				// conversion come from one tariff.
				ArticleFournisseur articleFournisseur = this.GetArticleFournisseur(ligneArticle.RefArticle, document.NumeroTiers);
				if (articleFournisseur != null)
				{
					this.CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(ligneArticle, articleFournisseur);
					return;
				}
				this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
				return;
			}
			case DomaineDocument.Stock:
				this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Rounds both quantities to the quantity decimals first, then derives the missing one with
		/// the factor Conversion / DiviseurConversion, where a zero value counts as 1. Example:
		/// conversion 12 and divisor 1: QuantiteConditionnement 2 gives Quantite 24, and Quantite
		/// 30 alone gives 2.5. When both are given, the rounded product must equal Quantite.
		/// </summary>
		private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(LigneArticle ligneArticle, ArticleFournisseur articleFournisseur)
		{
			Arrondis arrondis = this.CacheHelper.Arrondis;
			ligneArticle.Quantite = decimal.Round(ligneArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
			ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.QuantiteConditionnement, (int)arrondis.NombreDecimalesQuantite);
			bool quantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0m;
			bool quantiteRenseignee = ligneArticle.Quantite != 0m;
			decimal conversion = articleFournisseur.Conversion;
			if (conversion == 0m)
			{
				conversion = 1m;
			}
			decimal diviseurConversion = articleFournisseur.DiviseurConversion;
			if (diviseurConversion == 0m)
			{
				diviseurConversion = 1m;
			}
			// Example: conversion 1 and divisor 6 give a factor of about 0.1667, and 3 packs
			// become 0.5 after rounding.
			decimal conversionUniteVente = conversion / diviseurConversion;
			if (!quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
			}
			if (quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				ligneArticle.Quantite = decimal.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente, (int)arrondis.NombreDecimalesQuantite);
			}
			if (!quantiteConditionnementRenseignee && quantiteRenseignee)
			{
				ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.Quantite / conversionUniteVente, (int)arrondis.NombreDecimalesQuantite);
			}
			// Quantite was rounded above, so 2 packs at factor 12 against 24.004 pass with 2
			// decimals, since 24.004 has become 24.
			if (quantiteConditionnementRenseignee && quantiteRenseignee && decimal.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente, (int)arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
			{
				string text = string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}, Conversion unité de vente : {6}]", new object[]
				{
					"Quantite",
					ligneArticle.Quantite,
					"QuantiteConditionnement",
					ligneArticle.QuantiteConditionnement,
					"Conditionnement",
					ligneArticle.Conditionnement,
					conversionUniteVente
				});
				throw new ArgumentException(text);
			}
		}

		/// <summary>
		/// Same reconciliation with the packaging's Quantite as the factor, but the inputs are not
		/// rounded first, so the comparison uses the raw Quantite. Example: packaging of 6:
		/// QuantiteConditionnement 4 gives Quantite 24, and Quantite 10 alone gives 1.67 with 2
		/// decimals.
		/// </summary>
		private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(LigneArticle ligneArticle, ConditionnementArticle conditionnementArticle)
		{
			Arrondis arrondis = this.CacheHelper.Arrondis;
			bool quantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0m;
			bool quantiteRenseignee = ligneArticle.Quantite != 0m;
			if (!quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définies !");
			}
			if (!quantiteConditionnementRenseignee && quantiteRenseignee)
			{
				decimal quantiteConditionnement = decimal.Round(ligneArticle.Quantite/ conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
				ligneArticle.QuantiteConditionnement = quantiteConditionnement;
			}
			if (quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				decimal quantite = decimal.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
				ligneArticle.Quantite = quantite;
			}
			// Example with 2 decimals: packaging 6, QuantiteConditionnement 1.67 and Quantite 10
			// fail, since 1.67 × 6 = 10.02.
			if (quantiteConditionnementRenseignee && quantiteRenseignee && decimal.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
			{
				string text = string.Format("Il y a une incohérence entre les quantités et le conditionnement [Quantité : {0}, Quantité conditionnement : {1}, Conditionnement : {2}, Quantité de conditionnement : {3}] !", new object[]
				{
					ligneArticle.Quantite,
					ligneArticle.QuantiteConditionnement,
					conditionnementArticle.Intitule,
					conditionnementArticle.Quantite
				});
				throw new ArgumentException(text);
			}
		}

		/// <summary>
		/// 1:1 rule: a missing value copies the other. Zero for both throws, and two different
		/// non-zero values, e.g. 5 and 6, throw.
		/// </summary>
		private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(LigneArticle ligneArticle)
		{
			bool quantiteConditionnementRenseignee = ligneArticle.QuantiteConditionnement != 0m;
			bool quantiteRenseignee = ligneArticle.Quantite != 0m;
			if (!quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
			}
			if (quantiteConditionnementRenseignee && !quantiteRenseignee)
			{
				ligneArticle.Quantite = ligneArticle.QuantiteConditionnement;
			}
			if (!quantiteConditionnementRenseignee && quantiteRenseignee)
			{
				ligneArticle.QuantiteConditionnement = ligneArticle.Quantite;
			}
			if (quantiteConditionnementRenseignee && quantiteRenseignee && ligneArticle.QuantiteConditionnement != ligneArticle.Quantite)
			{
				string text = string.Format("Il existe une incohérence entre les quantités ! [{0}: {1}, {2} : {3}, {4} : {5}]", new object[]
				{
					"Quantite",
					ligneArticle.Quantite,
					"QuantiteConditionnement",
					ligneArticle.QuantiteConditionnement,
					"Conditionnement",
					ligneArticle.Conditionnement
				});
				throw new ArgumentException(text);
			}
		}

		/// <summary>
		/// Sets the unit price by domain. Stock exits take the cost from the lot's entry line or
		/// from the depot's average; other stock documents keep the caller's price. Sales and
		/// purchase lines keep a non-zero price; otherwise it is computed through the tariff
		/// manager when AdditionalParams asks for it, or converted from the currency price.
		/// Internal documents are always set to 0.
		/// </summary>
		private void CheckOrInitializePrixUnitaire(LigneArticle ligneArticle, Document document)
		{
			DomaineDocument domaine = document.Domaine;
			switch (domaine)
			{
			case DomaineDocument.Stock:
			{
				// In the stock domain, the price is only derived for stock exits.
				if (document.TypeDocument != TypeDocument.MouvementDeSortieStock)
				{
					return;
				}
				Article article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
				if (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot)
				{
					if (string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
					{
						return;
					}
					// Finds the entry line that brought this lot or serial number into stock; its
					// unit price becomes the exit price.
					int idLigneEntree = new DocumentLigneStockHelper(this.Manager, this.CacheHelper).GetIdLigneEntreeArticleLotSerie(article.Reference, ligneArticle.NumLotSerie);
					LigneArticle ligneEntree = this.Manager.Gecomaes.DocumentManager.GetLigneDocument(idLigneEntree) as LigneArticle;
					if (ligneEntree == null)
					{
						return;
					}
					ligneArticle.PrixUnitaire = ligneEntree.PrixUnitaire;
					return;
				}
				StockDepot stockDepot = this.GetStockDepot(ligneArticle.RefArticle, ligneArticle.IdDepot, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
				// A missing row or zero stock leaves the caller's price and avoids dividing by
				// zero.
				if (stockDepot == null || stockDepot.QteStock == 0m)
				{
					return;
				}
				// Average cost, e.g. amount 150 over quantity 12 gives 12.5, rounded to the price
				// decimals.
				ligneArticle.PrixUnitaire = Math.Round(stockDepot.MontantStock / stockDepot.QteStock, (int)this.CacheHelper.Arrondis.NombreDecimalesPrix);
				return;
			}
			case DomaineDocument.Vente:
			case DomaineDocument.Achat:
			{
				if (ligneArticle.PrixUnitaire != 0m)
				{
					return;
				}
				// Automatic pricing applies only when AdditionalParams is of type AdditionalParams
				// and its flag is set; any other object counts as false.
				bool calculAutoPrixUnitaire = (ligneArticle.AdditionalParams as AdditionalParams) != null && (ligneArticle.AdditionalParams as AdditionalParams).CalculAutoPrixUnitaire;
				if (calculAutoPrixUnitaire)
				{
					Devise devise = this.CacheHelper.GetDevise(document.IdDevise);
					PrixUnitaireLigneArticleParams prixUnitaireLigneArticleParams = new PrixUnitaireLigneArticleParams
					{
						TypeDocument = document.TypeDocument,
						NumeroTiers = document.NumeroTiers,
						IdCategorieTarifaire = document.IdCategorieTarifaire,
						ReferenceArticle = ligneArticle.RefArticle,
						IntituleConditionnement = ligneArticle.Conditionnement,
						IdGamme1 = ligneArticle.IdGamme1,
						IdGamme2 = ligneArticle.IdGamme2,
						Quantite = ligneArticle.Quantite,
						IdDepot = ligneArticle.IdDepot,
						CoursDevise = new decimal?(document.CoursDevise),
						Devise = devise
					};
					// The tariff request carries the packaging, ranges, quantity and depot already
					// resolved on the line.
					PrixUnitaireLigneArticle prixUnitaireLigneArticle = this.Manager.Gecomaes.TarifManager.GetPrixUnitaireLigneArticle(prixUnitaireLigneArticleParams);
					ligneArticle.PrixUnitaireDevise = prixUnitaireLigneArticle.PrixDevise;
					ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement = true;
					// The tariff's price type decides whether Prix fills the incl.-tax or the
					// excl.-tax unit price; the other one keeps its previous value.
					ligneArticle.LigneTTC = prixUnitaireLigneArticle.TypePrix;
					if (ligneArticle.LigneTTC == TypePrix.TTC)
					{
						ligneArticle.PrixUnitaireTTC = prixUnitaireLigneArticle.Prix;
					}
					else
					{
						ligneArticle.PrixUnitaire = prixUnitaireLigneArticle.Prix;
					}
					// For a foreign-currency document whose tariff gave no currency price, that
					// price is derived from PrixUnitaire: multiplied by the rate for Certain
					// quotation, otherwise divided, then rounded to the currency decimals.
					// Example: price 10, rate 1.1, Certain gives 11.
					if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise == 0m)
					{
						if (devise.Cotation == CotationDevise.Certain)
						{
							ligneArticle.PrixUnitaireDevise = Math.Round(ligneArticle.PrixUnitaire*document.CoursDevise, (int)devise.NbDecimales);
							return;
						}
						ligneArticle.PrixUnitaireDevise = Math.Round(ligneArticle.PrixUnitaire/document.CoursDevise, (int)devise.NbDecimales);
						return;
					}
				}
				else if (document.IdDevise != 0 && ligneArticle.PrixUnitaireDevise != 0m)
				{
					// Without automatic pricing, a currency price on a foreign-currency document
					// gives the base price by the inverse rule: divided by the rate for Certain,
					// otherwise multiplied, rounded to the price decimals. Example: 11 at rate
					// 1.1, Certain gives 10.
					Arrondis arrondis = this.CacheHelper.Arrondis;
					Devise devise2 = this.CacheHelper.GetDevise(document.IdDevise);
					if (devise2.Cotation == CotationDevise.Certain)
					{
						ligneArticle.PrixUnitaire = Math.Round(ligneArticle.PrixUnitaireDevise/document.CoursDevise, (int)arrondis.NombreDecimalesPrix);
						return;
					}
					ligneArticle.PrixUnitaire = Math.Round(ligneArticle.PrixUnitaireDevise*document.CoursDevise, (int)arrondis.NombreDecimalesPrix);
					return;
				}
				return;
			}
			case DomaineDocument.DocumentInterne:
				// Internal documents carry no price, whatever the caller supplied.
				ligneArticle.PrixUnitaire = 0m;
				return;
			default:
				return;
			}
		}

		private void CheckOrInitializeRemises(LigneArticle ligneArticle, TypeDocument typeDocument, bool useSageProcess)
		{
			// Discounts are reset to 0% only on stock exits; useSageProcess is not read.
			if (typeDocument != TypeDocument.MouvementDeSortieStock)
			{
				return;
			}
			// The three discount types are set to percentage along with zero values, so no fixed
			// amount stays on the line.
			ligneArticle.RemiseValeur1 = 0m;
			ligneArticle.RemiseValeur2 = 0m;
			ligneArticle.RemiseValeur3 = 0m;
			ligneArticle.RemiseType1 = RemiseTypeLigne.Pourcentage;
			ligneArticle.RemiseType2 = RemiseTypeLigne.Pourcentage;
			ligneArticle.RemiseType3 = RemiseTypeLigne.Pourcentage;
		}

		/// <summary>
		/// Empty sections pass, and so does any section when no commercial parameters are found.
		/// Otherwise the analytic account must exist for the plan set in the parameters and must
		/// belong to that plan.
		/// </summary>
		private void CheckSectionAnalytique(string sectionAnalytique)
		{
			if (string.IsNullOrEmpty(sectionAnalytique))
			{
				return;
			}
			ParametresCommercial parametreCial = this.CacheHelper.GetParametreCial();
			if (parametreCial == null)
			{
				return;
			}
			short idPlanAnalytiqueDocument = parametreCial.IdPlanAnalytiqueDocument;
			CompteAnalytique compteAnalytique = this.Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytiqueDocument, sectionAnalytique);
			if (compteAnalytique == null || compteAnalytique.IdPlanAnalytique != idPlanAnalytiqueDocument)
			{
				throw new Exception(string.Format("Code affaire '{0}' n'existe pas !", sectionAnalytique));
			}
		}

		/// <summary>
		/// Stock check for insert or update. For an existing line only the change is checked:
		/// stored quantity 5 and new quantity 8 checks 3; new quantity 3 checks -2. The location is
		/// passed only when location management is on; otherwise 0 skips the location test.
		/// </summary>
		private void CheckStock(LigneArticle ligneArticle, bool useSageProcess)
		{
			Article article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
			int idEmplacement = (!this.CacheHelper.GestionEmplacement) ? 0 : ligneArticle.IdEmplacement;
			decimal quantite = ligneArticle.Quantite;
			if (ligneArticle.Id != 0)
			{
				// A direct cast, so a stored line of another kind throws InvalidCastException.
				LigneArticle ligneArticle2 = (LigneArticle)this.Manager.Gecomaes.DocumentManager.GetLigneDocument(ligneArticle.Id);
				if (ligneArticle2 != null)
				{
					quantite = ligneArticle.Quantite - ligneArticle2.Quantite;
				}
			}
			this.CheckStockSuffisant(quantite, article, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie, idEmplacement, "", "");
		}

		private void CheckLigneVerrouille(F_DOCLIGNE fDocLigne)
		{
			// Any non-null cbHash value refuses the row, whatever it contains.
			if (fDocLigne.cbHash != null)
			{
				throw new ArgumentException(string.Format("La ligne {0} est vérrouillée par le contrôle des données sécurisées !", fDocLigne.DL_No));
			}
		}

		/// <summary>
		/// Only rows whose DL_MvtStock is 1 and whose quantity is positive are checked, and only
		/// when the preferences forbid negative stock.
		/// </summary>
		private void CheckStockSuffisantSuppression(F_DOCLIGNE ligne)
		{
			if (ligne.DL_MvtStock.GetValueOrDefault() != 1)
			{
				return;
			}
			decimal? dL_Qte = ligne.DL_Qte;
			if (!((dL_Qte.GetValueOrDefault() > 0m) & dL_Qte.HasValue))
			{
				return;
			}
			if (this.CacheHelper.GetPreferences().GestionStockNegatifAutorisee)
			{
				return;
			}
			IStockManager stockManager = this.Manager.Gecomaes.StockManager;
			string aR_Ref = ligne.AR_Ref;
			// DE_No.Value throws InvalidOperationException when the row has no depot, and the
			// stock result is dereferenced.
			decimal qteStock = stockManager.GetStockByRefArticle(aR_Ref, ligne.DE_No.Value).QteStock;
			dL_Qte = ligne.DL_Qte;
			// Deletion is refused only when the stock is below the line quantity, e.g. stock 4 and
			// line 5 throws; stock 5 and line 5 passes.
			if (qteStock < dL_Qte.GetValueOrDefault() & dL_Qte.HasValue)
			{
				throw new ArgumentException(string.Format("L'état du stock de l'article '{0}' sur le dépot {1} ne permet pas la suppression !", ligne.AR_Ref, ligne.DE_No));
			}
		}

		/// <summary>
		/// Checks stock for each nomenclature component in the line's depot, with location 0. Fixed
		/// quantities are checked as they are; variable ones are multiplied by the given quantity,
		/// e.g. 2 per unit for 5 units checks 10. The label "composant" or "lié" and the parent
		/// reference go into the error message.
		/// </summary>
		private void CheckStockNomenclatureSuffisant(LigneArticle ligneArticle, Article article, decimal quantite)
		{
			string text = string.Empty;
			switch (article.TypeNomenclature)
			{
			case TypeNomenclature.CommercialeComposant:
				text = "composant";
				break;
			case TypeNomenclature.ArticleLie:
				text = "lié";
				break;
			}
			// Components are listed for the parent's range pair; each component's own range ids
			// are then used for its stock lookup.
			foreach (NomenclatureArticle current in this.CacheHelper.GetNomenclatureArticle(article.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2))
			{
				Article articleComposant = this.CacheHelper.GetArticle(current.refArticleComposant);
				int idGamme1 = 0;
				int idGamme2 = 0;
				if (current.IdGamme1 != 0)
				{
					idGamme1 = current.IdGamme1;
				}
				if (current.IdGamme2 != 0)
				{
					idGamme2 = current.IdGamme2;
				}
				decimal quantiteComposant = current.Quantite;
				if (current.EstQuantiteVariable)
				{
					quantiteComposant = current.Quantite * quantite;
				}
				this.CheckStockSuffisant(quantiteComposant, articleComposant, idGamme1, idGamme2, ligneArticle.TypeDocument, ligneArticle.NumeroDocument, ligneArticle.IdDepot, ligneArticle.NumLotSerie, 0, ligneArticle.RefArticle, text);
			}
		}

		/// <summary>
		/// Stock check for one article. Untracked articles, and documents that the static helper
		/// says need no control for this quantity, pass. A zero depot takes the document's depot.
		/// Lot and serial articles on documents that require a number need a lot with enough
		/// remaining quantity. CMUP articles are checked against depot stock, and against the
		/// location when one is given.
		/// </summary>
		private void CheckStockSuffisant(decimal quantite, Article article, int idGamme1, int idGamme2, TypeDocument typeDocument, string numDocument, int idDepot, string numeroLotSerie, int idEmplacement = 0, string refArticleCompose = "", string typeArticle = "")
		{
			if (!DocumentLigneStaticFunctionHelper.EstArticleASuiviStock(article.TypeSuiviStock))
			{
				return;
			}
			Document document = this.CacheHelper.GetDocument(typeDocument, numDocument);
			if (idDepot == 0)
			{
				idDepot = document.IdDepot;
			}
			if (!DocumentLigneStaticFunctionHelper.NecessiteControleStockSuffisant(document, quantite, this.CacheHelper))
			{
				return;
			}
			if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) && DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, this.CacheHelper))
			{
				if (string.IsNullOrWhiteSpace(numeroLotSerie))
				{
					// The stock manager also receives the quantity. This code then requires one
					// lot whose remaining quantity alone covers it, e.g. lots with 3 and 4 left
					// don't cover 5.
					IEnumerable<LotSerie> listLotSerieDisponible = this.Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite);
					if (listLotSerieDisponible.Count<LotSerie>() == 0)
					{
						Depot depot = this.CacheHelper.GetDepot(idDepot);
						throw new ArgumentException("Il n'existe pas de Lot/série disponible pour l'article '" + article.Reference + "' sur le dépot '" + depot.Intitule + "' !");
					}
					listLotSerieDisponible = (
						from o in listLotSerieDisponible
						where o.QuantiteRestante >= quantite
						select o);
					if (listLotSerieDisponible.Count<LotSerie>() == 0)
					{
						Depot depot2 = this.CacheHelper.GetDepot(idDepot);
						throw new ArgumentException("Il n'y a pas de stock suffisant de l'article '" + article.Reference + "' sur le dépot " + depot2.Intitule + " !");
					}
				}
				else
				{
					// With a number given, only that lot counts; it must be listed and must alone
					// cover the quantity.
					IEnumerable<LotSerie> listLotSerieDisponible2 = from o in this.Manager.Gecomaes.StockManager.GetListLotSerieDisponible(article.Reference, idDepot, quantite)
					where o.NumLotSerie == numeroLotSerie
					select o;
					if (listLotSerieDisponible2.Count<LotSerie>() == 0)
					{
						Depot depot3 = this.CacheHelper.GetDepot(idDepot);
						throw new ArgumentException("Il n'existe pas de Lot/série disponible ayant le numéro '" + numeroLotSerie + "' pour l'article '" + article.Reference + "' sur le dépot '" + depot3.Intitule + "' !");
					}
					listLotSerieDisponible2 = (
						from o in listLotSerieDisponible2
						where o.QuantiteRestante >= quantite
						select o);
					if (listLotSerieDisponible2.Count<LotSerie>() == 0)
					{
						Depot depot4 = this.CacheHelper.GetDepot(idDepot);
						throw new ArgumentException("Il n'y a pas de stock suffisant sur le lot/Série '" + numeroLotSerie + "' de l'article '" + article.Reference + "' sur le dépot " + depot4.Intitule + " !");
					}
				}
			}
			// Only CMUP articles get the quantity checks below; lots were handled above and other
			// tracking modes pass.
			if (article.TypeSuiviStock == TypeSuiviStock.CMUP)
			{
				// Example: typeArticle "composant" and parent "KIT1" give " 'composant' de
				// l'article 'KIT1'" in the message; an empty typeArticle adds nothing.
				string typeArticleText = string.IsNullOrWhiteSpace(typeArticle) ? string.Empty : string.Format(" '{0}' de l'article '{1}'", typeArticle, refArticleCompose);
				this.CheckStockArticle(quantite, article, idGamme1, idGamme2, idDepot, typeArticleText);
				if (idEmplacement != 0)
				{
					this.CheckStockEmplacement(quantite, article, idGamme1, idGamme2, idDepot, idEmplacement, typeArticleText);
				}
			}
		}

		/// <summary>
		/// Standard articles read depot stock by reference; every other type reads it per range
		/// pair and adds the range ids to the message. A missing stock row counts as 0 in stock and
		/// 0 prepared.
		/// </summary>
		private void CheckStockArticle(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, string typeArticleText)
		{
			decimal qteStock = 0m;
			decimal stockPrepare = 0m;
			string descriptionArticleSupplementaire = string.Empty;
			StockDepot stockDepot = null;
			if (article.TypeArticle == TypeArticle.Standard)
			{
				stockDepot = this.Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
				descriptionArticleSupplementaire = typeArticleText;
			}
			else
			{
				stockDepot = this.Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
				descriptionArticleSupplementaire = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
			}
			if (stockDepot != null)
			{
				qteStock = stockDepot.QteStock;
				stockPrepare = stockDepot.StockPrepare;
			}
			this.ThrowExceptionIfStockInsufisant(quantite, qteStock, stockPrepare, article.Reference, descriptionArticleSupplementaire, idDepot, string.Empty);
		}

		private void CheckStockEmplacement(decimal quantite, Article article, int idGamme1, int idGamme2, int idDepot, int idEmplacement, string typeArticleText)
		{
			if (idEmplacement == 0)
			{
				return;
			}
			decimal qteStock = 0m;
			decimal stockPrepare = 0m;
			// The article must have a row for this location, otherwise it throws whatever the
			// quantity; then that row's stock and prepared quantity are tested.
			StockEmplacement stockEmplacement = (
				from o in this.Manager.Gecomaes.StockManager.GetListStockEmplacement(article.Reference, idDepot, idGamme1, idGamme2)
				where o.IdEmplacement == idEmplacement
				select o).FirstOrDefault<StockEmplacement>();
			if (stockEmplacement == null)
			{
				throw new Exception(string.Format("L'article '{0}' n'est pas stocké à l'emplacement '{1}' du dépot '{2}' !", article.Reference, idEmplacement, idDepot));
			}
			qteStock = stockEmplacement.QteStock;
			stockPrepare = stockEmplacement.StockPrepare;
			string descriptionEmplacement = string.Format(" emplacement '{0}'", idEmplacement);
			string descriptionArticleSupplementaire;
			if (article.TypeArticle == TypeArticle.Gamme)
			{
				descriptionArticleSupplementaire = string.Format(" Gamme1='{0}' et Gamme2='{1}' '{2}'", idGamme1, idGamme2, typeArticleText);
			}
			else
			{
				descriptionArticleSupplementaire = typeArticleText;
			}
			this.ThrowExceptionIfStockInsufisant(quantite, qteStock, stockPrepare, article.Reference, descriptionArticleSupplementaire, idDepot, descriptionEmplacement);
		}

		/// <summary>
		/// Two tests: physical stock must cover the quantity, then stock minus prepared must cover
		/// it too. Example: stock 10, prepared 4, quantity 7 passes the first test and fails the
		/// second with 6 available. A negative quantity passes both when the stock figures are not
		/// negative.
		/// </summary>
		private void ThrowExceptionIfStockInsufisant(decimal quantite, decimal quantiteEnStock, decimal quantitePreparee, string referenceArticle, string descriptionArticleSupplementaire, int idDepot, string descriptionEmplacement)
		{
			string text = string.IsNullOrWhiteSpace(descriptionEmplacement) ? string.Empty : string.Format(" {0}", descriptionEmplacement);
			string text2 = string.IsNullOrWhiteSpace(descriptionArticleSupplementaire) ? string.Empty : string.Format(" {0}", descriptionArticleSupplementaire);
			if (quantiteEnStock < quantite)
			{
				throw new Exception(string.Format("Le stock de l'article '{0}'{1} est insuffisant sur le dépôt '{2}' '{3}' ! Quantité en stock = '{4}'.", new object[]
				{
					referenceArticle,
					text2,
					idDepot,
					text,
					quantiteEnStock
				}));
			}
			decimal quantiteDisponible = quantiteEnStock - quantitePreparee;
			if (quantiteDisponible < quantite)
			{
				throw new Exception(string.Format("Il n'y a pas assez de stock disponible pour l'article '{0}'{1} sur le dépôt {2}{3} ! (Quantité disponible: {4}, quantité en stock: {5}, quantité préparée: {6})", new object[]
				{
					referenceArticle,
					text2,
					idDepot,
					descriptionEmplacement,
					quantiteDisponible,
					quantiteEnStock,
					quantitePreparee
				}));
			}
		}

		private void CheckEmplacement(int idDepot, int idEmplacement)
		{
			// Existence is checked through the stock manager rather than the cache, with the
			// location tied to the depot.
			Emplacement emplacement = this.Manager.Gecomaes.StockManager.GetEmplacement(idDepot, idEmplacement);
			if (emplacement == null)
			{
				throw new Exception(string.Format("L'emplacement '{0}' sur le dépot '{1}' n'existe pas !", idEmplacement, idDepot));
			}
		}

		/// <summary>
		/// Looks for lot/serial or FIFO/LIFO tracking on the article or on any of its nomenclature
		/// components. It throws only when FIFO/LIFO tracking is found and the static helper says
		/// the document manages FIFO/LIFO stock.
		/// </summary>
		private void CheckTamponTypeArticle(LigneArticle ligneArticle)
		{
			Article article = this.CacheHelper.GetArticle(ligneArticle.RefArticle);
			IList<NomenclatureArticle> nomenclatureArticle = this.CacheHelper.GetNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
			// Each component is read from the cache and dereferenced, so every component reference
			// must resolve. A kit with one tracked part counts as tracked.
			bool gestionLotSerieAActiver = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article) || nomenclatureArticle.Any((NomenclatureArticle o) => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(this.CacheHelper.GetArticle(o.refArticleComposant)));
			bool gestionFIFOLIFOAActiver = DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(article) || nomenclatureArticle.Any((NomenclatureArticle o) => DocumentLigneStaticFunctionHelper.EstArticleEnSuiviFIFOLIFO(this.CacheHelper.GetArticle(o.refArticleComposant)));
			if (gestionLotSerieAActiver || gestionFIFOLIFOAActiver)
			{
				Document document = this.CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
				DocumentHelper documentHelper = new DocumentHelper(this.Manager);
				string typeDocumentString = documentHelper.GetTypeDocumentString(document);
				if (gestionFIFOLIFOAActiver && DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockFIFOLIFO(document, this.CacheHelper))
				{
					throw new Exception(string.Format("La gestion du stock sur les articles suivi en stock de type FIFO/LIFO sur les documents de type '{0}' n'est pas gérée par cette version du framework !", typeDocumentString));
				}
			}
		}

		/// <summary>
		/// Standard articles use depot-level stock and other types use per-range stock. GetArticle
		/// is dereferenced, so the article must exist.
		/// </summary>
		private StockDepot GetStockDepot(string refArticle, int idDepot, int idGamme1, int idGamme2)
		{
			Article article = this.CacheHelper.GetArticle(refArticle);
			if (article.TypeArticle == TypeArticle.Standard)
			{
				return this.Manager.Gecomaes.StockManager.GetStockByRefArticle(article.Reference, idDepot);
			}
			return this.Manager.Gecomaes.StockManager.GetStockByRefArticleGamme(article.Reference, idDepot, idGamme1, idGamme2);
		}

		/// <summary>
		/// Compares the tariff currency with the document's. Purchase: a supplier tariff with a
		/// non-zero currency must match. Sales: the client tariff found for the article, client and
		/// its pricing category must match when non-zero. Other domains pass. A tariff currency of
		/// 0 always passes, e.g. tariff 0 with document currency 2.
		/// </summary>
		private void CheckDeviseValide(LigneArticle ligneArticle, Document document)
		{
			if (document == null)
			{
				throw new ArgumentNullException("document");
			}
			if (ligneArticle == null)
			{
				throw new ArgumentNullException("ligneArticle");
			}
			int idDevise = document.IdDevise;
			string refArticle = ligneArticle.RefArticle;
			string numeroTiers = document.NumeroTiers;
			DomaineDocument domaine = document.Domaine;
			if (domaine != DomaineDocument.Vente)
			{
				if (domaine == DomaineDocument.Achat)
				{
					ArticleFournisseur articleFournisseur = this.GetArticleFournisseur(refArticle, numeroTiers);
					if (articleFournisseur != null && articleFournisseur.IdDevise != 0 && articleFournisseur.IdDevise != idDevise)
					{
						throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}' pour le fournisseur '{1}' [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !", new object[]
						{
							ligneArticle.RefArticle,
							numeroTiers,
							"IdDevise",
							articleFournisseur.IdDevise,
							"IdDevise",
							idDevise
						}));
					}
				}
			}
			else
			{
				// The client is read from the cache and dereferenced, so a sales document needs a
				// known third party.
				Client client = this.CacheHelper.GetClient(numeroTiers);
			
				IF_TarifArtClient if_TarifArtClient = this.GetNewPrixUnitaireHelper().GetPrixUnitaireReader().GetF_ARTCLIENT(refArticle, numeroTiers, client.IdCategorieTarifaire);
				if (if_TarifArtClient != null && if_TarifArtClient.AC_Devise != 0 && if_TarifArtClient.AC_Devise != idDevise)
				{
					string text = string.Empty;
					// When the tariff row has no client number, the message names the pricing
					// category instead of a client.
					if (string.IsNullOrEmpty(if_TarifArtClient.CT_Num))
					{
						text = string.Format(" pour la catégorie tarifaire '{0}'", if_TarifArtClient.AC_Categorie);
					}
					else
					{
						text = " pour le client '" + if_TarifArtClient.CT_Num + "'";
					}
					throw new ArgumentException(string.Format("La devise du tarif de l'article '{0}'{1} [{2} : {3}] n'est pas compatible avec la devise du document [{4} : {5}] !", new object[]
					{
						ligneArticle.RefArticle,
						text,
						"IdDevise",
						if_TarifArtClient.AC_Devise.GetValueOrDefault(),
						"IdDevise",
						idDevise
					}));
				}
			}
		}

		/// <summary>
		/// Main insert/update entry point. The order matters: base defaulting relies on the
		/// document checks, and the stock check reads the quantity, depot, location and lot number
		/// set by the defaulting.
		/// </summary>
		internal void CheckInfosInsertOrUpdate(LigneArticle ligneArticle, bool useSageProcess)
		{
			this.CheckInfosInsertOrUpdate((LigneDocument)ligneArticle);
			this.CheckOrInitializeInfosBase(ligneArticle, useSageProcess);
			this.CheckTamponTypeArticle(ligneArticle);
			// Runs last, so stock is tested with the final quantity and location rather than the
			// caller's raw values.
			this.CheckStock(ligneArticle, useSageProcess);
		}

		/// <summary>
		/// Total lines always get an empty external reference. Other lines keep theirs only in
		/// sales documents, where null becomes "" and the text goes through TextHelper.LimitText
		/// with a limit of 50.
		/// </summary>
		private void CheckOrInitializeRefExterne(LigneDocument ligneDocument, Document document)
		{
			LigneTotal ligneTotal = ligneDocument as LigneTotal;
			if (ligneTotal == null)
			{
				if (document.Domaine != DomaineDocument.Vente)
				{
					ligneDocument.ReferenceExterne = string.Empty;
				}
				if (ligneDocument.ReferenceExterne == null)
				{
					ligneDocument.ReferenceExterne = string.Empty;
					return;
				}
				ligneDocument.ReferenceExterne = TextHelper.LimitText(ligneDocument.ReferenceExterne, 50);
				return;
			}
			else
			{
				ligneTotal.ReferenceExterne = string.Empty;
			}
		}

		private F_DOCLIGNE GetF_DOCLIGNE(int id)
		{
			F_DOCLIGNERepository f_DOCLIGNERepository = new F_DOCLIGNERepository(this.Context);
			// Reads the stored row by DL_No through the repository on this context, with the id
			// bound as a SQL parameter; a missing row throws ArgumentException.
			F_DOCLIGNE f_DOCLIGNE = f_DOCLIGNERepository.GetByWhere("DL_No = @dlNo", new List<SqlParameter>
			{
				new SqlParameter("@dlNo", id)
			}, null, 0, 0, null).FirstOrDefault<F_DOCLIGNE>();
			if (f_DOCLIGNE == null)
			{
				throw new ArgumentException(string.Format("La ligne {0} n'existe pas !", id));
			}
			return f_DOCLIGNE;
		}

		private ISensQuantiteLigneArticleChecker GetNewSensQuantiteLigneArticleChecker()
		{
			// Creates a new checker on each call, sharing this helper's manager and cache helper.
			return new SensQuantiteLigneArticleChecker(this.Manager, this.CacheHelper);
		}

		private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
		{
			// Creates a new price helper on each call; the currency check uses its reader to find
			// the client tariff row.
			return new PrixUnitaireHelper(this.Manager);
		}
	}
}
