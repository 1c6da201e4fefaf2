/*
 * Maps rows of the F_ECRITUREC table to F_ECRITUREC objects and back, as a SageRepository
 * specialised for that one entity. GetTableName supplies the fixed table name,
 * GetObjectFromDataRow turns one DataRow into a fully populated object, and GetSqlParameter turns
 * one named field of an object into a typed SqlParameter. The two mapping methods mirror each
 * other: every column read by name in the first has a switch case of the same name in the second,
 * and the CLR type each column is cast to pairs with the SqlDbType sent back. The class declares
 * no fields of its own, so each call depends only on its arguments and on what the base class
 * holds.
 */
using System;
using System.Data;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C
{
    /// <summary>
    /// contient les fonctions generiques permettant de recuperer les infromations pour F_ECRITUREC
    /// </summary>
    internal class F_ECRITURECRepository : SageRepository<F_ECRITUREC>
    {
        /// <summary>
        /// Hands the context straight to SageRepository; this class keeps no copy of it and needs
        /// no further setup, so an instance is ready for use as soon as the base constructor
        /// returns.
        /// </summary>
        public F_ECRITURECRepository(ISageContext context) : base(context)
        {
            
        }

        /// <summary>
        /// Supplies the one table this repository works on, as a hook declared by SageRepository;
        /// the string is a literal, so renaming the table means editing it here.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_ECRITUREC";
        }

        /// <summary>
        /// Builds one entity from one result row by reading every column by name and casting it to
        /// the property's type. The row must contain all 57 columns named below, or the DataRow
        /// indexer throws for the first missing name. Each cast unboxes, so the DataTable column
        /// type must match exactly: a smallint column must arrive as Int16, a decimal as decimal
        /// and a uniqueidentifier as Guid; a column delivered as int where Int16 is expected throws
        /// InvalidCastException instead of converting.
        /// </summary>
        protected override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            
            // IsInitializing is listed first, and object initializer assignments run in written
            // order, so the flag is already true when every other property is set. Columns read
            // with a bare cast (JO_Num, EC_No, JM_Date, CG_Num, cbMarq) are treated as
            // non-nullable: a DBNull there throws InvalidCastException. Every other column is
            // compared to DBNull.Value first, so a database NULL becomes a null property; for
            // example EC_Montant NULL gives null, while a stored 125.50 gives 125.50m. If any cast
            // throws, the half-built object is discarded and never returned.
            F_ECRITUREC f_ECRITUREC = new F_ECRITUREC()
            {
                IsInitializing = true,
				JO_Num = (string)dataRow["JO_Num"],
                EC_No = (int)dataRow["EC_No"],
                EC_NoLink = dataRow["EC_NoLink"] == DBNull.Value ? (Nullable<int>)null : (Nullable<int>)dataRow["EC_NoLink"],
                JM_Date = (DateTime)dataRow["JM_Date"],
                EC_Jour = dataRow["EC_Jour"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_Jour"],
                EC_Date = dataRow["EC_Date"] == DBNull.Value ? (Nullable<DateTime>)null : (Nullable<DateTime>)dataRow["EC_Date"],
                EC_Piece = dataRow["EC_Piece"] != DBNull.Value ? (string)dataRow["EC_Piece"] : null,
                EC_RefPiece = dataRow["EC_RefPiece"] != DBNull.Value ? (string)dataRow["EC_RefPiece"] : null,
                EC_TresoPiece = dataRow["EC_TresoPiece"] != DBNull.Value ? (string)dataRow["EC_TresoPiece"] : null,
                CG_Num = (string)dataRow["CG_Num"],
                CG_NumCont = dataRow["CG_NumCont"] != DBNull.Value ? (string)dataRow["CG_NumCont"] : null,
                CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string)dataRow["CT_Num"] : null,
                EC_Intitule = dataRow["EC_Intitule"] != DBNull.Value ? (string)dataRow["EC_Intitule"] : null,
                N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["N_Reglement"],
                EC_Echeance = dataRow["EC_Echeance"] == DBNull.Value ? (Nullable<DateTime>)null : (Nullable<DateTime>)dataRow["EC_Echeance"],
                EC_Parite = dataRow["EC_Parite"] == DBNull.Value ? (Nullable<decimal>)null : (Nullable<decimal>)dataRow["EC_Parite"],
                EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? (Nullable<decimal>)null : (Nullable<decimal>)dataRow["EC_Quantite"],
                N_Devise = dataRow["N_Devise"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["N_Devise"],
                EC_Sens = dataRow["EC_Sens"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_Sens"],
                EC_Montant = dataRow["EC_Montant"] == DBNull.Value ? (Nullable<decimal>)null : (Nullable<decimal>)dataRow["EC_Montant"],
                EC_Lettre = dataRow["EC_Lettre"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_Lettre"],
                EC_Lettrage = dataRow["EC_Lettrage"] != DBNull.Value ? (string)dataRow["EC_Lettrage"] : null,
                EC_Point = dataRow["EC_Point"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_Point"],
                EC_Pointage = dataRow["EC_Pointage"] != DBNull.Value ? (string)dataRow["EC_Pointage"] : null,
                EC_Impression = dataRow["EC_Impression"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_Impression"],
                EC_Cloture = dataRow["EC_Cloture"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_Cloture"],
                EC_CType = dataRow["EC_CType"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_CType"],
                EC_Rappel = dataRow["EC_Rappel"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_Rappel"],
                CT_NumCont = dataRow["CT_NumCont"] != DBNull.Value ? (string)dataRow["CT_NumCont"] : null,
                EC_LettreQ = dataRow["EC_LettreQ"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_LettreQ"],
                EC_LettrageQ = dataRow["EC_LettrageQ"] != DBNull.Value ? (string)dataRow["EC_LettrageQ"] : null,
                EC_ANType = dataRow["EC_ANType"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_ANType"],
                EC_RType = dataRow["EC_RType"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_RType"],
                EC_Devise = dataRow["EC_Devise"] == DBNull.Value ? (Nullable<decimal>)null : (Nullable<decimal>)dataRow["EC_Devise"],
                EC_Remise = dataRow["EC_Remise"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_Remise"],
                EC_ExportExpert = dataRow["EC_ExportExpert"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_ExportExpert"],
                TA_Code = dataRow["TA_Code"] != DBNull.Value ? (string)dataRow["TA_Code"] : null,
                EC_Norme = dataRow["EC_Norme"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_Norme"],
                TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["TA_Provenance"],
                EC_PenalType = dataRow["EC_PenalType"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_PenalType"],
                EC_DatePenal = dataRow["EC_DatePenal"] == DBNull.Value ? (Nullable<DateTime>)null : (Nullable<DateTime>)dataRow["EC_DatePenal"],
                EC_DateRelance = dataRow["EC_DateRelance"] == DBNull.Value ? (Nullable<DateTime>)null : (Nullable<DateTime>)dataRow["EC_DateRelance"],
                EC_DateRappro = dataRow["EC_DateRappro"] == DBNull.Value ? (Nullable<DateTime>)null : (Nullable<DateTime>)dataRow["EC_DateRappro"],
                EC_Reference = dataRow["EC_Reference"] != DBNull.Value ? (string)dataRow["EC_Reference"] : null,
                EC_StatusRegle = dataRow["EC_StatusRegle"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_StatusRegle"],
                EC_MontantRegle = dataRow["EC_MontantRegle"] == DBNull.Value ? (Nullable<decimal>)null : (Nullable<decimal>)dataRow["EC_MontantRegle"],
                EC_DateRegle = dataRow["EC_DateRegle"] == DBNull.Value ? (Nullable<DateTime>)null : (Nullable<DateTime>)dataRow["EC_DateRegle"],
                EC_RIB = dataRow["EC_RIB"] == DBNull.Value ? (Nullable<int>)null : (Nullable<int>)dataRow["EC_RIB"],
                EC_DateOp = dataRow["EC_DateOp"] == DBNull.Value ? (Nullable<DateTime>)null : (Nullable<DateTime>)dataRow["EC_DateOp"],
                EC_NoCloture = dataRow["EC_NoCloture"] == DBNull.Value ? (Nullable<int>)null : (Nullable<int>)dataRow["EC_NoCloture"],
                EC_ExportRappro = dataRow["EC_ExportRappro"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_ExportRappro"],
                EC_FactureGUID = dataRow["EC_FactureGUID"] == DBNull.Value ? (Nullable<System.Guid>)null : (Nullable<System.Guid>)dataRow["EC_FactureGUID"],
                EC_DateCloture = dataRow["EC_DateCloture"] == DBNull.Value ? (Nullable<DateTime>)null : (Nullable<DateTime>)dataRow["EC_DateCloture"],
                EC_StatFinexKap = dataRow["EC_StatFinexKap"] == DBNull.Value ? (Nullable<Int16>)null : (Nullable<Int16>)dataRow["EC_StatFinexKap"],
				cbMarq = (int)dataRow["cbMarq"],
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
				cbModification = dataRow["cbModification"] == DBNull.Value ? (Nullable<DateTime>)null : (Nullable<DateTime>)dataRow["cbModification"]
            };

            // The flag is cleared only after the whole initializer has finished, so any setter
            // that consults IsInitializing sees true for every column assignment and false for
            // every later change made by the caller.
            f_ECRITUREC.IsInitializing = false;
            // The returned object is new on each call; two calls on the same row give two distinct
            // instances.
            return f_ECRITUREC;
        }

        /// <summary>
        /// Builds the input parameter for one named field of item, choosing the SqlDbType from the
        /// column and the value from the matching property. Matching is on the raw fieldName,
        /// exactly and case-sensitively, so "EC_No" hits a case while "ec_no" or a name with
        /// surrounding spaces falls through to default and yields null. Callers build one parameter
        /// per field by calling this repeatedly with different names against the same item.
        /// </summary>
        protected override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            // A fresh SqlParameter is created on every call, so parameters from different calls
            // never share state; its Direction stays at the default, Input.
            System.Data.SqlClient.SqlParameter sqlParameter = new System.Data.SqlClient.SqlParameter();
            // Only the parameter name goes through RemoveDiacritics, not the value used in the
            // switch, so the "@" name placed in SQL text must agree with this transformed form
            // while the case labels must agree with the untransformed field name.
            sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            
            // Each case sets the SqlDbType before the value and returns at once, so no case falls
            // through into another; Size, Precision and Scale are never set here, which leaves
            // SqlClient to infer them from the value.
            switch (fieldName)
             {
                // JO_Num is read without a DBNull check, and here too the property is copied with
                // no null test; it is sent as VarChar.
                case "JO_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.JO_Num;
                    return sqlParameter;
                // EC_No is an int in the reader, and an int value type can never be null, so no
                // DBNull branch is needed; it goes out as SqlDbType.Int.
                case "EC_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.EC_No;
                    return sqlParameter;
                // First of the nullable cases; all later nullable cases follow this shape of type
                // first, then a null test choosing DBNull.Value or the property.
                case "EC_NoLink":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // With SqlClient, a parameter whose Value is a C# null counts as not supplied
                    // and the command fails with a missing parameter error, so a null property
                    // must become DBNull.Value to send SQL NULL.
                    if (item.EC_NoLink == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning an int? to the object-typed Value boxes the underlying int,
                        // not a Nullable wrapper, so SqlClient receives a plain int such as 42.
                        sqlParameter.Value = item.EC_NoLink;
                    }
                    return sqlParameter;
                // JM_Date is a plain DateTime, so it is always sent; a DateTime left at its
                // default, DateTime.MinValue, lies below the range of SQL datetime and makes the
                // command fail when it runs.
                case "JM_Date":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.JM_Date;
                    return sqlParameter;
                // SmallInt pairs with the Int16 cast used when reading EC_Jour, so a value read
                // from the table and written back keeps the same 16-bit type.
                case "EC_Jour":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Jour == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Jour;
                    }
                    return sqlParameter;
                // The same DateTime range limit applies to EC_Date whenever it is not null; a null
                // is sent as SQL NULL instead.
                case "EC_Date":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_Date == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Date;
                    }
                    return sqlParameter;
                // No Size is given for VarChar strings, so the length comes from the string
                // itself; a string longer than the column is rejected by the server rather than
                // cut here.
                case "EC_Piece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Piece == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Piece;
                    }
                    return sqlParameter;
                // Same string-to-VarChar pattern as EC_Piece; an empty string is not null, so it
                // is sent as an empty value, not as SQL NULL.
                case "EC_RefPiece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_RefPiece == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_RefPiece;
                    }
                    return sqlParameter;
                // EC_TresoPiece follows the same rule: only null becomes DBNull.Value, and any
                // other string, including whitespace, is passed through unchanged.
                case "EC_TresoPiece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_TresoPiece == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_TresoPiece;
                    }
                    return sqlParameter;
                // CG_Num, like JO_Num, is cast without a DBNull check when reading and is copied
                // here with no null test.
                case "CG_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CG_Num;
                    return sqlParameter;
                // The nullable string cases from here on differ only in the property they read;
                // all of them send VarChar.
                case "CG_NumCont":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumCont == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumCont;
                    }
                    return sqlParameter;
                // A null CT_Num is sent as SQL NULL; characters outside the column's code page may
                // be changed by the server, since VarChar is not a Unicode type.
                case "CT_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Num;
                    }
                    return sqlParameter;
                // EC_Intitule follows the same null-to-DBNull rule as the other nullable strings.
                case "EC_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Intitule == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Intitule;
                    }
                    return sqlParameter;
                // N_Reglement is read as Int16 and sent as SmallInt, keeping the pair consistent
                // in both directions.
                case "N_Reglement":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Reglement == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Reglement;
                    }
                    return sqlParameter;
                // A null EC_Echeance becomes SQL NULL; a set value is subject to the SQL datetime
                // range noted for JM_Date.
                case "EC_Echeance":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_Echeance == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Echeance;
                    }
                    return sqlParameter;
                // Decimal parameters carry no explicit Precision or Scale, so SqlClient derives
                // them from the decimal value; 1.2345m, for instance, goes out with scale 4.
                case "EC_Parite":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Parite == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Parite;
                    }
                    return sqlParameter;
                // EC_Quantite uses the same Decimal handling as EC_Parite.
                case "EC_Quantite":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Quantite == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Quantite;
                    }
                    return sqlParameter;
                // N_Devise is another Int16 column sent as SmallInt; null becomes DBNull.Value.
                case "N_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Devise == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Devise;
                    }
                    return sqlParameter;
                // EC_Sens follows the SmallInt pattern; any Int16 value, including 0, is sent as a
                // number, and only null becomes SQL NULL.
                case "EC_Sens":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Sens == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Sens;
                    }
                    return sqlParameter;
                // Worked case: with EC_Montant null the parameter is Decimal with Value
                // DBNull.Value; with EC_Montant 125.50m the Value is the boxed decimal 125.50 and
                // the inferred scale is 2.
                case "EC_Montant":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Montant == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Montant;
                    }
                    return sqlParameter;
                // EC_Lettre and EC_Lettrage are separate columns with separate cases: the first is
                // SmallInt, the second VarChar.
                case "EC_Lettre":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Lettre == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Lettre;
                    }
                    return sqlParameter;
                // Only null maps to DBNull.Value; an empty EC_Lettrage string is sent as an empty
                // string.
                case "EC_Lettrage":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Lettrage == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Lettrage;
                    }
                    return sqlParameter;
                // EC_Point and EC_Pointage mirror the EC_Lettre pair: SmallInt here, VarChar in
                // the next case.
                case "EC_Point":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Point == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Point;
                    }
                    return sqlParameter;
                // EC_Pointage is sent as VarChar, with null turned into SQL NULL.
                case "EC_Pointage":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Pointage == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Pointage;
                    }
                    return sqlParameter;
                // EC_Impression follows the Int16 to SmallInt pairing used by the reader.
                case "EC_Impression":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Impression == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Impression;
                    }
                    return sqlParameter;
                // EC_Cloture is a SmallInt; EC_NoCloture and EC_DateCloture, further down, are
                // separate cases with Int and DateTime types.
                case "EC_Cloture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Cloture == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Cloture;
                    }
                    return sqlParameter;
                // EC_CType follows the SmallInt null-to-DBNull pattern.
                case "EC_CType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_CType == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_CType;
                    }
                    return sqlParameter;
                // EC_Rappel follows the same SmallInt pattern.
                case "EC_Rappel":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Rappel == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Rappel;
                    }
                    return sqlParameter;
                // CT_NumCont, unlike CT_Num which is also nullable, is read further down the row,
                // but both are VarChar and both map null to SQL NULL.
                case "CT_NumCont":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCont == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_NumCont;
                    }
                    return sqlParameter;
                // The Q-suffixed pair EC_LettreQ and EC_LettrageQ repeat the SmallInt and VarChar
                // types of EC_Lettre and EC_Lettrage.
                case "EC_LettreQ":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_LettreQ == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_LettreQ;
                    }
                    return sqlParameter;
                // EC_LettrageQ is sent as VarChar; null becomes DBNull.Value.
                case "EC_LettrageQ":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_LettrageQ == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_LettrageQ;
                    }
                    return sqlParameter;
                // EC_ANType follows the SmallInt pattern.
                case "EC_ANType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ANType == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_ANType;
                    }
                    return sqlParameter;
                // EC_RType follows the SmallInt pattern.
                case "EC_RType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_RType == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_RType;
                    }
                    return sqlParameter;
                // EC_Devise is a decimal column, not the Int16 used for N_Devise, so it takes the
                // Decimal type with inferred precision and scale.
                case "EC_Devise":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Devise == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Devise;
                    }
                    return sqlParameter;
                // EC_Remise follows the SmallInt pattern.
                case "EC_Remise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Remise == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Remise;
                    }
                    return sqlParameter;
                // EC_ExportExpert follows the SmallInt pattern.
                case "EC_ExportExpert":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ExportExpert == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_ExportExpert;
                    }
                    return sqlParameter;
                // TA_Code is a nullable string sent as VarChar.
                case "TA_Code":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Code;
                    }
                    return sqlParameter;
                // EC_Norme follows the SmallInt pattern.
                case "EC_Norme":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Norme == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Norme;
                    }
                    return sqlParameter;
                // TA_Provenance is an Int16 column even though TA_Code beside it is a string, so
                // the two take different SqlDbTypes.
                case "TA_Provenance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.TA_Provenance == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Provenance;
                    }
                    return sqlParameter;
                // EC_PenalType follows the SmallInt pattern; EC_DatePenal in the next case is its
                // DateTime companion.
                case "EC_PenalType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_PenalType == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_PenalType;
                    }
                    return sqlParameter;
                // The date cases from here to EC_DateOp all use DateTime and share the SQL
                // datetime range limit when a value is present.
                case "EC_DatePenal":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DatePenal == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_DatePenal;
                    }
                    return sqlParameter;
                case "EC_DateRelance":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateRelance == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_DateRelance;
                    }
                    return sqlParameter;
                // EC_DateRappro follows the nullable DateTime pattern.
                case "EC_DateRappro":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateRappro == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_DateRappro;
                    }
                    return sqlParameter;
                // EC_Reference is a nullable string sent as VarChar.
                case "EC_Reference":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Reference == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_Reference;
                    }
                    return sqlParameter;
                // EC_StatusRegle follows the SmallInt pattern.
                case "EC_StatusRegle":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_StatusRegle == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_StatusRegle;
                    }
                    return sqlParameter;
                // EC_MontantRegle is sent as Decimal with the same inferred precision and scale as
                // EC_Montant.
                case "EC_MontantRegle":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_MontantRegle == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_MontantRegle;
                    }
                    return sqlParameter;
                // EC_DateRegle follows the nullable DateTime pattern.
                case "EC_DateRegle":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateRegle == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_DateRegle;
                    }
                    return sqlParameter;
                // EC_RIB is read as int, not Int16, so it is sent as Int.
                case "EC_RIB":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.EC_RIB == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_RIB;
                    }
                    return sqlParameter;
                // EC_DateOp follows the nullable DateTime pattern.
                case "EC_DateOp":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateOp == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_DateOp;
                    }
                    return sqlParameter;
                // EC_NoCloture is read as int and sent as Int.
                case "EC_NoCloture":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.EC_NoCloture == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_NoCloture;
                    }
                    return sqlParameter;
                // EC_ExportRappro follows the SmallInt pattern.
                case "EC_ExportRappro":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ExportRappro == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_ExportRappro;
                    }
                    return sqlParameter;
                // EC_FactureGUID pairs the Guid cast used when reading with UniqueIdentifier; a
                // Guid? that has a value boxes to a plain Guid.
                case "EC_FactureGUID":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.EC_FactureGUID == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_FactureGUID;
                    }
                    return sqlParameter;
                // EC_DateCloture follows the nullable DateTime pattern.
                case "EC_DateCloture":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.EC_DateCloture == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_DateCloture;
                    }
                    return sqlParameter;
                // EC_StatFinexKap follows the SmallInt pattern.
                case "EC_StatFinexKap":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_StatFinexKap == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_StatFinexKap;
                    }
                    return sqlParameter;
                // cbMarq is read without a DBNull check, as an int, and is sent here with no null
                // test.
                case "cbMarq":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.cbMarq;
                    return sqlParameter;
                // cbCreateur is sent as fixed-length Char rather than VarChar; with no Size set,
                // the length is taken from the string itself.
                case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreateur;
                    }
                    return sqlParameter;
                // cbModification is the only date sent as SmallDateTime, which stores minutes only
                // and covers a narrower range than datetime, so seconds in the value are rounded
                // by the server.
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbModification;
                    }
                    return sqlParameter;
				// Any name not listed above, including a correct name in a different case, reaches
				// this branch.
				default:
                    break;
            }
            // Unknown field names produce null instead of an exception, so callers must test the
            // result before adding it to a command.
            return null;
        }
    }
}
