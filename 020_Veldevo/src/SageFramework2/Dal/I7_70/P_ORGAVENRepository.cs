/*
 * Maps rows of the P_ORGAVEN table to P_ORGAVEN objects, and maps single object fields back to
 * typed SqlParameter values, by overriding hooks of the generic SageRepository base. Reading goes
 * column by column from a DataRow into a fresh object, with its IsInitializing flag raised for the
 * whole copy. Writing goes the other way, one field name per call, and picks the SQL type and the
 * value for that name. Both directions must cover the same 140 names. The 137 Int16 columns travel
 * as SmallInt and the three string columns as VarChar, and SQL NULL and C# null are converted into
 * each other on both sides.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Holds no fields of its own and adds only the three overrides below, so any state a
    /// repository keeps lives in the SageRepository base.
    /// </summary>
    internal class P_ORGAVENRepository : SageRepository<P_ORGAVEN>
    {
        /// <summary>
        /// Hands the context straight to the base constructor without checking or storing it here,
        /// so handling of a null context and the context's lifetime are left to the base class and
        /// to whoever owns the context.
        /// </summary>
        public P_ORGAVENRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns a bare literal with no schema prefix. It is the only place in this class that
        /// names the table, so every column name used by the two mapping methods below must belong
        /// to the table named here.
        /// </summary>
        protected override string GetTableName()
        {
            return "P_ORGAVEN";
        }

        /// <summary>
        /// Builds one P_ORGAVEN from one row by looking up each column by name. The column order of
        /// the row does not matter, but all 140 names must exist in the row's table, because the
        /// DataRow indexer throws ArgumentException for an unknown column name. A query that
        /// selects only some of these columns therefore cannot be mapped here: the first missing
        /// name ends the method with an exception and no object is returned.
        /// </summary>
        protected override P_ORGAVEN GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is set inside the object initializer, so it is already true before the
            // first property below is assigned. It stays true for every assignment and is cleared
            // only after the last one, so whatever the entity does with it covers the whole copy.
            var result = new P_ORGAVEN { IsInitializing = true };
            {
                // Every line follows one rule. DBNull.Value, which is how the row reports SQL
                // NULL, becomes null, and anything else is unboxed with an (Int16) cast. Unboxing
                // succeeds only when the boxed value is exactly Int16, so the column must be typed
                // Int16 in the DataTable; an Int32 or Byte column throws InvalidCastException even
                // when its value fits. Example: a stored 1 gives D_Valide = 1, and a NULL gives
                // D_Valide = null.
                result.D_Valide = dataRow["D_Valide"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Valide"];
                // D_Coche01 to D_Coche129 are 129 consecutive Int16? columns. They use two-digit
                // numbers up to 99, so D_Coche01 to D_Coche09 carry a leading zero, and three
                // digits from 100 on. A column added to this series must be spelled the same way
                // here and in the switch of GetSqlParameter, or it is read but never written, or
                // the other way round.
                result.D_Coche01 = dataRow["D_Coche01"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche01"];
                result.D_Coche02 = dataRow["D_Coche02"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche02"];
                result.D_Coche03 = dataRow["D_Coche03"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche03"];
                result.D_Coche04 = dataRow["D_Coche04"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche04"];
                result.D_Coche05 = dataRow["D_Coche05"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche05"];
                result.D_Coche06 = dataRow["D_Coche06"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche06"];
                result.D_Coche07 = dataRow["D_Coche07"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche07"];
                result.D_Coche08 = dataRow["D_Coche08"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche08"];
                result.D_Coche09 = dataRow["D_Coche09"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche09"];
                result.D_Coche10 = dataRow["D_Coche10"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche10"];
                result.D_Coche11 = dataRow["D_Coche11"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche11"];
                result.D_Coche12 = dataRow["D_Coche12"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche12"];
                // The == test compares two object references, which works because DBNull.Value is
                // a single shared instance. Any other value, including a stored 0, fails the test
                // and reaches the cast, so 0 yields 0 and never null.
                result.D_Coche13 = dataRow["D_Coche13"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche13"];
                result.D_Coche14 = dataRow["D_Coche14"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche14"];
                result.D_Coche15 = dataRow["D_Coche15"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche15"];
                result.D_Coche16 = dataRow["D_Coche16"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche16"];
                result.D_Coche17 = dataRow["D_Coche17"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche17"];
                result.D_Coche18 = dataRow["D_Coche18"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche18"];
                result.D_Coche19 = dataRow["D_Coche19"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche19"];
                // Example: if the row's D_Coche20 holds a boxed Int16 5, the test is false and the
                // cast yields 5. If it holds DBNull.Value, the property becomes null and the cast
                // is never evaluated, because the conditional runs only one branch; casting DBNull
                // itself would throw.
                result.D_Coche20 = dataRow["D_Coche20"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche20"];
                result.D_Coche21 = dataRow["D_Coche21"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche21"];
                result.D_Coche22 = dataRow["D_Coche22"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche22"];
                result.D_Coche23 = dataRow["D_Coche23"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche23"];
                result.D_Coche24 = dataRow["D_Coche24"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche24"];
                result.D_Coche25 = dataRow["D_Coche25"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche25"];
                result.D_Coche26 = dataRow["D_Coche26"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche26"];
                result.D_Coche27 = dataRow["D_Coche27"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche27"];
                result.D_Coche28 = dataRow["D_Coche28"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche28"];
                result.D_Coche29 = dataRow["D_Coche29"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche29"];
                result.D_Coche30 = dataRow["D_Coche30"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche30"];
                result.D_Coche31 = dataRow["D_Coche31"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche31"];
                result.D_Coche32 = dataRow["D_Coche32"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche32"];
                // The explicit (Int16?)null gives the null branch a type, so the Int16 branch
                // converts to it implicitly. In C# versions before 9, the conditional would not
                // compile with a bare null on one side and an Int16 on the other.
                result.D_Coche33 = dataRow["D_Coche33"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche33"];
                result.D_Coche34 = dataRow["D_Coche34"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche34"];
                result.D_Coche35 = dataRow["D_Coche35"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche35"];
                result.D_Coche36 = dataRow["D_Coche36"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche36"];
                result.D_Coche37 = dataRow["D_Coche37"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche37"];
                result.D_Coche38 = dataRow["D_Coche38"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche38"];
                result.D_Coche39 = dataRow["D_Coche39"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche39"];
                result.D_Coche40 = dataRow["D_Coche40"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche40"];
                result.D_Coche41 = dataRow["D_Coche41"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche41"];
                result.D_Coche42 = dataRow["D_Coche42"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche42"];
                result.D_Coche43 = dataRow["D_Coche43"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche43"];
                result.D_Coche44 = dataRow["D_Coche44"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche44"];
                result.D_Coche45 = dataRow["D_Coche45"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche45"];
                result.D_Coche46 = dataRow["D_Coche46"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche46"];
                result.D_Coche47 = dataRow["D_Coche47"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche47"];
                result.D_Coche48 = dataRow["D_Coche48"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche48"];
                result.D_Coche49 = dataRow["D_Coche49"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche49"];
                // Example: a row with D_Coche50 = 0 and D_Coche51 = NULL yields D_Coche50 = 0 and
                // D_Coche51 = null. The two keep distinct meanings, and GetSqlParameter writes
                // them back as 0 and as SQL NULL respectively.
                result.D_Coche50 = dataRow["D_Coche50"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche50"];
                result.D_Coche51 = dataRow["D_Coche51"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche51"];
                result.D_Coche52 = dataRow["D_Coche52"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche52"];
                result.D_Coche53 = dataRow["D_Coche53"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche53"];
                result.D_Coche54 = dataRow["D_Coche54"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche54"];
                result.D_Coche55 = dataRow["D_Coche55"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche55"];
                result.D_Coche56 = dataRow["D_Coche56"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche56"];
                result.D_Coche57 = dataRow["D_Coche57"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche57"];
                result.D_Coche58 = dataRow["D_Coche58"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche58"];
                result.D_Coche59 = dataRow["D_Coche59"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche59"];
                result.D_Coche60 = dataRow["D_Coche60"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche60"];
                result.D_Coche61 = dataRow["D_Coche61"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche61"];
                result.D_Coche62 = dataRow["D_Coche62"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche62"];
                // If the row comes from a DataTable filled from SQL Server, a smallint column
                // arrives as Int16. A column changed to int would arrive as Int32, and this line
                // and its neighbours would then throw InvalidCastException when a row is read, not
                // when the code is compiled.
                result.D_Coche63 = dataRow["D_Coche63"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche63"];
                result.D_Coche64 = dataRow["D_Coche64"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche64"];
                result.D_Coche65 = dataRow["D_Coche65"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche65"];
                result.D_Coche66 = dataRow["D_Coche66"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche66"];
                result.D_Coche67 = dataRow["D_Coche67"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche67"];
                result.D_Coche68 = dataRow["D_Coche68"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche68"];
                result.D_Coche69 = dataRow["D_Coche69"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche69"];
                result.D_Coche70 = dataRow["D_Coche70"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche70"];
                result.D_Coche71 = dataRow["D_Coche71"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche71"];
                result.D_Coche72 = dataRow["D_Coche72"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche72"];
                // The assignments do not depend on each other, so their order has no effect on the
                // result. They follow the same order as the cases in GetSqlParameter, which lets
                // the two lists be checked side by side when a column is added or removed.
                result.D_Coche73 = dataRow["D_Coche73"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche73"];
                result.D_Coche74 = dataRow["D_Coche74"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche74"];
                result.D_Coche75 = dataRow["D_Coche75"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche75"];
                result.D_Coche76 = dataRow["D_Coche76"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche76"];
                result.D_Coche77 = dataRow["D_Coche77"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche77"];
                result.D_Coche78 = dataRow["D_Coche78"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche78"];
                result.D_Coche79 = dataRow["D_Coche79"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche79"];
                result.D_Coche80 = dataRow["D_Coche80"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche80"];
                result.D_Coche81 = dataRow["D_Coche81"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche81"];
                result.D_Coche82 = dataRow["D_Coche82"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche82"];
                // The indexer reads the current version of the row. A row that has been deleted
                // throws DeletedRowInaccessibleException on the first lookup, so only rows that
                // are still present can be mapped.
                result.D_Coche83 = dataRow["D_Coche83"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche83"];
                result.D_Coche84 = dataRow["D_Coche84"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche84"];
                result.D_Coche85 = dataRow["D_Coche85"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche85"];
                result.D_Coche86 = dataRow["D_Coche86"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche86"];
                result.D_Coche87 = dataRow["D_Coche87"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche87"];
                result.D_Coche88 = dataRow["D_Coche88"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche88"];
                result.D_Coche89 = dataRow["D_Coche89"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche89"];
                result.D_Coche90 = dataRow["D_Coche90"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche90"];
                result.D_Coche91 = dataRow["D_Coche91"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche91"];
                result.D_Coche92 = dataRow["D_Coche92"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche92"];
                result.D_Coche93 = dataRow["D_Coche93"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche93"];
                result.D_Coche94 = dataRow["D_Coche94"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche94"];
                result.D_Coche95 = dataRow["D_Coche95"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche95"];
                result.D_Coche96 = dataRow["D_Coche96"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche96"];
                result.D_Coche97 = dataRow["D_Coche97"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche97"];
                result.D_Coche98 = dataRow["D_Coche98"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche98"];
                result.D_Coche99 = dataRow["D_Coche99"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche99"];
                // No value can overflow here, because the unboxing cast never converts. Anything
                // it accepts is already an Int16, in the range -32768 to 32767, which is exactly
                // what the Int16? property can hold.
                result.D_Coche100 = dataRow["D_Coche100"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche100"];
                result.D_Coche101 = dataRow["D_Coche101"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche101"];
                result.D_Coche102 = dataRow["D_Coche102"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche102"];
                result.D_Coche103 = dataRow["D_Coche103"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche103"];
                result.D_Coche104 = dataRow["D_Coche104"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche104"];
                result.D_Coche105 = dataRow["D_Coche105"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche105"];
                result.D_Coche106 = dataRow["D_Coche106"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche106"];
                result.D_Coche107 = dataRow["D_Coche107"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche107"];
                result.D_Coche108 = dataRow["D_Coche108"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche108"];
                result.D_Coche109 = dataRow["D_Coche109"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche109"];
                result.D_Coche110 = dataRow["D_Coche110"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche110"];
                result.D_Coche111 = dataRow["D_Coche111"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche111"];
                result.D_Coche112 = dataRow["D_Coche112"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche112"];
                result.D_Coche113 = dataRow["D_Coche113"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche113"];
                result.D_Coche114 = dataRow["D_Coche114"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche114"];
                result.D_Coche115 = dataRow["D_Coche115"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche115"];
                result.D_Coche116 = dataRow["D_Coche116"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche116"];
                result.D_Coche117 = dataRow["D_Coche117"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche117"];
                result.D_Coche118 = dataRow["D_Coche118"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche118"];
                result.D_Coche119 = dataRow["D_Coche119"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche119"];
                result.D_Coche120 = dataRow["D_Coche120"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche120"];
                result.D_Coche121 = dataRow["D_Coche121"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche121"];
                result.D_Coche122 = dataRow["D_Coche122"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche122"];
                result.D_Coche123 = dataRow["D_Coche123"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche123"];
                result.D_Coche124 = dataRow["D_Coche124"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche124"];
                result.D_Coche125 = dataRow["D_Coche125"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche125"];
                result.D_Coche126 = dataRow["D_Coche126"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche126"];
                result.D_Coche127 = dataRow["D_Coche127"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche127"];
                result.D_Coche128 = dataRow["D_Coche128"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche128"];
                // D_Coche129 is the last of the numbered series. The fields after it break the
                // numbering but are read with the same Int16 rule, except for the three string
                // columns further down.
                result.D_Coche129 = dataRow["D_Coche129"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Coche129"];
                // D_Saisie, D_Confirme and D_Defaut are read exactly like the numbered columns. A
                // NULL in any of them arrives as null, not as 0, so code that tests them has to
                // handle null separately from 0.
                result.D_Saisie = dataRow["D_Saisie"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Saisie"];
                result.D_Confirme = dataRow["D_Confirme"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Confirme"];
                result.D_Defaut = dataRow["D_Defaut"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Defaut"];
                // D_Nombre01 to D_Nombre03 are a separate numbered set, also Int16?, and are
                // limited to the same -32768 to 32767 range as every other small-integer column
                // here.
                result.D_Nombre01 = dataRow["D_Nombre01"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Nombre01"];
                result.D_Nombre02 = dataRow["D_Nombre02"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Nombre02"];
                result.D_Nombre03 = dataRow["D_Nombre03"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["D_Nombre03"];
                // The three label columns are strings. A NULL becomes a null reference while an
                // empty string stays empty, so null and "" remain distinguishable after the read.
                // The (string) cast is a reference conversion and throws InvalidCastException if
                // the column holds anything other than a string.
                result.D_LibelleSaisie = dataRow["D_LibelleSaisie"] == DBNull.Value ? null : (string)dataRow["D_LibelleSaisie"];
                result.D_LibelleConfirme = dataRow["D_LibelleConfirme"] == DBNull.Value ? null : (string)dataRow["D_LibelleConfirme"];
                result.D_LibelleValide = dataRow["D_LibelleValide"] == DBNull.Value ? null : (string)dataRow["D_LibelleValide"];
                // cbIndice is read last with the same Int16 rule and is given no special treatment
                // in this method. Example: a stored 3 becomes 3, and a NULL becomes null.
                result.cbIndice = dataRow["cbIndice"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["cbIndice"];
            }
            // Clearing the flag only after every property is set means the returned object always
            // has IsInitializing false. If any line above throws, the method exits before this
            // point and the local half-filled object is dropped, so no caller ever receives it
            // with the flag still true.
            result.IsInitializing = false;
            // Every call creates a new instance and nothing is cached, so two calls on the same
            // row give two separate objects with equal values.
            return result;
        }

        /// <summary>
        /// Builds the parameter for one column of one item, so a statement that touches many
        /// columns calls it once per field name. The name must match a case label exactly; an
        /// unmatched name returns null rather than throwing. For a matched name the item must not
        /// be null, because every case reads one of its properties.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_ORGAVEN item)
        {
            // A new SqlParameter is created on every call, so a returned parameter is never shared
            // with another call. For an unknown name this object is simply discarded.
            var result = new SqlParameter();

            // The parameter name is "@" followed by whatever TextHelper.RemoveDiacritics returns
            // for fieldName, but the switch below tests the unconverted fieldName. SQL text that
            // uses this parameter must refer to the converted name. This step runs before the
            // switch, so it runs even for names that end up in the default branch.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // A switch on a string compares the value ordinally and with case, so "d_valide", or a
            // name with extra spaces, goes to the default branch.
            switch (fieldName)
            {
                // Every case sets SqlDbType explicitly before setting Value, instead of letting
                // SqlClient infer a type from the value. This keeps the declared type even when
                // Value is DBNull.Value, which carries no type of its own.
                case "D_Valide":
                    result.SqlDbType = SqlDbType.SmallInt;
                    // A null Int16? must become DBNull.Value. ADO.NET treats a parameter whose
                    // Value is null as having no value supplied, whereas DBNull.Value sends SQL
                    // NULL. Example: D_Valide = null yields Value = DBNull.Value, and the column
                    // is written as NULL.
                    if (item.D_Valide == null)
                    {
                        // The SmallInt type set above stays on the parameter together with the
                        // NULL value, so the declared type is the same whether or not the property
                        // has a value.
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning the Int16? to the object-typed Value boxes the underlying
                        // short, not the nullable wrapper, so the parameter receives a plain
                        // Int16. For D_Valide = 1 it holds a boxed Int16 1 typed SmallInt.
                        result.Value = item.D_Valide;
                    }
                    // Each case ends with break so that control reaches the shared return at the
                    // end of the method; only the default branch returns early.
                    break;

                // The D_Coche cases repeat the D_Valide pattern once for each of D_Coche01 to
                // D_Coche129, with the same null handling. Each label must match both the property
                // it reads and the column name used in GetObjectFromDataRow, leading zeros
                // included.
                case "D_Coche01":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche01 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche01;
                    }
                    break;

                case "D_Coche02":
                    // SmallInt has the same range as the Int16 property, so every value the
                    // property can hold fits the parameter without overflow or truncation.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche02 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche02;
                    }
                    break;

                case "D_Coche03":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche03 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche03;
                    }
                    break;

                case "D_Coche04":
                    result.SqlDbType = SqlDbType.SmallInt;
                    // Example: item.D_Coche04 = 0 is not null, so Value becomes a boxed Int16 0
                    // and the column receives 0. Only a property that is null maps to SQL NULL.
                    if (item.D_Coche04 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche04;
                    }
                    break;

                case "D_Coche05":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche05 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche05;
                    }
                    break;

                case "D_Coche06":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche06 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche06;
                    }
                    break;

                case "D_Coche07":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche07 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche07;
                    }
                    break;

                case "D_Coche08":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche08 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche08;
                    }
                    break;

                case "D_Coche09":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche09 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche09;
                    }
                    break;

                case "D_Coche10":
                    // Boxing copies the value, so the parameter keeps D_Coche10 as it was at the
                    // moment of this call. A later change to the item does not alter a parameter
                    // that has already been returned.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche10 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche10;
                    }
                    break;

                case "D_Coche11":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche11 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche11;
                    }
                    break;

                case "D_Coche12":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche12 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche12;
                    }
                    break;

                case "D_Coche13":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche13 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche13;
                    }
                    break;

                case "D_Coche14":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche14 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche14;
                    }
                    break;

                case "D_Coche15":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche15 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche15;
                    }
                    break;

                case "D_Coche16":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche16 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche16;
                    }
                    break;

                case "D_Coche17":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche17 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche17;
                    }
                    break;

                case "D_Coche18":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche18 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche18;
                    }
                    break;

                case "D_Coche19":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche19 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche19;
                    }
                    break;

                case "D_Coche20":
                    // Example: for fieldName "D_Coche20" and item.D_Coche20 = -1, the switch lands
                    // here, SqlDbType becomes SmallInt, Value becomes a boxed Int16 -1, and the
                    // method returns that parameter.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche20 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche20;
                    }
                    break;

                case "D_Coche21":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche21 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche21;
                    }
                    break;

                case "D_Coche22":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche22 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche22;
                    }
                    break;

                case "D_Coche23":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche23 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche23;
                    }
                    break;

                case "D_Coche24":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche24 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche24;
                    }
                    break;

                case "D_Coche25":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche25 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche25;
                    }
                    break;

                case "D_Coche26":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche26 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche26;
                    }
                    break;

                case "D_Coche27":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche27 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche27;
                    }
                    break;

                case "D_Coche28":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche28 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche28;
                    }
                    break;

                case "D_Coche29":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche29 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche29;
                    }
                    break;

                case "D_Coche30":
                    // Duplicate case labels would not compile, so each column name appears in
                    // exactly one case, and one field name can never yield two different parameter
                    // types.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche30 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche30;
                    }
                    break;

                case "D_Coche31":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche31 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche31;
                    }
                    break;

                case "D_Coche32":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche32 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche32;
                    }
                    break;

                case "D_Coche33":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche33 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche33;
                    }
                    break;

                case "D_Coche34":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche34 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche34;
                    }
                    break;

                case "D_Coche35":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche35 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche35;
                    }
                    break;

                case "D_Coche36":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche36 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche36;
                    }
                    break;

                case "D_Coche37":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche37 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche37;
                    }
                    break;

                case "D_Coche38":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche38 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche38;
                    }
                    break;

                case "D_Coche39":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche39 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche39;
                    }
                    break;

                case "D_Coche40":
                    // The property read in each case must be the one its label names. A case
                    // labelled D_Coche40 that read D_Coche41 would send the wrong column's value
                    // under this column's name, and nothing at run time would detect it.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche40 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche40;
                    }
                    break;

                case "D_Coche41":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche41 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche41;
                    }
                    break;

                case "D_Coche42":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche42 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche42;
                    }
                    break;

                case "D_Coche43":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche43 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche43;
                    }
                    break;

                case "D_Coche44":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche44 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche44;
                    }
                    break;

                case "D_Coche45":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche45 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche45;
                    }
                    break;

                case "D_Coche46":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche46 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche46;
                    }
                    break;

                case "D_Coche47":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche47 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche47;
                    }
                    break;

                case "D_Coche48":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche48 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche48;
                    }
                    break;

                case "D_Coche49":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche49 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche49;
                    }
                    break;

                case "D_Coche50":
                    // Example: with D_Coche50 = 2 and D_Coche51 = null on the same item, calling
                    // this method for each name gives one parameter holding a boxed Int16 2 and
                    // one holding DBNull.Value, both typed SmallInt.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche50 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche50;
                    }
                    break;

                case "D_Coche51":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche51 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche51;
                    }
                    break;

                case "D_Coche52":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche52 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche52;
                    }
                    break;

                case "D_Coche53":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche53 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche53;
                    }
                    break;

                case "D_Coche54":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche54 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche54;
                    }
                    break;

                case "D_Coche55":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche55 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche55;
                    }
                    break;

                case "D_Coche56":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche56 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche56;
                    }
                    break;

                case "D_Coche57":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche57 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche57;
                    }
                    break;

                case "D_Coche58":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche58 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche58;
                    }
                    break;

                case "D_Coche59":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche59 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche59;
                    }
                    break;

                case "D_Coche60":
                    // The == null test on an Int16? is true only when the property has no value.
                    // It is not a comparison with 0, so 0 is always sent as 0.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche60 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche60;
                    }
                    break;

                case "D_Coche61":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche61 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche61;
                    }
                    break;

                case "D_Coche62":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche62 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche62;
                    }
                    break;

                case "D_Coche63":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche63 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche63;
                    }
                    break;

                case "D_Coche64":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche64 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche64;
                    }
                    break;

                case "D_Coche65":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche65 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche65;
                    }
                    break;

                case "D_Coche66":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche66 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche66;
                    }
                    break;

                case "D_Coche67":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche67 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche67;
                    }
                    break;

                case "D_Coche68":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche68 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche68;
                    }
                    break;

                case "D_Coche69":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche69 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche69;
                    }
                    break;

                case "D_Coche70":
                    // Like every case here, this one leaves Direction at its default of Input, so
                    // the parameter only passes the item's value into the command and never brings
                    // a value back into the item.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche70 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche70;
                    }
                    break;

                case "D_Coche71":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche71 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche71;
                    }
                    break;

                case "D_Coche72":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche72 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche72;
                    }
                    break;

                case "D_Coche73":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche73 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche73;
                    }
                    break;

                case "D_Coche74":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche74 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche74;
                    }
                    break;

                case "D_Coche75":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche75 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche75;
                    }
                    break;

                case "D_Coche76":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche76 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche76;
                    }
                    break;

                case "D_Coche77":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche77 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche77;
                    }
                    break;

                case "D_Coche78":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche78 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche78;
                    }
                    break;

                case "D_Coche79":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche79 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche79;
                    }
                    break;

                case "D_Coche80":
                    // No Size, Precision or Scale is set for the SmallInt cases, because the type
                    // has a fixed two-byte width and needs none.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche80 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche80;
                    }
                    break;

                case "D_Coche81":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche81 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche81;
                    }
                    break;

                case "D_Coche82":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche82 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche82;
                    }
                    break;

                case "D_Coche83":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche83 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche83;
                    }
                    break;

                case "D_Coche84":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche84 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche84;
                    }
                    break;

                case "D_Coche85":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche85 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche85;
                    }
                    break;

                case "D_Coche86":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche86 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche86;
                    }
                    break;

                case "D_Coche87":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche87 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche87;
                    }
                    break;

                case "D_Coche88":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche88 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche88;
                    }
                    break;

                case "D_Coche89":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche89 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche89;
                    }
                    break;

                case "D_Coche90":
                    // Which case runs depends only on fieldName, and only the property it names is
                    // read. A null or odd value in one field therefore never affects the parameter
                    // built for another field.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche90 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche90;
                    }
                    break;

                case "D_Coche91":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche91 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche91;
                    }
                    break;

                case "D_Coche92":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche92 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche92;
                    }
                    break;

                case "D_Coche93":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche93 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche93;
                    }
                    break;

                case "D_Coche94":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche94 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche94;
                    }
                    break;

                case "D_Coche95":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche95 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche95;
                    }
                    break;

                case "D_Coche96":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche96 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche96;
                    }
                    break;

                case "D_Coche97":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche97 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche97;
                    }
                    break;

                case "D_Coche98":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche98 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche98;
                    }
                    break;

                case "D_Coche99":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche99 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche99;
                    }
                    break;

                case "D_Coche100":
                    // From here the labels use three digits. D_Coche100 has no leading zero,
                    // unlike D_Coche01 to D_Coche09, matching the spelling used when the row is
                    // read.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche100 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche100;
                    }
                    break;

                case "D_Coche101":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche101 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche101;
                    }
                    break;

                case "D_Coche102":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche102 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche102;
                    }
                    break;

                case "D_Coche103":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche103 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche103;
                    }
                    break;

                case "D_Coche104":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche104 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche104;
                    }
                    break;

                case "D_Coche105":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche105 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche105;
                    }
                    break;

                case "D_Coche106":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche106 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche106;
                    }
                    break;

                case "D_Coche107":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche107 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche107;
                    }
                    break;

                case "D_Coche108":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche108 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche108;
                    }
                    break;

                case "D_Coche109":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche109 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche109;
                    }
                    break;

                case "D_Coche110":
                    // The position of a case does not change which branch runs, because the switch
                    // dispatches on the string value. Keeping the numeric order only lines the
                    // cases up with the assignments in GetObjectFromDataRow.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche110 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche110;
                    }
                    break;

                case "D_Coche111":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche111 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche111;
                    }
                    break;

                case "D_Coche112":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche112 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche112;
                    }
                    break;

                case "D_Coche113":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche113 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche113;
                    }
                    break;

                case "D_Coche114":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche114 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche114;
                    }
                    break;

                case "D_Coche115":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche115 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche115;
                    }
                    break;

                case "D_Coche116":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche116 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche116;
                    }
                    break;

                case "D_Coche117":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche117 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche117;
                    }
                    break;

                case "D_Coche118":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche118 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche118;
                    }
                    break;

                case "D_Coche119":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche119 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche119;
                    }
                    break;

                case "D_Coche120":
                    // Example: item.D_Coche120 = -32768, the smallest Int16, is sent unchanged as
                    // a SmallInt -32768, because the property type and the SQL type share the same
                    // bounds.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche120 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche120;
                    }
                    break;

                case "D_Coche121":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche121 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche121;
                    }
                    break;

                case "D_Coche122":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche122 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche122;
                    }
                    break;

                case "D_Coche123":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche123 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche123;
                    }
                    break;

                case "D_Coche124":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche124 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche124;
                    }
                    break;

                case "D_Coche125":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche125 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche125;
                    }
                    break;

                case "D_Coche126":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche126 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche126;
                    }
                    break;

                case "D_Coche127":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche127 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche127;
                    }
                    break;

                case "D_Coche128":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche128 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche128;
                    }
                    break;

                // D_Coche129 is the last numbered case. A name such as D_Coche130 has no case
                // here, falls to the default branch and yields null.
                case "D_Coche129":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche129 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Coche129;
                    }
                    break;

                // D_Saisie, D_Confirme and D_Defaut are written like the numbered fields: typed
                // SmallInt, with null sent as SQL NULL and 0 sent as 0.
                case "D_Saisie":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Saisie == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Saisie;
                    }
                    break;

                case "D_Confirme":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Confirme == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Confirme;
                    }
                    break;

                case "D_Defaut":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Defaut == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Defaut;
                    }
                    break;

                // D_Nombre01 to D_Nombre03 follow the same SmallInt rule. Example: D_Nombre02 =
                // 250 gives a SmallInt parameter holding a boxed Int16 250.
                case "D_Nombre01":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Nombre01 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Nombre01;
                    }
                    break;

                case "D_Nombre02":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Nombre02 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Nombre02;
                    }
                    break;

                case "D_Nombre03":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Nombre03 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Nombre03;
                    }
                    break;

                // The label columns use VarChar. No Size is set, so SqlClient takes the size from
                // the length of the string value. A null string is sent as SQL NULL and an empty
                // string as an empty string, which keeps the same distinction the read side
                // preserves.
                case "D_LibelleSaisie":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LibelleSaisie == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        // The string is assigned as it is, with no trimming and no length check,
                        // so whether a long value fits the column is decided by the database when
                        // the command runs.
                        result.Value = item.D_LibelleSaisie;
                    }
                    break;

                case "D_LibelleConfirme":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LibelleConfirme == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_LibelleConfirme;
                    }
                    break;

                case "D_LibelleValide":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LibelleValide == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_LibelleValide;
                    }
                    break;

                // cbIndice is the last SmallInt case and follows the same null rule as all the
                // others, with no special handling for its value.
                case "cbIndice":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.cbIndice;
                    }
                    break;

                // Any name not listed above lands here, including a null fieldName, which a string
                // switch sends to default rather than throwing on.
                default:
                    // Returning null tells the caller that this table has no such field, so the
                    // caller must check for null before adding the result to a command.
                    return null;
            }

            // Reached only through a matched case, so the parameter returned here always has a
            // name, a SqlDbType and a non-null Value, which is either DBNull.Value or the item's
            // value.
            return result;
        }
    }
}
