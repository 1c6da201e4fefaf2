/*
 * Converts article rows (F_ARTICLE) to and from Article business objects, which are built as
 * ArticleGamme or ArticleStandard, and prepares rows for insert and update. On the read side,
 * PreLoadDataForReading fills _intituleStatistiques. MapToBusinessObject then copies the columns
 * and uses that list to build StatistiqueArticles, and ReleaseLoadedDataForReading drops the list.
 * On the write side, MapToDbObject copies values and clamps them. PreInsert adds family defaults
 * and fixed charges, then normalizes the row through CheckMappedValues, while PreUpdate merges
 * fixed charges and reloads the stored statistics. The three fixed-charge column groups are
 * handled by shared routines that receive getter and setter delegates and move non-zero amounts
 * into the first slots.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework.Common.Interfaces;
using SageFramework2.Dal.I8_01;

namespace SageFramework2.BL.I8_01
{
    /// <summary>
    /// Article mapper built on the shared AbstractMapper, with F_ARTICLE as the row type and
    /// F_ARTICLERepository for data access; most methods here are overrides called by that base
    /// class.
    /// </summary>
    internal class ArticleMapper : 
        AbstractMapper<Article, F_ARTICLE, F_ARTICLERepository>,
        SageFramework.Common.Interfaces.IArticleMapper
    {
        private const string SqlFieldNameArRef = "AR_Ref";
        
        /// <summary>
        /// Statistic labels used while reading; PreLoadDataForReading sets the list and
        /// ReleaseLoadedDataForReading empties it and sets it to null, so it is only filled between
        /// those two calls.
        /// </summary>
        public List<IntituleStatistique> _intituleStatistiques;

        public ArticleMapper(
            IHelperHolder helperHolder
            )
            : base(helperHolder)
        {
        }

        /// <summary>
        /// Looks up the row by reference through a parameterised WHERE clause and returns its
        /// cbMarq.
        /// </summary>
        public int GetCbMarq(string reference)
        {
            var repository = GetNewRepository();
            string whereClause = $"{SqlFieldNameArRef} = @{SqlFieldNameArRef}";
            var parameters = new List<SqlParameter>
            {
                new SqlParameter($"@{SqlFieldNameArRef}", reference)
            };

            // FirstOrDefault plus the null-conditional gives 0 when no row matches, so callers
            // cannot tell a missing article from a row whose cbMarq is 0.
            return repository.GetByWhere(whereClause, parameters, null, 0, 0)
                .FirstOrDefault()?.cbMarq ?? 0;
        }

        /// <summary>
        /// Returns the first article whose AR_Ref equals the reference, or null when none matches.
        /// </summary>
        public Article GetArticle(string reference)
        {
            // A null or empty reference returns null at once, with no query.
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            var criteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, reference);
            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Thin public entry point over the base GetByCriteria; a pageNumber and rowsPerPage of 0
        /// are passed through unchanged.
        /// </summary>
        public List<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Counts the articles matching the criteria through the base GetCountByCriteria; the
        /// criteria pass through PreTraitementCriteria like a read does.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            return GetCountByCriteria(criteria);
        }

        /// <summary>
        /// Copies descriptive, pricing, statistic and free-info values from one article to another.
        /// Reference, CodeFamille and TypeArticle are among the properties left untouched, so the
        /// target keeps its own identity and subtype.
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

            // Subtype fields are copied only when both articles have the same TypeArticle.
            // TypeArticle has to agree with the runtime subtype, because the results of the as
            // casts are used without a null check.
            if (articleFrom.TypeArticle == TypeArticle.Gamme && articleTo.TypeArticle == TypeArticle.Gamme)
            {
                var gamme = articleFrom as ArticleGamme;
                (articleTo as ArticleGamme).IdGamme1 = gamme.IdGamme1;
                (articleTo as ArticleGamme).IdGamme2 = gamme.IdGamme2;
            }
            // Same rule for standard articles: only IdConditionnement is carried over, and only
            // when both sides are Standard.
            if (articleFrom.TypeArticle == TypeArticle.Standard && articleTo.TypeArticle == TypeArticle.Standard)
            {
                var gamme = articleFrom as ArticleStandard;
                (articleTo as ArticleStandard).IdConditionnement = gamme.IdConditionnement;
            }
            // The creation data is copied last, after the subtype branches; CopyData itself leaves
            // UtilisateurCreateur null on articles built by MapToBusinessObject.
            articleTo.DateCreation = articleFrom.DateCreation;
            articleTo.UtilisateurCreateur = articleFrom.UtilisateurCreateur;
        }

        /// <summary>
        /// Maps business property names (and indexed StatistiqueArticles paths) to F_ARTICLE column
        /// names. Dictionary.Add throws on a key that is already present, so each key may appear
        /// once.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Reference maps to the same AR_Ref column that GetCbMarq and GetArticle query
            // directly.
            dicoToComplete.Add(nameof(Article.Reference), SqlFieldNameArRef);
            dicoToComplete.Add(nameof(Article.CodeBarres), "AR_CodeBarre");
            dicoToComplete.Add(nameof(Article.Coefficient), "AR_Coef");
            dicoToComplete.Add(nameof(Article.Contremarque), "AR_Contremarque");
            dicoToComplete.Add(nameof(Article.DelaiLivraison), "AR_Delai");
            dicoToComplete.Add(nameof(Article.Intitule), "AR_Design");
            dicoToComplete.Add(nameof(Article.CodeEDI), "AR_EdiCode");
            dicoToComplete.Add(nameof(Article.TypeEscompte), "AR_Escompte");
            dicoToComplete.Add(nameof(Article.FacturationForfait), "AR_FactForfait");
            dicoToComplete.Add(nameof(Article.FacturationPoids), "AR_FactPoids");
            dicoToComplete.Add(nameof(Article.Garantie), "AR_Garantie");
            dicoToComplete.Add(nameof(Article.HorsStatistique), "AR_HorsStat");
            dicoToComplete.Add(nameof(Article.Langue1), "AR_Langue1");
            dicoToComplete.Add(nameof(Article.Langue2), "AR_Langue2");
            dicoToComplete.Add(nameof(Article.NonImpression), "AR_NotImp");
            dicoToComplete.Add(nameof(Article.Photo), "AR_Photo");
            dicoToComplete.Add(nameof(Article.PoidsBrut), "AR_PoidsBrut");
            dicoToComplete.Add(nameof(Article.PoidsNet), "AR_PoidsNet");
            dicoToComplete.Add(nameof(Article.PrixAchat), "AR_PrixAch");
            dicoToComplete.Add(nameof(Article.PrixVente), "AR_PrixVen");
            dicoToComplete.Add(nameof(Article.Publie), "AR_Publie");
            dicoToComplete.Add(nameof(Article.EstEnSommeil), "AR_Sommeil");
            dicoToComplete.Add(nameof(Article.Statistique1), "AR_Stat01");
            dicoToComplete.Add(nameof(Article.Statistique2), "AR_Stat02");
            dicoToComplete.Add(nameof(Article.Statistique3), "AR_Stat03");
            dicoToComplete.Add(nameof(Article.Statistique4), "AR_Stat04");
            dicoToComplete.Add(nameof(Article.Statistique5), "AR_Stat05");
            dicoToComplete.Add(nameof(Article.Transfere), "AR_Transfere");
            dicoToComplete.Add(nameof(Article.UnitePoids), "AR_UnitePoids");
            dicoToComplete.Add(nameof(Article.IdUniteVente), "AR_UniteVen");
            dicoToComplete.Add(nameof(Article.VenteAuDebit), "AR_VteDebit");
            dicoToComplete.Add(nameof(Article.IdCatalogue1), "CL_No1");
            dicoToComplete.Add(nameof(Article.IdCatalogue2), "CL_No2");
            dicoToComplete.Add(nameof(Article.IdCatalogue3), "CL_No3");
            dicoToComplete.Add(nameof(Article.IdCatalogue4), "CL_No4");
            dicoToComplete.Add(nameof(Article.CodeFamille), "FA_CodeFamille");
            dicoToComplete.Add(nameof(Article.PrixUnitaireNet), "AR_PUNet");
            dicoToComplete.Add(nameof(Article.EstEnPrixTTTC), "AR_PrixTTC");
            dicoToComplete.Add(nameof(Article.TypeSuiviStock), "AR_SuiviStock");
            dicoToComplete.Add(nameof(Article.Substitut), "AR_Substitut");
            dicoToComplete.Add(nameof(Article.CodeFiscal), "AR_CodeFiscal");
            dicoToComplete.Add(nameof(Article.Pays), "AR_Pays");
            dicoToComplete.Add(nameof(Article.SaisieVariable), "AR_SaisieVar");
            dicoToComplete.Add(nameof(Article.QuantiteOperatoire), "AR_QteOperatoire");
            dicoToComplete.Add(nameof(Article.Nature), "AR_Nature");
            dicoToComplete.Add(nameof(Article.DelaiFabrication), "AR_DelaiFabrication");
            dicoToComplete.Add(nameof(Article.NombreColis), "AR_NbColis");
            dicoToComplete.Add(nameof(Article.DelaiPeremption), "AR_DelaiPeremption");
            dicoToComplete.Add(nameof(Article.DelaiSecurite), "AR_DelaiSecurite");
            dicoToComplete.Add(nameof(Article.Fictif), "AR_Fictif");
            dicoToComplete.Add(nameof(Article.SousTraitance), "AR_SousTraitance");
            dicoToComplete.Add(nameof(Article.TypeLancement), "AR_TypeLancement");
            dicoToComplete.Add(nameof(Article.TypeArticle), "AR_Type");
            dicoToComplete.Add(nameof(Article.Cycle), "AR_Cycle");
            dicoToComplete.Add(nameof(Article.Criticite), "AR_Criticite");
            dicoToComplete.Add(nameof(Article.TypeNomenclature), "AR_Nomencl");
            dicoToComplete.Add(nameof(Article.DateCreation), $"AR_DateCreation");
            dicoToComplete.Add(nameof(Article.Createur), $"cbCreateur");
            dicoToComplete.Add(nameof(Article.DateModification), $"AR_DateModif");
            dicoToComplete.Add(nameof(ArticleStandard.IdConditionnement), $"AR_Condition");
            dicoToComplete.Add(nameof(ArticleGamme.IdGamme1), $"AR_Gamme1");
            dicoToComplete.Add(nameof(ArticleGamme.IdGamme2), $"AR_Gamme2");
            // StatistiqueArticles[1] to [5] map to the same AR_Stat01 to AR_Stat05 columns as
            // Statistique1 to Statistique5, so either property path addresses the same column.
            dicoToComplete.Add(@"StatistiqueArticles[1]", "AR_Stat01");
            dicoToComplete.Add(@"StatistiqueArticles[2]", "AR_Stat02");
            dicoToComplete.Add(@"StatistiqueArticles[3]", "AR_Stat03");
            dicoToComplete.Add(@"StatistiqueArticles[4]", "AR_Stat04");
            dicoToComplete.Add(@"StatistiqueArticles[5]", "AR_Stat05");
        }

        /// <summary>
        /// Builds a fresh row for insert with every column given a value. Numeric columns start at
        /// 0, AR_Ref and FA_CodeFamille start as empty strings, most other text columns start as
        /// null, and the date columns use the inherited MinDateValue and ModificationMinDateValue.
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
                AR_PoidsNet = 0m,
                AR_PoidsBrut = 0m,
                AR_UniteVen = 0,
                AR_PrixAch = 0m,
                AR_Coef = 0m,
                AR_PrixVen = 0m,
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
                AR_PUNet = 0m,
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
                AR_CoutStd = 0m,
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
        /// Loads the stored row that an update will modify, matched on the business object's
        /// Reference; FirstOrDefault yields null when no row has that reference.
        /// </summary>
        protected override F_ARTICLE GetDbObjectWithoutFreeFieldsForUpdate(Article blObject)
        {
            return GetNewRepository()
                .GetByWhere("AR_Ref = @AR_Ref", new List<SqlParameter>
                {
                    new SqlParameter("@AR_Ref", blObject.Reference)
                })
                .FirstOrDefault();
        }

        /// <summary>
        /// Free-information field definitions for articles, supplied by the shared InfoLibreHelper.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfoLibreHelper.GetInfoLibreArticle();
        }

        /// <summary>
        /// Each call creates a new repository over the inherited Context, so repositories are not
        /// cached by this mapper.
        /// </summary>
        protected override F_ARTICLERepository GetNewRepository()
        {
            return new F_ARTICLERepository(Context);
        }

        /// <summary>
        /// Stamps the row's cbCreateur with the inherited Createur value.
        /// </summary>
        protected override void ManageCreationData(F_ARTICLE dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// Builds the business object from a row. Nullable numeric columns fall back to 0, and
        /// short flag columns become true only when they equal 1, so null and any other value both
        /// read as false.
        /// </summary>
        protected override Article MapToBusinessObject(F_ARTICLE dbObject)
        {
            Article article = null;
            // AR_Type 1 produces an ArticleGamme; any other value, including null, produces an
            // ArticleStandard.
            if (dbObject.AR_Type == 1)
            {
                article = new ArticleGamme
                {
                    IdGamme1 = dbObject.AR_Gamme1 ?? 0,
                    IdGamme2 = dbObject.AR_Gamme2 ?? 0
                };
            }
            else
            {
                article = new ArticleStandard {
                    IdConditionnement = dbObject.AR_Condition ?? 0
                };
            }

            article.Reference = dbObject.AR_Ref;
            article.CodeBarres = dbObject.AR_CodeBarre;
            article.CodeEDI = dbObject.AR_EdiCode;
            article.CodeFamille = dbObject.FA_CodeFamille;
            article.Coefficient = dbObject.AR_Coef ?? 0m;
            // Example: AR_Contremarque 1 gives true, while 0, 2 or null give false.
            article.Contremarque = dbObject.AR_Contremarque == 1;
            article.DelaiLivraison = (int)(dbObject.AR_Delai ?? 0);
            article.EstEnSommeil = dbObject.AR_Sommeil == 1;
            article.FacturationForfait = dbObject.AR_FactForfait == 1;
            article.FacturationPoids = dbObject.AR_FactPoids == 1;
            article.Garantie = (int)(dbObject.AR_Garantie ?? 0);
            article.HorsStatistique = dbObject.AR_HorsStat == 1;
            article.IdCatalogue1 = (short)(dbObject.CL_No1 ?? 0);
            article.IdCatalogue2 = (short)(dbObject.CL_No2 ?? 0);
            article.IdCatalogue3 = (short)(dbObject.CL_No3 ?? 0);
            article.IdCatalogue4 = (short)(dbObject.CL_No4 ?? 0);
            article.IdUniteVente = dbObject.AR_UniteVen ?? 0;
            article.Intitule = dbObject.AR_Design;
            article.Langue1 = dbObject.AR_Langue1;
            article.Langue2 = dbObject.AR_Langue2;
            article.NonImpression = dbObject.AR_NotImp == 1;
            article.Photo = dbObject.AR_Photo;
            article.PoidsBrut = dbObject.AR_PoidsBrut ?? 0m;
            article.PoidsNet = dbObject.AR_PoidsNet ?? 0m;
            article.PrixAchat = dbObject.AR_PrixAch ?? 0m;
            article.PrixVente = dbObject.AR_PrixVen ?? 0m;
            article.Publie = dbObject.AR_Publie == 1;
            article.Statistique1 = dbObject.AR_Stat01;
            article.Statistique2 = dbObject.AR_Stat02;
            article.Statistique3 = dbObject.AR_Stat03;
            article.Statistique4 = dbObject.AR_Stat04;
            article.Statistique5 = dbObject.AR_Stat05;
            article.Transfere = dbObject.AR_Transfere == 1;
            article.TypeEscompte = (TypeEscompte)(dbObject.AR_Escompte ?? 0);
            article.TypeNomenclature = (TypeNomenclature)(dbObject.AR_Nomencl ?? 0);
            article.TypeSuiviStock = (TypeSuiviStock)(dbObject.AR_SuiviStock ?? 0);
            article.UnitePoids = (UnitePoids)(dbObject.AR_UnitePoids ?? 0);
            article.VenteAuDebit = dbObject.AR_VteDebit == 1;
            article.PrixUnitaireNet = dbObject.AR_PUNet ?? 0m;
            article.EstEnPrixTTTC = dbObject.AR_PrixTTC == 1;
            article.Createur = dbObject.cbCreateur;
            article.DateModification = dbObject.cbModification ?? ModificationMinDateValue;

            // A new free-info collection is filled from the row's GetInfoLibres, so the article
            // does not share the row's list object.
            article.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o => article.InfosLibres.Add(o));

            // Unpacks the three fixed-charge column groups into FraisFixe1 to FraisFixe3.
            MapFraisFixe(article, dbObject);

            // AR_SaisieVar feeds both AutorisationModificationNomenclatureEnSaisie and
            // SaisieVariable, so the two properties read back equal.
            article.AutorisationModificationNomenclatureEnSaisie = dbObject.AR_SaisieVar == 1;
            // A null creation date becomes the inherited MinDateValue; cbModification above falls
            // back to ModificationMinDateValue in the same way.
            article.DateCreation = dbObject.AR_DateCreation ?? MinDateValue;
            article.UtilisateurCreateur = null;
            article.Substitut = dbObject.AR_Substitut;
            article.CodeFiscal = dbObject.AR_CodeFiscal;
            article.Pays = dbObject.AR_Pays;
            article.SaisieVariable = dbObject.AR_SaisieVar == 1;
            article.CoutStandard = dbObject.AR_CoutStd;
            article.QuantiteCompose = dbObject.AR_QteComp;
            article.QuantiteOperatoire = dbObject.AR_QteOperatoire;
            article.Prevision = dbObject.AR_Prevision;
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
            
            // Has to run after Statistique1 to Statistique5 are set, because it builds
            // StatistiqueArticles from them and reads _intituleStatistiques for the labels.
            MapArticleStatistiques(article);
            
            return article;
        }

        /// <summary>
        /// Copies the business object onto the row for both insert and update. A stored creation
        /// date is kept, and the modification date is set to today on every call.
        /// </summary>
        protected override void MapToDbObject(Article blObject, F_ARTICLE dbObject, bool useSageProcess = true)
        {
            // The reference is cut to 18 characters; PreInsert applies the same limit, and the bar
            // code and substitute use it too.
            dbObject.AR_Ref = TextHelperCommon.LimitText(blObject.Reference, 18);
            dbObject.AR_Type = (short)blObject.TypeArticle;
            dbObject.AR_SuiviStock = (short)blObject.TypeSuiviStock;
            dbObject.AR_Nomencl = (short)blObject.TypeNomenclature;
            // AR_SaisieVar is written again further down from SaisieVariable, and that later value
            // is the one that remains on the row.
            dbObject.AR_SaisieVar = (short)(blObject.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
            // A creation date already on the row is kept; only a missing one takes today's date.
            dbObject.AR_DateCreation = dbObject.AR_DateCreation ?? DateTime.Today;
            dbObject.AR_DateModif = DateTime.Today;
            // An empty bar code is stored as null, not as an empty string; a longer one is cut to
            // 18 characters.
            dbObject.AR_CodeBarre = string.IsNullOrEmpty(blObject.CodeBarres)
                ? null
                : TextHelperCommon.LimitText(blObject.CodeBarres, 18);
            // Negative amounts and delays are stored as 0; for example, a Coefficient of -2
            // becomes 0.
            dbObject.AR_Coef = blObject.Coefficient >= 0 ? blObject.Coefficient : 0;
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
            // Photo goes the opposite way from the bar code: null or empty is stored as an empty
            // string, not null, and is not length-limited.
            dbObject.AR_Photo = string.IsNullOrEmpty(blObject.Photo) ? string.Empty : blObject.Photo;
            dbObject.AR_PoidsBrut = blObject.PoidsBrut >= 0 ? blObject.PoidsBrut : 0;
            dbObject.AR_PoidsNet = blObject.PoidsNet >= 0 ? blObject.PoidsNet : 0;
            dbObject.AR_PrixAch = blObject.PrixAchat >= 0 ? blObject.PrixAchat : 0;
            // When no positive sale price is given, the sale price is derived from the purchase
            // price and coefficient. Example: PrixVente 0, PrixAchat 10 and Coefficient 1.5 store
            // 15. The raw business values are used in this product, not the clamped ones above.
            dbObject.AR_PrixVen = blObject.PrixVente > 0 ? blObject.PrixVente : blObject.PrixAchat * blObject.Coefficient;
            dbObject.AR_Publie = (short) (blObject.Publie ? 1 : 0);
            dbObject.AR_Sommeil = (short) (blObject.EstEnSommeil ? 1 : 0);
            // A null statistic becomes an empty string before the 21-character limit, so the row
            // stores "" rather than null.
            dbObject.AR_Stat01 = TextHelperCommon.LimitText(blObject.Statistique1 ?? string.Empty, 21);
            dbObject.AR_Stat02 = TextHelperCommon.LimitText(blObject.Statistique2 ?? string.Empty, 21);
            dbObject.AR_Stat03 = TextHelperCommon.LimitText(blObject.Statistique3 ?? string.Empty, 21);
            dbObject.AR_Stat04 = TextHelperCommon.LimitText(blObject.Statistique4 ?? string.Empty, 21);
            dbObject.AR_Stat05 = TextHelperCommon.LimitText(blObject.Statistique5 ?? string.Empty, 21);
            dbObject.AR_Transfere = (short) (blObject.Transfere ? 1 : 0);
            dbObject.AR_UnitePoids = (short) (blObject.UnitePoids);
            dbObject.AR_UniteVen = blObject.IdUniteVente;
            dbObject.AR_VteDebit = (short) (blObject.VenteAuDebit ? 1 : 0);
            // Negative catalogue ids are stored as 0; for example, IdCatalogue1 -3 gives CL_No1 0.
            dbObject.CL_No1 = (blObject.IdCatalogue1 < 0) ? 0 : blObject.IdCatalogue1;
            dbObject.CL_No2 = (blObject.IdCatalogue2 < 0) ? 0 : blObject.IdCatalogue2;
            dbObject.CL_No3 = (blObject.IdCatalogue3 < 0) ? 0 : blObject.IdCatalogue3;
            dbObject.CL_No4 = (blObject.IdCatalogue4 < 0) ? 0 : blObject.IdCatalogue4;
            dbObject.FA_CodeFamille = blObject.CodeFamille;
            dbObject.AR_PUNet = blObject.PrixUnitaireNet;
            dbObject.AR_PrixTTC = (short) (blObject.EstEnPrixTTTC ? 1 : 0);
            dbObject.AR_SuiviStock = (short) (blObject.TypeSuiviStock);
            // A blank substitute, including one made only of spaces, is stored as null.
            dbObject.AR_Substitut = string.IsNullOrWhiteSpace(blObject.Substitut)
                ? null
                : TextHelperCommon.LimitText(blObject.Substitut, 18);
            dbObject.AR_CodeFiscal = TextHelperCommon.LimitText(blObject.CodeFiscal, 25);
            dbObject.AR_Pays = blObject.Pays;
            dbObject.AR_SaisieVar = (short) (blObject.SaisieVariable ? 1 : 0);
            dbObject.AR_CoutStd = blObject.CoutStandard ?? 0m;
            dbObject.AR_QteComp = blObject.QuantiteCompose;
            dbObject.AR_QteOperatoire = blObject.QuantiteOperatoire;
            dbObject.AR_Prevision = blObject.Prevision;
            dbObject.AR_Nature = (short) blObject.Nature;
            dbObject.AR_DelaiFabrication = blObject.DelaiFabrication;
            dbObject.AR_NbColis = blObject.NombreColis;
            dbObject.AR_DelaiPeremption = blObject.DelaiPeremption;
            dbObject.AR_DelaiSecurite = blObject.DelaiSecurite;
            dbObject.AR_Fictif = (short) (blObject.Fictif ? 1 : 0);
            dbObject.AR_SousTraitance = (short) (blObject.SousTraitance ? 1 : 0);
            dbObject.AR_TypeLancement = (short) (blObject.TypeLancement);
            dbObject.AR_Cycle = (short) (blObject.Cycle);
            dbObject.AR_Criticite = (short) (blObject.Criticite);

            // Only the active subtype's columns are written; an ArticleStandard leaves AR_Gamme1
            // and AR_Gamme2 as they already are on the row, and an ArticleGamme leaves
            // AR_Condition.
            if (blObject is ArticleStandard articleStd)
            {
                dbObject.AR_Condition = (short) articleStd.IdConditionnement;
            }
            else if (blObject is ArticleGamme articleGamme)
            {
                dbObject.AR_Gamme1 = (short) articleGamme.IdGamme1;
                dbObject.AR_Gamme2 = (short) articleGamme.IdGamme2;
            }

            // cbModification receives the current time with milliseconds removed, while
            // AR_DateModif above stores only the date.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();

            // Free information is merged into the row last, after all fixed columns are set.
            MapInfoLibres(dbObject, blObject);
        }

        /// <summary>
        /// Wraps whatever criteria are given, null included, in a single-element AND group before
        /// the base class uses them.
        /// </summary>
        protected override Criteria PreTraitementCriteria(Criteria criteria)
        {
            return new CriteriaLogical(LogicalOperator.And, new[] { criteria });
        }

        /// <summary>
        /// Loads the statistic labels once per read, so MapToBusinessObject does not look them up
        /// for each row.
        /// </summary>
        protected override void PreLoadDataForReading()
        {
            _intituleStatistiques = HelperHolder.IntituleStatistiquesMapper.GetIntituleStatistiques();
        }

        /// <summary>
        /// Releases the labels loaded for reading.
        /// </summary>
        protected override void ReleaseLoadedDataForReading()
        {
            // Clear empties the list object itself, so any other holder of the same reference also
            // sees it empty before the field is set to null.
            _intituleStatistiques?.Clear();
            _intituleStatistiques = null;
        }

        /// <summary>
        /// Final preparation of a new row before insert, run with the business object, the row and
        /// the Sage-process flag.
        /// </summary>
        protected override void PreInsert(Article article, F_ARTICLE fArticle, bool useSageProcess)
        {
            // The family is read using the FA_CodeFamille already on the row, and the fixed-charge
            // step below uses it in both branches.
            var fFamille = HelperHolder.FamilleDataReader.GetFamille(fArticle.FA_CodeFamille);

            // With the Sage process, catalogue, statistics, coefficient and the other listed
            // fields are taken from the family, overwriting what the article mapping set. Without
            // it, only the article's five statistics are copied, limited to 21 characters.
            if (useSageProcess)
            {
                MapFamille(fArticle, fFamille);
            }
            else
            {
                MapStatistiques(article, fArticle);
            }

            // Fills the three fixed-charge groups from the article, falling back to the family's
            // values where the article gives none.
            MapInsertFraisFixe(fArticle, article, fFamille);
            
            // Reference, type, stock tracking, nomenclature and the input flag are written again
            // here, so MapFamille cannot leave other values in these columns.
            fArticle.AR_Ref = TextHelperCommon.LimitText(article.Reference, 18);
            fArticle.AR_Type = (short) article.TypeArticle;
            fArticle.AR_SuiviStock = (short) article.TypeSuiviStock;
            fArticle.AR_Nomencl = (short) article.TypeNomenclature;
            fArticle.AR_SaisieVar = (short) (article.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
            // On insert the creation and modification dates are both set to today, whatever the
            // row held before.
            fArticle.AR_DateCreation = DateTime.Today;
            fArticle.AR_DateModif = fArticle.AR_DateCreation.Value;

            // Copies the article's range ids into AR_Gamme1 and AR_Gamme2.
            if (article is ArticleGamme articleGamme)
            {
                fArticle.AR_Gamme1 = (short) articleGamme.IdGamme1;
                fArticle.AR_Gamme2 = (short) articleGamme.IdGamme2;

                // A range article with a first range id above 0 has its packaging column reset to
                // 0; with IdGamme1 0 the column keeps its earlier value.
                if (articleGamme.IdGamme1 > 0)
                {
                    fArticle.AR_Condition = 0;
                }
            }

            // Standard articles store their own packaging id in AR_Condition.
            if (article is ArticleStandard articleStd)
            {
                fArticle.AR_Condition = (short)articleStd.IdConditionnement;
            }

            // Runs last so its range corrections cover the values set by the family, by the
            // article and by the fixed-charge mapping.
            CheckMappedValues(fArticle);
        }

        /// <summary>
        /// Prepares an existing row for update: it merges the fixed charges and, when statistic
        /// entries are supplied, restores the stored statistic values first.
        /// </summary>
        protected override void PreUpdate(Article blObjectType, F_ARTICLE dbObject)
        {
            MapUpdateFraisFixe(dbObject, blObjectType);

            // Statistic handling runs only when StatistiqueArticles has at least one entry; a null
            // or empty list leaves Statistique1 to Statistique5 as given.
            if (blObjectType.StatistiqueArticles != null && blObjectType.StatistiqueArticles.Any())
            {
                Criteria criStatistiqueMappee = new CriteriaComparison(
                    SqlFieldNameArRef,
                    ComparisonOperator.Equals,
                    blObjectType.Reference
                    );
                // Reloads the stored article by reference and copies its five statistic values
                // onto the incoming object, replacing the values the caller set there.
                var articleAvantMapping = GetByCriteria(criStatistiqueMappee).FirstOrDefault();
                blObjectType.Statistique1 = articleAvantMapping.Statistique1;
                blObjectType.Statistique2 = articleAvantMapping.Statistique2;
                blObjectType.Statistique3 = articleAvantMapping.Statistique3;
                blObjectType.Statistique4 = articleAvantMapping.Statistique4;
                blObjectType.Statistique5 = articleAvantMapping.Statistique5;
                // The shared ArticleStatistiqueReader is given the object after the stored
                // statistics have been restored on it.
                HelperHolder.ArticleStatistiqueReader.MapStatistiques(blObjectType);
            }
        }

        /// <summary>
        /// Builds a light copy of the same subtype that carries only Reference, PrixAchat and
        /// PrixVente.
        /// </summary>
        public Article CloneForTracking(Article article)
        {
            Article articleTracking = null;
            if (article is ArticleGamme)
            {
                articleTracking = new ArticleGamme();
            }
            else if (article is ArticleStandard)
            {
                articleTracking = new ArticleStandard();
            }

            articleTracking.Reference = article.Reference;
            articleTracking.PrixAchat = article.PrixAchat;
            articleTracking.PrixVente = article.PrixVente;

            return articleTracking;
        }

        public TrackingInfo GetUpdateTrackingInfo(Article oldFArticle, Article newFArticle, Guid? guidUtilisateur)
        {
            return null;
        }

        /// <summary>
        /// Builds FraisFixe1 to FraisFixe3 from the three column groups; a null type or value reads
        /// as 0.
        /// </summary>
        private void MapFraisFixe(Article article, F_ARTICLE fArticle)
        {
            article.FraisFixe1 = new FraisFixe
            {
                Intitule = fArticle.AR_Frais01FR_Denomination,
                Type1 = (TypeFrais)(fArticle.AR_Frais01FR_Rem01REM_Type ?? 0),
                Valeur1 = fArticle.AR_Frais01FR_Rem01REM_Valeur ?? 0m,
                Type2 = (TypeFrais)(fArticle.AR_Frais01FR_Rem02REM_Type ?? 0),
                Valeur2 = fArticle.AR_Frais01FR_Rem02REM_Valeur ?? 0m,
                Type3 = (TypeFrais)(fArticle.AR_Frais01FR_Rem03REM_Type ?? 0),
                Valeur3 = fArticle.AR_Frais01FR_Rem03REM_Valeur ?? 0m,
            };

            article.FraisFixe2 = new FraisFixe
            {
                Intitule = fArticle.AR_Frais02FR_Denomination,
                Type1 = (TypeFrais)(fArticle.AR_Frais02FR_Rem01REM_Type ?? 0),
                Valeur1 = fArticle.AR_Frais02FR_Rem01REM_Valeur ?? 0m,
                Type2 = (TypeFrais)(fArticle.AR_Frais02FR_Rem02REM_Type ?? 0),
                Valeur2 = fArticle.AR_Frais02FR_Rem02REM_Valeur ?? 0m,
                Type3 = (TypeFrais)(fArticle.AR_Frais02FR_Rem03REM_Type ?? 0),
                Valeur3 = fArticle.AR_Frais02FR_Rem03REM_Valeur ?? 0m,
            };

            article.FraisFixe3 = new FraisFixe
            {
                Intitule = fArticle.AR_Frais03FR_Denomination,
                Type1 = (TypeFrais)(fArticle.AR_Frais03FR_Rem01REM_Type ?? 0),
                Valeur1 = fArticle.AR_Frais03FR_Rem01REM_Valeur ?? 0m,
                Type2 = (TypeFrais)(fArticle.AR_Frais03FR_Rem02REM_Type ?? 0),
                Valeur2 = fArticle.AR_Frais03FR_Rem02REM_Valeur ?? 0m,
                Type3 = (TypeFrais)(fArticle.AR_Frais03FR_Rem03REM_Type ?? 0),
                Valeur3 = fArticle.AR_Frais03FR_Rem03REM_Valeur ?? 0m,
            };
        }

        /// <summary>
        /// Builds StatistiqueArticles from the five statistic values, skipping empty ones. Example:
        /// only Statistique1 "A" and Statistique3 "B" set give two entries, with ids 1 and 3.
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

        /// <summary>
        /// Adds one entry when the value is non-empty, labelled from the loaded list by matching
        /// id.
        /// </summary>
        private void AddToArticleStatistiqueList(string statEnumere, List<ArticleStatistique> list, int id)
        {
            if (!string.IsNullOrEmpty(statEnumere))
            {
                // Takes the first label whose Id equals the statistic's position 1 to 5; when no
                // label matches, the fixed text "Intitulé inconnu" is used.
                var intituleStatistique = _intituleStatistiques
                    .FirstOrDefault(x => x.Id == id);
                var articleStatistique = new ArticleStatistique
                {
                    IdStatistique = id,
                    Intitule = intituleStatistique == null ? "Intitulé inconnu" : intituleStatistique.Intitule,
                    Valeur = statEnumere
                };
                list.Add(articleStatistique);
            }
        }

        /// <summary>
        /// Merges the business object's free information into the row by name. Existing entries get
        /// the new value, unknown names are added, and row entries absent from the business object
        /// are kept; a null collection leaves the row unchanged.
        /// </summary>
        private void MapInfoLibres(F_ARTICLE dbObject, Article blObject)
        {
            if (blObject.InfosLibres != null)
            {
                foreach (var infoLibre in blObject.InfosLibres)
                {
                    // Matching is by Name only, so two incoming entries with the same name update
                    // the same row entry, and the later one wins.
                    var infoLibreExist = dbObject.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    if (infoLibreExist == null)
                    {
                        dbObject.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        infoLibreExist.Value = infoLibre.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the family's defaults onto the new row, including the fiscal code, coefficient,
        /// billing flags, statistics, catalogues, family code and criticality.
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
        /// Normalizes a row about to be inserted. Null or out-of-range flag and type columns are
        /// reset to defaults, range columns are cleared for articles that are not ranges, and an
        /// unknown packaging id is dropped.
        /// </summary>
        private void CheckMappedValues(F_ARTICLE fArticle)
        {
            // A null application date becomes the default DateTime value, so the column is never
            // left null on insert.
            fArticle.AR_DateApplication = fArticle.AR_DateApplication.GetValueOrDefault();

            // Flag columns take only 0 or 1; null or anything else becomes 0. Example: AR_HorsStat
            // 3 becomes 0.
            if (fArticle.AR_HorsStat == null || fArticle.AR_HorsStat < 0 || fArticle.AR_HorsStat > 1)
            {
                fArticle.AR_HorsStat = 0;
            }
            // Lifted comparisons with null are false, so a null AR_Nature passes through
            // unchanged, while -1 or 5 become 2.
            if (fArticle.AR_Nature < 0 || fArticle.AR_Nature > 3)
            {
                fArticle.AR_Nature = 2;
            }
            if (fArticle.AR_Prevision == null || fArticle.AR_Prevision < 0 || fArticle.AR_Prevision > 1)
            {
                fArticle.AR_Prevision = 0;
            }
            if (fArticle.AR_PrixVen == null || fArticle.AR_PrixVen < 0)
            {
                fArticle.AR_PrixVen = 0m;
            }
            if (fArticle.AR_Fictif == null || fArticle.AR_Fictif < 0 || fArticle.AR_Fictif > 1)
            {
                fArticle.AR_Fictif = 0;
            }
            // Any type other than Gamme, null included, has both range columns set to 0.
            if (fArticle.AR_Type != (short) TypeArticle.Gamme)
            {
                fArticle.AR_Gamme1 = 0;
                fArticle.AR_Gamme2 = 0;
            }
            if (fArticle.AR_VteDebit == null || fArticle.AR_VteDebit < 0 || fArticle.AR_VteDebit > 1)
            {
                fArticle.AR_VteDebit = 0;
            }
            if (fArticle.AR_CoefNouv == null || fArticle.AR_CoefNouv < 0)
            {
                fArticle.AR_CoefNouv = 0;
            }
            if (fArticle.AR_PrixTTC == null || fArticle.AR_PrixTTC < 0 || fArticle.AR_PrixTTC > 1)
            {
                fArticle.AR_PrixTTC = 0;
            }
            if (fArticle.AR_PrixVenNouv == null || fArticle.AR_PrixVenNouv < 0)
            {
                fArticle.AR_PrixVenNouv = 0;
            }
            // Publie is the one flag whose fallback is 1 instead of 0.
            if (fArticle.AR_Publie == null || fArticle.AR_Publie < 0 || fArticle.AR_Publie > 1)
            {
                fArticle.AR_Publie = 1;
            }
            // An empty shortcut is stored as null.
            if (string.IsNullOrEmpty(fArticle.AR_Raccourci))
            {
                fArticle.AR_Raccourci = null;
            }
            if (fArticle.AR_SaisieVar == null || fArticle.AR_SaisieVar < 0 || fArticle.AR_SaisieVar > 1)
            {
                fArticle.AR_SaisieVar = 0;
            }
            if (fArticle.AR_Sommeil == null || fArticle.AR_Sommeil < 0 || fArticle.AR_Sommeil > 1)
            {
                fArticle.AR_Sommeil = 0;
            }
            if (fArticle.AR_SousTraitance == null || fArticle.AR_SousTraitance < 0 || fArticle.AR_SousTraitance > 1)
            {
                fArticle.AR_SousTraitance = 0;
            }
            // Stock tracking accepts 0 to 5; as with AR_Nature, a null value is left as it is.
            if (fArticle.AR_SuiviStock < 0 || fArticle.AR_SuiviStock > 5)
            {
                fArticle.AR_SuiviStock = 0;
            }
            if (fArticle.AR_Transfere == null || fArticle.AR_Transfere < 0 || fArticle.AR_Transfere > 1)
            {
                fArticle.AR_Transfere = 0;
            }
            // This check runs after the range columns were cleared above, so a type reset here
            // from an out-of-range value finds them already at 0.
            if (fArticle.AR_Type == null || fArticle.AR_Type < 0 || fArticle.AR_Type > 3)
            {
                fArticle.AR_Type = 0;
            }
            if (fArticle.AR_TypeLancement == null || fArticle.AR_TypeLancement < 0)
            {
                fArticle.AR_TypeLancement = 0;
            }
            if (fArticle.AR_UnitePoids == null || fArticle.AR_UnitePoids < 0 || fArticle.AR_UnitePoids > 4)
            {
                fArticle.AR_UnitePoids = 0;
            }
            // When a packaging number is set, it is kept only if a packaging entry exists for this
            // reference and number, otherwise it becomes 0. RP_CodeDefaut is cleared in both
            // cases.
            if (fArticle.CO_No != null)
            {
                var conditionnementArticle = HelperHolder.ConditionnementArticleMapper.GetByArRefAndCONo(fArticle.AR_Ref, (int) fArticle.CO_No);
                if (conditionnementArticle == null)
                {
                    fArticle.CO_No = 0;
                }
                fArticle.RP_CodeDefaut = null;
            }
        }

        /// <summary>
        /// Writes the article's own five statistics to the row, each cut to 21 characters; this is
        /// the non-Sage branch of PreInsert.
        /// </summary>
        private void MapStatistiques(Article article, F_ARTICLE fArticle)
        {
            fArticle.AR_Stat01 = TextHelperCommon.LimitText(article.Statistique1, 21);
            fArticle.AR_Stat02 = TextHelperCommon.LimitText(article.Statistique2, 21);
            fArticle.AR_Stat03 = TextHelperCommon.LimitText(article.Statistique3, 21);
            fArticle.AR_Stat04 = TextHelperCommon.LimitText(article.Statistique4, 21);
            fArticle.AR_Stat05 = TextHelperCommon.LimitText(article.Statistique5, 21);
        }

        /// <summary>
        /// Runs the insert merge once per fixed-charge group, passing delegates for that group's
        /// columns and the family's values with nulls turned into 0.
        /// </summary>
        private void MapInsertFraisFixe(F_ARTICLE fArticle, Article article, FamilleData fFamille)
        {
            MapInsertFraisFixe(article.FraisFixe1,
                () => fArticle.AR_Frais01FR_Denomination,
                s => fArticle.AR_Frais01FR_Denomination = s,
                s => fArticle.AR_Frais01FR_Rem01REM_Type = s,
                s => fArticle.AR_Frais01FR_Rem01REM_Valeur = s,
                s => fArticle.AR_Frais01FR_Rem02REM_Type = s,
                s => fArticle.AR_Frais01FR_Rem02REM_Valeur = s,
                s => fArticle.AR_Frais01FR_Rem03REM_Type = s,
                s => fArticle.AR_Frais01FR_Rem03REM_Valeur = s,
                fFamille.Frais01FRDenomination, fFamille.Frais01FR_Rem01_Type ?? 0,
                fFamille.Frais01FR_Rem01_Valeur ?? 0, fFamille.Frais01FR_Rem02_Type ?? 0,
                fFamille.Frais01FR_Rem02_Valeur ?? 0, fFamille.Frais01FR_Rem03_Type ?? 0,
                fFamille.Frais01FR_Rem03_Valeur ?? 0);
            MapInsertFraisFixe(article.FraisFixe2,
                () => fArticle.AR_Frais02FR_Denomination,
                s => fArticle.AR_Frais02FR_Denomination = s,
                s => fArticle.AR_Frais02FR_Rem01REM_Type = s,
                s => fArticle.AR_Frais02FR_Rem01REM_Valeur = s,
                s => fArticle.AR_Frais02FR_Rem02REM_Type = s,
                s => fArticle.AR_Frais02FR_Rem02REM_Valeur = s,
                s => fArticle.AR_Frais02FR_Rem03REM_Type = s,
                s => fArticle.AR_Frais02FR_Rem03REM_Valeur = s,
                fFamille.Frais02FRDenomination, fFamille.Frais02FR_Rem01_Type ?? 0,
                fFamille.Frais02FR_Rem01_Valeur ?? 0, fFamille.Frais02FR_Rem02_Type ?? 0,
                fFamille.Frais02FR_Rem02_Valeur ?? 0, fFamille.Frais02FR_Rem03_Type ?? 0,
                fFamille.Frais02FR_Rem03_Valeur ?? 0);
            MapInsertFraisFixe(article.FraisFixe3,
                () => fArticle.AR_Frais03FR_Denomination,
                s => fArticle.AR_Frais03FR_Denomination = s,
                s => fArticle.AR_Frais03FR_Rem01REM_Type = s,
                s => fArticle.AR_Frais03FR_Rem01REM_Valeur = s,
                s => fArticle.AR_Frais03FR_Rem02REM_Type = s,
                s => fArticle.AR_Frais03FR_Rem02REM_Valeur = s,
                s => fArticle.AR_Frais03FR_Rem03REM_Type = s,
                s => fArticle.AR_Frais03FR_Rem03REM_Valeur = s,
                fFamille.Frais03FRDenomination, fFamille.Frais03FR_Rem01_Type ?? 0,
                fFamille.Frais03FR_Rem01_Valeur ?? 0, fFamille.Frais03FR_Rem02_Type ?? 0,
                fFamille.Frais03FR_Rem02_Valeur ?? 0, fFamille.Frais03FR_Rem03_Type ?? 0,
                fFamille.Frais03FR_Rem03_Valeur ?? 0);
        }

        /// <summary>
        /// Insert merge for one fixed-charge group. With no DTO, the family's name and all three
        /// type and value pairs are used. Otherwise the name comes from the DTO or the family, and
        /// each slot takes the DTO's non-zero amount or the family's pair.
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
            string fFamilleFraisFR_Denomination, short fFamilleFA_FraisFR_Rem01RemType,
            decimal fFamilleFA_FraisFR_Rem01Valeur, short fFamilleFA_FraisFR_Rem02RemType,
            decimal fFamilleFA_FraisFR_Rem02Valeur, short fFamilleFA_FraisFR_Rem03RemType,
            decimal fFamilleFA_FraisFR_Rem03Valeur)
        {
            // A null DTO copies the family's group as it is and returns, with no reordering.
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

            // A blank intitule falls back to the family's name; a given one is cut to 21
            // characters.
            if (string.IsNullOrWhiteSpace(fraisFixeDto.Intitule))
            {
                setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
            }
            else
            {
                setterFArticleAR_FraisFR_Denomination(TextHelperCommon.LimitText(fraisFixeDto.Intitule, 21));
            }

            // The name just written is read back through the getter. When it is empty, the type
            // and value columns of this group are not written and keep what the row held.
            if (!string.IsNullOrEmpty(getterFArticleAR_FraisFR_Denomination()))
            {
                RangeFraisFixe(fraisFixeDto);

                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem01REM_Type,
                    setterFArticleAR_FraisFR_Rem01REM_Valeur, fFamilleFA_FraisFR_Rem01RemType,
                    fFamilleFA_FraisFR_Rem01Valeur, fraisFixeDto.Type1, fraisFixeDto.Valeur1);
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem02REM_Type,
                    setterFArticleAR_FraisFR_Rem02REM_Valeur, fFamilleFA_FraisFR_Rem02RemType,
                    fFamilleFA_FraisFR_Rem02Valeur, fraisFixeDto.Type2, fraisFixeDto.Valeur2);
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem03REM_Type,
                    setterFArticleAR_FraisFR_Rem03REM_Valeur, fFamilleFA_FraisFR_Rem03RemType,
                    fFamilleFA_FraisFR_Rem03Valeur, fraisFixeDto.Type3, fraisFixeDto.Valeur3);
            }
        }

        /// <summary>
        /// Moves the non-zero amounts, with their types, into the first slots in their original
        /// order and fills the rest with (0, 0). Example: values (0, 5, 0) with type T2 give slot 1
        /// = (T2, 5) and slots 2 and 3 = (0, 0). The FraisFixe passed in is changed in place.
        /// </summary>
        private void RangeFraisFixe(FraisFixe fraisFixe)
        {
            var list = new List<Tuple<TypeFrais, decimal>>();

            if (fraisFixe.Valeur1 != 0)
            {
                list.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type1,
                    fraisFixe.Valeur1));
            }

            if (fraisFixe.Valeur2 != 0)
            {
                list.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type2,
                    fraisFixe.Valeur2));
            }

            if (fraisFixe.Valeur3 != 0)
            {
                list.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type3,
                    fraisFixe.Valeur3));
            }

            // Padding makes sure there are exactly three entries, so the indexing below cannot run
            // past the list.
            while (list.Count < 3)
            {
                list.Add(GetTypeFraisValeurDefaut());
            }

            var first = list[0];
            var second = list[1];
            var third = list[2];

            fraisFixe.Type1 = first.Item1;
            fraisFixe.Valeur1 = first.Item2;
            fraisFixe.Type2 = second.Item1;
            fraisFixe.Valeur2 = second.Item2;
            fraisFixe.Type3 = third.Item1;
            fraisFixe.Valeur3 = third.Item2;
        }

        /// <summary>
        /// Writes one slot: the article's type and value when the value is non-zero, otherwise the
        /// family's pair.
        /// </summary>
        private void MapInsertFraisFixeTypeValeur(Action<short> setterFraisType,
            Action<decimal> setterFraisValeur, short fraisTypeFamille,
            decimal fraisValeurFamille, TypeFrais typeFrais, decimal fraisFixeValeur)
        {
            if (fraisFixeValeur != 0)
            {
                setterFraisType((short) typeFrais);
                setterFraisValeur(fraisFixeValeur);
            }
            else
            {
                setterFraisType(fraisTypeFamille);
                setterFraisValeur(fraisValeurFamille);
            }
        }

        /// <summary>
        /// The filler pair used for empty slots: type 0 with value 0.
        /// </summary>
        private Tuple<TypeFrais, decimal> GetTypeFraisValeurDefaut()
        {
            return new Tuple<TypeFrais, decimal>(0, 0);
        }

        /// <summary>
        /// Runs the update merge once per fixed-charge group, passing delegates for that group's
        /// columns.
        /// </summary>
        private void MapUpdateFraisFixe(F_ARTICLE fArticle, Article article)
        {
            MapUpdateFraisFixe(article.FraisFixe1,
                () => fArticle.AR_Frais01FR_Denomination,
                s => fArticle.AR_Frais01FR_Denomination = s,
                s => fArticle.AR_Frais01FR_Rem01REM_Type = s,
                s => fArticle.AR_Frais01FR_Rem01REM_Valeur = s,
                s => fArticle.AR_Frais01FR_Rem02REM_Type = s,
                s => fArticle.AR_Frais01FR_Rem02REM_Valeur = s,
                s => fArticle.AR_Frais01FR_Rem03REM_Type = s,
                s => fArticle.AR_Frais01FR_Rem03REM_Valeur = s);
            MapUpdateFraisFixe(article.FraisFixe2,
                () => fArticle.AR_Frais02FR_Denomination,
                s => fArticle.AR_Frais02FR_Denomination = s,
                s => fArticle.AR_Frais02FR_Rem01REM_Type = s,
                s => fArticle.AR_Frais02FR_Rem01REM_Valeur = s,
                s => fArticle.AR_Frais02FR_Rem02REM_Type = s,
                s => fArticle.AR_Frais02FR_Rem02REM_Valeur = s,
                s => fArticle.AR_Frais02FR_Rem03REM_Type = s,
                s => fArticle.AR_Frais02FR_Rem03REM_Valeur = s);
            MapUpdateFraisFixe(article.FraisFixe3,
                () => fArticle.AR_Frais03FR_Denomination,
                s => fArticle.AR_Frais03FR_Denomination = s,
                s => fArticle.AR_Frais03FR_Rem01REM_Type = s,
                s => fArticle.AR_Frais03FR_Rem01REM_Valeur = s,
                s => fArticle.AR_Frais03FR_Rem02REM_Type = s,
                s => fArticle.AR_Frais03FR_Rem02REM_Valeur = s,
                s => fArticle.AR_Frais03FR_Rem03REM_Type = s,
                s => fArticle.AR_Frais03FR_Rem03REM_Valeur = s);
        }

        /// <summary>
        /// Update merge for one group. A null DTO leaves the row's group unchanged. Otherwise the
        /// name may be replaced, the amounts are moved into the first slots, and each slot is
        /// written or zeroed.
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
                // A null intitule keeps the stored name. Any other value, an empty string
                // included, is written after being cut to 21 characters.
                if (fraisFixe.Intitule != null)
                {
                    setterFraisFixeDenomination(TextHelperCommon.LimitText(fraisFixe.Intitule, 21));
                }

                // Moves the non-zero amounts forward in the DTO before writing, so the row's slots
                // follow the same order.
                RangeFraisFixe(fraisFixe);

                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type1,
                    fraisFixe.Valeur1,
                    setterFraisFixeType1,
                    setterFraisFixeValeur1);
                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type2,
                    fraisFixe.Valeur2,
                    setterFraisFixeType2,
                    setterFraisFixeValeur2);
                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type3,
                    fraisFixe.Valeur3,
                    setterFraisFixeType3,
                    setterFraisFixeValeur3);
            }
        }
        
        /// <summary>
        /// Writes one slot, or zeroes both its type and value.
        /// </summary>
        private void MapUpdateFraisFixeValeurEtType(Func<string> getterFraisFixeDenomination,
            TypeFrais typeFraisFixeArticle, decimal valeurFraisFixeArticle,
            Action<short> setterFraisFixeType, Action<decimal> setterFraisFixeValeur)
        {
            // The name checked is the one on the row after the possible write above. Example:
            // stored name "" with values (4, 0, 0) gives all three slots set to (0, 0); a
            // non-empty name with the same values writes 4 in slot 1.
            if (valeurFraisFixeArticle != 0 &&
                !string.IsNullOrEmpty(getterFraisFixeDenomination()))
            {
                setterFraisFixeValeur(valeurFraisFixeArticle);
                setterFraisFixeType((short) typeFraisFixeArticle);
            }
            else
            {
                setterFraisFixeValeur(0);
                setterFraisFixeType(0);
            }
        }
    }
}
