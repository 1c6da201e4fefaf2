/*
 * Keeps nine values behind change-notifying properties, each setter writing its own backing field
 * and calling OnPropertyChanged with the matching name. Initialize writes the defaults through the
 * public setters rather than the fields, so the same inequality-or-IsInitializing check decides
 * which defaults raise notifications on a fresh or reused object.
 */
using System;
using System.Data.SqlTypes;

using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common;

namespace SageFramework2.Dal.I7_70
{
    internal class F_CONDITION : SageObject
    {
        #region Membres privés
        private
	    string ar_ref;
	    Nullable<int> co_no;
	    string ec_enumere;
	    Nullable<decimal> ec_quantite;
	    string co_ref;
	    string co_codebarre;
	    Nullable<short> co_principal;
	    string cbcreateur;
	    Nullable<DateTime> cbmodification;
        #endregion

        #region Membres publics
        public
	string AR_Ref
	{
	    get { return ar_ref; }
	    set
	    {
		if (ar_ref != value || IsInitializing)
		{
		    ar_ref = value;
		    OnPropertyChanged("AR_Ref");
		}
	    }
	}
        public
        Nullable<int> CO_No
        {
            get { return co_no; }
            set
            {
                // The lifted != on Nullable<int> treats null and null as equal but null and 0 as
                // different, so on a fresh object CO_No = 0 in Initialize notifies even when
                // IsInitializing is false.
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }
	public
	string EC_Enumere
	{
	    get { return ec_enumere; }
	    set
	    {
		if (ec_enumere != value || IsInitializing)
		{
		    ec_enumere = value;
		    OnPropertyChanged("EC_Enumere");
		}
	    }
	}
	public
	Nullable<decimal> EC_Quantite
	{
	    get { return ec_quantite; }
	    set
	    {
		// Decimal equality compares numeric value, not scale, so assigning 0.00m after 0 is not a
		// change and raises nothing unless IsInitializing is true.
		if (ec_quantite != value || IsInitializing)
		{
		    ec_quantite = value;
		    OnPropertyChanged("EC_Quantite");
		}
	    }
	}
	public
	string CO_Ref
	{
	    get { return co_ref; }
	    set
	    {
		if (co_ref != value || IsInitializing)
		{
		    co_ref = value;
		    OnPropertyChanged("CO_Ref");
		}
	    }
	}
	public
	string CO_CodeBarre
	{
	    get { return co_codebarre; }
	    set
	    {
		if (co_codebarre != value || IsInitializing)
		{
		    co_codebarre = value;
		    OnPropertyChanged("CO_CodeBarre");
		}
	    }
	}
	public
	Nullable<short> CO_Principal
	{
	    get { return co_principal; }
	    set
	    {
		if (co_principal != value || IsInitializing)
		{
		    co_principal = value;
		    OnPropertyChanged("CO_Principal");
		}
	    }
	}
	public
	string cbCreateur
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
	public
	Nullable<DateTime> cbModification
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

        public override void Initialize()
        {
            AR_Ref = String.Empty;
            CO_No = 0;
            EC_Enumere = null;
            EC_Quantite = 0;
            CO_Ref = null;
            CO_CodeBarre = null;
            CO_Principal = 0;
            // On a fresh object cbcreateur is already null, so this assignment raises a
            // notification only if IsInitializing is true.
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
