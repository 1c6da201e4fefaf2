/*
 * Holds a nullable short, two strings and a nullable DateTime behind setters that store a value
 * and call OnPropertyChanged with the property's name, skipping unchanged values unless
 * IsInitializing is true. Initialize resets all four through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.Attributes;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_ENUMSTATART : SageObjectV1
    {
        public F_ENUMSTATART()
        {
        }

        private short? sa_champ;

        public short? SA_Champ
        {
            get { return sa_champ; }
            set
            {
                if (!IsInitializing && sa_champ == value)
                    return;
                sa_champ = value;
                this.OnPropertyChanged("SA_Champ");
            }
        }

        private string sa_enumere;

        public string SA_Enumere
        {
            get { return sa_enumere; }
            set
            {
                if (!IsInitializing && sa_enumere == value)
                    return;
                sa_enumere = value;
                this.OnPropertyChanged("SA_Enumere");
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

        public override void Initialize()
        {
            this.SA_Champ = 0;

            // SA_Enumere is reset to string.Empty, not null as cbCreateur is, so after Initialize
            // it is non-null; on a new instance null == string.Empty is false, so this assignment
            // stores and notifies even outside initialization.
            this.SA_Enumere = string.Empty;

            this.cbCreateur = null;

            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
