/*
 * Maps rows of the P_INTERNE table to P_INTERNE objects and back to SQL parameters for the generic
 * SageRepositoryV1 base. One override names the table, one builds an object from a DataRow, and
 * one builds a typed SqlParameter for a single column of an object. Reading goes from a DataRow
 * through GetObjectFromDataRow, which fills every column while IsInitializing is raised and clears
 * it before returning. Writing goes from a column name plus an object through GetSqlParameter,
 * which returns null for names it does not know. Both mapping methods list the same columns with
 * matching CLR and SQL types (String/VarChar, Int16?/SmallInt, Int32?/Int), so adding, renaming or
 * retyping a column means editing both in step, along with the P_INTERNE model.
 */
using System;

using System.Data.SqlClient;
using System.Data;

using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;

using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;


namespace Veldevo.SageFramework.Dal._100C.Repository
{
    // Internal : Ne pas supprimer ce mot clé!
    // La classe P_INTERNERepository ne DOIT pas être utilisée directement par votre projet.
    // Votre projet ne doit utiliser que les repositories exposés par VeldevoSageFramework
    // Pour acceder à un repository particulier, il est préférable d'utiliser l'extension
    // SageRepositoryExtension présente dans le fichier SageRepositoryExtension.cs
    internal class P_INTERNERepository : SageRepositoryV1<P_INTERNE>
    {
        /// <summary>
        /// The context goes straight to the base constructor and nothing is stored here, so any
        /// behaviour beyond the three overrides below is inherited from SageRepositoryV1.
        /// </summary>
        public P_INTERNERepository(ISageContext context)
            :
            base(context)
        { }

        /// <summary>
        /// Returns a fixed literal rather than deriving the name from the type, so the table name
        /// and the P_INTERNE class are linked only by hand; renaming either one means updating this
        /// string too.
        /// </summary>
        public override string GetTableName()
        {
            // The name is returned bare, with no schema prefix or brackets, so anything that
            // builds SQL from it receives exactly P_INTERNE.
            return "P_INTERNE";
        }

        /// <summary>
        /// Transforme un dataRow en objet métier.
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public override P_INTERNE GetObjectFromDataRow(DataRow dataRow)
        {
            // Every column below is read the same way: a DBNull cell becomes null, the default of
            // string and of the nullable types, and any other cell is cast from object. For the
            // numeric columns that cast is an unboxing, which in C# requires the boxed type to be
            // exactly the target's underlying type. A smallint cell (a boxed Int16) therefore
            // reads fine, but an int or tinyint cell in a D_ column throws InvalidCastException.
            // The DataRow indexer also throws ArgumentException for a name missing from the row's
            // table, so the query that feeds this method must return every one of these columns
            // under these exact names.
            P_INTERNE item = new P_INTERNE()
            {
                // On désactive l'appel automatique du FindByID lors du SET sur chaque champ.
                IsInitializing = true,
            };

            // Colonne : D_Intitule
            item.D_Intitule = (dataRow["D_Intitule"] != System.DBNull.Value) ? (System.String)dataRow["D_Intitule"] : default(System.String);

            // Colonne : D_MvtStock
            item.D_MvtStock = (dataRow["D_MvtStock"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_MvtStock"] : default(System.Int16?);

            // Colonne : D_Valide
            item.D_Valide = (dataRow["D_Valide"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Valide"] : default(System.Int16?);

            // Colonne : D_Coche01
            item.D_Coche01 = (dataRow["D_Coche01"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche01"] : default(System.Int16?);

            // Colonne : D_Coche02
            item.D_Coche02 = (dataRow["D_Coche02"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche02"] : default(System.Int16?);

            // Colonne : D_Coche03
            item.D_Coche03 = (dataRow["D_Coche03"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche03"] : default(System.Int16?);

            // Colonne : D_Coche04
            item.D_Coche04 = (dataRow["D_Coche04"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche04"] : default(System.Int16?);

            // Colonne : D_Coche05
            item.D_Coche05 = (dataRow["D_Coche05"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche05"] : default(System.Int16?);

            // Colonne : D_Coche06
            item.D_Coche06 = (dataRow["D_Coche06"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche06"] : default(System.Int16?);

            // Colonne : D_Coche07
            item.D_Coche07 = (dataRow["D_Coche07"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche07"] : default(System.Int16?);

            // Colonne : D_Coche08
            item.D_Coche08 = (dataRow["D_Coche08"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche08"] : default(System.Int16?);

            // Colonne : D_Coche09
            item.D_Coche09 = (dataRow["D_Coche09"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche09"] : default(System.Int16?);

            // Colonne : D_Coche10
            item.D_Coche10 = (dataRow["D_Coche10"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche10"] : default(System.Int16?);

            // Colonne : D_Coche11
            item.D_Coche11 = (dataRow["D_Coche11"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche11"] : default(System.Int16?);

            // Colonne : D_Coche12
            item.D_Coche12 = (dataRow["D_Coche12"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche12"] : default(System.Int16?);

            // Colonne : D_Coche13
            item.D_Coche13 = (dataRow["D_Coche13"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche13"] : default(System.Int16?);

            // Colonne : D_Coche14
            item.D_Coche14 = (dataRow["D_Coche14"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche14"] : default(System.Int16?);

            // Colonne : D_Coche15
            item.D_Coche15 = (dataRow["D_Coche15"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche15"] : default(System.Int16?);

            // Colonne : D_Coche16
            item.D_Coche16 = (dataRow["D_Coche16"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche16"] : default(System.Int16?);

            // Colonne : D_Coche17
            item.D_Coche17 = (dataRow["D_Coche17"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche17"] : default(System.Int16?);

            // Colonne : D_Coche18
            item.D_Coche18 = (dataRow["D_Coche18"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche18"] : default(System.Int16?);

            // Colonne : D_Coche19
            item.D_Coche19 = (dataRow["D_Coche19"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche19"] : default(System.Int16?);

            // Colonne : D_Coche20
            item.D_Coche20 = (dataRow["D_Coche20"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche20"] : default(System.Int16?);

            // Colonne : D_Coche21
            item.D_Coche21 = (dataRow["D_Coche21"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche21"] : default(System.Int16?);

            // Colonne : D_Coche22
            item.D_Coche22 = (dataRow["D_Coche22"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche22"] : default(System.Int16?);

            // Colonne : D_Coche23
            item.D_Coche23 = (dataRow["D_Coche23"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche23"] : default(System.Int16?);

            // Colonne : D_Coche24
            item.D_Coche24 = (dataRow["D_Coche24"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche24"] : default(System.Int16?);

            // Colonne : D_Coche25
            item.D_Coche25 = (dataRow["D_Coche25"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche25"] : default(System.Int16?);

            // Colonne : D_Coche26
            item.D_Coche26 = (dataRow["D_Coche26"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche26"] : default(System.Int16?);

            // Colonne : D_Coche27
            item.D_Coche27 = (dataRow["D_Coche27"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche27"] : default(System.Int16?);

            // Colonne : D_Coche28
            item.D_Coche28 = (dataRow["D_Coche28"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche28"] : default(System.Int16?);

            // Colonne : D_Coche29
            item.D_Coche29 = (dataRow["D_Coche29"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche29"] : default(System.Int16?);

            // Colonne : D_Coche30
            item.D_Coche30 = (dataRow["D_Coche30"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche30"] : default(System.Int16?);

            // Colonne : D_Coche31
            item.D_Coche31 = (dataRow["D_Coche31"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche31"] : default(System.Int16?);

            // Colonne : D_Coche32
            item.D_Coche32 = (dataRow["D_Coche32"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche32"] : default(System.Int16?);

            // Colonne : D_Coche33
            item.D_Coche33 = (dataRow["D_Coche33"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche33"] : default(System.Int16?);

            // Colonne : D_Coche34
            item.D_Coche34 = (dataRow["D_Coche34"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche34"] : default(System.Int16?);

            // Colonne : D_Coche35
            item.D_Coche35 = (dataRow["D_Coche35"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche35"] : default(System.Int16?);

            // Colonne : D_Coche36
            item.D_Coche36 = (dataRow["D_Coche36"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche36"] : default(System.Int16?);

            // Colonne : D_Coche37
            item.D_Coche37 = (dataRow["D_Coche37"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche37"] : default(System.Int16?);

            // Colonne : D_Coche38
            item.D_Coche38 = (dataRow["D_Coche38"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche38"] : default(System.Int16?);

            // Colonne : D_Coche39
            item.D_Coche39 = (dataRow["D_Coche39"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche39"] : default(System.Int16?);

            // Colonne : D_Coche40
            item.D_Coche40 = (dataRow["D_Coche40"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche40"] : default(System.Int16?);

            // Colonne : D_Coche41
            item.D_Coche41 = (dataRow["D_Coche41"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche41"] : default(System.Int16?);

            // Colonne : D_Coche42
            item.D_Coche42 = (dataRow["D_Coche42"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche42"] : default(System.Int16?);

            // Colonne : D_Coche43
            item.D_Coche43 = (dataRow["D_Coche43"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche43"] : default(System.Int16?);

            // Colonne : D_Coche44
            item.D_Coche44 = (dataRow["D_Coche44"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche44"] : default(System.Int16?);

            // Colonne : D_Coche45
            item.D_Coche45 = (dataRow["D_Coche45"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche45"] : default(System.Int16?);

            // Colonne : D_Coche46
            item.D_Coche46 = (dataRow["D_Coche46"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche46"] : default(System.Int16?);

            // Colonne : D_Coche47
            item.D_Coche47 = (dataRow["D_Coche47"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche47"] : default(System.Int16?);

            // Colonne : D_Coche48
            item.D_Coche48 = (dataRow["D_Coche48"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche48"] : default(System.Int16?);

            // Colonne : D_Coche49
            item.D_Coche49 = (dataRow["D_Coche49"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche49"] : default(System.Int16?);

            // Colonne : D_Coche50
            item.D_Coche50 = (dataRow["D_Coche50"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche50"] : default(System.Int16?);

            // Colonne : D_Coche51
            item.D_Coche51 = (dataRow["D_Coche51"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche51"] : default(System.Int16?);

            // Colonne : D_Coche52
            item.D_Coche52 = (dataRow["D_Coche52"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche52"] : default(System.Int16?);

            // Colonne : D_Coche53
            item.D_Coche53 = (dataRow["D_Coche53"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche53"] : default(System.Int16?);

            // Colonne : D_Coche54
            item.D_Coche54 = (dataRow["D_Coche54"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche54"] : default(System.Int16?);

            // Colonne : D_Coche55
            item.D_Coche55 = (dataRow["D_Coche55"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche55"] : default(System.Int16?);

            // Colonne : D_Coche56
            item.D_Coche56 = (dataRow["D_Coche56"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche56"] : default(System.Int16?);

            // Colonne : D_Coche57
            item.D_Coche57 = (dataRow["D_Coche57"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche57"] : default(System.Int16?);

            // Colonne : D_Coche58
            item.D_Coche58 = (dataRow["D_Coche58"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche58"] : default(System.Int16?);

            // Colonne : D_Coche59
            item.D_Coche59 = (dataRow["D_Coche59"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche59"] : default(System.Int16?);

            // Colonne : D_Coche60
            item.D_Coche60 = (dataRow["D_Coche60"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche60"] : default(System.Int16?);

            // Colonne : D_Coche61
            item.D_Coche61 = (dataRow["D_Coche61"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche61"] : default(System.Int16?);

            // Colonne : D_Coche62
            item.D_Coche62 = (dataRow["D_Coche62"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche62"] : default(System.Int16?);

            // Colonne : D_Coche63
            item.D_Coche63 = (dataRow["D_Coche63"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche63"] : default(System.Int16?);

            // Colonne : D_Coche64
            item.D_Coche64 = (dataRow["D_Coche64"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche64"] : default(System.Int16?);

            // Colonne : D_Coche65
            item.D_Coche65 = (dataRow["D_Coche65"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche65"] : default(System.Int16?);

            // Colonne : D_Coche66
            item.D_Coche66 = (dataRow["D_Coche66"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche66"] : default(System.Int16?);

            // Colonne : D_Coche67
            item.D_Coche67 = (dataRow["D_Coche67"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche67"] : default(System.Int16?);

            // Colonne : D_Coche68
            item.D_Coche68 = (dataRow["D_Coche68"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche68"] : default(System.Int16?);

            // Colonne : D_Coche69
            item.D_Coche69 = (dataRow["D_Coche69"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche69"] : default(System.Int16?);

            // Colonne : D_Coche70
            item.D_Coche70 = (dataRow["D_Coche70"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche70"] : default(System.Int16?);

            // Colonne : D_Coche71
            item.D_Coche71 = (dataRow["D_Coche71"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche71"] : default(System.Int16?);

            // Colonne : D_Coche72
            item.D_Coche72 = (dataRow["D_Coche72"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche72"] : default(System.Int16?);

            // Colonne : D_Coche73
            item.D_Coche73 = (dataRow["D_Coche73"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche73"] : default(System.Int16?);

            // Colonne : D_Coche74
            item.D_Coche74 = (dataRow["D_Coche74"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche74"] : default(System.Int16?);

            // Colonne : D_Coche75
            item.D_Coche75 = (dataRow["D_Coche75"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche75"] : default(System.Int16?);

            // Colonne : D_Coche76
            item.D_Coche76 = (dataRow["D_Coche76"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche76"] : default(System.Int16?);

            // Colonne : D_Coche77
            item.D_Coche77 = (dataRow["D_Coche77"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche77"] : default(System.Int16?);

            // Colonne : D_Coche78
            item.D_Coche78 = (dataRow["D_Coche78"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche78"] : default(System.Int16?);

            // Colonne : D_Coche79
            item.D_Coche79 = (dataRow["D_Coche79"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche79"] : default(System.Int16?);

            // Colonne : D_Coche80
            item.D_Coche80 = (dataRow["D_Coche80"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche80"] : default(System.Int16?);

            // Colonne : D_Coche81
            item.D_Coche81 = (dataRow["D_Coche81"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche81"] : default(System.Int16?);

            // Colonne : D_Coche82
            item.D_Coche82 = (dataRow["D_Coche82"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche82"] : default(System.Int16?);

            // Colonne : D_Coche83
            item.D_Coche83 = (dataRow["D_Coche83"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche83"] : default(System.Int16?);

            // Colonne : D_Coche84
            item.D_Coche84 = (dataRow["D_Coche84"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche84"] : default(System.Int16?);

            // Colonne : D_Coche85
            item.D_Coche85 = (dataRow["D_Coche85"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche85"] : default(System.Int16?);

            // Colonne : D_Coche86
            item.D_Coche86 = (dataRow["D_Coche86"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche86"] : default(System.Int16?);

            // Colonne : D_Coche87
            item.D_Coche87 = (dataRow["D_Coche87"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche87"] : default(System.Int16?);

            // Colonne : D_Coche88
            item.D_Coche88 = (dataRow["D_Coche88"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche88"] : default(System.Int16?);

            // Colonne : D_Coche89
            item.D_Coche89 = (dataRow["D_Coche89"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche89"] : default(System.Int16?);

            // Colonne : D_Coche90
            item.D_Coche90 = (dataRow["D_Coche90"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche90"] : default(System.Int16?);

            // Colonne : D_Coche91
            item.D_Coche91 = (dataRow["D_Coche91"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche91"] : default(System.Int16?);

            // Colonne : D_Coche92
            item.D_Coche92 = (dataRow["D_Coche92"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche92"] : default(System.Int16?);

            // Colonne : D_Coche93
            item.D_Coche93 = (dataRow["D_Coche93"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche93"] : default(System.Int16?);

            // Colonne : D_Coche94
            item.D_Coche94 = (dataRow["D_Coche94"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche94"] : default(System.Int16?);

            // Colonne : D_Coche95
            item.D_Coche95 = (dataRow["D_Coche95"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche95"] : default(System.Int16?);

            // Colonne : D_Coche96
            item.D_Coche96 = (dataRow["D_Coche96"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche96"] : default(System.Int16?);

            // Colonne : D_Coche97
            item.D_Coche97 = (dataRow["D_Coche97"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche97"] : default(System.Int16?);

            // Colonne : D_Coche98
            item.D_Coche98 = (dataRow["D_Coche98"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche98"] : default(System.Int16?);

            // Colonne : D_Coche99
            item.D_Coche99 = (dataRow["D_Coche99"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche99"] : default(System.Int16?);

            // Colonne : D_Coche100
            item.D_Coche100 = (dataRow["D_Coche100"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche100"] : default(System.Int16?);

            // Colonne : D_Coche101
            item.D_Coche101 = (dataRow["D_Coche101"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche101"] : default(System.Int16?);

            // Colonne : D_Coche102
            item.D_Coche102 = (dataRow["D_Coche102"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche102"] : default(System.Int16?);

            // Colonne : D_Coche103
            item.D_Coche103 = (dataRow["D_Coche103"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche103"] : default(System.Int16?);

            // Colonne : D_Coche104
            item.D_Coche104 = (dataRow["D_Coche104"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche104"] : default(System.Int16?);

            // Colonne : D_Coche105
            item.D_Coche105 = (dataRow["D_Coche105"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche105"] : default(System.Int16?);

            // Colonne : D_Coche106
            item.D_Coche106 = (dataRow["D_Coche106"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche106"] : default(System.Int16?);

            // Colonne : D_Coche107
            item.D_Coche107 = (dataRow["D_Coche107"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche107"] : default(System.Int16?);

            // Colonne : D_Coche108
            item.D_Coche108 = (dataRow["D_Coche108"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche108"] : default(System.Int16?);

            // Colonne : D_Coche109
            item.D_Coche109 = (dataRow["D_Coche109"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche109"] : default(System.Int16?);

            // Colonne : D_Coche110
            item.D_Coche110 = (dataRow["D_Coche110"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche110"] : default(System.Int16?);

            // Colonne : D_Coche111
            item.D_Coche111 = (dataRow["D_Coche111"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche111"] : default(System.Int16?);

            // Colonne : D_Coche112
            item.D_Coche112 = (dataRow["D_Coche112"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche112"] : default(System.Int16?);

            // Colonne : D_Coche113
            item.D_Coche113 = (dataRow["D_Coche113"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche113"] : default(System.Int16?);

            // Colonne : D_Coche114
            item.D_Coche114 = (dataRow["D_Coche114"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche114"] : default(System.Int16?);

            // Colonne : D_Coche115
            item.D_Coche115 = (dataRow["D_Coche115"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche115"] : default(System.Int16?);

            // Colonne : D_Coche116
            item.D_Coche116 = (dataRow["D_Coche116"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche116"] : default(System.Int16?);

            // Colonne : D_Coche117
            item.D_Coche117 = (dataRow["D_Coche117"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche117"] : default(System.Int16?);

            // Colonne : D_Coche118
            item.D_Coche118 = (dataRow["D_Coche118"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche118"] : default(System.Int16?);

            // Colonne : D_Coche119
            item.D_Coche119 = (dataRow["D_Coche119"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche119"] : default(System.Int16?);

            // Colonne : D_Coche120
            item.D_Coche120 = (dataRow["D_Coche120"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche120"] : default(System.Int16?);

            // Colonne : D_Coche121
            item.D_Coche121 = (dataRow["D_Coche121"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche121"] : default(System.Int16?);

            // Colonne : D_Coche122
            item.D_Coche122 = (dataRow["D_Coche122"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche122"] : default(System.Int16?);

            // Colonne : D_Coche123
            item.D_Coche123 = (dataRow["D_Coche123"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche123"] : default(System.Int16?);

            // Colonne : D_Coche124
            item.D_Coche124 = (dataRow["D_Coche124"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche124"] : default(System.Int16?);

            // Colonne : D_Coche125
            item.D_Coche125 = (dataRow["D_Coche125"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche125"] : default(System.Int16?);

            // Colonne : D_Coche126
            item.D_Coche126 = (dataRow["D_Coche126"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche126"] : default(System.Int16?);

            // Colonne : D_Coche127
            item.D_Coche127 = (dataRow["D_Coche127"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche127"] : default(System.Int16?);

            // Colonne : D_Coche128
            item.D_Coche128 = (dataRow["D_Coche128"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche128"] : default(System.Int16?);

            // Colonne : D_Coche129
            item.D_Coche129 = (dataRow["D_Coche129"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche129"] : default(System.Int16?);

            // Colonne : D_Coche130
            item.D_Coche130 = (dataRow["D_Coche130"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche130"] : default(System.Int16?);

            // Colonne : D_Coche131
            item.D_Coche131 = (dataRow["D_Coche131"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche131"] : default(System.Int16?);

            // Colonne : D_Coche132
            item.D_Coche132 = (dataRow["D_Coche132"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Coche132"] : default(System.Int16?);

            // Colonne : D_Saisie
            item.D_Saisie = (dataRow["D_Saisie"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Saisie"] : default(System.Int16?);

            // Colonne : D_Confirme
            item.D_Confirme = (dataRow["D_Confirme"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Confirme"] : default(System.Int16?);

            // Colonne : D_Defaut
            item.D_Defaut = (dataRow["D_Defaut"] != System.DBNull.Value) ? (System.Int16?)dataRow["D_Defaut"] : default(System.Int16?);

            // Colonne : DE_No
            item.DE_No = (dataRow["DE_No"] != System.DBNull.Value) ? (System.Int32?)dataRow["DE_No"] : default(System.Int32?);

            // Colonne : D_LibelleSaisie
            item.D_LibelleSaisie = (dataRow["D_LibelleSaisie"] != System.DBNull.Value) ? (System.String)dataRow["D_LibelleSaisie"] : default(System.String);

            // Colonne : D_LibelleConfirme
            item.D_LibelleConfirme = (dataRow["D_LibelleConfirme"] != System.DBNull.Value) ? (System.String)dataRow["D_LibelleConfirme"] : default(System.String);

            // Colonne : D_LibelleValide
            item.D_LibelleValide = (dataRow["D_LibelleValide"] != System.DBNull.Value) ? (System.String)dataRow["D_LibelleValide"] : default(System.String);

            // Colonne : cbIndice
            item.cbIndice = (dataRow["cbIndice"] != System.DBNull.Value) ? (System.Int16?)dataRow["cbIndice"] : default(System.Int16?);

            // The flag is cleared only after the last column is assigned, so every setter above
            // runs with it raised, and the returned object then acts like a normally loaded one
            // for later sets. If any read above throws, neither this line nor the return is
            // reached, so no half-filled object is handed back.
            item.IsInitializing = false;

            // A new P_INTERNE is created on every call, so two calls on the same row give two
            // separate objects; changing one does not affect the other.
            return item;
        }

        /// <summary>
        /// Picks the column by its exact, case-sensitive name, because a C# switch on a string
        /// compares ordinally: "d_valide" and "D_Valide " (with a trailing space) both fall to
        /// default and yield null. item is dereferenced only inside a matching case. A null item
        /// with an unknown name therefore returns null, while a null item with a known name throws
        /// NullReferenceException.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_INTERNE item)
        {
            // Only the name, SqlDbType and Value are set below. Direction, Size, Precision and the
            // other properties keep SqlParameter's defaults, so the result is an input parameter.
            SqlParameter param = new SqlParameter();

            // The name is built before the switch: fieldName is passed through
            // TextHelper.RemoveDiacritics and prefixed with "@". It is therefore computed even
            // when the field turns out to be unknown, and the object is then dropped. The SQL text
            // that uses this parameter must refer to it by the same built name.
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Each case sets the type first and then the value, and the cases do not depend on one
            // another. Their order only mirrors the column order in GetObjectFromDataRow and has
            // no effect on matching. A column added to the table needs a new case here; without
            // one, asking for it quietly returns null.
            switch (fieldName)
            {
                // D_Intitule is read as System.String in GetObjectFromDataRow and written here as
                // VarChar, the non-Unicode variable-length SQL string type, rather than NVarChar.
                case "D_Intitule":
                    // No Size is set, so for a variable-length type such as VarChar, SqlParameter
                    // takes the size from the value it is given; for example, "ABC" goes out with
                    // length 3.
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    // The (object) cast is needed because both branches of ?: must share a type,
                    // and DBNull has no conversion to string or short?; with the cast, both sides
                    // are object. A null property becomes DBNull.Value because ADO.NET treats a
                    // parameter whose Value is a C# null as having no value supplied, not as SQL
                    // NULL. An empty string is not null and is sent as an empty VarChar.
                    param.Value = item.D_Intitule == null ? System.DBNull.Value : (object)item.D_Intitule;
                    // C# does not allow falling through to the next label, so each column case
                    // must end with break (or a return). Ending with break also sends control to
                    // the shared return after the switch.
                    break;
                // D_MvtStock and the other SmallInt columns pair SqlDbType.SmallInt with an Int16?
                // property. SmallInt holds -32768 to 32767, exactly the Int16 range, so no value
                // of the property can overflow the column.
                case "D_MvtStock":
                    // The type is set explicitly instead of being left to inference from Value. A
                    // DBNull.Value carries no CLR type to infer from, and setting the type keeps
                    // the parameter declared as SmallInt whether the property holds a number or
                    // not.
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // When the nullable has a value, boxing to object stores the underlying Int16
                    // rather than a Nullable<Int16>, so Value holds a plain short; for example,
                    // D_MvtStock = 1 gives Value 1. When HasValue is false, the == null test sends
                    // DBNull.Value instead.
                    param.Value = item.D_MvtStock == null ? System.DBNull.Value : (object)item.D_MvtStock;
                    break;
                case "D_Valide":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Valide == null ? System.DBNull.Value : (object)item.D_Valide;
                    break;
                // The D_Coche names use two digits below ten (D_Coche01 to D_Coche09) and plain
                // numbers from D_Coche10 to D_Coche132. Code that builds these names from a number
                // n must pad the same way: n.ToString("D2") gives "D_Coche05" for 5 and
                // "D_Coche132" for 132, because D2 sets only a minimum width. n.ToString() would
                // give "D_Coche5", which matches no case and returns null.
                case "D_Coche01":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche01 == null ? System.DBNull.Value : (object)item.D_Coche01;
                    break;
                case "D_Coche02":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche02 == null ? System.DBNull.Value : (object)item.D_Coche02;
                    break;
                case "D_Coche03":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche03 == null ? System.DBNull.Value : (object)item.D_Coche03;
                    break;
                case "D_Coche04":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche04 == null ? System.DBNull.Value : (object)item.D_Coche04;
                    break;
                case "D_Coche05":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche05 == null ? System.DBNull.Value : (object)item.D_Coche05;
                    break;
                case "D_Coche06":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche06 == null ? System.DBNull.Value : (object)item.D_Coche06;
                    break;
                case "D_Coche07":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche07 == null ? System.DBNull.Value : (object)item.D_Coche07;
                    break;
                case "D_Coche08":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche08 == null ? System.DBNull.Value : (object)item.D_Coche08;
                    break;
                case "D_Coche09":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche09 == null ? System.DBNull.Value : (object)item.D_Coche09;
                    break;
                // D_Coche10 is the first suffix with two digits of its own, so from here on the
                // number is written as is; "D2" formatting and plain ToString agree from this case
                // upward.
                case "D_Coche10":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche10 == null ? System.DBNull.Value : (object)item.D_Coche10;
                    break;
                case "D_Coche11":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche11 == null ? System.DBNull.Value : (object)item.D_Coche11;
                    break;
                case "D_Coche12":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche12 == null ? System.DBNull.Value : (object)item.D_Coche12;
                    break;
                case "D_Coche13":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche13 == null ? System.DBNull.Value : (object)item.D_Coche13;
                    break;
                case "D_Coche14":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche14 == null ? System.DBNull.Value : (object)item.D_Coche14;
                    break;
                case "D_Coche15":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche15 == null ? System.DBNull.Value : (object)item.D_Coche15;
                    break;
                case "D_Coche16":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche16 == null ? System.DBNull.Value : (object)item.D_Coche16;
                    break;
                case "D_Coche17":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche17 == null ? System.DBNull.Value : (object)item.D_Coche17;
                    break;
                case "D_Coche18":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche18 == null ? System.DBNull.Value : (object)item.D_Coche18;
                    break;
                case "D_Coche19":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche19 == null ? System.DBNull.Value : (object)item.D_Coche19;
                    break;
                case "D_Coche20":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche20 == null ? System.DBNull.Value : (object)item.D_Coche20;
                    break;
                case "D_Coche21":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche21 == null ? System.DBNull.Value : (object)item.D_Coche21;
                    break;
                case "D_Coche22":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche22 == null ? System.DBNull.Value : (object)item.D_Coche22;
                    break;
                case "D_Coche23":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche23 == null ? System.DBNull.Value : (object)item.D_Coche23;
                    break;
                case "D_Coche24":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche24 == null ? System.DBNull.Value : (object)item.D_Coche24;
                    break;
                case "D_Coche25":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche25 == null ? System.DBNull.Value : (object)item.D_Coche25;
                    break;
                case "D_Coche26":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche26 == null ? System.DBNull.Value : (object)item.D_Coche26;
                    break;
                case "D_Coche27":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche27 == null ? System.DBNull.Value : (object)item.D_Coche27;
                    break;
                case "D_Coche28":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche28 == null ? System.DBNull.Value : (object)item.D_Coche28;
                    break;
                case "D_Coche29":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche29 == null ? System.DBNull.Value : (object)item.D_Coche29;
                    break;
                case "D_Coche30":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche30 == null ? System.DBNull.Value : (object)item.D_Coche30;
                    break;
                case "D_Coche31":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche31 == null ? System.DBNull.Value : (object)item.D_Coche31;
                    break;
                case "D_Coche32":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche32 == null ? System.DBNull.Value : (object)item.D_Coche32;
                    break;
                case "D_Coche33":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche33 == null ? System.DBNull.Value : (object)item.D_Coche33;
                    break;
                case "D_Coche34":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche34 == null ? System.DBNull.Value : (object)item.D_Coche34;
                    break;
                case "D_Coche35":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche35 == null ? System.DBNull.Value : (object)item.D_Coche35;
                    break;
                case "D_Coche36":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche36 == null ? System.DBNull.Value : (object)item.D_Coche36;
                    break;
                case "D_Coche37":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche37 == null ? System.DBNull.Value : (object)item.D_Coche37;
                    break;
                case "D_Coche38":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche38 == null ? System.DBNull.Value : (object)item.D_Coche38;
                    break;
                case "D_Coche39":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche39 == null ? System.DBNull.Value : (object)item.D_Coche39;
                    break;
                case "D_Coche40":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche40 == null ? System.DBNull.Value : (object)item.D_Coche40;
                    break;
                case "D_Coche41":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche41 == null ? System.DBNull.Value : (object)item.D_Coche41;
                    break;
                case "D_Coche42":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche42 == null ? System.DBNull.Value : (object)item.D_Coche42;
                    break;
                case "D_Coche43":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche43 == null ? System.DBNull.Value : (object)item.D_Coche43;
                    break;
                case "D_Coche44":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche44 == null ? System.DBNull.Value : (object)item.D_Coche44;
                    break;
                case "D_Coche45":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche45 == null ? System.DBNull.Value : (object)item.D_Coche45;
                    break;
                case "D_Coche46":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche46 == null ? System.DBNull.Value : (object)item.D_Coche46;
                    break;
                case "D_Coche47":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche47 == null ? System.DBNull.Value : (object)item.D_Coche47;
                    break;
                case "D_Coche48":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche48 == null ? System.DBNull.Value : (object)item.D_Coche48;
                    break;
                case "D_Coche49":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche49 == null ? System.DBNull.Value : (object)item.D_Coche49;
                    break;
                case "D_Coche50":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche50 == null ? System.DBNull.Value : (object)item.D_Coche50;
                    break;
                case "D_Coche51":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche51 == null ? System.DBNull.Value : (object)item.D_Coche51;
                    break;
                case "D_Coche52":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche52 == null ? System.DBNull.Value : (object)item.D_Coche52;
                    break;
                case "D_Coche53":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche53 == null ? System.DBNull.Value : (object)item.D_Coche53;
                    break;
                case "D_Coche54":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche54 == null ? System.DBNull.Value : (object)item.D_Coche54;
                    break;
                case "D_Coche55":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche55 == null ? System.DBNull.Value : (object)item.D_Coche55;
                    break;
                case "D_Coche56":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche56 == null ? System.DBNull.Value : (object)item.D_Coche56;
                    break;
                case "D_Coche57":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche57 == null ? System.DBNull.Value : (object)item.D_Coche57;
                    break;
                case "D_Coche58":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche58 == null ? System.DBNull.Value : (object)item.D_Coche58;
                    break;
                case "D_Coche59":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche59 == null ? System.DBNull.Value : (object)item.D_Coche59;
                    break;
                case "D_Coche60":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche60 == null ? System.DBNull.Value : (object)item.D_Coche60;
                    break;
                case "D_Coche61":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche61 == null ? System.DBNull.Value : (object)item.D_Coche61;
                    break;
                case "D_Coche62":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche62 == null ? System.DBNull.Value : (object)item.D_Coche62;
                    break;
                case "D_Coche63":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche63 == null ? System.DBNull.Value : (object)item.D_Coche63;
                    break;
                case "D_Coche64":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche64 == null ? System.DBNull.Value : (object)item.D_Coche64;
                    break;
                case "D_Coche65":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche65 == null ? System.DBNull.Value : (object)item.D_Coche65;
                    break;
                case "D_Coche66":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche66 == null ? System.DBNull.Value : (object)item.D_Coche66;
                    break;
                case "D_Coche67":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche67 == null ? System.DBNull.Value : (object)item.D_Coche67;
                    break;
                case "D_Coche68":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche68 == null ? System.DBNull.Value : (object)item.D_Coche68;
                    break;
                case "D_Coche69":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche69 == null ? System.DBNull.Value : (object)item.D_Coche69;
                    break;
                case "D_Coche70":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche70 == null ? System.DBNull.Value : (object)item.D_Coche70;
                    break;
                case "D_Coche71":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche71 == null ? System.DBNull.Value : (object)item.D_Coche71;
                    break;
                case "D_Coche72":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche72 == null ? System.DBNull.Value : (object)item.D_Coche72;
                    break;
                case "D_Coche73":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche73 == null ? System.DBNull.Value : (object)item.D_Coche73;
                    break;
                case "D_Coche74":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche74 == null ? System.DBNull.Value : (object)item.D_Coche74;
                    break;
                case "D_Coche75":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche75 == null ? System.DBNull.Value : (object)item.D_Coche75;
                    break;
                case "D_Coche76":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche76 == null ? System.DBNull.Value : (object)item.D_Coche76;
                    break;
                case "D_Coche77":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche77 == null ? System.DBNull.Value : (object)item.D_Coche77;
                    break;
                case "D_Coche78":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche78 == null ? System.DBNull.Value : (object)item.D_Coche78;
                    break;
                case "D_Coche79":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche79 == null ? System.DBNull.Value : (object)item.D_Coche79;
                    break;
                case "D_Coche80":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche80 == null ? System.DBNull.Value : (object)item.D_Coche80;
                    break;
                case "D_Coche81":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche81 == null ? System.DBNull.Value : (object)item.D_Coche81;
                    break;
                case "D_Coche82":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche82 == null ? System.DBNull.Value : (object)item.D_Coche82;
                    break;
                case "D_Coche83":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche83 == null ? System.DBNull.Value : (object)item.D_Coche83;
                    break;
                case "D_Coche84":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche84 == null ? System.DBNull.Value : (object)item.D_Coche84;
                    break;
                case "D_Coche85":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche85 == null ? System.DBNull.Value : (object)item.D_Coche85;
                    break;
                case "D_Coche86":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche86 == null ? System.DBNull.Value : (object)item.D_Coche86;
                    break;
                case "D_Coche87":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche87 == null ? System.DBNull.Value : (object)item.D_Coche87;
                    break;
                case "D_Coche88":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche88 == null ? System.DBNull.Value : (object)item.D_Coche88;
                    break;
                case "D_Coche89":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche89 == null ? System.DBNull.Value : (object)item.D_Coche89;
                    break;
                case "D_Coche90":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche90 == null ? System.DBNull.Value : (object)item.D_Coche90;
                    break;
                case "D_Coche91":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche91 == null ? System.DBNull.Value : (object)item.D_Coche91;
                    break;
                case "D_Coche92":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche92 == null ? System.DBNull.Value : (object)item.D_Coche92;
                    break;
                case "D_Coche93":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche93 == null ? System.DBNull.Value : (object)item.D_Coche93;
                    break;
                case "D_Coche94":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche94 == null ? System.DBNull.Value : (object)item.D_Coche94;
                    break;
                case "D_Coche95":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche95 == null ? System.DBNull.Value : (object)item.D_Coche95;
                    break;
                case "D_Coche96":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche96 == null ? System.DBNull.Value : (object)item.D_Coche96;
                    break;
                case "D_Coche97":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche97 == null ? System.DBNull.Value : (object)item.D_Coche97;
                    break;
                case "D_Coche98":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche98 == null ? System.DBNull.Value : (object)item.D_Coche98;
                    break;
                case "D_Coche99":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche99 == null ? System.DBNull.Value : (object)item.D_Coche99;
                    break;
                // From D_Coche100 the suffix has three digits with no leading zero. A fixed-width
                // format such as "D3" would give "D_Coche005" for the low numbers and miss those
                // cases; only a minimum-width format like "D2" matches the whole range 01 to 132.
                case "D_Coche100":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche100 == null ? System.DBNull.Value : (object)item.D_Coche100;
                    break;
                case "D_Coche101":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche101 == null ? System.DBNull.Value : (object)item.D_Coche101;
                    break;
                case "D_Coche102":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche102 == null ? System.DBNull.Value : (object)item.D_Coche102;
                    break;
                case "D_Coche103":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche103 == null ? System.DBNull.Value : (object)item.D_Coche103;
                    break;
                case "D_Coche104":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche104 == null ? System.DBNull.Value : (object)item.D_Coche104;
                    break;
                case "D_Coche105":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche105 == null ? System.DBNull.Value : (object)item.D_Coche105;
                    break;
                case "D_Coche106":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche106 == null ? System.DBNull.Value : (object)item.D_Coche106;
                    break;
                case "D_Coche107":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche107 == null ? System.DBNull.Value : (object)item.D_Coche107;
                    break;
                case "D_Coche108":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche108 == null ? System.DBNull.Value : (object)item.D_Coche108;
                    break;
                case "D_Coche109":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche109 == null ? System.DBNull.Value : (object)item.D_Coche109;
                    break;
                case "D_Coche110":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche110 == null ? System.DBNull.Value : (object)item.D_Coche110;
                    break;
                case "D_Coche111":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche111 == null ? System.DBNull.Value : (object)item.D_Coche111;
                    break;
                case "D_Coche112":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche112 == null ? System.DBNull.Value : (object)item.D_Coche112;
                    break;
                case "D_Coche113":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche113 == null ? System.DBNull.Value : (object)item.D_Coche113;
                    break;
                case "D_Coche114":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche114 == null ? System.DBNull.Value : (object)item.D_Coche114;
                    break;
                case "D_Coche115":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche115 == null ? System.DBNull.Value : (object)item.D_Coche115;
                    break;
                case "D_Coche116":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche116 == null ? System.DBNull.Value : (object)item.D_Coche116;
                    break;
                case "D_Coche117":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche117 == null ? System.DBNull.Value : (object)item.D_Coche117;
                    break;
                case "D_Coche118":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche118 == null ? System.DBNull.Value : (object)item.D_Coche118;
                    break;
                case "D_Coche119":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche119 == null ? System.DBNull.Value : (object)item.D_Coche119;
                    break;
                case "D_Coche120":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche120 == null ? System.DBNull.Value : (object)item.D_Coche120;
                    break;
                case "D_Coche121":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche121 == null ? System.DBNull.Value : (object)item.D_Coche121;
                    break;
                case "D_Coche122":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche122 == null ? System.DBNull.Value : (object)item.D_Coche122;
                    break;
                case "D_Coche123":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche123 == null ? System.DBNull.Value : (object)item.D_Coche123;
                    break;
                case "D_Coche124":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche124 == null ? System.DBNull.Value : (object)item.D_Coche124;
                    break;
                case "D_Coche125":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche125 == null ? System.DBNull.Value : (object)item.D_Coche125;
                    break;
                case "D_Coche126":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche126 == null ? System.DBNull.Value : (object)item.D_Coche126;
                    break;
                case "D_Coche127":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche127 == null ? System.DBNull.Value : (object)item.D_Coche127;
                    break;
                case "D_Coche128":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche128 == null ? System.DBNull.Value : (object)item.D_Coche128;
                    break;
                case "D_Coche129":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche129 == null ? System.DBNull.Value : (object)item.D_Coche129;
                    break;
                case "D_Coche130":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche130 == null ? System.DBNull.Value : (object)item.D_Coche130;
                    break;
                case "D_Coche131":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche131 == null ? System.DBNull.Value : (object)item.D_Coche131;
                    break;
                // D_Coche132 is the highest numbered column in both methods. A name beyond it,
                // such as D_Coche133, has no case and reaches default, and GetObjectFromDataRow
                // never reads such a column either.
                case "D_Coche132":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Coche132 == null ? System.DBNull.Value : (object)item.D_Coche132;
                    break;
                // D_Saisie, D_Confirme and D_Defaut use the same Int16?/SmallInt pairing as the
                // numbered columns. They sit between D_Coche132 and DE_No in the same order as the
                // reads in GetObjectFromDataRow, which keeps the two lists easy to compare when
                // either one changes.
                case "D_Saisie":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Saisie == null ? System.DBNull.Value : (object)item.D_Saisie;
                    break;
                case "D_Confirme":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Confirme == null ? System.DBNull.Value : (object)item.D_Confirme;
                    break;
                case "D_Defaut":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.D_Defaut == null ? System.DBNull.Value : (object)item.D_Defaut;
                    break;
                // DE_No is the only column mapped as Int rather than SmallInt, matching its Int32?
                // property and the (System.Int32?) cast in GetObjectFromDataRow. If its SQL column
                // held a smallint instead, that read would throw InvalidCastException when
                // unboxing a boxed Int16 as Int32.
                case "DE_No":
                    // SqlDbType.Int covers -2147483648 to 2147483647, the full Int32 range, so
                    // DE_No values pass through without narrowing. For example, 40000 fits here,
                    // though it would not fit any of the SmallInt columns above.
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    param.Value = item.DE_No == null ? System.DBNull.Value : (object)item.DE_No;
                    break;
                // The three D_Libelle columns are VarChar like D_Intitule and, like it, are sent
                // as DBNull.Value only when the property is null. An empty string goes out as an
                // empty value, so null and empty remain two different states in the table.
                case "D_LibelleSaisie":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    param.Value = item.D_LibelleSaisie == null ? System.DBNull.Value : (object)item.D_LibelleSaisie;
                    break;
                case "D_LibelleConfirme":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    param.Value = item.D_LibelleConfirme == null ? System.DBNull.Value : (object)item.D_LibelleConfirme;
                    break;
                case "D_LibelleValide":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    param.Value = item.D_LibelleValide == null ? System.DBNull.Value : (object)item.D_LibelleValide;
                    break;
                // cbIndice is the last mapped column and is handled like the other Int16? columns.
                // Because matching is exact, it must be passed as "cbIndice", with the lower-case
                // prefix shown here, and not as "CbIndice".
                case "cbIndice":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    param.Value = item.cbIndice == null ? System.DBNull.Value : (object)item.cbIndice;
                    break;
                // Any name without a case lands here, and the parameter already created and named
                // above is discarded.
                default:
                    // Returning null instead of throwing leaves the decision to the caller, so a
                    // caller that passes the result on without checking it meets the problem there
                    // rather than here.
                    return null;
            }
            // This line is reached only from a matched case, so the returned parameter always has
            // its name, type and value set; DBNull.Value counts as a set value.
            return param;
        }
    }
}
