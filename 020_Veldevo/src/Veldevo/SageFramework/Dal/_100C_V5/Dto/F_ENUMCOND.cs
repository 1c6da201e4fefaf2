/*
 * Carries eight columns as change-notifying properties on SageObjectV1 and also exposes them
 * through IF_EnumCond. Each setter stores the value and calls OnPropertyChanged only when it
 * differs, or unconditionally while IsInitializing is set. Initialize pushes defaults through
 * those setters, so a reset is reported the same way as any other assignment.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Because it implements IF_EnumCond, callers can work with this record through that interface
    /// instead of the internal type.
    /// </summary>
    internal class F_ENUMCOND : SageObjectV1, IF_EnumCond
    {
        private short? ec_champ;
        private string ec_enumere;
        private decimal? ec_quantite;
        private string ec_edicode;
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;

        public short? EC_Champ
        {
            get { return ec_champ; }
            set
            {
                // With short? values, a stored null and an assigned null compare equal, so nothing
                // is written. Null against 0 counts as a change.
                if (ec_champ != value || IsInitializing)
                {
                    ec_champ = value;
                    OnPropertyChanged("EC_Champ");
                }
            }
        }
        public string EC_Enumere
        {
            get { return ec_enumere; }
            set
            {
                if (ec_enumere != value || IsInitializing)
                {
                    ec_enumere = value;
                    OnPropertyChanged("EC_Enumere");
                }
            }
        }
        public decimal? EC_Quantite
        {
            get { return ec_quantite; }
            set
            {
                // Decimal equality ignores scale. Assigning 2.50m over 2.5m is no change, so the
                // stored 2.5m stays.
                if (ec_quantite != value || IsInitializing)
                {
                    ec_quantite = value;
                    OnPropertyChanged("EC_Quantite");
                }
            }
        }
        public string EC_EdiCode
        {
            get { return ec_edicode; }
            set
            {
                // The comparison is by string contents, so null and an empty string count as
                // different values and swapping them notifies.
                if (ec_edicode != value || IsInitializing)
                {
                    ec_edicode = value;
                    OnPropertyChanged("EC_EdiCode");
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
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Each property is reset through its setter, so OnPropertyChanged runs once for each
        /// property whose value actually changes. While IsInitializing is true it runs for all
        /// eight. EC_Champ and EC_Quantite end at 0, not null.
        /// </summary>
        public override void Initialize()
        {
            EC_Champ = default(short);
            EC_Enumere = default(string);
            EC_Quantite = default(decimal);
            EC_EdiCode = default(string);
            cbCreateur = default(string);
            // The timestamps take SqlDateTime.MinValue, while cbCreateur and cbCreationUser are
            // reset to null.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = default(Guid?);
        }
    }
}
