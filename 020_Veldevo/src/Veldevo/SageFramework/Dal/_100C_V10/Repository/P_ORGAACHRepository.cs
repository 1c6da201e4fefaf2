/*
 * Maps rows of the P_ORGAACH table between ADO.NET and the P_ORGAACH object: one method turns a
 * DataRow into a populated object, and another turns a single named property of such an object
 * into a typed SqlParameter. Both methods work from the same fixed list of 146 column names, in
 * the same order, pairing each nullable Int16 property with SQL smallint and each string property
 * with varchar. A database NULL reads back as a null property, and a null property is written out
 * as DBNull.Value, so NULL survives a round trip in either direction. The constructor only
 * forwards the ISageContext to SageRepositoryV1, and this class keeps no state between calls, so
 * its three overrides can be called in any order. Adding or renaming a column means editing both
 * the reader and the parameter switch, because nothing links the two lists.
 */
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V10.Repository
{
   /// <summary>
   /// Specialises the generic repository base for the P_ORGAACH type by supplying its table name,
   /// its row reader and its parameter builder. It declares no fields of its own, so instances
   /// differ only by the context given to the base constructor. Being internal, it is visible only
   /// inside its own assembly.
   /// </summary>
   internal class P_ORGAACHRepository : SageRepositoryV1<P_ORGAACH>
   {
      #region constructeur
      /// <summary>
      /// Passes the context straight to the base constructor and does nothing else; any null check
      /// or storage of the context happens there, not here.
      /// </summary>
      public P_ORGAACHRepository(ISageContext context) : base(context)
      {
      }

      #endregion

      /// <summary>
      /// Reports the table name as a fixed literal; it takes no input and gives the same result on
      /// every instance and every call.
      /// </summary>
      public override string GetTableName()
      {
         // The literal matches the DTO class name exactly, but nothing derives one from the other,
         // so renaming the table means changing this string by hand.
         return "P_ORGAACH";
      }

      /// <summary>
      /// Builds one P_ORGAACH from a row by reading each of its 146 columns by name, turning
      /// DBNull.Value into null and otherwise unboxing the stored value into the property's type.
      /// The row must contain every one of these columns: the DataRow string indexer throws
      /// ArgumentException for a name its table lacks, so a query that selects only some columns
      /// fails at the first one it misses. A null dataRow throws at the first indexer call.
      /// </summary>
      public override P_ORGAACH GetObjectFromDataRow(DataRow dataRow)
      {
         // IsInitializing is raised before any property is assigned and lowered only after the
         // last one, so whatever the DTO does with this flag covers all 146 assignments below as
         // one block. If a cast below throws, the method exits with the flag still true, but that
         // object is never returned.
         var obj = new P_ORGAACH() { IsInitializing = true };

         // Each line reads its column twice, once to compare it with DBNull.Value and once to cast
         // it; the comparison is by reference, which works because DBNull.Value is the single
         // DBNull instance. The cast to System.Int16? is an unboxing conversion: a boxed short, as
         // a smallint column yields, gives a short? holding that value, while a boxed int or byte
         // throws InvalidCastException instead of being converted. For example, 1 in D_Valide
         // gives D_Valide == 1, and NULL gives D_Valide == null.
         obj.D_Valide = dataRow["D_Valide"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Valide"] : null;
         // D_Coche01 through D_Coche132 follow as an unbroken run in numeric order, each read the
         // same way. The numbers have two digits with a leading zero up to 99 and three digits
         // from 100 on, and each name must match its column exactly, so a lookup of D_Coche1 would
         // not find D_Coche01.
         obj.D_Coche01 = dataRow["D_Coche01"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche01"] : null;
         obj.D_Coche02 = dataRow["D_Coche02"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche02"] : null;
         obj.D_Coche03 = dataRow["D_Coche03"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche03"] : null;
         obj.D_Coche04 = dataRow["D_Coche04"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche04"] : null;
         obj.D_Coche05 = dataRow["D_Coche05"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche05"] : null;
         obj.D_Coche06 = dataRow["D_Coche06"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche06"] : null;
         obj.D_Coche07 = dataRow["D_Coche07"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche07"] : null;
         obj.D_Coche08 = dataRow["D_Coche08"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche08"] : null;
         obj.D_Coche09 = dataRow["D_Coche09"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche09"] : null;
         obj.D_Coche10 = dataRow["D_Coche10"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche10"] : null;
         obj.D_Coche11 = dataRow["D_Coche11"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche11"] : null;
         // Worked case: if D_Coche12 holds 0, the boxed short 0 unboxes to a short? with HasValue
         // true and value 0, which is distinct from null; only a database NULL leaves the property
         // without a value.
         obj.D_Coche12 = dataRow["D_Coche12"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche12"] : null;
         obj.D_Coche13 = dataRow["D_Coche13"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche13"] : null;
         obj.D_Coche14 = dataRow["D_Coche14"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche14"] : null;
         obj.D_Coche15 = dataRow["D_Coche15"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche15"] : null;
         obj.D_Coche16 = dataRow["D_Coche16"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche16"] : null;
         obj.D_Coche17 = dataRow["D_Coche17"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche17"] : null;
         obj.D_Coche18 = dataRow["D_Coche18"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche18"] : null;
         obj.D_Coche19 = dataRow["D_Coche19"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche19"] : null;
         obj.D_Coche20 = dataRow["D_Coche20"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche20"] : null;
         obj.D_Coche21 = dataRow["D_Coche21"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche21"] : null;
         // Each call looks only at the row it is given, so a column that is NULL in one row and
         // numeric in the next is handled correctly row by row; nothing is remembered between
         // calls.
         obj.D_Coche22 = dataRow["D_Coche22"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche22"] : null;
         obj.D_Coche23 = dataRow["D_Coche23"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche23"] : null;
         obj.D_Coche24 = dataRow["D_Coche24"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche24"] : null;
         obj.D_Coche25 = dataRow["D_Coche25"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche25"] : null;
         obj.D_Coche26 = dataRow["D_Coche26"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche26"] : null;
         obj.D_Coche27 = dataRow["D_Coche27"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche27"] : null;
         obj.D_Coche28 = dataRow["D_Coche28"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche28"] : null;
         obj.D_Coche29 = dataRow["D_Coche29"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche29"] : null;
         obj.D_Coche30 = dataRow["D_Coche30"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche30"] : null;
         obj.D_Coche31 = dataRow["D_Coche31"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche31"] : null;
         // The cast keeps the full smallint range, so a D_Coche32 value of -1 or 32767 arrives
         // unchanged; nothing here narrows the values to any smaller set.
         obj.D_Coche32 = dataRow["D_Coche32"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche32"] : null;
         obj.D_Coche33 = dataRow["D_Coche33"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche33"] : null;
         obj.D_Coche34 = dataRow["D_Coche34"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche34"] : null;
         obj.D_Coche35 = dataRow["D_Coche35"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche35"] : null;
         obj.D_Coche36 = dataRow["D_Coche36"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche36"] : null;
         obj.D_Coche37 = dataRow["D_Coche37"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche37"] : null;
         obj.D_Coche38 = dataRow["D_Coche38"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche38"] : null;
         obj.D_Coche39 = dataRow["D_Coche39"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche39"] : null;
         obj.D_Coche40 = dataRow["D_Coche40"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche40"] : null;
         obj.D_Coche41 = dataRow["D_Coche41"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche41"] : null;
         // The method never checks which table the row belongs to; any row whose table has all
         // these column names with the expected types is accepted.
         obj.D_Coche42 = dataRow["D_Coche42"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche42"] : null;
         obj.D_Coche43 = dataRow["D_Coche43"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche43"] : null;
         obj.D_Coche44 = dataRow["D_Coche44"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche44"] : null;
         obj.D_Coche45 = dataRow["D_Coche45"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche45"] : null;
         obj.D_Coche46 = dataRow["D_Coche46"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche46"] : null;
         obj.D_Coche47 = dataRow["D_Coche47"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche47"] : null;
         obj.D_Coche48 = dataRow["D_Coche48"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche48"] : null;
         obj.D_Coche49 = dataRow["D_Coche49"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche49"] : null;
         // The assignments are independent of one another: each reads its own column and sets its
         // own property, so their order matters only for which column's error surfaces first.
         obj.D_Coche50 = dataRow["D_Coche50"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche50"] : null;
         obj.D_Coche51 = dataRow["D_Coche51"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche51"] : null;
         obj.D_Coche52 = dataRow["D_Coche52"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche52"] : null;
         obj.D_Coche53 = dataRow["D_Coche53"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche53"] : null;
         obj.D_Coche54 = dataRow["D_Coche54"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche54"] : null;
         obj.D_Coche55 = dataRow["D_Coche55"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche55"] : null;
         obj.D_Coche56 = dataRow["D_Coche56"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche56"] : null;
         obj.D_Coche57 = dataRow["D_Coche57"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche57"] : null;
         obj.D_Coche58 = dataRow["D_Coche58"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche58"] : null;
         obj.D_Coche59 = dataRow["D_Coche59"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche59"] : null;
         obj.D_Coche60 = dataRow["D_Coche60"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche60"] : null;
         obj.D_Coche61 = dataRow["D_Coche61"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche61"] : null;
         // Reading a row whose RowState is Deleted throws DeletedRowInaccessibleException at the
         // first indexer call, because the default version of a deleted row cannot be read.
         obj.D_Coche62 = dataRow["D_Coche62"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche62"] : null;
         obj.D_Coche63 = dataRow["D_Coche63"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche63"] : null;
         obj.D_Coche64 = dataRow["D_Coche64"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche64"] : null;
         obj.D_Coche65 = dataRow["D_Coche65"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche65"] : null;
         obj.D_Coche66 = dataRow["D_Coche66"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche66"] : null;
         obj.D_Coche67 = dataRow["D_Coche67"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche67"] : null;
         obj.D_Coche68 = dataRow["D_Coche68"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche68"] : null;
         obj.D_Coche69 = dataRow["D_Coche69"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche69"] : null;
         obj.D_Coche70 = dataRow["D_Coche70"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche70"] : null;
         obj.D_Coche71 = dataRow["D_Coche71"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche71"] : null;
         // A column that is present but typed wider than smallint, such as int, makes its line
         // throw InvalidCastException at run time, because unboxing requires the exact boxed type;
         // the compiler cannot catch this, since the indexer returns object.
         obj.D_Coche72 = dataRow["D_Coche72"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche72"] : null;
         obj.D_Coche73 = dataRow["D_Coche73"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche73"] : null;
         obj.D_Coche74 = dataRow["D_Coche74"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche74"] : null;
         obj.D_Coche75 = dataRow["D_Coche75"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche75"] : null;
         obj.D_Coche76 = dataRow["D_Coche76"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche76"] : null;
         obj.D_Coche77 = dataRow["D_Coche77"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche77"] : null;
         obj.D_Coche78 = dataRow["D_Coche78"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche78"] : null;
         obj.D_Coche79 = dataRow["D_Coche79"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche79"] : null;
         obj.D_Coche80 = dataRow["D_Coche80"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche80"] : null;
         obj.D_Coche81 = dataRow["D_Coche81"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche81"] : null;
         // The indexer reads the row's default version, so for a row in the middle of an edit the
         // proposed value is used, not the original one.
         obj.D_Coche82 = dataRow["D_Coche82"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche82"] : null;
         obj.D_Coche83 = dataRow["D_Coche83"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche83"] : null;
         obj.D_Coche84 = dataRow["D_Coche84"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche84"] : null;
         obj.D_Coche85 = dataRow["D_Coche85"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche85"] : null;
         obj.D_Coche86 = dataRow["D_Coche86"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche86"] : null;
         obj.D_Coche87 = dataRow["D_Coche87"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche87"] : null;
         obj.D_Coche88 = dataRow["D_Coche88"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche88"] : null;
         obj.D_Coche89 = dataRow["D_Coche89"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche89"] : null;
         obj.D_Coche90 = dataRow["D_Coche90"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche90"] : null;
         obj.D_Coche91 = dataRow["D_Coche91"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche91"] : null;
         obj.D_Coche92 = dataRow["D_Coche92"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche92"] : null;
         obj.D_Coche93 = dataRow["D_Coche93"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche93"] : null;
         obj.D_Coche94 = dataRow["D_Coche94"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche94"] : null;
         obj.D_Coche95 = dataRow["D_Coche95"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche95"] : null;
         obj.D_Coche96 = dataRow["D_Coche96"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche96"] : null;
         obj.D_Coche97 = dataRow["D_Coche97"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche97"] : null;
         obj.D_Coche98 = dataRow["D_Coche98"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche98"] : null;
         obj.D_Coche99 = dataRow["D_Coche99"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche99"] : null;
         // From D_Coche100 on, the names have three digits. Anyone extending this run past
         // D_Coche132 should note that D_Coche133 is already read further down, not here.
         obj.D_Coche100 = dataRow["D_Coche100"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche100"] : null;
         obj.D_Coche101 = dataRow["D_Coche101"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche101"] : null;
         obj.D_Coche102 = dataRow["D_Coche102"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche102"] : null;
         obj.D_Coche103 = dataRow["D_Coche103"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche103"] : null;
         obj.D_Coche104 = dataRow["D_Coche104"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche104"] : null;
         obj.D_Coche105 = dataRow["D_Coche105"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche105"] : null;
         obj.D_Coche106 = dataRow["D_Coche106"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche106"] : null;
         obj.D_Coche107 = dataRow["D_Coche107"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche107"] : null;
         obj.D_Coche108 = dataRow["D_Coche108"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche108"] : null;
         obj.D_Coche109 = dataRow["D_Coche109"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche109"] : null;
         obj.D_Coche110 = dataRow["D_Coche110"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche110"] : null;
         obj.D_Coche111 = dataRow["D_Coche111"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche111"] : null;
         obj.D_Coche112 = dataRow["D_Coche112"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche112"] : null;
         obj.D_Coche113 = dataRow["D_Coche113"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche113"] : null;
         obj.D_Coche114 = dataRow["D_Coche114"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche114"] : null;
         obj.D_Coche115 = dataRow["D_Coche115"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche115"] : null;
         obj.D_Coche116 = dataRow["D_Coche116"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche116"] : null;
         obj.D_Coche117 = dataRow["D_Coche117"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche117"] : null;
         obj.D_Coche118 = dataRow["D_Coche118"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche118"] : null;
         obj.D_Coche119 = dataRow["D_Coche119"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche119"] : null;
         obj.D_Coche120 = dataRow["D_Coche120"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche120"] : null;
         obj.D_Coche121 = dataRow["D_Coche121"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche121"] : null;
         obj.D_Coche122 = dataRow["D_Coche122"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche122"] : null;
         obj.D_Coche123 = dataRow["D_Coche123"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche123"] : null;
         obj.D_Coche124 = dataRow["D_Coche124"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche124"] : null;
         obj.D_Coche125 = dataRow["D_Coche125"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche125"] : null;
         obj.D_Coche126 = dataRow["D_Coche126"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche126"] : null;
         obj.D_Coche127 = dataRow["D_Coche127"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche127"] : null;
         obj.D_Coche128 = dataRow["D_Coche128"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche128"] : null;
         obj.D_Coche129 = dataRow["D_Coche129"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche129"] : null;
         obj.D_Coche130 = dataRow["D_Coche130"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche130"] : null;
         obj.D_Coche131 = dataRow["D_Coche131"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche131"] : null;
         // This ends the contiguous D_Coche run; the following lines move to other columns, and
         // D_Coche133 only appears at the very end.
         obj.D_Coche132 = dataRow["D_Coche132"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche132"] : null;
         // D_Saisie, D_Confirme and D_Defaut use the same nullable Int16 pattern as the D_Coche
         // columns, so they too must come back as smallint in the result set.
         obj.D_Saisie = dataRow["D_Saisie"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Saisie"] : null;
         obj.D_Confirme = dataRow["D_Confirme"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Confirme"] : null;
         obj.D_Defaut = dataRow["D_Defaut"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Defaut"] : null;
         // D_Nombre01 to D_Nombre03 are also read as Int16?, so only values from -32768 to 32767
         // can reach them through this method; a column wider than smallint would fail the
         // unboxing here.
         obj.D_Nombre01 = dataRow["D_Nombre01"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Nombre01"] : null;
         obj.D_Nombre02 = dataRow["D_Nombre02"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Nombre02"] : null;
         obj.D_Nombre03 = dataRow["D_Nombre03"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Nombre03"] : null;
         // The three D_Libelle columns are read as string. That cast is a reference conversion, so
         // a non-string value in these columns throws InvalidCastException, and NULL becomes a
         // null reference rather than an empty string.
         obj.D_LibelleSaisie = dataRow["D_LibelleSaisie"] != System.DBNull.Value ? (string)dataRow["D_LibelleSaisie"] : null;
         obj.D_LibelleConfirme = dataRow["D_LibelleConfirme"] != System.DBNull.Value ? (string)dataRow["D_LibelleConfirme"] : null;
         obj.D_LibelleValide = dataRow["D_LibelleValide"] != System.DBNull.Value ? (string)dataRow["D_LibelleValide"] : null;
         // cbIndice is the only column without the D_ prefix, yet it is handled exactly like the
         // others; its name must be matched with the lower-case cb.
         obj.cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (System.Int16?)dataRow["cbIndice"] : null;
         // D_Perdu and D_Archive return to the nullable Int16 pattern after the three string
         // columns.
         obj.D_Perdu = dataRow["D_Perdu"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Perdu"] : null;
         obj.D_Archive = dataRow["D_Archive"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Archive"] : null;
         // D_Coche133 is read last, after D_Archive, rather than after D_Coche132. Its position
         // only affects assignment order, and the same column sits in the same last place in the
         // parameter switch below.
         obj.D_Coche133 = dataRow["D_Coche133"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Coche133"] : null;

         // Lowering the flag only here means the object is handed back with IsInitializing false,
         // once every property holds its row value.
         obj.IsInitializing = false;

         // A new object is returned on every call, and later changes to the DataRow do not reach
         // it, since the short values are copies and the strings are immutable.
         return obj;
      }

      /// <summary>
      /// Builds one SqlParameter for the property named by fieldName, taking its value from item.
      /// The name must match a case label exactly, because C# string switches compare ordinally and
      /// are case-sensitive; "d_valide" or "D_Coche1" falls to the default branch and yields null
      /// instead of a parameter. Callers therefore have to handle a null result. For any recognised
      /// name item must not be null, since each case reads a property from it; the default branch
      /// never touches item.
      /// </summary>
      public override SqlParameter GetSqlParameter(string fieldName, SageFramework.Dal._100C_V10.Dto.P_ORGAACH item)
      {
         // A fresh parameter is created on every call, which matters because a SqlParameter can
         // belong to only one SqlParameterCollection at a time; two calls for the same field give
         // two separate objects for two commands.
         SqlParameter param = new SqlParameter();
         // The name is "@" followed by the field name after TextHelper.RemoveDiacritics, while the
         // switch below matches on the unprocessed fieldName. For D_Coche07 the name is built from
         // RemoveDiacritics("D_Coche07") with "@" in front, and it must equal the placeholder in
         // the SQL text the parameter is used with. The name is computed before the switch, so it
         // is built even for names that end in the default branch.
         param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

         // Each case sets SqlDbType explicitly before the value. This matters most for NULL:
         // DBNull.Value carries no type of its own, so the explicit SmallInt or VarChar is what
         // gives the parameter its type when the value is missing. Direction is left at its
         // default, Input.
         switch (fieldName)
         {
            // The cases list the same 146 names as GetObjectFromDataRow, in the same order, so the
            // two methods can be checked side by side when a column is added to one of them.
            case "D_Valide":
               // SmallInt is the SQL counterpart of the Int16? property and matches the Int16
               // unboxing used when reading; smallint has a fixed size, so no Size is needed.
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               // A missing value is stored as DBNull.Value rather than left null, because in
               // ADO.NET a parameter whose Value is null counts as having no value supplied, while
               // DBNull.Value sends SQL NULL. Otherwise the short? is boxed, and boxing a nullable
               // that has a value yields a boxed short, not a boxed Nullable; for D_Valide == 1
               // the parameter value is the boxed short 1.
               if (!item.D_Valide.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Valide;
               // Every case ends in break so that control reaches the single return at the end; C#
               // would not compile a case that runs on into the next one.
               break;
            // D_Coche01 to D_Coche132 follow in numeric order with identical handling; only the
            // label and the property read differ from case to case.
            case "D_Coche01":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche01.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche01;
               break;
            case "D_Coche02":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche02.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche02;
               break;
            case "D_Coche03":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche03.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche03;
               break;
            case "D_Coche04":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche04.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche04;
               break;
            case "D_Coche05":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche05.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche05;
               break;
            case "D_Coche06":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche06.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche06;
               break;
            case "D_Coche07":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche07.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche07;
               break;
            case "D_Coche08":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche08.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche08;
               break;
            case "D_Coche09":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche09.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche09;
               break;
            // Worked case: with D_Coche10 == 0, HasValue is true, so the parameter carries 0 and
            // not NULL; zero and NULL stay distinct in what is written.
            case "D_Coche10":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche10.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche10;
               break;
            case "D_Coche11":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche11.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche11;
               break;
            case "D_Coche12":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche12.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche12;
               break;
            case "D_Coche13":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche13.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche13;
               break;
            case "D_Coche14":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche14.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche14;
               break;
            case "D_Coche15":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche15.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche15;
               break;
            case "D_Coche16":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche16.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche16;
               break;
            case "D_Coche17":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche17.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche17;
               break;
            case "D_Coche18":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche18.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche18;
               break;
            case "D_Coche19":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche19.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche19;
               break;
            case "D_Coche20":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche20.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche20;
               break;
            case "D_Coche21":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche21.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche21;
               break;
            case "D_Coche22":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche22.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche22;
               break;
            case "D_Coche23":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche23.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche23;
               break;
            case "D_Coche24":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche24.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche24;
               break;
            case "D_Coche25":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche25.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche25;
               break;
            case "D_Coche26":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche26.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche26;
               break;
            case "D_Coche27":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche27.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche27;
               break;
            case "D_Coche28":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche28.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche28;
               break;
            case "D_Coche29":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche29.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche29;
               break;
            // A negative value such as -5 passes through unchanged; nothing in this switch checks
            // ranges, so any short the property holds is sent.
            case "D_Coche30":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche30.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche30;
               break;
            case "D_Coche31":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche31.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche31;
               break;
            case "D_Coche32":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche32.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche32;
               break;
            case "D_Coche33":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche33.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche33;
               break;
            case "D_Coche34":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche34.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche34;
               break;
            case "D_Coche35":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche35.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche35;
               break;
            case "D_Coche36":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche36.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche36;
               break;
            case "D_Coche37":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche37.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche37;
               break;
            case "D_Coche38":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche38.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche38;
               break;
            case "D_Coche39":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche39.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche39;
               break;
            case "D_Coche40":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche40.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche40;
               break;
            case "D_Coche41":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche41.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche41;
               break;
            case "D_Coche42":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche42.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche42;
               break;
            case "D_Coche43":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche43.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche43;
               break;
            case "D_Coche44":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche44.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche44;
               break;
            case "D_Coche45":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche45.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche45;
               break;
            case "D_Coche46":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche46.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche46;
               break;
            case "D_Coche47":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche47.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche47;
               break;
            case "D_Coche48":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche48.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche48;
               break;
            case "D_Coche49":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche49.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche49;
               break;
            // Copying one case to add another column means changing three names together: the
            // label, the HasValue test and the value read. A label changed without its property
            // would send another column's value under the new name.
            case "D_Coche50":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche50.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche50;
               break;
            case "D_Coche51":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche51.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche51;
               break;
            case "D_Coche52":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche52.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche52;
               break;
            case "D_Coche53":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche53.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche53;
               break;
            case "D_Coche54":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche54.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche54;
               break;
            case "D_Coche55":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche55.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche55;
               break;
            case "D_Coche56":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche56.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche56;
               break;
            case "D_Coche57":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche57.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche57;
               break;
            case "D_Coche58":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche58.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche58;
               break;
            case "D_Coche59":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche59.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche59;
               break;
            case "D_Coche60":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche60.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche60;
               break;
            case "D_Coche61":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche61.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche61;
               break;
            case "D_Coche62":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche62.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche62;
               break;
            case "D_Coche63":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche63.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche63;
               break;
            case "D_Coche64":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche64.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche64;
               break;
            case "D_Coche65":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche65.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche65;
               break;
            case "D_Coche66":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche66.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche66;
               break;
            case "D_Coche67":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche67.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche67;
               break;
            case "D_Coche68":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche68.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche68;
               break;
            case "D_Coche69":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche69.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche69;
               break;
            // The value is taken from item when this method runs; a later change to item.D_Coche70
            // does not update a parameter already built, because the boxed short is a copy.
            case "D_Coche70":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche70.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche70;
               break;
            case "D_Coche71":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche71.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche71;
               break;
            case "D_Coche72":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche72.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche72;
               break;
            case "D_Coche73":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche73.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche73;
               break;
            case "D_Coche74":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche74.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche74;
               break;
            case "D_Coche75":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche75.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche75;
               break;
            case "D_Coche76":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche76.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche76;
               break;
            case "D_Coche77":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche77.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche77;
               break;
            case "D_Coche78":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche78.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche78;
               break;
            case "D_Coche79":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche79.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche79;
               break;
            case "D_Coche80":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche80.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche80;
               break;
            case "D_Coche81":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche81.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche81;
               break;
            case "D_Coche82":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche82.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche82;
               break;
            case "D_Coche83":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche83.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche83;
               break;
            case "D_Coche84":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche84.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche84;
               break;
            case "D_Coche85":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche85.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche85;
               break;
            case "D_Coche86":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche86.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche86;
               break;
            case "D_Coche87":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche87.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche87;
               break;
            case "D_Coche88":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche88.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche88;
               break;
            case "D_Coche89":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche89.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche89;
               break;
            case "D_Coche90":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche90.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche90;
               break;
            case "D_Coche91":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche91.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche91;
               break;
            case "D_Coche92":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche92.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche92;
               break;
            case "D_Coche93":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche93.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche93;
               break;
            case "D_Coche94":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche94.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche94;
               break;
            case "D_Coche95":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche95.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche95;
               break;
            case "D_Coche96":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche96.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche96;
               break;
            case "D_Coche97":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche97.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche97;
               break;
            case "D_Coche98":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche98.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche98;
               break;
            case "D_Coche99":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche99.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche99;
               break;
            // The three-digit labels start here; a name like "D_Coche0100" would not match, since
            // the switch compares the whole string exactly.
            case "D_Coche100":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche100.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche100;
               break;
            case "D_Coche101":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche101.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche101;
               break;
            case "D_Coche102":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche102.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche102;
               break;
            case "D_Coche103":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche103.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche103;
               break;
            case "D_Coche104":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche104.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche104;
               break;
            case "D_Coche105":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche105.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche105;
               break;
            case "D_Coche106":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche106.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche106;
               break;
            case "D_Coche107":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche107.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche107;
               break;
            case "D_Coche108":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche108.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche108;
               break;
            case "D_Coche109":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche109.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche109;
               break;
            case "D_Coche110":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche110.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche110;
               break;
            case "D_Coche111":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche111.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche111;
               break;
            case "D_Coche112":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche112.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche112;
               break;
            case "D_Coche113":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche113.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche113;
               break;
            case "D_Coche114":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche114.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche114;
               break;
            case "D_Coche115":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche115.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche115;
               break;
            case "D_Coche116":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche116.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche116;
               break;
            case "D_Coche117":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche117.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche117;
               break;
            case "D_Coche118":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche118.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche118;
               break;
            case "D_Coche119":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche119.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche119;
               break;
            case "D_Coche120":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche120.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche120;
               break;
            case "D_Coche121":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche121.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche121;
               break;
            case "D_Coche122":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche122.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche122;
               break;
            case "D_Coche123":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche123.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche123;
               break;
            case "D_Coche124":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche124.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche124;
               break;
            case "D_Coche125":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche125.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche125;
               break;
            case "D_Coche126":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche126.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche126;
               break;
            case "D_Coche127":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche127.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche127;
               break;
            case "D_Coche128":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche128.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche128;
               break;
            case "D_Coche129":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche129.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche129;
               break;
            case "D_Coche130":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche130.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche130;
               break;
            case "D_Coche131":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche131.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche131;
               break;
            // This is the last case of the contiguous run; D_Coche133 has its case at the end of
            // the switch, after D_Archive.
            case "D_Coche132":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche132.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche132;
               break;
            // D_Saisie, D_Confirme and D_Defaut are built as SmallInt, with the same HasValue test
            // as the D_Coche cases.
            case "D_Saisie":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Saisie.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Saisie;
               break;
            case "D_Confirme":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Confirme.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Confirme;
               break;
            case "D_Defaut":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Defaut.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Defaut;
               break;
            // D_Nombre01 to D_Nombre03 are SmallInt too; the property can only hold values that
            // fit a short, so no overflow can arise when the value is sent.
            case "D_Nombre01":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Nombre01.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Nombre01;
               break;
            case "D_Nombre02":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Nombre02.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Nombre02;
               break;
            case "D_Nombre03":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Nombre03.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Nombre03;
               break;
            // The three D_Libelle cases send strings as VarChar, matching the string reads in
            // GetObjectFromDataRow; they test for null directly, because a string has no HasValue.
            case "D_LibelleSaisie":
               // VarChar is a non-Unicode type, and no Size is set here, so the parameter's size
               // is inferred from the value when the command runs.
               param.SqlDbType = System.Data.SqlDbType.VarChar;
               // Only a null reference becomes DBNull.Value; any other string, whatever its
               // length, is sent as it is.
               if (item.D_LibelleSaisie == null) param.Value = System.DBNull.Value;
               else param.Value = item.D_LibelleSaisie;
               break;
            case "D_LibelleConfirme":
               param.SqlDbType = System.Data.SqlDbType.VarChar;
               if (item.D_LibelleConfirme == null) param.Value = System.DBNull.Value;
               else param.Value = item.D_LibelleConfirme;
               break;
            case "D_LibelleValide":
               param.SqlDbType = System.Data.SqlDbType.VarChar;
               if (item.D_LibelleValide == null) param.Value = System.DBNull.Value;
               else param.Value = item.D_LibelleValide;
               break;
            // cbIndice has its own case under its exact spelling with a lower-case prefix;
            // "CbIndice" would fall to the default branch.
            case "cbIndice":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.cbIndice.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.cbIndice;
               break;
            // D_Perdu and D_Archive return to SmallInt after the three VarChar cases.
            case "D_Perdu":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Perdu.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Perdu;
               break;
            case "D_Archive":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Archive.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Archive;
               break;
            // D_Coche133 is handled last here, just as it is read last in GetObjectFromDataRow;
            // its handling matches the other D_Coche cases.
            case "D_Coche133":
               param.SqlDbType = System.Data.SqlDbType.SmallInt;
               if (!item.D_Coche133.HasValue) param.Value = System.DBNull.Value;
               else param.Value = item.D_Coche133;
               break;
            // Any name outside the 146 labels lands here, including a correct name with different
            // letter case.
            default:
               // Returning null here rather than throwing leaves the parameter built above unused
               // and hands the decision to the caller, which must test the result before using it.
               return null;
         }
         // This line is reached only through a matched case, so the returned parameter always has
         // a name, a SqlDbType and a non-null Value, which is either the property's value or
         // DBNull.Value.
         return param;
      }

   }
}
