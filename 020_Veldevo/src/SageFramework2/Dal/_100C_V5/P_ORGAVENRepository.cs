/*
 * Maps rows of the P_ORGAVEN table to P_ORGAVEN objects and back, building on the generic
 * SageRepository base. The base receives three table-specific pieces from here: the table name, a
 * row-to-object converter and a per-column parameter builder. Reading goes through
 * GetObjectFromDataRow, which copies 145 named columns (142 small integers and three strings) into
 * same-named properties and turns DBNull into null. Writing goes through GetSqlParameter, which
 * builds one SqlParameter for a single named column, typed SmallInt or VarChar, and sends a null
 * property as DBNull. Both methods key on the same 145 column names, so a column added or renamed
 * must be changed in both places to keep the round trip intact.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Supplies the table-specific mapping for P_ORGAVEN to the generic base. Being internal, it
    /// can only be constructed from code in the same assembly. It declares no fields of its own, so
    /// all state, including the context passed in, lives in the base.
    /// </summary>
    internal class P_ORGAVENRepository : SageRepository<P_ORGAVEN>
    {
        /// <summary>
        /// Hands the context straight to the base with no checks or extra setup, so whatever the
        /// base does with the context, including a null one, applies unchanged here.
        /// </summary>
        public P_ORGAVENRepository(ISageContext context) : base(context)
        {
        }
        /// <summary>
        /// Returns a fixed literal, so every call yields the same unqualified, unquoted name. It
        /// must name the table whose columns GetObjectFromDataRow reads by name.
        /// </summary>
        protected override string GetTableName()
        {
            return "P_ORGAVEN";
        }


        /// <summary>
        /// Builds one P_ORGAVEN from a single DataRow by reading 145 named columns and assigning
        /// each to the property of the same name. Every read follows one rule: a DBNull cell
        /// becomes null, and anything else is unboxed by a direct cast. The row must carry every
        /// one of these column names, because the DataRow indexer throws ArgumentException for a
        /// name its table lacks. Each non-null cell must hold exactly the CLR type of the cast,
        /// Int16 or String, because unboxing a boxed Int32 to short? throws InvalidCastException
        /// rather than converting.
        /// </summary>
        protected override P_ORGAVEN GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set inside the object initializer, so it is already true before
            // the first property assignment below. It stays true until all 145 assignments have
            // run. If any cast throws part-way, the exception leaves the method and the
            // half-filled object, still flagged, is never returned.
            var created = new P_ORGAVEN { IsInitializing = true };
            // Pattern used for every smallint column. The indexer returns object, and DBNull.Value
            // is a singleton, so == compares references reliably. Both ternary branches are typed
            // short? so the expression has one type. Example: a cell holding a boxed short 1 gives
            // D_Valide = 1, a NULL cell gives null, and a cell holding a boxed int 1 throws
            // InvalidCastException.
            created.D_Valide = dataRow["D_Valide"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Valide"];
            // Columns 01 to 99 are looked up with two-digit, zero-padded suffixes, so the row must
            // contain D_Coche01, not D_Coche1. A lookup on a name the row does not have throws.
            created.D_Coche01 = dataRow["D_Coche01"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche01"];
            created.D_Coche02 = dataRow["D_Coche02"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche02"];
            created.D_Coche03 = dataRow["D_Coche03"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche03"];
            created.D_Coche04 = dataRow["D_Coche04"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche04"];
            created.D_Coche05 = dataRow["D_Coche05"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche05"];
            created.D_Coche06 = dataRow["D_Coche06"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche06"];
            created.D_Coche07 = dataRow["D_Coche07"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche07"];
            created.D_Coche08 = dataRow["D_Coche08"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche08"];
            created.D_Coche09 = dataRow["D_Coche09"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche09"];
            created.D_Coche10 = dataRow["D_Coche10"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche10"];
            created.D_Coche11 = dataRow["D_Coche11"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche11"];
            created.D_Coche12 = dataRow["D_Coche12"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche12"];
            created.D_Coche13 = dataRow["D_Coche13"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche13"];
            created.D_Coche14 = dataRow["D_Coche14"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche14"];
            created.D_Coche15 = dataRow["D_Coche15"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche15"];
            created.D_Coche16 = dataRow["D_Coche16"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche16"];
            created.D_Coche17 = dataRow["D_Coche17"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche17"];
            created.D_Coche18 = dataRow["D_Coche18"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche18"];
            created.D_Coche19 = dataRow["D_Coche19"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche19"];
            created.D_Coche20 = dataRow["D_Coche20"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche20"];
            created.D_Coche21 = dataRow["D_Coche21"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche21"];
            created.D_Coche22 = dataRow["D_Coche22"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche22"];
            created.D_Coche23 = dataRow["D_Coche23"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche23"];
            created.D_Coche24 = dataRow["D_Coche24"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche24"];
            created.D_Coche25 = dataRow["D_Coche25"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche25"];
            created.D_Coche26 = dataRow["D_Coche26"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche26"];
            created.D_Coche27 = dataRow["D_Coche27"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche27"];
            created.D_Coche28 = dataRow["D_Coche28"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche28"];
            created.D_Coche29 = dataRow["D_Coche29"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche29"];
            created.D_Coche30 = dataRow["D_Coche30"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche30"];
            created.D_Coche31 = dataRow["D_Coche31"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche31"];
            created.D_Coche32 = dataRow["D_Coche32"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche32"];
            created.D_Coche33 = dataRow["D_Coche33"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche33"];
            created.D_Coche34 = dataRow["D_Coche34"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche34"];
            created.D_Coche35 = dataRow["D_Coche35"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche35"];
            created.D_Coche36 = dataRow["D_Coche36"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche36"];
            created.D_Coche37 = dataRow["D_Coche37"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche37"];
            created.D_Coche38 = dataRow["D_Coche38"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche38"];
            created.D_Coche39 = dataRow["D_Coche39"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche39"];
            created.D_Coche40 = dataRow["D_Coche40"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche40"];
            created.D_Coche41 = dataRow["D_Coche41"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche41"];
            created.D_Coche42 = dataRow["D_Coche42"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche42"];
            created.D_Coche43 = dataRow["D_Coche43"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche43"];
            created.D_Coche44 = dataRow["D_Coche44"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche44"];
            created.D_Coche45 = dataRow["D_Coche45"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche45"];
            created.D_Coche46 = dataRow["D_Coche46"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche46"];
            created.D_Coche47 = dataRow["D_Coche47"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche47"];
            created.D_Coche48 = dataRow["D_Coche48"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche48"];
            created.D_Coche49 = dataRow["D_Coche49"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche49"];
            created.D_Coche50 = dataRow["D_Coche50"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche50"];
            created.D_Coche51 = dataRow["D_Coche51"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche51"];
            created.D_Coche52 = dataRow["D_Coche52"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche52"];
            created.D_Coche53 = dataRow["D_Coche53"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche53"];
            created.D_Coche54 = dataRow["D_Coche54"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche54"];
            created.D_Coche55 = dataRow["D_Coche55"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche55"];
            created.D_Coche56 = dataRow["D_Coche56"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche56"];
            created.D_Coche57 = dataRow["D_Coche57"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche57"];
            created.D_Coche58 = dataRow["D_Coche58"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche58"];
            created.D_Coche59 = dataRow["D_Coche59"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche59"];
            created.D_Coche60 = dataRow["D_Coche60"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche60"];
            created.D_Coche61 = dataRow["D_Coche61"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche61"];
            created.D_Coche62 = dataRow["D_Coche62"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche62"];
            created.D_Coche63 = dataRow["D_Coche63"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche63"];
            created.D_Coche64 = dataRow["D_Coche64"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche64"];
            created.D_Coche65 = dataRow["D_Coche65"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche65"];
            created.D_Coche66 = dataRow["D_Coche66"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche66"];
            created.D_Coche67 = dataRow["D_Coche67"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche67"];
            created.D_Coche68 = dataRow["D_Coche68"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche68"];
            created.D_Coche69 = dataRow["D_Coche69"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche69"];
            created.D_Coche70 = dataRow["D_Coche70"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche70"];
            created.D_Coche71 = dataRow["D_Coche71"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche71"];
            created.D_Coche72 = dataRow["D_Coche72"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche72"];
            created.D_Coche73 = dataRow["D_Coche73"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche73"];
            created.D_Coche74 = dataRow["D_Coche74"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche74"];
            created.D_Coche75 = dataRow["D_Coche75"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche75"];
            created.D_Coche76 = dataRow["D_Coche76"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche76"];
            created.D_Coche77 = dataRow["D_Coche77"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche77"];
            created.D_Coche78 = dataRow["D_Coche78"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche78"];
            created.D_Coche79 = dataRow["D_Coche79"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche79"];
            created.D_Coche80 = dataRow["D_Coche80"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche80"];
            created.D_Coche81 = dataRow["D_Coche81"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche81"];
            created.D_Coche82 = dataRow["D_Coche82"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche82"];
            created.D_Coche83 = dataRow["D_Coche83"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche83"];
            created.D_Coche84 = dataRow["D_Coche84"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche84"];
            created.D_Coche85 = dataRow["D_Coche85"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche85"];
            created.D_Coche86 = dataRow["D_Coche86"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche86"];
            created.D_Coche87 = dataRow["D_Coche87"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche87"];
            created.D_Coche88 = dataRow["D_Coche88"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche88"];
            created.D_Coche89 = dataRow["D_Coche89"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche89"];
            created.D_Coche90 = dataRow["D_Coche90"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche90"];
            created.D_Coche91 = dataRow["D_Coche91"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche91"];
            created.D_Coche92 = dataRow["D_Coche92"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche92"];
            created.D_Coche93 = dataRow["D_Coche93"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche93"];
            created.D_Coche94 = dataRow["D_Coche94"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche94"];
            created.D_Coche95 = dataRow["D_Coche95"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche95"];
            created.D_Coche96 = dataRow["D_Coche96"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche96"];
            created.D_Coche97 = dataRow["D_Coche97"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche97"];
            created.D_Coche98 = dataRow["D_Coche98"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche98"];
            created.D_Coche99 = dataRow["D_Coche99"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche99"];
            // From 100 upward the suffix has three digits and no padding, running without gaps to
            // D_Coche132. Together with 01 to 99 that makes 132 Coche columns, each read the same
            // way as D_Valide.
            created.D_Coche100 = dataRow["D_Coche100"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche100"];
            created.D_Coche101 = dataRow["D_Coche101"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche101"];
            created.D_Coche102 = dataRow["D_Coche102"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche102"];
            created.D_Coche103 = dataRow["D_Coche103"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche103"];
            created.D_Coche104 = dataRow["D_Coche104"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche104"];
            created.D_Coche105 = dataRow["D_Coche105"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche105"];
            created.D_Coche106 = dataRow["D_Coche106"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche106"];
            created.D_Coche107 = dataRow["D_Coche107"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche107"];
            created.D_Coche108 = dataRow["D_Coche108"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche108"];
            created.D_Coche109 = dataRow["D_Coche109"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche109"];
            created.D_Coche110 = dataRow["D_Coche110"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche110"];
            created.D_Coche111 = dataRow["D_Coche111"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche111"];
            created.D_Coche112 = dataRow["D_Coche112"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche112"];
            created.D_Coche113 = dataRow["D_Coche113"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche113"];
            created.D_Coche114 = dataRow["D_Coche114"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche114"];
            created.D_Coche115 = dataRow["D_Coche115"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche115"];
            created.D_Coche116 = dataRow["D_Coche116"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche116"];
            created.D_Coche117 = dataRow["D_Coche117"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche117"];
            created.D_Coche118 = dataRow["D_Coche118"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche118"];
            created.D_Coche119 = dataRow["D_Coche119"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche119"];
            created.D_Coche120 = dataRow["D_Coche120"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche120"];
            created.D_Coche121 = dataRow["D_Coche121"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche121"];
            created.D_Coche122 = dataRow["D_Coche122"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche122"];
            created.D_Coche123 = dataRow["D_Coche123"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche123"];
            created.D_Coche124 = dataRow["D_Coche124"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche124"];
            created.D_Coche125 = dataRow["D_Coche125"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche125"];
            created.D_Coche126 = dataRow["D_Coche126"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche126"];
            created.D_Coche127 = dataRow["D_Coche127"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche127"];
            created.D_Coche128 = dataRow["D_Coche128"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche128"];
            created.D_Coche129 = dataRow["D_Coche129"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche129"];
            created.D_Coche130 = dataRow["D_Coche130"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche130"];
            created.D_Coche131 = dataRow["D_Coche131"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche131"];
            // Last numbered Coche read. GetSqlParameter has a case label for every Coche name read
            // here, so each value can be written back under the same name.
            created.D_Coche132 = dataRow["D_Coche132"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Coche132"];
            // The remaining small-integer columns follow the same null rule. A stored 0 is a real
            // value and comes back as 0; only a database NULL becomes null.
            created.D_Saisie = dataRow["D_Saisie"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Saisie"];
            created.D_Confirme = dataRow["D_Confirme"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Confirme"];
            created.D_Defaut = dataRow["D_Defaut"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Defaut"];
            // The three Nombre columns are unboxed to short? like the others, so their values are
            // bounded to -32768 through 32767. A cell holding a wider integer type makes the cast
            // throw instead of truncating.
            created.D_Nombre01 = dataRow["D_Nombre01"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Nombre01"];
            created.D_Nombre02 = dataRow["D_Nombre02"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Nombre02"];
            created.D_Nombre03 = dataRow["D_Nombre03"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Nombre03"];
            // String columns use the same DBNull test but cast to string. An empty string in the
            // database stays an empty string and only NULL becomes null, so the two remain
            // distinct on the object.
            created.D_LibelleSaisie = dataRow["D_LibelleSaisie"] == DBNull.Value ? (string)null : (string)dataRow["D_LibelleSaisie"];
            created.D_LibelleConfirme = dataRow["D_LibelleConfirme"] == DBNull.Value ? (string)null : (string)dataRow["D_LibelleConfirme"];
            created.D_LibelleValide = dataRow["D_LibelleValide"] == DBNull.Value ? (string)null : (string)dataRow["D_LibelleValide"];
            // cbIndice is read exactly like the other small integers. Its position in this
            // sequence has no effect, since every column is looked up by name, not by ordinal.
            created.cbIndice = dataRow["cbIndice"] == DBNull.Value ? (short?)null : (short?)dataRow["cbIndice"];
            // D_Perdu and D_Archive are the last columns mapped. A column present in the row but
            // not named anywhere in this method is ignored and never reaches the object.
            created.D_Perdu = dataRow["D_Perdu"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Perdu"];
            created.D_Archive = dataRow["D_Archive"] == DBNull.Value ? (short?)null : (short?)dataRow["D_Archive"];


            // Cleared only after every assignment has succeeded, so the flag is false on every
            // object this method returns.
            created.IsInitializing = false;

            // A new instance is created per call and nothing is cached, so two calls with the same
            // row give two distinct objects.
            return created;
        }


        /// <summary>
        /// Builds the parameter for one column of one item, selected by fieldName. The item
        /// supplies only the value; the SQL type is fixed by whichever case matches. Names matching
        /// no case return null. The item is dereferenced only inside a matching case, so a null
        /// item with an unknown name returns null, while a null item with a known name throws
        /// NullReferenceException.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_ORGAVEN item)
        {
            // A fresh parameter is created on every call, so each returned object can be added to
            // one command's collection. SqlClient rejects adding a single SqlParameter to two
            // collections at once.
            var result = new SqlParameter();
            // The parameter name is "@" followed by fieldName passed through RemoveDiacritics,
            // while the switch below still matches the raw fieldName. The two can therefore differ
            // only where RemoveDiacritics changes the text. The name is built before the switch,
            // so RemoveDiacritics runs even for names that later fall to the default.
            result.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Matches fieldName by exact, case-sensitive string comparison, as a C# switch on
            // string does, so d_valide or D_VALIDE fall to the default. Every case sets SqlDbType,
            // then Value, then breaks, so a match always reaches the final return with the
            // parameter fully set.
            switch (fieldName)
            {
                // All small-integer cases share this shape. The type is pinned to SmallInt
                // explicitly rather than inferred from the value, which keeps the type correct
                // even when the value is DBNull and carries no type of its own.
                case "D_Valide":
					result.SqlDbType = SqlDbType.SmallInt;
                    // Comparing a short? with null tests HasValue. A value of 0 is not null, so it
                    // is sent as 0; only an absent value becomes NULL.
                    if (item.D_Valide == null)
                    {
                        // DBNull.Value is needed rather than a C# null, because SqlClient treats a
                        // parameter whose Value is null as not supplied, which is different from
                        // sending SQL NULL.
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        
                        // Assigning the short? to the object-typed Value boxes the underlying
                        // short, not the nullable wrapper, so the parameter carries an Int16 that
                        // fits SmallInt exactly. Example: D_Valide = 1 gives @D_Valide, typed
                        // SmallInt, with value 1.
                        result.Value = item.D_Valide;
                    }
                    // No case falls through, so each fieldName configures exactly one parameter
                    // and leaves the switch with it complete.
                    break;
                // Each Coche case below repeats the D_Valide shape and reads only the property
                // named by its own label. The compiler would not flag a case that reads a
                // neighbouring property, so label and property must be kept in step by hand.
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
                    if (item.D_Coche04 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        
                        result.Value = item.D_Coche04;
                    }
                    break;
                // Example: an item whose D_Coche05 is null produces @D_Coche05, typed SmallInt,
                // with Value DBNull.Value, so the column is written as NULL.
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
                // Example for a negative value: D_Coche50 = -1 is boxed as the short -1 and sent
                // unchanged. The short type already bounds every value to the SmallInt range
                // -32768 to 32767, so no range check is needed.
                case "D_Coche50":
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
                // Last two-digit label. The case strings use the same padding as the reads,
                // D_Coche01 to D_Coche99, so a caller passing D_Coche9 gets null from the default
                // branch.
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
                // Three-digit labels start here and run to D_Coche132 with no gaps, mirroring the
                // reads in GetObjectFromDataRow.
                case "D_Coche100":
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
                case "D_Coche130":
					result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche130 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        
                        result.Value = item.D_Coche130;
                    }
                    break;
                case "D_Coche131":
					result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche131 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        
                        result.Value = item.D_Coche131;
                    }
                    break;
                // Final Coche case. Twelve cases follow for the non-numbered columns, making 145
                // labels in all.
                case "D_Coche132":
					result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche132 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        
                        result.Value = item.D_Coche132;
                    }
                    break;
                // The non-numbered flags use the same SmallInt mapping. Example: D_Saisie = 0
                // yields @D_Saisie with value 0, not NULL.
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
                // One call yields at most one parameter, so writing every column of an item takes
                // one call per name, 145 in total.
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
                // The Nombre cases are SmallInt as well, matching the short? unboxing on the read
                // side, so a value read from a row and written back keeps both its type and its
                // value.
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
                // Only the three label cases use VarChar; every other case in this switch is
                // SmallInt.
                case "D_LibelleSaisie":
					// VarChar is a non-Unicode SQL type, so characters outside the column's code
					// page may not survive the trip to the server. No Size is set, so SqlClient
					// infers the length from the value itself.
					result.SqlDbType = SqlDbType.VarChar;
                    // The test is against null only. An empty string is sent as an empty VarChar
                    // value and only a null property becomes SQL NULL, matching how the read side
                    // keeps the two apart.
                    if (item.D_LibelleSaisie == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        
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
                // Written like the other small integers. The label's lowercase cb prefix must be
                // matched exactly by the caller, because the switch is case-sensitive.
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
                // Round-trip example: a D_Perdu cell read as NULL becomes null in
                // GetObjectFromDataRow and is sent back here as DBNull.Value. An item whose
                // property is left unchanged therefore writes the same NULL it was read with.
                case "D_Perdu":
					result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Perdu == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        
                        result.Value = item.D_Perdu;
                    }
                    break;
                // Last mapped column. The 145 case labels above correspond one to one with the 145
                // reads in GetObjectFromDataRow.
                case "D_Archive":
					result.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archive == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        
                        result.Value = item.D_Archive;
                    }
                    break;

                // Any fieldName not listed above, including an empty string, reaches this branch.
                default:
                    // Returns null instead of throwing, so the parameter built before the switch
                    // is discarded and the caller receives no parameter for that name. The item is
                    // never read on this path.
                    return null;
            }

            // Reached only from a matching case, so a non-null result always has a name, a
            // SqlDbType and a Value, the last being either the property value or DBNull.Value.
            return result;
        }


    }
}
