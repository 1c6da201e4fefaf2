/*
 * Converts third-party accounts (customers, suppliers, employees and other parties) between the
 * business model Tiers and the F_COMPTET database row, in both directions.
 * CompleteStandardFieldDico gives the base mapper its property-to-column lookup, and
 * GetNewRepository gives it a repository built on the shared Context. On reads,
 * MapToBusinessObject picks the Tiers subclass from CT_Type and then copies and converts each
 * column. On writes, the base presumably takes a row from
 * CreateAndInitializeNewDbInstanceForInsert for new records, stamps it with ManageCreationData,
 * and then MapToDbObject copies the business values over the defaults, so values set in
 * MapToDbObject win over the initial ones.
 */
using Veldevo.SageFramework.Common.Extensions;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V10;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C_V10
{
    /// <summary>
    /// Concrete mapper for the F_COMPTET table. The generic arguments bind the abstract Tiers
    /// mapping workflow to this row type and its repository.
    /// </summary>
    internal class TiersMapper : AbstractTiersMapper<F_COMPTET, F_COMPTETRepository>
    {
        /// <summary>
        /// Passes the helper holder straight to the base class. Context, Createur and the date
        /// sentinels used below all come from the base.
        /// </summary>
        public TiersMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Adds one entry per mapped property, keyed by the business property name and pointing at
        /// the F_COMPTET column. Dictionary.Add throws ArgumentException on a duplicate key, so a
        /// key added here that the dictionary already holds fails at runtime instead of
        /// overwriting.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // TypeTiers is the only key whose column holds a numeric code rather than a copied
            // value. Its meaning (0 to 3) is set by the switches in the two mapping methods.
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
            // The cb-prefixed columns for creation, creator and modification are audit columns.
            // ManageCreationData and MapToDbObject fill them, never the caller's Tiers.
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
            // Dotted keys address the nested JoursCochable objects: "JoursCommande.Lundi" is the
            // Lundi flag of tiers.JoursCommande. The numeric suffix runs from 01 for Monday to 07
            // for Sunday.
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
            dicoToComplete.Add("FactureElectoniqueAssujettissementTVA", "CT_FEAssujetti");
            dicoToComplete.Add("FactureElectroniqueAutreIdentifiantType", "CT_FEAutreIdentifType");
            dicoToComplete.Add("FactureElectroniqueAutreIdentifiantValeur", "CT_FEAutreIdentifVal");
            dicoToComplete.Add("FactureElectroniqueTypeEntite", "CT_FEEntiteType");
            dicoToComplete.Add("FactureElectroniqueControleEmission", "CT_FEEmission");
            dicoToComplete.Add("IdDevise", "N_Devise");
        }

        /// <summary>
        /// Each call builds a fresh repository on the base's current Context, so the repository
        /// works with whatever data context the base holds at that moment.
        /// </summary>
        protected override F_COMPTETRepository GetNewRepository()
        {
            return new F_COMPTETRepository(Context);
        }

        /// <summary>
        /// Builds the Tiers subclass that matches the row's type code, then copies every mapped
        /// column. Nullable numerics become their default, 0, when the column is null, except where
        /// a different fallback is given explicitly.
        /// </summary>
        protected override Tiers MapToBusinessObject(F_COMPTET dbObject)
        {
            Tiers tiers = null;

            // A null CT_Type reads as 0, so a row with no type is mapped as a Client. Codes 0 to 3
            // match the codes MapToDbObject writes back: for example, a stored 2 gives a Salarie,
            // and saving it writes CT_Type 2 again.
            switch (dbObject.CT_Type.GetValueOrDefault())
            {
                case 0:
                    tiers = new Client();
                    break;

                case 1:
                    tiers = new Fournisseur();
                    break;

                case 2:
                    tiers = new Salarie();
                    break;

                case 3:
                    tiers = new AutreTiers();
                    break;

                // Any code above 3, or a negative one, aborts the whole mapping with a plain
                // Exception before any field is copied.
                default:
                    throw new Exception("Ce type de tiers n'est pas supporté !");
            }

            // Text columns are copied as they are, nulls included. Only CT_FEAutreIdentifVal
            // further down gets an empty-string fallback.
            tiers.NumeroTiers = dbObject.CT_Num;
            tiers.NumeroTiersPayeur = dbObject.CT_NumPayeur;
            // Lookup ids such as category, condition and shipping mode fall back to 0 when null,
            // even though a newly inserted row starts them at 1.
            tiers.IdCategorieComptable = dbObject.N_CatCompta.GetValueOrDefault();
            tiers.IdCategorieTarifaire = dbObject.N_CatTarif.GetValueOrDefault();
            tiers.IdConditionLivraison = dbObject.N_Condition.GetValueOrDefault();
            tiers.IdModeExpedition = dbObject.N_Expedition.GetValueOrDefault();
            tiers.IdModeleReglement = dbObject.MR_No.GetValueOrDefault();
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
            // The enum cast keeps any stored number, even one outside the enum's declared members,
            // so an unknown code survives a read and write round trip unchanged.
            tiers.TypeCodeEDI = (TypeCodeEDI)dbObject.CT_EdiCodeType.GetValueOrDefault();
            tiers.CodeNAF = dbObject.CT_Ape;
            tiers.Commentaire = dbObject.CT_Commentaire;
            // Both branches of the conditional yield the same value, so this is a plain cast of
            // the stored code; a null column becomes 0, which the write side treats as
            // LangueSage.Aucune.
            tiers.Langue = (LangueSage)(dbObject.CT_Langue.GetValueOrDefault() != 0 ? dbObject.CT_Langue.GetValueOrDefault() : 0);
            // Flag columns are stored as shorts, and only the exact value 1 reads as true. Null, 0
            // or any other number such as 2 becomes false, and on save ConvertBoolToShort writes
            // it back in its normalised form.
            tiers.EstEnSommeil = dbObject.CT_Sommeil.GetValueOrDefault() == 1;
            tiers.IdDepot = dbObject.DE_No.GetValueOrDefault();
            tiers.NumeroCentraleAchat = dbObject.CT_NumCentrale;
            tiers.IdRepresentant = dbObject.CO_No.GetValueOrDefault();
            tiers.TauxRemise = dbObject.CT_Taux01.GetValueOrDefault();
            tiers.TauxEscompte = dbObject.CT_Taux02.GetValueOrDefault();
            tiers.EncoursAutorise = dbObject.CT_Encours.GetValueOrDefault();
            tiers.AssuranceCredit = dbObject.CT_Assurance.GetValueOrDefault();
            tiers.IdRisque = dbObject.N_Risque.GetValueOrDefault();
            tiers.IdPeriodicite = dbObject.N_Period.GetValueOrDefault();
            tiers.FactureParBonLivraison = dbObject.CT_BLFact.GetValueOrDefault() == 1;
            tiers.AutorisationLivraisonPartielle = dbObject.CT_LivrPartielle.GetValueOrDefault() == 1;
            // Unlike the other enums, a null CT_ControlEnc defaults to 1, not 0. The resulting
            // ModeControleEnCours member is therefore the one whose value is 1.
            tiers.ModeControleEnCours = (ModeControleEnCours)dbObject.CT_ControlEnc.GetValueOrDefault((short)1);
            tiers.PrioriteLivraison = dbObject.CT_PrioriteLivr.GetValueOrDefault();
            tiers.DelaiApprovisionnement = dbObject.CT_DelaiAppro.GetValueOrDefault();
            tiers.DelaiTransport = dbObject.CT_DelaiTransport.GetValueOrDefault();
            tiers.AutorisationLettrageAutomatique = dbObject.CT_Lettrage.GetValueOrDefault() == 1;
            tiers.NePasAppliquerPenaliteRetard = dbObject.CT_NotPenal.GetValueOrDefault() == 1;
            tiers.ExclureRappelsReleve = dbObject.CT_NotRappel.GetValueOrDefault() == 1;
            tiers.AutomatiserEcritureMultiEcheances = dbObject.CT_ValidEch.GetValueOrDefault() == 1;
            tiers.IdDevise = dbObject.N_Devise.GetValueOrDefault();
            // A null creation or modification date is replaced by the base class sentinels
            // MinDateValue and ModificationMinDateValue. The two dates are not null-checked the
            // same way as the numeric columns, so each uses its own sentinel.
            tiers.DateCreation = dbObject.cbCreation ?? MinDateValue;
            tiers.Createur = dbObject.cbCreateur;
            tiers.DateModification = (dbObject.cbModification ?? ModificationMinDateValue);
            // A new list is always created, so InfosLibres is never null after a read, even when
            // the row returns no free fields. Each entry from GetInfoLibres is added in the order
            // it is returned.
            tiers.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(delegate (InfoLibre o)
            {
                tiers.InfosLibres.Add(o);
            });
            tiers.Facebook = dbObject.CT_Facebook;
            tiers.LinkedIn = dbObject.CT_LinkedIn;
            tiers.ExclureTraitementMarketing = dbObject.CT_ExclureTrait.GetValueOrDefault() == 1;
            tiers.GDPRActif = dbObject.CT_GDPR.GetValueOrDefault() == 1;
            tiers.EstProspect = dbObject.CT_Prospect.GetValueOrDefault() == 1;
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
            tiers.TauxReleve = dbObject.CT_Taux03.GetValueOrDefault();
            tiers.TauxRFA = dbObject.CT_Taux04.GetValueOrDefault();
            // CT_Facture is read as a number, while CT_Saut just below is a flag that is true only
            // for 1. Both start at 1 in a newly inserted row.
            tiers.Facture = dbObject.CT_Facture.GetValueOrDefault();
            tiers.Saut = dbObject.CT_Saut.GetValueOrDefault() == 1;
            tiers.Analytique = dbObject.N_Analytique.GetValueOrDefault();
            tiers.CodeAffaire = dbObject.CA_Num;
            // The creating user's name is looked up through the base class from the stored
            // creation GUID. Cb-Createur, two lines above, is copied as raw text instead.
            tiers.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            tiers.IdCalendrier = dbObject.CAL_No.GetValueOrDefault();
            tiers.JoursCommande = new JoursCochable();
            // JoursCommande and JoursLivraison are always allocated here, so each of the fourteen
            // day flags is set. A null day column reads as an unchecked day.
            tiers.JoursCommande.Lundi = (dbObject.CT_OrderDay01.GetValueOrDefault() == 1);
            tiers.JoursCommande.Mardi = (dbObject.CT_OrderDay02.GetValueOrDefault() == 1);
            tiers.JoursCommande.Mercredi = (dbObject.CT_OrderDay03.GetValueOrDefault() == 1);
            tiers.JoursCommande.Jeudi = (dbObject.CT_OrderDay04.GetValueOrDefault() == 1);
            tiers.JoursCommande.Vendredi = (dbObject.CT_OrderDay05.GetValueOrDefault() == 1);
            tiers.JoursCommande.Samedi = (dbObject.CT_OrderDay06.GetValueOrDefault() == 1);
            tiers.JoursCommande.Dimanche = (dbObject.CT_OrderDay07.GetValueOrDefault() == 1);
            tiers.JoursLivraison = new JoursCochable();
            tiers.JoursLivraison.Lundi = (dbObject.CT_DeliveryDay01.GetValueOrDefault() == 1);
            tiers.JoursLivraison.Mardi = (dbObject.CT_DeliveryDay02.GetValueOrDefault() == 1);
            tiers.JoursLivraison.Mercredi = (dbObject.CT_DeliveryDay03.GetValueOrDefault() == 1);
            tiers.JoursLivraison.Jeudi = (dbObject.CT_DeliveryDay04.GetValueOrDefault() == 1);
            tiers.JoursLivraison.Vendredi = (dbObject.CT_DeliveryDay05.GetValueOrDefault() == 1);
            tiers.JoursLivraison.Samedi = (dbObject.CT_DeliveryDay06.GetValueOrDefault() == 1);
            tiers.JoursLivraison.Dimanche = (dbObject.CT_DeliveryDay07.GetValueOrDefault() == 1);
            // The e-invoicing codes are cast straight from the stored shorts, with 0 for null.
            // MapToDbObject casts them back to short, so the read and write sides stay
            // symmetrical.
            tiers.FactureElectoniqueAssujettissementTVA = (FactureElectroniqueAssujettissement)dbObject.CT_FEAssujetti.GetValueOrDefault();
            tiers.FactureElectroniqueAutreIdentifiantType = (FactureElectroniqueAutreIdentifiantType)dbObject.CT_FEAutreIdentifType.GetValueOrDefault();
            // This is the only text field with a null fallback on read. The insert defaults also
            // start it as an empty string, so the field is empty rather than null in both paths.
            tiers.FactureElectroniqueAutreIdentifiantValeur = (dbObject.CT_FEAutreIdentifVal ?? string.Empty);
            tiers.FactureElectroniqueTypeEntite = (FactureElectroniqueTypeEntite)dbObject.CT_FEEntiteType.GetValueOrDefault();
            tiers.FactureElectroniqueControleEmission = (FactureElectroniqueControleEmission)dbObject.CT_FEEmission.GetValueOrDefault();

            return tiers;
        }

        /// <summary>
        /// Copies business values onto an existing or freshly initialised row, normalising text to
        /// the column widths and flags to 0/1 shorts. It also stamps the modification time on every
        /// call, so each save updates cbModification even if nothing else changed.
        /// </summary>
        protected override void MapToDbObject(Tiers tiers, F_COMPTET dbObject, bool useSageProcess = true)
        {
            // There is no default branch: a TypeTiers outside these four leaves CT_Type as the row
            // already had it, which for a new row is whatever the insert initialiser gave it.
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

            // A second switch on the same type sets CT_AnnulationCR to 1 only for customers and to
            // 0 for the other three types. A type outside the four keeps the row's previous value,
            // which is 0 on a new row.
            switch (tiers.TypeTiers)
            {
                case TypeTiers.Client:
                    dbObject.CT_AnnulationCR = 1;
                    break;
                case TypeTiers.Fournisseur:
                case TypeTiers.Salarie:
                case TypeTiers.Autre:
                    dbObject.CT_AnnulationCR = 0;
                    break;
            }

            // The account number is forced to upper case and passed through LimitText with width
            // 17. A null number becomes an empty string first, so "c0042" is written as "C0042"
            // and a missing number as "".
            dbObject.CT_Num = StringTool.LimitText((tiers.NumeroTiers ?? string.Empty).ToUpperIgnoreNull(), 17);
            dbObject.CT_Intitule = StringTool.LimitText(tiers.Intitule, 69);
            // A blank or whitespace-only collective account is stored as null rather than as an
            // empty or space-filled string. Otherwise the value is limited to 13 characters.
            dbObject.CG_NumPrinc = string.IsNullOrWhiteSpace(tiers.CompteCollectif) ? null : StringTool.LimitText(tiers.CompteCollectif, 13);
            dbObject.CT_Qualite = StringTool.LimitText(tiers.Qualite, 17);
            dbObject.CT_Classement = StringTool.LimitText(tiers.Abrege, 17);
            dbObject.CT_Contact = StringTool.LimitText(tiers.Contact, 35);
            dbObject.CT_Adresse = StringTool.LimitText(tiers.Adresse, 35);
            dbObject.CT_Complement = StringTool.LimitText(tiers.Complement, 35);
            dbObject.CT_CodePostal = StringTool.LimitText(tiers.CodePostal, 9);
            dbObject.CT_Ville = StringTool.LimitText(tiers.Ville, 35);
            dbObject.CT_CodeRegion = StringTool.LimitText(tiers.Region, 25);
            dbObject.CT_Pays = StringTool.LimitText(tiers.Pays, 35);
            dbObject.CT_Identifiant = StringTool.LimitText(tiers.NumeroTva, 25);
            dbObject.CT_Siret = StringTool.LimitText(tiers.NumeroSiret, 14);
            dbObject.CT_Commentaire = StringTool.LimitText(tiers.Commentaire, 35);
            // The payer account gets the same upper-casing, null-to-empty handling and width of 17
            // as CT_Num, so the two values can be compared as codes.
            dbObject.CT_NumPayeur = StringTool.LimitText((tiers.NumeroTiersPayeur ?? string.Empty).ToUpperIgnoreNull(), 17);
            // ConvertBoolToShort turns each flag into the 0/1 short that the read side tests with
            // == 1.
            dbObject.CT_Sommeil = ConvertBoolToShort(tiers.EstEnSommeil);
            // LangueSage.Aucune is written explicitly as 0. Any other language is stored as its
            // enum value cast to short.
            dbObject.CT_Langue = tiers.Langue == LangueSage.Aucune ? (short)0 : (short)tiers.Langue;
            dbObject.CT_Telephone = StringTool.LimitText(tiers.Telephone, 21);
            dbObject.CT_Telecopie = StringTool.LimitText(tiers.Fax, 21);
            dbObject.CT_EMail = StringTool.LimitText(tiers.Email, 69);
            dbObject.CT_Site = StringTool.LimitText(tiers.SiteWeb, 69);
            dbObject.CT_EdiCode = StringTool.LimitText(tiers.CodeEdi, 23);
            // The EDI code type is cast without any range check. Whatever number the enum holds is
            // stored.
            dbObject.CT_EdiCodeType = (short)tiers.TypeCodeEDI;
            dbObject.CT_Ape = StringTool.LimitText(tiers.CodeNAF, 7);
            dbObject.CT_Prospect = ConvertBoolToShort(tiers.EstProspect);
            dbObject.N_CatTarif = tiers.IdCategorieTarifaire;
            dbObject.N_CatCompta = tiers.IdCategorieComptable;
            dbObject.N_Expedition = tiers.IdModeExpedition;
            dbObject.N_Condition = tiers.IdConditionLivraison;
            dbObject.MR_No = tiers.IdModeleReglement;
            dbObject.DE_No = tiers.IdDepot;
            // The purchasing-centre number follows the same rule as the collective account: blank
            // becomes null, and anything else is upper-cased and limited to 17 characters.
            dbObject.CT_NumCentrale = string.IsNullOrWhiteSpace(tiers.NumeroCentraleAchat) ? null : StringTool.LimitText(tiers.NumeroCentraleAchat.ToUpperIgnoreNull(), 17);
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
            dbObject.CT_Facebook = StringTool.LimitText((tiers.Facebook ?? string.Empty), 35);
            dbObject.CT_LinkedIn = StringTool.LimitText((tiers.LinkedIn ?? string.Empty), 35);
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
            // A blank project code is stored as null. Otherwise the code is stored with no length
            // limit or case change, unlike the other codes in this method.
            dbObject.CA_Num = string.IsNullOrWhiteSpace(tiers.CodeAffaire) ? null : tiers.CodeAffaire;
            // Milliseconds are dropped before storing, so the modification time has whole-second
            // precision. ManageCreationData uses the same helper for the creation time.
            dbObject.cbModification = (DateTime?)DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now);
            // Each free field is added to the row through AddInfoLibre in list order. A null list
            // skips this step and leaves the row's free fields as they were.
            if (tiers.InfosLibres != null)
            {
                tiers.InfosLibres.ForEach(delegate (InfoLibre o)
                {
                    dbObject.AddInfoLibre(o);
                });
            }
            // A null JoursCommande leaves all seven order-day columns untouched. Only a non-null
            // object overwrites them, so a partially built Tiers does not reset an existing
            // schedule.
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
            // CAL_No is always overwritten, including with 0 when IdCalendrier was never set.
            dbObject.CAL_No = tiers.IdCalendrier;
            dbObject.CT_FEAssujetti = (short)tiers.FactureElectoniqueAssujettissementTVA;
            dbObject.CT_FEAutreIdentifType = (short)tiers.FactureElectroniqueAutreIdentifiantType;
            // The other-identifier value has the widest limit in this method, 80 characters. A
            // null value here is passed to LimitText as is, while the read side turns a null into
            // an empty string.
            dbObject.CT_FEAutreIdentifVal = StringTool.LimitText(tiers.FactureElectroniqueAutreIdentifiantValeur, 80);
            dbObject.CT_FEEntiteType = (short)tiers.FactureElectroniqueTypeEntite;
            dbObject.CT_FEEmission = (short)tiers.FactureElectroniqueControleEmission;
        }

        /// <summary>
        /// Sets the creation audit columns once for a new row: the creator name from the base
        /// class, the current time without milliseconds, and the caller's GUID, which may be null.
        /// </summary>
        protected override void ManageCreationData(F_COMPTET dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            // This timestamp replaces the DateTime.Now already set by the initialiser, which keeps
            // its milliseconds. If this method runs after initialisation, the stored creation time
            // therefore has whole-second precision.
            dbObject.cbCreation = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now);
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Builds a blank row with a value for columns that MapToDbObject may not set, including
        /// columns this mapper never reads, such as CT_Raccourci and the CT_Sv columns.
        /// </summary>
        protected override F_COMPTET CreateAndInitializeNewDbInstanceForInsert()
        {
            // Text columns start as empty strings, while CA_Num starts as null. The lookup ids for
            // risk, price category, accounting category, period, shipping and condition start at
            // 1, and analytics starts at 0. CT_Facture and CT_Saut start at 1, the other flags at
            // 0, and CT_FEDateSynchro at the base MinDateValue sentinel.
            return new F_COMPTET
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
                N_Risque = 1,
                N_CatTarif = 1,
                N_CatCompta = 1,
                N_Period = 1,
                CT_Facture = 1,
                CT_BLFact = 0,
                N_Expedition = 1,
                N_Condition = 1,
                cbCreation = DateTime.Now,
                CT_Saut = 1,
                N_Analytique = 0,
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
                CT_EdiCodeType = 0,
                CT_EdiCodeSage = string.Empty,
                CT_LangueISO2 = string.Empty,
                cbCreateur = Createur,
                CT_AnnulationCR = 0,
                CT_Facebook = string.Empty,
                CT_LinkedIn = string.Empty,
                CT_Prospect = 0,
                CT_ExclureTrait = 0,
                CT_GDPR = 0,
                CT_FEAssujetti = 0,
                CT_FEAutreIdentifType = 0,
                CT_FEAutreIdentifVal = string.Empty,
                CT_FEEntiteType = 0,
                CT_FEEmission = 0,
                CT_FEApplication = 0,
                CT_FEDateSynchro = MinDateValue,
                CT_ModeTest = 0,
                CT_Confiance = 0
            };
        }
    }
}
