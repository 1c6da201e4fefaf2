/*
 * Converts between rows of the F_DOCENTETE table and F_DOCENTETE objects, as the table-specific
 * half of a SageRepository<F_DOCENTETE> built on an ISageContext. GetTableName supplies the table
 * name. GetObjectFromDataRow reads one DataRow column by column into a new item. GetSqlParameter
 * turns a single named field of an item into a typed SqlParameter. Both directions use the same
 * column names and one type pairing: Int16 with SmallInt, Int32 with Int, Decimal with Decimal,
 * DateTime with DateTime, Guid with UniqueIdentifier, and String with VarChar or Char. Reading
 * turns DBNull into null and writing turns null back into DBNull, so a column that is added or
 * retyped has to change in both methods. The class declares no fields of its own.
 */
namespace SageFramework2.Dal._100C_V5
{
    using Veldevo.SageFramework.Common.Extensions;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Interface;
    using SageFramework2.Dal.Repositories;
    using SageFramework2.Tools;
	
	
    
    
    
    #region F_DOCENTETE
    /// <summary>
    /// Class F_DOCENTETERepository
    /// </summary>
    internal class F_DOCENTETERepository : SageRepository<F_DOCENTETE>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="F_DOCENTETERepository"/> class.
        /// </summary>
        public F_DOCENTETERepository(ISageContext context)
            : base(context)
        {

        }
        #region RepositoryManagement

        /// <summary>
        /// Retourne le nom de la table
        /// </summary>
        protected override string GetTableName()
        {
            // The name is returned as a bare literal with no schema prefix or brackets, and it is
            // the same text as the entity type the repository is built for.
            return "F_DOCENTETE";
        }
        /// <summary>
        /// Convertit une ligne de data en objet représentant la table
        /// </summary>
        protected override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // The item is created with IsInitializing raised, and the flag stays raised while
            // every property below is assigned. The DataRow string indexer throws when the row's
            // table lacks a named column, so the source query must return each column read here; a
            // narrower SELECT fails at the first missing name. If any read or cast throws, the
            // method leaves before the flag is lowered and no item is returned.
            F_DOCENTETE item = new F_DOCENTETE() { IsInitializing = true };
            // Domaine
			item.DO_Domaine = dataRow["DO_Domaine"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Domaine"] : null;
			// Type de document
			item.DO_Type = dataRow["DO_Type"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Type"] : null;
			// Numéro de pièce
			item.DO_Piece = dataRow["DO_Piece"] != System.DBNull.Value ? (System.String)dataRow["DO_Piece"] : null;
			// Date de la pièce
			item.DO_Date = dataRow["DO_Date"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_Date"] : null;
			// Référence de la pièce
			item.DO_Ref = dataRow["DO_Ref"] != System.DBNull.Value ? (System.String)dataRow["DO_Ref"] : null;
			// N° Client
			item.DO_Tiers = dataRow["DO_Tiers"] != System.DBNull.Value ? (System.String)dataRow["DO_Tiers"] : null;
			// Commercial
			item.CO_No = dataRow["CO_No"] != System.DBNull.Value ? (System.Int32?)dataRow["CO_No"] : null;
			// Every assignment in this method follows one pattern: read the column by name,
			// compare it with the DBNull.Value singleton, then either unbox to the property's
			// nullable type or store null. Unboxing needs the exact stored type, not a compatible
			// one. A DO_Period cell holding a boxed Int32 of 4 throws InvalidCastException on the
			// Int16? cast even though 4 would fit in 16 bits.
			item.DO_Period = dataRow["DO_Period"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Period"] : null;
			// Monnaie 
			item.DO_Devise = dataRow["DO_Devise"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Devise"] : null;
			// Cours de la devise 
			item.DO_Cours = dataRow["DO_Cours"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_Cours"] : null;
			// Dépot distinct 
			item.DE_No = dataRow["DE_No"] != System.DBNull.Value ? (System.Int32?)dataRow["DE_No"] : null;
			// N° Commande Origine = LI_No de l'entête de la commande d'origine 
			item.LI_No = dataRow["LI_No"] != System.DBNull.Value ? (System.Int32?)dataRow["LI_No"] : null;
			// Numero du payeur (rempli si different du client sinon reste vide) 
			item.CT_NumPayeur = dataRow["CT_NumPayeur"] != System.DBNull.Value ? (System.String)dataRow["CT_NumPayeur"] : null;
			// Mode d'expédition 
			item.DO_Expedit = dataRow["DO_Expedit"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Expedit"] : null;
			// Nb de facture par impression 
			item.DO_NbFacture = dataRow["DO_NbFacture"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_NbFacture"] : null;
			// DO_BLFact takes the Int16? path. A DBNull cell becomes null, not zero, so code that
			// uses the item can tell a missing value from a stored 0.
			item.DO_BLFact = dataRow["DO_BLFact"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_BLFact"] : null;
			// Taux d'escompte pour la pièce commerciale 
			item.DO_TxEscompte = dataRow["DO_TxEscompte"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_TxEscompte"] : null;
			// DO_Reliquat and DO_Imprim are read as Int16?, and GetSqlParameter sends them back as
			// SmallInt. Widening one side alone would break either the unboxing here or the
			// parameter type there.
			item.DO_Reliquat = dataRow["DO_Reliquat"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Reliquat"] : null;
			item.DO_Imprim = dataRow["DO_Imprim"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Imprim"] : null;
			// Numéro analytique 
			item.CA_Num = dataRow["CA_Num"] != System.DBNull.Value ? (System.String)dataRow["CA_Num"] : null;
			// Livraison : adresse du tiers (à gérer) 
			item.DO_Coord01 = dataRow["DO_Coord01"] != System.DBNull.Value ? (System.String)dataRow["DO_Coord01"] : null;
			// Livraison : adresse du tiers (à gérer) 
			item.DO_Coord02 = dataRow["DO_Coord02"] != System.DBNull.Value ? (System.String)dataRow["DO_Coord02"] : null;
			// Livraison : adresse du tiers (à gérer) 
			item.DO_Coord03 = dataRow["DO_Coord03"] != System.DBNull.Value ? (System.String)dataRow["DO_Coord03"] : null;
			// Livraison : adresse du tiers (à gérer) 
			item.DO_Coord04 = dataRow["DO_Coord04"] != System.DBNull.Value ? (System.String)dataRow["DO_Coord04"] : null;
			// From here on most fields have no descriptive comment, so the cast is the only record
			// of each column's type. Each cast must agree with the SqlDbType in the matching case
			// of GetSqlParameter; for DO_Souche that is Int16? against SmallInt.
			item.DO_Souche = dataRow["DO_Souche"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Souche"] : null;
			// DO_DateLivr is unboxed as DateTime?. A date held as text in the row would throw,
			// because the cast unboxes the value and does not parse it.
			item.DO_DateLivr = dataRow["DO_DateLivr"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_DateLivr"] : null;
			item.DO_Condition = dataRow["DO_Condition"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Condition"] : null;
			item.DO_Tarif = dataRow["DO_Tarif"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Tarif"] : null;
			item.DO_Colisage = dataRow["DO_Colisage"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Colisage"] : null;
			item.DO_TypeColis = dataRow["DO_TypeColis"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeColis"] : null;
			item.DO_Transaction = dataRow["DO_Transaction"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Transaction"] : null;
			item.DO_Langue = dataRow["DO_Langue"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Langue"] : null;
			// DO_Ecart is read as Decimal? with whatever scale the row holds. Nothing rounds it
			// here, so a stored 0.125 reaches the item as 0.125.
			item.DO_Ecart = dataRow["DO_Ecart"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_Ecart"] : null;
			item.DO_Regime = dataRow["DO_Regime"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Regime"] : null;
			item.N_CatCompta = dataRow["N_CatCompta"] != System.DBNull.Value ? (System.Int16?)dataRow["N_CatCompta"] : null;
			item.DO_Ventile = dataRow["DO_Ventile"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Ventile"] : null;
			// AB_No is Int32?, matching the Int parameter type used when it is written back.
			item.AB_No = dataRow["AB_No"] != System.DBNull.Value ? (System.Int32?)dataRow["AB_No"] : null;
			// DO_DebutAbo, DO_FinAbo, DO_DebutPeriod and DO_FinPeriod are four independent
			// DateTime? reads. Nothing compares them, so an item can end up with a start date and
			// a null end, or an end earlier than its start, exactly as the row has them.
			item.DO_DebutAbo = dataRow["DO_DebutAbo"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_DebutAbo"] : null;
			item.DO_FinAbo = dataRow["DO_FinAbo"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_FinAbo"] : null;
			item.DO_DebutPeriod = dataRow["DO_DebutPeriod"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_DebutPeriod"] : null;
			item.DO_FinPeriod = dataRow["DO_FinPeriod"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_FinPeriod"] : null;
			// CG_Num is a reference type, so a plain String cast is enough. An empty string stays
			// empty, and only DBNull becomes null.
			item.CG_Num = dataRow["CG_Num"] != System.DBNull.Value ? (System.String)dataRow["CG_Num"] : null;
			item.DO_Statut = dataRow["DO_Statut"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Statut"] : null;
			// DO_Heure is read as a String, but GetSqlParameter writes it with SqlDbType.Char
			// rather than VarChar. The characters are kept exactly as the row holds them, trailing
			// spaces included, because nothing trims them on the way in or out.
			item.DO_Heure = dataRow["DO_Heure"] != System.DBNull.Value ? (System.String)dataRow["DO_Heure"] : null;
			// CA_No and CO_NoCaissier are both Int32?. A stored 0 stays 0 and remains distinct
			// from the null that DBNull produces.
			item.CA_No = dataRow["CA_No"] != System.DBNull.Value ? (System.Int32?)dataRow["CA_No"] : null;
			item.CO_NoCaissier = dataRow["CO_NoCaissier"] != System.DBNull.Value ? (System.Int32?)dataRow["CO_NoCaissier"] : null;
			item.DO_Transfere = dataRow["DO_Transfere"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Transfere"] : null;
			item.DO_Cloture = dataRow["DO_Cloture"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Cloture"] : null;
			// DO_NoWeb is a String like DO_Piece and DO_Ref, and it goes back out as VarChar.
			item.DO_NoWeb = dataRow["DO_NoWeb"] != System.DBNull.Value ? (System.String)dataRow["DO_NoWeb"] : null;
			item.DO_Attente = dataRow["DO_Attente"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Attente"] : null;
			// Type Transformation 
			item.DO_Provenance = dataRow["DO_Provenance"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Provenance"] : null;
			// Numéro analytique IFRS 
			item.CA_NumIFRS = dataRow["CA_NumIFRS"] != System.DBNull.Value ? (System.String)dataRow["CA_NumIFRS"] : null;
			// MR_No is Int32?. The six fields after it alternate between Int16? and Decimal?, and
			// GetSqlParameter mirrors each one with SmallInt or Decimal.
			item.MR_No = dataRow["MR_No"] != System.DBNull.Value ? (System.Int32?)dataRow["MR_No"] : null;
			item.DO_TypeFrais = dataRow["DO_TypeFrais"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeFrais"] : null;
			item.DO_ValFrais = dataRow["DO_ValFrais"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_ValFrais"] : null;
			item.DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeLigneFrais"] : null;
			item.DO_TypeFranco = dataRow["DO_TypeFranco"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeFranco"] : null;
			item.DO_ValFranco = dataRow["DO_ValFranco"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_ValFranco"] : null;
			item.DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeLigneFranco"] : null;
			// Montant de la taxe 1 en monnaie tenue 
			item.DO_Taxe1 = dataRow["DO_Taxe1"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_Taxe1"] : null;
			// Type de taux 
			item.DO_TypeTaux1 = dataRow["DO_TypeTaux1"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeTaux1"] : null;
			// Type calcul en valeur ou en % livre 
			item.DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeTaxe1"] : null;
			// Montant de la taxe 2 en monnaie tenue 
			item.DO_Taxe2 = dataRow["DO_Taxe2"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_Taxe2"] : null;
			// Type de taux 
			item.DO_TypeTaux2 = dataRow["DO_TypeTaux2"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeTaux2"] : null;
			// Type calcul en valeur ou en % livre 
			item.DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeTaxe2"] : null;
			// Montant de la taxe 3 en monnaie tenue 
			item.DO_Taxe3 = dataRow["DO_Taxe3"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_Taxe3"] : null;
			// Type de taux 
			item.DO_TypeTaux3 = dataRow["DO_TypeTaux3"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeTaux3"] : null;
			// Type calcul en valeur ou en % livre 
			item.DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeTaxe3"] : null;
			// DO_MajCpta is Int16?. The three strings after it, DO_Motif, CT_NumCentrale and
			// DO_Contact, are copied unchanged and are written back as VarChar.
			item.DO_MajCpta = dataRow["DO_MajCpta"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_MajCpta"] : null;
			item.DO_Motif = dataRow["DO_Motif"] != System.DBNull.Value ? (System.String)dataRow["DO_Motif"] : null;
			item.CT_NumCentrale = dataRow["CT_NumCentrale"] != System.DBNull.Value ? (System.String)dataRow["CT_NumCentrale"] : null;
			item.DO_Contact = dataRow["DO_Contact"] != System.DBNull.Value ? (System.String)dataRow["DO_Contact"] : null;
			// DO_FactureElec and DO_TypeTransac are Int16?, so their cells must arrive as boxed
			// smallint values for the unboxing cast to succeed.
			item.DO_FactureElec = dataRow["DO_FactureElec"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_FactureElec"] : null;
			item.DO_TypeTransac = dataRow["DO_TypeTransac"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeTransac"] : null;
			// Both DateTime? fields here keep their time of day. The cast neither truncates to a
			// date nor converts between time zones.
			item.DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_DateLivrRealisee"] : null;
			item.DO_DateExpedition = dataRow["DO_DateExpedition"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_DateExpedition"] : null;
			// Numero de piece d'origine Pour les FF, Facture fournisseur 
			item.DO_FactureFrs = dataRow["DO_FactureFrs"] != System.DBNull.Value ? (System.String)dataRow["DO_FactureFrs"] : null;
			// Numero de piece d'origine 
			item.DO_PieceOrig = dataRow["DO_PieceOrig"] != System.DBNull.Value ? (System.String)dataRow["DO_PieceOrig"] : null;
			// DO_GUID is unboxed as Guid?. A uniqueidentifier column arrives as a boxed Guid. A
			// Guid held in the row as a string would fail the cast, because nothing parses it.
			item.DO_GUID = dataRow["DO_GUID"] != System.DBNull.Value ? (System.Guid?)dataRow["DO_GUID"] : null;
			// DO_EStatut and the small integers after it use the same Int16? unboxing. ET_No, two
			// lines further on, is the exception and reads as Int32?.
			item.DO_EStatut = dataRow["DO_EStatut"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_EStatut"] : null;
			// Demande de régularisation OUI/NON 
			item.DO_DemandeRegul = dataRow["DO_DemandeRegul"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_DemandeRegul"] : null;
			item.ET_No = dataRow["ET_No"] != System.DBNull.Value ? (System.Int32?)dataRow["ET_No"] : null;
			item.DO_Valide = dataRow["DO_Valide"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Valide"] : null;
			item.DO_Coffre = dataRow["DO_Coffre"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Coffre"] : null;
			// The three tax code strings DO_CodeTaxe1 to DO_CodeTaxe3 are read separately from the
			// numbered tax amounts above. Each one pairs with its own VarChar case when written.
			item.DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] != System.DBNull.Value ? (System.String)dataRow["DO_CodeTaxe1"] : null;
			item.DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] != System.DBNull.Value ? (System.String)dataRow["DO_CodeTaxe2"] : null;
			item.DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] != System.DBNull.Value ? (System.String)dataRow["DO_CodeTaxe3"] : null;
			// DO_TotalHT is taken as stored, as a Decimal?. It is not recomputed from any other
			// field, so the item carries whatever total the row holds.
			item.DO_TotalHT = dataRow["DO_TotalHT"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_TotalHT"] : null;
			// DO_StatutBAP is Int16?, read like the other status fields before it.
			item.DO_StatutBAP = dataRow["DO_StatutBAP"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_StatutBAP"] : null;
			// Créateur 
			item.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (System.String)dataRow["cbCreateur"] : null;
			// Date et heure de la dernière modification sur l'enregistrement 
			item.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null;
			// DO_Escompte, DO_DocType and DO_TypeCalcul are ordinary Int16? reads. DO_FactureFile
			// after them is a Guid? and is handled like DO_GUID.
			item.DO_Escompte = dataRow["DO_Escompte"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_Escompte"] : null;
			item.DO_DocType = dataRow["DO_DocType"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_DocType"] : null;
			item.DO_TypeCalcul = dataRow["DO_TypeCalcul"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_TypeCalcul"] : null;
			item.DO_FactureFile = dataRow["DO_FactureFile"] != System.DBNull.Value ? (System.Guid?)dataRow["DO_FactureFile"] : null;
			// Date/heure de création de l'enregistrement 
			item.cbCreation = dataRow["cbCreation"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbCreation"] : null;
			// Identifiant unique du createur de l'enregistrement 
			item.cbCreationUser = dataRow["cbCreationUser"] != System.DBNull.Value ? (System.Guid?)dataRow["cbCreationUser"] : null;
			// DO_TotalHTNet, DO_TotalTTC, DO_NetAPayer and DO_MontantRegle are four independent
			// Decimal? reads. A null in one leaves the others untouched, and no sum or difference
			// between them is derived here.
			item.DO_TotalHTNet = dataRow["DO_TotalHTNet"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_TotalHTNet"] : null;
			item.DO_TotalTTC = dataRow["DO_TotalTTC"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_TotalTTC"] : null;
			item.DO_NetAPayer = dataRow["DO_NetAPayer"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_NetAPayer"] : null;
			item.DO_MontantRegle = dataRow["DO_MontantRegle"] != System.DBNull.Value ? (System.Decimal?)dataRow["DO_MontantRegle"] : null;
			// DO_RefPaiement is another Guid? field and is written back as UniqueIdentifier.
			item.DO_RefPaiement = dataRow["DO_RefPaiement"] != System.DBNull.Value ? (System.Guid?)dataRow["DO_RefPaiement"] : null;
			// DO_AdressePaiement is copied as a String without trimming or any length check.
			item.DO_AdressePaiement = dataRow["DO_AdressePaiement"] != System.DBNull.Value ? (System.String)dataRow["DO_AdressePaiement"] : null;
			item.DO_PaiementLigne = dataRow["DO_PaiementLigne"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_PaiementLigne"] : null;
			// DO_MotifDevis is the last column read. A column added to the table needs a line here
			// and a matching case in GetSqlParameter; otherwise it is neither loaded nor written.
			item.DO_MotifDevis = dataRow["DO_MotifDevis"] != System.DBNull.Value ? (System.Int16?)dataRow["DO_MotifDevis"] : null;
			
            // IsInitializing is lowered only after the final assignment, so every property set in
            // this method runs with the flag raised. Moving this line earlier would let the
            // remaining assignments run with the flag down.
            item.IsInitializing = false;
            // A new instance is created on each call, so two rows never share an item.
            return item;
        }


        /// <summary>
        /// Retourne un SqlParameter avec le bon type pour un champs donné
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item)
        {
            // A new parameter is built on every call. Size, Precision and Scale are left unset, so
            // SqlClient works them out from the value assigned in the matching case.
            SqlParameter p = new SqlParameter();
			// The name is "@" followed by fieldName after RemoveDiacritics, but the switch below
			// tests the untouched fieldName. Any SQL text that refers to the parameter must use
			// the name as RemoveDiacritics returns it, which is not necessarily the raw field
			// name.
			p.ParameterName = $"@{fieldName.RemoveDiacritics()}";

			// The switch uses exact, case-sensitive string equality. "do_piece" or " DO_Piece"
			// falls to the default branch, and the method returns null. Each case sets SqlDbType
			// first and Value second, in the same column order as GetObjectFromDataRow.
			switch (fieldName)
            {
            // A null property becomes DBNull.Value because ADO.NET sends SQL NULL only for DBNull;
            // a parameter whose Value is a C# null is treated as not supplied. A non-null Int16?
            // boxes to a plain Int16, so Value holds a short, which fits SmallInt.
            case "DO_Domaine":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Domaine == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Domaine;
				}
                break;
            // DO_Type uses the same SmallInt shape. If its property were widened to Int32? in the
            // entity, this case and the Int16? cast in GetObjectFromDataRow would both need to
            // change.
            case "DO_Type":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Type == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Type;
				}
                break;
            // Strings have their own null test. An empty string is not null, so a DO_Piece of ""
            // is sent as an empty VarChar, not as NULL.
            case "DO_Piece":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_Piece == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Piece;
				}
                break;
            // DateTime values are sent as SqlDbType.DateTime, whose range is narrower than .NET
            // DateTime and starts many centuries after year 1. A default DateTime left in DO_Date
            // is rejected when the command runs, whereas a null DO_Date goes through as DBNull.
            case "DO_Date":
                p.SqlDbType = System.Data.SqlDbType.DateTime;
				if (item.DO_Date == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Date;
				}
                break;
            case "DO_Ref":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_Ref == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Ref;
				}
                break;
            // DO_Tiers is sent unchanged as VarChar. No padding, trimming or case change happens
            // here, so matching against stored values depends on the caller's exact text.
            case "DO_Tiers":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_Tiers == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Tiers;
				}
                break;
            // CO_No and the other Int32? fields use SqlDbType.Int, the 32-bit type, mirroring
            // their Int32? casts on the read side.
            case "CO_No":
                p.SqlDbType = System.Data.SqlDbType.Int;
				if (item.CO_No == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.CO_No;
				}
                break;
            case "DO_Period":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Period == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Period;
				}
                break;
            case "DO_Devise":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Devise == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Devise;
				}
                break;
            // DO_Cours is sent as Decimal with the value held in the item; nothing here rounds it
            // or fixes its scale.
            case "DO_Cours":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_Cours == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Cours;
				}
                break;
            case "DE_No":
                p.SqlDbType = System.Data.SqlDbType.Int;
				if (item.DE_No == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DE_No;
				}
                break;
            case "LI_No":
                p.SqlDbType = System.Data.SqlDbType.Int;
				if (item.LI_No == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.LI_No;
				}
                break;
            // CT_NumPayeur follows the string pattern. Null becomes DBNull, and any other string,
            // the empty one included, is sent as VarChar.
            case "CT_NumPayeur":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.CT_NumPayeur == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.CT_NumPayeur;
				}
                break;
            case "DO_Expedit":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Expedit == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Expedit;
				}
                break;
            case "DO_NbFacture":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_NbFacture == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_NbFacture;
				}
                break;
            case "DO_BLFact":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_BLFact == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_BLFact;
				}
                break;
            // DO_TxEscompte is a Decimal like DO_Cours. Reading a row and writing the item
            // straight back sends the same decimal value that was read.
            case "DO_TxEscompte":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_TxEscompte == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TxEscompte;
				}
                break;
            case "DO_Reliquat":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Reliquat == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Reliquat;
				}
                break;
            case "DO_Imprim":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Imprim == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Imprim;
				}
                break;
            case "CA_Num":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.CA_Num == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.CA_Num;
				}
                break;
            // The four DO_Coord cases are identical apart from the property they read. A copied
            // case that read the wrong property would still compile and silently send the
            // neighbouring value, so each case must name its own property.
            case "DO_Coord01":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_Coord01 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Coord01;
				}
                break;
            case "DO_Coord02":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_Coord02 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Coord02;
				}
                break;
            case "DO_Coord03":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_Coord03 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Coord03;
				}
                break;
            case "DO_Coord04":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_Coord04 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Coord04;
				}
                break;
            // From DO_Souche onward the cases keep the same three steps with no per-field logic.
            // Only the SqlDbType changes, and it is chosen by the property's CLR type.
            case "DO_Souche":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Souche == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Souche;
				}
                break;
            case "DO_DateLivr":
                p.SqlDbType = System.Data.SqlDbType.DateTime;
				if (item.DO_DateLivr == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_DateLivr;
				}
                break;
            case "DO_Condition":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Condition == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Condition;
				}
                break;
            case "DO_Tarif":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Tarif == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Tarif;
				}
                break;
            case "DO_Colisage":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Colisage == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Colisage;
				}
                break;
            case "DO_TypeColis":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeColis == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeColis;
				}
                break;
            case "DO_Transaction":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Transaction == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Transaction;
				}
                break;
            case "DO_Langue":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Langue == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Langue;
				}
                break;
            // DO_Ecart is the only Decimal among the neighbouring cases, which otherwise use
            // SmallInt up to N_CatCompta.
            case "DO_Ecart":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_Ecart == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Ecart;
				}
                break;
            case "DO_Regime":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Regime == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Regime;
				}
                break;
            case "N_CatCompta":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.N_CatCompta == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.N_CatCompta;
				}
                break;
            case "DO_Ventile":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Ventile == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Ventile;
				}
                break;
            // AB_No uses Int, the same pairing as CO_No, DE_No and LI_No above.
            case "AB_No":
                p.SqlDbType = System.Data.SqlDbType.Int;
				if (item.AB_No == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.AB_No;
				}
                break;
            // DO_DebutAbo through DO_FinPeriod each get their own DateTime parameter. A null start
            // with a non-null end is sent as it stands, since nothing compares them.
            case "DO_DebutAbo":
                p.SqlDbType = System.Data.SqlDbType.DateTime;
				if (item.DO_DebutAbo == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_DebutAbo;
				}
                break;
            case "DO_FinAbo":
                p.SqlDbType = System.Data.SqlDbType.DateTime;
				if (item.DO_FinAbo == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_FinAbo;
				}
                break;
            case "DO_DebutPeriod":
                p.SqlDbType = System.Data.SqlDbType.DateTime;
				if (item.DO_DebutPeriod == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_DebutPeriod;
				}
                break;
            case "DO_FinPeriod":
                p.SqlDbType = System.Data.SqlDbType.DateTime;
				if (item.DO_FinPeriod == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_FinPeriod;
				}
                break;
            case "CG_Num":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.CG_Num == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.CG_Num;
				}
                break;
            case "DO_Statut":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Statut == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Statut;
				}
                break;
            // DO_Heure and cbCreateur are the only cases typed as Char, a fixed-length type; all
            // other strings use VarChar. The value is still a .NET string and is passed without
            // padding or trimming.
            case "DO_Heure":
                p.SqlDbType = System.Data.SqlDbType.Char;
				if (item.DO_Heure == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Heure;
				}
                break;
            // CA_No and CO_NoCaissier are sent as Int, matching their Int32? reads.
            case "CA_No":
                p.SqlDbType = System.Data.SqlDbType.Int;
				if (item.CA_No == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.CA_No;
				}
                break;
            case "CO_NoCaissier":
                p.SqlDbType = System.Data.SqlDbType.Int;
				if (item.CO_NoCaissier == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.CO_NoCaissier;
				}
                break;
            case "DO_Transfere":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Transfere == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Transfere;
				}
                break;
            case "DO_Cloture":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Cloture == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Cloture;
				}
                break;
            case "DO_NoWeb":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_NoWeb == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_NoWeb;
				}
                break;
            case "DO_Attente":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Attente == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Attente;
				}
                break;
            case "DO_Provenance":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Provenance == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Provenance;
				}
                break;
            // CA_NumIFRS goes out as VarChar, the same way as CA_Num.
            case "CA_NumIFRS":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.CA_NumIFRS == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.CA_NumIFRS;
				}
                break;
            case "MR_No":
                p.SqlDbType = System.Data.SqlDbType.Int;
				if (item.MR_No == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.MR_No;
				}
                break;
            // The frais and franco cases alternate between SmallInt and Decimal, in the same order
            // as the reads in GetObjectFromDataRow.
            case "DO_TypeFrais":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeFrais == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeFrais;
				}
                break;
            case "DO_ValFrais":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_ValFrais == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_ValFrais;
				}
                break;
            case "DO_TypeLigneFrais":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeLigneFrais == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeLigneFrais;
				}
                break;
            case "DO_TypeFranco":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeFranco == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeFranco;
				}
                break;
            case "DO_ValFranco":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_ValFranco == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_ValFranco;
				}
                break;
            case "DO_TypeLigneFranco":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeLigneFranco == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeLigneFranco;
				}
                break;
            // The three tax groups repeat one shape per index: a Decimal amount followed by two
            // SmallInt fields. The DO_Taxe2 case must read DO_Taxe2, not DO_Taxe1, and the
            // compiler cannot check that.
            case "DO_Taxe1":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_Taxe1 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Taxe1;
				}
                break;
            case "DO_TypeTaux1":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeTaux1 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeTaux1;
				}
                break;
            case "DO_TypeTaxe1":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeTaxe1 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeTaxe1;
				}
                break;
            case "DO_Taxe2":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_Taxe2 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Taxe2;
				}
                break;
            case "DO_TypeTaux2":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeTaux2 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeTaux2;
				}
                break;
            case "DO_TypeTaxe2":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeTaxe2 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeTaxe2;
				}
                break;
            case "DO_Taxe3":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_Taxe3 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Taxe3;
				}
                break;
            case "DO_TypeTaux3":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeTaux3 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeTaux3;
				}
                break;
            case "DO_TypeTaxe3":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeTaxe3 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeTaxe3;
				}
                break;
            case "DO_MajCpta":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_MajCpta == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_MajCpta;
				}
                break;
            case "DO_Motif":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_Motif == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Motif;
				}
                break;
            case "CT_NumCentrale":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.CT_NumCentrale == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.CT_NumCentrale;
				}
                break;
            case "DO_Contact":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_Contact == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Contact;
				}
                break;
            case "DO_FactureElec":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_FactureElec == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_FactureElec;
				}
                break;
            case "DO_TypeTransac":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeTransac == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeTransac;
				}
                break;
            // DO_DateLivrRealisee and DO_DateExpedition go out as DateTime with their time of day
            // intact.
            case "DO_DateLivrRealisee":
                p.SqlDbType = System.Data.SqlDbType.DateTime;
				if (item.DO_DateLivrRealisee == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_DateLivrRealisee;
				}
                break;
            case "DO_DateExpedition":
                p.SqlDbType = System.Data.SqlDbType.DateTime;
				if (item.DO_DateExpedition == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_DateExpedition;
				}
                break;
            case "DO_FactureFrs":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_FactureFrs == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_FactureFrs;
				}
                break;
            case "DO_PieceOrig":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_PieceOrig == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_PieceOrig;
				}
                break;
            // Guid? fields use UniqueIdentifier. A non-null Guid? boxes to a plain Guid, which
            // SqlClient accepts for that type.
            case "DO_GUID":
                p.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
				if (item.DO_GUID == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_GUID;
				}
                break;
            case "DO_EStatut":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_EStatut == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_EStatut;
				}
                break;
            case "DO_DemandeRegul":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_DemandeRegul == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_DemandeRegul;
				}
                break;
            case "ET_No":
                p.SqlDbType = System.Data.SqlDbType.Int;
				if (item.ET_No == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.ET_No;
				}
                break;
            case "DO_Valide":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Valide == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Valide;
				}
                break;
            case "DO_Coffre":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Coffre == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Coffre;
				}
                break;
            // Each tax code string is sent on its own. Nothing checks it against the matching
            // DO_Taxe amount.
            case "DO_CodeTaxe1":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_CodeTaxe1 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_CodeTaxe1;
				}
                break;
            case "DO_CodeTaxe2":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_CodeTaxe2 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_CodeTaxe2;
				}
                break;
            case "DO_CodeTaxe3":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_CodeTaxe3 == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_CodeTaxe3;
				}
                break;
            // DO_TotalHT is sent exactly as the item holds it. This method does not derive it from
            // the tax or line fields.
            case "DO_TotalHT":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_TotalHT == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TotalHT;
				}
                break;
            case "DO_StatutBAP":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_StatutBAP == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_StatutBAP;
				}
                break;
            case "cbCreateur":
                p.SqlDbType = System.Data.SqlDbType.Char;
				if (item.cbCreateur == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.cbCreateur;
				}
                break;
            // cbModification is sent like any other DateTime field. This method passes whatever
            // value the item holds and does not stamp the current time.
            case "cbModification":
                p.SqlDbType = System.Data.SqlDbType.DateTime;
				if (item.cbModification == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.cbModification;
				}
                break;
            case "DO_Escompte":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_Escompte == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_Escompte;
				}
                break;
            case "DO_DocType":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_DocType == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_DocType;
				}
                break;
            case "DO_TypeCalcul":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_TypeCalcul == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TypeCalcul;
				}
                break;
            // DO_FactureFile is a Guid? sent as UniqueIdentifier, with null mapped to DBNull.
            case "DO_FactureFile":
                p.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
				if (item.DO_FactureFile == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_FactureFile;
				}
                break;
            case "cbCreation":
                p.SqlDbType = System.Data.SqlDbType.DateTime;
				if (item.cbCreation == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.cbCreation;
				}
                break;
            // cbCreationUser follows the Guid? pattern, as DO_GUID and DO_FactureFile do.
            case "cbCreationUser":
                p.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
				if (item.cbCreationUser == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.cbCreationUser;
				}
                break;
            case "DO_TotalHTNet":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_TotalHTNet == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TotalHTNet;
				}
                break;
            case "DO_TotalTTC":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_TotalTTC == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_TotalTTC;
				}
                break;
            // DO_NetAPayer and DO_MontantRegle are passed through unchanged. Nothing compares them
            // with DO_TotalTTC or with each other.
            case "DO_NetAPayer":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_NetAPayer == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_NetAPayer;
				}
                break;
            case "DO_MontantRegle":
                p.SqlDbType = System.Data.SqlDbType.Decimal;
				if (item.DO_MontantRegle == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_MontantRegle;
				}
                break;
            case "DO_RefPaiement":
                p.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
				if (item.DO_RefPaiement == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_RefPaiement;
				}
                break;
            // DO_AdressePaiement is sent as VarChar with no length check here.
            case "DO_AdressePaiement":
                p.SqlDbType = System.Data.SqlDbType.VarChar;
				if (item.DO_AdressePaiement == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_AdressePaiement;
				}
                break;
            case "DO_PaiementLigne":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_PaiementLigne == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_PaiementLigne;
				}
                break;
            // DO_MotifDevis is the last known field. Any other name falls through to the default
            // branch.
            case "DO_MotifDevis":
                p.SqlDbType = System.Data.SqlDbType.SmallInt;
				if (item.DO_MotifDevis == null)
				{
					p.Value = System.DBNull.Value;
				}
				else
				{
					p.Value = item.DO_MotifDevis;
				}
                break;

                // An unknown name returns null instead of throwing. GetSqlParameter("DO_Unknown",
                // item) yields null, and adding a null entry to a command's parameter collection
                // would throw, so callers must check the result before using it.
                default:
                    return null;
            }

            // Only a matched case reaches this return. A non-null result therefore always has
            // ParameterName, SqlDbType and Value set, and its Value is never a C# null.
            return p;
        }

        #endregion
    }
    #endregion
    
}
