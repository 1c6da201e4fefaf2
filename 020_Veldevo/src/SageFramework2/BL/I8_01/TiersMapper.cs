/*
 * Converts third-party account records between F_COMPTET rows and the Tiers business hierarchy,
 * filling in the steps AbstractTiersMapper asks for. CompleteStandardFieldDico pairs business
 * property names with column names. MapToBusinessObject reads a row into a Client, Fournisseur,
 * Salarie or AutreTiers chosen by CT_Type. MapToDbObject writes a Tiers back, passing strings
 * through LimitText and stamping the modification time. For inserts,
 * CreateAndInitializeNewDbInstanceForInsert builds a row of empty strings and default codes,
 * ManageCreationData sets its creator, and MapToDbObject writes over most columns when applied to
 * that row.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.Dal.I8_01;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL.I8_01
{
  internal class TiersMapper : AbstractTiersMapper<F_COMPTET, F_COMPTETRepository>
  {
    #region Constructeurs

    public TiersMapper(IHelperHolder helperHolder) : base(helperHolder) { }

    #endregion

    #region Méthodes protégées

    /// <summary>
    /// Each Add registers one business property name against its F_COMPTET column name.
    /// Dictionary.Add throws ArgumentException when a key is already present, so any key the caller
    /// has already put in dicoToComplete cannot be added again here.
    /// </summary>
    protected override void CompleteStandardFieldDico(Dictionary<String, String> dicoToComplete)
    {
      // TypeTiers maps to CT_Type, the column whose codes 0 to 3 MapToBusinessObject and
      // MapToDbObject translate to and from the Tiers subtypes.
      dicoToComplete.Add("TypeTiers", "CT_Type");
      dicoToComplete.Add("NumeroTiers", "CT_Num");
      dicoToComplete.Add("NumeroTiersPayeur", "CT_NumPayeur");
      dicoToComplete.Add("IdCategorieComptable", "N_CatCompta");
      dicoToComplete.Add("IdCategorieTarifaire", "N_CatTarif");
      dicoToComplete.Add("IdConditionLivraison", "N_Condition");
      dicoToComplete.Add("IdModeExpedition", "N_Expedition");
      dicoToComplete.Add("IdModeleReglement", "MR_No");
      dicoToComplete.Add("CodeAffaire", "CA_Num");
      dicoToComplete.Add("Analytique", "N_Analytique");
      //
      dicoToComplete.Add("Intitule", "CT_Intitule");
      dicoToComplete.Add("Qualite", "CT_Qualite");
      dicoToComplete.Add("Abrege", "CT_Classement");
      dicoToComplete.Add("Contact", "CT_Contact");
      dicoToComplete.Add("CompteCollectif", "CG_NumPrinc");
      dicoToComplete.Add("Adresse", "CT_Adresse");
      dicoToComplete.Add("Complement", "CT_Complement");
      dicoToComplete.Add("CodePostal", "CT_CodePostal");
      dicoToComplete.Add("Ville", "CT_Ville");
      dicoToComplete.Add("Region", "CT_CodeRegion");
      dicoToComplete.Add("Pays", "CT_Pays");
      dicoToComplete.Add("Telephone", "CT_Telephone");
      dicoToComplete.Add("Fax", "CT_Telecopie");
      dicoToComplete.Add("Email", "CT_EMail");
      dicoToComplete.Add("SiteWeb", "CT_Site");
      dicoToComplete.Add("NumeroSiret", "CT_Siret");
      dicoToComplete.Add("NumeroTva", "CT_Identifiant");
      dicoToComplete.Add("CodeEdi", "CT_EdiCode");
      dicoToComplete.Add("TypeCodeEDI", "CT_EdiCodeType");
      dicoToComplete.Add("Statistique01", "CT_Statistique01");
      dicoToComplete.Add("Statistique02", "CT_Statistique02");
      dicoToComplete.Add("Statistique03", "CT_Statistique03");
      dicoToComplete.Add("Statistique04", "CT_Statistique04");
      dicoToComplete.Add("Statistique05", "CT_Statistique05");
      dicoToComplete.Add("Statistique06", "CT_Statistique06");
      dicoToComplete.Add("Statistique07", "CT_Statistique07");
      dicoToComplete.Add("Statistique08", "CT_Statistique08");
      dicoToComplete.Add("Statistique09", "CT_Statistique09");
      dicoToComplete.Add("Statistique10", "CT_Statistique10");
      dicoToComplete.Add("Commentaire", "CT_Commentaire");
      dicoToComplete.Add("Langue", "CT_Langue");
      dicoToComplete.Add("EstEnSommeil", "CT_Sommeil");
      dicoToComplete.Add("IdDepot", "DE_No");
      dicoToComplete.Add("NumeroCentraleAchat", "CT_NumCentrale");
      // DateCreation is listed here even though MapToDbObject never writes CT_DateCreate; in this
      // class that column is set only when a new row is built for insert.
      dicoToComplete.Add("DateCreation", "CT_DateCreate");
      dicoToComplete.Add("IdRepresentant", "CO_No");
      dicoToComplete.Add("TauxRemise", "CT_Taux01");
      dicoToComplete.Add("TauxEscompte", "CT_Taux02");
      dicoToComplete.Add("TauxReleve", "CT_Taux03");
      dicoToComplete.Add("TauxRFA", "CT_Taux04");
      dicoToComplete.Add("EncoursAutorise", "CT_Encours");
      dicoToComplete.Add("AssuranceCredit", "CT_Assurance");
      dicoToComplete.Add("IdRisque", "N_Risque");
      dicoToComplete.Add("IdPeriodicite", "N_Period");
      dicoToComplete.Add("FactureParBonLivraison", "CT_BLFact");
      dicoToComplete.Add("AutorisationLivraisonPartielle", "CT_LivrPartielle");
      dicoToComplete.Add("ModeControleEnCours", "CT_ControlEnc");
      dicoToComplete.Add("PrioriteLivraison", "CT_PrioriteLivr");
      dicoToComplete.Add("DelaiApprovisionnement", "CT_DelaiAppro");
      dicoToComplete.Add("DelaiTransport", "CT_DelaiTransport");
      dicoToComplete.Add("AutorisationLettrageAutomatique", "CT_Lettrage");
      dicoToComplete.Add("NePasAppliquerPenaliteRetard", "CT_NotPenal");
      dicoToComplete.Add("ExclureRappelsReleve", "CT_NotRappel");
      dicoToComplete.Add("AutomatiserEcritureMultiEcheances", "CT_ValidEch");
      dicoToComplete.Add("Createur", "cbCreateur");
      // DateModification pairs with cbModification, which MapToDbObject overwrites with the
      // current time on every call instead of copying the business value.
      dicoToComplete.Add("DateModification", "cbModification");
      // CodeNAF, Facture and Saut are mapped in both directions below but have no entry in this
      // dictionary.
      dicoToComplete.Add("IdDevise", "N_Devise");
    }

    //Outils

    protected override F_COMPTETRepository GetNewRepository()
    {
      // A new repository is built per call and bound to the inherited Context, so this mapper
      // holds no repository instance of its own between operations.
      return new F_COMPTETRepository(this.Context);
    }

    //BDD vers BL

    protected override Tiers MapToBusinessObject(F_COMPTET dbObject)
    {
      //0 Init result
      Tiers result = null;

      //1 Construire le bon type de tiers
      switch (dbObject.CT_Type ?? 0)
      {
        // CT_Type picks the concrete subtype. Null is treated as 0 and yields a Client, 1 gives a
        // Fournisseur, 2 a Salarie and 3 an AutreTiers. Any other value, e.g. 4, throws before any
        // field is copied.
        case 0:
          result = new Client();
          break;
        case 1:
          result = new Fournisseur();
          break;
        case 2:
          result = new Salarie();
          break;
        case 3:
          result = new AutreTiers();
          break;
        default:
          throw new Exception("Ce type de tiers n'est pas supporté !");
      }

      //2 le reste du mapping
      result.NumeroTiers = dbObject.CT_Num;
      // Nullable numeric ids fall back to 0 when the column is null, e.g. a null N_CatTarif gives
      // IdCategorieTarifaire 0. String columns are copied as they are, null included.
      result.NumeroTiersPayeur = dbObject.CT_NumPayeur;
      result.IdCategorieComptable = dbObject.N_CatCompta ?? 0;
      result.IdCategorieTarifaire = dbObject.N_CatTarif ?? 0;
      result.IdConditionLivraison = dbObject.N_Condition ?? 0;
      result.IdModeExpedition = dbObject.N_Expedition ?? 0;
      result.IdModeleReglement = dbObject.MR_No ?? 0;
      result.Intitule = dbObject.CT_Intitule;
      result.Qualite = dbObject.CT_Qualite;
      result.Abrege = dbObject.CT_Classement;
      result.Contact = dbObject.CT_Contact;
      result.CompteCollectif = dbObject.CG_NumPrinc;
      result.Adresse = dbObject.CT_Adresse;
      result.Complement = dbObject.CT_Complement;
      result.CodePostal = dbObject.CT_CodePostal;
      result.Ville = dbObject.CT_Ville;
      result.Region = dbObject.CT_CodeRegion;
      result.Pays = dbObject.CT_Pays;
      result.Telephone = dbObject.CT_Telephone;
      result.Fax = dbObject.CT_Telecopie;
      result.Email = dbObject.CT_EMail;
      result.SiteWeb = dbObject.CT_Site;
      result.NumeroSiret = dbObject.CT_Siret;
      result.NumeroTva = dbObject.CT_Identifiant;
      result.CodeEdi = dbObject.CT_EdiCode;
      // A null CT_EdiCodeType becomes enum value 0; otherwise the stored short is cast straight to
      // TypeCodeEDI.
      result.TypeCodeEDI = (TypeCodeEDI)(dbObject.CT_EdiCodeType ?? 0);
      result.CodeNAF = dbObject.CT_Ape;
      result.Commentaire = dbObject.CT_Commentaire;
      // Null and 0 both give Langue 0; any other short, e.g. 2, is cast directly to LangueSage.
      result.Langue = (dbObject.CT_Langue ?? 0) == 0 ? 0 : (LangueSage)dbObject.CT_Langue;
      // Flag columns read as true only when the stored short is exactly 1, so null, 0 or 2 all
      // give false. Every == (short)1 test below follows the same rule.
      result.EstEnSommeil = (dbObject.CT_Sommeil ?? 0) == (short)1;
      result.IdDepot = dbObject.DE_No ?? 0;
      result.NumeroCentraleAchat = dbObject.CT_NumCentrale;
      result.IdRepresentant = dbObject.CO_No ?? 0;
      result.TauxRemise = dbObject.CT_Taux01 ?? 0;
      result.TauxEscompte = dbObject.CT_Taux02 ?? 0;
      result.EncoursAutorise = dbObject.CT_Encours ?? 0;
      result.AssuranceCredit = dbObject.CT_Assurance ?? 0;
      result.IdRisque = dbObject.N_Risque ?? 0;
      result.IdPeriodicite = dbObject.N_Period ?? 0;
      result.FactureParBonLivraison = (dbObject.CT_BLFact ?? 0) == (short)1;
      result.AutorisationLivraisonPartielle = (dbObject.CT_LivrPartielle ?? 0) == (short)1;
      // Unlike the flags, a null CT_ControlEnc falls back to 1 rather than 0 before the cast to
      // ModeControleEnCours.
      result.ModeControleEnCours = (ModeControleEnCours)(dbObject.CT_ControlEnc ?? 1);
      result.PrioriteLivraison = dbObject.CT_PrioriteLivr ?? 0;
      result.DelaiApprovisionnement = dbObject.CT_DelaiAppro ?? 0;
      result.DelaiTransport = dbObject.CT_DelaiTransport ?? 0;
      result.AutorisationLettrageAutomatique = (dbObject.CT_Lettrage ?? 0) == (short)1;
      result.NePasAppliquerPenaliteRetard = (dbObject.CT_NotPenal ?? 0) == (short)1;
      result.ExclureRappelsReleve = (dbObject.CT_NotRappel ?? 0) == (short)1;
      result.AutomatiserEcritureMultiEcheances = (dbObject.CT_ValidEch ?? 0) == (short)1;
      result.IdDevise = dbObject.N_Devise ?? 0;

      // Null dates take the inherited MinDateValue and ModificationMinDateValue instead of staying
      // null.
      result.DateCreation = dbObject.CT_DateCreate ?? MinDateValue;
      result.Createur = dbObject.cbCreateur;
      result.DateModification = dbObject.cbModification ?? ModificationMinDateValue;

      // A fresh ListInfoLibre is assigned first, so the result carries a list even when the row
      // has no entries. Each entry from GetInfoLibres is then added in order.
      result.InfosLibres = new ListInfoLibre();
      dbObject.GetInfoLibres().ForEach(o => { result.InfosLibres.Add(o); });

      result.Statistique01 = dbObject.CT_Statistique01;
      result.Statistique02 = dbObject.CT_Statistique02;
      result.Statistique03 = dbObject.CT_Statistique03;
      result.Statistique04 = dbObject.CT_Statistique04;
      result.Statistique05 = dbObject.CT_Statistique05;
      result.Statistique06 = dbObject.CT_Statistique06;
      result.Statistique07 = dbObject.CT_Statistique07;
      result.Statistique08 = dbObject.CT_Statistique08;
      result.Statistique09 = dbObject.CT_Statistique09;
      result.Statistique10 = dbObject.CT_Statistique10;
      result.TauxReleve = dbObject.CT_Taux03 ?? 0;
      result.TauxRFA = dbObject.CT_Taux04 ?? 0;
      result.Facture = dbObject.CT_Facture ?? 0;
      result.Saut = (dbObject.CT_Saut ?? 0) == (short)1;
      result.Analytique = dbObject.N_Analytique ?? 0;
      result.CodeAffaire = dbObject.CA_Num;
      // UtilisateurCreateur is cleared explicitly; only the Createur string read from cbCreateur
      // comes back from the row.
      result.UtilisateurCreateur = null;
      return result;
    }

    //BL vers BDD
    protected override void MapToDbObject(Tiers tiers, F_COMPTET dbObject, Boolean useSageProcess = true)
    {
      // Only the four listed TypeTiers values set CT_Type. Any other value leaves the column as it
      // already was on dbObject, e.g. the stored type during an update.
      switch (tiers.TypeTiers)
      {
        case TypeTiers.Client:
          dbObject.CT_Type = 0;
          break;
        case TypeTiers.Fournisseur:
          dbObject.CT_Type = 1;
          break;
        case TypeTiers.Salarie:
          dbObject.CT_Type = 2;
          break;
        case TypeTiers.Autre:
          dbObject.CT_Type = 3;
          break;
      }

      // CT_AnnulationCR becomes 1 for clients and 0 for every other type. This overrides the 0
      // placed by the insert template.
      switch (tiers.TypeTiers)
      {
        case TypeTiers.Client:
          dbObject.CT_AnnulationCR = 1;
          break;
        default:
          dbObject.CT_AnnulationCR = 0;
          break;
      }

      // A null NumeroTiers is replaced by String.Empty before ToUpperIgnoreNull and LimitText(17),
      // so the chain always starts from a non-null string. NumeroTiersPayeur below takes the same
      // path.
      dbObject.CT_Num = (tiers.NumeroTiers ?? String.Empty).ToUpperIgnoreNull().LimitText(17);
      dbObject.CT_Intitule = tiers.Intitule.LimitText(35);
      // A blank or whitespace-only CompteCollectif is written as null rather than as an empty
      // string. CT_NumCentrale and CA_Num below get the same treatment.
      dbObject.CG_NumPrinc = String.IsNullOrWhiteSpace(tiers.CompteCollectif) ? null : tiers.CompteCollectif.LimitText(13);
      dbObject.CT_Qualite = tiers.Qualite.LimitText(17);
      dbObject.CT_Classement = tiers.Abrege.LimitText(17);
      dbObject.CT_Contact = tiers.Contact.LimitText(35);
      dbObject.CT_Adresse = tiers.Adresse.LimitText(35);
      dbObject.CT_Complement = tiers.Complement.LimitText(35);
      dbObject.CT_CodePostal = tiers.CodePostal.LimitText(9);
      dbObject.CT_Ville = tiers.Ville.LimitText(35);
      dbObject.CT_CodeRegion = tiers.Region.LimitText(25);
      dbObject.CT_Pays = tiers.Pays.LimitText(35);
      dbObject.CT_Identifiant = tiers.NumeroTva.LimitText(25);
      dbObject.CT_Siret = tiers.NumeroSiret.LimitText(14);//<= Spécificité France => la CT_Identifiant attendue concerne le numero de TVA intra-com
      dbObject.CT_Commentaire = tiers.Commentaire.LimitText(35);
      dbObject.CT_NumPayeur = (tiers.NumeroTiersPayeur ?? String.Empty).ToUpperIgnoreNull().LimitText(17);
      // Flags are stored through the inherited ConvertBoolToShort, and the read side treats only a
      // stored 1 as true.
      dbObject.CT_Sommeil = ConvertBoolToShort(tiers.EstEnSommeil);
      // This mirrors the read side: Langue 0 writes 0, and any other value stores the enum's
      // numeric value as Int16.
      dbObject.CT_Langue = tiers.Langue == 0 ? (Int16)0 : (Int16)tiers.Langue;
      dbObject.CT_Telephone = tiers.Telephone.LimitText(21);
      dbObject.CT_Telecopie = tiers.Fax.LimitText(21);
      dbObject.CT_EMail = tiers.Email.LimitText(69);
      dbObject.CT_Site = tiers.SiteWeb.LimitText(69);
      dbObject.CT_EdiCode = tiers.CodeEdi.LimitText(23);
      dbObject.CT_EdiCodeType = (short)tiers.TypeCodeEDI;
      dbObject.CT_Ape = tiers.CodeNAF.LimitText(7);
      // Ids are narrowed to short for the N_ columns. IdModeleReglement goes to MR_No as int,
      // while IdDepot and IdRepresentant are assigned without a cast.
      dbObject.N_CatTarif = (short)tiers.IdCategorieTarifaire;
      dbObject.N_CatCompta = (short)tiers.IdCategorieComptable;
      dbObject.N_Expedition = (short)tiers.IdModeExpedition;
      dbObject.N_Condition = (short)tiers.IdConditionLivraison;
      dbObject.MR_No = (int)tiers.IdModeleReglement;
      dbObject.DE_No = tiers.IdDepot;
      String numeroCentraleAchat = tiers.NumeroCentraleAchat;
      dbObject.CT_NumCentrale = String.IsNullOrWhiteSpace(numeroCentraleAchat) ? null : tiers.NumeroCentraleAchat.ToUpperIgnoreNull().LimitText(17);
      dbObject.CO_No = tiers.IdRepresentant;
      dbObject.CT_Taux01 = tiers.TauxRemise;
      dbObject.CT_Taux02 = tiers.TauxEscompte;
      dbObject.CT_Encours = tiers.EncoursAutorise;
      dbObject.CT_Assurance = tiers.AssuranceCredit;
      dbObject.N_Risque = (short)tiers.IdRisque;
      dbObject.N_Period = (Int16)tiers.IdPeriodicite;
      dbObject.CT_BLFact = ConvertBoolToShort(tiers.FactureParBonLivraison);
      dbObject.CT_LivrPartielle = ConvertBoolToShort(tiers.AutorisationLivraisonPartielle);
      dbObject.CT_ControlEnc = (short)tiers.ModeControleEnCours;
      dbObject.CT_PrioriteLivr = tiers.PrioriteLivraison;
      dbObject.CT_DelaiAppro = tiers.DelaiApprovisionnement;
      dbObject.CT_DelaiTransport = tiers.DelaiTransport;
      dbObject.CT_Lettrage = ConvertBoolToShort(tiers.AutorisationLettrageAutomatique);
      dbObject.CT_NotPenal = ConvertBoolToShort(tiers.NePasAppliquerPenaliteRetard);
      dbObject.CT_NotRappel = ConvertBoolToShort(tiers.ExclureRappelsReleve);
      dbObject.CT_ValidEch = ConvertBoolToShort(tiers.AutomatiserEcritureMultiEcheances);
      dbObject.N_Devise = (short)tiers.IdDevise;

      //796 C'est la date de création (création du tiers) => on ne la met pas à jour ici
      dbObject.CT_Statistique01 = tiers.Statistique01;
      dbObject.CT_Statistique02 = tiers.Statistique02;
      dbObject.CT_Statistique03 = tiers.Statistique03;
      dbObject.CT_Statistique04 = tiers.Statistique04;
      dbObject.CT_Statistique05 = tiers.Statistique05;
      dbObject.CT_Statistique06 = tiers.Statistique06;
      dbObject.CT_Statistique07 = tiers.Statistique07;
      dbObject.CT_Statistique08 = tiers.Statistique08;
      dbObject.CT_Statistique09 = tiers.Statistique09;
      dbObject.CT_Statistique10 = tiers.Statistique10;
      dbObject.CT_Taux03 = tiers.TauxReleve;
      dbObject.CT_Taux04 = tiers.TauxRFA;
      dbObject.CT_Facture = tiers.Facture;
      dbObject.CT_Saut = ConvertBoolToShort(tiers.Saut);
      dbObject.N_Analytique = tiers.Analytique;
      dbObject.CA_Num = String.IsNullOrWhiteSpace(tiers.CodeAffaire) ? null : tiers.CodeAffaire;

      //9.0.4705 Attention, on met la date de modification ici
      dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();

      // Free-information entries are added to the row only when the business list exists; a null
      // list adds nothing.
      if (tiers.InfosLibres != null)
      {
        tiers.InfosLibres.ForEach(o => { dbObject.AddInfoLibre(o); });
      }
    }

    protected override void ManageCreationData(F_COMPTET dbObject, Guid? guidCreateur)
    {
      // The creator column takes the inherited Createur value, the same value the insert template
      // already places in cbCreateur.
      dbObject.cbCreateur = Createur;
    }

    protected override F_COMPTET CreateAndInitializeNewDbInstanceForInsert()
    {
      // The first block fills text columns with String.Empty so none starts null. The second
      // copies default codes. The third empties columns this mapper never writes. CT_DateCreate is
      // stamped here with DateTime.Now, milliseconds included, and this is the only place in this
      // class that sets the creation date.
      F_COMPTET result = new F_COMPTET
      {
        // Valeur non nulle
        CT_Qualite = String.Empty
        , CT_Contact = String.Empty
        , CT_Adresse = String.Empty
        , CT_Complement = String.Empty
        , CT_CodePostal = String.Empty
        , CT_Ville = String.Empty
        , CT_CodeRegion = String.Empty
        , CT_Pays = String.Empty
        , CT_Raccourci = String.Empty
        , CT_Ape = String.Empty
        , CT_Identifiant = String.Empty
        , CT_Siret = String.Empty
        , CT_Statistique01 = String.Empty
        , CT_Statistique02 = String.Empty
        , CT_Statistique03 = String.Empty
        , CT_Statistique04 = String.Empty
        , CT_Statistique05 = String.Empty
        , CT_Statistique06 = String.Empty
        , CT_Statistique07 = String.Empty
        , CT_Statistique08 = String.Empty
        , CT_Statistique09 = String.Empty
        , CT_Statistique10 = String.Empty
        , CT_Commentaire = String.Empty

        // Valeur par défaut (trouvée via Sage CA qui crée la même insertion)
        , N_Risque = (Int16)1
        , N_CatTarif = (Int16)1
        , N_CatCompta = (Int16)1
        , N_Period = (Int16)1
        , CT_Facture = (short)1
        , CT_BLFact = (Int16)0
        , N_Expedition = (Int16)1
        , N_Condition = (Int16)1
        , CT_DateCreate = DateTime.Now
        , CT_Saut = (short)1
        , N_Analytique = (Int16)0
        , CA_Num = null

        // Non utilisé
        , CT_Telephone = String.Empty
        , CT_Telecopie = String.Empty
        , CT_EMail = String.Empty
        , CT_Site = String.Empty
        , CT_Coface = String.Empty
        , CT_SvFormeJuri = String.Empty
        , CT_SvEffectif = String.Empty
        , CT_SvRegul = String.Empty
        , CT_SvCotation = String.Empty
        , CT_SvObjetMaj = String.Empty
        , CT_RepresentInt = String.Empty
        , CT_RepresentNIF = String.Empty

        , CT_EdiCode = String.Empty
        , CT_EdiCodeSage = String.Empty
        , CT_LangueISO2 = String.Empty
        , cbCreateur = Createur
        , CT_AnnulationCR = (Int16)0
      };

      // The returned template still leaves CT_Num, CT_Intitule, CT_Type and the other mapped-only
      // fields at their defaults until MapToDbObject fills them.
      return result;
    }

    #endregion
  }
}
