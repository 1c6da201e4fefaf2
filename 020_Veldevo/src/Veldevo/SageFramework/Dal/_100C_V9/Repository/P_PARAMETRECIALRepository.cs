/*
 * Converts between rows of the P_PARAMETRECIAL table and P_PARAMETRECIAL objects, in both
 * directions, as a concrete SageRepositoryV1 for that type. GetObjectFromDataRow reads a DataRow
 * column by column and builds one object, turning each DBNull into a null property.
 * GetSqlParameter goes the other way: given one column name and an object, it returns a typed
 * SqlParameter carrying that property's value, with DBNull.Value for nulls. GetTableName supplies
 * the table name string. Both mapping methods cover the same set of columns, so a column added or
 * renamed in one must be matched in the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V9.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V9.Repository
{
	/// <summary>
	/// Keeps no state of its own; the ISageContext goes to the base class, and every member here
	/// works only on its arguments or on literals.
	/// </summary>
	internal class P_PARAMETRECIALRepository : SageRepositoryV1<P_PARAMETRECIAL>
	{ 
		/// <summary>
		/// Passes the context straight to the SageRepositoryV1 constructor without checking it
		/// here; any null handling happens in the base class.
		/// </summary>
		public P_PARAMETRECIALRepository(ISageContext context): base(context){}

		/// <summary>
		/// Returns a fixed literal rather than anything derived from the type, so renaming the DTO
		/// class does not change which table this resolves to.
		/// </summary>
		public override string GetTableName()
		{
			// The literal has to match the database table name exactly, since it is the only place
			// this repository names the table.
			return "P_PARAMETRECIAL";
		}

		/// <summary>
		/// Builds one P_PARAMETRECIAL from a row by reading each column through the DataRow string
		/// indexer, so a row whose table lacks any of these column names throws ArgumentException
		/// before an object is returned. Each read follows the same rule: DBNull.Value becomes
		/// null, and any other value is unboxed with a cast to the nullable type. Unboxing needs
		/// the exact boxed type, so a column that came back as int where short? is cast (or the
		/// reverse) throws InvalidCastException instead of converting.
		/// </summary>
		public override P_PARAMETRECIAL GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is the first assignment in the initializer, and object initializers
			// run their assignments in the listed order, so the flag is already true while every
			// column property below is set. Worked example: P_Devise holding a boxed short 2 gives
			// P_Devise == 2, while DBNull gives null. P_MaxEcart, P_MaxEcartConv and
			// P_TauxEscompte unbox to decimal?, P_ExercicePrevision to DateTime?, EB_No to int?,
			// and the text columns to string.
			var parametre = new P_PARAMETRECIAL
			{
				IsInitializing = true,
				P_ChpAnal = dataRow["P_ChpAnal"] == DBNull.Value ? null : (short?)dataRow["P_ChpAnal"],
				P_ChpAnalDoc = dataRow["P_ChpAnalDoc"] == DBNull.Value ? null : (short?)dataRow["P_ChpAnalDoc"],
				P_Conversion = dataRow["P_Conversion"] == DBNull.Value ? null : (short?)dataRow["P_Conversion"],
				P_Indispo = dataRow["P_Indispo"] == DBNull.Value ? null : (short?)dataRow["P_Indispo"],
				P_Echeances = dataRow["P_Echeances"] == DBNull.Value ? null : (short?)dataRow["P_Echeances"],
				P_StockSaisie = dataRow["P_StockSaisie"] == DBNull.Value ? null : (short?)dataRow["P_StockSaisie"],
				P_PeriodEncours = dataRow["P_PeriodEncours"] == DBNull.Value ? null : (short?)dataRow["P_PeriodEncours"],
				P_BaseEncours = dataRow["P_BaseEncours"] == DBNull.Value ? null : (short?)dataRow["P_BaseEncours"],
				P_Contremarque = dataRow["P_Contremarque"] == DBNull.Value ? null : (short?)dataRow["P_Contremarque"],
				P_ReportAchat = dataRow["P_ReportAchat"] == DBNull.Value ? null : (short?)dataRow["P_ReportAchat"],
				P_Analytique = dataRow["P_Analytique"] == DBNull.Value ? null : (short?)dataRow["P_Analytique"],
				P_Devise = dataRow["P_Devise"] == DBNull.Value ? null : (short?)dataRow["P_Devise"],
				P_TransfertDevise = dataRow["P_TransfertDevise"] == DBNull.Value ? null : (short?)dataRow["P_TransfertDevise"],
				P_Journal01 = dataRow["P_Journal01"] == DBNull.Value ? null : (string)dataRow["P_Journal01"],
				P_Journal02 = dataRow["P_Journal02"] == DBNull.Value ? null : (string)dataRow["P_Journal02"],
				P_Journal03 = dataRow["P_Journal03"] == DBNull.Value ? null : (string)dataRow["P_Journal03"],
				P_Journal04 = dataRow["P_Journal04"] == DBNull.Value ? null : (string)dataRow["P_Journal04"],
				P_Journal05 = dataRow["P_Journal05"] == DBNull.Value ? null : (string)dataRow["P_Journal05"],
				P_Journal06 = dataRow["P_Journal06"] == DBNull.Value ? null : (string)dataRow["P_Journal06"],
				P_Piece01 = dataRow["P_Piece01"] == DBNull.Value ? null : (short?)dataRow["P_Piece01"],
				P_Piece02 = dataRow["P_Piece02"] == DBNull.Value ? null : (short?)dataRow["P_Piece02"],
				P_Piece03 = dataRow["P_Piece03"] == DBNull.Value ? null : (short?)dataRow["P_Piece03"],
				P_Piece04 = dataRow["P_Piece04"] == DBNull.Value ? null : (short?)dataRow["P_Piece04"],
				P_Libelle01 = dataRow["P_Libelle01"] == DBNull.Value ? null : (string)dataRow["P_Libelle01"],
				P_Libelle02 = dataRow["P_Libelle02"] == DBNull.Value ? null : (string)dataRow["P_Libelle02"],
				P_Libelle03 = dataRow["P_Libelle03"] == DBNull.Value ? null : (string)dataRow["P_Libelle03"],
				P_Libelle04 = dataRow["P_Libelle04"] == DBNull.Value ? null : (string)dataRow["P_Libelle04"],
				P_LigneNeg = dataRow["P_LigneNeg"] == DBNull.Value ? null : (short?)dataRow["P_LigneNeg"],
				P_Quantite = dataRow["P_Quantite"] == DBNull.Value ? null : (short?)dataRow["P_Quantite"],
				P_InfoLibre = dataRow["P_InfoLibre"] == DBNull.Value ? null : (short?)dataRow["P_InfoLibre"],
				P_Seuil = dataRow["P_Seuil"] == DBNull.Value ? null : (short?)dataRow["P_Seuil"],
				P_Appel = dataRow["P_Appel"] == DBNull.Value ? null : (short?)dataRow["P_Appel"],
				P_Arrondi = dataRow["P_Arrondi"] == DBNull.Value ? null : (short?)dataRow["P_Arrondi"],
				P_TransfertCaisse = dataRow["P_TransfertCaisse"] == DBNull.Value ? null : (short?)dataRow["P_TransfertCaisse"],
				P_JournalCaisse = dataRow["P_JournalCaisse"] == DBNull.Value ? null : (string)dataRow["P_JournalCaisse"],
				P_PieceEcrReg = dataRow["P_PieceEcrReg"] == DBNull.Value ? null : (short?)dataRow["P_PieceEcrReg"],
				P_RefEcrReg = dataRow["P_RefEcrReg"] == DBNull.Value ? null : (short?)dataRow["P_RefEcrReg"],
				P_MvtCaisse = dataRow["P_MvtCaisse"] == DBNull.Value ? null : (short?)dataRow["P_MvtCaisse"],
				P_JournEcartRegl = dataRow["P_JournEcartRegl"] == DBNull.Value ? null : (string)dataRow["P_JournEcartRegl"],
				P_DebitRegl = dataRow["P_DebitRegl"] == DBNull.Value ? null : (string)dataRow["P_DebitRegl"],
				P_CreditRegl = dataRow["P_CreditRegl"] == DBNull.Value ? null : (string)dataRow["P_CreditRegl"],
				P_MaxEcart = dataRow["P_MaxEcart"] == DBNull.Value ? null : (decimal?)dataRow["P_MaxEcart"],
				P_CptaCaisse = dataRow["P_CptaCaisse"] == DBNull.Value ? null : (short?)dataRow["P_CptaCaisse"],
				P_DebitCaisse = dataRow["P_DebitCaisse"] == DBNull.Value ? null : (string)dataRow["P_DebitCaisse"],
				P_CreditCaisse = dataRow["P_CreditCaisse"] == DBNull.Value ? null : (string)dataRow["P_CreditCaisse"],
				P_JournEcartConv = dataRow["P_JournEcartConv"] == DBNull.Value ? null : (string)dataRow["P_JournEcartConv"],
				P_MaxEcartConv = dataRow["P_MaxEcartConv"] == DBNull.Value ? null : (decimal?)dataRow["P_MaxEcartConv"],
				P_UniciteLot = dataRow["P_UniciteLot"] == DBNull.Value ? null : (short?)dataRow["P_UniciteLot"],
				P_UniteTemps = dataRow["P_UniteTemps"] == DBNull.Value ? null : (short?)dataRow["P_UniteTemps"],
				P_TransfertIFRS = dataRow["P_TransfertIFRS"] == DBNull.Value ? null : (short?)dataRow["P_TransfertIFRS"],
				P_ConversionEng = dataRow["P_ConversionEng"] == DBNull.Value ? null : (short?)dataRow["P_ConversionEng"],
				P_AnalytiqueEng = dataRow["P_AnalytiqueEng"] == DBNull.Value ? null : (short?)dataRow["P_AnalytiqueEng"],
				P_DeviseEng = dataRow["P_DeviseEng"] == DBNull.Value ? null : (short?)dataRow["P_DeviseEng"],
				P_TransfertDeviseEng = dataRow["P_TransfertDeviseEng"] == DBNull.Value ? null : (short?)dataRow["P_TransfertDeviseEng"],
				P_LigneNegEng = dataRow["P_LigneNegEng"] == DBNull.Value ? null : (short?)dataRow["P_LigneNegEng"],
				P_QuantiteEng = dataRow["P_QuantiteEng"] == DBNull.Value ? null : (short?)dataRow["P_QuantiteEng"],
				P_InfoLibreEng = dataRow["P_InfoLibreEng"] == DBNull.Value ? null : (short?)dataRow["P_InfoLibreEng"],
				P_TransfertIFRSEng = dataRow["P_TransfertIFRSEng"] == DBNull.Value ? null : (short?)dataRow["P_TransfertIFRSEng"],
				P_ValSerie01 = dataRow["P_ValSerie01"] == DBNull.Value ? null : (short?)dataRow["P_ValSerie01"],
				P_ValSerie02 = dataRow["P_ValSerie02"] == DBNull.Value ? null : (short?)dataRow["P_ValSerie02"],
				P_ExercicePrevision = dataRow["P_ExercicePrevision"] == DBNull.Value ? null : (DateTime?)dataRow["P_ExercicePrevision"],
				P_PeriodicitePrevision = dataRow["P_PeriodicitePrevision"] == DBNull.Value ? null : (short?)dataRow["P_PeriodicitePrevision"],
				P_InterditSommeil = dataRow["P_InterditSommeil"] == DBNull.Value ? null : (short?)dataRow["P_InterditSommeil"],
				P_GestionMulti = dataRow["P_GestionMulti"] == DBNull.Value ? null : (short?)dataRow["P_GestionMulti"],
				P_Priorite = dataRow["P_Priorite"] == DBNull.Value ? null : (short?)dataRow["P_Priorite"],
				P_GestionControle = dataRow["P_GestionControle"] == DBNull.Value ? null : (short?)dataRow["P_GestionControle"],
				P_ReportInfos = dataRow["P_ReportInfos"] == DBNull.Value ? null : (short?)dataRow["P_ReportInfos"],
				P_ReportPrixRev = dataRow["P_ReportPrixRev"] == DBNull.Value ? null : (short?)dataRow["P_ReportPrixRev"],
				P_ComptaRegl = dataRow["P_ComptaRegl"] == DBNull.Value ? null : (short?)dataRow["P_ComptaRegl"],
				P_BaseCalculMarge = dataRow["P_BaseCalculMarge"] == DBNull.Value ? null : (short?)dataRow["P_BaseCalculMarge"],
				P_GestionPlanning = dataRow["P_GestionPlanning"] == DBNull.Value ? null : (short?)dataRow["P_GestionPlanning"],
				P_EvtPlanning = dataRow["P_EvtPlanning"] == DBNull.Value ? null : (short?)dataRow["P_EvtPlanning"],
				P_RefStructuree = dataRow["P_RefStructuree"] == DBNull.Value ? null : (short?)dataRow["P_RefStructuree"],
				P_LibellePoidsNet = dataRow["P_LibellePoidsNet"] == DBNull.Value ? null : (string)dataRow["P_LibellePoidsNet"],
				P_LibellePoidsBrut = dataRow["P_LibellePoidsBrut"] == DBNull.Value ? null : (string)dataRow["P_LibellePoidsBrut"],
				P_LibelleCondi = dataRow["P_LibelleCondi"] == DBNull.Value ? null : (string)dataRow["P_LibelleCondi"],
				P_LibelleEntete1 = dataRow["P_LibelleEntete1"] == DBNull.Value ? null : (string)dataRow["P_LibelleEntete1"],
				P_LibelleEntete2 = dataRow["P_LibelleEntete2"] == DBNull.Value ? null : (string)dataRow["P_LibelleEntete2"],
				P_LibelleEntete3 = dataRow["P_LibelleEntete3"] == DBNull.Value ? null : (string)dataRow["P_LibelleEntete3"],
				P_LibelleEntete4 = dataRow["P_LibelleEntete4"] == DBNull.Value ? null : (string)dataRow["P_LibelleEntete4"],
				P_LibelleReference = dataRow["P_LibelleReference"] == DBNull.Value ? null : (string)dataRow["P_LibelleReference"],
				P_TauxEscompte = dataRow["P_TauxEscompte"] == DBNull.Value ? null : (decimal?)dataRow["P_TauxEscompte"],
				P_ExonerationTVA = dataRow["P_ExonerationTVA"] == DBNull.Value ? null : (string)dataRow["P_ExonerationTVA"],
				AR_Ref = dataRow["AR_Ref"] == DBNull.Value ? null : (string)dataRow["AR_Ref"],
				P_Calendrier = dataRow["P_Calendrier"] == DBNull.Value ? null : (short?)dataRow["P_Calendrier"],
				P_AlerteNegatif = dataRow["P_AlerteNegatif"] == DBNull.Value ? null : (short?)dataRow["P_AlerteNegatif"],
				AR_RefAcompte = dataRow["AR_RefAcompte"] == DBNull.Value ? null : (string)dataRow["AR_RefAcompte"],
				EB_No = dataRow["EB_No"] == DBNull.Value ? null : (int?)dataRow["EB_No"]
			};
			// The flag is cleared only after the whole initializer has finished, so any code in
			// the DTO that reacts to property changes sees all the loaded values as one load, not
			// as separate edits. If a cast above throws, execution never reaches this line and no
			// object is returned.
			parametre.IsInitializing = false;

			// A new instance is built on every call; this method does not cache or reuse objects.
			return parametre;
		}

		/// <summary>
		/// Returns one parameter for one column, or null when fieldName is not one of the listed
		/// columns, so callers must check for null before adding the result to a command. The
		/// switch covers the same columns, in the same order, that GetObjectFromDataRow reads, and
		/// each SqlDbType matches the cast used there: short to SmallInt, string to VarChar,
		/// decimal to Decimal, DateTime to DateTime and int to Int.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, P_PARAMETRECIAL item)
		{
			// The parameter name is "@" followed by fieldName after TextHelper.RemoveDiacritics,
			// but the switch below tests the unchanged fieldName. For example, "P_Devise" gives a
			// parameter named "@P_Devise". The SQL text that uses this parameter has to refer to
			// the cleaned name.
			var param = new SqlParameter { ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName)) };

			// A switch on a string uses ordinal, case-sensitive equality, so "p_devise" or a name
			// with extra spaces matches no case and falls through to the null result.
			switch (fieldName)
			{
				// Every nullable numeric case follows this pattern. If HasValue is true, the
				// (object) cast boxes the underlying short, so Value holds a plain short. If it is
				// false, Value gets DBNull.Value, because ADO.NET treats a null Value as a
				// parameter that was not supplied rather than as SQL NULL. The (object) cast also
				// gives both branches of the conditional a common type so the expression compiles.
				case "P_ChpAnal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_ChpAnal.HasValue ? (object)item.P_ChpAnal : DBNull.Value;
					break;

				case "P_ChpAnalDoc":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_ChpAnalDoc.HasValue ? (object)item.P_ChpAnalDoc : DBNull.Value;
					break;

				case "P_Conversion":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Conversion.HasValue ? (object)item.P_Conversion : DBNull.Value;
					break;

				case "P_Indispo":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Indispo.HasValue ? (object)item.P_Indispo : DBNull.Value;
					break;

				case "P_Echeances":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Echeances.HasValue ? (object)item.P_Echeances : DBNull.Value;
					break;

				case "P_StockSaisie":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_StockSaisie.HasValue ? (object)item.P_StockSaisie : DBNull.Value;
					break;

				case "P_PeriodEncours":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_PeriodEncours.HasValue ? (object)item.P_PeriodEncours : DBNull.Value;
					break;

				case "P_BaseEncours":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_BaseEncours.HasValue ? (object)item.P_BaseEncours : DBNull.Value;
					break;

				case "P_Contremarque":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Contremarque.HasValue ? (object)item.P_Contremarque : DBNull.Value;
					break;

				case "P_ReportAchat":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_ReportAchat.HasValue ? (object)item.P_ReportAchat : DBNull.Value;
					break;

				case "P_Analytique":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Analytique.HasValue ? (object)item.P_Analytique : DBNull.Value;
					break;

				case "P_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Devise.HasValue ? (object)item.P_Devise : DBNull.Value;
					break;

				case "P_TransfertDevise":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_TransfertDevise.HasValue ? (object)item.P_TransfertDevise : DBNull.Value;
					break;

				// Every string case reverses the test: only a null reference becomes DBNull.Value.
				// An empty string is sent as an empty VarChar, not as NULL. No Size is set, so the
				// length sent comes from the value itself and is not checked against the column
				// here.
				case "P_Journal01":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_Journal01 == null ? (object)DBNull.Value : item.P_Journal01;
					break;

				case "P_Journal02":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_Journal02 == null ? (object)DBNull.Value : item.P_Journal02;
					break;

				case "P_Journal03":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_Journal03 == null ? (object)DBNull.Value : item.P_Journal03;
					break;

				case "P_Journal04":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_Journal04 == null ? (object)DBNull.Value : item.P_Journal04;
					break;

				case "P_Journal05":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_Journal05 == null ? (object)DBNull.Value : item.P_Journal05;
					break;

				case "P_Journal06":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_Journal06 == null ? (object)DBNull.Value : item.P_Journal06;
					break;

				// The four P_Piece cases are separate cases that share the SmallInt pattern, and
				// each reads only its own numbered property. Copying one case to add a fifth means
				// changing both the label and the property, or the wrong value is sent under the
				// new name.
				case "P_Piece01":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Piece01.HasValue ? (object)item.P_Piece01 : DBNull.Value;
					break;

				case "P_Piece02":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Piece02.HasValue ? (object)item.P_Piece02 : DBNull.Value;
					break;

				case "P_Piece03":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Piece03.HasValue ? (object)item.P_Piece03 : DBNull.Value;
					break;

				case "P_Piece04":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Piece04.HasValue ? (object)item.P_Piece04 : DBNull.Value;
					break;

				// Matches the VarChar pattern of the journal cases; a null label is sent as SQL
				// NULL, and a whitespace-only label is passed through unchanged.
				case "P_Libelle01":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_Libelle01 == null ? (object)DBNull.Value : item.P_Libelle01;
					break;

				case "P_Libelle02":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_Libelle02 == null ? (object)DBNull.Value : item.P_Libelle02;
					break;

				case "P_Libelle03":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_Libelle03 == null ? (object)DBNull.Value : item.P_Libelle03;
					break;

				case "P_Libelle04":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_Libelle04 == null ? (object)DBNull.Value : item.P_Libelle04;
					break;

				// SmallInt only carries the short range, -32768 to 32767. The property is already
				// short?, so that range is enforced when the value is assigned, not here.
				case "P_LigneNeg":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_LigneNeg.HasValue ? (object)item.P_LigneNeg : DBNull.Value;
					break;

				case "P_Quantite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Quantite.HasValue ? (object)item.P_Quantite : DBNull.Value;
					break;

				case "P_InfoLibre":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_InfoLibre.HasValue ? (object)item.P_InfoLibre : DBNull.Value;
					break;

				case "P_Seuil":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Seuil.HasValue ? (object)item.P_Seuil : DBNull.Value;
					break;

				case "P_Appel":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Appel.HasValue ? (object)item.P_Appel : DBNull.Value;
					break;

				case "P_Arrondi":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Arrondi.HasValue ? (object)item.P_Arrondi : DBNull.Value;
					break;

				case "P_TransfertCaisse":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_TransfertCaisse.HasValue ? (object)item.P_TransfertCaisse : DBNull.Value;
					break;

				// A text column among the numeric caisse settings; it uses the null-reference
				// test, not HasValue, because its property is a string.
				case "P_JournalCaisse":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_JournalCaisse == null ? (object)DBNull.Value : item.P_JournalCaisse;
					break;

				case "P_PieceEcrReg":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_PieceEcrReg.HasValue ? (object)item.P_PieceEcrReg : DBNull.Value;
					break;

				case "P_RefEcrReg":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_RefEcrReg.HasValue ? (object)item.P_RefEcrReg : DBNull.Value;
					break;

				case "P_MvtCaisse":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_MvtCaisse.HasValue ? (object)item.P_MvtCaisse : DBNull.Value;
					break;

				case "P_JournEcartRegl":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_JournEcartRegl == null ? (object)DBNull.Value : item.P_JournEcartRegl;
					break;

				case "P_DebitRegl":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_DebitRegl == null ? (object)DBNull.Value : item.P_DebitRegl;
					break;

				case "P_CreditRegl":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_CreditRegl == null ? (object)DBNull.Value : item.P_CreditRegl;
					break;

				// The first decimal case. Only SqlDbType is set, with no Precision or Scale, so
				// any fitting to the column's declared scale happens in the provider or on the
				// server, not in this method.
				case "P_MaxEcart":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = item.P_MaxEcart.HasValue ? (object)item.P_MaxEcart : DBNull.Value;
					break;

				case "P_CptaCaisse":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_CptaCaisse.HasValue ? (object)item.P_CptaCaisse : DBNull.Value;
					break;

				case "P_DebitCaisse":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_DebitCaisse == null ? (object)DBNull.Value : item.P_DebitCaisse;
					break;

				case "P_CreditCaisse":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_CreditCaisse == null ? (object)DBNull.Value : item.P_CreditCaisse;
					break;

				case "P_JournEcartConv":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_JournEcartConv == null ? (object)DBNull.Value : item.P_JournEcartConv;
					break;

				// Same decimal handling as P_MaxEcart: a missing value is sent as DBNull.Value,
				// and a value of zero is sent as 0, not NULL.
				case "P_MaxEcartConv":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = item.P_MaxEcartConv.HasValue ? (object)item.P_MaxEcartConv : DBNull.Value;
					break;

				case "P_UniciteLot":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_UniciteLot.HasValue ? (object)item.P_UniciteLot : DBNull.Value;
					break;

				case "P_UniteTemps":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_UniteTemps.HasValue ? (object)item.P_UniteTemps : DBNull.Value;
					break;

				case "P_TransfertIFRS":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_TransfertIFRS.HasValue ? (object)item.P_TransfertIFRS : DBNull.Value;
					break;

				// The cases with the Eng suffix repeat the SmallInt pattern of the non-Eng cases
				// with the same stems, but each reads its own property. Setting P_Conversion
				// therefore has no effect on what is sent for P_ConversionEng.
				case "P_ConversionEng":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_ConversionEng.HasValue ? (object)item.P_ConversionEng : DBNull.Value;
					break;

				case "P_AnalytiqueEng":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_AnalytiqueEng.HasValue ? (object)item.P_AnalytiqueEng : DBNull.Value;
					break;

				case "P_DeviseEng":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_DeviseEng.HasValue ? (object)item.P_DeviseEng : DBNull.Value;
					break;

				case "P_TransfertDeviseEng":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_TransfertDeviseEng.HasValue ? (object)item.P_TransfertDeviseEng : DBNull.Value;
					break;

				case "P_LigneNegEng":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_LigneNegEng.HasValue ? (object)item.P_LigneNegEng : DBNull.Value;
					break;

				case "P_QuantiteEng":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_QuantiteEng.HasValue ? (object)item.P_QuantiteEng : DBNull.Value;
					break;

				case "P_InfoLibreEng":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_InfoLibreEng.HasValue ? (object)item.P_InfoLibreEng : DBNull.Value;
					break;

				case "P_TransfertIFRSEng":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_TransfertIFRSEng.HasValue ? (object)item.P_TransfertIFRSEng : DBNull.Value;
					break;

				// The two P_ValSerie cases are the last numbered pair; like the others, each maps
				// only its own property.
				case "P_ValSerie01":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_ValSerie01.HasValue ? (object)item.P_ValSerie01 : DBNull.Value;
					break;

				case "P_ValSerie02":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_ValSerie02.HasValue ? (object)item.P_ValSerie02 : DBNull.Value;
					break;

				// The only date case. SqlDbType.DateTime has a smaller range than the .NET
				// DateTime, so a value such as DateTime.MinValue in P_ExercicePrevision is
				// rejected when the command runs, not when this parameter is built.
				case "P_ExercicePrevision":
					param.SqlDbType = SqlDbType.DateTime;
					param.Value = item.P_ExercicePrevision.HasValue ? (object)item.P_ExercicePrevision : DBNull.Value;
					break;

				case "P_PeriodicitePrevision":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_PeriodicitePrevision.HasValue ? (object)item.P_PeriodicitePrevision : DBNull.Value;
					break;

				case "P_InterditSommeil":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_InterditSommeil.HasValue ? (object)item.P_InterditSommeil : DBNull.Value;
					break;

				case "P_GestionMulti":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_GestionMulti.HasValue ? (object)item.P_GestionMulti : DBNull.Value;
					break;

				// A plain SmallInt case; no range or allowed-value check is made on the number, so
				// any short is sent as it is.
				case "P_Priorite":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Priorite.HasValue ? (object)item.P_Priorite : DBNull.Value;
					break;

				case "P_GestionControle":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_GestionControle.HasValue ? (object)item.P_GestionControle : DBNull.Value;
					break;

				case "P_ReportInfos":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_ReportInfos.HasValue ? (object)item.P_ReportInfos : DBNull.Value;
					break;

				case "P_ReportPrixRev":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_ReportPrixRev.HasValue ? (object)item.P_ReportPrixRev : DBNull.Value;
					break;

				case "P_ComptaRegl":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_ComptaRegl.HasValue ? (object)item.P_ComptaRegl : DBNull.Value;
					break;

				case "P_BaseCalculMarge":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_BaseCalculMarge.HasValue ? (object)item.P_BaseCalculMarge : DBNull.Value;
					break;

				case "P_GestionPlanning":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_GestionPlanning.HasValue ? (object)item.P_GestionPlanning : DBNull.Value;
					break;

				case "P_EvtPlanning":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_EvtPlanning.HasValue ? (object)item.P_EvtPlanning : DBNull.Value;
					break;

				case "P_RefStructuree":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_RefStructuree.HasValue ? (object)item.P_RefStructuree : DBNull.Value;
					break;

				// The weight and packaging label cases are VarChar like the other text columns;
				// values are not trimmed or checked for length here.
				case "P_LibellePoidsNet":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_LibellePoidsNet == null ? (object)DBNull.Value : item.P_LibellePoidsNet;
					break;

				case "P_LibellePoidsBrut":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_LibellePoidsBrut == null ? (object)DBNull.Value : item.P_LibellePoidsBrut;
					break;

				case "P_LibelleCondi":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_LibelleCondi == null ? (object)DBNull.Value : item.P_LibelleCondi;
					break;

				// The four header label cases are numbered 1 to 4, with no leading zero, unlike
				// P_Libelle01 to P_Libelle04. Case labels must match the column names character
				// for character, or the lookup returns null.
				case "P_LibelleEntete1":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_LibelleEntete1 == null ? (object)DBNull.Value : item.P_LibelleEntete1;
					break;

				case "P_LibelleEntete2":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_LibelleEntete2 == null ? (object)DBNull.Value : item.P_LibelleEntete2;
					break;

				case "P_LibelleEntete3":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_LibelleEntete3 == null ? (object)DBNull.Value : item.P_LibelleEntete3;
					break;

				case "P_LibelleEntete4":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_LibelleEntete4 == null ? (object)DBNull.Value : item.P_LibelleEntete4;
					break;

				case "P_LibelleReference":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_LibelleReference == null ? (object)DBNull.Value : item.P_LibelleReference;
					break;

				// Decimal like P_MaxEcart: the nullable decimal is boxed as decimal when present,
				// and DBNull.Value is sent when absent.
				case "P_TauxEscompte":
					param.SqlDbType = SqlDbType.Decimal;
					param.Value = item.P_TauxEscompte.HasValue ? (object)item.P_TauxEscompte : DBNull.Value;
					break;

				case "P_ExonerationTVA":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.P_ExonerationTVA == null ? (object)DBNull.Value : item.P_ExonerationTVA;
					break;

				// The AR_Ref and AR_RefAcompte columns do not have the P_ prefix but use the same
				// VarChar null-reference handling; a null reference is sent as SQL NULL.
				case "AR_Ref":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.AR_Ref == null ? (object)DBNull.Value : item.AR_Ref;
					break;

				case "P_Calendrier":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_Calendrier.HasValue ? (object)item.P_Calendrier : DBNull.Value;
					break;

				case "P_AlerteNegatif":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.P_AlerteNegatif.HasValue ? (object)item.P_AlerteNegatif : DBNull.Value;
					break;

				case "AR_RefAcompte":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.AR_RefAcompte == null ? (object)DBNull.Value : item.AR_RefAcompte;
					break;

				// The only Int case, matching the int? read of EB_No in GetObjectFromDataRow; a
				// value of 0 is sent as 0, not as NULL.
				case "EB_No":
					param.SqlDbType = SqlDbType.Int;
					param.Value = item.EB_No.HasValue ? (object)item.EB_No : DBNull.Value;
					break;
				// An unknown column name does not throw; it returns null. A caller that adds
				// parameters for a list of names without checking would pass a null entry on.
				default:
					return null;
			}
			// The returned parameter has its name, SqlDbType and Value set; no Direction or Size
			// is set here, so they keep their SqlParameter defaults.
			return param;
		}
	}
}
