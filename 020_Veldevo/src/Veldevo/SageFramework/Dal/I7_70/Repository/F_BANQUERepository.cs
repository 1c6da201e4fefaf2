/*
 * Maps rows of the F_BANQUE table to F_BANQUE objects and maps those objects back to SQL
 * parameters, by overriding the members that the generic base SageRepositoryV1<F_BANQUE> declares.
 * GetTableName supplies the table name. GetObjectFromDataRow builds one item from one DataRow by
 * reading each column by name. GetSqlParameter builds one typed SqlParameter for one named field
 * of an item. The two conversion methods list the same columns in the same order and agree on
 * types: Int16? goes with SmallInt, Int32? with Int, Decimal? with Decimal, DateTime? with
 * SmallDateTime, and string with VarChar or Char. A database NULL maps to a null property in one
 * direction and to DBNull.Value in the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Représente un banque tiers
    /// </summary>
    internal class F_BANQUERepository: SageRepositoryV1<F_BANQUE>
    {
        /// <summary>
        /// Passes the context straight to the base class. The repository keeps no fields of its
        /// own, so everything it needs comes from that context and from the item passed to each
        /// call.
        /// </summary>
        public F_BANQUERepository(ISageContext context) : base(context) {}
        /// <summary>
        /// Returns a constant table name. The column names used by GetObjectFromDataRow and the
        /// case labels in GetSqlParameter must belong to this same table, so renaming the table
        /// here without changing them would break the column reads and the parameter lookups.
        /// </summary>
        public override string GetTableName()
        {
            // The literal is plain ASCII and has no schema prefix, so it is used exactly as
            // written wherever the base class places it.
            return "F_BANQUE";
        }

        /// <summary>
        /// Builds a new F_BANQUE from one DataRow, one column at a time, through the DataRow string
        /// indexer. Every column named here must exist in the row's table; an unknown name makes
        /// the indexer throw ArgumentException. Each read is a cast of a boxed object, so the
        /// column's runtime type must match exactly: unboxing to Int16? only accepts a boxed short,
        /// Decimal? only a boxed decimal, and so on. If any single cast fails, the exception
        /// escapes and no item is returned.
        /// </summary>
        public override F_BANQUE GetObjectFromDataRow(DataRow dataRow)
        {
            // The object initializer runs its assignments in the written order: IsInitializing
            // becomes true before BQ_No or any later property is set. BQ_No is the one column read
            // with no DBNull test, so a NULL in it throws InvalidCastException rather than
            // producing an item. For example, a boxed int 7 gives BQ_No = 7.
            F_BANQUE item = new F_BANQUE { IsInitializing=true, BQ_No=(int)dataRow["BQ_No"] };
            // String pattern used for every text column. DBNull.Value gives null, and any other
            // value is cast to string. An empty string in the row stays an empty string, not null,
            // so the two stay distinct on the way back out through GetSqlParameter. A non-string
            // value in the column would throw here.
            item.BQ_Intitule = dataRow["BQ_Intitule"]==System.DBNull.Value ? null : (string)dataRow["BQ_Intitule"];
            // Same string pattern. The DBNull comparison uses ==, which compares references; this
            // works because DBNull.Value is a single shared instance.
            item.BQ_Adresse = dataRow["BQ_Adresse"]==System.DBNull.Value ? null : (string)dataRow["BQ_Adresse"];
            item.BQ_Complement = dataRow["BQ_Complement"]==System.DBNull.Value ? null : (string)dataRow["BQ_Complement"];
            item.BQ_CodePostal = dataRow["BQ_CodePostal"]==System.DBNull.Value ? null : (string)dataRow["BQ_CodePostal"];
            // Like the other text columns, this value is copied as stored, with no trimming or
            // case change, so padding or spacing in the table reaches the property unchanged.
            item.BQ_Ville = dataRow["BQ_Ville"]==System.DBNull.Value ? null : (string)dataRow["BQ_Ville"];
            item.BQ_CodeRegion = dataRow["BQ_CodeRegion"]==System.DBNull.Value ? null : (string)dataRow["BQ_CodeRegion"];
            item.BQ_Pays = dataRow["BQ_Pays"]==System.DBNull.Value ? null : (string)dataRow["BQ_Pays"];
            item.BQ_Contact = dataRow["BQ_Contact"]==System.DBNull.Value ? null : (string)dataRow["BQ_Contact"];
            // Last plain text column before the first numeric ones. The typing changes on the next
            // line, so a new column added here has to choose the matching cast and SqlDbType
            // together.
            item.BQ_Abrege = dataRow["BQ_Abrege"]==System.DBNull.Value ? null : (string)dataRow["BQ_Abrege"];
            // Int16? pattern. DBNull gives (Int16?)null. Otherwise the boxed value is unboxed
            // straight to Int16?, which works only when the DataRow holds a short. For example, a
            // boxed short 2 gives 2, but a boxed int 2 throws InvalidCastException even though it
            // fits. The explicit (System.Int16?)null on the left branch gives both branches of the
            // conditional the same type.
            item.BQ_ModeRemise =  dataRow["BQ_ModeRemise"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_ModeRemise"];
            // Same Int16? unboxing. Its matching case in GetSqlParameter uses SmallInt, whose
            // range is the same as Int16, so a value read here can always be written back.
            item.BQ_BordRemise =  dataRow["BQ_BordRemise"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BordRemise"];
            // DateTime? pattern. The value must be a boxed DateTime. On the way out,
            // GetSqlParameter sends this column as SmallDateTime, which is coarser than DateTime.
            // A value read here and then changed to a finer time would not round-trip exactly.
            item.BQ_DaillyDateConv =  dataRow["BQ_DaillyDateConv"]==System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["BQ_DaillyDateConv"];
            // Start of a run of text columns read with the string pattern. Each of them goes back
            // out as VarChar.
            item.BQ_DaillyNatJur = dataRow["BQ_DaillyNatJur"]==System.DBNull.Value ? null : (string)dataRow["BQ_DaillyNatJur"];
            item.BQ_DaillyAdresse = dataRow["BQ_DaillyAdresse"]==System.DBNull.Value ? null : (string)dataRow["BQ_DaillyAdresse"];
            item.BQ_DaillyComplement = dataRow["BQ_DaillyComplement"]==System.DBNull.Value ? null : (string)dataRow["BQ_DaillyComplement"];
            // Postal code is kept as text, so leading zeros or letters survive the read unchanged.
            item.BQ_DaillyCodePostal = dataRow["BQ_DaillyCodePostal"]==System.DBNull.Value ? null : (string)dataRow["BQ_DaillyCodePostal"];
            item.BQ_DaillyVille = dataRow["BQ_DaillyVille"]==System.DBNull.Value ? null : (string)dataRow["BQ_DaillyVille"];
            item.BQ_DaillyRCS = dataRow["BQ_DaillyRCS"]==System.DBNull.Value ? null : (string)dataRow["BQ_DaillyRCS"];
            // Text columns again. Each one maps to null only on DBNull.
            item.BQ_BIC = dataRow["BQ_BIC"]==System.DBNull.Value ? null : (string)dataRow["BQ_BIC"];
            item.BQ_CodeIdent = dataRow["BQ_CodeIdent"]==System.DBNull.Value ? null : (string)dataRow["BQ_CodeIdent"];
            // Start of a long run of Int16? columns, from BQ_Achat through BQ_BIPays. Each one is
            // unboxed as a short, and each has a SmallInt case in GetSqlParameter. Changing one
            // property's type in the F_BANQUE class needs a matching change to its cast here and
            // to its SqlDbType below.
            item.BQ_Achat =  dataRow["BQ_Achat"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_Achat"];
            item.BQ_Remise =  dataRow["BQ_Remise"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_Remise"];
            // The DO-prefixed group. Each is a nullable short, and NULL and 0 stay distinct: NULL
            // gives null, while a stored 0 gives 0.
            item.BQ_DOAdresse =  dataRow["BQ_DOAdresse"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DOAdresse"];
            item.BQ_DOVille =  dataRow["BQ_DOVille"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DOVille"];
            item.BQ_DOCodePostal =  dataRow["BQ_DOCodePostal"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DOCodePostal"];
            item.BQ_DOSiret =  dataRow["BQ_DOSiret"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DOSiret"];
            item.BQ_DOCodeIdent =  dataRow["BQ_DOCodeIdent"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DOCodeIdent"];
            item.BQ_DOAgenceVille =  dataRow["BQ_DOAgenceVille"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DOAgenceVille"];
            // Same Int16? unboxing. A boxed byte or int in this column would throw, because
            // unboxing does not widen.
            item.BQ_DOAgenceCP =  dataRow["BQ_DOAgenceCP"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DOAgenceCP"];
            item.BQ_DOTypeIdent =  dataRow["BQ_DOTypeIdent"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DOTypeIdent"];
            item.BQ_DOCle =  dataRow["BQ_DOCle"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DOCle"];
            // The VT-prefixed group. Every member, whatever its name, is read as a nullable short,
            // and each has a SmallInt case on the parameter side, so the two sides agree.
            item.BQ_VTAdresse =  dataRow["BQ_VTAdresse"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_VTAdresse"];
            item.BQ_VTVille =  dataRow["BQ_VTVille"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_VTVille"];
            item.BQ_VTCodePostal =  dataRow["BQ_VTCodePostal"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_VTCodePostal"];
            item.BQ_VTSiret =  dataRow["BQ_VTSiret"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_VTSiret"];
            item.BQ_VTPays =  dataRow["BQ_VTPays"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_VTPays"];
            item.BQ_VTContrat =  dataRow["BQ_VTContrat"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_VTContrat"];
            // Read as Int16? like the rest of its group, and sent back as SmallInt in its case
            // below.
            item.BQ_VTDateAchat =  dataRow["BQ_VTDateAchat"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_VTDateAchat"];
            item.BQ_VTTauxChange =  dataRow["BQ_VTTauxChange"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_VTTauxChange"];
            item.BQ_VTInstruction =  dataRow["BQ_VTInstruction"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_VTInstruction"];
            // The BB-prefixed group, again nullable shorts with matching SmallInt cases.
            item.BQ_BBIntitule =  dataRow["BQ_BBIntitule"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BBIntitule"];
            item.BQ_BBBIC =  dataRow["BQ_BBBIC"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BBBIC"];
            item.BQ_BBAdresse =  dataRow["BQ_BBAdresse"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BBAdresse"];
            item.BQ_BBVille =  dataRow["BQ_BBVille"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BBVille"];
            item.BQ_BBCodePostal =  dataRow["BQ_BBCodePostal"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BBCodePostal"];
            item.BQ_BBCompte =  dataRow["BQ_BBCompte"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BBCompte"];
            // The BI-prefixed group follows the same Int16? pattern up to BQ_BIPays.
            item.BQ_BIIntitule =  dataRow["BQ_BIIntitule"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BIIntitule"];
            item.BQ_BIBIC =  dataRow["BQ_BIBIC"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BIBIC"];
            item.BQ_BIAdresse =  dataRow["BQ_BIAdresse"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BIAdresse"];
            item.BQ_BIVille =  dataRow["BQ_BIVille"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BIVille"];
            item.BQ_BICodePostal =  dataRow["BQ_BICodePostal"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BICodePostal"];
            item.BQ_BIPays =  dataRow["BQ_BIPays"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_BIPays"];
            // Back to text: contact columns read with the string pattern and sent back as VarChar.
            item.BQ_Telephone = dataRow["BQ_Telephone"]==System.DBNull.Value ? null : (string)dataRow["BQ_Telephone"];
            item.BQ_Telecopie = dataRow["BQ_Telecopie"]==System.DBNull.Value ? null : (string)dataRow["BQ_Telecopie"];
            item.BQ_EMail = dataRow["BQ_EMail"]==System.DBNull.Value ? null : (string)dataRow["BQ_EMail"];
            item.BQ_Site = dataRow["BQ_Site"]==System.DBNull.Value ? null : (string)dataRow["BQ_Site"];
            // Start of a group whose column types are mixed: Int16?, then Int32?, then Decimal?.
            // The cast on each line is chosen per column. Copying a neighbouring line as a
            // template without checking the type would fail at run time on the first non-NULL row.
            item.BQ_CondDecouvertCD_TypePlafond =  dataRow["BQ_CondDecouvertCD_TypePlafond"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondDecouvertCD_TypePlafond"];
            item.BQ_CondDecouvertCD_BaseCalcul =  dataRow["BQ_CondDecouvertCD_BaseCalcul"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondDecouvertCD_BaseCalcul"];
            // Int32? unboxing, which needs a boxed int. A short stored in this DataRow column
            // would throw. Its parameter case uses SqlDbType.Int.
            item.BQ_CondDecouvertTR_No =  dataRow["BQ_CondDecouvertTR_No"]==System.DBNull.Value ? (System.Int32?)null : (System.Int32?)dataRow["BQ_CondDecouvertTR_No"];
            // Decimal? pattern. The value must be a boxed decimal, which SqlClient produces for
            // numeric, decimal and money columns. For example, a stored 1.25 gives 1.25m, and
            // DBNull gives null.
            item.BQ_CondDecouvertCD_ValeurTaux =  dataRow["BQ_CondDecouvertCD_ValeurTaux"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondDecouvertCD_ValeurTaux"];
            // The Plafond01 pair: a ceiling value and a margin, both nullable decimals.
            item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond =  dataRow["BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond"];
            item.BQ_CondDecouvertCD_Plafond01CD_Marge =  dataRow["BQ_CondDecouvertCD_Plafond01CD_Marge"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondDecouvertCD_Plafond01CD_Marge"];
            // The Plafond02 pair mirrors Plafond01 column for column.
            item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond =  dataRow["BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond"];
            item.BQ_CondDecouvertCD_Plafond02CD_Marge =  dataRow["BQ_CondDecouvertCD_Plafond02CD_Marge"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondDecouvertCD_Plafond02CD_Marge"];
            // The CondInteret group mixes Int16? and Int32? with one Decimal? rate. Each line's
            // cast matches its SqlDbType case: SmallInt, Int or Decimal.
            item.BQ_CondInteretCI_Type =  dataRow["BQ_CondInteretCI_Type"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondInteretCI_Type"];
            // Int32?, like BQ_CondDecouvertTR_No, so it needs a boxed int.
            item.BQ_CondInteretTR_No =  dataRow["BQ_CondInteretTR_No"]==System.DBNull.Value ? (System.Int32?)null : (System.Int32?)dataRow["BQ_CondInteretTR_No"];
            item.BQ_CondInteretCI_Taux =  dataRow["BQ_CondInteretCI_Taux"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondInteretCI_Taux"];
            item.BQ_CondInteretCI_Assiette =  dataRow["BQ_CondInteretCI_Assiette"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondInteretCI_Assiette"];
            item.BQ_CondInteretCI_Limite =  dataRow["BQ_CondInteretCI_Limite"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondInteretCI_Limite"];
            item.BQ_CondInteretCI_BaseCalcul =  dataRow["BQ_CondInteretCI_BaseCalcul"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondInteretCI_BaseCalcul"];
            // The CondCommission group. CC_Type is a short, CC_Limite is an int and CC_Taux is a
            // decimal, so the three neighbours use three different casts.
            item.BQ_CondCommissionCC_Type =  dataRow["BQ_CondCommissionCC_Type"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondCommissionCC_Type"];
            item.BQ_CondCommissionCC_Limite =  dataRow["BQ_CondCommissionCC_Limite"]==System.DBNull.Value ? (System.Int32?)null : (System.Int32?)dataRow["BQ_CondCommissionCC_Limite"];
            item.BQ_CondCommissionCC_Taux =  dataRow["BQ_CondCommissionCC_Taux"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondCommissionCC_Taux"];
            // The CondFrais group alternates Decimal? amounts with Int16? codes. Each line's cast
            // has to match its column exactly.
            item.BQ_CondFraisCF_Commission =  dataRow["BQ_CondFraisCF_Commission"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondFraisCF_Commission"];
            item.BQ_CondFraisCF_Compte =  dataRow["BQ_CondFraisCF_Compte"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondFraisCF_Compte"];
            item.BQ_CondFraisCF_Periodicite =  dataRow["BQ_CondFraisCF_Periodicite"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondFraisCF_Periodicite"];
            item.BQ_CondFraisCF_SeuilExoneration =  dataRow["BQ_CondFraisCF_SeuilExoneration"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondFraisCF_SeuilExoneration"];
            item.BQ_CondFraisCF_TypeExoneration =  dataRow["BQ_CondFraisCF_TypeExoneration"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondFraisCF_TypeExoneration"];
            item.BQ_CondFraisCF_SeuilCrediteur =  dataRow["BQ_CondFraisCF_SeuilCrediteur"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondFraisCF_SeuilCrediteur"];
            // Int16? code amid decimal amounts, sent back as SmallInt.
            item.BQ_CondFraisCF_ModePerception =  dataRow["BQ_CondFraisCF_ModePerception"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondFraisCF_ModePerception"];
            item.BQ_CondFraisCF_MontantVariableHT =  dataRow["BQ_CondFraisCF_MontantVariableHT"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondFraisCF_MontantVariableHT"];
            item.BQ_CondFraisCF_MinimumPercu =  dataRow["BQ_CondFraisCF_MinimumPercu"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondFraisCF_MinimumPercu"];
            item.BQ_CondFraisCF_MaximumPercu =  dataRow["BQ_CondFraisCF_MaximumPercu"]==System.DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["BQ_CondFraisCF_MaximumPercu"];
            // Two Int16? columns close the CondFrais group.
            item.BQ_CondFraisCF_AssujetTVACommission =  dataRow["BQ_CondFraisCF_AssujetTVACommission"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondFraisCF_AssujetTVACommission"];
            item.BQ_CondFraisCF_AssujetTVAFrais =  dataRow["BQ_CondFraisCF_AssujetTVAFrais"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_CondFraisCF_AssujetTVAFrais"];
            // Two text columns read with the string pattern.
            item.BQ_TransEMailEnvoi = dataRow["BQ_TransEMailEnvoi"]==System.DBNull.Value ? null : (string)dataRow["BQ_TransEMailEnvoi"];
            item.BQ_TransSite = dataRow["BQ_TransSite"]==System.DBNull.Value ? null : (string)dataRow["BQ_TransSite"];
            // Nullable shorts, sent back as SmallInt.
            item.BQ_FormatVir =  dataRow["BQ_FormatVir"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_FormatVir"];
            item.BQ_FormatVirInter =  dataRow["BQ_FormatVirInter"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_FormatVirInter"];
            // Start of twelve slots, 01 to 12, each with four columns: JourTeletrans and
            // JourFichier as Int16?, and HeureTeletrans and HeureFichier as strings. The slots are
            // read in order and are independent of one another: a NULL in one slot leaves only
            // that property null.
            item.BQ_DelaiHeure01DH_JourTeletrans =  dataRow["BQ_DelaiHeure01DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure01DH_JourTeletrans"];
            item.BQ_DelaiHeure01DH_JourFichier =  dataRow["BQ_DelaiHeure01DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure01DH_JourFichier"];
            // A string read. The parameter side sends these Heure columns as Char, and the value
            // stored in the column is copied here without trimming, so any fixed-width padding
            // stays in the property.
            item.BQ_DelaiHeure01DH_HeureTeletrans = dataRow["BQ_DelaiHeure01DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure01DH_HeureTeletrans"];
            item.BQ_DelaiHeure01DH_HeureFichier = dataRow["BQ_DelaiHeure01DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure01DH_HeureFichier"];
            // Slot 02 repeats the slot 01 layout, with the same types and null handling.
            item.BQ_DelaiHeure02DH_JourTeletrans =  dataRow["BQ_DelaiHeure02DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure02DH_JourTeletrans"];
            item.BQ_DelaiHeure02DH_JourFichier =  dataRow["BQ_DelaiHeure02DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure02DH_JourFichier"];
            item.BQ_DelaiHeure02DH_HeureTeletrans = dataRow["BQ_DelaiHeure02DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure02DH_HeureTeletrans"];
            item.BQ_DelaiHeure02DH_HeureFichier = dataRow["BQ_DelaiHeure02DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure02DH_HeureFichier"];
            // Slot 03, same layout.
            item.BQ_DelaiHeure03DH_JourTeletrans =  dataRow["BQ_DelaiHeure03DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure03DH_JourTeletrans"];
            item.BQ_DelaiHeure03DH_JourFichier =  dataRow["BQ_DelaiHeure03DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure03DH_JourFichier"];
            item.BQ_DelaiHeure03DH_HeureTeletrans = dataRow["BQ_DelaiHeure03DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure03DH_HeureTeletrans"];
            item.BQ_DelaiHeure03DH_HeureFichier = dataRow["BQ_DelaiHeure03DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure03DH_HeureFichier"];
            // Slot 04, same layout.
            item.BQ_DelaiHeure04DH_JourTeletrans =  dataRow["BQ_DelaiHeure04DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure04DH_JourTeletrans"];
            item.BQ_DelaiHeure04DH_JourFichier =  dataRow["BQ_DelaiHeure04DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure04DH_JourFichier"];
            item.BQ_DelaiHeure04DH_HeureTeletrans = dataRow["BQ_DelaiHeure04DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure04DH_HeureTeletrans"];
            item.BQ_DelaiHeure04DH_HeureFichier = dataRow["BQ_DelaiHeure04DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure04DH_HeureFichier"];
            // Slot 05. Adding or removing a slot needs four lines here and four cases in
            // GetSqlParameter.
            item.BQ_DelaiHeure05DH_JourTeletrans =  dataRow["BQ_DelaiHeure05DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure05DH_JourTeletrans"];
            item.BQ_DelaiHeure05DH_JourFichier =  dataRow["BQ_DelaiHeure05DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure05DH_JourFichier"];
            item.BQ_DelaiHeure05DH_HeureTeletrans = dataRow["BQ_DelaiHeure05DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure05DH_HeureTeletrans"];
            item.BQ_DelaiHeure05DH_HeureFichier = dataRow["BQ_DelaiHeure05DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure05DH_HeureFichier"];
            // Slot 06, same layout.
            item.BQ_DelaiHeure06DH_JourTeletrans =  dataRow["BQ_DelaiHeure06DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure06DH_JourTeletrans"];
            item.BQ_DelaiHeure06DH_JourFichier =  dataRow["BQ_DelaiHeure06DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure06DH_JourFichier"];
            item.BQ_DelaiHeure06DH_HeureTeletrans = dataRow["BQ_DelaiHeure06DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure06DH_HeureTeletrans"];
            item.BQ_DelaiHeure06DH_HeureFichier = dataRow["BQ_DelaiHeure06DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure06DH_HeureFichier"];
            // Slot 07, same layout.
            item.BQ_DelaiHeure07DH_JourTeletrans =  dataRow["BQ_DelaiHeure07DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure07DH_JourTeletrans"];
            item.BQ_DelaiHeure07DH_JourFichier =  dataRow["BQ_DelaiHeure07DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure07DH_JourFichier"];
            item.BQ_DelaiHeure07DH_HeureTeletrans = dataRow["BQ_DelaiHeure07DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure07DH_HeureTeletrans"];
            item.BQ_DelaiHeure07DH_HeureFichier = dataRow["BQ_DelaiHeure07DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure07DH_HeureFichier"];
            // Slot 08, same layout.
            item.BQ_DelaiHeure08DH_JourTeletrans =  dataRow["BQ_DelaiHeure08DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure08DH_JourTeletrans"];
            item.BQ_DelaiHeure08DH_JourFichier =  dataRow["BQ_DelaiHeure08DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure08DH_JourFichier"];
            item.BQ_DelaiHeure08DH_HeureTeletrans = dataRow["BQ_DelaiHeure08DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure08DH_HeureTeletrans"];
            item.BQ_DelaiHeure08DH_HeureFichier = dataRow["BQ_DelaiHeure08DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure08DH_HeureFichier"];
            // Slot 09, same layout.
            item.BQ_DelaiHeure09DH_JourTeletrans =  dataRow["BQ_DelaiHeure09DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure09DH_JourTeletrans"];
            item.BQ_DelaiHeure09DH_JourFichier =  dataRow["BQ_DelaiHeure09DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure09DH_JourFichier"];
            item.BQ_DelaiHeure09DH_HeureTeletrans = dataRow["BQ_DelaiHeure09DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure09DH_HeureTeletrans"];
            item.BQ_DelaiHeure09DH_HeureFichier = dataRow["BQ_DelaiHeure09DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure09DH_HeureFichier"];
            // Slot 10, same layout.
            item.BQ_DelaiHeure10DH_JourTeletrans =  dataRow["BQ_DelaiHeure10DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure10DH_JourTeletrans"];
            item.BQ_DelaiHeure10DH_JourFichier =  dataRow["BQ_DelaiHeure10DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure10DH_JourFichier"];
            item.BQ_DelaiHeure10DH_HeureTeletrans = dataRow["BQ_DelaiHeure10DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure10DH_HeureTeletrans"];
            item.BQ_DelaiHeure10DH_HeureFichier = dataRow["BQ_DelaiHeure10DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure10DH_HeureFichier"];
            // Slot 11, same layout.
            item.BQ_DelaiHeure11DH_JourTeletrans =  dataRow["BQ_DelaiHeure11DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure11DH_JourTeletrans"];
            item.BQ_DelaiHeure11DH_JourFichier =  dataRow["BQ_DelaiHeure11DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure11DH_JourFichier"];
            item.BQ_DelaiHeure11DH_HeureTeletrans = dataRow["BQ_DelaiHeure11DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure11DH_HeureTeletrans"];
            item.BQ_DelaiHeure11DH_HeureFichier = dataRow["BQ_DelaiHeure11DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure11DH_HeureFichier"];
            // Slot 12 is the last slot. Its four lines close the DelaiHeure block.
            item.BQ_DelaiHeure12DH_JourTeletrans =  dataRow["BQ_DelaiHeure12DH_JourTeletrans"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure12DH_JourTeletrans"];
            item.BQ_DelaiHeure12DH_JourFichier =  dataRow["BQ_DelaiHeure12DH_JourFichier"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_DelaiHeure12DH_JourFichier"];
            item.BQ_DelaiHeure12DH_HeureTeletrans = dataRow["BQ_DelaiHeure12DH_HeureTeletrans"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure12DH_HeureTeletrans"];
            item.BQ_DelaiHeure12DH_HeureFichier = dataRow["BQ_DelaiHeure12DH_HeureFichier"]==System.DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure12DH_HeureFichier"];
            // Text column, sent back as VarChar.
            item.BQ_VTCodeService = dataRow["BQ_VTCodeService"]==System.DBNull.Value ? null : (string)dataRow["BQ_VTCodeService"];
            // Three nullable shorts, each paired with a SmallInt case.
            item.BQ_FormatPrel =  dataRow["BQ_FormatPrel"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_FormatPrel"];
            item.BQ_FormatPrelVersion =  dataRow["BQ_FormatPrelVersion"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_FormatPrelVersion"];
            item.BQ_FormatVirVersion =  dataRow["BQ_FormatVirVersion"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_FormatVirVersion"];
            // Four CG_ columns held as text, not as numbers, so any leading zeros or letters in
            // them are kept.
            item.CG_NumFraisOPCVM = dataRow["CG_NumFraisOPCVM"]==System.DBNull.Value ? null : (string)dataRow["CG_NumFraisOPCVM"];
            item.CG_NumTVAOPCVM = dataRow["CG_NumTVAOPCVM"]==System.DBNull.Value ? null : (string)dataRow["CG_NumTVAOPCVM"];
            item.CG_NumMoinsValueOPCVM = dataRow["CG_NumMoinsValueOPCVM"]==System.DBNull.Value ? null : (string)dataRow["CG_NumMoinsValueOPCVM"];
            item.CG_NumPlusValueOPCVM = dataRow["CG_NumPlusValueOPCVM"]==System.DBNull.Value ? null : (string)dataRow["CG_NumPlusValueOPCVM"];
            // Nullable short, sent back as SmallInt.
            item.BQ_VTImputation =  dataRow["BQ_VTImputation"]==System.DBNull.Value ? (System.Int16?)null : (System.Int16?)dataRow["BQ_VTImputation"];
            // Text column whose parameter case uses Char rather than VarChar. It is read here like
            // any other string.
            item.cbCreateur = dataRow["cbCreateur"]==System.DBNull.Value ? null : (string)dataRow["cbCreateur"];
            // Nullable DateTime, sent back as SmallDateTime, in the same way as BQ_DaillyDateConv.
            item.cbModification =  dataRow["cbModification"]==System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"];
            // The flag is lowered only after the last column has been assigned. If any read above
            // throws, execution never reaches this line and the half-built item is not returned.
            item.IsInitializing=false;
            // Returns a new instance on every call. Nothing is cached, so two calls on the same
            // row give two separate objects.
            return item;
        }

        /// <summary>
        /// Builds one input parameter for one property of item, chosen by fieldName. Each case sets
        /// a SqlDbType that matches how GetObjectFromDataRow reads the same column, then sets
        /// Value, using DBNull.Value where the property is null. The cases follow the same column
        /// order as GetObjectFromDataRow. A field name with no case returns null instead of a
        /// parameter. No Size, Precision or Scale is set in any case, so SqlClient infers them from
        /// the value.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_BANQUE item)
        {
            // A fresh parameter is made on each call, so parameters are never shared between calls
            // or commands. Its Direction stays at the default, Input.
            var sqlParam = new SqlParameter();
            // The name is fieldName run through TextHelper.RemoveDiacritics, with @ in front. The
            // switch below tests the unmodified fieldName, so matching a case depends only on the
            // raw field name, while the SQL text has to use the transformed name.
            sqlParam.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // A C# string switch compares ordinally and is case-sensitive. "BQ_No" matches its
            // case, but "bq_no" falls to default and returns null. The order of the cases does not
            // affect the result.
            switch (fieldName)
            {
                // BQ_No is the only case with no null test: its value is assigned as is. This
                // matches the reader, which casts BQ_No with (int) and no DBNull check.
                case "BQ_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    sqlParam.Value = item.BQ_No;
                    break;
                // String pattern. A null property becomes DBNull.Value, because ADO.NET treats a
                // parameter whose Value is null as not supplied, not as SQL NULL. An empty string
                // is not null and is sent as an empty VarChar.
                case "BQ_Intitule":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Intitule == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Intitule;
                    break;
                // Same VarChar pattern. The text length is inferred from the value because no Size
                // is set.
                case "BQ_Adresse":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Adresse == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Adresse;
                    break;
                case "BQ_Complement":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Complement == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Complement;
                    break;
                // Same VarChar pattern. For example, "75001" goes out as that string, keeping any
                // leading zero.
                case "BQ_CodePostal":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_CodePostal == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CodePostal;
                    break;
                case "BQ_Ville":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Ville == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Ville;
                    break;
                case "BQ_CodeRegion":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_CodeRegion == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CodeRegion;
                    break;
                case "BQ_Pays":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Pays == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Pays;
                    break;
                // Same VarChar pattern, for the contact name.
                case "BQ_Contact":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Contact == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Contact;
                    break;
                case "BQ_Abrege":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Abrege == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Abrege;
                    break;
                // Int16? pattern. When HasValue is false the value is DBNull.Value. Otherwise the
                // nullable is boxed as its underlying short. For example, BQ_ModeRemise = 2 gives
                // Value 2 with SmallInt, and an empty nullable gives SQL NULL.
                case "BQ_ModeRemise":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_ModeRemise.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_ModeRemise;
                    break;
                // Same SmallInt pattern. Any Int16 fits SmallInt, so this case has no overflow.
                case "BQ_BordRemise":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BordRemise.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BordRemise;
                    break;
                // SmallDateTime has a narrower range than DateTime and a precision of one minute.
                // A DateTime outside that range fails when the command runs, not here, and seconds
                // are rounded by the server.
                case "BQ_DaillyDateConv":
                    sqlParam.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.BQ_DaillyDateConv.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DaillyDateConv;
                    break;
                // Start of the text columns that follow the date, each sent as VarChar.
                case "BQ_DaillyNatJur":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyNatJur == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DaillyNatJur;
                    break;
                case "BQ_DaillyAdresse":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyAdresse == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DaillyAdresse;
                    break;
                case "BQ_DaillyComplement":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyComplement == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DaillyComplement;
                    break;
                case "BQ_DaillyCodePostal":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyCodePostal == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DaillyCodePostal;
                    break;
                case "BQ_DaillyVille":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyVille == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DaillyVille;
                    break;
                // Same VarChar pattern.
                case "BQ_DaillyRCS":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyRCS == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DaillyRCS;
                    break;
                // Two VarChar cases, with null handling identical to the other text cases.
                case "BQ_BIC":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_BIC == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BIC;
                    break;
                case "BQ_CodeIdent":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_CodeIdent == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CodeIdent;
                    break;
                // Start of the long SmallInt run that mirrors the reader's run from BQ_Achat to
                // BQ_BIPays.
                case "BQ_Achat":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_Achat.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Achat;
                    break;
                case "BQ_Remise":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_Remise.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Remise;
                    break;
                // The DO-prefixed group: SmallInt, with DBNull.Value when there is no value. A
                // stored value of 0 is sent as 0, not as NULL.
                case "BQ_DOAdresse":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DOAdresse.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DOAdresse;
                    break;
                case "BQ_DOVille":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DOVille.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DOVille;
                    break;
                case "BQ_DOCodePostal":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DOCodePostal.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DOCodePostal;
                    break;
                case "BQ_DOSiret":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DOSiret.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DOSiret;
                    break;
                case "BQ_DOCodeIdent":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DOCodeIdent.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DOCodeIdent;
                    break;
                case "BQ_DOAgenceVille":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DOAgenceVille.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DOAgenceVille;
                    break;
                case "BQ_DOAgenceCP":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DOAgenceCP.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DOAgenceCP;
                    break;
                case "BQ_DOTypeIdent":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DOTypeIdent.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DOTypeIdent;
                    break;
                case "BQ_DOCle":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DOCle.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DOCle;
                    break;
                // The VT-prefixed group, all SmallInt, mirroring their Int16? reads.
                case "BQ_VTAdresse":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_VTAdresse.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_VTAdresse;
                    break;
                case "BQ_VTVille":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_VTVille.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_VTVille;
                    break;
                case "BQ_VTCodePostal":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_VTCodePostal.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_VTCodePostal;
                    break;
                case "BQ_VTSiret":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_VTSiret.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_VTSiret;
                    break;
                case "BQ_VTPays":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_VTPays.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_VTPays;
                    break;
                case "BQ_VTContrat":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_VTContrat.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_VTContrat;
                    break;
                // SmallInt, matching the Int16? cast used for this column in the reader.
                case "BQ_VTDateAchat":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_VTDateAchat.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_VTDateAchat;
                    break;
                case "BQ_VTTauxChange":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_VTTauxChange.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_VTTauxChange;
                    break;
                case "BQ_VTInstruction":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_VTInstruction.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_VTInstruction;
                    break;
                // The BB-prefixed group: SmallInt, with the same null handling.
                case "BQ_BBIntitule":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BBIntitule.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BBIntitule;
                    break;
                case "BQ_BBBIC":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BBBIC.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BBBIC;
                    break;
                case "BQ_BBAdresse":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BBAdresse.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BBAdresse;
                    break;
                case "BQ_BBVille":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BBVille.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BBVille;
                    break;
                case "BQ_BBCodePostal":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BBCodePostal.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BBCodePostal;
                    break;
                case "BQ_BBCompte":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BBCompte.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BBCompte;
                    break;
                // The BI-prefixed group: SmallInt, with the same null handling.
                case "BQ_BIIntitule":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BIIntitule.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BIIntitule;
                    break;
                case "BQ_BIBIC":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BIBIC.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BIBIC;
                    break;
                case "BQ_BIAdresse":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BIAdresse.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BIAdresse;
                    break;
                case "BQ_BIVille":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BIVille.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BIVille;
                    break;
                case "BQ_BICodePostal":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BICodePostal.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BICodePostal;
                    break;
                case "BQ_BIPays":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_BIPays.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_BIPays;
                    break;
                // Contact text columns, sent as VarChar.
                case "BQ_Telephone":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Telephone == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Telephone;
                    break;
                case "BQ_Telecopie":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Telecopie == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Telecopie;
                    break;
                case "BQ_EMail":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_EMail == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_EMail;
                    break;
                case "BQ_Site":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Site == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_Site;
                    break;
                // Start of the mixed-type CondDecouvert cases. Each SqlDbType matches the reader's
                // cast for the same column, so changing one side alone breaks the round trip.
                case "BQ_CondDecouvertCD_TypePlafond":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondDecouvertCD_TypePlafond.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondDecouvertCD_TypePlafond;
                    break;
                case "BQ_CondDecouvertCD_BaseCalcul":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondDecouvertCD_BaseCalcul.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondDecouvertCD_BaseCalcul;
                    break;
                // SqlDbType.Int, for the Int32? property. Its neighbours are SmallInt, so this is
                // the case to check when copying.
                case "BQ_CondDecouvertTR_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.BQ_CondDecouvertTR_No.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondDecouvertTR_No;
                    break;
                // Decimal with no Precision or Scale set, so SqlClient takes them from the value.
                // For example, 12.345m is sent with scale 3. The column's own definition decides
                // how the server stores it.
                case "BQ_CondDecouvertCD_ValeurTaux":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondDecouvertCD_ValeurTaux.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondDecouvertCD_ValeurTaux;
                    break;
                // The Plafond01 and Plafond02 pairs, all Decimal.
                case "BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond;
                    break;
                case "BQ_CondDecouvertCD_Plafond01CD_Marge":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondDecouvertCD_Plafond01CD_Marge.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondDecouvertCD_Plafond01CD_Marge;
                    break;
                case "BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond;
                    break;
                case "BQ_CondDecouvertCD_Plafond02CD_Marge":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondDecouvertCD_Plafond02CD_Marge.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondDecouvertCD_Plafond02CD_Marge;
                    break;
                // The CondInteret group: SmallInt codes, an Int reference and a Decimal rate.
                case "BQ_CondInteretCI_Type":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondInteretCI_Type.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondInteretCI_Type;
                    break;
                // Int, matching the Int32? read.
                case "BQ_CondInteretTR_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.BQ_CondInteretTR_No.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondInteretTR_No;
                    break;
                case "BQ_CondInteretCI_Taux":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondInteretCI_Taux.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondInteretCI_Taux;
                    break;
                case "BQ_CondInteretCI_Assiette":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondInteretCI_Assiette.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondInteretCI_Assiette;
                    break;
                case "BQ_CondInteretCI_Limite":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondInteretCI_Limite.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondInteretCI_Limite;
                    break;
                case "BQ_CondInteretCI_BaseCalcul":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondInteretCI_BaseCalcul.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondInteretCI_BaseCalcul;
                    break;
                case "BQ_CondCommissionCC_Type":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondCommissionCC_Type.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondCommissionCC_Type;
                    break;
                // Int, matching the reader's Int32? cast. The CC_Type case just above it is
                // SmallInt.
                case "BQ_CondCommissionCC_Limite":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.BQ_CondCommissionCC_Limite.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondCommissionCC_Limite;
                    break;
                case "BQ_CondCommissionCC_Taux":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondCommissionCC_Taux.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondCommissionCC_Taux;
                    break;
                // Start of the CondFrais cases, alternating Decimal and SmallInt as the reader
                // does.
                case "BQ_CondFraisCF_Commission":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondFraisCF_Commission.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_Commission;
                    break;
                case "BQ_CondFraisCF_Compte":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondFraisCF_Compte.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_Compte;
                    break;
                case "BQ_CondFraisCF_Periodicite":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondFraisCF_Periodicite.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_Periodicite;
                    break;
                case "BQ_CondFraisCF_SeuilExoneration":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondFraisCF_SeuilExoneration.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_SeuilExoneration;
                    break;
                case "BQ_CondFraisCF_TypeExoneration":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondFraisCF_TypeExoneration.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_TypeExoneration;
                    break;
                case "BQ_CondFraisCF_SeuilCrediteur":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondFraisCF_SeuilCrediteur.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_SeuilCrediteur;
                    break;
                // SmallInt code among the Decimal amounts.
                case "BQ_CondFraisCF_ModePerception":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondFraisCF_ModePerception.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_ModePerception;
                    break;
                case "BQ_CondFraisCF_MontantVariableHT":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondFraisCF_MontantVariableHT.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_MontantVariableHT;
                    break;
                case "BQ_CondFraisCF_MinimumPercu":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondFraisCF_MinimumPercu.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_MinimumPercu;
                    break;
                case "BQ_CondFraisCF_MaximumPercu":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.BQ_CondFraisCF_MaximumPercu.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_MaximumPercu;
                    break;
                // Two SmallInt cases end the CondFrais block.
                case "BQ_CondFraisCF_AssujetTVACommission":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondFraisCF_AssujetTVACommission.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_AssujetTVACommission;
                    break;
                case "BQ_CondFraisCF_AssujetTVAFrais":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_CondFraisCF_AssujetTVAFrais.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_CondFraisCF_AssujetTVAFrais;
                    break;
                // Two VarChar text cases.
                case "BQ_TransEMailEnvoi":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_TransEMailEnvoi == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_TransEMailEnvoi;
                    break;
                case "BQ_TransSite":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_TransSite == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_TransSite;
                    break;
                // Two SmallInt format codes.
                case "BQ_FormatVir":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_FormatVir.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_FormatVir;
                    break;
                case "BQ_FormatVirInter":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_FormatVirInter.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_FormatVirInter;
                    break;
                // Slot 01 of the twelve DelaiHeure slots. The two Jour cases are SmallInt and the
                // two Heure cases are Char. The same four-case layout repeats through slot 12.
                case "BQ_DelaiHeure01DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure01DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure01DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure01DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure01DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure01DH_JourFichier;
                    break;
                // Char, not VarChar. With no Size set, the length comes from the string, so the
                // server receives exactly the characters held in the property.
                case "BQ_DelaiHeure01DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure01DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure01DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure01DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure01DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure01DH_HeureFichier;
                    break;
                // Slot 02, same four-case layout.
                case "BQ_DelaiHeure02DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure02DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure02DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure02DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure02DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure02DH_JourFichier;
                    break;
                case "BQ_DelaiHeure02DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure02DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure02DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure02DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure02DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure02DH_HeureFichier;
                    break;
                // Slot 03, same layout.
                case "BQ_DelaiHeure03DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure03DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure03DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure03DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure03DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure03DH_JourFichier;
                    break;
                case "BQ_DelaiHeure03DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure03DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure03DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure03DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure03DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure03DH_HeureFichier;
                    break;
                // Slot 04, same layout.
                case "BQ_DelaiHeure04DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure04DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure04DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure04DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure04DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure04DH_JourFichier;
                    break;
                case "BQ_DelaiHeure04DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure04DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure04DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure04DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure04DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure04DH_HeureFichier;
                    break;
                // Slot 05, same layout.
                case "BQ_DelaiHeure05DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure05DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure05DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure05DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure05DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure05DH_JourFichier;
                    break;
                case "BQ_DelaiHeure05DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure05DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure05DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure05DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure05DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure05DH_HeureFichier;
                    break;
                // Slot 06, same layout.
                case "BQ_DelaiHeure06DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure06DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure06DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure06DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure06DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure06DH_JourFichier;
                    break;
                case "BQ_DelaiHeure06DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure06DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure06DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure06DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure06DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure06DH_HeureFichier;
                    break;
                // Slot 07, same layout.
                case "BQ_DelaiHeure07DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure07DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure07DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure07DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure07DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure07DH_JourFichier;
                    break;
                case "BQ_DelaiHeure07DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure07DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure07DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure07DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure07DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure07DH_HeureFichier;
                    break;
                // Slot 08, same layout.
                case "BQ_DelaiHeure08DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure08DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure08DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure08DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure08DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure08DH_JourFichier;
                    break;
                case "BQ_DelaiHeure08DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure08DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure08DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure08DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure08DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure08DH_HeureFichier;
                    break;
                // Slot 09, same layout.
                case "BQ_DelaiHeure09DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure09DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure09DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure09DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure09DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure09DH_JourFichier;
                    break;
                case "BQ_DelaiHeure09DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure09DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure09DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure09DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure09DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure09DH_HeureFichier;
                    break;
                // Slot 10, same layout.
                case "BQ_DelaiHeure10DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure10DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure10DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure10DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure10DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure10DH_JourFichier;
                    break;
                case "BQ_DelaiHeure10DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure10DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure10DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure10DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure10DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure10DH_HeureFichier;
                    break;
                // Slot 11, same layout.
                case "BQ_DelaiHeure11DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure11DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure11DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure11DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure11DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure11DH_JourFichier;
                    break;
                case "BQ_DelaiHeure11DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure11DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure11DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure11DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure11DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure11DH_HeureFichier;
                    break;
                // Slot 12, the last one. Its four cases close the DelaiHeure block, in step with
                // the reader.
                case "BQ_DelaiHeure12DH_JourTeletrans":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure12DH_JourTeletrans.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure12DH_JourTeletrans;
                    break;
                case "BQ_DelaiHeure12DH_JourFichier":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_DelaiHeure12DH_JourFichier.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure12DH_JourFichier;
                    break;
                case "BQ_DelaiHeure12DH_HeureTeletrans":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure12DH_HeureTeletrans == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure12DH_HeureTeletrans;
                    break;
                case "BQ_DelaiHeure12DH_HeureFichier":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure12DH_HeureFichier == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_DelaiHeure12DH_HeureFichier;
                    break;
                // VarChar text case.
                case "BQ_VTCodeService":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_VTCodeService == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_VTCodeService;
                    break;
                // Three SmallInt cases for the format codes and their versions.
                case "BQ_FormatPrel":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_FormatPrel.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_FormatPrel;
                    break;
                case "BQ_FormatPrelVersion":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_FormatPrelVersion.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_FormatPrelVersion;
                    break;
                case "BQ_FormatVirVersion":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_FormatVirVersion.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_FormatVirVersion;
                    break;
                // Four CG_ text cases, sent as VarChar. The reader keeps these as strings too, so
                // their text passes through unchanged.
                case "CG_NumFraisOPCVM":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumFraisOPCVM == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CG_NumFraisOPCVM;
                    break;
                case "CG_NumTVAOPCVM":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumTVAOPCVM == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CG_NumTVAOPCVM;
                    break;
                case "CG_NumMoinsValueOPCVM":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumMoinsValueOPCVM == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CG_NumMoinsValueOPCVM;
                    break;
                case "CG_NumPlusValueOPCVM":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumPlusValueOPCVM == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CG_NumPlusValueOPCVM;
                    break;
                // SmallInt case.
                case "BQ_VTImputation":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BQ_VTImputation.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.BQ_VTImputation;
                    break;
                // Char, unlike most text cases, with the same null-to-DBNull rule.
                case "cbCreateur":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbCreateur;
                    break;
                // SmallDateTime with the same range and rounding behaviour as BQ_DaillyDateConv.
                case "cbModification":
                    sqlParam.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbModification;
                    break;
             // Any field name without a case, including a wrong-case spelling of a real column,
             // reaches this branch.
             default:
                 // Returns null instead of throwing, and the parameter built above is discarded. A
                 // caller that adds the result to a command needs to handle the null.
                 return null;
            }
            // Reached only through a matched case, so the parameter returned always has a name, a
            // SqlDbType and a Value, which is either the property's value or DBNull.Value.
            return sqlParam;
        }
    }
}
