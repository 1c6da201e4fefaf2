/*
 * Maps rows of the P_CATCOMPTA table to and from P_CATCOMPTA objects, overriding members of
 * SageRepositoryV1. GetObjectFromDataRow reads a DataRow column by column into a new object.
 * GetSqlParameter turns one named field of an object into a typed SqlParameter. Both methods cover
 * the same 250 columns under the same names: 150 handled as string and VarChar, and 100 as
 * nullable Int16 and SmallInt. Both turn database NULL into C# null and back again, and the read
 * side brackets its whole copy with the object's IsInitializing flag.
 */
using System;

using System.Data.SqlClient;
using System.Data;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V10.Repository
{
    /// <summary>
    /// Implémentation spécifique de la repository
    /// </summary>
    internal class P_CATCOMPTARepository : SageRepositoryV1<P_CATCOMPTA>
    {

		/// <summary>
		/// The ISageContext is passed straight to the SageRepositoryV1 constructor and nothing else
		/// is kept, as this class declares no fields; the two mapping methods below depend only on
		/// their arguments, not on the context.
		/// </summary>
		public P_CATCOMPTARepository(ISageContext context) : base(context)
		{
		}

        /// <summary>
        /// Returns a constant with no lookup, so every instance reports the same table whatever
        /// context it was built with; the string equals the DTO type name used as the generic
        /// argument of the base class.
        /// </summary>
        public  override string GetTableName()
        {
            // The column names in the two mapping methods are separate literals and are not
            // derived from this value, so changing the table name here leaves every "CA_..." name
            // below as it is.
            return "P_CATCOMPTA";
        }

		/// <summary>
		/// Copies one row into a new P_CATCOMPTA, column by column. The row must carry all 250
		/// columns named below: DataRow's name indexer throws ArgumentException for a column the
		/// table lacks, so a query that selects fewer columns fails at the first absent one instead
		/// of leaving that property unset. A null dataRow throws NullReferenceException on the
		/// first read. A row already deleted from its table throws DeletedRowInaccessibleException
		/// there, since its current values can no longer be read.
		/// </summary>
		public  override P_CATCOMPTA GetObjectFromDataRow( DataRow dataRow)
		{
			// A fresh object is created on each call, so two rows never share an instance and
			// changing one returned object never touches another.
			P_CATCOMPTA newObject = new P_CATCOMPTA() ;
  			// Raised before the first assignment and lowered only after the last, so every one of
  			// the 250 property sets below runs while IsInitializing is true. If a cast throws part
  			// way, the method leaves before the reset and the partly filled object is never handed
  			// back.
  			newObject.IsInitializing = true;

			// Each line checks for DBNull.Value before casting, because casting DBNull to string
			// throws InvalidCastException; a database NULL becomes a C# null. Trace: a row holding
			// "ABC" sets "ABC", and a row holding NULL sets null. A row holding "" is not DBNull,
			// so the property gets "" rather than null.
			newObject.CA_ComptaVen01 = (dataRow["CA_ComptaVen01"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen01"] : (System.String)null);
			// The column is indexed twice, once for the test and once for the cast; nothing runs
			// between the two reads to change the row, so both see the same value.
			newObject.CA_ComptaVen02 = (dataRow["CA_ComptaVen02"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen02"] : (System.String)null);
			newObject.CA_ComptaVen03 = (dataRow["CA_ComptaVen03"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen03"] : (System.String)null);
			newObject.CA_ComptaVen04 = (dataRow["CA_ComptaVen04"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen04"] : (System.String)null);
			newObject.CA_ComptaVen05 = (dataRow["CA_ComptaVen05"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen05"] : (System.String)null);
			// The lines are independent: with "X" in CA_ComptaVen06 and NULL in CA_ComptaVen07,
			// the object ends with "X" and null, and neither value influences the other.
			newObject.CA_ComptaVen06 = (dataRow["CA_ComptaVen06"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen06"] : (System.String)null);
			newObject.CA_ComptaVen07 = (dataRow["CA_ComptaVen07"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen07"] : (System.String)null);
			newObject.CA_ComptaVen08 = (dataRow["CA_ComptaVen08"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen08"] : (System.String)null);
			newObject.CA_ComptaVen09 = (dataRow["CA_ComptaVen09"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen09"] : (System.String)null);
			// The cast is a reference conversion, not a formatting step. If the DataColumn holds a
			// non-string type such as an int, the cast throws InvalidCastException instead of
			// producing text, so these 150 columns must arrive typed as string.
			newObject.CA_ComptaVen10 = (dataRow["CA_ComptaVen10"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen10"] : (System.String)null);
			newObject.CA_ComptaVen11 = (dataRow["CA_ComptaVen11"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen11"] : (System.String)null);
			newObject.CA_ComptaVen12 = (dataRow["CA_ComptaVen12"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen12"] : (System.String)null);
			// The column literal and the property name are written out separately on each line,
			// and the compiler checks neither against the other. Every line pairs the same name on
			// both sides, which keeps these reads aligned with GetSqlParameter's labels.
			newObject.CA_ComptaVen13 = (dataRow["CA_ComptaVen13"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen13"] : (System.String)null);
			newObject.CA_ComptaVen14 = (dataRow["CA_ComptaVen14"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen14"] : (System.String)null);
			newObject.CA_ComptaVen15 = (dataRow["CA_ComptaVen15"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen15"] : (System.String)null);
			newObject.CA_ComptaVen16 = (dataRow["CA_ComptaVen16"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen16"] : (System.String)null);
			newObject.CA_ComptaVen17 = (dataRow["CA_ComptaVen17"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen17"] : (System.String)null);
			// The text is taken exactly as stored: leading or trailing spaces, as a fixed-width
			// char column would return them, are kept. No trimming, case change or length check
			// happens anywhere in this method.
			newObject.CA_ComptaVen18 = (dataRow["CA_ComptaVen18"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen18"] : (System.String)null);
			newObject.CA_ComptaVen19 = (dataRow["CA_ComptaVen19"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen19"] : (System.String)null);
			newObject.CA_ComptaVen20 = (dataRow["CA_ComptaVen20"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen20"] : (System.String)null);
			newObject.CA_ComptaVen21 = (dataRow["CA_ComptaVen21"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen21"] : (System.String)null);
			newObject.CA_ComptaVen22 = (dataRow["CA_ComptaVen22"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen22"] : (System.String)null);
			newObject.CA_ComptaVen23 = (dataRow["CA_ComptaVen23"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen23"] : (System.String)null);
			newObject.CA_ComptaVen24 = (dataRow["CA_ComptaVen24"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen24"] : (System.String)null);
			newObject.CA_ComptaVen25 = (dataRow["CA_ComptaVen25"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen25"] : (System.String)null);
			newObject.CA_ComptaVen26 = (dataRow["CA_ComptaVen26"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen26"] : (System.String)null);
			newObject.CA_ComptaVen27 = (dataRow["CA_ComptaVen27"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen27"] : (System.String)null);
			newObject.CA_ComptaVen28 = (dataRow["CA_ComptaVen28"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen28"] : (System.String)null);
			newObject.CA_ComptaVen29 = (dataRow["CA_ComptaVen29"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen29"] : (System.String)null);
			// The name indexer returns the row's default version, which outside an edit is its
			// current value; a row in the middle of BeginEdit yields its proposed values instead.
			newObject.CA_ComptaVen30 = (dataRow["CA_ComptaVen30"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen30"] : (System.String)null);
			newObject.CA_ComptaVen31 = (dataRow["CA_ComptaVen31"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen31"] : (System.String)null);
			newObject.CA_ComptaVen32 = (dataRow["CA_ComptaVen32"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen32"] : (System.String)null);
			newObject.CA_ComptaVen33 = (dataRow["CA_ComptaVen33"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen33"] : (System.String)null);
			newObject.CA_ComptaVen34 = (dataRow["CA_ComptaVen34"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen34"] : (System.String)null);
			newObject.CA_ComptaVen35 = (dataRow["CA_ComptaVen35"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen35"] : (System.String)null);
			// No length limit applies here, and a long value is copied whole; the only failures on
			// these string lines are an absent column or a non-string value.
			newObject.CA_ComptaVen36 = (dataRow["CA_ComptaVen36"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen36"] : (System.String)null);
			newObject.CA_ComptaVen37 = (dataRow["CA_ComptaVen37"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen37"] : (System.String)null);
			newObject.CA_ComptaVen38 = (dataRow["CA_ComptaVen38"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen38"] : (System.String)null);
			newObject.CA_ComptaVen39 = (dataRow["CA_ComptaVen39"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen39"] : (System.String)null);
			newObject.CA_ComptaVen40 = (dataRow["CA_ComptaVen40"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen40"] : (System.String)null);
			newObject.CA_ComptaVen41 = (dataRow["CA_ComptaVen41"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen41"] : (System.String)null);
			newObject.CA_ComptaVen42 = (dataRow["CA_ComptaVen42"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen42"] : (System.String)null);
			// The property receives the same string reference the row holds. Strings are
			// immutable, so a later change to the row's value stores a new string in the row and
			// leaves this property with the old text.
			newObject.CA_ComptaVen43 = (dataRow["CA_ComptaVen43"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen43"] : (System.String)null);
			newObject.CA_ComptaVen44 = (dataRow["CA_ComptaVen44"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen44"] : (System.String)null);
			newObject.CA_ComptaVen45 = (dataRow["CA_ComptaVen45"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen45"] : (System.String)null);
			newObject.CA_ComptaVen46 = (dataRow["CA_ComptaVen46"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen46"] : (System.String)null);
			newObject.CA_ComptaVen47 = (dataRow["CA_ComptaVen47"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen47"] : (System.String)null);
			newObject.CA_ComptaVen48 = (dataRow["CA_ComptaVen48"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen48"] : (System.String)null);
			newObject.CA_ComptaVen49 = (dataRow["CA_ComptaVen49"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen49"] : (System.String)null);
			// Closes the CA_ComptaVen run: fifty reads, 01 to 50 with no gap, the same fifty names
			// GetSqlParameter handles as VarChar.
			newObject.CA_ComptaVen50 = (dataRow["CA_ComptaVen50"] != DBNull.Value ? (System.String)dataRow["CA_ComptaVen50"] : (System.String)null);
			// Opens fifty CA_ComptaAch reads, 01 to 50, following the same rule as the run above:
			// DBNull becomes null and any other value must be a string.
			newObject.CA_ComptaAch01 = (dataRow["CA_ComptaAch01"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch01"] : (System.String)null);
			newObject.CA_ComptaAch02 = (dataRow["CA_ComptaAch02"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch02"] : (System.String)null);
			newObject.CA_ComptaAch03 = (dataRow["CA_ComptaAch03"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch03"] : (System.String)null);
			newObject.CA_ComptaAch04 = (dataRow["CA_ComptaAch04"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch04"] : (System.String)null);
			// The two-digit suffix is part of the name, so the row must carry a column called
			// exactly CA_ComptaAch05; a column named CA_ComptaAch5 does not satisfy this read.
			newObject.CA_ComptaAch05 = (dataRow["CA_ComptaAch05"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch05"] : (System.String)null);
			newObject.CA_ComptaAch06 = (dataRow["CA_ComptaAch06"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch06"] : (System.String)null);
			newObject.CA_ComptaAch07 = (dataRow["CA_ComptaAch07"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch07"] : (System.String)null);
			newObject.CA_ComptaAch08 = (dataRow["CA_ComptaAch08"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch08"] : (System.String)null);
			newObject.CA_ComptaAch09 = (dataRow["CA_ComptaAch09"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch09"] : (System.String)null);
			newObject.CA_ComptaAch10 = (dataRow["CA_ComptaAch10"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch10"] : (System.String)null);
			newObject.CA_ComptaAch11 = (dataRow["CA_ComptaAch11"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch11"] : (System.String)null);
			newObject.CA_ComptaAch12 = (dataRow["CA_ComptaAch12"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch12"] : (System.String)null);
			// The order of these lines changes no result, since each reads one column and writes
			// one property; it only decides which bad column raises the exception when several are
			// absent or mistyped.
			newObject.CA_ComptaAch13 = (dataRow["CA_ComptaAch13"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch13"] : (System.String)null);
			newObject.CA_ComptaAch14 = (dataRow["CA_ComptaAch14"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch14"] : (System.String)null);
			newObject.CA_ComptaAch15 = (dataRow["CA_ComptaAch15"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch15"] : (System.String)null);
			newObject.CA_ComptaAch16 = (dataRow["CA_ComptaAch16"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch16"] : (System.String)null);
			newObject.CA_ComptaAch17 = (dataRow["CA_ComptaAch17"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch17"] : (System.String)null);
			newObject.CA_ComptaAch18 = (dataRow["CA_ComptaAch18"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch18"] : (System.String)null);
			newObject.CA_ComptaAch19 = (dataRow["CA_ComptaAch19"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch19"] : (System.String)null);
			newObject.CA_ComptaAch20 = (dataRow["CA_ComptaAch20"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch20"] : (System.String)null);
			newObject.CA_ComptaAch21 = (dataRow["CA_ComptaAch21"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch21"] : (System.String)null);
			newObject.CA_ComptaAch22 = (dataRow["CA_ComptaAch22"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch22"] : (System.String)null);
			newObject.CA_ComptaAch23 = (dataRow["CA_ComptaAch23"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch23"] : (System.String)null);
			newObject.CA_ComptaAch24 = (dataRow["CA_ComptaAch24"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch24"] : (System.String)null);
			newObject.CA_ComptaAch25 = (dataRow["CA_ComptaAch25"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch25"] : (System.String)null);
			// There is no try/catch in this method, so one bad column ends the whole mapping: the
			// caller receives the exception and no object, never a partial result.
			newObject.CA_ComptaAch26 = (dataRow["CA_ComptaAch26"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch26"] : (System.String)null);
			newObject.CA_ComptaAch27 = (dataRow["CA_ComptaAch27"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch27"] : (System.String)null);
			newObject.CA_ComptaAch28 = (dataRow["CA_ComptaAch28"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch28"] : (System.String)null);
			newObject.CA_ComptaAch29 = (dataRow["CA_ComptaAch29"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch29"] : (System.String)null);
			newObject.CA_ComptaAch30 = (dataRow["CA_ComptaAch30"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch30"] : (System.String)null);
			newObject.CA_ComptaAch31 = (dataRow["CA_ComptaAch31"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch31"] : (System.String)null);
			newObject.CA_ComptaAch32 = (dataRow["CA_ComptaAch32"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch32"] : (System.String)null);
			newObject.CA_ComptaAch33 = (dataRow["CA_ComptaAch33"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch33"] : (System.String)null);
			newObject.CA_ComptaAch34 = (dataRow["CA_ComptaAch34"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch34"] : (System.String)null);
			newObject.CA_ComptaAch35 = (dataRow["CA_ComptaAch35"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch35"] : (System.String)null);
			newObject.CA_ComptaAch36 = (dataRow["CA_ComptaAch36"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch36"] : (System.String)null);
			newObject.CA_ComptaAch37 = (dataRow["CA_ComptaAch37"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch37"] : (System.String)null);
			// Trace: CA_ComptaAch38 holding "7000" sets the string "7000"; no parsing to a number
			// takes place, and the value stays text exactly as stored.
			newObject.CA_ComptaAch38 = (dataRow["CA_ComptaAch38"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch38"] : (System.String)null);
			newObject.CA_ComptaAch39 = (dataRow["CA_ComptaAch39"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch39"] : (System.String)null);
			newObject.CA_ComptaAch40 = (dataRow["CA_ComptaAch40"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch40"] : (System.String)null);
			newObject.CA_ComptaAch41 = (dataRow["CA_ComptaAch41"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch41"] : (System.String)null);
			newObject.CA_ComptaAch42 = (dataRow["CA_ComptaAch42"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch42"] : (System.String)null);
			newObject.CA_ComptaAch43 = (dataRow["CA_ComptaAch43"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch43"] : (System.String)null);
			newObject.CA_ComptaAch44 = (dataRow["CA_ComptaAch44"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch44"] : (System.String)null);
			newObject.CA_ComptaAch45 = (dataRow["CA_ComptaAch45"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch45"] : (System.String)null);
			newObject.CA_ComptaAch46 = (dataRow["CA_ComptaAch46"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch46"] : (System.String)null);
			newObject.CA_ComptaAch47 = (dataRow["CA_ComptaAch47"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch47"] : (System.String)null);
			newObject.CA_ComptaAch48 = (dataRow["CA_ComptaAch48"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch48"] : (System.String)null);
			newObject.CA_ComptaAch49 = (dataRow["CA_ComptaAch49"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch49"] : (System.String)null);
			// Closes the CA_ComptaAch run at 50, matching the fifty CA_ComptaAch cases in
			// GetSqlParameter.
			newObject.CA_ComptaAch50 = (dataRow["CA_ComptaAch50"] != DBNull.Value ? (System.String)dataRow["CA_ComptaAch50"] : (System.String)null);
			// Opens fifty CA_ComptaSto reads, 01 to 50; like the two runs above they are strings,
			// with DBNull turned into null.
			newObject.CA_ComptaSto01 = (dataRow["CA_ComptaSto01"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto01"] : (System.String)null);
			newObject.CA_ComptaSto02 = (dataRow["CA_ComptaSto02"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto02"] : (System.String)null);
			newObject.CA_ComptaSto03 = (dataRow["CA_ComptaSto03"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto03"] : (System.String)null);
			newObject.CA_ComptaSto04 = (dataRow["CA_ComptaSto04"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto04"] : (System.String)null);
			newObject.CA_ComptaSto05 = (dataRow["CA_ComptaSto05"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto05"] : (System.String)null);
			newObject.CA_ComptaSto06 = (dataRow["CA_ComptaSto06"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto06"] : (System.String)null);
			newObject.CA_ComptaSto07 = (dataRow["CA_ComptaSto07"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto07"] : (System.String)null);
			newObject.CA_ComptaSto08 = (dataRow["CA_ComptaSto08"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto08"] : (System.String)null);
			newObject.CA_ComptaSto09 = (dataRow["CA_ComptaSto09"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto09"] : (System.String)null);
			newObject.CA_ComptaSto10 = (dataRow["CA_ComptaSto10"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto10"] : (System.String)null);
			newObject.CA_ComptaSto11 = (dataRow["CA_ComptaSto11"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto11"] : (System.String)null);
			newObject.CA_ComptaSto12 = (dataRow["CA_ComptaSto12"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto12"] : (System.String)null);
			newObject.CA_ComptaSto13 = (dataRow["CA_ComptaSto13"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto13"] : (System.String)null);
			newObject.CA_ComptaSto14 = (dataRow["CA_ComptaSto14"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto14"] : (System.String)null);
			newObject.CA_ComptaSto15 = (dataRow["CA_ComptaSto15"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto15"] : (System.String)null);
			// A row in which every column is NULL still maps without error: all 150 string
			// properties and all 100 short properties end null, as nothing here requires any
			// column to be filled.
			newObject.CA_ComptaSto16 = (dataRow["CA_ComptaSto16"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto16"] : (System.String)null);
			newObject.CA_ComptaSto17 = (dataRow["CA_ComptaSto17"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto17"] : (System.String)null);
			newObject.CA_ComptaSto18 = (dataRow["CA_ComptaSto18"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto18"] : (System.String)null);
			newObject.CA_ComptaSto19 = (dataRow["CA_ComptaSto19"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto19"] : (System.String)null);
			newObject.CA_ComptaSto20 = (dataRow["CA_ComptaSto20"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto20"] : (System.String)null);
			newObject.CA_ComptaSto21 = (dataRow["CA_ComptaSto21"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto21"] : (System.String)null);
			newObject.CA_ComptaSto22 = (dataRow["CA_ComptaSto22"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto22"] : (System.String)null);
			newObject.CA_ComptaSto23 = (dataRow["CA_ComptaSto23"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto23"] : (System.String)null);
			newObject.CA_ComptaSto24 = (dataRow["CA_ComptaSto24"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto24"] : (System.String)null);
			newObject.CA_ComptaSto25 = (dataRow["CA_ComptaSto25"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto25"] : (System.String)null);
			newObject.CA_ComptaSto26 = (dataRow["CA_ComptaSto26"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto26"] : (System.String)null);
			newObject.CA_ComptaSto27 = (dataRow["CA_ComptaSto27"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto27"] : (System.String)null);
			newObject.CA_ComptaSto28 = (dataRow["CA_ComptaSto28"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto28"] : (System.String)null);
			newObject.CA_ComptaSto29 = (dataRow["CA_ComptaSto29"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto29"] : (System.String)null);
			newObject.CA_ComptaSto30 = (dataRow["CA_ComptaSto30"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto30"] : (System.String)null);
			newObject.CA_ComptaSto31 = (dataRow["CA_ComptaSto31"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto31"] : (System.String)null);
			newObject.CA_ComptaSto32 = (dataRow["CA_ComptaSto32"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto32"] : (System.String)null);
			// Each property comes only from its own column: CA_ComptaSto33 is never filled from
			// CA_ComptaVen33 or CA_ComptaAch33, even when those share its number and this one is
			// NULL.
			newObject.CA_ComptaSto33 = (dataRow["CA_ComptaSto33"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto33"] : (System.String)null);
			newObject.CA_ComptaSto34 = (dataRow["CA_ComptaSto34"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto34"] : (System.String)null);
			newObject.CA_ComptaSto35 = (dataRow["CA_ComptaSto35"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto35"] : (System.String)null);
			newObject.CA_ComptaSto36 = (dataRow["CA_ComptaSto36"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto36"] : (System.String)null);
			newObject.CA_ComptaSto37 = (dataRow["CA_ComptaSto37"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto37"] : (System.String)null);
			newObject.CA_ComptaSto38 = (dataRow["CA_ComptaSto38"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto38"] : (System.String)null);
			newObject.CA_ComptaSto39 = (dataRow["CA_ComptaSto39"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto39"] : (System.String)null);
			newObject.CA_ComptaSto40 = (dataRow["CA_ComptaSto40"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto40"] : (System.String)null);
			newObject.CA_ComptaSto41 = (dataRow["CA_ComptaSto41"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto41"] : (System.String)null);
			newObject.CA_ComptaSto42 = (dataRow["CA_ComptaSto42"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto42"] : (System.String)null);
			newObject.CA_ComptaSto43 = (dataRow["CA_ComptaSto43"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto43"] : (System.String)null);
			newObject.CA_ComptaSto44 = (dataRow["CA_ComptaSto44"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto44"] : (System.String)null);
			newObject.CA_ComptaSto45 = (dataRow["CA_ComptaSto45"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto45"] : (System.String)null);
			newObject.CA_ComptaSto46 = (dataRow["CA_ComptaSto46"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto46"] : (System.String)null);
			newObject.CA_ComptaSto47 = (dataRow["CA_ComptaSto47"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto47"] : (System.String)null);
			newObject.CA_ComptaSto48 = (dataRow["CA_ComptaSto48"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto48"] : (System.String)null);
			newObject.CA_ComptaSto49 = (dataRow["CA_ComptaSto49"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto49"] : (System.String)null);
			// This is the last string column; the lines after it switch from string casts to
			// nullable Int16 casts.
			newObject.CA_ComptaSto50 = (dataRow["CA_ComptaSto50"] != DBNull.Value ? (System.String)dataRow["CA_ComptaSto50"] : (System.String)null);
			// Opens the fifty CA_HorsFranceVen reads, typed as short?. The cast unboxes, and
			// unboxing to short? succeeds only when the boxed value is exactly a short: a boxed
			// int or byte throws InvalidCastException even when the number fits. Trace: a boxed
			// (short)1 gives 1, DBNull gives null, and a boxed (int)1 throws.
			newObject.CA_HorsFranceVen01 = (dataRow["CA_HorsFranceVen01"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen01"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen02 = (dataRow["CA_HorsFranceVen02"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen02"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen03 = (dataRow["CA_HorsFranceVen03"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen03"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen04 = (dataRow["CA_HorsFranceVen04"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen04"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen05 = (dataRow["CA_HorsFranceVen05"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen05"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen06 = (dataRow["CA_HorsFranceVen06"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen06"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen07 = (dataRow["CA_HorsFranceVen07"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen07"] : (System.Int16?)null);
			// Zero is a value, not a null: a row holding 0 gives a property with HasValue true and
			// value 0, which GetSqlParameter later sends as 0 rather than as DBNull.
			newObject.CA_HorsFranceVen08 = (dataRow["CA_HorsFranceVen08"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen08"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen09 = (dataRow["CA_HorsFranceVen09"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen09"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen10 = (dataRow["CA_HorsFranceVen10"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen10"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen11 = (dataRow["CA_HorsFranceVen11"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen11"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen12 = (dataRow["CA_HorsFranceVen12"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen12"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen13 = (dataRow["CA_HorsFranceVen13"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen13"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen14 = (dataRow["CA_HorsFranceVen14"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen14"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen15 = (dataRow["CA_HorsFranceVen15"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen15"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen16 = (dataRow["CA_HorsFranceVen16"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen16"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen17 = (dataRow["CA_HorsFranceVen17"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen17"] : (System.Int16?)null);
			// Any short from -32768 to 32767 is copied unchanged; there is no range check and no
			// mapping of particular numbers to other values at this point.
			newObject.CA_HorsFranceVen18 = (dataRow["CA_HorsFranceVen18"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen18"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen19 = (dataRow["CA_HorsFranceVen19"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen19"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen20 = (dataRow["CA_HorsFranceVen20"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen20"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen21 = (dataRow["CA_HorsFranceVen21"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen21"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen22 = (dataRow["CA_HorsFranceVen22"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen22"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen23 = (dataRow["CA_HorsFranceVen23"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen23"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen24 = (dataRow["CA_HorsFranceVen24"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen24"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen25 = (dataRow["CA_HorsFranceVen25"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen25"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen26 = (dataRow["CA_HorsFranceVen26"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen26"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen27 = (dataRow["CA_HorsFranceVen27"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen27"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen28 = (dataRow["CA_HorsFranceVen28"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen28"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen29 = (dataRow["CA_HorsFranceVen29"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen29"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen30 = (dataRow["CA_HorsFranceVen30"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen30"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen31 = (dataRow["CA_HorsFranceVen31"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen31"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen32 = (dataRow["CA_HorsFranceVen32"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen32"] : (System.Int16?)null);
			// Round trip: a row holding (short)3 sets 3 here, and passing the same name back to
			// GetSqlParameter yields a SmallInt parameter whose value is 3.
			newObject.CA_HorsFranceVen33 = (dataRow["CA_HorsFranceVen33"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen33"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen34 = (dataRow["CA_HorsFranceVen34"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen34"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen35 = (dataRow["CA_HorsFranceVen35"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen35"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen36 = (dataRow["CA_HorsFranceVen36"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen36"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen37 = (dataRow["CA_HorsFranceVen37"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen37"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen38 = (dataRow["CA_HorsFranceVen38"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen38"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen39 = (dataRow["CA_HorsFranceVen39"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen39"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen40 = (dataRow["CA_HorsFranceVen40"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen40"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen41 = (dataRow["CA_HorsFranceVen41"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen41"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen42 = (dataRow["CA_HorsFranceVen42"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen42"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen43 = (dataRow["CA_HorsFranceVen43"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen43"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen44 = (dataRow["CA_HorsFranceVen44"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen44"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen45 = (dataRow["CA_HorsFranceVen45"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen45"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen46 = (dataRow["CA_HorsFranceVen46"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen46"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen47 = (dataRow["CA_HorsFranceVen47"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen47"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen48 = (dataRow["CA_HorsFranceVen48"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen48"] : (System.Int16?)null);
			newObject.CA_HorsFranceVen49 = (dataRow["CA_HorsFranceVen49"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen49"] : (System.Int16?)null);
			// Closes the CA_HorsFranceVen run, fifty reads from 01 to 50.
			newObject.CA_HorsFranceVen50 = (dataRow["CA_HorsFranceVen50"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceVen50"] : (System.Int16?)null);
			// Opens fifty CA_HorsFranceAch reads under the same rule: DBNull gives null, a boxed
			// short gives its value, and any other boxed type throws.
			newObject.CA_HorsFranceAch01 = (dataRow["CA_HorsFranceAch01"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch01"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch02 = (dataRow["CA_HorsFranceAch02"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch02"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch03 = (dataRow["CA_HorsFranceAch03"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch03"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch04 = (dataRow["CA_HorsFranceAch04"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch04"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch05 = (dataRow["CA_HorsFranceAch05"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch05"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch06 = (dataRow["CA_HorsFranceAch06"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch06"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch07 = (dataRow["CA_HorsFranceAch07"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch07"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch08 = (dataRow["CA_HorsFranceAch08"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch08"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch09 = (dataRow["CA_HorsFranceAch09"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch09"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch10 = (dataRow["CA_HorsFranceAch10"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch10"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch11 = (dataRow["CA_HorsFranceAch11"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch11"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch12 = (dataRow["CA_HorsFranceAch12"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch12"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch13 = (dataRow["CA_HorsFranceAch13"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch13"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch14 = (dataRow["CA_HorsFranceAch14"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch14"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch15 = (dataRow["CA_HorsFranceAch15"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch15"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch16 = (dataRow["CA_HorsFranceAch16"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch16"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch17 = (dataRow["CA_HorsFranceAch17"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch17"] : (System.Int16?)null);
			// CA_HorsFranceAch18 is set only from its own column. Nothing ties it to
			// CA_HorsFranceVen18 or CA_ComptaAch18, so a row where one is NULL and the others are
			// filled maps as it is.
			newObject.CA_HorsFranceAch18 = (dataRow["CA_HorsFranceAch18"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch18"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch19 = (dataRow["CA_HorsFranceAch19"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch19"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch20 = (dataRow["CA_HorsFranceAch20"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch20"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch21 = (dataRow["CA_HorsFranceAch21"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch21"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch22 = (dataRow["CA_HorsFranceAch22"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch22"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch23 = (dataRow["CA_HorsFranceAch23"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch23"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch24 = (dataRow["CA_HorsFranceAch24"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch24"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch25 = (dataRow["CA_HorsFranceAch25"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch25"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch26 = (dataRow["CA_HorsFranceAch26"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch26"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch27 = (dataRow["CA_HorsFranceAch27"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch27"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch28 = (dataRow["CA_HorsFranceAch28"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch28"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch29 = (dataRow["CA_HorsFranceAch29"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch29"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch30 = (dataRow["CA_HorsFranceAch30"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch30"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch31 = (dataRow["CA_HorsFranceAch31"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch31"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch32 = (dataRow["CA_HorsFranceAch32"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch32"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch33 = (dataRow["CA_HorsFranceAch33"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch33"] : (System.Int16?)null);
			// short is a value type copied on assignment, so the property keeps no link to the
			// row; later edits to the row do not reach it.
			newObject.CA_HorsFranceAch34 = (dataRow["CA_HorsFranceAch34"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch34"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch35 = (dataRow["CA_HorsFranceAch35"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch35"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch36 = (dataRow["CA_HorsFranceAch36"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch36"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch37 = (dataRow["CA_HorsFranceAch37"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch37"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch38 = (dataRow["CA_HorsFranceAch38"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch38"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch39 = (dataRow["CA_HorsFranceAch39"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch39"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch40 = (dataRow["CA_HorsFranceAch40"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch40"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch41 = (dataRow["CA_HorsFranceAch41"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch41"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch42 = (dataRow["CA_HorsFranceAch42"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch42"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch43 = (dataRow["CA_HorsFranceAch43"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch43"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch44 = (dataRow["CA_HorsFranceAch44"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch44"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch45 = (dataRow["CA_HorsFranceAch45"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch45"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch46 = (dataRow["CA_HorsFranceAch46"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch46"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch47 = (dataRow["CA_HorsFranceAch47"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch47"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch48 = (dataRow["CA_HorsFranceAch48"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch48"] : (System.Int16?)null);
			newObject.CA_HorsFranceAch49 = (dataRow["CA_HorsFranceAch49"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch49"] : (System.Int16?)null);
			// Last of the 250 reads; only after it succeeds does the flag below get reset.
			newObject.CA_HorsFranceAch50 = (dataRow["CA_HorsFranceAch50"] != DBNull.Value ? (System.Int16?)dataRow["CA_HorsFranceAch50"] : (System.Int16?)null);

           	// Reached only when all 250 assignments succeed, so any object this method returns has
           	// IsInitializing false.
           	newObject.IsInitializing = false;
		    // The returned instance belongs to the caller; this class keeps no reference to it.
		    return newObject;
		}

		/// <summary>
		/// Builds one SqlParameter for the column named by fieldName, taking its value from the
		/// matching property of item. A C# switch on string compares ordinally and
		/// case-sensitively: "CA_ComptaVen01" hits its case, while "ca_comptaven01" or a name with
		/// a trailing space falls to default and returns null. Callers must check for null before
		/// adding the result to a command. Only ParameterName, SqlDbType and Value are set;
		/// Direction stays at its Input default and no Size is given.
		/// </summary>
		public  override SqlParameter GetSqlParameter(string fieldName ,  P_CATCOMPTA item)
		{
			// A new parameter is created on each call. A SqlParameter can belong to only one
			// SqlParameterCollection at a time, so a fresh instance can join any command without
			// clashing with earlier ones.
			SqlParameter prm = new SqlParameter();
			// The name is "@" followed by fieldName passed through RemoveDiacritics. It is built
			// before the switch, so it is computed even for names that end in default and are then
			// dropped. The switch compares the original fieldName, not this transformed text, so
			// matching and naming are derived separately. Example: fieldName "CA_ComptaAch07" is
			// matched on exactly that text, and the parameter is named "@" plus the
			// RemoveDiacritics result.
			prm.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

			// The labels are the 250 exact column names that GetObjectFromDataRow also reads; any
			// other value, including a name that differs only in case, reaches default.
			switch (fieldName)
			{
				// Opens the 150 string cases, starting with fifty CA_ComptaVen labels. The
				// SqlDbType is fixed per label, not inferred from the value, so a null property
				// still produces a VarChar parameter carrying DBNull.Value. Trace: CA_ComptaVen01
				// = "ABC" gives VarChar and "ABC"; CA_ComptaVen01 = null gives VarChar and
				// DBNull.Value.
				case "CA_ComptaVen01":
					prm.SqlDbType = SqlDbType.VarChar;
					// Null has to be swapped for DBNull.Value: SqlClient treats a parameter whose
					// Value is null as not supplied, which fails a command that expects it, while
					// DBNull.Value sends SQL NULL.
					if (item.CA_ComptaVen01 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						// Any non-null string goes as it is. An empty string is not null, so it is
						// sent as an empty VarChar, not as NULL. With no Size set, SqlClient takes
						// the size from the value's length.
						prm.Value = item.CA_ComptaVen01;
                    }
                    // C# allows no fall-through between cases, so every matched case ends in a
                    // break and reaches the single return prm at the end.
                    break;
				// Case labels in one switch must be unique or the code does not compile, so two
				// branches can never claim the same column name.
				case "CA_ComptaVen02":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen02 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen02;
                    }
                    break;
				// Every matched case dereferences item, so a null item throws
				// NullReferenceException here; only an unknown fieldName returns before item is
				// touched.
				case "CA_ComptaVen03":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen03 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen03;
                    }
                    break;
				case "CA_ComptaVen04":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen04 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen04;
                    }
                    break;
				case "CA_ComptaVen05":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen05 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen05;
                    }
                    break;
				// Round trip: a CA_ComptaVen06 read from a NULL column by GetObjectFromDataRow is
				// null on the object and comes back here as DBNull.Value, so writing the object
				// back keeps SQL NULL.
				case "CA_ComptaVen06":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen06 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen06;
                    }
                    break;
				case "CA_ComptaVen07":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen07 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen07;
                    }
                    break;
				case "CA_ComptaVen08":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen08 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen08;
                    }
                    break;
				case "CA_ComptaVen09":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen09 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen09;
                    }
                    break;
				// The order of the labels has no effect on which case runs; each name selects
				// exactly one branch wherever it sits in the list.
				case "CA_ComptaVen10":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen10 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen10;
                    }
                    break;
				case "CA_ComptaVen11":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen11 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen11;
                    }
                    break;
				case "CA_ComptaVen12":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen12 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen12;
                    }
                    break;
				case "CA_ComptaVen13":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen13 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen13;
                    }
                    break;
				case "CA_ComptaVen14":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen14 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen14;
                    }
                    break;
				// One call yields one parameter for one column, so building parameters for a whole
				// row takes one call per column name, each with the same item.
				case "CA_ComptaVen15":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen15 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen15;
                    }
                    break;
				case "CA_ComptaVen16":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen16 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen16;
                    }
                    break;
				case "CA_ComptaVen17":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen17 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen17;
                    }
                    break;
				case "CA_ComptaVen18":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen18 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen18;
                    }
                    break;
				case "CA_ComptaVen19":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen19 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen19;
                    }
                    break;
				// The label fixes which property is read: fieldName chooses the column and item
				// only supplies the value, so a name for one column never reads another property.
				case "CA_ComptaVen20":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen20 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen20;
                    }
                    break;
				case "CA_ComptaVen21":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen21 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen21;
                    }
                    break;
				case "CA_ComptaVen22":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen22 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen22;
                    }
                    break;
				case "CA_ComptaVen23":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen23 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen23;
                    }
                    break;
				case "CA_ComptaVen24":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen24 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen24;
                    }
                    break;
				case "CA_ComptaVen25":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen25 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						// Value holds the string reference read at call time; assigning a new
						// string to item.CA_ComptaVen25 afterwards does not change this parameter.
						prm.Value = item.CA_ComptaVen25;
                    }
                    break;
				case "CA_ComptaVen26":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen26 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen26;
                    }
                    break;
				case "CA_ComptaVen27":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen27 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen27;
                    }
                    break;
				case "CA_ComptaVen28":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen28 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen28;
                    }
                    break;
				case "CA_ComptaVen29":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen29 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen29;
                    }
                    break;
				// A 200-character value goes out as a 200-character VarChar parameter; the server,
				// not any check here, decides whether the target column accepts that length.
				case "CA_ComptaVen30":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen30 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen30;
                    }
                    break;
				case "CA_ComptaVen31":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen31 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen31;
                    }
                    break;
				case "CA_ComptaVen32":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen32 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen32;
                    }
                    break;
				case "CA_ComptaVen33":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen33 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen33;
                    }
                    break;
				case "CA_ComptaVen34":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen34 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen34;
                    }
                    break;
				// The string travels as a parameter value kept apart from the SQL text, so a value
				// containing a quote, such as "it's", needs no doubling or escaping here.
				case "CA_ComptaVen35":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen35 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen35;
                    }
                    break;
				case "CA_ComptaVen36":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen36 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen36;
                    }
                    break;
				case "CA_ComptaVen37":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen37 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen37;
                    }
                    break;
				case "CA_ComptaVen38":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen38 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen38;
                    }
                    break;
				case "CA_ComptaVen39":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen39 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen39;
                    }
                    break;
				case "CA_ComptaVen40":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen40 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen40;
                    }
                    break;
				case "CA_ComptaVen41":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen41 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen41;
                    }
                    break;
				case "CA_ComptaVen42":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen42 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen42;
                    }
                    break;
				case "CA_ComptaVen43":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen43 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen43;
                    }
                    break;
				case "CA_ComptaVen44":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen44 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen44;
                    }
                    break;
				case "CA_ComptaVen45":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen45 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen45;
                    }
                    break;
				case "CA_ComptaVen46":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen46 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen46;
                    }
                    break;
				case "CA_ComptaVen47":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen47 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen47;
                    }
                    break;
				case "CA_ComptaVen48":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen48 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen48;
                    }
                    break;
				case "CA_ComptaVen49":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen49 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen49;
                    }
                    break;
				case "CA_ComptaVen50":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaVen50 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaVen50;
                    }
                    // Closes the CA_ComptaVen cases: fifty labels, 01 to 50, matching the fifty
                    // CA_ComptaVen reads in GetObjectFromDataRow.
                    break;
				// Opens the fifty CA_ComptaAch cases, built the same way: VarChar type,
				// DBNull.Value for a null property, and the string itself otherwise. Trace:
				// CA_ComptaAch01 = "" gives VarChar with an empty string, not NULL.
				case "CA_ComptaAch01":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch01 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch01;
                    }
                    break;
				case "CA_ComptaAch02":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch02 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch02;
                    }
                    break;
				case "CA_ComptaAch03":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch03 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch03;
                    }
                    break;
				case "CA_ComptaAch04":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch04 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch04;
                    }
                    break;
				case "CA_ComptaAch05":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch05 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch05;
                    }
                    break;
				case "CA_ComptaAch06":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch06 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch06;
                    }
                    break;
				case "CA_ComptaAch07":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch07 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch07;
                    }
                    break;
				case "CA_ComptaAch08":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch08 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch08;
                    }
                    break;
				case "CA_ComptaAch09":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch09 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch09;
                    }
                    break;
				case "CA_ComptaAch10":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch10 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch10;
                    }
                    break;
				case "CA_ComptaAch11":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch11 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch11;
                    }
                    break;
				case "CA_ComptaAch12":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch12 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch12;
                    }
                    break;
				case "CA_ComptaAch13":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch13 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch13;
                    }
                    break;
				case "CA_ComptaAch14":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch14 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch14;
                    }
                    break;
				case "CA_ComptaAch15":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch15 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch15;
                    }
                    break;
				case "CA_ComptaAch16":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch16 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch16;
                    }
                    break;
				case "CA_ComptaAch17":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch17 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch17;
                    }
                    break;
				case "CA_ComptaAch18":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch18 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch18;
                    }
                    break;
				case "CA_ComptaAch19":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch19 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch19;
                    }
                    break;
				case "CA_ComptaAch20":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch20 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch20;
                    }
                    break;
				case "CA_ComptaAch21":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch21 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch21;
                    }
                    break;
				case "CA_ComptaAch22":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch22 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch22;
                    }
                    break;
				case "CA_ComptaAch23":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch23 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch23;
                    }
                    break;
				case "CA_ComptaAch24":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch24 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch24;
                    }
                    break;
				case "CA_ComptaAch25":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch25 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch25;
                    }
                    break;
				// The type set here does not depend on the value: a property holding digits, such
				// as "123", still goes out as VarChar text, never as a number.
				case "CA_ComptaAch26":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch26 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch26;
                    }
                    break;
				case "CA_ComptaAch27":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch27 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch27;
                    }
                    break;
				case "CA_ComptaAch28":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch28 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch28;
                    }
                    break;
				case "CA_ComptaAch29":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch29 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch29;
                    }
                    break;
				case "CA_ComptaAch30":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch30 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch30;
                    }
                    break;
				case "CA_ComptaAch31":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch31 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch31;
                    }
                    break;
				case "CA_ComptaAch32":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch32 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch32;
                    }
                    break;
				case "CA_ComptaAch33":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch33 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch33;
                    }
                    break;
				case "CA_ComptaAch34":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch34 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch34;
                    }
                    break;
				case "CA_ComptaAch35":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch35 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch35;
                    }
                    break;
				case "CA_ComptaAch36":
					prm.SqlDbType = SqlDbType.VarChar;
					// The null test on a string checks only the reference, so a string made of
					// spaces is not null and is sent as those spaces.
					if (item.CA_ComptaAch36 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch36;
                    }
                    break;
				case "CA_ComptaAch37":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch37 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch37;
                    }
                    break;
				case "CA_ComptaAch38":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch38 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch38;
                    }
                    break;
				case "CA_ComptaAch39":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch39 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch39;
                    }
                    break;
				case "CA_ComptaAch40":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch40 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch40;
                    }
                    break;
				case "CA_ComptaAch41":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch41 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch41;
                    }
                    break;
				case "CA_ComptaAch42":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch42 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch42;
                    }
                    break;
				case "CA_ComptaAch43":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch43 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch43;
                    }
                    break;
				case "CA_ComptaAch44":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch44 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch44;
                    }
                    break;
				case "CA_ComptaAch45":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch45 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch45;
                    }
                    break;
				case "CA_ComptaAch46":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch46 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch46;
                    }
                    break;
				case "CA_ComptaAch47":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch47 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch47;
                    }
                    break;
				case "CA_ComptaAch48":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch48 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch48;
                    }
                    break;
				case "CA_ComptaAch49":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch49 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch49;
                    }
                    break;
				case "CA_ComptaAch50":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaAch50 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaAch50;
                    }
                    // Closes the CA_ComptaAch cases at 50.
                    break;
				// Opens the fifty CA_ComptaSto cases, the last string group; the SqlDbType stays
				// VarChar whatever the property holds.
				case "CA_ComptaSto01":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto01 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto01;
                    }
                    break;
				case "CA_ComptaSto02":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto02 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto02;
                    }
                    break;
				case "CA_ComptaSto03":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto03 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto03;
                    }
                    break;
				case "CA_ComptaSto04":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto04 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto04;
                    }
                    break;
				case "CA_ComptaSto05":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto05 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto05;
                    }
                    break;
				case "CA_ComptaSto06":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto06 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto06;
                    }
                    break;
				case "CA_ComptaSto07":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto07 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto07;
                    }
                    break;
				case "CA_ComptaSto08":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto08 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto08;
                    }
                    break;
				case "CA_ComptaSto09":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto09 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto09;
                    }
                    break;
				case "CA_ComptaSto10":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto10 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto10;
                    }
                    break;
				case "CA_ComptaSto11":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto11 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto11;
                    }
                    break;
				case "CA_ComptaSto12":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto12 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto12;
                    }
                    break;
				case "CA_ComptaSto13":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto13 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto13;
                    }
                    break;
				case "CA_ComptaSto14":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto14 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto14;
                    }
                    break;
				case "CA_ComptaSto15":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto15 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto15;
                    }
                    break;
				case "CA_ComptaSto16":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto16 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto16;
                    }
                    break;
				case "CA_ComptaSto17":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto17 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto17;
                    }
                    break;
				case "CA_ComptaSto18":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto18 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto18;
                    }
                    break;
				case "CA_ComptaSto19":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto19 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto19;
                    }
                    break;
				case "CA_ComptaSto20":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto20 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto20;
                    }
                    break;
				case "CA_ComptaSto21":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto21 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto21;
                    }
                    break;
				case "CA_ComptaSto22":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto22 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto22;
                    }
                    break;
				case "CA_ComptaSto23":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto23 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto23;
                    }
                    break;
				case "CA_ComptaSto24":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto24 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto24;
                    }
                    break;
				case "CA_ComptaSto25":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto25 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto25;
                    }
                    break;
				// Trace: item.CA_ComptaSto26 = " X " gives a VarChar value with both spaces kept,
				// as nothing in this method trims.
				case "CA_ComptaSto26":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto26 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto26;
                    }
                    break;
				case "CA_ComptaSto27":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto27 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto27;
                    }
                    break;
				case "CA_ComptaSto28":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto28 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto28;
                    }
                    break;
				case "CA_ComptaSto29":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto29 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto29;
                    }
                    break;
				case "CA_ComptaSto30":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto30 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto30;
                    }
                    break;
				case "CA_ComptaSto31":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto31 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto31;
                    }
                    break;
				case "CA_ComptaSto32":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto32 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto32;
                    }
                    break;
				case "CA_ComptaSto33":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto33 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto33;
                    }
                    break;
				case "CA_ComptaSto34":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto34 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto34;
                    }
                    break;
				// A column read by GetObjectFromDataRow that has no label here makes this method
				// return null for that name, so the two lists of names have to change together.
				case "CA_ComptaSto35":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto35 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto35;
                    }
                    break;
				case "CA_ComptaSto36":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto36 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto36;
                    }
                    break;
				case "CA_ComptaSto37":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto37 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto37;
                    }
                    break;
				case "CA_ComptaSto38":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto38 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto38;
                    }
                    break;
				case "CA_ComptaSto39":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto39 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto39;
                    }
                    break;
				case "CA_ComptaSto40":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto40 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto40;
                    }
                    break;
				case "CA_ComptaSto41":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto41 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto41;
                    }
                    break;
				case "CA_ComptaSto42":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto42 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto42;
                    }
                    break;
				case "CA_ComptaSto43":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto43 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto43;
                    }
                    break;
				case "CA_ComptaSto44":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto44 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto44;
                    }
                    break;
				case "CA_ComptaSto45":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto45 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto45;
                    }
                    break;
				case "CA_ComptaSto46":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto46 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto46;
                    }
                    break;
				case "CA_ComptaSto47":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto47 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto47;
                    }
                    break;
				case "CA_ComptaSto48":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto48 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto48;
                    }
                    break;
				case "CA_ComptaSto49":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto49 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto49;
                    }
                    break;
				case "CA_ComptaSto50":
					prm.SqlDbType = SqlDbType.VarChar;
					if (item.CA_ComptaSto50 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_ComptaSto50;
                    }
                    // This is the last VarChar case; from here on the labels cover short?
                    // properties sent as SmallInt.
                    break;
				// Opens the fifty CA_HorsFranceVen cases, whose properties are short?. SmallInt
				// matches the two-byte short, so every value a short? can hold, -32768 to 32767,
				// fits the parameter type. Trace: CA_HorsFranceVen01 = 5 gives SmallInt 5, and
				// null gives SmallInt with DBNull.Value.
				case "CA_HorsFranceVen01":
					prm.SqlDbType = SqlDbType.SmallInt;
					// Comparing a short? with null tests HasValue, so 0 is not null here and is
					// sent as 0; only an empty short? becomes DBNull.Value.
					if (item.CA_HorsFranceVen01 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						// Assigning a short? that has a value to the object-typed Value boxes the
						// underlying short, so the parameter carries a plain boxed short, not a
						// nullable wrapper.
						prm.Value = item.CA_HorsFranceVen01;
                    }
                    break;
				case "CA_HorsFranceVen02":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen02 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen02;
                    }
                    break;
				case "CA_HorsFranceVen03":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen03 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen03;
                    }
                    break;
				case "CA_HorsFranceVen04":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen04 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen04;
                    }
                    break;
				case "CA_HorsFranceVen05":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen05 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen05;
                    }
                    break;
				case "CA_HorsFranceVen06":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen06 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen06;
                    }
                    break;
				case "CA_HorsFranceVen07":
					// Negative values are sent unchanged: CA_HorsFranceVen07 = -1 gives SmallInt
					// -1, with no sign check or mapping.
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen07 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen07;
                    }
                    break;
				case "CA_HorsFranceVen08":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen08 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen08;
                    }
                    break;
				case "CA_HorsFranceVen09":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen09 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen09;
                    }
                    break;
				case "CA_HorsFranceVen10":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen10 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen10;
                    }
                    break;
				case "CA_HorsFranceVen11":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen11 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen11;
                    }
                    break;
				case "CA_HorsFranceVen12":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen12 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen12;
                    }
                    break;
				case "CA_HorsFranceVen13":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen13 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen13;
                    }
                    break;
				case "CA_HorsFranceVen14":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen14 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen14;
                    }
                    break;
				case "CA_HorsFranceVen15":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen15 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen15;
                    }
                    break;
				case "CA_HorsFranceVen16":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen16 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen16;
                    }
                    break;
				case "CA_HorsFranceVen17":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen17 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen17;
                    }
                    break;
				case "CA_HorsFranceVen18":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen18 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen18;
                    }
                    break;
				case "CA_HorsFranceVen19":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen19 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen19;
                    }
                    break;
				case "CA_HorsFranceVen20":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen20 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen20;
                    }
                    break;
				case "CA_HorsFranceVen21":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen21 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen21;
                    }
                    break;
				case "CA_HorsFranceVen22":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen22 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen22;
                    }
                    break;
				case "CA_HorsFranceVen23":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen23 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen23;
                    }
                    break;
				case "CA_HorsFranceVen24":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen24 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen24;
                    }
                    break;
				case "CA_HorsFranceVen25":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen25 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen25;
                    }
                    break;
				case "CA_HorsFranceVen26":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen26 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen26;
                    }
                    break;
				case "CA_HorsFranceVen27":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen27 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen27;
                    }
                    break;
				case "CA_HorsFranceVen28":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen28 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen28;
                    }
                    break;
				case "CA_HorsFranceVen29":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen29 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						// The short is copied when it is boxed, so changing
						// item.CA_HorsFranceVen29 after this call does not alter the parameter's
						// value.
						prm.Value = item.CA_HorsFranceVen29;
                    }
                    break;
				case "CA_HorsFranceVen30":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen30 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen30;
                    }
                    break;
				case "CA_HorsFranceVen31":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen31 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen31;
                    }
                    break;
				case "CA_HorsFranceVen32":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen32 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen32;
                    }
                    break;
				case "CA_HorsFranceVen33":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen33 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen33;
                    }
                    break;
				case "CA_HorsFranceVen34":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen34 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen34;
                    }
                    break;
				case "CA_HorsFranceVen35":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen35 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen35;
                    }
                    break;
				case "CA_HorsFranceVen36":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen36 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen36;
                    }
                    break;
				case "CA_HorsFranceVen37":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen37 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen37;
                    }
                    break;
				case "CA_HorsFranceVen38":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen38 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen38;
                    }
                    break;
				// Values are not converted between groups: a CA_HorsFrance value goes out as a
				// number and a CA_Compta value as text, even when both hold the same digits.
				case "CA_HorsFranceVen39":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen39 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen39;
                    }
                    break;
				case "CA_HorsFranceVen40":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen40 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen40;
                    }
                    break;
				case "CA_HorsFranceVen41":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen41 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen41;
                    }
                    break;
				case "CA_HorsFranceVen42":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen42 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen42;
                    }
                    break;
				case "CA_HorsFranceVen43":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen43 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen43;
                    }
                    break;
				case "CA_HorsFranceVen44":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen44 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen44;
                    }
                    break;
				case "CA_HorsFranceVen45":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen45 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen45;
                    }
                    break;
				case "CA_HorsFranceVen46":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen46 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen46;
                    }
                    break;
				case "CA_HorsFranceVen47":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen47 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen47;
                    }
                    break;
				case "CA_HorsFranceVen48":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen48 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen48;
                    }
                    break;
				case "CA_HorsFranceVen49":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen49 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen49;
                    }
                    break;
				case "CA_HorsFranceVen50":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceVen50 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceVen50;
                    }
                    // Closes the CA_HorsFranceVen cases at 50.
                    break;
				// Opens the last fifty cases, CA_HorsFranceAch 01 to 50, following the same
				// SmallInt and DBNull rule as the group above. Trace: CA_HorsFranceAch01 = 32767
				// gives SmallInt 32767.
				case "CA_HorsFranceAch01":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch01 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch01;
                    }
                    break;
				case "CA_HorsFranceAch02":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch02 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch02;
                    }
                    break;
				case "CA_HorsFranceAch03":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch03 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch03;
                    }
                    break;
				case "CA_HorsFranceAch04":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch04 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch04;
                    }
                    break;
				case "CA_HorsFranceAch05":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch05 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch05;
                    }
                    break;
				case "CA_HorsFranceAch06":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch06 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch06;
                    }
                    break;
				case "CA_HorsFranceAch07":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch07 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch07;
                    }
                    break;
				case "CA_HorsFranceAch08":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch08 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch08;
                    }
                    break;
				case "CA_HorsFranceAch09":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch09 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch09;
                    }
                    break;
				case "CA_HorsFranceAch10":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch10 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch10;
                    }
                    break;
				case "CA_HorsFranceAch11":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch11 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch11;
                    }
                    break;
				case "CA_HorsFranceAch12":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch12 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch12;
                    }
                    break;
				case "CA_HorsFranceAch13":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch13 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch13;
                    }
                    break;
				case "CA_HorsFranceAch14":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch14 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch14;
                    }
                    break;
				case "CA_HorsFranceAch15":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch15 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch15;
                    }
                    break;
				case "CA_HorsFranceAch16":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch16 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch16;
                    }
                    break;
				case "CA_HorsFranceAch17":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch17 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch17;
                    }
                    break;
				case "CA_HorsFranceAch18":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch18 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch18;
                    }
                    break;
				case "CA_HorsFranceAch19":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch19 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch19;
                    }
                    break;
				case "CA_HorsFranceAch20":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch20 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch20;
                    }
                    break;
				case "CA_HorsFranceAch21":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch21 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch21;
                    }
                    break;
				case "CA_HorsFranceAch22":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch22 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch22;
                    }
                    break;
				case "CA_HorsFranceAch23":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch23 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch23;
                    }
                    break;
				// A label's SqlDbType follows its property's declared type, string or short?,
				// matching the cast used for the same column when reading; the two kinds never
				// mix.
				case "CA_HorsFranceAch24":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch24 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch24;
                    }
                    break;
				case "CA_HorsFranceAch25":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch25 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch25;
                    }
                    break;
				case "CA_HorsFranceAch26":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch26 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch26;
                    }
                    break;
				case "CA_HorsFranceAch27":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch27 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch27;
                    }
                    break;
				case "CA_HorsFranceAch28":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch28 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch28;
                    }
                    break;
				case "CA_HorsFranceAch29":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch29 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch29;
                    }
                    break;
				case "CA_HorsFranceAch30":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch30 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch30;
                    }
                    break;
				case "CA_HorsFranceAch31":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch31 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch31;
                    }
                    break;
				case "CA_HorsFranceAch32":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch32 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch32;
                    }
                    break;
				case "CA_HorsFranceAch33":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch33 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch33;
                    }
                    break;
				case "CA_HorsFranceAch34":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch34 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch34;
                    }
                    break;
				// fieldName must carry the full two-digit suffix: "CA_HorsFranceAch5" does not
				// match "CA_HorsFranceAch05" and returns null.
				case "CA_HorsFranceAch35":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch35 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch35;
                    }
                    break;
				case "CA_HorsFranceAch36":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch36 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch36;
                    }
                    break;
				case "CA_HorsFranceAch37":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch37 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch37;
                    }
                    break;
				case "CA_HorsFranceAch38":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch38 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch38;
                    }
                    break;
				case "CA_HorsFranceAch39":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch39 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch39;
                    }
                    break;
				case "CA_HorsFranceAch40":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch40 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch40;
                    }
                    break;
				case "CA_HorsFranceAch41":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch41 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch41;
                    }
                    break;
				case "CA_HorsFranceAch42":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch42 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch42;
                    }
                    break;
				case "CA_HorsFranceAch43":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch43 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch43;
                    }
                    break;
				case "CA_HorsFranceAch44":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch44 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch44;
                    }
                    break;
				case "CA_HorsFranceAch45":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch45 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch45;
                    }
                    break;
				case "CA_HorsFranceAch46":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch46 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch46;
                    }
                    break;
				case "CA_HorsFranceAch47":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch47 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch47;
                    }
                    break;
				case "CA_HorsFranceAch48":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch48 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch48;
                    }
                    break;
				case "CA_HorsFranceAch49":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch49 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch49;
                    }
                    break;
				// Last of the 250 labels; with it, every column read by GetObjectFromDataRow has a
				// case here.
				case "CA_HorsFranceAch50":
					prm.SqlDbType = SqlDbType.SmallInt;
					if (item.CA_HorsFranceAch50 == null)
					{prm.Value = System.DBNull.Value;}
					else
					{
						prm.Value = item.CA_HorsFranceAch50;
                    }
                    break;

				// Reached for any fieldName not among the 250 labels, including one that differs
				// only in case or has extra spaces.
				default: 
					// Returns null straight from the switch and skips the final return, so the
					// parameter created and named above is discarded and item is never read;
					// callers tell an unknown name from a real parameter by this null.
					return null;
			}
			// Reached only through one of the 250 breaks, so the returned parameter always has its
			// name, SqlDbType and Value set.
			return prm;
		}
    }
}
