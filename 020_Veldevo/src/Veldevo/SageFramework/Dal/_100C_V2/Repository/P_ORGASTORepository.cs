/*
 * Maps rows of the P_ORGASTO table to P_ORGASTO objects and builds SQL parameters from those
 * objects, as a repository built on SageRepositoryV1. Reading goes through GetObjectFromDataRow,
 * which fills 134 nullable short properties from the columns of the same name in a DataRow.
 * Writing goes through GetSqlParameter, which builds one SmallInt SqlParameter for a single
 * requested field name from the matching property. Both directions use the same null rule: DBNull
 * in the row becomes null on the object, and null on the object becomes DBNull in the parameter.
 * The class keeps no state of its own; the constructor only hands the context to the base, and
 * GetTableName supplies a constant table name.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    /// <summary>
    /// Typed repository for P_ORGASTO. The base is given the element type, and this class supplies
    /// the three members it overrides: the table name, the conversion from a row to an object, and
    /// the building of a parameter for one field. It declares no fields, so two instances differ
    /// only in the context each passed to its base.
    /// </summary>
    internal class P_ORGASTORepository : SageRepositoryV1<P_ORGASTO>
    {

        /// <summary>
        /// The context goes straight to the base constructor and is not stored here. Nothing else
        /// runs, so any check on a null context is left to the base.
        /// </summary>
        public P_ORGASTORepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns the same constant on every call, whatever the context. Changing it alters only
        /// what the base sees through this override; the column names written out in the two
        /// methods below stay as they are.
        /// </summary>
        public override string GetTableName()
        {
            // The string is a plain literal, separate from the column names used below, so the two
            // can drift apart without any compile-time error.
            return "P_ORGASTO";
        }

        /// <summary>
        /// Builds one P_ORGASTO from one row by reading 134 columns by name: D_Valide, then
        /// D_Coche01 to D_Coche132, then cbIndice. Every one of these columns must exist in the
        /// row's table, because indexing a DataRow with an unknown column name throws
        /// ArgumentException. A row from a query that selects fewer columns therefore fails at the
        /// first missing one, and a null dataRow throws NullReferenceException on the first read.
        /// </summary>
        public override P_ORGASTO GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before any property is set and lowered only after the last
            // one, so it brackets the whole fill. What the object does with the flag is decided
            // inside P_ORGASTO. If any read below throws, the method exits with the flag still
            // true and the half-filled object is dropped, never returned.
            var obj = new P_ORGASTO { IsInitializing = true };
            // Each line reads its column twice: once for the DBNull test, which compares
            // references against the single DBNull.Value instance, and once for the value. The
            // (short) cast is an unboxing conversion, so the cell must hold a boxed Int16 exactly.
            // A boxed short 1 gives 1 and DBNull gives null, but a boxed int 1 or a byte throws
            // InvalidCastException instead of being converted.
            obj.D_Valide = dataRow["D_Valide"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Valide"];
            // D_Coche01 to D_Coche09 carry a leading zero in both the column name and the property
            // name. A table whose column is called D_Coche1 would make this lookup throw rather
            // than match.
            obj.D_Coche01 = dataRow["D_Coche01"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche01"];
            // Both branches of the conditional produce short?: default(short?) is null, and the
            // short from the cast is lifted to short?. Every property therefore receives a
            // nullable value, and no branch yields 0 for a missing cell.
            obj.D_Coche02 = dataRow["D_Coche02"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche02"];
            obj.D_Coche03 = dataRow["D_Coche03"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche03"];
            obj.D_Coche04 = dataRow["D_Coche04"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche04"];
            obj.D_Coche05 = dataRow["D_Coche05"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche05"];
            obj.D_Coche06 = dataRow["D_Coche06"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche06"];
            obj.D_Coche07 = dataRow["D_Coche07"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche07"];
            obj.D_Coche08 = dataRow["D_Coche08"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche08"];
            obj.D_Coche09 = dataRow["D_Coche09"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche09"];
            // From D_Coche10 onward the suffix has two digits and needs no padding. Property and
            // column names stay identical on every line, which is what lets each property be
            // filled from the column of the same name.
            obj.D_Coche10 = dataRow["D_Coche10"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche10"];
            obj.D_Coche11 = dataRow["D_Coche11"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche11"];
            obj.D_Coche12 = dataRow["D_Coche12"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche12"];
            obj.D_Coche13 = dataRow["D_Coche13"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche13"];
            obj.D_Coche14 = dataRow["D_Coche14"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche14"];
            obj.D_Coche15 = dataRow["D_Coche15"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche15"];
            obj.D_Coche16 = dataRow["D_Coche16"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche16"];
            obj.D_Coche17 = dataRow["D_Coche17"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche17"];
            obj.D_Coche18 = dataRow["D_Coche18"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche18"];
            obj.D_Coche19 = dataRow["D_Coche19"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche19"];
            obj.D_Coche20 = dataRow["D_Coche20"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche20"];
            obj.D_Coche21 = dataRow["D_Coche21"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche21"];
            obj.D_Coche22 = dataRow["D_Coche22"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche22"];
            obj.D_Coche23 = dataRow["D_Coche23"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche23"];
            // Zero stays distinct from absence. A row holding 0 in D_Coche24 gives 0 here, not
            // null, because only DBNull maps to null.
            obj.D_Coche24 = dataRow["D_Coche24"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche24"];
            obj.D_Coche25 = dataRow["D_Coche25"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche25"];
            obj.D_Coche26 = dataRow["D_Coche26"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche26"];
            obj.D_Coche27 = dataRow["D_Coche27"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche27"];
            obj.D_Coche28 = dataRow["D_Coche28"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche28"];
            obj.D_Coche29 = dataRow["D_Coche29"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche29"];
            obj.D_Coche30 = dataRow["D_Coche30"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche30"];
            obj.D_Coche31 = dataRow["D_Coche31"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche31"];
            obj.D_Coche32 = dataRow["D_Coche32"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche32"];
            obj.D_Coche33 = dataRow["D_Coche33"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche33"];
            // Negative values pass through unchanged. A stored -1 in D_Coche34 becomes -1, since
            // unboxing keeps the full Int16 range of -32768 to 32767.
            obj.D_Coche34 = dataRow["D_Coche34"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche34"];
            obj.D_Coche35 = dataRow["D_Coche35"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche35"];
            obj.D_Coche36 = dataRow["D_Coche36"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche36"];
            obj.D_Coche37 = dataRow["D_Coche37"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche37"];
            obj.D_Coche38 = dataRow["D_Coche38"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche38"];
            obj.D_Coche39 = dataRow["D_Coche39"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche39"];
            obj.D_Coche40 = dataRow["D_Coche40"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche40"];
            obj.D_Coche41 = dataRow["D_Coche41"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche41"];
            obj.D_Coche42 = dataRow["D_Coche42"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche42"];
            obj.D_Coche43 = dataRow["D_Coche43"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche43"];
            obj.D_Coche44 = dataRow["D_Coche44"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche44"];
            obj.D_Coche45 = dataRow["D_Coche45"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche45"];
            obj.D_Coche46 = dataRow["D_Coche46"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche46"];
            obj.D_Coche47 = dataRow["D_Coche47"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche47"];
            obj.D_Coche48 = dataRow["D_Coche48"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche48"];
            obj.D_Coche49 = dataRow["D_Coche49"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche49"];
            // Each assignment touches only its own property, so no line depends on a value set by
            // an earlier one.
            obj.D_Coche50 = dataRow["D_Coche50"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche50"];
            obj.D_Coche51 = dataRow["D_Coche51"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche51"];
            obj.D_Coche52 = dataRow["D_Coche52"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche52"];
            obj.D_Coche53 = dataRow["D_Coche53"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche53"];
            obj.D_Coche54 = dataRow["D_Coche54"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche54"];
            obj.D_Coche55 = dataRow["D_Coche55"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche55"];
            obj.D_Coche56 = dataRow["D_Coche56"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche56"];
            obj.D_Coche57 = dataRow["D_Coche57"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche57"];
            obj.D_Coche58 = dataRow["D_Coche58"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche58"];
            obj.D_Coche59 = dataRow["D_Coche59"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche59"];
            // Reading order has no effect on the filled object. It only decides which missing or
            // mistyped column reports its error first; if D_Coche60 were absent, D_Valide through
            // D_Coche59 would already be set on an object that is then dropped.
            obj.D_Coche60 = dataRow["D_Coche60"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche60"];
            obj.D_Coche61 = dataRow["D_Coche61"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche61"];
            obj.D_Coche62 = dataRow["D_Coche62"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche62"];
            obj.D_Coche63 = dataRow["D_Coche63"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche63"];
            obj.D_Coche64 = dataRow["D_Coche64"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche64"];
            obj.D_Coche65 = dataRow["D_Coche65"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche65"];
            obj.D_Coche66 = dataRow["D_Coche66"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche66"];
            obj.D_Coche67 = dataRow["D_Coche67"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche67"];
            obj.D_Coche68 = dataRow["D_Coche68"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche68"];
            obj.D_Coche69 = dataRow["D_Coche69"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche69"];
            obj.D_Coche70 = dataRow["D_Coche70"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche70"];
            obj.D_Coche71 = dataRow["D_Coche71"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche71"];
            obj.D_Coche72 = dataRow["D_Coche72"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche72"];
            obj.D_Coche73 = dataRow["D_Coche73"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche73"];
            // Columns are looked up by name rather than by position, so the column order in the
            // query result does not matter; only the names and the stored types do.
            obj.D_Coche74 = dataRow["D_Coche74"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche74"];
            obj.D_Coche75 = dataRow["D_Coche75"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche75"];
            obj.D_Coche76 = dataRow["D_Coche76"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche76"];
            obj.D_Coche77 = dataRow["D_Coche77"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche77"];
            obj.D_Coche78 = dataRow["D_Coche78"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche78"];
            obj.D_Coche79 = dataRow["D_Coche79"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche79"];
            obj.D_Coche80 = dataRow["D_Coche80"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche80"];
            obj.D_Coche81 = dataRow["D_Coche81"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche81"];
            obj.D_Coche82 = dataRow["D_Coche82"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche82"];
            obj.D_Coche83 = dataRow["D_Coche83"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche83"];
            obj.D_Coche84 = dataRow["D_Coche84"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche84"];
            obj.D_Coche85 = dataRow["D_Coche85"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche85"];
            obj.D_Coche86 = dataRow["D_Coche86"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche86"];
            obj.D_Coche87 = dataRow["D_Coche87"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche87"];
            obj.D_Coche88 = dataRow["D_Coche88"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche88"];
            obj.D_Coche89 = dataRow["D_Coche89"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche89"];
            obj.D_Coche90 = dataRow["D_Coche90"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche90"];
            obj.D_Coche91 = dataRow["D_Coche91"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche91"];
            obj.D_Coche92 = dataRow["D_Coche92"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche92"];
            obj.D_Coche93 = dataRow["D_Coche93"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche93"];
            obj.D_Coche94 = dataRow["D_Coche94"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche94"];
            obj.D_Coche95 = dataRow["D_Coche95"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche95"];
            obj.D_Coche96 = dataRow["D_Coche96"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche96"];
            obj.D_Coche97 = dataRow["D_Coche97"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche97"];
            obj.D_Coche98 = dataRow["D_Coche98"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche98"];
            obj.D_Coche99 = dataRow["D_Coche99"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche99"];
            // D_Coche100 to D_Coche132 use three-digit suffixes with no extra padding. The names
            // therefore run D_Coche99, D_Coche100, and D_Coche099 is never read.
            obj.D_Coche100 = dataRow["D_Coche100"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche100"];
            obj.D_Coche101 = dataRow["D_Coche101"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche101"];
            obj.D_Coche102 = dataRow["D_Coche102"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche102"];
            obj.D_Coche103 = dataRow["D_Coche103"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche103"];
            obj.D_Coche104 = dataRow["D_Coche104"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche104"];
            obj.D_Coche105 = dataRow["D_Coche105"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche105"];
            obj.D_Coche106 = dataRow["D_Coche106"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche106"];
            obj.D_Coche107 = dataRow["D_Coche107"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche107"];
            obj.D_Coche108 = dataRow["D_Coche108"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche108"];
            obj.D_Coche109 = dataRow["D_Coche109"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche109"];
            obj.D_Coche110 = dataRow["D_Coche110"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche110"];
            obj.D_Coche111 = dataRow["D_Coche111"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche111"];
            obj.D_Coche112 = dataRow["D_Coche112"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche112"];
            obj.D_Coche113 = dataRow["D_Coche113"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche113"];
            obj.D_Coche114 = dataRow["D_Coche114"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche114"];
            obj.D_Coche115 = dataRow["D_Coche115"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche115"];
            obj.D_Coche116 = dataRow["D_Coche116"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche116"];
            obj.D_Coche117 = dataRow["D_Coche117"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche117"];
            obj.D_Coche118 = dataRow["D_Coche118"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche118"];
            obj.D_Coche119 = dataRow["D_Coche119"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche119"];
            obj.D_Coche120 = dataRow["D_Coche120"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche120"];
            obj.D_Coche121 = dataRow["D_Coche121"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche121"];
            obj.D_Coche122 = dataRow["D_Coche122"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche122"];
            obj.D_Coche123 = dataRow["D_Coche123"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche123"];
            obj.D_Coche124 = dataRow["D_Coche124"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche124"];
            obj.D_Coche125 = dataRow["D_Coche125"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche125"];
            obj.D_Coche126 = dataRow["D_Coche126"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche126"];
            obj.D_Coche127 = dataRow["D_Coche127"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche127"];
            obj.D_Coche128 = dataRow["D_Coche128"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche128"];
            obj.D_Coche129 = dataRow["D_Coche129"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche129"];
            obj.D_Coche130 = dataRow["D_Coche130"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche130"];
            obj.D_Coche131 = dataRow["D_Coche131"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche131"];
            // D_Coche132 is the highest numbered column read. With D_Coche01 onward that makes 132
            // numbered properties, matching the 132 numbered cases in GetSqlParameter.
            obj.D_Coche132 = dataRow["D_Coche132"] == System.DBNull.Value ? default(short?) : (short)dataRow["D_Coche132"];
            // cbIndice follows the same DBNull-to-null and exact-Int16 rules as the numbered
            // columns. It is the last column read before the flag is cleared.
            obj.cbIndice = dataRow["cbIndice"] == System.DBNull.Value ? default(short?) : (short)dataRow["cbIndice"];
            // The flag is cleared only after all 134 assignments have succeeded, so an object
            // returned from here always has the flag false.
            obj.IsInitializing = false;
            // A new instance is returned on every call. The DataRow is only read, never changed or
            // kept.
            return obj;
        }

        /// <summary>
        /// Builds the SqlParameter for one column of item, chosen by the exact, case-sensitive
        /// fieldName. It handles 134 names, each matching a property read in GetObjectFromDataRow,
        /// and types every handled parameter as SmallInt. Any other name, such as D_Coche1 or
        /// d_valide, returns null instead of a parameter, so callers must check for null. item is
        /// read only inside a matched case, so a null item throws NullReferenceException for a
        /// handled name but returns null for an unhandled one.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_ORGASTO item)
        {
            // The parameter is created before the name is known to be handled. For an unhandled
            // name it is simply dropped when null is returned.
            var p = new SqlParameter();
            // The parameter name is the field name passed through RemoveDiacritics with an @
            // prefix. The switch below tests the unconverted fieldName, so whether a case matches
            // does not depend on that extension. For D_Coche07 the name is @ followed by the
            // extension's result for D_Coche07.
            p.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            // A switch on a string tests exact ordinal equality. A trailing space, a different
            // case or a missing leading zero all fall through to default.
            switch (fieldName)
            {
                // D_Valide and cbIndice are the two unnumbered names. Their handling is otherwise
                // the same as every D_Coche case.
                case "D_Valide":
                    // SmallInt is SQL Server's 16-bit integer type, matching the short property.
                    // Any value the property can hold, from -32768 to 32767, fits without
                    // narrowing.
                    p.SqlDbType = SqlDbType.SmallInt;
                    // HasValue false means the property is null. That is sent as DBNull.Value
                    // because ADO.NET treats a parameter whose Value is null as not supplied,
                    // rather than as SQL NULL.
                    if (!item.D_Valide.HasValue)
                    {
                        // DBNull.Value is one shared instance, so every null field in every case
                        // sends the same marker object.
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        // Assigning the short? boxes the underlying short, so Value holds a plain
                        // Int16, never a boxed Nullable. For example, D_Valide = 1 gives the Int16
                        // 1.
                        p.Value = item.D_Valide;
                    }
                    // Each case ends in break, so control reaches the single return p at the end
                    // of the method.
                    break;

                // Worked pass: fieldName D_Coche01 with item.D_Coche01 = 3 gives a SmallInt
                // parameter with Value 3. With item.D_Coche01 = null the same call gives Value
                // DBNull.Value. The parameter name is the same in both.
                case "D_Coche01":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche01.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche01;
                    }
                    break;

                case "D_Coche02":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche02.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche02;
                    }
                    break;

                case "D_Coche03":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche03.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche03;
                    }
                    break;

                case "D_Coche04":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche04.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche04;
                    }
                    break;

                case "D_Coche05":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche05.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche05;
                    }
                    break;

                case "D_Coche06":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche06.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche06;
                    }
                    break;

                case "D_Coche07":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche07.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche07;
                    }
                    break;

                // Zero is a value, not an absence. item.D_Coche08 = 0 has HasValue true and sends
                // 0; only null turns into DBNull.
                case "D_Coche08":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche08.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche08;
                    }
                    break;

                case "D_Coche09":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche09.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche09;
                    }
                    break;

                // D_Coche10 is the first two-digit case without a leading zero. Asking for
                // D_Coche010 falls to default and returns null.
                case "D_Coche10":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche10.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche10;
                    }
                    break;

                case "D_Coche11":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche11.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche11;
                    }
                    break;

                case "D_Coche12":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche12.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche12;
                    }
                    break;

                case "D_Coche13":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche13.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche13;
                    }
                    break;

                case "D_Coche14":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche14.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche14;
                    }
                    break;

                case "D_Coche15":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche15.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche15;
                    }
                    break;

                case "D_Coche16":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche16.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche16;
                    }
                    break;

                case "D_Coche17":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche17.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche17;
                    }
                    break;

                case "D_Coche18":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche18.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche18;
                    }
                    break;

                case "D_Coche19":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche19.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche19;
                    }
                    break;

                // Each case reads only its own property. Building parameters for D_Coche20 and
                // D_Coche21 in either order gives the same results and never changes item.
                case "D_Coche20":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche20.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche20;
                    }
                    break;

                case "D_Coche21":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche21.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche21;
                    }
                    break;

                case "D_Coche22":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche22.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche22;
                    }
                    break;

                case "D_Coche23":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche23.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche23;
                    }
                    break;

                case "D_Coche24":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche24.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche24;
                    }
                    break;

                case "D_Coche25":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche25.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche25;
                    }
                    break;

                case "D_Coche26":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche26.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche26;
                    }
                    break;

                case "D_Coche27":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche27.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche27;
                    }
                    break;

                case "D_Coche28":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche28.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche28;
                    }
                    break;

                case "D_Coche29":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche29.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche29;
                    }
                    break;

                // A negative value such as -5 in item.D_Coche30 is passed as -5. SmallInt covers
                // the whole short range, so no value reaching this case can be out of range.
                case "D_Coche30":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche30.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche30;
                    }
                    break;

                case "D_Coche31":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche31.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche31;
                    }
                    break;

                case "D_Coche32":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche32.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche32;
                    }
                    break;

                case "D_Coche33":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche33.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche33;
                    }
                    break;

                case "D_Coche34":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche34.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche34;
                    }
                    break;

                case "D_Coche35":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche35.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche35;
                    }
                    break;

                case "D_Coche36":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche36.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche36;
                    }
                    break;

                case "D_Coche37":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche37.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche37;
                    }
                    break;

                case "D_Coche38":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche38.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche38;
                    }
                    break;

                case "D_Coche39":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche39.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche39;
                    }
                    break;

                // Calling this twice with the same fieldName yields two separate SqlParameter
                // objects with equal name, type and value. Nothing is cached between calls, so
                // each caller owns the object it receives.
                case "D_Coche40":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche40.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche40;
                    }
                    break;

                case "D_Coche41":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche41.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche41;
                    }
                    break;

                case "D_Coche42":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche42.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche42;
                    }
                    break;

                case "D_Coche43":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche43.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche43;
                    }
                    break;

                case "D_Coche44":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche44.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche44;
                    }
                    break;

                case "D_Coche45":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche45.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche45;
                    }
                    break;

                case "D_Coche46":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche46.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche46;
                    }
                    break;

                case "D_Coche47":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche47.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche47;
                    }
                    break;

                case "D_Coche48":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche48.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche48;
                    }
                    break;

                case "D_Coche49":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche49.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche49;
                    }
                    break;

                // The cases are independent of each other. Removing or renaming one only makes
                // that name return null; it does not shift any other mapping.
                case "D_Coche50":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche50.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche50;
                    }
                    break;

                case "D_Coche51":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche51.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche51;
                    }
                    break;

                case "D_Coche52":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche52.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche52;
                    }
                    break;

                case "D_Coche53":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche53.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche53;
                    }
                    break;

                case "D_Coche54":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche54.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche54;
                    }
                    break;

                case "D_Coche55":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche55.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche55;
                    }
                    break;

                case "D_Coche56":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche56.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche56;
                    }
                    break;

                case "D_Coche57":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche57.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche57;
                    }
                    break;

                case "D_Coche58":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche58.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche58;
                    }
                    break;

                case "D_Coche59":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche59.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche59;
                    }
                    break;

                // The parameter carries only a name, a SqlDbType and a Value. Direction, Size and
                // the other settings keep the SqlParameter defaults, so it is an input parameter.
                case "D_Coche60":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche60.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche60;
                    }
                    break;

                case "D_Coche61":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche61.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche61;
                    }
                    break;

                case "D_Coche62":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche62.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche62;
                    }
                    break;

                case "D_Coche63":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche63.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche63;
                    }
                    break;

                case "D_Coche64":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche64.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche64;
                    }
                    break;

                case "D_Coche65":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche65.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche65;
                    }
                    break;

                case "D_Coche66":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche66.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche66;
                    }
                    break;

                case "D_Coche67":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche67.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche67;
                    }
                    break;

                case "D_Coche68":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche68.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche68;
                    }
                    break;

                case "D_Coche69":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche69.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche69;
                    }
                    break;

                // With D_Coche70 set to 7 the result is a SmallInt parameter whose Value is the
                // Int16 7. If the column is later read back as smallint, that value passes the
                // unboxing cast in GetObjectFromDataRow unchanged.
                case "D_Coche70":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche70.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche70;
                    }
                    break;

                case "D_Coche71":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche71.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche71;
                    }
                    break;

                case "D_Coche72":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche72.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche72;
                    }
                    break;

                case "D_Coche73":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche73.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche73;
                    }
                    break;

                case "D_Coche74":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche74.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche74;
                    }
                    break;

                case "D_Coche75":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche75.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche75;
                    }
                    break;

                case "D_Coche76":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche76.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche76;
                    }
                    break;

                case "D_Coche77":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche77.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche77;
                    }
                    break;

                case "D_Coche78":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche78.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche78;
                    }
                    break;

                case "D_Coche79":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche79.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche79;
                    }
                    break;

                // A new column needs both a read in GetObjectFromDataRow and a case here. With
                // only the read added, asking for that column's parameter returns null.
                case "D_Coche80":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche80.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche80;
                    }
                    break;

                case "D_Coche81":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche81.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche81;
                    }
                    break;

                case "D_Coche82":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche82.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche82;
                    }
                    break;

                case "D_Coche83":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche83.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche83;
                    }
                    break;

                case "D_Coche84":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche84.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche84;
                    }
                    break;

                case "D_Coche85":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche85.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche85;
                    }
                    break;

                case "D_Coche86":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche86.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche86;
                    }
                    break;

                case "D_Coche87":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche87.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche87;
                    }
                    break;

                case "D_Coche88":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche88.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche88;
                    }
                    break;

                case "D_Coche89":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche89.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche89;
                    }
                    break;

                // The case label string is what callers must pass, and it is also the input the
                // parameter name is built from. Label, property and column name therefore have to
                // agree for a field to round-trip.
                case "D_Coche90":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche90.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche90;
                    }
                    break;

                case "D_Coche91":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche91.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche91;
                    }
                    break;

                case "D_Coche92":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche92.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche92;
                    }
                    break;

                case "D_Coche93":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche93.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche93;
                    }
                    break;

                case "D_Coche94":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche94.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche94;
                    }
                    break;

                case "D_Coche95":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche95.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche95;
                    }
                    break;

                case "D_Coche96":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche96.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche96;
                    }
                    break;

                case "D_Coche97":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche97.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche97;
                    }
                    break;

                case "D_Coche98":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche98.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche98;
                    }
                    break;

                // D_Coche99 is the last two-digit case. From the next case on the suffixes have
                // three digits, so D_Coche099 is not a handled name.
                case "D_Coche99":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche99.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche99;
                    }
                    break;

                // Three-digit names are matched as exactly as the others. D_Coche100 and D_Coche10
                // are distinct labels, and the switch never matches on a prefix.
                case "D_Coche100":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche100.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche100;
                    }
                    break;

                case "D_Coche101":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche101.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche101;
                    }
                    break;

                case "D_Coche102":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche102.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche102;
                    }
                    break;

                case "D_Coche103":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche103.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche103;
                    }
                    break;

                case "D_Coche104":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche104.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche104;
                    }
                    break;

                case "D_Coche105":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche105.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche105;
                    }
                    break;

                case "D_Coche106":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche106.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche106;
                    }
                    break;

                case "D_Coche107":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche107.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche107;
                    }
                    break;

                case "D_Coche108":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche108.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche108;
                    }
                    break;

                case "D_Coche109":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche109.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche109;
                    }
                    break;

                // The value path is the same here as in the lower-numbered cases. item.D_Coche110
                // = 110 sends the Int16 110, and null sends DBNull.Value.
                case "D_Coche110":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche110.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche110;
                    }
                    break;

                case "D_Coche111":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche111.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche111;
                    }
                    break;

                case "D_Coche112":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche112.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche112;
                    }
                    break;

                case "D_Coche113":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche113.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche113;
                    }
                    break;

                case "D_Coche114":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche114.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche114;
                    }
                    break;

                case "D_Coche115":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche115.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche115;
                    }
                    break;

                case "D_Coche116":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche116.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche116;
                    }
                    break;

                case "D_Coche117":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche117.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche117;
                    }
                    break;

                case "D_Coche118":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche118.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche118;
                    }
                    break;

                case "D_Coche119":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche119.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche119;
                    }
                    break;

                // Case order in the switch does not affect which case runs. Each label is a
                // distinct constant, so only the exact match is taken.
                case "D_Coche120":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche120.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche120;
                    }
                    break;

                case "D_Coche121":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche121.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche121;
                    }
                    break;

                case "D_Coche122":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche122.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche122;
                    }
                    break;

                case "D_Coche123":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche123.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche123;
                    }
                    break;

                case "D_Coche124":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche124.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche124;
                    }
                    break;

                case "D_Coche125":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche125.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche125;
                    }
                    break;

                case "D_Coche126":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche126.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche126;
                    }
                    break;

                case "D_Coche127":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche127.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche127;
                    }
                    break;

                case "D_Coche128":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche128.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche128;
                    }
                    break;

                case "D_Coche129":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche129.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche129;
                    }
                    break;

                case "D_Coche130":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche130.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche130;
                    }
                    break;

                case "D_Coche131":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche131.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche131;
                    }
                    break;

                // D_Coche132 is the last numbered case. D_Coche133 or any higher number falls to
                // default and returns null.
                case "D_Coche132":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche132.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.D_Coche132;
                    }
                    break;

                // cbIndice is matched with its lowercase first letters exactly. CbIndice or
                // CBINDICE would return null.
                case "cbIndice":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.cbIndice.HasValue)
                    {
                        p.Value = System.DBNull.Value;
                    }
                    else
                    {
                        // Reached only when cbIndice has a value; for example 2 is sent as the
                        // Int16 2.
                        p.Value = item.cbIndice;
                    }
                    break;

                // Reached for every name not listed above, including the empty string and names of
                // columns not covered here.
                default:
                    // Returning here skips the return p below. The partly built parameter, which
                    // has a name but no type or value, never leaves the method.
                    return null;
            }
            // Reached only after a matched case, so the returned parameter always has SmallInt
            // type and a non-null Value: either DBNull.Value or a boxed short.
            return p;
        }
    }
}
