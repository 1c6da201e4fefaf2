using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using SageFramework.Common.OM;

using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_ARTCLIENTRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ARTCLIENTRepository;
using F_ARTFOURNISSRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ARTFOURNISSRepository;
using F_ARTSTOCKRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ARTSTOCKRepository;
using F_CONDITIONRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_CONDITIONRepository;
using F_DOCLIGNERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_DOCLIGNERepository;
using F_GAMSTOCKRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_GAMSTOCKRepository;
using F_LOTSERIERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_LOTSERIERepository;
using F_TARIFGAMRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_TARIFGAMRepository;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Réprésente l'acces aux données diverses et variées pour trouver le prix unitaire d'une ligne.
    /// <para>
    /// GC_TarifReference = GC_ArtClient (Article Client ou général)
    /// GC_TarifGammeRef = GC_ArtFourniss (Article Tiers ou général)
    /// GC_TarifGQRef = GC_TarifQte
    /// GC_TarifGMRef = GC_TarifGam
    /// GC_TarifCondRef = GC_TarifCond
    /// GC_ConditionRef = GC_Condition
    /// </para>
    /// </summary>
    internal class PrixUnitaireReader : AbstractSageManagerable, IPrixUnitaireReader
    {
        /// <summary>
        /// Construit une nouvelle instance.
        /// </summary>
        /// <param name="manager">Manager sage opérationnel.</param>
        public PrixUnitaireReader(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Renvoie l'article client (via numero de client ou numero de categorie tarifaire)
        /// </summary>
        /// <param name="referenceArticle">référence article.</param>
        /// <param name="numeroTiers">numero du tiers : peut-être vide mais dans ce cas il faut renseigner une categorie tarifaire différente de zéro.</param>
        /// <param name="idCategorieTarifaire">id categorie tarifaire : peut-être à zéro mais dans ce cas il faut renseigner un numero de tiers.</param>
        /// <returns>Retourne la colonne correspondant à l'article client ou null s'il n'existe pas.</returns>
        public IF_TarifArtClient GetF_ARTCLIENT(string referenceArticle, string numeroTiers = "", int idCategorieTarifaire = 0)
        {
            IF_TarifArtClient data = null;

            // At least one lookup key is required. A blank or whitespace-only tiers number
            // together with a zero category fails here, before any query runs.
            if (string.IsNullOrWhiteSpace(numeroTiers) && idCategorieTarifaire == 0)
            {
                throw new System.ArgumentException("Vous devez renseigner au moins une des deux valeurs : numeroTiers ou idCategorieTarifaire");
            }

            // The tiers-specific rate is tried first and wins over the category rate when both
            // exist.
            if (!string.IsNullOrWhiteSpace(numeroTiers))
            {
                data = GetF_ArtClientFromNumeroTiers(referenceArticle, numeroTiers);
            }

            // The category is used only as a fallback, when no row exists for the tiers or no
            // tiers was given. The result is null when neither lookup finds a row.
            if (data == null && idCategorieTarifaire != 0)
            {
                data = GetF_ArtClientFromCatTarifaire(referenceArticle, idCategorieTarifaire);
            }

            return data;
        }

        /// <summary>
        /// Fonction SQL GC_TarifGammePrioritaireQte
        /// </summary>
        /// <param name="idDepot">id Depot.</param>
        /// <param name="referenceArticle">référence article.</param>
        /// <param name="idGamme1">id Gamme 1.</param>
        /// <param name="idGamme2">id Gamme 2.</param>
        /// <returns>Renvoie F_GAMSTOCK.</returns>
        public IF_TarifGamStock GetF_GAMSTOCK(int idDepot, string referenceArticle, int idGamme1, int idGamme2)
        {
            // Stock is per depot and per gamme pair, and the result is null when that combination
            // has no row.
            return GetNewF_GAMSTOCKRepository().GetByWhere
                (
                    "AR_Ref = @AR_Ref and DE_No = @DE_No and AG_No1 = @AG_No1 and AG_No2 = @AG_No2",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@AR_Ref",referenceArticle),
                        new SqlParameter("@DE_No",idDepot),
                        new SqlParameter("@AG_No1",idGamme1),
                        new SqlParameter("@AG_No2",idGamme2)
                    }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL GC_TarifGQRef.
        /// </summary>
        /// <param name="referenceArticle">Reference article.</param>
        /// <param name="f_ArtClient">Retourné par la fonction GetF_ARTCLIENT.</param>
        /// <param name="quantite">Quantité saisi.</param>
        /// <returns>Renvoie F_TARIFQTE.</returns>
        public IF_TarifQte GetF_TarifQte(string referenceArticle, IF_TarifArtClient f_ArtClient, decimal quantite)
        {
            // When CT_Num is null the row is a price-category rate, so the key is "a" plus the
            // category padded to two digits: category 3 gives "a03". AC_Categorie must then have a
            // value, or .Value throws.
            return GetNewF_TARIFQTERepository().GetByWhere
                (
                    "AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_Ref AND TQ_BorneSup >= @TQ_BorneSup",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@AR_Ref",referenceArticle),
                        new SqlParameter("@TQ_Ref",f_ArtClient.CT_Num==null ? string.Format("a{0}", f_ArtClient.AC_Categorie.Value.ToString("D2")) : f_ArtClient.CT_Num),
                        new SqlParameter("@TQ_BorneSup",quantite)
                    },
                    new List<Order>() { new Order("TQ_BorneSup",OrderType.Asc) }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL GC_TarifGQRef.
        /// </summary>
        /// <param name="referenceArticle">Reference article.</param>
        /// <param name="f_ArtFourniss">Retourné par la fonction GetF_ARTFOURNISS.</param>
        /// <param name="quantite">Quantité saisi.</param>
        /// <returns>Renvoie F_TARIFQTE.</returns>
        public IF_TarifQte GetF_TarifQte(string referenceArticle, IF_TarifArtFourniss f_ArtFourniss, decimal quantite)
        {
            // The supplier key is CT_Num as it stands, with no category fallback. f_ArtFourniss
            // must not be null.
            return GetNewF_TARIFQTERepository().GetByWhere
                (
                    "AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_Ref AND TQ_BorneSup >= @TQ_BorneSup",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@AR_Ref",referenceArticle),
                        new SqlParameter("@TQ_Ref",f_ArtFourniss.CT_Num),
                        new SqlParameter("@TQ_BorneSup",quantite)
                    },
                    new List<Order>() { new Order("TQ_BorneSup", OrderType.Asc) }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL GC_TarifGMRef.
        /// </summary>
        /// <param name="f_ArtClient">Retourne l'instance F_ARTCLIENT.</param>
        /// <param name="referenceArticle">Reference article.</param>
        /// <param name="idGamme1">Id gamme1.</param>
        /// <param name="idGamme2">Id gamme2.</param>
        /// <returns>Renvoie F_TARIFGAM.</returns>
        public IF_TarifGam GetF_TarifGamme(IF_TarifArtClient f_ArtClient, string referenceArticle, int idGamme1, int idGamme2)
        {
            // The key is built the same way as in GetF_TarifQte: CT_Num, or "a" plus the two-digit
            // category when CT_Num is null. Both gamme ids must match exactly, so an article with
            // one gamme needs the caller to pass the value stored in AG_No2 for that row.
            return GetNewF_TARIFGAMRepository().GetByWhere
                (
                    "AR_Ref = @AR_Ref and TG_RefCF = @TG_RefCF and AG_No1 = @AG_No1 and AG_No2 = @AG_No2",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@AR_Ref",referenceArticle),
                        new SqlParameter("@TG_RefCF", f_ArtClient.CT_Num == null ? string.Format("a{0}", f_ArtClient.AC_Categorie.Value.ToString("D2")) : f_ArtClient.CT_Num),
                        new SqlParameter("AG_No1",idGamme1),
                        new SqlParameter("AG_No2",idGamme2)
                    }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL GC_TarifGMRef.
        /// </summary>
        /// <param name="f_ArtFourniss">Retourne l'instance F_ARTFOURNISS.</param>
        /// <param name="referenceArticle">Reference article.</param>
        /// <param name="idGamme1">Id gamme1.</param>
        /// <param name="idGamme2">Id gamme2.</param>
        /// <returns>Renvoie F_TARIFGAM.</returns>
        public IF_TarifGam GetF_TarifGamme(IF_TarifArtFourniss f_ArtFourniss, string referenceArticle, int idGamme1, int idGamme2)
        {
            return GetNewF_TARIFGAMRepository().GetByWhere
                (
                    "AR_Ref = @AR_Ref and TG_RefCF = @TG_RefCF and AG_No1 = @AG_No1 and AG_No2 = @AG_No2",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@AR_Ref",referenceArticle),
                        new SqlParameter("@TG_RefCF", f_ArtFourniss.CT_Num),
                        new SqlParameter("AG_No1",idGamme1),
                        new SqlParameter("AG_No2",idGamme2)
                    }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL GC_ConditionRef.
        /// </summary>
        /// <param name="referenceArticle">Référence article.</param>
        /// <param name="idCondition">id de la condition avec de fonction GetF_ENUMCOND.Le CO_No.</param>
        /// <returns>Renvoie F_CONDITION.</returns>
        public If_Condition GetF_CONDITION(string referenceArticle, string idCondition)
        {
            // The match is on EC_Enumere, the enumerated label, not on a numeric id, so the string
            // must match the stored text.
            return GetNewF_CONDITIONRepository().GetByWhere
                (
                    "AR_Ref = @AR_Ref and EC_Enumere = @EC_Enumere",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@AR_Ref", referenceArticle),
                        new SqlParameter("@EC_Enumere", idCondition)
                    }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL GC_TarifParam.
        /// </summary>
        /// <param name="referenceArticle">Référence article.</param>
        /// <param name="idGamme1">Id gamme 1.</param>
        /// <param name="idGamme2">Id gamme 2.</param>
        /// <returns>Renvoie F_ARTPRIX.</returns>
        public IF_TarifArtPrix GetF_ARTPRIX(string referenceArticle, int idGamme1, int idGamme2)
        {
            return GetNewF_ARTPRIXRepository().GetByWhere
                (
                    "AR_Ref = @AR_Ref and AG_No1 = @AG_No1 and AG_No2 = @AG_No2",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@AR_Ref",referenceArticle),
                        new SqlParameter("@AG_No1",idGamme1),
                        new SqlParameter("@AG_No2",idGamme2)
                    }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL GC_TarifParam.
        /// </summary>
        /// <param name="idDepot">id depot depuis GetF_DEPOT.</param>
        /// <param name="referenceArticle">Référence article.</param>
        /// <returns>Renvoie F_ARTSTOCK.</returns>
        public IF_TarifArtStock GetF_ARTSTOCK(int idDepot, string referenceArticle)
        {
            // The result is null when the article has never been stocked in this depot.
            return GetNewF_ARTSTOCKRepository().GetByWhere
                (
                    "AR_Ref = @AR_Ref and DE_No = @DE_No",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@AR_Ref",referenceArticle),
                        new SqlParameter("@DE_No",idDepot)
                    }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL F_ARTFOURNISS.
        /// </summary>
        /// <param name="referenceArticle">Référence article.</param>
        /// <param name="numeroTiers">Optionnel, cf WHERE SQL de la base.</param>
        /// <returns>Renvoie F_ARTFOURNISS</returns>
        public IF_TarifArtFourniss GetF_ArtFourniss(string referenceArticle, string numeroTiers)
        {
            List<string> wheres = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();

            wheres.Add("AR_Ref = @AR_Ref");
            parameters.Add(new SqlParameter("@AR_Ref", referenceArticle));

            // A blank tiers drops the CT_Num filter, and the first row for the article is returned
            // whatever its supplier.
            if (!string.IsNullOrWhiteSpace(numeroTiers))
            {
                wheres.Add("CT_Num = @CT_Num");
                parameters.Add(new SqlParameter("@CT_Num", numeroTiers));
            }

            string where = string.Join(" AND ", wheres);

            // With several matching rows, which one FirstOrDefault returns depends on the
            // repository's default order, since no Order is passed.
            return GetNewF_ARTFOURNISSRepository().GetByWhere(where, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL F_ARTFOURNISS.
        /// </summary>
        /// <param name="referenceArticle">Référence article.</param>
        /// <returns>Renvoie F_ARTFOURNISS</returns>
        public IF_TarifArtFourniss GetF_ArtFournissPrincipal(string referenceArticle)
        {
            List<SqlParameter> parameters = new List<SqlParameter>()
            {
                new SqlParameter("@AR_Ref", referenceArticle)
            };

            // Only the row flagged AF_Principal = 1 is taken, and the result is null if no
            // supplier is marked principal.
            string where = $"AR_Ref = @AR_Ref AND AF_Principal = 1";

            return GetNewF_ARTFOURNISSRepository().GetByWhere(where, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL GC_TarifCondRef.
        /// </summary>
        /// <param name="referenceArticle">Référence article.</param>
        /// <param name="f_Condition">condition issue de la focntion GetF_CONDITION.</param>
        /// <param name="f_ArtClient">Retourne l'instance F_ARTCLIENT.</param>
        /// <returns>Renvoie F_TARIFCOND.</returns>
        public IF_TarifCondition GetTarifCondition(string referenceArticle, If_Condition f_Condition, IF_TarifArtClient f_ArtClient)
        {
            // TC_RefCF uses the same CT_Num or "a"+category key as the other client rates, and
            // f_Condition must be non-null because CO_No is read from it.
            return GetNewF_TARIFCONDRepository().GetByWhere
                (
                    "AR_Ref = @AR_Ref and TC_RefCF = @TC_RefCF and CO_No = @CO_No",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@AR_Ref",referenceArticle),
                        new SqlParameter("@TC_RefCF",f_ArtClient.CT_Num == null ? string.Format("a{0}", f_ArtClient.AC_Categorie.Value.ToString("D2")) : f_ArtClient.CT_Num),
                        new SqlParameter("@CO_No",f_Condition.CO_No)
                    }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL GC_RTF_TarifConditionRef.
        /// </summary>
        /// <param name="idDevise">Id de la devise.</param>
        /// <returns>Retourne P_DEVISE avec le taux en fonction du cbIndice.</returns>
        public IP_Devise GetDevise(int idDevise)
        {
            // The currency is looked up by cbIndice, so idDevise is the row index in P_DEVISE.
            return GetNewP_DEVISERepository().GetByWhere
                (
                    "cbIndice = @cbIndice",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@cbIndice",idDevise)
                    }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL GC_EnumCondElem.
        /// </summary>
        /// <param name="intitule">Intitulé de la condition tarifaire à rechercher.</param>
        /// <returns>Retourne F_ENUMCOND.</returns>
        public IF_EnumCond GetF_EnumCond(string intitule)
        {
            // The lookup is by label, so a label that is not found returns null and nothing is
            // thrown.
            return GetNewF_ENUMCONDRepository().GetByWhere
                (
                    "EC_Enumere = @EC_Enumere",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@EC_Enumere", intitule)
                    }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Fonction SQL GC_LotSerie.
        /// </summary>
        /// <param name="referenceArticle">Reference article.</param>
        /// <param name="idGamme1">Id gamme1.</param>
        /// <param name="idGamme2">Id gamme2.</param>
        /// <param name="idDepot">Id dépot.</param>
        /// <returns>Renvoie F_LOTSERIE.</returns>
        public IF_LotSerie GetF_LotSerie(string referenceArticle, int idGamme1, int idGamme2, int idDepot)
        {
            // Only the first lot matching the article, gamme pair and depot is returned, and no
            // Order is given.
            return GetNewF_LotSerieRepository().GetByWhere
                (
                    "AR_Ref = @AR_Ref AND AG_No1 = @AG_No1 and AG_No2 = @AG_No2 and DE_No = @DE_No",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@AR_Ref",referenceArticle),
                        new SqlParameter("@AG_No1",idGamme1),
                        new SqlParameter("@AG_No2",idGamme2),
                        new SqlParameter("@DE_No",idDepot)
                    }
                )
                .FirstOrDefault();
        }

        /// <summary>
        /// Get a ligne document.
        /// </summary>
        /// <param name="dl_No">Ligne document id. Pour un avoir, il doit normalement correspondre à la facture d'origine.</param>
        /// <returns>Ligne de document F_DOCLIGNE.</returns>
        public IF_DocLigne Get_DocLigne(int dl_No)
        {
            // The result is null when no line has this number.
            return GetNewF_DOCLIGNERepository().GetByWhere
                (
                    "Dl_No = @Dl_No",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@Dl_No",dl_No)
                    }
                )
                .FirstOrDefault();
        }

        #region Privates

        /// <summary>
        /// Récupere l'instance F_ARTCLIENT du tiers souhaité.
        /// </summary>
        /// <param name="referenceArticle">Reference article.</param>
        /// <param name="numeroTiers">Numero du tiers.</param>
        /// <returns>Retourne la colonne du tiers en question.</returns>
        private IF_TarifArtClient GetF_ArtClientFromNumeroTiers(string referenceArticle, string numeroTiers)
        {
            // This is a guard for private callers, and GetF_ARTCLIENT already checks this before
            // calling.
            if (string.IsNullOrWhiteSpace(numeroTiers))
            {
                throw new System.ArgumentException("numeroTiers");
            }

            F_ARTCLIENTRepository repo = GetNewF_ARTCLIENTRepository();
            var where = "AR_Ref = @AR_Ref AND CT_Num = @CT_Num";
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@AR_Ref", referenceArticle),
                new SqlParameter("@CT_Num", numeroTiers)
            };

            return repo.GetByWhere(where, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Récupere l'instance F_ARTCLIENT de la catégorie tarifaire souhaité.
        /// </summary>
        /// <param name="referenceArticle">Reference article.</param>
        /// <param name="idCategorieTarifaire">Categorie tarif</param>
        /// <returns>Retourne la colonne de la catégorie tarifaire en question.</returns>
        private IF_TarifArtClient GetF_ArtClientFromCatTarifaire(string referenceArticle, int idCategorieTarifaire)
        {
            // Zero means no category, and GetF_ARTCLIENT only calls this when the category is
            // non-zero.
            if (idCategorieTarifaire == 0)
            {
                throw new System.ArgumentException("idCategorieTarifaire");
            }

            F_ARTCLIENTRepository repo = GetNewF_ARTCLIENTRepository();
            var where = "AR_Ref = @AR_Ref AND AC_Categorie = @AC_Categorie";
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@AR_Ref", referenceArticle),
                new SqlParameter("@AC_Categorie", idCategorieTarifaire)
            };

            return repo.GetByWhere(where, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Each call builds a fresh repository on the shared Context, so no repository state is
        /// kept between lookups.
        /// </summary>
        private F_ARTCLIENTRepository GetNewF_ARTCLIENTRepository()
        {
            return new F_ARTCLIENTRepository(Context);
        }

        private F_GAMSTOCKRepository GetNewF_GAMSTOCKRepository()
        {
            return new F_GAMSTOCKRepository(Context);
        }

        private F_TARIFQTERepository GetNewF_TARIFQTERepository()
        {
            return new F_TARIFQTERepository(Context);
        }

        private F_ARTPRIXRepository GetNewF_ARTPRIXRepository()
        {
            return new F_ARTPRIXRepository(Context);
        }

        private F_TARIFGAMRepository GetNewF_TARIFGAMRepository()
        {
            return new F_TARIFGAMRepository(Context);
        }

        private F_CONDITIONRepository GetNewF_CONDITIONRepository()
        {
            return new F_CONDITIONRepository(Context);
        }

        private F_ARTFOURNISSRepository GetNewF_ARTFOURNISSRepository()
        {
            return new F_ARTFOURNISSRepository(Context);
        }

        private F_ARTSTOCKRepository GetNewF_ARTSTOCKRepository()
        {
            return new F_ARTSTOCKRepository(Context);
        }

        private F_ENUMCONDRepository GetNewF_ENUMCONDRepository()
        {
            return new F_ENUMCONDRepository(Context);
        }

        private F_TARIFCONDRepository GetNewF_TARIFCONDRepository()
        {
            return new F_TARIFCONDRepository(Context);
        }

        private P_DEVISERepository GetNewP_DEVISERepository()
        {
            return new P_DEVISERepository(Context);
        }

        private F_LOTSERIERepository GetNewF_LotSerieRepository()
        {
            return new F_LOTSERIERepository(Context);
        }

        private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            return new F_DOCLIGNERepository(Context);
        }

        #endregion Privates
    }
}
