/*
 * Carries one file as a data contract: identifier, description, file name, MIME type and raw
 * content bytes, serialized in that member order. Every setter skips the update when the new value
 * equals the stored one; otherwise it stores the value and raises PropertyChanged with the
 * matching PropertyNames entry as event arguments. Subscriptions are managed by lock-free
 * accessors that share a single handler field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyNames = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// tbl_peppol_fichier
    /// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
	public class PeppolFichierFileStreamInfo : INotifyPropertyChanged
    {
		private string _id;
		[DataMember(Order = 0)]
		public string Id
		{
			get { return this._id; }
			set
			{
				// The ordinal compare treats any case or character difference as a change, while
				// equal strings and null over null raise no event.
				if (string.Equals(this._id, value, StringComparison.Ordinal)) return;
				this._id = value;
				this.OnPropertyChanged(PropertyNames.Id);
			}
		}

		private string _description;
		[DataMember(Order = 1)]
		public string Description
		{
			get { return this._description; }
			set
			{
				if (string.Equals(this._description, value, StringComparison.Ordinal)) return;
				this._description = value;
				this.OnPropertyChanged(PropertyNames.Description);
			}
		}

		private string _nomFichier;
		/// <summary>
		/// Filename : example.txt
		/// </summary>
		[DataMember(Order = 2)]
		public string NomFichier
		{
			get { return this._nomFichier; }
			set
			{
				if (string.Equals(this._nomFichier, value, StringComparison.Ordinal)) return;
				this._nomFichier = value;
				this.OnPropertyChanged(PropertyNames.NomFichier);
			}
		}

		private string _typeMime;
		/// <summary>
		/// MIME type : text/plain
		/// </summary>
		[DataMember(Order = 3)]
		public string TypeMime
		{
			get { return this._typeMime; }
			set
			{
				if (string.Equals(this._typeMime, value, StringComparison.Ordinal)) return;
				this._typeMime = value;
				this.OnPropertyChanged(PropertyNames.TypeMime);
			}
		}

		/// <summary>
		/// The content bytes are held as given and not copied, so later writes into the caller's
		/// array show up here as well.
		/// </summary>
		private byte[] _donnees;
		[DataMember(Order = 4)]
		public byte[] Donnees
		{
			get { return this._donnees; }
			set
			{
				// Arrays compare by reference, so assigning a different array with identical bytes
				// still raises the event, while changing bytes inside the current array raises
				// nothing.
				if (object.Equals(this._donnees, value)) return;
				this._donnees = value;
				this.OnPropertyChanged(PropertyNames.Donnees);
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
					// The loop repeats until no other thread has swapped the field between the
					// read and the CompareExchange, so no concurrent add or remove is overwritten.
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
			PropertyChangedEventHandler handler = this._propertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
