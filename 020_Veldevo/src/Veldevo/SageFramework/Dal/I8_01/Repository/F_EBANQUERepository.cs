/*
 * Converts between ADO.NET rows of the F_EBANQUE table and F_EBANQUE objects, and builds the SQL
 * parameters used to write those objects back. The repository is built on
 * SageRepositoryV1<F_EBANQUE> and overrides three members from it: the table name, a row-to-object
 * mapper and a per-field parameter factory. Reading goes row → GetObjectFromDataRow → populated
 * F_EBANQUE, with every nullable column turned from DBNull into a C# null. Writing goes the other
 * way, one field name at a time, through GetSqlParameter, which turns nulls back into
 * DBNull.Value. The class keeps no state beyond what the base holds through the context it is
 * given.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;


namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
     /// <summary>
     /// Each column is handled by hand in both directions, so adding or renaming a column means
     /// editing the initializer in GetObjectFromDataRow and adding a matching case in
     /// GetSqlParameter; missing one side leaves that field unread or unwritable.
     /// </summary>
     internal class F_EBANQUERepository : SageRepositoryV1<F_EBANQUE>
    {
         /// <summary>
         /// The context is only passed to the base constructor; this class keeps no reference of
         /// its own.
         /// </summary>
         public F_EBANQUERepository(ISageContext context) : base(context)
         {
         }


         /// <summary>
         /// The base class asks for the table name through this override instead of storing it.
         /// </summary>
         public override string GetTableName()
         {
             // This literal is the same as the DTO class name, and every column name used in the
             // two methods below is expected to exist in rows of this table.
             return "F_EBANQUE";
         }


         /// <summary>
         /// The row must contain every column named in the initializer, because the string indexer
         /// on DataRow throws ArgumentException for an unknown column. Each cast is an unboxing
         /// cast, so the column's runtime type must match exactly: a smallint column gives Int16,
         /// and reading it as int would throw InvalidCastException.
         /// </summary>
         public override F_EBANQUE GetObjectFromDataRow(DataRow dataRow)
         {
             // Nullable columns follow one of two patterns. Strings check for DBNull first and
             // yield null. Value types check for DBNull and yield a typed null such as
             // (Int16?)null, since a bare null would not fit the conditional's other branch. For
             // example, EB_Struct holding DBNull gives null, and a boxed Int16 of 2 gives 2. BQ_No
             // is cast with no DBNull check, so this column must never be null in the row, or the
             // cast throws.
             var item = new F_EBANQUE
             {
                IsInitializing = true,
                BQ_No = (int)dataRow["BQ_No"],
                EB_Banque = dataRow["EB_Banque"] != DBNull.Value ? (string)dataRow["EB_Banque"] : null,
                EB_Guichet = dataRow["EB_Guichet"] != DBNull.Value ? (string)dataRow["EB_Guichet"] : null,
                EB_Compte = dataRow["EB_Compte"] != DBNull.Value ? (string)dataRow["EB_Compte"] : null,
                EB_Cle = dataRow["EB_Cle"] != DBNull.Value ? (string)dataRow["EB_Cle"] : null,
                EB_Commentaire = dataRow["EB_Commentaire"] != DBNull.Value ? (string)dataRow["EB_Commentaire"] : null,
                JO_Num = dataRow["JO_Num"] != DBNull.Value ? (string)dataRow["JO_Num"] : null,
                EB_Struct = dataRow["EB_Struct"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["EB_Struct"],
                N_Devise = dataRow["N_Devise"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["N_Devise"],
                EB_No = dataRow["EB_No"] == DBNull.Value ? (int?)null : (int)dataRow["EB_No"],
                EB_Abrege = dataRow["EB_Abrege"] != DBNull.Value ? (string)dataRow["EB_Abrege"] : null,
                EB_Emetteur01 = dataRow["EB_Emetteur01"] != DBNull.Value ? (string)dataRow["EB_Emetteur01"] : null,
                EB_Emetteur02 = dataRow["EB_Emetteur02"] != DBNull.Value ? (string)dataRow["EB_Emetteur02"] : null,
                EB_Emetteur03 = dataRow["EB_Emetteur03"] != DBNull.Value ? (string)dataRow["EB_Emetteur03"] : null,
                EB_Adresse = dataRow["EB_Adresse"] != DBNull.Value ? (string)dataRow["EB_Adresse"] : null,
                EB_Complement = dataRow["EB_Complement"] != DBNull.Value ? (string)dataRow["EB_Complement"] : null,
                EB_CodePostal = dataRow["EB_CodePostal"] != DBNull.Value ? (string)dataRow["EB_CodePostal"] : null,
                EB_Ville = dataRow["EB_Ville"] != DBNull.Value ? (string)dataRow["EB_Ville"] : null,
                EB_Pays = dataRow["EB_Pays"] != DBNull.Value ? (string)dataRow["EB_Pays"] : null,
                EB_BIC = dataRow["EB_BIC"] != DBNull.Value ? (string)dataRow["EB_BIC"] : null,
                EB_IBAN = dataRow["EB_IBAN"] != DBNull.Value ? (string)dataRow["EB_IBAN"] : null,
                EB_CalculIBAN = dataRow["EB_CalculIBAN"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["EB_CalculIBAN"],
                EB_NomAgence = dataRow["EB_NomAgence"] != DBNull.Value ? (string)dataRow["EB_NomAgence"] : null,
                JO_NumEscompte = dataRow["JO_NumEscompte"] != DBNull.Value ? (string)dataRow["JO_NumEscompte"] : null,
                JO_NumEncaiss = dataRow["JO_NumEncaiss"] != DBNull.Value ? (string)dataRow["JO_NumEncaiss"] : null,
                EB_IntraGroupe = dataRow["EB_IntraGroupe"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["EB_IntraGroupe"],
                EB_RaisonSocBenef = dataRow["EB_RaisonSocBenef"] != DBNull.Value ? (string)dataRow["EB_RaisonSocBenef"] : null,
                EB_AdresseBenef = dataRow["EB_AdresseBenef"] != DBNull.Value ? (string)dataRow["EB_AdresseBenef"] : null,
                EB_ComplementBenef = dataRow["EB_ComplementBenef"] != DBNull.Value ? (string)dataRow["EB_ComplementBenef"] : null,
                EB_CodePostalBenef = dataRow["EB_CodePostalBenef"] != DBNull.Value ? (string)dataRow["EB_CodePostalBenef"] : null,
                EB_VilleBenef = dataRow["EB_VilleBenef"] != DBNull.Value ? (string)dataRow["EB_VilleBenef"] : null,
                EB_PaysBenef = dataRow["EB_PaysBenef"] != DBNull.Value ? (string)dataRow["EB_PaysBenef"] : null,
                EB_SiretBenef = dataRow["EB_SiretBenef"] != DBNull.Value ? (string)dataRow["EB_SiretBenef"] : null,
                EB_CodeRegionBenef = dataRow["EB_CodeRegionBenef"] != DBNull.Value ? (string)dataRow["EB_CodeRegionBenef"] : null,
                EB_CodeRegion = dataRow["EB_CodeRegion"] != DBNull.Value ? (string)dataRow["EB_CodeRegion"] : null,
                EB_PaysAgence = dataRow["EB_PaysAgence"] != DBNull.Value ? (string)dataRow["EB_PaysAgence"] : null,
                EB_FileExtrait = dataRow["EB_FileExtrait"] != DBNull.Value ? (string)dataRow["EB_FileExtrait"] : null,
                EB_TresoPublic = dataRow["EB_TresoPublic"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["EB_TresoPublic"],
                EB_BanqueDeFrance = dataRow["EB_BanqueDeFrance"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["EB_BanqueDeFrance"],
                EB_TPServiceDepot = dataRow["EB_TPServiceDepot"] != DBNull.Value ? (string)dataRow["EB_TPServiceDepot"] : null,
                EB_TPTypeService = dataRow["EB_TPTypeService"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["EB_TPTypeService"],
                EB_TPCodique = dataRow["EB_TPCodique"] != DBNull.Value ? (string)dataRow["EB_TPCodique"] : null,
                EB_TPIBAN = dataRow["EB_TPIBAN"] != DBNull.Value ? (string)dataRow["EB_TPIBAN"] : null,
                EB_TPBIC = dataRow["EB_TPBIC"] != DBNull.Value ? (string)dataRow["EB_TPBIC"] : null,
                EB_TPRemise51 = dataRow["EB_TPRemise51"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["EB_TPRemise51"],
                EB_TPIdentifiant51 = dataRow["EB_TPIdentifiant51"] != DBNull.Value ? (string)dataRow["EB_TPIdentifiant51"] : null,
                EB_BDFCodeRemettant = dataRow["EB_BDFCodeRemettant"] != DBNull.Value ? (string)dataRow["EB_BDFCodeRemettant"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"],
                
             };
             // IsInitializing is set to true at the top of the initializer, before any column is
             // assigned, and is reset here only after all assignments are done. The flag therefore
             // covers the whole population of the object and is cleared before the caller receives
             // it.
             item.IsInitializing = false;
             // A new object is created for every row, so callers never share instances across
             // calls.
             return item;
         }


         /// <summary>
         /// Builds a single parameter for the field named by fieldName, taking the value from item.
         /// The switch matches on the property name exactly, with the ordinal, case-sensitive
         /// comparison of a C# string switch, so callers must pass names spelled as the DTO
         /// members, such as those produced by nameof. If the name matches no case, the method
         /// returns null rather than throwing.
         /// </summary>
         public override SqlParameter GetSqlParameter(string fieldName, F_EBANQUE item)
         {
             // The parameter starts with nothing set; each case fills in the type and value, and
             // only the name is set before the switch.
             var param = new SqlParameter();
             // The parameter name is fieldName with RemoveDiacritics applied and an @ prefix,
             // while the switch below still tests the untransformed fieldName. The SQL text that
             // uses this parameter has to refer to the transformed name.
             param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
             // Each case sets an explicit SqlDbType instead of letting ADO.NET infer one from the
             // value. This matters for the null branches, where DBNull.Value carries no type of
             // its own.
             switch (fieldName)
             {
                 // BQ_No is the only field assigned directly, with no null-to-DBNull branch,
                 // matching the unconditional int cast used when reading it.
                 case nameof(F_EBANQUE.BQ_No):
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.BQ_No;
                    break;
                 // The string fields share one pattern: a VarChar type, the string itself when it
                 // is not null, and DBNull.Value otherwise. An empty string is not null, so it is
                 // sent as an empty value and not as SQL NULL.
                 case nameof(F_EBANQUE.EB_Banque):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Banque!=null)
                        param.Value=item.EB_Banque;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Guichet):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Guichet!=null)
                        param.Value=item.EB_Guichet;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Compte):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Compte!=null)
                        param.Value=item.EB_Compte;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Cle):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Cle!=null)
                        param.Value=item.EB_Cle;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Commentaire):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Commentaire!=null)
                        param.Value=item.EB_Commentaire;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.JO_Num):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.JO_Num!=null)
                        param.Value=item.JO_Num;
                    else param.Value= DBNull.Value;
                    break;
                 // Nullable Int16 fields map to SmallInt. When EB_Struct holds 3, assigning the
                 // Int16? boxes it as a plain Int16 of 3. When it holds null, the else branch
                 // sends DBNull.Value, because a C# null in Value would not be sent as a SQL NULL.
                 case nameof(F_EBANQUE.EB_Struct):
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.EB_Struct!=null)
                        param.Value=item.EB_Struct;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.N_Devise):
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.N_Devise!=null)
                        param.Value=item.N_Devise;
                    else param.Value= DBNull.Value;
                    break;
                 // EB_No is the only nullable int field, so it uses Int while its neighbours use
                 // SmallInt. Its type must stay aligned with the (int?) read in
                 // GetObjectFromDataRow.
                 case nameof(F_EBANQUE.EB_No):
                    param.SqlDbType = SqlDbType.Int;
                    if(item.EB_No!=null)
                        param.Value=item.EB_No;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Abrege):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Abrege!=null)
                        param.Value=item.EB_Abrege;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Emetteur01):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Emetteur01!=null)
                        param.Value=item.EB_Emetteur01;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Emetteur02):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Emetteur02!=null)
                        param.Value=item.EB_Emetteur02;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Emetteur03):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Emetteur03!=null)
                        param.Value=item.EB_Emetteur03;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Adresse):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Adresse!=null)
                        param.Value=item.EB_Adresse;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Complement):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Complement!=null)
                        param.Value=item.EB_Complement;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_CodePostal):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_CodePostal!=null)
                        param.Value=item.EB_CodePostal;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Ville):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Ville!=null)
                        param.Value=item.EB_Ville;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_Pays):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_Pays!=null)
                        param.Value=item.EB_Pays;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_BIC):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_BIC!=null)
                        param.Value=item.EB_BIC;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_IBAN):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_IBAN!=null)
                        param.Value=item.EB_IBAN;
                    else param.Value= DBNull.Value;
                    break;
                 // EB_CalculIBAN is read and written as a nullable Int16 like the other SmallInt
                 // fields, so a value outside the Int16 range cannot be carried by the DTO in
                 // either direction.
                 case nameof(F_EBANQUE.EB_CalculIBAN):
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.EB_CalculIBAN!=null)
                        param.Value=item.EB_CalculIBAN;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_NomAgence):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_NomAgence!=null)
                        param.Value=item.EB_NomAgence;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.JO_NumEscompte):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.JO_NumEscompte!=null)
                        param.Value=item.JO_NumEscompte;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.JO_NumEncaiss):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.JO_NumEncaiss!=null)
                        param.Value=item.JO_NumEncaiss;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_IntraGroupe):
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.EB_IntraGroupe!=null)
                        param.Value=item.EB_IntraGroupe;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_RaisonSocBenef):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_RaisonSocBenef!=null)
                        param.Value=item.EB_RaisonSocBenef;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_AdresseBenef):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_AdresseBenef!=null)
                        param.Value=item.EB_AdresseBenef;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_ComplementBenef):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_ComplementBenef!=null)
                        param.Value=item.EB_ComplementBenef;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_CodePostalBenef):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_CodePostalBenef!=null)
                        param.Value=item.EB_CodePostalBenef;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_VilleBenef):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_VilleBenef!=null)
                        param.Value=item.EB_VilleBenef;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_PaysBenef):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_PaysBenef!=null)
                        param.Value=item.EB_PaysBenef;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_SiretBenef):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_SiretBenef!=null)
                        param.Value=item.EB_SiretBenef;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_CodeRegionBenef):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_CodeRegionBenef!=null)
                        param.Value=item.EB_CodeRegionBenef;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_CodeRegion):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_CodeRegion!=null)
                        param.Value=item.EB_CodeRegion;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_PaysAgence):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_PaysAgence!=null)
                        param.Value=item.EB_PaysAgence;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_FileExtrait):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_FileExtrait!=null)
                        param.Value=item.EB_FileExtrait;
                    else param.Value= DBNull.Value;
                    break;
                 // The EB_TresoPublic, EB_BanqueDeFrance, EB_TPTypeService and EB_TPRemise51 cases
                 // repeat the SmallInt pattern. Their DBNull branch is what keeps a null in the
                 // object stored as NULL instead of being coerced to zero.
                 case nameof(F_EBANQUE.EB_TresoPublic):
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.EB_TresoPublic!=null)
                        param.Value=item.EB_TresoPublic;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_BanqueDeFrance):
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.EB_BanqueDeFrance!=null)
                        param.Value=item.EB_BanqueDeFrance;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_TPServiceDepot):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_TPServiceDepot!=null)
                        param.Value=item.EB_TPServiceDepot;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_TPTypeService):
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.EB_TPTypeService!=null)
                        param.Value=item.EB_TPTypeService;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_TPCodique):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_TPCodique!=null)
                        param.Value=item.EB_TPCodique;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_TPIBAN):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_TPIBAN!=null)
                        param.Value=item.EB_TPIBAN;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_TPBIC):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_TPBIC!=null)
                        param.Value=item.EB_TPBIC;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_TPRemise51):
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.EB_TPRemise51!=null)
                        param.Value=item.EB_TPRemise51;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_TPIdentifiant51):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_TPIdentifiant51!=null)
                        param.Value=item.EB_TPIdentifiant51;
                    else param.Value= DBNull.Value;
                    break;
                 case nameof(F_EBANQUE.EB_BDFCodeRemettant):
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.EB_BDFCodeRemettant!=null)
                        param.Value=item.EB_BDFCodeRemettant;
                    else param.Value= DBNull.Value;
                    break;
                 // cbCreateur is typed Char, the fixed-length character type, while the other text
                 // fields use VarChar. A null still becomes DBNull.Value.
                 case nameof(F_EBANQUE.cbCreateur):
                    param.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur!=null)
                        param.Value=item.cbCreateur;
                    else param.Value= DBNull.Value;
                    break;
                 // cbModification is sent as SmallDateTime. That type stores minute precision and
                 // covers a narrower range than DateTime, so the seconds in a value are not kept
                 // once SQL Server stores it, and a DateTime outside that range cannot be stored.
                 case nameof(F_EBANQUE.cbModification):
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if(item.cbModification!=null)
                        param.Value=item.cbModification;
                    else param.Value= DBNull.Value;
                    break;
                 // Any name without a case lands here, including a correct name in the wrong case,
                 // such as "eb_iban", and any column not listed above. The null return is the only
                 // signal, so callers have to check for it before adding the parameter to a
                 // command.
                 default:
                    return null;
             }

             // By this point every matched case has set a name, a type and a non-null Value,
             // either the field's value or DBNull.Value.
             return param;
         }
    }
}
