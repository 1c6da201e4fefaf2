/*
 * Converts between the F_COMPTET row class and the Tiers business object for this schema, one
 * field at a time in each direction. MapToBusinessObject reads CT_Type to pick a Client,
 * Fournisseur, Salarie or AutreTiers instance, then copies columns into it, turning null numbers
 * into defaults and 0/1 shorts into booleans. MapToDbObject goes the other way: it uppercases and
 * length-limits strings, turns booleans back into shorts and stamps cbModification.
 * CompleteStandardFieldDico gives the property-name to column-name table, while
 * CreateAndInitializeNewDbInstanceForInsert and ManageCreationData fill the columns that only a
 * new row needs.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C_V5
{
    /// <summary>
    /// Mapper between Tiers and F_COMPTET rows, fetched through F_COMPTETRepository. It depends on
    /// members inherited from AbstractTiersMapper, such as Context, Createur, MinDateValue,
    /// ModificationMinDateValue and ConvertBoolToShort.
    /// </summary>
    class TiersMapper : AbstractTiersMapper<F_COMPTET, F_COMPTETRepository>
    {
        /// <summary>
        /// Passes the helper holder straight to the base class and adds no state of its own.
        /// </summary>
        public TiersMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Adds one entry per Tiers property, keyed by the property name, with the F_COMPTET column
        /// name as value. Dictionary.Add throws ArgumentException on a key that is already present,
        /// so a key that the dictionary already holds, or one added twice here, makes this method
        /// fail.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // nameof on both sides means that renaming a property or column changes these strings
            // at compile time, and a removed member stops the build.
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
            // EstEnSommeil is a bool on the Tiers side but points at the short CT_Sommeil column.
            // Only the name pair is stored here; the 0/1 conversion lives in the two Map methods.
            dicoToComplete.Add(nameof(Tiers.EstEnSommeil), nameof(F_COMPTET.CT_Sommeil));
            dicoToComplete.Add(nameof(Tiers.IdDepot), nameof(F_COMPTET.DE_No));
            dicoToComplete.Add(nameof(Tiers.NumeroCentraleAchat), nameof(F_COMPTET.CT_NumCentrale));
            // The audit columns cbCreation, cbCreateur and cbModification are listed here too, so
            // their property names resolve to the same columns the creation and modification code
            // writes.
            dicoToComplete.Add(nameof(Tiers.DateCreation), nameof(F_COMPTET.cbCreation));
            dicoToComplete.Add(nameof(Tiers.IdRepresentant), nameof(F_COMPTET.CO_No));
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
            dicoToComplete.Add(nameof(Tiers.CessionCreance), nameof(F_COMPTET.CT_CessionCreance));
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
            dicoToComplete.Add(nameof(Tiers.IdDevise), nameof(F_COMPTET.N_Devise));
           
        }

        /// <summary>
        /// Each call builds a new repository on the inherited Context, so callers get a fresh
        /// instance rather than a shared one.
        /// </summary>
        protected override F_COMPTETRepository GetNewRepository() => new F_COMPTETRepository(Context);

        /// <summary>
        /// Builds the typed Tiers subclass first, then copies every column into it. Null numeric
        /// columns become 0, with the one exception of CT_ControlEnc. Flag columns count as true
        /// only when they hold exactly 1, and free fields are copied from the row's info-libre
        /// list.
        /// </summary>
        protected override Tiers MapToBusinessObject(F_COMPTET dbObject)
        {
            Tiers tiers = null;
            // A null CT_Type is read as 0, so a row with no type comes back as a Client. Values 0
            // to 3 select the four subclasses in order.
            switch(dbObject.CT_Type ?? 0)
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
                // Any other value, for example 4 or -1, throws before a single field is copied, so
                // one unknown row aborts the whole mapping of that row.
                default:
                    throw new Exception("Ce type de tiers n'est pas supporté !");
            }

            // String columns are copied as they are, and nulls stay null. The write side can
            // differ: CT_Num and CT_NumPayeur come back uppercased, and CT_Facebook and
            // CT_LinkedIn are written as empty strings instead of null.
            tiers.NumeroTiers = dbObject.CT_Num;
            tiers.NumeroTiersPayeur = dbObject.CT_NumPayeur;
            // Missing ids default to 0. For example, a row with N_CatCompta null gives
            // IdCategorieComptable 0. On write, the id is stored back as 0, not as null.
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
            // The short is cast straight to the enum with no range check. A null column gives the
            // enum member with value 0, and an undefined number gives an enum value with no named
            // member.
            tiers.TypeCodeEDI = (TypeCodeEDI)(dbObject.CT_EdiCodeType ?? 0);
            tiers.CodeNAF = dbObject.CT_Ape;
            tiers.Commentaire = dbObject.CT_Commentaire;
            // A null or 0 language is exposed as LangueSage.Aucune rather than cast. MapToDbObject
            // turns RAS back into 0, so an empty language survives a read and write unchanged.
            tiers.Langue = (dbObject.CT_Langue ?? 0) != 0 ? (LangueSage)(dbObject.CT_Langue ?? 0) : LangueSage.Aucune;
            // Only 1 means true: a stored 2 reads as false. MapToDbObject writes this flag back
            // through ConvertBoolToShort.
            tiers.EstEnSommeil = (dbObject.CT_Sommeil ?? 0) == 1;
            tiers.CessionCreance = (dbObject.CT_CessionCreance ?? 0) == 1;
            tiers.IdDepot = dbObject.DE_No ?? 0;
            tiers.NumeroCentraleAchat = dbObject.CT_NumCentrale;
            tiers.IdRepresentant = dbObject.CO_No ?? 0;
            tiers.TauxRemise = dbObject.CT_Taux01 ?? 0;
            tiers.TauxEscompte = dbObject.CT_Taux02 ?? 0;
            tiers.EncoursAutorise = dbObject.CT_Encours ?? 0;
            tiers.AssuranceCredit = dbObject.CT_Assurance ?? 0;
            tiers.IdRisque = dbObject.N_Risque ?? 0;
            tiers.IdPeriodicite = dbObject.N_Period ?? 0;
            tiers.FactureParBonLivraison = (dbObject.CT_BLFact ?? 0) == 1;
            tiers.AutorisationLivraisonPartielle = (dbObject.CT_LivrPartielle ?? 0) == 1;
            // Unlike the other numeric columns, a null CT_ControlEnc defaults to 1, not 0. So an
            // unset row reads as ModeControleEnCours value 1 and is written back as 1.
            tiers.ModeControleEnCours = (ModeControleEnCours)(dbObject.CT_ControlEnc ?? 1);
            tiers.PrioriteLivraison = dbObject.CT_PrioriteLivr ?? 0;
            tiers.DelaiApprovisionnement = dbObject.CT_DelaiAppro ?? 0;
            tiers.DelaiTransport = dbObject.CT_DelaiTransport ?? 0;
            tiers.AutorisationLettrageAutomatique = (dbObject.CT_Lettrage ?? 0) == 1;
            tiers.NePasAppliquerPenaliteRetard = (dbObject.CT_NotPenal ?? 0) == 1;
            tiers.ExclureRappelsReleve = (dbObject.CT_NotRappel ?? 0) == 1;
            tiers.AutomatiserEcritureMultiEcheances = (dbObject.CT_ValidEch ?? 0) == 1;
            tiers.IdDevise = dbObject.N_Devise ?? 0;
            // Null dates fall back to the inherited MinDateValue and ModificationMinDateValue
            // instead of staying null.
            tiers.DateCreation = dbObject.cbCreation ?? MinDateValue;
            tiers.Createur = dbObject.cbCreateur;
            tiers.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            // A new list is created on every read, so the business object never shares its
            // free-field collection with the row. Each item from GetInfoLibres is added in order.
            tiers.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o => tiers.InfosLibres.Add(o));

            tiers.Facebook = dbObject.CT_Facebook;
            tiers.LinkedIn = dbObject.CT_LinkedIn;
            tiers.ExclureTraitementMarketing = (dbObject.CT_ExclureTrait ?? 0) == 1;
            tiers.GDPRActif = (dbObject.CT_GDPR ?? 0) == 1;
            tiers.EstProspect= (dbObject.CT_Prospect ?? 0) == 1;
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
            tiers.Facture = dbObject.CT_Facture ?? 0;
            tiers.Saut = (dbObject.CT_Saut ?? 0) == 1;
            tiers.Analytique = dbObject.N_Analytique ?? 0;
            tiers.CodeAffaire = dbObject.CA_Num;           

            // Only the stored creator Guid is passed on. The lookup that turns it into a user name
            // is inherited, and a null Guid is handed over as is.
            tiers.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);          

            return tiers;
        }

      

        /// <summary>
        /// Overwrites the row's columns from the business object, whether the row comes from
        /// CreateAndInitializeNewDbInstanceForInsert or already exists. Each call also refreshes
        /// cbModification. cbCreation, cbCreateur and cbCreationUser are left as they are.
        /// </summary>
        protected override void MapToDbObject(Tiers tiers, F_COMPTET dbObject, bool useSageProcess = true)
        {
            // Writes the enum value as a short. A TypeTiers value outside these four cases leaves
            // CT_Type unchanged. The read side builds Client, Fournisseur, Salarie and AutreTiers
            // from 0, 1, 2 and 3, so the type survives a round trip only while the enum members
            // carry those same numbers.
            switch (tiers.TypeTiers)
            {
                case TypeTiers.Client:
                    dbObject.CT_Type = (short)TypeTiers.Client;
                    break;
                case TypeTiers.Fournisseur:
                    dbObject.CT_Type = (short)TypeTiers.Fournisseur;
                    break;
                case TypeTiers.Autre:
                    dbObject.CT_Type = (short)TypeTiers.Autre;
                    break;
                case TypeTiers.Salarie:
                    dbObject.CT_Type = (short)TypeTiers.Salarie;
                    break;
            }

            // CT_AnnulationCR depends on the type alone: 1 for a Client, and 0 for the other three
            // types, which overrides the 0 set at insert. An unlisted type leaves the column as it
            // is.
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

            // A null number becomes an empty string, is uppercased and is passed to LimitText with
            // a limit of 17. For example, "dupont" is stored as "DUPONT". The same steps are used
            // for CT_NumPayeur and CT_NumCentrale.
            dbObject.CT_Num = StringTool.LimitText((tiers.NumeroTiers ?? string.Empty).ToUpperIgnoreNull(), 17);
            dbObject.CT_Intitule = StringTool.LimitText(tiers.Intitule, 69);
            // A blank or whitespace-only collective account is stored as null rather than as an
            // empty or padded string. Otherwise it is limited to 13 characters.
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
            // Because null becomes an empty string before the call, CT_NumPayeur is never written
            // as null, even when the Tiers has no payer number.
            dbObject.CT_NumPayeur = StringTool.LimitText((tiers.NumeroTiersPayeur ?? string.Empty).ToUpperIgnoreNull(), 17);
            dbObject.CT_Sommeil = ConvertBoolToShort(tiers.EstEnSommeil);
            // Mirrors the read side: Aucune is stored as 0, and every other language is cast to
            // its short value.
            dbObject.CT_Langue = tiers.Langue == LangueSage.Aucune ? (short)0 : (short)tiers.Langue;
            dbObject.CT_Telephone = StringTool.LimitText(tiers.Telephone, 21);
            dbObject.CT_Telecopie = StringTool.LimitText(tiers.Fax, 21);
            dbObject.CT_EMail = StringTool.LimitText(tiers.Email, 69);
            dbObject.CT_Site = StringTool.LimitText(tiers.SiteWeb, 69);
            dbObject.CT_EdiCode = StringTool.LimitText(tiers.CodeEdi, 23);
            // The enum is cast to a short with no check, so any value the property holds, named or
            // not, reaches the column.
            dbObject.CT_EdiCodeType = (short)tiers.TypeCodeEDI;
            dbObject.CT_Ape = StringTool.LimitText(tiers.CodeNAF, 7);
            dbObject.CT_Prospect = ConvertBoolToShort(tiers.EstProspect);
            dbObject.N_CatTarif = tiers.IdCategorieTarifaire;
            dbObject.N_CatCompta = tiers.IdCategorieComptable;
            dbObject.N_Expedition = tiers.IdModeExpedition;
            dbObject.N_Condition = tiers.IdConditionLivraison;
            dbObject.MR_No = tiers.IdModeleReglement;
            dbObject.CT_CessionCreance = ConvertBoolToShort(tiers.CessionCreance);
            dbObject.DE_No = tiers.IdDepot;
            var centraleAchat = tiers.NumeroCentraleAchat;
            // A blank buying-group number is stored as null. The null-to-empty step inside is only
            // reached for non-blank text, and there it only guards the uppercase call.
            dbObject.CT_NumCentrale = string.IsNullOrWhiteSpace(centraleAchat) ? null : StringTool.LimitText((centraleAchat ?? string.Empty).ToUpperIgnoreNull(), 17);
            dbObject.CO_No = tiers.IdRepresentant;
            dbObject.CT_Taux01 = tiers.TauxRemise;
            dbObject.CT_Taux02 = tiers.TauxEscompte;
            dbObject.CT_Encours = tiers.EncoursAutorise;
            dbObject.CT_Assurance = tiers.AssuranceCredit;
            dbObject.N_Risque = tiers.IdRisque;
            dbObject.N_Period = tiers.IdPeriodicite;
            dbObject.CT_BLFact = ConvertBoolToShort(tiers.FactureParBonLivraison);
            dbObject.CT_LivrPartielle = ConvertBoolToShort(tiers.AutorisationLivraisonPartielle);
            // Written as the raw enum number. Read-back maps a null column to 1, so a value of 1
            // here reads back the same as an unset column.
            dbObject.CT_ControlEnc = (short)tiers.ModeControleEnCours;
            dbObject.CT_PrioriteLivr = tiers.PrioriteLivraison;
            dbObject.CT_DelaiAppro = tiers.DelaiApprovisionnement;
            dbObject.CT_DelaiTransport = tiers.DelaiTransport;
            dbObject.CT_Lettrage = ConvertBoolToShort(tiers.AutorisationLettrageAutomatique);
            dbObject.CT_NotPenal = ConvertBoolToShort(tiers.NePasAppliquerPenaliteRetard);
            dbObject.CT_NotRappel = ConvertBoolToShort(tiers.ExclureRappelsReleve);
            dbObject.CT_ValidEch = ConvertBoolToShort(tiers.AutomatiserEcritureMultiEcheances);
            dbObject.N_Devise = tiers.IdDevise;
            // Null social links are turned into empty strings before the limit of 35, so these two
            // columns are never set to null by this method.
            dbObject.CT_Facebook = StringTool.LimitText(tiers.Facebook ?? string.Empty, 35);
            dbObject.CT_LinkedIn = StringTool.LimitText(tiers.LinkedIn ?? string.Empty, 35);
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
            // A blank project code becomes null. Unlike the other text fields it is not passed to
            // LimitText, so its length reaches the column unchanged.
            dbObject.CA_Num = string.IsNullOrWhiteSpace(tiers.CodeAffaire) ? null : tiers.CodeAffaire;
            // Milliseconds are dropped from the timestamp. For example, 10:15:30.742 is stored as
            // 10:15:30, and this happens on every mapping, even when no other field has changed.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            // Free fields are added to the row one by one through AddInfoLibre. A null list skips
            // this step entirely, and nothing here removes entries the row already had.
            if (tiers.InfosLibres != null) tiers.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
        }
 
        /// <summary>
        /// Stamps the creation audit columns: the inherited Createur value, the current time
        /// without milliseconds, and the given user Guid, which may be null. If this runs after
        /// CreateAndInitializeNewDbInstanceForInsert, these values replace the cbCreation and
        /// cbCreateur set there, and the second cbCreation has its milliseconds removed.
        /// </summary>
        protected override void ManageCreationData(F_COMPTET dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            // The time is truncated the same way as cbModification, so a row stamped by both at
            // once gets matching timestamps.
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Builds a new row object in which most text columns start as empty strings rather than
        /// null. The category, period, shipping and condition ids start at 1, and the flags start
        /// at 0, except CT_Facture and CT_Saut, which start at 1. MapToDbObject overwrites many of
        /// these, but the columns it never writes, such as CT_Raccourci, CT_Coface, the CT_Sv and
        /// CT_Represent columns, CT_EdiCodeSage and CT_LangueISO2, keep these starting values.
        /// cbCreation here keeps its milliseconds.
        /// </summary>
        protected override F_COMPTET CreateAndInitializeNewDbInstanceForInsert() =>
            new F_COMPTET()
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
                CT_CessionCreance = 0,
                CT_Facebook = string.Empty,
                CT_LinkedIn = string.Empty,
                CT_Prospect = 0,
                CT_ExclureTrait = 0,
                CT_GDPR = 0
            };
 
    }
}
