/*
 * Maps rows of the F_ARTICLE table to F_ARTICLE objects and back. GetObjectFromDataRow reads each
 * listed column of a DataRow by name and turns DBNull into null. GetSqlParameter goes the other
 * way, one column per call: it builds a typed SqlParameter from the matching property and turns
 * null into DBNull.Value. GetTableName gives the fixed table name. The constructor hands its
 * context straight to SageRepository, so this class keeps no state of its own, and the base class
 * decides when and in what order these overrides are called.
 */
using Veldevo.SageFramework.Common.Helper;
using SageFramework2.Dal.Repositories;
using System;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V7
{
    /// <summary>
    /// Supplies the table-specific parts of SageRepository for F_ARTICLE: the table name, the
    /// row-to-object mapping and the per-column parameter builder. The SQL Server type and the null
    /// handling for each column are written out here, so a column added to F_ARTICLE needs a line
    /// in GetObjectFromDataRow and a case in GetSqlParameter to be read or written.
    /// </summary>
    internal class F_ARTICLERepository : SageRepository<F_ARTICLE>
    {
        /// <summary>
        /// Keeps no field of its own; the context is only passed to the base constructor, so its
        /// lifetime and ownership stay with the caller and SageRepository.
        /// </summary>
        public F_ARTICLERepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns the same constant on every call, with no schema or owner prefix; any
        /// qualification of the name is left to whatever builds the SQL text.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_ARTICLE";
        }

        /// <summary>
        /// Builds one F_ARTICLE from one row, reading each column by its name, so the row's table
        /// must contain all the listed columns. The DataRow string indexer throws ArgumentException
        /// when a column is missing. Nullable columns are guarded against DBNull before the cast;
        /// the two columns marked NOT NULL are cast directly, so a DBNull in AR_Ref or
        /// FA_CodeFamille throws InvalidCastException instead of giving null.
        /// </summary>
        protected override F_ARTICLE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign in written order, so IsInitializing is set to true before
            // any column is copied and stays true for all of them. The unboxing casts need the
            // boxed type to match exactly: a boxed Int16 unboxes to short?, but a column whose
            // DataTable type is Int32 would throw InvalidCastException on (short?). Likewise
            // decimal?, int?, DateTime? and Guid? need Decimal, Int32, DateTime and Guid columns.
            var f_ARTICLE = new F_ARTICLE
            {
                IsInitializing = true
			, AR_Ref = (string)dataRow["AR_Ref"] // NOT NULL					
			, AR_Design =  dataRow["AR_Design"]!=DBNull.Value ? (string)dataRow["AR_Design"] : null
			, FA_CodeFamille = (string)dataRow["FA_CodeFamille"] // NOT NULL					
			, AR_Substitut =  dataRow["AR_Substitut"]!=DBNull.Value ? (string)dataRow["AR_Substitut"] : null
			, AR_Raccourci =  dataRow["AR_Raccourci"]!=DBNull.Value ? (string)dataRow["AR_Raccourci"] : null
			, AR_Garantie =  dataRow["AR_Garantie"]!=DBNull.Value ? (short?)dataRow["AR_Garantie"] : null
			, AR_UnitePoids =  dataRow["AR_UnitePoids"]!=DBNull.Value ? (short?)dataRow["AR_UnitePoids"] : null
			, AR_PoidsNet =  dataRow["AR_PoidsNet"]!=DBNull.Value ? (decimal?)dataRow["AR_PoidsNet"] : null
			, AR_PoidsBrut =  dataRow["AR_PoidsBrut"]!=DBNull.Value ? (decimal?)dataRow["AR_PoidsBrut"] : null
			, AR_UniteVen =  dataRow["AR_UniteVen"]!=DBNull.Value ? (short?)dataRow["AR_UniteVen"] : null
			, AR_PrixAch =  dataRow["AR_PrixAch"]!=DBNull.Value ? (decimal?)dataRow["AR_PrixAch"] : null
			, AR_Coef =  dataRow["AR_Coef"]!=DBNull.Value ? (decimal?)dataRow["AR_Coef"] : null
			, AR_PrixVen =  dataRow["AR_PrixVen"]!=DBNull.Value ? (decimal?)dataRow["AR_PrixVen"] : null
			, AR_PrixTTC =  dataRow["AR_PrixTTC"]!=DBNull.Value ? (short?)dataRow["AR_PrixTTC"] : null
			, AR_Gamme1 =  dataRow["AR_Gamme1"]!=DBNull.Value ? (short?)dataRow["AR_Gamme1"] : null
			, AR_Gamme2 =  dataRow["AR_Gamme2"]!=DBNull.Value ? (short?)dataRow["AR_Gamme2"] : null
			, AR_SuiviStock =  dataRow["AR_SuiviStock"]!=DBNull.Value ? (short?)dataRow["AR_SuiviStock"] : null
			, AR_Nomencl =  dataRow["AR_Nomencl"]!=DBNull.Value ? (short?)dataRow["AR_Nomencl"] : null
			, AR_Stat01 =  dataRow["AR_Stat01"]!=DBNull.Value ? (string)dataRow["AR_Stat01"] : null
			, AR_Stat02 =  dataRow["AR_Stat02"]!=DBNull.Value ? (string)dataRow["AR_Stat02"] : null
			, AR_Stat03 =  dataRow["AR_Stat03"]!=DBNull.Value ? (string)dataRow["AR_Stat03"] : null
			, AR_Stat04 =  dataRow["AR_Stat04"]!=DBNull.Value ? (string)dataRow["AR_Stat04"] : null
			, AR_Stat05 =  dataRow["AR_Stat05"]!=DBNull.Value ? (string)dataRow["AR_Stat05"] : null
			, AR_Escompte =  dataRow["AR_Escompte"]!=DBNull.Value ? (short?)dataRow["AR_Escompte"] : null
			, AR_Delai =  dataRow["AR_Delai"]!=DBNull.Value ? (short?)dataRow["AR_Delai"] : null
			, AR_HorsStat =  dataRow["AR_HorsStat"]!=DBNull.Value ? (short?)dataRow["AR_HorsStat"] : null
			, AR_VteDebit =  dataRow["AR_VteDebit"]!=DBNull.Value ? (short?)dataRow["AR_VteDebit"] : null
			, AR_NotImp =  dataRow["AR_NotImp"]!=DBNull.Value ? (short?)dataRow["AR_NotImp"] : null
			, AR_Sommeil =  dataRow["AR_Sommeil"]!=DBNull.Value ? (short?)dataRow["AR_Sommeil"] : null
			, AR_Langue1 =  dataRow["AR_Langue1"]!=DBNull.Value ? (string)dataRow["AR_Langue1"] : null
			, AR_Langue2 =  dataRow["AR_Langue2"]!=DBNull.Value ? (string)dataRow["AR_Langue2"] : null
			, AR_EdiCode =  dataRow["AR_EdiCode"]!=DBNull.Value ? (string)dataRow["AR_EdiCode"] : null
			, AR_CodeBarre =  dataRow["AR_CodeBarre"]!=DBNull.Value ? (string)dataRow["AR_CodeBarre"] : null
			, AR_CodeFiscal =  dataRow["AR_CodeFiscal"]!=DBNull.Value ? (string)dataRow["AR_CodeFiscal"] : null
			, AR_Pays =  dataRow["AR_Pays"]!=DBNull.Value ? (string)dataRow["AR_Pays"] : null
			, AR_Frais01FR_Denomination =  dataRow["AR_Frais01FR_Denomination"]!=DBNull.Value ? (string)dataRow["AR_Frais01FR_Denomination"] : null
			, AR_Frais01FR_Rem01REM_Valeur =  dataRow["AR_Frais01FR_Rem01REM_Valeur"]!=DBNull.Value ? (decimal?)dataRow["AR_Frais01FR_Rem01REM_Valeur"] : null
			, AR_Frais01FR_Rem01REM_Type =  dataRow["AR_Frais01FR_Rem01REM_Type"]!=DBNull.Value ? (short?)dataRow["AR_Frais01FR_Rem01REM_Type"] : null
			, AR_Frais01FR_Rem02REM_Valeur =  dataRow["AR_Frais01FR_Rem02REM_Valeur"]!=DBNull.Value ? (decimal?)dataRow["AR_Frais01FR_Rem02REM_Valeur"] : null
			, AR_Frais01FR_Rem02REM_Type =  dataRow["AR_Frais01FR_Rem02REM_Type"]!=DBNull.Value ? (short?)dataRow["AR_Frais01FR_Rem02REM_Type"] : null
			, AR_Frais01FR_Rem03REM_Valeur =  dataRow["AR_Frais01FR_Rem03REM_Valeur"]!=DBNull.Value ? (decimal?)dataRow["AR_Frais01FR_Rem03REM_Valeur"] : null
			, AR_Frais01FR_Rem03REM_Type =  dataRow["AR_Frais01FR_Rem03REM_Type"]!=DBNull.Value ? (short?)dataRow["AR_Frais01FR_Rem03REM_Type"] : null
			, AR_Frais02FR_Denomination =  dataRow["AR_Frais02FR_Denomination"]!=DBNull.Value ? (string)dataRow["AR_Frais02FR_Denomination"] : null
			, AR_Frais02FR_Rem01REM_Valeur =  dataRow["AR_Frais02FR_Rem01REM_Valeur"]!=DBNull.Value ? (decimal?)dataRow["AR_Frais02FR_Rem01REM_Valeur"] : null
			, AR_Frais02FR_Rem01REM_Type =  dataRow["AR_Frais02FR_Rem01REM_Type"]!=DBNull.Value ? (short?)dataRow["AR_Frais02FR_Rem01REM_Type"] : null
			, AR_Frais02FR_Rem02REM_Valeur =  dataRow["AR_Frais02FR_Rem02REM_Valeur"]!=DBNull.Value ? (decimal?)dataRow["AR_Frais02FR_Rem02REM_Valeur"] : null
			, AR_Frais02FR_Rem02REM_Type =  dataRow["AR_Frais02FR_Rem02REM_Type"]!=DBNull.Value ? (short?)dataRow["AR_Frais02FR_Rem02REM_Type"] : null
			, AR_Frais02FR_Rem03REM_Valeur =  dataRow["AR_Frais02FR_Rem03REM_Valeur"]!=DBNull.Value ? (decimal?)dataRow["AR_Frais02FR_Rem03REM_Valeur"] : null
			, AR_Frais02FR_Rem03REM_Type =  dataRow["AR_Frais02FR_Rem03REM_Type"]!=DBNull.Value ? (short?)dataRow["AR_Frais02FR_Rem03REM_Type"] : null
			, AR_Frais03FR_Denomination =  dataRow["AR_Frais03FR_Denomination"]!=DBNull.Value ? (string)dataRow["AR_Frais03FR_Denomination"] : null
			, AR_Frais03FR_Rem01REM_Valeur =  dataRow["AR_Frais03FR_Rem01REM_Valeur"]!=DBNull.Value ? (decimal?)dataRow["AR_Frais03FR_Rem01REM_Valeur"] : null
			, AR_Frais03FR_Rem01REM_Type =  dataRow["AR_Frais03FR_Rem01REM_Type"]!=DBNull.Value ? (short?)dataRow["AR_Frais03FR_Rem01REM_Type"] : null
			, AR_Frais03FR_Rem02REM_Valeur =  dataRow["AR_Frais03FR_Rem02REM_Valeur"]!=DBNull.Value ? (decimal?)dataRow["AR_Frais03FR_Rem02REM_Valeur"] : null
			, AR_Frais03FR_Rem02REM_Type =  dataRow["AR_Frais03FR_Rem02REM_Type"]!=DBNull.Value ? (short?)dataRow["AR_Frais03FR_Rem02REM_Type"] : null
			, AR_Frais03FR_Rem03REM_Valeur =  dataRow["AR_Frais03FR_Rem03REM_Valeur"]!=DBNull.Value ? (decimal?)dataRow["AR_Frais03FR_Rem03REM_Valeur"] : null
			, AR_Frais03FR_Rem03REM_Type =  dataRow["AR_Frais03FR_Rem03REM_Type"]!=DBNull.Value ? (short?)dataRow["AR_Frais03FR_Rem03REM_Type"] : null
			, AR_Condition =  dataRow["AR_Condition"]!=DBNull.Value ? (short?)dataRow["AR_Condition"] : null
			, AR_PUNet =  dataRow["AR_PUNet"]!=DBNull.Value ? (decimal?)dataRow["AR_PUNet"] : null
			, AR_Contremarque =  dataRow["AR_Contremarque"]!=DBNull.Value ? (short?)dataRow["AR_Contremarque"] : null
			, AR_FactPoids =  dataRow["AR_FactPoids"]!=DBNull.Value ? (short?)dataRow["AR_FactPoids"] : null
			, AR_FactForfait =  dataRow["AR_FactForfait"]!=DBNull.Value ? (short?)dataRow["AR_FactForfait"] : null
			, AR_SaisieVar =  dataRow["AR_SaisieVar"]!=DBNull.Value ? (short?)dataRow["AR_SaisieVar"] : null
			, AR_Transfere =  dataRow["AR_Transfere"]!=DBNull.Value ? (short?)dataRow["AR_Transfere"] : null
			, AR_Publie =  dataRow["AR_Publie"]!=DBNull.Value ? (short?)dataRow["AR_Publie"] : null
			, AR_DateModif =  dataRow["AR_DateModif"]!=DBNull.Value ? (DateTime?)dataRow["AR_DateModif"] : null
			, AR_Photo =  dataRow["AR_Photo"]!=DBNull.Value ? (string)dataRow["AR_Photo"] : null
			, AR_PrixAchNouv =  dataRow["AR_PrixAchNouv"]!=DBNull.Value ? (decimal?)dataRow["AR_PrixAchNouv"] : null
			, AR_CoefNouv =  dataRow["AR_CoefNouv"]!=DBNull.Value ? (decimal?)dataRow["AR_CoefNouv"] : null
			, AR_PrixVenNouv =  dataRow["AR_PrixVenNouv"]!=DBNull.Value ? (decimal?)dataRow["AR_PrixVenNouv"] : null
			, AR_DateApplication =  dataRow["AR_DateApplication"]!=DBNull.Value ? (DateTime?)dataRow["AR_DateApplication"] : null
			, AR_CoutStd =  dataRow["AR_CoutStd"]!=DBNull.Value ? (decimal?)dataRow["AR_CoutStd"] : null
			, AR_QteComp =  dataRow["AR_QteComp"]!=DBNull.Value ? (decimal?)dataRow["AR_QteComp"] : null
			, AR_QteOperatoire =  dataRow["AR_QteOperatoire"]!=DBNull.Value ? (decimal?)dataRow["AR_QteOperatoire"] : null
			, CO_No =  dataRow["CO_No"]!=DBNull.Value ? (int?)dataRow["CO_No"] : null
			, AR_Prevision =  dataRow["AR_Prevision"]!=DBNull.Value ? (short?)dataRow["AR_Prevision"] : null
			, CL_No1 =  dataRow["CL_No1"]!=DBNull.Value ? (int?)dataRow["CL_No1"] : null
			, CL_No2 =  dataRow["CL_No2"]!=DBNull.Value ? (int?)dataRow["CL_No2"] : null
			, CL_No3 =  dataRow["CL_No3"]!=DBNull.Value ? (int?)dataRow["CL_No3"] : null
			, CL_No4 =  dataRow["CL_No4"]!=DBNull.Value ? (int?)dataRow["CL_No4"] : null
			, AR_Type =  dataRow["AR_Type"]!=DBNull.Value ? (short?)dataRow["AR_Type"] : null
			, RP_CodeDefaut =  dataRow["RP_CodeDefaut"]!=DBNull.Value ? (string)dataRow["RP_CodeDefaut"] : null
			, AR_Nature =  dataRow["AR_Nature"]!=DBNull.Value ? (short?)dataRow["AR_Nature"] : null
			, AR_DelaiFabrication =  dataRow["AR_DelaiFabrication"]!=DBNull.Value ? (short?)dataRow["AR_DelaiFabrication"] : null
			, AR_NbColis =  dataRow["AR_NbColis"]!=DBNull.Value ? (short?)dataRow["AR_NbColis"] : null
			, AR_DelaiPeremption =  dataRow["AR_DelaiPeremption"]!=DBNull.Value ? (short?)dataRow["AR_DelaiPeremption"] : null
			, AR_DelaiSecurite =  dataRow["AR_DelaiSecurite"]!=DBNull.Value ? (short?)dataRow["AR_DelaiSecurite"] : null
			, AR_Fictif =  dataRow["AR_Fictif"]!=DBNull.Value ? (short?)dataRow["AR_Fictif"] : null
			, AR_SousTraitance =  dataRow["AR_SousTraitance"]!=DBNull.Value ? (short?)dataRow["AR_SousTraitance"] : null
			, AR_TypeLancement =  dataRow["AR_TypeLancement"]!=DBNull.Value ? (short?)dataRow["AR_TypeLancement"] : null
			, AR_Cycle =  dataRow["AR_Cycle"]!=DBNull.Value ? (short?)dataRow["AR_Cycle"] : null
			, AR_Criticite =  dataRow["AR_Criticite"]!=DBNull.Value ? (short?)dataRow["AR_Criticite"] : null
			, cbCreateur =  dataRow["cbCreateur"]!=DBNull.Value ? (string)dataRow["cbCreateur"] : null
			, cbModification =  dataRow["cbModification"]!=DBNull.Value ? (DateTime?)dataRow["cbModification"] : null
			, cbCreation =  dataRow["cbCreation"]!=DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null
			, cbCreationUser =  dataRow["cbCreationUser"]!=DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null
			, AR_InterdireCommande =  dataRow["AR_InterdireCommande"]!=DBNull.Value ? (short?)dataRow["AR_InterdireCommande"] : null
			, AR_Exclure =  dataRow["AR_Exclure"]!=DBNull.Value ? (short?)dataRow["AR_Exclure"] : null
            };
            // The flag is cleared only after the initializer has finished, which keeps it true for
            // the whole copy. Resetting it inside the initializer would make the assignments after
            // that point run with the flag false.
            f_ARTICLE.IsInitializing = false;
            // The object returned is a new instance built from this row alone; nothing is cached,
            // so two calls on the same row give two separate objects.
            return f_ARTICLE;
        }

		/// <summary>
		/// Builds the parameter for one column of one item, choosing the case by the exact field
		/// name. The switch on a string compares ordinally and with case, so "AR_Ref" matches but
		/// "ar_ref" falls to the default and yields null. Null properties become DBNull.Value,
		/// except in the two NOT NULL cases. The SqlDbType chosen in each case mirrors the cast
		/// used for that column in GetObjectFromDataRow: short? becomes SmallInt, int? Int,
		/// decimal? Decimal, DateTime? DateTime, Guid? UniqueIdentifier and string VarChar.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_ARTICLE item)
		{
			// A new parameter is created on each call, so parameters built for different fields or
			// items never share state. The caller takes the object that is returned.
			var sqlParam = new SqlParameter();
			// The name is the field name with "@" in front, after
			// TextHelperCommon.RemoveDiacritics, so any SQL text that uses these parameters must
			// refer to them by the same transformed name. For "AR_Ref" the result has the
			// "@AR_Ref" shape.
			sqlParam.ParameterName = $"@{TextHelperCommon.RemoveDiacritics(fieldName)}";
			// Each case sets the SqlDbType first and then the Value. Cases whose property is a
			// Nullable<T> test HasValue, while string cases compare with null.
			switch (fieldName)
			{
				
				// AR_Ref has no null check, unlike the nullable columns. A null AR_Ref therefore
				// reaches Value as plain null, not DBNull.Value.
				case "AR_Ref":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					sqlParam.Value = item.AR_Ref; // NOT NULL
					break;
				// The string cases send DBNull.Value only for a null reference; any other string,
				// including "", goes into Value as it is.
				case "AR_Design":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Design == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Design;
					}
					break;
				// FA_CodeFamille is the other column marked NOT NULL and, like AR_Ref, is assigned
				// without the DBNull conversion that the optional string columns get.
				case "FA_CodeFamille":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					sqlParam.Value = item.FA_CodeFamille; // NOT NULL
					break;
				case "AR_Substitut":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Substitut == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Substitut;
					}
					break;
				case "AR_Raccourci":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Raccourci == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Raccourci;
					}
					break;
				// A Nullable<short> with no value becomes DBNull.Value. With a value, assigning it
				// to the object-typed Value boxes the underlying short, not the nullable. For
				// example, AR_Garantie = 12 gives a boxed Int16 of 12 with SqlDbType SmallInt, and
				// AR_Garantie = null gives DBNull.Value.
				case "AR_Garantie":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Garantie.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Garantie;
					}
					break;
				case "AR_UnitePoids":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_UnitePoids.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_UnitePoids;
					}
					break;
				// Decimal cases set only SqlDbType. No Precision or Scale is set in this method,
				// so the parameter keeps whatever SqlParameter does with those by default.
				case "AR_PoidsNet":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_PoidsNet.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_PoidsNet;
					}
					break;
				case "AR_PoidsBrut":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_PoidsBrut.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_PoidsBrut;
					}
					break;
				case "AR_UniteVen":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_UniteVen.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_UniteVen;
					}
					break;
				// AR_PrixAch, AR_Coef and AR_PrixVen use the same Decimal pattern: a value such as
				// 12.50m is passed as a boxed decimal, and no value gives DBNull.Value.
				case "AR_PrixAch":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_PrixAch.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_PrixAch;
					}
					break;
				case "AR_Coef":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_Coef.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Coef;
					}
					break;
				case "AR_PrixVen":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_PrixVen.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_PrixVen;
					}
					break;
				// AR_PrixTTC is read as short? in GetObjectFromDataRow, so it is sent as SmallInt
				// here rather than Decimal like the other price columns.
				case "AR_PrixTTC":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_PrixTTC.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_PrixTTC;
					}
					break;
				// The two Gamme columns are independent cases: one can be sent as DBNull.Value
				// while the other carries a value, because each call handles a single field.
				case "AR_Gamme1":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Gamme1.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Gamme1;
					}
					break;
				case "AR_Gamme2":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Gamme2.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Gamme2;
					}
					break;
				case "AR_SuiviStock":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_SuiviStock.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_SuiviStock;
					}
					break;
				case "AR_Nomencl":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Nomencl.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Nomencl;
					}
					break;
				// The five Stat columns share the VarChar pattern. Each one is requested by its
				// own exact name, from "AR_Stat01" to "AR_Stat05"; a name such as "AR_Stat1" has
				// no case and gives null.
				case "AR_Stat01":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Stat01 == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Stat01;
					}
					break;
				case "AR_Stat02":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Stat02 == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Stat02;
					}
					break;
				case "AR_Stat03":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Stat03 == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Stat03;
					}
					break;
				case "AR_Stat04":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Stat04 == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Stat04;
					}
					break;
				case "AR_Stat05":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Stat05 == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Stat05;
					}
					break;
				// AR_Escompte through AR_Sommeil are SmallInt flags or counts read as short?. Each
				// is sent as its boxed short, or as DBNull.Value when HasValue is false.
				case "AR_Escompte":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Escompte.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Escompte;
					}
					break;
				case "AR_Delai":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Delai.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Delai;
					}
					break;
				case "AR_HorsStat":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_HorsStat.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_HorsStat;
					}
					break;
				case "AR_VteDebit":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_VteDebit.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_VteDebit;
					}
					break;
				case "AR_NotImp":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_NotImp.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_NotImp;
					}
					break;
				case "AR_Sommeil":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Sommeil.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Sommeil;
					}
					break;
				// AR_Langue1 and AR_Langue2 follow the VarChar rule: only null becomes
				// DBNull.Value. An empty or all-space string is sent unchanged.
				case "AR_Langue1":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Langue1 == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Langue1;
					}
					break;
				case "AR_Langue2":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Langue2 == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Langue2;
					}
					break;
				case "AR_EdiCode":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_EdiCode == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_EdiCode;
					}
					break;
				// AR_CodeBarre is sent as VarChar. This method sets no Size, so the length of the
				// string given is not checked here against the column width.
				case "AR_CodeBarre":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_CodeBarre == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_CodeBarre;
					}
					break;
				case "AR_CodeFiscal":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_CodeFiscal == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_CodeFiscal;
					}
					break;
				case "AR_Pays":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Pays == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Pays;
					}
					break;
				// Three charge groups follow, Frais01 to Frais03. Each has a VarChar Denomination
				// and three Rem pairs made of a Decimal Valeur and a SmallInt Type. Every field of
				// a pair is a separate case, so a Valeur can be sent with a null Type and the
				// reverse.
				case "AR_Frais01FR_Denomination":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Frais01FR_Denomination == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais01FR_Denomination;
					}
					break;
				// For example, AR_Frais01FR_Rem01REM_Valeur = 5.5m gives a boxed decimal 5.5 with
				// SqlDbType Decimal. If AR_Frais01FR_Rem01REM_Type has no value, a separate call
				// for that name gives DBNull.Value.
				case "AR_Frais01FR_Rem01REM_Valeur":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_Frais01FR_Rem01REM_Valeur.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais01FR_Rem01REM_Valeur;
					}
					break;
				case "AR_Frais01FR_Rem01REM_Type":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Frais01FR_Rem01REM_Type.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais01FR_Rem01REM_Type;
					}
					break;
				case "AR_Frais01FR_Rem02REM_Valeur":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_Frais01FR_Rem02REM_Valeur.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais01FR_Rem02REM_Valeur;
					}
					break;
				case "AR_Frais01FR_Rem02REM_Type":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Frais01FR_Rem02REM_Type.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais01FR_Rem02REM_Type;
					}
					break;
				case "AR_Frais01FR_Rem03REM_Valeur":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_Frais01FR_Rem03REM_Valeur.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais01FR_Rem03REM_Valeur;
					}
					break;
				case "AR_Frais01FR_Rem03REM_Type":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Frais01FR_Rem03REM_Type.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais01FR_Rem03REM_Type;
					}
					break;
				// The second charge group repeats the first with "Frais02" in every name, so the
				// field name passed in decides which group's property is read.
				case "AR_Frais02FR_Denomination":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Frais02FR_Denomination == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais02FR_Denomination;
					}
					break;
				case "AR_Frais02FR_Rem01REM_Valeur":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_Frais02FR_Rem01REM_Valeur.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais02FR_Rem01REM_Valeur;
					}
					break;
				case "AR_Frais02FR_Rem01REM_Type":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Frais02FR_Rem01REM_Type.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais02FR_Rem01REM_Type;
					}
					break;
				case "AR_Frais02FR_Rem02REM_Valeur":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_Frais02FR_Rem02REM_Valeur.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais02FR_Rem02REM_Valeur;
					}
					break;
				case "AR_Frais02FR_Rem02REM_Type":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Frais02FR_Rem02REM_Type.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais02FR_Rem02REM_Type;
					}
					break;
				case "AR_Frais02FR_Rem03REM_Valeur":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_Frais02FR_Rem03REM_Valeur.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais02FR_Rem03REM_Valeur;
					}
					break;
				case "AR_Frais02FR_Rem03REM_Type":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Frais02FR_Rem03REM_Type.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais02FR_Rem03REM_Type;
					}
					break;
				// The third charge group, "Frais03", closes the Frais cases; no fourth group has a
				// case here, so a name such as "AR_Frais04FR_Denomination" returns null.
				case "AR_Frais03FR_Denomination":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Frais03FR_Denomination == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais03FR_Denomination;
					}
					break;
				case "AR_Frais03FR_Rem01REM_Valeur":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_Frais03FR_Rem01REM_Valeur.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais03FR_Rem01REM_Valeur;
					}
					break;
				case "AR_Frais03FR_Rem01REM_Type":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Frais03FR_Rem01REM_Type.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais03FR_Rem01REM_Type;
					}
					break;
				case "AR_Frais03FR_Rem02REM_Valeur":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_Frais03FR_Rem02REM_Valeur.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais03FR_Rem02REM_Valeur;
					}
					break;
				case "AR_Frais03FR_Rem02REM_Type":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Frais03FR_Rem02REM_Type.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais03FR_Rem02REM_Type;
					}
					break;
				case "AR_Frais03FR_Rem03REM_Valeur":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_Frais03FR_Rem03REM_Valeur.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais03FR_Rem03REM_Valeur;
					}
					break;
				case "AR_Frais03FR_Rem03REM_Type":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Frais03FR_Rem03REM_Type.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Frais03FR_Rem03REM_Type;
					}
					break;
				// AR_Condition is the first of a run of SmallInt columns, up to AR_Publie, handled
				// with the HasValue pattern.
				case "AR_Condition":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Condition.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Condition;
					}
					break;
				// AR_PUNet is Decimal, unlike the SmallInt fields around it, matching its decimal?
				// read.
				case "AR_PUNet":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_PUNet.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_PUNet;
					}
					break;
				case "AR_Contremarque":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Contremarque.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Contremarque;
					}
					break;
				case "AR_FactPoids":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_FactPoids.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_FactPoids;
					}
					break;
				case "AR_FactForfait":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_FactForfait.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_FactForfait;
					}
					break;
				case "AR_SaisieVar":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_SaisieVar.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_SaisieVar;
					}
					break;
				case "AR_Transfere":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Transfere.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Transfere;
					}
					break;
				case "AR_Publie":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Publie.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Publie;
					}
					break;
				// SqlDbType.DateTime is the SQL Server datetime type, whose range does not reach
				// the earliest .NET dates. A value such as DateTime.MinValue cannot be sent this
				// way, while a null AR_DateModif is sent as DBNull.Value.
				case "AR_DateModif":
					sqlParam.SqlDbType = SqlDbType.DateTime;
					if (!item.AR_DateModif.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_DateModif;
					}
					break;
				case "AR_Photo":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Photo == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Photo;
					}
					break;
				// The three "Nouv" price fields (AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv)
				// are Decimal and independent of AR_DateApplication. Sending one does not require
				// the others.
				case "AR_PrixAchNouv":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_PrixAchNouv.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_PrixAchNouv;
					}
					break;
				case "AR_CoefNouv":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_CoefNouv.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_CoefNouv;
					}
					break;
				case "AR_PrixVenNouv":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_PrixVenNouv.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_PrixVenNouv;
					}
					break;
				// AR_DateApplication uses the same DateTime type and range as AR_DateModif.
				case "AR_DateApplication":
					sqlParam.SqlDbType = SqlDbType.DateTime;
					if (!item.AR_DateApplication.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_DateApplication;
					}
					break;
				case "AR_CoutStd":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_CoutStd.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_CoutStd;
					}
					break;
				// AR_QteComp and AR_QteOperatoire are Decimal quantities; a value of 0m has
				// HasValue true and is sent as 0, not as DBNull.Value.
				case "AR_QteComp":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_QteComp.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_QteComp;
					}
					break;
				case "AR_QteOperatoire":
					sqlParam.SqlDbType = SqlDbType.Decimal;
					if (!item.AR_QteOperatoire.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_QteOperatoire;
					}
					break;
				// CO_No is the first Int column: it is read as int? and written as SqlDbType.Int.
				// For example, CO_No = 42 sends a boxed Int32 of 42. Changing it to SmallInt here
				// would not match the int? it is read into.
				case "CO_No":
					sqlParam.SqlDbType = SqlDbType.Int;
					if (!item.CO_No.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.CO_No;
					}
					break;
				case "AR_Prevision":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Prevision.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Prevision;
					}
					break;
				// CL_No1 to CL_No4 are four separate Int cases, each sent as its boxed int or as
				// DBNull.Value when empty.
				case "CL_No1":
					sqlParam.SqlDbType = SqlDbType.Int;
					if (!item.CL_No1.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.CL_No1;
					}
					break;
				case "CL_No2":
					sqlParam.SqlDbType = SqlDbType.Int;
					if (!item.CL_No2.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.CL_No2;
					}
					break;
				case "CL_No3":
					sqlParam.SqlDbType = SqlDbType.Int;
					if (!item.CL_No3.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.CL_No3;
					}
					break;
				case "CL_No4":
					sqlParam.SqlDbType = SqlDbType.Int;
					if (!item.CL_No4.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.CL_No4;
					}
					break;
				case "AR_Type":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Type.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Type;
					}
					break;
				// RP_CodeDefaut is VarChar with the same null rule as the AR_ string columns.
				case "RP_CodeDefaut":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.RP_CodeDefaut == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.RP_CodeDefaut;
					}
					break;
				// From AR_Nature through AR_Criticite each column is SmallInt read as short?. A
				// stored 0 is a real value and is sent as 0.
				case "AR_Nature":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Nature.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Nature;
					}
					break;
				case "AR_DelaiFabrication":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_DelaiFabrication.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_DelaiFabrication;
					}
					break;
				case "AR_NbColis":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_NbColis.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_NbColis;
					}
					break;
				case "AR_DelaiPeremption":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_DelaiPeremption.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_DelaiPeremption;
					}
					break;
				case "AR_DelaiSecurite":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_DelaiSecurite.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_DelaiSecurite;
					}
					break;
				case "AR_Fictif":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Fictif.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Fictif;
					}
					break;
				case "AR_SousTraitance":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_SousTraitance.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_SousTraitance;
					}
					break;
				case "AR_TypeLancement":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_TypeLancement.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_TypeLancement;
					}
					break;
				case "AR_Cycle":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Cycle.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Cycle;
					}
					break;
				case "AR_Criticite":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Criticite.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Criticite;
					}
					break;
				// cbCreateur is the one string column sent as SqlDbType.Char rather than VarChar.
				// Null still becomes DBNull.Value.
				case "cbCreateur":
					sqlParam.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.cbCreateur;
					}
					break;
				// cbModification and cbCreation use SqlDbType.DateTime, with the same range limit
				// as the other DateTime cases.
				case "cbModification":
					sqlParam.SqlDbType = SqlDbType.DateTime;
					if (!item.cbModification.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.cbModification;
					}
					break;
				case "cbCreation":
					sqlParam.SqlDbType = SqlDbType.DateTime;
					if (!item.cbCreation.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.cbCreation;
					}
					break;
				// cbCreationUser is sent as UniqueIdentifier from Guid?. Guid.Empty has HasValue
				// true and is sent as is; only a missing value becomes DBNull.Value.
				case "cbCreationUser":
					sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.cbCreationUser.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.cbCreationUser;
					}
					break;
				// AR_InterdireCommande and AR_Exclure are the last SmallInt columns handled, both
				// read as short?.
				case "AR_InterdireCommande":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_InterdireCommande.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_InterdireCommande;
					}
					break;
				case "AR_Exclure":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AR_Exclure.HasValue)
					{
						sqlParam.Value = DBNull.Value;
					}
					else
					{
					sqlParam.Value = item.AR_Exclure;
					}
					break;
				// Any field name without a case, including a miscased one or an empty string,
				// returns null instead of throwing, and the parameter created above is dropped. A
				// caller that uses the result has to handle null.
				default:
					return null;
			}
			// Reached only through a break from a matched case, so the parameter returned always
			// has its name, SqlDbType and Value set.
			return sqlParam;
		}
    }
}
