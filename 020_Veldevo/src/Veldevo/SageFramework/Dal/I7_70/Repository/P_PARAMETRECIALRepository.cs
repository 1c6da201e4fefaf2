/*
 * Maps rows of the P_PARAMETRECIAL table to P_PARAMETRECIAL objects and back for the generic
 * SageRepositoryV1 base, by overriding three members that base declares. GetTableName supplies the
 * table name. GetObjectFromDataRow turns one fetched DataRow into an object by reading each column
 * by name. GetSqlParameter turns one named property of an object into a typed SqlParameter. Both
 * directions follow one nullable scheme: a database NULL becomes a C# null on read, and a C# null
 * becomes DBNull.Value on write. The repository keeps no fields of its own, so the two mapping
 * methods share no state and can be called in any order and any number of times.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    using Veldevo.SageFramework.Common.Extensions;
    using Common;
    using Interface;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.I7_70.Dto;
    /// <summary>
    /// Declared internal, so only code in the same assembly can create it. The generic argument
    /// ties the inherited members to P_PARAMETRECIAL, and everything each override needs arrives as
    /// a parameter.
    /// </summary>
    internal class P_PARAMETRECIALRepository : SageRepositoryV1<P_PARAMETRECIAL>
    {
        /// <summary>
        /// Passes the context straight to the base constructor and does nothing else. No null check
        /// on the context is made here.
        /// </summary>
        public P_PARAMETRECIALRepository(ISageContext context)
            : base(context)
        {
        }
      
        /// <summary>
        /// Returns a constant, so every call yields the same string. It must name the table whose
        /// column names GetObjectFromDataRow reads and GetSqlParameter recognises, because all
        /// three members have to agree on one schema.
        /// </summary>
        public override string GetTableName()
        {
            // The literal has to match the database table name that the column lists in the other
            // two methods belong to.
            return "P_PARAMETRECIAL";
        }
        
        /// <summary>
        /// Builds one P_PARAMETRECIAL from one row. Each column is looked up by name, so the row
        /// must carry every column read below, and DataRow throws ArgumentException for a name it
        /// lacks. A DBNull cell becomes null. Any other cell is unboxed straight to its nullable
        /// type, so the stored CLR type must be exactly short, string, decimal or DateTime as each
        /// line expects. Otherwise the cast throws InvalidCastException; an int, for example, does
        /// not convert to short here. The order of columns in the row does not matter.
        /// </summary>
        public override P_PARAMETRECIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set inside the object initializer, which runs before any of the
            // assignments below. Every property setter therefore runs while the flag is true, and
            // the flag is cleared only once the last column is copied.
            var item = new P_PARAMETRECIAL() { IsInitializing = true }; 
            // Example: a cell holding a boxed short 2 gives P_ChpAnal = 2, while a DBNull cell
            // gives null rather than 0. A missing value therefore stays distinct from a stored
            // zero.
            item.P_ChpAnal = (System.DBNull.Value == dataRow["P_ChpAnal"]) ? (short?)null : (short?)dataRow["P_ChpAnal"];
            item.P_ChpAnalDoc = (System.DBNull.Value == dataRow["P_ChpAnalDoc"]) ? (short?)null : (short?)dataRow["P_ChpAnalDoc"];
            // Each line compares the cell with DBNull.Value before casting, because unboxing
            // DBNull to short? would throw. The conditional picks null first and only then
            // performs the cast.
            item.P_Conversion = (System.DBNull.Value == dataRow["P_Conversion"]) ? (short?)null : (short?)dataRow["P_Conversion"];
            item.P_Indispo = (System.DBNull.Value == dataRow["P_Indispo"]) ? (short?)null : (short?)dataRow["P_Indispo"];
            // Each column is read with its own independent indexer lookup. Nothing here checks one
            // column against another or validates the range of a value beyond what its type
            // allows.
            item.P_Echeances = (System.DBNull.Value == dataRow["P_Echeances"]) ? (short?)null : (short?)dataRow["P_Echeances"];
            item.P_StockSaisie = (System.DBNull.Value == dataRow["P_StockSaisie"]) ? (short?)null : (short?)dataRow["P_StockSaisie"];
            item.P_PeriodEncours = (System.DBNull.Value == dataRow["P_PeriodEncours"]) ? (short?)null : (short?)dataRow["P_PeriodEncours"];
            item.P_BaseEncours = (System.DBNull.Value == dataRow["P_BaseEncours"]) ? (short?)null : (short?)dataRow["P_BaseEncours"];
            // The smallint-mapped columns all follow the same two-way pattern. A maintainer adding
            // a column must add a matching line here and a matching case in GetSqlParameter, with
            // the same spelling in both places.
            item.P_Contremarque = (System.DBNull.Value == dataRow["P_Contremarque"]) ? (short?)null : (short?)dataRow["P_Contremarque"];
            item.P_ReportAchat = (System.DBNull.Value == dataRow["P_ReportAchat"]) ? (short?)null : (short?)dataRow["P_ReportAchat"];
            item.P_Analytique = (System.DBNull.Value == dataRow["P_Analytique"]) ? (short?)null : (short?)dataRow["P_Analytique"];
            item.P_Devise = (System.DBNull.Value == dataRow["P_Devise"]) ? (short?)null : (short?)dataRow["P_Devise"];
            item.P_TransfertDevise = (System.DBNull.Value == dataRow["P_TransfertDevise"]) ? (short?)null : (short?)dataRow["P_TransfertDevise"];
            // Text columns use the same pattern with string. The value is taken as read, with no
            // trimming or length check, so trailing spaces or an empty string come through
            // unchanged and are not turned into null.
            item.P_Journal01 = (System.DBNull.Value == dataRow["P_Journal01"]) ? (string)null : (string)dataRow["P_Journal01"];
            item.P_Journal02 = (System.DBNull.Value == dataRow["P_Journal02"]) ? (string)null : (string)dataRow["P_Journal02"];
            item.P_Journal03 = (System.DBNull.Value == dataRow["P_Journal03"]) ? (string)null : (string)dataRow["P_Journal03"];
            item.P_Journal04 = (System.DBNull.Value == dataRow["P_Journal04"]) ? (string)null : (string)dataRow["P_Journal04"];
            item.P_Journal05 = (System.DBNull.Value == dataRow["P_Journal05"]) ? (string)null : (string)dataRow["P_Journal05"];
            item.P_Journal06 = (System.DBNull.Value == dataRow["P_Journal06"]) ? (string)null : (string)dataRow["P_Journal06"];
            // The four numbered piece columns, like the libelle columns after them, are read
            // separately. Nothing in this method links a number to its label.
            item.P_Piece01 = (System.DBNull.Value == dataRow["P_Piece01"]) ? (short?)null : (short?)dataRow["P_Piece01"];
            item.P_Piece02 = (System.DBNull.Value == dataRow["P_Piece02"]) ? (short?)null : (short?)dataRow["P_Piece02"];
            item.P_Piece03 = (System.DBNull.Value == dataRow["P_Piece03"]) ? (short?)null : (short?)dataRow["P_Piece03"];
            item.P_Piece04 = (System.DBNull.Value == dataRow["P_Piece04"]) ? (short?)null : (short?)dataRow["P_Piece04"];
            // An empty string and a NULL stay different here. Only DBNull gives null, so a blank
            // stored label arrives as "".
            item.P_Libelle01 = (System.DBNull.Value == dataRow["P_Libelle01"]) ? (string)null : (string)dataRow["P_Libelle01"];
            item.P_Libelle02 = (System.DBNull.Value == dataRow["P_Libelle02"]) ? (string)null : (string)dataRow["P_Libelle02"];
            item.P_Libelle03 = (System.DBNull.Value == dataRow["P_Libelle03"]) ? (string)null : (string)dataRow["P_Libelle03"];
            item.P_Libelle04 = (System.DBNull.Value == dataRow["P_Libelle04"]) ? (string)null : (string)dataRow["P_Libelle04"];
            // The short? cast accepts the whole smallint range, -32768 to 32767, so negative
            // values pass through unchanged.
            item.P_LigneNeg = (System.DBNull.Value == dataRow["P_LigneNeg"]) ? (short?)null : (short?)dataRow["P_LigneNeg"];
            item.P_Quantite = (System.DBNull.Value == dataRow["P_Quantite"]) ? (short?)null : (short?)dataRow["P_Quantite"];
            item.P_InfoLibre = (System.DBNull.Value == dataRow["P_InfoLibre"]) ? (short?)null : (short?)dataRow["P_InfoLibre"];
            item.P_Seuil = (System.DBNull.Value == dataRow["P_Seuil"]) ? (short?)null : (short?)dataRow["P_Seuil"];
            // Reading resumes with shorts after the text block. Each cast has to match its own
            // column rather than its neighbours.
            item.P_Appel = (System.DBNull.Value == dataRow["P_Appel"]) ? (short?)null : (short?)dataRow["P_Appel"];
            item.P_Arrondi = (System.DBNull.Value == dataRow["P_Arrondi"]) ? (short?)null : (short?)dataRow["P_Arrondi"];
            item.P_TransfertCaisse = (System.DBNull.Value == dataRow["P_TransfertCaisse"]) ? (short?)null : (short?)dataRow["P_TransfertCaisse"];
            // Column types alternate in this block: P_JournalCaisse is text, while the columns on
            // either side are read as shorts, so the cast on each line has to be checked
            // separately.
            item.P_JournalCaisse = (System.DBNull.Value == dataRow["P_JournalCaisse"]) ? (string)null : (string)dataRow["P_JournalCaisse"];
            item.P_PieceEcrReg = (System.DBNull.Value == dataRow["P_PieceEcrReg"]) ? (short?)null : (short?)dataRow["P_PieceEcrReg"];
            item.P_RefEcrReg = (System.DBNull.Value == dataRow["P_RefEcrReg"]) ? (short?)null : (short?)dataRow["P_RefEcrReg"];
            item.P_MvtCaisse = (System.DBNull.Value == dataRow["P_MvtCaisse"]) ? (short?)null : (short?)dataRow["P_MvtCaisse"];
            // Three consecutive text columns. They use the string cast; a short cast on any of
            // them would throw for every non-null row.
            item.P_JournEcartRegl = (System.DBNull.Value == dataRow["P_JournEcartRegl"]) ? (string)null : (string)dataRow["P_JournEcartRegl"];
            item.P_DebitRegl = (System.DBNull.Value == dataRow["P_DebitRegl"]) ? (string)null : (string)dataRow["P_DebitRegl"];
            item.P_CreditRegl = (System.DBNull.Value == dataRow["P_CreditRegl"]) ? (string)null : (string)dataRow["P_CreditRegl"];
            // The first decimal column. Example: a cell holding a boxed decimal 12.5 gives
            // P_MaxEcart = 12.5m, whereas a boxed double in the same cell would fail the unboxing
            // cast.
            item.P_MaxEcart = (System.DBNull.Value == dataRow["P_MaxEcart"]) ? (decimal?)null : (decimal?)dataRow["P_MaxEcart"];
            item.P_CptaCaisse = (System.DBNull.Value == dataRow["P_CptaCaisse"]) ? (short?)null : (short?)dataRow["P_CptaCaisse"];
            item.P_DebitCaisse = (System.DBNull.Value == dataRow["P_DebitCaisse"]) ? (string)null : (string)dataRow["P_DebitCaisse"];
            item.P_CreditCaisse = (System.DBNull.Value == dataRow["P_CreditCaisse"]) ? (string)null : (string)dataRow["P_CreditCaisse"];
            item.P_JournEcartConv = (System.DBNull.Value == dataRow["P_JournEcartConv"]) ? (string)null : (string)dataRow["P_JournEcartConv"];
            // P_MaxEcartConv is read as decimal in the same way as P_MaxEcart. Both columns are
            // independent and can hold different values or NULLs.
            item.P_MaxEcartConv = (System.DBNull.Value == dataRow["P_MaxEcartConv"]) ? (decimal?)null : (decimal?)dataRow["P_MaxEcartConv"];
            item.P_UniciteLot = (System.DBNull.Value == dataRow["P_UniciteLot"]) ? (short?)null : (short?)dataRow["P_UniciteLot"];
            item.P_UniteTemps = (System.DBNull.Value == dataRow["P_UniteTemps"]) ? (short?)null : (short?)dataRow["P_UniteTemps"];
            // From here the columns ending in Eng share a stem with earlier columns, but each is
            // its own column. It is read and written with no link to its counterpart, so one can
            // be NULL while the other holds a value.
            item.P_TransfertIFRS = (System.DBNull.Value == dataRow["P_TransfertIFRS"]) ? (short?)null : (short?)dataRow["P_TransfertIFRS"];
            item.P_ConversionEng = (System.DBNull.Value == dataRow["P_ConversionEng"]) ? (short?)null : (short?)dataRow["P_ConversionEng"];
            item.P_AnalytiqueEng = (System.DBNull.Value == dataRow["P_AnalytiqueEng"]) ? (short?)null : (short?)dataRow["P_AnalytiqueEng"];
            item.P_DeviseEng = (System.DBNull.Value == dataRow["P_DeviseEng"]) ? (short?)null : (short?)dataRow["P_DeviseEng"];
            item.P_TransfertDeviseEng = (System.DBNull.Value == dataRow["P_TransfertDeviseEng"]) ? (short?)null : (short?)dataRow["P_TransfertDeviseEng"];
            item.P_LigneNegEng = (System.DBNull.Value == dataRow["P_LigneNegEng"]) ? (short?)null : (short?)dataRow["P_LigneNegEng"];
            item.P_QuantiteEng = (System.DBNull.Value == dataRow["P_QuantiteEng"]) ? (short?)null : (short?)dataRow["P_QuantiteEng"];
            item.P_InfoLibreEng = (System.DBNull.Value == dataRow["P_InfoLibreEng"]) ? (short?)null : (short?)dataRow["P_InfoLibreEng"];
            item.P_TransfertIFRSEng = (System.DBNull.Value == dataRow["P_TransfertIFRSEng"]) ? (short?)null : (short?)dataRow["P_TransfertIFRSEng"];
            // The two numbered series columns are read as separate shorts. They need not be set
            // together.
            item.P_ValSerie01 = (System.DBNull.Value == dataRow["P_ValSerie01"]) ? (short?)null : (short?)dataRow["P_ValSerie01"];
            item.P_ValSerie02 = (System.DBNull.Value == dataRow["P_ValSerie02"]) ? (short?)null : (short?)dataRow["P_ValSerie02"];
            // The only date column. It is unboxed as DateTime, and a NULL leaves the property null
            // rather than DateTime.MinValue, so callers must test HasValue before using it.
            item.P_ExercicePrevision = (System.DBNull.Value == dataRow["P_ExercicePrevision"]) ? (DateTime?)null : (DateTime?)dataRow["P_ExercicePrevision"];
            // Read as a short like most neighbouring columns. The date read above it and this
            // value are not combined here.
            item.P_PeriodicitePrevision = (System.DBNull.Value == dataRow["P_PeriodicitePrevision"]) ? (short?)null : (short?)dataRow["P_PeriodicitePrevision"];
            item.P_InterditSommeil = (System.DBNull.Value == dataRow["P_InterditSommeil"]) ? (short?)null : (short?)dataRow["P_InterditSommeil"];
            item.P_GestionMulti = (System.DBNull.Value == dataRow["P_GestionMulti"]) ? (short?)null : (short?)dataRow["P_GestionMulti"];
            item.P_Priorite = (System.DBNull.Value == dataRow["P_Priorite"]) ? (short?)null : (short?)dataRow["P_Priorite"];
            item.P_GestionControle = (System.DBNull.Value == dataRow["P_GestionControle"]) ? (short?)null : (short?)dataRow["P_GestionControle"];
            item.P_ReportInfos = (System.DBNull.Value == dataRow["P_ReportInfos"]) ? (short?)null : (short?)dataRow["P_ReportInfos"];
            item.P_ReportPrixRev = (System.DBNull.Value == dataRow["P_ReportPrixRev"]) ? (short?)null : (short?)dataRow["P_ReportPrixRev"];
            item.P_ComptaRegl = (System.DBNull.Value == dataRow["P_ComptaRegl"]) ? (short?)null : (short?)dataRow["P_ComptaRegl"];
            item.P_BaseCalculMarge = (System.DBNull.Value == dataRow["P_BaseCalculMarge"]) ? (short?)null : (short?)dataRow["P_BaseCalculMarge"];
            item.P_GestionPlanning = (System.DBNull.Value == dataRow["P_GestionPlanning"]) ? (short?)null : (short?)dataRow["P_GestionPlanning"];
            item.P_EvtPlanning = (System.DBNull.Value == dataRow["P_EvtPlanning"]) ? (short?)null : (short?)dataRow["P_EvtPlanning"];
            item.P_RefStructuree = (System.DBNull.Value == dataRow["P_RefStructuree"]) ? (short?)null : (short?)dataRow["P_RefStructuree"];
            // The label columns that follow are all text. A NULL gives null, and any non-null
            // value, blank or not, is kept as stored.
            item.P_LibellePoidsNet = (System.DBNull.Value == dataRow["P_LibellePoidsNet"]) ? (string)null : (string)dataRow["P_LibellePoidsNet"];
            item.P_LibellePoidsBrut = (System.DBNull.Value == dataRow["P_LibellePoidsBrut"]) ? (string)null : (string)dataRow["P_LibellePoidsBrut"];
            item.P_LibelleCondi = (System.DBNull.Value == dataRow["P_LibelleCondi"]) ? (string)null : (string)dataRow["P_LibelleCondi"];
            item.P_LibelleEntete1 = (System.DBNull.Value == dataRow["P_LibelleEntete1"]) ? (string)null : (string)dataRow["P_LibelleEntete1"];
            item.P_LibelleEntete2 = (System.DBNull.Value == dataRow["P_LibelleEntete2"]) ? (string)null : (string)dataRow["P_LibelleEntete2"];
            item.P_LibelleEntete3 = (System.DBNull.Value == dataRow["P_LibelleEntete3"]) ? (string)null : (string)dataRow["P_LibelleEntete3"];
            item.P_LibelleEntete4 = (System.DBNull.Value == dataRow["P_LibelleEntete4"]) ? (string)null : (string)dataRow["P_LibelleEntete4"];
            item.P_LibelleReference = (System.DBNull.Value == dataRow["P_LibelleReference"]) ? (string)null : (string)dataRow["P_LibelleReference"];
            // The last decimal column, read like P_MaxEcart. A NULL discount rate becomes null
            // rather than 0m, so callers can tell "unset" from "zero".
            item.P_TauxEscompte = (System.DBNull.Value == dataRow["P_TauxEscompte"]) ? (decimal?)null : (decimal?)dataRow["P_TauxEscompte"];
            // The final column read. Adding a column to the table has no effect on this method
            // until a line for it is added here.
            item.P_ExonerationTVA = (System.DBNull.Value == dataRow["P_ExonerationTVA"]) ? (string)null : (string)dataRow["P_ExonerationTVA"];
            // Cleared only after every column is assigned. If any lookup or cast above throws, the
            // exception leaves the method and the partly filled object is never returned, so no
            // caller receives an object still flagged as initializing.
            item.IsInitializing = false;
            // Each call returns a fresh instance, and instances are never reused between rows.
            return item;
        }

        /// <summary>
        /// Builds one parameter for one column of item. The name is "@" followed by the
        /// RemoveDiacritics form of fieldName, but the switch compares the unaltered fieldName
        /// using exact, case-sensitive string equality. A name such as "p_seuil" or one with
        /// surrounding spaces therefore falls to the default and yields null. For a known name it
        /// sets the SqlDbType that fits the property's C# type and stores either the value or
        /// DBNull.Value. Only the name, type and value are set; Size, Precision, Scale and
        /// Direction keep their defaults, so the parameter is an input parameter.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_PARAMETRECIAL item)
        {
            // A new parameter is made on every call. A SqlParameter can belong to only one
            // parameter collection at a time, so a fresh one is needed for each command.
            var result = new SqlParameter(); 
            // The name is built before the switch, so it is computed even for names that end in
            // the default branch, where it is discarded along with the parameter. Example:
            // fieldName "P_Seuil" yields a name made of "@" and RemoveDiacritics applied to
            // "P_Seuil".
            result.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            // Each case label must spell a property exactly as GetObjectFromDataRow spells the
            // matching column. Only one case runs per call, so the order of the labels does not
            // change any result.
            switch (fieldName)
            {
                // Each case has the same shape: the SqlDbType is set first, then Value is chosen.
                // Comparing a nullable short with null tests HasValue, so a stored 0 is sent as 0
                // and not as NULL.
                case "P_ChpAnal":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_ChpAnal == null)
                    {
                        // SqlClient sends DBNull.Value as SQL NULL. A C# null in Value would
                        // instead be treated as a parameter with no value supplied, so the
                        // explicit DBNull is required.
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        // Assigning a short? to the object-typed Value boxes the underlying short.
                        // Value therefore holds a plain short, for example 1, and never a Nullable
                        // wrapper.
                        result.Value = item.P_ChpAnal;
                    }
                    break;
                // P_ChpAnalDoc repeats the P_ChpAnal shape with only the property changed. The two
                // properties are independent, so one can be NULL while the other is not.
                case "P_ChpAnalDoc":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_ChpAnalDoc == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_ChpAnalDoc;
                    }
                    break;
                case "P_Conversion":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Conversion == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Conversion;
                    }
                    break;
                // SmallInt matches the C# short range exactly, so no value of the property can
                // overflow the parameter type.
                case "P_Indispo":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Indispo == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Indispo;
                    }
                    break;
                case "P_Echeances":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Echeances == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Echeances;
                    }
                    break;
                case "P_StockSaisie":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_StockSaisie == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_StockSaisie;
                    }
                    break;
                // P_PeriodEncours and P_BaseEncours are separate cases. Asking for one never
                // touches the other's value.
                case "P_PeriodEncours":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_PeriodEncours == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_PeriodEncours;
                    }
                    break;
                case "P_BaseEncours":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_BaseEncours == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_BaseEncours;
                    }
                    break;
                case "P_Contremarque":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Contremarque == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Contremarque;
                    }
                    break;
                case "P_ReportAchat":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_ReportAchat == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_ReportAchat;
                    }
                    break;
                case "P_Analytique":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Analytique == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Analytique;
                    }
                    break;
                // P_Devise and P_TransfertDevise are separate cases, and each sends only its own
                // value.
                case "P_Devise":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Devise == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Devise;
                    }
                    break;
                case "P_TransfertDevise":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_TransfertDevise == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_TransfertDevise;
                    }
                    break;
                // The first text case. Strings go out as VarChar, the non-Unicode string type,
                // rather than NVarChar.
                case "P_Journal01":
                    // No Size is set, so SqlClient takes the length from the string value itself.
                    // A longer value than the column allows is not cut short here.
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Journal01 == null)
                    {
                        // A null string becomes SQL NULL, while an empty string is sent as an
                        // empty value, so the two stay distinct on write as they do on read.
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Journal01;
                    }
                    break;
                case "P_Journal02":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Journal02 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Journal02;
                    }
                    break;
                case "P_Journal03":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Journal03 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Journal03;
                    }
                    break;
                case "P_Journal04":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Journal04 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Journal04;
                    }
                    break;
                case "P_Journal05":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Journal05 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Journal05;
                    }
                    break;
                case "P_Journal06":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Journal06 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Journal06;
                    }
                    break;
                // The piece cases return to SmallInt. Each fieldName selects exactly one property,
                // so P_Piece01 with a value of 3 yields a SmallInt parameter holding the boxed
                // short 3.
                case "P_Piece01":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Piece01 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Piece01;
                    }
                    break;
                case "P_Piece02":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Piece02 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Piece02;
                    }
                    break;
                case "P_Piece03":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Piece03 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Piece03;
                    }
                    break;
                case "P_Piece04":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Piece04 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Piece04;
                    }
                    break;
                // The libelle text cases mirror the journal cases. Each uses VarChar, an inferred
                // size, and DBNull for null.
                case "P_Libelle01":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Libelle01 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Libelle01;
                    }
                    break;
                case "P_Libelle02":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Libelle02 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Libelle02;
                    }
                    break;
                case "P_Libelle03":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Libelle03 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Libelle03;
                    }
                    break;
                case "P_Libelle04":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Libelle04 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Libelle04;
                    }
                    break;
                // P_LigneNeg goes out as SmallInt. Negative shorts are valid here because SmallInt
                // is signed.
                case "P_LigneNeg":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_LigneNeg == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_LigneNeg;
                    }
                    break;
                case "P_Quantite":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Quantite == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Quantite;
                    }
                    break;
                case "P_InfoLibre":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_InfoLibre == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_InfoLibre;
                    }
                    break;
                case "P_Seuil":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Seuil == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Seuil;
                    }
                    break;
                case "P_Appel":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Appel == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Appel;
                    }
                    break;
                case "P_Arrondi":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Arrondi == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Arrondi;
                    }
                    break;
                case "P_TransfertCaisse":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_TransfertCaisse == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_TransfertCaisse;
                    }
                    break;
                // A text case placed between smallint cases. Its SqlDbType must stay VarChar even
                // though the surrounding labels use SmallInt.
                case "P_JournalCaisse":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_JournalCaisse == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_JournalCaisse;
                    }
                    break;
                case "P_PieceEcrReg":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_PieceEcrReg == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_PieceEcrReg;
                    }
                    break;
                case "P_RefEcrReg":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_RefEcrReg == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_RefEcrReg;
                    }
                    break;
                case "P_MvtCaisse":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_MvtCaisse == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_MvtCaisse;
                    }
                    break;
                // The three consecutive text cases here all go out as VarChar. A null in any of
                // them is sent as SQL NULL independently of the others.
                case "P_JournEcartRegl":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_JournEcartRegl == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_JournEcartRegl;
                    }
                    break;
                case "P_DebitRegl":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_DebitRegl == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_DebitRegl;
                    }
                    break;
                case "P_CreditRegl":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_CreditRegl == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_CreditRegl;
                    }
                    break;
                // The first decimal case. Precision and Scale are left at their default of zero.
                // Example: P_MaxEcart = 0.05m is sent as a Decimal parameter holding 0.05m, and
                // null is sent as NULL.
                case "P_MaxEcart":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.P_MaxEcart == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        // Boxing a decimal? with a value stores a plain decimal in Value, the same
                        // type the read side unboxes.
                        result.Value = item.P_MaxEcart;
                    }
                    break;
                case "P_CptaCaisse":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_CptaCaisse == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_CptaCaisse;
                    }
                    break;
                case "P_DebitCaisse":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_DebitCaisse == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_DebitCaisse;
                    }
                    break;
                case "P_CreditCaisse":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_CreditCaisse == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_CreditCaisse;
                    }
                    break;
                case "P_JournEcartConv":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_JournEcartConv == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_JournEcartConv;
                    }
                    break;
                // Handled like P_MaxEcart, as its own Decimal parameter.
                case "P_MaxEcartConv":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.P_MaxEcartConv == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_MaxEcartConv;
                    }
                    break;
                case "P_UniciteLot":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_UniciteLot == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_UniciteLot;
                    }
                    break;
                case "P_UniteTemps":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_UniteTemps == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_UniteTemps;
                    }
                    break;
                case "P_TransfertIFRS":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_TransfertIFRS == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_TransfertIFRS;
                    }
                    break;
                // The Eng cases use the same SmallInt mapping as their counterparts without the
                // suffix, but each reads only its own property.
                case "P_ConversionEng":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_ConversionEng == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_ConversionEng;
                    }
                    break;
                case "P_AnalytiqueEng":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_AnalytiqueEng == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_AnalytiqueEng;
                    }
                    break;
                case "P_DeviseEng":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_DeviseEng == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_DeviseEng;
                    }
                    break;
                case "P_TransfertDeviseEng":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_TransfertDeviseEng == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_TransfertDeviseEng;
                    }
                    break;
                case "P_LigneNegEng":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_LigneNegEng == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_LigneNegEng;
                    }
                    break;
                case "P_QuantiteEng":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_QuantiteEng == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_QuantiteEng;
                    }
                    break;
                case "P_InfoLibreEng":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_InfoLibreEng == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_InfoLibreEng;
                    }
                    break;
                case "P_TransfertIFRSEng":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_TransfertIFRSEng == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_TransfertIFRSEng;
                    }
                    break;
                // The two series values are separate cases, so writing one leaves the other
                // untouched.
                case "P_ValSerie01":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_ValSerie01 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_ValSerie01;
                    }
                    break;
                case "P_ValSerie02":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_ValSerie02 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_ValSerie02;
                    }
                    break;
                case "P_ExercicePrevision":
                    // SmallDateTime is narrower than the C# DateTime and keeps only minutes.
                    // Seconds in P_ExercicePrevision are rounded to the minute when stored, and a
                    // date outside the type's range is rejected rather than stored.
                    result.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.P_ExercicePrevision == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        // Boxing a DateTime? with a value stores a plain DateTime. The null branch
                        // above is what keeps a missing date from being sent as DateTime.MinValue.
                        result.Value = item.P_ExercicePrevision;
                    }
                    break;
                // Back to SmallInt. The date case above is the only one in this method that uses
                // SmallDateTime.
                case "P_PeriodicitePrevision":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_PeriodicitePrevision == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_PeriodicitePrevision;
                    }
                    break;
                case "P_InterditSommeil":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_InterditSommeil == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_InterditSommeil;
                    }
                    break;
                case "P_GestionMulti":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_GestionMulti == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_GestionMulti;
                    }
                    break;
                case "P_Priorite":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_Priorite == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_Priorite;
                    }
                    break;
                case "P_GestionControle":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_GestionControle == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_GestionControle;
                    }
                    break;
                // P_ReportInfos and P_ReportPrixRev are separate cases, each sending only its own
                // short.
                case "P_ReportInfos":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_ReportInfos == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_ReportInfos;
                    }
                    break;
                case "P_ReportPrixRev":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_ReportPrixRev == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_ReportPrixRev;
                    }
                    break;
                case "P_ComptaRegl":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_ComptaRegl == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_ComptaRegl;
                    }
                    break;
                case "P_BaseCalculMarge":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_BaseCalculMarge == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_BaseCalculMarge;
                    }
                    break;
                case "P_GestionPlanning":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_GestionPlanning == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_GestionPlanning;
                    }
                    break;
                case "P_EvtPlanning":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_EvtPlanning == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_EvtPlanning;
                    }
                    break;
                // The last SmallInt case. The remaining cases are text, except for one decimal.
                case "P_RefStructuree":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.P_RefStructuree == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_RefStructuree;
                    }
                    break;
                // The label cases that follow all use VarChar. A value containing characters
                // outside the non-Unicode type's code page cannot be stored as typed.
                case "P_LibellePoidsNet":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibellePoidsNet == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_LibellePoidsNet;
                    }
                    break;
                case "P_LibellePoidsBrut":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibellePoidsBrut == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_LibellePoidsBrut;
                    }
                    break;
                case "P_LibelleCondi":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleCondi == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_LibelleCondi;
                    }
                    break;
                case "P_LibelleEntete1":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleEntete1 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_LibelleEntete1;
                    }
                    break;
                case "P_LibelleEntete2":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleEntete2 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_LibelleEntete2;
                    }
                    break;
                case "P_LibelleEntete3":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleEntete3 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_LibelleEntete3;
                    }
                    break;
                case "P_LibelleEntete4":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleEntete4 == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_LibelleEntete4;
                    }
                    break;
                case "P_LibelleReference":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleReference == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_LibelleReference;
                    }
                    break;
                // The last decimal case, built like P_MaxEcart. A null rate is sent as NULL, not
                // 0.
                case "P_TauxEscompte":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.P_TauxEscompte == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_TauxEscompte;
                    }
                    break;
                // The last case. Any new column needs a label here as well as a read line in
                // GetObjectFromDataRow.
                case "P_ExonerationTVA":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_ExonerationTVA == null)
                    {
                        result.Value = System.DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.P_ExonerationTVA;
                    }
                    break;
                default:
                    // Any name without a case lands here, and the method returns null instead of a
                    // parameter. The caller must check for null before adding the result to a
                    // command, or the column is silently left out.
                    return null;
            }
            // Reached only through a break from a matched case. A returned parameter therefore
            // always has its name, SqlDbType and Value set.
            return result; 
        }
    }
}
