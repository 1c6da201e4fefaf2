/*
 * Turns a kit (nomenclature) article line into component document lines, and maps between the
 * LigneArticle model and F_DOCLIGNE rows. GetFDocLignesNomenclatureFromLigneArticle reads the
 * article, converts the entered nomenclature, and rejects nested kits through
 * CheckNomenclatureEnCascade. It then sends each component through MapArticleNomenclature, which
 * fills a LigneArticle, prices it, places it, validates it and hands it to MapInsert. The
 * remaining members build blank F_DOCLIGNE rows, compute the next DL_NoRef with a MAX query, and
 * rebuild LigneArticle or LigneTotal objects from a stored row. They also set the valued flag, the
 * composed reference, the article references and the tax codes on a row according to the document
 * domain. All of them share Manager, CacheHelper and Context rather than passing repositories
 * around.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V10;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Returns an empty list when the article's nomenclature type is one
        /// EstTypeNomenclatureANomenclature rejects, or when conversion yields no components.
        /// Otherwise it returns the mapped rows of every component, in the order
        /// ConvertToNomenclatureArticle produced them.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclatureFromLigneArticle(
            LigneArticleInsertNomenclature ligneArticle, Document document, Guid? guidCreateur, bool useSageProcess)
        {
            var article = GetArticle(ligneArticle.RefArticle);
            var listFDocligneNomenclatures = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();
            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                // Components of a CommercialeCompose kit are created as non-valued lines, because
                // the parent line carries the price. Components of every other accepted kit type
                // are created as valued lines.
                var ligneValorisee = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                // True for both commercial kit types and forwarded to MapArticleNomenclature for
                // each component. A Fabrication kit, for example, passes false.
                var articleConteneurTypeCompose = article.TypeNomenclature == TypeNomenclature.CommercialeComposant ||
                                                  article.TypeNomenclature == TypeNomenclature.CommercialeCompose;
                // Stays null unless the article allows its nomenclature to be changed at entry. In
                // that case the test below fails and the empty list is returned.
                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> nomenclatureArticles = null;
                if (article.AutorisationModificationNomenclatureEnSaisie ||
                    false)
                {
                    // Each tuple pairs the component definition (Item1) with the detail entered
                    // for it (Item2). That detail, when present, overrides the kit definition in
                    // MapArticleNomenclature.
                    nomenclatureArticles = ConvertToNomenclatureArticle(ligneArticle.RefArticle,
                        ligneArticle.Nomenclature);
                    // The nested-kit check runs over the whole list before any component is
                    // mapped. A component that is itself a kit therefore throws before any row has
                    // been built.
                    CheckNomenclatureEnCascade(nomenclatureArticles);
                }

                if (nomenclatureArticles != null && nomenclatureArticles.Count > 0)
                {
                    foreach (var nomenclatureArticle in nomenclatureArticles)
                    {
                        // The parent line's quantity is passed to every component. It only affects
                        // a component that has no entered detail and whose kit quantity is marked
                        // variable.
                        var items = MapArticleNomenclature(nomenclatureArticle.Item1, ligneArticle.Quantite, document,
                            ligneValorisee, guidCreateur, nomenclatureArticle.Item2,
                            articleConteneurTypeCompose, useSageProcess);
                        listFDocligneNomenclatures.AddRange(items);
                    }
                }
            }

            return listFDocligneNomenclatures;
        }

        /// <summary>
        /// Rereads the article behind each component's Item2.RefArticle and throws on the first one
        /// whose nomenclature type makes it a kit itself, so kits cannot be nested. A null list
        /// returns at once, and an empty list passes.
        /// </summary>
        private void CheckNomenclatureEnCascade(
            IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList)
        {
            if (tupleNomenclatureList == null)
            {
                return;
            }

            foreach (var tupleNomenclature in tupleNomenclatureList)
            {
                var article = GetArticle(tupleNomenclature.Item2.RefArticle);
                if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
                {
                    throw new Exception("L'article " + article.Reference +
                                        " est incompatible avec les nomenclatures commericales !");
                }
            }
        }

        /// <summary>
        /// Builds a blank row in which numeric fields are 0, text fields are empty, and dates are
        /// MinDateValue. Keys such as AR_Ref, CT_Num, DO_Piece and DO_Domaine are left null, and
        /// DL_NoRef starts at 1. The caller must set the document and article keys before the row
        /// is usable. cbCreation takes the current time passed through TimeWithoutMilliseconds.
        /// </summary>
        private F_DOCLIGNE GetNewF_DOCLIGNE()
        {
            return new F_DOCLIGNE
            {
                AF_RefFourniss = string.Empty,
                AG_No1 = 0,
                AG_No2 = 0,
                AR_Ref = null,
                AR_RefCompose = null,
                CA_Num = string.Empty,
                CO_No = 0,
                CT_Num = null,
                DE_No = 0,
                DL_CMUP = 0,
                DL_CodeTaxe1 = null,
                DL_CodeTaxe2 = null,
                DL_CodeTaxe3 = null,
                DL_DateAvancement = MinDateValue,
                DL_DateBC = MinDateValue,
                DL_DateBL = MinDateValue,
                DL_DatePL = MinDateValue,
                DL_Design = string.Empty,
                DL_Escompte = 0,
                DL_FactPoids = 0,
                DL_Frais = 0,
                DL_Ligne = 0,
                DL_MontantHT = 0,
                DL_MontantTTC = 0,
                DL_MvtStock = 0,
                DL_No = 0,
                DL_NoColis = string.Empty,
                DL_NoLink = 0,
                DL_NonLivre = 0,
                DL_NoRef = 1,
                DL_PieceBC = string.Empty,
                DL_PieceBL = string.Empty,
                DL_PieceOFProd = 0,
                DL_PiecePL = string.Empty,
                DL_PoidsBrut = 0,
                DL_PoidsNet = 0,
                DL_PrixRU = 0,
                DL_PrixUnitaire = 0,
                DL_PUBC = 0,
                DL_PUDevise = 0,
                DL_PUTTC = 0,
                DL_Qte = 0,
                DL_QteBC = 0,
                DL_QteBL = 0,
                DL_QtePL = 0,
                DL_QteRessource = 0,
                DL_Remise01REM_Type = 0,
                DL_Remise01REM_Valeur = 0,
                DL_Remise02REM_Type = 0,
                DL_Remise02REM_Valeur = 0,
                DL_Remise03REM_Type = 0,
                DL_Remise03REM_Valeur = 0,
                DL_Taxe1 = 0,
                DL_Taxe2 = 0,
                DL_Taxe3 = 0,
                DL_TNomencl = 0,
                DL_TRemExep = 0,
                DL_TRemPied = 0,
                DL_TTC = 0,
                DL_TypePL = 0,
                DL_TypeTaux1 = 0,
                DL_TypeTaux2 = 0,
                DL_TypeTaux3 = 0,
                DL_TypeTaxe1 = 0,
                DL_TypeTaxe2 = 0,
                DL_TypeTaxe3 = 0,
                DL_Valorise = null,
                DO_Date = MinDateValue,
                DO_DateLivr = MinDateValue,
                DO_Domaine = null,
                DO_Piece = null,
                DO_Ref = string.Empty,
                DO_Type = 0,
                DT_No = 0,
                EU_Enumere = string.Empty,
                PF_Num = string.Empty,
                RP_Code = null,

                // Informations techniques
                cbCreateur = "W100",

                // Nouveaux champs SAGE 2011
                DL_PieceDE = string.Empty,
                DL_DateDE = MinDateValue,
                DL_QteDE = 0,
                DL_Operation = string.Empty,
                DL_NoSousTotal = 0,
                CA_No = 0,
                cbCreationUser = null,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),

                // Nouveau champs Sage 2013
                DL_RefExterne = string.Empty
            };
        }

        /// <summary>
        /// Obtention du prochain numéro de composant dans la présente ligne article, pour une composition donnée
        /// </summary>
        /// <param name="typeDocument">Type du document affecté</param>
        /// <param name="numeroDocument">Numéro du document auquel se rattache la ligne article</param>
        /// <param name="refArticle">Référence article associée à la ligne article de nomenclature affectée </param>
        private short GetNextDlNoRef(TypeDocument typeDocument, string numeroDocument, string refArticle)
        {
            // Starting at 0 makes the result 1 when no matching line exists yet.
            short dlNoref = 0;
            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
            // Only the schema prefix is interpolated into the SQL; document type, piece and
            // article reference go in as parameters.
            var clauseWhere = $@"
                SELECT
                    MAX(DL_NoRef) AS LastDlNoref
                FROM
                    {Context.SchemaPrefix}F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece
            ";
            // Used only in the branch where refArticle is non-empty.
            var queryArgument = refArticle ?? (object)DBNull.Value;
            List<SqlParameter> queryArguments = new List<SqlParameter>
            {
                new SqlParameter("@DoType", (short) typeDocument),
                new SqlParameter("@DoPiece", numeroDocument)
            };
            // A null or empty reference is matched with IS NULL, since "= NULL" never matches in
            // SQL. Lines without an article therefore get their own numbering sequence within the
            // piece.
            if (string.IsNullOrEmpty(refArticle))
            {
                clauseWhere = $@"{clauseWhere} AND AR_ref is null";
            }
            else
            {
                clauseWhere = $@"{clauseWhere} AND Ar_ref = @ArRef";
                queryArguments.Add(new SqlParameter("@ArRef", queryArgument));
            }
            // MAX over no rows still returns one row holding NULL, which is why the DBNull test is
            // needed before converting.
            DataTable dt = genericRepository.GetData(clauseWhere, queryArguments);
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                dlNoref = Convert.ToInt16(dt.Rows[0][0]);
            }

            // Example: lines with the same piece and article at DL_NoRef 1, 2 and 3 give MAX 3, so
            // 4 is returned; with no such line, 1 is returned.
            dlNoref++; // prochain numéro
            return dlNoref;
        }

        /// <summary>
        /// Looks up the price in two steps. First comes the customer-specific tariff for this
        /// article and pair of ranges, then the article tariff for the customer's price category.
        /// If neither exists it returns 0. Only sales and internal documents are handled; any other
        /// domain throws NotImplementedException.
        /// </summary>
        private decimal GetPrixUnitaire(string refArticle, int idGamme1, int idGamme2,
            Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    var tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, document.NumeroTiers,
                        idGamme1, idGamme2);
                    if (tarifClient != null)
                    {
                        return tarifClient.PrixVente;
                    }

                    // The customer is read from the cache by the document's third-party number,
                    // only to obtain its price category for the second lookup.
                    var client = CacheHelper.GetClient(document.NumeroTiers);
                    var tarifArticle = Manager.Gecomaes.TarifManager.GetTarifArticle(
                        refArticle,
                        client.IdCategorieTarifaire,
                        idGamme1,
                        idGamme2);

                    if (tarifArticle != null)
                    {
                        return tarifArticle.PrixVente;
                    }

                    // A zero result is kept as it is; MapArticleNomenclature does not retry the
                    // lookup.
                    return 0;
                case DomaineDocument.Achat:
                case DomaineDocument.Stock:
                default:
                    throw new NotImplementedException(
                        $"L'obtention du prix unitaire pour le domaine '{document.Domaine}' n'est pas gérée dans cette version du framework !");
            }
        }

        /// <summary>
        /// Mapping des articles de nomenclature vers les documents de ligne
        /// </summary>
        /// <param name="nomenclatureArticle">Article de nomenclature affecté</param>
        /// <param name="quantite">Quantité de la ligne composée - appliquée si la quantité du composant est variable</param>
        /// <param name="document">Document auquel rattache les lignes</param>
        /// <param name="ligneValorisee">Ligne valorisée</param>
        /// <param name="guidCreateur">Guid du créateur</param>
        /// <param name="detailParametreNomenclature">Éventuelle nomenclature</param>
        /// <param name="articleConteneurTypeCompose">Article conteneur de type 'Compose'</param>
        /// <param name="useSageProcess">Utilisation du process Sage</param>
        /// <returns>Liste des lignes article de type nomenclature comprises dans la présente nomenclature</returns>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapArticleNomenclature(
            NomenclatureArticle nomenclatureArticle,
            decimal quantite, Document document,
            bool ligneValorisee, Guid? guidCreateur, DetailParametreNomenclature detailParametreNomenclature,
            bool articleConteneurTypeCompose, bool useSageProcess)
        {
            // The component line takes the component reference and ranges from the kit definition.
            // Its valued flag comes from the caller's choice for the kit type.
            LigneArticle ligneArticle = new LigneArticle(document.TypeDocument)
            {
                NumeroDocument = document.NumeroDocument,
                EstValorise = ligneValorisee,
                RefArticle = nomenclatureArticle.refArticleComposant,
                IdGamme1 = nomenclatureArticle.IdGamme1,
                IdGamme2 = nomenclatureArticle.IdGamme2
            };
            // With an entered detail, every value comes from that detail, including the quantity,
            // which is then not multiplied by the parent quantity. No lot is chosen automatically
            // in this branch.
            if (detailParametreNomenclature != null)
            {
                ligneArticle.NumLotSerie = detailParametreNomenclature.NumLotSerie;
                ligneArticle.CodeTaxe1 = detailParametreNomenclature.CodeTaxe1;
                ligneArticle.CodeTaxe2 = detailParametreNomenclature.CodeTaxe2;
                ligneArticle.CodeTaxe3 = detailParametreNomenclature.CodeTaxe3;
                ligneArticle.Designation = detailParametreNomenclature.Designation;
                ligneArticle.ComplementLotSerie = detailParametreNomenclature.ComplementLotSerie;
                ligneArticle.DateFabrication = detailParametreNomenclature.DateFabrication;
                ligneArticle.DatePeremption = detailParametreNomenclature.DatePeremption;
                ligneArticle.RemiseType1 = detailParametreNomenclature.RemiseType1;
                ligneArticle.RemiseType2 = detailParametreNomenclature.RemiseType2;
                ligneArticle.RemiseType3 = detailParametreNomenclature.RemiseType3;
                ligneArticle.RemiseValeur1 = detailParametreNomenclature.RemiseValeur1;
                ligneArticle.RemiseValeur2 = detailParametreNomenclature.RemiseValeur2;
                ligneArticle.RemiseValeur3 = detailParametreNomenclature.RemiseValeur3;
                // A missing price becomes 0 and CalculAutoPrixUnitaire is set to true. The 0 then
                // triggers the tariff lookup further down.
                ligneArticle.PrixUnitaire = detailParametreNomenclature.PrixUnitaire ?? 0;
                ligneArticle.PrixRevientUnitaire = detailParametreNomenclature.PrixRevientUnitaire;
                ligneArticle.Quantite = detailParametreNomenclature.Quantite;
                ligneArticle.PoidsNet = detailParametreNomenclature.PoidsNet;
                ligneArticle.PoidsBrut = detailParametreNomenclature.PoidsBrut;
                ligneArticle.AdditionalParams = new AdditionalParams
                {
                    CalculAutoPrixUnitaire = !detailParametreNomenclature.PrixUnitaire.HasValue
                };
                // The free information of the detail is copied into a new ListInfoLibre.
                ligneArticle.InfosLibres = ListInfoLibre.Create(detailParametreNomenclature.InfoLibres);
            }
            else
            {
                // Example: a component needing 2 per kit on a parent line of 5 gets 2 × 5 = 10
                // when variable, and 2 when fixed.
                if (nomenclatureArticle.EstQuantiteVariable)
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite * quantite;
                }
                else
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite;
                }

                // A lot or serial is only picked when the article is tracked by lot/serial and the
                // document type requires one.
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(
                        Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle)) &&
                    DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                {
                    // obtention d'un lot
                    var depot = ligneArticle.IdDepot == 0 ? document.IdDepot : ligneArticle.IdDepot;
                    // Takes the first lot that GetListLotSerieDisponible returns for the depot and
                    // the full line quantity. The quantity is not split across several lots, and
                    // the line fails when the list is empty.
                    var lotSerie = Manager.Gecomaes.StockManager
                        .GetListLotSerieDisponible(ligneArticle.RefArticle, depot, ligneArticle.Quantite)
                        .FirstOrDefault();
                    if (lotSerie == null)
                    {
                        throw new Exception("Il n'y a pas de lot / série avec une quantité disponible suffisante pour l'article " +
                                            ligneArticle.RefArticle + " !");
                    }

                    ligneArticle.NumLotSerie = lotSerie.NumLotSerie;
                }
            }

            // The depot is set to the document's depot in both branches, after the lot search, so
            // any other depot on the line is replaced.
            ligneArticle.IdDepot = document.IdDepot;

            // A zero price, whether missing or entered as 0, is replaced by the tariff price. On a
            // purchase or stock document this call throws NotImplementedException.
            if (ligneArticle.PrixUnitaire == 0)
            {
                ligneArticle.PrixUnitaire = GetPrixUnitaire(
                    ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, document);
            }

            // Mapping de l'emplacement
            if (CacheHelper.GestionEmplacement)
            {
                // The location is only filled when location management is active. It is chosen
                // from stock available for the final depot, article and ranges.
                var docLigneEmplacementHelper = GetNewDocLigneEmplacementHelper();
                ligneArticle.IdEmplacement = docLigneEmplacementHelper.GetIdEmplacementStockDispo(
                    ligneArticle.IdDepot,
                    ligneArticle.RefArticle,
                    ligneArticle.IdGamme1,
                    ligneArticle.IdGamme2);
            }

            // Vérifications des informations dans la ligne article
            CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            // Mapping de l'objet ligne article vers l'objet F_DOCLIGNE
            return MapInsert(ligneArticle, useSageProcess, articleConteneurTypeCompose, guidCreateur, null);
        }
        
        /// <summary>
        /// Obtention d'un Objet de type LigneArticle à partir d'un objet de type F_DOCLIGNE
        /// </summary>
        /// <param name="objet">Objet de ligne source</param>
        /// <returns>Ligne article de cette source</returns>
        private LigneArticle GetNewLigneArticle(F_DOCLIGNE objet)
        {
            // Nullable numeric columns read as 0. The flags are decided by comparing codes:
            // EstNomenclature is true only when DL_TNomencl equals Fabrication, and EstValorise
            // only when DL_Valorise equals the OUI value. A null DL_Valorise therefore counts as 0
            // in that comparison.
            var ligneArticle = new LigneArticle((TypeDocument)objet.DO_Type)
            {
                RefArticle = objet.AR_Ref,
                RefArticleCompose = objet.AR_RefCompose,
                RefFournisseur = objet.AF_RefFourniss,
                RefClient = objet.AC_RefClient,
                Reference = objet.DO_Ref,
                CMUP = objet.DL_CMUP ?? 0,
                Conditionnement = objet.EU_Enumere,
                EstNomenclature = (objet.DL_TNomencl ?? 0) == (short)TypeNomenclature.Fabrication,
                EstValorise = (objet.DL_Valorise ?? 0) == (int)Entities.LigneArticleController.EstTypeArticleValorise.OUI_L1424,
                IdDepot = objet.DE_No ?? 0,
                IdGamme1 = objet.AG_No1 ?? 0,
                IdGamme2 = objet.AG_No2 ?? 0,
                IdCollaborateur = objet.CO_No ?? 0,
                LigneTTC = (TypePrix)(objet.DL_TTC ?? 0),
                MontantHT = objet.DL_MontantHT ?? 0,
                MontantTTC = objet.DL_MontantTTC ?? 0
            };

            // The line's document must exist in the cache. Otherwise an ArgumentException naming
            // the piece and type is thrown, and the half-filled object is discarded.
            if (CacheHelper.GetDocument(objet.DO_Type, objet.DO_Piece) == null)
            {
                var typeDoc = (TypeDocument)objet.DO_Type;
                throw new ArgumentException(
                    $"Le document numéro '{objet.DO_Piece}' de type '{typeDoc}' est introuvable dans Sage !");
            }

            ligneArticle.PoidsBrut = objet.DL_PoidsBrut ?? 0;
            ligneArticle.PoidsNet = objet.DL_PoidsNet ?? 0;
            ligneArticle.PrixRevientUnitaire = objet.DL_PrixRU ?? 0;
            ligneArticle.PrixUnitaire = objet.DL_PrixUnitaire ?? 0;
            ligneArticle.PrixUnitaireBC = objet.DL_PUBC ?? 0;
            ligneArticle.PrixUnitaireDevise = objet.DL_PUDevise ?? 0;
            ligneArticle.PrixUnitaireTTC = objet.DL_PUTTC ?? 0;
            ligneArticle.Quantite = objet.DL_Qte ?? 0;
            ligneArticle.QuantiteBC = objet.DL_QteBC ?? 0;
            ligneArticle.QuantiteBL = objet.DL_QteBL ?? 0;
            ligneArticle.QuantitePL = objet.DL_QtePL ?? 0;
            ligneArticle.QuantiteDE = objet.DL_QteDE ?? 0;
            ligneArticle.QuantiteConditionnement = objet.EU_Qte ?? 0;
            ligneArticle.SectionAnalytique = objet.CA_Num;
            ligneArticle.EstTypeRemisePied = (objet.DL_TRemPied ?? 0) == (int)Entities.LigneArticleController.TypeRemise.RemisePied;
            ligneArticle.EstTypeRemiseExceptionnelle = (objet.DL_TRemExep ?? 0) == (int)Entities.LigneArticleController.TypeRemise.RemiseExceptionnelle;
            ligneArticle.RemiseType1 = (RemiseTypeLigne)(objet.DL_Remise01REM_Type ?? 0);
            ligneArticle.RemiseType2 = (RemiseTypeLigne)(objet.DL_Remise02REM_Type ?? 0);
            ligneArticle.RemiseType3 = (RemiseTypeLigne)(objet.DL_Remise03REM_Type ?? 0);
            ligneArticle.RemiseValeur1 = objet.DL_Remise01REM_Valeur ?? 0;
            ligneArticle.RemiseValeur2 = objet.DL_Remise02REM_Valeur ?? 0;
            ligneArticle.RemiseValeur3 = objet.DL_Remise03REM_Valeur ?? 0;
            ligneArticle.CodeTaxe1 = objet.DL_CodeTaxe1;
            ligneArticle.CodeTaxe2 = objet.DL_CodeTaxe2;
            ligneArticle.CodeTaxe3 = objet.DL_CodeTaxe3;
            ligneArticle.Taux1 = objet.DL_Taxe1 ?? 0;
            ligneArticle.Taux2 = objet.DL_Taxe2 ?? 0;
            ligneArticle.Taux3 = objet.DL_Taxe3 ?? 0;
            ligneArticle.TypeTaux1 = (TypeTauxTaxe)(objet.DL_TypeTaux1 ?? 0);
            ligneArticle.TypeTaux2 = (TypeTauxTaxe)(objet.DL_TypeTaux2 ?? 0);
            ligneArticle.TypeTaux3 = (TypeTauxTaxe)(objet.DL_TypeTaux3 ?? 0);
            ligneArticle.TypeTaxe1 = (TypeTaxe)(objet.DL_TypeTaxe1 ?? 0);
            ligneArticle.TypeTaxe2 = (TypeTaxe)(objet.DL_TypeTaxe2 ?? 0);
            ligneArticle.TypeTaxe3 = (TypeTaxe)(objet.DL_TypeTaxe3 ?? 0);
            // The delivery date comes from DO_DateLivr, or MinDateValue when it is null. The
            // fabrication and expiry dates are always set to MinDateValue and are not read from
            // the row.
            ligneArticle.DateLivraison = objet.DO_DateLivr ?? MinDateValue;
            ligneArticle.DateFabrication = MinDateValue;
            ligneArticle.DatePeremption = MinDateValue;
            // FacturationPoids is true only when DL_FactPoids equals the Facturation_AuPoids OUI
            // value; null is treated as 0.
            ligneArticle.FacturationPoids = (objet.DL_FactPoids ?? 0) == (int)Entities.LigneArticleController.Facturation_AuPoids.OUI_1076;
            ligneArticle.TypeMouvement = (TypeMouvement)(objet.DL_MvtStock ?? 0);

            return ligneArticle;
        }
        
        /// <summary>
        /// A text line keeps only the document type of the row; no other column is copied.
        /// </summary>
        private LigneTexte GetNewLigneTexte(F_DOCLIGNE objet)
        {
            return new LigneTexte((TypeDocument)objet.DO_Type);
        }

        /// <summary>
        /// The HT and TTC amounts of the total line are taken from the row's DL_PrixUnitaire and
        /// DL_PUTTC columns. Weights and quantity come from their own columns, with nulls read as
        /// 0.
        /// </summary>
        private LigneTotal GetNewLigneTotal(F_DOCLIGNE objet)
        {
            var ligneTotal = new LigneTotal((TypeDocument)objet.DO_Type);
            ligneTotal.MontantHT = objet.DL_PrixUnitaire ?? 0;
            ligneTotal.MontantTTC = objet.DL_PUTTC ?? 0;
            ligneTotal.PoidsBrut = objet.DL_PoidsBrut ?? 0;
            ligneTotal.PoidsNet = objet.DL_PoidsNet ?? 0;
            ligneTotal.Quantite = objet.DL_Qte ?? 0;

            return ligneTotal;
        }

        /// <summary>
        /// Mapping de l'article de type 'Valorisé' et de l'éventuelle référence composée
        /// </summary>
        /// <param name="article">Article de ligne</param>
        /// <param name="fDocLigneArticle">Ligne article à mapper</param>
        /// <param name="fDocligneNomenclatureList">Liste des lignes de nomenclature liées à la ligne d'article</param>
        private void MapValoriseAndRefCompose(Article article, F_DOCLIGNE fDocLigneArticle,
            IEnumerable<F_DOCLIGNE> fDocligneNomenclatureList)
        {
            // Only sales and internal lines depend on the kit type; every other domain gets a valued
            // line without a composed reference.
            if (fDocLigneArticle.DO_Domaine == (int)DomaineDocument.Vente ||
                fDocLigneArticle.DO_Domaine == (int)DomaineDocument.DocumentInterne)
            {
                // Aucune and Fabrication give a valued parent with no composed reference.
                // CommercialeCompose makes the parent valued and every component non-valued, all
                // of them tagged with the parent reference. CommercialeComposant makes the parent
                // non-valued and only tags the components. Any other type leaves the rows
                // unchanged.
                switch (article.TypeNomenclature)
                {
                    case TypeNomenclature.Aucune:
                    case TypeNomenclature.Fabrication:
                        fDocLigneArticle.DL_Valorise = (short)Entities.LigneArticleController.EstTypeArticleValorise
                            .OUI_L1424;
                        fDocLigneArticle.AR_RefCompose = null;
                        break;
                    case TypeNomenclature.CommercialeCompose:
                        fDocLigneArticle.DL_Valorise = (short)Entities.LigneArticleController.EstTypeArticleValorise
                            .OUI_L1424;
                        fDocLigneArticle.AR_RefCompose = article.Reference;
                        // A null or empty component list leaves only the parent row updated.
                        if (fDocligneNomenclatureList != null && fDocligneNomenclatureList.Count() > 0)
                        {
                            foreach (var fd in fDocligneNomenclatureList)
                            {
                                fd.DL_Valorise = (short)Entities.LigneArticleController.EstTypeArticleValorise.NON_L1424;
                                fd.AR_RefCompose = article.Reference;
                            }
                        }

                        break;
                    case TypeNomenclature.CommercialeComposant:
                        fDocLigneArticle.DL_Valorise = (short)Entities.LigneArticleController.EstTypeArticleValorise
                            .NON_L1424;
                        fDocLigneArticle.AR_RefCompose = article.Reference;
                        // Components keep whatever valued flag they already had; only their
                        // composed reference is set here.
                        foreach (var fd in fDocligneNomenclatureList)
                        {
                            fd.AR_RefCompose = article.Reference;
                        }

                        break;
                    default:
                        break;
                }
            }
            else
            {
                fDocLigneArticle.DL_Valorise = (short)Entities.LigneArticleController.EstTypeArticleValorise.OUI_L1424;
                fDocLigneArticle.AR_RefCompose = null;
            }
        }

        /// <summary>
        /// Sales lines take the customer's own article reference for the article and ranges;
        /// purchase and stock lines clear it. On sales and internal lines the supplier reference is
        /// copied only when the line is not inside a composed container.
        /// </summary>
        private void MapReferencesArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, Document document,
            bool articleConteneurTypeCompose)
        {
            // Under Vente or DocumentInterne inside a composed container, AF_RefFourniss keeps the
            // value already on the row. A domain outside the four cases leaves both reference
            // fields untouched.
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    if (!articleConteneurTypeCompose)
                    {
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    }

                    // The customer reference is looked up by article, third-party number and both
                    // ranges.
                    fDocLigne.AC_RefClient = CacheHelper.GetRefArticleClient(ligneArticle.RefArticle,
                        document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
                case DomaineDocument.Achat:
                    fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    fDocLigne.AC_RefClient = string.Empty;
                    break;
                case DomaineDocument.Stock:
                    fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    fDocLigne.AC_RefClient = string.Empty;
                    break;
                case DomaineDocument.DocumentInterne:
                    if (!articleConteneurTypeCompose)
                    {
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    }

                    fDocLigne.AC_RefClient = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Fills the three taxes in order 1, 2, 3 through ManageTaxe1 to ManageTaxe3, always
        /// passing the article line, the document and the row.
        /// </summary>
        private void MapTaxeArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, bool useSageProcess)
        {
            // Stock and internal lines keep their tax fields untouched.
            if (ligneArticle.Domaine == DomaineDocument.Stock || ligneArticle.Domaine == DomaineDocument.DocumentInterne)
            {
                return;
            }

            string codetaxe1 = null;
            string codetaxe2 = null;
            string codetaxe3 = null;
            // The article and the document are both read before the branch, so a missing document
            // for the row's type and piece stops the mapping even when no tax code is looked up.
            var article = GetArticle(ligneArticle.RefArticle);
            var document =
                GetDocumentThrowExceptionIfNull((TypeDocument)fDocLigne.DO_Type,
                    fDocLigne.DO_Piece);
            // Tax codes are derived from the article, document domain, accounting category and
            // line date only when the Sage process is used. Otherwise the three codes stay null
            // when ManageTaxe1 to ManageTaxe3 receive them.
            if (useSageProcess)
            {
                var codeTaxes =
                    CodeTaxeHelper.GetCodeTaxes(
                        article,
                        document.Domaine,
                        document.IdCategorieComptable,
                        ligneArticle.Date);

                codetaxe1 = codeTaxes.Item1;
                codetaxe2 = codeTaxes.Item2;
                codetaxe3 = codeTaxes.Item3;
            }

            ManageTaxe1(ligneArticle, document, codetaxe1, fDocLigne, useSageProcess);
            ManageTaxe2(ligneArticle, document, codetaxe2, fDocLigne, useSageProcess);
            ManageTaxe3(ligneArticle, document, codetaxe3, fDocLigne, useSageProcess);
        }
    }
}
