/*
 * Maps one database table between ADO.NET rows and a DTO, as a specialisation of a generic Sage
 * repository base. GetObjectFromDataRow turns a DataRow into a P_PARAMETRECIAL, mapping each
 * DBNull to null and unboxing the rest into nullable shorts, decimals, a DateTime or strings.
 * GetSqlParameter goes the other way for one named column at a time, building a SqlParameter whose
 * type and value match how the reader interprets that column. The two methods use the same column
 * names, so a row read and then written back keeps the same columns. GetTableName supplies the
 * table name.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.I8_01.Dto;
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Adds no fields of its own. It only overrides table naming, row reading and parameter
    /// building for the DTO type given as the base class's generic argument.
    /// </summary>
    internal class P_PARAMETRECIALRepository : SageRepositoryV1<P_PARAMETRECIAL>
    {
        /// <summary>
        /// Passes the context to the base constructor unchanged and does nothing else, so any
        /// checking or storing of the context happens in the base class.
        /// </summary>
        public P_PARAMETRECIALRepository(ISageContext context) : base(context)
        {
        }
        /// <summary>
        /// Returns a fixed literal, with no schema prefix, brackets or per-call computation, so
        /// every call gives the same bare name.
        /// </summary>
        public override string GetTableName()
        {
            return "P_PARAMETRECIAL";
        }
        /// <summary>
        /// Precondition: the row must contain a column for every name read below, or the DataRow
        /// indexer throws ArgumentException before any object is returned. Each non-null value must
        /// be boxed as exactly the CLR type in its cast, because unboxing to a nullable type does
        /// not widen or convert. For example, a P_Devise cell holding a boxed Int16 of 2 becomes 2.
        /// The same cell holding a boxed Int32 throws InvalidCastException, and one holding DBNull
        /// becomes null.
        /// </summary>
        public override P_PARAMETRECIAL GetObjectFromDataRow(DataRow dataRow)
        {          
            // IsInitializing is the first assignment in the initializer, and C# runs initializer
            // assignments in the order they are written. Every later property setter therefore
            // runs while the flag is true. Moving it lower would let the properties above it be
            // set with the flag still at its default. Each DBNull test compares the cell with the
            // single DBNull.Value instance, so an empty string cell stays an empty string and is
            // not treated as null.
            var result = new P_PARAMETRECIAL
            {
                IsInitializing = true,
                P_ChpAnal = dataRow["P_ChpAnal"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_ChpAnal"],
                P_ChpAnalDoc = dataRow["P_ChpAnalDoc"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_ChpAnalDoc"],
                P_Conversion = dataRow["P_Conversion"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Conversion"],
                P_Indispo = dataRow["P_Indispo"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Indispo"],
                P_Echeances = dataRow["P_Echeances"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Echeances"],
                P_StockSaisie = dataRow["P_StockSaisie"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_StockSaisie"],
                P_PeriodEncours = dataRow["P_PeriodEncours"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_PeriodEncours"],
                P_BaseEncours = dataRow["P_BaseEncours"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_BaseEncours"],
                P_Contremarque = dataRow["P_Contremarque"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Contremarque"],
                P_ReportAchat = dataRow["P_ReportAchat"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_ReportAchat"],
                P_Analytique = dataRow["P_Analytique"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Analytique"],
                P_Devise = dataRow["P_Devise"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Devise"],
                P_TransfertDevise = dataRow["P_TransfertDevise"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_TransfertDevise"],
                P_Journal01 = dataRow["P_Journal01"]==System.DBNull.Value ?  null : (string)dataRow["P_Journal01"],
                P_Journal02 = dataRow["P_Journal02"]==System.DBNull.Value ?  null : (string)dataRow["P_Journal02"],
                P_Journal03 = dataRow["P_Journal03"]==System.DBNull.Value ?  null : (string)dataRow["P_Journal03"],
                P_Journal04 = dataRow["P_Journal04"]==System.DBNull.Value ?  null : (string)dataRow["P_Journal04"],
                P_Journal05 = dataRow["P_Journal05"]==System.DBNull.Value ?  null : (string)dataRow["P_Journal05"],
                P_Journal06 = dataRow["P_Journal06"]==System.DBNull.Value ?  null : (string)dataRow["P_Journal06"],
                P_Piece01 = dataRow["P_Piece01"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Piece01"],
                P_Piece02 = dataRow["P_Piece02"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Piece02"],
                P_Piece03 = dataRow["P_Piece03"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Piece03"],
                P_Piece04 = dataRow["P_Piece04"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Piece04"],
                P_Libelle01 = dataRow["P_Libelle01"]==System.DBNull.Value ?  null : (string)dataRow["P_Libelle01"],
                P_Libelle02 = dataRow["P_Libelle02"]==System.DBNull.Value ?  null : (string)dataRow["P_Libelle02"],
                P_Libelle03 = dataRow["P_Libelle03"]==System.DBNull.Value ?  null : (string)dataRow["P_Libelle03"],
                P_Libelle04 = dataRow["P_Libelle04"]==System.DBNull.Value ?  null : (string)dataRow["P_Libelle04"],
                P_LigneNeg = dataRow["P_LigneNeg"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_LigneNeg"],
                P_Quantite = dataRow["P_Quantite"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Quantite"],
                P_InfoLibre = dataRow["P_InfoLibre"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_InfoLibre"],
                P_Seuil = dataRow["P_Seuil"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Seuil"],
                P_Appel = dataRow["P_Appel"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Appel"],
                P_Arrondi = dataRow["P_Arrondi"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Arrondi"],
                P_TransfertCaisse = dataRow["P_TransfertCaisse"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_TransfertCaisse"],
                P_JournalCaisse = dataRow["P_JournalCaisse"]==System.DBNull.Value ?  null : (string)dataRow["P_JournalCaisse"],
                P_PieceEcrReg = dataRow["P_PieceEcrReg"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_PieceEcrReg"],
                P_RefEcrReg = dataRow["P_RefEcrReg"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_RefEcrReg"],
                P_MvtCaisse = dataRow["P_MvtCaisse"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_MvtCaisse"],
                P_JournEcartRegl = dataRow["P_JournEcartRegl"]==System.DBNull.Value ?  null : (string)dataRow["P_JournEcartRegl"],
                P_DebitRegl = dataRow["P_DebitRegl"]==System.DBNull.Value ?  null : (string)dataRow["P_DebitRegl"],
                P_CreditRegl = dataRow["P_CreditRegl"]==System.DBNull.Value ?  null : (string)dataRow["P_CreditRegl"],
                P_MaxEcart = dataRow["P_MaxEcart"]==System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["P_MaxEcart"],
                P_CptaCaisse = dataRow["P_CptaCaisse"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_CptaCaisse"],
                P_DebitCaisse = dataRow["P_DebitCaisse"]==System.DBNull.Value ?  null : (string)dataRow["P_DebitCaisse"],
                P_CreditCaisse = dataRow["P_CreditCaisse"]==System.DBNull.Value ?  null : (string)dataRow["P_CreditCaisse"],
                P_JournEcartConv = dataRow["P_JournEcartConv"]==System.DBNull.Value ?  null : (string)dataRow["P_JournEcartConv"],
                P_MaxEcartConv = dataRow["P_MaxEcartConv"]==System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["P_MaxEcartConv"],
                P_UniciteLot = dataRow["P_UniciteLot"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_UniciteLot"],
                P_UniteTemps = dataRow["P_UniteTemps"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_UniteTemps"],
                P_TransfertIFRS = dataRow["P_TransfertIFRS"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_TransfertIFRS"],
                P_ConversionEng = dataRow["P_ConversionEng"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_ConversionEng"],
                P_AnalytiqueEng = dataRow["P_AnalytiqueEng"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_AnalytiqueEng"],
                P_DeviseEng = dataRow["P_DeviseEng"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_DeviseEng"],
                P_TransfertDeviseEng = dataRow["P_TransfertDeviseEng"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_TransfertDeviseEng"],
                P_LigneNegEng = dataRow["P_LigneNegEng"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_LigneNegEng"],
                P_QuantiteEng = dataRow["P_QuantiteEng"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_QuantiteEng"],
                P_InfoLibreEng = dataRow["P_InfoLibreEng"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_InfoLibreEng"],
                P_TransfertIFRSEng = dataRow["P_TransfertIFRSEng"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_TransfertIFRSEng"],
                P_ValSerie01 = dataRow["P_ValSerie01"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_ValSerie01"],
                P_ValSerie02 = dataRow["P_ValSerie02"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_ValSerie02"],
                P_ExercicePrevision = dataRow["P_ExercicePrevision"]==System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["P_ExercicePrevision"],
                P_PeriodicitePrevision = dataRow["P_PeriodicitePrevision"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_PeriodicitePrevision"],
                P_InterditSommeil = dataRow["P_InterditSommeil"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_InterditSommeil"],
                P_GestionMulti = dataRow["P_GestionMulti"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_GestionMulti"],
                P_Priorite = dataRow["P_Priorite"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_Priorite"],
                P_GestionControle = dataRow["P_GestionControle"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_GestionControle"],
                P_ReportInfos = dataRow["P_ReportInfos"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_ReportInfos"],
                P_ReportPrixRev = dataRow["P_ReportPrixRev"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_ReportPrixRev"],
                P_ComptaRegl = dataRow["P_ComptaRegl"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_ComptaRegl"],
                P_BaseCalculMarge = dataRow["P_BaseCalculMarge"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_BaseCalculMarge"],
                P_GestionPlanning = dataRow["P_GestionPlanning"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_GestionPlanning"],
                P_EvtPlanning = dataRow["P_EvtPlanning"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_EvtPlanning"],
                P_RefStructuree = dataRow["P_RefStructuree"]==System.DBNull.Value ? (short?)null : (short?)dataRow["P_RefStructuree"],
                P_LibellePoidsNet = dataRow["P_LibellePoidsNet"]==System.DBNull.Value ?  null : (string)dataRow["P_LibellePoidsNet"],
                P_LibellePoidsBrut = dataRow["P_LibellePoidsBrut"]==System.DBNull.Value ?  null : (string)dataRow["P_LibellePoidsBrut"],
                P_LibelleCondi = dataRow["P_LibelleCondi"]==System.DBNull.Value ?  null : (string)dataRow["P_LibelleCondi"],
                P_LibelleEntete1 = dataRow["P_LibelleEntete1"]==System.DBNull.Value ?  null : (string)dataRow["P_LibelleEntete1"],
                P_LibelleEntete2 = dataRow["P_LibelleEntete2"]==System.DBNull.Value ?  null : (string)dataRow["P_LibelleEntete2"],
                P_LibelleEntete3 = dataRow["P_LibelleEntete3"]==System.DBNull.Value ?  null : (string)dataRow["P_LibelleEntete3"],
                P_LibelleEntete4 = dataRow["P_LibelleEntete4"]==System.DBNull.Value ?  null : (string)dataRow["P_LibelleEntete4"],
                P_LibelleReference = dataRow["P_LibelleReference"]==System.DBNull.Value ?  null : (string)dataRow["P_LibelleReference"],
                P_TauxEscompte = dataRow["P_TauxEscompte"]==System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["P_TauxEscompte"],
                P_ExonerationTVA = dataRow["P_ExonerationTVA"]==System.DBNull.Value ?  null : (string)dataRow["P_ExonerationTVA"]
            };
            // Cleared only after all properties are filled, so assignments that callers make to
            // the returned object see false. If any cast above throws, control never reaches this
            // line and no half-filled object escapes.
            result.IsInitializing = false;
            // Each call builds and returns a fresh object; nothing is cached or shared between
            // rows here.
            return result;
        }

        /// <summary>
        /// Builds one parameter for one column of one item; a caller needing several columns calls
        /// this once per name. For a recognised name the item's property is read, so a null item
        /// throws NullReferenceException. For an unrecognised name the item is never touched, and
        /// the method returns null even if the item is null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_PARAMETRECIAL item)
        {
            // The parameter name is "@" followed by the output of TextHelper.RemoveDiacritics on
            // the field name. The switch below still matches the raw fieldName, so the name used
            // to pick a case and the name placed on the parameter can differ. Any SQL text using
            // this parameter must refer to it by the transformed name.
            var result = new SqlParameter()
            {
                ParameterName = $"@{(TextHelper.RemoveDiacritics(fieldName))}"
            };

            // A C# switch on a string compares ordinally and case-sensitively. So "P_Devise"
            // matches its case, while "p_devise" or "P_Devise " with a trailing space falls
            // through to default. Each label names a column read in GetObjectFromDataRow, in the
            // same order, and its SqlDbType follows the cast used there: short? gives SmallInt,
            // string gives VarChar, decimal? gives Decimal and DateTime? gives SmallDateTime.
            switch (fieldName)
            {
                // Pattern for nullable short columns. When HasValue is false the value becomes
                // DBNull.Value, because SqlClient treats a null Value as a parameter that was not
                // supplied rather than as SQL NULL. The object cast gives both branches of the
                // conditional a common type, and boxing a nullable with a value yields a plain
                // boxed short. Example: P_ChpAnal = 3 gives a SmallInt parameter holding 3, and
                // P_ChpAnal = null gives one holding DBNull.Value.
                case "P_ChpAnal":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_ChpAnal.HasValue ? System.DBNull.Value : (object)item.P_ChpAnal;
                    break;
                case "P_ChpAnalDoc":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_ChpAnalDoc.HasValue ? System.DBNull.Value : (object)item.P_ChpAnalDoc;
                    break;
                case "P_Conversion":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Conversion.HasValue ? System.DBNull.Value : (object)item.P_Conversion;
                    break;
                case "P_Indispo":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Indispo.HasValue ? System.DBNull.Value : (object)item.P_Indispo;
                    break;
                case "P_Echeances":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Echeances.HasValue ? System.DBNull.Value : (object)item.P_Echeances;
                    break;
                case "P_StockSaisie":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_StockSaisie.HasValue ? System.DBNull.Value : (object)item.P_StockSaisie;
                    break;
                case "P_PeriodEncours":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_PeriodEncours.HasValue ? System.DBNull.Value : (object)item.P_PeriodEncours;
                    break;
                case "P_BaseEncours":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_BaseEncours.HasValue ? System.DBNull.Value : (object)item.P_BaseEncours;
                    break;
                case "P_Contremarque":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Contremarque.HasValue ? System.DBNull.Value : (object)item.P_Contremarque;
                    break;
                case "P_ReportAchat":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_ReportAchat.HasValue ? System.DBNull.Value : (object)item.P_ReportAchat;
                    break;
                case "P_Analytique":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Analytique.HasValue ? System.DBNull.Value : (object)item.P_Analytique;
                    break;
                case "P_Devise":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Devise.HasValue ? System.DBNull.Value : (object)item.P_Devise;
                    break;
                case "P_TransfertDevise":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_TransfertDevise.HasValue ? System.DBNull.Value : (object)item.P_TransfertDevise;
                    break;
                // Pattern for string columns: the test is a null comparison instead of HasValue.
                // An empty string is not null, so it is sent as an empty VarChar, and reading it
                // back yields "" again. Only null becomes DBNull. This keeps the reader's
                // distinction between empty and missing text. VarChar is a non-Unicode SQL Server
                // type, so characters outside the server's code page may not be stored as sent. No
                // Size is set on the parameter here.
                case "P_Journal01":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_Journal01 == null ? System.DBNull.Value : (object)item.P_Journal01;
                    break;
                case "P_Journal02":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_Journal02 == null ? System.DBNull.Value : (object)item.P_Journal02;
                    break;
                case "P_Journal03":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_Journal03 == null ? System.DBNull.Value : (object)item.P_Journal03;
                    break;
                case "P_Journal04":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_Journal04 == null ? System.DBNull.Value : (object)item.P_Journal04;
                    break;
                case "P_Journal05":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_Journal05 == null ? System.DBNull.Value : (object)item.P_Journal05;
                    break;
                case "P_Journal06":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_Journal06 == null ? System.DBNull.Value : (object)item.P_Journal06;
                    break;
                // Every case ends in break so that control reaches the shared return below. C#
                // rejects a case that falls off its end into the next label, so a new case must
                // end in break or return.
                case "P_Piece01":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Piece01.HasValue ? System.DBNull.Value : (object)item.P_Piece01;
                    break;
                case "P_Piece02":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Piece02.HasValue ? System.DBNull.Value : (object)item.P_Piece02;
                    break;
                case "P_Piece03":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Piece03.HasValue ? System.DBNull.Value : (object)item.P_Piece03;
                    break;
                case "P_Piece04":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Piece04.HasValue ? System.DBNull.Value : (object)item.P_Piece04;
                    break;
                case "P_Libelle01":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_Libelle01 == null ? System.DBNull.Value : (object)item.P_Libelle01;
                    break;
                case "P_Libelle02":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_Libelle02 == null ? System.DBNull.Value : (object)item.P_Libelle02;
                    break;
                case "P_Libelle03":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_Libelle03 == null ? System.DBNull.Value : (object)item.P_Libelle03;
                    break;
                case "P_Libelle04":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_Libelle04 == null ? System.DBNull.Value : (object)item.P_Libelle04;
                    break;
                case "P_LigneNeg":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_LigneNeg.HasValue ? System.DBNull.Value : (object)item.P_LigneNeg;
                    break;
                case "P_Quantite":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Quantite.HasValue ? System.DBNull.Value : (object)item.P_Quantite;
                    break;
                case "P_InfoLibre":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_InfoLibre.HasValue ? System.DBNull.Value : (object)item.P_InfoLibre;
                    break;
                case "P_Seuil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Seuil.HasValue ? System.DBNull.Value : (object)item.P_Seuil;
                    break;
                case "P_Appel":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Appel.HasValue ? System.DBNull.Value : (object)item.P_Appel;
                    break;
                case "P_Arrondi":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Arrondi.HasValue ? System.DBNull.Value : (object)item.P_Arrondi;
                    break;
                case "P_TransfertCaisse":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_TransfertCaisse.HasValue ? System.DBNull.Value : (object)item.P_TransfertCaisse;
                    break;
                case "P_JournalCaisse":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_JournalCaisse == null ? System.DBNull.Value : (object)item.P_JournalCaisse;
                    break;
                case "P_PieceEcrReg":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_PieceEcrReg.HasValue ? System.DBNull.Value : (object)item.P_PieceEcrReg;
                    break;
                case "P_RefEcrReg":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_RefEcrReg.HasValue ? System.DBNull.Value : (object)item.P_RefEcrReg;
                    break;
                case "P_MvtCaisse":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_MvtCaisse.HasValue ? System.DBNull.Value : (object)item.P_MvtCaisse;
                    break;
                case "P_JournEcartRegl":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_JournEcartRegl == null ? System.DBNull.Value : (object)item.P_JournEcartRegl;
                    break;
                case "P_DebitRegl":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_DebitRegl == null ? System.DBNull.Value : (object)item.P_DebitRegl;
                    break;
                case "P_CreditRegl":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_CreditRegl == null ? System.DBNull.Value : (object)item.P_CreditRegl;
                    break;
                // Pattern for nullable decimal columns. The reader casts this column to decimal?,
                // so the database value must arrive as System.Decimal. No Precision or Scale is
                // set on the parameter here, and no rounding happens in this method. Example:
                // P_MaxEcart = 0.05m gives a Decimal parameter holding 0.05m.
                case "P_MaxEcart":
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = !item.P_MaxEcart.HasValue ? System.DBNull.Value : (object)item.P_MaxEcart;
                    break;
                case "P_CptaCaisse":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_CptaCaisse.HasValue ? System.DBNull.Value : (object)item.P_CptaCaisse;
                    break;
                case "P_DebitCaisse":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_DebitCaisse == null ? System.DBNull.Value : (object)item.P_DebitCaisse;
                    break;
                case "P_CreditCaisse":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_CreditCaisse == null ? System.DBNull.Value : (object)item.P_CreditCaisse;
                    break;
                case "P_JournEcartConv":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_JournEcartConv == null ? System.DBNull.Value : (object)item.P_JournEcartConv;
                    break;
                // Same decimal handling as P_MaxEcart: a null property becomes DBNull.Value, and
                // any other value is passed through as a boxed decimal without change.
                case "P_MaxEcartConv":
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = !item.P_MaxEcartConv.HasValue ? System.DBNull.Value : (object)item.P_MaxEcartConv;
                    break;
                case "P_UniciteLot":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_UniciteLot.HasValue ? System.DBNull.Value : (object)item.P_UniciteLot;
                    break;
                case "P_UniteTemps":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_UniteTemps.HasValue ? System.DBNull.Value : (object)item.P_UniteTemps;
                    break;
                case "P_TransfertIFRS":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_TransfertIFRS.HasValue ? System.DBNull.Value : (object)item.P_TransfertIFRS;
                    break;
                case "P_ConversionEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_ConversionEng.HasValue ? System.DBNull.Value : (object)item.P_ConversionEng;
                    break;
                case "P_AnalytiqueEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_AnalytiqueEng.HasValue ? System.DBNull.Value : (object)item.P_AnalytiqueEng;
                    break;
                case "P_DeviseEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_DeviseEng.HasValue ? System.DBNull.Value : (object)item.P_DeviseEng;
                    break;
                case "P_TransfertDeviseEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_TransfertDeviseEng.HasValue ? System.DBNull.Value : (object)item.P_TransfertDeviseEng;
                    break;
                case "P_LigneNegEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_LigneNegEng.HasValue ? System.DBNull.Value : (object)item.P_LigneNegEng;
                    break;
                case "P_QuantiteEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_QuantiteEng.HasValue ? System.DBNull.Value : (object)item.P_QuantiteEng;
                    break;
                case "P_InfoLibreEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_InfoLibreEng.HasValue ? System.DBNull.Value : (object)item.P_InfoLibreEng;
                    break;
                case "P_TransfertIFRSEng":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_TransfertIFRSEng.HasValue ? System.DBNull.Value : (object)item.P_TransfertIFRSEng;
                    break;
                case "P_ValSerie01":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_ValSerie01.HasValue ? System.DBNull.Value : (object)item.P_ValSerie01;
                    break;
                case "P_ValSerie02":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_ValSerie02.HasValue ? System.DBNull.Value : (object)item.P_ValSerie02;
                    break;
                // The reader accepts any boxed DateTime, but the parameter is typed SmallDateTime,
                // which has a much narrower range and coarser precision than DateTime. A value
                // outside that range, such as DateTime.MinValue, fails only when the command runs
                // on the server, not here. A null property still becomes DBNull.Value, so leaving
                // the property null is the way to store SQL NULL.
                case "P_ExercicePrevision":
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    result.Value = !item.P_ExercicePrevision.HasValue ? System.DBNull.Value : (object)item.P_ExercicePrevision;
                    break;
                case "P_PeriodicitePrevision":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_PeriodicitePrevision.HasValue ? System.DBNull.Value : (object)item.P_PeriodicitePrevision;
                    break;
                case "P_InterditSommeil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_InterditSommeil.HasValue ? System.DBNull.Value : (object)item.P_InterditSommeil;
                    break;
                case "P_GestionMulti":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_GestionMulti.HasValue ? System.DBNull.Value : (object)item.P_GestionMulti;
                    break;
                case "P_Priorite":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_Priorite.HasValue ? System.DBNull.Value : (object)item.P_Priorite;
                    break;
                case "P_GestionControle":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_GestionControle.HasValue ? System.DBNull.Value : (object)item.P_GestionControle;
                    break;
                case "P_ReportInfos":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_ReportInfos.HasValue ? System.DBNull.Value : (object)item.P_ReportInfos;
                    break;
                case "P_ReportPrixRev":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_ReportPrixRev.HasValue ? System.DBNull.Value : (object)item.P_ReportPrixRev;
                    break;
                case "P_ComptaRegl":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_ComptaRegl.HasValue ? System.DBNull.Value : (object)item.P_ComptaRegl;
                    break;
                case "P_BaseCalculMarge":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_BaseCalculMarge.HasValue ? System.DBNull.Value : (object)item.P_BaseCalculMarge;
                    break;
                case "P_GestionPlanning":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_GestionPlanning.HasValue ? System.DBNull.Value : (object)item.P_GestionPlanning;
                    break;
                case "P_EvtPlanning":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_EvtPlanning.HasValue ? System.DBNull.Value : (object)item.P_EvtPlanning;
                    break;
                case "P_RefStructuree":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = !item.P_RefStructuree.HasValue ? System.DBNull.Value : (object)item.P_RefStructuree;
                    break;
                case "P_LibellePoidsNet":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_LibellePoidsNet == null ? System.DBNull.Value : (object)item.P_LibellePoidsNet;
                    break;
                case "P_LibellePoidsBrut":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_LibellePoidsBrut == null ? System.DBNull.Value : (object)item.P_LibellePoidsBrut;
                    break;
                case "P_LibelleCondi":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_LibelleCondi == null ? System.DBNull.Value : (object)item.P_LibelleCondi;
                    break;
                case "P_LibelleEntete1":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_LibelleEntete1 == null ? System.DBNull.Value : (object)item.P_LibelleEntete1;
                    break;
                case "P_LibelleEntete2":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_LibelleEntete2 == null ? System.DBNull.Value : (object)item.P_LibelleEntete2;
                    break;
                case "P_LibelleEntete3":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_LibelleEntete3 == null ? System.DBNull.Value : (object)item.P_LibelleEntete3;
                    break;
                case "P_LibelleEntete4":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_LibelleEntete4 == null ? System.DBNull.Value : (object)item.P_LibelleEntete4;
                    break;
                case "P_LibelleReference":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_LibelleReference == null ? System.DBNull.Value : (object)item.P_LibelleReference;
                    break;
                // Decimal, like the other decimal columns. As with every case, only the named
                // property is read, so other properties of the item have no effect on this
                // parameter.
                case "P_TauxEscompte":
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = !item.P_TauxEscompte.HasValue ? System.DBNull.Value : (object)item.P_TauxEscompte;
                    break;
                // Last mapped column. Adding a column needs a read in GetObjectFromDataRow and a
                // case here, both using the same exact name and matching types. A column that is
                // only read can never be turned into a parameter, and it ends up at default.
                case "P_ExonerationTVA":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.P_ExonerationTVA == null ? System.DBNull.Value : (object)item.P_ExonerationTVA;
                    break;

                // Returns null instead of throwing, discarding the parameter already created
                // above, so callers must test for null before adding the result to a command.
                // Example: "P_Unknown" reaches this branch and yields null, whatever the item
                // holds.
                default:
                    return null;
            }

            // Reached only through a matched case, so the returned parameter always has its name,
            // SqlDbType and Value set. A new SqlParameter is built on every call, and one
            // parameter can belong to only one SqlParameterCollection at a time. A command needs
            // its own call for each column it uses.
            return result;
        }
    }
}
