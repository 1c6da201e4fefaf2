/*
 * Maps rows of the P_ORGAACH table between ADO.NET DataRow objects and P_ORGAACH instances, and
 * builds one typed SqlClient parameter for one named field of an instance. The class derives from
 * SageRepository<P_ORGAACH> and supplies three overrides: the table name, a row-to-object reader
 * and a field-to-parameter builder. It keeps no fields of its own; the context goes to the base
 * constructor. Reading and parameter building cover the same 145 columns, and in both directions
 * database NULL corresponds to a null property. Adding or renaming a column therefore means
 * editing both the reader and the switch, or a value will be read but never sent, or sent but
 * never read.
 */
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Data;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Declared internal, so only code inside the same assembly can create or reference this
    /// repository. The generic argument fixes the entity type that the base repository works with
    /// to P_ORGAACH, which is the type created by GetObjectFromDataRow and the type of the item
    /// passed to GetSqlParameter.
    /// </summary>
    internal class P_ORGAACHRepository : SageFramework2.Dal.Repositories.SageRepository<P_ORGAACH>
    {

        /// <summary>
        /// Takes the ISageContext and hands it straight to the base constructor without keeping a
        /// reference of its own. The constructor does nothing else, so no column list or parameter
        /// set is prepared ahead of time; all mapping work happens per call in the two overrides.
        /// </summary>
        public P_ORGAACHRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Supplies the table name that the base repository type asks for through this override.
        /// The value is a fixed literal rather than something derived from the context, so every
        /// instance of this class targets the same table whatever context it was built with.
        /// </summary>
        protected override string GetTableName()
        {
            // The literal is returned exactly as written, with no schema prefix and no brackets or
            // quotes added here, so it has to match the table's name as the server knows it.
            return "P_ORGAACH";
        }

        /// <summary>
        /// Builds one P_ORGAACH from one DataRow by reading 145 columns by name, one assignment
        /// each, turning database NULL into a C# null. Preconditions: the row's table must contain
        /// every one of these column names, because the DataRow string indexer throws
        /// ArgumentException for an unknown column, and each non-null cell must hold exactly the
        /// boxed type it is cast to: a short for 142 columns and a string for the three D_Libelle
        /// columns. A boxed int or byte cannot be unboxed to short? and throws
        /// InvalidCastException, so the column types must line up with these casts.
        /// </summary>
        protected override P_ORGAACH GetObjectFromDataRow(DataRow dataRow)
        {
            // A new object is created on every call and nothing is cached between rows, so reading
            // the same DataRow twice gives two separate instances that can be changed
            // independently of each other.
            P_ORGAACH obj = new P_ORGAACH();
            // The flag is raised before the first property is assigned and lowered only after the
            // last one, so every assignment below runs while it reads true. Code in P_ORGAACH that
            // checks this flag can therefore tell values loaded from the row apart from values set
            // later by callers. Any new column mapping has to go between this line and the line
            // that sets the flag back to false, or it will be treated like a later change.
            obj.IsInitializing = true;
            // Every assignment follows one pattern: compare the cell with DBNull.Value, a
            // singleton, so a reference comparison is enough, then either store null or unbox with
            // a (short?) cast. Example: a cell holding a boxed short 1 gives D_Valide = 1, while a
            // database NULL arrives as DBNull.Value and gives null. A cell that holds a C# null
            // instead also ends up as null, because unboxing null to short? yields null rather
            // than throwing.
            obj.D_Valide = dataRow["D_Valide"] == DBNull.Value ? null : (short?)dataRow["D_Valide"];
            // The D_Coche columns are read in numeric order from D_Coche01 to D_Coche132, each
            // into the property carrying the same suffix. Column names here are plain strings, so
            // a typing mistake in any of them is not caught when the code compiles and only
            // surfaces as an ArgumentException the first time a row is read.
            obj.D_Coche01 = dataRow["D_Coche01"] == DBNull.Value ? null : (short?)dataRow["D_Coche01"];
            obj.D_Coche02 = dataRow["D_Coche02"] == DBNull.Value ? null : (short?)dataRow["D_Coche02"];
            obj.D_Coche03 = dataRow["D_Coche03"] == DBNull.Value ? null : (short?)dataRow["D_Coche03"];
            obj.D_Coche04 = dataRow["D_Coche04"] == DBNull.Value ? null : (short?)dataRow["D_Coche04"];
            obj.D_Coche05 = dataRow["D_Coche05"] == DBNull.Value ? null : (short?)dataRow["D_Coche05"];
            obj.D_Coche06 = dataRow["D_Coche06"] == DBNull.Value ? null : (short?)dataRow["D_Coche06"];
            obj.D_Coche07 = dataRow["D_Coche07"] == DBNull.Value ? null : (short?)dataRow["D_Coche07"];
            obj.D_Coche08 = dataRow["D_Coche08"] == DBNull.Value ? null : (short?)dataRow["D_Coche08"];
            obj.D_Coche09 = dataRow["D_Coche09"] == DBNull.Value ? null : (short?)dataRow["D_Coche09"];
            obj.D_Coche10 = dataRow["D_Coche10"] == DBNull.Value ? null : (short?)dataRow["D_Coche10"];
            obj.D_Coche11 = dataRow["D_Coche11"] == DBNull.Value ? null : (short?)dataRow["D_Coche11"];
            obj.D_Coche12 = dataRow["D_Coche12"] == DBNull.Value ? null : (short?)dataRow["D_Coche12"];
            obj.D_Coche13 = dataRow["D_Coche13"] == DBNull.Value ? null : (short?)dataRow["D_Coche13"];
            obj.D_Coche14 = dataRow["D_Coche14"] == DBNull.Value ? null : (short?)dataRow["D_Coche14"];
            obj.D_Coche15 = dataRow["D_Coche15"] == DBNull.Value ? null : (short?)dataRow["D_Coche15"];
            // Each cell is looked up by name twice, once for the DBNull test and once for the
            // cast, so a single row costs 290 name lookups across the 145 columns, all resolved
            // against the same column collection of the row's table.
            obj.D_Coche16 = dataRow["D_Coche16"] == DBNull.Value ? null : (short?)dataRow["D_Coche16"];
            obj.D_Coche17 = dataRow["D_Coche17"] == DBNull.Value ? null : (short?)dataRow["D_Coche17"];
            obj.D_Coche18 = dataRow["D_Coche18"] == DBNull.Value ? null : (short?)dataRow["D_Coche18"];
            obj.D_Coche19 = dataRow["D_Coche19"] == DBNull.Value ? null : (short?)dataRow["D_Coche19"];
            obj.D_Coche20 = dataRow["D_Coche20"] == DBNull.Value ? null : (short?)dataRow["D_Coche20"];
            obj.D_Coche21 = dataRow["D_Coche21"] == DBNull.Value ? null : (short?)dataRow["D_Coche21"];
            obj.D_Coche22 = dataRow["D_Coche22"] == DBNull.Value ? null : (short?)dataRow["D_Coche22"];
            obj.D_Coche23 = dataRow["D_Coche23"] == DBNull.Value ? null : (short?)dataRow["D_Coche23"];
            obj.D_Coche24 = dataRow["D_Coche24"] == DBNull.Value ? null : (short?)dataRow["D_Coche24"];
            obj.D_Coche25 = dataRow["D_Coche25"] == DBNull.Value ? null : (short?)dataRow["D_Coche25"];
            obj.D_Coche26 = dataRow["D_Coche26"] == DBNull.Value ? null : (short?)dataRow["D_Coche26"];
            obj.D_Coche27 = dataRow["D_Coche27"] == DBNull.Value ? null : (short?)dataRow["D_Coche27"];
            obj.D_Coche28 = dataRow["D_Coche28"] == DBNull.Value ? null : (short?)dataRow["D_Coche28"];
            obj.D_Coche29 = dataRow["D_Coche29"] == DBNull.Value ? null : (short?)dataRow["D_Coche29"];
            obj.D_Coche30 = dataRow["D_Coche30"] == DBNull.Value ? null : (short?)dataRow["D_Coche30"];
            obj.D_Coche31 = dataRow["D_Coche31"] == DBNull.Value ? null : (short?)dataRow["D_Coche31"];
            obj.D_Coche32 = dataRow["D_Coche32"] == DBNull.Value ? null : (short?)dataRow["D_Coche32"];
            obj.D_Coche33 = dataRow["D_Coche33"] == DBNull.Value ? null : (short?)dataRow["D_Coche33"];
            obj.D_Coche34 = dataRow["D_Coche34"] == DBNull.Value ? null : (short?)dataRow["D_Coche34"];
            obj.D_Coche35 = dataRow["D_Coche35"] == DBNull.Value ? null : (short?)dataRow["D_Coche35"];
            obj.D_Coche36 = dataRow["D_Coche36"] == DBNull.Value ? null : (short?)dataRow["D_Coche36"];
            obj.D_Coche37 = dataRow["D_Coche37"] == DBNull.Value ? null : (short?)dataRow["D_Coche37"];
            obj.D_Coche38 = dataRow["D_Coche38"] == DBNull.Value ? null : (short?)dataRow["D_Coche38"];
            obj.D_Coche39 = dataRow["D_Coche39"] == DBNull.Value ? null : (short?)dataRow["D_Coche39"];
            obj.D_Coche40 = dataRow["D_Coche40"] == DBNull.Value ? null : (short?)dataRow["D_Coche40"];
            obj.D_Coche41 = dataRow["D_Coche41"] == DBNull.Value ? null : (short?)dataRow["D_Coche41"];
            obj.D_Coche42 = dataRow["D_Coche42"] == DBNull.Value ? null : (short?)dataRow["D_Coche42"];
            obj.D_Coche43 = dataRow["D_Coche43"] == DBNull.Value ? null : (short?)dataRow["D_Coche43"];
            obj.D_Coche44 = dataRow["D_Coche44"] == DBNull.Value ? null : (short?)dataRow["D_Coche44"];
            obj.D_Coche45 = dataRow["D_Coche45"] == DBNull.Value ? null : (short?)dataRow["D_Coche45"];
            obj.D_Coche46 = dataRow["D_Coche46"] == DBNull.Value ? null : (short?)dataRow["D_Coche46"];
            obj.D_Coche47 = dataRow["D_Coche47"] == DBNull.Value ? null : (short?)dataRow["D_Coche47"];
            obj.D_Coche48 = dataRow["D_Coche48"] == DBNull.Value ? null : (short?)dataRow["D_Coche48"];
            obj.D_Coche49 = dataRow["D_Coche49"] == DBNull.Value ? null : (short?)dataRow["D_Coche49"];
            // The assignments are independent of one another, so their order among themselves has
            // no effect on the resulting object; what matters is only that all of them sit between
            // the two IsInitializing assignments.
            obj.D_Coche50 = dataRow["D_Coche50"] == DBNull.Value ? null : (short?)dataRow["D_Coche50"];
            obj.D_Coche51 = dataRow["D_Coche51"] == DBNull.Value ? null : (short?)dataRow["D_Coche51"];
            obj.D_Coche52 = dataRow["D_Coche52"] == DBNull.Value ? null : (short?)dataRow["D_Coche52"];
            obj.D_Coche53 = dataRow["D_Coche53"] == DBNull.Value ? null : (short?)dataRow["D_Coche53"];
            obj.D_Coche54 = dataRow["D_Coche54"] == DBNull.Value ? null : (short?)dataRow["D_Coche54"];
            obj.D_Coche55 = dataRow["D_Coche55"] == DBNull.Value ? null : (short?)dataRow["D_Coche55"];
            obj.D_Coche56 = dataRow["D_Coche56"] == DBNull.Value ? null : (short?)dataRow["D_Coche56"];
            obj.D_Coche57 = dataRow["D_Coche57"] == DBNull.Value ? null : (short?)dataRow["D_Coche57"];
            obj.D_Coche58 = dataRow["D_Coche58"] == DBNull.Value ? null : (short?)dataRow["D_Coche58"];
            obj.D_Coche59 = dataRow["D_Coche59"] == DBNull.Value ? null : (short?)dataRow["D_Coche59"];
            obj.D_Coche60 = dataRow["D_Coche60"] == DBNull.Value ? null : (short?)dataRow["D_Coche60"];
            obj.D_Coche61 = dataRow["D_Coche61"] == DBNull.Value ? null : (short?)dataRow["D_Coche61"];
            obj.D_Coche62 = dataRow["D_Coche62"] == DBNull.Value ? null : (short?)dataRow["D_Coche62"];
            obj.D_Coche63 = dataRow["D_Coche63"] == DBNull.Value ? null : (short?)dataRow["D_Coche63"];
            obj.D_Coche64 = dataRow["D_Coche64"] == DBNull.Value ? null : (short?)dataRow["D_Coche64"];
            obj.D_Coche65 = dataRow["D_Coche65"] == DBNull.Value ? null : (short?)dataRow["D_Coche65"];
            obj.D_Coche66 = dataRow["D_Coche66"] == DBNull.Value ? null : (short?)dataRow["D_Coche66"];
            obj.D_Coche67 = dataRow["D_Coche67"] == DBNull.Value ? null : (short?)dataRow["D_Coche67"];
            obj.D_Coche68 = dataRow["D_Coche68"] == DBNull.Value ? null : (short?)dataRow["D_Coche68"];
            obj.D_Coche69 = dataRow["D_Coche69"] == DBNull.Value ? null : (short?)dataRow["D_Coche69"];
            obj.D_Coche70 = dataRow["D_Coche70"] == DBNull.Value ? null : (short?)dataRow["D_Coche70"];
            obj.D_Coche71 = dataRow["D_Coche71"] == DBNull.Value ? null : (short?)dataRow["D_Coche71"];
            obj.D_Coche72 = dataRow["D_Coche72"] == DBNull.Value ? null : (short?)dataRow["D_Coche72"];
            obj.D_Coche73 = dataRow["D_Coche73"] == DBNull.Value ? null : (short?)dataRow["D_Coche73"];
            obj.D_Coche74 = dataRow["D_Coche74"] == DBNull.Value ? null : (short?)dataRow["D_Coche74"];
            obj.D_Coche75 = dataRow["D_Coche75"] == DBNull.Value ? null : (short?)dataRow["D_Coche75"];
            obj.D_Coche76 = dataRow["D_Coche76"] == DBNull.Value ? null : (short?)dataRow["D_Coche76"];
            obj.D_Coche77 = dataRow["D_Coche77"] == DBNull.Value ? null : (short?)dataRow["D_Coche77"];
            obj.D_Coche78 = dataRow["D_Coche78"] == DBNull.Value ? null : (short?)dataRow["D_Coche78"];
            obj.D_Coche79 = dataRow["D_Coche79"] == DBNull.Value ? null : (short?)dataRow["D_Coche79"];
            obj.D_Coche80 = dataRow["D_Coche80"] == DBNull.Value ? null : (short?)dataRow["D_Coche80"];
            obj.D_Coche81 = dataRow["D_Coche81"] == DBNull.Value ? null : (short?)dataRow["D_Coche81"];
            obj.D_Coche82 = dataRow["D_Coche82"] == DBNull.Value ? null : (short?)dataRow["D_Coche82"];
            obj.D_Coche83 = dataRow["D_Coche83"] == DBNull.Value ? null : (short?)dataRow["D_Coche83"];
            obj.D_Coche84 = dataRow["D_Coche84"] == DBNull.Value ? null : (short?)dataRow["D_Coche84"];
            obj.D_Coche85 = dataRow["D_Coche85"] == DBNull.Value ? null : (short?)dataRow["D_Coche85"];
            obj.D_Coche86 = dataRow["D_Coche86"] == DBNull.Value ? null : (short?)dataRow["D_Coche86"];
            obj.D_Coche87 = dataRow["D_Coche87"] == DBNull.Value ? null : (short?)dataRow["D_Coche87"];
            obj.D_Coche88 = dataRow["D_Coche88"] == DBNull.Value ? null : (short?)dataRow["D_Coche88"];
            obj.D_Coche89 = dataRow["D_Coche89"] == DBNull.Value ? null : (short?)dataRow["D_Coche89"];
            obj.D_Coche90 = dataRow["D_Coche90"] == DBNull.Value ? null : (short?)dataRow["D_Coche90"];
            obj.D_Coche91 = dataRow["D_Coche91"] == DBNull.Value ? null : (short?)dataRow["D_Coche91"];
            obj.D_Coche92 = dataRow["D_Coche92"] == DBNull.Value ? null : (short?)dataRow["D_Coche92"];
            obj.D_Coche93 = dataRow["D_Coche93"] == DBNull.Value ? null : (short?)dataRow["D_Coche93"];
            obj.D_Coche94 = dataRow["D_Coche94"] == DBNull.Value ? null : (short?)dataRow["D_Coche94"];
            obj.D_Coche95 = dataRow["D_Coche95"] == DBNull.Value ? null : (short?)dataRow["D_Coche95"];
            obj.D_Coche96 = dataRow["D_Coche96"] == DBNull.Value ? null : (short?)dataRow["D_Coche96"];
            obj.D_Coche97 = dataRow["D_Coche97"] == DBNull.Value ? null : (short?)dataRow["D_Coche97"];
            obj.D_Coche98 = dataRow["D_Coche98"] == DBNull.Value ? null : (short?)dataRow["D_Coche98"];
            obj.D_Coche99 = dataRow["D_Coche99"] == DBNull.Value ? null : (short?)dataRow["D_Coche99"];
            // D_Coche100 is the first three-digit name: up to D_Coche99 the suffix is padded to
            // two digits, and from here to D_Coche132 column and property names carry three digits
            // with no further padding.
            obj.D_Coche100 = dataRow["D_Coche100"] == DBNull.Value ? null : (short?)dataRow["D_Coche100"];
            obj.D_Coche101 = dataRow["D_Coche101"] == DBNull.Value ? null : (short?)dataRow["D_Coche101"];
            obj.D_Coche102 = dataRow["D_Coche102"] == DBNull.Value ? null : (short?)dataRow["D_Coche102"];
            obj.D_Coche103 = dataRow["D_Coche103"] == DBNull.Value ? null : (short?)dataRow["D_Coche103"];
            obj.D_Coche104 = dataRow["D_Coche104"] == DBNull.Value ? null : (short?)dataRow["D_Coche104"];
            obj.D_Coche105 = dataRow["D_Coche105"] == DBNull.Value ? null : (short?)dataRow["D_Coche105"];
            obj.D_Coche106 = dataRow["D_Coche106"] == DBNull.Value ? null : (short?)dataRow["D_Coche106"];
            obj.D_Coche107 = dataRow["D_Coche107"] == DBNull.Value ? null : (short?)dataRow["D_Coche107"];
            obj.D_Coche108 = dataRow["D_Coche108"] == DBNull.Value ? null : (short?)dataRow["D_Coche108"];
            obj.D_Coche109 = dataRow["D_Coche109"] == DBNull.Value ? null : (short?)dataRow["D_Coche109"];
            obj.D_Coche110 = dataRow["D_Coche110"] == DBNull.Value ? null : (short?)dataRow["D_Coche110"];
            obj.D_Coche111 = dataRow["D_Coche111"] == DBNull.Value ? null : (short?)dataRow["D_Coche111"];
            obj.D_Coche112 = dataRow["D_Coche112"] == DBNull.Value ? null : (short?)dataRow["D_Coche112"];
            obj.D_Coche113 = dataRow["D_Coche113"] == DBNull.Value ? null : (short?)dataRow["D_Coche113"];
            obj.D_Coche114 = dataRow["D_Coche114"] == DBNull.Value ? null : (short?)dataRow["D_Coche114"];
            obj.D_Coche115 = dataRow["D_Coche115"] == DBNull.Value ? null : (short?)dataRow["D_Coche115"];
            // When the row comes from a DataTable whose column is typed Int16, each non-null cell
            // already holds a boxed short, which is exactly what these (short?) casts accept.
            obj.D_Coche116 = dataRow["D_Coche116"] == DBNull.Value ? null : (short?)dataRow["D_Coche116"];
            obj.D_Coche117 = dataRow["D_Coche117"] == DBNull.Value ? null : (short?)dataRow["D_Coche117"];
            obj.D_Coche118 = dataRow["D_Coche118"] == DBNull.Value ? null : (short?)dataRow["D_Coche118"];
            obj.D_Coche119 = dataRow["D_Coche119"] == DBNull.Value ? null : (short?)dataRow["D_Coche119"];
            obj.D_Coche120 = dataRow["D_Coche120"] == DBNull.Value ? null : (short?)dataRow["D_Coche120"];
            obj.D_Coche121 = dataRow["D_Coche121"] == DBNull.Value ? null : (short?)dataRow["D_Coche121"];
            obj.D_Coche122 = dataRow["D_Coche122"] == DBNull.Value ? null : (short?)dataRow["D_Coche122"];
            obj.D_Coche123 = dataRow["D_Coche123"] == DBNull.Value ? null : (short?)dataRow["D_Coche123"];
            obj.D_Coche124 = dataRow["D_Coche124"] == DBNull.Value ? null : (short?)dataRow["D_Coche124"];
            obj.D_Coche125 = dataRow["D_Coche125"] == DBNull.Value ? null : (short?)dataRow["D_Coche125"];
            obj.D_Coche126 = dataRow["D_Coche126"] == DBNull.Value ? null : (short?)dataRow["D_Coche126"];
            obj.D_Coche127 = dataRow["D_Coche127"] == DBNull.Value ? null : (short?)dataRow["D_Coche127"];
            obj.D_Coche128 = dataRow["D_Coche128"] == DBNull.Value ? null : (short?)dataRow["D_Coche128"];
            obj.D_Coche129 = dataRow["D_Coche129"] == DBNull.Value ? null : (short?)dataRow["D_Coche129"];
            obj.D_Coche130 = dataRow["D_Coche130"] == DBNull.Value ? null : (short?)dataRow["D_Coche130"];
            obj.D_Coche131 = dataRow["D_Coche131"] == DBNull.Value ? null : (short?)dataRow["D_Coche131"];
            obj.D_Coche132 = dataRow["D_Coche132"] == DBNull.Value ? null : (short?)dataRow["D_Coche132"];
            // After the 132 D_Coche columns come D_Saisie, D_Confirme and D_Defaut, all short
            // columns handled the same way as D_Valide: DBNull becomes null and anything else must
            // be a boxed short.
            obj.D_Saisie = dataRow["D_Saisie"] == DBNull.Value ? null : (short?)dataRow["D_Saisie"];
            obj.D_Confirme = dataRow["D_Confirme"] == DBNull.Value ? null : (short?)dataRow["D_Confirme"];
            obj.D_Defaut = dataRow["D_Defaut"] == DBNull.Value ? null : (short?)dataRow["D_Defaut"];
            // D_Nombre01 to D_Nombre03 are also read as short?, so they can only hold values from
            // -32768 to 32767; a cell from a wider integer column would not be narrowed but would
            // fail the cast with InvalidCastException.
            obj.D_Nombre01 = dataRow["D_Nombre01"] == DBNull.Value ? null : (short?)dataRow["D_Nombre01"];
            obj.D_Nombre02 = dataRow["D_Nombre02"] == DBNull.Value ? null : (short?)dataRow["D_Nombre02"];
            obj.D_Nombre03 = dataRow["D_Nombre03"] == DBNull.Value ? null : (short?)dataRow["D_Nombre03"];
            // The three D_Libelle columns are the only text columns in this mapping. The (string)
            // cast is a reference cast, so a cell holding anything other than a string throws
            // InvalidCastException, and only DBNull is turned into null.
            obj.D_LibelleSaisie = dataRow["D_LibelleSaisie"] == DBNull.Value ? null : (string)dataRow["D_LibelleSaisie"];
            obj.D_LibelleConfirme = dataRow["D_LibelleConfirme"] == DBNull.Value ? null : (string)dataRow["D_LibelleConfirme"];
            obj.D_LibelleValide = dataRow["D_LibelleValide"] == DBNull.Value ? null : (string)dataRow["D_LibelleValide"];
            // cbIndice sits among the D_ columns and follows the same short? pattern; its name is
            // used exactly as it stands both here and in the matching case of GetSqlParameter, so
            // the two must stay spelled alike.
            obj.cbIndice = dataRow["cbIndice"] == DBNull.Value ? null : (short?)dataRow["cbIndice"];
            // D_Perdu and D_Archive are the last two columns read and follow the same pattern;
            // together with the columns above they make up the full set of 145 that the switch in
            // GetSqlParameter also covers.
            obj.D_Perdu = dataRow["D_Perdu"] == DBNull.Value ? null : (short?)dataRow["D_Perdu"];
            obj.D_Archive = dataRow["D_Archive"] == DBNull.Value ? null : (short?)dataRow["D_Archive"];
            // Reached only after all 145 assignments succeed. If any lookup or cast throws, the
            // method leaves before this line and the partly filled object, still flagged as
            // initializing, is never returned to the caller.
            obj.IsInitializing = false;
            // The returned object has every mapped property set from the row, so a property is
            // null only when the matching cell was NULL in the data.
            return obj;
        }

        /// <summary>
        /// Builds a SqlParameter for one named field of item, picking the SQL type and converting
        /// the property value, and returns null for any name not handled by the switch instead of
        /// throwing. Each call covers a single field, so a parameter for every column of an object
        /// takes one call per column name with the same item. The item is only read, never changed.
        /// For a known field name item must not be null, because the matching case reads its
        /// property; an unknown name returns null without touching item.
        /// </summary>
        protected override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, P_ORGAACH item)
        {
            // The parameter is created before the field name is checked, so for an unknown name it
            // is built, named and then dropped when the default branch returns null.
            var sqlParam = new System.Data.SqlClient.SqlParameter();
            // The name is an at sign followed by the field name after it passes through
            // TextHelper.RemoveDiacritics, so any SQL text that uses this parameter has to refer
            // to it by that same transformed name. The switch below still matches on the
            // untransformed fieldName, so the transformation affects only the parameter's name and
            // never which case is chosen.
            sqlParam.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // A C# switch on a string compares with ordinal, case-sensitive equality, so
            // "D_Coche01" matches while "d_coche01" or "D_Coche1" fall through to the default
            // branch. A null fieldName matches no case either. Each case sets SqlDbType first and
            // Value second, then breaks to the shared return at the end of the method.
            switch (fieldName)
            {
                case "D_Valide":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    // Nullable shorts are sent as SqlDbType.SmallInt, whose range of -32768 to
                    // 32767 matches short exactly, so no value can overflow the parameter. Boxing
                    // a short? that has a value gives a boxed short, so Value holds a plain short.
                    // When HasValue is false, Value becomes DBNull.Value, which SqlClient sends as
                    // SQL NULL; a plain C# null in Value would instead count as no value supplied.
                    // Example: D_Valide = 3 gives SmallInt with Value 3, and D_Valide = null gives
                    // SmallInt with DBNull.Value.
                    sqlParam.Value = item.D_Valide.HasValue ? (object)item.D_Valide : DBNull.Value;
                    break;
                // The D_Coche cases run from 01 to 132 and differ only in the label matched and
                // the property read. The label and the property in each case have to name the same
                // column, because the code does not compare them, and a pairing of different
                // numbers would put one property's value under another column's parameter name.
                case "D_Coche01":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche01.HasValue ? (object)item.D_Coche01 : DBNull.Value;
                    break;
                case "D_Coche02":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche02.HasValue ? (object)item.D_Coche02 : DBNull.Value;
                    break;
                case "D_Coche03":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche03.HasValue ? (object)item.D_Coche03 : DBNull.Value;
                    break;
                case "D_Coche04":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche04.HasValue ? (object)item.D_Coche04 : DBNull.Value;
                    break;
                case "D_Coche05":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche05.HasValue ? (object)item.D_Coche05 : DBNull.Value;
                    break;
                case "D_Coche06":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche06.HasValue ? (object)item.D_Coche06 : DBNull.Value;
                    break;
                case "D_Coche07":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche07.HasValue ? (object)item.D_Coche07 : DBNull.Value;
                    break;
                case "D_Coche08":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche08.HasValue ? (object)item.D_Coche08 : DBNull.Value;
                    break;
                case "D_Coche09":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche09.HasValue ? (object)item.D_Coche09 : DBNull.Value;
                    break;
                case "D_Coche10":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche10.HasValue ? (object)item.D_Coche10 : DBNull.Value;
                    break;
                case "D_Coche11":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche11.HasValue ? (object)item.D_Coche11 : DBNull.Value;
                    break;
                case "D_Coche12":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche12.HasValue ? (object)item.D_Coche12 : DBNull.Value;
                    break;
                case "D_Coche13":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche13.HasValue ? (object)item.D_Coche13 : DBNull.Value;
                    break;
                case "D_Coche14":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche14.HasValue ? (object)item.D_Coche14 : DBNull.Value;
                    break;
                case "D_Coche15":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche15.HasValue ? (object)item.D_Coche15 : DBNull.Value;
                    break;
                case "D_Coche16":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche16.HasValue ? (object)item.D_Coche16 : DBNull.Value;
                    break;
                case "D_Coche17":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    // Direction is left unset in every case, so each parameter keeps
                    // SqlParameter's default of Input.
                    sqlParam.Value = item.D_Coche17.HasValue ? (object)item.D_Coche17 : DBNull.Value;
                    break;
                case "D_Coche18":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche18.HasValue ? (object)item.D_Coche18 : DBNull.Value;
                    break;
                case "D_Coche19":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche19.HasValue ? (object)item.D_Coche19 : DBNull.Value;
                    break;
                case "D_Coche20":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche20.HasValue ? (object)item.D_Coche20 : DBNull.Value;
                    break;
                case "D_Coche21":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche21.HasValue ? (object)item.D_Coche21 : DBNull.Value;
                    break;
                case "D_Coche22":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche22.HasValue ? (object)item.D_Coche22 : DBNull.Value;
                    break;
                case "D_Coche23":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche23.HasValue ? (object)item.D_Coche23 : DBNull.Value;
                    break;
                case "D_Coche24":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche24.HasValue ? (object)item.D_Coche24 : DBNull.Value;
                    break;
                case "D_Coche25":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche25.HasValue ? (object)item.D_Coche25 : DBNull.Value;
                    break;
                case "D_Coche26":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche26.HasValue ? (object)item.D_Coche26 : DBNull.Value;
                    break;
                case "D_Coche27":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche27.HasValue ? (object)item.D_Coche27 : DBNull.Value;
                    break;
                case "D_Coche28":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche28.HasValue ? (object)item.D_Coche28 : DBNull.Value;
                    break;
                case "D_Coche29":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche29.HasValue ? (object)item.D_Coche29 : DBNull.Value;
                    break;
                case "D_Coche30":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche30.HasValue ? (object)item.D_Coche30 : DBNull.Value;
                    break;
                case "D_Coche31":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche31.HasValue ? (object)item.D_Coche31 : DBNull.Value;
                    break;
                case "D_Coche32":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche32.HasValue ? (object)item.D_Coche32 : DBNull.Value;
                    break;
                case "D_Coche33":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche33.HasValue ? (object)item.D_Coche33 : DBNull.Value;
                    break;
                case "D_Coche34":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche34.HasValue ? (object)item.D_Coche34 : DBNull.Value;
                    break;
                case "D_Coche35":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche35.HasValue ? (object)item.D_Coche35 : DBNull.Value;
                    break;
                case "D_Coche36":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche36.HasValue ? (object)item.D_Coche36 : DBNull.Value;
                    break;
                case "D_Coche37":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche37.HasValue ? (object)item.D_Coche37 : DBNull.Value;
                    break;
                case "D_Coche38":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche38.HasValue ? (object)item.D_Coche38 : DBNull.Value;
                    break;
                case "D_Coche39":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche39.HasValue ? (object)item.D_Coche39 : DBNull.Value;
                    break;
                case "D_Coche40":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche40.HasValue ? (object)item.D_Coche40 : DBNull.Value;
                    break;
                case "D_Coche41":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche41.HasValue ? (object)item.D_Coche41 : DBNull.Value;
                    break;
                case "D_Coche42":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche42.HasValue ? (object)item.D_Coche42 : DBNull.Value;
                    break;
                case "D_Coche43":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche43.HasValue ? (object)item.D_Coche43 : DBNull.Value;
                    break;
                case "D_Coche44":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche44.HasValue ? (object)item.D_Coche44 : DBNull.Value;
                    break;
                case "D_Coche45":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche45.HasValue ? (object)item.D_Coche45 : DBNull.Value;
                    break;
                case "D_Coche46":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche46.HasValue ? (object)item.D_Coche46 : DBNull.Value;
                    break;
                case "D_Coche47":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche47.HasValue ? (object)item.D_Coche47 : DBNull.Value;
                    break;
                case "D_Coche48":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche48.HasValue ? (object)item.D_Coche48 : DBNull.Value;
                    break;
                case "D_Coche49":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche49.HasValue ? (object)item.D_Coche49 : DBNull.Value;
                    break;
                case "D_Coche50":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche50.HasValue ? (object)item.D_Coche50 : DBNull.Value;
                    break;
                case "D_Coche51":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche51.HasValue ? (object)item.D_Coche51 : DBNull.Value;
                    break;
                case "D_Coche52":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche52.HasValue ? (object)item.D_Coche52 : DBNull.Value;
                    break;
                case "D_Coche53":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche53.HasValue ? (object)item.D_Coche53 : DBNull.Value;
                    break;
                case "D_Coche54":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche54.HasValue ? (object)item.D_Coche54 : DBNull.Value;
                    break;
                // SqlDbType is set explicitly in every case, so the type sent to the server comes
                // from the case rather than from inference on the value. This matters most when
                // the value is null, since DBNull.Value carries no type of its own to infer from.
                case "D_Coche55":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche55.HasValue ? (object)item.D_Coche55 : DBNull.Value;
                    break;
                case "D_Coche56":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche56.HasValue ? (object)item.D_Coche56 : DBNull.Value;
                    break;
                case "D_Coche57":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche57.HasValue ? (object)item.D_Coche57 : DBNull.Value;
                    break;
                case "D_Coche58":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche58.HasValue ? (object)item.D_Coche58 : DBNull.Value;
                    break;
                case "D_Coche59":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche59.HasValue ? (object)item.D_Coche59 : DBNull.Value;
                    break;
                case "D_Coche60":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche60.HasValue ? (object)item.D_Coche60 : DBNull.Value;
                    break;
                case "D_Coche61":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche61.HasValue ? (object)item.D_Coche61 : DBNull.Value;
                    break;
                case "D_Coche62":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche62.HasValue ? (object)item.D_Coche62 : DBNull.Value;
                    break;
                case "D_Coche63":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche63.HasValue ? (object)item.D_Coche63 : DBNull.Value;
                    break;
                case "D_Coche64":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche64.HasValue ? (object)item.D_Coche64 : DBNull.Value;
                    break;
                case "D_Coche65":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche65.HasValue ? (object)item.D_Coche65 : DBNull.Value;
                    break;
                case "D_Coche66":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche66.HasValue ? (object)item.D_Coche66 : DBNull.Value;
                    break;
                case "D_Coche67":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche67.HasValue ? (object)item.D_Coche67 : DBNull.Value;
                    break;
                case "D_Coche68":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche68.HasValue ? (object)item.D_Coche68 : DBNull.Value;
                    break;
                case "D_Coche69":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche69.HasValue ? (object)item.D_Coche69 : DBNull.Value;
                    break;
                case "D_Coche70":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche70.HasValue ? (object)item.D_Coche70 : DBNull.Value;
                    break;
                case "D_Coche71":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche71.HasValue ? (object)item.D_Coche71 : DBNull.Value;
                    break;
                case "D_Coche72":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche72.HasValue ? (object)item.D_Coche72 : DBNull.Value;
                    break;
                case "D_Coche73":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche73.HasValue ? (object)item.D_Coche73 : DBNull.Value;
                    break;
                case "D_Coche74":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche74.HasValue ? (object)item.D_Coche74 : DBNull.Value;
                    break;
                case "D_Coche75":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche75.HasValue ? (object)item.D_Coche75 : DBNull.Value;
                    break;
                case "D_Coche76":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche76.HasValue ? (object)item.D_Coche76 : DBNull.Value;
                    break;
                case "D_Coche77":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche77.HasValue ? (object)item.D_Coche77 : DBNull.Value;
                    break;
                case "D_Coche78":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche78.HasValue ? (object)item.D_Coche78 : DBNull.Value;
                    break;
                case "D_Coche79":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche79.HasValue ? (object)item.D_Coche79 : DBNull.Value;
                    break;
                // The value is taken from item at the moment this method runs. Because Value holds
                // a boxed copy of the short, changing the property afterwards does not change a
                // parameter that has already been built.
                case "D_Coche80":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche80.HasValue ? (object)item.D_Coche80 : DBNull.Value;
                    break;
                case "D_Coche81":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche81.HasValue ? (object)item.D_Coche81 : DBNull.Value;
                    break;
                case "D_Coche82":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche82.HasValue ? (object)item.D_Coche82 : DBNull.Value;
                    break;
                case "D_Coche83":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche83.HasValue ? (object)item.D_Coche83 : DBNull.Value;
                    break;
                case "D_Coche84":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche84.HasValue ? (object)item.D_Coche84 : DBNull.Value;
                    break;
                case "D_Coche85":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche85.HasValue ? (object)item.D_Coche85 : DBNull.Value;
                    break;
                case "D_Coche86":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche86.HasValue ? (object)item.D_Coche86 : DBNull.Value;
                    break;
                case "D_Coche87":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche87.HasValue ? (object)item.D_Coche87 : DBNull.Value;
                    break;
                case "D_Coche88":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche88.HasValue ? (object)item.D_Coche88 : DBNull.Value;
                    break;
                case "D_Coche89":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche89.HasValue ? (object)item.D_Coche89 : DBNull.Value;
                    break;
                case "D_Coche90":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche90.HasValue ? (object)item.D_Coche90 : DBNull.Value;
                    break;
                case "D_Coche91":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche91.HasValue ? (object)item.D_Coche91 : DBNull.Value;
                    break;
                case "D_Coche92":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche92.HasValue ? (object)item.D_Coche92 : DBNull.Value;
                    break;
                case "D_Coche93":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche93.HasValue ? (object)item.D_Coche93 : DBNull.Value;
                    break;
                case "D_Coche94":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche94.HasValue ? (object)item.D_Coche94 : DBNull.Value;
                    break;
                case "D_Coche95":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche95.HasValue ? (object)item.D_Coche95 : DBNull.Value;
                    break;
                case "D_Coche96":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche96.HasValue ? (object)item.D_Coche96 : DBNull.Value;
                    break;
                case "D_Coche97":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche97.HasValue ? (object)item.D_Coche97 : DBNull.Value;
                    break;
                case "D_Coche98":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche98.HasValue ? (object)item.D_Coche98 : DBNull.Value;
                    break;
                // D_Coche100 appears before D_Coche99; case labels in a string switch are distinct
                // constants, and the order they appear in does not change which one matches, so
                // this ordering has no effect on the result.
                case "D_Coche100":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche100.HasValue ? (object)item.D_Coche100 : DBNull.Value;
                    break;
                case "D_Coche99":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche99.HasValue ? (object)item.D_Coche99 : DBNull.Value;
                    break;
                case "D_Coche101":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche101.HasValue ? (object)item.D_Coche101 : DBNull.Value;
                    break;
                case "D_Coche102":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche102.HasValue ? (object)item.D_Coche102 : DBNull.Value;
                    break;
                case "D_Coche103":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche103.HasValue ? (object)item.D_Coche103 : DBNull.Value;
                    break;
                case "D_Coche104":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche104.HasValue ? (object)item.D_Coche104 : DBNull.Value;
                    break;
                case "D_Coche105":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche105.HasValue ? (object)item.D_Coche105 : DBNull.Value;
                    break;
                case "D_Coche106":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche106.HasValue ? (object)item.D_Coche106 : DBNull.Value;
                    break;
                case "D_Coche107":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche107.HasValue ? (object)item.D_Coche107 : DBNull.Value;
                    break;
                case "D_Coche108":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche108.HasValue ? (object)item.D_Coche108 : DBNull.Value;
                    break;
                case "D_Coche109":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche109.HasValue ? (object)item.D_Coche109 : DBNull.Value;
                    break;
                case "D_Coche110":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche110.HasValue ? (object)item.D_Coche110 : DBNull.Value;
                    break;
                case "D_Coche111":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche111.HasValue ? (object)item.D_Coche111 : DBNull.Value;
                    break;
                case "D_Coche112":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche112.HasValue ? (object)item.D_Coche112 : DBNull.Value;
                    break;
                case "D_Coche113":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche113.HasValue ? (object)item.D_Coche113 : DBNull.Value;
                    break;
                case "D_Coche114":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche114.HasValue ? (object)item.D_Coche114 : DBNull.Value;
                    break;
                case "D_Coche115":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche115.HasValue ? (object)item.D_Coche115 : DBNull.Value;
                    break;
                case "D_Coche116":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche116.HasValue ? (object)item.D_Coche116 : DBNull.Value;
                    break;
                case "D_Coche117":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    // Any D_Coche value, including 0 or a negative number, is sent unchanged; the
                    // method applies no range or meaning checks to these shorts beyond the null
                    // test.
                    sqlParam.Value = item.D_Coche117.HasValue ? (object)item.D_Coche117 : DBNull.Value;
                    break;
                case "D_Coche118":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche118.HasValue ? (object)item.D_Coche118 : DBNull.Value;
                    break;
                case "D_Coche119":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche119.HasValue ? (object)item.D_Coche119 : DBNull.Value;
                    break;
                case "D_Coche120":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche120.HasValue ? (object)item.D_Coche120 : DBNull.Value;
                    break;
                case "D_Coche121":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche121.HasValue ? (object)item.D_Coche121 : DBNull.Value;
                    break;
                case "D_Coche122":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche122.HasValue ? (object)item.D_Coche122 : DBNull.Value;
                    break;
                case "D_Coche123":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche123.HasValue ? (object)item.D_Coche123 : DBNull.Value;
                    break;
                case "D_Coche124":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche124.HasValue ? (object)item.D_Coche124 : DBNull.Value;
                    break;
                case "D_Coche125":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche125.HasValue ? (object)item.D_Coche125 : DBNull.Value;
                    break;
                case "D_Coche126":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche126.HasValue ? (object)item.D_Coche126 : DBNull.Value;
                    break;
                case "D_Coche127":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche127.HasValue ? (object)item.D_Coche127 : DBNull.Value;
                    break;
                case "D_Coche128":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche128.HasValue ? (object)item.D_Coche128 : DBNull.Value;
                    break;
                case "D_Coche129":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche129.HasValue ? (object)item.D_Coche129 : DBNull.Value;
                    break;
                case "D_Coche130":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche130.HasValue ? (object)item.D_Coche130 : DBNull.Value;
                    break;
                case "D_Coche131":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche131.HasValue ? (object)item.D_Coche131 : DBNull.Value;
                    break;
                // D_Coche132 is the last of the numbered cases and matches the last D_Coche column
                // that GetObjectFromDataRow reads.
                case "D_Coche132":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Coche132.HasValue ? (object)item.D_Coche132 : DBNull.Value;
                    break;
                // D_Saisie, D_Confirme and D_Defaut follow the same SmallInt pattern as the
                // D_Coche fields, in the same order as the reader handles them.
                case "D_Saisie":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Saisie.HasValue ? (object)item.D_Saisie : DBNull.Value;
                    break;
                case "D_Confirme":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Confirme.HasValue ? (object)item.D_Confirme : DBNull.Value;
                    break;
                case "D_Defaut":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Defaut.HasValue ? (object)item.D_Defaut : DBNull.Value;
                    break;
                // Example for the D_Nombre fields: with D_Nombre02 = 7 and fieldName "D_Nombre02",
                // this case gives a SmallInt parameter holding 7; with D_Nombre02 = null it gives
                // the same type holding DBNull.Value.
                case "D_Nombre01":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Nombre01.HasValue ? (object)item.D_Nombre01 : DBNull.Value;
                    break;
                case "D_Nombre02":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Nombre02.HasValue ? (object)item.D_Nombre02 : DBNull.Value;
                    break;
                case "D_Nombre03":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Nombre03.HasValue ? (object)item.D_Nombre03 : DBNull.Value;
                    break;
                // The three D_Libelle fields are the only ones sent as VarChar. Size is not set in
                // any case, so for these text parameters SqlClient derives the length from the
                // string value itself.
                case "D_LibelleSaisie":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    // Strings use an is null test instead of HasValue, because string is a
                    // reference type with no HasValue; a null property becomes DBNull.Value and
                    // any other string is passed as it is.
                    sqlParam.Value = item.D_LibelleSaisie is null ? DBNull.Value : (object)item.D_LibelleSaisie;
                    break;
                case "D_LibelleConfirme":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    sqlParam.Value = item.D_LibelleConfirme is null ? DBNull.Value : (object)item.D_LibelleConfirme;
                    break;
                case "D_LibelleValide":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    sqlParam.Value = item.D_LibelleValide is null ? DBNull.Value : (object)item.D_LibelleValide;
                    break;
                // cbIndice has its own case with the same SmallInt pattern as the D_ fields,
                // matching its name exactly as the reader uses it.
                case "cbIndice":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.cbIndice.HasValue ? (object)item.cbIndice : DBNull.Value;
                    break;
                // D_Perdu follows the same SmallInt pattern as the fields above and pairs with the
                // D_Perdu column that the reader fills.
                case "D_Perdu":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Perdu.HasValue ? (object)item.D_Perdu : DBNull.Value;
                    break;
                // D_Archive is the last named case; with it, the 145 case labels name exactly the
                // 145 columns that GetObjectFromDataRow reads.
                case "D_Archive":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.D_Archive.HasValue ? (object)item.D_Archive : DBNull.Value;
                    break;
                // Any name not listed above lands here, including wrong case, extra spaces, a
                // numbered D_Coche outside 01 to 132, or null.
                default:
                    // Returning here skips the shared return, so the parameter built and named
                    // above is dropped. Callers have to test for null, which is the only signal
                    // this method gives that a field name is unknown.
                    return null;
            }
            // Reached only through a break from a matched case, so the parameter returned here
            // always has its name, its SqlDbType and its Value set.
            return sqlParam;
        }
    }
}
