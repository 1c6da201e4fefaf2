/*
 * Holds four values in backing fields behind properties whose setters store a new value and call
 * OnPropertyChanged with the property's name. Initialize overrides SageObject's method and writes
 * its defaults through those same setters, so each default goes through the same change check and
 * may raise a notification.
 */
using System;
using System.Data.SqlTypes;

using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common;

namespace SageFramework2.Dal.I7_70
{
    internal class F_COMPTETG : SageObject
    {
        #region Membres privés
        private
	    string ct_num;
	    string cg_num;
	    string cbcreateur;
	    Nullable<DateTime> cbmodification;
        #endregion

        #region Membres publics
        public
	string CT_Num
	{
	    get { return ct_num; }
	    set
	    {
		// Strings compare by value: on a fresh object ct_num is null, so setting String.Empty
		// counts as a change and notifies. When IsInitializing is true, an equal value is still
		// stored and announced.
		if (ct_num != value || IsInitializing)
		{
		    ct_num = value;
		    OnPropertyChanged("CT_Num");
		}
	    }
	}
	public
	string CG_Num
	{
	    get { return cg_num; }
	    set
	    {
		if (cg_num != value || IsInitializing)
		{
		    cg_num = value;
		    OnPropertyChanged("CG_Num");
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
            CT_Num = String.Empty;
            CG_Num = String.Empty;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
