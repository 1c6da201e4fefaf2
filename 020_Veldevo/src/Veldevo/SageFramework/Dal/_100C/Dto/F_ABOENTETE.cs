/*
 * Keeps one set of values, mostly nullable numbers and strings, in private fields behind public
 * properties, and reports each change by property name. Every setter takes the same path: it
 * compares the incoming value with its backing field, and only when they differ, or when the
 * inherited IsInitializing flag is true, stores the value and calls OnPropertyChanged. Initialize
 * overrides a base member and writes defaults through those same setters, so a reset follows the
 * same compare-and-notify path as any other assignment.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Gets IsInitializing, OnPropertyChanged and the overridable Initialize from its base; this
    /// type adds only storage and per-property change reporting.
    /// </summary>
    class F_ABOENTETE : SageObjectV1
    {
        
		#region Fields
		
		/// <summary>
		/// Backing fields, read and written only through the matching properties below. Only ab_no
		/// and de_no are plain int and can never hold null, while every other value-type field is
		/// Nullable and can be absent.
		/// </summary>
		private int ab_no;
		private string ae_ref;
		private System.Nullable<int> co_no;
		private System.Nullable<short> ae_period;
		private System.Nullable<short> ae_devise;
		private System.Nullable<decimal> ae_cours;
		private int de_no;
		private System.Nullable<int> li_no;
		private string ct_numpayeur;
		private System.Nullable<short> ae_expedit;
		private System.Nullable<short> ae_nbfacture;
		private System.Nullable<short> ae_blfact;
		private System.Nullable<decimal> ae_txescompte;
		private string ca_num;
		private string ae_coord01;
		private string ae_coord02;
		private string ae_coord03;
		private string ae_coord04;
		private System.Nullable<short> ae_condition;
		private System.Nullable<short> ae_tarif;
		private System.Nullable<short> ae_colisage;
		private System.Nullable<short> ae_typecolis;
		private System.Nullable<short> ae_transaction;
		private System.Nullable<short> ae_langue;
		private System.Nullable<short> ae_regime;
		private System.Nullable<short> n_catcompta;
		private System.Nullable<short> ae_basecalcul;
		private System.Nullable<short> ae_genere;
		private string cg_num;
		private string ca_numifrs;
		private string ct_numcentrale;
		private string ae_contact;
		private string cbcreateur;
		private System.Nullable<System.DateTime> cbmodification;
		
		#endregion 
		
		#region Properties
		
		/// <summary>
		/// Pattern shared by every property: with IsInitializing false, assigning 5 when ab_no
		/// already holds 5 leaves the field as it is and raises nothing, while assigning 6 stores
		/// it and raises one notification named AB_No.
		/// </summary>
		public int AB_No        
		{
			get { return ab_no; }
			set
			{
				// The IsInitializing term forces the store and the notification even for an
				// unchanged value, so listeners hear every assignment while that flag is set.
				if(ab_no != value || IsInitializing)
				{
					ab_no = value;
					OnPropertyChanged("AB_No");
				}
			}
		}
		/// <summary>
		/// String inequality compares contents, not references, so assigning equal text held in
		/// another string instance raises no notification, while going from null to any text counts
		/// as a change.
		/// </summary>
		public string AE_Ref        
		{
			get { return ae_ref; }
			set
			{
				if(ae_ref != value || IsInitializing)
				{
					ae_ref = value;
					OnPropertyChanged("AE_Ref");
				}
			}
		}
		/// <summary>
		/// Nullable comparison is lifted: null against null counts as equal and raises nothing,
		/// while null against 0 counts as different, so setting 0 on a null field stores it and
		/// notifies.
		/// </summary>
		public System.Nullable<int> CO_No        
		{
			get { return co_no; }
			set
			{
				if(co_no != value || IsInitializing)
				{
					co_no = value;
					OnPropertyChanged("CO_No");
				}
			}
		}
		public System.Nullable<short> AE_Period        
		{
			get { return ae_period; }
			set
			{
				if(ae_period != value || IsInitializing)
				{
					ae_period = value;
					OnPropertyChanged("AE_Period");
				}
			}
		}
		public System.Nullable<short> AE_Devise        
		{
			get { return ae_devise; }
			set
			{
				if(ae_devise != value || IsInitializing)
				{
					ae_devise = value;
					OnPropertyChanged("AE_Devise");
				}
			}
		}
		/// <summary>
		/// Decimal inequality is numeric, so replacing 1.0 with 1.00 is seen as no change: the new
		/// scale is not stored and no notification is raised unless IsInitializing is true.
		/// </summary>
		public System.Nullable<decimal> AE_Cours        
		{
			get { return ae_cours; }
			set
			{
				if(ae_cours != value || IsInitializing)
				{
					ae_cours = value;
					OnPropertyChanged("AE_Cours");
				}
			}
		}
		public int DE_No        
		{
			get { return de_no; }
			set
			{
				if(de_no != value || IsInitializing)
				{
					de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}
		public System.Nullable<int> LI_No        
		{
			get { return li_no; }
			set
			{
				if(li_no != value || IsInitializing)
				{
					li_no = value;
					OnPropertyChanged("LI_No");
				}
			}
		}
		public string CT_NumPayeur        
		{
			get { return ct_numpayeur; }
			set
			{
				if(ct_numpayeur != value || IsInitializing)
				{
					ct_numpayeur = value;
					OnPropertyChanged("CT_NumPayeur");
				}
			}
		}
		public System.Nullable<short> AE_Expedit        
		{
			get { return ae_expedit; }
			set
			{
				if(ae_expedit != value || IsInitializing)
				{
					ae_expedit = value;
					OnPropertyChanged("AE_Expedit");
				}
			}
		}
		public System.Nullable<short> AE_NbFacture        
		{
			get { return ae_nbfacture; }
			set
			{
				if(ae_nbfacture != value || IsInitializing)
				{
					ae_nbfacture = value;
					OnPropertyChanged("AE_NbFacture");
				}
			}
		}
		public System.Nullable<short> AE_BLFact        
		{
			get { return ae_blfact; }
			set
			{
				if(ae_blfact != value || IsInitializing)
				{
					ae_blfact = value;
					OnPropertyChanged("AE_BLFact");
				}
			}
		}
		public System.Nullable<decimal> AE_TxEscompte        
		{
			get { return ae_txescompte; }
			set
			{
				if(ae_txescompte != value || IsInitializing)
				{
					ae_txescompte = value;
					OnPropertyChanged("AE_TxEscompte");
				}
			}
		}
		public string CA_Num        
		{
			get { return ca_num; }
			set
			{
				if(ca_num != value || IsInitializing)
				{
					ca_num = value;
					OnPropertyChanged("CA_Num");
				}
			}
		}
		public string AE_Coord01        
		{
			get { return ae_coord01; }
			set
			{
				if(ae_coord01 != value || IsInitializing)
				{
					ae_coord01 = value;
					OnPropertyChanged("AE_Coord01");
				}
			}
		}
		public string AE_Coord02        
		{
			get { return ae_coord02; }
			set
			{
				if(ae_coord02 != value || IsInitializing)
				{
					ae_coord02 = value;
					OnPropertyChanged("AE_Coord02");
				}
			}
		}
		public string AE_Coord03        
		{
			get { return ae_coord03; }
			set
			{
				if(ae_coord03 != value || IsInitializing)
				{
					ae_coord03 = value;
					OnPropertyChanged("AE_Coord03");
				}
			}
		}
		public string AE_Coord04        
		{
			get { return ae_coord04; }
			set
			{
				if(ae_coord04 != value || IsInitializing)
				{
					ae_coord04 = value;
					OnPropertyChanged("AE_Coord04");
				}
			}
		}
		public System.Nullable<short> AE_Condition        
		{
			get { return ae_condition; }
			set
			{
				if(ae_condition != value || IsInitializing)
				{
					ae_condition = value;
					OnPropertyChanged("AE_Condition");
				}
			}
		}
		public System.Nullable<short> AE_Tarif        
		{
			get { return ae_tarif; }
			set
			{
				if(ae_tarif != value || IsInitializing)
				{
					ae_tarif = value;
					OnPropertyChanged("AE_Tarif");
				}
			}
		}
		public System.Nullable<short> AE_Colisage        
		{
			get { return ae_colisage; }
			set
			{
				if(ae_colisage != value || IsInitializing)
				{
					ae_colisage = value;
					OnPropertyChanged("AE_Colisage");
				}
			}
		}
		public System.Nullable<short> AE_TypeColis        
		{
			get { return ae_typecolis; }
			set
			{
				if(ae_typecolis != value || IsInitializing)
				{
					ae_typecolis = value;
					OnPropertyChanged("AE_TypeColis");
				}
			}
		}
		public System.Nullable<short> AE_Transaction        
		{
			get { return ae_transaction; }
			set
			{
				if(ae_transaction != value || IsInitializing)
				{
					ae_transaction = value;
					OnPropertyChanged("AE_Transaction");
				}
			}
		}
		public System.Nullable<short> AE_Langue        
		{
			get { return ae_langue; }
			set
			{
				if(ae_langue != value || IsInitializing)
				{
					ae_langue = value;
					OnPropertyChanged("AE_Langue");
				}
			}
		}
		public System.Nullable<short> AE_Regime        
		{
			get { return ae_regime; }
			set
			{
				if(ae_regime != value || IsInitializing)
				{
					ae_regime = value;
					OnPropertyChanged("AE_Regime");
				}
			}
		}
		public System.Nullable<short> N_CatCompta        
		{
			get { return n_catcompta; }
			set
			{
				if(n_catcompta != value || IsInitializing)
				{
					n_catcompta = value;
					OnPropertyChanged("N_CatCompta");
				}
			}
		}
		public System.Nullable<short> AE_BaseCalcul        
		{
			get { return ae_basecalcul; }
			set
			{
				if(ae_basecalcul != value || IsInitializing)
				{
					ae_basecalcul = value;
					OnPropertyChanged("AE_BaseCalcul");
				}
			}
		}
		public System.Nullable<short> AE_Genere        
		{
			get { return ae_genere; }
			set
			{
				if(ae_genere != value || IsInitializing)
				{
					ae_genere = value;
					OnPropertyChanged("AE_Genere");
				}
			}
		}
		public string CG_Num        
		{
			get { return cg_num; }
			set
			{
				if(cg_num != value || IsInitializing)
				{
					cg_num = value;
					OnPropertyChanged("CG_Num");
				}
			}
		}
		public string CA_NumIFRS        
		{
			get { return ca_numifrs; }
			set
			{
				if(ca_numifrs != value || IsInitializing)
				{
					ca_numifrs = value;
					OnPropertyChanged("CA_NumIFRS");
				}
			}
		}
		public string CT_NumCentrale        
		{
			get { return ct_numcentrale; }
			set
			{
				if(ct_numcentrale != value || IsInitializing)
				{
					ct_numcentrale = value;
					OnPropertyChanged("CT_NumCentrale");
				}
			}
		}
		public string AE_Contact        
		{
			get { return ae_contact; }
			set
			{
				if(ae_contact != value || IsInitializing)
				{
					ae_contact = value;
					OnPropertyChanged("AE_Contact");
				}
			}
		}
		/// <summary>
		/// The name passed to OnPropertyChanged matches the property's exact casing, including the
		/// lowercase cb prefix. Each string literal must be kept in step by hand when a property is
		/// renamed, since nothing in the code ties the two together.
		/// </summary>
		public string cbCreateur        
		{
			get { return cbcreateur; }
			set
			{
				if(cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		/// <summary>
		/// Nullable DateTime, compared the same lifted way as the numeric properties; Initialize
		/// gives it a value rather than null.
		/// </summary>
		public System.Nullable<System.DateTime> cbModification        
		{
			get { return cbmodification; }
			set
			{
				if(cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		
		#endregion 
		
		#region Override methods
		
		/// <summary>
		/// Resets all 34 properties through their setters rather than their fields, so each reset
		/// that changes a value raises its notification, and while IsInitializing is true every one
		/// of them notifies.
		/// </summary>
		public override void Initialize()
		{
			AB_No = 0;
			AE_Ref = null;
			// Nullable numbers start at 0, not null, so right after Initialize a null check on
			// CO_No, LI_No or any short or decimal property is false; only the string properties
			// end up null.
			CO_No = 0;
			AE_Period = (short)0;
			AE_Devise = (short)0;
			AE_Cours = (decimal)0;
			DE_No = 0;
			LI_No = 0;
			CT_NumPayeur = null;
			AE_Expedit = (short)0;
			AE_NbFacture = (short)0;
			AE_BLFact = (short)0;
			AE_TxEscompte = (decimal)0;
			CA_Num = null;
			AE_Coord01 = null;
			AE_Coord02 = null;
			AE_Coord03 = null;
			AE_Coord04 = null;
			AE_Condition = (short)0;
			AE_Tarif = (short)0;
			AE_Colisage = (short)0;
			AE_TypeColis = (short)0;
			AE_Transaction = (short)0;
			AE_Langue = (short)0;
			AE_Regime = (short)0;
			N_CatCompta = (short)0;
			AE_BaseCalcul = (short)0;
			AE_Genere = (short)0;
			CG_Num = null;
			CA_NumIFRS = null;
			CT_NumCentrale = null;
			AE_Contact = null;
			cbCreateur = null;
			// The only default that is neither 0 nor null: the date starts at
			// SqlSmallDateTime.MinValue rather than at null or at DateTime's own minimum.
			cbModification = SqlSmallDateTime.MinValue;
		}
		#endregion 
    }
}
