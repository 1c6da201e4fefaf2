/*
 * Holds two table rows, F_CALENDRIER and F_CATALOGUE, as change-notifying objects built on
 * SageObjectV1. Each property wraps a private field. Its setter stores the value and calls the
 * inherited OnPropertyChanged with the property's own name, but only when the new value differs
 * from the stored one or when the inherited IsInitializing flag is true. Each class's Initialize
 * override resets its columns through those same setters, so a reset follows the same
 * compare-then-notify path as any other write. Numeric and date columns are nullable, so null and
 * zero count as different values in every comparison.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Newtonsoft.Json;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
	#region F_CALENDRIER

	/// <summary>
	/// Row with a label, a number, two Int16? week columns and seven numbered CAL_Ouvre columns.
	/// For each of the numbers 01 to 07 it also has two slots, 01 and 02, and each slot has a
	/// PlageDebut and a PlageFin string. The cbCreateur and cbModification columns complete the
	/// row.
	/// </summary>
	internal class F_CALENDRIER : SageObjectV1
	{
		#region Fields

		#region CAL_Intitule
		/// <summary>
		/// Backing field. Like every field here, it is null until something assigns it, so a new
		/// object reads null for every column before Initialize runs.
		/// </summary>
		private String cal_intitule;
		public String CAL_Intitule
		{
			get { return cal_intitule; }
			set
			{
				// String inequality compares contents ordinally. A different instance with the
				// same characters therefore raises nothing, while null and String.Empty count as
				// different. When IsInitializing is true, the write and the notification happen
				// even for an equal value.
				if (cal_intitule != value || IsInitializing)
				{
					cal_intitule = value;
					// The string passed must match the property name exactly, because listeners
					// receive only this text. Renaming the property without changing this literal
					// still compiles.
					OnPropertyChanged("CAL_Intitule");
				}
			}
		}
		#endregion

		#region CAL_No
		/// <summary>
		/// Backing field for a nullable column, so it can hold null, zero or any other Int32.
		/// </summary>
		private Int32? cal_no;
		public Int32? CAL_No
		{
			get { return cal_no; }
			set
			{
				// Lifted comparison on Int32?. Going from null to 0 gives null != 0, which is
				// true, so it stores and notifies. Setting 7 when 7 is stored gives false, so
				// nothing happens unless IsInitializing is true.
				if (cal_no != value || IsInitializing)
				{
					cal_no = value;
					OnPropertyChanged("CAL_No");
				}
			}
		}
		#endregion

		#region CAL_FirstWeekDay
		private Int16? cal_firstweekday;
		public Int16? CAL_FirstWeekDay
		{
			get { return cal_firstweekday; }
			set
			{
				// Same nullable rule for Int16?. With 1 stored and IsInitializing false, assigning
				// 1 again skips both the write and the event. Assigning null to a stored 1 does
				// notify.
				if (cal_firstweekday != value || IsInitializing)
				{
					cal_firstweekday = value;
					OnPropertyChanged("CAL_FirstWeekDay");
				}
			}
		}
		#endregion

		#region CAL_FirstWeek
		/// <summary>
		/// Another independent Int16? column. Initialize gives it 0 like the other numeric columns.
		/// </summary>
		private Int16? cal_firstweek;
		public Int16? CAL_FirstWeek
		{
			get { return cal_firstweek; }
			set
			{
				if (cal_firstweek != value || IsInitializing)
				{
					cal_firstweek = value;
					OnPropertyChanged("CAL_FirstWeek");
				}
			}
		}
		#endregion

		#region CAL_Ouvre01
		/// <summary>
		/// First of seven Int16? columns, CAL_Ouvre01 to CAL_Ouvre07. Each has its own field and
		/// its own notification name, and the setters do not check the range of the values.
		/// </summary>
		private Int16? cal_ouvre01;
		public Int16? CAL_Ouvre01
		{
			get { return cal_ouvre01; }
			set
			{
				if (cal_ouvre01 != value || IsInitializing)
				{
					cal_ouvre01 = value;
					OnPropertyChanged("CAL_Ouvre01");
				}
			}
		}
		#endregion

		#region CAL_Ouvre02
		private Int16? cal_ouvre02;
		public Int16? CAL_Ouvre02
		{
			get { return cal_ouvre02; }
			set
			{
				if (cal_ouvre02 != value || IsInitializing)
				{
					cal_ouvre02 = value;
					OnPropertyChanged("CAL_Ouvre02");
				}
			}
		}
		#endregion

		#region CAL_Ouvre03
		private Int16? cal_ouvre03;
		public Int16? CAL_Ouvre03
		{
			get { return cal_ouvre03; }
			set
			{
				if (cal_ouvre03 != value || IsInitializing)
				{
					cal_ouvre03 = value;
					OnPropertyChanged("CAL_Ouvre03");
				}
			}
		}
		#endregion

		#region CAL_Ouvre04
		private Int16? cal_ouvre04;
		public Int16? CAL_Ouvre04
		{
			get { return cal_ouvre04; }
			set
			{
				if (cal_ouvre04 != value || IsInitializing)
				{
					cal_ouvre04 = value;
					OnPropertyChanged("CAL_Ouvre04");
				}
			}
		}
		#endregion

		#region CAL_Ouvre05
		/// <summary>
		/// Fifth of the seven numbered CAL_Ouvre columns. It follows the same compare-then-notify
		/// rule.
		/// </summary>
		private Int16? cal_ouvre05;
		public Int16? CAL_Ouvre05
		{
			get { return cal_ouvre05; }
			set
			{
				if (cal_ouvre05 != value || IsInitializing)
				{
					cal_ouvre05 = value;
					OnPropertyChanged("CAL_Ouvre05");
				}
			}
		}
		#endregion

		#region CAL_Ouvre06
		private Int16? cal_ouvre06;
		public Int16? CAL_Ouvre06
		{
			get { return cal_ouvre06; }
			set
			{
				if (cal_ouvre06 != value || IsInitializing)
				{
					cal_ouvre06 = value;
					OnPropertyChanged("CAL_Ouvre06");
				}
			}
		}
		#endregion

		#region CAL_Ouvre07
		/// <summary>
		/// Last of the seven CAL_Ouvre columns. Initialize sets all seven to 0, not null.
		/// </summary>
		private Int16? cal_ouvre07;
		public Int16? CAL_Ouvre07
		{
			get { return cal_ouvre07; }
			set
			{
				if (cal_ouvre07 != value || IsInitializing)
				{
					cal_ouvre07 = value;
					OnPropertyChanged("CAL_Ouvre07");
				}
			}
		}
		#endregion

		#region CAL_Horaire0101CAL_PlageDebut
		/// <summary>
		/// In the Horaire names, the first two digits run from 01 to 07 and the last two select
		/// slot 01 or 02. Each slot pairs a PlageDebut string with a PlageFin string. The setters
		/// store each string as given, without parsing it, and no code here links a PlageDebut to
		/// its PlageFin.
		/// </summary>
		private String cal_horaire0101cal_plagedebut;
		public String CAL_Horaire0101CAL_PlageDebut
		{
			get { return cal_horaire0101cal_plagedebut; }
			set
			{
				// Assigning null when the stored value is already null does nothing unless
				// IsInitializing is true. Assigning an empty string over null does notify.
				if (cal_horaire0101cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0101cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0101CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0101CAL_PlageFin
		/// <summary>
		/// End string of slot 01 for number 01. It is independent of its start string, so either
		/// can be set alone.
		/// </summary>
		private String cal_horaire0101cal_plagefin;
		public String CAL_Horaire0101CAL_PlageFin
		{
			get { return cal_horaire0101cal_plagefin; }
			set
			{
				if (cal_horaire0101cal_plagefin != value || IsInitializing)
				{
					cal_horaire0101cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0101CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0102CAL_PlageDebut
		private String cal_horaire0102cal_plagedebut;
		public String CAL_Horaire0102CAL_PlageDebut
		{
			get { return cal_horaire0102cal_plagedebut; }
			set
			{
				if (cal_horaire0102cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0102cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0102CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0102CAL_PlageFin
		private String cal_horaire0102cal_plagefin;
		public String CAL_Horaire0102CAL_PlageFin
		{
			get { return cal_horaire0102cal_plagefin; }
			set
			{
				if (cal_horaire0102cal_plagefin != value || IsInitializing)
				{
					cal_horaire0102cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0102CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0201CAL_PlageDebut
		private String cal_horaire0201cal_plagedebut;
		public String CAL_Horaire0201CAL_PlageDebut
		{
			get { return cal_horaire0201cal_plagedebut; }
			set
			{
				if (cal_horaire0201cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0201cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0201CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0201CAL_PlageFin
		private String cal_horaire0201cal_plagefin;
		public String CAL_Horaire0201CAL_PlageFin
		{
			get { return cal_horaire0201cal_plagefin; }
			set
			{
				if (cal_horaire0201cal_plagefin != value || IsInitializing)
				{
					cal_horaire0201cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0201CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0202CAL_PlageDebut
		private String cal_horaire0202cal_plagedebut;
		public String CAL_Horaire0202CAL_PlageDebut
		{
			get { return cal_horaire0202cal_plagedebut; }
			set
			{
				if (cal_horaire0202cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0202cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0202CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0202CAL_PlageFin
		private String cal_horaire0202cal_plagefin;
		public String CAL_Horaire0202CAL_PlageFin
		{
			get { return cal_horaire0202cal_plagefin; }
			set
			{
				if (cal_horaire0202cal_plagefin != value || IsInitializing)
				{
					cal_horaire0202cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0202CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0301CAL_PlageDebut
		private String cal_horaire0301cal_plagedebut;
		public String CAL_Horaire0301CAL_PlageDebut
		{
			get { return cal_horaire0301cal_plagedebut; }
			set
			{
				if (cal_horaire0301cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0301cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0301CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0301CAL_PlageFin
		private String cal_horaire0301cal_plagefin;
		public String CAL_Horaire0301CAL_PlageFin
		{
			get { return cal_horaire0301cal_plagefin; }
			set
			{
				if (cal_horaire0301cal_plagefin != value || IsInitializing)
				{
					cal_horaire0301cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0301CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0302CAL_PlageDebut
		private String cal_horaire0302cal_plagedebut;
		public String CAL_Horaire0302CAL_PlageDebut
		{
			get { return cal_horaire0302cal_plagedebut; }
			set
			{
				if (cal_horaire0302cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0302cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0302CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0302CAL_PlageFin
		private String cal_horaire0302cal_plagefin;
		public String CAL_Horaire0302CAL_PlageFin
		{
			get { return cal_horaire0302cal_plagefin; }
			set
			{
				if (cal_horaire0302cal_plagefin != value || IsInitializing)
				{
					cal_horaire0302cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0302CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0401CAL_PlageDebut
		/// <summary>
		/// Start string of slot 01 for number 04. It follows the same pattern as every other
		/// Horaire property.
		/// </summary>
		private String cal_horaire0401cal_plagedebut;
		public String CAL_Horaire0401CAL_PlageDebut
		{
			get { return cal_horaire0401cal_plagedebut; }
			set
			{
				if (cal_horaire0401cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0401cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0401CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0401CAL_PlageFin
		private String cal_horaire0401cal_plagefin;
		public String CAL_Horaire0401CAL_PlageFin
		{
			get { return cal_horaire0401cal_plagefin; }
			set
			{
				if (cal_horaire0401cal_plagefin != value || IsInitializing)
				{
					cal_horaire0401cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0401CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0402CAL_PlageDebut
		private String cal_horaire0402cal_plagedebut;
		public String CAL_Horaire0402CAL_PlageDebut
		{
			get { return cal_horaire0402cal_plagedebut; }
			set
			{
				if (cal_horaire0402cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0402cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0402CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0402CAL_PlageFin
		private String cal_horaire0402cal_plagefin;
		public String CAL_Horaire0402CAL_PlageFin
		{
			get { return cal_horaire0402cal_plagefin; }
			set
			{
				if (cal_horaire0402cal_plagefin != value || IsInitializing)
				{
					cal_horaire0402cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0402CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0501CAL_PlageDebut
		private String cal_horaire0501cal_plagedebut;
		public String CAL_Horaire0501CAL_PlageDebut
		{
			get { return cal_horaire0501cal_plagedebut; }
			set
			{
				if (cal_horaire0501cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0501cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0501CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0501CAL_PlageFin
		private String cal_horaire0501cal_plagefin;
		public String CAL_Horaire0501CAL_PlageFin
		{
			get { return cal_horaire0501cal_plagefin; }
			set
			{
				if (cal_horaire0501cal_plagefin != value || IsInitializing)
				{
					cal_horaire0501cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0501CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0502CAL_PlageDebut
		private String cal_horaire0502cal_plagedebut;
		public String CAL_Horaire0502CAL_PlageDebut
		{
			get { return cal_horaire0502cal_plagedebut; }
			set
			{
				if (cal_horaire0502cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0502cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0502CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0502CAL_PlageFin
		private String cal_horaire0502cal_plagefin;
		public String CAL_Horaire0502CAL_PlageFin
		{
			get { return cal_horaire0502cal_plagefin; }
			set
			{
				if (cal_horaire0502cal_plagefin != value || IsInitializing)
				{
					cal_horaire0502cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0502CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0601CAL_PlageDebut
		private String cal_horaire0601cal_plagedebut;
		public String CAL_Horaire0601CAL_PlageDebut
		{
			get { return cal_horaire0601cal_plagedebut; }
			set
			{
				if (cal_horaire0601cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0601cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0601CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0601CAL_PlageFin
		private String cal_horaire0601cal_plagefin;
		public String CAL_Horaire0601CAL_PlageFin
		{
			get { return cal_horaire0601cal_plagefin; }
			set
			{
				if (cal_horaire0601cal_plagefin != value || IsInitializing)
				{
					cal_horaire0601cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0601CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0602CAL_PlageDebut
		private String cal_horaire0602cal_plagedebut;
		public String CAL_Horaire0602CAL_PlageDebut
		{
			get { return cal_horaire0602cal_plagedebut; }
			set
			{
				if (cal_horaire0602cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0602cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0602CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0602CAL_PlageFin
		private String cal_horaire0602cal_plagefin;
		public String CAL_Horaire0602CAL_PlageFin
		{
			get { return cal_horaire0602cal_plagefin; }
			set
			{
				if (cal_horaire0602cal_plagefin != value || IsInitializing)
				{
					cal_horaire0602cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0602CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0701CAL_PlageDebut
		private String cal_horaire0701cal_plagedebut;
		public String CAL_Horaire0701CAL_PlageDebut
		{
			get { return cal_horaire0701cal_plagedebut; }
			set
			{
				if (cal_horaire0701cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0701cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0701CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0701CAL_PlageFin
		private String cal_horaire0701cal_plagefin;
		public String CAL_Horaire0701CAL_PlageFin
		{
			get { return cal_horaire0701cal_plagefin; }
			set
			{
				if (cal_horaire0701cal_plagefin != value || IsInitializing)
				{
					cal_horaire0701cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0701CAL_PlageFin");
				}
			}
		}
		#endregion

		#region CAL_Horaire0702CAL_PlageDebut
		/// <summary>
		/// Start string of slot 02 for number 07. This slot and its PlageFin are the last of the 28
		/// Horaire properties.
		/// </summary>
		private String cal_horaire0702cal_plagedebut;
		public String CAL_Horaire0702CAL_PlageDebut
		{
			get { return cal_horaire0702cal_plagedebut; }
			set
			{
				if (cal_horaire0702cal_plagedebut != value || IsInitializing)
				{
					cal_horaire0702cal_plagedebut = value;
					OnPropertyChanged("CAL_Horaire0702CAL_PlageDebut");
				}
			}
		}
		#endregion

		#region CAL_Horaire0702CAL_PlageFin
		private String cal_horaire0702cal_plagefin;
		public String CAL_Horaire0702CAL_PlageFin
		{
			get { return cal_horaire0702cal_plagefin; }
			set
			{
				if (cal_horaire0702cal_plagefin != value || IsInitializing)
				{
					cal_horaire0702cal_plagefin = value;
					OnPropertyChanged("CAL_Horaire0702CAL_PlageFin");
				}
			}
		}
		#endregion

		#region cbCreateur
		/// <summary>
		/// Plain string column. Initialize leaves it null rather than empty, unlike CAL_Intitule.
		/// </summary>
		private String cbcreateur;
		public String cbCreateur
		{
			get { return cbcreateur; }
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		#endregion

		#region cbModification
		/// <summary>
		/// DateTime? column compared with lifted inequality. DateTime equality looks only at ticks,
		/// so two values with equal ticks but different Kind count as equal and raise nothing.
		/// </summary>
		private DateTime? cbmodification;
		public DateTime? cbModification
		{
			get { return cbmodification; }
			set
			{
				// Going from null to any date notifies. Going from a date to null notifies as
				// well.
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		#endregion

		#endregion

		/// <summary>
		/// Resets every column through its public setter. A value equal to the stored one raises no
		/// event unless IsInitializing is true. Afterward CAL_Intitule holds String.Empty, the ten
		/// numeric columns hold 0, the 28 Horaire strings and cbCreateur hold null, and
		/// cbModification holds SqlSmallDateTime.MinValue.
		/// </summary>
		public override void Initialize()
		{
			// The label gets an empty string rather than null, so after a reset it is the one text
			// column here that is non-null.
			CAL_Intitule = String.Empty;
			// The literal 0 converts to an Int32? that has a value, so HasValue is true for each
			// numeric column after the reset. On a fresh object, where the field is null, null !=
			// 0 holds and each of these assignments notifies.
			CAL_No = 0;
			CAL_FirstWeekDay = 0;
			CAL_FirstWeek = 0;
			CAL_Ouvre01 = 0;
			CAL_Ouvre02 = 0;
			CAL_Ouvre03 = 0;
			CAL_Ouvre04 = 0;
			CAL_Ouvre05 = 0;
			CAL_Ouvre06 = 0;
			CAL_Ouvre07 = 0;
			// On a fresh object these fields are already null. Unless IsInitializing is true,
			// these 28 assignments therefore store nothing new and raise no events.
			CAL_Horaire0101CAL_PlageDebut = null;
			CAL_Horaire0101CAL_PlageFin = null;
			CAL_Horaire0102CAL_PlageDebut = null;
			CAL_Horaire0102CAL_PlageFin = null;
			CAL_Horaire0201CAL_PlageDebut = null;
			CAL_Horaire0201CAL_PlageFin = null;
			CAL_Horaire0202CAL_PlageDebut = null;
			CAL_Horaire0202CAL_PlageFin = null;
			CAL_Horaire0301CAL_PlageDebut = null;
			CAL_Horaire0301CAL_PlageFin = null;
			CAL_Horaire0302CAL_PlageDebut = null;
			CAL_Horaire0302CAL_PlageFin = null;
			CAL_Horaire0401CAL_PlageDebut = null;
			CAL_Horaire0401CAL_PlageFin = null;
			CAL_Horaire0402CAL_PlageDebut = null;
			CAL_Horaire0402CAL_PlageFin = null;
			CAL_Horaire0501CAL_PlageDebut = null;
			CAL_Horaire0501CAL_PlageFin = null;
			CAL_Horaire0502CAL_PlageDebut = null;
			CAL_Horaire0502CAL_PlageFin = null;
			CAL_Horaire0601CAL_PlageDebut = null;
			CAL_Horaire0601CAL_PlageFin = null;
			CAL_Horaire0602CAL_PlageDebut = null;
			CAL_Horaire0602CAL_PlageFin = null;
			CAL_Horaire0701CAL_PlageDebut = null;
			CAL_Horaire0701CAL_PlageFin = null;
			CAL_Horaire0702CAL_PlageDebut = null;
			CAL_Horaire0702CAL_PlageFin = null;
			// null matches the field's default, so on a fresh object this assignment changes
			// nothing unless IsInitializing is true.
			cbCreateur = null;
			// cbModification gets SqlSmallDateTime.MinValue, not null, so it has a value after
			// Initialize. Code that treats null as unset will not see it as unset.
			cbModification = SqlSmallDateTime.MinValue;
		}
	}

	#endregion
	#region F_CATALOGUE

	/// <summary>
	/// Row with CL_No, CL_Intitule, CL_Code, CL_Stock, CL_NoParent and CL_Niveau, plus the same
	/// cbCreateur and cbModification columns. Its setters follow the same compare-then-notify rule
	/// as F_CALENDRIER's.
	/// </summary>
	internal class F_CATALOGUE : SageObjectV1
	{
		#region Fields

		#region CL_No
		/// <summary>
		/// Nullable number column. Going from null to 0 counts as a change and notifies.
		/// </summary>
		private Int32? cl_no;
		public Int32? CL_No
		{
			get { return cl_no; }
			set
			{
				if (cl_no != value || IsInitializing)
				{
					cl_no = value;
					OnPropertyChanged("CL_No");
				}
			}
		}
		#endregion

		#region CL_Intitule
		/// <summary>
		/// Text column compared by content. Initialize sets it to String.Empty.
		/// </summary>
		private String cl_intitule;
		public String CL_Intitule
		{
			get { return cl_intitule; }
			set
			{
				if (cl_intitule != value || IsInitializing)
				{
					cl_intitule = value;
					OnPropertyChanged("CL_Intitule");
				}
			}
		}
		#endregion

		#region CL_Code
		/// <summary>
		/// Text column that Initialize leaves null, so readers must handle null here even after a
		/// reset.
		/// </summary>
		private String cl_code;
		public String CL_Code
		{
			get { return cl_code; }
			set
			{
				if (cl_code != value || IsInitializing)
				{
					cl_code = value;
					OnPropertyChanged("CL_Code");
				}
			}
		}
		#endregion

		#region CL_Stock
		/// <summary>
		/// Int16? column. No range check is applied before storing.
		/// </summary>
		private Int16? cl_stock;
		public Int16? CL_Stock
		{
			get { return cl_stock; }
			set
			{
				if (cl_stock != value || IsInitializing)
				{
					cl_stock = value;
					OnPropertyChanged("CL_Stock");
				}
			}
		}
		#endregion

		#region CL_NoParent
		/// <summary>
		/// Stored as a plain Int32?. No code in this class checks it against any CL_No, and
		/// Initialize sets it to 0 rather than null.
		/// </summary>
		private Int32? cl_noparent;
		public Int32? CL_NoParent
		{
			get { return cl_noparent; }
			set
			{
				if (cl_noparent != value || IsInitializing)
				{
					cl_noparent = value;
					OnPropertyChanged("CL_NoParent");
				}
			}
		}
		#endregion

		#region CL_Niveau
		/// <summary>
		/// Int16? column. Like the other numeric columns of this row, it becomes 0 on Initialize.
		/// </summary>
		private Int16? cl_niveau;
		public Int16? CL_Niveau
		{
			get { return cl_niveau; }
			set
			{
				if (cl_niveau != value || IsInitializing)
				{
					cl_niveau = value;
					OnPropertyChanged("CL_Niveau");
				}
			}
		}
		#endregion

		#region cbCreateur
		/// <summary>
		/// Same string column as in F_CALENDRIER, with its own field and setter.
		/// </summary>
		private String cbcreateur;
		public String cbCreateur
		{
			get { return cbcreateur; }
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		#endregion

		#region cbModification
		/// <summary>
		/// Same DateTime? column as in F_CALENDRIER. Comparison is by ticks only.
		/// </summary>
		private DateTime? cbmodification;
		public DateTime? cbModification
		{
			get { return cbmodification; }
			set
			{
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		#endregion

		#endregion

		/// <summary>
		/// Resets the row through its setters. CL_Intitule gets String.Empty but CL_Code gets null,
		/// the four integer columns become 0, cbCreateur becomes null and cbModification gets
		/// SqlSmallDateTime.MinValue. As with F_CALENDRIER, an assignment equal to the stored value
		/// raises nothing unless IsInitializing is true.
		/// </summary>
		public override void Initialize()
		{
			CL_No = 0;
			CL_Intitule = String.Empty;
			CL_Code = null;
			CL_Stock = 0;
			CL_NoParent = 0;
			CL_Niveau = 0;
			cbCreateur = null;
			// Gives cbModification a value instead of null, matching F_CALENDRIER's reset of the
			// same column.
			cbModification = SqlSmallDateTime.MinValue;
		}
	}

	#endregion
}
