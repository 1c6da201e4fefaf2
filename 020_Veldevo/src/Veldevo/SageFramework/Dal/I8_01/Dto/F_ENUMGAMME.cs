/*
 * Change-notifying record with two nullable short columns, one text column and one nullable
 * decimal, plus cbCreateur and cbModification, built on SageObjectV1. Each setter stores the value
 * and raises OnPropertyChanged with its own name only on a real change or while IsInitializing is
 * true; Initialize relies on that to reset the values.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	internal class F_ENUMGAMME : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		private System.Nullable<short> eg_champ;
		private System.Nullable<short> eg_ligne;
		private string eg_enumere;
		private System.Nullable<decimal> eg_bornesup;
		private string cbcreateur;
        private DateTime? cbmodification;

		public System.Nullable<short> EG_Champ
		{
		    get { return this.eg_champ; }
		    set
		    {
				// With the lifted !=, assigning null over a stored 0 notifies, and assigning 0
				// over 0 does not.
				if ((System.Nullable<short> )this.eg_champ != value || IsInitializing)
				{
				    this.eg_champ = value;
					OnPropertyChanged("EG_Champ");
				}
			}
		}

		public System.Nullable<short> EG_Ligne
		{
		    get { return this.eg_ligne; }
		    set
		    {
				if ((System.Nullable<short> )this.eg_ligne != value || IsInitializing)
				{
				    this.eg_ligne = value;
					OnPropertyChanged("EG_Ligne");
				}
			}
		}

		public string EG_Enumere
		{
		    get { return this.eg_enumere; }
		    set
		    {
				if (this.eg_enumere != value || IsInitializing)
				{
				    this.eg_enumere = value;
					OnPropertyChanged("EG_Enumere");
				}
			}
		}

		public System.Nullable<decimal> EG_BorneSup
		{
		    get { return this.eg_bornesup; }
		    set
		    {
				// A bound of 10.0m replacing 10m is equal under decimal equality, so the original
				// scale is kept and no event fires.
				if ((System.Nullable<decimal> )this.eg_bornesup != value || IsInitializing)
				{
				    this.eg_bornesup = value;
					OnPropertyChanged("EG_BorneSup");
				}
			}
		}

		public string cbCreateur
		{
		    get { return this.cbcreateur; }
		    set
		    {
				if (this.cbcreateur != value || IsInitializing)
				{
				    this.cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}

		public System.Nullable<System.DateTime> cbModification
		{
			get { return cbmodification; }
			set
			{
				if ((this.cbmodification != value) || IsInitializing)
				{
				    this.cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		
		
		/// <summary>
		/// Réinitialise l'objet SageEntity.
		/// </summary>
		public override void Initialize()
		{
			EG_Champ = new Nullable<short>(0);
			// EG_Ligne resets to 0 just like EG_Champ, while EG_Enumere and cbCreateur go back to
			// null.
			EG_Ligne = new Nullable<short>(0);
			EG_Enumere = null;
			EG_BorneSup = new Nullable<decimal>(Decimal.Zero);
			cbCreateur = null;
            // SqlSmallDateTime.MinValue, not DateTime.MinValue, is the reset date.
            cbModification = new Nullable<DateTime>(Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
        }
    }
}
