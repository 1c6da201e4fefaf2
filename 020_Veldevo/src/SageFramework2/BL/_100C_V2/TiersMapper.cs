/*
 * Converts between the database row type F_COMPTET and the business type Tiers, in both
 * directions, for the generic AbstractTiersMapper base. Reading picks a concrete Tiers subclass
 * from the numeric CT_Type and copies each column, turning nulls into defaults. Writing sets the
 * type codes, caps string lengths, stores booleans as shorts and stamps the modification time. New
 * rows come from CreateAndInitializeNewDbInstanceForInsert and ManageCreationData before
 * MapToDbObject fills them. Context, Createur, MinDateValue, ModificationMinDateValue and
 * ConvertBoolToShort are inherited rather than defined here.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V2;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C_V2
{
    /// <summary>
    /// Concrete mapper that binds the row type F_COMPTET and its repository F_COMPTETRepository to
    /// the generic tiers mapping base. It keeps no state of its own beyond what the base holds.
    /// </summary>
    internal class TiersMapper : AbstractTiersMapper<F_COMPTET, F_COMPTETRepository>
    {

        /// <summary>
        /// Holds no state of its own; the helper holder goes straight to the base constructor.
        /// </summary>
        public TiersMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Fills the given dictionary with pairs keyed by a Tiers property name, with the F_COMPTET
        /// column name as the value. Using nameof on both sides makes a renamed property break the
        /// build rather than the mapping at run time. Dictionary.Add throws ArgumentException on a
        /// duplicate key, so each key may appear only once and must not already be in the
        /// dictionary passed in. CodeNAF, Facture and Saut are copied in both map methods below but
        /// have no entry here.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // The numeric codes stored in CT_Type (0 to 3) are turned into and out of subclasses
            // and TypeTiers values by the two map methods, not by this pair.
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
            // Some columns don't share the property's name: Abrege is stored in CT_Classement, Fax
            // below in CT_Telecopie and NumeroTva in CT_Identifiant.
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
            dicoToComplete.Add(nameof(Tiers.DateCreation), nameof(F_COMPTET.CT_DateCreate));
            dicoToComplete.Add(nameof(Tiers.IdRepresentant), nameof(F_COMPTET.CO_No));
            // The four rates are stored by position: TauxRemise in CT_Taux01, TauxEscompte in
            // CT_Taux02, TauxReleve in CT_Taux03 and TauxRFA in CT_Taux04.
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
            // Createur and DateModification map to the cb-prefixed columns, which
            // ManageCreationData and MapToDbObject set themselves instead of copying from the
            // business object.
            dicoToComplete.Add(nameof(Tiers.Createur), nameof(F_COMPTET.cbCreateur));
            dicoToComplete.Add(nameof(Tiers.DateModification), nameof(F_COMPTET.cbModification));
            dicoToComplete.Add(nameof(Tiers.Facebook), nameof(F_COMPTET.CT_Facebook));
            dicoToComplete.Add(nameof(Tiers.LinkedIn), nameof(F_COMPTET.CT_LinkedIn));
            dicoToComplete.Add(nameof(Tiers.IdDevise), nameof(F_COMPTET.N_Devise));
        }

        /// <summary>
        /// Each call builds a new repository over the inherited Context, so every repository made
        /// here shares that one context.
        /// </summary>
        protected override F_COMPTETRepository GetNewRepository()
        {
            return new F_COMPTETRepository(Context);
        }

        /// <summary>
        /// Builds the Tiers subclass that matches the row's type code, then copies each column onto
        /// it. Nullable numbers become 0 unless another default is given, and short flags become
        /// booleans.
        /// </summary>
        protected override Tiers MapToBusinessObject(F_COMPTET dbObject)
        {
            Tiers tiers = null;
            // A null CT_Type reads as 0, so a row with no type code becomes a Client.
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
                // Any other code, for example 4, throws a plain Exception, so such a row can't be
                // read through this mapper.
                default:
                    throw new Exception("Ce type de tiers n'est pas supporté !");
            }

            // On met les infos de base
            tiers.NumeroTiers = dbObject.CT_Num;
            tiers.NumeroTiersPayeur = dbObject.CT_NumPayeur;
            // A null foreign id becomes 0 rather than staying empty, so 0 stands for "none" on the
            // business side.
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
            // The cast to the enum is unchecked: a stored short outside TypeCodeEDI's defined
            // members is kept as an undefined enum value rather than rejected.
            tiers.TypeCodeEDI = (TypeCodeEDI)dbObject.CT_EdiCodeType.GetValueOrDefault();
            tiers.CodeNAF = dbObject.CT_Ape;
            tiers.Commentaire = dbObject.CT_Commentaire;
            // Null reads as 0 and any other value is cast unchanged, so the business value follows
            // the stored number exactly.
            tiers.Langue = (LangueSage) (dbObject.CT_Langue.GetValueOrDefault() == 0 ? 0 : dbObject.CT_Langue.GetValueOrDefault());
            // Flags are stored as shorts and only exactly 1 counts as true here; 0, null or any
            // other number such as 2 all read as false.
            tiers.EstEnSommeil = dbObject.CT_Sommeil.GetValueOrDefault() == 1;
            tiers.CessionCreance = dbObject.CT_CessionCreance.GetValueOrDefault() == 1;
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
            // Unlike the other numbers, a null CT_ControlEnc defaults to 1, not 0, before the cast
            // to ModeControleEnCours.
            tiers.ModeControleEnCours = (ModeControleEnCours)(dbObject.CT_ControlEnc.GetValueOrDefault(1));
            tiers.PrioriteLivraison = dbObject.CT_PrioriteLivr.GetValueOrDefault();
            tiers.DelaiApprovisionnement = dbObject.CT_DelaiAppro.GetValueOrDefault();
            tiers.DelaiTransport = dbObject.CT_DelaiTransport.GetValueOrDefault();
            tiers.AutorisationLettrageAutomatique = dbObject.CT_Lettrage.GetValueOrDefault() == 1;
            tiers.NePasAppliquerPenaliteRetard = dbObject.CT_NotPenal.GetValueOrDefault() == 1;
            tiers.ExclureRappelsReleve = dbObject.CT_NotRappel.GetValueOrDefault() == 1;
            tiers.AutomatiserEcritureMultiEcheances = dbObject.CT_ValidEch.GetValueOrDefault() == 1;
            tiers.IdDevise = dbObject.N_Devise.GetValueOrDefault();
            // A missing creation date falls back to the inherited MinDateValue, while a missing
            // modification date two lines down uses the separate ModificationMinDateValue.
            tiers.DateCreation = dbObject.CT_DateCreate.GetValueOrDefault(MinDateValue);
            tiers.Createur = dbObject.cbCreateur;
            tiers.DateModification = dbObject.cbModification.GetValueOrDefault(ModificationMinDateValue);
            // A fresh list is always created, so InfosLibres is never null after reading, even
            // when the row yields no entries.
            tiers.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o => tiers.InfosLibres.Add(o));
            tiers.Facebook = dbObject.CT_Facebook;
            tiers.LinkedIn = dbObject.CT_LinkedIn;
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
            // Facture is copied as a number, while Saut follows the same rule as the other flags:
            // only 1 reads as true.
            tiers.Facture = dbObject.CT_Facture.GetValueOrDefault();
            tiers.Saut = dbObject.CT_Saut.GetValueOrDefault() == 1;
            tiers.Analytique = dbObject.N_Analytique.GetValueOrDefault();
            tiers.CodeAffaire = dbObject.CA_Num;
            // Ce champ n'est pas utilisé pour cette version de Sage, on l'initialise quand même à null en prévention
            tiers.UtilisateurCreateur = null;

            return tiers;
        }

        /// <summary>
        /// Writes a Tiers onto an existing row in place: type codes first, then the copied and
        /// converted fields, then the modification stamp and the free entries. Strings are capped
        /// at the lengths given with each StringTool.LimitText call, and booleans go through
        /// ConvertBoolToShort.
        /// </summary>
        protected override void MapToDbObject(Tiers tiers, F_COMPTET dbObject, bool useSageProcess = true)
        {
            // Valeur forcées pour toujours
            switch (tiers.TypeTiers)
            {
                // A TypeTiers outside these four cases falls to the default branch and leaves
                // CT_Type as it was. A row from CreateAndInitializeNewDbInstanceForInsert has no
                // CT_Type set at all.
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
                default:
                    break;
            }

            // CT_AnnulationCR is 1 only for clients and 0 for the other three types. An unmatched
            // type leaves it unchanged, which on a new row is the 0 set at creation.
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
                default:
                    break;
            }


            // On met les infos de base
            dbObject.CT_Num = StringTool.LimitText((tiers.NumeroTiers ?? string.Empty).ToUpperIgnoreNull(), 17);
            // Fields without a null-coalesce, such as this one, hand a null straight to
            // StringTool.LimitText, so what gets stored for null depends on that helper.
            dbObject.CT_Intitule = StringTool.LimitText(tiers.Intitule, 35);
            // A blank or whitespace-only collective account is stored as null rather than as an
            // empty string; any other value is capped at 13.
            dbObject.CG_NumPrinc = dbObject.CG_NumPrinc = (string.IsNullOrWhiteSpace(tiers.CompteCollectif) ? null : StringTool.LimitText(tiers.CompteCollectif, 13));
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
            // The payer number gets the same treatment as the account number: null becomes empty,
            // then it is upper-cased and capped at 17.
            dbObject.CT_NumPayeur = StringTool.LimitText((tiers.NumeroTiersPayeur ?? string.Empty).ToUpperIgnoreNull(), 17);
            dbObject.CT_Sommeil = ConvertBoolToShort(tiers.EstEnSommeil);
            // LangueSage.Aucune is written as 0, and every other language is written as its enum
            // number.
            dbObject.CT_Langue = tiers.Langue == LangueSage.Aucune ? (short)0 : (short)tiers.Langue;
            dbObject.CT_Telephone = StringTool.LimitText(tiers.Telephone, 21);
            dbObject.CT_Telecopie = StringTool.LimitText(tiers.Fax, 21);
            dbObject.CT_EMail = StringTool.LimitText(tiers.Email, 69);
            dbObject.CT_Site = StringTool.LimitText(tiers.SiteWeb, 69);
            dbObject.CT_EdiCode = StringTool.LimitText(tiers.CodeEdi, 23);
            // Enums are written as their underlying numbers, which the read path casts back
            // without range checks.
            dbObject.CT_EdiCodeType = (short)tiers.TypeCodeEDI;
            dbObject.CT_Ape = StringTool.LimitText(tiers.CodeNAF, 7);
            dbObject.N_CatTarif = tiers.IdCategorieTarifaire;
            dbObject.N_CatCompta = tiers.IdCategorieComptable;           
            dbObject.N_Expedition = tiers.IdModeExpedition;
            dbObject.N_Condition = tiers.IdConditionLivraison;
            dbObject.MR_No = tiers.IdModeleReglement;
            dbObject.CT_CessionCreance = ConvertBoolToShort(tiers.CessionCreance);
            dbObject.DE_No = tiers.IdDepot;
            var numCentraleAchat = tiers.NumeroCentraleAchat;
            // A blank purchasing-centre number is stored as null; otherwise it is upper-cased and
            // capped at 17.
            dbObject.CT_NumCentrale = string.IsNullOrWhiteSpace(numCentraleAchat) ? null : StringTool.LimitText(numCentraleAchat.ToUpperIgnoreNull(), 17);
            dbObject.CO_No = tiers.IdRepresentant;
            dbObject.CT_Taux01 = tiers.TauxRemise;
            dbObject.CT_Taux02 = tiers.TauxEscompte;            
            dbObject.CT_Encours = tiers.EncoursAutorise;
            dbObject.CT_Assurance = tiers.AssuranceCredit;
            dbObject.N_Risque = tiers.IdRisque;
            dbObject.N_Period = tiers.IdPeriodicite;
            dbObject.CT_BLFact = ConvertBoolToShort(tiers.FactureParBonLivraison);
            dbObject.CT_LivrPartielle = ConvertBoolToShort(tiers.AutorisationLivraisonPartielle);
            // Written as its enum number; on reading, a null here becomes 1, not 0.
            dbObject.CT_ControlEnc = (short)tiers.ModeControleEnCours;
            dbObject.CT_PrioriteLivr = tiers.PrioriteLivraison;
            dbObject.CT_DelaiAppro = tiers.DelaiApprovisionnement;
            dbObject.CT_DelaiTransport = tiers.DelaiTransport;
            dbObject.CT_Lettrage = ConvertBoolToShort(tiers.AutorisationLettrageAutomatique);
            dbObject.CT_NotPenal = ConvertBoolToShort(tiers.NePasAppliquerPenaliteRetard);
            dbObject.CT_NotRappel = ConvertBoolToShort(tiers.ExclureRappelsReleve);
            dbObject.CT_ValidEch = ConvertBoolToShort(tiers.AutomatiserEcritureMultiEcheances);
            dbObject.N_Devise = tiers.IdDevise;
            // Facebook and LinkedIn are upper-cased before storing, with null becoming an empty
            // string, so a mixed-case value is read back in capitals.
            dbObject.CT_Facebook = StringTool.LimitText((tiers.Facebook ?? string.Empty).ToUpperIgnoreNull(), 35);
            dbObject.CT_LinkedIn = StringTool.LimitText((tiers.LinkedIn ?? string.Empty).ToUpperIgnoreNull(), 35);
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
            // Facture is written as given, while Saut just below is converted to a short flag like
            // the other booleans.
            dbObject.CT_Facture = tiers.Facture;
            dbObject.CT_Saut = ConvertBoolToShort(tiers.Saut);
            dbObject.N_Analytique = tiers.Analytique;
            // A blank project code is stored as null; any other value is written as is, with no
            // length cap.
            dbObject.CA_Num = string.IsNullOrWhiteSpace(tiers.CodeAffaire) ? null : tiers.CodeAffaire;
            // The modification stamp is always the current local time with milliseconds dropped.
            // Whatever tiers.DateModification holds is not written.
            dbObject.cbModification = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now);
            // When InfosLibres is null no free entries are written. Otherwise each entry is passed
            // to AddInfoLibre; nothing here clears entries the row already had.
            if (tiers.InfosLibres != null)
            {
                tiers.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }

        }

        /// <summary>
        /// Sets cbCreateur from the inherited Createur, the same value
        /// CreateAndInitializeNewDbInstanceForInsert already puts on a new row.
        /// </summary>
        protected override void ManageCreationData(F_COMPTET dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// Returns a new row with most text columns set to empty strings, several ids such as
        /// N_CatTarif and N_Risque set to 1, and CT_DateCreate set to the current time.
        /// MapToDbObject overwrites most of these, but columns it never touches keep these start
        /// values. Those include CT_Raccourci, CT_Coface, the CT_Sv and CT_Represent columns,
        /// CT_EdiCodeSage and CT_LangueISO2. CT_Type is left unset here until MapToDbObject assigns
        /// it.
        /// </summary>
        protected override F_COMPTET CreateAndInitializeNewDbInstanceForInsert()
        {            
            var o = new F_COMPTET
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
                CT_DateCreate = DateTime.Now,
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
                CT_LinkedIn = string.Empty                
            };

            return o;
        }
    }
}
