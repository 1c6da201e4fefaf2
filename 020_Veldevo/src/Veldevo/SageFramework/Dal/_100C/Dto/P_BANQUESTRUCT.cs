using System;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
	/// <summary>
	/// Every property is a nullable short that holds its last value and raises OnPropertyChanged
	/// with its own name only when that value changes or during initialization.
	/// </summary>
	internal class P_BANQUESTRUCT : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		/// <summary>
		/// Correspond à la propriété <c>B_Edi</c>, dont le libellé français est <c>B_Edi</c>, a pour description <c></c>.
		/// </summary>
		public System.Nullable<global::System.Int16> B_Edi 								
		{
			get { return _B_Edi; }
			set 						
			{ 
				// IsInitializing forces the assignment and the change notification even when the
				// value is unchanged, so a reset to the same value still reaches listeners.
				// Outside initialization, setting the current value again raises nothing.
				if (_B_Edi != value || IsInitializing)
				{
					_B_Edi = value;
					// The string passed must match the property name exactly, since listeners
					// receive it as given. A renamed property whose string is left unchanged sends
					// a name that no longer exists.
					OnPropertyChanged("B_Edi");
				}
			}
		}

		/// <summary>
		/// The field starts as null until Initialize runs, so a getter called before then returns
		/// null and not zero.
		/// </summary>
		private System.Nullable<global::System.Int16> _B_Edi;

		/// <summary>
		/// Correspond à la propriété <c>B_LBanque</c>, dont le libellé français est <c>B_LBanque</c>, a pour description <c></c>.
		/// </summary>
		public System.Nullable<global::System.Int16> B_LBanque 								
		{
			get { return _B_LBanque; }
			set 						
			{ 
				// Comparing lifted nullables makes null against zero count as a change, so the
				// first assignment of zero over null always notifies.
				if (_B_LBanque != value || IsInitializing)
				{
					_B_LBanque = value;
					OnPropertyChanged("B_LBanque");
				}
			}
		}

		private System.Nullable<global::System.Int16> _B_LBanque;

		/// <summary>
		/// Correspond à la propriété <c>B_TBanque</c>, dont le libellé français est <c>B_TBanque</c>, a pour description <c></c>.
		/// </summary>
		public System.Nullable<global::System.Int16> B_TBanque 								
		{
			get { return _B_TBanque; }
			set 						
			{ 
				if (_B_TBanque != value || IsInitializing)
				{
					_B_TBanque = value;
					OnPropertyChanged("B_TBanque");
				}
			}
		}

		private System.Nullable<global::System.Int16> _B_TBanque;

		/// <summary>
		/// Correspond à la propriété <c>B_LGuichet</c>, dont le libellé français est <c>B_LGuichet</c>, a pour description <c></c>.
		/// </summary>
		public System.Nullable<global::System.Int16> B_LGuichet 								
		{
			get { return _B_LGuichet; }
			set 						
			{ 
				if (_B_LGuichet != value || IsInitializing)
				{
					_B_LGuichet = value;
					OnPropertyChanged("B_LGuichet");
				}
			}
		}

		private System.Nullable<global::System.Int16> _B_LGuichet;

		/// <summary>
		/// Correspond à la propriété <c>B_TGuichet</c>, dont le libellé français est <c>B_TGuichet</c>, a pour description <c></c>.
		/// </summary>
		public System.Nullable<global::System.Int16> B_TGuichet 								
		{
			get { return _B_TGuichet; }
			set 						
			{ 
				if (_B_TGuichet != value || IsInitializing)
				{
					_B_TGuichet = value;
					OnPropertyChanged("B_TGuichet");
				}
			}
		}

		private System.Nullable<global::System.Int16> _B_TGuichet;

		/// <summary>
		/// Correspond à la propriété <c>B_LCompte</c>, dont le libellé français est <c>B_LCompte</c>, a pour description <c></c>.
		/// </summary>
		public System.Nullable<global::System.Int16> B_LCompte 								
		{
			get { return _B_LCompte; }
			set 						
			{ 
				if (_B_LCompte != value || IsInitializing)
				{
					_B_LCompte = value;
					OnPropertyChanged("B_LCompte");
				}
			}
		}

		private System.Nullable<global::System.Int16> _B_LCompte;

		/// <summary>
		/// Correspond à la propriété <c>B_TCompte</c>, dont le libellé français est <c>B_TCompte</c>, a pour description <c></c>.
		/// </summary>
		public System.Nullable<global::System.Int16> B_TCompte 								
		{
			get { return _B_TCompte; }
			set 						
			{ 
				if (_B_TCompte != value || IsInitializing)
				{
					_B_TCompte = value;
					OnPropertyChanged("B_TCompte");
				}
			}
		}

		private System.Nullable<global::System.Int16> _B_TCompte;

		/// <summary>
		/// Correspond à la propriété <c>B_LCle</c>, dont le libellé français est <c>B_LCle</c>, a pour description <c></c>.
		/// </summary>
		public System.Nullable<global::System.Int16> B_LCle 								
		{
			get { return _B_LCle; }
			set 						
			{ 
				if (_B_LCle != value || IsInitializing)
				{
					_B_LCle = value;
					OnPropertyChanged("B_LCle");
				}
			}
		}

		private System.Nullable<global::System.Int16> _B_LCle;

		/// <summary>
		/// Correspond à la propriété <c>B_TCle</c>, dont le libellé français est <c>B_TCle</c>, a pour description <c></c>.
		/// </summary>
		public System.Nullable<global::System.Int16> B_TCle 								
		{
			get { return _B_TCle; }
			set 						
			{ 
				if (_B_TCle != value || IsInitializing)
				{
					_B_TCle = value;
					OnPropertyChanged("B_TCle");
				}
			}
		}

		private System.Nullable<global::System.Int16> _B_TCle;

		/// <summary>
		/// Correspond à la propriété <c>B_Controle</c>, dont le libellé français est <c>B_Controle</c>, a pour description <c></c>.
		/// </summary>
		public System.Nullable<global::System.Int16> B_Controle 								
		{
			get { return _B_Controle; }
			set 						
			{ 
				if (_B_Controle != value || IsInitializing)
				{
					_B_Controle = value;
					OnPropertyChanged("B_Controle");
				}
			}
		}

		private System.Nullable<global::System.Int16> _B_Controle;

		/// <summary>
		/// Correspond à la propriété <c>cbIndice</c>, dont le libellé français est <c>cbIndice</c>, a pour description <c></c>.
		/// </summary>
		public System.Nullable<global::System.Int16> cbIndice 								
		{
			get { return _cbIndice; }
			set 						
			{ 
				if (_cbIndice != value || IsInitializing)
				{
					_cbIndice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}

		private System.Nullable<global::System.Int16> _cbIndice;

		/// <summary>
		/// Sets every property to zero and not to null, raising one notification per property in
		/// the order listed when the values change or while IsInitializing is true. A property
		/// added to the class stays null after this call unless it is also set here.
		/// </summary>
		public override void Initialize() {
			B_Edi = 0;
			B_LBanque = 0;
			B_TBanque = 0;
			B_LGuichet = 0;
			B_TGuichet = 0;
			B_LCompte = 0;
			B_TCompte = 0;
			B_LCle = 0;
			B_TCle = 0;
			B_Controle = 0;
			cbIndice = 0;
		}

	}
}
