/*
 * Translates third-party records (client, supplier, employee, other) between the Tiers business
 * object and the F_COMPTET database row, in both directions, and prepares new rows for insert.
 * Reading picks a Tiers subtype from CT_Type and then copies each column across, turning nulls
 * into zeros or minimum dates and 1/0 short flags into booleans. Writing goes the other way: it
 * sets the type and cancellation codes from TypeTiers, normalizes text with empty-string
 * substitution, ToUpperIgnoreNull and LimitText, stamps the modification time and hands over the
 * free-information entries. The insert factory pre-fills the row with empty strings and default
 * codes, which remain for the columns the write path leaves alone, and a dictionary pairs business
 * property names with column names for the inherited mapping.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.Dal._100C_V3;
using SageFramework2.Tools;
using static SageFramework2.BL.Commons.Mappers.AbstractMapper<Veldevo.SageFramework.DataModel.Tiers, SageFramework2.Dal._100C_V3.F_COMPTET, SageFramework2.Dal._100C_V3.F_COMPTETRepository>;

namespace SageFramework2.BL._100C_V3
{
    /// <summary>
    /// Supplies the F_COMPTET-specific pieces through overrides of AbstractTiersMapper: the field
    /// dictionary, the repository factory, both mapping directions, creator stamping and insert
    /// defaults.
    /// </summary>
    class TiersMapper : AbstractTiersMapper<F_COMPTET, F_COMPTETRepository>
    {
        public TiersMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        /// <summary>
        /// Adds one entry per business property, keyed by its Tiers property name with the
        /// F_COMPTET column as value. Dictionary.Add throws ArgumentException on a key already
        /// present, so a name added twice here, or one the caller already put in, stops the whole
        /// fill. CodeNAF, Facture and Saut are mapped by hand below but have no entry here.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            //notation : TiersChampBO / TiersChampDB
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
            // The ten statistic fields pair one-to-one by suffix, from Statistique01 to
            // CT_Statistique01 through Statistique10 to CT_Statistique10.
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
            dicoToComplete.Add("DateCreation", "CT_DateCreate");
            dicoToComplete.Add("IdRepresentant", "CO_No");
            // The four rate fields use numbered columns rather than named ones: remise is
            // CT_Taux01, escompte CT_Taux02, relevé CT_Taux03 and RFA CT_Taux04. Both mapping
            // methods below use the same numbering.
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
            dicoToComplete.Add("CessionCreance", "CT_CessionCreance");
            dicoToComplete.Add("PrioriteLivraison", "CT_PrioriteLivr");
            dicoToComplete.Add("DelaiApprovisionnement", "CT_DelaiAppro");
            dicoToComplete.Add("DelaiTransport", "CT_DelaiTransport");
            dicoToComplete.Add("AutorisationLettrageAutomatique", "CT_Lettrage");
            dicoToComplete.Add("NePasAppliquerPenaliteRetard", "CT_NotPenal");
            dicoToComplete.Add("ExclureRappelsReleve", "CT_NotRappel");
            dicoToComplete.Add("AutomatiserEcritureMultiEcheances", "CT_ValidEch");
            // These two use cb-prefixed columns, not CT_ ones. MapToBusinessObject reads both, but
            // on write cbCreateur comes from the mapper's Createur and cbModification from the
            // current clock, not from the Tiers values.
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("Facebook", "CT_Facebook");
            dicoToComplete.Add("LinkedIn", "CT_LinkedIn");
            dicoToComplete.Add("EstProspect", "CT_Prospect");
            dicoToComplete.Add("GDPRActif", "CT_GDPR");
            dicoToComplete.Add("ExclureTraitementMarketing", "CT_ExclureTrait");
            dicoToComplete.Add("IdDevise", "N_Devise");
        }

        /// <summary>
        /// Builds a new repository over the mapper's Context on every call, so each caller gets its
        /// own instance on that same context.
        /// </summary>
        protected override F_COMPTETRepository GetNewRepository()
        {
            return new F_COMPTETRepository(Context);
        }

        /// <summary>
        /// Builds a Tiers from a row in two steps: the concrete subtype is chosen from CT_Type,
        /// then each column is copied, with nullable numbers defaulting (mostly to 0) and short
        /// flags becoming booleans. The returned object has a freshly created InfosLibres list and
        /// UtilisateurCreateur set to null.
        /// </summary>
        protected override Tiers MapToBusinessObject(F_COMPTET dbObject)
        {
            //ici, on va instancier le bon sous-type de tiers en fonction du CT_Type du tiers
            Tiers tiers;
            // A null CT_Type is treated as 0, so a row with no type becomes a Client; 1 gives
            // Fournisseur, 2 Salarie and 3 AutreTiers. These are the same codes MapToDbObject
            // writes for each TypeTiers.
            switch (dbObject.CT_Type ?? 0)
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
                // Any other code, such as 4 or -1, aborts the mapping with a plain Exception
                // instead of returning a partly built object.
                default:
                    throw new Exception("Ce type de tiers n'est pas supporté !");
            }

            //ici, on récupère tous les attributs "basiques" (les champs ne comportant pas de logique)
            tiers.NumeroTiers = dbObject.CT_Num;
            tiers.NumeroTiersPayeur = dbObject.CT_NumPayeur;
            // From here on, nullable ids and amounts read null as 0, so a missing category and
            // category 0 cannot be told apart after reading.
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
            // A null EDI code type becomes 0 before the enum cast; the cast does not check that
            // the number is a defined TypeCodeEDI member.
            tiers.TypeCodeEDI = (TypeCodeEDI)(dbObject.CT_EdiCodeType ?? 0);
            tiers.CodeNAF = dbObject.CT_Ape;
            tiers.Commentaire = dbObject.CT_Commentaire;
            // Both branches give CT_Langue, with null read as 0. The value 0 is kept as the
            // default language, matching the write side, where LangueSage.Aucune is stored as 0.
            tiers.Langue = (LangueSage)((dbObject.CT_Langue ?? 0) == 0 ? 0 : dbObject.CT_Langue ?? 0);
            // Flag columns like this one are true only when equal to 1; null, 0 or any other value
            // all read as false.
            tiers.EstEnSommeil = dbObject.CT_Sommeil == 1;
            tiers.CessionCreance = dbObject.CT_CessionCreance == 1;
            tiers.IdDepot = dbObject.DE_No ?? 0;
            tiers.NumeroCentraleAchat = dbObject.CT_NumCentrale;
            tiers.IdRepresentant = dbObject.CO_No ?? 0;
            tiers.TauxRemise = dbObject.CT_Taux01 ?? 0;
            tiers.TauxEscompte = dbObject.CT_Taux02 ?? 0;
            tiers.EncoursAutorise = dbObject.CT_Encours ?? 0;
            tiers.AssuranceCredit = dbObject.CT_Assurance ?? 0;
            tiers.IdRisque = dbObject.N_Risque ?? 0;
            tiers.IdPeriodicite = dbObject.N_Period ?? 0;
            tiers.FactureParBonLivraison = dbObject.CT_BLFact == 1;
            tiers.AutorisationLivraisonPartielle = dbObject.CT_LivrPartielle == 1;
            // Unlike the other nullable codes, a null control mode defaults to 1, not 0, before
            // the cast to ModeControleEnCours.
            tiers.ModeControleEnCours = (ModeControleEnCours)(dbObject.CT_ControlEnc ?? 1);
            tiers.PrioriteLivraison = dbObject.CT_PrioriteLivr ?? 0;
            tiers.DelaiApprovisionnement = dbObject.CT_DelaiAppro ?? 0;
            tiers.DelaiTransport = dbObject.CT_DelaiTransport ?? 0;
            tiers.AutorisationLettrageAutomatique = dbObject.CT_Lettrage == 1;
            tiers.NePasAppliquerPenaliteRetard = dbObject.CT_NotPenal == 1;
            tiers.ExclureRappelsReleve = dbObject.CT_NotRappel == 1;
            tiers.AutomatiserEcritureMultiEcheances = dbObject.CT_ValidEch == 1;
            tiers.IdDevise = dbObject.N_Devise ?? 0;
            // Null dates fall back to the inherited MinDateValue here and to
            // ModificationMinDateValue for the modification date, so both properties are set even
            // when the columns are empty.
            tiers.DateCreation = dbObject.CT_DateCreate ?? MinDateValue;
            tiers.Createur = dbObject.cbCreateur;
            tiers.DateModification = dbObject.cbModification ?? ModificationMinDateValue;

            //ici, on récupère la liste des infos libres de l'enregistrement
            tiers.InfosLibres = new ListInfoLibre();
            // The list is created anew just before filling, so the result holds only the entries
            // GetInfoLibres returns for this row.
            dbObject.GetInfoLibres().ForEach(o => tiers.InfosLibres.Add(o));

            tiers.Facebook = dbObject.CT_Facebook;
            tiers.LinkedIn = dbObject.CT_LinkedIn;
            tiers.EstProspect = dbObject.CT_Prospect == 1;
            tiers.ExclureTraitementMarketing = dbObject.CT_ExclureTrait == 1;
            tiers.GDPRActif = dbObject.CT_GDPR == 1;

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
            // CT_Facture is read with a 0 fallback, while a new row from
            // CreateAndInitializeNewDbInstanceForInsert starts it at 1.
            tiers.Facture = dbObject.CT_Facture ?? 0;
            tiers.Saut = dbObject.CT_Saut == 1;
            tiers.Analytique = dbObject.N_Analytique ?? 0;
            tiers.CodeAffaire = dbObject.CA_Num;

            // UtilisateurCreateur is cleared rather than resolved; only the Createur text from
            // cbCreateur is filled.
            tiers.UtilisateurCreateur = null;

            return tiers;
        }

        /// <summary>
        /// Copies a Tiers onto an existing row in place and returns nothing; the caller keeps
        /// dbObject and its saving. Type-dependent codes are set first, then text fields are
        /// normalized and capped, and numbers and flags are copied. At the end it sets
        /// cbModification to DateTime.Now passed through TimeWithoutMilliseconds, so the stored
        /// modification date is the mapping time; tiers.DateModification and tiers.DateCreation are
        /// never written. Free-information entries go to AddInfoLibre one by one, and only when
        /// InfosLibres is not null.
        /// </summary>
        protected override void MapToDbObject(Tiers tiers, F_COMPTET dbObject, bool useSageProcess = true)
        {
            //D'abord décrire ici le mapping _custom_ (i.e. avec des manipulations particulières sur les champs ou les valeurs) puis le mapping _standard_, qui est effectué dans le mapper générique

            switch (tiers.TypeTiers)
            {
                // These codes are the inverse of MapToBusinessObject's switch. A TypeTiers value
                // outside these four matches no case, so CT_Type keeps whatever the row already
                // held.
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

            // CT_AnnulationCR is 1 for clients and 0 for the other three types. Like CT_Type, it
            // is left untouched for any other TypeTiers value, so a fresh insert row keeps its
            // initial 0.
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

            // A null number is replaced by an empty string before ToUpperIgnoreNull and
            // LimitText(17), so CT_Num is fed from a string rather than from null. The payer
            // number below follows the same pattern.
            dbObject.CT_Num = (tiers.NumeroTiers ?? string.Empty).ToUpperIgnoreNull().LimitText(17);
            // Fields like this one go straight to LimitText with no null substitution, so a null
            // Intitule reaches the extension as null.
            dbObject.CT_Intitule = tiers.Intitule.LimitText(35);
            // Only null or "" become null here. A whitespace-only account such as "   " is not
            // caught, unlike CT_NumCentrale and CA_Num below, which use IsNullOrWhiteSpace.
            dbObject.CG_NumPrinc = string.IsNullOrEmpty(tiers.CompteCollectif) ? null : tiers.CompteCollectif.LimitText(13);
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
            // ConvertBoolToShort turns each boolean flag back into the short column that
            // MapToBusinessObject compares with 1.
            dbObject.CT_Sommeil = ConvertBoolToShort(tiers.EstEnSommeil);
            dbObject.CT_Langue = tiers.Langue == LangueSage.Aucune ? (short)0 : (short)tiers.Langue; // Le 0 permet d'activer le champ CT_LangueSens qui permet de définir la langue de la société
            dbObject.CT_Telephone = tiers.Telephone.LimitText(21);
            dbObject.CT_Telecopie = tiers.Fax.LimitText(21);
            dbObject.CT_EMail = tiers.Email.LimitText(69);
            dbObject.CT_Site = tiers.SiteWeb.LimitText(69);
            dbObject.CT_EdiCode = tiers.CodeEdi.LimitText(23);
            // Enums are cast to short with no range check, the reverse of the casts in
            // MapToBusinessObject.
            dbObject.CT_EdiCodeType = (short) tiers.TypeCodeEDI;
            dbObject.CT_Ape = tiers.CodeNAF.LimitText(7);
            dbObject.CT_Prospect = ConvertBoolToShort(tiers.EstProspect);
            // Ids are written as they are, so a 0 that came from a null column on read is written
            // back as 0, not null.
            dbObject.N_CatTarif = tiers.IdCategorieTarifaire;
            dbObject.N_CatCompta = tiers.IdCategorieComptable;
            dbObject.N_Expedition = tiers.IdModeExpedition;
            dbObject.N_Condition = tiers.IdConditionLivraison;
            dbObject.MR_No = tiers.IdModeleReglement;
            dbObject.CT_CessionCreance = ConvertBoolToShort(tiers.CessionCreance);
            dbObject.DE_No = tiers.IdDepot;
            var centraleachat = tiers.NumeroCentraleAchat;
            // Null, empty or whitespace-only purchasing-centre numbers become null; any other
            // value goes through ToUpperIgnoreNull and LimitText(17) like CT_Num.
            dbObject.CT_NumCentrale = string.IsNullOrWhiteSpace(centraleachat) ? null : centraleachat.ToUpperIgnoreNull().LimitText(17);
            dbObject.CO_No = tiers.IdRepresentant;
            dbObject.CT_Taux01 = tiers.TauxRemise;
            dbObject.CT_Taux02 = tiers.TauxEscompte;
            dbObject.CT_Encours = tiers.EncoursAutorise;
            dbObject.CT_Assurance = tiers.AssuranceCredit;
            dbObject.N_Risque = tiers.IdRisque;
            dbObject.N_Period = tiers.IdPeriodicite;
            dbObject.CT_BLFact = ConvertBoolToShort(tiers.FactureParBonLivraison);
            dbObject.CT_LivrPartielle = ConvertBoolToShort(tiers.AutorisationLivraisonPartielle);
            dbObject.CT_ControlEnc = (short) tiers.ModeControleEnCours;
            dbObject.CT_PrioriteLivr = tiers.PrioriteLivraison;
            dbObject.CT_DelaiAppro = tiers.DelaiApprovisionnement;
            dbObject.CT_DelaiTransport = tiers.DelaiTransport;
            dbObject.CT_Lettrage = ConvertBoolToShort(tiers.AutorisationLettrageAutomatique);
            dbObject.CT_NotPenal = ConvertBoolToShort(tiers.NePasAppliquerPenaliteRetard);
            dbObject.CT_NotRappel = ConvertBoolToShort(tiers.ExclureRappelsReleve);
            dbObject.CT_ValidEch = ConvertBoolToShort(tiers.AutomatiserEcritureMultiEcheances);
            dbObject.N_Devise = tiers.IdDevise;

            // Unlike most text fields, these two have null replaced by an empty string and go
            // through ToUpperIgnoreNull before LimitText(35).
            dbObject.CT_Facebook = (tiers.Facebook ?? string.Empty).ToUpperIgnoreNull().LimitText(35);
            dbObject.CT_LinkedIn = (tiers.LinkedIn ?? string.Empty).ToUpperIgnoreNull().LimitText(35);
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
            // CT_Facture and CT_Saut are written here even though they have no entry in
            // CompleteStandardFieldDico.
            dbObject.CT_Facture = tiers.Facture;
            dbObject.CT_Saut = ConvertBoolToShort(tiers.Saut);
            dbObject.N_Analytique = tiers.Analytique;
            // Null or whitespace-only codes become null. Any other value is stored as given, with
            // no LimitText cap or case change, unlike the other text columns.
            dbObject.CA_Num = string.IsNullOrWhiteSpace(tiers.CodeAffaire) ? null : tiers.CodeAffaire;

            //on écrit la date de modification, pour l'informatif  
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();

            //On transmet les infos libres du tiers pour les stocker dans la BDD
            if (tiers.InfosLibres != null)
                tiers.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
        }

        /// <summary>
        /// Stamps the row with the mapper's Createur value.
        /// CreateAndInitializeNewDbInstanceForInsert puts the same value in, so a new row carries
        /// it from either path.
        /// </summary>
        protected override void ManageCreationData(F_COMPTET dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// Returns a new row for insertion with string columns set to empty strings, codes such as
        /// N_Risque, N_CatTarif, N_CatCompta, N_Period, N_Expedition and N_Condition set to 1, and
        /// most flags set to 0. MapToDbObject writes most of these again, but it never touches
        /// CT_Raccourci, CT_Coface, the CT_Sv columns, CT_RepresentInt, CT_RepresentNIF,
        /// CT_EdiCodeSage, CT_LangueISO2 or CT_DateCreate, so those keep the values set here.
        /// CT_Type is not set here and is left to MapToDbObject's TypeTiers switch.
        /// </summary>
        protected override F_COMPTET CreateAndInitializeNewDbInstanceForInsert()
        {
            // CT_DateCreate takes DateTime.Now with milliseconds kept, unlike cbModification in
            // MapToDbObject. MapToDbObject does not overwrite it, so it records when this instance
            // was built.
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
                CT_LinkedIn = string.Empty,
                CT_Prospect = 0,
                CT_ExclureTrait = 0,
                CT_GDPR = 0
            };
        }
    }
}
