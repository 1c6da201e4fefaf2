/*
 * Holds a record's fields as nullable properties whose setters store a new value and raise a
 * change notification through the base class; Initialize resets every field to a default.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_DOCENTETEMEDIA: SageObjectV1
    {
		private Int16? do_type = default(Int16?);
		public Int16? DO_Type
		{
			get{ return do_type; }
			set
			{
				// The notification fires only when the value differs, unless IsInitializing is
				// true, in which case even an equal value raises it. Strings compare by content,
				// and two nulls count as equal.
				if (do_type != value || IsInitializing)
				{
					do_type = value;
					OnPropertyChanged("DO_Type");
				}
			}
		}

		private String do_piece = default(String);
		public String DO_Piece
		{
			get{ return do_piece; }
			set
			{
				if (do_piece != value || IsInitializing)
				{
					do_piece = value;
					OnPropertyChanged("DO_Piece");
				}
			}
		}

		private String dm_intitule = default(String);
		public String DM_Intitule
		{
			get{ return dm_intitule; }
			set
			{
				if (dm_intitule != value || IsInitializing)
				{
					dm_intitule = value;
					OnPropertyChanged("DM_Intitule");
				}
			}
		}

		private String dm_fichier = default(String);
		public String DM_Fichier
		{
			get{ return dm_fichier; }
			set
			{
				if (dm_fichier != value || IsInitializing)
				{
					dm_fichier = value;
					OnPropertyChanged("DM_Fichier");
				}
			}
		}

		private Int16? dm_transmettre = default(Int16?);
		public Int16? DM_Transmettre
		{
			get{ return dm_transmettre; }
			set
			{
				if (dm_transmettre != value || IsInitializing)
				{
					dm_transmettre = value;
					OnPropertyChanged("DM_Transmettre");
				}
			}
		}

		private String cbcreateur = default(String);
		public String cbCreateur
		{
			get{ return cbcreateur; }
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}

		private DateTime? cbmodification = default(DateTime?);
		public DateTime? cbModification
		{
			get{ return cbmodification; }
			set
			{
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}


        public override void Initialize()
        {
            // Each assignment runs through its setter, so whether a notification is raised depends
            // on IsInitializing and the current value. The two Int16 fields reset to 0, not null.
            DO_Type = 0;
			DO_Piece = null;
			DM_Intitule = null;
			DM_Fichier = null;
			DM_Transmettre = 0;
			cbCreateur = null;
			// Unlike the string fields, which reset to null, the date resets to
			// SqlSmallDateTime.MinValue.
			cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
