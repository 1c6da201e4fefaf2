/*
 * Checks the enum-typed properties of subscription headers and lines, and enforces the due-date
 * calculation base on internal subscriptions. It also normalizes the external references of lines,
 * maps a settlement to an F_ABOREGLEMENT record and sets a header's first electronic-invoice
 * routing. Each enum check wraps its property checks in actions and hands them to
 * EnumChecker.ExecuteCheckIsValidValueActions. The factory methods return a new helper or
 * repository on every call, built on this helper's Manager or Context.
 */
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using F_ABOENTETE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_ABOENTETE;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
  internal partial class AbonnementHelper : AbstractSageManagerable
  {
    /// <summary>
    /// Static, so a single lock object is shared by every instance of this class.
    /// </summary>
    private static object Locker = new object();
    private static readonly DateTime DateMaxApplication = new DateTime(2027, 12, 31);

    private void CheckEnumsValueValidity(AbonnementLigne abonnementLigne)
    {
      // Each property gets its own action, and the three discount types are all checked against
      // RemiseTypeLigne.
      EnumChecker.ExecuteCheckIsValidValueActions((IEnumerable<Action>)new List<Action>()
      {
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<TypePrix>(abonnementLigne.LigneTTC, "LigneTTC")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<PeriodiciteLigne>(abonnementLigne.Periodicite, "Periodicite")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<AbonnementProrataLigne>(abonnementLigne.Prorata, "Prorata")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<ReconductionLigne>(abonnementLigne.Reconduction, "Reconduction")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType1, "RemiseType1")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType2, "RemiseType2")),
        (Action) (() => EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType3, "RemiseType3"))
      });
    }

    private void CheckEnumsValueValidity(AbonnementEntete abonnementEntete)
    {
      // Both header checks sit in one action, so Langue is checked first, and an exception there
      // stops BaseCalculEcheances from being checked.
      EnumChecker.ExecuteCheckIsValidValueActions((IEnumerable<Action>)new List<Action>()
      {
        (Action) (() =>
        {
          EnumChecker.CheckIsValidPropertyValue<LangueSage>(abonnementEntete.Langue, "Langue");
          EnumChecker.CheckIsValidPropertyValue<AbonnementCalculEcheance>(abonnementEntete.BaseCalculEcheances, "BaseCalculEcheances");
        })
      });
    }

    private void CheckBaseCalculEcheances(AbonnementEntete aboEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
    {
      // Only internal subscriptions are restricted. A client subscription passes whatever its base
      // is, an internal one with DateDocument passes, and an internal one with any other base
      // throws.
      if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Interne || aboEntete.BaseCalculEcheances == AbonnementCalculEcheance.DateDocument)
        return;
      throw new ArgumentException(string.Format("La base de calcul des échéances doit être définie sur {0} sur les abonnements internes !", (object) AbonnementCalculEcheance.DateDocument));
    }

    private void ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(AbonnementLigneArticle abonnementLigneArticle)
    {
    }

    private Devise GetDevise(short idDevise)
    {
      Devise devise;
      // When the id is absent, TryGetValue leaves devise at its default, and that default is
      // returned without an error.
      this.DeviseDico.TryGetValue(idDevise, out devise);
      return devise;
    }

    private IUserCacheHelper GetNewUserCacheHelper()
    {
      return GlobalFactory.Helpers.GetNewUserCacheHelper();
    }

    private F_ABOREGLEMENT CreateF_ABOREGLFromF_ABONNEMENT(ReglementTiers reglement, int idAbonnement, Guid? guidCreateur)
    {
      // Each settlement field is copied one-to-one. The condition and repartition enums are cast
      // to short, the creator is a fixed literal and the creation user is the optional guid.
      return new F_ABOREGLEMENT()
      {
        AB_No = idAbonnement,
        RA_Condition = new short?((short) reglement.TypeConditionReglement),
        RA_JourTb01 = new short?(reglement.JourTombee1),
        RA_JourTb02 = new short?(reglement.JourTombee2),
        RA_JourTb03 = new short?(reglement.JourTombee3),
        RA_JourTb04 = new short?(reglement.JourTombee4),
        RA_JourTb05 = new short?(reglement.JourTombee5),
        RA_JourTb06 = new short?(reglement.JourTombee6),
        RA_NbJour = new short?(reglement.NbJour),
        RA_TRepart = new short?((short) reglement.TypeRepartition),
        RA_VRepart = new Decimal?(reglement.ValeurRepartition),
        N_Reglement = new short?(reglement.IdReglement),
        cbCreateur = "W100",
        cbCreationUser = guidCreateur
      };
    }

    private void CheckOrInitializeReferenceExterne(AbonnementLigne abonnementLigne, Abonnement abonnement)
    {
      AbonnementLigneArticle abonnementLigneArticle;
      // A reference is kept only for an article line on a client subscription. Every other line,
      // such as any line on an internal subscription, has its reference cleared.
      if (!((abonnementLigneArticle = abonnementLigne as AbonnementLigneArticle) == null || abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Client))
      {
        // A null reference becomes an empty string and skips the length limit.
        if (abonnementLigneArticle.ReferenceExterne == null)
        {
          abonnementLigneArticle.ReferenceExterne = string.Empty;
          return;
        }
        // The text is read through abonnementLigne, which is the same object as the cast article
        // line, and passed to LimitText with a limit of 50.
        abonnementLigneArticle.ReferenceExterne = TextHelper.LimitText(abonnementLigne.ReferenceExterne, 50);
      }
      else
        abonnementLigne.ReferenceExterne = string.Empty;
    }

    private void SetFirstRoutageActifClient(F_ABOENTETE faboEntete, string numTiers)
    {
      IEnumerable<RoutageReceptionFactureElectronique> receptionFactureElectroniqueDuTiers = this.Manager.CommonManager.RoutageReceptionFactureElectroniqueManager.GetRoutageReceptionFactureElectroniqueListeDuTiers(numTiers);
      // A null list leaves CFAR_No unchanged.
      if (receptionFactureElectroniqueDuTiers == null)
        return;
      // Null entries are dropped and the routing with the lowest IdentifiantUnique wins. For
      // example, ids 7 and 3 give 3. An empty list leaves CFAR_No unchanged.
      RoutageReceptionFactureElectronique receptionFactureElectronique = receptionFactureElectroniqueDuTiers.Where<RoutageReceptionFactureElectronique>((Func<RoutageReceptionFactureElectronique, bool>) (o => o != null)).OrderBy<RoutageReceptionFactureElectronique, int>((Func<RoutageReceptionFactureElectronique, int>) (o => o.IdentifiantUnique)).FirstOrDefault<RoutageReceptionFactureElectronique>();
      if (receptionFactureElectronique == null)
        return;
      // The Index is stored, not the IdentifiantUnique used for ordering.
      faboEntete.CFAR_No = new int?(receptionFactureElectronique.Index);
    }

    private AboReglementHelper GetNewAboReglementHelper()
    {
      // A fresh settlement helper shares this helper's Manager.
      return new AboReglementHelper(this.Manager);
    }

    private F_ABONNEMENTRepository GetNewF_ABONNEMENTRepository()
    {
      // Repositories are built on this helper's Context rather than on one of their own.
      return new F_ABONNEMENTRepository(this.Context);
    }

    private F_ABOPERIODERepository GetNewF_ABOPERIODERepository()
    {
      return new F_ABOPERIODERepository(this.Context);
    }

    private TrackingHelper GetNewTrackingHelper()
    {
      return new TrackingHelper(this.Manager);
    }

    private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
    {
      // Returned through the interface so callers depend only on IPrixUnitaireHelper.
      return (IPrixUnitaireHelper) new PrixUnitaireHelper(this.Manager);
    }
  }
}
