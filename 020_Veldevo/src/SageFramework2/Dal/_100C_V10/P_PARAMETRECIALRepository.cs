/*
 * Turns rows of the P_PARAMETRECIAL table into P_PARAMETRECIAL entities, and turns entity
 * properties back into typed SQL parameters, as a specialization of SageRepository. GetTableName
 * supplies the table name. GetObjectFromDataRow builds one entity from one DataRow.
 * GetSqlParameter builds one SqlParameter for one named column of an entity. The two mapping
 * methods cover the same 91 columns in the same order with matching types, so adding, renaming or
 * removing a column means changing the entity, the reader line and the switch case together. A
 * database NULL becomes a C# null on the way in, and a C# null becomes DBNull.Value on the way
 * out.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// P_PARAMETRECIAL Repository
    /// </summary>
    internal class P_PARAMETRECIALRepository : SageRepository<P_PARAMETRECIAL>
    {
        #region Constructor
        /// <summary>
        /// The repository holds no state of its own. The ISageContext goes straight to
        /// SageRepository, and each override below works only on its arguments.
        /// </summary>
        public P_PARAMETRECIALRepository(ISageContext context) : base(context)
        {

        }
        #endregion
        #region Methods

        /// <summary>
        /// The literal is returned as is, with no schema prefix or brackets, so it must match the
        /// SQL table name exactly.
        /// </summary>
        protected override string GetTableName()
        {
            return "P_PARAMETRECIAL";
        }
        /// <summary>
        /// Builds one entity from one row by reading 91 columns by name in a fixed order. For each
        /// column the boxed cell is compared with DBNull.Value, which is a singleton, so reference
        /// equality is enough. A NULL cell gives null, and any other cell is unboxed with an
        /// explicit cast to the property's nullable type. The row must contain every listed column,
        /// because the DataRow string indexer throws ArgumentException for an unknown name. A
        /// failure at any column aborts the whole method, and no entity is returned.
        /// </summary>
        protected override P_PARAMETRECIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set in the object initializer, so it is already true before the
            // first property is assigned below. It stays true across every column assignment until
            // the flag is lowered at the end.
            var currentInstance = new P_PARAMETRECIAL() { IsInitializing = true };

            // Unboxing to Int16? succeeds only when the cell holds a boxed Int16, which is what
            // SqlClient produces for a smallint column. A boxed Int32 or Byte in the same cell
            // raises InvalidCastException instead of being converted. Example: a cell holding
            // (short)2 gives P_ChpAnal = 2, and a NULL cell gives null.
            currentInstance.P_ChpAnal = dataRow["P_ChpAnal"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_ChpAnal"];
            // Each line reads the cell twice, once for the DBNull test and once for the cast, and
            // both reads look the column up by name. Renaming a column therefore means editing
            // both occurrences on the line.
            currentInstance.P_ChpAnalDoc = dataRow["P_ChpAnalDoc"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_ChpAnalDoc"];
            currentInstance.P_Conversion = dataRow["P_Conversion"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Conversion"];
            currentInstance.P_Indispo = dataRow["P_Indispo"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Indispo"];
            currentInstance.P_Echeances = dataRow["P_Echeances"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Echeances"];
            currentInstance.P_StockSaisie = dataRow["P_StockSaisie"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_StockSaisie"];
            currentInstance.P_PeriodEncours = dataRow["P_PeriodEncours"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_PeriodEncours"];
            currentInstance.P_BaseEncours = dataRow["P_BaseEncours"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_BaseEncours"];
            currentInstance.P_Contremarque = dataRow["P_Contremarque"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Contremarque"];
            currentInstance.P_ReportAchat = dataRow["P_ReportAchat"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_ReportAchat"];
            currentInstance.P_Analytique = dataRow["P_Analytique"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Analytique"];
            currentInstance.P_Devise = dataRow["P_Devise"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Devise"];
            currentInstance.P_TransfertDevise = dataRow["P_TransfertDevise"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_TransfertDevise"];
            // The cast to System.String is a reference conversion. It keeps whatever text the
            // provider returns and throws only if the cell holds something other than a string, so
            // only a database NULL becomes null here.
            currentInstance.P_Journal01 = dataRow["P_Journal01"] == System.DBNull.Value ? null : (System.String)dataRow["P_Journal01"];
            currentInstance.P_Journal02 = dataRow["P_Journal02"] == System.DBNull.Value ? null : (System.String)dataRow["P_Journal02"];
            currentInstance.P_Journal03 = dataRow["P_Journal03"] == System.DBNull.Value ? null : (System.String)dataRow["P_Journal03"];
            currentInstance.P_Journal04 = dataRow["P_Journal04"] == System.DBNull.Value ? null : (System.String)dataRow["P_Journal04"];
            currentInstance.P_Journal05 = dataRow["P_Journal05"] == System.DBNull.Value ? null : (System.String)dataRow["P_Journal05"];
            currentInstance.P_Journal06 = dataRow["P_Journal06"] == System.DBNull.Value ? null : (System.String)dataRow["P_Journal06"];
            // P_Piece01 to P_Piece04 sit between the string runs but are read as Int16?. Their
            // casts must stay Int16? to match the SmallInt cases in GetSqlParameter, so a value
            // such as 7 that is written out reads back as 7.
            currentInstance.P_Piece01 = dataRow["P_Piece01"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Piece01"];
            currentInstance.P_Piece02 = dataRow["P_Piece02"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Piece02"];
            currentInstance.P_Piece03 = dataRow["P_Piece03"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Piece03"];
            currentInstance.P_Piece04 = dataRow["P_Piece04"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Piece04"];
            currentInstance.P_Libelle01 = dataRow["P_Libelle01"] == System.DBNull.Value ? null : (System.String)dataRow["P_Libelle01"];
            currentInstance.P_Libelle02 = dataRow["P_Libelle02"] == System.DBNull.Value ? null : (System.String)dataRow["P_Libelle02"];
            currentInstance.P_Libelle03 = dataRow["P_Libelle03"] == System.DBNull.Value ? null : (System.String)dataRow["P_Libelle03"];
            currentInstance.P_Libelle04 = dataRow["P_Libelle04"] == System.DBNull.Value ? null : (System.String)dataRow["P_Libelle04"];
            // The Int16 reads apply no range check. Any smallint value, for example -1 or 300, is
            // copied into the entity exactly as stored.
            currentInstance.P_LigneNeg = dataRow["P_LigneNeg"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_LigneNeg"];
            currentInstance.P_Quantite = dataRow["P_Quantite"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Quantite"];
            currentInstance.P_InfoLibre = dataRow["P_InfoLibre"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_InfoLibre"];
            currentInstance.P_Seuil = dataRow["P_Seuil"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Seuil"];
            currentInstance.P_Appel = dataRow["P_Appel"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Appel"];
            currentInstance.P_Arrondi = dataRow["P_Arrondi"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Arrondi"];
            currentInstance.P_TransfertCaisse = dataRow["P_TransfertCaisse"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_TransfertCaisse"];
            // P_JournalCaisse breaks the Int16 run with a String read. Each line's cast has to
            // follow its own column's SQL type, not the pattern of the lines around it.
            currentInstance.P_JournalCaisse = dataRow["P_JournalCaisse"] == System.DBNull.Value ? null : (System.String)dataRow["P_JournalCaisse"];
            currentInstance.P_PieceEcrReg = dataRow["P_PieceEcrReg"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_PieceEcrReg"];
            currentInstance.P_RefEcrReg = dataRow["P_RefEcrReg"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_RefEcrReg"];
            currentInstance.P_MvtCaisse = dataRow["P_MvtCaisse"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_MvtCaisse"];
            currentInstance.P_JournEcartRegl = dataRow["P_JournEcartRegl"] == System.DBNull.Value ? null : (System.String)dataRow["P_JournEcartRegl"];
            currentInstance.P_DebitRegl = dataRow["P_DebitRegl"] == System.DBNull.Value ? null : (System.String)dataRow["P_DebitRegl"];
            currentInstance.P_CreditRegl = dataRow["P_CreditRegl"] == System.DBNull.Value ? null : (System.String)dataRow["P_CreditRegl"];
            // A Decimal cell unboxes only from a boxed System.Decimal, which SqlClient returns for
            // decimal, numeric and money columns. A float column would arrive as Double and fail
            // this cast.
            currentInstance.P_MaxEcart = dataRow["P_MaxEcart"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["P_MaxEcart"];
            currentInstance.P_CptaCaisse = dataRow["P_CptaCaisse"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_CptaCaisse"];
            currentInstance.P_DebitCaisse = dataRow["P_DebitCaisse"] == System.DBNull.Value ? null : (System.String)dataRow["P_DebitCaisse"];
            currentInstance.P_CreditCaisse = dataRow["P_CreditCaisse"] == System.DBNull.Value ? null : (System.String)dataRow["P_CreditCaisse"];
            currentInstance.P_JournEcartConv = dataRow["P_JournEcartConv"] == System.DBNull.Value ? null : (System.String)dataRow["P_JournEcartConv"];
            currentInstance.P_MaxEcartConv = dataRow["P_MaxEcartConv"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["P_MaxEcartConv"];
            currentInstance.P_UniciteLot = dataRow["P_UniciteLot"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_UniciteLot"];
            currentInstance.P_UniteTemps = dataRow["P_UniteTemps"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_UniteTemps"];
            currentInstance.P_TransfertIFRS = dataRow["P_TransfertIFRS"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_TransfertIFRS"];
            // The Eng columns are read separately from the similarly named columns above. Nothing
            // here copies or derives one from the other, so a NULL in P_DeviseEng stays null even
            // when P_Devise holds a value.
            currentInstance.P_ConversionEng = dataRow["P_ConversionEng"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_ConversionEng"];
            currentInstance.P_AnalytiqueEng = dataRow["P_AnalytiqueEng"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_AnalytiqueEng"];
            currentInstance.P_DeviseEng = dataRow["P_DeviseEng"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_DeviseEng"];
            currentInstance.P_TransfertDeviseEng = dataRow["P_TransfertDeviseEng"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_TransfertDeviseEng"];
            currentInstance.P_LigneNegEng = dataRow["P_LigneNegEng"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_LigneNegEng"];
            currentInstance.P_QuantiteEng = dataRow["P_QuantiteEng"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_QuantiteEng"];
            currentInstance.P_InfoLibreEng = dataRow["P_InfoLibreEng"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_InfoLibreEng"];
            currentInstance.P_TransfertIFRSEng = dataRow["P_TransfertIFRSEng"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_TransfertIFRSEng"];
            currentInstance.P_ValSerie01 = dataRow["P_ValSerie01"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_ValSerie01"];
            currentInstance.P_ValSerie02 = dataRow["P_ValSerie02"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_ValSerie02"];
            // P_ExercicePrevision is the only date column. SqlClient returns datetime,
            // smalldatetime, date and datetime2 cells as a boxed DateTime, so any of those types
            // satisfies this cast, while a datetimeoffset column would not.
            currentInstance.P_ExercicePrevision = dataRow["P_ExercicePrevision"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["P_ExercicePrevision"];
            currentInstance.P_PeriodicitePrevision = dataRow["P_PeriodicitePrevision"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_PeriodicitePrevision"];
            currentInstance.P_InterditSommeil = dataRow["P_InterditSommeil"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_InterditSommeil"];
            currentInstance.P_GestionMulti = dataRow["P_GestionMulti"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_GestionMulti"];
            currentInstance.P_Priorite = dataRow["P_Priorite"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Priorite"];
            currentInstance.P_GestionControle = dataRow["P_GestionControle"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_GestionControle"];
            currentInstance.P_ReportInfos = dataRow["P_ReportInfos"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_ReportInfos"];
            currentInstance.P_ReportPrixRev = dataRow["P_ReportPrixRev"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_ReportPrixRev"];
            currentInstance.P_ComptaRegl = dataRow["P_ComptaRegl"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_ComptaRegl"];
            currentInstance.P_BaseCalculMarge = dataRow["P_BaseCalculMarge"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_BaseCalculMarge"];
            currentInstance.P_GestionPlanning = dataRow["P_GestionPlanning"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_GestionPlanning"];
            currentInstance.P_EvtPlanning = dataRow["P_EvtPlanning"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_EvtPlanning"];
            currentInstance.P_RefStructuree = dataRow["P_RefStructuree"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_RefStructuree"];
            currentInstance.P_LibellePoidsNet = dataRow["P_LibellePoidsNet"] == System.DBNull.Value ? null : (System.String)dataRow["P_LibellePoidsNet"];
            currentInstance.P_LibellePoidsBrut = dataRow["P_LibellePoidsBrut"] == System.DBNull.Value ? null : (System.String)dataRow["P_LibellePoidsBrut"];
            currentInstance.P_LibelleCondi = dataRow["P_LibelleCondi"] == System.DBNull.Value ? null : (System.String)dataRow["P_LibelleCondi"];
            currentInstance.P_LibelleEntete1 = dataRow["P_LibelleEntete1"] == System.DBNull.Value ? null : (System.String)dataRow["P_LibelleEntete1"];
            currentInstance.P_LibelleEntete2 = dataRow["P_LibelleEntete2"] == System.DBNull.Value ? null : (System.String)dataRow["P_LibelleEntete2"];
            currentInstance.P_LibelleEntete3 = dataRow["P_LibelleEntete3"] == System.DBNull.Value ? null : (System.String)dataRow["P_LibelleEntete3"];
            currentInstance.P_LibelleEntete4 = dataRow["P_LibelleEntete4"] == System.DBNull.Value ? null : (System.String)dataRow["P_LibelleEntete4"];
            currentInstance.P_LibelleReference = dataRow["P_LibelleReference"] == System.DBNull.Value ? null : (System.String)dataRow["P_LibelleReference"];
            currentInstance.P_TauxEscompte = dataRow["P_TauxEscompte"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["P_TauxEscompte"];
            currentInstance.P_ExonerationTVA = dataRow["P_ExonerationTVA"] == System.DBNull.Value ? null : (System.String)dataRow["P_ExonerationTVA"];
            // AR_Ref and AR_RefAcompte lack the P_ prefix used by the other columns, but they are
            // read the same way, as nullable strings looked up by their exact column names.
            currentInstance.AR_Ref = dataRow["AR_Ref"] == System.DBNull.Value ? null : (System.String)dataRow["AR_Ref"];
            currentInstance.P_Calendrier = dataRow["P_Calendrier"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_Calendrier"];
            currentInstance.P_AlerteNegatif = dataRow["P_AlerteNegatif"] == System.DBNull.Value ? null : (System.Int16?)dataRow["P_AlerteNegatif"];
            currentInstance.AR_RefAcompte = dataRow["AR_RefAcompte"] == System.DBNull.Value ? null : (System.String)dataRow["AR_RefAcompte"];
            // EB_No is the only Int32 column, so its cell must be a boxed Int32, as a SQL int
            // column gives. The matching parameter case uses SqlDbType.Int.
            currentInstance.EB_No = dataRow["EB_No"] == System.DBNull.Value ? null : (System.Int32?)dataRow["EB_No"];
            // These three lines write the null branch as (System.Int16?)null, whereas the lines
            // above let the cast on the other branch fix the conditional's type. Both forms
            // produce an Int16? and behave identically.
            currentInstance.P_LogoFacturX = dataRow["P_LogoFacturX"] == System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["P_LogoFacturX"];
            currentInstance.P_EmplLogoFacturX = dataRow["P_EmplLogoFacturX"] == System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["P_EmplLogoFacturX"];
            currentInstance.P_FormatFacture = dataRow["P_FormatFacture"] == System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["P_FormatFacture"];

            
            // This line is reached only after all 91 assignments succeed. If any cast above
            // throws, control never gets here and the partly filled instance is dropped, so a
            // caller never receives an object still flagged as initializing.
            currentInstance.IsInitializing = false;
            return currentInstance;
        }

        /// <summary>
        /// Returns one typed parameter for the named column of item, or null when the name is not
        /// one of the 91 handled columns. The switch compares fieldName using ordinal,
        /// case-sensitive string equality, so "p_chpanal" or a name with stray spaces falls to
        /// default. item is dereferenced only inside a matched case, so a null item throws
        /// NullReferenceException for a known field but returns null for an unknown one.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_PARAMETRECIAL item)
        {
            // The parameter is created before the switch and filled in by the matching case. On
            // the default path it is abandoned, because null is returned instead.
            SqlParameter result = new SqlParameter();
            
            // The parameter name comes from fieldName passed through RemoveDiacritics, but the
            // switch below matches the unprocessed fieldName. The case labels must therefore use
            // the exact column spelling, even when the parameter name ends up differing from it.
            result.ParameterName = string.Format("@{0}",fieldName.RemoveDiacritics());
            // Every case follows the same three steps: it sets SqlDbType from the property's CLR
            // type, writes DBNull.Value for a null property, and otherwise writes the property
            // itself. The mapping is Int16 to SmallInt, String to VarChar, Decimal to Decimal,
            // DateTime to DateTime and Int32 to Int, mirroring the casts in GetObjectFromDataRow,
            // so a value written and read back keeps its type.
            switch(fieldName)
            {

                // Writing DBNull.Value instead of leaving Value null matters: SqlClient treats a
                // parameter whose Value is null as not supplied, which makes a command that uses
                // it fail, whereas DBNull.Value sends SQL NULL. Example: P_ChpAnal = null gives
                // Value = DBNull.Value, and P_ChpAnal = 4 gives a boxed Int16 4, because boxing a
                // non-null Int16? boxes the underlying value.
                case "P_ChpAnal":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ChpAnal == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_ChpAnal;
                    break;
                        
                // A SmallInt parameter accepts the full Int16 range, -32768 to 32767, which equals
                // the SQL smallint range, so no Int16 property value can overflow on the way out.
                case "P_ChpAnalDoc":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ChpAnalDoc == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_ChpAnalDoc;
                    break;
                        
                case "P_Conversion":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Conversion == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Conversion;
                    break;
                        
                // The null test on an Int16? is true exactly when HasValue is false. A stored 0 is
                // a real value and is sent as 0, not as NULL.
                case "P_Indispo":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Indispo == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Indispo;
                    break;
                        
                // Example: with item.P_Echeances = 3, this case sets SqlDbType.SmallInt and Value
                // to a boxed Int16 3. If the property were null, Value would be DBNull.Value and
                // the type would still be SmallInt, so the server receives a typed NULL.
                case "P_Echeances":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Echeances == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Echeances;
                    break;
                        
                case "P_StockSaisie":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_StockSaisie == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_StockSaisie;
                    break;
                        
                case "P_PeriodEncours":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PeriodEncours == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_PeriodEncours;
                    break;
                        
                case "P_BaseEncours":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_BaseEncours == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_BaseEncours;
                    break;
                        
                case "P_Contremarque":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Contremarque == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Contremarque;
                    break;
                        
                case "P_ReportAchat":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportAchat == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_ReportAchat;
                    break;
                        
                case "P_Analytique":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Analytique == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Analytique;
                    break;
                        
                case "P_Devise":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Devise == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Devise;
                    break;
                        
                case "P_TransfertDevise":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertDevise == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_TransfertDevise;
                    break;
                        
                // The string cases set VarChar without an explicit Size, so SqlClient infers the
                // size from the string's length when the command runs. The value is sent as the
                // string the entity holds, matching the plain String cast the reader uses for the
                // same column.
                case "P_Journal01":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal01 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Journal01;
                    break;
                        
                // Each Journal case reads only its own property, so P_Journal02 is sent
                // independently of P_Journal01. A null in one slot and text in another is a valid
                // mix, giving NULL and a VarChar value respectively.
                case "P_Journal02":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal02 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Journal02;
                    break;
                        
                case "P_Journal03":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal03 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Journal03;
                    break;
                        
                case "P_Journal04":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal04 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Journal04;
                    break;
                        
                case "P_Journal05":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal05 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Journal05;
                    break;
                        
                case "P_Journal06":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal06 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Journal06;
                    break;
                        
                // Unlike the Journal and Libelle runs around them, the Piece cases are SmallInt.
                // Each case's SqlDbType must match the CLR type of the property on its own line,
                // not that of the neighbouring cases.
                case "P_Piece01":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece01 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Piece01;
                    break;
                        
                case "P_Piece02":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece02 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Piece02;
                    break;
                        
                case "P_Piece03":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece03 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Piece03;
                    break;
                        
                case "P_Piece04":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece04 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Piece04;
                    break;
                        
                case "P_Libelle01":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle01 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Libelle01;
                    break;
                        
                case "P_Libelle02":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle02 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Libelle02;
                    break;
                        
                case "P_Libelle03":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle03 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Libelle03;
                    break;
                        
                case "P_Libelle04":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle04 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Libelle04;
                    break;
                        
                // Negative values pass through unchanged; -2 goes out as smallint -2, because no
                // case here clamps or validates values.
                case "P_LigneNeg":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LigneNeg == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_LigneNeg;
                    break;
                        
                case "P_Quantite":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Quantite == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Quantite;
                    break;
                        
                case "P_InfoLibre":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InfoLibre == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_InfoLibre;
                    break;
                        
                case "P_Seuil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Seuil == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Seuil;
                    break;
                        
                case "P_Appel":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Appel == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Appel;
                    break;
                        
                case "P_Arrondi":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Arrondi == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Arrondi;
                    break;
                        
                case "P_TransfertCaisse":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertCaisse == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_TransfertCaisse;
                    break;
                        
                // P_JournalCaisse is a VarChar case among SmallInt cases. Its type follows the
                // property, which the reader also treats as a String.
                case "P_JournalCaisse":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournalCaisse == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_JournalCaisse;
                    break;
                        
                case "P_PieceEcrReg":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PieceEcrReg == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_PieceEcrReg;
                    break;
                        
                case "P_RefEcrReg":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_RefEcrReg == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_RefEcrReg;
                    break;
                        
                case "P_MvtCaisse":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_MvtCaisse == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_MvtCaisse;
                    break;
                        
                case "P_JournEcartRegl":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartRegl == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_JournEcartRegl;
                    break;
                        
                case "P_DebitRegl":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitRegl == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_DebitRegl;
                    break;
                        
                case "P_CreditRegl":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditRegl == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_CreditRegl;
                    break;
                        
                // Decimal parameters are set without Precision or Scale, so SqlClient derives them
                // from the decimal value itself. The server then converts the value to the
                // column's declared precision and scale.
                case "P_MaxEcart":
                    result.SqlDbType = SqlDbType.Decimal ;
                    if (item.P_MaxEcart == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_MaxEcart;
                    break;
                        
                case "P_CptaCaisse":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_CptaCaisse == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_CptaCaisse;
                    break;
                        
                case "P_DebitCaisse":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitCaisse == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_DebitCaisse;
                    break;
                        
                case "P_CreditCaisse":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditCaisse == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_CreditCaisse;
                    break;
                        
                case "P_JournEcartConv":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartConv == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_JournEcartConv;
                    break;
                        
                // This uses the same Decimal mapping as P_MaxEcart. The reader also casts this
                // column to Decimal?, so a value such as 0.05m round-trips as a decimal, never as
                // a floating-point number.
                case "P_MaxEcartConv":
                    result.SqlDbType = SqlDbType.Decimal ;
                    if (item.P_MaxEcartConv == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_MaxEcartConv;
                    break;
                        
                case "P_UniciteLot":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_UniciteLot == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_UniciteLot;
                    break;
                        
                case "P_UniteTemps":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_UniteTemps == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_UniteTemps;
                    break;
                        
                case "P_TransfertIFRS":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertIFRS == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_TransfertIFRS;
                    break;
                        
                // Each Eng case has its own column name and its own parameter name. Building the
                // parameter for P_Conversion never touches P_ConversionEng, and each needs a
                // separate call.
                case "P_ConversionEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ConversionEng == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_ConversionEng;
                    break;
                        
                case "P_AnalytiqueEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_AnalytiqueEng == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_AnalytiqueEng;
                    break;
                        
                case "P_DeviseEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_DeviseEng == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_DeviseEng;
                    break;
                        
                case "P_TransfertDeviseEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertDeviseEng == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_TransfertDeviseEng;
                    break;
                        
                case "P_LigneNegEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LigneNegEng == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_LigneNegEng;
                    break;
                        
                case "P_QuantiteEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_QuantiteEng == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_QuantiteEng;
                    break;
                        
                case "P_InfoLibreEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InfoLibreEng == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_InfoLibreEng;
                    break;
                        
                case "P_TransfertIFRSEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertIFRSEng == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_TransfertIFRSEng;
                    break;
                        
                case "P_ValSerie01":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ValSerie01 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_ValSerie01;
                    break;
                        
                case "P_ValSerie02":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ValSerie02 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_ValSerie02;
                    break;
                        
                // SqlDbType.DateTime is the SQL datetime type. Its range starts much later than
                // .NET DateTime.MinValue, and its precision is about 3.33 ms, so a
                // default(DateTime) value fails when the command executes and fractional
                // milliseconds are rounded. A null property sends NULL instead.
                case "P_ExercicePrevision":
                    result.SqlDbType = SqlDbType.DateTime  ;
                    if (item.P_ExercicePrevision == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_ExercicePrevision;
                    break;
                        
                // Although it sits next to the DateTime case, this case is SmallInt. The reader's
                // Int16? cast for the same column matches this type.
                case "P_PeriodicitePrevision":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PeriodicitePrevision == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_PeriodicitePrevision;
                    break;
                        
                case "P_InterditSommeil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InterditSommeil == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_InterditSommeil;
                    break;
                        
                case "P_GestionMulti":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionMulti == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_GestionMulti;
                    break;
                        
                case "P_Priorite":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Priorite == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Priorite;
                    break;
                        
                case "P_GestionControle":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionControle == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_GestionControle;
                    break;
                        
                case "P_ReportInfos":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportInfos == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_ReportInfos;
                    break;
                        
                case "P_ReportPrixRev":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportPrixRev == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_ReportPrixRev;
                    break;
                        
                case "P_ComptaRegl":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ComptaRegl == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_ComptaRegl;
                    break;
                        
                case "P_BaseCalculMarge":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_BaseCalculMarge == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_BaseCalculMarge;
                    break;
                        
                case "P_GestionPlanning":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionPlanning == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_GestionPlanning;
                    break;
                        
                case "P_EvtPlanning":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_EvtPlanning == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_EvtPlanning;
                    break;
                        
                case "P_RefStructuree":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_RefStructuree == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_RefStructuree;
                    break;
                        
                // The label cases map every label property to VarChar. A null label sends NULL,
                // and the reader turns that NULL back into null, so the round trip keeps the
                // absence of a value.
                case "P_LibellePoidsNet":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsNet == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_LibellePoidsNet;
                    break;
                        
                case "P_LibellePoidsBrut":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsBrut == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_LibellePoidsBrut;
                    break;
                        
                case "P_LibelleCondi":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleCondi == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_LibelleCondi;
                    break;
                        
                // The four header labels are separate columns with separate cases, so building
                // parameters for all four takes four calls, one per field name.
                case "P_LibelleEntete1":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete1 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_LibelleEntete1;
                    break;
                        
                case "P_LibelleEntete2":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete2 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_LibelleEntete2;
                    break;
                        
                case "P_LibelleEntete3":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete3 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_LibelleEntete3;
                    break;
                        
                case "P_LibelleEntete4":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete4 == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_LibelleEntete4;
                    break;
                        
                case "P_LibelleReference":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleReference == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_LibelleReference;
                    break;
                        
                // Example: item.P_TauxEscompte = 2.5m gives SqlDbType.Decimal and Value set to the
                // boxed decimal 2.5. A null rate gives DBNull.Value with the same Decimal type.
                case "P_TauxEscompte":
                    result.SqlDbType = SqlDbType.Decimal ;
                    if (item.P_TauxEscompte == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_TauxEscompte;
                    break;
                        
                case "P_ExonerationTVA":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.P_ExonerationTVA == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_ExonerationTVA;
                    break;
                        
                // AR_Ref has no P_ prefix but is matched by its exact column name like every other
                // case. Passing "P_AR_Ref" would reach default and return null.
                case "AR_Ref":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.AR_Ref;
                    break;
                        
                case "P_Calendrier":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Calendrier == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_Calendrier;
                    break;
                        
                case "P_AlerteNegatif":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_AlerteNegatif == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_AlerteNegatif;
                    break;
                        
                case "AR_RefAcompte":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_RefAcompte == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.AR_RefAcompte;
                    break;
                        
                // This is the only Int case. An Int32? such as 1500 goes out as a boxed Int32
                // under SqlDbType.Int, matching the Int32? cast the reader applies to the same
                // column.
                case "EB_No":
                    result.SqlDbType = SqlDbType.Int;
                    if (item.EB_No == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.EB_No;
                    break;
                        
                // The last three cases are ordinary SmallInt mappings. Their reader lines differ
                // only in how the null branch is written, not in the type they produce.
                case "P_LogoFacturX":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LogoFacturX == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_LogoFacturX;
                    break;
                        
                case "P_EmplLogoFacturX":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_EmplLogoFacturX == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_EmplLogoFacturX;
                    break;
                        
                // Case order has no effect on matching, because string case labels are distinct
                // and compared by equality. A new column's case can go anywhere before default,
                // though keeping the reader's order makes the two lists easy to compare.
                case "P_FormatFacture":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_FormatFacture == null)
                        result.Value = System.DBNull.Value;
                    else
                        result.Value = item.P_FormatFacture;
                    break;
                
                // An unknown name returns null instead of throwing. Adding that null to a
                // SqlParameterCollection without a check throws ArgumentNullException, so callers
                // must test the result.
                default: return null;
            }           
            // This line is reached only from a matched case, so the returned parameter always has
            // a name, a SqlDbType and a non-null Value, which is either the property's value or
            // DBNull.Value.
            return result;
        }
        #endregion
    }
}
