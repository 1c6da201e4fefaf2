/*
 * Converts between rows of the P_ORGAVEN table and P_ORGAVEN objects for a repository derived from
 * SageRepositoryV1. Reading runs through GetObjectFromDataRow, which builds a new object from a
 * DataRow one column at a time and turns each DBNull into null. Writing runs through
 * GetSqlParameter, which picks one field by its exact name and wraps its value in a typed
 * SqlParameter, turning null back into DBNull. GetTableName supplies the fixed table name, and the
 * constructor only hands the context to the base class. Both conversion methods cover the same 143
 * columns, 140 as 16-bit integers and three as strings, and neither keeps state between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Internal repository for the P_ORGAVEN table. It declares no fields of its own, so apart from
    /// what the base class holds, all it carries is the column names and types written as literals
    /// into the two conversion methods below. Those two lists are independent string literals with
    /// nothing tying them together. Adding, removing or renaming a column therefore means editing
    /// both methods the same way, or reads and writes drift apart.
    /// </summary>
    internal class P_ORGAVENRepository : SageRepositoryV1<P_ORGAVEN>
    {
        /// <summary>
        /// Passes the context on unchanged and does no work of its own. Whatever is done with the
        /// context, including any handling of null, happens in the base constructor. This
        /// constructor never reads or stores the argument itself.
        /// </summary>
        public P_ORGAVENRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns the same literal on every call. It is a plain string and is not derived from the
        /// type name, so renaming the P_ORGAVEN class in code leaves it unchanged. A renamed table
        /// needs this literal edited by hand.
        /// </summary>
        public override string GetTableName()
        {
            return "P_ORGAVEN";
        }

        /// <summary>
        /// Builds one P_ORGAVEN from one DataRow. The row's table must hold every one of the 143
        /// column names read below, because the DataRow indexer throws ArgumentException for a name
        /// it cannot find, and one absent column stops the whole conversion. Each non-null cell
        /// must already be boxed as the exact type it is cast to: short for the numeric columns and
        /// string for the three text columns. Unboxing a boxed int or long to short? throws
        /// InvalidCastException rather than converting. A null dataRow throws
        /// NullReferenceException at the first column read.
        /// </summary>
        public override P_ORGAVEN GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is raised in the object initializer, so it is already true before the first
            // column is copied and stays true for all 143 assignments. If any read throws, the
            // half-filled object is dropped and never reaches the caller, so the flag left true on
            // it has no effect outside this method.
            var item = new P_ORGAVEN()
            {
                IsInitializing = true
            };
      
            // Every line below follows this pattern: compare the cell with DBNull.Value, which
            // works by reference because DBNull has a single instance, then either store null or
            // unbox the cell. For example, a cell holding DBNull gives D_Valide == null, while a
            // cell holding a boxed short 0 gives D_Valide == 0, not null, so zero and missing stay
            // distinct. The cell is read twice, once for the test and once for the cast, and
            // reading a DataRow cell does not change it.
            item.D_Valide = dataRow["D_Valide"] == DBNull.Value ? null : (short?) dataRow["D_Valide"];
            // D_Coche01 through D_Coche132 form one run of 132 columns handled exactly like
            // D_Valide. The suffix is padded to two digits up to 99, so the first column is
            // D_Coche01 and not D_Coche1. Any name built from a number has to use the same padding
            // to address these columns.
            item.D_Coche01 = dataRow["D_Coche01"] == DBNull.Value ? null : (short?) dataRow["D_Coche01"];
            item.D_Coche02 = dataRow["D_Coche02"] == DBNull.Value ? null : (short?) dataRow["D_Coche02"];
            item.D_Coche03 = dataRow["D_Coche03"] == DBNull.Value ? null : (short?) dataRow["D_Coche03"];
            item.D_Coche04 = dataRow["D_Coche04"] == DBNull.Value ? null : (short?) dataRow["D_Coche04"];
            item.D_Coche05 = dataRow["D_Coche05"] == DBNull.Value ? null : (short?) dataRow["D_Coche05"];
            item.D_Coche06 = dataRow["D_Coche06"] == DBNull.Value ? null : (short?) dataRow["D_Coche06"];
            item.D_Coche07 = dataRow["D_Coche07"] == DBNull.Value ? null : (short?) dataRow["D_Coche07"];
            item.D_Coche08 = dataRow["D_Coche08"] == DBNull.Value ? null : (short?) dataRow["D_Coche08"];
            item.D_Coche09 = dataRow["D_Coche09"] == DBNull.Value ? null : (short?) dataRow["D_Coche09"];
            // Each line reads only its own column and writes only its own property, so no
            // assignment here takes its input from an earlier one. Which cell feeds which property
            // depends only on the two string literals in the line, never on the line's position.
            item.D_Coche10 = dataRow["D_Coche10"] == DBNull.Value ? null : (short?) dataRow["D_Coche10"];
            item.D_Coche11 = dataRow["D_Coche11"] == DBNull.Value ? null : (short?) dataRow["D_Coche11"];
            item.D_Coche12 = dataRow["D_Coche12"] == DBNull.Value ? null : (short?) dataRow["D_Coche12"];
            item.D_Coche13 = dataRow["D_Coche13"] == DBNull.Value ? null : (short?) dataRow["D_Coche13"];
            item.D_Coche14 = dataRow["D_Coche14"] == DBNull.Value ? null : (short?) dataRow["D_Coche14"];
            item.D_Coche15 = dataRow["D_Coche15"] == DBNull.Value ? null : (short?) dataRow["D_Coche15"];
            item.D_Coche16 = dataRow["D_Coche16"] == DBNull.Value ? null : (short?) dataRow["D_Coche16"];
            item.D_Coche17 = dataRow["D_Coche17"] == DBNull.Value ? null : (short?) dataRow["D_Coche17"];
            item.D_Coche18 = dataRow["D_Coche18"] == DBNull.Value ? null : (short?) dataRow["D_Coche18"];
            item.D_Coche19 = dataRow["D_Coche19"] == DBNull.Value ? null : (short?) dataRow["D_Coche19"];
            item.D_Coche20 = dataRow["D_Coche20"] == DBNull.Value ? null : (short?) dataRow["D_Coche20"];
            item.D_Coche21 = dataRow["D_Coche21"] == DBNull.Value ? null : (short?) dataRow["D_Coche21"];
            item.D_Coche22 = dataRow["D_Coche22"] == DBNull.Value ? null : (short?) dataRow["D_Coche22"];
            item.D_Coche23 = dataRow["D_Coche23"] == DBNull.Value ? null : (short?) dataRow["D_Coche23"];
            item.D_Coche24 = dataRow["D_Coche24"] == DBNull.Value ? null : (short?) dataRow["D_Coche24"];
            item.D_Coche25 = dataRow["D_Coche25"] == DBNull.Value ? null : (short?) dataRow["D_Coche25"];
            item.D_Coche26 = dataRow["D_Coche26"] == DBNull.Value ? null : (short?) dataRow["D_Coche26"];
            item.D_Coche27 = dataRow["D_Coche27"] == DBNull.Value ? null : (short?) dataRow["D_Coche27"];
            item.D_Coche28 = dataRow["D_Coche28"] == DBNull.Value ? null : (short?) dataRow["D_Coche28"];
            item.D_Coche29 = dataRow["D_Coche29"] == DBNull.Value ? null : (short?) dataRow["D_Coche29"];
            // The conditional needs one type for both branches. The cast to short? on the cell
            // gives the whole expression the type short?, which the bare null literal in the other
            // branch can then convert to. The same shape is used for every numeric column.
            item.D_Coche30 = dataRow["D_Coche30"] == DBNull.Value ? null : (short?) dataRow["D_Coche30"];
            item.D_Coche31 = dataRow["D_Coche31"] == DBNull.Value ? null : (short?) dataRow["D_Coche31"];
            item.D_Coche32 = dataRow["D_Coche32"] == DBNull.Value ? null : (short?) dataRow["D_Coche32"];
            item.D_Coche33 = dataRow["D_Coche33"] == DBNull.Value ? null : (short?) dataRow["D_Coche33"];
            item.D_Coche34 = dataRow["D_Coche34"] == DBNull.Value ? null : (short?) dataRow["D_Coche34"];
            item.D_Coche35 = dataRow["D_Coche35"] == DBNull.Value ? null : (short?) dataRow["D_Coche35"];
            item.D_Coche36 = dataRow["D_Coche36"] == DBNull.Value ? null : (short?) dataRow["D_Coche36"];
            item.D_Coche37 = dataRow["D_Coche37"] == DBNull.Value ? null : (short?) dataRow["D_Coche37"];
            item.D_Coche38 = dataRow["D_Coche38"] == DBNull.Value ? null : (short?) dataRow["D_Coche38"];
            item.D_Coche39 = dataRow["D_Coche39"] == DBNull.Value ? null : (short?) dataRow["D_Coche39"];
            item.D_Coche40 = dataRow["D_Coche40"] == DBNull.Value ? null : (short?) dataRow["D_Coche40"];
            item.D_Coche41 = dataRow["D_Coche41"] == DBNull.Value ? null : (short?) dataRow["D_Coche41"];
            item.D_Coche42 = dataRow["D_Coche42"] == DBNull.Value ? null : (short?) dataRow["D_Coche42"];
            item.D_Coche43 = dataRow["D_Coche43"] == DBNull.Value ? null : (short?) dataRow["D_Coche43"];
            item.D_Coche44 = dataRow["D_Coche44"] == DBNull.Value ? null : (short?) dataRow["D_Coche44"];
            item.D_Coche45 = dataRow["D_Coche45"] == DBNull.Value ? null : (short?) dataRow["D_Coche45"];
            item.D_Coche46 = dataRow["D_Coche46"] == DBNull.Value ? null : (short?) dataRow["D_Coche46"];
            item.D_Coche47 = dataRow["D_Coche47"] == DBNull.Value ? null : (short?) dataRow["D_Coche47"];
            item.D_Coche48 = dataRow["D_Coche48"] == DBNull.Value ? null : (short?) dataRow["D_Coche48"];
            item.D_Coche49 = dataRow["D_Coche49"] == DBNull.Value ? null : (short?) dataRow["D_Coche49"];
            // A value outside the short range cannot arrive through this cast. The cast accepts
            // only a boxed Int16, whose range is -32768 to 32767, so a cell of any wider integer
            // type fails with InvalidCastException instead of being truncated.
            item.D_Coche50 = dataRow["D_Coche50"] == DBNull.Value ? null : (short?) dataRow["D_Coche50"];
            item.D_Coche51 = dataRow["D_Coche51"] == DBNull.Value ? null : (short?) dataRow["D_Coche51"];
            item.D_Coche52 = dataRow["D_Coche52"] == DBNull.Value ? null : (short?) dataRow["D_Coche52"];
            item.D_Coche53 = dataRow["D_Coche53"] == DBNull.Value ? null : (short?) dataRow["D_Coche53"];
            item.D_Coche54 = dataRow["D_Coche54"] == DBNull.Value ? null : (short?) dataRow["D_Coche54"];
            item.D_Coche55 = dataRow["D_Coche55"] == DBNull.Value ? null : (short?) dataRow["D_Coche55"];
            item.D_Coche56 = dataRow["D_Coche56"] == DBNull.Value ? null : (short?) dataRow["D_Coche56"];
            item.D_Coche57 = dataRow["D_Coche57"] == DBNull.Value ? null : (short?) dataRow["D_Coche57"];
            item.D_Coche58 = dataRow["D_Coche58"] == DBNull.Value ? null : (short?) dataRow["D_Coche58"];
            item.D_Coche59 = dataRow["D_Coche59"] == DBNull.Value ? null : (short?) dataRow["D_Coche59"];
            item.D_Coche60 = dataRow["D_Coche60"] == DBNull.Value ? null : (short?) dataRow["D_Coche60"];
            item.D_Coche61 = dataRow["D_Coche61"] == DBNull.Value ? null : (short?) dataRow["D_Coche61"];
            item.D_Coche62 = dataRow["D_Coche62"] == DBNull.Value ? null : (short?) dataRow["D_Coche62"];
            item.D_Coche63 = dataRow["D_Coche63"] == DBNull.Value ? null : (short?) dataRow["D_Coche63"];
            item.D_Coche64 = dataRow["D_Coche64"] == DBNull.Value ? null : (short?) dataRow["D_Coche64"];
            item.D_Coche65 = dataRow["D_Coche65"] == DBNull.Value ? null : (short?) dataRow["D_Coche65"];
            item.D_Coche66 = dataRow["D_Coche66"] == DBNull.Value ? null : (short?) dataRow["D_Coche66"];
            item.D_Coche67 = dataRow["D_Coche67"] == DBNull.Value ? null : (short?) dataRow["D_Coche67"];
            item.D_Coche68 = dataRow["D_Coche68"] == DBNull.Value ? null : (short?) dataRow["D_Coche68"];
            item.D_Coche69 = dataRow["D_Coche69"] == DBNull.Value ? null : (short?) dataRow["D_Coche69"];
            item.D_Coche70 = dataRow["D_Coche70"] == DBNull.Value ? null : (short?) dataRow["D_Coche70"];
            item.D_Coche71 = dataRow["D_Coche71"] == DBNull.Value ? null : (short?) dataRow["D_Coche71"];
            item.D_Coche72 = dataRow["D_Coche72"] == DBNull.Value ? null : (short?) dataRow["D_Coche72"];
            item.D_Coche73 = dataRow["D_Coche73"] == DBNull.Value ? null : (short?) dataRow["D_Coche73"];
            item.D_Coche74 = dataRow["D_Coche74"] == DBNull.Value ? null : (short?) dataRow["D_Coche74"];
            item.D_Coche75 = dataRow["D_Coche75"] == DBNull.Value ? null : (short?) dataRow["D_Coche75"];
            item.D_Coche76 = dataRow["D_Coche76"] == DBNull.Value ? null : (short?) dataRow["D_Coche76"];
            item.D_Coche77 = dataRow["D_Coche77"] == DBNull.Value ? null : (short?) dataRow["D_Coche77"];
            item.D_Coche78 = dataRow["D_Coche78"] == DBNull.Value ? null : (short?) dataRow["D_Coche78"];
            item.D_Coche79 = dataRow["D_Coche79"] == DBNull.Value ? null : (short?) dataRow["D_Coche79"];
            item.D_Coche80 = dataRow["D_Coche80"] == DBNull.Value ? null : (short?) dataRow["D_Coche80"];
            item.D_Coche81 = dataRow["D_Coche81"] == DBNull.Value ? null : (short?) dataRow["D_Coche81"];
            item.D_Coche82 = dataRow["D_Coche82"] == DBNull.Value ? null : (short?) dataRow["D_Coche82"];
            item.D_Coche83 = dataRow["D_Coche83"] == DBNull.Value ? null : (short?) dataRow["D_Coche83"];
            item.D_Coche84 = dataRow["D_Coche84"] == DBNull.Value ? null : (short?) dataRow["D_Coche84"];
            item.D_Coche85 = dataRow["D_Coche85"] == DBNull.Value ? null : (short?) dataRow["D_Coche85"];
            item.D_Coche86 = dataRow["D_Coche86"] == DBNull.Value ? null : (short?) dataRow["D_Coche86"];
            item.D_Coche87 = dataRow["D_Coche87"] == DBNull.Value ? null : (short?) dataRow["D_Coche87"];
            item.D_Coche88 = dataRow["D_Coche88"] == DBNull.Value ? null : (short?) dataRow["D_Coche88"];
            item.D_Coche89 = dataRow["D_Coche89"] == DBNull.Value ? null : (short?) dataRow["D_Coche89"];
            item.D_Coche90 = dataRow["D_Coche90"] == DBNull.Value ? null : (short?) dataRow["D_Coche90"];
            item.D_Coche91 = dataRow["D_Coche91"] == DBNull.Value ? null : (short?) dataRow["D_Coche91"];
            item.D_Coche92 = dataRow["D_Coche92"] == DBNull.Value ? null : (short?) dataRow["D_Coche92"];
            item.D_Coche93 = dataRow["D_Coche93"] == DBNull.Value ? null : (short?) dataRow["D_Coche93"];
            item.D_Coche94 = dataRow["D_Coche94"] == DBNull.Value ? null : (short?) dataRow["D_Coche94"];
            item.D_Coche95 = dataRow["D_Coche95"] == DBNull.Value ? null : (short?) dataRow["D_Coche95"];
            item.D_Coche96 = dataRow["D_Coche96"] == DBNull.Value ? null : (short?) dataRow["D_Coche96"];
            item.D_Coche97 = dataRow["D_Coche97"] == DBNull.Value ? null : (short?) dataRow["D_Coche97"];
            item.D_Coche98 = dataRow["D_Coche98"] == DBNull.Value ? null : (short?) dataRow["D_Coche98"];
            // D_Coche99 is the last name with a two-digit suffix.
            item.D_Coche99 = dataRow["D_Coche99"] == DBNull.Value ? null : (short?) dataRow["D_Coche99"];
            // From here the suffix has three digits: D_Coche100, not D_Coche0100.
            item.D_Coche100 = dataRow["D_Coche100"] == DBNull.Value ? null : (short?) dataRow["D_Coche100"];
            item.D_Coche101 = dataRow["D_Coche101"] == DBNull.Value ? null : (short?) dataRow["D_Coche101"];
            item.D_Coche102 = dataRow["D_Coche102"] == DBNull.Value ? null : (short?) dataRow["D_Coche102"];
            item.D_Coche103 = dataRow["D_Coche103"] == DBNull.Value ? null : (short?) dataRow["D_Coche103"];
            item.D_Coche104 = dataRow["D_Coche104"] == DBNull.Value ? null : (short?) dataRow["D_Coche104"];
            item.D_Coche105 = dataRow["D_Coche105"] == DBNull.Value ? null : (short?) dataRow["D_Coche105"];
            item.D_Coche106 = dataRow["D_Coche106"] == DBNull.Value ? null : (short?) dataRow["D_Coche106"];
            item.D_Coche107 = dataRow["D_Coche107"] == DBNull.Value ? null : (short?) dataRow["D_Coche107"];
            item.D_Coche108 = dataRow["D_Coche108"] == DBNull.Value ? null : (short?) dataRow["D_Coche108"];
            item.D_Coche109 = dataRow["D_Coche109"] == DBNull.Value ? null : (short?) dataRow["D_Coche109"];
            item.D_Coche110 = dataRow["D_Coche110"] == DBNull.Value ? null : (short?) dataRow["D_Coche110"];
            item.D_Coche111 = dataRow["D_Coche111"] == DBNull.Value ? null : (short?) dataRow["D_Coche111"];
            item.D_Coche112 = dataRow["D_Coche112"] == DBNull.Value ? null : (short?) dataRow["D_Coche112"];
            item.D_Coche113 = dataRow["D_Coche113"] == DBNull.Value ? null : (short?) dataRow["D_Coche113"];
            item.D_Coche114 = dataRow["D_Coche114"] == DBNull.Value ? null : (short?) dataRow["D_Coche114"];
            item.D_Coche115 = dataRow["D_Coche115"] == DBNull.Value ? null : (short?) dataRow["D_Coche115"];
            item.D_Coche116 = dataRow["D_Coche116"] == DBNull.Value ? null : (short?) dataRow["D_Coche116"];
            item.D_Coche117 = dataRow["D_Coche117"] == DBNull.Value ? null : (short?) dataRow["D_Coche117"];
            item.D_Coche118 = dataRow["D_Coche118"] == DBNull.Value ? null : (short?) dataRow["D_Coche118"];
            item.D_Coche119 = dataRow["D_Coche119"] == DBNull.Value ? null : (short?) dataRow["D_Coche119"];
            item.D_Coche120 = dataRow["D_Coche120"] == DBNull.Value ? null : (short?) dataRow["D_Coche120"];
            item.D_Coche121 = dataRow["D_Coche121"] == DBNull.Value ? null : (short?) dataRow["D_Coche121"];
            item.D_Coche122 = dataRow["D_Coche122"] == DBNull.Value ? null : (short?) dataRow["D_Coche122"];
            item.D_Coche123 = dataRow["D_Coche123"] == DBNull.Value ? null : (short?) dataRow["D_Coche123"];
            item.D_Coche124 = dataRow["D_Coche124"] == DBNull.Value ? null : (short?) dataRow["D_Coche124"];
            item.D_Coche125 = dataRow["D_Coche125"] == DBNull.Value ? null : (short?) dataRow["D_Coche125"];
            item.D_Coche126 = dataRow["D_Coche126"] == DBNull.Value ? null : (short?) dataRow["D_Coche126"];
            item.D_Coche127 = dataRow["D_Coche127"] == DBNull.Value ? null : (short?) dataRow["D_Coche127"];
            item.D_Coche128 = dataRow["D_Coche128"] == DBNull.Value ? null : (short?) dataRow["D_Coche128"];
            item.D_Coche129 = dataRow["D_Coche129"] == DBNull.Value ? null : (short?) dataRow["D_Coche129"];
            item.D_Coche130 = dataRow["D_Coche130"] == DBNull.Value ? null : (short?) dataRow["D_Coche130"];
            item.D_Coche131 = dataRow["D_Coche131"] == DBNull.Value ? null : (short?) dataRow["D_Coche131"];
            // D_Coche132 closes the numbered run. GetSqlParameter has one case for each of
            // D_Coche01 to D_Coche132 with the same spelling, so any of these properties read here
            // can be written back by name.
            item.D_Coche132 = dataRow["D_Coche132"] == DBNull.Value ? null : (short?) dataRow["D_Coche132"];
            // D_Saisie, D_Confirme and D_Defaut are read the same way as the numbered columns.
            // They are nullable 16-bit integers, DBNull becomes null, and zero is kept as zero.
            item.D_Saisie = dataRow["D_Saisie"] == DBNull.Value ? null : (short?) dataRow["D_Saisie"];
            item.D_Confirme = dataRow["D_Confirme"] == DBNull.Value ? null : (short?) dataRow["D_Confirme"];
            item.D_Defaut = dataRow["D_Defaut"] == DBNull.Value ? null : (short?) dataRow["D_Defaut"];
            // D_Nombre01 to D_Nombre03 also unbox to short?. They hold the same range as the
            // others, -32768 to 32767, and GetSqlParameter writes them back as SmallInt.
            item.D_Nombre01 = dataRow["D_Nombre01"] == DBNull.Value ? null : (short?) dataRow["D_Nombre01"];
            item.D_Nombre02 = dataRow["D_Nombre02"] == DBNull.Value ? null : (short?) dataRow["D_Nombre02"];
            item.D_Nombre03 = dataRow["D_Nombre03"] == DBNull.Value ? null : (short?) dataRow["D_Nombre03"];
            // The three text columns use a reference cast to string instead of an unbox. Only
            // DBNull becomes null here; an empty string in the cell stays an empty string. A cell
            // holding any non-string object throws InvalidCastException. The string taken from the
            // row is assigned directly, and because strings cannot be changed after creation, the
            // object and the row never affect each other through it.
            item.D_LibelleSaisie = dataRow["D_LibelleSaisie"] == DBNull.Value ? null : (string) dataRow["D_LibelleSaisie"];
            item.D_LibelleConfirme = dataRow["D_LibelleConfirme"] == DBNull.Value ? null : (string) dataRow["D_LibelleConfirme"];
            item.D_LibelleValide = dataRow["D_LibelleValide"] == DBNull.Value ? null : (string) dataRow["D_LibelleValide"];
            // cbIndice is read like the other short columns. Its spelling, which starts in lower
            // case, must be matched exactly by callers of GetSqlParameter, whose switch compares
            // names case-sensitively.
            item.cbIndice = dataRow["cbIndice"] == DBNull.Value ? null : (short?) dataRow["cbIndice"];

            // The flag is dropped only after the last column, so every property was set while it
            // was true. Each call allocates a new object, so objects built from different rows, or
            // from the same row twice, never share state, and the caller owns the result.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds the SQL parameter for one named field of item, or returns null when fieldName is
        /// not one of the 143 names in the switch. For example, fieldName "D_Coche07" with
        /// item.D_Coche07 == 1 gives a SmallInt parameter whose Value is a boxed short 1. The same
        /// call with D_Coche07 null gives Value DBNull.Value. Only the named field of item is read,
        /// and item is not changed.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_ORGAVEN item)
        {
            // A new parameter is created on every call, so the result is never shared with another
            // call and can be added to a command on its own. Its Direction keeps the ADO.NET
            // default of Input. Its Size is never set, so for VarChar values ADO.NET infers the
            // size from the string it is given.
            var sqlParameter = new SqlParameter();
            // The name is built before the switch, so RemoveDiacritics runs even when fieldName
            // turns out to be unknown and the parameter is then discarded. The @ prefix is the SQL
            // Server marker for a named parameter. The resulting name must match the placeholder
            // in whatever SQL text the parameter is attached to.
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // String switch labels are matched exactly and case-sensitively. "d_coche07",
            // "D_Coche7" and a name with surrounding spaces all fall to default and yield null
            // rather than an exception.
            switch (fieldName)
            {
                // SmallInt is SQL Server's 16-bit integer type, the same width as short, so every
                // value the property can hold fits the declared parameter type without a range
                // check. Because the type is set explicitly, ADO.NET does not infer it from Value,
                // and a DBNull value is still sent typed as smallint.
                case "D_Valide":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // The null test is needed because assigning an empty short? to Value would box
                    // it to a null reference, and ADO.NET does not treat a null Value as SQL NULL;
                    // DBNull.Value is the marker it sends as NULL. If item itself is null, this
                    // line throws NullReferenceException. That can only happen for field names
                    // that have a case.
                    if (!item.D_Valide.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning a short? that has a value to the object-typed Value boxes the
                        // underlying short, not the nullable wrapper, so Value holds an Int16. For
                        // example, D_Valide == 3 gives a boxed 3. Boxing copies the number, so
                        // changing item.D_Valide after this call does not change the parameter.
                        sqlParameter.Value = item.D_Valide;
                    }
                    // break leads to the single return at the end. Every case sets both the type
                    // and the value before breaking, so no parameter leaves this switch half set.
                    break;
                // Cases D_Coche01 to D_Coche132 repeat the D_Valide shape exactly: SmallInt type,
                // DBNull.Value for null, and the boxed short otherwise. Their labels use the same
                // two-digit padding up to 99 as the reads in GetObjectFromDataRow, and they follow
                // the same order as those reads.
                case "D_Coche01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche01.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche01;
                    }
                    break;
                case "D_Coche02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche02.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche02;
                    }
                    break;
                case "D_Coche03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche03.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche03;
                    }
                    break;
                case "D_Coche04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche04.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche04;
                    }
                    break;
                case "D_Coche05":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche05.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche05;
                    }
                    break;
                case "D_Coche06":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche06.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche06;
                    }
                    break;
                case "D_Coche07":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche07.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche07;
                    }
                    break;
                case "D_Coche08":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche08.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche08;
                    }
                    break;
                case "D_Coche09":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche09.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche09;
                    }
                    break;
                case "D_Coche10":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // Example: item.D_Coche10 == 0 still has a value, so the test is false and 0
                    // is sent, not NULL. Only a property with no value at all takes the DBNull
                    // branch.
                    if (!item.D_Coche10.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche10;
                    }
                    break;
                case "D_Coche11":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche11.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche11;
                    }
                    break;
                case "D_Coche12":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche12.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche12;
                    }
                    break;
                case "D_Coche13":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche13.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche13;
                    }
                    break;
                case "D_Coche14":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche14.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche14;
                    }
                    break;
                case "D_Coche15":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche15.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche15;
                    }
                    break;
                case "D_Coche16":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche16.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche16;
                    }
                    break;
                case "D_Coche17":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche17.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche17;
                    }
                    break;
                case "D_Coche18":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche18.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche18;
                    }
                    break;
                case "D_Coche19":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche19.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche19;
                    }
                    break;
                // The order of case labels has no effect on which case runs. String labels must be
                // distinct, and the compiler rejects a duplicate, so each name reaches exactly one
                // case wherever it sits in the list.
                case "D_Coche20":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche20.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche20;
                    }
                    break;
                case "D_Coche21":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche21.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche21;
                    }
                    break;
                case "D_Coche22":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche22.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche22;
                    }
                    break;
                case "D_Coche23":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche23.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche23;
                    }
                    break;
                case "D_Coche24":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche24.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche24;
                    }
                    break;
                case "D_Coche25":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche25.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche25;
                    }
                    break;
                case "D_Coche26":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche26.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche26;
                    }
                    break;
                case "D_Coche27":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche27.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche27;
                    }
                    break;
                case "D_Coche28":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche28.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche28;
                    }
                    break;
                case "D_Coche29":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche29.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche29;
                    }
                    break;
                // A caller that needs several columns calls this method once per field name. Each
                // call returns its own parameter built from the item's current value, so
                // parameters for different fields of the same item are independent objects.
                case "D_Coche30":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche30.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche30;
                    }
                    break;
                case "D_Coche31":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche31.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche31;
                    }
                    break;
                case "D_Coche32":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche32.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche32;
                    }
                    break;
                case "D_Coche33":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche33.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche33;
                    }
                    break;
                case "D_Coche34":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche34.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche34;
                    }
                    break;
                case "D_Coche35":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche35.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche35;
                    }
                    break;
                case "D_Coche36":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche36.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche36;
                    }
                    break;
                case "D_Coche37":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche37.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche37;
                    }
                    break;
                case "D_Coche38":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche38.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche38;
                    }
                    break;
                case "D_Coche39":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche39.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche39;
                    }
                    break;
                // The parameter captures the value at the moment of the call. After item.D_Coche40
                // is changed, a new call is needed for the parameter to carry the new value; the
                // earlier parameter keeps the boxed copy it was given.
                case "D_Coche40":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche40.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche40;
                    }
                    break;
                case "D_Coche41":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche41.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche41;
                    }
                    break;
                case "D_Coche42":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche42.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche42;
                    }
                    break;
                case "D_Coche43":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche43.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche43;
                    }
                    break;
                case "D_Coche44":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche44.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche44;
                    }
                    break;
                case "D_Coche45":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche45.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche45;
                    }
                    break;
                case "D_Coche46":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche46.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche46;
                    }
                    break;
                case "D_Coche47":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche47.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche47;
                    }
                    break;
                case "D_Coche48":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche48.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche48;
                    }
                    break;
                case "D_Coche49":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche49.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche49;
                    }
                    break;
                // Example: item.D_Coche50 == null makes the HasValue test fail, so this case
                // yields a SmallInt parameter carrying DBNull.Value, which reaches the server as
                // NULL.
                case "D_Coche50":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche50.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche50;
                    }
                    break;
                case "D_Coche51":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche51.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche51;
                    }
                    break;
                case "D_Coche52":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche52.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche52;
                    }
                    break;
                case "D_Coche53":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche53.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche53;
                    }
                    break;
                case "D_Coche54":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche54.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche54;
                    }
                    break;
                case "D_Coche55":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche55.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche55;
                    }
                    break;
                case "D_Coche56":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche56.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche56;
                    }
                    break;
                case "D_Coche57":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche57.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche57;
                    }
                    break;
                case "D_Coche58":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche58.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche58;
                    }
                    break;
                case "D_Coche59":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche59.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche59;
                    }
                    break;
                // The property is read twice in each numeric case, once for HasValue and once for
                // the assignment. Both reads see the same value because nothing between them
                // changes item.
                case "D_Coche60":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche60.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche60;
                    }
                    break;
                case "D_Coche61":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche61.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche61;
                    }
                    break;
                case "D_Coche62":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche62.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche62;
                    }
                    break;
                case "D_Coche63":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche63.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche63;
                    }
                    break;
                case "D_Coche64":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche64.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche64;
                    }
                    break;
                case "D_Coche65":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche65.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche65;
                    }
                    break;
                case "D_Coche66":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche66.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche66;
                    }
                    break;
                case "D_Coche67":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche67.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche67;
                    }
                    break;
                case "D_Coche68":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche68.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche68;
                    }
                    break;
                case "D_Coche69":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche69.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche69;
                    }
                    break;
                case "D_Coche70":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche70.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche70;
                    }
                    break;
                case "D_Coche71":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche71.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche71;
                    }
                    break;
                case "D_Coche72":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche72.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche72;
                    }
                    break;
                case "D_Coche73":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche73.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche73;
                    }
                    break;
                case "D_Coche74":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche74.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche74;
                    }
                    break;
                // Negative values pass through like any other. item.D_Coche75 == -1 gives Value -1
                // as a boxed short; nothing here limits sign or size beyond the short range
                // itself.
                case "D_Coche75":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche75.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche75;
                    }
                    break;
                case "D_Coche76":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche76.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche76;
                    }
                    break;
                case "D_Coche77":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche77.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche77;
                    }
                    break;
                case "D_Coche78":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche78.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche78;
                    }
                    break;
                case "D_Coche79":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche79.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche79;
                    }
                    break;
                case "D_Coche80":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche80.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche80;
                    }
                    break;
                case "D_Coche81":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche81.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche81;
                    }
                    break;
                case "D_Coche82":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche82.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche82;
                    }
                    break;
                case "D_Coche83":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche83.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche83;
                    }
                    break;
                case "D_Coche84":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche84.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche84;
                    }
                    break;
                // The case uses the same property name as its label, and in every case shown the
                // label string and the property read match character for character. A mismatch
                // between them would silently send one field's value under another field's
                // parameter name.
                case "D_Coche85":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche85.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche85;
                    }
                    break;
                case "D_Coche86":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche86.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche86;
                    }
                    break;
                case "D_Coche87":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche87.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche87;
                    }
                    break;
                case "D_Coche88":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche88.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche88;
                    }
                    break;
                case "D_Coche89":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche89.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche89;
                    }
                    break;
                case "D_Coche90":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche90.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche90;
                    }
                    break;
                case "D_Coche91":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche91.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche91;
                    }
                    break;
                case "D_Coche92":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche92.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche92;
                    }
                    break;
                case "D_Coche93":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche93.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche93;
                    }
                    break;
                case "D_Coche94":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche94.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche94;
                    }
                    break;
                case "D_Coche95":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche95.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche95;
                    }
                    break;
                case "D_Coche96":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche96.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche96;
                    }
                    break;
                case "D_Coche97":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche97.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche97;
                    }
                    break;
                case "D_Coche98":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche98.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche98;
                    }
                    break;
                // D_Coche99 is the last two-digit label. The next case is D_Coche100, so a name
                // built as D_Coche099 matches nothing and returns null.
                case "D_Coche99":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche99.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche99;
                    }
                    break;
                // From D_Coche100 on, the labels carry three digits and keep the same SmallInt
                // handling through D_Coche132.
                case "D_Coche100":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche100.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche100;
                    }
                    break;
                case "D_Coche101":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche101.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche101;
                    }
                    break;
                case "D_Coche102":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche102.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche102;
                    }
                    break;
                case "D_Coche103":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche103.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche103;
                    }
                    break;
                case "D_Coche104":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche104.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche104;
                    }
                    break;
                case "D_Coche105":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche105.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche105;
                    }
                    break;
                case "D_Coche106":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche106.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche106;
                    }
                    break;
                case "D_Coche107":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche107.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche107;
                    }
                    break;
                case "D_Coche108":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche108.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche108;
                    }
                    break;
                case "D_Coche109":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche109.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche109;
                    }
                    break;
                // Example: item.D_Coche110 == 32767, the largest short, is sent unchanged as a
                // boxed Int16. No larger value can exist in the property, so no overflow can arise
                // at this point.
                case "D_Coche110":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche110.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche110;
                    }
                    break;
                case "D_Coche111":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche111.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche111;
                    }
                    break;
                case "D_Coche112":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche112.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche112;
                    }
                    break;
                case "D_Coche113":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche113.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche113;
                    }
                    break;
                case "D_Coche114":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche114.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche114;
                    }
                    break;
                case "D_Coche115":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche115.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche115;
                    }
                    break;
                case "D_Coche116":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche116.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche116;
                    }
                    break;
                case "D_Coche117":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche117.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche117;
                    }
                    break;
                case "D_Coche118":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche118.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche118;
                    }
                    break;
                case "D_Coche119":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche119.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche119;
                    }
                    break;
                // As in every numeric case, the type is set before the value. Setting Value
                // afterwards does not alter an explicitly chosen SqlDbType, so the parameter stays
                // SmallInt whether the value is a short or DBNull.
                case "D_Coche120":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche120.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche120;
                    }
                    break;
                case "D_Coche121":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche121.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche121;
                    }
                    break;
                case "D_Coche122":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche122.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche122;
                    }
                    break;
                case "D_Coche123":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche123.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche123;
                    }
                    break;
                case "D_Coche124":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche124.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche124;
                    }
                    break;
                case "D_Coche125":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche125.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche125;
                    }
                    break;
                case "D_Coche126":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche126.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche126;
                    }
                    break;
                case "D_Coche127":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche127.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche127;
                    }
                    break;
                case "D_Coche128":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche128.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche128;
                    }
                    break;
                case "D_Coche129":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche129.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche129;
                    }
                    break;
                case "D_Coche130":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche130.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche130;
                    }
                    break;
                case "D_Coche131":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche131.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche131;
                    }
                    break;
                // D_Coche132 is the last numbered case, matching the last numbered column read in
                // GetObjectFromDataRow. D_Coche133 and higher fall to default.
                case "D_Coche132":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Coche132.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Coche132;
                    }
                    break;
                // D_Saisie, D_Confirme and D_Defaut follow the same SmallInt pattern as the
                // numbered columns, mirroring how they are read.
                case "D_Saisie":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Saisie.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Saisie;
                    }
                    break;
                case "D_Confirme":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Confirme.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Confirme;
                    }
                    break;
                case "D_Defaut":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Defaut.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Defaut;
                    }
                    break;
                // D_Nombre01 to D_Nombre03 are also SmallInt, so a write can only carry what a
                // short holds, from -32768 to 32767. This matches the unbox to short? on the read
                // side.
                case "D_Nombre01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Nombre01.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Nombre01;
                    }
                    break;
                case "D_Nombre02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Nombre02.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Nombre02;
                    }
                    break;
                case "D_Nombre03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Nombre03.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Nombre03;
                    }
                    break;
                // The three text fields use VarChar, SQL Server's non-Unicode string type, so the
                // string is sent as non-Unicode text. No Size is set, so it is taken from the
                // value's length when the command runs.
                case "D_LibelleSaisie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // Text fields test for a null reference instead of HasValue. An empty string
                    // is not null and is sent as an empty string, not NULL, the same distinction
                    // GetObjectFromDataRow keeps when reading.
                    if (item.D_LibelleSaisie == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // The string object itself becomes the Value. No trimming, padding or
                        // length check is done here, so whatever the string holds reaches the
                        // server as is.
                        sqlParameter.Value = item.D_LibelleSaisie;
                    }
                    break;
                case "D_LibelleConfirme":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // Example: D_LibelleConfirme == "" yields a VarChar parameter with Value "",
                    // while a null D_LibelleConfirme yields DBNull.Value.
                    if (item.D_LibelleConfirme == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_LibelleConfirme;
                    }
                    break;
                case "D_LibelleValide":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LibelleValide == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_LibelleValide;
                    }
                    break;
                // cbIndice returns to SmallInt. Its label is matched case-sensitively, so only the
                // exact spelling with a lower-case cb reaches this case.
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.cbIndice.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbIndice;
                    }
                    break;
                // Any name not listed above ends here. The parameter created earlier is discarded
                // and null is returned without reading item, so a null item with an unknown name
                // also returns null. Nothing here throws for an unknown field, so a caller that
                // passes the result on must handle null itself.
                default:
                    return null;
            }
            // Reached only through a case's break, so the returned parameter always has its type
            // and value set for the named field.
            return sqlParameter;
        }
    }
}
