/*
 * Holds the fields of one article–glossary link as change-notifying properties derived from
 * SageObjectV1. Each setter stores the value and calls OnPropertyChanged with the property name,
 * but only when the value differs or the inherited IsInitializing flag is set. Initialize resets
 * every property to its default through those setters.
 */
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_ARTGLOSS : SageObjectV1
    {
        private string ar_ref;
        public string AR_Ref
        {
            get { return this.ar_ref; }
            set
            {
                if (this.ar_ref != value || IsInitializing)
                {
                    this.ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        /// <summary>
        /// Unlike the other numeric fields, GL_No is a plain int, so it can never be null and
        /// starts at 0 before any assignment.
        /// </summary>
        private int gl_no;
        public int GL_No
        {
            get { return this.gl_no; }
            set
            {
                if (this.gl_no != value || IsInitializing)
                {
                    this.gl_no = value;
                    OnPropertyChanged("GL_No");
                }
            }
        }
        private short? agl_num;
        public short? AGL_Num
        {
            get { return this.agl_num; }
            set
            {
                if (this.agl_num != value || IsInitializing)
                {
                    this.agl_num = value;
                    OnPropertyChanged("AGL_Num");
                }
            }
        }
        private string cbcreateur;
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (this.cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public override void Initialize()
        {
            this.AR_Ref = string.Empty;
            // GL_No already defaults to 0 as an int field. On an instance whose GL_No was never
            // set, this line raises a notification only if IsInitializing is true. Assigning 0 to
            // an instance whose GL_No was set to 5 notifies in any case.
            this.GL_No = 0;
            this.AGL_Num = (short)0;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
