/*
 * Copies one row of the P_PARAMETRECIAL table into a P_PARAMETRECIAL object, and turns that
 * object's properties back into typed SqlParameter objects one column at a time.
 * GetObjectFromDataRow reads each column by name. It turns DBNull into null and unboxes other
 * values into nullable short, int, decimal or DateTime properties, or into strings.
 * GetSqlParameter goes the other way for a single column name: it chooses the SQL type, turns null
 * back into DBNull.Value, and returns null for any name it does not list. Both methods handle the
 * same set of column names with matching types, so a column has to appear in both for a value to
 * make the round trip.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V8.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V8.Repository
{
    /// <summary>
    /// Repository for the P_PARAMETRECIAL DTO. It declares no fields of its own and overrides three
    /// members of SageRepositoryV1&lt;P_PARAMETRECIAL&gt;: the table name, the row-to-object
    /// conversion and the object-to-parameter conversion. Because it is internal, code outside this
    /// assembly cannot construct it directly.
    /// </summary>
    internal class P_PARAMETRECIALRepository : SageRepositoryV1<P_PARAMETRECIAL>
    {
        /// <summary>
        /// Passes the context straight to the base constructor. This class keeps no reference of
        /// its own, so all handling of the context happens in the base class.
        /// </summary>
        public P_PARAMETRECIALRepository(ISageContext context)
            : base(context)
        { }

        /// <summary>
        /// Returns the bare table name, with no schema prefix or bracket quoting. The value is the
        /// same on every call and is spelled exactly like the table, so renaming the table means
        /// changing this literal.
        /// </summary>
        public override string GetTableName()
        {
            return "P_PARAMETRECIAL";
        }

        /// <summary>
        /// Builds a new P_PARAMETRECIAL from one DataRow by looking up each column by name, so the
        /// order of columns in the row does not matter. The row must come from a result that
        /// contains every one of these columns, because a missing name makes the DataRow indexer
        /// throw before any object is returned. A null dataRow fails on the first lookup.
        /// </summary>
        public override P_PARAMETRECIAL GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new P_PARAMETRECIAL();
            // The flag is raised before any property is set and lowered just before the return, so
            // every assignment below runs while it is true. If a cast throws partway through, the
            // half-filled object is never handed to the caller.
            item.IsInitializing = true;

            // Every nullable-number line follows one pattern: DBNull.Value becomes null, and
            // anything else is unboxed with an exact cast. Unboxing succeeds only when the boxed
            // value is already a short. A smallint holding 5 gives 5, but the same column returned
            // as an int (for example through a computed expression in the query) throws
            // InvalidCastException instead of converting.
            item.P_ChpAnal = (dataRow["P_ChpAnal"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ChpAnal"]);//smallint
            item.P_ChpAnalDoc = (dataRow["P_ChpAnalDoc"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ChpAnalDoc"]);//smallint
            item.P_Conversion = (dataRow["P_Conversion"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Conversion"]);//smallint
            // Each column is copied on its own. Nothing here checks one value against another, so
            // whatever combination the row holds reaches the object unchanged.
            item.P_Indispo = (dataRow["P_Indispo"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Indispo"]);//smallint
            item.P_Echeances = (dataRow["P_Echeances"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Echeances"]);//smallint
            item.P_StockSaisie = (dataRow["P_StockSaisie"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_StockSaisie"]);//smallint
            item.P_PeriodEncours = (dataRow["P_PeriodEncours"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_PeriodEncours"]);//smallint
            item.P_BaseEncours = (dataRow["P_BaseEncours"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_BaseEncours"]);//smallint
            item.P_Contremarque = (dataRow["P_Contremarque"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Contremarque"]);//smallint
            item.P_ReportAchat = (dataRow["P_ReportAchat"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ReportAchat"]);//smallint
            item.P_Analytique = (dataRow["P_Analytique"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Analytique"]);//smallint
            item.P_Devise = (dataRow["P_Devise"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Devise"]);//smallint
            item.P_TransfertDevise = (dataRow["P_TransfertDevise"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_TransfertDevise"]);//smallint
            // String columns test the opposite condition but give the same result: DBNull becomes
            // null, and any other value is cast to string. An empty varchar arrives as an empty
            // string, not null, so the object keeps the difference between an empty value and an
            // absent one.
            item.P_Journal01 = (dataRow["P_Journal01"] != System.DBNull.Value ? (string)dataRow["P_Journal01"] : null);//varchar
            item.P_Journal02 = (dataRow["P_Journal02"] != System.DBNull.Value ? (string)dataRow["P_Journal02"] : null);//varchar
            item.P_Journal03 = (dataRow["P_Journal03"] != System.DBNull.Value ? (string)dataRow["P_Journal03"] : null);//varchar
            item.P_Journal04 = (dataRow["P_Journal04"] != System.DBNull.Value ? (string)dataRow["P_Journal04"] : null);//varchar
            item.P_Journal05 = (dataRow["P_Journal05"] != System.DBNull.Value ? (string)dataRow["P_Journal05"] : null);//varchar
            item.P_Journal06 = (dataRow["P_Journal06"] != System.DBNull.Value ? (string)dataRow["P_Journal06"] : null);//varchar
            // The numbered Piece columns are read independently. A null in P_Piece02 leaves
            // P_Piece01 and P_Piece03 untouched, and no rule ties the numbered values together.
            item.P_Piece01 = (dataRow["P_Piece01"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Piece01"]);//smallint
            item.P_Piece02 = (dataRow["P_Piece02"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Piece02"]);//smallint
            item.P_Piece03 = (dataRow["P_Piece03"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Piece03"]);//smallint
            item.P_Piece04 = (dataRow["P_Piece04"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Piece04"]);//smallint
            item.P_Libelle01 = (dataRow["P_Libelle01"] != System.DBNull.Value ? (string)dataRow["P_Libelle01"] : null);//varchar
            item.P_Libelle02 = (dataRow["P_Libelle02"] != System.DBNull.Value ? (string)dataRow["P_Libelle02"] : null);//varchar
            item.P_Libelle03 = (dataRow["P_Libelle03"] != System.DBNull.Value ? (string)dataRow["P_Libelle03"] : null);//varchar
            item.P_Libelle04 = (dataRow["P_Libelle04"] != System.DBNull.Value ? (string)dataRow["P_Libelle04"] : null);//varchar
            item.P_LigneNeg = (dataRow["P_LigneNeg"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_LigneNeg"]);//smallint
            item.P_Quantite = (dataRow["P_Quantite"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Quantite"]);//smallint
            item.P_InfoLibre = (dataRow["P_InfoLibre"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_InfoLibre"]);//smallint
            item.P_Seuil = (dataRow["P_Seuil"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Seuil"]);//smallint
            item.P_Appel = (dataRow["P_Appel"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Appel"]);//smallint
            item.P_Arrondi = (dataRow["P_Arrondi"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Arrondi"]);//smallint
            item.P_TransfertCaisse = (dataRow["P_TransfertCaisse"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_TransfertCaisse"]);//smallint
            // P_JournalCaisse sits among smallint columns but is read as a string, because each
            // cast follows that column's own SQL type. DBNull is tested before the cast, so a type
            // mismatch only shows up, as an InvalidCastException, on rows where the column is not
            // null.
            item.P_JournalCaisse = (dataRow["P_JournalCaisse"] != System.DBNull.Value ? (string)dataRow["P_JournalCaisse"] : null);//varchar
            item.P_PieceEcrReg = (dataRow["P_PieceEcrReg"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_PieceEcrReg"]);//smallint
            item.P_RefEcrReg = (dataRow["P_RefEcrReg"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_RefEcrReg"]);//smallint
            item.P_MvtCaisse = (dataRow["P_MvtCaisse"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_MvtCaisse"]);//smallint
            item.P_JournEcartRegl = (dataRow["P_JournEcartRegl"] != System.DBNull.Value ? (string)dataRow["P_JournEcartRegl"] : null);//varchar
            item.P_DebitRegl = (dataRow["P_DebitRegl"] != System.DBNull.Value ? (string)dataRow["P_DebitRegl"] : null);//varchar
            item.P_CreditRegl = (dataRow["P_CreditRegl"] != System.DBNull.Value ? (string)dataRow["P_CreditRegl"] : null);//varchar
            // SQL decimal values arrive boxed as System.Decimal, which is why the direct (decimal)
            // unbox works. A stored value such as 0.05 keeps its exact decimal form instead of
            // passing through double.
            item.P_MaxEcart = (dataRow["P_MaxEcart"] == System.DBNull.Value ? (decimal?)null : (decimal)dataRow["P_MaxEcart"]);//decimal
            item.P_CptaCaisse = (dataRow["P_CptaCaisse"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_CptaCaisse"]);//smallint
            item.P_DebitCaisse = (dataRow["P_DebitCaisse"] != System.DBNull.Value ? (string)dataRow["P_DebitCaisse"] : null);//varchar
            item.P_CreditCaisse = (dataRow["P_CreditCaisse"] != System.DBNull.Value ? (string)dataRow["P_CreditCaisse"] : null);//varchar
            item.P_JournEcartConv = (dataRow["P_JournEcartConv"] != System.DBNull.Value ? (string)dataRow["P_JournEcartConv"] : null);//varchar
            item.P_MaxEcartConv = (dataRow["P_MaxEcartConv"] == System.DBNull.Value ? (decimal?)null : (decimal)dataRow["P_MaxEcartConv"]);//decimal
            item.P_UniciteLot = (dataRow["P_UniciteLot"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_UniciteLot"]);//smallint
            item.P_UniteTemps = (dataRow["P_UniteTemps"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_UniteTemps"]);//smallint
            item.P_TransfertIFRS = (dataRow["P_TransfertIFRS"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_TransfertIFRS"]);//smallint
            // The columns ending in Eng are separate columns backed by separate properties, each
            // read by its full name. P_ConversionEng and P_Conversion can therefore hold different
            // values on the same object.
            item.P_ConversionEng = (dataRow["P_ConversionEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ConversionEng"]);//smallint
            item.P_AnalytiqueEng = (dataRow["P_AnalytiqueEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_AnalytiqueEng"]);//smallint
            item.P_DeviseEng = (dataRow["P_DeviseEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_DeviseEng"]);//smallint
            item.P_TransfertDeviseEng = (dataRow["P_TransfertDeviseEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_TransfertDeviseEng"]);//smallint
            item.P_LigneNegEng = (dataRow["P_LigneNegEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_LigneNegEng"]);//smallint
            item.P_QuantiteEng = (dataRow["P_QuantiteEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_QuantiteEng"]);//smallint
            item.P_InfoLibreEng = (dataRow["P_InfoLibreEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_InfoLibreEng"]);//smallint
            item.P_TransfertIFRSEng = (dataRow["P_TransfertIFRSEng"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_TransfertIFRSEng"]);//smallint
            // Like the numbered Journal, Piece and Libelle groups, the two ValSerie columns each
            // get one property written out by hand, with no array or loop. Adding a third would
            // mean new lines here and a new case in GetSqlParameter.
            item.P_ValSerie01 = (dataRow["P_ValSerie01"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ValSerie01"]);//smallint
            item.P_ValSerie02 = (dataRow["P_ValSerie02"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ValSerie02"]);//smallint
            // This is the only datetime column, and it is unboxed straight to DateTime. No
            // time-zone conversion is applied; the DateTime keeps whatever Kind the data provider
            // gives it.
            item.P_ExercicePrevision = (dataRow["P_ExercicePrevision"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime)dataRow["P_ExercicePrevision"]);//datetime
            item.P_PeriodicitePrevision = (dataRow["P_PeriodicitePrevision"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_PeriodicitePrevision"]);//smallint
            item.P_InterditSommeil = (dataRow["P_InterditSommeil"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_InterditSommeil"]);//smallint
            item.P_GestionMulti = (dataRow["P_GestionMulti"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_GestionMulti"]);//smallint
            item.P_Priorite = (dataRow["P_Priorite"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Priorite"]);//smallint
            item.P_GestionControle = (dataRow["P_GestionControle"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_GestionControle"]);//smallint
            item.P_ReportInfos = (dataRow["P_ReportInfos"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ReportInfos"]);//smallint
            item.P_ReportPrixRev = (dataRow["P_ReportPrixRev"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ReportPrixRev"]);//smallint
            item.P_ComptaRegl = (dataRow["P_ComptaRegl"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_ComptaRegl"]);//smallint
            item.P_BaseCalculMarge = (dataRow["P_BaseCalculMarge"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_BaseCalculMarge"]);//smallint
            item.P_GestionPlanning = (dataRow["P_GestionPlanning"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_GestionPlanning"]);//smallint
            item.P_EvtPlanning = (dataRow["P_EvtPlanning"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_EvtPlanning"]);//smallint
            item.P_RefStructuree = (dataRow["P_RefStructuree"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_RefStructuree"]);//smallint
            // Each label-style varchar is copied verbatim from the row. No trimming, length check
            // or default value is applied, so an empty string in the database stays an empty
            // string here.
            item.P_LibellePoidsNet = (dataRow["P_LibellePoidsNet"] != System.DBNull.Value ? (string)dataRow["P_LibellePoidsNet"] : null);//varchar
            item.P_LibellePoidsBrut = (dataRow["P_LibellePoidsBrut"] != System.DBNull.Value ? (string)dataRow["P_LibellePoidsBrut"] : null);//varchar
            item.P_LibelleCondi = (dataRow["P_LibelleCondi"] != System.DBNull.Value ? (string)dataRow["P_LibelleCondi"] : null);//varchar
            item.P_LibelleEntete1 = (dataRow["P_LibelleEntete1"] != System.DBNull.Value ? (string)dataRow["P_LibelleEntete1"] : null);//varchar
            item.P_LibelleEntete2 = (dataRow["P_LibelleEntete2"] != System.DBNull.Value ? (string)dataRow["P_LibelleEntete2"] : null);//varchar
            item.P_LibelleEntete3 = (dataRow["P_LibelleEntete3"] != System.DBNull.Value ? (string)dataRow["P_LibelleEntete3"] : null);//varchar
            item.P_LibelleEntete4 = (dataRow["P_LibelleEntete4"] != System.DBNull.Value ? (string)dataRow["P_LibelleEntete4"] : null);//varchar
            item.P_LibelleReference = (dataRow["P_LibelleReference"] != System.DBNull.Value ? (string)dataRow["P_LibelleReference"] : null);//varchar
            // Read with the same exact unbox as P_MaxEcart, with no rounding or rescaling. A
            // stored 2.500 therefore arrives as the decimal 2.500.
            item.P_TauxEscompte = (dataRow["P_TauxEscompte"] == System.DBNull.Value ? (decimal?)null : (decimal)dataRow["P_TauxEscompte"]);//decimal
            item.P_ExonerationTVA = (dataRow["P_ExonerationTVA"] != System.DBNull.Value ? (string)dataRow["P_ExonerationTVA"] : null);//varchar
            // AR_Ref and AR_RefAcompte use an AR_ prefix instead of P_. They are still read from
            // the same row and stored on the same object as every other column, using the same
            // null handling.
            item.AR_Ref = (dataRow["AR_Ref"] != System.DBNull.Value ? (string)dataRow["AR_Ref"] : null);//varchar
            item.P_Calendrier = (dataRow["P_Calendrier"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_Calendrier"]);//smallint
            item.P_AlerteNegatif = (dataRow["P_AlerteNegatif"] == System.DBNull.Value ? (short?)null : (short)dataRow["P_AlerteNegatif"]);//smallint
            item.AR_RefAcompte = (dataRow["AR_RefAcompte"] != System.DBNull.Value ? (string)dataRow["AR_RefAcompte"] : null);//varchar
            // EB_No is the only column read as int rather than short. A value such as 70000, above
            // short.MaxValue of 32767, fits here. The cast has to stay (int), because unboxing a
            // boxed int as short would throw.
            item.EB_No = (dataRow["EB_No"] == System.DBNull.Value ? (int?)null : (int)dataRow["EB_No"]);//int

            // Lowered only after every column has been copied. The object leaves this method with
            // the flag false, and any property assignments callers make afterwards run with it
            // off.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds one SqlParameter for the named column from the matching property of item. The
        /// name must match a case label exactly, because a C# string switch compares ordinally and
        /// is case-sensitive. "P_Devise" matches, while "p_devise" falls to the default case and
        /// gives null. Only the matched property is read, so a null item throws for a known name
        /// but not for an unknown one.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_PARAMETRECIAL item)
        {
            // A new parameter is created on every call, so the result is never shared with
            // parameters returned earlier. Its Direction stays at the SqlParameter default of
            // Input.
            var parameter = new SqlParameter();
            // The placeholder is '@' followed by whatever TextHelper.RemoveDiacritics returns for
            // the field name. The switch below still tests the unmodified fieldName, so the SQL
            // text must use the name in the form that helper produces.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Every case sets SqlDbType explicitly before the value. The parameter type then
            // follows the column rather than being inferred from the boxed value, and a parameter
            // whose value is DBNull still carries the column's type.
            switch (fieldName)
            {
                // Nullable numeric cases test HasValue. With P_ChpAnal null, the value becomes
                // DBNull.Value; with P_ChpAnal = 3, the nullable is boxed as a plain short 3.
                // SqlClient treats a C# null Value as "no value supplied" rather than SQL NULL,
                // which is why DBNull is substituted explicitly.
                case "P_ChpAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_ChpAnal.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_ChpAnal;
                    // Every case ends in break, so control reaches the shared return at the end.
                    // Only the default case leaves early.
                    break;
                case "P_ChpAnalDoc":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_ChpAnalDoc.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_ChpAnalDoc;
                    break;
                // Same pattern as P_ChpAnal. P_Conversion = 1 gives a SmallInt parameter holding
                // 1, and null gives a SmallInt parameter holding DBNull.Value.
                case "P_Conversion":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Conversion.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Conversion;
                    break;
                case "P_Indispo":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Indispo.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Indispo;
                    break;
                case "P_Echeances":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Echeances.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Echeances;
                    break;
                case "P_StockSaisie":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_StockSaisie.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_StockSaisie;
                    break;
                case "P_PeriodEncours":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_PeriodEncours.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_PeriodEncours;
                    break;
                case "P_BaseEncours":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_BaseEncours.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_BaseEncours;
                    break;
                case "P_Contremarque":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Contremarque.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Contremarque;
                    break;
                case "P_ReportAchat":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_ReportAchat.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_ReportAchat;
                    break;
                case "P_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Analytique.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Analytique;
                    break;
                case "P_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Devise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Devise;
                    break;
                case "P_TransfertDevise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_TransfertDevise.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_TransfertDevise;
                    break;
                // String cases compare against null instead of using HasValue. "" is not null, so
                // it is sent as an empty varchar, and only a null property becomes SQL NULL. This
                // mirrors how GetObjectFromDataRow keeps the two apart.
                case "P_Journal01":
                    // VarChar sends the text as non-Unicode, and no Size is set on the parameter
                    // here.
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal01 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Journal01;
                    break;
                case "P_Journal02":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal02 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Journal02;
                    break;
                case "P_Journal03":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal03 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Journal03;
                    break;
                case "P_Journal04":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal04 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Journal04;
                    break;
                case "P_Journal05":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal05 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Journal05;
                    break;
                case "P_Journal06":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal06 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Journal06;
                    break;
                // The Piece cases use SmallInt. A value outside -32768 to 32767 cannot reach this
                // point, because the property is short? and the C# type enforces that range before
                // anything is sent.
                case "P_Piece01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Piece01.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Piece01;
                    break;
                case "P_Piece02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Piece02.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Piece02;
                    break;
                case "P_Piece03":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Piece03.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Piece03;
                    break;
                case "P_Piece04":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Piece04.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Piece04;
                    break;
                case "P_Libelle01":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle01 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Libelle01;
                    break;
                case "P_Libelle02":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle02 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Libelle02;
                    break;
                case "P_Libelle03":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle03 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Libelle03;
                    break;
                case "P_Libelle04":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle04 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Libelle04;
                    break;
                case "P_LigneNeg":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_LigneNeg.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_LigneNeg;
                    break;
                case "P_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Quantite;
                    break;
                case "P_InfoLibre":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_InfoLibre.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_InfoLibre;
                    break;
                case "P_Seuil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Seuil.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Seuil;
                    break;
                case "P_Appel":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Appel.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Appel;
                    break;
                case "P_Arrondi":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Arrondi.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Arrondi;
                    break;
                case "P_TransfertCaisse":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_TransfertCaisse.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_TransfertCaisse;
                    break;
                // P_JournalCaisse is sent as VarChar, matching its string read in
                // GetObjectFromDataRow. The SqlDbType here, the cast there and the property's C#
                // type have to change together if the column's type changes.
                case "P_JournalCaisse":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournalCaisse == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_JournalCaisse;
                    break;
                case "P_PieceEcrReg":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_PieceEcrReg.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_PieceEcrReg;
                    break;
                case "P_RefEcrReg":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_RefEcrReg.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_RefEcrReg;
                    break;
                case "P_MvtCaisse":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_MvtCaisse.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_MvtCaisse;
                    break;
                case "P_JournEcartRegl":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartRegl == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_JournEcartRegl;
                    break;
                case "P_DebitRegl":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitRegl == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_DebitRegl;
                    break;
                case "P_CreditRegl":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditRegl == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_CreditRegl;
                    break;
                // Decimal cases set SqlDbType.Decimal and leave Precision and Scale unset on the
                // parameter. The boxed decimal from P_MaxEcart, for example 12.50m, is the value
                // handed to SqlClient.
                case "P_MaxEcart":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.P_MaxEcart.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_MaxEcart;
                    break;
                case "P_CptaCaisse":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_CptaCaisse.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_CptaCaisse;
                    break;
                case "P_DebitCaisse":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitCaisse == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_DebitCaisse;
                    break;
                case "P_CreditCaisse":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditCaisse == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_CreditCaisse;
                    break;
                case "P_JournEcartConv":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartConv == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_JournEcartConv;
                    break;
                // Uses the same decimal handling as P_MaxEcart. The two properties are separate,
                // so each has its own null check and value.
                case "P_MaxEcartConv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.P_MaxEcartConv.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_MaxEcartConv;
                    break;
                case "P_UniciteLot":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_UniciteLot.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_UniciteLot;
                    break;
                case "P_UniteTemps":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_UniteTemps.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_UniteTemps;
                    break;
                case "P_TransfertIFRS":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_TransfertIFRS.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_TransfertIFRS;
                    break;
                // Cases ending in Eng match their counterparts without the suffix in type and null
                // handling, but read their own property. Setting P_ConversionEng only affects a
                // parameter requested as "P_ConversionEng".
                case "P_ConversionEng":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_ConversionEng.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_ConversionEng;
                    break;
                case "P_AnalytiqueEng":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_AnalytiqueEng.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_AnalytiqueEng;
                    break;
                case "P_DeviseEng":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_DeviseEng.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_DeviseEng;
                    break;
                case "P_TransfertDeviseEng":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_TransfertDeviseEng.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_TransfertDeviseEng;
                    break;
                case "P_LigneNegEng":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_LigneNegEng.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_LigneNegEng;
                    break;
                case "P_QuantiteEng":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_QuantiteEng.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_QuantiteEng;
                    break;
                case "P_InfoLibreEng":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_InfoLibreEng.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_InfoLibreEng;
                    break;
                case "P_TransfertIFRSEng":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_TransfertIFRSEng.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_TransfertIFRSEng;
                    break;
                case "P_ValSerie01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_ValSerie01.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_ValSerie01;
                    break;
                case "P_ValSerie02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_ValSerie02.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_ValSerie02;
                    break;
                // The only DateTime case. SqlDbType.DateTime is the SQL datetime type, whose range
                // is narrower than .NET DateTime, so a value such as DateTime.MinValue cannot be
                // sent through this parameter.
                case "P_ExercicePrevision":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.P_ExercicePrevision.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_ExercicePrevision;
                    break;
                case "P_PeriodicitePrevision":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_PeriodicitePrevision.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_PeriodicitePrevision;
                    break;
                case "P_InterditSommeil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_InterditSommeil.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_InterditSommeil;
                    break;
                case "P_GestionMulti":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_GestionMulti.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_GestionMulti;
                    break;
                case "P_Priorite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Priorite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Priorite;
                    break;
                case "P_GestionControle":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_GestionControle.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_GestionControle;
                    break;
                case "P_ReportInfos":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_ReportInfos.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_ReportInfos;
                    break;
                case "P_ReportPrixRev":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_ReportPrixRev.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_ReportPrixRev;
                    break;
                case "P_ComptaRegl":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_ComptaRegl.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_ComptaRegl;
                    break;
                case "P_BaseCalculMarge":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_BaseCalculMarge.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_BaseCalculMarge;
                    break;
                case "P_GestionPlanning":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_GestionPlanning.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_GestionPlanning;
                    break;
                case "P_EvtPlanning":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_EvtPlanning.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_EvtPlanning;
                    break;
                case "P_RefStructuree":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_RefStructuree.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_RefStructuree;
                    break;
                // Label cases send the string unchanged, with no trimming or truncation, so any
                // length limit is applied by the database, not here.
                case "P_LibellePoidsNet":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsNet == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_LibellePoidsNet;
                    break;
                case "P_LibellePoidsBrut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsBrut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_LibellePoidsBrut;
                    break;
                case "P_LibelleCondi":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleCondi == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_LibelleCondi;
                    break;
                case "P_LibelleEntete1":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete1 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_LibelleEntete1;
                    break;
                case "P_LibelleEntete2":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete2 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_LibelleEntete2;
                    break;
                case "P_LibelleEntete3":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete3 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_LibelleEntete3;
                    break;
                case "P_LibelleEntete4":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete4 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_LibelleEntete4;
                    break;
                case "P_LibelleReference":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleReference == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_LibelleReference;
                    break;
                // Follows the same decimal pattern as P_MaxEcart and P_MaxEcartConv: null becomes
                // DBNull.Value, and any other value is passed as the boxed decimal.
                case "P_TauxEscompte":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.P_TauxEscompte.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_TauxEscompte;
                    break;
                case "P_ExonerationTVA":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.P_ExonerationTVA == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_ExonerationTVA;
                    break;
                // AR_Ref and AR_RefAcompte keep their AR_ prefix in both the case label and the
                // parameter name, so callers must ask for them by that exact name, without a P_
                // prefix.
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AR_Ref;
                    break;
                case "P_Calendrier":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_Calendrier.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_Calendrier;
                    break;
                case "P_AlerteNegatif":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.P_AlerteNegatif.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.P_AlerteNegatif;
                    break;
                case "AR_RefAcompte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_RefAcompte == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AR_RefAcompte;
                    break;
                // EB_No is the one SqlDbType.Int case, matching its int? property. A value like
                // 70000 passes through unchanged, where a SmallInt parameter could not hold it.
                case "EB_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.EB_No.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.EB_No;
                    break;
                // Any name not listed here reaches this branch and gets null instead of a
                // parameter, without throwing. Callers have to check for null before adding the
                // result to a command's parameter collection.
                default:
                    return null;
            }

            // Reached only through a matched case. The returned parameter therefore always has a
            // name, a SqlDbType, and either the property's value or DBNull.Value.
            return parameter;
        }
    }
}
