/*
 * Holds one F_REGREVISION record: an int EC_No, four nullable dates, three text fields, and the
 * cbCreateur and cbModification pair also found in the other two records here. Each property
 * setter stores the value and calls the inherited OnPropertyChanged with its own name when the
 * value changes or while IsInitializing is true. Initialize writes defaults through those setters:
 * 0 for EC_No, null for the strings and SqlSmallDateTime.MinValue for every date.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
	/// <summary>
	/// Représentation du champ F_REGREVISION de Sage.
	/// </summary>
	internal class F_REGREVISION : SageObjectV1
	{
		#region F_REGREVISION - Private fields
	    
	    /// <summary>
	    /// EC_No is the only non-nullable field, so it can never hold null and reads 0 from the
	    /// runtime default until something assigns it.
	    /// </summary>
	    private int ec_no;
	    private DateTime? rr_debut;
	    private DateTime? rr_fin;
	    private string rr_reviseur;
	    private string rr_commentaire;
	    private string rr_controleur;
	    private DateTime? rr_daterev;
	    private DateTime? rr_datecont;
	    private string cbcreateur;
	    private DateTime? cbmodification;
	    
		#endregion
		#region Public properties
	    
	    public int EC_No
	    {
	        get { return this.ec_no; }
	        set
	        {
	            // This is a plain int comparison with no null case, so only a different number or
	            // a set IsInitializing flag gets past this test.
	            if (this.ec_no != value || this.IsInitializing)
	            {
	                this.ec_no = value;
	                this.OnPropertyChanged("EC_No");
	            }
	        }
	    }
	    
	    public DateTime? RR_Debut
	    {
	        get { return this.rr_debut; }
	        set
	        {
	            // For DateTime? the test counts null against any date as a change, while two
	            // non-null dates are compared by ticks alone.
	            if (this.rr_debut != value || this.IsInitializing)
	            {
	                this.rr_debut = value;
	                this.OnPropertyChanged("RR_Debut");
	            }
	        }
	    }
	    
	    public DateTime? RR_Fin
	    {
	        get { return this.rr_fin; }
	        set
	        {
	            if (this.rr_fin != value || this.IsInitializing)
	            {
	                this.rr_fin = value;
	                this.OnPropertyChanged("RR_Fin");
	            }
	        }
	    }
	    
	    public string RR_Reviseur
	    {
	        get { return this.rr_reviseur; }
	        set
	        {
	            // String setters compare content, so writing the same text again raises nothing
	            // outside initialisation.
	            if (this.rr_reviseur != value || this.IsInitializing)
	            {
	                this.rr_reviseur = value;
	                this.OnPropertyChanged("RR_Reviseur");
	            }
	        }
	    }
	    
	    public string RR_Commentaire
	    {
	        get { return this.rr_commentaire; }
	        set
	        {
	            if (this.rr_commentaire != value || this.IsInitializing)
	            {
	                this.rr_commentaire = value;
	                this.OnPropertyChanged("RR_Commentaire");
	            }
	        }
	    }
	    
	    public string RR_Controleur
	    {
	        get { return this.rr_controleur; }
	        set
	        {
	            if (this.rr_controleur != value || this.IsInitializing)
	            {
	                this.rr_controleur = value;
	                this.OnPropertyChanged("RR_Controleur");
	            }
	        }
	    }
	    
	    public DateTime? RR_DateRev
	    {
	        get { return this.rr_daterev; }
	        set
	        {
	            if (this.rr_daterev != value || this.IsInitializing)
	            {
	                this.rr_daterev = value;
	                this.OnPropertyChanged("RR_DateRev");
	            }
	        }
	    }
	    
	    public DateTime? RR_DateCont
	    {
	        get { return this.rr_datecont; }
	        set
	        {
	            if (this.rr_datecont != value || this.IsInitializing)
	            {
	                this.rr_datecont = value;
	                this.OnPropertyChanged("RR_DateCont");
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
		    // Every date default below is SqlSmallDateTime.MinValue, not null. After Initialize
		    // each date property returns a value, and callers cannot use null to detect an unset
		    // date.
		    this.EC_No = 0;
		    this.RR_Debut = SqlSmallDateTime.MinValue;
		    this.RR_Fin = SqlSmallDateTime.MinValue;
		    // The text defaults are null, so RR_Reviseur, RR_Commentaire and RR_Controleur stay
		    // null until assigned.
		    this.RR_Reviseur = null;
		    this.RR_Commentaire = null;
		    this.RR_Controleur = null;
		    this.RR_DateRev = SqlSmallDateTime.MinValue;
		    this.RR_DateCont = SqlSmallDateTime.MinValue;
		    this.cbCreateur = null;
		    this.cbModification = SqlSmallDateTime.MinValue;
		}
		
		#endregion
	}
}
