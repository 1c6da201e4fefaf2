/*
 * Converts rows of the F_COMPTEA table into F_COMPTEA entities, and entity fields back into
 * SqlParameters, by overriding SageRepository<F_COMPTEA>. GetObjectFromDataRow reads every column
 * by name: N_Analytique and CA_Num are cast directly, and each other column turns DBNull into
 * null. GetSqlParameter builds one typed parameter per field name, writes DBNull.Value for empty
 * nullable fields, and returns null for names it does not know. The class keeps no state of its
 * own; the ISageContext goes straight to the base constructor.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I8_01
{
    internal class F_COMPTEARepository : SageRepository<F_COMPTEA>
    {
        /// <summary>
        /// The context is only forwarded to the base class; nothing here reads it.
        /// </summary>
        public F_COMPTEARepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The returned name matches the column set read and written below, so a change here must
        /// keep both mappings in step.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_COMPTEA";
        }

        /// <summary>
        /// The indexer throws ArgumentException if the row lacks any column named here, and each
        /// cast is an unboxing, so the stored type must match exactly. For example, a CA_Type
        /// column returned as Int32 throws InvalidCastException when cast to Int16?.
        /// </summary>
        protected override F_COMPTEA GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before any other property is set and lowered only after the
            // last column is copied, so every assignment below runs while it is true. N_Analytique
            // and CA_Num have no DBNull check, so a NULL in either throws instead of yielding a
            // default.
            F_COMPTEA entity = new F_COMPTEA
            {
                IsInitializing = true,
                N_Analytique = (System.Int16)dataRow["N_Analytique"],
                CA_Num = (string)dataRow["CA_Num"]
            };
            // Each nullable column follows the same pattern: DBNull becomes null, and any other
            // value is cast. A NULL CA_Intitule gives a null string, and a NULL CA_Type gives an
            // Int16? without a value.
            entity.CA_Intitule = dataRow["CA_Intitule"] != DBNull.Value ? (string)dataRow["CA_Intitule"] : null;
            entity.CA_Type = dataRow["CA_Type"] != DBNull.Value ? (System.Int16?)dataRow["CA_Type"] : null;
            entity.CA_Classement = dataRow["CA_Classement"] != DBNull.Value ? (string)dataRow["CA_Classement"] : null;
            entity.CA_Raccourci = dataRow["CA_Raccourci"] != DBNull.Value ? (string)dataRow["CA_Raccourci"] : null;
            entity.CA_Report = dataRow["CA_Report"] != DBNull.Value ? (System.Int16?)dataRow["CA_Report"] : null;
            entity.N_Analyse = dataRow["N_Analyse"] != DBNull.Value ? (System.Int16?)dataRow["N_Analyse"] : null;
            entity.CA_Saut = dataRow["CA_Saut"] != DBNull.Value ? (System.Int16?)dataRow["CA_Saut"] : null;
            entity.CA_Sommeil = dataRow["CA_Sommeil"] != DBNull.Value ? (System.Int16?)dataRow["CA_Sommeil"] : null;
            entity.CA_DateCreate = dataRow["CA_DateCreate"] != DBNull.Value ? (DateTime?)dataRow["CA_DateCreate"] : null;
            entity.CA_Domaine = dataRow["CA_Domaine"] != DBNull.Value ? (System.Int16?)dataRow["CA_Domaine"] : null;
            // CA_Achat and CA_Vente are read as Decimal, so the column must come back as a SQL
            // decimal or numeric type for the unboxing to succeed.
            entity.CA_Achat = dataRow["CA_Achat"] != DBNull.Value ? (System.Decimal?)dataRow["CA_Achat"] : null;
            entity.CA_Vente = dataRow["CA_Vente"] != DBNull.Value ? (System.Decimal?)dataRow["CA_Vente"] : null;
            // CO_No is the only numeric column read as Int32; the other integer columns are Int16.
            entity.CO_No = dataRow["CO_No"] != DBNull.Value ? (Int32?)dataRow["CO_No"] : null;
            entity.CA_Statut = dataRow["CA_Statut"] != DBNull.Value ? (System.Int16?)dataRow["CA_Statut"] : null;
            entity.CA_DateCreationAffaire = dataRow["CA_DateCreationAffaire"] != DBNull.Value ? (DateTime?)dataRow["CA_DateCreationAffaire"] : null;
            entity.CA_DateAcceptAffaire = dataRow["CA_DateAcceptAffaire"] != DBNull.Value ? (DateTime?)dataRow["CA_DateAcceptAffaire"] : null;
            entity.CA_DateDebutAffaire = dataRow["CA_DateDebutAffaire"] != DBNull.Value ? (DateTime?)dataRow["CA_DateDebutAffaire"] : null;
            entity.CA_DateFinAffaire = dataRow["CA_DateFinAffaire"] != DBNull.Value ? (DateTime?)dataRow["CA_DateFinAffaire"] : null;
            entity.CA_ModeFacturation = dataRow["CA_ModeFacturation"] != DBNull.Value ? (System.Int16?)dataRow["CA_ModeFacturation"] : null;
            entity.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            entity.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;

            // If any cast above throws, the entity is never returned, so no caller sees an object
            // left with IsInitializing still true.
            entity.IsInitializing = false;

            return entity;
        }

        /// <summary>
        /// Builds the parameter for a single field of item. Callers get null for any field name not
        /// listed in the switch and must skip or handle it.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTEA item)
        {
            SqlParameter p = new SqlParameter();

            // The name is set before the switch runs, so it is already assigned even on the path
            // that returns null.
            p.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Matching is ordinal and case-sensitive; "ca_num" falls to the default case.
            switch (fieldName)
            {
                // The two non-nullable fields are assigned without a null check. A null CA_Num
                // therefore leaves Value as null rather than DBNull.Value, and SqlClient treats a
                // null Value as a parameter with no value supplied, not as SQL NULL.
                case "N_Analytique":
                    p.SqlDbType = SqlDbType.SmallInt;
                    p.Value = item.N_Analytique;
                    break;
                case "CA_Num":
                    p.SqlDbType = SqlDbType.VarChar;
                    p.Value = item.CA_Num;
                    break;
                case "CA_Intitule":
                    p.SqlDbType = SqlDbType.VarChar;
                    // A null string becomes DBNull.Value so the column is written as SQL NULL.
                    if (item.CA_Intitule == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_Intitule;
                    break;
                case "CA_Type":
                    p.SqlDbType = SqlDbType.SmallInt;
                    // For Int16? fields, HasValue picks between DBNull.Value and the boxed short.
                    // A CA_Type of 3 is sent as SmallInt 3.
                    if (!item.CA_Type.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_Type;
                    break;
                case "CA_Classement":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Classement == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_Classement;
                    break;
                case "CA_Raccourci":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Raccourci == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_Raccourci;
                    break;
                case "CA_Report":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_Report.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_Report;
                    break;
                case "N_Analyse":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Analyse.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.N_Analyse;
                    break;
                case "CA_Saut":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_Saut.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_Saut;
                    break;
                case "CA_Sommeil":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_Sommeil.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_Sommeil;
                    break;
                case "CA_DateCreate":
                    // SmallDateTime only holds dates from 1900-01-01 to 2079-06-06 and rounds to
                    // the minute, so DateTime values outside that range are rejected when the
                    // command runs.
                    p.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CA_DateCreate.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_DateCreate;
                    break;
                case "CA_Domaine":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_Domaine.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_Domaine;
                    break;
                case "CA_Achat":
                    // No Precision or Scale is set here, so the parameter carries whatever scale
                    // the decimal value itself has.
                    p.SqlDbType = SqlDbType.Decimal;
                    if (!item.CA_Achat.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_Achat;
                    break;
                case "CA_Vente":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (!item.CA_Vente.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_Vente;
                    break;
                case "CO_No":
                    // Int matches the Int32 read for CO_No in GetObjectFromDataRow.
                    p.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CO_No;
                    break;
                case "CA_Statut":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_Statut.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_Statut;
                    break;
                case "CA_DateCreationAffaire":
                    p.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CA_DateCreationAffaire.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_DateCreationAffaire;
                    break;
                case "CA_DateAcceptAffaire":
                    p.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CA_DateAcceptAffaire.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_DateAcceptAffaire;
                    break;
                case "CA_DateDebutAffaire":
                    p.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CA_DateDebutAffaire.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_DateDebutAffaire;
                    break;
                case "CA_DateFinAffaire":
                    p.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CA_DateFinAffaire.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_DateFinAffaire;
                    break;
                case "CA_ModeFacturation":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_ModeFacturation.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.CA_ModeFacturation;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike the other string fields,
                    // which use VarChar.
                    p.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    p.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.cbModification;
                    break;
                // Unknown field names return null and discard the parameter that was already
                // created.
                default:
                    return null;
            }

            // On this path the parameter has a name, a SqlDbType and a Value, which is either
            // DBNull.Value or the field's value.
            return p;
        }
    }
}
