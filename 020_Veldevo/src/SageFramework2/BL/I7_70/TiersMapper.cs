/*
 * Converts between F_COMPTET rows and Tiers business objects for the I7_70 data layer, on top of
 * the generic AbstractTiersMapper base. CompleteStandardFieldDico pairs business property names
 * with column names. MapToBusinessObject chooses the concrete Tiers subclass from CT_Type, then
 * copies the columns across, replacing nulls with 0, false or fixed fallback values. MapToDbObject
 * writes the other way: it caps text lengths, turns booleans into shorts and stamps the
 * modification time. CreateAndInitializeNewDbInstanceForInsert builds a new row with non-null
 * defaults and the inherited Createur.
 */
using System;
using System.Collections.Generic;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.BL.Commons.Mappers;
using SageFramework.Common.Interfaces;
using SageFramework2.Dal.I7_70;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework2.Tools;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Binds the generic base to the F_COMPTET entity and its F_COMPTETRepository, so the inherited
    /// mapping code uses the overrides below for this table.
    /// </summary>
    internal class TiersMapper : AbstractTiersMapper<F_COMPTET, F_COMPTETRepository>
    {
        /// <summary>
        /// Passes the helper holder to the base unchanged; the constructor adds no state of its
        /// own.
        /// </summary>
        public TiersMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        /// <summary>
        /// Adds one business-property-to-column entry per line with Dictionary.Add, which throws
        /// ArgumentException if a key is already present, so the dictionary passed in must not
        /// already hold any of these names. CodeNAF, Facture, Saut and UtilisateurCreateur are
        /// mapped by the methods below but have no entry here.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // In each entry the key is the Tiers property name and the value is the F_COMPTET
            // column name; for example, "Fax" maps to CT_Telecopie.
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
            // The two date-like properties map to differently prefixed columns: DateCreation maps
            // to CT_DateCreate, while DateModification maps to cbModification, the column that
            // MapToDbObject stamps.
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
            // The creator and modification entries point to the cb-prefixed columns, which
            // ManageCreationData and MapToDbObject fill themselves rather than copying them from
            // the business object.
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("IdDevise", "N_Devise");
        }

        /// <summary>
        /// Builds a new repository on the inherited Context each time it is called; nothing is
        /// cached in this class.
        /// </summary>
        protected override F_COMPTETRepository GetNewRepository()
        {
            return new F_COMPTETRepository(Context);
        }

        /// <summary>
        /// Creates the Tiers subclass that matches the row type, then copies every mapped column
        /// onto it, so a caller always gets a fully populated object or an exception.
        /// </summary>
        protected override Tiers MapToBusinessObject(F_COMPTET dbObject)
        {
            Tiers tiers = null;

            // A null CT_Type becomes 0 before the cast. Any value that is not one of the four
            // handled TypeTiers members falls to the default branch and throws, so an unknown type
            // stops the mapping instead of producing a partial object.
            switch ((TypeTiers)dbObject.CT_Type.GetValueOrDefault())
            {
                case TypeTiers.Client:
                    tiers = new Client();
                    break;
                case TypeTiers.Fournisseur:
                    tiers = new Fournisseur();
                    break;
                case TypeTiers.Salarie:
                    tiers = new Salarie();
                    break;
                case TypeTiers.Autre:
                    tiers = new AutreTiers();
                    break;
                default:
                    throw new Exception("Ce type de tiers n'est pas supporté !");
            }

            // String columns are copied as they are, so they may be null. Nullable numeric ids
            // below become 0 when null; for example, a null N_CatTarif gives IdCategorieTarifaire
            // = 0.
            tiers.NumeroTiers = dbObject.CT_Num;
            tiers.NumeroTiersPayeur = dbObject.CT_NumPayeur;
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
            // A null EDI code type becomes 0 before the enum cast.
            tiers.TypeCodeEDI = (TypeCodeEDI)dbObject.CT_EdiCodeType.GetValueOrDefault();
            tiers.CodeNAF = dbObject.CT_Ape;
            tiers.Commentaire = dbObject.CT_Commentaire;
            // Language 0, including a null column, is read as LangueSage.Aucune, and any other
            // value is cast directly. MapToDbObject does the reverse, writing Aucune back as 0.
            tiers.Langue = dbObject.CT_Langue.GetValueOrDefault() != 0 ? (LangueSage)dbObject.CT_Langue.GetValueOrDefault() : LangueSage.Aucune;
            // Flag columns are shorts, and only a value of exactly 1 reads as true. A null, 0, 2
            // or -1 all give false, and ConvertBoolToShort produces the stored value on the way
            // back.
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
            // Unlike the other nullable columns, a null CT_ControlEnc falls back to
            // ModeControleEnCours.Automatique rather than to 0.
            tiers.ModeControleEnCours = (ModeControleEnCours)dbObject.CT_ControlEnc.GetValueOrDefault((short)ModeControleEnCours.Automatique);
            tiers.PrioriteLivraison = dbObject.CT_PrioriteLivr.GetValueOrDefault();
            tiers.DelaiApprovisionnement = dbObject.CT_DelaiAppro.GetValueOrDefault();
            tiers.DelaiTransport = dbObject.CT_DelaiTransport.GetValueOrDefault();
            tiers.AutorisationLettrageAutomatique = dbObject.CT_Lettrage.GetValueOrDefault() == 1;
            tiers.NePasAppliquerPenaliteRetard = dbObject.CT_NotPenal.GetValueOrDefault() == 1;
            tiers.ExclureRappelsReleve = dbObject.CT_NotRappel.GetValueOrDefault() == 1;
            tiers.AutomatiserEcritureMultiEcheances = dbObject.CT_ValidEch.GetValueOrDefault() == 1;
            tiers.IdDevise = dbObject.N_Devise.GetValueOrDefault();
            // Null creation and modification dates are replaced with the inherited MinDateValue
            // and ModificationMinDateValue, so both properties are always set.
            tiers.DateCreation = dbObject.CT_DateCreate ?? MinDateValue;
            tiers.Createur = dbObject.cbCreateur;
            tiers.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            // Starts a fresh ListInfoLibre and adds each entry returned by GetInfoLibres, so the
            // object never carries a null list after this mapping.
            tiers.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o => tiers.InfosLibres.Add(o));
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
            // UtilisateurCreateur is always left null by this mapping; only the Createur text
            // comes from the row.
            tiers.UtilisateurCreateur = null;

            return tiers;
        }

        /// <summary>
        /// Copies the business object onto an existing row. Text goes through StringTool.LimitText
        /// with the column width, booleans go through ConvertBoolToShort, and ids and rates are
        /// assigned directly.
        /// </summary>
        protected override void MapToDbObject(Tiers tiers, F_COMPTET dbObject, bool useSageProcess = true)
        {
            // This switch has no default branch, so a TypeTiers value outside these four leaves
            // CT_Type as it already was on the row.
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

            // A null NumeroTiers is stored as an empty string, not as null.
            dbObject.CT_Num = tiers.NumeroTiers ?? string.Empty;
            // Each LimitText width matches the cut applied to that column; for example, a
            // 40-character Intitule is stored as its first 35 characters.
            dbObject.CT_Intitule = StringTool.LimitText(tiers.Intitule, 35);
            // A blank or whitespace-only collective account is stored as null, not as an empty
            // string, and any other value is cut to 13 characters.
            dbObject.CG_NumPrinc = string.IsNullOrWhiteSpace(tiers.CompteCollectif) ? null : StringTool.LimitText(tiers.CompteCollectif, 13);
            dbObject.CT_Qualite = StringTool.LimitText(tiers.Qualite, 17);
            // CT_Classement is assigned three times in this method, and the last assignment, made
            // later from Abrege, is the one that remains.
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
            // Upper-casing happens before the 17-character cut.
            dbObject.CT_NumPayeur = StringTool.LimitText((tiers.NumeroTiersPayeur ?? string.Empty).ToUpperIgnoreNull(), 17);
            // Stores 1 or 0, matching the == 1 test that MapToBusinessObject uses when it reads
            // the flag back.
            dbObject.CT_Sommeil = ConvertBoolToShort(tiers.EstEnSommeil);
            // LangueSage.Aucune is written as 0, and other languages are written as their enum
            // value cast to short.
            dbObject.CT_Langue = tiers.Langue == LangueSage.Aucune ? (short)0 : (short)tiers.Langue;
            dbObject.CT_Telephone = StringTool.LimitText(tiers.Telephone, 21);
            dbObject.CT_Telecopie = StringTool.LimitText(tiers.Fax, 21);
            dbObject.CT_EMail = StringTool.LimitText(tiers.Email, 69);
            dbObject.CT_Site = StringTool.LimitText(tiers.SiteWeb, 69);
            dbObject.CT_EdiCode = StringTool.LimitText(tiers.CodeEdi, 23);
            // CT_Ape holds CodeNAF and is cut to 7 characters.
            dbObject.CT_Ape = StringTool.LimitText(tiers.CodeNAF, 7);

            // The Intitule-based value set here is overwritten further down by the value derived
            // from Abrege.
            dbObject.CT_Classement = StringTool.LimitText(dbObject.CT_Intitule, 17);
            // Ids, rates, amounts and delays are assigned without any range check, so whatever
            // values the business object holds reach the row unchanged.
            dbObject.N_CatTarif = tiers.IdCategorieTarifaire;
            dbObject.N_CatCompta = tiers.IdCategorieComptable;
            dbObject.N_Expedition = tiers.IdModeExpedition;
            dbObject.N_Condition = tiers.IdConditionLivraison;
            dbObject.MR_No = tiers.IdModeleReglement;
            dbObject.DE_No = tiers.IdDepot;
            // A blank central purchasing number is stored as null. Otherwise the value is
            // upper-cased before the 17-character cut, in the same order as the payer number.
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
            // The enum is stored as its underlying value cast to short.
            dbObject.CT_ControlEnc = (short)tiers.ModeControleEnCours;
            dbObject.CT_PrioriteLivr = tiers.PrioriteLivraison;
            dbObject.CT_DelaiAppro = tiers.DelaiApprovisionnement;
            dbObject.CT_DelaiTransport = tiers.DelaiTransport;
            dbObject.CT_Lettrage = ConvertBoolToShort(tiers.AutorisationLettrageAutomatique);
            dbObject.CT_NotPenal = ConvertBoolToShort(tiers.NePasAppliquerPenaliteRetard);
            dbObject.CT_NotRappel = ConvertBoolToShort(tiers.ExclureRappelsReleve);
            dbObject.CT_ValidEch = ConvertBoolToShort(tiers.AutomatiserEcritureMultiEcheances);
            dbObject.N_Devise = tiers.IdDevise;

            // This final assignment decides CT_Classement: the Abrege text cut to 17 characters.
            dbObject.CT_Classement = StringTool.LimitText(tiers.Abrege, 17);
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
            dbObject.CA_Num = tiers.CodeAffaire;
            // The modification time is set to the current local time with milliseconds removed
            // each time the method runs; tiers.DateModification is not used.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();

            // When InfosLibres is null the row's free-information fields are left untouched.
            // Otherwise each entry is passed to AddInfoLibre.
            if (tiers.InfosLibres != null)
            {
                tiers.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }
        }

        /// <summary>
        /// Sets the creator column to the inherited Createur value; the same value is also set when
        /// a new row is initialized.
        /// </summary>
        protected override void ManageCreationData(F_COMPTET dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// Fills a new row before insert: most text columns become empty strings rather than null,
        /// several category and mode ids start at 1, CT_Saut and CT_Facture start at 1, and
        /// CT_DateCreate takes the current time. Columns that MapToDbObject never writes, such as
        /// CT_Raccourci, CT_Coface and the CT_Sv fields, are not changed by that method.
        /// </summary>
        protected override F_COMPTET CreateAndInitializeNewDbInstanceForInsert()
        {
            var dbObject = new F_COMPTET()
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
                                CT_EdiCodeSage = string.Empty,
                                CT_LangueISO2 = string.Empty,
                                cbCreateur = Createur
                            };

            // The returned row is not attached to any repository; the caller decides how it is
            // mapped and saved.
            return dbObject;
        }
    }
}
