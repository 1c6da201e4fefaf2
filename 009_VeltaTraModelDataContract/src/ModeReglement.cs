/*
 * Carries one payment method from the accounting settings: a short identifier, a title, a code and
 * an EDI code. Each setter skips values equal to the stored one; otherwise it stores the value and
 * raises PropertyChanged with the event-args object from PropertyNames.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Mode de règlement (paramètre de la comptabilité).
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class ModeReglement : INotifyPropertyChanged
    {
        /// <summary>
        /// Id is a short, so it holds values from -32768 to 32767. Equals in its setter boxes both
        /// sides as short and compares them numerically.
        /// </summary>
        private short id;
        private string intitule;
        private string code;
        private string codeEDI;

        [DataMember(Order = 0)]
        public short Id
        {
            get { return this.id; }
            set
            {
                if (Equals(this.id, value)) return;
                this.id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return this.intitule; }
            set
            {
                if (string.Equals(this.intitule, value, StringComparison.Ordinal)) return;
                this.intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
            }
        }

        [DataMember(Order = 2)]
        public string Code
        {
            get { return this.code; }
            set
            {
                if (string.Equals(this.code, value, StringComparison.Ordinal)) return;
                this.code = value;
                OnPropertyChanged(PropertyNames.Code);
            }
        }

        [DataMember(Order = 3)]
        public string CodeEDI
        {
            get { return this.codeEDI; }
            set
            {
                // CodeEDI and Code are compared ordinally and separately. Changing one never
                // raises a notification for the other.
                if (string.Equals(this.codeEDI, value, StringComparison.Ordinal)) return;
                this.codeEDI = value;
                OnPropertyChanged(PropertyNames.CodeEDI);
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Each setter raises through this one method synchronously, so handlers run before the
            // setter returns.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
