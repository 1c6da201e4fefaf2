/*
 * Converts between rows of the F_COMPTET table and F_COMPTET objects, as the table-specific part
 * of a SageRepositoryV1 repository. GetTableName gives the fixed table name. GetObjectFromDataRow
 * reads one DataRow into a new object, column by column. GetSqlParameter goes the other way: it
 * builds one typed SqlParameter for a single named column of an object. Both methods treat missing
 * values the same way, turning a DBNull column into a null property and a null property into
 * DBNull. Both look columns up by exact name strings, so the two name lists have to stay in line
 * with the table and with each other.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	/// <summary>
	/// Supplies the mapping members that SageRepositoryV1 declares for F_COMPTET. It holds no
	/// fields of its own, so all state lives in the base class and the context it is given. Being
	/// internal, only code in this assembly can construct it.
	/// </summary>
	internal class F_COMPTETRepository : SageRepositoryV1<F_COMPTET>
	{
      /// <summary>
      /// Passes the context to the base constructor unchanged. This class adds no null check and
      /// keeps no copy of the context.
      /// </summary>
      public F_COMPTETRepository(ISageContext context) : base(context) { }

      /// <summary>
      /// Returns a bare literal that is neither quoted nor schema-qualified, and it is spelled the
      /// same as the DTO type name. Changing it only changes the name this override reports; the
      /// column names in both mapping methods still have to match whichever table that name refers
      /// to.
      /// </summary>
      public override string GetTableName()
      {
         return "F_COMPTET";
      }
		 
      /// <summary>
      /// Builds one F_COMPTET from a row that must contain every column named below. The DataRow
      /// string indexer throws ArgumentException for a column the table lacks, so the query that
      /// filled the row has to select all of these columns, not just a subset. Each assignment
      /// stands alone, so they can be reordered freely. A single wrong column type stops the whole
      /// method, because the object is returned only after the last assignment.
      /// </summary>
      public override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
      {
         // IsInitializing is set before any property is assigned and stays true until the last one
         // below. Any code in F_COMPTET that reads this flag therefore sees every assignment in
         // this method as part of one load and not as a separate edit.
         var item = new F_COMPTET() { IsInitializing = true };
         // CT_Num is the only column read without a DBNull check. A DBNull here cannot be cast to
         // String and throws InvalidCastException, so rows given to this method must always carry
         // a value in CT_Num.
         item.CT_Num = (String)dataRow["CT_Num"];
         // Each nullable column follows the same pattern. The cell is compared with the
         // DBNull.Value singleton, so a database NULL becomes a C# null, and any other value is
         // cast straight to the property type. For example, a NULL CT_Intitule gives null, while
         // the text "ABC" is returned as the same string. The indexer runs twice per column, once
         // for the test and once for the cast.
         item.CT_Intitule = dataRow["CT_Intitule"] != DBNull.Value ? (String)dataRow["CT_Intitule"] : null;
         // The (Int16?) cast unboxes, and unboxing needs the exact boxed type. A smallint column
         // arrives as Int16 and succeeds. If the column were int, the boxed Int32 would throw
         // InvalidCastException even for a value like 1, which fits easily in Int16. The same
         // applies to every Int16? line below.
         item.CT_Type = dataRow["CT_Type"] != DBNull.Value ? (Int16?)dataRow["CT_Type"] : null;
         item.CG_NumPrinc = dataRow["CG_NumPrinc"] != DBNull.Value ? (String)dataRow["CG_NumPrinc"] : null;
         item.CT_Qualite = dataRow["CT_Qualite"] != DBNull.Value ? (String)dataRow["CT_Qualite"] : null;
         item.CT_Classement = dataRow["CT_Classement"] != DBNull.Value ? (String)dataRow["CT_Classement"] : null;
         item.CT_Contact = dataRow["CT_Contact"] != DBNull.Value ? (String)dataRow["CT_Contact"] : null;
         item.CT_Adresse = dataRow["CT_Adresse"] != DBNull.Value ? (String)dataRow["CT_Adresse"] : null;
         item.CT_Complement = dataRow["CT_Complement"] != DBNull.Value ? (String)dataRow["CT_Complement"] : null;
         item.CT_CodePostal = dataRow["CT_CodePostal"] != DBNull.Value ? (String)dataRow["CT_CodePostal"] : null;
         item.CT_Ville = dataRow["CT_Ville"] != DBNull.Value ? (String)dataRow["CT_Ville"] : null;
         item.CT_CodeRegion = dataRow["CT_CodeRegion"] != DBNull.Value ? (String)dataRow["CT_CodeRegion"] : null;
         item.CT_Pays = dataRow["CT_Pays"] != DBNull.Value ? (String)dataRow["CT_Pays"] : null;
         item.CT_Raccourci = dataRow["CT_Raccourci"] != DBNull.Value ? (String)dataRow["CT_Raccourci"] : null;
         // BT_Num is read as Int16?, the same as CT_Type. It is written back later as SmallInt, so
         // reading and writing agree on a 16-bit range of -32768 to 32767.
         item.BT_Num = dataRow["BT_Num"] != DBNull.Value ? (Int16?)dataRow["BT_Num"] : null;
         item.N_Devise = dataRow["N_Devise"] != DBNull.Value ? (Int16?)dataRow["N_Devise"] : null;
         // String casts succeed for any text column type, such as char, varchar or their Unicode
         // forms, because SqlClient returns all of them as String. Only a non-text column here
         // would make the cast throw.
         item.CT_Ape = dataRow["CT_Ape"] != DBNull.Value ? (String)dataRow["CT_Ape"] : null;
         item.CT_Identifiant = dataRow["CT_Identifiant"] != DBNull.Value ? (String)dataRow["CT_Identifiant"] : null;
         item.CT_Siret = dataRow["CT_Siret"] != DBNull.Value ? (String)dataRow["CT_Siret"] : null;
         item.CT_Statistique01 = dataRow["CT_Statistique01"] != DBNull.Value ? (String)dataRow["CT_Statistique01"] : null;
         item.CT_Statistique02 = dataRow["CT_Statistique02"] != DBNull.Value ? (String)dataRow["CT_Statistique02"] : null;
         item.CT_Statistique03 = dataRow["CT_Statistique03"] != DBNull.Value ? (String)dataRow["CT_Statistique03"] : null;
         item.CT_Statistique04 = dataRow["CT_Statistique04"] != DBNull.Value ? (String)dataRow["CT_Statistique04"] : null;
         item.CT_Statistique05 = dataRow["CT_Statistique05"] != DBNull.Value ? (String)dataRow["CT_Statistique05"] : null;
         item.CT_Statistique06 = dataRow["CT_Statistique06"] != DBNull.Value ? (String)dataRow["CT_Statistique06"] : null;
         item.CT_Statistique07 = dataRow["CT_Statistique07"] != DBNull.Value ? (String)dataRow["CT_Statistique07"] : null;
         item.CT_Statistique08 = dataRow["CT_Statistique08"] != DBNull.Value ? (String)dataRow["CT_Statistique08"] : null;
         item.CT_Statistique09 = dataRow["CT_Statistique09"] != DBNull.Value ? (String)dataRow["CT_Statistique09"] : null;
         item.CT_Statistique10 = dataRow["CT_Statistique10"] != DBNull.Value ? (String)dataRow["CT_Statistique10"] : null;
         item.CT_Commentaire = dataRow["CT_Commentaire"] != DBNull.Value ? (String)dataRow["CT_Commentaire"] : null;
         // CT_Encours must arrive boxed as Decimal. SqlClient returns decimal, numeric and money
         // columns as Decimal, but a float column comes back as Double, and casting a Double to
         // Decimal? throws instead of converting.
         item.CT_Encours = dataRow["CT_Encours"] != DBNull.Value ? (Decimal?)dataRow["CT_Encours"] : null;
         item.CT_Assurance = dataRow["CT_Assurance"] != DBNull.Value ? (Decimal?)dataRow["CT_Assurance"] : null;
         item.CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (String)dataRow["CT_NumPayeur"] : null;
         item.N_Risque = dataRow["N_Risque"] != DBNull.Value ? (Int16?)dataRow["N_Risque"] : null;
         // CO_No is unboxed as Int32?, so the column has to be a 32-bit int. A smallint or bigint
         // value would fail the exact-type unboxing, even when the number itself would fit.
         item.CO_No = dataRow["CO_No"] != DBNull.Value ? (Int32?)dataRow["CO_No"] : null;
         item.N_CatTarif = dataRow["N_CatTarif"] != DBNull.Value ? (Int16?)dataRow["N_CatTarif"] : null;
         // CT_Taux01 to CT_Taux04 are four separate Decimal? columns, each with its own null
         // check. So one of them can be NULL while the others carry values, and no default of zero
         // is put in its place.
         item.CT_Taux01 = dataRow["CT_Taux01"] != DBNull.Value ? (Decimal?)dataRow["CT_Taux01"] : null;
         item.CT_Taux02 = dataRow["CT_Taux02"] != DBNull.Value ? (Decimal?)dataRow["CT_Taux02"] : null;
         item.CT_Taux03 = dataRow["CT_Taux03"] != DBNull.Value ? (Decimal?)dataRow["CT_Taux03"] : null;
         item.CT_Taux04 = dataRow["CT_Taux04"] != DBNull.Value ? (Decimal?)dataRow["CT_Taux04"] : null;
         item.N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (Int16?)dataRow["N_CatCompta"] : null;
         item.N_Period = dataRow["N_Period"] != DBNull.Value ? (Int16?)dataRow["N_Period"] : null;
         item.CT_Facture = dataRow["CT_Facture"] != DBNull.Value ? (Int16?)dataRow["CT_Facture"] : null;
         item.CT_BLFact = dataRow["CT_BLFact"] != DBNull.Value ? (Int16?)dataRow["CT_BLFact"] : null;
         item.CT_Langue = dataRow["CT_Langue"] != DBNull.Value ? (Int16?)dataRow["CT_Langue"] : null;
         item.N_Expedition = dataRow["N_Expedition"] != DBNull.Value ? (Int16?)dataRow["N_Expedition"] : null;
         item.N_Condition = dataRow["N_Condition"] != DBNull.Value ? (Int16?)dataRow["N_Condition"] : null;
         item.CT_Saut = dataRow["CT_Saut"] != DBNull.Value ? (Int16?)dataRow["CT_Saut"] : null;
         item.CT_Lettrage = dataRow["CT_Lettrage"] != DBNull.Value ? (Int16?)dataRow["CT_Lettrage"] : null;
         item.CT_ValidEch = dataRow["CT_ValidEch"] != DBNull.Value ? (Int16?)dataRow["CT_ValidEch"] : null;
         item.CT_Sommeil = dataRow["CT_Sommeil"] != DBNull.Value ? (Int16?)dataRow["CT_Sommeil"] : null;
         // DE_No is another Int32? column. Like CO_No, it is written back later as SqlDbType.Int,
         // so both directions use the same 32-bit width.
         item.DE_No = dataRow["DE_No"] != DBNull.Value ? (Int32?)dataRow["DE_No"] : null;
         item.CT_ControlEnc = dataRow["CT_ControlEnc"] != DBNull.Value ? (Int16?)dataRow["CT_ControlEnc"] : null;
         item.CT_NotRappel = dataRow["CT_NotRappel"] != DBNull.Value ? (Int16?)dataRow["CT_NotRappel"] : null;
         item.N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (Int16?)dataRow["N_Analytique"] : null;
         item.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (String)dataRow["CA_Num"] : null;
         item.CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (String)dataRow["CT_Telephone"] : null;
         item.CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (String)dataRow["CT_Telecopie"] : null;
         item.CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (String)dataRow["CT_EMail"] : null;
         item.CT_Site = dataRow["CT_Site"] != DBNull.Value ? (String)dataRow["CT_Site"] : null;
         item.CT_Coface = dataRow["CT_Coface"] != DBNull.Value ? (String)dataRow["CT_Coface"] : null;
         item.CT_Surveillance = dataRow["CT_Surveillance"] != DBNull.Value ? (Int16?)dataRow["CT_Surveillance"] : null;
         // DateTime? unboxing works for datetime, smalldatetime, date and datetime2 columns,
         // because SqlClient returns all of them as DateTime. A datetimeoffset column would come
         // back as DateTimeOffset and throw.
         item.CT_SvDateCreate = dataRow["CT_SvDateCreate"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateCreate"] : null;
         item.CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] != DBNull.Value ? (String)dataRow["CT_SvFormeJuri"] : null;
         item.CT_SvEffectif = dataRow["CT_SvEffectif"] != DBNull.Value ? (String)dataRow["CT_SvEffectif"] : null;
         item.CT_SvCA = dataRow["CT_SvCA"] != DBNull.Value ? (Decimal?)dataRow["CT_SvCA"] : null;
         item.CT_SvResultat = dataRow["CT_SvResultat"] != DBNull.Value ? (Decimal?)dataRow["CT_SvResultat"] : null;
         item.CT_SvIncident = dataRow["CT_SvIncident"] != DBNull.Value ? (Int16?)dataRow["CT_SvIncident"] : null;
         item.CT_SvDateIncid = dataRow["CT_SvDateIncid"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateIncid"] : null;
         item.CT_SvPrivil = dataRow["CT_SvPrivil"] != DBNull.Value ? (Int16?)dataRow["CT_SvPrivil"] : null;
         item.CT_SvRegul = dataRow["CT_SvRegul"] != DBNull.Value ? (String)dataRow["CT_SvRegul"] : null;
         item.CT_SvCotation = dataRow["CT_SvCotation"] != DBNull.Value ? (String)dataRow["CT_SvCotation"] : null;
         item.CT_SvDateMaj = dataRow["CT_SvDateMaj"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateMaj"] : null;
         item.CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] != DBNull.Value ? (String)dataRow["CT_SvObjetMaj"] : null;
         item.CT_SvDateBilan = dataRow["CT_SvDateBilan"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateBilan"] : null;
         item.CT_SvNbMoisBilan = dataRow["CT_SvNbMoisBilan"] != DBNull.Value ? (Int16?)dataRow["CT_SvNbMoisBilan"] : null;
         // N_AnalytiqueIFRS and CA_NumIFRS, on the next line, are read the same way as
         // N_Analytique and CA_Num. They are separate columns, so one pair can be NULL while the
         // other pair is set.
         item.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (Int16?)dataRow["N_AnalytiqueIFRS"] : null;
         item.CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (String)dataRow["CA_NumIFRS"] : null;
         item.CT_PrioriteLivr = dataRow["CT_PrioriteLivr"] != DBNull.Value ? (Int16?)dataRow["CT_PrioriteLivr"] : null;
         item.CT_LivrPartielle = dataRow["CT_LivrPartielle"] != DBNull.Value ? (Int16?)dataRow["CT_LivrPartielle"] : null;
         // MR_No, EB_No and PI_NoEchange further down are the Int32? columns in this later group.
         // Every other integer column in this block is Int16?, so changing a column's width also
         // means changing the cast type here.
         item.MR_No = dataRow["MR_No"] != DBNull.Value ? (Int32?)dataRow["MR_No"] : null;
         item.CT_NotPenal = dataRow["CT_NotPenal"] != DBNull.Value ? (Int16?)dataRow["CT_NotPenal"] : null;
         item.EB_No = dataRow["EB_No"] != DBNull.Value ? (Int32?)dataRow["EB_No"] : null;
         item.CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (String)dataRow["CT_NumCentrale"] : null;
         // CT_DateFermeDebut and CT_DateFermeFin, on the next line, are read independently. Either
         // can be null while the other holds a value, and no ordering between them is checked
         // here.
         item.CT_DateFermeDebut = dataRow["CT_DateFermeDebut"] != DBNull.Value ? (DateTime?)dataRow["CT_DateFermeDebut"] : null;
         item.CT_DateFermeFin = dataRow["CT_DateFermeFin"] != DBNull.Value ? (DateTime?)dataRow["CT_DateFermeFin"] : null;
         item.CT_FactureElec = dataRow["CT_FactureElec"] != DBNull.Value ? (Int16?)dataRow["CT_FactureElec"] : null;
         item.CT_TypeNIF = dataRow["CT_TypeNIF"] != DBNull.Value ? (Int16?)dataRow["CT_TypeNIF"] : null;
         item.CT_RepresentInt = dataRow["CT_RepresentInt"] != DBNull.Value ? (String)dataRow["CT_RepresentInt"] : null;
         item.CT_RepresentNIF = dataRow["CT_RepresentNIF"] != DBNull.Value ? (String)dataRow["CT_RepresentNIF"] : null;
         item.CT_EdiCodeType = dataRow["CT_EdiCodeType"] != DBNull.Value ? (Int16?)dataRow["CT_EdiCodeType"] : null;
         item.CT_EdiCode = dataRow["CT_EdiCode"] != DBNull.Value ? (String)dataRow["CT_EdiCode"] : null;
         item.CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] != DBNull.Value ? (String)dataRow["CT_EdiCodeSage"] : null;
         item.CT_ProfilSoc = dataRow["CT_ProfilSoc"] != DBNull.Value ? (Int16?)dataRow["CT_ProfilSoc"] : null;
         item.CT_StatutContrat = dataRow["CT_StatutContrat"] != DBNull.Value ? (Int16?)dataRow["CT_StatutContrat"] : null;
         // CT_DateMAJ is copied exactly as stored, with no time-zone or kind adjustment. The
         // DateTime that comes out has the same clock value the row held.
         item.CT_DateMAJ = dataRow["CT_DateMAJ"] != DBNull.Value ? (DateTime?)dataRow["CT_DateMAJ"] : null;
         item.CT_EchangeRappro = dataRow["CT_EchangeRappro"] != DBNull.Value ? (Int16?)dataRow["CT_EchangeRappro"] : null;
         item.CT_EchangeCR = dataRow["CT_EchangeCR"] != DBNull.Value ? (Int16?)dataRow["CT_EchangeCR"] : null;
         item.PI_NoEchange = dataRow["PI_NoEchange"] != DBNull.Value ? (Int32?)dataRow["PI_NoEchange"] : null;
         item.CT_BonAPayer = dataRow["CT_BonAPayer"] != DBNull.Value ? (Int16?)dataRow["CT_BonAPayer"] : null;
         item.CT_DelaiTransport = dataRow["CT_DelaiTransport"] != DBNull.Value ? (Int16?)dataRow["CT_DelaiTransport"] : null;
         item.CT_DelaiAppro = dataRow["CT_DelaiAppro"] != DBNull.Value ? (Int16?)dataRow["CT_DelaiAppro"] : null;
         item.CT_LangueISO2 = dataRow["CT_LangueISO2"] != DBNull.Value ? (String)dataRow["CT_LangueISO2"] : null;
         item.CT_AnnulationCR = dataRow["CT_AnnulationCR"] != DBNull.Value ? (Int16?)dataRow["CT_AnnulationCR"] : null;
         item.CT_CessionCreance = dataRow["CT_CessionCreance"] != DBNull.Value ? (Int16?)dataRow["CT_CessionCreance"] : null;
         // cbCreateur is written back as SqlDbType.Char in GetSqlParameter. If the column is
         // fixed-length char, SQL Server returns the value padded with trailing spaces, and it is
         // kept padded here because nothing trims it.
         item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null;
         // cbModification and cbCreation below are both DateTime? and are copied as stored.
         // Neither is filled in or changed by this method.
         item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
         item.CT_Facebook = dataRow["CT_Facebook"] != DBNull.Value ? (String)dataRow["CT_Facebook"] : null;
         item.CT_LinkedIn = dataRow["CT_LinkedIn"] != DBNull.Value ? (String)dataRow["CT_LinkedIn"] : null;
         // CT_ExclureTrait, CT_GDPR and CT_Prospect are Int16? like the other flag-style columns.
         // Their null and numeric values pass through unchanged, with no mapping to bool.
         item.CT_ExclureTrait = dataRow["CT_ExclureTrait"] != DBNull.Value ? (Int16?)dataRow["CT_ExclureTrait"] : null;
         item.CT_GDPR = dataRow["CT_GDPR"] != DBNull.Value ? (Int16?)dataRow["CT_GDPR"] : null;
         item.CT_Prospect = dataRow["CT_Prospect"] != DBNull.Value ? (Int16?)dataRow["CT_Prospect"] : null;
         item.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
         // A uniqueidentifier column arrives boxed as Guid, so the Guid? unboxing succeeds. A NULL
         // gives null, never Guid.Empty.
         item.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
         // The flag is cleared only after every assignment has succeeded. If a cast above throws,
         // the object still has IsInitializing true, but it is never returned, because the
         // exception leaves the method first.
         item.IsInitializing = false;
         // A new instance is returned on every call, so objects from separate calls share no state
         // even when they come from the same row.
         return item;
      }
		
      /// <summary>
      /// Builds one parameter for the column named by fieldName, taking its value from item. The
      /// SqlDbType is fixed per column, and a null property is turned into DBNull. A name that
      /// matches none of the cases returns null rather than throwing, so callers must check for
      /// null before adding the result to a command. Item must not be null for a known name,
      /// because every case reads a property from it.
      /// </summary>
      public override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
      {
         // The parameter name is "@" followed by the result of RemoveDiacritics on fieldName. The
         // switch below still tests the unchanged fieldName, so the lookup key and the parameter
         // name come from the same input by different paths. Any SQL text that refers to this
         // parameter has to use the same transformed name.
         var parameter = new SqlParameter() { ParameterName = $"@{fieldName.RemoveDiacritics()}" };
         // A string switch compares ordinally and is case-sensitive. So "ct_num" or "CT_NUM" fall
         // through to the default case and return null, and only the exact column spelling
         // produces a parameter.
         switch (fieldName)
         {
            // CT_Num is the only case with no DBNull substitution. If item.CT_Num is null, Value
            // becomes a C# null, and ADO.NET treats a parameter with a null Value as not supplied
            // instead of sending SQL NULL. This matches the read side, which also expects CT_Num
            // to be present.
            case "CT_Num":
               parameter.SqlDbType = SqlDbType.VarChar;
               parameter.Value = item.CT_Num;
               break;
            // VarChar sends text as non-Unicode. The server converts it to the column's code page,
            // so characters outside that code page can be changed on the way in. The same
            // SqlDbType is used for every text column except cbCreateur.
            case "CT_Intitule":
               parameter.SqlDbType = SqlDbType.VarChar;
               // The null test is needed because ADO.NET sends DBNull.Value as SQL NULL, while a
               // C# null counts as a missing parameter. Without this test a null CT_Intitule would
               // make the command fail instead of storing NULL.
               if (item.CT_Intitule == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Intitule;
               }
               break;
            case "CT_Type":
               // SmallInt matches the Int16? property. Every non-null value already lies between
               // -32768 and 32767, so this parameter can never overflow the column.
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_Type == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  // Assigning an Int16? to the object-typed Value boxes the underlying short when
                  // a value is present. For example, 3 is stored as a boxed Int16 3, not as a
                  // Nullable wrapper.
                  parameter.Value = item.CT_Type;
               }
               break;
            case "CG_NumPrinc":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CG_NumPrinc == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CG_NumPrinc;
               }
               break;
            case "CT_Qualite":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Qualite == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Qualite;
               }
               break;
            case "CT_Classement":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Classement == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Classement;
               }
               break;
            case "CT_Contact":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Contact == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Contact;
               }
               break;
            case "CT_Adresse":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Adresse == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Adresse;
               }
               break;
            case "CT_Complement":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Complement == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Complement;
               }
               break;
            case "CT_CodePostal":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_CodePostal == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_CodePostal;
               }
               break;
            case "CT_Ville":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Ville == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Ville;
               }
               break;
            case "CT_CodeRegion":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_CodeRegion == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_CodeRegion;
               }
               break;
            case "CT_Pays":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Pays == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Pays;
               }
               break;
            case "CT_Raccourci":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Raccourci == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Raccourci;
               }
               break;
            // BT_Num uses the same SmallInt pattern as CT_Type. Switching its SqlDbType without
            // also changing the property type and the read-side cast would break the round trip
            // between the two methods.
            case "BT_Num":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.BT_Num == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.BT_Num;
               }
               break;
            case "N_Devise":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.N_Devise == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.N_Devise;
               }
               break;
            case "CT_Ape":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Ape == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Ape;
               }
               break;
            case "CT_Identifiant":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Identifiant == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Identifiant;
               }
               break;
            // Text values are passed as they are, with no trimming or length check here. If a
            // string is longer than the column, the command fails on the server and the text is
            // not cut short in this method.
            case "CT_Siret":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Siret == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Siret;
               }
               break;
            // Each of the ten CT_Statistique columns has its own case, with two-digit suffixes. A
            // near miss such as "CT_Statistique1", without the leading zero, matches no case,
            // reaches the default and returns null.
            case "CT_Statistique01":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Statistique01 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Statistique01;
               }
               break;
            case "CT_Statistique02":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Statistique02 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Statistique02;
               }
               break;
            case "CT_Statistique03":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Statistique03 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Statistique03;
               }
               break;
            case "CT_Statistique04":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Statistique04 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Statistique04;
               }
               break;
            case "CT_Statistique05":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Statistique05 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Statistique05;
               }
               break;
            case "CT_Statistique06":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Statistique06 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Statistique06;
               }
               break;
            case "CT_Statistique07":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Statistique07 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Statistique07;
               }
               break;
            case "CT_Statistique08":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Statistique08 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Statistique08;
               }
               break;
            case "CT_Statistique09":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Statistique09 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Statistique09;
               }
               break;
            case "CT_Statistique10":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Statistique10 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Statistique10;
               }
               break;
            case "CT_Commentaire":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Commentaire == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Commentaire;
               }
               break;
            case "CT_Encours":
               // Decimal parameters leave Precision and Scale at zero, so SqlClient infers them
               // from the value. For example, 1234.50m is sent with scale 2. The server then
               // converts the value to the column's own precision and scale.
               parameter.SqlDbType = SqlDbType.Decimal;
               if (item.CT_Encours == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Encours;
               }
               break;
            case "CT_Assurance":
               parameter.SqlDbType = SqlDbType.Decimal;
               if (item.CT_Assurance == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Assurance;
               }
               break;
            case "CT_NumPayeur":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_NumPayeur == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_NumPayeur;
               }
               break;
            case "N_Risque":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.N_Risque == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.N_Risque;
               }
               break;
            case "CO_No":
               // CO_No is sent as Int, matching its Int32? property and the (Int32?) cast on the
               // read side. This keeps the 32-bit range the same in both directions.
               parameter.SqlDbType = SqlDbType.Int;
               if (item.CO_No == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CO_No;
               }
               break;
            case "N_CatTarif":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.N_CatTarif == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.N_CatTarif;
               }
               break;
            // CT_Taux01 to CT_Taux04 each have their own case with the same Decimal handling. A
            // call for one of them never touches the other three properties.
            case "CT_Taux01":
               parameter.SqlDbType = SqlDbType.Decimal;
               if (item.CT_Taux01 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Taux01;
               }
               break;
            case "CT_Taux02":
               parameter.SqlDbType = SqlDbType.Decimal;
               if (item.CT_Taux02 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Taux02;
               }
               break;
            case "CT_Taux03":
               parameter.SqlDbType = SqlDbType.Decimal;
               if (item.CT_Taux03 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Taux03;
               }
               break;
            case "CT_Taux04":
               parameter.SqlDbType = SqlDbType.Decimal;
               if (item.CT_Taux04 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Taux04;
               }
               break;
            case "N_CatCompta":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.N_CatCompta == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.N_CatCompta;
               }
               break;
            case "N_Period":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.N_Period == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.N_Period;
               }
               break;
            case "CT_Facture":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_Facture == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Facture;
               }
               break;
            case "CT_BLFact":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_BLFact == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_BLFact;
               }
               break;
            case "CT_Langue":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_Langue == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Langue;
               }
               break;
            case "N_Expedition":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.N_Expedition == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.N_Expedition;
               }
               break;
            case "N_Condition":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.N_Condition == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.N_Condition;
               }
               break;
            case "CT_Saut":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_Saut == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Saut;
               }
               break;
            case "CT_Lettrage":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_Lettrage == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Lettrage;
               }
               break;
            case "CT_ValidEch":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_ValidEch == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_ValidEch;
               }
               break;
            case "CT_Sommeil":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_Sommeil == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Sommeil;
               }
               break;
            // DE_No uses Int, the same as CO_No. A value up to 2147483647 passes through, because
            // the property itself cannot hold anything larger.
            case "DE_No":
               parameter.SqlDbType = SqlDbType.Int;
               if (item.DE_No == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.DE_No;
               }
               break;
            case "CT_ControlEnc":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_ControlEnc == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_ControlEnc;
               }
               break;
            case "CT_NotRappel":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_NotRappel == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_NotRappel;
               }
               break;
            case "N_Analytique":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.N_Analytique == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.N_Analytique;
               }
               break;
            // CA_Num follows the usual text pattern. An empty string is not null, so "" is sent as
            // an empty VarChar and not as SQL NULL.
            case "CA_Num":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CA_Num == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CA_Num;
               }
               break;
            case "CT_Telephone":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Telephone == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Telephone;
               }
               break;
            case "CT_Telecopie":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Telecopie == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Telecopie;
               }
               break;
            case "CT_EMail":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_EMail == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_EMail;
               }
               break;
            case "CT_Site":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Site == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Site;
               }
               break;
            case "CT_Coface":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Coface == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Coface;
               }
               break;
            // CT_Surveillance starts the group of CT_Sv columns. They mix SmallInt, DateTime,
            // VarChar and Decimal types, so each case sets its own SqlDbType instead of sharing
            // one with the cases next to it.
            case "CT_Surveillance":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_Surveillance == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Surveillance;
               }
               break;
            case "CT_SvDateCreate":
               // SqlDbType.DateTime has a smaller range than .NET DateTime. A value earlier than
               // the SQL Server datetime minimum, including DateTime.MinValue, is rejected when
               // the command runs, not when this parameter is built. The same holds for every
               // DateTime case below.
               parameter.SqlDbType = SqlDbType.DateTime;
               if (item.CT_SvDateCreate == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvDateCreate;
               }
               break;
            case "CT_SvFormeJuri":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_SvFormeJuri == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvFormeJuri;
               }
               break;
            case "CT_SvEffectif":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_SvEffectif == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvEffectif;
               }
               break;
            // CT_SvCA and CT_SvResultat, the next case, use the same inferred-precision Decimal
            // handling as CT_Encours. A null property becomes DBNull and never 0.
            case "CT_SvCA":
               parameter.SqlDbType = SqlDbType.Decimal;
               if (item.CT_SvCA == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvCA;
               }
               break;
            case "CT_SvResultat":
               parameter.SqlDbType = SqlDbType.Decimal;
               if (item.CT_SvResultat == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvResultat;
               }
               break;
            case "CT_SvIncident":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_SvIncident == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvIncident;
               }
               break;
            case "CT_SvDateIncid":
               parameter.SqlDbType = SqlDbType.DateTime;
               if (item.CT_SvDateIncid == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvDateIncid;
               }
               break;
            case "CT_SvPrivil":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_SvPrivil == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvPrivil;
               }
               break;
            case "CT_SvRegul":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_SvRegul == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvRegul;
               }
               break;
            case "CT_SvCotation":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_SvCotation == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvCotation;
               }
               break;
            case "CT_SvDateMaj":
               parameter.SqlDbType = SqlDbType.DateTime;
               if (item.CT_SvDateMaj == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvDateMaj;
               }
               break;
            case "CT_SvObjetMaj":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_SvObjetMaj == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvObjetMaj;
               }
               break;
            case "CT_SvDateBilan":
               parameter.SqlDbType = SqlDbType.DateTime;
               if (item.CT_SvDateBilan == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvDateBilan;
               }
               break;
            // CT_SvNbMoisBilan is the last SmallInt in the CT_Sv group. It is boxed from Int16 in
            // the same way as the other SmallInt cases.
            case "CT_SvNbMoisBilan":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_SvNbMoisBilan == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_SvNbMoisBilan;
               }
               break;
            case "N_AnalytiqueIFRS":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.N_AnalytiqueIFRS == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.N_AnalytiqueIFRS;
               }
               break;
            case "CA_NumIFRS":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CA_NumIFRS == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CA_NumIFRS;
               }
               break;
            case "CT_PrioriteLivr":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_PrioriteLivr == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_PrioriteLivr;
               }
               break;
            case "CT_LivrPartielle":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_LivrPartielle == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_LivrPartielle;
               }
               break;
            // MR_No, EB_No and PI_NoEchange are the Int cases in this later part of the switch.
            // Their widths match the Int32? casts in GetObjectFromDataRow.
            case "MR_No":
               parameter.SqlDbType = SqlDbType.Int;
               if (item.MR_No == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.MR_No;
               }
               break;
            case "CT_NotPenal":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_NotPenal == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_NotPenal;
               }
               break;
            case "EB_No":
               parameter.SqlDbType = SqlDbType.Int;
               if (item.EB_No == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.EB_No;
               }
               break;
            case "CT_NumCentrale":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_NumCentrale == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_NumCentrale;
               }
               break;
            // CT_DateFermeDebut and CT_DateFermeFin are built by separate calls. Nothing here
            // compares the two, so a start later than the end is passed on exactly as the object
            // holds it.
            case "CT_DateFermeDebut":
               parameter.SqlDbType = SqlDbType.DateTime;
               if (item.CT_DateFermeDebut == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_DateFermeDebut;
               }
               break;
            case "CT_DateFermeFin":
               parameter.SqlDbType = SqlDbType.DateTime;
               if (item.CT_DateFermeFin == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_DateFermeFin;
               }
               break;
            case "CT_FactureElec":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_FactureElec == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_FactureElec;
               }
               break;
            case "CT_TypeNIF":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_TypeNIF == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_TypeNIF;
               }
               break;
            case "CT_RepresentInt":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_RepresentInt == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_RepresentInt;
               }
               break;
            case "CT_RepresentNIF":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_RepresentNIF == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_RepresentNIF;
               }
               break;
            case "CT_EdiCodeType":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_EdiCodeType == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_EdiCodeType;
               }
               break;
            case "CT_EdiCode":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_EdiCode == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_EdiCode;
               }
               break;
            case "CT_EdiCodeSage":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_EdiCodeSage == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_EdiCodeSage;
               }
               break;
            case "CT_ProfilSoc":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_ProfilSoc == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_ProfilSoc;
               }
               break;
            case "CT_StatutContrat":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_StatutContrat == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_StatutContrat;
               }
               break;
            // CT_DateMAJ is taken from the item as it stands. This method does not set it to the
            // current time, so a caller that wants it updated has to assign it before asking for
            // the parameter.
            case "CT_DateMAJ":
               parameter.SqlDbType = SqlDbType.DateTime;
               if (item.CT_DateMAJ == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_DateMAJ;
               }
               break;
            case "CT_EchangeRappro":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_EchangeRappro == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_EchangeRappro;
               }
               break;
            case "CT_EchangeCR":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_EchangeCR == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_EchangeCR;
               }
               break;
            case "PI_NoEchange":
               parameter.SqlDbType = SqlDbType.Int;
               if (item.PI_NoEchange == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.PI_NoEchange;
               }
               break;
            case "CT_BonAPayer":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_BonAPayer == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_BonAPayer;
               }
               break;
            case "CT_DelaiTransport":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_DelaiTransport == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_DelaiTransport;
               }
               break;
            case "CT_DelaiAppro":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_DelaiAppro == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_DelaiAppro;
               }
               break;
            case "CT_LangueISO2":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_LangueISO2 == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_LangueISO2;
               }
               break;
            case "CT_AnnulationCR":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_AnnulationCR == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_AnnulationCR;
               }
               break;
            case "CT_CessionCreance":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_CessionCreance == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_CessionCreance;
               }
               break;
            case "cbCreateur":
               // cbCreateur is the only text column sent as Char instead of VarChar. With no Size
               // set, the parameter's length is taken from the value, and a shorter value sent to
               // a fixed-length column is padded by the server.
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
            // cbModification is sent from the item's own value. It is not generated here, so it
            // stores whatever the object holds, including DBNull when the property is null.
            case "cbModification":
               parameter.SqlDbType = SqlDbType.DateTime;
               if (item.cbModification == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.cbModification;
               }
               break;
            case "CT_Facebook":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_Facebook == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Facebook;
               }
               break;
            case "CT_LinkedIn":
               parameter.SqlDbType = SqlDbType.VarChar;
               if (item.CT_LinkedIn == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_LinkedIn;
               }
               break;
            case "CT_ExclureTrait":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_ExclureTrait == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_ExclureTrait;
               }
               break;
            // CT_GDPR, like CT_ExclureTrait and CT_Prospect around it, is sent as a SmallInt
            // number and not as a bit. A value of 1 is sent as smallint 1.
            case "CT_GDPR":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_GDPR == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_GDPR;
               }
               break;
            case "CT_Prospect":
               parameter.SqlDbType = SqlDbType.SmallInt;
               if (item.CT_Prospect == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.CT_Prospect;
               }
               break;
            // cbCreation is handled exactly like cbModification. Both are DateTime columns, so the
            // datetime range limit applies to them too.
            case "cbCreation":
               parameter.SqlDbType = SqlDbType.DateTime;
               if (item.cbCreation == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.cbCreation;
               }
               break;
            case "cbCreationUser":
               // UniqueIdentifier takes the boxed Guid from cbCreationUser. A null property
               // becomes DBNull, so Guid.Empty is sent only if the property actually holds it.
               parameter.SqlDbType = SqlDbType.UniqueIdentifier;
               if (item.cbCreationUser == null)
               {
                  parameter.Value = DBNull.Value;
               }
               else
               {
                  parameter.Value = item.cbCreationUser;
               }
               break;
            // Any field name not listed above returns null, and the parameter built on the first
            // line is thrown away. This covers misspelled names and any column added to the table
            // but not to this switch.
            default:
               return null;
         }
			// This is reached only through a break from a matched case. A non-null result
			// therefore always has both its SqlDbType and its Value set, with Value holding either
			// the property value or DBNull, except for the CT_Num null case.
			return parameter;
		}
	}
}
