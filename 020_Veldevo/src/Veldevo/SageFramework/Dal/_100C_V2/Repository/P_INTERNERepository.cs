/*
 * Converts rows of the P_INTERNE table to and from DtoDin.P_INTERNE objects, as a subclass of the
 * generic SageRepositoryV1 base, with the ISageContext handed straight to that base. Reading goes
 * from a DataRow to an object: GetObjectFromDataRow copies 143 named columns into a new instance,
 * turns DBNull into null, and does all the copying while the object's IsInitializing flag is set.
 * Writing goes one column at a time: GetSqlParameter builds a single typed SqlParameter from the
 * property that matches a column name, and turns null back into DBNull. The two methods share no
 * state and agree only because both list the same columns with the same types.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data.SqlClient;
using DtoDin = Veldevo.SageFramework.Dal._100C_V2.Dto;
using System.Data;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    /// <summary>
    /// Declares no fields of its own, so every call works only from its arguments and whatever the
    /// base keeps. The generic argument ties the base to DtoDin.P_INTERNE, the same type that the
    /// row mapper produces and the parameter builder consumes. Being internal, the class can only
    /// be created from inside its own assembly, through the constructor below.
    /// </summary>
    internal class P_INTERNERepository : SageRepositoryV1<DtoDin.P_INTERNE>
    {
        /// <summary>
        /// Passes the context on unchanged and adds no checks. A null context reaches the base
        /// constructor as it is, and the base alone decides what happens then.
        /// </summary>
        public P_INTERNERepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns a fixed literal rather than deriving the name from the DTO type or the
        /// namespace. Renaming the table therefore means editing this string, and the string must
        /// stay in step with the column names used in the two methods below, which are the columns
        /// this class expects the table to have.
        /// </summary>
        public override string GetTableName()
        {
            return "P_INTERNE";
        }

        /// <summary>
        /// Builds one object from one row by looking up each column by name. The order of columns
        /// in the row does not matter, but all 143 names must exist, because indexing a DataRow
        /// with a name its table lacks throws ArgumentException, and a null dataRow throws
        /// NullReferenceException at the first lookup. Nothing is caught here, so any failed lookup
        /// or cast propagates to the caller and no object is returned.
        /// </summary>
        public override DtoDin.P_INTERNE GetObjectFromDataRow(DataRow dataRow)
        {
            // The object initializer sets IsInitializing before any column is copied, so every
            // property assignment below runs while the flag is true. The flag is cleared only
            // after the last column. A new column must therefore be assigned between this line and
            // the reset near the end, so that it is also loaded under the flag.
            DtoDin.P_INTERNE row = new DtoDin.P_INTERNE { IsInitializing = true };
            // Strings use the != DBNull form with null in the false branch, which has the same
            // effect as the == DBNull form used for the numeric columns. The cast is a plain
            // reference cast, so the DataTable column must hold strings; any other stored type
            // throws InvalidCastException rather than being converted. An empty string stays
            // empty, and only DBNull becomes null.
            row.D_Intitule = dataRow["D_Intitule"] != DBNull.Value ? (string)dataRow["D_Intitule"] : null;
            // The (short?) cast unboxes; it does not convert numbers. It works only when the cell
            // holds a boxed Int16. If the column had been loaded as Int32 or Byte, the cast would
            // throw InvalidCastException even for a value as small as 1. Example: a cell holding
            // (short)2 gives D_MvtStock = 2, and a DBNull cell gives null, not 0.
            row.D_MvtStock = dataRow["D_MvtStock"] == DBNull.Value ? default(short?) : (short?)dataRow["D_MvtStock"];
            row.D_Valide = dataRow["D_Valide"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Valide"];
            // D_Coche01 through D_Coche132 are 132 consecutive columns read with one identical
            // pattern that differs only in the number in the name. Numbers 01 to 09 are padded to
            // two digits and later numbers are not, so the names are D_Coche09, D_Coche10 and
            // D_Coche100, never D_Coche9 or D_Coche010. Any code that builds these names must
            // produce exactly that format.
            row.D_Coche01 = dataRow["D_Coche01"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche01"];
            row.D_Coche02 = dataRow["D_Coche02"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche02"];
            row.D_Coche03 = dataRow["D_Coche03"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche03"];
            row.D_Coche04 = dataRow["D_Coche04"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche04"];
            row.D_Coche05 = dataRow["D_Coche05"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche05"];
            row.D_Coche06 = dataRow["D_Coche06"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche06"];
            row.D_Coche07 = dataRow["D_Coche07"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche07"];
            row.D_Coche08 = dataRow["D_Coche08"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche08"];
            row.D_Coche09 = dataRow["D_Coche09"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche09"];
            row.D_Coche10 = dataRow["D_Coche10"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche10"];
            row.D_Coche11 = dataRow["D_Coche11"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche11"];
            row.D_Coche12 = dataRow["D_Coche12"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche12"];
            row.D_Coche13 = dataRow["D_Coche13"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche13"];
            row.D_Coche14 = dataRow["D_Coche14"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche14"];
            row.D_Coche15 = dataRow["D_Coche15"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche15"];
            row.D_Coche16 = dataRow["D_Coche16"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche16"];
            row.D_Coche17 = dataRow["D_Coche17"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche17"];
            row.D_Coche18 = dataRow["D_Coche18"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche18"];
            row.D_Coche19 = dataRow["D_Coche19"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche19"];
            row.D_Coche20 = dataRow["D_Coche20"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche20"];
            row.D_Coche21 = dataRow["D_Coche21"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche21"];
            row.D_Coche22 = dataRow["D_Coche22"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche22"];
            row.D_Coche23 = dataRow["D_Coche23"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche23"];
            row.D_Coche24 = dataRow["D_Coche24"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche24"];
            row.D_Coche25 = dataRow["D_Coche25"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche25"];
            row.D_Coche26 = dataRow["D_Coche26"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche26"];
            row.D_Coche27 = dataRow["D_Coche27"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche27"];
            row.D_Coche28 = dataRow["D_Coche28"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche28"];
            row.D_Coche29 = dataRow["D_Coche29"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche29"];
            row.D_Coche30 = dataRow["D_Coche30"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche30"];
            row.D_Coche31 = dataRow["D_Coche31"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche31"];
            row.D_Coche32 = dataRow["D_Coche32"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche32"];
            row.D_Coche33 = dataRow["D_Coche33"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche33"];
            row.D_Coche34 = dataRow["D_Coche34"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche34"];
            // Each of these assignments is independent of the others. A DBNull in one numbered
            // column leaves only that property null and does not affect its neighbours, so a
            // single row can carry any mix, for example D_Coche35 = 1 next to a null D_Coche36.
            row.D_Coche35 = dataRow["D_Coche35"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche35"];
            row.D_Coche36 = dataRow["D_Coche36"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche36"];
            row.D_Coche37 = dataRow["D_Coche37"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche37"];
            row.D_Coche38 = dataRow["D_Coche38"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche38"];
            row.D_Coche39 = dataRow["D_Coche39"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche39"];
            row.D_Coche40 = dataRow["D_Coche40"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche40"];
            row.D_Coche41 = dataRow["D_Coche41"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche41"];
            row.D_Coche42 = dataRow["D_Coche42"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche42"];
            row.D_Coche43 = dataRow["D_Coche43"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche43"];
            row.D_Coche44 = dataRow["D_Coche44"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche44"];
            row.D_Coche45 = dataRow["D_Coche45"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche45"];
            row.D_Coche46 = dataRow["D_Coche46"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche46"];
            row.D_Coche47 = dataRow["D_Coche47"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche47"];
            row.D_Coche48 = dataRow["D_Coche48"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche48"];
            row.D_Coche49 = dataRow["D_Coche49"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche49"];
            row.D_Coche50 = dataRow["D_Coche50"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche50"];
            row.D_Coche51 = dataRow["D_Coche51"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche51"];
            row.D_Coche52 = dataRow["D_Coche52"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche52"];
            row.D_Coche53 = dataRow["D_Coche53"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche53"];
            row.D_Coche54 = dataRow["D_Coche54"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche54"];
            row.D_Coche55 = dataRow["D_Coche55"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche55"];
            row.D_Coche56 = dataRow["D_Coche56"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche56"];
            row.D_Coche57 = dataRow["D_Coche57"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche57"];
            row.D_Coche58 = dataRow["D_Coche58"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche58"];
            row.D_Coche59 = dataRow["D_Coche59"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche59"];
            row.D_Coche60 = dataRow["D_Coche60"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche60"];
            row.D_Coche61 = dataRow["D_Coche61"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche61"];
            row.D_Coche62 = dataRow["D_Coche62"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche62"];
            row.D_Coche63 = dataRow["D_Coche63"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche63"];
            row.D_Coche64 = dataRow["D_Coche64"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche64"];
            row.D_Coche65 = dataRow["D_Coche65"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche65"];
            row.D_Coche66 = dataRow["D_Coche66"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche66"];
            row.D_Coche67 = dataRow["D_Coche67"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche67"];
            row.D_Coche68 = dataRow["D_Coche68"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche68"];
            row.D_Coche69 = dataRow["D_Coche69"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche69"];
            row.D_Coche70 = dataRow["D_Coche70"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche70"];
            row.D_Coche71 = dataRow["D_Coche71"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche71"];
            row.D_Coche72 = dataRow["D_Coche72"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche72"];
            row.D_Coche73 = dataRow["D_Coche73"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche73"];
            row.D_Coche74 = dataRow["D_Coche74"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche74"];
            // No range or value check is applied. Whatever Int16 the cell holds, from -32768 to
            // 32767, is copied as it is, so a value such as 5 passes straight through to the
            // object, just as 0 or 1 would.
            row.D_Coche75 = dataRow["D_Coche75"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche75"];
            row.D_Coche76 = dataRow["D_Coche76"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche76"];
            row.D_Coche77 = dataRow["D_Coche77"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche77"];
            row.D_Coche78 = dataRow["D_Coche78"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche78"];
            row.D_Coche79 = dataRow["D_Coche79"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche79"];
            row.D_Coche80 = dataRow["D_Coche80"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche80"];
            row.D_Coche81 = dataRow["D_Coche81"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche81"];
            row.D_Coche82 = dataRow["D_Coche82"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche82"];
            row.D_Coche83 = dataRow["D_Coche83"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche83"];
            row.D_Coche84 = dataRow["D_Coche84"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche84"];
            row.D_Coche85 = dataRow["D_Coche85"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche85"];
            row.D_Coche86 = dataRow["D_Coche86"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche86"];
            row.D_Coche87 = dataRow["D_Coche87"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche87"];
            row.D_Coche88 = dataRow["D_Coche88"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche88"];
            row.D_Coche89 = dataRow["D_Coche89"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche89"];
            row.D_Coche90 = dataRow["D_Coche90"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche90"];
            row.D_Coche91 = dataRow["D_Coche91"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche91"];
            row.D_Coche92 = dataRow["D_Coche92"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche92"];
            row.D_Coche93 = dataRow["D_Coche93"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche93"];
            row.D_Coche94 = dataRow["D_Coche94"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche94"];
            row.D_Coche95 = dataRow["D_Coche95"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche95"];
            row.D_Coche96 = dataRow["D_Coche96"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche96"];
            row.D_Coche97 = dataRow["D_Coche97"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche97"];
            row.D_Coche98 = dataRow["D_Coche98"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche98"];
            row.D_Coche99 = dataRow["D_Coche99"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche99"];
            // From here on the names have three digits. As with the shorter names, each string
            // index must name a column of the row's table, since the DataRow lookup is by name
            // only and ignores position.
            row.D_Coche100 = dataRow["D_Coche100"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche100"];
            row.D_Coche101 = dataRow["D_Coche101"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche101"];
            row.D_Coche102 = dataRow["D_Coche102"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche102"];
            row.D_Coche103 = dataRow["D_Coche103"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche103"];
            row.D_Coche104 = dataRow["D_Coche104"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche104"];
            row.D_Coche105 = dataRow["D_Coche105"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche105"];
            row.D_Coche106 = dataRow["D_Coche106"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche106"];
            row.D_Coche107 = dataRow["D_Coche107"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche107"];
            row.D_Coche108 = dataRow["D_Coche108"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche108"];
            row.D_Coche109 = dataRow["D_Coche109"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche109"];
            row.D_Coche110 = dataRow["D_Coche110"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche110"];
            row.D_Coche111 = dataRow["D_Coche111"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche111"];
            row.D_Coche112 = dataRow["D_Coche112"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche112"];
            row.D_Coche113 = dataRow["D_Coche113"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche113"];
            row.D_Coche114 = dataRow["D_Coche114"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche114"];
            row.D_Coche115 = dataRow["D_Coche115"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche115"];
            row.D_Coche116 = dataRow["D_Coche116"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche116"];
            row.D_Coche117 = dataRow["D_Coche117"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche117"];
            row.D_Coche118 = dataRow["D_Coche118"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche118"];
            row.D_Coche119 = dataRow["D_Coche119"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche119"];
            row.D_Coche120 = dataRow["D_Coche120"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche120"];
            row.D_Coche121 = dataRow["D_Coche121"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche121"];
            row.D_Coche122 = dataRow["D_Coche122"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche122"];
            row.D_Coche123 = dataRow["D_Coche123"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche123"];
            row.D_Coche124 = dataRow["D_Coche124"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche124"];
            row.D_Coche125 = dataRow["D_Coche125"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche125"];
            row.D_Coche126 = dataRow["D_Coche126"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche126"];
            row.D_Coche127 = dataRow["D_Coche127"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche127"];
            row.D_Coche128 = dataRow["D_Coche128"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche128"];
            row.D_Coche129 = dataRow["D_Coche129"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche129"];
            row.D_Coche130 = dataRow["D_Coche130"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche130"];
            row.D_Coche131 = dataRow["D_Coche131"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche131"];
            // D_Coche132 is the last numbered column read. The switch in GetSqlParameter also ends
            // its numbered cases at D_Coche132, so the reading side and the writing side cover the
            // same range.
            row.D_Coche132 = dataRow["D_Coche132"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Coche132"];
            // D_Saisie, D_Confirme and D_Defaut follow the numbered columns and use the same Int16
            // unboxing. They therefore also need an Int16 column in the DataTable, and each
            // becomes null on DBNull.
            row.D_Saisie = dataRow["D_Saisie"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Saisie"];
            row.D_Confirme = dataRow["D_Confirme"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Confirme"];
            row.D_Defaut = dataRow["D_Defaut"] == DBNull.Value ? default(short?) : (short?)dataRow["D_Defaut"];
            // DE_No is the only column read as int?, so its cell must hold a boxed Int32; an Int16
            // or Int64 cell would throw InvalidCastException here. Its case in GetSqlParameter
            // uses SqlDbType.Int to match this type.
            row.DE_No = dataRow["DE_No"] == DBNull.Value ? default(int?) : (int?)dataRow["DE_No"];
            // The three label columns repeat the string pattern of D_Intitule. Each is null only
            // when its cell is DBNull, and each throws if the column holds anything other than
            // strings.
            row.D_LibelleSaisie = dataRow["D_LibelleSaisie"] != DBNull.Value ? (string)dataRow["D_LibelleSaisie"] : null;
            row.D_LibelleConfirme = dataRow["D_LibelleConfirme"] != DBNull.Value ? (string)dataRow["D_LibelleConfirme"] : null;
            row.D_LibelleValide = dataRow["D_LibelleValide"] != DBNull.Value ? (string)dataRow["D_LibelleValide"] : null;
            // cbIndice is the last column copied. Like the other short columns, it needs an Int16
            // cell and maps DBNull to null.
            row.cbIndice = dataRow["cbIndice"] == DBNull.Value ? default(short?) : (short?)dataRow["cbIndice"];
            // Reached only after every assignment above has succeeded. If any lookup or cast
            // throws, control leaves before this line and the exception carries no object back, so
            // this method never hands out an instance with the flag still set.
            row.IsInitializing = false;
            // Each call returns a new instance, and the repository caches and keeps nothing. Two
            // calls on the same row therefore give two separate objects with equal values.
            return row;
        }

        /// <summary>
        /// Builds the parameter for one column of one object, choosing the column by exact match of
        /// fieldName against the 143 names that GetObjectFromDataRow reads. Only the name, the
        /// SqlDbType and the value are set. A name outside the list returns null instead of
        /// throwing, so a caller that loops over names must check for null before adding the result
        /// to a command.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, DtoDin.P_INTERNE item)
        {
            // Created before the switch so that every case can fill in the same object. For an
            // unmatched name, the object is simply dropped when the default branch returns null.
            // Direction, Size and the other properties keep their SqlParameter defaults in every
            // case.
            SqlParameter param = new SqlParameter();
            // The parameter name is the field name, passed through TextHelper.RemoveDiacritics,
            // with an @ prefix. The switch below still compares the unaltered fieldName, so the
            // case lookup and the parameter name come from the same input by two separate routes.
            // For example, D_Coche05 selects the D_Coche05 case, and the name is @ followed by
            // whatever RemoveDiacritics returns for D_Coche05.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // A switch on a string uses ordinal, case-sensitive equality. Spellings such as
            // d_coche05 or D_COCHE05 therefore match no case and fall to default, which yields
            // null.
            switch (fieldName)
            {
                case "D_Intitule":
                    // The database type is set explicitly instead of being left for SqlParameter
                    // to infer from the value. The column is thus sent as VarChar even when the
                    // value is DBNull.
                    param.SqlDbType = SqlDbType.VarChar;
                    // A null property becomes DBNull.Value, because a SqlParameter whose Value is
                    // null is treated as not supplied rather than as SQL NULL. The (object) cast
                    // gives both branches of the conditional a common type.
                    param.Value = item.D_Intitule == null ? (object)DBNull.Value : item.D_Intitule;
                    break;
                case "D_MvtStock":
                    // Every short? property in this switch is sent as SmallInt, the SQL Server
                    // type that matches Int16, so the written type mirrors the Int16 unboxing on
                    // the reading side.
                    param.SqlDbType = SqlDbType.SmallInt;
                    // The nullable value is boxed only when HasValue is true, and boxing a short?
                    // that has a value produces a boxed Int16. Example: D_MvtStock = 3 gives Value
                    // 3 with SmallInt, and an unset D_MvtStock gives DBNull.Value.
                    param.Value = item.D_MvtStock.HasValue ? (object)item.D_MvtStock : DBNull.Value;
                    break;
                case "D_Valide":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Valide.HasValue ? (object)item.D_Valide : DBNull.Value;
                    break;
                // Every D_Coche case from 01 to 132 has the same three steps and reads the
                // property that carries the same name as its case label. The label and the
                // property must be edited together, because the compiler cannot detect a case that
                // reads the wrong property.
                case "D_Coche01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche01.HasValue ? (object)item.D_Coche01 : DBNull.Value;
                    break;
                case "D_Coche02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche02.HasValue ? (object)item.D_Coche02 : DBNull.Value;
                    break;
                case "D_Coche03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche03.HasValue ? (object)item.D_Coche03 : DBNull.Value;
                    break;
                case "D_Coche04":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche04.HasValue ? (object)item.D_Coche04 : DBNull.Value;
                    break;
                case "D_Coche05":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche05.HasValue ? (object)item.D_Coche05 : DBNull.Value;
                    break;
                case "D_Coche06":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche06.HasValue ? (object)item.D_Coche06 : DBNull.Value;
                    break;
                case "D_Coche07":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche07.HasValue ? (object)item.D_Coche07 : DBNull.Value;
                    break;
                case "D_Coche08":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche08.HasValue ? (object)item.D_Coche08 : DBNull.Value;
                    break;
                case "D_Coche09":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche09.HasValue ? (object)item.D_Coche09 : DBNull.Value;
                    break;
                case "D_Coche10":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche10.HasValue ? (object)item.D_Coche10 : DBNull.Value;
                    break;
                case "D_Coche11":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche11.HasValue ? (object)item.D_Coche11 : DBNull.Value;
                    break;
                case "D_Coche12":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche12.HasValue ? (object)item.D_Coche12 : DBNull.Value;
                    break;
                case "D_Coche13":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche13.HasValue ? (object)item.D_Coche13 : DBNull.Value;
                    break;
                case "D_Coche14":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche14.HasValue ? (object)item.D_Coche14 : DBNull.Value;
                    break;
                case "D_Coche15":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche15.HasValue ? (object)item.D_Coche15 : DBNull.Value;
                    break;
                case "D_Coche16":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche16.HasValue ? (object)item.D_Coche16 : DBNull.Value;
                    break;
                case "D_Coche17":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche17.HasValue ? (object)item.D_Coche17 : DBNull.Value;
                    break;
                case "D_Coche18":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche18.HasValue ? (object)item.D_Coche18 : DBNull.Value;
                    break;
                case "D_Coche19":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche19.HasValue ? (object)item.D_Coche19 : DBNull.Value;
                    break;
                case "D_Coche20":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche20.HasValue ? (object)item.D_Coche20 : DBNull.Value;
                    break;
                case "D_Coche21":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche21.HasValue ? (object)item.D_Coche21 : DBNull.Value;
                    break;
                case "D_Coche22":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche22.HasValue ? (object)item.D_Coche22 : DBNull.Value;
                    break;
                case "D_Coche23":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche23.HasValue ? (object)item.D_Coche23 : DBNull.Value;
                    break;
                case "D_Coche24":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche24.HasValue ? (object)item.D_Coche24 : DBNull.Value;
                    break;
                case "D_Coche25":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche25.HasValue ? (object)item.D_Coche25 : DBNull.Value;
                    break;
                case "D_Coche26":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche26.HasValue ? (object)item.D_Coche26 : DBNull.Value;
                    break;
                case "D_Coche27":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche27.HasValue ? (object)item.D_Coche27 : DBNull.Value;
                    break;
                case "D_Coche28":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche28.HasValue ? (object)item.D_Coche28 : DBNull.Value;
                    break;
                case "D_Coche29":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche29.HasValue ? (object)item.D_Coche29 : DBNull.Value;
                    break;
                case "D_Coche30":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche30.HasValue ? (object)item.D_Coche30 : DBNull.Value;
                    break;
                case "D_Coche31":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche31.HasValue ? (object)item.D_Coche31 : DBNull.Value;
                    break;
                case "D_Coche32":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // Worked example: with D_Coche32 = 0 the parameter holds 0, not DBNull,
                    // because HasValue is true for a stored zero. Only an unset property turns
                    // into DBNull, so 0 and null stay distinct when written.
                    param.Value = item.D_Coche32.HasValue ? (object)item.D_Coche32 : DBNull.Value;
                    break;
                case "D_Coche33":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche33.HasValue ? (object)item.D_Coche33 : DBNull.Value;
                    break;
                case "D_Coche34":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche34.HasValue ? (object)item.D_Coche34 : DBNull.Value;
                    break;
                case "D_Coche35":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche35.HasValue ? (object)item.D_Coche35 : DBNull.Value;
                    break;
                case "D_Coche36":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche36.HasValue ? (object)item.D_Coche36 : DBNull.Value;
                    break;
                case "D_Coche37":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche37.HasValue ? (object)item.D_Coche37 : DBNull.Value;
                    break;
                case "D_Coche38":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche38.HasValue ? (object)item.D_Coche38 : DBNull.Value;
                    break;
                case "D_Coche39":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche39.HasValue ? (object)item.D_Coche39 : DBNull.Value;
                    break;
                case "D_Coche40":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche40.HasValue ? (object)item.D_Coche40 : DBNull.Value;
                    break;
                case "D_Coche41":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche41.HasValue ? (object)item.D_Coche41 : DBNull.Value;
                    break;
                case "D_Coche42":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche42.HasValue ? (object)item.D_Coche42 : DBNull.Value;
                    break;
                case "D_Coche43":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche43.HasValue ? (object)item.D_Coche43 : DBNull.Value;
                    break;
                case "D_Coche44":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche44.HasValue ? (object)item.D_Coche44 : DBNull.Value;
                    break;
                case "D_Coche45":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche45.HasValue ? (object)item.D_Coche45 : DBNull.Value;
                    break;
                case "D_Coche46":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche46.HasValue ? (object)item.D_Coche46 : DBNull.Value;
                    break;
                case "D_Coche47":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche47.HasValue ? (object)item.D_Coche47 : DBNull.Value;
                    break;
                case "D_Coche48":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche48.HasValue ? (object)item.D_Coche48 : DBNull.Value;
                    break;
                case "D_Coche49":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche49.HasValue ? (object)item.D_Coche49 : DBNull.Value;
                    break;
                case "D_Coche50":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche50.HasValue ? (object)item.D_Coche50 : DBNull.Value;
                    break;
                case "D_Coche51":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche51.HasValue ? (object)item.D_Coche51 : DBNull.Value;
                    break;
                case "D_Coche52":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche52.HasValue ? (object)item.D_Coche52 : DBNull.Value;
                    break;
                case "D_Coche53":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche53.HasValue ? (object)item.D_Coche53 : DBNull.Value;
                    break;
                case "D_Coche54":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche54.HasValue ? (object)item.D_Coche54 : DBNull.Value;
                    break;
                case "D_Coche55":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche55.HasValue ? (object)item.D_Coche55 : DBNull.Value;
                    break;
                case "D_Coche56":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche56.HasValue ? (object)item.D_Coche56 : DBNull.Value;
                    break;
                case "D_Coche57":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche57.HasValue ? (object)item.D_Coche57 : DBNull.Value;
                    break;
                case "D_Coche58":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche58.HasValue ? (object)item.D_Coche58 : DBNull.Value;
                    break;
                case "D_Coche59":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche59.HasValue ? (object)item.D_Coche59 : DBNull.Value;
                    break;
                case "D_Coche60":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche60.HasValue ? (object)item.D_Coche60 : DBNull.Value;
                    break;
                case "D_Coche61":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche61.HasValue ? (object)item.D_Coche61 : DBNull.Value;
                    break;
                case "D_Coche62":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche62.HasValue ? (object)item.D_Coche62 : DBNull.Value;
                    break;
                case "D_Coche63":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche63.HasValue ? (object)item.D_Coche63 : DBNull.Value;
                    break;
                case "D_Coche64":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche64.HasValue ? (object)item.D_Coche64 : DBNull.Value;
                    break;
                case "D_Coche65":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche65.HasValue ? (object)item.D_Coche65 : DBNull.Value;
                    break;
                case "D_Coche66":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche66.HasValue ? (object)item.D_Coche66 : DBNull.Value;
                    break;
                case "D_Coche67":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche67.HasValue ? (object)item.D_Coche67 : DBNull.Value;
                    break;
                case "D_Coche68":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche68.HasValue ? (object)item.D_Coche68 : DBNull.Value;
                    break;
                case "D_Coche69":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche69.HasValue ? (object)item.D_Coche69 : DBNull.Value;
                    break;
                case "D_Coche70":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche70.HasValue ? (object)item.D_Coche70 : DBNull.Value;
                    break;
                case "D_Coche71":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche71.HasValue ? (object)item.D_Coche71 : DBNull.Value;
                    break;
                case "D_Coche72":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche72.HasValue ? (object)item.D_Coche72 : DBNull.Value;
                    break;
                case "D_Coche73":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche73.HasValue ? (object)item.D_Coche73 : DBNull.Value;
                    break;
                case "D_Coche74":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche74.HasValue ? (object)item.D_Coche74 : DBNull.Value;
                    break;
                case "D_Coche75":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche75.HasValue ? (object)item.D_Coche75 : DBNull.Value;
                    break;
                case "D_Coche76":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche76.HasValue ? (object)item.D_Coche76 : DBNull.Value;
                    break;
                case "D_Coche77":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche77.HasValue ? (object)item.D_Coche77 : DBNull.Value;
                    break;
                case "D_Coche78":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche78.HasValue ? (object)item.D_Coche78 : DBNull.Value;
                    break;
                case "D_Coche79":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche79.HasValue ? (object)item.D_Coche79 : DBNull.Value;
                    break;
                case "D_Coche80":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche80.HasValue ? (object)item.D_Coche80 : DBNull.Value;
                    break;
                case "D_Coche81":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche81.HasValue ? (object)item.D_Coche81 : DBNull.Value;
                    break;
                case "D_Coche82":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche82.HasValue ? (object)item.D_Coche82 : DBNull.Value;
                    break;
                case "D_Coche83":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche83.HasValue ? (object)item.D_Coche83 : DBNull.Value;
                    break;
                case "D_Coche84":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche84.HasValue ? (object)item.D_Coche84 : DBNull.Value;
                    break;
                case "D_Coche85":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche85.HasValue ? (object)item.D_Coche85 : DBNull.Value;
                    break;
                case "D_Coche86":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche86.HasValue ? (object)item.D_Coche86 : DBNull.Value;
                    break;
                case "D_Coche87":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche87.HasValue ? (object)item.D_Coche87 : DBNull.Value;
                    break;
                case "D_Coche88":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche88.HasValue ? (object)item.D_Coche88 : DBNull.Value;
                    break;
                case "D_Coche89":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche89.HasValue ? (object)item.D_Coche89 : DBNull.Value;
                    break;
                case "D_Coche90":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche90.HasValue ? (object)item.D_Coche90 : DBNull.Value;
                    break;
                case "D_Coche91":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche91.HasValue ? (object)item.D_Coche91 : DBNull.Value;
                    break;
                case "D_Coche92":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche92.HasValue ? (object)item.D_Coche92 : DBNull.Value;
                    break;
                case "D_Coche93":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche93.HasValue ? (object)item.D_Coche93 : DBNull.Value;
                    break;
                case "D_Coche94":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche94.HasValue ? (object)item.D_Coche94 : DBNull.Value;
                    break;
                case "D_Coche95":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche95.HasValue ? (object)item.D_Coche95 : DBNull.Value;
                    break;
                case "D_Coche96":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche96.HasValue ? (object)item.D_Coche96 : DBNull.Value;
                    break;
                case "D_Coche97":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche97.HasValue ? (object)item.D_Coche97 : DBNull.Value;
                    break;
                case "D_Coche98":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche98.HasValue ? (object)item.D_Coche98 : DBNull.Value;
                    break;
                case "D_Coche99":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche99.HasValue ? (object)item.D_Coche99 : DBNull.Value;
                    break;
                // These three-digit cases, together with D_Coche01 to D_Coche99, make up the same
                // 132 numbered columns that GetObjectFromDataRow reads. D_Coche133 or any higher
                // number has no case and returns null.
                case "D_Coche100":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche100.HasValue ? (object)item.D_Coche100 : DBNull.Value;
                    break;
                case "D_Coche101":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche101.HasValue ? (object)item.D_Coche101 : DBNull.Value;
                    break;
                case "D_Coche102":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche102.HasValue ? (object)item.D_Coche102 : DBNull.Value;
                    break;
                case "D_Coche103":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche103.HasValue ? (object)item.D_Coche103 : DBNull.Value;
                    break;
                case "D_Coche104":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche104.HasValue ? (object)item.D_Coche104 : DBNull.Value;
                    break;
                case "D_Coche105":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche105.HasValue ? (object)item.D_Coche105 : DBNull.Value;
                    break;
                case "D_Coche106":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche106.HasValue ? (object)item.D_Coche106 : DBNull.Value;
                    break;
                case "D_Coche107":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche107.HasValue ? (object)item.D_Coche107 : DBNull.Value;
                    break;
                case "D_Coche108":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche108.HasValue ? (object)item.D_Coche108 : DBNull.Value;
                    break;
                case "D_Coche109":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche109.HasValue ? (object)item.D_Coche109 : DBNull.Value;
                    break;
                case "D_Coche110":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche110.HasValue ? (object)item.D_Coche110 : DBNull.Value;
                    break;
                case "D_Coche111":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche111.HasValue ? (object)item.D_Coche111 : DBNull.Value;
                    break;
                case "D_Coche112":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche112.HasValue ? (object)item.D_Coche112 : DBNull.Value;
                    break;
                case "D_Coche113":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche113.HasValue ? (object)item.D_Coche113 : DBNull.Value;
                    break;
                case "D_Coche114":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche114.HasValue ? (object)item.D_Coche114 : DBNull.Value;
                    break;
                case "D_Coche115":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche115.HasValue ? (object)item.D_Coche115 : DBNull.Value;
                    break;
                case "D_Coche116":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche116.HasValue ? (object)item.D_Coche116 : DBNull.Value;
                    break;
                case "D_Coche117":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche117.HasValue ? (object)item.D_Coche117 : DBNull.Value;
                    break;
                case "D_Coche118":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche118.HasValue ? (object)item.D_Coche118 : DBNull.Value;
                    break;
                case "D_Coche119":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche119.HasValue ? (object)item.D_Coche119 : DBNull.Value;
                    break;
                case "D_Coche120":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche120.HasValue ? (object)item.D_Coche120 : DBNull.Value;
                    break;
                case "D_Coche121":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche121.HasValue ? (object)item.D_Coche121 : DBNull.Value;
                    break;
                case "D_Coche122":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche122.HasValue ? (object)item.D_Coche122 : DBNull.Value;
                    break;
                case "D_Coche123":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche123.HasValue ? (object)item.D_Coche123 : DBNull.Value;
                    break;
                case "D_Coche124":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche124.HasValue ? (object)item.D_Coche124 : DBNull.Value;
                    break;
                case "D_Coche125":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche125.HasValue ? (object)item.D_Coche125 : DBNull.Value;
                    break;
                case "D_Coche126":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche126.HasValue ? (object)item.D_Coche126 : DBNull.Value;
                    break;
                case "D_Coche127":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche127.HasValue ? (object)item.D_Coche127 : DBNull.Value;
                    break;
                case "D_Coche128":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche128.HasValue ? (object)item.D_Coche128 : DBNull.Value;
                    break;
                case "D_Coche129":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche129.HasValue ? (object)item.D_Coche129 : DBNull.Value;
                    break;
                case "D_Coche130":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche130.HasValue ? (object)item.D_Coche130 : DBNull.Value;
                    break;
                case "D_Coche131":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche131.HasValue ? (object)item.D_Coche131 : DBNull.Value;
                    break;
                case "D_Coche132":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Coche132.HasValue ? (object)item.D_Coche132 : DBNull.Value;
                    break;
                // The three cases after the numbered columns keep the SmallInt type used for every
                // short? property, mirroring how they are read as short? in GetObjectFromDataRow.
                case "D_Saisie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Saisie.HasValue ? (object)item.D_Saisie : DBNull.Value;
                    break;
                case "D_Confirme":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Confirme.HasValue ? (object)item.D_Confirme : DBNull.Value;
                    break;
                case "D_Defaut":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Defaut.HasValue ? (object)item.D_Defaut : DBNull.Value;
                    break;
                case "DE_No":
                    // DE_No is the only column sent as SqlDbType.Int, which matches its int?
                    // property and its Int32 read.
                    param.SqlDbType = SqlDbType.Int;
                    // Boxing an int? that has a value yields a boxed Int32. Example: DE_No = 12
                    // gives Value 12 with Int, and an unset DE_No gives DBNull.Value.
                    param.Value = item.DE_No.HasValue ? (object)item.DE_No : DBNull.Value;
                    break;
                // The label columns follow the same null-to-DBNull rule as D_Intitule. A null
                // string becomes DBNull.Value, while an empty string is passed on as an empty
                // string, so the two are written differently.
                case "D_LibelleSaisie":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_LibelleSaisie == null ? (object)DBNull.Value : item.D_LibelleSaisie;
                    break;
                case "D_LibelleConfirme":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_LibelleConfirme == null ? (object)DBNull.Value : item.D_LibelleConfirme;
                    break;
                case "D_LibelleValide":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_LibelleValide == null ? (object)DBNull.Value : item.D_LibelleValide;
                    break;
                // cbIndice is the final case and, like the other short columns, is written as
                // SmallInt with DBNull for an unset value.
                case "cbIndice":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.cbIndice.HasValue ? (object)item.cbIndice : DBNull.Value;
                    break;
                // Any other name that reaches the switch, including an empty string, returns null
                // without reading item. On this path a null item with an unknown name returns
                // null, while a null item with a known name throws NullReferenceException when its
                // property is read.
                default:
                    return null;
            }
            // Reached only from a matched case, by which point the name, type and value are all
            // set. The parameter is returned without being attached to any command, so the caller
            // decides where it goes and in what order.
            return param;
        }
    }
}
