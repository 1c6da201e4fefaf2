/*
 * Holds one F_TARIF record in twenty nullable fields, each exposed as a property with a matching
 * name. Each setter compares the incoming value with the stored one and, only if they differ or
 * the inherited IsInitializing flag is true, writes the field and passes the property name to the
 * inherited OnPropertyChanged. Three discount slots appear as Valeur/Type pairs, a decimal and a
 * short for each of 01, 02 and 03, and no code here links one member of a pair to the other.
 * Initialize resets every property through its setter: null for the four strings, zero for the
 * numbers and SqlSmallDateTime.MinValue for the three dates.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
	/// <summary>
	/// Représentation du champ F_TARIF de Sage.
	/// </summary>
	internal class F_TARIF : SageObjectV1
	{
		#region F_TARIF - Private fields
	    
	    private int? tf_no;
	    private string tf_intitule;
	    private short? tf_interes;
	    private DateTime? tf_debut;
	    private DateTime? tf_fin;
	    private short? tf_objectif;
	    private short? tf_domaine;
	    private short? tf_base;
	    private short? tf_calcul;
	    private string ar_ref;
	    private decimal? tf_remise01rem_valeur;
	    private short? tf_remise01rem_type;
	    private decimal? tf_remise02rem_valeur;
	    private short? tf_remise02rem_type;
	    private decimal? tf_remise03rem_valeur;
	    private short? tf_remise03rem_type;
	    private short? tf_type;
	    private string ct_num;
	    private string cbcreateur;
	    private DateTime? cbmodification;
	    
		#endregion
		#region Public properties
	    
	    public int? TF_No
	    {
	        get { return this.tf_no; }
	        set
	        {
	            // TF_No is int?, so null and 0 compare unequal. Setting 0 over the initial null,
	            // as Initialize does on a new instance, stores 0 and calls OnPropertyChanged for
	            // TF_No.
	            if (this.tf_no != value || this.IsInitializing)
	            {
	                this.tf_no = value;
	                this.OnPropertyChanged("TF_No");
	            }
	        }
	    }
	    
	    public string TF_Intitule
	    {
	        get { return this.tf_intitule; }
	        set
	        {
	            if (this.tf_intitule != value || this.IsInitializing)
	            {
	                this.tf_intitule = value;
	                this.OnPropertyChanged("TF_Intitule");
	            }
	        }
	    }
	    
	    public short? TF_Interes
	    {
	        get { return this.tf_interes; }
	        set
	        {
	            if (this.tf_interes != value || this.IsInitializing)
	            {
	                this.tf_interes = value;
	                this.OnPropertyChanged("TF_Interes");
	            }
	        }
	    }
	    
	    /// <summary>
	    /// Dates are compared by ticks only. Null against any date is a change, but two dates that
	    /// differ only in Kind count as equal, and the new one is not stored.
	    /// </summary>
	    public DateTime? TF_Debut
	    {
	        get { return this.tf_debut; }
	        set
	        {
	            if (this.tf_debut != value || this.IsInitializing)
	            {
	                this.tf_debut = value;
	                this.OnPropertyChanged("TF_Debut");
	            }
	        }
	    }
	    
	    public DateTime? TF_Fin
	    {
	        get { return this.tf_fin; }
	        set
	        {
	            if (this.tf_fin != value || this.IsInitializing)
	            {
	                this.tf_fin = value;
	                this.OnPropertyChanged("TF_Fin");
	            }
	        }
	    }
	    
	    public short? TF_Objectif
	    {
	        get { return this.tf_objectif; }
	        set
	        {
	            if (this.tf_objectif != value || this.IsInitializing)
	            {
	                this.tf_objectif = value;
	                this.OnPropertyChanged("TF_Objectif");
	            }
	        }
	    }
	    
	    public short? TF_Domaine
	    {
	        get { return this.tf_domaine; }
	        set
	        {
	            if (this.tf_domaine != value || this.IsInitializing)
	            {
	                this.tf_domaine = value;
	                this.OnPropertyChanged("TF_Domaine");
	            }
	        }
	    }
	    
	    public short? TF_Base
	    {
	        get { return this.tf_base; }
	        set
	        {
	            if (this.tf_base != value || this.IsInitializing)
	            {
	                this.tf_base = value;
	                this.OnPropertyChanged("TF_Base");
	            }
	        }
	    }
	    
	    public short? TF_Calcul
	    {
	        get { return this.tf_calcul; }
	        set
	        {
	            if (this.tf_calcul != value || this.IsInitializing)
	            {
	                this.tf_calcul = value;
	                this.OnPropertyChanged("TF_Calcul");
	            }
	        }
	    }
	    
	    public string AR_Ref
	    {
	        get { return this.ar_ref; }
	        set
	        {
	            if (this.ar_ref != value || this.IsInitializing)
	            {
	                this.ar_ref = value;
	                this.OnPropertyChanged("AR_Ref");
	            }
	        }
	    }
	    
	    public decimal? TF_Remise01REM_Valeur
	    {
	        get { return this.tf_remise01rem_valeur; }
	        set
	        {
	            // Decimal equality ignores trailing zeros, so replacing 5.0m with 5.00m is not a
	            // change. The field keeps 5.0m and no notification is raised unless IsInitializing
	            // is true.
	            if (this.tf_remise01rem_valeur != value || this.IsInitializing)
	            {
	                this.tf_remise01rem_valeur = value;
	                this.OnPropertyChanged("TF_Remise01REM_Valeur");
	            }
	        }
	    }
	    
	    public short? TF_Remise01REM_Type
	    {
	        get { return this.tf_remise01rem_type; }
	        set
	        {
	            // The type of each discount slot is a separate short with its own change test, so
	            // setting both a value and its type raises two notifications, one per property.
	            if (this.tf_remise01rem_type != value || this.IsInitializing)
	            {
	                this.tf_remise01rem_type = value;
	                this.OnPropertyChanged("TF_Remise01REM_Type");
	            }
	        }
	    }
	    
	    public decimal? TF_Remise02REM_Valeur
	    {
	        get { return this.tf_remise02rem_valeur; }
	        set
	        {
	            if (this.tf_remise02rem_valeur != value || this.IsInitializing)
	            {
	                this.tf_remise02rem_valeur = value;
	                this.OnPropertyChanged("TF_Remise02REM_Valeur");
	            }
	        }
	    }
	    
	    public short? TF_Remise02REM_Type
	    {
	        get { return this.tf_remise02rem_type; }
	        set
	        {
	            if (this.tf_remise02rem_type != value || this.IsInitializing)
	            {
	                this.tf_remise02rem_type = value;
	                this.OnPropertyChanged("TF_Remise02REM_Type");
	            }
	        }
	    }
	    
	    public decimal? TF_Remise03REM_Valeur
	    {
	        get { return this.tf_remise03rem_valeur; }
	        set
	        {
	            if (this.tf_remise03rem_valeur != value || this.IsInitializing)
	            {
	                this.tf_remise03rem_valeur = value;
	                this.OnPropertyChanged("TF_Remise03REM_Valeur");
	            }
	        }
	    }
	    
	    public short? TF_Remise03REM_Type
	    {
	        get { return this.tf_remise03rem_type; }
	        set
	        {
	            if (this.tf_remise03rem_type != value || this.IsInitializing)
	            {
	                this.tf_remise03rem_type = value;
	                this.OnPropertyChanged("TF_Remise03REM_Type");
	            }
	        }
	    }
	    
	    public short? TF_Type
	    {
	        get { return this.tf_type; }
	        set
	        {
	            if (this.tf_type != value || this.IsInitializing)
	            {
	                this.tf_type = value;
	                this.OnPropertyChanged("TF_Type");
	            }
	        }
	    }
	    
	    /// <summary>
	    /// F_REGLEMENTT's Initialize sets CT_Num to an empty string, but this class resets it to
	    /// null, so code moving a CT_Num between the two types meets different defaults.
	    /// </summary>
	    public string CT_Num
	    {
	        get { return this.ct_num; }
	        set
	        {
	            if (this.ct_num != value || this.IsInitializing)
	            {
	                this.ct_num = value;
	                this.OnPropertyChanged("CT_Num");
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
		    // Defaults are assigned in declaration order, each through its setter. Any assignment
		    // that changes the stored value raises OnPropertyChanged, and while IsInitializing is
		    // true every one of them does.
		    this.TF_No = 0;
		    this.TF_Intitule = null;
		    this.TF_Interes = 0;
		    // TF_Debut and TF_Fin both get the same SqlSmallDateTime.MinValue, so after Initialize
		    // they are equal and non-null rather than absent.
		    this.TF_Debut = SqlSmallDateTime.MinValue;
		    this.TF_Fin = SqlSmallDateTime.MinValue;
		    this.TF_Objectif = 0;
		    this.TF_Domaine = 0;
		    this.TF_Base = 0;
		    this.TF_Calcul = 0;
		    this.AR_Ref = null;
		    // If 0.00m is already stored, decimal.Zero compares equal to it. Outside
		    // initialisation that field then keeps 0.00m and its scale rather than taking this
		    // zero.
		    this.TF_Remise01REM_Valeur = decimal.Zero;
		    this.TF_Remise01REM_Type = 0;
		    this.TF_Remise02REM_Valeur = decimal.Zero;
		    this.TF_Remise02REM_Type = 0;
		    this.TF_Remise03REM_Valeur = decimal.Zero;
		    this.TF_Remise03REM_Type = 0;
		    this.TF_Type = 0;
		    // CT_Num, AR_Ref and TF_Intitule default to null. Among these three records, only
		    // F_REGLEMENTT initialises CT_Num to an empty string.
		    this.CT_Num = null;
		    this.cbCreateur = null;
		    this.cbModification = SqlSmallDateTime.MinValue;
		}
		
		#endregion
	}
}
