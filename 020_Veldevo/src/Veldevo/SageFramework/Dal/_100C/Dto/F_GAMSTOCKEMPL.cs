/*
 * Holds one record's values as change-notifying properties on top of the base class, with one
 * private backing field per property. Every setter compares the incoming value with its field and
 * returns without doing anything when they match, unless the base's IsInitializing flag is set.
 * Otherwise it stores the value and raises OnPropertyChanged with the property's name as a literal
 * string. Initialize gives each property a starting value through these same setters, so it
 * follows the same comparison and notification path.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{   
    internal class F_GAMSTOCKEMPL : SageObjectV1 
        {
							#region Properties

				private string ar_ref;
				private int? ag_no1;
				private int? ag_no2;
				private int de_no;
				private int dp_no;
				private decimal? ge_qtesto;
				private decimal? ge_qteprepa;
				private decimal? ge_qteacontroler;
				private string cbcreateur;
				private DateTime? cbmodification;

				public  string AR_Ref 
				{
					get { return ar_ref; }
					set
					{
						if (ar_ref == value  && !IsInitializing) return;
						ar_ref = value;
						// The name is passed as a string literal, not with nameof, so renaming the
						// property without editing this string makes the notification carry the
						// old name.
						OnPropertyChanged("AR_Ref");
					}
				}
    
				public  int? AG_No1 
				{
					get { return ag_no1; }
					set
					{
						if (ag_no1 == value  && !IsInitializing) return;
						ag_no1 = value;
						OnPropertyChanged("AG_No1");
					}
				}
    
				public  int? AG_No2 
				{
					get { return ag_no2; }
					set
					{
						if (ag_no2 == value  && !IsInitializing) return;
						ag_no2 = value;
						OnPropertyChanged("AG_No2");
					}
				}
    
				public  int DE_No 
				{
					get { return de_no; }
					set
					{
						if (de_no == value  && !IsInitializing) return;
						de_no = value;
						OnPropertyChanged("DE_No");
					}
				}
    
				public  int DP_No 
				{
					get { return dp_no; }
					set
					{
						if (dp_no == value  && !IsInitializing) return;
						dp_no = value;
						OnPropertyChanged("DP_No");
					}
				}
    
				public  decimal? GE_QteSto 
				{
					get { return ge_qtesto; }
					set
					{
						// Decimal equality ignores trailing zeros. If ge_qtesto holds 0 and 0.00M
						// is assigned while IsInitializing is false, 0 == 0.00M is true, so the
						// setter returns, the field keeps 0 and no change is raised.
						if (ge_qtesto == value  && !IsInitializing) return;
						ge_qtesto = value;
						OnPropertyChanged("GE_QteSto");
					}
				}
    
				public  decimal? GE_QtePrepa 
				{
					get { return ge_qteprepa; }
					set
					{
						if (ge_qteprepa == value  && !IsInitializing) return;
						ge_qteprepa = value;
						OnPropertyChanged("GE_QtePrepa");
					}
				}
    
				public  decimal? GE_QteAControler 
				{
					get { return ge_qteacontroler; }
					set
					{
						if (ge_qteacontroler == value  && !IsInitializing) return;
						ge_qteacontroler = value;
						OnPropertyChanged("GE_QteAControler");
					}
				}
    
				public  string cbCreateur 
				{
					get { return cbcreateur; }
					set
					{
						if (cbcreateur == value  && !IsInitializing) return;
						cbcreateur = value;
						OnPropertyChanged("cbCreateur");
					}
				}
    
				public  DateTime? cbModification 
				{
					get { return cbmodification; }
					set
					{
						if (cbmodification == value  && !IsInitializing) return;
						cbmodification = value;
						OnPropertyChanged("cbModification");
					}
				}
							#endregion

		        #region Methods
				/// <summary>
				/// The nullable numbers get 0 rather than null and AR_Ref gets the empty string,
				/// while cbCreateur stays null. cbModification takes SqlSmallDateTime.MinValue.
				/// DE_No and DP_No are plain ints that already hold 0, so their assignments only
				/// raise a notification when IsInitializing is set.
				/// </summary>
				public override void Initialize()
				{
					AR_Ref = string.Empty; 
					AG_No1 = 0; 
					AG_No2 = 0; 
					DE_No = 0; 
					DP_No = 0; 
					GE_QteSto = 0.00M; 
					GE_QtePrepa = 0.00M; 
					GE_QteAControler = 0.00M; 
					cbCreateur = null; 
					cbModification = SqlSmallDateTime.MinValue; 
				}
				#endregion
    }
}
