/*
 * Looks up the stored rows that feed a unit-price calculation. These cover customer or
 * price-category article prices, quantity tiers, variant prices, pricing conditions, supplier
 * links, stock records, currencies, lot/serial rows and document lines. Each public method builds
 * a parameterised WHERE clause and sends it to a repository created fresh on the shared Context
 * inherited from the base class. It then returns the first matching row as its interface type, or
 * null when nothing matches. Several lookups chain together: the row returned by GetF_ARTCLIENT or
 * GetF_ArtFourniss decides the reference key used by GetF_TarifQte, GetF_TarifGamme and
 * GetTarifCondition.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Holds no state of its own beyond the manager passed to the base class. Every query goes
    /// through Context, so all lookups share whatever connection or transaction that context
    /// carries.
    /// </summary>
    internal class PrixUnitaireReader : AbstractSageManagerable, IPrixUnitaireReader
    {
        public PrixUnitaireReader(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Resolves the article price row for a customer first, then for a price category. At least
        /// one of the two must be supplied. Calling it with ("ART1", "C001", 2) returns the
        /// customer row if one exists, otherwise the category-2 row.
        /// </summary>
        public IF_TarifArtClient GetF_ARTCLIENT(string referenceArticle, string numeroTiers = "", int idCategorieTarifaire = 0)
        {
            IF_TarifArtClient retour = null;
            // A blank or whitespace customer number counts as absent, so ("ART1", "  ", 0) is
            // rejected here before any query runs.
            if (string.IsNullOrWhiteSpace(numeroTiers) == true && idCategorieTarifaire == 0)
            {
                throw new ArgumentException("Vous devez renseigner au moins une des deux valeurs : numeroTiers ou idCategorieTarifaire");
            }
            if (string.IsNullOrWhiteSpace(numeroTiers) == false)
            {
                // The private helper re-checks its argument, but this branch only calls it with a
                // non-blank customer number, so that guard never fires from here.
                retour = GetF_ArtClientFromNumeroTiers(referenceArticle, numeroTiers);
            }
            // The fallback runs whenever the customer lookup finds nothing and a category was
            // given. If a customer number was given with category 0 and no customer row exists,
            // the result stays null.
            if (retour == null && idCategorieTarifaire != 0)
            {
                retour = GetF_ArtClientFromCatTarifaire(referenceArticle, idCategorieTarifaire);
            }
            return retour;
        }
        /// <summary>
        /// Matches on article, depot and both variant numbers at once. Callers with a single-axis
        /// or no-variant article must pass whatever value the stored row holds for the unused axis.
        /// </summary>
        public IF_TarifGamStock GetF_GAMSTOCK(int idDepot, string referenceArticle, int idGamme1, int idGamme2)
        {
            //Recherche du F_TarifGamStock associé à l'article, au dépot et aux modalités
            var NewF_GAMSTOCKRepository = GetNewF_GAMSTOCKRepository();
            F_GAMSTOCK f_GAMSTOCK = NewF_GAMSTOCKRepository.GetByWhere("AR_Ref = @AR_Ref and DE_No = @DE_No and AG_No1 = @AG_No1 and AG_No2 = @AG_No2", new List<SqlParameter> { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@DE_No", idDepot), new SqlParameter("@AG_No1", idGamme1), new SqlParameter("@AG_No2", idGamme2) }).FirstOrDefault();
            return f_GAMSTOCK;
        }

        /// <summary>
        /// Finds the quantity tier whose upper bound is the smallest one still at or above the
        /// requested quantity. A null result means the quantity exceeds every bound.
        /// </summary>
        public IF_TarifQte GetF_TarifQte(string referenceArticle, IF_TarifArtClient f_ArtClient, decimal quantite)
        {
            //Recherche du TarifQuantity associé à l'Article pour un Tiers ou une Categorie Tarifaire
            F_TARIFQTERepository NewF_TARIFQTERepository = GetNewF_TARIFQTERepository();
            // When the client row has no customer number, the key becomes "a" plus the category
            // padded to two digits, so category 3 gives "a03" and 12 gives "a12". If both CT_Num
            // and AC_Categorie are null, reading .Value throws InvalidOperationException. With
            // bounds 10, 50 and 100 and quantity 25, the filter keeps 50 and 100, and the
            // ascending sort returns the 50 tier.
            F_TARIFQTE f_TARIFQTE = NewF_TARIFQTERepository.GetByWhere("AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_Ref AND TQ_BorneSup >= @TQ_BorneSup",
                new List<SqlParameter> { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@TQ_Ref", f_ArtClient.CT_Num == null ? $"a{f_ArtClient.AC_Categorie.Value.ToString("D2")}" : f_ArtClient.CT_Num), new SqlParameter("@TQ_BorneSup", quantite) },
                new List<DataModel.Order> { new DataModel.Order("TQ_BorneSup", DataModel.OrderType.Asc) }).FirstOrDefault();
            return f_TARIFQTE;
        }

        /// <summary>
        /// Supplier variant of the tier lookup. The key is always the supplier's CT_Num, with no
        /// category fallback, so a null CT_Num is sent as the parameter value unchanged.
        /// </summary>
        public IF_TarifQte GetF_TarifQte(string referenceArticle, IF_TarifArtFourniss f_ArtFourniss, decimal quantite)
        {
            //Recherche du TarifQuantity associé à l'Article pour un Tiers ou une Categorie Tarifaire
            F_TARIFQTERepository NewF_TARIFQTERepository = GetNewF_TARIFQTERepository();
            F_TARIFQTE f_TARIFQTE = NewF_TARIFQTERepository.GetByWhere("AR_Ref = @AR_Ref AND TQ_RefCF = @TQ_Ref AND TQ_BorneSup >= @TQ_BorneSup",
                new List<SqlParameter> { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@TQ_Ref", f_ArtFourniss.CT_Num), new SqlParameter("@TQ_BorneSup", quantite) },
                new List<DataModel.Order> { new DataModel.Order("TQ_BorneSup", DataModel.OrderType.Asc) }).FirstOrDefault();
            return f_TARIFQTE;
        }
        /// <summary>
        /// Uses the same customer-or-"aNN"-category key as the quantity tier lookup. A client row
        /// from GetF_ARTCLIENT can therefore be passed straight in.
        /// </summary>
        public IF_TarifGam GetF_TarifGamme(IF_TarifArtClient f_ArtClient, string referenceArticle, int idGamme1, int idGamme2)
        {
            //Recherche si le tarifGamme existe pour Article + Tiers ou Categorie Tarifaire + Modalite 1 + Modalité 2
            F_TARIFGAMRepository NewF_TARIFGAMRepository = GetNewF_TARIFGAMRepository();
            F_TARIFGAM f_TARIFGAM = NewF_TARIFGAMRepository.GetByWhere("AR_Ref = @AR_Ref and TG_RefCF = @TG_RefCF and AG_No1 = @AG_No1 and AG_No2 = @AG_No2",
                new List<SqlParameter> { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@TG_RefCF", f_ArtClient.CT_Num == null ? $"a{f_ArtClient.AC_Categorie.Value.ToString("D2")}" : f_ArtClient.CT_Num), new SqlParameter("AG_No1", idGamme1), new SqlParameter("AG_No2", idGamme2) }).FirstOrDefault();
            return f_TARIFGAM;
        }
        /// <summary>
        /// Supplier form of the variant price lookup, keyed on the supplier's CT_Num only.
        /// </summary>
        public IF_TarifGam GetF_TarifGamme(IF_TarifArtFourniss f_ArtFourniss, string referenceArticle, int idGamme1, int idGamme2)
        {
            //Recherche si le tarifGamme existe pour Article + Tiers ou Categorie Tarifaire + Modalite 1 + Modalité 2
            F_TARIFGAMRepository NewF_TARIFGAMRepository = GetNewF_TARIFGAMRepository();
            F_TARIFGAM f_TARIFGAM = NewF_TARIFGAMRepository.GetByWhere("AR_Ref = @AR_Ref and TG_RefCF = @TG_RefCF and AG_No1 = @AG_No1 and AG_No2 = @AG_No2",
                new List<SqlParameter> { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@TG_RefCF", f_ArtFourniss.CT_Num), new SqlParameter("AG_No1", idGamme1), new SqlParameter("AG_No2", idGamme2) }).FirstOrDefault();
            return f_TARIFGAM;
        }

        /// <summary>
        /// The condition is matched by its enumerated label string rather than a numeric id. The
        /// returned row's CO_No is what GetTarifCondition needs.
        /// </summary>
        public If_Condition GetF_CONDITION(string referenceArticle, string idCondition)
        {
            //Recherche si la condition existe pour cet article 
            var NewF_CONDITIONRepository = GetNewF_CONDITIONRepository();
            F_CONDITION f_CONDITION = NewF_CONDITIONRepository.GetByWhere("AR_Ref = @AR_Ref and EC_Enumere = @EC_Enumere", new List<SqlParameter> { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@EC_Enumere", idCondition) }).FirstOrDefault();
            return f_CONDITION;
        }

        /// <summary>
        /// Returns the article-level price row for a variant pair, independent of customer,
        /// category or depot.
        /// </summary>
        public IF_TarifArtPrix GetF_ARTPRIX(string referenceArticle, int idGamme1, int idGamme2)
        {
            //Recherche des tarifsArtPrix pour l'article et les gammes définies
            F_ARTPRIX f_ARTPRIX = GetNewF_ARTPRIXRepository().GetByWhere("AR_Ref = @AR_Ref and AG_No1 = @AG_No1 and AG_No2 = @AG_No2",
                new List<SqlParameter> { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@AG_No1", idGamme1), new SqlParameter("@AG_No2", idGamme2) }).FirstOrDefault();

            return f_ARTPRIX;
        }

        /// <summary>
        /// Keyed on article and depot only, so variant numbers play no part in which stock row is
        /// returned.
        /// </summary>
        public IF_TarifArtStock GetF_ARTSTOCK(int idDepot, string referenceArticle)
        {
            //Recherche des calculs d'article pour l'article et le dépot défini pour générer le calcul de la quantité
            F_ARTSTOCK f_ARTSTOCK = GetNewF_ARTSTOCKRepository().GetByWhere("AR_Ref = @AR_Ref and DE_No = @DE_No",
                new List<SqlParameter> { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@DE_No", idDepot) }).FirstOrDefault();
            return f_ARTSTOCK;
        }

        /// <summary>
        /// Récupère les infos Four pour l'article défini
        /// </summary>
        /// <param name="referenceArticle">Reference article</param>
        /// <returns>Fourniss info</returns>
        public IF_TarifArtFourniss GetF_ArtFourniss(string referenceArticle, string numeroTiers)
        {
            //Récupère le numéro du TIer associé à l'article
            List<string> wheres = new List<string>();
            // The clause and its parameters are built in parallel lists so each placeholder always
            // has a matching SqlParameter.
            List<SqlParameter> sqlParameters = new List<SqlParameter>();

            wheres.Add($"AR_Ref = @AR_Ref");
            sqlParameters.Add(new SqlParameter("@AR_Ref", referenceArticle));

            // Without a supplier number the filter is the article alone. The row returned is then
            // whichever one the repository yields first among that article's supplier links.
            if (String.IsNullOrWhiteSpace(numeroTiers) == false)
            {
                wheres.Add($"CT_Num = @CT_Num");
                sqlParameters.Add(new SqlParameter("@CT_Num", numeroTiers));
            }
            // Joining with " AND " gives "AR_Ref = @AR_Ref" for one condition, or "AR_Ref =
            // @AR_Ref AND CT_Num = @CT_Num" for two.
            string sWhere = string.Join(" AND ", wheres);

            F_ARTFOURNISSRepository newF_ARTFOURNISSRepository = GetNewF_ARTFOURNISSRepository();
            F_ARTFOURNISS f_ARTFOURNISS = newF_ARTFOURNISSRepository.GetByWhere(sWhere, sqlParameters).FirstOrDefault();
            return f_ARTFOURNISS;
        }

        /// <summary>
        /// Restricts to the link flagged as principal. Null means the article has no principal
        /// supplier row.
        /// </summary>
        public IF_TarifArtFourniss GetF_ArtFournissPrincipal(string referenceArticle)
        {
            //Récupère le nom du Fournisseur principal associé à l'article
            List<SqlParameter> sqlParameters = new List<SqlParameter>() { new SqlParameter("@AR_Ref", referenceArticle) };
            string sWhere = $"AR_Ref = @AR_Ref AND AF_Principal = 1";
            F_ARTFOURNISS f_ARTFOURNISS = GetNewF_ARTFOURNISSRepository().GetByWhere(sWhere, sqlParameters).FirstOrDefault();
            return f_ARTFOURNISS;
        }

        /// <summary>
        /// Looks up the condition definition by its label, the same EC_Enumere value GetF_CONDITION
        /// filters on.
        /// </summary>
        public IF_EnumCond GetF_EnumCond(string intitule)
        {
            F_ENUMCOND f_ENUMCOND = GetNewF_ENUMCONDRepository().GetByWhere("EC_Enumere = @EC_Enumere", new List<SqlParameter> { new SqlParameter("@EC_Enumere", intitule) }).FirstOrDefault();
            return f_ENUMCOND;
        }

        /// <summary>
        /// The condition must come from GetF_CONDITION first, since its CO_No is part of the
        /// filter. The client row supplies the same customer-or-category key used for quantity
        /// tiers.
        /// </summary>
        public IF_TarifCondition GetTarifCondition(string referenceArticle, If_Condition f_Condition, IF_TarifArtClient f_ArtClient)
        {
            F_TARIFCONDRepository NewF_TARIFCONDRepository = GetNewF_TARIFCONDRepository();
            // A client row with a null CT_Num and a category of 5 matches TC_RefCF = "a05".
            F_TARIFCOND f_TARIFCOND = NewF_TARIFCONDRepository.GetByWhere("AR_Ref = @AR_Ref and TC_RefCF = @TC_RefCF and CO_No = @CO_No",
                 new List<SqlParameter> { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@TC_RefCF", f_ArtClient.CT_Num == null ? $"a{f_ArtClient.AC_Categorie.Value.ToString("D2")}" : f_ArtClient.CT_Num), new SqlParameter("@CO_No", f_Condition.CO_No) }).FirstOrDefault();

            return f_TARIFCOND;
        }

        /// <summary>
        /// The currency is selected by its cbIndice column, not by a business code.
        /// </summary>
        public IP_Devise GetDevise(int idDevise)
        {
            P_DEVISE p_DEVISE = GetNewP_DEVISERepository().GetByWhere("cbIndice = @cbIndice", new List<SqlParameter> { new SqlParameter("@cbIndice", idDevise) }).FirstOrDefault();
            return p_DEVISE;
        }

        /// <summary>
        /// Filters on article, both variant numbers and depot. A null result means no lot or serial
        /// row exists for that exact combination.
        /// </summary>
        public IF_LotSerie GetF_LotSerie(string referenceArticle, int idGamme1, int idGamme2, int idDepot)
        {
            F_LOTSERIE f_LOTSERIE = GetNewF_LotSerieRepository().GetByWhere("AR_Ref = @AR_Ref AND AG_No1 = @AG_No1 and AG_No2 = @AG_No2 and DE_No = @DE_No", new List<SqlParameter> {
                new SqlParameter("@AR_Ref",referenceArticle),
                new SqlParameter("@AG_No1", idGamme1),
                new SqlParameter("@AG_No2", idGamme2),
                new SqlParameter("@DE_No", idDepot)
            }).FirstOrDefault();
            return f_LOTSERIE;
        }

        /// <summary>
        /// The document line is fetched by its line number alone. When several rows share that
        /// number, only the first returned is kept.
        /// </summary>
        public IF_DocLigne Get_DocLigne(int dl_No)
        {
            var r = GetNewF_DOCLIGNERepository().GetByWhere("Dl_No = @Dl_No", new List<SqlParameter> { new SqlParameter("@Dl_No", dl_No) });
            F_DOCLIGNE f_DOCLIGNE = r.FirstOrDefault();
            return f_DOCLIGNE;
        }

        /// <summary>
        /// Only reached from GetF_ARTCLIENT after its own blank check. The guard here covers any
        /// future caller that skips that check.
        /// </summary>
        private IF_TarifArtClient GetF_ArtClientFromNumeroTiers(string referenceArticle, string numeroTiers)
        {
            if (string.IsNullOrWhiteSpace(numeroTiers))
            {
                throw new ArgumentException(nameof(numeroTiers));
            }

            F_ARTCLIENTRepository f_ARTCLIENTRepository = GetNewF_ARTCLIENTRepository();
            string sWhere = $"AR_Ref = @AR_Ref AND CT_Num = @CT_Num";
            List<SqlParameter> sqlParameters = new List<SqlParameter>() { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@CT_Num", numeroTiers) };

            // Exact match on article and customer number, so the customer's category is not
            // consulted at this step.
            return f_ARTCLIENTRepository.GetByWhere(sWhere, sqlParameters).FirstOrDefault();
        }

        private IF_TarifArtClient GetF_ArtClientFromCatTarifaire(string referenceArticle, int idCategorieTarifaire)
        {
            // Zero is the "no category" value in GetF_ARTCLIENT, so it is rejected rather than
            // queried.
            if (idCategorieTarifaire == 0)
            {
                throw new ArgumentException(nameof(idCategorieTarifaire));
            }

            F_ARTCLIENTRepository f_ARTCLIENTRepository = GetNewF_ARTCLIENTRepository();
            // Matches category rows by number. A customer-specific row that also carries this
            // category could match here too.
            string sWhere = $"AR_Ref = @AR_Ref AND AC_Categorie = @AC_Categorie";
            List<SqlParameter> sqlParameters = new List<SqlParameter>() { new SqlParameter("@AR_Ref", referenceArticle), new SqlParameter("@AC_Categorie", idCategorieTarifaire) };

            return f_ARTCLIENTRepository.GetByWhere(sWhere, sqlParameters).FirstOrDefault();
        }

        /// <summary>
        /// Each factory below returns a new repository bound to the inherited Context. None is
        /// cached, so each lookup gets its own instance.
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
        /// <summary>
        /// Backs Get_DocLigne, the only lookup not tied to an article.
        /// </summary>
        private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            return new F_DOCLIGNERepository(Context);
        }
    }
}
