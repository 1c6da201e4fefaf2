using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyNames = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Identifie la catégorie concernée d’impôt/taxes (champ TAX), et la taxe calculée.
    /// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
	public class TaxCategory : INotifyPropertyChanged
    {
		/// <summary>
		/// String setters treat null and empty as different values, so switching between them
		/// raises a notification.
		/// </summary>
		private string _id;
        /// <summary>
        /// ID des taxes (exprimées en tant que code à partir d'une liste déterminée dans les listes de code UNCL 5153).
        /// </summary>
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

		private decimal _percent;
		/// <summary>
		/// Le taux d’impôt appliqué, si un taux uniforme s’applique à toutes les taxes de la catégorie d’impôt excluant le cas où toutes le taxes sont soumises à un montant forfaitaire.
		/// </summary>
		[DataMember(Order = 1)]
		public decimal Percent
		{
			get { return this._percent; }
			set
			{
				if (Decimal.Equals(this._percent, value)) return;
				this._percent = value;
				this.OnPropertyChanged(PropertyNames.Percent);
			}
		}

		/// <summary>
		/// object.Equals falls back to reference equality here because TaxScheme does not override
		/// Equals, so an equal but distinct scheme instance still replaces the old one and
		/// notifies.
		/// </summary>
		private TaxScheme _taxScheme;
        /// <summary>
        /// La catégorie d’impôts (exprimée en tant que code à partir d'une liste déterminée dans les listes de code UNCL 5153). Toutes les taxes d’une même ligne appartiennent à la même catégorie (TAX_CATEGORY).
        /// </summary>
		[DataMember(Order = 2)]
		public TaxScheme TaxScheme
		{
			get { return this._taxScheme; }
			set
			{
				if (object.Equals(this._taxScheme, value)) return;
				this._taxScheme = value;
				this.OnPropertyChanged(PropertyNames.TaxScheme);
			}
		}

		/// <summary>
		/// Not serialized; handlers must be reattached after deserialization.
		/// </summary>
		[NonSerialized()]
		private PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Compare-and-swap loop, retried until no other thread changed the handler list in
		/// between.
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
		/// Snapshot the handler so a concurrent removal cannot cause a null call.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler handler = this._propertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
