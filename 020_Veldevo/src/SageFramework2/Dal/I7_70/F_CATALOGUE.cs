/*
 * Holds eight values as a change-notifying object, using the same setter pattern as F_CALENDRIER.
 * Each setter stores its field and calls OnPropertyChanged with the property name only when the
 * value differs or IsInitializing is true. Initialize resets every property through its setter:
 * the integers get 0, the title gets an empty string, and the code and creator get null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;

    /// <summary>
    /// There is no constructor and every field is a string or a nullable struct, so a new instance
    /// starts with all fields null.
    /// </summary>
    internal class F_CATALOGUE : SageObject
    {
        private System.Nullable<System.Int32> cl_no;
        private System.String cl_intitule;
        private System.String cl_code;
        private System.Nullable<System.Int16> cl_stock;
        /// <summary>
        /// Nullable like the other integers, so null and 0 stay distinct for the change test.
        /// </summary>
        private System.Nullable<System.Int32> cl_noparent;
        private System.Nullable<System.Int16> cl_niveau;
        private System.String cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;

        public System.Nullable<System.Int32> CL_No
        {
            set
            {
                // Trace: stored null, new 0 counts as a change because HasValue differs. Stored 3,
                // new 3 does not, unless IsInitializing is true.
                if (!(cl_no.GetValueOrDefault() == value.GetValueOrDefault() & cl_no.HasValue == value.HasValue) || IsInitializing)
                {
                    cl_no = value;


                    base.OnPropertyChanged("CL_No");
                }
            }
            get
            {
                return cl_no;
            }
        }

        public System.String CL_Intitule
        {
            set
            {
                if (cl_intitule != value || IsInitializing)
                {
                    cl_intitule = value;


                    base.OnPropertyChanged("CL_Intitule");
                }
            }
            get
            {
                return cl_intitule;
            }
        }

        public System.String CL_Code
        {
            set
            {
                // Initialize sets CL_Code to null but CL_Intitule to string.Empty. Because !=
                // treats these as different, assigning "" over null here would notify.
                if (cl_code != value || IsInitializing)
                {
                    cl_code = value;


                    base.OnPropertyChanged("CL_Code");
                }
            }
            get
            {
                return cl_code;
            }
        }

        public System.Nullable<System.Int16> CL_Stock
        {
            set
            {
                if (!(cl_stock.GetValueOrDefault() == value.GetValueOrDefault() & cl_stock.HasValue == value.HasValue) || IsInitializing)
                {
                    cl_stock = value;


                    base.OnPropertyChanged("CL_Stock");
                }
            }
            get
            {
                return cl_stock;
            }
        }

        public System.Nullable<System.Int32> CL_NoParent
        {
            set
            {
                if (!(cl_noparent.GetValueOrDefault() == value.GetValueOrDefault() & cl_noparent.HasValue == value.HasValue) || IsInitializing)
                {
                    cl_noparent = value;


                    base.OnPropertyChanged("CL_NoParent");
                }
            }
            get
            {
                return cl_noparent;
            }
        }

        public System.Nullable<System.Int16> CL_Niveau
        {
            set
            {
                if (!(cl_niveau.GetValueOrDefault() == value.GetValueOrDefault() & cl_niveau.HasValue == value.HasValue) || IsInitializing)
                {
                    cl_niveau = value;


                    base.OnPropertyChanged("CL_Niveau");
                }
            }
            get
            {
                return cl_niveau;
            }
        }

        public System.String cbCreateur
        {
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;


                    base.OnPropertyChanged("cbCreateur");
                }
            }
            get
            {
                return cbcreateur;
            }
        }

        public System.Nullable<System.DateTime> cbModification
        {
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;


                    base.OnPropertyChanged("cbModification");
                }
            }
            get
            {
                return cbmodification;
            }
        }
        /// <summary>
        /// On a fresh instance, CL_Code and cbCreateur stay null and notify only while
        /// IsInitializing is true. The other six properties move from null and notify.
        /// </summary>
        public override void Initialize()
        {
            this.CL_No = 0;
            this.CL_Intitule = string.Empty;
            this.CL_Code = null;
            this.CL_Stock = 0;
            this.CL_NoParent = 0;
            this.CL_Niveau = 0;
            this.cbCreateur = null;
            // Same reset value as cbModification in F_CALENDRIER, referenced by its fully
            // qualified name because its namespace is not imported here.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
