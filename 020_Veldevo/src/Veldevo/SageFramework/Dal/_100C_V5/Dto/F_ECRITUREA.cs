/*
 * Holds one record of ten typed values, each in a private field behind a property. Each setter
 * writes its field and calls OnPropertyChanged with the property's name, but only when the value
 * changes or IsInitializing is true. Initialize overrides the base method and resets all ten
 * through their setters: numbers to 0, CA_Num to the empty string, cbCreateur and cbCreationUser
 * to null, and both timestamps to SqlDateTime.MinValue.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// F_ECRITUREA DTO class.
    /// </summary>
    internal class F_ECRITUREA : SageObjectV1
    {
        #region Field

        private int ec_no;
        /// <summary>
        /// Plain Int16, unlike ea_ligne, so it can never be null and starts at 0 even before
        /// Initialize.
        /// </summary>
        private Int16 n_analytique;
        private Int16? ea_ligne;
        private string ca_num;
        private Decimal? ea_montant;
        private Decimal? ea_quantite;
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        #endregion

        #region Properties

        /// <summary>
        /// EC_No
        /// </summary>
        public int EC_No
        {
            get { return this.ec_no; }
            set
            {
                if ((this.ec_no != value) || this.IsInitializing)
                {
                    this.ec_no = value;
                    this.OnPropertyChanged("EC_No");
                }
            }
        }

        /// <summary>
        /// N_Analytique
        /// </summary>
        public Int16 N_Analytique
        {
            get { return this.n_analytique; }
            set
            {
                // Non-nullable comparison: only a different number, or IsInitializing being true,
                // writes the field and raises "N_Analytique".
                if ((this.n_analytique != value) || this.IsInitializing)
                {
                    this.n_analytique = value;
                    this.OnPropertyChanged("N_Analytique");
                }
            }
        }

        /// <summary>
        /// EA_Ligne
        /// </summary>
        public Int16? EA_Ligne
        {
            get { return this.ea_ligne; }
            set
            {
                if ((this.ea_ligne != value) || this.IsInitializing)
                {
                    this.ea_ligne = value;
                    this.OnPropertyChanged("EA_Ligne");
                }
            }
        }

        /// <summary>
        /// CA_Num
        /// </summary>
        public string CA_Num
        {
            get { return this.ca_num; }
            set
            {
                if ((this.ca_num != value) || this.IsInitializing)
                {
                    this.ca_num = value;
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }

        /// <summary>
        /// EA_Montant
        /// </summary>
        public Decimal? EA_Montant
        {
            get { return this.ea_montant; }
            set
            {
                // Decimal equality ignores scale: 1.0m == 1.00m is true, so setting 1.00 over 1.0
                // is skipped and the stored value keeps its old scale, unless IsInitializing is
                // true.
                if ((this.ea_montant != value) || this.IsInitializing)
                {
                    this.ea_montant = value;
                    this.OnPropertyChanged("EA_Montant");
                }
            }
        }

        /// <summary>
        /// EA_Quantite
        /// </summary>
        public Decimal? EA_Quantite
        {
            get { return this.ea_quantite; }
            set
            {
                if ((this.ea_quantite != value) || this.IsInitializing)
                {
                    this.ea_quantite = value;
                    this.OnPropertyChanged("EA_Quantite");
                }
            }
        }

        /// <summary>
        /// cbCreateur
        /// </summary>
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// cbModification
        /// </summary>
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if ((this.cbmodification != value) || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// cbCreation
        /// </summary>
        public DateTime? cbCreation
        {
            get { return this.cbcreation; }
            set
            {
                if ((this.cbcreation != value) || this.IsInitializing)
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// cbCreationUser
        /// </summary>
        public Guid? cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {
                if ((this.cbcreationuser != value) || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }


        #endregion


        /// <summary>
        /// Initializes field to their default values.
        /// </summary>
        public override void Initialize()
        {
            // Resets go through the setters, so each one is change-checked and may notify, just
            // like a caller's assignment.
            EC_No = 0;
            N_Analytique = 0;
            EA_Ligne = 0;
            // Unlike cbCreateur, CA_Num resets to the empty string, not null, so a later
            // assignment of null counts as a change.
            CA_Num = string.Empty;
            // The literal 0 converts to 0m. Against a field still null, null != 0m is true, so the
            // reset notifies.
            EA_Montant = 0;
            EA_Quantite = 0;
            cbCreateur = null;
            // Both timestamps take SqlDateTime.MinValue instead of null on reset.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
        }
    }
}
