/*
 * Carries an account record made of enumerated classifications, entry flags, audit fields and an
 * InfosLibres list as a data contract with change notification. Every property is a DataMember,
 * Order 0 to 16, backed by a private field. Its setter stores the value and calls
 * NotifyPropertyChanged only when the value differs, handing a PropertyNames argument on to
 * PropertyChanged subscribers. The serializer assigns through the same setters, and no member is
 * required, so an omitted element keeps its default.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using CachedEventArgs = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Member Names such as NumeroCompte, Createur and DateCreation repeat those of CompteBancaire,
	/// but the Order values are numbered separately, so each type has its own element sequence.
	/// </summary>
	[DataContract(Name = "CompteGeneral", Namespace = "http://www.veldevo.example/VeltaTra")]
	public class CompteGeneral : INotifyPropertyChanged
	{
		[DataMember(Name = "NumeroCompte", IsRequired = false, Order = 0)]
		public string NumeroCompte
		{
			get
			{
				return this.mNumeroCompte;
			}
			set
			{
				// Ordinal, case-sensitive comparison: a change of letter case alone raises the
				// event, and null and "" count as different values.
				if (!string.Equals(this.mNumeroCompte, value, StringComparison.Ordinal))
				{
					this.mNumeroCompte = value;
					this.NotifyPropertyChanged(CachedEventArgs.NumeroCompte);
				}
			}
		}

		[DataMember(Name = "Intitule", IsRequired = false, Order = 1)]
		public string Intitule
		{
			get
			{
				return this.mIntitule;
			}
			set
			{
				if (!string.Equals(this.mIntitule, value, StringComparison.Ordinal))
				{
					this.mIntitule = value;
					this.NotifyPropertyChanged(CachedEventArgs.Intitule);
				}
			}
		}

		[DataMember(Name = "TypeCompte", IsRequired = false, Order = 2)]
		public TypeCompte TypeCompte
		{
			get
			{
				return this.mTypeCompte;
			}
			set
			{
				// TypeCompte, TypeNatureCompte and TypeReportCompte compare with !=, so each
				// type's own equality decides whether the event fires.
				if (this.mTypeCompte != value)
				{
					this.mTypeCompte = value;
					this.NotifyPropertyChanged(CachedEventArgs.TypeCompte);
				}
			}
		}

		[DataMember(Name = "NatureCompte", IsRequired = false, Order = 3)]
		public TypeNatureCompte NatureCompte
		{
			get
			{
				return this.mNatureCompte;
			}
			set
			{
				if (this.mNatureCompte != value)
				{
					this.mNatureCompte = value;
					this.NotifyPropertyChanged(CachedEventArgs.NatureCompte);
				}
			}
		}

		[DataMember(Name = "ReportCompte", IsRequired = false, Order = 4)]
		public TypeReportCompte ReportCompte
		{
			get
			{
				return this.mReportCompte;
			}
			set
			{
				if (this.mReportCompte != value)
				{
					this.mReportCompte = value;
					this.NotifyPropertyChanged(CachedEventArgs.ReportCompte);
				}
			}
		}

		[DataMember(Name = "EstAnalytique", IsRequired = false, Order = 5)]
		public bool EstAnalytique
		{
			get
			{
				return this.mEstAnalytique;
			}
			set
			{
				if (this.mEstAnalytique != value)
				{
					this.mEstAnalytique = value;
					this.NotifyPropertyChanged(CachedEventArgs.EstAnalytique);
				}
			}
		}

		[DataMember(Name = "EstEnSommeil", IsRequired = false, Order = 6)]
		public bool EstEnSommeil
		{
			get
			{
				return this.mEstEnSommeil;
			}
			set
			{
				if (this.mEstEnSommeil != value)
				{
					this.mEstEnSommeil = value;
					this.NotifyPropertyChanged(CachedEventArgs.EstEnSommeil);
				}
			}
		}

		[DataMember(Name = "LettrageEnSaisie", IsRequired = false, Order = 7)]
		public bool LettrageEnSaisie
		{
			get
			{
				return this.mLettrageEnSaisie;
			}
			set
			{
				if (this.mLettrageEnSaisie != value)
				{
					this.mLettrageEnSaisie = value;
					this.NotifyPropertyChanged(CachedEventArgs.LettrageEnSaisie);
				}
			}
		}

		[DataMember(Name = "SaisirCompteTiers", IsRequired = false, Order = 8)]
		public bool SaisirCompteTiers
		{
			get
			{
				return this.mSaisirCompteTiers;
			}
			set
			{
				if (this.mSaisirCompteTiers != value)
				{
					this.mSaisirCompteTiers = value;
					this.NotifyPropertyChanged(CachedEventArgs.SaisirCompteTiers);
				}
			}
		}

		[DataMember(Name = "SaisirDateEcheance", IsRequired = false, Order = 9)]
		public bool SaisirDateEcheance
		{
			get
			{
				return this.mSaisirDateEcheance;
			}
			set
			{
				if (this.mSaisirDateEcheance != value)
				{
					this.mSaisirDateEcheance = value;
					this.NotifyPropertyChanged(CachedEventArgs.SaisirDateEcheance);
				}
			}
		}

		[DataMember(Name = "SaisirEnDevise", IsRequired = false, Order = 10)]
		public bool SaisirEnDevise
		{
			get
			{
				return this.mSaisirEnDevise;
			}
			set
			{
				if (this.mSaisirEnDevise != value)
				{
					this.mSaisirEnDevise = value;
					this.NotifyPropertyChanged(CachedEventArgs.SaisirEnDevise);
				}
			}
		}

		[DataMember(Name = "SaisirEnQuantite", IsRequired = false, Order = 11)]
		public bool SaisirEnQuantite
		{
			get
			{
				return this.mSaisirEnQuantite;
			}
			set
			{
				if (this.mSaisirEnQuantite != value)
				{
					this.mSaisirEnQuantite = value;
					this.NotifyPropertyChanged(CachedEventArgs.SaisirEnQuantite);
				}
			}
		}

		[DataMember(Name = "Createur", IsRequired = false, Order = 12)]
		public string Createur
		{
			get
			{
				return this.mCreateur;
			}
			set
			{
				if (!string.Equals(this.mCreateur, value, StringComparison.Ordinal))
				{
					this.mCreateur = value;
					this.NotifyPropertyChanged(CachedEventArgs.Createur);
				}
			}
		}

		[DataMember(Name = "DateModification", IsRequired = false, Order = 13)]
		public DateTime DateModification
		{
			get
			{
				return this.mDateModification;
			}
			set
			{
				// DateTime.Equals looks at ticks only, so a value that differs from the stored one
				// just in Kind is neither stored nor announced.
				if (!DateTime.Equals(this.mDateModification, value))
				{
					this.mDateModification = value;
					this.NotifyPropertyChanged(CachedEventArgs.DateModification);
				}
			}
		}

		[DataMember(Name = "InfosLibres", IsRequired = false, Order = 14)]
		public ListInfoLibre InfosLibres
		{
			get
			{
				return this.mInfosLibres;
			}
			set
			{
				// object.Equals is null-safe on both sides and then defers to ListInfoLibre's
				// Equals. If that is reference equality, assigning another list with the same
				// items still raises the event. Changing the items of the current list raises
				// nothing, because the setter is never called.
				if (!object.Equals(this.mInfosLibres, value))
				{
					this.mInfosLibres = value;
					this.NotifyPropertyChanged(CachedEventArgs.InfosLibres);
				}
			}
		}

		[DataMember(Name = "DateCreation", IsRequired = false, Order = 15)]
		public DateTime DateCreation
		{
			get
			{
				return this.mDateCreation;
			}
			set
			{
				if (!DateTime.Equals(this.mDateCreation, value))
				{
					this.mDateCreation = value;
					this.NotifyPropertyChanged(CachedEventArgs.DateCreation);
				}
			}
		}

		[DataMember(Name = "UtilisateurCreateur", IsRequired = false, Order = 16)]
		public string UtilisateurCreateur
		{
			get
			{
				return this.mUtilisateurCreateur;
			}
			set
			{
				if (!string.Equals(this.mUtilisateurCreateur, value, StringComparison.Ordinal))
				{
					this.mUtilisateurCreateur = value;
					this.NotifyPropertyChanged(CachedEventArgs.UtilisateurCreateur);
				}
			}
		}

		/// <summary>
		/// Keeps subscriber delegates out of field-based formatters; the data contract ignores this
		/// field because it has no DataMember.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Invokes subscribers synchronously on the setter's thread. An exception from a handler
		/// escapes the setter after the field has already changed.
		/// </summary>
		protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// The local copy guards against a subscriber being removed on another thread between
			// the null check and the call.
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, eventArgs);
			}
		}

		/// <summary>
		/// The property setters are the only writers of these fields in this class, so every change
		/// to them passes the equality check and raises the event.
		/// </summary>
		private string mNumeroCompte;

		private string mIntitule;

		private TypeCompte mTypeCompte;

		private TypeNatureCompte mNatureCompte;

		private TypeReportCompte mReportCompte;

		private bool mEstAnalytique;

		private bool mEstEnSommeil;

		private bool mLettrageEnSaisie;

		private bool mSaisirCompteTiers;

		private bool mSaisirDateEcheance;

		private bool mSaisirEnDevise;

		private bool mSaisirEnQuantite;

		private string mCreateur;

		private DateTime mDateModification;

		private ListInfoLibre mInfosLibres;

		private DateTime mDateCreation;

		private string mUtilisateurCreateur;
	}
}
