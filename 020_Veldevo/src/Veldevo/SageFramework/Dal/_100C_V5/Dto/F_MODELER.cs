/*
 * Wraps a number, a text value and four audit values as change-notifying properties on
 * SageObjectV1. Each setter stores a value and raises OnPropertyChanged only when it differs from
 * the stored field or IsInitializing is set. Initialize writes defaults back through those same
 * setters.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    internal class F_MODELER : SageObjectV1
    {
        private int mr_no;

        private string mr_intitule;

        private string cbcreateur;

        private DateTime? cbmodification;

        private DateTime? cbcreation;

        private Guid? cbcreationuser;

        public int MR_No
        {
            get
            {
                return mr_no;
            }
            set
            {
                // MR_No is a plain int, so assigning its current value is a no-op outside
                // initialization.
                if (mr_no != value || IsInitializing)
                {
                    mr_no = value;
                    OnPropertyChanged("MR_No");
                }
            }
        }

        public string MR_Intitule
        {
            get
            {
                return mr_intitule;
            }
            set
            {
                // Strings compare by content; null and an empty string are distinct here, so
                // switching between them notifies.
                if (mr_intitule != value || IsInitializing)
                {
                    mr_intitule = value;
                    OnPropertyChanged("MR_Intitule");
                }
            }
        }

        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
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
            get
            {
                return cbmodification;
            }
            set
            {
                var oldValue = cbmodification;
                var newValue = value;
                // A change means one side is null and the other is not, or two different dates.
                // Equal values notify only while IsInitializing is true.
                if ((((oldValue.HasValue != newValue.HasValue)
                            || (oldValue.HasValue
                                && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))
                            || IsInitializing) == true)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public DateTime? cbCreation
        {
            get
            {
                return cbcreation;
            }
            set
            {
                var oldValue = cbcreation;
                var newValue = value;
                if ((((oldValue.HasValue != newValue.HasValue)
                            || (oldValue.HasValue
                                && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))
                            || IsInitializing) == true)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        public Guid? cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }
            set
            {
                var oldValue = cbcreationuser;
                var newValue = value;
                // Same rule for the Guid: null versus any Guid, including Guid.Empty, counts as a
                // change.
                if ((((oldValue.HasValue != newValue.HasValue)
                            || (oldValue.HasValue
                                && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))
                            || IsInitializing) == true)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Resets all six properties through the setters. On an object still at CLR defaults,
        /// MR_No, MR_Intitule, cbCreateur and cbCreationUser already hold these values and raise
        /// nothing unless IsInitializing is true. The two dates move from null to
        /// SqlDateTime.MinValue and notify.
        /// </summary>
        public override void Initialize()
        {
            MR_No = 0;
            MR_Intitule = null;
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = default(Guid?);
        }
    }
}
