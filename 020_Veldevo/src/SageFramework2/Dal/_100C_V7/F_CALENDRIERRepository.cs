/*
 * Maps rows of the F_CALENDRIER table to F_CALENDRIER objects and maps objects back to SQL
 * parameters, by overriding three hooks of the generic SageRepository base. GetTableName supplies
 * the table name. GetObjectFromDataRow builds one object from one DataRow, column by column.
 * GetSqlParameter builds one typed SqlParameter for one named field of an object. Both halves
 * spell out the same 57 column names, so adding or renaming a column means touching the row
 * mapping and the switch together. Database nulls become C# nulls on the way in and C# nulls
 * become DBNull on the way out, for every column except CAL_Intitule.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System.Data;
using System.Data.SqlClient;
using System;


namespace SageFramework2.Dal._100C_V7
{
    /// <summary>
    /// Classe d'accès aux données de F_CALENDRIER
    /// </summary>
    internal class F_CALENDRIERRepository : SageRepository<F_CALENDRIER>
    {
        #region Constructeur

        /// <summary>
        /// Repository récupérant par Sql les données
        /// </summary>
        /// <param name="context">Context Sq;</param>
        public F_CALENDRIERRepository(ISageContext context) : base(context)
        {
        }
        #endregion

        #region CRUD

        /// <summary>
        ///  Retourne le nom de la table concernée par l'objet
        /// </summary>
        protected override string GetTableName()
        {
            // The literal carries no schema prefix or brackets. It is the only place in this class
            // that names the table, so a table rename on the database side changes just this
            // string here.
            return "F_CALENDRIER";
        }

        /// <summary>
        ///  Retourne un objet du type depuis une dataRow retournée par la lecture des données
        /// </summary>
        /// <param name="dataRow">dataRow </param>
        /// <returns></returns>
        protected override F_CALENDRIER GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is switched on before any property is assigned and switched off just
            // before the return. Every assignment below therefore happens while the flag is true,
            // whatever the property setters do with it. New columns must be added between these
            // two points so they fall inside the same loading phase.
            F_CALENDRIER ret = new F_CALENDRIER() { IsInitializing = true };
            // CAL_Intitule is the only column read without a DBNull test, so the row must hold a
            // non-null string here. Casting DBNull.Value to string throws InvalidCastException,
            // which aborts the whole mapping before any object is returned.
            ret.CAL_Intitule = (string)dataRow["CAL_Intitule"];
            // Each nullable column has the same shape: compare the cell with DBNull.Value, then
            // either unbox to the nullable type or use null. The cast is an unbox, so the stored
            // type must match exactly: CAL_No must arrive as Int32, and a cell holding a boxed
            // Int64 of 12 would throw InvalidCastException instead of converting.
            ret.CAL_No =  (dataRow["CAL_No"] != DBNull.Value) ? (int?)dataRow["CAL_No"] : null;
            // The short? casts need the DataTable column to hold Int16 values, which is what a SQL
            // smallint column yields through SqlClient. A value of 1 stored as Int32 would not
            // unbox to short? and would throw.
            ret.CAL_FirstWeekDay =  (dataRow["CAL_FirstWeekDay"] != DBNull.Value) ? (short?)dataRow["CAL_FirstWeekDay"] : null;
            ret.CAL_FirstWeek =  (dataRow["CAL_FirstWeek"] != DBNull.Value) ? (short?)dataRow["CAL_FirstWeek"] : null;
            // CAL_Ouvre01 to CAL_Ouvre07 are seven sibling columns read one at a time. There is no
            // loop, so each suffix is spelled out here and again in its own switch case in
            // GetSqlParameter.
            ret.CAL_Ouvre01 =  (dataRow["CAL_Ouvre01"] != DBNull.Value) ? (short?)dataRow["CAL_Ouvre01"] : null;
            ret.CAL_Ouvre02 =  (dataRow["CAL_Ouvre02"] != DBNull.Value) ? (short?)dataRow["CAL_Ouvre02"] : null;
            ret.CAL_Ouvre03 =  (dataRow["CAL_Ouvre03"] != DBNull.Value) ? (short?)dataRow["CAL_Ouvre03"] : null;
            ret.CAL_Ouvre04 =  (dataRow["CAL_Ouvre04"] != DBNull.Value) ? (short?)dataRow["CAL_Ouvre04"] : null;
            ret.CAL_Ouvre05 =  (dataRow["CAL_Ouvre05"] != DBNull.Value) ? (short?)dataRow["CAL_Ouvre05"] : null;
            ret.CAL_Ouvre06 =  (dataRow["CAL_Ouvre06"] != DBNull.Value) ? (short?)dataRow["CAL_Ouvre06"] : null;
            ret.CAL_Ouvre07 =  (dataRow["CAL_Ouvre07"] != DBNull.Value) ? (short?)dataRow["CAL_Ouvre07"] : null;
            // The schedule columns follow the pattern CAL_HoraireXXYYCAL_PlageDebut and
            // CAL_HoraireXXYYCAL_PlageFin, with XX running from 01 to 07 and YY being 01 or 02.
            // That gives fourteen start and end pairs, twenty-eight string columns in all. Strings
            // are taken as stored, with no trimming, so any padding in the cell reaches the object
            // unchanged.
            ret.CAL_Horaire0101CAL_PlageDebut = (dataRow["CAL_Horaire0101CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0101CAL_PlageDebut"] : null;
            ret.CAL_Horaire0101CAL_PlageFin = (dataRow["CAL_Horaire0101CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0101CAL_PlageFin"] : null;
            ret.CAL_Horaire0102CAL_PlageDebut = (dataRow["CAL_Horaire0102CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0102CAL_PlageDebut"] : null;
            ret.CAL_Horaire0102CAL_PlageFin = (dataRow["CAL_Horaire0102CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0102CAL_PlageFin"] : null;
            ret.CAL_Horaire0201CAL_PlageDebut = (dataRow["CAL_Horaire0201CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0201CAL_PlageDebut"] : null;
            ret.CAL_Horaire0201CAL_PlageFin = (dataRow["CAL_Horaire0201CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0201CAL_PlageFin"] : null;
            // For each XX the order is start and end for YY 01, then start and end for YY 02.
            // Because each line fetches its column by a literal name, the order matters only for
            // readability, not for correctness.
            ret.CAL_Horaire0202CAL_PlageDebut = (dataRow["CAL_Horaire0202CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0202CAL_PlageDebut"] : null;
            ret.CAL_Horaire0202CAL_PlageFin = (dataRow["CAL_Horaire0202CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0202CAL_PlageFin"] : null;
            ret.CAL_Horaire0301CAL_PlageDebut = (dataRow["CAL_Horaire0301CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0301CAL_PlageDebut"] : null;
            ret.CAL_Horaire0301CAL_PlageFin = (dataRow["CAL_Horaire0301CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0301CAL_PlageFin"] : null;
            ret.CAL_Horaire0302CAL_PlageDebut = (dataRow["CAL_Horaire0302CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0302CAL_PlageDebut"] : null;
            ret.CAL_Horaire0302CAL_PlageFin = (dataRow["CAL_Horaire0302CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0302CAL_PlageFin"] : null;
            ret.CAL_Horaire0401CAL_PlageDebut = (dataRow["CAL_Horaire0401CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0401CAL_PlageDebut"] : null;
            ret.CAL_Horaire0401CAL_PlageFin = (dataRow["CAL_Horaire0401CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0401CAL_PlageFin"] : null;
            ret.CAL_Horaire0402CAL_PlageDebut = (dataRow["CAL_Horaire0402CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0402CAL_PlageDebut"] : null;
            ret.CAL_Horaire0402CAL_PlageFin = (dataRow["CAL_Horaire0402CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0402CAL_PlageFin"] : null;
            ret.CAL_Horaire0501CAL_PlageDebut = (dataRow["CAL_Horaire0501CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0501CAL_PlageDebut"] : null;
            ret.CAL_Horaire0501CAL_PlageFin = (dataRow["CAL_Horaire0501CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0501CAL_PlageFin"] : null;
            ret.CAL_Horaire0502CAL_PlageDebut = (dataRow["CAL_Horaire0502CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0502CAL_PlageDebut"] : null;
            ret.CAL_Horaire0502CAL_PlageFin = (dataRow["CAL_Horaire0502CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0502CAL_PlageFin"] : null;
            ret.CAL_Horaire0601CAL_PlageDebut = (dataRow["CAL_Horaire0601CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0601CAL_PlageDebut"] : null;
            ret.CAL_Horaire0601CAL_PlageFin = (dataRow["CAL_Horaire0601CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0601CAL_PlageFin"] : null;
            ret.CAL_Horaire0602CAL_PlageDebut = (dataRow["CAL_Horaire0602CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0602CAL_PlageDebut"] : null;
            ret.CAL_Horaire0602CAL_PlageFin = (dataRow["CAL_Horaire0602CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0602CAL_PlageFin"] : null;
            ret.CAL_Horaire0701CAL_PlageDebut = (dataRow["CAL_Horaire0701CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0701CAL_PlageDebut"] : null;
            ret.CAL_Horaire0701CAL_PlageFin = (dataRow["CAL_Horaire0701CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0701CAL_PlageFin"] : null;
            ret.CAL_Horaire0702CAL_PlageDebut = (dataRow["CAL_Horaire0702CAL_PlageDebut"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0702CAL_PlageDebut"] : null;
            // This is the last of the twenty-eight schedule reads. The four cb columns that follow
            // mix string, DateTime and Guid types, each with its own unbox rule.
            ret.CAL_Horaire0702CAL_PlageFin = (dataRow["CAL_Horaire0702CAL_PlageFin"] != DBNull.Value) ? (string)dataRow["CAL_Horaire0702CAL_PlageFin"] : null;
            // cbCreateur is read as a plain string even though GetSqlParameter sends it with
            // SqlDbType.Char. A null cell becomes a null reference.
            ret.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            // The two DateTime? columns unbox only if the DataTable column type is DateTime. A
            // cell typed as DateTimeOffset or as string would throw InvalidCastException here.
            ret.cbModification =  (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;
            ret.cbCreation =  (dataRow["cbCreation"] != DBNull.Value) ? (DateTime?)dataRow["cbCreation"] : null;
            // cbCreationUser must be stored as Guid in the row, which is what a SQL
            // uniqueidentifier column produces through SqlClient. Any other stored type fails the
            // unbox.
            ret.cbCreationUser =  (dataRow["cbCreationUser"] != DBNull.Value) ? (Guid?)dataRow["cbCreationUser"] : null;
            // CAL_OrderDay01 to CAL_OrderDay07 form another run of seven short? columns, with the
            // same DBNull test and exact Int16 unbox as CAL_Ouvre.
            ret.CAL_OrderDay01 =  (dataRow["CAL_OrderDay01"] != DBNull.Value) ? (short?)dataRow["CAL_OrderDay01"] : null;
            ret.CAL_OrderDay02 =  (dataRow["CAL_OrderDay02"] != DBNull.Value) ? (short?)dataRow["CAL_OrderDay02"] : null;
            ret.CAL_OrderDay03 =  (dataRow["CAL_OrderDay03"] != DBNull.Value) ? (short?)dataRow["CAL_OrderDay03"] : null;
            ret.CAL_OrderDay04 =  (dataRow["CAL_OrderDay04"] != DBNull.Value) ? (short?)dataRow["CAL_OrderDay04"] : null;
            ret.CAL_OrderDay05 =  (dataRow["CAL_OrderDay05"] != DBNull.Value) ? (short?)dataRow["CAL_OrderDay05"] : null;
            ret.CAL_OrderDay06 =  (dataRow["CAL_OrderDay06"] != DBNull.Value) ? (short?)dataRow["CAL_OrderDay06"] : null;
            ret.CAL_OrderDay07 =  (dataRow["CAL_OrderDay07"] != DBNull.Value) ? (short?)dataRow["CAL_OrderDay07"] : null;
            // The CAL_DeliveryDay run mirrors the CAL_OrderDay run one for one. These are the last
            // columns the row must contain; a name missing from the DataTable makes the DataRow
            // indexer throw ArgumentException.
            ret.CAL_DeliveryDay01 =  (dataRow["CAL_DeliveryDay01"] != DBNull.Value) ? (short?)dataRow["CAL_DeliveryDay01"] : null;
            ret.CAL_DeliveryDay02 =  (dataRow["CAL_DeliveryDay02"] != DBNull.Value) ? (short?)dataRow["CAL_DeliveryDay02"] : null;
            ret.CAL_DeliveryDay03 =  (dataRow["CAL_DeliveryDay03"] != DBNull.Value) ? (short?)dataRow["CAL_DeliveryDay03"] : null;
            ret.CAL_DeliveryDay04 =  (dataRow["CAL_DeliveryDay04"] != DBNull.Value) ? (short?)dataRow["CAL_DeliveryDay04"] : null;
            ret.CAL_DeliveryDay05 =  (dataRow["CAL_DeliveryDay05"] != DBNull.Value) ? (short?)dataRow["CAL_DeliveryDay05"] : null;
            ret.CAL_DeliveryDay06 =  (dataRow["CAL_DeliveryDay06"] != DBNull.Value) ? (short?)dataRow["CAL_DeliveryDay06"] : null;
            ret.CAL_DeliveryDay07 =  (dataRow["CAL_DeliveryDay07"] != DBNull.Value) ? (short?)dataRow["CAL_DeliveryDay07"] : null;
            // The flag is cleared only after all 57 columns are assigned. If a cast or a missing
            // column throws first, the flag is never reset, but the partly filled object is never
            // returned either, so no caller sees it in that state.
            ret.IsInitializing = false;
            // A new instance is built for each row. Nothing is cached or shared between calls to
            // this method.
            return ret;
        }

        /// <summary>
        ///  Retourne le sqlParameter correspondant au fieldName depuis un objet du type
        /// </summary>
        /// <param name="fieldName">Nom du champ</param>
        /// <param name="item">Item source</param>
        /// <returns>SqlParameter initialisé avec la valeur de l'item</returns>
        protected override SqlParameter GetSqlParameter(string fieldName, F_CALENDRIER item)
        {
            // A fresh SqlParameter is created on every call, before the field name is checked. For
            // an unknown name it is simply dropped when the default branch returns null.
            SqlParameter parameter = new SqlParameter();
            // The parameter name is "@" followed by whatever StringTool.RemoveDiacritics returns
            // for fieldName. The switch below still matches the raw fieldName. So the placeholder
            // in any SQL text bound to this parameter has to match the transformed name, while the
            // caller passes the untransformed one.
            parameter.ParameterName = $"@{SageFramework2.Tools.StringTool.RemoveDiacritics(fieldName)}";
            // The switch compares strings exactly and case-sensitively: "CAL_No" matches, but
            // "cal_no" or "CAL_No " falls to default. Each case sets the SQL type first and then
            // the value. No case sets Size, Precision or Direction, so those keep their
            // SqlParameter defaults.
            switch (fieldName)
            {
                // CAL_Intitule is the one text field typed VarChar. Every other text field below
                // is typed Char.
                case "CAL_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // There is no null check here, in line with the reader, which expects a
                    // non-null title. A null title is placed into Value as a null reference, not
                    // as DBNull.Value.
                    parameter.Value = item.CAL_Intitule;
                    break;
                case "CAL_No":
                    // Int matches the int? property, so the full Int32 range passes through with
                    // no narrowing.
                    parameter.SqlDbType = SqlDbType.Int;
                    // A false HasValue means the property is null. DBNull.Value is the ADO.NET
                    // marker that makes the parameter carry SQL NULL.
                    if (!item.CAL_No.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning a non-null int? to the object-typed Value boxes the inner int.
                        // CAL_No = 42 stores a boxed Int32 42, not a Nullable wrapper.
                        parameter.Value = item.CAL_No;
                    }
                    break;
                case "CAL_FirstWeekDay":
                    // SmallInt fits the short? property exactly, from -32768 to 32767, with no
                    // conversion on either side.
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_FirstWeekDay.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // A set value of 2 becomes a boxed Int16 2, the same type the reader
                        // unboxes on the way back.
                        parameter.Value = item.CAL_FirstWeekDay;
                    }
                    break;
                case "CAL_FirstWeek":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_FirstWeek.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_FirstWeek;
                    }
                    break;
                // The seven CAL_Ouvre cases repeat the SmallInt pattern. Each case must read the
                // property of the same name, and the compiler does not check that pairing.
                case "CAL_Ouvre01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_Ouvre01.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Ouvre01;
                    }
                    break;
                case "CAL_Ouvre02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_Ouvre02.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Ouvre02;
                    }
                    break;
                case "CAL_Ouvre03":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_Ouvre03.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Ouvre03;
                    }
                    break;
                case "CAL_Ouvre04":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_Ouvre04.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Ouvre04;
                    }
                    break;
                case "CAL_Ouvre05":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_Ouvre05.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Ouvre05;
                    }
                    break;
                case "CAL_Ouvre06":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_Ouvre06.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Ouvre06;
                    }
                    break;
                // This is the last CAL_Ouvre case; the twenty-eight schedule cases follow.
                case "CAL_Ouvre07":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_Ouvre07.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Ouvre07;
                    }
                    break;
                // Schedule strings are sent as Char. With Size left unset, the parameter length is
                // taken from the value itself, so a 5-character string goes out as 5 characters.
                case "CAL_Horaire0101CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    // Strings have no HasValue, so the null test is a reference comparison. An
                    // empty string is not null and is sent as an empty value, not as NULL.
                    if (item.CAL_Horaire0101CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0101CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0101CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0101CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // The end-of-range field uses exactly the same null rule as its start
                        // field, so a pair can be half set: one side NULL and the other a string.
                        parameter.Value = item.CAL_Horaire0101CAL_PlageFin;
                    }
                    break;
                case "CAL_Horaire0102CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0102CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0102CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0102CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0102CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0102CAL_PlageFin;
                    }
                    break;
                // From here the XX part of the name moves to 02. Each XX again has four cases:
                // start and end for YY 01, then start and end for YY 02.
                case "CAL_Horaire0201CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0201CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0201CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0201CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0201CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0201CAL_PlageFin;
                    }
                    break;
                case "CAL_Horaire0202CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0202CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0202CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0202CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0202CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0202CAL_PlageFin;
                    }
                    break;
                case "CAL_Horaire0301CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0301CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0301CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0301CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0301CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0301CAL_PlageFin;
                    }
                    break;
                case "CAL_Horaire0302CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0302CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0302CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0302CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0302CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0302CAL_PlageFin;
                    }
                    break;
                // The XX 04 block follows the same four-case layout. Only the case label and the
                // property read change from block to block.
                case "CAL_Horaire0401CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0401CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0401CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0401CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0401CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0401CAL_PlageFin;
                    }
                    break;
                case "CAL_Horaire0402CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0402CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0402CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0402CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0402CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0402CAL_PlageFin;
                    }
                    break;
                case "CAL_Horaire0501CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0501CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0501CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0501CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0501CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0501CAL_PlageFin;
                    }
                    break;
                case "CAL_Horaire0502CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0502CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0502CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0502CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0502CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0502CAL_PlageFin;
                    }
                    break;
                // The XX 06 cases keep the Char type and the null-to-DBNull rule. A mistyped label
                // here would not fail to compile; it would just send that field to the default
                // branch.
                case "CAL_Horaire0601CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0601CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0601CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0601CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0601CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0601CAL_PlageFin;
                    }
                    break;
                case "CAL_Horaire0602CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0602CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0602CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0602CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0602CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0602CAL_PlageFin;
                    }
                    break;
                case "CAL_Horaire0701CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0701CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0701CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0701CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0701CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0701CAL_PlageFin;
                    }
                    break;
                // The XX 07 YY 02 pair is the last of the twenty-eight schedule cases, matching
                // the twenty-eight schedule reads in GetObjectFromDataRow.
                case "CAL_Horaire0702CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0702CAL_PlageDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0702CAL_PlageDebut;
                    }
                    break;
                case "CAL_Horaire0702CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0702CAL_PlageFin == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_Horaire0702CAL_PlageFin;
                    }
                    break;
                // cbCreateur is also sent as Char with null mapped to DBNull.Value, the same
                // treatment as the schedule strings, although the reader takes it as a plain
                // string.
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // SqlDbType.DateTime is the SQL Server datetime type, whose lower bound is far
                    // above DateTime.MinValue. A property holding DateTime.MinValue is accepted
                    // here but fails when the command executes.
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbModification.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification;
                    }
                    break;
                case "cbCreation":
                    // cbCreation follows the same rule. The server-side datetime type also has
                    // coarser precision than DateTime ticks, so sub-millisecond parts do not
                    // survive a round trip.
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreation;
                    }
                    break;
                case "cbCreationUser":
                    // UniqueIdentifier takes the Guid boxed from cbCreationUser. Only a null
                    // property becomes NULL; any Guid value is sent as it is.
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreationUser;
                    }
                    break;
                // The seven CAL_OrderDay cases repeat the SmallInt pattern used for CAL_Ouvre,
                // each mapping a null property to DBNull.Value.
                case "CAL_OrderDay01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_OrderDay01.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_OrderDay01;
                    }
                    break;
                case "CAL_OrderDay02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_OrderDay02.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_OrderDay02;
                    }
                    break;
                case "CAL_OrderDay03":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_OrderDay03.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_OrderDay03;
                    }
                    break;
                case "CAL_OrderDay04":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_OrderDay04.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_OrderDay04;
                    }
                    break;
                case "CAL_OrderDay05":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_OrderDay05.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_OrderDay05;
                    }
                    break;
                case "CAL_OrderDay06":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_OrderDay06.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_OrderDay06;
                    }
                    break;
                case "CAL_OrderDay07":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_OrderDay07.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_OrderDay07;
                    }
                    break;
                // The CAL_DeliveryDay run begins here. Each case label must equal the column name
                // used in GetObjectFromDataRow, so that a value written can be read back under the
                // same name.
                case "CAL_DeliveryDay01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_DeliveryDay01.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_DeliveryDay01;
                    }
                    break;
                case "CAL_DeliveryDay02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_DeliveryDay02.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_DeliveryDay02;
                    }
                    break;
                case "CAL_DeliveryDay03":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_DeliveryDay03.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_DeliveryDay03;
                    }
                    break;
                case "CAL_DeliveryDay04":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_DeliveryDay04.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_DeliveryDay04;
                    }
                    break;
                case "CAL_DeliveryDay05":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_DeliveryDay05.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_DeliveryDay05;
                    }
                    break;
                case "CAL_DeliveryDay06":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_DeliveryDay06.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_DeliveryDay06;
                    }
                    break;
                // This is the last known field, bringing the total to 57 cases, one for each
                // column read by GetObjectFromDataRow.
                case "CAL_DeliveryDay07":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CAL_DeliveryDay07.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CAL_DeliveryDay07;
                    }
                    break;
                // Any name not listed lands here and yields null instead of an exception. Adding a
                // null to a SqlParameterCollection throws, so the result has to be checked before
                // it is attached to a command.
                default:
                    return null;
            }
            // This line is reached only through a break, so the returned parameter always has both
            // SqlDbType and Value set by one of the cases.
            return parameter;
        }
        #endregion
    }
}
