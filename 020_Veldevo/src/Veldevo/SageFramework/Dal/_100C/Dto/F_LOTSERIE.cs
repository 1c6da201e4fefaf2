/*
 * Holds one record's values as change-notifying properties and also exposes the object through the
 * IF_LotSerie interface. Each property has a private backing field. Its setter returns without
 * action when the value matches the field and IsInitializing is not set, and otherwise stores the
 * value and raises OnPropertyChanged with the property's literal name. Initialize fills every
 * property through these setters, giving the text key an empty string, the numbers 0, both date
 * properties SqlDateTime.MinValue and the remaining text fields null.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{   
    /// <summary>
    /// Because the class implements IF_LotSerie, any member that interface requires must keep a
    /// matching public signature here when a property is renamed or retyped, or the class no longer
    /// compiles.
    /// </summary>
    internal class F_LOTSERIE : SageObjectV1, IF_LotSerie
        {
							#region Properties

				private string ar_ref;
				private string ls_noserie;
				private DateTime? ls_peremption;
				private DateTime? ls_fabrication;
				private decimal? ls_qte;
				private decimal? ls_qterestant;
				private decimal? ls_qteres;
				private short? ls_lotepuise;
				private int de_no;
				private int? dl_noin;
				private int? dl_noout;
				private short? ls_mvtstock;
				private string ls_complement;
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
    
				public  string LS_NoSerie 
				{
					get { return ls_noserie; }
					set
					{
						if (ls_noserie == value  && !IsInitializing) return;
						ls_noserie = value;
						OnPropertyChanged("LS_NoSerie");
					}
				}
    
				public  DateTime? LS_Peremption 
				{
					get { return ls_peremption; }
					set
					{
						// DateTime? equality compares ticks when both sides have values and treats
						// two nulls as equal. Replacing the MinValue set by Initialize with null
						// therefore counts as a change and is reported.
						if (ls_peremption == value  && !IsInitializing) return;
						ls_peremption = value;
						OnPropertyChanged("LS_Peremption");
					}
				}
    
				public  DateTime? LS_Fabrication 
				{
					get { return ls_fabrication; }
					set
					{
						if (ls_fabrication == value  && !IsInitializing) return;
						ls_fabrication = value;
						OnPropertyChanged("LS_Fabrication");
					}
				}
    
				public  decimal? LS_Qte 
				{
					get { return ls_qte; }
					set
					{
						if (ls_qte == value  && !IsInitializing) return;
						ls_qte = value;
						OnPropertyChanged("LS_Qte");
					}
				}
    
				public  decimal? LS_QteRestant 
				{
					get { return ls_qterestant; }
					set
					{
						if (ls_qterestant == value  && !IsInitializing) return;
						ls_qterestant = value;
						OnPropertyChanged("LS_QteRestant");
					}
				}
    
				public  decimal? LS_QteRes 
				{
					get { return ls_qteres; }
					set
					{
						// LS_QteRes and LS_QteRestant are distinct fields with distinct
						// notification names, and both start at 0.00M. Assigning one leaves the
						// other and its listeners untouched.
						if (ls_qteres == value  && !IsInitializing) return;
						ls_qteres = value;
						OnPropertyChanged("LS_QteRes");
					}
				}
    
				public  short? LS_LotEpuise 
				{
					get { return ls_lotepuise; }
					set
					{
						if (ls_lotepuise == value  && !IsInitializing) return;
						ls_lotepuise = value;
						OnPropertyChanged("LS_LotEpuise");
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
    
				public  short? LS_MvtStock 
				{
					get { return ls_mvtstock; }
					set
					{
						if (ls_mvtstock == value  && !IsInitializing) return;
						ls_mvtstock = value;
						OnPropertyChanged("LS_MvtStock");
					}
				}
    
				public  string LS_Complement 
				{
					get { return ls_complement; }
					set
					{
						if (ls_complement == value  && !IsInitializing) return;
						ls_complement = value;
						OnPropertyChanged("LS_Complement");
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
				/// Both LS_Peremption and LS_Fabrication start at SqlDateTime.MinValue rather than
				/// null, while cbModification starts at SqlSmallDateTime.MinValue. Code that tests
				/// these dates for null will not find null after Initialize.
				/// </summary>
				public override void Initialize()
				{
					AR_Ref = string.Empty; 
					// LS_NoSerie is reset to null, unlike AR_Ref, which gets the empty string. A
					// null check and an empty-string check give different answers for these two
					// properties after Initialize.
					LS_NoSerie = null; 
					LS_Peremption = SqlDateTime.MinValue; 
					LS_Fabrication = SqlDateTime.MinValue; 
					LS_Qte = 0.00M; 
					LS_QteRestant = 0.00M; 
					LS_QteRes = 0.00M; 
					LS_LotEpuise = 0; 
					// DE_No is a plain int that already holds 0 after construction, so this
					// assignment only raises a notification when IsInitializing is set.
					DE_No = 0; 
					DL_NoIn = 0; 
					DL_NoOut = 0; 
					LS_MvtStock = 0; 
					LS_Complement = null; 
					cbCreateur = null; 
					cbModification = SqlSmallDateTime.MinValue; 
				}
				#endregion
    }
}
