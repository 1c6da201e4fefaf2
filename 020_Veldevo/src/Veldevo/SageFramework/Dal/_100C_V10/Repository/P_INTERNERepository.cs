/*
 * Converts between rows of the P_INTERNE table and P_INTERNE objects, through overrides that the
 * generic SageRepositoryV1 base declares, with the ISageContext passed straight to that base.
 * Reading goes through GetObjectFromDataRow, which takes one DataRow holding all 144 columns,
 * turns each DBNull into null and copies every other value into a nullable property, with the
 * IsInitializing flag raised around the assignments. Writing goes the other way one column at a
 * time: GetSqlParameter takes a column name and an item, and returns a typed SqlParameter holding
 * that property's value or DBNull.Value, or null for a name it does not know. The two mapping
 * methods list the same columns in the same order with matching types: VarChar for the four text
 * columns, Int for DE_No and SmallInt for all the others. GetTableName supplies the fixed table
 * name, and no method keeps state between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V10.Repository
{
    /// <summary>
    /// (T)Dossier (F)P_INTERNE
    /// </summary>
    internal class P_INTERNERepository : SageRepositoryV1<P_INTERNE>
    {
        /// <summary>
        /// The context is handed unchanged to the SageRepositoryV1 base. This class declares no
        /// fields of its own, so each of its methods works only from its arguments, and
        /// GetTableName from nothing at all.
        /// </summary>
        public P_INTERNERepository(ISageContext context)
            : base(context) { }

        /// <summary>
        /// Returns a fixed literal instead of deriving the name from the DTO type, so renaming the
        /// class or the P_INTERNE type leaves the table name as it is. The string has to name the
        /// table exactly as the database resolves it.
        /// </summary>
        public override string GetTableName()
        {
            return "P_INTERNE";
        }

        /// <summary>
        ///Objet P_INTERNE
        /// </summary>
        public override P_INTERNE GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is raised before any property is assigned and lowered only after the last
            // one, so all 144 assignments below run while it is true, and the object handed back
            // always has it false. If a lookup or cast throws partway through, the method exits
            // with the flag still true, but that half-filled item is then never returned to the
            // caller.
            var item = new P_INTERNE
                           {
                               IsInitializing = true
                           };
            // Text columns use ToString rather than a cast, so they accept any non-null column
            // type: a varchar value comes back unchanged, and a column of another type would come
            // back as its string form. A DBNull cell gives null, not an empty string. Indexing a
            // DataRow by a name its table lacks throws ArgumentException, so the row must carry
            // every column named in this method, and a null dataRow throws at this first lookup.
            item.D_Intitule = (dataRow["D_Intitule"] != DBNull.Value ? dataRow["D_Intitule"].ToString() : null);
            // Numeric columns are read by unboxing, and in C# that needs the boxed value to be
            // exactly an Int16 for a short? target. A cell held as an Int32 or a byte throws
            // InvalidCastException instead of being converted, so the DataTable column types have
            // to match. Example: a boxed (short)3 gives D_MvtStock = 3, and DBNull gives null.
            item.D_MvtStock = (dataRow["D_MvtStock"] != DBNull.Value ? (short?)dataRow["D_MvtStock"] : null);
            // Each line indexes the row twice by the same name, once for the DBNull test and once
            // for the value. No assignment reads another property of item, so the lines could be
            // reordered without changing the result.
            item.D_Valide = (dataRow["D_Valide"] != DBNull.Value ? (short?)dataRow["D_Valide"] : null);
            // D_Coche01 through D_Coche132 follow one after another, each a nullable short read
            // from the column of the identical name. Because the property is short? and not short,
            // a NULL in the database stays distinct from a stored 0 once loaded.
            item.D_Coche01 = (dataRow["D_Coche01"] != DBNull.Value ? (short?)dataRow["D_Coche01"] : null);
            item.D_Coche02 = (dataRow["D_Coche02"] != DBNull.Value ? (short?)dataRow["D_Coche02"] : null);
            item.D_Coche03 = (dataRow["D_Coche03"] != DBNull.Value ? (short?)dataRow["D_Coche03"] : null);
            item.D_Coche04 = (dataRow["D_Coche04"] != DBNull.Value ? (short?)dataRow["D_Coche04"] : null);
            item.D_Coche05 = (dataRow["D_Coche05"] != DBNull.Value ? (short?)dataRow["D_Coche05"] : null);
            item.D_Coche06 = (dataRow["D_Coche06"] != DBNull.Value ? (short?)dataRow["D_Coche06"] : null);
            item.D_Coche07 = (dataRow["D_Coche07"] != DBNull.Value ? (short?)dataRow["D_Coche07"] : null);
            item.D_Coche08 = (dataRow["D_Coche08"] != DBNull.Value ? (short?)dataRow["D_Coche08"] : null);
            item.D_Coche09 = (dataRow["D_Coche09"] != DBNull.Value ? (short?)dataRow["D_Coche09"] : null);
            item.D_Coche10 = (dataRow["D_Coche10"] != DBNull.Value ? (short?)dataRow["D_Coche10"] : null);
            item.D_Coche11 = (dataRow["D_Coche11"] != DBNull.Value ? (short?)dataRow["D_Coche11"] : null);
            item.D_Coche12 = (dataRow["D_Coche12"] != DBNull.Value ? (short?)dataRow["D_Coche12"] : null);
            item.D_Coche13 = (dataRow["D_Coche13"] != DBNull.Value ? (short?)dataRow["D_Coche13"] : null);
            item.D_Coche14 = (dataRow["D_Coche14"] != DBNull.Value ? (short?)dataRow["D_Coche14"] : null);
            item.D_Coche15 = (dataRow["D_Coche15"] != DBNull.Value ? (short?)dataRow["D_Coche15"] : null);
            item.D_Coche16 = (dataRow["D_Coche16"] != DBNull.Value ? (short?)dataRow["D_Coche16"] : null);
            item.D_Coche17 = (dataRow["D_Coche17"] != DBNull.Value ? (short?)dataRow["D_Coche17"] : null);
            item.D_Coche18 = (dataRow["D_Coche18"] != DBNull.Value ? (short?)dataRow["D_Coche18"] : null);
            item.D_Coche19 = (dataRow["D_Coche19"] != DBNull.Value ? (short?)dataRow["D_Coche19"] : null);
            item.D_Coche20 = (dataRow["D_Coche20"] != DBNull.Value ? (short?)dataRow["D_Coche20"] : null);
            item.D_Coche21 = (dataRow["D_Coche21"] != DBNull.Value ? (short?)dataRow["D_Coche21"] : null);
            item.D_Coche22 = (dataRow["D_Coche22"] != DBNull.Value ? (short?)dataRow["D_Coche22"] : null);
            item.D_Coche23 = (dataRow["D_Coche23"] != DBNull.Value ? (short?)dataRow["D_Coche23"] : null);
            item.D_Coche24 = (dataRow["D_Coche24"] != DBNull.Value ? (short?)dataRow["D_Coche24"] : null);
            // Adding a checkbox column means adding a line here and a matching case in
            // GetSqlParameter. With only the line here, rows would load the value but
            // GetSqlParameter would return null for that name. With only the case there, the
            // property would never be filled from a row.
            item.D_Coche25 = (dataRow["D_Coche25"] != DBNull.Value ? (short?)dataRow["D_Coche25"] : null);
            item.D_Coche26 = (dataRow["D_Coche26"] != DBNull.Value ? (short?)dataRow["D_Coche26"] : null);
            item.D_Coche27 = (dataRow["D_Coche27"] != DBNull.Value ? (short?)dataRow["D_Coche27"] : null);
            item.D_Coche28 = (dataRow["D_Coche28"] != DBNull.Value ? (short?)dataRow["D_Coche28"] : null);
            item.D_Coche29 = (dataRow["D_Coche29"] != DBNull.Value ? (short?)dataRow["D_Coche29"] : null);
            item.D_Coche30 = (dataRow["D_Coche30"] != DBNull.Value ? (short?)dataRow["D_Coche30"] : null);
            item.D_Coche31 = (dataRow["D_Coche31"] != DBNull.Value ? (short?)dataRow["D_Coche31"] : null);
            item.D_Coche32 = (dataRow["D_Coche32"] != DBNull.Value ? (short?)dataRow["D_Coche32"] : null);
            item.D_Coche33 = (dataRow["D_Coche33"] != DBNull.Value ? (short?)dataRow["D_Coche33"] : null);
            item.D_Coche34 = (dataRow["D_Coche34"] != DBNull.Value ? (short?)dataRow["D_Coche34"] : null);
            item.D_Coche35 = (dataRow["D_Coche35"] != DBNull.Value ? (short?)dataRow["D_Coche35"] : null);
            item.D_Coche36 = (dataRow["D_Coche36"] != DBNull.Value ? (short?)dataRow["D_Coche36"] : null);
            item.D_Coche37 = (dataRow["D_Coche37"] != DBNull.Value ? (short?)dataRow["D_Coche37"] : null);
            item.D_Coche38 = (dataRow["D_Coche38"] != DBNull.Value ? (short?)dataRow["D_Coche38"] : null);
            item.D_Coche39 = (dataRow["D_Coche39"] != DBNull.Value ? (short?)dataRow["D_Coche39"] : null);
            item.D_Coche40 = (dataRow["D_Coche40"] != DBNull.Value ? (short?)dataRow["D_Coche40"] : null);
            item.D_Coche41 = (dataRow["D_Coche41"] != DBNull.Value ? (short?)dataRow["D_Coche41"] : null);
            item.D_Coche42 = (dataRow["D_Coche42"] != DBNull.Value ? (short?)dataRow["D_Coche42"] : null);
            item.D_Coche43 = (dataRow["D_Coche43"] != DBNull.Value ? (short?)dataRow["D_Coche43"] : null);
            item.D_Coche44 = (dataRow["D_Coche44"] != DBNull.Value ? (short?)dataRow["D_Coche44"] : null);
            item.D_Coche45 = (dataRow["D_Coche45"] != DBNull.Value ? (short?)dataRow["D_Coche45"] : null);
            item.D_Coche46 = (dataRow["D_Coche46"] != DBNull.Value ? (short?)dataRow["D_Coche46"] : null);
            item.D_Coche47 = (dataRow["D_Coche47"] != DBNull.Value ? (short?)dataRow["D_Coche47"] : null);
            item.D_Coche48 = (dataRow["D_Coche48"] != DBNull.Value ? (short?)dataRow["D_Coche48"] : null);
            item.D_Coche49 = (dataRow["D_Coche49"] != DBNull.Value ? (short?)dataRow["D_Coche49"] : null);
            item.D_Coche50 = (dataRow["D_Coche50"] != DBNull.Value ? (short?)dataRow["D_Coche50"] : null);
            item.D_Coche51 = (dataRow["D_Coche51"] != DBNull.Value ? (short?)dataRow["D_Coche51"] : null);
            item.D_Coche52 = (dataRow["D_Coche52"] != DBNull.Value ? (short?)dataRow["D_Coche52"] : null);
            item.D_Coche53 = (dataRow["D_Coche53"] != DBNull.Value ? (short?)dataRow["D_Coche53"] : null);
            item.D_Coche54 = (dataRow["D_Coche54"] != DBNull.Value ? (short?)dataRow["D_Coche54"] : null);
            item.D_Coche55 = (dataRow["D_Coche55"] != DBNull.Value ? (short?)dataRow["D_Coche55"] : null);
            item.D_Coche56 = (dataRow["D_Coche56"] != DBNull.Value ? (short?)dataRow["D_Coche56"] : null);
            item.D_Coche57 = (dataRow["D_Coche57"] != DBNull.Value ? (short?)dataRow["D_Coche57"] : null);
            item.D_Coche58 = (dataRow["D_Coche58"] != DBNull.Value ? (short?)dataRow["D_Coche58"] : null);
            item.D_Coche59 = (dataRow["D_Coche59"] != DBNull.Value ? (short?)dataRow["D_Coche59"] : null);
            item.D_Coche60 = (dataRow["D_Coche60"] != DBNull.Value ? (short?)dataRow["D_Coche60"] : null);
            item.D_Coche61 = (dataRow["D_Coche61"] != DBNull.Value ? (short?)dataRow["D_Coche61"] : null);
            item.D_Coche62 = (dataRow["D_Coche62"] != DBNull.Value ? (short?)dataRow["D_Coche62"] : null);
            item.D_Coche63 = (dataRow["D_Coche63"] != DBNull.Value ? (short?)dataRow["D_Coche63"] : null);
            item.D_Coche64 = (dataRow["D_Coche64"] != DBNull.Value ? (short?)dataRow["D_Coche64"] : null);
            // The column name is a plain string, so a misspelt name is caught only at run time, as
            // an ArgumentException from the DataRow, while a misspelt property name fails to
            // compile. Both must be changed together when a column is renamed.
            item.D_Coche65 = (dataRow["D_Coche65"] != DBNull.Value ? (short?)dataRow["D_Coche65"] : null);
            item.D_Coche66 = (dataRow["D_Coche66"] != DBNull.Value ? (short?)dataRow["D_Coche66"] : null);
            item.D_Coche67 = (dataRow["D_Coche67"] != DBNull.Value ? (short?)dataRow["D_Coche67"] : null);
            item.D_Coche68 = (dataRow["D_Coche68"] != DBNull.Value ? (short?)dataRow["D_Coche68"] : null);
            item.D_Coche69 = (dataRow["D_Coche69"] != DBNull.Value ? (short?)dataRow["D_Coche69"] : null);
            item.D_Coche70 = (dataRow["D_Coche70"] != DBNull.Value ? (short?)dataRow["D_Coche70"] : null);
            item.D_Coche71 = (dataRow["D_Coche71"] != DBNull.Value ? (short?)dataRow["D_Coche71"] : null);
            item.D_Coche72 = (dataRow["D_Coche72"] != DBNull.Value ? (short?)dataRow["D_Coche72"] : null);
            item.D_Coche73 = (dataRow["D_Coche73"] != DBNull.Value ? (short?)dataRow["D_Coche73"] : null);
            item.D_Coche74 = (dataRow["D_Coche74"] != DBNull.Value ? (short?)dataRow["D_Coche74"] : null);
            item.D_Coche75 = (dataRow["D_Coche75"] != DBNull.Value ? (short?)dataRow["D_Coche75"] : null);
            item.D_Coche76 = (dataRow["D_Coche76"] != DBNull.Value ? (short?)dataRow["D_Coche76"] : null);
            item.D_Coche77 = (dataRow["D_Coche77"] != DBNull.Value ? (short?)dataRow["D_Coche77"] : null);
            item.D_Coche78 = (dataRow["D_Coche78"] != DBNull.Value ? (short?)dataRow["D_Coche78"] : null);
            item.D_Coche79 = (dataRow["D_Coche79"] != DBNull.Value ? (short?)dataRow["D_Coche79"] : null);
            item.D_Coche80 = (dataRow["D_Coche80"] != DBNull.Value ? (short?)dataRow["D_Coche80"] : null);
            item.D_Coche81 = (dataRow["D_Coche81"] != DBNull.Value ? (short?)dataRow["D_Coche81"] : null);
            item.D_Coche82 = (dataRow["D_Coche82"] != DBNull.Value ? (short?)dataRow["D_Coche82"] : null);
            item.D_Coche83 = (dataRow["D_Coche83"] != DBNull.Value ? (short?)dataRow["D_Coche83"] : null);
            item.D_Coche84 = (dataRow["D_Coche84"] != DBNull.Value ? (short?)dataRow["D_Coche84"] : null);
            item.D_Coche85 = (dataRow["D_Coche85"] != DBNull.Value ? (short?)dataRow["D_Coche85"] : null);
            item.D_Coche86 = (dataRow["D_Coche86"] != DBNull.Value ? (short?)dataRow["D_Coche86"] : null);
            item.D_Coche87 = (dataRow["D_Coche87"] != DBNull.Value ? (short?)dataRow["D_Coche87"] : null);
            item.D_Coche88 = (dataRow["D_Coche88"] != DBNull.Value ? (short?)dataRow["D_Coche88"] : null);
            item.D_Coche89 = (dataRow["D_Coche89"] != DBNull.Value ? (short?)dataRow["D_Coche89"] : null);
            item.D_Coche90 = (dataRow["D_Coche90"] != DBNull.Value ? (short?)dataRow["D_Coche90"] : null);
            item.D_Coche91 = (dataRow["D_Coche91"] != DBNull.Value ? (short?)dataRow["D_Coche91"] : null);
            item.D_Coche92 = (dataRow["D_Coche92"] != DBNull.Value ? (short?)dataRow["D_Coche92"] : null);
            item.D_Coche93 = (dataRow["D_Coche93"] != DBNull.Value ? (short?)dataRow["D_Coche93"] : null);
            item.D_Coche94 = (dataRow["D_Coche94"] != DBNull.Value ? (short?)dataRow["D_Coche94"] : null);
            item.D_Coche95 = (dataRow["D_Coche95"] != DBNull.Value ? (short?)dataRow["D_Coche95"] : null);
            item.D_Coche96 = (dataRow["D_Coche96"] != DBNull.Value ? (short?)dataRow["D_Coche96"] : null);
            item.D_Coche97 = (dataRow["D_Coche97"] != DBNull.Value ? (short?)dataRow["D_Coche97"] : null);
            item.D_Coche98 = (dataRow["D_Coche98"] != DBNull.Value ? (short?)dataRow["D_Coche98"] : null);
            item.D_Coche99 = (dataRow["D_Coche99"] != DBNull.Value ? (short?)dataRow["D_Coche99"] : null);
            // From here the suffix has three digits, and the padding is not uniform: D_Coche01 to
            // D_Coche09 carry a leading zero and D_Coche100 does not. Code that builds these names
            // from a number needs two digits below 10 and no padding above 99. Example: 7 gives
            // D_Coche07, 100 gives D_Coche100.
            item.D_Coche100 = (dataRow["D_Coche100"] != DBNull.Value ? (short?)dataRow["D_Coche100"] : null);
            item.D_Coche101 = (dataRow["D_Coche101"] != DBNull.Value ? (short?)dataRow["D_Coche101"] : null);
            item.D_Coche102 = (dataRow["D_Coche102"] != DBNull.Value ? (short?)dataRow["D_Coche102"] : null);
            item.D_Coche103 = (dataRow["D_Coche103"] != DBNull.Value ? (short?)dataRow["D_Coche103"] : null);
            item.D_Coche104 = (dataRow["D_Coche104"] != DBNull.Value ? (short?)dataRow["D_Coche104"] : null);
            item.D_Coche105 = (dataRow["D_Coche105"] != DBNull.Value ? (short?)dataRow["D_Coche105"] : null);
            item.D_Coche106 = (dataRow["D_Coche106"] != DBNull.Value ? (short?)dataRow["D_Coche106"] : null);
            item.D_Coche107 = (dataRow["D_Coche107"] != DBNull.Value ? (short?)dataRow["D_Coche107"] : null);
            item.D_Coche108 = (dataRow["D_Coche108"] != DBNull.Value ? (short?)dataRow["D_Coche108"] : null);
            item.D_Coche109 = (dataRow["D_Coche109"] != DBNull.Value ? (short?)dataRow["D_Coche109"] : null);
            item.D_Coche110 = (dataRow["D_Coche110"] != DBNull.Value ? (short?)dataRow["D_Coche110"] : null);
            item.D_Coche111 = (dataRow["D_Coche111"] != DBNull.Value ? (short?)dataRow["D_Coche111"] : null);
            item.D_Coche112 = (dataRow["D_Coche112"] != DBNull.Value ? (short?)dataRow["D_Coche112"] : null);
            item.D_Coche113 = (dataRow["D_Coche113"] != DBNull.Value ? (short?)dataRow["D_Coche113"] : null);
            item.D_Coche114 = (dataRow["D_Coche114"] != DBNull.Value ? (short?)dataRow["D_Coche114"] : null);
            item.D_Coche115 = (dataRow["D_Coche115"] != DBNull.Value ? (short?)dataRow["D_Coche115"] : null);
            item.D_Coche116 = (dataRow["D_Coche116"] != DBNull.Value ? (short?)dataRow["D_Coche116"] : null);
            item.D_Coche117 = (dataRow["D_Coche117"] != DBNull.Value ? (short?)dataRow["D_Coche117"] : null);
            item.D_Coche118 = (dataRow["D_Coche118"] != DBNull.Value ? (short?)dataRow["D_Coche118"] : null);
            item.D_Coche119 = (dataRow["D_Coche119"] != DBNull.Value ? (short?)dataRow["D_Coche119"] : null);
            item.D_Coche120 = (dataRow["D_Coche120"] != DBNull.Value ? (short?)dataRow["D_Coche120"] : null);
            item.D_Coche121 = (dataRow["D_Coche121"] != DBNull.Value ? (short?)dataRow["D_Coche121"] : null);
            item.D_Coche122 = (dataRow["D_Coche122"] != DBNull.Value ? (short?)dataRow["D_Coche122"] : null);
            item.D_Coche123 = (dataRow["D_Coche123"] != DBNull.Value ? (short?)dataRow["D_Coche123"] : null);
            item.D_Coche124 = (dataRow["D_Coche124"] != DBNull.Value ? (short?)dataRow["D_Coche124"] : null);
            item.D_Coche125 = (dataRow["D_Coche125"] != DBNull.Value ? (short?)dataRow["D_Coche125"] : null);
            item.D_Coche126 = (dataRow["D_Coche126"] != DBNull.Value ? (short?)dataRow["D_Coche126"] : null);
            item.D_Coche127 = (dataRow["D_Coche127"] != DBNull.Value ? (short?)dataRow["D_Coche127"] : null);
            item.D_Coche128 = (dataRow["D_Coche128"] != DBNull.Value ? (short?)dataRow["D_Coche128"] : null);
            item.D_Coche129 = (dataRow["D_Coche129"] != DBNull.Value ? (short?)dataRow["D_Coche129"] : null);
            item.D_Coche130 = (dataRow["D_Coche130"] != DBNull.Value ? (short?)dataRow["D_Coche130"] : null);
            item.D_Coche131 = (dataRow["D_Coche131"] != DBNull.Value ? (short?)dataRow["D_Coche131"] : null);
            // This is the last of the contiguous run. D_Coche133 is read separately near the end,
            // after cbIndice, so a search for the highest index should not stop here.
            item.D_Coche132 = (dataRow["D_Coche132"] != DBNull.Value ? (short?)dataRow["D_Coche132"] : null);
            // D_Saisie, D_Confirme and D_Defaut use the same smallint unboxing as the checkbox
            // columns, so the same exact-Int16 rule applies to them, and a NULL again gives null
            // rather than 0.
            item.D_Saisie = (dataRow["D_Saisie"] != DBNull.Value ? (short?)dataRow["D_Saisie"] : null);
            item.D_Confirme = (dataRow["D_Confirme"] != DBNull.Value ? (short?)dataRow["D_Confirme"] : null);
            item.D_Defaut = (dataRow["D_Defaut"] != DBNull.Value ? (short?)dataRow["D_Defaut"] : null);
            // DE_No is the only column unboxed as int? (Int32). A smallint or bigint column under
            // this name would throw on the cast. Its range runs from -2,147,483,648 to
            // 2,147,483,647, far wider than the -32,768 to 32,767 of the short columns.
            item.DE_No = (dataRow["DE_No"] != DBNull.Value ? (int?)dataRow["DE_No"] : null);
            // The three label columns follow the D_Intitule rule: DBNull gives null and anything
            // else its ToString text, so an empty string stored in the database stays an empty
            // string and is not turned into null.
            item.D_LibelleSaisie = (dataRow["D_LibelleSaisie"] != DBNull.Value ? dataRow["D_LibelleSaisie"].ToString() : null);
            item.D_LibelleConfirme = (dataRow["D_LibelleConfirme"] != DBNull.Value ? dataRow["D_LibelleConfirme"].ToString() : null);
            item.D_LibelleValide = (dataRow["D_LibelleValide"] != DBNull.Value ? dataRow["D_LibelleValide"].ToString() : null);
            // cbIndice is read like the other smallint columns. Nothing here computes or checks
            // it, so the stored value passes straight through to the object.
            item.cbIndice = (dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : null);
            // D_Coche133 comes after cbIndice instead of next to D_Coche132. Its position in this
            // method has no effect on the result, but the row must still contain this column like
            // every other one, or the lookup throws.
            item.D_Coche133 = (dataRow["D_Coche133"] != DBNull.Value ? (short?)dataRow["D_Coche133"] : null);
            // Lowered only after every column has been assigned, so the flag's true window covers
            // the whole load. Moving this line higher would let the remaining assignments run with
            // the flag already false.
            item.IsInitializing = false;
            // A new P_INTERNE is built on each call, so two calls on the same DataRow give two
            // distinct objects. The DataRow is only read, never changed.
            return item;
        }

        /// <summary>
        ///Paramètre d'insertion/mise à jour de la requête SQL
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_INTERNE item)
        {
            // The parameter name is "@" followed by what TextHelper.RemoveDiacritics returns for
            // fieldName, while the switch below matches the raw fieldName. Matching and naming
            // therefore use different strings, and SQL text built for these parameters has to use
            // the transformed name. The SqlParameter is created before the switch, so a name that
            // matches no case still allocates one, and that object is discarded.
            var sqlParameter = new SqlParameter {ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName))};
            // The switch is an exact, case-sensitive match on fieldName: "D_Intitule" hits a case,
            // while "d_intitule" or "D_Intitule " falls to default. The item must not be null,
            // since every matching case reads one of its properties and would throw
            // NullReferenceException. An unknown name returns before item is touched.
            switch (fieldName)
            {
                case "D_Intitule":
                    // Text columns are sent as VarChar with no Size set, so the length is left to
                    // SqlParameter's own handling of the value it is given.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // The null test comes first so that a missing string becomes DBNull.Value,
                    // which is what ADO.NET sends as SQL NULL; a plain C# null in Value does not
                    // mean NULL to SqlParameter. An empty string is not null and goes out as an
                    // empty VarChar value.
                    sqlParameter.Value = (item.D_Intitule == null ? DBNull.Value : (object)item.D_Intitule);
                    break;
                case "D_MvtStock":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // For nullable shorts the test is HasValue. The (object) cast gives both
                    // branches of the conditional operator a common type, since short? and DBNull
                    // have none, and boxing a short? that has a value boxes the underlying short.
                    // So Value holds an Int16 matching SmallInt. Example: D_MvtStock = 3 gives the
                    // Int16 3, and null gives DBNull.Value.
                    sqlParameter.Value = (item.D_MvtStock.HasValue ? (object)item.D_MvtStock : DBNull.Value);
                    break;
                case "D_Valide":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Valide.HasValue ? (object)item.D_Valide : DBNull.Value);
                    break;
                // From D_Coche01 on, each case takes the same three steps with only the property
                // changing: set SmallInt, copy the value or DBNull.Value, then break. C# does not
                // allow fall-through, so break is what carries control to the final return, and
                // leaving it out will not compile.
                case "D_Coche01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // Example: an item with D_Coche01 = 0 yields a SmallInt parameter whose Value
                    // is the Int16 0, a real zero sent to the server and not NULL. Only an unset
                    // D_Coche01 produces DBNull.Value.
                    sqlParameter.Value = (item.D_Coche01.HasValue ? (object)item.D_Coche01 : DBNull.Value);
                    break;
                case "D_Coche02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche02.HasValue ? (object)item.D_Coche02 : DBNull.Value);
                    break;
                case "D_Coche03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche03.HasValue ? (object)item.D_Coche03 : DBNull.Value);
                    break;
                case "D_Coche04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche04.HasValue ? (object)item.D_Coche04 : DBNull.Value);
                    break;
                case "D_Coche05":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche05.HasValue ? (object)item.D_Coche05 : DBNull.Value);
                    break;
                case "D_Coche06":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche06.HasValue ? (object)item.D_Coche06 : DBNull.Value);
                    break;
                case "D_Coche07":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche07.HasValue ? (object)item.D_Coche07 : DBNull.Value);
                    break;
                case "D_Coche08":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche08.HasValue ? (object)item.D_Coche08 : DBNull.Value);
                    break;
                case "D_Coche09":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche09.HasValue ? (object)item.D_Coche09 : DBNull.Value);
                    break;
                case "D_Coche10":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche10.HasValue ? (object)item.D_Coche10 : DBNull.Value);
                    break;
                case "D_Coche11":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche11.HasValue ? (object)item.D_Coche11 : DBNull.Value);
                    break;
                case "D_Coche12":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche12.HasValue ? (object)item.D_Coche12 : DBNull.Value);
                    break;
                case "D_Coche13":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche13.HasValue ? (object)item.D_Coche13 : DBNull.Value);
                    break;
                case "D_Coche14":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche14.HasValue ? (object)item.D_Coche14 : DBNull.Value);
                    break;
                case "D_Coche15":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche15.HasValue ? (object)item.D_Coche15 : DBNull.Value);
                    break;
                case "D_Coche16":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche16.HasValue ? (object)item.D_Coche16 : DBNull.Value);
                    break;
                // Each case reads only the property it names, so building the parameter for one
                // column never touches the others. Calling the method once per column name gives
                // the full set, and calling it twice with the same name gives two separate
                // SqlParameter objects with equal settings.
                case "D_Coche17":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche17.HasValue ? (object)item.D_Coche17 : DBNull.Value);
                    break;
                case "D_Coche18":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche18.HasValue ? (object)item.D_Coche18 : DBNull.Value);
                    break;
                case "D_Coche19":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche19.HasValue ? (object)item.D_Coche19 : DBNull.Value);
                    break;
                case "D_Coche20":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche20.HasValue ? (object)item.D_Coche20 : DBNull.Value);
                    break;
                case "D_Coche21":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche21.HasValue ? (object)item.D_Coche21 : DBNull.Value);
                    break;
                case "D_Coche22":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche22.HasValue ? (object)item.D_Coche22 : DBNull.Value);
                    break;
                case "D_Coche23":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche23.HasValue ? (object)item.D_Coche23 : DBNull.Value);
                    break;
                case "D_Coche24":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche24.HasValue ? (object)item.D_Coche24 : DBNull.Value);
                    break;
                case "D_Coche25":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche25.HasValue ? (object)item.D_Coche25 : DBNull.Value);
                    break;
                case "D_Coche26":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche26.HasValue ? (object)item.D_Coche26 : DBNull.Value);
                    break;
                case "D_Coche27":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche27.HasValue ? (object)item.D_Coche27 : DBNull.Value);
                    break;
                case "D_Coche28":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche28.HasValue ? (object)item.D_Coche28 : DBNull.Value);
                    break;
                case "D_Coche29":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche29.HasValue ? (object)item.D_Coche29 : DBNull.Value);
                    break;
                case "D_Coche30":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche30.HasValue ? (object)item.D_Coche30 : DBNull.Value);
                    break;
                case "D_Coche31":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche31.HasValue ? (object)item.D_Coche31 : DBNull.Value);
                    break;
                case "D_Coche32":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche32.HasValue ? (object)item.D_Coche32 : DBNull.Value);
                    break;
                case "D_Coche33":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche33.HasValue ? (object)item.D_Coche33 : DBNull.Value);
                    break;
                case "D_Coche34":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche34.HasValue ? (object)item.D_Coche34 : DBNull.Value);
                    break;
                case "D_Coche35":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche35.HasValue ? (object)item.D_Coche35 : DBNull.Value);
                    break;
                case "D_Coche36":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche36.HasValue ? (object)item.D_Coche36 : DBNull.Value);
                    break;
                case "D_Coche37":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche37.HasValue ? (object)item.D_Coche37 : DBNull.Value);
                    break;
                case "D_Coche38":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche38.HasValue ? (object)item.D_Coche38 : DBNull.Value);
                    break;
                case "D_Coche39":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche39.HasValue ? (object)item.D_Coche39 : DBNull.Value);
                    break;
                case "D_Coche40":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche40.HasValue ? (object)item.D_Coche40 : DBNull.Value);
                    break;
                case "D_Coche41":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche41.HasValue ? (object)item.D_Coche41 : DBNull.Value);
                    break;
                case "D_Coche42":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche42.HasValue ? (object)item.D_Coche42 : DBNull.Value);
                    break;
                case "D_Coche43":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche43.HasValue ? (object)item.D_Coche43 : DBNull.Value);
                    break;
                case "D_Coche44":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche44.HasValue ? (object)item.D_Coche44 : DBNull.Value);
                    break;
                case "D_Coche45":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche45.HasValue ? (object)item.D_Coche45 : DBNull.Value);
                    break;
                case "D_Coche46":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche46.HasValue ? (object)item.D_Coche46 : DBNull.Value);
                    break;
                case "D_Coche47":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche47.HasValue ? (object)item.D_Coche47 : DBNull.Value);
                    break;
                case "D_Coche48":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche48.HasValue ? (object)item.D_Coche48 : DBNull.Value);
                    break;
                case "D_Coche49":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche49.HasValue ? (object)item.D_Coche49 : DBNull.Value);
                    break;
                case "D_Coche50":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche50.HasValue ? (object)item.D_Coche50 : DBNull.Value);
                    break;
                case "D_Coche51":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche51.HasValue ? (object)item.D_Coche51 : DBNull.Value);
                    break;
                case "D_Coche52":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche52.HasValue ? (object)item.D_Coche52 : DBNull.Value);
                    break;
                case "D_Coche53":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche53.HasValue ? (object)item.D_Coche53 : DBNull.Value);
                    break;
                case "D_Coche54":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche54.HasValue ? (object)item.D_Coche54 : DBNull.Value);
                    break;
                case "D_Coche55":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche55.HasValue ? (object)item.D_Coche55 : DBNull.Value);
                    break;
                case "D_Coche56":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche56.HasValue ? (object)item.D_Coche56 : DBNull.Value);
                    break;
                case "D_Coche57":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche57.HasValue ? (object)item.D_Coche57 : DBNull.Value);
                    break;
                case "D_Coche58":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche58.HasValue ? (object)item.D_Coche58 : DBNull.Value);
                    break;
                case "D_Coche59":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche59.HasValue ? (object)item.D_Coche59 : DBNull.Value);
                    break;
                case "D_Coche60":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche60.HasValue ? (object)item.D_Coche60 : DBNull.Value);
                    break;
                case "D_Coche61":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche61.HasValue ? (object)item.D_Coche61 : DBNull.Value);
                    break;
                case "D_Coche62":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche62.HasValue ? (object)item.D_Coche62 : DBNull.Value);
                    break;
                case "D_Coche63":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche63.HasValue ? (object)item.D_Coche63 : DBNull.Value);
                    break;
                case "D_Coche64":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche64.HasValue ? (object)item.D_Coche64 : DBNull.Value);
                    break;
                case "D_Coche65":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche65.HasValue ? (object)item.D_Coche65 : DBNull.Value);
                    break;
                case "D_Coche66":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche66.HasValue ? (object)item.D_Coche66 : DBNull.Value);
                    break;
                case "D_Coche67":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche67.HasValue ? (object)item.D_Coche67 : DBNull.Value);
                    break;
                case "D_Coche68":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche68.HasValue ? (object)item.D_Coche68 : DBNull.Value);
                    break;
                case "D_Coche69":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche69.HasValue ? (object)item.D_Coche69 : DBNull.Value);
                    break;
                case "D_Coche70":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche70.HasValue ? (object)item.D_Coche70 : DBNull.Value);
                    break;
                case "D_Coche71":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche71.HasValue ? (object)item.D_Coche71 : DBNull.Value);
                    break;
                case "D_Coche72":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche72.HasValue ? (object)item.D_Coche72 : DBNull.Value);
                    break;
                case "D_Coche73":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche73.HasValue ? (object)item.D_Coche73 : DBNull.Value);
                    break;
                case "D_Coche74":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche74.HasValue ? (object)item.D_Coche74 : DBNull.Value);
                    break;
                case "D_Coche75":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche75.HasValue ? (object)item.D_Coche75 : DBNull.Value);
                    break;
                case "D_Coche76":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche76.HasValue ? (object)item.D_Coche76 : DBNull.Value);
                    break;
                case "D_Coche77":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche77.HasValue ? (object)item.D_Coche77 : DBNull.Value);
                    break;
                case "D_Coche78":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche78.HasValue ? (object)item.D_Coche78 : DBNull.Value);
                    break;
                case "D_Coche79":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche79.HasValue ? (object)item.D_Coche79 : DBNull.Value);
                    break;
                case "D_Coche80":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche80.HasValue ? (object)item.D_Coche80 : DBNull.Value);
                    break;
                case "D_Coche81":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche81.HasValue ? (object)item.D_Coche81 : DBNull.Value);
                    break;
                case "D_Coche82":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche82.HasValue ? (object)item.D_Coche82 : DBNull.Value);
                    break;
                case "D_Coche83":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche83.HasValue ? (object)item.D_Coche83 : DBNull.Value);
                    break;
                case "D_Coche84":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche84.HasValue ? (object)item.D_Coche84 : DBNull.Value);
                    break;
                case "D_Coche85":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche85.HasValue ? (object)item.D_Coche85 : DBNull.Value);
                    break;
                case "D_Coche86":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche86.HasValue ? (object)item.D_Coche86 : DBNull.Value);
                    break;
                case "D_Coche87":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche87.HasValue ? (object)item.D_Coche87 : DBNull.Value);
                    break;
                case "D_Coche88":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche88.HasValue ? (object)item.D_Coche88 : DBNull.Value);
                    break;
                case "D_Coche89":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche89.HasValue ? (object)item.D_Coche89 : DBNull.Value);
                    break;
                case "D_Coche90":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche90.HasValue ? (object)item.D_Coche90 : DBNull.Value);
                    break;
                case "D_Coche91":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche91.HasValue ? (object)item.D_Coche91 : DBNull.Value);
                    break;
                case "D_Coche92":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche92.HasValue ? (object)item.D_Coche92 : DBNull.Value);
                    break;
                case "D_Coche93":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche93.HasValue ? (object)item.D_Coche93 : DBNull.Value);
                    break;
                case "D_Coche94":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche94.HasValue ? (object)item.D_Coche94 : DBNull.Value);
                    break;
                case "D_Coche95":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche95.HasValue ? (object)item.D_Coche95 : DBNull.Value);
                    break;
                case "D_Coche96":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche96.HasValue ? (object)item.D_Coche96 : DBNull.Value);
                    break;
                case "D_Coche97":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche97.HasValue ? (object)item.D_Coche97 : DBNull.Value);
                    break;
                case "D_Coche98":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche98.HasValue ? (object)item.D_Coche98 : DBNull.Value);
                    break;
                case "D_Coche99":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche99.HasValue ? (object)item.D_Coche99 : DBNull.Value);
                    break;
                // Case labels must match the column names exactly, padding included: "D_Coche100"
                // matches here, while "D_Coche1" or "D_Coche001" matches nothing and returns null.
                case "D_Coche100":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche100.HasValue ? (object)item.D_Coche100 : DBNull.Value);
                    break;
                case "D_Coche101":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche101.HasValue ? (object)item.D_Coche101 : DBNull.Value);
                    break;
                case "D_Coche102":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche102.HasValue ? (object)item.D_Coche102 : DBNull.Value);
                    break;
                case "D_Coche103":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche103.HasValue ? (object)item.D_Coche103 : DBNull.Value);
                    break;
                case "D_Coche104":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche104.HasValue ? (object)item.D_Coche104 : DBNull.Value);
                    break;
                case "D_Coche105":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche105.HasValue ? (object)item.D_Coche105 : DBNull.Value);
                    break;
                case "D_Coche106":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche106.HasValue ? (object)item.D_Coche106 : DBNull.Value);
                    break;
                case "D_Coche107":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche107.HasValue ? (object)item.D_Coche107 : DBNull.Value);
                    break;
                case "D_Coche108":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche108.HasValue ? (object)item.D_Coche108 : DBNull.Value);
                    break;
                case "D_Coche109":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche109.HasValue ? (object)item.D_Coche109 : DBNull.Value);
                    break;
                case "D_Coche110":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche110.HasValue ? (object)item.D_Coche110 : DBNull.Value);
                    break;
                case "D_Coche111":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche111.HasValue ? (object)item.D_Coche111 : DBNull.Value);
                    break;
                case "D_Coche112":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche112.HasValue ? (object)item.D_Coche112 : DBNull.Value);
                    break;
                case "D_Coche113":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche113.HasValue ? (object)item.D_Coche113 : DBNull.Value);
                    break;
                case "D_Coche114":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche114.HasValue ? (object)item.D_Coche114 : DBNull.Value);
                    break;
                case "D_Coche115":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche115.HasValue ? (object)item.D_Coche115 : DBNull.Value);
                    break;
                case "D_Coche116":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche116.HasValue ? (object)item.D_Coche116 : DBNull.Value);
                    break;
                case "D_Coche117":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche117.HasValue ? (object)item.D_Coche117 : DBNull.Value);
                    break;
                case "D_Coche118":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche118.HasValue ? (object)item.D_Coche118 : DBNull.Value);
                    break;
                case "D_Coche119":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche119.HasValue ? (object)item.D_Coche119 : DBNull.Value);
                    break;
                case "D_Coche120":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche120.HasValue ? (object)item.D_Coche120 : DBNull.Value);
                    break;
                case "D_Coche121":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche121.HasValue ? (object)item.D_Coche121 : DBNull.Value);
                    break;
                case "D_Coche122":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche122.HasValue ? (object)item.D_Coche122 : DBNull.Value);
                    break;
                case "D_Coche123":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche123.HasValue ? (object)item.D_Coche123 : DBNull.Value);
                    break;
                case "D_Coche124":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche124.HasValue ? (object)item.D_Coche124 : DBNull.Value);
                    break;
                case "D_Coche125":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche125.HasValue ? (object)item.D_Coche125 : DBNull.Value);
                    break;
                case "D_Coche126":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche126.HasValue ? (object)item.D_Coche126 : DBNull.Value);
                    break;
                case "D_Coche127":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche127.HasValue ? (object)item.D_Coche127 : DBNull.Value);
                    break;
                case "D_Coche128":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche128.HasValue ? (object)item.D_Coche128 : DBNull.Value);
                    break;
                case "D_Coche129":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche129.HasValue ? (object)item.D_Coche129 : DBNull.Value);
                    break;
                case "D_Coche130":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche130.HasValue ? (object)item.D_Coche130 : DBNull.Value);
                    break;
                case "D_Coche131":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche131.HasValue ? (object)item.D_Coche131 : DBNull.Value);
                    break;
                // Last case of the contiguous checkbox run. D_Coche133 has its own case further
                // down, after cbIndice. Case order in a C# string switch does not decide which
                // case is chosen, since the labels must be distinct.
                case "D_Coche132":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche132.HasValue ? (object)item.D_Coche132 : DBNull.Value);
                    break;
                // D_Saisie, D_Confirme and D_Defaut are SmallInt like the checkbox cases and
                // differ only in the property they read, matching how GetObjectFromDataRow unboxes
                // them as short?.
                case "D_Saisie":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Saisie.HasValue ? (object)item.D_Saisie : DBNull.Value);
                    break;
                case "D_Confirme":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Confirme.HasValue ? (object)item.D_Confirme : DBNull.Value);
                    break;
                case "D_Defaut":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Defaut.HasValue ? (object)item.D_Defaut : DBNull.Value);
                    break;
                case "DE_No":
                    // DE_No is the only Int case, matching its int? unboxing on read. The boxed
                    // Value is an Int32, so it needs no conversion for this type. A value such as
                    // 40,000, outside the smallint range, is still within Int's range here.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = (item.DE_No.HasValue ? (object)item.DE_No : DBNull.Value);
                    break;
                // The three label cases repeat the D_Intitule pattern: VarChar, null turned into
                // DBNull.Value, and any other string, an empty one included, sent unchanged.
                case "D_LibelleSaisie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = (item.D_LibelleSaisie == null ? DBNull.Value : (object)item.D_LibelleSaisie);
                    break;
                case "D_LibelleConfirme":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = (item.D_LibelleConfirme == null ? DBNull.Value : (object)item.D_LibelleConfirme);
                    break;
                case "D_LibelleValide":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = (item.D_LibelleValide == null ? DBNull.Value : (object)item.D_LibelleValide);
                    break;
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // cbIndice is treated like the other nullable shorts, with no special
                    // handling, so when a caller asks for it, the item's current value is sent as
                    // it stands.
                    sqlParameter.Value = (item.cbIndice.HasValue ? (object)item.cbIndice: DBNull.Value);
                    break;
                // D_Coche133 gets the same SmallInt treatment as D_Coche01 to D_Coche132. Its
                // place after cbIndice matches its place in GetObjectFromDataRow.
                case "D_Coche133":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (item.D_Coche133.HasValue ? (object)item.D_Coche133 : DBNull.Value);
                    break;
                default:
                    // Any name not listed, including one that differs only in case or whitespace,
                    // ends here. The method returns null and drops the parameter built before the
                    // switch, so callers must check for null before using the result.
                    return null;
            }
            // Reached only from a matched case, so the returned parameter always has both
            // SqlDbType and Value set. Value is never a C# null, only a boxed number, a string or
            // DBNull.Value. A new object is returned on each call, which matters because a
            // SqlParameter can belong to only one parameter collection at a time.
            return sqlParameter;
        }
    }
}
