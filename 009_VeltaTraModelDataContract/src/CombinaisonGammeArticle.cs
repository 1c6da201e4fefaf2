/*
 * Carries nine values as a serializable data contract. Each value sits behind a property setter
 * that compares the new value with the stored one. When they are equal the setter returns;
 * otherwise it stores the value and raises PropertyChanged through OnPropertyChanged.
 * Subscriptions live in one delegate field, which the event accessors update with a
 * compare-and-swap loop instead of a lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// The contract namespace and the DataMember Order values together fix the namespace and the
	/// element sequence of the serialized form, so changing either breaks exchange with peers built
	/// against the current layout.
	/// </summary>
	[DataContract(Namespace="http://www.vendor.example/VeltaTra")]
	public class CombinaisonGammeArticle: INotifyPropertyChanged
	{
	
		public CombinaisonGammeArticle()
		{
		}

		string refArticle;
		[DataMember(Order=0)]
		public string RefArticle
		{
			get
			{
				return this.refArticle;
			}
			set
			{
				// Ordinal comparison treats two nulls as equal but null and an empty string as
				// different, so assigning "" over null stores it and raises the event.
				if (string.Equals(this.refArticle, value, StringComparison.Ordinal))
					return;

				this.refArticle = value;
				this.OnPropertyChanged(b.RefArticle);
			}
		}

		int idGamme1;
		[DataMember(Order=1)]
		public int IdGamme1
		{
			get
			{
				return this.idGamme1;
			}
			set
			{
				if (this.idGamme1 == value)
					return;

				this.idGamme1 = value;
				this.OnPropertyChanged(b.IdGamme1);
			}
		}

		string intituleGamme1;
		[DataMember(Order=2)]
		public string IntituleGamme1
		{
			get
			{
				return this.intituleGamme1;
			}
			set
			{
				if (string.Equals(this.intituleGamme1, value, StringComparison.Ordinal))
					return;

				this.intituleGamme1 = value;
				this.OnPropertyChanged(b.IntituleGamme1);
			}
		}

		int idGamme2;
		[DataMember(Order=3)]
		public int IdGamme2
		{
			get
			{
				return this.idGamme2;
			}
			set
			{
				if (this.idGamme2 == value)
					return;

				this.idGamme2 = value;
				this.OnPropertyChanged(b.IdGamme2);
			}
		}

		string intituleGamme2;
		[DataMember(Order=4)]
		public string IntituleGamme2
		{
			get
			{
				return this.intituleGamme2;
			}
			set
			{
				if (string.Equals(this.intituleGamme2, value, StringComparison.Ordinal))
					return;

				this.intituleGamme2 = value;
				this.OnPropertyChanged(b.IntituleGamme2);
			}
		}

		string reference;
		[DataMember(Order=5)]
		public string Reference
		{
			get
			{
				return this.reference;
			}
			set
			{
				if (string.Equals(this.reference, value, StringComparison.Ordinal))
					return;

				this.reference = value;
				this.OnPropertyChanged(b.Reference);
			}
		}

		string codeBarres;
		[DataMember(Order=6)]
		public string CodeBarres
		{
			get
			{
				return this.codeBarres;
			}
			set
			{
				if (string.Equals(this.codeBarres, value, StringComparison.Ordinal))
					return;

				this.codeBarres = value;
				this.OnPropertyChanged(b.CodeBarres);
			}
		}

		decimal prixAchat;
		[DataMember(Order=7)]
		public decimal PrixAchat
		{
			get
			{
				return this.prixAchat;
			}
			set
			{
				// decimal.Equals ignores scale: setting 1.00m when 1.0m is stored returns here,
				// keeping the old scale and raising nothing.
				if (decimal.Equals(this.prixAchat, value))
					return;

				this.prixAchat = value;
				this.OnPropertyChanged(b.PrixAchat);
			}
		}

		bool enSommeil;
		[DataMember(Order=8)]
		public bool EnSommeil
		{
			get
			{
				return this.enSommeil;
			}
			set
			{
				if (this.enSommeil == value)
					return;

				this.enSommeil = value;
				this.OnPropertyChanged(b.EnSommeil);
			}
		}

		[NonSerialized]
		PropertyChangedEventHandler propertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler current = this.propertyChanged;
				PropertyChangedEventHandler obj;
				do
				{
					obj = current;
					var handler = (PropertyChangedEventHandler)Delegate.Combine(obj, value);
					// CompareExchange installs the combined list only if no other thread replaced
					// the field since it was read; otherwise the loop retries with the newer list,
					// so concurrent subscriptions are not lost.
					current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, obj);
				}
				while (current != obj);
			}
			remove
			{
				PropertyChangedEventHandler current = this.propertyChanged;
				PropertyChangedEventHandler obj;
				do
				{
					obj = current;
					var handler = (PropertyChangedEventHandler)Delegate.Remove(obj, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, obj);
				}
				while (current != obj);
			}
        }

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Reading the field once into a local means a concurrent removal cannot null it
			// between the check and the call; a handler removed after this read may still run
			// once.
			PropertyChangedEventHandler handlers = this.propertyChanged;
			if (handlers != null)
				handlers(this, eventArgs);
        }
    }
}
