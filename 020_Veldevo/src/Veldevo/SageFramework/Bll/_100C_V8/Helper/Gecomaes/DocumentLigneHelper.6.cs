/*
 * Builds and translates Sage document-line rows (F_DOCLIGNE). It expands a kit article into one
 * line per component, reads stored rows back into article, text and total line objects, and fills
 * the valuation, reference and tax columns of a row. For kits,
 * GetFDocLignesNomenclatureFromLigneArticle first rejects nested kits and then hands each
 * component to MapArticleNomenclature. That method fills a LigneArticle from the entry's
 * parameters or from the kit definition, prices it through GetPrixUnitaire when no price is set,
 * and picks a lot and a location. It then runs CheckInfosInsertUpdate and MapInsert on it.
 * GetNextDlNoRef numbers a new line from the highest DL_NoRef already stored for the same document
 * and article.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Interface;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Returns the component rows for a kit article entered on a document, each paired with the
        /// int and additional-data values that MapInsert produces. The list is empty when the
        /// article is not of a kit type or when no component list was taken from the input. The kit
        /// article's own line is not built here.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, Bll.InternalDtos.FDocLigneAdditionalData>> GetFDocLignesNomenclatureFromLigneArticle(LigneArticleInsertNomenclature ligneArticle, Document document, Guid? guidCreateur, bool useSageProcess)
        {
            // The article is read by reference, and its kit type and its entry-edit flag decide
            // everything below.
            var article = this.GetArticle(ligneArticle.RefArticle);
            var fDocLigneListArticleCommercial = new List<Tuple<F_DOCLIGNE, int, Bll.InternalDtos.FDocLigneAdditionalData>>();

            // An article that is not of a kit type skips straight to returning the empty list.
            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                // Only a CommercialeCompose kit is treated
                // as not being a kit line. Lines are valued for the two types tied to component
                // sale prices (CommercialeComposant and CommercialeCompose).
                var estNomenclature = article.TypeNomenclature != TypeNomenclature.CommercialeCompose;
                var ligneValorisee = (article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose);
                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> nomenclaturesList = null;
                // A component list is taken from the input only for a Fabrication article, or
                // for another kit type whose component list may be changed during entry. In every
                // other case the list stays null and no component line is produced.
                if ((article.TypeNomenclature != TypeNomenclature.Fabrication && article.AutorisationModificationNomenclatureEnSaisie == true) || article.TypeNomenclature == TypeNomenclature.Fabrication)
                {
                    // On vérifie que les nomenclatures sélectionnées par l'utilisateur ne contiennent pas d'articles avec une gestion nomenclature autre que Non Nomenclature ou pack
                    nomenclaturesList = this.ConvertToNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.Nomenclature);
                    // This runs before any component is mapped, so one nested kit among the
                    // components aborts the whole expansion with no line produced.
                    CheckNomenclatureEnCascade(nomenclaturesList);
                }
                // A null or empty component list still returns an empty list, never null.
                if (nomenclaturesList != null && nomenclaturesList.Count > 0)
                {
                    // Ajout des articles de la nomenclature
                    foreach (var nomenclatureArticle in nomenclaturesList)
                    {
                        // estNomenclature goes into the parameter that MapArticleNomenclature
                        // stores as EstValorise on the component line. ligneValorisee goes into
                        // the parameter that MapArticleNomenclature forwards to MapInsert as
                        // articleConteneurTypeCompose. Keep the argument order in step with that
                        // signature.
                        var listFDocLigne = this.MapArticleNomenclature(nomenclatureArticle.Item1, ligneArticle.Quantite, document, estNomenclature, guidCreateur, nomenclatureArticle.Item2, ligneValorisee, useSageProcess);
                        // MapInsert returns a list, so one component may add several rows; they
                        // are appended in component order.
                        fDocLigneListArticleCommercial.AddRange(listFDocLigne);
                    }
                }
            }

            return fDocLigneListArticleCommercial;
        }

        /// <summary>
        /// Rejects a component list in which any component article is itself of a kit type, so kits
        /// are expanded only one level deep. A null list passes unchecked. The first offending
        /// component stops the loop with an exception naming its reference.
        /// </summary>
        private void CheckNomenclatureEnCascade(IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList)
        {
            if(tupleNomenclatureList != null)
            {
                foreach (var tupleNomenclature in tupleNomenclatureList)
                {
                    var articleCompositant = this.GetArticle(tupleNomenclature.Item1.refArticleComposant);
                    if(DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(articleCompositant.TypeNomenclature))
                    {
                        throw new Exception("L'article " + articleCompositant.Reference + " est incompatible avec les nomenclatures commericales !");
                    }
                }
            }
        }

        /// <summary>
        /// Builds a blank line row with each column set to a neutral value: numbers at zero, most
        /// text columns as empty strings, key and reference columns such as AR_Ref, DO_Piece and
        /// CT_Num left null, and every date at MinDateValue. Callers must fill the document keys
        /// and article data before the row is saved. cbCreation is stamped with the current local
        /// time truncated to whole seconds.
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
                cbCreateur = "W100",
                DL_PieceDE = string.Empty,
                DL_DateDE = MinDateValue,
                DL_QteDE = 0m,
                DL_Operation = string.Empty,
                DL_NoSousTotal = 0,
                CA_No = 0,
                cbCreationUser = null,
                cbCreation = System.DateTime.Now.TimeWithoutMilliseconds(),
            };
        }

        /// <summary>
        /// Returns the next DL_NoRef for a new line, one more than the highest value stored for the
        /// same document type, piece number and article reference. If lines for that article
        /// already hold 1, 2 and 3, the result is 4. When no such line exists the result is 1.
        /// </summary>
        private short GetNextDlNoRef(TypeDocument typeDocument, string numeroDocument, string refArticle)
        {
            short nextDlNoRef = 0;
            var gr = this.GetNewGenericRepository();
            // The query is built in two steps: this base filters by document, and one of the
            // branches below appends the article filter.
            var strQuery = $@"
                SELECT
                    MAX(DL_NoRef) AS LastDlNoref
                FROM
                    {Context.SchemaPrefix}F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece
            ";
            var refArticleValue = (object)refArticle ?? DBNull.Value;
            var parameters = new List<SqlParameter> { new SqlParameter("@DoType", (short)typeDocument), new SqlParameter("@DoPiece", numeroDocument) };
            // A null or empty reference counts the lines with no article (AR_ref is null), so
            // lines without an article form their own numbering sequence.
            if (string.IsNullOrEmpty(refArticle))
            {
                strQuery = string.Format("{0} AND AR_ref is null", strQuery);
            }
            else
            {
                strQuery = string.Format("{0} AND Ar_ref = @ArRef", strQuery);
                // The reference is passed as a parameter only in this branch, and refArticleValue
                // is never DBNull here because the empty case is handled above.
                parameters.Add(new SqlParameter("@ArRef", refArticleValue));
            }
            var dataTable = gr.GetData(strQuery, parameters);
            // MAX over no matching rows still returns one row holding NULL, so the DBNull test is
            // what leaves the counter at zero and makes the result 1.
            if (dataTable != null && dataTable.Rows.Count > 0 && dataTable.Rows[0][0] != DBNull.Value)
            {
                // Convert.ToInt16 throws an OverflowException if the stored maximum does not fit
                // in a short.
                nextDlNoRef = Convert.ToInt16(dataTable.Rows[0][0]);
            }
            nextDlNoRef++;

            return nextDlNoRef;
        }

        /// <summary>
        /// Resolves a unit price for sales and internal documents in a fixed order. It tries a
        /// client-specific tariff for the article and its two gamme ids, then the article tariff of
        /// the client's tariff category, and returns 0 when neither exists. Any other domain, such
        /// as purchase or stock, raises NotImplementedException.
        /// </summary>
        private decimal GetPrixUnitaire(string refArticle, int idGamme1, int idGamme2, Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    var tarifClient = this.Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, document.NumeroTiers, idGamme1, idGamme2);
                    if (tarifClient != null)
                    {
                        return tarifClient.PrixVente;
                    }

                    // The client is read from the cache only when no client tariff matched, to get
                    // its tariff category.
                    var client = this.CacheHelper.GetClient(document.NumeroTiers);
                    var tarifArticle = this.Manager.Gecomaes.TarifManager.GetTarifArticle(refArticle, client.IdCategorieTarifaire, idGamme1, idGamme2);
                    if (tarifArticle != null)
                    {
                        return tarifArticle.PrixVente;
                    }
                    return 0m;

                default:
                    throw new NotImplementedException($"L'obtention du prix unitaire pour le domaine '{document.Domaine}' n'est pas gérée dans cette version du framework !");
            }
        }

        /// <summary>
        /// Turns one kit component into insertable rows by building a LigneArticle for it on the
        /// given document. The line is filled from the entry's per-component parameters when
        /// present, else from the kit definition. Depot, price and location are then set before
        /// CheckInfosInsertUpdate and MapInsert. The ligneValorisee argument becomes EstValorise,
        /// and articleConteneurTypeCompose is only forwarded to MapInsert.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, Bll.InternalDtos.FDocLigneAdditionalData>> MapArticleNomenclature(NomenclatureArticle nomenclatureArticle, decimal quantite, Document document, bool ligneValorisee, Guid? guidCreateur, DetailParametreNomenclature detailParametreNomenclature, bool articleConteneurTypeCompose, bool useSageProcess)
        {
            var ligneArticle = new LigneArticle(document.TypeDocument);
            ligneArticle.NumeroDocument = document.NumeroDocument;
            ligneArticle.EstValorise = ligneValorisee;
            ligneArticle.RefArticle = nomenclatureArticle.refArticleComposant;
            ligneArticle.IdGamme1 = nomenclatureArticle.IdGamme1;
            ligneArticle.IdGamme2 = nomenclatureArticle.IdGamme2;

            // When the entry supplies parameters for this component, they replace the kit
            // definition entirely. Quantity, lot, taxes, discounts, weights and free info come
            // from them, and no lot is looked up automatically.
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
                // A missing parameter price becomes 0 here and CalculAutoPrixUnitaire is set, so
                // the tariff lookup further down fills the price. A price given explicitly as 0
                // also triggers that lookup.
                ligneArticle.PrixUnitaire = detailParametreNomenclature.PrixUnitaire.GetValueOrDefault();
                ligneArticle.PrixRevientUnitaire = detailParametreNomenclature.PrixRevientUnitaire;
                ligneArticle.Quantite = detailParametreNomenclature.Quantite;
                ligneArticle.PoidsNet = detailParametreNomenclature.PoidsNet;
                ligneArticle.PoidsBrut = detailParametreNomenclature.PoidsBrut;
                ligneArticle.AdditionalParams = new AdditionalParams { CalculAutoPrixUnitaire = !detailParametreNomenclature.PrixUnitaire.HasValue };
                ligneArticle.InfosLibres = ListInfoLibre.Create(detailParametreNomenclature.InfoLibres);
            }
            else
            {
                // A variable quantity scales with the parent line: 2 per kit with a parent
                // quantity of 5 gives 10. A fixed quantity of 2 stays 2 whatever the parent
                // quantity.
                if (nomenclatureArticle.EstQuantiteVariable)
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite * quantite;
                }
                else
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite;
                }

                // For an article tracked by lot or serial on a document type that needs one, the
                // first lot holding enough stock for the whole component quantity is taken. The
                // quantity is not split across lots.
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(this.Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle)) && DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, this.CacheHelper))
                {
                    // The line's depot is used when it is non-zero, otherwise the document's
                    // depot.
                    int idDepotArticle = ligneArticle.IdDepot == 0 ? document.IdDepot : ligneArticle.IdDepot;
                    var lotSerie = this.Manager.Gecomaes.StockManager.GetListLotSerieDisponible(ligneArticle.RefArticle, idDepotArticle, ligneArticle.Quantite).FirstOrDefault();
                    if (lotSerie == null)
                    {
                        // If no lot holds the full quantity, this component fails, and with it the
                        // whole kit expansion.
                        throw new Exception("Il n'y a pas de lot / série avec une quantité disponible suffisante pour l'article " + ligneArticle.RefArticle + " !");
                    }
                    ligneArticle.NumLotSerie = lotSerie.NumLotSerie;
                }
            }

            // This is set after the lot lookup, so every component line ends up in the document's
            // depot whatever value it held earlier.
            ligneArticle.IdDepot = document.IdDepot;

            if (ligneArticle.PrixUnitaire == 0m)
            {
                ligneArticle.PrixUnitaire = this.GetPrixUnitaire(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, document);
            }

            // With location management on, the location is chosen among those with available stock
            // for the article, gammes and depot set above.
            if (this.CacheHelper.GestionEmplacement)
            {
                var docLigneEmplacementHelper = this.GetNewDocLigneEmplacementHelper();
                ligneArticle.IdEmplacement = docLigneEmplacementHelper.GetIdEmplacementStockDispo(ligneArticle.IdDepot, ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            }

            // Validation runs only after price, depot and location are filled in, so it sees the
            // completed line.
            this.CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            var nomenclaturesLigneInsert = this.MapInsert(ligneArticle, useSageProcess, articleConteneurTypeCompose, guidCreateur, null);
            return nomenclaturesLigneInsert;
        }

        /// <summary>
        /// Rebuilds an article line object from a stored row. Nullable numeric columns become 0
        /// through GetValueOrDefault, flag columns are true only when they hold exactly 1, and enum
        /// columns are cast directly from their stored codes. If the row's document cannot be
        /// found, an ArgumentException is thrown partway through the mapping.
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
            ligneArticle.EstNomenclature = objet.DL_TNomencl.GetValueOrDefault() == 1 ? true : false;
            ligneArticle.EstValorise = objet.DL_Valorise.GetValueOrDefault() == 1 ? true : false;
            ligneArticle.IdDepot = objet.DE_No.GetValueOrDefault();
            ligneArticle.IdGamme1 = objet.AG_No1.GetValueOrDefault();
            ligneArticle.IdGamme2 = objet.AG_No2.GetValueOrDefault();
            ligneArticle.IdCollaborateur = objet.CO_No.GetValueOrDefault();
            ligneArticle.LigneTTC = (TypePrix)objet.DL_TTC.GetValueOrDefault();
            ligneArticle.MontantHT = objet.DL_MontantHT.GetValueOrDefault();
            ligneArticle.MontantTTC = objet.DL_MontantTTC.GetValueOrDefault();
            // The document is fetched only to confirm it exists; none of its data is copied into
            // the line.
            var doc = this.CacheHelper.GetDocument(objet.DO_Type, objet.DO_Piece);
            if (doc == null)
            {
                var documentType = (TypeDocument)objet.DO_Type;
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' est introuvable dans Sage !", objet.DO_Piece, documentType));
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
            ligneArticle.EstTypeRemisePied = objet.DL_TRemPied.GetValueOrDefault() == 1 ? true : false;
            ligneArticle.EstTypeRemiseExceptionnelle = objet.DL_TRemExep.GetValueOrDefault() == 1 ? true : false;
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
            // A NULL delivery date becomes MinDateValue, the same value GetNewF_DOCLIGNE writes
            // for empty dates.
            ligneArticle.DateLivraison = objet.DO_DateLivr.HasValue ? objet.DO_DateLivr.GetValueOrDefault() : MinDateValue;
            // Manufacturing and expiry dates are not read from the row and always start at
            // MinDateValue.
            ligneArticle.DateFabrication = MinDateValue;
            ligneArticle.DatePeremption = MinDateValue;
            ligneArticle.FacturationPoids = objet.DL_FactPoids.GetValueOrDefault() == 1 ? true : false;
            return ligneArticle;
        }

        /// <summary>
        /// A text line takes only its document type from the row; no other column is read.
        /// </summary>
        private LigneTexte GetNewLigneTexte(F_DOCLIGNE objet)
        {
            return new LigneTexte((TypeDocument)objet.DO_Type);
        }

        /// <summary>
        /// A total line reads its amounts from the unit-price columns: DL_PrixUnitaire gives the HT
        /// amount and DL_PUTTC the TTC amount.
        /// </summary>
        private LigneTotal GetNewLigneTotal(F_DOCLIGNE objet)
        {
            return new LigneTotal((TypeDocument)objet.DO_Type)
            {
                MontantHT = objet.DL_PrixUnitaire.GetValueOrDefault(),
                MontantTTC = objet.DL_PUTTC.GetValueOrDefault(),
                PoidsBrut = objet.DL_PoidsBrut.GetValueOrDefault(),
                PoidsNet = objet.DL_PoidsNet.GetValueOrDefault(),
                Quantite = objet.DL_Qte.GetValueOrDefault()
            };
        }

        /// <summary>
        /// Sets DL_Valorise and AR_RefCompose on an article row and, for commercial kits, on its
        /// component rows. Only sales and internal documents consult the kit type, and kit types
        /// not listed in the switch leave the rows untouched. Every other domain gets a valued row
        /// with no composite reference.
        /// </summary>
        private void MapValoriseAndRefCompose(Article article, F_DOCLIGNE fDocLigneArticle, IEnumerable<F_DOCLIGNE> FDocligneNomenclatureList)
        {
            if (fDocLigneArticle.DO_Domaine == (short)DomaineDocument.Vente || fDocLigneArticle.DO_Domaine == (short)DomaineDocument.DocumentInterne)
            {
                switch (article.TypeNomenclature)
                {
                    // Non nomenclaturé
                    case TypeNomenclature.Aucune:
                    // Article pack
                    case TypeNomenclature.ArticleLie:
                    // Article commercial dynamique vente
                    case TypeNomenclature.Fabrication:
                        fDocLigneArticle.DL_Valorise = 1;
                        fDocLigneArticle.AR_RefCompose = null;
                        break;
                    // Article commercial maitre des prix de vente des composants
                    case TypeNomenclature.CommercialeCompose:
                        // The master kit carries the value: its own row is valued, its components
                        // are set to unvalued, and all of them point to the kit reference. A null
                        // or empty component list leaves only the kit row changed.
                        fDocLigneArticle.DL_Valorise = 1;
                        fDocLigneArticle.AR_RefCompose = article.Reference;
                        if (FDocligneNomenclatureList != null && FDocligneNomenclatureList.Count() > 0)
                        {
                            foreach (var docLigneNomenclatureComposant in FDocligneNomenclatureList)
                            {
                                docLigneNomenclatureComposant.DL_Valorise = 0;
                                docLigneNomenclatureComposant.AR_RefCompose = article.Reference;
                            }
                        }
                        break;
                    // Article commercial esclave des prix de vente des composants
                    case TypeNomenclature.CommercialeComposant:
                        // This is the reverse of the master kit: the kit's own row is not valued,
                        // and the components keep their current DL_Valorise and only get the kit
                        // reference. The component list is enumerated without a null test, so it
                        // must be non-null here.
                        fDocLigneArticle.DL_Valorise = 0;
                        fDocLigneArticle.AR_RefCompose = article.Reference;
                        foreach (var docLigneNomenclatureComposant in FDocligneNomenclatureList)
                        {
                            docLigneNomenclatureComposant.AR_RefCompose = article.Reference;
                        }
                        break;
                }
            }
            else
            {
                fDocLigneArticle.DL_Valorise = 1;
                fDocLigneArticle.AR_RefCompose = null;
            }
        }

        /// <summary>
        /// Fills the supplier and client reference columns according to the document domain. On
        /// sales and internal documents the supplier reference is skipped when
        /// articleConteneurTypeCompose is true. Only sales documents look up the client's own
        /// article reference; purchase, stock and internal documents get an empty one. Other
        /// domains leave both columns as they are.
        /// </summary>
        private void MapReferencesArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, Document document, bool articleConteneurTypeCompose)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    if (!articleConteneurTypeCompose)
                    {
                        // La référence fournisseur est renseigner dans DL_InsertTypeCompose lors de l'enregistrement d'une NL_LIGNEINSERTCOMPOSE
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    }
                    // The client reference depends on the article, the document's third party and
                    // both gamme ids.
                    fDocLigne.AC_RefClient = this.CacheHelper.GetRefArticleClient(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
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
                        // La référence fournisseur est renseigner dans DL_InsertTypeCompose lors de l'enregistrement d'une NL_LIGNEINSERTCOMPOSE
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    }
                    fDocLigne.AC_RefClient = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Sets the three tax slots on a line of a domain other than stock or internal. The line's
        /// document must exist, or GetDocumentThrowExceptionIfNull stops the method before any slot
        /// is touched.
        /// </summary>
        private void MapTaxeArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, bool useSageProcess)
        {
            if(ligneArticle.Domaine == DomaineDocument.Stock || ligneArticle.Domaine == DomaineDocument.DocumentInterne)
            {
                // Le paramétrage des taxes est identique au parent, pas de mise à jour requise
                return;
            }

            string pCodeTaxe1 = null;
            string pCodeTaxe2 = null;
            string pCodeTaxe3 = null;
            var article = this.GetArticle(ligneArticle.RefArticle);
            var document = GetDocumentThrowExceptionIfNull((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);

            // With the Sage process, the tax codes are derived from the article, the document
            // domain, its accounting category and the line date. Otherwise all three stay null,
            // and ManageTaxe1 to ManageTaxe3 receive null codes.
            if (useSageProcess)
            {
                var tuple = CodeTaxeHelper.GetCodeTaxes(article, document.Domaine, document.IdCategorieComptable, ligneArticle.Date);
                pCodeTaxe1 = tuple.Item1;
                pCodeTaxe2 = tuple.Item2;
                pCodeTaxe3 = tuple.Item3;
            }

            // Each slot is handled separately with its own code, in order from 1 to 3.
            ManageTaxe1(ligneArticle, document, pCodeTaxe1, fDocLigne, useSageProcess);
            ManageTaxe2(ligneArticle, document, pCodeTaxe2, fDocLigne, useSageProcess);
            ManageTaxe3(ligneArticle, document, pCodeTaxe3, fDocLigne, useSageProcess);
            
        }
    }
}
