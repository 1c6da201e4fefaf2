/*
 * Maps the P_ORGAACH table between ADO.NET rows and the P_ORGAACH data object, in both directions,
 * for a repository built on SageRepositoryV1. GetTableName supplies the fixed table name.
 * GetObjectFromDataRow turns one DataRow into a populated object, mapping each DBNull cell to
 * null. GetSqlParameter goes the other way: it builds one typed SqlParameter for one named field
 * and maps null back to DBNull. Both mapping methods cover the same 140 columns, 137 small
 * integers and 3 strings, with identical names. The class declares no fields of its own, and none
 * of its methods depends on an earlier call to another.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Closes the generic base over P_ORGAACH, so each row-to-object and object-to-parameter step
    /// here is typed to that one data object. Being internal, it can only be created from code in
    /// the same assembly. The three overrides hold all the table-specific knowledge in this class:
    /// a table name, a column list read by name, and a field-name switch. When a column is added or
    /// renamed, all three must be changed together, because nothing links them.
    /// </summary>
    internal class P_ORGAACHRepository : SageRepositoryV1<P_ORGAACH>
    {
        /// <summary>
        /// Only forwards the context to the base constructor. Nothing else runs here, and this
        /// class performs no null check on context.
        /// </summary>
        public P_ORGAACHRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a constant, so every call yields the same string. It is spelled exactly like the
        /// DTO type name, but nothing ties the two together, so a renamed table must be matched
        /// here by hand.
        /// </summary>
        public override string GetTableName()
        {
            // A bare name with no schema prefix or square brackets, returned exactly as written.
            return "P_ORGAACH";
        }

        /// <summary>
        /// Builds one P_ORGAACH from one DataRow by reading each of the 140 columns by name through
        /// the DataRow string indexer. The row's table must therefore contain every one of those
        /// columns. A column absent from the table makes the indexer throw ArgumentException, and
        /// no object is returned. For example, a query that selects only D_Valide and cbIndice gets
        /// past the D_Valide lookup but fails on D_Coche01. A null dataRow throws on the first
        /// lookup.
        /// </summary>
        public override P_ORGAACH  GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in the order written, so IsInitializing becomes
            // true before any data property is set and stays true while all of them are assigned.
            // Each entry compares the cell to DBNull.Value and yields null on a match; otherwise
            // it unboxes the cell. Unboxing needs the exact stored type. A smallint column arrives
            // as a boxed Int16 and unboxes to short?, but an int or tinyint column would throw
            // InvalidCastException. The three Libelle entries cast to string, which likewise
            // throws if the cell holds a non-string value.
            P_ORGAACH result = new  P_ORGAACH
            {
                IsInitializing = true,
                D_Valide = dataRow["D_Valide"] != System.DBNull.Value ? (short?)dataRow["D_Valide"] : null,
                D_Coche01 = dataRow["D_Coche01"] != System.DBNull.Value ? (short?)dataRow["D_Coche01"] : null,
                D_Coche02 = dataRow["D_Coche02"] != System.DBNull.Value ? (short?)dataRow["D_Coche02"] : null,
                D_Coche03 = dataRow["D_Coche03"] != System.DBNull.Value ? (short?)dataRow["D_Coche03"] : null,
                D_Coche04 = dataRow["D_Coche04"] != System.DBNull.Value ? (short?)dataRow["D_Coche04"] : null,
                D_Coche05 = dataRow["D_Coche05"] != System.DBNull.Value ? (short?)dataRow["D_Coche05"] : null,
                D_Coche06 = dataRow["D_Coche06"] != System.DBNull.Value ? (short?)dataRow["D_Coche06"] : null,
                D_Coche07 = dataRow["D_Coche07"] != System.DBNull.Value ? (short?)dataRow["D_Coche07"] : null,
                D_Coche08 = dataRow["D_Coche08"] != System.DBNull.Value ? (short?)dataRow["D_Coche08"] : null,
                D_Coche09 = dataRow["D_Coche09"] != System.DBNull.Value ? (short?)dataRow["D_Coche09"] : null,
                D_Coche10 = dataRow["D_Coche10"] != System.DBNull.Value ? (short?)dataRow["D_Coche10"] : null,
                D_Coche11 = dataRow["D_Coche11"] != System.DBNull.Value ? (short?)dataRow["D_Coche11"] : null,
                D_Coche12 = dataRow["D_Coche12"] != System.DBNull.Value ? (short?)dataRow["D_Coche12"] : null,
                D_Coche13 = dataRow["D_Coche13"] != System.DBNull.Value ? (short?)dataRow["D_Coche13"] : null,
                D_Coche14 = dataRow["D_Coche14"] != System.DBNull.Value ? (short?)dataRow["D_Coche14"] : null,
                D_Coche15 = dataRow["D_Coche15"] != System.DBNull.Value ? (short?)dataRow["D_Coche15"] : null,
                D_Coche16 = dataRow["D_Coche16"] != System.DBNull.Value ? (short?)dataRow["D_Coche16"] : null,
                D_Coche17 = dataRow["D_Coche17"] != System.DBNull.Value ? (short?)dataRow["D_Coche17"] : null,
                D_Coche18 = dataRow["D_Coche18"] != System.DBNull.Value ? (short?)dataRow["D_Coche18"] : null,
                D_Coche19 = dataRow["D_Coche19"] != System.DBNull.Value ? (short?)dataRow["D_Coche19"] : null,
                D_Coche20 = dataRow["D_Coche20"] != System.DBNull.Value ? (short?)dataRow["D_Coche20"] : null,
                D_Coche21 = dataRow["D_Coche21"] != System.DBNull.Value ? (short?)dataRow["D_Coche21"] : null,
                D_Coche22 = dataRow["D_Coche22"] != System.DBNull.Value ? (short?)dataRow["D_Coche22"] : null,
                D_Coche23 = dataRow["D_Coche23"] != System.DBNull.Value ? (short?)dataRow["D_Coche23"] : null,
                D_Coche24 = dataRow["D_Coche24"] != System.DBNull.Value ? (short?)dataRow["D_Coche24"] : null,
                D_Coche25 = dataRow["D_Coche25"] != System.DBNull.Value ? (short?)dataRow["D_Coche25"] : null,
                D_Coche26 = dataRow["D_Coche26"] != System.DBNull.Value ? (short?)dataRow["D_Coche26"] : null,
                D_Coche27 = dataRow["D_Coche27"] != System.DBNull.Value ? (short?)dataRow["D_Coche27"] : null,
                D_Coche28 = dataRow["D_Coche28"] != System.DBNull.Value ? (short?)dataRow["D_Coche28"] : null,
                D_Coche29 = dataRow["D_Coche29"] != System.DBNull.Value ? (short?)dataRow["D_Coche29"] : null,
                D_Coche30 = dataRow["D_Coche30"] != System.DBNull.Value ? (short?)dataRow["D_Coche30"] : null,
                D_Coche31 = dataRow["D_Coche31"] != System.DBNull.Value ? (short?)dataRow["D_Coche31"] : null,
                D_Coche32 = dataRow["D_Coche32"] != System.DBNull.Value ? (short?)dataRow["D_Coche32"] : null,
                D_Coche33 = dataRow["D_Coche33"] != System.DBNull.Value ? (short?)dataRow["D_Coche33"] : null,
                D_Coche34 = dataRow["D_Coche34"] != System.DBNull.Value ? (short?)dataRow["D_Coche34"] : null,
                D_Coche35 = dataRow["D_Coche35"] != System.DBNull.Value ? (short?)dataRow["D_Coche35"] : null,
                D_Coche36 = dataRow["D_Coche36"] != System.DBNull.Value ? (short?)dataRow["D_Coche36"] : null,
                D_Coche37 = dataRow["D_Coche37"] != System.DBNull.Value ? (short?)dataRow["D_Coche37"] : null,
                D_Coche38 = dataRow["D_Coche38"] != System.DBNull.Value ? (short?)dataRow["D_Coche38"] : null,
                D_Coche39 = dataRow["D_Coche39"] != System.DBNull.Value ? (short?)dataRow["D_Coche39"] : null,
                D_Coche40 = dataRow["D_Coche40"] != System.DBNull.Value ? (short?)dataRow["D_Coche40"] : null,
                D_Coche41 = dataRow["D_Coche41"] != System.DBNull.Value ? (short?)dataRow["D_Coche41"] : null,
                D_Coche42 = dataRow["D_Coche42"] != System.DBNull.Value ? (short?)dataRow["D_Coche42"] : null,
                D_Coche43 = dataRow["D_Coche43"] != System.DBNull.Value ? (short?)dataRow["D_Coche43"] : null,
                D_Coche44 = dataRow["D_Coche44"] != System.DBNull.Value ? (short?)dataRow["D_Coche44"] : null,
                D_Coche45 = dataRow["D_Coche45"] != System.DBNull.Value ? (short?)dataRow["D_Coche45"] : null,
                D_Coche46 = dataRow["D_Coche46"] != System.DBNull.Value ? (short?)dataRow["D_Coche46"] : null,
                D_Coche47 = dataRow["D_Coche47"] != System.DBNull.Value ? (short?)dataRow["D_Coche47"] : null,
                D_Coche48 = dataRow["D_Coche48"] != System.DBNull.Value ? (short?)dataRow["D_Coche48"] : null,
                D_Coche49 = dataRow["D_Coche49"] != System.DBNull.Value ? (short?)dataRow["D_Coche49"] : null,
                D_Coche50 = dataRow["D_Coche50"] != System.DBNull.Value ? (short?)dataRow["D_Coche50"] : null,
                D_Coche51 = dataRow["D_Coche51"] != System.DBNull.Value ? (short?)dataRow["D_Coche51"] : null,
                D_Coche52 = dataRow["D_Coche52"] != System.DBNull.Value ? (short?)dataRow["D_Coche52"] : null,
                D_Coche53 = dataRow["D_Coche53"] != System.DBNull.Value ? (short?)dataRow["D_Coche53"] : null,
                D_Coche54 = dataRow["D_Coche54"] != System.DBNull.Value ? (short?)dataRow["D_Coche54"] : null,
                D_Coche55 = dataRow["D_Coche55"] != System.DBNull.Value ? (short?)dataRow["D_Coche55"] : null,
                D_Coche56 = dataRow["D_Coche56"] != System.DBNull.Value ? (short?)dataRow["D_Coche56"] : null,
                D_Coche57 = dataRow["D_Coche57"] != System.DBNull.Value ? (short?)dataRow["D_Coche57"] : null,
                D_Coche58 = dataRow["D_Coche58"] != System.DBNull.Value ? (short?)dataRow["D_Coche58"] : null,
                D_Coche59 = dataRow["D_Coche59"] != System.DBNull.Value ? (short?)dataRow["D_Coche59"] : null,
                D_Coche60 = dataRow["D_Coche60"] != System.DBNull.Value ? (short?)dataRow["D_Coche60"] : null,
                D_Coche61 = dataRow["D_Coche61"] != System.DBNull.Value ? (short?)dataRow["D_Coche61"] : null,
                D_Coche62 = dataRow["D_Coche62"] != System.DBNull.Value ? (short?)dataRow["D_Coche62"] : null,
                D_Coche63 = dataRow["D_Coche63"] != System.DBNull.Value ? (short?)dataRow["D_Coche63"] : null,
                D_Coche64 = dataRow["D_Coche64"] != System.DBNull.Value ? (short?)dataRow["D_Coche64"] : null,
                D_Coche65 = dataRow["D_Coche65"] != System.DBNull.Value ? (short?)dataRow["D_Coche65"] : null,
                D_Coche66 = dataRow["D_Coche66"] != System.DBNull.Value ? (short?)dataRow["D_Coche66"] : null,
                D_Coche67 = dataRow["D_Coche67"] != System.DBNull.Value ? (short?)dataRow["D_Coche67"] : null,
                D_Coche68 = dataRow["D_Coche68"] != System.DBNull.Value ? (short?)dataRow["D_Coche68"] : null,
                D_Coche69 = dataRow["D_Coche69"] != System.DBNull.Value ? (short?)dataRow["D_Coche69"] : null,
                D_Coche70 = dataRow["D_Coche70"] != System.DBNull.Value ? (short?)dataRow["D_Coche70"] : null,
                D_Coche71 = dataRow["D_Coche71"] != System.DBNull.Value ? (short?)dataRow["D_Coche71"] : null,
                D_Coche72 = dataRow["D_Coche72"] != System.DBNull.Value ? (short?)dataRow["D_Coche72"] : null,
                D_Coche73 = dataRow["D_Coche73"] != System.DBNull.Value ? (short?)dataRow["D_Coche73"] : null,
                D_Coche74 = dataRow["D_Coche74"] != System.DBNull.Value ? (short?)dataRow["D_Coche74"] : null,
                D_Coche75 = dataRow["D_Coche75"] != System.DBNull.Value ? (short?)dataRow["D_Coche75"] : null,
                D_Coche76 = dataRow["D_Coche76"] != System.DBNull.Value ? (short?)dataRow["D_Coche76"] : null,
                D_Coche77 = dataRow["D_Coche77"] != System.DBNull.Value ? (short?)dataRow["D_Coche77"] : null,
                D_Coche78 = dataRow["D_Coche78"] != System.DBNull.Value ? (short?)dataRow["D_Coche78"] : null,
                D_Coche79 = dataRow["D_Coche79"] != System.DBNull.Value ? (short?)dataRow["D_Coche79"] : null,
                D_Coche80 = dataRow["D_Coche80"] != System.DBNull.Value ? (short?)dataRow["D_Coche80"] : null,
                D_Coche81 = dataRow["D_Coche81"] != System.DBNull.Value ? (short?)dataRow["D_Coche81"] : null,
                D_Coche82 = dataRow["D_Coche82"] != System.DBNull.Value ? (short?)dataRow["D_Coche82"] : null,
                D_Coche83 = dataRow["D_Coche83"] != System.DBNull.Value ? (short?)dataRow["D_Coche83"] : null,
                D_Coche84 = dataRow["D_Coche84"] != System.DBNull.Value ? (short?)dataRow["D_Coche84"] : null,
                D_Coche85 = dataRow["D_Coche85"] != System.DBNull.Value ? (short?)dataRow["D_Coche85"] : null,
                D_Coche86 = dataRow["D_Coche86"] != System.DBNull.Value ? (short?)dataRow["D_Coche86"] : null,
                D_Coche87 = dataRow["D_Coche87"] != System.DBNull.Value ? (short?)dataRow["D_Coche87"] : null,
                D_Coche88 = dataRow["D_Coche88"] != System.DBNull.Value ? (short?)dataRow["D_Coche88"] : null,
                D_Coche89 = dataRow["D_Coche89"] != System.DBNull.Value ? (short?)dataRow["D_Coche89"] : null,
                D_Coche90 = dataRow["D_Coche90"] != System.DBNull.Value ? (short?)dataRow["D_Coche90"] : null,
                D_Coche91 = dataRow["D_Coche91"] != System.DBNull.Value ? (short?)dataRow["D_Coche91"] : null,
                D_Coche92 = dataRow["D_Coche92"] != System.DBNull.Value ? (short?)dataRow["D_Coche92"] : null,
                D_Coche93 = dataRow["D_Coche93"] != System.DBNull.Value ? (short?)dataRow["D_Coche93"] : null,
                D_Coche94 = dataRow["D_Coche94"] != System.DBNull.Value ? (short?)dataRow["D_Coche94"] : null,
                D_Coche95 = dataRow["D_Coche95"] != System.DBNull.Value ? (short?)dataRow["D_Coche95"] : null,
                D_Coche96 = dataRow["D_Coche96"] != System.DBNull.Value ? (short?)dataRow["D_Coche96"] : null,
                D_Coche97 = dataRow["D_Coche97"] != System.DBNull.Value ? (short?)dataRow["D_Coche97"] : null,
                D_Coche98 = dataRow["D_Coche98"] != System.DBNull.Value ? (short?)dataRow["D_Coche98"] : null,
                D_Coche99 = dataRow["D_Coche99"] != System.DBNull.Value ? (short?)dataRow["D_Coche99"] : null,
                D_Coche100 = dataRow["D_Coche100"] != System.DBNull.Value ? (short?)dataRow["D_Coche100"] : null,
                D_Coche101 = dataRow["D_Coche101"] != System.DBNull.Value ? (short?)dataRow["D_Coche101"] : null,
                D_Coche102 = dataRow["D_Coche102"] != System.DBNull.Value ? (short?)dataRow["D_Coche102"] : null,
                D_Coche103 = dataRow["D_Coche103"] != System.DBNull.Value ? (short?)dataRow["D_Coche103"] : null,
                D_Coche104 = dataRow["D_Coche104"] != System.DBNull.Value ? (short?)dataRow["D_Coche104"] : null,
                D_Coche105 = dataRow["D_Coche105"] != System.DBNull.Value ? (short?)dataRow["D_Coche105"] : null,
                D_Coche106 = dataRow["D_Coche106"] != System.DBNull.Value ? (short?)dataRow["D_Coche106"] : null,
                D_Coche107 = dataRow["D_Coche107"] != System.DBNull.Value ? (short?)dataRow["D_Coche107"] : null,
                D_Coche108 = dataRow["D_Coche108"] != System.DBNull.Value ? (short?)dataRow["D_Coche108"] : null,
                D_Coche109 = dataRow["D_Coche109"] != System.DBNull.Value ? (short?)dataRow["D_Coche109"] : null,
                D_Coche110 = dataRow["D_Coche110"] != System.DBNull.Value ? (short?)dataRow["D_Coche110"] : null,
                D_Coche111 = dataRow["D_Coche111"] != System.DBNull.Value ? (short?)dataRow["D_Coche111"] : null,
                D_Coche112 = dataRow["D_Coche112"] != System.DBNull.Value ? (short?)dataRow["D_Coche112"] : null,
                D_Coche113 = dataRow["D_Coche113"] != System.DBNull.Value ? (short?)dataRow["D_Coche113"] : null,
                D_Coche114 = dataRow["D_Coche114"] != System.DBNull.Value ? (short?)dataRow["D_Coche114"] : null,
                D_Coche115 = dataRow["D_Coche115"] != System.DBNull.Value ? (short?)dataRow["D_Coche115"] : null,
                D_Coche116 = dataRow["D_Coche116"] != System.DBNull.Value ? (short?)dataRow["D_Coche116"] : null,
                D_Coche117 = dataRow["D_Coche117"] != System.DBNull.Value ? (short?)dataRow["D_Coche117"] : null,
                D_Coche118 = dataRow["D_Coche118"] != System.DBNull.Value ? (short?)dataRow["D_Coche118"] : null,
                D_Coche119 = dataRow["D_Coche119"] != System.DBNull.Value ? (short?)dataRow["D_Coche119"] : null,
                D_Coche120 = dataRow["D_Coche120"] != System.DBNull.Value ? (short?)dataRow["D_Coche120"] : null,
                D_Coche121 = dataRow["D_Coche121"] != System.DBNull.Value ? (short?)dataRow["D_Coche121"] : null,
                D_Coche122 = dataRow["D_Coche122"] != System.DBNull.Value ? (short?)dataRow["D_Coche122"] : null,
                D_Coche123 = dataRow["D_Coche123"] != System.DBNull.Value ? (short?)dataRow["D_Coche123"] : null,
                D_Coche124 = dataRow["D_Coche124"] != System.DBNull.Value ? (short?)dataRow["D_Coche124"] : null,
                D_Coche125 = dataRow["D_Coche125"] != System.DBNull.Value ? (short?)dataRow["D_Coche125"] : null,
                D_Coche126 = dataRow["D_Coche126"] != System.DBNull.Value ? (short?)dataRow["D_Coche126"] : null,
                D_Coche127 = dataRow["D_Coche127"] != System.DBNull.Value ? (short?)dataRow["D_Coche127"] : null,
                D_Coche128 = dataRow["D_Coche128"] != System.DBNull.Value ? (short?)dataRow["D_Coche128"] : null,
                D_Coche129 = dataRow["D_Coche129"] != System.DBNull.Value ? (short?)dataRow["D_Coche129"] : null,
                D_Saisie = dataRow["D_Saisie"] != System.DBNull.Value ? (short?)dataRow["D_Saisie"] : null,
                D_Confirme = dataRow["D_Confirme"] != System.DBNull.Value ? (short?)dataRow["D_Confirme"] : null,
                D_Defaut = dataRow["D_Defaut"] != System.DBNull.Value ? (short?)dataRow["D_Defaut"] : null,
                D_Nombre01 = dataRow["D_Nombre01"] != System.DBNull.Value ? (short?)dataRow["D_Nombre01"] : null,
                D_Nombre02 = dataRow["D_Nombre02"] != System.DBNull.Value ? (short?)dataRow["D_Nombre02"] : null,
                D_Nombre03 = dataRow["D_Nombre03"] != System.DBNull.Value ? (short?)dataRow["D_Nombre03"] : null,
                D_LibelleSaisie = dataRow["D_LibelleSaisie"] != System.DBNull.Value ? (string)dataRow["D_LibelleSaisie"] : null,
                D_LibelleConfirme = dataRow["D_LibelleConfirme"] != System.DBNull.Value ? (string)dataRow["D_LibelleConfirme"] : null,
                D_LibelleValide = dataRow["D_LibelleValide"] != System.DBNull.Value ? (string)dataRow["D_LibelleValide"] : null,
                cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (short?)dataRow["cbIndice"] : null
            };
            // Resets the flag only after the initializer has finished, so the object leaves this
            // method with IsInitializing false. If any lookup or cast above throws, this statement
            // never runs. The half-built object is then unreachable, because result is never
            // assigned.
            result.IsInitializing = false;
            // Each call returns a new instance and nothing is cached, so two calls on the same row
            // give two distinct objects with equal values. Worked case: a row with D_Coche05 = 1
            // and D_Nombre01 = DBNull yields D_Coche05 == 1 and D_Nombre01 == null.
            return result;
        }

        /// <summary>
        /// Builds one SqlParameter for a single named field of item, choosing the SQL type and
        /// value in the switch below. For any name the switch does not list, the return is null, so
        /// callers must test for null before adding the result to a command. The method reads only
        /// the one property that fieldName selects and never writes to item. A null item throws
        /// NullReferenceException in any matching case. An unmatched name returns null without
        /// touching item.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName,  P_ORGAACH item)
        {
            // A fresh parameter is built on each call, so parameters are never shared between
            // commands. A SqlParameter may belong to only one SqlParameterCollection at a time,
            // and adding one already held by another collection throws.
            SqlParameter param = new SqlParameter();
                
            // The name is the field name passed through TextHelper.RemoveDiacritics and prefixed
            // with @. The switch below still matches on the raw fieldName, so the parameter name
            // and the case label come from the same input by different paths. Any SQL text that
            // refers to this parameter must use the same @-prefixed, helper-processed form. The
            // name is set even when the switch later returns null; in that case the parameter is
            // simply discarded.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // C# string switches use exact, case-sensitive ordinal equality. "d_valide", or
            // "D_Valide" with a trailing space, matches no case and ends in default. The labels
            // are constants, and duplicate case labels are a compile error, so each field name
            // selects exactly one case. The order of the cases has no effect on which one runs.
            switch (fieldName)
            {
                // D_Valide is the first of the 137 small-integer fields. Every SmallInt case below
                // follows the same pattern: set the type, then map a missing value to DBNull and a
                // present one to the number itself.
                case "D_Valide":
                    // SmallInt covers -32768 to 32767, the same range as short. Any value the
                    // nullable short property can hold therefore fits the column type without
                    // overflow or truncation.
                    param.SqlDbType = SqlDbType.SmallInt;
                    // The (object) cast is needed because the conditional's two branches, DBNull
                    // and short?, have no conversion between them; casting one side to object
                    // gives both a common type. When HasValue is true, assigning the short? to an
                    // object boxes the underlying short, not the nullable wrapper, so Value holds
                    // a plain Int16. Example: D_Valide = 3 gives Value 3 as Int16, while D_Valide
                    // = null gives DBNull.Value, which ADO.NET sends as SQL NULL.
                    param.Value = !item.D_Valide.HasValue ? (object) DBNull.Value : item.D_Valide;
                    // break ends the case so control reaches the shared return with the filled
                    // parameter. C# does not allow control to fall out of a non-empty case.
                    break;

                // First of the 129 D_CocheNN cases. Numbers up to 99 are written with two digits,
                // so the name must be "D_Coche01", not "D_Coche1". The shorter form matches no
                // case and returns null. GetObjectFromDataRow reads its columns with the same
                // padding.
                case "D_Coche01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // Round trip with the reader above: a row whose D_Coche01 cell is 0 yields a
                    // property value of 0, and this case then sends 0, not NULL. Only a DBNull
                    // cell becomes null and comes back here as DBNull.Value, so zero and NULL stay
                    // distinct through a read and a write.
                    param.Value = !item.D_Coche01.HasValue ? (object) DBNull.Value : item.D_Coche01;
                    break;

                case "D_Coche02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche02.HasValue ? (object) DBNull.Value : item.D_Coche02;
                    break;

                case "D_Coche03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche03.HasValue ? (object) DBNull.Value : item.D_Coche03;
                    break;

                case "D_Coche04":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche04.HasValue ? (object) DBNull.Value : item.D_Coche04;
                    break;

                case "D_Coche05":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche05.HasValue ? (object) DBNull.Value : item.D_Coche05;
                    break;

                case "D_Coche06":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche06.HasValue ? (object) DBNull.Value : item.D_Coche06;
                    break;

                case "D_Coche07":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche07.HasValue ? (object) DBNull.Value : item.D_Coche07;
                    break;

                case "D_Coche08":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche08.HasValue ? (object) DBNull.Value : item.D_Coche08;
                    break;

                case "D_Coche09":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche09.HasValue ? (object) DBNull.Value : item.D_Coche09;
                    break;

                // Each case reads only its own property, so setting several fields takes one call
                // per field name. Three fields need three calls, and each call returns its own new
                // parameter.
                case "D_Coche10":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche10.HasValue ? (object) DBNull.Value : item.D_Coche10;
                    break;

                case "D_Coche11":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche11.HasValue ? (object) DBNull.Value : item.D_Coche11;
                    break;

                case "D_Coche12":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche12.HasValue ? (object) DBNull.Value : item.D_Coche12;
                    break;

                case "D_Coche13":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche13.HasValue ? (object) DBNull.Value : item.D_Coche13;
                    break;

                case "D_Coche14":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche14.HasValue ? (object) DBNull.Value : item.D_Coche14;
                    break;

                case "D_Coche15":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche15.HasValue ? (object) DBNull.Value : item.D_Coche15;
                    break;

                case "D_Coche16":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche16.HasValue ? (object) DBNull.Value : item.D_Coche16;
                    break;

                case "D_Coche17":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche17.HasValue ? (object) DBNull.Value : item.D_Coche17;
                    break;

                case "D_Coche18":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche18.HasValue ? (object) DBNull.Value : item.D_Coche18;
                    break;

                case "D_Coche19":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche19.HasValue ? (object) DBNull.Value : item.D_Coche19;
                    break;

                case "D_Coche20":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche20.HasValue ? (object) DBNull.Value : item.D_Coche20;
                    break;

                case "D_Coche21":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche21.HasValue ? (object) DBNull.Value : item.D_Coche21;
                    break;

                case "D_Coche22":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche22.HasValue ? (object) DBNull.Value : item.D_Coche22;
                    break;

                case "D_Coche23":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche23.HasValue ? (object) DBNull.Value : item.D_Coche23;
                    break;

                // Adding a column means adding one initializer entry in GetObjectFromDataRow and
                // one case here, with a label spelled identically. A case without a reader entry
                // leaves that property unfilled after a load. A reader entry without a case makes
                // this method return null for that name.
                case "D_Coche24":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche24.HasValue ? (object) DBNull.Value : item.D_Coche24;
                    break;

                case "D_Coche25":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche25.HasValue ? (object) DBNull.Value : item.D_Coche25;
                    break;

                case "D_Coche26":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche26.HasValue ? (object) DBNull.Value : item.D_Coche26;
                    break;

                case "D_Coche27":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche27.HasValue ? (object) DBNull.Value : item.D_Coche27;
                    break;

                case "D_Coche28":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche28.HasValue ? (object) DBNull.Value : item.D_Coche28;
                    break;

                case "D_Coche29":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche29.HasValue ? (object) DBNull.Value : item.D_Coche29;
                    break;

                case "D_Coche30":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche30.HasValue ? (object) DBNull.Value : item.D_Coche30;
                    break;

                case "D_Coche31":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche31.HasValue ? (object) DBNull.Value : item.D_Coche31;
                    break;

                case "D_Coche32":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche32.HasValue ? (object) DBNull.Value : item.D_Coche32;
                    break;

                case "D_Coche33":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche33.HasValue ? (object) DBNull.Value : item.D_Coche33;
                    break;

                case "D_Coche34":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche34.HasValue ? (object) DBNull.Value : item.D_Coche34;
                    break;

                case "D_Coche35":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche35.HasValue ? (object) DBNull.Value : item.D_Coche35;
                    break;

                // The property name and the label match the column name read in
                // GetObjectFromDataRow letter for letter. That match is what lets an object loaded
                // from a row be written back field by field under the same names.
                case "D_Coche36":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche36.HasValue ? (object) DBNull.Value : item.D_Coche36;
                    break;

                case "D_Coche37":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche37.HasValue ? (object) DBNull.Value : item.D_Coche37;
                    break;

                case "D_Coche38":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche38.HasValue ? (object) DBNull.Value : item.D_Coche38;
                    break;

                case "D_Coche39":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche39.HasValue ? (object) DBNull.Value : item.D_Coche39;
                    break;

                case "D_Coche40":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche40.HasValue ? (object) DBNull.Value : item.D_Coche40;
                    break;

                case "D_Coche41":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche41.HasValue ? (object) DBNull.Value : item.D_Coche41;
                    break;

                case "D_Coche42":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche42.HasValue ? (object) DBNull.Value : item.D_Coche42;
                    break;

                case "D_Coche43":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche43.HasValue ? (object) DBNull.Value : item.D_Coche43;
                    break;

                case "D_Coche44":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche44.HasValue ? (object) DBNull.Value : item.D_Coche44;
                    break;

                case "D_Coche45":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche45.HasValue ? (object) DBNull.Value : item.D_Coche45;
                    break;

                case "D_Coche46":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche46.HasValue ? (object) DBNull.Value : item.D_Coche46;
                    break;

                case "D_Coche47":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche47.HasValue ? (object) DBNull.Value : item.D_Coche47;
                    break;

                case "D_Coche48":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche48.HasValue ? (object) DBNull.Value : item.D_Coche48;
                    break;

                case "D_Coche49":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche49.HasValue ? (object) DBNull.Value : item.D_Coche49;
                    break;

                // SqlDbType is set explicitly rather than inferred from Value. This matters for
                // the DBNull branch: DBNull.Value says nothing about the column type, and the
                // explicit setting keeps a NULL parameter typed as SmallInt.
                case "D_Coche50":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche50.HasValue ? (object) DBNull.Value : item.D_Coche50;
                    break;

                case "D_Coche51":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche51.HasValue ? (object) DBNull.Value : item.D_Coche51;
                    break;

                case "D_Coche52":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche52.HasValue ? (object) DBNull.Value : item.D_Coche52;
                    break;

                case "D_Coche53":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche53.HasValue ? (object) DBNull.Value : item.D_Coche53;
                    break;

                case "D_Coche54":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche54.HasValue ? (object) DBNull.Value : item.D_Coche54;
                    break;

                case "D_Coche55":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche55.HasValue ? (object) DBNull.Value : item.D_Coche55;
                    break;

                case "D_Coche56":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche56.HasValue ? (object) DBNull.Value : item.D_Coche56;
                    break;

                case "D_Coche57":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche57.HasValue ? (object) DBNull.Value : item.D_Coche57;
                    break;

                case "D_Coche58":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche58.HasValue ? (object) DBNull.Value : item.D_Coche58;
                    break;

                case "D_Coche59":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche59.HasValue ? (object) DBNull.Value : item.D_Coche59;
                    break;

                case "D_Coche60":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche60.HasValue ? (object) DBNull.Value : item.D_Coche60;
                    break;

                case "D_Coche61":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche61.HasValue ? (object) DBNull.Value : item.D_Coche61;
                    break;

                case "D_Coche62":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche62.HasValue ? (object) DBNull.Value : item.D_Coche62;
                    break;

                case "D_Coche63":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche63.HasValue ? (object) DBNull.Value : item.D_Coche63;
                    break;

                // When a field is null on the object, this case still returns a parameter rather
                // than null. Only the field name decides whether null comes back, never the
                // field's value, so a caller can tell an unknown name from a NULL value by
                // checking the result against null.
                case "D_Coche64":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche64.HasValue ? (object) DBNull.Value : item.D_Coche64;
                    break;

                case "D_Coche65":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche65.HasValue ? (object) DBNull.Value : item.D_Coche65;
                    break;

                case "D_Coche66":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche66.HasValue ? (object) DBNull.Value : item.D_Coche66;
                    break;

                case "D_Coche67":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche67.HasValue ? (object) DBNull.Value : item.D_Coche67;
                    break;

                case "D_Coche68":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche68.HasValue ? (object) DBNull.Value : item.D_Coche68;
                    break;

                case "D_Coche69":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche69.HasValue ? (object) DBNull.Value : item.D_Coche69;
                    break;

                case "D_Coche70":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche70.HasValue ? (object) DBNull.Value : item.D_Coche70;
                    break;

                case "D_Coche71":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche71.HasValue ? (object) DBNull.Value : item.D_Coche71;
                    break;

                case "D_Coche72":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche72.HasValue ? (object) DBNull.Value : item.D_Coche72;
                    break;

                case "D_Coche73":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche73.HasValue ? (object) DBNull.Value : item.D_Coche73;
                    break;

                case "D_Coche74":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche74.HasValue ? (object) DBNull.Value : item.D_Coche74;
                    break;

                case "D_Coche75":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche75.HasValue ? (object) DBNull.Value : item.D_Coche75;
                    break;

                // Negative numbers pass through unchanged: D_Coche76 = -1 gives Value -1 with
                // SmallInt. Nothing here restricts a field to 0 and 1, or to any range narrower
                // than short.
                case "D_Coche76":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche76.HasValue ? (object) DBNull.Value : item.D_Coche76;
                    break;

                case "D_Coche77":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche77.HasValue ? (object) DBNull.Value : item.D_Coche77;
                    break;

                case "D_Coche78":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche78.HasValue ? (object) DBNull.Value : item.D_Coche78;
                    break;

                case "D_Coche79":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche79.HasValue ? (object) DBNull.Value : item.D_Coche79;
                    break;

                case "D_Coche80":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche80.HasValue ? (object) DBNull.Value : item.D_Coche80;
                    break;

                case "D_Coche81":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche81.HasValue ? (object) DBNull.Value : item.D_Coche81;
                    break;

                case "D_Coche82":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche82.HasValue ? (object) DBNull.Value : item.D_Coche82;
                    break;

                case "D_Coche83":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche83.HasValue ? (object) DBNull.Value : item.D_Coche83;
                    break;

                case "D_Coche84":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche84.HasValue ? (object) DBNull.Value : item.D_Coche84;
                    break;

                case "D_Coche85":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche85.HasValue ? (object) DBNull.Value : item.D_Coche85;
                    break;

                case "D_Coche86":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche86.HasValue ? (object) DBNull.Value : item.D_Coche86;
                    break;

                case "D_Coche87":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche87.HasValue ? (object) DBNull.Value : item.D_Coche87;
                    break;

                // Value holds a box made on this call that contains a copy of the short. Changing
                // item afterwards does not alter a parameter that has already been built.
                case "D_Coche88":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche88.HasValue ? (object) DBNull.Value : item.D_Coche88;
                    break;

                case "D_Coche89":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche89.HasValue ? (object) DBNull.Value : item.D_Coche89;
                    break;

                case "D_Coche90":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche90.HasValue ? (object) DBNull.Value : item.D_Coche90;
                    break;

                case "D_Coche91":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche91.HasValue ? (object) DBNull.Value : item.D_Coche91;
                    break;

                case "D_Coche92":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche92.HasValue ? (object) DBNull.Value : item.D_Coche92;
                    break;

                case "D_Coche93":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche93.HasValue ? (object) DBNull.Value : item.D_Coche93;
                    break;

                case "D_Coche94":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche94.HasValue ? (object) DBNull.Value : item.D_Coche94;
                    break;

                case "D_Coche95":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche95.HasValue ? (object) DBNull.Value : item.D_Coche95;
                    break;

                case "D_Coche96":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche96.HasValue ? (object) DBNull.Value : item.D_Coche96;
                    break;

                case "D_Coche97":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche97.HasValue ? (object) DBNull.Value : item.D_Coche97;
                    break;

                case "D_Coche98":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche98.HasValue ? (object) DBNull.Value : item.D_Coche98;
                    break;

                // The last two-digit label; the next case switches to three digits.
                case "D_Coche99":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche99.HasValue ? (object) DBNull.Value : item.D_Coche99;
                    break;

                // From here the numbers have three digits with no extra padding, so the label is
                // "D_Coche100", and "D_Coche0100" matches nothing. The three-digit numbers run up
                // to 129.
                case "D_Coche100":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche100.HasValue ? (object) DBNull.Value : item.D_Coche100;
                    break;

                case "D_Coche101":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche101.HasValue ? (object) DBNull.Value : item.D_Coche101;
                    break;

                case "D_Coche102":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche102.HasValue ? (object) DBNull.Value : item.D_Coche102;
                    break;

                case "D_Coche103":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche103.HasValue ? (object) DBNull.Value : item.D_Coche103;
                    break;

                case "D_Coche104":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche104.HasValue ? (object) DBNull.Value : item.D_Coche104;
                    break;

                case "D_Coche105":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche105.HasValue ? (object) DBNull.Value : item.D_Coche105;
                    break;

                case "D_Coche106":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche106.HasValue ? (object) DBNull.Value : item.D_Coche106;
                    break;

                case "D_Coche107":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche107.HasValue ? (object) DBNull.Value : item.D_Coche107;
                    break;

                case "D_Coche108":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche108.HasValue ? (object) DBNull.Value : item.D_Coche108;
                    break;

                case "D_Coche109":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche109.HasValue ? (object) DBNull.Value : item.D_Coche109;
                    break;

                case "D_Coche110":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche110.HasValue ? (object) DBNull.Value : item.D_Coche110;
                    break;

                case "D_Coche111":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche111.HasValue ? (object) DBNull.Value : item.D_Coche111;
                    break;

                // Nothing in this method checks the number against other fields or against the
                // table. Whatever the property holds is passed on, and any database constraint
                // applies only when the command runs.
                case "D_Coche112":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche112.HasValue ? (object) DBNull.Value : item.D_Coche112;
                    break;

                case "D_Coche113":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche113.HasValue ? (object) DBNull.Value : item.D_Coche113;
                    break;

                case "D_Coche114":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche114.HasValue ? (object) DBNull.Value : item.D_Coche114;
                    break;

                case "D_Coche115":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche115.HasValue ? (object) DBNull.Value : item.D_Coche115;
                    break;

                case "D_Coche116":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche116.HasValue ? (object) DBNull.Value : item.D_Coche116;
                    break;

                case "D_Coche117":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche117.HasValue ? (object) DBNull.Value : item.D_Coche117;
                    break;

                case "D_Coche118":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche118.HasValue ? (object) DBNull.Value : item.D_Coche118;
                    break;

                case "D_Coche119":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche119.HasValue ? (object) DBNull.Value : item.D_Coche119;
                    break;

                case "D_Coche120":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche120.HasValue ? (object) DBNull.Value : item.D_Coche120;
                    break;

                case "D_Coche121":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche121.HasValue ? (object) DBNull.Value : item.D_Coche121;
                    break;

                case "D_Coche122":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche122.HasValue ? (object) DBNull.Value : item.D_Coche122;
                    break;

                case "D_Coche123":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche123.HasValue ? (object) DBNull.Value : item.D_Coche123;
                    break;

                case "D_Coche124":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche124.HasValue ? (object) DBNull.Value : item.D_Coche124;
                    break;

                case "D_Coche125":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche125.HasValue ? (object) DBNull.Value : item.D_Coche125;
                    break;

                case "D_Coche126":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche126.HasValue ? (object) DBNull.Value : item.D_Coche126;
                    break;

                case "D_Coche127":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche127.HasValue ? (object) DBNull.Value : item.D_Coche127;
                    break;

                case "D_Coche128":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche128.HasValue ? (object) DBNull.Value : item.D_Coche128;
                    break;

                // The highest-numbered field. A name such as "D_Coche130" has no case, falls to
                // default and returns null.
                case "D_Coche129":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Coche129.HasValue ? (object) DBNull.Value : item.D_Coche129;
                    break;

                // The three cases from here are unnumbered small integers mapped the same way.
                // Their names must be passed exactly as written.
                case "D_Saisie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Saisie.HasValue ? (object) DBNull.Value : item.D_Saisie;
                    break;

                case "D_Confirme":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Confirme.HasValue ? (object) DBNull.Value : item.D_Confirme;
                    break;

                // The last of the three unnumbered small integers. It is read as short? and
                // written as SmallInt, so its value keeps its sign and size in both directions.
                case "D_Defaut":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Defaut.HasValue ? (object) DBNull.Value : item.D_Defaut;
                    break;

                // Three small-integer fields numbered 01 to 03 with two-digit padding, mapped like
                // the ones above. "D_Nombre04" falls to default.
                case "D_Nombre01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Nombre01.HasValue ? (object) DBNull.Value : item.D_Nombre01;
                    break;

                case "D_Nombre02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Nombre02.HasValue ? (object) DBNull.Value : item.D_Nombre02;
                    break;

                case "D_Nombre03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.D_Nombre03.HasValue ? (object) DBNull.Value : item.D_Nombre03;
                    break;

                // First of the three string fields. A string is a reference type, so the null test
                // is == null instead of HasValue.
                case "D_LibelleSaisie":
                    // VarChar is a non-Unicode type, so the text is sent as single-byte
                    // characters. Characters outside the column's code page may not be stored as
                    // written.
                    param.SqlDbType = SqlDbType.VarChar;
                    // Only null becomes DBNull. An empty string is not null, so the column
                    // receives '' rather than NULL. Example: D_LibelleSaisie = "" gives Value "",
                    // and D_LibelleSaisie = null gives DBNull.Value.
                    param.Value = item.D_LibelleSaisie == null ? (object) DBNull.Value : item.D_LibelleSaisie;
                    break;

                // No Size is set on the parameter, so this method accepts and truncates no string
                // of any length. Any length limit is applied by the column when the command runs.
                case "D_LibelleConfirme":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_LibelleConfirme == null ? (object) DBNull.Value : item.D_LibelleConfirme;
                    break;

                // Mapped like the two string cases above. Its name ends like the numeric D_Valide
                // field, but it is a separate field with its own column and a string type.
                case "D_LibelleValide":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_LibelleValide == null ? (object) DBNull.Value : item.D_LibelleValide;
                    break;

                // cbIndice is the only label that starts in lower case. Because matching is
                // case-sensitive, "CbIndice" or "CBINDICE" returns null. It is mapped as a small
                // integer, like the D_ fields.
                case "cbIndice":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = !item.cbIndice.HasValue ? (object) DBNull.Value : item.cbIndice;
                    break;

                // Reached for any name not listed above, including a null fieldName, since a null
                // string equals no case label. The parameter built so far is dropped.
                default:
                    // An unknown field is signalled by null rather than an exception, so a
                    // misspelled name produces no error here. The caller decides whether to skip
                    // the field or raise an error.
                    return null;
            }
                
            // Reached only through a break, so the returned parameter always has a name, a
            // SqlDbType and a Value. That Value is either the field's value or DBNull.Value, never
            // a C# null.
            return param;
        }
    }
}
