/*
 * Holds one record's values as change-notifying properties over private backing fields: a key
 * number, a text key, a set of text fields, three nullable shorts and two trailing fields that
 * also appear in the other records. Each setter returns early when the new value equals the stored
 * one and IsInitializing is not set. Otherwise it stores the value and raises OnPropertyChanged
 * with the property name written as a literal, which must be kept in step if a property is
 * renamed. Initialize resets every property through the setters, so each reset goes through that
 * same check.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{   
    internal class F_LIVRAISON : SageObjectV1 
        {
							#region Properties

				/// <summary>
				/// li_no is a plain int and holds 0 from construction, whereas the strings and
				/// nullable shorts start as null until Initialize runs.
				/// </summary>
				private int li_no;
				private string ct_num;
				private string li_intitule;
				private string li_adresse;
				private string li_complement;
				private string li_codepostal;
				private string li_ville;
				private string li_coderegion;
				private string li_pays;
				private string li_contact;
				private short? n_expedition;
				private short? n_condition;
				private short? li_principal;
				private string li_telephone;
				private string li_telecopie;
				private string li_email;
				private string cbcreateur;
				private DateTime? cbmodification;

				public  int LI_No 
				{
					get { return li_no; }
					set
					{
						// Because li_no already defaults to 0, assigning 0 before any other value,
						// outside initialization, returns here and raises no notification.
						if (li_no == value  && !IsInitializing) return;
						li_no = value;
						OnPropertyChanged("LI_No");
					}
				}
    
				public  string CT_Num 
				{
					get { return ct_num; }
					set
					{
						// String == compares content ordinally, so a value equal character for
						// character is skipped. A change that only alters letter case, such as
						// "ab" to "AB", counts as different and is stored and reported.
						if (ct_num == value  && !IsInitializing) return;
						ct_num = value;
						OnPropertyChanged("CT_Num");
					}
				}
    
				public  string LI_Intitule 
				{
					get { return li_intitule; }
					set
					{
						if (li_intitule == value  && !IsInitializing) return;
						li_intitule = value;
						OnPropertyChanged("LI_Intitule");
					}
				}
    
				public  string LI_Adresse 
				{
					get { return li_adresse; }
					set
					{
						if (li_adresse == value  && !IsInitializing) return;
						li_adresse = value;
						OnPropertyChanged("LI_Adresse");
					}
				}
    
				public  string LI_Complement 
				{
					get { return li_complement; }
					set
					{
						if (li_complement == value  && !IsInitializing) return;
						li_complement = value;
						OnPropertyChanged("LI_Complement");
					}
				}
    
				public  string LI_CodePostal 
				{
					get { return li_codepostal; }
					set
					{
						if (li_codepostal == value  && !IsInitializing) return;
						li_codepostal = value;
						OnPropertyChanged("LI_CodePostal");
					}
				}
    
				public  string LI_Ville 
				{
					get { return li_ville; }
					set
					{
						if (li_ville == value  && !IsInitializing) return;
						li_ville = value;
						OnPropertyChanged("LI_Ville");
					}
				}
    
				public  string LI_CodeRegion 
				{
					get { return li_coderegion; }
					set
					{
						if (li_coderegion == value  && !IsInitializing) return;
						li_coderegion = value;
						OnPropertyChanged("LI_CodeRegion");
					}
				}
    
				public  string LI_Pays 
				{
					get { return li_pays; }
					set
					{
						if (li_pays == value  && !IsInitializing) return;
						li_pays = value;
						OnPropertyChanged("LI_Pays");
					}
				}
    
				public  string LI_Contact 
				{
					get { return li_contact; }
					set
					{
						if (li_contact == value  && !IsInitializing) return;
						li_contact = value;
						OnPropertyChanged("LI_Contact");
					}
				}
    
				public  short? N_Expedition 
				{
					get { return n_expedition; }
					set
					{
						// For nullable shorts the lifted == treats null as equal to null but null
						// as unequal to 0. Moving N_Expedition from null to 0 is therefore a
						// change that is stored and reported.
						if (n_expedition == value  && !IsInitializing) return;
						n_expedition = value;
						OnPropertyChanged("N_Expedition");
					}
				}
    
				public  short? N_Condition 
				{
					get { return n_condition; }
					set
					{
						if (n_condition == value  && !IsInitializing) return;
						n_condition = value;
						OnPropertyChanged("N_Condition");
					}
				}
    
				public  short? LI_Principal 
				{
					get { return li_principal; }
					set
					{
						if (li_principal == value  && !IsInitializing) return;
						li_principal = value;
						OnPropertyChanged("LI_Principal");
					}
				}
    
				public  string LI_Telephone 
				{
					get { return li_telephone; }
					set
					{
						if (li_telephone == value  && !IsInitializing) return;
						li_telephone = value;
						OnPropertyChanged("LI_Telephone");
					}
				}
    
				public  string LI_Telecopie 
				{
					get { return li_telecopie; }
					set
					{
						if (li_telecopie == value  && !IsInitializing) return;
						li_telecopie = value;
						OnPropertyChanged("LI_Telecopie");
					}
				}
    
				public  string LI_EMail 
				{
					get { return li_email; }
					set
					{
						if (li_email == value  && !IsInitializing) return;
						li_email = value;
						OnPropertyChanged("LI_EMail");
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
				/// Only CT_Num gets the empty string. Every other text property, from LI_Intitule
				/// through LI_EMail and cbCreateur, is set to null, while the three nullable shorts
				/// get 0 rather than null. Code reading the object after Initialize must allow for
				/// null text in those fields.
				/// </summary>
				public override void Initialize()
				{
					LI_No = 0; 
					CT_Num = string.Empty; 
					LI_Intitule = null; 
					LI_Adresse = null; 
					LI_Complement = null; 
					LI_CodePostal = null; 
					LI_Ville = null; 
					LI_CodeRegion = null; 
					LI_Pays = null; 
					LI_Contact = null; 
					N_Expedition = 0; 
					N_Condition = 0; 
					LI_Principal = 0; 
					LI_Telephone = null; 
					LI_Telecopie = null; 
					LI_EMail = null; 
					cbCreateur = null; 
					// cbModification is the only date here and takes SqlSmallDateTime.MinValue,
					// the same starting value used for it in the other records.
					cbModification = SqlSmallDateTime.MinValue; 
				}
				#endregion
    }
}
