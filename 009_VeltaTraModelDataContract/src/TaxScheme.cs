using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyNames = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// La catégorie de l’impôt/taxe exprimée en tant que Code à partir d’une liste définie par le code UNCL 7161 (tels que TVA, TAX, CST, GST). Pour les taxes de vente aux Etats-Unis d’Amériques, la valeur est égale à GST. 
    /// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
	public class TaxScheme : INotifyPropertyChanged
    {
		/// <summary>
		/// The only data member; it is compared ordinally, so only an exact character change raises
		/// a notification.
		/// </summary>
		private string _id;
		[DataMember(Order = 0)]
		public string ID
		{
			get { return this._id; }
			set
			{
				if (string.Equals(this._id, value, StringComparison.Ordinal)) return;
				this._id = value;
				this.OnPropertyChanged(PropertyNames.ID);
			}
		}

		/// <summary>
		/// Subscribers are never serialized with the scheme.
		/// </summary>
		[NonSerialized()]
		private PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Lock-free add and remove via Interlocked.CompareExchange, retrying on contention.
		/// </summary>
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
		/// <summary>
		/// Handlers run synchronously on the thread that set the property.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler handler = this._propertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
