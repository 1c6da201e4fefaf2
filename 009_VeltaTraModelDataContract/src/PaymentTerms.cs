/*
 * Wraps a list of AllowanceCharge items as a serialized contract member and notifies listeners
 * when the list reference is replaced. The setter, the lock-free event accessors and
 * OnPropertyChanged all share the one handler field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyNames = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Groupe d’informations permettant d'informer sur les éventuelles
    /// réductions, majorations ou taxes s’appliquant au paiement tel qu’il
    /// faut les effectuer sous 2 ou 3 semaines avec un court délai par
    /// exemple.
    /// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
	public class PaymentTerms : INotifyPropertyChanged
    {
		private IList<AllowanceCharge> _allowanceCharge;
        /// <summary>
        /// Allowances that have to be paid
        /// </summary>
		[DataMember(Order = 0)]
		public IList<AllowanceCharge> AllowanceCharge
		{
			get { return this._allowanceCharge; }
			set
			{
				// object.Equals is true for the same instance, so adding or removing items in the
				// current list raises nothing. Only assigning another list object or null
				// notifies, unless that list's own Equals reports it equal.
				if (object.Equals(this._allowanceCharge, value)) return;
				this._allowanceCharge = value;
				this.OnPropertyChanged(PropertyNames.AllowanceCharge);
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
					// Delegate.Remove leaves the delegate unchanged when value was never
					// subscribed, and it yields null once the last handler goes. The loop retries
					// if another thread changed the field meanwhile.
					PropertyChangedEventHandler new_handler = (PropertyChangedEventHandler)Delegate.Remove(old_handler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, new_handler, old_handler);
				} while ((object)handler != (object)old_handler);
			}
		}
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// The field is copied to a local first, so a concurrent removal that nulls it between
			// the check and the call cannot cause a null dereference.
			PropertyChangedEventHandler handler = this._propertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
