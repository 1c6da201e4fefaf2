/*
 * Converts third-party accounts between the business model's Tiers objects and F_COMPTET rows, in
 * both directions, as overrides of AbstractTiersMapper. CompleteStandardFieldDico pairs each
 * business property name with the column that stores it. MapToBusinessObject builds the right
 * Tiers subclass from CT_Type and copies the columns across, turning nullable numbers into plain
 * values and 0/1 shorts into booleans. MapToDbObject writes a Tiers back onto an existing row,
 * trimming strings with LimitText and storing blank optional codes as null. For inserts,
 * CreateAndInitializeNewDbInstanceForInsert supplies a row with non-null defaults and
 * ManageCreationData stamps who created it and when.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.Dal._100C_V11;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C_V11
{
    /// <summary>
    /// Sage 100C V11 mapper for third-party accounts, typed on the F_COMPTET row and its
    /// F_COMPTETRepository; shared mapping plumbing (Context, Createur, MinDateValue,
    /// ConvertBoolToShort, GetNomUtilisateurByCbCreationUser) comes from the base class.
    /// </summary>
    internal class TiersMapper : AbstractTiersMapper<F_COMPTET, F_COMPTETRepository>
    {
        /// <summary>
        /// Only forwards the helper holder to the base class; this class keeps no state of its own.
        /// </summary>
        public TiersMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Fills the caller's dictionary with business property name as key and F_COMPTET column
        /// name as value. Dictionary.Add throws ArgumentException on a duplicate key, so the
        /// dictionary passed in must not already hold any of these property names. Entries use
        /// nameof on both sides, so renaming a property or column updates its entry.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // The business type enum is keyed to CT_Type, the same column MapToBusinessObject
            // switches on to pick the subclass.
            dicoToComplete.Add(nameof(Tiers.TypeTiers), nameof(F_COMPTET.CT_Type));
            dicoToComplete.Add(nameof(Tiers.NumeroTiers), nameof(F_COMPTET.CT_Num));
            dicoToComplete.Add(nameof(Tiers.NumeroTiersPayeur), nameof(F_COMPTET.CT_NumPayeur));
            dicoToComplete.Add(nameof(Tiers.IdCategorieComptable), nameof(F_COMPTET.N_CatCompta));
            dicoToComplete.Add(nameof(Tiers.IdCategorieTarifaire), nameof(F_COMPTET.N_CatTarif));
            dicoToComplete.Add(nameof(Tiers.IdConditionLivraison), nameof(F_COMPTET.N_Condition));
            dicoToComplete.Add(nameof(Tiers.IdModeExpedition), nameof(F_COMPTET.N_Expedition));
            dicoToComplete.Add(nameof(Tiers.IdModeleReglement), nameof(F_COMPTET.MR_No));
            dicoToComplete.Add(nameof(Tiers.CodeAffaire), nameof(F_COMPTET.CA_Num));
            dicoToComplete.Add(nameof(Tiers.Analytique), nameof(F_COMPTET.N_Analytique));

            dicoToComplete.Add(nameof(Tiers.Intitule), nameof(F_COMPTET.CT_Intitule));
            dicoToComplete.Add(nameof(Tiers.Qualite), nameof(F_COMPTET.CT_Qualite));
            dicoToComplete.Add(nameof(Tiers.Abrege), nameof(F_COMPTET.CT_Classement));
            dicoToComplete.Add(nameof(Tiers.Contact), nameof(F_COMPTET.CT_Contact));
            dicoToComplete.Add(nameof(Tiers.CompteCollectif), nameof(F_COMPTET.CG_NumPrinc));
            dicoToComplete.Add(nameof(Tiers.Adresse), nameof(F_COMPTET.CT_Adresse));
            dicoToComplete.Add(nameof(Tiers.Complement), nameof(F_COMPTET.CT_Complement));
            dicoToComplete.Add(nameof(Tiers.CodePostal), nameof(F_COMPTET.CT_CodePostal));
            dicoToComplete.Add(nameof(Tiers.Ville), nameof(F_COMPTET.CT_Ville));
            dicoToComplete.Add(nameof(Tiers.Region), nameof(F_COMPTET.CT_CodeRegion));
            dicoToComplete.Add(nameof(Tiers.Pays), nameof(F_COMPTET.CT_Pays));
            dicoToComplete.Add(nameof(Tiers.Telephone), nameof(F_COMPTET.CT_Telephone));
            dicoToComplete.Add(nameof(Tiers.Fax), nameof(F_COMPTET.CT_Telecopie));
            dicoToComplete.Add(nameof(Tiers.Email), nameof(F_COMPTET.CT_EMail));
            dicoToComplete.Add(nameof(Tiers.SiteWeb), nameof(F_COMPTET.CT_Site));
            dicoToComplete.Add(nameof(Tiers.NumeroSiret), nameof(F_COMPTET.CT_Siret));
            dicoToComplete.Add(nameof(Tiers.NumeroTva), nameof(F_COMPTET.CT_Identifiant));
            dicoToComplete.Add(nameof(Tiers.CodeEdi), nameof(F_COMPTET.CT_EdiCode));
            dicoToComplete.Add(nameof(Tiers.TypeCodeEDI), nameof(F_COMPTET.CT_EdiCodeType));
            dicoToComplete.Add(nameof(Tiers.Statistique01), nameof(F_COMPTET.CT_Statistique01));
            dicoToComplete.Add(nameof(Tiers.Statistique02), nameof(F_COMPTET.CT_Statistique02));
            dicoToComplete.Add(nameof(Tiers.Statistique03), nameof(F_COMPTET.CT_Statistique03));
            dicoToComplete.Add(nameof(Tiers.Statistique04), nameof(F_COMPTET.CT_Statistique04));
            dicoToComplete.Add(nameof(Tiers.Statistique05), nameof(F_COMPTET.CT_Statistique05));
            dicoToComplete.Add(nameof(Tiers.Statistique06), nameof(F_COMPTET.CT_Statistique06));
            dicoToComplete.Add(nameof(Tiers.Statistique07), nameof(F_COMPTET.CT_Statistique07));
            dicoToComplete.Add(nameof(Tiers.Statistique08), nameof(F_COMPTET.CT_Statistique08));
            dicoToComplete.Add(nameof(Tiers.Statistique09), nameof(F_COMPTET.CT_Statistique09));
            dicoToComplete.Add(nameof(Tiers.Statistique10), nameof(F_COMPTET.CT_Statistique10));
            dicoToComplete.Add(nameof(Tiers.Commentaire), nameof(F_COMPTET.CT_Commentaire));
            dicoToComplete.Add(nameof(Tiers.Langue), nameof(F_COMPTET.CT_Langue));
            dicoToComplete.Add(nameof(Tiers.EstEnSommeil), nameof(F_COMPTET.CT_Sommeil));
            dicoToComplete.Add(nameof(Tiers.IdDepot), nameof(F_COMPTET.DE_No));
            dicoToComplete.Add(nameof(Tiers.NumeroCentraleAchat), nameof(F_COMPTET.CT_NumCentrale));
            // The cb-prefixed audit columns (cbCreation, cbCreateur, cbModification) are exposed
            // by property name here even though MapToDbObject and ManageCreationData set them
            // itself rather than copying them from the Tiers.
            dicoToComplete.Add(nameof(Tiers.DateCreation), nameof(F_COMPTET.cbCreation));
            dicoToComplete.Add(nameof(Tiers.IdRepresentant), nameof(F_COMPTET.CO_No));
            // The four numbered rate columns map by position: CT_Taux01 holds the discount rate,
            // 02 the cash discount, 03 the statement rate and 04 the RFA rate, matching the reads
            // and writes below.
            dicoToComplete.Add(nameof(Tiers.TauxRemise), nameof(F_COMPTET.CT_Taux01));
            dicoToComplete.Add(nameof(Tiers.TauxEscompte), nameof(F_COMPTET.CT_Taux02));
            dicoToComplete.Add(nameof(Tiers.TauxReleve), nameof(F_COMPTET.CT_Taux03));
            dicoToComplete.Add(nameof(Tiers.TauxRFA), nameof(F_COMPTET.CT_Taux04));
            dicoToComplete.Add(nameof(Tiers.EncoursAutorise), nameof(F_COMPTET.CT_Encours));
            dicoToComplete.Add(nameof(Tiers.AssuranceCredit), nameof(F_COMPTET.CT_Assurance));
            dicoToComplete.Add(nameof(Tiers.IdRisque), nameof(F_COMPTET.N_Risque));
            dicoToComplete.Add(nameof(Tiers.IdPeriodicite), nameof(F_COMPTET.N_Period));
            dicoToComplete.Add(nameof(Tiers.FactureParBonLivraison), nameof(F_COMPTET.CT_BLFact));
            dicoToComplete.Add(nameof(Tiers.AutorisationLivraisonPartielle), nameof(F_COMPTET.CT_LivrPartielle));
            dicoToComplete.Add(nameof(Tiers.ModeControleEnCours), nameof(F_COMPTET.CT_ControlEnc));
            dicoToComplete.Add(nameof(Tiers.PrioriteLivraison), nameof(F_COMPTET.CT_PrioriteLivr));
            dicoToComplete.Add(nameof(Tiers.DelaiApprovisionnement), nameof(F_COMPTET.CT_DelaiAppro));
            dicoToComplete.Add(nameof(Tiers.DelaiTransport), nameof(F_COMPTET.CT_DelaiTransport));
            dicoToComplete.Add(nameof(Tiers.AutorisationLettrageAutomatique), nameof(F_COMPTET.CT_Lettrage));
            dicoToComplete.Add(nameof(Tiers.NePasAppliquerPenaliteRetard), nameof(F_COMPTET.CT_NotPenal));
            dicoToComplete.Add(nameof(Tiers.ExclureRappelsReleve), nameof(F_COMPTET.CT_NotRappel));
            dicoToComplete.Add(nameof(Tiers.AutomatiserEcritureMultiEcheances), nameof(F_COMPTET.CT_ValidEch));
            dicoToComplete.Add(nameof(Tiers.Createur), nameof(F_COMPTET.cbCreateur));
            dicoToComplete.Add(nameof(Tiers.DateModification), nameof(F_COMPTET.cbModification));
            dicoToComplete.Add(nameof(Tiers.Facebook), nameof(F_COMPTET.CT_Facebook));
            dicoToComplete.Add(nameof(Tiers.LinkedIn), nameof(F_COMPTET.CT_LinkedIn));
            dicoToComplete.Add(nameof(Tiers.EstProspect), nameof(F_COMPTET.CT_Prospect));
            dicoToComplete.Add(nameof(Tiers.GDPRActif), nameof(F_COMPTET.CT_GDPR));
            dicoToComplete.Add(nameof(Tiers.ExclureTraitementMarketing), nameof(F_COMPTET.CT_ExclureTrait));
            // Nested properties use a dotted key built from two nameof values, so this entry's key
            // is "JoursCommande.Lundi" and its value "CT_OrderDay01". The suffixes 01 to 07 run
            // Monday to Sunday.
            dicoToComplete.Add(nameof(Tiers.JoursCommande) + "." + nameof(JoursCochable.Lundi), nameof(F_COMPTET.CT_OrderDay01));
            dicoToComplete.Add(nameof(Tiers.JoursCommande) + "." + nameof(JoursCochable.Mardi), nameof(F_COMPTET.CT_OrderDay02));
            dicoToComplete.Add(nameof(Tiers.JoursCommande) + "." + nameof(JoursCochable.Mercredi), nameof(F_COMPTET.CT_OrderDay03));
            dicoToComplete.Add(nameof(Tiers.JoursCommande) + "." + nameof(JoursCochable.Jeudi), nameof(F_COMPTET.CT_OrderDay04));
            dicoToComplete.Add(nameof(Tiers.JoursCommande) + "." + nameof(JoursCochable.Vendredi), nameof(F_COMPTET.CT_OrderDay05));
            dicoToComplete.Add(nameof(Tiers.JoursCommande) + "." + nameof(JoursCochable.Samedi), nameof(F_COMPTET.CT_OrderDay06));
            dicoToComplete.Add(nameof(Tiers.JoursCommande) + "." + nameof(JoursCochable.Dimanche), nameof(F_COMPTET.CT_OrderDay07));
            // Same dotted scheme for delivery days: "JoursLivraison.Lundi" maps to
            // CT_DeliveryDay01, through Dimanche on CT_DeliveryDay07.
            dicoToComplete.Add(nameof(Tiers.JoursLivraison) + "." + nameof(JoursCochable.Lundi), nameof(F_COMPTET.CT_DeliveryDay01));
            dicoToComplete.Add(nameof(Tiers.JoursLivraison) + "." + nameof(JoursCochable.Mardi), nameof(F_COMPTET.CT_DeliveryDay02));
            dicoToComplete.Add(nameof(Tiers.JoursLivraison) + "." + nameof(JoursCochable.Mercredi), nameof(F_COMPTET.CT_DeliveryDay03));
            dicoToComplete.Add(nameof(Tiers.JoursLivraison) + "." + nameof(JoursCochable.Jeudi), nameof(F_COMPTET.CT_DeliveryDay04));
            dicoToComplete.Add(nameof(Tiers.JoursLivraison) + "." + nameof(JoursCochable.Vendredi), nameof(F_COMPTET.CT_DeliveryDay05));
            dicoToComplete.Add(nameof(Tiers.JoursLivraison) + "." + nameof(JoursCochable.Samedi), nameof(F_COMPTET.CT_DeliveryDay06));
            dicoToComplete.Add(nameof(Tiers.JoursLivraison) + "." + nameof(JoursCochable.Dimanche), nameof(F_COMPTET.CT_DeliveryDay07));
            dicoToComplete.Add(nameof(Tiers.IdCalendrier), nameof(F_COMPTET.CAL_No));
            dicoToComplete.Add(nameof(Tiers.FactureElectoniqueAssujettissementTVA), nameof(F_COMPTET.CT_FEAssujetti));
            dicoToComplete.Add(nameof(Tiers.FactureElectroniqueAutreIdentifiantType), nameof(F_COMPTET.CT_FEAutreIdentifType));
            dicoToComplete.Add(nameof(Tiers.FactureElectroniqueAutreIdentifiantValeur), nameof(F_COMPTET.CT_FEAutreIdentifVal));
            dicoToComplete.Add(nameof(Tiers.FactureElectroniqueTypeEntite), nameof(F_COMPTET.CT_FEEntiteType));
            dicoToComplete.Add(nameof(Tiers.FactureElectroniqueControleEmission), nameof(F_COMPTET.CT_FEEmission));
            dicoToComplete.Add(nameof(Tiers.IdDevise), nameof(F_COMPTET.N_Devise));
        }

        /// <summary>
        /// Builds a fresh repository on the base class's Context each time it is called, so every
        /// repository it returns shares that context.
        /// </summary>
        protected override F_COMPTETRepository GetNewRepository()
        {
            // Context comes from the base class and is passed through unchanged.
            return new F_COMPTETRepository(Context);
        }

        /// <summary>
        /// Builds a business object from one row. CT_Type picks the concrete subclass; every other
        /// field is then copied whatever the subclass. Nullable numeric columns become 0 when null,
        /// unless noted otherwise. Short flag columns count as true only when they equal exactly 1.
        /// </summary>
        protected override Tiers MapToBusinessObject(F_COMPTET dbObject)
        {
            Tiers tiers = null;

            // A null CT_Type reads as 0 here, so a row with no type comes back as a Client.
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

                default:
                    // Any code outside 0 to 3, for example 4, stops the mapping with a plain
                    // Exception whose message says the third-party type is not supported.
                    throw new Exception("Ce type de tiers n'est pas supporté !");
            }

            // Reference-type columns such as the strings are copied as they are, so a null column
            // stays null on the Tiers.
            tiers.NumeroTiers = dbObject.CT_Num;
            tiers.NumeroTiersPayeur = dbObject.CT_NumPayeur;
            // Id columns that are null map to 0, so 0 on the business side stands for both "null"
            // and "id 0".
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
            // The short is cast straight to the enum; C# accepts any number in such a cast, so a
            // code with no named member still maps without error.
            tiers.TypeCodeEDI = (TypeCodeEDI)dbObject.CT_EdiCodeType.GetValueOrDefault();
            tiers.CodeNAF = dbObject.CT_Ape;
            tiers.Commentaire = dbObject.CT_Commentaire;
            // Both branches of the conditional give the same number: null or 0 becomes LangueSage
            // value 0, and any other code, say 2, is cast as is.
            tiers.Langue = (LangueSage)(dbObject.CT_Langue.GetValueOrDefault() == 0 ? 0 : dbObject.CT_Langue.GetValueOrDefault());
            // Only a stored 1 gives true; 0, null or any other number such as 2 gives false. The
            // same test applies to every flag below.
            tiers.EstEnSommeil = dbObject.CT_Sommeil.GetValueOrDefault() == 1;
            tiers.IdDepot = dbObject.DE_No.GetValueOrDefault();
            tiers.NumeroCentraleAchat = dbObject.CT_NumCentrale;
            tiers.IdRepresentant = dbObject.CO_No.GetValueOrDefault();
            tiers.TauxRemise = dbObject.CT_Taux01.GetValueOrDefault();
            tiers.TauxEscompte = dbObject.CT_Taux02.GetValueOrDefault();
            tiers.TauxReleve = dbObject.CT_Taux03.GetValueOrDefault();
            tiers.TauxRFA = dbObject.CT_Taux04.GetValueOrDefault();
            tiers.EncoursAutorise = dbObject.CT_Encours.GetValueOrDefault();
            tiers.AssuranceCredit = dbObject.CT_Assurance.GetValueOrDefault();
            tiers.IdRisque = dbObject.N_Risque.GetValueOrDefault();
            tiers.IdPeriodicite = dbObject.N_Period.GetValueOrDefault();
            tiers.FactureParBonLivraison = dbObject.CT_BLFact.GetValueOrDefault() == 1;
            tiers.AutorisationLivraisonPartielle = dbObject.CT_LivrPartielle.GetValueOrDefault() == 1;
            // Unlike the other nullable columns, a null CT_ControlEnc falls back to 1 rather than
            // 0 before the enum cast.
            tiers.ModeControleEnCours = (ModeControleEnCours)(dbObject.CT_ControlEnc.GetValueOrDefault(1));
            tiers.PrioriteLivraison = dbObject.CT_PrioriteLivr.GetValueOrDefault();
            tiers.DelaiApprovisionnement = dbObject.CT_DelaiAppro.GetValueOrDefault();
            tiers.DelaiTransport = dbObject.CT_DelaiTransport.GetValueOrDefault();
            tiers.AutorisationLettrageAutomatique = dbObject.CT_Lettrage.GetValueOrDefault() == 1;
            tiers.NePasAppliquerPenaliteRetard = dbObject.CT_NotPenal.GetValueOrDefault() == 1;
            tiers.ExclureRappelsReleve = dbObject.CT_NotRappel.GetValueOrDefault() == 1;
            tiers.AutomatiserEcritureMultiEcheances = dbObject.CT_ValidEch.GetValueOrDefault() == 1;
            tiers.IdDevise = dbObject.N_Devise.GetValueOrDefault();
            // A missing creation date becomes the base class's MinDateValue rather than DateTime's
            // default.
            tiers.DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.GetValueOrDefault() : MinDateValue;
            tiers.Createur = dbObject.cbCreateur;
            tiers.DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : MinDateValue;
            // A new list is built on each call and filled from the row's free fields, so the
            // returned Tiers never shares its list with another object.
            tiers.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o =>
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
            tiers.Facture = dbObject.CT_Facture.GetValueOrDefault();
            tiers.Saut = dbObject.CT_Saut.GetValueOrDefault() == 1;
            tiers.Analytique = dbObject.N_Analytique.GetValueOrDefault();
            tiers.CodeAffaire = dbObject.CA_Num;
            // The creator's display name is looked up by the base class from the cbCreationUser
            // value stored at insert by ManageCreationData.
            tiers.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            tiers.IdCalendrier = dbObject.CAL_No.GetValueOrDefault();
            // New JoursCochable instances are built so both day sets are never null on a mapped
            // Tiers; day 01 is Lundi and day 07 Dimanche.
            tiers.JoursCommande = new JoursCochable();
            tiers.JoursCommande.Lundi = dbObject.CT_OrderDay01.GetValueOrDefault() == 1;
            tiers.JoursCommande.Mardi = dbObject.CT_OrderDay02.GetValueOrDefault() == 1;
            tiers.JoursCommande.Mercredi = dbObject.CT_OrderDay03.GetValueOrDefault() == 1;
            tiers.JoursCommande.Jeudi = dbObject.CT_OrderDay04.GetValueOrDefault() == 1;
            tiers.JoursCommande.Vendredi = dbObject.CT_OrderDay05.GetValueOrDefault() == 1;
            tiers.JoursCommande.Samedi = dbObject.CT_OrderDay06.GetValueOrDefault() == 1;
            tiers.JoursCommande.Dimanche = dbObject.CT_OrderDay07.GetValueOrDefault() == 1;
            tiers.JoursLivraison = new JoursCochable();
            tiers.JoursLivraison.Lundi = dbObject.CT_DeliveryDay01.GetValueOrDefault() == 1;
            tiers.JoursLivraison.Mardi = dbObject.CT_DeliveryDay02.GetValueOrDefault() == 1;
            tiers.JoursLivraison.Mercredi = dbObject.CT_DeliveryDay03.GetValueOrDefault() == 1;
            tiers.JoursLivraison.Jeudi = dbObject.CT_DeliveryDay04.GetValueOrDefault() == 1;
            tiers.JoursLivraison.Vendredi = dbObject.CT_DeliveryDay05.GetValueOrDefault() == 1;
            tiers.JoursLivraison.Samedi = dbObject.CT_DeliveryDay06.GetValueOrDefault() == 1;
            tiers.JoursLivraison.Dimanche = dbObject.CT_DeliveryDay07.GetValueOrDefault() == 1;
            tiers.FactureElectoniqueAssujettissementTVA = (FactureElectroniqueAssujettissement)dbObject.CT_FEAssujetti.GetValueOrDefault();
            tiers.FactureElectroniqueAutreIdentifiantType = (FactureElectroniqueAutreIdentifiantType)dbObject.CT_FEAutreIdentifType.GetValueOrDefault();
            // A null identifier value becomes an empty string, so callers reading this property
            // get "" rather than null.
            tiers.FactureElectroniqueAutreIdentifiantValeur = dbObject.CT_FEAutreIdentifVal ?? string.Empty;
            tiers.FactureElectroniqueTypeEntite = (FactureElectroniqueTypeEntite)dbObject.CT_FEEntiteType.GetValueOrDefault();
            tiers.FactureElectroniqueControleEmission = (FactureElectroniqueControleEmission)dbObject.CT_FEEmission.GetValueOrDefault();

            return tiers;
        }

        /// <summary>
        /// Copies a Tiers onto an existing row in place; useSageProcess is not read in this method.
        /// Only the columns assigned below are overwritten, so any other column (CT_Raccourci or
        /// CT_Coface, for example) keeps whatever the row already held, whether from the database
        /// or from CreateAndInitializeNewDbInstanceForInsert.
        /// </summary>
        protected override void MapToDbObject(Tiers tiers, F_COMPTET dbObject, bool useSageProcess = true)
        {
            // A TypeTiers value other than these four matches no case and leaves CT_Type as it
            // was.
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

            // CT_AnnulationCR is tied to the type: 1 for a client, 0 for the other three types,
            // and untouched for any other value.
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

            // The number is null-coalesced before ToUpperIgnoreNull, then passed to LimitText with
            // 17. For example, "ab-12" is stored as "AB-12"; null is stored as an empty string.
            dbObject.CT_Num = (tiers.NumeroTiers ?? string.Empty).ToUpperIgnoreNull().LimitText(17);
            // Unlike CT_Num, these text fields go to LimitText without a null coalesce, so how a
            // null property is stored depends on LimitText.
            dbObject.CT_Intitule = tiers.Intitule.LimitText(69);
            // A blank collective account, such as "" or "   ", is stored as null instead of an
            // empty string; any other value goes through LimitText with 13.
            dbObject.CG_NumPrinc = string.IsNullOrWhiteSpace(tiers.CompteCollectif) ? null : tiers.CompteCollectif.LimitText(13);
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
            dbObject.CT_Siret = tiers.NumeroSiret.LimitText(14);
            dbObject.CT_Commentaire = tiers.Commentaire.LimitText(35);
            dbObject.CT_NumPayeur = (tiers.NumeroTiersPayeur ?? string.Empty).ToUpperIgnoreNull().LimitText(17);
            // ConvertBoolToShort from the base class turns the boolean into the short flag that
            // MapToBusinessObject later tests against 1.
            dbObject.CT_Sommeil = ConvertBoolToShort(tiers.EstEnSommeil);
            // LangueSage.Aucune is written as 0; any other language is stored as its enum number.
            dbObject.CT_Langue = tiers.Langue == LangueSage.Aucune ? (short?)0 : (short?)tiers.Langue;
            dbObject.CT_Telephone = tiers.Telephone.LimitText(21);
            dbObject.CT_Telecopie = tiers.Fax.LimitText(21);
            dbObject.CT_EMail = tiers.Email.LimitText(69);
            dbObject.CT_Site = tiers.SiteWeb.LimitText(69);
            dbObject.CT_EdiCode = tiers.CodeEdi.LimitText(23);
            // The enum is written as its numeric value, the reverse of the cast in
            // MapToBusinessObject.
            dbObject.CT_EdiCodeType = (short)tiers.TypeCodeEDI;
            dbObject.CT_Ape = tiers.CodeNAF.LimitText(7);
            dbObject.CT_Prospect = ConvertBoolToShort(tiers.EstProspect);
            // Id properties are assigned directly, so an id of 0 on the Tiers is written as 0, not
            // null.
            dbObject.N_CatTarif = tiers.IdCategorieTarifaire;
            dbObject.N_CatCompta = tiers.IdCategorieComptable;
            dbObject.N_Expedition = tiers.IdModeExpedition;
            dbObject.N_Condition = tiers.IdConditionLivraison;
            dbObject.MR_No = tiers.IdModeleReglement;
            dbObject.DE_No = tiers.IdDepot;
            // Read into a local so the blank test and the conversion below use the same value.
            var numeroCentraleAchat = tiers.NumeroCentraleAchat;
            // A blank purchasing-centre number is stored as null; any other value is uppercased
            // and passed to LimitText with 17, like CT_Num.
            dbObject.CT_NumCentrale = string.IsNullOrWhiteSpace(numeroCentraleAchat) ? null : numeroCentraleAchat.ToUpperIgnoreNull().LimitText(17);
            dbObject.CO_No = tiers.IdRepresentant;
            dbObject.CT_Taux01 = tiers.TauxRemise;
            dbObject.CT_Taux02 = tiers.TauxEscompte;
            dbObject.CT_Encours = tiers.EncoursAutorise;
            dbObject.CT_Assurance = tiers.AssuranceCredit;
            dbObject.N_Risque = tiers.IdRisque;
            dbObject.N_Period = tiers.IdPeriodicite;
            dbObject.CT_BLFact = ConvertBoolToShort(tiers.FactureParBonLivraison);
            dbObject.CT_LivrPartielle = ConvertBoolToShort(tiers.AutorisationLivraisonPartielle);
            // The enum is written as a nullable short; reading back a null gives 1, not 0.
            dbObject.CT_ControlEnc = (short?)tiers.ModeControleEnCours;
            dbObject.CT_PrioriteLivr = tiers.PrioriteLivraison;
            dbObject.CT_DelaiAppro = tiers.DelaiApprovisionnement;
            dbObject.CT_DelaiTransport = tiers.DelaiTransport;
            dbObject.CT_Lettrage = ConvertBoolToShort(tiers.AutorisationLettrageAutomatique);
            dbObject.CT_NotPenal = ConvertBoolToShort(tiers.NePasAppliquerPenaliteRetard);
            dbObject.CT_NotRappel = ConvertBoolToShort(tiers.ExclureRappelsReleve);
            dbObject.CT_ValidEch = ConvertBoolToShort(tiers.AutomatiserEcritureMultiEcheances);
            dbObject.N_Devise = tiers.IdDevise;
            // Social links are coalesced to an empty string before LimitText with 35, so null is
            // stored as "".
            dbObject.CT_Facebook = (tiers.Facebook ?? string.Empty).LimitText(35);
            dbObject.CT_LinkedIn = (tiers.LinkedIn ?? string.Empty).LimitText(35);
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
            // A blank affair code is stored as null; any other value is written as given, with no
            // uppercasing and no LimitText.
            dbObject.CA_Num = string.IsNullOrWhiteSpace(tiers.CodeAffaire) ? null : tiers.CodeAffaire;
            // The modification date is stamped with the current local time without milliseconds on
            // every write; tiers.DateModification is not read.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();

            // Free fields are added to the row only when the list is set; a null list leaves the
            // row's free fields as they were.
            if (tiers.InfosLibres != null)
            {
                tiers.InfosLibres.ForEach(o =>
                {
                    // Each entry goes through dbObject.AddInfoLibre, the write-side counterpart of
                    // GetInfoLibres used when reading.
                    dbObject.AddInfoLibre(o);
                });
            }

            // With no JoursCommande the seven order-day columns are left unchanged instead of
            // being cleared.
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

            // Same rule for delivery days: a null JoursLivraison leaves all seven delivery-day
            // columns as they were.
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

            dbObject.CAL_No = tiers.IdCalendrier;
            dbObject.CT_FEAssujetti = (short?)tiers.FactureElectoniqueAssujettissementTVA;
            dbObject.CT_FEAutreIdentifType = (short?)tiers.FactureElectroniqueAutreIdentifiantType;
            // This identifier goes straight to LimitText with 80 with no null coalesce, unlike the
            // read side, which turns null into "".
            dbObject.CT_FEAutreIdentifVal = tiers.FactureElectroniqueAutreIdentifiantValeur.LimitText(80);
            dbObject.CT_FEEntiteType = (short?)tiers.FactureElectroniqueTypeEntite;
            dbObject.CT_FEEmission = (short?)tiers.FactureElectroniqueControleEmission;
            // DN_Id is reset to an empty string on every write, whatever the row held before.
            dbObject.DN_Id = string.Empty;
        }

        /// <summary>
        /// Stamps the insert audit columns: the base class's Createur, the current time and the
        /// creating user's Guid, which may be null. The name shown as UtilisateurCreateur is later
        /// resolved from that Guid.
        /// </summary>
        protected override void ManageCreationData(F_COMPTET dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            // Overwrites the cbCreation set in CreateAndInitializeNewDbInstanceForInsert, this
            // time with milliseconds removed.
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Returns a new row ready for insert, with non-null defaults: text columns set to empty
        /// strings, most flags and codes set to 0, and the risk, tariff and accounting category,
        /// period, shipping and condition ids set to 1, as are CT_Facture and CT_Saut. Columns that
        /// MapToDbObject never writes, such as CT_Raccourci, CT_Coface, the CT_Sv columns,
        /// CT_FEApplication and CT_FEDateSynchro (set to MinDateValue), keep these values in the
        /// stored row.
        /// </summary>
        protected override F_COMPTET CreateAndInitializeNewDbInstanceForInsert()
        {
            // cbCreation here is DateTime.Now with milliseconds; ManageCreationData replaces it
            // with a millisecond-free time.
            return new F_COMPTET()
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
                CT_Confiance = 0,
                DN_Id = string.Empty,
            };
        }
    }
}
