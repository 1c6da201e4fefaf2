using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyNames = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Taxe sur les prestations de services ou les fournitures de biens.
    /// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
	public class TaxableAmount : INotifyPropertyChanged
    {
		/// <summary>
		/// The setter raises PropertyChanged only when the code actually changes, compared
		/// ordinally, so case or culture differences count as a change and setting the same value
		/// twice raises nothing.
		/// </summary>
		private string _codeTaxe;
        /// <summary>
        /// Le code des taxes dues sur le montant imposable, exprimé en tant que code à partir d'une liste déterminée dans les listes de code UNCL 5153.
        /// Données requises pour le modèle de BIS – Allow 1 occurrence minimum, même si le montant est zéro ou si le code de devise ne s’applique pas.
        /// </summary>
		[DataMember(Order = 0)]
		public string CodeTaxe
		{
			get { return this._codeTaxe; }
			set
			{
				if (string.Equals(this._codeTaxe, value, StringComparison.Ordinal)) return;
				this._codeTaxe = value;
				// Cached event-args instances are reused, so handlers must not keep state on the
				// arguments.
				this.OnPropertyChanged(PropertyNames.CodeTaxe);
			}
		}

		/// <summary>
		/// Decimal.Equals compares numeric value, so 1.0 and 1.00 count as equal and assigning one
		/// over the other raises no notification, even though the stored scale stays the old one.
		/// </summary>
		private decimal _montantEscompte;
        /// <summary>
        /// Escompte autorisé
        /// Montant de l’escompte, total sur une ligne de code de la catégorie de taxe
        /// Données requises pour le modèle de BIS – Allow 1 occurrence minimum, même si le montant est zéro ou si le code de devise ne s’applique pas.
        /// </summary>
		[DataMember(Order = 1)]
		public decimal MontantEscompte
		{
			get { return this._montantEscompte; }
			set
			{
				if (Decimal.Equals(this._montantEscompte, value)) return;
				this._montantEscompte = value;
				this.OnPropertyChanged(PropertyNames.MontantEscompte);
			}
		}

		private decimal _montantTaxe;
        /// <summary>
        /// Le montant total des taxes exigé pour la facture, exprimé en tant que montant total du champ des lignes taxables en devise actuelle.
        /// Données requises pour le modèle de BIS – Allow 1 occurrence minimum, même si le montant est zéro ou si le code de devise ne s’applique pas.
        /// </summary>
		[DataMember(Order = 2)]
		public decimal MontantTaxe
		{
			get { return this._montantTaxe; }
			set
			{
				if (Decimal.Equals(this._montantTaxe, value)) return;
				this._montantTaxe = value;
				this.OnPropertyChanged(PropertyNames.MontantTaxe);
			}
		}

		private decimal _tauxTaxe;
        /// <summary>
        /// Le taux d’impôt appliqué, si un taux uniforme s’applique à toutes les taxes de la catégorie d’impôt excluant le cas où toutes les taxes sont soumises à un montant forfaitaire.
        /// Données requises pour le modèle de BIS – Allow 1 occurrence minimum
        /// </summary>
		[DataMember(Order = 3)]
		public decimal TauxTaxe
		{
			get { return this._tauxTaxe; }
			set
			{
				if (Decimal.Equals(this._tauxTaxe, value)) return;
				this._tauxTaxe = value;
				this.OnPropertyChanged(PropertyNames.TauxTaxe);
			}
		}

		/// <summary>
		/// The handler field is excluded from serialization, so subscribers never travel with the
		/// contract and a deserialized instance starts with none.
		/// </summary>
		[NonSerialized()]
		private PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Lock-free subscribe: combine into a new delegate and publish it only if the field still
		/// holds the snapshot; on a race the loop retries with the newer value, so no concurrent
		/// add or remove is lost.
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
			// Same compare-and-swap loop as add; removing a handler that was never added leaves
			// the list unchanged and still succeeds.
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
		/// Copying the field to a local first means a concurrent unsubscribe cannot null it between
		/// the check and the call.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler handler = this._propertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
