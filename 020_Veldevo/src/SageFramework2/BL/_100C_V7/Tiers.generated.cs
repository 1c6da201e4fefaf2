/*
 * Converts third-party account records between the F_COMPTET database entity and the Tiers
 * business model, including its Client, Fournisseur, Salarie and AutreTiers subtypes. The mapper
 * plugs into AbstractTiersMapper by overriding its hooks: a name dictionary linking business
 * property paths to column names, a repository factory bound to the shared Context, reading a row
 * into a business object, writing a business object back onto a row, stamping creation data, and
 * building a prefilled row for inserts. Reading turns nullable columns into non-null defaults and
 * 0/1 shorts into booleans. Writing reverses that, passes text through LimitText with per-column
 * lengths, and turns blank codes into null. Base members such as Context, Createur, MinDateValue
 * and ConvertBoolToShort come from the abstract mapper.
 */
namespace SageFramework2.BL._100C_V7
{
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.DataModel;
    using SageFramework2.BL.AbstractMappers;
    using SageFramework2.Dal._100C_V7;
    using System;
    
    
    /// <summary>
    /// Classe de mapping pour la conversion d'un objet [Tiers] [F_COMPTET].
    /// </summary>
    internal class TiersMapper : AbstractTiersMapper<F_COMPTET, F_COMPTETRepository>
    {
        /// <summary>
        /// Constructeur par services.
        /// </summary>
        public TiersMapper(SageFramework.Common.Interfaces.IHelperHolder helperHolder) : 
                base(helperHolder)
        {
        }
        
        /// <summary>
        /// Complète le mapping statique.
        /// </summary>
        protected override void CompleteStandardFieldDico(System.Collections.Generic.Dictionary<string, string> dicoToComplete)
        {
            // Each key is a business property name or a dotted path into a nested object
            // (JoursCommande.Lundi), and each value is the F_COMPTET column it maps to.
            // Dictionary.Add throws ArgumentException on a key already present, so a name added
            // here must not already be in the dictionary passed in, nor be repeated below.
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
            // The audit columns cbCreation, cbCreateur and cbModification are listed here too,
            // although the write path sets them in ManageCreationData and at the end of
            // MapToDbObject, not from the matching business properties.
            dicoToComplete.Add("DateCreation", "cbCreation");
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
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("Facebook", "CT_Facebook");
            dicoToComplete.Add("LinkedIn", "CT_LinkedIn");
            dicoToComplete.Add("EstProspect", "CT_Prospect");
            dicoToComplete.Add("GDPRActif", "CT_GDPR");
            dicoToComplete.Add("ExclureTraitementMarketing", "CT_ExclureTrait");
            // Day flags use dotted keys, with suffixes 01 to 07 running from Lundi to Dimanche,
            // the same order both mapping methods use.
            dicoToComplete.Add("JoursCommande.Lundi", "CT_OrderDay01");
            dicoToComplete.Add("JoursCommande.Mardi", "CT_OrderDay02");
            dicoToComplete.Add("JoursCommande.Mercredi", "CT_OrderDay03");
            dicoToComplete.Add("JoursCommande.Jeudi", "CT_OrderDay04");
            dicoToComplete.Add("JoursCommande.Vendredi", "CT_OrderDay05");
            dicoToComplete.Add("JoursCommande.Samedi", "CT_OrderDay06");
            dicoToComplete.Add("JoursCommande.Dimanche", "CT_OrderDay07");
            dicoToComplete.Add("JoursLivraison.Lundi", "CT_DeliveryDay01");
            dicoToComplete.Add("JoursLivraison.Mardi", "CT_DeliveryDay02");
            dicoToComplete.Add("JoursLivraison.Mercredi", "CT_DeliveryDay03");
            dicoToComplete.Add("JoursLivraison.Jeudi", "CT_DeliveryDay04");
            dicoToComplete.Add("JoursLivraison.Vendredi", "CT_DeliveryDay05");
            dicoToComplete.Add("JoursLivraison.Samedi", "CT_DeliveryDay06");
            dicoToComplete.Add("JoursLivraison.Dimanche", "CT_DeliveryDay07");
            dicoToComplete.Add("IdCalendrier", "CAL_No");
            // CodeNAF (CT_Ape), Facture (CT_Facture), Saut (CT_Saut) and UtilisateurCreateur are
            // handled in the mapping methods below but have no entry in this dictionary.
            dicoToComplete.Add("IdDevise", "N_Devise");
        }

        /// <summary>
        /// Returns a new repository on each call, built on the mapper's Context so that it works on
        /// the same data context as the rest of the mapper.
        /// </summary>
        protected override F_COMPTETRepository GetNewRepository()
        {
            return new F_COMPTETRepository(this.Context);
        }

        /// <summary>
        /// Mapper les données d'un objet de la Dac sur un objet de type Tiers.
        /// </summary>
        protected override Tiers MapToBusinessObject(F_COMPTET dbObject)
        {
            Tiers tiers = null;

            // The concrete subtype comes from CT_Type: for example, a row whose CT_Type equals
            // (short)TypeTiers.Fournisseur yields a Fournisseur. Any other value falls through to
            // default and throws before any field is read, so a row of an unknown type is never
            // partly mapped.
            switch (dbObject.CT_Type)
            {
                case (short)TypeTiers.Client:
                    tiers = new Client();
                    break;
                case (short)TypeTiers.Fournisseur:
                    tiers = new Fournisseur();
                    break;
                case (short)TypeTiers.Salarie:
                    tiers = new Salarie();
                    break;
                case (short)TypeTiers.Autre:
                    tiers = new AutreTiers();
                    break;
                default:
                    throw new Exception("Ce type de tiers n'est pas supporté !");
            }

            // Text columns are copied as they are, nulls included. Nullable numeric ids fall back
            // to 0 through ??, so a missing N_CatCompta reads as IdCategorieComptable 0.
            tiers.NumeroTiers = dbObject.CT_Num;
            tiers.NumeroTiersPayeur = dbObject.CT_NumPayeur;
            tiers.IdCategorieComptable = dbObject.N_CatCompta ?? 0;
            tiers.IdCategorieTarifaire = dbObject.N_CatTarif ?? 0;
            tiers.IdConditionLivraison = dbObject.N_Condition ?? 0;
            tiers.IdModeExpedition = dbObject.N_Expedition ?? 0;
            tiers.IdModeleReglement = dbObject.MR_No ?? 0;
            tiers.Intitule = dbObject.CT_Intitule;
            tiers.Qualite = dbObject.CT_Qualite;
            tiers.Abrege = dbObject.CT_Classement;
            tiers.Contact = dbObject.CT_Contact;
            tiers.CompteCollectif = dbObject.CG_NumPrinc;
            tiers.Adresse = dbObject.CT_Adresse;
            tiers.Complement = dbObject.CT_Complement;
            tiers.CodePostal = dbObject.CT_CodePostal;
            tiers.Ville = dbObject.CT_Ville;
            tiers.Region = dbObject.CT_CodeRegion;
            tiers.Pays = dbObject.CT_Pays;
            tiers.Telephone = dbObject.CT_Telephone;
            tiers.Fax = dbObject.CT_Telecopie;
            tiers.Email = dbObject.CT_EMail;
            tiers.SiteWeb = dbObject.CT_Site;
            tiers.NumeroSiret = dbObject.CT_Siret;
            tiers.NumeroTva = dbObject.CT_Identifiant;
            tiers.CodeEdi = dbObject.CT_EdiCode;
            // A null EDI code type reads as enum value 0. The cast does not check that the stored
            // short is a defined TypeCodeEDI member.
            tiers.TypeCodeEDI = (TypeCodeEDI)(dbObject.CT_EdiCodeType ?? 0);
            tiers.CodeNAF = dbObject.CT_Ape;
            tiers.Commentaire = dbObject.CT_Commentaire;
            // Null and 0 both read as LangueSage.Aucune, and any other value is cast directly, so
            // 2 becomes (LangueSage)2. MapToDbObject writes Aucune back as 0, so that value
            // survives a round trip.
            tiers.Langue = ((dbObject.CT_Langue ?? 0) != 0) ? (LangueSage)dbObject.CT_Langue.Value : LangueSage.Aucune;
            // Each boolean flag is true only when its column holds exactly 1. Null, 0, or any
            // other number such as 2 reads as false.
            tiers.EstEnSommeil = (dbObject.CT_Sommeil ?? 0) == 1;
            tiers.IdDepot = dbObject.DE_No ?? 0;
            tiers.NumeroCentraleAchat = dbObject.CT_NumCentrale;
            tiers.IdRepresentant = dbObject.CO_No ?? 0;
            tiers.TauxRemise = dbObject.CT_Taux01 ?? 0;
            tiers.TauxEscompte = dbObject.CT_Taux02 ?? 0;
            // Amounts and rates fall back to 0 when null, so a null CT_Encours gives
            // EncoursAutorise 0.
            tiers.EncoursAutorise = dbObject.CT_Encours ?? 0;
            tiers.AssuranceCredit = dbObject.CT_Assurance ?? 0;
            tiers.IdRisque = dbObject.N_Risque ?? 0;
            tiers.IdPeriodicite = dbObject.N_Period ?? 0;
            tiers.FactureParBonLivraison = (dbObject.CT_BLFact ?? 0) == 1;
            tiers.AutorisationLivraisonPartielle = (dbObject.CT_LivrPartielle ?? 0) == 1;
            // Unlike the other numeric fields, a null CT_ControlEnc defaults to 1, not 0, before
            // the cast to ModeControleEnCours.
            tiers.ModeControleEnCours = (ModeControleEnCours)(dbObject.CT_ControlEnc ?? 1);
            tiers.PrioriteLivraison = dbObject.CT_PrioriteLivr ?? 0;
            tiers.DelaiApprovisionnement = dbObject.CT_DelaiAppro ?? 0;
            tiers.DelaiTransport = dbObject.CT_DelaiTransport ?? 0;
            tiers.AutorisationLettrageAutomatique = (dbObject.CT_Lettrage ?? 0) == 1;
            tiers.NePasAppliquerPenaliteRetard = (dbObject.CT_NotPenal ?? 0) == 1;
            tiers.ExclureRappelsReleve = (dbObject.CT_NotRappel ?? 0) == 1;
            tiers.AutomatiserEcritureMultiEcheances = (dbObject.CT_ValidEch ?? 0) == 1;
            tiers.IdDevise = dbObject.N_Devise ?? 0;
            // Null dates take the base-class floors: MinDateValue for creation and
            // ModificationMinDateValue for modification. The business dates are therefore never
            // null, while Createur is copied as stored, null included.
            tiers.DateCreation = dbObject.cbCreation ?? MinDateValue;

            tiers.Createur = dbObject.cbCreateur;
            tiers.DateModification = dbObject.cbModification ?? ModificationMinDateValue;

            // A new ListInfoLibre is filled with the items returned by GetInfoLibres, so the
            // business object holds its own list object and not the one the entity returns.
            tiers.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o =>
            {
                tiers.InfosLibres.Add(o);
            });
            tiers.Facebook = dbObject.CT_Facebook;
            tiers.LinkedIn = dbObject.CT_LinkedIn;
            tiers.ExclureTraitementMarketing = (dbObject.CT_ExclureTrait ?? 0) == 1;
            tiers.GDPRActif = (dbObject.CT_GDPR ?? 0) == 1;
            tiers.EstProspect = (dbObject.CT_Prospect ?? 0) == 1;

            tiers.Statistique01 = dbObject.CT_Statistique01;
            tiers.Statistique02 = dbObject.CT_Statistique02;
            tiers.Statistique03 = dbObject.CT_Statistique03;
            tiers.Statistique04 = dbObject.CT_Statistique04;
            tiers.Statistique05 = dbObject.CT_Statistique05;
            tiers.Statistique06 = dbObject.CT_Statistique06;
            tiers.Statistique07 = dbObject.CT_Statistique07;
            tiers.Statistique08 = dbObject.CT_Statistique08;
            tiers.Statistique09 = dbObject.CT_Statistique09;
            tiers.Statistique10 = dbObject.CT_Statistique10;
            tiers.TauxReleve = dbObject.CT_Taux03 ?? 0;
            tiers.TauxRFA = dbObject.CT_Taux04 ?? 0;
            // Facture is copied as a number, while Saut follows the exactly-1 flag rule. Both
            // columns start at 1 in CreateAndInitializeNewDbInstanceForInsert.
            tiers.Facture = dbObject.CT_Facture ?? 0;
            tiers.Saut = (dbObject.CT_Saut ?? 0) == 1;

            tiers.Analytique = dbObject.N_Analytique ?? 0;
            tiers.CodeAffaire = dbObject.CA_Num;
            // The creator's name is resolved by a base-class lookup on cbCreationUser; it is not a
            // column on this row.
            tiers.UtilisateurCreateur = this.GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            tiers.IdCalendrier = dbObject.CAL_No ?? 0;

            // New JoursCochable instances are built on every read, so neither day set is ever null
            // on a freshly read Tiers. Each day follows the exactly-1 rule, from CT_OrderDay01 for
            // Lundi through CT_OrderDay07 for Dimanche.
            tiers.JoursCommande = new JoursCochable();
            tiers.JoursCommande.Lundi = (dbObject.CT_OrderDay01 ?? 0) == 1;
            tiers.JoursCommande.Mardi = (dbObject.CT_OrderDay02 ?? 0) == 1;
            tiers.JoursCommande.Mercredi = (dbObject.CT_OrderDay03 ?? 0) == 1;
            tiers.JoursCommande.Jeudi = (dbObject.CT_OrderDay04 ?? 0) == 1;
            tiers.JoursCommande.Vendredi = (dbObject.CT_OrderDay05 ?? 0) == 1;
            tiers.JoursCommande.Samedi = (dbObject.CT_OrderDay06 ?? 0) == 1;
            tiers.JoursCommande.Dimanche = (dbObject.CT_OrderDay07 ?? 0) == 1;

            tiers.JoursLivraison = new JoursCochable();
            tiers.JoursLivraison.Lundi = (dbObject.CT_DeliveryDay01 ?? 0) == 1;
            tiers.JoursLivraison.Mardi = (dbObject.CT_DeliveryDay02 ?? 0) == 1;
            tiers.JoursLivraison.Mercredi = (dbObject.CT_DeliveryDay03 ?? 0) == 1;
            tiers.JoursLivraison.Jeudi = (dbObject.CT_DeliveryDay04 ?? 0) == 1;
            tiers.JoursLivraison.Vendredi = (dbObject.CT_DeliveryDay05 ?? 0) == 1;
            tiers.JoursLivraison.Samedi = (dbObject.CT_DeliveryDay06 ?? 0) == 1;
            tiers.JoursLivraison.Dimanche = (dbObject.CT_DeliveryDay07 ?? 0) == 1;

            return tiers;
        }

        /// <summary>
        /// Mapper les données d'un objet de type Tiers sur un objet de la Dac.
        /// </summary>
        protected override void MapToDbObject(Tiers tiers, F_COMPTET dbObject, bool useSageProcess = true)
        {
            // CT_Type is written from TypeTiers. A value outside the four cases matches no branch
            // and leaves the CT_Type the row already had.
            switch(tiers.TypeTiers)
            {
                case TypeTiers.Client:
                    dbObject.CT_Type = (short)TypeTiers.Client;
                    break;
                case TypeTiers.Fournisseur:
                    dbObject.CT_Type = (short)TypeTiers.Fournisseur;
                    break;
                case TypeTiers.Salarie:
                    dbObject.CT_Type = (short)TypeTiers.Salarie;
                    break;
                case TypeTiers.Autre:
                    dbObject.CT_Type = (short)TypeTiers.Autre;
                    break;
            }

            // CT_AnnulationCR is 1 for clients and 0 for the other three types. An unlisted
            // TypeTiers again leaves the column untouched, so a new row keeps the 0 set in
            // CreateAndInitializeNewDbInstanceForInsert.
            switch(tiers.TypeTiers)
            {
                case TypeTiers.Client:
                    dbObject.CT_AnnulationCR = (short)1;
                    break;
                case TypeTiers.Fournisseur:
                case TypeTiers.Salarie:
                case TypeTiers.Autre:
                    dbObject.CT_AnnulationCR = (short)0;
                    break;
            }

            // A null account number becomes an empty string before ToUpperIgnoreNull and LimitText
            // with length 17, so the value handed to LimitText is never null. CT_NumPayeur below
            // follows the same steps.
            dbObject.CT_Num = SageFramework2.Tools.StringTool.LimitText((tiers.NumeroTiers ?? string.Empty).ToUpperIgnoreNull(), 17);
            // Each text property goes through LimitText with the length given for its column, such
            // as 69 for CT_Intitule and 9 for CT_CodePostal. If a column's size changes, the
            // number here must change with it.
            dbObject.CT_Intitule = SageFramework2.Tools.StringTool.LimitText(tiers.Intitule, 69);
            // A null, empty or whitespace-only collective account, such as "   ", is stored as
            // null rather than an empty string. Any other value goes through LimitText with 13.
            dbObject.CG_NumPrinc = string.IsNullOrWhiteSpace(tiers.CompteCollectif) ? null : SageFramework2.Tools.StringTool.LimitText(tiers.CompteCollectif, 13);
            dbObject.CT_Qualite = SageFramework2.Tools.StringTool.LimitText(tiers.Qualite, 17);
            dbObject.CT_Classement = SageFramework2.Tools.StringTool.LimitText(tiers.Abrege, 17);
            dbObject.CT_Contact = SageFramework2.Tools.StringTool.LimitText(tiers.Contact, 35);
            dbObject.CT_Adresse = SageFramework2.Tools.StringTool.LimitText(tiers.Adresse, 35);
            dbObject.CT_Complement = SageFramework2.Tools.StringTool.LimitText(tiers.Complement, 35);
            dbObject.CT_CodePostal = SageFramework2.Tools.StringTool.LimitText(tiers.CodePostal, 9);
            dbObject.CT_Ville = SageFramework2.Tools.StringTool.LimitText(tiers.Ville, 35);
            dbObject.CT_CodeRegion = SageFramework2.Tools.StringTool.LimitText(tiers.Region, 25);
            dbObject.CT_Pays = SageFramework2.Tools.StringTool.LimitText(tiers.Pays, 35);
            dbObject.CT_Identifiant = SageFramework2.Tools.StringTool.LimitText(tiers.NumeroTva, 25);
            dbObject.CT_Siret = SageFramework2.Tools.StringTool.LimitText(tiers.NumeroSiret, 14);
            dbObject.CT_Commentaire = SageFramework2.Tools.StringTool.LimitText(tiers.Commentaire, 35);
            dbObject.CT_NumPayeur = SageFramework2.Tools.StringTool.LimitText((tiers.NumeroTiersPayeur ?? string.Empty).ToUpperIgnoreNull(), 17);
            // Booleans are stored through the base ConvertBoolToShort, and the read side treats
            // only 1 as true.
            dbObject.CT_Sommeil = ConvertBoolToShort(tiers.EstEnSommeil);
            // Aucune is written explicitly as 0. Any other language is stored as its enum value
            // cast to short, mirroring the read in MapToBusinessObject.
            dbObject.CT_Langue = tiers.Langue == LangueSage.Aucune ? (short)0 : (short)tiers.Langue;
            dbObject.CT_Telephone = SageFramework2.Tools.StringTool.LimitText(tiers.Telephone, 21);
            dbObject.CT_Telecopie = SageFramework2.Tools.StringTool.LimitText(tiers.Fax, 21);
            dbObject.CT_EMail = SageFramework2.Tools.StringTool.LimitText(tiers.Email, 69);
            dbObject.CT_Site = SageFramework2.Tools.StringTool.LimitText(tiers.SiteWeb, 69);
            dbObject.CT_EdiCode = SageFramework2.Tools.StringTool.LimitText(tiers.CodeEdi, 23);
            // TypeCodeEDI here, and ModeControleEnCours further down, are stored as their enum
            // values cast to short, the inverse of the casts on the read side.
            dbObject.CT_EdiCodeType = (short)tiers.TypeCodeEDI;
            dbObject.CT_Ape = SageFramework2.Tools.StringTool.LimitText(tiers.CodeNAF, 7);
            dbObject.CT_Prospect = ConvertBoolToShort(tiers.EstProspect);
            // Ids are written straight from the business object, so an id that was read back as 0
            // from a null column is written as 0, not null.
            dbObject.N_CatTarif = tiers.IdCategorieTarifaire;
            dbObject.N_CatCompta = tiers.IdCategorieComptable;
            dbObject.N_Expedition = tiers.IdModeExpedition;
            dbObject.N_Condition = tiers.IdConditionLivraison;
            dbObject.MR_No = tiers.IdModeleReglement;
            dbObject.DE_No = tiers.IdDepot;
            var numeroCentraleAchat = tiers.NumeroCentraleAchat;
            // As with CG_NumPrinc, a blank NumeroCentraleAchat becomes null. Otherwise it goes
            // through ToUpperIgnoreNull and LimitText with 17, the same steps as CT_Num.
            dbObject.CT_NumCentrale = string.IsNullOrWhiteSpace(numeroCentraleAchat) ? null : SageFramework2.Tools.StringTool.LimitText(numeroCentraleAchat.ToUpperIgnoreNull(), 17);
            dbObject.CO_No = tiers.IdRepresentant;
            dbObject.CT_Taux01 = tiers.TauxRemise;
            dbObject.CT_Taux02 = tiers.TauxEscompte;
            dbObject.CT_Encours = tiers.EncoursAutorise;
            dbObject.CT_Assurance = tiers.AssuranceCredit;
            dbObject.N_Risque = tiers.IdRisque;
            dbObject.N_Period = tiers.IdPeriodicite;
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
            dbObject.N_Devise = tiers.IdDevise;
            // Null social links become empty strings before LimitText with 35, so these two
            // columns are never set from a null string here.
            dbObject.CT_Facebook = SageFramework2.Tools.StringTool.LimitText(tiers.Facebook ?? string.Empty, 35);
            dbObject.CT_LinkedIn = SageFramework2.Tools.StringTool.LimitText(tiers.LinkedIn ?? string.Empty, 35);
            dbObject.CT_GDPR = ConvertBoolToShort(tiers.GDPRActif);
            dbObject.CT_ExclureTrait = ConvertBoolToShort(tiers.ExclureTraitementMarketing);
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
            // A blank CodeAffaire is stored as null. A non-blank one is copied with no LimitText,
            // unlike most text columns.
            dbObject.CA_Num = string.IsNullOrWhiteSpace(tiers.CodeAffaire) ? null : tiers.CodeAffaire;

            // Every call stamps cbModification with the current local time without milliseconds,
            // whether or not any value changed.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();

            // Free fields are added through AddInfoLibre only when the list exists. A null
            // InfosLibres leaves the entity's free fields as they were.
            if (tiers.InfosLibres != null)
            {
                tiers.InfosLibres.ForEach(o =>
                {
                    dbObject.AddInfoLibre(o);
                });
            }

            // A null day set leaves its seven columns unchanged on the row, while a present set
            // rewrites all seven.
            if (tiers.JoursCommande != null)
            {
                dbObject.CT_OrderDay01 = ConvertBoolToShort(tiers.JoursCommande.Lundi);
                dbObject.CT_OrderDay02 = ConvertBoolToShort(tiers.JoursCommande.Mardi);
                dbObject.CT_OrderDay03 = ConvertBoolToShort(tiers.JoursCommande.Mercredi);
                dbObject.CT_OrderDay04 = ConvertBoolToShort(tiers.JoursCommande.Jeudi);
                dbObject.CT_OrderDay05 = ConvertBoolToShort(tiers.JoursCommande.Vendredi);
                dbObject.CT_OrderDay06 = ConvertBoolToShort(tiers.JoursCommande.Samedi);
                dbObject.CT_OrderDay07 = ConvertBoolToShort(tiers.JoursCommande.Dimanche);
            }

            if (tiers.JoursLivraison != null)
            {
                dbObject.CT_DeliveryDay01 = ConvertBoolToShort(tiers.JoursLivraison.Lundi);
                dbObject.CT_DeliveryDay02 = ConvertBoolToShort(tiers.JoursLivraison.Mardi);
                dbObject.CT_DeliveryDay03 = ConvertBoolToShort(tiers.JoursLivraison.Mercredi);
                dbObject.CT_DeliveryDay04 = ConvertBoolToShort(tiers.JoursLivraison.Jeudi);
                dbObject.CT_DeliveryDay05 = ConvertBoolToShort(tiers.JoursLivraison.Vendredi);
                dbObject.CT_DeliveryDay06 = ConvertBoolToShort(tiers.JoursLivraison.Samedi);
                dbObject.CT_DeliveryDay07 = ConvertBoolToShort(tiers.JoursLivraison.Dimanche);
            }

            // IdCalendrier is written last and outside the day-set checks, so it is set even when
            // both day sets are null.
            dbObject.CAL_No = tiers.IdCalendrier;
        }

        /// <summary>
        /// Stamps the creation audit columns with the mapper's Createur, the current time without
        /// milliseconds, and the given user id. That id is stored as null when guidCreateur is
        /// null.
        /// </summary>
        protected override void ManageCreationData(F_COMPTET dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Builds an entity for insert with empty strings in the text columns and fixed starting
        /// values. These include 1 for N_Risque, N_CatTarif, N_CatCompta, N_Period, N_Expedition,
        /// N_Condition, CT_Facture and CT_Saut, and 0 for the flags. MapToDbObject overwrites most
        /// of them. Columns it never writes, such as CT_Raccourci, CT_Coface, the CT_Sv columns,
        /// CT_RepresentInt, CT_RepresentNIF, CT_EdiCodeSage and CT_LangueISO2, keep the values set
        /// here.
        /// </summary>
        protected override F_COMPTET CreateAndInitializeNewDbInstanceForInsert()
        {
            // cbCreation gets DateTime.Now with its milliseconds here. ManageCreationData, when
            // called on the same row, replaces it with a value without milliseconds.
            var newDbTiers = new F_COMPTET
            {
                CT_Qualite = string.Empty,
                CT_Contact = string.Empty,
                CT_Adresse = string.Empty,
                CT_Complement = string.Empty,
                CT_CodePostal = string.Empty,
                CT_Ville = string.Empty,
                CT_CodeRegion = string.Empty,
                CT_Pays = string.Empty,
                CT_Raccourci = string.Empty,
                CT_Ape = string.Empty,
                CT_Identifiant = string.Empty,
                CT_Siret = string.Empty,
                CT_Statistique01 = string.Empty,
                CT_Statistique02 = string.Empty,
                CT_Statistique03 = string.Empty,
                CT_Statistique04 = string.Empty,
                CT_Statistique05 = string.Empty,
                CT_Statistique06 = string.Empty,
                CT_Statistique07 = string.Empty,
                CT_Statistique08 = string.Empty,
                CT_Statistique09 = string.Empty,
                CT_Statistique10 = string.Empty,
                CT_Commentaire = string.Empty,
                N_Risque = (short)1,
                N_CatTarif = (short)1,
                N_CatCompta = (short)1,
                N_Period = (short)1,
                CT_Facture = (short)1,
                CT_BLFact = (short)0,
                N_Expedition = (short)1,
                N_Condition = (short)1,
                cbCreation = DateTime.Now,
                CT_Saut = (short)1,
                N_Analytique = (short)0,
                CA_Num = null,
                CT_Telephone = string.Empty,
                CT_Telecopie = string.Empty,
                CT_EMail = string.Empty,
                CT_Site = string.Empty,
                CT_Coface = string.Empty,
                CT_SvFormeJuri = string.Empty,
                CT_SvEffectif = string.Empty,
                CT_SvRegul = string.Empty,
                CT_SvCotation = string.Empty,
                CT_SvObjetMaj = string.Empty,
                CT_RepresentInt = string.Empty,
                CT_RepresentNIF = string.Empty,
                CT_EdiCode = string.Empty,
                CT_EdiCodeType = (short)0,
                CT_EdiCodeSage = string.Empty,
                CT_LangueISO2 = string.Empty,
                cbCreateur = this.Createur,
                CT_AnnulationCR = (short)0,
                CT_Facebook = string.Empty,
                CT_LinkedIn = string.Empty,
                CT_Prospect = (short)0,
                CT_ExclureTrait = 0,
                CT_GDPR = 0
            };
            return newDbTiers;
        }
    }
}
