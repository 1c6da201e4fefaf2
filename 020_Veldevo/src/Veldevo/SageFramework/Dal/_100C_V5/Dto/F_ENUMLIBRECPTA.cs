/*
 * Carries the column values of one F_ENUMLIBRECPTA record as nullable properties on top of
 * SageObjectV1, which supplies the IsInitializing flag, the OnPropertyChanged method and the
 * Initialize contract this class overrides. Every setter follows one pattern. It stores the value
 * and raises a notification named after the property when the new value differs from the stored
 * one, or unconditionally while IsInitializing is true. Initialize writes a starting value into
 * each property through those same setters, so its defaults raise notifications exactly as a
 * caller's assignment would.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>Generated entity class for table F_ENUMLIBRECPTA.</summary>
    internal class F_ENUMLIBRECPTA : Common.SageObjectV1
    {
        #region Constructors
        #region Properties
        /// <summary>
        /// Starts as null, so the first assignment of any number counts as a change, including the
        /// zero that Initialize writes: for a lifted Int16? comparison, null != 0 is true.
        /// </summary>
        private Int16? n_info = null;
        /// <summary>N_Info</summary>
        public Int16? N_Info
        {
            get { return this.n_info; }
            set
            {// Begin Set-Accessor for  N_Info
                // The IsInitializing test lets an unchanged value still be stored and announced;
                // outside that state, writing 5 over a stored 5 does nothing at all.
                if (this.n_info != value || this.IsInitializing)
                {
                    // The value is stored before OnPropertyChanged runs, so a handler reading
                    // N_Info already sees the new number; the string literal must be kept equal to
                    // the property name if the property is renamed.
                    this.n_info = value; this.OnPropertyChanged("N_Info");
                }
            }// End Set-Accessor for N_Info
        }
        private Int16? n_file = null;
        /// <summary>N_File</summary>
        public Int16? N_File
        {
            get { return this.n_file; }
            set
            {// Begin Set-Accessor for  N_File
                if (this.n_file != value || this.IsInitializing)
                {
                    this.n_file = value; this.OnPropertyChanged("N_File");
                }
            }// End Set-Accessor for N_File
        }
        /// <summary>
        /// Strings are compared by content here, and null and string.Empty count as different
        /// values, so switching between the two raises a notification.
        /// </summary>
        private String el_intitule = null;
        /// <summary>EL_Intitule</summary>
        public String EL_Intitule
        {
            get { return this.el_intitule; }
            set
            {// Begin Set-Accessor for EL_Intitule
                if (this.el_intitule != value || this.IsInitializing)
                {
                    this.el_intitule = value; this.OnPropertyChanged("EL_Intitule");
                }
            }// End Set-Accessor for EL_Intitule
        }
        private String cbcreateur = null;
        /// <summary>cbCreateur</summary>
        public String cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {// Begin Set-Accessor for  cbCreateur
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value; this.OnPropertyChanged("cbCreateur");
                }
            }// End Set-Accessor for cbCreateur
        }
        private DateTime? cbmodification = null;
        /// <summary>cbModification</summary>
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {// Begin Set-Accessor for  cbModification
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value; this.OnPropertyChanged("cbModification");
                }
            }// End Set-Accessor for cbModification
        }
        private DateTime? cbcreation = null;
        /// <summary>cbCreation</summary>
        public DateTime? cbCreation
        {
            get { return this.cbcreation; }
            set
            {// Begin Set-Accessor for  cbCreation
                if (this.cbcreation != value || this.IsInitializing)
                {
                    this.cbcreation = value; this.OnPropertyChanged("cbCreation");
                }
            }// End Set-Accessor for cbCreation
        }
        private Guid? cbcreationuser = null;
        /// <summary>cbCreationUser</summary>
        public Guid? cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {// Begin Set-Accessor for  cbCreationUser
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value; this.OnPropertyChanged("cbCreationUser");
                }
            }// End Set-Accessor for cbCreationUser
        }
        #endregion // Properties

        /// <summary>Initialize the Object Properties.</summary>
        public override void Initialize()
        {
            this.N_Info = 0;
            this.N_File = 0;
            // Unlike the two numeric columns, the label is reset to null rather than to an empty
            // string.
            this.EL_Intitule = null;
            this.cbCreateur = null;
            // Both dates go through their setters with SqlDateTime.MinValue instead of keeping the
            // null their fields start with.
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = null;
        } // End Initialze
        #endregion // Constructors
    }
}
