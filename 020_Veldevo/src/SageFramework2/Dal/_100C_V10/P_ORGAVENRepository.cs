/*
 * Maps rows of the P_ORGAVEN table to P_ORGAVEN objects and back, as a SageRepository<P_ORGAVEN>
 * subclass that supplies three overrides. GetTableName gives the base class its table,
 * GetObjectFromDataRow turns one DataRow into a populated object, and GetSqlParameter turns one
 * named field of an object into a typed SqlParameter. Both mapping methods cover the same 146
 * columns: D_Coche01 to D_Coche133, D_Valide, D_Saisie, D_Confirme, D_Defaut, D_Nombre01 to
 * D_Nombre03, cbIndice, D_Perdu and D_Archive as nullable shorts, plus the three D_Libelle text
 * columns. Reading maps DBNull to null and writing maps null back to DBNull.Value, so a value can
 * go out and come back unchanged. The class declares no fields, and each call works only from its
 * arguments.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;

namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// The class is internal, so only code in this assembly can create it. All data access beyond
    /// the three overrides below comes from SageRepository&lt;P_ORGAVEN&gt;. The overrides are
    /// protected, so outside code reaches them through the base class's public members and never
    /// calls them directly.
    /// </summary>
    internal class P_ORGAVENRepository : SageRepository<P_ORGAVEN>
    {
        /// <summary>
        /// Hands the ISageContext straight to the base constructor and keeps no copy of its own.
        /// Whatever connection or transaction handling the repository uses therefore lives in
        /// SageRepository. This constructor adds no check of its own on a null context.
        /// </summary>
        public P_ORGAVENRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Supplies the table name the base class works against. The value must name the table
        /// whose columns the two mapping methods read and write. Otherwise the column lookups in
        /// GetObjectFromDataRow and the parameters from GetSqlParameter would refer to columns that
        /// table may not have.
        /// </summary>
        protected override string GetTableName()
        {
            // Returned as a fixed literal with no schema prefix or brackets, so every call gives
            // the same string.
            return "P_ORGAVEN";
        }

        /// <summary>
        /// Builds one P_ORGAVEN from a DataRow whose table must contain every column named below.
        /// The DataRow indexer looks columns up by name, so a result set missing any of the 146
        /// names throws ArgumentException at that line and no object is returned. Extra columns in
        /// the row are ignored. Each cell either is DBNull, which becomes null, or is cast to the
        /// property's type. No default values are applied, so the object reflects the row exactly.
        /// </summary>
        protected override P_ORGAVEN GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set true before the first property is assigned and set false only
            // after the last one, so every assignment in between runs while it is true. If any
            // read throws partway through, the half-filled object is a local that is never
            // returned, so callers never see it with the flag still set.
            P_ORGAVEN r = new P_ORGAVEN() { IsInitializing = true };
            // Every nullable short column follows this pattern. The DBNull test must come first,
            // because casting DBNull.Value to short? throws InvalidCastException. For a real value
            // the cast is an unboxing conversion, so it succeeds only when the cell holds a boxed
            // Int16, the type SQL smallint is read as. A cell typed int or byte would throw here
            // rather than be converted. Example: a stored 1 arrives as boxed short 1 and gives
            // D_Valide = 1, while a NULL cell gives D_Valide = null.
            r.D_Valide = (dataRow["D_Valide"] is DBNull) ? null : ((short?)dataRow["D_Valide"]);
            // The numbered check columns start here. One to nine carry a leading zero, so the
            // lookup string must be D_Coche01 and not D_Coche1. A name the DataTable does not
            // contain throws instead of producing null, so the literal and the property must both
            // use the padded spelling.
            r.D_Coche01 = (dataRow["D_Coche01"] is DBNull) ? null : ((short?)dataRow["D_Coche01"]);
            r.D_Coche02 = (dataRow["D_Coche02"] is DBNull) ? null : ((short?)dataRow["D_Coche02"]);
            r.D_Coche03 = (dataRow["D_Coche03"] is DBNull) ? null : ((short?)dataRow["D_Coche03"]);
            r.D_Coche04 = (dataRow["D_Coche04"] is DBNull) ? null : ((short?)dataRow["D_Coche04"]);
            r.D_Coche05 = (dataRow["D_Coche05"] is DBNull) ? null : ((short?)dataRow["D_Coche05"]);
            r.D_Coche06 = (dataRow["D_Coche06"] is DBNull) ? null : ((short?)dataRow["D_Coche06"]);
            r.D_Coche07 = (dataRow["D_Coche07"] is DBNull) ? null : ((short?)dataRow["D_Coche07"]);
            r.D_Coche08 = (dataRow["D_Coche08"] is DBNull) ? null : ((short?)dataRow["D_Coche08"]);
            r.D_Coche09 = (dataRow["D_Coche09"] is DBNull) ? null : ((short?)dataRow["D_Coche09"]);
            // From D_Coche10 the suffix has two digits with no padding. The string literal and the
            // property on the left must name the same column, because nothing checks that they
            // match. If they differ, one column's value would silently land in another column's
            // property.
            r.D_Coche10 = (dataRow["D_Coche10"] is DBNull) ? null : ((short?)dataRow["D_Coche10"]);
            r.D_Coche11 = (dataRow["D_Coche11"] is DBNull) ? null : ((short?)dataRow["D_Coche11"]);
            r.D_Coche12 = (dataRow["D_Coche12"] is DBNull) ? null : ((short?)dataRow["D_Coche12"]);
            r.D_Coche13 = (dataRow["D_Coche13"] is DBNull) ? null : ((short?)dataRow["D_Coche13"]);
            r.D_Coche14 = (dataRow["D_Coche14"] is DBNull) ? null : ((short?)dataRow["D_Coche14"]);
            r.D_Coche15 = (dataRow["D_Coche15"] is DBNull) ? null : ((short?)dataRow["D_Coche15"]);
            r.D_Coche16 = (dataRow["D_Coche16"] is DBNull) ? null : ((short?)dataRow["D_Coche16"]);
            r.D_Coche17 = (dataRow["D_Coche17"] is DBNull) ? null : ((short?)dataRow["D_Coche17"]);
            r.D_Coche18 = (dataRow["D_Coche18"] is DBNull) ? null : ((short?)dataRow["D_Coche18"]);
            r.D_Coche19 = (dataRow["D_Coche19"] is DBNull) ? null : ((short?)dataRow["D_Coche19"]);
            r.D_Coche20 = (dataRow["D_Coche20"] is DBNull) ? null : ((short?)dataRow["D_Coche20"]);
            r.D_Coche21 = (dataRow["D_Coche21"] is DBNull) ? null : ((short?)dataRow["D_Coche21"]);
            r.D_Coche22 = (dataRow["D_Coche22"] is DBNull) ? null : ((short?)dataRow["D_Coche22"]);
            r.D_Coche23 = (dataRow["D_Coche23"] is DBNull) ? null : ((short?)dataRow["D_Coche23"]);
            r.D_Coche24 = (dataRow["D_Coche24"] is DBNull) ? null : ((short?)dataRow["D_Coche24"]);
            r.D_Coche25 = (dataRow["D_Coche25"] is DBNull) ? null : ((short?)dataRow["D_Coche25"]);
            r.D_Coche26 = (dataRow["D_Coche26"] is DBNull) ? null : ((short?)dataRow["D_Coche26"]);
            r.D_Coche27 = (dataRow["D_Coche27"] is DBNull) ? null : ((short?)dataRow["D_Coche27"]);
            r.D_Coche28 = (dataRow["D_Coche28"] is DBNull) ? null : ((short?)dataRow["D_Coche28"]);
            r.D_Coche29 = (dataRow["D_Coche29"] is DBNull) ? null : ((short?)dataRow["D_Coche29"]);
            r.D_Coche30 = (dataRow["D_Coche30"] is DBNull) ? null : ((short?)dataRow["D_Coche30"]);
            r.D_Coche31 = (dataRow["D_Coche31"] is DBNull) ? null : ((short?)dataRow["D_Coche31"]);
            r.D_Coche32 = (dataRow["D_Coche32"] is DBNull) ? null : ((short?)dataRow["D_Coche32"]);
            r.D_Coche33 = (dataRow["D_Coche33"] is DBNull) ? null : ((short?)dataRow["D_Coche33"]);
            r.D_Coche34 = (dataRow["D_Coche34"] is DBNull) ? null : ((short?)dataRow["D_Coche34"]);
            // Example: if the D_Coche35 cell holds 0, the result has D_Coche35 = 0, not null. Only
            // a real NULL cell gives null, so a stored zero and a missing value stay distinct
            // after mapping and can be told apart by callers through HasValue.
            r.D_Coche35 = (dataRow["D_Coche35"] is DBNull) ? null : ((short?)dataRow["D_Coche35"]);
            r.D_Coche36 = (dataRow["D_Coche36"] is DBNull) ? null : ((short?)dataRow["D_Coche36"]);
            r.D_Coche37 = (dataRow["D_Coche37"] is DBNull) ? null : ((short?)dataRow["D_Coche37"]);
            r.D_Coche38 = (dataRow["D_Coche38"] is DBNull) ? null : ((short?)dataRow["D_Coche38"]);
            r.D_Coche39 = (dataRow["D_Coche39"] is DBNull) ? null : ((short?)dataRow["D_Coche39"]);
            r.D_Coche40 = (dataRow["D_Coche40"] is DBNull) ? null : ((short?)dataRow["D_Coche40"]);
            r.D_Coche41 = (dataRow["D_Coche41"] is DBNull) ? null : ((short?)dataRow["D_Coche41"]);
            r.D_Coche42 = (dataRow["D_Coche42"] is DBNull) ? null : ((short?)dataRow["D_Coche42"]);
            r.D_Coche43 = (dataRow["D_Coche43"] is DBNull) ? null : ((short?)dataRow["D_Coche43"]);
            r.D_Coche44 = (dataRow["D_Coche44"] is DBNull) ? null : ((short?)dataRow["D_Coche44"]);
            r.D_Coche45 = (dataRow["D_Coche45"] is DBNull) ? null : ((short?)dataRow["D_Coche45"]);
            r.D_Coche46 = (dataRow["D_Coche46"] is DBNull) ? null : ((short?)dataRow["D_Coche46"]);
            r.D_Coche47 = (dataRow["D_Coche47"] is DBNull) ? null : ((short?)dataRow["D_Coche47"]);
            r.D_Coche48 = (dataRow["D_Coche48"] is DBNull) ? null : ((short?)dataRow["D_Coche48"]);
            r.D_Coche49 = (dataRow["D_Coche49"] is DBNull) ? null : ((short?)dataRow["D_Coche49"]);
            r.D_Coche50 = (dataRow["D_Coche50"] is DBNull) ? null : ((short?)dataRow["D_Coche50"]);
            r.D_Coche51 = (dataRow["D_Coche51"] is DBNull) ? null : ((short?)dataRow["D_Coche51"]);
            r.D_Coche52 = (dataRow["D_Coche52"] is DBNull) ? null : ((short?)dataRow["D_Coche52"]);
            r.D_Coche53 = (dataRow["D_Coche53"] is DBNull) ? null : ((short?)dataRow["D_Coche53"]);
            r.D_Coche54 = (dataRow["D_Coche54"] is DBNull) ? null : ((short?)dataRow["D_Coche54"]);
            r.D_Coche55 = (dataRow["D_Coche55"] is DBNull) ? null : ((short?)dataRow["D_Coche55"]);
            r.D_Coche56 = (dataRow["D_Coche56"] is DBNull) ? null : ((short?)dataRow["D_Coche56"]);
            r.D_Coche57 = (dataRow["D_Coche57"] is DBNull) ? null : ((short?)dataRow["D_Coche57"]);
            r.D_Coche58 = (dataRow["D_Coche58"] is DBNull) ? null : ((short?)dataRow["D_Coche58"]);
            r.D_Coche59 = (dataRow["D_Coche59"] is DBNull) ? null : ((short?)dataRow["D_Coche59"]);
            r.D_Coche60 = (dataRow["D_Coche60"] is DBNull) ? null : ((short?)dataRow["D_Coche60"]);
            r.D_Coche61 = (dataRow["D_Coche61"] is DBNull) ? null : ((short?)dataRow["D_Coche61"]);
            r.D_Coche62 = (dataRow["D_Coche62"] is DBNull) ? null : ((short?)dataRow["D_Coche62"]);
            r.D_Coche63 = (dataRow["D_Coche63"] is DBNull) ? null : ((short?)dataRow["D_Coche63"]);
            r.D_Coche64 = (dataRow["D_Coche64"] is DBNull) ? null : ((short?)dataRow["D_Coche64"]);
            r.D_Coche65 = (dataRow["D_Coche65"] is DBNull) ? null : ((short?)dataRow["D_Coche65"]);
            r.D_Coche66 = (dataRow["D_Coche66"] is DBNull) ? null : ((short?)dataRow["D_Coche66"]);
            r.D_Coche67 = (dataRow["D_Coche67"] is DBNull) ? null : ((short?)dataRow["D_Coche67"]);
            r.D_Coche68 = (dataRow["D_Coche68"] is DBNull) ? null : ((short?)dataRow["D_Coche68"]);
            r.D_Coche69 = (dataRow["D_Coche69"] is DBNull) ? null : ((short?)dataRow["D_Coche69"]);
            r.D_Coche70 = (dataRow["D_Coche70"] is DBNull) ? null : ((short?)dataRow["D_Coche70"]);
            r.D_Coche71 = (dataRow["D_Coche71"] is DBNull) ? null : ((short?)dataRow["D_Coche71"]);
            r.D_Coche72 = (dataRow["D_Coche72"] is DBNull) ? null : ((short?)dataRow["D_Coche72"]);
            r.D_Coche73 = (dataRow["D_Coche73"] is DBNull) ? null : ((short?)dataRow["D_Coche73"]);
            r.D_Coche74 = (dataRow["D_Coche74"] is DBNull) ? null : ((short?)dataRow["D_Coche74"]);
            // Example: a row with a NULL D_Coche75 and a 1 in D_Coche76 gives D_Coche75 without a
            // value and D_Coche76 = 1. Each column is tested on its own, so NULLs in some columns
            // never affect the others.
            r.D_Coche75 = (dataRow["D_Coche75"] is DBNull) ? null : ((short?)dataRow["D_Coche75"]);
            r.D_Coche76 = (dataRow["D_Coche76"] is DBNull) ? null : ((short?)dataRow["D_Coche76"]);
            r.D_Coche77 = (dataRow["D_Coche77"] is DBNull) ? null : ((short?)dataRow["D_Coche77"]);
            r.D_Coche78 = (dataRow["D_Coche78"] is DBNull) ? null : ((short?)dataRow["D_Coche78"]);
            r.D_Coche79 = (dataRow["D_Coche79"] is DBNull) ? null : ((short?)dataRow["D_Coche79"]);
            r.D_Coche80 = (dataRow["D_Coche80"] is DBNull) ? null : ((short?)dataRow["D_Coche80"]);
            r.D_Coche81 = (dataRow["D_Coche81"] is DBNull) ? null : ((short?)dataRow["D_Coche81"]);
            r.D_Coche82 = (dataRow["D_Coche82"] is DBNull) ? null : ((short?)dataRow["D_Coche82"]);
            r.D_Coche83 = (dataRow["D_Coche83"] is DBNull) ? null : ((short?)dataRow["D_Coche83"]);
            r.D_Coche84 = (dataRow["D_Coche84"] is DBNull) ? null : ((short?)dataRow["D_Coche84"]);
            r.D_Coche85 = (dataRow["D_Coche85"] is DBNull) ? null : ((short?)dataRow["D_Coche85"]);
            r.D_Coche86 = (dataRow["D_Coche86"] is DBNull) ? null : ((short?)dataRow["D_Coche86"]);
            r.D_Coche87 = (dataRow["D_Coche87"] is DBNull) ? null : ((short?)dataRow["D_Coche87"]);
            r.D_Coche88 = (dataRow["D_Coche88"] is DBNull) ? null : ((short?)dataRow["D_Coche88"]);
            r.D_Coche89 = (dataRow["D_Coche89"] is DBNull) ? null : ((short?)dataRow["D_Coche89"]);
            r.D_Coche90 = (dataRow["D_Coche90"] is DBNull) ? null : ((short?)dataRow["D_Coche90"]);
            r.D_Coche91 = (dataRow["D_Coche91"] is DBNull) ? null : ((short?)dataRow["D_Coche91"]);
            r.D_Coche92 = (dataRow["D_Coche92"] is DBNull) ? null : ((short?)dataRow["D_Coche92"]);
            r.D_Coche93 = (dataRow["D_Coche93"] is DBNull) ? null : ((short?)dataRow["D_Coche93"]);
            r.D_Coche94 = (dataRow["D_Coche94"] is DBNull) ? null : ((short?)dataRow["D_Coche94"]);
            r.D_Coche95 = (dataRow["D_Coche95"] is DBNull) ? null : ((short?)dataRow["D_Coche95"]);
            r.D_Coche96 = (dataRow["D_Coche96"] is DBNull) ? null : ((short?)dataRow["D_Coche96"]);
            r.D_Coche97 = (dataRow["D_Coche97"] is DBNull) ? null : ((short?)dataRow["D_Coche97"]);
            r.D_Coche98 = (dataRow["D_Coche98"] is DBNull) ? null : ((short?)dataRow["D_Coche98"]);
            r.D_Coche99 = (dataRow["D_Coche99"] is DBNull) ? null : ((short?)dataRow["D_Coche99"]);
            // Three-digit suffixes begin here and are not padded to match the two-digit ones. In a
            // plain string ordering of these names, D_Coche100 therefore falls between D_Coche10
            // and D_Coche11, so sorting the column list alphabetically does not give numeric
            // order.
            r.D_Coche100 = (dataRow["D_Coche100"] is DBNull) ? null : ((short?)dataRow["D_Coche100"]);
            r.D_Coche101 = (dataRow["D_Coche101"] is DBNull) ? null : ((short?)dataRow["D_Coche101"]);
            r.D_Coche102 = (dataRow["D_Coche102"] is DBNull) ? null : ((short?)dataRow["D_Coche102"]);
            r.D_Coche103 = (dataRow["D_Coche103"] is DBNull) ? null : ((short?)dataRow["D_Coche103"]);
            r.D_Coche104 = (dataRow["D_Coche104"] is DBNull) ? null : ((short?)dataRow["D_Coche104"]);
            r.D_Coche105 = (dataRow["D_Coche105"] is DBNull) ? null : ((short?)dataRow["D_Coche105"]);
            r.D_Coche106 = (dataRow["D_Coche106"] is DBNull) ? null : ((short?)dataRow["D_Coche106"]);
            r.D_Coche107 = (dataRow["D_Coche107"] is DBNull) ? null : ((short?)dataRow["D_Coche107"]);
            r.D_Coche108 = (dataRow["D_Coche108"] is DBNull) ? null : ((short?)dataRow["D_Coche108"]);
            r.D_Coche109 = (dataRow["D_Coche109"] is DBNull) ? null : ((short?)dataRow["D_Coche109"]);
            r.D_Coche110 = (dataRow["D_Coche110"] is DBNull) ? null : ((short?)dataRow["D_Coche110"]);
            r.D_Coche111 = (dataRow["D_Coche111"] is DBNull) ? null : ((short?)dataRow["D_Coche111"]);
            r.D_Coche112 = (dataRow["D_Coche112"] is DBNull) ? null : ((short?)dataRow["D_Coche112"]);
            r.D_Coche113 = (dataRow["D_Coche113"] is DBNull) ? null : ((short?)dataRow["D_Coche113"]);
            r.D_Coche114 = (dataRow["D_Coche114"] is DBNull) ? null : ((short?)dataRow["D_Coche114"]);
            r.D_Coche115 = (dataRow["D_Coche115"] is DBNull) ? null : ((short?)dataRow["D_Coche115"]);
            r.D_Coche116 = (dataRow["D_Coche116"] is DBNull) ? null : ((short?)dataRow["D_Coche116"]);
            r.D_Coche117 = (dataRow["D_Coche117"] is DBNull) ? null : ((short?)dataRow["D_Coche117"]);
            r.D_Coche118 = (dataRow["D_Coche118"] is DBNull) ? null : ((short?)dataRow["D_Coche118"]);
            r.D_Coche119 = (dataRow["D_Coche119"] is DBNull) ? null : ((short?)dataRow["D_Coche119"]);
            r.D_Coche120 = (dataRow["D_Coche120"] is DBNull) ? null : ((short?)dataRow["D_Coche120"]);
            r.D_Coche121 = (dataRow["D_Coche121"] is DBNull) ? null : ((short?)dataRow["D_Coche121"]);
            r.D_Coche122 = (dataRow["D_Coche122"] is DBNull) ? null : ((short?)dataRow["D_Coche122"]);
            r.D_Coche123 = (dataRow["D_Coche123"] is DBNull) ? null : ((short?)dataRow["D_Coche123"]);
            r.D_Coche124 = (dataRow["D_Coche124"] is DBNull) ? null : ((short?)dataRow["D_Coche124"]);
            r.D_Coche125 = (dataRow["D_Coche125"] is DBNull) ? null : ((short?)dataRow["D_Coche125"]);
            r.D_Coche126 = (dataRow["D_Coche126"] is DBNull) ? null : ((short?)dataRow["D_Coche126"]);
            r.D_Coche127 = (dataRow["D_Coche127"] is DBNull) ? null : ((short?)dataRow["D_Coche127"]);
            r.D_Coche128 = (dataRow["D_Coche128"] is DBNull) ? null : ((short?)dataRow["D_Coche128"]);
            r.D_Coche129 = (dataRow["D_Coche129"] is DBNull) ? null : ((short?)dataRow["D_Coche129"]);
            r.D_Coche130 = (dataRow["D_Coche130"] is DBNull) ? null : ((short?)dataRow["D_Coche130"]);
            r.D_Coche131 = (dataRow["D_Coche131"] is DBNull) ? null : ((short?)dataRow["D_Coche131"]);
            // D_Coche132 is the last column of the numbered run. D_Coche133 is read separately at
            // the end of the method, after D_Archive, so a search for the full set of check
            // columns must not stop here.
            r.D_Coche132 = (dataRow["D_Coche132"] is DBNull) ? null : ((short?)dataRow["D_Coche132"]);
            // D_Saisie, D_Confirme and D_Defaut use the same null-or-unbox pattern as the check
            // columns. Their cells must hold smallint values for the cast to succeed.
            r.D_Saisie = (dataRow["D_Saisie"] is DBNull) ? null : ((short?)dataRow["D_Saisie"]);
            r.D_Confirme = (dataRow["D_Confirme"] is DBNull) ? null : ((short?)dataRow["D_Confirme"]);
            r.D_Defaut = (dataRow["D_Defaut"] is DBNull) ? null : ((short?)dataRow["D_Defaut"]);
            // The three D_Nombre columns are also read as short?, so any value they carry lies in
            // the Int16 range of -32768 to 32767. A wider column type would make the unboxing cast
            // throw instead of truncating the value.
            r.D_Nombre01 = (dataRow["D_Nombre01"] is DBNull) ? null : ((short?)dataRow["D_Nombre01"]);
            r.D_Nombre02 = (dataRow["D_Nombre02"] is DBNull) ? null : ((short?)dataRow["D_Nombre02"]);
            r.D_Nombre03 = (dataRow["D_Nombre03"] is DBNull) ? null : ((short?)dataRow["D_Nombre03"]);
            // Text columns use a reference cast rather than an unboxing one. DBNull becomes null,
            // and any string is kept as it is, so an empty string stays empty rather than turning
            // into null. The cast throws InvalidCastException if the cell holds a non-string type.
            r.D_LibelleSaisie = (dataRow["D_LibelleSaisie"] is DBNull) ? null : ((string)dataRow["D_LibelleSaisie"]);
            r.D_LibelleConfirme = (dataRow["D_LibelleConfirme"] is DBNull) ? null : ((string)dataRow["D_LibelleConfirme"]);
            r.D_LibelleValide = (dataRow["D_LibelleValide"] is DBNull) ? null : ((string)dataRow["D_LibelleValide"]);
            // cbIndice, with its lowercase prefix, is read with the same short? unboxing as the D_
            // columns. Its lookup string must match the DataTable column exactly as written.
            r.cbIndice = (dataRow["cbIndice"] is DBNull) ? null : ((short?)dataRow["cbIndice"]);
            // D_Perdu and D_Archive are nullable shorts as well, each tested for DBNull on its own
            // before the cast.
            r.D_Perdu = (dataRow["D_Perdu"] is DBNull) ? null : ((short?)dataRow["D_Perdu"]);
            r.D_Archive = (dataRow["D_Archive"] is DBNull) ? null : ((short?)dataRow["D_Archive"]);
            // D_Coche133 is read after all other columns rather than with the numbered run. Its
            // position affects only the order of the property assignments, not which column feeds
            // which property.
            r.D_Coche133 = (dataRow["D_Coche133"] is DBNull) ? null : ((short?)dataRow["D_Coche133"]);
            // Setting the flag to false is the last step before returning, so a caller only ever
            // receives the object with IsInitializing false. A new column read must be placed
            // above this line to run while the flag is still true.
            r.IsInitializing = false;
            // A new instance is returned on every call. The DataRow is only read through its
            // indexer, so the same row can be passed in again.
            return r;
        }

        /// <summary>
        /// Builds the SqlParameter for one field of item, chosen by the exact field name. The
        /// switch compares strings ordinally and case-sensitively, so names must match those used
        /// in GetObjectFromDataRow letter for letter. Any other name, including one that differs
        /// only in case, falls to the default branch and yields null. Only a matching case reads
        /// from item. An unknown name therefore returns null even when item is null, while a known
        /// name with a null item throws NullReferenceException.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_ORGAVEN item)
        {
            // The parameter object is created before the name is known to be valid. On an unknown
            // name it is simply dropped when null is returned.
            var r = new SqlParameter();
            // The parameter name is "@" followed by StringTool.RemoveDiacritics applied to
            // fieldName. For D_Coche07 it is "@" plus that method's result for "D_Coche07". SQL
            // Server matches command parameters by name, so any SQL text using this parameter must
            // spell it the same way.
            r.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));

            // Each case sets SqlDbType explicitly rather than leaving ADO.NET to infer it from
            // Value. A parameter holding DBNull.Value therefore still goes out with the column's
            // own type.
            switch (fieldName)
            {
                // Case labels are compile-time string constants, and a duplicate label would not
                // compile, so each column name maps to exactly one branch.
                case "D_Valide":
                    // SmallInt matches the short properties. Any Int16 value fits a smallint
                    // column, so no range check is needed on the way out.
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // A property without a value must become DBNull.Value, because ADO.NET treats
                    // a parameter whose Value is null as not supplied rather than as SQL NULL.
                    // Example: D_Valide null gives a SmallInt parameter holding DBNull.Value, and
                    // D_Valide = 1 gives one holding a boxed short 1.
                    if (!item.D_Valide.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Valide;
                    // Each case ends with break so control reaches the shared return of r after
                    // the switch. C# does not allow a non-empty case to fall through into the next
                    // one.
                    break;
                // The check-column cases repeat the D_Valide branch, with only the name changing.
                // When one is added, the case label, the HasValue test and the assigned property
                // must all name the same column. A mismatch would send one column's value under
                // another column's parameter name.
                case "D_Coche01":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche01.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche01;
                    break;
                case "D_Coche02":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche02.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche02;
                    break;
                case "D_Coche03":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche03.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche03;
                    break;
                case "D_Coche04":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche04.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche04;
                    break;
                case "D_Coche05":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche05.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche05;
                    break;
                case "D_Coche06":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche06.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche06;
                    break;
                case "D_Coche07":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche07.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche07;
                    break;
                case "D_Coche08":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche08.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche08;
                    break;
                case "D_Coche09":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche09.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche09;
                    break;
                case "D_Coche10":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche10.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche10;
                    break;
                case "D_Coche11":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche11.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche11;
                    break;
                case "D_Coche12":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche12.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche12;
                    break;
                case "D_Coche13":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche13.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche13;
                    break;
                case "D_Coche14":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche14.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche14;
                    break;
                case "D_Coche15":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche15.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche15;
                    break;
                case "D_Coche16":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche16.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche16;
                    break;
                case "D_Coche17":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche17.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche17;
                    break;
                case "D_Coche18":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche18.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche18;
                    break;
                case "D_Coche19":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche19.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche19;
                    break;
                case "D_Coche20":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche20.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche20;
                    break;
                case "D_Coche21":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche21.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche21;
                    break;
                case "D_Coche22":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche22.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche22;
                    break;
                case "D_Coche23":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche23.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche23;
                    break;
                case "D_Coche24":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche24.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche24;
                    break;
                case "D_Coche25":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche25.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche25;
                    break;
                case "D_Coche26":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche26.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche26;
                    break;
                case "D_Coche27":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche27.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche27;
                    break;
                case "D_Coche28":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche28.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche28;
                    break;
                case "D_Coche29":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche29.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche29;
                    break;
                case "D_Coche30":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche30.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche30;
                    break;
                case "D_Coche31":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche31.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche31;
                    break;
                case "D_Coche32":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche32.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche32;
                    break;
                case "D_Coche33":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche33.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche33;
                    break;
                case "D_Coche34":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche34.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche34;
                    break;
                case "D_Coche35":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche35.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche35;
                    break;
                case "D_Coche36":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche36.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche36;
                    break;
                case "D_Coche37":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche37.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche37;
                    break;
                case "D_Coche38":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche38.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche38;
                    break;
                case "D_Coche39":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche39.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche39;
                    break;
                case "D_Coche40":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche40.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche40;
                    break;
                case "D_Coche41":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche41.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche41;
                    break;
                case "D_Coche42":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche42.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche42;
                    break;
                case "D_Coche43":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche43.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche43;
                    break;
                case "D_Coche44":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche44.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche44;
                    break;
                case "D_Coche45":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche45.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche45;
                    break;
                case "D_Coche46":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche46.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche46;
                    break;
                case "D_Coche47":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche47.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche47;
                    break;
                case "D_Coche48":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche48.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche48;
                    break;
                case "D_Coche49":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche49.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche49;
                    break;
                case "D_Coche50":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche50.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche50;
                    break;
                case "D_Coche51":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche51.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche51;
                    break;
                case "D_Coche52":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche52.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche52;
                    break;
                case "D_Coche53":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche53.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche53;
                    break;
                case "D_Coche54":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche54.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche54;
                    break;
                case "D_Coche55":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche55.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche55;
                    break;
                case "D_Coche56":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche56.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche56;
                    break;
                case "D_Coche57":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche57.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche57;
                    break;
                case "D_Coche58":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche58.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche58;
                    break;
                // Example: item.D_Coche59 = 1 gives a SmallInt parameter holding 1, and
                // item.D_Coche59 = null gives a SmallInt parameter holding DBNull.Value. Either
                // way the name and type are the same, so the SQL using it needs no special case
                // for null.
                case "D_Coche59":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche59.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche59;
                    break;
                case "D_Coche60":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche60.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche60;
                    break;
                case "D_Coche61":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche61.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche61;
                    break;
                case "D_Coche62":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche62.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche62;
                    break;
                case "D_Coche63":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche63.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche63;
                    break;
                case "D_Coche64":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche64.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche64;
                    break;
                case "D_Coche65":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche65.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche65;
                    break;
                case "D_Coche66":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche66.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche66;
                    break;
                case "D_Coche67":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche67.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche67;
                    break;
                case "D_Coche68":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche68.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche68;
                    break;
                case "D_Coche69":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche69.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche69;
                    break;
                case "D_Coche70":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche70.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche70;
                    break;
                case "D_Coche71":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche71.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche71;
                    break;
                case "D_Coche72":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche72.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche72;
                    break;
                case "D_Coche73":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche73.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche73;
                    break;
                case "D_Coche74":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche74.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche74;
                    break;
                case "D_Coche75":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche75.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche75;
                    break;
                case "D_Coche76":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche76.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche76;
                    break;
                case "D_Coche77":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche77.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche77;
                    break;
                case "D_Coche78":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche78.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche78;
                    break;
                case "D_Coche79":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche79.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche79;
                    break;
                case "D_Coche80":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche80.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche80;
                    break;
                case "D_Coche81":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche81.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche81;
                    break;
                case "D_Coche82":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche82.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche82;
                    break;
                case "D_Coche83":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche83.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche83;
                    break;
                case "D_Coche84":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche84.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche84;
                    break;
                case "D_Coche85":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche85.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche85;
                    break;
                case "D_Coche86":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche86.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche86;
                    break;
                case "D_Coche87":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche87.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche87;
                    break;
                case "D_Coche88":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche88.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche88;
                    break;
                case "D_Coche89":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche89.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche89;
                    break;
                case "D_Coche90":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche90.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche90;
                    break;
                case "D_Coche91":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche91.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche91;
                    break;
                case "D_Coche92":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche92.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche92;
                    break;
                case "D_Coche93":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche93.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche93;
                    break;
                case "D_Coche94":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche94.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche94;
                    break;
                case "D_Coche95":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche95.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche95;
                    break;
                case "D_Coche96":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche96.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche96;
                    break;
                case "D_Coche97":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche97.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche97;
                    break;
                case "D_Coche98":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche98.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche98;
                    break;
                case "D_Coche99":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche99.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche99;
                    break;
                // As in the reader, three-digit names continue without padding. Each label must be
                // spelled exactly like the DataTable column so that the two mapping methods stay
                // in step.
                case "D_Coche100":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche100.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche100;
                    break;
                case "D_Coche101":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche101.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche101;
                    break;
                case "D_Coche102":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche102.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche102;
                    break;
                case "D_Coche103":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche103.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche103;
                    break;
                case "D_Coche104":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche104.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche104;
                    break;
                case "D_Coche105":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche105.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche105;
                    break;
                case "D_Coche106":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche106.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche106;
                    break;
                case "D_Coche107":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche107.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche107;
                    break;
                case "D_Coche108":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche108.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche108;
                    break;
                case "D_Coche109":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche109.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche109;
                    break;
                case "D_Coche110":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche110.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche110;
                    break;
                case "D_Coche111":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche111.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche111;
                    break;
                case "D_Coche112":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche112.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche112;
                    break;
                case "D_Coche113":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche113.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche113;
                    break;
                case "D_Coche114":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche114.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche114;
                    break;
                case "D_Coche115":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche115.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche115;
                    break;
                case "D_Coche116":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche116.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche116;
                    break;
                case "D_Coche117":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche117.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche117;
                    break;
                case "D_Coche118":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche118.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche118;
                    break;
                case "D_Coche119":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche119.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche119;
                    break;
                case "D_Coche120":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche120.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche120;
                    break;
                case "D_Coche121":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche121.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche121;
                    break;
                case "D_Coche122":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche122.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche122;
                    break;
                case "D_Coche123":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche123.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche123;
                    break;
                case "D_Coche124":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche124.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche124;
                    break;
                case "D_Coche125":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche125.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche125;
                    break;
                case "D_Coche126":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche126.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche126;
                    break;
                case "D_Coche127":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche127.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche127;
                    break;
                case "D_Coche128":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche128.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche128;
                    break;
                case "D_Coche129":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche129.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche129;
                    break;
                case "D_Coche130":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche130.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche130;
                    break;
                case "D_Coche131":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche131.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche131;
                    break;
                // D_Coche132 ends the numbered run of cases. D_Coche133 has its own case near the
                // end of the switch, and since case order does not affect matching, its position
                // does not change the parameter it produces.
                case "D_Coche132":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche132.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche132;
                    break;
                // D_Saisie, D_Confirme and D_Defaut are written the same way as the check columns:
                // typed SmallInt, with DBNull.Value when the property is empty.
                case "D_Saisie":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Saisie.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Saisie;
                    break;
                case "D_Confirme":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Confirme.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Confirme;
                    break;
                case "D_Defaut":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Defaut.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Defaut;
                    break;
                // The D_Nombre fields are sent as SmallInt too. Because the properties are shorts,
                // every value they can hold fits the smallint range.
                case "D_Nombre01":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Nombre01.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Nombre01;
                    break;
                case "D_Nombre02":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Nombre02.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Nombre02;
                    break;
                case "D_Nombre03":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Nombre03.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Nombre03;
                    break;
                // Text fields test for null directly instead of calling HasValue, because string
                // is a reference type and not a Nullable<T>.
                case "D_LibelleSaisie":
                    // VarChar sends the text as non-Unicode data. No Size is set, so the size is
                    // inferred from the assigned string.
                    r.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Only null maps to DBNull. An empty string is sent as an empty VarChar value,
                    // so, together with the reader above, null and empty text stay distinct in
                    // both directions.
                    if (item.D_LibelleSaisie == null) r.Value = DBNull.Value;
                    else r.Value = item.D_LibelleSaisie;
                    break;
                case "D_LibelleConfirme":
                    r.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_LibelleConfirme == null) r.Value = DBNull.Value;
                    else r.Value = item.D_LibelleConfirme;
                    break;
                case "D_LibelleValide":
                    r.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_LibelleValide == null) r.Value = DBNull.Value;
                    else r.Value = item.D_LibelleValide;
                    break;
                // cbIndice is handled like the other smallint fields. The ordinal match requires
                // its lowercase prefix exactly as written in the label.
                case "cbIndice":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.cbIndice.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.cbIndice;
                    break;
                // D_Perdu and D_Archive follow the same SmallInt pattern, each with its own
                // HasValue test.
                case "D_Perdu":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Perdu.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Perdu;
                    break;
                case "D_Archive":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Archive.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Archive;
                    break;
                // D_Coche133 comes after D_Archive in the switch, which mirrors its position at
                // the end of the reader.
                case "D_Coche133":
                    r.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.D_Coche133.HasValue) r.Value = DBNull.Value;
                    else r.Value = item.D_Coche133;
                    break;
                // Any name not listed above reaches this branch, including a real table column
                // that this mapping does not cover.
                default:
                    // Returns null instead of throwing, so the caller gets no parameter for an
                    // unknown field and must handle a null result. The r built above is discarded.
                    return null;
            }

            // Reached only after a matching case, so a non-null result always has its name, type
            // and value set.
            return r;
        }
    }
}
