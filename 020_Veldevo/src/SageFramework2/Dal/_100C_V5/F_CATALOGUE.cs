/*
 * Holds one catalogue row: a number, title, code, a short stock value, a parent number and a short
 * level, plus the same four audit columns as the calendar row. Each property stores into its
 * nullable field and calls OnPropertyChanged with its own name, but only when the value changes or
 * IsInitializing is set. Initialize resets all ten properties through those setters.
 */
using System;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C_V5
{

    internal class F_CATALOGUE : SageObject
    {
        #region Fields

        private int? cl_no;
        private string cl_intitule;
        private string cl_code;
        private short? cl_stock;
        /// <summary>
        /// Parent number and level are stored as given. The setters do not link them to CL_No, to
        /// each other, or to any other row.
        /// </summary>
        private int? cl_noparent;
        private short? cl_niveau;
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;

        #endregion


        #region Public Properties

        /// <summary>
        /// Lifted int? comparison: moving between null and 0 notifies, while assigning the value
        /// already held does not unless IsInitializing is set.
        /// </summary>
        public int? CL_No
        {
            get
            {
                return cl_no;
            }
            set
            {
                if (cl_no != value || IsInitializing)
                {
                    cl_no = value;
                    OnPropertyChanged("CL_No");
                }
            }
        }
        public string CL_Intitule
        {
            get
            {
                return cl_intitule;
            }
            set
            {
                if (cl_intitule != value || IsInitializing)
                {
                    cl_intitule = value;
                    OnPropertyChanged("CL_Intitule");
                }
            }
        }
        /// <summary>
        /// String comparison is by content, so assigning an equal code string raises nothing
        /// outside IsInitializing.
        /// </summary>
        public string CL_Code
        {
            get
            {
                return cl_code;
            }
            set
            {
                if (cl_code != value || IsInitializing)
                {
                    cl_code = value;
                    OnPropertyChanged("CL_Code");
                }
            }
        }
        public short? CL_Stock
        {
            get
            {
                return cl_stock;
            }
            set
            {
                if (cl_stock != value || IsInitializing)
                {
                    cl_stock = value;
                    OnPropertyChanged("CL_Stock");
                }
            }
        }
        public int? CL_NoParent
        {
            get
            {
                return cl_noparent;
            }
            set
            {
                if (cl_noparent != value || IsInitializing)
                {
                    cl_noparent = value;
                    OnPropertyChanged("CL_NoParent");
                }
            }
        }
        public short? CL_Niveau
        {
            get
            {
                return cl_niveau;
            }
            set
            {
                if (cl_niveau != value || IsInitializing)
                {
                    cl_niveau = value;
                    OnPropertyChanged("CL_Niveau");
                }
            }
        }
        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        public DateTime? cbCreation
        {
            get
            {
                return cbcreation;
            }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        public Guid? cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Assigns through the setters like the calendar reset. CL_Intitule starts as "" but
        /// CL_Code as null, and CL_NoParent and CL_Niveau start at 0 rather than null, so code
        /// testing a fresh row must allow for each of these defaults.
        /// </summary>
        public override void Initialize()
        {
            CL_No = 0;
            CL_Intitule = string.Empty;
            // Code is the only identifying string left null; a reset row therefore has a title of
            // "" and no code.
            CL_Code = null;
            CL_Stock = 0;
            CL_NoParent = 0;
            CL_Niveau = 0;
            cbCreateur = null;
            // Audit dates start at the Veldevo SqlDateTime.MinValue, matching the calendar record.
            cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            cbCreationUser = null;
        }

        #endregion
    }
}
