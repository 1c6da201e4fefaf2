/*
 * Maps rows of the F_DOCLIGNE table to F_DOCLIGNE objects and back, as three overrides for the
 * generic SageRepository base. GetObjectFromDataRow copies each column of a DataRow into a new
 * object. It turns DBNull into null for the nullable columns and keeps IsInitializing set to true
 * while the properties are filled. GetSqlParameter goes the other way for one field name at a
 * time. It returns a typed SqlParameter holding the item's value, DBNull.Value for a null nullable
 * value, or null when the name has no case. GetTableName gives the table name both methods relate
 * to.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Declares no fields of its own, and each member either passes work to the base or maps a
    /// single row or field. Because it is internal, it can be constructed only from within this
    /// assembly.
    /// </summary>
    internal class F_DOCLIGNERepository : SageRepository<F_DOCLIGNE>
    {
        /// <summary>
        /// Hands the context to the base constructor unchanged; this class does no setup of its own
        /// and keeps no copy of the context.
        /// </summary>
        public F_DOCLIGNERepository(ISageContext context) : base(context)
        {

        }

        /// <summary>
        /// nameof produces the class name as a compile-time constant, so the table name is
        /// literally F_DOCLIGNE. Renaming the F_DOCLIGNE class would change the value this override
        /// returns, with no other edit needed.
        /// </summary>
        protected override string GetTableName() => nameof(F_DOCLIGNE);

        /// <summary>
        /// Builds one F_DOCLIGNE from one row. The row must carry every column named below, because
        /// the DataRow string indexer throws ArgumentException for an unknown column. Each column's
        /// .NET type must also match its cast exactly, because these casts unbox: a DL_Ligne held
        /// as Int64 with value 5 fails the (int) cast with InvalidCastException rather than being
        /// converted.
        /// </summary>
        protected override F_DOCLIGNE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign in written order, so IsInitializing is already true when
            // each column value below is assigned. Nullable columns test for DBNull before
            // casting: a DBNull DO_Date yields a null DateTime?, and a stored 2.5 in DL_Qte yields
            // 2.5m. DO_Type, DO_Piece and PF_Num are cast with no DBNull test, so a DBNull in any
            // of them makes the cast throw InvalidCastException and no object is returned.
            var newItem =
			new F_DOCLIGNE
			{
				IsInitializing = true,

				DO_Domaine = dataRow["DO_Domaine"] != DBNull.Value ? (short)dataRow["DO_Domaine"] : (short?)null,
				DO_Type = (short)dataRow["DO_Type"],
				CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string)dataRow["CT_Num"] : default(string),
				DO_Piece = (string)dataRow["DO_Piece"],
				DL_PieceBC = dataRow["DL_PieceBC"] != DBNull.Value ? (string)dataRow["DL_PieceBC"] : default(string),
				DL_PieceBL = dataRow["DL_PieceBL"] != DBNull.Value ? (string)dataRow["DL_PieceBL"] : default(string),
				DO_Date = dataRow["DO_Date"] != DBNull.Value ? (DateTime)dataRow["DO_Date"] : (DateTime?)null,
				DL_DateBC = dataRow["DL_DateBC"] != DBNull.Value ? (DateTime)dataRow["DL_DateBC"] : (DateTime?)null,
				DL_DateBL = dataRow["DL_DateBL"] != DBNull.Value ? (DateTime)dataRow["DL_DateBL"] : (DateTime?)null,
				DL_Ligne = dataRow["DL_Ligne"] != DBNull.Value ? (int)dataRow["DL_Ligne"] : (int?)null,
				DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string)dataRow["DO_Ref"] : default(string),
				DL_TNomencl = dataRow["DL_TNomencl"] != DBNull.Value ? (short)dataRow["DL_TNomencl"] : (short?)null,
				DL_TRemPied = dataRow["DL_TRemPied"] != DBNull.Value ? (short)dataRow["DL_TRemPied"] : (short?)null,
				DL_TRemExep = dataRow["DL_TRemExep"] != DBNull.Value ? (short)dataRow["DL_TRemExep"] : (short?)null,
				AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string)dataRow["AR_Ref"] : default(string),
				DL_Design = dataRow["DL_Design"] != DBNull.Value ? (string)dataRow["DL_Design"] : default(string),
				DL_Qte = dataRow["DL_Qte"] != DBNull.Value ? (decimal)dataRow["DL_Qte"] : (decimal?)null,
				DL_QteBC = dataRow["DL_QteBC"] != DBNull.Value ? (decimal)dataRow["DL_QteBC"] : (decimal?)null,
				DL_QteBL = dataRow["DL_QteBL"] != DBNull.Value ? (decimal)dataRow["DL_QteBL"] : (decimal?)null,
				DL_PoidsNet = dataRow["DL_PoidsNet"] != DBNull.Value ? (decimal)dataRow["DL_PoidsNet"] : (decimal?)null,
				DL_PoidsBrut = dataRow["DL_PoidsBrut"] != DBNull.Value ? (decimal)dataRow["DL_PoidsBrut"] : (decimal?)null,
				DL_Remise01REM_Valeur = dataRow["DL_Remise01REM_Valeur"] != DBNull.Value ? (decimal)dataRow["DL_Remise01REM_Valeur"] : (decimal?)null,
				DL_Remise01REM_Type = dataRow["DL_Remise01REM_Type"] != DBNull.Value ? (short)dataRow["DL_Remise01REM_Type"] : (short?)null,
				DL_Remise02REM_Valeur = dataRow["DL_Remise02REM_Valeur"] != DBNull.Value ? (decimal)dataRow["DL_Remise02REM_Valeur"] : (decimal?)null,
				DL_Remise02REM_Type = dataRow["DL_Remise02REM_Type"] != DBNull.Value ? (short)dataRow["DL_Remise02REM_Type"] : (short?)null,
				DL_Remise03REM_Valeur = dataRow["DL_Remise03REM_Valeur"] != DBNull.Value ? (decimal)dataRow["DL_Remise03REM_Valeur"] : (decimal?)null,
				DL_Remise03REM_Type = dataRow["DL_Remise03REM_Type"] != DBNull.Value ? (short)dataRow["DL_Remise03REM_Type"] : (short?)null,
				DL_PrixUnitaire = dataRow["DL_PrixUnitaire"] != DBNull.Value ? (decimal)dataRow["DL_PrixUnitaire"] : (decimal?)null,
				DL_PUBC = dataRow["DL_PUBC"] != DBNull.Value ? (decimal)dataRow["DL_PUBC"] : (decimal?)null,
				DL_Taxe1 = dataRow["DL_Taxe1"] != DBNull.Value ? (decimal)dataRow["DL_Taxe1"] : (decimal?)null,
				DL_TypeTaux1 = dataRow["DL_TypeTaux1"] != DBNull.Value ? (short)dataRow["DL_TypeTaux1"] : (short?)null,
				DL_TypeTaxe1 = dataRow["DL_TypeTaxe1"] != DBNull.Value ? (short)dataRow["DL_TypeTaxe1"] : (short?)null,
				DL_Taxe2 = dataRow["DL_Taxe2"] != DBNull.Value ? (decimal)dataRow["DL_Taxe2"] : (decimal?)null,
				DL_TypeTaux2 = dataRow["DL_TypeTaux2"] != DBNull.Value ? (short)dataRow["DL_TypeTaux2"] : (short?)null,
				DL_TypeTaxe2 = dataRow["DL_TypeTaxe2"] != DBNull.Value ? (short)dataRow["DL_TypeTaxe2"] : (short?)null,
				CO_No = dataRow["CO_No"] != DBNull.Value ? (int)dataRow["CO_No"] : (int?)null,
				AG_No1 = dataRow["AG_No1"] != DBNull.Value ? (int)dataRow["AG_No1"] : (int?)null,
				AG_No2 = dataRow["AG_No2"] != DBNull.Value ? (int)dataRow["AG_No2"] : (int?)null,
				DL_PrixRU = dataRow["DL_PrixRU"] != DBNull.Value ? (decimal)dataRow["DL_PrixRU"] : (decimal?)null,
				DL_CMUP = dataRow["DL_CMUP"] != DBNull.Value ? (decimal)dataRow["DL_CMUP"] : (decimal?)null,
				DL_MvtStock = dataRow["DL_MvtStock"] != DBNull.Value ? (short)dataRow["DL_MvtStock"] : (short?)null,
				DT_No = dataRow["DT_No"] != DBNull.Value ? (int)dataRow["DT_No"] : (int?)null,
				AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (string)dataRow["AF_RefFourniss"] : default(string),
				EU_Enumere = dataRow["EU_Enumere"] != DBNull.Value ? (string)dataRow["EU_Enumere"] : default(string),
				EU_Qte = dataRow["EU_Qte"] != DBNull.Value ? (decimal)dataRow["EU_Qte"] : (decimal?)null,
				DL_TTC = dataRow["DL_TTC"] != DBNull.Value ? (short)dataRow["DL_TTC"] : (short?)null,
				DE_No = dataRow["DE_No"] != DBNull.Value ? (int)dataRow["DE_No"] : (int?)null,
				DL_NoRef = dataRow["DL_NoRef"] != DBNull.Value ? (short)dataRow["DL_NoRef"] : (short?)null,
				DL_TypePL = dataRow["DL_TypePL"] != DBNull.Value ? (short)dataRow["DL_TypePL"] : (short?)null,
				DL_PUDevise = dataRow["DL_PUDevise"] != DBNull.Value ? (decimal)dataRow["DL_PUDevise"] : (decimal?)null,
				DL_PUTTC = dataRow["DL_PUTTC"] != DBNull.Value ? (decimal)dataRow["DL_PUTTC"] : (decimal?)null,
				DL_No = dataRow["DL_No"] != DBNull.Value ? (int)dataRow["DL_No"] : (int?)null,
				DO_DateLivr = dataRow["DO_DateLivr"] != DBNull.Value ? (DateTime)dataRow["DO_DateLivr"] : (DateTime?)null,
				CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : default(string),
				DL_Taxe3 = dataRow["DL_Taxe3"] != DBNull.Value ? (decimal)dataRow["DL_Taxe3"] : (decimal?)null,
				DL_TypeTaux3 = dataRow["DL_TypeTaux3"] != DBNull.Value ? (short)dataRow["DL_TypeTaux3"] : (short?)null,
				DL_TypeTaxe3 = dataRow["DL_TypeTaxe3"] != DBNull.Value ? (short)dataRow["DL_TypeTaxe3"] : (short?)null,
				DL_Frais = dataRow["DL_Frais"] != DBNull.Value ? (decimal)dataRow["DL_Frais"] : (decimal?)null,
				DL_Valorise = dataRow["DL_Valorise"] != DBNull.Value ? (short)dataRow["DL_Valorise"] : (short?)null,
				AR_RefCompose = dataRow["AR_RefCompose"] != DBNull.Value ? (string)dataRow["AR_RefCompose"] : default(string),
				DL_NonLivre = dataRow["DL_NonLivre"] != DBNull.Value ? (short)dataRow["DL_NonLivre"] : (short?)null,
				AC_RefClient = dataRow["AC_RefClient"] != DBNull.Value ? (string)dataRow["AC_RefClient"] : default(string),
				DL_MontantHT = dataRow["DL_MontantHT"] != DBNull.Value ? (decimal)dataRow["DL_MontantHT"] : (decimal?)null,
				DL_MontantTTC = dataRow["DL_MontantTTC"] != DBNull.Value ? (decimal)dataRow["DL_MontantTTC"] : (decimal?)null,
				DL_FactPoids = dataRow["DL_FactPoids"] != DBNull.Value ? (short)dataRow["DL_FactPoids"] : (short?)null,
				DL_Escompte = dataRow["DL_Escompte"] != DBNull.Value ? (short)dataRow["DL_Escompte"] : (short?)null,
				DL_PiecePL = dataRow["DL_PiecePL"] != DBNull.Value ? (string)dataRow["DL_PiecePL"] : default(string),
				DL_DatePL = dataRow["DL_DatePL"] != DBNull.Value ? (DateTime)dataRow["DL_DatePL"] : (DateTime?)null,
				DL_QtePL = dataRow["DL_QtePL"] != DBNull.Value ? (decimal)dataRow["DL_QtePL"] : (decimal?)null,
				DL_NoColis = dataRow["DL_NoColis"] != DBNull.Value ? (string)dataRow["DL_NoColis"] : default(string),
				DL_NoLink = dataRow["DL_NoLink"] != DBNull.Value ? (int)dataRow["DL_NoLink"] : (int?)null,
				RP_Code = dataRow["RP_Code"] != DBNull.Value ? (string)dataRow["RP_Code"] : default(string),
				DL_QteRessource = dataRow["DL_QteRessource"] != DBNull.Value ? (int)dataRow["DL_QteRessource"] : (int?)null,
				DL_DateAvancement = dataRow["DL_DateAvancement"] != DBNull.Value ? (DateTime)dataRow["DL_DateAvancement"] : (DateTime?)null,
				PF_Num = (string)dataRow["PF_Num"],
				DL_CodeTaxe1 = dataRow["DL_CodeTaxe1"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe1"] : default(string),
				DL_CodeTaxe2 = dataRow["DL_CodeTaxe2"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe2"] : default(string),
				DL_CodeTaxe3 = dataRow["DL_CodeTaxe3"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe3"] : default(string),
				DL_PieceOFProd = dataRow["DL_PieceOFProd"] != DBNull.Value ? (string)dataRow["DL_PieceOFProd"] : default(string),
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : default(string),
				cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime)dataRow["cbModification"] : (DateTime?)null
			};
            // Cleared only after the whole initializer has run, so the flag covers every property
            // assignment. If any cast throws during mapping, execution never reaches this line and
            // no object escapes.
            newItem.IsInitializing = false;
            // The caller receives the object with IsInitializing already false, so any property
            // change it makes afterwards happens with the flag cleared.
            return newItem;
        }

        /// <summary>
        /// Returns one parameter for one column of item, chosen by an exact, case-sensitive ordinal
        /// match of fieldName against the cases below. A name with no case, such as "do_domaine" or
        /// a column not in this table, yields null instead of a parameter. Every case sets
        /// SqlDbType explicitly instead of leaving ADO.NET to infer it from the value.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNE item)
        {
            // A new instance on each call, so two calls for the same field never return the same
            // parameter object.
            SqlParameter parameter = new SqlParameter();

            // The name is @ followed by whatever TextHelper.RemoveDiacritics returns for
            // fieldName, while the switch below still compares the unmodified fieldName. SQL text
            // that refers to this parameter has to use the same transformed name, or ADO.NET will
            // not bind it.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Cases follow the same column order as GetObjectFromDataRow, and every column read
            // there has a matching case here. A new column has to be added in both places, with
            // the SqlDbType here matching the cast used on read.
            switch (fieldName)
            {
                // This is the pattern used by most cases. A null property becomes DBNull.Value
                // because ADO.NET treats a parameter whose Value is null as not supplied, not as
                // SQL NULL. Example: DO_Domaine = 2 sends SmallInt 2, while DO_Domaine = null
                // sends NULL.
                case "DO_Domaine":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Domaine == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DO_Domaine;

                    // Each case ends in break rather than return, so every matched case reaches
                    // the single return at the end of the method.
                    break;

                // No null test here, matching the unchecked (short) cast on read; the value is
                // passed to Value exactly as the item holds it.
                case "DO_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.DO_Type;

                    break;

                // String fields go as VarChar with no Size set, here and in every other string
                // case. ADO.NET therefore takes each parameter's length from the value itself when
                // the command is sent.
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Num;

                    break;

                // Assigned with no null test, like DO_Type. If DO_Piece is null, the parameter's
                // Value is null rather than DBNull.Value.
                case "DO_Piece":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.DO_Piece;

                    break;

                // Same nullable VarChar handling as CT_Num; DL_PieceBC and DL_PieceBL differ only
                // in the property they read.
                case "DL_PieceBC":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceBC == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_PieceBC;

                    break;

                case "DL_PieceBL":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceBL == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_PieceBL;

                    break;

                // DateTime values go as SmallDateTime, which stores to the minute and has a
                // narrower range than .NET DateTime. Seconds are rounded off on the server side,
                // and a value outside that range is rejected when the command runs.
                case "DO_Date":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_Date == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DO_Date;

                    break;

                // Same SmallDateTime handling as DO_Date. For example, DL_DateBC = null sends
                // NULL, and a set value loses its seconds.
                case "DL_DateBC":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DL_DateBC == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_DateBC;

                    break;

                case "DL_DateBL":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DL_DateBL == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_DateBL;

                    break;

                // Int pairs with the (int) cast on read. For example, DL_Ligne = 10 is boxed as
                // int 10 and sent as Int, while null becomes NULL.
                case "DL_Ligne":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_Ligne == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Ligne;

                    break;

                case "DO_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DO_Ref;

                    break;

                // SmallInt cases pair with the (short) casts on read. A boxed short always fits
                // SmallInt, since both span -32768 to 32767.
                case "DL_TNomencl":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TNomencl == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_TNomencl;

                    break;

                case "DL_TRemPied":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TRemPied == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_TRemPied;

                    break;

                case "DL_TRemExep":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TRemExep == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_TRemExep;

                    break;

                // A string value is sent exactly as given. This method neither trims nor shortens
                // it, so fitting the column width is left to the value and the server.
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Ref;

                    break;

                case "DL_Design":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_Design == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Design;

                    break;

                // Decimal cases set neither Precision nor Scale, so both are taken from the
                // decimal value itself. For example, DL_Qte = 1.50m goes out with scale 2, and 3m
                // goes out with scale 0.
                case "DL_Qte":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Qte == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Qte;

                    break;

                case "DL_QteBC":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_QteBC == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_QteBC;

                    break;

                case "DL_QteBL":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_QteBL == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_QteBL;

                    break;

                // DL_PoidsNet and DL_PoidsBrut are separate Decimal cases, and neither is derived
                // from the other here.
                case "DL_PoidsNet":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PoidsNet == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_PoidsNet;

                    break;

                case "DL_PoidsBrut":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PoidsBrut == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_PoidsBrut;

                    break;

                // Each of the three Remise slots comes as a Valeur column (Decimal) and a Type
                // column (SmallInt). Each half is written on its own, so one can be sent as NULL
                // while the other carries a value.
                case "DL_Remise01REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Remise01REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Remise01REM_Valeur;

                    break;

                case "DL_Remise01REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Remise01REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Remise01REM_Type;

                    break;

                case "DL_Remise02REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Remise02REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Remise02REM_Valeur;

                    break;

                case "DL_Remise02REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Remise02REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Remise02REM_Type;

                    break;

                case "DL_Remise03REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Remise03REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Remise03REM_Valeur;

                    break;

                case "DL_Remise03REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Remise03REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Remise03REM_Type;

                    break;

                // Sent as Decimal, like the quantities. For example, 12.345m keeps scale 3 because
                // no Scale is fixed on the parameter.
                case "DL_PrixUnitaire":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PrixUnitaire == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_PrixUnitaire;

                    break;

                case "DL_PUBC":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PUBC == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_PUBC;

                    break;

                // Taxe1, Taxe2 and Taxe3 are each followed by a TypeTaux case and a TypeTaxe case.
                // The amount goes as Decimal and both companion fields go as SmallInt, each
                // null-checked on its own.
                case "DL_Taxe1":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Taxe1 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Taxe1;

                    break;

                case "DL_TypeTaux1":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaux1 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_TypeTaux1;

                    break;

                case "DL_TypeTaxe1":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe1 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_TypeTaxe1;

                    break;

                case "DL_Taxe2":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Taxe2 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Taxe2;

                    break;

                case "DL_TypeTaux2":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaux2 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_TypeTaux2;

                    break;

                case "DL_TypeTaxe2":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe2 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_TypeTaxe2;

                    break;

                // CO_No, AG_No1 and AG_No2 go as Int, matching their (int) casts on read, and any
                // of them may be NULL independently.
                case "CO_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CO_No;

                    break;

                case "AG_No1":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.AG_No1 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AG_No1;

                    break;

                case "AG_No2":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.AG_No2 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AG_No2;

                    break;

                // DL_PrixRU and DL_CMUP are Decimal and are passed through unchanged; no value is
                // computed from other fields at this point.
                case "DL_PrixRU":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PrixRU == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_PrixRU;

                    break;

                case "DL_CMUP":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_CMUP == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_CMUP;

                    break;

                // SmallInt, matching the (short) cast used when DL_MvtStock is read.
                case "DL_MvtStock":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_MvtStock == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_MvtStock;

                    break;

                case "DT_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DT_No == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DT_No;

                    break;

                // AF_RefFourniss and EU_Enumere follow the nullable VarChar handling; a null
                // reference becomes NULL.
                case "AF_RefFourniss":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AF_RefFourniss == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_RefFourniss;

                    break;

                case "EU_Enumere":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EU_Enumere == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EU_Enumere;

                    break;

                // Decimal with scale taken from the value, like DL_Qte. For example, EU_Qte = 4m
                // is sent with scale 0.
                case "EU_Qte":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EU_Qte == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EU_Qte;

                    break;

                // SmallInt flags such as DL_TTC are sent as whatever short the item holds; this
                // method checks no range or allowed set.
                case "DL_TTC":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TTC == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_TTC;

                    break;

                // DE_No goes as Int and pairs with the (int) cast on read.
                case "DE_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DE_No;

                    break;

                case "DL_NoRef":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_NoRef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_NoRef;

                    break;

                case "DL_TypePL":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypePL == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_TypePL;

                    break;

                // DL_PUDevise and DL_PUTTC are sent as separate Decimal values, and neither is
                // derived from DL_PrixUnitaire here.
                case "DL_PUDevise":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PUDevise == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_PUDevise;

                    break;

                case "DL_PUTTC":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PUTTC == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_PUTTC;

                    break;

                // DL_No is nullable both here and on read, so this method sends NULL for it like
                // any other null field. Nothing in this class treats it differently from the other
                // Int columns.
                case "DL_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_No == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_No;

                    break;

                // Another SmallDateTime case, so DO_DateLivr is rounded to the minute just like
                // DO_Date.
                case "DO_DateLivr":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DateLivr == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DO_DateLivr;

                    break;

                case "CA_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CA_Num;

                    break;

                // Taxe3 and its TypeTaux3 and TypeTaxe3 cases follow the same layout as the Taxe1
                // and Taxe2 groups.
                case "DL_Taxe3":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Taxe3 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Taxe3;

                    break;

                case "DL_TypeTaux3":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaux3 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_TypeTaux3;

                    break;

                case "DL_TypeTaxe3":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe3 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_TypeTaxe3;

                    break;

                // DL_Frais is a Decimal passed through unchanged, with null sent as NULL.
                case "DL_Frais":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Frais == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Frais;

                    break;

                case "DL_Valorise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Valorise == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Valorise;

                    break;

                // AR_RefCompose is a VarChar independent of AR_Ref; the two are written
                // separately, and either may be NULL.
                case "AR_RefCompose":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_RefCompose == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_RefCompose;

                    break;

                case "DL_NonLivre":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_NonLivre == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_NonLivre;

                    break;

                case "AC_RefClient":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AC_RefClient == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AC_RefClient;

                    break;

                // DL_MontantHT and DL_MontantTTC are sent as stored in the item. This method
                // computes neither from the price or quantity fields.
                case "DL_MontantHT":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_MontantHT == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_MontantHT;

                    break;

                case "DL_MontantTTC":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_MontantTTC == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_MontantTTC;

                    break;

                case "DL_FactPoids":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_FactPoids == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_FactPoids;

                    break;

                case "DL_Escompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Escompte == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_Escompte;

                    break;

                // DL_PiecePL, DL_DatePL and DL_QtePL use the VarChar, SmallDateTime and Decimal
                // handling respectively, each null-checked separately.
                case "DL_PiecePL":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PiecePL == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_PiecePL;

                    break;

                case "DL_DatePL":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DL_DatePL == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_DatePL;

                    break;

                case "DL_QtePL":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_QtePL == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_QtePL;

                    break;

                case "DL_NoColis":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_NoColis == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_NoColis;

                    break;

                // DL_NoLink goes as Int, matching the (int) cast on read.
                case "DL_NoLink":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_NoLink == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_NoLink;

                    break;

                case "RP_Code":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RP_Code == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.RP_Code;

                    break;

                // DL_QteRessource goes as Int, unlike the other Qte fields, which go as Decimal.
                // It pairs with the (int) cast on read, so a Decimal column here would fail that
                // unboxing.
                case "DL_QteRessource":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_QteRessource == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_QteRessource;

                    break;

                // SmallDateTime again, so seconds in DL_DateAvancement are rounded off on the
                // server side.
                case "DL_DateAvancement":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DL_DateAvancement == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_DateAvancement;

                    break;

                // The third field assigned without a null test, after DO_Type and DO_Piece. A null
                // PF_Num leaves Value null rather than DBNull.Value.
                case "PF_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.PF_Num;

                    break;

                // The three DL_CodeTaxe cases are nullable VarChar values, written independently
                // of the Taxe amounts above them.
                case "DL_CodeTaxe1":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe1 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_CodeTaxe1;

                    break;

                case "DL_CodeTaxe2":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe2 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_CodeTaxe2;

                    break;

                case "DL_CodeTaxe3":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe3 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_CodeTaxe3;

                    break;

                // Nullable VarChar, like the other piece references.
                case "DL_PieceOFProd":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceOFProd == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DL_PieceOFProd;

                    break;

                // The only case sent as Char instead of VarChar. Char is fixed-length on the
                // server, yet the column is read back with a plain string cast.
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;

                    break;

                // The last mapped column, sent as SmallDateTime with minute precision, like the
                // other date fields.
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;

                    break;

                // Reached by any fieldName without a case, including a differently cased spelling
                // of a real column. The caller must check for null before adding the result to a
                // command, because SqlParameterCollection.Add throws ArgumentNullException for a
                // null parameter.
                default:
                    return null;
            }

            // Reached only through a break, so every returned parameter has its name and SqlDbType
            // set, and its Value taken from item.
            return parameter;
        }
    }
}
