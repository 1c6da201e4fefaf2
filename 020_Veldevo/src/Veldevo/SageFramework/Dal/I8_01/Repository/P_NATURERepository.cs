/*
 * Maps rows of the P_NATURE table to P_NATURE objects and back, as a repository built on
 * SageRepositoryV1. GetObjectFromDataRow reads a DataRow column by column: DBNull becomes null,
 * and any other value is cast to string or short?. GetSqlParameter works the other way for one
 * named field, building a typed SqlParameter whose value is DBNull when the property is null. Both
 * methods use the same 121 column names: ten numbered slots, 01 to 10, each with the same twelve
 * suffixes, plus cbIndice. GetTableName gives the base class the fixed table name.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Repository des NATUREs.
    /// </summary>
    internal class P_NATURERepository : SageRepositoryV1<P_NATURE>
    {
        #region Public

        /// <summary>
        /// Constructeur.
        /// </summary>
        /// <param name="context">Contexte.</param>
        public P_NATURERepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Récupère le nom de la table.
        /// </summary>
        /// <returns>Nom de la table.</returns>
        public override string GetTableName()
        {
            // Returned as a fixed literal, so every instance reports the same table whatever
            // context was passed to the constructor. The column names used by the two mapping
            // methods below are unqualified and are all looked up against rows of this one table.
            return "P_NATURE";
        }

        #endregion

        #region Private

        /// <summary>
        /// Création de l'objet depuis une ligne de la query.
        /// </summary>
        /// <param name="dataRow">Ligne de la query.</param>
        /// <returns>Objet renseigné.</returns>
        public override P_NATURE GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // IsInitializing is set in the object initializer, so it is already true before the
            // first column is assigned. Every assignment below runs with the flag raised, and so
            // does any code added in the customisable region. If a read below throws, the
            // exception leaves this method and the half-filled item is discarded with its flag
            // still true; it is never returned to the caller.
            P_NATURE item = new P_NATURE() { IsInitializing = true };

            // Each column is looked up by name through the DataRow string indexer, which throws
            // ArgumentException when the table has no such column. The query feeding this method
            // must therefore select all 121 columns listed here, not a subset. A NULL cell comes
            // back as DBNull.Value rather than C# null, which is why each line compares with
            // DBNull.Value before casting. For example, a NULL N_Nature01N_Debut gives a null
            // property, while a stored "A" gives "A".
            item.N_Nature01N_Debut = (dataRow["N_Nature01N_Debut"] != System.DBNull.Value) ? ((string)dataRow["N_Nature01N_Debut"]) : ((string)null);
            // The (string) cast is a reference conversion from object, so it only succeeds when
            // the DataColumn holds strings. A column of any other type, a numeric one for
            // instance, throws InvalidCastException here rather than being turned into text.
            item.N_Nature01N_Fin = (dataRow["N_Nature01N_Fin"] != System.DBNull.Value) ? ((string)dataRow["N_Nature01N_Fin"]) : ((string)null);
            // The (short?) cast unboxes, and unboxing to Nullable<short> only accepts a boxed
            // Int16. If the DataColumn were typed Int32, a stored 1 would still throw
            // InvalidCastException even though 1 fits in a short. The column must therefore reach
            // this method as a 16-bit integer. Each of the 101 short? reads in this method,
            // cbIndice included, relies on that.
            item.N_Nature01CG_Regroup = (dataRow["N_Nature01CG_Regroup"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature01CG_Regroup"]) : ((short?)null);
            item.N_Nature01CG_Analytique = (dataRow["N_Nature01CG_Analytique"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature01CG_Analytique"]) : ((short?)null);
            item.N_Nature01CG_Echeance = (dataRow["N_Nature01CG_Echeance"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature01CG_Echeance"]) : ((short?)null);
            item.N_Nature01CG_Quantite = (dataRow["N_Nature01CG_Quantite"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature01CG_Quantite"]) : ((short?)null);
            // CG_Devise and N_Devise are two separate columns of the same slot and are read
            // independently. Nothing here ties one to the other, so a row can carry a value in one
            // and NULL in the other, and the object keeps exactly that.
            item.N_Nature01CG_Devise = (dataRow["N_Nature01CG_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature01CG_Devise"]) : ((short?)null);
            // N_Devise shares the N_ prefix with the two string columns N_Debut and N_Fin, but it
            // is read as short?, and GetSqlParameter sends it as SmallInt. The prefix says nothing
            // about the type, so check the cast on each line when adding or changing a column
            // rather than copying by prefix.
            item.N_Nature01N_Devise = (dataRow["N_Nature01N_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature01N_Devise"]) : ((short?)null);
            item.N_Nature01CG_Lettrage = (dataRow["N_Nature01CG_Lettrage"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature01CG_Lettrage"]) : ((short?)null);
            item.N_Nature01CG_Tiers = (dataRow["N_Nature01CG_Tiers"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature01CG_Tiers"]) : ((short?)null);
            item.N_Nature01CG_Report = (dataRow["N_Nature01CG_Report"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature01CG_Report"]) : ((short?)null);
            item.N_Nature01CG_ReportAnal = (dataRow["N_Nature01CG_ReportAnal"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature01CG_ReportAnal"]) : ((short?)null);
            // Slot 02 repeats the twelve suffixes of slot 01 in the same order: two strings,
            // N_Debut and N_Fin, then ten short? values. Every slot up to 10 follows this layout,
            // and no line reads another slot's value. A row can have slot 01 entirely NULL and
            // slot 02 filled, and each slot's properties come out exactly as stored.
            item.N_Nature02N_Debut = (dataRow["N_Nature02N_Debut"] != System.DBNull.Value) ? ((string)dataRow["N_Nature02N_Debut"]) : ((string)null);
            item.N_Nature02N_Fin = (dataRow["N_Nature02N_Fin"] != System.DBNull.Value) ? ((string)dataRow["N_Nature02N_Fin"]) : ((string)null);
            item.N_Nature02CG_Regroup = (dataRow["N_Nature02CG_Regroup"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature02CG_Regroup"]) : ((short?)null);
            item.N_Nature02CG_Analytique = (dataRow["N_Nature02CG_Analytique"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature02CG_Analytique"]) : ((short?)null);
            item.N_Nature02CG_Echeance = (dataRow["N_Nature02CG_Echeance"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature02CG_Echeance"]) : ((short?)null);
            item.N_Nature02CG_Quantite = (dataRow["N_Nature02CG_Quantite"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature02CG_Quantite"]) : ((short?)null);
            item.N_Nature02CG_Devise = (dataRow["N_Nature02CG_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature02CG_Devise"]) : ((short?)null);
            item.N_Nature02N_Devise = (dataRow["N_Nature02N_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature02N_Devise"]) : ((short?)null);
            item.N_Nature02CG_Lettrage = (dataRow["N_Nature02CG_Lettrage"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature02CG_Lettrage"]) : ((short?)null);
            item.N_Nature02CG_Tiers = (dataRow["N_Nature02CG_Tiers"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature02CG_Tiers"]) : ((short?)null);
            item.N_Nature02CG_Report = (dataRow["N_Nature02CG_Report"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature02CG_Report"]) : ((short?)null);
            item.N_Nature02CG_ReportAnal = (dataRow["N_Nature02CG_ReportAnal"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature02CG_ReportAnal"]) : ((short?)null);
            // Only DBNull turns into null. An empty string stored in N_Nature03N_Debut stays an
            // empty string, so callers that test for a missing bound must decide whether "" and
            // null mean the same thing to them. No trimming is done either, so trailing spaces in
            // the stored text are kept as they are.
            item.N_Nature03N_Debut = (dataRow["N_Nature03N_Debut"] != System.DBNull.Value) ? ((string)dataRow["N_Nature03N_Debut"]) : ((string)null);
            item.N_Nature03N_Fin = (dataRow["N_Nature03N_Fin"] != System.DBNull.Value) ? ((string)dataRow["N_Nature03N_Fin"]) : ((string)null);
            // A stored 0 is a value, not NULL, so N_Nature03CG_Regroup becomes 0 with HasValue
            // true; only a NULL cell gives a property without a value. GetSqlParameter keeps that
            // distinction on the way back, sending 0 as 0 and only a missing value as DBNull.
            item.N_Nature03CG_Regroup = (dataRow["N_Nature03CG_Regroup"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature03CG_Regroup"]) : ((short?)null);
            item.N_Nature03CG_Analytique = (dataRow["N_Nature03CG_Analytique"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature03CG_Analytique"]) : ((short?)null);
            item.N_Nature03CG_Echeance = (dataRow["N_Nature03CG_Echeance"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature03CG_Echeance"]) : ((short?)null);
            item.N_Nature03CG_Quantite = (dataRow["N_Nature03CG_Quantite"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature03CG_Quantite"]) : ((short?)null);
            item.N_Nature03CG_Devise = (dataRow["N_Nature03CG_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature03CG_Devise"]) : ((short?)null);
            item.N_Nature03N_Devise = (dataRow["N_Nature03N_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature03N_Devise"]) : ((short?)null);
            item.N_Nature03CG_Lettrage = (dataRow["N_Nature03CG_Lettrage"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature03CG_Lettrage"]) : ((short?)null);
            item.N_Nature03CG_Tiers = (dataRow["N_Nature03CG_Tiers"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature03CG_Tiers"]) : ((short?)null);
            item.N_Nature03CG_Report = (dataRow["N_Nature03CG_Report"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature03CG_Report"]) : ((short?)null);
            item.N_Nature03CG_ReportAnal = (dataRow["N_Nature03CG_ReportAnal"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature03CG_ReportAnal"]) : ((short?)null);
            // Slot 04 is mapped with the same conditional pattern. The check and the cast each
            // index the row by name, so every column is looked up twice. Both reads give the same
            // value because nothing changes the row between them.
            item.N_Nature04N_Debut = (dataRow["N_Nature04N_Debut"] != System.DBNull.Value) ? ((string)dataRow["N_Nature04N_Debut"]) : ((string)null);
            item.N_Nature04N_Fin = (dataRow["N_Nature04N_Fin"] != System.DBNull.Value) ? ((string)dataRow["N_Nature04N_Fin"]) : ((string)null);
            // Every one of the 121 reads accepts NULL. Which columns may really be NULL is decided
            // by the table, not by this code, so an object from this method can have any mix of
            // set and unset properties.
            item.N_Nature04CG_Regroup = (dataRow["N_Nature04CG_Regroup"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature04CG_Regroup"]) : ((short?)null);
            item.N_Nature04CG_Analytique = (dataRow["N_Nature04CG_Analytique"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature04CG_Analytique"]) : ((short?)null);
            item.N_Nature04CG_Echeance = (dataRow["N_Nature04CG_Echeance"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature04CG_Echeance"]) : ((short?)null);
            item.N_Nature04CG_Quantite = (dataRow["N_Nature04CG_Quantite"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature04CG_Quantite"]) : ((short?)null);
            item.N_Nature04CG_Devise = (dataRow["N_Nature04CG_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature04CG_Devise"]) : ((short?)null);
            item.N_Nature04N_Devise = (dataRow["N_Nature04N_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature04N_Devise"]) : ((short?)null);
            item.N_Nature04CG_Lettrage = (dataRow["N_Nature04CG_Lettrage"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature04CG_Lettrage"]) : ((short?)null);
            item.N_Nature04CG_Tiers = (dataRow["N_Nature04CG_Tiers"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature04CG_Tiers"]) : ((short?)null);
            item.N_Nature04CG_Report = (dataRow["N_Nature04CG_Report"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature04CG_Report"]) : ((short?)null);
            item.N_Nature04CG_ReportAnal = (dataRow["N_Nature04CG_ReportAnal"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature04CG_ReportAnal"]) : ((short?)null);
            // The short range, -32768 to 32767, matches the SmallInt type that GetSqlParameter
            // uses for these fields, so a value read here and sent back fits the parameter without
            // loss. For example, a -1 read from N_Nature05CG_Regroup goes back as -1.
            item.N_Nature05N_Debut = (dataRow["N_Nature05N_Debut"] != System.DBNull.Value) ? ((string)dataRow["N_Nature05N_Debut"]) : ((string)null);
            item.N_Nature05N_Fin = (dataRow["N_Nature05N_Fin"] != System.DBNull.Value) ? ((string)dataRow["N_Nature05N_Fin"]) : ((string)null);
            item.N_Nature05CG_Regroup = (dataRow["N_Nature05CG_Regroup"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature05CG_Regroup"]) : ((short?)null);
            item.N_Nature05CG_Analytique = (dataRow["N_Nature05CG_Analytique"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature05CG_Analytique"]) : ((short?)null);
            item.N_Nature05CG_Echeance = (dataRow["N_Nature05CG_Echeance"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature05CG_Echeance"]) : ((short?)null);
            item.N_Nature05CG_Quantite = (dataRow["N_Nature05CG_Quantite"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature05CG_Quantite"]) : ((short?)null);
            item.N_Nature05CG_Devise = (dataRow["N_Nature05CG_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature05CG_Devise"]) : ((short?)null);
            item.N_Nature05N_Devise = (dataRow["N_Nature05N_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature05N_Devise"]) : ((short?)null);
            item.N_Nature05CG_Lettrage = (dataRow["N_Nature05CG_Lettrage"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature05CG_Lettrage"]) : ((short?)null);
            item.N_Nature05CG_Tiers = (dataRow["N_Nature05CG_Tiers"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature05CG_Tiers"]) : ((short?)null);
            item.N_Nature05CG_Report = (dataRow["N_Nature05CG_Report"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature05CG_Report"]) : ((short?)null);
            item.N_Nature05CG_ReportAnal = (dataRow["N_Nature05CG_ReportAnal"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature05CG_ReportAnal"]) : ((short?)null);
            // The assignments run top to bottom in slot order. A failed cast in slot 06 stops the
            // method after slots 01 to 05 have been set, and the caller gets the exception and no
            // object. The caller never receives an object whose later slots were silently left at
            // their defaults.
            item.N_Nature06N_Debut = (dataRow["N_Nature06N_Debut"] != System.DBNull.Value) ? ((string)dataRow["N_Nature06N_Debut"]) : ((string)null);
            item.N_Nature06N_Fin = (dataRow["N_Nature06N_Fin"] != System.DBNull.Value) ? ((string)dataRow["N_Nature06N_Fin"]) : ((string)null);
            item.N_Nature06CG_Regroup = (dataRow["N_Nature06CG_Regroup"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature06CG_Regroup"]) : ((short?)null);
            item.N_Nature06CG_Analytique = (dataRow["N_Nature06CG_Analytique"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature06CG_Analytique"]) : ((short?)null);
            item.N_Nature06CG_Echeance = (dataRow["N_Nature06CG_Echeance"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature06CG_Echeance"]) : ((short?)null);
            item.N_Nature06CG_Quantite = (dataRow["N_Nature06CG_Quantite"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature06CG_Quantite"]) : ((short?)null);
            item.N_Nature06CG_Devise = (dataRow["N_Nature06CG_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature06CG_Devise"]) : ((short?)null);
            item.N_Nature06N_Devise = (dataRow["N_Nature06N_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature06N_Devise"]) : ((short?)null);
            item.N_Nature06CG_Lettrage = (dataRow["N_Nature06CG_Lettrage"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature06CG_Lettrage"]) : ((short?)null);
            item.N_Nature06CG_Tiers = (dataRow["N_Nature06CG_Tiers"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature06CG_Tiers"]) : ((short?)null);
            item.N_Nature06CG_Report = (dataRow["N_Nature06CG_Report"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature06CG_Report"]) : ((short?)null);
            item.N_Nature06CG_ReportAnal = (dataRow["N_Nature06CG_ReportAnal"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature06CG_ReportAnal"]) : ((short?)null);
            // What this method reads, GetSqlParameter writes back unchanged. A NULL
            // N_Nature07N_Fin becomes null here and DBNull there, and a stored "X" comes back as
            // "X". Changing how NULL is represented on one side without the other would break that
            // round trip.
            item.N_Nature07N_Debut = (dataRow["N_Nature07N_Debut"] != System.DBNull.Value) ? ((string)dataRow["N_Nature07N_Debut"]) : ((string)null);
            item.N_Nature07N_Fin = (dataRow["N_Nature07N_Fin"] != System.DBNull.Value) ? ((string)dataRow["N_Nature07N_Fin"]) : ((string)null);
            item.N_Nature07CG_Regroup = (dataRow["N_Nature07CG_Regroup"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature07CG_Regroup"]) : ((short?)null);
            item.N_Nature07CG_Analytique = (dataRow["N_Nature07CG_Analytique"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature07CG_Analytique"]) : ((short?)null);
            item.N_Nature07CG_Echeance = (dataRow["N_Nature07CG_Echeance"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature07CG_Echeance"]) : ((short?)null);
            item.N_Nature07CG_Quantite = (dataRow["N_Nature07CG_Quantite"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature07CG_Quantite"]) : ((short?)null);
            item.N_Nature07CG_Devise = (dataRow["N_Nature07CG_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature07CG_Devise"]) : ((short?)null);
            item.N_Nature07N_Devise = (dataRow["N_Nature07N_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature07N_Devise"]) : ((short?)null);
            item.N_Nature07CG_Lettrage = (dataRow["N_Nature07CG_Lettrage"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature07CG_Lettrage"]) : ((short?)null);
            item.N_Nature07CG_Tiers = (dataRow["N_Nature07CG_Tiers"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature07CG_Tiers"]) : ((short?)null);
            item.N_Nature07CG_Report = (dataRow["N_Nature07CG_Report"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature07CG_Report"]) : ((short?)null);
            item.N_Nature07CG_ReportAnal = (dataRow["N_Nature07CG_ReportAnal"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature07CG_ReportAnal"]) : ((short?)null);
            // Adding or renaming a column of this table needs a matching line here and a matching
            // case in GetSqlParameter, with exactly the same spelling. A name added only here is
            // loaded but gets no parameter, and one added only there can be written but is never
            // loaded.
            item.N_Nature08N_Debut = (dataRow["N_Nature08N_Debut"] != System.DBNull.Value) ? ((string)dataRow["N_Nature08N_Debut"]) : ((string)null);
            item.N_Nature08N_Fin = (dataRow["N_Nature08N_Fin"] != System.DBNull.Value) ? ((string)dataRow["N_Nature08N_Fin"]) : ((string)null);
            item.N_Nature08CG_Regroup = (dataRow["N_Nature08CG_Regroup"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature08CG_Regroup"]) : ((short?)null);
            item.N_Nature08CG_Analytique = (dataRow["N_Nature08CG_Analytique"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature08CG_Analytique"]) : ((short?)null);
            item.N_Nature08CG_Echeance = (dataRow["N_Nature08CG_Echeance"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature08CG_Echeance"]) : ((short?)null);
            item.N_Nature08CG_Quantite = (dataRow["N_Nature08CG_Quantite"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature08CG_Quantite"]) : ((short?)null);
            item.N_Nature08CG_Devise = (dataRow["N_Nature08CG_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature08CG_Devise"]) : ((short?)null);
            item.N_Nature08N_Devise = (dataRow["N_Nature08N_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature08N_Devise"]) : ((short?)null);
            item.N_Nature08CG_Lettrage = (dataRow["N_Nature08CG_Lettrage"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature08CG_Lettrage"]) : ((short?)null);
            item.N_Nature08CG_Tiers = (dataRow["N_Nature08CG_Tiers"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature08CG_Tiers"]) : ((short?)null);
            item.N_Nature08CG_Report = (dataRow["N_Nature08CG_Report"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature08CG_Report"]) : ((short?)null);
            item.N_Nature08CG_ReportAnal = (dataRow["N_Nature08CG_ReportAnal"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature08CG_ReportAnal"]) : ((short?)null);
            // Slot 09 follows the same layout. Each column name is N_Nature, then a two-digit
            // zero-padded slot number, then the suffix, so slot 9 is N_Nature09 and must be
            // spelled that way in the row's columns.
            item.N_Nature09N_Debut = (dataRow["N_Nature09N_Debut"] != System.DBNull.Value) ? ((string)dataRow["N_Nature09N_Debut"]) : ((string)null);
            item.N_Nature09N_Fin = (dataRow["N_Nature09N_Fin"] != System.DBNull.Value) ? ((string)dataRow["N_Nature09N_Fin"]) : ((string)null);
            item.N_Nature09CG_Regroup = (dataRow["N_Nature09CG_Regroup"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature09CG_Regroup"]) : ((short?)null);
            item.N_Nature09CG_Analytique = (dataRow["N_Nature09CG_Analytique"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature09CG_Analytique"]) : ((short?)null);
            item.N_Nature09CG_Echeance = (dataRow["N_Nature09CG_Echeance"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature09CG_Echeance"]) : ((short?)null);
            item.N_Nature09CG_Quantite = (dataRow["N_Nature09CG_Quantite"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature09CG_Quantite"]) : ((short?)null);
            item.N_Nature09CG_Devise = (dataRow["N_Nature09CG_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature09CG_Devise"]) : ((short?)null);
            item.N_Nature09N_Devise = (dataRow["N_Nature09N_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature09N_Devise"]) : ((short?)null);
            item.N_Nature09CG_Lettrage = (dataRow["N_Nature09CG_Lettrage"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature09CG_Lettrage"]) : ((short?)null);
            item.N_Nature09CG_Tiers = (dataRow["N_Nature09CG_Tiers"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature09CG_Tiers"]) : ((short?)null);
            item.N_Nature09CG_Report = (dataRow["N_Nature09CG_Report"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature09CG_Report"]) : ((short?)null);
            item.N_Nature09CG_ReportAnal = (dataRow["N_Nature09CG_ReportAnal"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature09CG_ReportAnal"]) : ((short?)null);
            // Slot 10 is the last of the ten slots. There is no loop over slot numbers, so another
            // slot would need twelve new lines here and twelve new cases in GetSqlParameter.
            item.N_Nature10N_Debut = (dataRow["N_Nature10N_Debut"] != System.DBNull.Value) ? ((string)dataRow["N_Nature10N_Debut"]) : ((string)null);
            item.N_Nature10N_Fin = (dataRow["N_Nature10N_Fin"] != System.DBNull.Value) ? ((string)dataRow["N_Nature10N_Fin"]) : ((string)null);
            // A row that is NULL in every column still yields a complete object: all twenty
            // strings null and all short? properties without a value. Nothing in this method
            // rejects an empty record.
            item.N_Nature10CG_Regroup = (dataRow["N_Nature10CG_Regroup"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature10CG_Regroup"]) : ((short?)null);
            item.N_Nature10CG_Analytique = (dataRow["N_Nature10CG_Analytique"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature10CG_Analytique"]) : ((short?)null);
            item.N_Nature10CG_Echeance = (dataRow["N_Nature10CG_Echeance"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature10CG_Echeance"]) : ((short?)null);
            item.N_Nature10CG_Quantite = (dataRow["N_Nature10CG_Quantite"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature10CG_Quantite"]) : ((short?)null);
            item.N_Nature10CG_Devise = (dataRow["N_Nature10CG_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature10CG_Devise"]) : ((short?)null);
            item.N_Nature10N_Devise = (dataRow["N_Nature10N_Devise"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature10N_Devise"]) : ((short?)null);
            item.N_Nature10CG_Lettrage = (dataRow["N_Nature10CG_Lettrage"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature10CG_Lettrage"]) : ((short?)null);
            item.N_Nature10CG_Tiers = (dataRow["N_Nature10CG_Tiers"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature10CG_Tiers"]) : ((short?)null);
            item.N_Nature10CG_Report = (dataRow["N_Nature10CG_Report"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature10CG_Report"]) : ((short?)null);
            item.N_Nature10CG_ReportAnal = (dataRow["N_Nature10CG_ReportAnal"] != System.DBNull.Value) ? ((short?)dataRow["N_Nature10CG_ReportAnal"]) : ((short?)null);
            // cbIndice stands outside the slot pattern. It is a single short? column read with the
            // same DBNull check, which brings the total to 121 columns: twenty strings and 101
            // short? values.
            item.cbIndice = (dataRow["cbIndice"] != System.DBNull.Value) ? ((short?)dataRow["cbIndice"]) : ((short?)null);

            #region Partie personnalisable

            #endregion

            // The customisable region just above comes after every generated assignment and before
            // this reset. Code placed there sees all 121 properties filled and still runs with
            // IsInitializing true; moving the reset earlier would change that.
            item.IsInitializing = false;

            // Each call builds and returns a new P_NATURE. This method caches nothing, so two
            // calls on the same row give two independent objects, and changing one does not affect
            // the other.
            return item;
        }

        /// <summary>
        /// Builds the parameter for the one column of item chosen by fieldName, and returns null
        /// when fieldName matches none of the 121 cases. For a matching name, the parameter gets a
        /// fixed SqlDbType and a value taken from the matching property, or DBNull when that
        /// property is null or has no value. item is only read inside a matching case, so a null
        /// item throws NullReferenceException for a known name but gives null for an unknown one.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_NATURE item)
        {
            // A fresh SqlParameter is created on every call. An SqlParameter can belong to only
            // one SqlParameterCollection at a time, so returning a new object lets the caller add
            // it to any command without clashing with parameters returned earlier for the same
            // field.
            SqlParameter sqlParameter = new SqlParameter();
            // The name is built before fieldName is checked, so TextHelper.RemoveDiacritics runs
            // on every call, even for names that later fall to default and return null.
            // string.Format puts @ in front of whatever RemoveDiacritics returns; a result of
            // cbIndice gives the parameter name @cbIndice, which the SQL text must use to bind it.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            #region Partie personnalisable

            #endregion

            // A string switch matches exactly and is case-sensitive: cbIndice matches, while
            // CBINDICE or a name with extra spaces falls to default. A null fieldName matches no
            // case and also reaches default. The customisable region above runs before this
            // switch. Every matching case below sets both SqlDbType and Value, so anything that
            // region sets on those two properties is overwritten for known names.
            switch (fieldName)
            {
                // String fields are sent as VarChar, the type paired with the (string) read in
                // GetObjectFromDataRow. All twenty N_Debut and N_Fin cases use it.
                case "N_Nature01N_Debut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Null becomes DBNull.Value because SqlClient does not send a null Value as
                    // SQL NULL. An empty string is not null and goes out as an empty VarChar. The
                    // (object) cast gives both branches of the conditional the common type object,
                    // since DBNull and string have no conversion between them.
                    sqlParameter.Value = (item.N_Nature01N_Debut == null) ? ((object)System.DBNull.Value) : (item.N_Nature01N_Debut);
                    break;

                case "N_Nature01N_Fin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature01N_Fin == null) ? ((object)System.DBNull.Value) : (item.N_Nature01N_Fin);
                    break;

                // Every non-string field is sent as SmallInt, N_Devise and cbIndice included,
                // matching the short? properties read in GetObjectFromDataRow.
                case "N_Nature01CG_Regroup":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // When the property has a value, assigning the short? to the object-typed
                    // Value boxes the underlying short rather than a Nullable, so the provider
                    // receives an Int16. For example, 5 is sent as 5 and 0 as 0. Only a property
                    // without a value, as shown by HasValue, is sent as DBNull.
                    sqlParameter.Value = (!item.N_Nature01CG_Regroup.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature01CG_Regroup);
                    break;

                case "N_Nature01CG_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature01CG_Analytique.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature01CG_Analytique);
                    break;

                case "N_Nature01CG_Echeance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature01CG_Echeance.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature01CG_Echeance);
                    break;

                case "N_Nature01CG_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature01CG_Quantite.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature01CG_Quantite);
                    break;

                case "N_Nature01CG_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature01CG_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature01CG_Devise);
                    break;

                case "N_Nature01N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // The SmallInt type here pairs with the short? cast that reads
                    // N_Nature01N_Devise. If the type changed on one side only, the read cast and
                    // the parameter type would no longer describe the same column.
                    sqlParameter.Value = (!item.N_Nature01N_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature01N_Devise);
                    break;

                case "N_Nature01CG_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature01CG_Lettrage.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature01CG_Lettrage);
                    break;

                case "N_Nature01CG_Tiers":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature01CG_Tiers.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature01CG_Tiers);
                    break;

                case "N_Nature01CG_Report":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature01CG_Report.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature01CG_Report);
                    break;

                case "N_Nature01CG_ReportAnal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature01CG_ReportAnal.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature01CG_ReportAnal);
                    break;

                // Slot 02 repeats the twelve cases of slot 01. Each case sets its two properties
                // and breaks, and C# forbids falling through to the next label. Exactly one case
                // runs per call, and the order of the labels has no effect on the result.
                case "N_Nature02N_Debut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature02N_Debut == null) ? ((object)System.DBNull.Value) : (item.N_Nature02N_Debut);
                    break;

                case "N_Nature02N_Fin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature02N_Fin == null) ? ((object)System.DBNull.Value) : (item.N_Nature02N_Fin);
                    break;

                case "N_Nature02CG_Regroup":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature02CG_Regroup.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature02CG_Regroup);
                    break;

                case "N_Nature02CG_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature02CG_Analytique.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature02CG_Analytique);
                    break;

                case "N_Nature02CG_Echeance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature02CG_Echeance.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature02CG_Echeance);
                    break;

                case "N_Nature02CG_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature02CG_Quantite.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature02CG_Quantite);
                    break;

                case "N_Nature02CG_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature02CG_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature02CG_Devise);
                    break;

                case "N_Nature02N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature02N_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature02N_Devise);
                    break;

                case "N_Nature02CG_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature02CG_Lettrage.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature02CG_Lettrage);
                    break;

                case "N_Nature02CG_Tiers":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature02CG_Tiers.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature02CG_Tiers);
                    break;

                case "N_Nature02CG_Report":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature02CG_Report.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature02CG_Report);
                    break;

                case "N_Nature02CG_ReportAnal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature02CG_ReportAnal.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature02CG_ReportAnal);
                    break;

                // A string switch rejects duplicate case labels at compile time. Each of the 121
                // column names can therefore map to only one type and one property, and a repeated
                // label fails to build instead of hiding a case.
                case "N_Nature03N_Debut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature03N_Debut == null) ? ((object)System.DBNull.Value) : (item.N_Nature03N_Debut);
                    break;

                case "N_Nature03N_Fin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature03N_Fin == null) ? ((object)System.DBNull.Value) : (item.N_Nature03N_Fin);
                    break;

                case "N_Nature03CG_Regroup":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature03CG_Regroup.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature03CG_Regroup);
                    break;

                case "N_Nature03CG_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature03CG_Analytique.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature03CG_Analytique);
                    break;

                case "N_Nature03CG_Echeance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature03CG_Echeance.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature03CG_Echeance);
                    break;

                case "N_Nature03CG_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature03CG_Quantite.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature03CG_Quantite);
                    break;

                case "N_Nature03CG_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature03CG_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature03CG_Devise);
                    break;

                case "N_Nature03N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature03N_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature03N_Devise);
                    break;

                case "N_Nature03CG_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature03CG_Lettrage.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature03CG_Lettrage);
                    break;

                case "N_Nature03CG_Tiers":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature03CG_Tiers.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature03CG_Tiers);
                    break;

                case "N_Nature03CG_Report":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature03CG_Report.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature03CG_Report);
                    break;

                case "N_Nature03CG_ReportAnal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature03CG_ReportAnal.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature03CG_ReportAnal);
                    break;

                // For slot 04, as for every slot, each case reads the property named by its own
                // label, directly from item. The result reflects item's state at the moment of
                // this call, not when the parameter is later executed.
                case "N_Nature04N_Debut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature04N_Debut == null) ? ((object)System.DBNull.Value) : (item.N_Nature04N_Debut);
                    break;

                case "N_Nature04N_Fin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature04N_Fin == null) ? ((object)System.DBNull.Value) : (item.N_Nature04N_Fin);
                    break;

                case "N_Nature04CG_Regroup":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature04CG_Regroup.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature04CG_Regroup);
                    break;

                case "N_Nature04CG_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature04CG_Analytique.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature04CG_Analytique);
                    break;

                case "N_Nature04CG_Echeance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature04CG_Echeance.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature04CG_Echeance);
                    break;

                case "N_Nature04CG_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature04CG_Quantite.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature04CG_Quantite);
                    break;

                case "N_Nature04CG_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature04CG_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature04CG_Devise);
                    break;

                case "N_Nature04N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature04N_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature04N_Devise);
                    break;

                case "N_Nature04CG_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature04CG_Lettrage.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature04CG_Lettrage);
                    break;

                case "N_Nature04CG_Tiers":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature04CG_Tiers.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature04CG_Tiers);
                    break;

                case "N_Nature04CG_Report":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature04CG_Report.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature04CG_Report);
                    break;

                case "N_Nature04CG_ReportAnal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature04CG_ReportAnal.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature04CG_ReportAnal);
                    break;

                // The boxed short is a copy taken now. Changing item.N_Nature05CG_Regroup after
                // this call does not change the parameter's value, so a parameter built for one
                // state of item must be rebuilt after the property changes.
                case "N_Nature05N_Debut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature05N_Debut == null) ? ((object)System.DBNull.Value) : (item.N_Nature05N_Debut);
                    break;

                case "N_Nature05N_Fin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature05N_Fin == null) ? ((object)System.DBNull.Value) : (item.N_Nature05N_Fin);
                    break;

                case "N_Nature05CG_Regroup":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature05CG_Regroup.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature05CG_Regroup);
                    break;

                case "N_Nature05CG_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature05CG_Analytique.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature05CG_Analytique);
                    break;

                case "N_Nature05CG_Echeance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature05CG_Echeance.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature05CG_Echeance);
                    break;

                case "N_Nature05CG_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature05CG_Quantite.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature05CG_Quantite);
                    break;

                case "N_Nature05CG_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature05CG_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature05CG_Devise);
                    break;

                case "N_Nature05N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature05N_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature05N_Devise);
                    break;

                case "N_Nature05CG_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature05CG_Lettrage.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature05CG_Lettrage);
                    break;

                case "N_Nature05CG_Tiers":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature05CG_Tiers.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature05CG_Tiers);
                    break;

                case "N_Nature05CG_Report":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature05CG_Report.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature05CG_Report);
                    break;

                case "N_Nature05CG_ReportAnal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature05CG_ReportAnal.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature05CG_ReportAnal);
                    break;

                // For strings, Value holds the same string reference the property held. Strings
                // are immutable, so assigning a new string to item.N_Nature06N_Debut later leaves
                // this parameter with the old text.
                case "N_Nature06N_Debut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature06N_Debut == null) ? ((object)System.DBNull.Value) : (item.N_Nature06N_Debut);
                    break;

                case "N_Nature06N_Fin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature06N_Fin == null) ? ((object)System.DBNull.Value) : (item.N_Nature06N_Fin);
                    break;

                case "N_Nature06CG_Regroup":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature06CG_Regroup.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature06CG_Regroup);
                    break;

                case "N_Nature06CG_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature06CG_Analytique.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature06CG_Analytique);
                    break;

                case "N_Nature06CG_Echeance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature06CG_Echeance.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature06CG_Echeance);
                    break;

                case "N_Nature06CG_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature06CG_Quantite.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature06CG_Quantite);
                    break;

                case "N_Nature06CG_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature06CG_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature06CG_Devise);
                    break;

                case "N_Nature06N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature06N_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature06N_Devise);
                    break;

                case "N_Nature06CG_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature06CG_Lettrage.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature06CG_Lettrage);
                    break;

                case "N_Nature06CG_Tiers":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature06CG_Tiers.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature06CG_Tiers);
                    break;

                case "N_Nature06CG_Report":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature06CG_Report.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature06CG_Report);
                    break;

                case "N_Nature06CG_ReportAnal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature06CG_ReportAnal.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature06CG_ReportAnal);
                    break;

                // No Size is set for VarChar, so SqlClient infers it from the value when the
                // command runs. "ABC" in N_Nature07N_Debut gives a length of 3, and a longer text
                // a larger size.
                case "N_Nature07N_Debut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature07N_Debut == null) ? ((object)System.DBNull.Value) : (item.N_Nature07N_Debut);
                    break;

                case "N_Nature07N_Fin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature07N_Fin == null) ? ((object)System.DBNull.Value) : (item.N_Nature07N_Fin);
                    break;

                case "N_Nature07CG_Regroup":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature07CG_Regroup.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature07CG_Regroup);
                    break;

                case "N_Nature07CG_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature07CG_Analytique.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature07CG_Analytique);
                    break;

                case "N_Nature07CG_Echeance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature07CG_Echeance.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature07CG_Echeance);
                    break;

                case "N_Nature07CG_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature07CG_Quantite.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature07CG_Quantite);
                    break;

                case "N_Nature07CG_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature07CG_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature07CG_Devise);
                    break;

                case "N_Nature07N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature07N_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature07N_Devise);
                    break;

                case "N_Nature07CG_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature07CG_Lettrage.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature07CG_Lettrage);
                    break;

                case "N_Nature07CG_Tiers":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature07CG_Tiers.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature07CG_Tiers);
                    break;

                case "N_Nature07CG_Report":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature07CG_Report.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature07CG_Report);
                    break;

                case "N_Nature07CG_ReportAnal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature07CG_ReportAnal.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature07CG_ReportAnal);
                    break;

                // SqlDbType is set explicitly before Value, so assigning Value does not make the
                // parameter infer its type again. A DBNull for N_Nature08N_Debut still goes out
                // typed as VarChar, and a DBNull for a SmallInt field as SmallInt.
                case "N_Nature08N_Debut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature08N_Debut == null) ? ((object)System.DBNull.Value) : (item.N_Nature08N_Debut);
                    break;

                case "N_Nature08N_Fin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature08N_Fin == null) ? ((object)System.DBNull.Value) : (item.N_Nature08N_Fin);
                    break;

                case "N_Nature08CG_Regroup":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature08CG_Regroup.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature08CG_Regroup);
                    break;

                case "N_Nature08CG_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature08CG_Analytique.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature08CG_Analytique);
                    break;

                case "N_Nature08CG_Echeance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature08CG_Echeance.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature08CG_Echeance);
                    break;

                case "N_Nature08CG_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature08CG_Quantite.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature08CG_Quantite);
                    break;

                case "N_Nature08CG_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature08CG_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature08CG_Devise);
                    break;

                case "N_Nature08N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature08N_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature08N_Devise);
                    break;

                case "N_Nature08CG_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature08CG_Lettrage.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature08CG_Lettrage);
                    break;

                case "N_Nature08CG_Tiers":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature08CG_Tiers.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature08CG_Tiers);
                    break;

                case "N_Nature08CG_Report":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature08CG_Report.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature08CG_Report);
                    break;

                case "N_Nature08CG_ReportAnal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature08CG_ReportAnal.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature08CG_ReportAnal);
                    break;

                // Direction is left at its default, Input, and no Precision or Scale is set.
                // SmallInt needs neither, so each SmallInt case sets only the type and the value.
                case "N_Nature09N_Debut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature09N_Debut == null) ? ((object)System.DBNull.Value) : (item.N_Nature09N_Debut);
                    break;

                case "N_Nature09N_Fin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature09N_Fin == null) ? ((object)System.DBNull.Value) : (item.N_Nature09N_Fin);
                    break;

                case "N_Nature09CG_Regroup":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature09CG_Regroup.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature09CG_Regroup);
                    break;

                case "N_Nature09CG_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature09CG_Analytique.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature09CG_Analytique);
                    break;

                case "N_Nature09CG_Echeance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature09CG_Echeance.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature09CG_Echeance);
                    break;

                case "N_Nature09CG_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature09CG_Quantite.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature09CG_Quantite);
                    break;

                case "N_Nature09CG_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature09CG_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature09CG_Devise);
                    break;

                case "N_Nature09N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature09N_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature09N_Devise);
                    break;

                case "N_Nature09CG_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature09CG_Lettrage.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature09CG_Lettrage);
                    break;

                case "N_Nature09CG_Tiers":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature09CG_Tiers.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature09CG_Tiers);
                    break;

                case "N_Nature09CG_Report":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature09CG_Report.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature09CG_Report);
                    break;

                case "N_Nature09CG_ReportAnal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature09CG_ReportAnal.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature09CG_ReportAnal);
                    break;

                // Slot numbers in the labels have two digits, zero-padded below ten. fieldName
                // must be N_Nature10N_Debut here and N_Nature01N_Debut for slot 1;
                // N_Nature1N_Debut matches nothing and returns null.
                case "N_Nature10N_Debut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature10N_Debut == null) ? ((object)System.DBNull.Value) : (item.N_Nature10N_Debut);
                    break;

                case "N_Nature10N_Fin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = (item.N_Nature10N_Fin == null) ? ((object)System.DBNull.Value) : (item.N_Nature10N_Fin);
                    break;

                case "N_Nature10CG_Regroup":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature10CG_Regroup.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature10CG_Regroup);
                    break;

                case "N_Nature10CG_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature10CG_Analytique.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature10CG_Analytique);
                    break;

                case "N_Nature10CG_Echeance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature10CG_Echeance.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature10CG_Echeance);
                    break;

                case "N_Nature10CG_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature10CG_Quantite.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature10CG_Quantite);
                    break;

                case "N_Nature10CG_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature10CG_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature10CG_Devise);
                    break;

                case "N_Nature10N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature10N_Devise.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature10N_Devise);
                    break;

                case "N_Nature10CG_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature10CG_Lettrage.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature10CG_Lettrage);
                    break;

                case "N_Nature10CG_Tiers":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature10CG_Tiers.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature10CG_Tiers);
                    break;

                case "N_Nature10CG_Report":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature10CG_Report.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature10CG_Report);
                    break;

                case "N_Nature10CG_ReportAnal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.N_Nature10CG_ReportAnal.HasValue) ? ((object)System.DBNull.Value) : (item.N_Nature10CG_ReportAnal);
                    break;

                // cbIndice is the only case outside the ten slots. Like the slot fields, it is
                // sent as SmallInt, with DBNull when it has no value.
                case "cbIndice":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // For example, a cbIndice of 3 goes out as a boxed Int16 3 under the
                    // @-prefixed name built above, and an item whose cbIndice has no value sends
                    // DBNull under the same name.
                    sqlParameter.Value = (!item.cbIndice.HasValue) ? ((object)System.DBNull.Value) : (item.cbIndice);
                    break;

                // Any field name not listed above ends here, whether unknown, misspelt or
                // differently cased. The parameter created and named above is dropped and the
                // caller gets null, so every caller must handle a null result.
                default:
                    return null;
            }
            // Only reached after a matching case has set both the type and the value, so a
            // non-null result always has both an explicit SqlDbType and a Value.
            return sqlParameter;
        }

        #endregion
    }
}
