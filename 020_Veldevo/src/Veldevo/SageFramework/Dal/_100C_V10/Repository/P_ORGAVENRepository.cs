/*
 * Maps rows of the P_ORGAVEN table to and from the P_ORGAVEN DTO for the generic SageRepositoryV1
 * base, which receives its ISageContext through the constructor. On the read side,
 * GetObjectFromDataRow takes a DataRow, turns each DBNull cell into a null property and unboxes
 * every other cell into a short? or string value. On the write side, GetSqlParameter takes one
 * column name plus a DTO and builds a typed SqlParameter whose value is DBNull.Value when the
 * property is null. Both methods key on the same 146 column names in the same order. A column
 * known to only one of them would be read but never bound as a parameter, or the reverse.
 */
namespace Veldevo.SageFramework.Dal._100C_V10.Repository 
{
	/// <summary>
	/// Repository for the P_ORGAVEN DTO. It declares no fields, so any state lives in the base
	/// class. The three overrides below depend only on their arguments and can be called in any
	/// order and any number of times. Because the class is internal, it can only be named and
	/// instantiated from inside its own assembly.
	/// </summary>
	internal class P_ORGAVENRepository : Veldevo.SageFramework.Dal.Common.SageRepositoryV1<Veldevo.SageFramework.Dal._100C_V10.Dto.P_ORGAVEN>
    {
        /// <summary>
        /// Passes the context straight to the base constructor and does nothing else. Whatever
        /// happens with a null context is decided by the base, not by this class.
        /// </summary>
        public P_ORGAVENRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
        {

        }

        /// <summary>
        /// Returns the same literal on every call, with no schema prefix, brackets or quoting, so
        /// any SQL built from it uses exactly this text. Changing the literal retargets every
        /// operation that asks this repository for its table name. The column names hard-coded in
        /// the two methods below would not change with it and would still have to match whatever
        /// table the new name points to.
        /// </summary>
        public override string GetTableName()
        {
            return "P_ORGAVEN";
        }

        /// <summary>
        /// Méthode servant à recup les données dans un objet approprié
        /// </summary>
        public override Veldevo.SageFramework.Dal._100C_V10.Dto.P_ORGAVEN GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // The object initializer raises IsInitializing before any column is copied. The flag
            // is lowered only after the last column, just before the return, so every property
            // setter below runs with it set to true. If any read throws, for example on a missing
            // column or a mismatched type, the exception leaves the method and the half-filled
            // object is dropped. A caller therefore never receives an item that still has the flag
            // set.
            Veldevo.SageFramework.Dal._100C_V10.Dto.P_ORGAVEN item = new Veldevo.SageFramework.Dal._100C_V10.Dto.P_ORGAVEN { IsInitializing = true };
            // Every short? column follows this pattern. The indexer is read once for the DBNull
            // test and a second time for the value. The conditional then yields either the boxed
            // cell or a null object, and the outer cast unboxes it. Traced: a cell holding the
            // Int16 value 1 gives D_Valide = 1, and a DBNull cell gives null. Unboxing to short?
            // accepts only a boxed Int16, so an Int32 or Byte cell throws InvalidCastException
            // rather than converting. A name absent from the row's table makes the DataRow indexer
            // throw ArgumentException.
            item.D_Valide = (short?)(dataRow["D_Valide"] != System.DBNull.Value ? dataRow["D_Valide"] : null);
            // D_Coche01 opens a numbered run of 132 columns, D_Coche01 through D_Coche132, all
            // read with the identical short? pattern. The names are zero-padded to two digits up
            // to D_Coche99 and carry no padding from D_Coche100 on. Both the string key and the
            // property name must follow that spelling exactly, because the DataRow lookup is by
            // name. For example, D_Coche1 is a different name from D_Coche01.
            item.D_Coche01 = (short?)(dataRow["D_Coche01"] != System.DBNull.Value ? dataRow["D_Coche01"] : null);
            item.D_Coche02 = (short?)(dataRow["D_Coche02"] != System.DBNull.Value ? dataRow["D_Coche02"] : null);
            item.D_Coche03 = (short?)(dataRow["D_Coche03"] != System.DBNull.Value ? dataRow["D_Coche03"] : null);
            item.D_Coche04 = (short?)(dataRow["D_Coche04"] != System.DBNull.Value ? dataRow["D_Coche04"] : null);
            item.D_Coche05 = (short?)(dataRow["D_Coche05"] != System.DBNull.Value ? dataRow["D_Coche05"] : null);
            item.D_Coche06 = (short?)(dataRow["D_Coche06"] != System.DBNull.Value ? dataRow["D_Coche06"] : null);
            item.D_Coche07 = (short?)(dataRow["D_Coche07"] != System.DBNull.Value ? dataRow["D_Coche07"] : null);
            // The `!=` here compares object references. The test works because DBNull.Value is the
            // single DBNull instance, so a null cell in a DataRow is always that same reference. A
            // cell holding an actual value, including 0, is never equal to it.
            item.D_Coche08 = (short?)(dataRow["D_Coche08"] != System.DBNull.Value ? dataRow["D_Coche08"] : null);
            item.D_Coche09 = (short?)(dataRow["D_Coche09"] != System.DBNull.Value ? dataRow["D_Coche09"] : null);
            item.D_Coche10 = (short?)(dataRow["D_Coche10"] != System.DBNull.Value ? dataRow["D_Coche10"] : null);
            item.D_Coche11 = (short?)(dataRow["D_Coche11"] != System.DBNull.Value ? dataRow["D_Coche11"] : null);
            item.D_Coche12 = (short?)(dataRow["D_Coche12"] != System.DBNull.Value ? dataRow["D_Coche12"] : null);
            item.D_Coche13 = (short?)(dataRow["D_Coche13"] != System.DBNull.Value ? dataRow["D_Coche13"] : null);
            item.D_Coche14 = (short?)(dataRow["D_Coche14"] != System.DBNull.Value ? dataRow["D_Coche14"] : null);
            item.D_Coche15 = (short?)(dataRow["D_Coche15"] != System.DBNull.Value ? dataRow["D_Coche15"] : null);
            item.D_Coche16 = (short?)(dataRow["D_Coche16"] != System.DBNull.Value ? dataRow["D_Coche16"] : null);
            item.D_Coche17 = (short?)(dataRow["D_Coche17"] != System.DBNull.Value ? dataRow["D_Coche17"] : null);
            // The assignments are independent: none reads a property set by another. Their order
            // affects only which bad column surfaces first when several are wrong, since the first
            // failing read ends the method and later columns are never examined.
            item.D_Coche18 = (short?)(dataRow["D_Coche18"] != System.DBNull.Value ? dataRow["D_Coche18"] : null);
            item.D_Coche19 = (short?)(dataRow["D_Coche19"] != System.DBNull.Value ? dataRow["D_Coche19"] : null);
            item.D_Coche20 = (short?)(dataRow["D_Coche20"] != System.DBNull.Value ? dataRow["D_Coche20"] : null);
            item.D_Coche21 = (short?)(dataRow["D_Coche21"] != System.DBNull.Value ? dataRow["D_Coche21"] : null);
            item.D_Coche22 = (short?)(dataRow["D_Coche22"] != System.DBNull.Value ? dataRow["D_Coche22"] : null);
            item.D_Coche23 = (short?)(dataRow["D_Coche23"] != System.DBNull.Value ? dataRow["D_Coche23"] : null);
            item.D_Coche24 = (short?)(dataRow["D_Coche24"] != System.DBNull.Value ? dataRow["D_Coche24"] : null);
            item.D_Coche25 = (short?)(dataRow["D_Coche25"] != System.DBNull.Value ? dataRow["D_Coche25"] : null);
            item.D_Coche26 = (short?)(dataRow["D_Coche26"] != System.DBNull.Value ? dataRow["D_Coche26"] : null);
            item.D_Coche27 = (short?)(dataRow["D_Coche27"] != System.DBNull.Value ? dataRow["D_Coche27"] : null);
            item.D_Coche28 = (short?)(dataRow["D_Coche28"] != System.DBNull.Value ? dataRow["D_Coche28"] : null);
            item.D_Coche29 = (short?)(dataRow["D_Coche29"] != System.DBNull.Value ? dataRow["D_Coche29"] : null);
            // Because each column is looked up twice, once for the test and once for the value,
            // one call performs 292 name lookups for its 146 columns. Caching the cell in a local
            // would halve that without changing any result.
            item.D_Coche30 = (short?)(dataRow["D_Coche30"] != System.DBNull.Value ? dataRow["D_Coche30"] : null);
            item.D_Coche31 = (short?)(dataRow["D_Coche31"] != System.DBNull.Value ? dataRow["D_Coche31"] : null);
            item.D_Coche32 = (short?)(dataRow["D_Coche32"] != System.DBNull.Value ? dataRow["D_Coche32"] : null);
            item.D_Coche33 = (short?)(dataRow["D_Coche33"] != System.DBNull.Value ? dataRow["D_Coche33"] : null);
            item.D_Coche34 = (short?)(dataRow["D_Coche34"] != System.DBNull.Value ? dataRow["D_Coche34"] : null);
            item.D_Coche35 = (short?)(dataRow["D_Coche35"] != System.DBNull.Value ? dataRow["D_Coche35"] : null);
            item.D_Coche36 = (short?)(dataRow["D_Coche36"] != System.DBNull.Value ? dataRow["D_Coche36"] : null);
            item.D_Coche37 = (short?)(dataRow["D_Coche37"] != System.DBNull.Value ? dataRow["D_Coche37"] : null);
            item.D_Coche38 = (short?)(dataRow["D_Coche38"] != System.DBNull.Value ? dataRow["D_Coche38"] : null);
            item.D_Coche39 = (short?)(dataRow["D_Coche39"] != System.DBNull.Value ? dataRow["D_Coche39"] : null);
            // A DBNull cell and a zero cell give different results. DBNull leaves D_Coche40 null,
            // while a stored 0 gives a non-null 0. GetSqlParameter keeps that distinction when
            // writing back, since it substitutes DBNull.Value only for null.
            item.D_Coche40 = (short?)(dataRow["D_Coche40"] != System.DBNull.Value ? dataRow["D_Coche40"] : null);
            item.D_Coche41 = (short?)(dataRow["D_Coche41"] != System.DBNull.Value ? dataRow["D_Coche41"] : null);
            item.D_Coche42 = (short?)(dataRow["D_Coche42"] != System.DBNull.Value ? dataRow["D_Coche42"] : null);
            item.D_Coche43 = (short?)(dataRow["D_Coche43"] != System.DBNull.Value ? dataRow["D_Coche43"] : null);
            item.D_Coche44 = (short?)(dataRow["D_Coche44"] != System.DBNull.Value ? dataRow["D_Coche44"] : null);
            item.D_Coche45 = (short?)(dataRow["D_Coche45"] != System.DBNull.Value ? dataRow["D_Coche45"] : null);
            item.D_Coche46 = (short?)(dataRow["D_Coche46"] != System.DBNull.Value ? dataRow["D_Coche46"] : null);
            item.D_Coche47 = (short?)(dataRow["D_Coche47"] != System.DBNull.Value ? dataRow["D_Coche47"] : null);
            item.D_Coche48 = (short?)(dataRow["D_Coche48"] != System.DBNull.Value ? dataRow["D_Coche48"] : null);
            item.D_Coche49 = (short?)(dataRow["D_Coche49"] != System.DBNull.Value ? dataRow["D_Coche49"] : null);
            // Only column names matter here, not ordinal positions. Extra columns in the row are
            // ignored, and any DataRow whose table has these names with matching types can be
            // mapped, whatever order its columns are in.
            item.D_Coche50 = (short?)(dataRow["D_Coche50"] != System.DBNull.Value ? dataRow["D_Coche50"] : null);
            item.D_Coche51 = (short?)(dataRow["D_Coche51"] != System.DBNull.Value ? dataRow["D_Coche51"] : null);
            item.D_Coche52 = (short?)(dataRow["D_Coche52"] != System.DBNull.Value ? dataRow["D_Coche52"] : null);
            item.D_Coche53 = (short?)(dataRow["D_Coche53"] != System.DBNull.Value ? dataRow["D_Coche53"] : null);
            item.D_Coche54 = (short?)(dataRow["D_Coche54"] != System.DBNull.Value ? dataRow["D_Coche54"] : null);
            item.D_Coche55 = (short?)(dataRow["D_Coche55"] != System.DBNull.Value ? dataRow["D_Coche55"] : null);
            item.D_Coche56 = (short?)(dataRow["D_Coche56"] != System.DBNull.Value ? dataRow["D_Coche56"] : null);
            item.D_Coche57 = (short?)(dataRow["D_Coche57"] != System.DBNull.Value ? dataRow["D_Coche57"] : null);
            item.D_Coche58 = (short?)(dataRow["D_Coche58"] != System.DBNull.Value ? dataRow["D_Coche58"] : null);
            item.D_Coche59 = (short?)(dataRow["D_Coche59"] != System.DBNull.Value ? dataRow["D_Coche59"] : null);
            // The cast wraps the whole conditional, whose type is object. A boxed short unboxes to
            // that value, and a null object unboxes to a null short?. Both branches therefore end
            // up as a valid short?, and the cast needs no special handling for the DBNull case.
            item.D_Coche60 = (short?)(dataRow["D_Coche60"] != System.DBNull.Value ? dataRow["D_Coche60"] : null);
            item.D_Coche61 = (short?)(dataRow["D_Coche61"] != System.DBNull.Value ? dataRow["D_Coche61"] : null);
            item.D_Coche62 = (short?)(dataRow["D_Coche62"] != System.DBNull.Value ? dataRow["D_Coche62"] : null);
            item.D_Coche63 = (short?)(dataRow["D_Coche63"] != System.DBNull.Value ? dataRow["D_Coche63"] : null);
            item.D_Coche64 = (short?)(dataRow["D_Coche64"] != System.DBNull.Value ? dataRow["D_Coche64"] : null);
            item.D_Coche65 = (short?)(dataRow["D_Coche65"] != System.DBNull.Value ? dataRow["D_Coche65"] : null);
            item.D_Coche66 = (short?)(dataRow["D_Coche66"] != System.DBNull.Value ? dataRow["D_Coche66"] : null);
            item.D_Coche67 = (short?)(dataRow["D_Coche67"] != System.DBNull.Value ? dataRow["D_Coche67"] : null);
            item.D_Coche68 = (short?)(dataRow["D_Coche68"] != System.DBNull.Value ? dataRow["D_Coche68"] : null);
            item.D_Coche69 = (short?)(dataRow["D_Coche69"] != System.DBNull.Value ? dataRow["D_Coche69"] : null);
            // The DataRow is only read, never written, so its values and RowState are the same
            // after the call as before. The same row can be mapped any number of times into
            // separate objects.
            item.D_Coche70 = (short?)(dataRow["D_Coche70"] != System.DBNull.Value ? dataRow["D_Coche70"] : null);
            item.D_Coche71 = (short?)(dataRow["D_Coche71"] != System.DBNull.Value ? dataRow["D_Coche71"] : null);
            item.D_Coche72 = (short?)(dataRow["D_Coche72"] != System.DBNull.Value ? dataRow["D_Coche72"] : null);
            item.D_Coche73 = (short?)(dataRow["D_Coche73"] != System.DBNull.Value ? dataRow["D_Coche73"] : null);
            item.D_Coche74 = (short?)(dataRow["D_Coche74"] != System.DBNull.Value ? dataRow["D_Coche74"] : null);
            item.D_Coche75 = (short?)(dataRow["D_Coche75"] != System.DBNull.Value ? dataRow["D_Coche75"] : null);
            item.D_Coche76 = (short?)(dataRow["D_Coche76"] != System.DBNull.Value ? dataRow["D_Coche76"] : null);
            item.D_Coche77 = (short?)(dataRow["D_Coche77"] != System.DBNull.Value ? dataRow["D_Coche77"] : null);
            // Reading a row whose RowState is Deleted through the plain indexer throws
            // DeletedRowInaccessibleException on the first column, D_Valide. No DTO is produced
            // for such a row.
            item.D_Coche78 = (short?)(dataRow["D_Coche78"] != System.DBNull.Value ? dataRow["D_Coche78"] : null);
            item.D_Coche79 = (short?)(dataRow["D_Coche79"] != System.DBNull.Value ? dataRow["D_Coche79"] : null);
            item.D_Coche80 = (short?)(dataRow["D_Coche80"] != System.DBNull.Value ? dataRow["D_Coche80"] : null);
            item.D_Coche81 = (short?)(dataRow["D_Coche81"] != System.DBNull.Value ? dataRow["D_Coche81"] : null);
            item.D_Coche82 = (short?)(dataRow["D_Coche82"] != System.DBNull.Value ? dataRow["D_Coche82"] : null);
            item.D_Coche83 = (short?)(dataRow["D_Coche83"] != System.DBNull.Value ? dataRow["D_Coche83"] : null);
            item.D_Coche84 = (short?)(dataRow["D_Coche84"] != System.DBNull.Value ? dataRow["D_Coche84"] : null);
            item.D_Coche85 = (short?)(dataRow["D_Coche85"] != System.DBNull.Value ? dataRow["D_Coche85"] : null);
            item.D_Coche86 = (short?)(dataRow["D_Coche86"] != System.DBNull.Value ? dataRow["D_Coche86"] : null);
            item.D_Coche87 = (short?)(dataRow["D_Coche87"] != System.DBNull.Value ? dataRow["D_Coche87"] : null);
            item.D_Coche88 = (short?)(dataRow["D_Coche88"] != System.DBNull.Value ? dataRow["D_Coche88"] : null);
            item.D_Coche89 = (short?)(dataRow["D_Coche89"] != System.DBNull.Value ? dataRow["D_Coche89"] : null);
            // No range or meaning check is applied. Any Int16 the row holds, including negatives
            // such as -1, lands in the property unchanged, so any validation must happen outside
            // this method.
            item.D_Coche90 = (short?)(dataRow["D_Coche90"] != System.DBNull.Value ? dataRow["D_Coche90"] : null);
            item.D_Coche91 = (short?)(dataRow["D_Coche91"] != System.DBNull.Value ? dataRow["D_Coche91"] : null);
            item.D_Coche92 = (short?)(dataRow["D_Coche92"] != System.DBNull.Value ? dataRow["D_Coche92"] : null);
            item.D_Coche93 = (short?)(dataRow["D_Coche93"] != System.DBNull.Value ? dataRow["D_Coche93"] : null);
            item.D_Coche94 = (short?)(dataRow["D_Coche94"] != System.DBNull.Value ? dataRow["D_Coche94"] : null);
            item.D_Coche95 = (short?)(dataRow["D_Coche95"] != System.DBNull.Value ? dataRow["D_Coche95"] : null);
            item.D_Coche96 = (short?)(dataRow["D_Coche96"] != System.DBNull.Value ? dataRow["D_Coche96"] : null);
            item.D_Coche97 = (short?)(dataRow["D_Coche97"] != System.DBNull.Value ? dataRow["D_Coche97"] : null);
            item.D_Coche98 = (short?)(dataRow["D_Coche98"] != System.DBNull.Value ? dataRow["D_Coche98"] : null);
            item.D_Coche99 = (short?)(dataRow["D_Coche99"] != System.DBNull.Value ? dataRow["D_Coche99"] : null);
            // Values must fit an Int16, from -32768 to 32767, because every non-text property is
            // short?. A column stored in a wider SQL type would reach the row boxed as that wider
            // type and fail the cast here, even if the number itself would fit.
            item.D_Coche100 = (short?)(dataRow["D_Coche100"] != System.DBNull.Value ? dataRow["D_Coche100"] : null);
            item.D_Coche101 = (short?)(dataRow["D_Coche101"] != System.DBNull.Value ? dataRow["D_Coche101"] : null);
            item.D_Coche102 = (short?)(dataRow["D_Coche102"] != System.DBNull.Value ? dataRow["D_Coche102"] : null);
            item.D_Coche103 = (short?)(dataRow["D_Coche103"] != System.DBNull.Value ? dataRow["D_Coche103"] : null);
            item.D_Coche104 = (short?)(dataRow["D_Coche104"] != System.DBNull.Value ? dataRow["D_Coche104"] : null);
            item.D_Coche105 = (short?)(dataRow["D_Coche105"] != System.DBNull.Value ? dataRow["D_Coche105"] : null);
            item.D_Coche106 = (short?)(dataRow["D_Coche106"] != System.DBNull.Value ? dataRow["D_Coche106"] : null);
            item.D_Coche107 = (short?)(dataRow["D_Coche107"] != System.DBNull.Value ? dataRow["D_Coche107"] : null);
            item.D_Coche108 = (short?)(dataRow["D_Coche108"] != System.DBNull.Value ? dataRow["D_Coche108"] : null);
            item.D_Coche109 = (short?)(dataRow["D_Coche109"] != System.DBNull.Value ? dataRow["D_Coche109"] : null);
            // The DTO properties are filled under the same names as the columns. Renaming a
            // property means editing this line and the matching case in GetSqlParameter, while the
            // string key keeps following the column name.
            item.D_Coche110 = (short?)(dataRow["D_Coche110"] != System.DBNull.Value ? dataRow["D_Coche110"] : null);
            item.D_Coche111 = (short?)(dataRow["D_Coche111"] != System.DBNull.Value ? dataRow["D_Coche111"] : null);
            item.D_Coche112 = (short?)(dataRow["D_Coche112"] != System.DBNull.Value ? dataRow["D_Coche112"] : null);
            item.D_Coche113 = (short?)(dataRow["D_Coche113"] != System.DBNull.Value ? dataRow["D_Coche113"] : null);
            item.D_Coche114 = (short?)(dataRow["D_Coche114"] != System.DBNull.Value ? dataRow["D_Coche114"] : null);
            item.D_Coche115 = (short?)(dataRow["D_Coche115"] != System.DBNull.Value ? dataRow["D_Coche115"] : null);
            item.D_Coche116 = (short?)(dataRow["D_Coche116"] != System.DBNull.Value ? dataRow["D_Coche116"] : null);
            item.D_Coche117 = (short?)(dataRow["D_Coche117"] != System.DBNull.Value ? dataRow["D_Coche117"] : null);
            item.D_Coche118 = (short?)(dataRow["D_Coche118"] != System.DBNull.Value ? dataRow["D_Coche118"] : null);
            item.D_Coche119 = (short?)(dataRow["D_Coche119"] != System.DBNull.Value ? dataRow["D_Coche119"] : null);
            // Lines in this run differ only in the number, so a copy-paste slip that pairs one
            // column's key with another column's property would compile and run. It would quietly
            // store one column's value under the wrong property.
            item.D_Coche120 = (short?)(dataRow["D_Coche120"] != System.DBNull.Value ? dataRow["D_Coche120"] : null);
            item.D_Coche121 = (short?)(dataRow["D_Coche121"] != System.DBNull.Value ? dataRow["D_Coche121"] : null);
            item.D_Coche122 = (short?)(dataRow["D_Coche122"] != System.DBNull.Value ? dataRow["D_Coche122"] : null);
            item.D_Coche123 = (short?)(dataRow["D_Coche123"] != System.DBNull.Value ? dataRow["D_Coche123"] : null);
            item.D_Coche124 = (short?)(dataRow["D_Coche124"] != System.DBNull.Value ? dataRow["D_Coche124"] : null);
            item.D_Coche125 = (short?)(dataRow["D_Coche125"] != System.DBNull.Value ? dataRow["D_Coche125"] : null);
            item.D_Coche126 = (short?)(dataRow["D_Coche126"] != System.DBNull.Value ? dataRow["D_Coche126"] : null);
            item.D_Coche127 = (short?)(dataRow["D_Coche127"] != System.DBNull.Value ? dataRow["D_Coche127"] : null);
            item.D_Coche128 = (short?)(dataRow["D_Coche128"] != System.DBNull.Value ? dataRow["D_Coche128"] : null);
            item.D_Coche129 = (short?)(dataRow["D_Coche129"] != System.DBNull.Value ? dataRow["D_Coche129"] : null);
            item.D_Coche130 = (short?)(dataRow["D_Coche130"] != System.DBNull.Value ? dataRow["D_Coche130"] : null);
            item.D_Coche131 = (short?)(dataRow["D_Coche131"] != System.DBNull.Value ? dataRow["D_Coche131"] : null);
            // Last member of the run that starts at D_Coche01. D_Coche133 is read separately at
            // the very end, after D_Archive, so the numbered run is not contiguous in this method
            // or in the switch of GetSqlParameter.
            item.D_Coche132 = (short?)(dataRow["D_Coche132"] != System.DBNull.Value ? dataRow["D_Coche132"] : null);
            // D_Saisie, D_Confirme and D_Defaut use the same short? mapping as the numbered
            // columns. Each is read on its own, with no link here to the text columns
            // D_LibelleSaisie, D_LibelleConfirme and D_LibelleValide that follow.
            item.D_Saisie = (short?)(dataRow["D_Saisie"] != System.DBNull.Value ? dataRow["D_Saisie"] : null);
            item.D_Confirme = (short?)(dataRow["D_Confirme"] != System.DBNull.Value ? dataRow["D_Confirme"] : null);
            item.D_Defaut = (short?)(dataRow["D_Defaut"] != System.DBNull.Value ? dataRow["D_Defaut"] : null);
            // The three D_Nombre columns are read as short? too. A stored 250 comes back as 250
            // and a DBNull cell as null, exactly like the columns above.
            item.D_Nombre01 = (short?)(dataRow["D_Nombre01"] != System.DBNull.Value ? dataRow["D_Nombre01"] : null);
            item.D_Nombre02 = (short?)(dataRow["D_Nombre02"] != System.DBNull.Value ? dataRow["D_Nombre02"] : null);
            item.D_Nombre03 = (short?)(dataRow["D_Nombre03"] != System.DBNull.Value ? dataRow["D_Nombre03"] : null);
            // Text columns use a different shape: the cast to string sits inside the non-DBNull
            // branch, so the conditional is typed string and the DBNull branch yields a null
            // string. An empty string in the cell stays an empty string, distinct from null, and
            // no trimming or length check is done. A cell whose value is not a string throws
            // InvalidCastException.
            item.D_LibelleSaisie = dataRow["D_LibelleSaisie"] != System.DBNull.Value ? (string)dataRow["D_LibelleSaisie"] : null;
            item.D_LibelleConfirme = dataRow["D_LibelleConfirme"] != System.DBNull.Value ? (string)dataRow["D_LibelleConfirme"] : null;
            item.D_LibelleValide = dataRow["D_LibelleValide"] != System.DBNull.Value ? (string)dataRow["D_LibelleValide"] : null;
            // cbIndice is the only column here without the D_ prefix. The DTO property and the
            // switch label in GetSqlParameter use the identical spelling, lowercase cb included,
            // so the three must be renamed together if ever renamed.
            item.cbIndice = (short?)(dataRow["cbIndice"] != System.DBNull.Value ? dataRow["cbIndice"] : null);
            item.D_Perdu = (short?)(dataRow["D_Perdu"] != System.DBNull.Value ? dataRow["D_Perdu"] : null);
            item.D_Archive = (short?)(dataRow["D_Archive"] != System.DBNull.Value ? dataRow["D_Archive"] : null);
            // Although it is numbered after D_Coche132, this column is read last. Moving the line
            // to sit with its run would not change the result, because no assignment depends on
            // another.
            item.D_Coche133 = (short?)(dataRow["D_Coche133"] != System.DBNull.Value ? dataRow["D_Coche133"] : null);
			// Clearing the flag is the final step, after every one of the 146 properties has its
			// value. The flag therefore reads false only on a fully populated object.
			item.IsInitializing = false;
            // A new DTO is built on every call. Two calls on the same row yield two separate
            // objects, and changes to one do not affect the other.
            return item;
        }

        /// <summary>
		/// Obtenir le type de données en fonction du nom du champ pour les requêtes 
		/// </summary>
		public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, Veldevo.SageFramework.Dal._100C_V10.Dto.P_ORGAVEN item)
        {
            // A fresh SqlParameter is created on every call and handed to the caller. Nothing is
            // cached or reused, so the same DTO and field name can be requested repeatedly without
            // side effects. Direction, Size and the other settings keep the SqlParameter defaults,
            // apart from the name, type and value set below.
            System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter();
			// The name is built before the switch, so it is computed even for an unknown field
			// whose parameter is then discarded. Only the name passes through
			// TextHelper.RemoveDiacritics, and string.Format puts an @ in front of the result. The
			// switch below tests the raw fieldName, so whatever RemoveDiacritics does to the text
			// affects the parameter name but never which case is chosen.
			parameter.ParameterName = string.Format("@{0}", Veldevo.SageFramework.Dal.Common.TextHelper.RemoveDiacritics(fieldName));
            // The switch compares fieldName with each label by exact, case-sensitive equality, so
            // d_coche01 or D_Coche1 match nothing. There are 146 labels, one per column read by
            // GetObjectFromDataRow and in the same order. Every label is plain ASCII, so a
            // fieldName containing accented letters never reaches a case, even though its
            // parameter name would have been converted above.
            switch (fieldName)
            {
                // Every case sets SqlDbType first and then Value. Declaring the type explicitly
                // fixes the SQL type the parameter reports, so it does not depend on the value
                // being sent. Here D_Valide is declared SmallInt even when its value is DBNull.
                case "D_Valide":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					// The null test is on the short? property itself, not on its contents. When
					// the property has no value, the parameter must carry DBNull.Value: in ADO.NET
					// a null Value means the parameter has no value at all, while DBNull.Value
					// sends an SQL NULL.
					if (item.D_Valide == null)
                    {
                        // The type is already fixed as SmallInt, so the NULL that reaches the
                        // server is a typed SmallInt NULL rather than one whose type would have to
                        // be guessed from the value.
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        // Assigning the non-null short? to the object-typed Value boxes the
                        // underlying Int16, so the parameter holds a plain boxed short. Traced:
                        // D_Valide = 1 gives SmallInt with Value 1, and D_Valide = null gives
                        // SmallInt with Value DBNull.Value.
                        parameter.Value = item.D_Valide;
                    }
					// Each case ends in break and falls through to the shared return of the
					// parameter at the end of the method. Only default leaves early, with null.
					break;
				// D_Coche01 begins the run of 132 numbered cases. Each is a copy of the D_Valide
				// case, differing only in its label and the property it reads. The label and the
				// property must name the same column: a label paired with the wrong property would
				// send another column's value under this name, with no error.
				case "D_Coche01":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche01 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        // Zero is a value, not a null. D_Coche01 = 0 yields Value 0, not
                        // DBNull.Value, so a stored 0 and a stored NULL stay distinguishable when
                        // the object is written back.
                        parameter.Value = item.D_Coche01;
                    }
					break;
				case "D_Coche02":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche02 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche02;
                    }
					break;
				case "D_Coche03":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche03 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche03;
                    }
					break;
				// The method reads only the single property named by fieldName. The other 145
				// properties of item are not touched, so a DTO with most properties null still
				// produces a valid parameter for a property that is set.
				case "D_Coche04":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche04 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche04;
                    }
					break;
				case "D_Coche05":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche05 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche05;
                    }
					break;
				case "D_Coche06":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche06 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche06;
                    }
					break;
				case "D_Coche07":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche07 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche07;
                    }
					break;
				case "D_Coche08":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche08 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche08;
                    }
					break;
				// SmallInt covers -32768 to 32767, the same range as the short property. Any value
				// the DTO can hold therefore fits the declared SQL type, and no overflow can arise
				// from this side of the binding.
				case "D_Coche09":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche09 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche09;
                    }
					break;
				case "D_Coche10":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche10 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche10;
                    }
					break;
				case "D_Coche11":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche11 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche11;
                    }
					break;
				case "D_Coche12":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche12 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche12;
                    }
					break;
				case "D_Coche13":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche13 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche13;
                    }
					break;
				// item is dereferenced only inside a case. A null item with an unknown fieldName
				// reaches default and returns null, while a null item with any known name throws
				// NullReferenceException when the property is read.
				case "D_Coche14":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche14 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche14;
                    }
					break;
				case "D_Coche15":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche15 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche15;
                    }
					break;
				case "D_Coche16":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche16 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche16;
                    }
					break;
				case "D_Coche17":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche17 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche17;
                    }
					break;
				case "D_Coche18":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche18 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche18;
                    }
					break;
				case "D_Coche19":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche19 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche19;
                    }
					break;
				// Traced: calling with "D_Coche20" and item.D_Coche20 = 5 matches this label and
				// gives a parameter declared SmallInt with Value 5. Its name is an @ followed by
				// the RemoveDiacritics result for D_Coche20.
				case "D_Coche20":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche20 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche20;
                    }
					break;
				case "D_Coche21":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche21 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche21;
                    }
					break;
				case "D_Coche22":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche22 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche22;
                    }
					break;
				case "D_Coche23":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche23 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche23;
                    }
					break;
				case "D_Coche24":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche24 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche24;
                    }
					break;
				// The value is read from item at the moment of the call. Boxing copies the short,
				// so a later change to item.D_Coche25 does not reach a parameter that was already
				// built. A new call is needed to pick up the new value.
				case "D_Coche25":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche25 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche25;
                    }
					break;
				case "D_Coche26":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche26 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche26;
                    }
					break;
				case "D_Coche27":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche27 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche27;
                    }
					break;
				case "D_Coche28":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche28 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche28;
                    }
					break;
				case "D_Coche29":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche29 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche29;
                    }
					break;
				// The SqlDbType in each case is written by hand. A change to a column's SQL type,
				// or to the DTO property's type, has to be mirrored here, because nothing derives
				// the declared type from the property.
				case "D_Coche30":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche30 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche30;
                    }
					break;
				case "D_Coche31":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche31 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche31;
                    }
					break;
				case "D_Coche32":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche32 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche32;
                    }
					break;
				case "D_Coche33":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche33 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche33;
                    }
					break;
				case "D_Coche34":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche34 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche34;
                    }
					break;
				// No range or meaning check is applied before binding. Any short, including
				// negatives such as -1, is passed through unchanged, exactly as
				// GetObjectFromDataRow passed it in.
				case "D_Coche35":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche35 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche35;
                    }
					break;
				case "D_Coche36":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche36 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche36;
                    }
					break;
				case "D_Coche37":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche37 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche37;
                    }
					break;
				case "D_Coche38":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche38 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche38;
                    }
					break;
				case "D_Coche39":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche39 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche39;
                    }
					break;
				// The cases are independent and each is reached only through its own label.
				// Removing one would make that name return null without affecting any neighbouring
				// column.
				case "D_Coche40":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche40 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche40;
                    }
					break;
				case "D_Coche41":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche41 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche41;
                    }
					break;
				case "D_Coche42":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche42 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche42;
                    }
					break;
				case "D_Coche43":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche43 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche43;
                    }
					break;
				case "D_Coche44":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche44 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche44;
                    }
					break;
				// The flag IsInitializing set by GetObjectFromDataRow is not consulted here. A
				// parameter is built from whatever the property holds, however and whenever the
				// object was filled.
				case "D_Coche45":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche45 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche45;
                    }
					break;
				case "D_Coche46":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche46 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche46;
                    }
					break;
				case "D_Coche47":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche47 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche47;
                    }
					break;
				case "D_Coche48":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche48 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche48;
                    }
					break;
				case "D_Coche49":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche49 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche49;
                    }
					break;
				// Renaming a DTO property requires editing it in this case and in the matching
				// line of GetObjectFromDataRow. The label itself must stay equal to the column
				// name that callers pass as fieldName.
				case "D_Coche50":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche50 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche50;
                    }
					break;
				case "D_Coche51":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche51 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche51;
                    }
					break;
				case "D_Coche52":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche52 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche52;
                    }
					break;
				case "D_Coche53":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche53 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche53;
                    }
					break;
				case "D_Coche54":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche54 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche54;
                    }
					break;
				case "D_Coche55":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche55 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche55;
                    }
					break;
				// Because a SqlParameter can belong to only one SqlParameterCollection at a time,
				// creating a fresh object on every call lets the same column be bound in several
				// commands without any conflict.
				case "D_Coche56":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche56 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche56;
                    }
					break;
				case "D_Coche57":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche57 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche57;
                    }
					break;
				case "D_Coche58":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche58 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche58;
                    }
					break;
				case "D_Coche59":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche59 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche59;
                    }
					break;
				case "D_Coche60":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche60 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche60;
                    }
					break;
				// Traced with a null value: item.D_Coche61 = null takes the first branch, giving
				// SqlDbType SmallInt and Value DBNull.Value. A value of 0 takes the second branch
				// and gives Value 0.
				case "D_Coche61":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche61 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche61;
                    }
					break;
				case "D_Coche62":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche62 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche62;
                    }
					break;
				case "D_Coche63":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche63 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche63;
                    }
					break;
				case "D_Coche64":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche64 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche64;
                    }
					break;
				case "D_Coche65":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche65 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche65;
                    }
					break;
				// Writing several columns means one call per name. Each resulting parameter has
				// its own name derived from its field, so parameters for different columns can sit
				// together in one command's parameter collection.
				case "D_Coche66":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche66 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche66;
                    }
					break;
				case "D_Coche67":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche67 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche67;
                    }
					break;
				case "D_Coche68":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche68 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche68;
                    }
					break;
				case "D_Coche69":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche69 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche69;
                    }
					break;
				case "D_Coche70":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche70 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche70;
                    }
					break;
				// The same lookup pattern applies throughout the run: the label is matched, the
				// type is declared, and the value or DBNull.Value is stored. Adding another
				// numbered column means adding a case shaped exactly like this one plus a read
				// line in GetObjectFromDataRow.
				case "D_Coche71":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche71 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche71;
                    }
					break;
				case "D_Coche72":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche72 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche72;
                    }
					break;
				case "D_Coche73":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche73 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche73;
                    }
					break;
				case "D_Coche74":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche74 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche74;
                    }
					break;
				case "D_Coche75":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche75 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche75;
                    }
					break;
				// Each case builds a fully usable parameter, with name, type and value all set
				// before the break, so nothing after the switch needs to finish it.
				case "D_Coche76":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche76 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche76;
                    }
					break;
				case "D_Coche77":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche77 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche77;
                    }
					break;
				case "D_Coche78":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche78 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche78;
                    }
					break;
				case "D_Coche79":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche79 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche79;
                    }
					break;
				case "D_Coche80":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche80 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche80;
                    }
					break;
				// Duplicate labels would not compile, so each name can appear only once in this
				// switch. The C# compiler enforces the one-case-per-column rule.
				case "D_Coche81":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche81 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche81;
                    }
					break;
				case "D_Coche82":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche82 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche82;
                    }
					break;
				case "D_Coche83":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche83 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche83;
                    }
					break;
				case "D_Coche84":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche84 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche84;
                    }
					break;
				case "D_Coche85":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche85 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche85;
                    }
					break;
				case "D_Coche86":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche86 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche86;
                    }
					break;
				// The order of the cases has no effect on which one matches. Moving a case
				// elsewhere in the switch changes neither the result nor which names return null.
				case "D_Coche87":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche87 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche87;
                    }
					break;
				case "D_Coche88":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche88 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche88;
                    }
					break;
				case "D_Coche89":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche89 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche89;
                    }
					break;
				case "D_Coche90":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche90 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche90;
                    }
					break;
				case "D_Coche91":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche91 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche91;
                    }
					break;
				// Traced with a negative value: item.D_Coche92 = -7 gives SmallInt with Value -7.
				// The sign is kept, since no conversion happens between the property and the
				// parameter.
				case "D_Coche92":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche92 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche92;
                    }
					break;
				case "D_Coche93":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche93 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche93;
                    }
					break;
				case "D_Coche94":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche94 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche94;
                    }
					break;
				case "D_Coche95":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche95 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche95;
                    }
					break;
				case "D_Coche96":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche96 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche96;
                    }
					break;
				// Label and property share their digits in every numbered case. D_Coche97 here
				// reads D_Coche97, just as GetObjectFromDataRow fills D_Coche97 from the D_Coche97
				// column.
				case "D_Coche97":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche97 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche97;
                    }
					break;
				case "D_Coche98":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche98 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche98;
                    }
					break;
				case "D_Coche99":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche99 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche99;
                    }
					break;
				// Three-digit labels begin here without zero padding, matching the names read in
				// GetObjectFromDataRow. A caller passing D_Coche0100 or any other spelling gets
				// null.
				case "D_Coche100":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche100 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche100;
                    }
					break;
				case "D_Coche101":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche101 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche101;
                    }
					break;
				case "D_Coche102":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche102 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche102;
                    }
					break;
				case "D_Coche103":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche103 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche103;
                    }
					break;
				case "D_Coche104":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche104 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche104;
                    }
					break;
				case "D_Coche105":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche105 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche105;
                    }
					break;
				// Asking twice for the same name returns two separate parameters with identical
				// names and values. Adding both to one command would put the same parameter name
				// in its collection twice.
				case "D_Coche106":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche106 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche106;
                    }
					break;
				case "D_Coche107":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche107 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche107;
                    }
					break;
				case "D_Coche108":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche108 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche108;
                    }
					break;
				case "D_Coche109":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche109 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche109;
                    }
					break;
				case "D_Coche110":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche110 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche110;
                    }
					break;
				// The parameter carries no Size or Precision for SmallInt, since the type's fixed
				// width is enough. Only the text cases further down would need sizing, and they
				// rely on inference instead.
				case "D_Coche111":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche111 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche111;
                    }
					break;
				case "D_Coche112":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche112 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche112;
                    }
					break;
				case "D_Coche113":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche113 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche113;
                    }
					break;
				case "D_Coche114":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche114 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche114;
                    }
					break;
				case "D_Coche115":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche115 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche115;
                    }
					break;
				// Traced: with item.D_Coche116 = 1 the parameter is SmallInt with Value 1. With
				// item.D_Coche116 = 0 it is SmallInt with Value 0, and in neither case does
				// DBNull.Value appear.
				case "D_Coche116":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche116 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche116;
                    }
					break;
				case "D_Coche117":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche117 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche117;
                    }
					break;
				case "D_Coche118":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche118 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche118;
                    }
					break;
				case "D_Coche119":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche119 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche119;
                    }
					break;
				case "D_Coche120":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche120 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche120;
                    }
					break;
				case "D_Coche121":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche121 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche121;
                    }
					break;
				// Each numbered case reads only its own property. The D_Coche122 value is bound
				// only when the caller names D_Coche122, whatever the other properties contain.
				case "D_Coche122":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche122 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche122;
                    }
					break;
				case "D_Coche123":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche123 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche123;
                    }
					break;
				case "D_Coche124":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche124 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche124;
                    }
					break;
				case "D_Coche125":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche125 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche125;
                    }
					break;
				// The run continues unchanged up to D_Coche132. D_Coche133 appears as the very
				// last case, after D_Archive, mirroring its position in GetObjectFromDataRow.
				case "D_Coche126":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche126 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche126;
                    }
					break;
				case "D_Coche127":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche127 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche127;
                    }
					break;
				case "D_Coche128":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche128 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche128;
                    }
					break;
				case "D_Coche129":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche129 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche129;
                    }
					break;
				case "D_Coche130":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche130 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche130;
                    }
					break;
				case "D_Coche131":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche131 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche131;
                    }
					break;
				case "D_Coche132":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche132 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche132;
                    }
					break;
				// The remaining cases cover the columns after the numbered run. D_Saisie,
				// D_Confirme, D_Defaut and the three D_Nombre columns keep the same SmallInt
				// pattern.
				case "D_Saisie":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Saisie == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Saisie;
                    }
					break;
				case "D_Confirme":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Confirme == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Confirme;
                    }
					break;
				// Traced: item.D_Defaut = 1 gives SmallInt with Value 1, and item.D_Defaut = null
				// gives DBNull.Value. This is the same behaviour as every other short? column.
				case "D_Defaut":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Defaut == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Defaut;
                    }
					break;
				// The D_Nombre columns are bound as SmallInt like all the other short? properties.
				// A stored 250 goes out as 250, so any number they must carry has to stay within
				// the short range.
				case "D_Nombre01":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Nombre01 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Nombre01;
                    }
					break;
				case "D_Nombre02":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Nombre02 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Nombre02;
                    }
					break;
				case "D_Nombre03":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Nombre03 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Nombre03;
                    }
					break;
				// Text columns are declared VarChar, not NVarChar, so the value is sent as
				// non-Unicode text. The server converts it through the target collation's code
				// page, and characters outside that code page may not be preserved.
				case "D_LibelleSaisie":
					// No Size is set, so SqlParameter infers it from the string's length at
					// execution. An empty string is sent as an empty string, not as NULL, because
					// only a null reference takes the DBNull branch.
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.D_LibelleSaisie == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        // The string is stored as the value exactly as the DTO holds it. No
                        // trimming, truncation or diacritic removal is applied to the text;
                        // RemoveDiacritics touched only the parameter name.
                        parameter.Value = item.D_LibelleSaisie;
                    }
					break;
				// Same VarChar handling as D_LibelleSaisie. Traced: a value of "X" gives VarChar
				// with Value "X", and null gives VarChar with Value DBNull.Value.
				case "D_LibelleConfirme":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.D_LibelleConfirme == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_LibelleConfirme;
                    }
					break;
				case "D_LibelleValide":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.D_LibelleValide == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_LibelleValide;
                    }
					break;
				// cbIndice is declared SmallInt like the D_ short columns. The label keeps its
				// lowercase prefix, so CbIndice or CBINDICE would fall to default and return null.
				case "cbIndice":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.cbIndice == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbIndice;
                    }
					break;
				case "D_Perdu":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Perdu == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Perdu;
                    }
					break;
				// D_Perdu and D_Archive follow the SmallInt pattern. A 0 and a null stay distinct
				// here too: 0 is sent as 0 and null as DBNull.Value.
				case "D_Archive":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Archive == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Archive;
                    }
					break;
				// Last case. D_Coche133 sits after D_Archive instead of after D_Coche132, exactly
				// as in GetObjectFromDataRow, and with it the switch covers the same 146 names the
				// reader maps.
				case "D_Coche133":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.D_Coche133 == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.D_Coche133;
                    }
					break;
				// An unknown field does not throw. The prepared parameter is discarded and null is
				// returned, so callers must test the result for null before adding it to a
				// command.
				default:
                    return null;
            }
            // Reached only from a matched case, so the returned parameter always has its name,
            // SqlDbType and Value set. Value is never a null reference: it is a boxed short, a
            // string or DBNull.Value.
            return parameter;
        }
    }
}
