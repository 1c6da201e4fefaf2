/*
 * Maps rows of the F_ECRITUREC table to F_ECRITUREC objects and back, as a subclass of the generic
 * SageRepository. GetTableName gives the table name, GetObjectFromDataRow turns one fetched
 * DataRow into a fully populated entity, and GetSqlParameter turns one named property of an entity
 * into a typed SqlParameter. Reading and writing mirror each other: every column read from the row
 * has a switch case of the same name, and each SqlDbType matches the cast used on read. A database
 * NULL becomes C# null on the way in and DBNull.Value on the way out, except for the few columns
 * both sides treat as required. The class keeps no state of its own; the ISageContext goes
 * straight to the base constructor.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace SageFramework2.Dal._100C_V8
{
    /// <summary>
    /// Internal, so only code in this assembly can create it; it adds nothing beyond the
    /// constructor and three overrides, and all shared behaviour lives in
    /// SageRepository&lt;F_ECRITUREC&gt;.
    /// </summary>
    internal class F_ECRITURECRepository : SageRepository<F_ECRITUREC>
    {
        /// <summary>
        /// The context is only forwarded to the base constructor; nothing in this class stores or
        /// uses it.
        /// </summary>
        public F_ECRITURECRepository(ISageContext context) : base(context)
        {
        }
        protected override string GetTableName()
        {
            // A plain literal that the compiler cannot check against the database, so renaming the
            // physical table means changing this string with it.
            return "F_ECRITUREC";
        }

        /// <summary>
        /// Builds one entity from one row by looking up columns by name, so column order does not
        /// matter, but the row must contain every column named here or the DataRow indexer throws
        /// ArgumentException. Columns read with a bare cast are required, and a NULL there makes
        /// the cast throw InvalidCastException. Every other column is tested against DBNull.Value
        /// first and becomes null, so only NULLs in the required columns make a row fail.
        /// </summary>
        protected override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            // JO_Num has no DBNull test: a NULL here throws InvalidCastException instead of giving
            // null, because DBNull cannot be cast to string.
            string sJO_Num = (string)dataRow["JO_Num"];
            // Unboxing needs the stored object to be exactly an Int32. A smallint or bigint column
            // would throw InvalidCastException even when the number fits, so each cast in this
            // method has to follow the real SQL column type.
            int iEC_No = (int)dataRow["EC_No"];
            // Optional column. DBNull gives null and a stored 17 gives 17. default(int?) gives the
            // conditional a null of type int?, so both branches share one type.
            int? iEC_NoLink = dataRow["EC_NoLink"] == DBNull.Value ? default(int?) : (int)dataRow["EC_NoLink"];
            // Required like JO_Num and EC_No: a NULL throws here instead of becoming
            // DateTime.MinValue or null.
            System.DateTime dJM_Date = (System.DateTime)dataRow["JM_Date"];
            // Int16 columns must be unboxed as Int16. Unboxing a boxed short straight to int would
            // throw, so these are read as short and kept nullable.
            Int16? iEC_Jour = dataRow["EC_Jour"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_Jour"];
            System.DateTime? dEC_Date = dataRow["EC_Date"] == DBNull.Value ? default(DateTime?) : (System.DateTime)dataRow["EC_Date"];
            // String columns turn DBNull into null, not into an empty string. An empty value in
            // the database therefore stays "", and callers can tell it apart from NULL.
            string sEC_Piece = dataRow["EC_Piece"] == DBNull.Value ? null : (string)dataRow["EC_Piece"];
            string sEC_RefPiece = dataRow["EC_RefPiece"] == DBNull.Value ? null : (string)dataRow["EC_RefPiece"];
            string sEC_TresoPiece = dataRow["EC_TresoPiece"] == DBNull.Value ? null : (string)dataRow["EC_TresoPiece"];
            // CG_Num is the other required string. Together with JO_Num, EC_No, JM_Date and
            // cbMarq, it is one of the columns read without a NULL test.
            string sCG_Num = (string)dataRow["CG_Num"];
            string sCG_NumCont = dataRow["CG_NumCont"] == DBNull.Value ? null : (string)dataRow["CG_NumCont"];
            // CT_Num is optional, unlike CG_Num above, so an entry with no CT_Num loads with null
            // rather than failing.
            string sCT_Num = dataRow["CT_Num"] == DBNull.Value ? null : (string)dataRow["CT_Num"];
            string sEC_Intitule = dataRow["EC_Intitule"] == DBNull.Value ? null : (string)dataRow["EC_Intitule"];
            // Like the other Int16? reads, a NULL becomes null and not 0, so a stored 0 and a
            // missing value stay distinct.
            Int16? iN_Reglement = dataRow["N_Reglement"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["N_Reglement"];
            System.DateTime? dEC_Echeance = dataRow["EC_Echeance"] == DBNull.Value ? default(System.DateTime?) : (System.DateTime)dataRow["EC_Echeance"];
            // Decimal columns arrive boxed as System.Decimal. A NULL gives null rather than 0m, so
            // a missing value is never mistaken for zero in later arithmetic.
            System.Decimal? decEC_Parite = dataRow["EC_Parite"] == DBNull.Value ? default(decimal?) : (System.Decimal)dataRow["EC_Parite"];
            System.Decimal? decEC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? default(decimal?) : (System.Decimal)dataRow["EC_Quantite"];
            Int16? iN_Devise = dataRow["N_Devise"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["N_Devise"];
            Int16? iEC_Sens = dataRow["EC_Sens"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_Sens"];
            // EC_Montant is nullable on read, so any sum over these entities has to handle null
            // amounts, for example with GetValueOrDefault().
            System.Decimal? decEC_Montant = dataRow["EC_Montant"] == DBNull.Value ? default(decimal?) : (System.Decimal)dataRow["EC_Montant"];

            // Object-initializer assignments run in the order written, so IsInitializing is
            // already true before any column value is set. From EC_Lettre on, values are read
            // straight from dataRow inside the initializer, with the same DBNull rule as the
            // locals above; both styles behave the same. If any cast throws partway, the
            // half-built object is never assigned to newItem and is simply dropped.
            var newItem = new F_ECRITUREC
            {
                IsInitializing = true,
                JO_Num = sJO_Num,
                EC_No = iEC_No,
                EC_NoLink = iEC_NoLink,
                JM_Date = dJM_Date,
                EC_Jour = iEC_Jour,
                EC_Date = dEC_Date,
                EC_Piece = sEC_Piece,
                EC_RefPiece = sEC_RefPiece,
                EC_TresoPiece = sEC_TresoPiece,
                CG_Num = sCG_Num,
                CG_NumCont = sCG_NumCont,
                CT_Num = sCT_Num,
                EC_Intitule = sEC_Intitule,
                N_Reglement = iN_Reglement,
                EC_Echeance = dEC_Echeance,
                EC_Parite = decEC_Parite,
                EC_Quantite = decEC_Quantite,
                N_Devise = iN_Devise,
                EC_Sens = iEC_Sens,
                EC_Montant = decEC_Montant,
                EC_Lettre = dataRow["EC_Lettre"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_Lettre"],
                EC_Lettrage = dataRow["EC_Lettrage"] == DBNull.Value ? null : (string)dataRow["EC_Lettrage"],
                EC_Point = dataRow["EC_Point"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_Point"],
                EC_Pointage = dataRow["EC_Pointage"] == DBNull.Value ? null : (string)dataRow["EC_Pointage"],
                EC_Impression = dataRow["EC_Impression"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_Impression"],
                EC_Cloture = dataRow["EC_Cloture"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_Cloture"],
                EC_CType = dataRow["EC_CType"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_CType"],
                EC_Rappel = dataRow["EC_Rappel"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_Rappel"],
                CT_NumCont = dataRow["CT_NumCont"] == DBNull.Value ? null : (string)dataRow["CT_NumCont"],
                EC_LettreQ = dataRow["EC_LettreQ"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_LettreQ"],
                EC_LettrageQ = dataRow["EC_LettrageQ"] == DBNull.Value ? null : (string)dataRow["EC_LettrageQ"],
                EC_ANType = dataRow["EC_ANType"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_ANType"],
                EC_RType = dataRow["EC_RType"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_RType"],
                EC_Devise = dataRow["EC_Devise"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["EC_Devise"],
                EC_Remise = dataRow["EC_Remise"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_Remise"],
                EC_ExportExpert = dataRow["EC_ExportExpert"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_ExportExpert"],
                TA_Code = dataRow["TA_Code"] == DBNull.Value ? null : (string)dataRow["TA_Code"],
                EC_Norme = dataRow["EC_Norme"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_Norme"],
                TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["TA_Provenance"],
                EC_PenalType = dataRow["EC_PenalType"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_PenalType"],
                EC_DatePenal = dataRow["EC_DatePenal"] == DBNull.Value ? default(DateTime?) : (System.DateTime)dataRow["EC_DatePenal"],
                EC_DateRelance = dataRow["EC_DateRelance"] == DBNull.Value ? default(DateTime?) : (System.DateTime)dataRow["EC_DateRelance"],
                EC_DateRappro = dataRow["EC_DateRappro"] == DBNull.Value ? default(DateTime?) : (System.DateTime)dataRow["EC_DateRappro"],
                EC_Reference = dataRow["EC_Reference"] == DBNull.Value ? null : (string)dataRow["EC_Reference"],
                EC_StatusRegle = dataRow["EC_StatusRegle"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_StatusRegle"],
                EC_MontantRegle = dataRow["EC_MontantRegle"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["EC_MontantRegle"],
                EC_DateRegle = dataRow["EC_DateRegle"] == DBNull.Value ? default(DateTime?) : (System.DateTime)dataRow["EC_DateRegle"],
                EC_RIB = dataRow["EC_RIB"] == DBNull.Value ? default(int?) : (int)dataRow["EC_RIB"],
                EC_DateOp = dataRow["EC_DateOp"] == DBNull.Value ? default(DateTime?) : (System.DateTime)dataRow["EC_DateOp"],
                EC_NoCloture = dataRow["EC_NoCloture"] == DBNull.Value ? default(int?) : (int)dataRow["EC_NoCloture"],
                EC_ExportRappro = dataRow["EC_ExportRappro"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_ExportRappro"],
                EC_FactureGUID = dataRow["EC_FactureGUID"] == DBNull.Value ? default(Guid?) : (Guid)dataRow["EC_FactureGUID"],
                EC_DateCloture = dataRow["EC_DateCloture"] == DBNull.Value ? default(DateTime?) : (System.DateTime)dataRow["EC_DateCloture"],
                cbMarq = (int)dataRow["cbMarq"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? default(DateTime?) : (System.DateTime)dataRow["cbModification"],
                EC_FactureFile = dataRow["EC_FactureFile"] == DBNull.Value ? default(Guid?) : (Guid)dataRow["EC_FactureFile"],
                cbHashDate = dataRow["cbHashDate"] == DBNull.Value ? default(DateTime?) : (System.DateTime)dataRow["cbHashDate"],
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? default(DateTime?) : (System.DateTime)dataRow["cbCreation"],
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? default(Guid?) : (Guid)dataRow["cbCreationUser"],
                EC_PaymentID = dataRow["EC_PaymentID"] == DBNull.Value ? default(Guid?) : (Guid)dataRow["EC_PaymentID"],
                EC_PayNowUrl = dataRow["EC_PayNowUrl"] == DBNull.Value ? null : (string)dataRow["EC_PayNowUrl"],
                EC_ExtProvenance = dataRow["EC_ExtProvenance"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["EC_ExtProvenance"],
                EC_ExtSequence = dataRow["EC_ExtSequence"] == DBNull.Value ? default(int?) : (int)dataRow["EC_ExtSequence"],
                cbHashOrder = dataRow["cbHashOrder"] == DBNull.Value ? default(int?) : (int)dataRow["cbHashOrder"],
                cbHashVersion = dataRow["cbHashVersion"] == DBNull.Value ? default(Int16?) : (Int16)dataRow["cbHashVersion"]
            };
            // Cleared only after every property is set. Any setter that checks the flag sees it
            // true for each loaded value and false for later assignments. Without this line the
            // returned entity would stay marked as initializing.
            newItem.IsInitializing = false;
            // The entity is returned without being kept anywhere in this class.
            return newItem;
        }

        /// <summary>
        /// Builds the parameter for one column of an entity per call. fieldName picks both the
        /// SqlDbType and the property that is read, so it must match a case label exactly,
        /// including letter case. An unknown name returns null rather than throwing, and callers
        /// must handle that null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            // A fresh parameter on each call, so no parameter object is shared between commands or
            // calls.
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is '@' followed by fieldName after StringTool.RemoveDiacritics.
            // The switch below still tests the unmodified fieldName, so the case labels and the
            // parameter name come from two different strings.
            sqlParameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

            // Each case mirrors the read cast: VarChar for strings (Char for cbCreateur), Int for
            // int, SmallInt for Int16, Decimal for decimal, DateTime for dates and
            // UniqueIdentifier for Guid. Only SqlDbType and Value are set; Size, Precision and
            // Scale are left at their defaults.
            switch (fieldName)
            {
                // Required columns (JO_Num, EC_No, JM_Date, CG_Num, cbMarq) assign the property
                // directly, without the null-to-DBNull step the optional columns use.
                case "JO_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.JO_Num;
                    break;

                // EC_No is a plain int, so the value is always boxed as a number and cannot be
                // null here.
                case "EC_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.EC_No;
                    break;

                case "EC_NoLink":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // A null int? has to become DBNull.Value, because ADO.NET treats a parameter
                    // whose Value is null as not supplied rather than as SQL NULL. A non-null
                    // value boxes the underlying int, so EC_NoLink = 17 sends 17.
                    if (item.EC_NoLink == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_NoLink;
                    break;

                // JM_Date is a non-nullable DateTime, so it is sent as is. SQL Server's datetime
                // type starts in 1753, so DateTime.MinValue cannot be stored in it.
                case "JM_Date":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.JM_Date;
                    break;

                case "EC_Jour":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Jour == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Jour;
                    break;

                // Same pattern as EC_NoLink: a null date goes out as DBNull.Value, and a set date
                // goes out as the boxed DateTime.
                case "EC_Date":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_Date == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Date;
                    break;

                // String cases send null as DBNull.Value and an empty string as an empty string.
                // This matches the read side, which turns only NULL into null.
                case "EC_Piece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Piece == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Piece;
                    break;

                case "EC_RefPiece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_RefPiece == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_RefPiece;
                    break;

                case "EC_TresoPiece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_TresoPiece == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_TresoPiece;
                    break;

                // CG_Num is required on both sides, so like JO_Num it has no DBNull branch.
                case "CG_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CG_Num;
                    break;

                case "CG_NumCont":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumCont == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CG_NumCont;
                    break;

                case "CT_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Num;
                    break;

                case "EC_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Intitule == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Intitule;
                    break;

                case "N_Reglement":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Reglement == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_Reglement;
                    break;

                case "EC_Echeance":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_Echeance == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Echeance;
                    break;

                // EC_Parite, EC_Quantite, EC_Montant, EC_Devise and EC_MontantRegle are all sent
                // as Decimal. A null becomes DBNull.Value, so a missing value is never written as
                // 0.
                case "EC_Parite":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Parite == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Parite;
                    break;

                case "EC_Quantite":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Quantite == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Quantite;
                    break;

                case "N_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Devise == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_Devise;
                    break;

                // SmallInt cases pass the boxed Int16 unchanged, so the value sent keeps the
                // property's range of -32768 to 32767 and needs no narrowing.
                case "EC_Sens":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Sens == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Sens;
                    break;

                case "EC_Montant":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Montant == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Montant;
                    break;

                case "EC_Lettre":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Lettre == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Lettre;
                    break;

                // The lettering strings and their Int16 companions (EC_Lettre, EC_LettreQ,
                // EC_Point) are separate cases, so each one is written only when its own field
                // name is asked for.
                case "EC_Lettrage":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Lettrage == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Lettrage;
                    break;

                case "EC_Point":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Point == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Point;
                    break;

                case "EC_Pointage":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Pointage == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Pointage;
                    break;

                case "EC_Impression":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Impression == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Impression;
                    break;

                case "EC_Cloture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Cloture == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Cloture;
                    break;

                case "EC_CType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_CType == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_CType;
                    break;

                case "EC_Rappel":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Rappel == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Rappel;
                    break;

                case "CT_NumCont":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCont == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_NumCont;
                    break;

                case "EC_LettreQ":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_LettreQ == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_LettreQ;
                    break;

                case "EC_LettrageQ":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_LettrageQ == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_LettrageQ;
                    break;

                case "EC_ANType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ANType == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_ANType;
                    break;

                case "EC_RType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_RType == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_RType;
                    break;

                case "EC_Devise":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Devise == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Devise;
                    break;

                case "EC_Remise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Remise == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Remise;
                    break;

                case "EC_ExportExpert":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ExportExpert == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_ExportExpert;
                    break;

                case "TA_Code":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.TA_Code;
                    break;

                case "EC_Norme":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Norme == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Norme;
                    break;

                case "TA_Provenance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.TA_Provenance == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.TA_Provenance;
                    break;

                case "EC_PenalType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_PenalType == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_PenalType;
                    break;

                case "EC_DatePenal":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DatePenal == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DatePenal;
                    break;

                case "EC_DateRelance":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateRelance == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DateRelance;
                    break;

                case "EC_DateRappro":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateRappro == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DateRappro;
                    break;

                case "EC_Reference":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Reference == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Reference;
                    break;

                case "EC_StatusRegle":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_StatusRegle == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_StatusRegle;
                    break;

                case "EC_MontantRegle":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_MontantRegle == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_MontantRegle;
                    break;

                case "EC_DateRegle":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateRegle == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DateRegle;
                    break;

                // EC_RIB is an int?, sent as Int to match the (int) cast used on read.
                case "EC_RIB":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.EC_RIB == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_RIB;
                    break;

                case "EC_DateOp":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateOp == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DateOp;
                    break;

                case "EC_NoCloture":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.EC_NoCloture == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_NoCloture;
                    break;

                case "EC_ExportRappro":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ExportRappro == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_ExportRappro;
                    break;

                // Guid columns use UniqueIdentifier. A null Guid? goes out as DBNull.Value, not
                // Guid.Empty, matching the read side that turns NULL into null.
                case "EC_FactureGUID":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.EC_FactureGUID == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_FactureGUID;
                    break;

                case "EC_DateCloture":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateCloture == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DateCloture;
                    break;

                // cbMarq is required on both sides: it is read with a bare int cast and sent as a
                // boxed int with no DBNull branch.
                case "cbMarq":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.cbMarq;
                    break;

                case "cbCreateur":
                    // cbCreateur is the only string sent as fixed-length Char rather than VarChar,
                    // even though it is read back into an ordinary string.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;

                // Like the other audit dates (cbHashDate, cbCreation), a null cbModification is
                // sent as DBNull.Value rather than a default DateTime.
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;

                case "EC_FactureFile":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.EC_FactureFile == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_FactureFile;
                    break;

                case "cbHashDate":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbHashDate == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbHashDate;
                    break;

                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreation;
                    break;

                case "cbCreationUser":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreationUser;
                    break;

                case "EC_PaymentID":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.EC_PaymentID == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_PaymentID;
                    break;

                // EC_PayNowUrl is an ordinary VarChar string; no length or format check is done
                // before it is sent.
                case "EC_PayNowUrl":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_PayNowUrl == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_PayNowUrl;
                    break;

                case "EC_ExtProvenance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ExtProvenance == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_ExtProvenance;
                    break;

                case "EC_ExtSequence":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.EC_ExtSequence == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_ExtSequence;
                    break;

                case "cbHashOrder":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.cbHashOrder == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbHashOrder;
                    break;

                // Last mapped column. A field added to the entity also needs a case here and a
                // read in GetObjectFromDataRow, or it falls to the default below.
                case "cbHashVersion":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbHashVersion == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbHashVersion;
                    break;

                // Any name not listed, including a differently cased one such as "ec_no", returns
                // null instead of a parameter. This is the only path that throws away the
                // parameter created above.
                default:
                    return null;
            }

            // Reached only through a matched case, so a non-null result always has both SqlDbType
            // and Value set.
            return sqlParameter;
        }
    }
}
