/*
 * Maps rows of the P_ORGAACH table to P_ORGAACH objects, and maps single P_ORGAACH properties back
 * to SQL parameters, through overrides on SageRepositoryV1<P_ORGAACH>. GetTableName returns the
 * table name as a fixed string. GetObjectFromDataRow reads 143 named columns from a DataRow into a
 * new object. GetSqlParameter builds one parameter for one named column from an object's property.
 * Both mapping methods cover the same 143 names in the same order: 140 nullable short columns and
 * 3 string columns, with DBNull.Value and C# null converted into each other. The class declares no
 * fields, so the only state involved is what the constructor hands to the base.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    ///<summary>
    /// Data access layer class for P_ORGAACH table.
    ///</summary>
    internal class P_ORGAACHRepository : SageRepositoryV1<P_ORGAACH>
    {
        #region Constructors

        /// <summary>
        /// The context goes straight to the base constructor. This class neither stores it nor
        /// reads it, so nothing in the two mapping methods depends on which context was supplied.
        /// </summary>
        public P_ORGAACHRepository(ISageContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the same literal on every call, with no schema or prefix added. The column names
        /// used by GetObjectFromDataRow and GetSqlParameter are written out separately and are not
        /// derived from this value, so renaming the table here changes nothing in those two
        /// methods.
        /// </summary>
        public override string GetTableName()
        {
            // The literal is the only place the table name appears in this class, so it is the
            // single line to change if the table name changes.
            return "P_ORGAACH";
        }

        /// <summary>
        /// Builds a new P_ORGAACH from one DataRow by reading every column by name. The row's table
        /// must contain all 143 named columns, because the DataRow string indexer throws
        /// ArgumentException for a column it lacks. Each non-null cell must already be boxed as the
        /// exact CLR type it is cast to: short for the 140 numeric columns and string for the 3
        /// label columns. A null dataRow throws NullReferenceException at the first read. When the
        /// method succeeds, every listed property is set, and it is null wherever the cell holds
        /// DBNull.Value.
        /// </summary>
        public override P_ORGAACH GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set in the object initializer, so it is already true before any
            // column property is assigned. It stays true for all 143 assignments below and is
            // cleared only at the end. If a read or cast throws partway through, the method leaves
            // with the flag still true, and the partly filled object is never returned.
            var item = new P_ORGAACH
            {
                IsInitializing = true
            };
            // Each numeric line reads the cell twice: once for the DBNull test and once for the
            // value. For example, a cell holding DBNull.Value gives D_Valide = null, and a cell
            // holding a boxed short 1 unboxes to 1. Casting object to short? is an unboxing
            // conversion, so it succeeds only for a boxed Int16. A boxed int 1 from an Int32
            // column throws InvalidCastException rather than narrowing. Both branches are cast to
            // short? so the conditional expression has a single type.
            item.D_Valide = (dataRow["D_Valide"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Valide"];
            // The same pattern repeats for each numbered column from 01 to 132. The column string
            // and the property name must agree on every line. If they do not, the code still
            // compiles but reads the wrong cell, or throws when the named column is absent.
            item.D_Coche01 = (dataRow["D_Coche01"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche01"];
            // The order of these assignments does not affect the result, because each reads a
            // different cell and sets a different property. The only ordering rule in this method
            // is the IsInitializing pair wrapped around them.
            item.D_Coche02 = (dataRow["D_Coche02"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche02"];
            item.D_Coche03 = (dataRow["D_Coche03"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche03"];
            item.D_Coche04 = (dataRow["D_Coche04"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche04"];
            item.D_Coche05 = (dataRow["D_Coche05"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche05"];
            item.D_Coche06 = (dataRow["D_Coche06"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche06"];
            item.D_Coche07 = (dataRow["D_Coche07"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche07"];
            item.D_Coche08 = (dataRow["D_Coche08"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche08"];
            item.D_Coche09 = (dataRow["D_Coche09"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche09"];
            item.D_Coche10 = (dataRow["D_Coche10"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche10"];
            item.D_Coche11 = (dataRow["D_Coche11"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche11"];
            item.D_Coche12 = (dataRow["D_Coche12"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche12"];
            item.D_Coche13 = (dataRow["D_Coche13"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche13"];
            item.D_Coche14 = (dataRow["D_Coche14"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche14"];
            item.D_Coche15 = (dataRow["D_Coche15"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche15"];
            item.D_Coche16 = (dataRow["D_Coche16"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche16"];
            item.D_Coche17 = (dataRow["D_Coche17"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche17"];
            item.D_Coche18 = (dataRow["D_Coche18"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche18"];
            item.D_Coche19 = (dataRow["D_Coche19"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche19"];
            item.D_Coche20 = (dataRow["D_Coche20"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche20"];
            item.D_Coche21 = (dataRow["D_Coche21"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche21"];
            item.D_Coche22 = (dataRow["D_Coche22"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche22"];
            item.D_Coche23 = (dataRow["D_Coche23"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche23"];
            item.D_Coche24 = (dataRow["D_Coche24"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche24"];
            item.D_Coche25 = (dataRow["D_Coche25"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche25"];
            item.D_Coche26 = (dataRow["D_Coche26"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche26"];
            item.D_Coche27 = (dataRow["D_Coche27"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche27"];
            item.D_Coche28 = (dataRow["D_Coche28"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche28"];
            item.D_Coche29 = (dataRow["D_Coche29"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche29"];
            item.D_Coche30 = (dataRow["D_Coche30"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche30"];
            item.D_Coche31 = (dataRow["D_Coche31"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche31"];
            item.D_Coche32 = (dataRow["D_Coche32"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche32"];
            item.D_Coche33 = (dataRow["D_Coche33"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche33"];
            item.D_Coche34 = (dataRow["D_Coche34"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche34"];
            item.D_Coche35 = (dataRow["D_Coche35"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche35"];
            item.D_Coche36 = (dataRow["D_Coche36"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche36"];
            item.D_Coche37 = (dataRow["D_Coche37"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche37"];
            item.D_Coche38 = (dataRow["D_Coche38"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche38"];
            item.D_Coche39 = (dataRow["D_Coche39"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche39"];
            item.D_Coche40 = (dataRow["D_Coche40"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche40"];
            item.D_Coche41 = (dataRow["D_Coche41"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche41"];
            item.D_Coche42 = (dataRow["D_Coche42"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche42"];
            item.D_Coche43 = (dataRow["D_Coche43"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche43"];
            item.D_Coche44 = (dataRow["D_Coche44"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche44"];
            item.D_Coche45 = (dataRow["D_Coche45"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche45"];
            item.D_Coche46 = (dataRow["D_Coche46"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche46"];
            item.D_Coche47 = (dataRow["D_Coche47"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche47"];
            item.D_Coche48 = (dataRow["D_Coche48"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche48"];
            item.D_Coche49 = (dataRow["D_Coche49"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche49"];
            item.D_Coche50 = (dataRow["D_Coche50"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche50"];
            item.D_Coche51 = (dataRow["D_Coche51"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche51"];
            item.D_Coche52 = (dataRow["D_Coche52"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche52"];
            item.D_Coche53 = (dataRow["D_Coche53"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche53"];
            item.D_Coche54 = (dataRow["D_Coche54"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche54"];
            item.D_Coche55 = (dataRow["D_Coche55"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche55"];
            item.D_Coche56 = (dataRow["D_Coche56"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche56"];
            item.D_Coche57 = (dataRow["D_Coche57"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche57"];
            item.D_Coche58 = (dataRow["D_Coche58"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche58"];
            item.D_Coche59 = (dataRow["D_Coche59"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche59"];
            item.D_Coche60 = (dataRow["D_Coche60"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche60"];
            item.D_Coche61 = (dataRow["D_Coche61"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche61"];
            // Numbers 01 to 09 carry a leading zero, while 100 to 132 use three digits with no
            // padding. Code that builds these names from a number must pad to at least two digits:
            // 7 gives "D_Coche07", 54 gives "D_Coche54" and 100 gives "D_Coche100".
            item.D_Coche62 = (dataRow["D_Coche62"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche62"];
            item.D_Coche63 = (dataRow["D_Coche63"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche63"];
            item.D_Coche64 = (dataRow["D_Coche64"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche64"];
            item.D_Coche65 = (dataRow["D_Coche65"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche65"];
            item.D_Coche66 = (dataRow["D_Coche66"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche66"];
            item.D_Coche67 = (dataRow["D_Coche67"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche67"];
            item.D_Coche68 = (dataRow["D_Coche68"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche68"];
            item.D_Coche69 = (dataRow["D_Coche69"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche69"];
            item.D_Coche70 = (dataRow["D_Coche70"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche70"];
            item.D_Coche71 = (dataRow["D_Coche71"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche71"];
            item.D_Coche72 = (dataRow["D_Coche72"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche72"];
            item.D_Coche73 = (dataRow["D_Coche73"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche73"];
            item.D_Coche74 = (dataRow["D_Coche74"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche74"];
            item.D_Coche75 = (dataRow["D_Coche75"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche75"];
            item.D_Coche76 = (dataRow["D_Coche76"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche76"];
            item.D_Coche77 = (dataRow["D_Coche77"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche77"];
            item.D_Coche78 = (dataRow["D_Coche78"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche78"];
            item.D_Coche79 = (dataRow["D_Coche79"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche79"];
            item.D_Coche80 = (dataRow["D_Coche80"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche80"];
            item.D_Coche81 = (dataRow["D_Coche81"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche81"];
            item.D_Coche82 = (dataRow["D_Coche82"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche82"];
            item.D_Coche83 = (dataRow["D_Coche83"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche83"];
            item.D_Coche84 = (dataRow["D_Coche84"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche84"];
            item.D_Coche85 = (dataRow["D_Coche85"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche85"];
            item.D_Coche86 = (dataRow["D_Coche86"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche86"];
            item.D_Coche87 = (dataRow["D_Coche87"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche87"];
            item.D_Coche88 = (dataRow["D_Coche88"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche88"];
            item.D_Coche89 = (dataRow["D_Coche89"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche89"];
            item.D_Coche90 = (dataRow["D_Coche90"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche90"];
            item.D_Coche91 = (dataRow["D_Coche91"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche91"];
            item.D_Coche92 = (dataRow["D_Coche92"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche92"];
            item.D_Coche93 = (dataRow["D_Coche93"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche93"];
            item.D_Coche94 = (dataRow["D_Coche94"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche94"];
            item.D_Coche95 = (dataRow["D_Coche95"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche95"];
            item.D_Coche96 = (dataRow["D_Coche96"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche96"];
            item.D_Coche97 = (dataRow["D_Coche97"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche97"];
            item.D_Coche98 = (dataRow["D_Coche98"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche98"];
            item.D_Coche99 = (dataRow["D_Coche99"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche99"];
            // "D_Coche100" and "D_Coche10" are separate columns and separate properties. Each line
            // names its column in full, so no prefix match links them.
            item.D_Coche100 = (dataRow["D_Coche100"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche100"];
            item.D_Coche101 = (dataRow["D_Coche101"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche101"];
            item.D_Coche102 = (dataRow["D_Coche102"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche102"];
            item.D_Coche103 = (dataRow["D_Coche103"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche103"];
            item.D_Coche104 = (dataRow["D_Coche104"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche104"];
            item.D_Coche105 = (dataRow["D_Coche105"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche105"];
            item.D_Coche106 = (dataRow["D_Coche106"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche106"];
            item.D_Coche107 = (dataRow["D_Coche107"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche107"];
            item.D_Coche108 = (dataRow["D_Coche108"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche108"];
            item.D_Coche109 = (dataRow["D_Coche109"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche109"];
            item.D_Coche110 = (dataRow["D_Coche110"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche110"];
            item.D_Coche111 = (dataRow["D_Coche111"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche111"];
            item.D_Coche112 = (dataRow["D_Coche112"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche112"];
            item.D_Coche113 = (dataRow["D_Coche113"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche113"];
            item.D_Coche114 = (dataRow["D_Coche114"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche114"];
            item.D_Coche115 = (dataRow["D_Coche115"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche115"];
            item.D_Coche116 = (dataRow["D_Coche116"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche116"];
            item.D_Coche117 = (dataRow["D_Coche117"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche117"];
            item.D_Coche118 = (dataRow["D_Coche118"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche118"];
            item.D_Coche119 = (dataRow["D_Coche119"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche119"];
            item.D_Coche120 = (dataRow["D_Coche120"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche120"];
            item.D_Coche121 = (dataRow["D_Coche121"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche121"];
            item.D_Coche122 = (dataRow["D_Coche122"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche122"];
            item.D_Coche123 = (dataRow["D_Coche123"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche123"];
            item.D_Coche124 = (dataRow["D_Coche124"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche124"];
            item.D_Coche125 = (dataRow["D_Coche125"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche125"];
            item.D_Coche126 = (dataRow["D_Coche126"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche126"];
            item.D_Coche127 = (dataRow["D_Coche127"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche127"];
            item.D_Coche128 = (dataRow["D_Coche128"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche128"];
            item.D_Coche129 = (dataRow["D_Coche129"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche129"];
            item.D_Coche130 = (dataRow["D_Coche130"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche130"];
            item.D_Coche131 = (dataRow["D_Coche131"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche131"];
            // D_Coche132 is the last numbered column. GetSqlParameter has a matching case for each
            // of 01 to 132, so a column added here also needs a case there. Without one, the new
            // name falls through to that method's default and yields null.
            item.D_Coche132 = (dataRow["D_Coche132"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Coche132"];
            // D_Saisie, D_Confirme and D_Defaut follow the numbered columns and use the same
            // short? read. GetSqlParameter maps them to SmallInt.
            item.D_Saisie = (dataRow["D_Saisie"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Saisie"];
            item.D_Confirme = (dataRow["D_Confirme"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Confirme"];
            item.D_Defaut = (dataRow["D_Defaut"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Defaut"];
            // D_Nombre01 to D_Nombre03 are read as short? like the rest. A non-null cell must
            // therefore hold a boxed short, so its value lies between -32768 and 32767 by type.
            item.D_Nombre01 = (dataRow["D_Nombre01"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Nombre01"];
            item.D_Nombre02 = (dataRow["D_Nombre02"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Nombre02"];
            item.D_Nombre03 = (dataRow["D_Nombre03"] == DBNull.Value) ? (short?) null : (short?) dataRow["D_Nombre03"];
            // The string reads test with != and put the value branch first, the reverse of the
            // numeric lines, but the result is the same: DBNull.Value gives null. The (string)
            // cast is a reference conversion, so a cell holding any other type, such as a boxed
            // int, throws InvalidCastException. An empty string stays empty and is not turned into
            // null.
            item.D_LibelleSaisie = (dataRow["D_LibelleSaisie"] != DBNull.Value) ? (string) dataRow["D_LibelleSaisie"] : (string) null;
            // The string is stored exactly as read, with no trimming or length check, so any
            // padding the cell carries stays in the property. GetSqlParameter sends it back
            // unchanged.
            item.D_LibelleConfirme = (dataRow["D_LibelleConfirme"] != DBNull.Value) ? (string) dataRow["D_LibelleConfirme"] : (string) null;
            item.D_LibelleValide = (dataRow["D_LibelleValide"] != DBNull.Value) ? (string) dataRow["D_LibelleValide"] : (string) null;
            // cbIndice uses the same short? pattern as the other numeric columns. Neither method
            // treats it as a key or handles it specially.
            item.cbIndice = (dataRow["cbIndice"] == DBNull.Value) ? (short?) null : (short?) dataRow["cbIndice"];
            // The flag is cleared only after the last column, so it reads true for the whole span
            // of assignments above. Moving this line upward would leave the later assignments made
            // with the flag already false.
            item.IsInitializing = false;

            // Each call returns a newly built object. This class does not cache or reuse
            // instances, so two calls on the same row give two distinct objects with equal values.
            return item;
        }

        /// <summary>
        /// Turns one property of item into a SqlParameter for the column named by fieldName. The
        /// switch selects the property by exact string match and recognises only the 143 names
        /// listed. For example, "D_Coche07" with item.D_Coche07 = 1 yields SqlDbType.SmallInt and
        /// Value 1; with item.D_Coche07 null it yields Value DBNull.Value. Any other name,
        /// including "d_coche07" in lower case, returns null, so callers must check the result. A
        /// null item throws NullReferenceException only when a case matches, because unrecognised
        /// names return before the object is touched.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_ORGAACH item)
        {
            // The parameter is created before fieldName is known to be valid. For an unrecognised
            // name it is dropped when the default branch returns null. Its Direction keeps the
            // SqlParameter default of Input.
            var param = new SqlParameter();

            // The parameter name is "@" followed by whatever RemoveDiacritics returns for
            // fieldName, while the switch below tests the unchanged fieldName. SQL text that
            // refers to this parameter must use the converted form, not necessarily the case
            // label.
            param.ParameterName = $"@{fieldName.RemoveDiacritics()}";

            // A C# switch on a string compares ordinally, so letter case and any surrounding
            // spaces must match a label exactly. The labels are compile-time constants, so
            // "D_Coche1" matches nothing, not even "D_Coche10".
            switch (fieldName)
            {
                // Each case sets SqlDbType explicitly rather than letting it be inferred from
                // Value. This keeps the type SmallInt even when Value is DBNull.Value, which
                // carries no numeric type to infer from.
                case "D_Valide":
                    // SmallInt and C# short share the range -32768 to 32767, so any value the
                    // short? property can hold fits the parameter without conversion.
                    param.SqlDbType = SqlDbType.SmallInt;
                    // The (object) cast makes the conditional compile, because DBNull and short?
                    // have no common type, so one branch must be widened to object. A non-null
                    // short? boxes to a plain boxed short. When D_Valide is 5, Value holds a boxed
                    // 5 rather than a Nullable wrapper.
                    param.Value = (item.D_Valide == null) ? (object)DBNull.Value : item.D_Valide;
                    break;
                // The D_Coche cases mirror the reads in GetObjectFromDataRow one to one, with the
                // same names in the same order. A name added to one method and not the other
                // breaks the round trip for that column.
                case "D_Coche01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche01 == null) ? (object)DBNull.Value : item.D_Coche01;
                    break;
                case "D_Coche02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche02 == null) ? (object)DBNull.Value : item.D_Coche02;
                    break;
                case "D_Coche03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche03 == null) ? (object)DBNull.Value : item.D_Coche03;
                    break;
                case "D_Coche04":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche04 == null) ? (object)DBNull.Value : item.D_Coche04;
                    break;
                case "D_Coche05":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche05 == null) ? (object)DBNull.Value : item.D_Coche05;
                    break;
                case "D_Coche06":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche06 == null) ? (object)DBNull.Value : item.D_Coche06;
                    break;
                case "D_Coche07":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche07 == null) ? (object)DBNull.Value : item.D_Coche07;
                    break;
                case "D_Coche08":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche08 == null) ? (object)DBNull.Value : item.D_Coche08;
                    break;
                case "D_Coche09":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche09 == null) ? (object)DBNull.Value : item.D_Coche09;
                    break;
                case "D_Coche10":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche10 == null) ? (object)DBNull.Value : item.D_Coche10;
                    break;
                case "D_Coche11":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche11 == null) ? (object)DBNull.Value : item.D_Coche11;
                    break;
                case "D_Coche12":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche12 == null) ? (object)DBNull.Value : item.D_Coche12;
                    break;
                case "D_Coche13":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche13 == null) ? (object)DBNull.Value : item.D_Coche13;
                    break;
                case "D_Coche14":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche14 == null) ? (object)DBNull.Value : item.D_Coche14;
                    break;
                case "D_Coche15":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche15 == null) ? (object)DBNull.Value : item.D_Coche15;
                    break;
                case "D_Coche16":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche16 == null) ? (object)DBNull.Value : item.D_Coche16;
                    break;
                case "D_Coche17":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche17 == null) ? (object)DBNull.Value : item.D_Coche17;
                    break;
                case "D_Coche18":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche18 == null) ? (object)DBNull.Value : item.D_Coche18;
                    break;
                case "D_Coche19":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche19 == null) ? (object)DBNull.Value : item.D_Coche19;
                    break;
                case "D_Coche20":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche20 == null) ? (object)DBNull.Value : item.D_Coche20;
                    break;
                case "D_Coche21":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche21 == null) ? (object)DBNull.Value : item.D_Coche21;
                    break;
                case "D_Coche22":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche22 == null) ? (object)DBNull.Value : item.D_Coche22;
                    break;
                case "D_Coche23":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche23 == null) ? (object)DBNull.Value : item.D_Coche23;
                    break;
                case "D_Coche24":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche24 == null) ? (object)DBNull.Value : item.D_Coche24;
                    break;
                case "D_Coche25":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche25 == null) ? (object)DBNull.Value : item.D_Coche25;
                    break;
                case "D_Coche26":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche26 == null) ? (object)DBNull.Value : item.D_Coche26;
                    break;
                // Only a null property becomes DBNull.Value. A property holding 0 is sent as 0,
                // not as a database null, so zero and missing stay distinct in both directions.
                case "D_Coche27":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche27 == null) ? (object)DBNull.Value : item.D_Coche27;
                    break;
                case "D_Coche28":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche28 == null) ? (object)DBNull.Value : item.D_Coche28;
                    break;
                case "D_Coche29":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche29 == null) ? (object)DBNull.Value : item.D_Coche29;
                    break;
                case "D_Coche30":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche30 == null) ? (object)DBNull.Value : item.D_Coche30;
                    break;
                case "D_Coche31":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche31 == null) ? (object)DBNull.Value : item.D_Coche31;
                    break;
                case "D_Coche32":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche32 == null) ? (object)DBNull.Value : item.D_Coche32;
                    break;
                case "D_Coche33":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche33 == null) ? (object)DBNull.Value : item.D_Coche33;
                    break;
                case "D_Coche34":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche34 == null) ? (object)DBNull.Value : item.D_Coche34;
                    break;
                case "D_Coche35":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche35 == null) ? (object)DBNull.Value : item.D_Coche35;
                    break;
                case "D_Coche36":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche36 == null) ? (object)DBNull.Value : item.D_Coche36;
                    break;
                case "D_Coche37":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche37 == null) ? (object)DBNull.Value : item.D_Coche37;
                    break;
                case "D_Coche38":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche38 == null) ? (object)DBNull.Value : item.D_Coche38;
                    break;
                case "D_Coche39":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche39 == null) ? (object)DBNull.Value : item.D_Coche39;
                    break;
                case "D_Coche40":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche40 == null) ? (object)DBNull.Value : item.D_Coche40;
                    break;
                case "D_Coche41":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche41 == null) ? (object)DBNull.Value : item.D_Coche41;
                    break;
                case "D_Coche42":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche42 == null) ? (object)DBNull.Value : item.D_Coche42;
                    break;
                case "D_Coche43":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche43 == null) ? (object)DBNull.Value : item.D_Coche43;
                    break;
                case "D_Coche44":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche44 == null) ? (object)DBNull.Value : item.D_Coche44;
                    break;
                case "D_Coche45":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche45 == null) ? (object)DBNull.Value : item.D_Coche45;
                    break;
                case "D_Coche46":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche46 == null) ? (object)DBNull.Value : item.D_Coche46;
                    break;
                case "D_Coche47":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche47 == null) ? (object)DBNull.Value : item.D_Coche47;
                    break;
                case "D_Coche48":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche48 == null) ? (object)DBNull.Value : item.D_Coche48;
                    break;
                case "D_Coche49":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche49 == null) ? (object)DBNull.Value : item.D_Coche49;
                    break;
                case "D_Coche50":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche50 == null) ? (object)DBNull.Value : item.D_Coche50;
                    break;
                case "D_Coche51":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche51 == null) ? (object)DBNull.Value : item.D_Coche51;
                    break;
                case "D_Coche52":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche52 == null) ? (object)DBNull.Value : item.D_Coche52;
                    break;
                case "D_Coche53":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche53 == null) ? (object)DBNull.Value : item.D_Coche53;
                    break;
                // As a round-trip example: a row with DBNull.Value in D_Coche54 gives
                // item.D_Coche54 = null, and passing that item here with "D_Coche54" gives Value
                // DBNull.Value again. A stored value such as 3 comes back as a boxed short 3.
                case "D_Coche54":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche54 == null) ? (object)DBNull.Value : item.D_Coche54;
                    break;
                case "D_Coche55":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche55 == null) ? (object)DBNull.Value : item.D_Coche55;
                    break;
                case "D_Coche56":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche56 == null) ? (object)DBNull.Value : item.D_Coche56;
                    break;
                case "D_Coche57":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche57 == null) ? (object)DBNull.Value : item.D_Coche57;
                    break;
                case "D_Coche58":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche58 == null) ? (object)DBNull.Value : item.D_Coche58;
                    break;
                case "D_Coche59":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche59 == null) ? (object)DBNull.Value : item.D_Coche59;
                    break;
                case "D_Coche60":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche60 == null) ? (object)DBNull.Value : item.D_Coche60;
                    break;
                case "D_Coche61":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche61 == null) ? (object)DBNull.Value : item.D_Coche61;
                    break;
                case "D_Coche62":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche62 == null) ? (object)DBNull.Value : item.D_Coche62;
                    break;
                case "D_Coche63":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche63 == null) ? (object)DBNull.Value : item.D_Coche63;
                    break;
                case "D_Coche64":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche64 == null) ? (object)DBNull.Value : item.D_Coche64;
                    break;
                case "D_Coche65":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche65 == null) ? (object)DBNull.Value : item.D_Coche65;
                    break;
                case "D_Coche66":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche66 == null) ? (object)DBNull.Value : item.D_Coche66;
                    break;
                case "D_Coche67":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche67 == null) ? (object)DBNull.Value : item.D_Coche67;
                    break;
                case "D_Coche68":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche68 == null) ? (object)DBNull.Value : item.D_Coche68;
                    break;
                case "D_Coche69":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche69 == null) ? (object)DBNull.Value : item.D_Coche69;
                    break;
                case "D_Coche70":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche70 == null) ? (object)DBNull.Value : item.D_Coche70;
                    break;
                case "D_Coche71":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche71 == null) ? (object)DBNull.Value : item.D_Coche71;
                    break;
                case "D_Coche72":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche72 == null) ? (object)DBNull.Value : item.D_Coche72;
                    break;
                case "D_Coche73":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche73 == null) ? (object)DBNull.Value : item.D_Coche73;
                    break;
                case "D_Coche74":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche74 == null) ? (object)DBNull.Value : item.D_Coche74;
                    break;
                case "D_Coche75":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche75 == null) ? (object)DBNull.Value : item.D_Coche75;
                    break;
                case "D_Coche76":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // No range or allowed-value check happens here. A property holding -1 is sent
                    // as SmallInt -1, and 32767 as 32767, exactly as stored on the object.
                    param.Value = (item.D_Coche76 == null) ? (object)DBNull.Value : item.D_Coche76;
                    break;
                case "D_Coche77":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche77 == null) ? (object)DBNull.Value : item.D_Coche77;
                    break;
                case "D_Coche78":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche78 == null) ? (object)DBNull.Value : item.D_Coche78;
                    break;
                case "D_Coche79":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche79 == null) ? (object)DBNull.Value : item.D_Coche79;
                    break;
                case "D_Coche80":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche80 == null) ? (object)DBNull.Value : item.D_Coche80;
                    break;
                case "D_Coche81":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche81 == null) ? (object)DBNull.Value : item.D_Coche81;
                    break;
                case "D_Coche82":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche82 == null) ? (object)DBNull.Value : item.D_Coche82;
                    break;
                case "D_Coche83":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche83 == null) ? (object)DBNull.Value : item.D_Coche83;
                    break;
                case "D_Coche84":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche84 == null) ? (object)DBNull.Value : item.D_Coche84;
                    break;
                case "D_Coche85":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche85 == null) ? (object)DBNull.Value : item.D_Coche85;
                    break;
                case "D_Coche86":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche86 == null) ? (object)DBNull.Value : item.D_Coche86;
                    break;
                case "D_Coche87":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche87 == null) ? (object)DBNull.Value : item.D_Coche87;
                    break;
                case "D_Coche88":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche88 == null) ? (object)DBNull.Value : item.D_Coche88;
                    break;
                case "D_Coche89":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche89 == null) ? (object)DBNull.Value : item.D_Coche89;
                    break;
                case "D_Coche90":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche90 == null) ? (object)DBNull.Value : item.D_Coche90;
                    break;
                case "D_Coche91":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche91 == null) ? (object)DBNull.Value : item.D_Coche91;
                    break;
                case "D_Coche92":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche92 == null) ? (object)DBNull.Value : item.D_Coche92;
                    break;
                case "D_Coche93":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche93 == null) ? (object)DBNull.Value : item.D_Coche93;
                    break;
                case "D_Coche94":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche94 == null) ? (object)DBNull.Value : item.D_Coche94;
                    break;
                case "D_Coche95":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche95 == null) ? (object)DBNull.Value : item.D_Coche95;
                    break;
                case "D_Coche96":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche96 == null) ? (object)DBNull.Value : item.D_Coche96;
                    break;
                case "D_Coche97":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche97 == null) ? (object)DBNull.Value : item.D_Coche97;
                    break;
                case "D_Coche98":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche98 == null) ? (object)DBNull.Value : item.D_Coche98;
                    break;
                case "D_Coche99":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche99 == null) ? (object)DBNull.Value : item.D_Coche99;
                    break;
                // "D_Coche100" is a label separate from "D_Coche10" and "D_Coche01". The ordinal
                // comparison matches the whole string, so the three-digit numbers cannot collide
                // with the two-digit ones.
                case "D_Coche100":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche100 == null) ? (object)DBNull.Value : item.D_Coche100;
                    break;
                case "D_Coche101":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche101 == null) ? (object)DBNull.Value : item.D_Coche101;
                    break;
                case "D_Coche102":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche102 == null) ? (object)DBNull.Value : item.D_Coche102;
                    break;
                case "D_Coche103":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche103 == null) ? (object)DBNull.Value : item.D_Coche103;
                    break;
                case "D_Coche104":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche104 == null) ? (object)DBNull.Value : item.D_Coche104;
                    break;
                case "D_Coche105":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche105 == null) ? (object)DBNull.Value : item.D_Coche105;
                    break;
                case "D_Coche106":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche106 == null) ? (object)DBNull.Value : item.D_Coche106;
                    break;
                case "D_Coche107":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche107 == null) ? (object)DBNull.Value : item.D_Coche107;
                    break;
                case "D_Coche108":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche108 == null) ? (object)DBNull.Value : item.D_Coche108;
                    break;
                case "D_Coche109":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche109 == null) ? (object)DBNull.Value : item.D_Coche109;
                    break;
                case "D_Coche110":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche110 == null) ? (object)DBNull.Value : item.D_Coche110;
                    break;
                case "D_Coche111":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche111 == null) ? (object)DBNull.Value : item.D_Coche111;
                    break;
                case "D_Coche112":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche112 == null) ? (object)DBNull.Value : item.D_Coche112;
                    break;
                case "D_Coche113":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche113 == null) ? (object)DBNull.Value : item.D_Coche113;
                    break;
                case "D_Coche114":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche114 == null) ? (object)DBNull.Value : item.D_Coche114;
                    break;
                case "D_Coche115":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche115 == null) ? (object)DBNull.Value : item.D_Coche115;
                    break;
                case "D_Coche116":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche116 == null) ? (object)DBNull.Value : item.D_Coche116;
                    break;
                case "D_Coche117":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche117 == null) ? (object)DBNull.Value : item.D_Coche117;
                    break;
                case "D_Coche118":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche118 == null) ? (object)DBNull.Value : item.D_Coche118;
                    break;
                case "D_Coche119":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche119 == null) ? (object)DBNull.Value : item.D_Coche119;
                    break;
                case "D_Coche120":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche120 == null) ? (object)DBNull.Value : item.D_Coche120;
                    break;
                case "D_Coche121":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche121 == null) ? (object)DBNull.Value : item.D_Coche121;
                    break;
                case "D_Coche122":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche122 == null) ? (object)DBNull.Value : item.D_Coche122;
                    break;
                case "D_Coche123":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche123 == null) ? (object)DBNull.Value : item.D_Coche123;
                    break;
                case "D_Coche124":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche124 == null) ? (object)DBNull.Value : item.D_Coche124;
                    break;
                case "D_Coche125":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche125 == null) ? (object)DBNull.Value : item.D_Coche125;
                    break;
                case "D_Coche126":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche126 == null) ? (object)DBNull.Value : item.D_Coche126;
                    break;
                case "D_Coche127":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche127 == null) ? (object)DBNull.Value : item.D_Coche127;
                    break;
                case "D_Coche128":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche128 == null) ? (object)DBNull.Value : item.D_Coche128;
                    break;
                case "D_Coche129":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche129 == null) ? (object)DBNull.Value : item.D_Coche129;
                    break;
                case "D_Coche130":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche130 == null) ? (object)DBNull.Value : item.D_Coche130;
                    break;
                case "D_Coche131":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche131 == null) ? (object)DBNull.Value : item.D_Coche131;
                    break;
                // D_Coche132 is the last numbered case, matching the last numbered read in
                // GetObjectFromDataRow. A name such as "D_Coche133" goes to default and yields
                // null.
                case "D_Coche132":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Coche132 == null) ? (object)DBNull.Value : item.D_Coche132;
                    break;
                // D_Saisie, D_Confirme and D_Defaut get the same SmallInt mapping and null
                // handling as the numbered columns.
                case "D_Saisie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Saisie == null) ? (object)DBNull.Value : item.D_Saisie;
                    break;
                case "D_Confirme":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Confirme == null) ? (object)DBNull.Value : item.D_Confirme;
                    break;
                case "D_Defaut":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Defaut == null) ? (object)DBNull.Value : item.D_Defaut;
                    break;
                // The three D_Nombre cases are SmallInt as well. Their properties are short? on
                // the object, so the same (object) widening applies.
                case "D_Nombre01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Nombre01 == null) ? (object)DBNull.Value : item.D_Nombre01;
                    break;
                case "D_Nombre02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Nombre02 == null) ? (object)DBNull.Value : item.D_Nombre02;
                    break;
                case "D_Nombre03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.D_Nombre03 == null) ? (object)DBNull.Value : item.D_Nombre03;
                    break;
                // The three label columns are the only ones mapped as VarChar. Size is not set in
                // this method. An empty string is sent as an empty string, not as DBNull.Value,
                // because only a null reference takes the DBNull branch.
                case "D_LibelleSaisie":
                    // VarChar is SQL Server's non-Unicode character type, unlike NVarChar. The
                    // string is therefore sent as non-Unicode text.
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.D_LibelleSaisie == null) ? (object)DBNull.Value : item.D_LibelleSaisie;
                    break;
                case "D_LibelleConfirme":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.D_LibelleConfirme == null) ? (object)DBNull.Value : item.D_LibelleConfirme;
                    break;
                case "D_LibelleValide":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.D_LibelleValide == null) ? (object)DBNull.Value : item.D_LibelleValide;
                    break;
                // cbIndice is the last recognised name. It is handled like the other numeric
                // columns, with no special treatment as a key.
                case "cbIndice":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // A null cbIndice becomes DBNull.Value, just like any other null numeric
                    // column. Nothing here substitutes a default number.
                    param.Value = (item.cbIndice == null) ? (object)DBNull.Value : item.cbIndice;
                    break;
                // Every name not listed above lands here, whether it is a misspelling, a different
                // letter case or a column this table lacks.
                default:
                    // Returns null rather than throwing, and the SqlParameter created above goes
                    // unused. Detecting an unknown column is left to the caller.
                    return null;
            }

            // Reached only through a matched case, so a returned parameter always has its name,
            // SqlDbType and Value set. Value is either DBNull.Value or the property's current
            // value.
            return param;
        }

        #endregion
    }
}
