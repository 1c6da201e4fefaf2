/*
 * Holds a tax amount and a list of TaxSubTotal entries, serialized in that order. Setters store a
 * value and notify only on a real change. Event subscriptions use a lock-free compare-and-swap
 * loop over one shared handler field, which OnPropertyChanged reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyNames = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Groupe d'informations relatif aux éléments de TVA applicables à cette facture. 
    /// Mandatory dans le modèle Ariba et voir ajustement.
    /// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
	public class TaxTotal : INotifyPropertyChanged
    {
		private decimal _taxAmount;
        /// <summary>
        /// Montant total des taxes pour cette facture.
        /// </summary>
		[DataMember(Order = 0)]
		public decimal TaxAmount
		{
			get { return this._taxAmount; }
			set
			{
				// Decimal.Equals compares the numeric value, so 1.0m and 1.00m count as equal.
				// Setting one over the other raises no event and keeps the old stored scale.
				if (Decimal.Equals(this._taxAmount, value)) return;
				this._taxAmount = value;
				this.OnPropertyChanged(PropertyNames.TaxAmount);
			}
		}

		private IList<TaxSubTotal> _taxSubTotal;
        /// <summary>
        /// Sous-total des taxes.
        /// </summary>
		[DataMember(Order = 1)]
		public IList<TaxSubTotal> TaxSubTotal
		{
			get { return this._taxSubTotal; }
			set
			{
				// The same list instance returns early, so items added to or removed from the
				// current list go unreported; only assigning another list object notifies.
				if (object.Equals(this._taxSubTotal, value)) return;
				this._taxSubTotal = value;
				this.OnPropertyChanged(PropertyNames.TaxSubTotal);
			}
		}

		[NonSerialized()]
		private PropertyChangedEventHandler _propertyChanged;
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler handler = this._propertyChanged;
				PropertyChangedEventHandler old_handler;
				do {
					old_handler = handler;
					PropertyChangedEventHandler new_handler = (PropertyChangedEventHandler)Delegate.Combine(old_handler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, new_handler, old_handler);
				} while ((object)handler != (object)old_handler);
			}
			remove {
				PropertyChangedEventHandler handler = this._propertyChanged;
				PropertyChangedEventHandler old_handler;
				do {
					old_handler = handler;
					PropertyChangedEventHandler new_handler = (PropertyChangedEventHandler)Delegate.Remove(old_handler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, new_handler, old_handler);
				} while ((object)handler != (object)old_handler);
			}
		}
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// A local copy guards against the field turning null between the check and the
			// invocation when another thread unsubscribes.
			PropertyChangedEventHandler handler = this._propertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
