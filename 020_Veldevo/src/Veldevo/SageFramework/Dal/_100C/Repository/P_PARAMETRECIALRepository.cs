/*
 * Maps rows of the P_PARAMETRECIAL table to P_PARAMETRECIAL objects and back for the generic
 * SageRepositoryV1 base class. Reading goes through GetObjectFromDataRow, which turns each DBNull
 * cell into null and unboxes every other cell to the property's nullable type. Writing goes
 * through GetSqlParameter, which builds one SqlParameter per requested field with a fixed
 * SqlDbType, and sends DBNull.Value when the value is missing. Both methods cover the same 83
 * columns in the same order, so a column added to one has to be added to the other as well. The
 * class declares no fields, so it keeps no state of its own beyond what the constructor passes to
 * the base.
 */
namespace Veldevo.SageFramework.Dal._100C.Repository
{
    using System;
    using System.Data.SqlClient;

    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.Interface;
    using Veldevo.SageFramework.Dal._100C.Dto;

    /// <summary>
    /// Internal, so only code in the same assembly can create it. The three overrides supply the
    /// table-specific pieces, the table name, the row-to-object mapping and the field-to-parameter
    /// mapping, to members the base class declares.
    /// </summary>
    internal class P_PARAMETRECIALRepository : SageRepositoryV1<P_PARAMETRECIAL>
    {
        /// <summary>
        /// Hands the context straight to the base constructor with no check of its own, so whatever
        /// the base does with a null context decides what happens.
        /// </summary>
        public P_PARAMETRECIALRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The table name is a constant literal, not derived from the DTO type. Renaming the class
        /// leaves it unchanged, and renaming the table means editing this string to match the
        /// column names used in the two methods below.
        /// </summary>
        public override string GetTableName()
        {
            return "P_PARAMETRECIAL";
        }

        /// <summary>
        /// Builds one DTO from a DataRow by reading all 83 columns by name. Every read needs the
        /// column to exist in the row's table, because the DataRow string indexer throws
        /// ArgumentException for an unknown name. Every non-null cell must also hold exactly the
        /// target type, because a cast to short?, decimal? or DateTime? unboxes and does not
        /// convert between numeric types. A null dataRow fails on the first read with a
        /// NullReferenceException.
        /// </summary>
        public override P_PARAMETRECIAL GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // A new object is created for each call, so two reads of the same row give two
            // independent instances that can be changed separately.
            var item = new P_PARAMETRECIAL();
            // The flag is raised before any property is assigned and lowered only after the last
            // one, so whatever the DTO ties to IsInitializing covers exactly this bulk load. If a
            // read throws partway through, the flag stays true, but the half-filled object is
            // never returned to the caller.
            item.IsInitializing = true;
            // Pattern for every Int16 column: a cell holding DBNull gives null, and a cell holding
            // a boxed short 2 gives (short?)2. The cell is looked up twice, once for the test and
            // once for the cast. Because the cast unboxes, a cell typed Int32 with value 2 would
            // throw InvalidCastException instead of narrowing to short.
            item.P_ChpAnal = dataRow["P_ChpAnal"] != DBNull.Value ? (System.Int16?)dataRow["P_ChpAnal"] : null;
            item.P_ChpAnalDoc = dataRow["P_ChpAnalDoc"] != DBNull.Value ? (System.Int16?)dataRow["P_ChpAnalDoc"] : null;
            item.P_Conversion = dataRow["P_Conversion"] != DBNull.Value ? (System.Int16?)dataRow["P_Conversion"] : null;
            item.P_Indispo = dataRow["P_Indispo"] != DBNull.Value ? (System.Int16?)dataRow["P_Indispo"] : null;
            item.P_Echeances = dataRow["P_Echeances"] != DBNull.Value ? (System.Int16?)dataRow["P_Echeances"] : null;
            item.P_StockSaisie = dataRow["P_StockSaisie"] != DBNull.Value ? (System.Int16?)dataRow["P_StockSaisie"] : null;
            // Each read is independent of the others. Reordering these lines changes nothing
            // except which column is reported first when a cell has the wrong type or name.
            item.P_PeriodEncours = dataRow["P_PeriodEncours"] != DBNull.Value ? (System.Int16?)dataRow["P_PeriodEncours"] : null;
            item.P_BaseEncours = dataRow["P_BaseEncours"] != DBNull.Value ? (System.Int16?)dataRow["P_BaseEncours"] : null;
            item.P_Contremarque = dataRow["P_Contremarque"] != DBNull.Value ? (System.Int16?)dataRow["P_Contremarque"] : null;
            item.P_ReportAchat = dataRow["P_ReportAchat"] != DBNull.Value ? (System.Int16?)dataRow["P_ReportAchat"] : null;
            item.P_Analytique = dataRow["P_Analytique"] != DBNull.Value ? (System.Int16?)dataRow["P_Analytique"] : null;
            item.P_Devise = dataRow["P_Devise"] != DBNull.Value ? (System.Int16?)dataRow["P_Devise"] : null;
            item.P_TransfertDevise = dataRow["P_TransfertDevise"] != DBNull.Value ? (System.Int16?)dataRow["P_TransfertDevise"] : null;
            // String columns use a reference cast rather than an unboxing one. DBNull becomes
            // null, while an empty string stays an empty string, and GetSqlParameter keeps the two
            // apart on the way back.
            item.P_Journal01 = dataRow["P_Journal01"] != DBNull.Value ? (System.String)dataRow["P_Journal01"] : null;
            item.P_Journal02 = dataRow["P_Journal02"] != DBNull.Value ? (System.String)dataRow["P_Journal02"] : null;
            item.P_Journal03 = dataRow["P_Journal03"] != DBNull.Value ? (System.String)dataRow["P_Journal03"] : null;
            item.P_Journal04 = dataRow["P_Journal04"] != DBNull.Value ? (System.String)dataRow["P_Journal04"] : null;
            item.P_Journal05 = dataRow["P_Journal05"] != DBNull.Value ? (System.String)dataRow["P_Journal05"] : null;
            item.P_Journal06 = dataRow["P_Journal06"] != DBNull.Value ? (System.String)dataRow["P_Journal06"] : null;
            // P_Piece01 to P_Piece04 are four separate Int16 columns. A cell holding 7 in
            // P_Piece02 gives (short?)7 on that property only, and the other three take their
            // values from their own cells.
            item.P_Piece01 = dataRow["P_Piece01"] != DBNull.Value ? (System.Int16?)dataRow["P_Piece01"] : null;
            item.P_Piece02 = dataRow["P_Piece02"] != DBNull.Value ? (System.Int16?)dataRow["P_Piece02"] : null;
            item.P_Piece03 = dataRow["P_Piece03"] != DBNull.Value ? (System.Int16?)dataRow["P_Piece03"] : null;
            item.P_Piece04 = dataRow["P_Piece04"] != DBNull.Value ? (System.Int16?)dataRow["P_Piece04"] : null;
            item.P_Libelle01 = dataRow["P_Libelle01"] != DBNull.Value ? (System.String)dataRow["P_Libelle01"] : null;
            item.P_Libelle02 = dataRow["P_Libelle02"] != DBNull.Value ? (System.String)dataRow["P_Libelle02"] : null;
            item.P_Libelle03 = dataRow["P_Libelle03"] != DBNull.Value ? (System.String)dataRow["P_Libelle03"] : null;
            item.P_Libelle04 = dataRow["P_Libelle04"] != DBNull.Value ? (System.String)dataRow["P_Libelle04"] : null;
            // The Eng-suffixed counterpart, P_LigneNegEng, is read on its own line further down,
            // so the two properties can hold different values for the same row.
            item.P_LigneNeg = dataRow["P_LigneNeg"] != DBNull.Value ? (System.Int16?)dataRow["P_LigneNeg"] : null;
            item.P_Quantite = dataRow["P_Quantite"] != DBNull.Value ? (System.Int16?)dataRow["P_Quantite"] : null;
            item.P_InfoLibre = dataRow["P_InfoLibre"] != DBNull.Value ? (System.Int16?)dataRow["P_InfoLibre"] : null;
            item.P_Seuil = dataRow["P_Seuil"] != DBNull.Value ? (System.Int16?)dataRow["P_Seuil"] : null;
            item.P_Appel = dataRow["P_Appel"] != DBNull.Value ? (System.Int16?)dataRow["P_Appel"] : null;
            item.P_Arrondi = dataRow["P_Arrondi"] != DBNull.Value ? (System.Int16?)dataRow["P_Arrondi"] : null;
            item.P_TransfertCaisse = dataRow["P_TransfertCaisse"] != DBNull.Value ? (System.Int16?)dataRow["P_TransfertCaisse"] : null;
            // A string read sitting between Int16 reads. The cast type is chosen line by line, and
            // applying the Int16 pattern to a text cell would throw InvalidCastException.
            item.P_JournalCaisse = dataRow["P_JournalCaisse"] != DBNull.Value ? (System.String)dataRow["P_JournalCaisse"] : null;
            item.P_PieceEcrReg = dataRow["P_PieceEcrReg"] != DBNull.Value ? (System.Int16?)dataRow["P_PieceEcrReg"] : null;
            item.P_RefEcrReg = dataRow["P_RefEcrReg"] != DBNull.Value ? (System.Int16?)dataRow["P_RefEcrReg"] : null;
            item.P_MvtCaisse = dataRow["P_MvtCaisse"] != DBNull.Value ? (System.Int16?)dataRow["P_MvtCaisse"] : null;
            item.P_JournEcartRegl = dataRow["P_JournEcartRegl"] != DBNull.Value ? (System.String)dataRow["P_JournEcartRegl"] : null;
            item.P_DebitRegl = dataRow["P_DebitRegl"] != DBNull.Value ? (System.String)dataRow["P_DebitRegl"] : null;
            item.P_CreditRegl = dataRow["P_CreditRegl"] != DBNull.Value ? (System.String)dataRow["P_CreditRegl"] : null;
            // Decimal columns unbox to decimal?. A cell holding a boxed double would throw rather
            // than convert, because unboxing requires the exact boxed type. A cell holding 0.5
            // comes back as 0.5m.
            item.P_MaxEcart = dataRow["P_MaxEcart"] != DBNull.Value ? (System.Decimal?)dataRow["P_MaxEcart"] : null;
            item.P_CptaCaisse = dataRow["P_CptaCaisse"] != DBNull.Value ? (System.Int16?)dataRow["P_CptaCaisse"] : null;
            item.P_DebitCaisse = dataRow["P_DebitCaisse"] != DBNull.Value ? (System.String)dataRow["P_DebitCaisse"] : null;
            item.P_CreditCaisse = dataRow["P_CreditCaisse"] != DBNull.Value ? (System.String)dataRow["P_CreditCaisse"] : null;
            item.P_JournEcartConv = dataRow["P_JournEcartConv"] != DBNull.Value ? (System.String)dataRow["P_JournEcartConv"] : null;
            item.P_MaxEcartConv = dataRow["P_MaxEcartConv"] != DBNull.Value ? (System.Decimal?)dataRow["P_MaxEcartConv"] : null;
            // From P_UniciteLot down to P_TransfertIFRSEng every read is Int16, including the
            // whole run of Eng-suffixed columns.
            item.P_UniciteLot = dataRow["P_UniciteLot"] != DBNull.Value ? (System.Int16?)dataRow["P_UniciteLot"] : null;
            item.P_UniteTemps = dataRow["P_UniteTemps"] != DBNull.Value ? (System.Int16?)dataRow["P_UniteTemps"] : null;
            item.P_TransfertIFRS = dataRow["P_TransfertIFRS"] != DBNull.Value ? (System.Int16?)dataRow["P_TransfertIFRS"] : null;
            item.P_ConversionEng = dataRow["P_ConversionEng"] != DBNull.Value ? (System.Int16?)dataRow["P_ConversionEng"] : null;
            item.P_AnalytiqueEng = dataRow["P_AnalytiqueEng"] != DBNull.Value ? (System.Int16?)dataRow["P_AnalytiqueEng"] : null;
            item.P_DeviseEng = dataRow["P_DeviseEng"] != DBNull.Value ? (System.Int16?)dataRow["P_DeviseEng"] : null;
            item.P_TransfertDeviseEng = dataRow["P_TransfertDeviseEng"] != DBNull.Value ? (System.Int16?)dataRow["P_TransfertDeviseEng"] : null;
            item.P_LigneNegEng = dataRow["P_LigneNegEng"] != DBNull.Value ? (System.Int16?)dataRow["P_LigneNegEng"] : null;
            item.P_QuantiteEng = dataRow["P_QuantiteEng"] != DBNull.Value ? (System.Int16?)dataRow["P_QuantiteEng"] : null;
            item.P_InfoLibreEng = dataRow["P_InfoLibreEng"] != DBNull.Value ? (System.Int16?)dataRow["P_InfoLibreEng"] : null;
            item.P_TransfertIFRSEng = dataRow["P_TransfertIFRSEng"] != DBNull.Value ? (System.Int16?)dataRow["P_TransfertIFRSEng"] : null;
            item.P_ValSerie01 = dataRow["P_ValSerie01"] != DBNull.Value ? (System.Int16?)dataRow["P_ValSerie01"] : null;
            item.P_ValSerie02 = dataRow["P_ValSerie02"] != DBNull.Value ? (System.Int16?)dataRow["P_ValSerie02"] : null;
            // The only date column. DBNull maps to null; otherwise the boxed DateTime is unboxed
            // as it is, with no time-zone handling, so its Kind is whatever the data provider
            // produced.
            item.P_ExercicePrevision = dataRow["P_ExercicePrevision"] != DBNull.Value ? (System.DateTime?)dataRow["P_ExercicePrevision"] : null;
            item.P_PeriodicitePrevision = dataRow["P_PeriodicitePrevision"] != DBNull.Value ? (System.Int16?)dataRow["P_PeriodicitePrevision"] : null;
            item.P_InterditSommeil = dataRow["P_InterditSommeil"] != DBNull.Value ? (System.Int16?)dataRow["P_InterditSommeil"] : null;
            item.P_GestionMulti = dataRow["P_GestionMulti"] != DBNull.Value ? (System.Int16?)dataRow["P_GestionMulti"] : null;
            item.P_Priorite = dataRow["P_Priorite"] != DBNull.Value ? (System.Int16?)dataRow["P_Priorite"] : null;
            item.P_GestionControle = dataRow["P_GestionControle"] != DBNull.Value ? (System.Int16?)dataRow["P_GestionControle"] : null;
            item.P_ReportInfos = dataRow["P_ReportInfos"] != DBNull.Value ? (System.Int16?)dataRow["P_ReportInfos"] : null;
            item.P_ReportPrixRev = dataRow["P_ReportPrixRev"] != DBNull.Value ? (System.Int16?)dataRow["P_ReportPrixRev"] : null;
            item.P_ComptaRegl = dataRow["P_ComptaRegl"] != DBNull.Value ? (System.Int16?)dataRow["P_ComptaRegl"] : null;
            item.P_BaseCalculMarge = dataRow["P_BaseCalculMarge"] != DBNull.Value ? (System.Int16?)dataRow["P_BaseCalculMarge"] : null;
            item.P_GestionPlanning = dataRow["P_GestionPlanning"] != DBNull.Value ? (System.Int16?)dataRow["P_GestionPlanning"] : null;
            item.P_EvtPlanning = dataRow["P_EvtPlanning"] != DBNull.Value ? (System.Int16?)dataRow["P_EvtPlanning"] : null;
            item.P_RefStructuree = dataRow["P_RefStructuree"] != DBNull.Value ? (System.Int16?)dataRow["P_RefStructuree"] : null;
            // From here to P_LibelleReference every read is a string. A cell holding "kg" gives
            // "kg" unchanged, and any padding a fixed-length column returns is not trimmed.
            item.P_LibellePoidsNet = dataRow["P_LibellePoidsNet"] != DBNull.Value ? (System.String)dataRow["P_LibellePoidsNet"] : null;
            item.P_LibellePoidsBrut = dataRow["P_LibellePoidsBrut"] != DBNull.Value ? (System.String)dataRow["P_LibellePoidsBrut"] : null;
            item.P_LibelleCondi = dataRow["P_LibelleCondi"] != DBNull.Value ? (System.String)dataRow["P_LibelleCondi"] : null;
            item.P_LibelleEntete1 = dataRow["P_LibelleEntete1"] != DBNull.Value ? (System.String)dataRow["P_LibelleEntete1"] : null;
            item.P_LibelleEntete2 = dataRow["P_LibelleEntete2"] != DBNull.Value ? (System.String)dataRow["P_LibelleEntete2"] : null;
            item.P_LibelleEntete3 = dataRow["P_LibelleEntete3"] != DBNull.Value ? (System.String)dataRow["P_LibelleEntete3"] : null;
            item.P_LibelleEntete4 = dataRow["P_LibelleEntete4"] != DBNull.Value ? (System.String)dataRow["P_LibelleEntete4"] : null;
            item.P_LibelleReference = dataRow["P_LibelleReference"] != DBNull.Value ? (System.String)dataRow["P_LibelleReference"] : null;
            // The third decimal column. A cell holding 2.5 comes back as 2.5m, with the scale
            // carried by the boxed decimal itself.
            item.P_TauxEscompte = dataRow["P_TauxEscompte"] != DBNull.Value ? (System.Decimal?)dataRow["P_TauxEscompte"] : null;
            // This is the last of the 83 reads. A column that exists in the table but is not read
            // here is simply not copied into the DTO, and no error is raised.
            item.P_ExonerationTVA = dataRow["P_ExonerationTVA"] != DBNull.Value ? (System.String)dataRow["P_ExonerationTVA"] : null;
            // Lowered only after every property is set. Moving this line above any assignment
            // would let that assignment run while the flag is already down.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds a parameter for one named field of item. The SqlDbType comes from the property's
        /// declared type: SmallInt for Int16?, VarChar for string, Decimal for decimal? and
        /// DateTime for DateTime?. The match is exact, so "p_chpanal" or a name with surrounding
        /// spaces falls to default and returns null. An unknown name returns before item is read,
        /// so a null item throws only when a matching case reads its property.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_PARAMETRECIAL item)
        {
            // A new parameter is created for each call. SqlClient rejects adding one SqlParameter
            // instance to two parameter collections, so a fresh object lets each command own its
            // own.
            var parameter = new SqlParameter();
            // The name is built from the cleaned fieldName, while the switch below matches the raw
            // fieldName. The parameter name and the matched label can therefore differ only by
            // what RemoveDiacritics changes. The command text has to use the cleaned name with its
            // "@" prefix.
            parameter.ParameterName = $"@{ TextHelper.RemoveDiacritics( fieldName )}";
            // A C# string switch compares with ordinal equality, so spelling and casing must match
            // exactly. Each of the 83 labels appears once, and the compiler rejects duplicate
            // labels.
            switch ( fieldName )
            {
                // Pattern for every Int16 case: SmallInt matches the short? property, and HasValue
                // decides between SQL NULL and the value. With P_ChpAnal = 4, Value becomes a
                // boxed short 4; with P_ChpAnal = null, Value becomes DBNull.Value.
                case "P_ChpAnal":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        // DBNull.Value is required here rather than null. SqlClient treats a
                        // parameter whose Value is null as not supplied, so the command would fail
                        // instead of writing NULL.
                        if ( !item.P_ChpAnal.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_ChpAnal;
                        // Each case ends in break so control reaches the shared return of the
                        // configured parameter. C# does not allow falling through into the next
                        // label.
                        break;
                    }
                case "P_ChpAnalDoc":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_ChpAnalDoc.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_ChpAnalDoc;
                        break;
                    }
                // P_Conversion and P_ConversionEng are separate labels. A call for this one reads
                // only P_Conversion and never looks at the Eng value.
                case "P_Conversion":
                    {
                        // SmallInt covers -32768 to 32767, the same range as short. Any value the
                        // property can hold therefore fits the column type without overflow at
                        // this point.
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Conversion.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Conversion;
                        break;
                    }
                // With P_Indispo = -1, Value is a boxed short -1. Negative numbers pass through
                // unchanged because only HasValue is tested, with no range or sign check.
                case "P_Indispo":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Indispo.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Indispo;
                        break;
                    }
                // A call with fieldName "P_Echeances" and P_Echeances = 3 gives a parameter of
                // type SmallInt with value 3. The same item asked for "P_Echeance" without the
                // final s gets null from default.
                case "P_Echeances":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Echeances.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Echeances;
                        break;
                    }
                case "P_StockSaisie":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_StockSaisie.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_StockSaisie;
                        break;
                    }
                // With P_PeriodEncours = 0, Value is a boxed 0, not DBNull. Zero counts as a value
                // here, and only a missing value becomes NULL.
                case "P_PeriodEncours":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_PeriodEncours.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_PeriodEncours;
                        break;
                    }
                case "P_BaseEncours":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_BaseEncours.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_BaseEncours;
                        break;
                    }
                case "P_Contremarque":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Contremarque.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Contremarque;
                        break;
                    }
                case "P_ReportAchat":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_ReportAchat.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_ReportAchat;
                        break;
                    }
                case "P_Analytique":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Analytique.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Analytique;
                        break;
                    }
                case "P_Devise":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Devise.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Devise;
                        break;
                    }
                case "P_TransfertDevise":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_TransfertDevise.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_TransfertDevise;
                        break;
                    }
                // Pattern for every string case: VarChar with no Size set, so SqlClient takes the
                // length from the value being sent. Only null maps to DBNull, so an empty string
                // is written as an empty string, not as NULL.
                case "P_Journal01":
                    {
                        // VarChar sends non-Unicode text. Characters that the database code page
                        // cannot represent may not come back the same when the row is read again.
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        // The test is a reference comparison with null, unlike the HasValue checks
                        // used for value types, because string has no HasValue.
                        if ( item.P_Journal01 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Journal01;
                        break;
                    }
                case "P_Journal02":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_Journal02 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Journal02;
                        break;
                    }
                // P_Journal01 to P_Journal06 are six independent VarChar labels. Setting
                // P_Journal03 to "VT" and asking for "P_Journal03" sends "VT", whatever the other
                // five hold.
                case "P_Journal03":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_Journal03 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Journal03;
                        break;
                    }
                case "P_Journal04":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_Journal04 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Journal04;
                        break;
                    }
                case "P_Journal05":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_Journal05 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Journal05;
                        break;
                    }
                case "P_Journal06":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_Journal06 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Journal06;
                        break;
                    }
                // With P_Piece01 = 12, the parameter carries SmallInt and a boxed short 12. The
                // value is passed as it is, with no range check beyond what short already imposes.
                case "P_Piece01":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Piece01.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Piece01;
                        break;
                    }
                case "P_Piece02":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Piece02.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Piece02;
                        break;
                    }
                case "P_Piece03":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Piece03.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Piece03;
                        break;
                    }
                case "P_Piece04":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Piece04.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Piece04;
                        break;
                    }
                // Same handling as the journal strings. Whitespace is not trimmed, so a value of
                // two spaces is sent with both spaces intact.
                case "P_Libelle01":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_Libelle01 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Libelle01;
                        break;
                    }
                case "P_Libelle02":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_Libelle02 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Libelle02;
                        break;
                    }
                case "P_Libelle03":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_Libelle03 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Libelle03;
                        break;
                    }
                case "P_Libelle04":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_Libelle04 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Libelle04;
                        break;
                    }
                case "P_LigneNeg":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_LigneNeg.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_LigneNeg;
                        break;
                    }
                case "P_Quantite":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Quantite.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Quantite;
                        break;
                    }
                case "P_InfoLibre":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_InfoLibre.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_InfoLibre;
                        break;
                    }
                // P_Seuil = null gives DBNull.Value with SqlDbType still set to SmallInt. The type
                // is assigned before the null test, so a NULL parameter still carries its column
                // type.
                case "P_Seuil":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Seuil.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Seuil;
                        break;
                    }
                case "P_Appel":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Appel.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Appel;
                        break;
                    }
                case "P_Arrondi":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Arrondi.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Arrondi;
                        break;
                    }
                // This is a SmallInt case, but the next case, P_JournalCaisse, is VarChar. The
                // type is fixed label by label, not by group, so a case copied from a neighbour
                // needs its type checked against the property.
                case "P_TransfertCaisse":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_TransfertCaisse.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_TransfertCaisse;
                        break;
                    }
                case "P_JournalCaisse":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_JournalCaisse == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_JournalCaisse;
                        break;
                    }
                case "P_PieceEcrReg":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_PieceEcrReg.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_PieceEcrReg;
                        break;
                    }
                case "P_RefEcrReg":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_RefEcrReg.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_RefEcrReg;
                        break;
                    }
                // With P_MvtCaisse = 1, Value is 1; with P_MvtCaisse = null, Value is
                // DBNull.Value. Only this property is read, even though P_TransfertCaisse and
                // P_CptaCaisse sit nearby.
                case "P_MvtCaisse":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_MvtCaisse.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_MvtCaisse;
                        break;
                    }
                case "P_JournEcartRegl":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_JournEcartRegl == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_JournEcartRegl;
                        break;
                    }
                // P_DebitRegl and P_CreditRegl are separate VarChar labels. A call for
                // "P_DebitRegl" with P_DebitRegl = null sends DBNull.Value no matter what
                // P_CreditRegl holds.
                case "P_DebitRegl":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_DebitRegl == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_DebitRegl;
                        break;
                    }
                case "P_CreditRegl":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_CreditRegl == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_CreditRegl;
                        break;
                    }
                // Decimal case: Precision and Scale are left unset, so SqlClient derives them from
                // the value being sent. With P_MaxEcart = 0.5m, Value is a boxed decimal 0.5; with
                // null, it is DBNull.Value.
                case "P_MaxEcart":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                        if ( !item.P_MaxEcart.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_MaxEcart;
                        break;
                    }
                case "P_CptaCaisse":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_CptaCaisse.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_CptaCaisse;
                        break;
                    }
                case "P_DebitCaisse":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_DebitCaisse == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_DebitCaisse;
                        break;
                    }
                case "P_CreditCaisse":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_CreditCaisse == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_CreditCaisse;
                        break;
                    }
                case "P_JournEcartConv":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_JournEcartConv == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_JournEcartConv;
                        break;
                    }
                case "P_MaxEcartConv":
                    {
                        // This is the second decimal label and is independent of P_MaxEcart. Each
                        // case reads only the property named in its own label.
                        parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                        if ( !item.P_MaxEcartConv.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_MaxEcartConv;
                        break;
                    }
                case "P_UniciteLot":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_UniciteLot.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_UniciteLot;
                        break;
                    }
                case "P_UniteTemps":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_UniteTemps.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_UniteTemps;
                        break;
                    }
                case "P_TransfertIFRS":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_TransfertIFRS.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_TransfertIFRS;
                        break;
                    }
                // The Eng variants from here to P_TransfertIFRSEng are separate SmallInt columns.
                // With P_ConversionEng = 1 and P_Conversion = null, this call sends 1 while a call
                // for "P_Conversion" sends DBNull.Value.
                case "P_ConversionEng":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_ConversionEng.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_ConversionEng;
                        break;
                    }
                case "P_AnalytiqueEng":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_AnalytiqueEng.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_AnalytiqueEng;
                        break;
                    }
                case "P_DeviseEng":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_DeviseEng.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_DeviseEng;
                        break;
                    }
                case "P_TransfertDeviseEng":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_TransfertDeviseEng.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_TransfertDeviseEng;
                        break;
                    }
                case "P_LigneNegEng":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_LigneNegEng.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_LigneNegEng;
                        break;
                    }
                case "P_QuantiteEng":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_QuantiteEng.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_QuantiteEng;
                        break;
                    }
                case "P_InfoLibreEng":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_InfoLibreEng.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_InfoLibreEng;
                        break;
                    }
                case "P_TransfertIFRSEng":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_TransfertIFRSEng.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_TransfertIFRSEng;
                        break;
                    }
                // With P_ValSerie01 = 32767, the largest short, Value is 32767 and fits SmallInt
                // exactly. Nothing larger can arrive here because the property is a short.
                case "P_ValSerie01":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_ValSerie01.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_ValSerie01;
                        break;
                    }
                case "P_ValSerie02":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_ValSerie02.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_ValSerie02;
                        break;
                    }
                // DateTime case: SqlDbType.DateTime has a narrower range and coarser precision
                // than System.DateTime. DateTime.MinValue is rejected when the command runs, and
                // fractions of a millisecond are rounded to that type's 1/300-second steps.
                case "P_ExercicePrevision":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                        if ( !item.P_ExercicePrevision.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_ExercicePrevision;
                        break;
                    }
                // This label is a plain SmallInt and is not linked to P_ExercicePrevision here.
                // Each field is sent by its own call, so one can be NULL while the other is set.
                case "P_PeriodicitePrevision":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_PeriodicitePrevision.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_PeriodicitePrevision;
                        break;
                    }
                case "P_InterditSommeil":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_InterditSommeil.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_InterditSommeil;
                        break;
                    }
                case "P_GestionMulti":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_GestionMulti.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_GestionMulti;
                        break;
                    }
                case "P_Priorite":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_Priorite.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_Priorite;
                        break;
                    }
                // With P_GestionControle = 2, the parameter is SmallInt with value 2. Whatever
                // meaning a given number has is left entirely to the database and to callers.
                case "P_GestionControle":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_GestionControle.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_GestionControle;
                        break;
                    }
                case "P_ReportInfos":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_ReportInfos.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_ReportInfos;
                        break;
                    }
                case "P_ReportPrixRev":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_ReportPrixRev.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_ReportPrixRev;
                        break;
                    }
                case "P_ComptaRegl":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_ComptaRegl.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_ComptaRegl;
                        break;
                    }
                case "P_BaseCalculMarge":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_BaseCalculMarge.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_BaseCalculMarge;
                        break;
                    }
                case "P_GestionPlanning":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_GestionPlanning.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_GestionPlanning;
                        break;
                    }
                case "P_EvtPlanning":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_EvtPlanning.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_EvtPlanning;
                        break;
                    }
                case "P_RefStructuree":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                        if ( !item.P_RefStructuree.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_RefStructuree;
                        break;
                    }
                // From here to P_LibelleReference every label is VarChar. A value of "" for
                // P_LibellePoidsNet is written as an empty string, and GetObjectFromDataRow later
                // returns it as "" rather than null.
                case "P_LibellePoidsNet":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_LibellePoidsNet == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_LibellePoidsNet;
                        break;
                    }
                case "P_LibellePoidsBrut":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_LibellePoidsBrut == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_LibellePoidsBrut;
                        break;
                    }
                case "P_LibelleCondi":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_LibelleCondi == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_LibelleCondi;
                        break;
                    }
                // P_LibelleEntete1 to P_LibelleEntete4 are four separate VarChar labels. Asking
                // for "P_LibelleEntete5" reaches default and gets null.
                case "P_LibelleEntete1":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_LibelleEntete1 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_LibelleEntete1;
                        break;
                    }
                case "P_LibelleEntete2":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_LibelleEntete2 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_LibelleEntete2;
                        break;
                    }
                case "P_LibelleEntete3":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_LibelleEntete3 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_LibelleEntete3;
                        break;
                    }
                case "P_LibelleEntete4":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_LibelleEntete4 == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_LibelleEntete4;
                        break;
                    }
                case "P_LibelleReference":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_LibelleReference == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_LibelleReference;
                        break;
                    }
                // With P_TauxEscompte = 2.5m, Value is a boxed decimal 2.5 and SqlDbType is
                // Decimal. A null property gives DBNull.Value.
                case "P_TauxEscompte":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                        if ( !item.P_TauxEscompte.HasValue )
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_TauxEscompte;
                        break;
                    }
                // This is the last string case. No length check happens here, so text longer than
                // the column is left for the server to handle when the command runs.
                case "P_ExonerationTVA":
                    {
                        parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                        if ( item.P_ExonerationTVA == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = item.P_ExonerationTVA;
                        break;
                    }
                // Reached for any name outside the 83 labels. It returns null and discards the
                // parameter already named above, so callers have to test the result for null
                // before adding it to a command.
                default:
                    return null;
            }
            // Reached only through a break, so the returned parameter always has a name, a
            // SqlDbType and a Value, with DBNull.Value standing for a missing value.
            return parameter;
        }
    }
}
