/*
 * Holds one analytic entry line as a set of properties that report their own changes. Each field
 * sits behind a property whose setter stores a new value and calls OnPropertyChanged with the
 * property's name. It does so only when the value differs or the inherited IsInitializing flag is
 * set. Initialize resets every property through those setters rather than through the fields, so
 * listeners see the same notifications a caller's assignment would raise.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.Dal._100C_V5
{
    internal class F_ECRITUREA : SageFramework2.Dal.Commons.SageObject
    {
        private int ec_no;

        private short n_analytique;

        /// <summary>
        /// The setter tells null apart from 0, so these are two distinct states even though
        /// GetValueOrDefault returns 0 for both.
        /// </summary>
        private System.Nullable<short> ea_ligne;

        private string ca_num;

        private System.Nullable<decimal> ea_montant;

        private System.Nullable<decimal> ea_quantite;

        private string cbcreateur;

        private System.Nullable<System.DateTime> cbmodification;

        private System.Nullable<System.DateTime> cbcreation;

        private System.Nullable<System.Guid> cbcreationuser;

        #region Propriétés

        public int EC_No
        {
            get
            {
                return this.ec_no;
            }
            set
            {
                // When IsInitializing is true, the value is stored and the notification raised
                // even if it equals the current one.
                if (((this.ec_no != value) 
                            || this.IsInitializing))
                {
                    this.ec_no = value;
                    this.OnPropertyChanged("EC_No");
                }
            }
        }

        public short N_Analytique
        {
            get
            {
                return this.n_analytique;
            }
            set
            {
                if (((this.n_analytique != value) 
                            || this.IsInitializing))
                {
                    this.n_analytique = value;
                    this.OnPropertyChanged("N_Analytique");
                }
            }
        }

        public System.Nullable<short> EA_Ligne
        {
            get
            {
                return this.ea_ligne;
            }
            set
            {
                // Both halves are needed. For example, going from null to 0 gives 0 == 0 on the
                // first test but false != true on HasValue, so 0 is stored and EA_Ligne is
                // notified. Going from 3 to 3 fails both tests and raises nothing unless
                // initializing.
                if (((this.ea_ligne.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.ea_ligne.HasValue != value.HasValue))
                            || this.IsInitializing)
                {
                    this.ea_ligne = value;
                    this.OnPropertyChanged("EA_Ligne");
                }
            }
        }

        public string CA_Num
        {
            get
            {
                return this.ca_num;
            }
            set
            {
                // In C#, string != compares text, so assigning equal text from another instance
                // does nothing. Null and an empty string compare unequal, so switching between
                // them does notify.
                if (((this.ca_num != value) 
                            || this.IsInitializing))
                {
                    this.ca_num = value;
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }

        public System.Nullable<decimal> EA_Montant
        {
            get
            {
                return this.ea_montant;
            }
            set
            {
                // Decimal comparison is by numeric value. For example, 1.0m and 1.00m compare
                // equal, so replacing one with the other outside initialization keeps the old
                // scale and raises nothing.
                if (((this.ea_montant.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.ea_montant.HasValue != value.HasValue))
                            || this.IsInitializing)
                {
                    this.ea_montant = value;
                    this.OnPropertyChanged("EA_Montant");
                }
            }
        }

        public System.Nullable<decimal> EA_Quantite
        {
            get
            {
                return this.ea_quantite;
            }
            set
            {
                if (((this.ea_quantite.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.ea_quantite.HasValue != value.HasValue))
                            || this.IsInitializing)
                {
                    this.ea_quantite = value;
                    this.OnPropertyChanged("EA_Quantite");
                }
            }
        }

        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if (((this.cbcreateur != value) 
                            || this.IsInitializing))
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        public System.Nullable<DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                // DateTime comparison uses ticks only. A value that differs just in Kind is
                // therefore treated as unchanged and is not stored.
                if (((this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.cbmodification.HasValue != value.HasValue))
                            || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        public System.Nullable<DateTime> cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if (((this.cbcreation.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.cbcreation.HasValue != value.HasValue))
                            || this.IsInitializing)
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }

        public System.Nullable<System.Guid> cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                // Guid.Empty and null differ only through the HasValue test, so switching between
                // them notifies.
                if (((this.cbcreationuser.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.cbcreationuser.HasValue != value.HasValue))
                            || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }

        #endregion

        /// <summary>
        /// Because it assigns through the properties, a property already at its default raises
        /// nothing here unless IsInitializing is true while this runs.
        /// </summary>
        public override void Initialize()
        {
            this.EC_No = ((int)(0));
            this.N_Analytique = ((short)(0));
            // The three numeric nullables are reset to 0 rather than null, so HasValue is true for
            // each of them after this call.
            this.EA_Ligne = ((short)(0));
            // CA_Num gets an empty string, while cbCreateur below gets null. Code testing these
            // two properties for emptiness must handle both forms.
            this.CA_Num = System.String.Empty;
            this.EA_Montant = ((decimal)(decimal.Zero));
            this.EA_Quantite = ((decimal)(decimal.Zero));
            this.cbCreateur = null;
            // The fully qualified name picks the SqlDateTime in the Common namespace, not the
            // System.Data.SqlTypes one imported above. Both date properties end up holding a value
            // rather than null.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            // Unlike the date properties, the creating user is left null after reset.
            this.cbCreationUser = default(Guid?);
        }
    }
}
