/*
 * Converts rows of the P_PARAMETRECIAL table into P_PARAMETRECIAL objects and converts single
 * properties of such an object back into typed SqlParameter instances, on top of the
 * SageRepositoryV1 base class. Reading and writing use the same column list in the same order, and
 * pair the types the same way: short with SmallInt, string with VarChar, decimal with Decimal and
 * DateTime with DateTime. Because of that pairing, a value read by GetObjectFromDataRow can be
 * sent back through GetSqlParameter with its type unchanged. Database NULL becomes a C# null on
 * the way in and DBNull.Value on the way out. The class keeps no fields, and the context goes
 * straight to the base constructor.
 */
namespace Veldevo.SageFramework.Dal._100C_V7.Repository {
    using Dto;
    using System.Data;
    using System.Data.SqlClient;
    using Common;

    /// <summary>
    /// Being internal, this repository can only be created from inside its own assembly. It
    /// overrides three members of SageRepositoryV1 for the P_PARAMETRECIAL type and declares no
    /// fields, so any state it relies on comes from the base class.
    /// </summary>
    internal class P_PARAMETRECIALRepository : SageRepositoryV1<P_PARAMETRECIAL> {
        /// <summary>
        /// The context is handed to the base constructor untouched. This class neither stores nor
        /// checks it, so the base constructor alone decides what happens with a null context.
        /// </summary>
        public P_PARAMETRECIALRepository(Interface.ISageContext context): base(context) {
        }
        
        /// <summary>
        /// Gives the base class the table name as a fixed literal. Nothing here checks it against
        /// the database, so it has to name the table that holds the columns read and written below.
        /// </summary>
        public override string GetTableName()
        {
            return "P_PARAMETRECIAL";
        }

        /// <summary>
        /// Builds one object from one row by copying each column into the property of the same
        /// name. The row must contain every listed column, because the DataRow string indexer
        /// throws ArgumentException for an unknown column. Each non-NULL cell must already be boxed
        /// as exactly the CLR type named in its cast, because unboxing does not convert: an int in
        /// a short column throws InvalidCastException. Example: with P_ChpAnal NULL and P_Seuil
        /// holding (short)5, the result has P_ChpAnal null and P_Seuil 5.
        /// </summary>
        public override P_PARAMETRECIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set inside the object initializer, so it is already true before
            // the first column is copied. It stays true for every property assignment below and is
            // cleared only after the last one.
            var item = new P_PARAMETRECIAL {IsInitializing = true};
            // The cell is compared by reference with the DBNull.Value singleton, which is how
            // ADO.NET marks a SQL NULL in a DataRow. The (short?)null cast gives both branches of
            // the conditional the common type short?, into which the unboxed short converts
            // implicitly.
            item.P_ChpAnal = dataRow["P_ChpAnal"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ChpAnal"];
            item.P_ChpAnalDoc = dataRow["P_ChpAnalDoc"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ChpAnalDoc"];
            item.P_Conversion = dataRow["P_Conversion"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Conversion"];
            item.P_Indispo = dataRow["P_Indispo"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Indispo"];
            item.P_Echeances = dataRow["P_Echeances"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Echeances"];
            item.P_StockSaisie = dataRow["P_StockSaisie"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_StockSaisie"];
            item.P_PeriodEncours = dataRow["P_PeriodEncours"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_PeriodEncours"];
            item.P_BaseEncours = dataRow["P_BaseEncours"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_BaseEncours"];
            item.P_Contremarque = dataRow["P_Contremarque"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Contremarque"];
            item.P_ReportAchat = dataRow["P_ReportAchat"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ReportAchat"];
            item.P_Analytique = dataRow["P_Analytique"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Analytique"];
            item.P_Devise = dataRow["P_Devise"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Devise"];
            item.P_TransfertDevise = dataRow["P_TransfertDevise"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_TransfertDevise"];
            // String columns follow the same pattern. The (string) cast throws
            // InvalidCastException if the cell holds anything other than a string. An empty string
            // stays an empty string and does not become null.
            item.P_Journal01 = dataRow["P_Journal01"] == System.DBNull.Value ? (string)null : (string)dataRow["P_Journal01"];
            item.P_Journal02 = dataRow["P_Journal02"] == System.DBNull.Value ? (string)null : (string)dataRow["P_Journal02"];
            item.P_Journal03 = dataRow["P_Journal03"] == System.DBNull.Value ? (string)null : (string)dataRow["P_Journal03"];
            item.P_Journal04 = dataRow["P_Journal04"] == System.DBNull.Value ? (string)null : (string)dataRow["P_Journal04"];
            item.P_Journal05 = dataRow["P_Journal05"] == System.DBNull.Value ? (string)null : (string)dataRow["P_Journal05"];
            item.P_Journal06 = dataRow["P_Journal06"] == System.DBNull.Value ? (string)null : (string)dataRow["P_Journal06"];
            // These columns go back to Int16. SqlClient returns a SQL smallint column as Int16,
            // which is what this unboxing expects; if the column arrives as Int32, the cast throws
            // instead of narrowing the value.
            item.P_Piece01 = dataRow["P_Piece01"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Piece01"];
            item.P_Piece02 = dataRow["P_Piece02"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Piece02"];
            item.P_Piece03 = dataRow["P_Piece03"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Piece03"];
            item.P_Piece04 = dataRow["P_Piece04"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Piece04"];
            // Each of these four text columns is copied on its own. A NULL in one leaves the
            // others unaffected, and any mix of null and non-null values is possible on the
            // object.
            item.P_Libelle01 = dataRow["P_Libelle01"] == System.DBNull.Value ? (string)null : (string)dataRow["P_Libelle01"];
            item.P_Libelle02 = dataRow["P_Libelle02"] == System.DBNull.Value ? (string)null : (string)dataRow["P_Libelle02"];
            item.P_Libelle03 = dataRow["P_Libelle03"] == System.DBNull.Value ? (string)null : (string)dataRow["P_Libelle03"];
            item.P_Libelle04 = dataRow["P_Libelle04"] == System.DBNull.Value ? (string)null : (string)dataRow["P_Libelle04"];
            // The run of short columns up to P_TransfertCaisse uses one pattern per column. A new
            // column of this kind needs both a line here and a matching case in GetSqlParameter.
            item.P_LigneNeg = dataRow["P_LigneNeg"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_LigneNeg"];
            item.P_Quantite = dataRow["P_Quantite"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Quantite"];
            item.P_InfoLibre = dataRow["P_InfoLibre"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_InfoLibre"];
            item.P_Seuil = dataRow["P_Seuil"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Seuil"];
            item.P_Appel = dataRow["P_Appel"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Appel"];
            item.P_Arrondi = dataRow["P_Arrondi"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Arrondi"];
            item.P_TransfertCaisse = dataRow["P_TransfertCaisse"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_TransfertCaisse"];
            // Reads a text value between short values; its case in GetSqlParameter sends it back
            // as VarChar.
            item.P_JournalCaisse = dataRow["P_JournalCaisse"] == System.DBNull.Value ? (string)null : (string)dataRow["P_JournalCaisse"];
            item.P_PieceEcrReg = dataRow["P_PieceEcrReg"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_PieceEcrReg"];
            item.P_RefEcrReg = dataRow["P_RefEcrReg"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_RefEcrReg"];
            item.P_MvtCaisse = dataRow["P_MvtCaisse"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_MvtCaisse"];
            // These three string columns are read independently; nothing here ties their values to
            // each other or to the decimal that follows.
            item.P_JournEcartRegl = dataRow["P_JournEcartRegl"] == System.DBNull.Value ? (string)null : (string)dataRow["P_JournEcartRegl"];
            item.P_DebitRegl = dataRow["P_DebitRegl"] == System.DBNull.Value ? (string)null : (string)dataRow["P_DebitRegl"];
            item.P_CreditRegl = dataRow["P_CreditRegl"] == System.DBNull.Value ? (string)null : (string)dataRow["P_CreditRegl"];
            // SqlClient returns SQL decimal, numeric and money columns as System.Decimal, which
            // this unboxing requires. A column delivered as Double would throw
            // InvalidCastException here.
            item.P_MaxEcart = dataRow["P_MaxEcart"] == System.DBNull.Value ? (decimal?)null : (decimal)dataRow["P_MaxEcart"];
            item.P_CptaCaisse = dataRow["P_CptaCaisse"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_CptaCaisse"];
            item.P_DebitCaisse = dataRow["P_DebitCaisse"] == System.DBNull.Value ? (string)null : (string)dataRow["P_DebitCaisse"];
            item.P_CreditCaisse = dataRow["P_CreditCaisse"] == System.DBNull.Value ? (string)null : (string)dataRow["P_CreditCaisse"];
            item.P_JournEcartConv = dataRow["P_JournEcartConv"] == System.DBNull.Value ? (string)null : (string)dataRow["P_JournEcartConv"];
            // Read the same way as P_MaxEcart; GetSqlParameter sends both back as
            // SqlDbType.Decimal.
            item.P_MaxEcartConv = dataRow["P_MaxEcartConv"] == System.DBNull.Value ? (decimal?)null : (decimal)dataRow["P_MaxEcartConv"];
            item.P_UniciteLot = dataRow["P_UniciteLot"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_UniciteLot"];
            item.P_UniteTemps = dataRow["P_UniteTemps"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_UniteTemps"];
            // From here the ...Eng columns repeat earlier names such as P_Conversion, P_Analytique
            // and P_Devise with a suffix, but they are separate columns. Each is read on its own,
            // so a NULL in one leaves its counterpart without the suffix untouched.
            item.P_TransfertIFRS = dataRow["P_TransfertIFRS"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_TransfertIFRS"];
            item.P_ConversionEng = dataRow["P_ConversionEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ConversionEng"];
            item.P_AnalytiqueEng = dataRow["P_AnalytiqueEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_AnalytiqueEng"];
            item.P_DeviseEng = dataRow["P_DeviseEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_DeviseEng"];
            item.P_TransfertDeviseEng = dataRow["P_TransfertDeviseEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_TransfertDeviseEng"];
            item.P_LigneNegEng = dataRow["P_LigneNegEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_LigneNegEng"];
            item.P_QuantiteEng = dataRow["P_QuantiteEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_QuantiteEng"];
            item.P_InfoLibreEng = dataRow["P_InfoLibreEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_InfoLibreEng"];
            item.P_TransfertIFRSEng = dataRow["P_TransfertIFRSEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_TransfertIFRSEng"];
            // Two numbered short columns read with the usual NULL check; each has its own case in
            // GetSqlParameter.
            item.P_ValSerie01 = dataRow["P_ValSerie01"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ValSerie01"];
            item.P_ValSerie02 = dataRow["P_ValSerie02"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ValSerie02"];
            // This is the only DateTime column. A NULL gives a null DateTime? rather than
            // DateTime.MinValue, so code reading the property must handle null instead of testing
            // for a sentinel date.
            item.P_ExercicePrevision = dataRow["P_ExercicePrevision"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime)dataRow["P_ExercicePrevision"];
            item.P_PeriodicitePrevision = dataRow["P_PeriodicitePrevision"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_PeriodicitePrevision"];
            // The short columns from here through P_RefStructuree use the same pattern. Their
            // order matches the order of the cases in GetSqlParameter, which helps when checking
            // that the two stay in step.
            item.P_InterditSommeil = dataRow["P_InterditSommeil"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_InterditSommeil"];
            item.P_GestionMulti = dataRow["P_GestionMulti"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_GestionMulti"];
            item.P_Priorite = dataRow["P_Priorite"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Priorite"];
            item.P_GestionControle = dataRow["P_GestionControle"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_GestionControle"];
            item.P_ReportInfos = dataRow["P_ReportInfos"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ReportInfos"];
            item.P_ReportPrixRev = dataRow["P_ReportPrixRev"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ReportPrixRev"];
            item.P_ComptaRegl = dataRow["P_ComptaRegl"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ComptaRegl"];
            item.P_BaseCalculMarge = dataRow["P_BaseCalculMarge"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_BaseCalculMarge"];
            item.P_GestionPlanning = dataRow["P_GestionPlanning"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_GestionPlanning"];
            item.P_EvtPlanning = dataRow["P_EvtPlanning"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_EvtPlanning"];
            item.P_RefStructuree = dataRow["P_RefStructuree"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_RefStructuree"];
            // This group of text columns runs through P_LibelleReference. Each maps to a VarChar
            // case when written back.
            item.P_LibellePoidsNet = dataRow["P_LibellePoidsNet"] == System.DBNull.Value ? (string)null : (string)dataRow["P_LibellePoidsNet"];
            item.P_LibellePoidsBrut = dataRow["P_LibellePoidsBrut"] == System.DBNull.Value ? (string)null : (string)dataRow["P_LibellePoidsBrut"];
            item.P_LibelleCondi = dataRow["P_LibelleCondi"] == System.DBNull.Value ? (string)null : (string)dataRow["P_LibelleCondi"];
            item.P_LibelleEntete1 = dataRow["P_LibelleEntete1"] == System.DBNull.Value ? (string)null : (string)dataRow["P_LibelleEntete1"];
            item.P_LibelleEntete2 = dataRow["P_LibelleEntete2"] == System.DBNull.Value ? (string)null : (string)dataRow["P_LibelleEntete2"];
            item.P_LibelleEntete3 = dataRow["P_LibelleEntete3"] == System.DBNull.Value ? (string)null : (string)dataRow["P_LibelleEntete3"];
            item.P_LibelleEntete4 = dataRow["P_LibelleEntete4"] == System.DBNull.Value ? (string)null : (string)dataRow["P_LibelleEntete4"];
            item.P_LibelleReference = dataRow["P_LibelleReference"] == System.DBNull.Value ? (string)null : (string)dataRow["P_LibelleReference"];
            // A second decimal column is read after the text block. A NULL gives a null decimal?
            // rather than zero, so a missing value and a zero value stay distinct.
            item.P_TauxEscompte = dataRow["P_TauxEscompte"] == System.DBNull.Value ? (decimal?)null : (decimal)dataRow["P_TauxEscompte"];
            item.P_ExonerationTVA = dataRow["P_ExonerationTVA"] == System.DBNull.Value ? (string)null : (string)dataRow["P_ExonerationTVA"];
            // AR_Ref is the only column read here without the P_ prefix. The same exact spelling
            // is used as its case label in GetSqlParameter.
            item.AR_Ref = dataRow["AR_Ref"] == System.DBNull.Value ? (string)null : (string)dataRow["AR_Ref"];
            // The last column copied. Any column added after it must come before the flag is
            // cleared, so that it is also assigned while IsInitializing is true.
            item.P_Calendrier = dataRow["P_Calendrier"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Calendrier"];
            // Clearing the flag is the last step before returning. If any earlier line throws,
            // this step is skipped and the partly filled object never reaches the caller.
            item.IsInitializing = false;

            // Each call creates a new object, so two calls on the same row return two distinct
            // instances.
            return item;
        }

        /// <summary>
        /// Builds a single parameter for the property named by fieldName, taking its value from
        /// item. The match on fieldName is an exact, case-sensitive string comparison; any name not
        /// listed returns null instead of a parameter. item is only read inside a matching case. So
        /// a null item throws NullReferenceException for a known field name but gives null for an
        /// unknown one.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_PARAMETRECIAL item)
        {
            // The parameter is created before the switch so that its name is set once for all
            // cases. On the default path it is simply dropped.
            var retParameter = new SqlParameter();
            // The name is '@' followed by whatever TextHelper.RemoveDiacritics returns for
            // fieldName. The switch below still matches on the unaltered fieldName. Command text
            // that refers to this parameter has to use the transformed name, not necessarily the
            // raw field name.
            retParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Every case sets the SQL type first and then the value. The type is set explicitly
            // because DBNull.Value carries no type information; without it, a NULL parameter would
            // keep SqlParameter's default type instead of the column's type.
            switch(fieldName) {
                // Example: when P_ChpAnal holds 3, the result has type SmallInt and Value 3, boxed
                // as Int16 because boxing a non-null short? boxes the inner short. When P_ChpAnal
                // is null, the result has type SmallInt and Value DBNull.Value.
                case "P_ChpAnal":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    // A null property is replaced by DBNull.Value, which is ADO.NET's marker for
                    // SQL NULL. SqlClient does not treat a plain C# null in Value as a SQL NULL.
                    if (item.P_ChpAnal == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_ChpAnal;
                    // C# forbids falling through from one case to the next. Each handled case
                    // therefore ends with break and reaches the shared return at the end.
                    break;
                case "P_ChpAnalDoc":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ChpAnalDoc == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_ChpAnalDoc;
                    break;
                // P_Conversion and P_ConversionEng each have their own case. Changing one column's
                // type means editing both its read in GetObjectFromDataRow and its case here, and
                // the Eng twin does not follow automatically.
                case "P_Conversion":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Conversion == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Conversion;
                    break;
                case "P_Indispo":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Indispo == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Indispo;
                    break;
                case "P_Echeances":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Echeances == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Echeances;
                    break;
                case "P_StockSaisie":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_StockSaisie == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_StockSaisie;
                    break;
                // The string in each case label must equal the column name used in
                // GetObjectFromDataRow. A label that differs sends that field to the default path,
                // which returns null.
                case "P_PeriodEncours":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PeriodEncours == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_PeriodEncours;
                    break;
                case "P_BaseEncours":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_BaseEncours == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_BaseEncours;
                    break;
                case "P_Contremarque":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Contremarque == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Contremarque;
                    break;
                case "P_ReportAchat":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportAchat == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_ReportAchat;
                    break;
                case "P_Analytique":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Analytique == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Analytique;
                    break;
                case "P_Devise":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Devise == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Devise;
                    break;
                case "P_TransfertDevise":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertDevise == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_TransfertDevise;
                    break;
                // This is the first text case. Text fields use the same null test as the short
                // fields; only the SqlDbType differs.
                case "P_Journal01":
                    // VarChar marks the value as non-Unicode text, matching a varchar column. No
                    // Size is set here, so SqlClient infers the size from the string it is given.
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    // Only a null string becomes DBNull.Value. An empty string is not null, so it
                    // is sent as an empty string and stored as such, not as SQL NULL.
                    if (item.P_Journal01 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Journal01;
                    break;
                case "P_Journal02":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal02 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Journal02;
                    break;
                case "P_Journal03":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal03 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Journal03;
                    break;
                case "P_Journal04":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal04 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Journal04;
                    break;
                case "P_Journal05":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal05 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Journal05;
                    break;
                case "P_Journal06":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal06 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Journal06;
                    break;
                // The cases go back to SmallInt. A boxed Int16 always fits smallint, because a
                // short cannot leave the range -32768 to 32767.
                case "P_Piece01":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece01 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Piece01;
                    break;
                case "P_Piece02":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece02 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Piece02;
                    break;
                case "P_Piece03":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece03 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Piece03;
                    break;
                case "P_Piece04":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece04 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Piece04;
                    break;
                // The four text cases here are built one at a time. Asking for one of them never
                // reads the other three properties.
                case "P_Libelle01":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle01 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Libelle01;
                    break;
                case "P_Libelle02":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle02 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Libelle02;
                    break;
                case "P_Libelle03":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle03 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Libelle03;
                    break;
                case "P_Libelle04":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle04 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Libelle04;
                    break;
                case "P_LigneNeg":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LigneNeg == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_LigneNeg;
                    break;
                case "P_Quantite":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Quantite == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Quantite;
                    break;
                case "P_InfoLibre":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InfoLibre == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_InfoLibre;
                    break;
                case "P_Seuil":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Seuil == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Seuil;
                    break;
                case "P_Appel":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Appel == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Appel;
                    break;
                case "P_Arrondi":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Arrondi == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Arrondi;
                    break;
                // The type of each case comes from the CLR type of its property: short? gives
                // SmallInt, as here, string gives VarChar, decimal? gives Decimal and DateTime?
                // gives DateTime.
                case "P_TransfertCaisse":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertCaisse == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_TransfertCaisse;
                    break;
                case "P_JournalCaisse":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournalCaisse == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_JournalCaisse;
                    break;
                case "P_PieceEcrReg":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PieceEcrReg == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_PieceEcrReg;
                    break;
                case "P_RefEcrReg":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_RefEcrReg == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_RefEcrReg;
                    break;
                case "P_MvtCaisse":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_MvtCaisse == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_MvtCaisse;
                    break;
                // These three text fields are sent as independent parameters. A caller that wants
                // all three must call this method once per name.
                case "P_JournEcartRegl":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartRegl == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_JournEcartRegl;
                    break;
                case "P_DebitRegl":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitRegl == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_DebitRegl;
                    break;
                case "P_CreditRegl":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditRegl == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_CreditRegl;
                    break;
                // A non-null decimal? boxes as System.Decimal, which matches SqlDbType.Decimal.
                // This pairs with the decimal unboxing of the same column in GetObjectFromDataRow.
                case "P_MaxEcart":
                    retParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.P_MaxEcart == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_MaxEcart;
                    break;
                case "P_CptaCaisse":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_CptaCaisse == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_CptaCaisse;
                    break;
                case "P_DebitCaisse":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitCaisse == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_DebitCaisse;
                    break;
                case "P_CreditCaisse":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditCaisse == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_CreditCaisse;
                    break;
                case "P_JournEcartConv":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartConv == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_JournEcartConv;
                    break;
                // This case has the same shape as P_MaxEcart. A null value still becomes a typed
                // Decimal parameter holding DBNull.Value, not an untyped NULL.
                case "P_MaxEcartConv":
                    retParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.P_MaxEcartConv == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_MaxEcartConv;
                    break;
                case "P_UniciteLot":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_UniciteLot == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_UniciteLot;
                    break;
                case "P_UniteTemps":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_UniteTemps == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_UniteTemps;
                    break;
                case "P_TransfertIFRS":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertIFRS == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_TransfertIFRS;
                    break;
                // The ...Eng cases are separate labels from the cases without the suffix. A
                // request for "P_Conversion" never returns the value of P_ConversionEng, or the
                // other way round.
                case "P_ConversionEng":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ConversionEng == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_ConversionEng;
                    break;
                case "P_AnalytiqueEng":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_AnalytiqueEng == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_AnalytiqueEng;
                    break;
                case "P_DeviseEng":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_DeviseEng == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_DeviseEng;
                    break;
                case "P_TransfertDeviseEng":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertDeviseEng == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_TransfertDeviseEng;
                    break;
                case "P_LigneNegEng":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LigneNegEng == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_LigneNegEng;
                    break;
                case "P_QuantiteEng":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_QuantiteEng == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_QuantiteEng;
                    break;
                case "P_InfoLibreEng":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InfoLibreEng == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_InfoLibreEng;
                    break;
                case "P_TransfertIFRSEng":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertIFRSEng == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_TransfertIFRSEng;
                    break;
                // Each numbered field has its own label. A number outside the listed ones, such as
                // a third one, reaches the default path and returns null.
                case "P_ValSerie01":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ValSerie01 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_ValSerie01;
                    break;
                case "P_ValSerie02":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ValSerie02 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_ValSerie02;
                    break;
                // This is the only DateTime case.
                case "P_ExercicePrevision":
                    // .NET DateTime covers a wider range than the SQL datetime type, so only
                    // values inside the SQL range can be written. A value that
                    // GetObjectFromDataRow read from such a column is already inside that range.
                    retParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.P_ExercicePrevision == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_ExercicePrevision;
                    break;
                case "P_PeriodicitePrevision":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PeriodicitePrevision == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_PeriodicitePrevision;
                    break;
                case "P_InterditSommeil":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InterditSommeil == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_InterditSommeil;
                    break;
                case "P_GestionMulti":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionMulti == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_GestionMulti;
                    break;
                // Every one of these short cases builds a SmallInt parameter in the same way. Each
                // label appears once in the switch, as C# requires for string case labels.
                case "P_Priorite":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Priorite == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Priorite;
                    break;
                case "P_GestionControle":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionControle == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_GestionControle;
                    break;
                case "P_ReportInfos":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportInfos == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_ReportInfos;
                    break;
                case "P_ReportPrixRev":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportPrixRev == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_ReportPrixRev;
                    break;
                case "P_ComptaRegl":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ComptaRegl == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_ComptaRegl;
                    break;
                case "P_BaseCalculMarge":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_BaseCalculMarge == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_BaseCalculMarge;
                    break;
                case "P_GestionPlanning":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionPlanning == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_GestionPlanning;
                    break;
                case "P_EvtPlanning":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_EvtPlanning == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_EvtPlanning;
                    break;
                case "P_RefStructuree":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_RefStructuree == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_RefStructuree;
                    break;
                // The text fields from here through P_LibelleReference are sent as VarChar,
                // mirroring the string reads of the same columns.
                case "P_LibellePoidsNet":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsNet == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_LibellePoidsNet;
                    break;
                case "P_LibellePoidsBrut":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsBrut == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_LibellePoidsBrut;
                    break;
                case "P_LibelleCondi":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleCondi == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_LibelleCondi;
                    break;
                case "P_LibelleEntete1":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete1 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_LibelleEntete1;
                    break;
                case "P_LibelleEntete2":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete2 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_LibelleEntete2;
                    break;
                case "P_LibelleEntete3":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete3 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_LibelleEntete3;
                    break;
                case "P_LibelleEntete4":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete4 == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_LibelleEntete4;
                    break;
                case "P_LibelleReference":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleReference == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_LibelleReference;
                    break;
                // The second Decimal case. A null becomes DBNull.Value, so a missing value is
                // written as SQL NULL rather than as zero.
                case "P_TauxEscompte":
                    retParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.P_TauxEscompte == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_TauxEscompte;
                    break;
                case "P_ExonerationTVA":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_ExonerationTVA == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_ExonerationTVA;
                    break;
                // This label has no P_ prefix, so fieldName must be exactly "AR_Ref". A value such
                // as "P_AR_Ref" or "ar_ref" takes the default path.
                case "AR_Ref":
                    retParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.AR_Ref;
                    break;
                // This is the last handled case. A new column needs a case before the default
                // label, with the same type pairing as its read in GetObjectFromDataRow.
                case "P_Calendrier":
                    retParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Calendrier == null)
                        retParameter.Value = System.DBNull.Value;
                    else
                        retParameter.Value = item.P_Calendrier;
                    break;

            // Any name not listed ends up here, including a spelling with different case or a
            // column from another table. The parameter built above is thrown away and null is
            // returned, so callers have to test for null before adding the result to a command.
            default:
                return null;
            }
            // Only a matched case reaches this return. A non-null result therefore always has
            // ParameterName, SqlDbType and Value set, with Value being either the property value
            // or DBNull.Value.
            return retParameter;
        }
    }
}
