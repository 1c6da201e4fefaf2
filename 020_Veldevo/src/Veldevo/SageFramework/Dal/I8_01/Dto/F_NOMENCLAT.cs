/*
 * Holds one record's values as nullable properties that raise change notifications, on a
 * SageObjectV1 base. Each setter stores the value and calls OnPropertyChanged with the property's
 * name in two cases: when the value differs from the stored one, or when IsInitializing is set.
 * Initialize resets every property through those same setters, so a reset can raise notifications
 * too. The base class supplies IsInitializing and OnPropertyChanged, so what a notification sets
 * off is decided there, not here.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	#region Class F_NOMENCLAT
	internal class F_NOMENCLAT : SageObjectV1
	{
	    #region Public Properties
		#region AR_Ref

		private String ar_ref;
		public String AR_Ref
        {
			get { return ar_ref; }
			// Strings compare by value here, so assigning "A1" over "A1" raises nothing unless
			// IsInitializing is true. The literal passed to OnPropertyChanged must match the
			// property name for listeners that are keyed on it.
			set { if (ar_ref != value  || IsInitializing) { ar_ref = value; OnPropertyChanged("AR_Ref"); } }
		}
		#endregion // AR_Ref

		#region NO_RefDet

		private String no_refdet;
		public String NO_RefDet
        {
			get { return no_refdet; }
			set { if (no_refdet != value  || IsInitializing) { no_refdet = value; OnPropertyChanged("NO_RefDet"); } }
		}
		#endregion // NO_RefDet

		#region NO_Qte

		private Decimal? no_qte;
		public Decimal? NO_Qte
        {
			get { return no_qte; }
			// The lifted != on Decimal? treats null as unequal to any number. After Initialize
			// stores 0, setting null notifies. Setting 5 twice notifies only the first time
			// outside initialization.
			set { if (no_qte != value  || IsInitializing) { no_qte = value; OnPropertyChanged("NO_Qte"); } }
		}
		#endregion // NO_Qte

		#region AG_No1

		private Int32? ag_no1;
		public Int32? AG_No1
        {
			get { return ag_no1; }
			set { if (ag_no1 != value  || IsInitializing) { ag_no1 = value; OnPropertyChanged("AG_No1"); } }
		}
		#endregion // AG_No1

		#region AG_No2

		private Int32? ag_no2;
		public Int32? AG_No2
        {
			get { return ag_no2; }
			set { if (ag_no2 != value  || IsInitializing) { ag_no2 = value; OnPropertyChanged("AG_No2"); } }
		}
		#endregion // AG_No2

		#region NO_Type

		private Int16? no_type;
		public Int16? NO_Type
        {
			get { return no_type; }
			set { if (no_type != value  || IsInitializing) { no_type = value; OnPropertyChanged("NO_Type"); } }
		}
		#endregion // NO_Type

		#region NO_Repartition

		private Decimal? no_repartition;
		public Decimal? NO_Repartition
        {
			get { return no_repartition; }
			set { if (no_repartition != value  || IsInitializing) { no_repartition = value; OnPropertyChanged("NO_Repartition"); } }
		}
		#endregion // NO_Repartition

		#region NO_Operation

		private String no_operation;
		public String NO_Operation
        {
			get { return no_operation; }
			set { if (no_operation != value  || IsInitializing) { no_operation = value; OnPropertyChanged("NO_Operation"); } }
		}
		#endregion // NO_Operation

		#region NO_Commentaire

		private String no_commentaire;
		public String NO_Commentaire
        {
			get { return no_commentaire; }
			set { if (no_commentaire != value  || IsInitializing) { no_commentaire = value; OnPropertyChanged("NO_Commentaire"); } }
		}
		#endregion // NO_Commentaire

		#region DE_No

		private Int32? de_no;
		public Int32? DE_No
        {
			get { return de_no; }
			set { if (de_no != value  || IsInitializing) { de_no = value; OnPropertyChanged("DE_No"); } }
		}
		#endregion // DE_No

		#region NO_Ordre

		private Int16? no_ordre;
		public Int16? NO_Ordre
        {
			get { return no_ordre; }
			set { if (no_ordre != value  || IsInitializing) { no_ordre = value; OnPropertyChanged("NO_Ordre"); } }
		}
		#endregion // NO_Ordre

		#region AG_No1Comp

		private Int32? ag_no1comp;
		public Int32? AG_No1Comp
        {
			get { return ag_no1comp; }
			set { if (ag_no1comp != value  || IsInitializing) { ag_no1comp = value; OnPropertyChanged("AG_No1Comp"); } }
		}
		#endregion // AG_No1Comp

		#region AG_No2Comp

		private Int32? ag_no2comp;
		public Int32? AG_No2Comp
        {
			get { return ag_no2comp; }
			set { if (ag_no2comp != value  || IsInitializing) { ag_no2comp = value; OnPropertyChanged("AG_No2Comp"); } }
		}
		#endregion // AG_No2Comp

		#region NO_SousTraitance

		private Int16? no_soustraitance;
		public Int16? NO_SousTraitance
        {
			get { return no_soustraitance; }
			set { if (no_soustraitance != value  || IsInitializing) { no_soustraitance = value; OnPropertyChanged("NO_SousTraitance"); } }
		}
		#endregion // NO_SousTraitance

		#region cbCreateur

		private String cbcreateur;
		public String cbCreateur
        {
			get { return cbcreateur; }
			set { if (cbcreateur != value  || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
		}
		#endregion // cbCreateur

		#region cbModification

		private DateTime? cbmodification;
		public DateTime? cbModification
        {
			get { return cbmodification; }
			set { if (cbmodification != value  || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
		}
		#endregion // cbModification

		#endregion // Public Properties

		#region Base Overrides
		/// <summary>
		/// Assigns through the properties rather than the fields, so each default goes through the
		/// same change check and notification as any other set.
		/// </summary>
		public override void Initialize()
		{
			// Only AR_Ref and NO_RefDet start as empty strings, while NO_Operation, NO_Commentaire
			// and cbCreateur start as null. Callers therefore see two different blank states.
			AR_Ref = String.Empty;
			NO_RefDet = String.Empty;
			// The literal 0 converts implicitly to each nullable numeric type, so these properties
			// start at zero rather than null.
			NO_Qte = 0;
			AG_No1 = 0;
			AG_No2 = 0;
			NO_Type = 0;
			NO_Repartition = 0;
			NO_Operation = null;
			NO_Commentaire = null;
			DE_No = 0;
			NO_Ordre = 0;
			AG_No1Comp = 0;
			AG_No2Comp = 0;
			NO_SousTraitance = 0;
			cbCreateur = null;
			// The date starts at the minimum exposed by SqlSmallDateTime rather than null.
			cbModification = SqlSmallDateTime.MinValue;
		}

		#endregion // Base Overrides
	}
	#endregion // Class F_NOMENCLAT
}
