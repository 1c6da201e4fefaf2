using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyNames = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Regrouper les taxes par catégorie correspondante, par exemple taxes aux
    /// taux normaux, taxes au taux réduits et exempts de taxes, depuis la TVA sur la
    /// balance bancaire jusque dans les frais supplémentaires (tels que la
    /// manutention, cartage, etc…) du cas INVOICE TR&L sous la forme du tableau de
    /// TVA.
    /// Mandatory dans le modèle Ariba (will be change).
    /// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
	public class TaxSubTotal : INotifyPropertyChanged
    {
		/// <summary>
		/// Amounts compare by numeric value, so a value differing only in trailing zeros leaves the
		/// old scale stored and raises nothing.
		/// </summary>
		private decimal _taxableAmount;
        /// <summary>
        /// Contient la somme de TOUTES les lignes taxables de cette facture.
        /// Données requises pour le modèle de BIS – Allow 1 occurrence minimum
        /// lorsque la valeur du montant taxable peut être différente du montant
        /// total facturable au Moyen d’Echange se référant à d’autre cas (par ex.
        /// Taxable = 0 dans le cas INVOICE SA)
        /// </summary>
		[DataMember(Order = 0)]
		public decimal TaxableAmount
		{
			get { return this._taxableAmount; }
			set
			{
				if (Decimal.Equals(this._taxableAmount, value)) return;
				this._taxableAmount = value;
				this.OnPropertyChanged(PropertyNames.TaxableAmount);
			}
		}

		private decimal _taxAmount;
		/// <summary>
		/// The tax AMOUNT is the sum of all the taxes defined in AMOUNT qualifier in the tax group (excluding the AMOUNT line taxes MOA). If present, the tax items specific to the line item are ignored, and only the AMOUNT qualified taxes are taken into account.
		/// </summary>
		[DataMember(Order = 1)]
		public decimal TaxAmount
		{
			get { return this._taxAmount; }
			set
			{
				if (Decimal.Equals(this._taxAmount, value)) return;
				this._taxAmount = value;
				this.OnPropertyChanged(PropertyNames.TaxAmount);
			}
		}

		/// <summary>
		/// TaxCategory has no Equals override, so equality is by reference and any new instance
		/// notifies even with the same content.
		/// </summary>
		private TaxCategory _taxCategory;
		/// <summary>
		/// Identifie la catégorie concernée d’impôt/taxes (champ TAX), et la taxe calculée.
		/// </summary>
		[DataMember(Order = 2)]
		public TaxCategory TaxCategory
		{
			get { return this._taxCategory; }
			set
			{
				// Changes made inside the current category are not relayed; listeners of this
				// subtotal must also subscribe to the category itself.
				if (object.Equals(this._taxCategory, value)) return;
				this._taxCategory = value;
				this.OnPropertyChanged(PropertyNames.TaxCategory);
			}
		}

		/// <summary>
		/// Handlers stay local to the process and are never serialized.
		/// </summary>
		[NonSerialized()]
		private PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Concurrent subscribers cannot overwrite each other because the swap retries when the
		/// field moved.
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
		/// Invoking a snapshot keeps the call valid if the last handler is removed meanwhile.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler handler = this._propertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
