/*
 * Builds Sage document line records (F_DOCLIGNE) for an article and its commercial kit, and turns
 * stored records back into line objects. For a kit article,
 * GetFDocLignesNomenclatureFromLigneArticle converts the line's nomenclature into components and
 * rejects nested kits through CheckNomenclatureEnCascade. It then passes each component to
 * MapArticleNomenclature, which fills quantity, lot, price and location, validates the line and
 * hands it to MapInsert. MapValoriseAndRefCompose, MapReferencesArticle and MapTaxeArticle then
 * set the valued flag, kit reference, supplier and client references and taxes on the records. All
 * of them read shared state through Context, CacheHelper and Manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    /// <summary>
    /// Classe Helper permettant de gerer les mapping des lignes de document
    /// </summary>
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        #region Public Methods


        /// <summary>
        /// Méthode permettant de récupérer les lignes des composants de la nomenclature d'une ligne article.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclatureFromLigneArticle(LigneArticleInsertNomenclature ligneArticle, Document document, Guid? guidCreateur, bool useSageProcess)
        {
            // récupération de l'article
            var article = GetArticle(ligneArticle.RefArticle);

            // Each tuple pairs a line record with an int and extra data, as produced by MapInsert.
            // The list is returned as is, so a non-kit article or a kit with no usable components
            // yields an empty list, never null.
            var listFDocLigneData = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            // Si l'article est de type nomenclature
            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                // For a CommercialeCompose kit the component lines are built as not valued, so the price stays
                // on the parent line. For every other kit type the components are valued.
                var isContenuable =
                    article.TypeNomenclature != TypeNomenclature.CommercialeCompose;

                // Both container kinds are flagged, so MapReferencesArticle leaves AF_RefFourniss
                // untouched on their component lines in sales and internal documents.
                var articleConteneurTypeCompose =
                    article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose;

                // récupération de la liste des composants
                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList = null;
                // Components come from the line's own nomenclature only for ArticleLie articles, or
                // for other kit types that allow the nomenclature to be changed during entry. In
                // every other case the list stays null and no component line is built.
                if ((article.TypeNomenclature != TypeNomenclature.ArticleLie && article.AutorisationModificationNomenclatureEnSaisie)
                    || article.TypeNomenclature == TypeNomenclature.ArticleLie)
                {
                    // Converts the parent reference and the line's own nomenclature into component
                    // and parameter pairs. The nested-kit check runs on the whole list before any
                    // component is mapped, so a rejected kit produces no partial lines.
                    tupleNomenclatureList = ConvertToNomenclatureArticle(ligneArticle.RefArticle, ligneArticle.Nomenclature);
                    CheckNomenclatureEnCascade(tupleNomenclatureList);
                }

                // Both a null list (kit type not allowed to take its nomenclature from entry) and
                // an empty one skip the loop.
                if(tupleNomenclatureList != null && tupleNomenclatureList.Count > 0)
                {
                    // The parent quantity is passed down so that variable-quantity components can
                    // be scaled by it in MapArticleNomenclature.
                    foreach (var tupleMapping in tupleNomenclatureList)
                    {
                        // insertion des composants
                        var returnFDocLignes = MapArticleNomenclature(tupleMapping.Item1, ligneArticle.Quantite, document, isContenuable,
                            guidCreateur, tupleMapping.Item2, articleConteneurTypeCompose, useSageProcess);

                        // on les ajoute pour pouvoir gerer la valorisé ou non et la ref compose

                        listFDocLigneData.AddRange(returnFDocLignes);
                    }
                }
            }

            return listFDocLigneData;
        }


        /// <summary>
        /// Rejects a kit whose components are kits themselves. A null or empty list passes without
        /// a lookup, and the first offending component stops the check with an exception.
        /// </summary>
        private void CheckNomenclatureEnCascade(IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> tupleNomenclatureList)
        {
            if (tupleNomenclatureList != null)
            {
                foreach (var tupleMapping in tupleNomenclatureList)
                {
                    // The component article is loaded to read its kit type, which is not carried
                    // by the nomenclature entry.
                    var article = GetArticle(tupleMapping.Item1.refArticleComposant);

                    if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
                    {
                        // The message names the component's reference, not the parent's, so the
                        // user can see which component caused the rejection.
                        throw new Exception(string.Concat("L'article ",article.Reference," est incompatible avec les nomenclatures commerciales !"));
                    }
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Methode permettant d'obtenir un nouvel objet <see cref="F_DOCLIGNE"/> avec les propriétés d'initialisé.
        /// </summary>
        private F_DOCLIGNE GetNewF_DOCLIGNE()
        {
            // Every field gets an explicit default so that the record can be written without nulls
            // where the table expects values. Dates use MinDateValue, DL_NoRef starts at 1, a
            // fixed creator code is set, and cbCreation takes the current local time truncated to
            // whole seconds.
            var objet = new F_DOCLIGNE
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
                DL_Operation = string.Empty,
                DL_NoSousTotal = 0,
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
                DL_Valorise = default(short),
                DO_Date = MinDateValue,
                DO_DateLivr = MinDateValue,
                DO_Domaine = default(short),
                DO_Piece = null,
                DO_Ref = string.Empty,
                DO_Type = 0,
                DT_No = 0,
                EU_Enumere = string.Empty,
                PF_Num = string.Empty,
                RP_Code = null,
                cbCreateur = "W100",
                DL_QteDE = 0,
                DL_PieceDE = string.Empty,
                DL_DateDE = MinDateValue,
                CA_No = 0,
                cbCreationUser = null,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };

            return objet;
        }

        /// <summary>
        /// Retourne le prochain numéro de ligne pour un type et un numéro de document donné.
        /// Utilise le Dl_NoRef.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="numeroDocument">Numéro du document.</param>
        /// <param name="refArticle">Référence article.</param>
        /// <returns>Le prochain numéro.</returns>
        private short GetNextDlNoRef(TypeDocument typeDocument, string numeroDocument, string refArticle)
        {
            // Stays 0 when the document has no matching lines, so the increment below yields 1.
            short result = 0;

            var repository = GetNewGenericRepository();
            // Reads the highest DL_NoRef among the lines with the same document type and number.
            // NOLOCK reads without taking shared locks. The article filter is appended below.
            var query = string.Concat(@"
                SELECT
                    MAX(DL_NoRef) AS LastDlNoref
                FROM
                    ", Context.SchemaPrefix, @"F_DOCLIGNE WITH (NOLOCK)
                WHERE
                    DO_TYPE=@DoType AND DO_PIECE=@DoPiece
            ");

            // Holds the value bound to @ArRef. That parameter is only added when refArticle is
            // non-empty.
            object refArticleDbValue = refArticle;
            if (refArticleDbValue == null)
            {
                refArticleDbValue = DBNull.Value;
            }


            // The document type is sent as its short value, matching the DO_Type column.
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@DoType", (short) typeDocument),
                new SqlParameter("@DoPiece", numeroDocument)
            };
            // A null and an empty reference are treated alike and match lines whose AR_Ref is
            // NULL, such as lines with no article.
            if (string.IsNullOrEmpty(refArticle))
            {
                query = string.Format("{0} AND AR_ref is null", query);
            }
            else
            {
                query = string.Format("{0} AND Ar_ref = @ArRef", query);
                parameters.Add(new SqlParameter("@ArRef", refArticleDbValue));
            }

            // Parameters are bound rather than concatenated. Only the schema prefix is spliced
            // into the SQL text.
            var value = repository.GetData(query, parameters);

            // MAX returns one row holding NULL when nothing matches, so the DBNull check is what
            // tells an empty document from an existing one.
            if (value != null && value.Rows.Count > 0 && value.Rows[0][0] != DBNull.Value)
            {
                // Convert.ToInt16 throws OverflowException if the stored maximum is outside the
                // short range.
                result = Convert.ToInt16(value.Rows[0][0]);
            }

            // Example: existing lines for this article with DL_NoRef 1 and 3 give a maximum of 3,
            // so the method returns 4. With no lines it returns 1.
            result++;

            return result;
        }

        /// <summary>
        /// Methode permettant d'obtenir le prix unitaire d'un article pour un document.
        /// </summary>
        private decimal GetPrixUnitaire(string refArticle, int idGamme1, int idGamme2, Document document)
        {
            // Only sales and internal documents are priced here. Every other domain throws, so a
            // caller must not reach this with a purchase or stock document.
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    // A customer-specific tariff for this article and range pair has priority over
                    // any category tariff.
                    var tarifClient = Manager.Gecomaes.TarifManager.GetTarifClient(refArticle, document.NumeroTiers, idGamme1, idGamme2);
                    if (tarifClient != null)
                    {
                        return tarifClient.PrixVente;
                    }

                    // Falls back to the tariff of the customer's price category. Example: no
                    // customer tariff but a category price of 12.50 returns 12.50.
                    var client = CacheHelper.GetClient(document.NumeroTiers);
                    var tarifArticle = Manager.Gecomaes.TarifManager.GetTarifArticle(refArticle, client.IdCategorieTarifaire, idGamme1, idGamme2);
                    if (tarifArticle != null)
                    {
                        return tarifArticle.PrixVente;
                    }

                    // No tariff at either level gives a zero price rather than an error.
                    return decimal.Zero;
                default:


                    throw new NotImplementedException(
                        string.Format(
                            "L'obtention du prix unitaire pour le domaine '{0}' n'est pas gérée dans cette version du framework !",
                            document.Domaine));
            }
        }

        /// <summary>
        /// Builds the insertable record for one kit component. When detail parameters are given
        /// they set the line's values. Otherwise the quantity is derived from the nomenclature and
        /// a lot is picked automatically. The line is always placed in the document's depot, priced
        /// if its price is zero, validated, then mapped with MapInsert.
        /// </summary>
        private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> MapArticleNomenclature(NomenclatureArticle nomenclatureArticle, decimal quantite, Document document, bool ligneValorisee, Guid? guidCreateur, DetailParametreNomenclature detailParametreNomenclature, 
                                                                                             bool articleConteneurTypeCompose, bool useSageProcess)
        {
            // Instanciation de l'objet ligne article
            var ligneArticle = new LigneArticle(document.TypeDocument)
            {
                NumeroDocument = document.NumeroDocument,
                EstValorise = ligneValorisee,
                RefArticle = nomenclatureArticle.refArticleComposant,
                IdGamme1 = nomenclatureArticle.IdGamme1,
                IdGamme2 = nomenclatureArticle.IdGamme2
            };

            // Parameters supplied for the component take the place of the nomenclature quantity
            // and of the automatic lot choice made in the else branch.
            if (detailParametreNomenclature != null)
            {
                // dans le cas où on associe des paramètres pour la nomenclature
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
                // A missing price becomes 0, and CalculAutoPrixUnitaire is set from that missing
                // value. Because the zero check below does not look at HasValue, an explicit price
                // of 0 is also replaced by the tariff price.
                ligneArticle.PrixUnitaire = detailParametreNomenclature.PrixUnitaire ?? 0;
                ligneArticle.PrixRevientUnitaire = detailParametreNomenclature.PrixRevientUnitaire;
                // Here the quantity is taken as given and is not scaled by the parent quantity.
                ligneArticle.Quantite = detailParametreNomenclature.Quantite;
                ligneArticle.PoidsNet = detailParametreNomenclature.PoidsNet;
                ligneArticle.PoidsBrut = detailParametreNomenclature.PoidsBrut;
                ligneArticle.AdditionalParams = new AdditionalParams {CalculAutoPrixUnitaire = !detailParametreNomenclature.PrixUnitaire.HasValue};

                ligneArticle.InfosLibres = ListInfoLibre.Create(detailParametreNomenclature.InfoLibres);
            }
            else
            {
                // A variable quantity is per parent unit. Example: 2 per kit with a parent
                // quantity of 5 gives 10, while a fixed quantity of 2 stays 2 whatever the parent
                // quantity.
                if (nomenclatureArticle.EstQuantiteVariable)
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite * quantite;
                }
                else
                {
                    ligneArticle.Quantite = nomenclatureArticle.Quantite;
                }


                //Si l'article est en suivie en lot / serie alors on test si les quantités des lots des articles suffise, si non throw. 
                //On prend le premier lot dispo on insert la ligne avec. 
                if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(this.Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle))
                    && DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, CacheHelper))
                {
                    // A depot of 0 means none is set on the line, so the document's depot is used
                    // for the stock search.
                    var idDepot = ligneArticle.IdDepot == 0 ? document.IdDepot : ligneArticle.IdDepot;

                    // Takes the first lot or serial returned for this quantity. Picking a lot
                    // here, before validation, lets a lot-tracked component pass the checks
                    // without a caller-supplied number.
                    var lotSerieDispo = this.Manager.Gecomaes.StockManager.GetListLotSerieDisponible(ligneArticle.RefArticle, idDepot, ligneArticle.Quantite).FirstOrDefault();

                    // With no lot able to cover the whole quantity, the component is refused and
                    // the kit mapping stops with an exception.
                    if(lotSerieDispo == null)
                    {
                        throw new Exception("Il n'y a pas de lot / série avec une quantité disponible suffisante pour l'article " + ligneArticle.RefArticle + " !");
                    }

                    ligneArticle.NumLotSerie = lotSerieDispo.NumLotSerie;
                }
            }

            // Runs after the lot search and overrides any depot set earlier, so every component
            // line lands in the document's depot.
            ligneArticle.IdDepot = document.IdDepot;

            // PrixUnitaire peut être égal à 0 si ligne suivante n'est pas valorisé
            if (ligneArticle.PrixUnitaire == decimal.Zero)
            {
                // récupération du prix unitaire
                ligneArticle.PrixUnitaire = GetPrixUnitaire(ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2, document);
            }

            // With location management on, the component is placed in a location holding available
            // stock for its depot, article and range pair.
            if (CacheHelper.GestionEmplacement)
            {
                var docLigneEmplacementHelper = GetNewDocLigneEmplacementHelper();
                ligneArticle.IdEmplacement = docLigneEmplacementHelper.GetIdEmplacementStockDispo(ligneArticle.IdDepot, ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
            }

            // Validation runs after price, depot and location are set, so it sees the final line
            // values.
            CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            // mapping des informations précédentes dans la classe DalContext
            return MapInsert(ligneArticle, useSageProcess, articleConteneurTypeCompose, guidCreateur, null);
        }

        /// <summary>
        /// Methode permettant d'obtenir une nouvelle instance de <see cref="LigneArticle"/> à partir d'une ligne de document.
        /// </summary>
        private LigneArticle GetNewLigneArticle(F_DOCLIGNE objet)
        {
            // Reverse of the insert mapping. Short flags are read as true only when they equal 1,
            // and null numeric columns become 0 through GetValueOrDefault.
            var ligneArticle = new LigneArticle((TypeDocument)objet.DO_Type)
            {
                RefArticle = objet.AR_Ref,
                RefArticleCompose = objet.AR_RefCompose,
                RefFournisseur = objet.AF_RefFourniss,
                RefClient = objet.AC_RefClient,
                Reference = objet.DO_Ref,
                CMUP = objet.DL_CMUP.GetValueOrDefault(),
                Conditionnement = objet.EU_Enumere,
                EstNomenclature = objet.DL_TNomencl.GetValueOrDefault() == 1,
                EstValorise = objet.DL_Valorise.GetValueOrDefault() == 1,
                IdDepot = objet.DE_No.GetValueOrDefault(),
                IdGamme1 = objet.AG_No1.GetValueOrDefault(),
                IdGamme2 = objet.AG_No2.GetValueOrDefault(),
                IdCollaborateur = objet.CO_No.GetValueOrDefault(),
                LigneTTC = (TypePrix)objet.DL_TTC.GetValueOrDefault(),
                MontantHT = objet.DL_MontantHT.GetValueOrDefault(),
                MontantTTC = objet.DL_MontantTTC.GetValueOrDefault()
            };

            // The line is only accepted if its document is known to the cache. The object is built
            // first, but nothing is returned when the document is missing.
            if (CacheHelper.GetDocument(objet.DO_Type, objet.DO_Piece) == null)
            {
                var type = (TypeDocument)objet.DO_Type;
                throw new ArgumentException(string.Format("Le document numéro '{0}' de type '{1}' est introuvable dans Sage !", objet.DO_Piece, type));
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
            // The packaging quantity comes from EU_Qte, while the packaging label came from
            // EU_Enumere above.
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
            // A missing delivery date becomes MinDateValue, the same sentinel used by
            // GetNewF_DOCLIGNE.
            ligneArticle.DateLivraison = objet.DO_DateLivr.HasValue ? objet.DO_DateLivr.GetValueOrDefault() : MinDateValue;
            // Manufacturing and expiry dates are not read from the record and are always reset to
            // MinDateValue.
            ligneArticle.DateFabrication = MinDateValue; 
            ligneArticle.DatePeremption = MinDateValue;
            ligneArticle.FacturationPoids = objet.DL_FactPoids.GetValueOrDefault() == 1;

            return ligneArticle;
        }

        /// <summary>
        /// Methode permettant d'obtenir une nouvelle instance de <see cref="LigneTexte"/> à partir d'une ligne de document.
        /// </summary>
        private LigneTexte GetNewLigneTexte(F_DOCLIGNE objet)
        {
            // Only the document type is carried over. A text line takes no other field from the
            // record.
            return new LigneTexte((TypeDocument)objet.DO_Type);
        }

        /// <summary>
        /// Methode permettant d'obtenir une nouvelle instance de <see cref="LigneTotal"/> à partir d'une ligne de document.
        /// </summary>
        private LigneTotal GetNewLigneTotal(F_DOCLIGNE objet)
        {
            // On a total line the HT and TTC amounts are read from the unit price columns
            // DL_PrixUnitaire and DL_PUTTC, not from DL_MontantHT or DL_MontantTTC.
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
        /// Decides which record carries the price and links kit components to their parent through
        /// AR_RefCompose. The component records are changed in place, so this must run after the
        /// component lines are built and before they are written.
        /// </summary>
        private void MapValoriseAndRefCompose(Article article, F_DOCLIGNE fDocLigneArticle, IEnumerable<F_DOCLIGNE> FDocligneNomenclatureList)
        {
            // The valued flag and the kit reference are decided only for sales and internal
            // documents. Every other domain gives a valued line with no kit reference.
            if (fDocLigneArticle.DO_Domaine == (int)DomaineDocument.Vente ||
                fDocLigneArticle.DO_Domaine == (int)DomaineDocument.DocumentInterne)
            {
                // A kit type not listed below leaves both fields as they were on the parent and
                // the components.
                switch (article.TypeNomenclature)
                {
                    case TypeNomenclature.ArticleLie:
                    case TypeNomenclature.Aucune:
                    case TypeNomenclature.Fabrication:
                        // Plain, linked and manufacturing articles are valued and carry no kit
                        // reference. Their component lines, if any, are not touched.
                        fDocLigneArticle.DL_Valorise = 1;
                        fDocLigneArticle.AR_RefCompose = null;
                        break;

                    // A CommercialeCompose kit carries the price on the parent line. Its components are marked
                    // not valued and are linked to the parent through AR_RefCompose.
                    case TypeNomenclature.CommercialeCompose:
                        fDocLigneArticle.DL_Valorise = 1;
                        fDocLigneArticle.AR_RefCompose = article.Reference;

                        // A null or empty component list leaves only the parent line set.
                        if (FDocligneNomenclatureList != null && FDocligneNomenclatureList.Count() > 0)
                        {
                            foreach (var item in FDocligneNomenclatureList)
                            {
                                item.DL_Valorise = 0;
                                item.AR_RefCompose = article.Reference;
                            }
                        }

                        break;

                    // A CommercialeComposant kit does the reverse. The parent is not valued and the
                    // components keep their own valued flag, while all of them get the kit
                    // reference.
                    case TypeNomenclature.CommercialeComposant:
                        fDocLigneArticle.DL_Valorise = 0;
                        fDocLigneArticle.AR_RefCompose = article.Reference;

                        // Components keep the DL_Valorise value they were built with. Only the kit
                        // reference is set here.
                        foreach (var item in FDocligneNomenclatureList)
                        {
                            item.AR_RefCompose = article.Reference;
                        }

                        break;
                }
            }
            else
            {
                // Purchase and stock lines, among others, are always valued and never linked to a
                // kit, whatever the article's kit type.
                fDocLigneArticle.DL_Valorise = 1;
                fDocLigneArticle.AR_RefCompose = null;
            }
        }

        /// <summary>
        /// Sets the supplier and client references by document domain. Component lines of a
        /// commercial kit in sales and internal documents keep whatever AF_RefFourniss they already
        /// hold. A domain not listed leaves both fields unchanged.
        /// </summary>
        private void MapReferencesArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, Document document, bool articleConteneurTypeCompose)
        {
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    if (!articleConteneurTypeCompose)
                    {
                        fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    }
                    // In sales the client reference is looked up for this customer, article and
                    // range pair instead of being taken from the line.
                    fDocLigne.AC_RefClient = CacheHelper.GetRefArticleClient(ligneArticle.RefArticle, document.NumeroTiers, ligneArticle.IdGamme1, ligneArticle.IdGamme2);
                    break;
                case DomaineDocument.Achat:
                    fDocLigne.AF_RefFourniss = ligneArticle.RefFournisseur;
                    // Purchase and stock lines never carry a client reference, so it is cleared
                    // rather than left at its previous value.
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
        /// Fills the three tax slots of a line. Stock and internal documents return at once and
        /// their tax fields keep their current values.
        /// </summary>
        private void MapTaxeArticle(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle, bool useSageProcess)
        {
            // The skip test reads the domain from the line, while the code lookup below uses the
            // domain of the document loaded from the record.
            var domaine = ligneArticle.Domaine;

            // Pas de gestion des taxes pour les documents de stock et de transfert
            if (domaine == DomaineDocument.Stock || domaine == DomaineDocument.DocumentInterne)
                return;

            string codeTaxe1 = null;
            string codeTaxe2 = null;
            string codeTaxe3 = null;
            var article = GetArticle(ligneArticle.RefArticle);
            // Throws when the record's document type and number do not resolve to a document, so
            // taxes are never mapped for an unknown document.
            var document = GetDocumentThrowExceptionIfNull((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);

            // Tax codes are only derived when the Sage process is used. Otherwise each ManageTaxe
            // call receives null and works from what the line already holds.
            if (useSageProcess)
            {
                // récupération des codes taxes
                var codeTaxes = CodeTaxeHelper.GetCodeTaxes(article, document.Domaine, document.IdCategorieComptable,
                                                            ligneArticle.Date);
                codeTaxe1 = codeTaxes.Item1;
                codeTaxe2 = codeTaxes.Item2;
                codeTaxe3 = codeTaxes.Item3;
            }

            // gestion 01REM
            ManageTaxe1(ligneArticle, document, codeTaxe1, fDocLigne, useSageProcess);

            // gestion 02REM
            ManageTaxe2(ligneArticle, document, codeTaxe2, fDocLigne, useSageProcess);

            // gestion 03REM
            ManageTaxe3(ligneArticle, document, codeTaxe3, fDocLigne, useSageProcess);
        }

        #endregion
    }
}
