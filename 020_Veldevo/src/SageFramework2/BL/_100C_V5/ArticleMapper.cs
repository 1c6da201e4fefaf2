/*
 * Converts article rows of the F_ARTICLE table into business Article objects and back, by filling
 * the hooks of the generic AbstractMapper. On a read, MapToBusinessObject builds an ArticleGamme
 * or an ArticleStandard depending on AR_Type. It then derives StatisticArticles from the
 * _intituleStatistiques labels, which PreLoadDataForReading loads and ReleaseLoadedDataForReading
 * drops. On a write, MapToDbObject and the PreInsert or PreUpdate hook fill the row: clamping
 * values, cutting texts to column lengths, taking family defaults on insert and merging free
 * fields. The three fixed-cost blocks share one set of helpers, which receive getter and setter
 * lambdas bound to each block's columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;

namespace SageFramework2.BL._100C_V5
{
	/// <summary>
	/// The type arguments fix the row type to F_ARTICLE and the repository to F_ARTICLERepository,
	/// which GetNewRepository creates on demand.
	/// </summary>
	class ArticleMapper : AbstractMapper<Veldevo.SageFramework.DataModel.Article, F_ARTICLE, F_ARTICLERepository>, IArticleMapper
	{
		/// <summary>
		/// Column name of the article reference, shared by GetArticle, PreUpdate and the
		/// "Reference" entry of the field dictionary, so all three name the same column.
		/// </summary>
		private const string SqlFieldNameArRef = "AR_Ref";

		/// <summary>
		/// Only the helper holder is supplied; HelperHolder later gives access to the family,
		/// statistic label, packaging and free-field readers used below.
		/// </summary>
		public ArticleMapper(IHelperHolder helperHolder)
			: base(helperHolder, null)
		{
		}

		/// <summary>
		/// Queries the repository directly with a parameterised where clause and returns the cbMarq
		/// of the first row whose AR_Ref equals reference; unlike GetArticle, it does not check for
		/// a null or empty reference first.
		/// </summary>
		public int GetCbMarq(string reference)
		{
			var repository = GetNewRepository();
			const string whereArRef = "AR_Ref = @AR_Ref";
			var parameters = new List<System.Data.SqlClient.SqlParameter>();
			// The reference travels as the @AR_Ref parameter value, so it is never pasted into the
			// where text.
			parameters.Add(new System.Data.SqlClient.SqlParameter("@AR_Ref", reference));

			// When no row matches, FirstOrDefault gives null, and ?. followed by ?? turns that
			// into 0, so 0 is the not-found result.
			return repository.GetByWhere(whereArRef, parameters).FirstOrDefault()?.cbMarq ?? default(int);
		}

		/// <summary>
		/// Fonction permettant de récupérer un article via son code.
		/// </summary>
		/// <param name="reference">Code de l'article</param>
		/// <returns>Un Article.</returns>
		public Article GetArticle(string reference)
		{
			// A null or empty reference returns null without touching the database.
			if (string.IsNullOrEmpty(reference))
			{
				return null;
			}

			// The criterion names the SQL column AR_Ref through SqlFieldNameArRef, not the
			// business property name "Reference".
			var criteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, reference);

			// Returns the first mapped match, or null when no article has this reference.
			return GetByCriteria(criteria).FirstOrDefault();
		}

		/// <summary>
		/// Passes all arguments unchanged to the base class; what a null criteria or a page number
		/// of 0 means is decided there.
		/// </summary>
		public List<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
		}

		/// <summary>
		/// Counts rows with the same criteria that GetList would accept.
		/// </summary>
		public int GetCount(Criteria criteria = null)
		{
			return GetCountByCriteria(criteria);
		}

		/// <summary>
		/// Copies the editable fields of one article onto another. Reference, CodeFamille,
		/// PrixUnitaireNet, the fixed costs, Substitut, CodeFiscal, Pays and StatistiqueArticles
		/// are not copied, so the target keeps its identity and those values.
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
			// Type-specific fields are copied only when both articles carry the same TypeArticle;
			// copying a gamme article onto a standard one leaves the target's IdConditionnement as
			// it was. The casts rely on TypeArticle matching the runtime class.
			if ((articleFrom.TypeArticle == TypeArticle.Gamme) && (articleTo.TypeArticle == TypeArticle.Gamme))
			{
				var articleFromGamme = articleFrom as ArticleGamme;
				(articleTo as ArticleGamme).IdGamme1 = articleFromGamme.IdGamme1;
				(articleTo as ArticleGamme).IdGamme2 = articleFromGamme.IdGamme2;
			}

			if ((articleFrom.TypeArticle == TypeArticle.Standard) && (articleTo.TypeArticle == TypeArticle.Standard))
			{
				var articleFromGamme = articleFrom as ArticleStandard;
				(articleTo as ArticleStandard).IdConditionnement = articleFromGamme.IdConditionnement;
			}

			// Creation metadata is copied last, after the type-specific block.
			articleTo.DateCreation = articleFrom.DateCreation;
			articleTo.UtilisateurCreateur = articleFrom.UtilisateurCreateur;
		}

		/// <summary>
		/// Registers business property names (keys) against F_ARTICLE column names. Dictionary.Add
		/// throws ArgumentException on a repeated key, so each property can appear only once. A
		/// column may sit under two keys, as AR_Stat01 does for Statistique1 and
		/// StatistiqueArticles[1].
		/// </summary>
		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			dicoToComplete.Add("Reference", SqlFieldNameArRef);
			dicoToComplete.Add("CodeBarres", "AR_CodeBarre");
			dicoToComplete.Add("Coefficient", "AR_Coef");
			dicoToComplete.Add("Contremarque", "AR_Contremarque");
			dicoToComplete.Add("DelaiLivraison", "AR_Delai");
			dicoToComplete.Add("Intitule", "AR_Design");
			dicoToComplete.Add("CodeEDI", "AR_EdiCode");
			dicoToComplete.Add("TypeEscompte", "AR_Escompte");
			dicoToComplete.Add("FacturationForfait", "AR_FactForfait");
			dicoToComplete.Add("FacturationPoids", "AR_FactPoids");
			dicoToComplete.Add("Garantie", "AR_Garantie");
			dicoToComplete.Add("HorsStatistique", "AR_HorsStat");
			dicoToComplete.Add("Langue1", "AR_Langue1");
			dicoToComplete.Add("Langue2", "AR_Langue2");
			dicoToComplete.Add("NonImpression", "AR_NotImp");
			dicoToComplete.Add("Photo", "AR_Photo");
			dicoToComplete.Add("PoidsBrut", "AR_PoidsBrut");
			dicoToComplete.Add("PoidsNet", "AR_PoidsNet");
			dicoToComplete.Add("PrixAchat", "AR_PrixAch");
			dicoToComplete.Add("PrixVente", "AR_PrixVen");
			dicoToComplete.Add("Publie", "AR_Publie");
			dicoToComplete.Add("EstEnSommeil", "AR_Sommeil");
			dicoToComplete.Add("Statistique1", "AR_Stat01");
			dicoToComplete.Add("Statistique2", "AR_Stat02");
			dicoToComplete.Add("Statistique3", "AR_Stat03");
			dicoToComplete.Add("Statistique4", "AR_Stat04");
			dicoToComplete.Add("Statistique5", "AR_Stat05");
			dicoToComplete.Add("Transfere", "AR_Transfere");
			dicoToComplete.Add("UnitePoids", "AR_UnitePoids");
			dicoToComplete.Add("IdUniteVente", "AR_UniteVen");
			dicoToComplete.Add("VenteAuDebit", "AR_VteDebit");
			dicoToComplete.Add("IdCatalogue1", "CL_No1");
			dicoToComplete.Add("IdCatalogue2", "CL_No2");
			dicoToComplete.Add("IdCatalogue3", "CL_No3");
			dicoToComplete.Add("IdCatalogue4", "CL_No4");
			dicoToComplete.Add("CodeFamille", "FA_CodeFamille");
			dicoToComplete.Add("PrixUnitaireNet", "AR_PUNet");
			dicoToComplete.Add("EstEnPrixTTTC", "AR_PrixTTC");
			dicoToComplete.Add("TypeSuiviStock", "AR_SuiviStock");
			dicoToComplete.Add("Substitut", "AR_Substitut");
			dicoToComplete.Add("CodeFiscal", "AR_CodeFiscal");
			dicoToComplete.Add("Pays", "AR_Pays");
			dicoToComplete.Add("SaisieVariable", "AR_SaisieVar");
			dicoToComplete.Add("QuantiteOperatoire", "AR_QteOperatoire");
			dicoToComplete.Add("Nature", "AR_Nature");
			dicoToComplete.Add("DelaiFabrication", "AR_DelaiFabrication");
			dicoToComplete.Add("NombreColis", "AR_NbColis");
			dicoToComplete.Add("DelaiPeremption", "AR_DelaiPeremption");
			dicoToComplete.Add("DelaiSecurite", "AR_DelaiSecurite");
			dicoToComplete.Add("Fictif", "AR_Fictif");
			dicoToComplete.Add("SousTraitance", "AR_SousTraitance");
			dicoToComplete.Add("TypeLancement", "AR_TypeLancement");
			dicoToComplete.Add("TypeArticle", "AR_Type");
			dicoToComplete.Add("Cycle", "AR_Cycle");
			dicoToComplete.Add("Criticite", "AR_Criticite");
			
			dicoToComplete.Add("TypeNomenclature", "AR_Nomencl");
			// The creation columns are the ones ManageCreationData fills on insert, and
			// cbModification is the one MapToDbObject stamps on every write.
			dicoToComplete.Add("DateCreation", "cbCreation");
			dicoToComplete.Add("Createur", "cbCreateur");
			// DateModification points at the modification column, cbModification.
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");

			//Gamme
			dicoToComplete.Add("IdConditionnement", "AR_Condition");
			dicoToComplete.Add("IdGamme1", "AR_Gamme1");
			dicoToComplete.Add("IdGamme2", "AR_Gamme2");

			//statistiques articles
			dicoToComplete.Add("StatistiqueArticles[1]", "AR_Stat01");
			// The indexed keys let the StatistiqueArticles entries 1 to 5 address the same
			// AR_Stat01 to AR_Stat05 columns as Statistique1 to Statistique5.
			dicoToComplete.Add("StatistiqueArticles[2]", "AR_Stat02");
			dicoToComplete.Add("StatistiqueArticles[3]", "AR_Stat03");
			dicoToComplete.Add("StatistiqueArticles[4]", "AR_Stat04");
			dicoToComplete.Add("StatistiqueArticles[5]", "AR_Stat05");
		}

		/// <summary>
		/// Starting row for an insert. Most columns get an explicit value: texts are empty or null,
		/// numbers are zero, AR_DateModif is today, AR_DateApplication is MinDateValue and
		/// cbModification is ModificationMinDateValue. The insert mapping then overwrites what
		/// comes from the article.
		/// </summary>
		protected override F_ARTICLE CreateAndInitializeNewDbInstanceForInsert()
		{
			return new F_ARTICLE
			{
				AR_Ref = string.Empty,
				AR_Design = null,
				FA_CodeFamille = string.Empty,
				AR_Substitut = null,
				AR_Raccourci = null,
				AR_Garantie = 0,
				AR_UnitePoids = 0,
				AR_PoidsNet = decimal.Zero,
				AR_PoidsBrut = decimal.Zero,
				AR_UniteVen = 0,
				AR_PrixAch = decimal.Zero,
				AR_Coef = decimal.Zero,
				AR_PrixVen = decimal.Zero,
				AR_PrixTTC = 0,
				AR_Gamme1 = 0,
				AR_Gamme2 = 0,
				AR_SuiviStock = 0,
				AR_Nomencl = 0,
				AR_Stat01 = null,
				AR_Stat02 = null,
				AR_Stat03 = null,
				AR_Stat04 = null,
				AR_Stat05 = null,
				AR_Escompte = 0,
				AR_Delai = 0,
				AR_HorsStat = 0,
				AR_VteDebit = 0,
				AR_NotImp = 0,
				AR_Sommeil = 0,
				AR_Langue1 = null,
				AR_Langue2 = null,
				AR_EdiCode = null,
				AR_CodeBarre = null,
				AR_CodeFiscal = null,
				AR_Pays = null,
				AR_Frais01FR_Denomination = null,
				AR_Frais01FR_Rem01REM_Valeur = decimal.Zero,
				AR_Frais01FR_Rem01REM_Type = 0,
				AR_Frais01FR_Rem02REM_Valeur = decimal.Zero,
				AR_Frais01FR_Rem02REM_Type = 0,
				AR_Frais01FR_Rem03REM_Valeur = decimal.Zero,
				AR_Frais01FR_Rem03REM_Type = 0,
				AR_Frais02FR_Denomination = null,
				AR_Frais02FR_Rem01REM_Valeur = decimal.Zero,
				AR_Frais02FR_Rem01REM_Type = 0,
				AR_Frais02FR_Rem02REM_Valeur = decimal.Zero,
				AR_Frais02FR_Rem02REM_Type = 0,
				AR_Frais02FR_Rem03REM_Valeur = decimal.Zero,
				AR_Frais02FR_Rem03REM_Type = 0,
				AR_Frais03FR_Denomination = null,
				AR_Frais03FR_Rem01REM_Valeur = decimal.Zero,
				AR_Frais03FR_Rem01REM_Type = 0,
				AR_Frais03FR_Rem02REM_Valeur = decimal.Zero,
				AR_Frais03FR_Rem02REM_Type = 0,
				AR_Frais03FR_Rem03REM_Valeur = decimal.Zero,
				AR_Frais03FR_Rem03REM_Type = 0,
				AR_Condition = 0,
				AR_PUNet = decimal.Zero,
				AR_Contremarque = 0,
				AR_FactPoids = 0,
				AR_FactForfait = 0,
				AR_SaisieVar = 0,
				AR_Transfere = 0,
				AR_Publie = 0,
				AR_DateModif = DateTime.Today,
				AR_Photo = null,
				AR_PrixAchNouv = decimal.Zero,
				AR_CoefNouv = decimal.Zero,
				AR_PrixVenNouv = decimal.Zero,
				AR_DateApplication = MinDateValue,
				AR_CoutStd = decimal.Zero,
				AR_QteComp = decimal.Zero,
				AR_QteOperatoire = decimal.Zero,
				CO_No = 0,
				AR_Prevision = 0,
				CL_No1 = 0,
				CL_No2 = 0,
				CL_No3 = 0,
				CL_No4 = 0,
				AR_Type = 0,
				RP_CodeDefaut = null,
				AR_Nature = 0,
				AR_DelaiFabrication = 0,
				AR_NbColis = 0,
				AR_DelaiPeremption = 0,
				AR_DelaiSecurite = 0,
				AR_Fictif = 0,
				AR_SousTraitance = 0,
				AR_TypeLancement = 0,
				AR_Criticite = 0,
				AR_Cycle = 0,
				cbCreateur = null,
				cbModification = ModificationMinDateValue
			};
		}

		/// <summary>
		/// For an update, the current row is found by AR_Ref rather than by cbMarq, so the
		/// article's Reference must match a stored row; FirstOrDefault gives null when none does.
		/// </summary>
		protected override F_ARTICLE GetDbObjectWithoutFreeFieldsForUpdate(Article blObject)
		{
			return GetNewRepository().GetByWhere(
				"AR_Ref = @AR_Ref",
				new List<System.Data.SqlClient.SqlParameter>
				{
					new System.Data.SqlClient.SqlParameter("@AR_Ref", blObject.Reference)
				}).FirstOrDefault();
		}

		/// <summary>
		/// The article free-field definitions come from the shared InfoLibreHelper.
		/// </summary>
		protected override List<InfoLibre> GetInfoLibreList()
		{
			return HelperHolder.InfoLibreHelper.GetInfoLibreArticle();
		}

		/// <summary>
		/// Each call builds a fresh repository on the shared Context, as GetCbMarq and
		/// GetDbObjectWithoutFreeFieldsForUpdate both do.
		/// </summary>
		protected override F_ARTICLERepository GetNewRepository()
		{
			return new F_ARTICLERepository(Context);
		}

		/// <summary>
		/// Stamps the creator from the mapper's Createur property, the creation time as the current
		/// local time without milliseconds, and the creating user's guid, which may be null.
		/// </summary>
		protected override void ManageCreationData(F_ARTICLE dbObject, Guid? guidCreateur)
		{
			dbObject.cbCreateur = Createur;
			dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
			dbObject.cbCreationUser = guidCreateur;
		}

		/// <summary>
		/// AR_Type equal to Gamme yields an ArticleGamme; any other value, null included, yields an
		/// ArticleStandard. The 0/1 short flags become booleans through == 1, so null or any other
		/// number reads as false, and nullable numbers read as 0 when null.
		/// </summary>
		protected override Article MapToBusinessObject(F_ARTICLE dbObject)
		{
			Article article = null;
			if (dbObject.AR_Type == (short) TypeArticle.Gamme)
			{
				article = new ArticleGamme
				{
					IdGamme1 = dbObject.AR_Gamme1.GetValueOrDefault(),
					IdGamme2 = dbObject.AR_Gamme2.GetValueOrDefault()
				};
			}
			else
			{
				article = new ArticleStandard
				{
					IdConditionnement = dbObject.AR_Condition.GetValueOrDefault()
				};
			}

			article.Reference = dbObject.AR_Ref;
			article.CodeBarres = dbObject.AR_CodeBarre;
			article.CodeEDI = dbObject.AR_EdiCode;
			article.CodeFamille = dbObject.FA_CodeFamille;
			article.Coefficient = dbObject.AR_Coef.GetValueOrDefault();
			article.Contremarque = dbObject.AR_Contremarque == 1;
			article.DelaiLivraison = dbObject.AR_Delai.GetValueOrDefault();
			article.EstEnSommeil = dbObject.AR_Sommeil == 1;
			article.FacturationForfait = dbObject.AR_FactForfait == 1;
			article.FacturationPoids = dbObject.AR_FactPoids == 1;
			article.Garantie = dbObject.AR_Garantie.GetValueOrDefault();
			article.HorsStatistique = dbObject.AR_HorsStat == 1;
			// A null catalogue number reads as 0; the value is narrowed to short.
			article.IdCatalogue1 = (short) dbObject.CL_No1.GetValueOrDefault();
			article.IdCatalogue2 = (short) dbObject.CL_No2.GetValueOrDefault();
			article.IdCatalogue3 = (short) dbObject.CL_No3.GetValueOrDefault();
			article.IdCatalogue4 = (short) dbObject.CL_No4.GetValueOrDefault();
			article.IdUniteVente = dbObject.AR_UniteVen.GetValueOrDefault();
			article.Intitule = dbObject.AR_Design;
			article.Langue1 = dbObject.AR_Langue1;
			article.Langue2 = dbObject.AR_Langue2;
			article.NonImpression = dbObject.AR_NotImp == 1;
			article.Photo = dbObject.AR_Photo;
			article.PoidsBrut = dbObject.AR_PoidsBrut.GetValueOrDefault();
			article.PoidsNet = dbObject.AR_PoidsNet.GetValueOrDefault();
			article.PrixAchat = dbObject.AR_PrixAch.GetValueOrDefault();
			article.PrixVente = dbObject.AR_PrixVen.GetValueOrDefault();
			article.Publie = dbObject.AR_Publie == 1;
			article.Statistique1 = dbObject.AR_Stat01;
			article.Statistique2 = dbObject.AR_Stat02;
			article.Statistique3 = dbObject.AR_Stat03;
			article.Statistique4 = dbObject.AR_Stat04;
			article.Statistique5 = dbObject.AR_Stat05;
			article.Transfere = dbObject.AR_Transfere == 1;
			// Enum casts take the stored number as is; a number with no named member still casts
			// without error.
			article.TypeEscompte = (TypeEscompte) dbObject.AR_Escompte.GetValueOrDefault();
			article.TypeNomenclature = (TypeNomenclature) dbObject.AR_Nomencl.GetValueOrDefault();
			article.TypeSuiviStock = (TypeSuiviStock) dbObject.AR_SuiviStock.GetValueOrDefault();
			article.UnitePoids = (UnitePoids) dbObject.AR_UnitePoids.GetValueOrDefault();
			article.VenteAuDebit = dbObject.AR_VteDebit == 1;
			article.PrixUnitaireNet = dbObject.AR_PUNet.GetValueOrDefault();
			article.EstEnPrixTTTC = dbObject.AR_PrixTTC.GetValueOrDefault() == 1;
			article.Createur = dbObject.cbCreateur;
			// A null cbModification reads as ModificationMinDateValue, the same value a new row
			// starts with, so the property is never left unset.
			article.DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.Value : (DateTime) ModificationMinDateValue;
			article.InfosLibres = new ListInfoLibre();
			// Free fields are copied one by one from the row into a new list owned by the article.
			dbObject.GetInfoLibres().ForEach(o => article.InfosLibres.Add(o));
			MapFraisFixe(article, dbObject);
			article.AutorisationModificationNomenclatureEnSaisie = dbObject.AR_SaisieVar.GetValueOrDefault() == 1;
			article.DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.GetValueOrDefault() : (DateTime) MinDateValue;
			// This replaces the Createur value read from cbCreateur above; the article ends up
			// with the name resolved from cbCreationUser.
			article.Createur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
			article.Substitut = dbObject.AR_Substitut;
			article.CodeFiscal = dbObject.AR_CodeFiscal;
			article.Pays = dbObject.AR_Pays;
			article.SaisieVariable = dbObject.AR_SaisieVar.GetValueOrDefault() == 1;
			article.CoutStandard = dbObject.AR_CoutStd;
			article.QuantiteCompose = dbObject.AR_QteComp;
			article.QuantiteOperatoire = dbObject.AR_QteOperatoire;
			article.Prevision = dbObject.AR_Prevision;
			article.Nature = (Nature)dbObject.AR_Nature.GetValueOrDefault();
			article.DelaiFabrication = dbObject.AR_DelaiFabrication;
			article.NombreColis = dbObject.AR_NbColis;
			article.DelaiPeremption = dbObject.AR_DelaiPeremption;
			article.DelaiSecurite = dbObject.AR_DelaiSecurite;
			article.Fictif = dbObject.AR_Fictif.GetValueOrDefault() == 1;
			article.SousTraitance = dbObject.AR_SousTraitance.GetValueOrDefault() == 1;
			article.TypeLancement = (TypeLancement)dbObject.AR_TypeLancement.GetValueOrDefault();
			article.Cycle = (Cycle)dbObject.AR_Cycle.GetValueOrDefault();
			article.Criticite = (Criticite)dbObject.AR_Criticite.GetValueOrDefault();

			// Must run after Statistique1 to Statistique5 are set. It reads _intituleStatistiques,
			// so PreLoadDataForReading has to have run; calling FirstOrDefault on a null list
			// throws ArgumentNullException.
			MapArticleStatistiques(article);

			return article;
		}

		/// <summary>
		/// Writes the article onto the row. Negative coefficient, delivery delay, warranty, weights
		/// and purchase price are stored as 0, and texts are cut to their column lengths with
		/// LimitText (18 for references, 69 for designations and languages, 21 for statistics, 25
		/// for the fiscal code, 45 for the EDI code).
		/// </summary>
		protected override void MapToDbObject(Article blObject, F_ARTICLE dbObject, bool useSageProcess = true)
		{
			// The reference is cut to at most 18 characters before it is stored.
			dbObject.AR_Ref = TextHelperCommon.LimitText(blObject.Reference, 18);
			dbObject.AR_Type = (short) blObject.TypeArticle;
			dbObject.AR_SuiviStock = (short) blObject.TypeSuiviStock;
			dbObject.AR_Nomencl = (short) blObject.TypeNomenclature;
			dbObject.AR_SaisieVar = (short) (blObject.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);

			// Keeps an existing AR_DateModif and replaces null with default(DateTime).
			dbObject.AR_DateModif = dbObject.AR_DateModif.GetValueOrDefault();

			// An empty or null barcode is stored as null rather than as an empty string.
			dbObject.AR_CodeBarre = string.IsNullOrEmpty(blObject.CodeBarres)
				? null
				: TextHelperCommon.LimitText(blObject.CodeBarres, 18);
			dbObject.AR_Coef = blObject.Coefficient >= 0 ? blObject.Coefficient : 0m;
			dbObject.AR_Contremarque = (short) (blObject.Contremarque ? 1 : 0);
			dbObject.AR_Delai = (short) (blObject.DelaiLivraison >= 0 ? blObject.DelaiLivraison : 0);
			dbObject.AR_Design = TextHelperCommon.LimitText(blObject.Intitule, 69);
			dbObject.AR_EdiCode = string.IsNullOrEmpty(blObject.CodeEDI)
				? null
				: TextHelperCommon.LimitText(blObject.CodeEDI, 45);
			dbObject.AR_Escompte = (short) blObject.TypeEscompte;
			dbObject.AR_FactForfait = (short) (blObject.FacturationForfait ? 1 : 0);
			dbObject.AR_FactPoids = (short) (blObject.FacturationPoids ? 1 : 0);
			dbObject.AR_Garantie = (short) (blObject.Garantie >= 0 ? blObject.Garantie : 0);
			dbObject.AR_HorsStat = (short) (blObject.HorsStatistique ? 1 : 0);
			dbObject.AR_Langue1 = TextHelperCommon.LimitText(blObject.Langue1, 69);
			dbObject.AR_Langue2 = TextHelperCommon.LimitText(blObject.Langue2, 69);
			dbObject.AR_Nomencl = (short) blObject.TypeNomenclature;
			dbObject.AR_NotImp = (short) (blObject.NonImpression ? 1 : 0);
			// The photo follows the opposite rule: null or empty is stored as an empty string.
			dbObject.AR_Photo = string.IsNullOrEmpty(blObject.Photo) ? string.Empty : blObject.Photo;
			dbObject.AR_PoidsBrut = blObject.PoidsBrut >= 0 ? blObject.PoidsBrut : 0;
			dbObject.AR_PoidsNet = blObject.PoidsNet >= 0 ? blObject.PoidsNet : 0;
			dbObject.AR_PrixAch = blObject.PrixAchat >= 0 ? blObject.PrixAchat : 0;
			// Only a strictly positive PrixVente is kept; otherwise the price is PrixAchat times
			// Coefficient, using the raw values rather than the clamped ones written above.
			// Example: PrixVente 0, PrixAchat 10, Coefficient 1.5 gives 15.
			dbObject.AR_PrixVen = blObject.PrixVente > 0 ? blObject.PrixVente : blObject.PrixAchat*blObject.Coefficient;
			dbObject.AR_Publie = (short) (blObject.Publie ? 1 : 0);
			dbObject.AR_Sommeil = (short) (blObject.EstEnSommeil ? 1 : 0);
			// A null statistic becomes an empty string before the 21-character cut.
			dbObject.AR_Stat01 = TextHelperCommon.LimitText(blObject.Statistique1 ?? string.Empty, 21);
			dbObject.AR_Stat02 = TextHelperCommon.LimitText(blObject.Statistique2 ?? string.Empty, 21);
			dbObject.AR_Stat03 = TextHelperCommon.LimitText(blObject.Statistique3 ?? string.Empty, 21);
			dbObject.AR_Stat04 = TextHelperCommon.LimitText(blObject.Statistique4 ?? string.Empty, 21);
			dbObject.AR_Stat05 = TextHelperCommon.LimitText(blObject.Statistique5 ?? string.Empty, 21);
			dbObject.AR_Transfere = (short) (blObject.Transfere ? 1 : 0);
			dbObject.AR_UnitePoids = (short) blObject.UnitePoids;
			dbObject.AR_UniteVen = blObject.IdUniteVente;
			dbObject.AR_VteDebit = (short) (blObject.VenteAuDebit ? 1 : 0);

			// Negative catalogue ids are stored as 0.
			dbObject.CL_No1 = blObject.IdCatalogue1 < 0 ? 0 : blObject.IdCatalogue1;
			dbObject.CL_No2 = blObject.IdCatalogue2 < 0 ? 0 : blObject.IdCatalogue2;
			dbObject.CL_No3 = blObject.IdCatalogue3 < 0 ? 0 : blObject.IdCatalogue3;
			dbObject.CL_No4 = blObject.IdCatalogue4 < 0 ? 0 : blObject.IdCatalogue4;
            // CodeFamille is copied unchanged, with no length limit and no null handling.
            dbObject.FA_CodeFamille = blObject.CodeFamille;
			dbObject.AR_PUNet = blObject.PrixUnitaireNet;
			dbObject.AR_PrixTTC = (short) (blObject.EstEnPrixTTTC ? 1 : 0);
			dbObject.AR_SuiviStock = (short) blObject.TypeSuiviStock;
			// A blank or whitespace-only substitute is stored as null; any other value is cut to
			// 18 characters.
			dbObject.AR_Substitut = string.IsNullOrWhiteSpace(blObject.Substitut) ? null : TextHelperCommon.LimitText(blObject.Substitut, 18);
			dbObject.AR_CodeFiscal = TextHelperCommon.LimitText(blObject.CodeFiscal, 25);
			dbObject.AR_Pays = blObject.Pays;
			// This overwrites the AR_SaisieVar value written from
			// AutorisationModificationNomenclatureEnSaisie at the start of the method, so
			// SaisieVariable decides the stored flag.
			dbObject.AR_SaisieVar = (short) (blObject.SaisieVariable ? 1 : 0);
			dbObject.AR_CoutStd = blObject.CoutStandard.GetValueOrDefault();
			dbObject.AR_QteComp = blObject.QuantiteCompose;
			dbObject.AR_QteOperatoire = blObject.QuantiteOperatoire;
			dbObject.AR_Prevision = blObject.Prevision;
			dbObject.AR_Nature = (short)blObject.Nature;
			dbObject.AR_DelaiFabrication = blObject.DelaiFabrication;
			dbObject.AR_NbColis = blObject.NombreColis;
			dbObject.AR_DelaiPeremption = blObject.DelaiPeremption;
			dbObject.AR_DelaiSecurite = blObject.DelaiSecurite;
			dbObject.AR_Fictif = (short) (blObject.Fictif ? 1 : 0);
			dbObject.AR_SousTraitance = (short) (blObject.SousTraitance ? 1 : 0);
			dbObject.AR_TypeLancement = (short) blObject.TypeLancement;

			// Only the column of the runtime type is written: a standard article leaves AR_Gamme1
			// and AR_Gamme2 as they were, and a gamme article leaves AR_Condition untouched. The
			// gamme ids are narrowed to short.
			if (blObject is ArticleStandard)
			{
				dbObject.AR_Condition = (blObject as ArticleStandard).IdConditionnement;
			}
			else if(blObject is ArticleGamme)
			{
				dbObject.AR_Gamme1 = (short)(blObject as ArticleGamme).IdGamme1;
				dbObject.AR_Gamme2 = (short)(blObject as ArticleGamme).IdGamme2;
			}

			// Every mapping stamps cbModification with the current local time, without
			// milliseconds.
			dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();

			// Free fields are merged last, after all fixed columns are set.
			MapInfoLibres(dbObject, blObject);
		}

		/// <summary>
		/// Wraps the caller's criteria as the only operand of an And node, adding no condition of
		/// its own.
		/// </summary>
		protected override Criteria PreTraitementCriteria(Criteria criteria)
		{
			return new CriteriaLogical(LogicalOperator.And, criteria);
		}

		/// <summary>
		/// Statistic labels used by AddToArticleStatistiqueList while rows are mapped.
		/// PreLoadDataForReading fills this field and ReleaseLoadedDataForReading empties it and
		/// sets it to null, so reads must happen between those two calls.
		/// </summary>
		public List<IntituleStatistique> _intituleStatistiques;
		protected override void PreLoadDataForReading()
		{
			_intituleStatistiques = HelperHolder.IntituleStatistiquesMapper.GetIntituleStatistiques();
		}

		protected override void ReleaseLoadedDataForReading()
		{
			// The null-conditional call lets a release that follows no load do nothing.
			_intituleStatistiques?.Clear();
			_intituleStatistiques = null;
		}

		/// <summary>
		/// Prepares a row for insertion. With useSageProcess, the family's defaults overwrite the
		/// coefficient, statistics, catalogues and other columns; without it, only the article's
		/// five statistics are copied, with no length limit. The fixed costs, identity fields and
		/// type-specific columns follow, and CheckMappedValues runs last so that it sees the final
		/// values.
		/// </summary>
		protected override void PreInsert(Article article, F_ARTICLE fArticle, bool useSageProcess)
		{
			// The family is looked up from the row's FA_CodeFamille, so that column must already
			// hold the family code. The record is needed in both branches, because
			// MapInsertFraisFixe reads its fixed-cost defaults.
			var fFamille = HelperHolder.FamilleDataReader.GetFamille(fArticle.FA_CodeFamille);

			if (useSageProcess)
			{
				MapFamille(fArticle, fFamille);
			}
			else
			{
				MapStatistiques(article, fArticle);
			}

			MapInsertFraisFixe(fArticle, article, fFamille);

			fArticle.AR_Ref = TextHelperCommon.LimitText(article.Reference, 18);
			fArticle.AR_Type = (short) article.TypeArticle;
			fArticle.AR_SuiviStock = (short) article.TypeSuiviStock;
			fArticle.AR_Nomencl = (short) article.TypeNomenclature;
			fArticle.AR_SaisieVar = (short) (article.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);

			fArticle.AR_DateModif = fArticle.AR_DateModif.GetValueOrDefault();

			// Gamme / Standard
			if (article is ArticleGamme)
			{
				fArticle.AR_Gamme1 = (short) ((ArticleGamme) article).IdGamme1;
				fArticle.AR_Gamme2 = (short) ((ArticleGamme) article).IdGamme2;
				// A gamme article whose first gamme id is positive gets AR_Condition 0, so it
				// carries no packaging.
				if (((ArticleGamme) article).IdGamme1 > 0)
				{
					fArticle.AR_Condition = (short)0;
				}
			}
			if (article is ArticleStandard)
			{
				fArticle.AR_Condition = (article as ArticleStandard).IdConditionnement;
			}

			// Must stay last: it repairs out-of-range values left by any of the steps above.
			CheckMappedValues(fArticle);
		}

		/// <summary>
		/// Fixed costs are applied to the row first. The statistics step only changes blObjectType,
		/// not dbObject, and runs only when StatistiqueArticles holds at least one entry.
		/// </summary>
		protected override void PreUpdate(Article blObjectType, F_ARTICLE dbObject)
		{
			MapUpdateFraisFixe(dbObject, blObjectType);

			//les statistiques sont gérées dans 2 tables différentes, on affecte les nouvelles valeurs des statistiques à l'article aue l'on traite
			//la méthode => MapStatistiques viendra écraser celles-ci
			if(blObjectType.StatistiqueArticles != null && blObjectType.StatistiqueArticles.Any())
			{
				// The stored article is read back by its reference, giving the current database
				// values of Statistique1 to Statistique5 as the starting point.
				Criteria criteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, blObjectType.Reference);
				Article res = GetByCriteria(criteria).FirstOrDefault();
				blObjectType.Statistique1 = res.Statistique1;
				blObjectType.Statistique2 = res.Statistique2;
				blObjectType.Statistique3 = res.Statistique3;
				blObjectType.Statistique4 = res.Statistique4;
				blObjectType.Statistique5 = res.Statistique5;

				HelperHolder.ArticleStatistiqueReader.MapStatistiques(blObjectType);
			}
		}

		/// <summary>
		/// The copy has the same subclass as the source but carries only Reference, PrixAchat and
		/// PrixVente; every other property keeps its default.
		/// </summary>
		public Article CloneForTracking(Article article)
		{
			Article result = null;
			if (article is ArticleGamme)
			{
				result = new ArticleGamme();
			}
			else if (article is ArticleStandard)
			{
				result = new ArticleStandard();
			}

			result.Reference = article.Reference;
			result.PrixAchat = article.PrixAchat;
			result.PrixVente = article.PrixVente;


			return result;
		}

		public TrackingInfo GetUpdateTrackingInfo(Article oldFArticle, Article newFArticle, Guid? guidUtilisateur)
		{
			return null;
		}

		/// <summary>
		/// Rebuilds the three fixed-cost blocks from their columns; a null type reads as TypeFrais
		/// 0 and a null value as 0.
		/// </summary>
		private void MapFraisFixe(Article article, F_ARTICLE fArticle)
		{
			article.FraisFixe1 = new FraisFixe
			{
				Intitule = fArticle.AR_Frais01FR_Denomination,
				Type1 = (TypeFrais) fArticle.AR_Frais01FR_Rem01REM_Type.GetValueOrDefault(),
				Valeur1 = fArticle.AR_Frais01FR_Rem01REM_Valeur.GetValueOrDefault(),
				Type2 = (TypeFrais) fArticle.AR_Frais01FR_Rem02REM_Type.GetValueOrDefault(),
				Valeur2 = fArticle.AR_Frais01FR_Rem02REM_Valeur.GetValueOrDefault(),
				Type3 = (TypeFrais) fArticle.AR_Frais01FR_Rem03REM_Type.GetValueOrDefault(),
				Valeur3 = fArticle.AR_Frais01FR_Rem03REM_Valeur.GetValueOrDefault()
			};

			article.FraisFixe2 = new FraisFixe
			{
				Intitule = fArticle.AR_Frais02FR_Denomination,
				Type1 = (TypeFrais) fArticle.AR_Frais02FR_Rem01REM_Type.GetValueOrDefault(),
				Valeur1 = fArticle.AR_Frais02FR_Rem01REM_Valeur.GetValueOrDefault(),
				Type2 = (TypeFrais) fArticle.AR_Frais02FR_Rem02REM_Type.GetValueOrDefault(),
				Valeur2 = fArticle.AR_Frais02FR_Rem02REM_Valeur.GetValueOrDefault(),
				Type3 = (TypeFrais) fArticle.AR_Frais02FR_Rem03REM_Type.GetValueOrDefault(),
				Valeur3 = fArticle.AR_Frais02FR_Rem03REM_Valeur.GetValueOrDefault()
			};

			article.FraisFixe3 = new FraisFixe
			{
				Intitule = fArticle.AR_Frais03FR_Denomination,
				Type1 = (TypeFrais) fArticle.AR_Frais03FR_Rem01REM_Type.GetValueOrDefault(),
				Valeur1 = fArticle.AR_Frais03FR_Rem01REM_Valeur.GetValueOrDefault(),
				Type2 = (TypeFrais) fArticle.AR_Frais03FR_Rem02REM_Type.GetValueOrDefault(),
				Valeur2 = fArticle.AR_Frais03FR_Rem02REM_Valeur.GetValueOrDefault(),
				Type3 = (TypeFrais) fArticle.AR_Frais03FR_Rem03REM_Type.GetValueOrDefault(),
				Valeur3 = fArticle.AR_Frais03FR_Rem03REM_Valeur.GetValueOrDefault()
			};
		}

		/// <summary>
		/// Builds StatistiqueArticles from the five statistic strings, skipping null or empty ones
		/// while keeping each entry's position as its id. Example: if only Statistique2 and
		/// Statistique4 are set, the list holds two entries, with ids 2 and 4.
		/// </summary>
		private void MapArticleStatistiques(Article article)
		{
			var articleStatistiques = new List<ArticleStatistique>();

			AddToArticleStatistiqueList(article.Statistique1, articleStatistiques, 1);
			AddToArticleStatistiqueList(article.Statistique2, articleStatistiques, 2);
			AddToArticleStatistiqueList(article.Statistique3, articleStatistiques, 3);
			AddToArticleStatistiqueList(article.Statistique4, articleStatistiques, 4);
			AddToArticleStatistiqueList(article.Statistique5, articleStatistiques, 5);

			article.StatistiqueArticles = articleStatistiques;
		}

		private void AddToArticleStatistiqueList(string statEnumere, List<ArticleStatistique> list, int id)
		{
			if (!string.IsNullOrEmpty(statEnumere))
			{
				// The label is looked up by position id; when none exists, the entry gets the
				// placeholder label "Intitulé inconnu" instead of failing.
				var stats = _intituleStatistiques.FirstOrDefault(x => x.Id == id);

				var stat = new ArticleStatistique
				{
					IdStatistique = id,
					Intitule = stats == null ? "Intitulé inconnu" : stats.Intitule,
					Valeur = statEnumere
				};

				list.Add(stat);
			}
		}

		/// <summary>
		/// Merges the article's free fields into the row by Name: a matching name gets its value
		/// replaced, and a new name is added. Row fields absent from the article are kept, and a
		/// null InfosLibres leaves the row untouched.
		/// </summary>
		private void MapInfoLibres(F_ARTICLE dbObject, Article blObject)
		{
			if (blObject.InfosLibres != null)
			{
				foreach (var infoLibre in blObject.InfosLibres)
				{
					var presentInfoLibre =
						dbObject.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);

					if (presentInfoLibre == null)
					{
						dbObject.AddInfoLibre(infoLibre);
					}
					else
					{
						presentInfoLibre.Value = infoLibre.Value;
					}
				}
			}
		}

		/// <summary>
		/// Replaces these columns of the row, including FA_CodeFamille and AR_Criticite, with the
		/// family's values.
		/// </summary>
		private void MapFamille(F_ARTICLE fArticle, FamilleData familleData)
		{
			fArticle.AR_CodeFiscal = familleData.CodeFiscal;
			fArticle.AR_Coef = familleData.Coef;
			fArticle.AR_Contremarque = familleData.ContreMarque;
			fArticle.AR_Delai = familleData.Delai;
			fArticle.AR_Escompte = familleData.Escompte;
			fArticle.AR_FactForfait = familleData.FactForfait;
			fArticle.AR_FactPoids = familleData.FactPoids;
			fArticle.AR_Garantie = familleData.Garantie;
			fArticle.AR_HorsStat = familleData.HorsStat;
			fArticle.AR_NotImp = familleData.NotImp;
			fArticle.AR_Pays = familleData.Pays;
			fArticle.AR_Publie = familleData.Publie;
			fArticle.AR_Stat01 = familleData.Stat01;
			fArticle.AR_Stat02 = familleData.Stat02;
			fArticle.AR_Stat03 = familleData.Stat03;
			fArticle.AR_Stat04 = familleData.Stat04;
			fArticle.AR_Stat05 = familleData.Stat05;
			fArticle.AR_UnitePoids = familleData.UnitePoids;
			fArticle.AR_VteDebit = familleData.VenteDebit;
			fArticle.CL_No1 = familleData.ClNo1;
			fArticle.CL_No2 = familleData.ClNo2;
			fArticle.CL_No3 = familleData.ClNo3;
			fArticle.CL_No4 = familleData.ClNo4;
			fArticle.FA_CodeFamille = familleData.CodeFamille;
			fArticle.AR_Criticite = familleData.Criticite;
		}

		/// <summary>
		/// Forces values into the ranges the table accepts. Most 0/1 flags reset to 0 when null or
		/// out of range, but AR_Publie resets to 1. AR_Nature outside 0 to 3 becomes 2. A null
		/// AR_Nature or AR_SuiviStock passes unchanged, since lifted comparisons with null are
		/// false.
		/// </summary>
		private void CheckMappedValues(F_ARTICLE fArticle)
		{
			// A null AR_DateApplication becomes default(DateTime).
			fArticle.AR_DateApplication = fArticle.AR_DateApplication.GetValueOrDefault();
			if (!fArticle.AR_HorsStat.HasValue || (fArticle.AR_HorsStat < 0) || (fArticle.AR_HorsStat > 1))
			{
				fArticle.AR_HorsStat = 0;
			}
			if ((fArticle.AR_Nature < 0) || (fArticle.AR_Nature > 3))
			{
				fArticle.AR_Nature = 2;
			}
			if (!fArticle.AR_Prevision.HasValue || (fArticle.AR_Prevision < 0) || (fArticle.AR_Prevision > 1))
			{
				fArticle.AR_Prevision = 0;
			}
			if (!fArticle.AR_PrixVen.HasValue || fArticle.AR_PrixVen < 0)
			{
				fArticle.AR_PrixVen = decimal.Zero;
			}
			if (!fArticle.AR_Fictif.HasValue || (fArticle.AR_Fictif < 0) || (fArticle.AR_Fictif > 1))
			{
				fArticle.AR_Fictif = 0;
			}
            // Gamme columns are zeroed for any type other than Gamme. This check runs before
            // AR_Type is itself validated, so a type of 7 first gets its gammes zeroed and is then
            // reset to 0.
            if ((fArticle.AR_Type != (short)TypeArticle.Gamme))
            {
                fArticle.AR_Gamme1 = (short)0;
                fArticle.AR_Gamme2 = (short)0;
            }
            if (!fArticle.AR_VteDebit.HasValue || (fArticle.AR_VteDebit < 0) || (fArticle.AR_VteDebit > 1))
			{
				fArticle.AR_VteDebit = 0;
			}
			if (!fArticle.AR_CoefNouv.HasValue || fArticle.AR_CoefNouv < 0)
			{
				fArticle.AR_CoefNouv = decimal.Zero;
			}
			if (!fArticle.AR_PrixTTC.HasValue || (fArticle.AR_PrixTTC < 0) || (fArticle.AR_PrixTTC > 1))
			{
				fArticle.AR_PrixTTC = 0;
			}
			if (!fArticle.AR_PrixVenNouv.HasValue || fArticle.AR_PrixVenNouv < 0)
			{
				fArticle.AR_PrixVenNouv = decimal.Zero;
			}
			if (!fArticle.AR_Publie.HasValue || (fArticle.AR_Publie < 0) || (fArticle.AR_Publie > 1))
			{
				fArticle.AR_Publie = 1;
			}
			// An empty shortcut is stored as null.
			if (string.IsNullOrEmpty(fArticle.AR_Raccourci))
			{
				fArticle.AR_Raccourci = null;
			}
			if (!fArticle.AR_SaisieVar.HasValue || (fArticle.AR_SaisieVar < 0) || (fArticle.AR_SaisieVar > 1))
			{
				fArticle.AR_SaisieVar = 0;
			}
			if (!fArticle.AR_Sommeil.HasValue || (fArticle.AR_Sommeil < 0) || (fArticle.AR_Sommeil > 1))
			{
				fArticle.AR_Sommeil = 0;
			}
			if (!fArticle.AR_SousTraitance.HasValue || (fArticle.AR_SousTraitance < 0) || (fArticle.AR_SousTraitance > 1))
			{
				fArticle.AR_SousTraitance = 0;
			}
			if ((fArticle.AR_SuiviStock < 0) || (fArticle.AR_SuiviStock > 5))
			{
				fArticle.AR_SuiviStock = 0;
			}
			if (!fArticle.AR_Transfere.HasValue || (fArticle.AR_Transfere < 0) || (fArticle.AR_Transfere > 1))
			{
				fArticle.AR_Transfere = 0;
			}
			if (!fArticle.AR_Type.HasValue || (fArticle.AR_Type < 0) || (fArticle.AR_Type > 3))
			{
				fArticle.AR_Type = 0;
			}
			if (!fArticle.AR_TypeLancement.HasValue || fArticle.AR_TypeLancement < 0)
			{
				fArticle.AR_TypeLancement = 0;
			}
			if (!fArticle.AR_UnitePoids.HasValue || (fArticle.AR_UnitePoids < 0) || (fArticle.AR_UnitePoids > 4))
			{
				fArticle.AR_UnitePoids = 0;
			}
			// A non-null CO_No is kept only when a packaging record exists for this reference and
			// number; otherwise it becomes 0. The template row starts with 0, so the lookup runs
			// with 0 unless something changed it.
			if (fArticle.CO_No != null)
			{
				if (HelperHolder.ConditionnementArticleMapper.GetByArRefAndCONo(fArticle.AR_Ref, fArticle.CO_No.Value) == null)
				{
					fArticle.CO_No = 0;
				}

				// Par defaut on met le conditionnement par defaut à null sachant que dans l'Entity Framework, le conditionnement gere la correspondance
				fArticle.RP_CodeDefaut = null;
			}
		}

		/// <summary>
		/// Used when the family defaults are skipped: copies the raw statistics, without the
		/// 21-character cut that MapToDbObject applies.
		/// </summary>
		private void MapStatistiques(Article article, F_ARTICLE fArticle)
		{
			fArticle.AR_Stat01 = article.Statistique1;
			fArticle.AR_Stat02 = article.Statistique2;
			fArticle.AR_Stat03 = article.Statistique3;
			fArticle.AR_Stat04 = article.Statistique4;
			fArticle.AR_Stat05 = article.Statistique5;
		}

		/// <summary>
		/// Calls the generic helper once per block, each time with lambdas bound to that block's
		/// columns and the family's matching defaults, where null family values become 0.
		/// </summary>
		private void MapInsertFraisFixe(F_ARTICLE fArticle, Article article, FamilleData fFamille)
		{
			MapInsertFraisFixe(article.FraisFixe1, 
				() => fArticle.AR_Frais01FR_Denomination, s => fArticle.AR_Frais01FR_Denomination = s,
				s => fArticle.AR_Frais01FR_Rem01REM_Type = s, s => fArticle.AR_Frais01FR_Rem01REM_Valeur = s,
				s => fArticle.AR_Frais01FR_Rem02REM_Type = s, s => fArticle.AR_Frais01FR_Rem02REM_Valeur = s,
				s => fArticle.AR_Frais01FR_Rem03REM_Type = s, s => fArticle.AR_Frais01FR_Rem03REM_Valeur = s,
				fFamille.Frais01FRDenomination, fFamille.Frais01FR_Rem01_Type.GetValueOrDefault(), fFamille.Frais01FR_Rem01_Valeur.GetValueOrDefault(),
				fFamille.Frais01FR_Rem02_Type.GetValueOrDefault(), fFamille.Frais01FR_Rem02_Valeur.GetValueOrDefault(),
				fFamille.Frais01FR_Rem03_Type.GetValueOrDefault(), fFamille.Frais01FR_Rem03_Valeur.GetValueOrDefault());

			MapInsertFraisFixe(article.FraisFixe2, 
				() => fArticle.AR_Frais02FR_Denomination, s => fArticle.AR_Frais02FR_Denomination = s,
				s => fArticle.AR_Frais02FR_Rem01REM_Type = s, s => fArticle.AR_Frais02FR_Rem01REM_Valeur = s,
				s => fArticle.AR_Frais02FR_Rem02REM_Type = s, s => fArticle.AR_Frais02FR_Rem02REM_Valeur = s,
				s => fArticle.AR_Frais02FR_Rem03REM_Type = s, s => fArticle.AR_Frais02FR_Rem03REM_Valeur = s,
				fFamille.Frais02FRDenomination, fFamille.Frais02FR_Rem01_Type.GetValueOrDefault(), fFamille.Frais02FR_Rem01_Valeur.GetValueOrDefault(),
				fFamille.Frais02FR_Rem02_Type.GetValueOrDefault(), fFamille.Frais02FR_Rem02_Valeur.GetValueOrDefault(),
				fFamille.Frais02FR_Rem03_Type.GetValueOrDefault(), fFamille.Frais02FR_Rem03_Valeur.GetValueOrDefault());

			MapInsertFraisFixe(article.FraisFixe3,
				() => fArticle.AR_Frais03FR_Denomination, s => fArticle.AR_Frais03FR_Denomination = s,
				s => fArticle.AR_Frais03FR_Rem01REM_Type = s, s => fArticle.AR_Frais03FR_Rem01REM_Valeur = s,
				s => fArticle.AR_Frais03FR_Rem02REM_Type = s, s => fArticle.AR_Frais03FR_Rem02REM_Valeur = s,
				s => fArticle.AR_Frais03FR_Rem03REM_Type = s, s => fArticle.AR_Frais03FR_Rem03REM_Valeur = s,
				fFamille.Frais03FRDenomination, fFamille.Frais03FR_Rem01_Type.GetValueOrDefault(), fFamille.Frais03FR_Rem01_Valeur.GetValueOrDefault(),
				fFamille.Frais03FR_Rem02_Type.GetValueOrDefault(), fFamille.Frais03FR_Rem02_Valeur.GetValueOrDefault(),
				fFamille.Frais03FR_Rem03_Type.GetValueOrDefault(), fFamille.Frais03FR_Rem03_Valeur.GetValueOrDefault());
		}

		/// <summary>
		/// With no DTO, the whole block comes from the family. Otherwise the denomination comes
		/// from the DTO (cut to 21 characters), or from the family when the DTO's is blank. The
		/// type and value columns are set only when the resulting denomination is non-empty; when
		/// it is empty, they keep the values the row already had.
		/// </summary>
		private void MapInsertFraisFixe(FraisFixe fraisFixeDto, Func<string> getterFArticleAR_FraisFR_Denomination, Action<string> setterFArticleAR_FraisFR_Denomination,
			Action<short> setterFArticleAR_FraisFR_Rem01REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem01REM_Valeur,
			Action<short> setterFArticleAR_FraisFR_Rem02REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem02REM_Valeur,
			Action<short> setterFArticleAR_FraisFR_Rem03REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem03REM_Valeur,
			string fFamilleFraisFR_Denomination,
			short fFamilleFA_FraisFR_Rem01RemType, decimal fFamilleFA_FraisFR_Rem01Valeur,
			short fFamilleFA_FraisFR_Rem02RemType, decimal fFamilleFA_FraisFR_Rem02Valeur,
			short fFamilleFA_FraisFR_Rem03RemType, decimal fFamilleFA_FraisFR_Rem03Valeur
			)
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
				setterFArticleAR_FraisFR_Denomination(TextHelperCommon.LimitText(fraisFixeDto.Intitule, 21));
			}

			// The denomination is read back through the getter because it may now come from either
			// the article or the family.
			if (!string.IsNullOrEmpty(getterFArticleAR_FraisFR_Denomination()))
			{
				// RangeFraisFixe rearranges the caller's FraisFixe object in place, so the
				// article's block is changed as well.
				RangeFraisFixe(fraisFixeDto);

				MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem01REM_Type, setterFArticleAR_FraisFR_Rem01REM_Valeur, fFamilleFA_FraisFR_Rem01RemType, fFamilleFA_FraisFR_Rem01Valeur, fraisFixeDto.Type1, fraisFixeDto.Valeur1);
				MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem02REM_Type, setterFArticleAR_FraisFR_Rem02REM_Valeur, fFamilleFA_FraisFR_Rem02RemType, fFamilleFA_FraisFR_Rem02Valeur, fraisFixeDto.Type2, fraisFixeDto.Valeur2);
				MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem03REM_Type, setterFArticleAR_FraisFR_Rem03REM_Valeur, fFamilleFA_FraisFR_Rem03RemType, fFamilleFA_FraisFR_Rem03Valeur, fraisFixeDto.Type3, fraisFixeDto.Valeur3);
			}
		}

		/// <summary>
		/// Moves the non-zero values to the front in their original order and pads with (Montant,
		/// 0); zero-valued slots lose their type. Example: (A,0), (B,5), (C,0) becomes (B,5),
		/// (Montant,0), (Montant,0).
		/// </summary>
		private void RangeFraisFixe(FraisFixe fraisFixe)
		{
			var listTypeFraisValeur = new List<Tuple<TypeFrais, decimal>>();
			if (fraisFixe.Valeur1 != 0)
			{
				listTypeFraisValeur.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type1, fraisFixe.Valeur1));
			}

			if (fraisFixe.Valeur2 != 0)
			{
				listTypeFraisValeur.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type2, fraisFixe.Valeur2));
			}

			if (fraisFixe.Valeur3 != 0)
			{
				listTypeFraisValeur.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type3, fraisFixe.Valeur3));
			}

			while (listTypeFraisValeur.Count < 3)
			{
				listTypeFraisValeur.Add(GetTypeFraisValeurDefaut());
			}
			
			var fraisFixe1 = listTypeFraisValeur[0];
			var fraisFixe2 = listTypeFraisValeur[1];
			var fraisFixe3 = listTypeFraisValeur[2];

			fraisFixe.Type1 = fraisFixe1.Item1;
			fraisFixe.Valeur1 = fraisFixe1.Item2;
			fraisFixe.Type2 = fraisFixe2.Item1;
			fraisFixe.Valeur2 = fraisFixe2.Item2;
			fraisFixe.Type3 = fraisFixe3.Item1;
			fraisFixe.Valeur3 = fraisFixe3.Item2;
		}

		/// <summary>
		/// A non-zero article value wins, together with its type; a zero value takes the family's
		/// type and value instead. Example: after ranging (B,5), (Montant,0), (Montant,0), slot 1
		/// comes from the article and slots 2 and 3 from the family.
		/// </summary>
		private void MapInsertFraisFixeTypeValeur(Action<short> setterFraisType, Action<decimal> setterFraisValeur, 
			short fraisTypeFamille, decimal fraisValeurFamille, TypeFrais typeFrais, decimal fraisFixeValeur)
		{
			if (fraisFixeValeur != 0)
			{
				setterFraisType((short) typeFrais);
				setterFraisValeur(fraisFixeValeur);
				return;
			}

			setterFraisType(fraisTypeFamille);
			setterFraisValeur(fraisValeurFamille);
		}

		/// <summary>
		/// Padding pair used by RangeFraisFixe for the empty slots.
		/// </summary>
		private Tuple<TypeFrais, decimal> GetTypeFraisValeurDefaut()
		{
			return new Tuple<TypeFrais, decimal>(TypeFrais.Montant, decimal.Zero);
		}

		/// <summary>
		/// Same column bindings as the insert path, but with no family fallback.
		/// </summary>
		private void MapUpdateFraisFixe(F_ARTICLE fArticle, Article article)
		{
			MapUpdateFraisFixe(article.FraisFixe1, 
				() => fArticle.AR_Frais01FR_Denomination, s => fArticle.AR_Frais01FR_Denomination = s,
				s => fArticle.AR_Frais01FR_Rem01REM_Type = s, s => fArticle.AR_Frais01FR_Rem01REM_Valeur = s,
				s => fArticle.AR_Frais01FR_Rem02REM_Type = s, s => fArticle.AR_Frais01FR_Rem02REM_Valeur = s,
				s => fArticle.AR_Frais01FR_Rem03REM_Type = s, s => fArticle.AR_Frais01FR_Rem03REM_Valeur = s);

			MapUpdateFraisFixe(article.FraisFixe2, 
				() => fArticle.AR_Frais02FR_Denomination, s => fArticle.AR_Frais02FR_Denomination = s,
				s => fArticle.AR_Frais02FR_Rem01REM_Type = s, s => fArticle.AR_Frais02FR_Rem01REM_Valeur = s,
				s => fArticle.AR_Frais02FR_Rem02REM_Type = s, s => fArticle.AR_Frais02FR_Rem02REM_Valeur = s,
				s => fArticle.AR_Frais02FR_Rem03REM_Type = s, s => fArticle.AR_Frais02FR_Rem03REM_Valeur = s);

			MapUpdateFraisFixe(article.FraisFixe3, 
				() => fArticle.AR_Frais03FR_Denomination, s => fArticle.AR_Frais03FR_Denomination = s,
				s => fArticle.AR_Frais03FR_Rem01REM_Type = s, s => fArticle.AR_Frais03FR_Rem01REM_Valeur = s,
				s => fArticle.AR_Frais03FR_Rem02REM_Type = s, s => fArticle.AR_Frais03FR_Rem02REM_Valeur = s,
				s => fArticle.AR_Frais03FR_Rem03REM_Type = s, s => fArticle.AR_Frais03FR_Rem03REM_Valeur = s);
		}

		/// <summary>
		/// A null block leaves all its columns untouched. Only a null Intitule keeps the stored
		/// denomination; any other value is written after the 21-character cut. After ranging, each
		/// slot is written through MapUpdateFraisFixeValeurEtType.
		/// </summary>
		private void MapUpdateFraisFixe(FraisFixe fraisFixe,
			Func<string> getterFraisFixeDenomination, Action<string> setterFraisFixeDenomination,
			Action<short> setterFraisFixeType1, Action<decimal> setterFraisFixeValeur1,
			Action<short> setterFraisFixeType2, Action<decimal> setterFraisFixeValeur2,
			Action<short> setterFraisFixeType3, Action<decimal> setterFraisFixeValeur3)
		{
			if (fraisFixe != null)
			{
				if (fraisFixe.Intitule != null)
				{
					setterFraisFixeDenomination(TextHelperCommon.LimitText(fraisFixe.Intitule, 21));
				}

				RangeFraisFixe(fraisFixe);

				MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type1, fraisFixe.Valeur1, setterFraisFixeType1, setterFraisFixeValeur1);
				MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type2, fraisFixe.Valeur2, setterFraisFixeType2, setterFraisFixeValeur2);
				MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type3, fraisFixe.Valeur3, setterFraisFixeType3, setterFraisFixeValeur3);
			}
		}

		/// <summary>
		/// A slot keeps its value and type only when the value is non-zero and the block's
		/// denomination, either just written or already stored, is non-empty; otherwise both are
		/// reset to 0. Example: an empty denomination with Valeur1 8 stores value 0 and type 0.
		/// </summary>
		private void MapUpdateFraisFixeValeurEtType(Func<string> getterFraisFixeDenomination, 
			TypeFrais typeFraisFixeArticle, decimal valeurFraisFixeArticle,
			Action<short> setterFraisFixeType, Action<decimal> setterFraisFixeValeur)
		{
			if (valeurFraisFixeArticle != decimal.Zero && !string.IsNullOrEmpty(getterFraisFixeDenomination()))
			{
				setterFraisFixeValeur(valeurFraisFixeArticle);
				setterFraisFixeType((short) typeFraisFixeArticle);
				return;
			}
			setterFraisFixeValeur(decimal.Zero);
			setterFraisFixeType(0);
		}
	}
}
