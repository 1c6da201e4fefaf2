/*
 * Maps one SQL table to P_PARAMETRECIAL objects and back, as a subclass of the generic
 * SageRepository that fills in three table-specific hooks. GetObjectFromDataRow turns one DataRow
 * into an object: each column that holds DBNull becomes a C# null, and any other value is unboxed
 * to short, string, decimal or DateTime. GetSqlParameter goes the other way for one column at a
 * time. Given a column name, it builds a parameter typed SmallInt, VarChar, Decimal or
 * SmallDateTime and fills it from the matching property, sending null as DBNull. The two methods
 * share no state. They stay consistent only because each column name, CLR type and SQL type is
 * written out by hand in both, so a column added or renamed must be changed in both places.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using Veldevo.SageFramework.Common.Extensions;


namespace SageFramework2.Dal.I7_70
{
	/// <summary>
	/// Table-specific repository that adds only two things to SageRepository: the table name and
	/// the column-by-column mapping below. It has no fields of its own, and because it is internal,
	/// only code in the same assembly can create it directly.
	/// </summary>
	internal class P_PARAMETRECIALRepository : SageRepository<P_PARAMETRECIAL>{
	/// <summary>
	/// Stores nothing itself: the context is handed unchanged to the SageRepository constructor,
	/// and this class never reads it.
	/// </summary>
	public P_PARAMETRECIALRepository(ISageContext context) : base(context)
        {}

        /// <summary>
        /// Returns the table name as a fixed literal that must match the database table exactly. It
        /// happens to equal the entity type name, but nothing ties the two together, so renaming
        /// the class does not change the table this repository targets.
        /// </summary>
        protected override string GetTableName()
        {
            return "P_PARAMETRECIAL";
        }

        /// <summary>
        /// Builds one P_PARAMETRECIAL from a DataRow. Every column is read by name, so the row must
        /// carry each column listed here. The DataRow indexer throws ArgumentException for a name
        /// the table does not have, so a query that omits one column fails the whole row rather
        /// than leaving that property null.
        /// </summary>
        protected override P_PARAMETRECIAL GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // The object is created with IsInitializing already true through the initializer, so
            // the first property assignment is made with the flag set. If any cast below throws,
            // the exception leaves the method and the half-filled item is never returned.
            var item = new P_PARAMETRECIAL { IsInitializing = true };

            // This is the pattern for every SmallInt column. A database NULL arrives as
            // DBNull.Value, which is compared by reference against the single DBNull instance, and
            // becomes a null short?. The (short?)null cast gives both branches of the conditional
            // one type. The (short) cast is an unboxing, so it succeeds only when the stored value
            // is exactly a boxed short; a value that comes back as int or byte throws
            // InvalidCastException rather than converting. Example: a stored 3 gives P_ChpAnal ==
            // 3, and a NULL gives P_ChpAnal == null.
            item.P_ChpAnal = dataRow["P_ChpAnal"] == DBNull.Value ? (short?)null : (short)dataRow["P_ChpAnal"];
			item.P_ChpAnalDoc = dataRow["P_ChpAnalDoc"] == DBNull.Value ? (short?)null : (short)dataRow["P_ChpAnalDoc"];
			item.P_Conversion = dataRow["P_Conversion"] == DBNull.Value ? (short?)null : (short)dataRow["P_Conversion"];

			// The reads do not depend on each other, so their order does not matter. They follow
			// the same column order as the switch in GetSqlParameter, which makes it easier to
			// check that both methods cover the same set of columns.
			item.P_Indispo = dataRow["P_Indispo"] == DBNull.Value ? (short?)null : (short)dataRow["P_Indispo"];
			item.P_Echeances = dataRow["P_Echeances"] == DBNull.Value ? (short?)null : (short)dataRow["P_Echeances"];
			item.P_StockSaisie = dataRow["P_StockSaisie"] == DBNull.Value ? (short?)null : (short)dataRow["P_StockSaisie"];

			item.P_PeriodEncours = dataRow["P_PeriodEncours"] == DBNull.Value ? (short?)null : (short)dataRow["P_PeriodEncours"];
			item.P_BaseEncours = dataRow["P_BaseEncours"] == DBNull.Value ? (short?)null : (short)dataRow["P_BaseEncours"];
			item.P_Contremarque = dataRow["P_Contremarque"] == DBNull.Value ? (short?)null : (short)dataRow["P_Contremarque"];

			item.P_ReportAchat = dataRow["P_ReportAchat"] == DBNull.Value ? (short?)null : (short)dataRow["P_ReportAchat"];
			item.P_Analytique = dataRow["P_Analytique"] == DBNull.Value ? (short?)null : (short)dataRow["P_Analytique"];
			item.P_Devise = dataRow["P_Devise"] == DBNull.Value ? (short?)null : (short)dataRow["P_Devise"];

			item.P_TransfertDevise = dataRow["P_TransfertDevise"] == DBNull.Value ? (short?)null : (short)dataRow["P_TransfertDevise"];
			// This is the pattern for every text column. NULL becomes a C# null, and anything else
			// is cast to string, which throws if the column holds a non-string value. The null
			// branch needs no cast because null converts to string directly. An empty string in
			// the database stays an empty string and is not turned into null.
			item.P_Journal01 = dataRow["P_Journal01"] == DBNull.Value ? null : (string)dataRow["P_Journal01"];
			item.P_Journal02 = dataRow["P_Journal02"] == DBNull.Value ? null : (string)dataRow["P_Journal02"];

			item.P_Journal03 = dataRow["P_Journal03"] == DBNull.Value ? null : (string)dataRow["P_Journal03"];
			item.P_Journal04 = dataRow["P_Journal04"] == DBNull.Value ? null : (string)dataRow["P_Journal04"];
			item.P_Journal05 = dataRow["P_Journal05"] == DBNull.Value ? null : (string)dataRow["P_Journal05"];

			item.P_Journal06 = dataRow["P_Journal06"] == DBNull.Value ? null : (string)dataRow["P_Journal06"];
			// P_Piece01 to P_Piece04 are numeric, while the neighbouring P_Journal and P_Libelle
			// columns are text. Their type here must match the switch below, where these four are
			// sent as SmallInt.
			item.P_Piece01 = dataRow["P_Piece01"] == DBNull.Value ? (short?)null : (short)dataRow["P_Piece01"];
			item.P_Piece02 = dataRow["P_Piece02"] == DBNull.Value ? (short?)null : (short)dataRow["P_Piece02"];

			item.P_Piece03 = dataRow["P_Piece03"] == DBNull.Value ? (short?)null : (short)dataRow["P_Piece03"];
			item.P_Piece04 = dataRow["P_Piece04"] == DBNull.Value ? (short?)null : (short)dataRow["P_Piece04"];
			// P_Libelle01 to P_Libelle04 are read as strings with no trimming. Whatever characters
			// the column returns reach the property unchanged, and GetSqlParameter sends them back
			// unchanged.
			item.P_Libelle01 = dataRow["P_Libelle01"] == DBNull.Value ? null : (string)dataRow["P_Libelle01"];

			item.P_Libelle02 = dataRow["P_Libelle02"] == DBNull.Value ? null : (string)dataRow["P_Libelle02"];
			item.P_Libelle03 = dataRow["P_Libelle03"] == DBNull.Value ? null : (string)dataRow["P_Libelle03"];
			item.P_Libelle04 = dataRow["P_Libelle04"] == DBNull.Value ? null : (string)dataRow["P_Libelle04"];

			// P_LigneNeg, P_Quantite and P_InfoLibre have ...Eng counterparts that are read
			// further down. Each is its own column, so a NULL in one has no effect on the other.
			item.P_LigneNeg = dataRow["P_LigneNeg"] == DBNull.Value ? (short?)null : (short)dataRow["P_LigneNeg"];
			item.P_Quantite = dataRow["P_Quantite"] == DBNull.Value ? (short?)null : (short)dataRow["P_Quantite"];
			item.P_InfoLibre = dataRow["P_InfoLibre"] == DBNull.Value ? (short?)null : (short)dataRow["P_InfoLibre"];

			item.P_Seuil = dataRow["P_Seuil"] == DBNull.Value ? (short?)null : (short)dataRow["P_Seuil"];
			item.P_Appel = dataRow["P_Appel"] == DBNull.Value ? (short?)null : (short)dataRow["P_Appel"];
			item.P_Arrondi = dataRow["P_Arrondi"] == DBNull.Value ? (short?)null : (short)dataRow["P_Arrondi"];

			item.P_TransfertCaisse = dataRow["P_TransfertCaisse"] == DBNull.Value ? (short?)null : (short)dataRow["P_TransfertCaisse"];
			// P_JournalCaisse is text among numeric columns. Casting object to short would still
			// compile, so using the wrong cast on a line like this shows up only at run time, when
			// a row is read.
			item.P_JournalCaisse = dataRow["P_JournalCaisse"] == DBNull.Value ? null : (string)dataRow["P_JournalCaisse"];
			item.P_PieceEcrReg = dataRow["P_PieceEcrReg"] == DBNull.Value ? (short?)null : (short)dataRow["P_PieceEcrReg"];

			item.P_RefEcrReg = dataRow["P_RefEcrReg"] == DBNull.Value ? (short?)null : (short)dataRow["P_RefEcrReg"];
			item.P_MvtCaisse = dataRow["P_MvtCaisse"] == DBNull.Value ? (short?)null : (short)dataRow["P_MvtCaisse"];
			item.P_JournEcartRegl = dataRow["P_JournEcartRegl"] == DBNull.Value ? null : (string)dataRow["P_JournEcartRegl"];

			item.P_DebitRegl = dataRow["P_DebitRegl"] == DBNull.Value ? null : (string)dataRow["P_DebitRegl"];
			item.P_CreditRegl = dataRow["P_CreditRegl"] == DBNull.Value ? null : (string)dataRow["P_CreditRegl"];
			// Decimal columns are unboxed to decimal, so the value must come back as a .NET
			// decimal. SQL Server decimal, numeric and money columns do; a float column would
			// arrive as double and make this cast throw.
			item.P_MaxEcart = dataRow["P_MaxEcart"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["P_MaxEcart"];

			item.P_CptaCaisse = dataRow["P_CptaCaisse"] == DBNull.Value ? (short?)null : (short)dataRow["P_CptaCaisse"];
			item.P_DebitCaisse = dataRow["P_DebitCaisse"] == DBNull.Value ? null : (string)dataRow["P_DebitCaisse"];
			item.P_CreditCaisse = dataRow["P_CreditCaisse"] == DBNull.Value ? null : (string)dataRow["P_CreditCaisse"];

			item.P_JournEcartConv = dataRow["P_JournEcartConv"] == DBNull.Value ? null : (string)dataRow["P_JournEcartConv"];
			// Same decimal handling as P_MaxEcart. A NULL becomes a null decimal? rather than
			// zero, so code that uses P_MaxEcartConv must treat a missing value separately from a
			// limit of 0.
			item.P_MaxEcartConv = dataRow["P_MaxEcartConv"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["P_MaxEcartConv"];
			item.P_UniciteLot = dataRow["P_UniciteLot"] == DBNull.Value ? (short?)null : (short)dataRow["P_UniciteLot"];

			item.P_UniteTemps = dataRow["P_UniteTemps"] == DBNull.Value ? (short?)null : (short)dataRow["P_UniteTemps"];
			item.P_TransfertIFRS = dataRow["P_TransfertIFRS"] == DBNull.Value ? (short?)null : (short)dataRow["P_TransfertIFRS"];
			// The ...Eng columns sit beside columns with the same stem, for example
			// P_ConversionEng and P_Conversion. Each is read on its own in the same way, and
			// nothing here copies one value into the other.
			item.P_ConversionEng = dataRow["P_ConversionEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_ConversionEng"];

			item.P_AnalytiqueEng = dataRow["P_AnalytiqueEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_AnalytiqueEng"];
			item.P_DeviseEng = dataRow["P_DeviseEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_DeviseEng"];
			item.P_TransfertDeviseEng = dataRow["P_TransfertDeviseEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_TransfertDeviseEng"];

			item.P_LigneNegEng = dataRow["P_LigneNegEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_LigneNegEng"];
			item.P_QuantiteEng = dataRow["P_QuantiteEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_QuantiteEng"];
			item.P_InfoLibreEng = dataRow["P_InfoLibreEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_InfoLibreEng"];

			item.P_TransfertIFRSEng = dataRow["P_TransfertIFRSEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_TransfertIFRSEng"];
			item.P_ValSerie01 = dataRow["P_ValSerie01"] == DBNull.Value ? (short?)null : (short)dataRow["P_ValSerie01"];
			item.P_ValSerie02 = dataRow["P_ValSerie02"] == DBNull.Value ? (short?)null : (short)dataRow["P_ValSerie02"];

			// This is the only date column. It is unboxed to DateTime, which fits both
			// smalldatetime and datetime columns, and a NULL becomes a null DateTime?. On the way
			// back it is sent as SmallDateTime, whose range is much narrower than DateTime's and
			// which stores no seconds. A value set in code outside that range therefore fails when
			// written.
			item.P_ExercicePrevision = dataRow["P_ExercicePrevision"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["P_ExercicePrevision"];
			item.P_PeriodicitePrevision = dataRow["P_PeriodicitePrevision"] == DBNull.Value ? (short?)null : (short)dataRow["P_PeriodicitePrevision"];
			// P_InterditSommeil and the columns after it are read as plain shorts. Their values
			// are not checked against any set of codes here, so any number stored in the column
			// reaches the object.
			item.P_InterditSommeil = dataRow["P_InterditSommeil"] == DBNull.Value ? (short?)null : (short)dataRow["P_InterditSommeil"];

			item.P_GestionMulti = dataRow["P_GestionMulti"] == DBNull.Value ? (short?)null : (short)dataRow["P_GestionMulti"];
			item.P_Priorite = dataRow["P_Priorite"] == DBNull.Value ? (short?)null : (short)dataRow["P_Priorite"];
			item.P_GestionControle = dataRow["P_GestionControle"] == DBNull.Value ? (short?)null : (short)dataRow["P_GestionControle"];

			item.P_ReportInfos = dataRow["P_ReportInfos"] == DBNull.Value ? (short?)null : (short)dataRow["P_ReportInfos"];
			item.P_ReportPrixRev = dataRow["P_ReportPrixRev"] == DBNull.Value ? (short?)null : (short)dataRow["P_ReportPrixRev"];
			item.P_ComptaRegl = dataRow["P_ComptaRegl"] == DBNull.Value ? (short?)null : (short)dataRow["P_ComptaRegl"];

			item.P_BaseCalculMarge = dataRow["P_BaseCalculMarge"] == DBNull.Value ? (short?)null : (short)dataRow["P_BaseCalculMarge"];
			item.P_GestionPlanning = dataRow["P_GestionPlanning"] == DBNull.Value ? (short?)null : (short)dataRow["P_GestionPlanning"];
			item.P_EvtPlanning = dataRow["P_EvtPlanning"] == DBNull.Value ? (short?)null : (short)dataRow["P_EvtPlanning"];

			item.P_RefStructuree = dataRow["P_RefStructuree"] == DBNull.Value ? (short?)null : (short)dataRow["P_RefStructuree"];
			// The P_Libelle... text columns start here. None of them is length-checked, and the
			// writer sets no parameter Size either, so any length limit is enforced only by the
			// database.
			item.P_LibellePoidsNet = dataRow["P_LibellePoidsNet"] == DBNull.Value ? null : (string)dataRow["P_LibellePoidsNet"];
			item.P_LibellePoidsBrut = dataRow["P_LibellePoidsBrut"] == DBNull.Value ? null : (string)dataRow["P_LibellePoidsBrut"];

			item.P_LibelleCondi = dataRow["P_LibelleCondi"] == DBNull.Value ? null : (string)dataRow["P_LibelleCondi"];
			item.P_LibelleEntete1 = dataRow["P_LibelleEntete1"] == DBNull.Value ? null : (string)dataRow["P_LibelleEntete1"];
			item.P_LibelleEntete2 = dataRow["P_LibelleEntete2"] == DBNull.Value ? null : (string)dataRow["P_LibelleEntete2"];

			item.P_LibelleEntete3 = dataRow["P_LibelleEntete3"] == DBNull.Value ? null : (string)dataRow["P_LibelleEntete3"];
			item.P_LibelleEntete4 = dataRow["P_LibelleEntete4"] == DBNull.Value ? null : (string)dataRow["P_LibelleEntete4"];
			item.P_LibelleReference = dataRow["P_LibelleReference"] == DBNull.Value ? null : (string)dataRow["P_LibelleReference"];

			// P_TauxEscompte is read as a decimal like P_MaxEcart, with the same exact-type
			// unboxing and the same null handling.
			item.P_TauxEscompte = dataRow["P_TauxEscompte"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["P_TauxEscompte"];
			// This is the last column mapped. A column added to the table is ignored by this
			// method until a line is added here and a matching case is added in GetSqlParameter.
			item.P_ExonerationTVA = dataRow["P_ExonerationTVA"] == DBNull.Value ? null : (string)dataRow["P_ExonerationTVA"];


            // The flag is cleared only after every property is set, so it covers the whole copy.
            // Moving this line higher would leave the later assignments made with the flag off.
            item.IsInitializing = false;

            // Each call returns a new instance; nothing is cached or shared between rows.
            return item;
        }

        /// <summary>
        /// Builds one SqlParameter for the named column from the matching property of item. The
        /// field name is matched case-sensitively against the exact column names, so "p_chpanal",
        /// or a name with stray spaces, falls through to the default case and yields null. For a
        /// matched name, item is dereferenced, so a null item throws NullReferenceException. An
        /// unmatched name returns null without touching item.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_PARAMETRECIAL item)
        {
            // A fresh parameter is made on each call, so the result can be added straight to one
            // command. SqlClient does not let one SqlParameter belong to two parameter collections
            // at once.
            SqlParameter param = new SqlParameter();
                // The parameter name is "@" followed by the field name passed through
                // RemoveDiacritics, so the SQL text must refer to the parameter under that same
                // transformed name. This runs before the switch, so an unknown field name also
                // goes through the call, but that parameter is then thrown away.
                param.ParameterName = $"@{fieldName.RemoveDiacritics()}";

            // Each case sets the SQL type first and then the value. The type is fixed per column
            // and does not depend on whether the value is null, so a NULL still goes out with the
            // column's type.
            switch (fieldName)
            {
                case "P_ChpAnal":
                // SmallInt matches the short? property, so any value the property can hold fits
                // the declared parameter type.
                param.SqlDbType = SqlDbType.SmallInt;
                    // On a nullable, == null tests whether a value is present. ADO.NET does not
                    // treat a null SqlParameter.Value as SQL NULL, so every case replaces null
                    // with DBNull.Value.
                    if (item.P_ChpAnal == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       // Assigning a short? that has a value boxes the underlying short, so Value
                       // holds a plain short, for example 2 when P_ChpAnal is 2.
                       param.Value = item.P_ChpAnal;
                    }
                    // Every matched case ends in break and reaches the single return at the
                    // bottom; only the default case returns early.
                    break;
				case "P_ChpAnalDoc":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ChpAnalDoc == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_ChpAnalDoc;
                    }
                    break;
				case "P_Conversion":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Conversion == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Conversion;
                    }
                    break;
				case "P_Indispo":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Indispo == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Indispo;
                    }
                    break;
				case "P_Echeances":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Echeances == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Echeances;
                    }
                    break;
				case "P_StockSaisie":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_StockSaisie == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_StockSaisie;
                    }
                    break;
				case "P_PeriodEncours":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PeriodEncours == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_PeriodEncours;
                    }
                    break;
				case "P_BaseEncours":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_BaseEncours == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_BaseEncours;
                    }
                    break;
				case "P_Contremarque":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Contremarque == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Contremarque;
                    }
                    break;
				case "P_ReportAchat":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportAchat == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_ReportAchat;
                    }
                    break;
				case "P_Analytique":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Analytique == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Analytique;
                    }
                    break;
				case "P_Devise":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Devise == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Devise;
                    }
                    break;
				case "P_TransfertDevise":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertDevise == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_TransfertDevise;
                    }
                    break;
				// Text columns follow the same shape with SqlDbType.VarChar. No Size is set, so
				// the size is taken from the length of the string being sent. An empty string is
				// sent as an empty string, not as NULL.
				case "P_Journal01":
                // VarChar sends the text as non-Unicode data, unlike NVarChar.
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal01 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Journal01;
                    }
                    break;
				case "P_Journal02":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal02 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Journal02;
                    }
                    break;
				case "P_Journal03":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal03 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Journal03;
                    }
                    break;
				case "P_Journal04":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal04 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Journal04;
                    }
                    break;
				case "P_Journal05":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal05 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Journal05;
                    }
                    break;
				case "P_Journal06":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal06 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Journal06;
                    }
                    break;
				// P_Piece01 to P_Piece04 are sent as SmallInt, matching the (short) reads in
				// GetObjectFromDataRow.
				case "P_Piece01":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece01 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Piece01;
                    }
                    break;
				case "P_Piece02":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece02 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Piece02;
                    }
                    break;
				case "P_Piece03":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece03 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Piece03;
                    }
                    break;
				case "P_Piece04":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece04 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Piece04;
                    }
                    break;
				case "P_Libelle01":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle01 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Libelle01;
                    }
                    break;
				case "P_Libelle02":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle02 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Libelle02;
                    }
                    break;
				case "P_Libelle03":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle03 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Libelle03;
                    }
                    break;
				case "P_Libelle04":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle04 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Libelle04;
                    }
                    break;
				// The case bodies are identical except for the property named. When one is copied
				// to add a column, both the null test and the assignment must name the new
				// property, or the parameter quietly carries another column's value.
				case "P_LigneNeg":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LigneNeg == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_LigneNeg;
                    }
                    break;
				case "P_Quantite":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Quantite == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Quantite;
                    }
                    break;
				case "P_InfoLibre":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InfoLibre == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_InfoLibre;
                    }
                    break;
				case "P_Seuil":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Seuil == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Seuil;
                    }
                    break;
				case "P_Appel":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Appel == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Appel;
                    }
                    break;
				case "P_Arrondi":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Arrondi == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Arrondi;
                    }
                    break;
				case "P_TransfertCaisse":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_TransfertCaisse;
                    }
                    break;
				// P_JournalCaisse is text among numeric neighbours, so it uses VarChar here,
				// matching its string read.
				case "P_JournalCaisse":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournalCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_JournalCaisse;
                    }
                    break;
				case "P_PieceEcrReg":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PieceEcrReg == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_PieceEcrReg;
                    }
                    break;
				case "P_RefEcrReg":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_RefEcrReg == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_RefEcrReg;
                    }
                    break;
				case "P_MvtCaisse":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_MvtCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_MvtCaisse;
                    }
                    break;
				case "P_JournEcartRegl":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartRegl == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_JournEcartRegl;
                    }
                    break;
				case "P_DebitRegl":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitRegl == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_DebitRegl;
                    }
                    break;
				case "P_CreditRegl":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditRegl == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_CreditRegl;
                    }
                    break;
				// No Precision or Scale is set on decimal parameters, so both are worked out from
				// the decimal value being sent. For example, 12.50m goes out with a scale of 2.
				case "P_MaxEcart":
                param.SqlDbType = SqlDbType.Decimal;
                    if (item.P_MaxEcart == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_MaxEcart;
                    }
                    break;
				case "P_CptaCaisse":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_CptaCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_CptaCaisse;
                    }
                    break;
				case "P_DebitCaisse":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_DebitCaisse;
                    }
                    break;
				case "P_CreditCaisse":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_CreditCaisse;
                    }
                    break;
				case "P_JournEcartConv":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartConv == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_JournEcartConv;
                    }
                    break;
				// Same Decimal handling as P_MaxEcart. GetObjectFromDataRow reads this column back
				// as a decimal.
				case "P_MaxEcartConv":
                param.SqlDbType = SqlDbType.Decimal;
                    if (item.P_MaxEcartConv == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_MaxEcartConv;
                    }
                    break;
				case "P_UniciteLot":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_UniciteLot == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_UniciteLot;
                    }
                    break;
				case "P_UniteTemps":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_UniteTemps == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_UniteTemps;
                    }
                    break;
				// P_TransfertIFRS and P_TransfertIFRSEng further down are separate cases, so
				// writing one never sets the other.
				case "P_TransfertIFRS":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertIFRS == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_TransfertIFRS;
                    }
                    break;
				case "P_ConversionEng":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ConversionEng == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_ConversionEng;
                    }
                    break;
				case "P_AnalytiqueEng":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_AnalytiqueEng == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_AnalytiqueEng;
                    }
                    break;
				case "P_DeviseEng":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_DeviseEng == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_DeviseEng;
                    }
                    break;
				case "P_TransfertDeviseEng":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertDeviseEng == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_TransfertDeviseEng;
                    }
                    break;
				case "P_LigneNegEng":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LigneNegEng == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_LigneNegEng;
                    }
                    break;
				case "P_QuantiteEng":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_QuantiteEng == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_QuantiteEng;
                    }
                    break;
				case "P_InfoLibreEng":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InfoLibreEng == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_InfoLibreEng;
                    }
                    break;
				case "P_TransfertIFRSEng":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertIFRSEng == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_TransfertIFRSEng;
                    }
                    break;
				case "P_ValSerie01":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ValSerie01 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_ValSerie01;
                    }
                    break;
				case "P_ValSerie02":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ValSerie02 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_ValSerie02;
                    }
                    break;
				// This is the only date case. The type is SmallDateTime rather than DateTime, so a
				// value outside smalldatetime's range makes the command fail when sent, and any
				// seconds in the value are not kept by that type.
				case "P_ExercicePrevision":
                param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.P_ExercicePrevision == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       // Value receives a boxed DateTime. Its Kind is not examined and no
                       // time-zone conversion happens here, so the clock time on the item is what
                       // gets sent.
                       param.Value = item.P_ExercicePrevision;
                    }
                    break;
				case "P_PeriodicitePrevision":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PeriodicitePrevision == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_PeriodicitePrevision;
                    }
                    break;
				case "P_InterditSommeil":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InterditSommeil == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_InterditSommeil;
                    }
                    break;
				case "P_GestionMulti":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionMulti == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_GestionMulti;
                    }
                    break;
				case "P_Priorite":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Priorite == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_Priorite;
                    }
                    break;
				case "P_GestionControle":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionControle == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_GestionControle;
                    }
                    break;
				case "P_ReportInfos":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportInfos == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_ReportInfos;
                    }
                    break;
				// P_ReportInfos, P_ReportPrixRev and P_ComptaRegl are plain SmallInt cases.
				// Nothing checks their values against a set of allowed codes, so any short is
				// sent.
				case "P_ReportPrixRev":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportPrixRev == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_ReportPrixRev;
                    }
                    break;
				case "P_ComptaRegl":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ComptaRegl == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_ComptaRegl;
                    }
                    break;
				case "P_BaseCalculMarge":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_BaseCalculMarge == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_BaseCalculMarge;
                    }
                    break;
				case "P_GestionPlanning":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionPlanning == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_GestionPlanning;
                    }
                    break;
				case "P_EvtPlanning":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_EvtPlanning == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_EvtPlanning;
                    }
                    break;
				case "P_RefStructuree":
                param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_RefStructuree == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_RefStructuree;
                    }
                    break;
				// The label columns from here down to P_LibelleReference are all VarChar. They go
				// out exactly as held on the item, with no trimming or length check.
				case "P_LibellePoidsNet":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsNet == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_LibellePoidsNet;
                    }
                    break;
				case "P_LibellePoidsBrut":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsBrut == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_LibellePoidsBrut;
                    }
                    break;
				case "P_LibelleCondi":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleCondi == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_LibelleCondi;
                    }
                    break;
				case "P_LibelleEntete1":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete1 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_LibelleEntete1;
                    }
                    break;
				case "P_LibelleEntete2":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete2 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_LibelleEntete2;
                    }
                    break;
				case "P_LibelleEntete3":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete3 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_LibelleEntete3;
                    }
                    break;
				case "P_LibelleEntete4":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete4 == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_LibelleEntete4;
                    }
                    break;
				case "P_LibelleReference":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleReference == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_LibelleReference;
                    }
                    break;
				// P_TauxEscompte is sent as Decimal like the other decimal columns, so its scale
				// also comes from the value rather than from the column definition.
				case "P_TauxEscompte":
                param.SqlDbType = SqlDbType.Decimal;
                    if (item.P_TauxEscompte == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_TauxEscompte;
                    }
                    break;
				// This is the last mapped column, a text column, and it pairs with the final read
				// in GetObjectFromDataRow.
				case "P_ExonerationTVA":
                param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_ExonerationTVA == null)
                    {
                        param.Value = DBNull.Value;
                    } else
                    {
                       param.Value = item.P_ExonerationTVA;
                    }
                    break;
                // Any name not listed ends here, including a column the table has but this class
                // does not map. The caller receives null instead of a parameter and has to skip or
                // reject it, because nothing is thrown.
                default:
                    return null;
            }

            // This line is reached only from a matched case. The returned parameter therefore
            // always has a name, a SQL type and a non-null Value, which is either the property's
            // value or DBNull.Value.
            return param;
        }}}
