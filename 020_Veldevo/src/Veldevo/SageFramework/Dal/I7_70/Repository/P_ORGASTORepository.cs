/*
 * Converts between rows of the P_ORGASTO table and P_ORGASTO objects, plugging into the generic
 * SageRepositoryV1 base through overrides. Reading goes from a DataRow through
 * GetObjectFromDataRow into a new object. Writing goes from an object and one field name through
 * GetSqlParameter into a single SqlParameter. Both directions cover the same 131 columns:
 * D_Valide, D_Coche01 to D_Coche129, and cbIndice. Each is a nullable smallint held as short?,
 * with database NULL mapped to null and back. The class keeps no state of its own, so when a
 * column is added or renamed the two mapping methods must be changed together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{   
   /// <summary>
   /// Closes the generic SageRepositoryV1 over P_ORGASTO. The class is internal and declares no
   /// fields; its members are a constructor and three overrides that supply the table name and the
   /// two column mappings.
   /// </summary>
   internal class P_ORGASTORepository : SageRepositoryV1<P_ORGASTO>
  {
    /// <summary>
    /// Hands the context straight to the base constructor and does nothing else. This class never
    /// stores or reads the context itself, so whatever the base needs from ISageContext must come
    /// from the caller.
    /// </summary>
    public P_ORGASTORepository(ISageContext context) : base(context) { }

    /// <summary>
    /// Supplies the table name as a fixed literal. It returns the same string on every call and
    /// depends on neither the context nor any instance state.
    /// </summary>
    public override string GetTableName()
    {
      // The DTO type and the table share the name P_ORGASTO. Changing this literal alone does not
      // change which column names GetObjectFromDataRow reads or GetSqlParameter accepts.
      return "P_ORGASTO";
    }

    /// <summary>
    /// Builds one new P_ORGASTO from a single row by reading 131 columns by name: D_Valide, then
    /// D_Coche01 to D_Coche129, then cbIndice. The row's table must contain every one of these
    /// columns, because the DataRow string indexer throws ArgumentException for an unknown name.
    /// Each non-null cell must already be a boxed short. Extra columns in the row are ignored. A
    /// null dataRow fails at the first read, before any property beyond IsInitializing is set.
    /// </summary>
    public override P_ORGASTO GetObjectFromDataRow(DataRow dataRow)
    {
      // IsInitializing is set to true in the object initializer, before any column is copied, and
      // reset to false only after the last one. Every property assignment below therefore happens
      // while the flag is true.
      var item = new P_ORGASTO { IsInitializing = true }
      // Each column uses the same pattern: compare the cell with DBNull.Value and store null when
      // they match, otherwise unbox to short?. Unboxing needs the exact type, so a cell holding a
      // boxed int or byte throws InvalidCastException rather than converting. For example, a boxed
      // short 3 gives D_Valide = 3, and a DBNull cell gives D_Valide = null.
      ;item.D_Valide = dataRow["D_Valide"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Valide"]
      ;item.D_Coche01 = dataRow["D_Coche01"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche01"]
      ;item.D_Coche02 = dataRow["D_Coche02"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche02"]
      ;item.D_Coche03 = dataRow["D_Coche03"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche03"]
      ;item.D_Coche04 = dataRow["D_Coche04"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche04"]
      ;item.D_Coche05 = dataRow["D_Coche05"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche05"]
      ;item.D_Coche06 = dataRow["D_Coche06"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche06"]
      ;item.D_Coche07 = dataRow["D_Coche07"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche07"]
      ;item.D_Coche08 = dataRow["D_Coche08"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche08"]
      ;item.D_Coche09 = dataRow["D_Coche09"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche09"]
      ;item.D_Coche10 = dataRow["D_Coche10"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche10"]
      ;item.D_Coche11 = dataRow["D_Coche11"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche11"]
      ;item.D_Coche12 = dataRow["D_Coche12"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche12"]
      ;item.D_Coche13 = dataRow["D_Coche13"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche13"]
      ;item.D_Coche14 = dataRow["D_Coche14"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche14"]
      ;item.D_Coche15 = dataRow["D_Coche15"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche15"]
      ;item.D_Coche16 = dataRow["D_Coche16"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche16"]
      ;item.D_Coche17 = dataRow["D_Coche17"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche17"]
      ;item.D_Coche18 = dataRow["D_Coche18"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche18"]
      ;item.D_Coche19 = dataRow["D_Coche19"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche19"]
      ;item.D_Coche20 = dataRow["D_Coche20"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche20"]
      ;item.D_Coche21 = dataRow["D_Coche21"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche21"]
      ;item.D_Coche22 = dataRow["D_Coche22"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche22"]
      ;item.D_Coche23 = dataRow["D_Coche23"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche23"]
      ;item.D_Coche24 = dataRow["D_Coche24"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche24"]
      ;item.D_Coche25 = dataRow["D_Coche25"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche25"]
      ;item.D_Coche26 = dataRow["D_Coche26"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche26"]
      ;item.D_Coche27 = dataRow["D_Coche27"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche27"]
      ;item.D_Coche28 = dataRow["D_Coche28"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche28"]
      ;item.D_Coche29 = dataRow["D_Coche29"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche29"]
      ;item.D_Coche30 = dataRow["D_Coche30"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche30"]
      ;item.D_Coche31 = dataRow["D_Coche31"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche31"]
      ;item.D_Coche32 = dataRow["D_Coche32"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche32"]
      ;item.D_Coche33 = dataRow["D_Coche33"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche33"]
      ;item.D_Coche34 = dataRow["D_Coche34"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche34"]
      ;item.D_Coche35 = dataRow["D_Coche35"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche35"]
      ;item.D_Coche36 = dataRow["D_Coche36"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche36"]
      ;item.D_Coche37 = dataRow["D_Coche37"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche37"]
      ;item.D_Coche38 = dataRow["D_Coche38"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche38"]
      ;item.D_Coche39 = dataRow["D_Coche39"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche39"]
      ;item.D_Coche40 = dataRow["D_Coche40"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche40"]
      ;item.D_Coche41 = dataRow["D_Coche41"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche41"]
      ;item.D_Coche42 = dataRow["D_Coche42"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche42"]
      ;item.D_Coche43 = dataRow["D_Coche43"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche43"]
      ;item.D_Coche44 = dataRow["D_Coche44"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche44"]
      ;item.D_Coche45 = dataRow["D_Coche45"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche45"]
      ;item.D_Coche46 = dataRow["D_Coche46"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche46"]
      ;item.D_Coche47 = dataRow["D_Coche47"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche47"]
      ;item.D_Coche48 = dataRow["D_Coche48"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche48"]
      ;item.D_Coche49 = dataRow["D_Coche49"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche49"]
      ;item.D_Coche50 = dataRow["D_Coche50"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche50"]
      ;item.D_Coche51 = dataRow["D_Coche51"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche51"]
      ;item.D_Coche52 = dataRow["D_Coche52"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche52"]
      ;item.D_Coche53 = dataRow["D_Coche53"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche53"]
      ;item.D_Coche54 = dataRow["D_Coche54"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche54"]
      ;item.D_Coche55 = dataRow["D_Coche55"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche55"]
      ;item.D_Coche56 = dataRow["D_Coche56"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche56"]
      ;item.D_Coche57 = dataRow["D_Coche57"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche57"]
      ;item.D_Coche58 = dataRow["D_Coche58"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche58"]
      ;item.D_Coche59 = dataRow["D_Coche59"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche59"]
      ;item.D_Coche60 = dataRow["D_Coche60"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche60"]
      ;item.D_Coche61 = dataRow["D_Coche61"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche61"]
      ;item.D_Coche62 = dataRow["D_Coche62"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche62"]
      ;item.D_Coche63 = dataRow["D_Coche63"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche63"]
      ;item.D_Coche64 = dataRow["D_Coche64"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche64"]
      ;item.D_Coche65 = dataRow["D_Coche65"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche65"]
      ;item.D_Coche66 = dataRow["D_Coche66"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche66"]
      ;item.D_Coche67 = dataRow["D_Coche67"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche67"]
      ;item.D_Coche68 = dataRow["D_Coche68"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche68"]
      ;item.D_Coche69 = dataRow["D_Coche69"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche69"]
      ;item.D_Coche70 = dataRow["D_Coche70"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche70"]
      ;item.D_Coche71 = dataRow["D_Coche71"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche71"]
      ;item.D_Coche72 = dataRow["D_Coche72"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche72"]
      ;item.D_Coche73 = dataRow["D_Coche73"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche73"]
      ;item.D_Coche74 = dataRow["D_Coche74"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche74"]
      ;item.D_Coche75 = dataRow["D_Coche75"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche75"]
      ;item.D_Coche76 = dataRow["D_Coche76"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche76"]
      ;item.D_Coche77 = dataRow["D_Coche77"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche77"]
      ;item.D_Coche78 = dataRow["D_Coche78"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche78"]
      ;item.D_Coche79 = dataRow["D_Coche79"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche79"]
      ;item.D_Coche80 = dataRow["D_Coche80"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche80"]
      ;item.D_Coche81 = dataRow["D_Coche81"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche81"]
      ;item.D_Coche82 = dataRow["D_Coche82"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche82"]
      ;item.D_Coche83 = dataRow["D_Coche83"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche83"]
      ;item.D_Coche84 = dataRow["D_Coche84"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche84"]
      ;item.D_Coche85 = dataRow["D_Coche85"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche85"]
      ;item.D_Coche86 = dataRow["D_Coche86"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche86"]
      ;item.D_Coche87 = dataRow["D_Coche87"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche87"]
      ;item.D_Coche88 = dataRow["D_Coche88"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche88"]
      ;item.D_Coche89 = dataRow["D_Coche89"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche89"]
      ;item.D_Coche90 = dataRow["D_Coche90"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche90"]
      ;item.D_Coche91 = dataRow["D_Coche91"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche91"]
      ;item.D_Coche92 = dataRow["D_Coche92"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche92"]
      ;item.D_Coche93 = dataRow["D_Coche93"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche93"]
      ;item.D_Coche94 = dataRow["D_Coche94"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche94"]
      ;item.D_Coche95 = dataRow["D_Coche95"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche95"]
      ;item.D_Coche96 = dataRow["D_Coche96"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche96"]
      ;item.D_Coche97 = dataRow["D_Coche97"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche97"]
      ;item.D_Coche98 = dataRow["D_Coche98"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche98"]
      ;item.D_Coche99 = dataRow["D_Coche99"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche99"]
      ;item.D_Coche100 = dataRow["D_Coche100"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche100"]
      ;item.D_Coche101 = dataRow["D_Coche101"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche101"]
      ;item.D_Coche102 = dataRow["D_Coche102"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche102"]
      ;item.D_Coche103 = dataRow["D_Coche103"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche103"]
      ;item.D_Coche104 = dataRow["D_Coche104"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche104"]
      ;item.D_Coche105 = dataRow["D_Coche105"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche105"]
      ;item.D_Coche106 = dataRow["D_Coche106"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche106"]
      ;item.D_Coche107 = dataRow["D_Coche107"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche107"]
      ;item.D_Coche108 = dataRow["D_Coche108"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche108"]
      ;item.D_Coche109 = dataRow["D_Coche109"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche109"]
      ;item.D_Coche110 = dataRow["D_Coche110"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche110"]
      ;item.D_Coche111 = dataRow["D_Coche111"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche111"]
      ;item.D_Coche112 = dataRow["D_Coche112"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche112"]
      ;item.D_Coche113 = dataRow["D_Coche113"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche113"]
      ;item.D_Coche114 = dataRow["D_Coche114"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche114"]
      ;item.D_Coche115 = dataRow["D_Coche115"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche115"]
      ;item.D_Coche116 = dataRow["D_Coche116"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche116"]
      ;item.D_Coche117 = dataRow["D_Coche117"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche117"]
      ;item.D_Coche118 = dataRow["D_Coche118"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche118"]
      ;item.D_Coche119 = dataRow["D_Coche119"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche119"]
      ;item.D_Coche120 = dataRow["D_Coche120"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche120"]
      ;item.D_Coche121 = dataRow["D_Coche121"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche121"]
      ;item.D_Coche122 = dataRow["D_Coche122"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche122"]
      ;item.D_Coche123 = dataRow["D_Coche123"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche123"]
      ;item.D_Coche124 = dataRow["D_Coche124"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche124"]
      ;item.D_Coche125 = dataRow["D_Coche125"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche125"]
      ;item.D_Coche126 = dataRow["D_Coche126"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche126"]
      ;item.D_Coche127 = dataRow["D_Coche127"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche127"]
      ;item.D_Coche128 = dataRow["D_Coche128"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche128"]
      ;item.D_Coche129 = dataRow["D_Coche129"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche129"]
      ;item.cbIndice = dataRow["cbIndice"] == DBNull.Value ? (short?)null : (short?)dataRow["cbIndice"]
      ;item.IsInitializing = false;
      // Returns a new instance on each call and caches nothing, so two calls on the same row
      // produce two separate objects.
      return item;
    }

    /// <summary>
    /// Produces one SqlParameter for the named field, typed SmallInt and holding the item's current
    /// value or DBNull.Value. fieldName must equal one of the 131 column names character for
    /// character, because the switch compares strings with ordinal equality. Any other name,
    /// including one with different casing such as d_valide, returns null instead of throwing. item
    /// is read only inside a matching case, so a known name with a null item fails at the HasValue
    /// check.
    /// </summary>
    public override SqlParameter GetSqlParameter(string fieldName, P_ORGASTO item)
    {
      // A fresh parameter is created on each call, so parameters for different fields or items
      // never share state.
      var param = new SqlParameter();
      // The name is built from fieldName before the switch, so it is computed even for names that
      // end in the default branch. The @ prefix is prepended to the result of
      // TextHelper.RemoveDiacritics, while the switch below still matches the unmodified
      // fieldName.
      param.ParameterName = "@" + TextHelper.RemoveDiacritics(fieldName);
      // Each case sets the type and value and then breaks to the shared return at the end; only
      // the default branch returns early.
      switch (fieldName)
      {
        // The type is set explicitly as SmallInt rather than inferred from the value. A null value
        // still yields a smallint parameter, and a non-null value maps to the same SQL type the
        // reader above unboxes as short.
        case "D_Valide":
          param.SqlDbType = SqlDbType.SmallInt;
          // A null short? is sent as DBNull.Value because ADO.NET treats a parameter whose Value
          // is null as not supplied, while DBNull.Value sends an SQL NULL. For example, D_Valide =
          // null gives a SmallInt parameter holding DBNull.Value, and D_Valide = 1 gives one
          // holding 1.
          if (!item.D_Valide.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Valide;
          break;
        // The numbered cases use the same zero-padded names as the reader, so callers must ask for
        // D_Coche01, not D_Coche1; the latter falls through to default and yields null.
        case "D_Coche01":
          param.SqlDbType = SqlDbType.SmallInt;
          // HasValue is false only for null. In the else branch, assigning the short? boxes the
          // underlying short, so Value holds a plain short rather than a Nullable wrapper.
          if (!item.D_Coche01.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche01;
          break;
        case "D_Coche02":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche02.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche02;
          break;
        case "D_Coche03":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche03.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche03;
          break;
        case "D_Coche04":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche04.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche04;
          break;
        case "D_Coche05":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche05.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche05;
          break;
        case "D_Coche06":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche06.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche06;
          break;
        case "D_Coche07":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche07.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche07;
          break;
        case "D_Coche08":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche08.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche08;
          break;
        case "D_Coche09":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche09.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche09;
          break;
        case "D_Coche10":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche10.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche10;
          break;
        case "D_Coche11":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche11.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche11;
          break;
        case "D_Coche12":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche12.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche12;
          break;
        case "D_Coche13":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche13.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche13;
          break;
        case "D_Coche14":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche14.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche14;
          break;
        case "D_Coche15":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche15.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche15;
          break;
        case "D_Coche16":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche16.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche16;
          break;
        case "D_Coche17":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche17.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche17;
          break;
        case "D_Coche18":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche18.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche18;
          break;
        case "D_Coche19":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche19.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche19;
          break;
        case "D_Coche20":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche20.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche20;
          break;
        case "D_Coche21":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche21.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche21;
          break;
        case "D_Coche22":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche22.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche22;
          break;
        case "D_Coche23":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche23.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche23;
          break;
        case "D_Coche24":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche24.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche24;
          break;
        case "D_Coche25":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche25.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche25;
          break;
        case "D_Coche26":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche26.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche26;
          break;
        case "D_Coche27":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche27.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche27;
          break;
        case "D_Coche28":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche28.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche28;
          break;
        case "D_Coche29":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche29.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche29;
          break;
        case "D_Coche30":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche30.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche30;
          break;
        case "D_Coche31":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche31.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche31;
          break;
        case "D_Coche32":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche32.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche32;
          break;
        case "D_Coche33":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche33.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche33;
          break;
        case "D_Coche34":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche34.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche34;
          break;
        case "D_Coche35":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche35.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche35;
          break;
        case "D_Coche36":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche36.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche36;
          break;
        case "D_Coche37":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche37.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche37;
          break;
        case "D_Coche38":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche38.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche38;
          break;
        case "D_Coche39":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche39.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche39;
          break;
        case "D_Coche40":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche40.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche40;
          break;
        case "D_Coche41":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche41.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche41;
          break;
        case "D_Coche42":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche42.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche42;
          break;
        case "D_Coche43":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche43.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche43;
          break;
        case "D_Coche44":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche44.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche44;
          break;
        case "D_Coche45":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche45.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche45;
          break;
        case "D_Coche46":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche46.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche46;
          break;
        case "D_Coche47":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche47.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche47;
          break;
        case "D_Coche48":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche48.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche48;
          break;
        case "D_Coche49":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche49.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche49;
          break;
        case "D_Coche50":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche50.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche50;
          break;
        case "D_Coche51":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche51.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche51;
          break;
        case "D_Coche52":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche52.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche52;
          break;
        case "D_Coche53":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche53.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche53;
          break;
        case "D_Coche54":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche54.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche54;
          break;
        case "D_Coche55":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche55.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche55;
          break;
        case "D_Coche56":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche56.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche56;
          break;
        case "D_Coche57":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche57.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche57;
          break;
        case "D_Coche58":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche58.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche58;
          break;
        case "D_Coche59":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche59.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche59;
          break;
        case "D_Coche60":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche60.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche60;
          break;
        case "D_Coche61":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche61.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche61;
          break;
        case "D_Coche62":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche62.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche62;
          break;
        case "D_Coche63":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche63.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche63;
          break;
        case "D_Coche64":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche64.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche64;
          break;
        // Round trip for one column: a row whose D_Coche65 cell is DBNull gives item.D_Coche65 =
        // null in GetObjectFromDataRow. This case turns that null back into DBNull.Value, so a
        // NULL read and written unchanged stays NULL rather than becoming 0.
        case "D_Coche65":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche65.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche65;
          break;
        case "D_Coche66":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche66.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche66;
          break;
        case "D_Coche67":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche67.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche67;
          break;
        case "D_Coche68":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche68.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche68;
          break;
        case "D_Coche69":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche69.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche69;
          break;
        case "D_Coche70":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche70.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche70;
          break;
        case "D_Coche71":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche71.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche71;
          break;
        case "D_Coche72":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche72.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche72;
          break;
        case "D_Coche73":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche73.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche73;
          break;
        case "D_Coche74":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche74.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche74;
          break;
        case "D_Coche75":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche75.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche75;
          break;
        case "D_Coche76":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche76.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche76;
          break;
        case "D_Coche77":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche77.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche77;
          break;
        case "D_Coche78":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche78.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche78;
          break;
        case "D_Coche79":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche79.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche79;
          break;
        case "D_Coche80":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche80.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche80;
          break;
        case "D_Coche81":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche81.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche81;
          break;
        case "D_Coche82":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche82.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche82;
          break;
        case "D_Coche83":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche83.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche83;
          break;
        case "D_Coche84":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche84.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche84;
          break;
        case "D_Coche85":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche85.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche85;
          break;
        case "D_Coche86":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche86.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche86;
          break;
        case "D_Coche87":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche87.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche87;
          break;
        case "D_Coche88":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche88.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche88;
          break;
        case "D_Coche89":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche89.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche89;
          break;
        case "D_Coche90":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche90.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche90;
          break;
        case "D_Coche91":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche91.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche91;
          break;
        case "D_Coche92":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche92.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche92;
          break;
        case "D_Coche93":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche93.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche93;
          break;
        case "D_Coche94":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche94.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche94;
          break;
        case "D_Coche95":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche95.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche95;
          break;
        case "D_Coche96":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche96.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche96;
          break;
        case "D_Coche97":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche97.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche97;
          break;
        case "D_Coche98":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche98.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche98;
          break;
        case "D_Coche99":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche99.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche99;
          break;
        // Three-digit names start here and match the reader's D_Coche100 to D_Coche129. There is
        // no case above D_Coche129, so a request for D_Coche130 goes to default.
        case "D_Coche100":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche100.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche100;
          break;
        case "D_Coche101":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche101.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche101;
          break;
        case "D_Coche102":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche102.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche102;
          break;
        case "D_Coche103":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche103.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche103;
          break;
        case "D_Coche104":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche104.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche104;
          break;
        case "D_Coche105":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche105.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche105;
          break;
        case "D_Coche106":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche106.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche106;
          break;
        case "D_Coche107":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche107.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche107;
          break;
        case "D_Coche108":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche108.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche108;
          break;
        case "D_Coche109":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche109.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche109;
          break;
        case "D_Coche110":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche110.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche110;
          break;
        case "D_Coche111":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche111.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche111;
          break;
        case "D_Coche112":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche112.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche112;
          break;
        case "D_Coche113":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche113.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche113;
          break;
        case "D_Coche114":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche114.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche114;
          break;
        case "D_Coche115":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche115.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche115;
          break;
        case "D_Coche116":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche116.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche116;
          break;
        case "D_Coche117":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche117.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche117;
          break;
        case "D_Coche118":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche118.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche118;
          break;
        case "D_Coche119":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche119.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche119;
          break;
        case "D_Coche120":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche120.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche120;
          break;
        case "D_Coche121":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche121.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche121;
          break;
        case "D_Coche122":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche122.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche122;
          break;
        case "D_Coche123":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche123.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche123;
          break;
        case "D_Coche124":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche124.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche124;
          break;
        case "D_Coche125":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche125.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche125;
          break;
        case "D_Coche126":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche126.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche126;
          break;
        case "D_Coche127":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche127.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche127;
          break;
        case "D_Coche128":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche128.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche128;
          break;
        // Last numbered case. With D_Valide and cbIndice, the switch has 131 named cases, the same
        // set GetObjectFromDataRow reads; a column added to one method needs a matching entry in
        // the other.
        case "D_Coche129":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.D_Coche129.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.D_Coche129;
          break;
        // cbIndice is written with the same SmallInt type and null rule as the numbered columns,
        // so it gets no special treatment on output either.
        case "cbIndice":
          param.SqlDbType = SqlDbType.SmallInt;
          if (!item.cbIndice.HasValue) { param.Value = DBNull.Value; }
          else
            param.Value = item.cbIndice;
          break;
        // Any field name not listed above lands here, including names that differ only in case or
        // zero padding.
        default:
          // Returns null rather than throwing, so callers must check the result before adding it
          // to a command's parameter collection, which rejects a null parameter.
          return null;
      }
      // Reached only through a matched case, so param here always carries the built name,
      // SqlDbType.SmallInt, and either the field's value or DBNull.Value.
      return param;
    }
  }}
