/*
 * Holds two nullable shorts, two strings, a nullable decimal and a nullable DateTime, each behind
 * a setter that stores the value and calls OnPropertyChanged with the property's name, skipping an
 * equal value unless IsInitializing is true. Initialize resets all six through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.Attributes;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_ENUMGAMME : SageObjectV1
    {
        public F_ENUMGAMME()
        {
        }

        private short? eg_champ;

        public short? EG_Champ
        {
            get { return eg_champ; }
            set
            {
                if (!IsInitializing && eg_champ == value)
                    return;
                eg_champ = value;
                this.OnPropertyChanged("EG_Champ");
            }
        }

        private short? eg_ligne;

        public short? EG_Ligne
        {
            get { return eg_ligne; }
            set
            {
                if (!IsInitializing && eg_ligne == value)
                    return;
                eg_ligne = value;
                this.OnPropertyChanged("EG_Ligne");
            }
        }

        private string eg_enumere;

        public string EG_Enumere
        {
            get { return eg_enumere; }
            set
            {
                if (!IsInitializing && eg_enumere == value)
                    return;
                eg_enumere = value;
                this.OnPropertyChanged("EG_Enumere");
            }
        }

        /// <summary>
        /// With 2.5 stored, assigning 2.50 outside initialization is skipped because decimal
        /// equality ignores scale, so the field keeps 2.5 and no notification is raised.
        /// </summary>
        private decimal? eg_bornesup;

        public decimal? EG_BorneSup
        {
            get { return eg_bornesup; }
            set
            {
                if (!IsInitializing && eg_bornesup == value)
                    return;
                eg_bornesup = value;
                this.OnPropertyChanged("EG_BorneSup");
            }
        }

        private string cbcreateur;

        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (!IsInitializing && cbcreateur == value)
                    return;
                cbcreateur = value;
                this.OnPropertyChanged("cbCreateur");
            }
        }

        private DateTime? cbmodification;

        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                if (!IsInitializing && cbmodification == value)
                    return;
                cbmodification = value;
                this.OnPropertyChanged("cbModification");
            }
        }

        /// <summary>
        /// EG_Enumere and cbCreateur go back to null, the shorts and EG_BorneSup to 0, and
        /// cbModification to SqlSmallDateTime.MinValue; on a new instance the null strings match
        /// their fields and are skipped outside initialization, while the zeros differ from null
        /// and store and notify.
        /// </summary>
        public override void Initialize()
        {
            this.EG_Champ = 0;

            this.EG_Ligne = 0;

            this.EG_Enumere = null;

            this.EG_BorneSup = 0;

            this.cbCreateur = null;

            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
