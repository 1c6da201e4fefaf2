/*
 * Holds one record with a nullable Int32 GL_No, an Int16 GL_Domaine, three strings, two period
 * dates and the cbCreateur and cbModification values. Each sits behind a setter that stores the
 * value and raises OnPropertyChanged only on a change or while the inherited IsInitializing flag
 * is set. Initialize leaves every string null rather than string.Empty and fills all three dates
 * with the same SqlSmallDateTime.MinValue value, so no date stays null after a reset.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_GLOSSAIRE : SageObjectV1
    {
        #region Fields
        private Int32? gl_no;
        private Int16? gl_domaine;
        private String gl_intitule;
        private String gl_raccourci;
        private DateTime? gl_periodedeb;
        private DateTime? gl_periodefin;
        private String gl_text;
        private String cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Properties
        /// <summary>
        /// GL_No is Int32? while GL_Domaine is Int16?, so the two accept different ranges.
        /// </summary>
        public Int32? GL_No
        {
            get
            {
                return gl_no;
            }

            set
            {
                if (gl_no != value || IsInitializing)
                {
                    this.gl_no = value;
                    this.OnPropertyChanged("GL_No");
                }
            }
        }

        public Int16? GL_Domaine
        {
            get
            {
                return gl_domaine;
            }

            set
            {
                if (gl_domaine != value || IsInitializing)
                {
                    this.gl_domaine = value;
                    this.OnPropertyChanged("GL_Domaine");
                }
            }
        }

        public String GL_Intitule
        {
            get
            {
                return gl_intitule;
            }

            set
            {
                if (gl_intitule != value || IsInitializing)
                {
                    this.gl_intitule = value;
                    this.OnPropertyChanged("GL_Intitule");
                }
            }
        }

        public String GL_Raccourci
        {
            get
            {
                return gl_raccourci;
            }

            set
            {
                if (gl_raccourci != value || IsInitializing)
                {
                    this.gl_raccourci = value;
                    this.OnPropertyChanged("GL_Raccourci");
                }
            }
        }

        public DateTime? GL_PeriodeDeb
        {
            get
            {
                return gl_periodedeb;
            }

            set
            {
                // There is no ordering check against GL_PeriodeFin: a start later than the end is
                // stored as given.
                if (gl_periodedeb != value || IsInitializing)
                {
                    this.gl_periodedeb = value;
                    this.OnPropertyChanged("GL_PeriodeDeb");
                }
            }
        }

        public DateTime? GL_PeriodeFin
        {
            get
            {
                return gl_periodefin;
            }

            set
            {
                if (gl_periodefin != value || IsInitializing)
                {
                    this.gl_periodefin = value;
                    this.OnPropertyChanged("GL_PeriodeFin");
                }
            }
        }

        public String GL_Text
        {
            get
            {
                return gl_text;
            }

            set
            {
                // No length limit is applied here, and null and string.Empty count as different
                // values, so switching between them notifies.
                if (gl_text != value || IsInitializing)
                {
                    this.gl_text = value;
                    this.OnPropertyChanged("GL_Text");
                }
            }
        }

        public String cbCreateur
        {
            get
            {
                // Returns the field in both branches, storing null into it again when it is unset.
                return (this.cbcreateur == null) ? this.cbcreateur = null : this.cbcreateur;
            }

            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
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
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Each setter compares before storing. On a fresh instance GL_No and GL_Domaine move from
        /// null to 0 and notify, while the three strings and cbCreateur already hold null and raise
        /// nothing unless IsInitializing is set.
        /// </summary>
        public override void Initialize()
        {
            this.GL_No = 0;
            this.GL_Domaine = (Int16)0;
            this.GL_Intitule = null;
            this.GL_Raccourci = null;
            // Both period bounds get the same value, so after Initialize GL_PeriodeDeb equals
            // GL_PeriodeFin.
            this.GL_PeriodeDeb = (DateTime)(SqlSmallDateTime.MinValue);
            this.GL_PeriodeFin = (DateTime)(SqlSmallDateTime.MinValue);
            this.GL_Text = null;
            this.cbCreateur = null;
            // cbModification ends non-null like the period dates, holding the converted
            // SqlSmallDateTime.MinValue.
            this.cbModification = (DateTime)(SqlSmallDateTime.MinValue);
        }
        #endregion
    }
}
