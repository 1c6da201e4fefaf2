/*
 * Maps rows of the P_ORGAVEN table to P_ORGAVEN objects and back, as the table-specific half of
 * the generic SageRepositoryV1 base. It overrides three of the base class's members: the table
 * name, a reader that turns one DataRow into a populated object, and a builder that turns one
 * named field of an object into a typed SqlParameter. Data comes in through GetObjectFromDataRow,
 * which copies 145 columns one by one. Data goes out through GetSqlParameter, which is asked one
 * field name at a time. The two methods cover the same column list in the same order, so a column
 * added to the table must be added to both, and to the DTO, to round-trip.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Closes the generic repository over P_ORGAVEN and holds no state of its own; the context it
    /// receives is stored and used only by the base class. Being internal, it is reachable only
    /// inside this assembly.
    /// </summary>
    internal class P_ORGAVENRepository : SageRepositoryV1<P_ORGAVEN>
    {
        /// <summary>
        /// Forwards the context to the base constructor unchanged and does no setup of its own.
        /// Anything about connections or transactions is therefore decided by the base class and
        /// the context, not here.
        /// </summary>
        public P_ORGAVENRepository(ISageContext context):base(context)
        {
        }

        /// <summary>
        /// Returns a fixed name, not one read from configuration. Since the parameter names below
        /// are also built from column names, this table name and those column names must match the
        /// database schema exactly.
        /// </summary>
        public override string GetTableName() => "P_ORGAVEN";
        
        /// <summary>
        /// Builds a fresh object from one row by reading 145 columns by name, each with the same
        /// rule: DBNull becomes null, anything else is cast to the property's type. The row's table
        /// must contain every listed column, because looking up a missing name on a DataRow throws
        /// ArgumentException. Each smallint column must arrive boxed as a short, since unboxing a
        /// boxed int to short? throws InvalidCastException. A null row fails on the first column
        /// read with a NullReferenceException.
        /// </summary>
        public override P_ORGAVEN GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is set in the object initializer, so it is already true before the first
            // column is copied. Any property logic that checks it sees true for every assignment
            // in this method.
            var item = new P_ORGAVEN(){IsInitializing = true};
            // Shows the pattern every smallint line follows. The DBNull test compares against the
            // single DBNull instance, and the cast then unboxes the stored short. A row holding 1
            // gives D_Valide = 1, and a row holding NULL gives D_Valide = null rather than 0, so
            // "no value" stays distinct from zero.
            item.D_Valide = dataRow["D_Valide"] == DBNull.Value ? null : (short?)dataRow["D_Valide"];
            // D_Coche01 through D_Coche132 follow here without a gap, 132 columns in all. Every
            // one is read as short? with the same DBNull rule, so the DTO must declare all of them
            // as short?.
            item.D_Coche01 = dataRow["D_Coche01"] == DBNull.Value ? null : (short?)dataRow["D_Coche01"];
            item.D_Coche02 = dataRow["D_Coche02"] == DBNull.Value ? null : (short?)dataRow["D_Coche02"];
            item.D_Coche03 = dataRow["D_Coche03"] == DBNull.Value ? null : (short?)dataRow["D_Coche03"];
            item.D_Coche04 = dataRow["D_Coche04"] == DBNull.Value ? null : (short?)dataRow["D_Coche04"];
            item.D_Coche05 = dataRow["D_Coche05"] == DBNull.Value ? null : (short?)dataRow["D_Coche05"];
            item.D_Coche06 = dataRow["D_Coche06"] == DBNull.Value ? null : (short?)dataRow["D_Coche06"];
            item.D_Coche07 = dataRow["D_Coche07"] == DBNull.Value ? null : (short?)dataRow["D_Coche07"];
            item.D_Coche08 = dataRow["D_Coche08"] == DBNull.Value ? null : (short?)dataRow["D_Coche08"];
            item.D_Coche09 = dataRow["D_Coche09"] == DBNull.Value ? null : (short?)dataRow["D_Coche09"];
            // Numbers below 100 are zero-padded to two digits, so the tenth column is looked up as
            // D_Coche10 and the first as D_Coche01. A column named D_Coche1 would not be found and
            // would throw.
            item.D_Coche10 = dataRow["D_Coche10"] == DBNull.Value ? null : (short?)dataRow["D_Coche10"];
            item.D_Coche11 = dataRow["D_Coche11"] == DBNull.Value ? null : (short?)dataRow["D_Coche11"];
            item.D_Coche12 = dataRow["D_Coche12"] == DBNull.Value ? null : (short?)dataRow["D_Coche12"];
            item.D_Coche13 = dataRow["D_Coche13"] == DBNull.Value ? null : (short?)dataRow["D_Coche13"];
            item.D_Coche14 = dataRow["D_Coche14"] == DBNull.Value ? null : (short?)dataRow["D_Coche14"];
            item.D_Coche15 = dataRow["D_Coche15"] == DBNull.Value ? null : (short?)dataRow["D_Coche15"];
            item.D_Coche16 = dataRow["D_Coche16"] == DBNull.Value ? null : (short?)dataRow["D_Coche16"];
            item.D_Coche17 = dataRow["D_Coche17"] == DBNull.Value ? null : (short?)dataRow["D_Coche17"];
            item.D_Coche18 = dataRow["D_Coche18"] == DBNull.Value ? null : (short?)dataRow["D_Coche18"];
            item.D_Coche19 = dataRow["D_Coche19"] == DBNull.Value ? null : (short?)dataRow["D_Coche19"];
            item.D_Coche20 = dataRow["D_Coche20"] == DBNull.Value ? null : (short?)dataRow["D_Coche20"];
            item.D_Coche21 = dataRow["D_Coche21"] == DBNull.Value ? null : (short?)dataRow["D_Coche21"];
            item.D_Coche22 = dataRow["D_Coche22"] == DBNull.Value ? null : (short?)dataRow["D_Coche22"];
            item.D_Coche23 = dataRow["D_Coche23"] == DBNull.Value ? null : (short?)dataRow["D_Coche23"];
            item.D_Coche24 = dataRow["D_Coche24"] == DBNull.Value ? null : (short?)dataRow["D_Coche24"];
            item.D_Coche25 = dataRow["D_Coche25"] == DBNull.Value ? null : (short?)dataRow["D_Coche25"];
            item.D_Coche26 = dataRow["D_Coche26"] == DBNull.Value ? null : (short?)dataRow["D_Coche26"];
            item.D_Coche27 = dataRow["D_Coche27"] == DBNull.Value ? null : (short?)dataRow["D_Coche27"];
            item.D_Coche28 = dataRow["D_Coche28"] == DBNull.Value ? null : (short?)dataRow["D_Coche28"];
            item.D_Coche29 = dataRow["D_Coche29"] == DBNull.Value ? null : (short?)dataRow["D_Coche29"];
            item.D_Coche30 = dataRow["D_Coche30"] == DBNull.Value ? null : (short?)dataRow["D_Coche30"];
            item.D_Coche31 = dataRow["D_Coche31"] == DBNull.Value ? null : (short?)dataRow["D_Coche31"];
            // A stored value of -1 reads back as -1, because the cast keeps the sign and the full
            // short range. Nothing here clamps, maps or validates the numbers; what the database
            // holds is what the object gets.
            item.D_Coche32 = dataRow["D_Coche32"] == DBNull.Value ? null : (short?)dataRow["D_Coche32"];
            item.D_Coche33 = dataRow["D_Coche33"] == DBNull.Value ? null : (short?)dataRow["D_Coche33"];
            item.D_Coche34 = dataRow["D_Coche34"] == DBNull.Value ? null : (short?)dataRow["D_Coche34"];
            item.D_Coche35 = dataRow["D_Coche35"] == DBNull.Value ? null : (short?)dataRow["D_Coche35"];
            item.D_Coche36 = dataRow["D_Coche36"] == DBNull.Value ? null : (short?)dataRow["D_Coche36"];
            item.D_Coche37 = dataRow["D_Coche37"] == DBNull.Value ? null : (short?)dataRow["D_Coche37"];
            item.D_Coche38 = dataRow["D_Coche38"] == DBNull.Value ? null : (short?)dataRow["D_Coche38"];
            item.D_Coche39 = dataRow["D_Coche39"] == DBNull.Value ? null : (short?)dataRow["D_Coche39"];
            item.D_Coche40 = dataRow["D_Coche40"] == DBNull.Value ? null : (short?)dataRow["D_Coche40"];
            item.D_Coche41 = dataRow["D_Coche41"] == DBNull.Value ? null : (short?)dataRow["D_Coche41"];
            item.D_Coche42 = dataRow["D_Coche42"] == DBNull.Value ? null : (short?)dataRow["D_Coche42"];
            item.D_Coche43 = dataRow["D_Coche43"] == DBNull.Value ? null : (short?)dataRow["D_Coche43"];
            item.D_Coche44 = dataRow["D_Coche44"] == DBNull.Value ? null : (short?)dataRow["D_Coche44"];
            item.D_Coche45 = dataRow["D_Coche45"] == DBNull.Value ? null : (short?)dataRow["D_Coche45"];
            item.D_Coche46 = dataRow["D_Coche46"] == DBNull.Value ? null : (short?)dataRow["D_Coche46"];
            item.D_Coche47 = dataRow["D_Coche47"] == DBNull.Value ? null : (short?)dataRow["D_Coche47"];
            item.D_Coche48 = dataRow["D_Coche48"] == DBNull.Value ? null : (short?)dataRow["D_Coche48"];
            item.D_Coche49 = dataRow["D_Coche49"] == DBNull.Value ? null : (short?)dataRow["D_Coche49"];
            item.D_Coche50 = dataRow["D_Coche50"] == DBNull.Value ? null : (short?)dataRow["D_Coche50"];
            item.D_Coche51 = dataRow["D_Coche51"] == DBNull.Value ? null : (short?)dataRow["D_Coche51"];
            item.D_Coche52 = dataRow["D_Coche52"] == DBNull.Value ? null : (short?)dataRow["D_Coche52"];
            item.D_Coche53 = dataRow["D_Coche53"] == DBNull.Value ? null : (short?)dataRow["D_Coche53"];
            item.D_Coche54 = dataRow["D_Coche54"] == DBNull.Value ? null : (short?)dataRow["D_Coche54"];
            item.D_Coche55 = dataRow["D_Coche55"] == DBNull.Value ? null : (short?)dataRow["D_Coche55"];
            item.D_Coche56 = dataRow["D_Coche56"] == DBNull.Value ? null : (short?)dataRow["D_Coche56"];
            item.D_Coche57 = dataRow["D_Coche57"] == DBNull.Value ? null : (short?)dataRow["D_Coche57"];
            item.D_Coche58 = dataRow["D_Coche58"] == DBNull.Value ? null : (short?)dataRow["D_Coche58"];
            item.D_Coche59 = dataRow["D_Coche59"] == DBNull.Value ? null : (short?)dataRow["D_Coche59"];
            item.D_Coche60 = dataRow["D_Coche60"] == DBNull.Value ? null : (short?)dataRow["D_Coche60"];
            item.D_Coche61 = dataRow["D_Coche61"] == DBNull.Value ? null : (short?)dataRow["D_Coche61"];
            item.D_Coche62 = dataRow["D_Coche62"] == DBNull.Value ? null : (short?)dataRow["D_Coche62"];
            item.D_Coche63 = dataRow["D_Coche63"] == DBNull.Value ? null : (short?)dataRow["D_Coche63"];
            item.D_Coche64 = dataRow["D_Coche64"] == DBNull.Value ? null : (short?)dataRow["D_Coche64"];
            item.D_Coche65 = dataRow["D_Coche65"] == DBNull.Value ? null : (short?)dataRow["D_Coche65"];
            // The lookup key is a string literal on each line, so a typo in one literal fails only
            // for that column. It surfaces at runtime as an ArgumentException, not as a compile
            // error.
            item.D_Coche66 = dataRow["D_Coche66"] == DBNull.Value ? null : (short?)dataRow["D_Coche66"];
            item.D_Coche67 = dataRow["D_Coche67"] == DBNull.Value ? null : (short?)dataRow["D_Coche67"];
            item.D_Coche68 = dataRow["D_Coche68"] == DBNull.Value ? null : (short?)dataRow["D_Coche68"];
            item.D_Coche69 = dataRow["D_Coche69"] == DBNull.Value ? null : (short?)dataRow["D_Coche69"];
            item.D_Coche70 = dataRow["D_Coche70"] == DBNull.Value ? null : (short?)dataRow["D_Coche70"];
            item.D_Coche71 = dataRow["D_Coche71"] == DBNull.Value ? null : (short?)dataRow["D_Coche71"];
            item.D_Coche72 = dataRow["D_Coche72"] == DBNull.Value ? null : (short?)dataRow["D_Coche72"];
            item.D_Coche73 = dataRow["D_Coche73"] == DBNull.Value ? null : (short?)dataRow["D_Coche73"];
            item.D_Coche74 = dataRow["D_Coche74"] == DBNull.Value ? null : (short?)dataRow["D_Coche74"];
            item.D_Coche75 = dataRow["D_Coche75"] == DBNull.Value ? null : (short?)dataRow["D_Coche75"];
            item.D_Coche76 = dataRow["D_Coche76"] == DBNull.Value ? null : (short?)dataRow["D_Coche76"];
            item.D_Coche77 = dataRow["D_Coche77"] == DBNull.Value ? null : (short?)dataRow["D_Coche77"];
            item.D_Coche78 = dataRow["D_Coche78"] == DBNull.Value ? null : (short?)dataRow["D_Coche78"];
            item.D_Coche79 = dataRow["D_Coche79"] == DBNull.Value ? null : (short?)dataRow["D_Coche79"];
            item.D_Coche80 = dataRow["D_Coche80"] == DBNull.Value ? null : (short?)dataRow["D_Coche80"];
            item.D_Coche81 = dataRow["D_Coche81"] == DBNull.Value ? null : (short?)dataRow["D_Coche81"];
            item.D_Coche82 = dataRow["D_Coche82"] == DBNull.Value ? null : (short?)dataRow["D_Coche82"];
            item.D_Coche83 = dataRow["D_Coche83"] == DBNull.Value ? null : (short?)dataRow["D_Coche83"];
            item.D_Coche84 = dataRow["D_Coche84"] == DBNull.Value ? null : (short?)dataRow["D_Coche84"];
            item.D_Coche85 = dataRow["D_Coche85"] == DBNull.Value ? null : (short?)dataRow["D_Coche85"];
            item.D_Coche86 = dataRow["D_Coche86"] == DBNull.Value ? null : (short?)dataRow["D_Coche86"];
            item.D_Coche87 = dataRow["D_Coche87"] == DBNull.Value ? null : (short?)dataRow["D_Coche87"];
            item.D_Coche88 = dataRow["D_Coche88"] == DBNull.Value ? null : (short?)dataRow["D_Coche88"];
            item.D_Coche89 = dataRow["D_Coche89"] == DBNull.Value ? null : (short?)dataRow["D_Coche89"];
            item.D_Coche90 = dataRow["D_Coche90"] == DBNull.Value ? null : (short?)dataRow["D_Coche90"];
            item.D_Coche91 = dataRow["D_Coche91"] == DBNull.Value ? null : (short?)dataRow["D_Coche91"];
            item.D_Coche92 = dataRow["D_Coche92"] == DBNull.Value ? null : (short?)dataRow["D_Coche92"];
            item.D_Coche93 = dataRow["D_Coche93"] == DBNull.Value ? null : (short?)dataRow["D_Coche93"];
            item.D_Coche94 = dataRow["D_Coche94"] == DBNull.Value ? null : (short?)dataRow["D_Coche94"];
            item.D_Coche95 = dataRow["D_Coche95"] == DBNull.Value ? null : (short?)dataRow["D_Coche95"];
            item.D_Coche96 = dataRow["D_Coche96"] == DBNull.Value ? null : (short?)dataRow["D_Coche96"];
            item.D_Coche97 = dataRow["D_Coche97"] == DBNull.Value ? null : (short?)dataRow["D_Coche97"];
            item.D_Coche98 = dataRow["D_Coche98"] == DBNull.Value ? null : (short?)dataRow["D_Coche98"];
            item.D_Coche99 = dataRow["D_Coche99"] == DBNull.Value ? null : (short?)dataRow["D_Coche99"];
            // From here the suffix has three digits with no padding, D_Coche100 up to D_Coche132.
            // The spelling must match the switch cases in GetSqlParameter, which use the same
            // names.
            item.D_Coche100 = dataRow["D_Coche100"] == DBNull.Value ? null : (short?)dataRow["D_Coche100"];
            item.D_Coche101 = dataRow["D_Coche101"] == DBNull.Value ? null : (short?)dataRow["D_Coche101"];
            item.D_Coche102 = dataRow["D_Coche102"] == DBNull.Value ? null : (short?)dataRow["D_Coche102"];
            item.D_Coche103 = dataRow["D_Coche103"] == DBNull.Value ? null : (short?)dataRow["D_Coche103"];
            item.D_Coche104 = dataRow["D_Coche104"] == DBNull.Value ? null : (short?)dataRow["D_Coche104"];
            item.D_Coche105 = dataRow["D_Coche105"] == DBNull.Value ? null : (short?)dataRow["D_Coche105"];
            item.D_Coche106 = dataRow["D_Coche106"] == DBNull.Value ? null : (short?)dataRow["D_Coche106"];
            item.D_Coche107 = dataRow["D_Coche107"] == DBNull.Value ? null : (short?)dataRow["D_Coche107"];
            item.D_Coche108 = dataRow["D_Coche108"] == DBNull.Value ? null : (short?)dataRow["D_Coche108"];
            item.D_Coche109 = dataRow["D_Coche109"] == DBNull.Value ? null : (short?)dataRow["D_Coche109"];
            item.D_Coche110 = dataRow["D_Coche110"] == DBNull.Value ? null : (short?)dataRow["D_Coche110"];
            item.D_Coche111 = dataRow["D_Coche111"] == DBNull.Value ? null : (short?)dataRow["D_Coche111"];
            item.D_Coche112 = dataRow["D_Coche112"] == DBNull.Value ? null : (short?)dataRow["D_Coche112"];
            item.D_Coche113 = dataRow["D_Coche113"] == DBNull.Value ? null : (short?)dataRow["D_Coche113"];
            item.D_Coche114 = dataRow["D_Coche114"] == DBNull.Value ? null : (short?)dataRow["D_Coche114"];
            item.D_Coche115 = dataRow["D_Coche115"] == DBNull.Value ? null : (short?)dataRow["D_Coche115"];
            item.D_Coche116 = dataRow["D_Coche116"] == DBNull.Value ? null : (short?)dataRow["D_Coche116"];
            item.D_Coche117 = dataRow["D_Coche117"] == DBNull.Value ? null : (short?)dataRow["D_Coche117"];
            item.D_Coche118 = dataRow["D_Coche118"] == DBNull.Value ? null : (short?)dataRow["D_Coche118"];
            item.D_Coche119 = dataRow["D_Coche119"] == DBNull.Value ? null : (short?)dataRow["D_Coche119"];
            item.D_Coche120 = dataRow["D_Coche120"] == DBNull.Value ? null : (short?)dataRow["D_Coche120"];
            item.D_Coche121 = dataRow["D_Coche121"] == DBNull.Value ? null : (short?)dataRow["D_Coche121"];
            item.D_Coche122 = dataRow["D_Coche122"] == DBNull.Value ? null : (short?)dataRow["D_Coche122"];
            item.D_Coche123 = dataRow["D_Coche123"] == DBNull.Value ? null : (short?)dataRow["D_Coche123"];
            item.D_Coche124 = dataRow["D_Coche124"] == DBNull.Value ? null : (short?)dataRow["D_Coche124"];
            item.D_Coche125 = dataRow["D_Coche125"] == DBNull.Value ? null : (short?)dataRow["D_Coche125"];
            item.D_Coche126 = dataRow["D_Coche126"] == DBNull.Value ? null : (short?)dataRow["D_Coche126"];
            item.D_Coche127 = dataRow["D_Coche127"] == DBNull.Value ? null : (short?)dataRow["D_Coche127"];
            item.D_Coche128 = dataRow["D_Coche128"] == DBNull.Value ? null : (short?)dataRow["D_Coche128"];
            item.D_Coche129 = dataRow["D_Coche129"] == DBNull.Value ? null : (short?)dataRow["D_Coche129"];
            item.D_Coche130 = dataRow["D_Coche130"] == DBNull.Value ? null : (short?)dataRow["D_Coche130"];
            item.D_Coche131 = dataRow["D_Coche131"] == DBNull.Value ? null : (short?)dataRow["D_Coche131"];
            item.D_Coche132 = dataRow["D_Coche132"] == DBNull.Value ? null : (short?)dataRow["D_Coche132"];
            // After the numbered columns come three more smallint columns with the same null rule.
            // They are not part of the numbered run, so code that loops over D_CocheNN names would
            // skip them.
            item.D_Saisie = dataRow["D_Saisie"] == DBNull.Value ? null : (short?)dataRow["D_Saisie"];
            item.D_Confirme = dataRow["D_Confirme"] == DBNull.Value ? null : (short?)dataRow["D_Confirme"];
            item.D_Defaut = dataRow["D_Defaut"] == DBNull.Value ? null : (short?)dataRow["D_Defaut"];
            // D_Nombre01 to D_Nombre03 are also short?, so they can only hold -32768 to 32767. A
            // database column wider than smallint would fail the unboxing cast here instead of
            // being truncated.
            item.D_Nombre01 = dataRow["D_Nombre01"] == DBNull.Value ? null : (short?)dataRow["D_Nombre01"];
            item.D_Nombre02 = dataRow["D_Nombre02"] == DBNull.Value ? null : (short?)dataRow["D_Nombre02"];
            item.D_Nombre03 = dataRow["D_Nombre03"] == DBNull.Value ? null : (short?)dataRow["D_Nombre03"];
            // The three label columns are the only text in the table. The (string) cast needs the
            // column to hold a string, and a NULL stays null; any non-null text, whatever its
            // length, is copied as is.
            item.D_LibelleSaisie = dataRow["D_LibelleSaisie"] == DBNull.Value ? null : (string)dataRow["D_LibelleSaisie"];
            item.D_LibelleConfirme = dataRow["D_LibelleConfirme"] == DBNull.Value ? null : (string)dataRow["D_LibelleConfirme"];
            item.D_LibelleValide = dataRow["D_LibelleValide"] == DBNull.Value ? null : (string)dataRow["D_LibelleValide"];
            // The field name is kept exactly as the column is spelled, lowercase prefix included.
            // It is read with the same short? rule as the D_ columns.
            item.cbIndice = dataRow["cbIndice"] == DBNull.Value ? null : (short?)dataRow["cbIndice"];
            // D_Perdu and D_Archive are the last two columns read; both are smallint and nullable
            // like the rest.
            item.D_Perdu = dataRow["D_Perdu"] == DBNull.Value ? null : (short?)dataRow["D_Perdu"];
            item.D_Archive = dataRow["D_Archive"] == DBNull.Value ? null : (short?)dataRow["D_Archive"];
            // The flag is cleared only after every column has been copied. If any read throws, the
            // method leaves before this line, so no half-filled object with the flag still true is
            // ever returned.
            item.IsInitializing = false;
            // Each call returns a new object. Nothing is cached, so two calls on the same row give
            // two separate instances.
            return item;
        }
 
        /// <summary>
        /// Builds one parameter for one field of the item, chosen by its column name. A known name
        /// gets a parameter with a fixed SQL type and the field's value, or DBNull when the field
        /// is null. An unknown name returns null, so callers must check for null before adding the
        /// result to a command.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_ORGAVEN item)
        {
            // Created before the switch so every case only has to set type and value. When the
            // name is unknown, the default branch returns null and this object is simply dropped.
            var sqlParameter = new SqlParameter();
            // The name is built once, from the field name with diacritics removed and an @ prefix,
            // before the field is matched. SQL text that uses these parameters must refer to them
            // by that same form.
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // C# string switches compare ordinally and case-sensitively. "d_valide" or "D_VALIDE"
            // therefore falls through to default and yields null, even though the reader above
            // could find such a column.
            switch (fieldName)
            {
                // Shows the shape every case follows: set the SQL type, then the value, mapping
                // null to DBNull. ADO.NET treats a parameter whose Value is null as not supplied
                // at all, so DBNull.Value is what makes the command send SQL NULL.
                case "D_Valide":
                    // The type is set explicitly, not inferred. A parameter holding DBNull gives
                    // the provider nothing to infer a type from, so without this line a null field
                    // would go out without a declared type.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Valide == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        // A non-null short? boxes as a plain short, so the parameter receives a
                        // short. For example, D_Valide = 2 gives a SmallInt parameter with value
                        // 2.
                        sqlParameter.Value = item.D_Valide;  
                    };

                    break;
                // Trace: item.D_Coche01 = 1 gives SqlDbType SmallInt and Value 1. item.D_Coche01 =
                // null gives SqlDbType SmallInt and Value DBNull.Value. In both cases the name is
                // taken from "D_Coche01".
                case "D_Coche01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche01 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche01;  
                    };

                    break;
                // Like every D_Coche case, this branch reads only its own property. Asking for
                // D_Coche02 never touches D_Coche01 or any other field of the item.
                case "D_Coche02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche02 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche02;  
                    };

                    break;
                // Trace with a negative number: item.D_Coche03 = -1 is not null, so Value becomes
                // the boxed short -1 and is sent as smallint -1.
                case "D_Coche03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche03 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche03;  
                    };

                    break;
                case "D_Coche04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche04 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche04;  
                    };

                    break;
                // SmallInt spans -32768 to 32767, the same range as short. Any value the DTO can
                // hold fits the parameter type, so no overflow can arise in this conversion.
                case "D_Coche05":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche05 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche05;  
                    };

                    break;
                case "D_Coche06":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche06 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche06;  
                    };

                    break;
                // Case labels are unique, so their order does not affect which branch runs. They
                // are kept in the reader's column order only so the two methods can be compared
                // line by line.
                case "D_Coche07":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche07 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche07;  
                    };

                    break;
                case "D_Coche08":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche08 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche08;  
                    };

                    break;
                case "D_Coche09":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche09 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche09;  
                    };

                    break;
                // Trace with zero: item.D_Coche10 = 0 is a value, not null. The test is false, so
                // the parameter carries 0 and the column receives 0, not NULL.
                case "D_Coche10":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche10 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche10;  
                    };

                    break;
                case "D_Coche11":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche11 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche11;  
                    };

                    break;
                case "D_Coche12":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche12 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche12;  
                    };

                    break;
                // Each branch ends in break, so the shared return at the end hands back the filled
                // parameter. Only the default branch returns early.
                case "D_Coche13":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche13 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche13;  
                    };

                    break;
                case "D_Coche14":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche14 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche14;  
                    };

                    break;
                case "D_Coche15":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche15 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche15;  
                    };

                    break;
                // Trace: a D_Coche16 of 32767, the largest short, passes unchanged as a SmallInt
                // value. Nothing is clamped or range-checked here.
                case "D_Coche16":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche16 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche16;  
                    };

                    break;
                case "D_Coche17":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche17 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche17;  
                    };

                    break;
                case "D_Coche18":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche18 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche18;  
                    };

                    break;
                case "D_Coche19":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche19 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche19;  
                    };

                    break;
                // Trace: item.D_Coche20 = 3 produces one SmallInt parameter named from "D_Coche20"
                // with Value 3. The method sets no other parameter properties for it.
                case "D_Coche20":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche20 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche20;  
                    };

                    break;
                case "D_Coche21":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche21 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche21;  
                    };

                    break;
                case "D_Coche22":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche22 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche22;  
                    };

                    break;
                case "D_Coche23":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche23 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche23;  
                    };

                    break;
                // Only SqlDbType, ParameterName and Value are set. Direction keeps its default, so
                // every parameter built here is an input parameter.
                case "D_Coche24":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche24 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche24;  
                    };

                    break;
                case "D_Coche25":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche25 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche25;  
                    };

                    break;
                case "D_Coche26":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche26 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche26;  
                    };

                    break;
                case "D_Coche27":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche27 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche27;  
                    };

                    break;
                // A null D_Coche28 still gets its SmallInt type before the value is set. The
                // branch ends with the type fixed and Value set to DBNull.Value.
                case "D_Coche28":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche28 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche28;  
                    };

                    break;
                case "D_Coche29":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche29 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche29;  
                    };

                    break;
                case "D_Coche30":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche30 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche30;  
                    };

                    break;
                case "D_Coche31":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche31 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche31;  
                    };

                    break;
                // Calling this twice with the same name returns two separate SqlParameter objects.
                // A parameter belongs to one command's collection at a time, so callers that build
                // several commands each get their own.
                case "D_Coche32":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche32 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche32;  
                    };

                    break;
                case "D_Coche33":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche33 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche33;  
                    };

                    break;
                case "D_Coche34":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche34 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche34;  
                    };

                    break;
                case "D_Coche35":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche35 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche35;  
                    };

                    break;
                // Trace: a row read with D_Coche36 = NULL gives item.D_Coche36 = null. Passing
                // "D_Coche36" back here gives Value DBNull.Value, so a read followed by a write
                // keeps the column NULL.
                case "D_Coche36":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche36 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche36;  
                    };

                    break;
                case "D_Coche37":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche37 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche37;  
                    };

                    break;
                case "D_Coche38":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche38 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche38;  
                    };

                    break;
                case "D_Coche39":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche39 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche39;  
                    };

                    break;
                // Trace: D_Coche40 read as 5 stays 5 in the object and goes back out as a SmallInt
                // of 5. The round trip loses neither value nor sign.
                case "D_Coche40":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche40 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche40;  
                    };

                    break;
                case "D_Coche41":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche41 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche41;  
                    };

                    break;
                case "D_Coche42":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche42 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche42;  
                    };

                    break;
                case "D_Coche43":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche43 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche43;  
                    };

                    break;
                // This branch and every other smallint branch set exactly the same SqlDbType. The
                // D_Coche fields differ only in which property supplies the value.
                case "D_Coche44":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche44 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche44;  
                    };

                    break;
                case "D_Coche45":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche45 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche45;  
                    };

                    break;
                case "D_Coche46":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche46 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche46;  
                    };

                    break;
                case "D_Coche47":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche47 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche47;  
                    };

                    break;
                // Trace: item.D_Coche48 = -32768, the smallest short, is sent as is. A column
                // constrained to other values would reject it at the server, not here.
                case "D_Coche48":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche48 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche48;  
                    };

                    break;
                case "D_Coche49":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche49 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche49;  
                    };

                    break;
                case "D_Coche50":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche50 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche50;  
                    };

                    break;
                case "D_Coche51":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche51 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche51;  
                    };

                    break;
                // The switch matches only the exact string "D_Coche52". A padded or differently
                // spelled name reaches default and gets null back, not an exception.
                case "D_Coche52":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche52 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche52;  
                    };

                    break;
                case "D_Coche53":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche53 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche53;  
                    };

                    break;
                case "D_Coche54":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche54 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche54;  
                    };

                    break;
                case "D_Coche55":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche55 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche55;  
                    };

                    break;
                // Trace: fieldName "D_Coche56" with item.D_Coche56 = 1 gives a SmallInt parameter
                // with Value 1. With item.D_Coche56 = null it gives the same type with
                // DBNull.Value.
                case "D_Coche56":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche56 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche56;  
                    };

                    break;
                case "D_Coche57":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche57 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche57;  
                    };

                    break;
                case "D_Coche58":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche58 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche58;  
                    };

                    break;
                case "D_Coche59":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche59 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche59;  
                    };

                    break;
                // The value comes from the item passed in, not from any state in the repository.
                // The same name used with two different items gives parameters with each item's
                // own value.
                case "D_Coche60":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche60 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche60;  
                    };

                    break;
                case "D_Coche61":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche61 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche61;  
                    };

                    break;
                case "D_Coche62":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche62 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche62;  
                    };

                    break;
                case "D_Coche63":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche63 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche63;  
                    };

                    break;
                // Trace: a D_Coche64 of 100 stays 100. No flag or boolean conversion happens
                // anywhere in this method, so values other than 0 and 1 pass through too.
                case "D_Coche64":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche64 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche64;  
                    };

                    break;
                case "D_Coche65":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche65 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche65;  
                    };

                    break;
                case "D_Coche66":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche66 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche66;  
                    };

                    break;
                case "D_Coche67":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche67 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche67;  
                    };

                    break;
                // Boxing happens once, when Value is assigned. A later change to item.D_Coche68
                // does not change a parameter that has already been built.
                case "D_Coche68":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche68 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche68;  
                    };

                    break;
                case "D_Coche69":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche69 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche69;  
                    };

                    break;
                case "D_Coche70":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche70 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche70;  
                    };

                    break;
                case "D_Coche71":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche71 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche71;  
                    };

                    break;
                // Trace: D_Coche72 = 2 gives SmallInt 2. The only branching within a case is the
                // null test; there is no per-value logic.
                case "D_Coche72":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche72 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche72;  
                    };

                    break;
                case "D_Coche73":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche73 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche73;  
                    };

                    break;
                case "D_Coche74":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche74 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche74;  
                    };

                    break;
                case "D_Coche75":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche75 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche75;  
                    };

                    break;
                // A null item is not checked for. Reaching this branch with a null item throws a
                // NullReferenceException when the property is read, after the parameter object has
                // already been created.
                case "D_Coche76":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche76 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche76;  
                    };

                    break;
                case "D_Coche77":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche77 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche77;  
                    };

                    break;
                case "D_Coche78":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche78 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche78;  
                    };

                    break;
                case "D_Coche79":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche79 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche79;  
                    };

                    break;
                // Trace: fieldName "D_Coche80", item.D_Coche80 = 0. The null test is false and
                // Value becomes 0.
                case "D_Coche80":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche80 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche80;  
                    };

                    break;
                case "D_Coche81":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche81 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche81;  
                    };

                    break;
                case "D_Coche82":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche82 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche82;  
                    };

                    break;
                case "D_Coche83":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche83 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche83;  
                    };

                    break;
                // Every smallint case follows the same steps; only the property read differs. A
                // new numbered column needs a new case with the same two lines of type and null
                // handling.
                case "D_Coche84":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche84 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche84;  
                    };

                    break;
                case "D_Coche85":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche85 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche85;  
                    };

                    break;
                case "D_Coche86":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche86 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche86;  
                    };

                    break;
                case "D_Coche87":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche87 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche87;  
                    };

                    break;
                // Trace: a D_Coche88 loaded as NULL and left unchanged goes back as DBNull.Value.
                // Unchanged null fields therefore write NULL rather than 0.
                case "D_Coche88":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche88 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche88;  
                    };

                    break;
                case "D_Coche89":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche89 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche89;  
                    };

                    break;
                case "D_Coche90":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche90 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche90;  
                    };

                    break;
                case "D_Coche91":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche91 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche91;  
                    };

                    break;
                // Because the switch covers a fixed set of names, a column added to the table but
                // not listed here gets null from this method. Callers then receive no parameter
                // for it.
                case "D_Coche92":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche92 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche92;  
                    };

                    break;
                case "D_Coche93":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche93 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche93;  
                    };

                    break;
                case "D_Coche94":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche94 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche94;  
                    };

                    break;
                case "D_Coche95":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche95 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche95;  
                    };

                    break;
                // Trace: item.D_Coche96 = 7 gives Value 7 with type SmallInt. The name is built
                // before the switch from "D_Coche96".
                case "D_Coche96":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche96 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche96;  
                    };

                    break;
                case "D_Coche97":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche97 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche97;  
                    };

                    break;
                case "D_Coche98":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche98 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche98;  
                    };

                    break;
                case "D_Coche99":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche99 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche99;  
                    };

                    break;
                // The first three-digit case. Its spelling, "D_Coche100", matches the reader's
                // column name exactly, so reading and writing refer to the same column.
                case "D_Coche100":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche100 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche100;  
                    };

                    break;
                case "D_Coche101":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche101 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche101;  
                    };

                    break;
                case "D_Coche102":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche102 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche102;  
                    };

                    break;
                case "D_Coche103":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche103 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche103;  
                    };

                    break;
                // Trace: a D_Coche104 of -5 is sent as -5. Signed values pass through the same
                // path as positive ones.
                case "D_Coche104":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche104 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche104;  
                    };

                    break;
                case "D_Coche105":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche105 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche105;  
                    };

                    break;
                case "D_Coche106":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche106 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche106;  
                    };

                    break;
                case "D_Coche107":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche107 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche107;  
                    };

                    break;
                // Each three-digit case, like the two-digit ones, compares only against its
                // literal name. Unpadded forms such as "D_Coche8" never match the padded two-digit
                // cases either.
                case "D_Coche108":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche108 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche108;  
                    };

                    break;
                case "D_Coche109":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche109 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche109;  
                    };

                    break;
                case "D_Coche110":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche110 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche110;  
                    };

                    break;
                case "D_Coche111":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche111 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche111;  
                    };

                    break;
                // Trace: item.D_Coche112 = null gives DBNull.Value; item.D_Coche112 = 1 gives 1.
                // Both parameters are SmallInt.
                case "D_Coche112":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche112 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche112;  
                    };

                    break;
                case "D_Coche113":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche113 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche113;  
                    };

                    break;
                case "D_Coche114":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche114 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche114;  
                    };

                    break;
                case "D_Coche115":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche115 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche115;  
                    };

                    break;
                // The order of the cases follows the reader above, so D_Coche116 sits at the same
                // relative place in both methods. This keeps the two lists easy to compare.
                case "D_Coche116":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche116 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche116;  
                    };

                    break;
                case "D_Coche117":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche117 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche117;  
                    };

                    break;
                case "D_Coche118":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche118 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche118;  
                    };

                    break;
                case "D_Coche119":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche119 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche119;  
                    };

                    break;
                // Trace: fieldName "D_Coche120" with value 4 produces a SmallInt parameter with
                // Value 4.
                case "D_Coche120":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche120 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche120;  
                    };

                    break;
                case "D_Coche121":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche121 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche121;  
                    };

                    break;
                case "D_Coche122":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche122 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche122;  
                    };

                    break;
                case "D_Coche123":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche123 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche123;  
                    };

                    break;
                // These cases behave the same way from D_Coche01 up to D_Coche132; none of them
                // treats its value specially.
                case "D_Coche124":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche124 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche124;  
                    };

                    break;
                case "D_Coche125":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche125 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche125;  
                    };

                    break;
                case "D_Coche126":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche126 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche126;  
                    };

                    break;
                case "D_Coche127":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche127 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche127;  
                    };

                    break;
                // Trace: a D_Coche128 loaded as 0 is written back as 0. The null test only
                // distinguishes null from any value, zero included.
                case "D_Coche128":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche128 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche128;  
                    };

                    break;
                case "D_Coche129":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche129 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche129;  
                    };

                    break;
                case "D_Coche130":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche130 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche130;  
                    };

                    break;
                case "D_Coche131":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche131 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche131;  
                    };

                    break;
                // The last numbered case; D_Coche132 is the highest number in both methods. The
                // next cases cover the smallint columns outside the numbered run.
                case "D_Coche132":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Coche132 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Coche132;  
                    };

                    break;
                // Same smallint rule as the numbered columns. Trace: item.D_Saisie = 1 gives
                // SmallInt 1, and null gives DBNull.Value.
                case "D_Saisie":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Saisie == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Saisie;  
                    };

                    break;
                // Handled exactly like D_Saisie. The switch has no grouping, so each of these
                // columns still needs its own full case.
                case "D_Confirme":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Confirme == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Confirme;  
                    };

                    break;
                // Trace: item.D_Defaut = 0 sends 0, not NULL, because only a null value takes the
                // DBNull path.
                case "D_Defaut":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Defaut == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Defaut;  
                    };

                    break;
                // The D_Nombre fields are short? like the rest, so this case sends SmallInt too.
                // Trace: D_Nombre01 = 250 gives SmallInt 250.
                case "D_Nombre01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Nombre01 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Nombre01;  
                    };

                    break;
                // Same as D_Nombre01. The DTO type caps the value at 32767, so no wider number can
                // reach this branch.
                case "D_Nombre02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Nombre02 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Nombre02;  
                    };

                    break;
                // The last of the three D_Nombre cases. Trace: a null D_Nombre03 gives
                // DBNull.Value with type SmallInt.
                case "D_Nombre03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Nombre03 == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Nombre03;  
                    };

                    break;
                // The first of three text cases. They use the same null-to-DBNull rule, but with
                // VarChar as the type.
                case "D_LibelleSaisie":
                    // VarChar is the non-Unicode SQL type, matching the declared type here rather
                    // than NVarChar. No Size is set, so the provider takes the size from the
                    // string's length.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LibelleSaisie == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        // Any non-null string, whatever its length, is passed as is. Only a null
                        // reference becomes SQL NULL.
                        sqlParameter.Value = item.D_LibelleSaisie;  
                    };

                    break;
                // Trace: item.D_LibelleConfirme = null gives a VarChar parameter with
                // DBNull.Value. Any non-null string is sent as that text.
                case "D_LibelleConfirme":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LibelleConfirme == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_LibelleConfirme;  
                    };

                    break;
                // The last text case, built the same way as the other two, so all three labels
                // share the VarChar handling and the null rule.
                case "D_LibelleValide":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LibelleValide == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_LibelleValide;  
                    };

                    break;
                // The name is matched exactly as written, lowercase prefix included. The branch
                // itself is the standard smallint one.
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.cbIndice;  
                    };

                    break;
                // Trace: item.D_Perdu = 1 gives SmallInt 1, and null gives DBNull.Value.
                case "D_Perdu":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Perdu == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Perdu;  
                    };

                    break;
                // The final named case, matching the last column copied by the reader. The switch
                // lists all 145 column names, 142 as SmallInt and 3 as VarChar.
                case "D_Archive":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archive == null)
                    {
                       sqlParameter.Value = DBNull.Value;
                    } else
                    {
                        sqlParameter.Value = item.D_Archive;  
                    };

                    break;
                // Reached for any name not listed above, including names differing only in case, a
                // null fieldName and an empty name.
                default:
                    // Returning here skips the shared return. The parameter built before the
                    // switch, already named, is not handed out.
                    return null;
            }

            // Only reached after a matching case has set both SqlDbType and Value. A non-null
            // result therefore always carries a type and a value, which is DBNull.Value when the
            // field was null.
            return sqlParameter;
        }

    }
}
