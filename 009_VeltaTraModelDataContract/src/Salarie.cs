using System;

namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;
    using b = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// Model DataContract
    /// Sert à représenter un salarié dans les retours de GET, ou en entrée/sortie de Add/Update
    /// </summary>
    [DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
    public class Salarie : Tiers
    {
        /// <summary>
        /// The constructor is skipped by DataContractSerializer, so TypeTiers.Salarie is preset
        /// only for instances built in code.
        /// </summary>
        public Salarie()
        {
            TypeTiers = TypeTiers.Salarie;
        }

        #region AssuranceCredit

        [DataMember(Order = 1)]
        public new decimal AssuranceCredit
        {
            get { return base.AssuranceCredit; }
            set
            {
                // decimal.Equals compares value only, so 0 and 0.00 are equal and OnPropertyChanged is not
                // called.
                if (decimal.Equals(value, base.AssuranceCredit)) return;

                base.AssuranceCredit = value;
                OnPropertyChanged(b.AssuranceCredit);
            }
        }

        #endregion


    }
}
