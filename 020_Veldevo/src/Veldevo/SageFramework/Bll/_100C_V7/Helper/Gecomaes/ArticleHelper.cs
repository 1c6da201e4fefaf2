/*
 * Checks, maps and guards articles for the commercial-management module, converting between the
 * business Article model (standard or gamme subclass) and the F_ARTICLE row. CheckInfosArticle
 * runs before a write: it validates the article and may also correct some of its values in place,
 * and on update it ends with CheckForUpdate, which compares the article against the stored row.
 * MapInsert and MapUpDate then copy the checked article onto a fresh or loaded F_ARTICLE, with
 * fixed fees taken from the article or from its family. Map(F_ARTICLE) rebuilds an Article from a
 * row, and the other Map overloads convert related rows. CheckRelationsArticle runs one existence
 * query per related table and throws at the first table still referencing the article.
 * Per-instance lazy caches hold the statistic labels and the user-cache helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Interface;
using Veldevo.SageFramework.Interface.Helpers;
using F_ARTENUMREF = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ARTENUMREF;
using F_ARTFOURNISS = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ARTFOURNISS;
using F_ARTGAMME = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ARTGAMME;
using F_ARTICLE = Veldevo.SageFramework.Dal._100C_V7.Dto.F_ARTICLE;
using F_ARTICLERepository = Veldevo.SageFramework.Dal._100C_V7.Repository.F_ARTICLERepository;
using F_CATALOGUE = Veldevo.SageFramework.Dal._100C_V5.Dto.F_CATALOGUE;
using F_ENUMGAMME = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ENUMGAMME;
using F_ENUMSTATART = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ENUMSTATART;
using F_FAMILLE = Veldevo.SageFramework.Dal._100C_V5.Dto.F_FAMILLE;
using F_FAMILLERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_FAMILLERepository;
using F_NOMENCLAT = Veldevo.SageFramework.Dal._100C_V5.Dto.F_NOMENCLAT;
using P_GAMMERepository = Veldevo.SageFramework.Dal._100C.Repository.P_GAMMERepository;
using P_INTSTATART = Veldevo.SageFramework.Dal._100C.Dto.P_INTSTATART;
using P_INTSTATARTRepository = Veldevo.SageFramework.Dal._100C.Repository.P_INTSTATARTRepository;
using P_UNITE = Veldevo.SageFramework.Dal._100C.Dto.P_UNITE;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    /// <summary>
    /// Manager and Context, used throughout for managers, repositories and the schema name and
    /// prefix, come from AbstractSageManagerable. One instance keeps its statistic-label cache and
    /// user-cache helper for its whole lifetime.
    /// </summary>
    internal class ArticleHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Filled with the property path of the missing value, for example "Article.Reference",
        /// giving "Le champ 'Article.Reference' est obligatoire !".
        /// </summary>
        private const string MandatoryFieldErrorFormat = "Le champ '{0}' est obligatoire !";

        /// <summary>
        /// Column names MapStatistiqueRow reads from a DataRow. The row must carry all three
        /// columns, whatever query produced it.
        /// </summary>
        private const string StatistiqueFieldNameIntitule = "IntituleStatistique";
        private const string StatistiqueFieldNameIndex = "IndexStatistique";
        private const string StatistiqueFieldNameIntituleValeur = "IntituleValeur";
        /// <summary>
        /// Holds only GestionCommerciale. It is passed to every user-name lookup so that creator
        /// names are resolved for this application only.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        /// <summary>
        /// Left null until the UserCacheHelper property first needs it.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;

        /// <summary>
        /// Filled once by IntituleStatistiqueCollection. Nothing in this class clears it, so label
        /// changes made in the database later are not seen by this instance.
        /// </summary>
        private IEnumerable<IntituleStatistique> _intituleStatistiques;
        /// <summary>
        /// A property rather than a constant, so Context is read on each use. The existence test on
        /// INFORMATION_SCHEMA makes a missing table produce no result set instead of an SQL error.
        /// {0} is filled with the reference by RefArticleExistInQueryResult, which doubles its
        /// quotes first.
        /// </summary>
        private string CheckPresenceInTableFDocLigneFormatedString => @"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_DOCLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "') SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE AR_Ref = '{0}'";
        /// <summary>
        /// Same pattern as the F_DOCLIGNE query, aimed at F_ABOLIGNE. It is shared by the strict
        /// relation check and by the boolean test used during updates.
        /// </summary>
        private string CheckPresenceInTableFAboLigneFormatedString => @"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_ABOLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "') SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ABOLIGNE WHERE AR_Ref = '{0}'";

        /// <summary>
        /// Used when a row has no cbModification, so DateModification always gets a value.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Used for missing creation dates and as AR_DateApplication on new rows.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        public ArticleHelper(ISageManager manager)
            : base(manager)
        {
            // The list has one entry, so user-name lookups are always restricted to commercial
            // management.
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.GestionCommerciale };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        /// <summary>
        /// Created on first access through GetNewUserCacheHelper and reused afterwards, so every
        /// creator-name lookup made by this instance goes through the same helper.
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        /// <summary>
        /// Loads P_INTSTATART rows whose label is neither null nor empty, and keys each one by
        /// cbIndice, which is also the statistic slot number from 1 to 5. A row with a null
        /// cbIndice would make .Value throw InvalidOperationException. The list is built on the
        /// first read only.
        /// </summary>
        private IEnumerable<IntituleStatistique> IntituleStatistiqueCollection
        {
            get
            {
                if (_intituleStatistiques == null)
                {
                    var pIntStatArtRepository = GetNewP_INTSTATARTRepository();
                    Criteria crit1 = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, null);
                    Criteria crit2 = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, string.Empty);
                    Criteria finalCrit = new CriteriaLogical(LogicalOperator.And, crit1, crit2);
                    var fintStatArts = pIntStatArtRepository.GetByCriteria(finalCrit);
                    var intituleStatistiqueList = new List<IntituleStatistique>();
                    foreach (var pIntStatArt in fintStatArts)
                    {
                        var intituleStatistique = new IntituleStatistique { Id = pIntStatArt.cbIndice.Value, Intitule = pIntStatArt.P_IntStatArt };
                        intituleStatistiqueList.Add(intituleStatistique);
                    }
                    _intituleStatistiques = intituleStatistiqueList;
                }
                return _intituleStatistiques;
            }
        }



        /// <summary>
        /// Validates an article before insert (inInsert true) or update (false), throwing on the
        /// first broken rule. It also mutates the article: it uppercases the reference, zeroes
        /// costs on gamme articles, resets production fields outside Fabrication nomenclatures, and
        /// may default the sales unit or clear VenteAuDebit. useSageProcess true skips the sign,
        /// catalogue and statistic checks and prefers correcting values to throwing.
        /// </summary>
        public void CheckInfosArticle(Article article, bool inInsert, bool useSageProcess = true)
        {
            // Written into QuantiteCompose when the nomenclature is not Fabrication.
            const int articleFirstLigne = 1;
            // Enum values are checked first, so every later comparison on TypeArticle,
            // TypeSuiviStock or TypeNomenclature works on a defined value.
            CheckEnumsValueValidity(article);

            if (string.IsNullOrWhiteSpace(article.Reference)) throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.Reference"));

            // Uppercased before the lookup, so the existence test and the stored AR_Ref both use
            // the uppercase form. For example "ab-1" is checked and saved as "AB-1".
            article.Reference = article.Reference.ToUpper();
            CheckReferenceArticle(article.Reference);
            // The loaded row is kept and later passed to CheckForUpdate, which saves a second
            // query on update.
            var fArticle = GetF_ARTICLE(article.Reference);
            if (inInsert && fArticle != null) throw new Exception(string.Format("L'article '{0}' existe déjà !", article.Reference));
            if (!inInsert && fArticle == null) throw new Exception(string.Format("L'article '{0}' n'existe pas !", article.Reference));
            if (string.IsNullOrWhiteSpace(article.Intitule)) throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.Intitule"));
            if (string.IsNullOrWhiteSpace(article.CodeFamille)) throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.CodeFamille"));
            var fFamilleRepository = GetNewF_FAMILLERepository();
            // The family must exist and have FA_Type 0, which the error text calls "Detail". The
            // first matching row is used.
            var prameditre = new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, article.CodeFamille);
            var fFamille = fFamilleRepository.GetByCriteria(prameditre).FirstOrDefault();

            if (fFamille == null) throw new Exception(string.Format("La famille '{0}' n'existe pas !", article.CodeFamille));
            if (fFamille.FA_Type != 0) throw new Exception(string.Format("Le type de la famille '{0}' n'est pas de type {1} !", fFamille.FA_CodeFamille, "Detail"));
            // CheckGammes runs before costs are cleared, and the cleared CoutStandard and
            // PrixUnitaireNet reach AR_CoutStd and AR_PUNet through MapCommon.
            if (article is ArticleGamme articleGamme)
            {
                CheckGammes(articleGamme);
                articleGamme.CoutStandard = 0;
                articleGamme.PrixUnitaireNet = 0;
            }
            // CheckArticleStandard only matters when a conditioning id is set, and it looks that
            // id up through ConditionnementHelper.
            if (article is ArticleStandard articleStandard) CheckArticleStandard(articleStandard);

            CheckInfosLibres(article.InfosLibres);

            // These checks run only outside the Sage process; with useSageProcess true, negative
            // delays, guarantees and weights are instead clamped to zero by MapCommon.
            if (!useSageProcess)
            {
                // The reference is inserted at once, and {0} and {1} stay for the field label and
                // value. For reference "ABC" and DelaiLivraison -2 the message reads "Le délai de
                // livraison de l'article 'ABC' ne peut pas être négatif (valeur=-2) !".
                var msgFormat = "{0}" + string.Format(" de l'article '{0}' ne peut pas être négatif ", article.Reference) + "(valeur={1}) !";

                if (article.DelaiLivraison < 0) throw new Exception(string.Format(msgFormat, "Le délai de livraison", article.DelaiLivraison));

                if (article.Garantie < 0) throw new Exception(string.Format(msgFormat, "La garantie", article.Garantie));

                if (article.PoidsBrut < Decimal.Zero) throw new Exception(string.Format(msgFormat, "Le poids brut", article.PoidsBrut));

                if (article.PoidsNet < Decimal.Zero) throw new Exception(string.Format(msgFormat, "Le poids net", article.PoidsNet));

                // Listed in level order, because CheckCatalogueHierarchie treats each entry as a
                // child of the one before it.
                var catalogueIdList = new List<short>
                {
                    article.IdCatalogue1,
                    article.IdCatalogue2,
                    article.IdCatalogue3,
                    article.IdCatalogue4
                };
                CheckCatalogueHierarchie(catalogueIdList);
                CheckStatistiquesArticle(article);


            }

            // Can change IdUniteVente from 0 to 1 when useSageProcess is true.
            CheckUniteVente(article, useSageProcess);

            // Can clear VenteAuDebit, so anything that reads the flag later sees the corrected
            // value.
            CheckCompatibiliteVenteAuDebit(article, useSageProcess);

            // Any stock tracking other than Aucun cannot be combined with a commercial
            // nomenclature, whether component or compound.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                if (article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose)
                {
                    throw new Exception(string.Format("Le type de suivi de stock '{0}' est incompatible avec le type de nomenclature '{1}' !", article.TypeSuiviStock, article.TypeNomenclature));
                }
            }

            // The in-entry composition change is allowed only for the two commercial nomenclature
            // types; any other type with the flag set throws ArgumentException.
            if (article.AutorisationModificationNomenclatureEnSaisie && (article.TypeNomenclature != TypeNomenclature.CommercialeComposant && article.TypeNomenclature != TypeNomenclature.CommercialeCompose)) throw new ArgumentException(string.Format("Le type de nomenclature {0} ne permet pas la modification de la composition de la nomenclature en saisie !", article.TypeNomenclature));
            // Variable entry needs some nomenclature; with TypeNomenclature.Aucune it is refused.
            if (article.TypeNomenclature == TypeNomenclature.Aucune && article.SaisieVariable) throw new Exception("La saisie variable n'est utilisable que dans le cas d'un article à nomenclature.");

            // Fabrication articles must keep their production values in range, with delays from 0
            // to 999 and parcels from 0 to 9999. Any other type has those fields reset, so stale
            // production data is never written.
            if (article.TypeNomenclature == TypeNomenclature.Fabrication)
            {
                if (article.DelaiFabrication < 0 || article.DelaiFabrication > 999) throw new Exception("La valeur de DelaiFabrication doit être comprise entre 0 et 999.");
                if (article.NombreColis < 0 || article.NombreColis > 9999) throw new Exception("La valeur de NombreColis doit être comprise entre 0 et 9999.");
                if (article.DelaiPeremption < 0 || article.DelaiPeremption > 999) throw new Exception("La valeur de DelaiPeremption doit être comprise entre 0 et 999.");
                if (article.DelaiSecurite < 0 || article.DelaiSecurite > 999) throw new Exception("La valeur de DelaiSecurite doit être comprise entre 0 et 999.");
            }
            else
            {
                article.DelaiFabrication = 0;
                article.NombreColis = 0;
                article.DelaiPeremption = 0;
                article.DelaiSecurite = 0;
                // QuantiteCompose becomes 1 and QuantiteOperatoire becomes 0. MapCommon copies
                // both, which replaces the default of 1 that GetNewF_ARTICLE gives
                // AR_QteOperatoire.
                article.QuantiteCompose = articleFirstLigne;
                article.QuantiteOperatoire = 0;
            }

            // Update checks come last, so they see the article after all the corrections above.
            if (!inInsert) CheckForUpdate(article, fArticle);
        }

        /// <summary>
        /// Sale by measure (VenteAuDebit) is refused for serial or lot tracking and for gamme
        /// articles. For a standard article with a conditioning id, the Sage process silently
        /// clears the flag, while direct mode throws ArgumentException.
        /// </summary>
        private void CheckCompatibiliteVenteAuDebit(Article article, bool useSageProcess)
        {
            if (article.VenteAuDebit)
            {
                if (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot)
                {
                    throw new Exception(string.Format("Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec la vente au débit !", article.TypeSuiviStock.ToString(), article.Reference));
                }
            }
            if (article is ArticleGamme && article.VenteAuDebit)
            {
                throw new ArgumentException("La vente au débit n'est pas compatible avec un article à gamme !");
            }
            var articleStandard = article as ArticleStandard;
            if (articleStandard != null && articleStandard.VenteAuDebit && articleStandard.IdConditionnement > 0)
            {
                if (useSageProcess)
                {
                    article.VenteAuDebit = false;
                }
                else
                {
                    throw new ArgumentException("La vente au débit n'est pas compatible avec des articles à conditionnement !");
                }
            }
        }

        /// <summary>
        /// With the Sage process, unit 0 becomes 1 and no lookup is made. Unit 1 is always accepted
        /// without a lookup. Any other id, including 0 in direct mode, must be found by
        /// ArticleManager.GetUniteVenteById or the method throws.
        /// </summary>
        private void CheckUniteVente(Article article, bool useSageProcess)
        {
            if (useSageProcess && article.IdUniteVente == 0)
            {
                article.IdUniteVente = 1;
                return;
            }
            if (article.IdUniteVente != 1 && Manager.Gecomaes.ArticleManager.GetUniteVenteById(article.IdUniteVente) == null)
            {
                throw new Exception(string.Format("Il n'existe pas d'unité de vente ayant le code '{0}' !", article.IdUniteVente));
            }
        }

        /// <summary>
        /// Passes the article's free-field list, together with the article free-field definitions
        /// from InfoLibreManager, to a new InfoLibreHelper.
        /// </summary>
        private void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var infoLibreHelper = new InfoLibreHelper(Manager);

            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresArticle());
        }

        /// <summary>
        /// Runs only on update, with fArticle being the stored row. The article type can never
        /// change. Once the reference appears in document or subscription lines, stock tracking and
        /// both gamme ids are frozen as well. A standard article with conditioning also loses
        /// VenteAuDebit here, whatever the mode.
        /// </summary>
        public void CheckForUpdate(Article article, F_ARTICLE fArticle)
        {
            var fArticleType = (short)article.TypeArticle;

            // A null AR_Type counts as 0, so a stored null matches an article whose TypeArticle
            // casts to 0.
            if (fArticleType != (fArticle.AR_Type ?? 0)) throw new ArgumentException("Il n'est pas possible de modifier le type d'un article après sa création !");

            var repository = GetNewGenericRepository();
            // One repository serves both queries. F_ABOLIGNE is queried only when no F_DOCLIGNE
            // line was found, since either hit alone is enough.
            var hasLigneDansFDOCLIGNE = GetNbPresencesDansF_DOCLIGNE(article.Reference, repository);

            var hasLigneDansFABOLIGNE = false;
            if (!hasLigneDansFDOCLIGNE)
                hasLigneDansFABOLIGNE = GetNbPresencesDansF_ABOLIGNE(article.Reference, repository);

            var msgErrFormat = "Il est impossible de modifier la propriété {0} pour un article référencé dans des lignes de document et/ou abonnement";

            if (hasLigneDansFDOCLIGNE || hasLigneDansFABOLIGNE)
            {
                // A null AR_SuiviStock is compared as 0, in the same way as AR_Gamme1 and
                // AR_Gamme2 below.
                if (((short)article.TypeSuiviStock) != (fArticle.AR_SuiviStock ?? 0))
                    throw new ArgumentException(string.Format(msgErrFormat, "TypeSuiviStock"));

                if (article is ArticleGamme articleGamme)
                {
                    if ((articleGamme.IdGamme1) != (fArticle.AR_Gamme1 ?? 0))
                        throw new ArgumentException(string.Format(msgErrFormat, "IdGamme1"));
                    if ((articleGamme.IdGamme2) != (fArticle.AR_Gamme2 ?? 0))
                        throw new ArgumentException(string.Format(msgErrFormat, "IdGamme2"));
                }
            }

            var articleStandard = article as ArticleStandard;
            if (articleStandard != null)
            {
                if (articleStandard.IdConditionnement > 0 && articleStandard.VenteAuDebit) article.VenteAuDebit = false;
            }


        }

        /// <summary>
        /// A blank reference returns without any check. Otherwise each table check throws at the
        /// first table that still references the article, so the order of the calls decides which
        /// message the caller sees when several tables match.
        /// </summary>
        public void CheckRelationsArticle(string idArticle)
        {
            if (string.IsNullOrWhiteSpace(idArticle)) return;
            var repository = GetNewGenericRepository();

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
        #region Map Insert


        /// <summary>
        /// Builds a new row for insertion, assuming CheckInfosArticle has already confirmed the
        /// family exists. Order matters: MapCommon writes the article values first, and MapFamille,
        /// called only with useSageProcess, then overwrites coefficient, statistics, catalogues,
        /// sale flags and similar columns with the family's values. Fixed fees always fall back to
        /// the family.
        /// </summary>
        public F_ARTICLE MapInsert(Article article, bool useSageProcess, Guid? guidCreateur)
        {
            var fFamille = GetF_FAMILLE(article.CodeFamille);

            var fArticle = GetNewF_ARTICLE();

            MapCommon(fArticle, article);
            if (useSageProcess) MapFamille(fArticle, fFamille);
            MapInsertFraisFixe(fArticle, article, fFamille);

            // The reference is passed through LimitText(18); the mapping writes other text columns
            // through LimitText with their own lengths.
            fArticle.AR_Ref = article.Reference.LimitText(18);
            fArticle.AR_Type = (short)article.TypeArticle;
            fArticle.AR_SuiviStock = (short)article.TypeSuiviStock;
            fArticle.AR_Nomencl = (short)article.TypeNomenclature;
            // This replaces the AR_SaisieVar value MapCommon wrote from SaisieVariable, so on
            // insert the column reflects AutorisationModificationNomenclatureEnSaisie.
            fArticle.AR_SaisieVar = (short)(article.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
            fArticle.AR_DateModif = DateTime.Today;
            fArticle.cbCreationUser = guidCreateur;
            // A gamme article with a first gamme has its conditioning forced to 0. A standard
            // article instead takes its IdConditionnement; an article is only ever one of the two
            // kinds, so only one branch applies.
            if (article is ArticleGamme gammeArticle)
            {
                fArticle.AR_Gamme1 = (short)gammeArticle.IdGamme1;
                fArticle.AR_Gamme2 = (short)gammeArticle.IdGamme2;
                if (gammeArticle.IdGamme1 > 0)
                {
                    fArticle.AR_Condition = 0;
                }
            }

            var articleStandard = article as ArticleStandard;
            if (articleStandard != null) fArticle.AR_Condition = articleStandard.IdConditionnement;

            return fArticle;
        }

        /// <summary>
        /// Fills the three fixed-fee slots. For each slot it passes the article's FraisFixe,
        /// accessors for the row's columns, and the family's defaults, with null family values
        /// turned into 0.
        /// </summary>
        private void MapInsertFraisFixe(F_ARTICLE fArticle, Article article, F_FAMILLE fFamille)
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
                fFamille.FA_Frais01FR_Denomination,
                fFamille.FA_Frais01FR_Rem01REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais01FR_Rem01REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais01FR_Rem02REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais01FR_Rem02REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais01FR_Rem03REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais01FR_Rem03REM_Valeur.GetValueOrDefault()
                );
            MapInsertFraisFixe(article.FraisFixe2,
                () => fArticle.AR_Frais02FR_Denomination,
                s => fArticle.AR_Frais02FR_Denomination = s,
                s => fArticle.AR_Frais02FR_Rem01REM_Type = s,
                s => fArticle.AR_Frais02FR_Rem01REM_Valeur = s,
                s => fArticle.AR_Frais02FR_Rem02REM_Type = s,
                s => fArticle.AR_Frais02FR_Rem02REM_Valeur = s,
                s => fArticle.AR_Frais02FR_Rem03REM_Type = s,
                s => fArticle.AR_Frais02FR_Rem03REM_Valeur = s,
                fFamille.FA_Frais02FR_Denomination,
                fFamille.FA_Frais02FR_Rem01REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais02FR_Rem01REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais02FR_Rem02REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais02FR_Rem02REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais02FR_Rem03REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais02FR_Rem03REM_Valeur.GetValueOrDefault()
            );
            MapInsertFraisFixe(article.FraisFixe3,
                () => fArticle.AR_Frais03FR_Denomination,
                s => fArticle.AR_Frais03FR_Denomination = s,
                s => fArticle.AR_Frais03FR_Rem01REM_Type = s,
                s => fArticle.AR_Frais03FR_Rem01REM_Valeur = s,
                s => fArticle.AR_Frais03FR_Rem02REM_Type = s,
                s => fArticle.AR_Frais03FR_Rem02REM_Valeur = s,
                s => fArticle.AR_Frais03FR_Rem03REM_Type = s,
                s => fArticle.AR_Frais03FR_Rem03REM_Valeur = s,
                fFamille.FA_Frais03FR_Denomination,
                fFamille.FA_Frais03FR_Rem01REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais03FR_Rem01REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais03FR_Rem02REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais03FR_Rem02REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais03FR_Rem03REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais03FR_Rem03REM_Valeur.GetValueOrDefault());
        }
        #endregion Map Insert


        #region Map Update

        /// <summary>
        /// Unlike insert, update has no family fallback: a null FraisFixe leaves that slot's stored
        /// columns untouched.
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
        /// A null Intitule keeps the stored denomination, and a non-null one replaces it, limited
        /// to 21 characters. RangeFraisFixe then compacts the pairs in place on the caller's
        /// FraisFixe object before each pair is written.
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
                if (fraisFixe.Intitule != null)
                    setterFraisFixeDenomination((fraisFixe.Intitule).LimitText(21));
                RangeFraisFixe(fraisFixe);
                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type1,
                    fraisFixe.Valeur1,
                    setterFraisFixeType1, setterFraisFixeValeur1);
                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type2,
                    fraisFixe.Valeur2,
                    setterFraisFixeType2, setterFraisFixeValeur2);
                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type3,
                    fraisFixe.Valeur3,
                    setterFraisFixeType3, setterFraisFixeValeur3);
            }
        }

        /// <summary>
        /// A pair is stored only when its value is non-zero and the row's denomination is not
        /// empty. Otherwise type and value are both written as 0. For example, denomination "Port"
        /// with value 5 keeps the pair, while an empty denomination zeroes all three pairs of that
        /// slot.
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
                return;
            }
            setterFraisFixeValeur(0);
            setterFraisFixeType(0);
        }

        /// <summary>
        /// A null DTO copies the family's denomination and all three pairs. Otherwise the
        /// denomination comes from the DTO, limited to 21 characters, or from the family when the
        /// DTO's is blank. Pairs are filled only if the resulting denomination is not empty;
        /// otherwise they keep the zeros set by GetNewF_ARTICLE.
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
            string fFamilleFraisFR_Denomination,
            short fFamilleFA_FraisFR_Rem01RemType, decimal fFamilleFA_FraisFR_Rem01Valeur,
            short fFamilleFA_FraisFR_Rem02RemType, decimal fFamilleFA_FraisFR_Rem02Valeur,
            short fFamilleFA_FraisFR_Rem03RemType, decimal fFamilleFA_FraisFR_Rem03Valeur)
        {
            if (fraisFixeDto == null)
            {
                //denomination
                setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
                //frais 1
                setterFArticleAR_FraisFR_Rem01REM_Type(fFamilleFA_FraisFR_Rem01RemType);
                setterFArticleAR_FraisFR_Rem01REM_Valeur(fFamilleFA_FraisFR_Rem01Valeur);
                //frais 2
                setterFArticleAR_FraisFR_Rem02REM_Type(fFamilleFA_FraisFR_Rem02RemType);
                setterFArticleAR_FraisFR_Rem02REM_Valeur(fFamilleFA_FraisFR_Rem02Valeur);
                //frais 3
                setterFArticleAR_FraisFR_Rem03REM_Type(fFamilleFA_FraisFR_Rem03RemType);
                setterFArticleAR_FraisFR_Rem03REM_Valeur(fFamilleFA_FraisFR_Rem03Valeur);
                return;
            }

            if (string.IsNullOrWhiteSpace(fraisFixeDto.Intitule))
                setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
            else
                setterFArticleAR_FraisFR_Denomination(fraisFixeDto.Intitule.LimitText(21));

            // The getter reads back the value just set, so a denomination inherited from the
            // family also enables the pairs.
            if (!string.IsNullOrEmpty(getterFArticleAR_FraisFR_Denomination()))
            {
                RangeFraisFixe(fraisFixeDto);

                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem01REM_Type, setterFArticleAR_FraisFR_Rem01REM_Valeur, fFamilleFA_FraisFR_Rem01RemType, fFamilleFA_FraisFR_Rem01Valeur, fraisFixeDto.Type1, fraisFixeDto.Valeur1);
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem02REM_Type, setterFArticleAR_FraisFR_Rem02REM_Valeur, fFamilleFA_FraisFR_Rem02RemType, fFamilleFA_FraisFR_Rem02Valeur, fraisFixeDto.Type2, fraisFixeDto.Valeur2);
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem03REM_Type, setterFArticleAR_FraisFR_Rem03REM_Valeur, fFamilleFA_FraisFR_Rem03RemType, fFamilleFA_FraisFR_Rem03Valeur, fraisFixeDto.Type3, fraisFixeDto.Valeur3);
            }
        }

        /// <summary>
        /// Padding pair used by RangeFraisFixe: the default TypeFrais with a value of 0.
        /// </summary>
        private Tuple<TypeFrais, decimal> GetTypeFraisValeurDefaut()
        {
            return new Tuple<TypeFrais, decimal>(default(TypeFrais), default(decimal));
        }

        /// <summary>
        /// Moves the non-zero pairs to the front in their original order and pads the rest with the
        /// default pair. For example (A,0),(B,5),(C,0) becomes (B,5),(default,0),(default,0). A
        /// pair with value 0 loses its type.
        /// </summary>
        private void RangeFraisFixe(FraisFixe fraisFixe)
        {
            var tupleList = new List<Tuple<TypeFrais, decimal>>();

            if (fraisFixe.Valeur1 != 0)
                tupleList.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type1, fraisFixe.Valeur1));

            if (fraisFixe.Valeur2 != 0)
                tupleList.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type2, fraisFixe.Valeur2));

            if (fraisFixe.Valeur3 != 0)
                tupleList.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type3, fraisFixe.Valeur3));

            while (tupleList.Count < 3)
                tupleList.Add(GetTypeFraisValeurDefaut());

            var tuple1 = tupleList[0];
            var tuple2 = tupleList[1];
            var tuple3 = tupleList[2];

            fraisFixe.Type1 = tuple1.Item1;
            fraisFixe.Valeur1 = tuple1.Item2;
            fraisFixe.Type2 = tuple2.Item1;
            fraisFixe.Valeur2 = tuple2.Item2;
            fraisFixe.Type3 = tuple3.Item1;
            fraisFixe.Valeur3 = tuple3.Item2;
        }

        /// <summary>
        /// A non-zero article value wins together with its type. Otherwise the family pair at the
        /// same position is used. Because RangeFraisFixe has already compacted the article pairs,
        /// positions are compared after compaction: (B,5) moved to slot 1 replaces family slot 1,
        /// and family slots 2 and 3 fill the rest.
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
        /// Loads the row by reference when none is given, which expects the article to exist, as
        /// CheckInfosArticle with inInsert false ensures. AR_Type and AR_Nomencl are not touched
        /// here. AR_SaisieVar comes from SaisieVariable through MapCommon. A gamme article always
        /// gets AR_Condition 0, and AR_DateModif is set to today.
        /// </summary>
        public F_ARTICLE MapUpDate(Article article, F_ARTICLE fArticle = null)
        {
            if (fArticle == null)
                fArticle = GetF_ARTICLE(article.Reference);
            MapCommon(fArticle, article);

            var articleStandard = article as ArticleStandard;
            if (articleStandard != null) fArticle.AR_Condition = articleStandard.IdConditionnement;

            var gammeArticle = article as ArticleGamme;
            if (gammeArticle != null)
            {
                fArticle.AR_Gamme1 = (short)gammeArticle.IdGamme1;
                fArticle.AR_Gamme2 = (short)gammeArticle.IdGamme2;
                fArticle.AR_Condition = 0;
            }
            fArticle.AR_DateModif = DateTime.Today;
            MapUpdateFraisFixe(fArticle, article);

            return fArticle;
        }

        /// <summary>
        /// AR_Type 1 gives an ArticleGamme; any other value, null included, gives an
        /// ArticleStandard. Short flag columns become true only when equal to 1, and nulls fall
        /// back to 0, the empty default or the fixed minimum dates.
        /// </summary>
        public Article Map(F_ARTICLE fArticle)
        {
            Article article = null;

            if (fArticle.AR_Type == 1)
            {
                var gammeArticle = new ArticleGamme();
                article = gammeArticle;
                gammeArticle.IdGamme1 = fArticle.AR_Gamme1.GetValueOrDefault();
                gammeArticle.IdGamme2 = fArticle.AR_Gamme2.GetValueOrDefault();
            }
            else
            {
                var articleStandard = new ArticleStandard();
                article = articleStandard;
                articleStandard.IdConditionnement = fArticle.AR_Condition.GetValueOrDefault();
            }

            article.Reference = fArticle.AR_Ref;
            article.CodeBarres = fArticle.AR_CodeBarre;
            article.CodeEDI = fArticle.AR_EdiCode;
            article.CodeFamille = fArticle.FA_CodeFamille;
            article.Coefficient = fArticle.AR_Coef.GetValueOrDefault();
            article.Contremarque = fArticle.AR_Contremarque.HasValue && fArticle.AR_Contremarque.GetValueOrDefault() == 1;
            article.DelaiLivraison = fArticle.AR_Delai.GetValueOrDefault();
            article.EstEnSommeil = fArticle.AR_Sommeil.HasValue && fArticle.AR_Sommeil.GetValueOrDefault() == 1;
            article.FacturationForfait = fArticle.AR_FactForfait.HasValue && fArticle.AR_FactForfait.GetValueOrDefault() == 1;
            article.FacturationPoids = fArticle.AR_FactPoids.HasValue && fArticle.AR_FactPoids.GetValueOrDefault() == 1;
            article.Garantie = fArticle.AR_Garantie.GetValueOrDefault();
            article.HorsStatistique = fArticle.AR_HorsStat.HasValue && fArticle.AR_HorsStat.GetValueOrDefault() == 1;
            article.IdCatalogue1 = (short)fArticle.CL_No1.GetValueOrDefault();
            article.IdCatalogue2 = (short)fArticle.CL_No2.GetValueOrDefault();
            article.IdCatalogue3 = (short)fArticle.CL_No3.GetValueOrDefault();
            article.IdCatalogue4 = (short)fArticle.CL_No4.GetValueOrDefault();
            article.IdUniteVente = fArticle.AR_UniteVen.GetValueOrDefault();
            article.Intitule = fArticle.AR_Design;
            article.Langue1 = fArticle.AR_Langue1;
            article.Langue2 = fArticle.AR_Langue2;
            article.NonImpression = fArticle.AR_NotImp.HasValue && fArticle.AR_NotImp.GetValueOrDefault() == 1;
            article.Photo = fArticle.AR_Photo;
            article.PoidsBrut = fArticle.AR_PoidsBrut.GetValueOrDefault();
            article.PoidsNet = fArticle.AR_PoidsNet.GetValueOrDefault();
            article.PrixAchat = fArticle.AR_PrixAch.GetValueOrDefault();
            article.PrixVente = fArticle.AR_PrixVen.GetValueOrDefault();
            article.Publie = fArticle.AR_Publie.HasValue && fArticle.AR_Publie.GetValueOrDefault() == 1;
            article.Statistique1 = fArticle.AR_Stat01;
            article.Statistique2 = fArticle.AR_Stat02;
            article.Statistique3 = fArticle.AR_Stat03;
            article.Statistique4 = fArticle.AR_Stat04;
            article.Statistique5 = fArticle.AR_Stat05;
            article.Transfere = fArticle.AR_Transfere.HasValue && fArticle.AR_Transfere.GetValueOrDefault() == 1;
            article.TypeEscompte = (TypeEscompte)fArticle.AR_Escompte.GetValueOrDefault();
            article.TypeNomenclature = (TypeNomenclature)fArticle.AR_Nomencl.GetValueOrDefault();
            article.TypeSuiviStock = (TypeSuiviStock)fArticle.AR_SuiviStock.GetValueOrDefault();
            article.UnitePoids = (UnitePoids)fArticle.AR_UnitePoids.GetValueOrDefault();
            article.VenteAuDebit = fArticle.AR_VteDebit.HasValue && fArticle.AR_VteDebit.GetValueOrDefault() == 1;
            article.PrixUnitaireNet = fArticle.AR_PUNet.GetValueOrDefault();
            article.EstEnPrixTTTC = fArticle.AR_PrixTTC.GetValueOrDefault() == 1;
            article.Createur = fArticle.cbCreateur;
            // A missing cbModification becomes DefaultCbModificationDateValue, so DateModification
            // is never left at the DateTime default.
            article.DateModification = fArticle.cbModification ?? DefaultCbModificationDateValue;

            article.InfosLibres = new ListInfoLibre();
            // Copies each free field from the row into a new ListInfoLibre, so the article does
            // not hold the row's own list.
            fArticle.GetInfoLibres().ForEach(o => article.InfosLibres.Add(o));
            MapFraisFixe(article, fArticle);

            // Both AutorisationModificationNomenclatureEnSaisie and SaisieVariable are read from
            // the single AR_SaisieVar column, so they always come back equal.
            article.AutorisationModificationNomenclatureEnSaisie = fArticle.AR_SaisieVar.GetValueOrDefault() == 1;
            article.DateCreation = fArticle.cbCreation ?? MinDateValue;
            // The creator name is resolved through the cached user helper for commercial
            // management only.
            article.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fArticle.cbCreationUser);
            article.ExclureReapprovisionnement = fArticle.AR_Exclure.GetValueOrDefault() == 1;
            article.InterdireCommande = fArticle.AR_InterdireCommande.GetValueOrDefault() == 1;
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

            // Has to run after Statistique1 to Statistique5 are set, because it reads them and may
            // blank those whose slot has no label.
            MapArticleStatistiques(article);

            return article;
        }

        /// <summary>
        /// Builds StatistiqueArticles from the five slots, numbered 1 to 5, in slot order.
        /// </summary>
        private void MapArticleStatistiques(Article article)
        {

            var articleStatistiqueList = new List<ArticleStatistique>();

            AddToArticleStatistiqueList(article, a => a.Statistique1, (a, s) => a.Statistique1 = s, 1, articleStatistiqueList);
            AddToArticleStatistiqueList(article, a => a.Statistique2, (a, s) => a.Statistique2 = s, 2, articleStatistiqueList);
            AddToArticleStatistiqueList(article, a => a.Statistique3, (a, s) => a.Statistique3 = s, 3, articleStatistiqueList);
            AddToArticleStatistiqueList(article, a => a.Statistique4, (a, s) => a.Statistique4 = s, 4, articleStatistiqueList);
            AddToArticleStatistiqueList(article, a => a.Statistique5, (a, s) => a.Statistique5 = s, 5, articleStatistiqueList);

            article.StatistiqueArticles = articleStatistiqueList;
        }

        /// <summary>
        /// An empty value adds nothing. When the cached labels have no non-blank label for this id,
        /// the article's own Statistique value is set to empty. Otherwise one entry is added. For
        /// example Statistique2 "Nord" with label 2 "Région" adds {2, "Région", "Nord"}, while
        /// Statistique3 with no label 3 becomes "".
        /// </summary>
        private void AddToArticleStatistiqueList(Article article, Func<Article, string> getter, Action<Article, string> setter, int id, List<ArticleStatistique> list)
        {
            var value = getter(article);
            if (!string.IsNullOrEmpty(value))
            {
                var intituleStatistique = IntituleStatistiqueCollection.FirstOrDefault(x => x.Id == id);


                var fixedValue = value;
                if (string.IsNullOrWhiteSpace(intituleStatistique?.Intitule))
                {
                    setter(article, string.Empty);
                }
                else
                {
                    var stat = new ArticleStatistique
                    {
                        IdStatistique = id,
                        Intitule = intituleStatistique == null ? "Intitulé inconnu" : intituleStatistique.Intitule,
                        Valeur = fixedValue
                    };

                    list.Add(stat);
                }


            }
        }

        /// <summary>
        /// Always creates all three FraisFixe objects, even when the stored denomination is empty.
        /// Null types and values become 0.
        /// </summary>
        private void MapFraisFixe(Article article, F_ARTICLE fArticle)
        {
            article.FraisFixe1 = new FraisFixe
            {
                Intitule = fArticle.AR_Frais01FR_Denomination,
                Type1 = (TypeFrais)fArticle.AR_Frais01FR_Rem01REM_Type.GetValueOrDefault(),
                Valeur1 = fArticle.AR_Frais01FR_Rem01REM_Valeur.GetValueOrDefault(),
                Type2 = (TypeFrais)fArticle.AR_Frais01FR_Rem02REM_Type.GetValueOrDefault(),
                Valeur2 = fArticle.AR_Frais01FR_Rem02REM_Valeur.GetValueOrDefault(),
                Type3 = (TypeFrais)fArticle.AR_Frais01FR_Rem03REM_Type.GetValueOrDefault(),
                Valeur3 = fArticle.AR_Frais01FR_Rem03REM_Valeur.GetValueOrDefault()
            };
            article.FraisFixe2 = new FraisFixe
            {
                Intitule = fArticle.AR_Frais02FR_Denomination,
                Type1 = (TypeFrais)fArticle.AR_Frais02FR_Rem01REM_Type.GetValueOrDefault(),
                Valeur1 = fArticle.AR_Frais02FR_Rem01REM_Valeur.GetValueOrDefault(),
                Type2 = (TypeFrais)fArticle.AR_Frais02FR_Rem02REM_Type.GetValueOrDefault(),
                Valeur2 = fArticle.AR_Frais02FR_Rem02REM_Valeur.GetValueOrDefault(),
                Type3 = (TypeFrais)fArticle.AR_Frais02FR_Rem03REM_Type.GetValueOrDefault(),
                Valeur3 = fArticle.AR_Frais02FR_Rem03REM_Valeur.GetValueOrDefault()
            };
            article.FraisFixe3 = new FraisFixe
            {
                Intitule = fArticle.AR_Frais03FR_Denomination,
                Type1 = (TypeFrais)fArticle.AR_Frais03FR_Rem01REM_Type.GetValueOrDefault(),
                Valeur1 = fArticle.AR_Frais03FR_Rem01REM_Valeur.GetValueOrDefault(),
                Type2 = (TypeFrais)fArticle.AR_Frais03FR_Rem02REM_Type.GetValueOrDefault(),
                Valeur2 = fArticle.AR_Frais03FR_Rem02REM_Valeur.GetValueOrDefault(),
                Type3 = (TypeFrais)fArticle.AR_Frais03FR_Rem03REM_Type.GetValueOrDefault(),
                Valeur3 = fArticle.AR_Frais03FR_Rem03REM_Valeur.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Seeds an article with defaults taken from its family: the sleep flag set, unit 1, no
        /// nomenclature, empty texts and zero prices and weights. Properties not assigned here,
        /// including the fees, gammes and free fields, keep whatever the article already held.
        /// </summary>
        public void MapFFamilleDefaultValue(Article article, F_FAMILLE fFamille)
        {
            article.CodeBarres = null;
            article.CodeEDI = null;
            article.CodeFamille = fFamille.FA_CodeFamille;
            article.Coefficient = fFamille.FA_Coef.GetValueOrDefault();
            article.Contremarque = fFamille.FA_Contremarque.HasValue && fFamille.FA_Contremarque.Value == 1;
            article.DelaiLivraison = fFamille.FA_Delai.GetValueOrDefault();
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
            article.PoidsBrut = Decimal.Zero;
            article.PoidsNet = Decimal.Zero;
            article.PrixAchat = Decimal.Zero;
            article.PrixVente = Decimal.Zero;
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
        /// Copies shared properties from one article to another. Reference, CodeFamille,
        /// TypeArticle, fixed fees and the production fields are not copied. InfosLibres is
        /// assigned by reference, so both articles then share the same list. Type-specific ids are
        /// copied only when both sides have the same TypeArticle.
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
            // The as-casts rely on TypeArticle matching the runtime subclass, which is why both
            // sides are tested before casting.
            if (articleFrom.TypeArticle == TypeArticle.Gamme && articleTo.TypeArticle == TypeArticle.Gamme)
            {
                var gammeArticleFrom = articleFrom as ArticleGamme;
                var gammeArticleTo = articleTo as ArticleGamme;

                gammeArticleTo.IdGamme1 = gammeArticleFrom.IdGamme1;
                gammeArticleTo.IdGamme2 = gammeArticleFrom.IdGamme2;

            }

            if (articleFrom.TypeArticle == TypeArticle.Standard && articleTo.TypeArticle == TypeArticle.Standard)
            {
                var gammeArticleFrom = articleFrom as ArticleStandard;
                var gammeArticleTo = articleTo as ArticleStandard;

                gammeArticleTo.IdConditionnement = gammeArticleFrom.IdConditionnement;

            }
            articleTo.DateCreation = articleFrom.DateCreation;
            articleTo.UtilisateurCreateur = articleFrom.UtilisateurCreateur;
        }

        #endregion Map Update

        #region NonMapping

        /// <summary>
        /// Returns the first family with that code, or null. A caller may pass a repository to
        /// reuse it.
        /// </summary>
        private F_FAMILLE GetF_FAMILLE(string codeFamille, F_FAMILLERepository fFamilleRepository = null)
        {
            if (fFamilleRepository == null)
                fFamilleRepository = GetNewF_FAMILLERepository();
            return fFamilleRepository.GetByCriteria(new CriteriaComparison
                ("FA_CodeFamille", ComparisonOperator.Equals, codeFamille)).FirstOrDefault();
        }

        /// <summary>
        /// Gamme 2 is not allowed without gamme 1, and serial or lot tracking is refused. Each
        /// non-zero id must match exactly one P_GAMME row by cbMarq with G_Type 0. The loop index 0
        /// selects IdGamme1 and index 1 selects IdGamme2.
        /// </summary>
        private void CheckGammes(ArticleGamme articleGamme)
        {
            if (articleGamme == null) return;
            if (articleGamme.IdGamme1 == 0 && articleGamme.IdGamme2 != 0) throw new Exception(string.Format("L'article '{0}' ne peut pas avoir de gamme 2 sans avoir de gamme 1 !", articleGamme.Reference));
            if (articleGamme.TypeSuiviStock == TypeSuiviStock.Serialise || articleGamme.TypeSuiviStock == TypeSuiviStock.ParLot)
            {
                throw new Exception(string.Format("Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec un article à gamme !", articleGamme.TypeSuiviStock, articleGamme.Reference));
            }
            var pGammeRepository = GetNewP_GAMMERepository();

            for (short i = 0; i <= 1; i++)
            {
                var gammeId = 0;

                if (i == 0)
                    gammeId = articleGamme.IdGamme1;
                else
                    gammeId = articleGamme.IdGamme2;

                if (gammeId != 0)
                {
                    Criteria crit1 = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, gammeId);
                    Criteria crit2 = new CriteriaComparison("G_Type", ComparisonOperator.Equals, 0);
                    Criteria finalCrit = new CriteriaLogical(LogicalOperator.And, crit1, crit2);

                    // A count other than 1, whether 0 or a duplicate, is reported as a missing
                    // gamme.
                    if (pGammeRepository.GetCountByCriteria(finalCrit) != 1)
                        throw new Exception(string.Format("La gamme '{0}' n'existe pas !", gammeId));
                }
            }
        }

        /// <summary>
        /// Builds one F_ARTGAMME link between the article and a gamme value. indexGamme becomes
        /// AG_Type, the reference is limited to 18 characters and the value to 35, with the fixed
        /// creator code.
        /// </summary>
        public F_ARTGAMME Map(Article article, F_ENUMGAMME fEnumGamme, short indexGamme, Guid? guidCreateur)
        {
            return new F_ARTGAMME
            {
                AG_Type = indexGamme,
                AR_Ref = article.Reference.LimitText(18),
                EG_Enumere = fEnumGamme.EG_Enumere.LimitText(35),
                cbCreateur = "W100",
                cbCreationUser = guidCreateur
            };
        }

        /// <summary>
        /// Returns null when both lists are null or empty. Otherwise it builds one row per gamme1
        /// for each gamme2, with each row awake and carrying the creator. With 2 values in gamme1
        /// and 3 in gamme2 it returns 6 rows; with 2 and an empty gamme2 it returns 2 rows, each
        /// with AG_No2 set to 0.
        /// </summary>
        public IList<F_ARTENUMREF> BuildCombinaisonsGammes(string referenceArticle, IList<GammeArticle> gamme1List, IList<GammeArticle> gamme2List, Guid? guidCreateur)
        {
            if ((gamme1List == null || gamme1List.Count == 0) && (gamme2List == null || gamme2List.Count == 0))
                return null;

            IList<F_ARTENUMREF> fArtEnumRefList = new List<F_ARTENUMREF>();
            foreach (var gamme1 in gamme1List)
            {
                if (gamme2List == null || gamme2List.Count == 0)
                {
                    var row = new F_ARTENUMREF();
                    row.AG_No1 = gamme1.Id;
                    row.AG_No2 = 0;
                    row.AR_Ref = referenceArticle;
                    row.AE_Sommeil = 0;
                    row.cbCreateur = "W100";
                    row.cbCreationUser = guidCreateur;
                    // The timestamp is taken for each row, so rows built in one call can differ by
                    // a second.
                    row.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
                    fArtEnumRefList.Add(row);

                }
                else
                {

                    foreach (var gamme2 in gamme2List)
                    {
                        var row = new F_ARTENUMREF();
                        row.AG_No1 = gamme1.Id;
                        row.AG_No2 = gamme2.Id;
                        row.AR_Ref = referenceArticle;
                        row.AE_Sommeil = 0;
                        row.cbCreateur = "W100";
                        row.cbCreationUser = guidCreateur;
                        row.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
                        fArtEnumRefList.Add(row);
                    }
                }
            }

            return fArtEnumRefList;
        }

        /// <summary>
        /// cbIndice.Value throws InvalidOperationException when the unit row has no index.
        /// </summary>
        public UniteVente Map(P_UNITE pUnite)
        {
            return new UniteVente
            {
                Id = pUnite.cbIndice.Value,
                Nom = pUnite.U_Intitule,
                CodeEdi = pUnite.U_EdiCode,
            };
        }
        /// <summary>
        /// CL_No and CL_NoParent are read with .Value, so both must be present on the row. A
        /// missing creation date becomes MinDateValue.
        /// </summary>
        public Catalogue Map(F_CATALOGUE fCatalogue)
        {
            return new Catalogue
            {
                Id = fCatalogue.CL_No.Value,
                Nom = fCatalogue.CL_Intitule,
                IdCatalogueParent = fCatalogue.CL_NoParent.Value,
                DateCreation = fCatalogue.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fCatalogue.cbCreationUser)
            };
        }

        /// <summary>
        /// Walks the catalogue levels in order. Once a level is 0, every later level must also be
        /// 0. The first non-zero id is loaded through ArticleManager.GetCatalogue, and each later
        /// id must be among the SousCatalogues of the one before it. For example [2,0,4,0] throws
        /// at 4, [2,7,0,0] needs 7 under 2, and [0,0,0,0] passes.
        /// </summary>
        private void CheckCatalogueHierarchie(List<short> catalogueIdList)
        {
            if (catalogueIdList == null) return;
            Catalogue currentParentCatalogue = null;
            var catalogueNullFound = false;
            var searchCatalogueInDbDone = false;
            foreach (var idCatalogue in catalogueIdList)
            {
                if (idCatalogue != 0 && catalogueNullFound)
                {
                    throw new Exception(string.Format("Le catalogue '{0}' est défini alors qu'un de ses prédécesseur est vide !", idCatalogue));
                }
                if (idCatalogue == 0)
                {
                    catalogueNullFound = true;
                }
                else
                {
                    if (currentParentCatalogue == null)
                    {
                        if (searchCatalogueInDbDone == false)
                        {
                            currentParentCatalogue = Manager.Gecomaes.ArticleManager.GetCatalogue(idCatalogue);
                            searchCatalogueInDbDone = true;
                        }
                        else
                        {
                            throw new Exception(string.Format("Le catalogue '{0}' est inexistant !", idCatalogue));
                        }
                    }
                    else
                    {
                        var sousCatalogue = currentParentCatalogue.SousCatalogues.FirstOrDefault(o => o.Id == idCatalogue);
                        if (sousCatalogue == null)
                        {
                            throw new Exception(string.Format("Le catalogue '{0}' ne fait pas parti des sous catalogues du catalogue '{1}' !", idCatalogue, currentParentCatalogue.Id));
                        }
                        currentParentCatalogue = sousCatalogue;
                    }
                }
            }
        }

        private Catalogue GetSousCatalogue(Catalogue catalogueParent, short idCatalogueFils)
        {
            if (catalogueParent == null) return null;
            var souscatalogueList = catalogueParent.SousCatalogues;
            if (souscatalogueList == null) return null;
            return souscatalogueList.FirstOrDefault(o => o.Id == idCatalogueFils);
        }

        /// <summary>
        /// Niveau comes from cbIndice.Value, so a row without an index throws.
        /// </summary>
        internal StatistiqueArticle Map(P_INTSTATART pIntStatArt)
        {
            return new StatistiqueArticle
            {
                Intitule = pIntStatArt.P_IntStatArt,
                Niveau = pIntStatArt.cbIndice.Value,
            };
        }

        /// <summary>
        /// SA_Champ links the value to its statistic level and is read with .Value.
        /// </summary>
        public ValeurStatistiqueArticle Map(F_ENUMSTATART fEnumStatArt)
        {
            return new ValeurStatistiqueArticle
            {
                IndexStatistiqueParent = fEnumStatArt.SA_Champ.Value,
                Intitule = fEnumStatArt.SA_Enumere,
            };
        }

        /// <summary>
        /// A missing cbIndice becomes IdStatistique 0.
        /// </summary>
        public ArticleStatistique Map(P_INTSTATART pIntStatArt, F_ENUMSTATART fEnumStatArt)
        {
            return new ArticleStatistique
            {
                IdStatistique = (int)pIntStatArt.cbIndice.GetValueOrDefault(),
                Intitule = pIntStatArt.P_IntStatArt,
                Valeur = fEnumStatArt.SA_Enumere,
            };
        }

        /// <summary>
        /// cbIndice 1 to 5 chooses AR_Stat01 to AR_Stat05. A value of 0, which includes a null
        /// index through GetValueOrDefault, throws ArgumentException. Any other index changes
        /// nothing.
        /// </summary>
        public void MapStatistiques(F_ARTICLE fArticle, P_INTSTATART intStatArt, F_ENUMSTATART enumStatArt)
        {
            var value = enumStatArt.SA_Enumere;
            switch (intStatArt.cbIndice.GetValueOrDefault())
            {
                case 1:
                    fArticle.AR_Stat01 = value;
                    break;
                case 2:
                    fArticle.AR_Stat02 = value;
                    break;
                case 3:
                    fArticle.AR_Stat03 = value;
                    break;
                case 4:
                    fArticle.AR_Stat04 = value;
                    break;
                case 5:
                    fArticle.AR_Stat05 = value;
                    break;
                case 0:
                    throw new ArgumentException("L'intitulé de statistique " + intStatArt.P_IntStatArt + " a un cbIndice valant 0");
                default:
                    break;
            }
        }

        /// <summary>
        /// DBNull gives level 0 and empty texts. The index column has to hold a boxed short, or the
        /// (short) unboxing throws InvalidCastException. The returned statistic carries exactly one
        /// value, tied to its own level.
        /// </summary>
        internal StatistiqueArticle MapStatistiqueRow(DataRow dataRow)
        {
            var statistiqueArticle = new StatistiqueArticle();
            statistiqueArticle.Niveau = (short)(dataRow[StatistiqueFieldNameIndex] != DBNull.Value ? dataRow[StatistiqueFieldNameIndex] : (short)0);
            statistiqueArticle.Intitule = (string)(dataRow[StatistiqueFieldNameIntitule] != DBNull.Value ? dataRow[StatistiqueFieldNameIntitule] : string.Empty);

            var valeurStatistiqueArticle = new ValeurStatistiqueArticle();
            statistiqueArticle.Valeurs.Add(valeurStatistiqueArticle);
            valeurStatistiqueArticle.IndexStatistiqueParent = statistiqueArticle.Niveau;
            valeurStatistiqueArticle.Intitule = (string)(dataRow[StatistiqueFieldNameIntituleValeur] != DBNull.Value ? dataRow[StatistiqueFieldNameIntituleValeur] : string.Empty);

            return statistiqueArticle;
        }


        /// <summary>
        /// Null columns fall back to 0, except the conversion divisor and the unit, which default
        /// to 1. The divisor default keeps a later division by it away from zero.
        /// </summary>
        internal ArticleFournisseur Map(F_ARTFOURNISS fArtFourniss)
        {
            return new ArticleFournisseur
            {
                CodeBarres = fArtFourniss.AF_CodeBarre,
                Colisage = fArtFourniss.AF_Colisage.GetValueOrDefault(),
                Conversion = fArtFourniss.AF_Conversion.GetValueOrDefault(),
                DiviseurConversion = fArtFourniss.AF_ConvDiv.GetValueOrDefault(1),
                DelaiApprovisionementEnJours = fArtFourniss.AF_DelaiAppro.GetValueOrDefault(),
                EstFournisseurPrincipal = fArtFourniss.AF_Principal.HasValue && fArtFourniss.AF_Principal.GetValueOrDefault() == 1,
                Gamme = fArtFourniss.EG_Champ.GetValueOrDefault(),
                GarantieEnMois = fArtFourniss.AF_Garantie.GetValueOrDefault(),
                IdArticle = fArtFourniss.AR_Ref,
                IdDevise = fArtFourniss.AF_Devise.GetValueOrDefault(),
                IdFournisseur = fArtFourniss.CT_Num,
                IdUnite = fArtFourniss.AF_Unite.GetValueOrDefault(1),
                PrixAchat = fArtFourniss.AF_PrixAch.GetValueOrDefault(),
                PrixAchatDevise = fArtFourniss.AF_PrixDev.GetValueOrDefault(),
                QuantiteMini = fArtFourniss.AF_QteMini.GetValueOrDefault(),
                ReferenceFournisseur = fArtFourniss.AF_RefFourniss,
                Remise = fArtFourniss.AF_Remise.GetValueOrDefault(),
                TypeRemise = (TypeRemise)fArtFourniss.AF_TypeRem.GetValueOrDefault(),
                TypeTarification = (TypeTarificationFournisseur)fArtFourniss.AF_QteMont.GetValueOrDefault(),
                Createur = fArtFourniss.cbCreateur,
                DateModification = fArtFourniss.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fArtFourniss.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fArtFourniss.cbCreationUser),
            };
        }

        /// <summary>
        /// NO_Type equal to 1 marks a variable quantity. Null text columns become empty strings,
        /// and null numbers become 0.
        /// </summary>
        public NomenclatureArticle Map(F_NOMENCLAT fNomenclat)
        {
            var nomenclatureArticle = new NomenclatureArticle();

            nomenclatureArticle.EstQuantiteVariable = fNomenclat.NO_Type.HasValue && fNomenclat.NO_Type.Value == 1;
            nomenclatureArticle.EstSousTraitance = fNomenclat.NO_SousTraitance.HasValue && fNomenclat.NO_SousTraitance.Value == 1;
            nomenclatureArticle.IdDepot = (short)fNomenclat.DE_No.GetValueOrDefault();
            nomenclatureArticle.IdGamme1 = fNomenclat.AG_No1.GetValueOrDefault();
            nomenclatureArticle.IdGamme2 = fNomenclat.AG_No2.GetValueOrDefault();
            nomenclatureArticle.Operation = fNomenclat.NO_Operation ?? string.Empty;
            nomenclatureArticle.IndexOrdre = (int)fNomenclat.NO_Ordre.GetValueOrDefault();
            nomenclatureArticle.Quantite = fNomenclat.NO_Qte.GetValueOrDefault();
            nomenclatureArticle.refArticleComposant = fNomenclat.NO_RefDet ?? string.Empty;
            nomenclatureArticle.RefArticleCompose = fNomenclat.AR_Ref ?? string.Empty;
            nomenclatureArticle.IdGamme1Compose = fNomenclat.AG_No1Comp.GetValueOrDefault();
            nomenclatureArticle.IdGamme2Compose = fNomenclat.AG_No2Comp.GetValueOrDefault();
            nomenclatureArticle.PourcentageRepartition = fNomenclat.NO_Repartition.GetValueOrDefault();
            nomenclatureArticle.Createur = fNomenclat.cbCreateur;
            nomenclatureArticle.DateModification = fNomenclat.cbModification ?? DefaultCbModificationDateValue;
            nomenclatureArticle.DateCreation = fNomenclat.cbCreation ?? MinDateValue;
            nomenclatureArticle.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fNomenclat.cbCreationUser);

            return nomenclatureArticle;
        }

        #endregion NonMapping

        /// <summary>
        /// Copies the family's defaults onto the row. MapInsert calls it after MapCommon, so for
        /// every column listed here the family value replaces the article's.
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
        /// Shared by insert and update. Negative coefficient, delay, guarantee, weights and
        /// catalogue ids are clamped to 0. Empty barcode, EDI code and substitute are stored as
        /// null, and text columns are limited to their widths. Free fields are merged into the row
        /// by name.
        /// </summary>
        private void MapCommon(F_ARTICLE fArticle, Article article)
        {
            fArticle.AR_CodeBarre = string.IsNullOrEmpty(article.CodeBarres) ? (string)null : article.CodeBarres.LimitText(18);
            fArticle.AR_Coef = article.Coefficient >= Decimal.Zero ? article.Coefficient : Decimal.Zero;
            fArticle.AR_Contremarque = (short)(article.Contremarque ? 1 : 0);
            fArticle.AR_Delai = article.DelaiLivraison >= 0 ? (short)article.DelaiLivraison : (short)0;
            fArticle.AR_Design = article.Intitule.LimitText(69);
            fArticle.AR_EdiCode = string.IsNullOrEmpty(article.CodeEDI) ? (string)null : article.CodeEDI.LimitText(45);
            fArticle.AR_Escompte = (short)article.TypeEscompte;
            fArticle.AR_FactForfait = (short)(article.FacturationForfait ? 1 : 0);
            fArticle.AR_FactPoids = (short)(article.FacturationPoids ? 1 : 0);
            fArticle.AR_Garantie = article.Garantie >= 0 ? (short)article.Garantie : (short)0;
            fArticle.AR_HorsStat = (short)(article.HorsStatistique ? 1 : 0);
            fArticle.AR_Langue1 = article.Langue1.LimitText(69);
            fArticle.AR_Langue2 = article.Langue2.LimitText(69);
            fArticle.AR_NotImp = (short)(article.NonImpression ? 1 : 0);
            // An empty photo is stored as an empty string rather than null, unlike the barcode and
            // EDI code.
            fArticle.AR_Photo = string.IsNullOrEmpty(article.Photo) ? string.Empty : article.Photo;
            fArticle.AR_PoidsBrut = article.PoidsBrut >= Decimal.Zero ? article.PoidsBrut : Decimal.Zero;
            fArticle.AR_PoidsNet = article.PoidsNet >= Decimal.Zero ? article.PoidsNet : Decimal.Zero;
            fArticle.AR_PrixAch = article.PrixAchat;
            // A zero sale price is derived from purchase price times coefficient; PrixAchat 10
            // with Coefficient 1.5 gives AR_PrixVen 15. The unclamped Coefficient is used here,
            // while AR_Coef above is clamped.
            fArticle.AR_PrixVen = article.PrixVente != Decimal.Zero ? article.PrixVente : article.PrixAchat * article.Coefficient;
            fArticle.AR_Publie = (short)(article.Publie ? 1 : 0);
            fArticle.AR_Sommeil = (short)(article.EstEnSommeil ? 1 : 0);
            fArticle.AR_Stat01 = (article.Statistique1 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat02 = (article.Statistique2 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat03 = (article.Statistique3 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat04 = (article.Statistique4 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat05 = (article.Statistique5 ?? string.Empty).LimitText(21);
            fArticle.AR_Transfere = (short)(article.Transfere ? 1 : 0);
            fArticle.AR_UnitePoids = (short)article.UnitePoids;
            fArticle.AR_UniteVen = article.IdUniteVente;
            fArticle.AR_VteDebit = (short)(article.VenteAuDebit ? 1 : 0);
            fArticle.CL_No1 = new int?(article.IdCatalogue1 < 0 ? 0 : article.IdCatalogue1);
            fArticle.CL_No2 = new int?(article.IdCatalogue2 < 0 ? 0 : article.IdCatalogue2);
            fArticle.CL_No3 = new int?(article.IdCatalogue3 < 0 ? 0 : article.IdCatalogue3);
            fArticle.CL_No4 = new int?(article.IdCatalogue4 < 0 ? 0 : article.IdCatalogue4);
            fArticle.FA_CodeFamille = article.CodeFamille;
            fArticle.AR_PUNet = article.PrixUnitaireNet;
            fArticle.AR_PrixTTC = (short)(article.EstEnPrixTTTC ? 1 : 0);
            fArticle.AR_SuiviStock = (short)article.TypeSuiviStock;
            fArticle.AR_InterdireCommande = (short)(article.InterdireCommande ? 1 : 0);
            fArticle.AR_Exclure = (short)(article.ExclureReapprovisionnement ? 1 : 0);
            fArticle.AR_Substitut = string.IsNullOrWhiteSpace(article.Substitut) ? (string)null : article.Substitut.LimitText(18);
            fArticle.AR_CodeFiscal = article.CodeFiscal.LimitText(25);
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

            // A null list leaves the row's free fields as they are. Matching names are updated,
            // new names are added, and stored fields missing from the list are kept.
            if (article.InfosLibres != null)
            {
                foreach (var infoLibre in article.InfosLibres)
                {
                    // GetInfoLibres is called on each pass, so a field added earlier in the loop
                    // is found if its name comes up again.
                    var t = fArticle.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    if (t == null)
                    {
                        fArticle.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        t.Value = infoLibre.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Throws when any F_GAMSTOCK row still holds stock for one of the article's gammes.
        /// </summary>
        private void CheckPresenceDansF_GAMSTOCK(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_GAMSTOCK' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_GAMSTOCK WHERE AR_Ref = '{0}';";

            var formatedErrorMessage = "Il existe encore du stock pour une des gammes de l'article '{0}' !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Throws when F_ARTSTOCK still has a row for the article.
        /// </summary>
        private void CheckPresenceDansF_ARTSTOCK(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTSTOCK' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ARTSTOCK WHERE AR_Ref = '{0}';";

            var formatedErrorMessage = "Il existe encore du stock pour l'article '{0}' !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Searches NO_RefDet, so it finds nomenclatures that use the article as a component, not
        /// the ones it owns.
        /// </summary>
        private void CheckPresenceDansF_NOMENCLAT(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_NOMENCLAT' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_NOMENCLAT WHERE NO_RefDet = '{0}';";

            var formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs nomenclature !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }


        /// <summary>
        /// Throwing variant used by CheckRelationsArticle; GetNbPresencesDansF_DOCLIGNE runs the
        /// same query and only returns the result.
        /// </summary>
        private void CheckPresenceDansF_DOCLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = CheckPresenceInTableFDocLigneFormatedString;
            var formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs lignes de document !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);

        }

        /// <summary>
        /// Despite its name it returns a boolean, true when at least one line uses the reference.
        /// </summary>
        private bool GetNbPresencesDansF_DOCLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = CheckPresenceInTableFDocLigneFormatedString;
            return RefArticleExistInQueryResult(idArticle, repository, formatedQuery);
        }

        /// <summary>
        /// Throwing variant for subscription lines, paired with GetNbPresencesDansF_ABOLIGNE.
        /// </summary>
        private void CheckPresenceDansF_ABOLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = CheckPresenceInTableFAboLigneFormatedString;
            var formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs abonnements !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private bool GetNbPresencesDansF_ABOLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = CheckPresenceInTableFAboLigneFormatedString;
            return RefArticleExistInQueryResult(idArticle, repository, formatedQuery);
        }

        /// <summary>
        /// Throws when a lot or serial entry in F_LOTFIFO refers to the article.
        /// </summary>
        private void CheckPresenceF_LOTFIFO(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTFIFO' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LOTFIFO WHERE AR_Ref = '{0}';";

            var formatedErrorMessage = "L'article '{0}' est associé à un lot ou une série !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private void CheckPresenceF_TARIF(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIF' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIF WHERE AR_Ref = '{0}';";

            var formatedErrorMessage = "L'article '{0}' est associé à un tarif exceptionnel !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Matches TS_Ref only on rows with TS_Interes equal to 1, and reuses the
        /// exceptional-tariff message of CheckPresenceF_TARIF.
        /// </summary>
        private void CheckPresenceF_TARIFSELECT(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFSELECT' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIFSELECT WHERE TS_Ref = '{0}' AND TS_Interes = 1;";

            var formatedErrorMessage = "L'article '{0}' est associé à un tarif exceptionnel !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Matches the reference as AR_RefCompose in the project planning table.
        /// </summary>
        private void CheckPresenceF_PROJETPLANNING(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETPLANNING' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_PROJETPLANNING WHERE AR_RefCompose = '{0}';";

            var formatedErrorMessage = "L'article '{0}' est associé à un planning de projet !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Matches AG_Interes only on rows with AG_Domaine equal to 4.
        /// </summary>
        private void CheckPresenceF_AGENDA(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_AGENDA' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_AGENDA WHERE AG_Interes = '{0}' AND AG_Domaine = 4;";

            var formatedErrorMessage = "L'article '{0}' est associé à un agenda !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Throws when F_LOTSERIE has a row for the article.
        /// </summary>
        private void CheckPresenceF_LOTSERIE(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTSERIE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LOTSERIE WHERE AR_Ref = '{0}'";


            var formatedErrorMessage = "L'article '{0}' est associé à un lot !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private void CheckPresenceDansF_TARIFGAM(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFGAM' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIFGAM WHERE AR_Ref = '{0}';";

            var formatedErrorMessage = "L'article '{0}' est associé à un tarif de gamme !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private void CheckPresenceDansF_ARTGAMME(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTGAMME' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ARTGAMME WHERE AR_Ref = '{0}'";

            var formatedErrorMessage = "L'article '{0}' est associé à une gamme !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// {0} appears twice, and string.Format fills both, so the article is found as compound or
        /// as component.
        /// </summary>
        private void CheckPresenceF_PROJETHISTO(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETHISTO' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_PROJETHISTO WHERE AR_RefCompose = '{0}' OR AR_RefComposant = '{0}'";

            var formatedErrorMessage = "L'article '{0}' est associé à un historique de projet !";
            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Formats the message with the reference only when the query reports a presence.
        /// </summary>
        private void ThrowExceptionIfPresence(string idArticle, IGenericRepositoryV1 repository, string formatedQuery, string formatedErrorMessage)
        {
            if (RefArticleExistInQueryResult(idArticle, repository, formatedQuery))
            {
                throw new Exception(string.Format(formatedErrorMessage, idArticle));
            }
        }

        /// <summary>
        /// Doubles single quotes before formatting, so "A'B" becomes "A''B" inside the SQL literal;
        /// a null reference is formatted as an empty string. A null or empty result, for example
        /// when the table is missing, counts as absent. Otherwise the first cell of the first row
        /// must be positive.
        /// </summary>
        private bool RefArticleExistInQueryResult(string idArticle, IGenericRepositoryV1 repository, string formatedQuery)
        {
            var nbPresence = 0;
            var query = string.Format(formatedQuery, idArticle?.Replace("'", "''"));
            var dataTable = repository.GetData(query);

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                nbPresence = Convert.ToInt32(dataTable.Rows[0][0]);
            }
            return nbPresence > 0;
        }

        /// <summary>
        /// Returns the first row whose AR_Ref equals the reference, or null when none matches.
        /// </summary>
        private F_ARTICLE GetF_ARTICLE(string refArticle)
        {
            return GetNewF_ARTICLERepository().GetByCriteria(
                new CriteriaComparison("AR_ref", ComparisonOperator.Equals, refArticle)).FirstOrDefault();
        }

        /// <summary>
        /// Starting row for MapInsert, with zeros and empty strings for every column, unit 1,
        /// quantities 1 and the fixed creator code. MapCommon and MapInsert overwrite most of
        /// these; columns they never set, such as AR_Nature on insert or the new-price fields, keep
        /// these defaults.
        /// </summary>
        private F_ARTICLE GetNewF_ARTICLE()
        {
            const int articleFirstLigne = 1;
            return new F_ARTICLE
            {
                AR_CodeBarre = null,
                AR_CodeFiscal = string.Empty,
                AR_Coef = Decimal.Zero,
                AR_CoefNouv = Decimal.Zero,
                AR_Condition = 0,
                AR_Contremarque = 0,
                AR_CoutStd = Decimal.Zero,
                AR_DateApplication = MinDateValue,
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
                AR_Frais01FR_Rem01REM_Valeur = Decimal.Zero,
                AR_Frais01FR_Rem02REM_Type = 0,
                AR_Frais01FR_Rem02REM_Valeur = Decimal.Zero,
                AR_Frais01FR_Rem03REM_Type = 0,
                AR_Frais01FR_Rem03REM_Valeur = Decimal.Zero,
                AR_Frais02FR_Denomination = string.Empty,
                AR_Frais02FR_Rem01REM_Type = 0,
                AR_Frais02FR_Rem01REM_Valeur = Decimal.Zero,
                AR_Frais02FR_Rem02REM_Type = 0,
                AR_Frais02FR_Rem02REM_Valeur = Decimal.Zero,
                AR_Frais02FR_Rem03REM_Type = 0,
                AR_Frais02FR_Rem03REM_Valeur = Decimal.Zero,
                AR_Frais03FR_Denomination = string.Empty,
                AR_Frais03FR_Rem01REM_Type = 0,
                AR_Frais03FR_Rem01REM_Valeur = Decimal.Zero,
                AR_Frais03FR_Rem02REM_Type = 0,
                AR_Frais03FR_Rem02REM_Valeur = Decimal.Zero,
                AR_Frais03FR_Rem03REM_Type = 0,
                AR_Frais03FR_Rem03REM_Valeur = Decimal.Zero,
                AR_Gamme1 = (short)0,
                AR_Gamme2 = (short)0,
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
                AR_PoidsBrut = Decimal.Zero,
                AR_PoidsNet = Decimal.Zero,
                AR_Prevision = 0,
                AR_PrixAch = Decimal.Zero,
                AR_PrixAchNouv = Decimal.Zero,
                AR_PrixTTC = 0,
                AR_PrixVen = Decimal.Zero,
                AR_PrixVenNouv = Decimal.Zero,
                AR_Publie = 1,
                AR_PUNet = Decimal.Zero,
                AR_QteComp = articleFirstLigne,
                AR_QteOperatoire = articleFirstLigne,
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
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                AR_Exclure = 0,
                AR_InterdireCommande = 0,
                AR_Cycle = 0,
                AR_Criticite = 0,
            };
        }

        /// <summary>
        /// Indexes the known statistics by level; ToDictionary throws ArgumentException if two
        /// statistics share a level. Each of the five article values is then checked against its
        /// own level.
        /// </summary>
        private void CheckStatistiquesArticle(Article article)
        {
            var articleStatistiqueByNiveau = Manager.Gecomaes.ArticleManager.GetStatistiqueList().ToDictionary(o => o.Niveau, o => o);


            CheckStatistiqueArticle(articleStatistiqueByNiveau, 1, article.Statistique1);
            CheckStatistiqueArticle(articleStatistiqueByNiveau, 2, article.Statistique2);
            CheckStatistiqueArticle(articleStatistiqueByNiveau, 3, article.Statistique3);
            CheckStatistiqueArticle(articleStatistiqueByNiveau, 4, article.Statistique4);
            CheckStatistiqueArticle(articleStatistiqueByNiveau, 5, article.Statistique5);
        }

        /// <summary>
        /// An empty value passes. Otherwise its level must exist and list a value whose Intitule is
        /// exactly equal, with case counting. For example "Nord" at level 2 passes only if level 2
        /// has a value "Nord"; "nord" fails.
        /// </summary>
        private static void CheckStatistiqueArticle(Dictionary<short, StatistiqueArticle> dicoStatListParNiveau, short niveau, string libelleStatistique)
        {
            if (string.IsNullOrEmpty(libelleStatistique)) return;
            StatistiqueArticle statistiqueArticleDeLaValeur;
            bool statNotFound = false;
            if (!dicoStatListParNiveau.TryGetValue(niveau, out statistiqueArticleDeLaValeur))
            {
                statNotFound = true;
            }
            else
            {
                statNotFound = !statistiqueArticleDeLaValeur.Valeurs.Any(o => o.Intitule == libelleStatistique);
            }
            if (statNotFound)
            {
                throw new Exception(string.Format("La statistique d'article '{0}' n'existe pas au niveau '{1}' !", libelleStatistique, niveau));
            }
        }

        /// <summary>
        /// Allows only letters A to Z, digits and + - / . _ $ %. The * also accepts an empty
        /// string, and null is treated as empty. "AB-12/X" passes, and "AB 12" fails because of the
        /// space.
        /// </summary>
        internal static void CheckReferenceArticle(string refArticle)
        {
            var refArt = refArticle == null ? string.Empty : refArticle.ToUpper();
            var regexObj = new Regex("^[A-Z0-9+\\-/._\\$\\%]*$", RegexOptions.IgnoreCase);
            var match = regexObj.Match(refArt);

            if (!match.Success)
                throw new Exception("La référence de l'article '" + refArt + "' contient les caractères interdits !");
        }

        /// <summary>
        /// Copies every column listed, cbMarq included, into a new F_ARTICLE. The result has the
        /// same identity, the kind of pair GetUpdateTrackingInfo compares.
        /// </summary>
        internal F_ARTICLE Clone(F_ARTICLE farticle)
        {
            return new F_ARTICLE
            {
                AR_CodeBarre = farticle.AR_CodeBarre,
                AR_CodeFiscal = farticle.AR_CodeFiscal,
                AR_Coef = farticle.AR_Coef,
                AR_CoefNouv = farticle.AR_CoefNouv,
                AR_Condition = farticle.AR_Condition,
                AR_Contremarque = farticle.AR_Contremarque,
                AR_CoutStd = farticle.AR_CoutStd,
                AR_Criticite = farticle.AR_Criticite,
                AR_Cycle = farticle.AR_Cycle,
                AR_DateApplication = farticle.AR_DateApplication,
                AR_DateModif = farticle.AR_DateModif,
                AR_Delai = farticle.AR_Delai,
                AR_DelaiFabrication = farticle.AR_DelaiFabrication,
                AR_DelaiPeremption = farticle.AR_DelaiPeremption,
                AR_DelaiSecurite = farticle.AR_DelaiSecurite,
                AR_Design = farticle.AR_Design,
                AR_EdiCode = farticle.AR_EdiCode,
                AR_Escompte = farticle.AR_Escompte,
                AR_FactForfait = farticle.AR_FactForfait,
                AR_FactPoids = farticle.AR_FactPoids,
                AR_Fictif = farticle.AR_Fictif,
                AR_Frais01FR_Denomination = farticle.AR_Frais01FR_Denomination,
                AR_Frais01FR_Rem01REM_Type = farticle.AR_Frais01FR_Rem01REM_Type,
                AR_Frais01FR_Rem01REM_Valeur = farticle.AR_Frais01FR_Rem01REM_Valeur,
                AR_Frais01FR_Rem02REM_Type = farticle.AR_Frais01FR_Rem02REM_Type,
                AR_Frais01FR_Rem02REM_Valeur = farticle.AR_Frais01FR_Rem02REM_Valeur,
                AR_Frais01FR_Rem03REM_Type = farticle.AR_Frais01FR_Rem03REM_Type,
                AR_Frais01FR_Rem03REM_Valeur = farticle.AR_Frais01FR_Rem03REM_Valeur,
                AR_Frais02FR_Denomination = farticle.AR_Frais02FR_Denomination,
                AR_Frais02FR_Rem01REM_Type = farticle.AR_Frais02FR_Rem01REM_Type,
                AR_Frais02FR_Rem01REM_Valeur = farticle.AR_Frais02FR_Rem01REM_Valeur,
                AR_Frais02FR_Rem02REM_Type = farticle.AR_Frais02FR_Rem02REM_Type,
                AR_Frais02FR_Rem02REM_Valeur = farticle.AR_Frais02FR_Rem02REM_Valeur,
                AR_Frais02FR_Rem03REM_Type = farticle.AR_Frais02FR_Rem03REM_Type,
                AR_Frais02FR_Rem03REM_Valeur = farticle.AR_Frais02FR_Rem03REM_Valeur,
                AR_Frais03FR_Denomination = farticle.AR_Frais03FR_Denomination,
                AR_Frais03FR_Rem01REM_Type = farticle.AR_Frais03FR_Rem01REM_Type,
                AR_Frais03FR_Rem01REM_Valeur = farticle.AR_Frais03FR_Rem01REM_Valeur,
                AR_Frais03FR_Rem02REM_Type = farticle.AR_Frais03FR_Rem02REM_Type,
                AR_Frais03FR_Rem02REM_Valeur = farticle.AR_Frais03FR_Rem02REM_Valeur,
                AR_Frais03FR_Rem03REM_Type = farticle.AR_Frais03FR_Rem03REM_Type,
                AR_Frais03FR_Rem03REM_Valeur = farticle.AR_Frais03FR_Rem03REM_Valeur,
                AR_Gamme1 = farticle.AR_Gamme1,
                AR_Gamme2 = farticle.AR_Gamme2,
                AR_Garantie = farticle.AR_Garantie,
                AR_HorsStat = farticle.AR_HorsStat,
                AR_Langue1 = farticle.AR_Langue1,
                AR_Langue2 = farticle.AR_Langue2,
                AR_Nature = farticle.AR_Nature,
                AR_NbColis = farticle.AR_NbColis,
                AR_Nomencl = farticle.AR_Nomencl,
                AR_NotImp = farticle.AR_NotImp,
                AR_Pays = farticle.AR_Pays,
                AR_Photo = farticle.AR_Photo,
                AR_PoidsBrut = farticle.AR_PoidsBrut,
                AR_PoidsNet = farticle.AR_PoidsNet,
                AR_Prevision = farticle.AR_Prevision,
                AR_PrixAch = farticle.AR_PrixAch,
                AR_PrixAchNouv = farticle.AR_PrixAchNouv,
                AR_PrixTTC = farticle.AR_PrixTTC,
                AR_PrixVen = farticle.AR_PrixVen,
                AR_PrixVenNouv = farticle.AR_PrixVenNouv,
                AR_Publie = farticle.AR_Publie,
                AR_PUNet = farticle.AR_PUNet,
                AR_QteComp = farticle.AR_QteComp,
                AR_QteOperatoire = farticle.AR_QteOperatoire,
                AR_Raccourci = farticle.AR_Raccourci,
                AR_Ref = farticle.AR_Ref,
                AR_SaisieVar = farticle.AR_SaisieVar,
                AR_Sommeil = farticle.AR_Sommeil,
                AR_SousTraitance = farticle.AR_SousTraitance,
                AR_Stat01 = farticle.AR_Stat01,
                AR_Stat02 = farticle.AR_Stat02,
                AR_Stat03 = farticle.AR_Stat03,
                AR_Stat04 = farticle.AR_Stat04,
                AR_Stat05 = farticle.AR_Stat05,
                AR_Substitut = farticle.AR_Substitut,
                AR_SuiviStock = farticle.AR_SuiviStock,
                AR_Transfere = farticle.AR_Transfere,
                AR_Type = farticle.AR_Type,
                AR_TypeLancement = farticle.AR_TypeLancement,
                AR_UnitePoids = farticle.AR_UnitePoids,
                AR_UniteVen = farticle.AR_UniteVen,
                AR_VteDebit = farticle.AR_VteDebit,
                cbCreateur = farticle.cbCreateur,
                cbCreation = farticle.cbCreation,
                cbCreationUser = farticle.cbCreationUser,
                cbMarq = farticle.cbMarq,
                cbModification = farticle.cbModification,
                CL_No1 = farticle.CL_No1,
                CL_No2 = farticle.CL_No2,
                CL_No3 = farticle.CL_No3,
                CL_No4 = farticle.CL_No4,
                CO_No = farticle.CO_No,
                FA_CodeFamille = farticle.FA_CodeFamille,
                RP_CodeDefaut = farticle.RP_CodeDefaut
            };
        }

        /// <summary>
        /// Both rows must share cbMarq, or ApplicationException is thrown. Only purchase and sale
        /// price changes are recorded, each with its old value, joined by " - ". It returns null
        /// when neither price changed. For example PrixAch going from 10 to 12 yields "Prix d'achat
        /// 10".
        /// </summary>
        internal TrackingInfo GetUpdateTrackingInfo(F_ARTICLE oldFArticle, F_ARTICLE newFArticle, Guid? guidUtilisateur)
        {
            if (oldFArticle.cbMarq != newFArticle.cbMarq)
                throw new ApplicationException(
                    "Tentative d'obtention d'information de tracking sur des articles n'ayant pas le même identifiant !");

            var changes = new List<string>();

            // Nullable comparison treats null and 0 as different, so null becoming 0 is recorded,
            // shown as the old value 0.
            if (oldFArticle.AR_PrixAch != newFArticle.AR_PrixAch)
                changes.Add($"Prix d'achat {oldFArticle.AR_PrixAch.GetValueOrDefault()}");

            if (oldFArticle.AR_PrixVen != newFArticle.AR_PrixVen)
                changes.Add($"Prix de vente {oldFArticle.AR_PrixVen.GetValueOrDefault()}");

            if (changes.Count == 0)
                return null;

            return new TrackingInfo
            {
                Createur = "W100",
                DescriptionId = oldFArticle.AR_Ref,
                DescriptionValeur = string.Join(" - ", changes),
                GuidUtilisateur = guidUtilisateur,
                ItemId = oldFArticle.cbMarq,
                NomTable = "F_ARTICLE",
                TypeOperation = 2
            };
        }
        /// <summary>
        /// Collects one check per enum property, plus three TypeFrais checks for each non-null fee
        /// slot, and runs them all through EnumChecker.ExecuteCheckIsValidValueActions.
        /// </summary>
        private void CheckEnumsValueValidity(Article article)
        {
            var checks = new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue<TypeArticle>(article.TypeArticle, "TypeArticle"),
                () => EnumChecker.CheckIsValidPropertyValue<TypeEscompte>(article.TypeEscompte, "TypeEscompte"),
                () => EnumChecker.CheckIsValidPropertyValue<TypeNomenclature>(article.TypeNomenclature, "TypeNomenclature"),
                () => EnumChecker.CheckIsValidPropertyValue<TypeSuiviStock>(article.TypeSuiviStock, "TypeSuiviStock"),
                () => EnumChecker.CheckIsValidPropertyValue<UnitePoids>(article.UnitePoids, "UnitePoids"),
            };
            var fraisFixeList = new List<Tuple<FraisFixe, string>>();
            fraisFixeList.Add(new Tuple<FraisFixe, string>(article.FraisFixe1, "FraisFixe1"));
            fraisFixeList.Add(new Tuple<FraisFixe, string>(article.FraisFixe2, "FraisFixe2"));
            fraisFixeList.Add(new Tuple<FraisFixe, string>(article.FraisFixe3, "FraisFixe3"));
            foreach (var item in fraisFixeList)
            {
                // Declared inside the loop, so each lambda captures its own slot and name rather
                // than the last iteration's.
                var fraisFixe = item.Item1;
                var name = item.Item2;
                if (fraisFixe != null)
                {
                    checks.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type1, name + " Type1"));
                    checks.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type2, name + " Type2"));
                    checks.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type3, name + " Type3"));
                }
            }
            EnumChecker.ExecuteCheckIsValidValueActions(checks);
        }

        /// <summary>
        /// Only the conditioning id needs checking for standard articles.
        /// </summary>
        private void CheckArticleStandard(ArticleStandard articleStandard)
        {
            if (articleStandard == null) return;
            CheckConditionnement(articleStandard.IdConditionnement, articleStandard.TypeSuiviStock);
        }

        /// <summary>
        /// 0 means no conditioning. A non-zero id is refused for lot or serial tracking, and must
        /// exist according to ConditionnementHelper.CheckExists.
        /// </summary>
        private void CheckConditionnement(short idConditionnement, TypeSuiviStock typeSuiviStock)
        {
            if (idConditionnement != 0)
            {
                if (typeSuiviStock == TypeSuiviStock.ParLot || typeSuiviStock == TypeSuiviStock.Serialise)
                    throw new ArgumentException($"Un article dont le type de suivi de stock est égal à {TypeSuiviStock.Serialise} ou {TypeSuiviStock.ParLot} ne peut pas avoir de conditionnement !");
                GetNewConditionnementHelper().CheckExists(idConditionnement);
            }
        }

        /// <summary>
        /// Resolves the creator guid to a user name, limited to commercial management.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        #region Repository

        /// <summary>
        /// Every call builds a new repository on the shared Context; CheckRelationsArticle and
        /// CheckForUpdate each reuse one across their queries.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(this.Context);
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
        #endregion Repository

        #region Helpers
        /// <summary>
        /// A new helper is built on each call, sharing this instance's Manager.
        /// </summary>
        private ConditionnementHelper GetNewConditionnementHelper()
        {
            return new ConditionnementHelper(Manager);
        }

        /// <summary>
        /// Called only once per instance, by the UserCacheHelper property.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        #endregion
    }
}
