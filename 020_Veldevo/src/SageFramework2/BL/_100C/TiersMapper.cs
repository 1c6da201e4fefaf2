/*
 * Converts between F_COMPTET records and Tiers business objects for Sage 100 Compta, on top of
 * AbstractTiersMapper, which supplies the Context, Createur and the minimum date values used here.
 * CompleteStandardFieldDico pairs each Tiers property name with the F_COMPTET column that holds
 * it. MapToBusinessObject reads a record into a Client, Fournisseur, Salarie or AutreTiers, chosen
 * by CT_Type. MapToDbObject writes a Tiers back, with uppercasing and column lengths on the text
 * fields. For inserts, CreateAndInitializeNewDbInstanceForInsert supplies a record whose non-null
 * defaults cover columns that MapToDbObject never writes.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework2.Dal._100C;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.Tools;
using SageFramework2.BL.Commons.Mappers;

using SageFramework.Common.Interfaces;


namespace SageFramework2.BL._100C
{
	/// <summary>
	/// Classe TiersMapper, mapper l'objet Tiers pour la version sage 100 Compta.
	/// </summary>
	internal class TiersMapper : AbstractTiersMapper<F_COMPTET, F_COMPTETRepository>
	{
        /// <summary>
        /// Hands helperHolder straight to the base class and adds no state of its own.
        /// </summary>
        public TiersMapper(IHelperHolder helperHolder)
            : base(helperHolder)
		{ }

        /// <summary>
        /// Each key is a Tiers property name and each value the F_COMPTET column behind it.
        /// Dictionary.Add throws ArgumentException on a duplicate key, so a key that is already in
        /// dicoToComplete, or is added twice here, stops the fill.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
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
            dicoToComplete.Add("DateCreation", "CT_DateCreate");
            dicoToComplete.Add("IdRepresentant", "CO_No");
            // The four numbered rate columns CT_Taux01 to CT_Taux04 hold remise, escompte, relevé
            // and RFA in that order, and both mapping methods below follow the same order.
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
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("IdDevise", "N_Devise");
        }
        /// <summary>
        /// Each call builds a new repository over the mapper's current Context, so it works in the
        /// same context as this mapper.
        /// </summary>
        protected override F_COMPTETRepository GetNewRepository()
        {
            return new F_COMPTETRepository(this.Context);
        }

		#region MapToBusinessObject
		/// <summary>
		/// Mappe l'enregistrement EF vers un objet métier Tiers.
		/// </summary>
		/// <param name="dbObject">L'object à mapper.</param>
		/// <returns>L'objet Tiers mappé.</returns>
        protected override Tiers MapToBusinessObject(F_COMPTET dbObject)
		{
			#region Création d'un objet Tiers
			Tiers tiers = null;

			// A null CT_Type is read as 0 and yields a Client. For example, CT_Type 2 gives a
			// Salarie, while 4 or any other value outside 0 to 3 throws before any field is
			// copied.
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
				default:
					throw new Exception("Ce type de tiers n'est pas supporté !");
			}
			#endregion

			// Text columns are copied as stored, with no trimming or case change; the uppercasing
			// happens only on the write path.
			tiers.NumeroTiers = dbObject.CT_Num;
			tiers.NumeroTiersPayeur = dbObject.CT_NumPayeur;
			// A null id column becomes 0 on the business object. On the write path that 0 is
			// stored as is, so a null read and written back comes out as 0.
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
			// A null CT_EdiCodeType is read as 0 before the cast to the enum.
			tiers.TypeCodeEDI = (TypeCodeEDI)(dbObject.CT_EdiCodeType ?? 0);
			tiers.CodeNAF = dbObject.CT_Ape;

			tiers.Commentaire = dbObject.CT_Commentaire;
			// A null column and the numeric value of LangueSage.Aucune both give Aucune. Any other
			// short is cast directly, even if it matches no named member.
			tiers.Langue = (dbObject.CT_Langue == null || dbObject.CT_Langue == (short)LangueSage.Aucune) ? LangueSage.Aucune : (LangueSage)dbObject.CT_Langue;
			// Flags are true only when the column equals exactly 1. A null, 0 or 2 all read as
			// false.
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
            // Unlike the other nullable numbers, a null CT_ControlEnc falls back to 1, not 0,
            // before the cast to ModeControleEnCours.
            tiers.ModeControleEnCours = (ModeControleEnCours)dbObject.CT_ControlEnc.GetValueOrDefault((Int16)1);
			tiers.PrioriteLivraison = dbObject.CT_PrioriteLivr ?? 0;
			tiers.DelaiApprovisionnement = dbObject.CT_DelaiAppro ?? 0;
			tiers.DelaiTransport = dbObject.CT_DelaiTransport ?? 0;
			tiers.AutorisationLettrageAutomatique = dbObject.CT_Lettrage == 1;
			tiers.NePasAppliquerPenaliteRetard = dbObject.CT_NotPenal == 1;
			tiers.ExclureRappelsReleve = dbObject.CT_NotRappel == 1;
			tiers.AutomatiserEcritureMultiEcheances = dbObject.CT_ValidEch == 1;
			tiers.IdDevise = dbObject.N_Devise ?? 0;

			// Null dates fall back to the base class values MinDateValue and
			// ModificationMinDateValue rather than to DateTime.MinValue.
			tiers.DateCreation = dbObject.CT_DateCreate ?? MinDateValue;
			tiers.Createur = dbObject.cbCreateur;
			tiers.DateModification = dbObject.cbModification ?? ModificationMinDateValue;

			// A new list is always created, so InfosLibres is never null after reading. It is
			// filled from the record's GetInfoLibres in the order that call returns.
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
            tiers.TauxReleve = dbObject.CT_Taux03 ?? 0;
            tiers.TauxRFA = dbObject.CT_Taux04 ?? 0;
            tiers.Facture = dbObject.CT_Facture ?? 0;
            tiers.Saut = dbObject.CT_Saut == 1;
            tiers.Analytique = dbObject.N_Analytique ?? 0;
            tiers.CodeAffaire = dbObject.CA_Num;

            // The creating user is not resolved from the record; this mapper always leaves
            // UtilisateurCreateur null.
            tiers.UtilisateurCreateur = null; 
            
			return tiers;
		}
		#endregion
		#region MapToDbObject
		/// <summary>
		/// Mappe l'objet Tiers vers l'enregistrement EF.
		/// </summary>
		/// <param name="tiers">L'objet à mapper.</param>
		/// <param name="dbObject">L'enregistrement à mapper.</param>
		/// <param name="useSageProcess">Si True, initalise les champs particuliers à Sage.</param>
        protected override void MapToDbObject(Tiers tiers, F_COMPTET dbObject, bool useSageProcess = true)
		{
			// Converts the enum to Sage's code: Client 0, Fournisseur 1, Salarie 2, Autre 3. Any
			// other TypeTiers value leaves CT_Type as it already was on the record.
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

			// CT_AnnulationCR is 1 only for clients and 0 for the three other known types. As
			// above, an unknown type leaves the column as it was.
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

			// A null number becomes an empty string before ToUpperIgnoreNull and LimitText(17)
			// run. For example, "cli001" is stored as "CLI001". The same treatment applies to
			// CT_NumPayeur below.
			dbObject.CT_Num = (tiers.NumeroTiers ?? String.Empty).ToUpperIgnoreNull().LimitText(17);
			dbObject.CT_Intitule = tiers.Intitule.LimitText(35);
			// A blank or whitespace-only collective account is stored as null rather than as an
			// empty or padded string.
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
			dbObject.CT_Siret = tiers.NumeroSiret.LimitText(14);
			dbObject.CT_Commentaire = tiers.Commentaire.LimitText(35);
			dbObject.CT_NumPayeur = (tiers.NumeroTiersPayeur ?? String.Empty).ToUpperIgnoreNull().LimitText(17);
			// Booleans go through ConvertBoolToShort. The read path treats only the value 1 as
			// true.
			dbObject.CT_Sommeil = ConvertBoolToShort(tiers.EstEnSommeil);
			// LangueSage.Aucune is always stored as 0, whatever its own numeric value. Every other
			// language is stored as its enum value cast to short.
			dbObject.CT_Langue = (tiers.Langue != LangueSage.Aucune) ? (short)tiers.Langue : (short)0;
			dbObject.CT_Telephone = tiers.Telephone.LimitText(21);
			dbObject.CT_Telecopie = tiers.Fax.LimitText(21);
			dbObject.CT_EMail = tiers.Email.LimitText(69);
			dbObject.CT_Site = tiers.SiteWeb.LimitText(69);
			dbObject.CT_EdiCode = tiers.CodeEdi.LimitText(23);
			// The enum is stored as its underlying number, mirroring the null-to-0 cast on the
			// read path.
			dbObject.CT_EdiCodeType = (short)tiers.TypeCodeEDI;
			dbObject.CT_Ape = tiers.CodeNAF.LimitText(7);

			// Ids are written unchanged, so a business object that was never given an id stores 0.
			// This replaces the default of 1 that CreateAndInitializeNewDbInstanceForInsert gives
			// N_CatTarif, N_CatCompta, N_Expedition and N_Condition.
			dbObject.N_CatTarif = tiers.IdCategorieTarifaire;
			dbObject.N_CatCompta = tiers.IdCategorieComptable;
			dbObject.N_Expedition = tiers.IdModeExpedition;
			dbObject.N_Condition = tiers.IdConditionLivraison;
			dbObject.MR_No = tiers.IdModeleReglement;
      
            dbObject.CT_CessionCreance = ConvertBoolToShort(tiers.CessionCreance);
            dbObject.DE_No = tiers.IdDepot;
			// A blank central purchasing number is stored as null. Otherwise it is uppercased and
			// passed to LimitText(17), like the tiers numbers.
			dbObject.CT_NumCentrale = String.IsNullOrWhiteSpace(tiers.NumeroCentraleAchat) ? null : tiers.NumeroCentraleAchat.ToUpperIgnoreNull().LimitText(17);
			dbObject.CO_No = tiers.IdRepresentant;
			dbObject.CT_Taux01 = tiers.TauxRemise;
			dbObject.CT_Taux02 = tiers.TauxEscompte;
			dbObject.CT_Encours = tiers.EncoursAutorise;
			dbObject.CT_Assurance = tiers.AssuranceCredit;
			dbObject.N_Risque = tiers.IdRisque;
			dbObject.N_Period = tiers.IdPeriodicite;
			dbObject.CT_BLFact = ConvertBoolToShort(tiers.FactureParBonLivraison);
			dbObject.CT_LivrPartielle = ConvertBoolToShort(tiers.AutorisationLivraisonPartielle);
			// The enum is stored as a short. Reading it back restores it, and only a null column
			// falls back to 1.
			dbObject.CT_ControlEnc = (short)tiers.ModeControleEnCours;
			dbObject.CT_PrioriteLivr = tiers.PrioriteLivraison;
			dbObject.CT_DelaiAppro = tiers.DelaiApprovisionnement;
			dbObject.CT_DelaiTransport = tiers.DelaiTransport;
			dbObject.CT_Lettrage = ConvertBoolToShort(tiers.AutorisationLettrageAutomatique);
			dbObject.CT_NotPenal = ConvertBoolToShort(tiers.NePasAppliquerPenaliteRetard);
			dbObject.CT_NotRappel = ConvertBoolToShort(tiers.ExclureRappelsReleve);
			dbObject.CT_ValidEch = ConvertBoolToShort(tiers.AutomatiserEcritureMultiEcheances);
			dbObject.N_Devise = tiers.IdDevise;

			// The ten statistic fields are copied without LimitText or a null check, so a null
			// here replaces the empty string set for a new record.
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
            // A blank affaire code is stored as null. Unlike most text fields, a non-blank code is
            // written without LimitText.
            dbObject.CA_Num = String.IsNullOrWhiteSpace(tiers.CodeAffaire) ? null : tiers.CodeAffaire;
            // The modification stamp is set to the local time, with milliseconds removed by
            // TimeWithoutMilliseconds, on every call, for inserts and updates alike.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds(); 

            // Each free information entry is passed to AddInfoLibre on the record. A null
            // InfosLibres adds nothing and leaves the record's existing entries as they were.
            if (tiers.InfosLibres != null)
                tiers.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
		}
		#endregion

		/// <summary>
		/// Only cbCreateur is filled here, from the base class Createur. CT_DateCreate keeps
		/// whatever the record already holds.
		/// </summary>
		protected override void ManageCreationData(F_COMPTET dbObject, Guid? guidCreateur = null)
		{
			dbObject.cbCreateur = Createur;
		}
        /// <summary>
        /// Columns that MapToDbObject never writes, such as CT_Raccourci, CT_Coface, the CT_Sv
        /// columns, CT_Represent*, CT_EdiCodeSage and CT_LangueISO2, keep these empty strings on
        /// insert. Columns that it does write, such as N_Risque, N_CatTarif, CT_Saut, CT_Facture,
        /// CT_EdiCodeType and CT_CessionCreance, have their defaults here replaced once the Tiers
        /// is mapped. CT_DateCreate is set to the local time at creation, and cbCreateur comes from
        /// Createur, the same value ManageCreationData writes.
        /// </summary>
        protected override F_COMPTET CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_COMPTET
            {
                CT_Qualite = String.Empty,
                CT_Contact = String.Empty,
                CT_Adresse = String.Empty,
                CT_Complement = String.Empty,
                CT_CodePostal = String.Empty,
                CT_Ville = String.Empty,
                CT_CodeRegion = String.Empty,
                CT_Pays = String.Empty,
                CT_Raccourci = String.Empty,              
                CT_Ape = String.Empty,              
                CT_Identifiant = String.Empty,
                CT_Siret = String.Empty,
                CT_Statistique01 = String.Empty,
                CT_Statistique02 = String.Empty,
                CT_Statistique03 = String.Empty,
                CT_Statistique04 = String.Empty,
                CT_Statistique05 = String.Empty,
                CT_Statistique06 = String.Empty,
                CT_Statistique07 = String.Empty,
                CT_Statistique08 = String.Empty,
                CT_Statistique09 = String.Empty,
                CT_Statistique10 = String.Empty,
                CT_Commentaire = String.Empty,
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

                CT_Telephone = String.Empty,        
                CT_Telecopie = String.Empty,
                CT_EMail = String.Empty,        
                CT_Site = String.Empty,        
                CT_Coface = String.Empty,        
                CT_SvFormeJuri = String.Empty,        
                CT_SvEffectif = String.Empty,        
                CT_SvRegul = String.Empty,        
                CT_SvCotation = String.Empty,        
                CT_SvObjetMaj = String.Empty,        
                CT_RepresentInt = String.Empty,        
                CT_RepresentNIF = String.Empty,        
                CT_EdiCode = String.Empty,        
                CT_EdiCodeType = 0,        
                CT_EdiCodeSage = String.Empty,
                CT_LangueISO2 = String.Empty,
                cbCreateur = Createur,
                CT_AnnulationCR = 0,
                CT_CessionCreance=0
            };
        }
	}
}
