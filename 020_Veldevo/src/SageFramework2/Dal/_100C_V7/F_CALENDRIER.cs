using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal._100C_V7
{
    /// <summary>
    /// Record for one row of the F_Calendrier table. Each property keeps a private backing field
    /// and raises OnPropertyChanged under its exact column name. It raises only when the value
    /// really changes, or on every assignment while IsInitializing is true. Listeners can therefore
    /// treat an event outside initialization as a real edit. The numeric suffixes 01 to 07 follow
    /// the weekday order in the Ouvre comments: 01 is Sunday and 07 is Saturday. The same order is
    /// assumed for the OrderDay and DeliveryDay fields.
    /// </summary>
    internal class F_CALENDRIER : SageObject
    {
    private string cal_intitule;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_Intitule column.
    /// null constraint = N
    /// </summary>		
    public string CAL_Intitule
    {
        	get
        	{
        		return this.cal_intitule;
        	}
        	set
        	{
        		// String inequality compares contents, not references, so assigning an equal
        		// string raises nothing. Null and string.Empty count as different. Going from one
        		// to the other raises an event even though both may look blank to a user.
        		if (this.cal_intitule != value || this.IsInitializing)
        		{
        			this.cal_intitule = value;
        			// The name passed here must match the property name exactly, character for
        			// character. Listeners that map the event back to a column by name would
        			// otherwise miss the change. The same holds for every setter in this class.
        			OnPropertyChanged("CAL_Intitule");			
        		}
        	}
    }

        private int? cal_no;
    /// <summary>
    /// Numéro du calendrier
    /// Field corresponding to the F_Calendrier.CAL_No column.
    /// null constraint = N
    /// </summary>		
    public int? CAL_No
    {
        	get
        	{
        		return this.cal_no;
        	}
        	set
        	{
        		// Lifted int? inequality treats two nulls as equal, and null and 0 as different. A
        		// first assignment of 0 to an unset field therefore always raises an event.
        		if (this.cal_no != value || this.IsInitializing)
        		{
        			this.cal_no = value;
        			OnPropertyChanged("CAL_No");			
        		}
        	}
    }

        private short? cal_firstweekday;
    /// <summary>
    /// Premier jour de la semaine
    /// Field corresponding to the F_Calendrier.CAL_FirstWeekDay column.
    /// null constraint = N
    /// </summary>		
    public short? CAL_FirstWeekDay
    {
        	get
        	{
        		return this.cal_firstweekday;
        	}
        	set
        	{
        		// Both sides are widened to int? before comparing. The result is the same as
        		// comparing the short values directly: null equals null, and null differs from any
        		// number, including 0. Every short? setter below uses this same rule.
        		if ((int?)this.cal_firstweekday != (int?)value || this.IsInitializing)
        		{
        			this.cal_firstweekday = value;
        			OnPropertyChanged("CAL_FirstWeekDay");			
        		}
        	}
    }

        private short? cal_firstweek;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_FirstWeek column.
    /// null constraint = N
    /// </summary>		
    public short? CAL_FirstWeek
    {
        	get
        	{
        		return this.cal_firstweek;
        	}
        	set
        	{
        		if ((int?)this.cal_firstweek != (int?)value || this.IsInitializing)
        		{
        			this.cal_firstweek = value;
        			OnPropertyChanged("CAL_FirstWeek");			
        		}
        	}
    }

        /// <summary>
        /// Per the column comment, 0 means closed and 1 means open. The setter does not check the
        /// range, so any short value, including null, is stored and reported as given.
        /// </summary>
        private short? cal_ouvre01;
    /// <summary>
    /// Dimanche. 0:Fermé ; 1:Ouvert
    /// Field corresponding to the F_Calendrier.CAL_Ouvre01 column.
    /// null constraint = N
    /// </summary>		
    public short? CAL_Ouvre01
    {
        	get
        	{
        		return this.cal_ouvre01;
        	}
        	set
        	{
        		if ((int?)this.cal_ouvre01 != (int?)value || this.IsInitializing)
        		{
        			this.cal_ouvre01 = value;
        			OnPropertyChanged("CAL_Ouvre01");			
        		}
        	}
    }

        private short? cal_ouvre02;
    /// <summary>
    /// Lundi. 0:Fermé ; 1:Ouvert
    /// Field corresponding to the F_Calendrier.CAL_Ouvre02 column.
    /// null constraint = N
    /// </summary>		
    public short? CAL_Ouvre02
    {
        	get
        	{
        		return this.cal_ouvre02;
        	}
        	set
        	{
        		if ((int?)this.cal_ouvre02 != (int?)value || this.IsInitializing)
        		{
        			this.cal_ouvre02 = value;
        			OnPropertyChanged("CAL_Ouvre02");			
        		}
        	}
    }

        private short? cal_ouvre03;
    /// <summary>
    /// Mardi. 0:Fermé ; 1:Ouvert
    /// Field corresponding to the F_Calendrier.CAL_Ouvre03 column.
    /// null constraint = N
    /// </summary>		
    public short? CAL_Ouvre03
    {
        	get
        	{
        		return this.cal_ouvre03;
        	}
        	set
        	{
        		if ((int?)this.cal_ouvre03 != (int?)value || this.IsInitializing)
        		{
        			this.cal_ouvre03 = value;
        			OnPropertyChanged("CAL_Ouvre03");			
        		}
        	}
    }

        private short? cal_ouvre04;
    /// <summary>
    /// Mercredi. 0:Fermé ; 1:Ouvert
    /// Field corresponding to the F_Calendrier.CAL_Ouvre04 column.
    /// null constraint = N
    /// </summary>		
    public short? CAL_Ouvre04
    {
        	get
        	{
        		return this.cal_ouvre04;
        	}
        	set
        	{
        		if ((int?)this.cal_ouvre04 != (int?)value || this.IsInitializing)
        		{
        			this.cal_ouvre04 = value;
        			OnPropertyChanged("CAL_Ouvre04");			
        		}
        	}
    }

        private short? cal_ouvre05;
    /// <summary>
    /// Jeudi. 0:Fermé ; 1:Ouvert
    /// Field corresponding to the F_Calendrier.CAL_Ouvre05 column.
    /// null constraint = N
    /// </summary>		
    public short? CAL_Ouvre05
    {
        	get
        	{
        		return this.cal_ouvre05;
        	}
        	set
        	{
        		if ((int?)this.cal_ouvre05 != (int?)value || this.IsInitializing)
        		{
        			this.cal_ouvre05 = value;
        			OnPropertyChanged("CAL_Ouvre05");			
        		}
        	}
    }

        private short? cal_ouvre06;
    /// <summary>
    /// Vendredi. 0:Fermé ; 1:Ouvert
    /// Field corresponding to the F_Calendrier.CAL_Ouvre06 column.
    /// null constraint = N
    /// </summary>		
    public short? CAL_Ouvre06
    {
        	get
        	{
        		return this.cal_ouvre06;
        	}
        	set
        	{
        		if ((int?)this.cal_ouvre06 != (int?)value || this.IsInitializing)
        		{
        			this.cal_ouvre06 = value;
        			OnPropertyChanged("CAL_Ouvre06");			
        		}
        	}
    }

        private short? cal_ouvre07;
    /// <summary>
    /// Samedi. 0:Fermé ; 1:Ouvert
    /// Field corresponding to the F_Calendrier.CAL_Ouvre07 column.
    /// null constraint = N
    /// </summary>		
    public short? CAL_Ouvre07
    {
        	get
        	{
        		return this.cal_ouvre07;
        	}
        	set
        	{
        		if ((int?)this.cal_ouvre07 != (int?)value || this.IsInitializing)
        		{
        			this.cal_ouvre07 = value;
        			OnPropertyChanged("CAL_Ouvre07");			
        		}
        	}
    }

    /// <summary>
    /// The first two digits of the name are the weekday (01 Sunday to 07 Saturday). The last two
    /// digits pick the first or second time range of that day, and each range has a PlageDebut and
    /// a PlageFin. For example, 0302 is Tuesday's second range. The values are held as plain
    /// strings, so this class does not enforce any time format, or that the start comes before the
    /// end.
    /// </summary>
    private string cal_horaire0101cal_plagedebut;
    /// <summary>
    /// Dimanche, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0101CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0101CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0101cal_plagedebut;
        	}
        	set
        	{
        		// Equality is by content, as for CAL_Intitule. A time written differently but
        		// meaning the same moment still counts as a change.
        		if (this.cal_horaire0101cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0101cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0101CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0101cal_plagefin;
    /// <summary>
    /// Dimanche. 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0101CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0101CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0101cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0101cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0101cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0101CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0102cal_plagedebut;
    /// <summary>
    /// Dimanche, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0102CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0102CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0102cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0102cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0102cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0102CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0102cal_plagefin;
    /// <summary>
    /// Dimanche, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0102CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0102CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0102cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0102cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0102cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0102CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0201cal_plagedebut;
    /// <summary>
    /// Lundi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0201CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0201CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0201cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0201cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0201cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0201CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0201cal_plagefin;
    /// <summary>
    /// Lundi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0201CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0201CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0201cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0201cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0201cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0201CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0202cal_plagedebut;
    /// <summary>
    /// Lundi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0202CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0202CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0202cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0202cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0202cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0202CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0202cal_plagefin;
    /// <summary>
    /// Lundi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0202CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0202CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0202cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0202cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0202cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0202CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0301cal_plagedebut;
    /// <summary>
    /// Mardi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0301CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0301CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0301cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0301cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0301cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0301CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0301cal_plagefin;
    /// <summary>
    /// Mardi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0301CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0301CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0301cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0301cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0301cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0301CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0302cal_plagedebut;
    /// <summary>
    /// Mardi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0302CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0302CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0302cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0302cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0302cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0302CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0302cal_plagefin;
    /// <summary>
    /// Mardi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0302CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0302CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0302cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0302cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0302cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0302CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0401cal_plagedebut;
    /// <summary>
    /// Mercredi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0401CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0401CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0401cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0401cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0401cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0401CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0401cal_plagefin;
    /// <summary>
    /// Mercredi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0401CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0401CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0401cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0401cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0401cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0401CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0402cal_plagedebut;
    /// <summary>
    /// Mercredi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0402CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0402CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0402cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0402cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0402cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0402CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0402cal_plagefin;
    /// <summary>
    /// Mecredi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0402CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0402CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0402cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0402cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0402cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0402CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0501cal_plagedebut;
    /// <summary>
    /// Jeudi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0501CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0501CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0501cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0501cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0501cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0501CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0501cal_plagefin;
    /// <summary>
    /// Jeudi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0501CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0501CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0501cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0501cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0501cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0501CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0502cal_plagedebut;
    /// <summary>
    /// Jeudi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0502CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0502CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0502cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0502cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0502cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0502CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0502cal_plagefin;
    /// <summary>
    /// Jeudi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0502CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0502CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0502cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0502cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0502cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0502CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0601cal_plagedebut;
    /// <summary>
    /// Vendredi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0601CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0601CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0601cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0601cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0601cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0601CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0601cal_plagefin;
    /// <summary>
    /// Vendredi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0601CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0601CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0601cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0601cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0601cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0601CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0602cal_plagedebut;
    /// <summary>
    /// Vendredi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0602CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0602CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0602cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0602cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0602cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0602CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0602cal_plagefin;
    /// <summary>
    /// Vendredi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0602CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0602CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0602cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0602cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0602cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0602CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0701cal_plagedebut;
    /// <summary>
    /// Samedi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0701CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0701CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0701cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0701cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0701cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0701CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0701cal_plagefin;
    /// <summary>
    /// Samedi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0701CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0701CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0701cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0701cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0701cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0701CAL_PlageFin");			
        		}
        	}
    }

    private string cal_horaire0702cal_plagedebut;
    /// <summary>
    /// Samedi, 00:00 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0702CAL_PlageDebut column.
    /// </summary>		
    public string CAL_Horaire0702CAL_PlageDebut
    {
        	get
        	{
        		return this.cal_horaire0702cal_plagedebut;
        	}
        	set
        	{
        		if (this.cal_horaire0702cal_plagedebut != value || this.IsInitializing)
        		{
        			this.cal_horaire0702cal_plagedebut = value;
        			OnPropertyChanged("CAL_Horaire0702CAL_PlageDebut");			
        		}
        	}
    }

    private string cal_horaire0702cal_plagefin;
    /// <summary>
    /// Samedi, 23:59 .
    /// Field corresponding to the F_Calendrier.CAL_Horaire0702CAL_PlageFin column.
    /// </summary>		
    public string CAL_Horaire0702CAL_PlageFin
    {
        	get
        	{
        		return this.cal_horaire0702cal_plagefin;
        	}
        	set
        	{
        		if (this.cal_horaire0702cal_plagefin != value || this.IsInitializing)
        		{
        			this.cal_horaire0702cal_plagefin = value;
        			OnPropertyChanged("CAL_Horaire0702CAL_PlageFin");			
        		}
        	}
    }

    /// <summary>
    /// The column comment says users cannot edit this field. The setter does not enforce that, so
    /// any caller can assign it and raise a change event.
    /// </summary>
    private string cbcreateur;
    /// <summary>
    /// Champ non modifiable par l'utilisateur. Login de l'utilisateur windows.
    /// Field corresponding to the F_Calendrier.cbCreateur column.
    /// </summary>		
    public string cbCreateur
    {
        	get
        	{
        		return this.cbcreateur;
        	}
        	set
        	{
        		if (this.cbcreateur != value || this.IsInitializing)
        		{
        			this.cbcreateur = value;
        			OnPropertyChanged("cbCreateur");			
        		}
        	}
    }

        private DateTime? cbmodification;
    /// <summary>
    /// Champ non modifiable par l'utilisateur. Horodateur de modification.
    /// Cet horodatage est soumis à la règle des fuseaux horaires : il sera traduit dans le fuseau de la base lors de l’insert. Il sera traduit dans le fuseau de l'utilisateur lors du select
    /// Field corresponding to the F_Calendrier.cbModification column.
    /// </summary>		
    public DateTime? cbModification
    {
        	get
        	{
        		return this.cbmodification;
        	}
        	set
        	{
        		// DateTime equality compares ticks only and ignores Kind. Replacing a local time
        		// with a UTC value of the same ticks raises nothing, even though the instant
        		// differs. Null and any date always count as different.
        		if (this.cbmodification != value || this.IsInitializing)
        		{
        			this.cbmodification = value;
        			OnPropertyChanged("cbModification");			
        		}
        	}
    }

        private DateTime? cbcreation;
    /// <summary>
    /// Champ non modifiable par l'utilisateur. Horodateur de creation
    /// Cet horodatage est soumis à la règle des fuseaux horaires : il sera traduit dans le fuseau de la base lors de l’insert. Il sera traduit dans le fuseau de l'utilisateur lors du select
    /// Field corresponding to the F_Calendrier.cbCreation column.
    /// </summary>		
    public DateTime? cbCreation
    {
        	get
        	{
        		return this.cbcreation;
        	}
        	set
        	{
        		if (this.cbcreation != value || this.IsInitializing)
        		{
        			this.cbcreation = value;
        			OnPropertyChanged("cbCreation");			
        		}
        	}
    }

        private Guid? cbcreationuser;
    /// <summary>
    /// Field corresponding to the F_Calendrier.cbCreationUser column.
    /// </summary>		
    public Guid? cbCreationUser
    {
        	get
        	{
        		return this.cbcreationuser;
        	}
        	set
        	{
        		// Two null Guid values are equal and raise nothing. A null and Guid.Empty are
        		// different and raise an event.
        		if (this.cbcreationuser != value || this.IsInitializing)
        		{
        			this.cbcreationuser = value;
        			OnPropertyChanged("cbCreationUser");			
        		}
        	}
    }

        private short? cal_orderday01;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_OrderDay01 column.
    /// </summary>		
    public short? CAL_OrderDay01
    {
        	get
        	{
        		return this.cal_orderday01;
        	}
        	set
        	{
        		// Like the Ouvre fields, this stores whatever short value it is given, with no
        		// range check.
        		if ((int?)this.cal_orderday01 != (int?)value || this.IsInitializing)
        		{
        			this.cal_orderday01 = value;
        			OnPropertyChanged("CAL_OrderDay01");			
        		}
        	}
    }

        private short? cal_orderday02;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_OrderDay02 column.
    /// </summary>		
    public short? CAL_OrderDay02
    {
        	get
        	{
        		return this.cal_orderday02;
        	}
        	set
        	{
        		if ((int?)this.cal_orderday02 != (int?)value || this.IsInitializing)
        		{
        			this.cal_orderday02 = value;
        			OnPropertyChanged("CAL_OrderDay02");			
        		}
        	}
    }

        private short? cal_orderday03;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_OrderDay03 column.
    /// </summary>		
    public short? CAL_OrderDay03
    {
        	get
        	{
        		return this.cal_orderday03;
        	}
        	set
        	{
        		if ((int?)this.cal_orderday03 != (int?)value || this.IsInitializing)
        		{
        			this.cal_orderday03 = value;
        			OnPropertyChanged("CAL_OrderDay03");			
        		}
        	}
    }

        private short? cal_orderday04;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_OrderDay04 column.
    /// </summary>		
    public short? CAL_OrderDay04
    {
        	get
        	{
        		return this.cal_orderday04;
        	}
        	set
        	{
        		if ((int?)this.cal_orderday04 != (int?)value || this.IsInitializing)
        		{
        			this.cal_orderday04 = value;
        			OnPropertyChanged("CAL_OrderDay04");			
        		}
        	}
    }

        private short? cal_orderday05;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_OrderDay05 column.
    /// </summary>		
    public short? CAL_OrderDay05
    {
        	get
        	{
        		return this.cal_orderday05;
        	}
        	set
        	{
        		if ((int?)this.cal_orderday05 != (int?)value || this.IsInitializing)
        		{
        			this.cal_orderday05 = value;
        			OnPropertyChanged("CAL_OrderDay05");			
        		}
        	}
    }

        private short? cal_orderday06;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_OrderDay06 column.
    /// </summary>		
    public short? CAL_OrderDay06
    {
        	get
        	{
        		return this.cal_orderday06;
        	}
        	set
        	{
        		if ((int?)this.cal_orderday06 != (int?)value || this.IsInitializing)
        		{
        			this.cal_orderday06 = value;
        			OnPropertyChanged("CAL_OrderDay06");			
        		}
        	}
    }

        private short? cal_orderday07;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_OrderDay07 column.
    /// </summary>		
    public short? CAL_OrderDay07
    {
        	get
        	{
        		return this.cal_orderday07;
        	}
        	set
        	{
        		if ((int?)this.cal_orderday07 != (int?)value || this.IsInitializing)
        		{
        			this.cal_orderday07 = value;
        			OnPropertyChanged("CAL_OrderDay07");			
        		}
        	}
    }

        private short? cal_deliveryday01;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_DeliveryDay01 column.
    /// </summary>		
    public short? CAL_DeliveryDay01
    {
        	get
        	{
        		return this.cal_deliveryday01;
        	}
        	set
        	{
        		if ((int?)this.cal_deliveryday01 != (int?)value || this.IsInitializing)
        		{
        			this.cal_deliveryday01 = value;
        			OnPropertyChanged("CAL_DeliveryDay01");			
        		}
        	}
    }

        private short? cal_deliveryday02;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_DeliveryDay02 column.
    /// </summary>		
    public short? CAL_DeliveryDay02
    {
        	get
        	{
        		return this.cal_deliveryday02;
        	}
        	set
        	{
        		if ((int?)this.cal_deliveryday02 != (int?)value || this.IsInitializing)
        		{
        			this.cal_deliveryday02 = value;
        			OnPropertyChanged("CAL_DeliveryDay02");			
        		}
        	}
    }

        private short? cal_deliveryday03;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_DeliveryDay03 column.
    /// </summary>		
    public short? CAL_DeliveryDay03
    {
        	get
        	{
        		return this.cal_deliveryday03;
        	}
        	set
        	{
        		if ((int?)this.cal_deliveryday03 != (int?)value || this.IsInitializing)
        		{
        			this.cal_deliveryday03 = value;
        			OnPropertyChanged("CAL_DeliveryDay03");			
        		}
        	}
    }

        private short? cal_deliveryday04;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_DeliveryDay04 column.
    /// </summary>		
    public short? CAL_DeliveryDay04
    {
        	get
        	{
        		return this.cal_deliveryday04;
        	}
        	set
        	{
        		if ((int?)this.cal_deliveryday04 != (int?)value || this.IsInitializing)
        		{
        			this.cal_deliveryday04 = value;
        			OnPropertyChanged("CAL_DeliveryDay04");			
        		}
        	}
    }

        private short? cal_deliveryday05;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_DeliveryDay05 column.
    /// </summary>		
    public short? CAL_DeliveryDay05
    {
        	get
        	{
        		return this.cal_deliveryday05;
        	}
        	set
        	{
        		if ((int?)this.cal_deliveryday05 != (int?)value || this.IsInitializing)
        		{
        			this.cal_deliveryday05 = value;
        			OnPropertyChanged("CAL_DeliveryDay05");			
        		}
        	}
    }

        private short? cal_deliveryday06;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_DeliveryDay06 column.
    /// </summary>		
    public short? CAL_DeliveryDay06
    {
        	get
        	{
        		return this.cal_deliveryday06;
        	}
        	set
        	{
        		if ((int?)this.cal_deliveryday06 != (int?)value || this.IsInitializing)
        		{
        			this.cal_deliveryday06 = value;
        			OnPropertyChanged("CAL_DeliveryDay06");			
        		}
        	}
    }

        private short? cal_deliveryday07;
    /// <summary>
    /// Field corresponding to the F_Calendrier.CAL_DeliveryDay07 column.
    /// </summary>		
    public short? CAL_DeliveryDay07
    {
        	get
        	{
        		return this.cal_deliveryday07;
        	}
        	set
        	{
        		if ((int?)this.cal_deliveryday07 != (int?)value || this.IsInitializing)
        		{
        			this.cal_deliveryday07 = value;
        			OnPropertyChanged("CAL_DeliveryDay07");			
        		}
        	}
    }


        /// <summary>
        /// Resets every column to its default, in the same order the properties are declared. If
        /// IsInitializing is true while this runs, every assignment raises OnPropertyChanged, even
        /// when the value is already the default. Otherwise only the fields whose value actually
        /// changes raise. On a freshly built object, fields start as null, so setting a number or
        /// an empty string differs and raises. Fields reset to null stay silent.
        /// </summary>
        public override void Initialize()
        {
	    // The title resets to an empty string, not null. A later check for a null title will not
	    // see a reset record as unset.
	    CAL_Intitule = string.Empty;
        // Numeric columns reset to 0 rather than null. This matches their "null constraint = N"
        // comments.
        CAL_No = 0;
        CAL_FirstWeekDay = 0;
        CAL_FirstWeek = 0;
        // All seven weekdays reset to 0, which the column comments define as closed. A reset
        // calendar therefore has no open day until these fields are set again.
        CAL_Ouvre01 = 0;
        CAL_Ouvre02 = 0;
        CAL_Ouvre03 = 0;
        CAL_Ouvre04 = 0;
        CAL_Ouvre05 = 0;
        CAL_Ouvre06 = 0;
        CAL_Ouvre07 = 0;
        // All fourteen time ranges reset to null, not to the 00:00 and 23:59 values named in their
        // comments. Code that reads these fields must handle null after a reset.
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
        // The author login and the creation user Guid reset to null, while the two timestamps
        // below get a fixed minimum value. A check for "never stamped" has to test those two kinds
        // of field differently.
        this.cbCreateur = null;
        // Both timestamps reset to the SqlDateTime minimum rather than null. The column comment
        // says this value is converted between the database time zone and the user's time zone on
        // insert and select, so it may not read back unchanged.
        this.cbModification = SqlDateTime.MinValue;
        this.cbCreation = SqlDateTime.MinValue;
        this.cbCreationUser = null;
        // Order days reset to 0, in the same Sunday-to-Saturday order as the Ouvre fields.
        CAL_OrderDay01 = 0;
        CAL_OrderDay02 = 0;
        CAL_OrderDay03 = 0;
        CAL_OrderDay04 = 0;
        CAL_OrderDay05 = 0;
        CAL_OrderDay06 = 0;
        CAL_OrderDay07 = 0;
        // Delivery days reset to 0 in the same weekday order. This is the last step, so once
        // Initialize returns, every column of the record has been assigned exactly once.
        CAL_DeliveryDay01 = 0;
        CAL_DeliveryDay02 = 0;
        CAL_DeliveryDay03 = 0;
        CAL_DeliveryDay04 = 0;
        CAL_DeliveryDay05 = 0;
        CAL_DeliveryDay06 = 0;
        CAL_DeliveryDay07 = 0;
	    }

    }

}
