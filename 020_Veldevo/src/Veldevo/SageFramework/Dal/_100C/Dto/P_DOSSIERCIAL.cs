/*
 * Holds one record of seven nullable values (three strings, three Int16 values and a date) as a
 * change-notifying object built on SageObjectV1. Each property setter stores a new value and calls
 * OnPropertyChanged with its own property name, but only when the value differs from the stored
 * one or IsInitializing is set. Initialize resets the record through those same setters, so a
 * reset also reports each property as changed whenever the value moves or IsInitializing is true.
 */
using System;
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
	internal class P_DOSSIERCIAL : SageObjectV1
	{
		private System.String d_raisons;
		private System.String d_formatqte;
		private System.String d_formatprix;
		private System.Int16? n_devisecompte;
		private System.Int16? n_deviseequival;
		private System.DateTime? d_archiveperiod;
		private System.Int16? d_validiteperiod;

		public System.String D_RaisonS
		{
			get { return d_raisons; }
			set
			{
				// String != compares contents rather than references, so assigning an equal string
				// raises no notification unless IsInitializing forces the assignment and the
				// event.
				if (d_raisons != value || IsInitializing)
				{
					d_raisons = value;
					OnPropertyChanged("D_RaisonS");
				}
			}
		}

		public System.String D_FormatQte
		{
			get { return d_formatqte; }
			set
			{
				if (d_formatqte != value || IsInitializing)
				{
					d_formatqte = value;
					OnPropertyChanged("D_FormatQte");
				}
			}
		}

		public System.String D_FormatPrix
		{
			get { return d_formatprix; }
			set
			{
				if (d_formatprix != value || IsInitializing)
				{
					d_formatprix = value;
					OnPropertyChanged("D_FormatPrix");
				}
			}
		}

		public System.Int16? N_DeviseCompte
		{
			get { return n_devisecompte; }
			set
			{
				// Both sides are lifted to int?, so null equals null and 3 equals 3, while null
				// against 0 counts as a change and fires the event.
				if ((int?) n_devisecompte != (int?) value || IsInitializing)
				{
					n_devisecompte = value;
					OnPropertyChanged("N_DeviseCompte");
				}
			}
		}

		public System.Int16? N_DeviseEquival
		{
			get { return n_deviseequival; }
			set
			{
				if ((int?) n_deviseequival != (int?) value || IsInitializing)
				{
					n_deviseequival = value;
					OnPropertyChanged("N_DeviseEquival");
				}
			}
		}

		public System.DateTime? D_ArchivePeriod
		{
			get { return d_archiveperiod; }
			set
			{
				// Nullable DateTime equality compares ticks only, so a value that differs from the
				// stored one in DateTimeKind alone raises no event.
				if (d_archiveperiod != value || IsInitializing)
				{
					d_archiveperiod = value;
					OnPropertyChanged("D_ArchivePeriod");
				}
			}
		}

		public System.Int16? D_ValiditePeriod
		{
			get { return d_validiteperiod; }
			set
			{
				if ((int?) d_validiteperiod != (int?) value || IsInitializing)
				{
					d_validiteperiod = value;
					OnPropertyChanged("D_ValiditePeriod");
				}
			}
		}
		
		
		public override void Initialize()
		{
			// The date default is SqlDateTime.MinValue converted to DateTime, so D_ArchivePeriod
			// starts with a value rather than null.
			var data0 = SqlDateTime.MinValue;

			D_RaisonS = null;
			D_FormatQte = null;
			D_FormatPrix = null;
			N_DeviseCompte = (System.Int16?) 0;
			N_DeviseEquival = (System.Int16?) 0;
			D_ArchivePeriod = (System.DateTime?) data0;
			D_ValiditePeriod = (System.Int16?) 0;
		}

		

		/// <summary>
		/// The constructor body assigns nothing, so the zero and SqlDateTime.MinValue defaults come
		/// from Initialize, not from here.
		/// </summary>
		public P_DOSSIERCIAL()
		{
			
		}

	}
}
