/*
 * Turns a nomenclature article line into one component line per nomenclature entry. It also
 * creates blank and mapped document line records, numbers reference lines, looks up unit prices,
 * and maps line records back to line objects. The parent article's nomenclature type decides
 * whether the component list is fetched and whether components are valued. Every component is
 * checked before any line is mapped, so a nested nomenclature stops the whole expansion. Each
 * component is then filled from its parameter detail or from the nomenclature quantity, priced,
 * placed and passed to MapInsert. Later steps copy tax codes, supplier/client references and
 * valuation flags onto the resulting F_DOCLIGNE records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        #region nomenclature

        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>
            GetFDocLignesNomenclatureFromLigneArticle(LigneArticleInsertNomenclature ligneArticle, Document document,
                Guid? guidCreateur, bool useSageProcess)
        {
            // The parent article drives every decision below, so the lookup comes first. A parent
            // whose type fails EstTypeNomenclatureANomenclature gets an empty list back.
            var articleParent = GetArticle(ligneArticle.RefArticle);
            // Accumulates the tuples from every component, so the caller gets one flat list
            // whatever the number of entries.
            var fDocLignesManack = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();
            if (articleParent.TypeNomenclature.EstTypeNomenclatureANomenclature())
            {
                // This is true for every nomenclature type except CommercialeCompose. Its negation
                // is passed as ligneValorisee, so component lines start valued only under a
                // CommercialeCompose parent.
                var documentTypeFabrication = articleParent.TypeNomenclature != TypeNomenclature.CommercialeCompose;

                // Only CommercialeComposant and CommercialeCompose parents are treated as composed containers,
                // which later stops the supplier reference from being copied onto sale and
                // internal lines.
                var articleConteneurTypeCompose = articleParent.TypeNomenclature == TypeNomenclature.CommercialeComposant ||
                                                  articleParent.TypeNomenclature == TypeNomenclature.CommercialeCompose;

                // This stays null when neither branch condition holds, and the null check below
                // turns that case into an empty result rather than an error.
                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList = null;

                // Si la nomenclature est de type ArticleLie ou que les articles composants de cette nomenclature sont modifiables alors on rappelle la nomenclature pour les avoir.
                if ((articleParent.TypeNomenclature != TypeNomenclature.ArticleLie &&
                     articleParent.AutorisationModificationNomenclatureEnSaisie) ||
                    articleParent.TypeNomenclature == TypeNomenclature.ArticleLie)
                {
                    // The component list stays null unless the nomenclature is ArticleLie or may be
                    // edited during entry. In every other case no component line is produced and
                    // an empty list is returned.
                    tupleNomenclatureList =
                        ConvertToNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.Nomenclature);
                    // The cascade check runs on the whole list before any component is mapped. A
                    // nested nomenclature therefore throws before any line has been built, and no
                    // partial list is returned.
                    CheckNomenclatureEnCascade(tupleNomenclatureList);
                }

                // An empty converted list is handled the same way as null: the loop is skipped and
                // an empty list is returned.
                if (tupleNomenclatureList != null && tupleNomenclatureList.Count > 0)
                {
                    foreach (var tupleNomenclature in tupleNomenclatureList)
                    {
                        // The parent quantity is passed through so that variable-quantity
                        // components can scale with it. Item2 may be null, in which case
                        // MapArticleNomenclature falls back to the nomenclature data.
                        var fDocLignesNomenclature = MapArticleNomenclature(tupleNomenclature.Item1,
                            ligneArticle.Quantite, document, !documentTypeFabrication, guidCreateur,
                            tupleNomenclature.Item2, articleConteneurTypeCompose, useSageProcess);
                        // MapInsert may return several tuples for one component, so the lists are
                        // appended rather than added as single items.
                        fDocLignesManack.AddRange(fDocLignesNomenclature);
                    }
                }
            }

            return fDocLignesManack;
        }

        /// <summary>
        /// This enforces one level of commercial nomenclature. A component that is itself a
        /// nomenclature article aborts the call with an exception naming that component. A null
        /// list is accepted and does nothing.
        /// </summary>
        private void CheckNomenclatureEnCascade(IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList)
        {
            if (tupleNomenclatureList == null)
                return;
            
            foreach (var tupleNomenclature in tupleNomenclatureList)
            {
                // The component reference is read from Item1 (the nomenclature item), so Item2 may
                // be null for any entry.
                var article = GetArticle(tupleNomenclature.Item1.refArticleComposant);
                // Only the first offending component is reported, because the exception leaves the
                // loop at once.
                if (article.TypeNomenclature.EstTypeNomenclatureANomenclature())
                {
                    throw new Exception($"L'article {article.Reference} est incompatible avec les nomenclatures commericales !");
                }
            }
        }

        #endregion

        #region new

        /// <summary>
        /// Builds a fresh record on each call with numbers at zero, most strings empty and dates at
        /// MinDateValue, so callers only set the fields they need. The article, composed reference,
        /// document piece, domain, third party, tax codes, valued flag and creation user stay null
        /// until a caller fills them.
        /// </summary>
        private F_DOCLIGNE GetNewF_DOCLIGNE()
        {
            // DL_NoRef starts at 1. GetNextDlNoRef can compute a real value when several lines
            // share an article.
            return new F_DOCLIGNE()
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
                DL_QteDE = 0,
                DL_Operation = string.Empty,
                DL_NoSousTotal = 0,
                CA_No = 0,
                cbCreationUser = null,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
            };
        }

        #endregion

        #region get

        /// <summary>
        /// Returns one more than the highest DL_NoRef among the lines of the same document type and
        /// piece that have the same article. For example, existing values 1 and 2 give 3. No
        /// matching line, or a NULL maximum, gives 1.
        /// </summary>
        private short GetNextDlNoRef(TypeDocument typeDocument, string numeroDocument, string refArticle)
        {
            short newDlNoRef = 0;
            // The query runs through a repository created for this call, not through the cached
            // context.
            var gen = GetNewGenericRepository();

            // The schema prefix is placed in the table name by string formatting, while the
            // document type and piece go in as SQL parameters.
            var sb = new StringBuilder(string.Format(@"
                SELECT
                    MAX(DL_NoRef) AS LastDlNoref
                FROM
                    {0}F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece
            ", Context.SchemaPrefix));
            // This parameter is only added on the non-empty branch below, where the reference
            // cannot be null.
            var refArticleParam = (object) refArticle ?? DBNull.Value;
            var myParams = new List<SqlParameter>()
            {
                new SqlParameter("@DoType", (short) typeDocument),
                new SqlParameter("@DoPiece", numeroDocument),
            };

            // An empty reference is handled like null and matches lines whose AR_ref is NULL, such
            // as text or total lines. It does not match lines with an empty-string reference.
            if (string.IsNullOrEmpty(refArticle))
            {
                // string.Format calls ToString on the builder, so the filter is added to the end
                // of the existing query text.
                sb = new StringBuilder(string.Format("{0} AND AR_ref is null", sb));
            }
            else
            {
                sb = new StringBuilder(string.Format("{0} AND Ar_ref = @ArRef", sb));
                myParams.Add(new SqlParameter("@ArRef", refArticleParam));
            }

            var dt = gen.GetData(sb.ToString(), myParams);
            // The first cell of the first row holds the MAX aggregate. It is DBNull when no line
            // matches, so the counter stays at 0 before the increment.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                newDlNoRef = Convert.ToInt16(dt.Rows[0][0]);
            
            // The increment is applied in every case, so the smallest value returned is 1.
            newDlNoRef++;
            return newDlNoRef;
        }

        /// <summary>
        /// Resolves a sale or internal unit price in two steps. The client-specific tariff is tried
        /// first. Next comes the article tariff for the client's price category. If both are
        /// missing the price is 0. Purchase and stock documents throw instead of returning a price.
        /// </summary>
        private decimal GetPrixUnitaire(string refArticle, int idGamme1, int idGamme2, Document document)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    // The document's third-party number is used as the client for both sale and
                    // internal documents.
                    var tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, document.NumeroTiers, idGamme1, idGamme2);
                    if (tarifClient != null)
                    {
                        return tarifClient.PrixVente;
                    }
                    // The client is read from the cache only when no client-specific tariff
                    // exists, because its price category is needed for the fallback lookup.
                    var client = CacheHelper.GetClient(document.NumeroTiers);
                    var tarifArticle = Manager.Gecomaes.TarifManager.GetTarifArticle(refArticle, client.IdCategorieTarifaire, idGamme1, idGamme2);
                    if (tarifArticle != null)
                    {
                        return tarifArticle.PrixVente;
                    }
                    // A zero price is returned rather than an error, so a line can still be
                    // created without any tariff.
                    return 0;
                case DomaineDocument.Achat:
                case DomaineDocument.Stock:
                // Any domain not listed above also reaches this throw, so new domain values fail
                // loudly instead of pricing at zero.
                default:
                    throw new NotImplementedException($"L'obtention du prix unitaire pour le domaine '{document.Domaine}' n'est pas gérée dans cette version du framework !");
            }
        }

        #endregion

        #region map

        /// <summary>
        /// Builds the LigneArticle for one component and hands it to MapInsert. The component
        /// reference and gammes come from the nomenclature entry. When a parameter detail is
        /// present it supplies every line value. Otherwise the quantity is derived, and a lot is
        /// chosen when the article and document need one.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapArticleNomenclature(NomenclatureArticle nomenclatureArticle,
            decimal quantite, Document document, bool ligneValorisee, Guid? guidCreateur,
            DetailParametreNomenclature detailParametreNomenclature, bool articleConteneurTypeCompose, bool useSageProcess)
        {
            var ligneArticle = new LigneArticle(document.TypeDocument)
            {
                NumeroDocument = document.NumeroDocument,
                EstValorise = ligneValorisee,
                RefArticle = nomenclatureArticle.refArticleComposant,
                IdGamme1 = nomenclatureArticle.IdGamme1,
                IdGamme2 = nomenclatureArticle.IdGamme2,
            };

            // With a detail, the nomenclature quantity and the parent quantity are ignored. The
            // detail's Quantite is used as it stands.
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
                // A missing detail price becomes 0, and CalculAutoPrixUnitaire records that it was
                // missing. The zero then triggers the tariff lookup below.
                ligneArticle.PrixUnitaire = detailParametreNomenclature.PrixUnitaire ?? 0;
                ligneArticle.PrixRevientUnitaire = detailParametreNomenclature.PrixRevientUnitaire;
                ligneArticle.Quantite = detailParametreNomenclature.Quantite;
                ligneArticle.PoidsNet = detailParametreNomenclature.PoidsNet;
                ligneArticle.PoidsBrut = detailParametreNomenclature.PoidsBrut;
                ligneArticle.AdditionalParams = new AdditionalParams()
                {
                    CalculAutoPrixUnitaire = detailParametreNomenclature.PrixUnitaire == null,
                };
                // The cast assumes the detail's InfoLibres instance is a List<InfoLibre>. Any
                // other collection type makes the cast throw.
                ligneArticle.InfosLibres = ListInfoLibre.Create((List<InfoLibre>) detailParametreNomenclature.InfoLibres);
            }
            else
            {
                // A variable quantity is given per parent unit. For example, 2 per unit on a
                // parent line of 5 gives 10. A fixed quantity stays 2 whatever the parent
                // quantity.
                if (nomenclatureArticle.EstQuantiteVariable)
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite * quantite;
                }
                else
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite;
                }

                // Récupération du num lot si besoin
                if (Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle).EstArticleEnSuiviStockLotSerie() &&
                    document.EstTypeDocumentNecessitantNumLotSerie(CacheHelper))
                {
                    // A line with no depot (0) uses the document's depot for the stock lookup.
                    var depot = ligneArticle.IdDepot == 0 ? document.IdDepot : ligneArticle.IdDepot;
                    // Only the first lot or serial returned for the depot and the full line
                    // quantity is used, so the whole line is taken from one lot.
                    var lotSerie = Manager.Gecomaes.StockManager.GetListLotSerieDisponible(ligneArticle.RefArticle, depot, ligneArticle.Quantite).FirstOrDefault();
                    if (lotSerie == null)
                    {
                        // The lot is never left blank for a tracked article on a document that
                        // needs one. Insufficient stock stops the expansion instead.
                        throw new Exception($"Il n'y a pas de lot / série avec une quantité disponible suffisante pour l'article {ligneArticle.RefArticle} !");
                    }
                    ligneArticle.NumLotSerie = lotSerie.NumLotSerie;
                }
            }

            // The document's depot overwrites the line depot after the lot lookup, so every
            // component line ends up in the document's depot.
            ligneArticle.IdDepot = document.IdDepot;

            // An explicit zero price from a detail is treated like a missing one and replaced by
            // the tariff. On purchase or stock documents this call throws.
            if (ligneArticle.PrixUnitaire == 0)
            {
                ligneArticle.PrixUnitaire = GetPrixUnitaire(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, document);
            }

            // With location management on, the component goes to the location returned by
            // GetIdEmplacementStockDispo for that depot, article and gammes.
            if (CacheHelper.GestionEmplacement)
            {
                var docLigneEmplacementHelper = GetNewDocLigneEmplacementHelper();
                ligneArticle.IdEmplacement = docLigneEmplacementHelper.GetIdEmplacementStockDispo(ligneArticle.IdDepot,
                    ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            }

            // Validation runs after depot, price and location are set, so it sees the final line
            // values before the insert mapping.
            CheckInfosInsertUpdate(ligneArticle, useSageProcess);
            // The last argument of MapInsert is passed as null for every component line.
            return MapInsert(ligneArticle, useSageProcess, articleConteneurTypeCompose, guidCreateur, null);
        }

        #endregion

        #region map data model <=> dto

        /// <summary>
        /// Maps a stored line record back to a LigneArticle. Nullable numbers become 0, nullable
        /// enums become their zero value, and the flag fields count as true only when they equal 1.
        /// </summary>
        private LigneArticle GetNewLigneArticle(F_DOCLIGNE objet)
        {
            // The line type comes from DO_Type, so the record must already carry a valid document
            // type.
            var ligne = new LigneArticle((TypeDocument) objet.DO_Type)
            {
                RefArticle = objet.AR_Ref,
                RefArticleCompose = objet.AR_RefCompose,
                RefFournisseur = objet.AF_RefFourniss,
                RefClient = objet.AC_RefClient,
                CMUP = objet.DL_CMUP ?? 0,
                Conditionnement = objet.EU_Enumere,
                EstNomenclature = objet.DL_TNomencl == 1,
                EstValorise = objet.DL_Valorise == 1,
                IdDepot = objet.DE_No ?? 0,
                IdGamme1 = objet.AG_No1 ?? 0,
                IdGamme2 = objet.AG_No2 ?? 0,
                IdCollaborateur = objet.CO_No ?? 0,
                LigneTTC = (TypePrix)objet.DL_TTC.GetValueOrDefault(),
                MontantHT = objet.DL_MontantHT ?? 0,
                MontantTTC = objet.DL_MontantTTC ?? 0,
                PoidsBrut = objet.DL_PoidsBrut ?? 0,
                PoidsNet = objet.DL_PoidsNet ?? 0,
                PrixRevientUnitaire = objet.DL_PrixRU ?? 0,
                PrixUnitaire = objet.DL_PrixUnitaire ?? 0,
                PrixUnitaireBC = objet.DL_PUBC ?? 0,
                PrixUnitaireDevise = objet.DL_PUDevise ?? 0,
                PrixUnitaireTTC = objet.DL_PUTTC ?? 0,
                Quantite = objet.DL_Qte ?? 0,
                QuantiteBC = objet.DL_QteBC ?? 0,
                QuantiteBL = objet.DL_QteBL ?? 0,
                QuantitePL = objet.DL_QtePL ?? 0,
                QuantiteDE = objet.DL_QteDE ?? 0,
                QuantiteConditionnement = objet.EU_Qte ?? 0,
                SectionAnalytique = objet.CA_Num,
                EstTypeRemisePied = objet.DL_TRemPied == 1,
                EstTypeRemiseExceptionnelle = objet.DL_TRemExep == 1,
                RemiseType1 = (RemiseTypeLigne)objet.DL_Remise01REM_Type.GetValueOrDefault(),
                RemiseType2 = (RemiseTypeLigne)objet.DL_Remise02REM_Type.GetValueOrDefault(),
                RemiseType3 = (RemiseTypeLigne)objet.DL_Remise03REM_Type.GetValueOrDefault(),
                RemiseValeur1 = objet.DL_Remise01REM_Valeur ?? 0,
                RemiseValeur2 = objet.DL_Remise02REM_Valeur ?? 0,
                RemiseValeur3 = objet.DL_Remise03REM_Valeur ?? 0,
                CodeTaxe1 = objet.DL_CodeTaxe1,
                CodeTaxe2 = objet.DL_CodeTaxe2,
                CodeTaxe3 = objet.DL_CodeTaxe3,
                Taux1 = objet.DL_Taxe1 ?? 0,
                Taux2 = objet.DL_Taxe2 ?? 0,
                Taux3 = objet.DL_Taxe3 ?? 0,
                TypeTaux1 = (TypeTauxTaxe)objet.DL_TypeTaux1.GetValueOrDefault(),
                TypeTaux2 = (TypeTauxTaxe)objet.DL_TypeTaux2.GetValueOrDefault(),
                TypeTaux3 = (TypeTauxTaxe)objet.DL_TypeTaux3.GetValueOrDefault(),
                TypeTaxe1 = (TypeTaxe)objet.DL_TypeTaxe1.GetValueOrDefault(),
                TypeTaxe2 = (TypeTaxe)objet.DL_TypeTaxe2.GetValueOrDefault(),
                TypeTaxe3 = (TypeTaxe)objet.DL_TypeTaxe3.GetValueOrDefault(),
                DateLivraison = objet.DO_DateLivr ?? MinDateValue,
                DateFabrication = MinDateValue,
                DatePeremption = MinDateValue,
                Reference = objet.DO_Ref,
                FacturationPoids = objet.DL_FactPoids == 1
            };

            // The line object is built before the owning document is checked, so a missing
            // document throws ArgumentException even though mapping succeeded.
            if (CacheHelper.GetDocument((short)objet.DO_Type, objet.DO_Piece) == null)
            {
                throw new ArgumentException($"Le document numéro '{objet.DO_Piece}' de type '{((TypeDocument)objet.DO_Type)}' est introuvable dans Sage !");
            }

            return ligne;
        }

        /// <summary>
        /// Text lines only carry their document type, so no other field of the record is copied.
        /// </summary>
        private LigneTexte GetNewLigneTexte(F_DOCLIGNE objet)
        {
            var ligne = new LigneTexte((TypeDocument)objet.DO_Type);
            return ligne;
        }

        private LigneTotal GetNewLigneTotal(F_DOCLIGNE objet)
        {
            // Total amounts are read from the unit price fields: DL_PrixUnitaire for HT and
            // DL_PUTTC for TTC. DL_MontantHT and DL_MontantTTC are not used.
            var ligne = new LigneTotal((TypeDocument)objet.DO_Type)
            {
                MontantHT = objet.DL_PrixUnitaire ?? 0,
                MontantTTC = objet.DL_PUTTC ?? 0,
                PoidsBrut = objet.DL_PoidsBrut ?? 0,
                PoidsNet = objet.DL_PoidsNet ?? 0,
                Quantite = objet.DL_Qte ?? 0,
            };
            return ligne;
        }

        #endregion

        /// <summary>
        /// Sale and internal lines depend on the nomenclature type. CommercialeCompose values the
        /// parent line and leaves its components unvalued. CommercialeComposant does the opposite on the
        /// parent line and leaves the component valuation unchanged. Both mark the components with
        /// the parent reference. Other domains are always valued and have no composed reference.
        /// </summary>
        private void MapValoriseAndRefCompose(Article article, F_DOCLIGNE fDocLigneArticle, IEnumerable<F_DOCLIGNE> FDocligneNomenclatureList)
        {
            // DO_Domaine is compared as a short, so a record whose domain is still null goes to
            // the else branch and is valued.
            if (fDocLigneArticle.DO_Domaine == (short) DomaineDocument.Vente ||
                fDocLigneArticle.DO_Domaine == (short) DomaineDocument.DocumentInterne)
            {
                switch (article.TypeNomenclature)
                {
                    // Simple, manufacturing and linked articles are valued with no composed
                    // reference. Their component lines are not touched here.
                    case TypeNomenclature.Aucune:
                    case TypeNomenclature.Fabrication:
                    case TypeNomenclature.ArticleLie:
                        fDocLigneArticle.DL_Valorise = (short)OuiNon.Oui;
                        fDocLigneArticle.AR_RefCompose = null;
                        break;
                    case TypeNomenclature.CommercialeCompose:
                        fDocLigneArticle.DL_Valorise = (short)OuiNon.Oui;
                        fDocLigneArticle.AR_RefCompose = article.Reference;
                        // This guard lets a CommercialeCompose parent have no component lines,
                        // with only the parent line updated.
                        if (FDocligneNomenclatureList != null && FDocligneNomenclatureList.Count() > 0)
                        {
                            foreach (var item in FDocligneNomenclatureList)
                            {
                                item.DL_Valorise = (short)OuiNon.Non;
                                item.AR_RefCompose = article.Reference;
                            }
                        }
                        break;
                    case TypeNomenclature.CommercialeComposant:
                        fDocLigneArticle.DL_Valorise = (short)OuiNon.Non;
                        fDocLigneArticle.AR_RefCompose = article.Reference;
                        // Unlike the CommercialeCompose branch, this loop has no null check, so the
                        // component list must not be null for CommercialeComposant articles.
                        foreach (var item in FDocligneNomenclatureList)
                        {
                            item.AR_RefCompose = article.Reference;
                        }
                        break;
                    // Nomenclature types not listed keep the valuation and composed reference they
                    // already had.
                    default:
                        break;
                }
            }
            else
            {
                // Outside sale and internal documents, only the parent line is set. Component
                // lines keep their current flags.
                fDocLigneArticle.DL_Valorise = (short)OuiNon.Oui;
                fDocLigneArticle.AR_RefCompose = null;
            }
        }

        /// <summary>
        /// Fills the supplier and client article references according to the document domain. The
        /// client reference is only looked up on sale documents. Purchase, stock and internal
        /// documents clear it.
        /// </summary>
        private void MapReferencesArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, Document document, bool articleConteneurTypeCompose)
        {
            switch (document.Domaine)
            {
                // Ventes
                case DomaineDocument.Vente:
                    // On a composed container the supplier reference keeps its current value
                    // instead of taking the line's reference.
                    if (!articleConteneurTypeCompose)
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    // The client reference depends on the article, the document's third party and
                    // both gammes, so the same article can show different references for different
                    // clients.
                    fDocLigne.AC_RefClient = CacheHelper.GetRefArticleClient(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
                // Achats
                case DomaineDocument.Achat:
                    fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    fDocLigne.AC_RefClient = string.Empty;
                    break;
                // Stocks
                case DomaineDocument.Stock:
                    fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    fDocLigne.AC_RefClient = string.Empty;
                    break;
                // Internal documents follow the sale rule for the supplier reference but never
                // carry a client reference.
                case DomaineDocument.DocumentInterne:
                    if (!articleConteneurTypeCompose)
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    fDocLigne.AC_RefClient = string.Empty;
                    // A domain value not listed leaves both references as they were.
                    break;
            }
        }

        /// <summary>
        /// Sets the three taxes of a line through ManageTaxe1, ManageTaxe2 and ManageTaxe3. Stock
        /// and internal lines get no tax handling at all.
        /// </summary>
        private void MapTaxeArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, bool useSageProcess)
        {
            if (ligneArticle.Domaine == DomaineDocument.Stock || ligneArticle.Domaine == DomaineDocument.DocumentInterne)
            {
                return;
            }

            // These stay null unless the Sage process is used. ManageTaxe1 to ManageTaxe3 then
            // receive null codes and apply their own rules.
            string codeTaxeTaxe1 = null;
            string codeTaxeTaxe2 = null;
            string codeTaxeTaxe3 = null;

            var article = GetArticle(ligneArticle.RefArticle);
            // The document is found from the record's DO_Type and DO_Piece, which must already be
            // set on fDocLigne before this call.
            var document = GetDocumentThrowExceptionIfNull((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);

            if (useSageProcess)
            {
                (string codeTaxeTaxe1Get, string codeTaxeTaxe2Get, string codeTaxeTaxe3Get) = CodeTaxeHelper.GetCodeTaxes(article, document.Domaine, document.IdCategorieComptable, ligneArticle.Date);
                codeTaxeTaxe1 = codeTaxeTaxe1Get;
                codeTaxeTaxe2 = codeTaxeTaxe2Get;
                codeTaxeTaxe3 = codeTaxeTaxe3Get;
            }

            // The three taxes are handled one after another on the same record, each with its own
            // code and the same document.
            ManageTaxe1(ligneArticle, document, codeTaxeTaxe1, fDocLigne, useSageProcess);
            ManageTaxe2(ligneArticle, document, codeTaxeTaxe2, fDocLigne, useSageProcess);
            ManageTaxe3(ligneArticle, document, codeTaxeTaxe3, fDocLigne, useSageProcess);
        }
    }
}
