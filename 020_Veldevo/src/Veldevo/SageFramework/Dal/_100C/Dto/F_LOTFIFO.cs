/*
 * Holds one record's values as change-notifying properties: a text key, two nullable ints, two
 * nullable decimal quantities, several nullable shorts and ints, a plain int, a nullable date and
 * the two trailing fields shared with the other records. Every setter skips a value equal to the
 * stored one unless IsInitializing is set, then stores the value and raises OnPropertyChanged with
 * the literal property name. Initialize sets all thirteen properties through the setters, putting
 * 0 into the numeric ones instead of leaving them null.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{   
    internal class F_LOTFIFO : SageObjectV1 
        {
							#region Properties

				private string ar_ref;
				private int? ag_no1;
				private int? ag_no2;
				private decimal? lf_qte;
				private decimal? lf_qterestant;
				private short? lf_lotepuise;
				private int de_no;
				private int? dl_noin;
				private int? dl_noout;
				private short? lf_mvtstock;
				private DateTime? lf_datebl;
				private string cbcreateur;
				private DateTime? cbmodification;

				public  string AR_Ref 
				{
					get { return ar_ref; }
					set
					{
						if (ar_ref == value  && !IsInitializing) return;
						ar_ref = value;
						OnPropertyChanged("AR_Ref");
					}
				}
    
				public  int? AG_No1 
				{
					get { return ag_no1; }
					set
					{
						// The lifted == on int? treats null and 0 as different. After Initialize
						// sets AG_No1 to 0, assigning null is stored and reported, and the reverse
						// is true as well.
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
    
				public  decimal? LF_Qte 
				{
					get { return lf_qte; }
					set
					{
						// Decimal comparison ignores scale. With lf_qte holding 0.00 from
						// Initialize, assigning 0M outside initialization is treated as no change,
						// so the field keeps 0.00.
						if (lf_qte == value  && !IsInitializing) return;
						lf_qte = value;
						OnPropertyChanged("LF_Qte");
					}
				}
    
				public  decimal? LF_QteRestant 
				{
					get { return lf_qterestant; }
					set
					{
						if (lf_qterestant == value  && !IsInitializing) return;
						lf_qterestant = value;
						OnPropertyChanged("LF_QteRestant");
					}
				}
    
				public  short? LF_LotEpuise 
				{
					get { return lf_lotepuise; }
					set
					{
						if (lf_lotepuise == value  && !IsInitializing) return;
						lf_lotepuise = value;
						OnPropertyChanged("LF_LotEpuise");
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
    
				public  int? DL_NoIn 
				{
					get { return dl_noin; }
					set
					{
						// DL_NoIn and DL_NoOut are separate nullable ints with their own
						// notification names, so setting one never notifies for the other.
						if (dl_noin == value  && !IsInitializing) return;
						dl_noin = value;
						OnPropertyChanged("DL_NoIn");
					}
				}
    
				public  int? DL_NoOut 
				{
					get { return dl_noout; }
					set
					{
						if (dl_noout == value  && !IsInitializing) return;
						dl_noout = value;
						OnPropertyChanged("DL_NoOut");
					}
				}
    
				public  short? LF_MvtStock 
				{
					get { return lf_mvtstock; }
					set
					{
						if (lf_mvtstock == value  && !IsInitializing) return;
						lf_mvtstock = value;
						OnPropertyChanged("LF_MvtStock");
					}
				}
    
				public  DateTime? LF_DateBL 
				{
					get { return lf_datebl; }
					set
					{
						if (lf_datebl == value  && !IsInitializing) return;
						lf_datebl = value;
						OnPropertyChanged("LF_DateBL");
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
				/// The nullable ints, shorts and decimals all receive 0 or 0.00M rather than null,
				/// AR_Ref gets the empty string, and only cbCreateur is left null.
				/// </summary>
				public override void Initialize()
				{
					AR_Ref = string.Empty; 
					AG_No1 = 0; 
					AG_No2 = 0; 
					LF_Qte = 0.00M; 
					LF_QteRestant = 0.00M; 
					LF_LotEpuise = 0; 
					DE_No = 0; 
					DL_NoIn = 0; 
					DL_NoOut = 0; 
					LF_MvtStock = 0; 
					// LF_DateBL takes SqlDateTime.MinValue while cbModification below takes
					// SqlSmallDateTime.MinValue, so the two dates start from different minimums.
					LF_DateBL = SqlDateTime.MinValue; 
					cbCreateur = null; 
					cbModification = SqlSmallDateTime.MinValue; 
				}
				#endregion
    }
}
