/*
 * Validates Article models before they are written, converts between Article (ArticleStandard or
 * ArticleGamme) and the F_ARTICLE row and related DTOs, and checks with raw SQL whether an article
 * reference still appears in other tables. CheckInfosArticle rejects invalid input and also
 * rewrites the article in place: it upper-cases the reference, zeroes fields, may clear
 * VenteAuDebit and may set the sale unit to 1. It therefore has to run before MapInsert or
 * MapUpDate, which copy those values and rely on the family and row it has verified. Insert
 * mapping starts from a fully defaulted row, applies MapCommon, then optionally the family's
 * values, and merges the three fixed-fee blocks with the family's; update mapping reapplies
 * MapCommon to the stored row with no family fallback. Reading back goes through Map(F_ARTICLE),
 * which resolves statistic labels from a cache loaded once per helper instance.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
  /// <summary>
  /// Helper built on the Manager and Context of its base class. Every repository it uses is created
  /// new on that Context by the private factory methods at the end of the class, and the only state
  /// it keeps between calls is the statistic-label cache.
  /// </summary>
  internal class ArticleHelper : AbstractSageManagerable
  {
    /// <summary>
    /// Shared message for required fields; {0} receives a property path such as
    /// "Article.Reference", so a blank reference gives "Le champ 'Article.Reference' est
    /// obligatoire !".
    /// </summary>
    private const string MandatoryFieldErrorFormat = "Le champ '{0}' est obligatoire !";
    /// <summary>
    /// The three column names below are read from each DataRow by MapStatistiqueRow; a row lacking
    /// any of these columns makes the DataRow indexer throw.
    /// </summary>
    private const string StatistiqueFieldNameIntitule = "IntituleStatistique";
    private const string StatistiqueFieldNameIndex = "IndexStatistique";
    private const string StatistiqueFieldNameIntituleValeur = "IntituleValeur";
    /// <summary>
    /// Backing store for IntituleStatistiqueCollection. It stays null until the first read and is
    /// never reset, so labels changed in the database after that read are not seen by this helper
    /// instance.
    /// </summary>
    private IEnumerable<IntituleStatistique> _intituleStatistiques;

    /// <summary>
    /// Rebuilt on each access so the current schema name and prefix are used. The doubled braces
    /// leave a literal {0}, which RefArticleExistInQueryResult later fills with the escaped
    /// reference. When the table is missing from the schema the batch selects nothing, and an empty
    /// or null result counts as "not present".
    /// </summary>
    private string CheckPresenceInTableFDocLigneFormatedString => $"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_DOCLIGNE' AND TABLE_SCHEMA = '{Context.SchemaName}') SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_DOCLIGNE WHERE AR_Ref = '{{0}}'";

    /// <summary>
    /// Same pattern for F_ABOLIGNE. Both the throwing check and the boolean check read this
    /// template, so the two always query the same way.
    /// </summary>
    private string CheckPresenceInTableFAboLigneFormatedString => $"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_ABOLIGNE' AND TABLE_SCHEMA = '{Context.SchemaName}') SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_ABOLIGNE WHERE AR_Ref = '{{0}}'";

    /// <summary>
    /// Both date fields take SqlSmallDateTime.MinValue. They are the fallback dates used when a
    /// nullable cbModification or AR_DateCreation is null, and the DateCreation given to the
    /// supplier, bill-of-material and catalogue models.
    /// </summary>
    private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;
    private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;

    /// <summary>
    /// Lazily loads every P_INTSTATART row whose label is neither null nor empty and maps cbIndice
    /// to Id and the label to Intitule. The result is cached in _intituleStatistiques for all later
    /// calls. A row with a null cbIndice makes .Value throw during the load.
    /// </summary>
    private IEnumerable<IntituleStatistique> IntituleStatistiqueCollection
    {
      get
      {
        if (_intituleStatistiques == null)
        {
          P_INTSTATARTRepository intStatArtRepository = GetNewP_INTSTATARTRepository();
          Criteria criteriaByP_IntStatart = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, null);
          Criteria criteriaP_IntStatArtNotEmpty = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, string.Empty);
          // Both comparisons must hold, so a null label and an empty label are both excluded. A
          // label made only of spaces still passes this filter; AddToArticleStatistiqueList treats
          // such a label as missing.
          Criteria criteriaCheckGamme = new CriteriaLogical(LogicalOperator.And, criteriaByP_IntStatart, criteriaP_IntStatArtNotEmpty);
          List<P_INTSTATART> pIntStatArtList = intStatArtRepository.GetByCriteria(criteriaCheckGamme, null, 0, 0, null);
          List<IntituleStatistique> returnedList = new List<IntituleStatistique>();
          foreach (P_INTSTATART pIntStatArt in pIntStatArtList)
          {
            IntituleStatistique intituleStatistique = new IntituleStatistique
            {
              Id = pIntStatArt.cbIndice.Value,
              Intitule = pIntStatArt.P_IntStatArt
            };
            returnedList.Add(intituleStatistique);
          }
          _intituleStatistiques = returnedList;
        }
        return _intituleStatistiques;
      }
    }
    /// <summary>
    /// Only forwards the manager to the base class, which provides Manager and Context to every
    /// method here.
    /// </summary>
    public ArticleHelper(ISageManager manager)
        : base(manager)
    {
    }

    /// <summary>
    /// Validates an article and normalizes it in place. The first failing rule throws an Exception
    /// or ArgumentException with a French message, and the article may already be partly modified
    /// when it throws. inInsert picks the rule on existence: the reference must be new for an
    /// insert and must exist otherwise. useSageProcess false adds stricter range, catalogue and
    /// statistic checks and turns some silent corrections into errors. For updates the stored row
    /// is then compared by CheckForUpdate, which runs after every normalization step.
    /// </summary>
    public void CheckInfosArticle(Article article, bool inInsert, bool useSageProcess = true)
    {
      // Holds 1 for the QuantiteCompose reset applied below to articles whose nomenclature is not
      // CommercialeComposant.
      int gammeIndice = 1;

      // Enum
      CheckEnumsValueValidity(article);

      // RefArticle
      if (string.IsNullOrWhiteSpace(article.Reference))
      {
        throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.Reference"));
      }
      // The reference is upper-cased before the character check and before the lookup, so "ab-1"
      // is checked, searched and later stored as "AB-1".
      article.Reference = article.Reference.ToUpper();
      CheckReferenceArticle(article.Reference);
      // The stored row is kept for CheckForUpdate at the end. It is null on a successful insert
      // check and non-null on a successful update check.
      F_ARTICLE fArticle = GetF_ARTICLE(refArticle: article.Reference);
      if (inInsert && fArticle != null)
      {
        throw new Exception(string.Format("L'article '{0}' existe déjà !", article.Reference));
      }
      if (!inInsert && fArticle == null)
      {
        throw new Exception(string.Format("L'article '{0}' n'existe pas !", article.Reference));
      }
      if (string.IsNullOrWhiteSpace(article.Intitule))
      {
        throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.Intitule"));
      }

      if (string.IsNullOrWhiteSpace(article.CodeFamille))
      {
        throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.CodeFamille"));
      }

      // The family must exist and be of type Detail. MapInsert reads this same family again and
      // dereferences it, so it relies on this check having passed.
      F_FAMILLE fFamille = GetNewF_FAMILLERepository()
        .GetByCriteria(new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, article.CodeFamille))
        .FirstOrDefault();
      if (fFamille == null)
      {
        throw new Exception(string.Format("La famille '{0}' n'existe pas !", article.CodeFamille));
      }

      // A null FA_Type never equals the cast Detail value, so a family with no type is rejected as
      // well.
      if (fFamille.FA_Type != (short?)TypeFamille.Detail)
      {
        throw new Exception(string.Format("Le type de la famille '{0}' n'est pas de type {1} !", fFamille.FA_CodeFamille, nameof(TypeFamille.Detail)));
      }

      // Range articles have their standard cost and net unit price forced to 0 once their ranges
      // have been validated, whatever values the caller gave.
      ArticleGamme articleGamme = article as ArticleGamme;
      if (articleGamme != null)
      {
        CheckGammes(articleGamme);
        articleGamme.CoutStandard = 0;
        articleGamme.PrixUnitaireNet = 0;
      }

      ArticleStandard articleStandard = article as ArticleStandard;
      if (articleStandard != null)
      {
        CheckArticleStandard(articleStandard);
      }

      // A partir d'ici on a déjà fait des traitement d'insertion s'il y en a à faire, merci SDK

      // Infos libres
      CheckInfosLibres(article.InfosLibres);

      // These checks run only when useSageProcess is false. With it true, negative delays,
      // warranty and weights are not rejected here; MapCommon later writes them as 0.
      if (!useSageProcess)
      {
        // The message is formatted in two stages: the reference goes in now, and {0} and {1} stay
        // for the field label and value. For reference "AB1" and DelaiLivraison -2 the result is
        // "Le délai de livraison de l'article 'AB1' ne peut pas être négatif (valeur=-2) !". The
        // reference passed CheckReferenceArticle, whose pattern allows no braces, so it cannot
        // disturb the second Format.
        string rangeNotRespectedFormat = "{0}" + string.Format(" de l'article '{0}' ne peut pas être négatif ", article.Reference) + "(valeur={1}) !";
        if (article.DelaiLivraison < 0)
        {
          throw new Exception(string.Format(rangeNotRespectedFormat, "Le délai de livraison", article.DelaiLivraison));
        }
        if (article.Garantie < 0)
        {
          throw new Exception(string.Format(rangeNotRespectedFormat, "La garantie", article.Garantie));
        }
        if (article.PoidsBrut < 0)
        {
          throw new Exception(string.Format(rangeNotRespectedFormat, "Le poids brut", article.PoidsBrut));
        }
        if (article.PoidsNet < 0)
        {
          throw new Exception(string.Format(rangeNotRespectedFormat, "Le poids net", article.PoidsNet));
        }

        // The order of the list is the level order 1 to 4 that CheckCatalogueHierarchie walks.
        List<short> catalogueList = new List<short> { article.IdCatalogue1, article.IdCatalogue2, article.IdCatalogue3, article.IdCatalogue4 };
        CheckCatalogueHierarchie(catalogueList);

        CheckStatistiquesArticle(article);
      }

      // Unité de vente
      CheckUniteVente(article, useSageProcess);

      // Vente au débit
      CheckCompatibiliteVenteAuDebit(article, useSageProcess);

      // Type suivi stock
      if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
      {
        // Any stock tracking other than Aucun is rejected for the two commercial nomenclature
        // types.
        if (article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose)
        {
          throw new Exception(string.Format("Le type de suivi de stock '{0}' est incompatible avec le type de nomenclature '{1}' !", article.TypeSuiviStock, article.TypeNomenclature));
        }
      }

      // Saisie variable
      if (article.AutorisationModificationNomenclatureEnSaisie
          && (article.TypeNomenclature != TypeNomenclature.CommercialeComposant && article.TypeNomenclature != TypeNomenclature.CommercialeCompose))
      {
        // Allowing the composition to be edited during entry is accepted only for the two
        // commercial nomenclature types; every other type throws ArgumentException when the flag
        // is set.
        throw new ArgumentException(string.Format("Le type de nomenclature {0} ne permet pas la modification de la composition de la nomenclature en saisie !", article.TypeNomenclature));
      }

      // Nomenclature
      if (article.TypeNomenclature == TypeNomenclature.Aucune && article.SaisieVariable)
      {
        throw new Exception(string.Format("La saisie variable n'est utilisable que dans le cas d'un article à nomenclature."));
      }

      // Only CommercialeComposant keeps its manufacturing values, and they must lie in the stated
      // ranges. DelaiFabrication 1000, for example, throws.
      if (article.TypeNomenclature == TypeNomenclature.CommercialeComposant)
      {
        if ((article.DelaiFabrication < 0) || (article.DelaiFabrication > 999))
        {
          throw new Exception("La valeur de DelaiFabrication doit être comprise entre 0 et 999.");
        }
        if ((article.NombreColis < 0) || (article.NombreColis > 9999))
        {
          throw new Exception("La valeur de NombreColis doit être comprise entre 0 et 9999.");
        }
        if ((article.DelaiPeremption < 0) || (article.DelaiPeremption > 999))
        {
          throw new Exception("La valeur de DelaiPeremption doit être comprise entre 0 et 999.");
        }
        if ((article.DelaiSecurite < 0) || (article.DelaiSecurite > 999))
        {
          throw new Exception("La valeur de DelaiSecurite doit être comprise entre 0 et 999.");
        }
      }
      else
      {
        // For every other nomenclature type these values are overwritten. An Aucune article sent
        // with DelaiFabrication 5 and QuantiteOperatoire 3 leaves with 0 and 0, and
        // QuantiteCompose becomes 1.
        article.DelaiFabrication = 0;
        article.NombreColis = 0;
        article.DelaiPeremption = 0;
        article.DelaiSecurite = 0;
        article.QuantiteCompose = gammeIndice;
        article.QuantiteOperatoire = 0;
      }

      // A partir d'ici on a déjà fait des traitement d'insertion s'il y en a à faire, merci SDK
      if (!inInsert)
      {
        // fArticle is non-null here, because the update path threw earlier when no stored row was
        // found.
        CheckForUpdate(article, fArticle);
      }
    }

    /// <summary>
    /// Three independent rules on VenteAuDebit, applied in order. The lot and serial rule throws
    /// whatever useSageProcess is. Range articles can never use it. Only the standard-article rule
    /// on conditionnement depends on useSageProcess: it silently clears the flag when true and
    /// throws when false.
    /// </summary>
    private void CheckCompatibiliteVenteAuDebit(Article article, bool useSageProcess)
    {
      if (article.VenteAuDebit)
      {
        if (article.TypeSuiviStock == TypeSuiviStock.ParLot || article.TypeSuiviStock == TypeSuiviStock.Serialise)
        {
          throw new Exception(string.Format("Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec la vente au débit !", article.TypeSuiviStock.ToString(), article.Reference));
        }
      }

      ArticleGamme articleGamme = article as ArticleGamme;
      if (articleGamme != null)
      {
        if (article.VenteAuDebit)
        {
          throw new ArgumentException("La vente au débit n'est pas compatible avec un article à gamme !");
        }
      }

      ArticleStandard articleStandard = article as ArticleStandard;
      if (articleStandard != null)
      {
        if (article.VenteAuDebit && articleStandard.IdConditionnement > 0)
        {
          // With useSageProcess true the conflict is resolved by turning VenteAuDebit off, so
          // later mapping writes AR_VteDebit as 0.
          if (useSageProcess)
          {
            article.VenteAuDebit = false;
          }
          else
          {
            throw new ArgumentException("La vente au débit n'est pas compatible avec des articles à conditionnement !");
          }
        }
      }
    }

    /// <summary>
    /// With useSageProcess true, an id of 0 becomes 1 and no lookup is made. Id 1 is always
    /// accepted without a lookup. Any other id, including 0 when useSageProcess is false, must be
    /// found by GetUniteVenteById or the method throws.
    /// </summary>
    private void CheckUniteVente(Article article, bool useSageProcess)
    {
      if (useSageProcess && article.IdUniteVente == 0)
      {
        article.IdUniteVente = 1;
        return;
      }

      if (article.IdUniteVente != 1 && Manager.Gecomaes.ArticleManager.GetUniteVenteById(article.IdUniteVente) == null)
      {
        throw new Exception(string.Format("Il n'existe pas d'unité de vente ayant le code '{0}' !", article.IdUniteVente));
      }
    }

    private void CheckInfosLibres(List<InfoLibre> infosLibres)
    {
      // A new InfoLibreHelper is created for each call; no helper state carries over between
      // articles.
      InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);

      infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresArticle());
    }

    /// <summary>
    /// Rules that compare the incoming article with its stored row. fArticle must be non-null,
    /// which CheckInfosArticle guarantees on its update path. The article type can never change.
    /// Once the reference appears in document lines or subscription lines, stock tracking and both
    /// range ids are frozen too.
    /// </summary>
    public void CheckForUpdate(Article article, F_ARTICLE fArticle)
    {
      short articleType = (short)article.TypeArticle;
      if (articleType != fArticle.AR_Type)
      {
        throw new ArgumentException("Il n'est pas possible de modifier le type d'un article après sa création !");
      }

      IGenericRepositoryV1 fDocLigneRepository = GetNewGenericRepository();

      // One generic repository serves both presence queries. The subscription query runs only when
      // no document line was found, because either hit alone is enough to freeze the fields.
      bool articleInDocLigne = GetNbPresencesDansF_DOCLIGNE(article.Reference, fDocLigneRepository);
      bool articleInFAboLigne = false;
      if (!articleInDocLigne)
      {
        articleInFAboLigne = GetNbPresencesDansF_ABOLIGNE(article.Reference, fDocLigneRepository);
      }

      string modificationNotAllowedErrorFormat = "Il est impossible de modifier la propriété {0} pour un article référencé dans des lignes de document et/ou abonnement";
      if (articleInDocLigne || articleInFAboLigne)
      {
        if ((short)article.TypeSuiviStock != fArticle.AR_SuiviStock)
        {
          throw new ArgumentException(string.Format(modificationNotAllowedErrorFormat, nameof(Article.TypeSuiviStock)));
        }

        ArticleGamme articleGamme = article as ArticleGamme;
        if (articleGamme != null)
        {
          // AR_Gamme1 is nullable, so a null stored value compares unequal to any id and counts as
          // a change once the article is referenced.
          if (articleGamme.IdGamme1 != fArticle.AR_Gamme1)
          {
            throw new ArgumentException(string.Format(modificationNotAllowedErrorFormat, nameof(ArticleGamme.IdGamme1)));
          }

          if (articleGamme.IdGamme2 != fArticle.AR_Gamme2)
          {
            throw new ArgumentException(string.Format(modificationNotAllowedErrorFormat, nameof(ArticleGamme.IdGamme2)));
          }
        }
      }

      ArticleStandard articleStandard = article as ArticleStandard;
      if (articleStandard != null)
      {
        // Within CheckInfosArticle this combination has already been cleared or rejected by
        // CheckCompatibiliteVenteAuDebit; the reset matters when CheckForUpdate is called
        // directly.
        if (articleStandard.IdConditionnement > 0 && articleStandard.VenteAuDebit)
        {
          article.VenteAuDebit = false;
        }
      }
    }

    /// <summary>
    /// Checks whether an article reference is still used elsewhere, in a fixed order of tables, and
    /// throws the message of the first table that contains it. A null or blank id returns at once
    /// without any query. Each check runs its own query through one shared repository.
    /// </summary>
    public void CheckRelationsArticle(string idArticle)
    {
      if (string.IsNullOrWhiteSpace(idArticle))
      {
        return;
      }

      IGenericRepositoryV1 fDocLigneRepository = GetNewGenericRepository();

      CheckPresenceDansF_DOCLIGNE(idArticle, fDocLigneRepository);
      CheckPresenceDansF_ABOLIGNE(idArticle, fDocLigneRepository);
      CheckPresenceDansF_ARTSTOCK(idArticle, fDocLigneRepository);
      CheckPresenceDansF_GAMSTOCK(idArticle, fDocLigneRepository);
      CheckPresenceDansF_NOMENCLAT(idArticle, fDocLigneRepository);
      CheckPresenceF_LOTFIFO(idArticle, fDocLigneRepository);
      CheckPresenceF_TARIF(idArticle, fDocLigneRepository);
      CheckPresenceF_TARIFSELECT(idArticle, fDocLigneRepository);
      CheckPresenceF_PROJETPLANNING(idArticle, fDocLigneRepository);
      CheckPresenceF_AGENDA(idArticle, fDocLigneRepository);
      CheckPresenceF_LOTSERIE(idArticle, fDocLigneRepository);
      CheckPresenceF_PROJETHISTO(idArticle, fDocLigneRepository);
    }


    /// <summary>
    /// Builds a new F_ARTICLE for insertion. The article should already have passed
    /// CheckInfosArticle, since the family is dereferenced without a null check and normalized
    /// values are copied as they are. Defaults come first, then MapCommon, then the family's values
    /// when useSageProcess is true, then the fee blocks merged with the family's, and last the
    /// fields that only an insert sets.
    /// </summary>
    public F_ARTICLE MapInsert(Article article, bool useSageProcess, Guid? guidCreateur)
    {
      F_FAMILLE fFamille = GetF_FAMILLE(article.CodeFamille);
      F_ARTICLE fArticle = GetNewF_ARTICLE();

      // On reprend déjà les traitements pour les propriétés communes
      MapCommon(fArticle, article);

      if (useSageProcess)
      {
        // Runs after MapCommon, so with useSageProcess the family's coefficient, delays, flags,
        // statistics, catalogues and code overwrite the values the article carried.
        MapFamille(fArticle, fFamille);
      }

      MapInsertFraisFixe(fArticle, article, fFamille);

      fArticle.AR_Ref = article.Reference.LimitText(18);
      fArticle.AR_Type = (short)article.TypeArticle;
      fArticle.AR_SuiviStock = (short)article.TypeSuiviStock;
      fArticle.AR_Nomencl = (short)article.TypeNomenclature;
      // MapCommon already wrote AR_SaisieVar from SaisieVariable; on insert this line replaces it
      // with the editing-permission flag. MapUpDate has no such line, so on update SaisieVariable
      // wins.
      fArticle.AR_SaisieVar = (short)(article.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
      fArticle.AR_DateCreation = DateTime.Today;
      fArticle.AR_DateModif = fArticle.AR_DateCreation;

      ArticleGamme articleGamme = article as ArticleGamme;
      if (articleGamme != null)
      {
        fArticle.AR_Gamme1 = (short)articleGamme.IdGamme1;
        fArticle.AR_Gamme2 = (short)articleGamme.IdGamme2;

        // The conditionnement is reset only when a first range is set; with IdGamme1 0 it keeps
        // the default 0 from GetNewF_ARTICLE.
        if (articleGamme.IdGamme1 > 0)
        {
          fArticle.AR_Condition = 0;
        }
      }

      ArticleStandard articleStandard = article as ArticleStandard;
      if (articleStandard != null)
      {
        fArticle.AR_Condition = articleStandard.IdConditionnement;
      }

      return fArticle;
    }

    /// <summary>
    /// Applies the insert merge to each of the three fee blocks, passing accessors for the article
    /// row's columns and the family's matching block. Null family values become 0.
    /// </summary>
    private void MapInsertFraisFixe(F_ARTICLE fArticle, Article article, F_FAMILLE fFamille)
    {
      MapInsertFraisFixe(
        article.FraisFixe1,
        () => fArticle.AR_Frais01FR_Denomination,
        s => fArticle.AR_Frais01FR_Denomination = s,
        s => fArticle.AR_Frais01FR_Rem01REM_Type = s,
        s => fArticle.AR_Frais01FR_Rem01REM_Valeur = s,
        s => fArticle.AR_Frais01FR_Rem02REM_Type = s,
        s => fArticle.AR_Frais01FR_Rem02REM_Valeur = s,
        s => fArticle.AR_Frais01FR_Rem03REM_Type = s,
        s => fArticle.AR_Frais01FR_Rem03REM_Valeur = s,
        fFamille.FA_Frais01FR_Denomination,
        fFamille.FA_Frais01FR_Rem01REM_Type.GetValueOrDefault(),
        fFamille.FA_Frais01FR_Rem01REM_Valeur.GetValueOrDefault(),
        fFamille.FA_Frais01FR_Rem02REM_Type.GetValueOrDefault(),
        fFamille.FA_Frais01FR_Rem02REM_Valeur.GetValueOrDefault(),
        fFamille.FA_Frais01FR_Rem03REM_Type.GetValueOrDefault(),
        fFamille.FA_Frais01FR_Rem03REM_Valeur.GetValueOrDefault());
      MapInsertFraisFixe(
        article.FraisFixe2,
        () => fArticle.AR_Frais02FR_Denomination,
        s => fArticle.AR_Frais02FR_Denomination = s,
        s => fArticle.AR_Frais02FR_Rem01REM_Type = s,
        s => fArticle.AR_Frais02FR_Rem01REM_Valeur = s,
        s => fArticle.AR_Frais02FR_Rem02REM_Type = s,
        s => fArticle.AR_Frais02FR_Rem02REM_Valeur = s,
        s => fArticle.AR_Frais02FR_Rem03REM_Type = s,
        s => fArticle.AR_Frais02FR_Rem03REM_Valeur = s,
        fFamille.FA_Frais02FR_Denomination,
        fFamille.FA_Frais02FR_Rem01REM_Type.GetValueOrDefault(),
        fFamille.FA_Frais02FR_Rem01REM_Valeur.GetValueOrDefault(),
        fFamille.FA_Frais02FR_Rem02REM_Type.GetValueOrDefault(),
        fFamille.FA_Frais02FR_Rem02REM_Valeur.GetValueOrDefault(),
        fFamille.FA_Frais02FR_Rem03REM_Type.GetValueOrDefault(),
        fFamille.FA_Frais02FR_Rem03REM_Valeur.GetValueOrDefault());
      MapInsertFraisFixe(
        article.FraisFixe3,
        () => fArticle.AR_Frais03FR_Denomination,
        s => fArticle.AR_Frais03FR_Denomination = s,
        s => fArticle.AR_Frais03FR_Rem01REM_Type = s,
        s => fArticle.AR_Frais03FR_Rem01REM_Valeur = s,
        s => fArticle.AR_Frais03FR_Rem02REM_Type = s,
        s => fArticle.AR_Frais03FR_Rem02REM_Valeur = s,
        s => fArticle.AR_Frais03FR_Rem03REM_Type = s,
        s => fArticle.AR_Frais03FR_Rem03REM_Valeur = s,
        fFamille.FA_Frais03FR_Denomination,
        fFamille.FA_Frais03FR_Rem01REM_Type.GetValueOrDefault(),
        fFamille.FA_Frais03FR_Rem01REM_Valeur.GetValueOrDefault(),
        fFamille.FA_Frais03FR_Rem02REM_Type.GetValueOrDefault(),
        fFamille.FA_Frais03FR_Rem02REM_Valeur.GetValueOrDefault(),
        fFamille.FA_Frais03FR_Rem03REM_Type.GetValueOrDefault(),
        fFamille.FA_Frais03FR_Rem03REM_Valeur.GetValueOrDefault());
    }

    /// <summary>
    /// Applies the update rules to the three fee blocks. There is no family fallback here, and a
    /// null block leaves its stored columns unchanged.
    /// </summary>
    private void MapUpdateFraisFixe(F_ARTICLE fArticle, Article article)
    {
      MapUpdateFraisFixe(article.FraisFixe1,
        () => fArticle.AR_Frais01FR_Denomination,
        s => fArticle.AR_Frais01FR_Denomination = s,
        s => fArticle.AR_Frais01FR_Rem01REM_Type = s,
        s => fArticle.AR_Frais01FR_Rem01REM_Valeur = s,
        s => fArticle.AR_Frais01FR_Rem02REM_Type = s,
        s => fArticle.AR_Frais01FR_Rem02REM_Valeur = s,
        s => fArticle.AR_Frais01FR_Rem03REM_Type = s,
        s => fArticle.AR_Frais01FR_Rem03REM_Valeur = s);
      MapUpdateFraisFixe(article.FraisFixe2,
        () => fArticle.AR_Frais02FR_Denomination,
        s => fArticle.AR_Frais02FR_Denomination = s,
        s => fArticle.AR_Frais02FR_Rem01REM_Type = s,
        s => fArticle.AR_Frais02FR_Rem01REM_Valeur = s,
        s => fArticle.AR_Frais02FR_Rem02REM_Type = s,
        s => fArticle.AR_Frais02FR_Rem02REM_Valeur = s,
        s => fArticle.AR_Frais02FR_Rem03REM_Type = s,
        s => fArticle.AR_Frais02FR_Rem03REM_Valeur = s);
      MapUpdateFraisFixe(article.FraisFixe3,
        () => fArticle.AR_Frais03FR_Denomination,
        s => fArticle.AR_Frais03FR_Denomination = s,
        s => fArticle.AR_Frais03FR_Rem01REM_Type = s,
        s => fArticle.AR_Frais03FR_Rem01REM_Valeur = s,
        s => fArticle.AR_Frais03FR_Rem02REM_Type = s,
        s => fArticle.AR_Frais03FR_Rem02REM_Valeur = s,
        s => fArticle.AR_Frais03FR_Rem03REM_Type = s,
        s => fArticle.AR_Frais03FR_Rem03REM_Valeur = s);
    }

    /// <summary>
    /// Updates one fee block on an existing row. A null Intitule keeps the stored name, while any
    /// non-null value, even empty, replaces it. The DTO's slots are then compacted in place by
    /// RangeFraisFixe, so the caller's FraisFixe is modified.
    /// </summary>
    private void MapUpdateFraisFixe(FraisFixe fraisFixe,
      Func<string> getterFraisFixeDenomination,
      Action<string> setterFraisFixeDenomination,
      Action<short> setterFraisFixeType1,
      Action<decimal> setterFraisFixeValeur1,
      Action<short> setterFraisFixeType2,
      Action<decimal> setterFraisFixeValeur2,
      Action<short> setterFraisFixeType3,
      Action<decimal> setterFraisFixeValeur3)
    {
      if (fraisFixe != null)
      {
        if (fraisFixe.Intitule != null)
        {
          setterFraisFixeDenomination(fraisFixe.Intitule.LimitText(21));
        }

        RangeFraisFixe(fraisFixe);
        // The getter reads the name as it stands after the possible update above. When that name
        // is empty, all three slots are written as 0 and 0.
        MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type1, fraisFixe.Valeur1, setterFraisFixeType1, setterFraisFixeValeur1);
        MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type2, fraisFixe.Valeur2, setterFraisFixeType2, setterFraisFixeValeur2);
        MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type3, fraisFixe.Valeur3, setterFraisFixeType3, setterFraisFixeValeur3);
      }
    }

    /// <summary>
    /// Writes one fee slot. It keeps the slot's value and type only when the value is non-zero and
    /// the block has a name; otherwise it writes 0 for both, so a named block with value 0 in a
    /// slot stores type 0 as well.
    /// </summary>
    private void MapUpdateFraisFixeValeurEtType(Func<string> getterFraisFixeDenomination, TypeFrais typeFraisFixeArticle, decimal valeurFraisFixeArticle, Action<short> setterFraisFixeType, Action<decimal> setterFraisFixeValeur)
    {
      if (valeurFraisFixeArticle != 0 && !string.IsNullOrEmpty(getterFraisFixeDenomination()))
      {
        setterFraisFixeValeur(valeurFraisFixeArticle);
        setterFraisFixeType((short)typeFraisFixeArticle);
      }
      else
      {
        setterFraisFixeValeur(0);
        setterFraisFixeType(0);
      }
    }

    /// <summary>
    /// Inserts one fee block by merging the DTO with the family. A null DTO copies the family's
    /// block as it is. Otherwise the name comes from the DTO, or from the family when the DTO name
    /// is blank.
    /// </summary>
    private void MapInsertFraisFixe(FraisFixe fraisFixeDto,
      Func<string> getterFArticleAR_FraisFR_Denomination,
      Action<string> setterFArticleAR_FraisFR_Denomination,
      Action<short> setterFArticleAR_FraisFR_Rem01REM_Type,
      Action<decimal> setterFArticleAR_FraisFR_Rem01REM_Valeur,
      Action<short> setterFArticleAR_FraisFR_Rem02REM_Type,
      Action<decimal> setterFArticleAR_FraisFR_Rem02REM_Valeur,
      Action<short> setterFArticleAR_FraisFR_Rem03REM_Type,
      Action<decimal> setterFArticleAR_FraisFR_Rem03REM_Valeur,
      string fFamilleFraisFR_Denomination,
      short fFamilleFA_FraisFR_Rem01RemType,
      decimal fFamilleFA_FraisFR_Rem01Valeur,
      short fFamilleFA_FraisFR_Rem02RemType,
      decimal fFamilleFA_FraisFR_Rem02Valeur,
      short fFamilleFA_FraisFR_Rem03RemType,
      decimal fFamilleFA_FraisFR_Rem03Valeur)
    {
      if (fraisFixeDto == null)
      {
        setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
        setterFArticleAR_FraisFR_Rem01REM_Type(fFamilleFA_FraisFR_Rem01RemType);
        setterFArticleAR_FraisFR_Rem01REM_Valeur(fFamilleFA_FraisFR_Rem01Valeur);
        setterFArticleAR_FraisFR_Rem02REM_Type(fFamilleFA_FraisFR_Rem02RemType);
        setterFArticleAR_FraisFR_Rem02REM_Valeur(fFamilleFA_FraisFR_Rem02Valeur);
        setterFArticleAR_FraisFR_Rem03REM_Type(fFamilleFA_FraisFR_Rem03RemType);
        setterFArticleAR_FraisFR_Rem03REM_Valeur(fFamilleFA_FraisFR_Rem03Valeur);
        return;
      }

      // A name made only of spaces counts as blank here and takes the family's name.
      if (string.IsNullOrWhiteSpace(fraisFixeDto.Intitule))
      {
        setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
      }
      else
      {
        setterFArticleAR_FraisFR_Denomination(fraisFixeDto.Intitule.LimitText(21));
      }

      // When the resulting name is empty, the slots keep the zero values set by GetNewF_ARTICLE
      // rather than the family's.
      if (!string.IsNullOrEmpty(getterFArticleAR_FraisFR_Denomination()))
      {
        RangeFraisFixe(fraisFixeDto);

        // Slots are taken after compaction. For DTO values (0, 5, 0), slot 1 gets (Type2, 5) from
        // the DTO, and slots 2 and 3, now 0, take the family's slot 2 and 3 values.
        MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem01REM_Type, setterFArticleAR_FraisFR_Rem01REM_Valeur, fFamilleFA_FraisFR_Rem01RemType, fFamilleFA_FraisFR_Rem01Valeur, fraisFixeDto.Type1, fraisFixeDto.Valeur1);
        MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem02REM_Type, setterFArticleAR_FraisFR_Rem02REM_Valeur, fFamilleFA_FraisFR_Rem02RemType, fFamilleFA_FraisFR_Rem02Valeur, fraisFixeDto.Type2, fraisFixeDto.Valeur2);
        MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem03REM_Type, setterFArticleAR_FraisFR_Rem03REM_Valeur, fFamilleFA_FraisFR_Rem03RemType, fFamilleFA_FraisFR_Rem03Valeur, fraisFixeDto.Type3, fraisFixeDto.Valeur3);
      }
    }

    /// <summary>
    /// Filler used by RangeFraisFixe for empty slots: type Montant with value 0.
    /// </summary>
    private Tuple<TypeFrais, decimal> GetTypeFraisValeurDefaut()
    {
      return new Tuple<TypeFrais, decimal>(TypeFrais.Montant, 0);
    }

    /// <summary>
    /// Moves the non-zero fee slots to the front in their original order and fills the rest with
    /// (Montant, 0), writing the result back into the same FraisFixe. For slots (A, 0), (B, 3), (C,
    /// 7) the result is (B, 3), (C, 7), (Montant, 0). The type given to a zero-valued slot is not
    /// kept.
    /// </summary>
    private void RangeFraisFixe(FraisFixe fraisFixe)
    {
      List<Tuple<TypeFrais, decimal>> tupleList = new List<Tuple<TypeFrais, decimal>>();
      if (fraisFixe.Valeur1 != 0)
      {
        tupleList.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type1, fraisFixe.Valeur1));
      }
      if (fraisFixe.Valeur2 != 0)
      {
        tupleList.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type2, fraisFixe.Valeur2));
      }
      if (fraisFixe.Valeur3 != 0)
      {
        tupleList.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type3, fraisFixe.Valeur3));
      }
      while (tupleList.Count < 3)
      {
        tupleList.Add(GetTypeFraisValeurDefaut());
      }

      Tuple<TypeFrais, decimal> fraisFixeType1Valeur1 = tupleList[0];
      Tuple<TypeFrais, decimal> fraisFixeType2Valeur2 = tupleList[1];
      Tuple<TypeFrais, decimal> fraisFixeType3Valeur3 = tupleList[2];

      fraisFixe.Type1 = fraisFixeType1Valeur1.Item1;
      fraisFixe.Valeur1 = fraisFixeType1Valeur1.Item2;
      fraisFixe.Type2 = fraisFixeType2Valeur2.Item1;
      fraisFixe.Valeur2 = fraisFixeType2Valeur2.Item2;
      fraisFixe.Type3 = fraisFixeType3Valeur3.Item1;
      fraisFixe.Valeur3 = fraisFixeType3Valeur3.Item2;
    }

    /// <summary>
    /// A non-zero article value wins together with its type; a zero value takes both the type and
    /// the value from the family's matching slot.
    /// </summary>
    private void MapInsertFraisFixeTypeValeur(Action<short> setterFraisType, Action<decimal> setterFraisValeur, short fraisTypeFamille, decimal fraisValeurFamille, TypeFrais typeFrais, decimal fraisFixeValeur)
    {
      if (fraisFixeValeur != 0)
      {
        setterFraisType((short)typeFrais);
        setterFraisValeur(fraisFixeValeur);
      }
      else
      {
        setterFraisType(fraisTypeFamille);
        setterFraisValeur(fraisValeurFamille);
      }
    }

    /// <summary>
    /// Applies an article to its stored row for an update. When no row is passed, it is loaded by
    /// reference, so the reference must exist. AR_Ref, AR_Type, AR_Nomencl and AR_DateCreation are
    /// never written here; the fees follow the update rules with no family fallback.
    /// </summary>
    public F_ARTICLE MapUpDate(Article article, F_ARTICLE fArticle = null)
    {
      if (fArticle == null)
      {
        fArticle = GetF_ARTICLE(refArticle: article.Reference);
      }

      MapCommon(fArticle, article);

      ArticleStandard articleStandard = article as ArticleStandard;
      if (articleStandard != null)
      {
        fArticle.AR_Condition = articleStandard.IdConditionnement;
      }

      // Unlike MapInsert, a range article always gets conditionnement 0 on update, even with
      // IdGamme1 0. This block runs after the standard one, though an article only matches one of
      // the two.
      ArticleGamme articleGamme = article as ArticleGamme;
      if (articleGamme != null)
      {
        fArticle.AR_Gamme1 = (short)articleGamme.IdGamme1;
        fArticle.AR_Gamme2 = (short)articleGamme.IdGamme2;
        fArticle.AR_Condition = 0;
      }

      fArticle.AR_DateModif = DateTime.Today;

      MapUpdateFraisFixe(fArticle, article);

      return fArticle;
    }

    /// <summary>
    /// Builds the domain article from a stored row. AR_Type equal to Gamme gives an ArticleGamme;
    /// any other value, including null, gives an ArticleStandard. Nullable numbers become 0, and
    /// flag columns map to true only when they hold 1. Statistic fields may be blanked by
    /// MapArticleStatistiques, which runs last.
    /// </summary>
    public Article Map(F_ARTICLE fArticle)
    {
      Article article = null;
      ArticleGamme articleGamme;
      ArticleStandard articleStandard;
      if (fArticle.AR_Type == (short)TypeArticle.Gamme)
      {
        articleGamme = new ArticleGamme();
        article = articleGamme;

        articleGamme.IdGamme1 = fArticle.AR_Gamme1.GetValueOrDefault();
        articleGamme.IdGamme2 = fArticle.AR_Gamme2.GetValueOrDefault();
      }
      else
      {
        articleStandard = new ArticleStandard();
        article = articleStandard;

        articleStandard.IdConditionnement = fArticle.AR_Condition.GetValueOrDefault();
      }

      article.Reference = fArticle.AR_Ref;
      article.CodeBarres = fArticle.AR_CodeBarre;
      article.CodeEDI = fArticle.AR_EdiCode;
      article.CodeFamille = fArticle.FA_CodeFamille;
      article.Coefficient = fArticle.AR_Coef.GetValueOrDefault();
      article.Contremarque = fArticle.AR_Contremarque.HasValue ? (fArticle.AR_Contremarque.GetValueOrDefault() == 1) : false;
      article.DelaiLivraison = fArticle.AR_Delai.GetValueOrDefault();
      article.EstEnSommeil = fArticle.AR_Sommeil.HasValue ? (fArticle.AR_Sommeil.GetValueOrDefault() == 1) : false;
      article.FacturationForfait = fArticle.AR_FactForfait.HasValue ? (fArticle.AR_FactForfait.GetValueOrDefault() == 1) : false;
      article.FacturationPoids = fArticle.AR_FactPoids.HasValue ? (fArticle.AR_FactPoids.GetValueOrDefault() == 1) : false;
      article.Garantie = fArticle.AR_Garantie.GetValueOrDefault();
      article.HorsStatistique = fArticle.AR_HorsStat.HasValue ? (fArticle.AR_HorsStat.GetValueOrDefault() == 1) : false;
      article.IdCatalogue1 = (short)fArticle.CL_No1.GetValueOrDefault();
      article.IdCatalogue2 = (short)fArticle.CL_No2.GetValueOrDefault();
      article.IdCatalogue3 = (short)fArticle.CL_No3.GetValueOrDefault();
      article.IdCatalogue4 = (short)fArticle.CL_No4.GetValueOrDefault();
      article.IdUniteVente = fArticle.AR_UniteVen.GetValueOrDefault();
      article.Intitule = fArticle.AR_Design;
      article.Langue1 = fArticle.AR_Langue1;
      article.Langue2 = fArticle.AR_Langue2;
      article.NonImpression = fArticle.AR_NotImp.HasValue ? (fArticle.AR_NotImp.GetValueOrDefault() == 1) : false;
      article.Photo = fArticle.AR_Photo;
      article.PoidsBrut = fArticle.AR_PoidsBrut.GetValueOrDefault();
      article.PoidsNet = fArticle.AR_PoidsNet.GetValueOrDefault();
      article.PrixAchat = fArticle.AR_PrixAch.GetValueOrDefault();
      article.PrixVente = fArticle.AR_PrixVen.GetValueOrDefault();
      article.Publie = fArticle.AR_Publie.HasValue ? (fArticle.AR_Publie.GetValueOrDefault() == 1) : false;
      article.Statistique1 = fArticle.AR_Stat01;
      article.Statistique2 = fArticle.AR_Stat02;
      article.Statistique3 = fArticle.AR_Stat03;
      article.Statistique4 = fArticle.AR_Stat04;
      article.Statistique5 = fArticle.AR_Stat05;
      article.Transfere = fArticle.AR_Transfere.HasValue ? (fArticle.AR_Transfere.GetValueOrDefault() == 1) : false;
      article.TypeEscompte = (TypeEscompte)fArticle.AR_Escompte.GetValueOrDefault();
      article.TypeNomenclature = (TypeNomenclature)fArticle.AR_Nomencl.GetValueOrDefault();
      article.TypeSuiviStock = (TypeSuiviStock)fArticle.AR_SuiviStock.GetValueOrDefault();
      article.UnitePoids = (UnitePoids)fArticle.AR_UnitePoids.GetValueOrDefault();
      article.VenteAuDebit = fArticle.AR_VteDebit.HasValue ? (fArticle.AR_VteDebit.GetValueOrDefault() == 1) : false;
      article.PrixUnitaireNet = fArticle.AR_PUNet.GetValueOrDefault();
      article.EstEnPrixTTTC = (fArticle.AR_PrixTTC.GetValueOrDefault() == 1);
      article.Createur = fArticle.cbCreateur;
      // A null modification date falls back to DefaultCbModificationDateValue rather than leaving
      // an undefined date.
      article.DateModification = fArticle.cbModification.HasValue ? fArticle.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue;
      article.InfosLibres = new ListInfoLibre();
      // Free fields are copied item by item into a new ListInfoLibre, so adding or removing
      // entries on the article does not change the row's list.
      fArticle.GetInfoLibres().ForEach(o => article.InfosLibres.Add(o));

      MapFraisFixe(article, fArticle);

      // Both AutorisationModificationNomenclatureEnSaisie and SaisieVariable are read from
      // AR_SaisieVar, so a mapped article always has the two flags equal.
      article.AutorisationModificationNomenclatureEnSaisie = (fArticle.AR_SaisieVar.GetValueOrDefault() == 1);
      article.DateCreation = fArticle.AR_DateCreation.HasValue ? fArticle.AR_DateCreation.GetValueOrDefault() : MinDateValue;
      article.UtilisateurCreateur = null;
      article.Substitut = fArticle.AR_Substitut;
      article.CodeFiscal = fArticle.AR_CodeFiscal;
      article.Pays = fArticle.AR_Pays;
      article.SaisieVariable = (fArticle.AR_SaisieVar.GetValueOrDefault() == 1);
      article.CoutStandard = fArticle.AR_CoutStd;
      article.QuantiteCompose = fArticle.AR_QteComp;
      article.QuantiteOperatoire = fArticle.AR_QteOperatoire;
      article.Prevision = fArticle.AR_Prevision;
      article.Nature = (Nature)fArticle.AR_Nature.GetValueOrDefault();
      article.DelaiFabrication = fArticle.AR_DelaiFabrication;
      article.NombreColis = fArticle.AR_NbColis;
      article.DelaiPeremption = fArticle.AR_DelaiPeremption;
      article.DelaiSecurite = fArticle.AR_DelaiSecurite;
      article.Fictif = (fArticle.AR_Fictif.GetValueOrDefault() == 1);
      article.SousTraitance = (fArticle.AR_SousTraitance.GetValueOrDefault() == 1);
      article.TypeLancement = (TypeLancement)fArticle.AR_TypeLancement.GetValueOrDefault();

      // Runs after Statistique1 to Statistique5 are filled, because it reads them and may reset
      // some of them to empty.
      MapArticleStatistiques(article);

      return article;
    }

    /// <summary>
    /// Builds the StatistiqueArticles list for levels 1 to 5, each level number matching its
    /// StatistiqueN property, and replaces any previous list.
    /// </summary>
    private void MapArticleStatistiques(Article article)
    {
      List<ArticleStatistique> articleStatistiquesList = new List<ArticleStatistique>();

      AddToArticleStatistiqueList(article, a => a.Statistique1, (a, s) => a.Statistique1 = s, 1, articleStatistiquesList);
      AddToArticleStatistiqueList(article, a => a.Statistique2, (a, s) => a.Statistique2 = s, 2, articleStatistiquesList);
      AddToArticleStatistiqueList(article, a => a.Statistique3, (a, s) => a.Statistique3 = s, 3, articleStatistiquesList);
      AddToArticleStatistiqueList(article, a => a.Statistique4, (a, s) => a.Statistique4 = s, 4, articleStatistiquesList);
      AddToArticleStatistiqueList(article, a => a.Statistique5, (a, s) => a.Statistique5 = s, 5, articleStatistiquesList);

      article.StatistiqueArticles = articleStatistiquesList;
    }

    /// <summary>
    /// Turns one statistic value into a list entry. An empty value adds nothing. A value whose
    /// level has no cached label, or only a blank label, is dropped and the article's StatistiqueN
    /// property is set to empty. Otherwise the entry carries the level, the label and the value.
    /// The first call loads the label cache.
    /// </summary>
    private void AddToArticleStatistiqueList(Article article, Func<Article, string> getter, Action<Article, string> setter, int id, List<ArticleStatistique> list)
    {
      string intituleValeur = getter(article);

      if (!string.IsNullOrEmpty(intituleValeur))
      {
        IntituleStatistique intituleStatistique =
          IntituleStatistiqueCollection.FirstOrDefault(x => x.Id == id);

        if (string.IsNullOrWhiteSpace(intituleStatistique?.Intitule))
        {
          setter(article, string.Empty);
          return;
        }

        var articleStat = new ArticleStatistique
        {
          IdStatistique = id,
          Intitule = intituleStatistique == null ? "Intitulé inconnu" : intituleStatistique.Intitule,
          Valeur = intituleValeur
        };

        list.Add(articleStat);
      }
    }

    /// <summary>
    /// Always creates all three FraisFixe objects, even when the row's fee columns are empty. Null
    /// amounts become 0, and null types become the TypeFrais value 0.
    /// </summary>
    private void MapFraisFixe(Article article, F_ARTICLE fArticle)
    {
      article.FraisFixe1 = new FraisFixe
      {
        Intitule = fArticle.AR_Frais01FR_Denomination,
        Type1 = (TypeFrais)fArticle.AR_Frais01FR_Rem01REM_Type.GetValueOrDefault(),
        Valeur1 = fArticle.AR_Frais01FR_Rem01REM_Valeur.GetValueOrDefault(),
        Type2 = (TypeFrais)fArticle.AR_Frais01FR_Rem02REM_Type.GetValueOrDefault(),
        Valeur2 = fArticle.AR_Frais01FR_Rem02REM_Valeur.GetValueOrDefault(),
        Type3 = (TypeFrais)fArticle.AR_Frais01FR_Rem03REM_Type.GetValueOrDefault(),
        Valeur3 = fArticle.AR_Frais01FR_Rem03REM_Valeur.GetValueOrDefault()
      };

      article.FraisFixe2 = new FraisFixe
      {
        Intitule = fArticle.AR_Frais02FR_Denomination,
        Type1 = (TypeFrais)fArticle.AR_Frais02FR_Rem01REM_Type.GetValueOrDefault(),
        Valeur1 = fArticle.AR_Frais02FR_Rem01REM_Valeur.GetValueOrDefault(),
        Type2 = (TypeFrais)fArticle.AR_Frais02FR_Rem02REM_Type.GetValueOrDefault(),
        Valeur2 = fArticle.AR_Frais02FR_Rem02REM_Valeur.GetValueOrDefault(),
        Type3 = (TypeFrais)fArticle.AR_Frais02FR_Rem03REM_Type.GetValueOrDefault(),
        Valeur3 = fArticle.AR_Frais02FR_Rem03REM_Valeur.GetValueOrDefault()
      };

      article.FraisFixe3 = new FraisFixe
      {
        Intitule = fArticle.AR_Frais03FR_Denomination,
        Type1 = (TypeFrais)fArticle.AR_Frais03FR_Rem01REM_Type.GetValueOrDefault(),
        Valeur1 = fArticle.AR_Frais03FR_Rem01REM_Valeur.GetValueOrDefault(),
        Type2 = (TypeFrais)fArticle.AR_Frais03FR_Rem02REM_Type.GetValueOrDefault(),
        Valeur2 = fArticle.AR_Frais03FR_Rem02REM_Valeur.GetValueOrDefault(),
        Type3 = (TypeFrais)fArticle.AR_Frais03FR_Rem03REM_Type.GetValueOrDefault(),
        Valeur3 = fArticle.AR_Frais03FR_Rem03REM_Valeur.GetValueOrDefault()
      };
    }

    /// <summary>
    /// Prefills an article from a family for creation. Family flags, delays, catalogues, statistics
    /// and enums are copied; texts, prices and weights are emptied or zeroed; sale unit 1 and
    /// nomenclature Aucune are set, and the article starts as EstEnSommeil true. Fees, free fields
    /// and subtype fields are not touched.
    /// </summary>
    public void MapFFamilleDefaultValue(Article article, F_FAMILLE fFamille)
    {
      article.CodeBarres = null;
      article.CodeEDI = null;
      article.CodeFamille = fFamille.FA_CodeFamille;
      article.Coefficient = fFamille.FA_Coef.GetValueOrDefault();
      article.Contremarque = fFamille.FA_Contremarque.HasValue ? (fFamille.FA_Contremarque.Value == 1) : false;
      article.DelaiLivraison = fFamille.FA_Delai.GetValueOrDefault();
      article.EstEnSommeil = true;
      article.FacturationForfait = fFamille.FA_FactForfait.HasValue ? (fFamille.FA_FactForfait.Value == 1) : false;
      article.FacturationPoids = fFamille.FA_FactPoids.HasValue ? (fFamille.FA_FactPoids.Value == 1) : false;
      article.Garantie = fFamille.FA_Garantie.GetValueOrDefault();
      article.HorsStatistique = fFamille.FA_HorsStat.HasValue ? (fFamille.FA_HorsStat.Value == 1) : false;
      article.IdCatalogue1 = (short)fFamille.CL_No1.GetValueOrDefault();
      article.IdCatalogue2 = (short)fFamille.CL_No2.GetValueOrDefault();
      article.IdCatalogue3 = (short)fFamille.CL_No3.GetValueOrDefault();
      article.IdCatalogue4 = (short)fFamille.CL_No4.GetValueOrDefault();
      article.IdUniteVente = 1;
      article.Intitule = string.Empty;
      article.Langue1 = string.Empty;
      article.Langue2 = string.Empty;
      article.NonImpression = fFamille.FA_NotImp.HasValue ? (fFamille.FA_NotImp.Value == 1) : false;
      article.Photo = string.Empty;
      article.PoidsBrut = 0;
      article.PoidsNet = 0;
      article.PrixAchat = 0;
      article.PrixVente = 0;
      article.Publie = fFamille.FA_Publie.HasValue ? (fFamille.FA_Publie.Value == 1) : false;
      article.Reference = string.Empty;
      article.Statistique1 = fFamille.FA_Stat01 ?? string.Empty;
      article.Statistique2 = fFamille.FA_Stat02 ?? string.Empty;
      article.Statistique3 = fFamille.FA_Stat03 ?? string.Empty;
      article.Statistique4 = fFamille.FA_Stat04 ?? string.Empty;
      article.Statistique5 = fFamille.FA_Stat05 ?? string.Empty;
      article.Transfere = false;
      article.TypeEscompte = (TypeEscompte)fFamille.FA_Escompte.GetValueOrDefault();
      article.TypeNomenclature = TypeNomenclature.Aucune;
      article.TypeSuiviStock = (TypeSuiviStock)fFamille.FA_SuiviStock.GetValueOrDefault();
      article.UnitePoids = (UnitePoids)fFamille.FA_UnitePoids.GetValueOrDefault();
      article.VenteAuDebit = fFamille.FA_VteDebit.HasValue ? (fFamille.FA_VteDebit.Value == 1) : false;
    }

    /// <summary>
    /// Copies shared properties from one article onto another. Reference, CodeFamille, the fees,
    /// and fields such as Substitut, CodeFiscal, Pays, SaisieVariable and the nomenclature delays
    /// are left as they are on articleTo.
    /// </summary>
    public void CopyData(Article articleFrom, Article articleTo)
    {
      // Faire en sorte que TOUTES les propriétés d'un article soit modifiées par le param articleFrom
      articleTo.CodeBarres = articleFrom.CodeBarres;
      articleTo.CodeEDI = articleFrom.CodeEDI;
      articleTo.Coefficient = articleFrom.Coefficient;
      articleTo.Contremarque = articleFrom.Contremarque;
      articleTo.DelaiLivraison = articleFrom.DelaiLivraison;
      articleTo.EstEnSommeil = articleFrom.EstEnSommeil;
      articleTo.FacturationForfait = articleFrom.FacturationForfait;
      articleTo.FacturationPoids = articleFrom.FacturationPoids;
      articleTo.Garantie = articleFrom.Garantie;
      articleTo.HorsStatistique = articleFrom.HorsStatistique;
      articleTo.IdCatalogue1 = articleFrom.IdCatalogue1;
      articleTo.IdCatalogue2 = articleFrom.IdCatalogue2;
      articleTo.IdCatalogue3 = articleFrom.IdCatalogue3;
      articleTo.IdCatalogue4 = articleFrom.IdCatalogue4;
      articleTo.Intitule = articleFrom.Intitule;
      articleTo.IdUniteVente = articleFrom.IdUniteVente;
      articleTo.Langue1 = articleFrom.Langue1;
      articleTo.Langue2 = articleFrom.Langue2;
      articleTo.NonImpression = articleFrom.NonImpression;
      articleTo.Photo = articleFrom.Photo;
      articleTo.PoidsBrut = articleFrom.PoidsBrut;
      articleTo.PoidsNet = articleFrom.PoidsNet;
      articleTo.PrixAchat = articleFrom.PrixAchat;
      articleTo.PrixVente = articleFrom.PrixVente;
      articleTo.Publie = articleFrom.Publie;
      articleTo.Statistique1 = articleFrom.Statistique1;
      articleTo.Statistique2 = articleFrom.Statistique2;
      articleTo.Statistique3 = articleFrom.Statistique3;
      articleTo.Statistique4 = articleFrom.Statistique4;
      articleTo.Statistique5 = articleFrom.Statistique5;
      articleTo.Transfere = articleFrom.Transfere;
      articleTo.TypeEscompte = articleFrom.TypeEscompte;
      articleTo.TypeNomenclature = articleFrom.TypeNomenclature;
      articleTo.TypeSuiviStock = articleFrom.TypeSuiviStock;
      articleTo.UnitePoids = articleFrom.UnitePoids;
      articleTo.VenteAuDebit = articleFrom.VenteAuDebit;
      // This assigns the same list object, so later edits to the free fields of either article
      // show on both.
      articleTo.InfosLibres = articleFrom.InfosLibres;
      articleTo.Createur = articleFrom.Createur;
      articleTo.DateModification = articleFrom.DateModification;
      articleTo.EstEnPrixTTTC = articleFrom.EstEnPrixTTTC;

      // Subtype ids are copied only when both articles have the same TypeArticle; across types
      // they are left unchanged.
      if (articleFrom.TypeArticle == TypeArticle.Gamme && articleTo.TypeArticle == TypeArticle.Gamme)
      {
        var articleFromGamme = articleFrom as ArticleGamme;
        var articleToGamme = articleTo as ArticleGamme;

        articleToGamme.IdGamme1 = articleFromGamme.IdGamme1;
        articleToGamme.IdGamme2 = articleFromGamme.IdGamme2;
      }

      if (articleFrom.TypeArticle == TypeArticle.Standard && articleTo.TypeArticle == TypeArticle.Standard)
      {
        var articleFromStandard = articleFrom as ArticleStandard;
        var articleToStandard = articleTo as ArticleStandard;

        articleToStandard.IdConditionnement = articleFromStandard.IdConditionnement;
      }

      articleTo.DateCreation = articleFrom.DateCreation;
      articleTo.UtilisateurCreateur = articleFrom.UtilisateurCreateur;
    }

    /// <summary>
    /// Looks up a family by code, creating a repository when none is given. Returns the first
    /// match, or null when the code is unknown.
    /// </summary>
    private F_FAMILLE GetF_FAMILLE(string codeFamille, F_FAMILLERepository fFamilleRepository = null)
    {
      if (fFamilleRepository == null)
      {
        fFamilleRepository = GetNewF_FAMILLERepository();
      }

      return fFamilleRepository
        .GetByCriteria(new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, codeFamille))
        .FirstOrDefault();
    }

    /// <summary>
    /// Validates the range ids of a range article. Range 2 requires range 1, lot and serial
    /// tracking are refused, and each non-zero id must match exactly one P_GAMME row with cbMarq
    /// equal to the id and G_Type 0. Ids 0 and 3 fail on the first rule; ids 3 and 0 query only id
    /// 3.
    /// </summary>
    private void CheckGammes(ArticleGamme articleGamme)
    {
      P_GAMMERepository gammeRepository;
      if (articleGamme == null)
      {
        return;
      }

      if (articleGamme.IdGamme1 == 0 && articleGamme.IdGamme2 != 0)
      {
        throw new Exception(string.Format("L'article '{0}' ne peut pas avoir de gamme 2 sans avoir de gamme 1 !", articleGamme.Reference));
      }

      if (articleGamme.TypeSuiviStock == TypeSuiviStock.ParLot || articleGamme.TypeSuiviStock == TypeSuiviStock.Serialise)
      {
        throw new Exception(string.Format("Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec un article à gamme !", articleGamme.TypeSuiviStock, articleGamme.Reference));
      }

      gammeRepository = GetNewP_GAMMERepository();

      // The loop checks range 1 at index 0 and range 2 at index 1 with the same query; an id of 0
      // is skipped.
      for (short gammeIndice = 0; gammeIndice <= 1; gammeIndice++)
      {
        int idGamme = 0;
        if (gammeIndice == 0)
        {
          idGamme = articleGamme.IdGamme1;
        }
        else
        {
          idGamme = articleGamme.IdGamme2;
        }

        if (idGamme != 0)
        {
          Criteria criteriaCheckGammeId = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, idGamme);
          Criteria criteriaCheckGammeType = new CriteriaComparison("G_Type", ComparisonOperator.Equals, 0);
          Criteria criteriaCheckGamme = new CriteriaLogical(LogicalOperator.And, criteriaCheckGammeId, criteriaCheckGammeType);
          // A count of 0 and a count above 1 both fail, so a duplicated cbMarq would be rejected
          // as well.
          if (gammeRepository.GetCountByCriteria(criteriaCheckGamme) != 1)
          {
            throw new Exception(string.Format("La gamme '{0}' n'existe pas !", idGamme));
          }
        }
      }
    }

    /// <summary>
    /// Builds the row linking an article to one enumerated range value. indexGamme is stored as
    /// AG_Type, the reference and the enumerated value go through LimitText with 18 and 21, and
    /// cbCreateur gets the same constant as the other new rows here.
    /// </summary>
    public F_ARTGAMME Map(Article article, F_ENUMGAMME fEnumGamme, short indexGamme, Guid? guidCreateur)
    {
      return new F_ARTGAMME
      {
        AG_Type = indexGamme,
        AR_Ref = article.Reference.LimitText(18),
        EG_Enumere = fEnumGamme.EG_Enumere.LimitText(21),
        cbCreateur = "W100"
      };
    }

    /// <summary>
    /// Builds the F_ARTENUMREF rows for the range combinations of an article. When both lists are
    /// null or empty the result is null. With only first-range values there is one row per value
    /// with AG_No2 0. With both lists it is every pair, outer loop on range 1: 2 and 3 values give
    /// 6 rows. Unlike Map(F_ARTGAMME), the reference is stored without LimitText.
    /// </summary>
    public IList<F_ARTENUMREF> BuildCombinaisonsGammes(string referenceArticle, IList<GammeArticle> gamme1List, IList<GammeArticle> gamme2List, Guid? guidCreateur)
    {
      if (gamme1List == null || gamme1List.Count == 0)
      {
        if (gamme2List == null || gamme2List.Count == 0)
        {
          return null;
        }
      }

      IList<F_ARTENUMREF> result = new List<F_ARTENUMREF>();

      foreach (var gammeOne in gamme1List)
      {
        if (gamme2List == null || gamme2List.Count == 0)
        {
          F_ARTENUMREF fArtEnumRef = new F_ARTENUMREF();
          fArtEnumRef.AG_No1 = gammeOne.Id;
          fArtEnumRef.AG_No2 = 0;
          fArtEnumRef.AR_Ref = referenceArticle;
          fArtEnumRef.AE_Sommeil = 0;
          fArtEnumRef.cbCreateur = "W100";

          result.Add(fArtEnumRef);
        }
        else
        {
          foreach (var gammeTwo in gamme2List)
          {
            F_ARTENUMREF fArtEnumRef = new F_ARTENUMREF();
            fArtEnumRef.AG_No1 = gammeOne.Id;
            fArtEnumRef.AG_No2 = gammeTwo.Id;
            fArtEnumRef.AR_Ref = referenceArticle;
            fArtEnumRef.AE_Sommeil = 0;
            fArtEnumRef.cbCreateur = "W100";

            result.Add(fArtEnumRef);
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Maps a unit row to UniteVente; cbIndice must not be null, since .Value throws otherwise.
    /// </summary>
    public UniteVente Map(P_UNITE pUnite)
    {
      return new UniteVente()
      {
        Id = pUnite.cbIndice.Value,
        Nom = pUnite.U_Intitule,
        CodeEdi = pUnite.U_EdiCode
      };
    }

    /// <summary>
    /// Maps a catalogue row. CL_No and CL_NoParent must both be set because .Value is used on them;
    /// the creation date gets MinDateValue.
    /// </summary>
    public Catalogue Map(F_CATALOGUE fCatalogue)
    {
      return new Catalogue
      {
        Id = fCatalogue.CL_No.Value,
        Nom = fCatalogue.CL_Intitule,
        IdCatalogueParent = fCatalogue.CL_NoParent.Value,
        DateCreation = MinDateValue,
        UtilisateurCreateur = null
      };
    }

    /// <summary>
    /// Checks the four catalogue levels as one chain. After a 0, every later level must be 0 too.
    /// The first non-zero id must exist, and each next one must be among the children of the
    /// previous one. For (3, 7, 0, 0), catalogue 3 is loaded and 7 must be one of its children; (3,
    /// 0, 5, 0) throws at 5. The first id is not checked for being a top-level catalogue.
    /// </summary>
    private void CheckCatalogueHierarchie(List<short> catalogueIdList)
    {
      if (catalogueIdList == null)
      {
        return;
      }

      Catalogue catalogueParent = null;
      bool empty = false;
      bool first = false;
      foreach (short idCatalogue in catalogueIdList)
      {
        if (idCatalogue != 0 && empty)
        {
          throw new Exception(string.Format("Le catalogue '{0}' est défini alors qu'un de ses prédécesseur est vide !", idCatalogue));
        }

        if (idCatalogue == 0)
        {
          empty = true;
          continue;
        }

        if (catalogueParent == null)
        {
          if (!first)
          {
            // An id that this lookup does not find throws "inexistant".
            catalogueParent = Manager.Gecomaes.ArticleManager.GetCatalogue(idCatalogue);
            if (catalogueParent == null)
            {
              throw new Exception(string.Format("Le catalogue '{0}' est inexistant !", idCatalogue));
            }
            first = true;
          }
          else
          {
            throw new Exception(string.Format("Le catalogue '{0}' est inexistant !", idCatalogue));
          }
        }
        else
        {
          // The match is by Id among the SousCatalogues of the catalogue found one level up, and
          // it becomes the parent for the next level.
          Catalogue catalogueFils = catalogueParent.SousCatalogues.FirstOrDefault(o => o.Id == idCatalogue);
          if (catalogueFils == null)
          {
            throw new Exception(string.Format("Le catalogue '{0}' ne fait pas parti des sous catalogues du catalogue '{1}' !", idCatalogue, catalogueParent.Id));
          }

          catalogueParent = catalogueFils;
        }
      }
    }

    /// <summary>
    /// Null-tolerant child lookup: returns null when the parent is null, when it has no child list,
    /// or when no child has that id.
    /// </summary>
    private Catalogue GetSousCatalogue(Catalogue catalogueParent, short idCatalogueFils)
    {
      if (catalogueParent == null)
      {
        return null;
      }

      IList<Catalogue> sousCatalogues = catalogueParent.SousCatalogues;

      if (sousCatalogues == null)
      {
        return null;
      }

      return sousCatalogues.FirstOrDefault(o => o.Id == idCatalogueFils);
    }

    /// <summary>
    /// Maps a statistic label row; cbIndice becomes Niveau and must not be null.
    /// </summary>
    internal StatistiqueArticle Map(P_INTSTATART pIntStatArt)
    {
      return new StatistiqueArticle()
      {
        Intitule = pIntStatArt.P_IntStatArt,
        Niveau = pIntStatArt.cbIndice.Value
      };
    }

    /// <summary>
    /// Maps an enumerated statistic value; SA_Champ, the parent level, must not be null.
    /// </summary>
    public ValeurStatistiqueArticle Map(F_ENUMSTATART fEnumStatArt)
    {
      return new ValeurStatistiqueArticle()
      {
        IndexStatistiqueParent = fEnumStatArt.SA_Champ.Value,
        Intitule = fEnumStatArt.SA_Enumere
      };
    }

    /// <summary>
    /// Pairs a label row and a value row into an ArticleStatistique. Here a null cbIndice gives
    /// IdStatistique 0 instead of throwing.
    /// </summary>
    public ArticleStatistique Map(P_INTSTATART pIntStatArt, F_ENUMSTATART fEnumStatArt)
    {
      return new ArticleStatistique
      {
        IdStatistique = pIntStatArt.cbIndice.GetValueOrDefault(),
        Intitule = pIntStatArt.P_IntStatArt,
        Valeur = fEnumStatArt.SA_Enumere
      };
    }

    /// <summary>
    /// Writes an enumerated value into the AR_StatNN column picked by the label's level. Levels 1
    /// to 5 each have a column. Level 0, which is also what a null cbIndice gives, throws
    /// ArgumentException. Any other level, such as 6 or a negative one, changes nothing.
    /// </summary>
    public void MapStatistiques(F_ARTICLE fArticle, P_INTSTATART intStatArt, F_ENUMSTATART enumStatArt)
    {
      switch (intStatArt.cbIndice.GetValueOrDefault()) // Attention retourne 0 si non rempli par le smiley de SAGE
      {
        case 1:
          fArticle.AR_Stat01 = enumStatArt.SA_Enumere;
          break;
        case 2:
          fArticle.AR_Stat02 = enumStatArt.SA_Enumere;
          break;
        case 3:
          fArticle.AR_Stat03 = enumStatArt.SA_Enumere;
          break;
        case 4:
          fArticle.AR_Stat04 = enumStatArt.SA_Enumere;
          break;
        case 5:
          fArticle.AR_Stat05 = enumStatArt.SA_Enumere;
          break;
        case 0:
          throw new ArgumentException("L'intitulé de statistique " + intStatArt.P_IntStatArt + " a un cbIndice valant 0");
        default:
          break;
      }
    }

    /// <summary>
    /// Builds a one-value StatistiqueArticle from a result row. DBNull gives level 0 and empty
    /// strings. The level is cast straight from object to short, which succeeds only when the
    /// column holds an Int16; another numeric type throws InvalidCastException.
    /// </summary>
    internal StatistiqueArticle MapStatistiqueRow(DataRow dataRow)
    {
      StatistiqueArticle statistiqueArticle = new StatistiqueArticle();
      statistiqueArticle.Niveau = (short)(dataRow[StatistiqueFieldNameIndex] != DBNull.Value ? dataRow[StatistiqueFieldNameIndex] : (short)0);
      statistiqueArticle.Intitule = (string)(dataRow[StatistiqueFieldNameIntitule] != DBNull.Value ? dataRow[StatistiqueFieldNameIntitule] : string.Empty);

      ValeurStatistiqueArticle valeurStatistiqueArticle = new ValeurStatistiqueArticle();
      statistiqueArticle.Valeurs.Add(valeurStatistiqueArticle);
      // The value points back at the same level as its statistic.
      valeurStatistiqueArticle.IndexStatistiqueParent = statistiqueArticle.Niveau;
      valeurStatistiqueArticle.Intitule = (string)(dataRow[StatistiqueFieldNameIntituleValeur] != DBNull.Value ? dataRow[StatistiqueFieldNameIntituleValeur] : string.Empty);

      return statistiqueArticle;
    }

    /// <summary>
    /// Maps a supplier link. The conversion divisor and the unit default to 1 when null, not 0; the
    /// other numbers default to 0, and the main-supplier flag is true only for 1.
    /// </summary>
    internal ArticleFournisseur Map(F_ARTFOURNISS fArtFourniss)
    {
      return new ArticleFournisseur
      {
        CodeBarres = fArtFourniss.AF_CodeBarre,
        Colisage = fArtFourniss.AF_Colisage.GetValueOrDefault(),
        Conversion = fArtFourniss.AF_Conversion.GetValueOrDefault(),
        DiviseurConversion = fArtFourniss.AF_ConvDiv.GetValueOrDefault(1),
        DelaiApprovisionementEnJours = fArtFourniss.AF_DelaiAppro.GetValueOrDefault(),
        EstFournisseurPrincipal = (fArtFourniss.AF_Principal.GetValueOrDefault() == 1 ? true : false),
        Gamme = fArtFourniss.EG_Champ.GetValueOrDefault(),
        GarantieEnMois = fArtFourniss.AF_Garantie.GetValueOrDefault(),
        IdArticle = fArtFourniss.AR_Ref,
        IdDevise = fArtFourniss.AF_Devise.GetValueOrDefault(),
        IdFournisseur = fArtFourniss.CT_Num,
        IdUnite = fArtFourniss.AF_Unite.GetValueOrDefault(1),
        PrixAchat = fArtFourniss.AF_PrixAch.GetValueOrDefault(),
        PrixAchatDevise = fArtFourniss.AF_PrixDev.GetValueOrDefault(),
        QuantiteMini = fArtFourniss.AF_QteMini.GetValueOrDefault(),
        ReferenceFournisseur = fArtFourniss.AF_RefFourniss,
        Remise = fArtFourniss.AF_Remise.GetValueOrDefault(),
        TypeRemise = (TypeRemise)fArtFourniss.AF_TypeRem.GetValueOrDefault(),
        TypeTarification = (TypeTarificationFournisseur)fArtFourniss.AF_QteMont.GetValueOrDefault(),

        Createur = fArtFourniss.cbCreateur,
        DateModification = fArtFourniss.cbModification.HasValue ? fArtFourniss.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue,
        DateCreation = MinDateValue,
        UtilisateurCreateur = null,
      };
    }

    /// <summary>
    /// Maps a bill-of-material line. Null strings become empty, flags are true only for 1, and the
    /// depot number is cast to short.
    /// </summary>
    public NomenclatureArticle Map(F_NOMENCLAT fNomenclat)
    {
      return new NomenclatureArticle
      {
        EstQuantiteVariable = fNomenclat.NO_Type.HasValue ? (fNomenclat.NO_Type.Value == 1) : false,
        EstSousTraitance = fNomenclat.NO_SousTraitance.HasValue ? (fNomenclat.NO_SousTraitance.Value == 1) : false,
        IdDepot = (short)fNomenclat.DE_No.GetValueOrDefault(),
        IdGamme1 = fNomenclat.AG_No1.GetValueOrDefault(),
        IdGamme2 = fNomenclat.AG_No2.GetValueOrDefault(),
        Operation = fNomenclat.NO_Operation ?? string.Empty,
        IndexOrdre = fNomenclat.NO_Ordre.GetValueOrDefault(),
        Quantite = fNomenclat.NO_Qte.GetValueOrDefault(),
        refArticleComposant = fNomenclat.NO_RefDet ?? string.Empty,
        RefArticleCompose = fNomenclat.AR_Ref ?? string.Empty,
        IdGamme1Compose = fNomenclat.AG_No1Comp.GetValueOrDefault(),
        IdGamme2Compose = fNomenclat.AG_No2Comp.GetValueOrDefault(),
        PourcentageRepartition = fNomenclat.NO_Repartition.GetValueOrDefault(),

        Createur = fNomenclat.cbCreateur,
        DateModification = fNomenclat.cbModification.HasValue ? fNomenclat.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue,
        DateCreation = MinDateValue,
        UtilisateurCreateur = null,
      };
    }

    /// <summary>
    /// Copies the family's attributes onto the article row, including FA_CodeFamille. MapInsert
    /// calls it only when useSageProcess is true, after MapCommon, so these values override the
    /// article's.
    /// </summary>
    private void MapFamille(F_ARTICLE fArticle, F_FAMILLE fFamille)
    {
      fArticle.AR_CodeFiscal = fFamille.FA_CodeFiscal;
      fArticle.AR_Coef = fFamille.FA_Coef;
      fArticle.AR_Contremarque = fFamille.FA_Contremarque;
      fArticle.AR_Delai = fFamille.FA_Delai;
      fArticle.AR_Escompte = fFamille.FA_Escompte;
      fArticle.AR_FactForfait = fFamille.FA_FactForfait;
      fArticle.AR_FactPoids = fFamille.FA_FactPoids;
      fArticle.AR_Garantie = fFamille.FA_Garantie;
      fArticle.AR_HorsStat = fFamille.FA_HorsStat;
      fArticle.AR_NotImp = fFamille.FA_NotImp;
      fArticle.AR_Pays = fFamille.FA_Pays;
      fArticle.AR_Publie = fFamille.FA_Publie;
      fArticle.AR_Stat01 = fFamille.FA_Stat01;
      fArticle.AR_Stat02 = fFamille.FA_Stat02;
      fArticle.AR_Stat03 = fFamille.FA_Stat03;
      fArticle.AR_Stat04 = fFamille.FA_Stat04;
      fArticle.AR_Stat05 = fFamille.FA_Stat05;
      fArticle.AR_UnitePoids = fFamille.FA_UnitePoids;
      fArticle.AR_VteDebit = fFamille.FA_VteDebit;
      fArticle.CL_No1 = fFamille.CL_No1;
      fArticle.CL_No2 = fFamille.CL_No2;
      fArticle.CL_No3 = fFamille.CL_No3;
      fArticle.CL_No4 = fFamille.CL_No4;
      fArticle.FA_CodeFamille = fFamille.FA_CodeFamille;
    }

    /// <summary>
    /// Writes every field shared by insert and update from the article onto the row. Negative
    /// coefficient, delay, warranty, weights and catalogue ids are stored as 0. Empty barcode and
    /// EDI code, and a blank substitute, are stored as null. Texts go through LimitText with the
    /// column's width.
    /// </summary>
    private void MapCommon(F_ARTICLE fArticle, Article article)
    {
      fArticle.AR_CodeBarre = string.IsNullOrEmpty(article.CodeBarres) ? null : article.CodeBarres.LimitText(18);
      fArticle.AR_Coef = article.Coefficient >= 0 ? article.Coefficient : 0;
      fArticle.AR_Contremarque = (short)(article.Contremarque ? 1 : 0);
      fArticle.AR_Delai = (short)(article.DelaiLivraison < 0 ? 0 : article.DelaiLivraison);

      fArticle.AR_Design = article.Intitule.LimitText(69);
      fArticle.AR_EdiCode = string.IsNullOrEmpty(article.CodeEDI) ? null : article.CodeEDI.LimitText(45);
      fArticle.AR_Escompte = (short)article.TypeEscompte;
      fArticle.AR_FactForfait = (short)(article.FacturationForfait ? 1 : 0);
      fArticle.AR_FactPoids = (short)(article.FacturationPoids ? 1 : 0);
      fArticle.AR_Garantie = (short)(article.Garantie < 0 ? 0 : article.Garantie);
      fArticle.AR_HorsStat = (short)(article.HorsStatistique ? 1 : 0);
      fArticle.AR_Langue1 = article.Langue1.LimitText(69);
      fArticle.AR_Langue2 = article.Langue2.LimitText(69);
      fArticle.AR_NotImp = (short)(article.NonImpression ? 1 : 0);
      fArticle.AR_Photo = string.IsNullOrEmpty(article.Photo) ? string.Empty : article.Photo;
      fArticle.AR_PoidsBrut = (article.PoidsBrut < 0 ? 0 : article.PoidsBrut);
      fArticle.AR_PoidsNet = (article.PoidsNet < 0 ? 0 : article.PoidsNet);
      fArticle.AR_PrixAch = article.PrixAchat;
      // A sale price of 0 is derived from the purchase price and the article's coefficient:
      // PrixAchat 10 with Coefficient 1.5 gives AR_PrixVen 15. A non-zero PrixVente is stored as
      // given.
      fArticle.AR_PrixVen = article.PrixVente != 0 ? article.PrixVente : article.PrixAchat * article.Coefficient;
      fArticle.AR_Publie = (short)(article.Publie ? 1 : 0);
      fArticle.AR_Sommeil = (short)(article.EstEnSommeil ? 1 : 0);

      // Null statistics become empty strings before LimitText(21), so these columns are never
      // null.
      fArticle.AR_Stat01 = (article.Statistique1 ?? string.Empty).LimitText(21);
      fArticle.AR_Stat02 = (article.Statistique2 ?? string.Empty).LimitText(21);
      fArticle.AR_Stat03 = (article.Statistique3 ?? string.Empty).LimitText(21);
      fArticle.AR_Stat04 = (article.Statistique4 ?? string.Empty).LimitText(21);
      fArticle.AR_Stat05 = (article.Statistique5 ?? string.Empty).LimitText(21);

      fArticle.AR_Transfere = (short)(article.Transfere ? 1 : 0);
      fArticle.AR_UnitePoids = (short)article.UnitePoids;
      fArticle.AR_UniteVen = article.IdUniteVente;
      fArticle.AR_VteDebit = (short)(article.VenteAuDebit ? 1 : 0);
      fArticle.CL_No1 = article.IdCatalogue1 < 0 ? 0 : article.IdCatalogue1;
      fArticle.CL_No2 = article.IdCatalogue2 < 0 ? 0 : article.IdCatalogue2;
      fArticle.CL_No3 = article.IdCatalogue3 < 0 ? 0 : article.IdCatalogue3;
      fArticle.CL_No4 = article.IdCatalogue4 < 0 ? 0 : article.IdCatalogue4;
      fArticle.FA_CodeFamille = article.CodeFamille;
      fArticle.AR_PUNet = article.PrixUnitaireNet;
      fArticle.AR_PrixTTC = (short)(article.EstEnPrixTTTC ? 1 : 0);
      fArticle.AR_SuiviStock = (short)article.TypeSuiviStock;
      fArticle.AR_Substitut = string.IsNullOrWhiteSpace(article.Substitut) ? null : article.Substitut.LimitText(18);
      fArticle.AR_CodeFiscal = article.CodeFiscal.LimitText(25);
      fArticle.AR_Pays = article.Pays;
      fArticle.AR_SaisieVar = (short)(article.SaisieVariable ? 1 : 0);
      fArticle.AR_CoutStd = article.CoutStandard;
      fArticle.AR_QteComp = article.QuantiteCompose;
      fArticle.AR_QteOperatoire = article.QuantiteOperatoire;
      fArticle.AR_Prevision = article.Prevision;
      fArticle.AR_Nature = (short)article.Nature;
      fArticle.AR_DelaiFabrication = article.DelaiFabrication;
      fArticle.AR_NbColis = article.NombreColis;
      fArticle.AR_DelaiPeremption = article.DelaiPeremption;
      fArticle.AR_DelaiSecurite = article.DelaiSecurite;
      fArticle.AR_Fictif = (short)(article.Fictif ? 1 : 0);
      fArticle.AR_SousTraitance = (short)(article.SousTraitance ? 1 : 0);
      fArticle.AR_TypeLancement = (short)article.TypeLancement;

      // infos libres
      if (article.InfosLibres != null)
      {
        foreach (var infoLibre in article.InfosLibres)
        {
          InfoLibre fArticleInfoLibre = fArticle.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);

          if (fArticleInfoLibre == null)
          {
            fArticle.AddInfoLibre(infoLibre);
          }
          else
          {
            fArticleInfoLibre.Value = infoLibre.Value;
          }
        }
      }
    }

    /// <summary>
    /// Each check below uses the same pattern: the table is queried only if it exists in the
    /// current schema, and SELECT TOP 1 1 returns 1 when a matching row is found. The verbatim
    /// interpolated string turns {{0}} into the {0} placeholder filled later.
    /// </summary>
    private void CheckPresenceDansF_GAMSTOCK(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkGamsStockQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_GAMSTOCK' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_GAMSTOCK WHERE AR_Ref = '{{0}}';";
      string formattedErrorString = "Il existe encore du stock pour une des gammes de l'article '{0}' !";

      ThrowExceptionIfPresence(idArticle, repository, checkGamsStockQuery, formattedErrorString);
    }

    private void CheckPresenceDansF_ARTSTOCK(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkGamsStockQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTSTOCK' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_ARTSTOCK WHERE AR_Ref = '{{0}}';";
      string formattedErrorString = "Il existe encore du stock pour l'article '{0}' !";

      ThrowExceptionIfPresence(idArticle, repository, checkGamsStockQuery, formattedErrorString);
    }

    /// <summary>
    /// Here the article is searched as a component through NO_RefDet, not through AR_Ref.
    /// </summary>
    private void CheckPresenceDansF_NOMENCLAT(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkGamsStockQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_NOMENCLAT' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_NOMENCLAT WHERE NO_RefDet = '{{0}}';";
      string formattedErrorString = "L'article '{0}' est associé à une ou plusieurs nomenclature !";

      ThrowExceptionIfPresence(idArticle, repository, checkGamsStockQuery, formattedErrorString);
    }

    /// <summary>
    /// Unlike GetNbPresencesDansF_DOCLIGNE below, which returns the result, this variant throws
    /// when the reference is found; both read the same template.
    /// </summary>
    private void CheckPresenceDansF_DOCLIGNE(string idArticle, IGenericRepositoryV1 repository)
    {
      string presenceInTableFDocLigneQuery = CheckPresenceInTableFDocLigneFormatedString;
      string formattedErrorString = "L'article '{0}' est associé à une ou plusieurs lignes de document !";

      ThrowExceptionIfPresence(idArticle, repository, presenceInTableFDocLigneQuery, formattedErrorString);
    }

    private bool GetNbPresencesDansF_DOCLIGNE(string idArticle, IGenericRepositoryV1 repository)
    {
      string presenceInTableFDocLigneQuery = CheckPresenceInTableFDocLigneFormatedString;

      return RefArticleExistInQueryResult(idArticle, repository, presenceInTableFDocLigneQuery);
    }

    private void CheckPresenceDansF_ABOLIGNE(string idArticle, IGenericRepositoryV1 repository)
    {
      string presenceInTableFDocLigneQuery = CheckPresenceInTableFAboLigneFormatedString;
      string formattedErrorString = "L'article '{0}' est associé à une ou plusieurs abonnements !";

      ThrowExceptionIfPresence(idArticle, repository, presenceInTableFDocLigneQuery, formattedErrorString);
    }

    private bool GetNbPresencesDansF_ABOLIGNE(string idArticle, IGenericRepositoryV1 repository)
    {
      string presenceInTableFDocLigneQuery = CheckPresenceInTableFAboLigneFormatedString;

      return RefArticleExistInQueryResult(idArticle, repository, presenceInTableFDocLigneQuery);
    }

    private void CheckPresenceF_LOTFIFO(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkF_LotFifoQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTFIFO' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_LOTFIFO WHERE AR_Ref = '{{0}}';";
      string formattedErrorString = "L'article '{0}' est associé à un lot ou une série !";

      ThrowExceptionIfPresence(idArticle, repository, checkF_LotFifoQuery, formattedErrorString);
    }

    private void CheckPresenceF_TARIF(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkF_LotFifoQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIF' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_TARIF WHERE AR_Ref = '{{0}}';";
      string formattedErrorString = "L'article '{0}' est associé à un tarif exceptionnel !";

      ThrowExceptionIfPresence(idArticle, repository, checkF_LotFifoQuery, formattedErrorString);
    }

    private void CheckPresenceF_TARIFSELECT(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkF_TarifSelectQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFSELECT' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_TARIFSELECT WHERE TS_Ref = '{{0}}' AND TS_Interes = 1;";
      string formattedErrorString = "L'article '{0}' est associé à un tarif exceptionnel !";

      ThrowExceptionIfPresence(idArticle, repository, checkF_TarifSelectQuery, formattedErrorString);
    }

    private void CheckPresenceF_PROJETPLANNING(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkF_TarifSelectQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETPLANNING' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_PROJETPLANNING WHERE AR_RefCompose = '{{0}}';";
      string formattedErrorString = "L'article '{0}' est associé à un planning de projet !";

      ThrowExceptionIfPresence(idArticle, repository, checkF_TarifSelectQuery, formattedErrorString);
    }

    private void CheckPresenceF_AGENDA(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkF_TarifSelectQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_AGENDA' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_AGENDA WHERE AG_Interes = '{{0}}' AND AG_Domaine = 4;";
      string formattedErrorString = "L'article '{0}' est associé à un agenda !";

      ThrowExceptionIfPresence(idArticle, repository, checkF_TarifSelectQuery, formattedErrorString);
    }

    private void CheckPresenceF_LOTSERIE(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkF_LotSerieQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTSERIE' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_LOTSERIE WHERE AR_Ref = '{{0}}'";
      string formattedErrorString = "L'article '{0}' est associé à un lot !";

      ThrowExceptionIfPresence(idArticle, repository, checkF_LotSerieQuery, formattedErrorString);
    }

    private void CheckPresenceDansF_TARIFGAM(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkF_TarifGamQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFGAM' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_TARIFGAM WHERE AR_Ref = '{{0}}';";
      string formattedErrorString = "L'article '{0}' est associé à un tarif de gamme !";

      ThrowExceptionIfPresence(idArticle, repository, checkF_TarifGamQuery, formattedErrorString);
    }

    private void CheckPresenceDansF_ARTGAMME(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkF_ArtGammeQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTGAMME' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_ARTGAMME WHERE AR_Ref = '{{0}}'";
      string formattedErrorString = "L'article '{0}' est associé à une gamme !";

      ThrowExceptionIfPresence(idArticle, repository, checkF_ArtGammeQuery, formattedErrorString);
    }

    private void CheckPresenceF_PROJETHISTO(string idArticle, IGenericRepositoryV1 repository)
    {
      string checkF_ProjetHistoQuery = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETHISTO' AND TABLE_SCHEMA = '{Context.SchemaName}')
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_PROJETHISTO WHERE AR_RefCompose = '{{0}}' OR AR_RefComposant = '{{0}}'";
      string formattedErrorString = "L'article '{0}' est associé à un historique de projet !";

      ThrowExceptionIfPresence(idArticle, repository, checkF_ProjetHistoQuery, formattedErrorString);
    }

    /// <summary>
    /// Throws when the query finds the reference. The message receives the raw id, while the query
    /// receives the escaped one.
    /// </summary>
    private void ThrowExceptionIfPresence(string idArticle, IGenericRepositoryV1 repository, string formatedQuery, string formatedErrorMessage)
    {
      if (RefArticleExistInQueryResult(idArticle, repository, formatedQuery))
      {
        throw new Exception(string.Format(formatedErrorMessage, idArticle));
      }
    }

    /// <summary>
    /// Runs a presence query and returns true when the first cell of the first row is a positive
    /// number. Single quotes in the reference are doubled before it goes into the SQL text, so O'X
    /// is written as 'O''X'. A null id gives an empty string in the query. A null DataTable or one
    /// with no rows, as when the guarded table does not exist, returns false.
    /// </summary>
    private bool RefArticleExistInQueryResult(string idArticle, IGenericRepositoryV1 repository, string formatedQuery)
    {
      int result = 0;

      string checkQuery = string.Format(formatedQuery, idArticle?.Replace("'", "''"));
      DataTable dataTable = repository.GetData(checkQuery);
      if (dataTable != null && dataTable.Rows.Count > 0)
      {
        result = Convert.ToInt32(dataTable.Rows[0][0]);
      }

      return (result > 0);
    }

    /// <summary>
    /// Returns the first row whose reference equals refArticle, or null when none matches.
    /// </summary>
    private F_ARTICLE GetF_ARTICLE(string refArticle)
    {
      return GetNewF_ARTICLERepository()
        .GetByCriteria(new CriteriaComparison("AR_ref", ComparisonOperator.Equals, refArticle))
        .FirstOrDefault();
    }

    /// <summary>
    /// Creates a row with every column given a value, so that columns which MapCommon and MapInsert
    /// never write, such as AR_CoefNouv, AR_PrixAchNouv, AR_DateApplication, AR_Raccourci, CO_No
    /// and RP_CodeDefaut, keep these defaults. Fee columns keep the zeros when their block ends up
    /// with no name.
    /// </summary>
    private F_ARTICLE GetNewF_ARTICLE()
    {
      // Supplies the value 1 to both AR_QteComp and AR_QteOperatoire; MapCommon later overwrites
      // both with the article's quantities.
      int gammeIndice = 1;
      return new F_ARTICLE
      {
        AR_CodeBarre = null,
        AR_CodeFiscal = string.Empty,
        AR_Coef = 0,
        AR_CoefNouv = 0,
        AR_Condition = 0,
        AR_Contremarque = 0,
        AR_CoutStd = 0,
        AR_DateApplication = MinDateValue,
        AR_DateCreation = DateTime.Today,
        AR_DateModif = DateTime.Today,
        AR_Delai = 0,
        AR_DelaiFabrication = 0,
        AR_DelaiPeremption = 0,
        AR_DelaiSecurite = 0,
        AR_Design = string.Empty,
        AR_EdiCode = null,
        AR_Escompte = 0,
        AR_FactForfait = 0,
        AR_FactPoids = 0,
        AR_Fictif = 0,
        AR_Frais01FR_Denomination = string.Empty,
        AR_Frais01FR_Rem01REM_Type = 0,
        AR_Frais01FR_Rem01REM_Valeur = 0,
        AR_Frais01FR_Rem02REM_Type = 0,
        AR_Frais01FR_Rem02REM_Valeur = 0,
        AR_Frais01FR_Rem03REM_Type = 0,
        AR_Frais01FR_Rem03REM_Valeur = 0,
        AR_Frais02FR_Denomination = string.Empty,
        AR_Frais02FR_Rem01REM_Type = 0,
        AR_Frais02FR_Rem01REM_Valeur = 0,
        AR_Frais02FR_Rem02REM_Type = 0,
        AR_Frais02FR_Rem02REM_Valeur = 0,
        AR_Frais02FR_Rem03REM_Type = 0,
        AR_Frais02FR_Rem03REM_Valeur = 0,
        AR_Frais03FR_Denomination = string.Empty,
        AR_Frais03FR_Rem01REM_Type = 0,
        AR_Frais03FR_Rem01REM_Valeur = 0,
        AR_Frais03FR_Rem02REM_Type = 0,
        AR_Frais03FR_Rem02REM_Valeur = 0,
        AR_Frais03FR_Rem03REM_Type = 0,
        AR_Frais03FR_Rem03REM_Valeur = 0,
        AR_Gamme1 = 0,
        AR_Gamme2 = 0,
        AR_Garantie = 0,
        AR_HorsStat = 0,
        AR_Langue1 = string.Empty,
        AR_Langue2 = string.Empty,
        AR_Nature = 2,
        AR_NbColis = 0,
        AR_Nomencl = 0,
        AR_NotImp = 0,
        AR_Pays = string.Empty,
        AR_Photo = string.Empty,
        AR_PoidsBrut = 0,
        AR_PoidsNet = 0,
        AR_Prevision = 0,
        AR_PrixAch = 0,
        AR_PrixAchNouv = 0,
        AR_PrixTTC = 0,
        AR_PrixVen = 0,
        AR_PrixVenNouv = 0,
        AR_Publie = 1,
        AR_PUNet = 0,
        AR_QteComp = gammeIndice,
        AR_QteOperatoire = gammeIndice,
        AR_Raccourci = null,
        AR_Ref = string.Empty,
        AR_SaisieVar = 0,
        AR_Sommeil = 0,
        AR_SousTraitance = 0,
        AR_Stat01 = string.Empty,
        AR_Stat02 = string.Empty,
        AR_Stat03 = string.Empty,
        AR_Stat04 = string.Empty,
        AR_Stat05 = string.Empty,
        AR_Substitut = null,
        AR_SuiviStock = 0,
        AR_Transfere = 0,
        AR_Type = 0,
        AR_TypeLancement = 0,
        AR_UnitePoids = 0,
        AR_UniteVen = 1,
        AR_VteDebit = 0,
        CL_No1 = 0,
        CL_No2 = 0,
        CL_No3 = 0,
        CL_No4 = 0,
        CO_No = 0,
        FA_CodeFamille = string.Empty,
        RP_CodeDefaut = null,
        cbCreateur = "W100"
      };
    }

    /// <summary>
    /// Validates the five statistic values against the reference list, indexed by level.
    /// GetStatistiqueList must not return two entries with the same Niveau, because ToDictionary
    /// throws on a duplicate key.
    /// </summary>
    private void CheckStatistiquesArticle(Article article)
    {
      Dictionary<short, StatistiqueArticle> dicoStatListParNiveau = Manager.Gecomaes.ArticleManager
        .GetStatistiqueList()
        .ToDictionary(o => o.Niveau, o => o);

      CheckStatistiqueArticle(dicoStatListParNiveau, 1, article.Statistique1);
      CheckStatistiqueArticle(dicoStatListParNiveau, 2, article.Statistique2);
      CheckStatistiqueArticle(dicoStatListParNiveau, 3, article.Statistique3);
      CheckStatistiqueArticle(dicoStatListParNiveau, 4, article.Statistique4);
      CheckStatistiqueArticle(dicoStatListParNiveau, 5, article.Statistique5);
    }

    /// <summary>
    /// An empty value passes. Otherwise the level must exist and one of its values must equal the
    /// text exactly, with case counted. "Rouge" at a level holding only "ROUGE" throws.
    /// </summary>
    private static void CheckStatistiqueArticle(Dictionary<short, StatistiqueArticle> dicoStatListParNiveau, short niveau, string libelleStatistique)
    {
      if (string.IsNullOrEmpty(libelleStatistique))
      {
        return;
      }

      StatistiqueArticle foundstat;
      bool hasError = false;

      if (!dicoStatListParNiveau.TryGetValue(niveau, out foundstat))
      {
        hasError = true;
      }
      else
      {
        hasError = !foundstat.Valeurs.Any(o => (o.Intitule == libelleStatistique));
      }

      if (hasError)
      {
        throw new Exception(string.Format("La statistique d'article '{0}' n'existe pas au niveau '{1}' !", libelleStatistique, niveau));
      }
    }

    /// <summary>
    /// Allows only letters, digits and the characters + - / . _ $ %. "AB-12/3" passes, while "AB
    /// 12" fails on the space. A null or empty reference matches the pattern, because * also
    /// matches nothing; CheckInfosArticle rejects blank references before calling this.
    /// </summary>
    internal static void CheckReferenceArticle(string refArticle)
    {
      string upperRefArticle = refArticle?.ToUpper() ?? string.Empty;
      if (!Regex.Match(upperRefArticle, @"^[A-Z0-9+\-/._\$\%]*$", RegexOptions.IgnoreCase).Success)
      {
        throw new Exception($@"La référence de l'article '{upperRefArticle}' contient les caractères interdits !");
      }
    }

    /// <summary>
    /// Gathers one check per enum property, adds the three TypeFrais checks for each fee block that
    /// is not null, and hands the whole list to EnumChecker to run. fraisFixe and name are declared
    /// inside the loop body, so each closure keeps the block and the label of its own pass.
    /// </summary>
    private void CheckEnumsValueValidity(Article article)
    {
      var checkableValues = new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue<TypeArticle>(article.TypeArticle, nameof(Article.TypeArticle)),
                () => EnumChecker.CheckIsValidPropertyValue<TypeEscompte>(article.TypeEscompte, nameof(Article.TypeEscompte)),
                () => EnumChecker.CheckIsValidPropertyValue<TypeNomenclature>(article.TypeNomenclature, nameof(Article.TypeNomenclature)),
                () => EnumChecker.CheckIsValidPropertyValue<TypeSuiviStock>(article.TypeSuiviStock, nameof(Article.TypeSuiviStock)),
                () => EnumChecker.CheckIsValidPropertyValue<UnitePoids>(article.UnitePoids, nameof(Article.UnitePoids))
            };

      var listFraisFixe = new List<Tuple<FraisFixe, string>>
            {
                new Tuple<FraisFixe, string>(article.FraisFixe1, nameof(article.FraisFixe1)),
                new Tuple<FraisFixe, string>(article.FraisFixe2, nameof(article.FraisFixe2)),
                new Tuple<FraisFixe, string>(article.FraisFixe3, nameof(article.FraisFixe3))
            };

      foreach (var tuple in listFraisFixe)
      {
        var fraisFixe = tuple.Item1;
        string name = tuple.Item2;
        if (fraisFixe != null)
        {
          checkableValues.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type1, name + " Type1"));
          checkableValues.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type2, name + " Type2"));
          checkableValues.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type3, name + " Type3"));
        }
      }

      EnumChecker.ExecuteCheckIsValidValueActions(checkableValues);
    }

    /// <summary>
    /// A null article is ignored; otherwise only its conditionnement is checked.
    /// </summary>
    private void CheckArticleStandard(ArticleStandard articleStandard)
    {
      if (articleStandard == null)
      {
        return;
      }

      CheckConditionnement(articleStandard.IdConditionnement, articleStandard.TypeSuiviStock);
    }

    /// <summary>
    /// A conditionnement id of 0 means none and skips every check. A non-zero id is refused for lot
    /// and serial tracking, and otherwise it is checked by ConditionnementHelper.CheckExists.
    /// </summary>
    private void CheckConditionnement(short idConditionnement, TypeSuiviStock typeSuiviStock)
    {
      if (idConditionnement != 0)
      {
        if (typeSuiviStock == TypeSuiviStock.ParLot || typeSuiviStock == TypeSuiviStock.Serialise)
        {
          throw new ArgumentException(string.Format("Un article dont le type de suivi de stock est égal à {0} ou {1} ne peut pas avoir de conditionnement !", TypeSuiviStock.ParLot, TypeSuiviStock.Serialise));
        }

        GetNewConditionnementHelper().CheckExists(idConditionnement);
      }
    }

    /// <summary>
    /// The factories below return a new instance on the shared Context at each call. Callers that
    /// run several queries, such as CheckRelationsArticle, keep one instance and pass it along.
    /// </summary>
    private IGenericRepositoryV1 GetNewGenericRepository()
    {
      return new GenericRepository(Context);
    }

    private F_FAMILLERepository GetNewF_FAMILLERepository()
    {
      return new F_FAMILLERepository(Context);
    }

    private F_ARTICLERepository GetNewF_ARTICLERepository()
    {
      return new F_ARTICLERepository(Context);
    }

    private P_GAMMERepository GetNewP_GAMMERepository()
    {
      return new P_GAMMERepository(Context);
    }

    private P_INTSTATARTRepository GetNewP_INTSTATARTRepository()
    {
      return new P_INTSTATARTRepository(Context);
    }

    private ConditionnementHelper GetNewConditionnementHelper()
    {
      return new ConditionnementHelper(Manager);
    }
  }
}
