/*
 * Converts accounting third-party records (F_COMPTET rows) into the Tiers business hierarchy and
 * back, for this data-layer version. Reading chooses a Client, Fournisseur, Salarie or AutreTiers
 * subclass from CT_Type, then copies each column, replacing nulls with defaults. Writing
 * overwrites the mapped columns of a given row, reshaping strings and turning booleans into short
 * flags. The remaining overrides supply the property-to-column dictionary, a repository built on
 * the inherited Context, creation stamps, and a new row pre-filled for insertion. Createur,
 * MinDateValue, ModificationMinDateValue, ConvertBoolToShort and GetNomUtilisateurByCbCreationUser
 * all come from the base class.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V12_10;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C_V12_10
{
    /// <summary>
    /// Holds no state of its own; every value it reads beyond its arguments, such as Context,
    /// Createur and the minimum dates, comes from AbstractTiersMapper.
    /// </summary>
    internal class TiersMapper : AbstractTiersMapper<F_COMPTET, F_COMPTETRepository>
    {
        public TiersMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Fills a lookup from Tiers property names to F_COMPTET column names. Dictionary.Add
        /// throws ArgumentException on a key that is already present, so calling this twice on the
        /// same dictionary fails at the first entry. Only the properties listed here get a column;
        /// CodeNAF, Facture, Saut, InfosLibres and UtilisateurCreateur, which the mapping methods
        /// copy, have no entry.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // TypeTiers pairs with CT_Type, the column whose 0 to 3 codes select the subclass in
            // MapToBusinessObject and are written back by the first switch in MapToDbObject.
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
            // The property is a bool while CT_Sommeil holds a short flag; the mapping methods
            // translate between them, with only the value 1 reading as true.
            dicoToComplete.Add(nameof(Tiers.EstEnSommeil), nameof(F_COMPTET.CT_Sommeil));
            dicoToComplete.Add(nameof(Tiers.IdDepot), nameof(F_COMPTET.DE_No));
            dicoToComplete.Add(nameof(Tiers.NumeroCentraleAchat), nameof(F_COMPTET.CT_NumCentrale));
            // cbCreation is stamped by ManageCreationData and is not written by MapToDbObject.
            dicoToComplete.Add(nameof(Tiers.DateCreation), nameof(F_COMPTET.cbCreation));
            dicoToComplete.Add(nameof(Tiers.IdRepresentant), nameof(F_COMPTET.CO_No));
            // The four rate columns follow a fixed order: CT_Taux01 is the discount, 02 the cash
            // discount, 03 the statement rate and 04 the RFA rate. Both mapping methods use the
            // same order.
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
            // cbCreateur is set from the inherited Createur value at insert time rather than from
            // the Tiers object.
            dicoToComplete.Add(nameof(Tiers.Createur), nameof(F_COMPTET.cbCreateur));
            dicoToComplete.Add(nameof(Tiers.DateModification), nameof(F_COMPTET.cbModification));
            dicoToComplete.Add(nameof(Tiers.Facebook), nameof(F_COMPTET.CT_Facebook));
            dicoToComplete.Add(nameof(Tiers.LinkedIn), nameof(F_COMPTET.CT_LinkedIn));
            dicoToComplete.Add(nameof(Tiers.EstProspect), nameof(F_COMPTET.CT_Prospect));
            dicoToComplete.Add(nameof(Tiers.GDPRActif), nameof(F_COMPTET.CT_GDPR));
            dicoToComplete.Add(nameof(Tiers.ExclureTraitementMarketing), nameof(F_COMPTET.CT_ExclureTrait));
            // Day flags use dotted keys naming the property and then the day, so
            // "JoursCommande.Lundi" maps to CT_OrderDay01. Numbering runs Monday = 01 through
            // Sunday = 07, and the delivery days below repeat the same scheme on CT_DeliveryDay01
            // to 07.
            dicoToComplete.Add($"{nameof(Tiers.JoursCommande)}.{nameof(JoursCochable.Lundi)}", nameof(F_COMPTET.CT_OrderDay01));
            dicoToComplete.Add($"{nameof(Tiers.JoursCommande)}.{nameof(JoursCochable.Mardi)}", nameof(F_COMPTET.CT_OrderDay02));
            dicoToComplete.Add($"{nameof(Tiers.JoursCommande)}.{nameof(JoursCochable.Mercredi)}", nameof(F_COMPTET.CT_OrderDay03));
            dicoToComplete.Add($"{nameof(Tiers.JoursCommande)}.{nameof(JoursCochable.Jeudi)}", nameof(F_COMPTET.CT_OrderDay04));
            dicoToComplete.Add($"{nameof(Tiers.JoursCommande)}.{nameof(JoursCochable.Vendredi)}", nameof(F_COMPTET.CT_OrderDay05));
            dicoToComplete.Add($"{nameof(Tiers.JoursCommande)}.{nameof(JoursCochable.Samedi)}", nameof(F_COMPTET.CT_OrderDay06));
            dicoToComplete.Add($"{nameof(Tiers.JoursCommande)}.{nameof(JoursCochable.Dimanche)}", nameof(F_COMPTET.CT_OrderDay07));
            dicoToComplete.Add($"{nameof(Tiers.JoursLivraison)}.{nameof(JoursCochable.Lundi)}", nameof(F_COMPTET.CT_DeliveryDay01));
            dicoToComplete.Add($"{nameof(Tiers.JoursLivraison)}.{nameof(JoursCochable.Mardi)}", nameof(F_COMPTET.CT_DeliveryDay02));
            dicoToComplete.Add($"{nameof(Tiers.JoursLivraison)}.{nameof(JoursCochable.Mercredi)}", nameof(F_COMPTET.CT_DeliveryDay03));
            dicoToComplete.Add($"{nameof(Tiers.JoursLivraison)}.{nameof(JoursCochable.Jeudi)}", nameof(F_COMPTET.CT_DeliveryDay04));
            dicoToComplete.Add($"{nameof(Tiers.JoursLivraison)}.{nameof(JoursCochable.Vendredi)}", nameof(F_COMPTET.CT_DeliveryDay05));
            dicoToComplete.Add($"{nameof(Tiers.JoursLivraison)}.{nameof(JoursCochable.Samedi)}", nameof(F_COMPTET.CT_DeliveryDay06));
            dicoToComplete.Add($"{nameof(Tiers.JoursLivraison)}.{nameof(JoursCochable.Dimanche)}", nameof(F_COMPTET.CT_DeliveryDay07));
            dicoToComplete.Add(nameof(Tiers.IdCalendrier), nameof(F_COMPTET.CAL_No));
            dicoToComplete.Add(nameof(Tiers.FactureElectoniqueAssujettissementTVA), nameof(F_COMPTET.CT_FEAssujetti));
            dicoToComplete.Add(nameof(Tiers.FactureElectroniqueAutreIdentifiantType), nameof(F_COMPTET.CT_FEAutreIdentifType));
            dicoToComplete.Add(nameof(Tiers.FactureElectroniqueAutreIdentifiantValeur), nameof(F_COMPTET.CT_FEAutreIdentifVal));
            dicoToComplete.Add(nameof(Tiers.FactureElectroniqueTypeEntite), nameof(F_COMPTET.CT_FEEntiteType));
            dicoToComplete.Add(nameof(Tiers.FactureElectroniqueControleEmission), nameof(F_COMPTET.CT_FEEmission));
            dicoToComplete.Add(nameof(Tiers.IdDevise), nameof(F_COMPTET.N_Devise));
        }

        /// <summary>
        /// Builds a new repository on each call, sharing the inherited Context, so instances from
        /// separate calls work against the same context.
        /// </summary>
        protected override F_COMPTETRepository GetNewRepository()
        {
            return new F_COMPTETRepository(Context);
        }

        /// <summary>
        /// Builds a Tiers from one row. Each nullable number falls back to a default, mostly 0, and
        /// strings are copied as they are, nulls included.
        /// </summary>
        protected override Tiers MapToBusinessObject(F_COMPTET dbObject)
        {
            Tiers tiers = null;
            // A null CT_Type counts as 0 and so yields a Client. For example, a stored value of 1
            // gives a Fournisseur, while 4 reaches the default branch and throws.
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
                default:
                    // The thrown type is the plain Exception class, so callers can only catch it
                    // generically. Its French message says that the tiers type is not supported.
                    throw new Exception("Ce type de tiers n'est pas supporté !");
            }

            // The account number and payer number are copied as stored; the case change and length
            // limit applied in MapToDbObject happen only on the way out.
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
            // The short is cast straight to the enum, with no check that it names a defined
            // member, so any stored number is carried over unchanged.
            tiers.TypeCodeEDI = (TypeCodeEDI)(dbObject.CT_EdiCodeType ?? 0);
            tiers.CodeNAF = dbObject.CT_Ape;
            tiers.Commentaire = dbObject.CT_Commentaire;
            // A stored 0 or null both read as Langue1, and any other number is cast directly: a
            // stored 2 becomes (LangueSage)2. MapToDbObject reverses this by writing Langue1 back
            // as 0.
            tiers.Langue = (dbObject.CT_Langue ?? 0) == 0 ? LangueSage.Langue1 : (LangueSage)(dbObject.CT_Langue ?? 0);
            // Only exactly 1 counts as true; 0, null or any other number such as 2 reads as false.
            // Every flag below follows the same test.
            tiers.EstEnSommeil = (dbObject.CT_Sommeil ?? 0) == 1;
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
            // A null control mode falls back to 1, not 0 like the other enums, so a row without
            // the value reads as mode 1.
            tiers.ModeControleEnCours = (ModeControleEnCours)(dbObject.CT_ControlEnc ?? 1);
            tiers.PrioriteLivraison = dbObject.CT_PrioriteLivr ?? 0;
            tiers.DelaiApprovisionnement = dbObject.CT_DelaiAppro ?? 0;
            tiers.DelaiTransport = dbObject.CT_DelaiTransport ?? 0;
            tiers.AutorisationLettrageAutomatique = (dbObject.CT_Lettrage ?? 0) == 1;
            tiers.NePasAppliquerPenaliteRetard = (dbObject.CT_NotPenal ?? 0) == 1;
            tiers.ExclureRappelsReleve = (dbObject.CT_NotRappel ?? 0) == 1;
            tiers.AutomatiserEcritureMultiEcheances = (dbObject.CT_ValidEch ?? 0) == 1;
            tiers.IdDevise = dbObject.N_Devise ?? 0;

            // Null dates become the base class's minimum values, so DateCreation and
            // DateModification are never left unset after reading.
            tiers.DateCreation = dbObject.cbCreation ?? MinDateValue;
            tiers.Createur = dbObject.cbCreateur;
            tiers.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            // A new list is built on every read and filled from the row's GetInfoLibres entries,
            // so the business object never shares its list with the row.
            tiers.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o => tiers.InfosLibres.Add(o));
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
            // A null CT_Facture reads as 0, although rows built for insertion start with 1.
            tiers.Facture = dbObject.CT_Facture ?? 0; 
            tiers.Saut = (dbObject.CT_Saut ?? 0) == 1;
            tiers.Analytique = dbObject.N_Analytique ?? 0;
            tiers.CodeAffaire = dbObject.CA_Num;
            // The creator's user name is looked up from the cbCreationUser Guid through the base
            // class helper, and is not read from a column of its own.
            tiers.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            tiers.IdCalendrier = dbObject.CAL_No ?? 0;
            // Both day sets are always created on read, even when every flag is 0, so code reading
            // them needs no null check.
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
            tiers.FactureElectoniqueAssujettissementTVA = (FactureElectroniqueAssujettissement)(dbObject.CT_FEAssujetti ?? 0);
            tiers.FactureElectroniqueAutreIdentifiantType = (FactureElectroniqueAutreIdentifiantType)(dbObject.CT_FEAutreIdentifType ?? 0);
            // A null identifier becomes an empty string, unlike most other strings here, which
            // stay null.
            tiers.FactureElectroniqueAutreIdentifiantValeur = dbObject.CT_FEAutreIdentifVal ?? string.Empty;
            tiers.FactureElectroniqueTypeEntite = (FactureElectroniqueTypeEntite)(dbObject.CT_FEEntiteType ?? 0);
            tiers.FactureElectroniqueControleEmission = (FactureElectroniqueControleEmission)(dbObject.CT_FEEmission ?? 0);
            return tiers;
        }

        /// <summary>
        /// Overwrites the mapped columns of an existing row with the business values, whether the
        /// row is new or already loaded. Columns it does not touch keep their current values, which
        /// for a new row are those set by CreateAndInitializeNewDbInstanceForInsert.
        /// </summary>
        protected override void MapToDbObject(Tiers tiers, F_COMPTET dbObject, bool useSageProcess = true)
        {
            // There is no default branch, so a TypeTiers value outside these four leaves CT_Type
            // as it already was. The codes mirror the read switch: Client 0, Fournisseur 1,
            // Salarie 2, Autre 3.
            switch (tiers.TypeTiers)
            {
                case TypeTiers.Client:
                    {
                        dbObject.CT_Type = (short)0;
                        break;
                    }

                case TypeTiers.Fournisseur:
                    {
                        dbObject.CT_Type = (short)1;
                        break;
                    }

                case TypeTiers.Salarie:
                    {
                        dbObject.CT_Type = (short)2;
                        break;
                    }

                case TypeTiers.Autre:
                    {
                        dbObject.CT_Type = (short)3;
                        break;
                    }
            }

            // CT_AnnulationCR is 1 for clients and 0 for the other three types. As above, an
            // unlisted type leaves the column unchanged.
            switch (tiers.TypeTiers)
            {
                case TypeTiers.Client:
                    {
                        dbObject.CT_AnnulationCR = (short)1;
                        break;
                    }

                case TypeTiers.Fournisseur:
                case TypeTiers.Salarie:
                case TypeTiers.Autre:
                    {
                        dbObject.CT_AnnulationCR = (short)0;
                        break;
                    }
            }

            // A null account number becomes an empty string, is uppercased and passed to LimitText
            // with 17, so "abc12" is stored as "ABC12". The fields that follow are passed to
            // LimitText with their own sizes, such as 69 for the title and 35 for address lines.
            dbObject.CT_Num = (tiers.NumeroTiers ?? string.Empty).ToUpperIgnoreNull().LimitText(17);
            dbObject.CT_Intitule = tiers.Intitule.LimitText(69);
            // A blank or whitespace-only account is stored as null rather than as an empty string;
            // CT_NumCentrale and CA_Num below follow the same rule.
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
            // The payer number gets the same null-to-empty, uppercase and 17-length treatment as
            // CT_Num.
            dbObject.CT_NumPayeur = (tiers.NumeroTiersPayeur ?? string.Empty).ToUpperIgnoreNull().LimitText(17);
            dbObject.CT_Sommeil = ConvertBoolToShort(tiers.EstEnSommeil);
            // This is the reverse of the read rule, storing Langue1 as 0 and any other language as
            // its enum number.
            dbObject.CT_Langue = tiers.Langue == LangueSage.Langue1 ? (short)0 : (short)tiers.Langue;
            dbObject.CT_Telephone = tiers.Telephone.LimitText(21);
            dbObject.CT_Telecopie = tiers.Fax.LimitText(21);
            dbObject.CT_EMail = tiers.Email.LimitText(69);
            dbObject.CT_Site = tiers.SiteWeb.LimitText(69);
            dbObject.CT_EdiCode = tiers.CodeEdi.LimitText(23);
            // Enum properties are written as their underlying number cast to short, with no range
            // check, the same way as the read side.
            dbObject.CT_EdiCodeType = (short)tiers.TypeCodeEDI;
            dbObject.CT_Ape = tiers.CodeNAF.LimitText(7);
            dbObject.CT_Prospect = ConvertBoolToShort(tiers.EstProspect);
            // Category, shipping, condition, payment-model and depot ids are written as they are,
            // with no lookup that the referenced records exist.
            dbObject.N_CatTarif = tiers.IdCategorieTarifaire;
            dbObject.N_CatCompta = tiers.IdCategorieComptable;
            dbObject.N_Expedition = tiers.IdModeExpedition;
            dbObject.N_Condition = tiers.IdConditionLivraison;
            dbObject.MR_No = tiers.IdModeleReglement;
            dbObject.DE_No = tiers.IdDepot;
            // The central purchasing number is read once into a local, then stored as null when
            // blank or otherwise uppercased and passed to LimitText with 17.
            var centraleAchat = tiers.NumeroCentraleAchat;
            dbObject.CT_NumCentrale = string.IsNullOrWhiteSpace(centraleAchat)
                ? null
                : (centraleAchat.ToUpperIgnoreNull()).LimitText(17);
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
            // Facebook and LinkedIn are made non-null before LimitText with 35, so a missing value
            // is stored as an empty string.
            dbObject.CT_Facebook = (tiers.Facebook ?? string.Empty).LimitText(35);
            dbObject.CT_LinkedIn = (tiers.LinkedIn ?? string.Empty).LimitText(35);
            dbObject.CT_GDPR = ConvertBoolToShort(tiers.GDPRActif);
            dbObject.CT_ExclureTrait = ConvertBoolToShort(tiers.ExclureTraitementMarketing);

            // The ten statistic fields are copied with no length limit, unlike most other text
            // columns in this method.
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
            dbObject.CA_Num = string.IsNullOrWhiteSpace(tiers.CodeAffaire) ? null : tiers.CodeAffaire;
            // The modification stamp is refreshed on every call, using local time without
            // milliseconds, so 10:15:42.873 is stored as 10:15:42.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();

            // A null InfosLibres list is skipped, so existing free-information values on the row
            // stay as they are. Otherwise each entry is added through AddInfoLibre.
            if (tiers.InfosLibres != null)
            {
                tiers.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }

            // When JoursCommande is null, the seven order-day columns are left untouched instead
            // of being cleared; the delivery-day block below does the same.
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

            // The calendar id is written as it is; a 0 read from a null on the way in goes back
            // out as 0, not null.
            dbObject.CAL_No = tiers.IdCalendrier;
            dbObject.CT_FEAssujetti = (short)tiers.FactureElectoniqueAssujettissementTVA;
            dbObject.CT_FEAutreIdentifType = (short)tiers.FactureElectroniqueAutreIdentifiantType;
            // The e-invoicing identifier is passed to LimitText with 80, the longest limit used in
            // this method.
            dbObject.CT_FEAutreIdentifVal = tiers.FactureElectroniqueAutreIdentifiantValeur.LimitText(80);
            dbObject.CT_FEEntiteType = (short)tiers.FactureElectroniqueTypeEntite;
            dbObject.CT_FEEmission = (short)tiers.FactureElectroniqueControleEmission;
            // Pour resoudre un problème de type contrainte null lors d'un update.
            dbObject.DN_Id = String.Empty;
        }

        /// <summary>
        /// Stamps the creator name from the inherited Createur, the current local time without
        /// milliseconds, and the optional creator Guid. A null guidCreateur leaves cbCreationUser
        /// null.
        /// </summary>
        protected override void ManageCreationData(F_COMPTET dbObject, Guid? guidCreateur = null)
        {
            dbObject.cbCreateur = Createur;
            // This replaces the untruncated DateTime.Now set by
            // CreateAndInitializeNewDbInstanceForInsert with a value without milliseconds.
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Returns a new row whose text columns start as empty strings and whose flags start at 0,
        /// so no column this mapper fills is left null before saving. Category, risk, period,
        /// shipping, condition, invoice count and CT_Saut start at 1.
        /// </summary>
        protected override F_COMPTET CreateAndInitializeNewDbInstanceForInsert()
        {
            // Columns MapToDbObject never writes keep these values, for example CT_Raccourci,
            // CT_Coface, the CT_Sv fields, CT_EdiCodeSage, CT_LangueISO2, CT_FEApplication,
            // CT_ModeTest, CT_Confiance and CFAR_No. CT_FEDateSynchro starts at the inherited
            // minimum date, and CA_Num starts null, matching the blank-to-null rule in
            // MapToDbObject.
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
                CT_Confiance = 0,
                DN_Id = string.Empty,
                CFAR_No = 0
            };
        }
    }
}
