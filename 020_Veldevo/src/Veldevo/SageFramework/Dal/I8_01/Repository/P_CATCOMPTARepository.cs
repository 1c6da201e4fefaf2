/*
 * Converts rows of the P_CATCOMPTA table to and from P_CATCOMPTA objects for the repository base
 * class SageRepositoryV1. GetTableName supplies the table name, GetObjectFromDataRow builds one
 * object from a DataRow, and GetSqlParameter turns one named field of an object back into a
 * SqlParameter. The table has 150 string columns in three runs of fifty: CA_ComptaVen01–50,
 * CA_ComptaAch01–50 and CA_ComptaSto01–50. Both conversions handle every column the same way.
 * Database NULL becomes C# null on read, and C# null becomes DBNull.Value on write, so a NULL
 * column survives a read followed by a write. Neither method keeps state between calls, and the
 * constructor only passes the context on to the base class.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.I8_01.Dto;
    using Veldevo.SageFramework.Dal.Interface;

    /// <summary>
    /// Provides a set of functions to do CRUD operations with the Sage database
    /// Table P_CATCOMPTA
    /// </summary>
    internal class P_CATCOMPTARepository : SageRepositoryV1<P_CATCOMPTA>
    {
        /// <summary>
        /// Initializes a new instance of the P_CATCOMPTARepository class
        /// </summary>
        /// <param name="context">Context</param>
        public P_CATCOMPTARepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Gets the table name of the P_CATCOMPTA object
        /// </summary>
        /// <returns>Table name</returns>
        public override string GetTableName() => "P_CATCOMPTA";

        /// <summary>
        /// Maps a DataRow to Business Object (P_CATCOMPTA)
        /// ATTENTION: DO NOT MODIFY THIS CODE. IT WILL BE OVER-WRITTEN WITH OUR CODE GENERATION. 
        /// IF YOU NEED TO CHANGE THE LOGIC PROVIDE A PARTIAL CLASS FOR THIS.
        /// </summary>
        /// <param name="dataRow">DataRow to map</param>
        /// <returns>Mapped Business Object</returns>
        public override P_CATCOMPTA GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set to true before any property is assigned and back to false only
            // after the last one. Every one of the 150 setters below therefore runs while the flag
            // reads true, whatever the DTO does with it. If a read below throws, the method never
            // reaches the reset or the return, and the half-filled object is simply abandoned as
            // an unreachable local.
            var item = new P_CATCOMPTA() { IsInitializing = true };

            // Each column is read from the row twice by name: once to compare with DBNull.Value
            // and once to cast. The != here compares object references. That works because
            // DBNull.Value is a single shared instance, and ADO.NET stores every database NULL in
            // a DataRow as that instance. Trace: a row holding "ABC" in CA_ComptaVen01 fails the
            // DBNull test, so the cast runs and the property becomes "ABC".
            item.CA_ComptaVen01 = dataRow["CA_ComptaVen01"] != DBNull.Value ? (string)dataRow["CA_ComptaVen01"] : null;
            // Trace for a NULL cell: dataRow["CA_ComptaVen02"] returns DBNull.Value, the
            // comparison is false, and the conditional yields null without attempting the cast. A
            // (string) cast of DBNull would throw InvalidCastException, which is why the test
            // comes first on every line.
            item.CA_ComptaVen02 = dataRow["CA_ComptaVen02"] != DBNull.Value ? (string)dataRow["CA_ComptaVen02"] : null;
            // Only DBNull is turned into null. A zero-length string is a real string value, so it
            // passes the test and is copied as-is. The object therefore tells "column was NULL"
            // (null) apart from "column held an empty value" (""), and GetSqlParameter keeps the
            // same distinction when writing back.
            item.CA_ComptaVen03 = dataRow["CA_ComptaVen03"] != DBNull.Value ? (string)dataRow["CA_ComptaVen03"] : null;
            // The (string) cast converts nothing. If the DataTable column behind CA_ComptaVen04
            // held a non-string type, for example an int 5, the cast would throw
            // InvalidCastException instead of producing "5". Every column read here must therefore
            // arrive as a string or as DBNull.
            item.CA_ComptaVen04 = dataRow["CA_ComptaVen04"] != DBNull.Value ? (string)dataRow["CA_ComptaVen04"] : null;
            // DataRow's string indexer throws ArgumentException when the table has no column of
            // that name. Any query or DataTable handed to this method must therefore carry all 150
            // columns under these exact names. A single missing column makes the whole call fail;
            // no object with the remaining fields is returned.
            item.CA_ComptaVen05 = dataRow["CA_ComptaVen05"] != DBNull.Value ? (string)dataRow["CA_ComptaVen05"] : null;
            // No trimming, case change or length check happens on the way in. Whatever characters
            // the DataRow holds, including leading or trailing spaces, end up in the property
            // unchanged.
            item.CA_ComptaVen06 = dataRow["CA_ComptaVen06"] != DBNull.Value ? (string)dataRow["CA_ComptaVen06"] : null;
            item.CA_ComptaVen07 = dataRow["CA_ComptaVen07"] != DBNull.Value ? (string)dataRow["CA_ComptaVen07"] : null;
            item.CA_ComptaVen08 = dataRow["CA_ComptaVen08"] != DBNull.Value ? (string)dataRow["CA_ComptaVen08"] : null;
            item.CA_ComptaVen09 = dataRow["CA_ComptaVen09"] != DBNull.Value ? (string)dataRow["CA_ComptaVen09"] : null;
            item.CA_ComptaVen10 = dataRow["CA_ComptaVen10"] != DBNull.Value ? (string)dataRow["CA_ComptaVen10"] : null;
            item.CA_ComptaVen11 = dataRow["CA_ComptaVen11"] != DBNull.Value ? (string)dataRow["CA_ComptaVen11"] : null;
            item.CA_ComptaVen12 = dataRow["CA_ComptaVen12"] != DBNull.Value ? (string)dataRow["CA_ComptaVen12"] : null;
            item.CA_ComptaVen13 = dataRow["CA_ComptaVen13"] != DBNull.Value ? (string)dataRow["CA_ComptaVen13"] : null;
            item.CA_ComptaVen14 = dataRow["CA_ComptaVen14"] != DBNull.Value ? (string)dataRow["CA_ComptaVen14"] : null;
            item.CA_ComptaVen15 = dataRow["CA_ComptaVen15"] != DBNull.Value ? (string)dataRow["CA_ComptaVen15"] : null;
            item.CA_ComptaVen16 = dataRow["CA_ComptaVen16"] != DBNull.Value ? (string)dataRow["CA_ComptaVen16"] : null;
            item.CA_ComptaVen17 = dataRow["CA_ComptaVen17"] != DBNull.Value ? (string)dataRow["CA_ComptaVen17"] : null;
            item.CA_ComptaVen18 = dataRow["CA_ComptaVen18"] != DBNull.Value ? (string)dataRow["CA_ComptaVen18"] : null;
            item.CA_ComptaVen19 = dataRow["CA_ComptaVen19"] != DBNull.Value ? (string)dataRow["CA_ComptaVen19"] : null;
            item.CA_ComptaVen20 = dataRow["CA_ComptaVen20"] != DBNull.Value ? (string)dataRow["CA_ComptaVen20"] : null;
            item.CA_ComptaVen21 = dataRow["CA_ComptaVen21"] != DBNull.Value ? (string)dataRow["CA_ComptaVen21"] : null;
            item.CA_ComptaVen22 = dataRow["CA_ComptaVen22"] != DBNull.Value ? (string)dataRow["CA_ComptaVen22"] : null;
            item.CA_ComptaVen23 = dataRow["CA_ComptaVen23"] != DBNull.Value ? (string)dataRow["CA_ComptaVen23"] : null;
            item.CA_ComptaVen24 = dataRow["CA_ComptaVen24"] != DBNull.Value ? (string)dataRow["CA_ComptaVen24"] : null;
            item.CA_ComptaVen25 = dataRow["CA_ComptaVen25"] != DBNull.Value ? (string)dataRow["CA_ComptaVen25"] : null;
            // The assignments do not depend on one another. Each line reads only its own column
            // and writes only its own property, so a value in CA_ComptaVen26 never influences how
            // CA_ComptaVen25 or CA_ComptaVen27 is mapped.
            item.CA_ComptaVen26 = dataRow["CA_ComptaVen26"] != DBNull.Value ? (string)dataRow["CA_ComptaVen26"] : null;
            item.CA_ComptaVen27 = dataRow["CA_ComptaVen27"] != DBNull.Value ? (string)dataRow["CA_ComptaVen27"] : null;
            item.CA_ComptaVen28 = dataRow["CA_ComptaVen28"] != DBNull.Value ? (string)dataRow["CA_ComptaVen28"] : null;
            item.CA_ComptaVen29 = dataRow["CA_ComptaVen29"] != DBNull.Value ? (string)dataRow["CA_ComptaVen29"] : null;
            item.CA_ComptaVen30 = dataRow["CA_ComptaVen30"] != DBNull.Value ? (string)dataRow["CA_ComptaVen30"] : null;
            item.CA_ComptaVen31 = dataRow["CA_ComptaVen31"] != DBNull.Value ? (string)dataRow["CA_ComptaVen31"] : null;
            item.CA_ComptaVen32 = dataRow["CA_ComptaVen32"] != DBNull.Value ? (string)dataRow["CA_ComptaVen32"] : null;
            item.CA_ComptaVen33 = dataRow["CA_ComptaVen33"] != DBNull.Value ? (string)dataRow["CA_ComptaVen33"] : null;
            item.CA_ComptaVen34 = dataRow["CA_ComptaVen34"] != DBNull.Value ? (string)dataRow["CA_ComptaVen34"] : null;
            item.CA_ComptaVen35 = dataRow["CA_ComptaVen35"] != DBNull.Value ? (string)dataRow["CA_ComptaVen35"] : null;
            item.CA_ComptaVen36 = dataRow["CA_ComptaVen36"] != DBNull.Value ? (string)dataRow["CA_ComptaVen36"] : null;
            item.CA_ComptaVen37 = dataRow["CA_ComptaVen37"] != DBNull.Value ? (string)dataRow["CA_ComptaVen37"] : null;
            item.CA_ComptaVen38 = dataRow["CA_ComptaVen38"] != DBNull.Value ? (string)dataRow["CA_ComptaVen38"] : null;
            item.CA_ComptaVen39 = dataRow["CA_ComptaVen39"] != DBNull.Value ? (string)dataRow["CA_ComptaVen39"] : null;
            item.CA_ComptaVen40 = dataRow["CA_ComptaVen40"] != DBNull.Value ? (string)dataRow["CA_ComptaVen40"] : null;
            item.CA_ComptaVen41 = dataRow["CA_ComptaVen41"] != DBNull.Value ? (string)dataRow["CA_ComptaVen41"] : null;
            item.CA_ComptaVen42 = dataRow["CA_ComptaVen42"] != DBNull.Value ? (string)dataRow["CA_ComptaVen42"] : null;
            item.CA_ComptaVen43 = dataRow["CA_ComptaVen43"] != DBNull.Value ? (string)dataRow["CA_ComptaVen43"] : null;
            item.CA_ComptaVen44 = dataRow["CA_ComptaVen44"] != DBNull.Value ? (string)dataRow["CA_ComptaVen44"] : null;
            item.CA_ComptaVen45 = dataRow["CA_ComptaVen45"] != DBNull.Value ? (string)dataRow["CA_ComptaVen45"] : null;
            item.CA_ComptaVen46 = dataRow["CA_ComptaVen46"] != DBNull.Value ? (string)dataRow["CA_ComptaVen46"] : null;
            item.CA_ComptaVen47 = dataRow["CA_ComptaVen47"] != DBNull.Value ? (string)dataRow["CA_ComptaVen47"] : null;
            item.CA_ComptaVen48 = dataRow["CA_ComptaVen48"] != DBNull.Value ? (string)dataRow["CA_ComptaVen48"] : null;
            item.CA_ComptaVen49 = dataRow["CA_ComptaVen49"] != DBNull.Value ? (string)dataRow["CA_ComptaVen49"] : null;
            // Last of the fifty CA_ComptaVen columns, numbered 01 to 50 with two-digit zero-padded
            // suffixes. A column named CA_ComptaVen1 or CA_ComptaVen51 would not be looked up by
            // this method.
            item.CA_ComptaVen50 = dataRow["CA_ComptaVen50"] != DBNull.Value ? (string)dataRow["CA_ComptaVen50"] : null;
            // The CA_ComptaAch run of fifty columns starts here and uses the same rule as the run
            // above: DBNull becomes null, and any other value is cast to string. Trace:
            // CA_ComptaAch01 holding DBNull and CA_ComptaVen01 holding "ABC" give an object with
            // CA_ComptaAch01 null and CA_ComptaVen01 "ABC".
            item.CA_ComptaAch01 = dataRow["CA_ComptaAch01"] != DBNull.Value ? (string)dataRow["CA_ComptaAch01"] : null;
            item.CA_ComptaAch02 = dataRow["CA_ComptaAch02"] != DBNull.Value ? (string)dataRow["CA_ComptaAch02"] : null;
            item.CA_ComptaAch03 = dataRow["CA_ComptaAch03"] != DBNull.Value ? (string)dataRow["CA_ComptaAch03"] : null;
            item.CA_ComptaAch04 = dataRow["CA_ComptaAch04"] != DBNull.Value ? (string)dataRow["CA_ComptaAch04"] : null;
            item.CA_ComptaAch05 = dataRow["CA_ComptaAch05"] != DBNull.Value ? (string)dataRow["CA_ComptaAch05"] : null;
            item.CA_ComptaAch06 = dataRow["CA_ComptaAch06"] != DBNull.Value ? (string)dataRow["CA_ComptaAch06"] : null;
            item.CA_ComptaAch07 = dataRow["CA_ComptaAch07"] != DBNull.Value ? (string)dataRow["CA_ComptaAch07"] : null;
            item.CA_ComptaAch08 = dataRow["CA_ComptaAch08"] != DBNull.Value ? (string)dataRow["CA_ComptaAch08"] : null;
            item.CA_ComptaAch09 = dataRow["CA_ComptaAch09"] != DBNull.Value ? (string)dataRow["CA_ComptaAch09"] : null;
            item.CA_ComptaAch10 = dataRow["CA_ComptaAch10"] != DBNull.Value ? (string)dataRow["CA_ComptaAch10"] : null;
            item.CA_ComptaAch11 = dataRow["CA_ComptaAch11"] != DBNull.Value ? (string)dataRow["CA_ComptaAch11"] : null;
            item.CA_ComptaAch12 = dataRow["CA_ComptaAch12"] != DBNull.Value ? (string)dataRow["CA_ComptaAch12"] : null;
            item.CA_ComptaAch13 = dataRow["CA_ComptaAch13"] != DBNull.Value ? (string)dataRow["CA_ComptaAch13"] : null;
            item.CA_ComptaAch14 = dataRow["CA_ComptaAch14"] != DBNull.Value ? (string)dataRow["CA_ComptaAch14"] : null;
            item.CA_ComptaAch15 = dataRow["CA_ComptaAch15"] != DBNull.Value ? (string)dataRow["CA_ComptaAch15"] : null;
            item.CA_ComptaAch16 = dataRow["CA_ComptaAch16"] != DBNull.Value ? (string)dataRow["CA_ComptaAch16"] : null;
            item.CA_ComptaAch17 = dataRow["CA_ComptaAch17"] != DBNull.Value ? (string)dataRow["CA_ComptaAch17"] : null;
            item.CA_ComptaAch18 = dataRow["CA_ComptaAch18"] != DBNull.Value ? (string)dataRow["CA_ComptaAch18"] : null;
            item.CA_ComptaAch19 = dataRow["CA_ComptaAch19"] != DBNull.Value ? (string)dataRow["CA_ComptaAch19"] : null;
            item.CA_ComptaAch20 = dataRow["CA_ComptaAch20"] != DBNull.Value ? (string)dataRow["CA_ComptaAch20"] : null;
            item.CA_ComptaAch21 = dataRow["CA_ComptaAch21"] != DBNull.Value ? (string)dataRow["CA_ComptaAch21"] : null;
            item.CA_ComptaAch22 = dataRow["CA_ComptaAch22"] != DBNull.Value ? (string)dataRow["CA_ComptaAch22"] : null;
            item.CA_ComptaAch23 = dataRow["CA_ComptaAch23"] != DBNull.Value ? (string)dataRow["CA_ComptaAch23"] : null;
            item.CA_ComptaAch24 = dataRow["CA_ComptaAch24"] != DBNull.Value ? (string)dataRow["CA_ComptaAch24"] : null;
            item.CA_ComptaAch25 = dataRow["CA_ComptaAch25"] != DBNull.Value ? (string)dataRow["CA_ComptaAch25"] : null;
            // The row is only read, never written. The DataRow and its table are left exactly as
            // they were passed in, so the caller can reuse them after mapping.
            item.CA_ComptaAch26 = dataRow["CA_ComptaAch26"] != DBNull.Value ? (string)dataRow["CA_ComptaAch26"] : null;
            item.CA_ComptaAch27 = dataRow["CA_ComptaAch27"] != DBNull.Value ? (string)dataRow["CA_ComptaAch27"] : null;
            item.CA_ComptaAch28 = dataRow["CA_ComptaAch28"] != DBNull.Value ? (string)dataRow["CA_ComptaAch28"] : null;
            item.CA_ComptaAch29 = dataRow["CA_ComptaAch29"] != DBNull.Value ? (string)dataRow["CA_ComptaAch29"] : null;
            item.CA_ComptaAch30 = dataRow["CA_ComptaAch30"] != DBNull.Value ? (string)dataRow["CA_ComptaAch30"] : null;
            item.CA_ComptaAch31 = dataRow["CA_ComptaAch31"] != DBNull.Value ? (string)dataRow["CA_ComptaAch31"] : null;
            item.CA_ComptaAch32 = dataRow["CA_ComptaAch32"] != DBNull.Value ? (string)dataRow["CA_ComptaAch32"] : null;
            item.CA_ComptaAch33 = dataRow["CA_ComptaAch33"] != DBNull.Value ? (string)dataRow["CA_ComptaAch33"] : null;
            item.CA_ComptaAch34 = dataRow["CA_ComptaAch34"] != DBNull.Value ? (string)dataRow["CA_ComptaAch34"] : null;
            item.CA_ComptaAch35 = dataRow["CA_ComptaAch35"] != DBNull.Value ? (string)dataRow["CA_ComptaAch35"] : null;
            item.CA_ComptaAch36 = dataRow["CA_ComptaAch36"] != DBNull.Value ? (string)dataRow["CA_ComptaAch36"] : null;
            item.CA_ComptaAch37 = dataRow["CA_ComptaAch37"] != DBNull.Value ? (string)dataRow["CA_ComptaAch37"] : null;
            item.CA_ComptaAch38 = dataRow["CA_ComptaAch38"] != DBNull.Value ? (string)dataRow["CA_ComptaAch38"] : null;
            item.CA_ComptaAch39 = dataRow["CA_ComptaAch39"] != DBNull.Value ? (string)dataRow["CA_ComptaAch39"] : null;
            item.CA_ComptaAch40 = dataRow["CA_ComptaAch40"] != DBNull.Value ? (string)dataRow["CA_ComptaAch40"] : null;
            item.CA_ComptaAch41 = dataRow["CA_ComptaAch41"] != DBNull.Value ? (string)dataRow["CA_ComptaAch41"] : null;
            item.CA_ComptaAch42 = dataRow["CA_ComptaAch42"] != DBNull.Value ? (string)dataRow["CA_ComptaAch42"] : null;
            item.CA_ComptaAch43 = dataRow["CA_ComptaAch43"] != DBNull.Value ? (string)dataRow["CA_ComptaAch43"] : null;
            item.CA_ComptaAch44 = dataRow["CA_ComptaAch44"] != DBNull.Value ? (string)dataRow["CA_ComptaAch44"] : null;
            item.CA_ComptaAch45 = dataRow["CA_ComptaAch45"] != DBNull.Value ? (string)dataRow["CA_ComptaAch45"] : null;
            item.CA_ComptaAch46 = dataRow["CA_ComptaAch46"] != DBNull.Value ? (string)dataRow["CA_ComptaAch46"] : null;
            item.CA_ComptaAch47 = dataRow["CA_ComptaAch47"] != DBNull.Value ? (string)dataRow["CA_ComptaAch47"] : null;
            item.CA_ComptaAch48 = dataRow["CA_ComptaAch48"] != DBNull.Value ? (string)dataRow["CA_ComptaAch48"] : null;
            item.CA_ComptaAch49 = dataRow["CA_ComptaAch49"] != DBNull.Value ? (string)dataRow["CA_ComptaAch49"] : null;
            // Last of the fifty CA_ComptaAch columns. At this point 100 of the 150 properties have
            // been filled.
            item.CA_ComptaAch50 = dataRow["CA_ComptaAch50"] != DBNull.Value ? (string)dataRow["CA_ComptaAch50"] : null;
            // The CA_ComptaSto run of fifty columns starts here under the same DBNull-to-null
            // rule. An exception in this run still leaves the Ven and Ach properties already set,
            // but on an object that is never returned.
            item.CA_ComptaSto01 = dataRow["CA_ComptaSto01"] != DBNull.Value ? (string)dataRow["CA_ComptaSto01"] : null;
            item.CA_ComptaSto02 = dataRow["CA_ComptaSto02"] != DBNull.Value ? (string)dataRow["CA_ComptaSto02"] : null;
            item.CA_ComptaSto03 = dataRow["CA_ComptaSto03"] != DBNull.Value ? (string)dataRow["CA_ComptaSto03"] : null;
            item.CA_ComptaSto04 = dataRow["CA_ComptaSto04"] != DBNull.Value ? (string)dataRow["CA_ComptaSto04"] : null;
            item.CA_ComptaSto05 = dataRow["CA_ComptaSto05"] != DBNull.Value ? (string)dataRow["CA_ComptaSto05"] : null;
            item.CA_ComptaSto06 = dataRow["CA_ComptaSto06"] != DBNull.Value ? (string)dataRow["CA_ComptaSto06"] : null;
            item.CA_ComptaSto07 = dataRow["CA_ComptaSto07"] != DBNull.Value ? (string)dataRow["CA_ComptaSto07"] : null;
            item.CA_ComptaSto08 = dataRow["CA_ComptaSto08"] != DBNull.Value ? (string)dataRow["CA_ComptaSto08"] : null;
            item.CA_ComptaSto09 = dataRow["CA_ComptaSto09"] != DBNull.Value ? (string)dataRow["CA_ComptaSto09"] : null;
            item.CA_ComptaSto10 = dataRow["CA_ComptaSto10"] != DBNull.Value ? (string)dataRow["CA_ComptaSto10"] : null;
            item.CA_ComptaSto11 = dataRow["CA_ComptaSto11"] != DBNull.Value ? (string)dataRow["CA_ComptaSto11"] : null;
            item.CA_ComptaSto12 = dataRow["CA_ComptaSto12"] != DBNull.Value ? (string)dataRow["CA_ComptaSto12"] : null;
            item.CA_ComptaSto13 = dataRow["CA_ComptaSto13"] != DBNull.Value ? (string)dataRow["CA_ComptaSto13"] : null;
            item.CA_ComptaSto14 = dataRow["CA_ComptaSto14"] != DBNull.Value ? (string)dataRow["CA_ComptaSto14"] : null;
            item.CA_ComptaSto15 = dataRow["CA_ComptaSto15"] != DBNull.Value ? (string)dataRow["CA_ComptaSto15"] : null;
            item.CA_ComptaSto16 = dataRow["CA_ComptaSto16"] != DBNull.Value ? (string)dataRow["CA_ComptaSto16"] : null;
            item.CA_ComptaSto17 = dataRow["CA_ComptaSto17"] != DBNull.Value ? (string)dataRow["CA_ComptaSto17"] : null;
            item.CA_ComptaSto18 = dataRow["CA_ComptaSto18"] != DBNull.Value ? (string)dataRow["CA_ComptaSto18"] : null;
            item.CA_ComptaSto19 = dataRow["CA_ComptaSto19"] != DBNull.Value ? (string)dataRow["CA_ComptaSto19"] : null;
            item.CA_ComptaSto20 = dataRow["CA_ComptaSto20"] != DBNull.Value ? (string)dataRow["CA_ComptaSto20"] : null;
            item.CA_ComptaSto21 = dataRow["CA_ComptaSto21"] != DBNull.Value ? (string)dataRow["CA_ComptaSto21"] : null;
            item.CA_ComptaSto22 = dataRow["CA_ComptaSto22"] != DBNull.Value ? (string)dataRow["CA_ComptaSto22"] : null;
            item.CA_ComptaSto23 = dataRow["CA_ComptaSto23"] != DBNull.Value ? (string)dataRow["CA_ComptaSto23"] : null;
            item.CA_ComptaSto24 = dataRow["CA_ComptaSto24"] != DBNull.Value ? (string)dataRow["CA_ComptaSto24"] : null;
            item.CA_ComptaSto25 = dataRow["CA_ComptaSto25"] != DBNull.Value ? (string)dataRow["CA_ComptaSto25"] : null;
            item.CA_ComptaSto26 = dataRow["CA_ComptaSto26"] != DBNull.Value ? (string)dataRow["CA_ComptaSto26"] : null;
            item.CA_ComptaSto27 = dataRow["CA_ComptaSto27"] != DBNull.Value ? (string)dataRow["CA_ComptaSto27"] : null;
            // As everywhere in this method, a column reached here has already had its name
            // resolved by the indexer. An ArgumentException for a later column is raised only
            // after all earlier lines have run.
            item.CA_ComptaSto28 = dataRow["CA_ComptaSto28"] != DBNull.Value ? (string)dataRow["CA_ComptaSto28"] : null;
            item.CA_ComptaSto29 = dataRow["CA_ComptaSto29"] != DBNull.Value ? (string)dataRow["CA_ComptaSto29"] : null;
            item.CA_ComptaSto30 = dataRow["CA_ComptaSto30"] != DBNull.Value ? (string)dataRow["CA_ComptaSto30"] : null;
            item.CA_ComptaSto31 = dataRow["CA_ComptaSto31"] != DBNull.Value ? (string)dataRow["CA_ComptaSto31"] : null;
            item.CA_ComptaSto32 = dataRow["CA_ComptaSto32"] != DBNull.Value ? (string)dataRow["CA_ComptaSto32"] : null;
            item.CA_ComptaSto33 = dataRow["CA_ComptaSto33"] != DBNull.Value ? (string)dataRow["CA_ComptaSto33"] : null;
            item.CA_ComptaSto34 = dataRow["CA_ComptaSto34"] != DBNull.Value ? (string)dataRow["CA_ComptaSto34"] : null;
            item.CA_ComptaSto35 = dataRow["CA_ComptaSto35"] != DBNull.Value ? (string)dataRow["CA_ComptaSto35"] : null;
            item.CA_ComptaSto36 = dataRow["CA_ComptaSto36"] != DBNull.Value ? (string)dataRow["CA_ComptaSto36"] : null;
            item.CA_ComptaSto37 = dataRow["CA_ComptaSto37"] != DBNull.Value ? (string)dataRow["CA_ComptaSto37"] : null;
            item.CA_ComptaSto38 = dataRow["CA_ComptaSto38"] != DBNull.Value ? (string)dataRow["CA_ComptaSto38"] : null;
            item.CA_ComptaSto39 = dataRow["CA_ComptaSto39"] != DBNull.Value ? (string)dataRow["CA_ComptaSto39"] : null;
            item.CA_ComptaSto40 = dataRow["CA_ComptaSto40"] != DBNull.Value ? (string)dataRow["CA_ComptaSto40"] : null;
            item.CA_ComptaSto41 = dataRow["CA_ComptaSto41"] != DBNull.Value ? (string)dataRow["CA_ComptaSto41"] : null;
            item.CA_ComptaSto42 = dataRow["CA_ComptaSto42"] != DBNull.Value ? (string)dataRow["CA_ComptaSto42"] : null;
            item.CA_ComptaSto43 = dataRow["CA_ComptaSto43"] != DBNull.Value ? (string)dataRow["CA_ComptaSto43"] : null;
            item.CA_ComptaSto44 = dataRow["CA_ComptaSto44"] != DBNull.Value ? (string)dataRow["CA_ComptaSto44"] : null;
            item.CA_ComptaSto45 = dataRow["CA_ComptaSto45"] != DBNull.Value ? (string)dataRow["CA_ComptaSto45"] : null;
            item.CA_ComptaSto46 = dataRow["CA_ComptaSto46"] != DBNull.Value ? (string)dataRow["CA_ComptaSto46"] : null;
            item.CA_ComptaSto47 = dataRow["CA_ComptaSto47"] != DBNull.Value ? (string)dataRow["CA_ComptaSto47"] : null;
            item.CA_ComptaSto48 = dataRow["CA_ComptaSto48"] != DBNull.Value ? (string)dataRow["CA_ComptaSto48"] : null;
            item.CA_ComptaSto49 = dataRow["CA_ComptaSto49"] != DBNull.Value ? (string)dataRow["CA_ComptaSto49"] : null;
            // Last column read. Columns present in the DataRow but not named in these 150 lines
            // are ignored, so a row from a wider query maps to the same object as a row with
            // exactly these columns.
            item.CA_ComptaSto50 = dataRow["CA_ComptaSto50"] != DBNull.Value ? (string)dataRow["CA_ComptaSto50"] : null;

            // The flag is reset only after all 150 properties are set. Any setter behaviour tied
            // to IsInitializing being false applies to changes made after the object is returned,
            // not to the values loaded from the row.
            item.IsInitializing = false;

            // A new P_CATCOMPTA is created on every call and not kept by the repository. The
            // caller owns it, and two calls with the same row give two distinct objects.
            return item;
        }

        /// <summary>
        /// Generates an SQL parameter for the given field based on a P_CATCOMPTA object
        /// </summary>
        /// <param name="fieldName">Field name</param>
        /// <param name="item">Business object P_CATCOMPTA</param>
        /// <returns>Initialized SQL parameter</returns>
        public override SqlParameter GetSqlParameter(string fieldName, P_CATCOMPTA item)
        {
            // A fresh SqlParameter is built on each call, so parameters from different calls are
            // never shared. Its Direction is left at the SqlParameter default, which is input.
            var sqlParam = new SqlParameter();
            // The parameter name is "@" followed by whatever TextHelper.RemoveDiacritics returns
            // for fieldName. The switch below, however, tests the unaltered fieldName. The name is
            // computed before the switch, so it is built even when the method ends up returning
            // null. Trace: "CA_ComptaSto12" picks the CA_ComptaSto12 case, and the name is "@"
            // plus the helper's result for that string.
            sqlParam.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // A C# switch on a string compares with ordinal, case-sensitive equality. Only the 150
            // exact column names below select a case. A null fieldName matches no case and falls
            // to default.
            switch (fieldName)
            {
                // Each case follows one shape: fix the SQL type, copy the matching property or
                // DBNull.Value, then break to the shared return at the end. Each call runs exactly
                // one case, so each call yields at most one parameter. Callers needing several
                // columns call the method once per field name.
                case "CA_ComptaVen01":
                    // The type is set explicitly rather than inferred from Value. When the value
                    // is DBNull.Value there is nothing to infer from, and this line keeps even a
                    // NULL parameter typed as VarChar. VarChar is the non-Unicode SQL string type,
                    // as opposed to NVarChar.
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    // A C# null is not put into Value directly. In ADO.NET a SqlParameter whose
                    // Value is null is treated as having no value supplied, while DBNull.Value is
                    // sent as SQL NULL. Mapping null to DBNull.Value writes a NULL, which mirrors
                    // GetObjectFromDataRow turning DBNull into null.
                    if (item.CA_ComptaVen01 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen01;
                    // break leaves the switch and reaches the single return at the end, which
                    // hands back the parameter filled in by this case.
                    break;
                case "CA_ComptaVen02":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen02 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen02;
                    break;
                // Trace with fieldName "CA_ComptaVen03": the parameter gets SqlDbType.VarChar. If
                // item.CA_ComptaVen03 is "X", Value is "X"; if it is null, Value is DBNull.Value.
                // Other properties of item are not read.
                case "CA_ComptaVen03":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    // Only the matched case reads item. A null item with a matching field name
                    // throws NullReferenceException here. A null item with a non-matching name
                    // goes to default and returns null without touching item.
                    if (item.CA_ComptaVen03 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen03;
                    break;
                case "CA_ComptaVen04":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen04 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen04;
                    break;
                // No length check is made against the column's size. The string is handed to the
                // parameter as-is, and any limit on length is left to SqlClient and the database
                // when the command runs.
                case "CA_ComptaVen05":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen05 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen05;
                    break;
                case "CA_ComptaVen06":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen06 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen06;
                    break;
                case "CA_ComptaVen07":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen07 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen07;
                    break;
                case "CA_ComptaVen08":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen08 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen08;
                    break;
                case "CA_ComptaVen09":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen09 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen09;
                    break;
                case "CA_ComptaVen10":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen10 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen10;
                    break;
                case "CA_ComptaVen11":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen11 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen11;
                    break;
                case "CA_ComptaVen12":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen12 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen12;
                    break;
                case "CA_ComptaVen13":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen13 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen13;
                    break;
                case "CA_ComptaVen14":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen14 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen14;
                    break;
                case "CA_ComptaVen15":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen15 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen15;
                    break;
                case "CA_ComptaVen16":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen16 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen16;
                    break;
                case "CA_ComptaVen17":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen17 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen17;
                    break;
                case "CA_ComptaVen18":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen18 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen18;
                    break;
                case "CA_ComptaVen19":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen19 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen19;
                    break;
                case "CA_ComptaVen20":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen20 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen20;
                    break;
                case "CA_ComptaVen21":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen21 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen21;
                    break;
                case "CA_ComptaVen22":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen22 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen22;
                    break;
                case "CA_ComptaVen23":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen23 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen23;
                    break;
                case "CA_ComptaVen24":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen24 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen24;
                    break;
                case "CA_ComptaVen25":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen25 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen25;
                    break;
                case "CA_ComptaVen26":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen26 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen26;
                    break;
                case "CA_ComptaVen27":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen27 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen27;
                    break;
                case "CA_ComptaVen28":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen28 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen28;
                    break;
                case "CA_ComptaVen29":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen29 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen29;
                    break;
                case "CA_ComptaVen30":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen30 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen30;
                    break;
                case "CA_ComptaVen31":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen31 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen31;
                    break;
                case "CA_ComptaVen32":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen32 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen32;
                    break;
                case "CA_ComptaVen33":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen33 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen33;
                    break;
                case "CA_ComptaVen34":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen34 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen34;
                    break;
                case "CA_ComptaVen35":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen35 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen35;
                    break;
                case "CA_ComptaVen36":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen36 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen36;
                    break;
                case "CA_ComptaVen37":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen37 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen37;
                    break;
                case "CA_ComptaVen38":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen38 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen38;
                    break;
                case "CA_ComptaVen39":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen39 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen39;
                    break;
                case "CA_ComptaVen40":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen40 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen40;
                    break;
                case "CA_ComptaVen41":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen41 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen41;
                    break;
                case "CA_ComptaVen42":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen42 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen42;
                    break;
                case "CA_ComptaVen43":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen43 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen43;
                    break;
                case "CA_ComptaVen44":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen44 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen44;
                    break;
                case "CA_ComptaVen45":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen45 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen45;
                    break;
                case "CA_ComptaVen46":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen46 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen46;
                    break;
                case "CA_ComptaVen47":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen47 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen47;
                    break;
                case "CA_ComptaVen48":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen48 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen48;
                    break;
                case "CA_ComptaVen49":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen49 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen49;
                    break;
                // Last of the fifty CA_ComptaVen cases, matching the fifty CA_ComptaVen reads in
                // GetObjectFromDataRow. Every column read there has a case here, so every field of
                // a loaded object can be turned into a parameter.
                case "CA_ComptaVen50":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaVen50 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaVen50;
                    break;
                // The CA_ComptaAch cases start here. Matching uses the whole name, so
                // "CA_ComptaAch07" selects only the CA_ComptaAch07 case and never CA_ComptaVen07,
                // even though the two names share their prefix and number.
                case "CA_ComptaAch01":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch01 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch01;
                    break;
                case "CA_ComptaAch02":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch02 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch02;
                    break;
                case "CA_ComptaAch03":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch03 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch03;
                    break;
                case "CA_ComptaAch04":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch04 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch04;
                    break;
                case "CA_ComptaAch05":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch05 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch05;
                    break;
                case "CA_ComptaAch06":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch06 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch06;
                    break;
                case "CA_ComptaAch07":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch07 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch07;
                    break;
                case "CA_ComptaAch08":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch08 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch08;
                    break;
                case "CA_ComptaAch09":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch09 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch09;
                    break;
                case "CA_ComptaAch10":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch10 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch10;
                    break;
                case "CA_ComptaAch11":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch11 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch11;
                    break;
                case "CA_ComptaAch12":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch12 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch12;
                    break;
                case "CA_ComptaAch13":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch13 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch13;
                    break;
                case "CA_ComptaAch14":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch14 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch14;
                    break;
                case "CA_ComptaAch15":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch15 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch15;
                    break;
                case "CA_ComptaAch16":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch16 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch16;
                    break;
                case "CA_ComptaAch17":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch17 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch17;
                    break;
                case "CA_ComptaAch18":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch18 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch18;
                    break;
                case "CA_ComptaAch19":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch19 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch19;
                    break;
                case "CA_ComptaAch20":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch20 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch20;
                    break;
                case "CA_ComptaAch21":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch21 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch21;
                    break;
                case "CA_ComptaAch22":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch22 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch22;
                    break;
                case "CA_ComptaAch23":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch23 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch23;
                    break;
                case "CA_ComptaAch24":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch24 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch24;
                    break;
                // Each property is read at most once per call, so the parameter captures the
                // property's value at that moment. Changes made to item afterwards do not alter a
                // parameter already returned.
                case "CA_ComptaAch25":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch25 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch25;
                    break;
                case "CA_ComptaAch26":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch26 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch26;
                    break;
                case "CA_ComptaAch27":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch27 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch27;
                    break;
                case "CA_ComptaAch28":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch28 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch28;
                    break;
                case "CA_ComptaAch29":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch29 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch29;
                    break;
                case "CA_ComptaAch30":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch30 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch30;
                    break;
                case "CA_ComptaAch31":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch31 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch31;
                    break;
                case "CA_ComptaAch32":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch32 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch32;
                    break;
                case "CA_ComptaAch33":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch33 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch33;
                    break;
                case "CA_ComptaAch34":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch34 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch34;
                    break;
                case "CA_ComptaAch35":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch35 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch35;
                    break;
                case "CA_ComptaAch36":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch36 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch36;
                    break;
                case "CA_ComptaAch37":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch37 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch37;
                    break;
                case "CA_ComptaAch38":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch38 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch38;
                    break;
                case "CA_ComptaAch39":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch39 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch39;
                    break;
                case "CA_ComptaAch40":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch40 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch40;
                    break;
                case "CA_ComptaAch41":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch41 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch41;
                    break;
                case "CA_ComptaAch42":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch42 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch42;
                    break;
                case "CA_ComptaAch43":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch43 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch43;
                    break;
                case "CA_ComptaAch44":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch44 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch44;
                    break;
                case "CA_ComptaAch45":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch45 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch45;
                    break;
                case "CA_ComptaAch46":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch46 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch46;
                    break;
                case "CA_ComptaAch47":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch47 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch47;
                    break;
                case "CA_ComptaAch48":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch48 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch48;
                    break;
                case "CA_ComptaAch49":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch49 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch49;
                    break;
                // Last of the fifty CA_ComptaAch cases. Together with the CA_ComptaVen run, 100 of
                // the 150 names are handled so far.
                case "CA_ComptaAch50":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaAch50 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaAch50;
                    break;
                // The CA_ComptaSto cases start here, with the same VarChar type and null-to-DBNull
                // rule as the two runs above.
                case "CA_ComptaSto01":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto01 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto01;
                    break;
                case "CA_ComptaSto02":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto02 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto02;
                    break;
                case "CA_ComptaSto03":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto03 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto03;
                    break;
                case "CA_ComptaSto04":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto04 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto04;
                    break;
                case "CA_ComptaSto05":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto05 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto05;
                    break;
                case "CA_ComptaSto06":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto06 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto06;
                    break;
                case "CA_ComptaSto07":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto07 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto07;
                    break;
                case "CA_ComptaSto08":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto08 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto08;
                    break;
                case "CA_ComptaSto09":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto09 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto09;
                    break;
                case "CA_ComptaSto10":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto10 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto10;
                    break;
                case "CA_ComptaSto11":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto11 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto11;
                    break;
                case "CA_ComptaSto12":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto12 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto12;
                    break;
                case "CA_ComptaSto13":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto13 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto13;
                    break;
                case "CA_ComptaSto14":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto14 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto14;
                    break;
                case "CA_ComptaSto15":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto15 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto15;
                    break;
                case "CA_ComptaSto16":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto16 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto16;
                    break;
                case "CA_ComptaSto17":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto17 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto17;
                    break;
                case "CA_ComptaSto18":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto18 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto18;
                    break;
                case "CA_ComptaSto19":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto19 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto19;
                    break;
                case "CA_ComptaSto20":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto20 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto20;
                    break;
                case "CA_ComptaSto21":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto21 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto21;
                    break;
                case "CA_ComptaSto22":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto22 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto22;
                    break;
                case "CA_ComptaSto23":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto23 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto23;
                    break;
                case "CA_ComptaSto24":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto24 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto24;
                    break;
                // The name check is exact down to the digits. A two-digit suffix is required, so
                // "CA_ComptaSto5" matches nothing and falls to default, while "CA_ComptaSto05"
                // matches its case.
                case "CA_ComptaSto25":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto25 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto25;
                    break;
                case "CA_ComptaSto26":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto26 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto26;
                    break;
                case "CA_ComptaSto27":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto27 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto27;
                    break;
                case "CA_ComptaSto28":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto28 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto28;
                    break;
                case "CA_ComptaSto29":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto29 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto29;
                    break;
                case "CA_ComptaSto30":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto30 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto30;
                    break;
                case "CA_ComptaSto31":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto31 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto31;
                    break;
                case "CA_ComptaSto32":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto32 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto32;
                    break;
                case "CA_ComptaSto33":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto33 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto33;
                    break;
                case "CA_ComptaSto34":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto34 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto34;
                    break;
                case "CA_ComptaSto35":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto35 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto35;
                    break;
                case "CA_ComptaSto36":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto36 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto36;
                    break;
                case "CA_ComptaSto37":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto37 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto37;
                    break;
                case "CA_ComptaSto38":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto38 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto38;
                    break;
                case "CA_ComptaSto39":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto39 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto39;
                    break;
                case "CA_ComptaSto40":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto40 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto40;
                    break;
                case "CA_ComptaSto41":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto41 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto41;
                    break;
                case "CA_ComptaSto42":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto42 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto42;
                    break;
                case "CA_ComptaSto43":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto43 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto43;
                    break;
                case "CA_ComptaSto44":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto44 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto44;
                    break;
                case "CA_ComptaSto45":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto45 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto45;
                    break;
                case "CA_ComptaSto46":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto46 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto46;
                    break;
                case "CA_ComptaSto47":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto47 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto47;
                    break;
                case "CA_ComptaSto48":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto48 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto48;
                    break;
                case "CA_ComptaSto49":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto49 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto49;
                    break;
                // Last of the 150 named cases. With the three runs of fifty, every column that
                // GetObjectFromDataRow reads has exactly one matching case here.
                case "CA_ComptaSto50":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_ComptaSto50 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ComptaSto50;
                    break;
                // Reached for any name outside the 150 exact column names. This includes a null
                // name, names that differ only in letter case such as "ca_comptaven01", and names
                // missing the two-digit suffix.
                default:
                    // Returning null drops the parameter whose name was already set above. An
                    // unknown field yields null rather than an exception, so a caller must check
                    // for null before adding the result to a command.
                    return null;
            }

            // Reached only through a matched case's break, so a non-null result always has a name,
            // SqlDbType.VarChar, and either the property's string or DBNull.Value as its value.
            return sqlParam;
        }
    }
}
