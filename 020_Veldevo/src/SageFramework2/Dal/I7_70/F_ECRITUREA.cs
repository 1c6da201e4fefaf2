/*
 * Holds one row's values as typed properties, each backed by a private field, plus two tracking
 * values. Every setter stores the value and raises OnPropertyChanged with the property's name only
 * when the value differs or the inherited IsInitializing flag is set. Initialize assigns a default
 * to each property through these setters.
 */
using System;
using System.Data.SqlTypes;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal.I7_70
{
	internal class F_ECRITUREA : SageFramework2.Dal.Commons.SageObject
	{
		#region private fields

	    private int ec_no;
	    private short n_analytique;
	    private Nullable<short> ea_ligne;
	    private String ca_num;
	    private Nullable<decimal> ea_montant;
	    private Nullable<decimal> ea_quantite;
		#endregion

        #region properties

        public int EC_No
        {
            get { return ec_no; }
            set
            {
                // While IsInitializing is true, the assignment and notification happen even for an
                // unchanged value; otherwise setting EC_No from 0 to 0 raises nothing.
                if( ec_no != value || IsInitializing ) {
                    ec_no = value;
                    OnPropertyChanged( "EC_No");
                }
            }
        }

        public short N_Analytique
        {
            get { return n_analytique; }
            set
            {
                if( n_analytique != value || IsInitializing ) {
                    n_analytique = value;
                    OnPropertyChanged( "N_Analytique");
                }
            }
        }

        public Nullable<short> EA_Ligne
        {
            get { return ea_ligne; }
            set
            {
                // Lifted comparison: null against null counts as equal and raises nothing, while
                // null against 0 differs and notifies.
                if( ea_ligne != value || IsInitializing ) {
                    ea_ligne = value;
                    OnPropertyChanged( "EA_Ligne");
                }
            }
        }

        public String CA_Num
        {
            get { return ca_num; }
            set
            {
                // String inequality compares text, so assigning an equal string held in a
                // different instance raises no notification.
                if( ca_num != value || IsInitializing ) {
                    ca_num = value;
                    OnPropertyChanged( "CA_Num");
                }
            }
        }

        public Nullable<decimal> EA_Montant
        {
            get { return ea_montant; }
            set
            {
                // Decimal equality ignores scale, so changing 1.0 to 1.00 counts as no change and
                // raises nothing.
                if( ea_montant != value || IsInitializing ) {
                    ea_montant = value;
                    OnPropertyChanged( "EA_Montant");
                }
            }
        }

        public Nullable<decimal> EA_Quantite
        {
            get { return ea_quantite; }
            set
            {
                if( ea_quantite != value || IsInitializing ) {
                    ea_quantite = value;
                    OnPropertyChanged( "EA_Quantite");
                }
            }
        }
        #endregion

		#region Fields
		
        private String cbcreateur;
        public String cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if( cbcreateur != value || IsInitializing ) {
                    cbcreateur = value;
                    OnPropertyChanged( "cbCreateur");
                }
            }
        }

        private Nullable<DateTime> cbmodification;
        public Nullable<DateTime> cbModification
        {
            get { return cbmodification; }
            set
            {
                if( cbmodification != value || IsInitializing ) {
                    cbmodification = value;
                    OnPropertyChanged( "cbModification");
                }
            }
        }
		#endregion

		/// <summary>
		/// Assigns through the properties rather than the fields, so each reset follows the same
		/// change and notification rule as any other assignment.
		/// </summary>
		public override void Initialize()
		{
			EC_No = 0;
			N_Analytique = 0;
			// The nullable line number starts at 0, not null.
			EA_Ligne = 0;
			CA_Num = String.Empty;
			EA_Montant = 0;
			EA_Quantite = 0;
			// Unlike CA_Num, which starts empty, this starts null.
			cbCreateur = null;
			// Starts from SqlSmallDateTime.MinValue instead of leaving the nullable date null.
			cbModification = SqlSmallDateTime.MinValue;
		}
	}
}
