/*
 * Holds one bank account record as a data contract that also reports edits to bound listeners.
 * Each public property is a DataMember backed by a private field. Its setter compares the incoming
 * value with the stored one and, only when they differ, stores it and calls NotifyPropertyChanged,
 * which passes a PropertyNames argument to any PropertyChanged subscribers. The serializer reads
 * and writes through the same properties in the fixed Order 0 to 30, so serialization and change
 * tracking share one path. No member is required, so a payload that omits one leaves that field at
 * its default.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using CachedEventArgs = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Name and Namespace define the XML contract. Changing either, or any member Name or Order
	/// below, changes the wire format that peers built against the current contract expect.
	/// </summary>
	[DataContract(Name = "CompteBancaire", Namespace = "http://www.veldevo.example/VeltaTra")]
	public class CompteBancaire : INotifyPropertyChanged
	{
		/// <summary>
		/// IsRequired = false on every member here means a missing element is not an error: strings
		/// stay null, bools false, numbers 0 and dates DateTime.MinValue. Order fixes the element's
		/// position in the serialized output.
		/// </summary>
		[DataMember(Name = "Abrege", IsRequired = false, Order = 0)]
		public string Abrege
		{
			get
			{
				return this.mAbrege;
			}
			// The serializer also assigns through this setter on deserialization; the fresh
			// instance has no subscribers yet, so nothing is raised then.
			set
			{
				// Ordinal comparison is case-sensitive and treats null and empty as different.
				// Setting "ab" then "AB" raises two events, setting "ab" again raises none, and
				// going from null to "" raises one.
				if (!string.Equals(this.mAbrege, value, StringComparison.Ordinal))
				{
					this.mAbrege = value;
					// The event argument comes from PropertyNames rather than being built here, so
					// the property name subscribers see depends on that member, not on this
					// property.
					this.NotifyPropertyChanged(CachedEventArgs.Abrege);
				}
			}
		}

		[DataMember(Name = "EstIntraGroupe", IsRequired = false, Order = 1)]
		public bool EstIntraGroupe
		{
			get
			{
				return this.mEstIntraGroupe;
			}
			set
			{
				// Bools, the short Devise and the int ids compare by value with !=, so assigning
				// the current value again leaves the object silent.
				if (this.mEstIntraGroupe != value)
				{
					this.mEstIntraGroupe = value;
					this.NotifyPropertyChanged(CachedEventArgs.EstIntraGroupe);
				}
			}
		}

		[DataMember(Name = "EstCompteDepotTresorPublic", IsRequired = false, Order = 2)]
		public bool EstCompteDepotTresorPublic
		{
			get
			{
				return this.mEstCompteDepotTresorPublic;
			}
			set
			{
				if (this.mEstCompteDepotTresorPublic != value)
				{
					this.mEstCompteDepotTresorPublic = value;
					this.NotifyPropertyChanged(CachedEventArgs.EstCompteDepotTresorPublic);
				}
			}
		}

		[DataMember(Name = "EstCompteBanqueFrance", IsRequired = false, Order = 3)]
		public bool EstCompteBanqueFrance
		{
			get
			{
				return this.mEstCompteBanqueFrance;
			}
			set
			{
				if (this.mEstCompteBanqueFrance != value)
				{
					this.mEstCompteBanqueFrance = value;
					this.NotifyPropertyChanged(CachedEventArgs.EstCompteBanqueFrance);
				}
			}
		}

		/// <summary>
		/// Being a short, Devise can only carry values from -32768 to 32767; the setter does no
		/// range check beyond that.
		/// </summary>
		[DataMember(Name = "Devise", IsRequired = false, Order = 4)]
		public short Devise
		{
			get
			{
				return this.mDevise;
			}
			set
			{
				if (this.mDevise != value)
				{
					this.mDevise = value;
					this.NotifyPropertyChanged(CachedEventArgs.Devise);
				}
			}
		}

		[DataMember(Name = "NomPays", IsRequired = false, Order = 5)]
		public string NomPays
		{
			get
			{
				return this.mNomPays;
			}
			set
			{
				if (!string.Equals(this.mNomPays, value, StringComparison.Ordinal))
				{
					this.mNomPays = value;
					this.NotifyPropertyChanged(CachedEventArgs.NomPays);
				}
			}
		}

		[DataMember(Name = "Structure", IsRequired = false, Order = 6)]
		public StructureCompteBancaire Structure
		{
			get
			{
				return this.mStructure;
			}
			set
			{
				// StructureCompteBancaire is compared with its own != operator, so whatever
				// equality that type defines decides whether the event fires.
				if (this.mStructure != value)
				{
					this.mStructure = value;
					this.NotifyPropertyChanged(CachedEventArgs.Structure);
				}
			}
		}

		[DataMember(Name = "CalculIbanAuto", IsRequired = false, Order = 7)]
		public bool CalculIbanAuto
		{
			get
			{
				return this.mCalculIbanAuto;
			}
			set
			{
				if (this.mCalculIbanAuto != value)
				{
					this.mCalculIbanAuto = value;
					this.NotifyPropertyChanged(CachedEventArgs.CalculIbanAuto);
				}
			}
		}

		[DataMember(Name = "IdBanque", IsRequired = false, Order = 8)]
		public int IdBanque
		{
			get
			{
				return this.mIdBanque;
			}
			set
			{
				if (this.mIdBanque != value)
				{
					this.mIdBanque = value;
					this.NotifyPropertyChanged(CachedEventArgs.IdBanque);
				}
			}
		}

		[DataMember(Name = "Guichet", IsRequired = false, Order = 9)]
		public string Guichet
		{
			get
			{
				return this.mGuichet;
			}
			set
			{
				if (!string.Equals(this.mGuichet, value, StringComparison.Ordinal))
				{
					this.mGuichet = value;
					this.NotifyPropertyChanged(CachedEventArgs.Guichet);
				}
			}
		}

		[DataMember(Name = "NumeroCompte", IsRequired = false, Order = 10)]
		public string NumeroCompte
		{
			get
			{
				return this.mNumeroCompte;
			}
			set
			{
				if (!string.Equals(this.mNumeroCompte, value, StringComparison.Ordinal))
				{
					this.mNumeroCompte = value;
					this.NotifyPropertyChanged(CachedEventArgs.NumeroCompte);
				}
			}
		}

		[DataMember(Name = "Banque", IsRequired = false, Order = 11)]
		public string Banque
		{
			get
			{
				return this.mBanque;
			}
			set
			{
				if (!string.Equals(this.mBanque, value, StringComparison.Ordinal))
				{
					this.mBanque = value;
					this.NotifyPropertyChanged(CachedEventArgs.Banque);
				}
			}
		}

		[DataMember(Name = "Cle", IsRequired = false, Order = 12)]
		public string Cle
		{
			get
			{
				return this.mCle;
			}
			set
			{
				if (!string.Equals(this.mCle, value, StringComparison.Ordinal))
				{
					this.mCle = value;
					this.NotifyPropertyChanged(CachedEventArgs.Cle);
				}
			}
		}

		[DataMember(Name = "Iban", IsRequired = false, Order = 13)]
		public string Iban
		{
			get
			{
				return this.mIban;
			}
			set
			{
				if (!string.Equals(this.mIban, value, StringComparison.Ordinal))
				{
					this.mIban = value;
					this.NotifyPropertyChanged(CachedEventArgs.Iban);
				}
			}
		}

		[DataMember(Name = "CodeBic", IsRequired = false, Order = 14)]
		public string CodeBic
		{
			get
			{
				return this.mCodeBic;
			}
			set
			{
				if (!string.Equals(this.mCodeBic, value, StringComparison.Ordinal))
				{
					this.mCodeBic = value;
					this.NotifyPropertyChanged(CachedEventArgs.CodeBic);
				}
			}
		}

		[DataMember(Name = "CodeJournalBanque", IsRequired = false, Order = 15)]
		public string CodeJournalBanque
		{
			get
			{
				return this.mCodeJournalBanque;
			}
			set
			{
				if (!string.Equals(this.mCodeJournalBanque, value, StringComparison.Ordinal))
				{
					this.mCodeJournalBanque = value;
					this.NotifyPropertyChanged(CachedEventArgs.CodeJournalBanque);
				}
			}
		}

		[DataMember(Name = "CodeJournalEscompte", IsRequired = false, Order = 16)]
		public string CodeJournalEscompte
		{
			get
			{
				return this.mCodeJournalEscompte;
			}
			set
			{
				if (!string.Equals(this.mCodeJournalEscompte, value, StringComparison.Ordinal))
				{
					this.mCodeJournalEscompte = value;
					this.NotifyPropertyChanged(CachedEventArgs.CodeJournalEscompte);
				}
			}
		}

		[DataMember(Name = "CodeJournalEncaissement", IsRequired = false, Order = 17)]
		public string CodeJournalEncaissement
		{
			get
			{
				return this.mCodeJournalEncaissement;
			}
			set
			{
				if (!string.Equals(this.mCodeJournalEncaissement, value, StringComparison.Ordinal))
				{
					this.mCodeJournalEncaissement = value;
					this.NotifyPropertyChanged(CachedEventArgs.CodeJournalEncaissement);
				}
			}
		}

		[DataMember(Name = "AgenceNom", IsRequired = false, Order = 18)]
		public string AgenceNom
		{
			get
			{
				return this.mAgenceNom;
			}
			set
			{
				if (!string.Equals(this.mAgenceNom, value, StringComparison.Ordinal))
				{
					this.mAgenceNom = value;
					this.NotifyPropertyChanged(CachedEventArgs.AgenceNom);
				}
			}
		}

		[DataMember(Name = "AgenceAdresse", IsRequired = false, Order = 19)]
		public string AgenceAdresse
		{
			get
			{
				return this.mAgenceAdresse;
			}
			set
			{
				if (!string.Equals(this.mAgenceAdresse, value, StringComparison.Ordinal))
				{
					this.mAgenceAdresse = value;
					this.NotifyPropertyChanged(CachedEventArgs.AgenceAdresse);
				}
			}
		}

		[DataMember(Name = "AgenceComplementAdresse", IsRequired = false, Order = 20)]
		public string AgenceComplementAdresse
		{
			get
			{
				return this.mAgenceComplementAdresse;
			}
			set
			{
				if (!string.Equals(this.mAgenceComplementAdresse, value, StringComparison.Ordinal))
				{
					this.mAgenceComplementAdresse = value;
					this.NotifyPropertyChanged(CachedEventArgs.AgenceComplementAdresse);
				}
			}
		}

		[DataMember(Name = "AgenceCodePostal", IsRequired = false, Order = 21)]
		public string AgenceCodePostal
		{
			get
			{
				return this.mAgenceCodePostal;
			}
			set
			{
				if (!string.Equals(this.mAgenceCodePostal, value, StringComparison.Ordinal))
				{
					this.mAgenceCodePostal = value;
					this.NotifyPropertyChanged(CachedEventArgs.AgenceCodePostal);
				}
			}
		}

		[DataMember(Name = "AgenceVille", IsRequired = false, Order = 22)]
		public string AgenceVille
		{
			get
			{
				return this.mAgenceVille;
			}
			set
			{
				if (!string.Equals(this.mAgenceVille, value, StringComparison.Ordinal))
				{
					this.mAgenceVille = value;
					this.NotifyPropertyChanged(CachedEventArgs.AgenceVille);
				}
			}
		}

		[DataMember(Name = "AgenceRegion", IsRequired = false, Order = 23)]
		public string AgenceRegion
		{
			get
			{
				return this.mAgenceRegion;
			}
			set
			{
				if (!string.Equals(this.mAgenceRegion, value, StringComparison.Ordinal))
				{
					this.mAgenceRegion = value;
					this.NotifyPropertyChanged(CachedEventArgs.AgenceRegion);
				}
			}
		}

		[DataMember(Name = "AgenceNomPays", IsRequired = false, Order = 24)]
		public string AgenceNomPays
		{
			get
			{
				return this.mAgenceNomPays;
			}
			set
			{
				if (!string.Equals(this.mAgenceNomPays, value, StringComparison.Ordinal))
				{
					this.mAgenceNomPays = value;
					this.NotifyPropertyChanged(CachedEventArgs.AgenceNomPays);
				}
			}
		}

		[DataMember(Name = "Id", IsRequired = false, Order = 25)]
		public int Id
		{
			get
			{
				return this.mId;
			}
			set
			{
				if (this.mId != value)
				{
					this.mId = value;
					this.NotifyPropertyChanged(CachedEventArgs.Id);
				}
			}
		}

		[DataMember(Name = "Createur", IsRequired = false, Order = 26)]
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

		/// <summary>
		/// No setter in this class updates DateModification or DateCreation when other properties
		/// change; they move only when assigned directly or by the serializer.
		/// </summary>
		[DataMember(Name = "DateModification", IsRequired = false, Order = 27)]
		public DateTime DateModification
		{
			get
			{
				return this.mDateModification;
			}
			set
			{
				// DateTime.Equals compares ticks only and ignores Kind. A value that differs from
				// the stored one only in Kind is therefore not stored and raises no event, and the
				// old Kind remains.
				if (!DateTime.Equals(this.mDateModification, value))
				{
					this.mDateModification = value;
					this.NotifyPropertyChanged(CachedEventArgs.DateModification);
				}
			}
		}

		[DataMember(Name = "DateCreation", IsRequired = false, Order = 28)]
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

		[DataMember(Name = "UtilisateurCreateur", IsRequired = false, Order = 29)]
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

		[DataMember(Name = "EstEnSommeil", IsRequired = false, Order = 30)]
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

		/// <summary>
		/// NonSerialized on the backing field keeps subscriber delegates out of field-based
		/// formatters. The data contract serializer skips it anyway because it carries no
		/// DataMember.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged synchronously on the caller's thread, so every subscriber runs
		/// before the setter returns. A handler that throws propagates out of the setter after the
		/// new value is already stored.
		/// </summary>
		protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Copying the delegate to a local first means a subscriber removed on another thread
			// between the null check and the call cannot turn the invocation into a null
			// reference.
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, eventArgs);
			}
		}

		/// <summary>
		/// These fields hold all of the object's state and have no initializers, so a new or
		/// deserialized instance starts at defaults. Writing a field directly would skip both the
		/// change check and the event; within this class every write goes through the property
		/// setters.
		/// </summary>
		private string mAbrege;

		private bool mEstIntraGroupe;

		private bool mEstCompteDepotTresorPublic;

		private bool mEstCompteBanqueFrance;

		private short mDevise;

		private string mNomPays;

		private StructureCompteBancaire mStructure;

		private bool mCalculIbanAuto;

		private int mIdBanque;

		private string mGuichet;

		private string mNumeroCompte;

		private string mBanque;

		private string mCle;

		private string mIban;

		private string mCodeBic;

		private string mCodeJournalBanque;

		private string mCodeJournalEscompte;

		private string mCodeJournalEncaissement;

		private string mAgenceNom;

		private string mAgenceAdresse;

		private string mAgenceComplementAdresse;

		private string mAgenceCodePostal;

		private string mAgenceVille;

		private string mAgenceRegion;

		private string mAgenceNomPays;

		private int mId;

		private string mCreateur;

		private DateTime mDateModification;

		private DateTime mDateCreation;

		private string mUtilisateurCreateur;

		private bool mEstEnSommeil;
	}
}
