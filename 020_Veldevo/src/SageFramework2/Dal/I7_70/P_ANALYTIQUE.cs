/*
 * Holds one record of two dozen values: an intitule, six rupture groups (a Nom string plus Lg and
 * Type shorts) and a few further fields, each kept in a private field behind a property. Every
 * setter writes its field and raises OnPropertyChanged with the property's name, but only when the
 * value differs or the base's IsInitializing flag is set. Initialize, inherited from SageObject,
 * puts every property back to a baseline through these same setters, so a reset raises the same
 * notifications as any ordinary assignment.
 */
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
/// <summary>
/// Both IsInitializing and OnPropertyChanged come from SageObject, and every property here relies
/// on them in the same way.
/// </summary>
internal class P_ANALYTIQUE : SageFramework2.Dal.Commons.SageObject
{
	#region Properties

	string a_intitule;
	public string A_Intitule
	{
		get { return a_intitule; }
		set
		{
			// The string comparison is ordinal and case-sensitive, so "abc" to "ABC" counts as a
			// change. When IsInitializing is true, the notification fires even for an equal value.
			if (a_intitule != value || IsInitializing)
			{
				a_intitule = value;
				OnPropertyChanged(nameof(A_Intitule));
			}
		}
	}
	/// <summary>
	/// All six rupture groups follow the same Nom/Lg/Type pattern. A group added or removed here
	/// must also be added to or removed from Initialize.
	/// </summary>
	string a_rupture01a_nom;
	public string A_Rupture01A_Nom
	{
		get { return a_rupture01a_nom; }
		set
		{
			if (a_rupture01a_nom != value || IsInitializing)
			{
				a_rupture01a_nom = value;
				OnPropertyChanged(nameof(A_Rupture01A_Nom));
			}
		}
	}
	short? a_rupture01a_lg;
	public short? A_Rupture01A_Lg
	{
		get { return a_rupture01a_lg; }
		set
		{
			// Lifted comparison on short? treats null and 0 as different. A fresh instance holds
			// null, so assigning 0 passes this test and notifies. Assigning 0 a second time does
			// not, unless IsInitializing is set.
			if (a_rupture01a_lg != value || IsInitializing)
			{
				a_rupture01a_lg = value;
				OnPropertyChanged(nameof(A_Rupture01A_Lg));
			}
		}
	}
	short? a_rupture01a_type;
	public short? A_Rupture01A_Type
	{
		get { return a_rupture01a_type; }
		set
		{
			if (a_rupture01a_type != value || IsInitializing)
			{
				a_rupture01a_type = value;
				OnPropertyChanged(nameof(A_Rupture01A_Type));
			}
		}
	}
	string a_rupture02a_nom;
	public string A_Rupture02A_Nom
	{
		get { return a_rupture02a_nom; }
		set
		{
			if (a_rupture02a_nom != value || IsInitializing)
			{
				a_rupture02a_nom = value;
				OnPropertyChanged(nameof(A_Rupture02A_Nom));
			}
		}
	}
	short? a_rupture02a_lg;
	public short? A_Rupture02A_Lg
	{
		get { return a_rupture02a_lg; }
		set
		{
			if (a_rupture02a_lg != value || IsInitializing)
			{
				a_rupture02a_lg = value;
				OnPropertyChanged(nameof(A_Rupture02A_Lg));
			}
		}
	}
	short? a_rupture02a_type;
	public short? A_Rupture02A_Type
	{
		get { return a_rupture02a_type; }
		set
		{
			if (a_rupture02a_type != value || IsInitializing)
			{
				a_rupture02a_type = value;
				OnPropertyChanged(nameof(A_Rupture02A_Type));
			}
		}
	}
	string a_rupture03a_nom;
	public string A_Rupture03A_Nom
	{
		get { return a_rupture03a_nom; }
		set
		{
			if (a_rupture03a_nom != value || IsInitializing)
			{
				a_rupture03a_nom = value;
				OnPropertyChanged(nameof(A_Rupture03A_Nom));
			}
		}
	}
	short? a_rupture03a_lg;
	public short? A_Rupture03A_Lg
	{
		get { return a_rupture03a_lg; }
		set
		{
			if (a_rupture03a_lg != value || IsInitializing)
			{
				a_rupture03a_lg = value;
				OnPropertyChanged(nameof(A_Rupture03A_Lg));
			}
		}
	}
	short? a_rupture03a_type;
	public short? A_Rupture03A_Type
	{
		get { return a_rupture03a_type; }
		set
		{
			if (a_rupture03a_type != value || IsInitializing)
			{
				a_rupture03a_type = value;
				OnPropertyChanged(nameof(A_Rupture03A_Type));
			}
		}
	}
	string a_rupture04a_nom;
	public string A_Rupture04A_Nom
	{
		get { return a_rupture04a_nom; }
		set
		{
			if (a_rupture04a_nom != value || IsInitializing)
			{
				a_rupture04a_nom = value;
				OnPropertyChanged(nameof(A_Rupture04A_Nom));
			}
		}
	}
	short? a_rupture04a_lg;
	public short? A_Rupture04A_Lg
	{
		get { return a_rupture04a_lg; }
		set
		{
			if (a_rupture04a_lg != value || IsInitializing)
			{
				a_rupture04a_lg = value;
				OnPropertyChanged(nameof(A_Rupture04A_Lg));
			}
		}
	}
	short? a_rupture04a_type;
	public short? A_Rupture04A_Type
	{
		get { return a_rupture04a_type; }
		set
		{
			if (a_rupture04a_type != value || IsInitializing)
			{
				a_rupture04a_type = value;
				OnPropertyChanged(nameof(A_Rupture04A_Type));
			}
		}
	}
	string a_rupture05a_nom;
	public string A_Rupture05A_Nom
	{
		get { return a_rupture05a_nom; }
		set
		{
			if (a_rupture05a_nom != value || IsInitializing)
			{
				a_rupture05a_nom = value;
				OnPropertyChanged(nameof(A_Rupture05A_Nom));
			}
		}
	}
	short? a_rupture05a_lg;
	public short? A_Rupture05A_Lg
	{
		get { return a_rupture05a_lg; }
		set
		{
			if (a_rupture05a_lg != value || IsInitializing)
			{
				a_rupture05a_lg = value;
				OnPropertyChanged(nameof(A_Rupture05A_Lg));
			}
		}
	}
	short? a_rupture05a_type;
	public short? A_Rupture05A_Type
	{
		get { return a_rupture05a_type; }
		set
		{
			if (a_rupture05a_type != value || IsInitializing)
			{
				a_rupture05a_type = value;
				OnPropertyChanged(nameof(A_Rupture05A_Type));
			}
		}
	}
	string a_rupture06a_nom;
	public string A_Rupture06A_Nom
	{
		get { return a_rupture06a_nom; }
		set
		{
			if (a_rupture06a_nom != value || IsInitializing)
			{
				a_rupture06a_nom = value;
				OnPropertyChanged(nameof(A_Rupture06A_Nom));
			}
		}
	}
	short? a_rupture06a_lg;
	public short? A_Rupture06A_Lg
	{
		get { return a_rupture06a_lg; }
		set
		{
			if (a_rupture06a_lg != value || IsInitializing)
			{
				a_rupture06a_lg = value;
				OnPropertyChanged(nameof(A_Rupture06A_Lg));
			}
		}
	}
	short? a_rupture06a_type;
	public short? A_Rupture06A_Type
	{
		get { return a_rupture06a_type; }
		set
		{
			if (a_rupture06a_type != value || IsInitializing)
			{
				a_rupture06a_type = value;
				OnPropertyChanged(nameof(A_Rupture06A_Type));
			}
		}
	}
	/// <summary>
	/// CA_Num is the only string besides the Nom fields and A_Intitule, and Initialize also resets
	/// it to null.
	/// </summary>
	string ca_num;
	public string CA_Num
	{
		get { return ca_num; }
		set
		{
			if (ca_num != value || IsInitializing)
			{
				ca_num = value;
				OnPropertyChanged(nameof(CA_Num));
			}
		}
	}
	/// <summary>
	/// A_Colonne, A_Imputation and A_Obligatoire use the same nullable pattern as the Lg and Type
	/// fields, and Initialize resets them to 0 rather than null.
	/// </summary>
	short? a_colonne;
	public short? A_Colonne
	{
		get { return a_colonne; }
		set
		{
			if (a_colonne != value || IsInitializing)
			{
				a_colonne = value;
				OnPropertyChanged(nameof(A_Colonne));
			}
		}
	}
	short? a_imputation;
	public short? A_Imputation
	{
		get { return a_imputation; }
		set
		{
			if (a_imputation != value || IsInitializing)
			{
				a_imputation = value;
				OnPropertyChanged(nameof(A_Imputation));
			}
		}
	}
	short? a_obligatoire;
	public short? A_Obligatoire
	{
		get { return a_obligatoire; }
		set
		{
			if (a_obligatoire != value || IsInitializing)
			{
				a_obligatoire = value;
				OnPropertyChanged(nameof(A_Obligatoire));
			}
		}
	}
	short? cbindice;
	public short? cbIndice
	{
		get { return cbindice; }
		set
		{
			// cbIndice is the only public property that does not start with an upper-case letter.
			// Its notification uses nameof(cbIndice), so listeners receive exactly that spelling.
			if (cbindice != value || IsInitializing)
			{
				cbindice = value;
				OnPropertyChanged(nameof(cbIndice));
			}
		}
	}

	#endregion
	#region Methodes
	/// <summary>
	/// Goes through the property setters instead of the fields, so each reset passes through the
	/// change test and can raise a notification. Whether an unchanged value still notifies depends
	/// on IsInitializing at the time of the call.
	/// </summary>
	public override void Initialize()
	{
		// Strings go back to null, but the shorts go to 0 rather than null. After this call, null
		// on a short? property means it was assigned null later, not that it was never set.
		A_Intitule = null;
		A_Rupture01A_Nom = null;
		// On a fresh instance, null to 0 counts as a change, so each of these lines raises a
		// notification even when IsInitializing is false.
		A_Rupture01A_Lg = 0;
		A_Rupture01A_Type = 0;
		A_Rupture02A_Nom = null;
		A_Rupture02A_Lg = 0;
		A_Rupture02A_Type = 0;
		A_Rupture03A_Nom = null;
		A_Rupture03A_Lg = 0;
		A_Rupture03A_Type = 0;
		A_Rupture04A_Nom = null;
		A_Rupture04A_Lg = 0;
		A_Rupture04A_Type = 0;
		A_Rupture05A_Nom = null;
		A_Rupture05A_Lg = 0;
		A_Rupture05A_Type = 0;
		A_Rupture06A_Nom = null;
		A_Rupture06A_Lg = 0;
		A_Rupture06A_Type = 0;
		CA_Num = null;
		A_Colonne = 0;
		A_Imputation = 0;
		A_Obligatoire = 0;
		// After this call, a_rupture01a_lg through cbindice all hold 0, and A_Intitule, every Nom
		// and CA_Num hold null.
		cbIndice = 0;
	}

	#endregion
}

}
