/*
 * Converts between rows of the P_ORGAACH table and P_ORGAACH objects, for a repository built on
 * the generic SageRepository type. Reading copies every named column of a DataRow into the
 * matching property, turning DBNull into null, while the IsInitializing flag stays raised for the
 * whole copy. Writing works one column at a time: GetSqlParameter takes a column name and an
 * object, sets a SQL type, and turns null back into DBNull.Value, so a value written and read
 * again comes back the same. GetTableName supplies the fixed table name. The class holds no
 * fields, so no call depends on an earlier one and any call order works.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// Adds no fields of its own. Everything specific to the table is in the three overrides below,
    /// and the type argument P_ORGAACH fixes the object type that GetObjectFromDataRow returns and
    /// that GetSqlParameter reads. Because the class is internal, only code in its own assembly can
    /// create one, and the only way to do so is the constructor that takes an ISageContext.
    /// </summary>
    internal class P_ORGAACHRepository : SageRepository<P_ORGAACH>
    {
    		/// <summary>
    		/// Passes the context straight to the base constructor and keeps no copy here, so any
    		/// use of it happens in SageRepository. A null context is passed on as it is, with no
    		/// check in this class.
    		/// </summary>
    		public P_ORGAACHRepository(ISageContext context) : base(context)
		{
		}

        /// <summary>
        /// Returns a fixed literal, so every instance reports the same table whatever context it
        /// was built with. The column names in the two methods below are separate literals.
        /// Renaming the table here leaves them untouched, while renaming a column needs matching
        /// changes in both methods.
        /// </summary>
        protected override string GetTableName()
        {
            // The returned text carries no schema prefix and no brackets.
            return "P_ORGAACH";
        }

        /// <summary>
        /// Builds one P_ORGAACH from one row by reading each column by name. The row must contain
        /// every one of these columns: the DataRow indexer throws ArgumentException for a missing
        /// name. Each unboxing cast throws InvalidCastException when a non-null cell holds another
        /// type, such as an int where Int16? is expected. Nothing is caught, so on either failure
        /// the exception leaves this method and no object is returned.
        /// </summary>
        protected override P_ORGAACH GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in the order written, so IsInitializing is true
            // before any column property is set and stays true through all of them, from D_Valide
            // to D_Coche133. Moving it lower in the list would let earlier properties be set while
            // the flag is still false. Each cell is compared with DBNull.Value by reference, which
            // works because DBNull.Value is the single DBNull instance. A NULL cell gives a null
            // property. Any other cell is unboxed, so a stored 0 stays 0 and does not become null.
            var obj = new P_ORGAACH
            {
                IsInitializing = true,
				D_Valide = dataRow["D_Valide"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Valide"],
				D_Coche01 = dataRow["D_Coche01"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche01"],
				D_Coche02 = dataRow["D_Coche02"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche02"],
				D_Coche03 = dataRow["D_Coche03"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche03"],
				D_Coche04 = dataRow["D_Coche04"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche04"],
				D_Coche05 = dataRow["D_Coche05"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche05"],
				D_Coche06 = dataRow["D_Coche06"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche06"],
				D_Coche07 = dataRow["D_Coche07"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche07"],
				D_Coche08 = dataRow["D_Coche08"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche08"],
				D_Coche09 = dataRow["D_Coche09"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche09"],
				D_Coche10 = dataRow["D_Coche10"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche10"],
				D_Coche11 = dataRow["D_Coche11"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche11"],
				D_Coche12 = dataRow["D_Coche12"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche12"],
				D_Coche13 = dataRow["D_Coche13"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche13"],
				D_Coche14 = dataRow["D_Coche14"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche14"],
				D_Coche15 = dataRow["D_Coche15"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche15"],
				D_Coche16 = dataRow["D_Coche16"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche16"],
				D_Coche17 = dataRow["D_Coche17"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche17"],
				D_Coche18 = dataRow["D_Coche18"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche18"],
				D_Coche19 = dataRow["D_Coche19"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche19"],
				D_Coche20 = dataRow["D_Coche20"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche20"],
				D_Coche21 = dataRow["D_Coche21"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche21"],
				D_Coche22 = dataRow["D_Coche22"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche22"],
				D_Coche23 = dataRow["D_Coche23"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche23"],
				D_Coche24 = dataRow["D_Coche24"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche24"],
				D_Coche25 = dataRow["D_Coche25"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche25"],
				D_Coche26 = dataRow["D_Coche26"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche26"],
				D_Coche27 = dataRow["D_Coche27"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche27"],
				D_Coche28 = dataRow["D_Coche28"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche28"],
				D_Coche29 = dataRow["D_Coche29"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche29"],
				D_Coche30 = dataRow["D_Coche30"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche30"],
				D_Coche31 = dataRow["D_Coche31"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche31"],
				D_Coche32 = dataRow["D_Coche32"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche32"],
				D_Coche33 = dataRow["D_Coche33"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche33"],
				D_Coche34 = dataRow["D_Coche34"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche34"],
				D_Coche35 = dataRow["D_Coche35"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche35"],
				D_Coche36 = dataRow["D_Coche36"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche36"],
				D_Coche37 = dataRow["D_Coche37"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche37"],
				D_Coche38 = dataRow["D_Coche38"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche38"],
				D_Coche39 = dataRow["D_Coche39"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche39"],
				D_Coche40 = dataRow["D_Coche40"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche40"],
				D_Coche41 = dataRow["D_Coche41"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche41"],
				D_Coche42 = dataRow["D_Coche42"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche42"],
				D_Coche43 = dataRow["D_Coche43"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche43"],
				D_Coche44 = dataRow["D_Coche44"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche44"],
				D_Coche45 = dataRow["D_Coche45"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche45"],
				D_Coche46 = dataRow["D_Coche46"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche46"],
				D_Coche47 = dataRow["D_Coche47"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche47"],
				D_Coche48 = dataRow["D_Coche48"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche48"],
				D_Coche49 = dataRow["D_Coche49"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche49"],
				D_Coche50 = dataRow["D_Coche50"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche50"],
				D_Coche51 = dataRow["D_Coche51"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche51"],
				D_Coche52 = dataRow["D_Coche52"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche52"],
				D_Coche53 = dataRow["D_Coche53"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche53"],
				D_Coche54 = dataRow["D_Coche54"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche54"],
				D_Coche55 = dataRow["D_Coche55"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche55"],
				D_Coche56 = dataRow["D_Coche56"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche56"],
				D_Coche57 = dataRow["D_Coche57"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche57"],
				D_Coche58 = dataRow["D_Coche58"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche58"],
				D_Coche59 = dataRow["D_Coche59"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche59"],
				D_Coche60 = dataRow["D_Coche60"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche60"],
				D_Coche61 = dataRow["D_Coche61"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche61"],
				D_Coche62 = dataRow["D_Coche62"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche62"],
				D_Coche63 = dataRow["D_Coche63"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche63"],
				D_Coche64 = dataRow["D_Coche64"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche64"],
				D_Coche65 = dataRow["D_Coche65"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche65"],
				D_Coche66 = dataRow["D_Coche66"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche66"],
				D_Coche67 = dataRow["D_Coche67"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche67"],
				D_Coche68 = dataRow["D_Coche68"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche68"],
				D_Coche69 = dataRow["D_Coche69"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche69"],
				D_Coche70 = dataRow["D_Coche70"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche70"],
				D_Coche71 = dataRow["D_Coche71"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche71"],
				D_Coche72 = dataRow["D_Coche72"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche72"],
				D_Coche73 = dataRow["D_Coche73"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche73"],
				D_Coche74 = dataRow["D_Coche74"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche74"],
				D_Coche75 = dataRow["D_Coche75"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche75"],
				D_Coche76 = dataRow["D_Coche76"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche76"],
				D_Coche77 = dataRow["D_Coche77"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche77"],
				D_Coche78 = dataRow["D_Coche78"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche78"],
				D_Coche79 = dataRow["D_Coche79"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche79"],
				D_Coche80 = dataRow["D_Coche80"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche80"],
				D_Coche81 = dataRow["D_Coche81"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche81"],
				D_Coche82 = dataRow["D_Coche82"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche82"],
				D_Coche83 = dataRow["D_Coche83"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche83"],
				D_Coche84 = dataRow["D_Coche84"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche84"],
				D_Coche85 = dataRow["D_Coche85"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche85"],
				D_Coche86 = dataRow["D_Coche86"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche86"],
				D_Coche87 = dataRow["D_Coche87"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche87"],
				D_Coche88 = dataRow["D_Coche88"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche88"],
				D_Coche89 = dataRow["D_Coche89"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche89"],
				D_Coche90 = dataRow["D_Coche90"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche90"],
				D_Coche91 = dataRow["D_Coche91"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche91"],
				D_Coche92 = dataRow["D_Coche92"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche92"],
				D_Coche93 = dataRow["D_Coche93"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche93"],
				D_Coche94 = dataRow["D_Coche94"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche94"],
				D_Coche95 = dataRow["D_Coche95"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche95"],
				D_Coche96 = dataRow["D_Coche96"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche96"],
				D_Coche97 = dataRow["D_Coche97"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche97"],
				D_Coche98 = dataRow["D_Coche98"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche98"],
				D_Coche99 = dataRow["D_Coche99"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche99"],
				D_Coche100 = dataRow["D_Coche100"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche100"],
				D_Coche101 = dataRow["D_Coche101"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche101"],
				D_Coche102 = dataRow["D_Coche102"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche102"],
				D_Coche103 = dataRow["D_Coche103"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche103"],
				D_Coche104 = dataRow["D_Coche104"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche104"],
				D_Coche105 = dataRow["D_Coche105"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche105"],
				D_Coche106 = dataRow["D_Coche106"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche106"],
				D_Coche107 = dataRow["D_Coche107"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche107"],
				D_Coche108 = dataRow["D_Coche108"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche108"],
				D_Coche109 = dataRow["D_Coche109"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche109"],
				D_Coche110 = dataRow["D_Coche110"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche110"],
				D_Coche111 = dataRow["D_Coche111"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche111"],
				D_Coche112 = dataRow["D_Coche112"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche112"],
				D_Coche113 = dataRow["D_Coche113"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche113"],
				D_Coche114 = dataRow["D_Coche114"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche114"],
				D_Coche115 = dataRow["D_Coche115"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche115"],
				D_Coche116 = dataRow["D_Coche116"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche116"],
				D_Coche117 = dataRow["D_Coche117"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche117"],
				D_Coche118 = dataRow["D_Coche118"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche118"],
				D_Coche119 = dataRow["D_Coche119"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche119"],
				D_Coche120 = dataRow["D_Coche120"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche120"],
				D_Coche121 = dataRow["D_Coche121"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche121"],
				D_Coche122 = dataRow["D_Coche122"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche122"],
				D_Coche123 = dataRow["D_Coche123"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche123"],
				D_Coche124 = dataRow["D_Coche124"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche124"],
				D_Coche125 = dataRow["D_Coche125"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche125"],
				D_Coche126 = dataRow["D_Coche126"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche126"],
				D_Coche127 = dataRow["D_Coche127"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche127"],
				D_Coche128 = dataRow["D_Coche128"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche128"],
				D_Coche129 = dataRow["D_Coche129"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche129"],
				D_Coche130 = dataRow["D_Coche130"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche130"],
				D_Coche131 = dataRow["D_Coche131"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche131"],
				D_Coche132 = dataRow["D_Coche132"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche132"],
				D_Saisie = dataRow["D_Saisie"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Saisie"],
				D_Confirme = dataRow["D_Confirme"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Confirme"],
				D_Defaut = dataRow["D_Defaut"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Defaut"],
				D_Nombre01 = dataRow["D_Nombre01"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Nombre01"],
				D_Nombre02 = dataRow["D_Nombre02"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Nombre02"],
				D_Nombre03 = dataRow["D_Nombre03"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Nombre03"],
				D_LibelleSaisie = dataRow["D_LibelleSaisie"] == System.DBNull.Value ? null : (string) dataRow["D_LibelleSaisie"],
				D_LibelleConfirme = dataRow["D_LibelleConfirme"] == System.DBNull.Value ? null : (string) dataRow["D_LibelleConfirme"],
				D_LibelleValide = dataRow["D_LibelleValide"] == System.DBNull.Value ? null : (string) dataRow["D_LibelleValide"],
				cbIndice = dataRow["cbIndice"] == System.DBNull.Value ? null : (System.Int16?) dataRow["cbIndice"],
				D_Perdu = dataRow["D_Perdu"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Perdu"],
				D_Archive = dataRow["D_Archive"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Archive"],
				D_Coche133 = dataRow["D_Coche133"] == System.DBNull.Value ? null : (System.Int16?) dataRow["D_Coche133"],
            };
            // Cleared only after the whole initializer has run, so the object the caller receives
            // has the flag false. If a cast in the initializer throws, this line is never reached,
            // but the half-built object is also never returned, so no caller sees it with the flag
            // still set.
            obj.IsInitializing = false;
            // Each call creates a new object, so two calls with the same row give two separate
            // instances with equal property values.
            return obj;
        }

        /// <summary>
        /// Builds a single parameter for one column of item, chosen by fieldName. Each known column
        /// gets a SqlDbType and a value, with null mapped to DBNull.Value, so the reading method
        /// above turns it back into null on the next read. An unknown fieldName returns null
        /// instead of a parameter. Item is read only after a case has matched, so a null item
        /// throws NullReferenceException only for a known column name.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_ORGAACH item)
        {
            // The parameter name is "@" followed by fieldName after StringTool.RemoveDiacritics,
            // but the switch below tests fieldName before that call. Which case runs therefore
            // depends on the raw text, and only the name depends on the processed text. Direction
            // keeps its default, Input, and Size is never set in this method.
            var prm = new SqlParameter
            {
                ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName)),
            };
			// A switch on a string uses ordinal, case-sensitive equality, so "d_valide", or
			// "D_Valide" with a trailing space, matches no case and falls to default. Every label
			// is distinct, so the order of the cases has no effect on which one runs.
			switch (fieldName)
			{
                // D_Valide shows the pattern that every Int16? column follows: set the SQL type,
                // then choose between DBNull.Value and the value. A new column needs a case here
                // and a line in the initializer. A column left out of this switch gets null from
                // this method, and one left out of the initializer keeps whatever value P_ORGAACH
                // gives it on construction.
                case "D_Valide":
                    // SmallInt is the SQL counterpart of Int16, so any value the Int16? property
                    // can hold, from -32768 to 32767, fits without conversion or overflow. The
                    // type is set explicitly, so it does not depend on the value assigned next.
                    prm.SqlDbType = SqlDbType.SmallInt;
					// HasValue is false only for null, and 0 counts as a value. D_Valide = 0 takes
					// the else branch and sends 0, while D_Valide = null takes this branch and
					// sends NULL, so the database keeps the two apart.
					if (!item.D_Valide.HasValue)
					{
						// DBNull.Value is needed here instead of null. SqlClient treats a
						// parameter whose Value is null as not supplied, which differs from
						// sending SQL NULL. The reading method maps NULL back to null, so a null
						// survives a write followed by a read.
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// Assigning a Nullable<short> that has a value to the object-typed Value
						// boxes the plain short. For D_Valide = 1 the parameter holds a boxed
						// Int16 of 1, not a nullable wrapper.
						prm.Value = item.D_Valide;
					}
                    // C# does not let one case fall through into the next, so each case ends with
                    // break, and the single return at the end hands back prm.
                    break;
                // D_Coche01 opens the run of numbered columns, D_Coche01 to D_Coche132, which all
                // follow the D_Valide pattern and differ only in the label and the property read.
                // D_Coche133 is handled apart, near the end of the switch.
                case "D_Coche01":
                    prm.SqlDbType = SqlDbType.SmallInt;
					// The label and the property read must name the same column, because nothing
					// in this method checks that they agree. A case labelled D_Coche01 that read
					// D_Coche02 would still compile, and would write D_Coche02's value under the
					// name built from D_Coche01.
					if (!item.D_Coche01.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche01;
					}
                    break;
                case "D_Coche02":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche02.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche02;
					}
                    break;
                case "D_Coche03":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche03.HasValue)
					{
						// Example: with item.D_Coche03 null, HasValue is false, so the parameter
						// gets SqlDbType SmallInt and the value DBNull.Value. The type stays
						// SmallInt even though no value goes with it.
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche03;
					}
                    break;
                case "D_Coche04":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche04.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// Negative values pass through unchanged, so D_Coche04 = -1 is sent as -1.
						// This method sets no range and no list of allowed values; any limit on
						// these columns is enforced elsewhere, if at all.
						prm.Value = item.D_Coche04;
					}
                    break;
                case "D_Coche05":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche05.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// At the upper limit, D_Coche05 = 32767 is sent as 32767. A larger number
						// cannot reach this line, because the Int16? property cannot hold it.
						prm.Value = item.D_Coche05;
					}
                    break;
                case "D_Coche06":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche06.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche06;
					}
                    break;
                case "D_Coche07":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche07.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche07;
					}
                    break;
                case "D_Coche08":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche08.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche08;
					}
                    break;
                case "D_Coche09":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche09.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// SqlDbType is set before Value in every case, so assigning a boxed short
						// here does not change the parameter type. The explicit SmallInt takes
						// precedence over any type SqlClient might infer from the value.
						prm.Value = item.D_Coche09;
					}
                    break;
                case "D_Coche10":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche10.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche10;
					}
                    break;
                case "D_Coche11":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche11.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche11;
					}
                    break;
                case "D_Coche12":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche12.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche12;
					}
                    break;
                case "D_Coche13":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche13.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche13;
					}
                    break;
                case "D_Coche14":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche14.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche14;
					}
                    break;
                case "D_Coche15":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche15.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche15;
					}
                    break;
                case "D_Coche16":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche16.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche16;
					}
                    break;
                case "D_Coche17":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche17.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche17;
					}
                    break;
                case "D_Coche18":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche18.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche18;
					}
                    break;
                case "D_Coche19":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche19.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche19;
					}
                    break;
                case "D_Coche20":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche20.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// The value sent is the one on item at the moment of the call. Boxing
						// copies the short, so changing item.D_Coche20 afterwards does not change
						// a parameter that is already built.
						prm.Value = item.D_Coche20;
					}
                    break;
                case "D_Coche21":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche21.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche21;
					}
                    break;
                case "D_Coche22":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche22.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche22;
					}
                    break;
                case "D_Coche23":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche23.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// To clear a column, a caller sets the property on item to null. The next
						// parameter built for D_Coche23 then takes the branch above and sends
						// NULL.
						prm.Value = item.D_Coche23;
					}
                    break;
                case "D_Coche24":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche24.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche24;
					}
                    break;
                case "D_Coche25":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche25.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche25;
					}
                    break;
                case "D_Coche26":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche26.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche26;
					}
                    break;
                case "D_Coche27":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche27.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche27;
					}
                    break;
                case "D_Coche28":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche28.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// Each call builds a new SqlParameter, so a caller that needs several
						// columns calls this method once per field name and gets separate objects.
						// No parameter object is shared between columns.
						prm.Value = item.D_Coche28;
					}
                    break;
                case "D_Coche29":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche29.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche29;
					}
                    break;
                case "D_Coche30":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche30.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche30;
					}
                    break;
                case "D_Coche31":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche31.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche31;
					}
                    break;
                case "D_Coche32":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche32.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche32;
					}
                    break;
                case "D_Coche33":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche33.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche33;
					}
                    break;
                case "D_Coche34":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche34.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche34;
					}
                    break;
                case "D_Coche35":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche35.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche35;
					}
                    break;
                case "D_Coche36":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche36.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche36;
					}
                    break;
                case "D_Coche37":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche37.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// Only the column named by fieldName is read. The other properties of item
						// are not touched, so the D_Coche37 parameter does not depend on D_Coche36
						// or D_Coche38.
						prm.Value = item.D_Coche37;
					}
                    break;
                case "D_Coche38":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche38.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche38;
					}
                    break;
                case "D_Coche39":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche39.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche39;
					}
                    break;
                case "D_Coche40":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche40.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche40;
					}
                    break;
                case "D_Coche41":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche41.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche41;
					}
                    break;
                case "D_Coche42":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche42.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche42;
					}
                    break;
                case "D_Coche43":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche43.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche43;
					}
                    break;
                case "D_Coche44":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche44.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche44;
					}
                    break;
                case "D_Coche45":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche45.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche45;
					}
                    break;
                case "D_Coche46":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche46.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche46;
					}
                    // Every break leads to the single return at the end, which is where a built
                    // parameter leaves the method. Only the default case returns early.
                    break;
                case "D_Coche47":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche47.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche47;
					}
                    break;
                case "D_Coche48":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche48.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche48;
					}
                    break;
                case "D_Coche49":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche49.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche49;
					}
                    break;
                case "D_Coche50":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche50.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// Unlike the reader, this method never reads or sets IsInitializing, so
						// the D_Coche50 parameter is the same whether the flag on item is true or
						// false.
						prm.Value = item.D_Coche50;
					}
                    break;
                case "D_Coche51":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche51.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche51;
					}
                    break;
                case "D_Coche52":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche52.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche52;
					}
                    break;
                case "D_Coche53":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche53.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche53;
					}
                    break;
                case "D_Coche54":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche54.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche54;
					}
                    break;
                case "D_Coche55":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche55.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche55;
					}
                    break;
                case "D_Coche56":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche56.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// The method keeps nothing between calls, so the result depends only on
						// fieldName and item. Two items with the same D_Coche56 value produce
						// parameters with equal names, types and values.
						prm.Value = item.D_Coche56;
					}
                    break;
                case "D_Coche57":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche57.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche57;
					}
                    break;
                case "D_Coche58":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche58.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche58;
					}
                    break;
                case "D_Coche59":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche59.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche59;
					}
                    break;
                case "D_Coche60":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche60.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche60;
					}
                    break;
                case "D_Coche61":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche61.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche61;
					}
                    break;
                case "D_Coche62":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche62.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche62;
					}
                    break;
                case "D_Coche63":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche63.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche63;
					}
                    break;
                case "D_Coche64":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche64.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche64;
					}
                    break;
                case "D_Coche65":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche65.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche65;
					}
                    break;
                case "D_Coche66":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche66.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// Reading and writing agree on values: a row whose D_Coche66 cell holds 7
						// gives D_Coche66 = 7 from the reader, and this line sends 7 back
						// unchanged.
						prm.Value = item.D_Coche66;
					}
                    break;
                case "D_Coche67":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche67.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche67;
					}
                    break;
                case "D_Coche68":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche68.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche68;
					}
                    break;
                case "D_Coche69":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche69.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche69;
					}
                    break;
                case "D_Coche70":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche70.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// Trace for fieldName "D_Coche70" with item.D_Coche70 = 3: the switch
						// picks this case, SqlDbType becomes SmallInt, HasValue is true, Value
						// becomes a boxed 3, break leads to the final return, and the caller gets
						// a parameter named "@" plus the processed field name.
						prm.Value = item.D_Coche70;
					}
                    break;
                case "D_Coche71":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche71.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche71;
					}
                    break;
                case "D_Coche72":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche72.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche72;
					}
                    break;
                case "D_Coche73":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche73.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche73;
					}
                    break;
                case "D_Coche74":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche74.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche74;
					}
                    break;
                case "D_Coche75":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche75.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche75;
					}
                    break;
                case "D_Coche76":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche76.HasValue)
					{
						// A NULL cell read by the method above gives D_Coche76 = null, which comes
						// to this branch and goes back to the database as NULL. A field nobody
						// changed keeps its NULL through a read and a write.
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche76;
					}
                    break;
                case "D_Coche77":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche77.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche77;
					}
                    break;
                case "D_Coche78":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche78.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche78;
					}
                    break;
                case "D_Coche79":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche79.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche79;
					}
                    break;
                case "D_Coche80":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche80.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche80;
					}
                    break;
                case "D_Coche81":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche81.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche81;
					}
                    break;
                case "D_Coche82":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche82.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche82;
					}
                    break;
                case "D_Coche83":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche83.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// The value is not compared with what was read earlier. An unchanged
						// D_Coche83 gives the same parameter as a changed one, and this method
						// cannot tell the two apart.
						prm.Value = item.D_Coche83;
					}
                    break;
                case "D_Coche84":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche84.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche84;
					}
                    break;
                case "D_Coche85":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche85.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche85;
					}
                    break;
                case "D_Coche86":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche86.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche86;
					}
                    break;
                case "D_Coche87":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche87.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche87;
					}
                    break;
                case "D_Coche88":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche88.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche88;
					}
                    break;
                case "D_Coche89":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche89.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche89;
					}
                    break;
                case "D_Coche90":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche90.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche90;
					}
                    break;
                case "D_Coche91":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche91.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// No number is parsed out of the name. "D_Coche9" matches no label and
						// returns null; it does not return the parameter for D_Coche09.
						prm.Value = item.D_Coche91;
					}
                    break;
                case "D_Coche92":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche92.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche92;
					}
                    break;
                case "D_Coche93":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche93.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche93;
					}
                    break;
                case "D_Coche94":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche94.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche94;
					}
                    break;
                case "D_Coche95":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche95.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche95;
					}
                    break;
                case "D_Coche96":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche96.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche96;
					}
                    break;
                case "D_Coche97":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche97.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche97;
					}
                    break;
                case "D_Coche98":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche98.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche98;
					}
                    break;
                case "D_Coche99":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche99.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche99;
					}
                    break;
                // From D_Coche100 on, the labels have three digits, while D_Coche01 to D_Coche99
                // have two with a leading zero. The widths are not uniform, so callers must pass
                // each name exactly as written, for example D_Coche05 with its zero and D_Coche100
                // without padding.
                case "D_Coche100":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche100.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche100;
					}
                    break;
                case "D_Coche101":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche101.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche101;
					}
                    break;
                case "D_Coche102":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche102.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche102;
					}
                    break;
                case "D_Coche103":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche103.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche103;
					}
                    break;
                case "D_Coche104":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche104.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche104;
					}
                    break;
                case "D_Coche105":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche105.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche105;
					}
                    break;
                case "D_Coche106":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche106.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche106;
					}
                    break;
                case "D_Coche107":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche107.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche107;
					}
                    break;
                case "D_Coche108":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche108.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche108;
					}
                    break;
                case "D_Coche109":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche109.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche109;
					}
                    break;
                case "D_Coche110":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche110.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche110;
					}
                    break;
                case "D_Coche111":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche111.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche111;
					}
                    break;
                case "D_Coche112":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche112.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche112;
					}
                    break;
                case "D_Coche113":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche113.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche113;
					}
                    break;
                case "D_Coche114":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche114.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche114;
					}
                    break;
                case "D_Coche115":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche115.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche115;
					}
                    break;
                case "D_Coche116":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche116.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche116;
					}
                    break;
                case "D_Coche117":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche117.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche117;
					}
                    break;
                case "D_Coche118":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche118.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche118;
					}
                    break;
                case "D_Coche119":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche119.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche119;
					}
                    break;
                case "D_Coche120":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche120.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche120;
					}
                    break;
                case "D_Coche121":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche121.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche121;
					}
                    break;
                case "D_Coche122":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche122.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche122;
					}
                    break;
                case "D_Coche123":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche123.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// The type and value come from the case itself; nothing derives the SQL
						// type from the D_Coche prefix. A new numbered column therefore needs its
						// own explicit case, or it cannot be written at all.
						prm.Value = item.D_Coche123;
					}
                    break;
                case "D_Coche124":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche124.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche124;
					}
                    break;
                case "D_Coche125":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche125.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche125;
					}
                    break;
                case "D_Coche126":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche126.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche126;
					}
                    break;
                case "D_Coche127":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche127.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche127;
					}
                    break;
                case "D_Coche128":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche128.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche128;
					}
                    break;
                case "D_Coche129":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche129.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche129;
					}
                    break;
                case "D_Coche130":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche130.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche130;
					}
                    break;
                case "D_Coche131":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche131.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche131;
					}
                    break;
                // D_Coche132 ends the unbroken numbered run. The next numbered case, D_Coche133,
                // comes only after D_Archive, in the same place the initializer above puts it.
                case "D_Coche132":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche132.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche132;
					}
                    break;
                // D_Saisie, D_Confirme, D_Defaut, D_Perdu and D_Archive are Int16? like the
                // numbered columns and follow the same SmallInt and DBNull rule. Only the three
                // Libelle columns use another type.
                case "D_Saisie":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Saisie.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Saisie;
					}
                    break;
                case "D_Confirme":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Confirme.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Confirme;
					}
                    break;
                case "D_Defaut":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Defaut.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// The value sent is the value on item, with no fallback. A null D_Defaut
						// goes out as NULL, and this method substitutes no default value of its
						// own.
						prm.Value = item.D_Defaut;
					}
                    break;
                // D_Nombre01 to D_Nombre03 use the same SmallInt path, so their values share the
                // Int16 range, -32768 to 32767, with the numbered columns.
                case "D_Nombre01":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Nombre01.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Nombre01;
					}
                    break;
                case "D_Nombre02":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Nombre02.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Nombre02;
					}
                    break;
                case "D_Nombre03":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Nombre03.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Nombre03;
					}
                    break;
                // For strings the test changes from HasValue to a null check, because string is a
                // reference type. The reader above uses a plain (string) cast on the same columns,
                // so null on the object and NULL in the row map onto each other here as well.
                case "D_LibelleSaisie":
                    // VarChar marks the value as non-Unicode character data. All three Libelle
                    // cases use it, and none of them sets Size.
                    prm.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleSaisie == null)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// An empty string is not null, so "" is sent as an empty string and not as
						// NULL. The text goes out as stored, with no trimming, no length check and
						// no change of case.
						prm.Value = item.D_LibelleSaisie;
					}
                    break;
                case "D_LibelleConfirme":
                    prm.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleConfirme == null)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_LibelleConfirme;
					}
                    break;
                // D_LibelleValide is the last string case. After it the switch goes back to
                // SmallInt columns for cbIndice, D_Perdu, D_Archive and D_Coche133. This method
                // does not link it to D_Valide, since each column is written only from its own
                // property.
                case "D_LibelleValide":
                    prm.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleValide == null)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_LibelleValide;
					}
                    break;
                // cbIndice is the only column here without the D_ prefix, and its label keeps the
                // lowercase cb. Because the switch is case-sensitive, "CbIndice" would fall to
                // default.
                case "cbIndice":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.cbIndice.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// cbIndice is sent from item like every other column. This method neither
						// generates nor increments it, so the value written is whatever the object
						// holds, null included.
						prm.Value = item.cbIndice;
					}
                    break;
                case "D_Perdu":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Perdu.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// As in every SmallInt case, the else branch runs only when HasValue is
						// true, so the boxed value assigned here is never null.
						prm.Value = item.D_Perdu;
					}
                    break;
                case "D_Archive":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Archive.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						// D_Archive is written like any other SmallInt column, and nothing here
						// reads it to decide whether other columns may be written.
						prm.Value = item.D_Archive;
					}
                    break;
                // D_Coche133 sits apart from D_Coche01 to D_Coche132, after D_Archive, in the same
                // position it has in the initializer. A string switch selects by label, so this
                // position has no effect on the result, and moving the case next to D_Coche132
                // would change nothing.
                case "D_Coche133":
                    prm.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Coche133.HasValue)
					{
						prm.Value = System.DBNull.Value;
					}
					else
					{
						prm.Value = item.D_Coche133;
					}
                    break;
				// Every name not listed above ends here and returns null, including object
				// properties such as IsInitializing and names that differ only in letter case. The
				// SqlParameter created at the top is dropped. Item is never read on this path, so
				// a null item causes no error here.
				default:
					return null;
			}
            // Reached from every matched case through its break. The returned parameter always has
            // ParameterName, SqlDbType and Value set.
            return prm;
        }
    }
}
