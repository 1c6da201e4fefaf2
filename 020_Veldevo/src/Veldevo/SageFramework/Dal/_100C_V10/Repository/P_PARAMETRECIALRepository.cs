/*
 * Converts one row of the P_PARAMETRECIAL table into a Dto.P_PARAMETRECIAL object and turns single
 * properties of that object back into SQL parameters. GetObjectFromDataRow reads 91 columns by
 * name and converts DBNull cells to null. GetSqlParameter does the reverse for one property at a
 * time: it finds the property by name and builds a typed SqlParameter that carries DBNull when the
 * property is null. GetTableName gives the base repository the table name. The two methods list
 * the same columns in the same order with matching types, so adding, removing or retyping a column
 * means changing both.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V10.Repository
{
    /// <summary>
    /// Everything specific to this table is supplied by overriding three members of
    /// SageRepositoryV1 for Dto.P_PARAMETRECIAL. The class has no fields of its own, and none of
    /// its methods opens a connection or runs a command.
    /// </summary>
    internal class P_PARAMETRECIALRepository : SageRepositoryV1<Dto.P_PARAMETRECIAL>
    {
        #region Constructors

        /// <summary>
        /// The context goes to the base constructor unchanged. This constructor adds no checks and
        /// no state.
        /// </summary>
        public P_PARAMETRECIALRepository(ISageContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the same constant on every call, whichever context or instance is used.
        /// </summary>
        public override string GetTableName()
        {
            // The name is a bare table name with no schema prefix and no bracket quoting. If the
            // table is renamed, this literal has to change.
            return "P_PARAMETRECIAL";
        }

        /// <summary>
        /// Builds a fresh object from a single row. Each column is read by its name, tested against
        /// DBNull.Value, and then either unboxed to the nullable type of the matching property or
        /// left as null. For example, a P_Devise cell holding the boxed short 2 gives P_Devise = 2,
        /// and a DBNull cell gives null. The row must contain every column named here, because the
        /// DataRow string indexer throws ArgumentException for an unknown column.
        /// </summary>
        public override Dto.P_PARAMETRECIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is set in the object initializer, before any property is assigned, so every
            // assignment below runs while IsInitializing is true. If any line throws, the
            // exception leaves the method and the half-filled object is never returned.
            Dto.P_PARAMETRECIAL parametreCial = new Dto.P_PARAMETRECIAL { IsInitializing = true };
            // Every line follows this pattern. The indexer is called twice, once for the test and
            // once for the cast. The != between two object operands compares references, which
            // works because DBNull has a single instance, DBNull.Value.
            parametreCial.P_ChpAnal = (dataRow["P_ChpAnal"] != DBNull.Value ? (Int16?)dataRow["P_ChpAnal"] : null);
            // A non-null cell must already be a boxed short. Unboxing a boxed int or a boxed long
            // to Int16? throws InvalidCastException, because the ternary casts and does not
            // convert.
            parametreCial.P_ChpAnalDoc = (dataRow["P_ChpAnalDoc"] != DBNull.Value ? (Int16?)dataRow["P_ChpAnalDoc"] : null);
            // A tinyint column reaches ADO.NET as System.Byte, so the Int16? cast would throw for
            // it as well. Each cast has to match the CLR type of its column exactly.
            parametreCial.P_Conversion = (dataRow["P_Conversion"] != DBNull.Value ? (Int16?)dataRow["P_Conversion"] : null);
            parametreCial.P_Indispo = (dataRow["P_Indispo"] != DBNull.Value ? (Int16?)dataRow["P_Indispo"] : null);
            parametreCial.P_Echeances = (dataRow["P_Echeances"] != DBNull.Value ? (Int16?)dataRow["P_Echeances"] : null);
            parametreCial.P_StockSaisie = (dataRow["P_StockSaisie"] != DBNull.Value ? (Int16?)dataRow["P_StockSaisie"] : null);
            // The assignments do not depend on each other, so their order has no effect on the
            // result. The order is kept the same as in the switch of GetSqlParameter so the two
            // lists are easy to compare.
            parametreCial.P_PeriodEncours = (dataRow["P_PeriodEncours"] != DBNull.Value ? (Int16?)dataRow["P_PeriodEncours"] : null);
            parametreCial.P_BaseEncours = (dataRow["P_BaseEncours"] != DBNull.Value ? (Int16?)dataRow["P_BaseEncours"] : null);
            parametreCial.P_Contremarque = (dataRow["P_Contremarque"] != DBNull.Value ? (Int16?)dataRow["P_Contremarque"] : null);
            // An Int16 column can hold a negative value or zero. Both are copied as read, and only
            // DBNull becomes null.
            parametreCial.P_ReportAchat = (dataRow["P_ReportAchat"] != DBNull.Value ? (Int16?)dataRow["P_ReportAchat"] : null);
            parametreCial.P_Analytique = (dataRow["P_Analytique"] != DBNull.Value ? (Int16?)dataRow["P_Analytique"] : null);
            parametreCial.P_Devise = (dataRow["P_Devise"] != DBNull.Value ? (Int16?)dataRow["P_Devise"] : null);
            parametreCial.P_TransfertDevise = (dataRow["P_TransfertDevise"] != DBNull.Value ? (Int16?)dataRow["P_TransfertDevise"] : null);
            // For string columns the cast is a reference cast on the cell. An empty string stays
            // an empty string and only DBNull becomes null, so an empty value and a missing value
            // stay distinct.
            parametreCial.P_Journal01 = (dataRow["P_Journal01"] != DBNull.Value ? (String)dataRow["P_Journal01"] : null);
            // Strings are copied as they are, with no trimming or padding. Any trailing spaces in
            // the cell also end up in the property.
            parametreCial.P_Journal02 = (dataRow["P_Journal02"] != DBNull.Value ? (String)dataRow["P_Journal02"] : null);
            parametreCial.P_Journal03 = (dataRow["P_Journal03"] != DBNull.Value ? (String)dataRow["P_Journal03"] : null);
            parametreCial.P_Journal04 = (dataRow["P_Journal04"] != DBNull.Value ? (String)dataRow["P_Journal04"] : null);
            parametreCial.P_Journal05 = (dataRow["P_Journal05"] != DBNull.Value ? (String)dataRow["P_Journal05"] : null);
            parametreCial.P_Journal06 = (dataRow["P_Journal06"] != DBNull.Value ? (String)dataRow["P_Journal06"] : null);
            // The numbered groups Journal01 to Journal06, Piece01 to Piece04 and Libelle01 to
            // Libelle04 are read one column per property, with no loop. Adding another member to a
            // group needs a new line here and a new case in GetSqlParameter.
            parametreCial.P_Piece01 = (dataRow["P_Piece01"] != DBNull.Value ? (Int16?)dataRow["P_Piece01"] : null);
            parametreCial.P_Piece02 = (dataRow["P_Piece02"] != DBNull.Value ? (Int16?)dataRow["P_Piece02"] : null);
            parametreCial.P_Piece03 = (dataRow["P_Piece03"] != DBNull.Value ? (Int16?)dataRow["P_Piece03"] : null);
            parametreCial.P_Piece04 = (dataRow["P_Piece04"] != DBNull.Value ? (Int16?)dataRow["P_Piece04"] : null);
            // The Libelle group is read with String casts, while the Piece group just above uses
            // Int16? casts. Each line takes its type from its own column, not from its neighbours.
            parametreCial.P_Libelle01 = (dataRow["P_Libelle01"] != DBNull.Value ? (String)dataRow["P_Libelle01"] : null);
            parametreCial.P_Libelle02 = (dataRow["P_Libelle02"] != DBNull.Value ? (String)dataRow["P_Libelle02"] : null);
            parametreCial.P_Libelle03 = (dataRow["P_Libelle03"] != DBNull.Value ? (String)dataRow["P_Libelle03"] : null);
            parametreCial.P_Libelle04 = (dataRow["P_Libelle04"] != DBNull.Value ? (String)dataRow["P_Libelle04"] : null);
            // No range or value check is applied to any column in this method. Whatever the row
            // holds is placed in the object unchanged.
            parametreCial.P_LigneNeg = (dataRow["P_LigneNeg"] != DBNull.Value ? (Int16?)dataRow["P_LigneNeg"] : null);
            parametreCial.P_Quantite = (dataRow["P_Quantite"] != DBNull.Value ? (Int16?)dataRow["P_Quantite"] : null);
            parametreCial.P_InfoLibre = (dataRow["P_InfoLibre"] != DBNull.Value ? (Int16?)dataRow["P_InfoLibre"] : null);
            parametreCial.P_Seuil = (dataRow["P_Seuil"] != DBNull.Value ? (Int16?)dataRow["P_Seuil"] : null);
            parametreCial.P_Appel = (dataRow["P_Appel"] != DBNull.Value ? (Int16?)dataRow["P_Appel"] : null);
            parametreCial.P_Arrondi = (dataRow["P_Arrondi"] != DBNull.Value ? (Int16?)dataRow["P_Arrondi"] : null);
            parametreCial.P_TransfertCaisse = (dataRow["P_TransfertCaisse"] != DBNull.Value ? (Int16?)dataRow["P_TransfertCaisse"] : null);
            // This is a string column placed among Int16 columns. Copying the pattern from a
            // neighbouring line without changing the cast would throw InvalidCastException as soon
            // as a non-null value is read.
            parametreCial.P_JournalCaisse = (dataRow["P_JournalCaisse"] != DBNull.Value ? (String)dataRow["P_JournalCaisse"] : null);
            parametreCial.P_PieceEcrReg = (dataRow["P_PieceEcrReg"] != DBNull.Value ? (Int16?)dataRow["P_PieceEcrReg"] : null);
            parametreCial.P_RefEcrReg = (dataRow["P_RefEcrReg"] != DBNull.Value ? (Int16?)dataRow["P_RefEcrReg"] : null);
            parametreCial.P_MvtCaisse = (dataRow["P_MvtCaisse"] != DBNull.Value ? (Int16?)dataRow["P_MvtCaisse"] : null);
            // These three string columns are read the same way as the others: a null cell gives
            // null, and any other cell gives its string as is.
            parametreCial.P_JournEcartRegl = (dataRow["P_JournEcartRegl"] != DBNull.Value ? (String)dataRow["P_JournEcartRegl"] : null);
            parametreCial.P_DebitRegl = (dataRow["P_DebitRegl"] != DBNull.Value ? (String)dataRow["P_DebitRegl"] : null);
            parametreCial.P_CreditRegl = (dataRow["P_CreditRegl"] != DBNull.Value ? (String)dataRow["P_CreditRegl"] : null);
            // Decimal columns are unboxed as decimal. SqlClient returns SQL decimal, numeric and
            // money values as System.Decimal, but a float column arrives as double and would throw
            // at this cast.
            parametreCial.P_MaxEcart = (dataRow["P_MaxEcart"] != DBNull.Value ? (Decimal?)dataRow["P_MaxEcart"] : null);
            parametreCial.P_CptaCaisse = (dataRow["P_CptaCaisse"] != DBNull.Value ? (Int16?)dataRow["P_CptaCaisse"] : null);
            parametreCial.P_DebitCaisse = (dataRow["P_DebitCaisse"] != DBNull.Value ? (String)dataRow["P_DebitCaisse"] : null);
            parametreCial.P_CreditCaisse = (dataRow["P_CreditCaisse"] != DBNull.Value ? (String)dataRow["P_CreditCaisse"] : null);
            parametreCial.P_JournEcartConv = (dataRow["P_JournEcartConv"] != DBNull.Value ? (String)dataRow["P_JournEcartConv"] : null);
            // This second decimal column follows the same rule as P_MaxEcart. Its nullable Decimal
            // cast has to agree with the SqlDbType.Decimal case in GetSqlParameter.
            parametreCial.P_MaxEcartConv = (dataRow["P_MaxEcartConv"] != DBNull.Value ? (Decimal?)dataRow["P_MaxEcartConv"] : null);
            parametreCial.P_UniciteLot = (dataRow["P_UniciteLot"] != DBNull.Value ? (Int16?)dataRow["P_UniciteLot"] : null);
            parametreCial.P_UniteTemps = (dataRow["P_UniteTemps"] != DBNull.Value ? (Int16?)dataRow["P_UniteTemps"] : null);
            parametreCial.P_TransfertIFRS = (dataRow["P_TransfertIFRS"] != DBNull.Value ? (Int16?)dataRow["P_TransfertIFRS"] : null);
            // Each column ending in Eng is a separate column read into its own property. Nothing
            // here copies or derives one of these from the column without the suffix.
            parametreCial.P_ConversionEng = (dataRow["P_ConversionEng"] != DBNull.Value ? (Int16?)dataRow["P_ConversionEng"] : null);
            parametreCial.P_AnalytiqueEng = (dataRow["P_AnalytiqueEng"] != DBNull.Value ? (Int16?)dataRow["P_AnalytiqueEng"] : null);
            parametreCial.P_DeviseEng = (dataRow["P_DeviseEng"] != DBNull.Value ? (Int16?)dataRow["P_DeviseEng"] : null);
            parametreCial.P_TransfertDeviseEng = (dataRow["P_TransfertDeviseEng"] != DBNull.Value ? (Int16?)dataRow["P_TransfertDeviseEng"] : null);
            parametreCial.P_LigneNegEng = (dataRow["P_LigneNegEng"] != DBNull.Value ? (Int16?)dataRow["P_LigneNegEng"] : null);
            parametreCial.P_QuantiteEng = (dataRow["P_QuantiteEng"] != DBNull.Value ? (Int16?)dataRow["P_QuantiteEng"] : null);
            parametreCial.P_InfoLibreEng = (dataRow["P_InfoLibreEng"] != DBNull.Value ? (Int16?)dataRow["P_InfoLibreEng"] : null);
            parametreCial.P_TransfertIFRSEng = (dataRow["P_TransfertIFRSEng"] != DBNull.Value ? (Int16?)dataRow["P_TransfertIFRSEng"] : null);
            // The two ValSerie columns are read as a numbered pair of Int16? values, like the
            // Piece group.
            parametreCial.P_ValSerie01 = (dataRow["P_ValSerie01"] != DBNull.Value ? (Int16?)dataRow["P_ValSerie01"] : null);
            parametreCial.P_ValSerie02 = (dataRow["P_ValSerie02"] != DBNull.Value ? (Int16?)dataRow["P_ValSerie02"] : null);
            // This is the only DateTime column. The cell must hold a System.DateTime, and a DBNull
            // cell gives null, not DateTime.MinValue.
            parametreCial.P_ExercicePrevision = (dataRow["P_ExercicePrevision"] != DBNull.Value ? (DateTime?)dataRow["P_ExercicePrevision"] : null);
            parametreCial.P_PeriodicitePrevision = (dataRow["P_PeriodicitePrevision"] != DBNull.Value ? (Int16?)dataRow["P_PeriodicitePrevision"] : null);
            parametreCial.P_InterditSommeil = (dataRow["P_InterditSommeil"] != DBNull.Value ? (Int16?)dataRow["P_InterditSommeil"] : null);
            parametreCial.P_GestionMulti = (dataRow["P_GestionMulti"] != DBNull.Value ? (Int16?)dataRow["P_GestionMulti"] : null);
            // A cell holding 0 gives 0, not null. Only a database NULL produces a null property.
            parametreCial.P_Priorite = (dataRow["P_Priorite"] != DBNull.Value ? (Int16?)dataRow["P_Priorite"] : null);
            parametreCial.P_GestionControle = (dataRow["P_GestionControle"] != DBNull.Value ? (Int16?)dataRow["P_GestionControle"] : null);
            parametreCial.P_ReportInfos = (dataRow["P_ReportInfos"] != DBNull.Value ? (Int16?)dataRow["P_ReportInfos"] : null);
            parametreCial.P_ReportPrixRev = (dataRow["P_ReportPrixRev"] != DBNull.Value ? (Int16?)dataRow["P_ReportPrixRev"] : null);
            parametreCial.P_ComptaRegl = (dataRow["P_ComptaRegl"] != DBNull.Value ? (Int16?)dataRow["P_ComptaRegl"] : null);
            parametreCial.P_BaseCalculMarge = (dataRow["P_BaseCalculMarge"] != DBNull.Value ? (Int16?)dataRow["P_BaseCalculMarge"] : null);
            parametreCial.P_GestionPlanning = (dataRow["P_GestionPlanning"] != DBNull.Value ? (Int16?)dataRow["P_GestionPlanning"] : null);
            parametreCial.P_EvtPlanning = (dataRow["P_EvtPlanning"] != DBNull.Value ? (Int16?)dataRow["P_EvtPlanning"] : null);
            parametreCial.P_RefStructuree = (dataRow["P_RefStructuree"] != DBNull.Value ? (Int16?)dataRow["P_RefStructuree"] : null);
            // The Libelle columns here and below are free-standing string columns, each assigned
            // independently.
            parametreCial.P_LibellePoidsNet = (dataRow["P_LibellePoidsNet"] != DBNull.Value ? (String)dataRow["P_LibellePoidsNet"] : null);
            parametreCial.P_LibellePoidsBrut = (dataRow["P_LibellePoidsBrut"] != DBNull.Value ? (String)dataRow["P_LibellePoidsBrut"] : null);
            parametreCial.P_LibelleCondi = (dataRow["P_LibelleCondi"] != DBNull.Value ? (String)dataRow["P_LibelleCondi"] : null);
            parametreCial.P_LibelleEntete1 = (dataRow["P_LibelleEntete1"] != DBNull.Value ? (String)dataRow["P_LibelleEntete1"] : null);
            parametreCial.P_LibelleEntete2 = (dataRow["P_LibelleEntete2"] != DBNull.Value ? (String)dataRow["P_LibelleEntete2"] : null);
            parametreCial.P_LibelleEntete3 = (dataRow["P_LibelleEntete3"] != DBNull.Value ? (String)dataRow["P_LibelleEntete3"] : null);
            parametreCial.P_LibelleEntete4 = (dataRow["P_LibelleEntete4"] != DBNull.Value ? (String)dataRow["P_LibelleEntete4"] : null);
            parametreCial.P_LibelleReference = (dataRow["P_LibelleReference"] != DBNull.Value ? (String)dataRow["P_LibelleReference"] : null);
            // This is the third decimal column. The same unboxing rule applies: the cell must hold
            // a System.Decimal.
            parametreCial.P_TauxEscompte = (dataRow["P_TauxEscompte"] != DBNull.Value ? (Decimal?)dataRow["P_TauxEscompte"] : null);
            // This is a string column even though it sits next to the decimal columns. It is cast
            // with String and written back as VarChar.
            parametreCial.P_ExonerationTVA = (dataRow["P_ExonerationTVA"] != DBNull.Value ? (String)dataRow["P_ExonerationTVA"] : null);
            // AR_Ref and AR_RefAcompte do not start with P_ but are read like the other string
            // columns. Both are also handled in GetSqlParameter.
            parametreCial.AR_Ref = (dataRow["AR_Ref"] != DBNull.Value ? (String)dataRow["AR_Ref"] : null);
            parametreCial.P_Calendrier = (dataRow["P_Calendrier"] != DBNull.Value ? (Int16?)dataRow["P_Calendrier"] : null);
            parametreCial.P_AlerteNegatif = (dataRow["P_AlerteNegatif"] != DBNull.Value ? (Int16?)dataRow["P_AlerteNegatif"] : null);
            parametreCial.AR_RefAcompte = (dataRow["AR_RefAcompte"] != DBNull.Value ? (String)dataRow["AR_RefAcompte"] : null);
            // EB_No is the only Int32 column. Casting it as Int16? would throw, so the reader and
            // the SqlDbType.Int case in GetSqlParameter both use 32 bits, and they have to change
            // together.
            parametreCial.EB_No = (dataRow["EB_No"] != DBNull.Value ? (Int32?)dataRow["EB_No"] : null);
            // The last three columns follow the Int16? pattern. With them the list reaches 91
            // columns, matched one for one by the switch cases below.
            parametreCial.P_LogoFacturX = (dataRow["P_LogoFacturX"] != DBNull.Value ? (Int16?)dataRow["P_LogoFacturX"] : null);
            parametreCial.P_EmplLogoFacturX = (dataRow["P_EmplLogoFacturX"] != DBNull.Value ? (Int16?)dataRow["P_EmplLogoFacturX"] : null);
            parametreCial.P_FormatFacture = (dataRow["P_FormatFacture"] != DBNull.Value ? (Int16?)dataRow["P_FormatFacture"] : null);
            // Clearing the flag is the last step before returning. The caller therefore gets an
            // object whose IsInitializing is false, and any assignment made after this point runs
            // with the flag off.
            parametreCial.IsInitializing = false;
            return parametreCial;
        }

        /// <summary>
        /// Builds a single parameter for the property named by fieldName, reading its value from
        /// item. Each case sets SqlDbType to the column's SQL type and Value to the property, or to
        /// DBNull.Value when the property is null. item must not be null for any listed name,
        /// because every case reads one of its properties. A name with no case returns null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.P_PARAMETRECIAL item)
        {
            // The parameter is created before the switch. For an unknown name it is built and then
            // thrown away when the default branch returns null.
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is "@" followed by TextHelper.RemoveDiacritics applied to
            // fieldName, while the switch below matches the unchanged fieldName. Any SQL text that
            // uses this parameter has to refer to it by this transformed name, or SqlClient will
            // not bind it.
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // A switch on a string uses ordinal equality, so matching is exact. No trimming or
            // case folding is done, which means "p_chpanal" or "P_ChpAnal " fall through to
            // default.
            switch (fieldName)
            {
                // Each case sets the type before the value. The explicit type matters most for
                // nulls, because DBNull.Value carries no type that SqlClient could infer, so
                // without it the parameter would keep its default type.
                case "P_ChpAnal":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // Null is replaced with DBNull.Value because SqlClient treats a parameter
                    // whose Value is null as not supplied. For example, P_ChpAnal = 5 boxes to a
                    // short and is sent as smallint 5, and P_ChpAnal = null is sent as SQL NULL.
                    if (item.P_ChpAnal == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ChpAnal;
                    break;
                case "P_ChpAnalDoc":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ChpAnalDoc == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ChpAnalDoc;
                    break;
                // Each case reads only its own property, so the other properties of item do not
                // affect the parameter built here.
                case "P_Conversion":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Conversion == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Conversion;
                    break;
                case "P_Indispo":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Indispo == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Indispo;
                    break;
                case "P_Echeances":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Echeances == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Echeances;
                    break;
                // Every Int16 property is sent as SmallInt. Any short value fits smallint's range
                // of -32768 to 32767, so these cases never overflow.
                case "P_StockSaisie":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_StockSaisie == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_StockSaisie;
                    break;
                case "P_PeriodEncours":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PeriodEncours == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_PeriodEncours;
                    break;
                case "P_BaseEncours":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_BaseEncours == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_BaseEncours;
                    break;
                case "P_Contremarque":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Contremarque == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Contremarque;
                    break;
                case "P_ReportAchat":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportAchat == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ReportAchat;
                    break;
                case "P_Analytique":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Analytique == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Analytique;
                    break;
                case "P_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Devise == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Devise;
                    break;
                case "P_TransfertDevise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertDevise == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TransfertDevise;
                    break;
                // String properties are sent as VarChar, which is a non-Unicode SQL type. No Size
                // is set, so SqlClient takes the size from the length of the value. A null string
                // becomes DBNull, while an empty string is sent as an empty varchar, not NULL.
                case "P_Journal01":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal01 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal01;
                    break;
                case "P_Journal02":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal02 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal02;
                    break;
                case "P_Journal03":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal03 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal03;
                    break;
                case "P_Journal04":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal04 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal04;
                    break;
                case "P_Journal05":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal05 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal05;
                    break;
                case "P_Journal06":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal06 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal06;
                    break;
                // The Piece cases return to SmallInt after the VarChar Journal cases. The type in
                // each case has to follow its own column, as in the reader.
                case "P_Piece01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece01 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Piece01;
                    break;
                case "P_Piece02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece02 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Piece02;
                    break;
                case "P_Piece03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece03 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Piece03;
                    break;
                case "P_Piece04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece04 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Piece04;
                    break;
                // The four numbered Libelle cases are VarChar, matching the String casts used for
                // the same columns in GetObjectFromDataRow.
                case "P_Libelle01":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle01 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Libelle01;
                    break;
                case "P_Libelle02":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle02 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Libelle02;
                    break;
                case "P_Libelle03":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle03 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Libelle03;
                    break;
                case "P_Libelle04":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle04 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Libelle04;
                    break;
                case "P_LigneNeg":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LigneNeg == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LigneNeg;
                    break;
                case "P_Quantite":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Quantite == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Quantite;
                    break;
                case "P_InfoLibre":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InfoLibre == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_InfoLibre;
                    break;
                case "P_Seuil":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Seuil == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Seuil;
                    break;
                case "P_Appel":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Appel == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Appel;
                    break;
                case "P_Arrondi":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Arrondi == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Arrondi;
                    break;
                case "P_TransfertCaisse":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertCaisse == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TransfertCaisse;
                    break;
                // This is a VarChar case among SmallInt cases, matching its String cast in the
                // reader.
                case "P_JournalCaisse":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournalCaisse == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_JournalCaisse;
                    break;
                case "P_PieceEcrReg":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PieceEcrReg == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_PieceEcrReg;
                    break;
                case "P_RefEcrReg":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_RefEcrReg == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_RefEcrReg;
                    break;
                case "P_MvtCaisse":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_MvtCaisse == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_MvtCaisse;
                    break;
                // The three string cases here build their parameters exactly like the Journal
                // cases. Only the property being read differs.
                case "P_JournEcartRegl":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartRegl == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_JournEcartRegl;
                    break;
                case "P_DebitRegl":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitRegl == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_DebitRegl;
                    break;
                case "P_CreditRegl":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditRegl == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_CreditRegl;
                    break;
                // SqlDbType.Decimal is used for the decimal properties. Precision and Scale are
                // left unset in this method.
                case "P_MaxEcart":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.P_MaxEcart == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_MaxEcart;
                    break;
                case "P_CptaCaisse":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_CptaCaisse == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_CptaCaisse;
                    break;
                case "P_DebitCaisse":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitCaisse == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_DebitCaisse;
                    break;
                case "P_CreditCaisse":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditCaisse == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_CreditCaisse;
                    break;
                case "P_JournEcartConv":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartConv == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_JournEcartConv;
                    break;
                // This case uses the same Decimal handling as P_MaxEcart, for the second decimal
                // property.
                case "P_MaxEcartConv":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.P_MaxEcartConv == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_MaxEcartConv;
                    break;
                case "P_UniciteLot":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_UniciteLot == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_UniciteLot;
                    break;
                case "P_UniteTemps":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_UniteTemps == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_UniteTemps;
                    break;
                case "P_TransfertIFRS":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertIFRS == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TransfertIFRS;
                    break;
                // The Eng cases each map their own property, as in the reader, with no fallback to
                // the property without the suffix.
                case "P_ConversionEng":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ConversionEng == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ConversionEng;
                    break;
                case "P_AnalytiqueEng":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_AnalytiqueEng == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_AnalytiqueEng;
                    break;
                case "P_DeviseEng":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_DeviseEng == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_DeviseEng;
                    break;
                case "P_TransfertDeviseEng":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertDeviseEng == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TransfertDeviseEng;
                    break;
                case "P_LigneNegEng":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LigneNegEng == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LigneNegEng;
                    break;
                case "P_QuantiteEng":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_QuantiteEng == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_QuantiteEng;
                    break;
                case "P_InfoLibreEng":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InfoLibreEng == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_InfoLibreEng;
                    break;
                case "P_TransfertIFRSEng":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertIFRSEng == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TransfertIFRSEng;
                    break;
                // The ValSerie pair is sent as SmallInt, matching its Int16? reads.
                case "P_ValSerie01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ValSerie01 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ValSerie01;
                    break;
                case "P_ValSerie02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ValSerie02 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ValSerie02;
                    break;
                case "P_ExercicePrevision":
                    // This is the only DateTime case. SqlDbType.DateTime is SQL datetime, not
                    // datetime2, so a value outside datetime's range fails when SqlClient converts
                    // the parameter, not in this method.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.P_ExercicePrevision == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ExercicePrevision;
                    break;
                case "P_PeriodicitePrevision":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PeriodicitePrevision == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_PeriodicitePrevision;
                    break;
                case "P_InterditSommeil":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InterditSommeil == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_InterditSommeil;
                    break;
                case "P_GestionMulti":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionMulti == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_GestionMulti;
                    break;
                case "P_Priorite":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Priorite == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Priorite;
                    break;
                case "P_GestionControle":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionControle == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_GestionControle;
                    break;
                case "P_ReportInfos":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportInfos == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ReportInfos;
                    break;
                case "P_ReportPrixRev":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportPrixRev == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ReportPrixRev;
                    break;
                case "P_ComptaRegl":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ComptaRegl == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ComptaRegl;
                    break;
                case "P_BaseCalculMarge":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_BaseCalculMarge == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_BaseCalculMarge;
                    break;
                case "P_GestionPlanning":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionPlanning == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_GestionPlanning;
                    break;
                case "P_EvtPlanning":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_EvtPlanning == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_EvtPlanning;
                    break;
                case "P_RefStructuree":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_RefStructuree == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_RefStructuree;
                    break;
                // These label cases, down to P_LibelleReference, are all VarChar and follow the
                // same null-to-DBNull rule.
                case "P_LibellePoidsNet":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsNet == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibellePoidsNet;
                    break;
                case "P_LibellePoidsBrut":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsBrut == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibellePoidsBrut;
                    break;
                case "P_LibelleCondi":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleCondi == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleCondi;
                    break;
                case "P_LibelleEntete1":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleEntete1;
                    break;
                case "P_LibelleEntete2":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleEntete2;
                    break;
                case "P_LibelleEntete3":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleEntete3;
                    break;
                case "P_LibelleEntete4":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete4 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleEntete4;
                    break;
                case "P_LibelleReference":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleReference == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleReference;
                    break;
                // This decimal case uses the same SqlDbType.Decimal setup as the other two decimal
                // properties.
                case "P_TauxEscompte":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.P_TauxEscompte == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TauxEscompte;
                    break;
                // This is VarChar even though it follows a Decimal case, matching the String cast
                // used in the reader.
                case "P_ExonerationTVA":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_ExonerationTVA == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ExonerationTVA;
                    break;
                // AR_Ref and AR_RefAcompte are matched by their exact names, without the P_
                // prefix.
                case "AR_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AR_Ref;
                    break;
                case "P_Calendrier":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Calendrier == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Calendrier;
                    break;
                case "P_AlerteNegatif":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_AlerteNegatif == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_AlerteNegatif;
                    break;
                case "AR_RefAcompte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_RefAcompte == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AR_RefAcompte;
                    break;
                // Int matches the Int32? read of EB_No. The type in this case and the cast in
                // GetObjectFromDataRow have to change together.
                case "EB_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.EB_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EB_No;
                    break;
                // The last three cases follow the SmallInt pattern. This makes 91 cases, one for
                // each column read in GetObjectFromDataRow.
                case "P_LogoFacturX":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LogoFacturX == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LogoFacturX;
                    break;
                case "P_EmplLogoFacturX":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_EmplLogoFacturX == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_EmplLogoFacturX;
                    break;
                case "P_FormatFacture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_FormatFacture == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.P_FormatFacture;
                    break;
                // Names not listed above return null instead of throwing. Callers need to check
                // for null before adding the result to a command's parameters.
                default:
                    return null;
            }
            // This line is reached only after a matched case, so the returned parameter always has
            // its name, its type and a value, which may be DBNull.Value.
            return sqlParameter;
        }

        #endregion
    }
}
