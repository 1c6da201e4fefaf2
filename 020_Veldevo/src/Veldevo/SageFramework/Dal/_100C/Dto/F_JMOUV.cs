/*
 * Holds one record's values as change-notifying properties, using the same setter pattern as the
 * other records. A setter skips an unchanged value unless IsInitializing is set, then stores it
 * and raises OnPropertyChanged with the literal property name. Initialize assigns every property
 * through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{   
    internal class F_JMOUV : SageObjectV1 
        {
							#region Properties

				private string jo_num;
				private DateTime jm_date;
				private short? jm_cloture;
				private short? jm_impression;
				private string cbcreateur;
				private DateTime? cbmodification;

				public  string JO_Num 
				{
					get { return jo_num; }
					set
					{
						if (jo_num == value  && !IsInitializing) return;
						jo_num = value;
						OnPropertyChanged("JO_Num");
					}
				}
    
				public  DateTime JM_Date 
				{
					get { return jm_date; }
					set
					{
						// JM_Date is a non-nullable DateTime, and == compares only ticks. A value
						// that differs only in DateTimeKind therefore counts as unchanged, is not
						// stored, and raises nothing.
						if (jm_date == value  && !IsInitializing) return;
						jm_date = value;
						OnPropertyChanged("JM_Date");
					}
				}
    
				public  short? JM_Cloture 
				{
					get { return jm_cloture; }
					set
					{
						if (jm_cloture == value  && !IsInitializing) return;
						jm_cloture = value;
						OnPropertyChanged("JM_Cloture");
					}
				}
    
				public  short? JM_Impression 
				{
					get { return jm_impression; }
					set
					{
						if (jm_impression == value  && !IsInitializing) return;
						jm_impression = value;
						OnPropertyChanged("JM_Impression");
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
				/// JM_Date starts from SqlDateTime.MinValue while cbModification starts from
				/// SqlSmallDateTime.MinValue, so the two date properties begin at different
				/// minimums. JO_Num starts as the empty string and cbCreateur as null.
				/// </summary>
				public override void Initialize()
				{
					JO_Num = string.Empty; 
					JM_Date = SqlDateTime.MinValue; 
					JM_Cloture = 0; 
					JM_Impression = 0; 
					cbCreateur = null; 
					cbModification = SqlSmallDateTime.MinValue; 
				}
				#endregion
    }
}
