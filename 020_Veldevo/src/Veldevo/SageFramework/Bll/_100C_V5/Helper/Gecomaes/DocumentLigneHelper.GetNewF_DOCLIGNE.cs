/*
 * Builds and reads Sage document line rows (F_DOCLIGNE) for one part of DocumentLigneHelper. The
 * main path expands a kit article line into component lines.
 * GetFDocLignesNomenclatureFromLigneArticle reads the kit article, converts the caller's component
 * data and rejects components that are kits themselves. It then asks MapArticleNomenclature to
 * build, price, place and validate each component line before MapInsert turns it into rows.
 * Alongside this, the file provides a default-filled row template, the next DL_NoRef number from a
 * MAX query, the reverse mapping from a stored row to LigneArticle, LigneTexte or LigneTotal, and
 * domain-driven rules for the valued flag, the article references and the taxes of a row.
 */
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Returns the rows for every component of a kit line, in component order, or an empty list
        /// when the article is not a kit type or no component data is read. Each component's
        /// quantity is derived from ligneArticle.Quantite inside MapArticleNomenclature, and the
        /// kit's rules are computed once here and passed to each component.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclatureFromLigneArticle(LigneArticleInsertNomenclature ligneArticle, Document document,
            Guid? guidCreateur, bool useSageProcess)
        {
            // The kit article's TypeNomenclature decides everything below: whether any line is
            // produced, whether components are valued and whether they belong to a composed
            // container.
            Article article = GetArticle(ligneArticle.RefArticle);

            // Stays empty for non-kit articles, so callers get an empty list rather than null.
            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> docLignes = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                // Only CommercialeCompose kits produce non-valued component lines; CommercialeCompose
                // and CommercialeComposant both mark their components as belonging to a composed
                // container article.
                bool ligneValorisee = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                // Passed through to MapInsert for every component. MapReferencesArticle uses the
                // same flag name to skip copying the supplier reference for sales and internal
                // documents.
                bool articleConteneurTypeCompose = article.TypeNomenclature == TypeNomenclature.CommercialeCompose || article.TypeNomenclature == TypeNomenclature.CommercialeComposant;

                // Null here means no component data was read; the check further down treats null
                // and an empty list the same way.
                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList = null;

                // The component list is read from the caller's data only for ArticleLie, or for
                // other kit types that allow editing in entry; otherwise the result stays empty
                // and no component lines are produced.
                if ((article.TypeNomenclature != TypeNomenclature.ArticleLie && article.AutorisationModificationNomenclatureEnSaisie) ||
                    article.TypeNomenclature == TypeNomenclature.ArticleLie)
                {
                    // Pairs each kit component with its optional per-line detail, built from the
                    // caller's Nomenclature data for this kit reference.
                    tupleNomenclatureList = ConvertToNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.Nomenclature);

                    //Verification que les articles composants ne sont pas des nomenclatures commerciales
                    CheckNomenclatureEnCascade(tupleNomenclatureList);
                }

                // With no pairs, no component line is produced and the kit yields an empty result.
                if (tupleNomenclatureList != null && tupleNomenclatureList.Count > 0)
                {
                    // Every component is expanded against the same parent quantity and the same
                    // kit-level flags. Item2 carries the per-component overrides, which
                    // MapArticleNomenclature uses instead of the kit definition when present.
                    foreach (Tuple<NomenclatureArticle, DetailParametreNomenclature> tupleNomenclature in tupleNomenclatureList)
                    {
                        List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> listFDocLigne = MapArticleNomenclature(tupleNomenclature.Item1, ligneArticle.Quantite, document, ligneValorisee,
                            guidCreateur, tupleNomenclature.Item2, articleConteneurTypeCompose, useSageProcess);

                        // A single component can contribute several rows, because
                        // MapArticleNomenclature returns the whole list produced by MapInsert.
                        docLignes.AddRange(listFDocLigne);
                    }
                }
            }

            return docLignes;
        }

        /// <summary>
        /// Guards against kits inside kits. It throws on the first component whose article is
        /// itself a kit type, before any row has been built, so a failing kit produces nothing. A
        /// null list passes silently.
        /// </summary>
        private void CheckNomenclatureEnCascade(IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList)
        {
            if (tupleNomenclatureList != null)
            {
                foreach (Tuple<NomenclatureArticle, DetailParametreNomenclature> tupleNomenclature in tupleNomenclatureList)
                {
                    // The component article is looked up through the detail's RefArticle (Item2),
                    // not through the NomenclatureArticle, so the detail must be present for this
                    // check.
                    Article article = GetArticle(tupleNomenclature.Item2.RefArticle);

                    if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
                    {
                        // A plain Exception whose message names the offending article reference.
                        // It stops the whole expansion of the parent line.
                        throw new Exception("L'article " + article.Reference + " est incompatible avec les nomenclatures commericales !");
                    }
                }
            }
        }

        /// <summary>
        /// Each call returns a new row with neutral values. Numbers are zero, text columns are
        /// empty strings, dates are MinDateValue and DL_NoRef is 1. The creator code is fixed and
        /// cbCreation is the current time truncated to the second.
        /// </summary>
        private F_DOCLIGNE GetNewF_DOCLIGNE()
        {
            // Columns set to null here (AR_Ref, AR_RefCompose, CT_Num, DO_Piece, DO_Domaine,
            // DL_Valorise, RP_Code, the three tax codes, cbCreationUser) are left for the mapping
            // code to fill. MapValoriseAndRefCompose, for example, sets DL_Valorise and
            // AR_RefCompose.
            F_DOCLIGNE fDocLigneArticle = new F_DOCLIGNE()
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
                DL_CMUP = decimal.Zero,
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
                DL_Frais = decimal.Zero,
                DL_Ligne = 0,
                DL_MontantHT = decimal.Zero,
                DL_MontantTTC = decimal.Zero,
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
                DL_PoidsBrut = decimal.Zero,
                DL_PoidsNet = decimal.Zero,
                DL_PrixRU = decimal.Zero,
                DL_PrixUnitaire = decimal.Zero,
                DL_PUBC = decimal.Zero,
                DL_PUDevise = decimal.Zero,
                DL_PUTTC = decimal.Zero,
                DL_Qte = decimal.Zero,
                DL_QteBC = decimal.Zero,
                DL_QteBL = decimal.Zero,
                DL_QtePL = decimal.Zero,
                DL_QteRessource = 0,
                DL_Remise01REM_Type = 0,
                DL_Remise01REM_Valeur = decimal.Zero,
                DL_Remise02REM_Type = 0,
                DL_Remise02REM_Valeur = decimal.Zero,
                DL_Remise03REM_Type = 0,
                DL_Remise03REM_Valeur = decimal.Zero,
                DL_Taxe1 = decimal.Zero,
                DL_Taxe2 = decimal.Zero,
                DL_Taxe3 = decimal.Zero,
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
                cbCreateur = "W100",
                DL_PieceDE = string.Empty,
                DL_QteDE = decimal.Zero,
                DL_DateDE = MinDateValue,
                DL_Operation = string.Empty,
                DL_NoSousTotal = 0,
                CA_No = 0,
                cbCreationUser = null,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };

            // Returned unsaved; nothing is written to the database here.
            return fDocLigneArticle;
        }

        /// <summary>
        /// Computes the next DL_NoRef for one article within one document: the largest stored value
        /// for that document type, piece and article, plus one. For example, existing values 1, 2
        /// and 3 give 4, and no matching line gives 1. Convert.ToInt16 throws if the stored maximum
        /// is outside the short range.
        /// </summary>
        private short GetNextDlNoRef(TypeDocument typeDocument, string numeroDocument, string refArticle)
        {
            short dlNoRef = 0;

            // A new repository is obtained on each call; nothing is cached between calls.
            IGenericRepositoryV1 docLigneRepository = GetNewGenericRepository();

            // Despite its name, this variable holds the whole SELECT statement. The article filter
            // is appended to it below, and the table name is prefixed with Context.SchemaPrefix.
            string condition =
                @"
                SELECT
                    MAX(DL_NoRef) AS LastDlNoref
                FROM
                    " + Context.SchemaPrefix + @"F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece
            ";

            object valeur = refArticle;
            // Replaces null with DBNull for the parameter value. @ArRef is only bound in the
            // non-empty branch, though, so this substitution only matters there.
            if (valeur == null) { valeur = System.DBNull.Value; }
            List<SqlParameter> listParams = new List<SqlParameter>() {
                    new SqlParameter("@DoType", (short)typeDocument),
                    new SqlParameter("@DoPiece", numeroDocument)
                    };

            // A null or empty refArticle is matched against SQL NULL. Rows storing an empty AR_Ref
            // are therefore not counted in that case.
            if (string.IsNullOrEmpty(refArticle))
            {
                condition = string.Format("{0} AND AR_ref is null", condition);
            }
            else
            {
                condition = string.Format("{0} AND Ar_ref = @ArRef", condition);
                listParams.Add(new SqlParameter("@ArRef", valeur));
            }
            // Runs the assembled query with its parameters; the result is a single-cell table
            // holding the maximum.
            DataTable dataTable = docLigneRepository.GetData(condition, listParams);

            // MAX over no rows still returns one row containing NULL. That case, like a null or
            // empty table, leaves dlNoRef at 0, so the result becomes 1.
            if (dataTable != null && dataTable.Rows.Count > 0 && dataTable.Rows[0][0] != System.DBNull.Value)
            {
                dlNoRef = System.Convert.ToInt16(dataTable.Rows[0][0]);
            }

            dlNoRef += 1;

            return dlNoRef;
        }

        /// <summary>
        /// Looks up the unit price for sales and internal documents in two steps. A price for this
        /// article and this customer (document.NumeroTiers) with both gamme ids wins. Otherwise the
        /// article price for the customer's tariff category is used, and otherwise the result is
        /// zero. Every other domain throws.
        /// </summary>
        private decimal GetPrixUnitaire(string refArticle, int idGamme1, int idGamme2, Document document)
        {
            switch (document.Domaine)
            {
                case (DomaineDocument.Vente):
                case (DomaineDocument.DocumentInterne):
                    // The customer-specific tariff is looked up first, so it overrides the
                    // category price when both exist.
                    TarifClient tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, document.NumeroTiers, idGamme1, idGamme2);

                    if (tarifClient != null)
                    {
                        return tarifClient.PrixVente;
                    }

                    // The customer is read from the cache to find its tariff category for the
                    // fallback lookup.
                    Client client = CacheHelper.GetClient(document.NumeroTiers);

                    TarifArticle tarifArticle = Manager.Gecomaes.TarifManager.GetTarifArticle(refArticle, client.IdCategorieTarifaire, idGamme1, idGamme2);

                    if (tarifArticle != null)
                    {
                        return tarifArticle.PrixVente;
                    }

                    // Zero signals that no tariff exists; the caller keeps zero as the line's
                    // price.
                    return decimal.Zero;

                case (DomaineDocument.Achat):
                case (DomaineDocument.Stock):
                default:
                    // Purchase and stock documents reach here whenever a component has a zero
                    // price, so kit expansion in those domains fails unless prices are supplied.
                    throw new NotImplementedException("L'obtention du prix unitaire pour le domaine '" + document.Domaine + "' n'est pas gérée dans cette version du framework !");
            }
        }

        /// <summary>
        /// Builds one component line from a kit definition and hands it to MapInsert. With a
        /// detail, every value, quantity included, is copied as given. Without one, the quantity
        /// comes from the kit definition and a lot or serial number may be picked automatically. In
        /// both cases the document depot is then applied, a zero price is looked up, a location is
        /// chosen when managed, and the line is validated.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapArticleNomenclature(NomenclatureArticle nomenclatureArticle, decimal quantite, Document document,
            bool ligneValorisee, Guid? guidCreateur, DetailParametreNomenclature detailParametreNomenclature, bool articleConteneurTypeCompose, bool useSageProcess)
        {
            // The line takes the parent document's type and piece number, so the rows it produces
            // belong to the same document.
            LigneArticle ligneArticleFromNomenclature = new LigneArticle(document.TypeDocument);
            ligneArticleFromNomenclature.NumeroDocument = document.NumeroDocument;
            // Taken from the kit type: false only for CommercialeCompose kits.
            ligneArticleFromNomenclature.EstValorise = ligneValorisee;

            ligneArticleFromNomenclature.RefArticle = nomenclatureArticle.refArticleComposant;
            ligneArticleFromNomenclature.IdGamme1 = nomenclatureArticle.IdGamme1;
            ligneArticleFromNomenclature.IdGamme2 = nomenclatureArticle.IdGamme2;

            if (detailParametreNomenclature != null)
            {
                ligneArticleFromNomenclature.NumLotSerie = detailParametreNomenclature.NumLotSerie;
                ligneArticleFromNomenclature.CodeTaxe1 = detailParametreNomenclature.CodeTaxe1;
                ligneArticleFromNomenclature.CodeTaxe2 = detailParametreNomenclature.CodeTaxe2;
                ligneArticleFromNomenclature.CodeTaxe3 = detailParametreNomenclature.CodeTaxe3;
                ligneArticleFromNomenclature.Designation = detailParametreNomenclature.Designation;
                ligneArticleFromNomenclature.ComplementLotSerie = detailParametreNomenclature.ComplementLotSerie;
                ligneArticleFromNomenclature.DateFabrication = detailParametreNomenclature.DateFabrication;
                ligneArticleFromNomenclature.DatePeremption = detailParametreNomenclature.DatePeremption;
                ligneArticleFromNomenclature.RemiseType1 = detailParametreNomenclature.RemiseType1;
                ligneArticleFromNomenclature.RemiseType2 = detailParametreNomenclature.RemiseType2;
                ligneArticleFromNomenclature.RemiseType3 = detailParametreNomenclature.RemiseType3;
                ligneArticleFromNomenclature.RemiseValeur1 = detailParametreNomenclature.RemiseValeur1;
                ligneArticleFromNomenclature.RemiseValeur2 = detailParametreNomenclature.RemiseValeur2;
                ligneArticleFromNomenclature.RemiseValeur3 = detailParametreNomenclature.RemiseValeur3;
                // A missing price becomes zero and switches on automatic price calculation. A zero
                // price, whether missing or explicit, then triggers the tariff lookup further
                // down.
                ligneArticleFromNomenclature.PrixUnitaire = detailParametreNomenclature.PrixUnitaire.GetValueOrDefault();
                ligneArticleFromNomenclature.PrixRevientUnitaire = detailParametreNomenclature.PrixRevientUnitaire;
                // The detail's quantity is used as is; it is not multiplied by the parent line's
                // quantity.
                ligneArticleFromNomenclature.Quantite = detailParametreNomenclature.Quantite;
                ligneArticleFromNomenclature.PoidsNet = detailParametreNomenclature.PoidsNet;
                ligneArticleFromNomenclature.PoidsBrut = detailParametreNomenclature.PoidsBrut;
                ligneArticleFromNomenclature.AdditionalParams = new AdditionalParams()
                {
                    CalculAutoPrixUnitaire = !detailParametreNomenclature.PrixUnitaire.HasValue
                };
                // The cast requires InfoLibres to be a List<InfoLibre> at run time; any other list
                // type throws InvalidCastException.
                ligneArticleFromNomenclature.InfosLibres = ListInfoLibre.Create((List<InfoLibre>)detailParametreNomenclature.InfoLibres);
            }
            else
            {
                // A variable quantity is per unit of the parent line. For example, 2 per kit on a
                // parent quantity of 5 gives 10, while a fixed quantity of 2 stays 2 whatever the
                // parent quantity.
                if (nomenclatureArticle.EstQuantiteVariable)
                {
                    ligneArticleFromNomenclature.Quantite = nomenclatureArticle.Quantite * quantite;
                }
                else
                {
                    ligneArticleFromNomenclature.Quantite = nomenclatureArticle.Quantite;
                }

                // Récupération du premier lot/série disponible ayant une quantité suffisante.
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(Manager.Gecomaes.ArticleManager.GetArticle(ligneArticleFromNomenclature.RefArticle)) &&
                    DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                {
                    // Falls back to the document's depot when the line has no depot of its own
                    // yet.
                    int idDepot = ligneArticleFromNomenclature.IdDepot == 0 ? document.IdDepot : ligneArticleFromNomenclature.IdDepot;

                    // The lot chosen is the first one returned by the stock query for at least the
                    // component quantity. The order of that list is decided by StockManager.
                    LotSerie lotSerie = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(ligneArticleFromNomenclature.RefArticle, idDepot,
                        ligneArticleFromNomenclature.Quantite).FirstOrDefault();

                    if (lotSerie == null)
                    {
                        // With no lot large enough, the expansion aborts with a message naming the
                        // component reference.
                        throw new Exception("Il n'y a pas de lot / série avec une quantité disponible suffisante pour l'article " + ligneArticleFromNomenclature.RefArticle + " !");
                    }
                    ligneArticleFromNomenclature.NumLotSerie = lotSerie.NumLotSerie;
                }
            }

            // Overwrites any depot with the document's depot, so every component line uses the
            // document depot.
            ligneArticleFromNomenclature.IdDepot = document.IdDepot;

            // Runs for both sources when the price is zero. For purchase and stock documents
            // GetPrixUnitaire throws here.
            if (ligneArticleFromNomenclature.PrixUnitaire == decimal.Zero)
            {
                ligneArticleFromNomenclature.PrixUnitaire = GetPrixUnitaire(ligneArticleFromNomenclature.RefArticle, ligneArticleFromNomenclature.IdGamme1,
                    ligneArticleFromNomenclature.IdGamme2, document);
            }

            // A storage location is only chosen when location management is enabled in the cached
            // settings; otherwise IdEmplacement is left as it is.
            if (CacheHelper.GestionEmplacement)
            {
                DocLigneEmplacementHelper docLigneEmplacementHelper = GetNewDocLigneEmplacementHelper();
                // Looks for a location with available stock in the line's depot, for the article
                // and its two gamme ids.
                ligneArticleFromNomenclature.IdEmplacement = docLigneEmplacementHelper.GetIdEmplacementStockDispo(ligneArticleFromNomenclature.IdDepot,
                    ligneArticleFromNomenclature.RefArticle, ligneArticleFromNomenclature.IdGamme1, ligneArticleFromNomenclature.IdGamme2);
            }

            // Validation runs before mapping, so a line rejected here produces no rows.
            CheckInfosInsertUpdate(ligneArticleFromNomenclature, useSageProcess);

            // Returns the rows built for this component; the caller appends them to the kit's
            // result.
            return MapInsert(ligneArticleFromNomenclature, useSageProcess, articleConteneurTypeCompose, guidCreateur, null);
        }

        /// <summary>
        /// Converts a stored row back into a LigneArticle. Nullable numbers default to zero, flag
        /// columns count as true only when equal to 1, and short codes are cast to their enums. It
        /// throws ArgumentException when the row's document cannot be found through CacheHelper.
        /// </summary>
        private LigneArticle GetNewLigneArticle(F_DOCLIGNE objet)
        {
            LigneArticle ligneArticle = new LigneArticle((TypeDocument)objet.DO_Type)
            {
                RefArticle = objet.AR_Ref,
                RefArticleCompose = objet.AR_RefCompose,
                RefFournisseur = objet.AF_RefFourniss,
                RefClient = objet.AC_RefClient,
                Reference = objet.DO_Ref
            };

            ligneArticle.CMUP = objet.DL_CMUP.GetValueOrDefault();
            ligneArticle.Conditionnement = objet.EU_Enumere;
            // A null or any value other than 1 gives false, for both the kit flag and the valued
            // flag.
            ligneArticle.EstNomenclature = objet.DL_TNomencl == 1;
            ligneArticle.EstValorise = objet.DL_Valorise == 1;
            ligneArticle.IdDepot = objet.DE_No.GetValueOrDefault();
            ligneArticle.IdGamme1 = objet.AG_No1.GetValueOrDefault();
            ligneArticle.IdGamme2 = objet.AG_No2.GetValueOrDefault();
            ligneArticle.IdCollaborateur = objet.CO_No.GetValueOrDefault();
            ligneArticle.LigneTTC = (TypePrix)objet.DL_TTC.GetValueOrDefault();
            ligneArticle.MontantHT = objet.DL_MontantHT.GetValueOrDefault();
            ligneArticle.MontantTTC = objet.DL_MontantTTC.GetValueOrDefault();

            // Checked partway through the mapping; when it fails the partly filled object is never
            // returned.
            if (CacheHelper.GetDocument(objet.DO_Type, objet.DO_Piece) == null)
            {
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' est introuvable dans Sage !", objet.DO_Piece, (TypeDocument)objet.DO_Type));
            }

            ligneArticle.PoidsBrut = objet.DL_PoidsBrut.GetValueOrDefault();
            ligneArticle.PoidsNet = objet.DL_PoidsNet.GetValueOrDefault();
            ligneArticle.PrixRevientUnitaire = objet.DL_PrixRU.GetValueOrDefault();
            ligneArticle.PrixUnitaire = objet.DL_PrixUnitaire.GetValueOrDefault();
            ligneArticle.PrixUnitaireBC = objet.DL_PUBC.GetValueOrDefault();
            ligneArticle.PrixUnitaireDevise = objet.DL_PUDevise.GetValueOrDefault();
            ligneArticle.PrixUnitaireTTC = objet.DL_PUTTC.GetValueOrDefault();
            ligneArticle.Quantite = objet.DL_Qte.GetValueOrDefault();
            ligneArticle.QuantiteBC = objet.DL_QteBC.GetValueOrDefault();
            ligneArticle.QuantiteBL = objet.DL_QteBL.GetValueOrDefault();
            ligneArticle.QuantitePL = objet.DL_QtePL.GetValueOrDefault();
            ligneArticle.QuantiteDE = objet.DL_QteDE.GetValueOrDefault();
            ligneArticle.QuantiteConditionnement = objet.EU_Qte.GetValueOrDefault();
            ligneArticle.SectionAnalytique = objet.CA_Num;
            ligneArticle.EstTypeRemisePied = objet.DL_TRemPied.GetValueOrDefault() == 1;
            ligneArticle.EstTypeRemiseExceptionnelle = objet.DL_TRemExep.GetValueOrDefault() == 1;
            ligneArticle.RemiseType1 = (RemiseTypeLigne)objet.DL_Remise01REM_Type.GetValueOrDefault();
            ligneArticle.RemiseType2 = (RemiseTypeLigne)objet.DL_Remise02REM_Type.GetValueOrDefault();
            ligneArticle.RemiseType3 = (RemiseTypeLigne)objet.DL_Remise03REM_Type.GetValueOrDefault();
            ligneArticle.RemiseValeur1 = objet.DL_Remise01REM_Valeur.GetValueOrDefault();
            ligneArticle.RemiseValeur2 = objet.DL_Remise02REM_Valeur.GetValueOrDefault();
            ligneArticle.RemiseValeur3 = objet.DL_Remise03REM_Valeur.GetValueOrDefault();
            ligneArticle.CodeTaxe1 = objet.DL_CodeTaxe1;
            ligneArticle.CodeTaxe2 = objet.DL_CodeTaxe2;
            ligneArticle.CodeTaxe3 = objet.DL_CodeTaxe3;
            ligneArticle.Taux1 = objet.DL_Taxe1.GetValueOrDefault();
            ligneArticle.Taux2 = objet.DL_Taxe2.GetValueOrDefault();
            ligneArticle.Taux3 = objet.DL_Taxe3.GetValueOrDefault();
            ligneArticle.TypeTaux1 = (TypeTauxTaxe)objet.DL_TypeTaux1.GetValueOrDefault();
            ligneArticle.TypeTaux2 = (TypeTauxTaxe)objet.DL_TypeTaux2.GetValueOrDefault();
            ligneArticle.TypeTaux3 = (TypeTauxTaxe)objet.DL_TypeTaux3.GetValueOrDefault();
            ligneArticle.TypeTaxe1 = (TypeTaxe)objet.DL_TypeTaxe1.GetValueOrDefault();
            ligneArticle.TypeTaxe2 = (TypeTaxe)objet.DL_TypeTaxe2.GetValueOrDefault();
            ligneArticle.TypeTaxe3 = (TypeTaxe)objet.DL_TypeTaxe3.GetValueOrDefault();

            // A null delivery date becomes MinDateValue. Fabrication and expiry dates are not read
            // from the row and are always MinDateValue.
            ligneArticle.DateLivraison = objet.DO_DateLivr ?? MinDateValue;
            ligneArticle.DateFabrication = MinDateValue;
            ligneArticle.DatePeremption = MinDateValue;
            ligneArticle.FacturationPoids = objet.DL_FactPoids.GetValueOrDefault() == 1;

            return ligneArticle;
        }

        /// <summary>
        /// A text line keeps only the document type; no other column is read.
        /// </summary>
        private LigneTexte GetNewLigneTexte(F_DOCLIGNE objet)
        {
            return new LigneTexte((TypeDocument)objet.DO_Type);
        }

        /// <summary>
        /// A total line takes its HT amount from DL_PrixUnitaire and its TTC amount from DL_PUTTC,
        /// not from the DL_Montant columns, along with the weights and the quantity.
        /// </summary>
        private LigneTotal GetNewLigneTotal(F_DOCLIGNE objet)
        {
            return new LigneTotal((TypeDocument)objet.DO_Type)
            {
                MontantHT = objet.DL_PrixUnitaire.GetValueOrDefault(),
                MontantTTC = objet.DL_PUTTC.GetValueOrDefault(),
                PoidsBrut = objet.DL_PoidsBrut.GetValueOrDefault(),
                PoidsNet = objet.DL_PoidsNet.GetValueOrDefault(),
                Quantite = objet.DL_Qte.GetValueOrDefault(),
            };
        }

        /// <summary>
        /// Sets DL_Valorise and AR_RefCompose on a parent row and, for commercial kits, on its
        /// component rows, according to the document domain and the kit type. Only sales and
        /// internal documents look at the kit type; other domains mark just the parent row as
        /// valued with no compose reference.
        /// </summary>
        private void MapValoriseAndRefCompose(Article article, F_DOCLIGNE fDocLigneArticle, IEnumerable<F_DOCLIGNE> FDocligneNomenclatureList)
        {
            if ((fDocLigneArticle.DO_Domaine == (short)DomaineDocument.Vente) || (fDocLigneArticle.DO_Domaine == (short)DomaineDocument.DocumentInterne))
            {
                switch (article.TypeNomenclature)
                {
                    case (TypeNomenclature.Aucune):
                    case (TypeNomenclature.Fabrication):
                    case (TypeNomenclature.ArticleLie):
                        // Non-commercial articles are valued themselves and refer to no composed
                        // article.
                        fDocLigneArticle.DL_Valorise = 1;
                        fDocLigneArticle.AR_RefCompose = null;
                        break;

                    // En gestion (Enfant Conseillée) Valorisée à 1 et AR_RefCompose prend la réf de l'article
                    case (TypeNomenclature.CommercialeCompose):
                        fDocLigneArticle.DL_Valorise = 1;
                        fDocLigneArticle.AR_RefCompose = article.Reference;

                        //Report de l'information AR_RefCompose
                        if (FDocligneNomenclatureList != null && FDocligneNomenclatureList.Count() > 0)
                        {
                            foreach (F_DOCLIGNE docLigneNomenclature in FDocligneNomenclatureList)
                            {
                                // Components of this kit type are not valued, which matches the
                                // non-valued lines built for CommercialeCompose kits in
                                // GetFDocLignesNomenclatureFromLigneArticle.
                                docLigneNomenclature.DL_Valorise = 0;
                                docLigneNomenclature.AR_RefCompose = article.Reference;
                            }
                        }
                        break;

                    //En gestion (Enfant Obligatoire) Valorisée à 0 et AR_RefCompose prend la réf de l'article
                    case (TypeNomenclature.CommercialeComposant):
                        // The parent row is not valued here, and the component rows keep whatever
                        // DL_Valorise they already had.
                        fDocLigneArticle.DL_Valorise = 0;
                        fDocLigneArticle.AR_RefCompose = article.Reference;

                        //Report de l'information AR_RefCompose
                        foreach (F_DOCLIGNE fDocligneNomenclature in FDocligneNomenclatureList)
                        {
                            // Unlike the CommercialeCompose branch, this loop has no null check,
                            // so the component list must not be null for this kit type.
                            fDocligneNomenclature.AR_RefCompose = article.Reference;
                        }

                        break;

                    default:
                        // Other kit types leave both columns exactly as they were.
                        break;
                }
            }
            else
            {
                // Purchase and stock rows are always valued, and their component rows are left
                // unchanged.
                fDocLigneArticle.DL_Valorise = 1;
                fDocLigneArticle.AR_RefCompose = null;
            }
        }

        /// <summary>
        /// Fills the supplier and customer references of a row according to the document domain.
        /// For sales, the customer reference is looked up from the cache by article, third party
        /// and gammes. For purchase, stock and internal documents it is set to an empty string. A
        /// domain outside the four cases leaves both references unchanged.
        /// </summary>
        private void MapReferencesArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, Document document, bool articleConteneurTypeCompose)
        {
            switch (document.Domaine)
            {
                case (DomaineDocument.Vente):
                    {
                        // For sales, a component of a composed container does not receive the
                        // line's supplier reference; the row keeps its previous value.
                        if (!articleConteneurTypeCompose)
                        {
                            fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                        }
                        fDocLigne.AC_RefClient = CacheHelper.GetRefArticleClient(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    }
                    break;

                case (DomaineDocument.Achat):
                    {
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                        fDocLigne.AC_RefClient = string.Empty;
                    }
                    break;

                case (DomaineDocument.Stock):
                    {
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                        fDocLigne.AC_RefClient = string.Empty;
                    }
                    break;

                case (DomaineDocument.DocumentInterne):
                    {
                        // Internal documents follow the same supplier-reference rule as sales but
                        // never carry a customer reference.
                        if (!articleConteneurTypeCompose)
                        {
                            fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                        }
                        fDocLigne.AC_RefClient = string.Empty;
                        break;
                    }
            }
        }

        /// <summary>
        /// Fills the three taxes of a row. Stock and internal lines are skipped entirely. For other
        /// domains the article and the row's document are loaded, and
        /// GetDocumentThrowExceptionIfNull throws when the document is missing.
        /// </summary>
        private void MapTaxeArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, bool useSageProcess)
        {
            switch (ligneArticle.Domaine)
            {
                case (DomaineDocument.Stock):
                case (DomaineDocument.DocumentInterne):
                    // Pas de calcul taxe sur une ligne de Mouvements ou de Ressouces
                    break;

                default:
                    {
                        string codeTaxe1 = null;
                        string codeTaxe2 = null;
                        string codeTaxe3 = null;

                        Article article = GetArticle(ligneArticle.RefArticle);
                        Document document = GetDocumentThrowExceptionIfNull((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);

                        // Only with the Sage process are the tax codes derived from the article,
                        // the document domain, its accounting category and the line date.
                        // Otherwise all three codes stay null when passed on.
                        if (useSageProcess)
                        {
                            var tupleCodeTaxes = CodeTaxeHelper.GetCodeTaxes(article, document.Domaine, document.IdCategorieComptable, ligneArticle.Date);

                            codeTaxe1 = tupleCodeTaxes.Item1;
                            codeTaxe2 = tupleCodeTaxes.Item2;
                            codeTaxe3 = tupleCodeTaxes.Item3;
                        }

                        // The three taxes are handled in order, each receiving the line, the
                        // document, its derived code, the row to fill and the process flag.
                        ManageTaxe1(ligneArticle, document, codeTaxe1, fDocLigne, useSageProcess);
                        ManageTaxe2(ligneArticle, document, codeTaxe2, fDocLigne, useSageProcess);
                        ManageTaxe3(ligneArticle, document, codeTaxe3, fDocLigne, useSageProcess);
                    }

                    break;
            }
        }
    }
}
