/*
 * Lookup and conversion helpers for subscription processing. They resolve third parties, general
 * accounts, subscriptions, models, headers, articles, deposits, collaborators, taxes and related
 * data from dictionaries held by the class. Some lookups query a manager or repository on a cache
 * miss and store the result. Others only read their dictionary, so a key absent from it yields
 * null or an ArgumentException. The "Throw" variants wrap these lookups and turn a null into an
 * ArgumentException naming the missing key. The remaining methods map payment-condition rows,
 * reorder due days, build a new period row, validate enum properties and extract up to three tax
 * entries from a line row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_ABOLIGNE;
using F_ABOREGLEMENTRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ABOREGLEMENTRepository;
using P_PARAMETRECIALRepository = Veldevo.SageFramework.Dal._100C_V10.Repository.P_PARAMETRECIALRepository;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Converts one payment-condition row into a ConditionReglement. Null numeric columns
        /// become 0 through GetValueOrDefault. A null modification date becomes
        /// DefaultCbModificationDateValue and a null creation date becomes MinDateValue.
        /// </summary>
        private ConditionReglement Map(F_ABOREGLEMENT fAboReglement)
        {
            // RA_Condition is read with .Value rather than GetValueOrDefault, so a row whose
            // RA_Condition is null throws InvalidOperationException here instead of being mapped.
            return new ConditionReglement
            {
                IdReglement = fAboReglement.N_Reglement.GetValueOrDefault(),
                TypeConditionReglement = (TypeConditionReglement)fAboReglement.RA_Condition.Value,
                JourTombee1 = fAboReglement.RA_JourTb01.GetValueOrDefault(),
                JourTombee2 = fAboReglement.RA_JourTb02.GetValueOrDefault(),
                JourTombee3 = fAboReglement.RA_JourTb03.GetValueOrDefault(),
                JourTombee4 = fAboReglement.RA_JourTb04.GetValueOrDefault(),
                JourTombee5 = fAboReglement.RA_JourTb05.GetValueOrDefault(),
                JourTombee6 = fAboReglement.RA_JourTb06.GetValueOrDefault(),
                NbJour = fAboReglement.RA_NbJour.GetValueOrDefault(),
                TypeRepartition = (TypeRepartitionReglement)fAboReglement.RA_TRepart.GetValueOrDefault(),
                ValeurRepartition = fAboReglement.RA_VRepart.GetValueOrDefault(),
                Createur = fAboReglement.cbCreateur,
                DateModification = fAboReglement.cbModification == null ? DefaultCbModificationDateValue : (DateTime)fAboReglement.cbModification,
                DateCreation = fAboReglement.cbCreation == null ? MinDateValue : (DateTime)fAboReglement.cbCreation
            };
        }

        /// <summary>
        /// Passes the creation-user GUID, with the application collection type of this manager, to
        /// UserCacheHelper, which resolves the user name.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// Shared guard that raises ArgumentNullException carrying the given parameter name when
        /// the argument is null.
        /// </summary>
        private void ThrowArgumentNullExceptionIfNull(object o, string name)
        {
            if (o == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        /// <summary>
        /// Returns the analytic-plan index used for documents. It reads the first
        /// commercial-parameter row, and CheckSectionAnalytique uses the result.
        /// </summary>
        private short GetIdPlanAnalytiqueDocument()
        {
            // A new repository is created and the table is read on every call, because the value
            // is not cached.
            P_PARAMETRECIALRepository p_PARAMETRECIALRepository = new P_PARAMETRECIALRepository(Context);
            var pp = p_PARAMETRECIALRepository.GetAll().FirstOrDefault();
            // With no parameter row the method throws ArgumentException rather than returning a
            // default plan.
            if (pp == null)
            {
                throw new ArgumentException("Il n'existe pas de paramètre commercial !");
            }

            // P_ChpAnalDoc is nullable, and .Value throws InvalidOperationException when the
            // column is null.
            return pp.P_ChpAnalDoc.Value;
        }

        private int GetIdDepotPrincipal()
        {
            // Asks the stock manager for deposits whose EstPrincipal equals true and keeps the
            // first one returned. If several are flagged, the order of the manager's result
            // decides which one wins.
            Depot depotPrincipal = Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true)).FirstOrDefault();
            if (depotPrincipal == null)
            {
                throw new ApplicationException("Il n'y a aucun dépot défini comme principal dans la base Sage !");
            }

            return depotPrincipal.Id;
        }

        /// <summary>
        /// Reads only the pre-filled TiersDico. A blank or whitespace number returns null without a
        /// lookup, and an unknown number also returns null, because nothing is loaded on a miss.
        /// </summary>
        private Tiers GetTiersFromCache(string numeroTiers)
        {
            Tiers tiers = null;
            if (!string.IsNullOrWhiteSpace(numeroTiers))
            {
                TiersDico.TryGetValue(numeroTiers, out tiers);
            }

            return tiers;
        }

        /// <summary>
        /// Same pattern as GetTiersFromCache for general accounts: blank or unknown numbers give
        /// null, and there is no database fallback.
        /// </summary>
        private CompteGeneral GetCompteGeneralFromCache(string numCompteGeneral)
        {
            CompteGeneral compteGeneral = null;
            if (!string.IsNullOrWhiteSpace(numCompteGeneral))
            {
                CompteGeneralDico.TryGetValue(numCompteGeneral, out compteGeneral);
            }

            return compteGeneral;
        }

        /// <summary>
        /// Turns the null from GetTiersFromCache into an ArgumentException. A blank number
        /// therefore fails with the same "n'existe pas" message as an unknown one.
        /// </summary>
        private Tiers GetTiersThrowArgumentExceptionIfNull(string numeroTiers)
        {
            Tiers tiers = GetTiersFromCache(numeroTiers);
            if (tiers == null)
            {
                throw new ArgumentException("Le tiers '" + numeroTiers + "' n'existe pas !");
            }

            return tiers;
        }

        /// <summary>
        /// Two separate failures are possible here. An unknown tiers throws inside
        /// GetTiersThrowArgumentExceptionIfNull. A tiers that exists but is not a Client fails the
        /// as-cast and gets the "n'est pas Client" message.
        /// </summary>
        private Client GetClientThrowArgumentExceptionIfNull(string numeroTiers)
        {
            Client client = GetTiersThrowArgumentExceptionIfNull(numeroTiers) as Client;
            if (client == null)
            {
                throw new ArgumentException("Le tiers '" + numeroTiers + "' n'est pas " + typeof(Client).Name + " !");
            }

            return client;
        }

        private CompteGeneral GetCompteGeneralThrowArgumentExceptionIfNull(string numCompteGeneral)
        {
            CompteGeneral compteGeneral = GetCompteGeneralFromCache(numCompteGeneral);
            if (compteGeneral == null)
            {
                throw new ArgumentException("Le compte général '" + numCompteGeneral + "' n'existe pas !");
            }

            return compteGeneral;
        }

        /// <summary>
        /// Lazily loads a subscription. On a cache miss it calls GetAbonnementById and caches a
        /// non-null result under abonnement.Id. A null result is not cached, so each later call for
        /// a missing id queries again before throwing.
        /// </summary>
        private Abonnement GetAbonnementThrowArgumentExceptionIfNull(int idAbonnement)
        {
            if (!AbonnementDico.TryGetValue(idAbonnement, out Abonnement abonnement))
            {
                abonnement = GetAbonnementById(idAbonnement);
                if (abonnement != null)
                {
                    AbonnementDico.Add(abonnement.Id, abonnement);
                }
            }

            if (abonnement == null)
            {
                throw new ArgumentException($"L'abonnement {idAbonnement} n'existe pas !");
            }

            return abonnement;
        }

        /// <summary>
        /// Resolves a subscription model by name and third-party type. A blank name skips the
        /// lookup entirely, leaves modele null and ends in the ArgumentException below with an
        /// empty name in the message.
        /// </summary>
        private Abonnement GetModeleAbonnementByNameThrowExceptionIfNull(string modeleName, AbonnementTypeTiers aboTypeTiers)
        {
            Abonnement modele = null;
            if (!string.IsNullOrWhiteSpace(modeleName))
            {
                // Models are cached by name only, while the query also filters on the third-party
                // type. A model cached for another type with the same name is therefore not
                // returned, and the query is run for the requested type.
                if (!ModeleAbonnementDico.TryGetValue(modeleName, out modele) || modele.AbonnementTypeTiers != aboTypeTiers)
                {
                    // The query needs all three conditions together: the Modele name, an
                    // AbonnementType of Modele and the requested AbonnementTypeTiers.
                    Criteria c = new CriteriaLogical(
                        LogicalOperator.And,
                        new Criteria[]
                        {
                            new CriteriaComparison("Modele", ComparisonOperator.Equals, modeleName),
                            new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele),
                            new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, aboTypeTiers)
                        });
                    // Only the first matching model is used.
                    modele = GetAbonnementList(c).FirstOrDefault();
                    if (modele != null)
                    {
                        // The indexer overwrites any entry with the same name. Caching a model for
                        // one type therefore replaces a cached model of another type, and the next
                        // request for that other type runs the query again.
                        ModeleAbonnementDico[modele.Modele] = modele;
                    }
                }
            }

            if (modele == null)
            {
                throw new ArgumentException($"Le modèle '{modeleName}' pour le type {aboTypeTiers} n'existe pas !");
            }

            return modele;
        }

        /// <summary>
        /// Same lazy-load pattern as GetAbonnementThrowArgumentExceptionIfNull, for subscription
        /// headers. A found header is cached under its IdAbonnement, while a missing one is not
        /// cached and is queried again on the next call.
        /// </summary>
        private AbonnementEntete GetAbonnementEnteteThrowArgumentExceptionIfNull(int idAbonnement)
        {
            if (!AbonnementEnteteDico.TryGetValue(idAbonnement, out AbonnementEntete abonnementEntete))
            {
                abonnementEntete = GetAbonnementEnteteByIdAbonnement(idAbonnement);
                if (abonnementEntete != null)
                {
                    AbonnementEnteteDico.Add(abonnementEntete.IdAbonnement, abonnementEntete);
                }
            }

            if (abonnementEntete == null)
            {
                throw new ArgumentException($"Il n'existe pas d'entête d'abonnement pour l'abonnement {idAbonnement} !");
            }

            return abonnementEntete;
        }

        /// <summary>
        /// Lazily loads articles into ArticleDico. A blank reference returns null without a query.
        /// Only found articles are cached, so an unknown reference hits ArticleManager on every
        /// call.
        /// </summary>
        private Article GetArticleFromCache(string refArticle)
        {
            Article article = null;
            if (!string.IsNullOrWhiteSpace(refArticle))
            {
                if (!ArticleDico.TryGetValue(refArticle, out article))
                {
                    article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                    if (article != null)
                    {
                        ArticleDico.Add(refArticle, article);
                    }
                }
            }

            return article;
        }

        /// <summary>
        /// Wraps GetArticleFromCache, so a blank reference also fails here with the "n'existe pas"
        /// message.
        /// </summary>
        private Article GetArticleThrowArgumentExceptionIfNull(string refArticle)
        {
            Article article = GetArticleFromCache(refArticle);
            if (article == null)
            {
                throw new ArgumentException("L'article '" + refArticle + "' n'existe pas !");
            }

            return article;
        }

        /// <summary>
        /// Reads only the pre-filled DicoDepot, and an unknown id throws at once with no database
        /// fallback.
        /// </summary>
        private Depot GetDepotThrowArgumentExceptionIfNull(int idDepot)
        {
            if (!DicoDepot.TryGetValue(idDepot, out Depot depot))
            {
                throw new ArgumentException($"Le dépot {idDepot} n'existe pas !");
            }

            return depot;
        }

        /// <summary>
        /// Reads only CollaborateurDico. An unknown id returns null, and no query is made.
        /// </summary>
        private Collaborateur GetCollaborateurFromCache(int idCollaborateur)
        {
            Collaborateur collaborateur = null;
            CollaborateurDico.TryGetValue(idCollaborateur, out collaborateur);
            return collaborateur;
        }

        private Collaborateur GetCollaborateurThrowArgumentExceptionIfNull(int idCollaborateur)
        {
            Collaborateur collaborateur = GetCollaborateurFromCache(idCollaborateur);
            if (collaborateur == null)
            {
                throw new ArgumentException(String.Format("Le collaborateur {0} n'existe pas !", idCollaborateur));
            }

            return collaborateur;
        }

        /// <summary>
        /// Unlike the tiers and account lookups, this has no blank check, so the code is passed to
        /// TryGetValue as given. GetTaxeNullIfEmptyThrowExceptionIfTaxeNull handles blank codes
        /// before reaching here.
        /// </summary>
        private Taxe GetTaxeFromCache(string codeTaxe)
        {
            Taxe taxe = null;
            TaxeDico.TryGetValue(codeTaxe, out taxe);
            return taxe;
        }

        /// <summary>
        /// Treats a blank code as "no tax" and returns null. A non-blank code must exist in
        /// TaxeDico or ArgumentException is thrown.
        /// </summary>
        private Taxe GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(string codeTaxe)
        {
            if (string.IsNullOrWhiteSpace(codeTaxe))
            {
                return null;
            }
            else
            {
                return GetTaxeThrowArgumentExceptionIfNull(codeTaxe);
            }
        }

        private Taxe GetTaxeThrowArgumentExceptionIfNull(string codeTaxe)
        {
            Taxe taxe = GetTaxeFromCache(codeTaxe);
            if (taxe == null)
            {
                throw new ArgumentException("Le code taxe '" + codeTaxe + "' n'existe pas !");
            }

            return taxe;
        }

        /// <summary>
        /// Reads only CategorieTarifaireDico and returns null for an unknown category, without
        /// throwing.
        /// </summary>
        private CategorieTarifaire GetCategorieTarifaire(short idCatTarif)
        {
            CategorieTarifaire categorieTarifaire = null;
            CategorieTarifaireDico.TryGetValue(idCatTarif, out categorieTarifaire);
            return categorieTarifaire;
        }

        /// <summary>
        /// Verifies that the analytic section exists on the document analytic plan. The plan index
        /// is re-read from the commercial parameters on each call.
        /// </summary>
        private void CheckSectionAnalytique(string sectionAnalytique)
        {
            short idPlanAnalytique = GetIdPlanAnalytiqueDocument();
            if (Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytique, sectionAnalytique) == null)
            {
                // The plan is fetched only to put its label into the error message. The check
                // itself uses just the index.
                PlanAnalytique planAnalytique = Manager.Maestria.PlanAnalytiqueManager.GetByIndice(idPlanAnalytique);
                throw new ArgumentException("Il n'existe pas de section analytique '" + sectionAnalytique + "' sur le plan analytique affaire '" + planAnalytique.Intitule + "' !");
            }
        }

        /// <summary>
        /// Reads only DocumentInterneInfoDico, keyed by document type, and returns null when the
        /// type is absent.
        /// </summary>
        private DocumentInterneInfo GetDocumentInterneInfoFromCache(TypeDocument typeDocument)
        {
            DocumentInterneInfo documentInterneInfo = null;
            DocumentInterneInfoDico.TryGetValue(typeDocument, out documentInterneInfo);
            return documentInterneInfo;
        }

        private DocumentInterneInfo GetDocumentInterneInfoThrowArgumentExceptionIfNull(TypeDocument typeDocument)
        {
            DocumentInterneInfo documentInterneInfo = GetDocumentInterneInfoFromCache(typeDocument);
            if (documentInterneInfo == null)
            {
                throw new ArgumentException($"Le type de document interne {typeDocument} n'existe pas !");
            }

            return documentInterneInfo;
        }

        /// <summary>
        /// Reads only MotifResiliationDico and returns null for an unknown reason id.
        /// </summary>
        private MotifResiliation GetMotifResiliationFromCache(short idMotif)
        {
            MotifResiliation motifResiliation = null;
            MotifResiliationDico.TryGetValue(idMotif, out motifResiliation);
            return motifResiliation;
        }

        private MotifResiliation GetMotifThrowArgumentExceptionIfNull(short idMotif)
        {
            MotifResiliation motifResiliation = GetMotifResiliationFromCache(idMotif);
            if (motifResiliation == null)
            {
                throw new ArgumentException($"Le motif de résiliation {idMotif} n'existe pas !");
            }

            return motifResiliation;
        }

        /// <summary>
        /// Range axis 1 and axis 2 each have their own cache dictionary and manager reader. Both go
        /// through the shared GetGammeArticle.
        /// </summary>
        private IList<GammeArticle> GetGammeArticle1(string refArticle)
        {
            return GetGammeArticle(DicoGammes1Article, refArticle, Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle);
        }

        private IList<GammeArticle> GetGammeArticle2(string refArticle)
        {
            return GetGammeArticle(DicoGammes2Article, refArticle, Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle);
        }

        /// <summary>
        /// Generic lazy cache: on a miss it calls the supplied reader and stores whatever it
        /// returns. A null or empty list is stored too, so each reference is queried at most once
        /// per dictionary.
        /// </summary>
        private static IList<GammeArticle> GetGammeArticle(Dictionary<string, IList<GammeArticle>> dicoGammeArticle, string refArticle, Func<string, IList<GammeArticle>> managerGammeReaderFunc)
        {
            if (!dicoGammeArticle.TryGetValue(refArticle, out IList<GammeArticle> gammes))
            {
                gammes = managerGammeReaderFunc(refArticle);
                dicoGammeArticle.Add(refArticle, gammes);
            }

            return gammes;
        }

        /// <summary>
        /// Caches sales units by id, including a null result. An unknown id therefore reaches
        /// ArticleManager only once.
        /// </summary>
        private UniteVente GetUniteVenteById(int id)
        {
            if (!DicoUniteVenteById.TryGetValue(id, out UniteVente uv))
            {
                uv = Manager.Gecomaes.ArticleManager.GetUniteVenteById(id);
                DicoUniteVenteById.Add(id, uv);
            }

            return uv;
        }

        /// <summary>
        /// The key is a Tuple of (article reference, supplier number). Tuple compares by value, so
        /// a fresh tuple with the same pair finds the cached entry. Null results are cached as
        /// well.
        /// </summary>
        private ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
        {
            Tuple<string, string> tuple = new Tuple<string, string>(refArticle, numeroFournisseur);
            if (!DicoArticleFournisseur.TryGetValue(tuple, out ArticleFournisseur af))
            {
                af = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);
                DicoArticleFournisseur.Add(tuple, af);
            }

            return af;
        }

        /// <summary>
        /// Caches each article's packaging list as returned by the manager, null included.
        /// </summary>
        private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            if (!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out IList<ConditionnementArticle> cas))
            {
                cas = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
                DicoConditionnementArticleListByRefArticle.Add(refArticle, cas);
            }

            return cas;
        }

        /// <summary>
        /// Returns null when the packaging list is null. Otherwise it returns the first entry
        /// flagged EstPrincipal, or null if none is flagged.
        /// </summary>
        private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
        {
            IList<ConditionnementArticle> cas = GetConditionnementArticleListByRefArticle(refArticle);
            if (cas == null)
            {
                return null;
            }

            return cas.FirstOrDefault(x => x.EstPrincipal);
        }

        /// <summary>
        /// This is a second article cache, DicoArticle, separate from ArticleDico. Unlike
        /// GetArticleFromCache it has no blank check and it caches null results.
        /// </summary>
        private Article GetArticle(string refArticle)
        {
            if (!DicoArticle.TryGetValue(refArticle, out Article article))
            {
                article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                DicoArticle.Add(refArticle, article);
            }

            return article;
        }

        /// <summary>
        /// Validates due days and returns them sorted with zeros moved to the end, keeping the
        /// original count. Example: [0, 15, 5, 0, 31, 0] (count 6) has no negatives, filters to
        /// [15, 5, 31], sorts to [5, 15, 31] and is padded to [5, 15, 31, 0, 0, 0].
        /// </summary>
        private IEnumerable<short> CheckAndReorderJoursTombee(IEnumerable<short> jourTombeeCollection)
        {
            ThrowArgumentNullExceptionIfNull(jourTombeeCollection, nameof(jourTombeeCollection));

            // The original count is captured before filtering because it sets the length that
            // padding restores.
            int jourTombeeCount = jourTombeeCollection.Count();

            if (jourTombeeCollection.Any(o => o < 0))
            {
                throw new ArgumentException("Les jours de tombée doivent être positifs !");
            }

            // Zeros are dropped before sorting so they cannot come first in the ascending order.
            List<short> list = jourTombeeCollection.Where(o => o != 0).ToList();

            list = list.OrderBy(o => o).ToList();

            while (list.Count < jourTombeeCount)
            {
                list.Add(0);
            }

            return list;
        }

        /// <summary>
        /// Builds a new period row with all four dates set to MinDateValue, PE_Etat set to 1, a
        /// fixed creator code, and a creation time with milliseconds removed.
        /// </summary>
        private F_ABOPERIODE GetNewF_ABOPERIODE()
        {
            return new F_ABOPERIODE
            {
                PE_Debut = MinDateValue,
                PE_Fin = MinDateValue,
                PE_Generation = MinDateValue,
                PE_Livraison = MinDateValue,
                PE_Etat = 1,
                cbCreateur = "W100",
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        /// <summary>
        /// Loads every payment-condition row whose AB_No matches the subscription id, using a SQL
        /// parameter rather than string concatenation. Each row is mapped through Map, and if there
        /// are no rows the result is an empty list.
        /// </summary>
        public IList<ConditionReglement> GetConditionsReglementByAbonnementId(int idAbonnement)
        {
            F_ABOREGLEMENTRepository r = new F_ABOREGLEMENTRepository(Context);

            IList<ConditionReglement> listConditionsReglement = new List<ConditionReglement>();
            r.GetByWhere("AB_No = @AB_No", new List<SqlParameter>()
            {
                new SqlParameter("@AB_No", idAbonnement),
            }).ForEach(_ =>
            {
                listConditionsReglement.Add(this.Map(_));
            });

            return listConditionsReglement;
        }

        /// <summary>
        /// Runs one check per enum-typed subscription property through EnumChecker. Several source
        /// properties share the AbonnementSourceGeneration enum, and TypeGeneration and
        /// TypeLivraison share AbonnementDateReference.
        /// </summary>
        private void CheckEnumsValueValidity(Abonnement abonnement)
        {
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementType>(abonnement.AbonnementType, nameof(abonnement.AbonnementType))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementTypeTiers>(abonnement.AbonnementTypeTiers, nameof(abonnement.AbonnementTypeTiers))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceCategorieComptable, nameof(abonnement.SourceCategorieComptable))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceContact>(abonnement.SourceContact, nameof(abonnement.SourceContact))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceDepot, nameof(abonnement.SourceDepot))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceEcheance, nameof(abonnement.SourceEcheance))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceEntete, nameof(abonnement.SourceEntete))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceEscompte, nameof(abonnement.SourceEscompte))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceRemise, nameof(abonnement.SourceRemise))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceRepresentant, nameof(abonnement.SourceRepresentant))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementSourceGeneration>(abonnement.SourceTarif, nameof(abonnement.SourceTarif))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementDureeDelaiPreavis>(abonnement.TypeDelaiPreavis, nameof(abonnement.TypeDelaiPreavis))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementTypeDuree>(abonnement.TypeDureeAbonnement, nameof(abonnement.TypeDureeAbonnement))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementDateReference>(abonnement.TypeGeneration, nameof(abonnement.TypeGeneration))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementDateReference>(abonnement.TypeLivraison, nameof(abonnement.TypeLivraison))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementTypePeriodicite>(abonnement.TypePeriodicite, nameof(abonnement.TypePeriodicite))
                , () => EnumChecker.CheckIsValidPropertyValue<AbonnementReconduction>(abonnement.TypeReconduction, nameof(abonnement.TypeReconduction))
            });
        }

        /// <summary>
        /// Returns null for a null line, not an empty list. Otherwise it collects the tax data of
        /// slots 1 to 3 and skips any slot for which CreateTaxeData returns null.
        /// </summary>
        private static IEnumerable<TaxeData> GetTaxeDatas(F_ABOLIGNE fAboLigne)
        {
            if (fAboLigne == null)
            {
                return null;
            }

            List<TaxeData> taxeDatas = new List<TaxeData>();

            for (short index = 1; index <= 3; index++)
            {
                TaxeData td = GetTaxeData(index, fAboLigne);
                if (td != null)
                {
                    taxeDatas.Add(td);
                }
            }

            return taxeDatas;
        }

        /// <summary>
        /// Maps slot index 1, 2 or 3 to that slot's rate type, rate and tax type columns. Any other
        /// index returns null.
        /// </summary>
        private static TaxeData GetTaxeData(short index, F_ABOLIGNE fAboLigne)
        {
            switch (index)
            {
                case 1:
                    return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux1, fAboLigne.AL_Taxe1, fAboLigne.AL_TypeTaxe1);
                case 2:
                    return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux2, fAboLigne.AL_Taxe2, fAboLigne.AL_TypeTaxe2);
                case 3:
                    return TaxeData.CreateTaxeData(fAboLigne.AL_TypeTaux3, fAboLigne.AL_Taxe3, fAboLigne.AL_TypeTaxe3);
            }

            return null;
        }
    }
}
