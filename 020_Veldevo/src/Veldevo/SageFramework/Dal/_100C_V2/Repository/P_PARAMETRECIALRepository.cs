/*
 * Maps rows of the P_PARAMETRECIAL table to and from P_PARAMETRECIAL objects. GetObjectFromDataRow
 * builds an object from a DataRow that is already loaded, GetSqlParameter turns one named property
 * of such an object into a typed SqlParameter, and GetTableName supplies the table name as a fixed
 * string. Neither method opens a connection or runs a command: the caller supplies the row, or the
 * field name and item, and these methods only convert values. Both mappings name the same columns
 * and agree on types (smallint as Int16?, varchar as string, decimal as Decimal?, datetime as
 * DateTime?), so a column added, renamed or retyped in one must be changed in the other too. In
 * both directions SQL NULL and .NET null stand for each other through DBNull.Value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    /// <summary>
    /// Repository for P_PARAMETRECIAL
    /// </summary>
    internal class P_PARAMETRECIALRepository : SageRepositoryV1<P_PARAMETRECIAL>
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Database context</param>
        public P_PARAMETRECIALRepository(Interface.ISageContext context)
            : base(context)
        {
        }
        #endregion

        #region Table name
        /// <summary>
        /// Fournit le nom de la table
        /// </summary>
        public override string GetTableName()
        {
            // The literal must match the database table name exactly; it is the same text as the
            // DTO class name and the repository prefix.
            return "P_PARAMETRECIAL";
        }
        #endregion

        #region Objects SQL <-> .NET
        /// <summary>
        /// Converts a DataRow into a .Net object
        /// </summary>
        /// <param name="dataRow">DataRow to convert</param>
        public override P_PARAMETRECIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // A new instance is created on every call, so two calls on the same row give two
            // independent objects and nothing is cached between calls.
            P_PARAMETRECIAL item = new P_PARAMETRECIAL();
            // IsInitializing stays true across every property assignment below and is reset only
            // after the last one, so anything on the DTO that reads this flag sees the whole load
            // as one initialisation rather than as separate edits. If any cast below throws, the
            // method exits with the flag still true, but that item is never returned to the
            // caller.
            item.IsInitializing = true;
            // Every numeric column follows this pattern: a SQL NULL arrives as the shared
            // DBNull.Value instance, so the == test finds it and yields a null Int16?, otherwise
            // the boxed value is unboxed. Unboxing to Int16? succeeds only when the stored object
            // is exactly a short, so a column read back as int throws InvalidCastException instead
            // of converting; a boxed Int16 1 gives 1, a boxed Int32 1 fails. A column name missing
            // from the row makes the indexer throw ArgumentException.
            item.P_ChpAnal = dataRow["P_ChpAnal"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_ChpAnal"];
            item.P_ChpAnalDoc = dataRow["P_ChpAnalDoc"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_ChpAnalDoc"];
            item.P_Conversion = dataRow["P_Conversion"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Conversion"];
            item.P_Indispo = dataRow["P_Indispo"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Indispo"];
            item.P_Echeances = dataRow["P_Echeances"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Echeances"];
            item.P_StockSaisie = dataRow["P_StockSaisie"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_StockSaisie"];
            item.P_PeriodEncours = dataRow["P_PeriodEncours"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_PeriodEncours"];
            item.P_BaseEncours = dataRow["P_BaseEncours"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_BaseEncours"];
            item.P_Contremarque = dataRow["P_Contremarque"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Contremarque"];
            item.P_ReportAchat = dataRow["P_ReportAchat"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_ReportAchat"];
            item.P_Analytique = dataRow["P_Analytique"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Analytique"];
            item.P_Devise = dataRow["P_Devise"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Devise"];
            item.P_TransfertDevise = dataRow["P_TransfertDevise"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_TransfertDevise"];
            // Text columns use the reverse test (!=) but reach the same result: DBNull.Value
            // becomes null and anything else is cast to string, which throws if the column holds a
            // non-string type.
            item.P_Journal01 = dataRow["P_Journal01"] != DBNull.Value ? (string)dataRow["P_Journal01"] : null;
            item.P_Journal02 = dataRow["P_Journal02"] != DBNull.Value ? (string)dataRow["P_Journal02"] : null;
            item.P_Journal03 = dataRow["P_Journal03"] != DBNull.Value ? (string)dataRow["P_Journal03"] : null;
            item.P_Journal04 = dataRow["P_Journal04"] != DBNull.Value ? (string)dataRow["P_Journal04"] : null;
            item.P_Journal05 = dataRow["P_Journal05"] != DBNull.Value ? (string)dataRow["P_Journal05"] : null;
            item.P_Journal06 = dataRow["P_Journal06"] != DBNull.Value ? (string)dataRow["P_Journal06"] : null;
            // The P_Piece columns are read with the same smallint unbox as the flag columns above,
            // so they share the same exact-type requirement.
            item.P_Piece01 = dataRow["P_Piece01"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Piece01"];
            item.P_Piece02 = dataRow["P_Piece02"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Piece02"];
            item.P_Piece03 = dataRow["P_Piece03"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Piece03"];
            item.P_Piece04 = dataRow["P_Piece04"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Piece04"];
            item.P_Libelle01 = dataRow["P_Libelle01"] != DBNull.Value ? (string)dataRow["P_Libelle01"] : null;
            item.P_Libelle02 = dataRow["P_Libelle02"] != DBNull.Value ? (string)dataRow["P_Libelle02"] : null;
            item.P_Libelle03 = dataRow["P_Libelle03"] != DBNull.Value ? (string)dataRow["P_Libelle03"] : null;
            item.P_Libelle04 = dataRow["P_Libelle04"] != DBNull.Value ? (string)dataRow["P_Libelle04"] : null;
            // Because the property is Int16? and not short, an absent value stays distinct from
            // zero: a NULL P_LigneNeg reads as null, not 0.
            item.P_LigneNeg = dataRow["P_LigneNeg"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_LigneNeg"];
            item.P_Quantite = dataRow["P_Quantite"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Quantite"];
            item.P_InfoLibre = dataRow["P_InfoLibre"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_InfoLibre"];
            item.P_Seuil = dataRow["P_Seuil"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Seuil"];
            item.P_Appel = dataRow["P_Appel"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Appel"];
            item.P_Arrondi = dataRow["P_Arrondi"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Arrondi"];
            item.P_TransfertCaisse = dataRow["P_TransfertCaisse"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_TransfertCaisse"];
            // A text column placed among numeric ones; it must stay a string cast to match the
            // VarChar parameter that GetSqlParameter builds for it.
            item.P_JournalCaisse = dataRow["P_JournalCaisse"] != DBNull.Value ? (string)dataRow["P_JournalCaisse"] : null;
            item.P_PieceEcrReg = dataRow["P_PieceEcrReg"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_PieceEcrReg"];
            item.P_RefEcrReg = dataRow["P_RefEcrReg"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_RefEcrReg"];
            item.P_MvtCaisse = dataRow["P_MvtCaisse"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_MvtCaisse"];
            item.P_JournEcartRegl = dataRow["P_JournEcartRegl"] != DBNull.Value ? (string)dataRow["P_JournEcartRegl"] : null;
            item.P_DebitRegl = dataRow["P_DebitRegl"] != DBNull.Value ? (string)dataRow["P_DebitRegl"] : null;
            item.P_CreditRegl = dataRow["P_CreditRegl"] != DBNull.Value ? (string)dataRow["P_CreditRegl"] : null;
            // The decimal columns are unboxed to Decimal?, which needs the stored object to be a
            // decimal; System.Decimal keeps the scale it arrives with, so a value read as 0.50
            // stays 0.50 rather than becoming 0.5.
            item.P_MaxEcart = dataRow["P_MaxEcart"] == DBNull.Value ? default(Decimal?) : (Decimal?)dataRow["P_MaxEcart"];
            item.P_CptaCaisse = dataRow["P_CptaCaisse"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_CptaCaisse"];
            item.P_DebitCaisse = dataRow["P_DebitCaisse"] != DBNull.Value ? (string)dataRow["P_DebitCaisse"] : null;
            item.P_CreditCaisse = dataRow["P_CreditCaisse"] != DBNull.Value ? (string)dataRow["P_CreditCaisse"] : null;
            item.P_JournEcartConv = dataRow["P_JournEcartConv"] != DBNull.Value ? (string)dataRow["P_JournEcartConv"] : null;
            item.P_MaxEcartConv = dataRow["P_MaxEcartConv"] == DBNull.Value ? default(Decimal?) : (Decimal?)dataRow["P_MaxEcartConv"];
            item.P_UniciteLot = dataRow["P_UniciteLot"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_UniciteLot"];
            item.P_UniteTemps = dataRow["P_UniteTemps"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_UniteTemps"];
            item.P_TransfertIFRS = dataRow["P_TransfertIFRS"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_TransfertIFRS"];
            item.P_ConversionEng = dataRow["P_ConversionEng"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_ConversionEng"];
            item.P_AnalytiqueEng = dataRow["P_AnalytiqueEng"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_AnalytiqueEng"];
            item.P_DeviseEng = dataRow["P_DeviseEng"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_DeviseEng"];
            item.P_TransfertDeviseEng = dataRow["P_TransfertDeviseEng"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_TransfertDeviseEng"];
            item.P_LigneNegEng = dataRow["P_LigneNegEng"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_LigneNegEng"];
            item.P_QuantiteEng = dataRow["P_QuantiteEng"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_QuantiteEng"];
            item.P_InfoLibreEng = dataRow["P_InfoLibreEng"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_InfoLibreEng"];
            item.P_TransfertIFRSEng = dataRow["P_TransfertIFRSEng"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_TransfertIFRSEng"];
            item.P_ValSerie01 = dataRow["P_ValSerie01"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_ValSerie01"];
            item.P_ValSerie02 = dataRow["P_ValSerie02"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_ValSerie02"];
            // The only date column: DBNull gives null, otherwise the object must already be a
            // boxed DateTime, because an unbox does no parsing of strings or other types.
            item.P_ExercicePrevision = dataRow["P_ExercicePrevision"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["P_ExercicePrevision"];
            item.P_PeriodicitePrevision = dataRow["P_PeriodicitePrevision"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_PeriodicitePrevision"];
            item.P_InterditSommeil = dataRow["P_InterditSommeil"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_InterditSommeil"];
            item.P_GestionMulti = dataRow["P_GestionMulti"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_GestionMulti"];
            item.P_Priorite = dataRow["P_Priorite"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_Priorite"];
            item.P_GestionControle = dataRow["P_GestionControle"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_GestionControle"];
            item.P_ReportInfos = dataRow["P_ReportInfos"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_ReportInfos"];
            item.P_ReportPrixRev = dataRow["P_ReportPrixRev"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_ReportPrixRev"];
            item.P_ComptaRegl = dataRow["P_ComptaRegl"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_ComptaRegl"];
            item.P_BaseCalculMarge = dataRow["P_BaseCalculMarge"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_BaseCalculMarge"];
            item.P_GestionPlanning = dataRow["P_GestionPlanning"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_GestionPlanning"];
            item.P_EvtPlanning = dataRow["P_EvtPlanning"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_EvtPlanning"];
            item.P_RefStructuree = dataRow["P_RefStructuree"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["P_RefStructuree"];
            // Label columns are copied as they are, with no trimming or length checks.
            item.P_LibellePoidsNet = dataRow["P_LibellePoidsNet"] != DBNull.Value ? (string)dataRow["P_LibellePoidsNet"] : null;
            item.P_LibellePoidsBrut = dataRow["P_LibellePoidsBrut"] != DBNull.Value ? (string)dataRow["P_LibellePoidsBrut"] : null;
            item.P_LibelleCondi = dataRow["P_LibelleCondi"] != DBNull.Value ? (string)dataRow["P_LibelleCondi"] : null;
            item.P_LibelleEntete1 = dataRow["P_LibelleEntete1"] != DBNull.Value ? (string)dataRow["P_LibelleEntete1"] : null;
            item.P_LibelleEntete2 = dataRow["P_LibelleEntete2"] != DBNull.Value ? (string)dataRow["P_LibelleEntete2"] : null;
            item.P_LibelleEntete3 = dataRow["P_LibelleEntete3"] != DBNull.Value ? (string)dataRow["P_LibelleEntete3"] : null;
            item.P_LibelleEntete4 = dataRow["P_LibelleEntete4"] != DBNull.Value ? (string)dataRow["P_LibelleEntete4"] : null;
            item.P_LibelleReference = dataRow["P_LibelleReference"] != DBNull.Value ? (string)dataRow["P_LibelleReference"] : null;
            // A NULL rate stays null instead of becoming 0, so callers can tell an unset rate from
            // a zero one.
            item.P_TauxEscompte = dataRow["P_TauxEscompte"] == DBNull.Value ? default(Decimal?) : (Decimal?)dataRow["P_TauxEscompte"];
            // Last column read; a column added to the table and the DTO needs a line here and a
            // matching case in GetSqlParameter, or it will not be loaded here and will get no
            // parameter there.
            item.P_ExonerationTVA = dataRow["P_ExonerationTVA"] != DBNull.Value ? (string)dataRow["P_ExonerationTVA"] : null;
            item.IsInitializing = false;

            // The item holds its own values: unboxing copies the value types and strings are
            // immutable, so later edits to the DataRow do not reach the returned object.
            return item;
        }

        /// <summary>
        /// Crée le SqlParameter pour un champs objet
        /// </summary>
        /// <param name="fieldName">Nom du champs</param>
        /// <param name="item">Objet portant la valeur du champs</param>
        /// <returns>SqlParameter</returns>
        public override SqlParameter GetSqlParameter(string fieldName, P_PARAMETRECIAL item)
        {
            // A new parameter is built on every call, so the caller owns it; a SqlParameter
            // instance can belong to only one parameter collection at a time, so sharing one
            // across commands would fail.
            SqlParameter param = new SqlParameter();

            // The name is "@" followed by fieldName after RemoveDiacritics. For a field name the
            // extension returns unchanged, "P_Seuil" gives "@P_Seuil", and SQL text must refer to
            // it by that name. The name is set before the switch, so it is also built for unknown
            // fields that end up returning null.
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // The switch matches the untouched fieldName, not the converted parameter name. C#
            // string switches are ordinal and case sensitive, so "P_Seuil" matches but "p_seuil"
            // falls to default. Each case chooses the column's SqlDbType and copies the matching
            // property.
            switch (fieldName)
            {
                case "P_ChpAnal":
                    // Setting SqlDbType explicitly makes SqlClient send smallint instead of
                    // inferring a type from the value, and the type still applies when the value
                    // is DBNull, where nothing could be inferred.
                    param.SqlDbType = SqlDbType.SmallInt;
                    // Null has to be replaced: a SqlParameter whose Value is null counts as having
                    // no value supplied, while DBNull.Value sends SQL NULL.
                    if (item.P_ChpAnal == null)
                    {
                        // The SqlDbType set above still applies, so this goes out as a typed
                        // smallint NULL.
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning an Int16? that has a value boxes the inner short, so Value
                        // holds a plain Int16; 3 stays short 3 within the smallint range of -32768
                        // to 32767.
                        param.Value = item.P_ChpAnal;
                    }
                    // Each case ends with break so control reaches the shared return of param; C#
                    // rejects falling from one non-empty case into the next.
                    break;
                case "P_ChpAnalDoc":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ChpAnalDoc == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_ChpAnalDoc;
                    }
                    break;
                case "P_Conversion":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Conversion == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Conversion;
                    }
                    break;
                case "P_Indispo":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Indispo == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Indispo;
                    }
                    break;
                case "P_Echeances":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Echeances == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Echeances;
                    }
                    break;
                case "P_StockSaisie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_StockSaisie == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_StockSaisie;
                    }
                    break;
                case "P_PeriodEncours":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PeriodEncours == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_PeriodEncours;
                    }
                    break;
                case "P_BaseEncours":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_BaseEncours == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_BaseEncours;
                    }
                    break;
                case "P_Contremarque":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Contremarque == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Contremarque;
                    }
                    break;
                case "P_ReportAchat":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportAchat == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_ReportAchat;
                    }
                    break;
                case "P_Analytique":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Analytique == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Analytique;
                    }
                    break;
                case "P_Devise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Devise == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Devise;
                    }
                    break;
                case "P_TransfertDevise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertDevise == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_TransfertDevise;
                    }
                    break;
                case "P_Journal01":
                    // Text columns are sent as VarChar, that is non-Unicode varchar rather than
                    // nvarchar, with no Size set, so SqlClient takes the length from the value.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal01 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Journal01;
                    }
                    break;
                case "P_Journal02":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal02 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Journal02;
                    }
                    break;
                case "P_Journal03":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal03 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Journal03;
                    }
                    break;
                case "P_Journal04":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal04 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Journal04;
                    }
                    break;
                case "P_Journal05":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal05 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Journal05;
                    }
                    break;
                case "P_Journal06":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Journal06 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Journal06;
                    }
                    break;
                // Same smallint pattern as the other Int16? fields. Copying a case for a new
                // column means changing the case label and both property references, otherwise one
                // column's value is sent under another's name.
                case "P_Piece01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece01 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Piece01;
                    }
                    break;
                case "P_Piece02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece02 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Piece02;
                    }
                    break;
                case "P_Piece03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece03 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Piece03;
                    }
                    break;
                case "P_Piece04":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Piece04 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Piece04;
                    }
                    break;
                case "P_Libelle01":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle01 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Libelle01;
                    }
                    break;
                case "P_Libelle02":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle02 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Libelle02;
                    }
                    break;
                case "P_Libelle03":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle03 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Libelle03;
                    }
                    break;
                case "P_Libelle04":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_Libelle04 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Libelle04;
                    }
                    break;
                case "P_LigneNeg":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LigneNeg == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_LigneNeg;
                    }
                    break;
                case "P_Quantite":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Quantite == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Quantite;
                    }
                    break;
                case "P_InfoLibre":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InfoLibre == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_InfoLibre;
                    }
                    break;
                case "P_Seuil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Seuil == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Seuil;
                    }
                    break;
                case "P_Appel":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Appel == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Appel;
                    }
                    break;
                case "P_Arrondi":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Arrondi == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Arrondi;
                    }
                    break;
                case "P_TransfertCaisse":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_TransfertCaisse;
                    }
                    break;
                // A VarChar case in the middle of smallint ones; its type must stay in step with
                // the string cast in GetObjectFromDataRow.
                case "P_JournalCaisse":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournalCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_JournalCaisse;
                    }
                    break;
                case "P_PieceEcrReg":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PieceEcrReg == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_PieceEcrReg;
                    }
                    break;
                case "P_RefEcrReg":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_RefEcrReg == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_RefEcrReg;
                    }
                    break;
                case "P_MvtCaisse":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_MvtCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_MvtCaisse;
                    }
                    break;
                // This and the two ...Regl cases after it are text, sent as VarChar with the same
                // null handling.
                case "P_JournEcartRegl":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartRegl == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_JournEcartRegl;
                    }
                    break;
                case "P_DebitRegl":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitRegl == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_DebitRegl;
                    }
                    break;
                case "P_CreditRegl":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditRegl == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_CreditRegl;
                    }
                    break;
                case "P_MaxEcart":
                    // Decimal is set without Precision or Scale, so these come from the value
                    // being sent, e.g. 12.50 goes out with scale 2, and the server then converts
                    // it to the column's declared type.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.P_MaxEcart == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_MaxEcart;
                    }
                    break;
                case "P_CptaCaisse":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_CptaCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_CptaCaisse;
                    }
                    break;
                case "P_DebitCaisse":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_DebitCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_DebitCaisse;
                    }
                    break;
                case "P_CreditCaisse":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_CreditCaisse == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_CreditCaisse;
                    }
                    break;
                case "P_JournEcartConv":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_JournEcartConv == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_JournEcartConv;
                    }
                    break;
                // Second decimal column, handled like P_MaxEcart; a null property sends SQL NULL,
                // not 0.
                case "P_MaxEcartConv":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.P_MaxEcartConv == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_MaxEcartConv;
                    }
                    break;
                case "P_UniciteLot":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_UniciteLot == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_UniciteLot;
                    }
                    break;
                case "P_UniteTemps":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_UniteTemps == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_UniteTemps;
                    }
                    break;
                case "P_TransfertIFRS":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertIFRS == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_TransfertIFRS;
                    }
                    break;
                // The ...Eng cases repeat the non-Eng ones above (P_Conversion, P_Analytique,
                // P_Devise and so on) with the same smallint type. Each reads its own Eng
                // property, so the two members of a pair must not be swapped when editing.
                case "P_ConversionEng":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ConversionEng == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_ConversionEng;
                    }
                    break;
                case "P_AnalytiqueEng":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_AnalytiqueEng == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_AnalytiqueEng;
                    }
                    break;
                case "P_DeviseEng":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_DeviseEng == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_DeviseEng;
                    }
                    break;
                case "P_TransfertDeviseEng":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertDeviseEng == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_TransfertDeviseEng;
                    }
                    break;
                case "P_LigneNegEng":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_LigneNegEng == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_LigneNegEng;
                    }
                    break;
                case "P_QuantiteEng":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_QuantiteEng == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_QuantiteEng;
                    }
                    break;
                case "P_InfoLibreEng":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InfoLibreEng == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_InfoLibreEng;
                    }
                    break;
                case "P_TransfertIFRSEng":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_TransfertIFRSEng == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_TransfertIFRSEng;
                    }
                    break;
                // Plain smallint values; no range check is made here beyond what the Int16? type
                // already enforces.
                case "P_ValSerie01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ValSerie01 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_ValSerie01;
                    }
                    break;
                case "P_ValSerie02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ValSerie02 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_ValSerie02;
                    }
                    break;
                case "P_ExercicePrevision":
                    // The only DateTime case, matching the DateTime? read in GetObjectFromDataRow.
                    // Values below the range of SQL datetime, such as DateTime.MinValue, fail with
                    // an overflow error instead of being stored.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.P_ExercicePrevision == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_ExercicePrevision;
                    }
                    break;
                case "P_PeriodicitePrevision":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_PeriodicitePrevision == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_PeriodicitePrevision;
                    }
                    break;
                case "P_InterditSommeil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_InterditSommeil == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_InterditSommeil;
                    }
                    break;
                case "P_GestionMulti":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionMulti == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_GestionMulti;
                    }
                    break;
                case "P_Priorite":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_Priorite == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_Priorite;
                    }
                    break;
                // Flag-like smallint columns such as this one are passed through unchanged; any
                // value in the Int16 range is sent, not only 0 or 1.
                case "P_GestionControle":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionControle == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_GestionControle;
                    }
                    break;
                case "P_ReportInfos":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportInfos == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_ReportInfos;
                    }
                    break;
                case "P_ReportPrixRev":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ReportPrixRev == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_ReportPrixRev;
                    }
                    break;
                case "P_ComptaRegl":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_ComptaRegl == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_ComptaRegl;
                    }
                    break;
                case "P_BaseCalculMarge":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_BaseCalculMarge == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_BaseCalculMarge;
                    }
                    break;
                case "P_GestionPlanning":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_GestionPlanning == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_GestionPlanning;
                    }
                    break;
                case "P_EvtPlanning":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_EvtPlanning == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_EvtPlanning;
                    }
                    break;
                case "P_RefStructuree":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.P_RefStructuree == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_RefStructuree;
                    }
                    break;
                // Label text from here to P_LibelleReference is sent as VarChar and is not cut to
                // any length here, so length limits are left to the database.
                case "P_LibellePoidsNet":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsNet == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_LibellePoidsNet;
                    }
                    break;
                case "P_LibellePoidsBrut":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibellePoidsBrut == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_LibellePoidsBrut;
                    }
                    break;
                case "P_LibelleCondi":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleCondi == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_LibelleCondi;
                    }
                    break;
                case "P_LibelleEntete1":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete1 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_LibelleEntete1;
                    }
                    break;
                case "P_LibelleEntete2":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete2 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_LibelleEntete2;
                    }
                    break;
                case "P_LibelleEntete3":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete3 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_LibelleEntete3;
                    }
                    break;
                case "P_LibelleEntete4":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleEntete4 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_LibelleEntete4;
                    }
                    break;
                case "P_LibelleReference":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_LibelleReference == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_LibelleReference;
                    }
                    break;
                // Third decimal column; as with P_MaxEcart, precision and scale come from the
                // value and not from this code.
                case "P_TauxEscompte":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.P_TauxEscompte == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_TauxEscompte;
                    }
                    break;
                // Last case; it must stay in step with the final assignment in
                // GetObjectFromDataRow.
                case "P_ExonerationTVA":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.P_ExonerationTVA == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.P_ExonerationTVA;
                    }
                    break;

                // A name with no case lands here, including one that differs only in letter case
                // or already carries the "@" prefix.
                default:
                    // Returns null rather than throwing, and the parameter built above is dropped;
                    // callers must check for null before adding the result to a command, since a
                    // SqlParameterCollection rejects a null entry.
                    return null;
            }
            // Reached only from a matched case, so the result always has a name, a SqlDbType and a
            // non-null Value, either DBNull.Value or the property's value.
            return param;
        }

        #endregion
    }
}
