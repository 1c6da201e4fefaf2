/*
 * Exposes twenty values as properties, each backed by a private field and a setter that stores and
 * raises OnPropertyChanged only when the new value differs or IsInitializing is true. Initialize
 * replaces the fields with defaults by calling those setters in declaration order. Listeners
 * therefore receive change notifications in that same order for each default that counts as a
 * change. DE_Intitule gets String.Empty where the other text properties get null, and the numeric
 * ones get 0 rather than null.
 */
using System;
using System.Data.SqlTypes;

using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common;

namespace SageFramework2.Dal.I7_70
{
    internal class F_DEPOT : SageObject
    {
        #region Membres privés
        /// <summary>
        /// Only de_no carries the explicit private modifier, but every field listed after it is
        /// also private by the class default.
        /// </summary>
        private
	    Nullable<int> de_no;
	    string de_intitule;
	    string de_adresse;
	    string de_complement;
	    string de_codepostal;
	    string de_ville;
	    string de_contact;
	    /// <summary>
	    /// Several flags and codes here are Nullable&lt;short&gt;, so they can hold null as well as
	    /// a number. Initialize gives each of them 0.
	    /// </summary>
	    Nullable<short> de_principal;
	    Nullable<short> de_catcompta;
	    string de_region;
	    string de_pays;
	    string de_email;
	    string de_code;
	    string de_telephone;
	    string de_telecopie;
	    Nullable<int> de_replication;
	    Nullable<int> dp_nodefaut;
	    Nullable<short> de_exclure;
	    string cbcreateur;
	    Nullable<DateTime> cbmodification;
        #endregion

        #region Membres publics
        public
	Nullable<int> DE_No
	{
	    get { return de_no; }
	    set
	    {
		// With de_no null, setting 5 gives true and the value is stored; setting 5 again gives
		// false and nothing is raised, unless IsInitializing is true.
		if (de_no != value || IsInitializing)
		{
		    de_no = value;
		    // The notification happens after the field is written, so a handler reading DE_No
		    // inside it already sees the new value.
		    OnPropertyChanged("DE_No");
		}
	    }
	}
	public
	string DE_Intitule
	{
	    get { return de_intitule; }
	    set
	    {
		if (de_intitule != value || IsInitializing)
		{
		    de_intitule = value;
		    OnPropertyChanged("DE_Intitule");
		}
	    }
	}
	public
	string DE_Adresse
	{
	    get { return de_adresse; }
	    set
	    {
		if (de_adresse != value || IsInitializing)
		{
		    de_adresse = value;
		    OnPropertyChanged("DE_Adresse");
		}
	    }
	}
	public
	string DE_Complement
	{
	    get { return de_complement; }
	    set
	    {
		if (de_complement != value || IsInitializing)
		{
		    de_complement = value;
		    OnPropertyChanged("DE_Complement");
		}
	    }
	}
	public
	string DE_CodePostal
	{
	    get { return de_codepostal; }
	    set
	    {
		if (de_codepostal != value || IsInitializing)
		{
		    de_codepostal = value;
		    OnPropertyChanged("DE_CodePostal");
		}
	    }
	}
	public
	string DE_Ville
	{
	    get { return de_ville; }
	    set
	    {
		if (de_ville != value || IsInitializing)
		{
		    de_ville = value;
		    OnPropertyChanged("DE_Ville");
		}
	    }
	}
	public
	string DE_Contact
	{
	    get { return de_contact; }
	    set
	    {
		if (de_contact != value || IsInitializing)
		{
		    de_contact = value;
		    OnPropertyChanged("DE_Contact");
		}
	    }
	}
	public
	Nullable<short> DE_Principal
	{
	    get { return de_principal; }
	    set
	    {
		if (de_principal != value || IsInitializing)
		{
		    de_principal = value;
		    OnPropertyChanged("DE_Principal");
		}
	    }
	}
	public
	Nullable<short> DE_CatCompta
	{
	    get { return de_catcompta; }
	    set
	    {
		if (de_catcompta != value || IsInitializing)
		{
		    de_catcompta = value;
		    OnPropertyChanged("DE_CatCompta");
		}
	    }
	}
	public
	string DE_Region
	{
	    get { return de_region; }
	    set
	    {
		if (de_region != value || IsInitializing)
		{
		    de_region = value;
		    OnPropertyChanged("DE_Region");
		}
	    }
	}
	public
	string DE_Pays
	{
	    get { return de_pays; }
	    set
	    {
		if (de_pays != value || IsInitializing)
		{
		    de_pays = value;
		    OnPropertyChanged("DE_Pays");
		}
	    }
	}
	public
	string DE_EMail
	{
	    get { return de_email; }
	    set
	    {
		if (de_email != value || IsInitializing)
		{
		    de_email = value;
		    OnPropertyChanged("DE_EMail");
		}
	    }
	}
	public
	string DE_Code
	{
	    get { return de_code; }
	    set
	    {
		if (de_code != value || IsInitializing)
		{
		    de_code = value;
		    OnPropertyChanged("DE_Code");
		}
	    }
	}
	public
	string DE_Telephone
	{
	    get { return de_telephone; }
	    set
	    {
		if (de_telephone != value || IsInitializing)
		{
		    de_telephone = value;
		    OnPropertyChanged("DE_Telephone");
		}
	    }
	}
	public
	string DE_Telecopie
	{
	    get { return de_telecopie; }
	    set
	    {
		if (de_telecopie != value || IsInitializing)
		{
		    de_telecopie = value;
		    OnPropertyChanged("DE_Telecopie");
		}
	    }
	}
	public
	Nullable<int> DE_Replication
	{
	    get { return de_replication; }
	    set
	    {
		if (de_replication != value || IsInitializing)
		{
		    de_replication = value;
		    OnPropertyChanged("DE_Replication");
		}
	    }
	}
	public
	Nullable<int> DP_NoDefaut
	{
	    get { return dp_nodefaut; }
	    set
	    {
		if (dp_nodefaut != value || IsInitializing)
		{
		    dp_nodefaut = value;
		    OnPropertyChanged("DP_NoDefaut");
		}
	    }
	}
	public
	Nullable<short> DE_Exclure
	{
	    get { return de_exclure; }
	    set
	    {
		if (de_exclure != value || IsInitializing)
		{
		    de_exclure = value;
		    OnPropertyChanged("DE_Exclure");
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
		// DateTime equality compares ticks only, so two values that differ only in Kind count as
		// equal, and the second assignment is neither stored nor announced unless IsInitializing
		// is true.
		if (cbmodification != value || IsInitializing)
		{
		    cbmodification = value;
		    OnPropertyChanged("cbModification");
		}
	    }
	}
        #endregion

        /// <summary>
        /// Because defaults go through the setters, calling Initialize on an object that already
        /// holds values raises notifications for each property whose value changes back to its
        /// default.
        /// </summary>
        public override void Initialize()
        {
            // DE_No is nullable here, so on a fresh object the field is null and this 0 counts as
            // a change.
            DE_No = 0;
            // String.Empty and null are different values to the setter's comparison, so
            // DE_Intitule starts non-null while DE_Adresse and the following text fields start
            // null.
            DE_Intitule = String.Empty;
            DE_Adresse = null;
            DE_Complement = null;
            DE_CodePostal = null;
            DE_Ville = null;
            DE_Contact = null;
            DE_Principal = 0;
            DE_CatCompta = 0;
            DE_Region = null;
            DE_Pays = null;
            DE_EMail = null;
            DE_Code = null;
            DE_Telephone = null;
            DE_Telecopie = null;
            DE_Replication = 0;
            DP_NoDefaut = 0;
            DE_Exclure = 0;
            cbCreateur = null;
            // Like the other files, the default comes from SqlSmallDateTime.MinValue and not null.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
