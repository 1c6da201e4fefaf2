/*
 * Maps rows of the P_CATCOMPTA table to and from P_CATCOMPTA objects for the generic
 * SageRepositoryV1 base, which receives the context and calls the three overrides. Reading goes
 * through GetObjectFromDataRow, which copies 150 string columns in three numbered blocks of fifty
 * (CA_ComptaVen, CA_ComptaAch, CA_ComptaSto). It turns each DBNull into null, and the whole copy
 * sits between raising and lowering the DTO's IsInitializing flag. Writing goes the other way
 * through GetSqlParameter, which builds one varchar SqlParameter per requested column name and
 * turns null back into DBNull, so a NULL read in is a NULL sent out. GetTableName supplies the
 * fixed table name, and no method keeps state between calls.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Repository for P_CATCOMPTA that adds no fields of its own, so instances differ only by the
    /// ISageContext handed to the base. All column knowledge lives in the two mapping methods. Both
    /// list the same 150 names, which is what lets a row read here be written back field by field
    /// through GetSqlParameter.
    /// </summary>
    internal class P_CATCOMPTARepository : SageRepositoryV1<P_CATCOMPTA>
    {
        /// <summary>
        /// Forwards the context unchanged to SageRepositoryV1 and does nothing else; this class
        /// keeps no copy of it.
        /// </summary>
        public P_CATCOMPTARepository(ISageContext context) : base(context)
        {}

        /// <summary>
        /// Supplies the table name to the base class as a constant. It does not depend on the
        /// context or on any instance state, so every call returns the same literal.
        /// </summary>
        public override string GetTableName()
        {
            // The literal carries no schema or database prefix and matches the DTO type name
            // character for character; nothing else in this class refers to the table by name.
            return "P_CATCOMPTA";
        }

        /// <summary>
        /// Builds a new P_CATCOMPTA from one DataRow by reading the 150 CA_Compta columns by name.
        /// The row's table must contain every one of them, because the DataRow indexer throws
        /// ArgumentException for an unknown column name. A query that selects only some of the
        /// columns therefore makes this method fail at the first absent one instead of leaving that
        /// property null. A null dataRow fails with NullReferenceException at the first read, after
        /// the object has been created but before it is returned.
        /// </summary>
        public override P_CATCOMPTA GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set in the object initializer, so it is already true before the
            // first CA_ property is assigned. It stays true through all 150 assignments and is
            // cleared only at the end, so whatever the DTO ties to that flag covers the whole load
            // and not just part of it.
            var retObj = new P_CATCOMPTA
            {
                IsInitializing = true
            };

            // Every line below follows one pattern. The column's value is compared with
            // DBNull.Value; a database NULL becomes a C# null, and anything else is cast to
            // string. Example: a stored "ABC" gives CA_ComptaVen01 = "ABC", and a stored NULL
            // gives null.
            retObj.CA_ComptaVen01 = dataRow["CA_ComptaVen01"] != DBNull.Value ? (string)dataRow["CA_ComptaVen01"] : null;
            // An empty string in the column is not DBNull, so it arrives as "" rather than null;
            // only a true database NULL yields null. Code that treats blank and absent values
            // alike has to test for both.
            retObj.CA_ComptaVen02 = dataRow["CA_ComptaVen02"] != DBNull.Value ? (string)dataRow["CA_ComptaVen02"] : null;
            // The (string) cast is an unboxing cast, not a conversion. If the column's DataType is
            // not string, for example an int column returned under this name, the cast throws
            // InvalidCastException even when the value is non-null.
            retObj.CA_ComptaVen03 = dataRow["CA_ComptaVen03"] != DBNull.Value ? (string)dataRow["CA_ComptaVen03"] : null;
            // The != here compares object references. It works because DBNull.Value is a single
            // shared instance, so every database NULL in the row is that same object.
            retObj.CA_ComptaVen04 = dataRow["CA_ComptaVen04"] != DBNull.Value ? (string)dataRow["CA_ComptaVen04"] : null;
            // Whatever text the row holds, padding and surrounding spaces included, is assigned
            // unchanged; nothing in this method trims, pads or reformats a value.
            retObj.CA_ComptaVen05 = dataRow["CA_ComptaVen05"] != DBNull.Value ? (string)dataRow["CA_ComptaVen05"] : null;
            // Columns are looked up by name through the table's column collection. That lookup
            // falls back to a case-insensitive match when no exact-case column exists, so a result
            // set that spells this column in another case still resolves.
            retObj.CA_ComptaVen06 = dataRow["CA_ComptaVen06"] != DBNull.Value ? (string)dataRow["CA_ComptaVen06"] : null;
            // Reading any of these columns from a row in the Deleted state throws
            // DeletedRowInaccessibleException, so the row passed in must not have been deleted.
            retObj.CA_ComptaVen07 = dataRow["CA_ComptaVen07"] != DBNull.Value ? (string)dataRow["CA_ComptaVen07"] : null;
            retObj.CA_ComptaVen08 = dataRow["CA_ComptaVen08"] != DBNull.Value ? (string)dataRow["CA_ComptaVen08"] : null;
            retObj.CA_ComptaVen09 = dataRow["CA_ComptaVen09"] != DBNull.Value ? (string)dataRow["CA_ComptaVen09"] : null;
            retObj.CA_ComptaVen10 = dataRow["CA_ComptaVen10"] != DBNull.Value ? (string)dataRow["CA_ComptaVen10"] : null;
            retObj.CA_ComptaVen11 = dataRow["CA_ComptaVen11"] != DBNull.Value ? (string)dataRow["CA_ComptaVen11"] : null;
            // The assignments are independent, since no property reads another. Their order can
            // change without effect, as long as every one of them stays between IsInitializing =
            // true and IsInitializing = false.
            retObj.CA_ComptaVen12 = dataRow["CA_ComptaVen12"] != DBNull.Value ? (string)dataRow["CA_ComptaVen12"] : null;
            retObj.CA_ComptaVen13 = dataRow["CA_ComptaVen13"] != DBNull.Value ? (string)dataRow["CA_ComptaVen13"] : null;
            retObj.CA_ComptaVen14 = dataRow["CA_ComptaVen14"] != DBNull.Value ? (string)dataRow["CA_ComptaVen14"] : null;
            retObj.CA_ComptaVen15 = dataRow["CA_ComptaVen15"] != DBNull.Value ? (string)dataRow["CA_ComptaVen15"] : null;
            retObj.CA_ComptaVen16 = dataRow["CA_ComptaVen16"] != DBNull.Value ? (string)dataRow["CA_ComptaVen16"] : null;
            // If any read throws, the method exits at that line. Properties already set are lost
            // with the unreturned object, so a caller never receives a partly filled P_CATCOMPTA
            // from here.
            retObj.CA_ComptaVen17 = dataRow["CA_ComptaVen17"] != DBNull.Value ? (string)dataRow["CA_ComptaVen17"] : null;
            retObj.CA_ComptaVen18 = dataRow["CA_ComptaVen18"] != DBNull.Value ? (string)dataRow["CA_ComptaVen18"] : null;
            retObj.CA_ComptaVen19 = dataRow["CA_ComptaVen19"] != DBNull.Value ? (string)dataRow["CA_ComptaVen19"] : null;
            retObj.CA_ComptaVen20 = dataRow["CA_ComptaVen20"] != DBNull.Value ? (string)dataRow["CA_ComptaVen20"] : null;
            retObj.CA_ComptaVen21 = dataRow["CA_ComptaVen21"] != DBNull.Value ? (string)dataRow["CA_ComptaVen21"] : null;
            // With CA_ComptaVen22 stored as NULL and CA_ComptaVen23 as "X", this line and the next
            // leave CA_ComptaVen22 null and CA_ComptaVen23 "X". A NULL in one column has no effect
            // on its neighbours.
            retObj.CA_ComptaVen22 = dataRow["CA_ComptaVen22"] != DBNull.Value ? (string)dataRow["CA_ComptaVen22"] : null;
            retObj.CA_ComptaVen23 = dataRow["CA_ComptaVen23"] != DBNull.Value ? (string)dataRow["CA_ComptaVen23"] : null;
            retObj.CA_ComptaVen24 = dataRow["CA_ComptaVen24"] != DBNull.Value ? (string)dataRow["CA_ComptaVen24"] : null;
            retObj.CA_ComptaVen25 = dataRow["CA_ComptaVen25"] != DBNull.Value ? (string)dataRow["CA_ComptaVen25"] : null;
            retObj.CA_ComptaVen26 = dataRow["CA_ComptaVen26"] != DBNull.Value ? (string)dataRow["CA_ComptaVen26"] : null;
            // Each column is fetched twice, once for the NULL test and once for the cast. Both
            // reads return the same value because nothing between them changes the row.
            retObj.CA_ComptaVen27 = dataRow["CA_ComptaVen27"] != DBNull.Value ? (string)dataRow["CA_ComptaVen27"] : null;
            retObj.CA_ComptaVen28 = dataRow["CA_ComptaVen28"] != DBNull.Value ? (string)dataRow["CA_ComptaVen28"] : null;
            retObj.CA_ComptaVen29 = dataRow["CA_ComptaVen29"] != DBNull.Value ? (string)dataRow["CA_ComptaVen29"] : null;
            retObj.CA_ComptaVen30 = dataRow["CA_ComptaVen30"] != DBNull.Value ? (string)dataRow["CA_ComptaVen30"] : null;
            retObj.CA_ComptaVen31 = dataRow["CA_ComptaVen31"] != DBNull.Value ? (string)dataRow["CA_ComptaVen31"] : null;
            // On every line the column name and the property name are identical. That is what lets
            // GetSqlParameter use the property name as its case label and still address the same
            // column.
            retObj.CA_ComptaVen32 = dataRow["CA_ComptaVen32"] != DBNull.Value ? (string)dataRow["CA_ComptaVen32"] : null;
            retObj.CA_ComptaVen33 = dataRow["CA_ComptaVen33"] != DBNull.Value ? (string)dataRow["CA_ComptaVen33"] : null;
            retObj.CA_ComptaVen34 = dataRow["CA_ComptaVen34"] != DBNull.Value ? (string)dataRow["CA_ComptaVen34"] : null;
            retObj.CA_ComptaVen35 = dataRow["CA_ComptaVen35"] != DBNull.Value ? (string)dataRow["CA_ComptaVen35"] : null;
            retObj.CA_ComptaVen36 = dataRow["CA_ComptaVen36"] != DBNull.Value ? (string)dataRow["CA_ComptaVen36"] : null;
            retObj.CA_ComptaVen37 = dataRow["CA_ComptaVen37"] != DBNull.Value ? (string)dataRow["CA_ComptaVen37"] : null;
            retObj.CA_ComptaVen38 = dataRow["CA_ComptaVen38"] != DBNull.Value ? (string)dataRow["CA_ComptaVen38"] : null;
            retObj.CA_ComptaVen39 = dataRow["CA_ComptaVen39"] != DBNull.Value ? (string)dataRow["CA_ComptaVen39"] : null;
            retObj.CA_ComptaVen40 = dataRow["CA_ComptaVen40"] != DBNull.Value ? (string)dataRow["CA_ComptaVen40"] : null;
            retObj.CA_ComptaVen41 = dataRow["CA_ComptaVen41"] != DBNull.Value ? (string)dataRow["CA_ComptaVen41"] : null;
            retObj.CA_ComptaVen42 = dataRow["CA_ComptaVen42"] != DBNull.Value ? (string)dataRow["CA_ComptaVen42"] : null;
            retObj.CA_ComptaVen43 = dataRow["CA_ComptaVen43"] != DBNull.Value ? (string)dataRow["CA_ComptaVen43"] : null;
            retObj.CA_ComptaVen44 = dataRow["CA_ComptaVen44"] != DBNull.Value ? (string)dataRow["CA_ComptaVen44"] : null;
            retObj.CA_ComptaVen45 = dataRow["CA_ComptaVen45"] != DBNull.Value ? (string)dataRow["CA_ComptaVen45"] : null;
            retObj.CA_ComptaVen46 = dataRow["CA_ComptaVen46"] != DBNull.Value ? (string)dataRow["CA_ComptaVen46"] : null;
            retObj.CA_ComptaVen47 = dataRow["CA_ComptaVen47"] != DBNull.Value ? (string)dataRow["CA_ComptaVen47"] : null;
            retObj.CA_ComptaVen48 = dataRow["CA_ComptaVen48"] != DBNull.Value ? (string)dataRow["CA_ComptaVen48"] : null;
            retObj.CA_ComptaVen49 = dataRow["CA_ComptaVen49"] != DBNull.Value ? (string)dataRow["CA_ComptaVen49"] : null;
            // Last of the fifty Ven columns. The Ach block that follows repeats the pattern, with
            // numbering restarting at 01.
            retObj.CA_ComptaVen50 = dataRow["CA_ComptaVen50"] != DBNull.Value ? (string)dataRow["CA_ComptaVen50"] : null;
            // First of the fifty CA_ComptaAch columns, 01 through 50, mapped exactly as the Ven
            // block: DBNull becomes null, and any other value is cast to string.
            retObj.CA_ComptaAch01 = dataRow["CA_ComptaAch01"] != DBNull.Value ? (string)dataRow["CA_ComptaAch01"] : null;
            retObj.CA_ComptaAch02 = dataRow["CA_ComptaAch02"] != DBNull.Value ? (string)dataRow["CA_ComptaAch02"] : null;
            retObj.CA_ComptaAch03 = dataRow["CA_ComptaAch03"] != DBNull.Value ? (string)dataRow["CA_ComptaAch03"] : null;
            retObj.CA_ComptaAch04 = dataRow["CA_ComptaAch04"] != DBNull.Value ? (string)dataRow["CA_ComptaAch04"] : null;
            retObj.CA_ComptaAch05 = dataRow["CA_ComptaAch05"] != DBNull.Value ? (string)dataRow["CA_ComptaAch05"] : null;
            retObj.CA_ComptaAch06 = dataRow["CA_ComptaAch06"] != DBNull.Value ? (string)dataRow["CA_ComptaAch06"] : null;
            retObj.CA_ComptaAch07 = dataRow["CA_ComptaAch07"] != DBNull.Value ? (string)dataRow["CA_ComptaAch07"] : null;
            retObj.CA_ComptaAch08 = dataRow["CA_ComptaAch08"] != DBNull.Value ? (string)dataRow["CA_ComptaAch08"] : null;
            retObj.CA_ComptaAch09 = dataRow["CA_ComptaAch09"] != DBNull.Value ? (string)dataRow["CA_ComptaAch09"] : null;
            retObj.CA_ComptaAch10 = dataRow["CA_ComptaAch10"] != DBNull.Value ? (string)dataRow["CA_ComptaAch10"] : null;
            retObj.CA_ComptaAch11 = dataRow["CA_ComptaAch11"] != DBNull.Value ? (string)dataRow["CA_ComptaAch11"] : null;
            // A value made only of spaces is not NULL and is kept as it is, so CA_ComptaAch12
            // would hold "   " and not null.
            retObj.CA_ComptaAch12 = dataRow["CA_ComptaAch12"] != DBNull.Value ? (string)dataRow["CA_ComptaAch12"] : null;
            retObj.CA_ComptaAch13 = dataRow["CA_ComptaAch13"] != DBNull.Value ? (string)dataRow["CA_ComptaAch13"] : null;
            retObj.CA_ComptaAch14 = dataRow["CA_ComptaAch14"] != DBNull.Value ? (string)dataRow["CA_ComptaAch14"] : null;
            retObj.CA_ComptaAch15 = dataRow["CA_ComptaAch15"] != DBNull.Value ? (string)dataRow["CA_ComptaAch15"] : null;
            retObj.CA_ComptaAch16 = dataRow["CA_ComptaAch16"] != DBNull.Value ? (string)dataRow["CA_ComptaAch16"] : null;
            retObj.CA_ComptaAch17 = dataRow["CA_ComptaAch17"] != DBNull.Value ? (string)dataRow["CA_ComptaAch17"] : null;
            retObj.CA_ComptaAch18 = dataRow["CA_ComptaAch18"] != DBNull.Value ? (string)dataRow["CA_ComptaAch18"] : null;
            retObj.CA_ComptaAch19 = dataRow["CA_ComptaAch19"] != DBNull.Value ? (string)dataRow["CA_ComptaAch19"] : null;
            retObj.CA_ComptaAch20 = dataRow["CA_ComptaAch20"] != DBNull.Value ? (string)dataRow["CA_ComptaAch20"] : null;
            retObj.CA_ComptaAch21 = dataRow["CA_ComptaAch21"] != DBNull.Value ? (string)dataRow["CA_ComptaAch21"] : null;
            // An absent column is found only when its line runs. If CA_ComptaAch22 is absent, all
            // fifty Ven columns have already been read when ArgumentException is thrown here, but
            // the exception still stops the object from being returned.
            retObj.CA_ComptaAch22 = dataRow["CA_ComptaAch22"] != DBNull.Value ? (string)dataRow["CA_ComptaAch22"] : null;
            retObj.CA_ComptaAch23 = dataRow["CA_ComptaAch23"] != DBNull.Value ? (string)dataRow["CA_ComptaAch23"] : null;
            retObj.CA_ComptaAch24 = dataRow["CA_ComptaAch24"] != DBNull.Value ? (string)dataRow["CA_ComptaAch24"] : null;
            retObj.CA_ComptaAch25 = dataRow["CA_ComptaAch25"] != DBNull.Value ? (string)dataRow["CA_ComptaAch25"] : null;
            retObj.CA_ComptaAch26 = dataRow["CA_ComptaAch26"] != DBNull.Value ? (string)dataRow["CA_ComptaAch26"] : null;
            retObj.CA_ComptaAch27 = dataRow["CA_ComptaAch27"] != DBNull.Value ? (string)dataRow["CA_ComptaAch27"] : null;
            retObj.CA_ComptaAch28 = dataRow["CA_ComptaAch28"] != DBNull.Value ? (string)dataRow["CA_ComptaAch28"] : null;
            retObj.CA_ComptaAch29 = dataRow["CA_ComptaAch29"] != DBNull.Value ? (string)dataRow["CA_ComptaAch29"] : null;
            retObj.CA_ComptaAch30 = dataRow["CA_ComptaAch30"] != DBNull.Value ? (string)dataRow["CA_ComptaAch30"] : null;
            retObj.CA_ComptaAch31 = dataRow["CA_ComptaAch31"] != DBNull.Value ? (string)dataRow["CA_ComptaAch31"] : null;
            // No length or content check is made on any column; a string of any size that the row
            // holds is assigned as it stands.
            retObj.CA_ComptaAch32 = dataRow["CA_ComptaAch32"] != DBNull.Value ? (string)dataRow["CA_ComptaAch32"] : null;
            retObj.CA_ComptaAch33 = dataRow["CA_ComptaAch33"] != DBNull.Value ? (string)dataRow["CA_ComptaAch33"] : null;
            retObj.CA_ComptaAch34 = dataRow["CA_ComptaAch34"] != DBNull.Value ? (string)dataRow["CA_ComptaAch34"] : null;
            retObj.CA_ComptaAch35 = dataRow["CA_ComptaAch35"] != DBNull.Value ? (string)dataRow["CA_ComptaAch35"] : null;
            retObj.CA_ComptaAch36 = dataRow["CA_ComptaAch36"] != DBNull.Value ? (string)dataRow["CA_ComptaAch36"] : null;
            retObj.CA_ComptaAch37 = dataRow["CA_ComptaAch37"] != DBNull.Value ? (string)dataRow["CA_ComptaAch37"] : null;
            retObj.CA_ComptaAch38 = dataRow["CA_ComptaAch38"] != DBNull.Value ? (string)dataRow["CA_ComptaAch38"] : null;
            retObj.CA_ComptaAch39 = dataRow["CA_ComptaAch39"] != DBNull.Value ? (string)dataRow["CA_ComptaAch39"] : null;
            retObj.CA_ComptaAch40 = dataRow["CA_ComptaAch40"] != DBNull.Value ? (string)dataRow["CA_ComptaAch40"] : null;
            retObj.CA_ComptaAch41 = dataRow["CA_ComptaAch41"] != DBNull.Value ? (string)dataRow["CA_ComptaAch41"] : null;
            retObj.CA_ComptaAch42 = dataRow["CA_ComptaAch42"] != DBNull.Value ? (string)dataRow["CA_ComptaAch42"] : null;
            retObj.CA_ComptaAch43 = dataRow["CA_ComptaAch43"] != DBNull.Value ? (string)dataRow["CA_ComptaAch43"] : null;
            retObj.CA_ComptaAch44 = dataRow["CA_ComptaAch44"] != DBNull.Value ? (string)dataRow["CA_ComptaAch44"] : null;
            retObj.CA_ComptaAch45 = dataRow["CA_ComptaAch45"] != DBNull.Value ? (string)dataRow["CA_ComptaAch45"] : null;
            retObj.CA_ComptaAch46 = dataRow["CA_ComptaAch46"] != DBNull.Value ? (string)dataRow["CA_ComptaAch46"] : null;
            retObj.CA_ComptaAch47 = dataRow["CA_ComptaAch47"] != DBNull.Value ? (string)dataRow["CA_ComptaAch47"] : null;
            retObj.CA_ComptaAch48 = dataRow["CA_ComptaAch48"] != DBNull.Value ? (string)dataRow["CA_ComptaAch48"] : null;
            retObj.CA_ComptaAch49 = dataRow["CA_ComptaAch49"] != DBNull.Value ? (string)dataRow["CA_ComptaAch49"] : null;
            // Last of the fifty Ach columns; the Sto block starts on the next line.
            retObj.CA_ComptaAch50 = dataRow["CA_ComptaAch50"] != DBNull.Value ? (string)dataRow["CA_ComptaAch50"] : null;
            // First of the fifty CA_ComptaSto columns, the third and last block, using the same
            // DBNull-to-null rule as the two before it.
            retObj.CA_ComptaSto01 = dataRow["CA_ComptaSto01"] != DBNull.Value ? (string)dataRow["CA_ComptaSto01"] : null;
            retObj.CA_ComptaSto02 = dataRow["CA_ComptaSto02"] != DBNull.Value ? (string)dataRow["CA_ComptaSto02"] : null;
            retObj.CA_ComptaSto03 = dataRow["CA_ComptaSto03"] != DBNull.Value ? (string)dataRow["CA_ComptaSto03"] : null;
            retObj.CA_ComptaSto04 = dataRow["CA_ComptaSto04"] != DBNull.Value ? (string)dataRow["CA_ComptaSto04"] : null;
            retObj.CA_ComptaSto05 = dataRow["CA_ComptaSto05"] != DBNull.Value ? (string)dataRow["CA_ComptaSto05"] : null;
            retObj.CA_ComptaSto06 = dataRow["CA_ComptaSto06"] != DBNull.Value ? (string)dataRow["CA_ComptaSto06"] : null;
            retObj.CA_ComptaSto07 = dataRow["CA_ComptaSto07"] != DBNull.Value ? (string)dataRow["CA_ComptaSto07"] : null;
            retObj.CA_ComptaSto08 = dataRow["CA_ComptaSto08"] != DBNull.Value ? (string)dataRow["CA_ComptaSto08"] : null;
            retObj.CA_ComptaSto09 = dataRow["CA_ComptaSto09"] != DBNull.Value ? (string)dataRow["CA_ComptaSto09"] : null;
            retObj.CA_ComptaSto10 = dataRow["CA_ComptaSto10"] != DBNull.Value ? (string)dataRow["CA_ComptaSto10"] : null;
            retObj.CA_ComptaSto11 = dataRow["CA_ComptaSto11"] != DBNull.Value ? (string)dataRow["CA_ComptaSto11"] : null;
            // No column is treated as required. A row whose 150 columns are all NULL produces an
            // object with all 150 properties null and raises no error.
            retObj.CA_ComptaSto12 = dataRow["CA_ComptaSto12"] != DBNull.Value ? (string)dataRow["CA_ComptaSto12"] : null;
            retObj.CA_ComptaSto13 = dataRow["CA_ComptaSto13"] != DBNull.Value ? (string)dataRow["CA_ComptaSto13"] : null;
            retObj.CA_ComptaSto14 = dataRow["CA_ComptaSto14"] != DBNull.Value ? (string)dataRow["CA_ComptaSto14"] : null;
            retObj.CA_ComptaSto15 = dataRow["CA_ComptaSto15"] != DBNull.Value ? (string)dataRow["CA_ComptaSto15"] : null;
            retObj.CA_ComptaSto16 = dataRow["CA_ComptaSto16"] != DBNull.Value ? (string)dataRow["CA_ComptaSto16"] : null;
            retObj.CA_ComptaSto17 = dataRow["CA_ComptaSto17"] != DBNull.Value ? (string)dataRow["CA_ComptaSto17"] : null;
            retObj.CA_ComptaSto18 = dataRow["CA_ComptaSto18"] != DBNull.Value ? (string)dataRow["CA_ComptaSto18"] : null;
            retObj.CA_ComptaSto19 = dataRow["CA_ComptaSto19"] != DBNull.Value ? (string)dataRow["CA_ComptaSto19"] : null;
            retObj.CA_ComptaSto20 = dataRow["CA_ComptaSto20"] != DBNull.Value ? (string)dataRow["CA_ComptaSto20"] : null;
            retObj.CA_ComptaSto21 = dataRow["CA_ComptaSto21"] != DBNull.Value ? (string)dataRow["CA_ComptaSto21"] : null;
            retObj.CA_ComptaSto22 = dataRow["CA_ComptaSto22"] != DBNull.Value ? (string)dataRow["CA_ComptaSto22"] : null;
            retObj.CA_ComptaSto23 = dataRow["CA_ComptaSto23"] != DBNull.Value ? (string)dataRow["CA_ComptaSto23"] : null;
            retObj.CA_ComptaSto24 = dataRow["CA_ComptaSto24"] != DBNull.Value ? (string)dataRow["CA_ComptaSto24"] : null;
            retObj.CA_ComptaSto25 = dataRow["CA_ComptaSto25"] != DBNull.Value ? (string)dataRow["CA_ComptaSto25"] : null;
            retObj.CA_ComptaSto26 = dataRow["CA_ComptaSto26"] != DBNull.Value ? (string)dataRow["CA_ComptaSto26"] : null;
            // Worked example: for a row where CA_ComptaSto27 holds "Z9", the object ends with
            // CA_ComptaSto27 == "Z9". Passing that object to GetSqlParameter("CA_ComptaSto27",
            // obj) then gives a varchar parameter whose Value is "Z9".
            retObj.CA_ComptaSto27 = dataRow["CA_ComptaSto27"] != DBNull.Value ? (string)dataRow["CA_ComptaSto27"] : null;
            retObj.CA_ComptaSto28 = dataRow["CA_ComptaSto28"] != DBNull.Value ? (string)dataRow["CA_ComptaSto28"] : null;
            retObj.CA_ComptaSto29 = dataRow["CA_ComptaSto29"] != DBNull.Value ? (string)dataRow["CA_ComptaSto29"] : null;
            retObj.CA_ComptaSto30 = dataRow["CA_ComptaSto30"] != DBNull.Value ? (string)dataRow["CA_ComptaSto30"] : null;
            retObj.CA_ComptaSto31 = dataRow["CA_ComptaSto31"] != DBNull.Value ? (string)dataRow["CA_ComptaSto31"] : null;
            retObj.CA_ComptaSto32 = dataRow["CA_ComptaSto32"] != DBNull.Value ? (string)dataRow["CA_ComptaSto32"] : null;
            retObj.CA_ComptaSto33 = dataRow["CA_ComptaSto33"] != DBNull.Value ? (string)dataRow["CA_ComptaSto33"] : null;
            retObj.CA_ComptaSto34 = dataRow["CA_ComptaSto34"] != DBNull.Value ? (string)dataRow["CA_ComptaSto34"] : null;
            retObj.CA_ComptaSto35 = dataRow["CA_ComptaSto35"] != DBNull.Value ? (string)dataRow["CA_ComptaSto35"] : null;
            retObj.CA_ComptaSto36 = dataRow["CA_ComptaSto36"] != DBNull.Value ? (string)dataRow["CA_ComptaSto36"] : null;
            // Other columns the row may contain are never touched. The method reads only these
            // names, so extra columns in the query result neither cause an error nor reach the
            // object.
            retObj.CA_ComptaSto37 = dataRow["CA_ComptaSto37"] != DBNull.Value ? (string)dataRow["CA_ComptaSto37"] : null;
            retObj.CA_ComptaSto38 = dataRow["CA_ComptaSto38"] != DBNull.Value ? (string)dataRow["CA_ComptaSto38"] : null;
            retObj.CA_ComptaSto39 = dataRow["CA_ComptaSto39"] != DBNull.Value ? (string)dataRow["CA_ComptaSto39"] : null;
            retObj.CA_ComptaSto40 = dataRow["CA_ComptaSto40"] != DBNull.Value ? (string)dataRow["CA_ComptaSto40"] : null;
            retObj.CA_ComptaSto41 = dataRow["CA_ComptaSto41"] != DBNull.Value ? (string)dataRow["CA_ComptaSto41"] : null;
            retObj.CA_ComptaSto42 = dataRow["CA_ComptaSto42"] != DBNull.Value ? (string)dataRow["CA_ComptaSto42"] : null;
            retObj.CA_ComptaSto43 = dataRow["CA_ComptaSto43"] != DBNull.Value ? (string)dataRow["CA_ComptaSto43"] : null;
            retObj.CA_ComptaSto44 = dataRow["CA_ComptaSto44"] != DBNull.Value ? (string)dataRow["CA_ComptaSto44"] : null;
            retObj.CA_ComptaSto45 = dataRow["CA_ComptaSto45"] != DBNull.Value ? (string)dataRow["CA_ComptaSto45"] : null;
            retObj.CA_ComptaSto46 = dataRow["CA_ComptaSto46"] != DBNull.Value ? (string)dataRow["CA_ComptaSto46"] : null;
            retObj.CA_ComptaSto47 = dataRow["CA_ComptaSto47"] != DBNull.Value ? (string)dataRow["CA_ComptaSto47"] : null;
            retObj.CA_ComptaSto48 = dataRow["CA_ComptaSto48"] != DBNull.Value ? (string)dataRow["CA_ComptaSto48"] : null;
            retObj.CA_ComptaSto49 = dataRow["CA_ComptaSto49"] != DBNull.Value ? (string)dataRow["CA_ComptaSto49"] : null;
            // Last of the 150 reads. A new column on the DTO needs a line here, before the flag is
            // cleared, plus a matching case in GetSqlParameter; otherwise the two methods no
            // longer pair one to one.
            retObj.CA_ComptaSto50 = dataRow["CA_ComptaSto50"] != DBNull.Value ? (string)dataRow["CA_ComptaSto50"] : null;

            // Cleared only after every assignment has succeeded. An exception in any read above
            // skips this line, but the object is then discarded, so no caller ever sees it still
            // flagged.
            retObj.IsInitializing = false;
            // Returns a new instance on each call, with no reference kept and nothing cached. Two
            // calls with the same row give two distinct objects with equal values.
            return retObj;
        }

        /// <summary>
        /// Builds the SqlParameter for one named column of item, or returns null when fieldName is
        /// not one of the 150 CA_Compta columns. It handles a single field per call, so writing a
        /// whole row takes one call per column. Every matched case sets the same two things:
        /// SqlDbType.VarChar, and a Value taken from the matching property.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_CATCOMPTA item)
        {
            // Creates a fresh parameter on each call, so no settings carry over between fields.
            // Only ParameterName, SqlDbType and Value are assigned; Direction, Size and the rest
            // keep their SqlParameter defaults.
            var parameter = new SqlParameter();
            // The name is built before the switch: fieldName goes through the RemoveDiacritics
            // extension and gets an @ prefix, and the result must match the placeholder the SQL
            // text uses for this column. Example: fieldName "CA_ComptaVen01" yields "@" followed
            // by RemoveDiacritics("CA_ComptaVen01"). For an unmatched name this work is still
            // done, but the parameter is dropped at the default case.
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";

            // The switch compares the raw fieldName, not the RemoveDiacritics result, by exact
            // ordinal string equality. So "ca_comptaven01", "CA_ComptaVen1" or "CA_ComptaVen01 "
            // with a trailing space match no case and fall to default.
            switch (fieldName)
            {
                // Each case label equals both the property name and the column name read in
                // GetObjectFromDataRow, which keeps reading and writing aligned for the same
                // field.
                case "CA_ComptaVen01":
                    // Every case sets VarChar, the SQL Server non-Unicode string type. The
                    // declared type is fixed for each case and does not depend on the value.
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Only null is tested. An empty string is a real value and is sent as an empty
                    // varchar, not as NULL.
                    if (item.CA_ComptaVen01 == null)
                    {
                        // A C# null in Value would leave the parameter without a value in ADO.NET,
                        // so DBNull.Value is assigned to send SQL NULL. This matches the
                        // DBNull-to-null step on read: a property loaded as null goes back out as
                        // NULL.
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // The string is assigned as it is, with no trimming or length check.
                        // Because Size is never set, SqlClient takes the length from the value.
                        parameter.Value = item.CA_ComptaVen01;
                    }
                // Leaves the switch for the final return with the parameter filled in; every
                // matched case exits this way.
                break;

                // item is dereferenced only inside a matching case. A null item therefore throws
                // NullReferenceException for any of the 150 names, while an unmatched name returns
                // null without touching it.
                case "CA_ComptaVen02":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen02 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen02;
                    }
                break;

                // GetSqlParameter("CA_ComptaVen03", obj) with obj.CA_ComptaVen03 = null gives
                // VarChar with Value DBNull.Value; with "Q" it gives VarChar with Value "Q".
                case "CA_ComptaVen03":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen03 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen03;
                    }
                break;

                // The value is read from item at the moment of the call. Assigning
                // item.CA_ComptaVen04 afterwards does not change a parameter that has already been
                // built.
                case "CA_ComptaVen04":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen04 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen04;
                    }
                break;

                case "CA_ComptaVen05":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen05 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen05;
                    }
                break;

                // Cases never fall through; each ends in break, as C# requires. A matched name
                // sets the value of exactly one property and no other.
                case "CA_ComptaVen06":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen06 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen06;
                    }
                break;

                case "CA_ComptaVen07":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen07 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen07;
                    }
                break;

                case "CA_ComptaVen08":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen08 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen08;
                    }
                break;

                case "CA_ComptaVen09":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen09 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen09;
                    }
                break;

                // Numbers 1 to 9 carry a leading zero in every label. "CA_ComptaVen10" matches
                // here, the padded "CA_ComptaVen09" matches the case above, and "CA_ComptaVen9"
                // matches nothing.
                case "CA_ComptaVen10":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen10 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen10;
                    }
                break;

                case "CA_ComptaVen11":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen11 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen11;
                    }
                break;

                case "CA_ComptaVen12":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen12 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen12;
                    }
                break;

                case "CA_ComptaVen13":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen13 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen13;
                    }
                break;

                case "CA_ComptaVen14":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen14 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen14;
                    }
                break;

                // Asking for the same field twice builds two independent SqlParameter objects. An
                // SqlParameter can belong to only one parameter collection at a time, so each
                // command needs its own call.
                case "CA_ComptaVen15":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen15 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen15;
                    }
                break;

                case "CA_ComptaVen16":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen16 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen16;
                    }
                break;

                case "CA_ComptaVen17":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen17 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen17;
                    }
                break;

                case "CA_ComptaVen18":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen18 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen18;
                    }
                break;

                case "CA_ComptaVen19":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen19 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen19;
                    }
                break;

                // The order of the cases carries no meaning. Every label is distinct, so a name
                // reaches its case the same way wherever that case sits in the switch.
                case "CA_ComptaVen20":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen20 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen20;
                    }
                break;

                case "CA_ComptaVen21":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen21 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen21;
                    }
                break;

                case "CA_ComptaVen22":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen22 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen22;
                    }
                break;

                case "CA_ComptaVen23":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen23 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen23;
                    }
                break;

                case "CA_ComptaVen24":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen24 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen24;
                    }
                break;

                // A value such as "  " (two spaces) passes the null test and is sent unchanged.
                // Whether the stored result keeps the spaces is decided by the column definition,
                // not here.
                case "CA_ComptaVen25":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen25 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen25;
                    }
                break;

                case "CA_ComptaVen26":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen26 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen26;
                    }
                break;

                case "CA_ComptaVen27":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen27 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen27;
                    }
                break;

                case "CA_ComptaVen28":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen28 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen28;
                    }
                break;

                case "CA_ComptaVen29":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen29 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen29;
                    }
                break;

                // Nothing checks that the value fits the column. An overlong string is sent whole,
                // and any truncation or error comes from SQL Server when the statement runs.
                case "CA_ComptaVen30":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen30 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen30;
                    }
                break;

                case "CA_ComptaVen31":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen31 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen31;
                    }
                break;

                case "CA_ComptaVen32":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen32 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen32;
                    }
                break;

                case "CA_ComptaVen33":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen33 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen33;
                    }
                break;

                case "CA_ComptaVen34":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen34 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen34;
                    }
                break;

                // None of item's other properties are read, so the parameter for one field never
                // depends on the rest of the object.
                case "CA_ComptaVen35":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen35 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen35;
                    }
                break;

                case "CA_ComptaVen36":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen36 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen36;
                    }
                break;

                case "CA_ComptaVen37":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen37 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen37;
                    }
                break;

                case "CA_ComptaVen38":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen38 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen38;
                    }
                break;

                case "CA_ComptaVen39":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen39 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen39;
                    }
                break;

                // Round trip: a row with CA_ComptaVen40 NULL loads as null through
                // GetObjectFromDataRow, and this case turns it back into DBNull.Value. An update
                // built from both methods therefore writes NULL, not an empty string.
                case "CA_ComptaVen40":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen40 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen40;
                    }
                break;

                case "CA_ComptaVen41":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen41 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen41;
                    }
                break;

                case "CA_ComptaVen42":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen42 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen42;
                    }
                break;

                case "CA_ComptaVen43":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen43 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen43;
                    }
                break;

                case "CA_ComptaVen44":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen44 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen44;
                    }
                break;

                // SqlDbType is set before Value in every case. Both are plain property assignments
                // on a new parameter, so their order does not change the result.
                case "CA_ComptaVen45":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen45 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen45;
                    }
                break;

                case "CA_ComptaVen46":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen46 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen46;
                    }
                break;

                case "CA_ComptaVen47":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen47 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen47;
                    }
                break;

                case "CA_ComptaVen48":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen48 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen48;
                    }
                break;

                case "CA_ComptaVen49":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen49 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen49;
                    }
                break;

                // Last Ven label. Names such as "CA_ComptaVen51" match nothing, since the Ven
                // labels stop at 50, and return null.
                case "CA_ComptaVen50":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaVen50 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaVen50;
                    }
                break;

                // Start of the fifty CA_ComptaAch cases, numbered 01 to 50 and built exactly as
                // the Ven cases: VarChar, null to DBNull.Value, otherwise the string.
                case "CA_ComptaAch01":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch01 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch01;
                    }
                break;

                case "CA_ComptaAch02":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch02 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch02;
                    }
                break;

                case "CA_ComptaAch03":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch03 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch03;
                    }
                break;

                case "CA_ComptaAch04":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch04 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch04;
                    }
                break;

                case "CA_ComptaAch05":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch05 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch05;
                    }
                break;

                // The block word is part of the match. "CA_ComptaAch06" reaches this case, while
                // "CA_ComptaVen06" reaches the earlier one and reads a different property, so a
                // swapped block name sends the other block's value.
                case "CA_ComptaAch06":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch06 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch06;
                    }
                break;

                case "CA_ComptaAch07":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch07 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch07;
                    }
                break;

                case "CA_ComptaAch08":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch08 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch08;
                    }
                break;

                case "CA_ComptaAch09":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch09 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch09;
                    }
                break;

                case "CA_ComptaAch10":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch10 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch10;
                    }
                break;

                case "CA_ComptaAch11":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch11 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch11;
                    }
                break;

                case "CA_ComptaAch12":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch12 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch12;
                    }
                break;

                // Value is taken straight from item.CA_ComptaAch13, so what is sent is whatever
                // that property returns at this moment.
                case "CA_ComptaAch13":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch13 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch13;
                    }
                break;

                case "CA_ComptaAch14":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch14 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch14;
                    }
                break;

                case "CA_ComptaAch15":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch15 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch15;
                    }
                break;

                case "CA_ComptaAch16":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch16 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch16;
                    }
                break;

                case "CA_ComptaAch17":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch17 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch17;
                    }
                break;

                case "CA_ComptaAch18":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch18 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch18;
                    }
                break;

                case "CA_ComptaAch19":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch19 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch19;
                    }
                break;

                case "CA_ComptaAch20":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch20 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch20;
                    }
                break;

                // A parameter built here holds nothing about the command or statement that will
                // use it. It is bound to its placeholder through ParameterName alone.
                case "CA_ComptaAch21":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch21 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch21;
                    }
                break;

                case "CA_ComptaAch22":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch22 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch22;
                    }
                break;

                case "CA_ComptaAch23":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch23 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch23;
                    }
                break;

                case "CA_ComptaAch24":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch24 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch24;
                    }
                break;

                case "CA_ComptaAch25":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch25 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch25;
                    }
                break;

                case "CA_ComptaAch26":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch26 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch26;
                    }
                break;

                // With item.CA_ComptaAch27 = null the result has ParameterName "@" +
                // RemoveDiacritics("CA_ComptaAch27"), SqlDbType VarChar and Value DBNull.Value.
                // With "B", only Value changes, to "B".
                case "CA_ComptaAch27":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch27 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch27;
                    }
                break;

                case "CA_ComptaAch28":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch28 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch28;
                    }
                break;

                case "CA_ComptaAch29":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch29 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch29;
                    }
                break;

                case "CA_ComptaAch30":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch30 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch30;
                    }
                break;

                case "CA_ComptaAch31":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch31 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch31;
                    }
                break;

                case "CA_ComptaAch32":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch32 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch32;
                    }
                break;

                case "CA_ComptaAch33":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch33 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch33;
                    }
                break;

                case "CA_ComptaAch34":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch34 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch34;
                    }
                break;

                // Each case reads only its own property, so a DTO with some Ach fields null and
                // others set yields a mix of DBNull and string parameters, one per call.
                case "CA_ComptaAch35":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch35 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch35;
                    }
                break;

                case "CA_ComptaAch36":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch36 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch36;
                    }
                break;

                case "CA_ComptaAch37":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch37 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch37;
                    }
                break;

                case "CA_ComptaAch38":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch38 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch38;
                    }
                break;

                case "CA_ComptaAch39":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch39 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch39;
                    }
                break;

                // No case writes to item, so building parameters leaves the DTO exactly as it was.
                case "CA_ComptaAch40":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch40 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch40;
                    }
                break;

                case "CA_ComptaAch41":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch41 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch41;
                    }
                break;

                case "CA_ComptaAch42":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch42 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch42;
                    }
                break;

                case "CA_ComptaAch43":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch43 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch43;
                    }
                break;

                case "CA_ComptaAch44":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch44 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch44;
                    }
                break;

                case "CA_ComptaAch45":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch45 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch45;
                    }
                break;

                case "CA_ComptaAch46":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch46 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch46;
                    }
                break;

                case "CA_ComptaAch47":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch47 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch47;
                    }
                break;

                case "CA_ComptaAch48":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch48 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch48;
                    }
                break;

                case "CA_ComptaAch49":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch49 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch49;
                    }
                break;

                // Last Ach label; as with Ven, no label exists above 50.
                case "CA_ComptaAch50":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaAch50 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaAch50;
                    }
                break;

                // Start of the fifty CA_ComptaSto cases, the last block, with the same VarChar
                // type and null handling as the two blocks before it.
                case "CA_ComptaSto01":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto01 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto01;
                    }
                break;

                case "CA_ComptaSto02":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto02 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto02;
                    }
                break;

                case "CA_ComptaSto03":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto03 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto03;
                    }
                break;

                case "CA_ComptaSto04":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto04 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto04;
                    }
                break;

                case "CA_ComptaSto05":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto05 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto05;
                    }
                break;

                case "CA_ComptaSto06":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto06 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto06;
                    }
                break;

                case "CA_ComptaSto07":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto07 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto07;
                    }
                break;

                case "CA_ComptaSto08":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto08 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto08;
                    }
                break;

                case "CA_ComptaSto09":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto09 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto09;
                    }
                break;

                case "CA_ComptaSto10":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto10 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto10;
                    }
                break;

                // Zero padding applies here too. Only names with exactly two digits after the
                // block word can match any case, so "CA_ComptaSto11" matches and "CA_ComptaSto011"
                // does not.
                case "CA_ComptaSto11":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto11 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto11;
                    }
                break;

                case "CA_ComptaSto12":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto12 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto12;
                    }
                break;

                case "CA_ComptaSto13":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto13 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto13;
                    }
                break;

                case "CA_ComptaSto14":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto14 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto14;
                    }
                break;

                case "CA_ComptaSto15":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto15 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto15;
                    }
                break;

                case "CA_ComptaSto16":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto16 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto16;
                    }
                break;

                case "CA_ComptaSto17":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto17 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto17;
                    }
                break;

                case "CA_ComptaSto18":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto18 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto18;
                    }
                break;

                case "CA_ComptaSto19":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto19 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto19;
                    }
                break;

                case "CA_ComptaSto20":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto20 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto20;
                    }
                break;

                case "CA_ComptaSto21":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto21 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto21;
                    }
                break;

                case "CA_ComptaSto22":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto22 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto22;
                    }
                break;

                // For a DTO loaded from a row where CA_ComptaSto23 was NULL and then set to "N"
                // before saving, this case sends "N". Left untouched, the property is still null
                // and this case sends DBNull.Value.
                case "CA_ComptaSto23":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto23 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto23;
                    }
                break;

                case "CA_ComptaSto24":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto24 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto24;
                    }
                break;

                case "CA_ComptaSto25":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto25 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto25;
                    }
                break;

                case "CA_ComptaSto26":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto26 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto26;
                    }
                break;

                case "CA_ComptaSto27":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto27 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto27;
                    }
                break;

                case "CA_ComptaSto28":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto28 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto28;
                    }
                break;

                case "CA_ComptaSto29":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto29 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto29;
                    }
                break;

                // The three blocks together give 150 labels, equal to the 150 assignments in
                // GetObjectFromDataRow. A field added to one method and not the other breaks that
                // one-to-one pairing.
                case "CA_ComptaSto30":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto30 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto30;
                    }
                break;

                case "CA_ComptaSto31":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto31 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto31;
                    }
                break;

                case "CA_ComptaSto32":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto32 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto32;
                    }
                break;

                case "CA_ComptaSto33":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto33 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto33;
                    }
                break;

                case "CA_ComptaSto34":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto34 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto34;
                    }
                break;

                case "CA_ComptaSto35":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto35 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto35;
                    }
                break;

                case "CA_ComptaSto36":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto36 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto36;
                    }
                break;

                case "CA_ComptaSto37":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto37 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto37;
                    }
                break;

                case "CA_ComptaSto38":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto38 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto38;
                    }
                break;

                case "CA_ComptaSto39":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto39 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto39;
                    }
                break;

                case "CA_ComptaSto40":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto40 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto40;
                    }
                break;

                case "CA_ComptaSto41":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto41 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto41;
                    }
                break;

                case "CA_ComptaSto42":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto42 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto42;
                    }
                break;

                case "CA_ComptaSto43":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto43 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto43;
                    }
                break;

                case "CA_ComptaSto44":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto44 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto44;
                    }
                break;

                case "CA_ComptaSto45":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto45 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto45;
                    }
                break;

                case "CA_ComptaSto46":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto46 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto46;
                    }
                break;

                case "CA_ComptaSto47":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto47 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto47;
                    }
                break;

                case "CA_ComptaSto48":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto48 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto48;
                    }
                break;

                case "CA_ComptaSto49":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto49 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto49;
                    }
                break;

                // Final labelled case; after it only the default remains.
                case "CA_ComptaSto50":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_ComptaSto50 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_ComptaSto50;
                    }
                break;

                // Reached for any fieldName other than the 150 labels. That includes P_CATCOMPTA
                // members not listed here, such as IsInitializing, and names that differ from a
                // label only by case, spacing or padding.
                default:
                    // Returns null instead of throwing, and drops the parameter created and named
                    // above. Passing null to SqlParameterCollection.Add throws, so callers need to
                    // test the result first.
                    return null;
            }

            // Reached only through a matched case's break, so the parameter returned here always
            // has ParameterName, SqlDbType and Value set.
            return parameter;
        }
    }
}
