/*
 * Provides the lookup, mapping and validation helpers that the subscription helper uses while it
 * reads or builds subscriptions. Most lookups read a per-instance dictionary first, and several
 * fall back to a manager or repository query and then store the result. The
 * "ThrowArgumentExceptionIfNull" variants wrap a cache read, so the caller gets either a value or
 * an ArgumentException with a French message. Some dictionaries are only read here: tiers, comptes
 * généraux, dépôts, collaborateurs, taxes, catégories tarifaires, motifs and document info. They
 * must be filled before these lookups run. The file also maps F_ABOREGLEMENT rows, normalizes
 * jours de tombée, creates default F_ABOPERIODE rows, checks enum values and pulls up to three
 * taxes from a subscription line.
 */
namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    using Veldevo.SageFramework.Common.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    using Veldevo.SageFramework.Common.Dtos;
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.Common.Helper;
    using DataModel;
    using Dal._100C_V5.Dto;
    using Dal._100C_V5.Repository;
    using Veldevo.SageFramework.Interface.Helpers;
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Methodes privées

        /// <summary>
        /// Mappe les donnée de base de donnée a un object métier.
        /// </summary>
        /// <param name="fAboReglement"></param>
        /// <returns></returns>
        private ConditionReglement Map(F_ABOREGLEMENT fAboReglement)
        {
            // Each nullable column is copied with a fallback: 0 for shorts, default(Decimal) for
            // the amount, and the helper's default dates. The ConditionReglement therefore carries
            // a concrete value for every field except Createur.
            ConditionReglement result = new ConditionReglement();

            Int16? conditionReglementId = fAboReglement.N_Reglement;
            result.IdReglement = conditionReglementId != null ? conditionReglementId.Value : (short)0;

            int? typeConditionReglement = fAboReglement.RA_Condition;
            result.TypeConditionReglement = (TypeConditionReglement) typeConditionReglement.Value;

            Int16? jourTombee1 = fAboReglement.RA_JourTb01;
            result.JourTombee1 = jourTombee1 != null ? jourTombee1.Value : (short)0;

            Int16? jourTombee2 = fAboReglement.RA_JourTb02;
            result.JourTombee2 = jourTombee2 != null ? jourTombee2.Value : (short)0;

            Int16? jourTombee3 = fAboReglement.RA_JourTb03;
            result.JourTombee3 = jourTombee3 != null ? jourTombee3.Value : (short)0;

            Int16? jourTombee4 = fAboReglement.RA_JourTb04;
            result.JourTombee4 = jourTombee4 != null ? jourTombee4.Value : (short)0;

            Int16? jourTombee5 = fAboReglement.RA_JourTb05;
            result.JourTombee5 = jourTombee5 != null ? jourTombee5.Value : (short)0;

            Int16? jourTombee6 = fAboReglement.RA_JourTb06;
            result.JourTombee6 = jourTombee6 != null ? jourTombee6.Value : (short)0;

            Int16? nbJour = fAboReglement.RA_NbJour;
            result.NbJour = nbJour != null ? nbJour.Value : (short)0;

            Int32? typeRepartition = fAboReglement.RA_TRepart;
            // A null RA_TRepart becomes enum value 0. The cast does not check that the integer is
            // a defined TypeRepartitionReglement member.
            result.TypeRepartition = (TypeRepartitionReglement) (typeRepartition != null ? typeRepartition.Value : 0);

            Decimal? valeurRepartition = fAboReglement.RA_VRepart;
            result.ValeurRepartition = valeurRepartition != null ? valeurRepartition.Value : default(Decimal);

            // Createur is copied as-is and may stay null, unlike the other fields of the result.
            result.Createur = fAboReglement.cbCreateur;
            DateTime? dateModification = fAboReglement.cbModification;
            // Missing modification and creation dates use two different defaults:
            // DefaultCbModificationDateValue and MinDateValue.
            result.DateModification = dateModification != null ? dateModification.Value : this.DefaultCbModificationDateValue;
            DateTime? dateCreation = fAboReglement.cbCreation;
            result.DateCreation = dateCreation != null ? dateCreation.Value : this.MinDateValue;

            return result;
        }

        private String GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            // Name resolution is left to UserCacheHelper, scoped by this helper's
            // TypeApplicationSageCollection.
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, this.TypeApplicationSageCollection);
        }

        private void ThrowArgumentNullExceptionIfNull(Object o, String name)
        {
            // The guard used at method entry; name is passed as the exception's parameter name so
            // the caller sees which argument was null.
            if (o == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        private Int16 GetIdPlanAnalytiqueDocument()
        {
            // Reads the commercial parameters through the _100C_V3 repository and uses only the
            // first row returned. Nothing is cached, so every call runs the query again.
            Dal._100C_V3.Repository.P_PARAMETRECIALRepository repository = new Dal._100C_V3.Repository.P_PARAMETRECIALRepository(this.Context);
            Dal._100C_V3.Dto.P_PARAMETRECIAL fParametre = repository.GetAll().FirstOrDefault();

            if (fParametre == null)
            {
                throw new ArgumentException("Il n'existe pas de paramètre commercial !");
            }

            return fParametre.P_ChpAnalDoc.Value;
        }

        private Int32 GetIdDepotPrincipal()
        {
            // Asks the stock manager for dépôts whose EstPrincipal equals true and keeps the
            // first. A missing principal dépôt throws ApplicationException, not ArgumentException,
            // so callers that catch only ArgumentException will not catch it.
            Depot depot = Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true)).FirstOrDefault();

            if (depot == null)
            {
                throw new ApplicationException("Il n'y a aucun dépot défini comme principal dans la base Sage !");
            }

            return depot.Id;
        }

        private Tiers GetTiersFromCache(String numeroTiers)
        {
            Tiers tiers = null;

            // A blank number returns null without touching TiersDico. This also keeps a null key
            // away from TryGetValue, which would throw. An unknown number also returns null; there
            // is no fallback query.
            if (!String.IsNullOrWhiteSpace(numeroTiers))
            {
                TiersDico.TryGetValue(numeroTiers, out tiers);
            }

            return tiers;
        }

        private CompteGeneral GetCompteGeneralFromCache(String numCompteGeneral)
        {
            CompteGeneral compteGeneral = null;

            // Same guard as the tiers lookup: a blank or unknown account number returns null, and
            // CompteGeneralDico is never queried with a null key.
            if (!String.IsNullOrWhiteSpace(numCompteGeneral))
            {
                CompteGeneralDico.TryGetValue(numCompteGeneral, out compteGeneral);
            }

            return compteGeneral;
        }

        private Tiers GetTiersThrowArgumentExceptionIfNull(String numeroTiers)
        {
            Tiers tiers = GetTiersFromCache(numeroTiers);

            if (tiers == null)
            {
                throw new ArgumentException("Le tiers '" + numeroTiers + "' n'existe pas !");
            }

            return tiers;
        }

        private Client GetClientThrowArgumentExceptionIfNull(String numeroTiers)
        {
            // The "as" cast turns a tiers of another kind into null. The two exceptions therefore
            // tell apart "tiers unknown" (thrown by the inner call) and "tiers is not a Client".
            Client client = GetTiersThrowArgumentExceptionIfNull(numeroTiers) as Client;

            if (client == null)
            {
                throw new ArgumentException("Le tiers '" + numeroTiers + "' n'est pas " + typeof(Client).Name + " !");
            }

            return client;
        }

        private CompteGeneral GetCompteGeneralThrowArgumentExceptionIfNull(String numCompteGeneral)
        {
            CompteGeneral compteGeneral = GetCompteGeneralFromCache(numCompteGeneral);

            if (compteGeneral == null)
            {
                throw new ArgumentException("Le compte général '" + numCompteGeneral + "' n'existe pas !");
            }

            return compteGeneral;
        }

        private Abonnement GetAbonnementThrowArgumentExceptionIfNull(Int32 idAbonnement)
        {
            Abonnement abonnement;

            // On a cache miss the subscription is loaded by id, and only a found subscription is
            // cached. An unknown id is queried again on every call before the exception is thrown.
            if (!AbonnementDico.TryGetValue(idAbonnement, out abonnement))
            {
                abonnement = GetAbonnementById(idAbonnement);
                if (abonnement != null)
                {
                    AbonnementDico.Add(abonnement.Id, abonnement);
                }
            }

            if (abonnement == null)
            {
                throw new ArgumentException(String.Format("L'abonnement {0} n'existe pas !", idAbonnement));
            }

            return abonnement;
        }

        private Abonnement GetModeleAbonnementByNameThrowExceptionIfNull(String modeleName, AbonnementTypeTiers aboTypeTiers)
        {
            Abonnement modeleAbonnement = null;
            // A blank model name skips the lookup, so modeleAbonnement stays null and the method
            // throws below. The cache is keyed by model name only, so a model cached for another
            // AbonnementTypeTiers with the same name is not returned; the query is run instead.
            if (!String.IsNullOrWhiteSpace(modeleName) && (!ModeleAbonnementDico.TryGetValue(modeleName, out modeleAbonnement) || modeleAbonnement.AbonnementTypeTiers != aboTypeTiers))
            {
                // The three comparisons are combined with And, so only records of type Modele with
                // the given name and tiers type match.
                Criteria criteria = new CriteriaLogical(LogicalOperator.And, new CriteriaComparison("Modele", ComparisonOperator.Equals, modeleName), new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele), new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, aboTypeTiers));

                modeleAbonnement = GetAbonnementList(criteria).FirstOrDefault();
                if (modeleAbonnement != null)
                {
                    // The cache key is the Modele value read back from the record, not modeleName.
                    // If they differ, for example in case or spacing, later calls miss the cache.
                    ModeleAbonnementDico[modeleAbonnement.Modele] = modeleAbonnement;

                }
            }

            if (modeleAbonnement == null)
            {
                throw new ArgumentException(String.Format("Le modèle '{0}' pour le type {1} n'existe pas !", modeleName, aboTypeTiers));
            }

            return modeleAbonnement;
        }

        private AbonnementEntete GetAbonnementEnteteThrowArgumentExceptionIfNull(Int32 idAbonnement)
        {
            AbonnementEntete aboEntete;

            // Same load-and-cache pattern as the subscription lookup. The entry is keyed on the
            // header's IdAbonnement, and a missing header is not cached, so it is re-queried on
            // every call.
            if(AbonnementEnteteDico.TryGetValue(idAbonnement, out aboEntete) == false)
            {
                aboEntete = GetAbonnementEnteteByIdAbonnement(idAbonnement);
                if(aboEntete != null)
                {
                    AbonnementEnteteDico.Add(aboEntete.IdAbonnement, aboEntete);
                }
            }

            if (aboEntete == null)
            {
                throw new ArgumentException(String.Format("Il n'existe pas d'entête d'abonnement pour l'abonnement {0} !", idAbonnement));
            }

            return aboEntete;
        }

        private Article GetArticleFromCache(String refArticle)
        {
            Article article = null;
            // A blank reference returns null without a query. On a miss the article manager is
            // asked, and only found articles are stored in ArticleDico. That dictionary is
            // separate from DicoArticle, which GetArticle uses.
            if (!String.IsNullOrWhiteSpace(refArticle) && !ArticleDico.TryGetValue(refArticle, out article))
            {
                article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                if (article != null)
                {
                    ArticleDico.Add(refArticle, article);
                }
            }

            return article;
        }

        private Article GetArticleThrowArgumentExceptionIfNull(String refArticle)
        {
            Article article = GetArticleFromCache(refArticle);

            if (article == null)
            {
                throw new ArgumentException("L'article '" + refArticle + "' n'existe pas !");
            }

            return article;
        }

        private Depot GetDepotThrowArgumentExceptionIfNull(Int32 idDepot)
        {
            Depot depot;
            // DicoDepot is only read here; an unknown id throws at once without any database
            // fallback.
            if (!DicoDepot.TryGetValue(idDepot, out depot))
            {
                throw new ArgumentException(String.Format("Le dépot {0} n'existe pas !", idDepot));
            }

            return depot;
        }

        private Collaborateur GetCollaborateurFromCache(Int32 idCollaborateur)
        {
            // CollaborateurDico is only read; an unknown id yields null, and the
            // ThrowArgumentExceptionIfNull variant turns that null into an exception.
            CollaborateurDico.TryGetValue(idCollaborateur, out Collaborateur collaborateur);

            return collaborateur;
        }

        private Collaborateur GetCollaborateurThrowArgumentExceptionIfNull(Int32 idCollaborateur)
        {
            Collaborateur collaborateur = GetCollaborateurFromCache(idCollaborateur);

            if (collaborateur == null)
            {
                throw new ArgumentException(String.Format("Le collaborateur {0} n'existe pas !", idCollaborateur));
            }

            return collaborateur;
        }

        private Taxe GetTaxeFromCache(String codeTaxe)
        {
            // There is no blank check here; GetTaxeNullIfEmptyThrowExceptionIfTaxeNull screens
            // null and blank codes before this lookup is reached.
            TaxeDico.TryGetValue(codeTaxe, out Taxe taxe);

            return taxe;
        }

        private Taxe GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(String codeTaxe)
        {
            // A blank tax code means "no tax" and returns null. A non-blank code that is not in
            // TaxeDico throws instead.
            if (String.IsNullOrWhiteSpace(codeTaxe))
            {
                return null;
            }

            return GetTaxeThrowArgumentExceptionIfNull(codeTaxe);
        }

        private Taxe GetTaxeThrowArgumentExceptionIfNull(String codeTaxe)
        {
            Taxe taxe = GetTaxeFromCache(codeTaxe);

            if (taxe == null)
            {
                throw new ArgumentException("Le code taxe '" + codeTaxe + "' n'existe pas !");
            }

            return taxe;
        }

        private CategorieTarifaire GetCategorieTarifaire(Int16 idCatTarif)
        {
            CategorieTarifaire categorieTarifaire;
            // The TryGetValue result is ignored, so an unknown category returns the type's default
            // value and never throws.
            CategorieTarifaireDico.TryGetValue(idCatTarif, out categorieTarifaire);
            return categorieTarifaire;
        }

        private void CheckSectionAnalytique(String sectionAnalytique)
        {
            // The analytic plan is the one named by the commercial parameter P_ChpAnalDoc, re-read
            // on each call. The section must exist on that plan, and the error message names the
            // plan by its Intitule.
            Int16 idPlanAnalytiqueDoc = GetIdPlanAnalytiqueDocument();

            if (Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytiqueDoc, sectionAnalytique) == null)
            {
                PlanAnalytique planAnalytique = Manager.Maestria.PlanAnalytiqueManager.GetByIndice(idPlanAnalytiqueDoc);
                throw new ArgumentException("Il n'existe pas de section analytique '" + sectionAnalytique + "' sur le plan analytique affaire '" + planAnalytique.Intitule + "' !");
            }
        }

        /// <summary>
        /// Renvoi l'info d'un type de document interne depuis le cache.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <returns></returns>
        private DocumentInterneInfo GetDocumentInterneInfoFromCache(TypeDocument typeDocument)
        {
            DocumentInterneInfoDico.TryGetValue(typeDocument, out DocumentInterneInfo documentInterneInfo);

            return documentInterneInfo;
        }

        /// <summary>
        /// Renvoi l'info d'un type de document interne depuis le cache. Lève une exception si un type de document interne n'est pas trouvé.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <returns></returns>
        private DocumentInterneInfo GetDocumentInterneInfoThrowArgumentExceptionIfNull(TypeDocument typeDocument)
        {
            DocumentInterneInfo documentInterneInfo = GetDocumentInterneInfoFromCache(typeDocument);

            if (documentInterneInfo == null)
            {
                throw new ArgumentException(String.Format("Le type de document interne {0} n'existe pas !", typeDocument));
            }

            return documentInterneInfo;
        }

        private MotifResiliation GetMotifResiliationFromCache(Int16 idMotif)
        {
            MotifResiliationDico.TryGetValue(idMotif, out MotifResiliation motif);

            return motif;
        }

        private MotifResiliation GetMotifThrowArgumentExceptionIfNull(Int16 idMotif)
        {
            MotifResiliation motifResiliation = GetMotifResiliationFromCache(idMotif);

            if (motifResiliation == null)
            {
                throw new ArgumentException(String.Format("Le motif de résiliation {0} n'existe pas !", idMotif));
            }

            return motifResiliation;
        }

        private IList<GammeArticle> GetGammeArticle1(String refArticle)
        {
            // The manager's reader is passed as a delegate so that GetGammeArticle does the
            // caching. Gamme 1 and gamme 2 use separate dictionaries, so the same reference is
            // cached once in each.
            IList<GammeArticle> listGamme = GetGammeArticle(DicoGammes1Article, refArticle, Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle);

            return listGamme;
        }
        private IList<GammeArticle> GetGammeArticle2(String refArticle)
        {
            IList<GammeArticle> listGamme = GetGammeArticle(DicoGammes2Article, refArticle, Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle);

            return listGamme;
        }

        private static IList<GammeArticle> GetGammeArticle(Dictionary<String, IList<GammeArticle>> dicoGammeArticle, String refArticle, Func<String, IList<GammeArticle>> managerGammeReaderFunc)
        {
            // Whatever the reader returns, null or empty lists included, is stored, so each
            // reference is queried at most once per dictionary. A null refArticle makes
            // TryGetValue throw.
            if (!dicoGammeArticle.TryGetValue(refArticle, out IList<GammeArticle> listGammeArticle))
            {
                listGammeArticle = managerGammeReaderFunc(refArticle);
                dicoGammeArticle.Add(refArticle, listGammeArticle);
            }

            return listGammeArticle;
        }

        private UniteVente GetUniteVenteById(Int32 id)
        {
            // The manager result is cached even when it is null, so an unknown id is queried only
            // once.
            if (!DicoUniteVenteById.TryGetValue(id, out UniteVente uniteVente))
            {
                uniteVente = Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);
                DicoUniteVenteById.Add(id, uniteVente);
            }

            return uniteVente;
        }

        private ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            // Tuple keys compare by value. Two calls with ("A1", "F1") build different Tuple
            // objects but hit the same entry. Null manager results are cached as well.
            var key = Tuple.Create(refArticle, numeroFournisseur);

            if(!DicoArticleFournisseur.TryGetValue(key, out ArticleFournisseur articleFournisseur))
            {
                articleFournisseur = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);
                DicoArticleFournisseur.Add(key, articleFournisseur);
            }

            return articleFournisseur;
        }

        private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            // The list is cached per reference even when the manager returns null, so a missing
            // article is not queried again.
            if(!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out IList<ConditionnementArticle> conditionnements))
            {
                conditionnements = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
                DicoConditionnementArticleListByRefArticle.Add(refArticle, conditionnements);
            }

            return conditionnements;
        }

        private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            var conditionnements = GetConditionnementArticleListByRefArticle(refArticle);

            // A null list gives null. Otherwise the result is the first packaging with
            // EstPrincipal set, or null if no packaging is flagged.
            if(conditionnements == null)
            {
                return null;
            }

            return conditionnements.FirstOrDefault(o => o.EstPrincipal);
        }

        private Article GetArticle(string refArticle)
        {
            // Unlike GetArticleFromCache, this cache also stores null results. A missing reference
            // is therefore queried once and then answered as null from DicoArticle.
            if(!DicoArticle.TryGetValue(refArticle, out Article article))
            {
                article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                DicoArticle.Add(refArticle, article);
            }

            return article;
        }

        /// <summary>
        /// Vérifie que les jours de tombée sont positifs et renvoi une liste triée par ordre ascendant, complétée par des zéros jusqu'au nombre de valeurs reçues.
        /// </summary>
        /// <param name="jourTombeeCollection"></param>
        /// <returns></returns>
        private IEnumerable<Int16> CheckAndReorderJoursTombee(IEnumerable<Int16> jourTombeeCollection)
        {
            ThrowArgumentNullExceptionIfNull(jourTombeeCollection, "jourTombeeCollection");

            // The count is taken before zeros are removed, because the output is padded back to
            // this length.
            Int32 jourTombeeNb = jourTombeeCollection.Count();

            // Negative days are rejected before any reordering, so the result only contains values
            // of 0 or more.
            if (jourTombeeCollection.Any(o => o < 0))
            {
                throw new ArgumentException("Les jours de tombée doivent être positifs !");
            }

            // Zeros are dropped, the rest sorted ascending, then zeros appended until the original
            // count is reached. For example, {15, 0, 5, 0, 30, 0} gives {15, 5, 30}, then {5, 15,
            // 30}, then {5, 15, 30, 0, 0, 0}. Duplicates such as {10, 10} are kept, and an empty
            // input returns an empty list.
            List<Int16> orderedJourTombeeCollection = jourTombeeCollection.Where(o => o != 0).ToList();

            orderedJourTombeeCollection = orderedJourTombeeCollection.OrderBy(o => o).ToList();
            while (orderedJourTombeeCollection.Count < jourTombeeNb)
            {
                orderedJourTombeeCollection.Add(0);
            }

            return orderedJourTombeeCollection;
        }

        /// <summary>
        /// Créé une ligne de période pour sage et l'initialise avec les valeurs par défaut.
        /// </summary>
        /// <returns></returns>
        private F_ABOPERIODE GetNewF_ABOPERIODE()
        {
            // All four period dates start at MinDateValue. PE_Etat starts at 1 and cbCreateur at
            // "W100". cbCreation takes the local clock with milliseconds removed.
            F_ABOPERIODE result = new F_ABOPERIODE
            {
                PE_Debut = MinDateValue,
                PE_Fin = MinDateValue,
                PE_Generation = MinDateValue,
                PE_Livraison = MinDateValue,
                PE_Etat = 1,
                cbCreateur = "W100",
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };

            return result;
        }
        #endregion

        #region Methodes publiques
        /// <summary>
        /// Renvoi une liste de condition de réglement pour un abonnement.
        /// </summary>
        /// <param name="idAbonnement"></param>
        /// <returns></returns>
        public IList<ConditionReglement> GetConditionsReglementByAbonnementId(Int32 idAbonnement)
        {
            // A new repository is built on the helper's Context for each call. AB_No is bound as a
            // SqlParameter rather than concatenated into the where clause.
            F_ABOREGLEMENTRepository repository = new F_ABOREGLEMENTRepository(Context);

            IList<ConditionReglement> listConditionsReglement = new List<ConditionReglement>();
            // Each row is mapped through Map in the order the repository returns them; a
            // subscription without rows yields an empty list, not null.
            repository.GetByWhere("AB_No = @AB_No", new List<SqlParameter> { new SqlParameter("@AB_No", idAbonnement) }).ForEach(o =>
            {
                listConditionsReglement.Add(Map(o));
            });

            return listConditionsReglement;
        }
        #endregion

        /// <summary>
        /// Vérifie que les valeurs des enumérations sont correctes pour éviter les insertions dans la base de données
        /// des valeurs non reconnue par Sage.
        /// </summary>
        /// <param name="abonnement"></param>
        private void CheckEnumsValueValidity(Abonnement abonnement)
        {
            // Each enum property is wrapped in a lambda paired with its property name for the
            // error message, and the whole list is run by ExecuteCheckIsValidValueActions. A new
            // enum property on Abonnement is only checked if a lambda for it is added here.
            new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementType, "AbonnementType"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementTypeTiers, "AbonnementTypeTiers"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceCategorieComptable, "SourceCategorieComptable"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceContact, "SourceContact"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceDepot, "SourceDepot"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEcheance, "SourceEcheance"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEntete, "SourceEntete"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEscompte, "SourceEscompte"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRemise, "SourceRemise"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRepresentant, "SourceRepresentant"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceTarif, "SourceTarif"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDelaiPreavis, "TypeDelaiPreavis"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDureeAbonnement, "TypeDureeAbonnement"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeGeneration, "TypeGeneration"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeLivraison, "TypeLivraison"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypePeriodicite, "TypePeriodicite"),
                () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeReconduction, "TypeReconduction")
            }.ExecuteCheckIsValidValueActions();
        }

        private static IEnumerable<TaxeData> GetTaxeDatas(F_ABOLIGNE fAboLigne)
        {
            // A null line returns null rather than an empty list, so callers must handle both
            // shapes.
            if (fAboLigne == null)
            {
                return null;
            }

            List<TaxeData> taxes = new List<TaxeData>();

            // Slots 1 to 3 are read in order, and a slot for which CreateTaxeData returns null is
            // skipped. If slots 1 and 3 give null, for example, the list holds only slot 2's data,
            // so it can have zero to three entries.
            for (short index = 1; index <= 3; index++)
            {
                TaxeData taxe = GetTaxeData(index, fAboLigne);
                if (taxe != null)
                {
                    taxes.Add(taxe);
                }
            }

            return taxes;
        }

        private static TaxeData GetTaxeData(short index, F_ABOLIGNE fAboLigne)
        {
            // Each index reads the three columns with the matching suffix. Any index outside 1 to
            // 3 returns null, which GetTaxeDatas treats as an empty slot.
            switch (index)
            {
                case 1:
                    return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux1, fAboLigne.AL_Taxe1, fAboLigne.AL_TypeTaxe1);

                case 2:
                    return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux2, fAboLigne.AL_Taxe2, fAboLigne.AL_TypeTaxe2);

                case 3:
                    return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux3, fAboLigne.AL_Taxe3, fAboLigne.AL_TypeTaxe3);

                default:
                    return null;
            }
        }
        
    }
}
