/*
 * Holds one record of ten nullable values (three strings, five Int16 codes and two decimal
 * amounts) as a change-notifying object on SageObjectV1. Every setter follows one pattern: compare
 * the stored field with the new value, and when they differ or IsInitializing is set, store it and
 * call OnPropertyChanged with the property name. That name is a hand-typed string, so renaming a
 * property without also changing its string leaves its notifications under the old name.
 * Initialize drives all ten setters, giving null strings and zero numbers.
 */
using System;
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
	internal class P_EXPEDITION : SageObjectV1
	{
		private System.String e_intitule;
		private System.String e_mode;
		private System.String ar_ref;
		private System.Int16? e_typefrais;
		private System.Decimal? e_valfrais;
		private System.Int16? e_typelignefrais;
		private System.Int16? e_typefranco;
		private System.Decimal? e_valfranco;
		private System.Int16? e_typelignefranco;
		private System.Int16? cbindice;

		public System.String E_Intitule
		{
			get { return e_intitule; }
			set
			{
				if (e_intitule != value || IsInitializing)
				{
					e_intitule = value;
					OnPropertyChanged("E_Intitule");
				}
			}
		}

		public System.String E_Mode
		{
			get { return e_mode; }
			set
			{
				if (e_mode != value || IsInitializing)
				{
					e_mode = value;
					OnPropertyChanged("E_Mode");
				}
			}
		}

		public System.String AR_Ref
		{
			get { return ar_ref; }
			set
			{
				if (ar_ref != value || IsInitializing)
				{
					ar_ref = value;
					OnPropertyChanged("AR_Ref");
				}
			}
		}

		public System.Int16? E_TypeFrais
		{
			get { return e_typefrais; }
			set
			{
				// Int16? values are compared as int?: 5 against 5 is unchanged and skipped, while
				// 5 against null is a change that stores the value and fires the event.
				if ((int?) e_typefrais != (int?) value || IsInitializing)
				{
					e_typefrais = value;
					OnPropertyChanged("E_TypeFrais");
				}
			}
		}

		public System.Decimal? E_ValFrais
		{
			get { return e_valfrais; }
			set
			{
				// Decimal equality ignores scale, so setting 0.00 when 0 is stored counts as no
				// change and raises no event, and the field keeps the old scale.
				if (e_valfrais != value || IsInitializing)
				{
					e_valfrais = value;
					OnPropertyChanged("E_ValFrais");
				}
			}
		}

		public System.Int16? E_TypeLigneFrais
		{
			get { return e_typelignefrais; }
			set
			{
				if ((int?) e_typelignefrais != (int?) value || IsInitializing)
				{
					e_typelignefrais = value;
					OnPropertyChanged("E_TypeLigneFrais");
				}
			}
		}

		public System.Int16? E_TypeFranco
		{
			get { return e_typefranco; }
			set
			{
				if ((int?) e_typefranco != (int?) value || IsInitializing)
				{
					e_typefranco = value;
					OnPropertyChanged("E_TypeFranco");
				}
			}
		}

		public System.Decimal? E_ValFranco
		{
			get { return e_valfranco; }
			set
			{
				if (e_valfranco != value || IsInitializing)
				{
					e_valfranco = value;
					OnPropertyChanged("E_ValFranco");
				}
			}
		}

		public System.Int16? E_TypeLigneFranco
		{
			get { return e_typelignefranco; }
			set
			{
				if ((int?) e_typelignefranco != (int?) value || IsInitializing)
				{
					e_typelignefranco = value;
					OnPropertyChanged("E_TypeLigneFranco");
				}
			}
		}

		public System.Int16? cbIndice
		{
			get { return cbindice; }
			set
			{
				if ((int?) cbindice != (int?) value || IsInitializing)
				{
					cbindice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}
		
		
		public override void Initialize()
		{
			// Strings reset to null while all seven numeric fields reset to 0 rather than null, so
			// after Initialize every number has a value.
			E_Intitule = null;
			E_Mode = null;
			AR_Ref = null;
			E_TypeFrais = (System.Int16?) 0;
			E_ValFrais = (System.Decimal?) decimal.Zero;
			E_TypeLigneFrais = (System.Int16?) 0;
			E_TypeFranco = (System.Int16?) 0;
			E_ValFranco = (System.Decimal?) decimal.Zero;
			E_TypeLigneFranco = (System.Int16?) 0;
			cbIndice = (System.Int16?) 0;
		}

		

		/// <summary>
		/// The constructor body assigns nothing, so the zero defaults come from Initialize, not
		/// from here.
		/// </summary>
		public P_EXPEDITION()
		{
			
		}

	}
}
