/*
 * Holds a tax category as a serializable data contract with three members: an ID string, a decimal
 * Percent and a nested TaxScheme, written in DataMember Order 0 to 2. Each setter stores the value
 * and raises PropertyChanged through NotifyPropertyChanged only when the value really changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class ClassifiedTaxCategory : INotifyPropertyChanged
    {
        #region Members

        #region ID
        string id;
        [DataMember(Order = 0)]
        public string ID
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    id = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(ClassifiedTaxCategory.ID)));
                }
            }
        }
        #endregion

        #region Percent
        decimal percent;
        [DataMember(Order = 1)]
        public decimal Percent
        {
            get { return percent; }
            set
            {
                // Decimal equality ignores scale, so setting 2.10 over a stored 2.1 raises no
                // event and keeps 2.1; no range is checked.
                if (percent != value)
                {
                    percent = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(ClassifiedTaxCategory.Percent)));
                }
            }
        }
        #endregion

        #region TaxScheme
        TaxScheme taxScheme;
        [DataMember(Order = 2)]
        public TaxScheme TaxScheme
        {
            get { return taxScheme; }
            set
            {
                // object.Equals accepts null on either side and uses TaxScheme's own Equals if it
                // overrides it, otherwise it compares references.
                if (!object.Equals(taxScheme, value))
                {
                    taxScheme = value;
                    NotifyPropertyChanged(new PropertyChangedEventArgs(nameof(ClassifiedTaxCategory.TaxScheme)));
                }
            }
        }
        #endregion

        #endregion

        public ClassifiedTaxCategory() : base()
        {
        }

        #region INotifyPropertyChanged Implementation

        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate first stops a handler removed on another thread between the
            // null check and the call from causing a null dereference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }

        #endregion
    }
}
