/*
 * Maps rows of the P_ORGAVEN table to P_ORGAVEN objects, and maps those objects back to SQL
 * parameters one property at a time. GetObjectFromDataRow reads 140 named columns from a DataRow:
 * D_Valide, D_Coche01 through D_Coche129, D_Saisie, D_Confirme, D_Defaut, D_Nombre01 through
 * D_Nombre03, three D_Libelle text columns and cbIndice. It turns each DBNull into a C# null.
 * GetSqlParameter does the reverse for one property name: it returns a parameter typed SmallInt or
 * VarChar that carries DBNull for an absent value, or it returns null when the name is not one of
 * those 140. The two methods keep the same column list by hand, so a column added or dropped in
 * one must be changed in the other and in the DTO.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository {
    /// <summary>
    /// Internal, so only code in the same assembly can create or call it. It adds no fields of its
    /// own: its only state is the context handed to the base class. Its overrides are pure
    /// functions of their arguments, so one instance can serve any number of rows or items.
    /// </summary>
    internal class P_ORGAVENRepository : SageRepositoryV1<P_ORGAVEN> {

            /// <summary>
            /// Does nothing beyond forwarding the context to SageRepositoryV1, so any check on a
            /// null or unusable context happens only in the base constructor, if at all.
            /// </summary>
            public P_ORGAVENRepository(ISageContext context) : base(context) {

            }

        /// <summary>
        /// Returns a fixed literal that is spelled the same as the DTO type name. Changing it
        /// changes only what this override reports. The column names used by the two methods below
        /// are separate literals and stay as they are.
        /// </summary>
        public override string GetTableName() {
            return "P_ORGAVEN";
        }

        /// <summary>
        /// Builds a new object for every call and fills each of the 140 properties from the column
        /// of the same name. A failure on any column throws out of the method, and no partly filled
        /// object is returned. The row must therefore carry every listed column with the expected
        /// CLR type, whatever query produced it.
        /// </summary>
        public override P_ORGAVEN GetObjectFromDataRow(DataRow dataRow) {

            // IsInitializing is set inside the object initializer, so it is already true before
            // the first column is copied. It stays true through all 140 assignments below, and
            // only the last statement before the return clears it.
            P_ORGAVEN result = new P_ORGAVEN() {

                IsInitializing = true
            };
            
               // Shows the pattern every numeric column follows. A DBNull.Value cell becomes null;
               // any other cell is unboxed straight to Int16?. Unboxing needs the boxed value to
               // be exactly a short: a column that arrives as int or byte throws
               // InvalidCastException here, even when the number would fit. For example, a boxed
               // (short)1 gives D_Valide = 1, and a DBNull cell gives D_Valide = null.
               result.D_Valide = (dataRow["D_Valide"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Valide"]);
            
               // Starts the run of 129 numbered checkbox columns. The column names are zero-padded
               // to two digits up to 99 (D_Coche01 rather than D_Coche1), and the literal must
               // match the DataTable column name exactly. A DataRow looks up names
               // case-insensitively when that is unambiguous, but a missing digit or a wrong pad
               // is a different name and throws.
               result.D_Coche01 = (dataRow["D_Coche01"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche01"]);
            
               // The check reads the cell once for the DBNull test and a second time for the
               // unboxing, so each column costs two indexer lookups. Both reads see the same value
               // because nothing changes the row in between.
               result.D_Coche02 = (dataRow["D_Coche02"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche02"]);
            
               result.D_Coche03 = (dataRow["D_Coche03"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche03"]);
            
               result.D_Coche04 = (dataRow["D_Coche04"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche04"]);
            
               result.D_Coche05 = (dataRow["D_Coche05"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche05"]);
            
               result.D_Coche06 = (dataRow["D_Coche06"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche06"]);
            
               // The string indexer of DataRow throws ArgumentException when the table has no such
               // column. A query that selects only some of the D_Coche columns therefore fails at
               // the first one it left out, not at the end.
               result.D_Coche07 = (dataRow["D_Coche07"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche07"]);
            
               result.D_Coche08 = (dataRow["D_Coche08"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche08"]);
            
               result.D_Coche09 = (dataRow["D_Coche09"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche09"]);
            
               // The comparison with DBNull.Value compares object references. That works because
               // DBNull.Value is the single DBNull instance. A cell that held a plain C# null
               // would miss this branch, but unboxing a null reference into Int16? also gives
               // null, so the outcome is the same.
               result.D_Coche10 = (dataRow["D_Coche10"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche10"]);
            
               result.D_Coche11 = (dataRow["D_Coche11"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche11"]);
            
               result.D_Coche12 = (dataRow["D_Coche12"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche12"]);
            
               result.D_Coche13 = (dataRow["D_Coche13"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche13"]);
            
               result.D_Coche14 = (dataRow["D_Coche14"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche14"]);
            
               result.D_Coche15 = (dataRow["D_Coche15"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche15"]);
            
               result.D_Coche16 = (dataRow["D_Coche16"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche16"]);
            
               result.D_Coche17 = (dataRow["D_Coche17"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche17"]);
            
               result.D_Coche18 = (dataRow["D_Coche18"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche18"]);
            
               result.D_Coche19 = (dataRow["D_Coche19"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche19"]);
            
               // The order of these assignments does not change the finished object, because each
               // one touches only its own property. It does decide which bad column is reported
               // first when several are missing or mistyped: the lowest-numbered one reached is
               // the one that throws.
               result.D_Coche20 = (dataRow["D_Coche20"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche20"]);
            
               result.D_Coche21 = (dataRow["D_Coche21"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche21"]);
            
               result.D_Coche22 = (dataRow["D_Coche22"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche22"]);
            
               result.D_Coche23 = (dataRow["D_Coche23"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche23"]);
            
               result.D_Coche24 = (dataRow["D_Coche24"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche24"]);
            
               result.D_Coche25 = (dataRow["D_Coche25"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche25"]);
            
               result.D_Coche26 = (dataRow["D_Coche26"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche26"]);
            
               result.D_Coche27 = (dataRow["D_Coche27"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche27"]);
            
               result.D_Coche28 = (dataRow["D_Coche28"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche28"]);
            
               result.D_Coche29 = (dataRow["D_Coche29"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche29"]);
            
               // A short cell holding 0 is not DBNull, so it becomes 0 rather than null. The
               // nullable property keeps a stored zero apart from an empty cell, and
               // GetSqlParameter preserves that difference on the way back.
               result.D_Coche30 = (dataRow["D_Coche30"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche30"]);
            
               result.D_Coche31 = (dataRow["D_Coche31"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche31"]);
            
               result.D_Coche32 = (dataRow["D_Coche32"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche32"]);
            
               result.D_Coche33 = (dataRow["D_Coche33"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche33"]);
            
               result.D_Coche34 = (dataRow["D_Coche34"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche34"]);
            
               result.D_Coche35 = (dataRow["D_Coche35"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche35"]);
            
               result.D_Coche36 = (dataRow["D_Coche36"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche36"]);
            
               result.D_Coche37 = (dataRow["D_Coche37"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche37"]);
            
               result.D_Coche38 = (dataRow["D_Coche38"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche38"]);
            
               result.D_Coche39 = (dataRow["D_Coche39"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche39"]);
            
               // Every value a smallint column can hold, from -32768 to 32767, fits Int16 exactly.
               // No value can be clipped or overflow here: the only failures are a missing column
               // or a cell of another type.
               result.D_Coche40 = (dataRow["D_Coche40"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche40"]);
            
               result.D_Coche41 = (dataRow["D_Coche41"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche41"]);
            
               result.D_Coche42 = (dataRow["D_Coche42"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche42"]);
            
               result.D_Coche43 = (dataRow["D_Coche43"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche43"]);
            
               result.D_Coche44 = (dataRow["D_Coche44"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche44"]);
            
               result.D_Coche45 = (dataRow["D_Coche45"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche45"]);
            
               result.D_Coche46 = (dataRow["D_Coche46"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche46"]);
            
               result.D_Coche47 = (dataRow["D_Coche47"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche47"]);
            
               result.D_Coche48 = (dataRow["D_Coche48"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche48"]);
            
               result.D_Coche49 = (dataRow["D_Coche49"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche49"]);
            
               // Midway through the run. Each line names the column twice, once in the test and
               // once in the read, and those two literals must match each other as well as the
               // property. A copy-edit that changes only one of them would test one column and
               // read another.
               result.D_Coche50 = (dataRow["D_Coche50"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche50"]);
            
               result.D_Coche51 = (dataRow["D_Coche51"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche51"]);
            
               result.D_Coche52 = (dataRow["D_Coche52"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche52"]);
            
               result.D_Coche53 = (dataRow["D_Coche53"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche53"]);
            
               result.D_Coche54 = (dataRow["D_Coche54"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche54"]);
            
               result.D_Coche55 = (dataRow["D_Coche55"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche55"]);
            
               result.D_Coche56 = (dataRow["D_Coche56"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche56"]);
            
               result.D_Coche57 = (dataRow["D_Coche57"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche57"]);
            
               result.D_Coche58 = (dataRow["D_Coche58"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche58"]);
            
               result.D_Coche59 = (dataRow["D_Coche59"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche59"]);
            
               // As with every other column, a mistyped cell raises InvalidCastException from the
               // unboxing. That exception leaves the method while IsInitializing is still true on
               // an object that no caller ever receives.
               result.D_Coche60 = (dataRow["D_Coche60"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche60"]);
            
               result.D_Coche61 = (dataRow["D_Coche61"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche61"]);
            
               result.D_Coche62 = (dataRow["D_Coche62"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche62"]);
            
               result.D_Coche63 = (dataRow["D_Coche63"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche63"]);
            
               result.D_Coche64 = (dataRow["D_Coche64"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche64"]);
            
               result.D_Coche65 = (dataRow["D_Coche65"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche65"]);
            
               result.D_Coche66 = (dataRow["D_Coche66"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche66"]);
            
               result.D_Coche67 = (dataRow["D_Coche67"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche67"]);
            
               result.D_Coche68 = (dataRow["D_Coche68"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche68"]);
            
               result.D_Coche69 = (dataRow["D_Coche69"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche69"]);
            
               // The property on the left and the column on the right are paired only by these
               // literals and names. Nothing checks that D_Coche70 gets its value from column
               // D_Coche70 other than reading the line, so a mix-up would compile and run without
               // error.
               result.D_Coche70 = (dataRow["D_Coche70"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche70"]);
            
               result.D_Coche71 = (dataRow["D_Coche71"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche71"]);
            
               result.D_Coche72 = (dataRow["D_Coche72"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche72"]);
            
               result.D_Coche73 = (dataRow["D_Coche73"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche73"]);
            
               result.D_Coche74 = (dataRow["D_Coche74"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche74"]);
            
               result.D_Coche75 = (dataRow["D_Coche75"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche75"]);
            
               result.D_Coche76 = (dataRow["D_Coche76"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche76"]);
            
               result.D_Coche77 = (dataRow["D_Coche77"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche77"]);
            
               result.D_Coche78 = (dataRow["D_Coche78"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche78"]);
            
               result.D_Coche79 = (dataRow["D_Coche79"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche79"]);
            
               // A whole DataTable is mapped by calling this method once per row. Each call reads
               // only its own row and allocates its own object, so results from different rows
               // share no state through this repository.
               result.D_Coche80 = (dataRow["D_Coche80"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche80"]);
            
               result.D_Coche81 = (dataRow["D_Coche81"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche81"]);
            
               result.D_Coche82 = (dataRow["D_Coche82"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche82"]);
            
               result.D_Coche83 = (dataRow["D_Coche83"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche83"]);
            
               result.D_Coche84 = (dataRow["D_Coche84"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche84"]);
            
               result.D_Coche85 = (dataRow["D_Coche85"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche85"]);
            
               result.D_Coche86 = (dataRow["D_Coche86"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche86"]);
            
               result.D_Coche87 = (dataRow["D_Coche87"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche87"]);
            
               result.D_Coche88 = (dataRow["D_Coche88"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche88"]);
            
               result.D_Coche89 = (dataRow["D_Coche89"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche89"]);
            
               // The DBNull test covers the cell value only. A DataRow that has been deleted or
               // detached can make the indexer itself throw before the test runs, so callers must
               // pass live rows.
               result.D_Coche90 = (dataRow["D_Coche90"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche90"]);
            
               result.D_Coche91 = (dataRow["D_Coche91"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche91"]);
            
               result.D_Coche92 = (dataRow["D_Coche92"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche92"]);
            
               result.D_Coche93 = (dataRow["D_Coche93"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche93"]);
            
               result.D_Coche94 = (dataRow["D_Coche94"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche94"]);
            
               result.D_Coche95 = (dataRow["D_Coche95"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche95"]);
            
               result.D_Coche96 = (dataRow["D_Coche96"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche96"]);
            
               result.D_Coche97 = (dataRow["D_Coche97"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche97"]);
            
               result.D_Coche98 = (dataRow["D_Coche98"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche98"]);
            
               result.D_Coche99 = (dataRow["D_Coche99"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche99"]);
            
               // From here the names move to three digits: D_Coche100 is a separate column from
               // D_Coche10, and the exact string picks which one is read.
               result.D_Coche100 = (dataRow["D_Coche100"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche100"]);
            
               result.D_Coche101 = (dataRow["D_Coche101"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche101"]);
            
               result.D_Coche102 = (dataRow["D_Coche102"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche102"]);
            
               result.D_Coche103 = (dataRow["D_Coche103"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche103"]);
            
               result.D_Coche104 = (dataRow["D_Coche104"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche104"]);
            
               result.D_Coche105 = (dataRow["D_Coche105"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche105"]);
            
               result.D_Coche106 = (dataRow["D_Coche106"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche106"]);
            
               result.D_Coche107 = (dataRow["D_Coche107"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche107"]);
            
               result.D_Coche108 = (dataRow["D_Coche108"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche108"]);
            
               result.D_Coche109 = (dataRow["D_Coche109"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche109"]);
            
               // The same two-read, unbox-or-null shape repeats without change through D_Coche129.
               // Any column whose SQL type is not smallint would need a different cast here and a
               // different SqlDbType in GetSqlParameter.
               result.D_Coche110 = (dataRow["D_Coche110"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche110"]);
            
               result.D_Coche111 = (dataRow["D_Coche111"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche111"]);
            
               result.D_Coche112 = (dataRow["D_Coche112"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche112"]);
            
               result.D_Coche113 = (dataRow["D_Coche113"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche113"]);
            
               result.D_Coche114 = (dataRow["D_Coche114"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche114"]);
            
               result.D_Coche115 = (dataRow["D_Coche115"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche115"]);
            
               result.D_Coche116 = (dataRow["D_Coche116"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche116"]);
            
               result.D_Coche117 = (dataRow["D_Coche117"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche117"]);
            
               result.D_Coche118 = (dataRow["D_Coche118"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche118"]);
            
               result.D_Coche119 = (dataRow["D_Coche119"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche119"]);
            
               // For a row where every D_Coche cell is DBNull, all 129 checkbox properties come
               // back null rather than 0. A caller that wants a default has to supply it itself.
               result.D_Coche120 = (dataRow["D_Coche120"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche120"]);
            
               result.D_Coche121 = (dataRow["D_Coche121"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche121"]);
            
               result.D_Coche122 = (dataRow["D_Coche122"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche122"]);
            
               result.D_Coche123 = (dataRow["D_Coche123"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche123"]);
            
               result.D_Coche124 = (dataRow["D_Coche124"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche124"]);
            
               result.D_Coche125 = (dataRow["D_Coche125"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche125"]);
            
               result.D_Coche126 = (dataRow["D_Coche126"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche126"]);
            
               result.D_Coche127 = (dataRow["D_Coche127"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche127"]);
            
               result.D_Coche128 = (dataRow["D_Coche128"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche128"]);
            
               // Last numbered checkbox column. Adding a D_Coche130 column would take a matching
               // property on the DTO, a line here and a case in GetSqlParameter: skipping any one
               // of the three either fails to compile or leaves the column unread or unwritten.
               result.D_Coche129 = (dataRow["D_Coche129"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Coche129"]);
            
               // D_Saisie, D_Confirme and D_Defaut use the same nullable Int16 mapping as the
               // checkbox columns. A cell holding 2, for example, becomes 2, and DBNull becomes
               // null.
               result.D_Saisie = (dataRow["D_Saisie"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Saisie"]);
            
               result.D_Confirme = (dataRow["D_Confirme"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Confirme"]);
            
               result.D_Defaut = (dataRow["D_Defaut"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Defaut"]);
            
               // The three D_Nombre columns are read as Int16? too. Each cell must therefore be a
               // boxed short, and a cell of any wider numeric type fails the unboxing exactly as
               // for the checkboxes.
               result.D_Nombre01 = (dataRow["D_Nombre01"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Nombre01"]);
            
               result.D_Nombre02 = (dataRow["D_Nombre02"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Nombre02"]);
            
               result.D_Nombre03 = (dataRow["D_Nombre03"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_Nombre03"]);
            
               // The first text column. Only DBNull becomes null; an empty string stays "", so an
               // empty value and a null value remain distinct. The (String) cast throws
               // InvalidCastException if the cell holds something other than a string. The outer
               // (string) cast applies to a value that is already a string or null and does not
               // change it.
               result.D_LibelleSaisie = (string)(dataRow["D_LibelleSaisie"] != DBNull.Value ? (String)dataRow["D_LibelleSaisie"] : null );
            
               // Uses the same null-or-string mapping as D_LibelleSaisie. Whitespace and length
               // are copied through unchanged; no trimming or truncation happens at this step.
               result.D_LibelleConfirme = (string)(dataRow["D_LibelleConfirme"] != DBNull.Value ? (String)dataRow["D_LibelleConfirme"] : null );
            
               // The third and last text column. Like the other two, a non-null result is whatever
               // string the DataRow holds for that cell.
               result.D_LibelleValide = (string)(dataRow["D_LibelleValide"] != DBNull.Value ? (String)dataRow["D_LibelleValide"] : null );
            
               // cbIndice is read last and in the same Int16? form as the numeric D_ columns. A
               // DBNull cell gives null and a short gives its value.
               result.cbIndice = (dataRow["cbIndice"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["cbIndice"]);
            
                // Reached only when all 140 reads have succeeded, so a returned object never has
                // IsInitializing still true.
                result.IsInitializing = false;

            // The caller gets a fresh instance that is not cached or tracked by this method.
            // Changes made to it later do not reach the DataRow.
            return result;
        }

        /// <summary>
        /// Builds the parameter for one property of one item. fieldName must be exactly one of the
        /// 140 property names handled below, or the method returns null. A full insert or update
        /// needs one call per column. Each recognised case sets both the SQL type and the value, so
        /// the returned parameter is complete.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_ORGAVEN item) {

            // Allocated before the name is checked, so even an unknown fieldName creates a
            // parameter, which is then thrown away at the default branch. A new SqlParameter has
            // Input direction unless someone changes it.
            var result = new SqlParameter();
            // The parameter name is the fieldName passed through TextHelper.RemoveDiacritics and
            // prefixed with "@". It is computed before the switch, so the helper runs on every
            // call, including calls that end in the default branch.
            result.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // A C# switch on a string compares ordinally and is case-sensitive, so "d_valide" or
            // "D_VALIDE" fall to default. Each label is a nameof constant fixed at compile time:
            // renaming a DTO property renames its case label with it, and the label itself never
            // reads item.
            switch (fieldName) {
                
                   // The SQL type and the null handling here are the same as for most of the
                   // numeric cases. The case is reached only for the exact string "D_Valide".
                   case nameof(item.D_Valide):

                        // SmallInt covers -32768 to 32767, which is the full range of Int16, so
                        // any value this property can hold fits the declared type.
                        result.SqlDbType = SqlDbType.SmallInt;

                        // A null property is sent as DBNull.Value. ADO.NET treats a parameter
                        // whose Value is null as having no value supplied, so DBNull is what makes
                        // SQL Server receive NULL.
                        if(!item.D_Valide.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            // Assigning a nullable that has a value boxes its underlying short,
                            // not the Nullable wrapper. For D_Valide = 1, Value becomes a boxed
                            // (short)1, which matches the SmallInt type set above.
                            result.Value = item.D_Valide;
                        }

                    // Each case ends with break because C# does not allow one non-empty case to
                    // fall into the next. The code after the switch then returns the filled
                    // parameter.
                    break;

                   // The label is "D_Coche01" with the zero pad. A caller passing "D_Coche1"
                   // matches no case and gets null back instead of a parameter.
                   case nameof(item.D_Coche01):

                        result.SqlDbType = SqlDbType.SmallInt;

                        // HasValue is false only for null. A stored 0 takes the else branch and is
                        // sent as 0, so a cleared checkbox value and an unset one reach the
                        // database differently.
                        if(!item.D_Coche01.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            // For D_Coche01 = 1, the result is a SmallInt parameter holding 1. For
                            // null, it holds DBNull. Those are the two possible outputs of this
                            // case.
                            result.Value = item.D_Coche01;
                        }

                    break;

                   case nameof(item.D_Coche02):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche02.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche02;
                        }

                    break;

                   case nameof(item.D_Coche03):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche03.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche03;
                        }

                    break;

                   case nameof(item.D_Coche04):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche04.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche04;
                        }

                    break;

                   case nameof(item.D_Coche05):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche05.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche05;
                        }

                    break;

                   case nameof(item.D_Coche06):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche06.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche06;
                        }

                    break;

                   case nameof(item.D_Coche07):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche07.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche07;
                        }

                    break;

                   case nameof(item.D_Coche08):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche08.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche08;
                        }

                    break;

                   case nameof(item.D_Coche09):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche09.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche09;
                        }

                    break;

                   // Zero shows the difference: D_Coche10 = 0 sends the value 0, while D_Coche10 =
                   // null sends DBNull. Code that expects NULL for an unchecked box must set the
                   // property to null, not to 0.
                   case nameof(item.D_Coche10):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche10.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche10;
                        }

                    break;

                   case nameof(item.D_Coche11):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche11.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche11;
                        }

                    break;

                   case nameof(item.D_Coche12):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche12.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche12;
                        }

                    break;

                   case nameof(item.D_Coche13):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche13.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche13;
                        }

                    break;

                   case nameof(item.D_Coche14):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche14.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche14;
                        }

                    break;

                   case nameof(item.D_Coche15):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche15.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche15;
                        }

                    break;

                   case nameof(item.D_Coche16):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche16.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche16;
                        }

                    break;

                   case nameof(item.D_Coche17):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche17.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche17;
                        }

                    break;

                   case nameof(item.D_Coche18):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche18.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche18;
                        }

                    break;

                   case nameof(item.D_Coche19):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche19.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche19;
                        }

                    break;

                   // The SQL type and the value are set together in each case. Changing a column's
                   // type means editing this case and the matching unboxing cast in
                   // GetObjectFromDataRow, or a read-then-write round trip will no longer agree.
                   case nameof(item.D_Coche20):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche20.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche20;
                        }

                    break;

                   case nameof(item.D_Coche21):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche21.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche21;
                        }

                    break;

                   case nameof(item.D_Coche22):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche22.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche22;
                        }

                    break;

                   case nameof(item.D_Coche23):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche23.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche23;
                        }

                    break;

                   case nameof(item.D_Coche24):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche24.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche24;
                        }

                    break;

                   case nameof(item.D_Coche25):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche25.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche25;
                        }

                    break;

                   case nameof(item.D_Coche26):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche26.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche26;
                        }

                    break;

                   case nameof(item.D_Coche27):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche27.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche27;
                        }

                    break;

                   case nameof(item.D_Coche28):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche28.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche28;
                        }

                    break;

                   case nameof(item.D_Coche29):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche29.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche29;
                        }

                    break;

                   // item is dereferenced only inside a matching case. A null item with a known
                   // name such as "D_Coche30" throws NullReferenceException at this line, while a
                   // null item with an unknown name simply returns null from the default branch.
                   case nameof(item.D_Coche30):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche30.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche30;
                        }

                    break;

                   case nameof(item.D_Coche31):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche31.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche31;
                        }

                    break;

                   case nameof(item.D_Coche32):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche32.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche32;
                        }

                    break;

                   case nameof(item.D_Coche33):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche33.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche33;
                        }

                    break;

                   case nameof(item.D_Coche34):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche34.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche34;
                        }

                    break;

                   case nameof(item.D_Coche35):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche35.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche35;
                        }

                    break;

                   case nameof(item.D_Coche36):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche36.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche36;
                        }

                    break;

                   case nameof(item.D_Coche37):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche37.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche37;
                        }

                    break;

                   case nameof(item.D_Coche38):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche38.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche38;
                        }

                    break;

                   case nameof(item.D_Coche39):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche39.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche39;
                        }

                    break;

                   // A value read by GetObjectFromDataRow and passed back unchanged comes out the
                   // same here: a short stays that short, and a DBNull cell comes back as DBNull.
                   case nameof(item.D_Coche40):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche40.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche40;
                        }

                    break;

                   case nameof(item.D_Coche41):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche41.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche41;
                        }

                    break;

                   case nameof(item.D_Coche42):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche42.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche42;
                        }

                    break;

                   case nameof(item.D_Coche43):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche43.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche43;
                        }

                    break;

                   case nameof(item.D_Coche44):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche44.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche44;
                        }

                    break;

                   case nameof(item.D_Coche45):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche45.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche45;
                        }

                    break;

                   case nameof(item.D_Coche46):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche46.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche46;
                        }

                    break;

                   case nameof(item.D_Coche47):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche47.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche47;
                        }

                    break;

                   case nameof(item.D_Coche48):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche48.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche48;
                        }

                    break;

                   case nameof(item.D_Coche49):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche49.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche49;
                        }

                    break;

                   // The boxed short that ends up in Value has the runtime type SqlClient expects
                   // for SmallInt, so no conversion of the value itself is needed when the command
                   // runs.
                   case nameof(item.D_Coche50):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche50.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche50;
                        }

                    break;

                   case nameof(item.D_Coche51):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche51.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche51;
                        }

                    break;

                   case nameof(item.D_Coche52):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche52.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche52;
                        }

                    break;

                   case nameof(item.D_Coche53):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche53.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche53;
                        }

                    break;

                   case nameof(item.D_Coche54):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche54.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche54;
                        }

                    break;

                   case nameof(item.D_Coche55):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche55.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche55;
                        }

                    break;

                   case nameof(item.D_Coche56):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche56.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche56;
                        }

                    break;

                   case nameof(item.D_Coche57):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche57.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche57;
                        }

                    break;

                   case nameof(item.D_Coche58):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche58.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche58;
                        }

                    break;

                   case nameof(item.D_Coche59):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche59.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche59;
                        }

                    break;

                   // Only one parameter is produced per call. Building a statement over every
                   // column means 140 calls, each with a different fieldName and the same item.
                   case nameof(item.D_Coche60):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche60.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche60;
                        }

                    break;

                   case nameof(item.D_Coche61):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche61.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche61;
                        }

                    break;

                   case nameof(item.D_Coche62):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche62.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche62;
                        }

                    break;

                   case nameof(item.D_Coche63):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche63.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche63;
                        }

                    break;

                   case nameof(item.D_Coche64):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche64.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche64;
                        }

                    break;

                   case nameof(item.D_Coche65):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche65.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche65;
                        }

                    break;

                   case nameof(item.D_Coche66):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche66.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche66;
                        }

                    break;

                   case nameof(item.D_Coche67):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche67.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche67;
                        }

                    break;

                   case nameof(item.D_Coche68):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche68.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche68;
                        }

                    break;

                   case nameof(item.D_Coche69):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche69.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche69;
                        }

                    break;

                   // The order of cases does not affect which one runs, because every label is
                   // distinct. Declaring the same nameof label twice would be a compile error,
                   // which guards against a duplicated case when copy-editing.
                   case nameof(item.D_Coche70):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche70.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche70;
                        }

                    break;

                   case nameof(item.D_Coche71):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche71.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche71;
                        }

                    break;

                   case nameof(item.D_Coche72):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche72.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche72;
                        }

                    break;

                   case nameof(item.D_Coche73):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche73.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche73;
                        }

                    break;

                   case nameof(item.D_Coche74):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche74.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche74;
                        }

                    break;

                   case nameof(item.D_Coche75):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche75.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche75;
                        }

                    break;

                   case nameof(item.D_Coche76):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche76.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche76;
                        }

                    break;

                   case nameof(item.D_Coche77):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche77.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche77;
                        }

                    break;

                   case nameof(item.D_Coche78):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche78.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche78;
                        }

                    break;

                   case nameof(item.D_Coche79):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche79.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche79;
                        }

                    break;

                   // Because the property is Int16?, Value can never exceed the SmallInt range.
                   // Both 32767 and -32768 pass through unchanged, with no check or clipping
                   // needed here.
                   case nameof(item.D_Coche80):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche80.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche80;
                        }

                    break;

                   case nameof(item.D_Coche81):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche81.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche81;
                        }

                    break;

                   case nameof(item.D_Coche82):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche82.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche82;
                        }

                    break;

                   case nameof(item.D_Coche83):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche83.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche83;
                        }

                    break;

                   case nameof(item.D_Coche84):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche84.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche84;
                        }

                    break;

                   case nameof(item.D_Coche85):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche85.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche85;
                        }

                    break;

                   case nameof(item.D_Coche86):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche86.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche86;
                        }

                    break;

                   case nameof(item.D_Coche87):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche87.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche87;
                        }

                    break;

                   case nameof(item.D_Coche88):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche88.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche88;
                        }

                    break;

                   case nameof(item.D_Coche89):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche89.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche89;
                        }

                    break;

                   // This is one of the cases in the long checkbox run. Apart from the property
                   // named in the label, test and assignment, it is the same as the D_Coche01
                   // case.
                   case nameof(item.D_Coche90):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche90.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche90;
                        }

                    break;

                   case nameof(item.D_Coche91):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche91.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche91;
                        }

                    break;

                   case nameof(item.D_Coche92):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche92.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche92;
                        }

                    break;

                   case nameof(item.D_Coche93):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche93.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche93;
                        }

                    break;

                   case nameof(item.D_Coche94):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche94.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche94;
                        }

                    break;

                   case nameof(item.D_Coche95):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche95.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche95;
                        }

                    break;

                   case nameof(item.D_Coche96):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche96.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche96;
                        }

                    break;

                   case nameof(item.D_Coche97):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche97.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche97;
                        }

                    break;

                   case nameof(item.D_Coche98):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche98.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche98;
                        }

                    break;

                   case nameof(item.D_Coche99):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche99.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche99;
                        }

                    break;

                   // "D_Coche100" matches only this label. The ordinal comparison means it can
                   // never be taken for "D_Coche10", even though one name begins with the other.
                   case nameof(item.D_Coche100):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche100.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche100;
                        }

                    break;

                   case nameof(item.D_Coche101):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche101.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche101;
                        }

                    break;

                   case nameof(item.D_Coche102):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche102.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche102;
                        }

                    break;

                   case nameof(item.D_Coche103):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche103.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche103;
                        }

                    break;

                   case nameof(item.D_Coche104):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche104.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche104;
                        }

                    break;

                   case nameof(item.D_Coche105):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche105.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche105;
                        }

                    break;

                   case nameof(item.D_Coche106):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche106.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche106;
                        }

                    break;

                   case nameof(item.D_Coche107):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche107.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche107;
                        }

                    break;

                   case nameof(item.D_Coche108):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche108.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche108;
                        }

                    break;

                   case nameof(item.D_Coche109):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche109.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche109;
                        }

                    break;

                   // The property read in the HasValue test and in the assignment must be the one
                   // named in the case label. A copy-edit that left an older number in either
                   // place would send another column's value under this parameter's name.
                   case nameof(item.D_Coche110):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche110.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche110;
                        }

                    break;

                   case nameof(item.D_Coche111):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche111.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche111;
                        }

                    break;

                   case nameof(item.D_Coche112):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche112.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche112;
                        }

                    break;

                   case nameof(item.D_Coche113):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche113.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche113;
                        }

                    break;

                   case nameof(item.D_Coche114):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche114.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche114;
                        }

                    break;

                   case nameof(item.D_Coche115):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche115.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche115;
                        }

                    break;

                   case nameof(item.D_Coche116):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche116.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche116;
                        }

                    break;

                   case nameof(item.D_Coche117):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche117.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche117;
                        }

                    break;

                   case nameof(item.D_Coche118):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche118.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche118;
                        }

                    break;

                   case nameof(item.D_Coche119):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche119.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche119;
                        }

                    break;

                   // Like the others, this case reads item.D_Coche120 twice: once to test HasValue
                   // and once to assign. Nothing else touches item in between, so both reads see
                   // the same value.
                   case nameof(item.D_Coche120):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche120.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche120;
                        }

                    break;

                   case nameof(item.D_Coche121):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche121.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche121;
                        }

                    break;

                   case nameof(item.D_Coche122):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche122.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche122;
                        }

                    break;

                   case nameof(item.D_Coche123):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche123.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche123;
                        }

                    break;

                   case nameof(item.D_Coche124):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche124.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche124;
                        }

                    break;

                   case nameof(item.D_Coche125):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche125.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche125;
                        }

                    break;

                   case nameof(item.D_Coche126):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche126.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche126;
                        }

                    break;

                   case nameof(item.D_Coche127):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche127.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche127;
                        }

                    break;

                   case nameof(item.D_Coche128):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche128.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche128;
                        }

                    break;

                   // Last numbered checkbox case. It pairs with the D_Coche129 read in
                   // GetObjectFromDataRow, and any new numbered column needs a case added after it
                   // as well as a line there.
                   case nameof(item.D_Coche129):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Coche129.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Coche129;
                        }

                    break;

                   // D_Saisie, D_Confirme and D_Defaut follow the same SmallInt, DBNull-on-null
                   // handling as the checkboxes. For D_Saisie = 2, Value is a boxed (short)2.
                   case nameof(item.D_Saisie):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Saisie.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Saisie;
                        }

                    break;

                   case nameof(item.D_Confirme):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Confirme.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Confirme;
                        }

                    break;

                   case nameof(item.D_Defaut):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Defaut.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Defaut;
                        }

                    break;

                   // The three D_Nombre cases are SmallInt as well, matching their Int16? reads. A
                   // value outside -32768 to 32767 cannot reach here, because the property cannot
                   // hold one.
                   case nameof(item.D_Nombre01):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Nombre01.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Nombre01;
                        }

                    break;

                   case nameof(item.D_Nombre02):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Nombre02.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Nombre02;
                        }

                    break;

                   case nameof(item.D_Nombre03):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.D_Nombre03.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_Nombre03;
                        }

                    break;

                   // The text cases use VarChar, a non-Unicode type, instead of the nullable check
                   // used for the numeric cases. No Size is set on the parameter.
                   case nameof(item.D_LibelleSaisie):

                        result.SqlDbType = SqlDbType.VarChar;

                        // Only a null reference becomes DBNull. An empty string takes the else
                        // branch and is sent as "", which keeps the same null-versus-empty
                        // difference that GetObjectFromDataRow keeps.
                        if(item.D_LibelleSaisie == null) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            // The string is assigned as-is, with no trimming or length check, so
                            // whatever the DTO holds is what the command sends.
                            result.Value = item.D_LibelleSaisie;
                        }

                    break;

                   // Same handling as D_LibelleSaisie: null gives DBNull and any other string,
                   // including "", is sent unchanged as VarChar.
                   case nameof(item.D_LibelleConfirme):

                        result.SqlDbType = SqlDbType.VarChar;

                        if(item.D_LibelleConfirme == null) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_LibelleConfirme;
                        }

                    break;

                   // The third text case, handled like the other two. It is the last VarChar case,
                   // and the numeric cbIndice case follows.
                   case nameof(item.D_LibelleValide):

                        result.SqlDbType = SqlDbType.VarChar;

                        if(item.D_LibelleValide == null) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.D_LibelleValide;
                        }

                    break;

                   // cbIndice returns to the SmallInt pattern. Like every other case, the
                   // parameter name comes from fieldName and not from the property name in the
                   // label, although on this path the two strings are equal.
                   case nameof(item.cbIndice):

                        result.SqlDbType = SqlDbType.SmallInt;

                        if(!item.cbIndice.HasValue) {
                            result.Value = DBNull.Value;
                        }
                        else{
                            result.Value = item.cbIndice;
                        }

                    break;

                // Reached for any name outside the 140 labels: a misspelling, a different case, a
                // name such as "D_Coche130", or a null fieldName.
                default:
                    // Returns null instead of throwing, and the parameter built above is
                    // discarded. Callers must check for null before adding the result to a
                    // command.
                    return null;

            }

            // Returned only from a matched case, so a non-null result always has a name, a
            // SqlDbType of SmallInt or VarChar, and a Value that is either the property value or
            // DBNull.
            return result;
        }

    }

}
