/*
 * Holds one record of seven values (a number, four strings, a nullable short and a nullable date)
 * on top of SageObjectV1. Each value sits in a private field and is reached through a property
 * whose setter raises OnPropertyChanged with the property's own name. Initialize resets every
 * property to a default by going through those same setters, so a reset can produce change
 * notifications like any other assignment.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    internal class F_ABOLIGNEINFOS : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        #region generated code
        /// <summary>
        /// Backing fields are read and written only through the matching properties below, so every
        /// change outside this class goes through the notifying setters.
        /// </summary>
        private Int32 al_no;
        private String ac_code;
        private String ac_intitule;
        private Int16? ac_type;
        private String ac_valeur;
        private String cbcreateur;
        private DateTime? cbmodification;

        #region Constructeurs

        #endregion
        #region Accesseurs

        public System.Int32 AL_No
        {
            get
            {
                return this.al_no;
            }
            set
            {
                // A notification is raised only for a real change, unless IsInitializing is set,
                // in which case an equal value is still stored and announced. String != compares
                // contents, so assigning an equal string raises nothing.
                if (this.al_no != value || IsInitializing)
                {
                    this.al_no = value;
                    this.OnPropertyChanged("AL_No");
                }
            }
        }

        public System.String AC_Code
        {
            get
            {
                return this.ac_code;
            }
            set
            {
                if (this.ac_code != value || IsInitializing)
                {
                    this.ac_code = value;
                    this.OnPropertyChanged("AC_Code");
                }
            }
        }

        public System.String AC_Intitule
        {
            get
            {
                return this.ac_intitule;
            }
            set
            {
                if (this.ac_intitule != value || IsInitializing)
                {
                    this.ac_intitule = value;
                    this.OnPropertyChanged("AC_Intitule");
                }
            }
        }

        public System.Int16? AC_Type
        {
            get
            {
                return this.ac_type;
            }
            set
            {
                // Lifted nullable comparison treats null as different from any number, so going
                // from null to 0 counts as a change and raises AC_Type.
                if (this.ac_type != value || IsInitializing)
                {
                    this.ac_type = value;
                    this.OnPropertyChanged("AC_Type");
                }
            }
        }

        public System.String AC_Valeur
        {
            get
            {
                return this.ac_valeur;
            }
            set
            {
                if (this.ac_valeur != value || IsInitializing)
                {
                    this.ac_valeur = value;
                    this.OnPropertyChanged("AC_Valeur");
                }
            }
        }

        public System.String cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        public System.DateTime? cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if (this.cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion

        #region SageObject

        /// <summary>
        /// Resets through the setters rather than the fields, so listeners see each default value
        /// that differs from the current one.
        /// </summary>
        public override void Initialize()
        {
            this.AL_No = (Int32)0;
            this.AC_Code = "";
            this.AC_Intitule = "";
            this.AC_Type = (Int16)0;
            // AC_Code and AC_Intitule start as empty strings, while AC_Valeur and cbCreateur start
            // as null.
            this.AC_Valeur = (String)null;
            this.cbCreateur = (String)null;
            // The date defaults to SqlSmallDateTime.MinValue rather than null.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }

        #endregion

        #endregion
    }
}
