/*
 * Holds ten values behind notifying properties in the same store-then-OnPropertyChanged setter
 * pattern, with Initialize resetting each one through its setter. Unlike the other types, DE_No is
 * a plain int, and two audit-style timestamps plus a nullable Guid are tracked. The timestamps
 * default from the framework's SqlDateTime.MinValue, not SqlSmallDateTime.
 */
using System;
using System.Data.SqlTypes;

using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common;

namespace SageFramework2.Dal.I7_70
{
	internal class F_DEPOTEMPL : SageObject
	{
        #region Membres privés
        private
	    int de_no;
	    Nullable<int> dp_no;
	    string dp_code;
	    string dp_intitule;
	    Nullable<short> dp_zone;
	    Nullable<short> dp_type;
	    string cbcreateur;
	    Nullable<DateTime> cbmodification;
	    Nullable<DateTime> cbcreation;
	    Nullable<Guid> cbcreationuser;
        #endregion

        #region Membres publics
        public
	int DE_No
	{
	    get { return de_no; }
	    set
	    {
		// Because de_no starts at 0, Initialize's DE_No = 0 on a fresh object compares 0 with 0
		// and raises nothing unless IsInitializing is true.
		if (de_no != value || IsInitializing)
		{
		    de_no = value;
		    OnPropertyChanged("DE_No");
		}
	    }
	}
	public
	Nullable<int> DP_No
	{
	    get { return dp_no; }
	    set
	    {
		if (dp_no != value || IsInitializing)
		{
		    dp_no = value;
		    OnPropertyChanged("DP_No");
		}
	    }
	}
	public
	string DP_Code
	{
	    get { return dp_code; }
	    set
	    {
		if (dp_code != value || IsInitializing)
		{
		    dp_code = value;
		    OnPropertyChanged("DP_Code");
		}
	    }
	}
	public
	string DP_Intitule
	{
	    get { return dp_intitule; }
	    set
	    {
		if (dp_intitule != value || IsInitializing)
		{
		    dp_intitule = value;
		    OnPropertyChanged("DP_Intitule");
		}
	    }
	}
	public
	Nullable<short> DP_Zone
	{
	    get { return dp_zone; }
	    set
	    {
		if (dp_zone != value || IsInitializing)
		{
		    dp_zone = value;
		    OnPropertyChanged("DP_Zone");
		}
	    }
	}
	public
	Nullable<short> DP_Type
	{
	    get { return dp_type; }
	    set
	    {
		if (dp_type != value || IsInitializing)
		{
		    dp_type = value;
		    OnPropertyChanged("DP_Type");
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
	public
	Nullable<DateTime> cbCreation
	{
	    get { return cbcreation; }
	    set
	    {
		if (cbcreation != value || IsInitializing)
		{
		    cbcreation = value;
		    OnPropertyChanged("cbCreation");
		}
	    }
	}
	public
	Nullable<Guid> cbCreationUser
	{
	    get { return cbcreationuser; }
	    set
	    {
		// Nullable<Guid> compares by value, and null differs from any Guid including Guid.Empty.
		if (cbcreationuser != value || IsInitializing)
		{
		    cbcreationuser = value;
		    OnPropertyChanged("cbCreationUser");
		}
	    }
	}
        #endregion

        public override void Initialize()
        {
            // DE_No and DP_No both receive 0, but only DP_No can later be set back to null.
            DE_No = 0;
            DP_No = 0;
            DP_Code = null;
            DP_Intitule = null;
            DP_Zone = 0;
            DP_Type = 0;
            cbCreateur = null;
            // The type is fully qualified: both System.Data.SqlTypes and
            // Veldevo.SageFramework.Dal.Common are imported. A bare SqlDateTime would be ambiguous
            // and fail to compile.
            cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
		// cbCreation starts at the same MinValue as cbModification, so the two hold equal values
		// after Initialize.
		cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
		// cbCreationUser is null by default, so on a fresh object this assignment notifies only if
		// IsInitializing is true.
		cbCreationUser = null;
        }
    }
}
