/*
 * Maps rows of the P_PARAMETRECIAL table to P_PARAMETRECIAL objects and back, by overriding three
 * hooks of SageRepository<P_PARAMETRECIAL>. GetTableName supplies the fixed table name.
 * GetObjectFromDataRow reads 88 named columns from a DataRow, turning DBNull into null and
 * unboxing every other cell to short, string, decimal, DateTime or int. GetSqlParameter goes the
 * other way for one column at a time: given a column name and an entity, it builds a typed
 * SqlParameter that carries the property value or DBNull.Value. Both mapping methods cover the
 * same 88 columns, in the same order and with the same CLR-to-SQL type pairing, so adding or
 * retyping a column means editing both.
 */
using System;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System.Data.SqlClient;
using System.Data;
using SageFramework2.Tools;

namespace SageFramework2.Dal._100C_V9
{
    /// <summary>
    /// Declared internal, so it can only be used inside this assembly. It declares no fields of its
    /// own. Everything it needs beyond its three overrides comes from
    /// SageRepository&lt;P_PARAMETRECIAL&gt;, whose generic argument fixes the entity type that
    /// every override here takes or returns.
    /// </summary>
    internal class P_PARAMETRECIALRepository : SageRepository<P_PARAMETRECIAL>
    {
        /// <summary>
        /// Passes the ISageContext to the base constructor and does nothing else, so this class
        /// adds no setup and no state to what SageRepository keeps.
        /// </summary>
        public P_PARAMETRECIALRepository(ISageContext context) : base(context)
        {

        }

        /// <summary>
        /// Returns the same literal on every call. That literal is the only place this class names
        /// the table, and it is spelled exactly like the entity type name.
        /// </summary>
        protected override string GetTableName()
        {
            return "P_PARAMETRECIAL";
        }

        /// <summary>
        /// Builds one entity from one DataRow by reading each column by name, in a fixed order. The
        /// row's table must contain every column named below. The DataRow string indexer throws
        /// ArgumentException for a name the table does not have, so one missing column stops the
        /// whole mapping. Each cell is compared with DBNull.Value before it is cast, because
        /// unboxing DBNull to a value type or casting it to string would throw
        /// InvalidCastException. The object exists only in this method until the final return, so
        /// if any step throws, the caller never gets a half-filled entity.
        /// </summary>
        protected override P_PARAMETRECIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // The object initializer sets IsInitializing to true before any column property is
            // assigned. Every assignment below therefore runs while the flag is true, and the flag
            // is only reset after the last column.
            var _SageObject = new P_PARAMETRECIAL() { IsInitializing = true };
            // Pattern used for all short columns: a DBNull cell becomes a null short?, and any
            // other cell is unboxed with (short). Unboxing needs the boxed value to be exactly a
            // short, so a cell that holds an int throws InvalidCastException even if the number
            // would fit. Example: a cell holding (short)2 gives P_ChpAnal = 2, and a DBNull cell
            // gives P_ChpAnal = null.
            _SageObject.P_ChpAnal = dataRow["P_ChpAnal"] == DBNull.Value ? (short?)null : (short)dataRow["P_ChpAnal"];
            _SageObject.P_ChpAnalDoc = dataRow["P_ChpAnalDoc"] == DBNull.Value ? (short?)null : (short)dataRow["P_ChpAnalDoc"];
            _SageObject.P_Conversion = dataRow["P_Conversion"] == DBNull.Value ? (short?)null : (short)dataRow["P_Conversion"];
            _SageObject.P_Indispo = dataRow["P_Indispo"] == DBNull.Value ? (short?)null : (short)dataRow["P_Indispo"];
            _SageObject.P_Echeances = dataRow["P_Echeances"] == DBNull.Value ? (short?)null : (short)dataRow["P_Echeances"];
            _SageObject.P_StockSaisie = dataRow["P_StockSaisie"] == DBNull.Value ? (short?)null : (short)dataRow["P_StockSaisie"];
            _SageObject.P_PeriodEncours = dataRow["P_PeriodEncours"] == DBNull.Value ? (short?)null : (short)dataRow["P_PeriodEncours"];
            _SageObject.P_BaseEncours = dataRow["P_BaseEncours"] == DBNull.Value ? (short?)null : (short)dataRow["P_BaseEncours"];
            _SageObject.P_Contremarque = dataRow["P_Contremarque"] == DBNull.Value ? (short?)null : (short)dataRow["P_Contremarque"];
            _SageObject.P_ReportAchat = dataRow["P_ReportAchat"] == DBNull.Value ? (short?)null : (short)dataRow["P_ReportAchat"];
            _SageObject.P_Analytique = dataRow["P_Analytique"] == DBNull.Value ? (short?)null : (short)dataRow["P_Analytique"];
            _SageObject.P_Devise = dataRow["P_Devise"] == DBNull.Value ? (short?)null : (short)dataRow["P_Devise"];
            _SageObject.P_TransfertDevise = dataRow["P_TransfertDevise"] == DBNull.Value ? (short?)null : (short)dataRow["P_TransfertDevise"];
            // Pattern used for all string columns. The (string)null cast only gives both branches
            // of the conditional the same type. A DBNull cell becomes null, while a cell that
            // holds an empty string stays "". A later write through GetSqlParameter keeps that
            // difference: null is sent as SQL NULL and "" is sent as an empty VarChar.
            _SageObject.P_Journal01 = dataRow["P_Journal01"] == DBNull.Value ? (string)null : (string)dataRow["P_Journal01"];
            _SageObject.P_Journal02 = dataRow["P_Journal02"] == DBNull.Value ? (string)null : (string)dataRow["P_Journal02"];
            _SageObject.P_Journal03 = dataRow["P_Journal03"] == DBNull.Value ? (string)null : (string)dataRow["P_Journal03"];
            _SageObject.P_Journal04 = dataRow["P_Journal04"] == DBNull.Value ? (string)null : (string)dataRow["P_Journal04"];
            _SageObject.P_Journal05 = dataRow["P_Journal05"] == DBNull.Value ? (string)null : (string)dataRow["P_Journal05"];
            _SageObject.P_Journal06 = dataRow["P_Journal06"] == DBNull.Value ? (string)null : (string)dataRow["P_Journal06"];
            // The numbered P_Piece columns are read as shorts, while the numbered P_Journal
            // columns just above are read as strings. The two families are not interchangeable,
            // and each keeps its own type again in GetSqlParameter.
            _SageObject.P_Piece01 = dataRow["P_Piece01"] == DBNull.Value ? (short?)null : (short)dataRow["P_Piece01"];
            _SageObject.P_Piece02 = dataRow["P_Piece02"] == DBNull.Value ? (short?)null : (short)dataRow["P_Piece02"];
            _SageObject.P_Piece03 = dataRow["P_Piece03"] == DBNull.Value ? (short?)null : (short)dataRow["P_Piece03"];
            _SageObject.P_Piece04 = dataRow["P_Piece04"] == DBNull.Value ? (short?)null : (short)dataRow["P_Piece04"];
            _SageObject.P_Libelle01 = dataRow["P_Libelle01"] == DBNull.Value ? (string)null : (string)dataRow["P_Libelle01"];
            _SageObject.P_Libelle02 = dataRow["P_Libelle02"] == DBNull.Value ? (string)null : (string)dataRow["P_Libelle02"];
            _SageObject.P_Libelle03 = dataRow["P_Libelle03"] == DBNull.Value ? (string)null : (string)dataRow["P_Libelle03"];
            _SageObject.P_Libelle04 = dataRow["P_Libelle04"] == DBNull.Value ? (string)null : (string)dataRow["P_Libelle04"];
            _SageObject.P_LigneNeg = dataRow["P_LigneNeg"] == DBNull.Value ? (short?)null : (short)dataRow["P_LigneNeg"];
            _SageObject.P_Quantite = dataRow["P_Quantite"] == DBNull.Value ? (short?)null : (short)dataRow["P_Quantite"];
            _SageObject.P_InfoLibre = dataRow["P_InfoLibre"] == DBNull.Value ? (short?)null : (short)dataRow["P_InfoLibre"];
            _SageObject.P_Seuil = dataRow["P_Seuil"] == DBNull.Value ? (short?)null : (short)dataRow["P_Seuil"];
            _SageObject.P_Appel = dataRow["P_Appel"] == DBNull.Value ? (short?)null : (short)dataRow["P_Appel"];
            _SageObject.P_Arrondi = dataRow["P_Arrondi"] == DBNull.Value ? (short?)null : (short)dataRow["P_Arrondi"];
            _SageObject.P_TransfertCaisse = dataRow["P_TransfertCaisse"] == DBNull.Value ? (short?)null : (short)dataRow["P_TransfertCaisse"];
            // A string column placed among short columns. Its type comes from its own cast, not
            // from its neighbours, so reordering these lines is safe as long as each line keeps
            // its own cast.
            _SageObject.P_JournalCaisse = dataRow["P_JournalCaisse"] == DBNull.Value ? (string)null : (string)dataRow["P_JournalCaisse"];
            _SageObject.P_PieceEcrReg = dataRow["P_PieceEcrReg"] == DBNull.Value ? (short?)null : (short)dataRow["P_PieceEcrReg"];
            _SageObject.P_RefEcrReg = dataRow["P_RefEcrReg"] == DBNull.Value ? (short?)null : (short)dataRow["P_RefEcrReg"];
            _SageObject.P_MvtCaisse = dataRow["P_MvtCaisse"] == DBNull.Value ? (short?)null : (short)dataRow["P_MvtCaisse"];
            _SageObject.P_JournEcartRegl = dataRow["P_JournEcartRegl"] == DBNull.Value ? (string)null : (string)dataRow["P_JournEcartRegl"];
            _SageObject.P_DebitRegl = dataRow["P_DebitRegl"] == DBNull.Value ? (string)null : (string)dataRow["P_DebitRegl"];
            _SageObject.P_CreditRegl = dataRow["P_CreditRegl"] == DBNull.Value ? (string)null : (string)dataRow["P_CreditRegl"];
            // First of only three decimal columns, along with P_MaxEcartConv and P_TauxEscompte.
            // The cell must hold a boxed decimal. System.Decimal keeps the scale it was read with,
            // so a stored 0.50 stays 0.50 and does not become 0.5.
            _SageObject.P_MaxEcart = dataRow["P_MaxEcart"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["P_MaxEcart"];
            _SageObject.P_CptaCaisse = dataRow["P_CptaCaisse"] == DBNull.Value ? (short?)null : (short)dataRow["P_CptaCaisse"];
            _SageObject.P_DebitCaisse = dataRow["P_DebitCaisse"] == DBNull.Value ? (string)null : (string)dataRow["P_DebitCaisse"];
            _SageObject.P_CreditCaisse = dataRow["P_CreditCaisse"] == DBNull.Value ? (string)null : (string)dataRow["P_CreditCaisse"];
            _SageObject.P_JournEcartConv = dataRow["P_JournEcartConv"] == DBNull.Value ? (string)null : (string)dataRow["P_JournEcartConv"];
            _SageObject.P_MaxEcartConv = dataRow["P_MaxEcartConv"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["P_MaxEcartConv"];
            _SageObject.P_UniciteLot = dataRow["P_UniciteLot"] == DBNull.Value ? (short?)null : (short)dataRow["P_UniciteLot"];
            _SageObject.P_UniteTemps = dataRow["P_UniteTemps"] == DBNull.Value ? (short?)null : (short)dataRow["P_UniteTemps"];
            // P_TransfertIFRS and the columns ending in Eng that follow are read with the same
            // short conversion as the columns without the suffix, for example P_Conversion and
            // P_ConversionEng. The two groups therefore stay the same type on both the read and
            // the write side.
            _SageObject.P_TransfertIFRS = dataRow["P_TransfertIFRS"] == DBNull.Value ? (short?)null : (short)dataRow["P_TransfertIFRS"];
            _SageObject.P_ConversionEng = dataRow["P_ConversionEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_ConversionEng"];
            _SageObject.P_AnalytiqueEng = dataRow["P_AnalytiqueEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_AnalytiqueEng"];
            _SageObject.P_DeviseEng = dataRow["P_DeviseEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_DeviseEng"];
            _SageObject.P_TransfertDeviseEng = dataRow["P_TransfertDeviseEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_TransfertDeviseEng"];
            _SageObject.P_LigneNegEng = dataRow["P_LigneNegEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_LigneNegEng"];
            _SageObject.P_QuantiteEng = dataRow["P_QuantiteEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_QuantiteEng"];
            _SageObject.P_InfoLibreEng = dataRow["P_InfoLibreEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_InfoLibreEng"];
            _SageObject.P_TransfertIFRSEng = dataRow["P_TransfertIFRSEng"] == DBNull.Value ? (short?)null : (short)dataRow["P_TransfertIFRSEng"];
            // Two numbered short columns. Like every short here, a DBNull cell becomes null rather
            // than 0, so callers can tell a missing value from a stored zero.
            _SageObject.P_ValSerie01 = dataRow["P_ValSerie01"] == DBNull.Value ? (short?)null : (short)dataRow["P_ValSerie01"];
            _SageObject.P_ValSerie02 = dataRow["P_ValSerie02"] == DBNull.Value ? (short?)null : (short)dataRow["P_ValSerie02"];
            // The only DateTime column. The cell must hold a boxed DateTime, and DBNull becomes a
            // null DateTime?. GetSqlParameter sends it back as SqlDbType.DateTime.
            _SageObject.P_ExercicePrevision = dataRow["P_ExercicePrevision"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["P_ExercicePrevision"];
            _SageObject.P_PeriodicitePrevision = dataRow["P_PeriodicitePrevision"] == DBNull.Value ? (short?)null : (short)dataRow["P_PeriodicitePrevision"];
            _SageObject.P_InterditSommeil = dataRow["P_InterditSommeil"] == DBNull.Value ? (short?)null : (short)dataRow["P_InterditSommeil"];
            _SageObject.P_GestionMulti = dataRow["P_GestionMulti"] == DBNull.Value ? (short?)null : (short)dataRow["P_GestionMulti"];
            _SageObject.P_Priorite = dataRow["P_Priorite"] == DBNull.Value ? (short?)null : (short)dataRow["P_Priorite"];
            _SageObject.P_GestionControle = dataRow["P_GestionControle"] == DBNull.Value ? (short?)null : (short)dataRow["P_GestionControle"];
            _SageObject.P_ReportInfos = dataRow["P_ReportInfos"] == DBNull.Value ? (short?)null : (short)dataRow["P_ReportInfos"];
            _SageObject.P_ReportPrixRev = dataRow["P_ReportPrixRev"] == DBNull.Value ? (short?)null : (short)dataRow["P_ReportPrixRev"];
            _SageObject.P_ComptaRegl = dataRow["P_ComptaRegl"] == DBNull.Value ? (short?)null : (short)dataRow["P_ComptaRegl"];
            _SageObject.P_BaseCalculMarge = dataRow["P_BaseCalculMarge"] == DBNull.Value ? (short?)null : (short)dataRow["P_BaseCalculMarge"];
            _SageObject.P_GestionPlanning = dataRow["P_GestionPlanning"] == DBNull.Value ? (short?)null : (short)dataRow["P_GestionPlanning"];
            _SageObject.P_EvtPlanning = dataRow["P_EvtPlanning"] == DBNull.Value ? (short?)null : (short)dataRow["P_EvtPlanning"];
            _SageObject.P_RefStructuree = dataRow["P_RefStructuree"] == DBNull.Value ? (short?)null : (short)dataRow["P_RefStructuree"];
            // Start of a run of string columns that ends at P_LibelleReference. Each is read on
            // its own by name, so their order here does not matter to the result.
            _SageObject.P_LibellePoidsNet = dataRow["P_LibellePoidsNet"] == DBNull.Value ? (string)null : (string)dataRow["P_LibellePoidsNet"];
            _SageObject.P_LibellePoidsBrut = dataRow["P_LibellePoidsBrut"] == DBNull.Value ? (string)null : (string)dataRow["P_LibellePoidsBrut"];
            _SageObject.P_LibelleCondi = dataRow["P_LibelleCondi"] == DBNull.Value ? (string)null : (string)dataRow["P_LibelleCondi"];
            _SageObject.P_LibelleEntete1 = dataRow["P_LibelleEntete1"] == DBNull.Value ? (string)null : (string)dataRow["P_LibelleEntete1"];
            _SageObject.P_LibelleEntete2 = dataRow["P_LibelleEntete2"] == DBNull.Value ? (string)null : (string)dataRow["P_LibelleEntete2"];
            _SageObject.P_LibelleEntete3 = dataRow["P_LibelleEntete3"] == DBNull.Value ? (string)null : (string)dataRow["P_LibelleEntete3"];
            _SageObject.P_LibelleEntete4 = dataRow["P_LibelleEntete4"] == DBNull.Value ? (string)null : (string)dataRow["P_LibelleEntete4"];
            _SageObject.P_LibelleReference = dataRow["P_LibelleReference"] == DBNull.Value ? (string)null : (string)dataRow["P_LibelleReference"];
            // The last decimal column. It is read like P_MaxEcart, and a DBNull cell gives a null
            // decimal? rather than 0m.
            _SageObject.P_TauxEscompte = dataRow["P_TauxEscompte"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["P_TauxEscompte"];
            _SageObject.P_ExonerationTVA = dataRow["P_ExonerationTVA"] == DBNull.Value ? (string)null : (string)dataRow["P_ExonerationTVA"];
            // This column and AR_RefAcompte below have a different name prefix from the rest. They
            // are still read the same way as every other string column, keyed by their exact
            // names.
            _SageObject.AR_Ref = dataRow["AR_Ref"] == DBNull.Value ? (string)null : (string)dataRow["AR_Ref"];
            _SageObject.P_Calendrier = dataRow["P_Calendrier"] == DBNull.Value ? (short?)null : (short)dataRow["P_Calendrier"];
            _SageObject.P_AlerteNegatif = dataRow["P_AlerteNegatif"] == DBNull.Value ? (short?)null : (short)dataRow["P_AlerteNegatif"];
            _SageObject.AR_RefAcompte = dataRow["AR_RefAcompte"] == DBNull.Value ? (string)null : (string)dataRow["AR_RefAcompte"];
            // The only int column, and the last assignment. Its cell must hold a boxed int, so a
            // smallint-typed column would throw InvalidCastException here, where the short columns
            // above would not.
            _SageObject.EB_No = dataRow["EB_No"] == DBNull.Value ? (int?)null : (int)dataRow["EB_No"];

            // Reached only after all 88 assignments succeed. The flag is cleared after every
            // property is set, so any code that checks IsInitializing sees the object as under
            // construction for the whole mapping.
            _SageObject.IsInitializing = false;
            // Returns a new object on every call. Nothing is cached, so two calls with the same
            // row give two separate instances.
            return _SageObject;
        }

        /// <summary>
        /// Builds a parameter for a single column of one entity. The column is chosen by name, and
        /// the value is read from the matching property of item. Each of the 88 cases pairs a
        /// property with the SQL type that matches its CLR type: short with SmallInt, string with
        /// VarChar, decimal with Decimal, DateTime with DateTime and int with Int. A name that
        /// matches no case returns null instead of a parameter, so a caller that passes an unknown
        /// column gets null and not an exception.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_PARAMETRECIAL item)
        {
            // Created before the switch so the name can be set once for every case. In the default
            // case this object is simply dropped.
            SqlParameter _Parameter = new SqlParameter();
            // The name is built from fieldName after it passes through
            // StringTool.RemoveDiacritics, with an @ prefix added. The switch below still matches
            // on the original fieldName, so the name used for matching and the SQL parameter name
            // come from the same input but are handled separately. Example: "P_ChpAnal" is matched
            // as is, and the parameter name is "@" followed by the RemoveDiacritics result.
            _Parameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));

            // C# switches on strings by exact, case-sensitive comparison. Because of that,
            // "p_chpanal" or a name with extra spaces falls to the default case and returns null.
            switch (fieldName)
            {
                // Each case sets the SQL type first and the value second, and then breaks to the
                // shared return at the end of the method.
                case "P_ChpAnal":
                    // SmallInt covers -32768 to 32767, the same range as short. Any value the
                    // property can hold therefore fits the parameter type without conversion.
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    // Pattern used in every case. Comparing a nullable property with null checks
                    // whether it has a value. A null becomes DBNull.Value, which SqlParameter
                    // sends as SQL NULL. Any other value is stored boxed. Example: P_ChpAnal = 5
                    // gives Value 5 (a boxed short), and P_ChpAnal = null gives Value
                    // DBNull.Value.
                    if (item.P_ChpAnal == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_ChpAnal;
                    // Every case ends in break rather than return, so all matched names reach the
                    // same final return _Parameter.
                    break;
                case "P_ChpAnalDoc":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_ChpAnalDoc == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_ChpAnalDoc;
                    break;
                case "P_Conversion":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Conversion == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Conversion;
                    break;
                case "P_Indispo":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Indispo == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Indispo;
                    break;
                case "P_Echeances":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Echeances == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Echeances;
                    break;
                case "P_StockSaisie":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_StockSaisie == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_StockSaisie;
                    break;
                case "P_PeriodEncours":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_PeriodEncours == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_PeriodEncours;
                    break;
                case "P_BaseEncours":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_BaseEncours == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_BaseEncours;
                    break;
                case "P_Contremarque":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Contremarque == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Contremarque;
                    break;
                case "P_ReportAchat":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_ReportAchat == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_ReportAchat;
                    break;
                case "P_Analytique":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Analytique == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Analytique;
                    break;
                case "P_Devise":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Devise == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Devise;
                    break;
                case "P_TransfertDevise":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_TransfertDevise == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_TransfertDevise;
                    break;
                // String columns use SqlDbType.VarChar, the non-Unicode SQL string type, in every
                // string case of this switch. The size is not set here.
                case "P_Journal01":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_Journal01 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Journal01;
                    break;
                case "P_Journal02":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_Journal02 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Journal02;
                    break;
                case "P_Journal03":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_Journal03 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Journal03;
                    break;
                case "P_Journal04":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_Journal04 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Journal04;
                    break;
                case "P_Journal05":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_Journal05 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Journal05;
                    break;
                case "P_Journal06":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_Journal06 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Journal06;
                    break;
                // The P_Piece cases send SmallInt, matching the short type they are read with. The
                // P_Journal cases above send VarChar, so each family keeps its type on both read
                // and write.
                case "P_Piece01":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Piece01 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Piece01;
                    break;
                case "P_Piece02":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Piece02 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Piece02;
                    break;
                case "P_Piece03":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Piece03 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Piece03;
                    break;
                case "P_Piece04":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Piece04 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Piece04;
                    break;
                case "P_Libelle01":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_Libelle01 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Libelle01;
                    break;
                case "P_Libelle02":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_Libelle02 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Libelle02;
                    break;
                case "P_Libelle03":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_Libelle03 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Libelle03;
                    break;
                case "P_Libelle04":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_Libelle04 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Libelle04;
                    break;
                // Same null-to-DBNull pattern for a short column. A stored zero stays 0 and is
                // only replaced by DBNull.Value when the property itself is null.
                case "P_LigneNeg":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_LigneNeg == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_LigneNeg;
                    break;
                case "P_Quantite":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Quantite == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Quantite;
                    break;
                case "P_InfoLibre":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_InfoLibre == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_InfoLibre;
                    break;
                case "P_Seuil":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Seuil == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Seuil;
                    break;
                case "P_Appel":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Appel == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Appel;
                    break;
                case "P_Arrondi":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Arrondi == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Arrondi;
                    break;
                case "P_TransfertCaisse":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_TransfertCaisse == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_TransfertCaisse;
                    break;
                case "P_JournalCaisse":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_JournalCaisse == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_JournalCaisse;
                    break;
                case "P_PieceEcrReg":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_PieceEcrReg == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_PieceEcrReg;
                    break;
                case "P_RefEcrReg":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_RefEcrReg == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_RefEcrReg;
                    break;
                case "P_MvtCaisse":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_MvtCaisse == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_MvtCaisse;
                    break;
                case "P_JournEcartRegl":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_JournEcartRegl == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_JournEcartRegl;
                    break;
                case "P_DebitRegl":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_DebitRegl == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_DebitRegl;
                    break;
                case "P_CreditRegl":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_CreditRegl == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_CreditRegl;
                    break;
                // Decimal columns get SqlDbType.Decimal, and precision and scale are not set here.
                // Example: item.P_MaxEcart = 12.5m gives a parameter built from "P_MaxEcart", with
                // type Decimal and Value 12.5.
                case "P_MaxEcart":
                    _Parameter.SqlDbType = SqlDbType.Decimal;

                    if (item.P_MaxEcart == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_MaxEcart;
                    break;
                case "P_CptaCaisse":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_CptaCaisse == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_CptaCaisse;
                    break;
                case "P_DebitCaisse":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_DebitCaisse == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_DebitCaisse;
                    break;
                case "P_CreditCaisse":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_CreditCaisse == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_CreditCaisse;
                    break;
                case "P_JournEcartConv":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_JournEcartConv == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_JournEcartConv;
                    break;
                // Same handling as P_MaxEcart, one of the three decimal cases, all of them typed
                // Decimal.
                case "P_MaxEcartConv":
                    _Parameter.SqlDbType = SqlDbType.Decimal;

                    if (item.P_MaxEcartConv == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_MaxEcartConv;
                    break;
                case "P_UniciteLot":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_UniciteLot == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_UniciteLot;
                    break;
                case "P_UniteTemps":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_UniteTemps == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_UniteTemps;
                    break;
                case "P_TransfertIFRS":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_TransfertIFRS == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_TransfertIFRS;
                    break;
                // The columns ending in Eng are sent as SmallInt, exactly like the columns without
                // the suffix, so both groups keep the same type they are read with.
                case "P_ConversionEng":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_ConversionEng == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_ConversionEng;
                    break;
                case "P_AnalytiqueEng":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_AnalytiqueEng == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_AnalytiqueEng;
                    break;
                case "P_DeviseEng":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_DeviseEng == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_DeviseEng;
                    break;
                case "P_TransfertDeviseEng":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_TransfertDeviseEng == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_TransfertDeviseEng;
                    break;
                case "P_LigneNegEng":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_LigneNegEng == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_LigneNegEng;
                    break;
                case "P_QuantiteEng":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_QuantiteEng == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_QuantiteEng;
                    break;
                case "P_InfoLibreEng":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_InfoLibreEng == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_InfoLibreEng;
                    break;
                case "P_TransfertIFRSEng":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_TransfertIFRSEng == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_TransfertIFRSEng;
                    break;
                // The numbered P_ValSerie cases are separate entries with identical handling. Each
                // reads only its own property, so a wrong property name in one case would send
                // another column's value under this name.
                case "P_ValSerie01":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_ValSerie01 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_ValSerie01;
                    break;
                case "P_ValSerie02":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_ValSerie02 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_ValSerie02;
                    break;
                // The only DateTime case. SqlDbType.DateTime has a narrower range than
                // System.DateTime, so a default DateTime value assigned to P_ExercicePrevision
                // falls outside it, while a null property becomes SQL NULL.
                case "P_ExercicePrevision":
                    _Parameter.SqlDbType = SqlDbType.DateTime;

                    if (item.P_ExercicePrevision == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_ExercicePrevision;
                    break;
                case "P_PeriodicitePrevision":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_PeriodicitePrevision == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_PeriodicitePrevision;
                    break;
                case "P_InterditSommeil":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_InterditSommeil == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_InterditSommeil;
                    break;
                case "P_GestionMulti":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_GestionMulti == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_GestionMulti;
                    break;
                case "P_Priorite":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Priorite == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Priorite;
                    break;
                case "P_GestionControle":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_GestionControle == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_GestionControle;
                    break;
                case "P_ReportInfos":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_ReportInfos == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_ReportInfos;
                    break;
                case "P_ReportPrixRev":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_ReportPrixRev == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_ReportPrixRev;
                    break;
                case "P_ComptaRegl":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_ComptaRegl == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_ComptaRegl;
                    break;
                case "P_BaseCalculMarge":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_BaseCalculMarge == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_BaseCalculMarge;
                    break;
                case "P_GestionPlanning":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_GestionPlanning == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_GestionPlanning;
                    break;
                case "P_EvtPlanning":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_EvtPlanning == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_EvtPlanning;
                    break;
                case "P_RefStructuree":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_RefStructuree == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_RefStructuree;
                    break;
                case "P_LibellePoidsNet":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_LibellePoidsNet == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_LibellePoidsNet;
                    break;
                case "P_LibellePoidsBrut":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_LibellePoidsBrut == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_LibellePoidsBrut;
                    break;
                case "P_LibelleCondi":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_LibelleCondi == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_LibelleCondi;
                    break;
                case "P_LibelleEntete1":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_LibelleEntete1 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_LibelleEntete1;
                    break;
                case "P_LibelleEntete2":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_LibelleEntete2 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_LibelleEntete2;
                    break;
                case "P_LibelleEntete3":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_LibelleEntete3 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_LibelleEntete3;
                    break;
                case "P_LibelleEntete4":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_LibelleEntete4 == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_LibelleEntete4;
                    break;
                case "P_LibelleReference":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_LibelleReference == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_LibelleReference;
                    break;
                // Decimal case for P_TauxEscompte, matching how the column is unboxed in
                // GetObjectFromDataRow.
                case "P_TauxEscompte":
                    _Parameter.SqlDbType = SqlDbType.Decimal;

                    if (item.P_TauxEscompte == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_TauxEscompte;
                    break;
                case "P_ExonerationTVA":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.P_ExonerationTVA == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_ExonerationTVA;
                    break;
                // The case labels for the two columns with a different prefix match their exact
                // names. They are sent as VarChar like every other string column.
                case "AR_Ref":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.AR_Ref == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.AR_Ref;
                    break;
                case "P_Calendrier":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_Calendrier == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_Calendrier;
                    break;
                case "P_AlerteNegatif":
                    _Parameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.P_AlerteNegatif == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.P_AlerteNegatif;
                    break;
                // Same VarChar handling as AR_Ref. A null property becomes DBNull.Value, while an
                // empty string is sent as it is.
                case "AR_RefAcompte":
                    _Parameter.SqlDbType = SqlDbType.VarChar;

                    if (item.AR_RefAcompte == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.AR_RefAcompte;
                    break;
                // The only Int case, matching the int unboxing of EB_No in GetObjectFromDataRow.
                // It is the only column that uses a 32-bit type on both sides.
                case "EB_No":
                    _Parameter.SqlDbType = SqlDbType.Int;

                    if (item.EB_No == null)
                        _Parameter.Value = DBNull.Value;
                    else
                        _Parameter.Value = item.EB_No;
                    break;
                // A name that matches no column returns null instead of throwing, and the
                // SqlParameter created above is dropped. Callers must check for null before adding
                // the result to a command.
                default:
                    return null;
            }
            // Reached only through a matched case. In that case the parameter always has its name,
            // SqlDbType and Value set, and Value is DBNull.Value when the property is null.
            return _Parameter;
        }
    }
}
