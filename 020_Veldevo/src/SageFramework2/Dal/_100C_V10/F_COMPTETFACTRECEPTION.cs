/*
 * Holds one record of ten string, number, date and Guid values as a change-notifying object. Each
 * private field backs one property, and the property's setter stores the value and raises
 * OnPropertyChanged with that property's name. The setters notify only when the value actually
 * changes, unless the inherited IsInitializing flag is set, in which case every assignment
 * notifies. Initialize resets all ten properties through those setters, so listeners see each
 * reset value.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// The class is not partial and defines neither IsInitializing nor OnPropertyChanged, so both
    /// come from SageObject, along with the virtual Initialize overridden below.
    /// </summary>
    internal class F_COMPTETFACTRECEPTION : SageObject
    {
        #region Fields

        /// <summary>
        /// These fields are null until Initialize runs, and only the property setters below write
        /// them, so every change passes through notification.
        /// </summary>
        string ct_num;

        int? cfar_no;

        short? cfar_coderoutagetype;

        string cfar_coderoutageval;

        string cfar_coderoutageintitule;

        short? cfar_actif;

        string cbcreateur;

        DateTime? cbmodification;

        DateTime? cbcreation;

        Guid? cbcreationuser;

        #endregion

        #region Properties

        public string CT_Num
        {
            get
            {
                return this.ct_num;
            }
            set
            {
                // String inequality compares contents, so assigning equal text raises nothing.
                // While IsInitializing is true, the notification is raised even for an unchanged
                // value.
                if (this.ct_num != value || IsInitializing)
                {
                    this.ct_num = value;
                    // The compiler does not check this literal, so it must be updated by hand if
                    // the property is renamed.
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        public int? CFAR_No
        {
            get
            {
                return this.cfar_no;
            }
            set
            {
                // The comparison on nullable values is lifted, so null and 0 count as different.
                // Setting 0 over a null field notifies, but setting 0 over 0 does not.
                if (this.cfar_no != value || IsInitializing)
                {
                    this.cfar_no = value;
                    OnPropertyChanged("CFAR_No");
                }
            }
        }

        public short? CFAR_CodeRoutageType
        {
            get
            {
                return this.cfar_coderoutagetype;
            }
            set
            {
                if (this.cfar_coderoutagetype != value || IsInitializing)
                {
                    this.cfar_coderoutagetype = value;
                    OnPropertyChanged("CFAR_CodeRoutageType");
                }
            }
        }

        public string CFAR_CodeRoutageVal
        {
            get
            {
                return this.cfar_coderoutageval;
            }
            set
            {
                if (this.cfar_coderoutageval != value || IsInitializing)
                {
                    this.cfar_coderoutageval = value;
                    OnPropertyChanged("CFAR_CodeRoutageVal");
                }
            }
        }

        public string CFAR_CodeRoutageIntitule
        {
            get
            {
                return this.cfar_coderoutageintitule;
            }
            set
            {
                if (this.cfar_coderoutageintitule != value || IsInitializing)
                {
                    this.cfar_coderoutageintitule = value;
                    OnPropertyChanged("CFAR_CodeRoutageIntitule");
                }
            }
        }

        public short? CFAR_Actif
        {
            get
            {
                return this.cfar_actif;
            }
            set
            {
                if (this.cfar_actif != value || IsInitializing)
                {
                    this.cfar_actif = value;
                    OnPropertyChanged("CFAR_Actif");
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
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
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
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public DateTime? cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if (this.cbcreation != value || IsInitializing)
                {
                    this.cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        public Guid? cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                if (this.cbcreationuser != value || IsInitializing)
                {
                    this.cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// The defaults are assigned through the properties rather than the fields, so each reset
        /// runs the setter and its notification. CFAR_No, CFAR_CodeRoutageType and CFAR_Actif
        /// become 0, and CT_Num becomes empty text.
        /// </summary>
        public override void Initialize()
        {
            this.CT_Num = string.Empty;

            this.CFAR_No = 0;

            this.CFAR_CodeRoutageType = 0;

            // Unlike CT_Num, these text values reset to null rather than empty, so code that reads
            // them after Initialize must handle null.
            this.CFAR_CodeRoutageVal = null;

            this.CFAR_CodeRoutageIntitule = null;

            this.CFAR_Actif = 0;

            this.cbCreateur = null;

            // The two dates take SqlDateTime.MinValue rather than null, so HasValue on them is
            // true after Initialize even though no real date was set.
            this.cbModification = SqlDateTime.MinValue;

            this.cbCreation = SqlDateTime.MinValue;

            // The creation user resets to null, so it stays without a value after Initialize,
            // unlike the two dates.
            this.cbCreationUser = null;
        }

        #endregion
    }
}
