/*
 * Converts rows of the F_ABONNEMENT table into F_ABONNEMENT DTOs and turns DTO fields back into
 * typed SQL parameters. The class supplies the table-specific pieces of SageRepositoryV1, which
 * receives the ISageContext through the constructor. GetTableName names the table.
 * GetObjectFromDataRow reads each of 48 columns from one DataRow into one DTO. GetSqlParameter
 * builds a single parameter for one named column of a DTO. Both directions treat a database NULL
 * and a C# null as the same state: DBNull becomes null when reading and null becomes DBNull when
 * writing.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Holds no state of its own; everything table-specific is in the three overrides below, and
    /// the same 48 column names appear in both the row mapper and the parameter switch, so adding
    /// or renaming a column means editing both places.
    /// </summary>
    internal class F_ABONNEMENTRepository : SageRepositoryV1<Veldevo.SageFramework.Dal._100C.Dto.F_ABONNEMENT>
    {
        /// <summary>
        /// Only forwards the context to the base class; nothing here validates it or keeps a
        /// reference of its own.
        /// </summary>
        public F_ABONNEMENTRepository(ISageContext context) : base(context)
        {

        }

        /// <summary>
        /// Returns a constant, so every call yields the same table name regardless of the context
        /// or any DTO.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ABONNEMENT";
        }

        /// <summary>
        /// Builds a new DTO from one row by reading every column by name, in a fixed order, and
        /// returning the filled object. A column name that is absent from the row's table makes the
        /// DataRow indexer throw, and nothing here catches that, so no partial DTO is returned in
        /// that case.
        /// </summary>
        public override Veldevo.SageFramework.Dal._100C.Dto.F_ABONNEMENT GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true for the whole run of assignments and is switched off only
            // after the last column, so whatever the DTO does with that flag covers every field
            // set below.
            Veldevo.SageFramework.Dal._100C.Dto.F_ABONNEMENT dto = new Veldevo.SageFramework.Dal._100C.Dto.F_ABONNEMENT() { IsInitializing = true };
            // Each line follows one pattern: DBNull maps to an empty nullable, anything else is
            // unboxed with a direct cast. An unboxing cast needs the boxed value to be exactly
            // that type, so here the column must arrive as a 32-bit int; a boxed short or long
            // would throw InvalidCastException rather than convert.
            dto.AB_No = (dataRow["AB_No"] == System.DBNull.Value ? new int?() : (int)dataRow["AB_No"]);
            // The short casts need the column to arrive as Int16; this matches the SmallInt type
            // GetSqlParameter uses for the same columns, so values read here and written there
            // have the same width.
            dto.AB_TypeTiers = (dataRow["AB_TypeTiers"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_TypeTiers"]);
            dto.AB_Type = (dataRow["AB_Type"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Type"]);
            // String columns use plain null instead of an empty Nullable because string is a
            // reference type; an empty string in the row stays an empty string and is not turned
            // into null.
            dto.CT_Num = (dataRow["CT_Num"] == System.DBNull.Value ? null : (string)dataRow["CT_Num"]);
            dto.AB_Modele = (dataRow["AB_Modele"] == System.DBNull.Value ? null : (string)dataRow["AB_Modele"]);
            dto.AB_Intitule = (dataRow["AB_Intitule"] == System.DBNull.Value ? null : (string)dataRow["AB_Intitule"]);
            dto.AB_Contrat = (dataRow["AB_Contrat"] == System.DBNull.Value ? null : (string)dataRow["AB_Contrat"]);
            dto.AB_Periodicite = (dataRow["AB_Periodicite"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Periodicite"]);
            dto.AB_TypePeriod = (dataRow["AB_TypePeriod"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_TypePeriod"]);
            dto.AB_Duree = (dataRow["AB_Duree"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Duree"]);
            dto.AB_TypeDuree = (dataRow["AB_TypeDuree"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_TypeDuree"]);
            // Date columns are unboxed as System.DateTime and written back with
            // SqlDbType.DateTime, so a value read here keeps the same type on its way out through
            // GetSqlParameter.
            dto.AB_Debut = (dataRow["AB_Debut"] == System.DBNull.Value ? new System.DateTime?() : (System.DateTime)dataRow["AB_Debut"]);
            dto.AB_Fin = (dataRow["AB_Fin"] == System.DBNull.Value ? new System.DateTime?() : (System.DateTime)dataRow["AB_Fin"]);
            dto.AB_Resiliation = (dataRow["AB_Resiliation"] == System.DBNull.Value ? new System.DateTime?() : (System.DateTime)dataRow["AB_Resiliation"]);
            dto.AB_Motif = (dataRow["AB_Motif"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Motif"]);
            dto.AB_Delai = (dataRow["AB_Delai"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Delai"]);
            dto.AB_TypeDelai = (dataRow["AB_TypeDelai"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_TypeDelai"]);
            dto.AB_FinAbo = (dataRow["AB_FinAbo"] == System.DBNull.Value ? new System.DateTime?() : (System.DateTime)dataRow["AB_FinAbo"]);
            dto.AB_Reconduction = (dataRow["AB_Reconduction"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Reconduction"]);
            dto.AB_PieceGen = (dataRow["AB_PieceGen"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_PieceGen"]);
            dto.AB_Souche = (dataRow["AB_Souche"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Souche"]);
            dto.AB_NbJoursGen = (dataRow["AB_NbJoursGen"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_NbJoursGen"]);
            dto.AB_TypeGen = (dataRow["AB_TypeGen"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_TypeGen"]);
            // The six numbered JourTbGen columns and, further down, the six JourTbLivr columns are
            // separate fields on the DTO, each read on its own line rather than as an array.
            dto.AB_JourTbGen01 = (dataRow["AB_JourTbGen01"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbGen01"]);
            dto.AB_JourTbGen02 = (dataRow["AB_JourTbGen02"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbGen02"]);
            dto.AB_JourTbGen03 = (dataRow["AB_JourTbGen03"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbGen03"]);
            dto.AB_JourTbGen04 = (dataRow["AB_JourTbGen04"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbGen04"]);
            dto.AB_JourTbGen05 = (dataRow["AB_JourTbGen05"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbGen05"]);
            dto.AB_JourTbGen06 = (dataRow["AB_JourTbGen06"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbGen06"]);
            dto.AB_NbJoursLivr = (dataRow["AB_NbJoursLivr"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_NbJoursLivr"]);
            dto.AB_TypeLivr = (dataRow["AB_TypeLivr"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_TypeLivr"]);
            dto.AB_JourTbLivr01 = (dataRow["AB_JourTbLivr01"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbLivr01"]);
            dto.AB_JourTbLivr02 = (dataRow["AB_JourTbLivr02"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbLivr02"]);
            dto.AB_JourTbLivr03 = (dataRow["AB_JourTbLivr03"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbLivr03"]);
            dto.AB_JourTbLivr04 = (dataRow["AB_JourTbLivr04"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbLivr04"]);
            dto.AB_JourTbLivr05 = (dataRow["AB_JourTbLivr05"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbLivr05"]);
            dto.AB_JourTbLivr06 = (dataRow["AB_JourTbLivr06"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_JourTbLivr06"]);
            dto.AB_Entete = (dataRow["AB_Entete"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Entete"]);
            dto.AB_Tarif = (dataRow["AB_Tarif"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Tarif"]);
            dto.AB_Remise = (dataRow["AB_Remise"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Remise"]);
            dto.AB_CatCompta = (dataRow["AB_CatCompta"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_CatCompta"]);
            dto.AB_Represent = (dataRow["AB_Represent"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Represent"]);
            dto.AB_Depot = (dataRow["AB_Depot"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Depot"]);
            dto.AB_Escompte = (dataRow["AB_Escompte"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Escompte"]);
            dto.AB_Echeance = (dataRow["AB_Echeance"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Echeance"]);
            dto.AB_Contact = (dataRow["AB_Contact"] == System.DBNull.Value ? new short?() : (short)dataRow["AB_Contact"]);
            // cbCreateur is read as a string here but sent back as SqlDbType.Char in
            // GetSqlParameter, unlike the other text columns, which use VarChar.
            dto.cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value ? null : (string)dataRow["cbCreateur"]);
            // cbModification is the one date sent back as SmallDateTime rather than DateTime;
            // reading it here still yields an ordinary System.DateTime.
            dto.cbModification = (dataRow["cbModification"] == System.DBNull.Value ? new System.DateTime?() : (System.DateTime)dataRow["cbModification"]);
            // Reached only if every column above was read without an exception, so a DTO returned
            // by this method always has the flag cleared.
            dto.IsInitializing = false;
            return dto;
        }

        public override SqlParameter GetSqlParameter(string fieldName, Veldevo.SageFramework.Dal._100C.Dto.F_ABONNEMENT item)
        {
            // A fresh parameter is created on every call, so callers get a separate object each
            // time and can add it to a command without sharing it with other calls.
            SqlParameter parameter = new SqlParameter();
            // Only the parameter name passes through TextHelper.RemoveDiacritics; the switch below
            // still matches on the unchanged fieldName, so SQL text built elsewhere must use the
            // transformed name as its placeholder.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Matching is by exact, case-sensitive string comparison, so "ab_no" or a name with
            // surrounding spaces falls through every case and ends at the null return.
            switch (fieldName)
            {
                // Every case has the same three steps: set the SQL type, pick DBNull.Value or the
                // field value, and return at once, so cases never fall through into one another.
                case "AB_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    // On a nullable struct, == null is true when it has no value; otherwise
                    // assigning it to the object-typed Value boxes the underlying int, not the
                    // Nullable wrapper.
                    if (item.AB_No == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_No;
                    return parameter;
                // SmallInt matches the short read in GetObjectFromDataRow; the same pairing holds
                // for every other short field in this switch.
                case "AB_TypeTiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_TypeTiers == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_TypeTiers;
                    return parameter;
                case "AB_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Type == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Type;
                    return parameter;
                // Text parameters set no Size, so SqlClient infers it from the string given at
                // execution time; a null string is sent as DBNull with its VarChar type still set.
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.CT_Num;
                    return parameter;
                case "AB_Modele":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AB_Modele == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Modele;
                    return parameter;
                case "AB_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AB_Intitule == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Intitule;
                    return parameter;
                case "AB_Contrat":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AB_Contrat == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Contrat;
                    return parameter;
                // From here through AB_TypeDuree the fields are all short, so each case differs
                // only in which DTO property it reads.
                case "AB_Periodicite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Periodicite == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Periodicite;
                    return parameter;
                case "AB_TypePeriod":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_TypePeriod == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_TypePeriod;
                    return parameter;
                case "AB_Duree":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Duree == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Duree;
                    return parameter;
                case "AB_TypeDuree":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_TypeDuree == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_TypeDuree;
                    return parameter;
                // A set DateTime is boxed as System.DateTime and sent with SqlDbType.DateTime, the
                // same type GetObjectFromDataRow unboxes for this column.
                case "AB_Debut":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.AB_Debut == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Debut;
                    return parameter;
                case "AB_Fin":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.AB_Fin == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Fin;
                    return parameter;
                case "AB_Resiliation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.AB_Resiliation == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Resiliation;
                    return parameter;
                case "AB_Motif":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Motif == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Motif;
                    return parameter;
                case "AB_Delai":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Delai == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Delai;
                    return parameter;
                case "AB_TypeDelai":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_TypeDelai == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_TypeDelai;
                    return parameter;
                // AB_FinAbo is handled exactly like AB_Debut, AB_Fin and AB_Resiliation: DateTime
                // type, DBNull when empty.
                case "AB_FinAbo":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.AB_FinAbo == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_FinAbo;
                    return parameter;
                case "AB_Reconduction":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Reconduction == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Reconduction;
                    return parameter;
                case "AB_PieceGen":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_PieceGen == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_PieceGen;
                    return parameter;
                case "AB_Souche":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Souche == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Souche;
                    return parameter;
                case "AB_NbJoursGen":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_NbJoursGen == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_NbJoursGen;
                    return parameter;
                case "AB_TypeGen":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_TypeGen == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_TypeGen;
                    return parameter;
                // Each numbered JourTbGen field gets its own case, so a name outside 01 to 06 such
                // as "AB_JourTbGen07" gets no parameter and the method returns null.
                case "AB_JourTbGen01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbGen01 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbGen01;
                    return parameter;
                case "AB_JourTbGen02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbGen02 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbGen02;
                    return parameter;
                case "AB_JourTbGen03":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbGen03 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbGen03;
                    return parameter;
                case "AB_JourTbGen04":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbGen04 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbGen04;
                    return parameter;
                case "AB_JourTbGen05":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbGen05 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbGen05;
                    return parameter;
                case "AB_JourTbGen06":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbGen06 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbGen06;
                    return parameter;
                case "AB_NbJoursLivr":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_NbJoursLivr == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_NbJoursLivr;
                    return parameter;
                case "AB_TypeLivr":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_TypeLivr == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_TypeLivr;
                    return parameter;
                // The JourTbLivr cases repeat the JourTbGen pattern with a separate set of six DTO
                // properties.
                case "AB_JourTbLivr01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbLivr01 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbLivr01;
                    return parameter;
                case "AB_JourTbLivr02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbLivr02 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbLivr02;
                    return parameter;
                case "AB_JourTbLivr03":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbLivr03 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbLivr03;
                    return parameter;
                case "AB_JourTbLivr04":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbLivr04 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbLivr04;
                    return parameter;
                case "AB_JourTbLivr05":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbLivr05 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbLivr05;
                    return parameter;
                case "AB_JourTbLivr06":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_JourTbLivr06 == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_JourTbLivr06;
                    return parameter;
                // The remaining AB_ short fields up to AB_Contact all map to SmallInt and are
                // handled identically.
                case "AB_Entete":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Entete == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Entete;
                    return parameter;
                case "AB_Tarif":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Tarif == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Tarif;
                    return parameter;
                case "AB_Remise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Remise == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Remise;
                    return parameter;
                case "AB_CatCompta":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_CatCompta == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_CatCompta;
                    return parameter;
                case "AB_Represent":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Represent == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Represent;
                    return parameter;
                case "AB_Depot":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Depot == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Depot;
                    return parameter;
                case "AB_Escompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Escompte == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Escompte;
                    return parameter;
                case "AB_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Echeance == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Echeance;
                    return parameter;
                // AB_Contact is the last short field; the two cases after it are the only ones
                // using Char and SmallDateTime.
                case "AB_Contact":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AB_Contact == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.AB_Contact;
                    return parameter;
                // Char is used only for cbCreateur; the value passed is whatever string the DTO
                // holds, unchanged.
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    return parameter;
                // cbModification is the final column, matching the last assignment in
                // GetObjectFromDataRow, so both methods cover the same 48 names.
                case "cbModification":
                    // SQL Server's smalldatetime keeps time only to the minute, so seconds in the
                    // DTO value do not survive the round trip.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    return parameter;
            }
            // Reached only when fieldName matched none of the 48 cases; the caller gets null
            // rather than an exception and must handle that itself.
            return null;
        }
    }
}
