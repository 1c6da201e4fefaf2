/*
 * Holds a label, a type, a decimal min and max pair and an index in nullable fields of a
 * SageObjectV1 subclass; each setter stores and raises OnPropertyChanged only on a change or while
 * IsInitializing is true, and Initialize resets every property through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
	internal class P_CRISQUE : SageObjectV1
	{
		#region "Class properties"
		#region "Properties - Data"
		private string r_intitule;
		private Nullable<Int16> r_type;
		private Nullable<decimal> r_min;
		private Nullable<decimal> r_max;
		private Nullable<Int16> cbindice;
		#endregion
		#endregion

		#region "Class properties accessor"
		#region "Accessor - Data"
		public string R_Intitule
		{
			get { return r_intitule; }
			set
			{ if (r_intitule != value || IsInitializing)
				{
					r_intitule = value;
					OnPropertyChanged("R_Intitule");
				} }
		}

		public Nullable<Int16> R_Type
		{
			get { return r_type; }
			set
			{ if (r_type != value || IsInitializing)
				{
					r_type = value;
					OnPropertyChanged("R_Type");
				} }
		}

		public Nullable<decimal> R_Min
		{
			get { return r_min; }
			// Decimal != compares by value, so assigning 1.00m over a stored 1.0m counts as equal
			// and raises nothing.
			set
			{ if (r_min != value || IsInitializing)
				{
					r_min = value;
					OnPropertyChanged("R_Min");
				} }
		}

		public Nullable<decimal> R_Max
		{
			get { return r_max; }
			set
			{ if (r_max != value || IsInitializing)
				{
					r_max = value;
					OnPropertyChanged("R_Max");
				} }
		}

		public Nullable<Int16> cbIndice
		{
			get { return cbindice; }
			set
			{ if (cbindice != value || IsInitializing)
				{
					cbindice = value;
					OnPropertyChanged("cbIndice");
				} }
		}
		#endregion
		#endregion

		/// <summary>
		/// The label starts as null, while every numeric property starts at 0, so R_Min and R_Max
		/// both begin equal at 0 with HasValue true.
		/// </summary>
		public override void Initialize()
		{
			this.R_Intitule = null;
			this.R_Type = 0;
			this.R_Min = 0;
			this.R_Max = 0;
			this.cbIndice = 0;
		}
	}
}
