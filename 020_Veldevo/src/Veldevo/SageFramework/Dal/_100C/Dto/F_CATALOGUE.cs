/*
 * Carries one record's eight values as properties over private fields, using the same rule as the
 * other records: a setter writes and calls OnPropertyChanged only on a changed value or while
 * IsInitializing is true. Initialize resets all eight through their setters. CL_Intitule becomes
 * an empty string, while the other strings become null, the nullable numbers 0 and cbModification
 * Common.SqlSmallDateTime.MinValue.
 */
using System;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_CATALOGUE : Common.SageObjectV1
    {
        #region Membres Privées

        /// <summary>
        /// cl_no is nullable, but Initialize gives it 0, so null appears only if it is assigned
        /// explicitly.
        /// </summary>
        private int? cl_no;
        private string cl_intitule;
        private string cl_code;
        private short? cl_stock;
        private int? cl_noparent;
        private short? cl_niveau;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion Membres Privées

        public int? CL_No
        {
            get => cl_no;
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
            get => cl_intitule;
            set
            {
                if (cl_intitule != value || IsInitializing)
                {
                    cl_intitule = value;
                    OnPropertyChanged("CL_Intitule");
                }
            }
        }

        public string CL_Code
        {
            get => cl_code;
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
            get => cl_stock;
            set
            {
                // Example: cl_stock null, value 0 gives null != 0, which is true, so the field is
                // stored and CL_Stock notified; a second 0 is ignored unless IsInitializing is
                // true.
                if (cl_stock != value || IsInitializing)
                {
                    cl_stock = value;
                    OnPropertyChanged("CL_Stock");
                }
            }
        }

        public int? CL_NoParent
        {
            get => cl_noparent;
            set
            {
                // No check ties CL_NoParent to CL_No or to CL_Niveau; each value is stored on its
                // own.
                if (cl_noparent != value || IsInitializing)
                {
                    cl_noparent = value;
                    OnPropertyChanged("CL_NoParent");
                }
            }
        }

        public short? CL_Niveau
        {
            get => cl_niveau;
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
            get => cbcreateur;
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
            get => cbmodification;
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public override void Initialize()
        {
            CL_No = 0;
            // CL_Intitule resets to "" while CL_Code resets to null, so code reading them after
            // Initialize must handle both empty forms.
            CL_Intitule = string.Empty;
            CL_Code = null;
            CL_Stock = 0;
            CL_NoParent = 0;
            CL_Niveau = 0;
            cbCreateur = null;
            // Setting a DateTime? property to a plain DateTime wraps it, so cbModification has a
            // value after the reset.
            cbModification = Common.SqlSmallDateTime.MinValue;
        }
    }
}
