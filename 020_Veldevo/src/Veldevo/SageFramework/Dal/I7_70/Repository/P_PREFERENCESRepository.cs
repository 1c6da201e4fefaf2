/*
 * Maps rows of the P_PREFERENCES table to P_PREFERENCES objects and back. Reading goes through
 * GetObjectFromDataRow, which looks up each column of a DataRow by name, turns DBNull into null
 * and casts the value into the matching nullable property. Writing goes through GetSqlParameter,
 * which builds one SqlParameter for a single named column, giving it a SqlDbType that matches the
 * property's C# type and DBNull where the property is null. GetTableName supplies the table name.
 * The constructor passes the context to the SageRepositoryV1 base unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Internal, so only code in the same assembly can create it. The generic argument ties all
    /// three overrides below to P_PREFERENCES, and the class declares no fields of its own.
    /// </summary>
    internal class P_PREFERENCESRepository : SageRepositoryV1<P_PREFERENCES>
    { 
        /// <summary>
        /// Holds no state: the context goes straight to the base constructor, so two repositories
        /// built on the same context differ only in what the base keeps.
        /// </summary>
        public P_PREFERENCESRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns a fixed literal instead of deriving it from the type name, so renaming this
        /// class or the DTO leaves the table name unchanged.
        /// </summary>
        public override string GetTableName()
        {
            return "P_PREFERENCES";
        }

        /// <summary>
        /// Builds one P_PREFERENCES from one row by reading each column by name. The order of
        /// columns in the row does not matter, but every named column must exist, because DataRow's
        /// string indexer throws ArgumentException for a column its table lacks. The row is only
        /// read and is never changed.
        /// </summary>
        public override P_PREFERENCES GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set to true in the object initializer, before the first property
            // assignment, and set back to false after the last one, so every assignment below runs
            // while the flag is true.
            var obj = new P_PREFERENCES() { IsInitializing = true};

            // Every line follows one pattern: compare the column value with DBNull.Value, yield
            // null when they are equal and the boxed value otherwise, then cast. For PR_RefEsc, a
            // NULL column gives null and a stored string comes back as that string. A non-string
            // value in this column would throw InvalidCastException.
            obj.PR_RefEsc = (string)(dataRow["PR_RefEsc"]==DBNull.Value?null:dataRow["PR_RefEsc"]);
            // Casting object to short? unboxes, so the boxed value must be exactly Int16. A SQL
            // smallint arrives as Int16 and works, but an Int32 in the same column throws
            // InvalidCastException instead of converting. For example, NULL gives PR_AlerteAg ==
            // null and a stored 5 gives 5.
            obj.PR_AlerteAg = (short?)(dataRow["PR_AlerteAg"]==DBNull.Value?null:dataRow["PR_AlerteAg"]);
            obj.PR_DelaiPreAlert = (short?)(dataRow["PR_DelaiPreAlert"]==DBNull.Value?null:dataRow["PR_DelaiPreAlert"]);
            obj.PR_Confirmation = (short?)(dataRow["PR_Confirmation"]==DBNull.Value?null:dataRow["PR_Confirmation"]);
            obj.PR_ChoixRemise = (short?)(dataRow["PR_ChoixRemise"]==DBNull.Value?null:dataRow["PR_ChoixRemise"]);
            obj.PR_UnitePoids = (short?)(dataRow["PR_UnitePoids"]==DBNull.Value?null:dataRow["PR_UnitePoids"]);
            obj.PR_Marge = (short?)(dataRow["PR_Marge"]==DBNull.Value?null:dataRow["PR_Marge"]);
            obj.PR_CodeEAN = (short?)(dataRow["PR_CodeEAN"]==DBNull.Value?null:dataRow["PR_CodeEAN"]);
            obj.PR_Prefixe20 = (short?)(dataRow["PR_Prefixe20"]==DBNull.Value?null:dataRow["PR_Prefixe20"]);
            obj.PR_UnitePrix = (short?)(dataRow["PR_UnitePrix"]==DBNull.Value?null:dataRow["PR_UnitePrix"]);
            obj.PR_Poids = (short?)(dataRow["PR_Poids"]==DBNull.Value?null:dataRow["PR_Poids"]);
            obj.PR_ModifImport = (short?)(dataRow["PR_ModifImport"]==DBNull.Value?null:dataRow["PR_ModifImport"]);
            obj.PR_StockNeg = (short?)(dataRow["PR_StockNeg"]==DBNull.Value?null:dataRow["PR_StockNeg"]);
            obj.PR_DelaiLivr = (short?)(dataRow["PR_DelaiLivr"]==DBNull.Value?null:dataRow["PR_DelaiLivr"]);
            // Strings and shorts are interleaved by column order, not grouped by type, so the cast
            // on each line has to be checked against that column's own type.
            obj.PR_RefTaxeNP = (string)(dataRow["PR_RefTaxeNP"]==DBNull.Value?null:dataRow["PR_RefTaxeNP"]);
            obj.CG_NumCli = (string)(dataRow["CG_NumCli"]==DBNull.Value?null:dataRow["CG_NumCli"]);
            obj.CG_NumFrs = (string)(dataRow["CG_NumFrs"]==DBNull.Value?null:dataRow["CG_NumFrs"]);
            obj.CT_Num = (string)(dataRow["CT_Num"]==DBNull.Value?null:dataRow["CT_Num"]);
            obj.PR_LignesAfficheur = (short?)(dataRow["PR_LignesAfficheur"]==DBNull.Value?null:dataRow["PR_LignesAfficheur"]);
            obj.PR_ColonnesAfficheur = (short?)(dataRow["PR_ColonnesAfficheur"]==DBNull.Value?null:dataRow["PR_ColonnesAfficheur"]);
            obj.PR_IdentifCaissier = (short?)(dataRow["PR_IdentifCaissier"]==DBNull.Value?null:dataRow["PR_IdentifCaissier"]);
            obj.PR_PrixTTC = (short?)(dataRow["PR_PrixTTC"]==DBNull.Value?null:dataRow["PR_PrixTTC"]);
            obj.CG_NumVirement = (string)(dataRow["CG_NumVirement"]==DBNull.Value?null:dataRow["CG_NumVirement"]);
            obj.PR_Souche = (short?)(dataRow["PR_Souche"]==DBNull.Value?null:dataRow["PR_Souche"]);
            obj.PR_RegroupTicket = (short?)(dataRow["PR_RegroupTicket"]==DBNull.Value?null:dataRow["PR_RegroupTicket"]);
            obj.PR_RegroupRglt = (short?)(dataRow["PR_RegroupRglt"]==DBNull.Value?null:dataRow["PR_RegroupRglt"]);
            obj.PR_EMail = (string)(dataRow["PR_EMail"]==DBNull.Value?null:dataRow["PR_EMail"]);
            // DE_No is cast to int?, so this column must hold a boxed Int32. GetSqlParameter uses
            // SqlDbType.Int for the same field, which keeps reads and writes at the same width.
            obj.DE_No = (int?)(dataRow["DE_No"]==DBNull.Value?null:dataRow["DE_No"]);
            obj.PR_ArtNonLivre = (short?)(dataRow["PR_ArtNonLivre"]==DBNull.Value?null:dataRow["PR_ArtNonLivre"]);
            obj.PR_RecalculModele = (short?)(dataRow["PR_RecalculModele"]==DBNull.Value?null:dataRow["PR_RecalculModele"]);
            obj.PR_MajPAFrs = (short?)(dataRow["PR_MajPAFrs"]==DBNull.Value?null:dataRow["PR_MajPAFrs"]);
            obj.PR_CreeFrs = (short?)(dataRow["PR_CreeFrs"]==DBNull.Value?null:dataRow["PR_CreeFrs"]);
            obj.N_Reglement = (short?)(dataRow["N_Reglement"]==DBNull.Value?null:dataRow["N_Reglement"]);
            obj.PR_DateFact = (short?)(dataRow["PR_DateFact"]==DBNull.Value?null:dataRow["PR_DateFact"]);
            obj.PR_CliCaisse = (short?)(dataRow["PR_CliCaisse"]==DBNull.Value?null:dataRow["PR_CliCaisse"]);
            obj.CG_NumComptoirDebit = (string)(dataRow["CG_NumComptoirDebit"]==DBNull.Value?null:dataRow["CG_NumComptoirDebit"]);
            obj.CG_NumComptoirCredit = (string)(dataRow["CG_NumComptoirCredit"]==DBNull.Value?null:dataRow["CG_NumComptoirCredit"]);
            obj.PR_FondCaisse = (short?)(dataRow["PR_FondCaisse"]==DBNull.Value?null:dataRow["PR_FondCaisse"]);
            obj.PR_Integration = (short?)(dataRow["PR_Integration"]==DBNull.Value?null:dataRow["PR_Integration"]);
            obj.PR_ComptaBonAchat = (short?)(dataRow["PR_ComptaBonAchat"]==DBNull.Value?null:dataRow["PR_ComptaBonAchat"]);
            // The decimal cast succeeds only for a boxed System.Decimal. The value is unboxed as
            // read, with no rounding, so a stored 150.50 becomes 150.50m on the object.
            obj.PR_MontantMaxTicket = (decimal?)(dataRow["PR_MontantMaxTicket"]==DBNull.Value?null:dataRow["PR_MontantMaxTicket"]);
            // CD_No follows the same int? pattern as DE_No and is likewise written back with
            // SqlDbType.Int.
            obj.CD_No = (int?)(dataRow["CD_No"]==DBNull.Value?null:dataRow["CD_No"]);
            obj.PR_FormatFacture = (short?)(dataRow["PR_FormatFacture"]==DBNull.Value?null:dataRow["PR_FormatFacture"]);
            obj.PR_Certificat = (string)(dataRow["PR_Certificat"]==DBNull.Value?null:dataRow["PR_Certificat"]);
            obj.PR_CreeArticle = (short?)(dataRow["PR_CreeArticle"]==DBNull.Value?null:dataRow["PR_CreeArticle"]);
            obj.PR_CreeTiers = (short?)(dataRow["PR_CreeTiers"]==DBNull.Value?null:dataRow["PR_CreeTiers"]);
            obj.PR_CreeAffaire = (short?)(dataRow["PR_CreeAffaire"]==DBNull.Value?null:dataRow["PR_CreeAffaire"]);
            obj.PR_EFacture = (short?)(dataRow["PR_EFacture"]==DBNull.Value?null:dataRow["PR_EFacture"]);
			// Cleared only after every column has been read. If any lookup or cast above throws,
			// the exception leaves the method and the partly filled object is never returned.
			obj.IsInitializing = false;


            // Each call builds and returns a new instance and nothing is cached, so two calls on
            // the same row give two distinct objects.
            return obj;
        }

        
        /// <summary>
        /// Builds the parameter for one column of one item, with its name, SqlDbType and value. The
        /// switch compares fieldName ordinally and case-sensitively, so "pr_refesc" matches no case
        /// and the method returns null. The item is only dereferenced inside a matched case, so a
        /// null item with an unknown name returns null, while a null item with a known name throws
        /// NullReferenceException.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_PREFERENCES item)
        {
            // Created before fieldName is known to match a case. For an unknown name it is built,
            // named and then discarded when the default branch returns null.
            SqlParameter parameter = new SqlParameter();
            // The name is "@" followed by fieldName after RemoveDiacritics. The switch below tests
            // the unaltered fieldName, so the name and the matched case label can differ wherever
            // RemoveDiacritics changes the string. A command binds the parameter only to a
            // placeholder spelled the same way.
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            // The cases cover the same columns, in the same order, as GetObjectFromDataRow. Each
            // one maps string to VarChar, short? to SmallInt, int? to Int and decimal? to Decimal,
            // so a column added to one method needs a matching entry in the other.
            switch (fieldName)
            {
                            case "PR_RefEsc":
                                // Size is left unset, so SqlClient infers it from the string's
                                // length when the command runs. An empty string is a value and not
                                // null, so it is sent as an empty VarChar rather than NULL.
                                parameter.SqlDbType = SqlDbType.VarChar;
                                // The null branch matters: a SqlParameter whose Value is null
                                // counts as having no value at all, while DBNull.Value sends SQL
                                // NULL.
                                if(item.PR_RefEsc == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_RefEsc;
								}
                                // break leaves the switch and reaches the final return. C# forbids
                                // falling through into the next case, so each case has to end this
                                // way.
                                break;


                            case "PR_AlerteAg":
                                // SmallInt matches the short? property, so values from -32768 to
                                // 32767 fit without any conversion here.
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_AlerteAg == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    // Assigning a non-null short? to the object-typed Value boxes
								    // it as a plain Int16, so PR_AlerteAg = 3 gives Value 3 of
								    // type Int16.
								    parameter.Value = item.PR_AlerteAg;
								}
                                break;


                            case "PR_DelaiPreAlert":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_DelaiPreAlert == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_DelaiPreAlert;
								}
                                break;


                            case "PR_Confirmation":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_Confirmation == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_Confirmation;
								}
                                break;


                            case "PR_ChoixRemise":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_ChoixRemise == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_ChoixRemise;
								}
                                break;


                            case "PR_UnitePoids":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_UnitePoids == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_UnitePoids;
								}
                                break;


                            case "PR_Marge":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_Marge == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_Marge;
								}
                                break;


                            case "PR_CodeEAN":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_CodeEAN == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_CodeEAN;
								}
                                break;


                            case "PR_Prefixe20":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_Prefixe20 == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_Prefixe20;
								}
                                break;


                            case "PR_UnitePrix":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_UnitePrix == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_UnitePrix;
								}
                                break;


                            case "PR_Poids":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_Poids == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_Poids;
								}
                                break;


                            case "PR_ModifImport":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_ModifImport == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_ModifImport;
								}
                                break;


                            case "PR_StockNeg":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_StockNeg == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_StockNeg;
								}
                                break;


                            case "PR_DelaiLivr":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_DelaiLivr == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_DelaiLivr;
								}
                                break;


                            case "PR_RefTaxeNP":
                                parameter.SqlDbType = SqlDbType.VarChar;
                                if(item.PR_RefTaxeNP == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_RefTaxeNP;
								}
                                break;


                            // Like the other string fields, CG_NumCli is passed through as-is: no
                            // trimming or padding happens here, so "411 " with a trailing space is
                            // sent with that space.
                            case "CG_NumCli":
                                parameter.SqlDbType = SqlDbType.VarChar;
                                if(item.CG_NumCli == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.CG_NumCli;
								}
                                break;


                            case "CG_NumFrs":
                                parameter.SqlDbType = SqlDbType.VarChar;
                                if(item.CG_NumFrs == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.CG_NumFrs;
								}
                                break;


                            case "CT_Num":
                                parameter.SqlDbType = SqlDbType.VarChar;
                                if(item.CT_Num == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.CT_Num;
								}
                                break;


                            case "PR_LignesAfficheur":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_LignesAfficheur == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_LignesAfficheur;
								}
                                break;


                            case "PR_ColonnesAfficheur":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_ColonnesAfficheur == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_ColonnesAfficheur;
								}
                                break;


                            case "PR_IdentifCaissier":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_IdentifCaissier == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_IdentifCaissier;
								}
                                break;


                            case "PR_PrixTTC":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_PrixTTC == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_PrixTTC;
								}
                                break;


                            case "CG_NumVirement":
                                parameter.SqlDbType = SqlDbType.VarChar;
                                if(item.CG_NumVirement == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.CG_NumVirement;
								}
                                break;


                            case "PR_Souche":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_Souche == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_Souche;
								}
                                break;


                            case "PR_RegroupTicket":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_RegroupTicket == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_RegroupTicket;
								}
                                break;


                            case "PR_RegroupRglt":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_RegroupRglt == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_RegroupRglt;
								}
                                break;


                            case "PR_EMail":
                                parameter.SqlDbType = SqlDbType.VarChar;
                                if(item.PR_EMail == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_EMail;
								}
                                break;


                            case "DE_No":
                                // Int is used only for DE_No and CD_No, the two int? properties.
                                // Every other integer field uses SmallInt.
                                parameter.SqlDbType = SqlDbType.Int;
                                if(item.DE_No == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    // A non-null int? boxes to Int32 here, matching the Int32 that
								    // GetObjectFromDataRow expects when it reads the column back.
								    parameter.Value = item.DE_No;
								}
                                break;


                            case "PR_ArtNonLivre":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_ArtNonLivre == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_ArtNonLivre;
								}
                                break;


                            case "PR_RecalculModele":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_RecalculModele == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_RecalculModele;
								}
                                break;


                            case "PR_MajPAFrs":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_MajPAFrs == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_MajPAFrs;
								}
                                break;


                            case "PR_CreeFrs":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_CreeFrs == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_CreeFrs;
								}
                                break;


                            case "N_Reglement":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.N_Reglement == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.N_Reglement;
								}
                                break;


                            case "PR_DateFact":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_DateFact == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_DateFact;
								}
                                break;


                            case "PR_CliCaisse":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_CliCaisse == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_CliCaisse;
								}
                                break;


                            case "CG_NumComptoirDebit":
                                parameter.SqlDbType = SqlDbType.VarChar;
                                if(item.CG_NumComptoirDebit == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.CG_NumComptoirDebit;
								}
                                break;


                            case "CG_NumComptoirCredit":
                                parameter.SqlDbType = SqlDbType.VarChar;
                                if(item.CG_NumComptoirCredit == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.CG_NumComptoirCredit;
								}
                                break;


                            case "PR_FondCaisse":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_FondCaisse == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_FondCaisse;
								}
                                break;


                            case "PR_Integration":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_Integration == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_Integration;
								}
                                break;


                            case "PR_ComptaBonAchat":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_ComptaBonAchat == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_ComptaBonAchat;
								}
                                break;


                            case "PR_MontantMaxTicket":
                                // Precision and Scale are not set, so they are taken from the
                                // decimal value itself. For example, 150.50m is sent with the
                                // scale of two that it carries.
                                parameter.SqlDbType = SqlDbType.Decimal;
                                if(item.PR_MontantMaxTicket == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    // The decimal is assigned without rounding, so whatever scale
								    // the property holds reaches the command unchanged.
								    parameter.Value = item.PR_MontantMaxTicket;
								}
                                break;


                            case "CD_No":
                                // Same Int mapping as DE_No. A null CD_No becomes DBNull.Value,
                                // not zero.
                                parameter.SqlDbType = SqlDbType.Int;
                                if(item.CD_No == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.CD_No;
								}
                                break;


                            case "PR_FormatFacture":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_FormatFacture == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_FormatFacture;
								}
                                break;


                            case "PR_Certificat":
                                parameter.SqlDbType = SqlDbType.VarChar;
                                if(item.PR_Certificat == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_Certificat;
								}
                                break;


                            case "PR_CreeArticle":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_CreeArticle == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_CreeArticle;
								}
                                break;


                            case "PR_CreeTiers":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_CreeTiers == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_CreeTiers;
								}
                                break;


                            case "PR_CreeAffaire":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_CreeAffaire == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_CreeAffaire;
								}
                                break;


                            // Last case in the switch. A new column needs its own case with a
                            // SqlDbType and the same null-to-DBNull step; without one,
                            // GetSqlParameter returns null for that column.
                            case "PR_EFacture":
                                parameter.SqlDbType = SqlDbType.SmallInt;
                                if(item.PR_EFacture == null)
                                {
                                    parameter.Value = DBNull.Value;
                                }
                                else{
								    parameter.Value = item.PR_EFacture;
								}
                                break;
                            
                // Any name not listed returns null instead of throwing, including one that differs
                // only in letter case or has extra spaces. Adding null to a SqlParameterCollection
                // throws ArgumentNullException, so a caller has to check the result first.
                default:
                    return null;
            }
            // Reached only through a matched case's break, so the returned parameter always has
            // its name, type and value set.
            return parameter;
        }

       
    }
}
