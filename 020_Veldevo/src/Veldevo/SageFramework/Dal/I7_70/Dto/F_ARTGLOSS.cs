/*
 * Holds a record's fields (AR_Ref, GL_No, AGL_Num, cbCreateur and cbModification) and raises
 * OnPropertyChanged whenever a setter stores a different value, or any value while IsInitializing
 * is true. Initialize resets every property through the setters, so a reset goes through the same
 * check.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    using System;
    using Veldevo.SageFramework.Dal.Common;

    internal class F_ARTGLOSS : SageObjectV1
    {
        #region Members

        private string ar_ref;
        /// <summary>
        /// Unlike the nullable numeric fields in this file, gl_no is a plain int. It can never be
        /// null and starts at 0.
        /// </summary>
        private int gl_no;
        private short? agl_num;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Properties

        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// Because GL_No is a non-nullable int, assigning null is a compile error, and the != check
        /// is a plain integer comparison.
        /// </summary>
        public int GL_No
        {
            get { return gl_no; }
            set
            {
                if (gl_no != value || IsInitializing)
                {
                    gl_no = value;
                    OnPropertyChanged("GL_No");
                }
            }
        }

        /// <summary>
        /// For short?, null and 0 count as different, so writing 0 over a null raises "AGL_Num".
        /// </summary>
        public short? AGL_Num
        {
            get { return agl_num; }
            set
            {
                if (agl_num != value || IsInitializing)
                {
                    agl_num = value;
                    OnPropertyChanged("AGL_Num");
                }
            }
        }

        public string cbCreateur
        {
            get { return cbcreateur; }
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
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets AR_Ref to string.Empty, the two numbers to 0, cbCreateur to null and cbModification
        /// to SqlSmallDateTime.MinValue, each through its setter.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            GL_No = 0;
            AGL_Num = (short)0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
