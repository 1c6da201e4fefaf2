/*
 * Converts article rows between the F_ARTICLE record type and the Article business objects,
 * building ArticleGamme or ArticleStandard instances by the stored type, and supplies the hooks
 * that AbstractMapper calls for reading, inserting and updating. On reading, MapToBusinessObject
 * turns nullable columns into plain values and short flags into booleans, then builds the
 * statistics list from the labels that PreLoadDataForReading caches in _intituleStatistiques. That
 * cache must be loaded before any row with a non-empty statistic is mapped. On writing,
 * MapToDbObject copies the business fields with clamping and truncation. PreInsert adds family
 * defaults, fixed costs and a final range check in CheckMappedValues, while PreUpdate maps fixed
 * costs without family fallback and reloads the stored statistics. PreTraitementCriteria ANDs
 * every criteria query with a condition on AR_Type.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C
{
    /// <remarks>Mapper de la classe Article stand alone</remarks>
    internal class ArticleMapper : AbstractMapper<Article, F_ARTICLE, F_ARTICLERepository>, IArticleMapper
    {
        /// <summary>
        /// Shared by the reference lookup in GetArticle and PreUpdate and by the "Reference" entry
        /// in CompleteStandardFieldDico, so a criteria filter on the reference property and a
        /// direct lookup use the same column.
        /// </summary>
        private const string SqlFieldNameArRef = "AR_Ref";

        /// <summary>
        /// Statistic labels, filled by PreLoadDataForReading and set back to null by
        /// ReleaseLoadedDataForReading. AddToArticleStatistiqueList searches it for every non-empty
        /// statistic, so rows with statistics can only be mapped while it is loaded.
        /// </summary>
        private List<IntituleStatistique> _intituleStatistiques;

        /// <summary>
        /// Only forwards the helper holder to the base class. The repository context, the date
        /// constants and Createur used below come from AbstractMapper.
        /// </summary>
        public ArticleMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Runs a parameterised WHERE on AR_Ref through a fresh repository and returns the cbMarq
        /// of the first matching row. The null-conditional plus "?? 0" returns 0 when no row
        /// matches, so 0 has to be read as "not found".
        /// </summary>
        public int GetCbMarq(string reference)
        {
            // A new repository is built on every call. GetNewRepository always wraps the same
            // Context.
            F_ARTICLERepository repo = GetNewRepository();

            string strWhere = "AR_Ref = @AR_Ref";
            // Passing the reference as an SqlParameter keeps its value out of the SQL text, so
            // quotes or other special characters in a reference need no escaping.
            List<SqlParameter> listeParams = new List<SqlParameter>();
            listeParams.Add(new SqlParameter("@AR_Ref", reference));

            F_ARTICLE fArticle = repo.GetByWhere(strWhere, listeParams).FirstOrDefault();

            return fArticle?.cbMarq ?? 0;
        }

        /// <summary>
        /// A null or empty reference returns null without querying. Otherwise an equality
        /// comparison on AR_Ref goes through GetByCriteria, and the first mapped article is
        /// returned, or null when none matches.
        /// </summary>
        public Article GetArticle(string reference)
        {
            if (string.IsNullOrEmpty(reference)) return null;
            // The criteria names the SQL column directly (AR_Ref) rather than the property name
            // "Reference". Both resolve to the same column through the dictionary in
            // CompleteStandardFieldDico.
            Criteria criteria =
                new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, reference);

            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Forwards the filter, ordering and paging arguments unchanged to the base GetByCriteria.
        /// Any restriction added by PreTraitementCriteria is applied there, not here.
        /// </summary>
        public List<Article> GetList(Criteria criteria = null, List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Counts through the base GetCountByCriteria with the same optional criteria as GetList.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            return GetCountByCriteria(criteria);
        }

        /// <summary>
        /// Overwrites the common fields of an existing target object in place. Reference,
        /// CodeFamille, TypeArticle, PrixUnitaireNet, the fixed costs and the production fields are
        /// not among the copied fields, so the target keeps its own values for them.
        /// </summary>
        public void CopyData(Article articleFrom, Article articleTo)
        {
            // Données principales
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
            articleTo.EstEnPrixTTTC = articleFrom.EstEnPrixTTTC; // Prix à afficher en HT ou TTC

            // Article gamme
            if (articleFrom.TypeArticle == TypeArticle.Gamme && articleTo.TypeArticle == TypeArticle.Gamme)
            {
                // The range ids are copied only when both sides are of type Gamme. For a Gamme
                // source and a Standard target, only the common fields above are transferred.
                ArticleGamme artFromGamme = articleFrom as ArticleGamme;
                (articleTo as ArticleGamme).IdGamme1 = artFromGamme.IdGamme1;
                (articleTo as ArticleGamme).IdGamme2 = artFromGamme.IdGamme2;
            }

            // Article standard
            if (articleFrom.TypeArticle == TypeArticle.Standard && articleTo.TypeArticle == TypeArticle.Standard)
            {
                // Symmetric to the range branch: the packaging id moves only between two standard
                // articles.
                ArticleStandard artFromStd = articleFrom as ArticleStandard;
                (articleTo as ArticleStandard).IdConditionnement = artFromStd.IdConditionnement;
            }

            articleTo.DateCreation = articleFrom.DateCreation; // Nouvelle infos
            articleTo.UtilisateurCreateur = articleFrom.UtilisateurCreateur; // Nouvelle infos
        }

        #region Pass-Through

        /// <summary>
        /// Fills the map from business property names to SQL column names that the base class uses
        /// to translate criteria and orders. Dictionary.Add throws ArgumentException on a duplicate
        /// key, so each property name may appear only once here, and only once overall if the base
        /// has already added entries. Several keys may share one column.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // The reference key uses the same constant as the direct lookups, so both paths stay
            // on one column.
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
            // Catalogue unit price is reachable for filtering even though CopyData does not copy
            // it.
            dicoToComplete.Add("PrixUnitaireNet", "AR_PUNet");      // Prix Catalogue
            dicoToComplete.Add("EstEnPrixTTTC", "AR_PrixTTC");      // Prix à afficher en HT ou TTC
            dicoToComplete.Add("TypeSuiviStock", "AR_SuiviStock");  // Suivi de stock
            dicoToComplete.Add("Substitut", "AR_Substitut");        // Article lié
            dicoToComplete.Add("CodeFiscal", "AR_CodeFiscal");      // Code fiscal
            dicoToComplete.Add("Pays", "AR_Pays");                  // Origine
            dicoToComplete.Add("SaisieVariable", "AR_SaisieVar");   // Postes de nomenclature en saisie
            dicoToComplete.Add("QuantiteOperatoire", "AR_QteOperatoire"); // Calcul décimal
            dicoToComplete.Add("Nature", "AR_Nature");                    // Production
            dicoToComplete.Add("DelaiFabrication", "AR_DelaiFabrication");// Production
            dicoToComplete.Add("NombreColis", "AR_NbColis");              // Production
            dicoToComplete.Add("DelaiPeremption", "AR_DelaiPeremption");  // Production
            dicoToComplete.Add("DelaiSecurite", "AR_DelaiSecurite");      // Production
            dicoToComplete.Add("Fictif", "AR_Fictif");                    // Production
            dicoToComplete.Add("SousTraitance", "AR_SousTraitance");      // Production
            dicoToComplete.Add("TypeLancement", "AR_TypeLancement");      // Production
            // TypeArticle maps to AR_Type, the same column that GetAllowedTypeRestrictionCriteria
            // targets when asked for the property name instead of the SQL name.
            dicoToComplete.Add("TypeArticle", "AR_Type");                 // Production / Gamme
            dicoToComplete.Add("Cycle", "AR_Cycle");                      // Production
            dicoToComplete.Add("Criticite", "AR_Criticite");              // Production
            dicoToComplete.Add("TypeNomenclature", "AR_Nomencl");         // Type de nomenclature
            dicoToComplete.Add("DateCreation", "AR_DateCreation");        // Date de creation
            dicoToComplete.Add("Createur", "cbCreateur");                 // Createur
            dicoToComplete.Add("DateModification", "AR_DateModif");       // Date de derniere modif
            dicoToComplete.Add("IdConditionnement", "AR_Condition");      // Conditionnement
            dicoToComplete.Add("IdGamme1", "AR_Gamme1");                  // Gamme 1
            dicoToComplete.Add("IdGamme2", "AR_Gamme2");                  // Gamme 2
            // These indexed keys point to the same AR_Stat columns as Statistique1..5, so a filter
            // written against StatistiqueArticles[n] hits the nth statistic column.
            dicoToComplete.Add("StatistiqueArticles[1]", "AR_Stat01");    // Statistique 1
            dicoToComplete.Add("StatistiqueArticles[2]", "AR_Stat02");    // Statistique 2
            dicoToComplete.Add("StatistiqueArticles[3]", "AR_Stat03");    // Statistique 3
            dicoToComplete.Add("StatistiqueArticles[4]", "AR_Stat04");    // Statistique 4
            dicoToComplete.Add("StatistiqueArticles[5]", "AR_Stat05");    // Statistique 5
        }

        /// <summary>
        /// Builds a blank row for insertion with every column set explicitly: empty strings for the
        /// reference and family code, null for optional texts, 0 for numbers and flags,
        /// MinDateValue for dates and ModificationMinDateValue for cbModification. Because
        /// AR_DateCreation starts at MinDateValue, MapToDbObject treats a fresh row as having no
        /// creation date and stamps today's date.
        /// </summary>
        protected override F_ARTICLE CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_ARTICLE()
            {
                AR_Ref = string.Empty,
                AR_Design = null,
                FA_CodeFamille = string.Empty,
                AR_Substitut = null,
                AR_Raccourci = null,
                AR_Garantie = 0,
                AR_UnitePoids = 0,
                AR_PoidsNet = 0,
                AR_PoidsBrut = 0,
                AR_UniteVen = 0,
                AR_PrixAch = 0,
                AR_Coef = 0,
                AR_PrixVen = 0,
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
                // Frais
                AR_Frais01FR_Denomination = null,
                AR_Frais01FR_Rem01REM_Valeur = 0,
                AR_Frais01FR_Rem01REM_Type = 0,
                AR_Frais01FR_Rem02REM_Valeur = 0,
                AR_Frais01FR_Rem02REM_Type = 0,
                AR_Frais01FR_Rem03REM_Valeur = 0,
                AR_Frais01FR_Rem03REM_Type = 0,
                AR_Frais02FR_Denomination = null,
                AR_Frais02FR_Rem01REM_Valeur = 0,
                AR_Frais02FR_Rem01REM_Type = 0,
                AR_Frais02FR_Rem02REM_Valeur = 0,
                AR_Frais02FR_Rem02REM_Type = 0,
                AR_Frais02FR_Rem03REM_Valeur = 0,
                AR_Frais02FR_Rem03REM_Type = 0,
                AR_Frais03FR_Denomination = null,
                AR_Frais03FR_Rem01REM_Valeur = 0,
                AR_Frais03FR_Rem01REM_Type = 0,
                AR_Frais03FR_Rem02REM_Valeur = 0,
                AR_Frais03FR_Rem02REM_Type = 0,
                AR_Frais03FR_Rem03REM_Valeur = 0,
                AR_Frais03FR_Rem03REM_Type = 0,
                AR_Condition = 0,
                AR_PUNet = 0,
                AR_Contremarque = 0,
                AR_FactPoids = 0,
                AR_FactForfait = 0,
                AR_DateCreation = MinDateValue,
                AR_SaisieVar = 0,
                AR_Transfere = 0,
                AR_Publie = 0,
                AR_DateModif = MinDateValue,
                AR_Photo = null,
                AR_PrixAchNouv = 0,
                AR_CoefNouv = 0,
                AR_PrixVenNouv = 0,
                AR_DateApplication = MinDateValue,
                AR_CoutStd = 0,
                AR_QteComp = 0,
                AR_QteOperatoire = 0,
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
        /// Loads the stored row whose AR_Ref equals the business reference, used as the base for an
        /// update. It returns null when no row matches, and it passes the reference as given,
        /// without the 18-character limit that MapToDbObject applies.
        /// </summary>
        protected override F_ARTICLE GetDbObjectWithoutFreeFieldsForUpdate(Article blObject)
        {
            F_ARTICLE dbObject = GetNewRepository().GetByWhere("AR_Ref = @AR_Ref",
                new List<SqlParameter>()
                {
                    new SqlParameter("@AR_Ref", blObject.Reference)
                }).FirstOrDefault();

            return dbObject;
        }

        /// <summary>
        /// Free-field definitions for articles come from the shared helper, which the base class
        /// uses for the free-field handling of this entity.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfoLibreHelper.GetInfoLibreArticle();
        }

        /// <summary>
        /// Each call creates a new repository over the mapper's Context, so callers do not share
        /// repository instances.
        /// </summary>
        protected override F_ARTICLERepository GetNewRepository()
        {
            return new F_ARTICLERepository(Context);
        }

        /// <summary>
        /// Stamps the row's cbCreateur with the Createur value held by the base mapper.
        /// </summary>
        protected override void ManageCreationData(F_ARTICLE dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// The subtype is chosen from AR_Type alone. Only the Gamme value gives an ArticleGamme;
        /// any other value, including null, gives an ArticleStandard. Nullable numbers fall back to
        /// 0, and short flags become true only when exactly 1, so null, 0 or 2 all read as false.
        /// </summary>
        protected override Article MapToBusinessObject(F_ARTICLE dbObject)
        {
            Article article = null;

            // Article gamme ou standard ?
            if (dbObject.AR_Type == (short)TypeArticle.Gamme)
            {
                // Null range ids read as 0. MapToDbObject writes them back as 0, so null is not
                // kept through a round trip.
                article = new ArticleGamme()
                {
                    IdGamme1 = dbObject.AR_Gamme1 ?? 0,
                    IdGamme2 = dbObject.AR_Gamme2 ?? 0
                };
            }
            else
            {
                article = new ArticleStandard()
                {
                    IdConditionnement = dbObject.AR_Condition ?? 0
                };
            }

            article.Reference = dbObject.AR_Ref;
            article.CodeBarres = dbObject.AR_CodeBarre;
            article.CodeEDI = dbObject.AR_EdiCode;
            article.CodeFamille = dbObject.FA_CodeFamille;
            // Coefficient, delays, weights and prices use "?? 0", so a null column and a stored
            // zero give the same business value.
            article.Coefficient = dbObject.AR_Coef ?? 0;
            // Comparing a nullable short with 1 is false for null, so Contremarque is false both
            // for 0 and for a missing value. The same rule holds for every "== 1" flag below.
            article.Contremarque = dbObject.AR_Contremarque == 1;
            article.DelaiLivraison = dbObject.AR_Delai ?? 0;
            article.EstEnSommeil = dbObject.AR_Sommeil == 1;
            article.FacturationForfait = dbObject.AR_FactForfait == 1;
            article.FacturationPoids = dbObject.AR_FactPoids == 1;
            article.Garantie = dbObject.AR_Garantie ?? 0;
            article.HorsStatistique = dbObject.AR_HorsStat == 1;
            // Convert.ToInt16 raises OverflowException when the catalogue value lies outside the
            // Int16 range. A null catalogue reads as 0.
            article.IdCatalogue1 = Convert.ToInt16(dbObject.CL_No1 ?? 0);
            article.IdCatalogue2 = Convert.ToInt16(dbObject.CL_No2 ?? 0);
            article.IdCatalogue3 = Convert.ToInt16(dbObject.CL_No3 ?? 0);
            article.IdCatalogue4 = Convert.ToInt16(dbObject.CL_No4 ?? 0);
            article.IdUniteVente = dbObject.AR_UniteVen ?? 0;
            article.Intitule = dbObject.AR_Design;
            article.Langue1 = dbObject.AR_Langue1;
            article.Langue2 = dbObject.AR_Langue2;
            article.NonImpression = dbObject.AR_NotImp == 1;
            article.Photo = dbObject.AR_Photo;
            article.PoidsBrut = dbObject.AR_PoidsBrut ?? 0;
            article.PoidsNet = dbObject.AR_PoidsNet ?? 0;
            article.PrixAchat = dbObject.AR_PrixAch ?? 0;
            article.PrixVente = dbObject.AR_PrixVen ?? 0;
            article.Publie = dbObject.AR_Publie == 1;
            article.Statistique1 = dbObject.AR_Stat01;
            article.Statistique2 = dbObject.AR_Stat02;
            article.Statistique3 = dbObject.AR_Stat03;
            article.Statistique4 = dbObject.AR_Stat04;
            article.Statistique5 = dbObject.AR_Stat05;
            article.Transfere = dbObject.AR_Transfere == 1;
            // GetValueOrDefault turns null into 0 before the enum cast. A stored number with no
            // matching enum member is cast without error and kept as an undefined enum value.
            article.TypeEscompte = (TypeEscompte)dbObject.AR_Escompte.GetValueOrDefault();
            article.TypeNomenclature = (TypeNomenclature)dbObject.AR_Nomencl.GetValueOrDefault();
            article.TypeSuiviStock = (TypeSuiviStock)dbObject.AR_SuiviStock.GetValueOrDefault();
            article.UnitePoids = (UnitePoids)dbObject.AR_UnitePoids.GetValueOrDefault();
            article.VenteAuDebit = dbObject.AR_VteDebit == 1;
            // Prix Catalogue
            article.PrixUnitaireNet = dbObject.AR_PUNet.GetValueOrDefault();
            // Prix à afficher en HT ou TTC
            article.EstEnPrixTTTC = dbObject.AR_PrixTTC == 1;
            // Nouvelles infos
            article.Createur = dbObject.cbCreateur;
            // DateModification is read from cbModification, not from AR_DateModif. It falls back
            // to ModificationMinDateValue, the same value
            // CreateAndInitializeNewDbInstanceForInsert puts into cbModification.
            article.DateModification = dbObject.cbModification ?? ModificationMinDateValue;

            //InfoLibre Start
            article.InfosLibres = new ListInfoLibre();
            // Free fields attached to the row are copied one by one into a new ListInfoLibre, so
            // the article never shares the row's collection.
            dbObject.GetInfoLibres().ForEach(o => article.InfosLibres.Add(o));
            //InfoLibre End

            // Frais fixes
            MapFraisFixe(article, dbObject);

            // Autorisation en modification
            article.AutorisationModificationNomenclatureEnSaisie = dbObject.AR_SaisieVar == 1;

            // Statistiques
            #region Statistiques

            article.DateCreation = dbObject.AR_DateCreation ?? MinDateValue;
            // UtilisateurCreateur is always null on a mapped article. CopyData therefore copies
            // null unless the caller set a value.
            article.UtilisateurCreateur = null;
            article.Substitut = dbObject.AR_Substitut;
            article.CodeFiscal = dbObject.AR_CodeFiscal;
            article.Pays = dbObject.AR_Pays;
            article.SaisieVariable = dbObject.AR_SaisieVar == 1;// Postes de nomenclature en saisie
            article.CoutStandard = dbObject.AR_CoutStd;
            article.QuantiteCompose = dbObject.AR_QteComp;
            article.QuantiteOperatoire = dbObject.AR_QteOperatoire;     // Calcul décimal
            article.Prevision = dbObject.AR_Prevision;
            // Null production codes read as 0 before the enum casts. The nullable quantities and
            // delays above are assigned without a default.
            article.Nature = (Nature)(dbObject.AR_Nature ?? 0);
            article.DelaiFabrication = dbObject.AR_DelaiFabrication;
            article.NombreColis = dbObject.AR_NbColis;
            article.DelaiPeremption = dbObject.AR_DelaiPeremption;
            article.DelaiSecurite = dbObject.AR_DelaiSecurite;
            article.Fictif = dbObject.AR_Fictif == 1;
            article.SousTraitance = dbObject.AR_SousTraitance == 1;
            article.TypeLancement = (TypeLancement)(dbObject.AR_TypeLancement ?? 0);
            article.Cycle = (Cycle)(dbObject.AR_Cycle ?? 0);
            article.Criticite = (Criticite)(dbObject.AR_Criticite ?? 0);

            // Must come after Statistique1..5 are set, because MapArticleStatistiques reads those
            // properties and the label cache.
            MapArticleStatistiques(article);

            #endregion Statistiques

            return article;
        }


        /// <summary>
        /// The same mapping is used for insert and update. The modification date is reset to today
        /// on every call; the creation date is only set when none is stored. The text limits follow the column sizes: reference 18,
        /// label 69, statistics 21, tax code 25.
        /// </summary>
        protected override void MapToDbObject(Article blObject, F_ARTICLE dbObject, bool useSageProcess = true)
        {
            // The reference is truncated to 18 characters here and again in PreInsert.
            dbObject.AR_Ref = TextHelperCommon.LimitText(blObject.Reference, 18);
            dbObject.AR_Type = (short)blObject.TypeArticle;
            dbObject.AR_SuiviStock = (short)blObject.TypeSuiviStock;
            dbObject.AR_Nomencl = (short)blObject.TypeNomenclature;
            dbObject.AR_SaisieVar = (short)(blObject.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
            // A creation date is treated as missing when it is null or equal to MinDateValue, the
            // value put in by CreateAndInitializeNewDbInstanceForInsert, so a stored date survives
            // an update.
            if (dbObject.AR_DateCreation == null || dbObject.AR_DateCreation == MinDateValue)
                dbObject.AR_DateCreation = DateTime.Today;
            dbObject.AR_DateModif = DateTime.Today;
            // An empty bar code is stored as null, while a non-empty one is cut to 18 characters.
            // CodeEDI and Substitut follow the same null-when-empty pattern.
            dbObject.AR_CodeBarre = string.IsNullOrEmpty(blObject.CodeBarres) ? null : TextHelperCommon.LimitText(blObject.CodeBarres, 18);
            // Negative coefficients, delays, warranties, weights and purchase prices are stored as
            // 0. For example, PoidsNet -2 is stored as 0.
            dbObject.AR_Coef = blObject.Coefficient >= 0 ? blObject.Coefficient : 0;
            dbObject.AR_Contremarque = (short)(blObject.Contremarque ? 1 : 0);
            dbObject.AR_Delai = (short)(blObject.DelaiLivraison >= 0 ? blObject.DelaiLivraison : 0);  //doit etre positif
            dbObject.AR_Design = TextHelperCommon.LimitText(blObject.Intitule, 69);
            dbObject.AR_EdiCode = string.IsNullOrEmpty(blObject.CodeEDI) ? null : TextHelperCommon.LimitText(blObject.CodeEDI, 45);
            dbObject.AR_Escompte = (short)(blObject.TypeEscompte);
            dbObject.AR_FactForfait = (short)(blObject.FacturationForfait ? 1 : 0);
            dbObject.AR_FactPoids = (short)(blObject.FacturationPoids ? 1 : 0);
            dbObject.AR_Garantie = (short)(blObject.Garantie >= 0 ? blObject.Garantie : 0);
            dbObject.AR_HorsStat = (short)(blObject.HorsStatistique ? 1 : 0);
            dbObject.AR_Langue1 = TextHelperCommon.LimitText(blObject.Langue1, 69);
            dbObject.AR_Langue2 = TextHelperCommon.LimitText(blObject.Langue2, 69);
            dbObject.AR_Nomencl = (short)(blObject.TypeNomenclature);
            dbObject.AR_NotImp = (short)(blObject.NonImpression ? 1 : 0);
            // Unlike the bar code, an empty or null photo is stored as an empty string, not null.
            dbObject.AR_Photo = string.IsNullOrEmpty(blObject.Photo) ? string.Empty : blObject.Photo;
            dbObject.AR_PoidsBrut = blObject.PoidsBrut >= 0 ? blObject.PoidsBrut : 0;
            dbObject.AR_PoidsNet = blObject.PoidsNet >= 0 ? blObject.PoidsNet : 0;
            dbObject.AR_PrixAch = blObject.PrixAchat >= 0 ? blObject.PrixAchat : 0;  //doit etre positif
            // A positive sale price is kept. Otherwise the value is derived from the business
            // object's raw purchase price and coefficient, not the clamped ones: PrixVente 0,
            // PrixAchat 10, Coefficient 1.5 gives 15.
            dbObject.AR_PrixVen = blObject.PrixVente > 0 ? blObject.PrixVente : blObject.PrixAchat * blObject.Coefficient;
            dbObject.AR_Publie = (short)(blObject.Publie ? 1 : 0);
            dbObject.AR_Sommeil = (short)(blObject.EstEnSommeil ? 1 : 0);
            // A null statistic becomes an empty string before the 21-character limit, so after
            // this mapping the column holds "" rather than the null of a new row.
            dbObject.AR_Stat01 = TextHelperCommon.LimitText(blObject.Statistique1 ?? "", 21);
            dbObject.AR_Stat02 = TextHelperCommon.LimitText(blObject.Statistique2 ?? "", 21);
            dbObject.AR_Stat03 = TextHelperCommon.LimitText(blObject.Statistique3 ?? "", 21);
            dbObject.AR_Stat04 = TextHelperCommon.LimitText(blObject.Statistique4 ?? "", 21);
            dbObject.AR_Stat05 = TextHelperCommon.LimitText(blObject.Statistique5 ?? "", 21);
            dbObject.AR_Transfere = (short)(blObject.Transfere ? 1 : 0);
            dbObject.AR_UnitePoids = (short)blObject.UnitePoids;
            dbObject.AR_UniteVen = blObject.IdUniteVente;
            dbObject.AR_VteDebit = (short)(blObject.VenteAuDebit ? 1 : 0);
            // Negative catalogue ids are stored as 0.
            dbObject.CL_No1 = blObject.IdCatalogue1 < 0 ? 0 : blObject.IdCatalogue1;
            dbObject.CL_No2 = blObject.IdCatalogue2 < 0 ? 0 : blObject.IdCatalogue2;
            dbObject.CL_No3 = blObject.IdCatalogue3 < 0 ? 0 : blObject.IdCatalogue3;
            dbObject.CL_No4 = blObject.IdCatalogue4 < 0 ? 0 : blObject.IdCatalogue4;
            // The family code is copied without truncation. PreInsert reads it back from the row
            // to load the family.
            dbObject.FA_CodeFamille = blObject.CodeFamille;
            // Prix Catalogue
            dbObject.AR_PUNet = blObject.PrixUnitaireNet;
            // Prix à afficher en HT ou TTC
            dbObject.AR_PrixTTC = (short)(blObject.EstEnPrixTTTC ? 1 : 0);
            // Nouvelles infos
            dbObject.AR_SuiviStock = (short)(blObject.TypeSuiviStock);
            dbObject.AR_Substitut = string.IsNullOrWhiteSpace(blObject.Substitut) ? null : TextHelperCommon.LimitText(blObject.Substitut, 18);
            // The tax code is cut to 25 characters, while Pays is copied as is.
            dbObject.AR_CodeFiscal = TextHelperCommon.LimitText(blObject.CodeFiscal, 25);
            dbObject.AR_Pays = blObject.Pays;
            // This overwrites the AR_SaisieVar written from
            // AutorisationModificationNomenclatureEnSaisie at the top, so SaisieVariable decides
            // the stored value. With the authorisation true and SaisieVariable false, 0 is stored.
            dbObject.AR_SaisieVar = (short)(blObject.SaisieVariable ? 1 : 0);
            // A null standard cost is stored as 0. The other nullable quantities and delays are
            // copied as they are.
            dbObject.AR_CoutStd = blObject.CoutStandard ?? 0;
            dbObject.AR_QteComp = blObject.QuantiteCompose;
            dbObject.AR_QteOperatoire = blObject.QuantiteOperatoire;
            dbObject.AR_Prevision = blObject.Prevision;
            dbObject.AR_Nature = (short)blObject.Nature;
            dbObject.AR_DelaiFabrication = blObject.DelaiFabrication;
            dbObject.AR_NbColis = blObject.NombreColis;
            dbObject.AR_DelaiPeremption = blObject.DelaiPeremption;
            dbObject.AR_DelaiSecurite = blObject.DelaiSecurite;
            dbObject.AR_Fictif = (short)(blObject.Fictif ? 1 : 0);
            dbObject.AR_SousTraitance = (short)(blObject.SousTraitance ? 1 : 0);
            dbObject.AR_TypeLancement = (short)blObject.TypeLancement;
            dbObject.AR_Cycle = (short)blObject.Cycle;
            dbObject.AR_Criticite = (short)blObject.Criticite;

            // Article gamme ou standard ?
            ArticleStandard artStd = blObject as ArticleStandard;
            // Only the columns of the matching subtype are written. A standard article sets
            // AR_Condition and leaves AR_Gamme1/2 as found on the row; a range article does the
            // reverse. An object of neither subtype changes none of them.
            if (artStd != null)
                dbObject.AR_Condition = (short)artStd.IdConditionnement;
            else
            {
                ArticleGamme artGamme = blObject as ArticleGamme;
                if (artGamme != null)
                {
                    dbObject.AR_Gamme1 = (short)artGamme.IdGamme1;
                    dbObject.AR_Gamme2 = (short)artGamme.IdGamme2;
                }
            }

            // cbModification gets the current time with milliseconds removed by the extension,
            // while AR_DateModif holds only the date.
            dbObject.cbModification = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now);

            // Free fields are merged last, after all column assignments.
            MapInfoLibres(dbObject, blObject);
        }

        /// <summary>
        /// Every criteria, whatever its content, is combined by AND with a condition excluding rows
        /// where AR_Type is 2. The SQL column name is used, so this condition is not translated
        /// through the property dictionary.
        /// </summary>
        protected override Criteria PreTraitementCriteria(Criteria criteria)
        {
            return new CriteriaLogical(LogicalOperator.And,
                new Criteria[] { criteria, GetAllowedTypeRestrictionCriteria(true) });
        }

        /// <summary>
        /// Loads the statistic labels once per read, so AddToArticleStatistiqueList can resolve
        /// labels for each row without another query.
        /// </summary>
        protected override void PreLoadDataForReading()
        {
            _intituleStatistiques = HelperHolder.IntituleStatistiquesMapper.GetIntituleStatistiques();
        }

        /// <summary>
        /// Empties and drops the label cache. A row with a non-empty statistic mapped after this
        /// call reaches AddToArticleStatistiqueList while the cache is null.
        /// </summary>
        protected override void ReleaseLoadedDataForReading()
        {
            _intituleStatistiques?.Clear();
            _intituleStatistiques = null;
        }

        #endregion Pass-Through

        #region Pre/Post traitements métier spécifiques ArticleDal

        /// <summary>
        /// Loads the family named by the row's FA_CodeFamille, so the family code must already be
        /// on the row. The family is used by MapFamille and MapInsertFraisFixe without a null
        /// check, so a matching family is required. When the boolean flag is set, family defaults
        /// overwrite many columns; otherwise only the article's five statistics are copied.
        /// </summary>
        protected override void PreInsert(Article article, F_ARTICLE fArticle, bool useSageProcess)
        {
            FamilleData fFamille = HelperHolder.FamilleDataReader.GetFamille(fArticle.FA_CodeFamille);

            if (useSageProcess)
                MapFamille(fArticle, fFamille);
            else
                MapStatistiques(article, fArticle);

            // Fixed costs are resolved after the family is known, because any fixed-cost part the
            // article leaves empty falls back to the family's values.
            MapInsertFraisFixe(fArticle, article, fFamille);

            // Reference, type, stock tracking, bill of materials and SaisieVar are written again
            // after MapFamille, so family values never replace them.
            fArticle.AR_Ref = TextHelperCommon.LimitText(article.Reference, 18);
            fArticle.AR_Type = (short)article.TypeArticle;
            fArticle.AR_SuiviStock = (short)article.TypeSuiviStock;
            fArticle.AR_Nomencl = (short)article.TypeNomenclature;
            fArticle.AR_SaisieVar = (short)(article.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
            // On insert both dates are set to today, whatever the row held before.
            fArticle.AR_DateCreation = DateTime.Today;
            fArticle.AR_DateModif = fArticle.AR_DateCreation;

            // Article gamme
            ArticleGamme artGamme = article as ArticleGamme;
            // For a range article with a first range id above 0, AR_Condition is forced to 0, so a
            // range article never carries a packaging id.
            if (artGamme != null)
            {
                fArticle.AR_Gamme1 = (short)artGamme.IdGamme1;
                fArticle.AR_Gamme2 = (short)artGamme.IdGamme2;

                // Renseignement Condition = renseignement d'un article standard -> correction sur InsertData
                if (artGamme.IdGamme1 > 0)
                    fArticle.AR_Condition = (short)(0);
            }

            // Article standard
            ArticleStandard artStd = article as ArticleStandard;
            // A standard article always writes its packaging id, including 0.
            if (artStd != null)
                fArticle.AR_Condition = (short)(artStd.IdConditionnement);

            // Runs last so that the range checks see the final values. For example, a non-range
            // type has its range ids reset to 0 there.
            CheckMappedValues(fArticle);
        }

        /// <summary>
        /// Fixed costs are written onto the stored row without family fallback. When the article
        /// carries a statistics list, its five raw statistic values are replaced by those read back
        /// from the database through GetByCriteria, and then passed to the statistics reader.
        /// </summary>
        protected override void PreUpdate(Article blObjectType, F_ARTICLE dbObject)
        {
            MapUpdateFraisFixe(dbObject, blObjectType);

            // Statistiques
            if (blObjectType.StatistiqueArticles != null && blObjectType.StatistiqueArticles.Any())
            {
                Criteria criteria =
                    new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals,
                    blObjectType.Reference);

                // This read goes through the criteria pipeline and PreTraitementCriteria like any
                // other GetByCriteria call, and it needs the label cache to map a row with
                // statistics.
                Article article = GetByCriteria(criteria).FirstOrDefault();
                blObjectType.Statistique1 = article.Statistique1;
                blObjectType.Statistique2 = article.Statistique2;
                blObjectType.Statistique3 = article.Statistique3;
                blObjectType.Statistique4 = article.Statistique4;
                blObjectType.Statistique5 = article.Statistique5;

                HelperHolder.ArticleStatistiqueReader.MapStatistiques(blObjectType);
            }
        }

        #endregion Pre/Post traitements métier spécifiques ArticleDal

        #region Méthodes non implémentées issues d'ArticleDal ou ArticleGammeDal
        #region ArticleDal

        /// <summary>
        /// Builds a new object of the same subtype holding only the reference, purchase price and
        /// sale price.
        /// </summary>
        public Article CloneForTracking(Article article)
        {
            Article result = null;

            if (article is ArticleGamme)
                result = new ArticleGamme();
            else if (article is ArticleStandard)
                result = new ArticleStandard();

            result.Reference = article.Reference;

            result.PrixAchat = article.PrixAchat;
            result.PrixVente = article.PrixVente;

            return result;
        }

        public TrackingInfo GetUpdateTrackingInfo(Article oldFArticle, Article newFArticle, Guid? guidUtilisateur)
        {
            return null;
        }

        #endregion ArticleDal

        #region ArticleGammeDal

        /// <summary>
        /// Builds a NotEqualTo comparison against the value 2. A true argument targets the column
        /// AR_Type; false targets the property name TypeArticle, which the dictionary maps to the
        /// same column. The only call shown passes true.
        /// </summary>
        private Criteria GetAllowedTypeRestrictionCriteria(bool useSqlName)
        {
            string fieldName = "AR_Type";
            if (!useSqlName)
                fieldName = "TypeArticle";

            return new CriteriaComparison(fieldName, ComparisonOperator.NotEqualTo, 2);
        }

        #endregion ArticleGammeDal

        #endregion Méthodes non implémentées issues d'ArticleDal ou ArticleGammeDal

        #region Mapper ArticleDal

        /// <summary>
        /// Builds three new FraisFixe objects from the three column groups. Null types and values
        /// read as 0, so the enum types fall back to the member whose value is 0.
        /// </summary>
        private void MapFraisFixe(Article article, F_ARTICLE fArticle)
        {
            // Frais fixe N°1
            article.FraisFixe1 =
                    new FraisFixe()
                    {
                        Intitule = fArticle.AR_Frais01FR_Denomination,
                        Type1 = (TypeFrais)(fArticle.AR_Frais01FR_Rem01REM_Type ?? 0),
                        Valeur1 = (fArticle.AR_Frais01FR_Rem01REM_Valeur ?? 0),
                        Type2 = (TypeFrais)(fArticle.AR_Frais01FR_Rem02REM_Type ?? 0),
                        Valeur2 = (fArticle.AR_Frais01FR_Rem02REM_Valeur ?? 0),
                        Type3 = (TypeFrais)(fArticle.AR_Frais01FR_Rem03REM_Type ?? 0),
                        Valeur3 = (fArticle.AR_Frais01FR_Rem03REM_Valeur ?? 0)
                    };

            // Frais fixe N°2
            article.FraisFixe2 =
                    new FraisFixe()
                    {
                        Intitule = fArticle.AR_Frais02FR_Denomination,
                        Type1 = (TypeFrais)(fArticle.AR_Frais02FR_Rem01REM_Type ?? 0),
                        Valeur1 = (fArticle.AR_Frais02FR_Rem01REM_Valeur ?? 0),
                        Type2 = (TypeFrais)(fArticle.AR_Frais02FR_Rem02REM_Type ?? 0),
                        Valeur2 = (fArticle.AR_Frais02FR_Rem02REM_Valeur ?? 0),
                        Type3 = (TypeFrais)(fArticle.AR_Frais02FR_Rem03REM_Type ?? 0),
                        Valeur3 = (fArticle.AR_Frais02FR_Rem03REM_Valeur ?? 0)
                    };

            // Frais fixe N°3
            article.FraisFixe3 =
                    new FraisFixe()
                    {
                        Intitule = fArticle.AR_Frais03FR_Denomination,
                        Type1 = (TypeFrais)(fArticle.AR_Frais03FR_Rem01REM_Type ?? 0),
                        Valeur1 = (fArticle.AR_Frais03FR_Rem01REM_Valeur ?? 0),
                        Type2 = (TypeFrais)(fArticle.AR_Frais03FR_Rem02REM_Type ?? 0),
                        Valeur2 = (fArticle.AR_Frais03FR_Rem02REM_Valeur ?? 0),
                        Type3 = (TypeFrais)(fArticle.AR_Frais03FR_Rem03REM_Type ?? 0),
                        Valeur3 = (fArticle.AR_Frais03FR_Rem03REM_Valeur ?? 0)
                    };
        }

        /// <summary>
        /// Permet d'exploiter les données provenant de la DB et de les mettre dans l'objet métier
        /// </summary>
        /// <param name="article"></param>
        private void MapArticleStatistiques(Article article)
        {
            // Rebuilds the statistics list from Statistique1..5 in id order 1 to 5 and skips empty
            // values. The property is replaced, never appended to, and is an empty list rather
            // than null when no statistic is set.
            List<ArticleStatistique> artStatistiques = new List<ArticleStatistique>();

            AddToArticleStatistiqueList(article.Statistique1, artStatistiques, 1);
            AddToArticleStatistiqueList(article.Statistique2, artStatistiques, 2);
            AddToArticleStatistiqueList(article.Statistique3, artStatistiques, 3);
            AddToArticleStatistiqueList(article.Statistique4, artStatistiques, 4);
            AddToArticleStatistiqueList(article.Statistique5, artStatistiques, 5);
            article.StatistiqueArticles = artStatistiques;
        }

        /// <summary>
        /// Null or empty values add nothing. Otherwise the label is looked up in the cache by
        /// statistic id, and the placeholder "Intitulé inconnu" is used when no label has that id.
        /// For example, Statistique3 "Rouge" with no label for id 3 gives the entry (3, "Intitulé
        /// inconnu", "Rouge").
        /// </summary>
        private void AddToArticleStatistiqueList(string statEnumere
            , List<ArticleStatistique> list
            , int id)
        {
            if (string.IsNullOrEmpty(statEnumere)) return;

            IntituleStatistique intituleStat =
                _intituleStatistiques.FirstOrDefault(x => x.Id == id);
            ArticleStatistique artStat =
                new ArticleStatistique()
                {
                    IdStatistique = id,
                    Intitule = intituleStat == null ? "Intitulé inconnu" : intituleStat.Intitule,
                    Valeur = statEnumere
                };

            list.Add(artStat);
        }

        /// <summary>
        /// Merges the business free fields into the row by Name. A matching entry gets its Value
        /// updated and a new name is added. Row entries absent from the business list are kept, and
        /// a null business list leaves the row untouched.
        /// </summary>
        private void MapInfoLibres(F_ARTICLE dbObject, Article blObject)
        {
            //InfoLibre Start
            if (blObject.InfosLibres != null)
            {
                foreach (InfoLibre infoLibre in blObject.InfosLibres)
                {
                    // The row's free fields are searched again for every business entry, so the
                    // cost grows with the product of both counts.
                    InfoLibre existingInfoLibre = dbObject.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    if (existingInfoLibre == null)
                    {
                        dbObject.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        existingInfoLibre.Value = infoLibre.Value;
                    }
                }
            }
            //InfoLibre End
        }

        /// <summary>
        /// Copies the family defaults over the row, including tax code, coefficient, flags,
        /// statistics, units, catalogues, code and criticality. This replaces the values
        /// MapToDbObject wrote for these columns, and the statistics are taken without the
        /// 21-character limit.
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
        /// Cette méthode permet de vérifier les valeurs de certaines propriétés et ajuste leur valeur
        /// en conséquences, permet d'éviter que du "n'importe quoi" soit enregistré (ex : SuiviStock à -100).
        /// </summary>
        /// <param name="fArticle"></param>
        private void CheckMappedValues(F_ARTICLE fArticle)
        {
            // A null application date becomes default(DateTime). A date already set is kept.
            fArticle.AR_DateApplication = fArticle.AR_DateApplication.GetValueOrDefault();
            // Two-state flags outside 0..1, or null, are reset to 0. The same pattern repeats
            // below, except for AR_Publie, which falls back to 1.
            if (fArticle.AR_HorsStat == null || fArticle.AR_HorsStat.Value < 0 || fArticle.AR_HorsStat.Value > 1)
                fArticle.AR_HorsStat = 0;
            // Nature outside 0..3 becomes 2. A null Nature is left null, because comparisons with
            // null are false. AR_SuiviStock below follows the same null rule.
            if (fArticle.AR_Nature < 0 || fArticle.AR_Nature > 3)
                fArticle.AR_Nature = 2;
            if (fArticle.AR_Prevision == null || fArticle.AR_Prevision.Value < 0 || fArticle.AR_Prevision.Value > 1)
                fArticle.AR_Prevision = 0;
            if (fArticle.AR_PrixVen == null || fArticle.AR_PrixVen.Value < 0)
                fArticle.AR_PrixVen = 0;
            if (fArticle.AR_Fictif == null || fArticle.AR_Fictif.Value < 0 || fArticle.AR_Fictif.Value > 1)
                fArticle.AR_Fictif = 0;
            // Any type other than Gamme, including null, clears both range ids. This runs before
            // the AR_Type range check further down.
            if (fArticle.AR_Type != (int)TypeArticle.Gamme)
            {
                fArticle.AR_Gamme1 = 0;
                fArticle.AR_Gamme2 = 0;
            }
            if (fArticle.AR_VteDebit == null || fArticle.AR_VteDebit.Value < 0 || fArticle.AR_VteDebit.Value > 1)
                fArticle.AR_VteDebit = 0;
            if (fArticle.AR_CoefNouv != null || fArticle.AR_CoefNouv < 0)
                fArticle.AR_CoefNouv = 0;
            if (fArticle.AR_PrixTTC == null || fArticle.AR_PrixTTC.Value < 0 || fArticle.AR_PrixTTC.Value > 1)
                fArticle.AR_PrixTTC = 0;
            if (fArticle.AR_PrixVenNouv == null || fArticle.AR_PrixVenNouv.Value < 0)
                fArticle.AR_PrixVenNouv = 0;
            // An out-of-range or null publication flag defaults to 1, unlike the other flags,
            // which default to 0.
            if (fArticle.AR_Publie == null || fArticle.AR_Publie.Value < 0 || fArticle.AR_Publie.Value > 1)
                fArticle.AR_Publie = 1;
            // An empty shortcut is stored as null.
            if (string.IsNullOrEmpty(fArticle.AR_Raccourci) == true)
                fArticle.AR_Raccourci = null;
            if (fArticle.AR_SaisieVar == null || fArticle.AR_SaisieVar.Value < 0 || fArticle.AR_SaisieVar.Value > 1)
                fArticle.AR_SaisieVar = 0;
            if (fArticle.AR_Sommeil == null || fArticle.AR_Sommeil.Value < 0 || fArticle.AR_Sommeil.Value > 1)
                fArticle.AR_Sommeil = 0;
            if (fArticle.AR_SousTraitance == null || fArticle.AR_SousTraitance.Value < 0 || fArticle.AR_SousTraitance.Value > 1)
                fArticle.AR_SousTraitance = 0;
            if (fArticle.AR_SuiviStock < 0 || fArticle.AR_SuiviStock > 5)
                fArticle.AR_SuiviStock = 0;
            if (fArticle.AR_Transfere == null || fArticle.AR_Transfere.Value < 0 || fArticle.AR_Transfere.Value > 1)
                fArticle.AR_Transfere = 0;
            // A type that is null or outside 0..3 becomes 0. The range ids have already been reset
            // by the earlier check in that case.
            if (fArticle.AR_Type == null || fArticle.AR_Type.Value < 0 || fArticle.AR_Type.Value > 3)
                fArticle.AR_Type = 0;
            // Only null or negative launch types are corrected; there is no upper bound.
            if (fArticle.AR_TypeLancement == null || fArticle.AR_TypeLancement.Value < 0)
                fArticle.AR_TypeLancement = 0;
            // Weight unit is limited to 0..4, and anything else becomes 0.
            if (fArticle.AR_UnitePoids == null || fArticle.AR_UnitePoids.Value < 0 || fArticle.AR_UnitePoids.Value > 4)
                fArticle.AR_UnitePoids = 0;

            // When CO_No holds a value, it is kept only if the packaging mapper finds an entry for
            // this reference and number; otherwise it becomes 0. RP_CodeDefaut is cleared whenever
            // CO_No has a value, even 0.
            if (fArticle.CO_No.HasValue)
            {
                if (HelperHolder.ConditionnementArticleMapper.GetByArRefAndCONo(fArticle.AR_Ref, fArticle.CO_No.Value) == null)
                    fArticle.CO_No = 0;

                // Si CO_No est renseigné, RP_CodeDefaut est vidé (pas de contrainte)
                fArticle.RP_CodeDefaut = null;
            }
        }

        /// <summary>
        /// Used by PreInsert when family defaults are not applied. It copies the five statistics as
        /// given, with no 21-character limit and no conversion of null to an empty string.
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
        /// Runs the fixed-cost insertion logic once per slot. Each call receives a getter and
        /// setters bound to that slot's columns and the family values for the same slot, with null
        /// family types and values turned into 0.
        /// </summary>
        private void MapInsertFraisFixe(F_ARTICLE fArticle, Article article, FamilleData fFamille)
        {
            MapInsertFraisFixe(article.FraisFixe1,
                () => fArticle.AR_Frais01FR_Denomination,
                (x) => fArticle.AR_Frais01FR_Denomination = x,
                (x) => fArticle.AR_Frais01FR_Rem01REM_Type = x,
                (x) => fArticle.AR_Frais01FR_Rem01REM_Valeur = x,
                (x) => fArticle.AR_Frais01FR_Rem02REM_Type = x,
                (x) => fArticle.AR_Frais01FR_Rem02REM_Valeur = x,
                (x) => fArticle.AR_Frais01FR_Rem03REM_Type = x,
                (x) => fArticle.AR_Frais01FR_Rem03REM_Valeur = x,
                fFamille.Frais01FRDenomination,
                fFamille.Frais01FR_Rem01_Type ?? 0,
                fFamille.Frais01FR_Rem01_Valeur ?? 0,
                fFamille.Frais01FR_Rem02_Type ?? 0,
                fFamille.Frais01FR_Rem02_Valeur ?? 0,
                fFamille.Frais01FR_Rem03_Type ?? 0,
                fFamille.Frais01FR_Rem03_Valeur ?? 0);

            MapInsertFraisFixe(article.FraisFixe2,
                () => fArticle.AR_Frais02FR_Denomination,
                (x) => fArticle.AR_Frais02FR_Denomination = x,
                (x) => fArticle.AR_Frais02FR_Rem01REM_Type = x,
                (x) => fArticle.AR_Frais02FR_Rem01REM_Valeur = x,
                (x) => fArticle.AR_Frais02FR_Rem02REM_Type = x,
                (x) => fArticle.AR_Frais02FR_Rem02REM_Valeur = x,
                (x) => fArticle.AR_Frais02FR_Rem03REM_Type = x,
                (x) => fArticle.AR_Frais02FR_Rem03REM_Valeur = x,
                fFamille.Frais02FRDenomination,
                fFamille.Frais02FR_Rem01_Type ?? 0,
                fFamille.Frais02FR_Rem01_Valeur ?? 0,
                fFamille.Frais02FR_Rem02_Type ?? 0,
                fFamille.Frais02FR_Rem02_Valeur ?? 0,
                fFamille.Frais02FR_Rem03_Type ?? 0,
                fFamille.Frais02FR_Rem03_Valeur ?? 0);

            MapInsertFraisFixe(article.FraisFixe3,
                () => fArticle.AR_Frais03FR_Denomination,
                (x) => fArticle.AR_Frais03FR_Denomination = x,
                (x) => fArticle.AR_Frais03FR_Rem01REM_Type = x,
                (x) => fArticle.AR_Frais03FR_Rem01REM_Valeur = x,
                (x) => fArticle.AR_Frais03FR_Rem02REM_Type = x,
                (x) => fArticle.AR_Frais03FR_Rem02REM_Valeur = x,
                (x) => fArticle.AR_Frais03FR_Rem03REM_Type = x,
                (x) => fArticle.AR_Frais03FR_Rem03REM_Valeur = x,
                fFamille.Frais03FRDenomination,
                fFamille.Frais03FR_Rem01_Type ?? 0,
                fFamille.Frais03FR_Rem01_Valeur ?? 0,
                fFamille.Frais03FR_Rem02_Type ?? 0,
                fFamille.Frais03FR_Rem02_Valeur ?? 0,
                fFamille.Frais03FR_Rem03_Type ?? 0,
                fFamille.Frais03FR_Rem03_Valeur ?? 0);
        }

        /// <summary>
        /// A null fixed cost copies the whole family slot. Otherwise the name is the article's name
        /// cut to 21 characters, or the family name when blank. Types and values are written only
        /// if the resulting name on the row is non-empty; otherwise those columns stay as they are
        /// on the row.
        /// </summary>
        private void MapInsertFraisFixe(FraisFixe fraisFixeDto,
            Func<string> getterFArticleAR_FraisFR_Denomination,
            Action<string> setterFArticleAR_FraisFR_Denomination,
            Action<short> setterFArticleAR_FraisFR_Rem01REM_Type,
            Action<decimal> setterFArticleAR_FraisFR_Rem01REM_Valeur,
            Action<short> setterFArticleAR_FraisFR_Rem02REM_Type,
            Action<decimal> setterFArticleAR_FraisFR_Rem02REM_Valeur,
            Action<short> setterFArticleAR_FraisFR_Rem03REM_Type,
            Action<decimal> setterFArticleAR_FraisFR_Rem03REM_Valeur,
            String fFamilleFraisFR_Denomination,
            short fFamilleFA_FraisFR_Rem01RemType,
            Decimal fFamilleFA_FraisFR_Rem01Valeur,
            short fFamilleFA_FraisFR_Rem02RemType,
            Decimal fFamilleFA_FraisFR_Rem02Valeur,
            short fFamilleFA_FraisFR_Rem03RemType,
            Decimal fFamilleFA_FraisFR_Rem03Valeur)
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

            // The name is read back through the getter, so a family name used as fallback also
            // enables the type and value mapping.
            if (!string.IsNullOrEmpty(getterFArticleAR_FraisFR_Denomination()))
            {
                // RangeFraisFixe rewrites the caller's FraisFixe object, so after insert the
                // article shows the compacted order.
                RangeFraisFixe(fraisFixeDto);

                // After compaction, each slot with a non-zero value takes the article's type and
                // value, and each zero slot falls back to the family. For example, article values
                // (0, 5, 0) become (5, 0, 0), so slot 1 gets the article's amount and slots 2 and
                // 3 get the family's.
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem01REM_Type,
                    setterFArticleAR_FraisFR_Rem01REM_Valeur,
                    fFamilleFA_FraisFR_Rem01RemType,
                    fFamilleFA_FraisFR_Rem01Valeur,
                    fraisFixeDto.Type1,
                    fraisFixeDto.Valeur1);

                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem02REM_Type,
                    setterFArticleAR_FraisFR_Rem02REM_Valeur,
                    fFamilleFA_FraisFR_Rem02RemType,
                    fFamilleFA_FraisFR_Rem02Valeur,
                    fraisFixeDto.Type2,
                    fraisFixeDto.Valeur2);

                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem03REM_Type,
                    setterFArticleAR_FraisFR_Rem03REM_Valeur,
                    fFamilleFA_FraisFR_Rem03RemType,
                    fFamilleFA_FraisFR_Rem03Valeur,
                    fraisFixeDto.Type3,
                    fraisFixeDto.Valeur3);
            }
        }

        /// <summary>
        /// Moves the non-zero type/value pairs to the front in their original order and fills the
        /// rest with the default pair, always leaving exactly three. For example, values (0, 3, 7)
        /// with types (A, B, C) become (B 3, C 7, Pourcentage 0).
        /// </summary>
        private void RangeFraisFixe(FraisFixe fraisFixe)
        {
            List<Tuple<TypeFrais, decimal>> lstTypeFraisValeur = new List<Tuple<TypeFrais, decimal>>();

            if (fraisFixe.Valeur1 != 0)
                lstTypeFraisValeur.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type1, fraisFixe.Valeur1));

            if (fraisFixe.Valeur2 != 0)
                lstTypeFraisValeur.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type2, fraisFixe.Valeur2));

            if (fraisFixe.Valeur3 != 0)
                lstTypeFraisValeur.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type3, fraisFixe.Valeur3));

            // At most three pairs are added above, so this loop only pads and never shortens the
            // list.
            while (lstTypeFraisValeur.Count < 3)
            {
                lstTypeFraisValeur.Add(GetTypeFraisValeurDefaut());
            }

            Tuple<TypeFrais, decimal> newTypeFraisValeur1 = lstTypeFraisValeur[0];
            Tuple<TypeFrais, decimal> newTypeFraisValeur2 = lstTypeFraisValeur[1];
            Tuple<TypeFrais, decimal> newTypeFraisValeur3 = lstTypeFraisValeur[2];
            fraisFixe.Type1 = newTypeFraisValeur1.Item1;
            fraisFixe.Valeur1 = newTypeFraisValeur1.Item2;
            fraisFixe.Type2 = newTypeFraisValeur2.Item1;
            fraisFixe.Valeur2 = newTypeFraisValeur2.Item2;
            fraisFixe.Type3 = newTypeFraisValeur3.Item1;
            fraisFixe.Valeur3 = newTypeFraisValeur3.Item2;
        }

        /// <summary>
        /// A zero article value counts as "not set" and takes both type and value from the family,
        /// so the article cannot store a zero that overrides a non-zero family value on insert.
        /// </summary>
        private void MapInsertFraisFixeTypeValeur(Action<short> setterFraisType,
            Action<decimal> setterFraisValeur,
            short fraisTypeFamille,
            decimal fraisValeurFamille,
            TypeFrais typeFrais,
            decimal fraisFixeValeur)
        {
            if (fraisFixeValeur != 0)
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
        /// The padding pair used by RangeFraisFixe: Pourcentage with value 0.
        /// </summary>
        private Tuple<TypeFrais, decimal> GetTypeFraisValeurDefaut()
        {
            return new Tuple<TypeFrais, decimal>(TypeFrais.Pourcentage, 0);
        }

        /// <summary>
        /// Update counterpart of MapInsertFraisFixe. It binds each slot's columns but passes no
        /// family values, so nothing falls back to the family on update.
        /// </summary>
        private void MapUpdateFraisFixe(F_ARTICLE fArticle, Article article)
        {
            MapUpdateFraisFixe(article.FraisFixe1,
                () => fArticle.AR_Frais01FR_Denomination,
                (x) => fArticle.AR_Frais01FR_Denomination = x,
                (x) => fArticle.AR_Frais01FR_Rem01REM_Type = x,
                (x) => fArticle.AR_Frais01FR_Rem01REM_Valeur = x,
                (x) => fArticle.AR_Frais01FR_Rem02REM_Type = x,
                (x) => fArticle.AR_Frais01FR_Rem02REM_Valeur = x,
                (x) => fArticle.AR_Frais01FR_Rem03REM_Type = x,
                (x) => fArticle.AR_Frais01FR_Rem03REM_Valeur = x);

            MapUpdateFraisFixe(article.FraisFixe2,
                () => fArticle.AR_Frais02FR_Denomination,
                (x) => fArticle.AR_Frais02FR_Denomination = x,
                (x) => fArticle.AR_Frais02FR_Rem01REM_Type = x,
                (x) => fArticle.AR_Frais02FR_Rem01REM_Valeur = x,
                (x) => fArticle.AR_Frais02FR_Rem02REM_Type = x,
                (x) => fArticle.AR_Frais02FR_Rem02REM_Valeur = x,
                (x) => fArticle.AR_Frais02FR_Rem03REM_Type = x,
                (x) => fArticle.AR_Frais02FR_Rem03REM_Valeur = x);

            MapUpdateFraisFixe(article.FraisFixe3,
                () => fArticle.AR_Frais03FR_Denomination,
                (x) => fArticle.AR_Frais03FR_Denomination = x,
                (x) => fArticle.AR_Frais03FR_Rem01REM_Type = x,
                (x) => fArticle.AR_Frais03FR_Rem01REM_Valeur = x,
                (x) => fArticle.AR_Frais03FR_Rem02REM_Type = x,
                (x) => fArticle.AR_Frais03FR_Rem02REM_Valeur = x,
                (x) => fArticle.AR_Frais03FR_Rem03REM_Type = x,
                (x) => fArticle.AR_Frais03FR_Rem03REM_Valeur = x);
        }

        /// <summary>
        /// A null fixed cost leaves the whole slot on the row unchanged. Otherwise the name is
        /// replaced only when the business name is not null, the pairs are compacted in place on
        /// the business object, and each slot is written through MapUpdateFraisFixeValeurEtType.
        /// </summary>
        private void MapUpdateFraisFixe(FraisFixe fraisFixe,
            Func<string> getterFraisFixeDenomination,
            Action<string> setterFraisFixeDenomination,
            Action<short> setterFraisFixeType1,
            Action<decimal> setterFraisFixeValeur1,
            Action<short> setterFraisFixeType2,
            Action<decimal> setterFraisFixeValeur2,
            Action<short> setterFraisFixeType3,
            Action<decimal> setterFraisFixeValeur3)
        {
            if (fraisFixe != null)
            {
                // Only null skips the rename, so an empty string does replace the stored name.
                if (fraisFixe.Intitule != null)
                    setterFraisFixeDenomination(TextHelperCommon.LimitText(fraisFixe.Intitule, 21));

                RangeFraisFixe(fraisFixe);

                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination,
                    fraisFixe.Type1,
                    fraisFixe.Valeur1,
                    setterFraisFixeType1,
                    setterFraisFixeValeur1);

                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination,
                    fraisFixe.Type2,
                    fraisFixe.Valeur2,
                    setterFraisFixeType2,
                    setterFraisFixeValeur2);

                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination,
                    fraisFixe.Type3,
                    fraisFixe.Valeur3,
                    setterFraisFixeType3,
                    setterFraisFixeValeur3);
            }
        }

        /// <summary>
        /// The article's value and type are written only when the value is non-zero and the row's
        /// current name, read after any rename, is non-empty. Otherwise both are reset to 0, so a
        /// slot whose name is empty ends with all three pairs at 0.
        /// </summary>
        private void MapUpdateFraisFixeValeurEtType(Func<string> getterFraisFixeDenomination,
            TypeFrais typeFraisFixeArticle,
            decimal valeurFraisFixeArticle,
            Action<short> setterFraisFixeType,
            Action<decimal> setterFraisFixeValeur)
        {
            if (valeurFraisFixeArticle != 0 && !string.IsNullOrEmpty(getterFraisFixeDenomination()))
            {
                setterFraisFixeValeur(valeurFraisFixeArticle);
                setterFraisFixeType((short)typeFraisFixeArticle);
            }
            else
            {
                setterFraisFixeValeur(0);
                setterFraisFixeType((short)0);
            }
        }

        #endregion Mapper ArticleDal
    }
}
