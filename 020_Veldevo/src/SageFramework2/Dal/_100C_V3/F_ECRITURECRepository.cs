/*
 * Converts between rows of the F_ECRITUREC table and F_ECRITUREC objects by overriding three hooks
 * of the generic SageRepository base: the table name, a row-to-object reader and a per-column
 * parameter builder. Reading starts with a DataRow, which GetObjectFromDataRow copies into a new
 * item while its IsInitializing flag is raised. Writing works one column at a time:
 * GetSqlParameter turns a field name and an item into a typed SqlParameter. The two methods share
 * no state, but they must agree on the column names and on one CLR type per column, so a column
 * added to one needs a matching entry in the other. When the base calls these hooks is decided by
 * the base class.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V3
{
    /// <summary>
    /// Holds no fields of its own. Everything specific to this table is in the three overrides
    /// below, and no connection or command code appears in this class.
    /// </summary>
    internal class F_ECRITURECRepository : SageRepository<F_ECRITUREC>
    {
        /// <summary>
        /// Hands the context to the base constructor and does nothing else, so this class keeps no
        /// separate reference to it.
        /// </summary>
        public F_ECRITURECRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The base class asks for the table name through this override instead of taking it as a
        /// constructor argument, so each repository fixes its own table.
        /// </summary>
        protected override string GetTableName()
        {
            // Returned as a literal; it matches the entity class name but is not derived from it,
            // so renaming either one leaves the other unchanged.
            return "F_ECRITUREC";
        }

        /// <summary>
        /// Copies every column of the row into a new item, using two patterns. Required columns
        /// (JO_Num, EC_No, JM_Date, CG_Num, cbMarq) are cast directly, so a DBNull in any of them
        /// throws InvalidCastException. Every other column is first compared with DBNull.Value and
        /// only then unboxed into a nullable type. Unboxing needs the exact boxed type: a smallint
        /// column arrives as a boxed short, so (short?) works, but the same cast on a boxed int
        /// would throw. A column missing from the row makes the DataRow indexer throw
        /// ArgumentException.
        /// </summary>
        protected override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is listed first because an object initializer assigns in the order
            // written, so the flag is already true before any other property setter runs. If any
            // cast further down throws, the partly filled item is never returned and the exception
            // reaches the caller. Example: EC_Sens holding DBNull gives EC_Sens = null, while a
            // stored 1 gives (short?)1.
            var item = new F_ECRITUREC
            {
                IsInitializing = true,
                JO_Num = (string)dataRow["JO_Num"],
                EC_No = (int)dataRow["EC_No"],

                EC_NoLink = dataRow["EC_NoLink"] == DBNull.Value ? null : (int?)dataRow["EC_NoLink"],

                JM_Date = (DateTime)dataRow["JM_Date"],

                EC_Jour = dataRow["EC_Jour"] == DBNull.Value ? null : (short?)dataRow["EC_Jour"],

                EC_Date = dataRow["EC_Date"] == DBNull.Value ? null : (DateTime?)dataRow["EC_Date"],

                EC_Piece = dataRow["EC_Piece"] == DBNull.Value ? null : (string)dataRow["EC_Piece"],

                EC_RefPiece = dataRow["EC_RefPiece"] == DBNull.Value ? null : (string)dataRow["EC_RefPiece"],

                EC_TresoPiece = dataRow["EC_TresoPiece"] == DBNull.Value ? null : (string)dataRow["EC_TresoPiece"],

                CG_Num = (string)dataRow["CG_Num"],

                CG_NumCont = dataRow["CG_NumCont"] == DBNull.Value ? null : (string)dataRow["CG_NumCont"],

                CT_Num = dataRow["CT_Num"] == DBNull.Value ? null : (string)dataRow["CT_Num"],

                EC_Intitule = dataRow["EC_Intitule"] == DBNull.Value ? null : (string)dataRow["EC_Intitule"],

                N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? null : (short?)dataRow["N_Reglement"],

                EC_Echeance = dataRow["EC_Echeance"] == DBNull.Value ? null : (DateTime?)dataRow["EC_Echeance"],

                EC_Parite = dataRow["EC_Parite"] == DBNull.Value ? null : (decimal?)dataRow["EC_Parite"],

                EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? null : (decimal?)dataRow["EC_Quantite"],

                N_Devise = dataRow["N_Devise"] == DBNull.Value ? null : (short?)dataRow["N_Devise"],

                EC_Sens = dataRow["EC_Sens"] == DBNull.Value ? null : (short?)dataRow["EC_Sens"],

                EC_Montant = dataRow["EC_Montant"] == DBNull.Value ? null : (decimal?)dataRow["EC_Montant"],

                EC_Lettre = dataRow["EC_Lettre"] == DBNull.Value ? null : (short?)dataRow["EC_Lettre"],

                EC_Lettrage = dataRow["EC_Lettrage"] == DBNull.Value ? null : (string)dataRow["EC_Lettrage"],

                EC_Point = dataRow["EC_Point"] == DBNull.Value ? null : (short?)dataRow["EC_Point"],

                EC_Pointage = dataRow["EC_Pointage"] == DBNull.Value ? null : (string)dataRow["EC_Pointage"],

                EC_Impression = dataRow["EC_Impression"] == DBNull.Value ? null : (short?)dataRow["EC_Impression"],

                EC_Cloture = dataRow["EC_Cloture"] == DBNull.Value ? null : (short?)dataRow["EC_Cloture"],

                EC_CType = dataRow["EC_CType"] == DBNull.Value ? null : (short?)dataRow["EC_CType"],

                EC_Rappel = dataRow["EC_Rappel"] == DBNull.Value ? null : (short?)dataRow["EC_Rappel"],

                CT_NumCont = dataRow["CT_NumCont"] == DBNull.Value ? null : (string)dataRow["CT_NumCont"],

                EC_LettreQ = dataRow["EC_LettreQ"] == DBNull.Value ? null : (short?)dataRow["EC_LettreQ"],

                EC_LettrageQ = dataRow["EC_LettrageQ"] == DBNull.Value ? null : (string)dataRow["EC_LettrageQ"],

                EC_ANType = dataRow["EC_ANType"] == DBNull.Value ? null : (short?)dataRow["EC_ANType"],

                EC_RType = dataRow["EC_RType"] == DBNull.Value ? null : (short?)dataRow["EC_RType"],

                EC_Devise = dataRow["EC_Devise"] == DBNull.Value ? null : (decimal?)dataRow["EC_Devise"],

                EC_Remise = dataRow["EC_Remise"] == DBNull.Value ? null : (short?)dataRow["EC_Remise"],

                EC_ExportExpert = dataRow["EC_ExportExpert"] == DBNull.Value ? null : (short?)dataRow["EC_ExportExpert"],

                TA_Code = dataRow["TA_Code"] == DBNull.Value ? null : (string)dataRow["TA_Code"],

                EC_Norme = dataRow["EC_Norme"] == DBNull.Value ? null : (short?)dataRow["EC_Norme"],

                TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value ? null : (short?)dataRow["TA_Provenance"],

                EC_PenalType = dataRow["EC_PenalType"] == DBNull.Value ? null : (short?)dataRow["EC_PenalType"],

                EC_DatePenal = dataRow["EC_DatePenal"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DatePenal"],

                EC_DateRelance = dataRow["EC_DateRelance"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateRelance"],

                EC_DateRappro = dataRow["EC_DateRappro"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateRappro"],

                EC_Reference = dataRow["EC_Reference"] == DBNull.Value ? null : (string)dataRow["EC_Reference"],

                EC_StatusRegle = dataRow["EC_StatusRegle"] == DBNull.Value ? null : (short?)dataRow["EC_StatusRegle"],

                EC_MontantRegle = dataRow["EC_MontantRegle"] == DBNull.Value ? null : (decimal?)dataRow["EC_MontantRegle"],

                EC_DateRegle = dataRow["EC_DateRegle"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateRegle"],

                EC_RIB = dataRow["EC_RIB"] == DBNull.Value ? null : (int?)dataRow["EC_RIB"],

                EC_DateOp = dataRow["EC_DateOp"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateOp"],

                EC_NoCloture = dataRow["EC_NoCloture"] == DBNull.Value ? null : (int?)dataRow["EC_NoCloture"],

                EC_ExportRappro = dataRow["EC_ExportRappro"] == DBNull.Value ? null : (short?)dataRow["EC_ExportRappro"],

                EC_FactureGUID = dataRow["EC_FactureGUID"] == DBNull.Value ? null : (Guid?)dataRow["EC_FactureGUID"],

                EC_DateCloture = dataRow["EC_DateCloture"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateCloture"],

                EC_StatFinexKap = dataRow["EC_StatFinexKap"] == DBNull.Value ? null : (short?)dataRow["EC_StatFinexKap"],
                cbMarq = (int)dataRow["cbMarq"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],

                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"],

                EC_FactureFile = dataRow["EC_FactureFile"] == DBNull.Value ? null : (Guid?)dataRow["EC_FactureFile"],

                cbHashDate = dataRow["cbHashDate"] == DBNull.Value ? null : (DateTime?)dataRow["cbHashDate"],

                cbHashOrder = dataRow["cbHashOrder"] == DBNull.Value ? null : (int?)dataRow["cbHashOrder"],

                cbHashVersion = dataRow["cbHashVersion"] == DBNull.Value ? null : (short?)dataRow["cbHashVersion"],
            };

            // The flag is cleared only after the initializer has assigned every column, so every
            // later property set on the returned item runs with IsInitializing false.
            item.IsInitializing = false;
            // Each call builds and returns a fresh instance; this method neither caches nor reuses
            // items.
            return item;
        }

        /// <summary>
        /// Builds one parameter for one column of one item, choosing the branch by an exact,
        /// case-sensitive match on fieldName. Each branch pairs an SqlDbType with the CLR type the
        /// reader above uses for that column: short with SmallInt, int with Int, decimal with
        /// Decimal, DateTime with DateTime, Guid with UniqueIdentifier and string with VarChar. The
        /// two exceptions are cbCreateur and cbModification. A name with no branch falls through to
        /// the null at the end. Each call returns a new SqlParameter, so the result can be added to
        /// a single command without clashing with parameters built for other fields.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            var parameter = new SqlParameter();
            // The parameter name comes from the transformed field name, but the switch below tests
            // the untransformed one. Callers therefore pass the column name exactly as the table
            // spells it; for example "EC_Montant" selects the EC_Montant branch whatever
            // RemoveDiacritics returns.
            parameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // Every branch ends in its own return, so no branch reaches the next one or the null
            // below.
            switch (fieldName) {
                // JO_Num is copied with no null-to-DBNull mapping, the same treatment the reader
                // gives it as a required column. No Size is set, so SqlClient takes the length
                // from the string value.
                case "JO_Num": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.JO_Num;
                    return parameter;
                }

                // EC_No is a plain int, so it can never be null, and it is boxed straight into
                // Value.
                case "EC_No": {
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.EC_No;
                    return parameter;
                }

                // This is the pattern used by every nullable field below. A null property becomes
                // DBNull.Value, because ADO.NET sends SQL NULL only for DBNull.Value and does not
                // treat a plain null Value the same way. A non-null int? boxes as an ordinary int.
                // Example: EC_NoLink = 42 gives Value 42, and EC_NoLink = null gives DBNull.Value.
                case "EC_NoLink": {
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.EC_NoLink == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_NoLink;
                    return parameter;
                }

                // JM_Date is required and copied directly. SQL Server datetime covers a narrower
                // range than .NET DateTime, so an unset property, which defaults to
                // DateTime.MinValue, is rejected when the command runs, not here.
                case "JM_Date": {
                    parameter.SqlDbType = SqlDbType.DateTime;
                    parameter.Value = item.JM_Date;
                    return parameter;
                }

                // SmallInt has the same range as short, so no value of EC_Jour can overflow at
                // this step.
                case "EC_Jour": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Jour == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Jour;
                    return parameter;
                }

                // Nullable date: the same null-to-DBNull rule applies, and the datetime range
                // limit noted for JM_Date applies to any non-null value.
                case "EC_Date": {
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_Date == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Date;
                    return parameter;
                }

                // Only null is turned into NULL here; any non-null string, whatever its length, is
                // sent as text, with its size inferred from the value.
                case "EC_Piece": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.EC_Piece == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Piece;
                    return parameter;
                }

                case "EC_RefPiece": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_RefPiece == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_RefPiece;
                    return parameter;
                }

                case "EC_TresoPiece": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_TresoPiece == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_TresoPiece;
                    return parameter;
                }

                // CG_Num is handled like JO_Num: it is required in the reader and copied directly
                // with no DBNull mapping.
                case "CG_Num": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CG_Num;
                    return parameter;
                }

                case "CG_NumCont": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumCont == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CG_NumCont;
                    return parameter;
                }

                case "CT_Num": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CT_Num;
                    return parameter;
                }

                case "EC_Intitule": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Intitule == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Intitule;
                    return parameter;
                }

                // N_Reglement is read as short?, so it maps to SmallInt. Changing either side
                // alone would break the unboxing in GetObjectFromDataRow or the parameter type
                // here.
                case "N_Reglement": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Reglement == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.N_Reglement;
                    return parameter;
                }

                case "EC_Echeance": {
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_Echeance == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Echeance;
                    return parameter;
                }

                // No Precision or Scale is set, so SqlClient infers them from the decimal value
                // itself; for example 1.25m is sent with scale 2.
                case "EC_Parite": {
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Parite == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Parite;
                    return parameter;
                }

                case "EC_Quantite": {
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Quantite == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Quantite;
                    return parameter;
                }

                case "N_Devise": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Devise == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.N_Devise;
                    return parameter;
                }

                // EC_Sens is sent as a SmallInt; this method passes any short value through
                // unchanged.
                case "EC_Sens": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Sens == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Sens;
                    return parameter;
                }

                // EC_Montant follows the same decimal handling as EC_Parite, so its precision and
                // scale also come from each value sent.
                case "EC_Montant": {
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Montant == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Montant;
                    return parameter;
                }

                case "EC_Lettre": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Lettre == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Lettre;
                    return parameter;
                }

                case "EC_Lettrage": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Lettrage == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Lettrage;
                    return parameter;
                }

                case "EC_Point": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Point == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Point;
                    return parameter;
                }

                case "EC_Pointage": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Pointage == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Pointage;
                    return parameter;
                }

                case "EC_Impression": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Impression == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Impression;
                    return parameter;
                }

                case "EC_Cloture": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Cloture == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Cloture;
                    return parameter;
                }

                case "EC_CType": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_CType == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_CType;
                    return parameter;
                }

                case "EC_Rappel": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Rappel == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Rappel;
                    return parameter;
                }

                // CT_NumCont is a nullable string column, handled like CT_Num with null mapped to
                // DBNull.Value.
                case "CT_NumCont": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCont == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CT_NumCont;
                    return parameter;
                }

                case "EC_LettreQ": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_LettreQ == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_LettreQ;
                    return parameter;
                }

                case "EC_LettrageQ": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_LettrageQ == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_LettrageQ;
                    return parameter;
                }

                case "EC_ANType": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ANType == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_ANType;
                    return parameter;
                }

                case "EC_RType": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_RType == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_RType;
                    return parameter;
                }

                // EC_Devise is a decimal column even though the similarly named N_Devise above is
                // a SmallInt, matching the decimal? and short? casts in the reader.
                case "EC_Devise": {
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Devise == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Devise;
                    return parameter;
                }

                case "EC_Remise": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Remise == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Remise;
                    return parameter;
                }

                case "EC_ExportExpert": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ExportExpert == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_ExportExpert;
                    return parameter;
                }

                case "TA_Code": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.TA_Code;
                    return parameter;
                }

                case "EC_Norme": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Norme == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Norme;
                    return parameter;
                }

                case "TA_Provenance": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.TA_Provenance == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.TA_Provenance;
                    return parameter;
                }

                case "EC_PenalType": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_PenalType == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_PenalType;
                    return parameter;
                }

                case "EC_DatePenal": {
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DatePenal == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DatePenal;
                    return parameter;
                }

                case "EC_DateRelance": {
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateRelance == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DateRelance;
                    return parameter;
                }

                case "EC_DateRappro": {
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateRappro == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DateRappro;
                    return parameter;
                }

                case "EC_Reference": {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Reference == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Reference;
                    return parameter;
                }

                case "EC_StatusRegle": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_StatusRegle == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_StatusRegle;
                    return parameter;
                }

                case "EC_MontantRegle": {
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_MontantRegle == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_MontantRegle;
                    return parameter;
                }

                case "EC_DateRegle": {
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateRegle == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DateRegle;
                    return parameter;
                }

                // EC_RIB is read as int?, so it goes out as Int, not SmallInt like most of the
                // numeric flags around it.
                case "EC_RIB": {
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.EC_RIB == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_RIB;
                    return parameter;
                }

                case "EC_DateOp": {
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateOp == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DateOp;
                    return parameter;
                }

                case "EC_NoCloture": {
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.EC_NoCloture == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_NoCloture;
                    return parameter;
                }

                case "EC_ExportRappro": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ExportRappro == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_ExportRappro;
                    return parameter;
                }

                // Guid? maps to UniqueIdentifier. A non-null Guid is boxed as a Guid and sent as
                // its value; only null becomes DBNull.Value.
                case "EC_FactureGUID": {
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.EC_FactureGUID == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_FactureGUID;
                    return parameter;
                }

                case "EC_DateCloture": {
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateCloture == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DateCloture;
                    return parameter;
                }

                case "EC_StatFinexKap": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_StatFinexKap == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_StatFinexKap;
                    return parameter;
                }
                // cbMarq is read as a required int and copied directly, like EC_No, with no DBNull
                // branch.
                case "cbMarq": {
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.cbMarq;
                    return parameter;
                }
                // This is the only text field sent as Char, the fixed-length SQL type; every other
                // string in this method uses VarChar.
                case "cbCreateur": {
                    parameter.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreateur;
                    return parameter;
                }

                // This is the only date sent as SmallDateTime. That type holds minutes, not
                // seconds, and covers a narrower range than datetime, so SQL Server rounds seconds
                // to the nearest minute and rejects dates outside its range.
                case "cbModification": {
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbModification;
                    return parameter;
                }

                // Handled like EC_FactureGUID: a nullable Guid sent as UniqueIdentifier, with null
                // mapped to DBNull.Value.
                case "EC_FactureFile": {
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.EC_FactureFile == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_FactureFile;
                    return parameter;
                }

                // cbHashDate uses DateTime, not the SmallDateTime used for cbModification, so its
                // seconds are kept.
                case "cbHashDate": {
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbHashDate == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbHashDate;
                    return parameter;
                }

                // Read as int? in the reader, so it is sent as Int.
                case "cbHashOrder": {
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.cbHashOrder == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbHashOrder;
                    return parameter;
                }

                // Read as short? in the reader, so it is sent as SmallInt. This is the last named
                // column; any other name falls through to the null return.
                case "cbHashVersion": {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbHashVersion == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbHashVersion;
                    return parameter;
                }

            }
            // Reached for any name with no case above, including one that differs only in letter
            // case, because a C# string switch compares ordinally and is case-sensitive. The
            // caller has to handle the null.
            return null;
        }
    }
}
