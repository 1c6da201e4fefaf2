/*
 * Carries twelve values as a data contract: text, an int, a decimal, a flag and two DateTime
 * values. Each sits behind a setter that compares with the stored value, returns early when they
 * are equal, and otherwise stores it and raises PropertyChanged. Notifications go through
 * OnPropertyChanged, which reads the delegate field once. Subscriptions change that field through
 * compare-and-swap loops in the event accessors, so property writes and subscription changes can
 * come from different threads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
	[DataContract(Namespace="http://www.vendor.example/VeltaTra")]
	public class ConditionnementArticle: INotifyPropertyChanged
	{
	
		public ConditionnementArticle()
		{
		}

		string referenceArticle;
		/// <summary>
		/// ReferenceArticle has Order=0 and Id has Order=1, so the serialized form lists it before
		/// the identifier; a new member given an Order above 11 leaves the current sequence
		/// unchanged.
		/// </summary>
		[DataMember(Order=0)]
		public string ReferenceArticle
		{
			get
			{
				return this.referenceArticle;
			}
			set
			{
				if (string.Equals(this.referenceArticle, value, StringComparison.Ordinal))
					return;

				this.referenceArticle = value;
				this.OnPropertyChanged(b.ReferenceArticle);
			}
		}

		int id;
		[DataMember(Order=1)]
		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				if (this.id == value)
					return;

				this.id = value;
				this.OnPropertyChanged(b.Id);
			}
		}

		string intitule;
		[DataMember(Order=2)]
		public string Intitule
		{
			get
			{
				return this.intitule;
			}
			set
			{
				if (string.Equals(this.intitule, value, StringComparison.Ordinal))
					return;

				this.intitule = value;
				this.OnPropertyChanged(b.Intitule);
			}
		}

		decimal quantite;
		[DataMember(Order=3)]
		public decimal Quantite
		{
			get
			{
				return this.quantite;
			}
			set
			{
				// Equal decimals with different scales, such as 2.5m and 2.50m, count as
				// unchanged, so the stored scale is kept.
				if (decimal.Equals(this.quantite, value))
					return;

				this.quantite = value;
				this.OnPropertyChanged(b.Quantite);
			}
		}

		string reference;
		[DataMember(Order=4)]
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
		[DataMember(Order=5)]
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

		bool estPrincipal;
		[DataMember(Order=6)]
		public bool EstPrincipal
		{
			get
			{
				return this.estPrincipal;
			}
			set
			{
				if (this.estPrincipal == value)
					return;

				this.estPrincipal = value;
				this.OnPropertyChanged(b.EstPrincipal);
			}
		}

		string codeEDI;
		[DataMember(Order=7)]
		public string CodeEDI
		{
			get
			{
				return this.codeEDI;
			}
			set
			{
				if (string.Equals(this.codeEDI, value, StringComparison.Ordinal))
					return;

				this.codeEDI = value;
				this.OnPropertyChanged(b.CodeEDI);
			}
		}

		string createur;
		[DataMember(Order=8)]
		public string Createur
		{
			get
			{
				return this.createur;
			}
			set
			{
				if (string.Equals(this.createur, value, StringComparison.Ordinal))
					return;

				this.createur = value;
				this.OnPropertyChanged(b.Createur);
			}
		}

		DateTime dateModification;
		[DataMember(Order=9)]
		public DateTime DateModification
		{
			get
			{
				return this.dateModification;
			}
			set
			{
				// DateTime.Equals compares ticks only, so a value differing only in Kind, say Utc
				// against Local with the same ticks, is rejected here and the stored Kind stays.
				if (DateTime.Equals(this.dateModification, value))
					return;

				this.dateModification = value;
				this.OnPropertyChanged(b.DateModification);
			}
		}

		DateTime dateCreation;
		[DataMember(Order=10)]
		public DateTime DateCreation
		{
			get
			{
				return this.dateCreation;
			}
			set
			{
				// An unset DateTime field holds DateTime.MinValue, so assigning MinValue to a new
				// instance raises no event.
				if (DateTime.Equals(this.dateCreation, value))
					return;

				this.dateCreation = value;
				this.OnPropertyChanged(b.DateCreation);
			}
		}

		string utilisateurCreateur;
		[DataMember(Order=11)]
		public string UtilisateurCreateur
		{
			get
			{
				return this.utilisateurCreateur;
			}
			set
			{
				if (string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal))
					return;

				this.utilisateurCreateur = value;
				this.OnPropertyChanged(b.UtilisateurCreateur);
			}
		}

		/// <summary>
		/// With no DataMember, subscriptions are left out of serialization, and the field is null
		/// on a fresh or deserialized instance.
		/// </summary>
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
					// If another thread changed the field after it was read, CompareExchange
					// returns that newer list, the loop repeats, and the removal is applied to it.
					current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, obj);
				}
				while (current != obj);
			}
        }

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Handlers run synchronously on the caller's thread after the new value is already
			// stored, so a handler reading the property sees the new value.
			PropertyChangedEventHandler handlers = this.propertyChanged;
			if (handlers != null)
				handlers(this, eventArgs);
        }

    }
}
