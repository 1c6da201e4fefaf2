/*
 * Holds a number, a text and two further values for one record, each behind a property that stores
 * a new value and raises OnPropertyChanged by property name. A setter runs only when the value
 * differs or when IsInitializing is true. Initialize resets N_Statistique to zero and both strings
 * to null through those setters.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal.I7_70
{
    internal class F_ENUMSTAT : SageObject
    {
        #region Fields

        private Int16? n_statistique;
        private String es_intitule;
        private String cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Properties

        public Int16? N_Statistique
        {
            get{ return n_statistique; }
            set
            {
                // Both sides are compared as int?, so null against 0 counts as a change and two
                // nulls count as equal.
                if ((int?)n_statistique != (int?)value || IsInitializing)
                {
                    n_statistique = value;
                    OnPropertyChanged("N_Statistique");
                }
            }
        }

        public String ES_Intitule
        {
            get{ return es_intitule; }
            set
            {
                // Strings are compared by content, so assigning an equal string held by another
                // instance raises no notice.
                if ((es_intitule != value) || IsInitializing)
                {
                    es_intitule = value;
                    OnPropertyChanged("ES_Intitule");
                }
            }
        }
        public String cbCreateur
        {
            get{ return cbcreateur; }
            set
            {
                if ((cbcreateur != value) || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public DateTime? cbModification
        {
            get{ return cbmodification; }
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
        /// Initializes all properties to their default values.
        /// </summary>
        public override void Initialize()
        {
            // Going through the setter means a property that already holds 0 raises nothing here
            // unless IsInitializing is true.
            N_Statistique = (Int16)0;
            ES_Intitule = null;
            cbCreateur = null;
            // The modification date resets to the smalldatetime minimum so that the value stays
            // within the range of the smalldatetime column.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
