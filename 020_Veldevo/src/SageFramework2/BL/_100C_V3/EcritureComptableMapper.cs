/*
 * Converts accounting entries between the Ecriture business object and the F_ECRITUREC row,
 * building on EcritureComptableMapperBase. CompleteStandardFieldDico supplies the
 * property-to-column names. CreateAndInitializeNewDbInstanceForInsert and ManageCreationData
 * prepare a row for insertion, and the two Map methods copy values in each direction. On write,
 * the entry date is split into the first day of its month (JM_Date) and a day number (EC_Jour). On
 * read, and in the column expression for DateEcriture, it is rebuilt from those same two columns.
 * During mapping the code relies on the mapper's Createur and on the HelperHolder lookups for
 * currencies and taxes.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V3;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C_V3
{
    internal class EcritureComptableMapper : EcritureComptableMapperBase<F_ECRITUREC, F_ECRITURECRepository>, IDisposable, IEcritureComptableMapper
    {
        #region Constructeur
        
        /// <summary>
        /// The base receives Comptabilite as the only application type for this mapper.
        /// </summary>
        public EcritureComptableMapper( IHelperHolder helperHolder )
            : base( helperHolder, new TypeApplicationSage[] { TypeApplicationSage.Comptabilite } )
        {
        }
        
        #endregion // Constructeur
    	
        #region Membres de AbstractMapper
        
        /// <summary>
        /// Keys are business property names and values are the column or SQL expression each one
        /// stands for. Dictionary.Add throws on a duplicate key, so each property may appear only
        /// once.
        /// </summary>
        protected override void CompleteStandardFieldDico( Dictionary<string, string> dicoToComplete )
        {
            dicoToComplete.Add( "CodeJournal", "JO_Num" );
            dicoToComplete.Add( "CodeTaxe", "TA_Code" );
            dicoToComplete.Add( "CompteGeneral", "CG_Num" );
            dicoToComplete.Add( "CompteGeneralContrepartie", "CG_NumCont" );
            dicoToComplete.Add( "Createur", "cbCreateur" );
            dicoToComplete.Add( "DateEcheance", "EC_Echeance" );
            // DateEcriture has no column of its own, so it maps to an expression: for an entry
            // dated 17 March, JM_Date holds 1 March and EC_Jour holds 17, and 1 March + 17 - 1
            // gives 17 March.
            dicoToComplete.Add( "DateEcriture", "(JM_Date+EC_Jour-1)" );  // à cause de JM_Date qui prend que le mois dans V6, JM_Date reçoit le premier jour du mois et on calcul le jour via le champ EC_Jour
            dicoToComplete.Add( "DateModification", "cbModification" );
            dicoToComplete.Add( "DateSaisie", "EC_Date" );
            dicoToComplete.Add( "EstCloturee", "EC_Cloture" );
            dicoToComplete.Add( "EstLettree", "EC_Lettre" );
            dicoToComplete.Add( "Id", "EC_No" );
            dicoToComplete.Add( "IdDevise", "N_Devise" );
            dicoToComplete.Add( "IdReglement", "N_Reglement" );
            dicoToComplete.Add( "Intitule", "EC_Intitule" );
            dicoToComplete.Add( "Lettre", "EC_Lettrage" );
            dicoToComplete.Add( "Montant", "EC_Montant" );
            dicoToComplete.Add( "MontantDevise", "EC_Devise" );
            dicoToComplete.Add( "NumCloture", "EC_NoCloture" );
            dicoToComplete.Add( "NumeroFacture", "EC_RefPiece" );
            dicoToComplete.Add( "NumeroPiece", "EC_Piece" );
            dicoToComplete.Add( "NumeroTiers", "CT_Num" );
            dicoToComplete.Add( "NumeroTiersContrepartie", "CT_NumCont" );
            dicoToComplete.Add( "Parite", "EC_Parite" );
            dicoToComplete.Add( "Reference", "EC_Reference" );
            dicoToComplete.Add( "Sens", "EC_Sens" );
            dicoToComplete.Add( "CessionCreance", "EC_StatFinexKap" );
            dicoToComplete.Add( "GuidFichierPdf", "EC_FactureFile" );
            dicoToComplete.Add( "Quantite", "EC_Quantite" );
        }

        /// <summary>
        /// Every column starts with a neutral value: empty strings for text, 0 for numbers and
        /// flags, MinDateValue for dates, and null for account, third-party, tax and invoice-file
        /// references. cbHashVersion starts at 1 and cbCreateur takes the mapper's Createur.
        /// Columns that MapToDbObject below never writes, such as EC_NoLink, EC_Point or
        /// EC_TresoPiece, keep these values.
        /// </summary>
        protected override F_ECRITUREC CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_ECRITUREC() { JO_Num = string.Empty, EC_No = 0, EC_NoLink = 0, JM_Date = MinDateValue, EC_Jour = 0, EC_Date = MinDateValue, EC_Piece = string.Empty, EC_RefPiece = string.Empty, EC_TresoPiece = string.Empty, CG_Num = null, CG_NumCont = null, CT_Num = null, EC_Intitule = string.Empty, N_Reglement = 0, EC_Echeance = MinDateValue, EC_Parite = 0, EC_Quantite = 0, N_Devise = 0, EC_Sens = 0, EC_Montant = 0, EC_Lettre = 0, EC_Lettrage = string.Empty, EC_Point = 0, EC_Pointage = string.Empty, EC_Impression = 0, EC_Cloture = 0, EC_CType = 0, EC_Rappel = 0, CT_NumCont = null, EC_LettreQ = 0, EC_LettrageQ = string.Empty, EC_ANType = 0, EC_RType = 0, EC_Devise = 0, EC_Remise = 0, EC_ExportExpert = 0, TA_Code = null, EC_Norme = 0, TA_Provenance = 0, EC_PenalType = 0, EC_DatePenal = MinDateValue, EC_DateRelance = MinDateValue, EC_DateRappro = MinDateValue, EC_Reference = string.Empty, EC_StatusRegle = 0, EC_MontantRegle = 0, EC_DateRegle = MinDateValue, EC_RIB = 0, EC_DateOp = MinDateValue, EC_NoCloture = 0, EC_ExportRappro = 0, EC_FactureGUID = null, EC_StatFinexKap = 0, cbCreateur = this.Createur, cbHashDate = MinDateValue, EC_FactureFile = null, cbHashOrder = 0, cbHashVersion = 1 };
        }

        /// <summary>
        /// Each call creates a new repository bound to the mapper's current Context.
        /// </summary>
        protected override F_ECRITURECRepository GetNewRepository()
        {
            return new F_ECRITURECRepository( this.Context );
        }
        
        /// <summary>
        /// Sets cbCreateur from the mapper's Createur, the same value the new-instance initializer
        /// writes.
        /// </summary>
        protected override void ManageCreationData( F_ECRITUREC dbObject, Guid? guidCreateur )
        {
            dbObject.cbCreateur = this.Createur;
        }
        
        /// <summary>
        /// Reads every mapped column, replacing null numbers with 0 and null dates with
        /// MinDateValue (ModificationMinDateValue for DateModification).
        /// </summary>
        protected override Ecriture MapToBusinessObject( F_ECRITUREC dbObject )
        {
            Ecriture ecriture = new Ecriture();
            ecriture.Id = dbObject.EC_No;
            ecriture.CodeJournal = dbObject.JO_Num;
            ecriture.NumeroPiece = dbObject.EC_Piece;
            // Reverses the split done in MapToDbObject: JM_Date 1 March with EC_Jour 17 gives 1
            // March plus 16 days, which is 17 March. EC_Jour.Value throws
            // InvalidOperationException if the column is null.
            ecriture.DateEcriture = dbObject.JM_Date.AddDays( (double)( dbObject.EC_Jour.Value - 1 ) );
            ecriture.DateSaisie = dbObject.EC_Date ?? MinDateValue;
            ecriture.DateEcheance = dbObject.EC_Echeance ?? MinDateValue;
            ecriture.NumeroFacture = dbObject.EC_RefPiece;
            ecriture.Reference = dbObject.EC_Reference;
            ecriture.Intitule = dbObject.EC_Intitule;
            ecriture.CompteGeneral = dbObject.CG_Num;
            ecriture.CompteGeneralContrepartie = dbObject.CG_NumCont;
            ecriture.NumeroTiers = dbObject.CT_Num;
            ecriture.NumeroTiersContrepartie = dbObject.CT_NumCont;
            ecriture.Montant = dbObject.EC_Montant ?? 0;
            // Sens and CessionCreance are plain casts of the stored number, so any value lands in
            // the enum even if it matches no defined member.
            ecriture.Sens = (SensEcriture)( dbObject.EC_Sens ?? 0 );
            ecriture.Parite = dbObject.EC_Parite ?? 0;
            ecriture.MontantDevise = dbObject.EC_Devise ?? 0;
            ecriture.IdDevise = dbObject.N_Devise ?? 0;
            ecriture.Quantite = dbObject.EC_Quantite ?? 0;
            ecriture.CodeTaxe = dbObject.TA_Code;
            ecriture.IdReglement = dbObject.N_Reglement ?? 0;
            // An entry counts as lettered for any non-zero EC_Lettre, whereas EstCloturee below is
            // true only when EC_Cloture is exactly 1.
            ecriture.EstLettree = ( dbObject.EC_Lettre ?? 0 ) != 0;
            ecriture.Lettre = dbObject.EC_Lettrage;
            ecriture.EstCloturee = ( dbObject.EC_Cloture ?? 0 ) == 1;
            ecriture.CessionCreance = (CessionCreanceEcriture)( dbObject.EC_StatFinexKap ?? 0 );
            ecriture.InfosLibres = new ListInfoLibre();
            // Free information fields are added one by one to a new ListInfoLibre rather than
            // reusing the collection that GetInfoLibres returns.
            dbObject.GetInfoLibres().ForEach( delegate( InfoLibre o ) { ecriture.InfosLibres.Add( o ); } );
            ecriture.GuidFichierPdf = dbObject.EC_FactureFile;
            ecriture.Createur = dbObject.cbCreateur;
            ecriture.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            // Creation date and creating user are not read from the row; here they are always
            // MinDateValue and null.
            ecriture.DateCreation = MinDateValue;
            ecriture.UtilisateurCreateur = null;
            // A null closing number is read as 1, not 0.
            ecriture.NumCloture = dbObject.EC_NoCloture ?? 1;
            Devise devise;
            // CodeIsoDevise is filled only when N_Devise is non-zero and that id exists in the
            // existence checker's DicoDevise; otherwise it keeps the Ecriture default.
            if ( ( dbObject.N_Devise ?? 0 ) != 0
                && this.HelperHolder.ExistenceChecker.DicoDevise.TryGetValue( dbObject.N_Devise.Value, out devise ) )
            {
                ecriture.CodeIsoDevise = devise.CodeIso;
            }
            return ecriture;
        }
        
        /// <summary>
        /// Writes the business values, including the key EC_No, onto dbObject; any column not
        /// assigned here keeps whatever dbObject already holds.
        /// </summary>
        protected override void MapToDbObject( Ecriture blObject, F_ECRITUREC dbObject, bool useSageProcess = true )
        {
            // Propriétés de la clé primaire
            dbObject.EC_No = blObject.Id;

            dbObject.JO_Num = blObject.CodeJournal;
            dbObject.EC_Piece = blObject.NumeroPiece;
            // Stores 17 March as JM_Date 1 March and EC_Jour 17, the pair that MapToBusinessObject
            // and the DateEcriture expression recombine.
            dbObject.JM_Date = blObject.DateEcriture.GetStartOfMonth();
            dbObject.EC_Jour = (short)blObject.DateEcriture.Day;
            dbObject.EC_Date = blObject.DateSaisie;
            dbObject.EC_Echeance = blObject.DateEcheance;
            dbObject.EC_RefPiece = blObject.NumeroFacture;
            dbObject.EC_Reference = blObject.Reference;
            dbObject.EC_Intitule = blObject.Intitule;
            dbObject.CG_Num = blObject.CompteGeneral;
            dbObject.CG_NumCont = blObject.CompteGeneralContrepartie;
            dbObject.CT_Num = blObject.NumeroTiers;
            dbObject.CT_NumCont = blObject.NumeroTiersContrepartie;
            dbObject.EC_Montant = blObject.Montant;
            dbObject.EC_Sens = (short)blObject.Sens;
            dbObject.EC_Parite = blObject.Parite;
            dbObject.EC_Devise = blObject.MontantDevise;
            dbObject.N_Devise = blObject.IdDevise;
            dbObject.EC_Quantite = blObject.Quantite;
            // A blank or whitespace-only tax code is stored as null, which skips the tax lookup
            // below.
            dbObject.TA_Code = string.IsNullOrWhiteSpace( blObject.CodeTaxe ) ? null : blObject.CodeTaxe;
            
            if ( dbObject.TA_Code != null )
            {
                // The tax code is looked up through the existence checker, and its ProvenanceTaxe
                // is stored plus one, so provenance 0 is written as 1. With no tax code,
                // TA_Provenance keeps its previous value.
                dbObject.TA_Provenance = (short)( this.HelperHolder.ExistenceChecker.GetTaxeOrThrowExceptionIfNotExists( dbObject.TA_Code ).ProvenanceTaxe + 1 );
            }
            
            dbObject.N_Reglement = blObject.IdReglement;
            dbObject.EC_Lettre = (short)( blObject.EstLettree ? 1 : 0 );
            // A null letter is stored as an empty string, matching the insert default.
            dbObject.EC_Lettrage = blObject.Lettre ?? string.Empty;
            dbObject.EC_Cloture = (short)( blObject.EstCloturee ? 1 : 0 );
            dbObject.EC_StatFinexKap = (short)blObject.CessionCreance;
            dbObject.EC_FactureFile = blObject.GuidFichierPdf;

            // Free fields are added only when the list is set, each one through AddInfoLibre on
            // the row.
            if ( blObject.InfosLibres != null )
            {
                blObject.InfosLibres.ForEach( delegate( InfoLibre o ) { dbObject.AddInfoLibre( o ); } );
            }
            
            dbObject.EC_NoCloture = blObject.NumCloture;
        }

        #endregion // Membres de AbstractMapper
    }
}
