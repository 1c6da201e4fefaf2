/*
 * Holds unit values as properties that report their own changes. Each property carries a
 * DatabaseField attribute giving a column name, a TypeCode, a nullability flag and a length.
 * Setters store a new value and call OnPropertyChanged with the property name only when the value
 * differs or the inherited IsInitializing flag is true. Initialize resets the Int16? properties to
 * 0 and the strings to null through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	internal class P_UNITE : SageObjectV1
	{
		#region private members

		private String u_intitule;
		private Int16? u_correspondance;
		private Int16? u_nbunite;
		private Int16? u_unitetemps;
		private String u_edicode;
		private Int16? cbindice;
		
		#endregion


		#region public members

		/// <summary>
		/// The attribute only records the Length of 25. The setter does not check it, so a longer
		/// string is stored as given.
		/// </summary>
		[DatabaseField("U_Intitule", TypeCode.String, IsNullable = true , Length=25 )]
        public String U_Intitule
        {
            get
            {
                return this.u_intitule;
            }
            set
            {
                // Strings compare by value, so assigning equal text through a new instance does
                // not notify unless IsInitializing is true.
                if (u_intitule != value || this.IsInitializing)
                {                 
                   this.u_intitule = value;
                   this.OnPropertyChanged("U_Intitule");
                }
            }
        }

		/// <summary>
		/// The Int16 attributes record Length 2, which matches the two-byte size of an Int16. The
		/// property itself is Int16? and also accepts null.
		/// </summary>
		[DatabaseField("U_Correspondance", TypeCode.Int16, IsNullable = true , Length=2 )]
        public Int16? U_Correspondance
        {
            get
            {
                return this.u_correspondance;
            }
            set
            {
                if (u_correspondance != value || this.IsInitializing)
                {                 
                   this.u_correspondance = value;
                   this.OnPropertyChanged("U_Correspondance");
                }
            }
        }

		[DatabaseField("U_NbUnite", TypeCode.Int16, IsNullable = true , Length=2 )]
        public Int16? U_NbUnite
        {
            get
            {
                return this.u_nbunite;
            }
            set
            {
                // Going from null to 0 is a change and notifies. Assigning the stored value again
                // is skipped outside initialization.
                if (u_nbunite != value || this.IsInitializing)
                {                 
                   this.u_nbunite = value;
                   this.OnPropertyChanged("U_NbUnite");
                }
            }
        }

		[DatabaseField("U_UniteTemps", TypeCode.Int16, IsNullable = true , Length=2 )]
        public Int16? U_UniteTemps
        {
            get
            {
                return this.u_unitetemps;
            }
            set
            {
                if (u_unitetemps != value || this.IsInitializing)
                {                 
                   this.u_unitetemps = value;
                   this.OnPropertyChanged("U_UniteTemps");
                }
            }
        }

		[DatabaseField("U_EdiCode", TypeCode.String, IsNullable = true , Length=35 )]
        public String U_EdiCode
        {
            get
            {
                return this.u_edicode;
            }
            set
            {
                if (u_edicode != value || this.IsInitializing)
                {                 
                   this.u_edicode = value;
                   this.OnPropertyChanged("U_EdiCode");
                }
            }
        }

		/// <summary>
		/// The notification literal repeats the lowercase-first property name exactly and must be
		/// updated if the property is renamed.
		/// </summary>
		[DatabaseField("cbIndice", TypeCode.Int16, IsNullable = true , Length=2 )]
        public Int16? cbIndice
        {
            get
            {
                return this.cbindice;
            }
            set
            {
                if (cbindice != value || this.IsInitializing)
                {                 
                   this.cbindice = value;
                   this.OnPropertyChanged("cbIndice");
                }
            }
        }

		#endregion

			#region Constructor

			public  P_UNITE() { }

			#endregion
			#region public override members

			/// <summary>
			/// On a fresh instance with IsInitializing false, the four Int16? properties go from
			/// null to 0 and each notifies. The two strings stay null and raise nothing.
			/// </summary>
			public override void Initialize()
			{
									U_Intitule = (String)null;
					U_Correspondance = (Int16)0;
					U_NbUnite = (Int16)0;
					U_UniteTemps = (Int16)0;
					U_EdiCode = (String)null;
					cbIndice = (Int16)0;
							}

			#endregion
	}
}
