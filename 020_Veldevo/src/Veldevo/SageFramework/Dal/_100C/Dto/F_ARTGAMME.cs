/*
 * Holds the fields of one article–range entry as change-notifying properties derived from
 * SageObjectV1. Each setter stores the value and raises OnPropertyChanged with the property name
 * when the value changes or the inherited IsInitializing flag is set. Initialize resets every
 * property through those setters, so a reset is reported field by field like any other assignment.
 */
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_ARTGAMME : SageObjectV1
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
        private int? ag_no;
        public int? AG_No
        {
            get { return this.ag_no; }
            set
            {
                // AG_No is nullable. Assigning 0 to a fresh, never-set instance moves it from null
                // to 0, which compares unequal and raises a notification even when IsInitializing
                // is false.
                if (this.ag_no != value || IsInitializing)
                {
                    this.ag_no = value;
                    OnPropertyChanged("AG_No");
                }
            }
        }
        private string eg_enumere;
        public string EG_Enumere
        {
            get { return this.eg_enumere; }
            set
            {
                if (this.eg_enumere != value || IsInitializing)
                {
                    this.eg_enumere = value;
                    OnPropertyChanged("EG_Enumere");
                }
            }
        }
        private short? ag_type;
        public short? AG_Type
        {
            get { return this.ag_type; }
            set
            {
                if (this.ag_type != value || IsInitializing)
                {
                    this.ag_type = value;
                    OnPropertyChanged("AG_Type");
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

        /// <summary>
        /// AR_Ref starts empty, while EG_Enumere and cbCreateur start null. The numbers start at
        /// zero rather than null, and cbModification starts at SqlSmallDateTime.MinValue.
        /// </summary>
        public override void Initialize()
        {
            this.AR_Ref = string.Empty;
            this.AG_No = 0;
            this.EG_Enumere = null;
            this.AG_Type = (short)0;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
