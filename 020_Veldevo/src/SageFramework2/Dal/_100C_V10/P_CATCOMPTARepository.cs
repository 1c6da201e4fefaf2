/*
 * Converts rows of the P_CATCOMPTA table into P_CATCOMPTA objects and converts those objects back
 * into SQL parameters, covering 250 columns. Of these, 150 are nullable strings in three groups of
 * 50 (CA_ComptaVen, CA_ComptaAch, CA_ComptaSto), and 100 are nullable shorts in two groups of 50
 * (CA_HorsFranceVen, CA_HorsFranceAch). Three overrides plug into SageRepository: GetTableName
 * names the table, GetObjectFromDataRow turns a DataRow into an object with DBNull mapped to null,
 * and GetSqlParameter builds one typed parameter per named column with null mapped back to DBNull.
 * The two conversion methods must list the same columns with matching types, so that a value that
 * is read and then written back keeps either its NULL or its value.
 */
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data.SqlClient;
using System.Data;
using System.Dynamic;
using System.Reflection.Emit;
using System.Linq.Expressions;
using SageFramework2.Tools;
using SageFramework2.Dal.Repositories;
    
    
    namespace SageFramework2.Dal._100C_V10
    {
    	/// <summary>
    	/// Has no fields of its own. The generic argument fixes the base class to P_CATCOMPTA, so
    	/// each override below takes or returns that entity type and nothing wider.
    	/// </summary>
    	internal class P_CATCOMPTARepository : SageRepository<P_CATCOMPTA>
    	{
        	/// <summary>
        	/// Only forwards the context to the base constructor. This class keeps no copy of it
        	/// and adds no setup, so constructing it has no effect beyond what the base does.
        	/// </summary>
        	public P_CATCOMPTARepository(ISageContext context) : base(context)
    		{
    	
    		}
    	    /// <summary>
    	    /// Gives the table name as a literal. It is not derived from the entity type name, so
    	    /// renaming P_CATCOMPTA in code leaves the SQL table name unchanged.
    	    /// </summary>
    	    protected override string GetTableName()
    	    {
    	        return "P_CATCOMPTA";
    	    }
    	    /// <summary>
    	    /// Reads all 250 columns by name. The DataTable behind dataRow must contain every one
    	    /// of them, because the DataRow string indexer throws ArgumentException for an unknown
    	    /// column, and the whole conversion then fails rather than skipping that column.
    	    /// </summary>
    	    protected override P_CATCOMPTA GetObjectFromDataRow(DataRow dataRow)
    	    {
    	        // IsInitializing = true is written first, and object initializer assignments run
    	        // in the order written, so the flag is already true while each of the 250
    	        // properties is set. For string columns, DBNull becomes null, any other value is
    	        // cast to string, and a non-string value throws InvalidCastException. For short
    	        // columns, the value is unboxed to short?, which works only for a boxed Int16 such
    	        // as SQL smallint yields; for example, smallint 3 becomes 3, while a boxed Int32
    	        // would throw. There is no CA_HorsFranceSto group.
    	        var catCompta = new P_CATCOMPTA()
    	        {
    	            IsInitializing = true,
    	            
    	            CA_ComptaVen01 = dataRow["CA_ComptaVen01"] != DBNull.Value ? (string)dataRow["CA_ComptaVen01"] : null,
    	            CA_ComptaVen02 = dataRow["CA_ComptaVen02"] != DBNull.Value ? (string)dataRow["CA_ComptaVen02"] : null,
    	            CA_ComptaVen03 = dataRow["CA_ComptaVen03"] != DBNull.Value ? (string)dataRow["CA_ComptaVen03"] : null,
    	            CA_ComptaVen04 = dataRow["CA_ComptaVen04"] != DBNull.Value ? (string)dataRow["CA_ComptaVen04"] : null,
    	            CA_ComptaVen05 = dataRow["CA_ComptaVen05"] != DBNull.Value ? (string)dataRow["CA_ComptaVen05"] : null,
    	            CA_ComptaVen06 = dataRow["CA_ComptaVen06"] != DBNull.Value ? (string)dataRow["CA_ComptaVen06"] : null,
    	            CA_ComptaVen07 = dataRow["CA_ComptaVen07"] != DBNull.Value ? (string)dataRow["CA_ComptaVen07"] : null,
    	            CA_ComptaVen08 = dataRow["CA_ComptaVen08"] != DBNull.Value ? (string)dataRow["CA_ComptaVen08"] : null,
    	            CA_ComptaVen09 = dataRow["CA_ComptaVen09"] != DBNull.Value ? (string)dataRow["CA_ComptaVen09"] : null,
    	            CA_ComptaVen10 = dataRow["CA_ComptaVen10"] != DBNull.Value ? (string)dataRow["CA_ComptaVen10"] : null,
    	            CA_ComptaVen11 = dataRow["CA_ComptaVen11"] != DBNull.Value ? (string)dataRow["CA_ComptaVen11"] : null,
    	            CA_ComptaVen12 = dataRow["CA_ComptaVen12"] != DBNull.Value ? (string)dataRow["CA_ComptaVen12"] : null,
    	            CA_ComptaVen13 = dataRow["CA_ComptaVen13"] != DBNull.Value ? (string)dataRow["CA_ComptaVen13"] : null,
    	            CA_ComptaVen14 = dataRow["CA_ComptaVen14"] != DBNull.Value ? (string)dataRow["CA_ComptaVen14"] : null,
    	            CA_ComptaVen15 = dataRow["CA_ComptaVen15"] != DBNull.Value ? (string)dataRow["CA_ComptaVen15"] : null,
    	            CA_ComptaVen16 = dataRow["CA_ComptaVen16"] != DBNull.Value ? (string)dataRow["CA_ComptaVen16"] : null,
    	            CA_ComptaVen17 = dataRow["CA_ComptaVen17"] != DBNull.Value ? (string)dataRow["CA_ComptaVen17"] : null,
    	            CA_ComptaVen18 = dataRow["CA_ComptaVen18"] != DBNull.Value ? (string)dataRow["CA_ComptaVen18"] : null,
    	            CA_ComptaVen19 = dataRow["CA_ComptaVen19"] != DBNull.Value ? (string)dataRow["CA_ComptaVen19"] : null,
    	            CA_ComptaVen20 = dataRow["CA_ComptaVen20"] != DBNull.Value ? (string)dataRow["CA_ComptaVen20"] : null,
    	            CA_ComptaVen21 = dataRow["CA_ComptaVen21"] != DBNull.Value ? (string)dataRow["CA_ComptaVen21"] : null,
    	            CA_ComptaVen22 = dataRow["CA_ComptaVen22"] != DBNull.Value ? (string)dataRow["CA_ComptaVen22"] : null,
    	            CA_ComptaVen23 = dataRow["CA_ComptaVen23"] != DBNull.Value ? (string)dataRow["CA_ComptaVen23"] : null,
    	            CA_ComptaVen24 = dataRow["CA_ComptaVen24"] != DBNull.Value ? (string)dataRow["CA_ComptaVen24"] : null,
    	            CA_ComptaVen25 = dataRow["CA_ComptaVen25"] != DBNull.Value ? (string)dataRow["CA_ComptaVen25"] : null,
    	            CA_ComptaVen26 = dataRow["CA_ComptaVen26"] != DBNull.Value ? (string)dataRow["CA_ComptaVen26"] : null,
    	            CA_ComptaVen27 = dataRow["CA_ComptaVen27"] != DBNull.Value ? (string)dataRow["CA_ComptaVen27"] : null,
    	            CA_ComptaVen28 = dataRow["CA_ComptaVen28"] != DBNull.Value ? (string)dataRow["CA_ComptaVen28"] : null,
    	            CA_ComptaVen29 = dataRow["CA_ComptaVen29"] != DBNull.Value ? (string)dataRow["CA_ComptaVen29"] : null,
    	            CA_ComptaVen30 = dataRow["CA_ComptaVen30"] != DBNull.Value ? (string)dataRow["CA_ComptaVen30"] : null,
    	            CA_ComptaVen31 = dataRow["CA_ComptaVen31"] != DBNull.Value ? (string)dataRow["CA_ComptaVen31"] : null,
    	            CA_ComptaVen32 = dataRow["CA_ComptaVen32"] != DBNull.Value ? (string)dataRow["CA_ComptaVen32"] : null,
    	            CA_ComptaVen33 = dataRow["CA_ComptaVen33"] != DBNull.Value ? (string)dataRow["CA_ComptaVen33"] : null,
    	            CA_ComptaVen34 = dataRow["CA_ComptaVen34"] != DBNull.Value ? (string)dataRow["CA_ComptaVen34"] : null,
    	            CA_ComptaVen35 = dataRow["CA_ComptaVen35"] != DBNull.Value ? (string)dataRow["CA_ComptaVen35"] : null,
    	            CA_ComptaVen36 = dataRow["CA_ComptaVen36"] != DBNull.Value ? (string)dataRow["CA_ComptaVen36"] : null,
    	            CA_ComptaVen37 = dataRow["CA_ComptaVen37"] != DBNull.Value ? (string)dataRow["CA_ComptaVen37"] : null,
    	            CA_ComptaVen38 = dataRow["CA_ComptaVen38"] != DBNull.Value ? (string)dataRow["CA_ComptaVen38"] : null,
    	            CA_ComptaVen39 = dataRow["CA_ComptaVen39"] != DBNull.Value ? (string)dataRow["CA_ComptaVen39"] : null,
    	            CA_ComptaVen40 = dataRow["CA_ComptaVen40"] != DBNull.Value ? (string)dataRow["CA_ComptaVen40"] : null,
    	            CA_ComptaVen41 = dataRow["CA_ComptaVen41"] != DBNull.Value ? (string)dataRow["CA_ComptaVen41"] : null,
    	            CA_ComptaVen42 = dataRow["CA_ComptaVen42"] != DBNull.Value ? (string)dataRow["CA_ComptaVen42"] : null,
    	            CA_ComptaVen43 = dataRow["CA_ComptaVen43"] != DBNull.Value ? (string)dataRow["CA_ComptaVen43"] : null,
    	            CA_ComptaVen44 = dataRow["CA_ComptaVen44"] != DBNull.Value ? (string)dataRow["CA_ComptaVen44"] : null,
    	            CA_ComptaVen45 = dataRow["CA_ComptaVen45"] != DBNull.Value ? (string)dataRow["CA_ComptaVen45"] : null,
    	            CA_ComptaVen46 = dataRow["CA_ComptaVen46"] != DBNull.Value ? (string)dataRow["CA_ComptaVen46"] : null,
    	            CA_ComptaVen47 = dataRow["CA_ComptaVen47"] != DBNull.Value ? (string)dataRow["CA_ComptaVen47"] : null,
    	            CA_ComptaVen48 = dataRow["CA_ComptaVen48"] != DBNull.Value ? (string)dataRow["CA_ComptaVen48"] : null,
    	            CA_ComptaVen49 = dataRow["CA_ComptaVen49"] != DBNull.Value ? (string)dataRow["CA_ComptaVen49"] : null,
    	            CA_ComptaVen50 = dataRow["CA_ComptaVen50"] != DBNull.Value ? (string)dataRow["CA_ComptaVen50"] : null,
    	            CA_ComptaAch01 = dataRow["CA_ComptaAch01"] != DBNull.Value ? (string)dataRow["CA_ComptaAch01"] : null,
    	            CA_ComptaAch02 = dataRow["CA_ComptaAch02"] != DBNull.Value ? (string)dataRow["CA_ComptaAch02"] : null,
    	            CA_ComptaAch03 = dataRow["CA_ComptaAch03"] != DBNull.Value ? (string)dataRow["CA_ComptaAch03"] : null,
    	            CA_ComptaAch04 = dataRow["CA_ComptaAch04"] != DBNull.Value ? (string)dataRow["CA_ComptaAch04"] : null,
    	            CA_ComptaAch05 = dataRow["CA_ComptaAch05"] != DBNull.Value ? (string)dataRow["CA_ComptaAch05"] : null,
    	            CA_ComptaAch06 = dataRow["CA_ComptaAch06"] != DBNull.Value ? (string)dataRow["CA_ComptaAch06"] : null,
    	            CA_ComptaAch07 = dataRow["CA_ComptaAch07"] != DBNull.Value ? (string)dataRow["CA_ComptaAch07"] : null,
    	            CA_ComptaAch08 = dataRow["CA_ComptaAch08"] != DBNull.Value ? (string)dataRow["CA_ComptaAch08"] : null,
    	            CA_ComptaAch09 = dataRow["CA_ComptaAch09"] != DBNull.Value ? (string)dataRow["CA_ComptaAch09"] : null,
    	            CA_ComptaAch10 = dataRow["CA_ComptaAch10"] != DBNull.Value ? (string)dataRow["CA_ComptaAch10"] : null,
    	            CA_ComptaAch11 = dataRow["CA_ComptaAch11"] != DBNull.Value ? (string)dataRow["CA_ComptaAch11"] : null,
    	            CA_ComptaAch12 = dataRow["CA_ComptaAch12"] != DBNull.Value ? (string)dataRow["CA_ComptaAch12"] : null,
    	            CA_ComptaAch13 = dataRow["CA_ComptaAch13"] != DBNull.Value ? (string)dataRow["CA_ComptaAch13"] : null,
    	            CA_ComptaAch14 = dataRow["CA_ComptaAch14"] != DBNull.Value ? (string)dataRow["CA_ComptaAch14"] : null,
    	            CA_ComptaAch15 = dataRow["CA_ComptaAch15"] != DBNull.Value ? (string)dataRow["CA_ComptaAch15"] : null,
    	            CA_ComptaAch16 = dataRow["CA_ComptaAch16"] != DBNull.Value ? (string)dataRow["CA_ComptaAch16"] : null,
    	            CA_ComptaAch17 = dataRow["CA_ComptaAch17"] != DBNull.Value ? (string)dataRow["CA_ComptaAch17"] : null,
    	            CA_ComptaAch18 = dataRow["CA_ComptaAch18"] != DBNull.Value ? (string)dataRow["CA_ComptaAch18"] : null,
    	            CA_ComptaAch19 = dataRow["CA_ComptaAch19"] != DBNull.Value ? (string)dataRow["CA_ComptaAch19"] : null,
    	            CA_ComptaAch20 = dataRow["CA_ComptaAch20"] != DBNull.Value ? (string)dataRow["CA_ComptaAch20"] : null,
    	            CA_ComptaAch21 = dataRow["CA_ComptaAch21"] != DBNull.Value ? (string)dataRow["CA_ComptaAch21"] : null,
    	            CA_ComptaAch22 = dataRow["CA_ComptaAch22"] != DBNull.Value ? (string)dataRow["CA_ComptaAch22"] : null,
    	            CA_ComptaAch23 = dataRow["CA_ComptaAch23"] != DBNull.Value ? (string)dataRow["CA_ComptaAch23"] : null,
    	            CA_ComptaAch24 = dataRow["CA_ComptaAch24"] != DBNull.Value ? (string)dataRow["CA_ComptaAch24"] : null,
    	            CA_ComptaAch25 = dataRow["CA_ComptaAch25"] != DBNull.Value ? (string)dataRow["CA_ComptaAch25"] : null,
    	            CA_ComptaAch26 = dataRow["CA_ComptaAch26"] != DBNull.Value ? (string)dataRow["CA_ComptaAch26"] : null,
    	            CA_ComptaAch27 = dataRow["CA_ComptaAch27"] != DBNull.Value ? (string)dataRow["CA_ComptaAch27"] : null,
    	            CA_ComptaAch28 = dataRow["CA_ComptaAch28"] != DBNull.Value ? (string)dataRow["CA_ComptaAch28"] : null,
    	            CA_ComptaAch29 = dataRow["CA_ComptaAch29"] != DBNull.Value ? (string)dataRow["CA_ComptaAch29"] : null,
    	            CA_ComptaAch30 = dataRow["CA_ComptaAch30"] != DBNull.Value ? (string)dataRow["CA_ComptaAch30"] : null,
    	            CA_ComptaAch31 = dataRow["CA_ComptaAch31"] != DBNull.Value ? (string)dataRow["CA_ComptaAch31"] : null,
    	            CA_ComptaAch32 = dataRow["CA_ComptaAch32"] != DBNull.Value ? (string)dataRow["CA_ComptaAch32"] : null,
    	            CA_ComptaAch33 = dataRow["CA_ComptaAch33"] != DBNull.Value ? (string)dataRow["CA_ComptaAch33"] : null,
    	            CA_ComptaAch34 = dataRow["CA_ComptaAch34"] != DBNull.Value ? (string)dataRow["CA_ComptaAch34"] : null,
    	            CA_ComptaAch35 = dataRow["CA_ComptaAch35"] != DBNull.Value ? (string)dataRow["CA_ComptaAch35"] : null,
    	            CA_ComptaAch36 = dataRow["CA_ComptaAch36"] != DBNull.Value ? (string)dataRow["CA_ComptaAch36"] : null,
    	            CA_ComptaAch37 = dataRow["CA_ComptaAch37"] != DBNull.Value ? (string)dataRow["CA_ComptaAch37"] : null,
    	            CA_ComptaAch38 = dataRow["CA_ComptaAch38"] != DBNull.Value ? (string)dataRow["CA_ComptaAch38"] : null,
    	            CA_ComptaAch39 = dataRow["CA_ComptaAch39"] != DBNull.Value ? (string)dataRow["CA_ComptaAch39"] : null,
    	            CA_ComptaAch40 = dataRow["CA_ComptaAch40"] != DBNull.Value ? (string)dataRow["CA_ComptaAch40"] : null,
    	            CA_ComptaAch41 = dataRow["CA_ComptaAch41"] != DBNull.Value ? (string)dataRow["CA_ComptaAch41"] : null,
    	            CA_ComptaAch42 = dataRow["CA_ComptaAch42"] != DBNull.Value ? (string)dataRow["CA_ComptaAch42"] : null,
    	            CA_ComptaAch43 = dataRow["CA_ComptaAch43"] != DBNull.Value ? (string)dataRow["CA_ComptaAch43"] : null,
    	            CA_ComptaAch44 = dataRow["CA_ComptaAch44"] != DBNull.Value ? (string)dataRow["CA_ComptaAch44"] : null,
    	            CA_ComptaAch45 = dataRow["CA_ComptaAch45"] != DBNull.Value ? (string)dataRow["CA_ComptaAch45"] : null,
    	            CA_ComptaAch46 = dataRow["CA_ComptaAch46"] != DBNull.Value ? (string)dataRow["CA_ComptaAch46"] : null,
    	            CA_ComptaAch47 = dataRow["CA_ComptaAch47"] != DBNull.Value ? (string)dataRow["CA_ComptaAch47"] : null,
    	            CA_ComptaAch48 = dataRow["CA_ComptaAch48"] != DBNull.Value ? (string)dataRow["CA_ComptaAch48"] : null,
    	            CA_ComptaAch49 = dataRow["CA_ComptaAch49"] != DBNull.Value ? (string)dataRow["CA_ComptaAch49"] : null,
    	            CA_ComptaAch50 = dataRow["CA_ComptaAch50"] != DBNull.Value ? (string)dataRow["CA_ComptaAch50"] : null,
    	            CA_ComptaSto01 = dataRow["CA_ComptaSto01"] != DBNull.Value ? (string)dataRow["CA_ComptaSto01"] : null,
    	            CA_ComptaSto02 = dataRow["CA_ComptaSto02"] != DBNull.Value ? (string)dataRow["CA_ComptaSto02"] : null,
    	            CA_ComptaSto03 = dataRow["CA_ComptaSto03"] != DBNull.Value ? (string)dataRow["CA_ComptaSto03"] : null,
    	            CA_ComptaSto04 = dataRow["CA_ComptaSto04"] != DBNull.Value ? (string)dataRow["CA_ComptaSto04"] : null,
    	            CA_ComptaSto05 = dataRow["CA_ComptaSto05"] != DBNull.Value ? (string)dataRow["CA_ComptaSto05"] : null,
    	            CA_ComptaSto06 = dataRow["CA_ComptaSto06"] != DBNull.Value ? (string)dataRow["CA_ComptaSto06"] : null,
    	            CA_ComptaSto07 = dataRow["CA_ComptaSto07"] != DBNull.Value ? (string)dataRow["CA_ComptaSto07"] : null,
    	            CA_ComptaSto08 = dataRow["CA_ComptaSto08"] != DBNull.Value ? (string)dataRow["CA_ComptaSto08"] : null,
    	            CA_ComptaSto09 = dataRow["CA_ComptaSto09"] != DBNull.Value ? (string)dataRow["CA_ComptaSto09"] : null,
    	            CA_ComptaSto10 = dataRow["CA_ComptaSto10"] != DBNull.Value ? (string)dataRow["CA_ComptaSto10"] : null,
    	            CA_ComptaSto11 = dataRow["CA_ComptaSto11"] != DBNull.Value ? (string)dataRow["CA_ComptaSto11"] : null,
    	            CA_ComptaSto12 = dataRow["CA_ComptaSto12"] != DBNull.Value ? (string)dataRow["CA_ComptaSto12"] : null,
    	            CA_ComptaSto13 = dataRow["CA_ComptaSto13"] != DBNull.Value ? (string)dataRow["CA_ComptaSto13"] : null,
    	            CA_ComptaSto14 = dataRow["CA_ComptaSto14"] != DBNull.Value ? (string)dataRow["CA_ComptaSto14"] : null,
    	            CA_ComptaSto15 = dataRow["CA_ComptaSto15"] != DBNull.Value ? (string)dataRow["CA_ComptaSto15"] : null,
    	            CA_ComptaSto16 = dataRow["CA_ComptaSto16"] != DBNull.Value ? (string)dataRow["CA_ComptaSto16"] : null,
    	            CA_ComptaSto17 = dataRow["CA_ComptaSto17"] != DBNull.Value ? (string)dataRow["CA_ComptaSto17"] : null,
    	            CA_ComptaSto18 = dataRow["CA_ComptaSto18"] != DBNull.Value ? (string)dataRow["CA_ComptaSto18"] : null,
    	            CA_ComptaSto19 = dataRow["CA_ComptaSto19"] != DBNull.Value ? (string)dataRow["CA_ComptaSto19"] : null,
    	            CA_ComptaSto20 = dataRow["CA_ComptaSto20"] != DBNull.Value ? (string)dataRow["CA_ComptaSto20"] : null,
    	            CA_ComptaSto21 = dataRow["CA_ComptaSto21"] != DBNull.Value ? (string)dataRow["CA_ComptaSto21"] : null,
    	            CA_ComptaSto22 = dataRow["CA_ComptaSto22"] != DBNull.Value ? (string)dataRow["CA_ComptaSto22"] : null,
    	            CA_ComptaSto23 = dataRow["CA_ComptaSto23"] != DBNull.Value ? (string)dataRow["CA_ComptaSto23"] : null,
    	            CA_ComptaSto24 = dataRow["CA_ComptaSto24"] != DBNull.Value ? (string)dataRow["CA_ComptaSto24"] : null,
    	            CA_ComptaSto25 = dataRow["CA_ComptaSto25"] != DBNull.Value ? (string)dataRow["CA_ComptaSto25"] : null,
    	            CA_ComptaSto26 = dataRow["CA_ComptaSto26"] != DBNull.Value ? (string)dataRow["CA_ComptaSto26"] : null,
    	            CA_ComptaSto27 = dataRow["CA_ComptaSto27"] != DBNull.Value ? (string)dataRow["CA_ComptaSto27"] : null,
    	            CA_ComptaSto28 = dataRow["CA_ComptaSto28"] != DBNull.Value ? (string)dataRow["CA_ComptaSto28"] : null,
    	            CA_ComptaSto29 = dataRow["CA_ComptaSto29"] != DBNull.Value ? (string)dataRow["CA_ComptaSto29"] : null,
    	            CA_ComptaSto30 = dataRow["CA_ComptaSto30"] != DBNull.Value ? (string)dataRow["CA_ComptaSto30"] : null,
    	            CA_ComptaSto31 = dataRow["CA_ComptaSto31"] != DBNull.Value ? (string)dataRow["CA_ComptaSto31"] : null,
    	            CA_ComptaSto32 = dataRow["CA_ComptaSto32"] != DBNull.Value ? (string)dataRow["CA_ComptaSto32"] : null,
    	            CA_ComptaSto33 = dataRow["CA_ComptaSto33"] != DBNull.Value ? (string)dataRow["CA_ComptaSto33"] : null,
    	            CA_ComptaSto34 = dataRow["CA_ComptaSto34"] != DBNull.Value ? (string)dataRow["CA_ComptaSto34"] : null,
    	            CA_ComptaSto35 = dataRow["CA_ComptaSto35"] != DBNull.Value ? (string)dataRow["CA_ComptaSto35"] : null,
    	            CA_ComptaSto36 = dataRow["CA_ComptaSto36"] != DBNull.Value ? (string)dataRow["CA_ComptaSto36"] : null,
    	            CA_ComptaSto37 = dataRow["CA_ComptaSto37"] != DBNull.Value ? (string)dataRow["CA_ComptaSto37"] : null,
    	            CA_ComptaSto38 = dataRow["CA_ComptaSto38"] != DBNull.Value ? (string)dataRow["CA_ComptaSto38"] : null,
    	            CA_ComptaSto39 = dataRow["CA_ComptaSto39"] != DBNull.Value ? (string)dataRow["CA_ComptaSto39"] : null,
    	            CA_ComptaSto40 = dataRow["CA_ComptaSto40"] != DBNull.Value ? (string)dataRow["CA_ComptaSto40"] : null,
    	            CA_ComptaSto41 = dataRow["CA_ComptaSto41"] != DBNull.Value ? (string)dataRow["CA_ComptaSto41"] : null,
    	            CA_ComptaSto42 = dataRow["CA_ComptaSto42"] != DBNull.Value ? (string)dataRow["CA_ComptaSto42"] : null,
    	            CA_ComptaSto43 = dataRow["CA_ComptaSto43"] != DBNull.Value ? (string)dataRow["CA_ComptaSto43"] : null,
    	            CA_ComptaSto44 = dataRow["CA_ComptaSto44"] != DBNull.Value ? (string)dataRow["CA_ComptaSto44"] : null,
    	            CA_ComptaSto45 = dataRow["CA_ComptaSto45"] != DBNull.Value ? (string)dataRow["CA_ComptaSto45"] : null,
    	            CA_ComptaSto46 = dataRow["CA_ComptaSto46"] != DBNull.Value ? (string)dataRow["CA_ComptaSto46"] : null,
    	            CA_ComptaSto47 = dataRow["CA_ComptaSto47"] != DBNull.Value ? (string)dataRow["CA_ComptaSto47"] : null,
    	            CA_ComptaSto48 = dataRow["CA_ComptaSto48"] != DBNull.Value ? (string)dataRow["CA_ComptaSto48"] : null,
    	            CA_ComptaSto49 = dataRow["CA_ComptaSto49"] != DBNull.Value ? (string)dataRow["CA_ComptaSto49"] : null,
    	            CA_ComptaSto50 = dataRow["CA_ComptaSto50"] != DBNull.Value ? (string)dataRow["CA_ComptaSto50"] : null,
    	            CA_HorsFranceVen01 = dataRow["CA_HorsFranceVen01"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen01"],
    	            CA_HorsFranceVen02 = dataRow["CA_HorsFranceVen02"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen02"],
    	            CA_HorsFranceVen03 = dataRow["CA_HorsFranceVen03"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen03"],
    	            CA_HorsFranceVen04 = dataRow["CA_HorsFranceVen04"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen04"],
    	            CA_HorsFranceVen05 = dataRow["CA_HorsFranceVen05"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen05"],
    	            CA_HorsFranceVen06 = dataRow["CA_HorsFranceVen06"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen06"],
    	            CA_HorsFranceVen07 = dataRow["CA_HorsFranceVen07"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen07"],
    	            CA_HorsFranceVen08 = dataRow["CA_HorsFranceVen08"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen08"],
    	            CA_HorsFranceVen09 = dataRow["CA_HorsFranceVen09"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen09"],
    	            CA_HorsFranceVen10 = dataRow["CA_HorsFranceVen10"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen10"],
    	            CA_HorsFranceVen11 = dataRow["CA_HorsFranceVen11"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen11"],
    	            CA_HorsFranceVen12 = dataRow["CA_HorsFranceVen12"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen12"],
    	            CA_HorsFranceVen13 = dataRow["CA_HorsFranceVen13"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen13"],
    	            CA_HorsFranceVen14 = dataRow["CA_HorsFranceVen14"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen14"],
    	            CA_HorsFranceVen15 = dataRow["CA_HorsFranceVen15"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen15"],
    	            CA_HorsFranceVen16 = dataRow["CA_HorsFranceVen16"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen16"],
    	            CA_HorsFranceVen17 = dataRow["CA_HorsFranceVen17"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen17"],
    	            CA_HorsFranceVen18 = dataRow["CA_HorsFranceVen18"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen18"],
    	            CA_HorsFranceVen19 = dataRow["CA_HorsFranceVen19"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen19"],
    	            CA_HorsFranceVen20 = dataRow["CA_HorsFranceVen20"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen20"],
    	            CA_HorsFranceVen21 = dataRow["CA_HorsFranceVen21"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen21"],
    	            CA_HorsFranceVen22 = dataRow["CA_HorsFranceVen22"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen22"],
    	            CA_HorsFranceVen23 = dataRow["CA_HorsFranceVen23"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen23"],
    	            CA_HorsFranceVen24 = dataRow["CA_HorsFranceVen24"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen24"],
    	            CA_HorsFranceVen25 = dataRow["CA_HorsFranceVen25"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen25"],
    	            CA_HorsFranceVen26 = dataRow["CA_HorsFranceVen26"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen26"],
    	            CA_HorsFranceVen27 = dataRow["CA_HorsFranceVen27"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen27"],
    	            CA_HorsFranceVen28 = dataRow["CA_HorsFranceVen28"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen28"],
    	            CA_HorsFranceVen29 = dataRow["CA_HorsFranceVen29"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen29"],
    	            CA_HorsFranceVen30 = dataRow["CA_HorsFranceVen30"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen30"],
    	            CA_HorsFranceVen31 = dataRow["CA_HorsFranceVen31"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen31"],
    	            CA_HorsFranceVen32 = dataRow["CA_HorsFranceVen32"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen32"],
    	            CA_HorsFranceVen33 = dataRow["CA_HorsFranceVen33"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen33"],
    	            CA_HorsFranceVen34 = dataRow["CA_HorsFranceVen34"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen34"],
    	            CA_HorsFranceVen35 = dataRow["CA_HorsFranceVen35"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen35"],
    	            CA_HorsFranceVen36 = dataRow["CA_HorsFranceVen36"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen36"],
    	            CA_HorsFranceVen37 = dataRow["CA_HorsFranceVen37"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen37"],
    	            CA_HorsFranceVen38 = dataRow["CA_HorsFranceVen38"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen38"],
    	            CA_HorsFranceVen39 = dataRow["CA_HorsFranceVen39"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen39"],
    	            CA_HorsFranceVen40 = dataRow["CA_HorsFranceVen40"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen40"],
    	            CA_HorsFranceVen41 = dataRow["CA_HorsFranceVen41"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen41"],
    	            CA_HorsFranceVen42 = dataRow["CA_HorsFranceVen42"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen42"],
    	            CA_HorsFranceVen43 = dataRow["CA_HorsFranceVen43"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen43"],
    	            CA_HorsFranceVen44 = dataRow["CA_HorsFranceVen44"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen44"],
    	            CA_HorsFranceVen45 = dataRow["CA_HorsFranceVen45"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen45"],
    	            CA_HorsFranceVen46 = dataRow["CA_HorsFranceVen46"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen46"],
    	            CA_HorsFranceVen47 = dataRow["CA_HorsFranceVen47"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen47"],
    	            CA_HorsFranceVen48 = dataRow["CA_HorsFranceVen48"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen48"],
    	            CA_HorsFranceVen49 = dataRow["CA_HorsFranceVen49"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen49"],
    	            CA_HorsFranceVen50 = dataRow["CA_HorsFranceVen50"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceVen50"],
    	            CA_HorsFranceAch01 = dataRow["CA_HorsFranceAch01"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch01"],
    	            CA_HorsFranceAch02 = dataRow["CA_HorsFranceAch02"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch02"],
    	            CA_HorsFranceAch03 = dataRow["CA_HorsFranceAch03"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch03"],
    	            CA_HorsFranceAch04 = dataRow["CA_HorsFranceAch04"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch04"],
    	            CA_HorsFranceAch05 = dataRow["CA_HorsFranceAch05"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch05"],
    	            CA_HorsFranceAch06 = dataRow["CA_HorsFranceAch06"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch06"],
    	            CA_HorsFranceAch07 = dataRow["CA_HorsFranceAch07"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch07"],
    	            CA_HorsFranceAch08 = dataRow["CA_HorsFranceAch08"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch08"],
    	            CA_HorsFranceAch09 = dataRow["CA_HorsFranceAch09"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch09"],
    	            CA_HorsFranceAch10 = dataRow["CA_HorsFranceAch10"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch10"],
    	            CA_HorsFranceAch11 = dataRow["CA_HorsFranceAch11"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch11"],
    	            CA_HorsFranceAch12 = dataRow["CA_HorsFranceAch12"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch12"],
    	            CA_HorsFranceAch13 = dataRow["CA_HorsFranceAch13"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch13"],
    	            CA_HorsFranceAch14 = dataRow["CA_HorsFranceAch14"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch14"],
    	            CA_HorsFranceAch15 = dataRow["CA_HorsFranceAch15"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch15"],
    	            CA_HorsFranceAch16 = dataRow["CA_HorsFranceAch16"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch16"],
    	            CA_HorsFranceAch17 = dataRow["CA_HorsFranceAch17"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch17"],
    	            CA_HorsFranceAch18 = dataRow["CA_HorsFranceAch18"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch18"],
    	            CA_HorsFranceAch19 = dataRow["CA_HorsFranceAch19"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch19"],
    	            CA_HorsFranceAch20 = dataRow["CA_HorsFranceAch20"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch20"],
    	            CA_HorsFranceAch21 = dataRow["CA_HorsFranceAch21"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch21"],
    	            CA_HorsFranceAch22 = dataRow["CA_HorsFranceAch22"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch22"],
    	            CA_HorsFranceAch23 = dataRow["CA_HorsFranceAch23"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch23"],
    	            CA_HorsFranceAch24 = dataRow["CA_HorsFranceAch24"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch24"],
    	            CA_HorsFranceAch25 = dataRow["CA_HorsFranceAch25"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch25"],
    	            CA_HorsFranceAch26 = dataRow["CA_HorsFranceAch26"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch26"],
    	            CA_HorsFranceAch27 = dataRow["CA_HorsFranceAch27"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch27"],
    	            CA_HorsFranceAch28 = dataRow["CA_HorsFranceAch28"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch28"],
    	            CA_HorsFranceAch29 = dataRow["CA_HorsFranceAch29"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch29"],
    	            CA_HorsFranceAch30 = dataRow["CA_HorsFranceAch30"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch30"],
    	            CA_HorsFranceAch31 = dataRow["CA_HorsFranceAch31"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch31"],
    	            CA_HorsFranceAch32 = dataRow["CA_HorsFranceAch32"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch32"],
    	            CA_HorsFranceAch33 = dataRow["CA_HorsFranceAch33"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch33"],
    	            CA_HorsFranceAch34 = dataRow["CA_HorsFranceAch34"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch34"],
    	            CA_HorsFranceAch35 = dataRow["CA_HorsFranceAch35"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch35"],
    	            CA_HorsFranceAch36 = dataRow["CA_HorsFranceAch36"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch36"],
    	            CA_HorsFranceAch37 = dataRow["CA_HorsFranceAch37"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch37"],
    	            CA_HorsFranceAch38 = dataRow["CA_HorsFranceAch38"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch38"],
    	            CA_HorsFranceAch39 = dataRow["CA_HorsFranceAch39"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch39"],
    	            CA_HorsFranceAch40 = dataRow["CA_HorsFranceAch40"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch40"],
    	            CA_HorsFranceAch41 = dataRow["CA_HorsFranceAch41"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch41"],
    	            CA_HorsFranceAch42 = dataRow["CA_HorsFranceAch42"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch42"],
    	            CA_HorsFranceAch43 = dataRow["CA_HorsFranceAch43"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch43"],
    	            CA_HorsFranceAch44 = dataRow["CA_HorsFranceAch44"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch44"],
    	            CA_HorsFranceAch45 = dataRow["CA_HorsFranceAch45"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch45"],
    	            CA_HorsFranceAch46 = dataRow["CA_HorsFranceAch46"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch46"],
    	            CA_HorsFranceAch47 = dataRow["CA_HorsFranceAch47"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch47"],
    	            CA_HorsFranceAch48 = dataRow["CA_HorsFranceAch48"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch48"],
    	            CA_HorsFranceAch49 = dataRow["CA_HorsFranceAch49"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch49"],
    	            CA_HorsFranceAch50 = dataRow["CA_HorsFranceAch50"] == DBNull.Value ? (short?)null : (short?)dataRow["CA_HorsFranceAch50"],
    	        };
    	        // The flag is cleared only after every property has been assigned, so the object
    	        // leaves this method with IsInitializing false. If any cast above throws, this
    	        // line is never reached and no object is returned.
    	        catCompta.IsInitializing = false;
    	        return catCompta;
    	    }
    
    	    /// <summary>
    	    /// Builds the parameter for the one column of item named by fieldName. Any name outside
    	    /// the 250 cases reaches default and yields null, so the caller must check the result
    	    /// before adding it to a command. Each case uses the same column kind as
    	    /// GetObjectFromDataRow: VarChar for the CA_Compta groups and SmallInt for the
    	    /// CA_HorsFrance groups.
    	    /// </summary>
    	    protected override SqlParameter GetSqlParameter(string fieldName, P_CATCOMPTA item)
    	    {
    	        // Size and Direction keep their defaults, Input and unset. For VarChar the size is
    	        // then inferred from the value, so a 12-character string is sent with size 12.
    	        var sqlParameter = new SqlParameter();
    	        // The name is set before the switch, so even an unmatched field gets a named
    	        // parameter, which is then dropped when default returns null. The name is built
    	        // from fieldName through StringTool.RemoveDiacritics with '@' in front, not from
    	        // the property, so any command text has to use that same processed name.
    	        sqlParameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
    	        // A C# switch on a string compares ordinally and case-sensitively.
    	        // "CA_ComptaVen01" matches its case, while "ca_comptaven01" or "CA_ComptaVen1"
    	        // falls through to default and yields null.
    	        switch (fieldName)
    	        {
    	            
    	            // First of the 50 CA_ComptaVen cases, and the pattern every VarChar case
    	            // repeats: set the type, test the property for null, then store either
    	            // DBNull.Value or the string itself.
    	            case "CA_ComptaVen01":
    	                // VarChar pairs with the string cast used when reading this column, so
    	                // both directions treat CA_ComptaVen01 as non-Unicode text.
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                // The test is for C# null only. An empty string fails it and is sent as
    	                // "", so null and "" write different values to the row.
    	                if(item.CA_ComptaVen01 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen01;
    	                // Leaves the switch for the single return at the end; every matched case
    	                // ends this way, and only default returns early.
    	                break;
            	            
    	            // CA_ComptaVen02: a null property becomes DBNull.Value and is written as SQL
    	            // NULL; reading it back through GetObjectFromDataRow gives null again.
    	            case "CA_ComptaVen02":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen02 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen02;
    	                break;
            	            
    	            // CA_ComptaVen03: for a value of "ABC", the parameter is VarChar "ABC" with an
    	            // inferred size of 3.
    	            case "CA_ComptaVen03":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen03 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen03;
    	                break;
            	            
    	            // CA_ComptaVen04 has to stay in step with its line in GetObjectFromDataRow; if
    	            // either side is dropped, the column can no longer be read and written back
    	            // consistently.
    	            case "CA_ComptaVen04":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen04 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen04;
    	                break;
            	            
    	            // CA_ComptaVen05: the string is passed through untrimmed and unchecked for
    	            // length, so leading or trailing spaces reach the database as typed.
    	            case "CA_ComptaVen05":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen05 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen05;
    	                break;
            	            
    	            // CA_ComptaVen06: only the exact label reaches this case, and the value comes
    	            // from the property of the same name on item.
    	            case "CA_ComptaVen06":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen06 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen06;
    	                break;
            	            
    	            // CA_ComptaVen07 works like its neighbours. Null maps to DBNull.Value, and any
    	            // other string, empty or not, becomes the parameter value.
    	            case "CA_ComptaVen07":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen07 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen07;
    	                break;
            	            
    	            // CA_ComptaVen08: the parameter name comes from fieldName, so it matches the
    	            // case label here, not any other spelling of the property.
    	            case "CA_ComptaVen08":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen08 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen08;
    	                break;
            	            
    	            // CA_ComptaVen09: a round trip keeps the value, since "X" read from the row is
    	            // sent back as "X" and NULL is sent back as NULL.
    	            case "CA_ComptaVen09":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen09 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen09;
    	                break;
            	            
    	            // CA_ComptaVen10: the VarChar size follows the value, so a one-character
    	            // string gives size 1 and an empty string gives size 0.
    	            case "CA_ComptaVen10":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen10 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen10;
    	                break;
            	            
    	            // CA_ComptaVen11: unlike the short groups, which test HasValue, this case
    	            // compares the reference with null.
    	            case "CA_ComptaVen11":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen11 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen11;
    	                break;
            	            
    	            // CA_ComptaVen12: item itself is read without a null check, so item must not
    	            // be null when any case is reached.
    	            case "CA_ComptaVen12":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen12 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen12;
    	                break;
            	            
    	            // CA_ComptaVen13: item must not be null here, because its property is read
    	            // directly for both the test and the value.
    	            case "CA_ComptaVen13":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen13 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen13;
    	                break;
            	            
    	            // CA_ComptaVen14: DBNull.Value is the value that writes SQL NULL; leaving
    	            // Value at C# null would mean no value is supplied at all.
    	            case "CA_ComptaVen14":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen14 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen14;
    	                break;
            	            
    	            // CA_ComptaVen15: the value is not transformed; whatever string the property
    	            // holds is what the command sends.
    	            case "CA_ComptaVen15":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen15 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen15;
    	                break;
            	            
    	            // CA_ComptaVen16: for a property holding "", the empty-string branch is taken,
    	            // so the column receives "" and not NULL.
    	            case "CA_ComptaVen16":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen16 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen16;
    	                break;
            	            
    	            // CA_ComptaVen17: the type is set before the value, and the value does not
    	            // change it, so the parameter stays VarChar even for DBNull.
    	            case "CA_ComptaVen17":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen17 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen17;
    	                break;
            	            
    	            // CA_ComptaVen18 follows the same null-to-DBNull rule as the other 149
    	            // CA_Compta string cases.
    	            case "CA_ComptaVen18":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen18 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen18;
    	                break;
            	            
    	            // CA_ComptaVen19: when read back, a NULL column fills the property with null,
    	            // which this case sends back as NULL.
    	            case "CA_ComptaVen19":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen19 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen19;
    	                break;
            	            
    	            // CA_ComptaVen20: the label must match the column name used in
    	            // GetObjectFromDataRow, because both methods address the column by this text.
    	            case "CA_ComptaVen20":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen20 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen20;
    	                break;
            	            
    	            // CA_ComptaVen21: adding a column next to it needs three edits, a case here, a
    	            // property on the entity, and a line in the read initializer.
    	            case "CA_ComptaVen21":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen21 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen21;
    	                break;
            	            
    	            // CA_ComptaVen22: a value of "AB" becomes VarChar "AB" with size 2; null
    	            // becomes DBNull.
    	            case "CA_ComptaVen22":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen22 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen22;
    	                break;
            	            
    	            // CA_ComptaVen23 receives no special treatment, and its case has the same
    	            // shape as every VarChar case around it.
    	            case "CA_ComptaVen23":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen23 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen23;
    	                break;
            	            
    	            // CA_ComptaVen24: the break that ends this case hands the filled parameter to
    	            // the shared return below.
    	            case "CA_ComptaVen24":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen24 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen24;
    	                break;
            	            
    	            // CA_ComptaVen25, the middle of the Ven group: null gives DBNull.Value, and a
    	            // string gives that same string.
    	            case "CA_ComptaVen25":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen25 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen25;
    	                break;
            	            
    	            // CA_ComptaVen26: since the label comparison is case-sensitive,
    	            // "CA_COMPTAVEN26" would not reach here and would yield null.
    	            case "CA_ComptaVen26":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen26 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen26;
    	                break;
            	            
    	            // CA_ComptaVen27: the parameter carries no length limit of its own, so its
    	            // size is whatever the current string length is.
    	            case "CA_ComptaVen27":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen27 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen27;
    	                break;
            	            
    	            // CA_ComptaVen28: a property set to null on a loaded object writes NULL over
    	            // whatever value the row held before.
    	            case "CA_ComptaVen28":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen28 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen28;
    	                break;
            	            
    	            // CA_ComptaVen29: like every case, it reads one property only and leaves the
    	            // other 249 columns of item untouched.
    	            case "CA_ComptaVen29":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen29 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen29;
    	                break;
            	            
    	            // CA_ComptaVen30: for "1234567890", the parameter is VarChar with size 10 and
    	            // that exact text.
    	            case "CA_ComptaVen30":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen30 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen30;
    	                break;
            	            
    	            // CA_ComptaVen31 is handled independently of CA_HorsFranceVen31, which sits in
    	            // a separate SmallInt case further down.
    	            case "CA_ComptaVen31":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen31 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen31;
    	                break;
            	            
    	            // CA_ComptaVen32: the null test decides between two values only; the type was
    	            // already fixed by the line above the test.
    	            case "CA_ComptaVen32":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen32 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen32;
    	                break;
            	            
    	            // CA_ComptaVen33: whitespace-only strings are not null, so "   " is written as
    	            // three spaces.
    	            case "CA_ComptaVen33":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen33 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen33;
    	                break;
            	            
    	            // CA_ComptaVen34: one call yields one parameter, so a caller wanting several
    	            // columns calls this method once per field name.
    	            case "CA_ComptaVen34":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen34 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen34;
    	                break;
            	            
    	            // CA_ComptaVen35 matches the read side, where a DBNull cell becomes null and
    	            // any other cell is cast to string.
    	            case "CA_ComptaVen35":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen35 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen35;
    	                break;
            	            
    	            // CA_ComptaVen36: no default value is substituted, so a null property never
    	            // becomes "" or any other placeholder.
    	            case "CA_ComptaVen36":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen36 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen36;
    	                break;
            	            
    	            // CA_ComptaVen37: the value is taken at call time, so a later change to the
    	            // property does not update a parameter already built.
    	            case "CA_ComptaVen37":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen37 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen37;
    	                break;
            	            
    	            // CA_ComptaVen38: the value branch stores the string reference as is, with no
    	            // conversion or copy made here.
    	            case "CA_ComptaVen38":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen38 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen38;
    	                break;
            	            
    	            // CA_ComptaVen39: null gives DBNull.Value, and "Q" gives VarChar "Q" of size
    	            // 1.
    	            case "CA_ComptaVen39":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen39 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen39;
    	                break;
            	            
    	            // CA_ComptaVen40: reaching this case depends only on fieldName; the value of
    	            // the property plays no part in choosing the case.
    	            case "CA_ComptaVen40":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen40 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen40;
    	                break;
            	            
    	            // CA_ComptaVen41 maps the same way as the 40 before it, keeping the whole
    	            // group uniform for callers.
    	            case "CA_ComptaVen41":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen41 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen41;
    	                break;
            	            
    	            // CA_ComptaVen42: a string read from this column and never changed is written
    	            // back identical, including any trailing spaces it had.
    	            case "CA_ComptaVen42":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen42 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen42;
    	                break;
            	            
    	            // CA_ComptaVen43: the property is read twice, once for the test and once for
    	            // the value, with nothing between the two reads.
    	            case "CA_ComptaVen43":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen43 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen43;
    	                break;
            	            
    	            // CA_ComptaVen44: when this case is removed, the field name falls to default
    	            // and the method returns null for it.
    	            case "CA_ComptaVen44":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen44 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen44;
    	                break;
            	            
    	            // CA_ComptaVen45: null and empty are kept apart here, as they are on the read
    	            // side, where only DBNull becomes null.
    	            case "CA_ComptaVen45":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen45 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen45;
    	                break;
            	            
    	            // CA_ComptaVen46: the parameter type is VarChar whether the value is a string
    	            // or DBNull.Value.
    	            case "CA_ComptaVen46":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen46 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen46;
    	                break;
            	            
    	            // CA_ComptaVen47: for "AB-01", the parameter is VarChar "AB-01" with size 5.
    	            case "CA_ComptaVen47":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen47 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen47;
    	                break;
            	            
    	            // CA_ComptaVen48 needs no state from earlier calls; each call builds a new
    	            // parameter object.
    	            case "CA_ComptaVen48":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen48 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen48;
    	                break;
            	            
    	            // CA_ComptaVen49: the same two-way null mapping as the rest of the group keeps
    	            // reads and writes symmetric.
    	            case "CA_ComptaVen49":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen49 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen49;
    	                break;
            	            
    	            // Last of the Ven group. CA_ComptaVen50 closes the 50 cases numbered 01 to 50
    	            // that the read initializer also lists.
    	            case "CA_ComptaVen50":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaVen50 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaVen50;
    	                break;
            	            
    	            // First of the 50 CA_ComptaAch cases. The type, null handling and value
    	            // handling are the same as in the Ven group, and only the property read
    	            // changes.
    	            case "CA_ComptaAch01":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch01 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch01;
    	                break;
            	            
    	            // CA_ComptaAch02: a null property gives DBNull.Value; a string such as "A1"
    	            // gives VarChar "A1" with size 2.
    	            case "CA_ComptaAch02":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch02 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch02;
    	                break;
            	            
    	            // CA_ComptaAch03 is kept in step with its read line in GetObjectFromDataRow,
    	            // which casts the cell to string.
    	            case "CA_ComptaAch03":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch03 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch03;
    	                break;
            	            
    	            // CA_ComptaAch04: "" is not null, so an empty string is written as empty
    	            // rather than as NULL.
    	            case "CA_ComptaAch04":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch04 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch04;
    	                break;
            	            
    	            // CA_ComptaAch05: only an exact, case-sensitive field name reaches this case.
    	            case "CA_ComptaAch05":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch05 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch05;
    	                break;
            	            
    	            // CA_ComptaAch06: the value is read straight from item, which must be non-null
    	            // for the call to succeed.
    	            case "CA_ComptaAch06":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch06 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch06;
    	                break;
            	            
    	            // CA_ComptaAch07: a NULL in the row reads back as null, and this case sends
    	            // that null back as NULL.
    	            case "CA_ComptaAch07":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch07 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch07;
    	                break;
            	            
    	            // CA_ComptaAch08: the size of the VarChar parameter follows the string, so
    	            // "ABCD" gives size 4.
    	            case "CA_ComptaAch08":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch08 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch08;
    	                break;
            	            
    	            // CA_ComptaAch09: the string is not trimmed or shortened here before it
    	            // becomes the parameter value.
    	            case "CA_ComptaAch09":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch09 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch09;
    	                break;
            	            
    	            // CA_ComptaAch10 is independent of CA_HorsFranceAch10, which is written as
    	            // SmallInt in a later case.
    	            case "CA_ComptaAch10":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch10 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch10;
    	                break;
            	            
    	            // CA_ComptaAch11: DBNull.Value is what produces SQL NULL; a C# null Value
    	            // would leave the parameter without a value.
    	            case "CA_ComptaAch11":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch11 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch11;
    	                break;
            	            
    	            // CA_ComptaAch12: each call handles this one column, so other CA_ComptaAch
    	            // properties on item are not consulted.
    	            case "CA_ComptaAch12":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch12 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch12;
    	                break;
            	            
    	            // CA_ComptaAch13 follows the same three-line shape as every VarChar case in
    	            // the method.
    	            case "CA_ComptaAch13":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch13 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch13;
    	                break;
            	            
    	            // CA_ComptaAch14: renaming the column means changing this label, the property
    	            // access and the read line together.
    	            case "CA_ComptaAch14":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch14 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch14;
    	                break;
            	            
    	            // CA_ComptaAch15: for "XYZ", the parameter is VarChar "XYZ" with size 3; for
    	            // null, it is DBNull.Value.
    	            case "CA_ComptaAch15":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch15 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch15;
    	                break;
            	            
    	            // CA_ComptaAch16: the type is fixed before the null test, so a NULL is still
    	            // sent typed as VarChar.
    	            case "CA_ComptaAch16":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch16 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch16;
    	                break;
            	            
    	            // CA_ComptaAch17: a string of spaces counts as a value and is passed on
    	            // unchanged.
    	            case "CA_ComptaAch17":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch17 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch17;
    	                break;
            	            
    	            // CA_ComptaAch18: the label doubles as the source of the parameter name set
    	            // before the switch.
    	            case "CA_ComptaAch18":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch18 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch18;
    	                break;
            	            
    	            // CA_ComptaAch19: the round trip is lossless for this column, whether the
    	            // value is NULL, "" or any other string.
    	            case "CA_ComptaAch19":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch19 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch19;
    	                break;
            	            
    	            // CA_ComptaAch20: a misspelt field name such as "CA_ComptaAch020" does not
    	            // reach this case and yields null.
    	            case "CA_ComptaAch20":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch20 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch20;
    	                break;
            	            
    	            // CA_ComptaAch21 maps null and strings the same way as the Ven and Sto groups
    	            // do.
    	            case "CA_ComptaAch21":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch21 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch21;
    	                break;
            	            
    	            // CA_ComptaAch22: the break ends this case and reaches the return with the
    	            // parameter fully set.
    	            case "CA_ComptaAch22":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch22 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch22;
    	                break;
            	            
    	            // CA_ComptaAch23: for "7", a one-character string, the parameter is VarChar
    	            // "7" with size 1.
    	            case "CA_ComptaAch23":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch23 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch23;
    	                break;
            	            
    	            // CA_ComptaAch24: no length check happens here, so a long string keeps its
    	            // full length in the parameter.
    	            case "CA_ComptaAch24":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch24 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch24;
    	                break;
            	            
    	            // CA_ComptaAch25, the middle of the Ach group, uses the same VarChar rules as
    	            // its neighbours.
    	            case "CA_ComptaAch25":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch25 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch25;
    	                break;
            	            
    	            // CA_ComptaAch26: a null set on a loaded object writes NULL over whatever
    	            // value the row held before.
    	            case "CA_ComptaAch26":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch26 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch26;
    	                break;
            	            
    	            // CA_ComptaAch27: the property is read at call time, so the parameter holds
    	            // the value as it stood then.
    	            case "CA_ComptaAch27":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch27 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch27;
    	                break;
            	            
    	            // CA_ComptaAch28: the same null-to-DBNull step appears here as in every
    	            // nullable case of this method.
    	            case "CA_ComptaAch28":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch28 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch28;
    	                break;
            	            
    	            // CA_ComptaAch29 has no default value, so a null property is never replaced by
    	            // a placeholder string.
    	            case "CA_ComptaAch29":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch29 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch29;
    	                break;
            	            
    	            // CA_ComptaAch30: "AB CD" is sent with its inner space as VarChar of size 5.
    	            case "CA_ComptaAch30":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch30 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch30;
    	                break;
            	            
    	            // CA_ComptaAch31: reaching this case depends only on the field name and never
    	            // on the value.
    	            case "CA_ComptaAch31":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch31 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch31;
    	                break;
            	            
    	            // CA_ComptaAch32: removing this case would make GetSqlParameter return null
    	            // for the column, even though it is still read.
    	            case "CA_ComptaAch32":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch32 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch32;
    	                break;
            	            
    	            // CA_ComptaAch33: the string reference is passed as is; nothing here copies or
    	            // converts it.
    	            case "CA_ComptaAch33":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch33 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch33;
    	                break;
            	            
    	            // CA_ComptaAch34: null gives DBNull.Value, and "Z" gives VarChar "Z" of size
    	            // 1.
    	            case "CA_ComptaAch34":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch34 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch34;
    	                break;
            	            
    	            // CA_ComptaAch35 mirrors its read line, where a DBNull cell becomes null and a
    	            // string cell stays a string.
    	            case "CA_ComptaAch35":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch35 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch35;
    	                break;
            	            
    	            // CA_ComptaAch36: the parameter is VarChar whether the value assigned is
    	            // DBNull.Value or a string.
    	            case "CA_ComptaAch36":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch36 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch36;
    	                break;
            	            
    	            // CA_ComptaAch37: an empty string takes the value branch and is written as "".
    	            case "CA_ComptaAch37":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch37 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch37;
    	                break;
            	            
    	            // CA_ComptaAch38: case-sensitive matching means "ca_comptaach38" falls to
    	            // default and yields null.
    	            case "CA_ComptaAch38":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch38 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch38;
    	                break;
            	            
    	            // CA_ComptaAch39: each call creates a new SqlParameter, so parameters from
    	            // earlier calls are not reused.
    	            case "CA_ComptaAch39":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch39 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch39;
    	                break;
            	            
    	            // CA_ComptaAch40: for "ABCDEFGH", the parameter is VarChar with size 8 and
    	            // that text.
    	            case "CA_ComptaAch40":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch40 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch40;
    	                break;
            	            
    	            // CA_ComptaAch41 follows the same rule as the other CA_Compta cases: only C#
    	            // null becomes SQL NULL.
    	            case "CA_ComptaAch41":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch41 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch41;
    	                break;
            	            
    	            // CA_ComptaAch42: a value read and left unchanged is sent back exactly as it
    	            // was read.
    	            case "CA_ComptaAch42":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch42 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch42;
    	                break;
            	            
    	            // CA_ComptaAch43: the test and the value read the same property, with no other
    	            // work between them.
    	            case "CA_ComptaAch43":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch43 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch43;
    	                break;
            	            
    	            // CA_ComptaAch44: item must not be null, because its property is dereferenced
    	            // directly.
    	            case "CA_ComptaAch44":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch44 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch44;
    	                break;
            	            
    	            // CA_ComptaAch45: characters are not escaped or altered here; the value
    	            // travels as a parameter, not as command text.
    	            case "CA_ComptaAch45":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch45 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch45;
    	                break;
            	            
    	            // CA_ComptaAch46: a null test on the reference decides between DBNull.Value
    	            // and the string.
    	            case "CA_ComptaAch46":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch46 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch46;
    	                break;
            	            
    	            // CA_ComptaAch47: "B2" is sent as VarChar "B2" with size 2, and null is sent
    	            // as NULL.
    	            case "CA_ComptaAch47":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch47 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch47;
    	                break;
            	            
    	            // CA_ComptaAch48 keeps the same label text that the read side uses to index
    	            // the DataRow.
    	            case "CA_ComptaAch48":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch48 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch48;
    	                break;
            	            
    	            // CA_ComptaAch49: the mapping is symmetric with the read side for NULL, empty
    	            // and non-empty values.
    	            case "CA_ComptaAch49":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch49 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch49;
    	                break;
            	            
    	            // Last Ach case. CA_ComptaAch50 closes the 50 cases, 01 to 50, that the read
    	            // initializer also lists for this group.
    	            case "CA_ComptaAch50":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaAch50 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaAch50;
    	                break;
            	            
    	            // First of the 50 CA_ComptaSto cases, the last of the three VarChar groups.
    	            // These columns have no CA_HorsFrance counterpart in either method.
    	            case "CA_ComptaSto01":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto01 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto01;
    	                break;
            	            
    	            // CA_ComptaSto02: a null property gives DBNull.Value; "S" gives VarChar "S"
    	            // with size 1.
    	            case "CA_ComptaSto02":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto02 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto02;
    	                break;
            	            
    	            // CA_ComptaSto03 must match its read line, which casts a non-DBNull cell to
    	            // string.
    	            case "CA_ComptaSto03":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto03 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto03;
    	                break;
            	            
    	            // CA_ComptaSto04: an empty string is written as "", while null is written as
    	            // NULL.
    	            case "CA_ComptaSto04":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto04 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto04;
    	                break;
            	            
    	            // CA_ComptaSto05: the label is matched exactly and case-sensitively against
    	            // fieldName.
    	            case "CA_ComptaSto05":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto05 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto05;
    	                break;
            	            
    	            // CA_ComptaSto06: the value comes directly from item, which must not be null.
    	            case "CA_ComptaSto06":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto06 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto06;
    	                break;
            	            
    	            // CA_ComptaSto07: NULL read from the row becomes null and is written back as
    	            // NULL by this case.
    	            case "CA_ComptaSto07":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto07 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto07;
    	                break;
            	            
    	            // CA_ComptaSto08: for "ABCDE", the inferred size is 5.
    	            case "CA_ComptaSto08":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto08 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto08;
    	                break;
            	            
    	            // CA_ComptaSto09: strings are passed on without trimming or length checks.
    	            case "CA_ComptaSto09":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto09 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto09;
    	                break;
            	            
    	            // CA_ComptaSto10: setting Value to DBNull.Value, not C# null, is what makes
    	            // the command send NULL.
    	            case "CA_ComptaSto10":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto10 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto10;
    	                break;
            	            
    	            // CA_ComptaSto11 reads only its own property; every other column of item is
    	            // left out of this parameter.
    	            case "CA_ComptaSto11":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto11 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto11;
    	                break;
            	            
    	            // CA_ComptaSto12 has the same three-step body as every VarChar case above it.
    	            case "CA_ComptaSto12":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto12 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto12;
    	                break;
            	            
    	            // CA_ComptaSto13: a column rename needs this label, the property access and
    	            // the read line changed together.
    	            case "CA_ComptaSto13":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto13 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto13;
    	                break;
            	            
    	            // CA_ComptaSto14: for "12", the parameter is VarChar "12", a string, not a
    	            // number.
    	            case "CA_ComptaSto14":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto14 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto14;
    	                break;
            	            
    	            // CA_ComptaSto15: the type is set before the null test, so even DBNull is sent
    	            // as VarChar.
    	            case "CA_ComptaSto15":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto15 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto15;
    	                break;
            	            
    	            // CA_ComptaSto16: spaces count as content, so "  " is written unchanged.
    	            case "CA_ComptaSto16":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto16 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto16;
    	                break;
            	            
    	            // CA_ComptaSto17: the parameter name is taken from this label through
    	            // fieldName, set before the switch.
    	            case "CA_ComptaSto17":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto17 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto17;
    	                break;
            	            
    	            // CA_ComptaSto18: a read-then-write round trip keeps NULL as NULL and a string
    	            // as that string.
    	            case "CA_ComptaSto18":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto18 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto18;
    	                break;
            	            
    	            // CA_ComptaSto19: "CA_ComptaSto019" does not reach this case and yields null
    	            // from default.
    	            case "CA_ComptaSto19":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto19 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto19;
    	                break;
            	            
    	            // CA_ComptaSto20 treats null and strings exactly as the Ven and Ach groups do.
    	            case "CA_ComptaSto20":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto20 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto20;
    	                break;
            	            
    	            // CA_ComptaSto21: the break leads to the single return at the end of the
    	            // method.
    	            case "CA_ComptaSto21":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto21 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto21;
    	                break;
            	            
    	            // CA_ComptaSto22: for "X1Y2", the parameter is VarChar with size 4.
    	            case "CA_ComptaSto22":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto22 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto22;
    	                break;
            	            
    	            // CA_ComptaSto23: no maximum length is enforced here; the parameter size
    	            // simply follows the value.
    	            case "CA_ComptaSto23":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto23 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto23;
    	                break;
            	            
    	            // CA_ComptaSto24: a null set on a loaded object overwrites the stored value
    	            // with NULL.
    	            case "CA_ComptaSto24":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto24 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto24;
    	                break;
            	            
    	            // CA_ComptaSto25, the middle of the Sto group, follows the same VarChar rules
    	            // as its neighbours.
    	            case "CA_ComptaSto25":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto25 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto25;
    	                break;
            	            
    	            // CA_ComptaSto26: the value is captured when the parameter is built, and later
    	            // property changes do not affect it.
    	            case "CA_ComptaSto26":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto26 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto26;
    	                break;
            	            
    	            // CA_ComptaSto27: null becomes DBNull.Value, and no placeholder string
    	            // replaces it.
    	            case "CA_ComptaSto27":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto27 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto27;
    	                break;
            	            
    	            // CA_ComptaSto28: the case is chosen by fieldName alone, never by what the
    	            // property holds.
    	            case "CA_ComptaSto28":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto28 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto28;
    	                break;
            	            
    	            // CA_ComptaSto29: without this case, GetSqlParameter would return null for a
    	            // column that GetObjectFromDataRow still reads.
    	            case "CA_ComptaSto29":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto29 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto29;
    	                break;
            	            
    	            // CA_ComptaSto30: "ABC " keeps its trailing space, giving size 4.
    	            case "CA_ComptaSto30":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto30 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto30;
    	                break;
            	            
    	            // CA_ComptaSto31 passes the string reference through without converting or
    	            // copying it.
    	            case "CA_ComptaSto31":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto31 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto31;
    	                break;
            	            
    	            // CA_ComptaSto32: "A" is sent as VarChar size 1, and null is sent as NULL.
    	            case "CA_ComptaSto32":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto32 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto32;
    	                break;
            	            
    	            // CA_ComptaSto33 mirrors its read line, where DBNull becomes null and strings
    	            // stay strings.
    	            case "CA_ComptaSto33":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto33 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto33;
    	                break;
            	            
    	            // CA_ComptaSto34 sets VarChar regardless of which branch of the null test is
    	            // taken.
    	            case "CA_ComptaSto34":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto34 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto34;
    	                break;
            	            
    	            // CA_ComptaSto35: an empty string follows the value branch and is written as
    	            // "".
    	            case "CA_ComptaSto35":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto35 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto35;
    	                break;
            	            
    	            // CA_ComptaSto36: the lower-case spelling "ca_comptasto36" does not match and
    	            // yields null.
    	            case "CA_ComptaSto36":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto36 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto36;
    	                break;
            	            
    	            // CA_ComptaSto37: each call builds a new parameter; nothing is cached between
    	            // calls.
    	            case "CA_ComptaSto37":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto37 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto37;
    	                break;
            	            
    	            // CA_ComptaSto38: for "ABCDEFGHIJ", the parameter is VarChar with size 10.
    	            case "CA_ComptaSto38":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto38 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto38;
    	                break;
            	            
    	            // CA_ComptaSto39: only C# null becomes SQL NULL; every other string is sent as
    	            // it stands.
    	            case "CA_ComptaSto39":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto39 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto39;
    	                break;
            	            
    	            // CA_ComptaSto40: an unchanged value read from the row goes back out
    	            // identical.
    	            case "CA_ComptaSto40":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto40 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto40;
    	                break;
            	            
    	            // CA_ComptaSto41: the null test and the assignment both read this same
    	            // property, with no other work between them.
    	            case "CA_ComptaSto41":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto41 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto41;
    	                break;
            	            
    	            // CA_ComptaSto42: item is dereferenced directly, so it must be non-null.
    	            case "CA_ComptaSto42":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto42 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto42;
    	                break;
            	            
    	            // CA_ComptaSto43: the value is sent as a parameter, so its characters are not
    	            // interpreted as command text.
    	            case "CA_ComptaSto43":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto43 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto43;
    	                break;
            	            
    	            // CA_ComptaSto44: a reference test against null chooses between DBNull.Value
    	            // and the string.
    	            case "CA_ComptaSto44":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto44 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto44;
    	                break;
            	            
    	            // CA_ComptaSto45: "C3" is sent as VarChar "C3" of size 2.
    	            case "CA_ComptaSto45":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto45 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto45;
    	                break;
            	            
    	            // CA_ComptaSto46 uses the same label text as the DataRow indexer on the read
    	            // side.
    	            case "CA_ComptaSto46":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto46 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto46;
    	                break;
            	            
    	            // CA_ComptaSto47 keeps the read and write mapping symmetric for NULL, "" and
    	            // other strings.
    	            case "CA_ComptaSto47":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto47 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto47;
    	                break;
            	            
    	            // CA_ComptaSto48: a value of "Z" gives size 1; null gives DBNull.Value with
    	            // the VarChar type.
    	            case "CA_ComptaSto48":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto48 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto48;
    	                break;
            	            
    	            // CA_ComptaSto49 is the same as the 48 Sto cases before it in type and null
    	            // handling.
    	            case "CA_ComptaSto49":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto49 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto49;
    	                break;
            	            
    	            // Last of the 150 VarChar cases. CA_ComptaSto50 closes the Sto group; the
    	            // cases after it are SmallInt.
    	            case "CA_ComptaSto50":
    	                sqlParameter.SqlDbType = SqlDbType.VarChar;                    
    	                if(item.CA_ComptaSto50 == null)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_ComptaSto50;
    	                break;
            	            
    	            // First of the 50 CA_HorsFranceVen cases, which are SmallInt rather than
    	            // VarChar, to match the Int16 unboxing used when reading.
    	            case "CA_HorsFranceVen01":
    	                // SmallInt is the SQL type that holds a 16-bit signed value, the same
    	                // range as the short? property, -32768 to 32767.
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                // HasValue is false only for null. A stored 0 has HasValue true, so zero
    	                // is written as 0 rather than NULL.
    	                if(!item.CA_HorsFranceVen01.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen01;
    	                // As in the VarChar cases, the break leads to the shared return with the
    	                // parameter fully set.
    	                break;
            	            
    	            // CA_HorsFranceVen02: a value of 7 is boxed as a short and sent as SmallInt 7;
    	            // null is sent as DBNull.Value.
    	            case "CA_HorsFranceVen02":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen02.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen02;
    	                break;
            	            
    	            // CA_HorsFranceVen03: boxing a short? that holds a value boxes the plain
    	            // short, so Value holds an Int16 rather than a Nullable wrapper.
    	            case "CA_HorsFranceVen03":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen03.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen03;
    	                break;
            	            
    	            // CA_HorsFranceVen04 mirrors its read line, where smallint cells unbox to
    	            // short? and DBNull becomes null.
    	            case "CA_HorsFranceVen04":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen04.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen04;
    	                break;
            	            
    	            // CA_HorsFranceVen05: a negative value such as -1 is sent as SmallInt -1
    	            // without change.
    	            case "CA_HorsFranceVen05":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen05.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen05;
    	                break;
            	            
    	            // CA_HorsFranceVen06: every value a short? can hold fits SmallInt, so nothing
    	            // is range-checked here.
    	            case "CA_HorsFranceVen06":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen06.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen06;
    	                break;
            	            
    	            // CA_HorsFranceVen07: the label is matched case-sensitively;
    	            // "CA_HORSFRANCEVEN07" yields null.
    	            case "CA_HorsFranceVen07":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen07.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen07;
    	                break;
            	            
    	            // CA_HorsFranceVen08: reading back a row written with 0 gives 0, and one
    	            // written with null gives null.
    	            case "CA_HorsFranceVen08":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen08.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen08;
    	                break;
            	            
    	            // CA_HorsFranceVen09: item must be non-null, because HasValue is read straight
    	            // from its property.
    	            case "CA_HorsFranceVen09":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen09.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen09;
    	                break;
            	            
    	            // CA_HorsFranceVen10 is a separate column from CA_ComptaVen10, with its own
    	            // type and case.
    	            case "CA_HorsFranceVen10":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen10.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen10;
    	                break;
            	            
    	            // CA_HorsFranceVen11: the value 32767, the largest short, goes out as SmallInt
    	            // 32767.
    	            case "CA_HorsFranceVen11":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen11.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen11;
    	                break;
            	            
    	            // CA_HorsFranceVen12: no value is substituted for null; NULL is written as
    	            // NULL.
    	            case "CA_HorsFranceVen12":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen12.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen12;
    	                break;
            	            
    	            // CA_HorsFranceVen13: this case sits beside the read line that unboxes the
    	            // cell to short?, and both must name the same column.
    	            case "CA_HorsFranceVen13":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen13.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen13;
    	                break;
            	            
    	            // CA_HorsFranceVen14: -32768, the smallest short, is passed through as
    	            // SmallInt -32768.
    	            case "CA_HorsFranceVen14":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen14.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen14;
    	                break;
            	            
    	            // CA_HorsFranceVen15: the type is set before the HasValue test, so NULL is
    	            // still typed SmallInt.
    	            case "CA_HorsFranceVen15":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen15.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen15;
    	                break;
            	            
    	            // CA_HorsFranceVen16 follows the same shape as every SmallInt case: set the
    	            // type, test HasValue, then store the value.
    	            case "CA_HorsFranceVen16":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen16.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen16;
    	                break;
            	            
    	            // CA_HorsFranceVen17: a value of 1 is sent as SmallInt 1, and null is sent as
    	            // DBNull.Value.
    	            case "CA_HorsFranceVen17":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen17.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen17;
    	                break;
            	            
    	            // CA_HorsFranceVen18: the parameter name comes from the label through
    	            // fieldName, set before the switch.
    	            case "CA_HorsFranceVen18":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen18.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen18;
    	                break;
            	            
    	            // CA_HorsFranceVen19: a round trip keeps both the numeric value and NULL
    	            // unchanged.
    	            case "CA_HorsFranceVen19":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen19.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen19;
    	                break;
            	            
    	            // CA_HorsFranceVen20: a misspelling such as "CA_HorsFranceVen020" falls to
    	            // default and yields null.
    	            case "CA_HorsFranceVen20":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen20.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen20;
    	                break;
            	            
    	            // CA_HorsFranceVen21: the value is taken when the parameter is built, and
    	            // later changes are not reflected.
    	            case "CA_HorsFranceVen21":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen21.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen21;
    	                break;
            	            
    	            // CA_HorsFranceVen22 handles null the same way as every SmallInt case, by
    	            // writing DBNull.Value.
    	            case "CA_HorsFranceVen22":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen22.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen22;
    	                break;
            	            
    	            // CA_HorsFranceVen23: a value of 100 becomes SmallInt 100.
    	            case "CA_HorsFranceVen23":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen23.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen23;
    	                break;
            	            
    	            // CA_HorsFranceVen24: no size needs to be set, because SmallInt has a fixed
    	            // width.
    	            case "CA_HorsFranceVen24":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen24.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen24;
    	                break;
            	            
    	            // CA_HorsFranceVen25, the middle of the group, uses the same HasValue test as
    	            // its neighbours.
    	            case "CA_HorsFranceVen25":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen25.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen25;
    	                break;
            	            
    	            // CA_HorsFranceVen26: setting the property to null on a loaded object writes
    	            // NULL over the stored number.
    	            case "CA_HorsFranceVen26":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen26.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen26;
    	                break;
            	            
    	            // CA_HorsFranceVen27: the case is selected only by field name, never by the
    	            // value.
    	            case "CA_HorsFranceVen27":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen27.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen27;
    	                break;
            	            
    	            // CA_HorsFranceVen28: removing this case would make the method return null for
    	            // a column that is still read.
    	            case "CA_HorsFranceVen28":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen28.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen28;
    	                break;
            	            
    	            // CA_HorsFranceVen29: 0 and null stay distinct, written as 0 and as NULL
    	            // respectively.
    	            case "CA_HorsFranceVen29":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen29.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen29;
    	                break;
            	            
    	            // CA_HorsFranceVen30: a value of 2 is sent as SmallInt 2.
    	            case "CA_HorsFranceVen30":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen30.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen30;
    	                break;
            	            
    	            // CA_HorsFranceVen31 is independent of CA_ComptaVen31, which is a VarChar
    	            // column above.
    	            case "CA_HorsFranceVen31":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen31.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen31;
    	                break;
            	            
    	            // CA_HorsFranceVen32 keeps its mapping symmetric with the read side: NULL to
    	            // null to NULL.
    	            case "CA_HorsFranceVen32":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen32.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen32;
    	                break;
            	            
    	            // CA_HorsFranceVen33: HasValue false leads to DBNull.Value; true leads to the
    	            // boxed short.
    	            case "CA_HorsFranceVen33":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen33.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen33;
    	                break;
            	            
    	            // CA_HorsFranceVen34: lower-case "ca_horsfranceven34" does not match and
    	            // yields null.
    	            case "CA_HorsFranceVen34":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen34.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen34;
    	                break;
            	            
    	            // CA_HorsFranceVen35: -5 is sent as SmallInt -5.
    	            case "CA_HorsFranceVen35":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen35.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen35;
    	                break;
            	            
    	            // CA_HorsFranceVen36: each call builds a new parameter for this one column
    	            // only.
    	            case "CA_HorsFranceVen36":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen36.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen36;
    	                break;
            	            
    	            // CA_HorsFranceVen37: the read side accepts only an Int16 cell here, and this
    	            // case writes an Int16 back.
    	            case "CA_HorsFranceVen37":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen37.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen37;
    	                break;
            	            
    	            // CA_HorsFranceVen38: a stored 0 is written as 0, because it has a value.
    	            case "CA_HorsFranceVen38":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen38.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen38;
    	                break;
            	            
    	            // CA_HorsFranceVen39: the label must match the text the read side uses to
    	            // index the DataRow.
    	            case "CA_HorsFranceVen39":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen39.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen39;
    	                break;
            	            
    	            // CA_HorsFranceVen40: a value of 40 becomes SmallInt 40, and null becomes
    	            // DBNull.Value.
    	            case "CA_HorsFranceVen40":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen40.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen40;
    	                break;
            	            
    	            // CA_HorsFranceVen41 follows the SmallInt pattern unchanged.
    	            case "CA_HorsFranceVen41":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen41.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen41;
    	                break;
            	            
    	            // CA_HorsFranceVen42: the type stays SmallInt whichever branch of the HasValue
    	            // test runs.
    	            case "CA_HorsFranceVen42":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen42.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen42;
    	                break;
            	            
    	            // CA_HorsFranceVen43: item is dereferenced directly, so it must not be null.
    	            case "CA_HorsFranceVen43":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen43.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen43;
    	                break;
            	            
    	            // CA_HorsFranceVen44: an unchanged value that is read and written back stays
    	            // the same number.
    	            case "CA_HorsFranceVen44":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen44.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen44;
    	                break;
            	            
    	            // CA_HorsFranceVen45: 12345 is within range and is sent as SmallInt 12345.
    	            case "CA_HorsFranceVen45":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen45.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen45;
    	                break;
            	            
    	            // CA_HorsFranceVen46 writes NULL only when the property holds no value.
    	            case "CA_HorsFranceVen46":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen46.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen46;
    	                break;
            	            
    	            // CA_HorsFranceVen47: the parameter holds a boxed short, not the Nullable
    	            // wrapper.
    	            case "CA_HorsFranceVen47":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen47.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen47;
    	                break;
            	            
    	            // CA_HorsFranceVen48: a case-sensitive match is needed to reach this case, and
    	            // otherwise the result is null.
    	            case "CA_HorsFranceVen48":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen48.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen48;
    	                break;
            	            
    	            // CA_HorsFranceVen49: a value of 3 goes out as SmallInt 3.
    	            case "CA_HorsFranceVen49":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen49.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen49;
    	                break;
            	            
    	            // Last of the CA_HorsFranceVen group; the 50 cases match the 50 short? lines
    	            // of this group on the read side.
    	            case "CA_HorsFranceVen50":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceVen50.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceVen50;
    	                break;
            	            
    	            // First of the 50 CA_HorsFranceAch cases, the final group, also SmallInt and
    	            // tested with HasValue.
    	            case "CA_HorsFranceAch01":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch01.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch01;
    	                break;
            	            
    	            // CA_HorsFranceAch02: a value of 8 is sent as SmallInt 8, and null is sent as
    	            // DBNull.Value.
    	            case "CA_HorsFranceAch02":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch02.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch02;
    	                break;
            	            
    	            // CA_HorsFranceAch03 mirrors its read line, which unboxes an Int16 cell to
    	            // short?.
    	            case "CA_HorsFranceAch03":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch03.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch03;
    	                break;
            	            
    	            // CA_HorsFranceAch04: 0 counts as a value and is written as 0.
    	            case "CA_HorsFranceAch04":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch04.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch04;
    	                break;
            	            
    	            // CA_HorsFranceAch05: the label is matched exactly and case-sensitively.
    	            case "CA_HorsFranceAch05":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch05.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch05;
    	                break;
            	            
    	            // CA_HorsFranceAch06: item must be non-null, since its property is read
    	            // directly.
    	            case "CA_HorsFranceAch06":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch06.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch06;
    	                break;
            	            
    	            // CA_HorsFranceAch07: NULL read from the row becomes null and is written back
    	            // as NULL.
    	            case "CA_HorsFranceAch07":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch07.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch07;
    	                break;
            	            
    	            // CA_HorsFranceAch08: -2 is sent as SmallInt -2.
    	            case "CA_HorsFranceAch08":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch08.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch08;
    	                break;
            	            
    	            // CA_HorsFranceAch09: SmallInt has a fixed width, so no size is set.
    	            case "CA_HorsFranceAch09":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch09.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch09;
    	                break;
            	            
    	            // CA_HorsFranceAch10 is a separate column from CA_ComptaAch10, which is a
    	            // VarChar column above.
    	            case "CA_HorsFranceAch10":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch10.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch10;
    	                break;
            	            
    	            // CA_HorsFranceAch11: DBNull.Value, not C# null, is what writes SQL NULL.
    	            case "CA_HorsFranceAch11":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch11.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch11;
    	                break;
            	            
    	            // CA_HorsFranceAch12: a value of 12 is passed as SmallInt 12.
    	            case "CA_HorsFranceAch12":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch12.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch12;
    	                break;
            	            
    	            // CA_HorsFranceAch13 has the same three-step body as every SmallInt case.
    	            case "CA_HorsFranceAch13":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch13.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch13;
    	                break;
            	            
    	            // CA_HorsFranceAch14: renaming the column means changing this label, the
    	            // property access and the read line together.
    	            case "CA_HorsFranceAch14":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch14.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch14;
    	                break;
            	            
    	            // CA_HorsFranceAch15: 32767 is sent as is; a short? cannot hold anything
    	            // larger.
    	            case "CA_HorsFranceAch15":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch15.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch15;
    	                break;
            	            
    	            // CA_HorsFranceAch16: the type is fixed before the HasValue test, so NULL is
    	            // typed SmallInt.
    	            case "CA_HorsFranceAch16":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch16.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch16;
    	                break;
            	            
    	            // CA_HorsFranceAch17: the parameter name is taken from this label through
    	            // fieldName.
    	            case "CA_HorsFranceAch17":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch17.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch17;
    	                break;
            	            
    	            // CA_HorsFranceAch18: a round trip keeps both numbers and NULL unchanged.
    	            case "CA_HorsFranceAch18":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch18.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch18;
    	                break;
            	            
    	            // CA_HorsFranceAch19: "CA_HorsFranceAch019" falls to default and yields null.
    	            case "CA_HorsFranceAch19":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch19.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch19;
    	                break;
            	            
    	            // CA_HorsFranceAch20: a value of 20 becomes SmallInt 20.
    	            case "CA_HorsFranceAch20":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch20.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch20;
    	                break;
            	            
    	            // CA_HorsFranceAch21: the break leads to the shared return.
    	            case "CA_HorsFranceAch21":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch21.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch21;
    	                break;
            	            
    	            // CA_HorsFranceAch22: no placeholder replaces null; the column gets NULL.
    	            case "CA_HorsFranceAch22":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch22.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch22;
    	                break;
            	            
    	            // CA_HorsFranceAch23: -32768 is sent unchanged as SmallInt.
    	            case "CA_HorsFranceAch23":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch23.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch23;
    	                break;
            	            
    	            // CA_HorsFranceAch24: the value is read when the parameter is built, and later
    	            // edits are not seen.
    	            case "CA_HorsFranceAch24":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch24.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch24;
    	                break;
            	            
    	            // CA_HorsFranceAch25, the middle of the group, follows the same HasValue rule.
    	            case "CA_HorsFranceAch25":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch25.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch25;
    	                break;
            	            
    	            // CA_HorsFranceAch26: setting null on a loaded object writes NULL over the
    	            // stored number.
    	            case "CA_HorsFranceAch26":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch26.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch26;
    	                break;
            	            
    	            // CA_HorsFranceAch27: the case is chosen by field name alone.
    	            case "CA_HorsFranceAch27":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch27.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch27;
    	                break;
            	            
    	            // CA_HorsFranceAch28: removing this case would make the method return null for
    	            // a column that is still read.
    	            case "CA_HorsFranceAch28":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch28.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch28;
    	                break;
            	            
    	            // CA_HorsFranceAch29: 0 and null stay distinct, written as 0 and as NULL.
    	            case "CA_HorsFranceAch29":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch29.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch29;
    	                break;
            	            
    	            // CA_HorsFranceAch30: a value of 30 is sent as SmallInt 30.
    	            case "CA_HorsFranceAch30":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch30.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch30;
    	                break;
            	            
    	            // CA_HorsFranceAch31: boxing the short? with a value stores an Int16 in Value.
    	            case "CA_HorsFranceAch31":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch31.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch31;
    	                break;
            	            
    	            // CA_HorsFranceAch32 is symmetric with the read side for both values and NULL.
    	            case "CA_HorsFranceAch32":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch32.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch32;
    	                break;
            	            
    	            // CA_HorsFranceAch33: HasValue false gives DBNull.Value; true gives the boxed
    	            // short.
    	            case "CA_HorsFranceAch33":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch33.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch33;
    	                break;
            	            
    	            // CA_HorsFranceAch34: the lower-case spelling does not match and yields null.
    	            case "CA_HorsFranceAch34":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch34.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch34;
    	                break;
            	            
    	            // CA_HorsFranceAch35: -7 is sent as SmallInt -7.
    	            case "CA_HorsFranceAch35":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch35.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch35;
    	                break;
            	            
    	            // CA_HorsFranceAch36: each call builds one new parameter for this column.
    	            case "CA_HorsFranceAch36":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch36.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch36;
    	                break;
            	            
    	            // CA_HorsFranceAch37: the read side expects an Int16 cell, and this case
    	            // writes an Int16.
    	            case "CA_HorsFranceAch37":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch37.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch37;
    	                break;
            	            
    	            // CA_HorsFranceAch38: a stored 0 has a value and is written as 0.
    	            case "CA_HorsFranceAch38":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch38.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch38;
    	                break;
            	            
    	            // CA_HorsFranceAch39: the label matches the DataRow column name used when
    	            // reading.
    	            case "CA_HorsFranceAch39":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch39.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch39;
    	                break;
            	            
    	            // CA_HorsFranceAch40: a value of 40 gives SmallInt 40; null gives
    	            // DBNull.Value.
    	            case "CA_HorsFranceAch40":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch40.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch40;
    	                break;
            	            
    	            // CA_HorsFranceAch41 follows the SmallInt pattern without change.
    	            case "CA_HorsFranceAch41":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch41.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch41;
    	                break;
            	            
    	            // CA_HorsFranceAch42: the type stays SmallInt on both branches of the test.
    	            case "CA_HorsFranceAch42":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch42.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch42;
    	                break;
            	            
    	            // CA_HorsFranceAch43: item is dereferenced directly and must not be null.
    	            case "CA_HorsFranceAch43":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch43.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch43;
    	                break;
            	            
    	            // CA_HorsFranceAch44: an unchanged value that is read and written back stays
    	            // the same number.
    	            case "CA_HorsFranceAch44":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch44.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch44;
    	                break;
            	            
    	            // CA_HorsFranceAch45: 999 is within range and is sent as SmallInt 999.
    	            case "CA_HorsFranceAch45":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch45.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch45;
    	                break;
            	            
    	            // CA_HorsFranceAch46 writes NULL only when the property has no value.
    	            case "CA_HorsFranceAch46":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch46.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch46;
    	                break;
            	            
    	            // CA_HorsFranceAch47: Value holds the boxed short, not the Nullable wrapper.
    	            case "CA_HorsFranceAch47":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch47.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch47;
    	                break;
            	            
    	            // CA_HorsFranceAch48 is reached only by an exact, case-sensitive name.
    	            case "CA_HorsFranceAch48":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch48.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch48;
    	                break;
            	            
    	            // CA_HorsFranceAch49: a value of 4 goes out as SmallInt 4.
    	            case "CA_HorsFranceAch49":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch49.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch49;
    	                break;
            	            
    	            // Last of the 250 cases; CA_HorsFranceAch50 closes the final group read by
    	            // GetObjectFromDataRow.
    	            case "CA_HorsFranceAch50":
    	                sqlParameter.SqlDbType = SqlDbType.SmallInt;                    
    	                if(!item.CA_HorsFranceAch50.HasValue)
    	                    sqlParameter.Value = DBNull.Value;
    	                else
    	                    sqlParameter.Value = item.CA_HorsFranceAch50;
    	                break;
    	            
    	            // Reached by any name not listed above, including names that differ only in
    	            // case or spacing from a real column.
    	            default:
    	                // Returns null early, and the parameter built before the switch is
    	                // discarded. A caller that adds the result to a command without checking
    	                // would pass null.
    	                return null;
    	        }
    	
    	        // Reached only after a matched case has set the type and value, so a returned
    	        // parameter always has both of them set.
    	        return sqlParameter;
    	    }
    	}
    }
