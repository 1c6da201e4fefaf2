/*
 * Validates articles and converts them between the domain Article model (ArticleGamme or
 * ArticleStandard) and F_ARTICLE rows and related rows. CheckInfosArticle is the validation entry
 * point: it normalises the reference, checks the family, ranges, catalogue chain, statistics and
 * free fields, and mutates some article values before any mapping. MapInsert and MapUpDate then
 * write the checked article onto a fresh or fetched F_ARTICLE through the shared MapCommon, with
 * family values and fixed-fee fallbacks applied only on insert. The Map overloads convert rows
 * back into domain objects, using a lazily cached list of statistic titles. CheckRelationsArticle
 * and CheckForUpdate run presence queries against dependent tables through a generic repository.
 */
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using F_ARTENUMREF = Veldevo.SageFramework.Dal._100C.Dto.F_ARTENUMREF;
using F_ARTFOURNISS = Veldevo.SageFramework.Dal._100C.Dto.F_ARTFOURNISS;
using F_ARTGAMME = Veldevo.SageFramework.Dal._100C.Dto.F_ARTGAMME;
using F_ARTICLE = Veldevo.SageFramework.Dal._100C.Dto.F_ARTICLE;
using F_ARTICLERepository = Veldevo.SageFramework.Dal._100C.Repository.F_ARTICLERepository;
using F_CATALOGUE = Veldevo.SageFramework.Dal._100C.Dto.F_CATALOGUE;
using F_ENUMGAMME = Veldevo.SageFramework.Dal._100C.Dto.F_ENUMGAMME;
using F_ENUMSTATART = Veldevo.SageFramework.Dal._100C.Dto.F_ENUMSTATART;
using F_FAMILLE = Veldevo.SageFramework.Dal._100C.Dto.F_FAMILLE;
using F_FAMILLERepository = Veldevo.SageFramework.Dal._100C.Repository.F_FAMILLERepository;
using F_NOMENCLAT = Veldevo.SageFramework.Dal._100C.Dto.F_NOMENCLAT;
using P_GAMMERepository = Veldevo.SageFramework.Dal._100C.Repository.P_GAMMERepository;
using P_INTSTATART = Veldevo.SageFramework.Dal._100C.Dto.P_INTSTATART;
using P_INTSTATARTRepository = Veldevo.SageFramework.Dal._100C.Repository.P_INTSTATARTRepository;
using P_UNITE = Veldevo.SageFramework.Dal._100C.Dto.P_UNITE;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
	/// <summary>
	/// Uses the inherited Manager to reach other managers (article, free fields, packaging) and the
	/// inherited Context to build repositories and to qualify table names in raw SQL. Every
	/// repository is created fresh per lookup through the GetNew… factories at the end of the
	/// class.
	/// </summary>
	internal class ArticleHelper : AbstractSageManagerable
	{
		/// <summary>
		/// The {0} placeholder receives a dotted property path such as "Article.Reference", so the
		/// message names the exact input field that was blank.
		/// </summary>
		private const string MandatoryFieldErrorFormat = "Le champ '{0}' est obligatoire !";

		/// <summary>
		/// Column alias read by MapStatistiqueRow; the query producing the DataRow must expose a
		/// column with exactly this name, or the indexer throws.
		/// </summary>
		private const string StatistiqueFieldNameIntitule = "IntituleStatistique";

		/// <summary>
		/// Column alias for the statistic level in MapStatistiqueRow; its value is unboxed to
		/// short, so the query must return it typed as short.
		/// </summary>
		private const string StatistiqueFieldNameIndex = "IndexStatistique";

		/// <summary>
		/// Column alias for the statistic value label read by MapStatistiqueRow; DBNull becomes an
		/// empty string.
		/// </summary>
		private const string StatistiqueFieldNameIntituleValeur = "IntituleValeur";

		/// <summary>
		/// Fallback for DateModification when a row's cbModification is null, used by the article,
		/// supplier-article and nomenclature mappings.
		/// </summary>
		private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

		private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;

		/// <summary>
		/// Backing cache for IntituleStatistiqueCollection; null means not loaded yet. Once filled,
		/// it holds for the lifetime of this helper instance, so titles changed in the table
		/// afterwards are not seen.
		/// </summary>
		private IEnumerable<IntituleStatistique> _intituleStatistiques;

		/// <summary>
		/// Raw SQL template; {0} is filled by RefArticleExistInQueryResult with the reference after
		/// single quotes are doubled. When the table is absent from the schema, the IF branch
		/// returns no rows, which the caller reads as "not present".
		/// </summary>
		private string CheckPresenceInTableFDocLigneFormatedString => "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_DOCLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "') SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE AR_Ref = '{0}'";

		/// <summary>
		/// Same pattern as the document-line template but for subscription lines; shared by the
		/// throwing check used on delete and the boolean check used on update.
		/// </summary>
		private string CheckPresenceInTableFAboLigneFormatedString => "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_ABOLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "') SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ABOLIGNE WHERE AR_Ref = '{0}'";

		/// <summary>
		/// Loads statistic titles once, keyed by cbIndice, which AddToArticleStatistiqueList
		/// matches against the statistic slot number 1–5 of an article.
		/// </summary>
		private IEnumerable<IntituleStatistique> IntituleStatistiqueCollection
		{
			get
			{
				if (_intituleStatistiques == null)
				{
					P_INTSTATARTRepository intStatArtRepository = GetNewP_INTSTATARTRepository();
					// Both criteria are combined with AND, so rows whose title is null or empty
					// never enter the cache; a slot with no title is then treated as unknown by
					// the mapping.
					Criteria critereNonNull = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, null);
					Criteria critereNonVide = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, string.Empty);
					Criteria critere = new CriteriaLogical(LogicalOperator.And, critereNonNull, critereNonVide);
					List<P_INTSTATART> intStatArts = intStatArtRepository.GetByCriteria(critere);
					List<IntituleStatistique> list = new List<IntituleStatistique>();
					foreach (P_INTSTATART intStatArt in intStatArts)
					{
						// cbIndice.Value throws InvalidOperationException if a row has a null
						// index, which aborts the whole load and leaves the cache null.
						IntituleStatistique intituleStatistique = new IntituleStatistique
						{
							Id = intStatArt.cbIndice.Value,
							Intitule = intStatArt.P_IntStatArt
						};
						list.Add(intituleStatistique);
					}
					// Assigned only after the full list is built, so a failure during the loop
					// leaves the cache unset and the next access retries the query.
					_intituleStatistiques = list;
				}
				return _intituleStatistiques;
			}
		}

		public ArticleHelper(ISageManager manager)
			: base(manager)
		{
		}

		/// <summary>
		/// Validates an article before insert (inInsert true) or update, throwing on the first
		/// broken rule. It also changes the article: the reference is uppercased, variant-article
		/// costs are zeroed, sales unit and VenteAuDebit may be adjusted, non-fabrication fields
		/// are reset, and free fields go through InfoLibreHelper. MapInsert and MapUpDate rely on
		/// these adjustments, so this method must run before them.
		/// </summary>
		public void CheckInfosArticle(Article article, bool inInsert, bool useSageProcess = true)
		{
			// Value forced into QuantiteCompose for any article whose nomenclature is not
			// Fabrication.
			int quantiteComposeDefaut = 1;
			// Enum checks run first, so an out-of-range enum is reported before any database
			// lookup.
			CheckEnumsValueValidity(article);
			if (string.IsNullOrWhiteSpace(article.Reference))
			{
				throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.Reference"));
			}
			// Uppercasing happens before the existence lookup and is written back to the caller's
			// object, so the lookup and the later AR_Ref both use the uppercase form; "abc-1" is
			// searched and stored as "ABC-1".
			article.Reference = article.Reference.ToUpper();
			CheckReferenceArticle(article.Reference);
			// Fetched once and reused: its presence decides the insert/update rules just below,
			// and on update it is handed to CheckForUpdate for the comparisons.
			F_ARTICLE fArticle = GetF_ARTICLE(article.Reference);
			if (inInsert && fArticle != null)
			{
				throw new Exception(string.Format("L'article '{0}' existe déjà !", article.Reference));
			}
			if (!inInsert && fArticle == null)
			{
				throw new Exception(string.Format("L'article '{0}' n'existe pas !", article.Reference));
			}
			if (string.IsNullOrWhiteSpace(article.Intitule))
			{
				throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.Intitule"));
			}
			if (string.IsNullOrWhiteSpace(article.CodeFamille))
			{
				throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.CodeFamille"));
			}
			// The first matching family row is used; a missing family throws just below.
			F_FAMILLE fFamille = GetNewF_FAMILLERepository().GetByCriteria(new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, article.CodeFamille)).FirstOrDefault();
			if (fFamille == null)
			{
				throw new Exception($"La famille '{article.CodeFamille}' n'existe pas !");
			}
			// Only FA_Type 0 is accepted. Because of the nullable cast, a null FA_Type compares as
			// not equal to 0 and is rejected as well.
			if ((int?)fFamille.FA_Type != 0)
			{
				throw new Exception($"Le type de la famille '{fFamille.FA_CodeFamille}' n'est pas de type Detail !");
			}
			// For variant articles, the variant checks run and then CoutStandard and
			// PrixUnitaireNet are set to 0, so any values the caller supplied for them are
			// discarded.
			if (article is ArticleGamme articleGamme)
			{
				CheckGammes(articleGamme);
				((Article)articleGamme).CoutStandard = 0m;
				((Article)articleGamme).PrixUnitaireNet = 0m;
			}
			if (article is ArticleStandard articleStandard)
			{
				CheckArticleStandard(articleStandard);
			}
			// Free fields are checked against the article free-field definitions; handling of a
			// null list or missing entries is left to InfoLibreHelper.
			CheckInfosLibres(article.InfosLibres);
			// These checks run only when useSageProcess is false. With true, negative delay,
			// warranty and weights pass here and are clamped to 0 by MapCommon, and catalogue and
			// statistic values are not verified.
			if (!useSageProcess)
			{
				// The reference is baked in now, leaving {0} for the label and {1} for the value;
				// for reference "AB1" and DelaiLivraison -3 the message reads "Le délai de
				// livraison de l'article 'AB1' ne peut pas être négatif (valeur=-3) !".
				string negativeValueErrorFormat = "{0}" + $" de l'article '{article.Reference}' ne peut pas être négatif " + "(valeur={1}) !";
				if (article.DelaiLivraison < 0)
				{
					throw new Exception(string.Format(negativeValueErrorFormat, "Le délai de livraison", article.DelaiLivraison));
				}
				if (article.Garantie < 0)
				{
					throw new Exception(string.Format(negativeValueErrorFormat, "La garantie", article.Garantie));
				}
				if (article.PoidsBrut < 0m)
				{
					throw new Exception(string.Format(negativeValueErrorFormat, "Le poids brut", article.PoidsBrut));
				}
				if (article.PoidsNet < 0m)
				{
					throw new Exception(string.Format(negativeValueErrorFormat, "Le poids net", article.PoidsNet));
				}
				// Catalogue ids are listed in level order, which CheckCatalogueHierarchie depends
				// on to walk parent to child.
				List<short> catalogueIdList = new List<short>
				{
					article.IdCatalogue1,
					article.IdCatalogue2,
					article.IdCatalogue3,
					article.IdCatalogue4
				};
				CheckCatalogueHierarchie(catalogueIdList);
				// Each non-empty Statistique1–5 must match a known value at its level, or this
				// throws.
				CheckStatistiquesArticle(article);
			}
			// Sales unit comes before the VenteAuDebit check, and both may change the article when
			// useSageProcess is true instead of throwing.
			CheckUniteVente(article, useSageProcess);
			CheckCompatibiliteVenteAuDebit(article, useSageProcess);
			// With a commercial nomenclature (component or composed), stock tracking must be
			// Aucun; any other tracking type is rejected.
			if (article.TypeSuiviStock != TypeSuiviStock.Aucun && (article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose))
			{
				throw new Exception(string.Format("Le type de suivi de stock '{0}' est incompatible avec le type de nomenclature '{1}' !", article.TypeSuiviStock, article.TypeNomenclature));
			}
			// Editing the composition during entry is allowed only for the two commercial
			// nomenclature types; every other type with the flag set throws ArgumentException.
			if (article.AutorisationModificationNomenclatureEnSaisie && article.TypeNomenclature != TypeNomenclature.CommercialeComposant && article.TypeNomenclature != TypeNomenclature.CommercialeCompose)
			{
				throw new ArgumentException($"Le type de nomenclature {article.TypeNomenclature} ne permet pas la modification de la composition de la nomenclature en saisie !");
			}
			// SaisieVariable needs some nomenclature; with TypeNomenclature Aucune it is refused.
			if (article.TypeNomenclature == TypeNomenclature.Aucune && article.SaisieVariable)
			{
				throw new Exception("La saisie variable n'est utilisable que dans le cas d'un article à nomenclature.");
			}
			// Fabrication articles must keep each delay in 0–999 and NombreColis in 0–9999; for
			// example, DelaiSecurite 1000 throws. The else branch clears these fields for every
			// other nomenclature type, so they cannot carry manufacturing data.
			if (article.TypeNomenclature == TypeNomenclature.Fabrication)
			{
				if (article.DelaiFabrication < 0 || article.DelaiFabrication > 999)
				{
					throw new Exception("La valeur de DelaiFabrication doit être comprise entre 0 et 999.");
				}
				if (article.NombreColis < 0 || article.NombreColis > 9999)
				{
					throw new Exception("La valeur de NombreColis doit être comprise entre 0 et 9999.");
				}
				if (article.DelaiPeremption < 0 || article.DelaiPeremption > 999)
				{
					throw new Exception("La valeur de DelaiPeremption doit être comprise entre 0 et 999.");
				}
				if (article.DelaiSecurite < 0 || article.DelaiSecurite > 999)
				{
					throw new Exception("La valeur de DelaiSecurite doit être comprise entre 0 et 999.");
				}
			}
			else
			{
				// Reset values overwrite whatever the caller sent; QuantiteCompose becomes 1 and
				// QuantiteOperatoire 0, and MapCommon later writes these onto the row.
				article.DelaiFabrication = 0;
				article.NombreColis = 0;
				article.DelaiPeremption = 0;
				article.DelaiSecurite = 0;
				article.QuantiteCompose = quantiteComposeDefaut;
				article.QuantiteOperatoire = 0m;
			}
			// fArticle is non-null here, because the update path already threw when the article
			// was missing.
			if (!inInsert)
			{
				CheckForUpdate(article, fArticle);
			}
		}

		/// <summary>
		/// Applies three rules in order. VenteAuDebit is refused with serial or lot tracking and
		/// for any variant article. For a standard article with packaging it is refused too, but
		/// when useSageProcess is true the flag is silently cleared instead, and the method
		/// returns.
		/// </summary>
		private void CheckCompatibiliteVenteAuDebit(Article article, bool useSageProcess)
		{
			if (article.VenteAuDebit && (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot))
			{
				throw new Exception($"Le type de suivi de stock '{article.TypeSuiviStock}' de l'article '{article.Reference}' est incompatible avec la vente au débit !");
			}
			if (article is ArticleGamme && article.VenteAuDebit)
			{
				throw new ArgumentException("La vente au débit n'est pas compatible avec un article à gamme !");
			}
			if (article is ArticleStandard articleStandard && ((Article)articleStandard).VenteAuDebit && articleStandard.IdConditionnement > 0)
			{
				if (useSageProcess)
				{
					article.VenteAuDebit = false;
					return;
				}
				throw new ArgumentException("La vente au débit n'est pas compatible avec des articles à conditionnement !");
			}
		}

		private void CheckUniteVente(Article article, bool useSageProcess)
		{
			// With useSageProcess, unit 0 is replaced by 1. Otherwise unit 1 is accepted without
			// lookup, and any other id, including 0 when useSageProcess is false, must be found by
			// GetUniteVenteById, or this throws.
			if (useSageProcess && article.IdUniteVente == 0)
			{
				article.IdUniteVente = 1;
			}
			else if (article.IdUniteVente != 1 && Manager.Gecomaes.ArticleManager.GetUniteVenteById(article.IdUniteVente) == null)
			{
				throw new Exception($"Il n'existe pas d'unité de vente ayant le code '{article.IdUniteVente}' !");
			}
		}

		/// <summary>
		/// A new InfoLibreHelper is built per call and given the article free-field definitions
		/// fetched from the free-field manager.
		/// </summary>
		private void CheckInfosLibres(List<InfoLibre> infosLibres)
		{
			InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
			infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresArticle());
		}

		/// <summary>
		/// Update rules. The article type must equal the stored AR_Type; a null AR_Type also ends
		/// in the final throw. When the reference appears in document or subscription lines, the
		/// stock tracking type and both variant ids must be unchanged. A standard article with
		/// packaging then has VenteAuDebit cleared, whatever useSageProcess was.
		/// </summary>
		public void CheckForUpdate(Article article, F_ARTICLE fArticle)
		{
			short typeArticle = (short)article.TypeArticle;
			short? typeArticleExistant = fArticle.AR_Type;
			// HasValue is tested after the comparison, so a null AR_Type, which GetValueOrDefault
			// turns into 0, still fails even when the new type is 0.
			if (typeArticle == typeArticleExistant.GetValueOrDefault() && typeArticleExistant.HasValue)
			{
				IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
				// One repository instance serves both presence queries.
				bool presentDansDocuments = GetNbPresencesDansF_DOCLIGNE(article.Reference, genericRepository);
				bool presentDansAbonnements = false;
				// The subscription query runs only when no document line was found, since either
				// hit alone triggers the same restrictions.
				if (!presentDansDocuments)
				{
					presentDansAbonnements = GetNbPresencesDansF_ABOLIGNE(article.Reference, genericRepository);
				}
				string format = "Il est impossible de modifier la propriété {0} pour un article référencé dans des lignes de document et/ou abonnement";
				// The restrictions apply only when the article is already used; an unused article
				// may change tracking and variants freely.
				if (presentDansDocuments || presentDansAbonnements)
				{
					if ((int)article.TypeSuiviStock != fArticle.AR_SuiviStock)
					{
						throw new ArgumentException(string.Format(format, "TypeSuiviStock"));
					}
					if (article is ArticleGamme articleGamme)
					{
						if (articleGamme.IdGamme1 != fArticle.AR_Gamme1)
						{
							throw new ArgumentException(string.Format(format, "IdGamme1"));
						}
						if (articleGamme.IdGamme2 != fArticle.AR_Gamme2)
						{
							throw new ArgumentException(string.Format(format, "IdGamme2"));
						}
					}
				}
				// Clears VenteAuDebit on the caller's object for packaged standard articles,
				// matching the behaviour CheckCompatibiliteVenteAuDebit has when useSageProcess is
				// true.
				if (article is ArticleStandard articleStandard && articleStandard.IdConditionnement > 0 && ((Article)articleStandard).VenteAuDebit)
				{
					article.VenteAuDebit = false;
				}
				return;
			}
			throw new ArgumentException("Il n'est pas possible de modifier le type d'un article après sa création !");
		}

		/// <summary>
		/// Guards deletion: a blank id returns without checking. Otherwise twelve table checks run
		/// in fixed order over one repository, and the first table holding the reference throws
		/// with its own message, so later tables are not queried.
		/// </summary>
		public void CheckRelationsArticle(string idArticle)
		{
			if (string.IsNullOrWhiteSpace(idArticle))
			{
				return;
			}
			IGenericRepositoryV1 repository = GetNewGenericRepository();
			CheckPresenceDansF_DOCLIGNE(idArticle, repository);
			CheckPresenceDansF_ABOLIGNE(idArticle, repository);
			CheckPresenceDansF_ARTSTOCK(idArticle, repository);
			CheckPresenceDansF_GAMSTOCK(idArticle, repository);
			CheckPresenceDansF_NOMENCLAT(idArticle, repository);
			CheckPresenceF_LOTFIFO(idArticle, repository);
			CheckPresenceF_TARIF(idArticle, repository);
			CheckPresenceF_TARIFSELECT(idArticle, repository);
			CheckPresenceF_PROJETPLANNING(idArticle, repository);
			CheckPresenceF_AGENDA(idArticle, repository);
			CheckPresenceF_LOTSERIE(idArticle, repository);
			CheckPresenceF_PROJETHISTO(idArticle, repository);
		}

		/// <summary>
		/// Builds a new row in layers: GetNewF_ARTICLE defaults, then MapCommon with the article's
		/// values, then, when useSageProcess is true, MapFamille, which overwrites coefficient,
		/// delay, statistics, catalogues, flags and more with the family's values. Fixed fees are
		/// filled last, with family fallbacks.
		/// </summary>
		public F_ARTICLE MapInsert(Article article, bool useSageProcess, Guid? guidCreateur)
		{
			// Relies on the family existing, which CheckInfosArticle verifies; a null here would
			// make the fee mapping throw.
			F_FAMILLE fFamille = GetF_FAMILLE(article.CodeFamille);
			F_ARTICLE fArticle = GetNewF_ARTICLE();
			// MapCommon runs before MapFamille, so for every column both write, the family value
			// wins when useSageProcess is true.
			MapCommon(fArticle, article);
			if (useSageProcess)
			{
				MapFamille(fArticle, fFamille);
			}
			// Fees are mapped after MapCommon and MapFamille, neither of which writes the
			// AR_FraisNN columns, so the slots start from the zero defaults of GetNewF_ARTICLE.
			MapInsertFraisFixe(fArticle, article, fFamille);
			// References longer than 18 characters are cut, so two long references sharing their
			// first 18 characters map to the same AR_Ref.
			fArticle.AR_Ref = TextHelper.LimitText(article.Reference, 18);
			fArticle.AR_Type = (short)article.TypeArticle;
			fArticle.AR_SuiviStock = (short)article.TypeSuiviStock;
			fArticle.AR_Nomencl = (short)article.TypeNomenclature;
			// Overwrites the AR_SaisieVar that MapCommon set from SaisieVariable, so on insert the
			// column reflects AutorisationModificationNomenclatureEnSaisie. MapUpDate does not
			// repeat this and keeps the SaisieVariable value.
			fArticle.AR_SaisieVar = (short)(article.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
			// Creation and modification dates are both today with no time part.
			fArticle.AR_DateCreation = DateTime.Today;
			fArticle.AR_DateModif = fArticle.AR_DateCreation.GetValueOrDefault();
			// A variant article's packaging is forced to 0 only when a first variant is set; with
			// IdGamme1 0 it keeps the default 0 from GetNewF_ARTICLE.
			if (article is ArticleGamme articleGamme)
			{
				fArticle.AR_Gamme1 = (short)articleGamme.IdGamme1;
				fArticle.AR_Gamme2 = (short)articleGamme.IdGamme2;
				if (articleGamme.IdGamme1 > 0)
				{
					fArticle.AR_Condition = 0;
				}
			}
			// A standard article's packaging id is copied as is; CheckConditionnement has already
			// verified a non-zero id.
			if (article is ArticleStandard articleStandard)
			{
				fArticle.AR_Condition = articleStandard.IdConditionnement;
			}
			return fArticle;
		}

		/// <summary>
		/// Runs the per-slot insert logic three times. Each call gets a getter and setters bound to
		/// one AR_FraisNN column group, plus that slot's family values with null numbers turned
		/// into 0; the family denomination is passed as it is and may be null.
		/// </summary>
		private void MapInsertFraisFixe(F_ARTICLE fArticle, Article article, F_FAMILLE fFamille)
		{
			// The getter lets the slot logic read back the denomination it has just written, to
			// decide whether the type/value pairs are stored.
			MapInsertFraisFixe(article.FraisFixe1, () => fArticle.AR_Frais01FR_Denomination, delegate (string s)
			{
				fArticle.AR_Frais01FR_Denomination = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais01FR_Rem01REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais01FR_Rem01REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais01FR_Rem02REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais01FR_Rem02REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais01FR_Rem03REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais01FR_Rem03REM_Valeur = s;
			}, fFamille.FA_Frais01FR_Denomination, fFamille.FA_Frais01FR_Rem01REM_Type.GetValueOrDefault(), fFamille.FA_Frais01FR_Rem01REM_Valeur.GetValueOrDefault(), fFamille.FA_Frais01FR_Rem02REM_Type.GetValueOrDefault(), fFamille.FA_Frais01FR_Rem02REM_Valeur.GetValueOrDefault(), fFamille.FA_Frais01FR_Rem03REM_Type.GetValueOrDefault(), fFamille.FA_Frais01FR_Rem03REM_Valeur.GetValueOrDefault());
			MapInsertFraisFixe(article.FraisFixe2, () => fArticle.AR_Frais02FR_Denomination, delegate (string s)
			{
				fArticle.AR_Frais02FR_Denomination = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais02FR_Rem01REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais02FR_Rem01REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais02FR_Rem02REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais02FR_Rem02REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais02FR_Rem03REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais02FR_Rem03REM_Valeur = s;
			}, fFamille.FA_Frais02FR_Denomination, fFamille.FA_Frais02FR_Rem01REM_Type.GetValueOrDefault(), fFamille.FA_Frais02FR_Rem01REM_Valeur.GetValueOrDefault(), fFamille.FA_Frais02FR_Rem02REM_Type.GetValueOrDefault(), fFamille.FA_Frais02FR_Rem02REM_Valeur.GetValueOrDefault(), fFamille.FA_Frais02FR_Rem03REM_Type.GetValueOrDefault(), fFamille.FA_Frais02FR_Rem03REM_Valeur.GetValueOrDefault());
			MapInsertFraisFixe(article.FraisFixe3, () => fArticle.AR_Frais03FR_Denomination, delegate (string s)
			{
				fArticle.AR_Frais03FR_Denomination = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais03FR_Rem01REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais03FR_Rem01REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais03FR_Rem02REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais03FR_Rem02REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais03FR_Rem03REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais03FR_Rem03REM_Valeur = s;
			}, fFamille.FA_Frais03FR_Denomination, fFamille.FA_Frais03FR_Rem01REM_Type.GetValueOrDefault(), fFamille.FA_Frais03FR_Rem01REM_Valeur.GetValueOrDefault(), fFamille.FA_Frais03FR_Rem02REM_Type.GetValueOrDefault(), fFamille.FA_Frais03FR_Rem02REM_Valeur.GetValueOrDefault(), fFamille.FA_Frais03FR_Rem03REM_Type.GetValueOrDefault(), fFamille.FA_Frais03FR_Rem03REM_Valeur.GetValueOrDefault());
		}

		/// <summary>
		/// Same three-slot fan-out as the insert version, but without family fallbacks: only what
		/// the article carries changes the stored fees.
		/// </summary>
		private void MapUpdateFraisFixe(F_ARTICLE fArticle, Article article)
		{
			MapUpdateFraisFixe(article.FraisFixe1, () => fArticle.AR_Frais01FR_Denomination, delegate (string s)
			{
				fArticle.AR_Frais01FR_Denomination = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais01FR_Rem01REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais01FR_Rem01REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais01FR_Rem02REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais01FR_Rem02REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais01FR_Rem03REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais01FR_Rem03REM_Valeur = s;
			});
			MapUpdateFraisFixe(article.FraisFixe2, () => fArticle.AR_Frais02FR_Denomination, delegate (string s)
			{
				fArticle.AR_Frais02FR_Denomination = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais02FR_Rem01REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais02FR_Rem01REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais02FR_Rem02REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais02FR_Rem02REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais02FR_Rem03REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais02FR_Rem03REM_Valeur = s;
			});
			MapUpdateFraisFixe(article.FraisFixe3, () => fArticle.AR_Frais03FR_Denomination, delegate (string s)
			{
				fArticle.AR_Frais03FR_Denomination = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais03FR_Rem01REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais03FR_Rem01REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais03FR_Rem02REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais03FR_Rem02REM_Valeur = s;
			}, delegate (short s)
			{
				fArticle.AR_Frais03FR_Rem03REM_Type = s;
			}, delegate (decimal s)
			{
				fArticle.AR_Frais03FR_Rem03REM_Valeur = s;
			});
		}

		/// <summary>
		/// A null FraisFixe leaves the slot's stored columns untouched. A null Intitule keeps the
		/// stored denomination, while any non-null one, even empty, replaces it, cut to 21
		/// characters. RangeFraisFixe then compacts the caller's object in place before the three
		/// pairs are written.
		/// </summary>
		private void MapUpdateFraisFixe(FraisFixe fraisFixe, Func<string> getterFraisFixeDenomination, Action<string> setterFraisFixeDenomination, Action<short> setterFraisFixeType1, Action<decimal> setterFraisFixeValeur1, Action<short> setterFraisFixeType2, Action<decimal> setterFraisFixeValeur2, Action<short> setterFraisFixeType3, Action<decimal> setterFraisFixeValeur3)
		{
			if (fraisFixe != null)
			{
				// The denomination is written before the pairs, because each pair decides by
				// reading the denomination back through the getter.
				if (fraisFixe.Intitule != null)
				{
					setterFraisFixeDenomination(TextHelper.LimitText(fraisFixe.Intitule, 21));
				}
				// Compaction changes the caller's FraisFixe, so its Type/Valeur fields are
				// reordered after this call.
				RangeFraisFixe(fraisFixe);
				// Each pair is mapped independently, and a zero pair also overwrites a previously
				// stored non-zero pair with 0.
				MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type1, fraisFixe.Valeur1, setterFraisFixeType1, setterFraisFixeValeur1);
				MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type2, fraisFixe.Valeur2, setterFraisFixeType2, setterFraisFixeValeur2);
				MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type3, fraisFixe.Valeur3, setterFraisFixeType3, setterFraisFixeValeur3);
			}
		}

		/// <summary>
		/// Stores a fee pair only when its value is non-zero and the slot has a denomination;
		/// otherwise both type and value are reset to 0. Example: denomination "" with Valeur1 5
		/// stores value 0 and type 0.
		/// </summary>
		private void MapUpdateFraisFixeValeurEtType(Func<string> getterFraisFixeDenomination, TypeFrais typeFraisFixeArticle, decimal valeurFraisFixeArticle, Action<short> setterFraisFixeType, Action<decimal> setterFraisFixeValeur)
		{
			if (valeurFraisFixeArticle != 0m && !string.IsNullOrEmpty(getterFraisFixeDenomination()))
			{
				setterFraisFixeValeur(valeurFraisFixeArticle);
				setterFraisFixeType((short)typeFraisFixeArticle);
			}
			else
			{
				setterFraisFixeValeur(0m);
				setterFraisFixeType(0);
			}
		}

		/// <summary>
		/// A null DTO copies the whole family slot. Otherwise a blank Intitule takes the family
		/// denomination and a given one is cut to 21 characters. Pairs are written only when the
		/// resulting denomination is non-empty; if not, they keep the zeros of GetNewF_ARTICLE.
		/// </summary>
		private void MapInsertFraisFixe(FraisFixe fraisFixeDto, Func<string> getterFArticleAR_FraisFR_Denomination, Action<string> setterFArticleAR_FraisFR_Denomination, Action<short> setterFArticleAR_FraisFR_Rem01REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem01REM_Valeur, Action<short> setterFArticleAR_FraisFR_Rem02REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem02REM_Valeur, Action<short> setterFArticleAR_FraisFR_Rem03REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem03REM_Valeur, string fFamilleFraisFR_Denomination, short fFamilleFA_FraisFR_Rem01RemType, decimal fFamilleFA_FraisFR_Rem01Valeur, short fFamilleFA_FraisFR_Rem02RemType, decimal fFamilleFA_FraisFR_Rem02Valeur, short fFamilleFA_FraisFR_Rem03RemType, decimal fFamilleFA_FraisFR_Rem03Valeur)
		{
			if (fraisFixeDto == null)
			{
				setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
				setterFArticleAR_FraisFR_Rem01REM_Type(fFamilleFA_FraisFR_Rem01RemType);
				setterFArticleAR_FraisFR_Rem01REM_Valeur(fFamilleFA_FraisFR_Rem01Valeur);
				setterFArticleAR_FraisFR_Rem02REM_Type(fFamilleFA_FraisFR_Rem02RemType);
				setterFArticleAR_FraisFR_Rem02REM_Valeur(fFamilleFA_FraisFR_Rem02Valeur);
				setterFArticleAR_FraisFR_Rem03REM_Type(fFamilleFA_FraisFR_Rem03RemType);
				setterFArticleAR_FraisFR_Rem03REM_Valeur(fFamilleFA_FraisFR_Rem03Valeur);
				return;
			}
			if (string.IsNullOrWhiteSpace(fraisFixeDto.Intitule))
			{
				setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
			}
			else
			{
				setterFArticleAR_FraisFR_Denomination(TextHelper.LimitText(fraisFixeDto.Intitule, 21));
			}
			// Reads back the denomination just set, so a family denomination used as a fallback
			// also enables the pairs.
			if (!string.IsNullOrEmpty(getterFArticleAR_FraisFR_Denomination()))
			{
				// After compaction, non-zero values occupy the first positions, and each zero
				// position falls back to the family's pair at that same position.
				RangeFraisFixe(fraisFixeDto);
				MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem01REM_Type, setterFArticleAR_FraisFR_Rem01REM_Valeur, fFamilleFA_FraisFR_Rem01RemType, fFamilleFA_FraisFR_Rem01Valeur, fraisFixeDto.Type1, fraisFixeDto.Valeur1);
				MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem02REM_Type, setterFArticleAR_FraisFR_Rem02REM_Valeur, fFamilleFA_FraisFR_Rem02RemType, fFamilleFA_FraisFR_Rem02Valeur, fraisFixeDto.Type2, fraisFixeDto.Valeur2);
				MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem03REM_Type, setterFArticleAR_FraisFR_Rem03REM_Valeur, fFamilleFA_FraisFR_Rem03RemType, fFamilleFA_FraisFR_Rem03Valeur, fraisFixeDto.Type3, fraisFixeDto.Valeur3);
			}
		}

		/// <summary>
		/// Padding entry for RangeFraisFixe: type Montant with value 0.
		/// </summary>
		private Tuple<TypeFrais, decimal> GetTypeFraisValeurDefaut()
		{
			return new Tuple<TypeFrais, decimal>(TypeFrais.Montant, 0m);
		}

		/// <summary>
		/// Moves non-zero fee pairs to the front, keeping their order, and pads with (Montant, 0).
		/// Example: values (0, 3, 7) become (3, 7, 0), with Type2 and Type3 moved up and the third
		/// type set to Montant; a zero pair loses its original type.
		/// </summary>
		private void RangeFraisFixe(FraisFixe fraisFixe)
		{
			List<Tuple<TypeFrais, decimal>> list = new List<Tuple<TypeFrais, decimal>>();
			if (fraisFixe.Valeur1 != 0m)
			{
				list.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type1, fraisFixe.Valeur1));
			}
			if (fraisFixe.Valeur2 != 0m)
			{
				list.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type2, fraisFixe.Valeur2));
			}
			if (fraisFixe.Valeur3 != 0m)
			{
				list.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type3, fraisFixe.Valeur3));
			}
			// At most three entries can be collected, so padding always leaves exactly three and
			// the indexing below cannot go out of range.
			while (list.Count < 3)
			{
				list.Add(GetTypeFraisValeurDefaut());
			}
			Tuple<TypeFrais, decimal> frais1 = list[0];
			Tuple<TypeFrais, decimal> frais2 = list[1];
			Tuple<TypeFrais, decimal> frais3 = list[2];
			fraisFixe.Type1 = frais1.Item1;
			fraisFixe.Valeur1 = frais1.Item2;
			fraisFixe.Type2 = frais2.Item1;
			fraisFixe.Valeur2 = frais2.Item2;
			fraisFixe.Type3 = frais3.Item1;
			fraisFixe.Valeur3 = frais3.Item2;
		}

		/// <summary>
		/// A non-zero DTO value wins with its own type; a zero takes the family's type and value
		/// for that position. Example: a DTO with only one value 4 writes it to pair 1, while pairs
		/// 2 and 3 come from the family's pairs 2 and 3.
		/// </summary>
		private void MapInsertFraisFixeTypeValeur(Action<short> setterFraisType, Action<decimal> setterFraisValeur, short fraisTypeFamille, decimal fraisValeurFamille, TypeFrais typeFrais, decimal fraisFixeValeur)
		{
			if (fraisFixeValeur != 0m)
			{
				setterFraisType((short)typeFrais);
				setterFraisValeur(fraisFixeValeur);
			}
			else
			{
				setterFraisType(fraisTypeFamille);
				setterFraisValeur(fraisValeurFamille);
			}
		}

		/// <summary>
		/// Applies an article onto its stored row; the row is fetched when not supplied, relying on
		/// CheckInfosArticle having confirmed it exists. Family values are not reapplied, and
		/// AR_Ref, AR_Type and AR_Nomencl are not written here, so those columns keep their stored
		/// values.
		/// </summary>
		public F_ARTICLE MapUpDate(Article article, F_ARTICLE fArticle = null)
		{
			if (fArticle == null)
			{
				fArticle = GetF_ARTICLE(article.Reference);
			}
			// MapCommon also merges free fields by name into the existing row, so free fields
			// absent from the article keep their stored values.
			MapCommon(fArticle, article);
			if (article is ArticleStandard articleStandard)
			{
				fArticle.AR_Condition = articleStandard.IdConditionnement;
			}
			// On update a variant article's packaging is always set to 0, unlike insert, where
			// this happens only when IdGamme1 is above 0.
			if (article is ArticleGamme articleGamme)
			{
				fArticle.AR_Gamme1 = (short)articleGamme.IdGamme1;
				fArticle.AR_Gamme2 = (short)articleGamme.IdGamme2;
				fArticle.AR_Condition = 0;
			}
			// Only the modification date moves; AR_DateCreation is left as stored.
			fArticle.AR_DateModif = DateTime.Today;
			// Fees are updated last, after MapCommon; see MapUpdateFraisFixe for how null slots
			// and empty denominations are handled.
			MapUpdateFraisFixe(fArticle, article);
			return fArticle;
		}

		/// <summary>
		/// Converts a stored row back to a domain article: AR_Type 1 yields an ArticleGamme, and
		/// any other value, null included, an ArticleStandard. Numeric nulls become 0, and each
		/// flag is true only when its column equals 1.
		/// </summary>
		public Article Map(F_ARTICLE fArticle)
		{
			Article article = null;
			if (fArticle.AR_Type == 1)
			{
				ArticleGamme articleGamme = new ArticleGamme();
				article = articleGamme;
				articleGamme.IdGamme1 = fArticle.AR_Gamme1.GetValueOrDefault();
				articleGamme.IdGamme2 = fArticle.AR_Gamme2.GetValueOrDefault();
			}
			else
			{
				ArticleStandard articleStandard = new ArticleStandard();
				article = articleStandard;
				articleStandard.IdConditionnement = fArticle.AR_Condition.GetValueOrDefault();
			}
			article.Reference = fArticle.AR_Ref;
			article.CodeBarres = fArticle.AR_CodeBarre;
			article.CodeEDI = fArticle.AR_EdiCode;
			article.CodeFamille = fArticle.FA_CodeFamille;
			article.Coefficient = fArticle.AR_Coef.GetValueOrDefault();
			// The HasValue check makes null and any value other than 1 read as false; the same
			// pattern holds for the other flag columns below.
			article.Contremarque = fArticle.AR_Contremarque.HasValue && fArticle.AR_Contremarque.Value == 1;
			article.DelaiLivraison = fArticle.AR_Delai.GetValueOrDefault();
			article.EstEnSommeil = fArticle.AR_Sommeil.HasValue && fArticle.AR_Sommeil.Value == 1;
			article.FacturationForfait = fArticle.AR_FactForfait.HasValue && fArticle.AR_FactForfait.Value == 1;
			article.FacturationPoids = fArticle.AR_FactPoids.HasValue && fArticle.AR_FactPoids.Value == 1;
			article.Garantie = fArticle.AR_Garantie.GetValueOrDefault();
			article.HorsStatistique = fArticle.AR_HorsStat.HasValue && fArticle.AR_HorsStat.Value == 1;
			article.IdCatalogue1 = (short)fArticle.CL_No1.GetValueOrDefault();
			article.IdCatalogue2 = (short)fArticle.CL_No2.GetValueOrDefault();
			article.IdCatalogue3 = (short)fArticle.CL_No3.GetValueOrDefault();
			article.IdCatalogue4 = (short)fArticle.CL_No4.GetValueOrDefault();
			article.IdUniteVente = fArticle.AR_UniteVen.GetValueOrDefault();
			article.Intitule = fArticle.AR_Design;
			article.Langue1 = fArticle.AR_Langue1;
			article.Langue2 = fArticle.AR_Langue2;
			article.NonImpression = fArticle.AR_NotImp.HasValue && fArticle.AR_NotImp.Value == 1;
			article.Photo = fArticle.AR_Photo;
			article.PoidsBrut = fArticle.AR_PoidsBrut.GetValueOrDefault();
			article.PoidsNet = fArticle.AR_PoidsNet.GetValueOrDefault();
			article.PrixAchat = fArticle.AR_PrixAch.GetValueOrDefault();
			article.PrixVente = fArticle.AR_PrixVen.GetValueOrDefault();
			article.Publie = fArticle.AR_Publie.HasValue && fArticle.AR_Publie.Value == 1;
			article.Statistique1 = fArticle.AR_Stat01;
			article.Statistique2 = fArticle.AR_Stat02;
			article.Statistique3 = fArticle.AR_Stat03;
			article.Statistique4 = fArticle.AR_Stat04;
			article.Statistique5 = fArticle.AR_Stat05;
			article.Transfere = fArticle.AR_Transfere.HasValue && fArticle.AR_Transfere.Value == 1;
			article.TypeEscompte = (TypeEscompte)fArticle.AR_Escompte.GetValueOrDefault();
			article.TypeNomenclature = (TypeNomenclature)fArticle.AR_Nomencl.GetValueOrDefault();
			article.TypeSuiviStock = (TypeSuiviStock)fArticle.AR_SuiviStock.GetValueOrDefault();
			article.UnitePoids = (UnitePoids)fArticle.AR_UnitePoids.GetValueOrDefault();
			article.VenteAuDebit = fArticle.AR_VteDebit.HasValue && fArticle.AR_VteDebit.Value == 1;
			article.PrixUnitaireNet = fArticle.AR_PUNet.GetValueOrDefault();
			article.EstEnPrixTTTC = fArticle.AR_PrixTTC.GetValueOrDefault() == 1;
			article.Createur = fArticle.cbCreateur;
			// A null cbModification falls back to DefaultCbModificationDateValue rather than
			// leaving the date unset.
			article.DateModification = fArticle.cbModification ?? DefaultCbModificationDateValue;
			article.InfosLibres = new ListInfoLibre();
			// Each free field from the row is added to a fresh ListInfoLibre, so adding or
			// removing entries on the article does not change the row's collection.
			fArticle.GetInfoLibres().ForEach(delegate (InfoLibre o)
			{
				article.InfosLibres.Add(o);
			});
			// Always builds three FraisFixe objects, even when a slot has no denomination.
			MapFraisFixe(article, fArticle);
			// AutorisationModificationNomenclatureEnSaisie and SaisieVariable are both derived
			// from the single AR_SaisieVar column, so they always read back equal.
			article.AutorisationModificationNomenclatureEnSaisie = fArticle.AR_SaisieVar.GetValueOrDefault() == 1;
			article.DateCreation = fArticle.AR_DateCreation ?? MinDateValue;
			// The creating user is not resolved here and is left null; Createur carries the raw
			// cbCreateur value.
			article.UtilisateurCreateur = null;
			article.Substitut = fArticle.AR_Substitut;
			article.CodeFiscal = fArticle.AR_CodeFiscal;
			article.Pays = fArticle.AR_Pays;
			article.SaisieVariable = fArticle.AR_SaisieVar.GetValueOrDefault() == 1;
			article.CoutStandard = fArticle.AR_CoutStd;
			article.QuantiteCompose = fArticle.AR_QteComp;
			article.QuantiteOperatoire = fArticle.AR_QteOperatoire;
			article.Prevision = fArticle.AR_Prevision;
			article.Nature = (Nature)fArticle.AR_Nature.GetValueOrDefault();
			article.DelaiFabrication = fArticle.AR_DelaiFabrication;
			article.NombreColis = fArticle.AR_NbColis;
			article.DelaiPeremption = fArticle.AR_DelaiPeremption;
			article.DelaiSecurite = fArticle.AR_DelaiSecurite;
			article.Fictif = fArticle.AR_Fictif.GetValueOrDefault() == 1;
			article.SousTraitance = fArticle.AR_SousTraitance.GetValueOrDefault() == 1;
			article.TypeLancement = (TypeLancement)fArticle.AR_TypeLancement.GetValueOrDefault();
			article.Cycle = (Cycle)fArticle.AR_Cycle.GetValueOrDefault();
			article.Criticite = (Criticite)fArticle.AR_Criticite.GetValueOrDefault();
			// Must run after Statistique1–5 are set: it builds StatistiqueArticles from them and
			// may blank a value whose level has no title.
			MapArticleStatistiques(article);
			return article;
		}

		/// <summary>
		/// Builds the article's statistic list from its five slots, passing each slot number as the
		/// id matched against cbIndice in the cached titles; slots are visited in order 1–5.
		/// </summary>
		private void MapArticleStatistiques(Article article)
		{
			List<ArticleStatistique> list = new List<ArticleStatistique>();
			AddToArticleStatistiqueList(article, (Article a) => a.Statistique1, delegate (Article a, string s)
			{
				a.Statistique1 = s;
			}, 1, list);
			AddToArticleStatistiqueList(article, (Article a) => a.Statistique2, delegate (Article a, string s)
			{
				a.Statistique2 = s;
			}, 2, list);
			AddToArticleStatistiqueList(article, (Article a) => a.Statistique3, delegate (Article a, string s)
			{
				a.Statistique3 = s;
			}, 3, list);
			AddToArticleStatistiqueList(article, (Article a) => a.Statistique4, delegate (Article a, string s)
			{
				a.Statistique4 = s;
			}, 4, list);
			AddToArticleStatistiqueList(article, (Article a) => a.Statistique5, delegate (Article a, string s)
			{
				a.Statistique5 = s;
			}, 5, list);
			article.StatistiqueArticles = list;
		}

		/// <summary>
		/// Skips empty values. A value whose slot number has no non-blank title is cleared on the
		/// article instead of being listed. Example: Statistique2 "NORD" with a cached title
		/// "Region" at id 2 adds {2, "Region", "NORD"}; with no id 2, Statistique2 becomes empty.
		/// </summary>
		private void AddToArticleStatistiqueList(Article article, Func<Article, string> getter, Action<Article, string> setter, int id, List<ArticleStatistique> list)
		{
			string text = getter(article);
			if (!string.IsNullOrEmpty(text))
			{
				IntituleStatistique intituleStatistique = IntituleStatistiqueCollection.FirstOrDefault((IntituleStatistique x) => x.Id == id);
				// The null-conditional covers both a missing cache entry and a blank title, and
				// either one clears the article's value.
				if (string.IsNullOrWhiteSpace(intituleStatistique?.Intitule))
				{
					setter(article, string.Empty);
					return;
				}
				ArticleStatistique articleStatistique = new ArticleStatistique
				{
					IdStatistique = id,
					Intitule = ((intituleStatistique == null) ? "Intitulé inconnu" : intituleStatistique.Intitule),
					Valeur = text
				};
				list.Add(articleStatistique);
			}
		}

		/// <summary>
		/// Null pair types become 0 before the enum cast, and null values become 0; the
		/// denomination is copied as is, null included.
		/// </summary>
		private void MapFraisFixe(Article article, F_ARTICLE fArticle)
		{
			article.FraisFixe1 = new FraisFixe
			{
				Intitule = fArticle.AR_Frais01FR_Denomination,
				Type1 = (TypeFrais)(fArticle.AR_Frais01FR_Rem01REM_Type ?? ((short)0)),
				Valeur1 = (fArticle.AR_Frais01FR_Rem01REM_Valeur ?? 0m),
				Type2 = (TypeFrais)(fArticle.AR_Frais01FR_Rem02REM_Type ?? ((short)0)),
				Valeur2 = (fArticle.AR_Frais01FR_Rem02REM_Valeur ?? 0m),
				Type3 = (TypeFrais)(fArticle.AR_Frais01FR_Rem03REM_Type ?? ((short)0)),
				Valeur3 = (fArticle.AR_Frais01FR_Rem03REM_Valeur ?? 0m)
			};
			article.FraisFixe2 = new FraisFixe
			{
				Intitule = fArticle.AR_Frais02FR_Denomination,
				Type1 = (TypeFrais)(fArticle.AR_Frais02FR_Rem01REM_Type ?? ((short)0)),
				Valeur1 = (fArticle.AR_Frais02FR_Rem01REM_Valeur ?? 0m),
				Type2 = (TypeFrais)(fArticle.AR_Frais02FR_Rem02REM_Type ?? ((short)0)),
				Valeur2 = (fArticle.AR_Frais02FR_Rem02REM_Valeur ?? 0m),
				Type3 = (TypeFrais)(fArticle.AR_Frais02FR_Rem03REM_Type ?? ((short)0)),
				Valeur3 = (fArticle.AR_Frais02FR_Rem03REM_Valeur ?? 0m)
			};
			article.FraisFixe3 = new FraisFixe
			{
				Intitule = fArticle.AR_Frais03FR_Denomination,
				Type1 = (TypeFrais)(fArticle.AR_Frais03FR_Rem01REM_Type ?? ((short)0)),
				Valeur1 = (fArticle.AR_Frais03FR_Rem01REM_Valeur ?? 0m),
				Type2 = (TypeFrais)(fArticle.AR_Frais03FR_Rem02REM_Type ?? ((short)0)),
				Valeur2 = (fArticle.AR_Frais03FR_Rem02REM_Valeur ?? 0m),
				Type3 = (TypeFrais)(fArticle.AR_Frais03FR_Rem03REM_Type ?? ((short)0)),
				Valeur3 = (fArticle.AR_Frais03FR_Rem03REM_Valeur ?? 0m)
			};
		}

		/// <summary>
		/// Prefills an article from a family: family-driven fields come from the row with null
		/// numbers turned into 0 and null statistics into empty strings, and the rest get fixed
		/// values. The article starts dormant (EstEnSommeil true), with sales unit 1, nomenclature
		/// Aucune and an empty reference and title.
		/// </summary>
		public void MapFFamilleDefaultValue(Article article, F_FAMILLE fFamille)
		{
			article.CodeBarres = null;
			article.CodeEDI = null;
			article.CodeFamille = fFamille.FA_CodeFamille;
			article.Coefficient = fFamille.FA_Coef.GetValueOrDefault();
			article.Contremarque = fFamille.FA_Contremarque.HasValue && fFamille.FA_Contremarque.Value == 1;
			article.DelaiLivraison = fFamille.FA_Delai.GetValueOrDefault();
			// Unlike the other flags here, dormancy is set to true without consulting the family.
			article.EstEnSommeil = true;
			article.FacturationForfait = fFamille.FA_FactForfait.HasValue && fFamille.FA_FactForfait.Value == 1;
			article.FacturationPoids = fFamille.FA_FactPoids.HasValue && fFamille.FA_FactPoids.Value == 1;
			article.Garantie = fFamille.FA_Garantie.GetValueOrDefault();
			article.HorsStatistique = fFamille.FA_HorsStat.HasValue && fFamille.FA_HorsStat.Value == 1;
			article.IdCatalogue1 = (short)fFamille.CL_No1.GetValueOrDefault();
			article.IdCatalogue2 = (short)fFamille.CL_No2.GetValueOrDefault();
			article.IdCatalogue3 = (short)fFamille.CL_No3.GetValueOrDefault();
			article.IdCatalogue4 = (short)fFamille.CL_No4.GetValueOrDefault();
			article.IdUniteVente = 1;
			article.Intitule = string.Empty;
			article.Langue1 = string.Empty;
			article.Langue2 = string.Empty;
			article.NonImpression = fFamille.FA_NotImp.HasValue && fFamille.FA_NotImp.Value == 1;
			article.Photo = string.Empty;
			article.PoidsBrut = 0m;
			article.PoidsNet = 0m;
			article.PrixAchat = 0m;
			article.PrixVente = 0m;
			article.Publie = fFamille.FA_Publie.HasValue && fFamille.FA_Publie.Value == 1;
			article.Reference = string.Empty;
			article.Statistique1 = fFamille.FA_Stat01 ?? string.Empty;
			article.Statistique2 = fFamille.FA_Stat02 ?? string.Empty;
			article.Statistique3 = fFamille.FA_Stat03 ?? string.Empty;
			article.Statistique4 = fFamille.FA_Stat04 ?? string.Empty;
			article.Statistique5 = fFamille.FA_Stat05 ?? string.Empty;
			article.Transfere = false;
			article.TypeEscompte = (TypeEscompte)fFamille.FA_Escompte.GetValueOrDefault();
			article.TypeNomenclature = TypeNomenclature.Aucune;
			article.TypeSuiviStock = (TypeSuiviStock)fFamille.FA_SuiviStock.GetValueOrDefault();
			article.UnitePoids = (UnitePoids)fFamille.FA_UnitePoids.GetValueOrDefault();
			article.VenteAuDebit = fFamille.FA_VteDebit.HasValue && fFamille.FA_VteDebit.Value == 1;
		}

		/// <summary>
		/// Copies the shared fields from one article to another. Reference, CodeFamille, fixed fees
		/// and the nomenclature quantities and delays are not copied. The variant or packaging
		/// fields are copied only when both articles have the same TypeArticle.
		/// </summary>
		public void CopyData(Article articleFrom, Article articleTo)
		{
			articleTo.CodeBarres = articleFrom.CodeBarres;
			articleTo.CodeEDI = articleFrom.CodeEDI;
			articleTo.Coefficient = articleFrom.Coefficient;
			articleTo.Contremarque = articleFrom.Contremarque;
			articleTo.DelaiLivraison = articleFrom.DelaiLivraison;
			articleTo.EstEnSommeil = articleFrom.EstEnSommeil;
			articleTo.FacturationForfait = articleFrom.FacturationForfait;
			articleTo.FacturationPoids = articleFrom.FacturationPoids;
			articleTo.Garantie = articleFrom.Garantie;
			articleTo.HorsStatistique = articleFrom.HorsStatistique;
			articleTo.IdCatalogue1 = articleFrom.IdCatalogue1;
			articleTo.IdCatalogue2 = articleFrom.IdCatalogue2;
			articleTo.IdCatalogue3 = articleFrom.IdCatalogue3;
			articleTo.IdCatalogue4 = articleFrom.IdCatalogue4;
			articleTo.Intitule = articleFrom.Intitule;
			articleTo.IdUniteVente = articleFrom.IdUniteVente;
			articleTo.Langue1 = articleFrom.Langue1;
			articleTo.Langue2 = articleFrom.Langue2;
			articleTo.NonImpression = articleFrom.NonImpression;
			articleTo.Photo = articleFrom.Photo;
			articleTo.PoidsBrut = articleFrom.PoidsBrut;
			articleTo.PoidsNet = articleFrom.PoidsNet;
			articleTo.PrixAchat = articleFrom.PrixAchat;
			articleTo.PrixVente = articleFrom.PrixVente;
			articleTo.Publie = articleFrom.Publie;
			articleTo.Statistique1 = articleFrom.Statistique1;
			articleTo.Statistique2 = articleFrom.Statistique2;
			articleTo.Statistique3 = articleFrom.Statistique3;
			articleTo.Statistique4 = articleFrom.Statistique4;
			articleTo.Statistique5 = articleFrom.Statistique5;
			articleTo.Transfere = articleFrom.Transfere;
			articleTo.TypeEscompte = articleFrom.TypeEscompte;
			articleTo.TypeNomenclature = articleFrom.TypeNomenclature;
			articleTo.TypeSuiviStock = articleFrom.TypeSuiviStock;
			articleTo.UnitePoids = articleFrom.UnitePoids;
			articleTo.VenteAuDebit = articleFrom.VenteAuDebit;
			articleTo.InfosLibres = articleFrom.InfosLibres;
			articleTo.Createur = articleFrom.Createur;
			articleTo.DateModification = articleFrom.DateModification;
			articleTo.EstEnPrixTTTC = articleFrom.EstEnPrixTTTC;
			// The `as` casts assume TypeArticle Gamme means the object is an ArticleGamme, and
			// Standard an ArticleStandard; a different pairing gives null here.
			if (articleFrom.TypeArticle == TypeArticle.Gamme && articleTo.TypeArticle == TypeArticle.Gamme)
			{
				ArticleGamme articleGamme = articleFrom as ArticleGamme;
				(articleTo as ArticleGamme).IdGamme1 = articleGamme.IdGamme1;
				(articleTo as ArticleGamme).IdGamme2 = articleGamme.IdGamme2;
			}
			if (articleFrom.TypeArticle == TypeArticle.Standard && articleTo.TypeArticle == TypeArticle.Standard)
			{
				ArticleStandard articleStandard = articleFrom as ArticleStandard;
				(articleTo as ArticleStandard).IdConditionnement = articleStandard.IdConditionnement;
			}
			articleTo.DateCreation = articleFrom.DateCreation;
			articleTo.UtilisateurCreateur = articleFrom.UtilisateurCreateur;
		}

		/// <summary>
		/// An existing repository can be passed to avoid building a new one; the result is the
		/// first family with the code, or null.
		/// </summary>
		private F_FAMILLE GetF_FAMILLE(string codeFamille, F_FAMILLERepository fFamilleRepository = null)
		{
			if (fFamilleRepository == null)
			{
				fFamilleRepository = GetNewF_FAMILLERepository();
			}
			return fFamilleRepository.GetByCriteria(new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, codeFamille)).FirstOrDefault();
		}

		/// <summary>
		/// Variant rules: a second variant needs a first, serial and lot tracking are refused, and
		/// each non-zero variant id must match exactly one P_GAMME row with that cbMarq and G_Type
		/// 0.
		/// </summary>
		private void CheckGammes(ArticleGamme articleGamme)
		{
			if (articleGamme == null)
			{
				return;
			}
			// IdGamme1 0 with IdGamme2 5 throws; IdGamme1 5 with IdGamme2 0 is allowed.
			if (articleGamme.IdGamme1 == 0 && articleGamme.IdGamme2 != 0)
			{
				throw new Exception($"L'article '{((Article)articleGamme).Reference}' ne peut pas avoir de gamme 2 sans avoir de gamme 1 !");
			}
			if (((Article)articleGamme).TypeSuiviStock == TypeSuiviStock.Serialise || ((Article)articleGamme).TypeSuiviStock == TypeSuiviStock.ParLot)
			{
				throw new Exception($"Le type de suivi de stock '{((Article)articleGamme).TypeSuiviStock}' de l'article '{((Article)articleGamme).Reference}' est incompatible avec un article à gamme !");
			}
			// The loop visits index 0 for IdGamme1 and index 1 for IdGamme2, sharing one
			// repository for both counts.
			P_GAMMERepository gammeRepository = GetNewP_GAMMERepository();
			for (short indexGamme = 0; indexGamme < 2; indexGamme = (short)(indexGamme + 1))
			{
				int idGamme = 0;
				if (indexGamme == 0)
				{
					idGamme = articleGamme.IdGamme1;
				}
				else
				{
					idGamme = articleGamme.IdGamme2;
				}
				if (idGamme != 0)
				{
					Criteria critereMarq = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, idGamme);
					Criteria critereType = new CriteriaComparison("G_Type", ComparisonOperator.Equals, 0);
					Criteria critere = new CriteriaLogical(LogicalOperator.And, critereMarq, critereType);
					// Requiring a count of exactly 1 means both a missing row and duplicate rows
					// raise the same "n'existe pas" error.
					if (gammeRepository.GetCountByCriteria(critere) != 1)
					{
						throw new Exception($"La gamme '{idGamme}' n'existe pas !");
					}
				}
			}
		}

		/// <summary>
		/// AG_Type takes the caller's variant index, so the caller decides which variant axis the
		/// value belongs to; the reference is cut to 18 characters and the enumerated value to 21.
		/// </summary>
		public F_ARTGAMME Map(Article article, F_ENUMGAMME fEnumGamme, short indexGamme, Guid? guidCreateur)
		{
			return new F_ARTGAMME
			{
				AG_Type = indexGamme,
				AR_Ref = TextHelper.LimitText(article.Reference, 18),
				EG_Enumere = TextHelper.LimitText(fEnumGamme.EG_Enumere, 21),
				cbCreateur = "W100"
			};
		}

		/// <summary>
		/// Returns null when both lists are null or empty. With no second-variant values, it yields
		/// one row per first-variant value with AG_No2 0; otherwise every pair. For example, 2
		/// first values and 3 second values give 6 rows. The reference is used as given, without
		/// the 18-character cut.
		/// </summary>
		public IList<F_ARTENUMREF> BuildCombinaisonsGammes(string referenceArticle, IList<GammeArticle> gamme1List, IList<GammeArticle> gamme2List, Guid? guidCreateur)
		{
			// gamme1List must not be null when gamme2List has entries, because the foreach below
			// dereferences it; an empty gamme1List yields an empty list.
			if ((gamme1List == null || gamme1List.Count == 0) && (gamme2List == null || gamme2List.Count == 0))
			{
				return null;
			}
			IList<F_ARTENUMREF> list = new List<F_ARTENUMREF>();
			foreach (GammeArticle gamme1 in gamme1List)
			{
				// Checked inside the loop, so the choice between single and paired rows is the
				// same for every first-variant value.
				if (gamme2List == null || gamme2List.Count == 0)
				{
					F_ARTENUMREF combinaison = new F_ARTENUMREF();
					combinaison.AG_No1 = gamme1.Id;
					combinaison.AG_No2 = 0;
					combinaison.AR_Ref = referenceArticle;
					combinaison.AE_Sommeil = 0;
					combinaison.cbCreateur = "W100";
					list.Add(combinaison);
					continue;
				}
				foreach (GammeArticle gamme2 in gamme2List)
				{
					F_ARTENUMREF combinaison = new F_ARTENUMREF();
					combinaison.AG_No1 = gamme1.Id;
					combinaison.AG_No2 = gamme2.Id;
					combinaison.AR_Ref = referenceArticle;
					combinaison.AE_Sommeil = 0;
					combinaison.cbCreateur = "W100";
					list.Add(combinaison);
				}
			}
			return list;
		}

		/// <summary>
		/// cbIndice.Value throws if the unit row has no index.
		/// </summary>
		public UniteVente Map(P_UNITE pUnite)
		{
			return new UniteVente
			{
				Id = pUnite.cbIndice.Value,
				Nom = pUnite.U_Intitule,
				CodeEdi = pUnite.U_EdiCode
			};
		}

		/// <summary>
		/// Both CL_No and CL_NoParent are read through .Value, so a null in either throws
		/// InvalidOperationException.
		/// </summary>
		public Catalogue Map(F_CATALOGUE fCatalogue)
		{
			return new Catalogue
			{
				Id = fCatalogue.CL_No.Value,
				Nom = fCatalogue.CL_Intitule,
				IdCatalogueParent = fCatalogue.CL_NoParent.Value,
				DateCreation = MinDateValue,
				UtilisateurCreateur = null
			};
		}

		/// <summary>
		/// Walks the four catalogue ids as a parent-to-child chain. Zeros may only trail: [3, 7, 0,
		/// 0] loads 3 and requires 7 among its sub-catalogues, while [3, 0, 5, 0] throws at 5. An
		/// all-zero list passes.
		/// </summary>
		private void CheckCatalogueHierarchie(List<short> catalogueIdList)
		{
			if (catalogueIdList == null)
			{
				return;
			}
			Catalogue catalogueCourant = null;
			bool predecesseurVide = false;
			bool premierCatalogueCharge = false;
			foreach (short idCatalogue in catalogueIdList)
			{
				// After a zero, any later non-zero id throws, so a leading zero forces all four
				// levels to be empty.
				if (idCatalogue != 0 && predecesseurVide)
				{
					throw new Exception($"Le catalogue '{idCatalogue}' est défini alors qu'un de ses prédécesseur est vide !");
				}
				if (idCatalogue == 0)
				{
					predecesseurVide = true;
					continue;
				}
				// The first non-zero id is only loaded, not compared to anything. If the manager
				// returns null for it, that id throws "inexistant".
				if (catalogueCourant == null)
				{
					if (!premierCatalogueCharge)
					{
						catalogueCourant = Manager.Gecomaes.ArticleManager.GetCatalogue(idCatalogue);
						if (catalogueCourant == null)
						{
							throw new Exception($"Le catalogue '{idCatalogue}' est inexistant !");
						}
						premierCatalogueCharge = true;
						continue;
					}
					throw new Exception($"Le catalogue '{idCatalogue}' est inexistant !");
				}
				// Each next level must be a direct child of the current catalogue, which then
				// becomes the current one for the next id.
				Catalogue sousCatalogue = catalogueCourant.SousCatalogues.FirstOrDefault((Catalogue o) => o.Id == idCatalogue);
				if (sousCatalogue == null)
				{
					throw new Exception($"Le catalogue '{idCatalogue}' ne fait pas parti des sous catalogues du catalogue '{catalogueCourant.Id}' !");
				}
				catalogueCourant = sousCatalogue;
			}
		}

		/// <summary>
		/// Null-tolerant child lookup: returns null for a null parent, a null child list or no
		/// matching id.
		/// </summary>
		private Catalogue GetSousCatalogue(Catalogue catalogueParent, short idCatalogueFils)
		{
			if (catalogueParent == null)
			{
				return null;
			}
			IList<Catalogue> sousCatalogues = catalogueParent.SousCatalogues;
			if (sousCatalogues == null)
			{
				return null;
			}
			return sousCatalogues.FirstOrDefault((Catalogue o) => o.Id == idCatalogueFils);
		}

		/// <summary>
		/// cbIndice.Value becomes the level and throws if null.
		/// </summary>
		internal StatistiqueArticle Map(P_INTSTATART pIntStatArt)
		{
			return new StatistiqueArticle
			{
				Intitule = pIntStatArt.P_IntStatArt,
				Niveau = pIntStatArt.cbIndice.Value
			};
		}

		/// <summary>
		/// SA_Champ links the value to its statistic level; .Value throws if it is null.
		/// </summary>
		public ValeurStatistiqueArticle Map(F_ENUMSTATART fEnumStatArt)
		{
			return new ValeurStatistiqueArticle
			{
				IndexStatistiqueParent = fEnumStatArt.SA_Champ.Value,
				Intitule = fEnumStatArt.SA_Enumere
			};
		}

		/// <summary>
		/// A null cbIndice becomes IdStatistique 0 here instead of throwing.
		/// </summary>
		public ArticleStatistique Map(P_INTSTATART pIntStatArt, F_ENUMSTATART fEnumStatArt)
		{
			return new ArticleStatistique
			{
				IdStatistique = (int)pIntStatArt.cbIndice.GetValueOrDefault(),
				Intitule = pIntStatArt.P_IntStatArt,
				Valeur = fEnumStatArt.SA_Enumere
			};
		}

		/// <summary>
		/// Writes the value into AR_Stat01–05 according to the title's cbIndice; for example,
		/// cbIndice 3 sets AR_Stat03. A null index becomes 0 and throws, while indexes outside 0–5
		/// fall through without writing anything.
		/// </summary>
		public void MapStatistiques(F_ARTICLE fArticle, P_INTSTATART intStatArt, F_ENUMSTATART enumStatArt)
		{
			string valeur = enumStatArt.SA_Enumere;
			switch ((int)intStatArt.cbIndice.GetValueOrDefault())
			{
				case 1:
					fArticle.AR_Stat01 = valeur;
					break;
				case 2:
					fArticle.AR_Stat02 = valeur;
					break;
				case 3:
					fArticle.AR_Stat03 = valeur;
					break;
				case 4:
					fArticle.AR_Stat04 = valeur;
					break;
				case 5:
					fArticle.AR_Stat05 = valeur;
					break;
				case 0:
					throw new ArgumentException("L'intitulé de statistique " + intStatArt.P_IntStatArt + " a un cbIndice valant 0");
			}
		}

		/// <summary>
		/// Turns one result row into a StatistiqueArticle holding a single value; rows for the same
		/// level are not merged here. DBNull becomes level 0 or an empty string.
		/// </summary>
		internal StatistiqueArticle MapStatistiqueRow(DataRow dataRow)
		{
			StatistiqueArticle statistiqueArticle = new StatistiqueArticle();
			// The cell is unboxed straight to short, so a value stored as another numeric type
			// throws InvalidCastException.
			statistiqueArticle.Niveau = (short)((dataRow[StatistiqueFieldNameIndex] != DBNull.Value) ? dataRow[StatistiqueFieldNameIndex] : ((object)(short)0));
			statistiqueArticle.Intitule = (string)((dataRow[StatistiqueFieldNameIntitule] != DBNull.Value) ? dataRow[StatistiqueFieldNameIntitule] : string.Empty);
			ValeurStatistiqueArticle valeur = new ValeurStatistiqueArticle();
			statistiqueArticle.Valeurs.Add(valeur);
			valeur.IndexStatistiqueParent = statistiqueArticle.Niveau;
			valeur.Intitule = (string)((dataRow[StatistiqueFieldNameIntituleValeur] != DBNull.Value) ? dataRow[StatistiqueFieldNameIntituleValeur] : string.Empty);
			return statistiqueArticle;
		}

		/// <summary>
		/// Numeric nulls become 0, except the conversion divisor and the unit, which default to 1,
		/// so a missing divisor does not become 0.
		/// </summary>
		internal ArticleFournisseur Map(F_ARTFOURNISS fArtFourniss)
		{
			ArticleFournisseur articleFournisseur = new ArticleFournisseur
			{
				CodeBarres = fArtFourniss.AF_CodeBarre,
				Colisage = (fArtFourniss.AF_Colisage ?? 0m),
				Conversion = (fArtFourniss.AF_Conversion ?? 0m),
				DiviseurConversion = (fArtFourniss.AF_ConvDiv ?? 1m),
				DelaiApprovisionementEnJours = (fArtFourniss.AF_DelaiAppro ?? 0)
			};
			// Only 1 marks the principal supplier; null and any other value mean false.
			short? principal = fArtFourniss.AF_Principal;
			articleFournisseur.EstFournisseurPrincipal = (principal.HasValue && principal.GetValueOrDefault() == 1);
			articleFournisseur.Gamme = (int)(fArtFourniss.EG_Champ ?? ((short)0));
			articleFournisseur.GarantieEnMois = (int)(fArtFourniss.AF_Garantie ?? ((short)0));
			articleFournisseur.IdArticle = fArtFourniss.AR_Ref;
			articleFournisseur.IdDevise = (int)(fArtFourniss.AF_Devise ?? ((short)0));
			articleFournisseur.IdFournisseur = fArtFourniss.CT_Num;
			// GetValueOrDefault(1) gives unit 1 when AF_Unite is null.
			articleFournisseur.IdUnite = (int)fArtFourniss.AF_Unite.GetValueOrDefault(1);
			articleFournisseur.PrixAchat = (fArtFourniss.AF_PrixAch ?? 0m);
			articleFournisseur.PrixAchatDevise = (fArtFourniss.AF_PrixDev ?? 0m);
			articleFournisseur.QuantiteMini = (fArtFourniss.AF_QteMini ?? 0m);
			articleFournisseur.ReferenceFournisseur = fArtFourniss.AF_RefFourniss;
			articleFournisseur.Remise = (fArtFourniss.AF_Remise ?? 0m);
			articleFournisseur.TypeRemise = (TypeRemise)(fArtFourniss.AF_TypeRem ?? ((short)0));
			articleFournisseur.TypeTarification = (TypeTarificationFournisseur)(fArtFourniss.AF_QteMont ?? ((short)0));
			articleFournisseur.Createur = fArtFourniss.cbCreateur;
			articleFournisseur.DateModification = (fArtFourniss.cbModification ?? DefaultCbModificationDateValue);
			articleFournisseur.DateCreation = MinDateValue;
			articleFournisseur.UtilisateurCreateur = null;
			return articleFournisseur;
		}

		/// <summary>
		/// NO_Type 1 and NO_SousTraitance 1 set their flags, and anything else, null included,
		/// clears them; null strings become empty and null numbers 0.
		/// </summary>
		public NomenclatureArticle Map(F_NOMENCLAT fNomenclat)
		{
			NomenclatureArticle nomenclatureArticle = new NomenclatureArticle();
			short? indicateur = fNomenclat.NO_Type;
			nomenclatureArticle.EstQuantiteVariable = (indicateur.HasValue && indicateur.Value == 1);
			indicateur = fNomenclat.NO_SousTraitance;
			nomenclatureArticle.EstSousTraitance = (indicateur.HasValue && indicateur.Value == 1);
			nomenclatureArticle.IdDepot = (short)(fNomenclat.DE_No ?? 0);
			nomenclatureArticle.IdGamme1 = fNomenclat.AG_No1.GetValueOrDefault();
			nomenclatureArticle.IdGamme2 = fNomenclat.AG_No2.GetValueOrDefault();
			nomenclatureArticle.Operation = (fNomenclat.NO_Operation ?? string.Empty);
			nomenclatureArticle.IndexOrdre = (int)(fNomenclat.NO_Ordre ?? ((short)0));
			nomenclatureArticle.Quantite = (fNomenclat.NO_Qte ?? 0m);
			nomenclatureArticle.refArticleComposant = (fNomenclat.NO_RefDet ?? string.Empty);
			nomenclatureArticle.RefArticleCompose = (fNomenclat.AR_Ref ?? string.Empty);
			nomenclatureArticle.IdGamme1Compose = fNomenclat.AG_No1Comp.GetValueOrDefault();
			nomenclatureArticle.IdGamme2Compose = fNomenclat.AG_No2Comp.GetValueOrDefault();
			nomenclatureArticle.PourcentageRepartition = (fNomenclat.NO_Repartition ?? 0m);
			nomenclatureArticle.Createur = fNomenclat.cbCreateur;
			nomenclatureArticle.DateModification = (fNomenclat.cbModification ?? DefaultCbModificationDateValue);
			nomenclatureArticle.DateCreation = MinDateValue;
			nomenclatureArticle.UtilisateurCreateur = null;
			return nomenclatureArticle;
		}

		/// <summary>
		/// Copies family columns onto the article row as they are, so a null family value replaces
		/// both the GetNewF_ARTICLE default and the value MapCommon wrote for that column.
		/// </summary>
		private void MapFamille(F_ARTICLE fArticle, F_FAMILLE fFamille)
		{
			fArticle.AR_CodeFiscal = fFamille.FA_CodeFiscal;
			fArticle.AR_Coef = fFamille.FA_Coef;
			fArticle.AR_Contremarque = fFamille.FA_Contremarque;
			fArticle.AR_Delai = fFamille.FA_Delai;
			fArticle.AR_Escompte = fFamille.FA_Escompte;
			fArticle.AR_FactForfait = fFamille.FA_FactForfait;
			fArticle.AR_FactPoids = fFamille.FA_FactPoids;
			fArticle.AR_Garantie = fFamille.FA_Garantie;
			fArticle.AR_HorsStat = fFamille.FA_HorsStat;
			fArticle.AR_NotImp = fFamille.FA_NotImp;
			fArticle.AR_Pays = fFamille.FA_Pays;
			fArticle.AR_Publie = fFamille.FA_Publie;
			fArticle.AR_Stat01 = fFamille.FA_Stat01;
			fArticle.AR_Stat02 = fFamille.FA_Stat02;
			fArticle.AR_Stat03 = fFamille.FA_Stat03;
			fArticle.AR_Stat04 = fFamille.FA_Stat04;
			fArticle.AR_Stat05 = fFamille.FA_Stat05;
			fArticle.AR_UnitePoids = fFamille.FA_UnitePoids;
			fArticle.AR_VteDebit = fFamille.FA_VteDebit;
			fArticle.CL_No1 = fFamille.CL_No1;
			fArticle.CL_No2 = fFamille.CL_No2;
			fArticle.CL_No3 = fFamille.CL_No3;
			fArticle.CL_No4 = fFamille.CL_No4;
			fArticle.FA_CodeFamille = fFamille.FA_CodeFamille;
			fArticle.AR_Criticite = fFamille.FA_Criticite;
		}

		/// <summary>
		/// Shared by insert and update. It writes the article's values with negatives clamped to 0
		/// (coefficient, delay, warranty, weights, catalogue ids), cuts text to column widths
		/// (barcode 18, title 69, EDI 45, statistics 21, substitute 18, tax code 25), and turns
		/// empty codes into null.
		/// </summary>
		private void MapCommon(F_ARTICLE fArticle, Article article)
		{
			fArticle.AR_CodeBarre = (string.IsNullOrEmpty(article.CodeBarres) ? null : TextHelper.LimitText(article.CodeBarres, 18));
			// Clamped coefficient: -1 is stored as 0.
			fArticle.AR_Coef = ((article.Coefficient < 0m) ? 0m : article.Coefficient);
			fArticle.AR_Contremarque = (short)(article.Contremarque ? 1 : 0);
			fArticle.AR_Delai = (short)((article.DelaiLivraison < 0) ? 0 : article.DelaiLivraison);
			fArticle.AR_Design = TextHelper.LimitText(article.Intitule, 69);
			fArticle.AR_EdiCode = (string.IsNullOrEmpty(article.CodeEDI) ? null : TextHelper.LimitText(article.CodeEDI, 45));
			fArticle.AR_Escompte = (short)article.TypeEscompte;
			fArticle.AR_FactForfait = (short)(article.FacturationForfait ? 1 : 0);
			fArticle.AR_FactPoids = (short)(article.FacturationPoids ? 1 : 0);
			fArticle.AR_Garantie = (short)((article.Garantie < 0) ? 0 : article.Garantie);
			fArticle.AR_HorsStat = (short)(article.HorsStatistique ? 1 : 0);
			fArticle.AR_Langue1 = TextHelper.LimitText(article.Langue1, 69);
			fArticle.AR_Langue2 = TextHelper.LimitText(article.Langue2, 69);
			fArticle.AR_NotImp = (short)(article.NonImpression ? 1 : 0);
			fArticle.AR_Photo = (string.IsNullOrEmpty(article.Photo) ? string.Empty : article.Photo);
			fArticle.AR_PoidsBrut = ((article.PoidsBrut < 0m) ? 0m : article.PoidsBrut);
			fArticle.AR_PoidsNet = ((article.PoidsNet < 0m) ? 0m : article.PoidsNet);
			fArticle.AR_PrixAch = article.PrixAchat;
			// A zero sale price is derived from the purchase price: PrixAchat 10 with Coefficient
			// 1.5 stores 15. A non-zero PrixVente is kept as given.
			fArticle.AR_PrixVen = ((article.PrixVente != 0m) ? article.PrixVente : (article.PrixAchat * article.Coefficient));
			fArticle.AR_Publie = (short)(article.Publie ? 1 : 0);
			fArticle.AR_Sommeil = (short)(article.EstEnSommeil ? 1 : 0);
			// A null statistic becomes an empty string before truncation, so the column is never
			// null after this method.
			fArticle.AR_Stat01 = TextHelper.LimitText(article.Statistique1 ?? string.Empty, 21);
			fArticle.AR_Stat02 = TextHelper.LimitText(article.Statistique2 ?? string.Empty, 21);
			fArticle.AR_Stat03 = TextHelper.LimitText(article.Statistique3 ?? string.Empty, 21);
			fArticle.AR_Stat04 = TextHelper.LimitText(article.Statistique4 ?? string.Empty, 21);
			fArticle.AR_Stat05 = TextHelper.LimitText(article.Statistique5 ?? string.Empty, 21);
			fArticle.AR_Transfere = (short)(article.Transfere ? 1 : 0);
			fArticle.AR_UnitePoids = (short)article.UnitePoids;
			fArticle.AR_UniteVen = article.IdUniteVente;
			fArticle.AR_VteDebit = (short)(article.VenteAuDebit ? 1 : 0);
			fArticle.CL_No1 = ((article.IdCatalogue1 < 0) ? 0 : article.IdCatalogue1);
			fArticle.CL_No2 = ((article.IdCatalogue2 < 0) ? 0 : article.IdCatalogue2);
			fArticle.CL_No3 = ((article.IdCatalogue3 < 0) ? 0 : article.IdCatalogue3);
			fArticle.CL_No4 = ((article.IdCatalogue4 < 0) ? 0 : article.IdCatalogue4);
			fArticle.FA_CodeFamille = article.CodeFamille;
			fArticle.AR_PUNet = article.PrixUnitaireNet;
			fArticle.AR_PrixTTC = (short)(article.EstEnPrixTTTC ? 1 : 0);
			fArticle.AR_SuiviStock = (short)article.TypeSuiviStock;
			// A blank substitute is stored as null rather than as spaces.
			fArticle.AR_Substitut = (string.IsNullOrWhiteSpace(article.Substitut) ? null : TextHelper.LimitText(article.Substitut, 18));
			fArticle.AR_CodeFiscal = TextHelper.LimitText(article.CodeFiscal, 25);
			fArticle.AR_Pays = article.Pays;
			fArticle.AR_SaisieVar = (short)(article.SaisieVariable ? 1 : 0);
			fArticle.AR_CoutStd = article.CoutStandard;
			fArticle.AR_QteComp = article.QuantiteCompose;
			fArticle.AR_QteOperatoire = article.QuantiteOperatoire;
			fArticle.AR_Prevision = article.Prevision;
			fArticle.AR_Nature = (short)article.Nature;
			fArticle.AR_DelaiFabrication = article.DelaiFabrication;
			fArticle.AR_NbColis = article.NombreColis;
			fArticle.AR_DelaiPeremption = article.DelaiPeremption;
			fArticle.AR_DelaiSecurite = article.DelaiSecurite;
			fArticle.AR_Fictif = (short)(article.Fictif ? 1 : 0);
			fArticle.AR_SousTraitance = (short)(article.SousTraitance ? 1 : 0);
			fArticle.AR_TypeLancement = (short)article.TypeLancement;
			fArticle.AR_Cycle = (short)article.Cycle;
			fArticle.AR_Criticite = (short)article.Criticite;
			// Without free fields the method returns early; every column above has already been
			// written.
			if (article.InfosLibres == null)
			{
				return;
			}
			foreach (InfoLibre infosLibre in article.InfosLibres)
			{
				// Merges by Name: a matching free field on the row gets the new value, and an
				// unknown one is added. Row entries the article does not mention stay as they are.
				InfoLibre infoLibre = fArticle.GetInfoLibres().FirstOrDefault((InfoLibre o) => o.Name == infosLibre.Name);
				if (infoLibre == null)
				{
					fArticle.AddInfoLibre(infosLibre);
				}
				else
				{
					infoLibre.Value = infosLibre.Value;
				}
			}
		}

		/// <summary>
		/// Each presence check pairs a table-guarded query with a message and hands both to
		/// ThrowExceptionIfPresence, which fills {0} in each with the reference.
		/// </summary>
		private void CheckPresenceDansF_GAMSTOCK(string idArticle, IGenericRepositoryV1 repository)
		{
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_GAMSTOCK' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_GAMSTOCK WHERE AR_Ref = '{0}';";
			string formatedErrorMessage = "Il existe encore du stock pour une des gammes de l'article '{0}' !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		private void CheckPresenceDansF_ARTSTOCK(string idArticle, IGenericRepositoryV1 repository)
		{
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTSTOCK' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ARTSTOCK WHERE AR_Ref = '{0}';";
			string formatedErrorMessage = "Il existe encore du stock pour l'article '{0}' !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		/// <summary>
		/// Matches on NO_RefDet, so only nomenclatures that use this article as a component block
		/// it, not those where it is the composed article.
		/// </summary>
		private void CheckPresenceDansF_NOMENCLAT(string idArticle, IGenericRepositoryV1 repository)
		{
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_NOMENCLAT' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_NOMENCLAT WHERE NO_RefDet = '{0}';";
			string formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs nomenclature !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		private void CheckPresenceDansF_DOCLIGNE(string idArticle, IGenericRepositoryV1 repository)
		{
			string checkPresenceInTableFDocLigneFormatedString = CheckPresenceInTableFDocLigneFormatedString;
			string formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs lignes de document !";
			ThrowExceptionIfPresence(idArticle, repository, checkPresenceInTableFDocLigneFormatedString, formatedErrorMessage);
		}

		/// <summary>
		/// Returns true when at least one document line references the article, without throwing;
		/// CheckForUpdate uses it.
		/// </summary>
		private bool GetNbPresencesDansF_DOCLIGNE(string idArticle, IGenericRepositoryV1 repository)
		{
			string checkPresenceInTableFDocLigneFormatedString = CheckPresenceInTableFDocLigneFormatedString;
			return RefArticleExistInQueryResult(idArticle, repository, checkPresenceInTableFDocLigneFormatedString);
		}

		private void CheckPresenceDansF_ABOLIGNE(string idArticle, IGenericRepositoryV1 repository)
		{
			string checkPresenceInTableFAboLigneFormatedString = CheckPresenceInTableFAboLigneFormatedString;
			string formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs abonnements !";
			ThrowExceptionIfPresence(idArticle, repository, checkPresenceInTableFAboLigneFormatedString, formatedErrorMessage);
		}

		private bool GetNbPresencesDansF_ABOLIGNE(string idArticle, IGenericRepositoryV1 repository)
		{
			string checkPresenceInTableFAboLigneFormatedString = CheckPresenceInTableFAboLigneFormatedString;
			return RefArticleExistInQueryResult(idArticle, repository, checkPresenceInTableFAboLigneFormatedString);
		}

		private void CheckPresenceF_LOTFIFO(string idArticle, IGenericRepositoryV1 repository)
		{
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTFIFO' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LOTFIFO WHERE AR_Ref = '{0}';";
			string formatedErrorMessage = "L'article '{0}' est associé à un lot ou une série !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		private void CheckPresenceF_TARIF(string idArticle, IGenericRepositoryV1 repository)
		{
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIF' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIF WHERE AR_Ref = '{0}';";
			string formatedErrorMessage = "L'article '{0}' est associé à un tarif exceptionnel !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		/// <summary>
		/// Only rows with TS_Interes = 1 count as a blocking tariff selection.
		/// </summary>
		private void CheckPresenceF_TARIFSELECT(string idArticle, IGenericRepositoryV1 repository)
		{
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFSELECT' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIFSELECT WHERE TS_Ref = '{0}' AND TS_Interes = 1;";
			string formatedErrorMessage = "L'article '{0}' est associé à un tarif exceptionnel !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		private void CheckPresenceF_PROJETPLANNING(string idArticle, IGenericRepositoryV1 repository)
		{
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETPLANNING' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_PROJETPLANNING WHERE AR_RefCompose = '{0}';";
			string formatedErrorMessage = "L'article '{0}' est associé à un planning de projet !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		private void CheckPresenceF_AGENDA(string idArticle, IGenericRepositoryV1 repository)
		{
			// Only agenda rows with AG_Domaine = 4 and the reference in AG_Interes count.
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_AGENDA' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_AGENDA WHERE AG_Interes = '{0}' AND AG_Domaine = 4;";
			string formatedErrorMessage = "L'article '{0}' est associé à un agenda !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		private void CheckPresenceF_LOTSERIE(string idArticle, IGenericRepositoryV1 repository)
		{
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTSERIE' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LOTSERIE WHERE AR_Ref = '{0}'";
			string formatedErrorMessage = "L'article '{0}' est associé à un lot !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		private void CheckPresenceDansF_TARIFGAM(string idArticle, IGenericRepositoryV1 repository)
		{
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFGAM' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIFGAM WHERE AR_Ref = '{0}';";
			string formatedErrorMessage = "L'article '{0}' est associé à un tarif de gamme !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		private void CheckPresenceDansF_ARTGAMME(string idArticle, IGenericRepositoryV1 repository)
		{
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTGAMME' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ARTGAMME WHERE AR_Ref = '{0}'";
			string formatedErrorMessage = "L'article '{0}' est associé à une gamme !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		/// <summary>
		/// The reference is matched as either the composed or the component article; both {0}
		/// placeholders are filled with the same escaped value.
		/// </summary>
		private void CheckPresenceF_PROJETHISTO(string idArticle, IGenericRepositoryV1 repository)
		{
			string text = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETHISTO' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_PROJETHISTO WHERE AR_RefCompose = '{0}' OR AR_RefComposant = '{0}'";
			string formatedErrorMessage = "L'article '{0}' est associé à un historique de projet !";
			ThrowExceptionIfPresence(idArticle, repository, text, formatedErrorMessage);
		}

		/// <summary>
		/// Throws with the table-specific message when the query finds the reference; the message
		/// receives the raw, unescaped id.
		/// </summary>
		private void ThrowExceptionIfPresence(string idArticle, IGenericRepositoryV1 repository, string formatedQuery, string formatedErrorMessage)
		{
			if (RefArticleExistInQueryResult(idArticle, repository, formatedQuery))
			{
				throw new Exception(string.Format(formatedErrorMessage, idArticle));
			}
		}

		/// <summary>
		/// Fills the template and reads the first cell of the first row as an integer; a null table
		/// or no rows count as 0. The result is true only when that number is above 0.
		/// </summary>
		private bool RefArticleExistInQueryResult(string idArticle, IGenericRepositoryV1 repository, string formatedQuery)
		{
			int nombre = 0;
			// Single quotes are doubled before formatting, so O'NEIL is written into the SQL as
			// O''NEIL.
			string query = string.Format(formatedQuery, idArticle?.Replace("'", "''"));
			DataTable data = repository.GetData(query);
			if (data != null && data.Rows.Count > 0)
			{
				nombre = Convert.ToInt32(data.Rows[0][0]);
			}
			return nombre > 0;
		}

		/// <summary>
		/// Returns the first row with that reference, or null when none exists.
		/// </summary>
		private F_ARTICLE GetF_ARTICLE(string refArticle)
		{
			return GetNewF_ARTICLERepository().GetByCriteria(new CriteriaComparison("AR_ref", ComparisonOperator.Equals, refArticle)).FirstOrDefault();
		}

		/// <summary>
		/// Baseline for a new row. MapCommon and MapInsert overwrite most columns afterwards, but
		/// columns they never write, such as AR_CoefNouv, AR_PrixAchNouv, AR_PrixVenNouv,
		/// AR_DateApplication, CO_No, RP_CodeDefaut and AR_Raccourci, keep these values on insert.
		/// </summary>
		private F_ARTICLE GetNewF_ARTICLE()
		{
			int quantiteDefaut = 1;
			return new F_ARTICLE
			{
				AR_CodeBarre = null,
				AR_CodeFiscal = string.Empty,
				AR_Coef = 0m,
				AR_CoefNouv = 0m,
				AR_Condition = 0,
				AR_Contremarque = 0,
				AR_CoutStd = 0m,
				AR_DateApplication = MinDateValue,
				AR_DateCreation = DateTime.Today,
				AR_DateModif = DateTime.Today,
				AR_Delai = 0,
				AR_DelaiFabrication = 0,
				AR_DelaiPeremption = 0,
				AR_DelaiSecurite = 0,
				AR_Design = string.Empty,
				AR_EdiCode = null,
				AR_Escompte = 0,
				AR_FactForfait = 0,
				AR_FactPoids = 0,
				AR_Fictif = 0,
				AR_Frais01FR_Denomination = string.Empty,
				AR_Frais01FR_Rem01REM_Type = 0,
				AR_Frais01FR_Rem01REM_Valeur = 0m,
				AR_Frais01FR_Rem02REM_Type = 0,
				AR_Frais01FR_Rem02REM_Valeur = 0m,
				AR_Frais01FR_Rem03REM_Type = 0,
				AR_Frais01FR_Rem03REM_Valeur = 0m,
				AR_Frais02FR_Denomination = string.Empty,
				AR_Frais02FR_Rem01REM_Type = 0,
				AR_Frais02FR_Rem01REM_Valeur = 0m,
				AR_Frais02FR_Rem02REM_Type = 0,
				AR_Frais02FR_Rem02REM_Valeur = 0m,
				AR_Frais02FR_Rem03REM_Type = 0,
				AR_Frais02FR_Rem03REM_Valeur = 0m,
				AR_Frais03FR_Denomination = string.Empty,
				AR_Frais03FR_Rem01REM_Type = 0,
				AR_Frais03FR_Rem01REM_Valeur = 0m,
				AR_Frais03FR_Rem02REM_Type = 0,
				AR_Frais03FR_Rem02REM_Valeur = 0m,
				AR_Frais03FR_Rem03REM_Type = 0,
				AR_Frais03FR_Rem03REM_Valeur = 0m,
				AR_Gamme1 = 0,
				AR_Gamme2 = 0,
				AR_Garantie = 0,
				AR_HorsStat = 0,
				AR_Langue1 = string.Empty,
				AR_Langue2 = string.Empty,
				AR_Nature = 2,
				AR_NbColis = 0,
				AR_Nomencl = 0,
				AR_NotImp = 0,
				AR_Pays = string.Empty,
				AR_Photo = string.Empty,
				AR_PoidsBrut = 0m,
				AR_PoidsNet = 0m,
				AR_Prevision = 0,
				AR_PrixAch = 0m,
				AR_PrixAchNouv = 0m,
				AR_PrixTTC = 0,
				AR_PrixVen = 0m,
				AR_PrixVenNouv = 0m,
				AR_Publie = 1,
				AR_PUNet = 0m,
				AR_QteComp = quantiteDefaut,
				AR_QteOperatoire = quantiteDefaut,
				AR_Raccourci = null,
				AR_Ref = string.Empty,
				AR_SaisieVar = 0,
				AR_Sommeil = 0,
				AR_SousTraitance = 0,
				AR_Stat01 = string.Empty,
				AR_Stat02 = string.Empty,
				AR_Stat03 = string.Empty,
				AR_Stat04 = string.Empty,
				AR_Stat05 = string.Empty,
				AR_Substitut = null,
				AR_SuiviStock = 0,
				AR_Transfere = 0,
				AR_Type = 0,
				AR_TypeLancement = 0,
				AR_UnitePoids = 0,
				AR_UniteVen = 1,
				AR_VteDebit = 0,
				CL_No1 = 0,
				CL_No2 = 0,
				CL_No3 = 0,
				CL_No4 = 0,
				CO_No = 0,
				FA_CodeFamille = string.Empty,
				RP_CodeDefaut = null,
				cbCreateur = "W100",
				AR_Cycle = 0,
				AR_Criticite = 0
			};
		}

		/// <summary>
		/// Loads every statistic with its values and keys them by level; ToDictionary throws
		/// ArgumentException if two statistics share a level. Each of the five article values is
		/// then checked against its own level.
		/// </summary>
		private void CheckStatistiquesArticle(Article article)
		{
			// The list is fetched on each call, because this check runs once per validation and is
			// not cached like the titles.
			Dictionary<short, StatistiqueArticle> dicoStatListParNiveau = Manager.Gecomaes.ArticleManager.GetStatistiqueList().ToDictionary((StatistiqueArticle o) => o.Niveau, (StatistiqueArticle o) => o);
			CheckStatistiqueArticle(dicoStatListParNiveau, 1, article.Statistique1);
			CheckStatistiqueArticle(dicoStatListParNiveau, 2, article.Statistique2);
			CheckStatistiqueArticle(dicoStatListParNiveau, 3, article.Statistique3);
			CheckStatistiqueArticle(dicoStatListParNiveau, 4, article.Statistique4);
			CheckStatistiqueArticle(dicoStatListParNiveau, 5, article.Statistique5);
		}

		/// <summary>
		/// An empty value passes. A non-empty one must equal a value label at that level, compared
		/// case-sensitively, so "nord" does not match "NORD".
		/// </summary>
		private static void CheckStatistiqueArticle(Dictionary<short, StatistiqueArticle> dicoStatListParNiveau, short niveau, string libelleStatistique)
		{
			if (!string.IsNullOrEmpty(libelleStatistique))
			{
				bool niveauAbsent = !dicoStatListParNiveau.TryGetValue(niveau, out StatistiqueArticle value);
				// Short-circuits when the level is absent, so value is never read when TryGetValue
				// failed.
				bool valeurPresente = !niveauAbsent && value.Valeurs.Any((ValeurStatistiqueArticle o) => o.Intitule == libelleStatistique);
				if (niveauAbsent || !valeurPresente)
				{
					throw new Exception($"La statistique d'article '{libelleStatistique}' n'existe pas au niveau '{niveau}' !");
				}
			}
		}

		/// <summary>
		/// Uppercases, then requires every character to be a letter A–Z, a digit or one of + - / .
		/// _ $ %. "AB-12/X" passes, while "AB 12" (space) and references with apostrophes throw.
		/// </summary>
		internal static void CheckReferenceArticle(string refArticle)
		{
			string input = refArticle?.ToUpper() ?? string.Empty;
			if (!Regex.Match(input, "^[A-Z0-9+\\-/._\\$\\%]*$", RegexOptions.IgnoreCase).Success)
			{
				throw new Exception("La référence de l'article '" + input + "' contient les caractères interdits !");
			}
		}

		/// <summary>
		/// Gathers one check per enum property, plus three per non-null fixed-fee slot, as
		/// delegates, then hands them all to EnumChecker, which decides how failures are run and
		/// reported.
		/// </summary>
		private void CheckEnumsValueValidity(Article article)
		{
			List<Action> checkActions = new List<Action>
			{
				delegate
				{
					EnumChecker.CheckIsValidPropertyValue<TypeArticle>(article.TypeArticle, "TypeArticle");
				},
				delegate
				{
					EnumChecker.CheckIsValidPropertyValue<TypeEscompte>(article.TypeEscompte, "TypeEscompte");
				},
				delegate
				{
					EnumChecker.CheckIsValidPropertyValue<TypeNomenclature>(article.TypeNomenclature, "TypeNomenclature");
				},
				delegate
				{
					EnumChecker.CheckIsValidPropertyValue<TypeSuiviStock>(article.TypeSuiviStock, "TypeSuiviStock");
				},
				delegate
				{
					EnumChecker.CheckIsValidPropertyValue<UnitePoids>(article.UnitePoids, "UnitePoids");
				}
			};
			List<Tuple<FraisFixe, string>> fraisFixes = new List<Tuple<FraisFixe, string>>();
			fraisFixes.Add(new Tuple<FraisFixe, string>(article.FraisFixe1, "FraisFixe1"));
			fraisFixes.Add(new Tuple<FraisFixe, string>(article.FraisFixe2, "FraisFixe2"));
			fraisFixes.Add(new Tuple<FraisFixe, string>(article.FraisFixe3, "FraisFixe3"));
			// The locals are declared inside the loop, so each delegate captures its own slot and
			// label rather than the last ones.
			foreach (Tuple<FraisFixe, string> entry in fraisFixes)
			{
				FraisFixe fraisFixe = entry.Item1;
				string name = entry.Item2;
				if (fraisFixe != null)
				{
					checkActions.Add(delegate
					{
						EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type1, name + " Type1");
					});
					checkActions.Add(delegate
					{
						EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type2, name + " Type2");
					});
					checkActions.Add(delegate
					{
						EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type3, name + " Type3");
					});
				}
			}
			// Nothing is checked until this call; the delegates above only queue work.
			EnumChecker.ExecuteCheckIsValidValueActions(checkActions);
		}

		/// <summary>
		/// Null-tolerant; the only standard-specific check is the packaging rule.
		/// </summary>
		private void CheckArticleStandard(ArticleStandard articleStandard)
		{
			if (articleStandard != null)
			{
				CheckConditionnement(articleStandard.IdConditionnement, ((Article)articleStandard).TypeSuiviStock);
			}
		}

		/// <summary>
		/// Packaging id 0 means none and skips all checks. A non-zero id is refused with serial or
		/// lot tracking and must exist according to ConditionnementHelper.CheckExists.
		/// </summary>
		private void CheckConditionnement(short idConditionnement, TypeSuiviStock typeSuiviStock)
		{
			if (idConditionnement != 0)
			{
				if (typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot)
				{
					throw new ArgumentException($"Un article dont le type de suivi de stock est égal à {TypeSuiviStock.Serialise} ou {TypeSuiviStock.ParLot} ne peut pas avoir de conditionnement !");
				}
				GetNewConditionnementHelper().CheckExists(idConditionnement);
			}
		}

		/// <summary>
		/// Each factory call builds a new repository over the shared Context; nothing is pooled, so
		/// each lookup method creates its own instance.
		/// </summary>
		private IGenericRepositoryV1 GetNewGenericRepository()
		{
			return new GenericRepository(Context);
		}

		private F_FAMILLERepository GetNewF_FAMILLERepository()
		{
			return new F_FAMILLERepository(Context);
		}

		private F_ARTICLERepository GetNewF_ARTICLERepository()
		{
			return new F_ARTICLERepository(Context);
		}

		private P_GAMMERepository GetNewP_GAMMERepository()
		{
			return new P_GAMMERepository(Context);
		}

		private P_INTSTATARTRepository GetNewP_INTSTATARTRepository()
		{
			return new P_INTSTATARTRepository(Context);
		}

		private ConditionnementHelper GetNewConditionnementHelper()
		{
			return new ConditionnementHelper(Manager);
		}
	}
}
