/*
 * Keeps a set of values (strings, nullable shorts, one nullable int, two nullable DateTimes and a
 * nullable Guid), each in a private field behind a public property whose setter reports writes
 * through the inherited OnPropertyChanged, passing the property's own name. Every setter follows
 * one rule: it stores the value and notifies only when the new value differs from the stored one,
 * or unconditionally while the inherited IsInitializing flag is true. Initialize pushes a default
 * into every property through those same setters, so defaults pass the same change test and raise
 * the same notifications as any other write. Listeners therefore get one notification per real
 * change, plus one per assignment made while IsInitializing is true.
 */
namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
	/// <summary>
	/// Relies on SageObjectV1 for the IsInitializing flag and the OnPropertyChanged method that
	/// every setter below calls, and for the overridable Initialize that this class overrides at
	/// the end; being internal, the class can only be used from inside this assembly.
	/// </summary>
	internal class F_CALENDRIER : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		/// <summary>
		/// Backing field for CAL_Intitule; in this class every backing field is written only inside
		/// its own property setter, so assigning a field directly elsewhere would skip both the
		/// change test and the notification.
		/// </summary>
		private string cal_intitule;
		public string CAL_Intitule
		{
			get
			{
				return this.cal_intitule;
			}
			set
			{
				// Strings are compared with !=, which compares their contents, so assigning an
				// equal string built elsewhere stores nothing and raises nothing. Null and empty
				// are distinct: going from null to string.Empty is a change and notifies. While
				// IsInitializing is true the test is bypassed, so the value is stored and the
				// notification raised even when nothing differs.
				if ((this.cal_intitule != value) || this.IsInitializing)
				{
					this.cal_intitule = value;
					// The property name is passed as literal text, so renaming the property means
					// editing this string too; the compiler does not check that the two match.
					this.OnPropertyChanged("CAL_Intitule");
				}
			}
		}
		/// <summary>
		/// The only int-typed property; its setter compares the two int? values directly, without
		/// the widening step the short? properties use.
		/// </summary>
		private int? cal_no;
		public int? CAL_No
		{
			get
			{
				return this.cal_no;
			}
			set
			{
				// Old and new values are copied into locals so the comparison below reads each one
				// once.
				int? nullable = this.cal_no;
				int? nullable1 = value;
				// Nullable equality spelled out as two parts: equal underlying values and equal
				// presence. Example: stored null, new 0, so GetValueOrDefault gives 0 and 0, but
				// HasValue is false against true, so the pair counts as different and the setter
				// stores 0 and notifies. With stored 5 and new 5, both parts match and nothing
				// happens unless IsInitializing is true.
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_no = value;
					this.OnPropertyChanged("CAL_No");
				}
			}
		}
		/// <summary>
		/// The first of the short? properties. Each of them converts both sides to int? before
		/// comparing, then stores the original short? value.
		/// </summary>
		private short? cal_firstweekday;
		public short? CAL_FirstWeekDay
		{
			get
			{
				return this.cal_firstweekday;
			}
			set
			{
				// The stored short? is widened to int?, with null staying null, so the same
				// int-based equality test as CAL_No can be used. Widening keeps every short value
				// exactly, so the outcome is the same as comparing the shorts themselves.
				int? nullable = ((int?)this.cal_firstweekday == null) ? ((int?)null) : new int?((int)this.cal_firstweekday);
				// The incoming value gets the same widening, for example (short)-3 becomes int? -3
				// and null stays null, before the two are compared.
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				// Same rule as CAL_No: null to 0 counts as a change and notifies, 0 to 0 does not,
				// and IsInitializing forces the write either way.
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_firstweekday = value;
					this.OnPropertyChanged("CAL_FirstWeekDay");
				}
			}
		}
		/// <summary>
		/// Same widen-and-compare setter as CAL_FirstWeekDay; the two properties are independent,
		/// and no setter checks one against the other or limits their range.
		/// </summary>
		private short? cal_firstweek;
		public short? CAL_FirstWeek
		{
			get
			{
				return this.cal_firstweek;
			}
			set
			{
				int? nullable = ((int?)this.cal_firstweek == null) ? ((int?)null) : new int?((int)this.cal_firstweek);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				// Any short value is accepted, negatives and out-of-range numbers included; the
				// only filter is whether the value changed.
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_firstweek = value;
					this.OnPropertyChanged("CAL_FirstWeek");
				}
			}
		}
		/// <summary>
		/// The first of seven numbered properties, CAL_Ouvre01 to CAL_Ouvre07, that share the
		/// widen-and-compare setter; Initialize sets all seven to 0.
		/// </summary>
		private short? cal_ouvre01;
		public short? CAL_Ouvre01
		{
			get
			{
				return this.cal_ouvre01;
			}
			set
			{
				int? nullable = ((int?)this.cal_ouvre01 == null) ? ((int?)null) : new int?((int)this.cal_ouvre01);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				// Only presence and value decide the change test here, so setting the same number
				// twice in a row raises a single notification.
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_ouvre01 = value;
					this.OnPropertyChanged("CAL_Ouvre01");
				}
			}
		}
		private short? cal_ouvre02;
		public short? CAL_Ouvre02
		{
			get
			{
				return this.cal_ouvre02;
			}
			set
			{
				int? nullable = ((int?)this.cal_ouvre02 == null) ? ((int?)null) : new int?((int)this.cal_ouvre02);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_ouvre02 = value;
					this.OnPropertyChanged("CAL_Ouvre02");
				}
			}
		}
		private short? cal_ouvre03;
		public short? CAL_Ouvre03
		{
			get
			{
				return this.cal_ouvre03;
			}
			set
			{
				int? nullable = ((int?)this.cal_ouvre03 == null) ? ((int?)null) : new int?((int)this.cal_ouvre03);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				// Each numbered property notifies under its own name only; changing CAL_Ouvre03
				// does not raise anything for its neighbours.
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_ouvre03 = value;
					this.OnPropertyChanged("CAL_Ouvre03");
				}
			}
		}
		private short? cal_ouvre04;
		public short? CAL_Ouvre04
		{
			get
			{
				return this.cal_ouvre04;
			}
			set
			{
				int? nullable = ((int?)this.cal_ouvre04 == null) ? ((int?)null) : new int?((int)this.cal_ouvre04);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_ouvre04 = value;
					this.OnPropertyChanged("CAL_Ouvre04");
				}
			}
		}
		private short? cal_ouvre05;
		public short? CAL_Ouvre05
		{
			get
			{
				return this.cal_ouvre05;
			}
			set
			{
				int? nullable = ((int?)this.cal_ouvre05 == null) ? ((int?)null) : new int?((int)this.cal_ouvre05);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_ouvre05 = value;
					this.OnPropertyChanged("CAL_Ouvre05");
				}
			}
		}
		private short? cal_ouvre06;
		public short? CAL_Ouvre06
		{
			get
			{
				return this.cal_ouvre06;
			}
			set
			{
				int? nullable = ((int?)this.cal_ouvre06 == null) ? ((int?)null) : new int?((int)this.cal_ouvre06);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_ouvre06 = value;
					this.OnPropertyChanged("CAL_Ouvre06");
				}
			}
		}
		private short? cal_ouvre07;
		public short? CAL_Ouvre07
		{
			get
			{
				return this.cal_ouvre07;
			}
			set
			{
				int? nullable = ((int?)this.cal_ouvre07 == null) ? ((int?)null) : new int?((int)this.cal_ouvre07);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				// The last of the seven; after Initialize it holds 0, not null, so a later write
				// of null counts as a change and notifies.
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_ouvre07 = value;
					this.OnPropertyChanged("CAL_Ouvre07");
				}
			}
		}
		/// <summary>
		/// The first of 28 string properties, in CAL_Horaire…CAL_PlageDebut and
		/// CAL_Horaire…CAL_PlageFin pairs numbered 0101 through 0702. Each property is independent:
		/// no setter checks a value against its partner, and any string, null included, is stored
		/// as given.
		/// </summary>
		private string cal_horaire0101cal_plagedebut;
		public string CAL_Horaire0101CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0101cal_plagedebut;
			}
			set
			{
				// No format or length check is made on the string; anything that differs from the
				// stored text is kept.
				if ((this.cal_horaire0101cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0101cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0101CAL_PlageDebut");
				}
			}
		}
		/// <summary>
		/// Partner of CAL_Horaire0101CAL_PlageDebut by name only; setting one never touches or
		/// validates the other.
		/// </summary>
		private string cal_horaire0101cal_plagefin;
		public string CAL_Horaire0101CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0101cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0101cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0101cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0101CAL_PlageFin");
				}
			}
		}
		private string cal_horaire0102cal_plagedebut;
		public string CAL_Horaire0102CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0102cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0102cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0102cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0102CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0102cal_plagefin;
		public string CAL_Horaire0102CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0102cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0102cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0102cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0102CAL_PlageFin");
				}
			}
		}
		private string cal_horaire0201cal_plagedebut;
		public string CAL_Horaire0201CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0201cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0201cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0201cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0201CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0201cal_plagefin;
		public string CAL_Horaire0201CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0201cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0201cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0201cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0201CAL_PlageFin");
				}
			}
		}
		private string cal_horaire0202cal_plagedebut;
		public string CAL_Horaire0202CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0202cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0202cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0202cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0202CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0202cal_plagefin;
		public string CAL_Horaire0202CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0202cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0202cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0202cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0202CAL_PlageFin");
				}
			}
		}
		/// <summary>
		/// Same setter as the other CAL_Horaire strings; writing an empty string over null
		/// notifies, while writing null over null does not.
		/// </summary>
		private string cal_horaire0301cal_plagedebut;
		public string CAL_Horaire0301CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0301cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0301cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0301cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0301CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0301cal_plagefin;
		public string CAL_Horaire0301CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0301cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0301cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0301cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0301CAL_PlageFin");
				}
			}
		}
		private string cal_horaire0302cal_plagedebut;
		public string CAL_Horaire0302CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0302cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0302cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0302cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0302CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0302cal_plagefin;
		public string CAL_Horaire0302CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0302cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0302cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0302cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0302CAL_PlageFin");
				}
			}
		}
		private string cal_horaire0401cal_plagedebut;
		public string CAL_Horaire0401CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0401cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0401cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0401cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0401CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0401cal_plagefin;
		public string CAL_Horaire0401CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0401cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0401cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0401cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0401CAL_PlageFin");
				}
			}
		}
		private string cal_horaire0402cal_plagedebut;
		public string CAL_Horaire0402CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0402cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0402cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0402cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0402CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0402cal_plagefin;
		public string CAL_Horaire0402CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0402cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0402cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0402cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0402CAL_PlageFin");
				}
			}
		}
		private string cal_horaire0501cal_plagedebut;
		public string CAL_Horaire0501CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0501cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0501cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0501cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0501CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0501cal_plagefin;
		public string CAL_Horaire0501CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0501cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0501cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0501cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0501CAL_PlageFin");
				}
			}
		}
		private string cal_horaire0502cal_plagedebut;
		public string CAL_Horaire0502CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0502cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0502cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0502cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0502CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0502cal_plagefin;
		public string CAL_Horaire0502CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0502cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0502cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0502cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0502CAL_PlageFin");
				}
			}
		}
		private string cal_horaire0601cal_plagedebut;
		public string CAL_Horaire0601CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0601cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0601cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0601cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0601CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0601cal_plagefin;
		public string CAL_Horaire0601CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0601cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0601cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0601cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0601CAL_PlageFin");
				}
			}
		}
		private string cal_horaire0602cal_plagedebut;
		public string CAL_Horaire0602CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0602cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0602cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0602cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0602CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0602cal_plagefin;
		public string CAL_Horaire0602CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0602cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0602cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0602cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0602CAL_PlageFin");
				}
			}
		}
		private string cal_horaire0701cal_plagedebut;
		public string CAL_Horaire0701CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0701cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0701cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0701cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0701CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0701cal_plagefin;
		public string CAL_Horaire0701CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0701cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0701cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0701cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0701CAL_PlageFin");
				}
			}
		}
		/// <summary>
		/// The last pair in the series, 0702; like the others, Initialize resets both members of
		/// the pair to null.
		/// </summary>
		private string cal_horaire0702cal_plagedebut;
		public string CAL_Horaire0702CAL_PlageDebut
		{
			get
			{
				return this.cal_horaire0702cal_plagedebut;
			}
			set
			{
				if ((this.cal_horaire0702cal_plagedebut != value) || this.IsInitializing)
				{
					this.cal_horaire0702cal_plagedebut = value;
					this.OnPropertyChanged("CAL_Horaire0702CAL_PlageDebut");
				}
			}
		}
		private string cal_horaire0702cal_plagefin;
		public string CAL_Horaire0702CAL_PlageFin
		{
			get
			{
				return this.cal_horaire0702cal_plagefin;
			}
			set
			{
				if ((this.cal_horaire0702cal_plagefin != value) || this.IsInitializing)
				{
					this.cal_horaire0702cal_plagefin = value;
					this.OnPropertyChanged("CAL_Horaire0702CAL_PlageFin");
				}
			}
		}
		/// <summary>
		/// A plain string property with the same change test as CAL_Intitule, but Initialize resets
		/// it to null instead of string.Empty.
		/// </summary>
		private string cbcreateur;
		public string cbCreateur
		{
			get
			{
				return this.cbcreateur;
			}
			set
			{
				if ((this.cbcreateur != value) || this.IsInitializing)
				{
					this.cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				}
			}
		}
		/// <summary>
		/// Nullable DateTime; its setter checks presence before value, unlike the int-based setters
		/// above.
		/// </summary>
		private System.DateTime? cbmodification;
		public System.DateTime? cbModification
		{
			get
			{
				return this.cbmodification;
			}
			set
			{
				System.DateTime? nullable = this.cbmodification;
				System.DateTime? nullable1 = value;
				// Presence is compared first, and values only when both sides hold one. Example:
				// stored null and new null, so HasValue matches and !HasValue is true, which
				// counts as equal and nothing is written. DateTime == compares ticks only, so a
				// new value with the same ticks but a different Kind counts as equal, and the
				// stored value, with its original Kind, is kept.
				if ((((nullable.HasValue == nullable1.HasValue) && (!(nullable.HasValue) || (nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()))) == false) || this.IsInitializing)
				{
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}
		private System.DateTime? cbcreation;
		public System.DateTime? cbCreation
		{
			get
			{
				return this.cbcreation;
			}
			set
			{
				System.DateTime? nullable = this.cbcreation;
				System.DateTime? nullable1 = value;
				// Same presence-then-value test as cbModification; the two dates are stored and
				// notified separately, and no code here keeps them in any order relative to each
				// other.
				if ((((nullable.HasValue == nullable1.HasValue) && (!(nullable.HasValue) || (nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()))) == false) || this.IsInitializing)
				{
					this.cbcreation = value;
					this.OnPropertyChanged("cbCreation");
				}
			}
		}
		/// <summary>
		/// Nullable Guid with the same presence-then-value setter as the dates.
		/// </summary>
		private System.Guid? cbcreationuser;
		public System.Guid? cbCreationUser
		{
			get
			{
				return this.cbcreationuser;
			}
			set
			{
				System.Guid? nullable = this.cbcreationuser;
				System.Guid? nullable1 = value;
				// Guid equality compares the whole value; null and a Guid holding a value differ
				// because HasValue differs, even when that value is Guid.Empty.
				if ((((nullable.HasValue == nullable1.HasValue) && (!(nullable.HasValue) || (nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()))) == false) || this.IsInitializing)
				{
					this.cbcreationuser = value;
					this.OnPropertyChanged("cbCreationUser");
				}
			}
		}
		/// <summary>
		/// The first of seven numbered properties, CAL_OrderDay01 to CAL_OrderDay07, using the
		/// short? widen-and-compare setter; none of them is checked against the CAL_Ouvre or
		/// CAL_DeliveryDay properties.
		/// </summary>
		private short? cal_orderday01;
		public short? CAL_OrderDay01
		{
			get
			{
				return this.cal_orderday01;
			}
			set
			{
				int? nullable = ((int?)this.cal_orderday01 == null) ? ((int?)null) : new int?((int)this.cal_orderday01);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_orderday01 = value;
					this.OnPropertyChanged("CAL_OrderDay01");
				}
			}
		}
		private short? cal_orderday02;
		/// <summary>
		/// Same pattern as CAL_OrderDay01; the setter only compares and stores, so any short is
		/// accepted.
		/// </summary>
		public short? CAL_OrderDay02
		{
			get
			{
				return this.cal_orderday02;
			}
			set
			{
				int? nullable = ((int?)this.cal_orderday02 == null) ? ((int?)null) : new int?((int)this.cal_orderday02);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_orderday02 = value;
					this.OnPropertyChanged("CAL_OrderDay02");
				}
			}
		}
		private short? cal_orderday03;
		public short? CAL_OrderDay03
		{
			get
			{
				return this.cal_orderday03;
			}
			set
			{
				int? nullable = ((int?)this.cal_orderday03 == null) ? ((int?)null) : new int?((int)this.cal_orderday03);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_orderday03 = value;
					this.OnPropertyChanged("CAL_OrderDay03");
				}
			}
		}
		private short? cal_orderday04;
		public short? CAL_OrderDay04
		{
			get
			{
				return this.cal_orderday04;
			}
			set
			{
				int? nullable = ((int?)this.cal_orderday04 == null) ? ((int?)null) : new int?((int)this.cal_orderday04);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_orderday04 = value;
					this.OnPropertyChanged("CAL_OrderDay04");
				}
			}
		}
		private short? cal_orderday05;
		public short? CAL_OrderDay05
		{
			get
			{
				return this.cal_orderday05;
			}
			set
			{
				int? nullable = ((int?)this.cal_orderday05 == null) ? ((int?)null) : new int?((int)this.cal_orderday05);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_orderday05 = value;
					this.OnPropertyChanged("CAL_OrderDay05");
				}
			}
		}
		private short? cal_orderday06;
		public short? CAL_OrderDay06
		{
			get
			{
				return this.cal_orderday06;
			}
			set
			{
				int? nullable = ((int?)this.cal_orderday06 == null) ? ((int?)null) : new int?((int)this.cal_orderday06);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_orderday06 = value;
					this.OnPropertyChanged("CAL_OrderDay06");
				}
			}
		}
		private short? cal_orderday07;
		public short? CAL_OrderDay07
		{
			get
			{
				return this.cal_orderday07;
			}
			set
			{
				int? nullable = ((int?)this.cal_orderday07 == null) ? ((int?)null) : new int?((int)this.cal_orderday07);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_orderday07 = value;
					this.OnPropertyChanged("CAL_OrderDay07");
				}
			}
		}
		/// <summary>
		/// The first of seven numbered properties, CAL_DeliveryDay01 to CAL_DeliveryDay07, with the
		/// same short? setter and no checks across properties.
		/// </summary>
		private short? cal_deliveryday01;
		public short? CAL_DeliveryDay01
		{
			get
			{
				return this.cal_deliveryday01;
			}
			set
			{
				int? nullable = ((int?)this.cal_deliveryday01 == null) ? ((int?)null) : new int?((int)this.cal_deliveryday01);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_deliveryday01 = value;
					this.OnPropertyChanged("CAL_DeliveryDay01");
				}
			}
		}
		private short? cal_deliveryday02;
		public short? CAL_DeliveryDay02
		{
			get
			{
				return this.cal_deliveryday02;
			}
			set
			{
				int? nullable = ((int?)this.cal_deliveryday02 == null) ? ((int?)null) : new int?((int)this.cal_deliveryday02);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_deliveryday02 = value;
					this.OnPropertyChanged("CAL_DeliveryDay02");
				}
			}
		}
		private short? cal_deliveryday03;
		public short? CAL_DeliveryDay03
		{
			get
			{
				return this.cal_deliveryday03;
			}
			set
			{
				int? nullable = ((int?)this.cal_deliveryday03 == null) ? ((int?)null) : new int?((int)this.cal_deliveryday03);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_deliveryday03 = value;
					this.OnPropertyChanged("CAL_DeliveryDay03");
				}
			}
		}
		private short? cal_deliveryday04;
		public short? CAL_DeliveryDay04
		{
			get
			{
				return this.cal_deliveryday04;
			}
			set
			{
				int? nullable = ((int?)this.cal_deliveryday04 == null) ? ((int?)null) : new int?((int)this.cal_deliveryday04);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_deliveryday04 = value;
					this.OnPropertyChanged("CAL_DeliveryDay04");
				}
			}
		}
		private short? cal_deliveryday05;
		public short? CAL_DeliveryDay05
		{
			get
			{
				return this.cal_deliveryday05;
			}
			set
			{
				int? nullable = ((int?)this.cal_deliveryday05 == null) ? ((int?)null) : new int?((int)this.cal_deliveryday05);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_deliveryday05 = value;
					this.OnPropertyChanged("CAL_DeliveryDay05");
				}
			}
		}
		private short? cal_deliveryday06;
		public short? CAL_DeliveryDay06
		{
			get
			{
				return this.cal_deliveryday06;
			}
			set
			{
				int? nullable = ((int?)this.cal_deliveryday06 == null) ? ((int?)null) : new int?((int)this.cal_deliveryday06);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_deliveryday06 = value;
					this.OnPropertyChanged("CAL_DeliveryDay06");
				}
			}
		}
		private short? cal_deliveryday07;
		public short? CAL_DeliveryDay07
		{
			get
			{
				return this.cal_deliveryday07;
			}
			set
			{
				int? nullable = ((int?)this.cal_deliveryday07 == null) ? ((int?)null) : new int?((int)this.cal_deliveryday07);
				int? nullable1 = ((int?)value == null) ? ((int?)null) : new int?((int)value);
				// Last of the delivery series; as with every short? property, going from 0 to null
				// or from null to 0 counts as a change.
				if ((((nullable.GetValueOrDefault() == nullable1.GetValueOrDefault()) && (nullable.HasValue == nullable1.HasValue)) == false) || this.IsInitializing)
				{
					this.cal_deliveryday07 = value;
					this.OnPropertyChanged("CAL_DeliveryDay07");
				}
			}
		}
		/// <summary>
		/// Resets every property to a default by going through its setter, so each assignment that
		/// changes a value raises its notification, and while IsInitializing is true every
		/// assignment raises one whether or not the value changed.
		/// </summary>
		public override void Initialize()
		{
			// CAL_Intitule defaults to an empty string, while the CAL_Horaire strings and
			// cbCreateur below default to null; code that tells null from empty will see the
			// difference.
			this.CAL_Intitule = string.Empty;
			// Numeric defaults are 0, not null. On a freshly built object the fields start out
			// null, so each of these assignments passes the change test and notifies; the literal
			// 0 converts implicitly to int? and short?.
			this.CAL_No = 0;
			this.CAL_FirstWeekDay = 0;
			this.CAL_FirstWeek = 0;
			this.CAL_Ouvre01 = 0;
			this.CAL_Ouvre02 = 0;
			this.CAL_Ouvre03 = 0;
			this.CAL_Ouvre04 = 0;
			this.CAL_Ouvre05 = 0;
			this.CAL_Ouvre06 = 0;
			this.CAL_Ouvre07 = 0;
			// On a fresh object these null assignments match the null fields and raise nothing
			// unless IsInitializing is true; on an object that already holds values they clear
			// them and notify.
			this.CAL_Horaire0101CAL_PlageDebut = null;
			this.CAL_Horaire0101CAL_PlageFin = null;
			this.CAL_Horaire0102CAL_PlageDebut = null;
			this.CAL_Horaire0102CAL_PlageFin = null;
			this.CAL_Horaire0201CAL_PlageDebut = null;
			this.CAL_Horaire0201CAL_PlageFin = null;
			this.CAL_Horaire0202CAL_PlageDebut = null;
			this.CAL_Horaire0202CAL_PlageFin = null;
			this.CAL_Horaire0301CAL_PlageDebut = null;
			this.CAL_Horaire0301CAL_PlageFin = null;
			this.CAL_Horaire0302CAL_PlageDebut = null;
			this.CAL_Horaire0302CAL_PlageFin = null;
			this.CAL_Horaire0401CAL_PlageDebut = null;
			this.CAL_Horaire0401CAL_PlageFin = null;
			this.CAL_Horaire0402CAL_PlageDebut = null;
			this.CAL_Horaire0402CAL_PlageFin = null;
			this.CAL_Horaire0501CAL_PlageDebut = null;
			this.CAL_Horaire0501CAL_PlageFin = null;
			this.CAL_Horaire0502CAL_PlageDebut = null;
			this.CAL_Horaire0502CAL_PlageFin = null;
			this.CAL_Horaire0601CAL_PlageDebut = null;
			this.CAL_Horaire0601CAL_PlageFin = null;
			this.CAL_Horaire0602CAL_PlageDebut = null;
			this.CAL_Horaire0602CAL_PlageFin = null;
			this.CAL_Horaire0701CAL_PlageDebut = null;
			this.CAL_Horaire0701CAL_PlageFin = null;
			this.CAL_Horaire0702CAL_PlageDebut = null;
			this.CAL_Horaire0702CAL_PlageFin = null;
			// Resets the string to null through its setter, matching the CAL_Horaire strings
			// rather than CAL_Intitule.
			this.cbCreateur = null;
			// Both dates are given SqlDateTime.MinValue from Dal.Common rather than null, while
			// cbCreationUser just below is reset to null.
			this.cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// A null Guid replaces any stored one; on a fresh object this is not a change, so it
			// notifies only while IsInitializing is true.
			this.cbCreationUser = null;
			// The order-day and delivery-day series are reset to 0, so each becomes a present zero
			// and not null.
			this.CAL_OrderDay01 = 0;
			this.CAL_OrderDay02 = 0;
			this.CAL_OrderDay03 = 0;
			this.CAL_OrderDay04 = 0;
			this.CAL_OrderDay05 = 0;
			this.CAL_OrderDay06 = 0;
			this.CAL_OrderDay07 = 0;
			this.CAL_DeliveryDay01 = 0;
			this.CAL_DeliveryDay02 = 0;
			this.CAL_DeliveryDay03 = 0;
			this.CAL_DeliveryDay04 = 0;
			this.CAL_DeliveryDay05 = 0;
			this.CAL_DeliveryDay06 = 0;
			// Assignments follow declaration order. No setter reads another property, so changing
			// this order only changes the order in which notifications arrive, not the values
			// stored.
			this.CAL_DeliveryDay07 = 0;
		}
	}
}
