/*
 * Holds a journal movement record as a change-notifying object. Each property keeps a private
 * field, and its setter stores the new value and calls OnPropertyChanged with the property's name.
 * Initialize assigns the defaults through these same setters, so the defaults go through the same
 * comparison and notification.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I8_01
{
    /// <summary>
    /// Mouvements de journaux
    /// </summary>
    internal class F_JMOUV : SageObject
    {
        string jo_num;
        public string JO_Num
        {
            get 
            { 
                return this.jo_num; 
            }
            set 
            {
                // The value is written only when it differs from the stored one, unless
                // IsInitializing is true, which forces both the write and the notice. For nullable
                // shorts the comparison is lifted, so null against 0 counts as a change and raises
                // a notice.
                if ((this.jo_num != value) || IsInitializing)
                {
                    this.jo_num = value;
                    this.OnPropertyChanged("JO_Num");
                }
            }
        }
        DateTime jm_date;
        public DateTime JM_Date
        {
            get 
            { 
                return this.jm_date; 
            }
            set 
            {
                if ((this.jm_date != value) || IsInitializing)
                {
                    this.jm_date = value;
                    this.OnPropertyChanged("JM_Date");
                }
            }
        }
        short? jm_cloture;
        public short? JM_Cloture
        {
            get 
            { 
                return this.jm_cloture; 
            }
            set 
            {
                if ((this.jm_cloture != value) || IsInitializing)
                {
                    this.jm_cloture = value;
                    this.OnPropertyChanged("JM_Cloture");
                }
            }
        }
        short? jm_impression;
        public short? JM_Impression
        {
            get 
            { 
                return this.jm_impression; 
            }
            set 
            {
                if ((this.jm_impression != value) || IsInitializing)
                {
                    this.jm_impression = value;
                    this.OnPropertyChanged("JM_Impression");
                }
            }
        }
        string cbcreateur;
        public string cbCreateur
        {
            get 
            { 
                return this.cbcreateur; 
            }
            set 
            {
                if ((this.cbcreateur != value) || IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        DateTime? cbmodification;
        public DateTime? cbModification
        {
            get 
            { 
                return this.cbmodification; 
            }
            set 
            {
                if ((this.cbmodification != value) || IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Affecter les valeurs par défaut aux propriétés de la classe
        /// </summary>
        public override void Initialize()
        {
            this.JO_Num = string.Empty;
            // The date default is SqlSmallDateTime.MinValue rather than DateTime.MinValue.
            this.JM_Date = SqlSmallDateTime.MinValue;
            this.JM_Cloture = 0;
            this.JM_Impression = 0;
            // The creator is reset to null, while JO_Num is reset to an empty string.
            this.cbCreateur = null;
            // The cast makes the default a concrete date rather than null, so a freshly
            // initialized object always has a modification value.
            this.cbModification = (DateTime?)SqlSmallDateTime.MinValue;
        }
    }
}
