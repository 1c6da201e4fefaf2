  /*
   * Resolves and validates the reference data that Abonnement operations need, plus a few
   * row-to-object conversions. Lookups come in two kinds: cache-only reads of dictionaries that
   * are filled outside this file (tiers, comptes généraux, dépôts, collaborateurs, taxes and
   * others), and read-through caches that call a manager on a miss and store the result. Each
   * ThrowArgumentExceptionIfNull variant wraps a lookup and turns a miss into an ArgumentException
   * carrying a French message. The cache-only dictionaries must already be filled before these
   * helpers run, or every lookup reports the item as missing. The remaining helpers map
   * F_ABOREGLEMENT rows into ConditionReglement, normalise jours de tombée, build a default
   * F_ABOPERIODE row and extract taxe data from an F_ABOLIGNE row.
   */
  using Veldevo.SageFramework.Common;
  using Veldevo.SageFramework.Common.Dtos;
  using Veldevo.SageFramework.Common.Extensions;
  using Veldevo.SageFramework.Common.Helper;
  using Veldevo.SageFramework.Dal._100C_V3.Dto;
  using Veldevo.SageFramework.Dal._100C_V3.Repository;
  using Veldevo.SageFramework.Dal._100C_V5.Dto;
  using Veldevo.SageFramework.Dal._100C_V5.Repository;
  using Veldevo.SageFramework.Dal._100C_V6.Dto;
  using Veldevo.SageFramework.Dal._100C_V6.Repository;
  using Veldevo.SageFramework.DataModel;
  using Veldevo.SageFramework.Interface.Helpers;
  using System;
  using System.Collections.Generic;
  using System.Data.SqlClient;
  using System.Linq;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_ABOLIGNE;
using F_ABOPERIODE = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ABOPERIODE;
using F_ABOREGLEMENT = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ABOREGLEMENT;
using F_ABOREGLEMENTRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ABOREGLEMENTRepository;

  // ReSharper disable InconsistentNaming
  namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
  {
    /// <summary>
    ///     Provides some shortcut helpers commonly used in Abonnement manager.
    /// </summary>
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
      /// <summary>
      /// Converts a stored payment-condition row into a ConditionReglement. Null numeric columns
      /// become 0 through GetValueOrDefault, but RA_Condition is read with .Value, so a row whose
      /// RA_Condition is null throws InvalidOperationException. A null cbModification falls back to
      /// DefaultCbModificationDateValue and a null cbCreation falls back to MinDateValue.
      /// </summary>
      private ConditionReglement Map(F_ABOREGLEMENT fAboReglement)
      {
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
          DateModification = fAboReglement.cbModification.HasValue ? fAboReglement.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue,
          DateCreation = fAboReglement.cbCreation.HasValue ? fAboReglement.cbCreation.GetValueOrDefault() : MinDateValue
        };
      }

      private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
      {
        // Delegates the user-name lookup to the shared user cache, scoped by this helper's
        // TypeApplicationSageCollection.
        return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
      }

      private void ThrowArgumentNullExceptionIfNull(object o, string name)
      {
        if (o == null)
          throw new ArgumentNullException(name);
      }

      /// <summary>
      /// Reads the first row of the commercial parameters table on every call, with no caching, and
      /// returns its P_ChpAnalDoc column. If the table is empty it throws ArgumentException; a null
      /// P_ChpAnalDoc throws InvalidOperationException through .Value.
      /// </summary>
      private short GetIdPlanAnalytiqueDocument()
      {
        var parameterCialDAL = new P_PARAMETRECIALRepository(Context);
        var fCollaborateur = parameterCialDAL.GetAll().FirstOrDefault();
        if (fCollaborateur == null)
          throw new ArgumentException("Il n'existe pas de paramètre commercial !");

        return fCollaborateur.P_ChpAnalDoc.Value;
      }

      private int GetIdDepotPrincipal()
      {
        // Queries the stock manager for dépôts flagged EstPrincipal and keeps the first one; this
        // runs a query on every call.
        var depot = Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("EstPrincipal", ComparisonOperator.Equals, true)).FirstOrDefault();
        if (depot == null)
          throw new ApplicationException("Il n'y a aucun dépot défini comme principal dans la base Sage !");

        return depot.Id;
      }

      /// <summary>
      /// Cache-only lookup: a miss returns null and never loads from the database. Null or
      /// whitespace numbers skip the lookup, because Dictionary.TryGetValue throws
      /// ArgumentNullException on a null key.
      /// </summary>
      private Tiers GetTiersFromCache(string numeroTiers)
      {
        Tiers tiers = null;
        if (!string.IsNullOrWhiteSpace(numeroTiers))
          TiersDico.TryGetValue(numeroTiers, out tiers);
        return tiers;
      }

      private CompteGeneral GetCompteGeneralFromCache(string numCompteGeneral)
      {
        CompteGeneral compteGeneral = null;
        if (!string.IsNullOrWhiteSpace(numCompteGeneral))
          CompteGeneralDico.TryGetValue(numCompteGeneral, out compteGeneral);
        return compteGeneral;
      }

      private Tiers GetTiersThrowArgumentExceptionIfNull(string numeroTiers)
      {
        var t = GetTiersFromCache(numeroTiers);
        if (t is null)
        {
          throw new ArgumentException("Le tiers '" + numeroTiers + "' n'existe pas !");
        }

        return t;
      }

      private Client GetClientThrowArgumentExceptionIfNull(string numeroTiers)
      {
        // The tiers lookup runs first, so an unknown number gets the "n'existe pas" message, while
        // a tiers that exists but is not a Client gets the "n'est pas Client" message.
        if (GetTiersThrowArgumentExceptionIfNull(numeroTiers) is not Client t)
        {
          throw new ArgumentException("Le tiers '" + numeroTiers + "' n'est pas " + nameof(Client) + " !");
        }

        return t;
      }

      private CompteGeneral GetCompteGeneralThrowArgumentExceptionIfNull(string numCompteGeneral)
      {
        var compteGeneral = GetCompteGeneralFromCache(numCompteGeneral);
        if (compteGeneral is null)
          throw new ArgumentException("Le compte général '" + numCompteGeneral + "' n'existe pas !");

        return compteGeneral;
      }

      /// <summary>
      /// Read-through cache: on a miss the abonnement is loaded by id and stored under its own Id.
      /// A null result is not cached, so an unknown id is queried again on every call before
      /// throwing.
      /// </summary>
      private Abonnement GetAbonnementThrowArgumentExceptionIfNull(int idAbonnement)
      {
        Abonnement abonnement;
        if (!AbonnementDico.TryGetValue(idAbonnement, out abonnement))
        {
          abonnement = GetAbonnementById(idAbonnement);
          if (abonnement is not null)
            AbonnementDico.Add(abonnement.Id, abonnement);
        }

        if (abonnement is null)
          throw new ArgumentException($"L'abonnement {idAbonnement} n'existe pas !");

        return abonnement;
      }

      /// <summary>
      /// A whitespace or null model name skips both cache and query, leaving abonnement null, so
      /// the method throws. The query matches Modele, AbonnementType == Modele and the requested
      /// AbonnementTypeTiers, and keeps the first match.
      /// </summary>
      private Abonnement GetModeleAbonnementByNameThrowExceptionIfNull(string modeleName, AbonnementTypeTiers aboTypeTiers)
      {
        Abonnement abonnement = null;
        // The cache is keyed by model name only, so a cached model loaded for a different
        // aboTypeTiers is not returned; the query is run instead.
        if (!string.IsNullOrWhiteSpace(modeleName) && (!ModeleAbonnementDico.TryGetValue(modeleName, out abonnement) || abonnement.AbonnementTypeTiers != aboTypeTiers))
        {
          Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[]
                                              {
                                              new CriteriaComparison(nameof(abonnement.Modele), ComparisonOperator.Equals, modeleName),
                                              new CriteriaComparison(nameof(abonnement.AbonnementType), ComparisonOperator.Equals, AbonnementType.Modele),
                                              new CriteriaComparison(nameof(abonnement.AbonnementTypeTiers), ComparisonOperator.Equals, aboTypeTiers)
                                              });
          abonnement = GetAbonnementList(criteria).FirstOrDefault();
          if (abonnement is not null)
            ModeleAbonnementDico[abonnement.Modele] = abonnement;
        }

        if (abonnement is null)
          throw new ArgumentException($"Le modèle '{modeleName}' pour le type {aboTypeTiers} n'existe pas !");

        return abonnement;
      }

      /// <summary>
      /// Same read-through pattern as GetAbonnementThrowArgumentExceptionIfNull, keyed by
      /// IdAbonnement. A missing entête is not cached and is re-queried on each call.
      /// </summary>
      private AbonnementEntete GetAbonnementEnteteThrowArgumentExceptionIfNull(int idAbonnement)
      {
        AbonnementEntete abonnementEntete;
        if (!AbonnementEnteteDico.TryGetValue(idAbonnement, out abonnementEntete))
        {
          abonnementEntete = GetAbonnementEnteteByIdAbonnement(idAbonnement);
          if (abonnementEntete is not null)
            AbonnementEnteteDico.Add(abonnementEntete.IdAbonnement, abonnementEntete);
        }

        if (abonnementEntete is null)
          throw new ArgumentException($"Il n'existe pas d'entête d'abonnement pour l'abonnement {idAbonnement} !");

        return abonnementEntete;
      }

      /// <summary>
      /// Read-through on ArticleDico. Only found articles are stored, so an unknown reference
      /// queries the article manager again on each call. A null or whitespace reference returns
      /// null without any lookup.
      /// </summary>
      private Article GetArticleFromCache(string refArticle)
      {
        Article article = null;
        if (!string.IsNullOrWhiteSpace(refArticle) && !ArticleDico.TryGetValue(refArticle, out article))
        {
          article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
          if (article is not null)
            ArticleDico.Add(refArticle, article);
        }

        return article;
      }

      private Article GetArticleThrowArgumentExceptionIfNull(string refArticle)
      {
        var x = GetArticleFromCache(refArticle);
        if (x is null)
        {
          throw new ArgumentException($"L'article '{refArticle}' n'existe pas !");
        }

        return x;
      }

      /// <summary>
      /// DicoDepot is read-only here: an unknown id throws immediately without querying.
      /// </summary>
      private Depot GetDepotThrowArgumentExceptionIfNull(int idDepot)
      {
        if (!DicoDepot.TryGetValue(idDepot, out var depot))
          throw new ArgumentException($"Le dépot {idDepot} n'existe pas !");
        return depot;
      }

      private Collaborateur GetCollaborateurFromCache(int idCollaborateur)
      {
        CollaborateurDico.TryGetValue(idCollaborateur, out Collaborateur collaborateur);
        return collaborateur;
      }

      private Collaborateur GetCollaborateurThrowArgumentExceptionIfNull(int idCollaborateur)
      {
        var collaborateur = GetCollaborateurFromCache(idCollaborateur);
        if (collaborateur is null)
          throw new ArgumentException($"Le collaborateur {idCollaborateur} n'existe pas !");

        return collaborateur;
      }

      /// <summary>
      /// A null codeTaxe makes TryGetValue throw ArgumentNullException. Callers that may pass an
      /// empty code go through GetTaxeNullIfEmptyThrowExceptionIfTaxeNull, which returns null for
      /// null or whitespace instead.
      /// </summary>
      private Taxe GetTaxeFromCache(string codeTaxe)
      {
        TaxeDico.TryGetValue(codeTaxe, out Taxe taxe);
        return taxe;
      }

      private Taxe GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(string codeTaxe)
      {
        if (string.IsNullOrWhiteSpace(codeTaxe))
          return null;

        return GetTaxeThrowArgumentExceptionIfNull(codeTaxe);
      }

      private Taxe GetTaxeThrowArgumentExceptionIfNull(string codeTaxe)
      {
        var taxe = GetTaxeFromCache(codeTaxe);
        if (taxe is null)
          throw new ArgumentException("Le code taxe '" + codeTaxe + "' n'existe pas !");

        return taxe;
      }

      /// <summary>
      /// Unlike the other cache-only lookups, a miss here returns null rather than throwing.
      /// </summary>
      private CategorieTarifaire GetCategorieTarifaire(short idCatTarif)
      {
        CategorieTarifaireDico.TryGetValue(idCatTarif, out CategorieTarifaire categorieTarifaire);
        return categorieTarifaire;
      }

      /// <summary>
      /// Resolves the plan analytique from the commercial parameters on each call, then checks that
      /// the section exists on it. The plan itself is loaded only to put its Intitule into the
      /// error message.
      /// </summary>
      private void CheckSectionAnalytique(string sectionAnalytique)
      {
        var idPlanAnalytique = GetIdPlanAnalytiqueDocument();
        if (Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idPlanAnalytique, sectionAnalytique) is null)
        {
          var planAnalytique = Manager.Maestria.PlanAnalytiqueManager.GetByIndice(idPlanAnalytique);
          throw new ArgumentException($"Il n'existe pas de section analytique '{sectionAnalytique}' sur le plan analytique affaire '{planAnalytique.Intitule}' !");
        }
      }

      private DocumentInterneInfo GetDocumentInterneInfoFromCache(TypeDocument typeDocument)
      {
        DocumentInterneInfoDico.TryGetValue(typeDocument, out DocumentInterneInfo documentInterneInfo);
        return documentInterneInfo;
      }

      private DocumentInterneInfo GetDocumentInterneInfoThrowArgumentExceptionIfNull(TypeDocument typeDocument)
      {
        DocumentInterneInfo documentInterneInfo = GetDocumentInterneInfoFromCache(typeDocument);
        if (documentInterneInfo is null)
          throw new ArgumentException($"Le type de document interne {typeDocument} n'existe pas !");

        return documentInterneInfo;
      }

      private MotifResiliation GetMotifResiliationFromCache(short idMotif)
      {
        MotifResiliationDico.TryGetValue(idMotif, out MotifResiliation motif);
        return motif;
      }

      private MotifResiliation GetMotifThrowArgumentExceptionIfNull(short idMotif)
      {
        var motif = GetMotifResiliationFromCache(idMotif);
        if (motif is null)
          throw new ArgumentException($"Le motif de résiliation {idMotif} n'existe pas !");

        return motif;
      }

      /// <summary>
      /// Gamme 1 and gamme 2 lists use separate dictionaries, so the same reference is cached once
      /// per gamme level.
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
      /// Generic memoiser: whatever the reader returns, null included, is stored, so each reference
      /// reaches the manager at most once per dictionary. refArticle must not be null, since it is
      /// used as a dictionary key.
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
      /// A null result is cached as well, so an unknown id is queried only once.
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

      private ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur)
      {
        // Tuple<string, string> compares its items by value, so two calls with the same reference
        // and fournisseur hit the same entry. The manager result is cached even when null.
        var key = new Tuple<string, string>(refArticle, numeroFournisseur);
        if (!DicoArticleFournisseur.TryGetValue(key, out ArticleFournisseur articleFournisseur))
        {
          articleFournisseur = Manager.Gecomaes.ArticleManager.GetArticleFournisseur(refArticle, numeroFournisseur);
          DicoArticleFournisseur.Add(key, articleFournisseur);
        }

        return articleFournisseur;
      }

      private IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
      {
        if (!DicoConditionnementArticleListByRefArticle.TryGetValue(refArticle, out IList<ConditionnementArticle> conditionnementList))
        {
          conditionnementList = Manager.Gecomaes.ArticleManager.GetConditionnementArticleListByRefArticle(refArticle);
          DicoConditionnementArticleListByRefArticle.Add(refArticle, conditionnementList);
        }

        return conditionnementList;
      }

      /// <summary>
      /// Returns the conditionnement flagged EstPrincipal. It returns null when the list is null,
      /// empty or has no principal entry; if several are flagged, the first in list order wins.
      /// </summary>
      private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
      {
        var conditionnementList = GetConditionnementArticleListByRefArticle(refArticle);
        if (conditionnementList is null)
          return null;
        return conditionnementList.FirstOrDefault(o => o.EstPrincipal);
      }

      /// <summary>
      /// Separate from GetArticleFromCache: it uses DicoArticle, caches null results and has no
      /// whitespace guard, so a null refArticle throws ArgumentNullException from the dictionary.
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
      /// Sorts the non-zero jours ascending and moves the zeros to the end, keeping the input
      /// length. For example, {15, 0, 5, 0} has count 4 and non-zero {15, 5}; sorting gives {5,
      /// 15}, and padding gives {5, 15, 0, 0}. A negative value throws ArgumentException. The
      /// source is enumerated several times (Count, Any, Where), so a lazy sequence is evaluated
      /// more than once.
      /// </summary>
      private IEnumerable<short> CheckAndReorderJoursTombee(IEnumerable<short> jourTombeeCollection)
      {
        ThrowArgumentNullExceptionIfNull(jourTombeeCollection, nameof(jourTombeeCollection));

        var count = jourTombeeCollection.Count();
        if (jourTombeeCollection.Any(o => o < 0))
          throw new ArgumentException("Les jours de tombée doivent être positifs !");

        var jourTombeeList = jourTombeeCollection.Where(o => o != 0).ToList();

        jourTombeeList = jourTombeeList.OrderBy(o => o).ToList();
        while (jourTombeeList.Count < count)
          jourTombeeList.Add(0);

        return jourTombeeList;
      }

      /// <summary>
      /// Builds a new period row with every date column set to MinDateValue. cbCreation is the
      /// current time passed through TimeWithoutMilliseconds.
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
      /// Runs a parameterised query on AB_No with a new repository on each call, with no caching,
      /// and maps each row through Map. It returns an empty list when the abonnement has no rows; a
      /// row with a null RA_Condition makes the whole call throw.
      /// </summary>
      public IList<ConditionReglement> GetConditionsReglementByAbonnementId(int idAbonnement)
      {
        var abonnementReglementDal = new F_ABOREGLEMENTRepository(Context);
        IList<ConditionReglement> listConditionsReglement = new List<ConditionReglement>();
        abonnementReglementDal.GetByWhere("AB_No = @AB_No", new List<SqlParameter> { new SqlParameter("@AB_No", idAbonnement) }).ForEach(a => listConditionsReglement.Add(Map(a)));
        return listConditionsReglement;
      }

      private void CheckEnumsValueValidity(Abonnement abonnement)
      {
        // Wraps each of the 17 enum-property checks in a lambda, so
        // EnumChecker.ExecuteCheckIsValidValueActions decides how they are run.
        EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
        {
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementType, nameof(abonnement.AbonnementType)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementTypeTiers, nameof(abonnement.AbonnementTypeTiers)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceCategorieComptable, nameof(abonnement.SourceCategorieComptable)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceContact, nameof(abonnement.SourceContact)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceDepot, nameof(abonnement.SourceDepot)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEcheance, nameof(abonnement.SourceEcheance)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEntete, nameof(abonnement.SourceEntete)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceEscompte, nameof(abonnement.SourceEscompte)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRemise, nameof(abonnement.SourceRemise)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceRepresentant, nameof(abonnement.SourceRepresentant)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.SourceTarif, nameof(abonnement.SourceTarif)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDelaiPreavis, nameof(abonnement.TypeDelaiPreavis)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDureeAbonnement, nameof(abonnement.TypeDureeAbonnement)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeGeneration, nameof(abonnement.TypeGeneration)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeLivraison, nameof(abonnement.TypeLivraison)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypePeriodicite, nameof(abonnement.TypePeriodicite)),
          () => EnumChecker.CheckIsValidPropertyValue(abonnement.TypeReconduction, nameof(abonnement.TypeReconduction))
        });
      }

      /// <summary>
      /// A null line returns null, not an empty sequence. Otherwise, taxe slots 1 to 3 are read in
      /// order and only the slots for which CreateTaxeData returns data are kept. For example, if
      /// only slot 2 yields data, the result holds one element.
      /// </summary>
      private static IEnumerable<TaxeData> GetTaxeDatas(F_ABOLIGNE fAboLigne)
      {
        if (fAboLigne is null)
          return null;
        List<TaxeData> taxeDatas = new();
        for (short i = 1; i <= 3; i++)
        {
          var data = GetTaxeData(i, fAboLigne);
          if (data != null)
            taxeDatas.Add(data);
        }

        return taxeDatas;
      }

      /// <summary>
      /// Maps a slot index to its matching triple of AL_TypeTaux, AL_Taxe and AL_TypeTaxe columns.
      /// Any index outside 1 to 3 yields null.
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
          default:
            return null;
        }
      }
    }
  }
