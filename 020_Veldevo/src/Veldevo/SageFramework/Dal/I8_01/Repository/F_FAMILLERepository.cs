/*
 * Maps rows of the F_FAMILLE table to F_FAMILLE objects and back, as a subclass of
 * SageRepositoryV1 that supplies the table name, a row reader and a per-column parameter builder.
 * GetObjectFromDataRow copies each column into a new object inside an object initializer with
 * IsInitializing set to true, then sets it to false before returning. Each nullable column becomes
 * null when the cell holds DBNull, but FA_CodeFamille is cast with no such test, so the row must
 * carry a value there. The reader's casts unbox exactly, so a column whose stored type is not the
 * short, int, decimal, string or DateTime it is cast to throws InvalidCastException.
 * GetSqlParameter goes the other way, one field at a time, choosing a SqlDbType that matches the
 * same CLR type and turning a missing value into DBNull.Value. Both methods name columns by the
 * same strings, so a new column has to be added in both places.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System.Data;
using System.Data.SqlClient;
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{internal class F_FAMILLERepository : SageRepositoryV1<F_FAMILLE>
{public F_FAMILLERepository(ISageContext context)
: base(context)
{}public override string GetTableName()
{return "F_FAMILLE";
}public override F_FAMILLE GetObjectFromDataRow(DataRow dataRow)
{F_FAMILLE item = new F_FAMILLE(){IsInitializing=true,FA_CodeFamille=(string)dataRow["FA_CodeFamille"],FA_Type=dataRow["FA_Type"] != System.DBNull.Value ? (short?)dataRow["FA_Type"]:null,FA_Intitule=dataRow["FA_Intitule"] != System.DBNull.Value ? (string)dataRow["FA_Intitule"]:null,FA_UniteVen=dataRow["FA_UniteVen"] != System.DBNull.Value ? (short?)dataRow["FA_UniteVen"]:null,FA_Coef=dataRow["FA_Coef"] != System.DBNull.Value ? (decimal?)dataRow["FA_Coef"]:null,FA_SuiviStock=dataRow["FA_SuiviStock"] != System.DBNull.Value ? (short?)dataRow["FA_SuiviStock"]:null,FA_Garantie=dataRow["FA_Garantie"] != System.DBNull.Value ? (short?)dataRow["FA_Garantie"]:null,FA_Central=dataRow["FA_Central"] != System.DBNull.Value ? (string)dataRow["FA_Central"]:null,FA_Stat01=dataRow["FA_Stat01"] != System.DBNull.Value ? (string)dataRow["FA_Stat01"]:null,FA_Stat02=dataRow["FA_Stat02"] != System.DBNull.Value ? (string)dataRow["FA_Stat02"]:null,FA_Stat03=dataRow["FA_Stat03"] != System.DBNull.Value ? (string)dataRow["FA_Stat03"]:null,FA_Stat04=dataRow["FA_Stat04"] != System.DBNull.Value ? (string)dataRow["FA_Stat04"]:null,FA_Stat05=dataRow["FA_Stat05"] != System.DBNull.Value ? (string)dataRow["FA_Stat05"]:null,FA_CodeFiscal=dataRow["FA_CodeFiscal"] != System.DBNull.Value ? (string)dataRow["FA_CodeFiscal"]:null,FA_Pays=dataRow["FA_Pays"] != System.DBNull.Value ? (string)dataRow["FA_Pays"]:null,FA_UnitePoids=dataRow["FA_UnitePoids"] != System.DBNull.Value ? (short?)dataRow["FA_UnitePoids"]:null,FA_Escompte=dataRow["FA_Escompte"] != System.DBNull.Value ? (short?)dataRow["FA_Escompte"]:null,FA_Delai=dataRow["FA_Delai"] != System.DBNull.Value ? (short?)dataRow["FA_Delai"]:null,FA_HorsStat=dataRow["FA_HorsStat"] != System.DBNull.Value ? (short?)dataRow["FA_HorsStat"]:null,FA_VteDebit=dataRow["FA_VteDebit"] != System.DBNull.Value ? (short?)dataRow["FA_VteDebit"]:null,FA_NotImp=dataRow["FA_NotImp"] != System.DBNull.Value ? (short?)dataRow["FA_NotImp"]:null,FA_Frais01FR_Denomination=dataRow["FA_Frais01FR_Denomination"] != System.DBNull.Value ? (string)dataRow["FA_Frais01FR_Denomination"]:null,FA_Frais01FR_Rem01REM_Valeur=dataRow["FA_Frais01FR_Rem01REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["FA_Frais01FR_Rem01REM_Valeur"]:null,FA_Frais01FR_Rem01REM_Type=dataRow["FA_Frais01FR_Rem01REM_Type"] != System.DBNull.Value ? (short?)dataRow["FA_Frais01FR_Rem01REM_Type"]:null,FA_Frais01FR_Rem02REM_Valeur=dataRow["FA_Frais01FR_Rem02REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["FA_Frais01FR_Rem02REM_Valeur"]:null,FA_Frais01FR_Rem02REM_Type=dataRow["FA_Frais01FR_Rem02REM_Type"] != System.DBNull.Value ? (short?)dataRow["FA_Frais01FR_Rem02REM_Type"]:null,FA_Frais01FR_Rem03REM_Valeur=dataRow["FA_Frais01FR_Rem03REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["FA_Frais01FR_Rem03REM_Valeur"]:null,FA_Frais01FR_Rem03REM_Type=dataRow["FA_Frais01FR_Rem03REM_Type"] != System.DBNull.Value ? (short?)dataRow["FA_Frais01FR_Rem03REM_Type"]:null,FA_Frais02FR_Denomination=dataRow["FA_Frais02FR_Denomination"] != System.DBNull.Value ? (string)dataRow["FA_Frais02FR_Denomination"]:null,FA_Frais02FR_Rem01REM_Valeur=dataRow["FA_Frais02FR_Rem01REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["FA_Frais02FR_Rem01REM_Valeur"]:null,FA_Frais02FR_Rem01REM_Type=dataRow["FA_Frais02FR_Rem01REM_Type"] != System.DBNull.Value ? (short?)dataRow["FA_Frais02FR_Rem01REM_Type"]:null,FA_Frais02FR_Rem02REM_Valeur=dataRow["FA_Frais02FR_Rem02REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["FA_Frais02FR_Rem02REM_Valeur"]:null,FA_Frais02FR_Rem02REM_Type=dataRow["FA_Frais02FR_Rem02REM_Type"] != System.DBNull.Value ? (short?)dataRow["FA_Frais02FR_Rem02REM_Type"]:null,FA_Frais02FR_Rem03REM_Valeur=dataRow["FA_Frais02FR_Rem03REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["FA_Frais02FR_Rem03REM_Valeur"]:null,FA_Frais02FR_Rem03REM_Type=dataRow["FA_Frais02FR_Rem03REM_Type"] != System.DBNull.Value ? (short?)dataRow["FA_Frais02FR_Rem03REM_Type"]:null,FA_Frais03FR_Denomination=dataRow["FA_Frais03FR_Denomination"] != System.DBNull.Value ? (string)dataRow["FA_Frais03FR_Denomination"]:null,FA_Frais03FR_Rem01REM_Valeur=dataRow["FA_Frais03FR_Rem01REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["FA_Frais03FR_Rem01REM_Valeur"]:null,FA_Frais03FR_Rem01REM_Type=dataRow["FA_Frais03FR_Rem01REM_Type"] != System.DBNull.Value ? (short?)dataRow["FA_Frais03FR_Rem01REM_Type"]:null,FA_Frais03FR_Rem02REM_Valeur=dataRow["FA_Frais03FR_Rem02REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["FA_Frais03FR_Rem02REM_Valeur"]:null,FA_Frais03FR_Rem02REM_Type=dataRow["FA_Frais03FR_Rem02REM_Type"] != System.DBNull.Value ? (short?)dataRow["FA_Frais03FR_Rem02REM_Type"]:null,FA_Frais03FR_Rem03REM_Valeur=dataRow["FA_Frais03FR_Rem03REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["FA_Frais03FR_Rem03REM_Valeur"]:null,FA_Frais03FR_Rem03REM_Type=dataRow["FA_Frais03FR_Rem03REM_Type"] != System.DBNull.Value ? (short?)dataRow["FA_Frais03FR_Rem03REM_Type"]:null,FA_Contremarque=dataRow["FA_Contremarque"] != System.DBNull.Value ? (short?)dataRow["FA_Contremarque"]:null,FA_FactPoids=dataRow["FA_FactPoids"] != System.DBNull.Value ? (short?)dataRow["FA_FactPoids"]:null,FA_FactForfait=dataRow["FA_FactForfait"] != System.DBNull.Value ? (short?)dataRow["FA_FactForfait"]:null,FA_Publie=dataRow["FA_Publie"] != System.DBNull.Value ? (short?)dataRow["FA_Publie"]:null,FA_RacineRef=dataRow["FA_RacineRef"] != System.DBNull.Value ? (string)dataRow["FA_RacineRef"]:null,FA_RacineCB=dataRow["FA_RacineCB"] != System.DBNull.Value ? (string)dataRow["FA_RacineCB"]:null,CL_No1=dataRow["CL_No1"] != System.DBNull.Value ? (int?)dataRow["CL_No1"]:null,CL_No2=dataRow["CL_No2"] != System.DBNull.Value ? (int?)dataRow["CL_No2"]:null,CL_No3=dataRow["CL_No3"] != System.DBNull.Value ? (int?)dataRow["CL_No3"]:null,CL_No4=dataRow["CL_No4"] != System.DBNull.Value ? (int?)dataRow["CL_No4"]:null,FA_Nature=dataRow["FA_Nature"] != System.DBNull.Value ? (short?)dataRow["FA_Nature"]:null,FA_NbColis=dataRow["FA_NbColis"] != System.DBNull.Value ? (short?)dataRow["FA_NbColis"]:null,FA_SousTraitance=dataRow["FA_SousTraitance"] != System.DBNull.Value ? (short?)dataRow["FA_SousTraitance"]:null,FA_Fictif=dataRow["FA_Fictif"] != System.DBNull.Value ? (short?)dataRow["FA_Fictif"]:null,FA_Criticite=dataRow["FA_Criticite"] != System.DBNull.Value ? (short?)dataRow["FA_Criticite"]:null,cbCreateur=dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"]:null,cbModification=dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"]:null};item.IsInitializing=false;return item;}
/// <summary>
/// Builds one named, typed parameter for a single column of item; fieldName must match a case label
/// exactly, because a C# string switch compares ordinally and case-sensitively, so "fa_type" falls
/// to default and yields null.
/// </summary>
public override SqlParameter GetSqlParameter(string fieldName, F_FAMILLE item)
{SqlParameter parameter = new SqlParameter();
// The name is built from the raw fieldName before the switch runs, and the case labels also
// compare against the raw fieldName, so TextHelper.RemoveDiacritics affects only the parameter
// name and never which case is chosen.
parameter.ParameterName=string.Format("@{0}",TextHelper.RemoveDiacritics(fieldName));
// Each case sets a SqlDbType that matches the CLR type the reader casts to: VarChar for string,
// SmallInt for short?, Decimal for decimal?, Int for int?. Size, Precision and Scale are left
// unset, so SqlClient derives them from the value.
switch(fieldName){case "FA_CodeFamille":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
// FA_CodeFamille is the one column written with no null test, just as the reader reads it with no
// DBNull test; a null key leaves Value as plain null, which ADO.NET treats as a parameter with no
// value supplied rather than as SQL NULL.
parameter.Value=(object)item.FA_CodeFamille;
// Nullable value columns test HasValue rather than comparing with null; the reader fills these
// same properties from short? casts.
break;case "FA_Type":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Type.HasValue){
// DBNull.Value, not null, is what sends SQL NULL to the server; every nullable case below relies
// on this same substitution.
parameter.Value=(object)System.DBNull.Value;
}else{
// With a value present, the cast to object boxes the underlying short, not a Nullable<short>, so
// the parameter receives a plain Int16.
parameter.Value=(object)item.FA_Type;
}
// String columns use VarChar and test only for a null reference.
break;case "FA_Intitule":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
// An empty string is not null, so it is sent as an empty VarChar rather than as SQL NULL; only a
// null property produces DBNull.
if(item.FA_Intitule==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Intitule;
}
break;case "FA_UniteVen":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_UniteVen.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_UniteVen;
}
// FA_Coef is the first Decimal column; because Precision and Scale are unset they come from the
// value, so 1.25m is sent with scale 2.
break;case "FA_Coef":parameter.SqlDbType=System.Data.SqlDbType.Decimal;
// Trace: item.FA_Coef = null takes this branch and the parameter carries DBNull with type Decimal;
// item.FA_Coef = 1.25m takes the else branch and the parameter carries the boxed decimal 1.25.
if(!item.FA_Coef.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Coef;
}
break;case "FA_SuiviStock":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_SuiviStock.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_SuiviStock;
}
break;case "FA_Garantie":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Garantie.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Garantie;
}
break;case "FA_Central":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_Central==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Central;
}
// The five statistic columns FA_Stat01 to FA_Stat05 share the same VarChar-with-null pattern, each
// reached only by its own exact field name.
break;case "FA_Stat01":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_Stat01==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Stat01;
}
break;case "FA_Stat02":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_Stat02==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Stat02;
}
break;case "FA_Stat03":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_Stat03==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Stat03;
}
break;case "FA_Stat04":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_Stat04==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Stat04;
}
break;case "FA_Stat05":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_Stat05==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Stat05;
}
break;case "FA_CodeFiscal":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_CodeFiscal==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_CodeFiscal;
}
break;case "FA_Pays":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_Pays==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Pays;
}
// The remaining short? columns before the fee groups map to SmallInt in the same way, so any value
// that fits in the property also fits the parameter type.
break;case "FA_UnitePoids":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_UnitePoids.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_UnitePoids;
}
break;case "FA_Escompte":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Escompte.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Escompte;
}
break;case "FA_Delai":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Delai.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Delai;
}
break;case "FA_HorsStat":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_HorsStat.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_HorsStat;
}
break;case "FA_VteDebit":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_VteDebit.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_VteDebit;
}
break;case "FA_NotImp":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_NotImp.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_NotImp;
}
// Three fee groups, Frais01 to Frais03, follow: each has a VarChar denomination and three Rem
// slots, and each slot pairs a Decimal value with a SmallInt type, all nullable.
break;case "FA_Frais01FR_Denomination":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_Frais01FR_Denomination==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais01FR_Denomination;
}
// A slot's value and its type are separate cases, so a caller asking for one of them gets a
// parameter for that column alone; nothing here keeps the pair in step.
break;case "FA_Frais01FR_Rem01REM_Valeur":parameter.SqlDbType=System.Data.SqlDbType.Decimal;
if(!item.FA_Frais01FR_Rem01REM_Valeur.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais01FR_Rem01REM_Valeur;
}
break;case "FA_Frais01FR_Rem01REM_Type":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Frais01FR_Rem01REM_Type.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais01FR_Rem01REM_Type;
}
break;case "FA_Frais01FR_Rem02REM_Valeur":parameter.SqlDbType=System.Data.SqlDbType.Decimal;
if(!item.FA_Frais01FR_Rem02REM_Valeur.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais01FR_Rem02REM_Valeur;
}
break;case "FA_Frais01FR_Rem02REM_Type":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Frais01FR_Rem02REM_Type.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais01FR_Rem02REM_Type;
}
break;case "FA_Frais01FR_Rem03REM_Valeur":parameter.SqlDbType=System.Data.SqlDbType.Decimal;
if(!item.FA_Frais01FR_Rem03REM_Valeur.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais01FR_Rem03REM_Valeur;
}
break;case "FA_Frais01FR_Rem03REM_Type":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Frais01FR_Rem03REM_Type.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais01FR_Rem03REM_Type;
}
// Second fee group, with the same layout and SqlDbType choices as the first; only the column names
// differ.
break;case "FA_Frais02FR_Denomination":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_Frais02FR_Denomination==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais02FR_Denomination;
}
break;case "FA_Frais02FR_Rem01REM_Valeur":parameter.SqlDbType=System.Data.SqlDbType.Decimal;
if(!item.FA_Frais02FR_Rem01REM_Valeur.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais02FR_Rem01REM_Valeur;
}
break;case "FA_Frais02FR_Rem01REM_Type":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Frais02FR_Rem01REM_Type.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais02FR_Rem01REM_Type;
}
break;case "FA_Frais02FR_Rem02REM_Valeur":parameter.SqlDbType=System.Data.SqlDbType.Decimal;
if(!item.FA_Frais02FR_Rem02REM_Valeur.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais02FR_Rem02REM_Valeur;
}
break;case "FA_Frais02FR_Rem02REM_Type":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Frais02FR_Rem02REM_Type.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais02FR_Rem02REM_Type;
}
break;case "FA_Frais02FR_Rem03REM_Valeur":parameter.SqlDbType=System.Data.SqlDbType.Decimal;
if(!item.FA_Frais02FR_Rem03REM_Valeur.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais02FR_Rem03REM_Valeur;
}
break;case "FA_Frais02FR_Rem03REM_Type":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Frais02FR_Rem03REM_Type.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais02FR_Rem03REM_Type;
}
// Third and last fee group; a name such as FA_Frais04FR_Denomination has no case here and would
// fall to default and return null.
break;case "FA_Frais03FR_Denomination":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_Frais03FR_Denomination==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais03FR_Denomination;
}
break;case "FA_Frais03FR_Rem01REM_Valeur":parameter.SqlDbType=System.Data.SqlDbType.Decimal;
if(!item.FA_Frais03FR_Rem01REM_Valeur.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais03FR_Rem01REM_Valeur;
}
break;case "FA_Frais03FR_Rem01REM_Type":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Frais03FR_Rem01REM_Type.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais03FR_Rem01REM_Type;
}
break;case "FA_Frais03FR_Rem02REM_Valeur":parameter.SqlDbType=System.Data.SqlDbType.Decimal;
if(!item.FA_Frais03FR_Rem02REM_Valeur.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais03FR_Rem02REM_Valeur;
}
break;case "FA_Frais03FR_Rem02REM_Type":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Frais03FR_Rem02REM_Type.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais03FR_Rem02REM_Type;
}
break;case "FA_Frais03FR_Rem03REM_Valeur":parameter.SqlDbType=System.Data.SqlDbType.Decimal;
if(!item.FA_Frais03FR_Rem03REM_Valeur.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais03FR_Rem03REM_Valeur;
}
break;case "FA_Frais03FR_Rem03REM_Type":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Frais03FR_Rem03REM_Type.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Frais03FR_Rem03REM_Type;
}
// After the fee groups, the remaining short? columns go back to the SmallInt pattern, with DBNull
// for a missing value.
break;case "FA_Contremarque":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Contremarque.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Contremarque;
}
break;case "FA_FactPoids":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_FactPoids.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_FactPoids;
}
break;case "FA_FactForfait":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_FactForfait.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_FactForfait;
}
break;case "FA_Publie":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Publie.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Publie;
}
// FA_RacineRef and FA_RacineCB are VarChar like the other text columns, with the same
// null-to-DBNull rule.
break;case "FA_RacineRef":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_RacineRef==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_RacineRef;
}
break;case "FA_RacineCB":parameter.SqlDbType=System.Data.SqlDbType.VarChar;
if(item.FA_RacineCB==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_RacineCB;
}
// CL_No1 to CL_No4 are the only Int columns, matching the reader's int? casts; a value too large
// for int cannot reach this point, because the property is already typed int?.
break;case "CL_No1":parameter.SqlDbType=System.Data.SqlDbType.Int;
if(!item.CL_No1.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.CL_No1;
}
break;case "CL_No2":parameter.SqlDbType=System.Data.SqlDbType.Int;
if(!item.CL_No2.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.CL_No2;
}
break;case "CL_No3":parameter.SqlDbType=System.Data.SqlDbType.Int;
if(!item.CL_No3.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.CL_No3;
}
break;case "CL_No4":parameter.SqlDbType=System.Data.SqlDbType.Int;
if(!item.CL_No4.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.CL_No4;
}
// The last block of short? columns, from FA_Nature to FA_Criticite, follows the same SmallInt
// rule.
break;case "FA_Nature":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Nature.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Nature;
}
break;case "FA_NbColis":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_NbColis.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_NbColis;
}
break;case "FA_SousTraitance":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_SousTraitance.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_SousTraitance;
}
break;case "FA_Fictif":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Fictif.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Fictif;
}
break;case "FA_Criticite":parameter.SqlDbType=System.Data.SqlDbType.SmallInt;
if(!item.FA_Criticite.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.FA_Criticite;
}
// cbCreateur uses Char, fixed-length, while every other text column here uses VarChar; the reader
// still reads it back as a plain string.
break;case "cbCreateur":parameter.SqlDbType=System.Data.SqlDbType.Char;
if(item.cbCreateur==null){
parameter.Value=(object)System.DBNull.Value;
}else{
parameter.Value=(object)item.cbCreateur;
}
// cbModification is sent as SmallDateTime, which covers a narrower range than DateTime and keeps
// only whole minutes, so a DateTime outside that range makes the command fail when it runs, and
// seconds are rounded away.
break;case "cbModification":parameter.SqlDbType=System.Data.SqlDbType.SmallDateTime;
if(!item.cbModification.HasValue){
parameter.Value=(object)System.DBNull.Value;
}else{
// The boxed value is a plain DateTime, not a Nullable<DateTime>, so SqlClient converts it to
// SmallDateTime on send.
parameter.Value=(object)item.cbModification;
}
// Any field name not listed returns null instead of throwing, so callers must check for null
// before adding the result to a command; the parameter built above is dropped.
break;default:
return null;
}
// Reached only through a matched case, so the returned parameter always has its name, SqlDbType
// and Value set.
return parameter;
}}}
