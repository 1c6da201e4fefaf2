/*
 * Holds one F_REGLEMENTT record as fourteen private fields, each reached through a public property
 * of the same name. Every setter writes its field and calls the inherited OnPropertyChanged with
 * the property name, but only when the new value differs from the stored one or when the inherited
 * IsInitializing flag is true. Initialize overrides the base method and resets each property
 * through its setter, so a reset follows the same notification rule as any other write. After
 * Initialize, the numeric and date properties hold non-null defaults, CT_Num holds an empty string
 * and cbCreateur holds null.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
	/// <summary>
	/// Représentation du champ F_REGLEMENTT de Sage.
	/// </summary>
	internal class F_REGLEMENTT : SageObjectV1
	{
		#region F_REGLEMENTT - Private fields
	    
	    private string ct_num;
	    private short? n_reglement;
	    private short? rt_condition;
	    private short? rt_nbjour;
	    private short? rt_jourtb01;
	    private short? rt_jourtb02;
	    private short? rt_jourtb03;
	    private short? rt_jourtb04;
	    private short? rt_jourtb05;
	    private short? rt_jourtb06;
	    private short? rt_trepart;
	    private decimal? rt_vrepart;
	    private string cbcreateur;
	    private DateTime? cbmodification;
	    
		#endregion
		#region Public properties
	    
	    public string CT_Num
	    {
	        get { return this.ct_num; }
	        set
	        {
	            // The != here compares strings by content, so assigning an equal string held in a
	            // different instance neither replaces the field nor notifies. While IsInitializing
	            // is true the check is bypassed, and even an identical value is written and
	            // announced.
	            if (this.ct_num != value || this.IsInitializing)
	            {
	                this.ct_num = value;
	                // The literal must stay equal to the property name; renaming the property
	                // without changing it would make listeners receive a name that no longer
	                // exists.
	                this.OnPropertyChanged("CT_Num");
	            }
	        }
	    }
	    
	    public short? N_Reglement
	    {
	        get { return this.n_reglement; }
	        set
	        {
	            // On short? the lifted != treats null and 0 as different, so going from null to 0,
	            // or back, counts as a change and raises the notification.
	            if (this.n_reglement != value || this.IsInitializing)
	            {
	                this.n_reglement = value;
	                this.OnPropertyChanged("N_Reglement");
	            }
	        }
	    }
	    
	    public short? RT_Condition
	    {
	        get { return this.rt_condition; }
	        set
	        {
	            if (this.rt_condition != value || this.IsInitializing)
	            {
	                this.rt_condition = value;
	                this.OnPropertyChanged("RT_Condition");
	            }
	        }
	    }
	    
	    public short? RT_NbJour
	    {
	        get { return this.rt_nbjour; }
	        set
	        {
	            if (this.rt_nbjour != value || this.IsInitializing)
	            {
	                this.rt_nbjour = value;
	                this.OnPropertyChanged("RT_NbJour");
	            }
	        }
	    }
	    
	    public short? RT_JourTb01
	    {
	        get { return this.rt_jourtb01; }
	        set
	        {
	            if (this.rt_jourtb01 != value || this.IsInitializing)
	            {
	                this.rt_jourtb01 = value;
	                this.OnPropertyChanged("RT_JourTb01");
	            }
	        }
	    }
	    
	    public short? RT_JourTb02
	    {
	        get { return this.rt_jourtb02; }
	        set
	        {
	            if (this.rt_jourtb02 != value || this.IsInitializing)
	            {
	                this.rt_jourtb02 = value;
	                this.OnPropertyChanged("RT_JourTb02");
	            }
	        }
	    }
	    
	    public short? RT_JourTb03
	    {
	        get { return this.rt_jourtb03; }
	        set
	        {
	            if (this.rt_jourtb03 != value || this.IsInitializing)
	            {
	                this.rt_jourtb03 = value;
	                this.OnPropertyChanged("RT_JourTb03");
	            }
	        }
	    }
	    
	    public short? RT_JourTb04
	    {
	        get { return this.rt_jourtb04; }
	        set
	        {
	            if (this.rt_jourtb04 != value || this.IsInitializing)
	            {
	                this.rt_jourtb04 = value;
	                this.OnPropertyChanged("RT_JourTb04");
	            }
	        }
	    }
	    
	    public short? RT_JourTb05
	    {
	        get { return this.rt_jourtb05; }
	        set
	        {
	            if (this.rt_jourtb05 != value || this.IsInitializing)
	            {
	                this.rt_jourtb05 = value;
	                this.OnPropertyChanged("RT_JourTb05");
	            }
	        }
	    }
	    
	    public short? RT_JourTb06
	    {
	        get { return this.rt_jourtb06; }
	        set
	        {
	            if (this.rt_jourtb06 != value || this.IsInitializing)
	            {
	                this.rt_jourtb06 = value;
	                this.OnPropertyChanged("RT_JourTb06");
	            }
	        }
	    }
	    
	    public short? RT_TRepart
	    {
	        get { return this.rt_trepart; }
	        set
	        {
	            if (this.rt_trepart != value || this.IsInitializing)
	            {
	                this.rt_trepart = value;
	                this.OnPropertyChanged("RT_TRepart");
	            }
	        }
	    }
	    
	    public decimal? RT_VRepart
	    {
	        get { return this.rt_vrepart; }
	        set
	        {
	            // Decimal equality ignores scale. With 0 stored, assigning 0.00m compares equal,
	            // so the field keeps 0 with its original scale, and nothing is raised unless
	            // IsInitializing is true.
	            if (this.rt_vrepart != value || this.IsInitializing)
	            {
	                this.rt_vrepart = value;
	                this.OnPropertyChanged("RT_VRepart");
	            }
	        }
	    }
	    
	    public string cbCreateur
	    {
	        get { return this.cbcreateur; }
	        set
	        {
	            if (this.cbcreateur != value || this.IsInitializing)
	            {
	                this.cbcreateur = value;
	                this.OnPropertyChanged("cbCreateur");
	            }
	        }
	    }
	    
	    public DateTime? cbModification
	    {
	        get { return this.cbmodification; }
	        set
	        {
	            // DateTime comparison looks only at ticks. A value that differs from the stored
	            // one only in its Kind is treated as equal and is not stored.
	            if (this.cbmodification != value || this.IsInitializing)
	            {
	                this.cbmodification = value;
	                this.OnPropertyChanged("cbModification");
	            }
	        }
	    }
	    
		#endregion
		
		#region Initialisation
		
		/// <summary>
		/// Assigne les valeurs par défaut des variables de classe
		/// </summary>
		public override void Initialize()
		{
		    // CT_Num starts as an empty string, not null, unlike cbCreateur below. Code that tests
		    // for null will not see a freshly initialised CT_Num as unset.
		    this.CT_Num = string.Empty;
		    this.N_Reglement = 0;
		    this.RT_Condition = 0;
		    this.RT_NbJour = 0;
		    this.RT_JourTb01 = 0;
		    this.RT_JourTb02 = 0;
		    this.RT_JourTb03 = 0;
		    this.RT_JourTb04 = 0;
		    this.RT_JourTb05 = 0;
		    this.RT_JourTb06 = 0;
		    this.RT_TRepart = 0;
		    this.RT_VRepart = decimal.Zero;
		    this.cbCreateur = null;
		    // The date default is SqlSmallDateTime.MinValue rather than null, so after Initialize
		    // cbModification always has a value.
		    this.cbModification = SqlSmallDateTime.MinValue;
		}
		
		#endregion
	}
}
