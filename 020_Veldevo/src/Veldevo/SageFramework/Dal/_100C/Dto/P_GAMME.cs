/*
 * Holds one record of a string and two Int16 values as a change-notifying object on SageObjectV1,
 * whose setters store a value and call OnPropertyChanged only when it differs from the stored one
 * or IsInitializing is set.
 */
using System;
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
	internal class P_GAMME : SageObjectV1
	{
		private System.String g_intitule;
		private System.Int16? g_type;
		private System.Int16? cbindice;

		public System.String G_Intitule
		{
			get { return g_intitule; }
			set
			{
				if (g_intitule != value || IsInitializing)
				{
					g_intitule = value;
					OnPropertyChanged("G_Intitule");
				}
			}
		}

		public System.Int16? G_Type
		{
			get { return g_type; }
			set
			{
				if ((int?) g_type != (int?) value || IsInitializing)
				{
					g_type = value;
					OnPropertyChanged("G_Type");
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
			// G_Intitule resets to null while G_Type and cbIndice reset to 0 rather than null.
			G_Intitule = null;
			G_Type = (System.Int16?) 0;
			cbIndice = (System.Int16?) 0;
		}

		

		public P_GAMME()
		{
			
		}

	}
}
