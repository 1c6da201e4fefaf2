/*
 * Validates and prepares sales and purchase documents: enum and shipping-cost checks, lookups that
 * throw when a document, third party or quote-loss reason is missing, and checks on the payment
 * schedule. The schedule checks also rewrite the caller's list of payment conditions, and a raw
 * count query blocks changes once settlements exist. When a header's discount rate or shipping
 * cost changes between two header snapshots, an audit entry is built that names the document by
 * its type, date and third party. The small factory methods at the end create a fresh repository
 * or helper on each call from the shared Context or Manager.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
  internal partial class DocumentHelper : AbstractSageManagerable
  {
    /// <exception cref="T:System.ArgumentException"></exception>
    private void CheckFraisPortData(Document document)
    {
      // A new checker instance is created on every call, so no state carries over between
      // documents.
      GetNewFraisPortDocumentChecker().CheckFraisPortData(document);
    }

    /// <exception cref="T:System.ArgumentException"></exception>
    private void CheckEnumsValueValidity(Document document)
    {
      // Each property check is wrapped in its own action and handed to the executor together with
      // the property name used in the error text; both price-type properties are checked against
      // the same TypePrix enum.
      EnumChecker.ExecuteCheckIsValidValueActions((IEnumerable<Action>) new List<Action>()
      {
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<DomaineDocument>(document.Domaine, "Domaine")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<LangueSage>(document.Langue, "Langue")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<ProvenanceDocument>(document.Provenance, "Provenance")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<StatutDocument>(document.Statut, "Statut")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<TypeDocument>(document.TypeDocument, "TypeDocument")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<TypeFraisModeExpedition>(document.TypeFraisExpedition, "TypeFraisExpedition")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<TypeFrancoModeExpedition>(document.TypeFrancoPort, "TypeFrancoPort")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<TypePrix>(document.TypePrixFraisExpedition, "TypePrixFraisExpedition")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<TypePrix>(document.TypePrixFrancoPort, "TypePrixFrancoPort"))
      });
    }

    /// <exception cref="T:System.ArgumentException"></exception>
    internal Document GetDocumentThrowExceptionIfNullOrInUse(TypeDocument typeDocument, string numeroDocument)
    {
      // A null result means no document matches this type and number; that case throws before the
      // in-use check, which needs an actual document.
      Document document = this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
      if (document == null)
        throw new ArgumentException(string.Format("Le document {0} {1} n'existe pas !", (object) typeDocument, (object) numeroDocument));
      // A document that exists but is in use is also rejected with an ArgumentException, so
      // callers get one exception type for both failures.
      if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(document))
        throw new ArgumentException(string.Format("Le document {0} {1} est en cours d'utilisation !", (object) typeDocument, (object) numeroDocument));
      return document;
    }

    /// <summary>
    /// The list is validated and then changed in place. Every entry is stamped with the document's
    /// keys, and afterwards the list holds exactly one balance line. The list itself must not be
    /// null.
    /// </summary>
    internal void CheckConditionReglementDocument(
      Document document,
      List<ConditionReglementDocument> conditionsReglementDocument)
    {
      // Two or more balance lines are rejected. Zero is accepted because a default balance line is
      // appended further down.
      if (conditionsReglementDocument.Where<ConditionReglementDocument>((Func<ConditionReglementDocument, bool>) (c => c.Equilibre)).Count<ConditionReglementDocument>() > 1)
        throw new Exception("Il ne peut pas exister plusieurs lignes d'équilibre dans les conditions de paiement !");
      // Distinct makes each payment mode id be looked up only once; for ids 2, 2 and 5 only two
      // lookups run.
      IEnumerable<short> source = conditionsReglementDocument.Select<ConditionReglementDocument, short>((Func<ConditionReglementDocument, short>) (x => x.IdReglement)).Distinct<short>();
      List<short> shortList = new List<short>();
      foreach (short num in source)
      {
        if (this.Manager.Maestria.ModeReglementManager.GetByIndice(num) == null)
          shortList.Add(num);
      }
      // All unknown ids are gathered before throwing, so one message names them all; if ids 7 and
      // 9 are missing the text lists '7','9'.
      if (shortList.Count<short>() > 0)
        throw new Exception("Les modes de réglement " + string.Join(",", shortList.Select<short, string>((Func<short, string>) (o => string.Format("'{0}'", (object) o)))) + " n'existent pas !");
      // A non-balance line may set a percentage or an amount but not both; a line with both
      // non-zero is refused. The balance line is left out because its values are reset below.
      if (conditionsReglementDocument.Any<ConditionReglementDocument>((Func<ConditionReglementDocument, bool>) (o => !o.Equilibre && o.Pourcent != 0M && o.Montant != 0M)))
        throw new ArgumentException("Il n'est pas possible de définir les propriétés 'Montant' et 'Pourcent' sur un même ConditionReglementDocument !");
      // Overwrites whatever domain, type and number the caller supplied, so every condition is
      // tied to this document.
      conditionsReglementDocument.ForEach((Action<ConditionReglementDocument>) (o =>
      {
        o.DomaineDocument = document.Domaine;
        o.TypeDocument = document.TypeDocument;
        o.NumeroDocument = document.NumeroDocument;
      }));
      ConditionReglementDocument reglementDocument = conditionsReglementDocument.FirstOrDefault<ConditionReglementDocument>((Func<ConditionReglementDocument, bool>) (o => o.Equilibre));
      // Without a balance line, one is appended with the document date as payment date and payment
      // mode 1. This is the only step that makes the list longer.
      if (reglementDocument == null)
      {
        conditionsReglementDocument.Add(new ConditionReglementDocument()
        {
          DomaineDocument = document.Domaine,
          TypeDocument = document.TypeDocument,
          NumeroDocument = document.NumeroDocument,
          DatePaiement = document.Date,
          Equilibre = true,
          IdReglement = (short) 1
        });
      }
      else
      {
        // An existing balance line keeps its payment mode and date, but its percentage, amount and
        // currency amount are set to zero.
        reglementDocument.Pourcent = 0.0M;
        reglementDocument.Montant = 0.0M;
        reglementDocument.MontantDevise = 0.0M;
      }
    }

    /// <exception cref="T:System.Exception"></exception>
    internal void CheckValiditeConditionReglement(Document document)
    {
      // Only purchase and sales documents pass. The checks then run in order: posted invoice,
      // validated document, and finally the settlement query, so the database is hit only when the
      // cheaper checks pass.
      if (document.Domaine != DomaineDocument.Vente && document.Domaine != DomaineDocument.Achat)
        throw new Exception("L'échéancier n'est accessible que sur des documents d'achat et de vente !");
      if (document.TypeDocument == TypeDocument.FactureComptabiliseeAchat || document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
        throw new Exception("Il est impossible de modifier les réglements d'une facture comptabilisée !");
      if (document.EstValide)
        throw new Exception("Il est impossible de modifier les réglements d'un document validé !");
      // Once any settlement row exists for this number and type, the schedule can no longer be
      // edited.
      if (this.ExistFREGLECH(document.NumeroDocument, document.TypeDocument))
        throw new Exception("Il n'est pas possible de modifier l'échéancier sur un document ayant déjà des règlements !");
    }

    /// <exception cref="T:System.ArgumentNullException"></exception>
    private bool ExistFREGLECH(string numeroDocument, TypeDocument typeDocument)
    {
      // An empty number also raises ArgumentNullException, not only null.
      if (string.IsNullOrEmpty(numeroDocument))
        throw new ArgumentNullException(nameof (numeroDocument));
      // The schema prefix is inserted into the table name, and the document number and type are
      // sent as parameters. The NOLOCK hint reads the table without waiting on other transactions'
      // locks.
      DataTable data = this.GetNewGenericRepository().GetData(string.Format("SELECT COUNT(1) FROM {0}F_REGLECH WITH (NOLOCK) WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type", (object) this.Context.SchemaPrefix), (List<SqlParameter>) new List<SqlParameter>()
      {
        new SqlParameter("@DO_Piece", (object) numeroDocument),
        new SqlParameter("@DO_Type", (object) (short) typeDocument)
      });
      if (data != null)
      {
        DataRowCollection rows = data.Rows;
        int? count = rows != null ? new int?(rows.Count) : new int?();
        int num = 0;
        if (count.GetValueOrDefault() >= num & count.HasValue)
        {
          // COUNT(1) returns a single row whose first column holds the count; the method returns
          // true when it is above zero and false when it is DBNull.
          DataRow dataRow = data.Rows[0];
          if (dataRow[0] != DBNull.Value)
            return Convert.ToInt32(dataRow[0]) > 0;
        }
      }
      // When no table comes back the result is false, as if no settlement existed.
      return false;
    }

    /// <exception cref="T:System.ArgumentException"></exception>
    private Tiers GetTiersThrowExceptionIfNull(string numeroTiers)
    {
      // A null result from the third-party lookup is turned into an ArgumentException that names
      // the number that was searched.
      Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
      if (tiers == null)
        throw new ArgumentException("Le tiers " + numeroTiers + " n'existe pas !");
      return tiers;
    }

    private Guid? CheckGuidCreateur(Guid? guidCreateur)
    {
      // The caller must use the returned value, because the checker for the commercial-management
      // application may return something other than the guid passed in.
      return this.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
    }

    /// <summary>
    /// Copies the header field by field into a new object to keep a snapshot. cbMarq is not copied,
    /// so the clone's cbMarq is left at its default value.
    /// </summary>
    private F_DOCENTETE Clone(F_DOCENTETE fDocEntete)
    {
      return new F_DOCENTETE()
      {
        DO_Domaine = fDocEntete.DO_Domaine,
        DO_Type = fDocEntete.DO_Type,
        DO_Piece = fDocEntete.DO_Piece,
        DO_Date = fDocEntete.DO_Date,
        DO_Ref = fDocEntete.DO_Ref,
        DO_Tiers = fDocEntete.DO_Tiers,
        CO_No = fDocEntete.CO_No,
        DO_Period = fDocEntete.DO_Period,
        DO_Devise = fDocEntete.DO_Devise,
        DO_Cours = fDocEntete.DO_Cours,
        DE_No = fDocEntete.DE_No,
        LI_No = fDocEntete.LI_No,
        CT_NumPayeur = fDocEntete.CT_NumPayeur,
        DO_Expedit = fDocEntete.DO_Expedit,
        DO_NbFacture = fDocEntete.DO_NbFacture,
        DO_BLFact = fDocEntete.DO_BLFact,
        DO_TxEscompte = fDocEntete.DO_TxEscompte,
        DO_Reliquat = fDocEntete.DO_Reliquat,
        DO_Imprim = fDocEntete.DO_Imprim,
        CA_Num = fDocEntete.CA_Num,
        DO_Coord01 = fDocEntete.DO_Coord01,
        DO_Coord02 = fDocEntete.DO_Coord02,
        DO_Coord03 = fDocEntete.DO_Coord03,
        DO_Coord04 = fDocEntete.DO_Coord04,
        DO_Souche = fDocEntete.DO_Souche,
        DO_DateLivr = fDocEntete.DO_DateLivr,
        DO_Condition = fDocEntete.DO_Condition,
        DO_Tarif = fDocEntete.DO_Tarif,
        DO_Colisage = fDocEntete.DO_Colisage,
        DO_TypeColis = fDocEntete.DO_TypeColis,
        DO_Transaction = fDocEntete.DO_Transaction,
        DO_Langue = fDocEntete.DO_Langue,
        DO_Ecart = fDocEntete.DO_Ecart,
        DO_Regime = fDocEntete.DO_Regime,
        N_CatCompta = fDocEntete.N_CatCompta,
        DO_Ventile = fDocEntete.DO_Ventile,
        AB_No = fDocEntete.AB_No,
        DO_DebutAbo = fDocEntete.DO_DebutAbo,
        DO_FinAbo = fDocEntete.DO_FinAbo,
        DO_DebutPeriod = fDocEntete.DO_DebutPeriod,
        DO_FinPeriod = fDocEntete.DO_FinPeriod,
        CG_Num = fDocEntete.CG_Num,
        DO_Statut = fDocEntete.DO_Statut,
        DO_Heure = fDocEntete.DO_Heure,
        CA_No = fDocEntete.CA_No,
        CO_NoCaissier = fDocEntete.CO_NoCaissier,
        DO_Transfere = fDocEntete.DO_Transfere,
        DO_Cloture = fDocEntete.DO_Cloture,
        DO_NoWeb = fDocEntete.DO_NoWeb,
        DO_Attente = fDocEntete.DO_Attente,
        DO_Provenance = fDocEntete.DO_Provenance,
        CA_NumIFRS = fDocEntete.CA_NumIFRS,
        MR_No = fDocEntete.MR_No,
        DO_TypeFrais = fDocEntete.DO_TypeFrais,
        DO_ValFrais = fDocEntete.DO_ValFrais,
        DO_TypeLigneFrais = fDocEntete.DO_TypeLigneFrais,
        DO_TypeFranco = fDocEntete.DO_TypeFranco,
        DO_ValFranco = fDocEntete.DO_ValFranco,
        DO_TypeLigneFranco = fDocEntete.DO_TypeLigneFranco,
        DO_Taxe1 = fDocEntete.DO_Taxe1,
        DO_TypeTaux1 = fDocEntete.DO_TypeTaux1,
        DO_TypeTaxe1 = fDocEntete.DO_TypeTaxe1,
        DO_Taxe2 = fDocEntete.DO_Taxe2,
        DO_TypeTaux2 = fDocEntete.DO_TypeTaux2,
        DO_TypeTaxe2 = fDocEntete.DO_TypeTaxe2,
        DO_Taxe3 = fDocEntete.DO_Taxe3,
        DO_TypeTaux3 = fDocEntete.DO_TypeTaux3,
        DO_TypeTaxe3 = fDocEntete.DO_TypeTaxe3,
        DO_MajCpta = fDocEntete.DO_MajCpta,
        DO_Motif = fDocEntete.DO_Motif,
        CT_NumCentrale = fDocEntete.CT_NumCentrale,
        DO_Contact = fDocEntete.DO_Contact,
        DO_FactureElec = fDocEntete.DO_FactureElec,
        DO_TypeTransac = fDocEntete.DO_TypeTransac,
        DO_DateLivrRealisee = fDocEntete.DO_DateLivrRealisee,
        DO_DateExpedition = fDocEntete.DO_DateExpedition,
        DO_FactureFrs = fDocEntete.DO_FactureFrs,
        DO_PieceOrig = fDocEntete.DO_PieceOrig,
        DO_GUID = fDocEntete.DO_GUID,
        DO_EStatut = fDocEntete.DO_EStatut,
        DO_StatutBAP = fDocEntete.DO_StatutBAP,
        DO_DemandeRegul = fDocEntete.DO_DemandeRegul,
        ET_No = fDocEntete.ET_No,
        DO_Valide = fDocEntete.DO_Valide,
        DO_Coffre = fDocEntete.DO_Coffre,
        DO_CodeTaxe1 = fDocEntete.DO_CodeTaxe1,
        DO_CodeTaxe2 = fDocEntete.DO_CodeTaxe2,
        DO_CodeTaxe3 = fDocEntete.DO_CodeTaxe3,
        DO_TotalHT = fDocEntete.DO_TotalHT,
        cbCreateur = fDocEntete.cbCreateur,
        cbCreation = fDocEntete.cbCreation,
        cbCreationUser = fDocEntete.cbCreationUser,
        DO_TotalHTNet = fDocEntete.DO_TotalHTNet,
        DO_TotalTTC = fDocEntete.DO_TotalTTC,
        DO_NetAPayer = fDocEntete.DO_NetAPayer,
        DO_MontantRegle = fDocEntete.DO_MontantRegle,
        DO_RefPaiement = fDocEntete.DO_RefPaiement,
        DO_AdressePaiement = fDocEntete.DO_AdressePaiement,
        DO_PaiementLigne = fDocEntete.DO_PaiementLigne,
        DO_MotifDevis = fDocEntete.DO_MotifDevis
      };
    }

    /// <summary>
    /// Builds an audit entry only when the discount rate or the shipping cost differs between the
    /// two headers, and stores the old values. Two nulls count as equal, while null and 0 count as
    /// different. For example, an old rate of 2 and a new rate of 3 give "Taux escompte 2%". If
    /// neither value changed, the result is null.
    /// </summary>
    private TrackingInfo GetUpdateTrackingInfo(
      F_DOCENTETE fDocEntete,
      F_DOCENTETE oldFDocEntete,
      Guid? guidUtilisateur)
    {
      List<string> source = new List<string>();
      decimal? doTxEscompte = fDocEntete.DO_TxEscompte;
      decimal? nullable1 = oldFDocEntete.DO_TxEscompte;
      // A null old value is written as 0 because of GetValueOrDefault; an old null against a new 5
      // still records "Taux escompte 0%".
      if (!(doTxEscompte.GetValueOrDefault() == nullable1.GetValueOrDefault() & doTxEscompte.HasValue == nullable1.HasValue))
        source.Add(string.Format("Taux escompte {0}%", (object) oldFDocEntete.DO_TxEscompte.GetValueOrDefault()));
      decimal? doValFrais = fDocEntete.DO_ValFrais;
      decimal? nullable2 = oldFDocEntete.DO_ValFrais;
      if (!(doValFrais.GetValueOrDefault() == nullable2.GetValueOrDefault() & doValFrais.HasValue == nullable2.HasValue))
        source.Add(string.Format("Frais port {0}", (object) oldFDocEntete.DO_ValFrais.GetValueOrDefault()));
      // The description id is built from the old header through a document lookup that throws if
      // the document is missing or in use. The item id is taken from the new header's cbMarq.
      return source.Count != 0 ? new TrackingInfo()
      {
        Createur = "W100",
        DescriptionId = this.GetTrackingDescriptionId(oldFDocEntete, (TrackingHelper) null),
        DescriptionValeur = string.Join(" - ", (IEnumerable<string>) source),
        GuidUtilisateur = guidUtilisateur,
        ItemId = fDocEntete.cbMarq,
        NomTable = "F_DOCENTETE",
        TypeOperation = (byte) 2
      } : (TrackingInfo) null;
    }

    /// <exception cref="T:System.ArgumentException"></exception>
    private string GetTrackingDescriptionId(
      F_DOCENTETE fdocEntete,
      TrackingHelper trackingHelper = null)
    {
      // DO_Type.Value throws InvalidOperationException when the header has no type. The document
      // must exist and not be in use, and its third party must exist.
      Document documentThrowExceptionIfNullOrInUse = this.GetDocumentThrowExceptionIfNullOrInUse((TypeDocument) fdocEntete.DO_Type.Value, fdocEntete.DO_Piece);
      Tiers tiersThrowExceptionIfNull = this.GetTiersThrowExceptionIfNull(documentThrowExceptionIfNullOrInUse.NumeroTiers);
      if (trackingHelper == null)
        trackingHelper = this.GetNewTrackingHelper();
      List<string> stringList = new List<string>();
      stringList.Add(trackingHelper.GetUserFriendlyTrackedTypeDocument(documentThrowExceptionIfNullOrInUse));
      // The date is written with a two-digit day, month and year separated by slashes.
      stringList.Add("Date " + documentThrowExceptionIfNullOrInUse.Date.ToString("dd/MM/yy"));
      stringList.Add(GetUserFriendlyTiers(tiersThrowExceptionIfNull));
      // Null parts are removed before joining. A third party that is neither client nor supplier
      // therefore leaves two parts separated by " - ".
      stringList = stringList.Where<string>((Func<string, bool>) (o => o != null)).ToList<string>();
      return string.Join(" - ", (IEnumerable<string>) stringList);
    }

    /// <exception cref="T:System.ArgumentException"></exception>
    private MotifPerteDevis GetMotifPerteDevisThrowExceptionIfNull(
      int idMotifPerteDevis)
    {
      MotifPerteDevis motifPerteDevis = this.Manager.Gecomaes.DocumentManager.GetMotifPerteDevis(idMotifPerteDevis);
      if (motifPerteDevis == null)
        throw new ArgumentException(string.Format("Le motif de perte de devis de vente {0} n'existe pas !", (object) idMotifPerteDevis));
      return motifPerteDevis;
    }

    private string GetUserFriendlyTiers(Tiers tiers)
    {
      // Only clients and suppliers get a label. Any other type returns null, and the description
      // then drops that part.
      switch (tiers.TypeTiers)
      {
        case TypeTiers.Client:
          return "Client " + tiers.NumeroTiers;
        case TypeTiers.Fournisseur:
          return "Fournisseur " + tiers.NumeroTiers;
        default:
          return (string) null;
      }
    }

    private F_DOCENTETERepository GetNewF_DOCENTETERepository()
    {
      // Each factory below returns a new instance per call and caches nothing; repositories and
      // helpers share this helper's Context or Manager.
      return new F_DOCENTETERepository(this.Context);
    }

    private ReglementTiersHelper GetNewReglementTiersHelper()
    {
      return new ReglementTiersHelper(this.Manager);
    }

    private F_DOCREGLRepository GetNewF_DOCREGLRepository()
    {
      return new F_DOCREGLRepository(this.Context);
    }

    private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
    {
      // The concrete checker comes from the I7_70 helper namespace, and callers only see it
      // through the interface.
      return (IFraisPortDocumentChecker) new Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.FraisPortDocumentChecker();
    }

    private DocumentLigneHelper GetNewDocumentLigneHelper()
    {
      return new DocumentLigneHelper(this.Manager);
    }

    private IGenericRepositoryV1 GetNewGenericRepository()
    {
      // Used by the settlement count query to run raw SQL with parameters against the same
      // Context.
      return (IGenericRepositoryV1) new GenericRepository(this.Context);
    }

    private IUserCacheHelper GetNewUserCacheHelper()
    {
      // Taken from GlobalFactory, not built from this helper's Context or Manager.
      return GlobalFactory.Helpers.GetNewUserCacheHelper();
    }

    private TrackingHelper GetNewTrackingHelper()
    {
      return new TrackingHelper(this.Manager);
    }

    private IGuidUserChecker GetNewGuidUserChecker()
    {
      // Also taken from GlobalFactory; used by CheckGuidCreateur.
      return GlobalFactory.Checkers.GetNewGuidUserChecker();
    }

    private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
    {
      // Goes through the UserCacheHelper property and not the GetNewUserCacheHelper factory, so
      // the name is resolved against this helper's configured application collection.
      return this.UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, this.TypeApplicationSageCollection);
    }
  }
}
