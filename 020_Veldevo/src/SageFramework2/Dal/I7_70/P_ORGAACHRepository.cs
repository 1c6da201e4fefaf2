/*
 * Maps rows of the P_ORGAACH table to P_ORGAACH objects and back into SQL parameters, filling in
 * the table-specific hooks of the generic base repository. Reading goes through
 * GetObjectFromDataRow, which copies 140 columns into a new object while its IsInitializing flag
 * is raised, turning each database NULL into a C# null. Writing goes through GetSqlParameter,
 * which is given one field name at a time and returns a typed parameter whose value is
 * DBNull.Value when the property is null. GetTableName supplies the table name. Both mapping
 * methods rely on the same column names and types, so a column added to or removed from the table
 * must be changed in both.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Declares no fields of its own. Its only behaviour is the table name and the two mapping
    /// overrides below; everything else it does is inherited from the generic base repository.
    /// </summary>
    internal class P_ORGAACHRepository : SageRepository<P_ORGAACH>
    {
        /// <summary>
        /// Hands the context straight to the base constructor without checking it. This class keeps
        /// no reference to the context, so any null handling is whatever the base constructor does.
        /// </summary>
        public P_ORGAACHRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed literal. It happens to equal the entity type name, but the two are
        /// separate, so renaming the class does not rename the table and the reverse also holds.
        /// </summary>
        protected override string GetTableName()
        {
            // The same string is returned on every call. It must match the database table name
            // exactly, because nothing here checks it against the columns the two mapping methods
            // use.
            return "P_ORGAACH";
        }

        /// <summary>
        /// Transforme une ligne de la base en un objet associé
        /// </summary>
        protected override P_ORGAACH GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before any column is assigned and lowered only after the
            // last one, so it is true for all 140 assignments below. If a cast throws midway, the
            // method exits with the flag still raised, but the half-built object is never returned
            // to the caller.
            var item = new P_ORGAACH() { IsInitializing = true };

            // Each column follows one pattern. A database NULL arrives as DBNull.Value, which
            // cannot be unboxed to short?, so it is tested first and mapped to null. Any other
            // value must be a boxed Int16, because unboxing a boxed int or byte to short? throws
            // InvalidCastException. For example, a stored 1 becomes (short?)1 and a NULL becomes
            // null.
            item.D_Valide = dataRow["D_Valide"] == System.DBNull.Value ? null : (short?)dataRow["D_Valide"];
            // The indexer looks up each column by name, so the row must contain every one of these
            // 140 names. A query that leaves one out makes the indexer throw ArgumentException,
            // and no object is returned.
            item.D_Coche01 = dataRow["D_Coche01"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche01"];
            item.D_Coche02 = dataRow["D_Coche02"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche02"];
            item.D_Coche03 = dataRow["D_Coche03"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche03"];
            item.D_Coche04 = dataRow["D_Coche04"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche04"];
            // The indexer is evaluated twice per column, once for the NULL test and once for the
            // cast. Both evaluations see the same value because nothing between them modifies the
            // row.
            item.D_Coche05 = dataRow["D_Coche05"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche05"];
            item.D_Coche06 = dataRow["D_Coche06"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche06"];
            item.D_Coche07 = dataRow["D_Coche07"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche07"];
            item.D_Coche08 = dataRow["D_Coche08"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche08"];
            // DBNull.Value is a single shared instance, so this == on object operands is a
            // reference comparison. It is true exactly when the column holds NULL and false for
            // every real value, including 0.
            item.D_Coche09 = dataRow["D_Coche09"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche09"];
            item.D_Coche10 = dataRow["D_Coche10"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche10"];
            item.D_Coche11 = dataRow["D_Coche11"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche11"];
            item.D_Coche12 = dataRow["D_Coche12"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche12"];
            item.D_Coche13 = dataRow["D_Coche13"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche13"];
            // The ternary's result type is short?, with null on one side and the cast on the
            // other. No default such as 0 is ever substituted for a missing value, so an absent
            // value stays absent on the object.
            item.D_Coche14 = dataRow["D_Coche14"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche14"];
            item.D_Coche15 = dataRow["D_Coche15"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche15"];
            item.D_Coche16 = dataRow["D_Coche16"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche16"];
            item.D_Coche17 = dataRow["D_Coche17"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche17"];
            item.D_Coche18 = dataRow["D_Coche18"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche18"];
            item.D_Coche19 = dataRow["D_Coche19"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche19"];
            // The cast only succeeds when the DataColumn for this name is typed Int16. If the
            // column came back as a boxed bool or a boxed Int32, even a small value such as 1
            // would throw, because unboxing needs the exact type.
            item.D_Coche20 = dataRow["D_Coche20"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche20"];
            item.D_Coche21 = dataRow["D_Coche21"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche21"];
            item.D_Coche22 = dataRow["D_Coche22"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche22"];
            item.D_Coche23 = dataRow["D_Coche23"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche23"];
            item.D_Coche24 = dataRow["D_Coche24"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche24"];
            item.D_Coche25 = dataRow["D_Coche25"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche25"];
            item.D_Coche26 = dataRow["D_Coche26"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche26"];
            item.D_Coche27 = dataRow["D_Coche27"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche27"];
            item.D_Coche28 = dataRow["D_Coche28"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche28"];
            item.D_Coche29 = dataRow["D_Coche29"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche29"];
            // Zero and NULL stay distinct. A stored 0 gives D_Coche30 = 0 with HasValue true,
            // while NULL gives HasValue false, and GetSqlParameter later writes them back as 0 and
            // as SQL NULL respectively.
            item.D_Coche30 = dataRow["D_Coche30"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche30"];
            item.D_Coche31 = dataRow["D_Coche31"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche31"];
            item.D_Coche32 = dataRow["D_Coche32"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche32"];
            item.D_Coche33 = dataRow["D_Coche33"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche33"];
            item.D_Coche34 = dataRow["D_Coche34"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche34"];
            item.D_Coche35 = dataRow["D_Coche35"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche35"];
            item.D_Coche36 = dataRow["D_Coche36"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche36"];
            item.D_Coche37 = dataRow["D_Coche37"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche37"];
            item.D_Coche38 = dataRow["D_Coche38"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche38"];
            item.D_Coche39 = dataRow["D_Coche39"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche39"];
            // Each assignment reads only its own column and takes nothing from the ones before it.
            // This keeps every line independent of its neighbours within this method.
            item.D_Coche40 = dataRow["D_Coche40"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche40"];
            item.D_Coche41 = dataRow["D_Coche41"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche41"];
            item.D_Coche42 = dataRow["D_Coche42"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche42"];
            item.D_Coche43 = dataRow["D_Coche43"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche43"];
            item.D_Coche44 = dataRow["D_Coche44"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche44"];
            item.D_Coche45 = dataRow["D_Coche45"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche45"];
            item.D_Coche46 = dataRow["D_Coche46"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche46"];
            item.D_Coche47 = dataRow["D_Coche47"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche47"];
            item.D_Coche48 = dataRow["D_Coche48"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche48"];
            item.D_Coche49 = dataRow["D_Coche49"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche49"];
            // Each column name is looked up again for every row, so mapping costs 140 name lookups
            // per row. That cost grows linearly with the number of rows converted.
            item.D_Coche50 = dataRow["D_Coche50"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche50"];
            item.D_Coche51 = dataRow["D_Coche51"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche51"];
            item.D_Coche52 = dataRow["D_Coche52"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche52"];
            item.D_Coche53 = dataRow["D_Coche53"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche53"];
            item.D_Coche54 = dataRow["D_Coche54"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche54"];
            item.D_Coche55 = dataRow["D_Coche55"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche55"];
            item.D_Coche56 = dataRow["D_Coche56"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche56"];
            item.D_Coche57 = dataRow["D_Coche57"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche57"];
            item.D_Coche58 = dataRow["D_Coche58"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche58"];
            item.D_Coche59 = dataRow["D_Coche59"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche59"];
            // The value range is that of short, from -32768 to 32767. A value outside that range
            // cannot reach this point as a boxed Int16, so no truncation ever happens here; a
            // wider column type fails at the cast instead.
            item.D_Coche60 = dataRow["D_Coche60"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche60"];
            item.D_Coche61 = dataRow["D_Coche61"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche61"];
            item.D_Coche62 = dataRow["D_Coche62"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche62"];
            item.D_Coche63 = dataRow["D_Coche63"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche63"];
            item.D_Coche64 = dataRow["D_Coche64"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche64"];
            item.D_Coche65 = dataRow["D_Coche65"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche65"];
            item.D_Coche66 = dataRow["D_Coche66"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche66"];
            item.D_Coche67 = dataRow["D_Coche67"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche67"];
            item.D_Coche68 = dataRow["D_Coche68"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche68"];
            item.D_Coche69 = dataRow["D_Coche69"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche69"];
            // Reading through the indexer with no version argument takes the row's current values.
            // A DataRow in the Deleted state would make the indexer throw
            // DeletedRowInaccessibleException before the object is returned.
            item.D_Coche70 = dataRow["D_Coche70"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche70"];
            item.D_Coche71 = dataRow["D_Coche71"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche71"];
            item.D_Coche72 = dataRow["D_Coche72"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche72"];
            item.D_Coche73 = dataRow["D_Coche73"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche73"];
            item.D_Coche74 = dataRow["D_Coche74"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche74"];
            item.D_Coche75 = dataRow["D_Coche75"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche75"];
            item.D_Coche76 = dataRow["D_Coche76"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche76"];
            item.D_Coche77 = dataRow["D_Coche77"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche77"];
            item.D_Coche78 = dataRow["D_Coche78"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche78"];
            item.D_Coche79 = dataRow["D_Coche79"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche79"];
            // A repeated pattern like this one also fails loudly. A misspelled column name throws
            // at the lookup rather than quietly leaving the property null, so typos show up on the
            // first row read.
            item.D_Coche80 = dataRow["D_Coche80"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche80"];
            item.D_Coche81 = dataRow["D_Coche81"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche81"];
            item.D_Coche82 = dataRow["D_Coche82"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche82"];
            item.D_Coche83 = dataRow["D_Coche83"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche83"];
            item.D_Coche84 = dataRow["D_Coche84"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche84"];
            item.D_Coche85 = dataRow["D_Coche85"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche85"];
            item.D_Coche86 = dataRow["D_Coche86"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche86"];
            item.D_Coche87 = dataRow["D_Coche87"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche87"];
            item.D_Coche88 = dataRow["D_Coche88"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche88"];
            item.D_Coche89 = dataRow["D_Coche89"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche89"];
            // If any column in the row is NULL, only that one property is null. The other
            // properties are still filled, so a partly empty row still produces a complete object.
            item.D_Coche90 = dataRow["D_Coche90"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche90"];
            item.D_Coche91 = dataRow["D_Coche91"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche91"];
            item.D_Coche92 = dataRow["D_Coche92"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche92"];
            item.D_Coche93 = dataRow["D_Coche93"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche93"];
            item.D_Coche94 = dataRow["D_Coche94"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche94"];
            item.D_Coche95 = dataRow["D_Coche95"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche95"];
            item.D_Coche96 = dataRow["D_Coche96"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche96"];
            item.D_Coche97 = dataRow["D_Coche97"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche97"];
            item.D_Coche98 = dataRow["D_Coche98"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche98"];
            item.D_Coche99 = dataRow["D_Coche99"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche99"];
            // Names up to 99 are padded to two digits, so the column is D_Coche09, not D_Coche9.
            // From 100 onward three digits appear without extra padding, so D_Coche100 follows
            // D_Coche99.
            item.D_Coche100 = dataRow["D_Coche100"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche100"];
            item.D_Coche101 = dataRow["D_Coche101"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche101"];
            item.D_Coche102 = dataRow["D_Coche102"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche102"];
            item.D_Coche103 = dataRow["D_Coche103"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche103"];
            item.D_Coche104 = dataRow["D_Coche104"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche104"];
            item.D_Coche105 = dataRow["D_Coche105"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche105"];
            item.D_Coche106 = dataRow["D_Coche106"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche106"];
            item.D_Coche107 = dataRow["D_Coche107"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche107"];
            item.D_Coche108 = dataRow["D_Coche108"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche108"];
            item.D_Coche109 = dataRow["D_Coche109"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche109"];
            // The numbered reads run 1 to 129 without gaps. The same complete sequence appears as
            // cases in GetSqlParameter, so every value read here can be written back.
            item.D_Coche110 = dataRow["D_Coche110"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche110"];
            item.D_Coche111 = dataRow["D_Coche111"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche111"];
            item.D_Coche112 = dataRow["D_Coche112"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche112"];
            item.D_Coche113 = dataRow["D_Coche113"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche113"];
            item.D_Coche114 = dataRow["D_Coche114"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche114"];
            item.D_Coche115 = dataRow["D_Coche115"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche115"];
            item.D_Coche116 = dataRow["D_Coche116"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche116"];
            item.D_Coche117 = dataRow["D_Coche117"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche117"];
            item.D_Coche118 = dataRow["D_Coche118"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche118"];
            item.D_Coche119 = dataRow["D_Coche119"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche119"];
            // Because the reads use the same names as the case labels further down, renaming a
            // column means editing three places: this read, the case label, and the property named
            // in that case.
            item.D_Coche120 = dataRow["D_Coche120"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche120"];
            item.D_Coche121 = dataRow["D_Coche121"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche121"];
            item.D_Coche122 = dataRow["D_Coche122"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche122"];
            item.D_Coche123 = dataRow["D_Coche123"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche123"];
            item.D_Coche124 = dataRow["D_Coche124"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche124"];
            item.D_Coche125 = dataRow["D_Coche125"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche125"];
            item.D_Coche126 = dataRow["D_Coche126"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche126"];
            item.D_Coche127 = dataRow["D_Coche127"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche127"];
            item.D_Coche128 = dataRow["D_Coche128"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche128"];
            // D_Coche129 is the last numbered column read. The count, 129, must agree with the
            // case list in GetSqlParameter, which also ends at D_Coche129.
            item.D_Coche129 = dataRow["D_Coche129"] == System.DBNull.Value ? null : (short?)dataRow["D_Coche129"];
            // D_Saisie, D_Confirme and D_Defaut use the same short? mapping as the numbered
            // columns. Nothing in this method links them to the label strings read further down.
            item.D_Saisie = dataRow["D_Saisie"] == System.DBNull.Value ? null : (short?)dataRow["D_Saisie"];
            item.D_Confirme = dataRow["D_Confirme"] == System.DBNull.Value ? null : (short?)dataRow["D_Confirme"];
            item.D_Defaut = dataRow["D_Defaut"] == System.DBNull.Value ? null : (short?)dataRow["D_Defaut"];
            // D_Nombre01 to D_Nombre03 are also unboxed as short?. A wider numeric column type in
            // the table would make these casts throw rather than truncate.
            item.D_Nombre01 = dataRow["D_Nombre01"] == System.DBNull.Value ? null : (short?)dataRow["D_Nombre01"];
            item.D_Nombre02 = dataRow["D_Nombre02"] == System.DBNull.Value ? null : (short?)dataRow["D_Nombre02"];
            item.D_Nombre03 = dataRow["D_Nombre03"] == System.DBNull.Value ? null : (short?)dataRow["D_Nombre03"];
            // The three label columns are unboxed as string. Without the DBNull test,
            // (string)DBNull.Value would throw InvalidCastException. A NULL becomes null rather
            // than an empty string, so callers must tell the two apart.
            item.D_LibelleSaisie = dataRow["D_LibelleSaisie"] == System.DBNull.Value ? null : (string)dataRow["D_LibelleSaisie"];
            item.D_LibelleConfirme = dataRow["D_LibelleConfirme"] == System.DBNull.Value ? null : (string)dataRow["D_LibelleConfirme"];
            item.D_LibelleValide = dataRow["D_LibelleValide"] == System.DBNull.Value ? null : (string)dataRow["D_LibelleValide"];
            // cbIndice is read with the same short? pattern as the others. It also has a case in
            // GetSqlParameter, so it can be written back like any other field.
            item.cbIndice = dataRow["cbIndice"] == System.DBNull.Value ? null : (short?)dataRow["cbIndice"];

            // Lowered here, after the last assignment, so the flag is true for every assignment
            // above and false on the object that is returned.
            item.IsInitializing = false;
            // A new instance is built on every call and nothing is cached. Two calls with the same
            // row yield two separate objects.
            return item;
        }

        /// <summary>
        /// Gets the sql parameter associated to a field
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_ORGAACH item)
        {
            // A fresh parameter is built per call and never shared between fields. Results for
            // different field names carry different names and can sit in one command together.
            var param = new SqlParameter();
            // The name is '@' followed by the field name after the shared helper strips
            // diacritics. For 'D_Coche01' that gives '@D_Coche01', provided the helper leaves
            // plain letters as they are. The stripping affects only the name, never which case
            // below matches.
            param.ParameterName = string.Format("@{0}", Veldevo.SageFramework.Dal.Common.TextHelper.RemoveDiacritics(fieldName));
            // The switch compares the unmodified field name by exact, case-sensitive string
            // equality. 'd_valide', or a name spelled with diacritics, falls through to default
            // even though a parameter name was already built for it.
            switch (fieldName)
            {
                // Every SmallInt case follows one pattern. A null property becomes DBNull.Value,
                // because assigning a boxed empty nullable leaves Value as a null reference, which
                // ADO.NET treats as a missing parameter rather than SQL NULL. Otherwise the boxed
                // short is sent; for example, D_Valide = 1 gives Value 1 typed SmallInt.
                case "D_Valide":
                    // SmallInt is set explicitly rather than inferred from Value. That way the
                    // type stays SmallInt even when Value is DBNull.Value, which carries no type
                    // of its own.
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // When HasValue is true, boxing the short? yields a boxed short, not a boxed
                    // Nullable. The parameter therefore holds a plain Int16 that matches the
                    // SmallInt type set above.
                    if (!item.D_Valide.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Valide;
                    // Each matched case ends with break, so control reaches the shared return at
                    // the end; only default leaves the method early.
                    break;
                // D_Coche01 to D_Coche129 each have their own case, 129 in all, in the same order
                // as the reads in GetObjectFromDataRow. The case label and the property it reads
                // must name the same column; a mismatch would send one column's value under
                // another's parameter name.
                case "D_Coche01":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche01.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche01;
                    break;
                // If D_Coche02 is null, the result is @D_Coche02, typed SmallInt, holding
                // DBNull.Value, and the column is written as SQL NULL. If it is 0, a real zero is
                // sent, which the database keeps apart from NULL.
                case "D_Coche02":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche02.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche02;
                    break;
                case "D_Coche03":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche03.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche03;
                    break;
                // Only the single property named by the case is read. No other property of the
                // item is touched, so building parameters for a subset of fields needs only those
                // field names.
                case "D_Coche04":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche04.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche04;
                    break;
                case "D_Coche05":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche05.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche05;
                    break;
                case "D_Coche06":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche06.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche06;
                    break;
                case "D_Coche07":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche07.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche07;
                    break;
                case "D_Coche08":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche08.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche08;
                    break;
                case "D_Coche09":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche09.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche09;
                    break;
                // From D_Coche10 the two-digit suffix no longer starts with zero. The case strings
                // must still match the column names character for character, since there is no
                // fuzzy matching.
                case "D_Coche10":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche10.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche10;
                    break;
                case "D_Coche11":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche11.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche11;
                    break;
                case "D_Coche12":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche12.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche12;
                    break;
                case "D_Coche13":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche13.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche13;
                    break;
                case "D_Coche14":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche14.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche14;
                    break;
                case "D_Coche15":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche15.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche15;
                    break;
                case "D_Coche16":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche16.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche16;
                    break;
                case "D_Coche17":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche17.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche17;
                    break;
                case "D_Coche18":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche18.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche18;
                    break;
                case "D_Coche19":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche19.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche19;
                    break;
                // The order of the cases has no effect on matching, because a string switch
                // selects by exact equality. The numeric order only keeps the cases easy to
                // compare with the reads in GetObjectFromDataRow.
                case "D_Coche20":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche20.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche20;
                    break;
                case "D_Coche21":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche21.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche21;
                    break;
                case "D_Coche22":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche22.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche22;
                    break;
                case "D_Coche23":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche23.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche23;
                    break;
                case "D_Coche24":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche24.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche24;
                    break;
                case "D_Coche25":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche25.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche25;
                    break;
                case "D_Coche26":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche26.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche26;
                    break;
                case "D_Coche27":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche27.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche27;
                    break;
                case "D_Coche28":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche28.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche28;
                    break;
                case "D_Coche29":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche29.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche29;
                    break;
                // Negative values are passed as they are. Nothing in these cases clamps or
                // validates the short, so any value from -32768 to 32767 that the property holds
                // goes to the database unchanged.
                case "D_Coche30":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche30.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche30;
                    break;
                case "D_Coche31":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche31.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche31;
                    break;
                case "D_Coche32":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche32.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche32;
                    break;
                case "D_Coche33":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche33.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche33;
                    break;
                case "D_Coche34":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche34.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche34;
                    break;
                case "D_Coche35":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche35.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche35;
                    break;
                case "D_Coche36":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche36.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche36;
                    break;
                case "D_Coche37":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche37.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche37;
                    break;
                case "D_Coche38":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche38.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche38;
                    break;
                case "D_Coche39":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche39.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche39;
                    break;
                // Boxing copies the short, so the parameter keeps the value the item held when
                // this method ran. A later change to D_Coche40 on the item does not update a
                // parameter that has already been built.
                case "D_Coche40":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche40.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche40;
                    break;
                case "D_Coche41":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche41.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche41;
                    break;
                case "D_Coche42":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche42.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche42;
                    break;
                case "D_Coche43":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche43.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche43;
                    break;
                case "D_Coche44":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche44.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche44;
                    break;
                case "D_Coche45":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche45.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche45;
                    break;
                case "D_Coche46":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche46.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche46;
                    break;
                case "D_Coche47":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche47.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche47;
                    break;
                case "D_Coche48":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche48.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche48;
                    break;
                case "D_Coche49":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche49.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche49;
                    break;
                // Example: an item with D_Coche50 = 2 and the field name 'D_Coche50' give a
                // parameter named @D_Coche50, with SqlDbType SmallInt and Value a boxed short 2.
                case "D_Coche50":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche50.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche50;
                    break;
                case "D_Coche51":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche51.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche51;
                    break;
                case "D_Coche52":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche52.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche52;
                    break;
                case "D_Coche53":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche53.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche53;
                    break;
                case "D_Coche54":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche54.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche54;
                    break;
                case "D_Coche55":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche55.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche55;
                    break;
                case "D_Coche56":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche56.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche56;
                    break;
                case "D_Coche57":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche57.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche57;
                    break;
                case "D_Coche58":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche58.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche58;
                    break;
                case "D_Coche59":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche59.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche59;
                    break;
                // The item is dereferenced in every matched case, so a null item throws
                // NullReferenceException as soon as a known field name matches. With an unknown
                // name, default returns null without touching the item.
                case "D_Coche60":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche60.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche60;
                    break;
                case "D_Coche61":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche61.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche61;
                    break;
                case "D_Coche62":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche62.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche62;
                    break;
                case "D_Coche63":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche63.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche63;
                    break;
                case "D_Coche64":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche64.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche64;
                    break;
                case "D_Coche65":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche65.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche65;
                    break;
                case "D_Coche66":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche66.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche66;
                    break;
                case "D_Coche67":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche67.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche67;
                    break;
                case "D_Coche68":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche68.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche68;
                    break;
                case "D_Coche69":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche69.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche69;
                    break;
                // Each value is boxed into a new object on every call. Repeated calls for the same
                // field therefore give equal but separate parameter values.
                case "D_Coche70":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche70.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche70;
                    break;
                case "D_Coche71":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche71.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche71;
                    break;
                case "D_Coche72":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche72.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche72;
                    break;
                case "D_Coche73":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche73.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche73;
                    break;
                case "D_Coche74":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche74.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche74;
                    break;
                case "D_Coche75":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche75.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche75;
                    break;
                case "D_Coche76":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche76.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche76;
                    break;
                case "D_Coche77":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche77.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche77;
                    break;
                case "D_Coche78":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche78.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche78;
                    break;
                case "D_Coche79":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche79.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche79;
                    break;
                // Direction, Size and the other parameter settings are left at their defaults in
                // every case, so each parameter built here is an input parameter.
                case "D_Coche80":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche80.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche80;
                    break;
                case "D_Coche81":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche81.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche81;
                    break;
                case "D_Coche82":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche82.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche82;
                    break;
                case "D_Coche83":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche83.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche83;
                    break;
                case "D_Coche84":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche84.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche84;
                    break;
                case "D_Coche85":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche85.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche85;
                    break;
                case "D_Coche86":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche86.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche86;
                    break;
                case "D_Coche87":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche87.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche87;
                    break;
                case "D_Coche88":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche88.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche88;
                    break;
                case "D_Coche89":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche89.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche89;
                    break;
                // Only Value decides whether NULL is sent. DBNull.Value is passed whether or not
                // the column allows NULL, and the database then accepts or rejects the statement.
                case "D_Coche90":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche90.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche90;
                    break;
                case "D_Coche91":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche91.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche91;
                    break;
                case "D_Coche92":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche92.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche92;
                    break;
                case "D_Coche93":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche93.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche93;
                    break;
                case "D_Coche94":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche94.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche94;
                    break;
                case "D_Coche95":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche95.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche95;
                    break;
                case "D_Coche96":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche96.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche96;
                    break;
                case "D_Coche97":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche97.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche97;
                    break;
                case "D_Coche98":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche98.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche98;
                    break;
                case "D_Coche99":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche99.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche99;
                    break;
                // The three-digit names start here. 'D_Coche100' is never confused with
                // 'D_Coche10', because string cases compare whole strings, not prefixes.
                case "D_Coche100":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche100.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche100;
                    break;
                case "D_Coche101":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche101.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche101;
                    break;
                case "D_Coche102":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche102.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche102;
                    break;
                case "D_Coche103":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche103.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche103;
                    break;
                case "D_Coche104":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche104.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche104;
                    break;
                case "D_Coche105":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche105.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche105;
                    break;
                case "D_Coche106":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche106.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche106;
                    break;
                case "D_Coche107":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche107.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche107;
                    break;
                case "D_Coche108":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche108.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche108;
                    break;
                case "D_Coche109":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche109.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche109;
                    break;
                // The null test and the assignment both read D_Coche110 from the item. Each case
                // reads the property it tests, so the value sent is the one whose HasValue was
                // checked.
                case "D_Coche110":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche110.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche110;
                    break;
                case "D_Coche111":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche111.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche111;
                    break;
                case "D_Coche112":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche112.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche112;
                    break;
                case "D_Coche113":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche113.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche113;
                    break;
                case "D_Coche114":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche114.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche114;
                    break;
                case "D_Coche115":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche115.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche115;
                    break;
                case "D_Coche116":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche116.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche116;
                    break;
                case "D_Coche117":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche117.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche117;
                    break;
                case "D_Coche118":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche118.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche118;
                    break;
                case "D_Coche119":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche119.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche119;
                    break;
                // As with the two-digit cases, each three-digit label has exactly one matching
                // read in GetObjectFromDataRow. The two lists must stay the same length when
                // columns change.
                case "D_Coche120":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche120.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche120;
                    break;
                case "D_Coche121":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche121.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche121;
                    break;
                case "D_Coche122":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche122.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche122;
                    break;
                case "D_Coche123":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche123.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche123;
                    break;
                case "D_Coche124":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche124.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche124;
                    break;
                case "D_Coche125":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche125.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche125;
                    break;
                case "D_Coche126":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche126.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche126;
                    break;
                case "D_Coche127":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche127.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche127;
                    break;
                case "D_Coche128":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche128.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche128;
                    break;
                // D_Coche129 is the last numbered case, matching the last numbered read. A name
                // such as 'D_Coche130' has no case, falls to default, and returns null.
                case "D_Coche129":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche129.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Coche129;
                    break;
                // D_Saisie, D_Confirme and D_Defaut follow the same rule as the numbered fields:
                // null becomes DBNull.Value and any other value is sent as a boxed short typed
                // SmallInt.
                case "D_Saisie":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Saisie.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Saisie;
                    break;
                case "D_Confirme":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Confirme.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Confirme;
                    break;
                // The same HasValue test applies here. A D_Defaut of 0 is sent as 0, and only an
                // absent value becomes SQL NULL.
                case "D_Defaut":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Defaut.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Defaut;
                    break;
                // Example: D_Nombre01 = -5 gives @D_Nombre01, typed SmallInt, with Value -5. The
                // sign is kept because nothing converts or checks the value.
                case "D_Nombre01":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Nombre01.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Nombre01;
                    break;
                case "D_Nombre02":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Nombre02.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Nombre02;
                    break;
                // D_Nombre03 is the last of the three numeric fields. Like the others it is read
                // back by GetObjectFromDataRow as short?, so the value round-trips unchanged.
                case "D_Nombre03":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Nombre03.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_Nombre03;
                    break;
                // The string fields use VarChar and a plain null test. An empty string is not
                // null, so '' is sent as an empty value, not SQL NULL, and reads back as '' rather
                // than null.
                case "D_LibelleSaisie":
                    // Size is left unset, so SqlClient takes the length from the string assigned
                    // to Value. VarChar is a non-Unicode type, so characters outside the server
                    // code page may not be stored as given.
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_LibelleSaisie == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_LibelleSaisie;
                    break;
                // D_LibelleConfirme is handled exactly like D_LibelleSaisie: null goes out as SQL
                // NULL, and any other string, of any length, is sent as it is.
                case "D_LibelleConfirme":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_LibelleConfirme == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_LibelleConfirme;
                    break;
                // D_LibelleValide is the last string field. Its case, like the other two, reads
                // only this one property of the item.
                case "D_LibelleValide":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_LibelleValide == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.D_LibelleValide;
                    break;
                // cbIndice uses the SmallInt pattern. It is the last named case, so all 140
                // columns read in GetObjectFromDataRow have a case here.
                case "cbIndice":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.cbIndice.HasValue)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.cbIndice;
                    break;
                // Any name not listed, including names that are not columns of this table, yields
                // null instead of an exception. Callers must check the result before adding it to
                // a command, because adding null to a SqlParameterCollection throws
                // ArgumentNullException.
                default:
                    return null;
            }

            // Reached by every matched case. The returned parameter always has its name, its
            // SqlDbType and its Value set, with Value never a bare null reference.
            return param;
        }
    }
}
